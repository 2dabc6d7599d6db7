/// <summary>
/// Parses a byte buffer into typed record lists. ReadSections walks sections up to header.A2b and
/// sends two section types to ReadIndexedSection and the rest to ReadSubsections. ReadSubsections
/// reads each subsection header and lets ReadSubsection pick a per-type reader. Each reader slices
/// bytes through ReadBytes, adds a new object to a list and returns the offset where the next
/// record starts. LinkNameEntries and MarkSceneryObjects run only after every section is read,
/// because they scan lists that any section may still be filling. Kd drops the lists and the buffer
/// when called with true.
/// </summary>
internal class H8D : eLc {
	private readonly System.IO.FileInfo sourceFile;

	private byte[] fileData;

	private Sy header;

	private bool sectionCheck;

	/// <summary>
	/// Replaced, not appended, by each ReadNameList call, so LinkNameEntries sees only the list
	/// from the last name-list subsection read.
	/// </summary>
	private System.Collections.Generic.List<uBA> nameEntries = new System.Collections.Generic.List<uBA>();

	private readonly System.Collections.Generic.List<LcB> sections = new System.Collections.Generic.List<LcB>();

	public System.Collections.Generic.List<jc> cxj = new System.Collections.Generic.List<jc>();

	public System.Collections.Generic.List<BVA> cxk = new System.Collections.Generic.List<BVA>();

	public System.Collections.Generic.List<a7b> EHA = new System.Collections.Generic.List<a7b>();

	public System.Collections.Generic.List<aAd> nO = new System.Collections.Generic.List<aAd>();

	public System.Collections.Generic.List<U6B> cxl = new System.Collections.Generic.List<U6B>();

	public System.Collections.Generic.List<YoA> a9 = new System.Collections.Generic.List<YoA>();

	public System.Collections.Generic.List<GXB> ksD = new System.Collections.Generic.List<GXB>();

	public System.Collections.Generic.List<W1B> WL = new System.Collections.Generic.List<W1B>();

	public System.Collections.Generic.List<kT> Vo = new System.Collections.Generic.List<kT>();

	public System.Collections.Generic.List<BJ> cxm = new System.Collections.Generic.List<BJ>();

	public System.Collections.Generic.List<buB> SRA = new System.Collections.Generic.List<buB>();

	public System.Collections.Generic.List<Ced> cxn = new System.Collections.Generic.List<Ced>();

	public System.Collections.Generic.List<la> hWc = new System.Collections.Generic.List<la>();

	public System.Collections.Generic.List<FuD> Bvd = new System.Collections.Generic.List<FuD>();

	public System.Collections.Generic.List<VKb> uNB = new System.Collections.Generic.List<VKb>();

	public System.Collections.Generic.List<e6C> Pdb = new System.Collections.Generic.List<e6C>();

	/// <summary>
	/// Parsed from a constant string when the instance is created; new Guid(string) throws
	/// FormatException on a malformed string, which would fail construction.
	/// </summary>
	private readonly System.Guid referenceGuid = new System.Guid(Module1.xc<string>(3844624937u));

	public H8D(System.IO.FileInfo d) {
		sourceFile = d;
		lC = (SceneryObjectType)Module1.xk<int>(796717894u);
	}

	/// <summary>
	/// Returns on the first section whose SiA falls in one of several constant sets or ranges, and
	/// otherwise returns the final constant after the loop. Each (uint)(x - a) &lt;= (uint)b test
	/// checks a &lt;= x &lt;= a + b in one comparison: with a = 10 and b = 3, x = 12 gives 2 &lt;=
	/// 3, while x = 9 wraps to 4294967295 and fails.
	/// </summary>
	private bool CheckSections() {
		foreach (LcB section in sections) {
			qAA siA = section.SiA;
			if ((int)siA <= Module1.xk<int>(3388639954u)) {
				if ((int)siA == Module1.yb<int>(813469500u) || (int)siA == Module1.ya<int>(995568899u) || (uint)((int)siA - Module1.xk<int>(1536222976u)) <= (uint)Module1.yb<int>(3624972872u))
					return Module1.ya<int>(83385538u) != 0;
				continue;
			}
			if ((int)siA <= Module1.xu<int>(2105224859u)) {
				switch ((int)siA - Module1.xc<int>(133817599u)) {
				case 0:
				case 2:
				case 5:
					return Module1.ya<int>(83385538u) != 0;
				case 1:
				case 4:
					continue;
				case 3:
					break;
				default:
					if ((uint)((int)siA - Module1.ya<int>(3922725751u)) <= (uint)Module1.xk<int>(796717894u))
						break;
					continue;
				}
			} else if ((uint)((int)siA - Module1.xc<int>(1974385406u)) > (uint)Module1.xc<int>(207069416u) && (int)siA != Module1.xu<int>(1493142914u)) {
				continue;
			}
			// Types that leave the switch by break, or pass the range test, end the scan only when
			// VIB.iFb is false and are otherwise skipped.
			if (!VIB.iFb) {
				return Module1.xc<int>(207069416u) != 0;
			}
		}
		return Module1.ya<int>(231016731u) != 0;
	}

	/// <summary>
	/// Expects header and fileData to be set already, and sections to hold an entry for every index
	/// the loop reaches; otherwise sections[i] throws ArgumentOutOfRangeException.
	/// </summary>
	private void ReadSections() {
		for (int i = Module1.yb<int>(3989521271u); i < header.A2b; i += Module1.xu<int>(1126050535u)) {
			LcB section = sections[i];
			if ((int)section.SiA == Module1.xc<int>(133817599u) || (int)section.SiA == Module1.xc<int>(2220103525u))
				ReadIndexedSection(section);
			else
				ReadSubsections(section);
		}
		LinkNameEntries();
		MarkSceneryObjects();
	}

	/// <summary>
	/// For each BVA, copies four fields from every uBA whose qFB.am equals its FBA. The loop has no
	/// break, so a later duplicate name entry overwrites an earlier match. Each BVA is then handed
	/// to the YoA and U6B records whose Qt matches it.
	/// </summary>
	private void LinkNameEntries() {
		foreach (BVA item in cxk) {
			foreach (uBA item2 in nameEntries) {
				if (item.FBA == item2.qFB.am) {
					item.r1 = item2.r1;
					item.CB = item2.CB;
					item.dQb = item2.dQb;
					item.HsA = item2.HsA;
				}
			}
			// When VIB.Gbc is set, ReadSubsection also skips filling a9, so there would be nothing
			// to attach.
			if (!VIB.Gbc)
				AttachRecords(item);
			AttachNamedRecords(item);
		}
	}

	/// <summary>
	/// Every matching YoA gets uZb and pRA set, so several records can point at the same BVA.
	/// </summary>
	private void AttachRecords(BVA d) {
		foreach (YoA item in a9) {
			if (item.Qt == d.FBA) {
				item.uZb = d;
				item.pRA = Module1.xk<int>(796717894u) != 0;
			}
		}
	}

	private void AttachNamedRecords(BVA d) {
		foreach (U6B item in cxl) {
			// The empty check keeps a U6B with no Qt from matching a BVA whose FBA is also empty.
			if (!string.IsNullOrEmpty(item.Qt) && item.Qt == d.FBA) {
				item.uZb = d;
				item.pRA = Module1.ya<int>(83385538u) != 0;
			}
		}
	}

	private void ReadIndexedSection(LcB d) {
		// Index slots start after a prefix sized by d.Ex and run up to d.YbA + d.cxr. Each slot
		// holds an Int32 offset and, at a fixed position after it, an Int32 size.
		int offset = d.YbA + d.Ex * Module1.xc<int>(2798700157u);
		int end = d.YbA + d.cxr;
		System.Collections.Generic.List<int> seen = new System.Collections.Generic.List<int>();
		for (; offset < end; offset += Module1.xu<int>(2997218102u)) {
			int entryOffset = System.BitConverter.ToInt32(fileData, offset);
			int size = System.BitConverter.ToInt32(fileData, offset + Module1.ya<int>(2134305360u));
			// Slots that share an entryOffset are read only once, so duplicated index slots yield
			// a single object. Objects are built only when d.SiA matches one constant.
			if (!seen.Contains(entryOffset)) {
				seen.Add(entryOffset);
				if ((int)d.SiA == Module1.xk<int>(2466153361u)) {
					kT item = new kT(ReadBytes(entryOffset, size), offset + entryOffset, this);
					Vo.Add(item);
				}
			}
		}
	}

	private void ReadSubsections(LcB d) {
		int offset = d.YbA;
		// Each pass reads a four-field Int32 subsection header at offset and then moves offset to
		// the next header. The header's YbA, not offset, gives where that subsection's records
		// begin.
		for (int i = Module1.xc<int>(3549763091u); i < d.Ex; i += Module1.xc<int>(207069416u)) {
			lo subsection = default(lo);
			subsection.Ek = System.BitConverter.ToInt32(fileData, offset);
			subsection.MpB = System.BitConverter.ToInt32(fileData, offset + Module1.xc<int>(216341798u));
			subsection.YbA = System.BitConverter.ToInt32(fileData, offset + Module1.xk<int>(710821253u));
			subsection.cxh = System.BitConverter.ToInt32(fileData, offset + Module1.xk<int>(3317675979u));
			offset += Module1.xk<int>(3474536595u);
			int dataOffset = subsection.YbA;
			// ReadSubsection advances dataOffset by reference. Its final value is not used
			// afterwards, because each subsection carries its own start in YbA.
			ReadSubsection(d, subsection, ref dataOffset);
			d.bU.Add(subsection);
		}
	}

	/// <summary>
	/// Dispatches on d.SiA and mostly calls the matching reader e.MpB times, threading g through
	/// each call so that record n starts where record n-1 ended. Unmatched types leave g unchanged.
	/// </summary>
	private void ReadSubsection(LcB d, lo e, ref int g) {
		qAA siA = d.SiA;
		if ((int)siA <= Module1.ya<int>(995568899u)) {
			if ((int)siA == Module1.xu<int>(2421872267u)) {
				for (int i = Module1.xu<int>(215017230u); i < e.MpB; i += Module1.yb<int>(3624972872u))
					g = ReadAirport(g);
			}
			else if ((int)siA == Module1.xk<int>(2271983621u)) {
				for (int i = Module1.yb<int>(3989521271u); i < e.MpB; i += Module1.xk<int>(796717894u))
					g = ReadSceneryObject(g);
			}
			return;
		}
		if ((int)siA == Module1.xc<int>(3539563470u)) {
			for (int i = Module1.xu<int>(215017230u); i < e.MpB; i += Module1.xc<int>(207069416u))
				g = ReadAirportObject(g);
			return;
		}
		if ((int)siA == Module1.xk<int>(3388639954u)) {
			for (int i = Module1.ya<int>(231016731u); i < e.MpB; i += Module1.ya<int>(83385538u))
				g = ReadSizedEntry(g);
			return;
		}
		// The remaining types are chosen by their distance from one base constant; default and the
		// listed empty cases read nothing.
		switch ((int)siA - Module1.yb<int>(2652005450u)) {
		case 0:
			if (VIB.Gbc)
				break;
			for (int j = Module1.xu<int>(215017230u); j < e.MpB; j += Module1.ya<int>(83385538u))
				g = ReadAirportChild(g);
			break;
		case 3:
			for (int k = Module1.yb<int>(3989521271u); k < e.MpB; k += Module1.ya<int>(83385538u))
				g = ReadTypedEntry(g);
			break;
		case 5:
			// Called once per subsection rather than e.MpB times, because ReadNameList takes the
			// rest of the buffer as one item.
			g = ReadNameList(g);
			break;
		case 6:
			// Records of this type are stepped over at a fixed stride without building objects;
			// case 7 does the same with another stride.
			for (int l = Module1.xc<int>(3549763091u); l < e.MpB; l += Module1.xk<int>(796717894u))
				g = g + Module1.xk<int>(3317675979u);
			break;
		case 7:
			for (int m = Module1.yb<int>(3989521271u); m < e.MpB; m += Module1.yb<int>(3624972872u))
				g = g + Module1.xu<int>(984594084u);
			break;
		case 9:
			// Cases 9, 12 and 13 are skipped entirely when VIB.iFb is set, which leaves g where it
			// was.
			if (!VIB.iFb)
				g = ReadGuidRecords(e, g);
			break;
		case 12:
			if (!VIB.iFb)
				for (int n = Module1.xc<int>(3549763091u); n < e.MpB; n += Module1.yb<int>(3624972872u))
					g = ReadFixedRecord(g);
			break;
		case 13:
			if (!VIB.iFb)
				for (int p = Module1.xu<int>(215017230u); p < e.MpB; p += Module1.yb<int>(3624972872u))
					g = ReadFixedBlock(g);
			break;
		default:
			break;
		case 1:
		case 2:
		case 4:
		case 8:
		case 10:
		case 11:
			break;
		}
	}

	/// <summary>
	/// The slice length and the cursor step are both fixed constants, independent of the bytes
	/// read.
	/// </summary>
	private int ReadFixedBlock(int d) {
		buB item = new buB(ReadBytes(d, Module1.ya<int>(279696566u)), UcA + d, this);
		SRA.Add(item);
		d += Module1.xc<int>(3623014908u);
		return d;
	}

	/// <summary>
	/// Reads d.MpB fixed-size descriptors from e. Each one holds a GUID slice, an Int32 data offset
	/// relative to e and an Int32 payload length. The returned cursor is e + d.cxh from the
	/// subsection header, not how far the descriptors or payloads reached.
	/// </summary>
	private int ReadGuidRecords(lo d, int e) {
		int skip = d.cxh;
		int offset = e;
		for (int i = Module1.xc<int>(3549763091u); i < d.MpB; i += Module1.xu<int>(1126050535u)) {
			// The Guid(byte[]) constructor throws ArgumentException unless the slice is exactly 16
			// bytes long.
			System.Guid guid = new System.Guid(ReadBytes(offset, Module1.xk<int>(3474536595u)));
			// Example: with e = 1000 and a stored value of 64, the payload starts at 1064.
			int dataOffset = System.BitConverter.ToInt32(fileData, offset + Module1.yb<int>(1570995417u)) + e;
			int count = System.BitConverter.ToInt32(fileData, offset + Module1.xk<int>(3642630522u));
			W1B item = new W1B(string.Empty, ReadBytes(dataOffset, count), UcA + dataOffset, this)
			{
				qUA = guid
			};
			WL.Add(item);
			offset += Module1.ya<int>(279696566u);
		}
		e += skip;
		return e;
	}

	/// <summary>
	/// The record's own Int32 size field sets both the slice length and the step to the next
	/// record. A size of 0 leaves d in place, and a negative size makes ReadBytes throw.
	/// </summary>
	private int ReadSceneryObject(int d) {
		int size = System.BitConverter.ToInt32(fileData, d + Module1.xk<int>(344813149u));
		aAd item = new aAd(string.Empty, (SceneryObjectType)Module1.ya<int>(3988914154u), ReadBytes(d, size), UcA + d, this);
		nO.Add(item);
		d += size;
		return d;
	}

	/// <summary>
	/// Sets Uyb on each aAd that shares z and euz with some GXB owning an RKA child whose eGB
	/// differs from referenceGuid. The inner break stops at the first such child and the outer
	/// break at the first flagging GXB. Uyb is only set here, never cleared.
	/// </summary>
	private void MarkSceneryObjects() {
		foreach (aAd item in nO) {
			foreach (GXB item2 in ksD) {
				if (item.z == item2.z && item.euz == item2.euz) {
					foreach (eLc item3 in item2.nj) {
						if (item3 is RKA && ((RKA)item3).eGB != referenceGuid) {
							item.Uyb = Module1.xk<int>(796717894u) != 0;
							break;
						}
					}
					if (item.Uyb)
						break;
				}
			}
		}
	}

	private int ReadFixedRecord(int d) {
		jc item = new jc(ReadBytes(d, Module1.yb<int>(2873120820u)), UcA + d, this);
		cxj.Add(item);
		d += Module1.xk<int>(3642630522u);
		return d;
	}

	/// <summary>
	/// Uses the same size-prefixed pattern as ReadSceneryObject, with the size field at another
	/// offset. LinkNameEntries later fills in these BVA items.
	/// </summary>
	private int ReadAirport(int d) {
		int size = System.BitConverter.ToInt32(fileData, d + Module1.yb<int>(1383983031u));
		BVA item = new BVA(ReadBytes(d, size), UcA + d, this);
		cxk.Add(item);
		d += size;
		return d;
	}

	private int ReadSizedEntry(int d) {
		int size = System.BitConverter.ToInt32(fileData, d + Module1.xu<int>(997787726u));
		a7b item = new a7b(ReadBytes(d, size), UcA + d, this);
		EHA.Add(item);
		d += size;
		return d;
	}

	/// <summary>
	/// Reads an Int16 type and an Int16 size. Two types go to ReadRawEntry, one type is built
	/// through aJb.wDA into the inherited nj list, and all other types become GXB.
	/// </summary>
	private int ReadTypedEntry(int d) {
		int entryType = System.BitConverter.ToInt16(fileData, d);
		int size = System.BitConverter.ToInt16(fileData, d + Module1.xk<int>(344813149u));
		int kind = entryType;
		int result;
		if (kind == Module1.xc<int>(1031384167u) || kind == Module1.ya<int>(2965045931u))
		{
			d = ReadRawEntry(d, size);
			result = d;
		}
		else if (kind != Module1.ya<int>(122515245u))
		{
			// A GXB can absorb the entries that follow it. If the next type matches one of two
			// values, that entry's size and an optional tail entry's size are added. Example: size
			// 20, extraSize 12 and tailSize 0 give 20 plus the fixed header plus 12.
			int next = d + size;
			// This only looks ahead when more than a fixed number of bytes remain past next, so
			// the Int16 read stays inside the buffer.
			if (fileData.Length - next > Module1.xc<int>(207069416u))
			{
				int nextType = System.BitConverter.ToInt16(fileData, next);
				if (nextType == Module1.xc<int>(500076684u) || nextType == Module1.yb<int>(3890909256u))
				{
					next += Module1.ya<int>(2134305360u);
					int extraSize = System.BitConverter.ToInt16(fileData, next + Module1.ya<int>(3743923291u));
					next += extraSize;
					int tailType = System.BitConverter.ToInt16(fileData, next);
					// tailSize keeps this initial value when the tail type matches neither
					// constant.
					int tailSize = Module1.xu<int>(215017230u);
					if (tailType == Module1.xc<int>(2585435475u) || tailType == Module1.ya<int>(3466582312u))
					{
						tailSize = System.BitConverter.ToInt16(fileData, next + Module1.yb<int>(1383983031u));
					}
					size += Module1.xk<int>(2327969848u) + extraSize + tailSize;
				}
			}
			GXB item = new GXB(entryType, ReadBytes(d, size), UcA + d, this);
			ksD.Add(item);
			d += size;
			result = d;
		}
		else
		{
			eLc item2 = aJb.wDA((SceneryObjectType)Module1.xk<int>(1536222976u), string.Empty, ReadBytes(d, size), UcA + d, this);
			nj.Add(item2);
			d += size;
			result = d;
		}
		return result;
	}

	private int ReadRawEntry(int d, int e) {
		byte[] data = ReadBytes(d, e);
		la item = new la(data, d, this);
		hWc.Add(item);
		d += e;
		return d;
	}

	/// <summary>
	/// Throws InvalidDataException for negative arguments or a slice that reaches past the buffer,
	/// which ends the whole parse. Comparing offset with Length - count avoids overflow. For
	/// example, offset = 2147483640 and count = 100 would wrap offset + count to a negative number,
	/// but Length - 100 is smaller than offset, so the call throws.
	/// </summary>
	private byte[] ReadBytes(int offset, int count) {
		if (offset < 0 || count < 0 || offset > fileData.Length - count)
			throw new System.IO.InvalidDataException();
		return nb.Mkb(fileData, offset, count);
	}

	private int ReadNameList(int d) {
		// Hands the VKb everything from d up to the buffer end minus a fixed count, so a d beyond
		// that point makes RJB negative and ReadBytes throw. The returned cursor uses the VKb's
		// own BAd, not RJB.
		RJB = fileData.Length - Module1.xk<int>(796717894u) - d;
		VKb item = new VKb(ReadBytes(d, RJB));
		uNB.Add(item);
		nameEntries = item.GfC;
		foreach (uBA item2 in nameEntries) {
			item2.si = sourceFile;
		}
		return d + item.BAd;
	}

	private int ReadAirportChild(int d) {
		int size = System.BitConverter.ToInt32(fileData, d + Module1.ya<int>(3743923291u));
		YoA item = new YoA(ReadBytes(d, size), UcA + d, this);
		a9.Add(item);
		d += size;
		return d;
	}

	private int ReadAirportObject(int d) {
		int size = System.BitConverter.ToInt32(fileData, d + Module1.xk<int>(344813149u));
		U6B item = new U6B(string.Empty, ReadBytes(d, size), UcA + d, this);
		cxl.Add(item);
		d += size;
		return d;
	}

	/// <summary>
	/// Guarded by yvb. The lists and fileData are dropped only when d is true, and base.Kd runs in
	/// every case.
	/// </summary>
	protected override void Kd(bool d) {
		if (!yvb) {
			if (d) {
				cxj = null;
				fileData = null;
				cxk = null;
				EHA = null;
				nO = null;
				cxl = null;
				a9 = null;
				ksD = null;
				WL = null;
				Vo = null;
				cxm = null;
				cxn = null;
				hWc = null;
				Bvd = null;
				uNB = null;
				Pdb = null;
			}
		}
		base.Kd(d);
	}
}
