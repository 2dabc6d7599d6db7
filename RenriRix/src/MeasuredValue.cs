/*
 * Stores one amount together with the Job unit it was given, and converts only when read. Each
 * As... getter picks a Formatting factor by the stored Unit and multiplies or divides Amount by
 * it, while each As... setter stores the raw number and relabels Unit without converting. ToString
 * formats the stored amount in its own unit, with zero or one decimal place depending on two
 * application settings.
 */
using System;

class MeasuredValue
{
    private readonly ybA app = ybA.ic;
    public enum Job { Primary, Secondary, Tertiary, Quaternary };

    private Job unit;
    public Job Unit { get { return unit; } set { unit = value; } }

    private double amount;
    public double Amount { get { return amount; } set { amount = value; } }

    /// <summary>
    /// Reading never changes state. For example, Amount 3 in Secondary reads here as 3 ×
    /// Formatting.KCC, and AsSecondary on a Primary value divides by the same KCC, so those two
    /// units convert back and forth.
    /// </summary>
    public double AsPrimary
    {
        get
        {
            switch (Unit)
            {
                case Job.Primary: return Amount;
                case Job.Secondary: return Amount * Formatting.KCC;
                case Job.Tertiary: return Amount * Formatting.k5B;
                case Job.Quaternary: return Amount * Formatting.X3B;

                default: throw new NotImplementedException();
            }
        }
        // Assigning through this setter replaces both fields, so the previous unit is discarded
        // rather than converted.
        set
        {
            Amount = value;
            Unit = Job.Primary;
        }
    }

    public double AsSecondary
    {
        get
        {
            switch (Unit)
            {
                case Job.Primary: return Amount / Formatting.KCC;
                case Job.Secondary: return Amount;
                case Job.Tertiary: return Amount * Formatting.dQA;
                case Job.Quaternary: return Amount * Formatting.zNB;

                default: throw new NotImplementedException();
            }
        }
        set
        {
            Amount = value;
            Unit = Job.Secondary;
        }
    }

    public double AsTertiary
    {
        get
        {
            switch (Unit)
            {
                case Job.Primary: return Amount / Formatting.k5B;
                case Job.Secondary: return Amount / Formatting.dQA;
                case Job.Tertiary: return Amount;
                case Job.Quaternary: return Amount * Formatting.bWB;

                default: throw new NotImplementedException();
            }
        }
        set
        {
            Amount = value;
            Unit = Job.Tertiary;
        }
    }

    public double AsQuaternary
    {
        get
        {
            switch (Unit)
            {
                case Job.Primary: return Amount / Formatting.vzB;
                case Job.Secondary: return Amount / Formatting.zNB;
                case Job.Tertiary: return Amount / Formatting.bWB;
                case Job.Quaternary: return Amount;

                default: throw new NotImplementedException();
            }
        }
        set
        {
            Amount = value;
            Unit = Job.Quaternary;
        }
    }

    public override string ToString()
    {
        // One decimal is used when either setting differs from its listed value (the first is not
        // 0, or the second is not 1). Only when the first is 0 and the second is 1 are whole
        // numbers shown.
        int decimals = 0;
        if ((int)app.Gcb.eom.AAe[Module1.zr<string>(2242396449u)] != 0
            || (int)app.Gcb.eom.AAe[Module1.yr<string>(2363837062u)] != 1)
        {
            decimals = 1;
        }

        switch (Unit)
        {
            case Job.Secondary: return Formatting.KmB(Amount, decimals, true);

            case Job.Tertiary: return Formatting.bzz(Amount, decimals, true);

            case Job.Quaternary: return Formatting.C6C(Amount, decimals, true);

            default: throw new NotImplementedException();

        }
    }
}
