/*
 * Holds a pressure-style amount in one of five units and converts it only when read. Each As...
 * getter multiplies or divides Amount by a Formatting factor chosen by the stored Unit, and each
 * As... setter stores the given number and relabels Unit. Every pair of units shares one factor,
 * multiplied in one direction and divided in the other, so converting there and back returns the
 * original value apart from floating-point rounding. ToString formats the stored amount, and
 * UseAlternateFormat chooses between two display schemes.
 */
using System;

class PressureValue
{
    public enum PressureUnit { Primary, Secondary, Tertiary, Quaternary, Quinary };

    public bool UseAlternateFormat { get; set; }

    private PressureUnit unit;
    public PressureUnit Unit { get { return unit; } set { unit = value; } }

    private double amount;
    public double Amount { get { return amount; } set { amount = value; } }

    /// <summary>
    /// The parameterless constructor is private, so every instance has to state its format choice.
    /// </summary>
    private PressureValue() { }
    public PressureValue(bool useAlternateFormat)
    {
        UseAlternateFormat = useAlternateFormat;
    }

    /// <summary>
    /// For example, Amount 5 with Unit Quinary reads here as 5 × Formatting.zVb, and AsQuinary on a
    /// Primary value divides by the same zVb.
    /// </summary>
    public double AsPrimary
    {
        get
        {
            switch (Unit)
            {
                case PressureUnit.Primary: return Amount;
                case PressureUnit.Secondary: return Amount * Formatting.iXC;
                case PressureUnit.Tertiary: return Amount * Formatting.uBB;
                case PressureUnit.Quaternary: return Amount * Formatting.bzu;
                case PressureUnit.Quinary: return Amount * Formatting.zVb;

                default: throw new NotImplementedException();
            }
        }
        // The setter relabels instead of converting: setting 5 on a Tertiary value leaves Amount 5
        // with Unit Primary.
        set
        {
            Amount = value;
            Unit = PressureUnit.Primary;
        }
    }

    public double AsSecondary
    {
        get
        {
            switch (Unit)
            {
                case PressureUnit.Primary: return Amount / Formatting.iXC;
                case PressureUnit.Secondary: return Amount;
                case PressureUnit.Tertiary: return Amount * Formatting.KCC;
                case PressureUnit.Quaternary: return Amount * Formatting.k5B;
                case PressureUnit.Quinary: return Amount * Formatting.vzB;

                default: throw new NotImplementedException();
            }
        }
        set
        {
            Amount = value;
            Unit = PressureUnit.Secondary;
        }
    }

    public double AsTertiary
    {
        get
        {
            switch (Unit)
            {
                case PressureUnit.Primary: return Amount / Formatting.uBB;
                case PressureUnit.Secondary: return Amount / Formatting.KCC;
                case PressureUnit.Tertiary: return Amount;
                case PressureUnit.Quaternary: return Amount * Formatting.dQA;
                case PressureUnit.Quinary: return Amount * Formatting.SwA;

                default: throw new NotImplementedException();
            }
        }
        set
        {
            Amount = value;
            Unit = PressureUnit.Tertiary;
        }
    }

    public double AsQuaternary
    {
        get
        {
            switch (Unit)
            {
                case PressureUnit.Primary: return Amount / Formatting.bzu;
                case PressureUnit.Secondary: return Amount / Formatting.k5B;
                case PressureUnit.Tertiary: return Amount / Formatting.dQA;
                case PressureUnit.Quaternary: return Amount;
                case PressureUnit.Quinary: return Amount * Formatting.A5b;

                default: throw new NotImplementedException();
            }
        }
        set
        {
            Amount = value;
            Unit = PressureUnit.Quaternary;
        }
    }

    public double AsQuinary
    {
        get
        {
            switch (Unit)
            {
                case PressureUnit.Primary: return Amount / Formatting.zVb;
                case PressureUnit.Secondary: return Amount / Formatting.vzB;
                case PressureUnit.Tertiary: return Amount / Formatting.SwA;
                case PressureUnit.Quaternary: return Amount / Formatting.A5b;
                case PressureUnit.Quinary: return Amount;

                default: throw new NotImplementedException();
            }
        }
        set
        {
            Amount = value;
            Unit = PressureUnit.Quinary;
        }
    }
    /// <summary>
    /// ToString never changes Amount or Unit. An enum value outside the five cases reaches the
    /// default and throws NotImplementedException.
    /// </summary>
    public override string ToString()
    {
        if (UseAlternateFormat)
        {
            // In this scheme every unit is shown through one of two formatters. Primary and
            // Quinary are first brought to the Secondary scale (Amount / iXC and Amount × vzB, the
            // same as AsSecondary) for tcb. Quaternary is brought to the Tertiary scale (Amount ×
            // dQA, the same as AsTertiary) for kZc.
            switch (Unit)
            {
                case PressureUnit.Primary: return Formatting.tcb(Amount / Formatting.iXC, 0, true, Module1.zz<int>(3582042442u));
                case PressureUnit.Secondary: return Formatting.tcb(Amount, 0, true, Module1.yr<int>(2561022497u));
                case PressureUnit.Tertiary: return Formatting.kZc(Amount, 0, true, Module1.yr<int>(2561022497u));
                case PressureUnit.Quaternary: return Formatting.kZc(Amount * Formatting.dQA, Module1.za<int>(2092171275u), Module1.zr<int>(654391934u) != 0, Module1.za<int>(2074377988u));
                case PressureUnit.Quinary: return Formatting.tcb(Amount * Formatting.vzB, Module1.yw<int>(2856821316u), true, Module1.za<int>(2074377988u));

                default: throw new NotImplementedException();
            }
        }

        // Without the alternate scheme, each unit has its own formatter and receives Amount
        // unconverted.
        switch (Unit)
        {
            case PressureUnit.Primary: return Formatting.dZD(Amount, 0, true);
            case PressureUnit.Secondary: return Formatting.bzy(Amount, 0, Module1.zr<int>(654391934u) != 0);
            case PressureUnit.Tertiary: return Formatting.Edd(Amount, Module1.za<int>(2092171275u), true);
            case PressureUnit.Quaternary: return Formatting.bzx(Amount, Module1.zr<int>(654391934u), true);
            case PressureUnit.Quinary: return Formatting.bzw(Amount, 1, true);

            default: throw new NotImplementedException();
        }
    }
}
