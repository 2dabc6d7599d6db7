/*
 * Holds a project's persisted settings and brings any loaded instance up to the current schema.
 * AqlaSerializer writes only the properties tagged with SerializableMember, each under its fixed
 * numeric tag. The backing fields have no initializers, so every reference-typed member stays null
 * until a setter or Upgrade fills it. Upgrade starts values on a never-initialized object, creates
 * missing sub-objects, runs a chain of steps each gated on Version being below a threshold, and
 * then stamps CurrentVersion. CreateSheet shares the per-sheet default filling with Upgrade, and
 * FindAsset and MakeUniqueName both search the Assets list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using AqlaSerializer;
using NLog;

/// <summary>
/// With ImplicitFieldsMode.None only members carrying SerializableMember are written, so the logger
/// and the backing fields are never stored directly. The tag numbers link stored values to
/// properties, so changing the tag of an existing property would stop earlier data from mapping
/// back to it.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class ProjectSettings
{
	/// <summary>
	/// Schema number of the stored data. Upgrade compares it against each step's threshold and
	/// overwrites it with CurrentVersion at the end.
	/// </summary>
	private int version;

	/// <summary>
	/// False on an object that Upgrade has never prepared, and Upgrade then replaces several values
	/// with starting ones.
	/// </summary>
	private bool initialized;

	private bool locked;

	private string label;

	private string description;

	private bool hidden;

	/// <summary>
	/// Upgrade puts a one-sheet list here when it is null. Every per-sheet step in Upgrade iterates
	/// this list.
	/// </summary>
	private List<Sheet> sheets;

	/// <summary>
	/// FindAsset iterates this list without a null check, so Upgrade must run or a list must be
	/// assigned before any lookup.
	/// </summary>
	private List<Asset> assets;

	private Asset rootAsset;

	private ViewOptions viewOptions;

	private Viewport viewport;

	private LayoutInfo layoutInfo;

	private PaletteData paletteData;

	private GridSettings gridSettings;

	private MarginSettings marginSettings;

	private LegendSettings legendSettings;

	/// <summary>
	/// Typed as ColorScheme. Upgrade either creates it or calls LoadDefaults on an existing
	/// instance.
	/// </summary>
	private ColorScheme filterSettings;

	private PrintSettings printSettings;

	/// <summary>
	/// Read only by Upgrade's version steps, and those steps check it for null first.
	/// </summary>
	private SimulatorInfo simulatorInfo;

	private ExportSettings exportSettings;

	/// <summary>
	/// Upgrade creates this in several version steps, then copies it into every asset and sets it
	/// back to null.
	/// </summary>
	private ThirdPartySettings thirdPartySettings;

	private ToolbarSettings toolbarSettings;

	private List<Rule> rules;

	private List<LayoutSettings> links;

	private List<int> sourceIds;

	private bool useDefaults;

	private bool showGrid;

	private bool snapToGrid;

	private bool autoFit;

	[SerializableMember(1, ValueFormat.NotSpecified)]
	public int Version
	{
		get
		{
			return this.version;
		}
		set
		{
			this.version = value;
		}
	}

	[SerializableMember(2, ValueFormat.NotSpecified)]
	public bool Initialized
	{
		get
		{
			return this.initialized;
		}
		set
		{
			this.initialized = value;
		}
	}

	[SerializableMember(6, ValueFormat.NotSpecified)]
	public bool Locked
	{
		get
		{
			return this.locked;
		}
		set
		{
			this.locked = value;
		}
	}

	[SerializableMember(7, ValueFormat.NotSpecified)]
	public string Label
	{
		get
		{
			return this.label;
		}
		set
		{
			this.label = value;
		}
	}

	[SerializableMember(8, ValueFormat.NotSpecified)]
	public string Description
	{
		get
		{
			return this.description;
		}
		set
		{
			this.description = value;
		}
	}

	[SerializableMember(11, ValueFormat.NotSpecified)]
	public bool Hidden
	{
		get
		{
			return this.hidden;
		}
		set
		{
			this.hidden = value;
		}
	}

	[SerializableMember(12, ValueFormat.NotSpecified)]
	public List<Sheet> Sheets
	{
		get
		{
			return this.sheets;
		}
		set
		{
			this.sheets = value;
		}
	}

	[SerializableMember(21, ValueFormat.NotSpecified)]
	public List<Asset> Assets
	{
		get
		{
			return this.assets;
		}
		set
		{
			this.assets = value;
		}
	}

	[SerializableMember(22, ValueFormat.NotSpecified)]
	public Asset RootAsset
	{
		get
		{
			return this.rootAsset;
		}
		set
		{
			this.rootAsset = value;
		}
	}

	[SerializableMember(51, ValueFormat.NotSpecified)]
	public ViewOptions ViewOptions
	{
		get
		{
			return this.viewOptions;
		}
		set
		{
			this.viewOptions = value;
		}
	}

	[SerializableMember(52, ValueFormat.NotSpecified)]
	public Viewport Viewport
	{
		get
		{
			return this.viewport;
		}
		set
		{
			this.viewport = value;
		}
	}

	[SerializableMember(61, ValueFormat.NotSpecified)]
	public LayoutInfo LayoutInfo
	{
		get
		{
			return this.layoutInfo;
		}
		set
		{
			this.layoutInfo = value;
		}
	}

	[SerializableMember(62, ValueFormat.NotSpecified)]
	public PaletteData PaletteData
	{
		get
		{
			return this.paletteData;
		}
		set
		{
			this.paletteData = value;
		}
	}

	[SerializableMember(63, ValueFormat.NotSpecified)]
	public GridSettings GridSettings
	{
		get
		{
			return this.gridSettings;
		}
		set
		{
			this.gridSettings = value;
		}
	}

	[SerializableMember(64, ValueFormat.NotSpecified)]
	public MarginSettings MarginSettings
	{
		get
		{
			return this.marginSettings;
		}
		set
		{
			this.marginSettings = value;
		}
	}

	[SerializableMember(68, ValueFormat.NotSpecified)]
	public LegendSettings LegendSettings
	{
		get
		{
			return this.legendSettings;
		}
		set
		{
			this.legendSettings = value;
		}
	}

	[SerializableMember(70, ValueFormat.NotSpecified)]
	public ColorScheme FilterSettings
	{
		get
		{
			return this.filterSettings;
		}
		set
		{
			this.filterSettings = value;
		}
	}

	[SerializableMember(71, ValueFormat.NotSpecified)]
	public PrintSettings PrintSettings
	{
		get
		{
			return this.printSettings;
		}
		set
		{
			this.printSettings = value;
		}
	}

	/// <summary>
	/// Still carries a serialization tag, so a stored value is read back into this property, where
	/// Upgrade can migrate it.
	/// </summary>
	[Obsolete("use Simulator instead"), SerializableMember(81, ValueFormat.NotSpecified)]
	public SimulatorInfo SimulatorInfo
	{
		get
		{
			return this.simulatorInfo;
		}
		set
		{
			this.simulatorInfo = value;
		}
	}

	[SerializableMember(82, ValueFormat.NotSpecified)]
	public ExportSettings ExportSettings
	{
		get
		{
			return this.exportSettings;
		}
		set
		{
			this.exportSettings = value;
		}
	}

	/// <summary>
	/// Still serialized under tag 83. After the Upgrade step that hands it to each asset it is
	/// null, so any reader must expect null.
	/// </summary>
	[Obsolete("use Simulator.ThirdParty instead"), SerializableMember(83, ValueFormat.NotSpecified)]
	public ThirdPartySettings ThirdPartySettings
	{
		get
		{
			return this.thirdPartySettings;
		}
		set
		{
			this.thirdPartySettings = value;
		}
	}

	[SerializableMember(89, ValueFormat.NotSpecified)]
	public ToolbarSettings ToolbarSettings
	{
		get
		{
			return this.toolbarSettings;
		}
		set
		{
			this.toolbarSettings = value;
		}
	}

	[SerializableMember(101, ValueFormat.NotSpecified)]
	public List<Rule> Rules
	{
		get
		{
			return this.rules;
		}
		set
		{
			this.rules = value;
		}
	}

	[SerializableMember(102, ValueFormat.NotSpecified)]
	public List<LayoutSettings> Links
	{
		get
		{
			return this.links;
		}
		set
		{
			this.links = value;
		}
	}

	[SerializableMember(111, ValueFormat.NotSpecified)]
	public List<int> SourceIds
	{
		get
		{
			return this.sourceIds;
		}
		set
		{
			this.sourceIds = value;
		}
	}

	[SerializableMember(1001, ValueFormat.NotSpecified)]
	public bool UseDefaults
	{
		get
		{
			return this.useDefaults;
		}
		set
		{
			this.useDefaults = value;
		}
	}

	[SerializableMember(1002, ValueFormat.NotSpecified)]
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

	[SerializableMember(1003, ValueFormat.NotSpecified)]
	public bool SnapToGrid
	{
		get
		{
			return this.snapToGrid;
		}
		set
		{
			this.snapToGrid = value;
		}
	}

	[SerializableMember(1004, ValueFormat.NotSpecified)]
	public bool AutoFit
	{
		get
		{
			return this.autoFit;
		}
		set
		{
			this.autoFit = value;
		}
	}

	/// <summary>
	/// Migrates the object in place and is meant to run once after loading. Steps are gated by
	/// Version, which changes only on the last line, so every step whose threshold exceeds the
	/// stored Version runs in this single call. Only some steps are wrapped in try/catch. An
	/// exception from an unwrapped step leaves Version unchanged and skips every later step.
	/// </summary>
	public void Upgrade()
	{
		// For an object that was never initialized, Version is set to CurrentVersion first. Any
		// step whose threshold is at most CurrentVersion is then skipped, including the final
		// Sizing step, which uses the same dkd.ww call as CurrentVersion.
		bool flag = !this.Initialized;
		if (flag)
		{
			this.Version = ProjectSettings.CurrentVersion;
			this.Initialized = (dkd.xd<int>(3246938353u) != 0);
			this.Locked = (dkd.xt<int>(3868118078u) != 0);
			this.Label = null;
			this.Description = null;
			this.Hidden = (dkd.xa<int>(3456536567u) != 0);
			// Any existing rules are replaced by a one-element list whose single Rule has esy set
			// from a value cast to RuleKind.
			this.Rules = new List<Rule>
			{
				new Rule
				{
					esy = (RuleKind)dkd.xt<int>(3868118078u)
				}
			};
		}
		// Every sub-object that the later steps dereference without a null check is created here.
		// For PaletteData, LegendSettings, FilterSettings and ToolbarSettings, an existing
		// instance gets c0 or LoadDefaults instead, and this happens on every call whatever the
		// Version.
		bool flag2 = this.Assets == null;
		if (flag2)
		{
			this.Assets = new List<Asset>();
		}
		bool flag3 = this.ViewOptions == null;
		if (flag3)
		{
			this.ViewOptions = new ViewOptions();
		}
		bool flag4 = this.Viewport == null;
		if (flag4)
		{
			this.Viewport = new Viewport(dkd.xt<int>(798947424u) != 0);
		}
		bool flag5 = this.LayoutInfo == null;
		if (flag5)
		{
			this.LayoutInfo = new LayoutInfo(dkd.xa<int>(3238133285u) != 0);
		}
		bool flag6 = this.PaletteData == null;
		if (flag6)
		{
			this.PaletteData = new PaletteData(dkd.xa<int>(3238133285u) != 0);
		}
		else
		{
			this.PaletteData.c0();
		}
		bool flag7 = this.GridSettings == null;
		if (flag7)
		{
			this.GridSettings = new GridSettings(dkd.ww<int>(2539810334u) != 0);
		}
		bool flag8 = this.MarginSettings == null;
		if (flag8)
		{
			this.MarginSettings = new MarginSettings(dkd.ww<int>(2539810334u) != 0);
		}
		bool flag9 = this.LegendSettings == null;
		if (flag9)
		{
			this.LegendSettings = new LegendSettings(dkd.ww<int>(2539810334u) != 0);
		}
		else
		{
			this.LegendSettings.c0();
		}
		bool flag10 = this.FilterSettings == null;
		if (flag10)
		{
			this.FilterSettings = new ColorScheme(dkd.xt<int>(798947424u) != 0);
		}
		else
		{
			this.FilterSettings.LoadDefaults();
		}
		bool flag11 = this.PrintSettings == null;
		if (flag11)
		{
			this.PrintSettings = new PrintSettings(dkd.xa<int>(3238133285u) != 0);
		}
		bool flag12 = this.ExportSettings == null;
		if (flag12)
		{
			this.ExportSettings = new ExportSettings(dkd.xt<int>(798947424u) != 0);
		}
		bool flag13 = this.ToolbarSettings == null;
		if (flag13)
		{
			this.ToolbarSettings = new ToolbarSettings(dkd.xt<int>(798947424u) != 0);
		}
		else
		{
			this.ToolbarSettings.c0();
		}
		// A missing sheet list becomes one Sheet with Yk set to YVb.OQ and an empty GWB. The
		// EnsureSheetDefaults loop below fills the rest of its members.
		bool flag14 = this.Sheets == null;
		if (flag14)
		{
			this.Sheets = new List<Sheet>
			{
				new Sheet
				{
					Yk = YVb.OQ,
					GWB = new List<string>()
				}
			};
		}
		// This step runs before EnsureSheetDefaults. If a sheet's J5 is null, or a lookup throws,
		// control leaves that sheet's try block, the exception is logged at Info level, and the
		// loop moves on to the next sheet.
		bool flag15 = this.Version < dkd.xd<int>(1554209413u);
		if (flag15)
		{
			foreach (Sheet sheet in this.Sheets)
			{
				try
				{
					// Each pair in this block checks for a key in a nested lookup on J5 (euq here,
					// mNb further down). It passes a value read from that lookup to oc or ddb and
					// then removes an entry. Within one sheet the pairs run in order, so a throw
					// skips the pairs that follow it.
					bool flag16 = sheet.J5.euq[dkd.xt<string>(2438172505u)].ContainsKey(dkd.ww<string>(1889090225u));
					if (flag16)
					{
						sheet.J5.oc(dkd.ww<string>(709575425u), dkd.xd<string>(1421096785u), sheet.J5.euq[dkd.xt<string>(2438172505u)][dkd.xt<string>(1922285065u)]);
						sheet.J5.euq[dkd.xa<string>(3645724940u)].Remove(dkd.ww<string>(1889090225u));
					}
					bool flag17 = sheet.J5.euq[dkd.wt<string>(379123780u)].ContainsKey(dkd.wt<string>(1195281091u));
					if (flag17)
					{
						sheet.J5.oc(dkd.xt<string>(2430884468u), dkd.xd<string>(1421096785u), sheet.J5.euq[dkd.xd<string>(460451789u)][dkd.xd<string>(674095768u)]);
						sheet.J5.euq[dkd.xd<string>(460451789u)].Remove(dkd.ww<string>(1889090225u));
					}
					bool flag18 = sheet.J5.euq[dkd.xt<string>(2838443560u)].ContainsKey(dkd.wt<string>(1195281091u));
					if (flag18)
					{
						sheet.J5.oc(dkd.wt<string>(843139136u), dkd.xd<string>(1421096785u), sheet.J5.euq[dkd.wt<string>(843139136u)][dkd.xt<string>(1922285065u)]);
						sheet.J5.euq[dkd.ww<string>(2612873702u)].Remove(dkd.wt<string>(1195281091u));
					}
					bool flag19 = sheet.J5.euq[dkd.xa<string>(3768496805u)].ContainsKey(dkd.wt<string>(1195281091u));
					if (flag19)
					{
						sheet.J5.oc(dkd.xa<string>(3768496805u), dkd.xa<string>(3802358149u), sheet.J5.euq[dkd.wt<string>(3647251288u)][dkd.xt<string>(1922285065u)]);
						sheet.J5.euq[dkd.xa<string>(3768496805u)].Remove(dkd.ww<string>(1889090225u));
					}
					bool flag20 = sheet.J5.mNb[dkd.ww<string>(709575425u)].ContainsKey(dkd.xt<string>(1922285065u));
					if (flag20)
					{
						sheet.J5.ddb(dkd.xt<string>(2438172505u), dkd.xd<string>(1421096785u), sheet.J5.mNb[dkd.ww<string>(709575425u)][dkd.xa<string>(4118176348u)]);
						sheet.J5.mNb[dkd.xd<string>(2259586248u)].Remove(dkd.xa<string>(4118176348u));
					}
					bool flag21 = sheet.J5.mNb[dkd.xd<string>(460451789u)].ContainsKey(dkd.xt<string>(1922285065u));
					if (flag21)
					{
						sheet.J5.ddb(dkd.xa<string>(953719337u), dkd.xt<string>(1996100544u), sheet.J5.mNb[dkd.xt<string>(2430884468u)][dkd.wt<string>(1195281091u)]);
						sheet.J5.mNb[dkd.wt<string>(379123780u)].Remove(dkd.xd<string>(674095768u));
					}
					bool flag22 = sheet.J5.mNb[dkd.ww<string>(2612873702u)].ContainsKey(dkd.xd<string>(674095768u));
					if (flag22)
					{
						sheet.J5.ddb(dkd.xd<string>(2775104473u), dkd.wt<string>(1940385912u), sheet.J5.mNb[dkd.wt<string>(843139136u)][dkd.ww<string>(1889090225u)]);
						sheet.J5.mNb[dkd.xd<string>(2775104473u)].Remove(dkd.wt<string>(1195281091u));
					}
					bool flag23 = sheet.J5.mNb[dkd.ww<string>(3333593502u)].ContainsKey(dkd.xa<string>(4118176348u));
					if (flag23)
					{
						sheet.J5.ddb(dkd.wt<string>(3647251288u), dkd.xd<string>(1421096785u), sheet.J5.mNb[dkd.xa<string>(3768496805u)][dkd.xa<string>(4118176348u)]);
						sheet.J5.mNb[dkd.ww<string>(3333593502u)].Remove(dkd.xt<string>(1922285065u));
					}
				}
				catch (Exception ex)
				{
					this.logger.Info(ex, dkd.xd<string>(3258509344u));
				}
			}
		}
		// This runs on every call, not only for old versions, so sheets created by the step above
		// or loaded without members get them before the later steps read ug, J5, LMA, Qdc and etz.
		foreach (Sheet sheet2 in this.Sheets)
		{
			ProjectSettings.EnsureSheetDefaults(sheet2);
		}
		// Every sheet's ug.kk is replaced by an empty list, and any source entries it held are
		// dropped.
		bool flag24 = this.Version < dkd.ww<int>(2092505263u);
		if (flag24)
		{
			foreach (Sheet sheet3 in this.Sheets)
			{
				sheet3.ug.kk = new List<SourceFile2>();
			}
		}
		// Sets starting palette and export values and the J5.VmA value on each sheet. These fields
		// stay as they are for data already at or past this threshold.
		bool flag25 = this.Version < dkd.xt<int>(2842981616u);
		if (flag25)
		{
			this.PaletteData.T3B = dkd.wt<double>(3082107001u);
			this.PaletteData.JdB = dkd.ww<double>(3627393853u);
			this.PaletteData.SVb = dkd.ww<double>(2732783711u);
			this.ExportSettings.esu = dkd.xt<int>(1107736109u);
			foreach (Sheet sheet4 in this.Sheets)
			{
				sheet4.J5.VmA = dkd.wt<int>(632517257u);
			}
		}
		bool flag26 = this.Version < dkd.xa<int>(1418254560u);
		if (flag26)
		{
			this.PaletteData.ett = dkd.xt<int>(4019917707u);
		}
		// Creates ThirdPartySettings if it is missing, then copies three grid values into it.
		// GridSettings is known to be non-null here because of the creation block above.
		bool flag27 = this.Version < dkd.ww<int>(3074060576u);
		if (flag27)
		{
			bool flag28 = this.ThirdPartySettings == null;
			if (flag28)
			{
				this.ThirdPartySettings = new ThirdPartySettings(dkd.xd<int>(3246938353u) != 0);
			}
			this.ThirdPartySettings.esr = this.GridSettings.esx;
			this.ThirdPartySettings.JuA = this.GridSettings.JuA;
			this.ThirdPartySettings.rlA = this.GridSettings.rlA;
		}
		// Each of the four margin values is handled alone. A value equal to its compared constant
		// is swapped for a fixed replacement. Any other value is divided by ReminderFormatter.cdh
		// and rounded. Math.Round uses round-half-to-even, so a quotient of 2.5 gives 2 and 3.5
		// gives 4. The step rescales the stored number, so it must run once only, which the
		// Version stamp ensures.
		bool flag29 = this.Version < dkd.xa<int>(738728141u);
		if (flag29)
		{
			bool flag30 = this.MarginSettings.cCB.E5A == dkd.xt<int>(1315284640u);
			if (flag30)
			{
				this.MarginSettings.cCB.E5A = dkd.xa<int>(155097618u);
			}
			else
			{
				this.MarginSettings.cCB.E5A = (int)Math.Round(this.MarginSettings.cCB.E5A / ReminderFormatter.cdh);
			}
			bool flag31 = this.MarginSettings.amD.E5A == dkd.wt<int>(2242875357u);
			if (flag31)
			{
				this.MarginSettings.amD.E5A = dkd.wt<int>(4253095290u);
			}
			else
			{
				this.MarginSettings.amD.E5A = (int)Math.Round(this.MarginSettings.amD.E5A / ReminderFormatter.cdh);
			}
			bool flag32 = this.MarginSettings.CPB.E5A == dkd.wt<int>(2553648460u);
			if (flag32)
			{
				this.MarginSettings.CPB.E5A = dkd.xd<int>(244850153u);
			}
			else
			{
				this.MarginSettings.CPB.E5A = (int)Math.Round(this.MarginSettings.CPB.E5A / ReminderFormatter.cdh);
			}
			bool flag33 = this.MarginSettings.L6B.E5A == dkd.ww<int>(861960777u);
			if (flag33)
			{
				this.MarginSettings.L6B.E5A = dkd.ww<int>(2365919992u);
			}
			else
			{
				this.MarginSettings.L6B.E5A = (int)Math.Round(this.MarginSettings.L6B.E5A / ReminderFormatter.cdh);
			}
		}
		bool flag34 = this.Version < dkd.xa<int>(835845808u);
		if (flag34)
		{
			this.ExportSettings.gjB = dkd.wt<int>(2372495336u);
		}
		// One try covers every sheet and the final folder deletion. A throw from any sheet's J5
		// moves stops the remaining sheets, skips deleting the old folder, and is logged once by
		// the outer catch.
		bool flag35 = this.Version < dkd.xd<int>(1430286347u);
		if (flag35)
		{
			this.PaletteData.O6b = (dkd.wt<int>(2935319768u) != 0);
			this.PaletteData.x1b = (dkd.xa<int>(3456536567u) != 0);
			this.PaletteData.irb = (dkd.wt<int>(2234291730u) != 0);
			try
			{
				// The old folder path and the target folders are read once, before the sheet loop,
				// and shared by every source file.
				string oldFolder = AppPaths.bzw() + dkd.ww<string>(4075747192u);
				IEnumerable<string> targetFolders = JyB.XnB().Values;
				foreach (Sheet sheet in this.Sheets)
				{
					// Unlike the first move step, these calls do not check keys first. A missing
					// key in euq, mNb or qAb throws and ends the whole step.
					sheet.J5.oc(dkd.xd<string>(2259586248u), dkd.xt<string>(4246012892u), sheet.J5.euq[dkd.xd<string>(2259586248u)][dkd.xd<string>(3092509118u)]);
					sheet.J5.euq[dkd.xt<string>(2438172505u)].Remove(dkd.xa<string>(1689813954u));
					sheet.J5.oc(dkd.xd<string>(2259586248u), dkd.xd<string>(2689445474u), sheet.J5.euq[dkd.wt<string>(3847615187u)][dkd.xa<string>(3825213628u)]);
					sheet.J5.euq[dkd.xa<string>(3645724940u)].Remove(dkd.ww<string>(2907722321u));
					sheet.J5.oc(dkd.xt<string>(2430884468u), dkd.ww<string>(2928859962u), sheet.J5.euq[dkd.wt<string>(379123780u)][dkd.ww<string>(2733831979u)]);
					sheet.J5.euq[dkd.xt<string>(2430884468u)].Remove(dkd.ww<string>(2733831979u));
					sheet.J5.oc(dkd.xa<string>(953719337u), dkd.wt<string>(1409691749u), sheet.J5.euq[dkd.ww<string>(111319762u)][dkd.wt<string>(1119728995u)]);
					sheet.J5.euq[dkd.xt<string>(2430884468u)].Remove(dkd.xt<string>(4127391337u));
					sheet.J5.oc(dkd.ww<string>(827846490u), dkd.wt<string>(1296190412u), sheet.J5.euq[dkd.ww<string>(827846490u)][dkd.xd<string>(3092509118u)]);
					sheet.J5.euq[dkd.xa<string>(2288306977u)].Remove(dkd.xd<string>(3092509118u));
					sheet.J5.oc(dkd.wt<string>(2620411500u), dkd.wt<string>(1409691749u), sheet.J5.euq[dkd.ww<string>(827846490u)][dkd.ww<string>(2907722321u)]);
					sheet.J5.euq[dkd.xa<string>(2288306977u)].Remove(dkd.xt<string>(4127391337u));
					sheet.J5.oc(dkd.ww<string>(2612873702u), dkd.xt<string>(4246012892u), sheet.J5.euq[dkd.wt<string>(843139136u)][dkd.wt<string>(142293745u)]);
					sheet.J5.euq[dkd.xa<string>(3016317917u)].Remove(dkd.xt<string>(2287136691u));
					sheet.J5.oc(dkd.xd<string>(2775104473u), dkd.ww<string>(2846107863u), sheet.J5.euq[dkd.wt<string>(843139136u)][dkd.wt<string>(1119728995u)]);
					sheet.J5.euq[dkd.xd<string>(2775104473u)].Remove(dkd.xt<string>(4127391337u));
					sheet.J5.oc(dkd.xd<string>(1451777905u), dkd.xd<string>(1619794485u), sheet.J5.euq[dkd.xd<string>(1451777905u)][dkd.wt<string>(142293745u)]);
					sheet.J5.euq[dkd.wt<string>(3647251288u)].Remove(dkd.xa<string>(1689813954u));
					sheet.J5.oc(dkd.wt<string>(3647251288u), dkd.wt<string>(1409691749u), sheet.J5.euq[dkd.xd<string>(1451777905u)][dkd.xd<string>(616531448u)]);
					sheet.J5.euq[dkd.xt<string>(1816426464u)].Remove(dkd.xa<string>(3825213628u));
					sheet.J5.ddb(dkd.ww<string>(709575425u), dkd.xd<string>(1619794485u), sheet.J5.mNb[dkd.xt<string>(2438172505u)][dkd.wt<string>(142293745u)]);
					sheet.J5.mNb[dkd.wt<string>(3847615187u)].Remove(dkd.xt<string>(2287136691u));
					sheet.J5.ddb(dkd.ww<string>(709575425u), dkd.wt<string>(1409691749u), sheet.J5.mNb[dkd.ww<string>(709575425u)][dkd.xd<string>(616531448u)]);
					sheet.J5.mNb[dkd.wt<string>(3847615187u)].Remove(dkd.xd<string>(616531448u));
					sheet.J5.ddb(dkd.ww<string>(111319762u), dkd.xt<string>(4246012892u), sheet.J5.mNb[dkd.xa<string>(953719337u)][dkd.ww<string>(2733831979u)]);
					sheet.J5.mNb[dkd.xa<string>(953719337u)].Remove(dkd.xt<string>(2287136691u));
					sheet.J5.ddb(dkd.xd<string>(460451789u), dkd.xd<string>(2689445474u), sheet.J5.mNb[dkd.xd<string>(460451789u)][dkd.ww<string>(2907722321u)]);
					sheet.J5.mNb[dkd.wt<string>(379123780u)].Remove(dkd.xt<string>(4127391337u));
					sheet.J5.ddb(dkd.ww<string>(827846490u), dkd.ww<string>(2928859962u), sheet.J5.mNb[dkd.xt<string>(3452901564u)][dkd.ww<string>(2733831979u)]);
					sheet.J5.mNb[dkd.xt<string>(3452901564u)].Remove(dkd.wt<string>(142293745u));
					sheet.J5.ddb(dkd.xt<string>(3452901564u), dkd.xa<string>(1429291870u), sheet.J5.mNb[dkd.wt<string>(2620411500u)][dkd.xt<string>(4127391337u)]);
					sheet.J5.mNb[dkd.ww<string>(827846490u)].Remove(dkd.ww<string>(2907722321u));
					sheet.J5.ddb(dkd.wt<string>(843139136u), dkd.xa<string>(1526409537u), sheet.J5.mNb[dkd.ww<string>(2612873702u)][dkd.xd<string>(3092509118u)]);
					sheet.J5.mNb[dkd.wt<string>(843139136u)].Remove(dkd.ww<string>(2733831979u));
					sheet.J5.ddb(dkd.xd<string>(2775104473u), dkd.xa<string>(1429291870u), sheet.J5.mNb[dkd.xt<string>(2838443560u)][dkd.xa<string>(3825213628u)]);
					sheet.J5.mNb[dkd.xt<string>(2838443560u)].Remove(dkd.ww<string>(2907722321u));
					sheet.J5.ddb(dkd.xt<string>(1816426464u), dkd.xt<string>(4246012892u), sheet.J5.mNb[dkd.wt<string>(3647251288u)][dkd.ww<string>(2733831979u)]);
					sheet.J5.mNb[dkd.xa<string>(3768496805u)].Remove(dkd.wt<string>(142293745u));
					sheet.J5.ddb(dkd.xt<string>(1816426464u), dkd.wt<string>(1409691749u), sheet.J5.mNb[dkd.xt<string>(1816426464u)][dkd.xt<string>(4127391337u)]);
					sheet.J5.mNb[dkd.ww<string>(3333593502u)].Remove(dkd.ww<string>(2907722321u));
					sheet.J5.dsg(dkd.ww<string>(709575425u), dkd.xt<string>(3326906325u), sheet.J5.qAb[dkd.xd<string>(2259586248u)][dkd.ww<string>(1835028765u)]);
					sheet.J5.qAb[dkd.wt<string>(3847615187u)].Remove(dkd.xt<string>(3512933333u));
					sheet.J5.dsg(dkd.xa<string>(953719337u), dkd.xt<string>(3326906325u), sheet.J5.qAb[dkd.xa<string>(953719337u)][dkd.xt<string>(3512933333u)]);
					sheet.J5.qAb[dkd.wt<string>(379123780u)].Remove(dkd.xa<string>(2345023800u));
					sheet.J5.dsg(dkd.xd<string>(2443104021u), dkd.xd<string>(3982412188u), sheet.J5.qAb[dkd.xt<string>(3452901564u)][dkd.xa<string>(2345023800u)]);
					sheet.J5.qAb[dkd.xt<string>(3452901564u)].Remove(dkd.xd<string>(1607857564u));
					sheet.J5.dsg(dkd.xt<string>(2838443560u), dkd.wt<string>(3130131575u), sheet.J5.qAb[dkd.xd<string>(2775104473u)][dkd.ww<string>(1835028765u)]);
					sheet.J5.qAb[dkd.xd<string>(2775104473u)].Remove(dkd.ww<string>(1835028765u));
					sheet.J5.dsg(dkd.xd<string>(1451777905u), dkd.ww<string>(3716048157u), sheet.J5.qAb[dkd.xd<string>(1451777905u)][dkd.xa<string>(2345023800u)]);
					sheet.J5.qAb[dkd.xa<string>(3768496805u)].Remove(dkd.ww<string>(1835028765u));
					// Sources with no matching file are only collected here and removed after the
					// loop, because removing from sheet.ug.kk while foreach walks it would throw
					// InvalidOperationException.
					List<SourceFile2> missing = new List<SourceFile2>();
					foreach (SourceFile2 source in sheet.ug.kk)
					{
						try
						{
							// The new file name comes from AyB.bxx applied to the source's Yk.
							// FindAsset matches P1b against the same function.
							string fileName = AyB.bxx(source.Yk);
							// Searches the old folder for files named after P1b without its
							// extension, with the dkd suffix appended as a search pattern. If the
							// folder does not exist this throws, and the per-source catch below
							// handles it.
							string[] files = Directory.GetFiles(oldFolder, Path.GetFileNameWithoutExtension(source.P1b) + dkd.xt<string>(2424560089u));
							bool flag36 = files.Length != 0;
							if (flag36)
							{
								// The start index and the step are dkd values.
								for (int i = dkd.wt<int>(2234291730u); i < files.Length; i += dkd.wt<int>(2935319768u))
								{
									string file = files[i];
									foreach (string folder in targetFolders)
									{
										try
										{
											// The folder and the name are joined by plain
											// concatenation, so each target folder string must
											// already end with a directory separator for the file
											// to land inside it. The overwrite flag passed to
											// File.Copy is a dkd value.
											string destFileName = folder + fileName + Path.GetExtension(file);
											File.Copy(file, destFileName, dkd.xa<int>(3238133285u) != 0);
										}
										catch (Exception e)
										{
											// The array length and the slot index are dkd values.
											// The array is passed as the format arguments of the
											// NLog message.
											object[] args = new object[dkd.xa<int>(3238133285u)];
											args[dkd.xa<int>(3456536567u)] = file;
											this.logger.Info(e, dkd.ww<string>(4071554120u), args);
										}
									}
								}
								// P1b is renamed after the copy attempts whether or not each copy
								// succeeded. A failed copy is only logged.
								source.P1b = fileName;
							}
							else
							{
								missing.Add(source);
							}
						}
						catch (Exception e2)
						{
							object[] args2 = new object[dkd.xa<int>(3238133285u)];
							args2[dkd.ww<int>(2001367020u)] = source.Yk;
							this.logger.Info(e2, dkd.xd<string>(3502834443u), args2);
						}
					}
					foreach (SourceFile2 item in missing)
					{
						sheet.ug.kk.Remove(item);
					}
				}
				// The recursive flag is a dkd value. This runs only after every sheet finished
				// without an uncaught exception.
				Directory.Delete(oldFolder, dkd.wt<int>(2935319768u) != 0);
			}
			catch (Exception e3)
			{
				this.logger.Info(e3, dkd.ww<string>(3052261159u));
			}
		}
		// Every sheet's etz gets a new qkA list, fixed numeric values, and the Tp and cmb values
		// copied from LegendSettings.
		bool flag37 = this.Version < dkd.wt<int>(3873360488u);
		if (flag37)
		{
			foreach (Sheet sheet in this.Sheets)
			{
				sheet.etz.qkA = new List<string>();
				sheet.etz.esk = dkd.ww<double>(1654207093u);
				sheet.etz.tvB = dkd.xd<double>(3314700127u);
				sheet.etz.Bec = dkd.xa<double>(3495509088u);
				sheet.etz.Avc = dkd.ww<double>(3920083952u);
				sheet.etz.onB = dkd.xa<int>(4281665174u);
				sheet.etz.l0B = dkd.xd<int>(3569588325u);
				sheet.etz.Tp = this.LegendSettings.Tp;
				sheet.etz.cmb = this.LegendSettings.cmb;
			}
		}
		bool flag38 = this.Version < dkd.xt<int>(2139111303u);
		if (flag38)
		{
			// ThirdPartySettings is created here if needed, because a later step may already have
			// set it to null in an earlier upgrade that stopped partway.
			this.ShowGrid = (dkd.ww<int>(2539810334u) != 0);
			bool flag39 = this.ThirdPartySettings == null;
			if (flag39)
			{
				this.ThirdPartySettings = new ThirdPartySettings(dkd.xt<int>(798947424u) != 0);
			}
			this.ThirdPartySettings.MD = dkd.xa<int>(470618567u);
		}
		bool flag40 = this.Version < dkd.xt<int>(378910868u);
		if (flag40)
		{
			// Clears the name and sets a fixed title on the ColorScheme. This step does not depend
			// on any sheet.
			this.FilterSettings.Name = string.Empty;
			this.FilterSettings.Title = dkd.xt<string>(3201025282u);
		}
		// The following steps share one pattern: create ThirdPartySettings if it is null, then set
		// one or more of its fields. The step gated at the next threshold also resets several J5
		// values on every sheet.
		bool flag41 = this.Version < dkd.xa<int>(59350347u);
		if (flag41)
		{
			bool flag42 = this.ThirdPartySettings == null;
			if (flag42)
			{
				this.ThirdPartySettings = new ThirdPartySettings(dkd.ww<int>(2539810334u) != 0);
			}
			this.ThirdPartySettings.bhb = dkd.xd<int>(2521443212u);
		}
		bool flag43 = this.Version < dkd.wt<int>(2535401211u);
		if (flag43)
		{
			bool flag44 = this.ThirdPartySettings == null;
			if (flag44)
			{
				this.ThirdPartySettings = new ThirdPartySettings(dkd.wt<int>(2935319768u) != 0);
			}
			this.ThirdPartySettings.ess = dkd.xd<int>(3925432273u);
			foreach (Sheet sheet5 in this.Sheets)
			{
				sheet5.J5.mCB = dkd.wt<int>(2934674266u);
				sheet5.J5.eSd = dkd.ww<int>(2079926047u);
				sheet5.J5.bTD = (dkd.wt<int>(2935319768u) != 0);
				sheet5.J5.eur = dkd.ww<double>(2189810968u);
				sheet5.J5.ujb = dkd.wt<int>(3261131518u);
				sheet5.J5.uWB = dkd.xd<int>(2421612463u);
			}
		}
		bool flag45 = this.Version < dkd.xa<int>(3723275745u);
		if (flag45)
		{
			bool flag46 = this.ThirdPartySettings == null;
			if (flag46)
			{
				this.ThirdPartySettings = new ThirdPartySettings(dkd.ww<int>(2539810334u) != 0);
			}
			this.ThirdPartySettings.vaA = dkd.xt<int>(197616503u);
		}
		bool flag47 = this.Version < dkd.xa<int>(350406098u);
		if (flag47)
		{
			bool flag48 = this.ThirdPartySettings == null;
			if (flag48)
			{
				this.ThirdPartySettings = new ThirdPartySettings(dkd.xt<int>(798947424u) != 0);
			}
			this.ThirdPartySettings.fAb = dkd.wt<int>(4232458134u);
		}
		// Maps each sheet's etz.zsb to a Qdc.nO kind. Three compared values each pick a specific
		// kind, and the third maps to the same number it was compared with. Any other zsb falls
		// through to the final default kind.
		bool flag49 = this.Version < dkd.wt<int>(17706279u);
		if (flag49)
		{
			foreach (Sheet sheet6 in this.Sheets)
			{
				bool flag50 = (int)sheet6.etz.zsb == dkd.xa<int>(3238133285u);
				if (flag50)
				{
					sheet6.Qdc.nO = (CellStyle.CellKind)dkd.ww<int>(2539810334u);
				}
				else
				{
					bool flag51 = (int)sheet6.etz.zsb == dkd.xt<int>(3355549847u);
					if (flag51)
					{
						sheet6.Qdc.nO = (CellStyle.CellKind)dkd.xd<int>(1347286234u);
					}
					else
					{
						bool flag52 = (int)sheet6.etz.zsb == dkd.xa<int>(3820542037u);
						if (flag52)
						{
							sheet6.Qdc.nO = (CellStyle.CellKind)dkd.xa<int>(3820542037u);
						}
						else
						{
							sheet6.Qdc.nO = (CellStyle.CellKind)dkd.xt<int>(3868118078u);
						}
					}
				}
			}
		}
		// Sets palette DrD, then runs another set of per-sheet J5 moves. Each sheet has its own
		// try, so a missing key skips only the rest of that sheet's moves.
		bool flag53 = this.Version < dkd.wt<int>(669329779u);
		if (flag53)
		{
			this.PaletteData.DrD = dkd.xt<int>(3046761162u);
			foreach (Sheet sheet7 in this.Sheets)
			{
				try
				{
					sheet7.J5.oc(dkd.xd<string>(2259586248u), dkd.ww<string>(406829246u), sheet7.J5.euq[dkd.wt<string>(3847615187u)][dkd.ww<string>(2157651017u)]);
					sheet7.J5.euq[dkd.ww<string>(709575425u)].Remove(dkd.ww<string>(2157651017u));
					sheet7.J5.oc(dkd.xa<string>(953719337u), dkd.wt<string>(1940385912u), sheet7.J5.euq[dkd.ww<string>(111319762u)][dkd.wt<string>(586934587u)]);
					sheet7.J5.euq[dkd.xd<string>(460451789u)].Remove(dkd.xa<string>(2854928708u));
					sheet7.J5.euq[dkd.ww<string>(827846490u)].Remove(dkd.xd<string>(611856208u));
					sheet7.J5.oc(dkd.xa<string>(3016317917u), dkd.xt<string>(1996100544u), sheet7.J5.euq[dkd.xd<string>(2775104473u)][dkd.ww<string>(2157651017u)]);
					sheet7.J5.euq[dkd.xa<string>(3016317917u)].Remove(dkd.wt<string>(586934587u));
					sheet7.J5.oc(dkd.xt<string>(1816426464u), dkd.ww<string>(406829246u), sheet7.J5.euq[dkd.xa<string>(3768496805u)][dkd.xa<string>(2854928708u)]);
					sheet7.J5.euq[dkd.xa<string>(3768496805u)].Remove(dkd.xa<string>(2854928708u));
					sheet7.J5.ddb(dkd.xt<string>(2438172505u), dkd.xt<string>(1996100544u), sheet7.J5.mNb[dkd.wt<string>(3847615187u)][dkd.ww<string>(2157651017u)]);
					sheet7.J5.mNb[dkd.xa<string>(3645724940u)].Remove(dkd.xd<string>(611856208u));
					sheet7.J5.ddb(dkd.ww<string>(111319762u), dkd.ww<string>(406829246u), sheet7.J5.mNb[dkd.xt<string>(2430884468u)][dkd.wt<string>(586934587u)]);
					sheet7.J5.mNb[dkd.xa<string>(953719337u)].Remove(dkd.xt<string>(879396065u));
					sheet7.J5.mNb[dkd.xt<string>(3452901564u)].Remove(dkd.ww<string>(2157651017u));
					sheet7.J5.ddb(dkd.xt<string>(2838443560u), dkd.wt<string>(1940385912u), sheet7.J5.mNb[dkd.wt<string>(843139136u)][dkd.wt<string>(586934587u)]);
					sheet7.J5.mNb[dkd.ww<string>(2612873702u)].Remove(dkd.ww<string>(2157651017u));
					sheet7.J5.ddb(dkd.xd<string>(1451777905u), dkd.xa<string>(3802358149u), sheet7.J5.mNb[dkd.xt<string>(1816426464u)][dkd.xd<string>(611856208u)]);
					sheet7.J5.mNb[dkd.wt<string>(3647251288u)].Remove(dkd.wt<string>(586934587u));
				}
				catch (Exception ex2)
				{
					this.logger.Info(ex2, dkd.xt<string>(3639778034u));
				}
			}
		}
		// Runs only when the obsolete SimulatorInfo exists. After passing it to zn.utb, a null clb
		// is set to an empty string and a zero pBb is given a dkd default.
		bool flag54 = this.Version < dkd.xd<int>(3518160685u) && this.SimulatorInfo != null;
		if (flag54)
		{
			zn.utb(this.SimulatorInfo);
			bool flag55 = this.SimulatorInfo.clb == null;
			if (flag55)
			{
				this.SimulatorInfo.clb = string.Empty;
			}
			bool flag56 = this.SimulatorInfo.pBb == 0;
			if (flag56)
			{
				this.SimulatorInfo.pBb = dkd.xt<int>(2537312297u);
			}
		}
		bool flag57 = this.Version < dkd.ww<int>(2973426848u);
		if (flag57)
		{
			// With KXA set, ets is first overwritten. Then a zero ets resets both KXA and ets, and
			// a value above the limit is clamped to a fixed value. The order matters: the first
			// branch can stop the zero case from applying.
			bool enabled = this.PaletteData.KXA;
			if (enabled)
			{
				this.PaletteData.ets = dkd.ww<int>(2539810334u);
			}
			bool flag58 = this.PaletteData.ets == 0;
			if (flag58)
			{
				this.PaletteData.KXA = (dkd.xa<int>(3238133285u) != 0);
				this.PaletteData.ets = dkd.xt<int>(798947424u);
			}
			else
			{
				bool flag59 = this.PaletteData.ets > dkd.ww<int>(2079926047u);
				if (flag59)
				{
					this.PaletteData.ets = dkd.xt<int>(2139111303u);
				}
			}
			// Every sheet's LMA gets two fixed double values. EnsureSheetDefaults has already
			// guaranteed that LMA is non-null.
			foreach (Sheet sheet8 in this.Sheets)
			{
				sheet8.LMA.c8b = dkd.ww<double>(2840357885u);
				sheet8.LMA.uz = dkd.xa<double>(807458433u);
			}
		}
		bool flag60 = this.Version < dkd.xa<int>(810934735u);
		if (flag60)
		{
			// Builds one LegacyAsset from the grid value and, when SimulatorInfo exists, from its
			// IDc, clb and pBb, and appends it to Assets. The asset step below then treats it like
			// any other asset.
			LegacyAsset legacyAsset = new LegacyAsset(dkd.wt<int>(2935319768u) != 0);
			legacyAsset.esn = (JyB.ExportMode)dkd.ww<int>(2001367020u);
			legacyAsset.xaA = this.GridSettings.NaB;
			bool flag61 = this.SimulatorInfo != null;
			if (flag61)
			{
				legacyAsset.AI = this.SimulatorInfo.IDc;
				legacyAsset.Y8A = this.SimulatorInfo.clb;
				legacyAsset.R4B = this.SimulatorInfo.pBb;
			}
			this.Assets.Add(legacyAsset);
		}
		bool flag62 = this.Version < dkd.xt<int>(1712836015u);
		if (flag62)
		{
			this.ToolbarSettings.k3A = dkd.xd<string>(2199728687u);
			this.ToolbarSettings.x0B = dkd.xa<string>(3979262285u);
			this.ToolbarSettings.eoC = dkd.xt<string>(2107291317u);
		}
		bool flag63 = this.Version < dkd.xt<int>(1002726970u);
		if (flag63)
		{
			this.PaletteData.dy = (dkd.xd<int>(3246938353u) != 0);
		}
		bool flag64 = this.Version < dkd.xd<int>(3755472924u);
		if (flag64)
		{
			// ThirdPartySettings is created if it is missing, so GQA.fkA always receives an
			// instance. Every asset gets a new layout with NH from LayoutInfo, new margins whose
			// mode is cast from MarginSettings.etm, and nq from fkA. The project-level object is
			// then set to null.
			bool flag65 = this.ThirdPartySettings == null;
			if (flag65)
			{
				this.ThirdPartySettings = new ThirdPartySettings(dkd.ww<int>(2539810334u) != 0);
			}
			foreach (Asset asset in this.Assets)
			{
				asset.ug = new AssetLayout(dkd.xa<int>(3456536567u) != 0);
				asset.ug.NH = this.LayoutInfo.NH;
				asset.ELA = new AssetMargins(dkd.wt<int>(2234291730u) != 0);
				asset.ELA.esl = (AssetMargins.MarginMode)this.MarginSettings.etm;
				asset.nq = GQA.fkA<ThirdPartySettings>(this.ThirdPartySettings);
			}
			this.ThirdPartySettings = null;
		}
		bool flag66 = this.Version < dkd.xd<int>(3329938466u);
		if (flag66)
		{
			// Negates every sheet's ug.Zzb, so 12 becomes -12 and -12 becomes 12. Running this
			// twice would undo it, which is why the Version stamp must follow.
			foreach (Sheet sheet9 in this.Sheets)
			{
				sheet9.ug.Zzb = -sheet9.ug.Zzb;
			}
		}
		bool flag67 = this.Version < dkd.wt<int>(2999416567u);
		if (flag67)
		{
			// OHA is filled from the toolbar's own qg result, after LgA is set on the line above.
			this.ToolbarSettings.LgA = (dkd.xa<int>(3238133285u) != 0);
			this.ToolbarSettings.OHA = this.ToolbarSettings.qg();
			this.ToolbarSettings.etr = (dkd.wt<int>(2935319768u) != 0);
			this.ToolbarSettings.tUA = (dkd.wt<int>(2935319768u) != 0);
		}
		bool flag68 = this.Version < dkd.xa<int>(4231991653u);
		if (flag68)
		{
			this.FilterSettings.IsDefault = (dkd.xa<int>(3238133285u) != 0);
			this.ToolbarSettings.FHB = (dkd.xd<int>(3246938353u) != 0);
			this.ToolbarSettings.cEd = string.Empty;
			foreach (Sheet sheet10 in this.Sheets)
			{
				try
				{
					// Colors are compared with ToArgb rather than ==. Color equality also compares
					// name state, so a stored plain ARGB value that looks like Color.Green would
					// not match. Each matching color gets a fixed replacement, and a missing key
					// skips the rest of that sheet.
					bool flag69 = sheet10.J5.euq[dkd.wt<string>(3847615187u)][dkd.wt<string>(155849287u)].ToArgb() == Color.Green.ToArgb();
					if (flag69)
					{
						sheet10.J5.euq[dkd.wt<string>(3847615187u)][dkd.xd<string>(2200795276u)] = Color.DarkGreen;
					}
					bool flag70 = sheet10.J5.euq[dkd.wt<string>(379123780u)][dkd.xa<string>(3103717032u)].ToArgb() == Color.Green.ToArgb();
					if (flag70)
					{
						sheet10.J5.euq[dkd.xa<string>(953719337u)][dkd.xt<string>(2930803941u)] = Color.LightGreen;
					}
					bool flag71 = sheet10.J5.euq[dkd.xd<string>(2443104021u)][dkd.wt<string>(155849287u)].ToArgb() == Color.Blue.ToArgb();
					if (flag71)
					{
						sheet10.J5.euq[dkd.xa<string>(2288306977u)][dkd.ww<string>(149698221u)] = Color.LightSlateGray;
					}
					bool flag72 = sheet10.J5.euq[dkd.xa<string>(3016317917u)][dkd.xa<string>(3103717032u)].ToArgb() == Color.Blue.ToArgb();
					if (flag72)
					{
						sheet10.J5.euq[dkd.xd<string>(2775104473u)][dkd.xt<string>(2930803941u)] = Color.LightBlue;
					}
					bool flag73 = sheet10.J5.euq[dkd.xd<string>(1451777905u)][dkd.xd<string>(2200795276u)].ToArgb() == Color.Blue.ToArgb();
					if (flag73)
					{
						sheet10.J5.euq[dkd.xt<string>(1816426464u)][dkd.wt<string>(155849287u)] = Color.LightBlue;
					}
				}
				catch (Exception ex3)
				{
					this.logger.Info(ex3, dkd.xa<string>(1253453265u));
				}
			}
		}
		bool flag74 = this.Version < dkd.xa<int>(739322641u);
		if (flag74)
		{
			foreach (Sheet sheet11 in this.Sheets)
			{
				sheet11.ug.U7 = (dkd.xd<int>(3246938353u) != 0);
				sheet11.ug.eum = (dkd.wt<int>(2935319768u) != 0);
			}
		}
		bool flag75 = this.Version < dkd.ww<int>(819653592u);
		if (flag75)
		{
			this.PaletteData.u9 = (dkd.xd<int>(3246938353u) != 0);
			this.PaletteData.etu = (dkd.xd<int>(3246938353u) != 0);
			this.PaletteData.etv = dkd.wt<int>(3385789036u);
			// The margin Range is rebuilt from two dkd values, replacing any stored range.
			this.MarginSettings.Zub = new Range(dkd.xt<int>(1259535738u), dkd.wt<int>(2121435895u));
		}
		bool flag76 = this.Version < dkd.ww<int>(2132217301u);
		if (flag76)
		{
			// Every sheet gets a new Sizing. The gate uses the same dkd.ww call as CurrentVersion,
			// so a freshly initialized object skips it.
			foreach (Sheet sheet12 in this.Sheets)
			{
				sheet12.ayd = new Sizing(dkd.ww<int>(2539810334u) != 0);
			}
		}
		// Reached only when no step threw an uncaught exception. Once stamped, later calls skip
		// every version step and repeat only the null filling and the EnsureSheetDefaults pass.
		this.Version = ProjectSettings.CurrentVersion;
	}

	/// <summary>
	/// Returns a new Sheet with the same member defaults that Upgrade gives loaded sheets, so
	/// callers never see null members on it.
	/// </summary>
	public static Sheet CreateSheet()
	{
		Sheet sheet = new Sheet();
		return ProjectSettings.EnsureSheetDefaults(sheet);
	}

	/// <summary>
	/// Creates each of six members when it is null. An existing ug, J5 or Qdc instead has c0 called
	/// on it, while an existing LMA, etz or cgb is left untouched. The sheet passed in is returned,
	/// so CreateSheet can return it directly.
	/// </summary>
	private static Sheet EnsureSheetDefaults(Sheet sheet)
	{
		bool flag = sheet.ug == null;
		if (flag)
		{
			sheet.ug = new LayoutBase(dkd.ww<int>(2539810334u) != 0);
		}
		else
		{
			sheet.ug.c0();
		}
		bool flag2 = sheet.J5 == null;
		if (flag2)
		{
			sheet.J5 = new PaletteBase(dkd.wt<int>(2935319768u) != 0);
		}
		else
		{
			sheet.J5.c0();
		}
		bool flag3 = sheet.LMA == null;
		if (flag3)
		{
			sheet.LMA = new Bounds(dkd.wt<int>(2935319768u) != 0);
		}
		bool flag4 = sheet.Qdc == null;
		if (flag4)
		{
			sheet.Qdc = new CellStyle(dkd.xt<int>(798947424u) != 0);
		}
		else
		{
			sheet.Qdc.c0();
		}
		bool flag5 = sheet.etz == null;
		if (flag5)
		{
			sheet.etz = new MetaData(dkd.xa<int>(3238133285u) != 0);
		}
		bool flag6 = sheet.cgb == null;
		if (flag6)
		{
			sheet.cgb = new FilterBase(dkd.xd<int>(3246938353u) != 0);
		}
		return sheet;
	}

	/// <summary>
	/// Linear search with ordinal, case-sensitive string comparison, and the first match wins. An
	/// asset matches when its Yk equals the name or its P1b equals AyB.bxx of the name, so one name
	/// can match two different assets. Returns null when nothing matches, and throws if Assets is
	/// null.
	/// </summary>
	public Asset FindAsset(string name)
	{
		foreach (Asset asset in this.Assets)
		{
			bool flag = asset.Yk == name || asset.P1b == AyB.bxx(name);
			if (flag)
			{
				return asset;
			}
		}
		return null;
	}

	/// <summary>
	/// The name is taken as in use if FindAsset matches it, which includes the asset itself when it
	/// is already in Assets.
	/// </summary>
	public string MakeUniqueName(Asset asset)
	{
		string text = LabelFormatter.K9(asset.esn);
		bool flag = this.FindAsset(text) == null;
		string result;
		if (flag)
		{
			result = text;
		}
		else
		{
			string candidate = string.Empty;
			// Tries the base text plus a dkd separator plus a counter, within dkd bounds, and
			// stops at the first name FindAsset cannot match. If no candidate is free, the loop
			// ends without break and the last candidate built is returned. If the range is empty,
			// the empty string is returned.
			for (int num = dkd.wt<int>(2935319768u); num < dkd.wt<int>(1158538621u); num += dkd.xt<int>(798947424u))
			{
				candidate = text + dkd.xt<string>(4065403703u) + num;
				bool flag2 = this.FindAsset(candidate) == null;
				if (flag2)
				{
					break;
				}
			}
			result = candidate;
		}
		return result;
	}

	/// <summary>
	/// Created per instance by the field initializer. It has no serialization tag, so it is never
	/// stored. Upgrade uses it to log caught migration errors at Info level.
	/// </summary>
	private NLog.Logger logger = LogManager.GetLogger(dkd.xa<string>(2807368708u));

	/// <summary>
	/// Upgrade writes this value into Version, both for a never-initialized object and at the end
	/// of every call.
	/// </summary>
	private static readonly int CurrentVersion = dkd.ww<int>(2132217301u);
}
