/*
 * Holds predicate objects that keep a string in h4 and test dictionary entries against it, one by
 * the entry's key and one by a field inside its value, plus two enums.
 */
using System;
using System.Collections.Generic;

internal partial class EaB : Lnd{
    private sealed partial class hr
    {
        internal bool rMB(KeyValuePair<string, EaB.jkD> c)
        {
            return c.Key == h4;
        }
    }

    private sealed class koB
    {
        public string h4;
        public Func<KeyValuePair<string, EaB.gh>, bool> Sk;

        /// <summary>
        /// Unlike rMB, this checks the value's T6A.oA, not the key, so several entries can match
        /// the same h4.
        /// </summary>
        internal bool jsb(KeyValuePair<string, EaB.gh> c)
        {
            return c.Value.T6A.oA == h4;
        }
    }

    #region enum R1B
    public enum R1B{
		Mg,
		LCA,
		Aqc,
    };
    #endregion

    #region enum  lmb
    public enum lmb{ 
	
        a5D,
		ly,
		fy,
		Kqc,
		WYA,
		OBA,
		gfc,
		KOB,
		HMA,
		PvA,
	LxC,
	bjf,
	mfA,
	bjg

    };
    #endregion
}
