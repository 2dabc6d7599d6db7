/// <summary>
/// Keeps four linked quantities in step through a single stored base value. Setting any non-base
/// property converts it to the base by dividing by a factor from Module, and the Base setter then
/// recomputes all three others by multiplying by factors from Module.
/// </summary>
internal class UnitConverter
{
    public enum UnitKind
    {
        Primary,
        Secondary,
        Base,
        Tertiary
    }

    private double primary;

    private double secondary;

    private double baseValue;

    private double tertiary;

    public double Primary
    {
        get
        {
            return primary;
        }
        set
        {
            primary = value;
            // The Base setter then overwrites primary with baseValue times the same factor, so the
            // stored value can differ from the assigned one by floating-point rounding.
            Base = primary / Module.sv<double>(2990835805u);
        }
    }

    public double Secondary
    {
        get
        {
            return secondary;
        }
        set
        {
            secondary = value;
            Base = secondary / Module.td<double>(1448099397u);
        }
    }

    public double Base
    {
        get
        {
            return baseValue;
        }
        set
        {
            // Writing the backing fields directly here, not the properties, stops the setters from
            // calling each other in a loop.
            baseValue = value;
            secondary = baseValue * Module.sn<double>(1342370106u);
            primary = baseValue * Module.sv<double>(2990835805u);
            tertiary = baseValue * Module.sn<double>(2372890528u);
        }
    }

    public double Tertiary
    {
        get
        {
            return tertiary;
        }
        set
        {
            tertiary = value;
            Base = tertiary / Module.ta<double>(3764002846u);
        }
    }
}
