/*
 * Holds a distance as a raw number plus the unit it was given in, and converts only when read.
 * Each As* getter switches on the stored Unit and scales Value by a Formatter constant. Each As*
 * setter stores the number as given and switches Unit, so nothing is converted on write. ToString
 * formats the number in the stored unit through one of four Formatter methods.
 */
using System;

internal class Distance
{
    public enum DistanceUnit
    {
        Metres,
        Feet,
        Yards,
        Miles,
    }

    /// <summary>
    /// Unit and Value together define the distance. Changing Unit alone reinterprets the same
    /// number rather than converting it.
    /// </summary>
    private DistanceUnit unit;
    public DistanceUnit Unit
    {
        get
        {
            return this.unit;
        }
        set
        {
            this.unit = value;
        }
    }

    private double value;
    public double Value
    {
        get
        {
            return this.value;
        }
        set
        {
            this.value = value;
        }
    }

    /// <summary>
    /// Reading never changes the stored state. Writing, e.g. AsMiles = 2, sets Value to 2 and Unit
    /// to Miles. AsMiles then returns 2 unchanged, and the other getters scale from miles.
    /// </summary>
    public double AsMiles
    {
        get
        {
            switch (this.Unit)
            {
                case DistanceUnit.Feet:
                    return this.Value / Formatter.ScaleLGd;

                case DistanceUnit.Yards:
                    return this.Value / Formatter.ScaleDvB;

                case DistanceUnit.Miles:
                    return this.Value;

                case DistanceUnit.Metres:
                    return this.Value * Formatter.ScaleLkc;

                default:
                    // Reached only when Unit holds a value outside the four declared members, such
                    // as an integer cast to DistanceUnit. The same holds for each default branch
                    // below.
                    throw new NotImplementedException();
            }
        }
        set
        {
            this.Value = value;
            this.Unit = DistanceUnit.Miles;
        }
    }

    /// <summary>
    /// Same scheme as AsMiles: the Metres case returns Value as is, and the setter records metres.
    /// </summary>
    public double AsMetres
    {
        get
        {
            switch (this.Unit)
            {
                case DistanceUnit.Feet:
                    return this.Value / Formatter.ScaleGyA;

                case DistanceUnit.Yards:
                    return this.Value / Formatter.ScaleM5C;

                case DistanceUnit.Miles:
                    return this.Value / Formatter.ScaleLkc;

                case DistanceUnit.Metres:
                    return this.Value;

                default:
                    throw new NotImplementedException();
            }
        }
        set
        {
            this.Value = value;
            this.Unit = DistanceUnit.Metres;
        }
    }

    public double AsFeet
    {
        get
        {
            switch (this.Unit)
            {
                case DistanceUnit.Feet:
                    return this.Value;

                case DistanceUnit.Yards:
                    return this.Value / Formatter.ScaleE0b;

                case DistanceUnit.Miles:
                    return this.Value * Formatter.ScaleLGd;

                case DistanceUnit.Metres:
                    return this.Value * Formatter.ScaleGyA;

                default:
                    throw new NotImplementedException();
            }
        }
        set
        {
            this.Value = value;
            this.Unit = DistanceUnit.Feet;
        }
    }

    public double AsYards
    {
        get
        {
            switch (this.Unit)
            {
                case DistanceUnit.Feet:
                    return this.Value * Formatter.ScaleE0b;

                case DistanceUnit.Yards:
                    return this.Value;

                case DistanceUnit.Miles:
                    return this.Value / Formatter.ScaleDvB;

                case DistanceUnit.Metres:
                    return this.Value / Formatter.ScaleM5C;

                default:
                    throw new NotImplementedException();
            }
        }
        set
        {
            this.Value = value;
            this.Unit = DistanceUnit.Yards;
        }
    }

    /// <summary>
    /// The second argument is 0 for every unit. The third is true for Feet and Miles and false for
    /// Metres and Yards. Value is passed unconverted, so the text is in whatever unit was last set.
    /// </summary>
    public override string ToString()
    {
        switch (this.Unit)
        {
            case DistanceUnit.Metres:
                return Formatter.FormatTertiaryUnit(this.Value, 0, false);

            case DistanceUnit.Feet:
                return Formatter.FormatSecondaryUnit(this.Value, 0, true);

            case DistanceUnit.Yards:
                return Formatter.FormatFromPrimary(this.Value, 0, false);

            case DistanceUnit.Miles:
                return Formatter.FormatPrimaryUnit(this.Value, 0, true);

            default:
                throw new NotImplementedException();
        }
    }
}
