/*
 * Groups lookup tables keyed by string, DUc and aVb, a list of Xfb and three counters. The
 * constructor creates all six dictionaries empty but leaves z5 null until it is assigned.
 */
using System.Collections.Generic;

internal class IcB
{
    public IcB()
    {
        dwb = new Dictionary<string, TKb>();
        NN = new Dictionary<string, SdA>();
        SL = new Dictionary<DUc, SdA>();
        nBc = new Dictionary<aVb, SdA>();
        Ss = new Dictionary<string, DUc>();
        gFA = new Dictionary<string, aVb>();
    }

    public Dictionary<string, TKb> dwb;
    public Dictionary<string, SdA> NN;
    public Dictionary<DUc, SdA> SL;
    public Dictionary<aVb, SdA> nBc;
    public Dictionary<string, DUc> Ss;
    public Dictionary<string, aVb> gFA;
    public List<Xfb> z5;
    public int ON;
    public int E6A;
    public int hKb;
}
