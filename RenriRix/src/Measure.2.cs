/*
 * Holds a quantity as an amount in one of five units, plus an IsMetric flag, and supports
 * conversion, addition, subtraction and formatting. The As property getters convert the stored
 * amount into their own unit with TextFormatter factors, and their setters retag Unit without
 * converting. The + and - operators use those getters to bring the right operand into the left
 * operand's unit before combining. ToString picks a formatter and precision from IsMetric and
 * Unit.
 */
using System;

class Measure {
    public bool IsMetric { get; set; }

    public enum MeasureUnit
    {
        Base = 0, Second = 1, Third = 2, Fourth = 3, Fifth = 4
    }

    public MeasureUnit Unit { get; set; }

    public double Amount { get; set; }

    /// <summary>
    /// Keeping the parameterless constructor private means code outside the class must choose
    /// IsMetric when creating an instance.
    /// </summary>
    private Measure() { }

    public Measure(bool b) { IsMetric = b; }

    /// <summary>
    /// Before any conversion, an amount equal to TextFormatter.mph returns the fixed value YJ
    /// whatever the Unit. Otherwise, e.g. Unit Fourth with Amount 2 returns 2 * eEB.
    /// </summary>
    public double AsBase {
        get {
            if (Amount == TextFormatter.mph) { return TextFormatter.YJ; }
            switch (Unit) {
                case MeasureUnit.Base: return Amount;
                case MeasureUnit.Second: return Amount * TextFormatter.cdl;
                case MeasureUnit.Third: return Amount * TextFormatter.jvc;
                case MeasureUnit.Fourth: return Amount * TextFormatter.eEB;
                case MeasureUnit.Fifth: return Amount * TextFormatter.rXb;

                default: throw new InvalidOperationException();
            }
        }
        set { Amount = value; Unit = MeasureUnit.Base; }
    }

    public double AsSecond {
        get {
            if (Amount == TextFormatter.mph) { return TextFormatter.NN; }
            switch (Unit) {
                case MeasureUnit.Base: return Amount /TextFormatter.cdl;
                case MeasureUnit.Second: return Amount;
                case MeasureUnit.Third: return Amount * TextFormatter.k7d;
                case MeasureUnit.Fourth: return Amount * TextFormatter.qWA;
                case MeasureUnit.Fifth: return Amount * TextFormatter.e0c;

                default: throw new InvalidOperationException();
            }
        }
        set { Amount = value; Unit = MeasureUnit.Second; }
    }

    public double AsThird {
        get {
            // This getter tests against kn rather than mph, and AsFifth tests against n1, so which
            // stored amounts skip conversion depends on the property read.
            if (Amount == TextFormatter.kn) { return TextFormatter.YJ; }
            switch (Unit) {
                case MeasureUnit.Base: return Amount /TextFormatter.jvc;
                case MeasureUnit.Second: return Amount / TextFormatter.k7d;
                case MeasureUnit.Third: return Amount;
                case MeasureUnit.Fourth: return Amount * TextFormatter.emC;
                case MeasureUnit.Fifth: return Amount * TextFormatter.MfA;

                default: throw new InvalidOperationException();
            }
        }
        set { Amount = value; Unit = MeasureUnit.Third; }
    }

    public double AsFourth {
        get {
            if (Amount == TextFormatter.mph) { return TextFormatter.a0; }
            switch (Unit) {
                case MeasureUnit.Base: return Amount /TextFormatter.eEB;
                case MeasureUnit.Second: return Amount / TextFormatter.qWA;
                case MeasureUnit.Third: return Amount / TextFormatter.emC;
                case MeasureUnit.Fourth: return Amount;
                case MeasureUnit.Fifth: return Amount * TextFormatter.HYb;

                default: throw new InvalidOperationException();
            }
        }
        set { Amount = value; Unit = MeasureUnit.Fourth; }
    }

    public double AsFifth {
        get {
            if (Amount == TextFormatter.n1) { return TextFormatter.YJ; }
            switch (Unit) {
                case MeasureUnit.Base: return Amount / TextFormatter.rXb;
                case MeasureUnit.Second: return Amount / TextFormatter.e0c;
                case MeasureUnit.Third: return Amount / TextFormatter.MfA;
                case MeasureUnit.Fourth: return Amount / TextFormatter.HYb;
                case MeasureUnit.Fifth: return Amount;

                default: throw new InvalidOperationException();
            }
        }
        set { Amount = value; Unit = MeasureUnit.Fifth; }
    }

    #region Basic Math
    /// <summary>
    /// Both operands must share IsMetric or this throws. The result takes b's unit. When the units
    /// match, the raw amounts are added, which skips the As getters and their special-value checks.
    /// Otherwise c is converted through the getter for b's unit; e.g. b = 3 in Second and c = 2 in
    /// Base gives 3 + 2 / cdl, unless c's amount hits the mph check. Neither operand is changed.
    /// </summary>
    public static Measure operator +(Measure b, Measure c) {
        if (b.IsMetric != c.IsMetric) { throw new InvalidOperationException(); }
        Measure result = new Measure(b.IsMetric);
        result.Unit = b.Unit;

        if (b.Unit == c.Unit) {
            result.Amount = b.Amount + c.Amount;
        } else {
            switch (b.Unit) {
                case MeasureUnit.Base: result.Amount = b.Amount + c.AsBase; break;
                case MeasureUnit.Second: result.Amount = b.Amount + c.AsSecond; break;
                case MeasureUnit.Third: result.Amount = b.Amount + c.AsThird; break;
                case MeasureUnit.Fourth: result.Amount = b.Amount + c.AsFourth; break;
                case MeasureUnit.Fifth: result.Amount = b.Amount + c.AsFifth; break;

                default: throw new InvalidOperationException();
            }
        }
        return result;
    }


    /// <summary>
    /// Follows the same rules as +, but subtracts c's amount in b's unit, so the result can be
    /// negative.
    /// </summary>
    public static Measure operator -(Measure b, Measure c) {
        if (b.IsMetric != c.IsMetric) { throw new InvalidOperationException(); }
        Measure result = new Measure(b.IsMetric);
        result.Unit = b.Unit;

        if (b.Unit == c.Unit) {
            result.Amount = b.Amount - c.Amount;
        } else {
            switch (b.Unit) {
                case MeasureUnit.Base: result.Amount = b.Amount - c.AsBase; break;
                case MeasureUnit.Second: result.Amount = b.Amount - c.AsSecond; break;
                case MeasureUnit.Third: result.Amount = b.Amount - c.AsThird; break;
                case MeasureUnit.Fourth: result.Amount = b.Amount - c.AsFourth; break;
                case MeasureUnit.Fifth: result.Amount = b.Amount - c.AsFifth; break;

                default: throw new InvalidOperationException();
            }
        }
        return result;
    }
    #endregion
    

    public override string ToString() {
        // The metric branch first rescales Base, Fourth and Fifth with the same factors AsSecond
        // and AsThird use. As a result, Base and Fifth print as Second amounts and Fourth prints
        // as a Third amount, each with its own precision and final argument.
        if (IsMetric) {
            switch (Unit) {
                case MeasureUnit.Base: return TextFormatter.k1C(Amount /TextFormatter.cdl, 4, true, 5);
                case MeasureUnit.Second: return TextFormatter.k1C(Amount, 4, false, 6);
                case MeasureUnit.Third: return TextFormatter.N0(Amount, 0, true, 3);
                case MeasureUnit.Fourth: return TextFormatter.N0(Amount * TextFormatter.emC, 1, false, 4);
                case MeasureUnit.Fifth: return TextFormatter.k1C(Amount * TextFormatter.e0c, 4, false, 5);

                default: throw new InvalidOperationException();
            }
        } else {
            // The non-metric branch formats the stored amount without conversion, using a separate
            // TextFormatter method for each unit.
            switch (Unit) {
                case MeasureUnit.Base: return TextFormatter.U4b(Amount, 4, true);
                case MeasureUnit.Second: return TextFormatter.EOb(Amount, 1, true);
                case MeasureUnit.Third: return TextFormatter.Jnb(Amount, 4, true);
                case MeasureUnit.Fourth: return TextFormatter.lI(Amount, 3, true);
                case MeasureUnit.Fifth: return TextFormatter.cVA(Amount, 1, false);
                default: throw new InvalidOperationException();
            }
        }
    }
}
