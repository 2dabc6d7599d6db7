/*
 * Reads a byte buffer of records into typed lists and then links those objects to each other.
 * ProcessRecords walks the first header.ZHA raw records. Two record kinds go to ReadBlobs. Every
 * other record goes to ReadEntries, which reads entry headers and passes each one to
 * ReadEntryItems. That method picks a Read* method by record kind. Each Read* method builds one
 * object from a byte slice, appends it to a public list and returns the offset just past the
 * slice. ReadManifest replaces the shared sections list that LinkTypeDefs reads, so every record
 * must be read before linking starts.
 */
using System;
using System.Collections.Generic;
using System.IO;

internal class DebugInfoReader : RecordBase
{
    /// <summary>
    /// Replaced by ReadManifest with the section list of the last manifest block read. LinkTypeDefs
    /// copies values from these sections into matching type defs.
    /// </summary>
    private List<Section> sections;
    private readonly ParseOptions options;
    private readonly FileInfo file;
    private byte[] data;
    private HeaderInfo header;
    private readonly List<RawRecord> records;
    /// <summary>
    /// CheckRecordKinds scans the raw records and reports whether one of them decides the result.
    /// </summary>
    private bool hasSpecialRecords;
    public List<TypeRef> TypeRefs;
    public List<TypeDef> TypeDefs;
    public List<SectionHeader> FieldDefs;
    public List<ImportEntry> Imports;
    public List<ConstantEntry> Constants;
    public List<CallEntry> Calls;
    public List<SignatureEntry> Signatures;
    public List<GuidEntry> GuidEntries;
    public List<BlobEntry> Blobs;
    public List<ResourceEntry> Resources;
    public List<IndexRecord> Literals;
    public List<TokenEntry> Tokens;
    public List<ReservedEntry> Reserved;
    public List<MarkerEntry> Markers;
    public List<ManifestBlock> ManifestBlocks;
    public List<ExtraEntry> Extras;
    /// <summary>
    /// Built from a string in the constructor. MarkGuidImports compares GuidOwner children of
    /// signatures against it.
    /// </summary>
    private readonly Guid markerGuid;

    /// <summary>
    /// Classifies each record kind as primary, secondary or ignored, using three kind ranges. The
    /// first primary record returns one constant result. The first secondary record returns a
    /// result only while ParseState.FjB is false. If no record decides, the final constant is
    /// returned.
    /// </summary>
    private bool CheckRecordKinds()
    {
        foreach (RawRecord record in records)
        {
            int kind = (int) record.Mmb;
            bool primary;
            if (kind <= Module.ta<int>(2739844223u))
            {
                // The uint cast folds a lower and an upper bound check into one comparison. A kind
                // below the base value wraps to a huge unsigned number and fails the range test.
                if (kind != Module.sv<int>(1198370131u) && kind != Module.sn<int>(973060942u) &&
                    (uint) (kind - Module.sn<int>(4010592227u)) > (uint) Module.sn<int>(2973594406u))
                    continue;
                primary = true;
            }
            else if (kind <= Module.sy<int>(3423577413u))
            {
                // The kind's distance from a base value picks the case. Distances that have no
                // case fall to the default range test.
                switch (kind - Module.ta<int>(2461610163u))
                {
                    case 0:
                    case 2:
                    case 5:
                        primary = true;
                        break;
                    case 3:
                        primary = false;
                        break;
                    case 1:
                    case 4:
                        continue;
                    default:
                        if ((uint) (kind - Module.td<int>(3888035661u)) > (uint) Module.ta<int>(244568000u))
                            continue;
                        primary = false;
                        break;
                }
            }
            else
            {
                if ((uint) (kind - Module.sy<int>(2643597597u)) > (uint) Module.sy<int>(801078795u) &&
                    kind != Module.td<int>(1808133653u))
                    continue;
                primary = false;
            }

            if (primary)
                return Module.sn<int>(2973594406u) != 0;
            // When FjB is set, a secondary kind does not end the scan, and the next record is
            // examined.
            if (!ParseState.FjB)
                return Module.sy<int>(801078795u) != 0;
        }

        return Module.sy<int>(3467359521u) != 0;
    }

    /// <summary>
    /// The loop runs to header.ZHA, not records.Count, so records must hold at least that many
    /// entries or the indexer throws ArgumentOutOfRangeException.
    /// </summary>
    private void ProcessRecords()
    {
        for (var index = Module.sy<int>(3467359521u); index < header.ZHA; index += Module.td<int>(2533431449u))
        {
            var record = records[index];
            if ((int) record.Mmb == Module.sy<int>(3530236218u) || (int) record.Mmb == Module.td<int>(2110011795u))
            {
                ReadBlobs(record);
            }
            else
            {
                ReadEntries(record);
            }
        }

        // Linking runs only after every record has been read. LinkTypeDefs needs TypeDefs,
        // Imports, Calls, Constants and the sections from ReadManifest, and MarkGuidImports needs
        // Signatures.
        LinkTypeDefs();
        MarkGuidImports();
    }

    /// <summary>
    /// For each type def, copies four values from every section whose EoA.siA equals the type def's
    /// EoA. If several sections match, the last one wins. It then attaches imports, calls (only
    /// when ParseState.NKA is false) and constants to that type def.
    /// </summary>
    private void LinkTypeDefs()
    {
        foreach (var typeDef in TypeDefs)
        {
            foreach (var section in sections)
            {
                if (typeDef.EoA != section.EoA.siA)
                    continue;
                typeDef.ob = section.ob;
                typeDef.uPA = section.uPA;
                typeDef.E2A = section.E2A;
                typeDef.zyb = section.zyb;
            }

            LinkImports(typeDef);
            if (!ParseState.NKA)
                LinkCalls(typeDef);
            LinkConstants(typeDef);
        }
    }

    /// <summary>
    /// Sets Parent on every call whose V7A equals the type def's EoA. A call that matches several
    /// type defs ends up with the last one.
    /// </summary>
    private void LinkCalls(TypeDef typeDef)
    {
        foreach (var call in Calls)
        {
            if (call.V7A != typeDef.EoA)
                continue;
            call.Parent = typeDef;
            call.bj = Module.td<int>(2533431449u) != 0;
        }
    }

    private void LinkConstants(TypeDef typeDef)
    {
        foreach (var constant in Constants)
        {
            // Empty keys are skipped first, so a constant with an empty oB is never linked, even
            // to a type def whose EoA is empty.
            if (constant.oB == string.Empty || constant.oB != typeDef.EoA)
                continue;
            constant.Parent = typeDef;
            constant.bj = Module.ta<int>(244568000u) != 0;
        }
    }

    /// <summary>
    /// Compares every export of the type def with every import, using two key pairs. A match sets
    /// the import's flags, makes the export its Parent and adds the import to the export through
    /// feC.
    /// </summary>
    private void LinkImports(TypeDef typeDef)
    {
        foreach (ExportEntry export in typeDef.YaA)
        {
            foreach (var import in Imports)
            {
                // The match key is the type def's EoA joined with the export's name. For example,
                // "Foo" plus "Bar" gives "FooBar", which is compared with the import's dbb.
                var name = string.Concat(typeDef.EoA, export.fWB);
                if (export.ztB == import.kD || import.dbb == name)
                {
                    import.lF = Module.td<int>(2533431449u) != 0;
                    import.Parent = export;
                    export.feC(import);
                    import.bj = Module.sv<int>(3842921987u) != 0;
                }

                name = string.Concat(typeDef.EoA, export.XbB);
                if (export.kL == import.kD || import.dbb == name)
                {
                    import.lF = Module.sv<int>(2523075529u) != 0;
                    import.Parent = export;
                    export.feC(import);
                    import.bj = Module.sv<int>(3842921987u) != 0;
                }
            }
        }
    }

    /// <summary>
    /// The slot table starts after the record's CHB entry headers, at ctw plus CHB times the header
    /// stride, and ends at ctw + akb.
    /// </summary>
    private void ReadBlobs(RawRecord record)
    {
        var position = record.ctw + record.CHB * Module.sy<int>(3297566708u);
        var end = record.ctw + record.akb;
        var seen = new List<int>();
        for (; position < end; position += Module.td<int>(4118343619u))
        {
            var length = BitConverter.ToInt32(data, position);
            var absolute_stream_offset = BitConverter.ToInt32(data, position + Module.ta<int>(2767667629u));
            // Only the first slot with a given first value is used; later slots that repeat it are
            // skipped. That value is recorded even when no blob is built.
            if (!seen.Contains(length))
            {
                seen.Add(length);
                // ProcessRecords sends two kinds here, but only one of them produces BlobEntry
                // objects, and only when options.cSb is set.
                if ((int) record.Mmb == Module.td<int>(2563675710u) && options.cSb)
                {
                    // The two ints read from the slot are passed to BlobReader.Vw. The blob's
                    // recorded position is the slot position plus the first int.
                    var blob = new BlobEntry(BlobReader.Vw(data, length, absolute_stream_offset), position + length, this);
                    Blobs.Add(blob);
                }
            }
        }
    }

    /// <summary>
    /// Reads record.CHB entry headers laid out one after another from record.ctw. Each header holds
    /// four int32 fields, and ctj gives where that entry's items start.
    /// </summary>
    private void ReadEntries(RawRecord record)
    {
        var position = record.ctw;
        for (var index = Module.sv<int>(2523075529u); index < record.CHB; index += Module.sv<int>(3842921987u))
        {
            var entry = default(RecordEntry);
            entry.Ctc = BitConverter.ToInt32(data, position);
            entry.cti = BitConverter.ToInt32(data, position + Module.ta<int>(2767667629u));
            entry.ctj = BitConverter.ToInt32(data, position + Module.sv<int>(1200799601u));
            entry.akb = BitConverter.ToInt32(data, position + Module.td<int>(222657015u));
            position += Module.sy<int>(3297566708u);
            // Copied into a local because ReadEntryItems advances it by ref. The header's ctj
            // keeps its value, and the advanced offset is dropped after the call.
            var itemOffset = entry.ctj;
            ReadEntryItems(record, entry, ref itemOffset);
            record.wEb.Add(entry);
        }
    }

    /// <summary>
    /// Chooses a reader from the record kind. options.Jlb turns on most readers at once, while each
    /// kind also has its own option. ParseState.NKA and FjB turn some kinds off entirely. Each
    /// reader runs once per item, up to entry.cti, and consumes bytes from offset.
    /// </summary>
    private void ReadEntryItems(RawRecord record, RecordEntry entry, ref int offset)
    {
        var kind = (int) record.Mmb;
        if (kind <= Module.sy<int>(3460737347u))
        {
            if (kind == Module.ta<int>(912329744u))
            {
                if (!options.Jlb)
                    return;
                for (var index = Module.sn<int>(1844282208u); index < entry.cti; index += Module.sv<int>(3842921987u))
                    offset = ReadTypeDef(offset);
            }
            else if (kind == Module.ta<int>(264893544u))
            {
                if (!options.Jlb && !options.FYA)
                    return;
                for (var index = Module.sn<int>(1844282208u); index < entry.cti; index += Module.ta<int>(244568000u))
                    offset = ReadImport(offset);
            }

            // A kind at or below the threshold that matches neither value reads nothing.
            return;
        }

        if (kind == Module.td<int>(336964292u))
        {
            if (!options.Jlb && !options.tXb)
                return;
            for (var index = Module.sn<int>(1844282208u); index < entry.cti; index += Module.td<int>(2533431449u))
                offset = ReadConstant(offset);
            return;
        }

        if (kind == Module.sy<int>(272863078u))
        {
            if (!options.Jlb && !options.eeC)
                return;
            for (var index = Module.sy<int>(3467359521u); index < entry.cti; index += Module.sn<int>(2973594406u))
                offset = ReadFieldDef(offset);
            return;
        }

        // Kinds above the threshold are picked by their distance from a base value. A distance
        // with no case reads nothing.
        switch (kind - Module.sv<int>(183583220u))
        {
            case 0:
            {
                if (ParseState.NKA)
                    break;
                if (!options.Jlb && !options.AKB)
                    break;
                for (var index = Module.sn<int>(1844282208u); index < entry.cti; index += Module.sv<int>(3842921987u))
                    offset = ReadCall(offset);
                break;
            }
            case 3:
            {
                if (!options.Sib)
                    break;
                for (var index = Module.sv<int>(2523075529u); index < entry.cti; index += Module.sy<int>(801078795u))
                    offset = ReadSignature(offset);
                break;
            }
            case 5:
            {
                // The manifest is read once per entry, not once per item, and it consumes as many
                // bytes as the block reports.
                if (options.Jlb || options.QAc)
                    offset = ReadManifest(offset);
                break;
            }
            case 6:
            {
                // These items are skipped at a fixed stride, and no objects are built from them.
                for (var index = Module.td<int>(1589754059u); index < entry.cti; index += Module.sy<int>(801078795u))
                    offset += Module.sy<int>(2285174693u);
                break;
            }
            case 7:
            {
                for (var index = Module.ta<int>(494978654u); index < entry.cti; index += Module.sn<int>(2973594406u))
                    offset += Module.td<int>(222657015u);
                break;
            }
            case 9:
            {
                if (ParseState.FjB)
                    break;
                // ReadGuids walks all of the entry's items itself and returns the start offset
                // plus the entry's total size.
                if (options.i6b)
                    offset = ReadGuids(entry, offset);
                break;
            }
            case 12:
            {
                if (ParseState.FjB)
                    break;
                if (!options.dLc)
                    break;
                for (var index = Module.ta<int>(494978654u); index < entry.cti; index += Module.sn<int>(2973594406u))
                    offset = ReadTypeRef(offset);
                break;
            }
            case 13:
            {
                if (ParseState.FjB)
                    break;
                for (var index = Module.sv<int>(2523075529u); index < entry.cti; index += Module.ta<int>(244568000u))
                    offset = ReadLiteral(offset);
                break;
            }
        }
    }

    /// <summary>
    /// Reads a fixed-size slice. Its recorded position is offsetValue, this reader's base position,
    /// plus the local offset, which is the same convention most readers use.
    /// </summary>
    private int ReadLiteral(int offset)
    {
        var literal = new IndexRecord(BlobReader.Vw(data, offset, Module.ta<int>(2739844223u)), offsetValue + offset, this);
        Literals.Add(literal);
        offset += Module.sv<int>(2852429776u);
        return offset;
    }

    /// <summary>
    /// Each fixed-size slot holds a GUID, a name offset and a name length. The Guid(byte[])
    /// constructor needs exactly 16 bytes. The name offset is relative to start, so start is added
    /// to it before slicing.
    /// </summary>
    private int ReadGuids(RecordEntry entry, int start)
    {
        var size = entry.akb;
        var position = start;
        for (var index = Module.ta<int>(494978654u); index < entry.cti; index += Module.td<int>(2533431449u))
        {
            var guid = new Guid(BlobReader.Vw(data, position, Module.sv<int>(1860722830u)));
            var nameOffset = BitConverter.ToInt32(data, position + Module.sn<int>(286152603u)) + start;
            var length = BitConverter.ToInt32(data, position + Module.sn<int>(2811820290u));
            var guidEntry = new GuidEntry(string.Empty, BlobReader.Vw(data, nameOffset, length),
                offsetValue + nameOffset, this);
            guidEntry.Y3b = guid;
            GuidEntries.Add(guidEntry);
            position += Module.td<int>(676320930u);
        }

        // The result comes from entry.akb, not from position, so the next read starts after the
        // whole block, including any names stored past the slots.
        start += size;
        return start;
    }

    /// <summary>
    /// Each import carries its own int32 length at a fixed place inside it. The slice covers
    /// exactly that length, and the offset moves past it.
    /// </summary>
    private int ReadImport(int offset)
    {
        var length = BitConverter.ToInt32(data, offset + Module.sn<int>(1366068913u));
        ImportEntry import = new ImportEntry(string.Empty, (ElementKind) Module.td<int>(2454627030u),
            BlobReader.Vw(data, offset, length), offsetValue + offset, this);
        Imports.Add(import);
        offset += length;
        return offset;
    }

    /// <summary>
    /// Sets uhb on an import when a signature with the same horizontal and vertical at values has a
    /// GuidOwner child whose ejr equals markerGuid.
    /// </summary>
    private void MarkGuidImports()
    {
        foreach (var import in Imports)
        {
            foreach (var signature in Signatures)
            {
                if (import.horizontalValue.at != signature.horizontalValue.at ||
                    import.verticalValue.at != signature.verticalValue.at)
                    continue;
                foreach (RecordBase child in signature.Children)
                {
                    // The as cast gives null for children that are not GuidOwner, and those
                    // children are skipped.
                    var owner = (object) child as GuidOwner;
                    if (owner == null)
                        continue;
                    if (owner.ejr != markerGuid)
                        continue;
                    import.uhb = Module.sy<int>(801078795u) != 0;
                    break;
                }

                // Once an import is marked, the rest of the signatures are not checked for it.
                if (import.uhb)
                    break;
            }
        }
    }

    /// <summary>
    /// Type refs have a fixed size, so no length field is read.
    /// </summary>
    private int ReadTypeRef(int offset)
    {
        TypeRef typeRef = new TypeRef(BlobReader.Vw(data, offset, Module.sn<int>(2811820290u)), offsetValue + offset, this);
        TypeRefs.Add(typeRef);
        offset += Module.sy<int>(272605767u);
        return offset;
    }

    /// <summary>
    /// Same layout rule as ReadImport: the item's own int32 length sets both the slice and the
    /// step.
    /// </summary>
    private int ReadTypeDef(int offset)
    {
        var length = BitConverter.ToInt32(data, offset + Module.sn<int>(1366068913u));
        TypeDef typeDef = new TypeDef(BlobReader.Vw(data, offset, length), offsetValue + offset, this);
        TypeDefs.Add(typeDef);
        offset += length;
        return offset;
    }

    /// <summary>
    /// Builds SectionHeader objects into FieldDefs. Here the length field sits at a different place
    /// inside the item than in ReadTypeDef.
    /// </summary>
    private int ReadFieldDef(int offset)
    {
        var length = BitConverter.ToInt32(data, offset + Module.sv<int>(1530153848u));
        SectionHeader fieldDef = new SectionHeader(BlobReader.Vw(data, offset, length), offsetValue + offset, this);
        FieldDefs.Add(fieldDef);
        offset += length;
        return offset;
    }

    /// <summary>
    /// Each item begins with an int16 kind and an int16 length. Reserved kinds go to ReadReserved.
    /// One kind becomes a generic record in the inherited children list. Every other kind becomes a
    /// SignatureEntry, which may grow to cover trailing data.
    /// </summary>
    private int ReadSignature(int offset)
    {
        int kind = BitConverter.ToInt16(data, offset);
        int length = BitConverter.ToInt16(data, offset + Module.sn<int>(1366068913u));
        if (kind == Module.sn<int>(4028812772u) || kind == Module.sn<int>(1431210386u))
        {
            offset = ReadReserved(offset, length);
            return offset;
        }

        if (kind == Module.td<int>(3670220535u))
        {
            RecordBase record = EntryFactory.i0((ElementKind) Module.sv<int>(2662770054u), string.Empty,
                BlobReader.Vw(data, offset, length), offsetValue + offset, this);
            children.Add(record);
            offset += length;
            return offset;
        }

        var next = offset + length;
        // Checks that data remains past next before the int16 marker is read there.
        if (data.Length - next > Module.sv<int>(3842921987u))
        {
            int marker = BitConverter.ToInt16(data, next);
            // When the marker matches, the length grows by a fixed header size, plus an extra size
            // read from that header, plus a tail size read only for two tag values. For example,
            // with header H, extra E and tail T, the slice becomes length + H + E + T.
            if (marker == Module.ta<int>(1079270180u) || marker == Module.sv<int>(1626748621u))
            {
                next += Module.sn<int>(261454659u);
                int extra = BitConverter.ToInt16(data, next + Module.ta<int>(2405963351u));
                next += extra;
                int tag = BitConverter.ToInt16(data, next);
                var tail = Module.sy<int>(3467359521u);
                if (tag == Module.sy<int>(2500021832u) || tag == Module.td<int>(127927733u))
                    tail = BitConverter.ToInt16(data, next + Module.sy<int>(3064897198u));
                length += Module.sn<int>(261454659u) + extra + tail;
            }
        }

        var signature = new SignatureEntry(kind, BlobReader.Vw(data, offset, length), offsetValue + offset, this);
        Signatures.Add(signature);
        offset += length;
        return offset;
    }

    private int ReadReserved(int offset, int length)
    {
        var byArray = BlobReader.Vw(data, offset, length);
        ReservedEntry reserved = new ReservedEntry(byArray, offset, this);
        Reserved.Add(reserved);
        offset += length;
        return offset;
    }

    /// <summary>
    /// Takes the bytes from offset to near the end of data, storing the count in the inherited
    /// dataLength, and parses them as a ManifestBlock. The block's ejv becomes sections, and each
    /// section gets the file this reader was built for.
    /// </summary>
    private int ReadManifest(int offset)
    {
        dataLength = data.Length - Module.td<int>(2533431449u) - offset;
        ManifestBlock block = new ManifestBlock(BlobReader.Vw(data, offset, dataLength));
        ManifestBlocks.Add(block);
        sections = block.ejv;
        foreach (var section in sections)
        {
            section.b1B = file;
        }

        // Steps by block.EZ, the amount the block reports it consumed, not by the length of the
        // slice.
        return offset + block.EZ;
    }

    /// <summary>
    /// Same self-sized layout as ReadFieldDef, with the int32 length at the same place.
    /// </summary>
    private int ReadCall(int offset)
    {
        var length = BitConverter.ToInt32(data, offset + Module.sv<int>(1530153848u));
        CallEntry call = new CallEntry(BlobReader.Vw(data, offset, length), offsetValue + offset, this);
        Calls.Add(call);
        offset += length;
        return offset;
    }

    /// <summary>
    /// Same self-sized layout as ReadImport.
    /// </summary>
    private int ReadConstant(int offset)
    {
        var length = BitConverter.ToInt32(data, offset + Module.sn<int>(1366068913u));
        ConstantEntry constant = new ConstantEntry(string.Empty, BlobReader.Vw(data, offset, length), offsetValue + offset, this);
        Constants.Add(constant);
        offset += length;
        return offset;
    }

    /// <summary>
    /// Creates every output list empty so the readers can append without null checks. data and
    /// header are not set here, so they must be assigned before ProcessRecords runs.
    /// </summary>
    public DebugInfoReader(FileInfo fileInfo)
    {
        sections = new List<Section>();
        options = new ParseOptions();
        records = new List<RawRecord>();
        TypeRefs = new List<TypeRef>();
        TypeDefs = new List<TypeDef>();
        FieldDefs = new List<SectionHeader>();
        Imports = new List<ImportEntry>();
        Constants = new List<ConstantEntry>();
        Calls = new List<CallEntry>();
        Signatures = new List<SignatureEntry>();
        GuidEntries = new List<GuidEntry>();
        Blobs = new List<BlobEntry>();
        Resources = new List<ResourceEntry>();
        Literals = new List<IndexRecord>();
        Tokens = new List<TokenEntry>();
        Reserved = new List<ReservedEntry>();
        Markers = new List<MarkerEntry>();
        ManifestBlocks = new List<ManifestBlock>();
        Extras = new List<ExtraEntry>();
        markerGuid = new Guid(Module.ta<string>(771145867u));
        file = fileInfo;
        recordType = (ElementKind) Module.sv<int>(3842921987u);
        hasFlag = Module.sy<int>(801078795u) != 0;
    }

    /// <summary>
    /// Drops the buffer and output lists only when disposing explicitly and not already disposed.
    /// The base release runs in both cases.
    /// </summary>
    protected override void ReleaseResources(bool disposing)
    {
        if (!isDisposed && disposing)
        {
            TypeRefs = null;
            data = null;
            TypeDefs = null;
            FieldDefs = null;
            Imports = null;
            Constants = null;
            Calls = null;
            Signatures = null;
            GuidEntries = null;
            Blobs = null;
            Resources = null;
            Tokens = null;
            Reserved = null;
            Markers = null;
            ManifestBlocks = null;
            Extras = null;
        }

        base.ReleaseResources(disposing);
    }
}
