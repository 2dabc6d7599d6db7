/*
 * Holds one observation with its value, unit, code, station and times. DescribeCode returns the
 * string gHb.h2 gives for Code under a fixed selector.
 */
using System;

internal class Observation
{
    public int Level { get; set; }
    public string Label { get; set; }
    public double Value { get; set; }
    public gHb.Jvc Unit { get; set; }
    public int Code { get; set; }
    public string Station { get; set; }
    public int Rank { get; set; }
    public string Location { get; set; }
    public string Details { get; set; }
    public DateTime Observed { get; set; }

    public DateTime Updated { get; set; }

    public string DescribeCode()
    {
        return gHb.h2((gHb.W5) Module1.pf<int>(2178909139u), Code);
    }
}
