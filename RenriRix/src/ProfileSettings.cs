using System.Collections.Generic;
using System.Drawing;
using AqlaSerializer;
using System;

/// <summary>
/// Tag numbers, not declaration order, identify each stored member. Keep them stable and never give
/// an existing number a new meaning.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
internal class ProfileSettings
{
	/// <summary>
	/// Saved bindings hold these as numbers, so add new members at the end. Inserting or reordering
	/// shifts what stored values mean.
	/// </summary>
	public enum BindingKey
	{
		Binding0,
		Binding1,
		Binding2,
		Binding3,
		Binding4,
		Binding5,
		Binding6,
		Binding7,
		Binding8,
		Binding9,
		Binding10,
		Binding11,
		Binding12,
		Binding13,
		Binding14,
		Binding15,
		Binding16,
		Binding17,
		Binding18,
		Binding19,
		Binding20,
		Binding21,
		Binding22,
		// The unit choices Formatter switches on, added at the end so stored numbers keep their meaning.
		InchesOfMercury,
		Hectopascals,
		MillimetersOfMercury,
		Imperial,
		Metric,
		Feet,
		Meters,
		Celsius,
		Kelvin,
		Fahrenheit,
		Rankine,
		MilesPerHour,
		FeetPerSecond,
		KilometersPerHour,
		Knots,
		Inches,
		Millimeters,
		Gallons,
		Liters,
		Pounds,
		Kilograms,
		Grams,
		DegreesMinutesSeconds,
		DecimalDegrees,
		// The choices the schedule/weather page switches on (probe, laser and model bindings), added
		// at the end for the same reason.
		Both,
		Short,
		Long,
		LongBoth,
		Compact,
		Full
	}

	/// <summary>
	/// ApplyTheme handles only these two values and throws for any other number stored here.
	/// </summary>
	public enum ThemeKind
	{
		Standard,
		HighContrast
	}

	public enum ViewMode
	{
		Unset,
		Primary,
		Secondary
	}

	/// <summary>
	/// One list is shared by every instance. The constructor deep-clones it, so a profile's Items
	/// can change without touching these defaults.
	/// </summary>
	private static readonly List<ColorEntry> defaultItems = new List<ColorEntry>
	{
		(ColorEntry)Module1.xa<int>(2025745891u),
		(ColorEntry)Module1.wr<int>(916024996u),
		(ColorEntry)Module1.ws<int>(2398735737u),
		(ColorEntry)Module1.xa<int>(288298111u),
		(ColorEntry)Module1.wp<int>(646243923u),
		(ColorEntry)Module1.wp<int>(3793483835u),
		(ColorEntry)Module1.ws<int>(119611748u),
		(ColorEntry)Module1.wp<int>(4124807017u),
		(ColorEntry)Module1.ws<int>(25092843u),
		(ColorEntry)Module1.xf<int>(4019804022u),
		(ColorEntry)Module1.xa<int>(2086310552u),
		(ColorEntry)Module1.xf<int>(1682501943u),
		(ColorEntry)Module1.wp<int>(3052029646u)
	};

	private bool showGrid;

	private bool showLabels;

	private bool autoScroll;

	private bool snapToGrid;

	private bool enableTooltips;

	private bool showStatusBar;

	private Dictionary<string, ProfileSettings.BindingKey> keyBindings;

	private bool useDarkMode;

	private bool showHorizon;

	private bool showWind;

	private bool showFuel;

	private bool invertColors;

	private ProfileSettings.ThemeKind theme;

	private Dictionary<string, Color> colorPalette;

	private int windowWidth;

	private int windowHeight;

	private string serverHost;

	private string serverPath;

	private string serverName;

	private List<ColorEntry> items;

	private bool showCompass;

	private bool showAltimeter;

	private string layoutName;

	private bool showClock;

	private string language;

	private string cultureCode;

	private ProfileSettings.ViewMode mode;

	private string profileName;

	private int refreshRate;

	private bool showRadar;

	private bool showMap;

	private bool showNotes;

	/// <summary>
	/// This returns the shared static list itself, not a copy. Changing it changes the defaults for
	/// every profile built afterwards.
	/// </summary>
	public List<ColorEntry> GetItems()
	{
		return defaultItems;
	}

	/// <summary>
	/// This adds the default bindings, then the palette for the current Theme, so set Theme before
	/// calling. Existing keys keep their value, so on loaded settings this only fills in missing
	/// entries.
	/// </summary>
	public void RegisterDefaultBindings()
	{
		AddBinding(Module1.xa<string>(1945703735u), (ProfileSettings.BindingKey)Module1.xa<int>(3702629010u));
		AddBinding(Module1.xf<string>(3165768555u), (ProfileSettings.BindingKey)Module1.xa<int>(2194525241u));
		AddBinding(Module1.xa<string>(2522597868u), (ProfileSettings.BindingKey)Module1.xf<int>(887652438u));
		AddBinding(Module1.xf<string>(3296899655u), (ProfileSettings.BindingKey)Module1.ws<int>(1607521439u));
		AddBinding(Module1.xa<string>(2438208193u), (ProfileSettings.BindingKey)Module1.xf<int>(1354556860u));
		AddBinding(Module1.xf<string>(2834978318u), (ProfileSettings.BindingKey)Module1.ws<int>(25092843u));
		AddBinding(Module1.wp<string>(3374699249u), (ProfileSettings.BindingKey)Module1.wr<int>(3293658459u));
		AddBinding(Module1.ws<string>(3418440090u), (ProfileSettings.BindingKey)Module1.wp<int>(3793483835u));
		AddBinding(Module1.xf<string>(3000124121u), (ProfileSettings.BindingKey)Module1.xa<int>(2508258927u));
		AddBinding(Module1.xf<string>(2333074968u), (ProfileSettings.BindingKey)Module1.wp<int>(2941698691u));
		AddBinding(Module1.xa<string>(3403234265u), (ProfileSettings.BindingKey)Module1.xf<int>(3085995178u));
		AddBinding(Module1.xa<string>(1895130496u), (ProfileSettings.BindingKey)Module1.ws<int>(3269681915u));
		AddBinding(Module1.wr<string>(3409128555u), (ProfileSettings.BindingKey)Module1.xf<int>(740353192u));
		ApplyTheme();
	}

	/// <summary>
	/// Keys already in ColorPalette keep their colour. After changing Theme, the old entries must
	/// be removed for the new colours to take over.
	/// </summary>
	public void ApplyTheme()
	{
		ThemeKind currentTheme = Theme;
		if (currentTheme == ThemeKind.Standard)
		{
			AddColor(Module1.wr<string>(3600815525u), Color.Black);
			AddColor(Module1.wr<string>(1223182062u), Color.White);
			AddColor(Module1.xf<string>(2383821633u), Color.Gray);
			AddColor(Module1.xa<string>(4025878607u), Color.LightGreen);
			AddColor(Module1.ws<string>(1126915395u), Color.LightBlue);
			AddColor(Module1.xa<string>(3145242210u), Color.SteelBlue);
			AddColor(Module1.wp<string>(4243872861u), Color.LightGreen);
			AddColor(Module1.ws<string>(3776471767u), Color.Orange);
			AddColor(Module1.wp<string>(3971738127u), Color.Red);
			AddColor(Module1.xf<string>(714605080u), Color.LightBlue);
			AddColor(Module1.ws<string>(961897020u), Color.DarkGreen);
			AddColor(Module1.xf<string>(643323148u), Color.DarkRed);
			AddColor(Module1.xf<string>(3195324878u), Color.Orange);
			AddColor(Module1.xf<string>(3476023525u), Color.Gray);
			AddColor(Module1.ws<string>(165400585u), Color.LightGreen);
			AddColor(Module1.xf<string>(368327846u), Color.Orange);
			AddColor(Module1.wr<string>(3240163583u), Color.DarkGreen);
			AddColor(Module1.xf<string>(3259801907u), Color.Gray);
		}
		else if ((int)currentTheme == Module1.ws<int>(3943356771u))
		{
			AddColor(Module1.xf<string>(3829985591u), Color.FromArgb(Module1.ws<int>(4022780904u), Module1.xf<int>(3959208520u), Module1.ws<int>(4022780904u)));
			AddColor(Module1.ws<string>(440632962u), Color.Black);
			AddColor(Module1.wr<string>(3194878563u), Color.FromArgb(Module1.wr<int>(3491269861u), Module1.xa<int>(3534738781u), Module1.wr<int>(3491269861u)));
			AddColor(Module1.wr<string>(2888012143u), Color.FromArgb(Module1.wr<int>(3514065700u), Module1.wp<int>(4072330901u), Module1.xa<int>(1227691089u)));
			AddColor(Module1.xa<string>(3543365571u), Color.FromArgb(Module1.ws<int>(458507554u), Module1.wr<int>(1516374181u), Module1.xa<int>(576398703u)));
			AddColor(Module1.wp<string>(3542542385u), Color.FromArgb(Module1.xa<int>(3702629010u), Module1.xf<int>(1719743098u), Module1.xf<int>(317928274u)));
			AddColor(Module1.wr<string>(4228787946u), Color.Green);
			AddColor(Module1.xa<string>(3146583351u), Color.Orange);
			AddColor(Module1.ws<string>(2589650320u), Color.Red);
			AddColor(Module1.wp<string>(482262231u), Color.Blue);
			AddColor(Module1.wp<string>(696766451u), Color.LightGreen);
			AddColor(Module1.ws<string>(585193652u), Color.Salmon);
			AddColor(Module1.ws<string>(2368909450u), Color.SandyBrown);
			AddColor(Module1.xa<string>(1798804823u), Color.FromArgb(Module1.xf<int>(3070377811u), Module1.wr<int>(1810963774u), Module1.wr<int>(2589895054u)));
			AddColor(Module1.wr<string>(326095177u), Color.Green);
			AddColor(Module1.xf<string>(368327846u), Color.Orange);
			AddColor(Module1.ws<string>(2915746847u), Color.Green);
			AddColor(Module1.wr<string>(2779863953u), Color.Gray);
		}
		else
		{
			// This is reached for any theme other than the two handled, for instance an undefined
			// number cast to ThemeKind or read from saved data.
			throw new NotSupportedException();
		}
	}

	[SerializableMember(1, ValueFormat.NotSpecified)]
	public bool ShowGrid
	{
		get
		{
			return showGrid;
		}
		set
		{
			showGrid = value;
		}
	}

	[SerializableMember(4, ValueFormat.NotSpecified)]
	public bool ShowLabels
	{
		get
		{
			return showLabels;
		}
		set
		{
			showLabels = value;
		}
	}

	[SerializableMember(2, ValueFormat.NotSpecified)]
	public bool AutoScroll
	{
		get
		{
			return autoScroll;
		}
		set
		{
			autoScroll = value;
		}
	}

	[SerializableMember(3, ValueFormat.NotSpecified)]
	public bool SnapToGrid
	{
		get
		{
			return snapToGrid;
		}
		set
		{
			snapToGrid = value;
		}
	}

	[SerializableMember(6, ValueFormat.NotSpecified)]
	public bool EnableTooltips
	{
		get
		{
			return enableTooltips;
		}
		set
		{
			enableTooltips = value;
		}
	}

	[SerializableMember(7, ValueFormat.NotSpecified)]
	public bool ShowStatusBar
	{
		get
		{
			return showStatusBar;
		}
		set
		{
			showStatusBar = value;
		}
	}

	/// <summary>
	/// This is null until AddBinding or a load fills it. The defaults constructor leaves it null.
	/// </summary>
	[SerializableMember(11, ValueFormat.NotSpecified)]
	public Dictionary<string, ProfileSettings.BindingKey> KeyBindings
	{
		get
		{
			return keyBindings;
		}
		set
		{
			keyBindings = value;
		}
	}

	[SerializableMember(20, ValueFormat.NotSpecified)]
	public bool UseDarkMode
	{
		get
		{
			return useDarkMode;
		}
		set
		{
			useDarkMode = value;
		}
	}

	[SerializableMember(21, ValueFormat.NotSpecified)]
	public bool ShowHorizon
	{
		get
		{
			return showHorizon;
		}
		set
		{
			showHorizon = value;
		}
	}

	[SerializableMember(22, ValueFormat.NotSpecified)]
	public bool ShowWind
	{
		get
		{
			return showWind;
		}
		set
		{
			showWind = value;
		}
	}

	[SerializableMember(23, ValueFormat.NotSpecified)]
	public bool ShowFuel
	{
		get
		{
			return showFuel;
		}
		set
		{
			showFuel = value;
		}
	}

	[SerializableMember(26, ValueFormat.NotSpecified)]
	public bool InvertColors
	{
		get
		{
			return invertColors;
		}
		set
		{
			invertColors = value;
		}
	}

	[SerializableMember(30, ValueFormat.NotSpecified)]
	public ProfileSettings.ThemeKind Theme
	{
		get
		{
			return theme;
		}
		set
		{
			theme = value;
		}
	}

	/// <summary>
	/// This is null until AddColor or a load fills it. ApplyTheme only adds keys that are missing.
	/// </summary>
	[SerializableMember(31, ValueFormat.NotSpecified)]
	public Dictionary<string, Color> ColorPalette
	{
		get
		{
			return colorPalette;
		}
		set
		{
			colorPalette = value;
		}
	}

	/// <summary>
	/// Written from their callers: the touch-screen flags the themed controls read. Which stored
	/// member they were is not known; tags 301 and up are new, so older stores read them as false.
	/// ShowListPicker: lists and combo boxes open the big-button pick list instead of dropping down.
	/// </summary>
	[SerializableMember(301, ValueFormat.NotSpecified)]
	public bool ShowListPicker { get; set; }

	/// <summary>
	/// FilteredTextBox opens the numeric pad on click; the pad's own check box turns it off.
	/// </summary>
	[SerializableMember(302, ValueFormat.NotSpecified)]
	public bool TouchInputEnabled { get; set; }

	/// <summary>
	/// ThemedGroupBox shows its help icon where a help topic is set.
	/// </summary>
	[SerializableMember(303, ValueFormat.NotSpecified)]
	public bool ShowHelpLinks { get; set; }

	/// <summary>
	/// ShowHelpLinks as the themed tab controls name it: they draw their help button only when it is on.
	/// </summary>
	public bool nvA { get => ShowHelpLinks; set => ShowHelpLinks = value; }

	/// <summary>
	/// How FlightPlanController follows a route (Storage.Settings.DetailLevel): Automatic, Manual
	/// (the user picks between candidate links) or from the second point. A new store starts at
	/// Automatic.
	/// </summary>
	[SerializableMember(401, ValueFormat.NotSpecified)]
	public RouteSharingMode DetailLevel { get; set; }

	/// <summary>
	/// Written from its caller: Describer lists a record's source files (the file list, else the
	/// single legacy string, else the type's placeholder) only when this is on; off, the slot stays
	/// empty. Tag 501 is new, so older stores read it as false.
	/// </summary>
	[SerializableMember(501, ValueFormat.NotSpecified)]
	public bool ShowSourceFiles { get; set; }

	[SerializableMember(41, ValueFormat.NotSpecified)]
	public int WindowWidth
	{
		get
		{
			return windowWidth;
		}
		set
		{
			windowWidth = value;
		}
	}

	[SerializableMember(42, ValueFormat.NotSpecified)]
	public int WindowHeight
	{
		get
		{
			return windowHeight;
		}
		set
		{
			windowHeight = value;
		}
	}

	[SerializableMember(51, ValueFormat.NotSpecified)]
	public string ServerHost
	{
		get
		{
			return serverHost;
		}
		set
		{
			serverHost = value;
		}
	}

	[SerializableMember(52, ValueFormat.NotSpecified)]
	public string ServerPath
	{
		get
		{
			return serverPath;
		}
		set
		{
			serverPath = value;
		}
	}

	[SerializableMember(53, ValueFormat.NotSpecified)]
	public string ServerName
	{
		get
		{
			return serverName;
		}
		set
		{
			serverName = value;
		}
	}

	/// <summary>
	/// It starts as a deep copy of the shared defaults, so replacing or editing it never affects
	/// defaultItems.
	/// </summary>
	[SerializableMember(61, ValueFormat.NotSpecified)]
	public List<ColorEntry> Items
	{
		get
		{
			return items;
		}
		set
		{
			items = value;
		}
	}

	[SerializableMember(62, ValueFormat.NotSpecified)]
	public bool ShowCompass
	{
		get
		{
			return showCompass;
		}
		set
		{
			showCompass = value;
		}
	}

	[SerializableMember(63, ValueFormat.NotSpecified)]
	public bool ShowAltimeter
	{
		get
		{
			return showAltimeter;
		}
		set
		{
			showAltimeter = value;
		}
	}

	[SerializableMember(71, ValueFormat.NotSpecified)]
	public string LayoutName
	{
		get
		{
			return layoutName;
		}
		set
		{
			layoutName = value;
		}
	}

	[SerializableMember(81, ValueFormat.NotSpecified)]
	public bool ShowClock
	{
		get
		{
			return showClock;
		}
		set
		{
			showClock = value;
		}
	}

	[SerializableMember(91, ValueFormat.NotSpecified)]
	public string Language
	{
		get
		{
			return language;
		}
		set
		{
			language = value;
		}
	}

	[SerializableMember(92, ValueFormat.NotSpecified)]
	public string CultureCode
	{
		get
		{
			return cultureCode;
		}
		set
		{
			cultureCode = value;
		}
	}

	[SerializableMember(101, ValueFormat.NotSpecified)]
	public ProfileSettings.ViewMode Mode
	{
		get
		{
			return mode;
		}
		set
		{
			mode = value;
		}
	}

	[SerializableMember(102, ValueFormat.NotSpecified)]
	public string ProfileName
	{
		get
		{
			return profileName;
		}
		set
		{
			profileName = value;
		}
	}

	[SerializableMember(103, ValueFormat.NotSpecified)]
	public int RefreshRate
	{
		get
		{
			return refreshRate;
		}
		set
		{
			refreshRate = value;
		}
	}

	[SerializableMember(105, ValueFormat.NotSpecified)]
	public bool ShowRadar
	{
		get
		{
			return showRadar;
		}
		set
		{
			showRadar = value;
		}
	}

	[SerializableMember(106, ValueFormat.NotSpecified)]
	public bool ShowMap
	{
		get
		{
			return showMap;
		}
		set
		{
			showMap = value;
		}
	}

	[SerializableMember(107, ValueFormat.NotSpecified)]
	public bool ShowNotes
	{
		get
		{
			return showNotes;
		}
		set
		{
			showNotes = value;
		}
	}

	// The main window's options, under the names it reads them by. The options screen that sets
	// them is not in the build; tags 201 and up are new, so older stores read them as false/null.

	/// <summary>
	/// The image file of the Custom page; set, it makes the Custom page ask for its image first.
	/// </summary>
	[SerializableMember(201, ValueFormat.NotSpecified)]
	public string Cnd { get; set; }

	/// <summary>
	/// Keeps the main window on top of other windows.
	/// </summary>
	[SerializableMember(202, ValueFormat.NotSpecified)]
	public bool dVb { get; set; }

	/// <summary>
	/// Shows the main window's info labels (JOG and the coordinates).
	/// </summary>
	[SerializableMember(203, ValueFormat.NotSpecified)]
	public bool sJ { get; set; }

	/// <summary>
	/// Adds the CHECK button to the button bar.
	/// </summary>
	[SerializableMember(204, ValueFormat.NotSpecified)]
	public bool boB { get; set; }

	/// <summary>
	/// Adds the APPLY button to the button bar.
	/// </summary>
	[SerializableMember(205, ValueFormat.NotSpecified)]
	public bool zBb { get; set; }

	/// <summary>
	/// Asks for confirmation before the program closes.
	/// </summary>
	[SerializableMember(206, ValueFormat.NotSpecified)]
	public bool NbA { get; set; }

	/// <summary>
	/// Turned on while a remote display streams the window, and restored afterwards.
	/// </summary>
	[SerializableMember(207, ValueFormat.NotSpecified)]
	public bool gTb { get; set; }

	/// <summary>
	/// Turned on while a remote display streams the window, and restored afterwards.
	/// </summary>
	[SerializableMember(208, ValueFormat.NotSpecified)]
	public bool PW { get; set; }

	/// <summary>
	/// A maximized window covers the whole screen; off, it keeps to the working area (the taskbar
	/// stays visible).
	/// </summary>
	[SerializableMember(209, ValueFormat.NotSpecified)]
	public bool goB { get; set; }

	/// <summary>
	/// Lets a click on the main window's connection status switch the simulator link (on/off, or
	/// another entry when several are stored).
	/// </summary>
	[SerializableMember(210, ValueFormat.NotSpecified)]
	public bool CMC { get; set; }

	/// <summary>
	/// The dictionary is created on first use. The first binding stored for a key wins, and later
	/// calls with that key are ignored. A null key throws from Dictionary.
	/// </summary>
	public void AddBinding(string key, ProfileSettings.BindingKey binding)
	{
		if (KeyBindings == null)
		{
			KeyBindings = new Dictionary<string, ProfileSettings.BindingKey>();
		}
		if (!KeyBindings.ContainsKey(key))
		{
			KeyBindings.Add(key, binding);
		}
	}

	/// <summary>
	/// The rules match AddBinding: the dictionary is created lazily, the first colour for a key
	/// wins, and a null key throws.
	/// </summary>
	public void AddColor(string key, Color color)
	{
		if (ColorPalette == null)
		{
			ColorPalette = new Dictionary<string, Color>();
		}
		if (!ColorPalette.ContainsKey(key))
		{
			ColorPalette.Add(key, color);
		}
	}

	/// <summary>
	/// With useDefaults false everything stays at CLR defaults for the deserializer. Even with
	/// defaults, KeyBindings and ColorPalette stay null until RegisterDefaultBindings runs, and
	/// UseDarkMode is never set, so it stays false.
	/// </summary>
	public ProfileSettings(bool useDefaults = false)
	{
		if (useDefaults)
		{
			ShowGrid = (Module1.wr<int>(3293658459u) != 0 ? true : false);
			ShowLabels = (Module1.wp<int>(3761960705u) != 0 ? true : false);
			AutoScroll = (((Module1.wp<int>(2385525470u) != 0) ? true : false) ? true : false);
			SnapToGrid = (Module1.wr<int>(4136959822u) != 0 ? true : false);
			EnableTooltips = (((Module1.wp<int>(2385525470u) != 0) ? true : false) ? true : false);
			ShowStatusBar = (Module1.xa<int>(2025745891u) != 0 ? true : false);
			ShowHorizon = (Module1.wp<int>(3761960705u) != 0 ? true : false);
			ShowWind = (Module1.xa<int>(3702629010u) != 0 ? true : false);
			ShowFuel = (Module1.xf<int>(887652438u) != 0 ? true : false);
			InvertColors = (Module1.wr<int>(3293658459u) != 0 ? true : false);
			Theme = (ThemeKind)Module1.ws<int>(458507554u);
			// Width and height take the same value, so the default window is square.
			WindowWidth = Module1.wp<int>(3761960705u);
			WindowHeight = Module1.wp<int>(3761960705u);
			// These addresses are read from static members of other classes when the defaults are
			// built.
			ServerHost = RemoteProfileSource.DefaultProfileUrl;
			ServerPath = JsonWeatherProvider.BaseUrl;
			ServerName = XmlWeatherProvider.XmlFeedUrl;
			// The copy keeps later edits to this profile's list away from the shared static
			// defaults.
			Items = ObjectCloner.DeepClone<List<ColorEntry>>(GetItems());
			ShowCompass = (Module1.xa<int>(2025745891u) != 0 ? true : false);
			ShowAltimeter = (Module1.xa<int>(2025745891u) != 0 ? true : false);
			// LayoutName, Language and ProfileName start as empty strings, not null.
			LayoutName = string.Empty;
			ShowClock = (Module1.xf<int>(887652438u) != 0 ? true : false);
			Language = string.Empty;
			CultureCode = Module1.xf<string>(303850817u);
			Mode = (ViewMode)Module1.ws<int>(458507554u);
			ProfileName = string.Empty;
			RefreshRate = TelemetryReporter.PollIntervalMs;
			ShowRadar = (Module1.xa<int>(2025745891u) != 0 ? true : false);
			ShowMap = (((Module1.wp<int>(2385525470u) != 0) ? true : false) ? true : false);
			ShowNotes = (Module1.xa<int>(2025745891u) != 0 ? true : false);
		}
	}
}
