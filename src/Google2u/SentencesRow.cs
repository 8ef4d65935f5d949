/*
 * Holds one row of sentence text in six language columns, trimmed at construction. The indexer and
 * GetStringDataByIndex return a column by position, and GetStringData returns it by column key; an
 * unknown position or key yields an empty string.
 */
using UnityEngine;
using System;
namespace Google2u
{
	[System.SerializableAttribute]
	public class SentencesRow : IGoogle2uRow
	{
		public string _fr; // "fr"
		public string _en; // "en"
		public string _es; // "es"
		public string _pl; // "pl"
		public string _pt; // "pt"
		public string _it; // "it"
		/// <summary>
		/// The ID argument is not stored, and every other argument must be non-null because Trim is
		/// called on each.
		/// </summary>
		public SentencesRow(string __GOOGLEFU_ID
		, string __fr
		, string __en
		, string __es
		, string __pl
		, string __pt
		, string __it
		)
		{
			   _fr = __fr.Trim();
			   _en = __en.Trim();
			   _es = __es.Trim();
			   _pl = __pl.Trim();
			   _pt = __pt.Trim();
			   _it = __it.Trim();
		}
		/// <summary>
		/// Fixed at 6, matching positions 0 to 5 in GetStringDataByIndex.
		/// </summary>
		public int Length { get { return 6; }}
		public string this[int i]
		{
			get
			{
				return GetStringDataByIndex(i);
			}
		}
		#region GetSpecificRowType
		/// <summary>
		/// Positions follow field order, with 0 for fr and 5 for it; an index of 6 or -1 matches no
		/// case and returns string.Empty.
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			string tmpReturn = string.Empty;
			switch(index)
			{
			case 0:
			{
				tmpReturn = _fr.ToString();
				break;
			}
			case 1:
			{
				tmpReturn = _en.ToString();
				break;
			}
			case 2:
			{
				tmpReturn = _es.ToString();
				break;
			}
			case 3:
			{
				tmpReturn = _pl.ToString();
				break;
			}
			case 4:
			{
				tmpReturn = _pt.ToString();
				break;
			}
			case 5:
			{
				tmpReturn = _it.ToString();
				break;
			}
			}
			return tmpReturn;
		}
		/// <summary>
		/// Keys match case-sensitively, so "FR" returns string.Empty.
		/// </summary>
		public string GetStringData(string colID)
		{
			string tmpReturn = string.Empty;
			switch(colID)
			{
			case "fr":
			{
				tmpReturn = _fr.ToString();
				break;
			}
			case "en":
			{
				tmpReturn = _en.ToString();
				break;
			}
			case "es":
			{
				tmpReturn = _es.ToString();
				break;
			}
			case "pl":
			{
				tmpReturn = _pl.ToString();
				break;
			}
			case "pt":
			{
				tmpReturn = _pt.ToString();
				break;
			}
			case "it":
			{
				tmpReturn = _it.ToString();
				break;
			}
			}
			return tmpReturn;
		}
		#endregion
		
		#region Print
		/// <summary>
		/// Builds "{key : value} " pairs in column order, leaving a trailing space.
		/// </summary>
		public override string ToString()
		{
			string tmpData = string.Empty;
			tmpData += "{fr : " + _fr + "} ";
			tmpData += "{en : " + _en + "} ";
			tmpData += "{es : " + _es + "} ";
			tmpData += "{pl : " + _pl + "} ";
			tmpData += "{pt : " + _pt + "} ";
			tmpData += "{it : " + _it + "} ";
			return tmpData;
		}
		#endregion
	}
}
