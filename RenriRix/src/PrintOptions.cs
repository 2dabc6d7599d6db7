using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

/// <summary>
/// Only tagged members are serialized. The tag numbers define the stored format, and the obsolete
/// tags 11 and 12 stay in place so that older data still reads.
/// </summary>
[AqlaSerializer.SerializableType(ImplicitFields = AqlaSerializer.ImplicitFieldsMode.None)]
internal class PrintOptions
{
	/// <summary>
	/// With useDefaults false, Items, FeatureFlags and OptionFlags stay null, and the numbers stay
	/// zero, until deserialization or a caller sets them.
	/// </summary>
	public PrintOptions(bool useDefaults = false)
	{
		if (!useDefaults)
		{
			return;
		}
		this.IsEnabled = (Module1.ql<int>(2968224020u) != 0);
		this.Copies = Module1.qa<int>(492896772u);
		this.PageCount = Module1.qa<int>(251022714u);
		this.ShowBorder = (Module1.qa<int>(492896772u) != 0);
		this.ShowNumbers = (Module1.qb<int>(1471632742u) != 0);
		this.ShowDate = (Module1.qd<int>(2391075690u) != 0);
		this.ShowTitle = (Module1.qg<int>(919645957u) != 0);
		this.Collate = (Module1.qb<int>(1471632742u) != 0);
		this.ShowWatermark = (Module1.qg<int>(919645957u) != 0);
		this.Scale = Module1.qg<int>(3139132649u);
		this.Quality = Module1.qd<int>(978740494u);
		// Each instance built with defaults gets its own empty Items list.
		this.Items = new List<PrintItem>();
		this.TopMargin = Module1.qg<double>(2759437162u);
		this.BottomMargin = Module1.ql<double>(2232020529u);
		this.LeftMargin = Module1.qb<double>(3483989999u);
		this.PageWidth = Module1.qb<int>(732877272u);
		this.PageHeight = Module1.qa<int>(2865315106u);
		this.Rotation = Module1.qd<int>(2391075690u);
		// Runs last. It only adds flags that are missing.
		this.RegisterDefaults();
	}

	/// <summary>
	/// The key at 594 is also used at 599, but in a separate dictionary, so the two entries are
	/// independent and may hold different values.
	/// </summary>
	public void RegisterDefaults()
	{
		this.AddFeatureFlag(Module1.qb<string>(1840019652u), Module1.ql<int>(2968224020u) != 0);
		this.AddFeatureFlag(Module1.ql<string>(2326167044u), Module1.qd<int>(2181075320u) != 0);
		this.AddFeatureFlag(Module1.qd<string>(2014728816u), Module1.qd<int>(2391075690u) != 0);
		this.AddFeatureFlag(Module1.ql<string>(2814614552u), Module1.qg<int>(1157280711u) != 0);
		this.AddFeatureFlag(Module1.qg<string>(2420115153u), Module1.qb<int>(1471632742u) != 0);
		this.AddOptionFlag(Module1.qa<string>(4149596086u), Module1.qg<int>(919645957u) != 0);
		this.AddOptionFlag(Module1.qa<string>(2040214676u), Module1.qa<int>(492896772u) != 0);
		this.AddOptionFlag(Module1.qd<string>(2014728816u), Module1.qb<int>(732877272u) != 0);
		this.AddOptionFlag(Module1.qa<string>(3203081136u), Module1.ql<int>(908323846u) != 0);
		this.AddOptionFlag(Module1.qa<string>(877348216u), Module1.qa<int>(492896772u) != 0);
	}

	[AqlaSerializer.SerializableMember(1, AqlaSerializer.ValueFormat.NotSpecified)]
	public bool IsEnabled
	{
		get
		{
			return this.isEnabled;
		}
		set
		{
			this.isEnabled = value;
		}
	}

	[AqlaSerializer.SerializableMember(2, AqlaSerializer.ValueFormat.NotSpecified)]
	public int Copies
	{
		get
		{
			return this.copies;
		}
		set
		{
			this.copies = value;
		}
	}

	/// <summary>
	/// Still serialized under tag 11 so that stored values load. New code should use the
	/// replacement named in the attribute.
	/// </summary>
	[AqlaSerializer.SerializableMember(11, AqlaSerializer.ValueFormat.NotSpecified)]
	[Obsolete("use Other.PrintPrinter instead")]
	public string PrinterName
	{
		get
		{
			return this.printerName;
		}
		set
		{
			this.printerName = value;
		}
	}

	/// <summary>
	/// Kept under tag 12 for the same reason as PrinterName.
	/// </summary>
	[AqlaSerializer.SerializableMember(12, AqlaSerializer.ValueFormat.NotSpecified)]
	[Obsolete("use Other.PrintFooter instead")]
	public string FooterText
	{
		get
		{
			return this.footerText;
		}
		set
		{
			this.footerText = value;
		}
	}

	[AqlaSerializer.SerializableMember(21, AqlaSerializer.ValueFormat.NotSpecified)]
	public int PageCount
	{
		get
		{
			return this.pageCount;
		}
		set
		{
			this.pageCount = value;
		}
	}

	[AqlaSerializer.SerializableMember(31, AqlaSerializer.ValueFormat.NotSpecified)]
	public bool ShowBorder
	{
		get
		{
			return this.showBorder;
		}
		set
		{
			this.showBorder = value;
		}
	}

	[AqlaSerializer.SerializableMember(32, AqlaSerializer.ValueFormat.NotSpecified)]
	public bool ShowNumbers
	{
		get
		{
			return this.showNumbers;
		}
		set
		{
			this.showNumbers = value;
		}
	}

	[AqlaSerializer.SerializableMember(33, AqlaSerializer.ValueFormat.NotSpecified)]
	public bool ShowDate
	{
		get
		{
			return this.showDate;
		}
		set
		{
			this.showDate = value;
		}
	}

	[AqlaSerializer.SerializableMember(36, AqlaSerializer.ValueFormat.NotSpecified)]
	public bool ShowTitle
	{
		get
		{
			return this.showTitle;
		}
		set
		{
			this.showTitle = value;
		}
	}

	[AqlaSerializer.SerializableMember(37, AqlaSerializer.ValueFormat.NotSpecified)]
	public bool Collate
	{
		get
		{
			return this.collate;
		}
		set
		{
			this.collate = value;
		}
	}

	[AqlaSerializer.SerializableMember(38, AqlaSerializer.ValueFormat.NotSpecified)]
	public bool ShowWatermark
	{
		get
		{
			return this.showWatermark;
		}
		set
		{
			this.showWatermark = value;
		}
	}

	[AqlaSerializer.SerializableMember(39, AqlaSerializer.ValueFormat.NotSpecified)]
	public int Scale
	{
		get
		{
			return this.scale;
		}
		set
		{
			this.scale = value;
		}
	}

	[AqlaSerializer.SerializableMember(41, AqlaSerializer.ValueFormat.NotSpecified)]
	public int Quality
	{
		get
		{
			return this.quality;
		}
		set
		{
			this.quality = value;
		}
	}

	/// <summary>
	/// This may be null until AddFeatureFlag first runs.
	/// </summary>
	[AqlaSerializer.SerializableMember(42, AqlaSerializer.ValueFormat.NotSpecified)]
	public Dictionary<string, bool> FeatureFlags
	{
		get
		{
			return this.featureFlags;
		}
		set
		{
			this.featureFlags = value;
		}
	}

	[AqlaSerializer.SerializableMember(43, AqlaSerializer.ValueFormat.NotSpecified)]
	public Dictionary<string, bool> OptionFlags
	{
		get
		{
			return this.optionFlags;
		}
		set
		{
			this.optionFlags = value;
		}
	}

	[AqlaSerializer.SerializableMember(101, AqlaSerializer.ValueFormat.NotSpecified)]
	public List<PrintItem> Items
	{
		get
		{
			return this.items;
		}
		set
		{
			this.items = value;
		}
	}

	[AqlaSerializer.SerializableMember(111, AqlaSerializer.ValueFormat.NotSpecified)]
	public double TopMargin
	{
		get
		{
			return this.topMargin;
		}
		set
		{
			this.topMargin = value;
		}
	}

	[AqlaSerializer.SerializableMember(112, AqlaSerializer.ValueFormat.NotSpecified)]
	public double BottomMargin
	{
		get
		{
			return this.bottomMargin;
		}
		set
		{
			this.bottomMargin = value;
		}
	}

	[AqlaSerializer.SerializableMember(113, AqlaSerializer.ValueFormat.NotSpecified)]
	public double LeftMargin
	{
		get
		{
			return this.leftMargin;
		}
		set
		{
			this.leftMargin = value;
		}
	}

	[AqlaSerializer.SerializableMember(121, AqlaSerializer.ValueFormat.NotSpecified)]
	public int PageWidth
	{
		get
		{
			return this.pageWidth;
		}
		set
		{
			this.pageWidth = value;
		}
	}

	[AqlaSerializer.SerializableMember(122, AqlaSerializer.ValueFormat.NotSpecified)]
	public int PageHeight
	{
		get
		{
			return this.pageHeight;
		}
		set
		{
			this.pageHeight = value;
		}
	}

	[AqlaSerializer.SerializableMember(123, AqlaSerializer.ValueFormat.NotSpecified)]
	public int Rotation
	{
		get
		{
			return this.rotation;
		}
		set
		{
			this.rotation = value;
		}
	}

	/// <summary>
	/// Creates the dictionary when it is null. An existing name keeps its first value. A null name
	/// throws from Dictionary.
	/// </summary>
	public void AddFeatureFlag(string name, bool value)
	{
		if (this.FeatureFlags == null)
		{
			this.FeatureFlags = new Dictionary<string, bool>();
		}
		if (!this.FeatureFlags.ContainsKey(name))
		{
			this.FeatureFlags.Add(name, value);
		}
	}

	/// <summary>
	/// Same rules as AddFeatureFlag, but for a separate dictionary.
	/// </summary>
	public void AddOptionFlag(string name, bool value)
	{
		if (this.OptionFlags == null)
		{
			this.OptionFlags = new Dictionary<string, bool>();
		}
		if (!this.OptionFlags.ContainsKey(name))
		{
			this.OptionFlags.Add(name, value);
		}
	}

	private bool isEnabled;

	private int copies;

	private string printerName;

	private string footerText;

	private int pageCount;

	private bool showBorder;

	private bool showNumbers;

	private bool showDate;

	private bool showTitle;

	private bool collate;

	private bool showWatermark;

	private int scale;

	private int quality;

	private Dictionary<string, bool> featureFlags;

	private Dictionary<string, bool> optionFlags;

	private List<PrintItem> items;

	private double topMargin;

	private double bottomMargin;

	private double leftMargin;

	private int pageWidth;

	private int pageHeight;

	private int rotation;
}
