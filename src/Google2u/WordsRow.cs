/*
 * Holds one row of translated text in six language columns, each trimmed when the row is built.
 * Callers read a column either by position 0 to 5, through the indexer, or by its column key; any
 * other index or key gives an empty string.
 */
namespace Google2u
{
	using System;
	using UnityEngine;
	using Google2u;
	#region Row Data Class - WordsRow
	[Serializable]
	public class WordsRow : IGoogle2uRow
	{
		public string _fr;
		public string _en;
		public string _es;
		public string _pl;
		public string _pt;
		public string _it;
		/// <summary>
		/// The first argument is not stored. Every other argument is trimmed, so a null argument
		/// throws NullReferenceException.
		/// </summary>
		public WordsRow(string __GOOGLEFU_ID,string __fr,string __en,string __es,string __pl,string __pt,string __it)
		{
			this._fr = __fr.Trim();
			this._en = __en.Trim();
			this._es = __es.Trim();
			this._pl = __pl.Trim();
			this._pt = __pt.Trim();
			this._it = __it.Trim();
		}
		/// <summary>
		/// Fixed at 6 to match the index cases 0 through 5.
		/// </summary>
		public int Length{ get{ return 6; } }
		public string this[int i]{ get{ return GetStringDataByIndex(i); } }
		public string GetStringDataByIndex(int index){ string ret = string.Empty; switch(index) { case 0: ret = _fr.ToString(); break; case 1: ret = _en.ToString(); break; case 2: ret = _es.ToString(); break; case 3: ret = _pl.ToString(); break; case 4: ret = _pt.ToString(); break; case 5: ret = _it.ToString(); break; } return ret; }
		/// <summary>
		/// Keys are matched case-sensitively, so "EN" returns an empty string.
		/// </summary>
		public string GetStringData(string colID){ string ret = string.Empty; switch(colID) { case "fr": ret = _fr.ToString(); break; case "en": ret = _en.ToString(); break; case "es": ret = _es.ToString(); break; case "pl": ret = _pl.ToString(); break; case "pt": ret = _pt.ToString(); break; case "it": ret = _it.ToString(); break; } return ret; }
		/// <summary>
		/// Lists each column as "{key : value} " in index order.
		/// </summary>
		public override string ToString()
		{
			string ret = string.Empty;
			ret += "{fr : " +  _fr.ToString() +"} ";
			ret += "{en : " +  _en.ToString() +"} ";
			ret += "{es : " +  _es.ToString() +"} ";
			ret += "{pl : " +  _pl.ToString() +"} ";
			ret += "{pt : " +  _pt.ToString() +"} ";
			ret += "{it : " +  _it.ToString() +"} ";
			return ret;
		}
	}
	#endregion //Row Data Class - WordsRow
}
