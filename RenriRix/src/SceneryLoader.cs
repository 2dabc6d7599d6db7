/*
 * Reads a binary scene file in two stages. ReadSceneName checks a fixed-size header and reads a
 * table of record descriptors, decrypting the table in place for one header index value. If any
 * record passes HasLoadableRecords, the whole file is read into memory and LoadRecords sends each
 * record to a reader that appends parsed entries to the public lists. After all records are read,
 * blocks are joined to links, slots and bindings, and objects are marked by sprite sockets.
 * Reading is steered by two static LoaderFlags values that are set at the start of every
 * ReadSceneName call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NLog;

/// <summary>
/// Parser for one scene file; a caller constructs it with a FileInfo and then calls ReadSceneName,
/// which fills the public lists before returning.
/// </summary>
internal class SceneryLoader : SceneryNode
{
    /// <summary>
    /// Source file, opened twice: once as a stream for the header and table, and once with
    /// ReadAllBytes for the full body.
    /// </summary>
    private readonly FileInfo file;

    /// <summary>
    /// Whole file contents, set only when some record is loadable; record offsets index into this
    /// array from the start of the file.
    /// </summary>
    private byte[] data;

    /// <summary>
    /// Header values (Index, Flags, Start, Length) from the last ReadSceneName call; Length is the
    /// record count and bounds the loop in LoadRecords.
    /// </summary>
    private Segment segment;

    /// <summary>
    /// Cached result of HasLoadableRecords, which decides whether the body is read at all.
    /// </summary>
    private bool hasLoadableRecords;

    /// <summary>
    /// Returns string.Empty on success, or a string from Module1 for each rejected header or table;
    /// nothing is thrown for a bad header. The body is parsed only after every check passes.
    /// </summary>
    public string ReadSceneName()
    {
        // These static flags are reset on every call, so they affect every loader that reads
        // later, and they steer HasLoadableRecords, LinkBlocks and ReadItems.
        LoaderFlags.jRC = Module1.pf<int>(12216573u) != 0;
        LoaderFlags.Xnb = Module1.pj<int>(345816674u) != 0;
        using (FileStream stream = File.OpenRead(this.file.FullName))
        {
            // The same constant gives the header length and the only allowed Start value, so the
            // record table must begin right after the header.
            int size = Module1.pj<int>(2086225159u);
            byte[] buffer = new byte[size];
            stream.Read(buffer, Module1.pf<int>(2178909139u), size);
            this.segment.Index = BitConverter.ToInt16(buffer, Module1.pk<int>(3893097262u));
            // Index and Flags each accept exactly two values; any other value returns an error
            // before the table is read.
            if (this.segment.Index != Module1.pf<int>(1962306227u) && this.segment.Index != Module1.pf<int>(1645934840u))
            {
                return Module1.pe<string>(1438259571u);
            }
            this.segment.Flags = BitConverter.ToInt16(buffer, Module1.pn<int>(589656905u));
            if (this.segment.Flags != Module1.pk<int>(3559060179u) && this.segment.Flags != Module1.pf<int>(831052801u))
            {
                return Module1.pn<string>(3690546441u);
            }
            this.segment.Start = BitConverter.ToInt32(buffer, Module1.pk<int>(441032739u));
            if (this.segment.Start != Module1.pj<int>(2086225159u))
            {
                return Module1.pk<string>(4251577332u);
            }
            int key = BitConverter.ToInt32(buffer, Module1.pn<int>(118983195u));
            this.segment.Length = BitConverter.ToInt32(buffer, Module1.pe<int>(82961085u));
            // The product is computed in long so that a huge Length cannot wrap around in int
            // arithmetic and get past the size check.
            long tableSize = (long)Module1.pj<int>(3006316380u) * this.segment.Length;
            // Rejects a negative count, or a table larger than the bytes left after the header,
            // before a buffer of that size is allocated.
            if (this.segment.Length < 0 || tableSize > stream.Length - stream.Position)
            {
                return Module1.pk<string>(4251577332u);
            }
            size = (int)tableSize;
            buffer = new byte[size];
            stream.Read(buffer, Module1.pn<int>(3417675651u), size);
            stream.Close();

            // Some valid Index and Flags values are still rejected in combination; these checks
            // run only after the table bytes have been read.
            if (this.segment.Index == Module1.pf<int>(1645934840u) && this.segment.Flags != Module1.pf<int>(831052801u))
            {
                return Module1.pn<string>(3690546441u);
            }
            if (this.segment.Index != Module1.pe<int>(2090796448u) && this.segment.Flags == Module1.pj<int>(3539329702u))
            {
                return Module1.pn<string>(3690546441u);
            }

            // Only one Index value has an encrypted table; the decryption below rewrites the
            // buffer in place before any record is parsed.
            if (this.segment.Index == Module1.pk<int>(1311319451u))
            {
                int seed = Module1.pn<int>(671322308u);
                int words = buffer.Length / Module1.pf<int>(3369401447u);
                // Each step handles one 4-byte word; position is the word index times the stride,
                // and the counter also sets the shift amounts.
                for (int word = Module1.pf<int>(2178909139u); word < words * Module1.pe<int>(1094734653u); word += Module1.pf<int>(12216573u))
                {
                    int position = word * Module1.pj<int>(2837098787u);
                    int encrypted = BitConverter.ToInt32(buffer, position);
                    // The key from the header is XORed with a fixed seed, then shifted by an
                    // amount that depends on the word number, so each word gets a different mask.
                    int mixed = key ^ seed;
                    int rightCount = Module1.pe<int>(1040338625u) - word;
                    int maskCount = Module1.pe<int>(1050482464u) - word;
                    int shiftedLeft = mixed << (word & Module1.pj<int>(215208027u));
                    int shiftedRight = mixed >> (rightCount & Module1.pk<int>(4215323931u));
                    // Because >> on int is arithmetic, the mask limits which high bits of the
                    // right-shifted value reach the OR, so sign bits from a negative key do not
                    // flood the result.
                    int mask = Module1.pj<int>(2226551626u) >> (maskCount & Module1.pj<int>(215208027u));
                    int rotated = shiftedLeft | (shiftedRight & mask);
                    int decrypted = encrypted ^ rotated;
                    byte[] bytes = BitConverter.GetBytes(decrypted);
                    for (int index = Module1.pf<int>(2178909139u); index < Module1.pn<int>(1317259374u); index += Module1.pf<int>(12216573u))
                    {
                        // Writes the decrypted little-endian bytes back over the encrypted word,
                        // so the record parse below reads plain data.
                        buffer[position + index] = bytes[index];
                    }
                }
            }

            int offset = Module1.pn<int>(3417675651u);
            // Builds one SceneryRecord per table entry at a fixed stride; the record's item count,
            // data offset and length are at constant offsets inside each entry.
            for (int count = Module1.pe<int>(3704882161u); count < this.segment.Length; count += Module1.pn<int>(2084069165u))
            {
                SceneryRecord item = new SceneryRecord();
                item.Kind = (SceneryRecordKind)BitConverter.ToInt32(buffer, offset);
                item.Id = BitConverter.ToInt32(buffer, offset);
                item.ItemCount = BitConverter.ToInt32(buffer, offset + Module1.pf<int>(3942905339u));
                item.DataOffset = BitConverter.ToInt32(buffer, offset + Module1.pe<int>(1350103948u));
                item.Length = BitConverter.ToInt32(buffer, offset + Module1.pe<int>(1547989420u));
                this.records.Add(item);
                offset += Module1.pe<int>(82961085u);
            }

            // If no record needs loading, the file body is never read and every public list stays
            // empty.
            this.hasLoadableRecords = this.HasLoadableRecords();
            if (this.hasLoadableRecords)
            {
                // The header stream is already closed; reading the whole file again keeps record
                // offsets absolute, so they index data directly.
                this.data = File.ReadAllBytes(this.file.FullName);
                // cJb is narrowed while records load and restored to the full length afterward;
                // ReadIndex also overwrites it during loading.
                this.cJb = this.data.Length - Module1.pn<int>(2084069165u);
                this.LoadRecords();
                this.cJb = this.data.Length;
            }
            return string.Empty;
        }
    }
    /// <summary>
    /// Logger used only by ReadItems to report a record whose items failed to parse.
    /// </summary>
    private readonly Logger logger = NLog.LogManager.GetLogger(Module1.pe<string>(1961181912u));

    /// <summary>
    /// Scans records in table order and stops at the first decisive one. Some kinds return at once,
    /// some are skipped, and some end the scan only when LoaderFlags.Xnb is clear; if none decides,
    /// the final constant result is returned.
    /// </summary>
    private bool HasLoadableRecords()
    {
        foreach (SceneryRecord current in this.records)
        {
            int kind = (int)current.Kind;
            bool needsFlag;
            // Kinds are split into three bands by two upper bounds, and each band has its own
            // test.
            if (kind <= Module1.pf<int>(4259276726u))
            {
                // The cast to uint makes a one-compare range test: with a base of 10 and span of
                // 3, kind 12 gives 2 (in range), while kind 9 gives 4294967295 (out of range).
                if (kind == Module1.pe<int>(2116211833u) || kind == Module1.pj<int>(2228999559u) || (uint)(kind - Module1.pj<int>(3785744888u)) <= (uint)Module1.pn<int>(2084069165u))
                {
                    return Module1.pf<int>(12216573u) != 0;
                }
                continue;
            }
            if (kind <= Module1.pf<int>(2563087499u))
            {
                switch (kind - Module1.pf<int>(2333962307u))
                {
                    case 0:
                    case 2:
                    case 5:
                        return Module1.pf<int>(12216573u) != 0;
                    case 1:
                    case 4:
                        continue;
                    case 3:
                        needsFlag = true;
                        break;
                    default:
                        // Same unsigned range test: kinds in this band that are not covered by the
                        // switch cases count as needing the flag only inside that window.
                        needsFlag = (uint)(kind - Module1.pf<int>(329509176u)) <= (uint)Module1.pk<int>(2247724904u);
                        break;
                }
            }
            else
            {
                needsFlag = (uint)(kind - Module1.pn<int>(575925050u)) <= (uint)Module1.pe<int>(1969194367u) || kind == Module1.pj<int>(1370409595u);
            }
            // A kind that needs the flag decides the result only while Xnb is clear; otherwise the
            // scan goes on to the next record.
            if (needsFlag && !LoaderFlags.Xnb)
            {
                return Module1.pj<int>(345816674u) != 0;
            }
        }
        return Module1.pf<int>(2178909139u) != 0;
    }

    /// <summary>
    /// Assumes records holds at least segment.Length entries, as filled by ReadSceneName. Two kinds
    /// are mesh records and every other kind is read as bounds plus items.
    /// </summary>
    private void LoadRecords()
    {
        for (int i = Module1.pf<int>(2178909139u); i < this.segment.Length; i += Module1.pf<int>(12216573u))
        {
            SceneryRecord record = this.records[i];
            int kind = (int)record.Kind;
            if (kind == Module1.pf<int>(2333962307u) || kind == Module1.pj<int>(3363420503u))
            {
                this.ReadMeshes(record);
            }
            else
            {
                this.ReadBounds(record);
            }
        }
        // Linking must come after every record is read, because links come from the index record
        // and slots and bindings come from their own records, which can appear in any order.
        this.LinkBlocks();
        this.MarkSocketObjects();
    }
    /// <summary>
    /// For each block, copies four fields from every link whose wdB.GH equals the block's BQA; with
    /// several matches the last one in the list wins.
    /// </summary>
    private void LinkBlocks()
    {
        foreach (BlockNode current in this.Blocks)
        {
            foreach (SceneryLink current2 in this.links)
            {
                // The comparison goes through each link for each block, so the cost grows with
                // blocks times links.
                if (current.BQA == current2.wdB.GH)
                {
                    current.jS = current2.jS;
                    current.eyi = current2.eyf;
                    current.Hj = current2.Hj;
                    current.wI = current2.wI;
                }
            }
            // Slots are attached only when jRC is clear, the same condition under which ReadItems
            // reads them; bindings are always attached.
            if (!LoaderFlags.jRC)
            {
                this.AttachSlots(current);
            }
            this.AttachBindings(current);
        }
    }
    /// <summary>
    /// Points every slot whose GPb equals the block's BQA at the block and sets DT from a constant;
    /// a later block with the same BQA replaces the earlier one.
    /// </summary>
    private void AttachSlots(BlockNode block)
    {
        foreach (ScenerySlot current in this.Slots)
        {
            if (current.GPb == block.BQA)
            {
                current.UAc = block;
                current.DT = (Module1.pf<int>(12216573u) != 0);
            }
        }
    }
    /// <summary>
    /// Like AttachSlots, but bindings with a null or empty GPb are skipped, so they are never
    /// attached even to a block whose BQA is empty.
    /// </summary>
    private void AttachBindings(BlockNode block)
    {
        foreach (SceneryBinding current in this.Bindings)
        {
            if (!string.IsNullOrEmpty(current.GPb) && current.GPb == block.BQA)
            {
                current.UAc = block;
                current.DT = (Module1.pj<int>(345816674u) != 0);
            }
        }
    }
    /// <summary>
    /// Reads (start, size) pairs that follow a header of ItemCount fixed-size slots, until the
    /// record's Length is used up.
    /// </summary>
    private void ReadMeshes(SceneryRecord record)
    {
        // Skips the per-item header area, so the pair list begins at DataOffset plus ItemCount
        // times the slot size.
        int position = record.DataOffset + record.ItemCount * Module1.pk<int>(2528692495u);
        int end = record.DataOffset + record.Length;
        List<int> seen = new List<int>();
        while (position < end)
        {
            int start = BitConverter.ToInt32(this.data, position);
            int size = BitConverter.ToInt32(this.data, position + Module1.pk<int>(441032739u));
            // Pairs are deduplicated by start offset, so with starts 100, 100 and 200 the pair at
            // 100 is handled once and the later duplicate is ignored.
            if (!seen.Contains(start))
            {
                seen.Add(start);
                // Only one record kind actually creates meshes; for the other mesh kind the loop
                // just walks the pairs.
                if ((int)record.Kind == Module1.pe<int>(1040338625u))
                {
                    SceneryMesh item = new SceneryMesh(SceneryBytes.T6B(this.data, start, size), position + start, this);
                    this.Meshes.Add(item);
                }
            }
            position += Module1.pe<int>(533128057u);
        }
    }
    /// <summary>
    /// Reads ItemCount bounds entries; each gives the item count (Top), the byte offset of the
    /// items (Right) and a section length (Bottom).
    /// </summary>
    private void ReadBounds(SceneryRecord record)
    {
        int position = record.DataOffset;
        for (int i = Module1.pj<int>(2365775144u); i < record.ItemCount; i += Module1.pf<int>(12216573u))
        {
            BoxBounds bounds = new BoxBounds();
            bounds.Left = BitConverter.ToInt32(this.data, position);
            bounds.Top = BitConverter.ToInt32(this.data, position + Module1.pf<int>(3626533952u));
            bounds.Right = BitConverter.ToInt32(this.data, position + Module1.pe<int>(533128057u));
            bounds.Bottom = BitConverter.ToInt32(this.data, position + Module1.pf<int>(1824119916u));
            // The cursor moves to the next bounds entry at once; the items are reached through
            // Right, not read in line with the bounds.
            position += Module1.pf<int>(3358069708u);
            // A copy is passed by ref, so the cursor that ReadItems moves does not change where
            // the next bounds entry is read.
            int itemPosition = bounds.Right;
            this.ReadItems(record, bounds, ref itemPosition);
            record.Items.Add(bounds);
        }
    }
    /// <summary>
    /// Dispatches on record kind and calls the matching reader bounds.Top times, each call
    /// returning the offset just past the entry it read.
    /// </summary>
    private void ReadItems(SceneryRecord record, BoxBounds bounds, ref int position)
    {
        try
        {
            int kind = (int)record.Kind;
            if (kind <= Module1.pf<int>(3561030019u))
            {
                if (kind == Module1.pk<int>(3572935318u))
                {
                    // Blocks, objects, bindings, lights, slots, sprites, sounds and textures
                    // follow this pattern; materials and the index read their whole section in one
                    // call.
                    for (int i = Module1.pj<int>(2365775144u); i < bounds.Top; i += Module1.pj<int>(345816674u))
                    {
                        position = this.ReadBlock(position);
                    }
                }
                else if (kind == Module1.pn<int>(905489570u))
                {
                    for (int i = Module1.pj<int>(2365775144u); i < bounds.Top; i += Module1.pj<int>(345816674u))
                    {
                        position = this.ReadObject(position);
                    }
                }
                else if (kind == Module1.pe<int>(2564909313u))
                {
                    for (int i = Module1.pk<int>(3893097262u); i < bounds.Top; i += Module1.pf<int>(12216573u))
                    {
                        position = this.ReadBinding(position);
                    }
                }
            }
            else if (kind == Module1.pj<int>(2702434889u))
            {
                for (int i = Module1.pn<int>(3417675651u); i < bounds.Top; i += Module1.pk<int>(2247724904u))
                {
                    position = this.ReadLight(position);
                }
            }
            else
            {
                switch (kind - Module1.pf<int>(1968301953u))
                {
                    case 0:
                        if (!LoaderFlags.jRC)
                        {
                            for (int i = Module1.pk<int>(3893097262u); i < bounds.Top; i += Module1.pn<int>(2084069165u))
                            {
                                position = this.ReadSlot(position);
                            }
                        }
                        break;
                    case 3:
                        for (int i = Module1.pk<int>(3893097262u); i < bounds.Top; i += Module1.pj<int>(345816674u))
                        {
                            position = this.ReadSprite(position);
                        }
                        break;
                    case 5:
                        position = this.ReadIndex(position);
                        break;
                    case 6:
                    case 7:
                        for (int i = Module1.pn<int>(3417675651u); i < bounds.Top; i += Module1.pf<int>(12216573u))
                        {
                            // These two kinds are skipped at a fixed stride per item without
                            // creating any entries.
                            position = position + Module1.pe<int>(1350103948u);
                        }
                        break;
                    case 9:
                        if (!LoaderFlags.Xnb)
                        {
                            position = this.ReadMaterials(bounds, position);
                        }
                        break;
                    case 12:
                        if (!LoaderFlags.Xnb)
                        {
                            for (int i = Module1.pn<int>(3417675651u); i < bounds.Top; i += Module1.pj<int>(345816674u))
                            {
                                position = this.ReadSound(position);
                            }
                        }
                        break;
                    case 13:
                        if (!LoaderFlags.Xnb)
                        {
                            for (int i = Module1.pk<int>(3893097262u); i < bounds.Top; i += Module1.pn<int>(2084069165u))
                            {
                                position = this.ReadTexture(position);
                            }
                        }
                        break;
                }
            }
        }
        catch (Exception)
        {
            // Any exception, such as reading past the end of data, is logged with the record kind
            // and swallowed; ReadBounds still adds the bounds and loading goes on with the next
            // record.
            this.logger.Info(Module1.pj<string>(2330923980u), (int)record.Kind);
        }
    }

    /// <summary>
    /// Textures have a fixed size; the stored offset adds eA to the position in the file.
    /// </summary>
    private int ReadTexture(int position)
    {
        SceneryTexture item = new SceneryTexture(SceneryBytes.T6B(this.data, position, Module1.pe<int>(673529706u)), this.eA + position, this);
        this.Textures.Add(item);
        position += Module1.pn<int>(3713811732u);
        return position;
    }
    /// <summary>
    /// Reads a table of bounds.Top entries at position, each holding a Guid, a start offset
    /// relative to the table, and a size. The cursor then moves by bounds.Bottom, the whole section
    /// length, not by the sum of entry sizes.
    /// </summary>
    private int ReadMaterials(BoxBounds bounds, int position)
    {
        int length = bounds.Bottom;
        int entry = position;
        for (int i = Module1.pn<int>(3417675651u); i < bounds.Top; i += Module1.pf<int>(12216573u))
        {
            Guid id = new Guid(SceneryBytes.T6B(this.data, entry, Module1.pn<int>(885792986u)));
            // A start of 40 with the table at 1000 gives material bytes beginning at 1040 in data.
            int start = BitConverter.ToInt32(this.data, entry + Module1.pn<int>(885792986u)) + position;
            int size = BitConverter.ToInt32(this.data, entry + Module1.pj<int>(3006316380u));
            SceneryMaterial item = new SceneryMaterial(SceneryBytes.T6B(this.data, start, size), this.eA + start, this)
            {
                jl = id
            };
            this.Materials.Add(item);
            entry += Module1.pf<int>(4259276726u);
        }
        // Using Bottom means material bodies stored after the entry table are skipped in one step.
        position += length;
        return position;
    }
    /// <summary>
    /// The entry length is read from inside its own header and covers the whole entry, so the next
    /// object starts right after it; every object gets the same SceneryObjectType constant.
    /// </summary>
    private int ReadObject(int position)
    {
        int size = BitConverter.ToInt32(this.data, position + Module1.pe<int>(284374579u));
        SceneryObjectEntry item = new SceneryObjectEntry((SceneryObjectType)Module1.pj<int>(2971762685u), SceneryBytes.T6B(this.data, position, size), this.eA + position, this);
        this.Objects.Add(item);
        position += size;
        return position;
    }
    /// <summary>
    /// Sets CjC on an object when some sprite with the same ezn and gb holds a ScenerySocket whose
    /// i0 equals socketGuid. Sprites must be loaded before this runs, which LoadRecords ensures by
    /// calling it last.
    /// </summary>
    private void MarkSocketObjects()
    {
        foreach (SceneryObjectEntry current in this.Objects)
        {
            foreach (ScenerySprite current2 in this.Sprites)
            {
                if (current.ezn != current2.ezn)
                {
                    continue;
                }
                if (current.gb != current2.gb)
                {
                    continue;
                }
                foreach (SceneryNode current3 in current2.MzA)
                {
                    if (current3 is ScenerySocket)
                    {
                        ScenerySocket socket = (ScenerySocket)current3;
                        // Once a matching socket is found, the rest of that sprite's nodes are not
                        // checked.
                        if (!(socket.i0 != this.socketGuid))
                        {
                            current.CjC = (Module1.pn<int>(2084069165u) != 0);
                            break;
                        }
                    }
                }
                // If CjC now reads true, the remaining sprites are skipped and the next object is
                // checked.
                if (current.CjC)
                {
                    break;
                }
            }
        }
    }
    /// <summary>
    /// Sound entries have a fixed length, and the cursor moves by that same length.
    /// </summary>
    private int ReadSound(int position)
    {
        ScenerySound item = new ScenerySound(SceneryBytes.T6B(this.data, position, Module1.pj<int>(3006316380u)), this.eA + position, this);
        this.Sounds.Add(item);
        position += Module1.pj<int>(3006316380u);
        return position;
    }
    /// <summary>
    /// Like ReadObject: a length field inside the entry header gives both the slice size and the
    /// step to the next block.
    /// </summary>
    private int ReadBlock(int position)
    {
        int size = BitConverter.ToInt32(this.data, position + Module1.pj<int>(76488878u));
        BlockNode item = new BlockNode(SceneryBytes.T6B(this.data, position, size), this.eA + position, this);
        this.Blocks.Add(item);
        position += size;
        return position;
    }
    /// <summary>
    /// Light entries carry their own length at a fixed header offset, like blocks and bindings.
    /// </summary>
    private int ReadLight(int position)
    {
        int size = BitConverter.ToInt32(this.data, position + Module1.pf<int>(1277702121u));
        SceneryLight item = new SceneryLight(SceneryBytes.T6B(this.data, position, size), this.eA + position, this);
        this.Lights.Add(item);
        position += size;
        return position;
    }
    /// <summary>
    /// Reads a 16-bit type and 16-bit size. Three type values end the entry at the declared size.
    /// For other types an optional trailing block is folded into the sprite when a known marker
    /// follows.
    /// </summary>
    private int ReadSprite(int position)
    {
        int type = BitConverter.ToInt16(this.data, position);
        int size = BitConverter.ToInt16(this.data, position + Module1.pe<int>(284374579u));
        // These types never take the look-ahead below, even if a marker follows them.
        if (type == Module1.pf<int>(913423591u) || type == Module1.pe<int>(2339531308u))
        {
            return position + size;
        }
        if (type == Module1.pf<int>(2209219492u))
        {
            return position + size;
        }
        int next = position + size;
        // Look-ahead needs enough bytes after the declared end to read a marker, so an entry near
        // the end of data keeps its plain size.
        if (this.data.Length - next > Module1.pe<int>(1969194367u))
        {
            int marker = BitConverter.ToInt16(this.data, next);
            if (marker == Module1.pe<int>(2402012645u) || marker == Module1.pn<int>(173184888u))
            {
                next += Module1.pn<int>(1317259374u);
                int extra = BitConverter.ToInt16(this.data, next + Module1.pj<int>(76488878u));
                next += extra;
                if (next > this.data.Length)
                {
                    return position + size;
                }
                // When fewer than two bytes remain, int.MinValue is used, which matches neither
                // tail marker, so the default tail size is kept.
                int tail = next <= this.data.Length - sizeof(short) ? BitConverter.ToInt16(this.data, next) : int.MinValue;
                int tailSize = Module1.pk<int>(3893097262u);
                if ((tail == Module1.pn<int>(3054142811u) || tail == Module1.pe<int>(3411895112u)) && next + Module1.pk<int>(441445684u) <= this.data.Length - sizeof(short))
                {
                    tailSize = BitConverter.ToInt16(this.data, next + Module1.pk<int>(441445684u));
                }
                // The sprite grows to cover the trailing block: a declared size of 40 with extra
                // 12 and tailSize 8 becomes 40 + K + 12 + 8, where K is the fixed header constant.
                size += Module1.pj<int>(2837098787u) + extra + tailSize;
            }
        }
        ScenerySprite item = new ScenerySprite(type, SceneryBytes.T6B(this.data, position, size), this.eA + position, this);
        this.Sprites.Add(item);
        return position + size;
    }
    /// <summary>
    /// The index takes every byte from position up to a constant distance before the end of data,
    /// and its own Orb length decides where the cursor goes next.
    /// </summary>
    private int ReadIndex(int position)
    {
        // cJb is overwritten here; ReadSceneName sets it back to the full data length after
        // LoadRecords ends.
        this.cJb = this.data.Length - Module1.pe<int>(1969194367u) - position;
        SceneryIndex item = new SceneryIndex(SceneryBytes.T6B(this.data, position, this.cJb));
        this.Indexes.Add(item);
        // Replaces the link list, so if several index records appear, only the last one's links
        // are used by LinkBlocks.
        this.links = item.eyw;
        foreach (SceneryLink current in this.links)
        {
            current.lNc = this.file;
        }
        // Advances by the length the index reports, not by the slice handed to it.
        return position + item.Orb;
    }
    /// <summary>
    /// Read only when LoaderFlags.jRC is clear; the entry gives its own length at a fixed header
    /// offset.
    /// </summary>
    private int ReadSlot(int position)
    {
        int size = BitConverter.ToInt32(this.data, position + Module1.pj<int>(76488878u));
        ScenerySlot item = new ScenerySlot(SceneryBytes.T6B(this.data, position, size), this.eA + position, this);
        this.Slots.Add(item);
        position += size;
        return position;
    }
    /// <summary>
    /// Same layout as ReadLight: the length field comes after a different header offset than blocks
    /// and slots.
    /// </summary>
    private int ReadBinding(int position)
    {
        int size = BitConverter.ToInt32(this.data, position + Module1.pf<int>(1277702121u));
        SceneryBinding item = new SceneryBinding(SceneryBytes.T6B(this.data, position, size), this.eA + position, this);
        this.Bindings.Add(item);
        position += size;
        return position;
    }

    /// <summary>
    /// Starts empty and is replaced by ReadIndex, so LinkBlocks matches nothing if no index record
    /// is read.
    /// </summary>
    private List<SceneryLink> links = new List<SceneryLink>();

    /// <summary>
    /// Record descriptors in table order, appended by ReadSceneName; LoadRecords reads them by
    /// index up to segment.Length.
    /// </summary>
    private readonly List<SceneryRecord> records = new List<SceneryRecord>();

    /// <summary>
    /// Public result lists are appended during loading and set to null by Dispose.
    /// </summary>
    public List<ScenerySound> Sounds = new List<ScenerySound>();

    public List<BlockNode> Blocks = new List<BlockNode>();

    public List<SceneryLight> Lights = new List<SceneryLight>();

    public List<SceneryObjectEntry> Objects = new List<SceneryObjectEntry>();

    public List<SceneryBinding> Bindings = new List<SceneryBinding>();

    public List<ScenerySlot> Slots = new List<ScenerySlot>();

    public List<ScenerySprite> Sprites = new List<ScenerySprite>();

    public List<SceneryMaterial> Materials = new List<SceneryMaterial>();

    public List<SceneryMesh> Meshes = new List<SceneryMesh>();

    public List<SceneryAnimation> Animations = new List<SceneryAnimation>();

    public List<SceneryTexture> Textures = new List<SceneryTexture>();

    public List<SceneryCamera> Cameras = new List<SceneryCamera>();

    public List<SceneryTrigger> Triggers = new List<SceneryTrigger>();

    public List<SceneryZone> Zones = new List<SceneryZone>();

    public List<SceneryIndex> Indexes = new List<SceneryIndex>();

    public List<SceneryLod> Lods = new List<SceneryLod>();

    /// <summary>
    /// Socket identity that MarkSocketObjects compares against, parsed once per loader from a
    /// Module1 string.
    /// </summary>
    private readonly Guid socketGuid = new Guid(Module1.pj<string>(3514344182u));

    /// <summary>
    /// Only stores the file and sets oL; nothing is read until ReadSceneName is called.
    /// </summary>
    public SceneryLoader(FileInfo file)
    {
        this.file = file;
        this.oL = (SceneryObjectType)Module1.pn<int>(2084069165u);
    }
    /// <summary>
    /// On the first dispose, when disposing is true, drops references to the file bytes and the
    /// result lists so they can be freed; base.Dispose runs in every case.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (!this.zhb)
        {
            if (disposing)
            {
                this.Sounds = null;
                this.data = null;
                this.Blocks = null;
                this.Lights = null;
                this.Objects = null;
                this.Bindings = null;
                this.Slots = null;
                this.Sprites = null;
                this.Materials = null;
                this.Meshes = null;
                this.Animations = null;
                this.Cameras = null;
                this.Triggers = null;
                this.Zones = null;
                this.Indexes = null;
                this.Lods = null;
            }
        }
        // Called outside the zhb check, so the base class handles its own repeated-dispose state.
        base.Dispose(disposing);
    }
}
/// <summary>
/// Descriptor for one table entry: where its data starts in the file, how long it is, and, after
/// loading, the bounds entries read for it.
/// </summary>
internal class SceneryRecord
{
    public int ItemCount;
    public int DataOffset;
    public int Length;
    private SceneryRecordKind kind;

    private int id;

    public SceneryRecordKind Kind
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
    public int Id
    {
        get
        {
            return this.id;
        }
        set
        {
            this.id = value;
        }
    }
    /// <summary>
    /// Adds the Top item count of every bounds entry to a starting constant; with two entries of 3
    /// and 5 the result is that constant plus 8.
    /// </summary>
    public int PayloadSize
    {
        get
        {
            int total = Module1.pj<int>(2365775144u);
            foreach (BoxBounds bounds in this.Items)
            {
                total += bounds.Top;
            }
            return total;
        }
    }
    /// <summary>
    /// Holds BoxBounds added by ReadBounds; PayloadSize casts each element to BoxBounds, so adding
    /// any other type would make it throw InvalidCastException.
    /// </summary>
    public System.Collections.ArrayList Items = new System.Collections.ArrayList();
}
