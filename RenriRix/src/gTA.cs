/*
 * Parses a loaded file buffer into per-type record lists and then cross-links them. ParseSections
 * walks the first header.h5b entries of sections: vEd and bbd sections go to ParseIndexedSection,
 * the rest to ParseSubsections, whose per-kind readers each slice one record from fileData, add it
 * to a public list and return the offset just past it. Which kinds are read depends on loadOptions
 * flags and the static nd flags. After all sections, LinkNamedEntries attaches name data and
 * owners to nC, EZ, C3D and DMB records, and MarkReferencedEntries flags EZ records tied to a
 * scenery record that carries referenceGuid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

internal class gTA : TCc
{
    /// <summary>
    /// Starts empty and is replaced by the list parsed in ReadNameList; LinkNamedEntries matches
    /// against whatever it holds at that point.
    /// </summary>
    private List<BBd> nameEntries;

    private lo loadOptions;

    private FileInfo sourceFile;

    private byte[] fileData;

    private fjA header;

    /// <summary>
    /// Receives each section after ParseSections has handled it, in header order.
    /// </summary>
    private ArrayList sectionList;

    private List<pAb> sections;

    private bool hasSupportedSections;

    public List<kc> dCc;

    public List<nC> Xy;

    public List<hGA> Av;

    public List<EZ> Wb;

    public List<DMB> r7;

    public List<C3D> DC;

    public List<yaB> KiA;

    public List<lH> WjA;

    public List<Bec> QUb;

    public List<Zlb> ctz;

    public List<qnb> Yc;

    public List<DO> A6D;

    public List<BvC> hkb;

    public List<uYB> aMB;

    public List<KkB> Bv;

    public List<eQb> Wtb;

    /// <summary>
    /// Set in the constructor from a Module string; MarkReferencedEntries compares ACd children
    /// against it.
    /// </summary>
    private Guid referenceGuid;

    /// <summary>
    /// Returns true at the first section whose kind is in the listed cases; a dqe section counts
    /// only while nd.QAB is false, and an empty list or only other kinds give false.
    /// </summary>
    private bool ContainsSupportedSections()
    {
        foreach (pAb item in sections)
        {
            switch (item.XvA)
            {
                case i0B.iBb:
                case i0B.lec:
                case i0B.NAC:
                case i0B.vEd:
                case i0B.Beb:
                case i0B.uYB:
                    return true;
                case i0B.Jeb:
                case i0B.XZd:
                    return true;
                case i0B.dqe:
                    if (!nd.QAB)
                    {
                        return true;
                    }
                    continue;
                default:
                    continue;
            }
        }
        return false;
    }

    private void ParseSections()
    {
        // Indexes sections directly up to header.h5b, so sections must hold at least that many
        // entries or the List indexer throws.
        for (int i = Module.va<int>(1811583362u); i < header.h5b; i += Module.vd<int>(2348813779u))
        {
            pAb value = sections[i];
            if (value.XvA == i0B.vEd || value.XvA == i0B.bbd)
            {
                ParseIndexedSection(value);
            }
            else
            {
                ParseSubsections(value);
            }
            sectionList.Add(value);
        }
        // Linking runs only after every section is parsed, because it scans the complete Xy, Wb,
        // DC, r7 and KiA lists.
        LinkNamedEntries();
        MarkReferencedEntries();
    }

    private void LinkNamedEntries()
    {
        foreach (nC entry in Xy)
        {
            // Every name entry whose djB.olA equals the nC's djB copies its four fields over; the
            // loop does not stop at a match, so with duplicates the last one wins.
            foreach (BBd item in nameEntries)
            {
                if (!(entry.djB == item.djB.olA))
                {
                    continue;
                }
                entry.elk = item.elg;
                entry.Qu = item.Qu;
                entry.vt = item.vt;
                entry.OX = item.OX;
            }
            LinkEzEntries(entry);
            // C3D linking is skipped while nd.shb is set, the same condition under which
            // ParseSubsection reads no lec records.
            if (!nd.shb)
            {
                LinkC3dEntries(entry);
            }
            LinkDmbEntries(entry);
        }
    }

    /// <summary>
    /// Gives every C3D whose CZ equals the owner's djB that owner, and sets vC from whether a
    /// Module value is non-zero.
    /// </summary>
    private void LinkC3dEntries(nC owner)
    {
        foreach (C3D d in DC)
        {
            if (d.CZ == owner.djB)
            {
                d.r3B = owner;
                d.vC = ((Module.va<int>(1033149684u) != 0) ? true : false);
            }
        }
    }

    private void LinkDmbEntries(nC owner)
    {
        foreach (DMB item in r7)
        {
            // Empty XCA values are skipped so that an nC with an empty djB cannot claim every DMB
            // that lacks a name.
            if (!(item.XCA == string.Empty) && item.XCA == owner.djB)
            {
                item.r3B = owner;
                item.vC = ((Module.vd<int>(2348813779u) != 0) ? true : false);
            }
        }
    }

    private void LinkEzEntries(nC owner)
    {
        // Each part of the owner is tested against every EZ twice, once with bDd and bQB and once
        // with i0A and Z5B. A match is the part's id equal to the EZ's FHA, or the EZ's enl equal
        // to the owner's djB concatenated with the part's field; an EZ matching both tests is
        // passed to p1b twice and keeps the QhB from the second.
        foreach (Fjb part in owner.jP)
        {
            foreach (EZ item in Wb)
            {
                string key = owner.djB + part.bQB;
                if (part.bDd == item.FHA || item.enl == key)
                {
                    item.QhB = ((Module.vg<int>(999847787u) != 0) ? true : false);
                    item.r3B = part;
                    part.p1b(item);
                    item.vC = ((Module.vf<int>(1743894102u) != 0) ? true : false);
                }
                key = owner.djB + part.Z5B;
                if (part.i0A == item.FHA || item.enl == key)
                {
                    item.QhB = ((Module.vd<int>(3409284841u) != 0) ? true : false);
                    item.r3B = part;
                    part.p1b(item);
                    item.vC = ((Module.vg<int>(999847787u) != 0) ? true : false);
                }
            }
        }
    }

    private void ParseIndexedSection(pAb section)
    {
        // Skips cuj table entries of a fixed size from the section start, then reads pairs of
        // record offset and length until Z3A + Xgb.
        int offset = section.Z3A + section.cuj * Module.vg<int>(569866118u);
        int end = section.Z3A + section.Xgb;
        // Record offsets already handled, so two table entries pointing at one record produce a
        // single Bec.
        List<int> list = new List<int>();
        while (offset < end)
        {
            int recordOffset = BitConverter.ToInt32(fileData, offset);
            int value = BitConverter.ToInt32(fileData, offset + Module.va<int>(2701905625u));
            if (!list.Contains(recordOffset))
            {
                list.Add(recordOffset);
                // The switch creates records only for iBb sections, and only when loadOptions.N3B
                // is set; other kinds just advance to the next pair.
                switch (section.XvA)
                {
                    case i0B.iBb:
                        {
                            if (loadOptions.N3B)
                            {
                                Bec item2 = new Bec(string.Empty, gkA.JLA(fileData, recordOffset, value), offset + recordOffset, this);
                                QUb.Add(item2);
                            }
                            break;
                        }
                }
            }
            offset += Module.va<int>(988394250u);
        }
    }

    private void ParseSubsections(pAb section)
    {
        // Reads cuj fixed-size subsection headers from the section start, each giving hXb, a
        // record count vaA, a start Z3A and a length Xgb; records are read from Z3A, not from
        // after the headers.
        int offset = section.Z3A;
        for (int i = Module.vg<int>(2724623857u); i < section.cuj; i += Module.vd<int>(2348813779u))
        {
            feB value = default(feB);
            value.hXb = BitConverter.ToInt32(fileData, offset);
            value.vaA = BitConverter.ToInt32(fileData, offset + Module.ve<int>(858373226u));
            value.Z3A = BitConverter.ToInt32(fileData, offset + Module.ve<int>(2302089647u));
            value.Xgb = BitConverter.ToInt32(fileData, offset + Module.vd<int>(2976764864u));
            offset += Module.vf<int>(2540792283u);
            // key is a local copy, so the offset ParseSubsection advances is discarded; the next
            // header is located only by the fixed step above.
            int key = value.Z3A;
            ParseSubsection(section, value, ref key);
            section.BYD.Add(value);
        }
    }

    /// <summary>
    /// Dispatches on section kind; each reader takes the current offset and returns the one after
    /// its record, and that result feeds the next call, so records within a subsection are read
    /// back to back. Kinds whose options are off are not read, leaving their lists empty.
    /// </summary>
    private void ParseSubsection(pAb section, feB subsection, ref int offset)
    {
        switch (section.XvA)
        {
            case i0B.lec:
                if ((loadOptions.eow || loadOptions.x4A) && !nd.shb)
                {
                    for (int i = Module.vg<int>(2724623857u); i < subsection.vaA; i += Module.vf<int>(1743894102u))
                    {
                        offset = ReadC3dRecord(offset);
                    }
                }
                break;
            case i0B.uYB:
                if (loadOptions.jEA)
                {
                    for (int i = Module.ve<int>(966919127u); i < subsection.vaA; i += Module.vd<int>(2348813779u))
                    {
                        offset = ReadSceneryRecord(offset);
                    }
                }
                break;
            case i0B.ZCe:
                if (loadOptions.eow || loadOptions.P3B)
                {
                    offset = ReadNameList(offset);
                }
                break;
            // NAC and iBb subsections are only stepped over by a fixed record size; no objects are
            // created for them.
            case i0B.NAC:
                {
                    for (int i = Module.vg<int>(2724623857u); i < subsection.vaA; i += Module.va<int>(1033149684u))
                    {
                        offset = offset + Module.va<int>(1001199133u);
                    }
                    break;
                }
            case i0B.iBb:
                {
                    for (int i = Module.vf<int>(3472221456u); i < subsection.vaA; i += Module.ve<int>(3999079837u))
                    {
                        offset = offset + Module.vf<int>(2768703183u);
                    }
                    break;
                }
            case i0B.O7b:
                if (loadOptions.emA && !nd.QAB)
                {
                    offset = ReadGuidRecords(subsection, offset);
                }
                break;
            case i0B.bbd:
            case i0B.vEd:
                if (loadOptions.eow)
                {
                    for (int i = Module.vd<int>(3409284841u); i < subsection.vaA; i += Module.vf<int>(1743894102u))
                    {
                        offset = ReadNcRecord(offset);
                    }
                }
                break;
            case i0B.lbd:
                if (loadOptions.eow || loadOptions.oQA)
                {
                    for (int i = Module.va<int>(1811583362u); i < subsection.vaA; i += Module.vg<int>(999847787u))
                    {
                        offset = ReadEzRecord(offset);
                    }
                }
                break;
            case i0B.veb:
                if (loadOptions.eow || loadOptions.XQ)
                {
                    for (int i = Module.vf<int>(3472221456u); i < subsection.vaA; i += Module.vf<int>(1743894102u))
                    {
                        offset = ReadDmbRecord(offset);
                    }
                }
                break;
            case i0B.OEe:
                if (loadOptions.eow || loadOptions.GlB)
                {
                    for (int i = Module.va<int>(1811583362u); i < subsection.vaA; i += Module.vd<int>(2348813779u))
                    {
                        offset = ReadHgaRecord(offset);
                    }
                }
                break;
            case i0B.Nnb:
                if (!nd.QAB && loadOptions.B0B)
                {
                    for (int i = Module.vg<int>(2724623857u); i < subsection.vaA; i += Module.ve<int>(3999079837u))
                    {
                        offset = ReadKcRecord(offset);
                    }
                }
                break;
            case i0B.dqe:
                if (!nd.QAB)
                {
                    for (int i = Module.vg<int>(2724623857u); i < subsection.vaA; i += Module.ve<int>(3999079837u))
                    {
                        offset = ReadQnbRecord(offset);
                    }
                }
                break;
        }
    }

    /// <summary>
    /// Reads a fixed-length slice and returns the offset advanced by a fixed step.
    /// </summary>
    private int ReadQnbRecord(int offset)
    {
        qnb item = new qnb(string.Empty, gkA.JLA(fileData, offset, Module.vf<int>(3296276057u)), dK + offset, this);
        Yc.Add(item);
        return offset + Module.va<int>(3569850171u);
    }

    /// <summary>
    /// Each entry holds a Guid followed by two Int32 values: a name offset relative to the
    /// subsection start and a name length; the name bytes become an lH tagged with that Guid. The
    /// return skips the whole subsection by its Xgb length, wherever the entries ended.
    /// </summary>
    private int ReadGuidRecords(feB subsection, int offset)
    {
        int length = subsection.Xgb;
        int position = offset;
        for (int i = Module.va<int>(1811583362u); i < subsection.vaA; i += Module.vf<int>(1743894102u))
        {
            Guid guid = new Guid(gkA.JLA(fileData, position, Module.ve<int>(1147828962u)));
            int nameOffset = BitConverter.ToInt32(fileData, position + Module.ve<int>(1147828962u)) + offset;
            int value = BitConverter.ToInt32(fileData, position + Module.vg<int>(818805812u));
            lH item = new lH(string.Empty, gkA.JLA(fileData, nameOffset, value), dK + nameOffset, this)
            {
                FuA = guid
            };
            WjA.Add(item);
            position += Module.vf<int>(3296276057u);
        }
        return offset + length;
    }

    /// <summary>
    /// Variable-length record whose length is stored inside it at a fixed offset; the slice starts
    /// at the record start, so that length covers the whole record, and a stored length of 0 leaves
    /// the offset unchanged.
    /// </summary>
    private int ReadEzRecord(int offset)
    {
        int length = BitConverter.ToInt32(fileData, offset + Module.ve<int>(2555363416u));
        EZ item = new EZ(string.Empty, (nb)Module.ve<int>(4121874774u), gkA.JLA(fileData, offset, length), dK + offset, this);
        Wb.Add(item);
        return offset + length;
    }

    /// <summary>
    /// An EZ is marked when some yaB has the same Yj.GT and zj.GT and an ACd child whose wo equals
    /// referenceGuid. The inner break stops scanning children and the outer one stops scanning yaB;
    /// nzA is never reset to false here.
    /// </summary>
    private void MarkReferencedEntries()
    {
        foreach (EZ item in Wb)
        {
            foreach (yaB item2 in KiA)
            {
                if (item.Yj.GT != item2.Yj.GT || item.zj.GT != item2.zj.GT)
                {
                    continue;
                }
                foreach (TCc child in item2.Y7)
                {
                    if (child is ACd)
                    {
                        ACd reference = (ACd)child;
                        if (!(reference.wo != referenceGuid))
                        {
                            item.nzA = ((Module.vf<int>(1743894102u) != 0) ? true : false);
                            break;
                        }
                    }
                }
                if (item.nzA)
                {
                    break;
                }
            }
        }
    }

    private int ReadKcRecord(int offset)
    {
        kc item = new kc(string.Empty, gkA.JLA(fileData, offset, Module.vd<int>(980079818u)), dK + offset, this);
        dCc.Add(item);
        offset += Module.vg<int>(818805812u);
        return offset;
    }

    /// <summary>
    /// Same length-in-record pattern as ReadEzRecord, with the length field at its own offset;
    /// ReadHgaRecord, ReadC3dRecord and ReadDmbRecord work the same way.
    /// </summary>
    private int ReadNcRecord(int offset)
    {
        int length = BitConverter.ToInt32(fileData, offset + Module.va<int>(2746661059u));
        nC item = new nC(string.Empty, gkA.JLA(fileData, offset, length), dK + offset, this);
        Xy.Add(item);
        return offset + length;
    }

    private int ReadHgaRecord(int offset)
    {
        int length = BitConverter.ToInt32(fileData, offset + Module.vd<int>(260245190u));
        hGA item = new hGA(string.Empty, gkA.JLA(fileData, offset, length), dK + offset, this);
        Av.Add(item);
        return offset + length;
    }

    /// <summary>
    /// Reads a 16-bit type and a 16-bit length at the record start. Two type values go to
    /// ReadBvcRecord, one other type becomes a generic node from aWc.G4A added to coj, and every
    /// remaining type becomes a yaB.
    /// </summary>
    private int ReadSceneryRecord(int offset)
    {
        int recordType = BitConverter.ToInt16(fileData, offset);
        int length = BitConverter.ToInt16(fileData, offset + Module.vf<int>(946995921u));
        if (recordType == Module.ve<int>(3781988035u) || recordType == Module.vg<int>(4097008562u))
        {
            offset = ReadBvcRecord(offset, length);
        }
        else
        {
            if (recordType != Module.vd<int>(626589464u))
            {
                int position = offset + length;
                // A trailing tagged block is considered only when more than a Module-set number of
                // bytes follow the record.
                if (fileData.Length - position > Module.vg<int>(999847787u))
                {
                    int tag = BitConverter.ToInt16(fileData, position);
                    if (tag == Module.ve<int>(1940269977u) || tag == Module.vg<int>(94464228u))
                    {
                        position += Module.vg<int>(4009719470u);
                        int extraLength = BitConverter.ToInt16(fileData, position + Module.vd<int>(260245190u));
                        position += extraLength;
                        int nextTag = BitConverter.ToInt16(fileData, position);
                        int byteCount = Module.vd<int>(3409284841u);
                        if (nextTag == Module.vd<int>(3028881641u) || nextTag == Module.vg<int>(99313622u))
                        {
                            byteCount = BitConverter.ToInt16(fileData, position + Module.vg<int>(1429829456u));
                        }
                        // The yaB slice grows by a fixed header amount, the extra block length
                        // and, when the following tag matches, a further byte count, which
                        // otherwise keeps its Module default; e.g. length 40, extraLength 12 and
                        // byteCount 8 give 40 + header + 20.
                        length += Module.vf<int>(595105123u) + extraLength + byteCount;
                    }
                }
                yaB item2 = new yaB(string.Empty, recordType, gkA.JLA(fileData, offset, length), dK + offset, this);
                KiA.Add(item2);
            }
            else
            {
                TCc item = aWc.G4A((nb)Module.ve<int>(2022761311u), string.Empty, gkA.JLA(fileData, offset, length), dK + offset, this);
                coj.Add(item);
            }
            // The offset advances by the possibly extended length for both yaB and generic nodes.
            offset += length;
        }
        return offset;
    }

    private int ReadBvcRecord(int offset, int length)
    {
        // Slices length bytes, where length is the record's own 16-bit field read by
        // ReadSceneryRecord.
        byte[] buffer = gkA.JLA(fileData, offset, length);
        BvC item = new BvC(string.Empty, buffer, offset, this);
        hkb.Add(item);
        offset += length;
        return offset;
    }

    private int ReadNameList(int offset)
    {
        // KkB receives everything from offset to a Module-set distance before the file end, kept
        // in gTb, but the offset advances only by the size the list reports in xxB.
        gTb = fileData.Length - Module.vg<int>(999847787u) - offset;
        KkB item = new KkB(string.Empty, gkA.JLA(fileData, offset, gTb));
        Bv.Add(item);
        // Replaces nameEntries, so a second name-list subsection would discard the entries from
        // the first; each entry then gets the source file.
        nameEntries = item.ZNA;
        foreach (BBd item2 in nameEntries)
        {
            item2.aCd = sourceFile;
        }
        return offset + item.xxB;
    }

    private int ReadC3dRecord(int offset)
    {
        int length = BitConverter.ToInt32(fileData, offset + Module.vf<int>(946995921u));
        C3D item = new C3D(string.Empty, gkA.JLA(fileData, offset, length), dK + offset, this);
        DC.Add(item);
        offset += length;
        return offset;
    }

    private int ReadDmbRecord(int offset)
    {
        int length = BitConverter.ToInt32(fileData, offset + Module.va<int>(2746661059u));
        DMB item = new DMB(string.Empty, gkA.JLA(fileData, offset, length), dK + offset, this);
        r7.Add(item);
        offset += length;
        return offset;
    }

    public gTA(FileInfo file)
    {
        // Creates every list empty so readers and linkers can add to them without null checks.
        nameEntries = new List<BBd>();
        loadOptions = new lo();
        sectionList = new ArrayList();
        sections = new List<pAb>();
        dCc = new List<kc>();
        Xy = new List<nC>();
        Av = new List<hGA>();
        Wb = new List<EZ>();
        r7 = new List<DMB>();
        DC = new List<C3D>();
        KiA = new List<yaB>();
        WjA = new List<lH>();
        QUb = new List<Bec>();
        ctz = new List<Zlb>();
        Yc = new List<qnb>();
        A6D = new List<DO>();
        hkb = new List<BvC>();
        aMB = new List<uYB>();
        Bv = new List<KkB>();
        Wtb = new List<eQb>();
        // new Guid(string) throws if the Module string is not a valid Guid format.
        referenceGuid = new Guid(Module.va<string>(926973924u));
        sourceFile = file;
        FV = (nb)Module.vd<int>(2348813779u);
        o0A = (Module.vf<int>(1743894102u) != 0);
        BhC = ((Module.vd<int>(2348813779u) != 0) ? true : false);
    }

    protected override void hLb(bool disposing)
    {
        // References are dropped only on explicit disposal and while Btb is false; nameEntries,
        // sections and sectionList keep theirs, base.hLb runs in every case, and afterwards the
        // public list fields are null.
        if (!Btb && disposing)
        {
            dCc = null;
            fileData = null;
            Xy = null;
            Av = null;
            Wb = null;
            r7 = null;
            DC = null;
            KiA = null;
            WjA = null;
            QUb = null;
            ctz = null;
            A6D = null;
            hkb = null;
            aMB = null;
            Bv = null;
            Wtb = null;
        }
        base.hLb(disposing);
    }
}
