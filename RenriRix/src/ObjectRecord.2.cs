using System;

internal class ObjectRecord : RecordBase
{
	private readonly NameSlot leadSlot;
	private readonly NameSlot prefixSlot;
	private readonly LabelSlot suffixSlot;
	private readonly FlagSet flags;
	private bool isSelected;
	private double timer;
	private PayloadRecord body;
	private TrailerRecord footer;
	private DoubleSlot ratioSlot;
	private bool isActive;
	private ScalarSlot heightSlot;
	private string directory;
	private string name;
	private EntryKind kind;
	private double elevation;
	private string label;
	private bool isDirty;
	private bool isLoaded;
	public string Label
	{
		get
		{
			return this.label;
		}
		set
		{
			this.label = TextSanitizer.cpb(value);
		}
	}
	public string Directory
	{
		get
		{
			return this.directory;
		}
		set
		{
			this.directory = TextSanitizer.cpb(value);
		}
	}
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
	public string Name
	{
		get
		{
			return this.name;
		}
		set
		{
			this.name = TextSanitizer.cpb(value);
		}
	}
	public EntryKind Kind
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
	public string Start
	{
		get
		{
			return this.Tr.KTA;
		}
		set
		{
			this.Tr.KTA = value;
		}
	}
	public string End
	{
		get
		{
			return this.ur.KTA;
		}
		set
		{
			this.ur.KTA = value;
		}
	}
	public double Offset
	{
		get
		{
			return this.UP.KTA;
		}
		set
		{
			this.UP.KTA = value;
		}
	}
	public double Ratio
	{
		get
		{
			return this.ratioSlot.DqD;
		}
		set
		{
			this.ratioSlot.DqD = value;
		}
	}
	public double Depth
	{
		get
		{
			return this.ke;
		}
		set
		{
			this.ke = value;
		}
	}
	public double Timer
	{
		get
		{
			return this.timer / 0.001;
		}
		set
		{
			this.timer = value * 0.001;
		}
	}
	public double Height
	{
		get
		{
			return this.heightSlot.KTA;
		}
		set
		{
			this.heightSlot.KTA = value;
		}
	}
	public string Prefix
	{
		get
		{
			return this.prefixSlot.EdA;
		}
		set
		{
			this.prefixSlot.EdA = TextSanitizer.cpb(value);
		}
	}
	public string Suffix
	{
		get
		{
			return this.suffixSlot.EdA;
		}
		set
		{
			this.suffixSlot.EdA = TextSanitizer.cpb(value);
		}
	}
	public string Lead
	{
		get
		{
			return this.leadSlot.EdA;
		}
		set
		{
			this.leadSlot.EdA = TextSanitizer.cpb(value);
		}
	}
	public PayloadRecord Body
	{
		get
		{
			return this.body;
		}
		set
		{
			this.body = value;
		}
	}
	public TrailerRecord Footer
	{
		get
		{
			return this.footer;
		}
		set
		{
            footer = value;
        }
	}
	public bool IsFlagged
	{
		get
		{
			return this.flags.TJB;
		}
		set
		{
			this.flags.TJB = value;
		}
	}
	public bool IsSolid
	{
		get
		{
			return this.flags.V2A;
		}
		set
		{
			this.flags.V2A = value;
		}
	}
	public bool IsMarked
	{
		get
		{
			return this.flags.ZMB;
		}
		set
		{
			this.flags.ZMB = value;
		}
	}
	public bool IsAnimated
	{
		get
		{
			return this.flags.ZJA;
		}
		set
		{
			this.flags.ZJA = value;
		}
	}
	public bool IsMirrored
	{
		get
		{
			return this.flags.e0B;
		}
		set
		{
			this.flags.e0B = value;
		}
	}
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
	public double Elevation
	{
		get
		{
			return this.elevation;
		}
		set
		{
			this.elevation = value;
		}
	}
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
        public string Caption
        {
            get
            {
                return ((kind == EntryKind.GQ) ? string.Format("Camera {0}, Subcamera {1}", this.Prefix, this.Lead) : string.Format("View {0}: {1}", this.Suffix, this.Prefix));
            }
        }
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
	public ObjectRecord(string nameIn, RecordType buts, byte[] bData, int offset, RecordBase parent)
	{
		this.leadSlot = new NameSlot(false);
		this.prefixSlot = new NameSlot(true);
		this.suffixSlot = new LabelSlot();
		this.flags = new FlagSet();
		this.timer = 8389120.0;
		this.uXb = parent;
		this.Se = offset;
		this.yQ = buts;
		this.kind = ( yQ == RecordType.LVLCAM ? EntryKind.GQ : EntryKind.i4A);
		this.label = ((nameIn != string.Empty) ? nameIn : DefaultLabels.DqC(this.yQ));
		this.dDb = false;
		if (bData.Length > 0)
		{
			this.Parse(bData);
		}
	}
	public override void Parse(byte[] bData)
	{
		base.Parse(bData);
		this.Kind = (EntryKind)bData[10];
		if (kind == EntryKind.GQ)
		{
			yQ = RecordType.e0;
		}
		this.flags.qp = bData[3];
		this.ur.qp = BitConverter.ToInt32(bData, 4);
		this.Tr.qp = BitConverter.ToInt32(bData, 8);
		this.UP.qp = BitConverter.ToInt32(bData, 16);
		this.timer = (double)BitConverter.ToInt32(bData, 20);
		this.heightSlot.qp = BitConverter.ToSingle(bData, 24);
		this.ratioSlot.qp = BitConverter.ToSingle(bData, 28);
		this.prefixSlot.qp = BitConverter.ToUInt32(bData, 32);
		uint num = BitConverter.ToUInt32(bData, 36);
		this.suffixSlot.qp = (int)BitMask.UsA(num, 0, 11);
		this.leadSlot.qp = BitMask.UsA(num, 11, 21);
		if (bData.Length > 60)
		{
			this.ReadSections(bData, 40);
		}
	}
	private int ReadSections(byte[] bData, int jumpOffset)
	{
		do
		{
			int num = (int)BitConverter.ToInt16(bData, jumpOffset);
			jumpOffset += 2;
			int num2 = BitConverter.ToInt32(bData, jumpOffset);
			jumpOffset += 4;
                switch (num)
                {
                    case 9293:
                        jumpOffset += 12;
                        this.ke = BitConverter.ToSingle(bData, jumpOffset);
                        jumpOffset += 8;
                        this.elevation = BitConverter.ToSingle(bData, jumpOffset);
                        jumpOffset += 8;
                        break;
                    case 9294:
                        this.body = new PayloadRecord("FlightDataFile", ByteSlicer.OG(bData, jumpOffset - 6, num2), this.Se + jumpOffset - 10, this);
                        jumpOffset += num2 - 6;
                        break;
                    case 9295:
                        this.footer = new TrailerRecord("RealismSettings", ByteSlicer.OG(bData, jumpOffset - 6, num2), this.Se + jumpOffset - 6, this);
                        jumpOffset += num2 - 6;
                        break;
                    case 9298:
                        this.name = StringReader.bMC(bData, jumpOffset, num2 - 10);
                        jumpOffset += num2 - 6;
                        break;
                    case 9296:
                        break;
                    case 9297:
                        break;
                    default:
                        if (num == 9290)
                        {
                            jumpOffset += num2 - 6;
                        }
                        break;
                }
            }
			while (jumpOffset < bData.Length - 2);
			label = prefixSlot.EdA + "---" + Name;
			if (kind == EntryKind.FLIGHT)
			{
				string text = TextSplitter.OrA(this.name, "---", 3);
				int length = text.Length;
				if (length == 15)
				{
					text = "_" + text;
				}
				else if (length == 23)
				{
					if (text[2] == ':' || text[2] == '/' || text[5] == ':')
					{
						text = "0" + text;
					}
				}
				directory = leadSlot.EdA + text;
			}
			return jumpOffset;
		}
}
