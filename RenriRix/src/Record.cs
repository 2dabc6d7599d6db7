/// <summary>
/// Plain data holder with public get and set for each field; no property checks or changes the
/// value it is given.
/// </summary>
internal class Record
{
    private HeaderData header;
    private BodyData body;
    private Component footer;
    /// <summary>
    /// Priority starts from a fixed initial value rather than zero, so a fresh Record has that
    /// value until someone sets it.
    /// </summary>
    private int priority = Module.sv<int>(4290266591u);
    private double weight;
    private double scale;
    private double bias;

    public HeaderData Header
    {
        get
        {
            return header;
        }
        set
        {
            header = value;
        }
    }
    public BodyData Body
    {
        get
        {
            return body;
        }
        set
        {
            body = value;
        }
    }
    public Component Footer
    {
        get
        {
            return footer;
        }
        set
        {
            footer = value;
        }
    }
    public int Priority
    {
        get
        {
            return priority;
        }
        set
        {
            priority = value;
        }
    }
    public double Weight
    {
        get
        {
            return weight;
        }
        set
        {
            weight = value;
        }
    }
    public double Scale
    {
        get
        {
            return scale;
        }
        set
        {
            scale = value;
        }
    }
    public double Bias
    {
        get
        {
            return bias;
        }
        set
        {
            bias = value;
        }
    }
}
