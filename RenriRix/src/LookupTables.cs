/*
 * Holds name-keyed tables for ok, oy and Bxd values, and NamedItem tables keyed by name, by oy and
 * by Bxd. The constructor creates all six dictionaries but leaves L3bList null and the three index
 * fields at zero.
 */
using System.Collections.Generic;

#region LookupTables
internal class LookupTables
{
    public Dictionary<string, ok> OkByName;
    public Dictionary<string, NamedItem> UhbByName;
    public Dictionary<oy, NamedItem> UhbByOy;
    public Dictionary<Bxd, NamedItem> UhbByBxd;
    public Dictionary<string, oy> OyByName;
    public Dictionary<string, Bxd> BxdByName;
    public List<L3b> L3bList;
    public int FirstIndex;
    public int SecondIndex;
    public int ThirdIndex;

    public LookupTables()
    {
        OkByName = new Dictionary<string, ok>();
        UhbByName = new Dictionary<string, NamedItem>();
        UhbByOy = new Dictionary<oy, NamedItem>();
        UhbByBxd = new Dictionary<Bxd, NamedItem>();
        OyByName = new Dictionary<string, oy>();
        BxdByName = new Dictionary<string, Bxd>();
    }
}
#endregion
