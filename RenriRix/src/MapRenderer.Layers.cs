using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

/// <summary>
/// Written from its callers (MapForm, LinkEditor, TileGrid, CachedTile, TileRenderer): the map
/// renderer those files were written against (MapRenderer.cs is another version of it, on another
/// data model). It holds the map style (Theme: colours and settings by map kind, layer switches
/// in ElementKinds), says which kinds of item are shown, draws the tile underlay (Render) or the
/// plain map (Draw), and over them the layers: the facilities and waypoints of the session's map
/// data inside the view, the simulator sessions, the flight plan, the links made in the link
/// editor, the selected procedure route (Routes), the own tracks and trail, and the processing
/// rings. Every position goes through the
/// map control's projection (MapControl.WorldToScreen).
/// </summary>
internal class MapRenderer
{
    private const int FacilitySize = 8;
    private const int NodeSize = 6;
    private const int HoverDistance = 8;

    private readonly AppContext appContext = AppContext.Instance;
    private readonly MapControl map;
    private readonly LinkEditor linkEditor;
    private ServiceClient client;
    private MapStyleConfig theme;
    private int zoomLevel = 1;

    public MapRenderer(Control owner, MapControl map, LinkEditor linkEditor)
    {
        this.map = map;
        this.linkEditor = linkEditor;
    }

    /// <summary>
    /// The tile level the map shows; MapForm sets it from the map after each zoom.
    /// </summary>
    public int ZoomLevel
    {
        get { return zoomLevel; }
        set { zoomLevel = value; }
    }

    public MapStyleConfig Theme => theme;

    /// <summary>
    /// The procedure legs chosen in the procedure panel, drawn through their nodes; null draws none.
    /// </summary>
    public List<TaggedEntry> Routes { get; set; }

    /// <summary>
    /// The runway those procedures belong to.
    /// </summary>
    public GeoHelper.LocationInfo Overlay { get; set; }

    public void ApplyTheme(MapStyleConfig style)
    {
        theme = style;
        Refresh();
    }

    public void SetMapState(ServiceClient serviceClient)
    {
        client = serviceClient;
    }

    /// <summary>
    /// The own aircraft's symbol as the simulator reports it (source name, width, height, format;
    /// MapRenderer.cs's other version takes the same four as Configure). MapForm passes it on only
    /// when it changes; it is kept and the map redrawn. The symbol sheets are not in the tree, so
    /// no aircraft image is drawn from it.
    /// </summary>
    public void SetImageSource(string source, int width, int height, string format)
    {
        imageSource = source;
        imageWidth = width;
        imageHeight = height;
        imageFormat = format;
        Refresh();
    }

    private string imageSource;
    private int imageWidth;
    private int imageHeight;
    private string imageFormat;

    /// <summary>
    /// Redraws the map with the current style.
    /// </summary>
    public void Refresh()
    {
        map.InvalidateMap();
    }

    /// <summary>
    /// Colours and settings are kept per map kind, under the kind's name.
    /// </summary>
    public Color GetColor(string key)
    {
        return theme.ColorStyles[theme.MapKind.ToString()][key];
    }

    public int GetIntSetting(string key)
    {
        return theme.IntStyles[theme.MapKind.ToString()][key];
    }

    /// <summary>
    /// A kind with a layer switch is drawn when its switch is on (not 0) and labelled when it is at
    /// Secondary; the switch names are the ones MapForm turns on for the same kinds. Kinds without a
    /// switch are always drawn.
    /// </summary>
    public bool IsTypeVisible(Type type, bool label)
    {
        string key = LayerKey(type);
        if (key == null || theme?.ElementKinds == null)
            return true;
        MapStyleConfig.ElementKind kind;
        if (!theme.ElementKinds.TryGetValue(key, out kind))
            return false;
        return label ? kind == MapStyleConfig.ElementKind.Secondary : kind != MapStyleConfig.ElementKind.Default;
    }

    private static string LayerKey(Type type)
    {
        if (type == typeof(Facility))
            return Module1.wr<string>(22539448u);
        if (type == typeof(ChartArea2))
            return Module1.xf<string>(4255715183u);
        if (type == typeof(LabeledShape))
            return Module1.xa<string>(192644121u);
        if (type == typeof(Node))
            return Module1.ws<string>(4001546314u);
        if (type == typeof(Glyph))
            return Module1.xa<string>(2895117973u);
        if (type == typeof(NamedLocation))
            return Module1.xa<string>(3245591306u);
        return null;
    }

    public bool IsVisible(MapItem item, bool label)
    {
        return item != null && IsTypeVisible(item.GetType(), label);
    }

    /// <summary>
    /// A waypoint is shown when its kind is shown, or when it is one of the selected waypoints.
    /// </summary>
    public bool IsNodeVisible(Node node, List<Node> selected)
    {
        return IsVisible(node, false) || (selected != null && selected.Contains(node));
    }

    /// <summary>
    /// A contract is shown when its anchor lies in the area; with a point, when the point lies in
    /// the contract's bounds.
    /// </summary>
    public bool IsItemVisible(TradeContract contract, RectangleF area, bool label, SphericalGeoMath.GeoPoint point)
    {
        if (!IsTypeVisible(contract.GetType(), label))
            return false;
        if (point == null)
            return area.Contains(contract.Anchor);
        return contract.GetBounds().Contains((float)point.Longitude, (float)point.Latitude);
    }

    /// <summary>
    /// Keeps the map centre on the map.
    /// </summary>
    public void ClampScrollOffset()
    {
        map.Center = map.ClampCenter(map.Center);
    }

    /// <summary>
    /// The tile underlay of the tile map kinds, with the tile source's notice in the corner.
    /// </summary>
    public void Render(Graphics graphics)
    {
        TileGrid grid = new TileGrid(map.Resolution, map.Center, map.ClientSize.Width, map.ClientSize.Height, map, this, theme.MapKind, OnlineTile.Provider.Default);
        grid.Draw(graphics, 1f);
        using (StringFormat format = new StringFormat { LineAlignment = StringAlignment.Far, Alignment = StringAlignment.Far })
        {
            graphics.DrawString(grid.GetCopyright(), SystemFonts.DefaultFont, theme.MapKind == MapStyleConfig.MapType.SatelliteMap ? Brushes.White : Brushes.Black, map.ClientRectangle, format);
        }
    }

    /// <summary>
    /// The plain map: the latitude/longitude grid when the style shows it, one line every
    /// GridStep degrees.
    /// </summary>
    public void Draw(Graphics graphics)
    {
        if (theme == null || !theme.ShowGrid)
            return;
        RectangleF view = map.ViewBounds;
        double step = GridStep(view.Width);
        using (Pen pen = new Pen(Color.Gray, 1f) { DashStyle = DashStyle.Dot })
        {
            for (double longitude = Math.Ceiling(view.Left / step) * step; longitude <= view.Right; longitude += step)
                graphics.DrawLine(pen, map.WorldToScreen(longitude, view.Top), map.WorldToScreen(longitude, view.Bottom));
            for (double latitude = Math.Ceiling(view.Top / step) * step; latitude <= view.Bottom; latitude += step)
                graphics.DrawLine(pen, map.WorldToScreen(view.Left, latitude), map.WorldToScreen(view.Right, latitude));
        }
    }

    private static double GridStep(double span)
    {
        foreach (double step in new[] { 0.25, 0.5, 1.0, 2.0, 5.0, 10.0, 15.0, 30.0 })
        {
            if (span / step <= 12.0)
                return step;
        }
        return 45.0;
    }

    /// <summary>
    /// The layers over the underlay, bottom to top: own tracks and trail, facilities and waypoints
    /// in view, simulator sessions, the flight plan (its waypoints named while the ledger shows),
    /// the links made in the link editor, the procedure route, the processing rings, and the name of the facility under the mouse.
    /// </summary>
    public void DrawLayers(Graphics graphics, PointD mouse, List<List<SphericalGeoMath.GeoPoint>> ownTracks, List<SphericalGeoMath.GeoPoint> trail, List<ProcessingOptions> processingItems, bool ledgerVisible)
    {
        graphics.SmoothingMode = SmoothingMode.AntiAlias;
        if (ownTracks != null)
        {
            foreach (List<SphericalGeoMath.GeoPoint> track in ownTracks)
                DrawPath(graphics, track?.Select(p => map.WorldToScreen(p.Longitude, p.Latitude)), Color.Red, 2f);
        }
        DrawPath(graphics, trail?.Select(p => map.WorldToScreen(p.Longitude, p.Latitude)), Color.Orange, 1f);

        List<MapItem> items = appContext.Session?.Metadata?.Query(map.ViewBounds) ?? new List<MapItem>();
        Facility hovered = null;
        Point mousePoint = map.WorldToScreen(mouse.X, mouse.Y);
        foreach (Facility facility in items.OfType<Facility>())
        {
            if (!IsVisible(facility, false))
                continue;
            Point point = map.WorldToScreen(facility.Longitude, facility.Latitude);
            DrawSquare(graphics, point, FacilitySize, Color.DodgerBlue);
            if (IsVisible(facility, true))
                DrawName(graphics, facility.Key, point, Color.DodgerBlue);
            if (Math.Abs(point.X - mousePoint.X) <= HoverDistance && Math.Abs(point.Y - mousePoint.Y) <= HoverDistance)
                hovered = facility;
        }
        foreach (Node node in items.OfType<Node>())
        {
            if (!IsVisible(node, false))
                continue;
            Point point = map.WorldToScreen(node.Longitude, node.Latitude);
            DrawTriangle(graphics, point, NodeSize, Color.Teal);
            if (IsVisible(node, true))
                DrawName(graphics, node.Name, point, Color.Teal);
        }

        if (client?.Sessions != null && IsTypeVisible(typeof(ServiceClient.Session), false))
        {
            foreach (ServiceClient.Session session in client.Sessions.Values)
                DrawSquare(graphics, map.WorldToScreen(session.Longitude, session.Latitude), NodeSize, Color.Yellow);
        }

        List<RouteStep> legs = FlightPlanController.Instance.FlightPlan?.Legs;
        if (legs != null)
        {
            List<MapItem> places = legs.Where(leg => leg.Place != null).Select(leg => leg.Place).ToList();
            DrawRoute(graphics, places, Color.Magenta, ledgerVisible);
        }

        if (linkEditor != null)
        {
            lock (linkEditor.Links)
            {
                foreach (SourcePair link in linkEditor.Links)
                    DrawPath(graphics, new[] { map.WorldToScreen(link.First.bD, link.First.Ev), map.WorldToScreen(link.Second.bD, link.Second.Ev) }, Color.White, 1f);
            }
        }

        if (Routes != null)
            DrawRoute(graphics, RouteHelpers.GetConnectedNodes(Routes.ToArray()).Cast<MapItem>().ToList(), Color.LimeGreen, true);

        if (processingItems != null)
        {
            foreach (ProcessingOptions options in processingItems.Where(x => x.Source != null))
            {
                Point point = map.WorldToScreen(options.Source.bD, options.Source.Ev);
                using (Pen pen = new Pen(Color.Cyan, 2f))
                    graphics.DrawEllipse(pen, point.X - FacilitySize, point.Y - FacilitySize, FacilitySize * 2, FacilitySize * 2);
            }
        }

        if (hovered != null)
            DrawName(graphics, hovered.Label ?? hovered.Key, map.WorldToScreen(hovered.Longitude, hovered.Latitude), Color.Black);
    }

    /// <summary>
    /// A line through the places in order, a dot on each, and each place's name when named is set.
    /// </summary>
    private void DrawRoute(Graphics graphics, List<MapItem> places, Color color, bool named)
    {
        List<Point> points = places.Select(place => map.WorldToScreen(place.bD, place.Ev)).ToList();
        DrawPath(graphics, points, color, 2f);
        for (int i = 0; i < points.Count; i++)
        {
            using (SolidBrush brush = new SolidBrush(color))
                graphics.FillEllipse(brush, points[i].X - NodeSize / 2, points[i].Y - NodeSize / 2, NodeSize, NodeSize);
            if (named)
                DrawName(graphics, (places[i] as Node)?.Name ?? (places[i] as Facility)?.Key, points[i], color);
        }
    }

    private static void DrawPath(Graphics graphics, IEnumerable<Point> points, Color color, float width)
    {
        Point[] array = points?.ToArray();
        if (array == null || array.Length < 2)
            return;
        using (Pen pen = new Pen(color, width))
            graphics.DrawLines(pen, array);
    }

    private static void DrawSquare(Graphics graphics, Point point, int size, Color color)
    {
        using (SolidBrush brush = new SolidBrush(color))
            graphics.FillRectangle(brush, point.X - size / 2, point.Y - size / 2, size, size);
    }

    private static void DrawTriangle(Graphics graphics, Point point, int size, Color color)
    {
        Point[] corners = { new Point(point.X, point.Y - size), new Point(point.X - size, point.Y + size / 2), new Point(point.X + size, point.Y + size / 2) };
        using (SolidBrush brush = new SolidBrush(color))
            graphics.FillPolygon(brush, corners);
    }

    private static void DrawName(Graphics graphics, string name, Point point, Color color)
    {
        if (string.IsNullOrEmpty(name))
            return;
        using (SolidBrush brush = new SolidBrush(color))
            graphics.DrawString(name, SystemFonts.DefaultFont, brush, point.X + FacilitySize, point.Y - FacilitySize);
    }
}
