/*
 * Holds a distance as an amount tagged with one of four units and converts it when read. Each As
 * property getter turns the stored amount into its own unit by multiplying or dividing by a
 * TextFormatter factor chosen by the current Unit. Each setter stores the value unchanged and
 * retags Unit, so the last setter used decides the stored unit. ToString formats the stored amount
 * with a precision taken from settings.
 */
using System;

class Distance {
    /// <summary>
    /// Read only by ToString to choose the formatting precision.
    /// </summary>
    private readonly ConfigSource settings = ConfigSource.GC;
    public enum DistanceUnit
    {
        Base = 0, Second = 1, Third = 2, Fourth = 3
    }


    public DistanceUnit Unit { get; set; }
    public double Amount { get; set; }

    /// <summary>
    /// Reading converts from the stored unit; e.g. Unit Third with Amount 2 gives 2 * qWA. Writing
    /// does no conversion: it overwrites Amount and sets Unit to Base.
    /// </summary>
    public double AsBase {
        get {
            switch (Unit) {
                case DistanceUnit.Base: return Amount;
                case DistanceUnit.Second: return Amount * TextFormatter.k7d;
                case DistanceUnit.Third: return Amount * TextFormatter.qWA;
                case DistanceUnit.Fourth: return Amount * TextFormatter.j9B;
                default: throw new InvalidOperationException();
            }
        }
        set { Amount = value; Unit = DistanceUnit.Base; }
    }

    /// <summary>
    /// From Base this divides by the same k7d that AsBase multiplies by, so setting AsSecond = 3
    /// and reading AsBase gives 3 * k7d, and reading AsSecond again gives 3, up to floating-point
    /// rounding.
    /// </summary>
    public double AsSecond {
        get {
            switch (Unit) {
                case DistanceUnit.Base: return Amount / TextFormatter.k7d;
                case DistanceUnit.Second:  return Amount;
                case DistanceUnit.Third: return Amount * TextFormatter.emC;
                case DistanceUnit.Fourth: return Amount * TextFormatter.oFB;
                // Reached only when Unit holds an integer outside the named values, which a cast
                // from int allows.
                default: throw new InvalidOperationException();
            }
        }
        set { Amount = value; Unit = DistanceUnit.Second; }
    }

    public double AsThird {
        get {
            switch (Unit) {
                case DistanceUnit.Base: return Amount / TextFormatter.qWA;
                case DistanceUnit.Second: return Amount / TextFormatter.emC;
                case DistanceUnit.Third: return Amount;
                case DistanceUnit.Fourth: return Amount * TextFormatter.vK;
                default: throw new InvalidOperationException();
            }
        }
        set { Amount = value; Unit = DistanceUnit.Third; }
    }

    public double AsFourth {
        get {
            switch (Unit) {
                case DistanceUnit.Base: return Amount / TextFormatter.e0c;
                case DistanceUnit.Second: return Amount / TextFormatter.oFB;
                case DistanceUnit.Third: return Amount / TextFormatter.vK;
                case DistanceUnit.Fourth: return Amount;
                default: throw new InvalidOperationException();
            }
        }
        set { Amount = value; Unit = DistanceUnit.Fourth; }
    }

    public override string ToString() {
        // Precision passed to the formatter is 4, dropped to 1 unless setting cGj is 0 and ADj is
        // 1.
        int b = 4;
        if ((int)settings.fSb.PHb.qXB["cGj"] != 0 ||    (int)settings.fSb.PHb.qXB["ADj"] != 1) { b = 1; }
        // The stored amount is formatted as is, with no conversion; Base is the only case that
        // passes false as the third argument.
        switch (Unit) {
            case DistanceUnit.Base: return TextFormatter.k4B(Amount, b, false);
            case DistanceUnit.Second: return TextFormatter.H3c(Amount, b, true);
            case DistanceUnit.Third: return TextFormatter.r7b(Amount, b, true);
            default: throw new InvalidOperationException();
        }
    }
}
