/// <summary>
/// Plain container for a set of measurements, two Measure objects, an origin and an enabled flag;
/// its properties only read and write backing fields, with no checks. The constructor gives both
/// measures IsMetric true, so adding or subtracting one from the other does not throw. Numeric
/// fields start at zero and Origin at its type's default.
/// </summary>
class Metrics
{
    private double height;
    private double width;
    private Measure primaryMeasure;
    private double depth;
    private double weight;
    private Coordinate origin;
    private Measure secondaryMeasure;
    private double scale;

    public double Height {
        get { return height; } set {
            height = value;
        }
    }
    public double Width {
        get { return width; } set {
            width = value;
        }
    }
    public Measure PrimaryMeasure {
        get { return primaryMeasure; }
        set { primaryMeasure = value; }
    }
    public double Depth {
        get { return depth; }
        set {
            depth = value;
        }
    }
    public double Weight {
        get { return weight; }
        set {weight = value; }
    }
    public Coordinate Origin {
        get { return origin; } set {
            origin = value;
        } }
    public bool IsEnabled { get; set; }
    public Measure SecondaryMeasure {
        get { return secondaryMeasure; }
        set { secondaryMeasure = value; }
    }
    public double Scale { get { return scale; } set { scale = value; } }
    public Metrics() {
        PrimaryMeasure = new Measure(true);
        SecondaryMeasure = new Measure(true);
    }
}
