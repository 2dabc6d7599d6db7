/*
 * Turns one entry's bytes into typed fields, text codes, a flag byte and child elements, then puts
 * the children into a fixed order. The constructor creates the value holders and the title and
 * note items. It runs __ndedba7762ec349c2d16e9199 when the bytes pass a minimum length, and it
 * always finishes with BuildChildren. The reader fills scalar fields from fixed offsets, adds the
 * title and note items to PHA, and walks length-prefixed chunks, making a ValueElement,
 * PointElement, TextElement or UnknownElement for each chunk. Prefix and suffix strings come from
 * ComposeText, which the text getters rerun on every read.
 */
using System;
using System.Collections.Generic;

internal class EntryRecord : BaseRecord
{
	private BitFlagReader flagReader;
	private FloatValue ratioValue;
	private TextValue nameValue;
	private NumericValue depthValue;
	private PrefixCode prefix;
	private string prefixText;
	private GroupCode group;
	private NumericValue heightValue;
	private StepKind kind;
	private NumericValue widthValue;
	private TextValue labelValue;
	private NumericValue offsetValue;
	private PrefixCode suffix;
	private string suffixText;
	private GroupCode category;
	private bool isLocked;
	private NoteElement noteItem;
	private TitleElement titleItem;
	/// <summary>
	/// Packed bits behind Mode, Alignment, Style, Anchor, Justify and Shape. Each getter tests one
	/// bit through flagReader.HOb, and each setter rewrites a bit in place through Bh with a ref to
	/// this field.
	/// </summary>
	private byte flags;
	/// <summary>
	/// chunkLength and chunkType hold the header of the chunk read most recently; each pass of the
	/// chunk loop overwrites them.
	/// </summary>
	private int chunkLength;
	private mf chunkType;
	/// <summary>
	/// Only AddChild fills this list; chunks read from bytes go to PHA alone.
	/// </summary>
	private List<ChildItem> children;
	/// <summary>
	/// Set by the caller; it decides where the chunk loop starts.
	/// </summary>
	private RecordKind recordKind;
	private bool isVisible;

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

	public bool IsVisible
	{
		get
		{
			return this.isVisible;
		}
		set
		{
			this.isVisible = value;
		}
	}

	/// <summary>
	/// ComposeText runs on every read, so the text follows later changes to Group and Prefix
	/// without a separate refresh.
	/// </summary>
	public string PrefixText
	{
		get
		{
			this.ComposeText();
			return this.prefixText;
		}
	}

	public string SuffixText
	{
		get
		{
			this.ComposeText();
			return this.suffixText;
		}
	}

	public string Name
	{
		get
		{
			return this.nameValue.YQb;
		}
		set
		{
			this.nameValue.YQb = value;
		}
	}

	public string Label
	{
		get
		{
			return this.labelValue.YQb;
		}
		set
		{
			this.labelValue.YQb = value;
		}
	}

	public string Caption
	{
		get
		{
			return this.WmA.UXb;
		}
		set
		{
			this.WmA.UXb = value;
		}
	}

	public string Title
	{
		get
		{
			return this.ZV.UXb;
		}
		set
		{
			this.ZV.UXb = value;
		}
	}

	public double Weight
	{
		get
		{
			return this.NG.UXb;
		}
		set
		{
			this.NG.UXb = value;
		}
	}

	public double Width
	{
		get
		{
			return this.widthValue.UXb;
		}
		set
		{
			this.widthValue.UXb = value;
		}
	}

	public double Height
	{
		get
		{
			return this.heightValue.UXb;
		}
		set
		{
			this.heightValue.UXb = value;
		}
	}

	public double Depth
	{
		get
		{
			return this.depthValue.UXb;
		}
		set
		{
			this.depthValue.UXb = value;
		}
	}

	public double Offset
	{
		get
		{
			return this.offsetValue.UXb;
		}
		set
		{
			this.offsetValue.UXb = value;
		}
	}

	public StepKind Kind
	{
		get
		{
			return this.kind;
		}
		set
		{
			this.kind = value;
		}
	}

	/// <summary>
	/// Setting Group does not change Category; only the byte reader derives Category from Group,
	/// through ValueConverter.MapIndex.
	/// </summary>
	public GroupCode Group
	{
		get
		{
			return this.group;
		}
		set
		{
			this.group = value;
		}
	}

	/// <summary>
	/// Backed by the inherited cqo field, which the byte reader fills from a Single.
	/// </summary>
	public double Scale
	{
		get
		{
			return this.cqo;
		}
		set
		{
			this.cqo = value;
		}
	}

	public PrefixCode Prefix
	{
		get
		{
			return this.prefix;
		}
		set
		{
			this.prefix = value;
		}
	}

	public GroupCode Category
	{
		get
		{
			return this.category;
		}
		set
		{
			this.category = value;
		}
	}

	public PrefixCode Suffix
	{
		get
		{
			return this.suffix;
		}
		set
		{
			this.suffix = value;
		}
	}

	/// <summary>
	/// The getter maps one bit of flags to one of two values. The setter only checks whether value
	/// is zero, so every non-zero value takes the same branch.
	/// </summary>
	public nt Mode
	{
		get
		{
			bool flag = this.flagReader.HOb(this.flags, Module.aaa<int>(2381480135u));
			if (!flag)
			{
				return (nt)Module.zs<int>(1459688400u);
			}
			return (nt)Module.aaa<int>(530788013u);
		}
		set
		{
			bool flag = (int)value == 0;
			if (flag)
			{
				this.flagReader.Bh(ref this.flags, Module.ya<int>(2848183710u), Module.ya<int>(2848183710u) != 0);
			}
			else
			{
				this.flagReader.Bh(ref this.flags, Module.aab<int>(1875739950u), Module.zs<int>(415916122u) != 0);
			}
		}
	}

	public nt Alignment
	{
		get
		{
			bool flag = this.flagReader.HOb(this.flags, Module.za<int>(3270585400u));
			if (!flag)
			{
				return (nt)Module.aab<int>(1875739950u);
			}
			return (nt)Module.za<int>(3270585400u);
		}
		set
		{
			bool flag = (int)value == 0;
			if (flag)
			{
				this.flagReader.Bh(ref this.flags, Module.zs<int>(415916122u), Module.aaa<int>(2381480135u) != 0);
			}
			else
			{
				this.flagReader.Bh(ref this.flags, Module.aaa<int>(530788013u), Module.aaa<int>(530788013u) != 0);
			}
		}
	}

	/// <summary>
	/// Unlike Mode, the setter compares value with a constant instead of zero, so every other value
	/// takes the else branch.
	/// </summary>
	public Bqb Style
	{
		get
		{
			bool flag = this.flagReader.HOb(this.flags, Module.aab<int>(3926266881u));
			if (!flag)
			{
				return (Bqb)Module.aaa<int>(530788013u);
			}
			return (Bqb)Module.aaa<int>(1276547064u);
		}
		set
		{
			bool flag = (int)value == Module.zs<int>(415916122u);
			if (flag)
			{
				this.flagReader.Bh(ref this.flags, Module.za<int>(1155986461u), Module.zs<int>(1459688400u) != 0);
			}
			else
			{
				this.flagReader.Bh(ref this.flags, Module.aaa<int>(1276547064u), Module.ya<int>(2414189848u) != 0);
			}
		}
	}

	public nt Anchor
	{
		get
		{
			bool flag = this.flagReader.HOb(this.flags, Module.ya<int>(2139851048u));
			if (!flag)
			{
				return (nt)Module.aab<int>(1875739950u);
			}
			return (nt)Module.ya<int>(2414189848u);
		}
		set
		{
			bool flag = (int)value == 0;
			if (flag)
			{
				this.flagReader.Bh(ref this.flags, Module.aaa<int>(1483545085u), Module.ya<int>(2848183710u) != 0);
			}
			else
			{
				this.flagReader.Bh(ref this.flags, Module.zs<int>(1540296906u), Module.aaa<int>(530788013u) != 0);
			}
		}
	}

	public nt Justify
	{
		get
		{
			bool flag = this.flagReader.HOb(this.flags, Module.zs<int>(596767973u));
			if (!flag)
			{
				return (nt)Module.aaa<int>(2381480135u);
			}
			return (nt)Module.za<int>(3270585400u);
		}
		set
		{
			bool flag = (int)value == 0;
			if (flag)
			{
				this.flagReader.Bh(ref this.flags, Module.aab<int>(529075731u), Module.ya<int>(2848183710u) != 0);
			}
			else
			{
				this.flagReader.Bh(ref this.flags, Module.ya<int>(293315377u), Module.zs<int>(415916122u) != 0);
			}
		}
	}

	public Bqb Shape
	{
		get
		{
			bool flag = this.flagReader.HOb(this.flags, Module.za<int>(2678660638u));
			if (!flag)
			{
				return (Bqb)Module.aab<int>(1212584708u);
			}
			return (Bqb)Module.ya<int>(3392737795u);
		}
		set
		{
			bool flag = (int)value == Module.zs<int>(415916122u);
			if (flag)
			{
				this.flagReader.Bh(ref this.flags, Module.aab<int>(4140534050u), Module.aaa<int>(2381480135u) != 0);
			}
			else
			{
				this.flagReader.Bh(ref this.flags, Module.ya<int>(3228959218u), Module.aab<int>(1212584708u) != 0);
			}
		}
	}

	public double Ratio
	{
		get
		{
			double result = this.ratioValue.UXb;
			return result;
		}
		set
		{
			this.ratioValue.UXb = value;
		}
	}

	/// <summary>
	/// Refreshes both parts, then joins them with a separator string taken from Module.
	/// </summary>
	public string FullText
	{
		get
		{
			this.ComposeText();
			return this.prefixText + Module.ya<string>(851892298u) + this.suffixText;
		}
	}

	/// <summary>
	/// These accessors find children by their position in UpB, so they depend on the order
	/// BuildChildren leaves there. The getter and the setter each compute their own index. A
	/// different element type at that index makes the getter's cast throw InvalidCastException.
	/// </summary>
	public TitleElement TitleItem
	{
		get
		{
			return (TitleElement)base.UpB[Module.za<int>(2810199474u)];
		}
		set
		{
			base.UpB[Module.ya<int>(2848183710u)] = value;
		}
	}

	public NoteElement NoteItem
	{
		get
		{
			return (NoteElement)base.UpB[Module.ya<int>(2414189848u)];
		}
		set
		{
			base.UpB[Module.aab<int>(1212584708u)] = value;
		}
	}

	public TextElement FirstText
	{
		get
		{
			return (TextElement)base.UpB[Module.zs<int>(797254663u)];
		}
		set
		{
			base.UpB[Module.aab<int>(3926266881u)] = value;
		}
	}

	public TextElement SecondText
	{
		get
		{
			return (TextElement)base.UpB[Module.za<int>(3796740744u)];
		}
		set
		{
			base.UpB[Module.aaa<int>(1483545085u)] = value;
		}
	}

	public ValueElement FirstValue
	{
		get
		{
			return (ValueElement)base.UpB[Module.ya<int>(293315377u)];
		}
		set
		{
			base.UpB[Module.ya<int>(293315377u)] = value;
		}
	}

	public ValueElement SecondValue
	{
		get
		{
			return (ValueElement)base.UpB[Module.ya<int>(3228959218u)];
		}
		set
		{
			base.UpB[Module.zs<int>(1740783596u)] = value;
		}
	}

	public ValueElement ThirdValue
	{
		get
		{
			return (ValueElement)base.UpB[Module.aab<int>(1844656396u)];
		}
		set
		{
			base.UpB[Module.zs<int>(56281570u)] = value;
		}
	}

	public ValueElement FourthValue
	{
		get
		{
			return (ValueElement)base.UpB[Module.za<int>(4201334815u)];
		}
		set
		{
			base.UpB[Module.aaa<int>(2877709210u)] = value;
		}
	}

	public PointElement FirstPoint
	{
		get
		{
			return (PointElement)base.UpB[Module.zs<int>(215429432u)];
		}
		set
		{
			base.UpB[Module.ya<int>(3609734726u)] = value;
		}
	}

	public PointElement SecondPoint
	{
		get
		{
			return (PointElement)base.UpB[Module.zs<int>(4268571210u)];
		}
		set
		{
			base.UpB[Module.za<int>(4053914376u)] = value;
		}
	}

	public PointElement ThirdPoint
	{
		get
		{
			return (PointElement)base.UpB[Module.zs<int>(1037011031u)];
		}
		set
		{
			base.UpB[Module.aaa<int>(1291668008u)] = value;
		}
	}

	public PointElement FourthPoint
	{
		get
		{
			return (PointElement)base.UpB[Module.aab<int>(3874829592u)];
		}
		set
		{
			base.UpB[Module.zs<int>(1581635734u)] = value;
		}
	}

	public List<ChildItem> Children
	{
		get
		{
			return this.children;
		}
	}

	/// <summary>
	/// Starts from twelve defaults (a title, a note, two texts, four values and four points), so
	/// every fixed slot exists even when the bytes held no matching chunk. Existing children then
	/// overwrite these defaults.
	/// </summary>
	public void BuildChildren()
	{
		List<BaseRecord> list = new List<BaseRecord>
		{
			new TitleElement(this),
			new NoteElement(this),
			new TextElement((fWb)Module.aab<int>(1212584708u), this),
			new TextElement((fWb)Module.za<int>(1155986461u), this),
			new ValueElement((RecordTypeId)Module.ya<int>(1545814783u), (fWb)Module.aaa<int>(530788013u), this),
			new ValueElement((RecordTypeId)Module.zs<int>(2434210411u), (fWb)Module.zs<int>(797254663u), this),
			new ValueElement((RecordTypeId)Module.aaa<int>(2113998338u), (fWb)Module.za<int>(3270585400u), this),
			new ValueElement((RecordTypeId)Module.za<int>(3302761095u), (fWb)Module.ya<int>(3392737795u), this),
			new PointElement((fWb)Module.ya<int>(2414189848u), (Bqb)Module.zs<int>(415916122u), this),
			new PointElement((fWb)Module.za<int>(3270585400u), (Bqb)Module.zs<int>(797254663u), this),
			new PointElement((fWb)Module.aab<int>(3926266881u), (Bqb)Module.za<int>(3270585400u), this),
			new PointElement((fWb)Module.zs<int>(797254663u), (Bqb)Module.za<int>(1155986461u), this)
		};
		// The slot is reset for each element and only updated on a match, so an element whose
		// subtype matches no branch goes after the fixed slots.
		int slot = Module.zs<int>(1459688400u);
		// Each existing child is reparented to this record through TWA before it is placed.
		foreach (BaseRecord current in base.UpB)
		{
			slot = -1;
			current.TWA = this;
			RecordTypeId typeId = current.esq;
			fWb elementType;
			// Dispatches on esq relative to a base id. Cases 0 to 2 cast to ValueElement and case
			// 4 casts to PointElement, so a child of another class carrying those ids throws on
			// the cast.
			switch ((int)typeId - Module.zs<int>(1675671629u))
			{
			case 0:
				elementType = ((ValueElement)current).evu;
				if ((int)elementType == Module.za<int>(3270585400u))
				{
					slot = Module.aab<int>(1844656396u);
				}
				else if ((int)elementType == Module.aaa<int>(1276547064u))
				{
					slot = Module.ya<int>(567654177u);
				}
				EntryRecord.PlaceInSlot(list, slot, current);
				break;
			case 1:
				elementType = ((ValueElement)current).evu;
				if ((int)elementType == Module.za<int>(3270585400u))
				{
					slot = Module.aaa<int>(503377002u);
				}
				else if ((int)elementType == Module.za<int>(1155986461u))
				{
					slot = Module.aab<int>(4140534050u);
				}
				EntryRecord.PlaceInSlot(list, slot, current);
				break;
			case 2:
				elementType = ((ValueElement)current).evu;
				if ((int)elementType == Module.aab<int>(1212584708u))
				{
					slot = Module.ya<int>(293315377u);
				}
				else if ((int)elementType == Module.aab<int>(3926266881u))
				{
					slot = Module.aab<int>(4140534050u);
				}
				EntryRecord.PlaceInSlot(list, slot, current);
				break;
			case 3:
				// Case 3 writes into one of two fixed slots chosen by subtype and has no
				// PlaceInSlot fallback.
				elementType = ((TextElement)current).cCC;
				if ((int)elementType == Module.ya<int>(2414189848u))
				{
					list[Module.za<int>(1155986461u)] = current;
				}
				else if ((int)elementType == Module.aaa<int>(1276547064u))
				{
					list[Module.aab<int>(1681826516u)] = current;
				}
				break;
			case 4:
			{
				PointElement point = (PointElement)current;
				// A point is placed only when cCC and ydB match the same listed pair. Any other
				// pair leaves slot at -1, and the point is appended.
				if ((int)point.cCC == Module.za<int>(3270585400u) && (int)point.ydB == Module.za<int>(3270585400u))
				{
					slot = Module.aaa<int>(4052585247u);
				}
				else if ((int)point.cCC == Module.aaa<int>(530788013u) && (int)point.ydB == Module.zs<int>(797254663u))
				{
					slot = Module.aab<int>(58728020u);
				}
				else if ((int)point.cCC == Module.za<int>(1155986461u) && (int)point.ydB == Module.aab<int>(1212584708u))
				{
					slot = Module.aab<int>(1833926577u);
				}
				else if ((int)point.cCC == Module.ya<int>(3392737795u) && (int)point.ydB == Module.ya<int>(3392737795u))
				{
					slot = Module.aab<int>(3874829592u);
				}
				EntryRecord.PlaceInSlot(list, slot, current);
				break;
			}
			// These two ids fill fixed slots with no subtype check, replacing the defaults there.
			case 10:
				list[Module.zs<int>(1459688400u)] = current;
				break;
			case 12:
				list[Module.aaa<int>(530788013u)] = current;
				break;
			default:
				list.Add(current);
				break;
			}
		}
		// UpB is cleared only after the loop, because the foreach enumerates it, and changing it
		// inside the loop would throw InvalidOperationException.
		base.UpB.Clear();
		base.UpB.AddRange(list);
		// FirstValue and SecondValue take Kind after the rebuild, so the value reaches whichever
		// elements now sit at their indexes, whether defaults or read ones.
		this.FirstValue.Wb = this.Kind;
		this.SecondValue.Wb = this.Kind;
	}

	/// <summary>
	/// An element whose subtype matched no slot (slot -1) goes after the fixed slots.
	/// </summary>
	private static void PlaceInSlot(List<BaseRecord> list, int slot, BaseRecord current)
	{
		if (slot < 0)
		{
			list.Add(current);
		}
		else
		{
			// Replacing rather than inserting keeps the twelve fixed positions stable; a slot
			// beyond the list's count throws ArgumentOutOfRangeException.
			list[slot] = current;
		}
	}

	/// <summary>
	/// titleItem and noteItem are created before reading because the reader parses into both and
	/// adds them to PHA. BuildChildren runs even when data is too short to read, and then it
	/// arranges the defaults plus whatever UpB already holds.
	/// </summary>
	public EntryRecord(string name, byte[] data, int offset, BaseRecord parent, RecordKind recordKind)
	{
		this.flagReader = new BitFlagReader();
		this.nameValue = new TextValue(Module.aaa<int>(2381480135u) != 0);
		this.labelValue = new TextValue(Module.ya<int>(2848183710u) != 0);
		this.children = new List<ChildItem>();
		base.uDB = parent;
		base.TkA = offset;
		this.recordKind = recordKind;
		base.Ue = (RecordTypeId)Module.za<int>(3733214332u);
		this.titleItem = new TitleElement(string.Empty, this);
		this.noteItem = new NoteElement(string.Empty, this);
		bool flag = data.Length > Module.aaa<int>(530788013u);
		if (flag)
		{
			this.__ndedba7762ec349c2d16e9199(data);
		}
		this.BuildChildren();
	}

	public override void __ndedba7762ec349c2d16e9199(byte[] b)
	{
		base.__ndedba7762ec349c2d16e9199(b);
		// KRA is read here as an Int32, and it bounds the chunk loop below.
		this.KRA = BitConverter.ToInt32(b, Module.aaa<int>(1276547064u));
		int val = BitConverter.ToInt16(b, Module.ya<int>(829622432u));
		// Each of two pairs of raw kind values is folded into a single value before the cast, so
		// kind holds the folded value instead of either raw one.
		bool flag = val == Module.ya<int>(3228959218u) || val == Module.za<int>(4145542960u);
		if (flag)
		{
			val = Module.aab<int>(1212584708u);
		}
		bool flag2 = val == Module.zs<int>(1037011031u) || val == Module.ya<int>(448846924u);
		if (flag2)
		{
			val = Module.aab<int>(1681826516u);
		}
		this.kind = (StepKind)val;
		this.group = (GroupCode)b[Module.aab<int>(2110360854u)];
		this.prefix = (PrefixCode)b[Module.zs<int>(4268571210u)];
		// category is derived from group instead of being read from its own byte. ComposeText then
		// rebuilds both strings from the codes just read.
		this.category = (GroupCode)ValueConverter.MapIndex((int)this.group);
		this.suffix = (PrefixCode)b[Module.zs<int>(1581635734u)];
		this.ComposeText();
		// Name and Label later read these holders through YQb.
		this.nameValue.eqm = BitConverter.ToUInt32(b, Module.aab<int>(3671292242u));
		this.labelValue.eqm = BitConverter.ToUInt32(b, Module.aab<int>(763696635u));
		this.WmA.eqo = BitConverter.ToInt32(b, Module.aaa<int>(619649359u));
		this.ZV.eqn = BitConverter.ToInt32(b, Module.ya<int>(2631186779u));
		this.NG.eqh = BitConverter.ToInt32(b, Module.aaa<int>(260475339u));
		this.heightValue.eqj = BitConverter.ToSingle(b, Module.aab<int>(1661472781u));
		this.widthValue.eqj = BitConverter.ToSingle(b, Module.aaa<int>(3672628529u));
		this.cqo = BitConverter.ToSingle(b, Module.aab<int>(396223502u));
		this.ratioValue.O3 = BitConverter.ToSingle(b, Module.aab<int>(822546034u));
		// The title item parses its own copy of a fixed-size slice of b, and it goes into PHA just
		// before the note item.
		this.titleItem.__ndedba7762ec349c2d16e9199(ByteSlice.Copy(b, Module.aab<int>(880289530u), Module.aaa<int>(503377002u)));
		this.PHA.Add(this.titleItem);
		this.noteItem.evv = b[Module.zs<int>(1020457831u)];
		this.PHA.Add(this.noteItem);
		this.flags = b[Module.zs<int>(2823825552u)];
		// Chunks start at one of two offsets, chosen by recordKind. Nothing is read when b ends at
		// or before that offset.
		int start = Module.za<int>(217090000u);
		bool flag3 = (int)this.recordKind == Module.zs<int>(809625391u);
		if (flag3)
		{
			start = Module.aaa<int>(3334237207u);
		}
		bool flag4 = b.Length > start;
		if (flag4)
		{
			int i = start;
			// The loop stops a fixed distance before KRA, so KRA from the header, not b.Length,
			// sets how far chunks are read.
			while (i < this.KRA - Module.za<int>(4145542960u))
			{
				// Each chunk header is an Int16 type followed by an Int32 length, read in that
				// order and stepped over.
				this.chunkType = (mf)BitConverter.ToInt16(b, i);
				i += Module.ya<int>(3392737795u);
				this.chunkLength = BitConverter.ToInt32(b, i);
				i += Module.aaa<int>(503377002u);
				// A length below the copy back-step ends the loop, which keeps the later advance
				// of chunkLength minus that step from going negative.
				bool flag6 = this.chunkLength < Module.zs<int>(56281570u);
				if (flag6)
				{
					break;
				}
				// A chunk that claims more bytes than remain is not copied; i jumps near the end
				// of b instead of reading past it.
				bool flag5 = this.chunkLength > b.Length - i + Module.aaa<int>(3139529253u);
				if (flag5)
				{
					i = b.Length - Module.za<int>(4145542960u);
				}
				else
				{
					// The copy starts a fixed step before i, so each child also receives its
					// header bytes. The advance below lands i exactly at the end of this copy: a
					// copy starting at 100 with chunkLength 40 leaves i at 140.
					byte[] array = ByteSlice.Copy(b, i - Module.zs<int>(56281570u), this.chunkLength);
					BaseRecord element;
					// Chunk types map to consecutive cases from a base id. Each child's offset is
					// TkA plus a position near i, so it is absolute within the whole input. An
					// unmatched type keeps its bytes in an UnknownElement named from a prefix and
					// gPA.RX.
					switch ((int)this.chunkType - Module.aaa<int>(1069549043u))
					{
					case 0:
						element = new ValueElement(string.Empty, (RecordTypeId)Module.za<int>(3302761095u), array, TkA + i - Module.za<int>(4145542960u), this);
						break;
					case 1:
						element = new ValueElement(string.Empty, (RecordTypeId)Module.ya<int>(2114722617u), array, TkA + i - Module.ya<int>(829622432u), this);
						break;
					case 2:
						element = new ValueElement(string.Empty, (RecordTypeId)Module.za<int>(394855617u), array, TkA + i - Module.za<int>(4145542960u), this);
						break;
					case 3:
						element = new ValueElement(string.Empty, (RecordTypeId)Module.ya<int>(1545814783u), array, TkA + i - Module.aab<int>(1844656396u), this);
						break;
					case 4:
						element = new ValueElement(string.Empty, (RecordTypeId)Module.aaa<int>(615851923u), array, TkA + i - Module.zs<int>(56281570u), this);
						break;
					case 5:
						element = new ValueElement(string.Empty, (RecordTypeId)Module.za<int>(3902420414u), array, TkA + i - Module.aaa<int>(3139529253u), this);
						break;
					case 6:
						element = new PointElement(string.Empty, array, TkA + i - Module.ya<int>(829622432u), this);
						break;
					case 7:
						element = new PointElement(string.Empty, array, TkA + i - Module.zs<int>(56281570u), this);
						break;
					case 8:
						element = new PointElement(string.Empty, array, TkA + i - Module.aaa<int>(3139529253u), this);
						break;
					case 9:
						element = new PointElement(string.Empty, array, TkA + i - Module.aaa<int>(3139529253u), this);
						break;
					case 10:
						element = new TextElement(string.Empty, array, TkA + i - Module.aaa<int>(3139529253u), this);
						break;
					case 11:
						element = new TextElement(string.Empty, array, TkA + i - Module.za<int>(4145542960u), this);
						break;
					default:
						element = new UnknownElement(Module.ya<string>(3981890288u) + gPA.RX(this.chunkType), array, TkA + i - Module.aaa<int>(3139529253u), this);
						break;
					}
					this.PHA.Add(element);
					i += this.chunkLength - Module.zs<int>(56281570u);
				}
			}
		}
	}

	/// <summary>
	/// Rebuilds prefixText from group and prefix, and suffixText from category and suffix. Both are
	/// assigned fresh on each call, so repeated calls never pile up text.
	/// </summary>
	public void ComposeText()
	{
		// Codes below a threshold have a leading part cut from their gPA.dcv name; higher codes
		// keep the full name.
		this.prefixText = (((int)this.group < Module.za<int>(3302761095u)) ? gPA.dcv(this.group).Substring(Module.zs<int>(415916122u)) : gPA.dcv(this.group));
		PrefixCode code = this.prefix;
		bool flag = (int)code != 0;
		// A zero code adds nothing. Otherwise a fixed-length piece of the gPA.UuA name is
		// appended.
		if (flag)
		{
			this.prefixText += gPA.UuA(this.prefix).Substring(Module.aab<int>(1875739950u), Module.aaa<int>(530788013u));
		}
		this.suffixText = (((int)this.category < Module.aaa<int>(2113998338u)) ? gPA.dcv(this.category).Substring(Module.za<int>(3270585400u)) : gPA.dcv(this.category));
		code = this.suffix;
		bool flag2 = (int)code != 0;
		if (flag2)
		{
			this.suffixText += gPA.UuA(this.suffix).Substring(Module.zs<int>(1459688400u), Module.za<int>(3270585400u));
		}
	}

	/// <summary>
	/// Adds the item to both PHA and children, so Children lists only items added here, not chunks
	/// read from bytes.
	/// </summary>
	public void AddChild(ChildItem B)
	{
		base.PHA.Add(B);
		this.children.Add(B);
	}
}
