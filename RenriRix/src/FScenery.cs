/*
 * Parses a binary scenery file into typed record objects. tK first checks a fixed-size header (two
 * 16-bit values and one 32-bit value) and reads a table of section descriptors. For one header
 * variant it XOR-transforms that table in place with a key from the header. If any section type is
 * accepted, it loads the whole file and sends each section to a reader that appends objects to the
 * public lists. Once every section is read, LinkEntries and FlagMatches join related records
 * across lists. The static flags d7d.VmA and d7d.JLd, set at the start of tK, decide which
 * optional record kinds are read and linked.
 */
using System.IO;
using System.Linq;
using NLog;
using System;
using System.Collections.Generic;

internal class fSd : TXb
{
    private readonly System.IO.FileInfo file;

    /// <summary>
    /// Whole file contents, loaded only after a supported section is found; every record reader
    /// indexes into this array using absolute file offsets.
    /// </summary>
    private byte[] data;

    private mfb header;

    /// <summary>
    /// Cached result of HasSupportedSection; when false, tK returns early and data stays null.
    /// </summary>
    private bool hasSupportedSections;

    private readonly NLog.Logger logger = NLog.LogManager.GetLogger(Module1.ri<string>(3402631415u));

    /// <summary>
    /// Replaced wholesale by ReadJjd with the parsed JJD's ZVb list, so if several JJD records are
    /// read, only the last one's entries are linked.
    /// </summary>
    private List<jid> linkedEntries = new List<jid>();

    /// <summary>
    /// Descriptors in header-table order; ParseSections indexes this list by position, relying on
    /// it holding exactly header.gmc entries.
    /// </summary>
    private readonly List<HrB> sections = new List<HrB>();

    public List<yAb> gCe = new List<yAb>();

    public List<hu> bT = new List<hu>();

    public List<lxb> J3 = new List<lxb>();

    public List<id> hcA = new List<id>();

    public List<DeD> CK = new List<DeD>();

    public List<q6b> s5 = new List<q6b>();

    public List<ib> I9c = new List<ib>();

    public List<ia> aHe = new List<ia>();

    public List<ARc> dV = new List<ARc>();

    public List<hy> cqt = new List<hy>();

    public List<F8C> alA = new List<F8C>();

    public List<Eae> Or = new List<Eae>();

    public List<RlA> GV = new List<RlA>();

    public List<N3B> KRc = new List<N3B>();

    public List<JJD> VGB = new List<JJD>();

    public List<ULA> Xyb = new List<ULA>();

    /// <summary>
    /// Compared in FlagMatches against the vpA of ade children found under matching ib records.
    /// </summary>
    private readonly Guid targetGuid = new Guid(Module1.rb<string>(1512242856u));

    public fSd(FileInfo fileInfo)
    {
        file = fileInfo;
        YeA = (SceneryObjectType)Module1.rd<int>(480699629u);
    }

    /// <summary>
    /// Returns an empty string both on success and when no section type is accepted; each header
    /// check that fails returns a non-empty message string and reads nothing further.
    /// </summary>
    public string tK()
    {
        d7d.VmA = (Module1.rd<int>(480699629u) != 0);
        d7d.JLd = (Module1.ra<int>(3043145186u) != 0);
        FileStream fileStream = File.OpenRead(file.FullName);
        try
        {
            int size = Module1.ri<int>(1082652843u);
            byte[] buffer = new byte[size];
            fileStream.Read(buffer, Module1.ri<int>(2467789392u), size);
            header.uMA = BitConverter.ToInt16(buffer, Module1.ra<int>(244960740u));
            if (header.uMA != Module1.rt<int>(1979962534u) && header.uMA != Module1.rb<int>(1829449665u))
            {
                return Module1.rd<string>(1800381804u);
            }

            header.YaA = BitConverter.ToInt16(buffer, Module1.ra<int>(238531022u));
            if (header.YaA != Module1.rb<int>(2839543113u) && header.YaA != Module1.ri<int>(1231568573u))
            {
                return Module1.rb<string>(2776929808u);
            }

            header.K4 = BitConverter.ToInt32(buffer, Module1.rb<int>(4282855842u));
            if (header.K4 != Module1.rd<int>(4252684458u))
            {
                return Module1.rt<string>(1968024856u);
            }

            // Kept only as input to the in-place table transform below; it is not stored in
            // header.
            int key = BitConverter.ToInt32(buffer, Module1.ra<int>(1559221772u));
            header.gmc = BitConverter.ToInt32(buffer, Module1.rb<int>(4227997079u));
            // The product is computed as long so that a huge count cannot wrap the int
            // multiplication to a negative value and slip past the remaining-bytes check; negative
            // counts are rejected outright.
            if (header.gmc < 0 || (long)Module1.ra<int>(2602914936u) * header.gmc > fileStream.Length - fileStream.Position)
            {
                return Module1.rt<string>(1968024856u);
            }

            size = Module1.ra<int>(2602914936u) * header.gmc;
            buffer = new byte[size];
            fileStream.Read(buffer, Module1.rt<int>(2045663077u), size);
            fileStream.Close();

            // One header variant is accepted only together with a specific second header value, so
            // the two 16-bit fields must be checked as a pair.
            if (header.uMA == Module1.rb<int>(1829449665u) && header.YaA != Module1.rb<int>(565797784u))
            {
                return Module1.rt<string>(1968024856u);
            }

            // Only this header variant runs the transform; otherwise a second-field value that
            // would need it is rejected. Each 32-bit word is XORed with a mask built from key ^
            // seed, shifted by amounts that depend on the word index p. Because >> on int extends
            // the sign bit, y masks the right-shifted part before it is ORed in. The four result
            // bytes are written back in place.
            if (header.uMA == Module1.ra<int>(17624070u))
            {
                int seed = Module1.ri<int>(2623112348u);
                int wordCount = buffer.Length / Module1.rd<int>(1554225367u);
                int mask = Module1.ra<int>(2801511049u);
                for (int p = Module1.ra<int>(244960740u); p < wordCount * Module1.ri<int>(1986445508u); p += Module1.rd<int>(480699629u))
                {
                    int offset = p * Module1.rb<int>(4282855842u);
                    int value = BitConverter.ToInt32(buffer, offset);
                    int mixed = key ^ seed;
                    int t = Module1.ri<int>(248023968u) - p;
                    int u = Module1.rd<int>(3627429406u) - p;
                    int w = mixed << (p & mask);
                    int x = mixed >> (t & mask);
                    int y = Module1.ri<int>(2933944313u) >> (u & mask);
                    int z = w | (x & y);
                    byte[] bytes = BitConverter.GetBytes(value ^ z);
                    for (int k = Module1.ri<int>(2467789392u); k < Module1.ra<int>(2260375313u); k += Module1.ra<int>(3043145186u))
                    {
                        buffer[offset + k] = bytes[k];
                    }
                }
            }
            else if (header.YaA == Module1.ri<int>(1231568573u))
            {
                return Module1.rt<string>(1968024856u);
            }

            int position = Module1.rt<int>(2045663077u);
            for (int index = Module1.ra<int>(244960740u); index < header.gmc; index += Module1.rb<int>(2768750741u))
            {
                // GxC and stb are read from the same four bytes, so each descriptor holds its type
                // code both as Gfd and as int.
                HrB section = new HrB
                {
                    GxC = (Gfd)BitConverter.ToInt32(buffer, position),
                    stb = BitConverter.ToInt32(buffer, position),
                    gic = BitConverter.ToInt32(buffer, position + Module1.ri<int>(715237704u)),
                    OIA = BitConverter.ToInt32(buffer, position + Module1.rb<int>(1002122278u)),
                    GC = BitConverter.ToInt32(buffer, position + Module1.rb<int>(747528774u))
                };
                sections.Add(section);
                position += Module1.ri<int>(1692055620u);
            }

            // If no section type is accepted, parsing stops here with empty lists; this is treated
            // as success, not as an error.
            hasSupportedSections = HasSupportedSection();
            if (!hasSupportedSections)
            {
                return string.Empty;
            }

            // The file is read a second time in full because section and record offsets point
            // anywhere in the file, not just past the table.
            data = File.ReadAllBytes(file.FullName);
            // eeD is given a working value for the parse and reset to the full length afterwards,
            // since ReadJjd overwrites it while parsing.
            eeD = data.Length - Module1.ri<int>(2054293602u);
            ParseSections();
            eeD = data.Length;
            return string.Empty;
        }
        finally
        {
            fileStream.Close();
        }
    }

    /// <summary>
    /// Returns at the first accepted section. A type counts if it is in the supported set, or in
    /// the optional set while d7d.JLd is false. The (uint)(type - a) &lt;= (uint)b tests check a
    /// range a..a+b in one comparison: a type below a makes the difference negative, which becomes
    /// a very large unsigned value (for example, -1 becomes 4294967295) and fails.
    /// </summary>
    private bool HasSupportedSection()
    {
        foreach (HrB section in sections)
        {
            int type = (int)section.GxC;
            bool supported = false;
            bool optional = false;
            if (type <= Module1.rd<int>(1520422620u))
            {
                supported = type == Module1.ri<int>(962316872u) || type == Module1.rb<int>(927597166u) || (uint)(type - Module1.rt<int>(711239925u)) <= (uint)Module1.rd<int>(480699629u);
            }
            else if (type <= Module1.rt<int>(2281819853u))
            {
                switch (type - Module1.ri<int>(248023968u))
                {
                    case 0:
                    case 2:
                    case 5:
                        supported = true;
                        break;
                    case 3:
                        optional = true;
                        break;
                    case 1:
                    case 4:
                        break;
                    default:
                        optional = (uint)(type - Module1.rd<int>(2647341278u)) <= (uint)Module1.ra<int>(3043145186u);
                        break;
                }
            }
            else
            {
                optional = (uint)(type - Module1.rd<int>(2186586706u)) <= (uint)Module1.rd<int>(480699629u) || type == Module1.rd<int>(98978558u);
            }

            if (supported || (optional && !d7d.JLd))
            {
                return Module1.ri<int>(2054293602u) != 0;
            }
        }

        return Module1.rb<int>(3271727323u) != 0;
    }

    /// <summary>
    /// Two section types hold offset/length index entries; every other type holds subsection
    /// headers. Linking and flagging run only after the loop because they scan lists that any
    /// section may fill.
    /// </summary>
    private void ParseSections()
    {
        for (int i = Module1.rt<int>(2045663077u); i < header.gmc; i += Module1.rb<int>(2768750741u))
        {
            HrB hrB = sections[i];
            if ((int)hrB.GxC == Module1.rt<int>(3860190133u) || (int)hrB.GxC == Module1.rb<int>(911036030u))
            {
                ParseIndexedSection(hrB);
            }
            else
            {
                ParseSubsections(hrB);
            }
        }

        LinkEntries();
        FlagMatches();
    }

    /// <summary>
    /// For each hu, every jid whose Q.U0A equals its ye copies four values into it, so with several
    /// matches the last one wins. The q6b step is skipped under d7d.VmA, the same condition under
    /// which ReadQ6b never fills s5.
    /// </summary>
    private void LinkEntries()
    {
        foreach (hu item in bT)
        {
            foreach (jid item2 in linkedEntries)
            {
                if (item.ye == item2.Q.U0A)
                {
                    item.lQ = item2.lQ;
                    item.emq = item2.emp;
                    item.cf = item2.cf;
                    item.I8 = item2.I8;
                }
            }

            if (!d7d.VmA)
            {
                LinkQ6b(item);
            }

            LinkDeD(item);
        }
    }

    private void LinkQ6b(hu parent)
    {
        foreach (q6b item in s5)
        {
            if (item.peA == parent.ye)
            {
                item.sAB = parent;
                item.N5 = (Module1.rb<int>(2768750741u) != 0);
            }
        }
    }

    /// <summary>
    /// The empty check keeps records without a parent id from attaching to a hu whose ye is also
    /// empty; LinkQ6b has no such check.
    /// </summary>
    private void LinkDeD(hu parent)
    {
        foreach (DeD item in CK)
        {
            if (!string.IsNullOrEmpty(item.peA) && item.peA == parent.ye)
            {
                item.sAB = parent;
                item.N5 = (Module1.rd<int>(480699629u) != 0);
            }
        }
    }

    /// <summary>
    /// Entries begin after gic header slots past OIA and end GC bytes past OIA. Each entry is an
    /// offset/length pair. Duplicate offsets are skipped using a linear Contains, so cost grows
    /// with the square of the entry count. Only one section type turns entries into ARc objects;
    /// the other type only records offsets.
    /// </summary>
    private void ParseIndexedSection(HrB section)
    {
        int position = section.OIA + section.gic * Module1.rt<int>(464569938u);
        int end = section.OIA + section.GC;
        List<int> list = new List<int>();
        for (; position < end; position += Module1.ri<int>(715237704u))
        {
            // Stops the scan before an entry would run past the end of data, so a corrupt OIA or
            // GC cannot cause an out-of-range read here.
            if (position < 0 || position > data.Length - (Module1.rd<int>(2485433830u) + Module1.rb<int>(4282855842u)))
            {
                break;
            }

            int offset = BitConverter.ToInt32(data, position);
            int length = BitConverter.ToInt32(data, position + Module1.rd<int>(2485433830u));
            if (list.Contains(offset))
            {
                continue;
            }

            list.Add(offset);
            if ((int)section.GxC != Module1.rb<int>(2967450411u))
            {
                continue;
            }

            // Written as offset > data.Length - length rather than offset + length > data.Length
            // so that a large offset cannot overflow the sum.
            if (offset < 0 || length < 0 || offset > data.Length - length)
            {
                continue;
            }

            // The bytes are taken at offset, while the position passed to ARc is position +
            // offset.
            ARc item = new ARc(EPb.ou(data, offset, length), position + offset, this);
            dV.Add(item);
        }
    }

    /// <summary>
    /// Reads gic fixed-size subsection headers: record count B8b, record start OIA and byte size
    /// GC. Each header is added to section.h7c so that HrB.hF can total the record counts.
    /// </summary>
    private void ParseSubsections(HrB section)
    {
        int position = section.OIA;
        for (int i = Module1.rd<int>(1255378243u); i < section.gic; i += Module1.rt<int>(3679826571u))
        {
            if (position < 0 || position > data.Length - (Module1.rt<int>(655572786u) + Module1.rb<int>(4282855842u)))
            {
                break;
            }

            lKd subsection = default(lKd);
            subsection.iKb = BitConverter.ToInt32(data, position);
            subsection.B8b = BitConverter.ToInt32(data, position + Module1.rb<int>(4282855842u));
            subsection.OIA = BitConverter.ToInt32(data, position + Module1.rt<int>(2093413789u));
            subsection.GC = BitConverter.ToInt32(data, position + Module1.rt<int>(655572786u));
            position += Module1.rb<int>(747528774u);
            int recordPosition = subsection.OIA;
            // Passed by ref to a local copy, so the position each reader reaches is not used after
            // this call.
            ParseRecords(section, subsection, ref recordPosition);
            section.h7c.Add(subsection);
        }
    }

    /// <summary>
    /// Sends the subsection to a reader chosen by the section type. Most readers advance position
    /// by each record's own length, and each loop runs B8b times. Any exception, such as a
    /// BitConverter read past the end of data, is logged with the section type. Records added
    /// before the failure remain in their lists.
    /// </summary>
    private void ParseRecords(HrB section, lKd subsection, ref int position)
    {
        try
        {
            int type = (int)section.GxC;
            if (type <= Module1.rb<int>(1218418155u))
            {
                if (type == Module1.rt<int>(565391005u))
                {
                    for (int j = Module1.rb<int>(3271727323u); j < subsection.B8b; j += Module1.rd<int>(480699629u))
                    {
                        position = ReadHu(position);
                    }
                }
                else if (type == Module1.ra<int>(3604814933u))
                {
                    for (int k = Module1.ra<int>(244960740u); k < subsection.B8b; k += Module1.ri<int>(2054293602u))
                    {
                        position = ReadId(position);
                    }
                }
                else if (type == Module1.rb<int>(1218418155u))
                {
                    for (int l = Module1.rb<int>(3271727323u); l < subsection.B8b; l += Module1.ra<int>(3043145186u))
                    {
                        position = ReadDeD(position);
                    }
                }

                return;
            }

            if (type == Module1.rd<int>(1520422620u))
            {
                for (int m = Module1.ri<int>(2467789392u); m < subsection.B8b; m += Module1.rd<int>(480699629u))
                {
                    position = ReadLxb(position);
                }

                return;
            }

            switch (type - Module1.rd<int>(3987640081u))
            {
                case 0:
                    if (!d7d.VmA)
                    {
                        for (int n = Module1.rd<int>(1255378243u); n < subsection.B8b; n += Module1.rt<int>(3679826571u))
                        {
                            position = ReadQ6b(position);
                        }
                    }

                    break;
                case 3:
                    for (int n = Module1.rt<int>(2045663077u); n < subsection.B8b; n += Module1.ra<int>(3043145186u))
                    {
                        position = ReadIb(position);
                    }

                    break;
                case 5:
                    // One JJD covers the rest of the data, so B8b is ignored for this type.
                    position = ReadJjd(position);
                    break;
                case 6:
                    // These two record kinds are skipped by a fixed stride per record and produce
                    // no objects.
                    for (int n = Module1.rd<int>(1255378243u); n < subsection.B8b; n += Module1.rt<int>(3679826571u))
                    {
                        position += Module1.ri<int>(2242477667u);
                    }

                    break;
                case 7:
                    for (int n = Module1.ra<int>(244960740u); n < subsection.B8b; n += Module1.ra<int>(3043145186u))
                    {
                        position += Module1.ra<int>(1379914813u);
                    }

                    break;
                case 9:
                    if (!d7d.JLd)
                    {
                        // The ia reader returns the subsection start plus GC, so it skips by byte
                        // size rather than by records read.
                        position = ReadIaRecords(subsection, position);
                    }

                    break;
                case 12:
                    if (!d7d.JLd)
                    {
                        for (int n = Module1.rt<int>(2045663077u); n < subsection.B8b; n += Module1.rd<int>(480699629u))
                        {
                            position = ReadYAb(position);
                        }
                    }

                    break;
                case 13:
                    if (!d7d.JLd)
                    {
                        for (int n = Module1.ri<int>(2467789392u); n < subsection.B8b; n += Module1.ra<int>(3043145186u))
                        {
                            position = ReadF8C(position);
                        }
                    }

                    break;
            }
        }
        catch (Exception)
        {
            logger.Info(Module1.rb<string>(249626046u), (int)section.GxC);
        }
    }

    /// <summary>
    /// The slice length and the advance come from separate constants.
    /// </summary>
    private int ReadF8C(int offset)
    {
        F8C item = new F8C(EPb.ou(data, offset, Module1.rd<int>(1520422620u)), dy + offset, this);
        alA.Add(item);
        offset += Module1.rb<int>(4030332480u);
        return offset;
    }

    /// <summary>
    /// Each fixed-size directory entry holds Guid bytes, then an int offset relative to the
    /// subsection start, then an int length. The ia object is built from the bytes that the entry
    /// points to, not from the entry itself.
    /// </summary>
    private int ReadIaRecords(lKd subsection, int offset)
    {
        int i = subsection.GC;
        int num = offset;
        for (int num2 = Module1.rb<int>(3271727323u); num2 < subsection.B8b; num2 += Module1.ra<int>(3043145186u))
        {
            Guid u1A = new Guid(EPb.ou(data, num, Module1.ra<int>(2341991645u)));
            int num3 = BitConverter.ToInt32(data, num + Module1.ra<int>(2341991645u)) + offset;
            int num4 = BitConverter.ToInt32(data, num + Module1.ra<int>(2602914936u));
            ia item = new ia(EPb.ou(data, num3, num4), dy + num3, this)
            {
                u1A = u1A
            };
            aHe.Add(item);
            num += Module1.rt<int>(3149249096u);
        }

        offset += i;
        return offset;
    }

    /// <summary>
    /// The record length is read from a fixed field inside the record and used both to slice it and
    /// to advance. A length of zero leaves the position unchanged, so the remaining iterations
    /// reread the same bytes. ReadHu, ReadLxb, ReadQ6b and ReadDeD follow the same pattern.
    /// </summary>
    private int ReadId(int offset)
    {
        int num = BitConverter.ToInt32(data, offset + Module1.rb<int>(3273797465u));
        id item = new id((SceneryObjectType)Module1.rt<int>(3029872316u), EPb.ou(data, offset, num), dy + offset, this);
        hcA.Add(item);
        offset += num;
        return offset;
    }

    /// <summary>
    /// For each id, checks ib records with equal kc and dC. If any of their Vz children is an ade
    /// whose vpA equals targetGuid, RsB is set and both inner loops stop early.
    /// </summary>
    private void FlagMatches()
    {
        foreach (id item in hcA)
        {
            foreach (ib item2 in I9c)
            {
                if (item.kc != item2.kc || item.dC != item2.dC)
                {
                    continue;
                }

                foreach (TXb child in item2.Vz)
                {
                    ade obj = (object)child as ade;
                    if (obj == null || obj.vpA != targetGuid)
                    {
                        continue;
                    }

                    item.RsB = (Module1.rt<int>(3679826571u) != 0);
                    break;
                }

                if (item.RsB)
                {
                    break;
                }
            }
        }
    }

    private int ReadYAb(int offset)
    {
        yAb item = new yAb(EPb.ou(data, offset, Module1.rd<int>(1554225367u)), dy + offset, this);
        gCe.Add(item);
        offset += Module1.rd<int>(1554225367u);
        return offset;
    }

    private int ReadHu(int offset)
    {
        int num = BitConverter.ToInt32(data, offset + Module1.rb<int>(3273797465u));
        hu item = new hu(EPb.ou(data, offset, num), dy + offset, this);
        bT.Add(item);
        offset += num;
        return offset;
    }

    private int ReadLxb(int offset)
    {
        int num = BitConverter.ToInt32(data, offset + Module1.rd<int>(2845644505u));
        lxb item = new lxb(EPb.ou(data, offset, num), dy + offset, this);
        J3.Add(item);
        offset += num;
        return offset;
    }

    /// <summary>
    /// Reads a 16-bit type and length. Three types are passed over by their length without creating
    /// an object. For other types, a following record of one of two types is merged into this one,
    /// and so is a further record after that of two other types. The merged length adds a constant,
    /// the extra length and the following length.
    /// </summary>
    private int ReadIb(int offset)
    {
        int type = BitConverter.ToInt16(data, offset);
        int length = BitConverter.ToInt16(data, offset + Module1.ri<int>(2535637486u));
        if (type != Module1.rt<int>(2117289145u) && type != Module1.rt<int>(1228581330u) && type != Module1.ra<int>(3536058037u))
        {
            int next = offset + length;
            // Only looks ahead when more than a constant number of bytes remain after this record.
            if (data.Length - next > Module1.rb<int>(2768750741u))
            {
                int nextType = BitConverter.ToInt16(data, next);
                if (nextType == Module1.rd<int>(973528260u) || nextType == Module1.ri<int>(562040624u))
                {
                    next += Module1.rb<int>(4282855842u);
                    int extraLength = BitConverter.ToInt16(data, next + Module1.ri<int>(2535637486u));
                    next += extraLength;
                    // If the extended position overruns the file, the record is returned with its
                    // original length and no ib is created.
                    if (next > data.Length)
                    {
                        return offset + length;
                    }

                    // When fewer than two bytes remain, int.MinValue is used as the type; it
                    // matches neither expected value, so followingLength keeps its initial value.
                    int followingType = next <= data.Length - sizeof(short) ? BitConverter.ToInt16(data, next) : int.MinValue;
                    int followingLength = Module1.rd<int>(1255378243u);
                    if ((followingType == Module1.ri<int>(1953584399u) || followingType == Module1.rb<int>(564762713u)) && next + Module1.rt<int>(3608200503u) <= data.Length - sizeof(short))
                    {
                        followingLength = BitConverter.ToInt16(data, next + Module1.rt<int>(3608200503u));
                    }

                    length += Module1.ri<int>(2106781479u) + extraLength + followingLength;
                }
            }

            ib item = new ib(type, EPb.ou(data, offset, length), dy + offset, (TXb)this);
            I9c.Add(item);
        }

        return offset + length;
    }

    /// <summary>
    /// eeD is set to the bytes left after offset, less a constant, and that whole tail is handed to
    /// JJD. The position then advances by the JDD's kdC rather than by eeD. Each parsed jid is
    /// tagged with this file.
    /// </summary>
    private int ReadJjd(int offset)
    {
        eeD = data.Length - Module1.rb<int>(2768750741u) - offset;
        JJD item = new JJD(EPb.ou(data, offset, eeD));
        VGB.Add(item);
        linkedEntries = item.ZVb;
        foreach (jid item2 in linkedEntries)
        {
            item2.DEd = file;
        }

        return offset + item.kdC;
    }

    private int ReadQ6b(int offset)
    {
        int num = BitConverter.ToInt32(data, offset + Module1.rt<int>(3608200503u));
        q6b item = new q6b(EPb.ou(data, offset, num), dy + offset, this);
        s5.Add(item);
        offset += num;
        return offset;
    }

    private int ReadDeD(int offset)
    {
        int num = BitConverter.ToInt32(data, offset + Module1.rt<int>(3608200503u));
        DeD item = new DeD(EPb.ou(data, offset, num), dy + offset, this);
        CK.Add(item);
        offset += num;
        return offset;
    }

    /// <summary>
    /// Drops references to the data buffer and most record lists only on the first explicit
    /// dispose, then always calls the base implementation.
    /// </summary>
    protected override void MB(bool disposing)
    {
        if (!VUA)
        {
            if (disposing)
            {
                gCe = null;
                data = null;
                bT = null;
                J3 = null;
                hcA = null;
                CK = null;
                s5 = null;
                I9c = null;
                aHe = null;
                dV = null;
                cqt = null;
                Or = null;
                GV = null;
                KRc = null;
                VGB = null;
                Xyb = null;
            }
        }

        base.MB(disposing);
    }
}
/// <summary>
/// Section descriptor filled from the header table. gic, OIA and GC are used by the two section
/// parsers as entry count, start offset and byte size.
/// </summary>
internal class HrB
{
    public int gic;

    public int OIA;

    public int GC;

    private Gfd sectionType;

    private int sectionTypeValue;

    public Gfd GxC
    {
        get
        {
            return sectionType;
        }
        set
        {
            sectionType = value;
        }
    }

    public int stb
    {
        get
        {
            return sectionTypeValue;
        }
        set
        {
            sectionTypeValue = value;
        }
    }

    /// <summary>
    /// Sums B8b over the subsection headers collected in h7c; this is zero until ParseSubsections
    /// has run for the section.
    /// </summary>
    public int hF
    {
        get
        {
            int num = Module1.ra<int>(244960740u);
            foreach (lKd item in h7c)
            {
                num += item.B8b;
            }

            return num;
        }
    }

    /// <summary>
    /// Untyped list of lKd values. The foreach in hF casts each element to lKd, so adding any other
    /// type would make hF throw InvalidCastException.
    /// </summary>
    public System.Collections.ArrayList h7c = new System.Collections.ArrayList();
}
/// <summary>
/// Record decoded from a short byte array. A 16-bit id selects the Ho value, and a single byte
/// packs three boolean flags plus a Gqd field.
/// </summary>
internal sealed class dsC : TXb
{
    private int recordId;

    private bool firstFlag;

    private bool secondFlag;

    private bool thirdFlag;

    private Sfb sfbValue;

    private int byteValue;

    private vt vtValue;

    public bool QNb
    {
        get
        {
            return firstFlag;
        }
        set
        {
            firstFlag = value;
        }
    }

    public bool aJC
    {
        get
        {
            return secondFlag;
        }
        set
        {
            secondFlag = value;
        }
    }

    public bool d8d
    {
        get
        {
            return thirdFlag;
        }
        set
        {
            thirdFlag = value;
        }
    }

    public Sfb Gqd
    {
        get
        {
            return sfbValue;
        }
        set
        {
            sfbValue = value;
        }
    }

    public int ECc
    {
        get
        {
            return byteValue;
        }
        set
        {
            byteValue = value;
        }
    }

    public vt Ho
    {
        get
        {
            return vtValue;
        }
        set
        {
            vtValue = value;
        }
    }

    /// <summary>
    /// When none of the three flags is set, the result depends only on Gqd compared as unsigned
    /// against a constant; otherwise the fixed value on the last line is returned.
    /// </summary>
    public bool eZ
    {
        get
        {
            if (!QNb && !aJC && !d8d)
            {
                return (uint)Gqd > (uint)Module1.ra<int>(244960740u);
            }
            return Module1.rt<int>(3679826571u) != 0;
        }
    }

    public dsC(vt value, TXb parent)
    {
        sAB = parent;
        Ho = value;
        Gqd = (Sfb)Module1.ri<int>(2467789392u);
        Initialize();
    }

    /// <summary>
    /// Arrays no longer than a constant are not parsed and keep the defaults set by Initialize.
    /// </summary>
    public dsC(byte[] bytes, int offset, TXb parent)
    {
        sAB = parent;
        dy = offset;
        Initialize();
        if (bytes.Length > Module1.ri<int>(2054293602u))
        {
            tK(bytes);
        }
    }

    private void Initialize()
    {
        YeA = (SceneryObjectType)Module1.rb<int>(1749341654u);
        Ho = (vt)Module1.ra<int>(244960740u);
    }

    public override void tK(byte[] bytes)
    {
        base.tK(bytes);
        recordId = BitConverter.ToInt16(bytes, Module1.rt<int>(2045663077u));
        // Ho takes one of two values, depending only on whether recordId equals a single constant.
        Ho = (vt)((recordId == Module1.rb<int>(4025157125u)) ? Module1.rb<int>(2768750741u) : Module1.rt<int>(3608200503u));
        byte e = bytes[Module1.rt<int>(2618671621u)];
        // Gqd and all three flags come from the same byte e. Gqd uses AMC.LD with two constant
        // arguments, and each flag uses eqD.ou with its own constant.
        Gqd = (Sfb)AMC.LD(e, Module1.rd<int>(1255378243u), Module1.rb<int>(4282855842u));
        QNb = eqD.ou(e, Module1.rd<int>(3185400663u));
        aJC = eqD.ou(e, Module1.rt<int>(2618671621u));
        d8d = eqD.ou(e, Module1.rd<int>(2145677672u));
        ECc = bytes[Module1.rb<int>(495005412u)];
    }
}
/// <summary>
/// Record whose two 32-bit fields are copied into zEA.jEA and ZEA.jEA after the base class parse.
/// </summary>
internal sealed class uCA : TXb
{
    private int epjValue;

    private bool jmAValue;

    public int epj
    {
        get
        {
            return epjValue;
        }
        set
        {
            epjValue = value;
        }
    }

    public bool jmA
    {
        get
        {
            return jmAValue;
        }
        set
        {
            jmAValue = value;
        }
    }

    public uCA(byte[] bytes, int offset, TXb parent)
    {
        sAB = parent;
        dy = offset;
        YeA = (SceneryObjectType)Module1.rt<int>(2464528049u);
        // Arrays no longer than a constant are not parsed, which leaves both fields at the values
        // the base class set.
        if (bytes.Length > Module1.rb<int>(2768750741u))
        {
            tK(bytes);
        }
    }

    public override void tK(byte[] bytes)
    {
        base.tK(bytes);
        zEA.jEA = BitConverter.ToInt32(bytes, Module1.rd<int>(2845644505u));
        ZEA.jEA = BitConverter.ToInt32(bytes, Module1.ra<int>(1653697540u));
    }
}
