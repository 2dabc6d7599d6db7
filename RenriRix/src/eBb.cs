/*
 * Loads a sectioned binary file into typed record lists in two passes. Wd reads a fixed header and
 * the section table, checks a signature and the section count, may unscramble the table in place
 * using a key from the header, and keeps one bSD per entry. Only if HasLoadableSections accepts a
 * section is the whole file read into data, after which ParseSections runs a reader per section
 * type and appends results to the public lists. The joins that link ph entries to cpi, lhA and
 * linked entries, and mark yO records, run last because they need every list filled.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

internal class eBb : jc
{
    private readonly FileInfo file;

    /// <summary>
    /// Whole file contents; filled only when a loadable section exists, so it stays null otherwise.
    /// </summary>
    private byte[] data;

    private haC header;

    private bool hasLoadableSections;

    /// <summary>
    /// Replaced by the entry list of the cpk record, then read by ApplyEntryDetails.
    /// </summary>
    private List<pUb> linkedEntries = new List<pUb>();

    /// <summary>
    /// Table entries in file order; ParseSections indexes them from the start up to header.HnC.
    /// </summary>
    private readonly List<bSD> sections = new List<bSD>();

    public List<eeC> FBD = new List<eeC>();

    public List<xcc> ph = new List<xcc>();

    public List<owb> pX = new List<owb>();

    public List<klb> yO = new List<klb>();

    public List<S9A> lhA = new List<S9A>();

    public List<jh> cpi = new List<jh>();

    public List<rGB> cpj = new List<rGB>();

    public List<luA> bYd = new List<luA>();

    public List<ix> Hk = new List<ix>();

    public List<W7A> S3B = new List<W7A>();

    public List<cqD> FR = new List<cqD>();

    public List<bzD> dpb = new List<bzD>();

    public List<AYb> lGb = new List<AYb>();

    public List<kOd> XO = new List<kOd>();

    public List<pH> cpk = new List<pH>();

    public List<BH> iuB = new List<BH>();

    /// <summary>
    /// Compared in MarkReferencedRecords with the zDA of cge children of cpj records.
    /// </summary>
    private readonly Guid referenceGuid = new Guid(Module1.pv<string>(240289257u));

    /// <summary>
    /// Only stores the file and sets the object type; nothing is read until Wd is called.
    /// </summary>
    public eBb(FileInfo sourceFile)
    {
        file = sourceFile;
        Vd = (SceneryObjectType)Module1.pq<int>(1737168694u);
    }

    /// <summary>
    /// Returns an error string for a bad signature, a bad section count or a rejected woB/oxb pair,
    /// and an empty string both when parsing finishes and when no section qualifies, so callers
    /// cannot tell those two apart by the result.
    /// </summary>
    public string Wd()
    {
        // These HLD flags are set before anything is read: NTB turns off reading and linking of
        // cpi records, YxB turns off optional sections and the bYd, FBD and FR readers.
        HLD.NTB = (Module1.pw<int>(2406019093u) != 0);
        HLD.YxB = (Module1.pt<int>(1958706250u) != 0);
        using (FileStream stream = File.OpenRead(file.FullName))
        {
            // Reads the fixed-size header from the start of the file; the stream position then
            // sits just past it, where the section table is read next.
            int size = Module1.pt<int>(2793939239u);
            byte[] buffer = new byte[size];
            stream.Read(buffer, Module1.px<int>(3916378552u), size);
            header.j8b = BitConverter.ToInt32(buffer, Module1.pt<int>(313923296u));
            if (header.j8b != Module1.px<int>(941925552u))
            {
                return Module1.pt<string>(3976111308u);
            }
            // key feeds the table unscrambling below; HnC is the number of table entries.
            int key = BitConverter.ToInt32(buffer, Module1.pv<int>(932311939u));
            header.HnC = BitConverter.ToInt32(buffer, Module1.pq<int>(1578114570u));
            // Rejects a negative count and a table larger than the whole file; the product is
            // taken as long so a count near int.MaxValue cannot wrap in int arithmetic and pass
            // the check.
            if (header.HnC < 0 || (long)Module1.pw<int>(3505802441u) * header.HnC > stream.Length)
            {
                return Module1.pt<string>(3976111308u);
            }
            // The table holds one fixed-size entry per section and is read straight after the
            // header.
            size = Module1.pw<int>(3505802441u) * header.HnC;
            buffer = new byte[size];
            stream.Read(buffer, Module1.pv<int>(1399746843u), size);
            stream.Close();
            // Two woB/oxb combinations are refused with the same error string before any entry is
            // parsed.
            if (header.woB == Module1.px<int>(2415608644u) && header.oxb != Module1.pq<int>(3215812000u))
            {
                return Module1.pv<string>(845654732u);
            }
            if (header.woB != Module1.pq<int>(3184785535u) && header.oxb == Module1.px<int>(1101623501u))
            {
                return Module1.pv<string>(845654732u);
            }
            // For this woB the table is rewritten in place, one 4-byte word at a time, before its
            // entries are parsed; each word is XORed with a value built from key ^ mask and stored
            // back in the byte order BitConverter uses.
            if (header.woB == Module1.pw<int>(3548600374u))
            {
                int mask = Module1.pt<int>(3835758809u);
                int wordCount = buffer.Length / Module1.pq<int>(1578114570u);
                for (int word = Module1.pq<int>(1975038259u); word < wordCount * Module1.px<int>(3545934772u); word += Module1.px<int>(3308417143u))
                {
                    int position = word * Module1.px<int>(1120618289u);
                    int value = BitConverter.ToInt32(buffer, position);
                    int seed = key ^ mask;
                    int rightShift = Module1.pt<int>(405197627u) - word;
                    int maskShift = Module1.pt<int>(874872043u) - word;
                    // Both shifts use counts that change with word; & binds tighter than |, so
                    // carryMask limits only shiftedRight before the two are combined.
                    int shiftedLeft = seed << (word & Module1.px<int>(571481772u));
                    int shiftedRight = seed >> (rightShift & Module1.px<int>(571481772u));
                    int carryMask = Module1.px<int>(506315272u) >> (maskShift & Module1.pq<int>(2926516519u));
                    int rotated = shiftedLeft | shiftedRight & carryMask;
                    // XOR is its own inverse, so applying the same step to the result would give
                    // back the stored word.
                    int decoded = value ^ rotated;
                    byte[] bytes = BitConverter.GetBytes(decoded);
                    for (int i = Module1.px<int>(3916378552u); i < Module1.pw<int>(3196740851u); i += Module1.pv<int>(3390559554u))
                    {
                        buffer[position + i] = bytes[i];
                    }
                }
            }
            int entryOffset = Module1.pq<int>(1975038259u);
            // One bSD per table entry at a fixed stride; the rewrite above must come first because
            // it changes these same bytes.
            for (int index = Module1.pt<int>(3225089119u); index < header.HnC; index += Module1.pw<int>(2406019093u))
            {
                bSD section = new bSD
                {
                    XLb = (E4C)BitConverter.ToInt32(buffer, entryOffset),
                    MJb = BitConverter.ToInt32(buffer, entryOffset),
                    EvC = BitConverter.ToInt32(buffer, entryOffset + Module1.pw<int>(759408962u)),
                    bvd = BitConverter.ToInt32(buffer, entryOffset + Module1.pw<int>(1602264012u)),
                    yj = BitConverter.ToInt32(buffer, entryOffset + Module1.pq<int>(1733721309u))
                };
                sections.Add(section);
                entryOffset += Module1.px<int>(1122773835u);
            }
        }
        // Without a qualifying section the file is not read in full and every record list stays
        // empty.
        hasLoadableSections = HasLoadableSections();
        if (!hasLoadableSections)
        {
            return string.Empty;
        }
        // The file is read again in full so that section offsets index data directly.
        data = File.ReadAllBytes(file.FullName);
        // P9A holds data.Length minus a constant while sections are parsed and is set to
        // data.Length afterwards; ReadCpkRecord also overwrites it in between.
        P9A = data.Length - Module1.pw<int>(2406019093u);
        ParseSections();
        P9A = data.Length;
        return string.Empty;
    }

    /// <summary>
    /// Checks sections in table order and returns at the first one classed required, or at the
    /// first optional one while HLD.YxB is off; if none matches, the final return is reached. Types
    /// fall into three ranges, each with its own rule.
    /// </summary>
    private bool HasLoadableSections()
    {
        foreach (bSD section in sections)
        {
            int type = (int)section.XLb;
            bool required = false;
            bool optional = false;
            if (type <= Module1.pt<int>(483630446u))
            {
                // The uint casts turn a two-sided range test into one compare: a type below the
                // base gives a negative difference that wraps to a huge unsigned value, so with
                // base 10 and width 1 only 10 and 11 pass, while 9 becomes 4294967295.
                required = type == Module1.pw<int>(2458152385u) || type == Module1.pt<int>(1513331111u) || (uint)(type - Module1.pt<int>(2845766536u)) <= (uint)Module1.px<int>(3308417143u);
            }
            else if (type <= Module1.pt<int>(4086927630u))
            {
                // Cases are offsets from a base type: 0, 2 and 5 are required, 3 is optional, 1
                // and 4 are neither, and any other offset is optional only inside a second small
                // range.
                switch (type - Module1.px<int>(1623988220u))
                {
                case 0:
                case 2:
                case 5:
                    required = true;
                    break;
                case 3:
                    optional = true;
                    break;
                case 1:
                case 4:
                    break;
                default:
                    optional = (uint)(type - Module1.pt<int>(729925419u)) <= (uint)Module1.pw<int>(2406019093u);
                    break;
                }
            }
            else
            {
                optional = (uint)(type - Module1.px<int>(2892206777u)) <= (uint)Module1.pv<int>(3390559554u) || type == Module1.pw<int>(3685204072u);
            }
            if (required)
            {
                return Module1.px<int>(3308417143u) != 0;
            }
            if (optional && !HLD.YxB)
            {
                return Module1.pq<int>(1737168694u) != 0;
            }
        }
        return Module1.pt<int>(3225089119u) != 0;
    }

    /// <summary>
    /// Walks the first HnC table entries in order: two section types hold offset/length references
    /// and go to ReadReferencedRecords, all others are read as subsections.
    /// </summary>
    private void ParseSections()
    {
        for (int i = Module1.pt<int>(3225089119u); i < header.HnC; i += Module1.pt<int>(1958706250u))
        {
            bSD section = sections[i];
            if ((int)section.XLb == Module1.pw<int>(2867169614u) || (int)section.XLb == Module1.pv<int>(1076093341u))
            {
                ReadReferencedRecords(section);
                continue;
            }
            ReadSubsections(section);
        }
        // These joins must follow the loop because they read lists that several different sections
        // fill.
        ApplyEntryDetails();
        MarkReferencedRecords();
    }

    /// <summary>
    /// For each ph entry, copies gA, AU, eIA and Ue from every linked entry whose HeD.xZB equals
    /// its rOB; the loop does not stop at a match, so the last match wins. With no cpk record
    /// linkedEntries is empty and nothing is copied.
    /// </summary>
    private void ApplyEntryDetails()
    {
        foreach (xcc entry in ph)
        {
            foreach (pUb item in linkedEntries)
            {
                if (entry.rOB == item.HeD.xZB)
                {
                    entry.gA = item.gA;
                    entry.AU = item.AU;
                    entry.eIA = item.eIA;
                    entry.Ue = item.Ue;
                }
            }
            // Matches ReadSubsectionRecords, which also reads no cpi records under HLD.NTB.
            if (!HLD.NTB)
            {
                LinkCpiEntries(entry);
            }
            LinkLhAEntries(entry);
        }
    }

    /// <summary>
    /// Makes owner the parent (ejt) of each cpi record whose WeA equals owner.rOB and sets its BLb
    /// flag; a record that matches several owners ends up with the last one.
    /// </summary>
    private void LinkCpiEntries(xcc owner)
    {
        foreach (jh item in cpi)
        {
            if (item.WeA == owner.rOB)
            {
                item.ejt = owner;
                item.BLb = (Module1.pv<int>(3390559554u) != 0);
            }
        }
    }

    /// <summary>
    /// Same linking for lhA records, except that records with a null or empty WeA are never
    /// attached.
    /// </summary>
    private void LinkLhAEntries(xcc owner)
    {
        foreach (S9A item in lhA)
        {
            if (!string.IsNullOrEmpty(item.WeA) && item.WeA == owner.rOB)
            {
                item.ejt = owner;
                item.BLb = (Module1.pw<int>(2406019093u) != 0);
            }
        }
    }

    /// <summary>
    /// The reference list starts past EvC fixed-size entries after bvd and ends at bvd + yj, so
    /// with bvd 100 and yj 64 reading stops before 164 however many entries were skipped; each step
    /// reads a 32-bit offset and a 32-bit length.
    /// </summary>
    private void ReadReferencedRecords(bSD section)
    {
        int position = section.bvd + section.EvC * Module1.pt<int>(4191043473u);
        int end = section.bvd + section.yj;
        List<int> seenOffsets = new List<int>();
        while (position < end)
        {
            int recordOffset = BitConverter.ToInt32(data, position);
            int recordLength = BitConverter.ToInt32(data, position + Module1.pv<int>(1410753488u));
            // A repeated offset is skipped, so a record referenced twice is added once; only one
            // of the two section types adds ix records to Hk, the other is walked without storing
            // anything.
            if (!seenOffsets.Contains(recordOffset))
            {
                seenOffsets.Add(recordOffset);
                if ((int)section.XLb == Module1.pq<int>(1768195159u))
                {
                    // Positions given to record constructors are data offsets shifted by Xu.
                    Hk.Add(new ix(jx.TgB(data, recordOffset, recordLength), Xu + recordOffset, this));
                }
            }
            position += Module1.pw<int>(759408962u);
        }
    }

    /// <summary>
    /// Reads EvC subsection headers at a fixed stride from bvd; each header gives a record count
    /// (iTb) and the offset where its records start, and is added to spB only after its records are
    /// read.
    /// </summary>
    private void ReadSubsections(bSD section)
    {
        int position = section.bvd;
        for (int i = Module1.px<int>(3916378552u); i < section.EvC; i += Module1.pt<int>(1958706250u))
        {
            KlC item = default(KlC);
            item.JTd = BitConverter.ToInt32(data, position);
            item.iTb = BitConverter.ToInt32(data, position + Module1.pv<int>(1410753488u));
            item.bvd = BitConverter.ToInt32(data, position + Module1.pv<int>(932311939u));
            item.yj = BitConverter.ToInt32(data, position + Module1.pv<int>(1509813293u));
            // A negative count, or one larger than the file length, throws InvalidDataException
            // before any record of this subsection is read.
            if (item.iTb < 0 || item.iTb > data.Length)
            {
                throw new InvalidDataException();
            }
            position += Module1.pv<int>(2912118005u);
            // Records start at the header's own bvd, not right after the header table.
            int recordOffset = item.bvd;
            ReadSubsectionRecords(section, item, ref recordOffset);
            section.spB.Add(item);
        }
    }

    /// <summary>
    /// Chooses a reader from the section type and usually calls it iTb times, each call taking the
    /// current offset and returning the offset just past the record it read; types matched by no
    /// branch read nothing.
    /// </summary>
    private void ReadSubsectionRecords(bSD section, KlC subsection, ref int offset)
    {
        int type = (int)section.XLb;
        if (type <= Module1.pw<int>(1861684418u))
        {
            if (type == Module1.pt<int>(2532957758u))
            {
                for (int i = Module1.pw<int>(3078194890u); i < subsection.iTb; i += Module1.px<int>(3308417143u))
                {
                    offset = ReadPhRecord(offset);
                }
            }
            else if (type == Module1.pw<int>(1861684418u))
            {
                for (int i = Module1.pv<int>(1399746843u); i < subsection.iTb; i += Module1.pv<int>(3390559554u))
                {
                    offset = ReadYORecord(offset);
                }
            }
            return;
        }
        if (type == Module1.px<int>(207567145u))
        {
            for (int i = Module1.px<int>(3916378552u); i < subsection.iTb; i += Module1.pt<int>(1958706250u))
            {
                offset = ReadLhARecord(offset);
            }
            return;
        }
        if (type == Module1.pt<int>(483630446u))
        {
            for (int i = Module1.pt<int>(3225089119u); i < subsection.iTb; i += Module1.pq<int>(1737168694u))
            {
                offset = ReadPXRecord(offset);
            }
            return;
        }
        // Remaining types are offsets from a base type: cases 0, 9, 12 and 13 are skipped under
        // the HLD flags, 5 reads one cpk record whatever the count, and 6 and 7 only advance
        // offset by a fixed size per record without storing anything.
        switch (type - Module1.px<int>(588913685u))
        {
        case 0:
            if (HLD.NTB)
            {
                return;
            }
            for (int i = Module1.pq<int>(1975038259u); i < subsection.iTb; i += Module1.pv<int>(3390559554u))
            {
                offset = ReadCpiRecord(offset);
            }
            return;
        case 3:
            for (int i = Module1.pq<int>(1975038259u); i < subsection.iTb; i += Module1.pt<int>(1958706250u))
            {
                offset = ReadCpjRecord(offset);
            }
            return;
        case 5:
            offset = ReadCpkRecord(offset);
            return;
        case 6:
            for (int i = Module1.pw<int>(3078194890u); i < subsection.iTb; i += Module1.pv<int>(3390559554u))
            {
                offset += Module1.pq<int>(1650984069u);
            }
            return;
        case 7:
            for (int i = Module1.pv<int>(1399746843u); i < subsection.iTb; i += Module1.pq<int>(1737168694u))
            {
                offset += Module1.pt<int>(2154557673u);
            }
            return;
        case 9:
            if (HLD.YxB)
            {
                return;
            }
            // Handles the whole subsection in one call, index and data together.
            offset = ReadBYdRecords(subsection, offset);
            return;
        case 12:
            if (HLD.YxB)
            {
                return;
            }
            for (int i = Module1.px<int>(3916378552u); i < subsection.iTb; i += Module1.pw<int>(2406019093u))
            {
                offset = ReadFbdRecord(offset);
            }
            return;
        case 13:
            if (HLD.YxB)
            {
                return;
            }
            for (int i = Module1.pv<int>(1399746843u); i < subsection.iTb; i += Module1.px<int>(3308417143u))
            {
                offset = ReadFrRecord(offset);
            }
            return;
        default:
            return;
        }
    }

    /// <summary>
    /// FR records have a fixed size, used for both the slice and the advance.
    /// </summary>
    private int ReadFrRecord(int offset)
    {
        cqD item = new cqD(jx.TgB(data, offset, Module1.pt<int>(483630446u)), Xu + offset, this);
        FR.Add(item);
        offset += Module1.pt<int>(483630446u);
        return offset;
    }

    /// <summary>
    /// Reads iTb fixed-size index entries, each a Guid, an offset relative to the subsection start
    /// and a length, builds an luA from the bytes they point to and tags it with the Guid. It
    /// returns the start plus the subsection's yj, so start 200 and yj 48 give 248 whatever the
    /// entries point to.
    /// </summary>
    private int ReadBYdRecords(KlC subsection, int offset)
    {
        int length = subsection.yj;
        int position = offset;
        for (int i = Module1.pw<int>(3078194890u); i < subsection.iTb; i += Module1.px<int>(3308417143u))
        {
            Guid id = new Guid(jx.TgB(data, position, Module1.pv<int>(2912118005u)));
            int recordOffset = BitConverter.ToInt32(data, position + Module1.pq<int>(1733721309u)) + offset;
            int recordLength = BitConverter.ToInt32(data, position + Module1.pt<int>(1683499510u));
            luA item = new luA(string.Empty, jx.TgB(data, recordOffset, recordLength), Xu + recordOffset, this)
            {
                tWA = id
            };
            bYd.Add(item);
            position += Module1.pv<int>(453870390u);
        }
        offset += length;
        return offset;
    }

    /// <summary>
    /// The record's length is read from a field inside the record itself, then exactly that many
    /// bytes are taken and skipped; a zero length would leave offset unchanged for the next call.
    /// </summary>
    private int ReadYORecord(int offset)
    {
        int length = BitConverter.ToInt32(data, offset + Module1.pv<int>(1955234907u));
        klb item = new klb(string.Empty, (SceneryObjectType)Module1.pq<int>(2040538574u), jx.TgB(data, offset, length), Xu + offset, this);
        yO.Add(item);
        offset += length;
        return offset;
    }

    /// <summary>
    /// Sets jIC on each yO record for which some cpj record with equal eju and Tb has a cge child
    /// whose zDA equals referenceGuid; the breaks end the search once the flag is set, and a record
    /// already flagged stops at its first matching cpj record.
    /// </summary>
    private void MarkReferencedRecords()
    {
        foreach (klb record in yO)
        {
            foreach (rGB candidate in cpj)
            {
                if (!(record.eju == candidate.eju) || !(record.Tb == candidate.Tb))
                {
                    continue;
                }
                foreach (jc item in candidate.Z7A)
                {
                    if (!(item is cge))
                    {
                        continue;
                    }
                    cge reference = (cge)item;
                    // The double negation makes this an equality test.
                    if (!(reference.zDA != referenceGuid))
                    {
                        record.jIC = (Module1.pw<int>(2406019093u) != 0);
                        break;
                    }
                }
                if (record.jIC)
                {
                    break;
                }
            }
        }
    }

    private int ReadFbdRecord(int offset)
    {
        eeC item = new eeC(jx.TgB(data, offset, Module1.pw<int>(3505802441u)), Xu + offset, this);
        FBD.Add(item);
        offset += Module1.pv<int>(894136190u);
        return offset;
    }

    /// <summary>
    /// Same length-field scheme as ReadYORecord; these entries are later joined by rOB in
    /// ApplyEntryDetails.
    /// </summary>
    private int ReadPhRecord(int offset)
    {
        int length = BitConverter.ToInt32(data, offset + Module1.px<int>(1253544440u));
        xcc item = new xcc(jx.TgB(data, offset, length), Xu + offset, this);
        ph.Add(item);
        offset += length;
        return offset;
    }

    private int ReadPXRecord(int offset)
    {
        int length = BitConverter.ToInt32(data, offset + Module1.pt<int>(65783327u));
        owb item = new owb(jx.TgB(data, offset, length), Xu + offset, this);
        pX.Add(item);
        offset += length;
        return offset;
    }

    /// <summary>
    /// Reads a 16-bit kind and a 16-bit length and routes the record: two kinds go to lGb, one kind
    /// becomes a child object from Gce.jdD added to Z7A, and every other kind becomes an rGB in
    /// cpj.
    /// </summary>
    private int ReadCpjRecord(int offset)
    {
        int kind = BitConverter.ToInt16(data, offset);
        int length = BitConverter.ToInt16(data, offset + Module1.px<int>(1253544440u));
        int result;
        if (kind == Module1.pv<int>(3313513039u) || kind == Module1.pq<int>(2250829059u))
        {
            offset = ReadLGbRecord(offset, length);
            result = offset;
        }
        else if (kind == Module1.pw<int>(3071964620u))
        {
            jc item = Gce.jdD((SceneryObjectType)Module1.pt<int>(2845766536u), string.Empty, jx.TgB(data, offset, length), Xu + offset, this);
            Z7A.Add(item);
            offset += length;
            result = offset;
        }
        else
        {
            // For other kinds, if enough bytes remain, the next record is peeked at; when its kind
            // matches, it and an optional trailing block are folded into this length, so the rGB
            // holds all of them and the caller skips them. Length 20 with extraLength 12 and
            // trailingLength 8 becomes 20 plus the fixed step plus 12 plus 8.
            int next = offset + length;
            if (data.Length - next > Module1.px<int>(3308417143u))
            {
                int nextKind = BitConverter.ToInt16(data, next);
                if (nextKind == Module1.pq<int>(1778537314u) || nextKind == Module1.pw<int>(3430054413u))
                {
                    next += Module1.pv<int>(1410753488u);
                    int extraLength = BitConverter.ToInt16(data, next + Module1.pt<int>(65783327u));
                    next += extraLength;
                    int trailingKind = BitConverter.ToInt16(data, next);
                    int trailingLength = Module1.pt<int>(3225089119u);
                    if (trailingKind == Module1.px<int>(1594090672u) || trailingKind == Module1.pq<int>(3891499460u))
                    {
                        trailingLength = BitConverter.ToInt16(data, next + Module1.pv<int>(1955234907u));
                    }
                    length += Module1.pv<int>(1410753488u) + extraLength + trailingLength;
                }
            }
            rGB item2 = new rGB(kind, jx.TgB(data, offset, length), Xu + offset, this);
            cpj.Add(item2);
            offset += length;
            result = offset;
        }
        return result;
    }

    /// <summary>
    /// Uses the length ReadCpjRecord already read and advances by it.
    /// </summary>
    private int ReadLGbRecord(int offset, int length)
    {
        byte[] bytes = jx.TgB(data, offset, length);
        AYb item = new AYb(bytes, offset, this);
        lGb.Add(item);
        offset += length;
        return offset;
    }

    /// <summary>
    /// Gives pH everything from offset to the end of data, less a constant, and keeps that length
    /// in P9A; the record's own clb decides how far offset advances. Its entries replace
    /// linkedEntries and each is given the source FileInfo, so a later cpk record would replace
    /// earlier entries before ApplyEntryDetails runs.
    /// </summary>
    private int ReadCpkRecord(int offset)
    {
        P9A = data.Length - Module1.pv<int>(3390559554u) - offset;
        pH item = new pH(jx.TgB(data, offset, P9A));
        cpk.Add(item);
        linkedEntries = item.ZyB;
        foreach (pUb entry in linkedEntries)
        {
            entry.Gzb = file;
        }
        return offset + item.clb;
    }

    /// <summary>
    /// Same length-field scheme as ReadYORecord; the records are attached to ph owners later unless
    /// HLD.NTB is set.
    /// </summary>
    private int ReadCpiRecord(int offset)
    {
        int length = BitConverter.ToInt32(data, offset + Module1.pt<int>(65783327u));
        jh item = new jh(jx.TgB(data, offset, length), Xu + offset, this);
        cpi.Add(item);
        offset += length;
        return offset;
    }

    /// <summary>
    /// Same length-field scheme; each record gets an empty name and may be attached to a ph owner
    /// later by its WeA.
    /// </summary>
    private int ReadLhARecord(int offset)
    {
        int length = BitConverter.ToInt32(data, offset + Module1.pt<int>(65783327u));
        S9A item = new S9A(string.Empty, jx.TgB(data, offset, length), Xu + offset, this);
        lhA.Add(item);
        offset += length;
        return offset;
    }

    /// <summary>
    /// Only when EU is false and disposing is true are the buffer and record lists set to null,
    /// dropping this object's references to them; base.Uc runs in every case.
    /// </summary>
    protected override void Uc(bool disposing)
    {
        if (!EU)
        {
            if (disposing)
            {
                FBD = null;
                data = null;
                ph = null;
                pX = null;
                yO = null;
                lhA = null;
                cpi = null;
                cpj = null;
                bYd = null;
                Hk = null;
                S3B = null;
                dpb = null;
                lGb = null;
                XO = null;
                cpk = null;
                iuB = null;
            }
        }
        base.Uc(disposing);
    }
}
