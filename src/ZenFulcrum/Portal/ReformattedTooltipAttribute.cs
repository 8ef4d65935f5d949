using UnityEngine;
using System.Text.RegularExpressions;

namespace ZenFulcrum.Portal {

/// <summary>
/// Like a TooltipAttribute but removes newlines and indenting so it displays
/// as you'd expect.
/// </summary>
public class ReformattedTooltipAttribute : TooltipAttribute {
	/// <summary>
	/// A null tip throws at Trim.
	/// </summary>
	protected static string Reformat(string str) {
		var result = str.Trim();
		// Must run before the newline rules, because indented blank lines only become "\n\n" once
		// their leading whitespace is gone.
		result = Regex.Replace(result, @"(?m)^[ \t]+", string.Empty); //remove left white space
		result = Regex.Replace(result, @"\n\n", "\n  "); //preserve multiple newlines
		result = Regex.Replace(result, @"\n(?!\t)", " "); //remove single-newlines
		return '\t' + result;
	}

	public ReformattedTooltipAttribute(string tip) : base(Reformat(tip)) { }
}

}
