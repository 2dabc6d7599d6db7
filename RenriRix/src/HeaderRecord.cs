/// <summary>A header record with labels, weight and layout.</summary>
internal class HeaderRecord : RecordBase
{
    private LoadStatus layout;

    /// <summary>
    /// Only sets the container kind; unlike the other sections, no byte data is parsed here.
    /// </summary>
    public HeaderRecord()
    {
        S0A = (ContainerKind)Module1.LookupByKey<int>(1539740671u);
    }

    public double Weight
    {
        // Weight and both labels delegate to the inherited WeightStore, FirstLabelStore and
        // SecondLabelStore, and the header keeps no copy.
        get { return WeightStore.Hw; }
        set { WeightStore.Hw = value; }
    }

    public LoadStatus Layout
    {
        get { return layout; }
        set { layout = value; }
    }

    public double Offset
    {
        get { return HX; }
        set { HX = value; }
    }

    public string FirstLabel
    {
        get { return FirstLabelStore.Hw; }
        set { FirstLabelStore.Hw = value; }
    }

    public string SecondLabel
    {
        get { return SecondLabelStore.Hw; }
        set { SecondLabelStore.Hw = value; }
    }

    public CategoryKind Category
    {
        // Fixed at (CategoryKind)1 regardless of any other state.
        get { return (CategoryKind)1; }
    }
}
