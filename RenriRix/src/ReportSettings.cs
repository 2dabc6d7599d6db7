using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

/// <summary>
/// Only members tagged SerializableMember are serialized, because implicit fields are turned off.
/// The tag numbers identify fields in stored data, so an existing number must not be reused or
/// changed.
/// </summary>
[AqlaSerializer.SerializableType(ImplicitFields = AqlaSerializer.ImplicitFieldsMode.None, EnumPassthru = true)]
internal class ReportSettings
{
	public enum ValueKind
	{
		Unspecified,
		Text,
		Number,
		Date,
		Boolean,
		Currency,
		Percentage,
		Image,
		Barcode,
		Link,
		Reference,
		Formula,
		Total,
		Subtotal,
		Heading,
		Caption,
		Footnote,
		Signature,
		Attachment
	}

	/// <summary>
	/// With useDefaults false every field keeps its CLR default: false, zero, or null for strings
	/// and collections. This gives the deserializer an empty object to fill. With true the
	/// constructor fills the defaults and registers field kinds and colors.
	/// </summary>
	public ReportSettings(bool useDefaults = false)
	{
		// Returning early also skips RegisterFieldKinds, so FieldKinds and ColorMap stay null
		// until AddFieldKind or AddColor first creates them.
		if (!useDefaults)
		{
			return;
		}
		this.ShowHeader = (Module1.qg<int>(919645957u) != 0);
		this.ShowFooter = (Module1.qb<int>(732877272u) != 0);
		this.ShowBorders = (Module1.qa<int>(492896772u) != 0);
		this.ShowGrid = (Module1.qd<int>(2391075690u) != 0);
		this.ShowPageNumbers = (Module1.qd<int>(2181075320u) != 0);
		this.ShowMargins = (Module1.ql<int>(2968224020u) != 0);
		// AllowResize, AllowCopy and ShowGrid all read the same key, so they always start with the
		// same value.
		this.AllowResize = (Module1.qd<int>(2391075690u) != 0);
		this.AllowCopy = (Module1.qd<int>(2391075690u) != 0);
		this.Landscape = (Module1.qg<int>(1157280711u) != 0);
		this.Duplex = (Module1.qb<int>(1471632742u) != 0);
		this.MarginLeft = Module1.qa<int>(4004838859u);
		this.MarginTop = Module1.qg<int>(936619868u);
		this.TitleFont = FontNames.v4;
		this.BodyFont = ThemeNames.v4;
		this.FooterFont = CultureNames.v4;
		// ItemKinds is set to a copy of the static default list, so changing it on one instance
		// does not change it for other instances.
		this.ItemKinds = this.GetItemKinds();
		this.IsCompact = (Module1.ql<int>(2968224020u) != 0);
		this.IsReadOnly = (Module1.qb<int>(1471632742u) != 0);
		// Title and Header start as empty strings rather than null, while Footer is read from
		// Module1.
		this.Title = string.Empty;
		this.IsDraft = (Module1.qa<int>(2865315106u) != 0);
		this.Header = string.Empty;
		this.Footer = Module1.qd<string>(1076015844u);
		// This must run after the other assignments. It only adds entries that are missing, so
		// calling it on a filled object keeps the values already there.
		this.RegisterFieldKinds();
	}

	/// <summary>
	/// Every call returns a new copy of the static list DefaultItemKinds.
	/// </summary>
	public List<ItemKind> GetItemKinds()
	{
		return new List<ItemKind>(ReportSettings.DefaultItemKinds);
	}

	/// <summary>
	/// Each name is added only once. If a name repeats, the first kind added wins. The last step
	/// applies a color scheme chosen by a value read from Module1.
	/// </summary>
	public void RegisterFieldKinds()
	{
		// Each kind is cast from an int without a range check, so a value outside ValueKind is
		// stored as it is.
		this.AddFieldKind(Module1.qa<string>(2194530260u), (ReportSettings.ValueKind)Module1.qd<int>(2391075690u));
		this.AddFieldKind(Module1.qa<string>(2307065697u), (ReportSettings.ValueKind)Module1.qd<int>(3228208516u));
		this.AddFieldKind(Module1.qd<string>(415342482u), (ReportSettings.ValueKind)Module1.qa<int>(2865315106u));
		this.AddFieldKind(Module1.qd<string>(3714959511u), (ReportSettings.ValueKind)Module1.qb<int>(3547504303u));
		this.AddFieldKind(Module1.qb<string>(2523260023u), (ReportSettings.ValueKind)Module1.qa<int>(4284951343u));
		this.AddFieldKind(Module1.qd<string>(4101935302u), (ReportSettings.ValueKind)Module1.qd<int>(3443946194u));
		this.AddFieldKind(Module1.qb<string>(3748825859u), (ReportSettings.ValueKind)Module1.qg<int>(919645957u));
		this.AddFieldKind(Module1.ql<string>(2308807293u), (ReportSettings.ValueKind)Module1.qd<int>(2333555453u));
		this.AddFieldKind(Module1.qa<string>(1144199237u), (ReportSettings.ValueKind)Module1.ql<int>(3281504580u));
		this.AddFieldKind(Module1.ql<string>(363981554u), (ReportSettings.ValueKind)Module1.qa<int>(4214923222u));
		this.AddFieldKind(Module1.qb<string>(1337856081u), (ReportSettings.ValueKind)Module1.qg<int>(1459972044u));
		this.ApplyColorScheme((ColorScheme)Module1.ql<int>(908323846u));
	}

	/// <summary>
	/// Dark fills the fixed-color palette. A scheme equal to the compared Module1 value fills the
	/// SystemColors-based palette. Any other value adds nothing.
	/// </summary>
	public void ApplyColorScheme(ColorScheme scheme = ColorScheme.Dark)
	{
		if (scheme != ColorScheme.Dark)
		{
			// Every other non-Dark value returns here without touching ColorMap.
			if ((int)scheme != Module1.qa<int>(492896772u))
			{
				return;
			}
			// This branch mostly uses SystemColors, so its entries follow the Windows theme that
			// is active when the method runs. They do not follow later theme changes.
			this.AddColor(Module1.qd<string>(1446074025u), SystemColors.Control);
			this.AddColor(Module1.qd<string>(2231423922u), SystemColors.ControlText);
			this.AddColor(Module1.qb<string>(3049951297u), SystemColors.GrayText);
			this.AddColor(Module1.qb<string>(828026237u), SystemColors.ActiveCaption);
			this.AddColor(Module1.qg<string>(3102129072u), SystemColors.Highlight);
			this.AddColor(Module1.qg<string>(2881468229u), SystemColors.HotTrack);
			this.AddColor(Module1.qg<string>(932247050u), Color.Green);
			this.AddColor(Module1.qb<string>(4244831382u), Color.Orange);
			this.AddColor(Module1.qg<string>(1848838244u), Color.Red);
			this.AddColor(Module1.qa<string>(675347673u), Color.Blue);
			this.AddColor(Module1.qg<string>(2828177788u), Color.LightGreen);
			this.AddColor(Module1.qb<string>(2658464333u), Color.Salmon);
			this.AddColor(Module1.qd<string>(1936246874u), Color.LightSalmon);
			this.AddColor(Module1.qg<string>(4237012401u), SystemColors.InactiveCaption);
			this.AddColor(Module1.ql<string>(2738994705u), Color.Green);
			this.AddColor(Module1.ql<string>(3681361318u), Color.Orange);
			this.AddColor(Module1.ql<string>(2144437055u), Color.Green);
			this.AddColor(Module1.qa<string>(3760763095u), Color.Gray);
			return;
		}
		// Keys that are already in ColorMap keep their old color. A second call with another
		// scheme only adds the names that are missing and does not switch the colors.
		this.AddColor(Module1.qd<string>(1446074025u), Color.Black);
		this.AddColor(Module1.qb<string>(2848798864u), Color.White);
		this.AddColor(Module1.ql<string>(233002049u), Color.Gray);
		this.AddColor(Module1.qa<string>(2359292755u), Color.LightGreen);
		this.AddColor(Module1.qg<string>(3102129072u), Color.LightBlue);
		this.AddColor(Module1.qd<string>(3104817336u), Color.Blue);
		this.AddColor(Module1.ql<string>(2595957139u), Color.LightGreen);
		this.AddColor(Module1.qb<string>(4244831382u), Color.Orange);
		this.AddColor(Module1.qg<string>(1848838244u), Color.Red);
		this.AddColor(Module1.qd<string>(1651365371u), Color.LightBlue);
		this.AddColor(Module1.ql<string>(3669618037u), Color.DarkGreen);
		this.AddColor(Module1.qa<string>(1938486819u), Color.DarkRed);
		this.AddColor(Module1.qa<string>(255722866u), Color.Orange);
		this.AddColor(Module1.qd<string>(2146247244u), Color.Gray);
		this.AddColor(Module1.qa<string>(1078531631u), Color.LightGreen);
		this.AddColor(Module1.qa<string>(1814871426u), Color.Orange);
		this.AddColor(Module1.qg<string>(679849158u), Color.DarkGreen);
		this.AddColor(Module1.qg<string>(781692624u), Color.Gray);
	}

	/// <summary>
	/// ShowHeader uses tag 1 and ShowFooter uses tag 4, so tag order does not follow declaration
	/// order.
	/// </summary>
	[AqlaSerializer.SerializableMember(1, AqlaSerializer.ValueFormat.NotSpecified)]
	public bool ShowHeader
	{
		get
		{
			return this.showHeader;
		}
		set
		{
			this.showHeader = value;
		}
	}

	[AqlaSerializer.SerializableMember(4, AqlaSerializer.ValueFormat.NotSpecified)]
	public bool ShowFooter
	{
		get
		{
			return this.showFooter;
		}
		set
		{
			this.showFooter = value;
		}
	}

	[AqlaSerializer.SerializableMember(2, AqlaSerializer.ValueFormat.NotSpecified)]
	public bool ShowBorders
	{
		get
		{
			return this.showBorders;
		}
		set
		{
			this.showBorders = value;
		}
	}

	[AqlaSerializer.SerializableMember(3, AqlaSerializer.ValueFormat.NotSpecified)]
	public bool ShowGrid
	{
		get
		{
			return this.showGrid;
		}
		set
		{
			this.showGrid = value;
		}
	}

	[AqlaSerializer.SerializableMember(6, AqlaSerializer.ValueFormat.NotSpecified)]
	public bool ShowPageNumbers
	{
		get
		{
			return this.showPageNumbers;
		}
		set
		{
			this.showPageNumbers = value;
		}
	}

	[AqlaSerializer.SerializableMember(7, AqlaSerializer.ValueFormat.NotSpecified)]
	public bool ShowMargins
	{
		get
		{
			return this.showMargins;
		}
		set
		{
			this.showMargins = value;
		}
	}

	/// <summary>
	/// The dictionary may be null on an instance built without defaults.
	/// </summary>
	[AqlaSerializer.SerializableMember(11, AqlaSerializer.ValueFormat.NotSpecified)]
	public Dictionary<string, ReportSettings.ValueKind> FieldKinds
	{
		get
		{
			return this.fieldKinds;
		}
		set
		{
			this.fieldKinds = value;
		}
	}

	[AqlaSerializer.SerializableMember(20, AqlaSerializer.ValueFormat.NotSpecified)]
	public bool UseColorTheme
	{
		get
		{
			return this.useColorTheme;
		}
		set
		{
			this.useColorTheme = value;
		}
	}

	[AqlaSerializer.SerializableMember(21, AqlaSerializer.ValueFormat.NotSpecified)]
	public bool AllowResize
	{
		get
		{
			return this.allowResize;
		}
		set
		{
			this.allowResize = value;
		}
	}

	[AqlaSerializer.SerializableMember(22, AqlaSerializer.ValueFormat.NotSpecified)]
	public bool AllowCopy
	{
		get
		{
			return this.allowCopy;
		}
		set
		{
			this.allowCopy = value;
		}
	}

	[AqlaSerializer.SerializableMember(23, AqlaSerializer.ValueFormat.NotSpecified)]
	public bool Landscape
	{
		get
		{
			return this.landscape;
		}
		set
		{
			this.landscape = value;
		}
	}

	[AqlaSerializer.SerializableMember(26, AqlaSerializer.ValueFormat.NotSpecified)]
	public bool Duplex
	{
		get
		{
			return this.duplex;
		}
		set
		{
			this.duplex = value;
		}
	}

	/// <summary>
	/// This may be null until AddColor or ApplyColorScheme first runs.
	/// </summary>
	[AqlaSerializer.SerializableMember(31, AqlaSerializer.ValueFormat.NotSpecified)]
	public Dictionary<string, Color> ColorMap
	{
		get
		{
			return this.colorMap;
		}
		set
		{
			this.colorMap = value;
		}
	}

	[AqlaSerializer.SerializableMember(41, AqlaSerializer.ValueFormat.NotSpecified)]
	public int MarginLeft
	{
		get
		{
			return this.marginLeft;
		}
		set
		{
			this.marginLeft = value;
		}
	}

	[AqlaSerializer.SerializableMember(42, AqlaSerializer.ValueFormat.NotSpecified)]
	public int MarginTop
	{
		get
		{
			return this.marginTop;
		}
		set
		{
			this.marginTop = value;
		}
	}

	[AqlaSerializer.SerializableMember(51, AqlaSerializer.ValueFormat.NotSpecified)]
	public string TitleFont
	{
		get
		{
			return this.titleFont;
		}
		set
		{
			this.titleFont = value;
		}
	}

	[AqlaSerializer.SerializableMember(52, AqlaSerializer.ValueFormat.NotSpecified)]
	public string BodyFont
	{
		get
		{
			return this.bodyFont;
		}
		set
		{
			this.bodyFont = value;
		}
	}

	[AqlaSerializer.SerializableMember(53, AqlaSerializer.ValueFormat.NotSpecified)]
	public string FooterFont
	{
		get
		{
			return this.footerFont;
		}
		set
		{
			this.footerFont = value;
		}
	}

	[AqlaSerializer.SerializableMember(61, AqlaSerializer.ValueFormat.NotSpecified)]
	public List<ItemKind> ItemKinds
	{
		get
		{
			return this.itemKinds;
		}
		set
		{
			this.itemKinds = value;
		}
	}

	[AqlaSerializer.SerializableMember(62, AqlaSerializer.ValueFormat.NotSpecified)]
	public bool IsCompact
	{
		get
		{
			return this.isCompact;
		}
		set
		{
			this.isCompact = value;
		}
	}

	[AqlaSerializer.SerializableMember(63, AqlaSerializer.ValueFormat.NotSpecified)]
	public bool IsReadOnly
	{
		get
		{
			return this.isReadOnly;
		}
		set
		{
			this.isReadOnly = value;
		}
	}

	[AqlaSerializer.SerializableMember(71, AqlaSerializer.ValueFormat.NotSpecified)]
	public string Title
	{
		get
		{
			return this.title;
		}
		set
		{
			this.title = value;
		}
	}

	[AqlaSerializer.SerializableMember(81, AqlaSerializer.ValueFormat.NotSpecified)]
	public bool IsDraft
	{
		get
		{
			return this.isDraft;
		}
		set
		{
			this.isDraft = value;
		}
	}

	[AqlaSerializer.SerializableMember(91, AqlaSerializer.ValueFormat.NotSpecified)]
	public string Header
	{
		get
		{
			return this.header;
		}
		set
		{
			this.header = value;
		}
	}

	[AqlaSerializer.SerializableMember(92, AqlaSerializer.ValueFormat.NotSpecified)]
	public string Footer
	{
		get
		{
			return this.footer;
		}
		set
		{
			this.footer = value;
		}
	}

	/// <summary>
	/// Creates the dictionary when it is null. A duplicate name is ignored, not overwritten, so the
	/// first kind stays. A null name throws ArgumentNullException from Dictionary.
	/// </summary>
	public void AddFieldKind(string name, ReportSettings.ValueKind kind)
	{
		if (this.FieldKinds == null)
		{
			this.FieldKinds = new Dictionary<string, ReportSettings.ValueKind>();
		}
		if (!this.FieldKinds.ContainsKey(name))
		{
			this.FieldKinds.Add(name, kind);
		}
	}

	/// <summary>
	/// Creates the map when it is null. A duplicate name keeps its first color. A null name throws
	/// from Dictionary.
	/// </summary>
	public void AddColor(string name, Color color)
	{
		if (this.ColorMap == null)
		{
			this.ColorMap = new Dictionary<string, Color>();
		}
		if (!this.ColorMap.ContainsKey(name))
		{
			this.ColorMap.Add(name, color);
		}
	}

	private bool showHeader;

	private bool showFooter;

	private bool showBorders;

	private bool showGrid;

	private bool showPageNumbers;

	private bool showMargins;

	private Dictionary<string, ReportSettings.ValueKind> fieldKinds;

	private bool useColorTheme;

	private bool allowResize;

	private bool allowCopy;

	private bool landscape;

	private bool duplex;

	private Dictionary<string, Color> colorMap;

	private int marginLeft;

	private int marginTop;

	private string titleFont;

	private string bodyFont;

	private string footerFont;

	private List<ItemKind> itemKinds;

	private bool isCompact;

	private bool isReadOnly;

	private string title;

	private bool isDraft;

	private string header;

	private string footer;

	/// <summary>
	/// GetItemKinds hands each instance its own copy of this static list.
	/// </summary>
	private static readonly List<ItemKind> DefaultItemKinds = new List<ItemKind>
	{
		(ItemKind)Module1.qg<int>(919645957u),
		(ItemKind)Module1.ql<int>(3422143125u),
		(ItemKind)Module1.qb<int>(1482950042u),
		(ItemKind)Module1.qd<int>(348592227u),
		(ItemKind)Module1.qa<int>(3671683022u),
		(ItemKind)Module1.qg<int>(3177176120u),
		(ItemKind)Module1.ql<int>(138599248u),
		(ItemKind)Module1.ql<int>(244709390u),
		(ItemKind)Module1.qg<int>(3787669103u),
		(ItemKind)Module1.qg<int>(3261477862u),
		(ItemKind)Module1.qb<int>(3266714605u),
		(ItemKind)Module1.qg<int>(172226060u),
		(ItemKind)Module1.qb<int>(2951973007u)
	};
}
