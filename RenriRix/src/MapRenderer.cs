/*
 * Draws one frame of an aviation map onto a caller's Graphics and passes geographic primitives to
 * a MapRenderer2 built on the same MapControl. DrawMap queries map objects inside an enlarged
 * rectangle and sends each one by runtime type to a Draw method. It then adds the label layers,
 * flight plan, procedure, overlay lines, user aircraft and screen panels in a fixed order, so
 * later items paint over earlier ones. IsVisible and IsLineVisible turn types into display-setting
 * keys and compare ZoomLevel with thresholds read for the current Ap. SetMap and ApplySettings
 * must run before DrawMap, which reads mapData and Display throughout.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using NLog;
using GeoPoint = CoordinateFormatter.GeoPoint;
using LabelShape = MapRenderer2.LabelShape;
using ProjectionKind = CoordinateFormatter.ProjectionKind;

/// <summary>
/// 绘制地图
/// </summary>
internal class MapRenderer
{
    /// <summary>
    /// Icon sizes in pixels; the ring sizes are passed as radii to the ring drawing.
    /// </summary>
    private static readonly int AircraftIconSize = Module1.ww<int>(1414009568u);
    /// <summary>
    /// Every bitmap in the airport icon table is scaled to this square size in InitAirportIcons,
    /// whatever source symbol it comes from, so all traffic and label icons share one size.
    /// </summary>
    private static readonly int AirportIconSize = 20;
    private static readonly int IlsRingSize = 50;
    /// <summary>
    /// GetLabelOffset returns NdbRingSize for the az navaid kind and for idents ending in ".NDB".
    /// It returns VorRingSize for the dWA and NNb kinds and for ".TACAN" idents, and IlsRingSize
    /// for the Qfb kind and for ".ILS" idents.
    /// </summary>
    private static readonly int NdbRingSize = 6500;
    private static readonly int VorRingSize = 3500;

    #region 变量和属性

    /// <summary>
    /// The five shared objects are taken from their gD members when the renderer is constructed.
    /// appConfig supplies the spatial query and airport table under ojB.dEA, the route, navaid and
    /// grid tables under saB.w6b, and the qAB switches read during DrawMap. The three layers
    /// provide the label lists that DrawLabels walks.
    /// </summary>
    private readonly AppConfig appConfig = AppConfig.gD;
    private readonly ObjectProvider objectProvider = ObjectProvider.gD;
    private readonly TextLayer textLayer = TextLayer.gD;
    private readonly SymbolLayer symbolLayer = SymbolLayer.gD;
    private readonly LineLayer lineLayer = LineLayer.gD;

    /// <summary>
    /// Used for an empty grid matrix, null traffic entries and route tracks that cannot be turned
    /// into points. In each case the message is logged and drawing goes on with the next item.
    /// </summary>
    private readonly Logger logger = LogManager.GetLogger("WeatherMapDrawing");

    /// <summary>
    /// Replaced only through SetMap. DrawMap reads its values by key each frame. Its dK flag gates
    /// the aircraft drawing methods, which return without drawing while dK is false.
    /// </summary>
    private MapData mapData;
    private readonly ParentView parentView;
    private readonly OverlayLayer overlayLayer;
    private readonly MapControl mapControl;
    private readonly MapRenderer2 renderer;
    /// <summary>
    /// Null until InitAircraftIcon runs from Refresh or Configure. DrawUserAircraft and the user
    /// aircraft label both return early while it is null.
    /// </summary>
    private Bitmap aircraftIcon;
    /// <summary>
    /// The icon table is keyed first by one of four metar icon color names, then by a group name,
    /// then by an integer. It is built whole by InitAirportIcons and indexed only in
    /// GetAirportIcon. Traffic and label drawing return early while it is still null.
    /// </summary>
    private Dictionary<string, Dictionary<string, Dictionary<int, Bitmap>>> airportIcons;
    /// <summary>
    /// These four values are the arguments for RqB.bya. Configure replaces all four and rebuilds
    /// the aircraft icon. Refresh rebuilds the icon from whatever values are stored at that time.
    /// </summary>
    private string symbolName;
    private string symbolVariant;
    /// <summary>
    /// Cache for DrawTargetArrow: the last bitmap together with the size and position it was built
    /// for. Only one bitmap is kept, so alternating between two sizes or positions rebuilds it
    /// every time.
    /// </summary>
    private int cachedArrowSize;
    private Bitmap cachedArrow;
    private double cachedArrowLatitude;
    private double cachedArrowLongitude;
    /// <summary>
    /// Names of the routes already drawn. DrawRouteLabel fills this list, and DrawLabels clears it
    /// at the start of each call, so the list never spans two layers.
    /// </summary>
    private readonly List<string> drawnRoutes;
    /// <summary>
    /// Set from outside through the properties below and handed unchanged to DrawProcedure each
    /// frame. A null route, or a null or empty group list, skips the procedure entirely.
    /// </summary>
    private Measurements.RouteEnd currentRoute;
    private List<Markers> routeGroups;
    private DisplaySettings display;

    /// <summary>
    /// 航空代表符号内部偏置X轴
    /// </summary>
    private int symbolX = 16;

    /// <summary>
    /// 航空代表符号内部偏置Y轴
    /// </summary>
    private int symbolY = 4;

    /// <summary>
    /// 当前地图缩放级别
    /// </summary>
    private int zoomLevel = 1;

    /// <summary>
    /// Compared against every threshold from GetZoomThreshold. Most elements need ZoomLevel at or
    /// above their threshold. The target arrow and hover labels also use an upper limit.
    /// </summary>
    public int ZoomLevel
    {
        get { return zoomLevel; }
        set { zoomLevel = value; }
    }

    public Measurements.RouteEnd CurrentRoute
    {
        get { return currentRoute; }
        set { currentRoute = value; }
    }

    public List<Markers> RouteGroups
    {
        get { return routeGroups; }
        set { routeGroups = value; }
    }

    /// <summary>
    /// The private setter leaves ApplySettings as the only way to replace the settings. Every
    /// threshold, font size, text and color lookup in this class reads through Display.
    /// </summary>
    public DisplaySettings Display
    {
        get { return display; }
        private set { display = value; }
    }

    #endregion

    #region 构造

    /// <summary>
    /// 根据依赖注入的类来构造
    /// </summary>
    /// <param name="parent">父视图</param>
    /// <param name="control">地图控件</param>
    /// <param name="overlay">覆盖层</param>
    public MapRenderer(ParentView parent, MapControl control, OverlayLayer overlay)
    {
        // The injected objects are stored as given. The MapRenderer2 is built here on the same
        // control that DrawMap uses for cursor and TV lookups.
        parentView = parent;
        overlayLayer = overlay;
        mapControl = control;
        renderer = new MapRenderer2(control);
        // Created once and reused for the life of the renderer. DrawLabels clears it instead of
        // replacing it.
        drawnRoutes = new List<string>();
    }

    #endregion

    #region 公用方法

    /// <summary>
    /// 设置地图数据
    /// </summary>
    public void SetMap(MapData data)
    {
        // Only stores the reference, without rebuilding icons. A map set before the first
        // ApplySettings therefore still has null icon fields until Refresh runs.
        mapData = data;
    }

    /// <summary>
    /// 设置显示配置
    /// </summary>
    public void ApplySettings(DisplaySettings settings)
    {
        // Display is assigned before Refresh because InitAirportIcons reads its border colors
        // through GetColor, and GetColor looks them up in Display.
        Display = settings;
        Refresh();
    }

    /// <summary>
    /// 数据绘制前初始化绘图位图资源
    /// </summary>
    public void Refresh()
    {
        // Both icon sets are rebuilt, so changed colors or symbol settings take effect from the
        // next frame drawn.
        InitAircraftIcon();
        InitAirportIcons();
    }

    /// <summary>
    /// 设置飞机代表符号
    /// </summary>
    public void Configure(string name, int x, int y, string variant)
    {
        // All four symbol fields are replaced together, so symbolX and symbolY lose their starting
        // values of 16 and 4. Only the aircraft icon is rebuilt; the airport table stays as it
        // was.
        symbolName = name;
        symbolX = x;
        symbolY = y;
        symbolVariant = variant;
        InitAircraftIcon();
    }

    #endregion

    #region 内部方法

    /// <summary>
    /// 初始化飞机代表符号位图
    /// </summary>
    private void InitAircraftIcon()
    {
        // The symbol bitmap is scaled to an AircraftIconSize square and stored. DrawUserAircraft
        // passes this stored bitmap through ImageScaler.sGA and DrawBitmapAt each time it draws,
        // so the symbol is loaded only here.
        Bitmap bitmap = RqB.bya((RqB.zRb)0, symbolName, symbolX, symbolY, symbolVariant);
        aircraftIcon = ImageScaler.cPd(bitmap, AircraftIconSize, AircraftIconSize);
    }

    /// <summary>
    /// 初始化机场类型绘图资源
    /// </summary>
    private void InitAirportIcons()
    {
        // The table is filled in a local variable and assigned to airportIcons only after all four
        // colors are complete. Readers therefore see either the previous table or the whole new
        // one, never a partial one.
        Dictionary<string, Dictionary<string, Dictionary<int, Bitmap>>> icons = new Dictionary<string, Dictionary<string, Dictionary<int, Bitmap>>>();
        string[] colorNames = new string[]
        {
            "color_metar_icon_white",
            "color_metar_icon_yellow",
            "color_metar_icon_cyan",
            "color_metar_icon_green"
        };
        // Each color gets the same five groups; only the border color passed to ImageScaler.sGA
        // differs. Every bitmap goes through three steps: RqB.bya with a symbol name and two
        // integers, scaling to AirportIconSize, then sGA with the border color.
        for (int i = 0; i < colorNames.Length; i++)
        {
            string colorName = colorNames[i];
            // The border color key is built from the color name, giving keys like
            // "color_metar_icon_border_color_metar_icon_white_day".
            Color border = GetColor("color_metar_icon_border_" + colorName + "_day");
            Dictionary<string, Dictionary<int, Bitmap>> groups = new Dictionary<string, Dictionary<int, Bitmap>>();
            Dictionary<int, Bitmap> group = new Dictionary<int, Bitmap>();
            // Group big_airport has a single entry, key 0, from the "arprt" symbol. GetAirportIcon
            // returns it whenever no other rule matches.
            Bitmap bitmap = RqB.bya((RqB.zRb)0, "arprt", 0, 0, null);
            bitmap = ImageScaler.cPd(bitmap, AirportIconSize, AirportIconSize);
            bitmap = ImageScaler.sGA(bitmap, border);
            group.Add(0, bitmap);
            groups.Add("big_airport", group);
            // Group civil_1 holds keys 1, 2 and 4, made from "civil_1" with second integers 1, 2
            // and 4. GetAirportIcon uses these for categories 0 and 2, and key 1 also for idents
            // with a positive Cod entry.
            group = new Dictionary<int, Bitmap>();
            bitmap = RqB.bya((RqB.zRb)0, "civil_1", 0, 1, null);
            bitmap = ImageScaler.cPd(bitmap, AirportIconSize, AirportIconSize);
            bitmap = ImageScaler.sGA(bitmap, border);
            group.Add(1, bitmap);
            bitmap = RqB.bya((RqB.zRb)0, "civil_1", 0, 2, null);
            bitmap = ImageScaler.cPd(bitmap, AirportIconSize, AirportIconSize);
            bitmap = ImageScaler.sGA(bitmap, border);
            group.Add(2, bitmap);
            bitmap = RqB.bya((RqB.zRb)0, "civil_1", 0, 4, null);
            bitmap = ImageScaler.cPd(bitmap, AirportIconSize, AirportIconSize);
            bitmap = ImageScaler.sGA(bitmap, border);
            group.Add(4, bitmap);
            groups.Add("civil_1", group);
            // Group civil_2 holds only key 1, built from the "military_1" symbol. GetAirportIcon
            // returns it for category 1 with size 1.
            group = new Dictionary<int, Bitmap>();
            bitmap = RqB.bya((RqB.zRb)0, "military_1", 1, 1, null);
            bitmap = ImageScaler.cPd(bitmap, AirportIconSize, AirportIconSize);
            bitmap = ImageScaler.sGA(bitmap, border);
            group.Add(1, bitmap);
            groups.Add("civil_2", group);
            // Group military_1 holds keys 2, 3 and 4, made from "civil_1" and twice from
            // "heliport". GetAirportIcon uses them for category 1 with size 2, size 3, and size 4
            // or more.
            group = new Dictionary<int, Bitmap>();
            bitmap = RqB.bya((RqB.zRb)0, "civil_1", 1, 2, null);
            bitmap = ImageScaler.cPd(bitmap, AirportIconSize, AirportIconSize);
            bitmap = ImageScaler.sGA(bitmap, border);
            group.Add(2, bitmap);
            bitmap = RqB.bya((RqB.zRb)0, "heliport", 1, 3, null);
            bitmap = ImageScaler.cPd(bitmap, AirportIconSize, AirportIconSize);
            bitmap = ImageScaler.sGA(bitmap, border);
            group.Add(3, bitmap);
            bitmap = RqB.bya((RqB.zRb)0, "heliport", 1, 4, null);
            bitmap = ImageScaler.cPd(bitmap, AirportIconSize, AirportIconSize);
            bitmap = ImageScaler.sGA(bitmap, border);
            group.Add(4, bitmap);
            groups.Add("military_1", group);
            // Group military_2 holds key 0. GetAirportIcon returns it for kind 1 when no Cod
            // override applies, before the category is looked at.
            group = new Dictionary<int, Bitmap>();
            bitmap = RqB.bya((RqB.zRb)0, "civil_1", 2, 0, null);
            bitmap = ImageScaler.cPd(bitmap, AirportIconSize, AirportIconSize);
            bitmap = ImageScaler.sGA(bitmap, border);
            group.Add(0, bitmap);
            groups.Add("military_2", group);
            icons.Add(colorName, groups);
        }
        airportIcons = icons;
    }

    /// <summary>
    /// 获取配置中的最小绘制级别
    /// </summary>
    public int GetZoomThreshold(string key)
    {
        // Thresholds are stored per Ap. The outer lookup uses Display.Ap.ToString(), so changing
        // Ap switches every zoom threshold at once. GetFontSize, GetText and GetColor follow the
        // same two-level pattern with the elb, eui and euh tables.
        return Display.B2[Display.Ap.ToString()][key];
    }

    /// <summary>
    /// 获取配置中的字体大小
    /// </summary>
    public float GetFontSize(string key)
    {
        return Display.elb[Display.Ap.ToString()][key];
    }

    /// <summary>
    /// 获取配置中的多语言文本
    /// </summary>
    private string GetText(string key)
    {
        return Display.eui[Display.Ap.ToString()][key];
    }

    /// <summary>
    /// 获取配置中的颜色值
    /// </summary>
    public Color GetColor(string key)
    {
        // Every color in this class comes through here, including the icon border colors. Display
        // must therefore be set before InitAirportIcons runs.
        return Display.euh[Display.Ap.ToString()][key];
    }

    /// <summary>
    /// 当前显示模式是否显示经纬度网格
    /// </summary>
    private bool ShowsGrid()
    {
        // This grid switch is read per Ap from appConfig rather than from Display. DrawMap also
        // needs ZoomLevel at or above earth_sector_maker_level before it draws the grid.
        return appConfig.qAB.bND.T3b[Display.Ap.ToString()];
    }

    /// <summary>
    /// 当前显示模式是否显示网格高度
    /// </summary>
    private bool ShowsGridElevations()
    {
        // Checked inside DrawLatLonGrid after the lines are drawn. When it is false, or ZoomLevel
        // is below matrix_level, only the lines appear.
        return appConfig.qAB.bND.gs[Display.Ap.ToString()];
    }

    /// <summary>
    /// 地图绘制
    /// </summary>
    public void DrawMap(Graphics graphics, bg center, List<GeoPoint> headingLine, List<GeoPoint> fenceMarks, bool showFlightPlan)
    {
        // High-quality smoothing is set on the caller's Graphics before anything is drawn. It
        // applies to every primitive in this frame and remains set after the method returns.
        graphics.SmoothingMode = SmoothingMode.HighQuality;
        Point cursor = mapControl.PointToClient(Cursor.Position);
        // Builds a rectangle of 600 by 600 pixels around the cursor in map coordinates. The screen
        // Y offsets are reversed because screen Y grows downward while latitude grows upward. Only
        // traffic inside this rectangle gets its departure and arrival lines.
        bg cursorTopLeft = mapControl.eio(cursor.X - 300, cursor.Y + 300);
        // The two eio results are read once per frame. The rectangle built from them limits
        // departure and arrival lines for traffic and for attached labels.
        bg cursorBottomRight = mapControl.eio(cursor.X + 300, cursor.Y - 300);
        // X and width come from the exi values of the two eio results; Y and height come from
        // their bp values.
        RectangleF cursorArea = new RectangleF((float)cursorTopLeft.exi, (float)cursorTopLeft.bp, (float)(cursorBottomRight.exi - cursorTopLeft.exi), (float)(cursorBottomRight.bp - cursorTopLeft.bp));
        // RectangleF is a struct, so viewArea is a copy. Enlarging it leaves mapControl.TV
        // unchanged, and the traffic, label and grid code below still test against the unenlarged
        // TV.
        RectangleF viewArea = mapControl.TV;
        // Enlarges the visible area by 30 map units on every side, so objects near the edge are
        // still returned by the spatial query and drawn where they cross into view.
        viewArea.X -= 30f;
        viewArea.Y -= 30f;
        viewArea.Width += 60f;
        viewArea.Height += 60f;
        // These lists are shared by all flight-plan, annotation and procedure drawing in this
        // frame, so each fix and annotation is drawn once even when several sources refer to it.
        List<Annotation> drawnAnnotations = new List<Annotation>();
        // Both lists live only for this call. Each new frame starts with no fixes or annotations
        // marked as drawn.
        List<FixInfo> drawnFixes = new List<FixInfo>();
        // These values are read from mapData once per frame. maximumHeading and currentHeading are
        // passed in the latitude and longitude positions of DrawTargetArrow, DrawUserAircraft and
        // the user label. terrainAltitudeMeters is passed in the rotation position of
        // DrawUserAircraft.
        double maximumHeading = mapData.bol("fly_maximum_heading");
        double currentHeading = mapData.bol("fly_current_heading");
        bool fenceActive = mapData.BGc("fly_fence_active");
        double fenceRadius = mapData.bol("fly_fence_radius");
        double centerAirportDistance = mapData.bol("center_airport_distance");
        double heightMetersAboveEarth = mapData.bol("pos_height_meters_above_earth");
        double terrainAltitudeMeters = mapData.bol("terrain_altitude_meters");
        double multiplayerCount = mapData.bol("multiplayer_player_count");
        // The grid is drawn first, so every later element is painted over it.
        if (ShowsGrid() && ZoomLevel >= GetZoomThreshold("earth_sector_maker_level"))
        {
            DrawLatLonGrid(graphics);
        }
        if (showFlightPlan && ZoomLevel >= GetZoomThreshold("flight_plan_path_name_level"))
        {
            // Spb returns the fix lists for the TOP and BOTTOM roles. Both lists are fetched
            // before any drawing so the departure loop can test membership in the arrival list.
            List<FixInfo> departureFixes = objectProvider.Spb(parentView, Markers.MarkerRole.TOP, false);
            List<FixInfo> arrivalFixes = objectProvider.Spb(parentView, Markers.MarkerRole.BOTTOM, false);
            // Departure fixes are drawn first. A fix that is also in the arrival list gets the
            // combined "DEP/ARR " prefix here and is then skipped in the arrival loop.
            foreach (FixInfo fix in departureFixes)
            {
                DrawFixPoint(graphics, fix, true);
                drawnFixes.Add(fix);
                if (ZoomLevel >= GetZoomThreshold("flight_plan_poi_name_level"))
                {
                    DrawFixName(graphics, fix, true, arrivalFixes.Contains(fix) ? "DEP/ARR " : "DEP ");
                }
            }
            // Every fix drawn in these two loops goes into drawnFixes, so the annotation and
            // procedure passes do not draw it again. Arrival names use
            // color_atc_point_font_color_search_result as their threshold key, while departure
            // names use flight_plan_poi_name_level.
            foreach (FixInfo fix in arrivalFixes)
            {
                if (!drawnFixes.Contains(fix))
                {
                    DrawFixPoint(graphics, fix, true);
                    drawnFixes.Add(fix);
                    if (ZoomLevel >= GetZoomThreshold("color_atc_point_font_color_search_result"))
                    {
                        DrawFixName(graphics, fix, true, "ARR ");
                    }
                }
            }
        }
        // The spatial query runs on the enlarged viewArea. The type tests below form an if/else
        // chain, so an object that matches an earlier test never reaches a later branch.
        List<MapObject> mapObjects = appConfig.ojB.dEA.PT(viewArea);
        foreach (MapObject mapObject in mapObjects)
        {
            // Tracks need only object-level visibility here. DrawTrack decides on its own whether
            // to draw their names.
            if (mapObject is TrackItem track)
            {
                if (IsVisible(mapObject, false))
                {
                    DrawTrack(graphics, track);
                }
            }
            else if (mapObject is FixInfo fixInfo)
            {
                // Annotations are considered only when the fix has a Ks list and ZoomLevel reaches
                // flight_plan_term_name_level. The fix itself is handled further below in either
                // case.
                if (fixInfo.Ks != null && ZoomLevel >= GetZoomThreshold("flight_plan_term_name_level"))
                {
                    // Annotations are only drawn when at least one of the triangle or arrow
                    // direction settings is on; when both are off, only the fix itself is
                    // considered below.
                    if ((int)Display.IBA["flight_plan_fly_dir_trangle_level"] != 0 || (int)Display.IBA["flight_plan_fly_dir_arraw_level"] != 0)
                    {
                        foreach (Annotation annotation in fixInfo.Ks)
                        {
                            // An annotation can be referenced by both of its end fixes. The
                            // drawnAnnotations check keeps it from being drawn twice.
                            if (!drawnAnnotations.Contains(annotation) && IsLineVisible(annotation, false))
                            {
                                DrawAnnotationLine(graphics, annotation, false);
                                drawnAnnotations.Add(annotation);
                                // Label visibility is computed once per annotation. It is reused
                                // for the line text and for both end names, and each of these also
                                // has its own zoom threshold.
                                bool labelVisible = IsLineVisible(annotation, true);
                                if (labelVisible && ZoomLevel >= GetZoomThreshold("flight_plan_fly_dir_time_level"))
                                {
                                    DrawAnnotationText(graphics, annotation);
                                }
                                // Both ends of an annotation are drawn as plain fixes, even when
                                // the fix they belong to would be hidden by its own zoom level.
                                // They are added to drawnFixes so they are not drawn again.
                                if (!drawnFixes.Contains(annotation.P1b))
                                {
                                    DrawFixPoint(graphics, annotation.P1b, false);
                                    drawnFixes.Add(annotation.P1b);
                                    if (labelVisible && ZoomLevel >= GetZoomThreshold("flight_plan_icon_level"))
                                    {
                                        DrawFixName(graphics, annotation.P1b, false, null);
                                    }
                                }
                                if (!drawnFixes.Contains(annotation.kbc))
                                {
                                    DrawFixPoint(graphics, annotation.kbc, false);
                                    drawnFixes.Add(annotation.kbc);
                                    if (labelVisible && ZoomLevel >= GetZoomThreshold("flight_plan_fly_dir_poi_level"))
                                    {
                                        DrawFixName(graphics, annotation.kbc, false, null);
                                    }
                                }
                            }
                        }
                    }
                }
                // Skipped when the fix was already drawn as a flight-plan fix or as an annotation
                // end, so a fix never gets two crosshairs or two names.
                if (IsVisible(fixInfo, false) && !drawnFixes.Contains(fixInfo))
                {
                    // A fix drawn at this point is not added to drawnFixes. That list carries only
                    // flight-plan fixes and annotation ends into the later procedure pass.
                    DrawFixPoint(graphics, fixInfo, false);
                    if (IsVisible(fixInfo, true))
                    {
                        DrawFixName(graphics, fixInfo, false, null);
                    }
                }
            }
            else if (mapObject is Marker marker)
            {
                // Markers with kind 4 are never drawn here.
                if (IsVisible(mapObject, false) && (int)marker.Ci != 4)
                {
                    // DrawMarker picks the shape from the marker's flags, and DrawMarkerLabel uses
                    // an offset that matches that shape.
                    DrawMarker(graphics, marker);
                    if (IsVisible(marker, true))
                    {
                        DrawMarkerLabel(graphics, marker);
                    }
                }
            }
            else if (mapObject is CrossItem cross)
            {
                if (IsVisible(mapObject, false))
                {
                    DrawCross(graphics, cross);
                    if (IsVisible(cross, true))
                    {
                        DrawCrossLabel(graphics, cross);
                    }
                }
            }
            else if (mapObject is FixItem fixItem)
            {
                if (IsVisible(mapObject, false))
                {
                    DrawFixItem(graphics, fixItem);
                    if (IsVisible(fixItem, true))
                    {
                        DrawFixItemLabel(graphics, fixItem);
                    }
                }
            }
            else if (mapObject is DotItem dot)
            {
                if (IsVisible(mapObject, false))
                {
                    DrawDot(graphics, dot);
                    if (IsVisible(dot, true))
                    {
                        DrawDotLabel(graphics, dot);
                    }
                }
            }
            else if (mapObject is Airport airport)
            {
                // Apron, taxiway, taxi sign and taxiway-name drawing all share the TextItem
                // visibility setting.
                if (IsVisible(typeof(TextItem), false))
                {
                    // Each apron is drawn from its rdA vertex list. Entries with a null list are
                    // skipped, and a null cYD skips aprons altogether.
                    if (airport.cYD != null)
                    {
                        foreach (mhA apron in airport.cYD)
                        {
                            if (apron.rdA != null)
                            {
                                DrawApron(graphics, apron.rdA);
                            }
                        }
                    }
                    if (airport.rJb != null)
                    {
                        // Taxiway lines come before the signs, names and reference marker, so
                        // those appear on top. Signs need typical_level; names and the reference
                        // marker need the TextItem label setting.
                        DrawTaxiways(graphics, airport);
                        if (airport.EM != null && ZoomLevel >= GetZoomThreshold("typical_level"))
                        {
                            DrawTaxiSigns(graphics, airport.EM);
                        }
                        if (IsVisible(typeof(TextItem), true))
                        {
                            DrawTaxiwayNames(graphics, airport.rJb);
                            if (airport.Dj != null)
                            {
                                DrawReferenceMarker(graphics, airport.Dj);
                            }
                        }
                    }
                }
                if (IsVisible(typeof(AircraftItem), false))
                {
                    if (airport.vcB != null)
                    {
                        foreach (AircraftItem runway in airport.vcB)
                        {
                            // Runway end points are placed by projecting from the runway centre
                            // along its heading: half the length forward and a third of the length
                            // backward. The parking lines below use the reverse split of a third
                            // forward and half backward.
                            GeoPoint primaryEnd = CoordinateFormatter.P0b(runway.Lj, runway.Hz, (double)runway.yh, (double)(runway.QjA / 2f), (ProjectionKind)1);
                            GeoPoint secondaryEnd = CoordinateFormatter.P0b(runway.Lj, runway.Hz, (double)runway.yh, (double)(-runway.QjA / 3f), (ProjectionKind)1);
                            // Cones need the heliport_rotore setting and its zoom level. The
                            // points and headings computed for them are kept so the info text
                            // below uses the same positions.
                            if ((int)Display.IBA["heliport_rotore"] != 0 && ZoomLevel >= GetZoomThreshold("heliport_rotore_level"))
                            {
                                GeoPoint secondaryPoint = null;
                                GeoPoint primaryPoint = null;
                                double secondaryHeading = 0.0;
                                double primaryHeading = 0.0;
                                // Each approach cone is drawn only when that end's value is above
                                // zero. An explicit end coordinate is used when its latitude is
                                // nonzero, otherwise the projected end. An explicit heading is
                                // used when it is nonzero, otherwise the runway heading, turned by
                                // 90 for the primary end.
                                if (runway.Bpd > 0f)
                                {
                                    secondaryPoint = secondaryEnd;
                                    if (runway.l7B != 0.0)
                                    {
                                        secondaryPoint = new GeoPoint(runway.l7B, runway.bJ);
                                    }
                                    secondaryHeading = runway.XnB;
                                    if (secondaryHeading == 0.0)
                                    {
                                        secondaryHeading = runway.yh;
                                    }
                                    // nXA is passed as the cone angle, and DrawApproachCone
                                    // replaces an angle of 0 with 85.
                                    DrawApproachCone(graphics, secondaryPoint, secondaryHeading, runway.nXA);
                                }
                                if (runway.SXB > 0f)
                                {
                                    primaryPoint = primaryEnd;
                                    if (runway.Gmb != 0.0)
                                    {
                                        primaryPoint = new GeoPoint(runway.Gmb, runway.oac);
                                    }
                                    primaryHeading = runway.bFd;
                                    if (primaryHeading == 0.0)
                                    {
                                        primaryHeading = CoordinateFormatter.WE(runway.yh, 90.0);
                                    }
                                    DrawApproachCone(graphics, primaryPoint, primaryHeading, runway.ScB);
                                }
                                // Runway information text needs the setting at value 2 as well as
                                // the zoom level. Value 1 shows only the cones.
                                if ((int)Display.IBA["heliport_rotore_info"] == 2 && ZoomLevel >= GetZoomThreshold("heliport_rotore_info_level"))
                                {
                                    if (runway.Bpd > 0f)
                                    {
                                        // Each end's info text uses the same above-zero test as
                                        // its cone, so it is only drawn with a point the cone step
                                        // has set.
                                        DrawRunwayInfo(graphics, runway.Uab, runway.Bpd, secondaryPoint, secondaryHeading);
                                    }
                                    if (runway.SXB > 0f)
                                    {
                                        DrawRunwayInfo(graphics, runway.OTA, runway.SXB, primaryPoint, primaryHeading);
                                    }
                                }
                            }
                            // Wind marks are drawn for every runway that passes the AircraftItem
                            // visibility check, independent of the cone settings.
                            DrawWind(graphics, runway, primaryEnd, secondaryEnd);
                            if (IsVisible(typeof(AircraftItem), true))
                            {
                                // efd is labelled at the secondary end with the heading yh. dqc is
                                // labelled at the primary end with WE(yh, 270).
                                DrawRunwayLabel(graphics, runway.efd, secondaryEnd.Lj, secondaryEnd.Hz, runway.yh);
                                DrawRunwayLabel(graphics, runway.dqc, primaryEnd.Lj, primaryEnd.Hz, CoordinateFormatter.WE(runway.yh, 270.0));
                            }
                        }
                    }
                    if (airport.ESb != null)
                    {
                        // Helipads are drawn inside the AircraftItem visibility block, so turning
                        // that setting off hides them along with the runways.
                        foreach (ANC helipad in airport.ESb)
                        {
                            DrawHelipad(graphics, helipad);
                        }
                    }
                }
                // Parking lines do not depend on the AircraftItem visibility block. They do read
                // parking_level, the same setting GetVisibilityKey returns for AircraftItem, so a
                // value of 0 hides both.
                if ((int)Display.IBA["parking_level"] != 0 && ZoomLevel >= GetZoomThreshold("parking_level_level") && airport.vcB != null)
                {
                    foreach (AircraftItem runway in airport.vcB)
                    {
                        GeoPoint first = CoordinateFormatter.P0b(runway.Lj, runway.Hz, (double)runway.yh, (double)(runway.QjA / 3f), (ProjectionKind)1);
                        GeoPoint second = CoordinateFormatter.P0b(runway.Lj, runway.Hz, (double)runway.yh, (double)(-runway.QjA / 2f), (ProjectionKind)1);
                        // The first point gets WE(yh, 90) and the second gets yh. DrawParkingLine
                        // turns each heading by WE(heading, 90) again before it draws.
                        DrawParkingLine(graphics, first.Lj, first.Hz, CoordinateFormatter.WE(runway.yh, 90.0));
                        DrawParkingLine(graphics, second.Lj, second.Hz, runway.yh);
                    }
                }
                // The airport cross and code are drawn after the runways, taxiways and aprons, so
                // they sit on top of them.
                if (IsVisible(airport, false))
                {
                    DrawAirportMarker(graphics, airport);
                    if (IsVisible(airport, true))
                    {
                        DrawAirportName(graphics, airport);
                    }
                }
                // Airport text items need the TextItem label setting and are the last things drawn
                // for each airport.
                if (IsVisible(typeof(TextItem), true) && airport.ELC != null)
                {
                    foreach (TextItem textItem in airport.ELC)
                    {
                        DrawTextItem(graphics, textItem);
                    }
                }
            }
        }
        if (IsVisible(typeof(qs), false))
        {
            // H3A is read from appConfig on every frame. Only places whose Ah meets the enlarged
            // viewArea are drawn.
            foreach (qs place in appConfig.qAB.bND.H3A)
            {
                // Places are filtered against the enlarged view area here because they come from a
                // separate list, not from the spatial query used for the other map objects.
                if (viewArea.IntersectsWith(place.Ah))
                {
                    DrawPlaceDot(graphics, place);
                    if (IsVisible(place, true))
                    {
                        DrawPlaceName(graphics, place);
                    }
                }
            }
        }
        if (mapData.WPb != null && IsVisible(typeof(MapData.EHc), false))
        {
            // mapData.WPb is a ConcurrentDictionary. Its Values are enumerated here without a
            // lock, so entries added or removed during the frame may or may not be seen.
            foreach (MapData.EHc traffic in mapData.WPb.Values)
            {
                // A null entry is logged and skipped, so a single bad entry does not stop the
                // traffic pass.
                if (traffic == null)
                {
                    logger.Error("Traffic is null!");
                }
                else if (mapControl.TV.Contains(traffic.KF))
                {
                    // Only traffic whose KF lies in the unenlarged TV reaches this call. Aircraft
                    // in the 30-unit margin are skipped even though other objects in that margin
                    // are drawn.
                    DrawTrafficAircraft(graphics, traffic, cursorArea, heightMetersAboveEarth);
                    if (IsVisible(traffic, true))
                    {
                        string text = traffic.elv;
                        if (!string.IsNullOrEmpty(traffic.U3))
                        {
                            // The opening bracket is appended without a closing one, so the label
                            // reads "name (value".
                            text = text + " (" + traffic.U3;
                        }
                        // traffic.VE goes into the onGround position. heightMetersAboveEarth is
                        // passed as scale for the hiding test in DrawAircraftLabel.
                        DrawAircraftLabel(graphics, false, traffic.Lj, traffic.Hz, text, traffic.VE, traffic.nD, traffic.fgd, heightMetersAboveEarth, traffic.JHA, traffic.elx);
                    }
                }
            }
        }
        if (IsVisible(typeof(TextLayer), false))
        {
            // The three label layers are drawn in a fixed order: text layer, symbol layer, then
            // line layer. The line layer also draws navaid ranges and weather routes first, so its
            // labels appear above them.
            DrawLabels(graphics, textLayer.emq, mapData.WPb, cursorArea, heightMetersAboveEarth);
        }
        if (IsVisible(typeof(SymbolLayer), false))
        {
            DrawLabels(graphics, symbolLayer.emq, mapData.WPb, cursorArea, heightMetersAboveEarth);
        }
        if (IsVisible(typeof(LineLayer), false))
        {
            DrawNavaidRanges(graphics);
            DrawLabels(graphics, lineLayer.emq, mapData.WPb, cursorArea, heightMetersAboveEarth);
        }
        // The flight plan and the procedure are drawn after the label layers. DrawProcedure adds
        // its fixes to drawnFixes, so it skips fixes already drawn this frame by the flight-plan
        // or annotation passes.
        if (ZoomLevel >= GetZoomThreshold("earth_sector_name_level"))
        {
            DrawFlightPlan(graphics, drawnFixes);
        }
        if (ZoomLevel >= GetZoomThreshold("navigraph_active_change_info_level"))
        {
            DrawProcedure(graphics, CurrentRoute, RouteGroups, drawnFixes);
        }
        // The heading line points come from the caller and are drawn as they are given.
        if (ZoomLevel >= GetZoomThreshold("heading_mark_relative_level"))
        {
            DrawHeadingLine(graphics, headingLine);
        }
        // The target arrow has an upper zoom limit (hI) as well as the lower threshold, unlike
        // most other elements.
        if ((int)Display.IBA["gps_to_target"] == 2 && ZoomLevel >= GetZoomThreshold("gps_to_target_level") && ZoomLevel <= Display.hI)
        {
            DrawTargetArrow(graphics, maximumHeading, currentHeading);
        }
        if (ZoomLevel >= GetZoomThreshold("map_data_relative_level"))
        {
            // EUB runs before the lock is taken and the lines are read. DRb is then locked for the
            // whole drawing loop, so other code that locks the same list waits until drawing ends.
            overlayLayer.EUB();
            lock (overlayLayer.DRb)
            {
                foreach (OverlayLayer.CXd line in overlayLayer.DRb)
                {
                    DrawOverlayLine(graphics, line);
                }
            }
        }
        // The user aircraft is drawn after the overlay lines and all map objects, so it stays
        // above them. Its label is drawn straight after it.
        if (IsVisible(typeof(OverlayLayer.jlA), false))
        {
            DrawUserAircraft(graphics, maximumHeading, currentHeading, terrainAltitudeMeters, fenceMarks);
            if (IsVisible(typeof(OverlayLayer.jlA), true))
            {
                // The user label takes the frame values in fixed positions: fenceActive as
                // onGround, fenceRadius as altitude, centerAirportDistance as flightLevel,
                // heightMetersAboveEarth as scale, multiplayerCount as speed and
                // terrainAltitudeMeters as heading.
                DrawAircraftLabel(graphics, true, maximumHeading, currentHeading, Module1.wn<string>(1202094991u), fenceActive, fenceRadius, centerAirportDistance, heightMetersAboveEarth, multiplayerCount, terrainAltitudeMeters);
            }
        }
        // The weather panel, scale bar, centre position and sim rate are screen-fixed elements,
        // each with its own switch and zoom threshold. Only the hover labels are drawn after them.
        if ((int)Display.IBA["fence_level"] != 0 && ZoomLevel >= GetZoomThreshold("earth_fence_level"))
        {
            DrawWeatherPanel(graphics);
        }
        if (appConfig.qAB.bND.JGA && ZoomLevel >= GetZoomThreshold("center_icon_level"))
        {
            DrawScaleBar(graphics);
        }
        if (appConfig.qAB.bND.s0 && ZoomLevel >= GetZoomThreshold("gps_center_latlng_level"))
        {
            DrawCenterPosition(graphics, center);
        }
        if (appConfig.qAB.bND.etk && ZoomLevel >= GetZoomThreshold("simulationrate_level"))
        {
            DrawSimRate(graphics);
        }
        // Hover labels are drawn only at or below the configured zoom level for the current mode,
        // which is the reverse direction of most other thresholds here.
        if (ZoomLevel <= Display.ABc[Display.Ap.ToString()])
        {
            DrawHoverLabels(graphics);
        }
    }

    /// <summary>
    /// 绘制GPS导航目标指引箭头
    /// </summary>
    private void DrawTargetArrow(Graphics graphics, double latitude, double longitude)
    {
        // When both values are zero, the arrow is anchored at the bp and exi of mapControl.mAc
        // instead.
        if (latitude == 0.0 && longitude == 0.0)
        {
            latitude = mapControl.mAc.bp;
            longitude = mapControl.mAc.exi;
        }
        GeoPoint target = CoordinateFormatter.P0b(latitude, longitude, 263.0, (double)Display.ELb, (ProjectionKind)3);
        // JxA takes longitude first, so both screen conversions pass the second coordinate before
        // the first.
        Point origin = mapControl.JxA(longitude, latitude);
        Point end = mapControl.JxA(target.Hz, target.Lj);
        // The size is the horizontal pixel distance to the projected point, so it grows with zoom.
        // The bitmap is drawn at twice this size, and its top is raised by the size.
        int size = Math.Abs(end.X - origin.X);
        Bitmap bitmap;
        // The tinted, rotated and scaled bitmap is rebuilt only when the size or the position
        // changes, so an unchanged view reuses the cached bitmap.
        if (cachedArrow != null && cachedArrowSize == size && cachedArrowLatitude == latitude && cachedArrowLongitude == longitude)
        {
            bitmap = cachedArrow;
        }
        else
        {
            bitmap = MessageTemplates.d9B;
            bitmap = ImageScaler.sGA(bitmap, GetColor("ar_ndb_label_close"));
            // A rebuild runs three steps: sGA with the ar_ndb_label_close color, sMb with the
            // ynB.cci value for the anchor, then scaling to a square twice the size.
            bitmap = ImageScaler.sMb(bitmap, (float)ynB.cci(latitude, longitude), 0, 0);
            bitmap = ImageScaler.cPd(bitmap, size * 2, size * 2);
            // The new bitmap and the values it was built for are stored together. The next frame
            // can then reuse it only when all three values match exactly.
            cachedArrow = bitmap;
            cachedArrowSize = size;
            cachedArrowLatitude = latitude;
            cachedArrowLongitude = longitude;
        }
        graphics.DrawImage(bitmap, end.X, end.Y - size);
    }

    /// <summary>
    /// 绘制经纬度网格和网格高度
    /// </summary>
    private void DrawLatLonGrid(Graphics graphics)
    {
        // A missing matrix stops the whole grid, lines included, not only the elevation labels.
        if (appConfig.saB.w6b?.iSB == null)
        {
            logger.Info("Latlon matrix is empty.");
            return;
        }
        // The bounds are rounded outward to whole degrees, so the grid covers the full view. A
        // view from 10.3 to 12.6 gives lines at 10, 11, 12 and 13.
        int top = (int)Math.Floor((double)mapControl.TV.Top);
        int left = (int)Math.Floor((double)mapControl.TV.Left);
        int bottom = (int)Math.Ceiling((double)mapControl.TV.Bottom);
        int right = (int)Math.Ceiling((double)mapControl.TV.Right);
        Color color = GetColor("color_latlon_meter_matrix_lines");
        Color lightColor = Color.FromArgb(50, color);
        // One solid line per whole degree from top to bottom at width 2. The lighter dashed lines
        // with alpha 50 sit halfway between, from top + 0.5 while below bottom.
        for (int i = top; i <= bottom; i++)
        {
            renderer.DrawGeodesicLine(graphics, (double)i, (double)left, (double)i, (double)right, color, 2f, DashStyle.Solid);
        }
        for (float lat = top + 0.5f; lat < bottom; lat += 1f)
        {
            renderer.DrawGeodesicLine(graphics, (double)lat, (double)left, (double)lat, (double)right, lightColor, 0.4f, DashStyle.Dash);
        }
        for (int j = left; j <= right; j++)
        {
            renderer.DrawGeodesicLine(graphics, (double)top, (double)j, (double)bottom, (double)j, color, 3f, DashStyle.Solid);
        }
        // This dashed loop steps by 0.5, not 1, so every second dashed line falls on a
        // whole-degree solid line. With left 10 the dashed lines are at 10.5, 11.0, 11.5 and so
        // on.
        for (float lon = left + 0.5f; lon < right; lon += 0.5f)
        {
            renderer.DrawGeodesicLine(graphics, (double)top, (double)lon, (double)bottom, (double)lon, lightColor, 0.8f, DashStyle.Dash);
        }
        if (!ShowsGridElevations() || ZoomLevel < GetZoomThreshold("matrix_level"))
        {
            return;
        }
        // Elevation labels are limited to cells with latitude below 30 and longitude below 150,
        // and are placed every 1 degree of latitude and every 3.2 degrees of longitude.
        for (float lat = top; lat < Math.Min(bottom, 30); lat += 1f)
        {
            for (float lon = left; lon < Math.Min((double)right, 150.0); lon += 3.2f)
            {
                // Matrix cells are 0.4 degree. Latitude 10 gives row (10 + 0.5) / 0.4 = 26, and
                // longitude 3.2 gives column (3.2 + 0.7) / 0.4 = 9.
                int row = (int)((lat + 0.5f) / 0.4);
                int column = (int)((lon + 0.7f) / 0.4);
                // Negative rows or columns are skipped. For example, latitude −1 gives (−1 + 0.5)
                // / 0.4 = −1.25, which the int cast truncates to −1.
                if (row < 0 || column < 0)
                {
                    continue;
                }
                byte value = appConfig.saB.w6b.iSB[row][column];
                // The byte value 255 marks a cell without elevation, and such cells are skipped.
                if (value != 255)
                {
                    // The stored byte is offset by 127 and scaled by 100 before conversion; a byte
                    // of 130 gives 300. The configured offset Q6A is then added.
                    double elevation = JLb.c4B((value - 127) * 100) + appConfig.qAB.bND.Q6A;
                    // Qvb formats the elevation divided by 100 with no decimals. The last
                    // character of that text is raised below.
                    string text = JLb.Qvb(elevation / 100.0, 0, false);
                    // The last digit of the formatted value becomes a superscript. "123" becomes
                    // "12" followed by superscript 3, and a single-character value such as "7"
                    // becomes "0" followed by superscript 7.
                    string label = (text.Length == 1) ? "0" : text.Substring(0, text.Length - 1);
                    label += ToSuperscriptDigit(text.Last()).ToString();
                    // The label is placed 0.3 and 0.35 from the cell corner, in italic and
                    // centred, with the latlon font size and meter font color.
                    renderer.DrawOffsetLabel(graphics, label, lat + 0.3, lon + 0.35, 0.0, GetFontSize("color_latlon_font_size"), GetColor("color_latlon_meter_font"), FontStyle.Italic, StringAlignment.Center, 0, 0, (LabelShape)0, default(Color));
                }
            }
        }
    }

    /// <summary>
    /// 将数字字符转换成上标数字, 用作经纬度网格函数
    /// </summary>
    private char ToSuperscriptDigit(char digit)
    {
        // Digits 1, 2 and 3 map to the Latin-1 superscripts U+00B9, U+00B2 and U+00B3, while 0 and
        // 4–9 come from the U+2070 block. Any other character, such as a minus sign, is returned
        // unchanged.
        switch (digit)
        {
            case '0':
                return '\u2070';
            case '1':
                return '\u00B9';
            case '2':
                return '\u00B2';
            case '3':
                return '\u00B3';
            case '4':
                return '\u2074';
            case '5':
                return '\u2075';
            case '6':
                return '\u2076';
            case '7':
                return '\u2077';
            case '8':
                return '\u2078';
            case '9':
                return '\u2079';
            default:
                return digit;
        }
    }

    /// <summary>
    /// 绘制用户飞机
    /// </summary>
    private void DrawUserAircraft(Graphics graphics, double latitude, double longitude, double rotation, List<GeoPoint> fenceMarks)
    {
        // Nothing is drawn until an aircraft icon exists (created by Refresh or Configure) and the
        // map data flag dK is set.
        if (aircraftIcon == null || !mapData.dK)
        {
            return;
        }
        // One color is used for the icon or rectangle, the movement line and the fence marks.
        Color color = GetColor("color_sector_map_border");
        // With eul set, the aircraft is a rectangle eum by eum. Otherwise the stored icon goes
        // through sGA with the color and is drawn with the rotation argument.
        if (Display.eul)
        {
            renderer.DrawRectangleMarker(graphics, latitude, longitude, Display.eum, Display.eum, color, false, 2f);
        }
        else
        {
            Bitmap bitmap = ImageScaler.sGA(aircraftIcon, color);
            renderer.DrawBitmapAt(graphics, latitude, longitude, bitmap, rotation);
        }
        // While fly_fence_active is set, the method returns here unless mapData is an eOc. In that
        // case neither the movement line nor the fence marks are drawn.
        if (mapData.BGc("fly_fence_active") && !(mapData is eOc))
        {
            return;
        }
        if (Display.BSc)
        {
            double first = mapData.bol("fly_maximum_heading");
            double second = mapData.bol("fly_current_heading");
            // The line end is found by moving north by twice the first value and then east by half
            // the second value, both scaled by Sb. The end point is a scaled offset from the
            // aircraft position, not a heading projection.
            double distance = first * 2.0 * Display.Sb;
            GeoPoint point = CoordinateFormatter.P0b(latitude, longitude, 0.0, distance, (ProjectionKind)3);
            distance = second * 0.5 * Display.Sb;
            point = CoordinateFormatter.P0b(point.Lj, point.Hz, 90.0, distance, (ProjectionKind)3);
            renderer.DrawCappedLine(graphics, latitude, longitude, point.Lj, point.Hz, color, 1.5f, DashStyle.Solid);
        }
        if (!Display.dRc)
        {
            return;
        }
        foreach (GeoPoint mark in fenceMarks)
        {
            // Each entry of fenceMarks is drawn as a filled circle with size 80; an empty list
            // draws no marks.
            renderer.FillCircle(graphics, mark.Lj, mark.Hz, 80.0, color);
        }
    }

    /// <summary>
    /// 绘制其他飞机及其起降机场连线
    /// </summary>
    private void DrawTrafficAircraft(Graphics graphics, MapData.EHc traffic, RectangleF area, double scale)
    {
        // Needs the airport icon table, so traffic is skipped until Refresh has run after a
        // display setting was applied.
        if (airportIcons == null || !mapData.dK)
        {
            return;
        }
        // Aircraft with VE set are hidden when the evd setting is on and the compared height
        // exceeds the etm limit.
        if (traffic.VE && appConfig.qAB.bND.evd && appConfig.qAB.bND.etm < scale)
        {
            return;
        }
        // The same target color is used for the departure and arrival lines, the rectangle marker
        // and the movement line.
        Color color = GetColor("color_atc_line_target");
        // Departure and arrival lines are drawn only for traffic near the cursor, to keep the map
        // readable.
        if (area.Contains(traffic.KF))
        {
            // A departure line needs a nonempty elw that is also a key in the airport table; an
            // unknown ident simply draws nothing. Arrival lines follow the same rule with Tib.
            if (!string.IsNullOrEmpty(traffic.elw) && appConfig.ojB.dEA.Fnb.ContainsKey(traffic.elw))
            {
                Airport departure = appConfig.ojB.dEA.Fnb[traffic.elw];
                renderer.DrawSegment(graphics, departure.Lj, departure.Hz, traffic.Lj, traffic.Hz, color, 0.9f, DashStyle.Solid);
            }
            if (!string.IsNullOrEmpty(traffic.Tib) && appConfig.ojB.dEA.Fnb.ContainsKey(traffic.Tib))
            {
                Airport arrival = appConfig.ojB.dEA.Fnb[traffic.Tib];
                renderer.DrawSegment(graphics, traffic.Lj, traffic.Hz, arrival.Lj, arrival.Hz, color, 1.25f, DashStyle.Dash);
            }
        }
        if (Display.AbB)
        {
            // KF.Y and KF.X are passed in the latitude and longitude positions of the rectangle
            // marker, while the bitmap branch uses Lj and Hz.
            renderer.DrawRectangleMarker(graphics, traffic.KF.Y, traffic.KF.X, Display.eun, Display.eun, color, false, 1.2f);
        }
        else
        {
            // Traffic always uses the white icon group. GetAirportIcon picks the icon within it
            // from Ci, PWB, rfb and RQ.
            Bitmap bitmap = GetAirportIcon("color_metar_icon_white", traffic.Ci, traffic.PWB, traffic.rfb, traffic.RQ);
            renderer.DrawBitmapAt(graphics, traffic.Lj, traffic.Hz, bitmap, traffic.elx);
        }
        // Aircraft with VE set get only their icon and no movement line or trail.
        if (traffic.VE)
        {
            return;
        }
        // The line end is reached in two steps: bearing 0 by ely × 2 × Sb, then bearing 270 by CtA
        // × 1.1 × Sb. With ely 10, CtA 20 and Sb 1 the steps are 20 and 22.
        if (Display.D3)
        {
            double distance = traffic.ely * 2.0 * Display.Sb;
            GeoPoint point = CoordinateFormatter.P0b(traffic.Lj, traffic.Hz, 0.0, distance, (ProjectionKind)3);
            distance = traffic.CtA * 1.1 * Display.Sb;
            point = CoordinateFormatter.P0b(point.Lj, point.Hz, 270.0, distance, (ProjectionKind)3);
            renderer.DrawCappedLine(graphics, traffic.Lj, traffic.Hz, point.Lj, point.Hz, color, 1.2f, DashStyle.Solid);
        }
        if (Display.DVB && traffic.Ecd != null)
        {
            // Locks the trail list while reading it, so its owner can update it between frames.
            lock (traffic.Ecd)
            {
                foreach (GeoPoint mark in traffic.Ecd)
                {
                    // Each trail mark is a filled circle of size 90, drawn in the same target
                    // color as the aircraft.
                    renderer.FillCircle(graphics, mark.Lj, mark.Hz, 90.0, color);
                }
            }
        }
    }

    /// <summary>
    /// 获取机场类型对应的图标
    /// </summary>
    private Bitmap GetAirportIcon(string color, MapData.skA kind, int category, int size, string ident)
    {
        // A category of −1 becomes category 1 with size 4. That leads to military_1 key 4 unless
        // the Cod or kind rule applies first.
        if (category == -1)
        {
            category = 1;
            size = 4;
        }
        // An ident found in Cod with a positive EPA value overrides the category and size choice.
        if (ident != null && appConfig.ojB.Cod != null && appConfig.ojB.Cod.ContainsKey(ident) && appConfig.ojB.Cod[ident].EPA > 0)
        {
            return airportIcons[color]["civil_1"][1];
        }
        // Kind 1 is tested after the Cod override but before the category, so it returns
        // military_2 whatever category and size were passed.
        if ((int)kind == 1)
        {
            return airportIcons[color]["military_2"][0];
        }
        // Examples: category 0 or 2 with size 2 gives civil_1 key 2, and with size 7 gives civil_1
        // key 4. Category 1 with size 3 gives military_1 key 3.
        if (category == 0 || category == 2)
        {
            if (size == 1)
            {
                return airportIcons[color]["civil_1"][1];
            }
            if (size == 2)
            {
                return airportIcons[color]["civil_1"][2];
            }
            // For categories 0 and 2, every size of 3 or more shares the key 4 icon. Size 0 or a
            // negative size falls through to the default icon.
            if (size >= 3)
            {
                return airportIcons[color]["civil_1"][4];
            }
        }
        else if (category == 1)
        {
            if (size == 1)
            {
                return airportIcons[color]["civil_2"][1];
            }
            if (size == 2)
            {
                return airportIcons[color]["military_1"][2];
            }
            if (size == 3)
            {
                return airportIcons[color]["military_1"][3];
            }
            if (size >= 4)
            {
                return airportIcons[color]["military_1"][4];
            }
        }
        // Anything not matched above ends here, such as category 3, or category 0 with size 0, and
        // gets big_airport key 0. The color argument must be one of the four table colors, or the
        // first lookup throws KeyNotFoundException.
        return airportIcons[color]["big_airport"][0];
    }

    /// <summary>
    /// 绘制飞机说明文本
    /// </summary>
    private void DrawAircraftLabel(Graphics graphics, bool isUser, double latitude, double longitude, string title, bool onGround, double altitude, double flightLevel, double scale, double speed, double heading)
    {
        // The && binds tighter than ||: a missing icon hides only the user label, while a cleared
        // dK flag hides every label.
        if (isUser && aircraftIcon == null || !mapData.dK)
        {
            return;
        }
        // Traffic labels use the same hiding rule as traffic icons. The user label skips this test
        // because isUser is true.
        if (!isUser && onGround && appConfig.qAB.bND.evd && appConfig.qAB.bND.etm < scale)
        {
            return;
        }
        // The label has four lines: the title; the ground mark or a height; ATD of speed followed
        // by " ft"; and the heading rounded to a whole number, so 271.6 shows as 272.
        string text = title + Environment.NewLine;
        // "Ground" is shown only while JIA is not 1. Otherwise the altitude is shown below the euk
        // limit, and the flight-level form above it.
        if (onGround && (int)mapData.JIA != 1)
        {
            text += "Ground";
        }
        else if (altitude < Display.euk)
        {
            // Below euk the altitude argument is shown with Qvb. At or above euk the flightLevel
            // argument is shown instead, so the two arguments are used in different cases.
            text += JLb.Qvb(altitude, 0, true);
        }
        else
        {
            // Divides by 3280.84, the number of feet in a kilometre. A value of 35000 becomes
            // about 10.668.
            text += JLb.z1B(flightLevel / 3280.839999999998, 3, true);
        }
        text = text + Environment.NewLine + JLb.ATD(speed, 0, false) + " ft\n" + Math.Round(heading, 0);
        int offset;
        float fontSize;
        Color color;
        if (isUser)
        {
            // With the rectangle style, the text offset follows the rectangle size; with the icon
            // style, fixed offsets are used (3500 for the user, 650 for traffic).
            if (Display.eul)
            {
                offset = Display.eum / 2 + 1;
            }
            else
            {
                offset = 3500;
            }
            fontSize = GetFontSize("font_size_fence");
            color = GetColor("color_fence_font_color");
        }
        else
        {
            if (Display.eul)
            {
                offset = Display.eun / 2 + 5;
            }
            else
            {
                offset = 650;
            }
            fontSize = GetFontSize("font_size_center");
            color = GetColor("color_center_font_color");
        }
        // offset goes into the first of the two offset arguments with the second at 0. The text is
        // aligned Near, with the font and color chosen above.
        renderer.DrawOffsetLabel(graphics, text, latitude, longitude, 0.0, fontSize, color, FontStyle.Regular, StringAlignment.Near, offset, 0, (LabelShape)0, default(Color));
    }

    /// <summary>
    /// 绘制各类标记点名称等文本
    /// </summary>
    private void DrawLabels(Graphics graphics, List<LabelItem> labels, ConcurrentDictionary<int, MapData.EHc> traffic, RectangleF area, double scale)
    {
        // A null or empty list returns before drawnRoutes is cleared, so an empty layer leaves the
        // names from the previous call in place.
        if (labels == null || labels.Count == 0)
        {
            return;
        }
        // Routes already drawn are tracked only within this call. Each route is therefore drawn at
        // most once per layer, but can appear again when another layer refers to it.
        drawnRoutes.Clear();
        // Route labels (aYc 2) are all drawn in a first pass. Their polygons therefore lie under
        // the point labels (aYc 1) of the same list, which are drawn in the second pass.
        foreach (LabelItem label in labels)
        {
            if ((int)label.aYc == 2 && IsInSight(label, mapControl.TV, false, null))
            {
                DrawRouteLabel(graphics, label);
            }
        }
        foreach (LabelItem label in labels)
        {
            if ((int)label.aYc == 1 && IsInSight(label, mapControl.TV, false, null))
            {
                // dWb labels are skipped when atc_frequence_atc is 0. Other labels are skipped
                // when their XfA is TJ, d1c or JYb and dT equals the matching configured value
                // eto, EpD or FAb.
                if (label.dWb)
                {
                    if ((int)Display.IBA["atc_frequence_atc"] == 0)
                    {
                        continue;
                    }
                }
                else if ((label.XfA == LabelItem.VdB.TJ && label.dT == appConfig.qAB.bND.eto)
                    || (label.XfA == LabelItem.VdB.d1c && label.dT == appConfig.qAB.bND.EpD)
                    || (label.XfA == LabelItem.VdB.JYb && label.dT == appConfig.qAB.bND.FAb))
                {
                    continue;
                }
                // Attaching the label changes its position before the icon and text are drawn, so
                // both appear at the aircraft rather than at the original label position.
                LabelItem attached = AttachToNearestTraffic(label, traffic);
                if (attached != null)
                {
                    // AttachToNearestTraffic writes the aircraft values into the LabelItem itself,
                    // so the moved values stay in the layer's list after this frame. The icon is
                    // drawn with kind 0, so the military_2 rule in GetAirportIcon never applies
                    // here.
                    DrawLabelIcon(graphics, (MapData.skA)0, attached, area, scale);
                    // Text needs the label setting of its layer, the in-sight test for text, and
                    // for dWb labels an atc_frequence_atc_info value of 2.
                    if (IsVisible(label, true) && (!label.dWb || (int)Display.IBA["atc_frequence_atc_info"] == 2) && IsInSight(label, mapControl.TV, true, null))
                    {
                        DrawLabelText(graphics, attached, scale);
                    }
                }
            }
        }
    }

    /// <summary>
    /// 将标记移到最近的飞机位置
    /// </summary>
    private LabelItem AttachToNearestTraffic(LabelItem label, ConcurrentDictionary<int, MapData.EHc> traffic)
    {
        // The starting value of 99999 is above the 39998 cap below, so only aircraft closer than
        // 39998 (in the units of the distance call) can be chosen.
        double nearestDistance = 99999.0;
        MapData.EHc nearest = null;
        // The traffic values are enumerated without a lock. ConcurrentDictionary enumeration
        // tolerates concurrent updates but does not give a fixed snapshot.
        if (traffic == null)
        {
            return label;
        }
        // Only aircraft whose KF lies inside the unenlarged TV are candidates, and null entries
        // are skipped.
        foreach (MapData.EHc aircraft in traffic.Values)
        {
            if (aircraft != null && mapControl.TV.Contains(aircraft.KF))
            {
                double distance = CoordinateFormatter.ZG(label.Lj, label.Hz, aircraft.Lj, aircraft.Hz, (ProjectionKind)1);
                if (distance < 39998.0 && distance < nearestDistance)
                {
                    nearestDistance = distance;
                    nearest = aircraft;
                }
            }
        }
        if (nearest == null)
        {
            return label;
        }
        // On a match the label takes the aircraft's Lj, Hz, elx (stored as yh), JHA, PWB, rfb and
        // RQ. Either way the same object is returned, so callers cannot tell whether it moved.
        label.Lj = nearest.Lj;
        label.Hz = nearest.Hz;
        label.yh = nearest.elx;
        label.JHA = nearest.JHA;
        label.PWB = nearest.PWB;
        label.rfb = nearest.rfb;
        label.RQ = nearest.RQ;
        return label;
    }

    /// <summary>
    /// 绘制标记的图标和起降连线
    /// </summary>
    private void DrawLabelIcon(Graphics graphics, MapData.skA kind, LabelItem label, RectangleF area, double scale)
    {
        if (airportIcons == null)
        {
            return;
        }
        if (label.VE && appConfig.qAB.bND.evd && appConfig.qAB.bND.etm < scale)
        {
            return;
        }
        // dWb labels use the white icon group. Others use TypeNames.bdB(XfA, true), which must
        // name one of the four icon colors for GetAirportIcon.
        string iconType = label.dWb ? "color_metar_icon_white" : TypeNames.bdB(label.XfA, true);
        Bitmap bitmap = GetAirportIcon(iconType, kind, label.PWB, label.rfb, label.RQ);
        // The color key is built from three parts. For the white group it becomes
        // "color_atc_point_namecolor_metar_icon_white_line".
        Color color = GetColor("color_atc_point_name" + iconType + "_line");
        if (area.Contains(label.KF))
        {
            if (!string.IsNullOrEmpty(label.emg) && appConfig.ojB.dEA.Fnb.ContainsKey(label.emg))
            {
                Airport departure = appConfig.ojB.dEA.Fnb[label.emg];
                // Both lines here use width 1.6, while traffic uses 0.9 for departures and 1.25
                // for arrivals.
                renderer.DrawSegment(graphics, departure.Lj, departure.Hz, label.Lj, label.Hz, color, 1.6f, DashStyle.Solid);
            }
            if (!string.IsNullOrEmpty(label.Tib) && appConfig.ojB.dEA.Fnb.ContainsKey(label.Tib))
            {
                Airport arrival = appConfig.ojB.dEA.Fnb[label.Tib];
                renderer.DrawSegment(graphics, label.Lj, label.Hz, arrival.Lj, arrival.Hz, color, 1.6f, DashStyle.Dash);
            }
        }
        // The icon is drawn after the lines and rotated by yh, which AttachToNearestTraffic may
        // have replaced with the aircraft's value.
        renderer.DrawBitmapAt(graphics, label.Lj, label.Hz, bitmap, label.yh);
    }

    /// <summary>
    /// 绘制标记的说明文本
    /// </summary>
    private void DrawLabelText(Graphics graphics, LabelItem label, double scale)
    {
        if (airportIcons == null)
        {
            return;
        }
        if (label.VE && appConfig.qAB.bND.evd && appConfig.qAB.bND.etm < scale)
        {
            return;
        }
        // Example: QcA "A1", BJD "B2", Ggc "C3", an empty emg and Tib "XYZ" give the lines "A1 /
        // B2", "C3" and "? << -  - >> XYZ", followed by the height line.
        string text = label.QcA;
        if (!string.IsNullOrEmpty(label.BJD))
        {
            text = text + " / " + label.BJD;
        }
        text += Environment.NewLine;
        text = text + label.Ggc + Environment.NewLine;
        if (!string.IsNullOrEmpty(label.emg) || !string.IsNullOrEmpty(label.Tib))
        {
            if (string.IsNullOrEmpty(label.emg))
            {
                // The placeholders are written into the LabelItem, not only into the text, so the
                // label keeps them in later frames.
                label.emg = "?";
            }
            if (string.IsNullOrEmpty(label.Tib))
            {
                label.Tib = "...";
            }
            text = string.Concat(new string[]
            {
                text,
                label.emg,
                " << -  - >> ",
                label.Tib,
                Environment.NewLine
            });
        }
        // VE labels show a fixed text instead of a height. Otherwise nD is shown with Qvb below
        // euk, and with z1B after dividing by 3280.84 at or above it.
        if (label.VE)
        {
            text += "nosimu, 1 K";
        }
        else if (label.nD < Display.euk)
        {
            text += JLb.Qvb(label.nD, 0, true);
        }
        else
        {
            text += JLb.z1B(label.nD / 3280.839999999998, 3, true);
        }
        // The last line is JHA formatted by ATD. The whole text is offset 130 and aligned Near.
        text = text + " ft\n" + JLb.ATD(label.JHA, 0, true);
        string iconType = label.dWb ? "color_metar_icon_white" : TypeNames.bdB(label.XfA, true);
        // Font size and color keys embed the icon group, for example
        // "color_metar_icon_whitefont_size_atc_point".
        float fontSize = GetFontSize(iconType + "font_size_atc_point");
        Color color = GetColor("color_atc_point_font_color" + iconType + "_text");
        renderer.DrawOffsetLabel(graphics, text, label.Lj, label.Hz, 0.0, fontSize, color, FontStyle.Regular, StringAlignment.Near, 130, 0, (LabelShape)0, default(Color));
    }

    /// <summary>
    /// 绘制航路线路和名称
    /// </summary>
    private void DrawRouteLabel(Graphics graphics, LabelItem label)
    {
        // FindElement returns null for names without a known suffix or without a table entry, and
        // such labels draw nothing.
        LookupResult result = FindElement(label.QcA);
        if (result == null)
        {
            return;
        }
        // Duplicates are found by the resolved name. "NAME$2.DAT" and "NAME$3.DAT" both resolve to
        // "NAME", so only the first is drawn within one DrawLabels call.
        if (drawnRoutes.Contains(result.Name))
        {
            return;
        }
        drawnRoutes.Add(result.Name);
        string routeType = TypeNames.bdB(label.XfA, true);
        object item = result.Item;
        if (item is rk track)
        {
            // rk items are merged through RouteToPoints, which returns null when the track has no
            // lines or the clipper leaves none.
            GeoPoint[] points = RouteToPoints(track);
            if (points == null)
            {
                return;
            }
            DrawRoute(graphics, result.Name, points, label, routeType);
        }
        else if (item is A2B line)
        {
            GeoPoint[] points = ToPoints(line);
            DrawRoute(graphics, result.Name, points, label, routeType);
        }
        else if (item is Airport airport)
        {
            // For a single airport or navaid, a ring is drawn whose radius comes from the navaid
            // type or the ident suffix. The radius is 0 when neither is recognised.
            int size = GetLabelOffset(label.XfA, airport, label.QcA);
            Color color = GetColor("color_atc_icon_route" + routeType + "_ring");
            // The ring is outlined in the ring color and filled with the same RGB at alpha 80.
            renderer.DrawPointMarker(graphics, airport.Lj, airport.Hz, size, color, 1.2f, DashStyle.Solid, true, new Color?(Color.FromArgb(80, (int)color.R, (int)color.G, (int)color.B)), true);
        }
    }

    /// <summary>
    /// 航路坐标转换
    /// </summary>
    public GeoPoint[] ToPoints(A2B line)
    {
        // One point per uIA entry, in the same order. An empty uIA gives an empty array, which the
        // caller draws as it is.
        GeoPoint[] points = new GeoPoint[line.uIA.Count];
        for (int i = 0; i < line.uIA.Count; i++)
        {
            ghb point = line.uIA[i];
            points[i] = new GeoPoint(point.Lj, point.Hz);
        }
        return points;
    }

    /// <summary>
    /// 将航线的多段线合并为地图绘制的坐标
    /// </summary>
    public GeoPoint[] RouteToPoints(rk track)
    {
        if (track.LmB.Count == 0)
        {
            logger.Error("Track {0} had no data in Lines!", track.be);
            return null;
        }
        // Each A2B becomes one polyline of scaled integer vertices, in the order of LmB.
        List<List<dgd>> polylines = new List<List<dgd>>(track.LmB.Count);
        foreach (A2B line in track.LmB)
        {
            List<dgd> polyline = new List<dgd>(line.uIA.Count);
            foreach (ghb point in line.uIA)
            {
                // Coordinates become 64-bit integers at 1/10000 degree for the clipper, so
                // precision beyond four decimals is lost. For example, 47.12345 becomes 471234,
                // which converts back to 47.1234.
                polyline.Add(new dgd((long)(point.Lj * 10000.0), (long)(point.Hz * 10000.0)));
            }
            polylines.Add(polyline);
        }
        nz clipper = new nz(0);
        clipper.WXA(polylines, (Zpb)0, true);
        List<List<dgd>> result = new List<List<dgd>>();
        clipper.WCA((Hsb)1, result, (sRB)2);
        if (result.Count == 0)
        {
            logger.Error("Tried to clean track {0}, but all polylines were removed!", track.be);
            return null;
        }
        // When the clipper splits the track into several pieces, only the piece with the most
        // vertices is drawn and labelled. The other pieces are dropped.
        List<dgd> longest = result[0];
        foreach (List<dgd> polyline in result)
        {
            if (polyline.Count > longest.Count)
            {
                longest = polyline;
            }
        }
        GeoPoint[] points = new GeoPoint[longest.Count];
        for (int i = 0; i < longest.Count; i++)
        {
            // The vertices are divided by 10000 again. cgp goes into the first GeoPoint argument
            // and bp into the second.
            points[i] = new GeoPoint(longest[i].cgp / 10000.0, longest[i].bp / 10000.0);
        }
        return points;
    }

    /// <summary>
    /// 计算导航台标记的范围大小
    /// </summary>
    public int GetLabelOffset(LabelItem.VdB size, Airport airport, string ident = null)
    {
        // VdB value 2 takes the navaid path: the airport's evi is looked up in cRC, and an
        // unlisted evi or an unknown kind gives 0. The ident is not used on this path.
        if ((int)size == 2)
        {
            if (!appConfig.saB.w6b.cRC.ContainsKey(airport.evi))
            {
                return 0;
            }
            switch (appConfig.saB.w6b.cRC[airport.evi])
            {
                case xXB.a8B.dWA:
                case xXB.a8B.NNb:
                    return VorRingSize;
                case xXB.a8B.az:
                    return NdbRingSize;
                case xXB.a8B.Qfb:
                    return IlsRingSize;
                default:
                    return 0;
            }
        }
        if (string.IsNullOrEmpty(ident))
        {
            return 0;
        }
        // Otherwise the ident suffix decides: "ABC.NDB" gives 6500, "ABC.TACAN" 3500, "ABC.ILS"
        // 50, and any other or empty ident 0. EndsWith here is case-sensitive, so ".ndb" does not
        // match.
        if (ident.EndsWith(".ILS"))
        {
            return IlsRingSize;
        }
        if (ident.EndsWith(".NDB"))
        {
            return NdbRingSize;
        }
        if (ident.EndsWith(".TACAN"))
        {
            return VorRingSize;
        }
        return 0;
    }

    /// <summary>
    /// 查询航路或导航点
    /// </summary>
    public LookupResult FindElement(string name)
    {
        // Only names ending in .DAT, .PRT, .AWY or .IND are looked up; all others return null.
        if (!name.EndsWith(".DAT") && !name.EndsWith(".PRT") && !name.EndsWith(".AWY") && !name.EndsWith(".IND"))
        {
            return null;
        }
        // .PRT, .AWY and .IND names are looked up as airports, and that lookup needs a "$" in the
        // name.
        if (!name.EndsWith(".DAT"))
        {
            return FindAirport(name);
        }
        // .DAT names try the route definitions first. FindNamedElement is used only when that
        // returns null.
        LookupResult result = FindRouteDefinition(name);
        return result ?? FindNamedElement(name);
    }

    /// <summary>
    /// 绘制航路线路
    /// </summary>
    private void DrawRoute(Graphics graphics, string name, GeoPoint[] points, LabelItem label, string routeType)
    {
        Color color = GetColor("color_atc_route" + routeType + "_ring");
        // The outline is drawn at width 10 and filled with the same RGB at alpha 40.
        renderer.DrawPolygon(graphics, points, color, true, 10f, new Color?(Color.FromArgb(40, (int)color.R, (int)color.G, (int)color.B)), true);
        // With a null label, as for weather routes, the visibility tests are skipped and the name
        // is always drawn.
        if (label != null)
        {
            if (!IsVisible(label, true) || !IsInSight(label, mapControl.TV, true, null))
            {
                return;
            }
        }
        // The font size key is routeType + "_ring", the same suffix as the ring color but without
        // the color prefix.
        float fontSize = GetFontSize(routeType + "_ring");
        Color fontColor = GetColor("color_atc_route" + routeType + "_name");
        // The name is placed at the point edb returns for the whole point array, in bold and
        // centred.
        GeoPoint middle = CoordinateFormatter.edb(points);
        renderer.DrawOffsetLabel(graphics, name, middle.Lj, middle.Hz, 0.0, fontSize, fontColor, FontStyle.Bold, StringAlignment.Center, 0, 0, (LabelShape)0, default(Color));
    }

    /// <summary>
    /// 在配置文件中查找航路定义
    /// </summary>
    private LookupResult FindRouteDefinition(string name)
    {
        string key = name;
        // Text from the last "$" onward is removed, so "NAME$2" and "NAME$3" share the definition
        // stored under "NAME".
        if (key.Contains("$"))
        {
            key = name.Substring(0, name.LastIndexOf("$", StringComparison.Ordinal));
        }
        // The stripped key must match an f0B key exactly; otherwise the result is null and
        // FindElement goes on to FindNamedElement. A name without "$" is looked up whole, suffix
        // included.
        if (!appConfig.saB.w6b.f0B.ContainsKey(key))
        {
            return null;
        }
        return new LookupResult(key, appConfig.saB.w6b.f0B[key]);
    }

    /// <summary>
    /// 查询航线或航路名称
    /// </summary>
    private LookupResult FindNamedElement(string name)
    {
        string key = name;
        // A name containing ".PRT" loses everything from its last dot. When that key is not found
        // and still contains "$", the lookup is retried with the text before the first dot.
        if (key.Contains(".PRT"))
        {
            key = name.Substring(0, name.LastIndexOf(".", StringComparison.Ordinal));
        }
        // LmB is checked before Goc, so a key present in both tables returns the LmB item.
        if (appConfig.saB.w6b.LmB.ContainsKey(key))
        {
            return new LookupResult(key, appConfig.saB.w6b.LmB[key]);
        }
        if (appConfig.saB.w6b.Goc.ContainsKey(key))
        {
            return new LookupResult(key, appConfig.saB.w6b.Goc[key]);
        }
        // Trace for "ABC$1.DAT": the name has no ".PRT", so both tables are tried with the full
        // name. It contains "$" and a dot, so the call recurses with "ABC$1", which has no dot and
        // returns null when not found. The recursion therefore goes at most one level deep.
        int dot = name.IndexOf(".", StringComparison.Ordinal);
        if (!key.Contains("$") || dot < 0)
        {
            return null;
        }
        key = name.Substring(0, dot);
        return FindNamedElement(key);
    }

    /// <summary>
    /// 查询机场
    /// </summary>
    private LookupResult FindAirport(string name)
    {
        // The name must contain "$"; the key is the text before the first one. When the key is not
        // an airport, QE can map it to another airport key for a second try.
        int index = name.IndexOf("$", StringComparison.Ordinal);
        if (index < 0)
        {
            return null;
        }
        // Example: "KXYZ$3.PRT" gives the key "KXYZ". When QE maps it, the result carries the
        // mapped key as its name, which DrawRouteLabel then uses to detect duplicates.
        string key = name.Substring(0, index);
        if (appConfig.ojB.dEA.Fnb.ContainsKey(key))
        {
            return new LookupResult(key, appConfig.ojB.dEA.Fnb[key]);
        }
        if (!appConfig.saB.w6b.QE.ContainsKey(key))
        {
            return null;
        }
        key = appConfig.saB.w6b.QE[key];
        if (appConfig.ojB.dEA.Fnb.ContainsKey(key))
        {
            return new LookupResult(key, appConfig.ojB.dEA.Fnb[key]);
        }
        return null;
    }

    /// <summary>
    /// 绘制导航台范围和航路
    /// </summary>
    private void DrawNavaidRanges(Graphics graphics)
    {
        if (ZoomLevel >= GetZoomThreshold("weather_ionosonde_level"))
        {
            Color fillColor = GetColor("weather_ionosonde_images_level");
            // Every cRC navaid that is also an airport key, and whose GOA meets TV, gets a ring.
            // The fill takes fillColor's RGB at alpha 30, and the outline uses a separate color.
            foreach (KeyValuePair<string, xXB.a8B> navaid in appConfig.saB.w6b.cRC)
            {
                if (appConfig.ojB.dEA.Fnb.ContainsKey(navaid.Key))
                {
                    Airport airport = appConfig.ojB.dEA.Fnb[navaid.Key];
                    if (mapControl.TV.IntersectsWith(airport.GOA))
                    {
                        // Passing VdB 2 forces the navaid branch of GetLabelOffset, so the radius
                        // comes from cRC and never from an ident.
                        int size = GetLabelOffset((LabelItem.VdB)2, airport, null);
                        Color color = GetColor("color_atc_type_ionosonde_site");
                        renderer.DrawPointMarker(graphics, airport.Lj, airport.Hz, size, color, 1.2f, DashStyle.Solid, true, new Color?(Color.FromArgb(30, (int)fillColor.R, (int)fillColor.G, (int)fillColor.B)), true);
                    }
                }
            }
        }
        if (ZoomLevel >= GetZoomThreshold("weather_wind_level"))
        {
            // Every weather route in GO is drawn on each frame above weather_wind_level. It goes
            // through DrawRoute with a null label, so its name skips the label checks.
            foreach (KeyValuePair<string, A2B> route in appConfig.saB.w6b.GO)
            {
                GeoPoint[] points = ToPoints(route.Value);
                DrawRoute(graphics, route.Key, points, null, "_weather_info");
            }
        }
    }

    /// <summary>
    /// 绘制跑道的风向标记
    /// </summary>
    private void DrawWind(Graphics graphics, AircraftItem runway, GeoPoint primaryEnd, GeoPoint secondaryEnd)
    {
        // The chevron is anchored at the point P0b gives from the primary end with heading yh −
        // 180 and distance JE / 60. With JE 120 that distance is 2.
        GeoPoint point = CoordinateFormatter.P0b(primaryEnd.Lj, primaryEnd.Hz, (double)(runway.yh - 180f), (double)(runway.JE / 60f), (ProjectionKind)1);
        renderer.DrawChevron(graphics, point, runway.JE, runway.QjA, runway.yh, GetColor("color_wind_indicator"), true, 1.2f);
        int width = 0;
        // The dashed line and the barbs depend on exn: above the larger threshold they use width
        // 2, above the smaller one width 1, and otherwise they are left out. The chevron is drawn
        // in every case.
        if (mapControl.exn > 0.0000875613038879151)
        {
            width = 2;
        }
        else if (mapControl.exn > 0.0000496836629726226)
        {
            width = 1;
        }
        if (width > 0)
        {
            // The dashed centre line joins the two runway ends and uses the g0A form of the wind
            // arrow color.
            renderer.DrawSegment(graphics, primaryEnd.Lj, primaryEnd.Hz, secondaryEnd.Lj, secondaryEnd.Hz, ImageScaler.g0A(GetColor("color_wind_arrow")), (float)width, DashStyle.Dash);
            DrawWindBarbs(graphics, runway, true, width);
            DrawWindBarbs(graphics, runway, false, width);
        }
    }

    /// <summary>
    /// 绘制跑道一端的标线
    /// </summary>
    private void DrawWindBarbs(Graphics graphics, AircraftItem runway, bool primary, int width)
    {
        // Each end always gets a long barb at 300 and a short barb at 5, and more are added as JE
        // grows. JE 12 adds a long barb at 102, and JE 120 gives all six barbs.
        GeoPoint end = Measurements.e0A(new Measurements.RouteEnd(runway, primary));
        DrawWindBarb(graphics, end, runway.yh, true, 300, width);
        if (runway.JE > 10f)
        {
            DrawWindBarb(graphics, end, runway.yh, true, 102, width);
        }
        if (runway.JE > 15f)
        {
            DrawWindBarb(graphics, end, runway.yh, true, 152, width);
        }
        DrawWindBarb(graphics, end, runway.yh, false, 5, width);
        if (runway.JE > 50f)
        {
            DrawWindBarb(graphics, end, runway.yh, false, 150, width);
        }
        if (runway.JE > 100f)
        {
            DrawWindBarb(graphics, end, runway.yh, false, 250, width);
        }
    }

    /// <summary>
    /// 绘制一条标线
    /// </summary>
    private void DrawWindBarb(Graphics graphics, GeoPoint end, double heading, bool longBarb, int distance, int width)
    {
        // Long barbs are offset 10 degrees from the heading and short barbs 20 degrees. Each barb
        // then runs from 0.55 to the left to 0.6 ahead of that point.
        int angle = longBarb ? 10 : 20;
        GeoPoint point = CoordinateFormatter.P0b(end.Lj, end.Hz, heading + angle, (double)distance, (ProjectionKind)1);
        GeoPoint start = CoordinateFormatter.P0b(point.Lj, point.Hz, heading - 90.0, 0.55, (ProjectionKind)1);
        GeoPoint stop = CoordinateFormatter.P0b(point.Lj, point.Hz, heading, 0.6, (ProjectionKind)1);
        // Each barb uses the g0A form of the wind indicator color, dashed, at the width DrawWind
        // chose.
        renderer.DrawSegment(graphics, start.Lj, start.Hz, stop.Lj, stop.Hz, ImageScaler.g0A(GetColor("color_wind_indicator")), (float)width, DashStyle.Dash);
    }

    /// <summary>
    /// 绘制直升机坪
    /// </summary>
    private void DrawHelipad(Graphics graphics, ANC helipad)
    {
        // The shape depends on Ci. 1 draws a point marker between two offset points plus an arrow
        // with JE / 3.7 and QjA / 2. 3 draws a flipped arrow with both sizes divided by 1.5. 4
        // draws a chevron plus a small arrow. Anything else draws the arrow at full size.
        switch ((int)helipad.Ci)
        {
            case 1:
                {
                    // Case 1: the first point goes bearing 0 by QjA / 2 from the centre and then
                    // 135 by JE / 3.7. The second goes 90 by QjA / 3 and then 270 by JE / 3.
                    GeoPoint first = CoordinateFormatter.P0b(helipad.Lj, helipad.Hz, 0.0, (double)(helipad.QjA / 2f), (ProjectionKind)1);
                    first = CoordinateFormatter.P0b(first.Lj, first.Hz, 135.0, (double)(helipad.JE / 3.7f), (ProjectionKind)1);
                    GeoPoint second = CoordinateFormatter.P0b(helipad.Lj, helipad.Hz, 90.0, (double)(helipad.QjA / 3f), (ProjectionKind)1);
                    second = CoordinateFormatter.P0b(second.Lj, second.Hz, 270.0, (double)(helipad.JE / 3f), (ProjectionKind)1);
                    renderer.DrawPointMarker(graphics, first.Lj, first.Hz, second.Lj, second.Hz, GetColor("color_heliport_icon_H"), 1.9f, DashStyle.Solid, false, default(Color?), false);
                    renderer.DrawArrowShape(graphics, helipad.Lj, helipad.Hz, helipad.JE / 3.7f, helipad.QjA / 2f, helipad.yh, GetColor("color_heliport_icon_H"));
                    return;
                }
            case 3:
                renderer.DrawFlippedArrow(graphics, helipad.Lj, helipad.Hz, helipad.JE / 1.5f, helipad.QjA / 1.5f, helipad.yh, GetColor("color_helipad_icon_helipad"));
                return;
            case 4:
                {
                    // The chevron distance is the diagonal of the two scaled sizes. With JE 30 and
                    // QjA 37, that is sqrt(20² + 10²), about 22.4.
                    double distance = Math.Sqrt(Math.Pow((double)(helipad.JE / 1.5f), 2.0) + Math.Pow((double)(helipad.QjA / 3.7f), 2.0));
                    GeoPoint point = CoordinateFormatter.P0b(helipad.Lj, helipad.Hz, (double)(helipad.yh - 22.5f), distance, (ProjectionKind)1);
                    renderer.DrawChevron(graphics, point, helipad.JE, helipad.QjA, helipad.yh, GetColor("color_helipad_icon_legacy_end"), false, 1.4f);
                    renderer.DrawArrowShape(graphics, helipad.Lj, helipad.Hz, helipad.JE / 3.7f, helipad.QjA / 3.7f, helipad.yh, GetColor("color_heliport_icon_H"));
                    return;
                }
            default:
                renderer.DrawArrowShape(graphics, helipad.Lj, helipad.Hz, helipad.JE, helipad.QjA, helipad.yh, GetColor("color_heliport_icon_H"));
                return;
        }
    }

    /// <summary>
    /// 绘制停机坪
    /// </summary>
    private void DrawApron(Graphics graphics, List<ta> vertices)
    {
        GeoPoint[] points = new GeoPoint[vertices.Count];
        for (int i = 0; i < vertices.Count; i++)
        {
            ta vertex = vertices[i];
            points[i] = new GeoPoint(vertex.Lj, vertex.Hz);
        }
        // The outline is drawn at width 6 with no fill. An empty vertex list gives an empty point
        // array.
        renderer.DrawPolygon(graphics, points, GetColor("color_taxi_color"), true, 6f, default(Color?), false);
    }

    /// <summary>
    /// 绘制滑行道
    /// </summary>
    private void DrawTaxiways(Graphics graphics, Airport airport)
    {
        // Segments are grouped by kind (2, 3, and 0/1/4) before chaining, so paths never join
        // segments of different kinds. All lines are drawn before all centre arrows, so arrows
        // stay on top of every line.
        List<List<GeoPoint>> first = BuildPaths(airport.rJb.Where(segment => (int)segment.Ci == 2).ToList());
        List<List<GeoPoint>> second = BuildPaths(airport.rJb.Where(segment => (int)segment.Ci == 3).ToList());
        // Segments whose Ci is outside 0 to 4 fall into none of the three groups and are not
        // drawn.
        List<List<GeoPoint>> third = BuildPaths(airport.rJb.Where(segment => (int)segment.Ci == 0 || (int)segment.Ci == 1 || (int)segment.Ci == 4).ToList());
        DrawTaxiwayLines(graphics, first);
        DrawTaxiwayLines(graphics, second);
        DrawTaxiwayLines(graphics, third);
        DrawTaxiwayArrows(graphics, first, true);
        DrawTaxiwayArrows(graphics, second, false);
        DrawTaxiwayArrows(graphics, third, false);
    }

    /// <summary>
    /// 绘制滑行道的线条
    /// </summary>
    private void DrawTaxiwayLines(Graphics graphics, List<List<GeoPoint>> paths)
    {
        // The line width follows the map scale, with a floor of 0.00002 so lines never reach zero
        // width.
        float width = (float)Math.Max(mapControl.exn / 8.8179487179487, 0.00002);
        foreach (List<GeoPoint> path in paths)
        {
            renderer.DrawPolyline(graphics, path, GetColor("color_waypoint_dash_line"), width, DashStyle.Solid);
        }
    }

    /// <summary>
    /// 绘制滑行道的中线
    /// </summary>
    private void DrawTaxiwayArrows(Graphics graphics, List<List<GeoPoint>> paths, bool faded = false)
    {
        // Centre arrows appear only above the lower scale threshold. They use a higher threshold
        // for width 2 than the wind marks do.
        int width = 0;
        if (mapControl.exn > 0.000101317122557727)
        {
            width = 2;
        }
        else if (mapControl.exn > 0.0000496836629726226)
        {
            width = 1;
        }
        if (width <= 0)
        {
            return;
        }
        Color color = ImageScaler.g0A(GetColor("color_waypoint_dash_arrow"));
        if (faded)
        {
            // Only the kind-2 group is faded to alpha 80; the other two groups keep the full arrow
            // color.
            color = Color.FromArgb(80, color);
        }
        foreach (List<GeoPoint> path in paths)
        {
            renderer.DrawPolyline(graphics, path, color, width, DashStyle.Solid);
        }
    }

    /// <summary>
    /// 将相连的滑行道段合并为连续的坐标列表
    /// </summary>
    private List<List<GeoPoint>> BuildPaths(List<dPA> segments)
    {
        // used is a List searched with Contains, so each membership test scans it. The work of
        // this method grows with the square of the segment count.
        List<dPA> used = new List<dPA>();
        List<List<dPA>> chains = new List<List<dPA>>();
        for (int i = 0; i < segments.Count; i++)
        {
            dPA segment = segments[i];
            if (!used.Contains(segment))
            {
                // CollectChain adds every segment it walks to the used list, so later iterations
                // of this loop skip them and never start a duplicate chain.
                List<dPA> chain = CollectChain(segments, ref used, i);
                chains.Add(chain);
            }
        }
        List<List<GeoPoint>> paths = new List<List<GeoPoint>>();
        foreach (List<dPA> chain in chains)
        {
            // Each chain becomes one path of node positions. The first segment adds two points and
            // each later one adds one, so a chain of n segments gives n + 1 points.
            List<GeoPoint> path = new List<GeoPoint>();
            dPA previous = null;
            s lastNode = null;
            for (int j = 0; j < chain.Count; j++)
            {
                dPA segment = chain[j];
                if (j > 0)
                {
                    previous = chain[j - 1];
                }
                // The first segment of a chain contributes both of its ends. For example, segments
                // A(n1→n2) and B(n3→n2) give the path n1, n2, n3: B is linked through its end
                // node, so its start node is added.
                if (previous == null)
                {
                    path.Add(new GeoPoint(segment.QgB.Lj, segment.QgB.Hz));
                    lastNode = segment.QgB;
                }
                // After the first segment, only the end not equal to the last added node is
                // appended. This lets segments stored in either direction join into one path
                // without repeating the shared node.
                if (previous == null || ReferenceEquals(lastNode, segment.QgB))
                {
                    path.Add(new GeoPoint(segment.Wvb.Lj, segment.Wvb.Hz));
                    lastNode = segment.Wvb;
                }
                else
                {
                    path.Add(new GeoPoint(segment.QgB.Lj, segment.QgB.Hz));
                    lastNode = segment.QgB;
                }
            }
            paths.Add(path);
        }
        return paths;
    }

    /// <summary>
    /// 从指定的滑行道段开始收集相连的段
    /// </summary>
    private List<dPA> CollectChain(List<dPA> segments, ref List<dPA> used, int index)
    {
        dPA segment = segments[index];
        used.Add(segment);
        List<dPA> chain = new List<dPA>();
        // Tracks which end of the current segment the walk continues from. True means the previous
        // match was on the start node, so the walk goes on from the end node (Wvb); false means it
        // continues from the start node (QgB).
        bool fromStart = true;
        do
        {
            chain.Add(segment);
            // Trace with A(n1→n2) then B(n3→n2): from A the search uses n2, finds B by its end
            // node and returns false. From B it then searches n3, which only B has, so the walk
            // reaches a used segment and stops with the chain [A, B].
            fromStart = fromStart ? FindConnection(segments, used, segment.Wvb, ref index) : FindConnection(segments, used, segment.QgB, ref index);
            if (index > -1)
            {
                segment = segments[index];
                // Reaching a used segment means the chain has closed on itself or has met an
                // earlier chain, so the walk stops without adding that segment again.
                if (used.Contains(segment))
                {
                    break;
                }
                used.Add(segment);
            }
        }
        while (index > -1);
        return chain;
    }

    /// <summary>
    /// 查找与节点相连的滑行道段
    /// </summary>
    private bool FindConnection(List<dPA> segments, List<dPA> used, s node, ref int index)
    {
        // The forward scan starts just after the current index, so later segments in list order
        // are tried first. The return value tells whether the match was on the segment's QgB or
        // its Wvb.
        for (int i = index + 1; i < segments.Count; i++)
        {
            dPA segment = segments[i];
            if (ReferenceEquals(segment.QgB, node))
            {
                index = i;
                return true;
            }
            if (ReferenceEquals(segment.Wvb, node))
            {
                index = i;
                return false;
            }
        }
        // The wrap-around pass includes index itself, so a segment whose two ends are the same
        // node can match itself. CollectChain then stops because that segment is already used.
        for (int j = 0; j <= Math.Min(index, segments.Count - 1); j++)
        {
            dPA segment = segments[j];
            if (ReferenceEquals(segment.QgB, node))
            {
                index = j;
                return true;
            }
            if (ReferenceEquals(segment.Wvb, node))
            {
                index = j;
                return false;
            }
        }
        // With no match in either scan, index becomes −1, which ends the do-while loop in
        // CollectChain.
        index = -1;
        return false;
    }

    /// <summary>
    /// 绘制滑行道名称
    /// </summary>
    private void DrawTaxiwayNames(Graphics graphics, List<dPA> segments)
    {
        foreach (dPA segment in segments)
        {
            if (segment.LG != null && !string.IsNullOrEmpty(segment.LG.be))
            {
                // The length is the ZG value between the segment's two nodes, with kind 1.
                double length = CoordinateFormatter.ZG(segment.QgB.Lj, segment.QgB.Hz, segment.Wvb.Lj, segment.Wvb.Hz, (ProjectionKind)1);
                // Short segments lose their names at coarse zoom. Zoom 1000 or less needs length 5
                // or more; exactly 2000 needs 4; exactly 3000 needs 3; exactly 4000 needs 2.5;
                // 5000 and above need 1.8. Other zooms between 1001 and 4999, such as 2500, have
                // no minimum.
                if ((ZoomLevel > 1000 || length >= 5.0)
                    && (ZoomLevel != 2000 || length >= 4.0)
                    && (ZoomLevel != 3000 || length >= 3.0)
                    && (ZoomLevel != 4000 || length >= 2.5)
                    && (ZoomLevel < 5000 || length >= 1.8))
                {
                    GeoPoint middle = CoordinateFormatter.ccl(segment.QgB.Lj, segment.QgB.Hz, segment.Wvb.Lj, segment.Wvb.Hz);
                    // Each qualifying segment is named at its own midpoint, so a taxiway made of
                    // several named segments shows its name once per segment.
                    renderer.DrawOffsetLabel(graphics, segment.LG.be, middle.Lj, middle.Hz, 0.0, GetFontSize("satellite_label_and_line_level"), GetColor("color_weather_map_family_name"), FontStyle.Regular, StringAlignment.Center, 0, 0, (LabelShape)0, default(Color));
                }
            }
        }
    }

    /// <summary>
    /// 绘制滑行标志
    /// </summary>
    private void DrawTaxiSigns(Graphics graphics, List<sf> signs)
    {
        // The sign size uses the same scale as the taxiway lines, multiplied by 700/11, about
        // 63.6.
        double size = Math.Max(mapControl.exn / 8.8179487179487, 0.00002) * 700.0 / 11.0;
        foreach (sf sign in signs)
        {
            // Ci 1 draws a feathered arrow and every other Ci an arrow head, both with the same
            // size and the sign's QzA.
            if ((int)sign.Ci == 1)
            {
                renderer.DrawFeatheredArrow(graphics, sign.HeA.Lj, sign.HeA.Hz, GetColor("color_weather_map_wind_typical_day_icon_image"), size, sign.QzA);
            }
            else
            {
                renderer.DrawArrowHead(graphics, sign.HeA.Lj, sign.HeA.Hz, GetColor("color_weather_map_wind_typical_day_icon_text"), size, sign.QzA);
            }
        }
    }

    /// <summary>
    /// 绘制机场文本项
    /// </summary>
    private void DrawTextItem(Graphics graphics, TextItem item)
    {
        string text = item.EPD;
        float fontSize;
        Color color;
        // An empty EPD falls back to evp as the text, prefixed by XVb(be) and a dash when that
        // prefix is nonempty. For example, evp 5 with prefix "T" gives "T-5".
        if (string.IsNullOrEmpty(text))
        {
            text = item.evp.ToString();
            string prefix = TypeNames.XVb(item.be);
            if (!string.IsNullOrEmpty(prefix))
            {
                text = prefix + "-" + text;
            }
        }
        // Shortens long texts. A text containing "ATIS" and ":AT" is cut before ":AT". A text
        // containing "-Request" keeps only what follows its last dash.
        if (text.Length > 3)
        {
            if (text.Contains("ATIS") && text.Contains(":AT"))
            {
                text = text.Substring(0, text.IndexOf(":AT", StringComparison.Ordinal)).TrimEnd();
            }
            // "ABC-Request" becomes "Request"; the cut uses the last dash anywhere in the text.
            // Texts of three characters or fewer skip both shortening rules.
            if (text.Contains("-Request"))
            {
                text = text.Substring(text.LastIndexOf("-", StringComparison.Ordinal) + 1);
            }
        }
        // Every case uses the same font size key. Cases differ only in color and in the localized
        // prefixes added for 5, 6, 7 and 12.
        switch ((int)item.Ci)
        {
            case 8:
                fontSize = GetFontSize("font_size_weather_info_ground");
                color = GetColor("color_weather_map_info_ground_icon_metar");
                break;
            case 9:
                fontSize = GetFontSize("font_size_weather_info_ground");
                color = GetColor("color_weather_map_info_ground_icon_metar");
                break;
            case 10:
                fontSize = GetFontSize("font_size_weather_info_ground");
                color = GetColor("color_weather_map_info_ground_icon_taf");
                break;
            case 12:
                fontSize = GetFontSize("font_size_weather_info_ground");
                text = GetText("WEATHER_MAP_TEXT_INFO_PREFIX_WIND") + text;
                color = GetColor("color_weather_map_info_ground_icon_correction_sigmet_in");
                break;
            case 1:
                fontSize = GetFontSize("font_size_weather_info_ground");
                color = GetColor("color_weather_map_info_ground_icon_metar");
                break;
            case 2:
                fontSize = GetFontSize("font_size_weather_info_ground");
                color = GetColor("color_weather_map_info_ground_icon_metar");
                break;
            case 3:
                fontSize = GetFontSize("font_size_weather_info_ground");
                color = GetColor("color_weather_map_info_ground_icon_taf");
                break;
            case 4:
                fontSize = GetFontSize("font_size_weather_info_ground");
                color = GetColor("color_weather_map_info_ground_icon_taf");
                break;
            case 5:
                fontSize = GetFontSize("font_size_weather_info_ground");
                text = GetText("WEATHER_MAP_TEXT_INFO_PREFIX_CUSTOM") + text;
                color = GetColor("color_weather_map_info_ground_icon_correction_sigmet_out");
                break;
            case 6:
                fontSize = GetFontSize("font_size_weather_info_ground");
                text = GetText("WEATHER_MAP_TEXT_INFO_PREFIX_FOLLOW") + GetText("WEATHER_MAP_TEXT_INFO_PREFIX_CUSTOM") + text;
                color = GetColor("color_weather_map_info_ground_icon_correction_sigmet_out");
                break;
            case 7:
                fontSize = GetFontSize("font_size_weather_info_ground");
                text = GetText("WEATHER_MAP_TEXT_INFO_PREFIX_PRECIPITATION") + text;
                color = GetColor("color_weather_map_info_ground_icon_nexrad");
                break;
            default:
                fontSize = GetFontSize("font_size_weather_info_ground");
                color = GetColor("color_weather_map_info_ground_icon_correction_sigmet_in");
                break;
        }
        // The g0A form of the color goes to the text, and the color itself becomes the background
        // of label shape 3.
        renderer.DrawOffsetLabel(graphics, text, item.Lj, item.Hz, 0.0, fontSize, ImageScaler.g0A(color), FontStyle.Regular, StringAlignment.Center, 0, 0, (LabelShape)3, color);
    }

    /// <summary>
    /// 绘制机场参考点图标
    /// </summary>
    private void DrawReferenceMarker(Graphics graphics, WxB marker)
    {
        if (ZoomLevel < GetZoomThreshold("weather_markers_mag_var_level"))
        {
            return;
        }
        Bitmap bitmap = ImageScaler.sGA(MessageTemplates.Iw, GetColor("weather_markers_mag_var_images_level"));
        renderer.DrawBitmapAt(graphics, marker.Lj, marker.Hz, bitmap, 0.0);
        // The ring's radius is half the tinted bitmap's height, so the ring follows the bitmap
        // size.
        renderer.DrawPointMarker(graphics, marker.Lj, marker.Hz, bitmap.Height / 2, GetColor("weather_markers_mag_var_text_level"), 0.7f, DashStyle.Solid, false, default(Color?), false);
    }

    /// <summary>
    /// 绘制跑道进近扇形
    /// </summary>
    private void DrawApproachCone(Graphics graphics, GeoPoint origin, double heading, double angle)
    {
        if (angle == 0.0)
        {
            angle = 85.0;
        }
        // Both triangles start at the origin and reach out 20 at half the cone angle on either
        // side of the heading, after the heading is turned by WE(heading, 90).
        int length = 20;
        heading = CoordinateFormatter.WE(heading, 90.0);
        // side is length / sin(90 − angle/2) × sin(angle), with I3A applied to each angle
        // argument. edge is side × sin(I3A(45)) and is the third leg of both triangles.
        double side = length / Math.Sin(AngleMath.I3A(90.0 - angle / 2.0)) * Math.Sin(AngleMath.I3A(angle));
        double edge = side * Math.Sin(AngleMath.I3A(45.0));
        GeoPoint[] points = new GeoPoint[3];
        points[0] = origin;
        double bearing = CoordinateFormatter.WE(heading, angle / 2.0);
        points[1] = CoordinateFormatter.P0b(origin.Lj, origin.Hz, bearing, (double)length, (ProjectionKind)1);
        // The first triangle's third point turns the bearing by 157.5 − angle/2 and is drawn at
        // width 10 in ring_1. The second turns by 180 + angle/1.5 and is drawn at width 0.55 in
        // ring_2.
        bearing = CoordinateFormatter.WE(bearing, 157.5 - angle / 2.0);
        points[2] = CoordinateFormatter.P0b(points[1].Lj, points[1].Hz, bearing, edge, (ProjectionKind)1);
        renderer.DrawPolygon(graphics, points, GetColor("color_weather_map_symbol_ring_1"), false, 10f, default(Color?), false);
        // The same array is reused. The first polygon has already been drawn, so overwriting its
        // entries does not affect it.
        points[0] = origin;
        bearing = CoordinateFormatter.WE(heading, -angle / 2.0);
        points[1] = CoordinateFormatter.P0b(origin.Lj, origin.Hz, bearing, (double)length, (ProjectionKind)1);
        bearing = CoordinateFormatter.WE(bearing, 180.0 + angle / 1.5);
        points[2] = CoordinateFormatter.P0b(points[1].Lj, points[1].Hz, bearing, edge, (ProjectionKind)1);
        renderer.DrawPolygon(graphics, points, GetColor("color_weather_map_symbol_ring_2"), false, 0.55f, default(Color?), false);
    }

    /// <summary>
    /// 绘制跑道信息文字
    /// </summary>
    private void DrawRunwayInfo(Graphics graphics, string name, float value, GeoPoint origin, double heading)
    {
        int distance = 35;
        // course is taken from the heading as it was passed, before the next line turns it by 90,
        // so the turn is not part of the text.
        double course = heading - ynB.cci(origin);
        heading = CoordinateFormatter.WE(heading, 90.0);
        string text = string.Concat(new string[]
        {
            name,
            " ",
            JLb.e3C(value, 2, false),
            " ",
            JLb.aHd(course, 0, true)
        });
        // The text sits 35 from the origin along the turned heading. That position is fixed before
        // the angle correction below.
        GeoPoint point = CoordinateFormatter.P0b(origin.Lj, origin.Hz, heading, (double)distance, (ProjectionKind)1);
        // Turned headings strictly between 15 and 195 are turned again by 180, but only the label
        // angle changes; the text position stays where it is.
        if (heading > 15.0 && heading < 195.0)
        {
            heading = CoordinateFormatter.WE(heading, 180.0);
        }
        renderer.DrawOffsetLabel(graphics, text, point.Lj, point.Hz, heading, GetFontSize("font_size_weather_markers_legend_time_headwind"), GetColor("color_weather_map_legend_time_headwind_backcolor"), FontStyle.Regular, StringAlignment.Center, 0, 0, (LabelShape)0, default(Color));
    }

    /// <summary>
    /// 绘制机场标注的点
    /// </summary>
    private void DrawAirportMarker(Graphics graphics, Airport airport)
    {
        // The cross is size 3, smaller than the size 5 used for fixes, places and airway dots.
        renderer.DrawCrosshair(graphics, airport.Lj, airport.Hz, 3, new SolidBrush(GetColor("color_ionosonde_icon")));
    }

    /// <summary>
    /// 绘制机场代码
    /// </summary>
    private void DrawAirportName(Graphics graphics, Airport airport)
    {
        // The airport code is drawn bold and centred, with 260 as the second offset argument.
        renderer.DrawOffsetLabel(graphics, airport.evi, airport.Lj, airport.Hz, 0.0, GetFontSize("font_size_ionosonde_site"), GetColor("color_ionosonde_text"), FontStyle.Bold, StringAlignment.Center, 0, 260, (LabelShape)0, default(Color));
    }

    /// <summary>
    /// 绘制航迹的线段、圆弧和名称
    /// </summary>
    private void DrawTrack(Graphics graphics, TrackItem track)
    {
        if (track.uIA == null)
        {
            return;
        }
        List<GeoPoint> points = new List<GeoPoint>();
        List<CoordinateFormatter.K7A> circles = new List<CoordinateFormatter.K7A>();
        List<dob> centers = new List<dob>();
        // Items are read in order: Ci 3 adds a centre, 2 a plain point, 6 a full circle of radius
        // LT, and 4 or 5 an arc (4 clockwise). fTA indexes only the centres already seen, so a
        // reference to a later centre is ignored.
        for (int i = 0; i < track.uIA.Count; i++)
        {
            int kind = (int)track.uIA[i].Ci;
            if (kind == 3)
            {
                centers.Add(track.uIA[i]);
            }
            else if (kind == 2)
            {
                points.Add(new GeoPoint(track.uIA[i].Lj, track.uIA[i].Hz));
            }
            else if (kind == 6)
            {
                if (track.uIA[i].fTA <= centers.Count - 1)
                {
                    dob center = centers[(int)track.uIA[i].fTA];
                    circles.Add(new CoordinateFormatter.K7A(center.Lj, center.Hz, (double)track.uIA[i].LT));
                }
            }
            else if (kind == 4 || kind == 5)
            {
                // An arc starts at the item two places back. For the first two items this wraps to
                // the last item.
                int previous = i - 2;
                if (previous < 0)
                {
                    previous = track.uIA.Count - 1;
                }
                bool clockwise = kind == 4;
                if (track.uIA[i].fTA <= centers.Count - 1)
                {
                    dob center = centers[(int)track.uIA[i].fTA];
                    // BuildArcPoints returns points that are appended to the outline, so arcs and
                    // plain points form one polyline in item order.
                    points.AddRange(renderer.BuildArcPoints(center.Lj, center.Hz, track.uIA[previous].Lj, track.uIA[previous].Hz, track.uIA[i].Lj, track.uIA[i].Hz, clockwise, GetColor("color_overlay_arc_line"), 1.2f, DashStyle.Solid));
                }
            }
        }
        int trackType = (int)track.Ci;
        DashStyle dashStyle;
        int width;
        // Style by track Ci: 2 to 4 are solid at width 2, 1 is dashed at width 2, and anything
        // else is solid at width 1. Circles and the outline share the chosen style.
        if (trackType >= 2 && trackType <= 4)
        {
            dashStyle = DashStyle.Solid;
            width = 2;
        }
        else if (trackType == 1)
        {
            dashStyle = DashStyle.Dash;
            width = 2;
        }
        else
        {
            dashStyle = DashStyle.Solid;
            width = 1;
        }
        if (circles.Count > 0)
        {
            foreach (CoordinateFormatter.K7A circle in circles)
            {
                renderer.DrawPointMarker(graphics, circle.RfA.Lj, circle.RfA.Hz, circle.LT, GetColor("color_overlay_arc_line"), width, dashStyle, false, default(Color?), false);
            }
        }
        if (points.Count > 0)
        {
            // The first point is appended again, so the outline is drawn closed.
            points.Add(points[0]);
            renderer.DrawPolyline(graphics, points, GetColor("color_overlay_line"), width, dashStyle);
        }
        if (!IsVisible(track, true))
        {
            return;
        }
        if (circles.Count > 0)
        {
            foreach (CoordinateFormatter.K7A circle in circles)
            {
                // Each circle gets the track name at the point bearing 270 from its centre at
                // distance LT, using kind 3.
                GeoPoint point = CoordinateFormatter.P0b(circle.RfA.Lj, circle.RfA.Hz, 270.0, circle.LT, (ProjectionKind)3);
                renderer.DrawOffsetLabel(graphics, track.be, point.Lj, point.Hz, 0.0, GetFontSize("font_size_overlay_arc_name"), GetColor("color_overlay_arc_name"), FontStyle.Regular, StringAlignment.Center, 0, 0, (LabelShape)0, default(Color));
            }
        }
        if (points.Count > 0)
        {
            // The name goes at the midpoint between the lowest-latitude point and one of its
            // neighbours. The starting value of 179 lies above any valid latitude, so the first
            // point always replaces it.
            GeoPoint lowest = new GeoPoint(179.0, 0.0);
            GeoPoint neighbour = new GeoPoint(-179.0, 0.0);
            // Example with latitudes 5, 3, 4: at index 1 the lowest is 3 and the previous point
            // (5) becomes the neighbour. The next point (4) replaces it only if it lies farther
            // from the lowest point than the previous one does. The appended closing point takes
            // part in this scan.
            for (int j = 0; j < points.Count; j++)
            {
                GeoPoint point = points[j];
                if (point.Lj < lowest.Lj)
                {
                    lowest = point;
                    neighbour = new GeoPoint(179.0, 0.0);
                    double previousDistance = 0.0;
                    if (j > 0 && points[j - 1].Lj < neighbour.Lj)
                    {
                        neighbour = points[j - 1];
                        previousDistance = CoordinateFormatter.ZG(lowest.Lj, lowest.Hz, neighbour.Lj, neighbour.Hz, (ProjectionKind)3);
                    }
                    if (j < points.Count - 1 && points[j + 1].Lj < neighbour.Lj)
                    {
                        double nextDistance = CoordinateFormatter.ZG(lowest.Lj, lowest.Hz, points[j + 1].Lj, points[j + 1].Hz, (ProjectionKind)3);
                        if (nextDistance > previousDistance)
                        {
                            neighbour = points[j + 1];
                        }
                    }
                }
            }
            GeoPoint middle = CoordinateFormatter.ccl(lowest.Lj, lowest.Hz, neighbour.Lj, neighbour.Hz);
            int offset = 0;
            // PARALLEL_LINEAR_CLOSED tracks shift their name by one text height, so the name does
            // not sit on the line.
            if (track.Ci.ToString() == "PARALLEL_LINEAR_CLOSED")
            {
                Font font = FontFactory.S9b(GetFontSize("font_size_overlay_line_name"), FontStyle.Regular);
                offset = (int)Math.Round((double)graphics.MeasureString(track.be, font).Height);
            }
            renderer.DrawOffsetLabel(graphics, track.be, middle.Lj, middle.Hz, 0.0, GetFontSize("font_size_overlay_line_name"), GetColor("color_overlay_line_name"), FontStyle.Regular, StringAlignment.Center, 0, offset, (LabelShape)0, default(Color));
        }
    }

    /// <summary>
    /// 绘制跑道号
    /// </summary>
    private void DrawRunwayLabel(Graphics graphics, string text, double latitude, double longitude, double heading)
    {
        // Called once per runway end with yh and with WE(yh, 270). Headings strictly between 5 and
        // 175 are turned by WE(heading, 90) before being passed as the label angle.
        if (heading > 5.0 && heading < 175.0)
        {
            heading = CoordinateFormatter.WE(heading, 90.0);
        }
        renderer.DrawOffsetLabel(graphics, text, latitude, longitude, heading, GetFontSize("font_size_overlay_arc_distance"), GetColor("color_overlay_arc_distance"), FontStyle.Bold, StringAlignment.Center, 0, 0, (LabelShape)0, default(Color));
    }

    /// <summary>
    /// 绘制两个航点之间的连线
    /// </summary>
    private void DrawAnnotationLine(Graphics graphics, Annotation annotation, bool active = false)
    {
        Color color;
        float width;
        // The active form, used by DrawFlightPlan, has the arate color at width 0.5. The default
        // form, used by DrawMap, has barate at width 0.8.
        if (active)
        {
            color = GetColor("color_weather_map_package_taxi_route_arate");
            width = 0.5f;
        }
        else
        {
            color = GetColor("color_weather_map_package_taxi_route_barate");
            width = 0.8f;
        }
        renderer.DrawGeodesicLine(graphics, annotation.P1b.Lj, annotation.P1b.Hz, annotation.kbc.Lj, annotation.kbc.Hz, color, width, DashStyle.Solid);
    }

    /// <summary>
    /// 绘制连线的说明文本
    /// </summary>
    private void DrawAnnotationText(Graphics graphics, Annotation annotation)
    {
        GeoPoint middle = CoordinateFormatter.ccl(annotation.P1b.Lj, annotation.P1b.Hz, annotation.kbc.Lj, annotation.kbc.Hz);
        double bearing = CoordinateFormatter.IT(annotation.P1b.Lj, annotation.P1b.Hz, annotation.kbc.Lj, annotation.kbc.Hz);
        // Bearings between 0 and 170 are reversed by 180 and marked as flipped, and the renderer
        // receives the bearing turned by 90.
        string text = annotation.be;
        bool flipped = false;
        if (bearing > 0.0 && bearing < 170.0)
        {
            bearing = CoordinateFormatter.WE(bearing, 180.0);
            flipped = true;
        }
        Color backColor = GetColor("color_weather_map_package_taxi_text_and_time");
        // The text color is the g0A form of the background color. Both go to DrawRotatedText
        // together with the flipped flag.
        Color textColor = ImageScaler.g0A(backColor);
        renderer.DrawRotatedText(graphics, text, middle.Lj, middle.Hz, CoordinateFormatter.WE(bearing, 90.0), GetFontSize("font_size_overlay_taxi_time"), textColor, FontStyle.Regular, backColor, flipped);
    }

    /// <summary>
    /// 绘制航点
    /// </summary>
    private void DrawFixPoint(Graphics graphics, FixInfo fix, bool isFlightPlan)
    {
        DrawFixPoint(graphics, fix.Lj, fix.Hz, isFlightPlan);
    }

    /// <summary>
    /// 绘制航点
    /// </summary>
    private void DrawFixPoint(Graphics graphics, double latitude, double longitude, bool isFlightPlan)
    {
        // Flight-plan fixes and other fixes differ only in color. Both crosses are size 5, and
        // names are drawn separately by DrawFixName.
        Color color = GetColor(isFlightPlan ? "color_atc_point_flightplan" : "color_atc_point_waypoint");
        renderer.DrawCrosshair(graphics, latitude, longitude, 5, new SolidBrush(color));
    }

    /// <summary>
    /// 绘制航点名称
    /// </summary>
    private void DrawFixName(Graphics graphics, FixInfo fix, bool highlighted = false, string prefix = null)
    {
        DrawFixName(graphics, fix.Lj, fix.Hz, fix.xBb, highlighted, prefix);
    }

    /// <summary>
    /// 绘制航点名称
    /// </summary>
    private void DrawFixName(Graphics graphics, double latitude, double longitude, string name, bool highlighted = false, string prefix = null)
    {
        float fontSize;
        Color color;
        // highlighted selects the search-result font size and color. The prefix is prepended with
        // no separator, so "DEP " and "ABC" give "DEP ABC".
        if (highlighted)
        {
            fontSize = GetFontSize("font_size_atc_point_name_search_result");
            color = GetColor("color_atc_point_font_color_search_result");
        }
        else
        {
            fontSize = GetFontSize("font_size_atc_point_name");
            color = GetColor("color_atc_point_font_color");
        }
        string text = name;
        if (!string.IsNullOrEmpty(prefix))
        {
            text = prefix + text;
        }
        renderer.DrawOffsetLabel(graphics, text, latitude, longitude, 0.0, fontSize, color, FontStyle.Regular, StringAlignment.Center, 0, 0, (LabelShape)0, default(Color));
    }

    /// <summary>
    /// 绘制地名标注的点
    /// </summary>
    private void DrawPlaceDot(Graphics graphics, qs place)
    {
        renderer.DrawCrosshair(graphics, place.Lj, place.Hz, 5, new SolidBrush(GetColor("color_airport")));
    }

    /// <summary>
    /// 绘制地名文本
    /// </summary>
    private void DrawPlaceName(Graphics graphics, qs place)
    {
        // Place names are centred, with 255 as the second offset argument.
        renderer.DrawOffsetLabel(graphics, place.be, place.Lj, place.Hz, 0.0, GetFontSize("font_size_airport"), GetColor("color_airport_name_font"), FontStyle.Regular, StringAlignment.Center, 0, 255, (LabelShape)0, default(Color));
    }

    /// <summary>
    /// 绘制标记点
    /// </summary>
    private void DrawMarker(Graphics graphics, Marker marker)
    {
        // The ynB.cci value is used only by the compass branch, but it is computed for every
        // marker.
        double variation = ynB.cci(marker.Lj, marker.Hz);
        // evr markers get only the anchor shape. E2c markers get a compass, plus a target marker
        // in the begin color when BX is set. All others get a target marker in the no_type color.
        if (marker.evr)
        {
            renderer.DrawAnchorMarker(graphics, marker.Lj, marker.Hz, GetColor("color_taxi_path_begin"));
            return;
        }
        if (marker.E2c)
        {
            renderer.DrawCompass(graphics, marker.Lj, marker.Hz, variation, GetColor("color_taxi_path_end"));
            if (marker.BX)
            {
                renderer.DrawTargetMarker(graphics, marker.Lj, marker.Hz, GetColor("color_taxi_path_begin"));
                return;
            }
        }
        else
        {
            renderer.DrawTargetMarker(graphics, marker.Lj, marker.Hz, GetColor("color_taxi_path_no_type"));
        }
    }

    /// <summary>
    /// 绘制标记点名称
    /// </summary>
    private void DrawMarkerLabel(Graphics graphics, Marker marker)
    {
        int offset;
        // The offset matches the shape from DrawMarker: 320 for anchors, 140 for compass markers,
        // 130 otherwise. The text is xBb, " / " and evq formatted by e3C with 2 decimals.
        if (marker.evr)
        {
            offset = 320;
        }
        else
        {
            offset = marker.E2c ? 140 : 130;
        }
        renderer.DrawOffsetLabel(graphics, marker.xBb + " / " + JLb.e3C(marker.evq, 2, false), marker.Lj, marker.Hz, 0.0, GetFontSize("font_size_taxi_path"), GetColor("color_taxi_locator_font"), FontStyle.Regular, StringAlignment.Center, 0, offset, (LabelShape)0, default(Color));
    }

    /// <summary>
    /// 绘制导航台图标
    /// </summary>
    private void DrawCross(Graphics graphics, CrossItem cross)
    {
        renderer.DrawConcentricCircles(graphics, cross.Lj, cross.Hz, GetColor("color_navaid"));
    }

    /// <summary>
    /// 绘制导航台名称和频率
    /// </summary>
    private void DrawCrossLabel(Graphics graphics, CrossItem cross)
    {
        // The label joins xBb and evl formatted by FMc with 2 decimals, separated by " / ", with
        // 1350 as the second offset.
        renderer.DrawOffsetLabel(graphics, cross.xBb + " / " + JLb.FMc(cross.evl, 2, false), cross.Lj, cross.Hz, 0.0, GetFontSize("font_size_navaid"), GetColor("color_navaid_name_font"), FontStyle.Regular, StringAlignment.Center, 0, 1350, (LabelShape)0, default(Color));
    }

    /// <summary>
    /// 绘制航路点
    /// </summary>
    private void DrawDot(Graphics graphics, DotItem dot)
    {
        renderer.DrawCrosshair(graphics, dot.Lj, dot.Hz, 5, new SolidBrush(GetColor("color_airway_fix")));
    }

    /// <summary>
    /// 绘制航路点名称
    /// </summary>
    private void DrawDotLabel(Graphics graphics, DotItem dot)
    {
        renderer.DrawOffsetLabel(graphics, dot.eve, dot.Lj, dot.Hz, 0.0, GetFontSize("font_size_airway_fix"), GetColor("color_airway_fix_name_font"), FontStyle.Regular, StringAlignment.Center, 0, 130, (LabelShape)0, default(Color));
    }

    /// <summary>
    /// 绘制跑道端的延长线
    /// </summary>
    private void DrawParkingLine(Graphics graphics, double latitude, double longitude, double heading)
    {
        // The line runs 800 from the given point at WE(heading, 90) and is drawn dotted at width
        // 3.
        GeoPoint point = CoordinateFormatter.P0b(latitude, longitude, CoordinateFormatter.WE(heading, 90.0), 800.0, (ProjectionKind)1);
        renderer.DrawSegment(graphics, latitude, longitude, point.Lj, point.Hz, GetColor("color_airway_fix_line"), 3f, DashStyle.Dot);
    }

    /// <summary>
    /// 绘制定位点
    /// </summary>
    private void DrawFixItem(Graphics graphics, FixItem fix)
    {
        renderer.DrawCrosshair(graphics, fix.Lj, fix.Hz, 3, new SolidBrush(GetColor("color_taxi_path")));
    }

    /// <summary>
    /// 绘制定位点类型
    /// </summary>
    private void DrawFixItemLabel(Graphics graphics, FixItem fix)
    {
        // The label is the TypeNames.mRA text for Ci, not an ident.
        string text = TypeNames.mRA(fix.Ci);
        renderer.DrawOffsetLabel(graphics, text, fix.Lj, fix.Hz, 0.0, GetFontSize("font_size_taxi_path"), GetColor("color_taxi_path_font"), FontStyle.Regular, StringAlignment.Center, 0, 130, (LabelShape)0, default(Color));
    }

    /// <summary>
    /// 绘制测距线和方位距离文本
    /// </summary>
    private void DrawOverlayLine(Graphics graphics, OverlayLayer.CXd line)
    {
        // The line is always drawn; the bearing and distance text also needs
        // satellite_figure_level.
        renderer.DrawCappedLine(graphics, line.cy.Lj, line.cy.Hz, line.enm.Lj, line.enm.Hz, GetColor("color_sat_ring"), 2.5f, DashStyle.Dash);
        if (ZoomLevel < GetZoomThreshold("satellite_figure_level"))
        {
            return;
        }
        double distance = CoordinateFormatter.ZG(line.cy.Lj, line.cy.Hz, line.enm.Lj, line.enm.Hz, (ProjectionKind)3);
        double bearing = CoordinateFormatter.IT(line.cy.Lj, line.cy.Hz, line.enm.Lj, line.enm.Hz);
        // Negative bearings are shifted by WE(bearing, 360) before formatting.
        if (bearing < 0.0)
        {
            bearing = CoordinateFormatter.WE(bearing, 360.0);
        }
        string text = JLb.aHd(bearing, 0, true) + "摛" + JLb.cey(distance, 1, true);
        Point start = mapControl.JxA(line.cy.Hz, line.cy.Lj);
        Point end = mapControl.JxA(line.enm.Hz, line.enm.Lj);
        // The text angle comes from the screen points, not from the geographic bearing. The label
        // is placed 30 from the screen midpoint on the side WE(textAngle, 180) and drawn with
        // DrawLabel at that screen Point.
        double angle = AngleMath.IT(start, end);
        double textAngle = CoordinateFormatter.mhb(angle);
        if (textAngle > 5.0 && textAngle < 175.0)
        {
            textAngle = CoordinateFormatter.WE(textAngle, 90.0);
        }
        Point middle = AngleMath.byr(start, end);
        Point location = AngleMath.P0b(middle, 30.0, CoordinateFormatter.WE(textAngle, 180.0));
        renderer.DrawLabel(graphics, text, location, textAngle, GetFontSize("font_size_sat_distance"), GetColor("color_sat_info_backcolor"), FontStyle.Regular, StringAlignment.Center, (LabelShape)0, default(Color));
    }

    /// <summary>
    /// 绘制地图顶部的风速风向和气压信息
    /// </summary>
    private void DrawWeatherPanel(Graphics graphics)
    {
        double windSpeed = mapData.bol("net_wind_speed");
        double windDirection = mapData.bol("net_wind_direction");
        double pressure = mapData.bol("net_barometer_pressure");
        bool inCloud = mapData.BGc("amb_ambient_in_cloud");
        double precipRate = mapData.bol("amb_precip_rate");
        double precipState = mapData.bol("amb_precip_state");
        // The icon is X4A while amb_ambient_in_cloud is set and ekj otherwise, passed through sGA
        // with the fence icon color.
        Bitmap bitmap = inCloud ? MessageTemplates.X4A : MessageTemplates.ekj;
        bitmap = ImageScaler.sGA(bitmap, GetColor("color_fence_icon"));
        int originalHeight = bitmap.Height;
        // The icon is rotated after the original height is stored, because rotation can change the
        // bitmap size.
        bitmap = ImageScaler.sMb(bitmap, (float)CoordinateFormatter.WE(pressure, 180.0), 0, 0);
        double textHeight = 0.0;
        // Text appears only when fence_info is 2. Otherwise textHeight stays 0 and the icon uses
        // the fallback top below.
        if ((int)Display.IBA["fence_info"] == 2)
        {
            string text = JLb.aHd(pressure, 0, false) + "@" + JLb.ATD(windDirection, 0, false);
            if (appConfig.qAB.QR.tk)
            {
                text += "64533";
            }
            text += Environment.NewLine;
            string value;
            // The format of precipRate depends on earth_fence_pressure. At 1 it is rounded to an
            // integer, and a fixed integer is shown above the limit. Otherwise Ltb formats it with
            // one decimal when earth_fence_pressure_fomat is nonzero, and with none when it is 0.
            if ((int)appConfig.qAB.Bnc.N3b["earth_fence_pressure"] == 1)
            {
                int rounded;
                if (precipRate > 40.599999999999994)
                {
                    rounded = 758552804;
                }
                else
                {
                    rounded = (int)Math.Round(precipRate);
                }
                value = rounded.ToString();
            }
            else
            {
                int decimals = 0;
                if ((int)appConfig.qAB.Bnc.N3b["earth_fence_pressure_fomat"] != 0)
                {
                    decimals = 1;
                }
                value = JLb.Ltb(precipRate, decimals, true);
            }
            text = text + value + "64542" + JLb.Cec(windSpeed, 0, false) + "@kts" + Environment.NewLine;
            text += "64567";
            // precipState is rounded to an integer when heliport_rotore_pressure is 3, and
            // otherwise formatted by iaA with 2 decimals.
            if ((int)appConfig.qAB.Bnc.N3b["heliport_rotore_pressure"] == 3)
            {
                int rounded = (int)Math.Round(precipState);
                text += rounded.ToString();
            }
            else
            {
                text += JLb.iaA(precipState, 2, false);
            }
            Font font = FontFactory.S9b(GetFontSize("font_size_fence"), FontStyle.Regular);
            SolidBrush brush = new SolidBrush(GetColor("color_fence_font"));
            textHeight = graphics.MeasureString(text, font).Height;
            // The text starts at half the visible width plus half the icon width plus 1, at the
            // top edge.
            graphics.DrawString(text, font, brush, graphics.VisibleClipBounds.Width / 2f + bitmap.Width / 2f + 1f, 0f);
        }
        int top = 0;
        if (textHeight > 0.0)
        {
            // The icon's top is aligned to the text: 48-pixel text with a 16-pixel icon gives
            // 48/2.4 − 8 = 12. Negative results become 0, and 0 falls back to centring the rotated
            // icon within its original height.
            top = (int)Math.Round(textHeight / 2.4 - bitmap.Height / 2f);
            if (top < 0)
            {
                top = 0;
            }
        }
        if (top == 0)
        {
            top = originalHeight / 2 - bitmap.Height / 2;
        }
        // The icon is placed at a third of the visible width minus a third of its own width, at
        // the chosen top, and drawn at its own size.
        graphics.DrawImage(bitmap, graphics.VisibleClipBounds.Width / 3f - bitmap.Width / 3f, (float)top, (float)bitmap.Width, (float)bitmap.Height);
    }

    /// <summary>
    /// 绘制航向线
    /// </summary>
    private void DrawHeadingLine(Graphics graphics, List<GeoPoint> points)
    {
        // The caller's points are drawn as one polyline at width 3.5 in the heading line color.
        renderer.DrawPolyline(graphics, points, GetColor("color_heading_line"), 3.5f, DashStyle.Solid);
    }

    /// <summary>
    /// 绘制飞行计划的航线和航点
    /// </summary>
    private void DrawFlightPlan(Graphics graphics, List<FixInfo> drawnFixes)
    {
        if (objectProvider.DEB?.uIA == null)
        {
            return;
        }
        // Each pending flag starts true only when its airport exists. The loop clears it once a
        // route item lies inside that airport's GOA, and an airport still pending after the loop
        // gets a connecting line.
        bool departurePending = objectProvider.DEB.ena != null;
        bool arrivalPending = objectProvider.DEB.Cmd != null;
        // The departure airport needs ar_marker_active_type_level. Its name also needs
        // earth_sector_name_level, the same threshold DrawMap checks before calling this method.
        if (objectProvider.DEB.ena != null && ZoomLevel >= GetZoomThreshold("ar_marker_active_type_level"))
        {
            DrawAirportMarker(graphics, objectProvider.DEB.ena);
            if (ZoomLevel >= GetZoomThreshold("earth_sector_name_level"))
            {
                DrawAirportName(graphics, objectProvider.DEB.ena);
            }
        }
        if (objectProvider.DEB.Cmd != null && ZoomLevel >= GetZoomThreshold("earth_sector_previous_boundary_level"))
        {
            DrawAirportMarker(graphics, objectProvider.DEB.Cmd);
            if (ZoomLevel >= GetZoomThreshold("earth_sector_previous_name_and_time_level"))
            {
                DrawAirportName(graphics, objectProvider.DEB.Cmd);
            }
        }
        Color lineColor = GetColor("color_flight_plan_arrival_line");
        Color passedColor = Color.FromArgb(105, lineColor);
        RouteItem previous = null;
        bool passed = false;
        // Each item after the first draws the leg from the previous item. Before the first passed
        // item, a leg whose item has a UVA is drawn as an active annotation. Otherwise a plain
        // geodesic line is drawn, solid before passing and dashed at alpha 105 after.
        foreach (RouteItem item in objectProvider.DEB.uIA)
        {
            if (previous != null)
            {
                GeoPoint start = LabelFormatter.gcd(previous.CGC);
                GeoPoint end = LabelFormatter.gcd(item.CGC);
                // passed is updated only after the leg into the current item is drawn, so the leg
                // ending at the first passed item still uses the active style.
                if (!passed && item.UVA != null && ZoomLevel >= GetZoomThreshold("earth_sector_root_line_level"))
                {
                    DrawAnnotationLine(graphics, item.UVA, true);
                    if (ZoomLevel >= GetZoomThreshold("earth_sector_root_fence_crossover_name_level"))
                    {
                        DrawAnnotationText(graphics, item.UVA);
                    }
                }
                else
                {
                    Color color;
                    DashStyle dashStyle;
                    if (passed)
                    {
                        color = passedColor;
                        dashStyle = DashStyle.Dash;
                    }
                    else
                    {
                        color = lineColor;
                        dashStyle = DashStyle.Solid;
                    }
                    // This overload also takes enf between the start and end coordinates.
                    renderer.DrawGeodesicLine(graphics, start.Lj, start.Hz, item.enf, end.Lj, end.Hz, color, 2.5f, dashStyle);
                }
            }
            // Only items whose CGC is an a1c get a cross and name here, each behind its own
            // threshold.
            if (item.CGC is a1c waypoint && ZoomLevel >= GetZoomThreshold("earth_sector_root_waypoint_level"))
            {
                DrawFixPoint(graphics, waypoint.Lj, waypoint.Hz, false);
                if (ZoomLevel >= GetZoomThreshold("earth_sector_root_icon_and_name_level"))
                {
                    DrawFixName(graphics, waypoint.Lj, waypoint.Hz, waypoint.be, false, null);
                }
            }
            if (!passed)
            {
                // Once vpB returns true it is no longer called, so passed stays true for the rest
                // of the route.
                passed = ProcedureFinder.vpB(item);
            }
            if (departurePending)
            {
                RectangleF area = objectProvider.DEB.ena.GOA;
                if (area.Contains(item.CGC.Ah.X, item.CGC.Ah.Y))
                {
                    departurePending = false;
                }
            }
            if (arrivalPending)
            {
                RectangleF area = objectProvider.DEB.Cmd.GOA;
                if (area.Contains(item.CGC.Ah.X, item.CGC.Ah.Y))
                {
                    arrivalPending = false;
                }
            }
            previous = item;
        }
        GeoPoint departure = null;
        if (departurePending)
        {
            // DcC gives the departure point, which is joined to the first item at width 3.5 when
            // the route is nonempty.
            departure = objectProvider.DcC(parentView);
            if (objectProvider.DEB.uIA.Count > 0)
            {
                GeoPoint first = LabelFormatter.gcd(objectProvider.DEB.uIA.First().CGC);
                renderer.DrawGeodesicLine(graphics, departure.Lj, departure.Hz, first.Lj, first.Hz, GetColor("color_sub_flight_plan_line_from_departure_airport"), 3.5f, DashStyle.Solid);
            }
        }
        GeoPoint arrival = null;
        if (arrivalPending)
        {
            arrival = objectProvider.aBc(parentView);
            if (objectProvider.DEB.uIA.Count > 0)
            {
                GeoPoint last = LabelFormatter.gcd(objectProvider.DEB.uIA.Last().CGC);
                // The arrival line joins the last item to the aBc point at width 6.5.
                renderer.DrawGeodesicLine(graphics, last.Lj, last.Hz, arrival.Lj, arrival.Hz, GetColor("color_sub_flight_plan_line_in_arrival_airport"), 6.5f, DashStyle.Solid);
            }
        }
        // With an empty route, a single line joins the departure and arrival airports.
        if (departurePending && arrivalPending && objectProvider.DEB.uIA.Count == 0)
        {
            renderer.DrawGeodesicLine(graphics, departure.Lj, departure.Hz, arrival.Lj, arrival.Hz, GetColor("color_sub_flight_plan_line_half"), 6.5f, DashStyle.Solid);
        }
    }

    /// <summary>
    /// 绘制当前选中的程序航线
    /// </summary>
    private void DrawProcedure(Graphics graphics, Measurements.RouteEnd routeEnd, List<Markers> groups, List<FixInfo> drawnFixes)
    {
        if (routeEnd == null || groups == null || groups.Count == 0)
        {
            return;
        }
        // J4B returns the fixes from all groups. An empty result stops before any line is drawn.
        List<FixInfo> fixes = ProcedureFinder.J4B(groups.ToArray());
        if (fixes.Count == 0)
        {
            return;
        }
        GeoPoint[] runwayArea = Measurements.sAA(routeEnd.BfA);
        // The role of the first group decides which runway end is joined at the end.
        Markers.MarkerRole role = groups.First().Ci;
        Color color = GetColor("color_official_web_latlon_labels");
        Color lightColor = Color.FromArgb(70, color);
        FixInfo previous = null;
        bool pastMissed = false;
        bool outsideRunway = true;
        foreach (Markers group in groups)
        {
            // Legs from all groups form one chain. Only QeB legs with a non-null Oq count, and
            // other legs are skipped without breaking the chain, so the next fix joins the last
            // one.
            foreach (umb leg in group.o6A)
            {
                QeB fixLeg = leg as QeB;
                if (fixLeg?.Oq != null)
                {
                    if (previous != null)
                    {
                        Color lineColor;
                        DashStyle dashStyle;
                        if (pastMissed)
                        {
                            lineColor = lightColor;
                            dashStyle = DashStyle.Dash;
                        }
                        else
                        {
                            lineColor = color;
                            dashStyle = DashStyle.Solid;
                        }
                        renderer.DrawGeodesicLine(graphics, previous.Lj, previous.Hz, fixLeg.Oq.Lj, fixLeg.Oq.Hz, lineColor, 3.5f, dashStyle);
                    }
                    // pastMissed is set after the leg's own line is drawn. The line into a fix
                    // with B3B 3 stays solid, and the lines after it are dashed at alpha 70.
                    if ((int)fixLeg.B3B == 3)
                    {
                        pastMissed = true;
                    }
                    // outsideRunway becomes false once any fix lies inside the runwayArea polygon
                    // by dud. After that the runway connection below is skipped.
                    if (outsideRunway && CoordinateFormatter.dud(fixLeg.Oq.KF, runwayArea))
                    {
                        outsideRunway = false;
                    }
                    previous = fixLeg.Oq;
                }
            }
        }
        foreach (FixInfo fix in fixes)
        {
            if (!drawnFixes.Contains(fix))
            {
                DrawFixPoint(graphics, fix, false);
                drawnFixes.Add(fix);
                if (ZoomLevel >= GetZoomThreshold("atc_frequence_navigraph_text"))
                {
                    DrawFixName(graphics, fix, false, null);
                }
            }
        }
        if (!outsideRunway)
        {
            return;
        }
        // TOP joins the e0A runway end to the first fix, and BOTTOM joins the last fix to the oeA
        // end. Both lines are width 10; any other role draws nothing here.
        if (role == Markers.MarkerRole.TOP)
        {
            GeoPoint runwayEnd = Measurements.e0A(routeEnd);
            GeoPoint first = LabelFormatter.gcd(fixes.First());
            renderer.DrawGeodesicLine(graphics, runwayEnd.Lj, runwayEnd.Hz, first.Lj, first.Hz, GetColor("color_official_web_latlon_corner_top_line"), 10f, DashStyle.Solid);
        }
        else if (role == Markers.MarkerRole.BOTTOM)
        {
            GeoPoint runwayEnd = Measurements.oeA(routeEnd);
            GeoPoint last = LabelFormatter.gcd(fixes.Last());
            renderer.DrawGeodesicLine(graphics, last.Lj, last.Hz, runwayEnd.Lj, runwayEnd.Hz, GetColor("color_official_web_latlon_corner_buttom_line"), 10f, DashStyle.Solid);
        }
    }

    /// <summary>
    /// 绘制地图右下角的比例尺
    /// </summary>
    private void DrawScaleBar(Graphics graphics)
    {
        // The bar is measured between two screen points 38 pixels apart, 17 and 55 from the right
        // edge. They sit 145 above the bottom for Ap 0 and 70 above it otherwise.
        int bottomOffset = (int)Display.Ap == 0 ? 145 : 70;
        bg right = mapControl.eio(mapControl.Width - 17, mapControl.Height - bottomOffset);
        bg left = mapControl.eio(mapControl.Width - 55, mapControl.Height - bottomOffset);
        ProjectionKind kind;
        int unit = (int)appConfig.qAB.Bnc.N3b["earth_fence_distance_dsrc"];
        // Only units 4 and 2 are handled, giving projection kinds 3 and 2. Any other unit leaves
        // the bar undrawn.
        if (unit == 4)
        {
            kind = (ProjectionKind)3;
        }
        else if (unit == 2)
        {
            kind = (ProjectionKind)2;
        }
        else
        {
            return;
        }
        double distance = CoordinateFormatter.ZG(right.bp, right.exi, left.bp, left.exi, kind);
        int decimals;
        // Above 60 the distance is rounded up to a whole number. Below that it is rounded up to
        // steps of 0.2 and then halved: 3.21 gives ceil(16.05) / 2 = 8.5.
        if (distance > 60.0)
        {
            // Example above 60: 75.3 becomes 76, shown with no decimals.
            distance = Math.Ceiling(distance);
            decimals = 0;
        }
        else
        {
            distance = Math.Ceiling(distance * 5.0) / 2.0;
            decimals = 1;
        }
        string text;
        int format = (int)appConfig.qAB.Bnc.N3b["earth_fence_distance_format"];
        // Only formats 4 and 5 are handled; any other format returns before anything is drawn.
        if (format == 4)
        {
            text = JLb.cey(distance, decimals, true);
        }
        else if (format == 5)
        {
            text = JLb.qUA(distance, decimals, true);
        }
        else
        {
            return;
        }
        // The end is projected at bearing 90 from the left point by the rounded distance, so the
        // drawn length is the displayed value rather than the measured 38-pixel span.
        GeoPoint end = CoordinateFormatter.P0b(left.bp, left.exi, 90.0, distance, kind);
        GeoPoint middle = CoordinateFormatter.ccl(end.Lj, end.Hz, left.bp, left.exi);
        renderer.DrawSegment(graphics, end.Lj, end.Hz, left.bp, left.exi, GetColor("color_fence_distance"), 2.5f, DashStyle.Solid);
        // Two ticks are drawn: one at the end with 1500 as the second offset, and one at the left
        // point with both offsets 0.
        renderer.DrawSegmentOffset(graphics, end.Lj, end.Hz, 0, 1500, GetColor("color_fence_distance"), 2.5f, DashStyle.Solid);
        renderer.DrawSegmentOffset(graphics, left.bp, left.exi, 0, 0, GetColor("color_earth_fence_distance_relative"), 0.8f, DashStyle.Solid);
        // The label uses simulationrate_level, the same threshold DrawMap checks for the sim rate.
        if (ZoomLevel >= GetZoomThreshold("simulationrate_level"))
        {
            renderer.DrawOffsetLabel(graphics, text, middle.Lj, middle.Hz, 0.0, GetFontSize("font_size_fence_distance"), GetColor("color_fence_font_color"), FontStyle.Regular, StringAlignment.Center, 0, 370, (LabelShape)0, default(Color));
        }
    }

    /// <summary>
    /// 绘制地图左下角的中心纬度和经度
    /// </summary>
    private void DrawCenterPosition(Graphics graphics, bg center)
    {
        bg position = mapControl.eio(225, mapControl.Height - 75);
        // string.Format uses the current culture, so the decimal separator follows the user's
        // locale. The values are not rounded.
        string text = string.Format("{0}, {1}", center.bp, center.exi);
        renderer.DrawOffsetLabel(graphics, text, position.bp, position.exi, 0.0, GetFontSize("font_size_fence_distance"), GetColor("color_fence_font_color"), FontStyle.Regular, StringAlignment.Near, 0, 75, (LabelShape)0, default(Color));
    }

    /// <summary>
    /// 绘制模拟器的时间倍率
    /// </summary>
    private void DrawSimRate(Graphics graphics)
    {
        bg position = mapControl.eio(mapControl.Width / 2, mapControl.Height - 145);
        // The simrate value is formatted by cfm with 2 decimals and drawn centred 145 pixels above
        // the lower edge.
        string text = JLb.cfm(mapData.bol("simrate"), 2, true, true);
        renderer.DrawOffsetLabel(graphics, text, position.bp, position.exi, 0.0, GetFontSize("font_size_simrate"), GetColor("color_fence_font_color"), FontStyle.Regular, StringAlignment.Center, 0, 8195, (LabelShape)0, default(Color));
    }

    /// <summary>
    /// 绘制鼠标附近对象的名称
    /// </summary>
    private void DrawHoverLabels(Graphics graphics)
    {
        Point cursor = mapControl.PointToClient(Cursor.Position);
        // The hover area is 1000 by 600 pixels around the cursor, wider than the 600 by 600 area
        // used for traffic lines.
        bg topLeft = mapControl.eio(cursor.X - 500, cursor.Y + 300);
        bg bottomRight = mapControl.eio(cursor.X + 500, cursor.Y - 300);
        RectangleF area = new RectangleF((float)topLeft.exi, (float)topLeft.bp, (float)(bottomRight.exi - topLeft.exi), (float)(bottomRight.bp - topLeft.bp));
        List<MapObject> mapObjects = appConfig.ojB.dEA.PT(area);
        // For each of the four types only the first match in the query result is labelled, so
        // which object is labelled depends on the order PT returns.
        if (IsVisible(typeof(Airport), false))
        {
            IEnumerable<MapObject> airports = from mapObject in mapObjects
                                              where mapObject is Airport
                                              select mapObject;
            if (airports.Any())
            {
                Airport airport = (Airport)airports.First();
                // Hover labels use shape 1 with a background color. Each type has its own border
                // key, and dots reuse the navaid name background.
                renderer.DrawOffsetLabel(graphics, airport.be, airport.Lj, airport.Hz, 0.0, GetFontSize("font_size_backcolor_layer"), GetColor("color_backcolor_navaid_border"), FontStyle.Regular, StringAlignment.Center, 0, 0, (LabelShape)1, GetColor("color_backcolor_layer_color"));
            }
        }
        if (IsVisible(typeof(Marker), false))
        {
            IEnumerable<MapObject> markers = from mapObject in mapObjects
                                             where mapObject is Marker
                                             select mapObject;
            if (markers.Any())
            {
                Marker marker = (Marker)markers.First();
                renderer.DrawOffsetLabel(graphics, marker.be, marker.Lj, marker.Hz, 0.0, GetFontSize("font_size_backcolor_layer"), GetColor("color_backcolor_taxi_border"), FontStyle.Regular, StringAlignment.Center, 0, 0, (LabelShape)1, GetColor("color_backcolor_taxi_color"));
            }
        }
        if (IsVisible(typeof(CrossItem), false))
        {
            IEnumerable<MapObject> crosses = from mapObject in mapObjects
                                             where mapObject is CrossItem
                                             select mapObject;
            if (crosses.Any())
            {
                CrossItem cross = (CrossItem)crosses.First();
                renderer.DrawOffsetLabel(graphics, cross.be, cross.Lj, cross.Hz, 0.0, GetFontSize("font_size_backcolor_layer"), GetColor("color_backcolor_navaid_name_border"), FontStyle.Regular, StringAlignment.Center, 0, 0, (LabelShape)1, GetColor("color_backcolor_navaid_name_color"));
            }
        }
        if (IsVisible(typeof(DotItem), false))
        {
            IEnumerable<MapObject> dots = from mapObject in mapObjects
                                          where mapObject is DotItem
                                          select mapObject;
            if (dots.Any())
            {
                DotItem dot = (DotItem)dots.First();
                renderer.DrawOffsetLabel(graphics, dot.be, dot.Lj, dot.Hz, 0.0, GetFontSize("font_size_backcolor_layer"), GetColor("color_backcolor_fix_airway_border"), FontStyle.Regular, StringAlignment.Center, 0, 0, (LabelShape)1, GetColor("color_backcolor_navaid_name_color"));
            }
        }
    }

    /// <summary>
    /// 绘制水域、边界和城市等背景图层
    /// </summary>
    public void DrawOverlays(Graphics graphics)
    {
        if (ZoomLevel >= GetZoomThreshold("waters_level"))
        {
            // Water names need runway_level in addition to waters_level.
            bool showNames = ZoomLevel >= GetZoomThreshold("runway_level");
            bool fill = true;
            Color? fillColor = null;
            // Ap 3 and 4 draw water outlines without fill; other values fill with the waters
            // color.
            if ((int)Display.Ap == 3 || (int)Display.Ap == 4)
            {
                fill = false;
            }
            else
            {
                fillColor = new Color?(GetColor("color_backcolor_waters"));
            }
            Color penColor = GetColor("color_backcolor_waters_name");
            Font font = FontFactory.S9b(GetFontSize("font_size_backcolor_waters"), FontStyle.Regular);
            Color textColor = GetColor("color_backcolor_waters_fill");
            List<ElA> areas = appConfig.saB.w6b.pDB.PT(mapControl.TV, (VgA.m0B)0);
            foreach (ElA area in areas)
            {
                string name = showNames ? area.be.be : null;
                renderer.DrawPolylineWithLabel(graphics, area.euo, area.WTA, penColor, fill, 2.5f, fillColor, true, name, font, new Color?(textColor));
            }
        }
        // Ap 3 stops after the water layer, so the border and city layers are never drawn for it.
        if ((int)Display.Ap == 3)
        {
            return;
        }
        if (ZoomLevel >= GetZoomThreshold("apt_mapping_level"))
        {
            Font font = FontFactory.S9b(GetFontSize("font_size_backcolor_watersborder"), FontStyle.Regular);
            Color textColor = GetColor("color_backcolor_watersborder");
            bool showNames = ZoomLevel >= GetZoomThreshold("apt_mapping_level");
            // Areas of kind 1 are drawn with Color.Empty as the pen and filled with waters1, or
            // with waters2 when enclosed.
            List<ElA> areas = appConfig.saB.w6b.pDB.PT(mapControl.TV, (VgA.m0B)1);
            foreach (ElA area in areas)
            {
                string name = showNames ? area.be.be : null;
                bool enclosed = false;
                // From zoom 5 up, an area whose bounds fall inside another area's bounds is filled
                // thinly and without a name. This compares every pair, so it is quadratic in the
                // area count.
                if (ZoomLevel >= 5)
                {
                    foreach (ElA other in areas)
                    {
                        if (other != area && other.Ah.Contains(area.Ah))
                        {
                            enclosed = true;
                            break;
                        }
                    }
                }
                if (enclosed)
                {
                    renderer.DrawPolylineWithLabel(graphics, area.euo, area.WTA, Color.Empty, true, 0.2f, new Color?(GetColor("color_backcolor_waters2")), false, null, null, default(Color?));
                }
                else
                {
                    renderer.DrawPolylineWithLabel(graphics, area.euo, area.WTA, Color.Empty, true, 0.8f, new Color?(GetColor("color_backcolor_waters1")), false, name, font, new Color?(textColor));
                }
            }
        }
        if (ZoomLevel >= GetZoomThreshold("apt_mapping_cities_level"))
        {
            Font font = FontFactory.S9b(GetFontSize("font_size_backcolor_cities_border"), FontStyle.Regular);
            Color textColor = GetColor("color_backcolor_cities_border");
            bool showNames = ZoomLevel >= GetZoomThreshold("apt_mapping_cities_level");
            // City areas of kind 2 are drawn as labeled paths at width 2.5 rather than as filled
            // shapes.
            List<ElA> areas = appConfig.saB.w6b.pDB.PT(mapControl.TV, (VgA.m0B)2);
            foreach (ElA area in areas)
            {
                string name = showNames ? area.be.be : null;
                renderer.DrawLabeledPath(graphics, area.euo, area.WTA, GetColor("color_backcolor_cities"), 2.5f, DashStyle.Solid, name, font, new Color?(textColor));
            }
        }
    }

    /// <summary>
    /// 绘制状态文本
    /// </summary>
    public void DrawSelection(Graphics graphics)
    {
        // Passes this renderer and the current Ap, so the status text is drawn by MapRenderer2.
        renderer.DrawStatusText(graphics, this, Display.Ap);
    }

    /// <summary>
    /// 确定一个对象是否绘制
    /// </summary>
    /// <param name="item">对象</param>
    /// <param name="label">是否判断标签</param>
    /// <returns>是否绘制</returns>
    public bool IsVisible(object item, bool label = false)
    {
        // A null item skips every test and reaches item.GetType() at the end, which throws
        // NullReferenceException.
        if (item != null)
        {
            if (item is LabelItem labelItem)
            {
                // LabelItems map their XfA to the three layer types. Any other XfA falls through
                // to typeof(LabelItem), which has no visibility key, so the result is false.
                switch (labelItem.XfA)
                {
                    case LabelItem.VdB.TJ:
                        return IsVisible(typeof(TextLayer), label);
                    case LabelItem.VdB.d1c:
                        return IsVisible(typeof(SymbolLayer), label);
                    case LabelItem.VdB.JYb:
                        return IsVisible(typeof(LineLayer), label);
                }
            }
            else if (item is MapObject mapObject)
            {
                // For MapObjects that BlA accepts, the level key is joined with an underscore,
                // such as "waypoint_level_level_waypoint" for an Airport, and only the zoom is
                // tested. Otherwise the Type overload applies and joins without one, giving
                // "waypoint_level_levelwaypoint".
                if (objectProvider.BlA(mapObject))
                {
                    string levelKey = GetLevelKey(mapObject.GetType());
                    if (!string.IsNullOrEmpty(levelKey))
                    {
                        if (label)
                        {
                            return ZoomLevel >= GetZoomThreshold("waypoint_label_relative_level_" + levelKey);
                        }
                        return ZoomLevel >= GetZoomThreshold("waypoint_level_level_" + levelKey);
                    }
                }
            }
        }
        return IsVisible(item.GetType(), label);
    }

    /// <summary>
    /// 根据标记的类型和地图缩放级别判断是否显示
    /// </summary>
    /// <param name="type">标记类型</param>
    /// <param name="label">是否判断标签</param>
    /// <returns>布尔值</returns>
    public bool IsVisible(Type type, bool label = false)
    {
        // Types with no visibility key are never drawn. Airport and DotItem share both the
        // waypoint_level setting and the waypoint level key.
        string visibilityKey = GetVisibilityKey(type);
        if (string.IsNullOrEmpty(visibilityKey))
        {
            return false;
        }
        string levelKey = GetLevelKey(type);
        // Labels need the label threshold and a setting of exactly 2. Objects need the object
        // threshold and a nonzero setting. A setting of 1 therefore shows objects without their
        // labels.
        if (label)
        {
            bool inRange = true;
            // TextLayer, SymbolLayer and LineLayer have no level key, so only their setting
            // counts.
            if (!string.IsNullOrEmpty(levelKey))
            {
                inRange = ZoomLevel >= GetZoomThreshold("waypoint_label_relative_level" + levelKey);
            }
            if (inRange)
            {
                return (int)Display.IBA[visibilityKey] == 2;
            }
            return false;
        }
        bool visible = true;
        if (!string.IsNullOrEmpty(levelKey))
        {
            visible = ZoomLevel >= GetZoomThreshold("waypoint_level_level" + levelKey);
        }
        if (visible)
        {
            return (int)Display.IBA[visibilityKey] != 0;
        }
        return false;
    }

    /// <summary>
    /// 获取标记类型的显示配置项
    /// </summary>
    private string GetVisibilityKey(Type type)
    {
        // Types are compared exactly, so a subclass of a listed type gets an empty key and is
        // treated as hidden.
        if (type == typeof(OverlayLayer.jlA))
        {
            return "fly_line_level";
        }
        if (type == typeof(MapData.EHc))
        {
            return "opposite_aircraft_level";
        }
        if (type == typeof(TextLayer))
        {
            return "atc_tower_center";
        }
        if (type == typeof(SymbolLayer))
        {
            return "atc_ataiwsocatc_fly_service_level";
        }
        if (type == typeof(LineLayer))
        {
            return "atc_atcpl_center";
        }
        if (type == typeof(Airport))
        {
            return "waypoint_level";
        }
        if (type == typeof(AircraftItem))
        {
            return "parking_level";
        }
        if (type == typeof(TextItem))
        {
            return "pilot_report_level";
        }
        if (type == typeof(Marker))
        {
            return "taxipath_level";
        }
        if (type == typeof(CrossItem))
        {
            return "navaid_level";
        }
        if (type == typeof(FixItem))
        {
            return "taxipoint_level";
        }
        if (type == typeof(TrackItem))
        {
            return "overlay_level";
        }
        if (type == typeof(FixInfo) || type == typeof(a1c))
        {
            return "flight_plan_level";
        }
        if (type == typeof(DotItem))
        {
            return "waypoint_level";
        }
        if (type == typeof(qs))
        {
            return "airport_level";
        }
        return string.Empty;
    }

    /// <summary>
    /// 获取标记类型的级别配置项
    /// </summary>
    private string GetLevelKey(Type type)
    {
        // Returns the suffix for zoom threshold keys. It covers the same types as GetVisibilityKey
        // except the three label layers.
        if (type == typeof(OverlayLayer.jlA))
        {
            return "fly_line";
        }
        if (type == typeof(MapData.EHc))
        {
            return "opposite_aircraft";
        }
        if (type == typeof(Airport))
        {
            return "waypoint";
        }
        if (type == typeof(AircraftItem))
        {
            return "parking";
        }
        if (type == typeof(TextItem))
        {
            return "pilot_report";
        }
        if (type == typeof(Marker))
        {
            return "taxisub";
        }
        if (type == typeof(CrossItem))
        {
            return "navaid";
        }
        if (type == typeof(FixItem))
        {
            return "taxipoint";
        }
        if (type == typeof(TrackItem))
        {
            return "overlay";
        }
        if (type == typeof(FixInfo) || type == typeof(a1c))
        {
            return "flight_plan";
        }
        if (type == typeof(DotItem))
        {
            return "waypoint";
        }
        if (type == typeof(qs))
        {
            return "airport";
        }
        return string.Empty;
    }

    /// <summary>
    /// 航点连线是否需要显示
    /// </summary>
    /// <param name="annotation">连线</param>
    /// <param name="label">是否判断标签</param>
    /// <returns>布尔值</returns>
    public bool IsLineVisible(Annotation annotation, bool label = false)
    {
        int kind = (int)annotation.Ci;
        // Label test: kinds 0 and 3 need the triangle or arrow setting at 2, kind 2 needs time at
        // 2, kind 1 needs poi at 2, and any other kind is hidden.
        if (label)
        {
            if ((kind != 3 && kind != 0) || ((int)Display.IBA["flight_plan_fly_dir_trangle_level"] != 2 && (int)Display.IBA["flight_plan_fly_dir_arraw_level"] != 2))
            {
                if (kind != 2 || (int)Display.IBA["flight_plan_fly_dir_time_level"] != 2)
                {
                    if (kind == 1)
                    {
                        return (int)Display.IBA["flight_plan_fly_dir_poi_level"] == 2;
                    }
                    return false;
                }
            }
            return true;
        }
        // Line test: kinds 0 and 3 need triangle or arrow nonzero, and kind 2 needs time nonzero.
        // Kind 1 needs the arrow setting nonzero rather than poi, and any other kind is hidden.
        if ((kind != 3 && kind != 0) || ((int)Display.IBA["flight_plan_fly_dir_trangle_level"] == 0 && (int)Display.IBA["flight_plan_fly_dir_arraw_level"] == 0))
        {
            if (kind != 2 || (int)Display.IBA["flight_plan_fly_dir_time_level"] == 0)
            {
                if (kind == 1)
                {
                    return (int)Display.IBA["flight_plan_fly_dir_arraw_level"] != 0;
                }
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// 判断航点或其连线是否需要显示
    /// </summary>
    /// <param name="fix">需要判断的航点</param>
    /// <param name="selected">已选中的航点列表</param>
    /// <returns>布尔值</returns>
    public bool IsVisibleWithChildren(FixInfo fix, List<FixInfo> selected)
    {
        // A fix is shown when it is visible itself or listed in selected; otherwise when any of
        // its annotations passes the line test. A null or empty Ks leaves false. selected must not
        // be null whenever the fix itself is hidden.
        bool visible = IsVisible(fix, false);
        if (!visible && selected.Contains(fix))
        {
            visible = true;
        }
        if (visible || fix.Ks == null)
        {
            return visible;
        }
        foreach (Annotation annotation in fix.Ks)
        {
            visible = IsLineVisible(annotation, false);
            if (visible)
            {
                break;
            }
        }
        return visible;
    }

    /// <summary>
    /// 判断标记是否在视野内且满足绘制级别
    /// </summary>
    /// <param name="label">标记</param>
    /// <param name="area">视野范围</param>
    /// <param name="forText">是否判断文本</param>
    /// <param name="point">可选的坐标</param>
    /// <returns>布尔值. 是否绘制</returns>
    public bool IsInSight(LabelItem label, RectangleF area, bool forText, GeoPoint point = null)
    {
        // Threshold keys combine the prefix, the icon group and a suffix. For example, a text test
        // uses "panel_level_color_metar_icon_white_mapping".
        string prefix = forText ? "panel_level_" : "airneed_level_";
        string iconType = label.dWb ? "color_metar_icon_white" : TypeNames.bdB(label.XfA, true);
        // Point labels (aYc 1) pass only when their KF is inside area. One outside it fails at the
        // aYc 2 test below.
        if ((int)label.aYc == 1)
        {
            if (ZoomLevel < GetZoomThreshold(prefix + iconType + "_mapping"))
            {
                return false;
            }
            if (area.Contains(label.KF))
            {
                return true;
            }
        }
        if ((int)label.aYc != 2)
        {
            return false;
        }
        LookupResult result = FindElement(label.QcA);
        if (result == null)
        {
            return false;
        }
        if (result.Item is rk track)
        {
            if (ZoomLevel < GetZoomThreshold(prefix + iconType + "_runway"))
            {
                return false;
            }
            // Without a point, a route only needs its zoom threshold. With a point, the point must
            // lie in the route polygon by dud.
            if (point == null)
            {
                return true;
            }
            GeoPoint[] points = RouteToPoints(track);
            if (points != null && CoordinateFormatter.dud(point, points))
            {
                return true;
            }
        }
        else if (result.Item is A2B line)
        {
            if (ZoomLevel < GetZoomThreshold(prefix + iconType + "_runway"))
            {
                return false;
            }
            if (point == null)
            {
                return true;
            }
            GeoPoint[] points = ToPoints(line);
            if (CoordinateFormatter.dud(point, points))
            {
                return true;
            }
        }
        else if (result.Item is Airport airport)
        {
            if (ZoomLevel < GetZoomThreshold(prefix + iconType + "_unit"))
            {
                return false;
            }
            // Without a point, an airport label needs its KF inside area. With a point, the point
            // must fall within the partial ring bounds below.
            if (point == null)
            {
                return area.Contains(label.KF);
            }
            int size = GetLabelOffset(label.XfA, airport, label.QcA);
            // The bounds run from the ring radius due west to the radius towards the southeast, so
            // they cover only part of the full ring.
            GeoPoint first = CoordinateFormatter.P0b(airport.Lj, airport.Hz, 270.0, (double)size, (ProjectionKind)3);
            GeoPoint second = CoordinateFormatter.P0b(airport.Lj, airport.Hz, 135.0, (double)size, (ProjectionKind)3);
            RectangleF bounds = new RectangleF
            {
                X = (float)Math.Min(first.Hz, second.Hz),
                Y = (float)Math.Min(first.Lj, second.Lj),
                Width = (float)Math.Abs(first.Hz - second.Hz),
                Height = (float)Math.Abs(first.Lj - second.Lj)
            };
            if (bounds.Contains((float)point.Hz, (float)point.Lj))
            {
                return true;
            }
        }
        return false;
    }

    #endregion

    #region 内部结构体

    /// <summary>
    /// 查询结果
    /// </summary>
    public class LookupResult
    {
        /// <summary>
        /// Name is the key that matched, which can differ from the searched text after stripping or
        /// QE mapping. Item is the found object, tested by type in DrawRouteLabel and IsInSight.
        /// </summary>
        private string name;
        private object item;

        /// <summary>
        /// 获取和设置名称
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// 获取和设置查询到的航路或导航点
        /// </summary>
        public object Item
        {
            get { return item; }
            set { item = value; }
        }

        /// <summary>
        /// 根据查询到的名称和航路或导航点来构造
        /// </summary>
        public LookupResult(string name, object item)
        {
            Name = name;
            Item = item;
        }
    }

    #endregion
}
