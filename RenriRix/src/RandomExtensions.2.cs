/*
 * Scales NextDouble's [0, 1) output linearly onto min to max.
 */
using System;
using Random = System.Random;

internal static class RandomExtensions
{
	public static double NextDoubleRange(this Random random, double min, double max)
	{
		// For example, 0.25 with min 10 and max 20 gives 12.5.
		return random.NextDouble() * (max - min) + min;
	}
}
