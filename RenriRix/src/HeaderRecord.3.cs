/// <summary>
/// Holds the fields of one header record as properties. Several of them store a ZKB and convert its
/// double xjA to and from int. Construction sets owner, offset, kind EW.cgA and a name, and passes
/// data to the inherited ParseData only when it is longer than a threshold. ToText formats the kind
/// number, counts, indexes and scaled flag values into a string array and hands it to AX.knB.
/// TotalMeasure adds the oD parts of four ZKB fields.
/// </summary>
internal class HeaderRecord : po
{
	public double ScaleValue
	{
		get
		{
			return this.scaleValue.xjA;
		}
		set
		{
			// ScaleValue reads and writes xjA directly, without the int conversion used by the
			// measure properties.
			this.scaleValue.xjA = value;
		}
	}

	public int IndexA
	{
		get
		{
			return this.indexA;
		}
		set
		{
			this.indexA = value;
		}
	}

	public int IndexB
	{
		get
		{
			return this.indexB;
		}
		set
		{
			this.indexB = value;
		}
	}

	public int IndexC
	{
		get
		{
			return this.indexC;
		}
		set
		{
			this.indexC = value;
		}
	}

	public double Ratio
	{
		get
		{
			return this.ratio;
		}
		set
		{
			this.ratio = value;
		}
	}

	public int WidthCount
	{
		get
		{
			return this.widthCount;
		}
		set
		{
			this.widthCount = value;
		}
	}

	public int HeightCount
	{
		get
		{
			return this.heightCount;
		}
		set
		{
			this.heightCount = value;
		}
	}

	public int DepthCount
	{
		get
		{
			return this.depthCount;
		}
		set
		{
			this.depthCount = value;
		}
	}

	public int LayerCount
	{
		get
		{
			return this.layerCount;
		}
		set
		{
			this.layerCount = value;
		}
	}

	public int XMeasure
	{
		get
		{
			// The cast truncates toward zero, so a stored 2.9 reads back as 2 and -2.9 as -2. The
			// int setter only ever stores whole numbers.
			return (int)this.xMeasure.xjA;
		}
		set
		{
			this.xMeasure.xjA = (double)value;
		}
	}

	public int YMeasure
	{
		get
		{
			return (int)this.yMeasure.xjA;
		}
		set
		{
			this.yMeasure.xjA = (double)value;
		}
	}

	public int ZMeasure
	{
		get
		{
			return (int)this.zMeasure.xjA;
		}
		set
		{
			this.zMeasure.xjA = (double)value;
		}
	}

	public int FlagA
	{
		get
		{
			return this.flagA;
		}
		set
		{
			this.flagA = value;
		}
	}

	public int FlagB
	{
		get
		{
			return this.flagB;
		}
		set
		{
			this.flagB = value;
		}
	}

	public int WMeasure
	{
		get
		{
			return (int)this.wMeasure.xjA;
		}
		set
		{
			this.wMeasure.xjA = (double)value;
		}
	}

	public int FlagC
	{
		get
		{
			return this.flagC;
		}
		set
		{
			this.flagC = value;
		}
	}

	public int FlagD
	{
		get
		{
			return this.flagD;
		}
		set
		{
			this.flagD = value;
		}
	}

	public int FlagE
	{
		get
		{
			return this.flagE;
		}
		set
		{
			this.flagE = value;
		}
	}

	public int TMeasure
	{
		get
		{
			return (int)this.tMeasure.xjA;
		}
		set
		{
			this.tMeasure.xjA = (double)value;
		}
	}

	public int FlagF
	{
		get
		{
			return this.flagF;
		}
		set
		{
			this.flagF = value;
		}
	}

	public int FlagG
	{
		get
		{
			return this.flagG;
		}
		set
		{
			this.flagG = value;
		}
	}

	public int FlagH
	{
		get
		{
			return this.flagH;
		}
		set
		{
			this.flagH = value;
		}
	}

	public int FlagI
	{
		get
		{
			return this.flagI;
		}
		set
		{
			this.flagI = value;
		}
	}

	/// <summary>
	/// Entries has no setter, so its value comes only from construction.
	/// </summary>
	public Lr Entries
	{
		get
		{
			return this.entries;
		}
	}

	public int TotalMeasure
	{
		get
		{
			// The cast applies once to the whole sum, not to each part.
			return (int)(this.zMeasure.oD + this.wMeasure.oD + this.tMeasure.oD + this.scaleValue.oD);
		}
	}

	public HeaderRecord(string name, byte[] data, int offset, po owner)
	{
		this.Al = owner;
		this.MgA = offset;
		this.Initialize(name);
		if (data.Length > Module.aam<int>(3204878840u))
		{
			this.ParseData(data);
		}
	}

	public HeaderRecord()
	{
		// The field initializer runs first and sets Lr.dv, and only this constructor replaces it
		// with Lr.euv. A record built from data therefore keeps Lr.dv.
		this.entries = Lr.euv;
		this.Initialize(string.Empty);
	}

	private void Initialize(string name)
	{
		this.lG = EW.cgA;
		if (name != string.Empty)
		{
			this.cop = name;
		}
		else
		{
			this.cop = XG.Jo(this.lG);
		}
		// This type sets z6B.enr, where the other record types shown set z6B.ejw.
		this.cBA = z6B.enr;
	}

	public override string ToText()
	{
		// Slots are filled at constant indexes, and any slot left unassigned is still null when
		// the array reaches AX.knB.
		string[] array = new string[Module.aao<int>(571186675u)];
		// The kind is written as its enum number minus a fixed offset.
		array[Module.aal<int>(1965346585u)] = ((int)this.CC - Module.aal<int>(3210223748u)).ToString(Module.aao<string>(3011551219u));
		array[Module.aam<int>(3204878840u)] = this.widthCount.ToString(Module.aal<string>(1789703755u));
		array[Module.aam<int>(806625793u)] = this.layerCount.ToString(Module.aam<string>(2343080776u));
		array[Module.aap<int>(3145672894u)] = this.depthCount.ToString(Module.aap<string>(3490481086u));
		array[Module.aap<int>(2734984999u)] = this.heightCount.ToString(Module.aan<string>(2183975611u));
		array[Module.aap<int>(1066280628u)] = this.indexB.ToString(Module.aao<string>(1539927140u));
		// Some slots hold fixed strings rather than field values.
		array[Module.aao<int>(3962833538u)] = Module.aan<string>(3846769889u);
		// Flag and index values are divided by constants with integer division, which drops the
		// remainder, truncating toward zero, before formatting.
		array[Module.aao<int>(556941347u)] = (this.flagA / Module.aam<int>(3861524498u)).ToString(Module.aap<string>(3461359309u));
		array[Module.aam<int>(131871026u)] = (this.flagB / Module.aao<int>(2924434068u)).ToString(Module.aap<string>(3461359309u));
		array[Module.aao<int>(2574010541u)] = (this.flagC / Module.aam<int>(3861524498u)).ToString(Module.aam<string>(2949318321u));
		array[Module.aal<int>(1041948404u)] = (this.flagD / Module.aap<int>(4103231448u)).ToString(Module.aan<string>(634403322u));
		array[Module.aap<int>(625360736u)] = (this.flagE / Module.aam<int>(3861524498u)).ToString(Module.aao<string>(4278611739u));
		array[Module.aan<int>(913815246u)] = (this.flagF / Module.aal<int>(2611670849u)).ToString(Module.aal<string>(2582609876u));
		array[Module.aal<int>(3315320751u)] = (this.flagG / Module.aao<int>(2924434068u)).ToString(Module.aan<string>(634403322u));
		array[Module.aam<int>(213755161u)] = (this.flagH / Module.aao<int>(2924434068u)).ToString(Module.aap<string>(3461359309u));
		array[Module.aam<int>(1645148830u)] = Module.aap<string>(3461359309u);
		array[Module.aao<int>(482966273u)] = (this.flagI / Module.aan<int>(567778673u)).ToString(Module.aap<string>(3461359309u));
		array[Module.aan<int>(1163510084u)] = (this.indexA / Module.aal<int>(2611670849u)).ToString(Module.aan<string>(634403322u));
		array[Module.aap<int>(2404295080u)] = (this.indexC / Module.aap<int>(4103231448u)).ToString(Module.aap<string>(3461359309u));
		array[Module.aan<int>(1984510880u)] = Module.aap<string>(3461359309u);
		array[Module.aao<int>(532282989u)] = Module.aao<string>(4278611739u);
		return AX.knB(array);
	}

	private double ratio;

	private int widthCount;

	private int heightCount;

	private int depthCount;

	private int layerCount;

	private ZKB xMeasure;

	private ZKB yMeasure;

	private ZKB zMeasure;

	private ZKB wMeasure;

	private ZKB tMeasure;

	private ZKB scaleValue;

	private int flagA;

	private int flagB;

	private int flagC;

	private int flagD;

	private int flagE;

	private int flagF;

	private int flagG;

	private int flagH;

	private int flagI;

	private Lr entries = Lr.dv;

	private int indexA;

	private int indexB;

	private int indexC;
}
