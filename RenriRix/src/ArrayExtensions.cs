/*
 * Visits every index tuple of an array of any rank: ArrayIterator counts like an odometer with
 * dimension 0 varying fastest, and ForEachIndex calls the action once before each step.
 */
using System;

internal static class ArrayExtensions
{
	public static void ForEachIndex(this Array array, Action<Array, int[]> action)
	{
		if (array.LongLength == 0L) return;
		var iterator = new ArrayIterator(array);
		do
		{
			// The same Indices array is reused and changed by Advance, so an action that keeps it
			// must copy it.
			action(array, iterator.Indices);
		} while (iterator.Advance());
	}
}

internal class ArrayIterator
{
	public int[] Indices;

	private readonly int[] upperBounds;

	public ArrayIterator(Array array)
	{
		upperBounds = new int[array.Rank];
		for (var i = 0; i < array.Rank; ++i)
			upperBounds[i] = array.GetLength(i) - 1;
		Indices = new int[array.Rank];
	}

	public bool Advance()
	{
		for (var i = 0; i < Indices.Length; ++i)
		{
			if (Indices[i] < upperBounds[i])
			{
				Indices[i]++;
				for (var j = 0; j < i; ++j)
					Indices[j] = 0;
				return true;
			}
		}

		return false;
	}
}
