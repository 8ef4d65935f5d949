/*
 * Stores one row of six localized strings, one per language column fr, en, es, pl, pt and it. It
 * exposes them by position, by column name and as a single combined string. The constructor trims
 * each value once, so every accessor returns the trimmed text.
 */
namespace Google2u {
	using System;

	[Serializable]
	public class Readme_CmdRow : IGoogle2uRow {
		public string _fr;
		public string _en;
		public string _es;
		public string _pl;
		public string _pt;
		public string _it;

		/// <summary>
		/// Calls Trim on each language argument, so a null for any of them throws
		/// NullReferenceException before the row exists.
		/// </summary>
		public Readme_CmdRow(string __GOOGLEFU_ID, string __fr, string __en, string __es, string __pl, string __pt, string __it) {
			this._fr = __fr.Trim();
			this._en = __en.Trim();
			this._es = __es.Trim();
			this._pl = __pl.Trim();
			this._pt = __pt.Trim();
			this._it = __it.Trim();
		}

		
		public int Length {
			get {
				return 6;
			}
		}
		
		public string this[int i] {
			get {
				return GetStringDataByIndex(i);
			}
		}
		
		/// <summary>
		/// Positions follow the field order, 0 = fr through 5 = it, matching Length. Any other
		/// index, such as 6 or -1, matches no case and returns string.Empty rather than throwing.
		/// </summary>
		public string GetStringDataByIndex(int index) {
			string l_Return = string.Empty;
			switch(index) {			
				case 0:
				l_Return = _fr.ToString();
				break;
				case 1:
				l_Return = _en.ToString();
				break;
				case 2:
				l_Return = _es.ToString();
				break;
				case 3:
				l_Return = _pl.ToString();
				break;
				case 4:
				l_Return = _pt.ToString();
				break;
				case 5:
				l_Return = _it.ToString();
				break;
			}
			return l_Return;
		}
		
		/// <summary>
		/// Matches colID exactly and case-sensitively, so "en" returns the English text, while
		/// "EN", null or an unknown name returns string.Empty.
		/// </summary>
		public string GetStringData(string colID) {
			string l_Return = string.Empty;
			switch(colID) {			
				case "fr":
				l_Return = _fr.ToString();
				break;
				case "en":
				l_Return = _en.ToString();
				break;
				case "es":
				l_Return = _es.ToString();
				break;
				case "pl":
				l_Return = _pl.ToString();
				break;
				case "pt":
				l_Return = _pt.ToString();
				break;
				case "it":
				l_Return = _it.ToString();
				break;
			}
			return l_Return;
		}
		
		/// <summary>
		/// Yields every column in field order, each as "{code : value} " with a trailing space, so
		/// the result starts "{fr : ...} {en : ...} ".
		/// </summary>
		public override string ToString() {
			string rowToString = string.Empty;
			rowToString += "{fr : " + _fr.ToString() + "} ";
			rowToString += "{en : " + _en.ToString() + "} ";
			rowToString += "{es : " + _es.ToString() + "} ";
			rowToString += "{pl : " + _pl.ToString() + "} ";
			rowToString += "{pt : " + _pt.ToString() + "} ";
			rowToString += "{it : " + _it.ToString() + "} ";
			return rowToString;
		}
	}
}
