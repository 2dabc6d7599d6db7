using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Written from its callers (MapForm, MapRenderer, MapRenderer2, MapOverlayRenderer, TileGrid,
/// TileRenderer, LinkEditor): the map surface. It holds the view (Center in degrees, X longitude
/// and Y latitude; Resolution in pixels per projected degree, growing as the map zooms in, the
/// unit of TileMath.GetResolution) and converts between world and screen through
/// MercatorProjection when UseMercator is set. Painting fills BackgroundColor, raises
/// OverlayPainting (the map underlay) and then the Paint handlers (the layers). Dragging with the
/// left button pans when PanEnabled; the wheel zooms one tile level and raises Zoomed. Every change
/// of Center or Resolution raises ViewChanged and repaints.
/// </summary>
internal class MapControl : UserControl
{
    /// <summary>
    /// The tile levels the map may show.
    /// </summary>
    public const int MinZoom = 0;
    public const int MaxZoom = 18;

    /// <summary>
    /// The latitude MercatorProjection maps onto 180, the edge of the square map.
    /// </summary>
    private const double LatitudeLimit = 85.0511287798;

    private PointD center;
    private double resolution = 1.0;
    private bool useMercator;
    private bool panEnabled;
    private Color backgroundColor = SystemColors.Control;
    private Point dragStart;
    private PointD dragCenter;
    private bool dragging;

    public MapControl()
    {
        this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
    }

    public event EventHandler<EventArgs> ViewChanged;
    public event EventHandler<EventArgs> Zoomed;
    public event EventHandler<PaintEventArgs> OverlayPainting;

    public static double MinResolution => TileMath.GetResolution(MinZoom);
    public static double MaxResolution => TileMath.GetResolution(MaxZoom);

    public PointD Center
    {
        get { return center; }
        set
        {
            if (center.X == value.X && center.Y == value.Y)
                return;
            center = value;
            OnViewChanged();
        }
    }

    public double Resolution
    {
        get { return resolution; }
        set
        {
            if (resolution == value || value <= 0.0 || double.IsNaN(value) || double.IsInfinity(value))
                return;
            resolution = value;
            OnViewChanged();
        }
    }

    public bool UseMercator
    {
        get { return useMercator; }
        set
        {
            useMercator = value;
            Invalidate();
        }
    }

    public bool PanEnabled
    {
        get { return panEnabled; }
        set { panEnabled = value; }
    }

    public Color BackgroundColor
    {
        get { return backgroundColor; }
        set
        {
            backgroundColor = value;
            Invalidate();
        }
    }

    /// <summary>
    /// The visible area in degrees: Left/Right the longitudes, Top the southern and Bottom the
    /// northern latitude.
    /// </summary>
    public RectangleF ViewBounds
    {
        get
        {
            PointD corner1 = ScreenToWorld(0, ClientSize.Height);
            PointD corner2 = ScreenToWorld(ClientSize.Width, 0);
            return RectangleF.FromLTRB((float)corner1.X, (float)corner1.Y, (float)corner2.X, (float)corner2.Y);
        }
    }

    private PointD Project(double longitude, double latitude)
    {
        PointD point = new PointD(longitude, latitude);
        return useMercator ? MercatorProjection.ProjectPoint(point) : point;
    }

    private PointD Unproject(PointD point)
    {
        return useMercator ? MercatorProjection.InverseProjectPoint(point) : point;
    }

    /// <summary>
    /// The pixel of a longitude/latitude: Center sits in the middle of the control, east is right
    /// and north is up.
    /// </summary>
    public Point WorldToScreen(double longitude, double latitude)
    {
        PointD point = Project(longitude, latitude);
        PointD middle = Project(center.X, center.Y);
        double x = ClientSize.Width / 2.0 + (point.X - middle.X) * resolution;
        double y = ClientSize.Height / 2.0 - (point.Y - middle.Y) * resolution;
        return new Point((int)Math.Round(x), (int)Math.Round(y));
    }

    public PointD ScreenToWorld(int x, int y)
    {
        PointD middle = Project(center.X, center.Y);
        double projectedX = middle.X + (x - ClientSize.Width / 2.0) / resolution;
        double projectedY = middle.Y - (y - ClientSize.Height / 2.0) / resolution;
        return Unproject(new PointD(projectedX, projectedY));
    }

    public PointD ScreenToWorld(Point point)
    {
        return ScreenToWorld(point.X, point.Y);
    }

    public double ResolutionForZoom(int zoom)
    {
        return TileMath.GetResolution(Math.Min(Math.Max(zoom, MinZoom), MaxZoom));
    }

    public int GetZoomLevel()
    {
        return TileMath.GetZoomLevel(resolution);
    }

    /// <summary>
    /// The position kept on the map: latitude within the Mercator limit, longitude within ±180.
    /// </summary>
    public PointD ClampCenter(PointD position)
    {
        double longitude = Math.Max(-180.0, Math.Min(180.0, position.X));
        double latitude = Math.Max(-LatitudeLimit, Math.Min(LatitudeLimit, position.Y));
        return new PointD(longitude, latitude);
    }

    /// <summary>
    /// Moves Center back inside the map when it has left it. False while there is nothing to draw
    /// (no client area or no valid center).
    /// </summary>
    public bool ShiftCenterIntoBounds()
    {
        if (ClientSize.Width <= 0 || ClientSize.Height <= 0)
            return false;
        if (double.IsNaN(center.X) || double.IsNaN(center.Y))
            return false;
        PointD clamped = ClampCenter(center);
        Center = clamped;
        return true;
    }

    public void InvalidateMap()
    {
        Invalidate();
    }

    protected virtual void OnViewChanged()
    {
        ViewChanged?.Invoke(this, EventArgs.Empty);
        Invalidate();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        using (SolidBrush brush = new SolidBrush(backgroundColor))
        {
            e.Graphics.FillRectangle(brush, ClientRectangle);
        }
        OverlayPainting?.Invoke(this, e);
        base.OnPaint(e);
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
        if (panEnabled && e.Button == MouseButtons.Left)
        {
            dragging = true;
            dragStart = e.Location;
            dragCenter = Project(center.X, center.Y);
        }
        base.OnMouseDown(e);
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
        if (dragging)
        {
            PointD moved = new PointD(dragCenter.X - (e.X - dragStart.X) / resolution, dragCenter.Y + (e.Y - dragStart.Y) / resolution);
            Center = ClampCenter(Unproject(moved));
        }
        base.OnMouseMove(e);
    }

    protected override void OnMouseUp(MouseEventArgs e)
    {
        dragging = false;
        base.OnMouseUp(e);
    }

    /// <summary>
    /// One wheel notch zooms one tile level in or out, within MinResolution and MaxResolution.
    /// </summary>
    protected override void OnMouseWheel(MouseEventArgs e)
    {
        int zoom = GetZoomLevel() + Math.Sign(e.Delta);
        double target = ResolutionForZoom(zoom);
        if (target != resolution)
        {
            Resolution = target;
            Zoomed?.Invoke(this, EventArgs.Empty);
        }
        base.OnMouseWheel(e);
    }
}
