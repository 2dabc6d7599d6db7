/*
 * Orders SortNode items by Data.Timestamp, mapping the timestamp gap onto one of three keyed
 * results.
 */
using System.Collections.Generic;

public class SortNodeComparer : IComparer<SortNode>
{
    public int Compare(SortNode node1, SortNode node2)
    {
        // Subtracts node1 from node2, so a larger node2 timestamp gives a positive gap.
        long difference = node2.Data.Timestamp - node1.Data.Timestamp;
        if (difference > Module.aau<int>(2321942201u))
        {
            return Module.aay<int>(2247021731u);
        }
        else if (difference < Module.aay<int>(173188849u))
        {
            return Module.aay<int>(1534449413u);
        }
        return Module.aaw<int>(1798242860u);
    }
}
