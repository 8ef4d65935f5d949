/*
 * Appends any number of elements to a list in one call.
 */
using System.Collections.Generic;

public static class ListExtenstions {

	public static void AddMany<T>(this List<T> list, params T[] elements){
		list.AddRange(elements);
	}
}
