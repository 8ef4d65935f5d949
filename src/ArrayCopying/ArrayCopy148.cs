/*
 * Declares an empty internal class with automatic layout and auto charset.
 */
using System.Runtime.InteropServices;

namespace ArrayCopying
{
	[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
	internal class ArrayCopy148
	{
	}
}
