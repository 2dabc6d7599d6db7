/*
 * Parses a variable-length record from a byte buffer into this object, its child records and typed
 * lists that index those children. The constructor sets the parent, position and type, then calls
 * Hf when the buffer is long enough. Hf reads fixed header fields at Module1 offsets, builds a
 * `Hid` child and an `HEe` child from header slices, and chooses XbB and the scaled value from the
 * record id. Bytes after the header go to ReadSubrecords, which walks type/size-prefixed
 * subrecords and sends each to ReadLowerRecord or ReadUpperRecord by type. The walk and its
 * helpers share `_recordType` and `_recordSize`, which hold the values of the subrecord being
 * read.
 */
using System;
using System.Collections.Generic;
using NLog;

internal sealed class J7b : dhd
{
	private readonly NLog.Logger _logger = NLog.LogManager.GetLogger(Module1.vl<string>(2853724008u));

	/// <summary>
	/// Raw integer behind q5b; Hf either reads it from the buffer or sets it from a Module1
	/// constant, depending on the record id.
	/// </summary>
	private int _scaledValue = 0;

	private readonly GEe _identifier = new GEe(Module1.vq<int>(1137165157u) != 0);

	private short _recordId = 0;

	/// <summary>
	/// `_recordType` and `_recordSize` are set by ReadSubrecords for each subrecord and read by the
	/// helpers it calls, so afterwards they keep the last values read.
	/// </summary>
	private BNc _recordType;

	private int _recordSize = 0;

	private string _firstText;

	private string _secondText = string.Empty;

	private string _thirdText;

	private string _fourthText;

	private string _fifthText;

	private bool _isFlagSet = false;

	private W2A _kind;

	private double _floatValue = 0.0;

	private string _label = string.Empty;

	private int _firstCount = 0;

	private int _secondCount = 0;

	private int _thirdCount = 0;

	/// <summary>
	/// Only the subrecord walk fills these lists. Most children also go into onA, but `lab` entries
	/// are added to `_labRecords` alone.
	/// </summary>
	private readonly List<lab> _labRecords = new List<lab>();

	private readonly List<DnB> _dnbRecords = new List<DnB>();

	private readonly List<TBb> _tbbRecords = new List<TBb>();

	private readonly List<uac> _uacRecords = new List<uac>();

	private readonly List<DVd> _dvdRecords = new List<DVd>();

	private readonly List<B1B> _b1bRecords = new List<B1B>();

	private readonly List<ygA> _ygaRecords = new List<ygA>();

	private readonly List<pCc> _pccRecords = new List<pCc>();

	private readonly List<PWB> _pwbRecords = new List<PWB>();

	private readonly List<cUB> _cubRecords = new List<cUB>();

	private readonly List<le> _leRecords = new List<le>();

	private readonly List<HLD> _hldRecords = new List<HLD>();

	private readonly List<M6B> _m6bRecords = new List<M6B>();

	private f3b _mainRecord;

	private Hid _childRecord;

	private bool _firstFlag;

	private bool _secondFlag;

	private bool _thirdFlag;

	private bool _fourthFlag;

	public string K3
	{
		get
		{
			return this._firstText;
		}
		set
		{
			this._firstText = value;
		}
	}

	public string ef
	{
		get
		{
			return this._secondText;
		}
		set
		{
			this._secondText = value;
		}
	}

	public string bf
	{
		get
		{
			return this._thirdText;
		}
		set
		{
			this._thirdText = value;
		}
	}

	public string f
	{
		get
		{
			return this._fourthText;
		}
		set
		{
			this._fourthText = value;
		}
	}

	public string lKA
	{
		get
		{
			return this._fifthText;
		}
		set
		{
			this._fifthText = value;
		}
	}

	public bool a9d
	{
		get
		{
			return this._isFlagSet;
		}
		set
		{
			this._isFlagSet = value;
		}
	}

	public W2A XbB
	{
		get
		{
			return this._kind;
		}
		private set
		{
			this._kind = value;
		}
	}

	public double eoa
	{
		get
		{
			return this._floatValue;
		}
		set
		{
			this._floatValue = value;
		}
	}

	public string eoe
	{
		get
		{
			return this._label;
		}
		set
		{
			this._label = value;
		}
	}

	public int ndc
	{
		get
		{
			return this._firstCount;
		}
		private set
		{
			this._firstCount = value;
		}
	}

	public int OzB
	{
		get
		{
			return this._secondCount;
		}
		private set
		{
			this._secondCount = value;
		}
	}

	public int ssB
	{
		get
		{
			return this._thirdCount;
		}
		private set
		{
			this._thirdCount = value;
		}
	}

	/// <summary>
	/// The getters return the lists themselves, not copies, so a caller that changes them changes
	/// this object's state.
	/// </summary>
	public List<lab> mGB
	{
		get
		{
			return this._labRecords;
		}
	}

	public List<DnB> ltB
	{
		get
		{
			return this._dnbRecords;
		}
	}

	public List<TBb> Mbb
	{
		get
		{
			return this._tbbRecords;
		}
	}

	public List<uac> ihc
	{
		get
		{
			return this._uacRecords;
		}
	}

	public List<DVd> JVB
	{
		get
		{
			return this._dvdRecords;
		}
	}

	public List<B1B> vTB
	{
		get
		{
			return this._b1bRecords;
		}
	}

	public List<ygA> g3B
	{
		get
		{
			return this._ygaRecords;
		}
	}

	public List<pCc> eof
	{
		get
		{
			return this._pccRecords;
		}
	}

	public List<PWB> xbc
	{
		get
		{
			return this._pwbRecords;
		}
	}

	public List<cUB> YlA
	{
		get
		{
			return this._cubRecords;
		}
	}

	public List<le> Ns
	{
		get
		{
			return this._leRecords;
		}
	}

	public List<HLD> BLD
	{
		get
		{
			return this._hldRecords;
		}
	}

	public List<M6B> vdB
	{
		get
		{
			return this._m6bRecords;
		}
	}

	public string SB
	{
		get
		{
			return this._identifier.Mxb;
		}
	}

	/// <summary>
	/// Recomputed on each read: `_scaledValue` is divided by a Module1 divisor and rounded to a
	/// Module1 number of decimals with Math.Round, which rounds midpoints to even by default.
	/// </summary>
	public double q5b
	{
		get
		{
			return Math.Round((double)this._scaledValue / Module1.vj<double>(2416070710u), Module1.vj<int>(244369662u));
		}
	}

	public f3b eog
	{
		get
		{
			return this._mainRecord;
		}
		private set
		{
			this._mainRecord = value;
		}
	}

	public Hid TEb
	{
		get
		{
			return this._childRecord;
		}
		private set
		{
			this._childRecord = value;
		}
	}

	public bool HqD
	{
		get
		{
			return this._firstFlag;
		}
		set
		{
			this._firstFlag = value;
		}
	}

	public bool R4b
	{
		get
		{
			return this._secondFlag;
		}
		set
		{
			this._secondFlag = value;
		}
	}

	public bool bid
	{
		get
		{
			return this._thirdFlag;
		}
		set
		{
			this._thirdFlag = value;
		}
	}

	public bool nMb
	{
		get
		{
			return this._fourthFlag;
		}
		set
		{
			this._fourthFlag = value;
		}
	}

	public J7b(byte[] b, int c, dhd d)
	{
		this.ZC = d;
		this.BJB = c;
		this.v5 = (SceneryObjectType)Module1.vk<int>(367637313u);
		if (b.Length > Module1.vj<int>(3802713115u))
		{
			this.Hf(b);
		}
	}

	public override void Hf(byte[] b)
	{
		// The base class parses first, then the fields below are read at fixed offsets;
		// BitConverter throws if the buffer is too short for any of them.
		base.Hf(b);
		this._recordId = System.BitConverter.ToInt16(b, Module1.vo<int>(56785631u));
		// kBc holds a size read from the header, and the subrecord loop bounds itself by this
		// value, not by b.Length.
		this.kBc = System.BitConverter.ToInt32(b, Module1.vk<int>(63158361u));
		this.ndc = (int)b[Module1.vq<int>(1120099462u)];
		this.ssB = (int)b[Module1.vl<int>(4238171532u)];
		this.OzB = (int)b[Module1.vo<int>(462801927u)];
		this.a9d = pFB.Rz((int)b[Module1.vo<int>(2122942482u)], Module1.vo<int>(1520645657u));
		this.Ph.QNA = System.BitConverter.ToInt32(b, Module1.vo<int>(2572985986u));
		this.gj.QNA = System.BitConverter.ToInt32(b, Module1.vq<int>(361748524u));
		this.iB.QNA = System.BitConverter.ToInt32(b, Module1.vk<int>(3260187357u));
		// The `Hid` child is placed at BJB plus a Module1 constant and joins onA.
		// AttachNamedObject later scans onA for `Hid` children, so this one always takes part.
		this.TEb = new Hid(m7.Rz(b, Module1.vk<int>(367637313u), Module1.vj<int>(1319228604u)), this.BJB + Module1.vq<int>(2787058714u), this);
		base.onA.Add(this.TEb);
		this.eoa = (double)System.BitConverter.ToSingle(b, Module1.vj<int>(1120893781u));
		this._identifier.QNA = System.BitConverter.ToUInt32(b, Module1.vk<int>(3546181785u));
		HEe extraRecord = new HEe(m7.Rz(b, Module1.vq<int>(2168963515u), Module1.vo<int>(948920802u)), this.BJB + Module1.vk<int>(1138995878u), this);
		base.onA.Add(extraRecord);
		// offset starts at the end of the fixed header. For the one record id matching the Module1
		// constant, an int32 scaled value is read there and offset moves past it. Every other id
		// gets a fixed kind and a constant scaled value.
		int offset = Module1.vo<int>(2182873364u);
		if ((int)this._recordId != Module1.vk<int>(2041180728u))
		{
			this.XbB = (W2A)Module1.vo<int>(216990789u);
			this._scaledValue = Module1.vq<int>(851749449u);
		}
		else
		{
			this.XbB = (W2A)Module1.vj<int>(244369662u);
			this._scaledValue = System.BitConverter.ToInt32(b, Module1.vo<int>(2182873364u));
			offset = Module1.vl<int>(2307460581u);
		}
		// When the header ends exactly at the buffer end there are no subrecords to walk.
		if (offset != b.Length)
		{
			this.ReadSubrecords(b, offset);
		}
	}

	private void ReadSubrecords(byte[] b, int c)
	{
		// c is the offset of the next subrecord header. The loop stops a Module1 margin before
		// kBc, so data beyond kBc is never examined.
		while (c < this.kBc - Module1.vl<int>(2076238465u))
		{
			this._recordType = (BNc)System.BitConverter.ToInt16(b, c);
			this._recordSize = System.BitConverter.ToInt32(b, c + Module1.vo<int>(703109664u));
			// After this step c points at the payload, which is why the handlers subtract Module1
			// constants from c to slice from the subrecord header.
			c += Module1.vo<int>(852308020u);
			// A zero type ends the walk at once, with an Info log entry, and leaves the remaining
			// bytes unread.
			if ((int)this._recordType == 0)
			{
				this._logger.Info(Module1.vj<string>(4013839546u));
				return;
			}
			int type = (int)this._recordType;
			// Types up to the Module1 threshold go to the lower handler and larger ones to the
			// upper handler. A type that neither handler's switch matches is skipped without
			// error.
			if (type <= Module1.vk<int>(1254610102u))
			{
				this.ReadLowerRecord(b, c, type);
			}
			else
			{
				this.ReadUpperRecord(b, c, type);
			}
			// A size below the header length would give a net step smaller than the header,
			// possibly zero or negative, so the walk could repeat or move backwards. The check
			// runs after the handler, so it sees any size the handler enlarged.
			if (this._recordSize < Module1.vo<int>(852308020u))
			{
				throw new System.IO.InvalidDataException("Subrecord size is smaller than its header.");
			}
			// c already moved past the header, so adding the size minus the header length moves c
			// by the full size from the header start: a size of 40 advances c by 40.
			c += this._recordSize - Module1.vo<int>(852308020u);
		}
	}

	private void ReadLowerRecord(byte[] b, int c, int type)
	{
		if (type == Module1.vl<int>(4197708447u))
		{
			this.AddNamedRecord(b, c);
			return;
		}
		// Cases are offsets from a Module1 base type. Offsets 2 to 7 and above 12 match no case
		// and are ignored.
		switch (type - Module1.vj<int>(2231844910u))
		{
		case 0:
			uac uacRecord = new uac(m7.Rz(b, c - Module1.vk<int>(2683491421u), this._recordSize), this.BJB + c - Module1.vj<int>(2989436426u), this);
			base.onA.Add(uacRecord);
			this.ihc.Add(uacRecord);
			break;
		case 1:
			TBb tbbRecord = new TBb(m7.Rz(b, c - Module1.vl<int>(2076238465u), this._recordSize), this.BJB + c - Module1.vj<int>(2989436426u), this);
			base.onA.Add(tbbRecord);
			this.Mbb.Add(tbbRecord);
			break;
		case 8:
			// Decodes the payload, the size minus the header length, as text with tTb.dbw and
			// stores it in eoe; no child record is created.
			this.eoe = tTb.dbw(b, c, this._recordSize - Module1.vo<int>(852308020u));
			break;
		case 9:
			// `ROb`, `uZA` and `vcc` act as containers. The container itself joins onA, while its
			// own onA children are copied into the typed list. The foreach casts each child, so a
			// child of another type throws InvalidCastException.
			ROb robRecord = new ROb(m7.Rz(b, c - Module1.vo<int>(852308020u), this._recordSize), this.BJB + c - Module1.vq<int>(1120099462u), this);
			base.onA.Add(robRecord);
			foreach (pCc item in robRecord.onA)
			{
				this.eof.Add(item);
			}
			break;
		case 10:
			uZA uzaRecord = new uZA(m7.Rz(b, c - Module1.vl<int>(2076238465u), this._recordSize), this.BJB + c - Module1.vj<int>(2989436426u), this);
			base.onA.Add(uzaRecord);
			foreach (cUB item in uzaRecord.onA)
			{
				this.YlA.Add(item);
			}
			break;
		case 11:
			this.AddLaRecord(b, c);
			break;
		case 12:
			vcc vccRecord = new vcc(m7.Rz(b, c - Module1.vo<int>(852308020u), this._recordSize), this.BJB + c - Module1.vo<int>(852308020u), this);
			base.onA.Add(vccRecord);
			foreach (PWB item in vccRecord.onA)
			{
				this.xbc.Add(item);
			}
			break;
		}
	}

	private void ReadUpperRecord(byte[] b, int c, int type)
	{
		if (type == Module1.vj<int>(3753215512u))
		{
			DnB dnbRecord = new DnB(m7.Rz(b, c - Module1.vq<int>(1120099462u), this._recordSize), this.BJB + c - Module1.vj<int>(2989436426u), this);
			base.onA.Add(dnbRecord);
			this.ltB.Add(dnbRecord);
			return;
		}
		// Case numbers are offsets from a second Module1 base type.
		switch (type - Module1.vj<int>(2705511813u))
		{
		case 0:
			// This type is rejected with an exception carrying a Module1 message, and the
			// exception propagates out of Hf.
			throw new Exception(Module1.vk<string>(2181553753u));
		case 3:
			// `f3b` also takes XbB, which Hf set from the record id before the walk began. A later
			// subrecord of this type replaces eog, though every one stays in onA.
			this.eog = new f3b(m7.Rz(b, c - Module1.vl<int>(2076238465u), this._recordSize), this.XbB, this.BJB + c - Module1.vk<int>(2683491421u), this);
			base.onA.Add(this.eog);
			break;
		case 7:
			// The byte at the computed trailer position must equal one of two Module1 values, or
			// parsing stops with an exception. The int32 after it is added to `_recordSize`, so
			// both the `B1B` slice and the later step in ReadSubrecords cover the extra bytes.
			int trailer = c + this._recordSize - Module1.vl<int>(2076238465u);
			if (b[trailer] != Module1.vq<int>(2168963515u) && b[trailer] != Module1.vo<int>(3866240581u))
			{
				throw new Exception(Module1.vj<string>(3389960736u));
			}
			this._recordSize += System.BitConverter.ToInt32(b, trailer + Module1.vo<int>(703109664u));
			B1B b1bRecord = new B1B(m7.Rz(b, c - Module1.vl<int>(2076238465u), this._recordSize), this.BJB + c - Module1.vj<int>(2989436426u), this);
			base.onA.Add(b1bRecord);
			this.vTB.Add(b1bRecord);
			break;
		case 10:
			M6B m6bRecord = new M6B(m7.Rz(b, c - Module1.vl<int>(2076238465u), this._recordSize), this.BJB + c - Module1.vj<int>(2989436426u), this);
			base.onA.Add(m6bRecord);
			this.vdB.Add(m6bRecord);
			break;
		case 13:
			uZA uzaRecord = new uZA(m7.Rz(b, c - Module1.vl<int>(2076238465u), this._recordSize), this.BJB + c - Module1.vq<int>(1120099462u), this);
			base.onA.Add(uzaRecord);
			foreach (cUB item in uzaRecord.onA)
			{
				this.YlA.Add(item);
			}
			break;
		case 14:
			this.AddNamedRecord(b, c);
			break;
		case 16:
			this.AddLaRecord(b, c);
			break;
		// These offsets are accepted and ignored, and they also keep those types out of the
		// default branch.
		case 1:
		case 2:
		case 4:
		case 5:
		case 6:
		case 8:
		case 9:
		case 11:
		case 12:
		case 15:
			break;
		default:
			// Only unmatched offsets reach this test, so the type that attaches a named object
			// must fall outside the listed cases.
			if (type == Module1.vj<int>(2667700528u))
			{
				this.AttachNamedObject(b, c);
			}
			break;
		}
	}

	/// <summary>
	/// Adds the record to mGB only, not to onA. It passes `_recordType` on, so the lower and upper
	/// handlers both forward the type they matched.
	/// </summary>
	private void AddNamedRecord(byte[] b, int c)
	{
		this.mGB.Add(new lab(m7.Rz(b, c - Module1.vq<int>(1120099462u), this._recordSize), this.BJB + c - Module1.vk<int>(2683491421u), this, this._recordType));
	}

	/// <summary>
	/// `la` is a container: it joins onA, and its `le` children are copied into Ns.
	/// </summary>
	private void AddLaRecord(byte[] b, int c)
	{
		la laRecord = new la(m7.Rz(b, c - Module1.vq<int>(1120099462u), this._recordSize), this.BJB + c - Module1.vl<int>(2076238465u), this, this._recordType);
		base.onA.Add(laRecord);
		foreach (le item in laRecord.onA)
		{
			this.Ns.Add(item);
		}
	}

	/// <summary>
	/// Reads its own int16 size at s instead of using `_recordSize`. It builds one `gxd` and adds
	/// that same instance to every `Hid` in onA, including TEb from Hf, setting Gad on each.
	/// </summary>
	private void AttachNamedObject(byte[] b, int s)
	{
		int size = System.BitConverter.ToInt16(b, s);
		gxd namedObject = new gxd((SceneryObjectType)Module1.vl<int>(1394128511u), m7.Rz(b, s + Module1.vo<int>(948920802u), size), this.BJB + s + Module1.vq<int>(2270114292u), this);
		foreach (dhd item in this.onA)
		{
			Hid hid = item as Hid;
			if (hid != null)
			{
				hid.Gad = (Module1.vq<int>(460808815u) != 0);
				hid.onA.Add(namedObject);
			}
		}
	}
}
