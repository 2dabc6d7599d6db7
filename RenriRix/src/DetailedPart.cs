/*
 * Decodes a detailed scenery record into names, codes, enum attributes and measurements. Load
 * reads single bytes for kind and flag, and a 16-bit flag word whose bits set mode, shape, tier
 * and enabled state. It splits packed 32-bit words into name numbers and codes. The tier it
 * settles on decides whether weight or margin is read from the buffer, so the kind check must run
 * before that read.
 */
using System;

internal sealed class DetailedPart : SceneryObject
{
	/// <summary>
	/// Each encoder's constructor flag is a Module1 value tested against zero; the Text properties
	/// below return what the encoders produce from the codes Load assigns.
	/// </summary>
	private readonly CodeEncoder label = new CodeEncoder(Module1.ws<int>(3943356771u) != 0);

	private readonly IdCode thirdName = new IdCode();

	private readonly CodeEncoder code = new CodeEncoder(Module1.xa<int>(3702629010u) != 0);

	private readonly CodeEncoder description = new CodeEncoder(Module1.xf<int>(2291145673u) != 0);

	private readonly IdCode title = new IdCode();

	private readonly CodeEncoder extraCode = new CodeEncoder(Module1.wr<int>(4136959822u) != 0);

	private double size;

	private double weight;

	private ScaledValue start;

	private ScaledValue end;

	private Kind2 kind;

	private Category2 category;

	private bool isEnabled;

	private Priority mode;

	private Category2 group;

	private float radius;

	private Shape3 shape;

	private float range;

	private Tier tier;

	private float margin;

	private Flag flag;

	private double Size
	{
		get{ return size; }
		set{ size = value;  }
	}

	private double Weight
	{
		get{ return weight; }
		set{ weight = value;  }
	}

	public Kind2 Kind
	{
		get{ return kind; }
		set{ kind = value;  }
	}

	public Category2 Category
	{
		get{ return category; }
		set{ category = value;  }
	}

	public string ThirdName
	{
		get
		{
			return thirdName.Text;
		}
	}

	public string Label
	{
		get
		{
			return label.Text;
		}
	}

	public bool IsEnabled
	{
		get{ return isEnabled; }
		set{ isEnabled = value;  }
	}

	public Priority Mode
	{
		get{ return mode; }
		set{ mode = value;  }
	}

	public Category2 Group
	{
		get{ return group; }
		set{ group = value;  }
	}

	public string Title
	{
		get
		{
			return title.Text;
		}
	}

	public string Description
	{
		get
		{
			return description.Text;
		}
	}

	public float Radius
	{
		get{ return radius; }
		set{ radius = value;  }
	}

	public Shape3 Shape
	{
		get{ return shape; }
		set{ shape = value;  }
	}

	public float Range
	{
		get{ return range; }
		set{ range = value;  }
	}

	public Tier Tier
	{
		get{ return tier; }
		set{ tier = value;  }
	}

	public float Margin
	{
		get{ return margin; }
		set{ margin = value;  }
	}

	public Flag Flag
	{
		get{ return flag; }
		set{ flag = value;  }
	}

	public double Start
	{
		get
		{
			return start.Value;
		}
	}

	public double End
	{
		get
		{
			return end.Value;
		}
	}

	public string Code
	{
		get
		{
			return code.Text;
		}
	}

	/// <summary>
	/// Unlike its siblings, this takes the type from the caller, so one class serves several object
	/// types.
	/// </summary>
	public DetailedPart(SceneryObjectType type, byte[] data, int position, SceneryObject parent)
	{
		Parent = parent;
		index = position;
		objectType = type;
		if (data.Length > Module1.wr<int>(3293658459u))
		{
			Load(data);
		}
	}

	public override void Load(byte[] data)
	{
		base.Load(data);
		// Kind and Flag each take one raw byte, and any byte value is cast, even one that no enum
		// member names.
		Kind = (Kind2)data[Module1.xf<int>(887652438u)];
		Flag = (Flag)data[Module1.ws<int>(3943356771u)];
		ushort flagWord = BitConverter.ToUInt16(data, Module1.wr<int>(916024996u));
		bool firstModeBit = BitFlags.TestBit(flagWord, Module1.wp<int>(3761960705u));
		bool secondModeBit = BitFlags.TestBit(flagWord, Module1.wr<int>(3293658459u));
		// Mode comes from two flag-word bits, tested in order; first set with second clear wins
		// immediately.
		if (firstModeBit && !secondModeBit)
		{
			Mode = (Priority)Module1.wp<int>(3761960705u);
		}
		else if ((firstModeBit ? 1 : 0) == Module1.xa<int>(3702629010u) & secondModeBit)
		{
			Mode = (Priority)Module1.xa<int>(2025745891u);
		}
		else if (firstModeBit)
		{
			Mode = (Priority)Module1.xf<int>(3254970360u);
		}
		else
		{
			Mode = (Priority)Module1.ws<int>(2398735737u);
		}
		Shape = (Shape3)(BitFlags.TestBit(flagWord, Module1.xa<int>(2592648602u)) ? Module1.wr<int>(3293658459u) : Module1.xf<int>(887652438u));
		Tier = (Tier)(BitFlags.TestBit(flagWord, Module1.wr<int>(3907391299u)) ? Module1.xa<int>(2025745891u) : Module1.xa<int>(3702629010u));
		// Kinds in this list force a fixed tier regardless of the flag bit, and that tier in turn
		// steers the Weight/Margin choice below.
		if ((int)Kind == Module1.xa<int>(2194525241u) || (int)Kind == Module1.xf<int>(2534603165u) || (int)Kind == Module1.wp<int>(3793483835u) || (int)Kind == Module1.xa<int>(1313888844u) || (int)Kind == Module1.wp<int>(2748371782u) || (int)Kind == Module1.ws<int>(3697607618u) || (int)Kind == Module1.wp<int>(3000556822u))
		{
			Tier = (Tier)Module1.wp<int>(3761960705u);
		}
		IsEnabled = BitFlags.TestBit(flagWord, Module1.wr<int>(452237614u));
		// Category is the BitOps.RotateBits result for this 32-bit word with two Module1
		// arguments.
		Category = (Category2)(int)BitOps.RotateBits(BitConverter.ToInt32(data, Module1.ws<int>(1607521439u)), Module1.xa<int>(3702629010u), Module1.wp<int>(1841256002u));
		label.Code = BitConverter.ToUInt32(data, Module1.xa<int>(288298111u));
		// One word carries two values: thirdName's number and code's value come from separate
		// RotateBits calls on it.
		uint packedWord = BitConverter.ToUInt32(data, Module1.xf<int>(1570778478u));
		thirdName.Number = (int)BitOps.RotateBits(packedWord, Module1.wr<int>(4136959822u), Module1.xa<int>(1002159410u));
		code.Code = BitOps.RotateBits(packedWord, Module1.wp<int>(768478631u), Module1.xa<int>(1218588788u));
		Group = (Category2)(int)BitOps.RotateBits(BitConverter.ToInt32(data, Module1.xa<int>(95693747u)), Module1.ws<int>(458507554u), Module1.ws<int>(1607521439u));
		description.Code = BitConverter.ToUInt32(data, Module1.xf<int>(532471481u));
		// The variable is reused for the second packed word, which title and extraCode share the
		// same way.
		packedWord = BitConverter.ToUInt32(data, Module1.wp<int>(208447598u));
		title.Number = (int)BitOps.RotateBits(packedWord, Module1.xa<int>(3702629010u), Module1.ws<int>(3697607618u));
		extraCode.Code = BitOps.RotateBits(packedWord, Module1.ws<int>(948633608u), Module1.wr<int>(3670847272u));
		Radius = BitConverter.ToSingle(data, Module1.ws<int>(2783672617u));
		Size = BitConverter.ToSingle(data, Module1.ws<int>(439603773u));
		Range = BitConverter.ToSingle(data, Module1.wr<int>(1505343572u));
		// A zero tier reads Weight and fixes Margin to a Module1 constant; any other tier reads
		// Margin and fixes Weight, so only one of the two comes from the buffer.
		if (Tier == 0)
		{
			Weight = BitConverter.ToSingle(data, Module1.wr<int>(342387365u));
			Margin = Module1.xa<float>(3702629010u);
		}
		else
		{
			Margin = BitConverter.ToSingle(data, Module1.ws<int>(1352474269u));
			Weight = Module1.wr<double>(1299026729u);
		}
		start.Value = BitConverter.ToSingle(data, Module1.xf<int>(1768654908u));
		end.Value = BitConverter.ToSingle(data, Module1.xf<int>(3833598247u));
	}
}
