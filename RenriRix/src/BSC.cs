/// <summary>
/// Holds a scenery object with six double fields and thirteen int fields that callers read and
/// write through plain properties, plus a kind fixed when the object is created. The constructor
/// links the object to its parent `dhd` and stores its position `c` in BJB first. It then hands the
/// bytes to the inherited Hf only when the buffer is longer than a Module1 threshold. Nothing in
/// this class assigns the backing fields except the setters, and eon is derived rather than stored.
/// </summary>
internal sealed class BSC : dhd
{
	/// <summary>
	/// Read once from Module1 when the object is constructed and cast to `mk`; Umb exposes it
	/// without a setter, so it cannot change afterwards.
	/// </summary>
	private readonly mk _kind = (mk)Module1.vq<int>(2270114292u);

	private double _angle;

	private double _scale;

	private double _lengthA;

	private double _lengthB;

	private double _lengthC;

	private double _offset;

	private int _setting1;

	private int _setting2;

	private int _setting3;

	private int _setting4;

	private int _setting5;

	private int _setting6;

	private int _setting7;

	private int _setting8;

	private int _setting9;

	private int _setting10;

	private int _setting11;

	private int _setting12;

	private int _setting13;

	public double eom
	{
		get
		{
			return this._angle;
		}
		set
		{
			this._angle = value;
		}
	}

	/// <summary>
	/// Summed on every read from K4A, fs and A8A, so it follows later changes to any of them: 1.5,
	/// 2.0 and 0.5 give 4.0.
	/// </summary>
	public double eon
	{
		get
		{
			return this.K4A + this.fs + this.A8A;
		}
	}

	public double tOb
	{
		get
		{
			return this._scale;
		}
		set
		{
			this._scale = value;
		}
	}

	public double K4A
	{
		get
		{
			return this._lengthA;
		}
		set
		{
			this._lengthA = value;
		}
	}

	public double fs
	{
		get
		{
			return this._lengthB;
		}
		set
		{
			this._lengthB = value;
		}
	}

	public double A8A
	{
		get
		{
			return this._lengthC;
		}
		set
		{
			this._lengthC = value;
		}
	}

	public double t2
	{
		get
		{
			return this._offset;
		}
		set
		{
			this._offset = value;
		}
	}

	public int RE
	{
		get
		{
			return this._setting1;
		}
		set
		{
			this._setting1 = value;
		}
	}

	public int mbA
	{
		get
		{
			return this._setting2;
		}
		set
		{
			this._setting2 = value;
		}
	}

	public int Nj
	{
		get
		{
			return this._setting3;
		}
		set
		{
			this._setting3 = value;
		}
	}

	public int sV
	{
		get
		{
			return this._setting4;
		}
		set
		{
			this._setting4 = value;
		}
	}

	public int FLA
	{
		get
		{
			return this._setting5;
		}
		set
		{
			this._setting5 = value;
		}
	}

	public int bX
	{
		get
		{
			return this._setting6;
		}
		set
		{
			this._setting6 = value;
		}
	}

	public int EaA
	{
		get
		{
			return this._setting7;
		}
		set
		{
			this._setting7 = value;
		}
	}

	public int wmB
	{
		get
		{
			return this._setting8;
		}
		set
		{
			this._setting8 = value;
		}
	}

	public int eoo
	{
		get
		{
			return this._setting9;
		}
		set
		{
			this._setting9 = value;
		}
	}

	public int hoA
	{
		get
		{
			return this._setting10;
		}
		set
		{
			this._setting10 = value;
		}
	}

	public int eop
	{
		get
		{
			return this._setting11;
		}
		set
		{
			this._setting11 = value;
		}
	}

	public int tm
	{
		get
		{
			return this._setting12;
		}
		set
		{
			this._setting12 = value;
		}
	}

	public int u2
	{
		get
		{
			return this._setting13;
		}
		set
		{
			this._setting13 = value;
		}
	}

	public mk Umb
	{
		get
		{
			return this._kind;
		}
	}

	public BSC(byte[] b, int c, dhd d)
	{
		// ZC and BJB are assigned before Hf is considered, so they are set even when parsing is
		// skipped.
		this.ZC = d;
		this.BJB = c;
		this.v5 = (SceneryObjectType)Module1.vl<int>(2076238465u);
		// A buffer at or below the Module1 threshold is not parsed, and the object keeps only its
		// parent, position and type.
		if (b.Length > Module1.vj<int>(3802713115u))
		{
			this.Hf(b);
		}
	}
}
