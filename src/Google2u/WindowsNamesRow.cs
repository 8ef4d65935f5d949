/*
 * Stores one window name in six languages, trimmed on construction, and returns it by column
 * position 0 to 5 or by two-letter code. Both lookups return string.Empty for an unknown position
 * or code. ToString lists every column as {code : text}.
 */
using System;
using UnityEngine;

namespace Google2u
{
	[Serializable]
	public class WindowsNamesRow : IGoogle2uRow 
	{
		public string _fr;
		public string _en;
		public string _es;
		public string _pl;
		public string _pt;
		public string _it;

		/// <summary>
		/// The identifier argument is not stored, and a null text argument throws from Trim.
		/// </summary>
		public WindowsNamesRow(string __GOOGLEFU_ID,
		string __fr,
		string __en,
		string __es,
		string __pl,
		string __pt,
		string __it)
		{
			_fr = __fr.Trim();
			_en = __en.Trim();
			_es = __es.Trim();
			_pl = __pl.Trim();
			_pt = __pt.Trim();
			_it = __it.Trim();
		}

#region Direct access

		public int Length { get { return 6 ;} }
		
		public string this[int i] { get { return GetStringDataByIndex(i) ;} }
		
#endregion

		public string GetStringDataByIndex(int index)
		{
			string result = string.Empty ;
			switch(index) 
			{
				case 0 : result = _fr.ToString() ; break ;
				case 1 : result = _en.ToString() ; break ;
				case 2 : result = _es.ToString() ; break ;
				case 3 : result = _pl.ToString() ; break ;
				case 4 : result = _pt.ToString() ; break ;
				case 5 : result = _it.ToString() ; break ;
			}
			
			return result ;
		}

		/// <summary>
		/// Code matching is exact and case-sensitive: "fr" returns the French text, but "FR"
		/// returns string.Empty.
		/// </summary>
		public string GetStringData(string colID)
		{
			string result = string.Empty ;
			switch(colID)
			{
			case "fr" : result = _fr.ToString() ; break ;
			case "en" : result = _en.ToString() ; break ;
			case "es" : result = _es.ToString() ; break ;
			case "pl" : result = _pl.ToString() ; break ;
			case "pt" : result = _pt.ToString() ; break ;
			case "it" : result = _it.ToString() ; break ;
			}

			
			return result ;
		}
		
		
		public override string ToString() 
		{
			string str = string.Empty ;
			str += "{fr : " + _fr.ToString() + "} " ;   
			str += "{en : " + _en.ToString() + "} " ;   
			str += "{es : " + _es.ToString() + "} " ;   
			str += "{pl : " + _pl.ToString() + "} " ;   
			str += "{pt : " + _pt.ToString() + "} " ;   
			str += "{it : " + _it.ToString() + "} " ;
			return str ;
		}
	}
	
}
