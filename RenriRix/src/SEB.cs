/*
 * Stores one quantity as the number nSA, tagged with the unit sd it was last set in, and converts
 * on read. Each of the five properties returns nSA scaled by Bhd factors into its own unit, and
 * each setter overwrites nSA and retags sd, so nothing is converted on write. Example: setting eRA
 * to 10 and reading BIA gives 10 × Bhd.lE, while reading eRA back gives exactly 10. ToString
 * formats in the stored unit, switched by VLB.
 */
using System;

class SEB
{
    /// <summary>
    /// Chooses the formatting branch in ToString; set by the public constructor.
    /// </summary>
    public bool VLB;

    public enum de
    {
        BIA,
        xU,
        nJb,
        B2,
        kBA,
    }
    /// <summary>
    /// Defaults to BIA, the first member, so a new instance reads 0 in every unit until a setter
    /// runs.
    /// </summary>
    public SEB.de sd;
    public double nSA;

    private SEB()
    {
    }

    public SEB(bool b)
    {
        this.VLB = b;
    }

    /// <summary>
    /// Factors pair across properties: BIA multiplies an xU value by lE, and eRA divides a BIA
    /// value by lE, so converting one way and back returns the original up to floating-point
    /// rounding.
    /// </summary>
    public double BIA
    {
        get
        {
            switch (this.sd)
            {
                case SEB.de.BIA:
                    return this.nSA;
                case SEB.de.xU:
                    return this.nSA * Bhd.lE;
                case SEB.de.nJb:
                    return this.nSA * Bhd.G1b;
                case SEB.de.B2:
                    return this.nSA * Bhd.cea;
                case SEB.de.kBA:
                    return this.nSA * Bhd.cXB;
                // An sd outside the five members, reachable only by casting, throws here and in
                // every other switch.
                default:
                    throw new NotImplementedException();
            }
        }
        set
        {
            this.nSA = value;
            this.sd = SEB.de.BIA;
        }
    }

    public double eRA
    {
        get
        {
            switch (this.sd)
            {
                case SEB.de.BIA:
                    return this.nSA / Bhd.lE;
                case SEB.de.xU:
                    return this.nSA;
                case SEB.de.nJb:
                    return this.nSA * Bhd.cdz;
                case SEB.de.B2:
                    return this.nSA * Bhd.OV;
                case SEB.de.kBA:
                    return this.nSA * Bhd.Wp;
                default:
                    throw new NotImplementedException();
            }
        }
        set
        {
            this.nSA = value;
            this.sd = SEB.de.xU;
        }
    }

    public double nJb
    {
        get
        {
            switch (this.sd)
            {
                case SEB.de.BIA:
                    return this.nSA / Bhd.G1b;
                case SEB.de.xU:
                    return this.nSA / Bhd.cdz;
                case SEB.de.nJb:
                    return this.nSA;
                case SEB.de.B2:
                    return this.nSA * Bhd.VK;
                case SEB.de.kBA:
                    return this.nSA * Bhd.d8B;
                default:
                    throw new NotImplementedException();
            }
        }
        set
        {
            this.nSA = value;
            this.sd = SEB.de.nJb;
        }
    }

    public double tib
    {
        get
        {
            switch (this.sd)
            {
                case SEB.de.BIA:
                    return this.nSA / Bhd.cea;
                case SEB.de.xU:
                    return this.nSA / Bhd.OV;
                case SEB.de.nJb:
                    return this.nSA / Bhd.VK;
                case SEB.de.B2:
                    return this.nSA;
                case SEB.de.kBA:
                    return this.nSA * Bhd.dwb;
                default:
                    throw new NotImplementedException();
            }
        }
        set
        {
            this.nSA = value;
            this.sd = SEB.de.B2;
        }
    }

    public double wqb
    {
        get
        {
            switch (this.sd)
            {
                case SEB.de.BIA:
                    return this.nSA / Bhd.cXB;
                case SEB.de.xU:
                    return this.nSA / Bhd.Wp;
                case SEB.de.nJb:
                    return this.nSA / Bhd.d8B;
                case SEB.de.B2:
                    return this.nSA / Bhd.dwb;
                case SEB.de.kBA:
                    return this.nSA;
                default:
                    throw new NotImplementedException();
            }
        }
        set
        {
            this.nSA = value;
            this.sd = SEB.de.kBA;
        }
    }

    /// <summary>
    /// With VLB set, values are first brought to xU or nJb units and formatted by cej or cek with
    /// no decimals. B2 is scaled by VK into nJb units, while kBA is scaled by Wp and BIA divided by
    /// lE into xU units. Without VLB, each unit has its own Bhd formatter, with one decimal for B2
    /// and kBA.
    /// </summary>
    public override string ToString()
    {
        if (this.VLB)
        {
            switch (this.sd)
            {
                case SEB.de.BIA:
                    return Bhd.cej(this.nSA / Bhd.lE, 0, true);
                case SEB.de.xU:
                    return Bhd.cej(this.nSA, 0, true);
                case SEB.de.nJb:
                    return Bhd.cek(this.nSA, 0, true);
                case SEB.de.B2:
                    return Bhd.cek(this.nSA * Bhd.VK, 0, true);
                case SEB.de.kBA:
                    return Bhd.cej(this.nSA * Bhd.Wp, 0, true);
                default:
                    throw new NotImplementedException();
            }
        }
        switch (this.sd)
        {
            case SEB.de.BIA:
                return Bhd.UiB(this.nSA, 0, true);
            case SEB.de.xU:
                return Bhd.xo(this.nSA, 0, true);
            case SEB.de.nJb:
                return Bhd.pJB(this.nSA, 0, true);
            case SEB.de.B2:
                return Bhd.IzA(this.nSA, 1, true);
            case SEB.de.kBA:
                return Bhd.rEB(this.nSA, 1, true);
            default:
                throw new NotImplementedException();
        }
    }
}
