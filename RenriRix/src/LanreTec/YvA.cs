/*
 * Parses one scenery file's bytes into typed record lists, with one list per record kind. Each
 * record keeps its slice of bytes and its position, which is the offset plus the base fC.
 * ReadSections walks the section table. The taxi path start kind goes through ReadPointerSection,
 * and other kinds go through ReadSubsections, which hands each subsection's data offset to
 * ReadRecords. Each Read method takes an offset, adds one record and returns the offset after it.
 * After all sections are read, LinkLibraryObjects ties library objects to layouts and to records
 * that name them, then MarkAircraft flags aircraft by their compressed groups.
 */
using System.Security.Cryptography;
using System.Collections.Generic;
using System.IO;
using System;

namespace LanreTec
{
    class YvA : enc
    {
        readonly FileInfo file;
        /// <summary>
        /// Whole file contents; every offset read below indexes into this array, and ReadSections
        /// needs it, header and sections set before it runs.
        /// </summary>
        byte[] data;
        sRb header;
        /// <summary>
        /// Replaced by the list that ReadLayouts parses; without a parking path section it stays
        /// empty and LinkLibraryObjects copies no layout data.
        /// </summary>
        List<hWd> layouts = new List<hWd>();
        /// <summary>
        /// Indexed by position in ReadSections, so it must hold at least header.BhA entries.
        /// </summary>
        readonly List<nQB> sections = new List<nQB>();
        /// <summary>
        /// Record lists that the Read methods append to in file order; dispose sets them to null.
        /// </summary>
        public List<RpB> UFB = new List<RpB>();
        public List<je> Vm = new List<je>();
        public List<MNb> DGB = new List<MNb>();
        public List<hBe> ZD = new List<hBe>();
        public List<wXA> I5 = new List<wXA>();
        public List<DRb> ybA = new List<DRb>();
        public List<ClD> GDC = new List<ClD>();
        public List<hMC> XI = new List<hMC>();
        public List<ivb> cpv = new List<ivb>();
        public List<fE> gL = new List<fE>();
        public List<skb> fiB = new List<skb>();
        public List<jBb> Wrb = new List<jBb>();
        public List<UIB> CSC = new List<UIB>();
        public List<Glb> Qac = new List<Glb>();
        public List<CeB> H1D = new List<CeB>();
        public List<ZCc> B6D = new List<ZCc>();
        /// <summary>
        /// Id of the child record that MarkAircraft looks for inside a compressed group matching an
        /// aircraft.
        /// </summary>
        readonly Guid markerId = new Guid("00000000-0000-0000-0000-000000000900");
        /// <summary>
        /// Keeps the file so ReadLayouts can stamp it on each layout; the object type stays None.
        /// </summary>
        public YvA(FileInfo i)
        {
            file = i;
            vq = SceneryObjectType.None;
        }
        // Check if a module has a runway start, taxipath start or a gate
        bool hasStartOrGate;
        /// <summary>
        /// Returns true at the first runway start, taxi path start or parking path section. Parking
        /// spots, jetbridge spots, GSX gates and holding short points count only when j8c.eoy is
        /// false, the same flag under which ReadRecords skips GSX gates and holding short points.
        /// With no sections it returns false.
        /// </summary>
        bool HasStartOrGate()
        {
            foreach (var section in sections)
            {
                switch (section.POB)
                {
                    case VZb.RunwayStart:
                    case VZb.TaxiPathStart:
                    case VZb.ParkingPath:
{
                        return 1 != 0;
}
                    case VZb.ParkingSpot:
                    case VZb.JetbridgeSpot:
                    case VZb.GSXGate:
                    case VZb.HoldingShortPoint:
                        if (j8c.eoy) continue;
                        return 1 != 0;
                }
            }

            return 0 != 0;
        }
        void ReadSections()
        {
            // Read all other elements
            for (int i = 0; i < header.BhA; i += 1)
            {
                nQB section = sections[i];
                switch (section.POB)
                {
                    case VZb.TaxiPathStart:
                        ReadPointerSection(section);
                        break;
                    default:
                        ReadSubsections(section);
                        break;
                }
            }

            // Linking waits for the loop because library objects, layouts, advanced data, taxi
            // path starts, aircraft and groups can come from sections in any order.
            LinkLibraryObjects();
            MarkAircraft();
        }
        void LinkLibraryObjects()
        {
            // Every layout whose H2.pob equals the object's fuA copies four fields onto it, so
            // with several matches the last layout wins.
            foreach (je libraryObject in Vm)
            {
                foreach (var layout in layouts)
                {
                    if (libraryObject.fuA == layout.H2.pob)
                    {
                        libraryObject.kN = layout.kN;
                        libraryObject.eLb = layout.eLb;
                        libraryObject.aB = layout.aB;
                        libraryObject.RC = layout.RC;
                    }
                }

                // Linked only when j8c.axd is false, the same flag under which ReadRecords leaves
                // ybA empty.
                if (!j8c.axd)
                {
                    LinkAdvancedData(libraryObject);
                }

                LinkTaxiPathStarts(libraryObject);
            }
        }
        /// <summary>
        /// Many advanced data records can point at one library object; a record matching several
        /// objects ends up pointing at the last one in Vm.
        /// </summary>
        void LinkAdvancedData(je libraryObject)
        {
            foreach (var advancedData in ybA)
            {
                if (advancedData.HIB == libraryObject.fuA)
                {
                    advancedData.Qv = libraryObject;
                    advancedData.GVA = 1 != 0;
                }
            }
        }
        void LinkTaxiPathStarts(je libraryObject)
        {
            foreach (var taxiPathStart in I5)
            {
                // Starts with a null or empty HIB are never linked.
                if (!string.IsNullOrEmpty(taxiPathStart.HIB) && taxiPathStart.HIB == libraryObject.fuA)
                {
                    taxiPathStart.Qv = libraryObject;
                    taxiPathStart.GVA = true;
                }
            }
        }
        /// <summary>
        /// Reads the offset table that follows the subsection headers, from HNB + lTc * 16 up to
        /// HNB + lFA; for example HNB 100, lTc 2 and lFA 64 give the range 132 to 164. Each entry
        /// gives a record offset and a length, and an offset already seen is skipped so a record
        /// listed twice is read once.
        /// </summary>
        void ReadPointerSection(nQB section)
        {
            int num = section.HNB + section.lTc * 16;
            int num2 = section.HNB + section.lFA;

            List<int> seenOffsets = new List<int>();
            for (; num < num2; num += 6)
            {
                int recordOffset = BitConverter.ToInt32(data, num);
                int num3 = BitConverter.ToInt32(data, num + 4);
                if (seenOffsets.Contains(recordOffset))
                {
                }
                else
                {
                    seenOffsets.Add(recordOffset);
                    switch (section.POB)
                    {
                        case VZb.TaxiPathStart:
                            // Stored offsets are absolute in data, as the check on seen offsets
                            // above needs; the position adds fC as for every other record.
                            ivb taxiPath = new ivb(hbA.epA(data, recordOffset, num3), fC + recordOffset, this);
                            cpv.Add(taxiPath);
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Subsection headers are 24 bytes each from HNB, for example 200 and 224 for two of them;
        /// count dfb is at byte 4, data offset at 8 and size lFA at 20.
        /// </summary>
        void ReadSubsections(nQB section)
        {
            int num = section.HNB;
            for (int i = 0; i < section.lTc; i += 1)
            {
                DIB subsection = default(DIB);
                subsection.cpt = BitConverter.ToInt32(data, num);
                subsection.dfb = BitConverter.ToInt32(data, num + 4);
                subsection.HNB = BitConverter.ToInt32(data, num + 8);
                subsection.lFA = BitConverter.ToInt32(data, num + 20);
                num += 24;
                // A copy goes to ReadRecords by ref, so record reading never moves the header
                // cursor num.
                int num2 = subsection.HNB;
                ReadRecords(section, subsection, ref num2);
                // Uwb gets the subsection after its records are read; nQB.gG sums the counts
                // stored here.
                section.Uwb.Add(subsection);
            }
        }
        /// <summary>
        /// Reads dfb records of the section's kind starting at offset, each reader returning where
        /// the next record begins. Kinds with no case here are not read.
        /// </summary>
        void ReadRecords(nQB section, DIB subsection, ref int offset)
        {
            switch (section.POB)
            {
                case VZb.CurrentLibrary:
                    for (int num = 0; num < subsection.dfb; num += 1)
                    {
                        offset = ReadLibraryObject(offset);
                    }
                    break;

                case VZb.Aircraft:
                    {
                        for (int k = 0; k < subsection.dfb; k += 1)
                        {
                            offset = ReadAircraft(offset);
                        }
                    }
                    break;

                case VZb.TaxiPathStart:
                    for (int i = 0; i < subsection.dfb; i += 1)
                    {
                        offset = ReadTaxiPathStart(offset);
                    }
                    break;

                case VZb.ParkingSpot:
                    for (int j = 0; j < subsection.dfb; j += 1)
                    {
                        offset = ReadParkingSpot(offset);
                    }
                    break;

                case VZb.AdvancedSceneryData:
                    {
                        // Skipped when j8c.axd is set, so ybA stays empty.
                        if (j8c.axd) break;
                        for (int l = 0; l < subsection.dfb; l += 1)
                        {
                            offset = ReadAdvancedData(offset);
                        }
                        break;
                    }
                case VZb.CompressedBGLFilesGroup:
                    for (int m = 0; m < subsection.dfb; m += 1)
                    {
                        offset = ReadCompressedGroup(offset);
                    }
                    break;

                case VZb.ParkingPath:
                    // A parking path subsection is read as one block, whatever its dfb.
                    offset = ReadLayouts(offset);
                    break;

                // These records are not stored; the offset just moves 24 bytes per record here and
                // 36 for jetbridge spots, so 3 records move it by 72 or 108.
                case VZb.AdvancedSceneryObject:
                    for (int n = 0; n < subsection.dfb; n += 1)
                    {
                        offset = offset + 24;
                    }
                    break;

                case VZb.JetbridgeSpot:
                    for (int num2 = 0; num2 < subsection.dfb; num2 += 1)
                    {
                        offset = offset + 36;
                    }
                    break;

                case VZb.PropExitSceneryPipeData:
                    // Prop exit data, GSX gates and holding short points are skipped when j8c.eoy
                    // is set, matching HasStartOrGate.
                    if (j8c.eoy) break;
                    offset = ReadPropExitData(subsection, offset);
                    break;
                case VZb.GSXGate:
                    if (j8c.eoy) break;
                    for (int num9 = 0; num9 < subsection.dfb; num9 += 1)
                    {
                        offset = ReadGsxGate(offset);
                    }
                    break;
                case VZb.HoldingShortPoint:
                    if (j8c.eoy) break;
                    for (int num10 = 0; num10 < subsection.dfb; num10 += 1)
                    {
                        offset = ReadHoldingShortPoint(offset);
                    }
                    break;
            }
        }
        /// <summary>
        /// The record gets the first 46 bytes, but the offset steps 70 bytes to the next gate.
        /// </summary>
        int ReadGsxGate(int offset)
        {
            RpB item = new RpB(hbA.epA(data, offset, 46), fC + offset, this);
            UFB.Add(item);
            offset += 70;
            return offset;
        }
        /// <summary>
        /// The record gets the first 16 bytes, but the offset steps 52 bytes to the next point.
        /// </summary>
        int ReadHoldingShortPoint(int offset)
        {
            skb item = new skb(hbA.epA(data, offset, 16), fC + offset, this);
            fiB.Add(item);
            offset += 52;
            return offset;
        }
        /// <summary>
        /// The length at byte 8 covers the whole record, so adding it reaches the next one; a zero
        /// length keeps the offset in place and the next pass reads the same bytes.
        /// </summary>
        int ReadLibraryObject(int offset)
        {
            int length = BitConverter.ToInt32(data, offset + 8);
            je item = new je(hbA.epA(data, offset, length), fC + offset, this);
            Vm.Add(item);
            offset += length;
            return offset;
        }
        int ReadParkingSpot(int offset)
        {
            int length = BitConverter.ToInt32(data, offset + 8);
            MNb item = new MNb(hbA.epA(data, offset, length), fC + offset, this);
            DGB.Add(item);
            offset += length;
            return offset;
        }
        /// <summary>
        /// Reads a group with a 16-bit type at byte 0 and a size at byte 8; three types end at that
        /// size. For others, a following block whose 16-bit tag is one of two values joins the
        /// group: 4 bytes, then a block sized by the value 2 bytes past those, then an optional
        /// tail sized at its byte 8. Example: offset 100 and size 40 put the trailer at 140; a size
        /// of 20 read at 146 moves num3 to 164; with no tail the group is 64 bytes and the next
        /// starts at 164.
        /// </summary>
        int ReadCompressedGroup(int offset)
        {
            int num = BitConverter.ToInt16(data, offset);
            int num2 = BitConverter.ToInt16(data, offset + 8);
            switch (num)
            {
                case 12678:
                case 13164:
                case 16764:
                    return offset + num2;
            }

            int num3 = offset + num2;
            // if file size is large enough...
            if (data.Length - num3 > 1)
            {
                int num4 = BitConverter.ToInt16(data, num3);
                if (num4 == 12434 || num4 == 13419)
                {
                    num3 += 4;
                    int num5 = BitConverter.ToInt16(data, num3 + 2);
                    num3 += num5;
                    // A trailer running past the buffer end is dropped and the group keeps its own
                    // size.
                    if (num3 > data.Length)
                    {
                        return offset + num2;
                    }

                    // A trailer that ends at or one byte before the file end has no tail.
                    int num6 = data.Length - num3 > 1 ? BitConverter.ToInt16(data, num3) : 0;
                    int num7 = 0;
                    if (num6 == 17163 || num6 == 18822)
                    {
                        num7 = BitConverter.ToInt16(data, num3 + 8);
                    }

                    num2 += 4 + num5 + num7;
                }
            }

            // The group keeps its type and the combined bytes, trailer and tail included.
            ClD group = new ClD(num, hbA.epA(data, offset, num2), fC + offset, this);
            GDC.Add(group);
            return offset + num2;
        }
        /// <summary>
        /// Passes everything from offset up to one byte before the end, for example 599 bytes for
        /// length 1000 and offset 400; the parsed CeB reports the bytes it used in clb, which sets
        /// the returned offset.
        /// </summary>
        int ReadLayouts(int offset)
        {
            enj = data.Length - 1 - offset;
            CeB item = new CeB(hbA.epA(data, offset, enj));
            H1D.Add(item);
            // With several parking path subsections, only the last one's layouts remain for
            // linking.
            layouts = item.BmC;
            foreach (hWd layout in layouts)
            {
                layout.gBA = file;
            }

            return offset + item.clb;
        }
        int ReadAdvancedData(int offset)
        {
            int length = BitConverter.ToInt32(data, offset + 8);
            DRb item = new DRb(hbA.epA(data, offset, length), fC + offset, this);
            ybA.Add(item);
            offset += length;
            return offset;
        }
        /// <summary>
        /// Taxi path starts keep their length at byte 12 rather than 8.
        /// </summary>
        int ReadTaxiPathStart(int offset)
        {
            int length = BitConverter.ToInt32(data, offset + 12);
            wXA item = new wXA(hbA.epA(data, offset, length), fC + offset, this);
            I5.Add(item);
            offset += length;
            return offset;
        }
        /// <summary>
        /// Reads dfb 24-byte index entries from offset, each a 16-byte id, a start relative to
        /// offset and a length; a start of 48 at offset 500 gives a record at 548 and a position of
        /// fC + 548. The returned offset skips the whole subsection by its size lFA, not by the
        /// index length.
        /// </summary>
        int ReadPropExitData(DIB subsection, int offset)
        {
            int size = subsection.lFA;
            int num = offset;
            for (int i = 0; i < subsection.dfb; i += 1)
            {
                Guid id = new Guid(hbA.epA(data, num, 16));
                int start = BitConverter.ToInt32(data, num + 16) + offset;
                int length = BitConverter.ToInt32(data, num + 20);
                hMC item = new hMC(hbA.epA(data, start, length), fC + start, this)
                {
                    Zi = id
                };
                XI.Add(item);
                num += 24;
            }

            offset += size;
            return offset;
        }
        int ReadAircraft(int offset)
        {
            // Aircraft keep their length at byte 40.
            int length = BitConverter.ToInt32(data, offset + 40);
            hBe item = new hBe(SceneryObjectType.Aircraft, hbA.epA(data, offset, length), fC + offset, this);
            ZD.Add(item);
            offset += length;
            return offset;
        }
        /// <summary>
        /// An aircraft is marked when a group with exactly equal wx and Oo holds an heA child whose
        /// mXA equals markerId. The inner break stops at the first such child, and the outer break
        /// stops the group scan once the aircraft is marked.
        /// </summary>
        void MarkAircraft()
        {
            foreach (hBe aircraft in ZD)
            {
                foreach (var group in GDC)
                {
                    if (aircraft.wx == group.wx && aircraft.Oo == group.Oo)
                    {
                        foreach (var child in group.Tqb)
                        {
                            var marker = child as heA;
                            if (marker != null && marker.mXA == markerId)
                            {
                                aircraft.msB = true;
                                break;
                            }
                        }

                        if (aircraft.msB)
                        {
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Drops the buffer and list references only when FLb is false and disposing is true; the
        /// base is called in every case.
        /// </summary>
        protected override void __nafc0c584bdabb3cd34bcb1b9(bool disposing)
        {
            if (!FLb)
            {
                if (disposing)
                {
                    UFB = null;
                    data = null;
                    Vm = null;
                    DGB = null;
                    ZD = null;
                    I5 = null;
                    ybA = null;
                    GDC = null;
                    XI = null;
                    cpv = null;
                    gL = null;
                    Wrb = null;
                    CSC = null;
                    Qac = null;
                    H1D = null;
                    B6D = null;
                }
            }

            base.__nafc0c584bdabb3cd34bcb1b9(disposing);
        }
    }
}
