/// <summary>
/// Holds a pinned flag plus top, left and width as doubles; each property reads and writes its
/// backing field directly, with no validation, clamping or change notification, so any double,
/// including negatives or NaN, is stored as given.
/// </summary>
internal class Geometry
{
    bool isPinned;
    double top;
    double left;
    double width;

    public bool IsPinned
    {
        get
        {
            return this.isPinned;
        }
        set
        {
            this.isPinned = value;
        }
    }

    public double Top
    {
        get
        {
            return this.top;
        }
        set
        {
            this.top = value;
        }
    }

    public double Left
    {
        get
        {
            return this.left;
        }
        set
        {
            this.left = value;
        }
    }

    public double Width
    {
        get
        {
            return this.width;
        }
        set
        {
            this.width = value;
        }
    }
}
