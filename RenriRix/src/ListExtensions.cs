/*
 * Swaps two elements in place and returns the same list for chaining; equal indices leave it
 * unchanged.
 */
using System.Collections.Generic;

internal static class ListExtensions
{
	public static IList<T0> Swap<T0>(this IList<T0> list, int first, int second)
	{
		var value = list[first];
		list[first] = list[second];
		list[second] = value;
		return list;
	}
}
