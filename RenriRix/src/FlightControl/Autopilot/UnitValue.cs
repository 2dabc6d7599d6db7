/*
 * Stores one quantity as a raw number tagged with one of five unit kinds, and converts it when
 * read. Each InXUnit getter picks a Fib factor based on the stored unit and either multiplies or
 * divides the raw value by it. Each setter stores the value unchanged and retags the unit, so the
 * most recently written unit becomes the stored one. ToString uses UseFirstFormat to choose
 * between two sets of Fib formatting calls.
 */
using System;

namespace FlightControl.Autopilot;

internal class UnitValue
{
    private bool useFirstFormat;
    /// <summary>
    /// Starts as UnitKind.First because that is the enum's zero value, so a new instance reads as 0
    /// in the first unit.
    /// </summary>
    private UnitKind unit;
    private double rawValue;

    public bool UseFirstFormat
    {
        get { return this.useFirstFormat; }
        set { this.useFirstFormat = value; }
    }

    public UnitKind Unit
    {
        get { return this.unit; }
        set { this.unit = value; }
    }

    public double RawValue
    {
        get { return this.rawValue; }
        set { this.rawValue = value; }
    }

    private UnitValue()
    {
        // nop
    }

    /// <summary>
    /// Only UseFirstFormat is set; Unit and RawValue keep their defaults of First and 0.
    /// </summary>
    public UnitValue(bool b)
    {
        this.UseFirstFormat = b;
    }

    /// <summary>
    /// Each pair of units has its own factor, and here First is the target: a value stored as
    /// Second is multiplied by Fib.aoc, and InSecondUnit divides by the same factor for the
    /// reverse. Example: after InSecondUnit = 2, this returns 2 * Fib.aoc. Writing that result back
    /// through this setter and then reading InSecondUnit gives 2 again, apart from floating-point
    /// rounding.
    /// </summary>
    public double InFirstUnit
    {
        get
        {
            switch (this.Unit)
            {
                case UnitKind.First:
                    return this.RawValue;
                case UnitKind.Second:
                    return this.RawValue * Fib.aoc;
                case UnitKind.Third:
                    return this.RawValue * Fib.plB;
                case UnitKind.Fourth:
                    return this.RawValue * Fib.laA;
                case UnitKind.Fifth:
                    return this.RawValue * Fib.L8;
                // Reached only when Unit holds an integer outside the five named members, for
                // example one produced by a cast.
                default:
                    throw new NotSupportedException();
            }
        }
        set
        {
            this.RawValue = value;
            this.Unit = UnitKind.First;
        }
    }

    /// <summary>
    /// The pattern for every pair is the same. Reading into a lower-numbered unit from a higher one
    /// multiplies, and the opposite direction divides by the same constant.
    /// </summary>
    public double InSecondUnit
    {
        get
        {
            switch (this.Unit)
            {
                case UnitKind.First:
                    return this.RawValue / Fib.aoc;
                case UnitKind.Second:
                    return this.RawValue;
                case UnitKind.Third:
                    return this.RawValue * Fib.Ucb;
                case UnitKind.Fourth:
                    return this.RawValue * Fib.cgm;
                case UnitKind.Fifth:
                    return this.RawValue * Fib.LiB;
                default:
                    throw new NotSupportedException();
            }
        }
        set
        {
            this.RawValue = value;
            this.Unit = UnitKind.Second;
        }
    }

    public double InThirdUnit
    {
        get
        {
            switch (this.Unit)
            {
                case UnitKind.First:
                    return this.RawValue / Fib.plB;
                case UnitKind.Second:
                    return this.RawValue / Fib.Ucb;
                case UnitKind.Third:
                    return this.RawValue;
                case UnitKind.Fourth:
                    return this.RawValue * Fib.bmc;
                case UnitKind.Fifth:
                    return this.RawValue * Fib.NfA;
                default:
                    throw new NotSupportedException();
            }
        }
        set
        {
            this.RawValue = value;
            this.Unit = UnitKind.Third;
        }
    }

    public double InFourthUnit
    {
        get
        {
            switch (this.Unit)
            {
                case UnitKind.First:
                    return this.RawValue / Fib.laA;
                case UnitKind.Second:
                    return this.RawValue / Fib.cgm;
                case UnitKind.Third:
                    return this.RawValue / Fib.bmc;
                case UnitKind.Fourth:
                    return this.RawValue;
                case UnitKind.Fifth:
                    return this.RawValue * Fib.gMB;
                default:
                    throw new NotSupportedException();
            }
        }
        set
        {
            this.RawValue = value;
            this.Unit = UnitKind.Fourth;
        }
    }

    /// <summary>
    /// Because Fifth is the last unit, every conversion into it divides: by L8, LiB, NfA or gMB for
    /// First through Fourth.
    /// </summary>
    public double InFifthUnit
    {
        get
        {
            switch (this.Unit)
            {
                case UnitKind.First:
                    return this.RawValue / Fib.L8;
                case UnitKind.Second:
                    return this.RawValue / Fib.LiB;
                case UnitKind.Third:
                    return this.RawValue / Fib.NfA;
                case UnitKind.Fourth:
                    return this.RawValue / Fib.gMB;
                case UnitKind.Fifth:
                    return this.RawValue;
                default:
                    throw new NotSupportedException();
            }
        }
        set
        {
            this.RawValue = value;
            this.Unit = UnitKind.Fifth;
        }
    }

    /// <summary>
    /// With UseFirstFormat set, First, Second and Fifth values are all turned into their
    /// InSecondUnit value and passed to Fib.DSA. Third and Fourth values are turned into their
    /// InThirdUnit value and passed to Fib.cgs. Otherwise each unit has its own formatter, applied
    /// to the raw value.
    /// </summary>
    public override string ToString()
    {
        if (this.UseFirstFormat)
        {
            switch (this.Unit)
            {
                case UnitKind.First:
                    return Fib.DSA(this.RawValue / Fib.aoc, 0, true);
                case UnitKind.Second:
                    return Fib.DSA(this.RawValue, 0, true);
                case UnitKind.Third:
                    return Fib.cgs(this.RawValue, 0, true);
                case UnitKind.Fourth:
                    return Fib.cgs(this.RawValue * Fib.bmc, 0, true);
                case UnitKind.Fifth:
                    return Fib.DSA(this.RawValue * Fib.LiB, 0, true);
                default:
                    throw new NotSupportedException();
            }
        }
    
        switch (this.Unit)
        {
            case UnitKind.First:
                return Fib.QQ(this.RawValue, 0, true);
            case UnitKind.Second:
                return Fib.APd(this.RawValue, 0, true);
            case UnitKind.Third:
                return Fib.Htd(this.RawValue, 0, true);
            case UnitKind.Fourth:
                // The Fourth and Fifth formatters receive 1 as the second argument, where the
                // other three receive 0.
                return Fib.ieB(this.RawValue, 1, true);
            case UnitKind.Fifth:
                return Fib.N4b(this.RawValue, 1, true);
            default:
                throw new NotSupportedException();
        }
    }

    /// <summary>
    /// The order of the members matters because First is the default value of an unset Unit.
    /// </summary>
    public enum UnitKind
    {
        First,
        Second,
        Third,
        Fourth,
        Fifth
    };
}
