/*
 * Holds a serializable settings profile made of a name-to-number metric map, a run of flags and
 * numeric settings, and a list of NamedItem entries. Every stored value sits behind a property
 * tagged with a SerializableMember number, and AqlaSerializer writes only those tagged properties.
 * The constructor fills the scalar settings and an empty item list only when asked for defaults.
 * Otherwise every field keeps its type default, so Metrics and Items start out null. Metrics go in
 * through AddMetric, which creates the map on first use and keeps the first value stored for each
 * name, so LoadDefaultMetrics fills in only names that are not already present.
 */
using System.Collections.Generic;
using AqlaSerializer;

/// <summary>
/// ImplicitFieldsMode.None stops members without SerializableMember from being picked up
/// automatically, so the private backing fields below are carried only through their tagged
/// properties.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class SettingsProfile
{
	/// <summary>
	/// Null until AddMetric or the Metrics setter assigns it. The constructor never creates it,
	/// even on the defaults path.
	/// </summary>
	private Dictionary<string, double> metrics;
	
	private bool isActive;
	
	private double scale;
	
	private double offset;
	
	private bool isLocked;
	
	private bool isHidden;
	
	private bool isPaused;
	
	private bool isReadOnly;
	
	private int priority;
	
	private double weight;
	
	private bool isEnabled;
	
	private int level;
	
	private bool isSealed;
	
	private bool isDirty;
	
	private bool isSelected;
	
	private bool isExpanded;
	
	private bool isPinned;
	
	private bool isMuted;
	
	private bool isFocused;
	
	private bool isLoaded;
	
	private bool isSaved;
	
	private bool isOpen;
	
	private int retries;
	
	/// <summary>
	/// Becomes an empty list only on the defaults path of the constructor. Otherwise it stays null
	/// until the Items setter assigns it.
	/// </summary>
	private List<NamedItem> items;

	/// <summary>
	/// When withDefaults is false the body does nothing, so bools are false, numbers are zero, and
	/// both Items and Metrics stay null.
	/// </summary>
	public SettingsProfile(bool withDefaults = false)
    {
		if (withDefaults)
        {
			// Each value is read through Module1 with a numeric key. For the flags, the integer
			// result is compared with zero, so any nonzero value gives true and zero gives false.
			this.IsActive = (Module1.xa<int>(3702629010u) != 0);
			this.Scale = Module1.ws<double>(3573605489u);
			this.Offset = Module1.wp<double>(774069338u);
			this.IsLocked = (Module1.xf<int>(2291145673u) != 0);
			this.IsHidden = (Module1.ws<int>(3943356771u) != 0);
			this.IsPaused = (Module1.wr<int>(3293658459u) != 0);
			this.IsReadOnly = (Module1.wp<int>(2385525470u) != 0);
			this.Priority = Module1.xf<int>(3812473090u);
			this.Weight = Module1.ws<double>(363988649u);
			this.IsEnabled = (Module1.ws<int>(458507554u) != 0);
			this.Level = Module1.ws<int>(458507554u);
			this.IsSealed = (Module1.ws<int>(458507554u) != 0);
			this.IsDirty = (Module1.xa<int>(3702629010u) != 0);
			this.IsSelected = (Module1.xf<int>(2291145673u) != 0);
			this.IsExpanded = (Module1.wp<int>(2385525470u) != 0);
			this.IsPinned = (Module1.xf<int>(2291145673u) != 0);
			this.IsMuted = (Module1.wp<int>(2385525470u) != 0);
			this.IsFocused = (Module1.xa<int>(2025745891u) != 0);
			this.IsLoaded = (Module1.wr<int>(3293658459u) != 0);
			this.IsSaved = (Module1.xf<int>(2291145673u) != 0);
			this.IsOpen = (Module1.wr<int>(4136959822u) != 0);
			this.Retries = Module1.wp<int>(3761960705u);
			// Items is made empty here, but Metrics is not. LoadDefaultMetrics or AddMetric has to
			// run before the metric map exists.
			this.Items = new List<NamedItem>();
			return;
        }
    }

	/// <summary>
	/// Makes sixteen AddMetric calls, so the map is created if needed and no name already present
	/// is overwritten. A second call, or a call after saved metrics were loaded, leaves existing
	/// values unchanged.
	/// </summary>
	public void LoadDefaultMetrics()
    {
		this.AddMetric(Module1.ws<string>(2763245223u), Module1.xf<double>(2213345652u));
		this.AddMetric(Module1.wr<string>(3195836208u), Module1.xa<double>(70090491u));
		this.AddMetric(Module1.xa<string>(2348920893u), Module1.wp<double>(4109045452u));
		this.AddMetric(Module1.xa<string>(3857024662u), Module1.ws<double>(363988649u));
		this.AddMetric(Module1.xa<string>(442693763u), Module1.xa<double>(1186746766u));
		this.AddMetric(Module1.xf<string>(2244142034u), Module1.wp<double>(2488801435u));
		this.AddMetric(Module1.xa<string>(2203966557u), Module1.ws<double>(1549579108u));
		this.AddMetric(Module1.wp<string>(1348169696u), Module1.xf<double>(3196604048u));
		this.AddMetric(Module1.xf<string>(1009623981u), Module1.xa<double>(1041566420u));
		this.AddMetric(Module1.wp<string>(3663243841u), Module1.wp<double>(575812356u));
		this.AddMetric(Module1.xf<string>(887895235u), Module1.xa<double>(1982993488u));
		this.AddMetric(Module1.wp<string>(4026090153u), Module1.wp<double>(2526918564u));
		this.AddMetric(Module1.wr<string>(1353475104u), Module1.wp<double>(316242009u));
		this.AddMetric(Module1.xa<string>(1215115471u), Module1.wp<double>(2386186104u));
		this.AddMetric(Module1.xf<string>(4097309098u), Module1.xa<double>(2040875867u));
		this.AddMetric(Module1.xa<string>(4231323009u), Module1.xa<double>(3633369311u));
    }

	/// <summary>
	/// Tag numbers identify each member in the serialized data. Changing or reusing a tag makes
	/// profiles saved earlier read into the wrong member or get skipped.
	/// </summary>
	[SerializableMember(1)]
	public Dictionary<string, double> Metrics
    {
		get
        {
			return this.metrics;
        }
		set
        {
			this.metrics = value;
        }
    }

	[SerializableMember(11)]
	public bool IsActive
    {
		get
        {
			return this.isActive;
        }
		set
        {
			this.isActive = value;
        }
    }

	[SerializableMember(12)]
	public double Scale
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

	[SerializableMember(13)]
	public double Offset
    {
		get
        {
			return this.offset;
        }
		set
        {
			this.offset = value;
        }
    }

	[SerializableMember(14)]
	public bool IsLocked
    {
		get
        {
			return this.isLocked;
        }
		set
        {
			this.isLocked = value;
        }
    }

	[SerializableMember(15)]
	public bool IsHidden
    {
		get
        {
			return this.isHidden;
        }
		set
        {
			this.isHidden = value;
        }
    }

	[SerializableMember(16)]
	public bool IsPaused
    {
		get
        {
			return this.isPaused;
        }
		set
        {
			this.isPaused = value;
        }
    }

	[SerializableMember(17)]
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

	/// <summary>
	/// Tags must stay unique across the whole class, so any new member needs a number that no other
	/// member here uses.
	/// </summary>
	[SerializableMember(101)]
	public int Priority
    {
		get
        {
			return this.priority;
        }
		set
        {
			this.priority = value;
        }
    }

	[SerializableMember(102)]
	public double Weight
    {
		get
        {
			return this.weight;
        }
		set
        {
			this.weight = value;
        }
    }

	[SerializableMember(111)]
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

	[SerializableMember(112)]
	public int Level
    {
		get
        {
			return this.level;
        }
		set
        {
			this.level = value;
        }
    }

	[SerializableMember(113)]
	public bool IsSealed
    {
		get
        {
			return this.isSealed;
        }
		set
        {
			this.isSealed = value;
        }
    }

	[SerializableMember(114)]
	public bool IsDirty
    {
		get
        {
			return this.isDirty;
        }
		set
        {
			this.isDirty = value;
        }
    }

	[SerializableMember(121)]
	public bool IsSelected
    {
		get
        {
			return this.isSelected;
        }
		set
        {
			this.isSelected = value;
        }
    }

	[SerializableMember(131)]
	public bool IsExpanded
    {
		get
        {
			return this.isExpanded;
        }
		set
        {
			this.isExpanded = value;
        }
    }

	[SerializableMember(132)]
	public bool IsPinned
    {
		get
        {
			return this.isPinned;
        }
		set
        {
			this.isPinned = value;
        }
    }

	[SerializableMember(133)]
	public bool IsMuted
    {
		get
        {
			return this.isMuted;
        }
		set
        {
			this.isMuted = value;
        }
    }

	[SerializableMember(141)]
	public bool IsFocused
    {
		get
        {
			return this.isFocused;
        }
		set
        {
			this.isFocused = value;
        }
    }

	[SerializableMember(142)]
	public bool IsLoaded
    {
		get
        {
			return this.isLoaded;
        }
		set
        {
			this.isLoaded = value;
        }
    }

	[SerializableMember(143)]
	public bool IsSaved
    {
		get
        {
			return this.isSaved;
        }
		set
        {
			this.isSaved = value;
        }
    }

	[SerializableMember(151)]
	public bool IsOpen
    {
		get
        {
			return this.isOpen;
        }
		set
        {
			this.isOpen = value;
        }
    }

	[SerializableMember(152)]
	public int Retries
    {
		get
        {
			return this.retries;
        }
		set
        {
			this.retries = value;
        }
    }

	/// <summary>
	/// The setter stores the given list reference itself, so changes the caller later makes through
	/// that reference show up here. A null value is accepted.
	/// </summary>
	[SerializableMember(201)]
	public List<NamedItem> Items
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

	/// <summary>
	/// Keeps the first value stored for a name and raises no error on a duplicate. For example,
	/// AddMetric("gain", 1.5) followed by AddMetric("gain", 2.0) leaves 1.5. A null name makes
	/// ContainsKey throw ArgumentNullException.
	/// </summary>
	public void AddMetric(string name, double value)
    {
		// Creating the map lazily lets the first call work on a profile built without defaults, or
		// after Metrics was set to null.
		if (this.Metrics == null)
        {
			this.Metrics = new Dictionary<string, double>();
        }
		if (!this.Metrics.ContainsKey(name))
        {
			this.Metrics.Add(name, value);
        }
    }
}
