/*
 * Scales Random.NextDouble, which is below 1, into the span from minimum toward maximum.
 */
using System;

internal static class RandomExtensions
{
  public static double NextDoubleInRange(this Random random, double minimum, double maximum)
  {
    return random.NextDouble() * (maximum - minimum) + minimum;
  }
}
