/*
 * Turns enum values into display strings. Each method either casts its argument to int or switches
 * on named enum members. It fetches both the numbers it compares against and the strings it
 * returns through Module.aau, aav, aaw, aax and aay, each called with a numeric key, so for most
 * methods the integers matched and the labels returned are decided by those calls rather than by
 * this code. The class has no fields, so the methods share no state and can be called in any
 * order. Unmatched input is handled per method: some throw ArgumentOutOfRangeException, some
 * return string.Empty, and some return a fallback label.
 */
using System;

/// <summary>
/// Static and internal, so only code in the same assembly calls these formatters and no instance is
/// ever created.
/// </summary>
internal static class LabelFormatter
{
    /// <summary>
    /// Subtracts a base number fetched with key 3525257745u from the enum's int value and switches
    /// on the offset, so cases 0 to 13 cover fourteen consecutive values starting at that base; for
    /// example, a value equal to base + 5 picks case 5. Case 13 is written before 11 and 12, which
    /// does not matter because constant cases are matched by value, not position. Anything outside
    /// the run throws ArgumentOutOfRangeException.
    /// </summary>
    public static string DescribeElement(ElementKind v) => ((int)v - Module.aav<int>(3525257745u)) switch
    {
        0 => Module.aaw<string>(1230141469u),
        1 => Module.aaw<string>(1982809051u),
        2 => Module.aav<string>(4293744130u),
        3 => Module.aaw<string>(488193754u),
        4 => Module.aax<string>(1411636210u),
        5 => Module.aau<string>(1365977962u),
        6 => Module.aau<string>(2759308728u),
        7 => Module.aau<string>(1896087640u),
        8 => Module.aax<string>(448636877u),
        9 => Module.aax<string>(1068243833u),
        10 => Module.aav<string>(1178893747u),
        13 => Module.aau<string>(1632654625u),
        11 => Module.aax<string>(1959947486u),
        12 => Module.aax<string>(3619400818u),
        _ => throw new ArgumentOutOfRangeException(nameof(v))
    };
    /// <summary>
    /// Uses the same base key as DescribeElement, so both methods put offset 0 on the same integer
    /// even though the enums differ. Offsets 0 through 36 each map to a label. Any other offset,
    /// including the negative ones that come from values below the base, returns string.Empty
    /// instead of throwing, so callers must handle an empty label.
    /// </summary>
    public static string DescribeItem(ItemCategory v) => ((int)v - Module.aav<int>(3525257745u)) switch
    {
        0 => Module.aay<string>(1519653031u),
        1 => Module.aaw<string>(3106517223u),
        2 => Module.aax<string>(2344200876u),
        3 => Module.aay<string>(1021052658u),
        4 => Module.aau<string>(3926417080u),
        5 => Module.aay<string>(978966506u),
        6 => Module.aay<string>(1000009582u),
        7 => Module.aav<string>(2722849710u),
        8 => Module.aax<string>(3947003124u),
        9 => Module.aav<string>(3925313990u),
        10 => Module.aax<string>(3582751506u),
        11 => Module.aav<string>(231578834u),
        12 => Module.aaw<string>(1759377838u),
        13 => Module.aax<string>(4117018922u),
        14 => Module.aav<string>(1884967219u),
        15 => Module.aay<string>(1147311114u),
        16 => Module.aau<string>(4253306279u),
        17 => Module.aaw<string>(1313000221u),
        18 => Module.aaw<string>(1461792760u),
        19 => Module.aay<string>(1126268038u),
        20 => Module.aay<string>(2478830619u),
        21 => Module.aau<string>(3820653294u),
        22 => Module.aau<string>(3574794137u),
        23 => Module.aax<string>(484678904u),
        24 => Module.aax<string>(281725127u),
        25 => Module.aaw<string>(2503340533u),
        26 => Module.aau<string>(4159909365u),
        27 => Module.aau<string>(1573589296u),
        28 => Module.aay<string>(2352572163u),
        29 => Module.aay<string>(3431574756u),
        30 => Module.aax<string>(2866358281u),
        31 => Module.aaw<string>(2527360135u),
        32 => Module.aay<string>(2668218303u),
        33 => Module.aaw<string>(1489815629u),
        34 => Module.aay<string>(468126965u),
        35 => Module.aau<string>(1561222424u),
        36 => Module.aaw<string>(2080982518u),
        _ => string.Empty
    };
    /// <summary>
    /// Takes the same ItemCategory as DescribeItem but subtracts a base fetched with a different
    /// key, 3228162952u, so its offsets line up with DescribeItem's only if both keys yield the
    /// same number. There is no case for offset 8, so that value returns string.Empty like any
    /// out-of-range one. Offsets 2 and 14 both fetch with key 610377624u and so share one label
    /// source.
    /// </summary>
    public static string DescribeItemGroup(ItemCategory v) => ((int)v - Module.aax<int>(3228162952u)) switch
    {
        0 => Module.aav<string>(2896902900u),
        1 => Module.aau<string>(3890816744u),
        2 => Module.aay<string>(610377624u),
        3 => Module.aax<string>(2824070336u),
        4 => Module.aax<string>(2931602230u),
        5 => Module.aay<string>(631420700u),
        6 => Module.aau<string>(3691656044u),
        7 => Module.aax<string>(943720396u),
        9 => Module.aav<string>(4225930060u),
        10 => Module.aay<string>(1913475093u),
        11 => Module.aau<string>(3024010494u),
        12 => Module.aav<string>(96892296u),
        13 => Module.aaw<string>(1108135251u),
        14 => Module.aay<string>(610377624u),
        15 => Module.aav<string>(2008336797u),
        16 => Module.aay<string>(3608532607u),
        17 => Module.aaw<string>(955339445u),
        18 => Module.aaw<string>(943329644u),
        19 => Module.aay<string>(1505043406u),
        20 => Module.aaw<string>(154686045u),
        21 => Module.aay<string>(838980379u),
        22 => Module.aax<string>(1999287748u),
        23 => Module.aay<string>(336817636u),
        24 => Module.aax<string>(1059112778u),
        25 => Module.aaw<string>(978660694u),
        26 => Module.aay<string>(261258575u),
        27 => Module.aax<string>(2813387257u),
        28 => Module.aay<string>(189516104u),
        29 => Module.aaw<string>(2688135782u),
        30 => Module.aav<string>(148400590u),
        31 => Module.aav<string>(1208879356u),
        32 => Module.aax<string>(3871777200u),
        33 => Module.aay<string>(3599919364u),
        34 => Module.aau<string>(3901683336u),
        35 => Module.aaw<string>(2382544170u),
        _ => string.Empty
    };
    /// <summary>
    /// Tests the value against eighteen keyed numbers in order and returns the label paired with
    /// the first match; if two keys produced the same number, only the earlier line could ever
    /// match. Unmatched values do not throw but fall through to the label fetched with key
    /// 189989712u, the same key DescribeZone uses for one of its cases.
    /// </summary>
    public static string DescribeMarker(MarkerKind v)
    {
        int value = (int)v;
        if (value == Module.aaw<int>(2980576638u)) return Module.aau<string>(882710282u);
        if (value == Module.aaw<int>(2091824671u)) return Module.aay<string>(615428497u);
        if (value == Module.aay<int>(2499538643u)) return Module.aav<string>(3605485395u);
        if (value == Module.aax<int>(685185734u)) return Module.aav<string>(512982379u);
        if (value == Module.aaw<int>(3873331872u)) return Module.aaw<string>(4148064996u);
        if (value == Module.aay<int>(984437171u)) return Module.aaw<string>(3408105568u);
        if (value == Module.aax<int>(556825872u)) return Module.aax<string>(66661339u);
        if (value == Module.aav<int>(3912216131u)) return Module.aax<string>(3955721081u);
        if (value == Module.aay<int>(2042396688u)) return Module.aav<string>(426640063u);
        if (value == Module.aaw<int>(4279676819u)) return Module.aay<string>(699600801u);
        if (value == Module.aau<int>(1699726357u)) return Module.aax<string>(2609638557u);
        if (value == Module.aau<int>(1665394772u)) return Module.aav<string>(1518162960u);
        if (value == Module.aau<int>(1830223887u)) return Module.aay<string>(2073206458u);
        if (value == Module.aax<int>(1389468948u)) return Module.aaw<string>(3537393274u);
        if (value == Module.aau<int>(2297208457u)) return Module.aaw<string>(3685674311u);
        if (value == Module.aax<int>(2287987982u)) return Module.aay<string>(3173252127u);
        if (value == Module.aau<int>(227340446u)) return Module.aaw<string>(3114523757u);
        if (value == Module.aay<int>(1609923734u)) return Module.aaw<string>(3263316296u);
        return Module.aav<string>(189989712u);
    }
    /// <summary>
    /// Checks TerrainType.None by enum identity before any keyed number, so None gets its own label
    /// even if a keyed number equals its integer value. After that, twenty keyed numbers are tried
    /// top to bottom and the first match wins. Anything left returns string.Empty.
    /// </summary>
    public static string DescribeTerrain(TerrainType v)
    {
        int value = (int)v;
        if (v == TerrainType.None) return Module.aay<string>(931074637u);
        if (value == Module.aaw<int>(2980576638u)) return Module.aax<string>(3475219612u);
        if (value == Module.aay<int>(1168019138u)) return Module.aau<string>(2871548251u);
        if (value == Module.aax<int>(1679126651u)) return Module.aax<string>(3069312058u);
        if (value == Module.aav<int>(3761908096u)) return Module.aax<string>(2908014217u);
        if (value == Module.aax<int>(556825872u)) return Module.aaw<string>(549021191u);
        if (value == Module.aax<int>(2362581897u)) return Module.aay<string>(1675461881u);
        if (value == Module.aau<int>(3115815970u)) return Module.aay<string>(1706042524u);
        if (value == Module.aav<int>(455131326u)) return Module.aaw<string>(4104029059u);
        if (value == Module.aav<int>(3266230797u)) return Module.aau<string>(3982713378u);
        if (value == Module.aay<int>(1862440646u)) return Module.aaw<string>(3955236520u);
        if (value == Module.aav<int>(2709751851u)) return Module.aay<string>(3821961558u);
        if (value == Module.aay<int>(3304981248u)) return Module.aau<string>(565418924u);
        if (value == Module.aax<int>(2010440290u)) return Module.aaw<string>(2768899475u);
        if (value == Module.aax<int>(10448445u)) return Module.aay<string>(3716746178u);
        if (value == Module.aay<int>(2147612068u)) return Module.aau<string>(3444296607u);
        if (value == Module.aau<int>(2555434486u)) return Module.aay<string>(1853344056u);
        if (value == Module.aav<int>(3902723915u)) return Module.aau<string>(4135175621u);
        if (value == Module.aax<int>(3153569037u)) return Module.aax<string>(4104908911u);
        if (value == Module.aau<int>(3435876359u)) return Module.aaw<string>(2181735853u);
        if (value == Module.aau<int>(541487703u)) return Module.aax<string>(120427286u);
        return string.Empty;
    }
    /// <summary>
    /// Compares against twenty-seven keyed numbers and the first match wins. Several keys
    /// (1679126651u, 685185734u, 556825872u, 3266230797u, 2709751851u) also appear in the Marker,
    /// Terrain, Helipad or Ship chains, so those methods test the same numbers. An unmatched class
    /// returns the fallback fetched with key 902064460u, which DescribeShip, DescribeHelipad and
    /// DescribeRoad also return.
    /// </summary>
    public static string DescribeAircraft(AircraftClass v)
    {
        int value = (int)v;
        if (value == Module.aau<int>(74878203u)) return Module.aaw<string>(2330528392u);
        if (value == Module.aav<int>(3374949710u)) return Module.aaw<string>(3959239787u);
        if (value == Module.aax<int>(1679126651u)) return Module.aax<string>(2758826387u);
        if (value == Module.aax<int>(685185734u)) return Module.aaw<string>(2921695281u);
        if (value == Module.aay<int>(236318077u)) return Module.aax<string>(2352918833u);
        if (value == Module.aax<int>(3920336155u)) return Module.aau<string>(1349694852u);
        if (value == Module.aax<int>(556825872u)) return Module.aay<string>(690169159u);
        if (value == Module.aay<int>(215275001u)) return Module.aav<string>(3448849216u);
        if (value == Module.aav<int>(493556376u)) return Module.aau<string>(998071909u);
        if (value == Module.aau<int>(3408373584u)) return Module.aaw<string>(3058478019u);
        if (value == Module.aav<int>(2447560831u)) return Module.aau<string>(167097524u);
        if (value == Module.aax<int>(64214392u)) return Module.aay<string>(942686071u);
        if (value == Module.aav<int>(3266230797u)) return Module.aau<string>(3631090435u);
        if (value == Module.aav<int>(1916622554u)) return Module.aau<string>(1044770366u);
        if (value == Module.aav<int>(2709751851u)) return Module.aay<string>(4116564622u);
        if (value == Module.aaw<int>(3869328605u)) return Module.aav<string>(3061890830u);
        if (value == Module.aaw<int>(24742193u)) return Module.aax<string>(721903773u);
        if (value == Module.aau<int>(2484002285u)) return Module.aav<string>(3663122970u);
        if (value == Module.aaw<int>(1617424185u)) return Module.aay<string>(1132073755u);
        if (value == Module.aaw<int>(2083818137u)) return Module.aax<string>(1508165746u);
        if (value == Module.aau<int>(3019650025u)) return Module.aay<string>(1089987603u);
        if (value == Module.aay<int>(362576533u)) return Module.aav<string>(1472468164u);
        if (value == Module.aay<int>(3825252431u)) return Module.aay<string>(3184863561u);
        if (value == Module.aax<int>(300106148u)) return Module.aav<string>(2374316374u);
        if (value == Module.aay<int>(2853645010u)) return Module.aav<string>(2975548514u);
        if (value == Module.aau<int>(1359179538u)) return Module.aay<string>(1005815299u);
        if (value == Module.aau<int>(1746424814u)) return Module.aav<string>(4027704759u);
        return Module.aax<string>(902064460u);
    }
    /// <summary>
    /// Only four levels are matched, and any other value gives string.Empty. The first key,
    /// 2247021731u, is the base that DescribeRoad and DescribeDifficulty subtract, so the first
    /// label here goes with the same number as their offset 0.
    /// </summary>
    public static string DescribeSignal(SignalLevel v)
    {
        int value = (int)v;
        if (value == Module.aay<int>(2247021731u)) return Module.aau<string>(3830251135u);
        if (value == Module.aax<int>(3228162952u)) return Module.aay<string>(1300418363u);
        if (value == Module.aay<int>(2499538643u)) return Module.aaw<string>(3612112027u);
        if (value == Module.aav<int>(3761908096u)) return Module.aay<string>(4125996264u);
        return string.Empty;
    }
    /// <summary>
    /// Matches three keyed numbers and returns string.Empty for every other item kind, so callers
    /// must handle an empty landing label.
    /// </summary>
    public static string DescribeLanding(ItemModel.ItemKindEnum v)
    {
        int value = (int)v;
        if (value == Module.aax<int>(610591819u)) return Module.aav<string>(1411666517u);
        if (value == Module.aav<int>(3374949710u)) return Module.aau<string>(3232769035u);
        if (value == Module.aax<int>(1679126651u)) return Module.aav<string>(3402072415u);
        return string.Empty;
    }
    /// <summary>
    /// Tries fifteen keyed numbers in order. The tenth label is fetched with key 2330528392u, the
    /// same key DescribeAircraft returns for its first match. Unmatched ships get the shared
    /// 902064460u fallback.
    /// </summary>
    public static string DescribeShip(ShipType v)
    {
        int value = (int)v;
        if (value == Module.aaw<int>(2980576638u)) return Module.aaw<string>(4268834666u);
        if (value == Module.aax<int>(3228162952u)) return Module.aav<string>(2914746867u);
        if (value == Module.aay<int>(2499538643u)) return Module.aav<string>(3065054902u);
        if (value == Module.aaw<int>(3724539333u)) return Module.aav<string>(3816595077u);
        if (value == Module.aax<int>(482231957u)) return Module.aax<string>(2725888408u);
        if (value == Module.aay<int>(984437171u)) return Module.aax<string>(1048492245u);
        if (value == Module.aaw<int>(2236613943u)) return Module.aax<string>(311271052u);
        if (value == Module.aaw<int>(318324004u)) return Module.aaw<string>(3352059830u);
        if (value == Module.aay<int>(2042396688u)) return Module.aaw<string>(1132181546u);
        if (value == Module.aaw<int>(4279676819u)) return Module.aaw<string>(2330528392u);
        if (value == Module.aau<int>(1699726357u)) return Module.aav<string>(4117211147u);
        if (value == Module.aaw<int>(2847797167u)) return Module.aau<string>(1278262651u);
        if (value == Module.aaw<int>(905487626u)) return Module.aav<string>(423475991u);
        if (value == Module.aaw<int>(3442967323u)) return Module.aaw<string>(2933705082u);
        if (value == Module.aav<int>(2709751851u)) return Module.aau<string>(3385231278u);
        return Module.aax<string>(902064460u);
    }
    /// <summary>
    /// One of the four keys, 3525257745u, is the base that DescribeElement and DescribeItem
    /// subtract, so the third check matches the same number as their offset 0. Anything else gets
    /// the shared 902064460u fallback.
    /// </summary>
    public static string DescribeHelipad(HelipadType v)
    {
        int value = (int)v;
        if (value == Module.aau<int>(2076083044u)) return Module.aax<string>(3473730134u);
        if (value == Module.aay<int>(3431239704u)) return Module.aay<string>(2505679412u);
        if (value == Module.aav<int>(3525257745u)) return Module.aax<string>(1860307353u);
        if (value == Module.aax<int>(1679126651u)) return Module.aax<string>(3881953362u);
        return Module.aax<string>(902064460u);
    }
    /// <summary>
    /// Offsets 0 to 4 from the base fetched with key 2247021731u select a road label; for example,
    /// base + 2 picks case 2. Values outside that run do not throw but return the shared 902064460u
    /// fallback label.
    /// </summary>
    public static string DescribeRoad(RoadClass v) => ((int)v - Module.aay<int>(2247021731u)) switch
    {
        0 => Module.aav<string>(3579944726u),
        1 => Module.aau<string>(3431929735u),
        2 => Module.aax<string>(3334749739u),
        3 => Module.aay<string>(728001652u),
        4 => Module.aax<string>(4071970932u),
        _ => Module.aax<string>(902064460u)
    };
    /// <summary>
    /// ZoneKind.None is checked by enum identity first, and four keyed numbers follow. The last of
    /// them returns the label keyed 189989712u, which is also DescribeMarker's fallback. Unmatched
    /// kinds return the label keyed 4289138144u, shared with DescribeZoneState and
    /// DescribeRenderMode.
    /// </summary>
    public static string DescribeZone(ZoneKind v)
    {
        int value = (int)v;
        if (v == ZoneKind.None) return Module.aav<string>(1389289920u);
        if (value == Module.aay<int>(2247021731u)) return Module.aau<string>(2541890021u);
        if (value == Module.aau<int>(2076083044u)) return Module.aav<string>(2291138130u);
        if (value == Module.aav<int>(1635219009u)) return Module.aay<string>(1595021427u);
        if (value == Module.aay<int>(3431239704u)) return Module.aav<string>(189989712u);
        return Module.aau<string>(4289138144u);
    }
    /// <summary>
    /// Takes the same ZoneKind as DescribeZone but tests a different set of keys, so the two
    /// methods need not label the same kinds. None is again handled first by enum identity, and
    /// anything unmatched gets the 4289138144u fallback.
    /// </summary>
    public static string DescribeZoneState(ZoneKind v)
    {
        int value = (int)v;
        if (v == ZoneKind.None) return Module.aay<string>(1616064503u);
        if (value == Module.aax<int>(610591819u)) return Module.aau<string>(1172498865u);
        if (value == Module.aay<int>(1168019138u)) return Module.aau<string>(879941251u);
        if (value == Module.aau<int>(1643430059u)) return Module.aax<string>(2158683013u);
        return Module.aau<string>(4289138144u);
    }
    /// <summary>
    /// None is matched by identity before three keyed numbers. The second of these returns the
    /// label keyed 955339445u, which DescribeItemGroup also uses at offset 17. Unmatched statuses
    /// return the label keyed 2340423954u, the same fallback DescribeProjection uses.
    /// </summary>
    public static string DescribeRouteStatus(RouteStatus v)
    {
        int value = (int)v;
        if (v == RouteStatus.None) return Module.aay<string>(1573978351u);
        if (value == Module.aaw<int>(2980576638u)) return Module.aay<string>(431846530u);
        if (value == Module.aav<int>(3374949710u)) return Module.aaw<string>(955339445u);
        if (value == Module.aay<int>(2499538643u)) return Module.aay<string>(2589851716u);
        return Module.aav<string>(2340423954u);
    }
    /// <summary>
    /// Switches directly on named members, so it does not depend on the enum's integer values. Any
    /// unnamed value returns the 2340423954u fallback instead of throwing.
    /// </summary>
    public static string DescribeProjection(ProjectionKind v) => v switch
    {
        ProjectionKind.Flat => Module.aav<string>(1603563674u),
        ProjectionKind.Mercator => Module.aax<string>(3430171622u),
        ProjectionKind.Polar => Module.aav<string>(2204795814u),
        ProjectionKind.Globe => Module.aay<string>(1826495263u),
        _ => Module.aav<string>(2340423954u)
    };
    /// <summary>
    /// Tries four keyed numbers and the first match wins. Unmatched levels return the label keyed
    /// 2040949848u rather than an empty string or an exception.
    /// </summary>
    public static string DescribeAccess(AccessLevel v)
    {
        int value = (int)v;
        if (value == Module.aax<int>(610591819u)) return Module.aay<string>(2821325552u);
        if (value == Module.aax<int>(3228162952u)) return Module.aau<string>(786544337u);
        if (value == Module.aaw<int>(2690998094u)) return Module.aax<string>(2821310291u);
        if (value == Module.aav<int>(3761908096u)) return Module.aau<string>(1910076336u);
        return Module.aaw<string>(2040949848u);
    }
    /// <summary>
    /// Only three record kinds get their own label; every other kind falls through to the one keyed
    /// 1257776221u.
    /// </summary>
    public static string DescribeBuilding(SerializedRecord.RecordKind v)
    {
        int value = (int)v;
        if (value == Module.aax<int>(610591819u)) return Module.aaw<string>(1988235717u);
        if (value == Module.aau<int>(2076083044u)) return Module.aau<string>(2381308220u);
        if (value == Module.aau<int>(1643430059u)) return Module.aax<string>(707002444u);
        return Module.aau<string>(1257776221u);
    }
    /// <summary>
    /// The compact flag only changes the Light and Dark labels, and HighContrast returns one label
    /// either way. Non-compact Light uses the same key, 3771567604u, as DescribeSurface's Soft
    /// label. Unnamed values throw ArgumentOutOfRangeException.
    /// </summary>
    public static string DescribeColorScheme(ColorScheme v, bool compact = false) => v switch
    {
        ColorScheme.Light => compact ? Module.aay<string>(3488983007u) : Module.aax<string>(3771567604u),
        ColorScheme.Dark => compact ? Module.aaw<string>(1473695789u) : Module.aau<string>(4077257499u),
        ColorScheme.HighContrast => Module.aau<string>(1070651317u),
        _ => throw new ArgumentOutOfRangeException(nameof(v))
    };
    /// <summary>
    /// Only two modes are told apart. Every other mode, however many the enum has, returns the
    /// shared 4289138144u fallback.
    /// </summary>
    public static string DescribeRenderMode(RenderMode v)
    {
        int value = (int)v;
        if (value == Module.aaw<int>(2980576638u)) return Module.aau<string>(2178650346u);
        if (value == Module.aax<int>(3228162952u)) return Module.aau<string>(3653805288u);
        return Module.aau<string>(4289138144u);
    }
    /// <summary>
    /// Switches on named members, and unlisted surfaces give string.Empty, so out-of-range input
    /// never throws here.
    /// </summary>
    public static string DescribeSurface(SurfaceKind v) => v switch
    {
        SurfaceKind.Hard => Module.aav<string>(400900531u),
        SurfaceKind.Soft => Module.aax<string>(3771567604u),
        SurfaceKind.Water => Module.aav<string>(2292307825u),
        _ => string.Empty
    };
    /// <summary>
    /// Each of the five map types has its own label key. An undefined MapType value, such as one
    /// cast from an int, throws ArgumentOutOfRangeException.
    /// </summary>
    public static string DescribeMapStyle(MapType v) => v switch
    {
        MapType.Normal => Module.aax<string>(4170691050u),
        MapType.NormalPrint => Module.aax<string>(715626582u),
        MapType.StreetMap => Module.aav<string>(3599870760u),
        MapType.SatelliteMap => Module.aaw<string>(2842866489u),
        MapType.HeightMap => Module.aay<string>(3025301676u),
        _ => throw new ArgumentOutOfRangeException(nameof(v))
    };
    /// <summary>
    /// Maps each of the six listed editor modes to a label and throws for any other value, so a
    /// mode added to the enum needs a case here.
    /// </summary>
    public static string DescribeTrack(EditorModes.EditorModeKind v) => v switch
    {
        EditorModes.EditorModeKind.Select => Module.aaw<string>(1839443178u),
        EditorModes.EditorModeKind.Move => Module.aau<string>(426801836u),
        EditorModes.EditorModeKind.Draw => Module.aau<string>(2135449063u),
        EditorModes.EditorModeKind.Measure => Module.aav<string>(1856262478u),
        EditorModes.EditorModeKind.Erase => Module.aay<string>(2788064493u),
        EditorModes.EditorModeKind.Pan => Module.aau<string>(286706465u),
        _ => throw new ArgumentOutOfRangeException(nameof(v))
    };
    /// <summary>
    /// PaymentMethod.None yields string.Empty directly rather than a fetched label, and any other
    /// unlisted value throws.
    /// </summary>
    public static string DescribePayment(PaymentMethod v) => v switch
    {
        PaymentMethod.None => string.Empty,
        PaymentMethod.Invoice => Module.aav<string>(3725065082u),
        PaymentMethod.Card => Module.aav<string>(357486665u),
        _ => throw new ArgumentOutOfRangeException(nameof(v))
    };
    /// <summary>
    /// Takes its base from key 2980576638u, the same key several if-chains use for their first
    /// check. Offsets 0 to 7 pick eight labels; for example, base + 7 picks the last. Anything else
    /// throws.
    /// </summary>
    public static string DescribeSeason(Season v) => ((int)v - Module.aaw<int>(2980576638u)) switch
    {
        0 => Module.aau<string>(3996558533u),
        1 => Module.aau<string>(3165584148u),
        2 => Module.aay<string>(1548575691u),
        3 => Module.aax<string>(3912606940u),
        4 => Module.aax<string>(1829303223u),
        5 => Module.aav<string>(3874232652u),
        6 => Module.aau<string>(4030890118u),
        7 => Module.aax<string>(3473761407u),
        _ => throw new ArgumentOutOfRangeException(nameof(v))
    };
    /// <summary>
    /// Subtracts the 2247021731u base to pick one of four levels. Offset 3 is the highest accepted,
    /// and offset 4 or any negative offset throws ArgumentOutOfRangeException.
    /// </summary>
    public static string DescribeDifficulty(DifficultyLevel v) => ((int)v - Module.aay<int>(2247021731u)) switch
    {
        0 => Module.aau<string>(3599340346u),
        1 => Module.aax<string>(778648676u),
        2 => Module.aaw<string>(3753729850u),
        3 => Module.aau<string>(962262041u),
        _ => throw new ArgumentOutOfRangeException(nameof(v))
    };
    /// <summary>
    /// Medium uses key 1949819083u, the same as the Medium size in DescribeUnitSize, and None uses
    /// 4047118901u, the same as Heavy in DescribeUnitName. Unlisted values throw.
    /// </summary>
    public static string DescribeWeather(WeatherState v) => v switch
    {
        WeatherState.None => Module.aax<string>(4047118901u),
        WeatherState.Light => Module.aau<string>(2767262748u),
        WeatherState.Medium => Module.aay<string>(1949819083u),
        WeatherState.Heavy => Module.aay<string>(3048439804u),
        _ => throw new ArgumentOutOfRangeException(nameof(v))
    };
    /// <summary>
    /// Has the same six ModelDefinition cases as DescribeUnitName but fetches with different keys,
    /// so each definition gets separate size and name strings. Unlisted values throw in both
    /// methods.
    /// </summary>
    public static string DescribeUnitSize(ModelHost.ModelDefinition v) => v switch
    {
        ModelHost.ModelDefinition.Light => Module.aay<string>(890434618u),
        ModelHost.ModelDefinition.Small => Module.aaw<string>(3315358767u),
        ModelHost.ModelDefinition.Medium => Module.aay<string>(1949819083u),
        ModelHost.ModelDefinition.Large => Module.aav<string>(1597235530u),
        ModelHost.ModelDefinition.Heavy => Module.aav<string>(3207239279u),
        ModelHost.ModelDefinition.Super => Module.aaw<string>(299475317u),
        _ => throw new ArgumentOutOfRangeException(nameof(v))
    };
    /// <summary>
    /// Super's label uses key 4125996264u, which DescribeSignal also returns for its last matched
    /// level.
    /// </summary>
    public static string DescribeUnitName(ModelHost.ModelDefinition v) => v switch
    {
        ModelHost.ModelDefinition.Light => Module.aau<string>(2611490866u),
        ModelHost.ModelDefinition.Small => Module.aay<string>(2975102905u),
        ModelHost.ModelDefinition.Medium => Module.aaw<string>(1635303254u),
        ModelHost.ModelDefinition.Large => Module.aau<string>(3442465251u),
        ModelHost.ModelDefinition.Heavy => Module.aax<string>(4047118901u),
        ModelHost.ModelDefinition.Super => Module.aay<string>(4125996264u),
        _ => throw new ArgumentOutOfRangeException(nameof(v))
    };
    /// <summary>
    /// Four vehicle kinds each have their own key, and unlisted kinds throw
    /// ArgumentOutOfRangeException.
    /// </summary>
    public static string DescribeVehicle(VehicleKind v) => v switch
    {
        VehicleKind.Car => Module.aax<string>(1606885864u),
        VehicleKind.Bus => Module.aay<string>(2975963674u),
        VehicleKind.Truck => Module.aay<string>(1875918005u),
        VehicleKind.Tug => Module.aau<string>(926496167u),
        _ => throw new ArgumentOutOfRangeException(nameof(v))
    };
}
