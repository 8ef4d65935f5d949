/*
 * Stores one row of six text columns and returns a column by numeric position, by two-letter key,
 * or all of them joined into one string. The constructor trims every column, so every getter hands
 * back trimmed text. Positions 0 to 5 and keys fr, en, es, pl, pt and it name the same columns in
 * the same order.
 */
namespace Google2u
{
    [System.SerializableAttribute()]
    public class InventoryRow : IGoogle2uRow
    {
        public string _fr;
        public string _en;
        public string _es;
        public string _pl;
        public string _pt;
        public string _it;

        /// <summary>
        /// Each column argument is trimmed, so passing null for any of them throws
        /// NullReferenceException and no row is built.
        /// </summary>
        public InventoryRow(string __GOOGLEFU_ID,string __fr, string __en, string __es, string __pl, string __pt, string __it)
		{
            _fr = __fr.Trim();
            _en = __en.Trim();
            _es = __es.Trim();
            _pl = __pl.Trim();
            _pt = __pt.Trim();
            _it = __it.Trim();
		}
        /// <summary>
        /// Column count, matching the indices 0 to 5 accepted by GetStringDataByIndex.
        /// </summary>
        public int Length { get {return 6;} }

        public string this[int i] { get {return this.GetStringDataByIndex( i ); } }

        /// <summary>
        /// Index 0 returns _fr and 5 returns _it. Any other index, negative or 6 and above, returns
        /// string.Empty instead of throwing.
        /// </summary>
        public string GetStringDataByIndex(int index) 
        {
            string r = string.Empty;
            switch(index)
            {
            case 0:
                r = _fr.ToString();
                break;
            case 1:
                r = _en.ToString();
                break;
            case 2:
                r = _es.ToString();
                break;
            case 3:
                r = _pl.ToString();
                break;
            case 4:
                r = _pt.ToString();
                break;
            case 5:
                r = _it.ToString();
                break;
            }
            return r;
        }

		/// <summary>
		/// Keys are matched case-sensitively, so "FR", an unknown key and null all yield
		/// string.Empty.
		/// </summary>
		public string GetStringData( string colID ) {
			string r = string.Empty;
			if (colID == null)
				return r;
			switch (colID) {
				case "fr":
					r = _fr.ToString ();
					break;
				case "en":
					r = _en.ToString ();
					break;
				case "es":
					r = _es.ToString ();
					break;
				case "pl":
					r = _pl.ToString ();
					break;
				case "pt":
					r = _pt.ToString ();
					break;
				case "it":
					r = _it.ToString ();
					break;
			}
			return r;

		}
        /// <summary>
        /// Lists every column as {key : value} followed by a space, for example "{fr : a} {en : b}
        /// … {it : f} ", with a trailing space at the end.
        /// </summary>
        public override string ToString()
		{
			string r = string.Empty;
            r += "{fr : " + _fr.ToString() + "} ";
            r += "{en : " + _en.ToString() + "} ";
            r += "{es : " + _es.ToString() + "} ";
            r += "{pl : " + _pl.ToString() + "} ";
            r += "{pt : " + _pt.ToString() + "} ";
            r += "{it : " + _it.ToString() + "} ";
            return r;
		}
    }
}
