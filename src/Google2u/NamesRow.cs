using System;

namespace Google2u
{
	/// <summary>
	/// Row type of the Names table: the same six-column layout and accessors as WindowsNamesRow.
	/// </summary>
	[Serializable]
	public class NamesRow : WindowsNamesRow
	{
		public NamesRow(string __GOOGLEFU_ID,
		string __fr,
		string __en,
		string __es,
		string __pl,
		string __pt,
		string __it) : base(__GOOGLEFU_ID, __fr, __en, __es, __pl, __pt, __it)
		{
		}
	}
}
