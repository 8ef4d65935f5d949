/*
 * Stores one row of text in six language columns, trimmed when built, and reads the text back by
 * column position or by language code.
 */
using UnityEngine;

namespace Google2u
{
	/// <summary>
	/// Marked serializable so Unity can store the public string fields.
	/// </summary>
	[System.Serializable]
	public class JournalJRow : IGoogle2uRow
	{
		public string _fr;
		public string _en;
		public string _es;
		public string _pl;
		public string _pt;
		public string _it;
		
		/// <summary>
		/// Trim is called on each text argument, so none of them may be null.
		/// </summary>
		public JournalJRow (string __GOOGLEFU_ID, string __fr, string __en, string __es, string __pl, string __pt, string __it)
		{
			_fr = __fr.Trim();
			_en = __en.Trim();
			_es = __es.Trim();
			_pl = __pl.Trim();
			_pt = __pt.Trim();
			_it = __it.Trim();
		}
		
		/// <summary>
		/// Fixed at 6, one per column; indexes 0 to 5 are valid.
		/// </summary>
		public int Length { get{ return 6; } }
		
		public string this [int i]
		{
			get
			{
				return GetStringDataByIndex(i);
			}
		}
		
		/// <summary>
		/// Index 0 is fr, then en, es, pl, pt, it up to 5. A negative index or 6 and above returns
		/// string.Empty instead of throwing.
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			string retVal = string.Empty;
			switch (index)
			{
				case 0 : retVal = _fr.ToString (); break;
				case 1 : retVal = _en.ToString (); break;
				case 2 : retVal = _es.ToString (); break;
				case 3 : retVal = _pl.ToString (); break;
				case 4 : retVal = _pt.ToString (); break;
				case 5 : retVal = _it.ToString (); break;
			}
			
			return retVal;
		}
		
		/// <summary>
		/// Codes must be exact and lowercase. "EN", unknown codes and null match no case and give
		/// string.Empty.
		/// </summary>
		public string GetStringData(string colID)
		{
			string retVal = string.Empty;
			switch (colID)
			{
				case "fr" : retVal = _fr.ToString (); break;
				case "en" : retVal = _en.ToString (); break;
				case "es" : retVal = _es.ToString (); break;
				case "pl" : retVal = _pl.ToString (); break;
				case "pt" : retVal = _pt.ToString (); break;
				case "it" : retVal = _it.ToString (); break;
			}
			
			return retVal;
		}
		
		/// <summary>
		/// Produces text such as "{fr : a} {en : b} … {it : f} ", with a space after every block,
		/// the last included.
		/// </summary>
		public override string ToString ()
		{
			string retVal = string.Empty;
			retVal += "{fr : "+_fr.ToString ()+"} ";
			retVal += "{en : "+_en.ToString ()+"} ";
			retVal += "{es : "+_es.ToString ()+"} ";
			retVal += "{pl : "+_pl.ToString ()+"} ";
			retVal += "{pt : "+_pt.ToString ()+"} ";
			retVal += "{it : "+_it.ToString ()+"} ";
			
			return retVal;
		}
	}
}
