/*
 * Scales the [0,1) result of NextDouble into [min,max), e.g. 0.5 with 2 and 6 gives 4.
 */
using System;

internal static class RandomExtensions
{
    public static double NextDoubleInRange(this Random random, double min, double max)
	{
		return random.NextDouble() * (max - min) + min;
	}
}
