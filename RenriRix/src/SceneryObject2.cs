/*
 * Reads a scenery object from a byte buffer and keeps its children in a fixed slot layout. The
 * constructor creates the two name encoders and the flags and render-flags objects, calls Load
 * when the buffer is long enough, and always calls SortChildren afterwards. Load reads kind,
 * mirror state, codes, position values, scale, extent and flag bits, and for one format version a
 * Guid, and adds the two flag objects to Children. SortChildren rebuilds Children so that typed
 * accessors such as HeaderChild, FirstMarker and FourthRef find their objects at known indexes.
 * Names are rebuilt from the code and kind fields each time they are read.
 */
using System;
using System.Collections.Generic;

internal sealed class SceneryObject2 : SceneryObject
{
	private ScaledValue extent;
	private readonly CodeEncoder primaryName;
	private double offsetX;
	private string firstName;
	private double offsetY;
	private double offsetZ;
	private readonly CodeEncoder secondaryName;
	private double rotation;
	private string secondName;
	/// <summary>
	/// renderFlags and flags are created once in the constructor. They are the same objects that
	/// Load fills and adds to Children.
	/// </summary>
	private readonly SceneryRenderFlags renderFlags;
	private readonly SceneryFlags flags;
	/// <summary>
	/// A single byte copied from the data in Load. The HasFlag and FlagSide properties each test
	/// one of its bits.
	/// </summary>
	private byte flagBits;
	private readonly FormatVersion formatVersion;
	private bool isVisible;
	private bool isSelected;
	private bool isMirrored;
	private StatusCode kind;
	private Guid identifier;
	private EquipmentKind primaryCode;
	private BehaviorKind primaryKind;
	private EquipmentKind secondaryCode;
	private BehaviorKind secondaryKind;
	public double OffsetX
	{
		get
		{
			return offsetX;
		}

		set
		{
			offsetX = value;
		}
	}

	public double OffsetY
	{
		get
		{
			return offsetY;
		}

		set
		{
			offsetY = value;
		}
	}

	public double OffsetZ
	{
		get
		{
			return offsetZ;
		}

		set
		{
			offsetZ = value;
		}
	}

	public double Rotation
	{
		get
		{
			return rotation;
		}

		set
		{
			rotation = value;
		}
	}

	public bool IsVisible
	{
		get
		{
			return isVisible;
		}

		set
		{
			isVisible = value;
		}
	}

	public bool IsSelected
	{
		get
		{
			return isSelected;
		}

		set
		{
			isSelected = value;
		}
	}

	public bool IsMirrored
	{
		get
		{
			return isMirrored;
		}

		set
		{
			isMirrored = value;
		}
	}

	/// <summary>
	/// FirstName, SecondName and FullName call RefreshNames on every read, so they follow any
	/// change made through the code and kind properties since Load.
	/// </summary>
	public string FirstName
	{
		get
		{
			RefreshNames();
			return firstName;
		}
	}

	public string SecondName
	{
		get
		{
			RefreshNames();
			return secondName;
		}
	}

	public string PrimaryNameText
	{
		get
		{
			return primaryName.Text;
		}
	}

	public string SecondaryNameText
	{
		get
		{
			return secondaryName.Text;
		}
	}

	public StatusCode Kind
	{
		get
		{
			return kind;
		}

		set
		{
			kind = value;
		}
	}

	public Guid Identifier
	{
		get
		{
			return identifier;
		}

		set
		{
			identifier = value;
		}
	}

	public EquipmentKind PrimaryCode
	{
		get
		{
			return primaryCode;
		}

		set
		{
			primaryCode = value;
		}
	}

	public BehaviorKind PrimaryKind
	{
		get
		{
			return primaryKind;
		}

		set
		{
			primaryKind = value;
		}
	}

	public EquipmentKind SecondaryCode
	{
		get
		{
			return secondaryCode;
		}

		set
		{
			secondaryCode = value;
		}
	}

	public BehaviorKind SecondaryKind
	{
		get
		{
			return secondaryKind;
		}

		set
		{
			secondaryKind = value;
		}
	}

	/// <summary>
	/// Each HasFlag property tests one bit of flagBits and compares the 0-or-1 result with an
	/// expected value. A flag can therefore read true when its bit is clear.
	/// </summary>
	public bool HasFlagA
	{
		get
		{
			return (BitFlags.TestBit(flagBits, Module1.ws<int>(458507554u)) ? 1 : 0) == Module1.ws<int>(458507554u);
		}
	}

	public bool HasFlagB
	{
		get
		{
			return (BitFlags.TestBit(flagBits, Module1.xa<int>(2025745891u)) ? 1 : 0) == Module1.xf<int>(887652438u);
		}
	}

	/// <summary>
	/// FlagSide and FlagSideAlt each map one bit to one of two SpawnMode values.
	/// </summary>
	public SpawnMode FlagSide
	{
		get
		{
			if (!BitFlags.TestBit(flagBits, Module1.xf<int>(3254970360u))) {
				return (SpawnMode)Module1.xa<int>(2025745891u);
			}
			return (SpawnMode)Module1.xf<int>(3254970360u);
		}
	}

	public bool HasFlagC
	{
		get
		{
			return (BitFlags.TestBit(flagBits, Module1.xf<int>(3096000459u)) ? 1 : 0) == Module1.wp<int>(3761960705u);
		}
	}

	public bool HasFlagD
	{
		get
		{
			return (BitFlags.TestBit(flagBits, Module1.xf<int>(2534603165u)) ? 1 : 0) == Module1.xf<int>(887652438u);
		}
	}

	public SpawnMode FlagSideAlt
	{
		get
		{
			if (!BitFlags.TestBit(flagBits, Module1.wp<int>(646243923u))) {
				return (SpawnMode)Module1.xf<int>(2291145673u);
			}
			return (SpawnMode)Module1.xa<int>(4016362696u);
		}
	}

	public double Extent
	{
		get
		{
			return extent.Value;
		}
	}

	/// <summary>
	/// Joins the refreshed first and second names with a separator string.
	/// </summary>
	public string FullName
	{
		get
		{
			RefreshNames();
			return firstName + Module1.ws<string>(1480648664u) + secondName;
		}
	}

	/// <summary>
	/// These accessors cast fixed indexes of Children. They hold only after SortChildren has laid
	/// out the slots. A wrong type at a slot throws InvalidCastException, and a short list throws
	/// ArgumentOutOfRangeException.
	/// </summary>
	public SceneryFlags HeaderChild
	{
		get
		{
			return (SceneryFlags)Children[Module1.wp<int>(3761960705u)];
		}
	}

	public SceneryRenderFlags TrailerChild
	{
		get
		{
			return (SceneryRenderFlags)Children[Module1.ws<int>(3943356771u)];
		}
	}

	public ModelEntry FirstSubItem
	{
		get
		{
			return (ModelEntry)Children[Module1.ws<int>(420699992u)];
		}
	}

	public ModelEntry SecondSubItem
	{
		get
		{
			return (ModelEntry)Children[Module1.xf<int>(3096000459u)];
		}
	}

	public SceneryGate FirstMarker
	{
		get
		{
			return (SceneryGate)Children[Module1.wp<int>(1841256002u)];
		}
	}

	public SceneryGate SecondMarker
	{
		get
		{
			return (SceneryGate)Children[Module1.xf<int>(1449049732u)];
		}
	}

	public SceneryGate ThirdMarker
	{
		get
		{
			return (SceneryGate)Children[Module1.ws<int>(1400952100u)];
		}
	}

	public SceneryGate FourthMarker
	{
		get
		{
			return (SceneryGate)Children[Module1.xa<int>(348862772u)];
		}
	}

	public ScenerySpawn FirstRef
	{
		get
		{
			return (ScenerySpawn)Children[Module1.wr<int>(455725366u)];
		}
	}

	public ScenerySpawn SecondRef
	{
		get
		{
			return (ScenerySpawn)Children[Module1.wr<int>(3907391299u)];
		}
	}

	public ScenerySpawn ThirdRef
	{
		get
		{
			return (ScenerySpawn)Children[Module1.ws<int>(3697607618u)];
		}
	}

	public ScenerySpawn FourthRef
	{
		get
		{
			return (ScenerySpawn)Children[Module1.wp<int>(768478631u)];
		}
	}

	public void SortChildren()
	{
		// The default list puts a placeholder in every fixed slot: flags, render flags, two model
		// entries, four gates and four spawns. Every accessor then has an object even when the
		// data held none.
		var newList = new List<SceneryObject>() {
			new SceneryFlags(this),
			new SceneryRenderFlags(this),
			new ModelEntry((ModelKind)Module1.ws<int>(3943356771u), this),
			new ModelEntry((ModelKind)Module1.wr<int>(916024996u), this),
			new SceneryGate((SceneryObjectType)Module1.xa<int>(1500480452u), (ModelKind)Module1.ws<int>(3943356771u), this),
			new SceneryGate((SceneryObjectType)Module1.xf<int>(24431340u), (ModelKind)Module1.xa<int>(4016362696u), this),
			new SceneryGate((SceneryObjectType)Module1.xa<int>(1498476200u), (ModelKind)Module1.wr<int>(3293658459u), this),
			new SceneryGate((SceneryObjectType)Module1.wr<int>(268577220u), (ModelKind)Module1.wp<int>(101974455u), this),
			new ScenerySpawn((ModelKind)Module1.ws<int>(3943356771u), (SpawnMode)Module1.xa<int>(2025745891u), this),
			new ScenerySpawn((ModelKind)Module1.ws<int>(3943356771u), (SpawnMode)Module1.wr<int>(916024996u), this),
			new ScenerySpawn((ModelKind)Module1.xf<int>(3254970360u), (SpawnMode)Module1.wr<int>(3293658459u), this),
			new ScenerySpawn((ModelKind)Module1.wp<int>(101974455u), (SpawnMode)Module1.wp<int>(101974455u), this)
		};
		// Index is declared outside the loop. A gate or spawn whose model matches no branch reuses
		// the slot chosen for the previous child, or this starting value if it is the first.
		int Index = Module1.xf<int>(887652438u);
		foreach (SceneryObject child in Children) {
			// Every child seen here is set to point back to this object as its parent.
			child.Parent = this;
			bool Append = (byte)Module1.xf<int>(887652438u) != 0;
			SceneryObjectType Typ = child.ObjectType;
			// Types are matched by their offset from a base type. Cases 0 to 2 are gates of
			// different types, each placed by its model. Case 3 holds model entries, and case 4
			// holds spawns matched on both model and mode.
			switch ((int)Typ - Module1.xa<int>(1498476200u)) {
				case 0:
					{
						SceneryGate Boundary = (SceneryGate)child;
						ModelKind EditF = Boundary.Model;
						if ((int)EditF == Module1.wp<int>(2385525470u)) {
							Index = Module1.xf<int>(1354556860u);
						} else if ((int)EditF == Module1.xf<int>(3254970360u)) {
							Index = Module1.xa<int>(348862772u);
						}
						// Assigning into newList replaces the placeholder at that slot, so a later
						// child aimed at the same slot overwrites an earlier one.
						newList[Index] = child;
						break;
					}
				case 1:
					{
						SceneryGate Boundary = (SceneryGate)child;
						ModelKind EditF = Boundary.Model;
						if ((int)EditF == Module1.xf<int>(2291145673u)) {
							Index = Module1.wr<int>(2373059199u);
						} else if ((int)EditF == Module1.wr<int>(916024996u)) {
							Index = Module1.xa<int>(1313888844u);
						}
						newList[Index] = child;
						break;
					}
				case 2:
					{
						SceneryGate Boundary = (SceneryGate)child;
						ModelKind EditF = Boundary.Model;
						if ((int)EditF == Module1.wp<int>(2385525470u)) {
							Index = Module1.ws<int>(1607521439u);
						} else if ((int)EditF == Module1.xf<int>(3254970360u)) {
							Index = Module1.xf<int>(1449049732u);
						}
						newList[Index] = child;
						break;
					}
				case 3:
					{
						ModelEntry SubItem = (ModelEntry)child;
						ModelKind EditF = SubItem.Kind;
						if ((int)EditF == Module1.ws<int>(3943356771u)) {
							newList[Module1.xa<int>(4016362696u)] = child;
						} else if ((int)EditF == Module1.ws<int>(420699992u)) {
							// A model entry whose kind matches neither value sets no slot. It is
							// kept only if Append is true.
							newList[Module1.ws<int>(2398735737u)] = child;
						}
						break;
					}
				case 4:
					{
						ScenerySpawn Edit = (ScenerySpawn)child;
						if ((int)Edit.Model == Module1.ws<int>(3943356771u) && (int)Edit.Mode == Module1.wp<int>(2385525470u)) {
							Index = Module1.ws<int>(835210922u);
						} else if ((int)Edit.Model == Module1.xa<int>(2025745891u) && (int)Edit.Mode == Module1.ws<int>(420699992u)) {
							Index = Module1.wp<int>(2748371782u);
						} else if ((int)Edit.Model == Module1.wr<int>(916024996u) && (int)Edit.Mode == Module1.xa<int>(2025745891u)) {
							Index = Module1.xf<int>(4019804022u);
						} else if ((int)Edit.Model == Module1.wr<int>(916024996u) && (int)Edit.Mode == Module1.ws<int>(420699992u)) {
							Index = Module1.wr<int>(3368631188u);
						}
						newList[Index] = child;
						break;
					}
				case 5:
				case 6:
				case 7:
				case 8:
				case 9:
				case 11:
					{
						// These types have no fixed slot. Append decides whether they are added
						// after the slots, and the default case decides the same for any type not
						// listed.
						Append = (byte)Module1.ws<int>(3943356771u) != 0;
						break;
					}
				case 10:
					{
						newList[Module1.xa<int>(3702629010u)] = child;
						break;
					}
				case 12:
					{
						newList[Module1.xa<int>(2025745891u)] = child;
						break;
					}
				default:
					{
						Append = (byte)Module1.xa<int>(2025745891u) != 0;
						break;
					}
			}
			if (Append) {
				newList.Add(child);
			}
		}
		// Children is replaced in one step after the loop. The loop enumerates Children, and
		// changing it inside the loop would throw InvalidOperationException.
		Children.Clear();
		Children.AddRange(newList);
		// Both first markers take the object's Kind as their side. This needs those slots to hold
		// SceneryGate objects.
		FirstMarker.Side = Kind;
		SecondMarker.Side = Kind;
	}

	public SceneryObject2(byte[] data, int position, SceneryObject parent, FormatVersion version)
	{
		// Encoders and flag objects are built before Load, because Load writes their codes, loads
		// flags and adds both flag objects to Children.
		primaryName = new CodeEncoder(Module1.xf<int>(887652438u) != 0);
		secondaryName = new CodeEncoder(Module1.wr<int>(4136959822u) != 0);
		Parent = parent;
		index = position;
		formatVersion = version;
		objectType = (SceneryObjectType)Module1.wr<int>(2422455080u);
		flags = new SceneryFlags(this);
		renderFlags = new SceneryRenderFlags(this);

		if (data.Length > Module1.xa<int>(2025745891u))
		{
			Load(data);
		}

		// SortChildren runs even when Load was skipped, so an object built from a short buffer
		// still gets the full set of placeholders.
		SortChildren();
	}

	public override void Load(byte[] data)
	{
		base.Load(data);
		DataLength = BitConverter.ToInt32(data, Module1.xf<int>(3254970360u));
		int kindCode = BitConverter.ToInt16(data, Module1.wp<int>(3793483835u));
		// A kind code above a threshold marks the object as mirrored and is shifted down before
		// mapping. A mirrored and an unmirrored object of the same kind therefore end with the
		// same Kind.
		if (kindCode > Module1.ws<int>(611110054u))
		{
			IsMirrored = Module1.wr<int>(3293658459u) != 0;
			kindCode -= Module1.wp<int>(518275493u);
		}
		else
		{
			IsMirrored = Module1.xf<int>(887652438u) != 0;
		}
		// Some codes are then folded onto others: one single value and two pairs each map to a
		// shared code.
		if (kindCode == Module1.ws<int>(3077450590u))
		{
			kindCode = Module1.wr<int>(397735556u);
		}
		if (kindCode == Module1.ws<int>(2756535324u) || kindCode == Module1.ws<int>(1400952100u))
		{
			kindCode = Module1.wp<int>(2385525470u);
		}
		else if (kindCode == Module1.xa<int>(1002159410u) || kindCode == Module1.wr<int>(3368631188u))
		{
			kindCode = Module1.xa<int>(2194525241u);
		}
		Kind = (StatusCode)kindCode;
		PrimaryCode = (EquipmentKind)((int)data[Module1.xa<int>(2592648602u)]);
		PrimaryKind = (BehaviorKind)((int)data[Module1.wr<int>(3907391299u)]);
		// SecondaryCode is not read from the buffer but derived from PrimaryCode through
		// NumericText.WrapIndex.
		SecondaryCode = (EquipmentKind)NumericText.WrapIndex((int)PrimaryCode);
		SecondaryKind = (BehaviorKind)((int)data[Module1.ws<int>(948633608u)]);
		// RefreshNames runs only after all four code and kind fields are set, since it reads every
		// one of them.
		RefreshNames();
		primaryName.Code = BitConverter.ToUInt32(data, Module1.wr<int>(1451297355u));
		secondaryName.Code = BitConverter.ToUInt32(data, Module1.wr<int>(3291333291u));
		placement.RawValue = BitConverter.ToInt32(data, Module1.xf<int>(2550719163u));
		boundingBox.RawValue = BitConverter.ToInt32(data, Module1.xa<int>(3787018685u));
		extents.RawValue = BitConverter.ToInt32(data, Module1.xf<int>(355156392u));
		OffsetY = (double)BitConverter.ToSingle(data, Module1.xf<int>(3281091639u));
		OffsetZ = (double)BitConverter.ToSingle(data, Module1.wr<int>(2422455080u));
		Scale = (double)BitConverter.ToSingle(data, Module1.xf<int>(3833598247u));
		extent.Value = BitConverter.ToSingle(data, Module1.xa<int>(625856811u));
		// flags parses its own slice of the buffer, while renderFlags takes a single byte.
		flags.Load(ByteSlices.Slice(data, Module1.ws<int>(2297663319u), Module1.xa<int>(288298111u)));
		Children.Add(flags);
		renderFlags.Flags = data[Module1.wp<int>(374769823u)];
		Children.Add(renderFlags);
		flagBits = data[Module1.xa<int>(1774581118u)];
		FormatVersion currentVersion = formatVersion;
		// Identifier is read only when the version equals the second compared value. For any other
		// version it keeps its previous value.
		if ((int)currentVersion != Module1.ws<int>(3220139579u) && (int)currentVersion == Module1.xf<int>(3910847489u))
		{
			Identifier = new Guid(ByteSlices.Slice(data, Module1.xa<int>(2049570905u), Module1.xa<int>(4245706707u)));
		}
	}

	public void RefreshNames()
	{
		// Codes below a threshold drop a leading part of their label, and a nonzero kind appends a
		// fixed-length part of its status text. The second name follows the same rule using
		// SecondaryCode and SecondaryKind. Substring throws ArgumentOutOfRangeException when a
		// text is too short.
		firstName = ((int)PrimaryCode < Module1.wp<int>(1998541335u)) ? (LabelText.GetLabel(PrimaryCode).Substring(Module1.wr<int>(3293658459u))) : (LabelText.GetLabel(PrimaryCode));
		BehaviorKind behavior = PrimaryKind;
		if (behavior != 0)
		{
			firstName += LabelText.GetStatusText(PrimaryKind).Substring(Module1.wp<int>(3761960705u), Module1.wp<int>(2385525470u));
		}
		secondName = (((int)SecondaryCode < Module1.xa<int>(1498476200u)) ? (LabelText.GetLabel(SecondaryCode).Substring(Module1.xf<int>(2291145673u))) : (LabelText.GetLabel(SecondaryCode)));
		behavior = SecondaryKind;
		if (behavior != 0)
		{
			secondName += LabelText.GetStatusText(SecondaryKind).Substring(Module1.wr<int>(4136959822u), Module1.xa<int>(2025745891u));
		}
	}
}
