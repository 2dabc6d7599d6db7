/*
 * Groups four UnitValue instances, each created in the constructor with UseFirstFormat true. The
 * setters accept any replacement, including null.
 */
namespace FlightControl.Autopilot;

internal class UnitValueSet
{
    private UnitValue first;
    private UnitValue second;
    private UnitValue third;
    private UnitValue fourth;

    public UnitValue First
    {
        get { return this.first; }
        set { this.first = value; }
    }

    public UnitValue Second
    {
        get { return this.second; }
        set { this.second = value; }
    }

    public UnitValue Third
    {
        get { return this.third; }
        set { this.third = value; }
    }

    public UnitValue Fourth
    {
        get { return this.fourth; }
        set { this.fourth = value; }
    }

    public UnitValueSet()
    {
        this.First = new UnitValue(true);
        this.Second = new UnitValue(true);
        // The expression 45 != 0 evaluates to true, so all four members start with the same format
        // flag.
        this.Third = new UnitValue(45 != 0);
        this.Fourth = new UnitValue(45 != 0);
    }
}
