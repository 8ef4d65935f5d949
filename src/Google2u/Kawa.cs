using System.Collections.Generic;

namespace Google2u
{
    /// <summary>
    /// Subtitle table of Kawa's lines (MSG.GetKawa). Its keys come from cinematic data, not from
    /// the code, so it holds no row: a lookup logs the missing key and MSG shows "NOTFOUND".
    /// </summary>
    public sealed class Kawa : IGoogle2uDB
    {
        public List<KawaRow> Rows = new List<KawaRow>();

        private Kawa()
        {
        }

        public enum rowIds
        {
        }

        public static Kawa Instance
        {
            get { return NestedKawa.instance; }
        }

        public IGoogle2uRow GetGenRow (string in_RowString)
        {
            return GetRow(in_RowString);
        }

        public KawaRow GetRow (string in_RowString)
        {
            KawaRow row = null;
            try {
                row = (Rows)[(int) System.Enum.Parse(typeof(rowIds),in_RowString)];
            } catch (System.ArgumentException) {
                UnityEngine.Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }
            return row;
        }

        private class NestedKawa
        {
            static NestedKawa () {}
            internal static readonly Kawa instance =
                new Kawa();
        }
    }
}
