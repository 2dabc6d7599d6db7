/*
 * Models a grouped scenery object. Load reads a fixed header (category, name codes, position
 * values, scalars, flags) and then walks a run of kind-and-length chunks, turning each chunk into
 * a part, joint, marker or fallback child in Ce. The constructor always follows loading with
 * SortChildren, which rebuilds Ce into a fixed slot layout. The typed accessors such as HeadPart
 * or JointA depend on that layout, because they index Ce directly. Display names are rebuilt by
 * BuildNames on every read, so they follow later changes to the code and suffix properties.
 */
using System;
using System.Collections.Generic;

internal sealed class ObjectGroup : SceneryObject2
{
	private DynamicBounds dynamicBounds;

	/// <summary>
	/// Both name codes are readonly instances. Load fills only their RawValue, and PrimaryLabel and
	/// SecondaryLabel read back their Code.
	/// </summary>
	private readonly NameCode primaryName = new NameCode(Module1.sd<int>(1988583931u) != 0);

	private double offsetX;

	private string primaryDisplayName;

	private double offsetY;

	private double offsetZ;

	private readonly NameCode secondaryName = new NameCode(Module1.se<int>(754903369u) != 0);

	private double radius;

	private string secondaryDisplayName;

	/// <summary>
	/// Load fills footer and trailer and adds them to Ce ahead of the chunk children, so both must
	/// exist before Load runs.
	/// </summary>
	private readonly FooterRecord footer;

	private readonly TrailerRecord trailer;

	/// <summary>
	/// Holds one header byte. IsEnabled, IsSolid, IsHidden, IsLit and the two layer-kind properties
	/// each test one bit of it through FlagBits.DYA.
	/// </summary>
	private byte flags;

	/// <summary>
	/// chunkLength and chunkKind keep the kind and length of the last chunk Load read, and they
	/// still hold them after Load returns.
	/// </summary>
	private int chunkLength;

	private ChunkKind chunkKind;

	private readonly FormatVersion formatVersion;

	private bool isSelectable;

	private bool isMirrored;

	private bool isReversed;

	private CategoryKind category;

	private Guid identifier;

	private CodeKind primaryCode;

	private AttributeSet primarySuffix;

	private CodeKind secondaryCode;

	private AttributeSet secondarySuffix;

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

	public double Radius
	{
		get
		{
			return radius;
		}
		set
		{
			radius = value;
		}
	}

	public bool IsSelectable
	{
		get
		{
			return isSelectable;
		}
		set
		{
			isSelectable = value;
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

	public bool IsReversed
	{
		get
		{
			return isReversed;
		}
		set
		{
			isReversed = value;
		}
	}

	public string PrimaryDisplayName
	{
		get
		{
			BuildNames();
			return primaryDisplayName;
		}
	}

	public string SecondaryDisplayName
	{
		get
		{
			BuildNames();
			return secondaryDisplayName;
		}
	}

	public string PrimaryLabel
	{
		get
		{
			return primaryName.Code;
		}
	}

	public string SecondaryLabel
	{
		get
		{
			return secondaryName.Code;
		}
	}

	public CategoryKind Category
	{
		get
		{
			return category;
		}
		set
		{
			category = value;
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

	public CodeKind PrimaryCode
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

	public AttributeSet PrimarySuffix
	{
		get
		{
			return primarySuffix;
		}
		set
		{
			primarySuffix = value;
		}
	}

	public CodeKind SecondaryCode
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

	public AttributeSet SecondarySuffix
	{
		get
		{
			return secondarySuffix;
		}
		set
		{
			secondarySuffix = value;
		}
	}

	public bool IsEnabled
	{
		get
		{
			return (FlagBits.DYA(flags, Module1.sf<int>(1871630270u)) ? 1 : 0) == Module1.sd<int>(1988583931u);
		}
	}

	public bool IsSolid
	{
		get
		{
			return (FlagBits.DYA(flags, Module1.sf<int>(1209750659u)) ? 1 : 0) == Module1.sd<int>(1988583931u);
		}
	}

	/// <summary>
	/// PrimaryKind and SecondaryKind each map a single flag bit to one of two LayerKind values.
	/// </summary>
	public LayerKind PrimaryKind
	{
		get
		{
			if (!FlagBits.DYA(flags, Module1.sm<int>(4105081230u)))
			{
				return (LayerKind)Module1.sd<int>(3216437448u);
			}
			return (LayerKind)Module1.sd<int>(2008171835u);
		}
	}

	public bool IsHidden
	{
		get
		{
			return (FlagBits.DYA(flags, Module1.sf<int>(4106173292u)) ? 1 : 0) == Module1.sf<int>(1871630270u);
		}
	}

	public bool IsLit
	{
		get
		{
			return (FlagBits.DYA(flags, Module1.se<int>(2283820132u)) ? 1 : 0) == Module1.sd<int>(1988583931u);
		}
	}

	public LayerKind SecondaryKind
	{
		get
		{
			if (!FlagBits.DYA(flags, Module1.se<int>(2793459053u)))
			{
				return (LayerKind)Module1.sd<int>(3216437448u);
			}
			return (LayerKind)Module1.se<int>(4199164041u);
		}
	}

	public double DynamicValue
	{
		get
		{
			return dynamicBounds.DOB;
		}
	}

	public string FullDisplayName
	{
		get
		{
			BuildNames();
			// Both names are rebuilt first and then joined with a separator string taken from
			// Module1.
			return primaryDisplayName + Module1.se<string>(3026036537u) + secondaryDisplayName;
		}
	}

	/// <summary>
	/// Each typed child accessor casts a fixed index of Ce. The cast throws if the child in that
	/// slot has another type, so the accessors are only valid after SortChildren has laid out the
	/// slots.
	/// </summary>
	public TrailerRecord TrailerChunk
	{
		get
		{
			return (TrailerRecord)Ce[Module1.sf<int>(1871630270u)];
		}
	}

	public FooterRecord FooterChunk
	{
		get
		{
			return (FooterRecord)Ce[Module1.se<int>(3204528554u)];
		}
	}

	public MarkerObject PrimaryMarker
	{
		get
		{
			return (MarkerObject)Ce[Module1.sf<int>(2681215870u)];
		}
	}

	public MarkerObject SecondaryMarker
	{
		get
		{
			return (MarkerObject)Ce[Module1.sd<int>(1156956317u)];
		}
	}

	public PartObject HeadPart
	{
		get
		{
			return (PartObject)Ce[Module1.sd<int>(1856508630u)];
		}
	}

	public PartObject TailPart
	{
		get
		{
			return (PartObject)Ce[Module1.sf<int>(4170911218u)];
		}
	}

	public PartObject LeftPart
	{
		get
		{
			return (PartObject)Ce[Module1.se<int>(1918110074u)];
		}
	}

	public PartObject RightPart
	{
		get
		{
			return (PartObject)Ce[Module1.sf<int>(1007354259u)];
		}
	}

	public JointObject JointA
	{
		get
		{
			return (JointObject)Ce[Module1.se<int>(3545596257u)];
		}
	}

	public JointObject JointB
	{
		get
		{
			return (JointObject)Ce[Module1.se<int>(1823465921u)];
		}
	}

	public JointObject JointC
	{
		get
		{
			return (JointObject)Ce[Module1.sf<int>(2561787533u)];
		}
	}

	public JointObject JointD
	{
		get
		{
			return (JointObject)Ce[Module1.sn<int>(1738474942u)];
		}
	}

	/// <summary>
	/// Builds a twelve-entry template of fresh trailer, footer, marker, part and joint objects,
	/// then moves each existing child into the slot chosen by its type and side. Ce is replaced by
	/// the template, so any slot that no child matched keeps its fresh default object.
	/// </summary>
	public void SortChildren()
	{
		List<SceneryObject2> list = new List<SceneryObject2>
		{
			new TrailerRecord(this),
			new FooterRecord(this),
			new MarkerObject((PartSide)Module1.sd<int>(3216437448u), this),
			new MarkerObject((PartSide)Module1.sf<int>(2681215870u), this),
			new PartObject((SceneryObjectType)Module1.sf<int>(3672379790u), (PartSide)Module1.sm<int>(1033773371u), this),
			new PartObject((SceneryObjectType)Module1.se<int>(1087029785u), (PartSide)Module1.se<int>(4199164041u), this),
			new PartObject((SceneryObjectType)Module1.sf<int>(4002387149u), (PartSide)Module1.se<int>(3204528554u), this),
			new PartObject((SceneryObjectType)Module1.sm<int>(2549754517u), (PartSide)Module1.sn<int>(1182380778u), this),
			new JointObject((PartSide)Module1.se<int>(3204528554u), (LayerKind)Module1.sn<int>(454721559u), this),
			new JointObject((PartSide)Module1.sm<int>(1033773371u), (LayerKind)Module1.sm<int>(4105081230u), this),
			new JointObject((PartSide)Module1.sf<int>(2681215870u), (LayerKind)Module1.sf<int>(1209750659u), this),
			new JointObject((PartSide)Module1.sm<int>(4105081230u), (LayerKind)Module1.sm<int>(4105081230u), this)
		};
		// num is reset for each item, so a part or joint whose side matches none of the
		// branches is appended after the slotted children.
		int num = Module1.sf<int>(1871630270u);
		foreach (SceneryObject2 item in Ce)
		{
			// Each child is reparented to this group before it is slotted, so every child kept in
			// Ce points back here.
			item.Qc = this;
			num = -1;
			bool flag = Module1.se<int>(754903369u) != 0;
			SceneryObjectType tz = item.Tz;
			// The case numbers are offsets from a Module1 base type value, not raw
			// SceneryObjectType values.
			switch ((int)tz - Module1.sm<int>(2549754517u))
			{
			case 0:
			{
				PartObject partObject = (PartObject)item;
				PartSide side = partObject.AC;
				if ((int)side == Module1.se<int>(3204528554u))
				{
					num = Module1.se<int>(1918110074u);
				}
				else if ((int)side == Module1.sn<int>(1182380778u))
				{
					num = Module1.sm<int>(2078410891u);
				}
				if (num >= 0)
				{
					// Assigning into the list overwrites the default in that slot. If two children
					// map to the same slot, the later one wins and the earlier one is dropped.
					list[num] = item;
				}
				else
				{
					flag = true;
				}
				break;
			}
			case 1:
			{
				PartObject partObject2 = (PartObject)item;
				PartSide side2 = partObject2.AC;
				if ((int)side2 == Module1.sm<int>(1033773371u))
				{
					num = Module1.sm<int>(2281751341u);
				}
				else if ((int)side2 == Module1.sd<int>(2008171835u))
				{
					num = Module1.se<int>(2793459053u);
				}
				if (num >= 0)
				{
					list[num] = item;
				}
				else
				{
					flag = true;
				}
				break;
			}
			case 2:
			{
				PartObject partObject3 = (PartObject)item;
				PartSide side3 = partObject3.AC;
				if ((int)side3 == Module1.sd<int>(3216437448u))
				{
					num = Module1.sn<int>(1637897905u);
				}
				else if ((int)side3 == Module1.sn<int>(1182380778u))
				{
					num = Module1.sf<int>(4170911218u);
				}
				if (num >= 0)
				{
					list[num] = item;
				}
				else
				{
					flag = true;
				}
				break;
			}
			case 3:
			{
				MarkerObject marker = (MarkerObject)item;
				PartSide markerSide = marker.Ib;
				if ((int)markerSide == Module1.sd<int>(3216437448u))
				{
					list[Module1.sm<int>(4105081230u)] = item;
				}
				else if ((int)markerSide == Module1.sf<int>(2681215870u))
				{
					list[Module1.sn<int>(413322560u)] = item;
				}
				break;
			}
			case 4:
			{
				JointObject joint = (JointObject)item;
				if ((int)joint.Ib == Module1.sf<int>(1209750659u) && (int)joint.LMA == Module1.sf<int>(1209750659u))
				{
					num = Module1.sm<int>(2170509574u);
				}
				else if ((int)joint.Ib == Module1.se<int>(3204528554u) && (int)joint.LMA == Module1.sd<int>(2008171835u))
				{
					num = Module1.sd<int>(3054980291u);
				}
				else if ((int)joint.Ib == Module1.sn<int>(1182380778u) && (int)joint.LMA == Module1.se<int>(3204528554u))
				{
					num = Module1.sf<int>(2561787533u);
				}
				else if ((int)joint.Ib == Module1.sm<int>(4105081230u) && (int)joint.LMA == Module1.se<int>(4199164041u))
				{
					num = Module1.sn<int>(1738474942u);
				}
				if (num >= 0)
				{
					list[num] = item;
				}
				else
				{
					flag = true;
				}
				break;
			}
			case 5:
			case 6:
			case 7:
			case 8:
			case 9:
			case 11:
				flag = Module1.sf<int>(1209750659u) != 0;
				break;
			case 10:
				list[Module1.sf<int>(1871630270u)] = item;
				break;
			case 12:
				list[Module1.sn<int>(454721559u)] = item;
				break;
			default:
				flag = Module1.sn<int>(454721559u) != 0;
				break;
			}
			if (flag)
			{
				list.Add(item);
			}
		}
		// Ce is cleared and refilled only after the loop, because the loop is still enumerating
		// Ce.
		Ce.Clear();
		Ce.AddRange(list);
		// HeadPart and TailPart take the group's Category after the rebuild. Whether each slot
		// holds a loaded child or a default, it is updated.
		HeadPart.etf = Category;
		TailPart.etf = Category;
	}

	/// <summary>
	/// trailer and footer are created before Load because Load fills them. SortChildren runs even
	/// when the data is too short to load, so a group built from short data still gets the full
	/// default slot layout.
	/// </summary>
	public ObjectGroup(byte[] data, int offset, SceneryObject2 parent, FormatVersion version)
	{
		Qc = parent;
		OS = offset;
		formatVersion = version;
		Bm = (SceneryObjectType)Module1.se<int>(2167368138u);
		trailer = new TrailerRecord(this);
		footer = new FooterRecord(this);
		if (data.Length > Module1.sn<int>(454721559u))
		{
			Load(data);
		}
		SortChildren();
	}

	public override void Load(byte[] data)
	{
		base.Load(data);
		// d1D from the header is the bound for the chunk walk below.
		d1D = BitConverter.ToInt32(data, Module1.sd<int>(2008171835u));
		// The category word can carry an extra marker. A value above a Module1 threshold sets
		// IsReversed and has an offset subtracted before mapping.
		int num = BitConverter.ToInt16(data, Module1.sn<int>(868839687u));
		if (num > Module1.se<int>(3077391512u))
		{
			IsReversed = Module1.sn<int>(454721559u) != 0;
			num -= Module1.sf<int>(1632773596u);
		}
		else
		{
			IsReversed = Module1.sd<int>(1988583931u) != 0;
		}
		if (num == Module1.sd<int>(3801499650u))
		{
			num = Module1.se<int>(259874763u);
		}
		// Several raw values are folded onto shared category values before the cast to
		// CategoryKind.
		if (num == Module1.sd<int>(2526679087u) || num == Module1.se<int>(1918110074u))
		{
			num = Module1.sm<int>(1033773371u);
		}
		else if (num == Module1.sm<int>(2010630741u) || num == Module1.sn<int>(1738474942u))
		{
			num = Module1.sd<int>(1156956317u);
		}
		Category = (CategoryKind)num;
		PrimaryCode = (CodeKind)data[Module1.sd<int>(3064774243u)];
		PrimarySuffix = (AttributeSet)data[Module1.sn<int>(1052214722u)];
		// SecondaryCode is not read from the data. It is derived from PrimaryCode through
		// TextHelpers.NormalizeCode.
		SecondaryCode = (CodeKind)TextHelpers.NormalizeCode((int)PrimaryCode);
		SecondarySuffix = (AttributeSet)data[Module1.sn<int>(1738474942u)];
		// BuildNames runs here using the codes and suffixes set so far.
		BuildNames();
		primaryName.RawValue = BitConverter.ToUInt32(data, Module1.se<int>(195979738u));
		secondaryName.RawValue = BitConverter.ToUInt32(data, Module1.sf<int>(1733971796u));
		fo.CT = BitConverter.ToInt32(data, Module1.sf<int>(1225392853u));
		SC.CT = BitConverter.ToInt32(data, Module1.sn<int>(2123004051u));
		gh.CT = BitConverter.ToInt32(data, Module1.sf<int>(3237444445u));
		OffsetY = BitConverter.ToSingle(data, Module1.sd<int>(1470076679u));
		OffsetZ = BitConverter.ToSingle(data, Module1.sn<int>(3862146423u));
		RW = BitConverter.ToSingle(data, Module1.sd<int>(1562976172u));
		dynamicBounds.DOB = BitConverter.ToSingle(data, Module1.sd<int>(3358306701u));
		// The trailer loads from a fixed-size slice, while the footer takes a single byte into CT.
		trailer.Load(ByteSlicer.DYA(data, Module1.sm<int>(3312920539u), Module1.sn<int>(1637897905u)));
		Ce.Add(trailer);
		footer.CT = data[Module1.sf<int>(2315471287u)];
		Ce.Add(footer);
		flags = data[Module1.sf<int>(1375686785u)];
		int i;
		// The format version decides where the chunk area starts. Only one version reads a Guid
		// into Identifier; the others leave it as Guid.Empty.
		if ((int)formatVersion == Module1.sm<int>(2402783920u))
		{
			i = Module1.sd<int>(1582564076u);
		}
		else if ((int)formatVersion == Module1.sm<int>(2390058003u))
		{
			Identifier = new Guid(ByteSlicer.DYA(data, Module1.sd<int>(4273039856u), Module1.sf<int>(1733971796u)));
			i = Module1.sm<int>(355971871u);
		}
		else
		{
			i = Module1.se<int>(2240642195u);
		}
		// Data no longer than the chunk start has no chunk area, so Load stops after the header.
		if (data.Length <= i)
		{
			return;
		}
		// Each chunk is an Int16 kind followed by an Int32 length and its body. The loop runs
		// while i stays below d1D minus a Module1 constant.
		while (i < d1D - Module1.sm<int>(2194828107u))
		{
			chunkKind = (ChunkKind)BitConverter.ToInt16(data, i);
			i += Module1.sn<int>(1182380778u);
			chunkLength = BitConverter.ToInt32(data, i);
			i += Module1.sf<int>(1448607333u);
			// A length that runs past the end of the data moves i to near the end and stops,
			// so one bad chunk ends the walk without throwing.
			if (chunkLength > data.Length - i + Module1.sm<int>(2194828107u))
			{
				i = data.Length - Module1.sd<int>(1005293112u);
				break;
			}
			// The slice starts at an offset from i given by one Module1 constant, and i later
			// advances by chunkLength minus another constant. Changing one without the other
			// misaligns every chunk that follows.
			byte[] chunkData = ByteSlicer.DYA(data, i - Module1.sn<int>(868839687u), chunkLength);
			SceneryObject2 item;
			// Chunk kinds, relative to a Module1 base, select part, joint or marker children. Any
			// other kind becomes a FallbackObject, so unknown chunks are kept in Ce rather than
			// skipped.
			switch ((int)chunkKind - Module1.sm<int>(2615476642u))
			{
			case 0:
				// Each child's offset is OS + i adjusted by a constant, which places it in the
				// enclosing data rather than in chunkData.
				item = new PartObject((SceneryObjectType)Module1.sd<int>(633409038u), chunkData, OS + i - Module1.sm<int>(2194828107u), this);
				break;
			case 1:
				item = new PartObject((SceneryObjectType)Module1.sf<int>(4002387149u), chunkData, OS + i - Module1.sd<int>(1005293112u), this);
				break;
			case 2:
				item = new PartObject((SceneryObjectType)Module1.sn<int>(1170314522u), chunkData, OS + i - Module1.sd<int>(1005293112u), this);
				break;
			case 3:
				item = new PartObject((SceneryObjectType)Module1.sm<int>(2631502302u), chunkData, OS + i - Module1.sm<int>(2194828107u), this);
				break;
			case 4:
				item = new PartObject((SceneryObjectType)Module1.sf<int>(2774231448u), chunkData, OS + i - Module1.sf<int>(2873564755u), this);
				break;
			case 5:
				item = new PartObject((SceneryObjectType)Module1.se<int>(31333787u), chunkData, OS + i - Module1.sf<int>(2873564755u), this);
				break;
			case 6:
				item = new JointObject(chunkData, OS + i - Module1.sn<int>(868839687u), this);
				break;
			case 7:
				item = new JointObject(chunkData, OS + i - Module1.sf<int>(2873564755u), this);
				break;
			case 8:
				item = new JointObject(chunkData, OS + i - Module1.sn<int>(868839687u), this);
				break;
			case 9:
				item = new JointObject(chunkData, OS + i - Module1.sn<int>(868839687u), this);
				break;
			case 10:
				item = new MarkerObject(chunkData, OS + i - Module1.sd<int>(1005293112u), this);
				break;
			case 11:
				item = new MarkerObject(chunkData, OS + i - Module1.sm<int>(2194828107u), this);
				break;
			default:
				item = new FallbackObject(chunkData, OS + i - Module1.sd<int>(1005293112u), this);
				break;
			}
			Ce.Add(item);
			i += chunkLength - Module1.sm<int>(2194828107u);
		}
	}

	/// <summary>
	/// Each name is the element-kind name of its code. Codes below a Module1 threshold have a
	/// leading part cut off by Substring. When the suffix is non-zero, a substring of the category
	/// name is appended.
	/// </summary>
	public void BuildNames()
	{
		primaryDisplayName = (((int)PrimaryCode < Module1.sd<int>(633409038u)) ? SceneryNames.ElementKindName(PrimaryCode).Substring(Module1.se<int>(3204528554u)) : SceneryNames.ElementKindName(PrimaryCode));
		AttributeSet suffix = PrimarySuffix;
		if ((int)suffix != 0)
		{
			primaryDisplayName += SceneryNames.ObjectCategoryName(PrimarySuffix).Substring(Module1.sd<int>(1988583931u), Module1.sn<int>(454721559u));
		}
		secondaryDisplayName = (((int)SecondaryCode < Module1.sm<int>(2549754517u)) ? SceneryNames.ElementKindName(SecondaryCode).Substring(Module1.sn<int>(454721559u)) : SceneryNames.ElementKindName(SecondaryCode));
		suffix = SecondarySuffix;
		if ((int)suffix != 0)
		{
			secondaryDisplayName += SceneryNames.ObjectCategoryName(SecondarySuffix).Substring(Module1.sn<int>(3820875562u), Module1.sd<int>(3216437448u));
		}
	}
}
