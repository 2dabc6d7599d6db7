/*
 * Defines AqlaSerializer data types whose stored form is fixed by explicit member numbers, plus
 * default-filling logic for a settings object. Every type sets ImplicitFields to None, so only
 * properties marked SerializableMember are written or read, and each property's number is its
 * identity in stored data. Only UiSettings has behaviour: its constructor can fill defaults from
 * Module lookups, then calls RegisterDefaults, which feeds AddBinding and ApplyPalette. AddBinding
 * and AddNamedColor create their dictionaries on first use and keep the first value stored under a
 * key.
 */
using AqlaSerializer;
using System.Collections.Generic;
using System.Drawing;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal struct FloatRectangle {

private float x ;

private float y ;

private float width ;

private float height ;

[SerializableMember(1, ValueFormat.NotSpecified)]
public float X {
        get {return this.x;}
        set {this.x = value;}
}

[SerializableMember(2, ValueFormat.NotSpecified)]
public float Y {
        get {return this.y;}
        set {this.y = value;}
}

[SerializableMember(3, ValueFormat.NotSpecified)]
public float Width {
        get {return this.width;}
        set {this.width = value;}
}

[SerializableMember(4, ValueFormat.NotSpecified)]
public float Height {
        get {return this.height;}
        set {this.height = value;}
}

/// <summary>
/// Copies the four components one to one, so a round trip through both operators gives back the
/// same X, Y, Width and Height.
/// </summary>
static public implicit operator FloatRectangle(RectangleF value) {
            return new FloatRectangle { X = value.X, Y = value.Y, Width = value.Width, Height = value.Height };
        }
static public implicit operator RectangleF(FloatRectangle value) {
            return new RectangleF(value.X, value.Y, value.Width, value.Height);
        }
}
/// <summary>
/// Wraps a single list so it can be stored as one message; Items stays null until it is set or
/// deserialized.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class RaCollection {

private List<ra> items ;

[SerializableMember(1, ValueFormat.NotSpecified)]
public List<ra> Items {
        get {return this.items;}
        set {this.items = value;}
}
}
/// <summary>
/// SkipConstructor tells the serializer to skip running a constructor when it creates instances, so
/// no field initializer or constructor logic may be relied on after a read.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true, SkipConstructor = true)]
internal class NamedSetting : qz {

private string key ;

private string value ;

private SettingMode mode ;

[SerializableMember(1, ValueFormat.NotSpecified)]
public string Key {
        get {return this.key;}
        set {this.key = value;}
}

[SerializableMember(2, ValueFormat.NotSpecified)]
public string Value {
        get {return this.value;}
        set {this.value = value;}
}

[SerializableMember(3, ValueFormat.NotSpecified)]
public SettingMode Mode {
        get {return this.mode;}
        set {this.mode = value;}
}

/// <summary>
/// The integer values are what gets stored, so renumbering a member changes the meaning of data
/// already saved.
/// </summary>
public enum SettingMode : int
    {
        Default = 0,
        Alternate = 1,
        Extended = 2,
    }
}

/// <summary>
/// Holds user interface options; KeyBindings and NamedColors map names to a role or a colour, and
/// DefaultItems lists ReportPage values.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
internal class UiSettings {

private bool showGrid ;

private bool showRulers ;

private bool snapToGrid ;

private bool autoScroll ;

private bool confirmOnExit ;

private Dictionary<string, ControlRole> keyBindings ;

private bool enableTooltips ;

private bool enableAnimations ;

private bool enableSound ;

private bool highContrast ;

private bool compactLayout ;

private Dictionary<string, Color> namedColors ;

private int fontSize ;

private int iconSize ;

private string fontFamily ;

private string themeName ;

private string iconSet ;

private List<ReportPage> defaultItems ;

private bool useSystemColors ;

private bool showStatusBar ;

private string language ;

private bool showHints ;

private string logPath ;

private string userName ;

/// <summary>
/// With withDefaults false, every field keeps its type default: false, 0, or null for strings,
/// lists and dictionaries. This is the path taken by new UiSettings(). With true, each option is
/// filled, and Language and LogPath become empty strings rather than null. RegisterDefaults then
/// adds bindings and colours on top.
/// </summary>
public UiSettings(bool withDefaults = false) {
if (!withDefaults) {return;}
        // Boolean options are derived by comparing the integer a Module call returns with zero, so
        // any nonzero result turns the option on.
        this.ShowGrid = Module.aab<int>(1212584708u) != 0;
        this.ShowRulers = Module.ya<int>(2848183710u) != 0;
        this.SnapToGrid = Module.ya<int>(2414189848u) != 0;
        this.AutoScroll = Module.zs<int>(1459688400u) != 0;
        this.ConfirmOnExit = Module.aaa<int>(530788013u) != 0;
        this.EnableAnimations = Module.aab<int>(1875739950u) != 0;
        this.EnableSound = Module.aab<int>(1875739950u) != 0;
        this.HighContrast = Module.aaa<int>(2381480135u) != 0;
        this.CompactLayout = Module.ya<int>(2414189848u) != 0;
        this.FontSize = Module.zs<int>(797254663u);
        this.IconSize = Module.aaa<int>(1276547064u);
        this.FontFamily = diD.btj;
        this.ThemeName = W7A.bte;
        this.IconSet = DvB.bth;
        // Gets a fresh list from BuildDefaultItems, so this instance does not share its list with
        // any other.
        this.DefaultItems = this.BuildDefaultItems();
        this.UseSystemColors = Module.ya<int>(2414189848u) != 0;
        this.ShowStatusBar = Module.zs<int>(415916122u) != 0;
        this.Language = string.Empty;
        this.ShowHints = Module.za<int>(2810199474u) != 0;
        this.LogPath = string.Empty;
        this.UserName = Module.ya<string>(1324071316u);
        // Must run after the assignments above. AddBinding and AddNamedColor create the
        // dictionaries only when they are still null, and they never overwrite an entry.
        RegisterDefaults();
}

/// <summary>
/// Returns a new list of thirteen ReportPage values on each call, in the order added. Each value is
/// an int from a Module call, converted by an explicit cast.
/// </summary>
public List<ReportPage> BuildDefaultItems () {
List<ReportPage> items = new List<ReportPage>();
                items.Add((ReportPage)Module.ya<int>(2414189848u));
                items.Add((ReportPage)Module.za<int>(1155986461u));
                items.Add((ReportPage)Module.aaa<int>(1483545085u));
                items.Add((ReportPage)Module.aaa<int>(503377002u));
                items.Add((ReportPage)Module.ya<int>(3228959218u));
                items.Add((ReportPage)Module.aab<int>(1844656396u));
                items.Add((ReportPage)Module.aaa<int>(2877709210u));
                items.Add((ReportPage)Module.aaa<int>(4052585247u));
                items.Add((ReportPage)Module.aab<int>(58728020u));
                items.Add((ReportPage)Module.ya<int>(1169550131u));
                items.Add((ReportPage)Module.za<int>(4277081796u));
                items.Add((ReportPage)Module.ya<int>(235973508u));
                items.Add((ReportPage)Module.aaa<int>(3443881251u));
                return items;
}


    /// <summary>
    /// The stored value for each key binding is this integer; the RegisterDefaults casts produce
    /// roles only through these numbers.
    /// </summary>
    public enum ControlRole : int
    {
        Role0 = 0,
        Role1 = 1,
        Role2 = 2,
        Role3 = 3,
        Role4 = 4,
        Role5 = 5,
        Role6 = 6,
        Role7 = 7,
        Role8 = 8,
        Role9 = 9,
        Role10 = 10,
        Role11 = 11,
        Role12 = 12,
        Role13 = 13,
        Role14 = 14,
    }


/// <summary>
/// Adds nine bindings whose keys and roles both come from Module calls. If two calls yield the same
/// key, only the first is kept. Two of the calls pass the same role argument, so two keys can share
/// a role. It ends by choosing a palette from another Module integer cast to C7c.
/// </summary>
public void RegisterDefaults () {
        AddBinding(Module.za<string>(3017781816u), (ControlRole)Module.zs<int>(1459688400u));
        AddBinding(Module.za<string>(1417169019u), (ControlRole)Module.zs<int>(1540296906u));
        AddBinding(Module.ya<string>(4221530001u), (ControlRole)Module.za<int>(2810199474u));
        AddBinding(Module.ya<string>(905110652u), (ControlRole)Module.zs<int>(596767973u));
        AddBinding(Module.aab<string>(2089694676u), (ControlRole)Module.zs<int>(56281570u));
        AddBinding(Module.zs<string>(3599863765u), (ControlRole)Module.aaa<int>(2451423101u));
        AddBinding(Module.aaa<string>(3289600134u), (ControlRole)Module.za<int>(3270585400u));
        AddBinding(Module.aab<string>(3423324599u), (ControlRole)Module.zs<int>(56281570u));
        AddBinding(Module.ya<string>(13406625u), (ControlRole)Module.aaa<int>(613021046u));
        ApplyPalette((C7c)Module.aab<int>(1875739950u));
}

/// <summary>
/// Picks one of two colour sets. The default C7c value gives the fixed Color set. A value whose int
/// equals the Module.aaa&lt;int&gt;(530788013u) result gives the set mixing SystemColors with fixed
/// colours. Any other value adds nothing. Because AddNamedColor keeps existing names, later calls
/// only fill missing names. For example, after the default set maps the name from
/// Module.zs&lt;string&gt;(3135184988u) to LightGreen, a call with the second set leaves it
/// LightGreen, not Green.
/// </summary>
public void ApplyPalette (C7c palette = default(C7c)) {
if (palette == default(C7c))
        {
        AddNamedColor(Module.za<string>(3530711052u), Color.Black);
        AddNamedColor(Module.aaa<string>(301108576u), Color.White);
        AddNamedColor(Module.zs<string>(2171936339u), Color.Gray);
        AddNamedColor(Module.za<string>(474096301u), Color.LightGreen);
        AddNamedColor(Module.za<string>(605635137u), Color.LightBlue);
        AddNamedColor(Module.ya<string>(1639459296u), Color.Blue);
        AddNamedColor(Module.zs<string>(3135184988u), Color.LightGreen);
        AddNamedColor(Module.zs<string>(3115550149u), Color.Orange);
        AddNamedColor(Module.ya<string>(2395910744u), Color.Red);
        AddNamedColor(Module.aab<string>(2335349011u), Color.LightBlue);
        AddNamedColor(Module.aaa<string>(3714228325u), Color.DarkGreen);
        AddNamedColor(Module.za<string>(1828440741u), Color.DarkRed);
        AddNamedColor(Module.ya<string>(2655893560u), Color.Orange);
        AddNamedColor(Module.za<string>(3265390374u), Color.Gray);
        AddNamedColor(Module.aab<string>(3233125157u), Color.LightGreen);
        AddNamedColor(Module.aab<string>(90908646u), Color.Orange);
        AddNamedColor(Module.ya<string>(1017131737u), Color.DarkGreen);
        AddNamedColor(Module.za<string>(2502455473u), Color.Gray);
// Returns early so a default palette never also falls into the comparison below.
return;}
if ((int)palette == Module.aaa<int>(530788013u))
        {
        AddNamedColor(Module.ya<string>(1309715332u), SystemColors.Control);
        AddNamedColor(Module.zs<string>(3027415967u), SystemColors.ControlText);
        AddNamedColor(Module.za<string>(342557465u), SystemColors.GrayText);
        AddNamedColor(Module.ya<string>(333354195u), SystemColors.ActiveCaption);
        AddNamedColor(Module.aab<string>(1968374557u), SystemColors.Highlight);
        AddNamedColor(Module.zs<string>(2753761570u), SystemColors.HotTrack);
        AddNamedColor(Module.zs<string>(3135184988u), Color.Green);
        AddNamedColor(Module.ya<string>(1523799505u), Color.Orange);
        AddNamedColor(Module.ya<string>(2395910744u), Color.Red);
        AddNamedColor(Module.aab<string>(2335349011u), Color.Blue);
        AddNamedColor(Module.aaa<string>(3714228325u), Color.LightGreen);
        AddNamedColor(Module.aaa<string>(2388142848u), Color.Salmon);
        AddNamedColor(Module.zs<string>(1625021626u), Color.LightSalmon);
        AddNamedColor(Module.ya<string>(2709111914u), SystemColors.InactiveCaption);
        AddNamedColor(Module.aaa<string>(3336208084u), Color.Green);
        AddNamedColor(Module.aaa<string>(739756911u), Color.Orange);
        AddNamedColor(Module.zs<string>(3868013997u), Color.Green);
        AddNamedColor(Module.ya<string>(2974227631u), Color.Gray);
return;}
}

/// <summary>
/// The member numbers below are not in declaration order, and they have gaps (1, 4, 2, 3, 6, 11, 20
/// and on). The numbers, not the order, decide how stored data maps back to properties, so an
/// existing number must not be reused for another property.
/// </summary>
[SerializableMember(1, ValueFormat.NotSpecified)]
public bool ShowGrid {
        get {return this.showGrid;}
        set {this.showGrid = value;}
}

[SerializableMember(4, ValueFormat.NotSpecified)]
public bool ShowRulers {
        get {return this.showRulers;}
        set {this.showRulers = value;}
}

[SerializableMember(2, ValueFormat.NotSpecified)]
public bool SnapToGrid {
        get {return this.snapToGrid;}
        set {this.snapToGrid = value;}
}

[SerializableMember(3, ValueFormat.NotSpecified)]
public bool AutoScroll {
        get {return this.autoScroll;}
        set {this.autoScroll = value;}
}

[SerializableMember(6, ValueFormat.NotSpecified)]
public bool ConfirmOnExit {
        get {return this.confirmOnExit;}
        set {this.confirmOnExit = value;}
}

[SerializableMember(11, ValueFormat.NotSpecified)]
public Dictionary<string, ControlRole> KeyBindings {
        get {return this.keyBindings;}
        set {this.keyBindings = value;}
}

[SerializableMember(20, ValueFormat.NotSpecified)]
public bool EnableTooltips {
        get {return this.enableTooltips;}
        set {this.enableTooltips = value;}
}

[SerializableMember(21, ValueFormat.NotSpecified)]
public bool EnableAnimations {
        get {return this.enableAnimations;}
        set {this.enableAnimations = value;}
}

[SerializableMember(22, ValueFormat.NotSpecified)]
public bool EnableSound {
        get {return this.enableSound;}
        set {this.enableSound = value;}
}

[SerializableMember(23, ValueFormat.NotSpecified)]
public bool HighContrast {
        get {return this.highContrast;}
        set {this.highContrast = value;}
}

[SerializableMember(26, ValueFormat.NotSpecified)]
public bool CompactLayout {
        get {return this.compactLayout;}
        set {this.compactLayout = value;}
}

[SerializableMember(31, ValueFormat.NotSpecified)]
public Dictionary<string, Color> NamedColors {
        get {return this.namedColors;}
        set {this.namedColors = value;}
}

[SerializableMember(41, ValueFormat.NotSpecified)]
public int FontSize {
        get {return this.fontSize;}
        set {this.fontSize = value;}
}

[SerializableMember(42, ValueFormat.NotSpecified)]
public int IconSize {
        get {return this.iconSize;}
        set {this.iconSize = value;}
}

[SerializableMember(51, ValueFormat.NotSpecified)]
public string FontFamily {
        get {return this.fontFamily;}
        set {this.fontFamily = value;}
}

[SerializableMember(52, ValueFormat.NotSpecified)]
public string ThemeName {
        get {return this.themeName;}
        set {this.themeName = value;}
}

[SerializableMember(53, ValueFormat.NotSpecified)]
public string IconSet {
        get {return this.iconSet;}
        set {this.iconSet = value;}
}

/// <summary>
/// Filled by BuildDefaultItems only when the constructor is given withDefaults true; otherwise null
/// until set or deserialized.
/// </summary>
[SerializableMember(61, ValueFormat.NotSpecified)]
public List<ReportPage> DefaultItems {
        get {return this.defaultItems;}
        set {this.defaultItems = value;}
}

[SerializableMember(62, ValueFormat.NotSpecified)]
public bool UseSystemColors {
        get {return this.useSystemColors;}
        set {this.useSystemColors = value;}
}

[SerializableMember(63, ValueFormat.NotSpecified)]
public bool ShowStatusBar {
        get {return this.showStatusBar;}
        set {this.showStatusBar = value;}
}

[SerializableMember(71, ValueFormat.NotSpecified)]
public string Language {
        get {return this.language;}
        set {this.language = value;}
}

[SerializableMember(81, ValueFormat.NotSpecified)]
public bool ShowHints {
        get {return this.showHints;}
        set {this.showHints = value;}
}

[SerializableMember(91, ValueFormat.NotSpecified)]
public string LogPath {
        get {return this.logPath;}
        set {this.logPath = value;}
}

[SerializableMember(92, ValueFormat.NotSpecified)]
public string UserName {
        get {return this.userName;}
        set {this.userName = value;}
}
/// <summary>
/// Lazily creates KeyBindings, then adds the pair only if the key is absent, so the first role for
/// a key wins and duplicates are silently ignored. A null key makes the Dictionary throw
/// ArgumentNullException.
/// </summary>
public void AddBinding (string key, ControlRole role) {
if (this.KeyBindings == null)
            {
            this.KeyBindings = new Dictionary<string, ControlRole>();
        }if (!this.KeyBindings.ContainsKey(key))
            {
            this.KeyBindings.Add(key, role);
        }
}

/// <summary>
/// Works like AddBinding for NamedColors: the dictionary is created on first use, the first colour
/// stored under a name is kept, and a null name throws from the Dictionary.
/// </summary>
public void AddNamedColor (string name, Color color) {
if (this.NamedColors == null)
            {
            this.NamedColors = new Dictionary<string, Color>();
        }if (!this.NamedColors.ContainsKey(name))
            {
            this.NamedColors.Add(name, color);
        }
}
}
/// <summary>
/// Adds an id, label and two double sizes to DetailItem. Its own member numbers start at 1 and are
/// separate from anything declared on DetailItem.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class MeasuredItem : DetailItem {

private int id ;

private string label ;

private double width ;

private double height ;

[SerializableMember(1, ValueFormat.NotSpecified)]
public int Id {
        get {return this.id;}
        set {this.id = value;}
}

[SerializableMember(2, ValueFormat.NotSpecified)]
public string Label {
        get {return this.label;}
        set {this.label = value;}
}

[SerializableMember(3, ValueFormat.NotSpecified)]
public double Width {
        get {return this.width;}
        set {this.width = value;}
}

[SerializableMember(4, ValueFormat.NotSpecified)]
public double Height {
        get {return this.height;}
        set {this.height = value;}
}
}
/// <summary>
/// Record with id, title, weight, price, quantity and total. Total is stored exactly as assigned;
/// nothing here derives it from Price and Quantity, so a caller must keep the two consistent.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class DetailedItem : DetailItem {

private int id ;

private string title ;

private double weight ;

private double price ;

private int quantity ;

private double total ;

[SerializableMember(1, ValueFormat.NotSpecified)]
public int Id {
        get {return this.id;}
        set {this.id = value;}
}

[SerializableMember(2, ValueFormat.NotSpecified)]
public string Title {
        get {return this.title;}
        set {this.title = value;}
}

[SerializableMember(3, ValueFormat.NotSpecified)]
public double Weight {
        get {return this.weight;}
        set {this.weight = value;}
}

[SerializableMember(4, ValueFormat.NotSpecified)]
public double Price {
        get {return this.price;}
        set {this.price = value;}
}

[SerializableMember(5, ValueFormat.NotSpecified)]
public int Quantity {
        get {return this.quantity;}
        set {this.quantity = value;}
}

[SerializableMember(6, ValueFormat.NotSpecified)]
public double Total {
        get {return this.total;}
        set {this.total = value;}
}
}
/// <summary>
/// Describes a named element with a kind, opacity, scale and two Landmark values. EnumPassthru lets
/// Kind be stored through its integer value.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
internal class StyledElement {

private string name ;

private ElementKind kind ;

private float opacity ;

private float scale ;

private Landmark offset ;

private Landmark margin ;

[SerializableMember(1, ValueFormat.NotSpecified)]
public string Name {
        get {return this.name;}
        set {this.name = value;}
}

[SerializableMember(2, ValueFormat.NotSpecified)]
public ElementKind Kind {
        get {return this.kind;}
        set {this.kind = value;}
}

[SerializableMember(3, ValueFormat.NotSpecified)]
public float Opacity {
        get {return this.opacity;}
        set {this.opacity = value;}
}

[SerializableMember(4, ValueFormat.NotSpecified)]
public float Scale {
        get {return this.scale;}
        set {this.scale = value;}
}

/// <summary>
/// ValueFormat.Reference asks the serializer to track this Landmark by reference, so one instance
/// used as both Offset and Margin is written once and read back as a single shared object.
/// </summary>
[SerializableMember(5, ValueFormat.Reference)]
public Landmark Offset {
        get {return this.offset;}
        set {this.offset = value;}
}

[SerializableMember(6, ValueFormat.Reference)]
public Landmark Margin {
        get {return this.margin;}
        set {this.margin = value;}
}
 /// <summary>
 /// Kind stores these integers, so the numbers of existing members must stay unchanged for saved
 /// data to read back the same.
 /// </summary>
 internal enum ElementKind : int
    {
        Kind0 = 0,
        Kind1 = 1,
        Kind2 = 2,
        Kind3 = 3,
    }
}
