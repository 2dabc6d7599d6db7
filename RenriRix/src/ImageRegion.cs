/*
 * Holds a map image's file path, its two geographic corners and a rotation, plus drawing data that
 * is set at run time, and derives a longitude/latitude rectangle from the corners. Every property
 * only reads or writes its backing field, with no checks, so the corners are kept in order only by
 * whoever sets them.
 */
using System.Drawing;
using Newtonsoft.Json;
using GeoPoint = SphericalGeoMath.GeoPoint;

/// <summary>
/// Map image placed by geographic corners. Only FilePath, the corners and Rotation go to JSON; the
/// bitmap, layer, order and tag exist only at run time and are empty after loading.
/// </summary>
internal class ImageRegion
{
    private string filePath;

    private GeoPoint topLeft;

    private GeoPoint bottomRight;

    private double rotation;

    private Bitmap bitmap;

    private int layer;

    private int order;

    private int tag;

    [JsonProperty("FilePath")]
    public string FilePath
    {
        get
        {
            return filePath;
        }
        set
        {
            filePath = value;
        }
    }

    [JsonProperty("TopLeft")]
    public GeoPoint TopLeft
    {
        get
        {
            return topLeft;
        }
        set
        {
            topLeft = value;
        }
    }

    [JsonProperty("BottomRight")]
    public GeoPoint BottomRight
    {
        get
        {
            return bottomRight;
        }
        set
        {
            bottomRight = value;
        }
    }

    [JsonProperty("Rotation")]
    public double Rotation
    {
        get
        {
            return rotation;
        }
        set
        {
            rotation = value;
        }
    }

    /// <summary>
    /// X is TopLeft's longitude and Y is BottomRight's latitude, so Y is the southern edge; width
    /// and height are the corner differences, cast to float, and Rotation is not applied. Example:
    /// TopLeft (lat 50, lon 10) and BottomRight (lat 48, lon 14) give RectangleF(10, 48, 4, 2).
    /// </summary>
    [JsonIgnore]
    public RectangleF Bounds => new RectangleF((float)TopLeft.Longitude, (float)BottomRight.Latitude, (float)(BottomRight.Longitude - TopLeft.Longitude), (float)(TopLeft.Latitude - BottomRight.Latitude));

    [JsonIgnore]
    public Bitmap Bitmap
    {
        get
        {
            return bitmap;
        }
        set
        {
            bitmap = value;
        }
    }

    /// <summary>
    /// Layer, Order and Tag start at zero, and nothing in this class reads them.
    /// </summary>
    [JsonIgnore]
    public int Layer
    {
        get
        {
            return layer;
        }
        set
        {
            layer = value;
        }
    }

    [JsonIgnore]
    public int Order
    {
        get
        {
            return order;
        }
        set
        {
            order = value;
        }
    }

    [JsonIgnore]
    public int Tag
    {
        get
        {
            return tag;
        }
        set
        {
            tag = value;
        }
    }
}
