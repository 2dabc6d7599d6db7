/*
 * Reads a binary scenery file into typed object lists and then links those objects to one another.
 * ParseFile checks a fixed-size header and reads a table of record descriptors, transforming that
 * table in place for one header variant. Only if ContainsSupportedRecords finds a relevant kind
 * does it load the whole file into data and call ParseRecords. ParseRecords sends each descriptor
 * to ReadEntries or ReadIndexedEntries, whose per-kind readers each slice one item out of data,
 * add it to a list and return the offset of the next item. Once every list is filled, LinkSections
 * and MarkGroupedObjects join sections, shared objects, connections, light sources, accessories
 * and groups, while SceneryBounds and SceneryItem parse their own small byte slices.
 */
using LanreTec.SimConnect;
using System;
using System.Collections.Generic;
using System.IO;

internal class SceneryFileReader : SceneryObject
{
    /// <summary>
    /// Source file, opened twice: once through a stream for the header and table, once whole
    /// through File.ReadAllBytes. It is also stored on each shared object by ReadFileHeader.
    /// </summary>
    private readonly FileInfo file;
    /// <summary>
    /// Whole file contents. It stays null until ParseFile finds a supported record kind, so every
    /// Read* method depends on ParseFile having loaded it.
    /// </summary>
    private byte[] data;
    /// <summary>
    /// Filled field by field by ParseFile; rEA is the descriptor count that ParseRecords later
    /// loops over.
    /// </summary>
    private HeaderInfo header;
    private bool hasRecords;
    /// <summary>
    /// Returns string.Empty both after a full parse and when no supported record kind exists, so
    /// callers cannot tell those two apart by the result; any other result is the Module1 string
    /// for a failed header check. Each call appends to entries again, so it is meant to run once
    /// per reader.
    /// </summary>
    public string ParseFile()
    {
        // The static ParseFlags are set before anything else because ContainsSupportedRecords,
        // ReadItems and LinkSections all consult them; being static, they are shared by every
        // reader.
        ParseFlags.mfb = Module1.uj<int>(1189671236u) != 0;
        ParseFlags.hUB = Module1.ue<int>(1666977548u) != 0;
        // The stream serves only the header and the descriptor table; the finally block closes it
        // on every early return too.
        FileStream stream = File.OpenRead(file.FullName);
        try
        {
            // The first read covers only the header; the same variable is reused for the table
            // size below.
            int length = Module1.uj<int>(592520849u);
            byte[] buffer = new byte[length];
            stream.Read(buffer, Module1.uj<int>(1916789804u), length);
            header.xWA = BitConverter.ToInt16(buffer, Module1.uj<int>(1916789804u));
            // Each header field must match an accepted value, or parsing stops with a message
            // before any table is read.
            if (header.xWA != Module1.uk<int>(101877532u) && header.xWA != Module1.uk<int>(3885422743u))
            {
                return Module1.ub<string>(1256125387u);
            }
            header.lE = BitConverter.ToInt16(buffer, Module1.uj<int>(1736641017u));
            if (header.lE != Module1.ue<int>(727622042u) && header.lE != Module1.ub<int>(3706659987u))
            {
                return Module1.ua<string>(529437965u);
            }
            header.eLD = BitConverter.ToInt32(buffer, Module1.ue<int>(3306976001u));
            if (header.eLD != Module1.ue<int>(4221373193u))
            {
                return Module1.uj<string>(2140998127u);
            }
            // tableKey is used only as input to the in-place transform below.
            int tableKey = BitConverter.ToInt32(buffer, Module1.uj<int>(1835998852u));
            header.rEA = BitConverter.ToInt32(buffer, Module1.ub<int>(3142878026u));
            // The product is computed as long so a large count cannot overflow int before it is
            // compared with the bytes left in the stream; a negative count is rejected as well.
            long tableLength = (long)Module1.ub<int>(3142878026u) * header.rEA;
            if (header.rEA < 0 || tableLength > stream.Length - stream.Position)
            {
                return Module1.ub<string>(1256125387u);
            }
            length = (int)tableLength;
            buffer = new byte[length];
            stream.Read(buffer, Module1.ub<int>(1510685708u), length);
            stream.Close();
            // Even when each field passes on its own, these two checks reject certain pairings of
            // xWA and lE.
            if (header.xWA == Module1.uj<int>(520286522u) && header.lE != Module1.uj<int>(1148047255u))
            {
                return Module1.ub<string>(1256125387u);
            }
            if (header.xWA != Module1.uk<int>(3885422743u) && header.lE == Module1.ub<int>(3706659987u))
            {
                return Module1.ub<string>(1256125387u);
            }
            // Only this header variant has its table transformed before the descriptors are read;
            // other variants are used as stored.
            if (header.xWA == Module1.ub<int>(1889332658u))
            {
                int salt = Module1.ue<int>(2110945884u);
                int words = buffer.Length / Module1.uk<int>(3946775551u);
                // Each step takes one 32-bit word, XORs it with a mix of tableKey and salt whose
                // shift amounts depend on index, and writes the four result bytes back over the
                // same word.
                for (int index = Module1.ua<int>(1882050556u); index < words * Module1.uj<int>(3943087024u); index += Module1.ub<int>(4151936260u))
                {
                    int position = index * Module1.ub<int>(574427485u);
                    int value = BitConverter.ToInt32(buffer, position);
                    // The seed is the same on every iteration; only the shift amounts change with
                    // index.
                    int seed = tableKey ^ salt;
                    int rightShift = Module1.uj<int>(3843729189u) - index;
                    int maskShift = Module1.ua<int>(833211567u) - index;
                    int left = seed << (index & Module1.uj<int>(2295654261u));
                    int right = seed >> (rightShift & Module1.ue<int>(216397437u));
                    int mask = Module1.ua<int>(183532208u) >> (maskShift & Module1.uj<int>(2295654261u));
                    // Because & binds tighter than |, the mask applies only to the right-shifted
                    // part before it is ORed with the left-shifted part.
                    int rotated = left | right & mask;
                    // BitConverter reads and GetBytes writes in the same machine byte order, so
                    // the result lands back in the layout it was read from.
                    byte[] bytes = BitConverter.GetBytes(value ^ rotated);
                    for (int i = Module1.ue<int>(1086994468u); i < Module1.uk<int>(133883800u); i += Module1.uk<int>(2283812993u))
                    {
                        buffer[position + i] = bytes[i];
                    }
                }
            }
            int offset = Module1.ua<int>(1882050556u);
            // Descriptors are fixed-width slots read one after another from the start of the
            // table, with each field at a fixed offset inside the slot.
            for (int i = Module1.ue<int>(1086994468u); i < header.rEA; i += Module1.uj<int>(1189671236u))
            {
                // CDe and E7b both come from the first field of the slot, one typed as RecordKind
                // and one as a raw int.
                RecordEntry entry = new RecordEntry
                {
                    CDe = (RecordKind)BitConverter.ToInt32(buffer, offset),
                    E7b = BitConverter.ToInt32(buffer, offset),
                    JHC = BitConverter.ToInt32(buffer, offset + Module1.uk<int>(1395065537u)),
                    cxl = BitConverter.ToInt32(buffer, offset + Module1.uk<int>(888534542u)),
                    cz = BitConverter.ToInt32(buffer, offset + Module1.ue<int>(1923652159u))
                };
                entries.Add(entry);
                offset += Module1.ua<int>(1498925694u);
            }
            // Running this check before the full read means a file with no relevant kinds costs
            // only the header and table reads.
            hasRecords = ContainsSupportedRecords();
            if (!hasRecords)
            {
                return string.Empty;
            }
            // The file is read again in full because the descriptor offsets (cxl) are positions in
            // the whole file.
            data = File.ReadAllBytes(file.FullName);
            // HvA holds a reduced length only while records are parsed (ReadFileHeader also writes
            // it) and is reset to the full length afterwards.
            HvA = data.Length - Module1.ue<int>(1666977548u);
            ParseRecords();
            HvA = data.Length;
            return string.Empty;
        }
        finally
        {
            stream.Close();
        }
    }
    /// <summary>
    /// Walks the descriptors in file order. The first entry that is either required, or optional
    /// while ParseFlags.hUB is off, decides the result; entries that are neither are skipped. The
    /// value after the loop is returned when none decides, including when entries is empty.
    /// </summary>
    private bool ContainsSupportedRecords()
    {
        foreach (RecordEntry entry in entries)
        {
            int kind = (int)entry.CDe;
            bool required = false;
            bool optional = false;
            if (kind <= Module1.ub<int>(1455496591u))
            {
                // Subtracting the base and casting to uint makes any kind below the base wrap to a
                // huge value, so this one comparison checks both ends of the range.
                required = kind == Module1.uk<int>(4200295709u) || kind == Module1.uk<int>(644796564u) || (uint)(kind - Module1.ua<int>(4240023219u)) <= (uint)Module1.uj<int>(1189671236u);
            }
            else if (kind <= Module1.uk<int>(3128031318u))
            {
                // Case labels are offsets from a base kind. Cases 1 and 4 leave both flags false,
                // so those kinds never decide the result.
                switch (kind - Module1.uk<int>(1772390908u))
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
                        optional = (uint)(kind - Module1.uk<int>(1339735584u)) <= (uint)Module1.ua<int>(3902173684u);
                        break;
                }
            }
            else
            {
                optional = (uint)(kind - Module1.uk<int>(203377702u)) <= (uint)Module1.ua<int>(3902173684u) || kind == Module1.uk<int>(3655145315u);
            }
            if (required)
            {
                return Module1.uj<int>(1189671236u) != 0;
            }
            // hUB is the same flag that makes ReadItems skip textures, markers and sound
            // references, so optional kinds only count when those would actually be read.
            if (optional && !ParseFlags.hUB)
            {
                return Module1.ub<int>(4151936260u) != 0;
            }
        }
        return Module1.ue<int>(1086994468u) != 0;
    }
    /// <summary>
    /// Indexing entries up to header.rEA relies on ParseFile having just added one entry per
    /// descriptor. Linking runs only after every descriptor is read, because the link steps search
    /// the complete lists.
    /// </summary>
    private void ParseRecords()
    {
        for (int i = Module1.ue<int>(1086994468u); i < header.rEA; i += Module1.ua<int>(3902173684u))
        {
            RecordEntry entry = entries[i];
            // Two kinds use the indexed slot layout; all other kinds use the flat descriptor
            // layout.
            if ((int)entry.CDe == Module1.uj<int>(3843729189u) || (int)entry.CDe == Module1.ua<int>(2372685097u))
            {
                ReadIndexedEntries(entry);
            }
            else
            {
                ReadEntries(entry);
            }
        }
        LinkSections();
        MarkGroupedObjects();
    }
    /// <summary>
    /// For each section, copies four fields from every shared object whose exn.oAb equals the
    /// section's exr; if several match, the last one in the list wins. sharedObjects stays empty
    /// unless a file-header record was read.
    /// </summary>
    private void LinkSections()
    {
        foreach (Section section in sections)
        {
            foreach (SharedObject shared in sharedObjects)
            {
                if (section.exr == shared.exn.oAb)
                {
                    section.Dv = shared.Dv;
                    section.XG = shared.XG;
                    section.oXA = shared.oXA;
                    section.pLb = shared.pLb;
                }
            }
            LinkConnections(section);
            // ReadItems reads no light sources at all when mfb is set, so linking them is skipped
            // as well.
            if (!ParseFlags.mfb)
            {
                LinkLightSources(section);
            }
            LinkAccessories(section);
        }
    }
    /// <summary>
    /// Attaches each light source whose z1 equals the section's exr; a light source that matches
    /// several sections ends up pointing at the last one processed.
    /// </summary>
    private void LinkLightSources(Section section)
    {
        foreach (LightSource lightSource in lightSources)
        {
            if (lightSource.z1 == section.exr)
            {
                lightSource.jyB = section;
                lightSource.faq = Module1.ua<int>(3902173684u) != 0;
            }
        }
    }
    private void LinkAccessories(Section section)
    {
        foreach (Accessory accessory in accessories)
        {
            // Accessories with a null or empty z1 are never attached, even to a section whose exr
            // is empty.
            if (!string.IsNullOrEmpty(accessory.z1) && accessory.z1 == section.exr)
            {
                accessory.jyB = section;
                accessory.eyp = Module1.uk<int>(2283812993u) != 0;
            }
        }
    }
    /// <summary>
    /// Each connection has two ends. An object is attached to an end when its p8 equals that end's
    /// id (MRB or hX) or its qzA equals the section's exr joined with the end's name (SVb or Wkb).
    /// lM records which end matched. An object that matches both ends is passed to A8c twice and
    /// keeps the second end's values.
    /// </summary>
    private void LinkConnections(Section section)
    {
        foreach (Connection connection in section.ws)
        {
            foreach (SceneryObject2 sceneryObject in sceneryObjects)
            {
                // string.Concat treats a null argument as empty, so a null exr or SVb still
                // produces a key to compare.
                string text = string.Concat(section.exr, connection.SVb);
                if (connection.MRB == sceneryObject.p8 || sceneryObject.qzA == text)
                {
                    sceneryObject.lM = Module1.ua<int>(3902173684u) != 0;
                    sceneryObject.jyB = connection;
                    connection.A8c(sceneryObject);
                    sceneryObject.fal = Module1.uk<int>(2283812993u) != 0;
                }
                text = string.Concat(section.exr, connection.Wkb);
                if (connection.hX == sceneryObject.p8 || sceneryObject.qzA == text)
                {
                    sceneryObject.lM = Module1.ua<int>(1882050556u) != 0;
                    sceneryObject.jyB = connection;
                    connection.A8c(sceneryObject);
                    sceneryObject.fal = Module1.uk<int>(2283812993u) != 0;
                }
            }
        }
    }
    /// <summary>
    /// The slot area begins JHC fixed-size units past cxl and ends at cxl + cz; each slot holds a
    /// position and a size. Positions already seen are skipped, so duplicate slots produce one
    /// image. Only one of the two indexed kinds creates images; the other is walked without adding
    /// anything. list.Contains is a linear search, so the cost grows with the square of the slot
    /// count.
    /// </summary>
    private void ReadIndexedEntries(RecordEntry entry)
    {
        int offset = entry.cxl + entry.JHC * Module1.uj<int>(885074311u);
        int end = entry.cxl + entry.cz;
        List<int> list = new List<int>();
        for (; offset < end; offset += Module1.ue<int>(674218444u))
        {
            int position = BitConverter.ToInt32(data, offset);
            int size = BitConverter.ToInt32(data, offset + Module1.uj<int>(2382968633u));
            if (!list.Contains(position))
            {
                list.Add(position);
                if ((int)entry.CDe == Module1.uj<int>(3843729189u))
                {
                    // The image gets the bytes from ByteReader.ddh and the absolute offset Z2 +
                    // position.
                    ImageRef image = new ImageRef(ByteReader.ddh(data, position, size), Z2 + position, this);
                    images.Add(image);
                }
            }
        }
    }
    /// <summary>
    /// Reads JHC fixed-width descriptors starting at cxl. Each gives an item count (uyA), the
    /// offset where its items start (cxh) and its byte size (cz). Items are read from cxh, not from
    /// right after the descriptor.
    /// </summary>
    private void ReadEntries(RecordEntry entry)
    {
        int offset = entry.cxl;
        for (int i = Module1.ua<int>(1882050556u); i < entry.JHC; i += Module1.ub<int>(4151936260u))
        {
            RecordStruct record;
            record = default(RecordStruct);
            record.Qw = BitConverter.ToInt32(data, offset);
            record.uyA = BitConverter.ToInt32(data, offset + Module1.uk<int>(133883800u));
            record.cxh = BitConverter.ToInt32(data, offset + Module1.ub<int>(2281376580u));
            record.cz = BitConverter.ToInt32(data, offset + Module1.ub<int>(3434477739u));
            // The descriptor cursor advances before the items are read, and items use a separate
            // local position, so reading items never moves this cursor.
            offset += Module1.uj<int>(885074311u);
            int position = record.cxh;
            ReadItems(entry, record, ref position);
            // The record is added to the entry only after its items have been read.
            entry.cxm.Add(record);
        }
    }
    /// <summary>
    /// Dispatches on the entry's kind. Each reader returns the offset of the next item, so the
    /// items of one record are contiguous and must be read in order. Kinds that match no branch
    /// read nothing. Branches turned off by a flag leave position unchanged, which is harmless
    /// because each record starts from its own cxh.
    /// </summary>
    private void ReadItems(RecordEntry entry, RecordStruct record, ref int position)
    {
        int kind = (int)entry.CDe;
        if (kind <= Module1.uj<int>(2121025517u))
        {
            if (kind == Module1.uj<int>(2314221144u))
            {
                for (int i = Module1.ub<int>(1510685708u); i < record.uyA; i += Module1.uk<int>(2283812993u))
                {
                    position = ReadSection(position);
                }
            }
            else if (kind == Module1.ua<int>(2465798535u))
            {
                for (int i = Module1.uk<int>(4190513529u); i < record.uyA; i += Module1.ue<int>(1666977548u))
                {
                    position = ReadSceneryObject(position);
                }
            }
            return;
        }
        if (kind == Module1.ub<int>(2630521845u))
        {
            for (int i = Module1.ue<int>(1086994468u); i < record.uyA; i += Module1.uj<int>(1189671236u))
            {
                position = ReadAccessory(position);
            }
            return;
        }
        if (kind == Module1.uk<int>(2656247274u))
        {
            for (int i = Module1.uj<int>(1916789804u); i < record.uyA; i += Module1.ua<int>(3902173684u))
            {
                position = ReadSignal(position);
            }
            return;
        }
        // Case labels are offsets from a base kind; cases 6 and 7 step over fixed-size items
        // without creating objects.
        switch (kind - Module1.uk<int>(1131763199u))
        {
            case 0:
                if (!ParseFlags.mfb)
                {
                    for (int i = Module1.ue<int>(1086994468u); i < record.uyA; i += Module1.uj<int>(1189671236u))
                    {
                        position = ReadLightSource(position);
                    }
                }
                break;
            case 3:
                for (int i = Module1.ua<int>(1882050556u); i < record.uyA; i += Module1.uk<int>(2283812993u))
                {
                    position = ReadObjectGroup(position);
                }
                break;
            case 5:
                // A file-header record is read once, regardless of uyA.
                position = ReadFileHeader(position);
                break;
            case 6:
                for (int i = Module1.uj<int>(1916789804u); i < record.uyA; i += Module1.ub<int>(4151936260u))
                {
                    position = position + Module1.ue<int>(26979095u);
                }
                break;
            case 7:
                for (int i = Module1.uj<int>(1916789804u); i < record.uyA; i += Module1.ue<int>(1666977548u))
                {
                    position = position + Module1.ue<int>(26979095u);
                }
                break;
            case 9:
                if (!ParseFlags.hUB)
                {
                    // Textures are read as one block; ReadTextures loops over uyA itself.
                    position = ReadTextures(record, position);
                }
                break;
            case 12:
                if (!ParseFlags.hUB)
                {
                    for (int i = Module1.uj<int>(1916789804u); i < record.uyA; i += Module1.ub<int>(4151936260u))
                    {
                        position = ReadMarker(position);
                    }
                }
                break;
            case 13:
                if (!ParseFlags.hUB)
                {
                    for (int i = Module1.ua<int>(1882050556u); i < record.uyA; i += Module1.uk<int>(2283812993u))
                    {
                        position = ReadSoundRef(position);
                    }
                }
                break;
        }
    }
    /// <summary>
    /// Sound references are fixed-size: the slice length and the cursor advance both come from
    /// Module1 rather than from the item's bytes.
    /// </summary>
    private int ReadSoundRef(int i)
    {
        SoundRef soundRef = new SoundRef(ByteReader.ddh(data, i, Module1.uj<int>(3476908195u)), Z2 + i, this);
        soundRefs.Add(soundRef);
        i += Module1.ua<int>(2906508361u);
        return i;
    }
    /// <summary>
    /// Reads a table of uyA entries, each holding a Guid, a data offset relative to offset (the
    /// start of the record's items) and a byte count. Returns offset + record.cz, so the cursor
    /// skips the whole record by its declared size wherever the texture data lie.
    /// </summary>
    private int ReadTextures(RecordStruct record, int offset)
    {
        int size = record.cz;
        int position = offset;
        for (int i = Module1.ub<int>(1510685708u); i < record.uyA; i += Module1.ub<int>(4151936260u))
        {
            Guid guid = new Guid(ByteReader.ddh(data, position, Module1.ue<int>(1923652159u)));
            // The stored offset is relative: a stored 40 with items starting at 1000 reads data at
            // 1040 and gives the texture the absolute offset Z2 + 1040.
            int dataOffset = BitConverter.ToInt32(data, position + Module1.uj<int>(885074311u)) + offset;
            int count = BitConverter.ToInt32(data, position + Module1.ub<int>(3142878026u));
            TextureRef texture = new TextureRef(string.Empty, ByteReader.ddh(data, dataOffset, count), Z2 + dataOffset, this)
            {
                vJb = guid
            };
            textures.Add(texture);
            position += Module1.ub<int>(1455496591u);
        }
        offset += size;
        return offset;
    }
    /// <summary>
    /// Each object stores its own size at a fixed offset inside itself; the whole item is sliced
    /// and the cursor advances by that size. A stored size of zero would leave the cursor in place,
    /// so each later item in the record would read the same bytes.
    /// </summary>
    private int ReadSceneryObject(int i)
    {
        int size = BitConverter.ToInt32(data, i + Module1.ua<int>(3214403067u));
        SceneryObject2 sceneryObject = new SceneryObject2(string.Empty, (SceneryObjectType)Module1.ue<int>(1912546516u), ByteReader.ddh(data, i, size), Z2 + i, this);
        sceneryObjects.Add(sceneryObject);
        i += size;
        return i;
    }
    /// <summary>
    /// Flags an object (YkB) when some group with the same cP and ke lists a GroupLink whose CCB
    /// equals groupLinkId. The inner break stops scanning that group's items and the outer break
    /// stops scanning groups once the flag is set. The flag is only ever set here, never cleared.
    /// </summary>
    private void MarkGroupedObjects()
    {
        foreach (SceneryObject2 sceneryObject in sceneryObjects)
        {
            foreach (ObjectGroup group in objectGroups)
            {
                if (sceneryObject.cP == group.cP && sceneryObject.ke == group.ke)
                {
                    foreach (SceneryObject item in group.pLA)
                    {
                        object candidate = item;
                        // Group items of any other type are ignored.
                        if (candidate is GroupLink)
                        {
                            GroupLink link = (GroupLink)candidate;
                            if (link.CCB == groupLinkId)
                            {
                                sceneryObject.YkB = Module1.uj<int>(1189671236u) != 0;
                                break;
                            }
                        }
                    }
                    if (sceneryObject.YkB)
                    {
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Markers are fixed-size, with slice length and advance taken from Module1.
    /// </summary>
    private int ReadMarker(int i)
    {
        Marker marker = new Marker(ByteReader.ddh(data, i, Module1.uj<int>(3799068626u)), Z2 + i, this);
        markers.Add(marker);
        i += Module1.ub<int>(3142878026u);
        return i;
    }
    /// <summary>
    /// A section's size is stored at a fixed offset inside the section, and the cursor advances by
    /// it.
    /// </summary>
    private int ReadSection(int i)
    {
        int size = BitConverter.ToInt32(data, i + Module1.ue<int>(4767809u));
        Section section = new Section(ByteReader.ddh(data, i, size), Z2 + i, this);
        sections.Add(section);
        i += size;
        return i;
    }
    private int ReadSignal(int i)
    {
        int size = BitConverter.ToInt32(data, i + Module1.ub<int>(2444987165u));
        Signal signal = new Signal(ByteReader.ddh(data, i, size), Z2 + i, this);
        signals.Add(signal);
        i += size;
        return i;
    }
    /// <summary>
    /// The first two 16-bit fields are the kind and the size. Two kinds become patches, a third
    /// becomes a generic item built by ObjectFactory and added to this reader's own pLA, and any
    /// other kind becomes an ObjectGroup that may absorb the block that follows it.
    /// </summary>
    private int ReadObjectGroup(int i)
    {
        int kind = BitConverter.ToInt16(data, i);
        int size = BitConverter.ToInt16(data, i + Module1.uj<int>(1736641017u));
        int result;
        if (kind != Module1.uj<int>(3943087024u) && kind != Module1.ua<int>(3493505291u))
        {
            if (kind != Module1.ue<int>(816724570u))
            {
                int position = i + size;
                // Makes sure a 16-bit field can still be read after the group before looking at
                // the next block's kind.
                if (data.Length - position > Module1.uj<int>(1189671236u))
                {
                    int next = BitConverter.ToInt16(data, position);
                    // When the next block has one of these two kinds it is folded into the group:
                    // its header is skipped, its length is added, and a trailer counts only when
                    // its kind is one of two values; otherwise trailerSize keeps its initial
                    // value.
                    if (next == Module1.ua<int>(3565486496u) || next == Module1.ue<int>(448736145u))
                    {
                        position += Module1.ua<int>(4282049595u);
                        int extra = BitConverter.ToInt16(data, position + Module1.uj<int>(1736641017u));
                        position += extra;
                        int trailer = BitConverter.ToInt16(data, position);
                        int trailerSize = Module1.ue<int>(1086994468u);
                        if (trailer == Module1.ub<int>(2110089126u) || trailer == Module1.ue<int>(1419283963u))
                        {
                            trailerSize = BitConverter.ToInt16(data, position + Module1.uj<int>(1736641017u));
                        }
                        // The enlarged size covers the group, the following block's header and
                        // body, and the trailer, so the returned cursor lands after all of them.
                        size += Module1.uj<int>(2382968633u) + extra + trailerSize;
                    }
                }
                ObjectGroup group = new ObjectGroup(kind, ByteReader.ddh(data, i, size), Z2 + i, this);
                objectGroups.Add(group);
                i += size;
                result = i;
            }
            else
            {
                SceneryObject item = ObjectFactory.jxd((SceneryObjectType)Module1.ua<int>(4240023219u), string.Empty, ByteReader.ddh(data, i, size), Z2 + i, this);
                pLA.Add(item);
                i += size;
                result = i;
            }
        }
        else
        {
            i = ReadPatch(i, size);
            result = i;
        }
        return result;
    }
    /// <summary>
    /// Slices size bytes at i into a SequencedSceneryObject, adds it to patches and returns the
    /// offset just past it.
    /// </summary>
    private int ReadPatch(int i, int size)
    {
        byte[] bytes = ByteReader.ddh(data, i, size);
        SequencedSceneryObject patch = new SequencedSceneryObject(bytes, i, this);
        patches.Add(patch);
        i += size;
        return i;
    }
    /// <summary>
    /// Hands the rest of data from i, less a Module1 amount, to FileHeader, whose J4c says how far
    /// the header actually extends. sharedObjects is replaced by the header's RwA, so with several
    /// file-header records only the last one's shared objects are linked, though every header stays
    /// in fileHeaders.
    /// </summary>
    private int ReadFileHeader(int i)
    {
        HvA = data.Length - Module1.uk<int>(2283812993u) - i;
        FileHeader fileHeader = new FileHeader(ByteReader.ddh(data, i, HvA));
        fileHeaders.Add(fileHeader);
        sharedObjects = fileHeader.RwA;
        foreach (SharedObject item in sharedObjects)
        {
            item.N9b = file;
        }
        return i + fileHeader.J4c;
    }
    /// <summary>
    /// A light source's size is stored at a fixed offset inside it, and the cursor advances by it.
    /// </summary>
    private int ReadLightSource(int i)
    {
        int size = BitConverter.ToInt32(data, i + Module1.uk<int>(1022631256u));
        LightSource lightSource = new LightSource(ByteReader.ddh(data, i, size), Z2 + i, this);
        lightSources.Add(lightSource);
        i += size;
        return i;
    }
    /// <summary>
    /// Accessories read their size from the same offset that sections use.
    /// </summary>
    private int ReadAccessory(int i)
    {
        int size = BitConverter.ToInt32(data, i + Module1.ue<int>(4767809u));
        Accessory accessory = new Accessory(string.Empty, ByteReader.ddh(data, i, size), Z2 + i, this);
        accessories.Add(accessory);
        i += size;
        return i;
    }
    /// <summary>
    /// Replaced by ReadFileHeader rather than added to, so it holds only the latest header's shared
    /// objects.
    /// </summary>
    private List<SharedObject> sharedObjects = new List<SharedObject>();
    /// <summary>
    /// Descriptor table in file order; ParseRecords reads it by index.
    /// </summary>
    private readonly List<RecordEntry> entries = new List<RecordEntry>();
    public List<Marker> markers = new List<Marker>();
    public List<Section> sections = new List<Section>();
    public List<Signal> signals = new List<Signal>();
    public List<SceneryObject2> sceneryObjects = new List<SceneryObject2>();
    public List<Accessory> accessories = new List<Accessory>();
    public List<LightSource> lightSources = new List<LightSource>();
    public List<ObjectGroup> objectGroups = new List<ObjectGroup>();
    public List<TextureRef> textures = new List<TextureRef>();
    public List<ImageRef> images = new List<ImageRef>();
    public List<Node> nodes = new List<Node>();
    public List<SoundRef> soundRefs = new List<SoundRef>();
    public List<Table> tables = new List<Table>();
    public List<SequencedSceneryObject> patches = new List<SequencedSceneryObject>();
    public List<Curve> curves = new List<Curve>();
    public List<FileHeader> fileHeaders = new List<FileHeader>();
    public List<LodLevel> lodLevels = new List<LodLevel>();
    /// <summary>
    /// Id that MarkGroupedObjects compares against each GroupLink's CCB.
    /// </summary>
    private readonly Guid groupLinkId = new Guid(Module1.ua<string>(178354536u));
    /// <summary>
    /// Only stores the file and sets the object type; no file I/O happens until ParseFile is
    /// called.
    /// </summary>
    public SceneryFileReader(FileInfo file)
    {
        this.file = file;
        XF = (SceneryObjectType)Module1.uk<int>(2283812993u);
    }
    /// <summary>
    /// When disposing, data and the object lists are set to null, so any later use of those members
    /// on this reader fails; base.Dispose runs in every case.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (!p5A)
        {
            if (disposing)
            {
                markers = null;
                data = null;
                sections = null;
                signals = null;
                sceneryObjects = null;
                accessories = null;
                lightSources = null;
                objectGroups = null;
                textures = null;
                images = null;
                nodes = null;
                tables = null;
                patches = null;
                curves = null;
                fileHeaders = null;
                lodLevels = null;
            }
        }
        base.Dispose(disposing);
    }
}
internal sealed class SceneryBounds : SceneryObject
{
    /// <summary>
    /// Arrays no longer than the threshold are not parsed, and the object keeps its default field
    /// values.
    /// </summary>
    public SceneryBounds(byte[] fileit, int offset, SceneryObject parent)
    {
        jyB = parent;
        Z2 = offset;
        XF = (SceneryObjectType)Module1.uj<int>(1027589113u);
        if (fileit.Length > Module1.ue<int>(1666977548u))
        {
            Parse(fileit);
        }
    }
    /// <summary>
    /// The base parse runs first, then two 32-bit values at fixed offsets are stored in Dh.lj and
    /// dh.lj, two separate members that differ only in case.
    /// </summary>
    public override void Parse(byte[] fileit)
    {
        base.Parse(fileit);
        Dh.lj = BitConverter.ToInt32(fileit, Module1.uk<int>(4190513529u));
        dh.lj = BitConverter.ToInt32(fileit, Module1.uk<int>(133883800u));
    }
}
internal sealed class SceneryItem : SceneryObject
{
    private int rawType;
    private bool isHidden;
    private bool isLocked;
    private bool isReversed;
    private ObjectKind kind;
    private int level;
    private ItemType itemType;
    public bool IsHidden
    {
        get
        {
            return isHidden;
        }
        set
        {
            isHidden = value;
        }
    }
    public bool IsLocked
    {
        get
        {
            return isLocked;
        }
        set
        {
            isLocked = value;
        }
    }
    public bool IsReversed
    {
        get
        {
            return isReversed;
        }
        set
        {
            isReversed = value;
        }
    }
    public ObjectKind Kind
    {
        get
        {
            return kind;
        }
        set
        {
            kind = value;
        }
    }
    public int Level
    {
        get
        {
            return level;
        }
        set
        {
            level = value;
        }
    }
    public ItemType ItemType
    {
        get
        {
            return itemType;
        }
        set
        {
            itemType = value;
        }
    }
    /// <summary>
    /// Returns the Module1 value whenever any of the three flags is set. Otherwise it compares Kind
    /// as unsigned, so a negative Kind would count as greater.
    /// </summary>
    public bool IsSpecial
    {
        get
        {
            if (!IsHidden && !IsLocked && !IsReversed)
            {
                return (uint)(int)Kind > (uint)Module1.ua<int>(1882050556u);
            }
            return Module1.ua<int>(3902173684u) != 0;
        }
    }
    /// <summary>
    /// Builds an item in memory without bytes: Initialize sets defaults, then the given type
    /// replaces the default ItemType and Kind is set explicitly.
    /// </summary>
    public SceneryItem(ItemType type, SceneryObject parent)
    {
        Initialize();
        jyB = parent;
        ItemType = type;
        Kind = (ObjectKind)Module1.ue<int>(1086994468u);
    }
    /// <summary>
    /// Initialize runs before Parse so that parsed values overwrite the defaults; arrays no longer
    /// than the threshold keep those defaults.
    /// </summary>
    public SceneryItem(byte[] fileit, int offset, SceneryObject parent)
    {
        jyB = parent;
        Z2 = offset;
        Initialize();
        if (fileit.Length > Module1.uk<int>(2283812993u))
        {
            Parse(fileit);
        }
    }
    private void Initialize()
    {
        XF = (SceneryObjectType)Module1.ub<int>(3761698909u);
        ItemType = (ItemType)Module1.uk<int>(4190513529u);
    }
    /// <summary>
    /// ItemType can take only two values, chosen by whether rawType equals one specific value.
    /// Kind, IsHidden, IsLocked and IsReversed all come from the same flags byte, and Level is a
    /// single byte, so it ranges from 0 to 255.
    /// </summary>
    public override void Parse(byte[] fileit)
    {
        base.Parse(fileit);
        rawType = BitConverter.ToInt16(fileit, Module1.ua<int>(1882050556u));
        ItemType = (ItemType)(rawType == Module1.ub<int>(3266953622u) ? Module1.uk<int>(2283812993u) : Module1.ub<int>(2444987165u));
        byte flags = fileit[Module1.uj<int>(2551073957u)];
        Kind = (ObjectKind)ValueUtil.kO(flags, Module1.ub<int>(1510685708u), Module1.ua<int>(4282049595u));
        IsHidden = BitUtil.ddn(flags, Module1.ua<int>(3425935384u));
        IsLocked = BitUtil.ddn(flags, Module1.uk<int>(3549885820u));
        IsReversed = BitUtil.ddn(flags, Module1.ub<int>(4260357728u));
        Level = fileit[Module1.uj<int>(2650431792u)];
    }
}
