/*
 * Picks one bitmap from the HSB resource class for a variant of the nested iX enum, using a fixed
 * order of checks. The first check reads the shared static state field: it looks up key g in
 * state.KUA.Sw. Next come the string c, then the numeric pair e and f. The first branch that
 * matches returns. Every branch maps K0A, bye and tKA the same way, and a call that matches
 * nothing gets the final default three.
 */
using System;
using HSB = LocalizedResources;

internal sealed class CJd
{
    /// <summary>
    /// The private constructor means no instance is ever made, so Ldb and the state field are only
    /// used statically.
    /// </summary>
    private CJd()
    {
    }

    /// <summary>
    /// Chooses an icon for variant b. The order of checks matters: a g key whose Sw entry has a
    /// positive ExA wins first, then c equal to "11", then the pairing of e and f. Anything not
    /// matched falls through to the default set. An unknown b always throws.
    /// </summary>
    public static System.Drawing.Bitmap Ldb(iX b, string c, int e, int f, string g = null)
    {
        // An f value of 0 or below skips this branch even when g matches, and the checks move on.
        if (g != null && state.KUA.Sw != null && state.KUA.Sw.ContainsKey(g) && state.KUA.Sw[g].ExA > 0)
        {
            // This f of 1 returns the same three bitmaps as the e of 1, f of 1 case further down.
            if (f == 1)
            {
                switch (b)
                {
                case iX.K0A:
                    return HSB.elt;
                case iX.bye:
                    return HSB.tG;
                case iX.tKA:
                    return HSB.Wi;
                default:
                    throw new NotImplementedException();
                }
            }

            // Every f of 2 or more shares one set, so g present with ExA positive and f of 9 still
            // gives bGe for K0A.
            if (f >= 2)
            {
                switch (b)
                {
                case iX.K0A:
                    return HSB.bGe;
                case iX.bye:
                    return HSB.h5b;
                case iX.tKA:
                    return HSB.b7b;
                default:
                    throw new NotImplementedException();
                }
            }
        }

        // This runs before any look at e, so c of "11" overrides e and f: e of 1, f of 2 with K0A
        // gives JPb, not HnA. A null c does not match.
        if (c == "11")
        {
            switch (b)
            {
            case iX.K0A:
                return HSB.JPb;
            case iX.bye:
                return HSB.ZHB;
            case iX.tKA:
                return HSB.Ybb;
            default:
                throw new NotImplementedException();
            }
        }

        // Within e of 0 or 5, an f of 0 or below gets no match and drops to the default icons.
        if (e == 0 || e == 5)
        {
            if (f == 1)
            {
                switch (b)
                {
                case iX.K0A:
                    return HSB.XKB;
                case iX.bye:
                    return HSB.Uu;
                case iX.tKA:
                    return HSB.elu;
                default:
                    throw new NotImplementedException();
                }
            }

            if (f == 2)
            {
                switch (b)
                {
                case iX.K0A:
                    return HSB.PNb;
                case iX.bye:
                    return HSB.elv;
                case iX.tKA:
                    return HSB.XoA;
                default:
                    throw new NotImplementedException();
                }
            }

            // Here e of 0 or 5 with f of 7 lands on this tier, giving rVb for bye.
            if (f >= 3)
            {
                switch (b)
                {
                case iX.K0A:
                    return HSB.t5B;
                case iX.bye:
                    return HSB.rVb;
                case iX.tKA:
                    return HSB.TNb;
                default:
                    throw new NotImplementedException();
                }
            }
        }
        else if (e == 1)
        {
            // With e of 1, f has four tiers, and 4 and above share one set: f of 6 with tKA gives
            // BHD. Values of e other than 0, 1 and 5 skip both blocks and go straight to the
            // default.
            if (f == 1)
            {
                switch (b)
                {
                case iX.K0A:
                    return HSB.elt;
                case iX.bye:
                    return HSB.tG;
                case iX.tKA:
                    return HSB.Wi;
                default:
                    throw new NotImplementedException();
                }
            }
            else if (f == 2)
            {
                switch (b)
                {
                case iX.K0A:
                    return HSB.HnA;
                case iX.bye:
                    return HSB.nQB;
                case iX.tKA:
                    return HSB.LaB;
                default:
                    throw new NotImplementedException();
                }
            }
            else if (f == 3)
            {
                switch (b)
                {
                case iX.K0A:
                    return HSB.mCA;
                case iX.bye:
                    return HSB.elx;
                case iX.tKA:
                    return HSB.elw;
                default:
                    throw new NotImplementedException();
                }
            }
            else if (f >= 4)
            {
                switch (b)
                {
                case iX.K0A:
                    return HSB.ssb;
                case iX.bye:
                    return HSB.ely;
                case iX.tKA:
                    return HSB.BHD;
                default:
                    throw new NotImplementedException();
                }
            }
        }

        // Reached only when no earlier branch returned, for example e of 2 with c not "11", or e
        // of 1 with f of 0.
        switch (b)
        {
        case iX.K0A:
            return HSB.lTA;
        case iX.bye:
            return HSB.Z4B;
        case iX.tKA:
            return HSB.GRB;
        default:
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// Set once when the type is initialized from CBb.Ak, and read by each Ldb call to test the g
    /// key.
    /// </summary>
    private static CBb state = CBb.Ak;

    /// <summary>
    /// Each switch in Ldb lists these three members, so a new member makes Ldb throw
    /// NotImplementedException on every path until each switch is extended.
    /// </summary>
    public enum iX
    {
        K0A,
        bye,
        tKA
    }
}
