/*
 * Reads a scenery file in two passes. ReadText first parses a fixed-size header and a table of
 * record descriptors from a stream, unmasking that table with a header-derived key for one magic
 * value. Only then does it load the whole file into memory and walk each record. ParseRecords
 * sends each descriptor to ReadFaces or ReadSubrecords, whose per-kind readers slice the byte
 * array into entry objects and append them to the public lists; each reader returns the offset
 * just past what it consumed, so consecutive calls chain through a subrecord. After every record
 * is read, LinkMetadata and MarkSceneryObjects join entries gathered from different records.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

internal class SceneryFileReader : SceneryObject2 {
    private readonly FileInfo file;
    /// <summary>
    /// Whole file contents, loaded only after the header checks pass; every entry reader slices
    /// this array by absolute position.
    /// </summary>
    private byte[] data;
    private FileHeader header;
    /// <summary>
    /// Cached result of HasSupportedRecords; while it is false ReadText returns before the file
    /// body is loaded.
    /// </summary>
    private bool hasSupportedRecords;

    /// <summary>
    /// Returns a Module1 string when the version, signature, record count or magic is rejected, and
    /// otherwise an empty string, leaving the parsed entries in the lists. Descriptors are appended
    /// to records, which is never cleared.
    /// </summary>
    public string ReadText() {
        // The global SkipContexts flag is set first, so ReadEntries and LinkMetadata both see the
        // same value during this read.
        RuntimeFlags.SkipContexts = Module1.sm<int>(1033773371u) != 0;
        using (FileStream fileStream = File.OpenRead(file.FullName)) {
            int size = Module1.sf<int>(1339226511u);
            byte[] buffer = new byte[size];
            // Only the fixed header block is read here, leaving the stream positioned at the start
            // of the descriptor table.
            fileStream.Read(buffer, Module1.sm<int>(1280575438u), size);
            header.Magic = BitConverter.ToInt16(buffer, Module1.sm<int>(1280575438u));
            header.Version = BitConverter.ToInt16(buffer, Module1.sf<int>(2681215870u));
            // Two versions are accepted; any other returns the rejection string before the
            // signature is even read.
            if (header.Version != Module1.sm<int>(209696035u) && header.Version != Module1.sf<int>(3012100166u)) {
                return Module1.sn<string>(605090634u);
            }
            header.Signature = BitConverter.ToInt32(buffer, Module1.sd<int>(1856508630u));
            if (header.Signature != Module1.sd<int>(2580402772u)) {
                return Module1.sn<string>(605090634u);
            }
            // The key is a header field XORed with a Module1 value, and it is used only by the
            // unmasking loop below.
            int key = BitConverter.ToInt32(buffer, Module1.se<int>(3545596257u)) ^ Module1.se<int>(2341579508u);
            header.RecordCount = BitConverter.ToInt32(buffer, Module1.sf<int>(1225392853u));
            // Rejects a negative count and any table that would run past the rest of the stream;
            // the product is taken as long so a huge count cannot overflow int before the
            // comparison.
            if (header.RecordCount < 0 || (long)Module1.sm<int>(189358877u) * header.RecordCount > fileStream.Length - fileStream.Position) {
                return Module1.sn<string>(605090634u);
            }
            size = Module1.sm<int>(189358877u) * header.RecordCount;
            // An unknown magic is checked after the count and returns a different Module1 string
            // from the other rejections.
            if (header.Magic != Module1.sf<int>(1237040355u) && header.Magic != Module1.sm<int>(1099630171u) && header.Magic != Module1.sn<int>(2267468136u) && header.Magic != Module1.sd<int>(2333065704u)) {
                return Module1.sm<string>(949712558u);
            }
            buffer = new byte[size];
            fileStream.Read(buffer, Module1.sn<int>(3820875562u), size);

            // Unmasking runs in place over the descriptor table one 32-bit word at a time; each
            // word is XORed with the key shifted left by its index combined with a masked right
            // shift, so the mask depends on the word's position.
            if (header.Magic == Module1.sd<int>(2333065704u)) {
                int words = buffer.Length / Module1.sd<int>(3734658598u);
                for (int word = Module1.sm<int>(1280575438u); word < words * Module1.sn<int>(2850663270u); word += Module1.se<int>(3204528554u)) {
                    int wordOffset = word * Module1.se<int>(2283820132u);
                    int value = BitConverter.ToInt32(buffer, wordOffset);
                    int rightShift = Module1.sf<int>(584331322u) - word;
                    int maskShift = Module1.se<int>(1440964042u) - word;
                    int left = key << (word & Module1.sd<int>(3108703976u));
                    int right = key >> (rightShift & Module1.sn<int>(300935543u));
                    int mask = Module1.se<int>(1422213197u) >> (maskShift & Module1.sf<int>(3233714659u));
                    // The decoded bytes are written back over that word's own slot, so the
                    // descriptor loop below reads the unmasked values.
                    byte[] decoded = BitConverter.GetBytes(value ^ (left | right & mask));
                    for (int i = Module1.sd<int>(1988583931u); i < Module1.sf<int>(1448607333u); i += Module1.sn<int>(454721559u)) {
                        buffer[wordOffset + i] = decoded[i];
                    }
                }
            }

            int position = Module1.sf<int>(1871630270u);
            for (int index = Module1.sf<int>(1871630270u); index < header.RecordCount; index += Module1.sf<int>(1209750659u)) {
                // Kind and KindCode both read the descriptor's first field, once as the enum and
                // once as the raw integer; Count, Start and Size follow at fixed offsets.
                RecordEntry record = new RecordEntry {
                    Kind = (RecordKind)BitConverter.ToInt32(buffer, position),
                    KindCode = BitConverter.ToInt32(buffer, position),
                    Count = BitConverter.ToInt32(buffer, position + Module1.sn<int>(1880450978u)),
                    Start = BitConverter.ToInt32(buffer, position + Module1.sd<int>(1073850776u)),
                    Size = BitConverter.ToInt32(buffer, position + Module1.se<int>(171337383u))
                };
                records.Add(record);
                position += Module1.sf<int>(1225392853u);
            }
        }

        // The file body is loaded only when some descriptor is a kind this reader handles;
        // otherwise the lists stay empty and an empty string is returned.
        hasSupportedRecords = HasSupportedRecords();
        if (!hasSupportedRecords) {
            return string.Empty;
        }
        data = File.ReadAllBytes(file.FullName);
        // Length is set short of the full data while records are parsed; ReadMetaTable also
        // overwrites it, and the assignment after ParseRecords restores the full size.
        Length = data.Length - Module1.sm<int>(1033773371u);
        ParseRecords();
        Length = data.Length;
        string text = string.Empty;
        return text;
    }

    /// <summary>
    /// Stops at the first descriptor whose kind falls in a handled range and is either required, or
    /// optional while SkipDetails is off. Kinds outside every range, and optional kinds while
    /// SkipDetails is set, are passed over and the scan goes on to the end.
    /// </summary>
    private bool HasSupportedRecords() {
        foreach (RecordEntry record in records) {
            int kind = (int)record.Kind;
            bool optional;
            if (kind <= Module1.sn<int>(2123004051u)) {
                // Casting to uint folds a range test into one comparison: a kind below the range
                // start wraps to a large unsigned value and fails just like one above the end.
                if (kind != Module1.se<int>(3833453983u) && kind != Module1.sm<int>(2057709095u) && (uint)(kind - Module1.sm<int>(948908162u)) > (uint)Module1.sf<int>(1209750659u)) {
                    continue;
                }
                optional = false;
            } else if (kind <= Module1.sn<int>(1135012720u)) {
                // Offsets from a base kind choose required, optional or skipped kinds; any other
                // offset falls through to a second unsigned range test.
                switch (kind - Module1.sf<int>(584331322u)) {
                    case 0:
                    case 2:
                    case 5:
                        optional = false;
                        break;
                    case 3:
                        optional = true;
                        break;
                    case 1:
                    case 4:
                        continue;
                    default:
                        if ((uint)(kind - Module1.sm<int>(1186918043u)) > (uint)Module1.se<int>(3204528554u)) {
                            continue;
                        }
                        optional = true;
                        break;
                }
            } else {
                if ((uint)(kind - Module1.se<int>(2378464285u)) > (uint)Module1.sd<int>(3216437448u) && kind != Module1.sm<int>(3049033413u)) {
                    continue;
                }
                optional = true;
            }
            // A required kind ends the scan at once, an optional one only when SkipDetails is off.
            if (!optional || !RuntimeFlags.SkipDetails) {
                return Module1.sm<int>(1033773371u) != 0;
            }
        }
        return Module1.se<int>(754903369u) != 0;
    }

    /// <summary>
    /// Iterates by header.RecordCount, indexing records in file order; two kinds are read as face
    /// tables and every other kind as a list of subrecords. Linking and marking run only after all
    /// records, because they join entries that different records produced.
    /// </summary>
    private void ParseRecords() {
        for (int index = Module1.sd<int>(1988583931u); index < header.RecordCount; index += Module1.se<int>(3204528554u)) {
            RecordEntry record = records[index];
            if ((int)record.Kind == Module1.sm<int>(255081002u) || (int)record.Kind == Module1.sf<int>(2630255245u)) {
                ReadFaces(record);
            } else {
                ReadSubrecords(record);
            }
        }
        LinkMetadata();
        MarkSceneryObjects();
    }

    /// <summary>
    /// For each link entry, copies comment, description, notes and author from every file info
    /// whose name code text equals the link name, so with several matches the last one wins.
    /// Contexts are linked only when SkipContexts is off, the same flag that kept ReadEntries from
    /// reading them.
    /// </summary>
    private void LinkMetadata() {
        foreach (LinkEntry scenery in LinkEntries) {
            foreach (SceneryFileInfo info in fileInfos) {
                if (scenery.Name == info.NameCode.Text) {
                    scenery.Comment = info.Comment;
                    scenery.Description = info.Description;
                    scenery.Notes = info.Notes;
                    scenery.Author = info.Author;
                }
            }
            if (!RuntimeFlags.SkipContexts) {
                LinkContexts(scenery);
            }
            LinkNamedEntries(scenery);
        }
    }

    /// <summary>
    /// Reparents every context naming this link and sets IsClosed from a Module1 value; a context
    /// whose LinkName matches no link keeps its earlier parent.
    /// </summary>
    private void LinkContexts(LinkEntry b) {
        foreach (ContextEntry context in ContextEntries) {
            if (context.LinkName == b.Name) {
                context.Parent = b;
                context.IsClosed = Module1.sd<int>(3216437448u) != 0;
            }
        }
    }

    /// <summary>
    /// Like LinkContexts but for named entries; a null or empty link name never matches any link.
    /// </summary>
    private void LinkNamedEntries(LinkEntry b) {
        foreach (NamedEntry named in NamedEntries) {
            string key = named.LinkName;
            if (!string.IsNullOrEmpty(key) && key == b.Name) {
                named.Parent = b;
                named.IsClosed = Module1.sd<int>(3216437448u) != 0;
            }
        }
    }

    /// <summary>
    /// The pair table starts after Count fixed-size headers at Start and ends at Start + Size; each
    /// step reads an offset and a length, and a FaceEntry is built only for the matching kind and
    /// only when IsWithinData accepts the range.
    /// </summary>
    private void ReadFaces(RecordEntry b) {
        int position = b.Start + b.Count * Module1.sm<int>(922531604u);
        int end = b.Start + b.Size;
        List<int> seen = new List<int>();
        while (position < end) {
            int entryOffset = BitConverter.ToInt32(data, position);
            int length = BitConverter.ToInt32(data, position + Module1.sd<int>(1856508630u));
            // Offsets already seen are skipped, so two pairs pointing at the same entry yield at
            // most one FaceEntry.
            if (!seen.Contains(entryOffset)) {
                seen.Add(entryOffset);
                if ((int)b.Kind == Module1.se<int>(3447026837u) && IsWithinData(entryOffset, length)) {
                    // Adding this reader's Offset makes the stored offset absolute.
                    FaceEntry item = new FaceEntry(ByteSlicer.Slice(data, entryOffset, length), Offset + entryOffset, this);
                    FaceEntries.Add(item);
                }
            }
            position += Module1.sn<int>(1880450978u);
        }
    }

    /// <summary>
    /// Reads Count fixed-size subrecord headers in sequence from Start; for each one, ReadEntries
    /// walks its entries from the header's own Start, and the header is stored on the descriptor
    /// afterwards.
    /// </summary>
    private void ReadSubrecords(RecordEntry b) {
        int position = b.Start;
        for (int index = Module1.se<int>(754903369u); index < b.Count; index += Module1.sd<int>(3216437448u)) {
            SubrecordData item = default(SubrecordData);
            item.Id = BitConverter.ToInt32(data, position);
            item.Count = BitConverter.ToInt32(data, position + Module1.sd<int>(1856508630u));
            item.Start = BitConverter.ToInt32(data, position + Module1.sf<int>(1972828470u));
            item.Size = BitConverter.ToInt32(data, position + Module1.sm<int>(2813641643u));
            position += Module1.sn<int>(697274632u);
            // ReadEntries advances this copy; the header cursor position is not affected by how
            // far the entries run.
            int entryOffset = item.Start;
            this.ReadEntries(b, item, ref entryOffset);
            b.Subrecords.Add(item);
        }
    }

    /// <summary>
    /// Dispatches on the descriptor kind. Most kinds call one reader Count times, each call
    /// starting where the previous entry ended; the metadata table kind reads once, two kinds only
    /// skip fixed strides without building entries, and unmatched kinds read nothing. Contexts are
    /// skipped while SkipContexts is set, and the GUID, state flag and pointer kinds while
    /// SkipDetails is set.
    /// </summary>
    private void ReadEntries(RecordEntry attribute, SubrecordData subrecord, ref int entryOffset) {
        int kind = (int)attribute.Kind;
        if (kind <= Module1.sd<int>(2306172116u)) {
            if (kind == Module1.se<int>(3833453983u)) {
                for (int i = Module1.sd<int>(1988583931u); i < subrecord.Count; i += Module1.sm<int>(1033773371u)) {
                    entryOffset = ReadLink(entryOffset);
                }
            } else if (kind == Module1.sm<int>(2057709095u)) {
                for (int i = Module1.sn<int>(3820875562u); i < subrecord.Count; i += Module1.sn<int>(454721559u)) {
                    entryOffset = ReadSceneryObject(entryOffset);
                }
            }
            return;
        }
        if (kind == Module1.sn<int>(921792390u)) {
            for (int i = Module1.sd<int>(1988583931u); i < subrecord.Count; i += Module1.sd<int>(3216437448u)) {
                entryOffset = ReadNamed(entryOffset);
            }
            return;
        }
        if (kind == Module1.sm<int>(2059267807u)) {
            for (int i = Module1.se<int>(754903369u); i < subrecord.Count; i += Module1.sm<int>(1033773371u)) {
                entryOffset = ReadGroup(entryOffset);
            }
            return;
        }
        // Remaining kinds are matched by their offset from a base kind, so the case numbers are
        // relative and offsets such as 1, 2 or 4 read nothing.
        switch (kind - Module1.sf<int>(713807174u)) {
            case 0:
                if (RuntimeFlags.SkipContexts) {
                    return;
                }
                for (int i = Module1.se<int>(754903369u); i < subrecord.Count; i += Module1.sd<int>(3216437448u)) {
                    entryOffset = ReadContext(entryOffset);
                }
                return;

            case 3:
                for (int i = Module1.sn<int>(3820875562u); i < subrecord.Count; i += Module1.sm<int>(1033773371u)) {
                    entryOffset = ReadPrimitive(entryOffset);
                }
                return;

            case 5:
                entryOffset = ReadMetaTable(entryOffset);
                return;

            // Entries of this kind are stepped over unparsed, the offset growing by a fixed stride
            // per entry.
            case 6:
                for (int i = Module1.sm<int>(1280575438u); i < subrecord.Count; i += Module1.se<int>(3204528554u)) {
                    entryOffset = entryOffset + Module1.sf<int>(1412147059u);
                }
                return;

            case 7:
                for (int i = Module1.sd<int>(1988583931u); i < subrecord.Count; i += Module1.sd<int>(3216437448u)) {
                    entryOffset = entryOffset + Module1.sm<int>(2813641643u);
                }
                return;

            case 9:
                if (RuntimeFlags.SkipDetails) {
                    return;
                }
                // ReadGuids consumes the whole subrecord in one call rather than one entry per
                // call.
                entryOffset = ReadGuids(subrecord, entryOffset);
                return;

            case 12:
                if (RuntimeFlags.SkipDetails) {
                    return;
                }
                for (int i = Module1.sm<int>(1280575438u); i < subrecord.Count; i += Module1.se<int>(3204528554u)) {
                    entryOffset = ReadStateFlags(entryOffset);
                }
                return;

            case 13:
                if (RuntimeFlags.SkipDetails) {
                    return;
                }
                for (int i = Module1.se<int>(754903369u); i < subrecord.Count; i += Module1.sn<int>(454721559u)) {
                    entryOffset = ReadPointer(entryOffset);
                }
                return;

            default:
                return;
        }
    }

    /// <summary>
    /// Slices a fixed-length pointer entry and advances by a stride; the slice length and the
    /// stride come from separate Module1 values.
    /// </summary>
    private int ReadPointer(int position) {
        PointerEntry item = new PointerEntry(ByteSlicer.Slice(data, position, Module1.se<int>(512405086u)), Offset + position, this);
        PointerEntries.Add(item);
        position += Module1.sd<int>(3734944700u);
        return position;
    }

    /// <summary>
    /// Each fixed-size index record holds a GUID, then a start relative to the subrecord and a
    /// length. Entries are built only for ranges inside the data, and the return skips the
    /// subrecord's full Size however many index records were read.
    /// </summary>
    private int ReadGuids(SubrecordData subrecord, int entryOffset) {
        int size = subrecord.Size;
        int entryEnd = entryOffset;
        for (int index = Module1.sn<int>(3820875562u); index < subrecord.Count; index += Module1.sm<int>(1033773371u)) {
            Guid id = new Guid(ByteSlicer.Slice(data, entryEnd, Module1.sd<int>(129735765u)));
            // The stored start is relative to the subrecord's first byte: a stored 40 with the
            // subrecord at 1000 points to byte 1040.
            int start = BitConverter.ToInt32(data, entryEnd + Module1.sn<int>(697274632u)) + entryOffset;
            int length = BitConverter.ToInt32(data, entryEnd + Module1.sn<int>(1472045633u));
            if (IsWithinData(start, length)) {
                GuidEntry item = new GuidEntry(string.Empty, ByteSlicer.Slice(data, start, length), Offset + start, this) {
                    Id = id
                };
                GuidEntries.Add(item);
            }
            entryEnd += Module1.sd<int>(3734944700u);
        }
        entryOffset += size;
        return entryOffset;
    }

    /// <summary>
    /// Comparing start with data.Length - length avoids the overflow start + length could hit; e.g.
    /// start 90 and length 20 on 100 bytes gives 90 &lt;= 80, so the range is rejected.
    /// </summary>
    private bool IsWithinData(int start, int length) {
        return start >= 0 && length >= 0 && start <= data.Length - length;
    }

    /// <summary>
    /// The entry's own length field, read at a fixed offset inside it, sets both the slice size and
    /// the advance; every object gets the same fixed type.
    /// </summary>
    private int ReadSceneryObject(int position) {
        int length = BitConverter.ToInt32(data, position + Module1.sf<int>(2681215870u));
        SceneryObjectEntry item = new SceneryObjectEntry(string.Empty, (SceneryObjectType)Module1.se<int>(2550960770u), ByteSlicer.Slice(data, position, length), Offset + position, this);
        SceneryObjects.Add(item);
        position += length;
        return position;
    }

    /// <summary>
    /// Pairs each scenery object with primitives having the same MinX and MinY, and assigns
    /// HasMarker from a Module1 value on the first Marker2 child whose Identifier equals markerId.
    /// Once HasMarker reads true, the scan over primitives stops for that object; HasMarker is
    /// never reset here.
    /// </summary>
    private void MarkSceneryObjects() {
        foreach (SceneryObjectEntry entry in SceneryObjects) {
            foreach (PrimitiveEntry primitive in PrimitiveEntries) {
                if (entry.MinX == primitive.MinX && entry.MinY == primitive.MinY) {
                    foreach (SceneryObject2 child in primitive.Children) {
                        if (child is Marker2) {
                            Marker2 marker = (Marker2)child;
                            if (marker.Identifier == markerId) {
                                entry.HasMarker = Module1.sf<int>(1209750659u) != 0;
                                break;
                            }
                        }
                    }
                    if (entry.HasMarker) {
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Builds a StateFlags from a fixed-length slice and stores it in AuxEntries; the advance is a
    /// separate Module1 value.
    /// </summary>
    private int ReadStateFlags(int position) {
        StateFlags item = new StateFlags(ByteSlicer.Slice(data, position, Module1.sn<int>(1472045633u)), Offset + position, this);
        AuxEntries.Add(item);
        position += Module1.sm<int>(189358877u);
        return position;
    }

    /// <summary>
    /// The length comes from a field inside the link entry; a zero length leaves position
    /// unchanged, so the next call reads the same bytes.
    /// </summary>
    private int ReadLink(int position) {
        int length = BitConverter.ToInt32(data, position + Module1.sd<int>(2008171835u));
        LinkEntry item = new LinkEntry(ByteSlicer.Slice(data, position, length), Offset + position, this);
        LinkEntries.Add(item);
        position += length;
        return position;
    }

    /// <summary>
    /// Group entries are sized by their own length field and stored as ZoneState objects.
    /// </summary>
    private int ReadGroup(int position) {
        int length = BitConverter.ToInt32(data, position + Module1.sm<int>(4105081230u));
        ZoneState item = new ZoneState(ByteSlicer.Slice(data, position, length), Offset + position, this);
        GroupEntries.Add(item);
        position += length;
        return position;
    }

    /// <summary>
    /// Reads a 16-bit kind and a 16-bit length. Two kinds go to RawEntries, one becomes a child
    /// built by SceneryObjectFactory, and all others become PrimitiveEntry objects whose slice may
    /// grow to take in a trailing block.
    /// </summary>
    private int ReadPrimitive(int position) {
        int kind = BitConverter.ToInt16(data, position);
        int length = BitConverter.ToInt16(data, position + Module1.sf<int>(2681215870u));
        if (kind == Module1.sd<int>(2526679087u) || kind == Module1.sm<int>(2794498559u)) {
            return ReadRaw(position, length);
        }
        if (kind == Module1.sd<int>(2785789662u)) {
            SceneryObject2 child = SceneryObjectFactory.Create((SceneryObjectType)Module1.sn<int>(921792390u), string.Empty, ByteSlicer.Slice(data, position, length), Offset + position, this);
            Children.Add(child);
            return position + length;
        }
        int next = position + length;
        // A trailing block is considered only when more than a Module1 count of bytes remain after
        // the entry.
        if (data.Length - next > Module1.sm<int>(1033773371u)) {
            int marker = BitConverter.ToInt16(data, next);
            if (marker == Module1.sm<int>(2368674575u) || marker == Module1.sf<int>(4060542440u)) {
                next += Module1.sf<int>(1448607333u);
                int extra = BitConverter.ToInt16(data, next + Module1.sm<int>(4105081230u));
                // The trailer's own length field moves next past it; if that lands beyond the
                // data, the entry keeps its original length.
                next += extra;
                if (next > data.Length) {
                    return position + length;
                }
                int tail = BitConverter.ToInt16(data, next);
                int tailLength = Module1.sf<int>(1871630270u);
                // A second, optional tail adds its own length; otherwise tailLength keeps its
                // initial value.
                if (tail == Module1.sf<int>(3536321303u) || tail == Module1.sd<int>(3815275871u)) {
                    tailLength = BitConverter.ToInt16(data, next + Module1.sm<int>(4105081230u));
                }
                // The slice then spans the entry, a fixed header, the trailer and any tail, and
                // the return advances past all of them.
                length += Module1.sd<int>(1856508630u) + extra + tailLength;
            }
        }
        PrimitiveEntry item = new PrimitiveEntry(kind, ByteSlicer.Slice(data, position, length), Offset + position, this);
        PrimitiveEntries.Add(item);
        return position + length;
    }

    /// <summary>
    /// Unlike the other readers, RawEntry receives position without this reader's Offset added.
    /// </summary>
    private int ReadRaw(int position, int length) {
        byte[] dat = ByteSlicer.Slice(data, position, length);
        RawEntry item = new RawEntry(dat, position, this);
        RawEntries.Add(item);
        position += length;
        return position;
    }

    /// <summary>
    /// Slices from position to near the end of the data, storing that span in Length, and advances
    /// by the Size the MetaTable reports. Its Entries replace fileInfos, each given this reader's
    /// FileInfo for LinkMetadata to copy from later.
    /// </summary>
    private int ReadMetaTable(int position) {
        Length = data.Length - Module1.sd<int>(3216437448u) - position;
        MetaTable item = new MetaTable(ByteSlicer.Slice(data, position, Length));
        MetaTables.Add(item);
        fileInfos = item.Entries;
        foreach (SceneryFileInfo info in fileInfos) {
            info.File = file;
        }
        return position + item.Size;
    }

    /// <summary>
    /// Sized by its own length field like ReadLink; LinkContexts later attaches these contexts to
    /// links by name.
    /// </summary>
    private int ReadContext(int position) {
        int length = BitConverter.ToInt32(data, position + Module1.sf<int>(2681215870u));
        ContextEntry item = new ContextEntry(ByteSlicer.Slice(data, position, length), Offset + position, this);
        ContextEntries.Add(item);
        position += length;
        return position;
    }

    /// <summary>
    /// Sized by its own length field; LinkNamedEntries later attaches these entries to links by
    /// name.
    /// </summary>
    private int ReadNamed(int position) {
        int length = BitConverter.ToInt32(data, position + Module1.sn<int>(1182380778u));
        NamedEntry item = new NamedEntry(string.Empty, ByteSlicer.Slice(data, position, length), Offset + position, this);
        NamedEntries.Add(item);
        position += length;
        return position;
    }

    /// <summary>
    /// Replaced by the entries of the last metadata table read, and read by LinkMetadata.
    /// </summary>
    private List<SceneryFileInfo> fileInfos = new List<SceneryFileInfo>();
    /// <summary>
    /// Descriptors in file order; ParseRecords indexes them by position.
    /// </summary>
    private readonly List<RecordEntry> records = new List<RecordEntry>();
    public List<StateFlags> AuxEntries = new List<StateFlags>();
    public List<LinkEntry> LinkEntries = new List<LinkEntry>();
    public List<ZoneState> GroupEntries = new List<ZoneState>();
    public List<SceneryObjectEntry> SceneryObjects = new List<SceneryObjectEntry>();
    public List<NamedEntry> NamedEntries = new List<NamedEntry>();
    public List<ContextEntry> ContextEntries = new List<ContextEntry>();
    public List<PrimitiveEntry> PrimitiveEntries = new List<PrimitiveEntry>();
    public List<GuidEntry> GuidEntries = new List<GuidEntry>();
    public List<FaceEntry> FaceEntries = new List<FaceEntry>();
    public List<ExtraEntry> ExtraEntries = new List<ExtraEntry>();
    public List<PointerEntry> PointerEntries = new List<PointerEntry>();
    public List<FallbackObject> ItemEntries = new List<FallbackObject>();
    public List<RawEntry> RawEntries = new List<RawEntry>();
    public List<BlobEntry> BlobEntries = new List<BlobEntry>();
    public List<MetaTable> MetaTables = new List<MetaTable>();
    public List<MeasuredObject> MiscEntries = new List<MeasuredObject>();
    /// <summary>
    /// Identifier a Marker2 child must carry for MarkSceneryObjects to flag a scenery object.
    /// </summary>
    private readonly Guid markerId = new Guid(Module1.sn<string>(3273174437u));

    /// <summary>
    /// Only stores the file and type; nothing is read until ReadText.
    /// </summary>
    public SceneryFileReader(FileInfo lzt) {
        file = lzt;
        Type = (SceneryObjectType)Module1.sm<int>(1033773371u);
    }

    /// <summary>
    /// On the first release with disposing set, drops the data array and the entry lists; the base
    /// release runs in every case.
    /// </summary>
    protected override void Release(bool disposing) {
        if (!this.IsReleased) {
            if (disposing) {
                AuxEntries = null;
                data = null;
                LinkEntries = null;
                GroupEntries = null;
                SceneryObjects = null;
                NamedEntries = null;
                ContextEntries = null;
                PrimitiveEntries = null;
                GuidEntries = null;
                FaceEntries = null;
                ExtraEntries = null;
                ItemEntries = null;
                RawEntries = null;
                BlobEntries = null;
                MetaTables = null;
                MiscEntries = null;
            }
        }
        base.Release(disposing);
    }
}
