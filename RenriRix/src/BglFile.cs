/*
 * Parses a scenery BGL file into typed record lists. Load reads the fixed-size header and the
 * section table, checks the magic, version and header size, and for one magic value unscrambles
 * the table with a key from the header before building BglSection entries. If any section type is
 * worth loading, the whole file is read into buffer. LoadSections then walks each section, and
 * each record loader returns the position just past its record. After every section is read,
 * airports are linked to placements, runways, nav aids and airway segments, and facilities are
 * flagged when their model references a particular GUID.
 */
using System;
using System.IO;
using System.Collections.Generic;

internal class BglFile : SceneryObject
   {
      private readonly FileInfo _fileInfo;
      /// <summary>
      /// Whole file contents, filled in Load only once the section table shows something loadable;
      /// ReadBlock and every record loader index into it with absolute file offsets.
      /// </summary>
      private byte[] buffer;
      private BglHeader header;
      /// <summary>
      /// Cached result of HasLoadableSections, taken from the section table before the file body is
      /// read.
      /// </summary>
      private bool _hasLoadableSections;

      /// <summary>
      /// Replaced by the placement list of the object placement section read last; LinkAirports
      /// matches airports against it.
      /// </summary>
      private List<ObjectPlacement> _placements = new List<ObjectPlacement>();
      private readonly List<BglSection> _sections = new List<BglSection>();
      /// <summary>
      /// Public result lists that the loaders fill as records are parsed and that Dispose sets to
      /// null.
      /// </summary>
      public List<IlsRecord> _airportIls = new List<IlsRecord>();
      public List<Airport> _airportsFacility = new List<Airport>();
      public List<TaxiPath> _taxiPathFacility = new List<TaxiPath>();
      public List<AirportFacility> _airportFacilities = new List<AirportFacility>();
      public List<AirwaySegment> _airwaySegments = new List<AirwaySegment>();
      public List<NavAid> _navAids = new List<NavAid>();
      public List<ModelData> _modelData = new List<ModelData>();
      public List<GuidEntry> _guid = new List<GuidEntry>();
      public List<AnimationFacility> _animationFacilities = new List<AnimationFacility>();
      public List<AnimationFacilityParameter> _animationFacilitiesParameter = new List<AnimationFacilityParameter>();
      public List<UnknownData> _uknownData = new List<UnknownData>();
      public List<SingleFloatData> _singleFloat32 = new List<SingleFloatData>();
      public List<PaintKit> _paintKit = new List<PaintKit>();
      public List<CrashSequence> _crashSequence = new List<CrashSequence>();
      public List<ObjectPlacementSection> _objectPlacementSections = new List<ObjectPlacementSection>();
      public List<TaxiPathParameter> _taxiPathFacilityParameter = new List<TaxiPathParameter>();

      /// <summary>
      /// GUID that MarkSpecialModels compares against each model reference child.
      /// </summary>
      private readonly Guid _specialModelGuid = new Guid(Module1.va<string>(3885680915u));

      /// <summary>
      /// Only stores the file; nothing is read until Load is called.
      /// </summary>
      public BglFile(FileInfo file)
      {
         _fileInfo = file;
         ObjectType = (SceneryObjectType)Module1.uo<int>(225614093u);
      }

      /// <summary>
      /// When _notDispose is set, the lists and buffer are kept; otherwise managed disposal drops
      /// the references to them. The base disposal runs in both cases.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (!_notDispose)
         {
            if (disposing)
            {
               _airportIls = null;
               buffer = null;
               _airportsFacility = null;
               _taxiPathFacility = null;
               _airportFacilities = null;
               _airwaySegments = null;
               _navAids = null;
               _modelData = null;
               _guid = null;
               _animationFacilities = null;
               _animationFacilitiesParameter = null;
               _singleFloat32 = null;
               _paintKit = null;
               _crashSequence = null;
               _objectPlacementSections = null;
               _taxiPathFacilityParameter = null;
            }
         }

         base.Dispose(disposing);
      }

      /// <summary>
      /// Returns string.Empty when sections were loaded, or one of two strings from Module1 when
      /// the header is rejected or no section is loadable, so callers should test for the empty
      /// result.
      /// </summary>
      public string Load()
      {
         // Both options are set to true on every load, so nav aids and extra sections are skipped
         // in HasLoadableSections and LoadRecords whatever they held before.
         BglLoadOptions.IgnoreNavAids = true;
         BglLoadOptions.IgnoreExtraSections = true;
         using (FileStream fileStream = File.OpenRead(_fileInfo.FullName))
         {
            // The buffer is sized to the expected header length, and the header is accepted only
            // if its own HeaderSize field equals that same length.
            int size = Module1.uo<int>(3632923578u);
            byte[] data = new byte[size];
            fileStream.Read(data, Module1.um<int>(3593458174u), size);
            header.Magic = BitConverter.ToInt16(data, Module1.va<int>(1360747152u));
            header.Version = BitConverter.ToInt16(data, Module1.um<int>(241833918u));
            header.HeaderSize = BitConverter.ToInt32(data, Module1.um<int>(3793224653u));
            // The key is not stored in the header; it is used only to unscramble the section table
            // below.
            int key = BitConverter.ToInt32(data, Module1.um<int>(4248246966u));
            header.SectionCount = BitConverter.ToInt32(data, Module1.un<int>(1186700911u));

            // The magic must match one of four accepted values and the version one of three; any
            // other header is rejected before a section is read.
            bool knownMagic = header.Magic == Module1.um<int>(2854874653u) || header.Magic == Module1.uo<int>(2819760987u) || header.Magic == Module1.um<int>(3309896966u) || header.Magic == Module1.un<int>(3609763969u);
            bool knownVersion = header.Version == Module1.va<int>(1916645674u) || header.Version == Module1.um<int>(3565152800u) || header.Version == Module1.uw<int>(1621633743u);
            if (!knownMagic || !knownVersion || header.HeaderSize != size)
            {
               return Module1.uo<string>(1845050216u);
            }
            // Bounds the section count by the bytes left after the header divided by the entry
            // size used below, so a negative count or an oversized table is rejected before the
            // allocation.
            if (header.SectionCount < 0 || header.SectionCount > (fileStream.Length - header.HeaderSize) / Module1.un<int>(1186700911u))
            {
               return Module1.uo<string>(1845050216u);
            }

            // The section table follows the header directly: one fixed-size entry per section.
            size = Module1.un<int>(1186700911u) * header.SectionCount;
            data = new byte[size];
            fileStream.Read(data, Module1.uo<int>(2701390418u), size);

            // For this magic value the table is stored scrambled. Each 32-bit word is XORed with a
            // value built from the seed, using a left shift and a masked right shift whose amounts
            // depend on the word index. The result is written back in place, so the parsing below
            // reads plain values.
            if (header.Magic == Module1.un<int>(3609763969u))
            {
               int seed = key ^ Module1.un<int>(322791083u);
               int entryCount = data.Length / Module1.un<int>(1186700911u);
               for (int word = Module1.un<int>(2013102352u); word < entryCount * Module1.va<int>(73477516u); word += Module1.uw<int>(3198876305u))
               {
                  int wordOffset = word * Module1.um<int>(3793224653u);
                  int value = BitConverter.ToInt32(data, wordOffset);
                  int left = seed << (word & Module1.uo<int>(4293130598u));
                  int right = seed >> ((Module1.uo<int>(456686550u) - word) & Module1.un<int>(142865284u));
                  int mask = Module1.va<int>(3837366488u) >> ((Module1.uw<int>(306095218u) - word) & Module1.un<int>(142865284u));
                  // The decoded word replaces the original four bytes at the same offset.
                  byte[] decoded = BitConverter.GetBytes(value ^ (left | (right & mask)));
                  for (int index = Module1.un<int>(2013102352u); index < Module1.uw<int>(3079712103u); index += Module1.uo<int>(225614093u))
                  {
                     data[wordOffset + index] = decoded[index];
                  }
               }
            }

            // Each entry supplies the type, subsection count, offset of the subsection headers and
            // total size. Type and RawType are read from the same integer.
            int position = Module1.uw<int>(3217746566u);
            for (int index = Module1.va<int>(1360747152u); index < header.SectionCount; index += Module1.un<int>(3057733607u))
            {
               BglSection section = new BglSection
               {
                  Type = (BglSectionType)BitConverter.ToInt32(data, position),
                  RawType = BitConverter.ToInt32(data, position),
                  SubsectionCount = BitConverter.ToInt32(data, position + Module1.um<int>(4248246966u)),
                  SubsectionsOffset = BitConverter.ToInt32(data, position + Module1.va<int>(1302793870u)),
                  TotalSize = BitConverter.ToInt32(data, position + Module1.un<int>(1794076910u))
               };
               _sections.Add(section);
               position += Module1.uo<int>(866882069u);
            }
         }

         // Checked before the body is read, so a file with nothing loadable is never read into
         // memory.
         _hasLoadableSections = HasLoadableSections();
         if (!_hasLoadableSections)
         {
            return Module1.va<string>(1416379858u);
         }

         // The file is read again in full because the section offsets are absolute positions in
         // the file.
         buffer = File.ReadAllBytes(_fileInfo.FullName);
         // For one magic value, DataLength excludes a fixed number of trailing bytes.
         DataLength = header.Magic == Module1.um<int>(3309896966u) ? buffer.Length - Module1.un<int>(3057733607u) : buffer.Length;
         LoadSections();
         return string.Empty;
      }

      /// <summary>
      /// The check compares offset with buffer.Length - length instead of adding, so offset +
      /// length cannot overflow. With a 100-byte buffer, offset 90 and length 20 gives 90 &gt; 80,
      /// so it throws.
      /// </summary>
      private byte[] ReadBlock(int offset, int length)
      {
         if (offset < 0 || length < 0 || offset > buffer.Length - length)
         {
            throw new ArgumentOutOfRangeException("length");
         }
         return ByteHelper.Slice(buffer, offset, length);
      }

      /// <summary>
      /// Returns true at the first section whose type is loadable. Types in the extra group count
      /// only while IgnoreExtraSections is false, and an empty table gives false. The casts to uint
      /// test a range in one comparison: (uint)(x - lo) &lt;= (uint)span holds only for lo &lt;= x
      /// &lt;= lo + span, because a value below lo wraps to a large unsigned number. With lo 10 and
      /// span 2, x 9 becomes 0xFFFFFFFF and fails.
      /// </summary>
      private bool HasLoadableSections()
      {
         foreach (BglSection section in _sections)
         {
            int sectionType = (int)section.Type;
            bool isExtraSection = false;
            if (sectionType <= Module1.uo<int>(2470317961u))
            {
               if (sectionType == Module1.um<int>(2872096559u) || sectionType == Module1.uw<int>(1173084871u) || (uint)(sectionType - Module1.va<int>(3113180223u)) <= (uint)Module1.un<int>(3057733607u))
               {
                  return true;
               }
            }
            else if (sectionType <= Module1.un<int>(333376878u))
            {
               // Within this band, offsets 0, 2 and 5 from the base are loadable and offset 3 is
               // extra. Offsets 1 and 4 are neither, and any other type counts as extra only if it
               // falls in the second range.
               int relativeType = sectionType - Module1.un<int>(2042411828u);
               if (relativeType == 0 || relativeType == 2 || relativeType == 5)
               {
                  return true;
               }
               isExtraSection = relativeType == 3 || (relativeType != 1 && relativeType != 4 && (uint)(sectionType - Module1.uw<int>(2553429501u)) <= (uint)Module1.um<int>(3826523067u));
            }
            else
            {
               isExtraSection = (uint)(sectionType - Module1.uo<int>(1843121292u)) <= (uint)Module1.uw<int>(3198876305u) || sectionType == Module1.va<int>(1900589030u);
            }

            if (isExtraSection && !BglLoadOptions.IgnoreExtraSections)
            {
               return true;
            }
         }
         return false;
      }

      /// <summary>
      /// Two section types use the indexed layout and all others use subsection headers. Linking
      /// runs only after every section is read, because airports, facilities, models and placements
      /// come from different sections.
      /// </summary>
      private void LoadSections()
      {
         for (int index = Module1.va<int>(1360747152u); index < header.SectionCount; index += Module1.un<int>(3057733607u))
         {
            BglSection section = _sections[index];
            if ((int)section.Type == Module1.uo<int>(456686550u) || (int)section.Type == Module1.uo<int>(1711079888u))
            {
               LoadIndexedSection(section);
            }
            else
            {
               LoadSubsections(section);
            }
         }
         LinkAirports();
         MarkSpecialModels();
      }

      /// <summary>
      /// Copies location, altitude, heading and name from each placement whose reference ident
      /// matches; if several match, the last one wins. Nav aid linking is skipped while
      /// IgnoreNavAids is set, which Load always does.
      /// </summary>
      private void LinkAirports()
      {
         foreach (Airport airport in _airportsFacility)
         {
            foreach (ObjectPlacement placement in _placements)
            {
               if (airport.Ident == placement.Reference.AirportIdent)
               {
                  airport.Location = placement.Location;
                  airport.Altitude = placement.Altitude;
                  airport.Heading = placement.Heading;
                  airport.Name = placement.Name;
               }
            }
            LinkRunways(airport);
            if (!BglLoadOptions.IgnoreNavAids)
            {
               LinkNavAids(airport);
            }
            LinkAirwaySegments(airport);
         }
      }

      /// <summary>
      /// Links every nav aid with a matching ident. A later airport with the same ident takes over
      /// the Parent.
      /// </summary>
      private void LinkNavAids(Airport airport)
      {
         foreach (NavAid navAid in _navAids)
         {
            if (navAid.AirportIdent == airport.Ident)
            {
               navAid.Parent = airport;
               navAid.IsLinked = true;
            }
         }
      }

      /// <summary>
      /// Segments with an empty ident are skipped, so they never attach to an airport whose Ident
      /// is also empty.
      /// </summary>
      private void LinkAirwaySegments(Airport airport)
      {
         foreach (AirwaySegment segment in _airwaySegments)
         {
            if (!string.IsNullOrEmpty(segment.AirportIdent) && segment.AirportIdent == airport.Ident)
            {
               segment.Parent = airport;
               segment.IsLinked = true;
            }
         }
      }

      /// <summary>
      /// A facility matches a runway end by id or by name, the airport ident followed by the
      /// designator; an ident ABCD and a designator 09 give ABCD09. Both ends are checked, so a
      /// facility matching both is added twice and ends with IsPrimaryEnd false.
      /// </summary>
      private void LinkRunways(Airport airport)
      {
         foreach (Runway runway in airport.Runways)
         {
            foreach (AirportFacility facility in _airportFacilities)
            {
               string name = string.Concat(airport.Ident, runway.PrimaryDesignator);
               if (runway.PrimaryId == facility.Id || facility.Name == name)
               {
                  facility.IsPrimaryEnd = true;
                  facility.Parent = runway;
                  runway.AddFacility(facility);
                  facility.IsLinked = true;
               }
               name = string.Concat(airport.Ident, runway.SecondaryDesignator);
               if (runway.SecondaryId == facility.Id || facility.Name == name)
               {
                  facility.IsPrimaryEnd = false;
                  facility.Parent = runway;
                  runway.AddFacility(facility);
                  facility.IsLinked = true;
               }
            }
         }
      }

      /// <summary>
      /// Index entries start after the subsection headers (count times header size) and run to
      /// SubsectionsOffset + TotalSize. Each entry gives a data offset and size, and repeated
      /// offsets are skipped. Only one of the two indexed types builds AnimationFacility objects;
      /// the other is only scanned. Contains is a linear search, so the work grows with the square
      /// of the entry count.
      /// </summary>
      private void LoadIndexedSection(BglSection section)
      {
         int position = section.SubsectionsOffset + section.SubsectionCount * Module1.un<int>(1794076910u);
         int end = section.SubsectionsOffset + section.TotalSize;
         List<int> offsets = new List<int>();
         for (; position < end; position += Module1.uo<int>(2437307610u))
         {
            int dataOffset = BitConverter.ToInt32(buffer, position);
            int dataSize = BitConverter.ToInt32(buffer, position + Module1.uo<int>(2404297259u));
            if (!offsets.Contains(dataOffset))
            {
               offsets.Add(dataOffset);
               if ((int)section.Type == Module1.uo<int>(456686550u))
               {
                  // The object's offset is this file's own Offset plus the record's position in
                  // buffer.
                  AnimationFacility facility = new AnimationFacility(ReadBlock(dataOffset, dataSize), Offset + dataOffset, this);
                  _animationFacilities.Add(facility);
               }
            }
         }
      }

      /// <summary>
      /// Each header gives an id, record count, data offset and data size. The header cursor moves
      /// by a fixed stride however much record data there is, and records are read with a separate
      /// cursor that starts at DataOffset.
      /// </summary>
      private void LoadSubsections(BglSection section)
      {
         int position = section.SubsectionsOffset;
         for (int index = Module1.um<int>(3593458174u); index < section.SubsectionCount; index += Module1.uo<int>(225614093u))
         {
            BglSubsection subsection = default(BglSubsection);
            subsection.Id = BitConverter.ToInt32(buffer, position);
            subsection.RecordCount = BitConverter.ToInt32(buffer, position + Module1.uw<int>(3079712103u));
            subsection.DataOffset = BitConverter.ToInt32(buffer, position + Module1.va<int>(1934223160u));
            subsection.DataSize = BitConverter.ToInt32(buffer, position + Module1.va<int>(1302793870u));
            position += Module1.uo<int>(258624444u);
            int dataPosition = subsection.DataOffset;
            // The cursor is passed by ref, but its final value is not used, so each subsection
            // starts from its own DataOffset.
            LoadRecords(section, subsection, ref dataPosition);
            section.Subsections.Add(subsection);
         }
      }

      /// <summary>
      /// Dispatches on section type to a per-record loader that returns the position after its
      /// record. Types not matched here load nothing.
      /// </summary>
      private void LoadRecords(BglSection section, BglSubsection subsection, ref int position)
      {
         int sectionType = (int)section.Type;
         if (sectionType <= Module1.va<int>(736911853u))
         {
            if (sectionType == Module1.uw<int>(601034405u))
            {
               for (int index = Module1.um<int>(3593458174u); index < subsection.RecordCount; index += Module1.un<int>(3057733607u))
               {
                  position = LoadAirport(position);
               }
            }
            else if (sectionType == Module1.va<int>(736911853u))
            {
               for (int index = Module1.uw<int>(3217746566u); index < subsection.RecordCount; index += Module1.uo<int>(225614093u))
               {
                  position = LoadAirportFacility(position);
               }
            }
            return;
         }

         if (sectionType == Module1.va<int>(3113180223u))
         {
            for (int index = Module1.un<int>(2013102352u); index < subsection.RecordCount; index += Module1.va<int>(1606302987u))
            {
               position = LoadAirwaySegment(position);
            }
            return;
         }

         if (sectionType == Module1.uo<int>(2470317961u))
         {
            for (int index = Module1.um<int>(3593458174u); index < subsection.RecordCount; index += Module1.uw<int>(3198876305u))
            {
               position = LoadTaxiPath(position);
            }
            return;
         }

         // The remaining types are handled as offsets from one base: 0 is nav aids, 3 model
         // records, 5 object placements, 6 and 7 are skipped, 9 is GUIDs, 12 ILS and 13 unknown
         // data.
         switch (sectionType - Module1.uo<int>(298878127u))
         {
            case 0:
               if (BglLoadOptions.IgnoreNavAids)
               {
                  return;
               }
               for (int index = Module1.um<int>(3593458174u); index < subsection.RecordCount; index += Module1.uw<int>(3198876305u))
               {
                  position = LoadNavAid(position);
               }
               break;
            case 3:
               for (int index = Module1.va<int>(1360747152u); index < subsection.RecordCount; index += Module1.un<int>(3057733607u))
               {
                  position = LoadModelRecord(position);
               }
               break;
            case 5:
               position = LoadObjectPlacements(position);
               break;
            // Cases 6 and 7 only move the cursor by a fixed stride per record and store nothing.
            case 6:
               for (int index = Module1.um<int>(3593458174u); index < subsection.RecordCount; index += Module1.va<int>(1606302987u))
               {
                  position = position + Module1.uw<int>(3255487088u);
               }
               break;
            case 7:
               for (int index = Module1.um<int>(3593458174u); index < subsection.RecordCount; index += Module1.uo<int>(225614093u))
               {
                  position = position + Module1.uo<int>(2565727348u);
               }
               break;
            case 9:
               if (BglLoadOptions.IgnoreExtraSections)
               {
                  return;
               }
               position = LoadGuids(subsection, position);
               break;
            case 12:
               if (BglLoadOptions.IgnoreExtraSections)
               {
                  return;
               }
               for (int index = Module1.um<int>(3593458174u); index < subsection.RecordCount; index += Module1.uw<int>(3198876305u))
               {
                  position = LoadIls(position);
               }
               break;
            case 13:
               if (BglLoadOptions.IgnoreExtraSections)
               {
                  return;
               }
               for (int index = Module1.va<int>(1360747152u); index < subsection.RecordCount; index += Module1.um<int>(3826523067u))
               {
                  position = LoadUnknownData(position);
               }
               break;
         }
      }

      /// <summary>
      /// Reads a fixed-length block, then advances by a fixed stride taken from a separate Module1
      /// value.
      /// </summary>
      private int LoadUnknownData(int position)
      {
         UnknownData data = new UnknownData(ReadBlock(position, Module1.um<int>(408301983u)), Offset + position, this);
         _uknownData.Add(data);
         position += Module1.va<int>(3759889399u);
         return position;
      }

      /// <summary>
      /// Each entry holds a GUID, a data offset relative to the subsection start and a data size;
      /// with position 1000 and relative offset 40, the data is read at 1040. The return value is
      /// position + DataSize, so where the next data starts does not depend on the entry count.
      /// </summary>
      private int LoadGuids(BglSubsection subsection, int position)
      {
         int size = subsection.DataSize;
         int current = position;
         for (int index = Module1.um<int>(3593458174u); index < subsection.RecordCount; index += Module1.uo<int>(225614093u))
         {
            Guid id = new Guid(ReadBlock(current, Module1.uo<int>(258624444u)));
            int dataOffset = BitConverter.ToInt32(buffer, current + Module1.um<int>(4281545380u)) + position;
            int dataSize = BitConverter.ToInt32(buffer, current + Module1.uo<int>(866882069u));
            GuidEntry entry = new GuidEntry(string.Empty, ReadBlock(dataOffset, dataSize), Offset + dataOffset, this) { Id = id };
            _guid.Add(entry);
            current += Module1.um<int>(408301983u);
         }
         position += size;
         return position;
      }

      /// <summary>
      /// The record stores its own size at a fixed offset; the block covers the record from its
      /// start.
      /// </summary>
      private int LoadAirportFacility(int position)
      {
         int size = BitConverter.ToInt32(buffer, position + Module1.uw<int>(381576262u));
         AirportFacility facility = new AirportFacility(string.Empty, (SceneryObjectType)Module1.um<int>(918813651u), ReadBlock(position, size), Offset + position, this);
         _airportFacilities.Add(facility);
         position += size;
         return position;
      }

      /// <summary>
      /// Flags a facility when a model with the same key and variant has a ModelReference child
      /// carrying _specialModelGuid. Both breaks stop at the first such match.
      /// </summary>
      private void MarkSpecialModels()
      {
         foreach (AirportFacility facility in _airportFacilities)
         {
            foreach (ModelData model in _modelData)
            {
               if (facility.ModelKey == model.ModelKey && facility.ModelVariant == model.ModelVariant)
               {
                  foreach (SceneryObject child in model.Children)
                  {
                     ModelReference reference = child as ModelReference;
                     if (reference != null && reference.ModelGuid == _specialModelGuid)
                     {
                        facility.HasSpecialModel = true;
                        break;
                     }
                  }
                  if (facility.HasSpecialModel)
                  {
                     break;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Fixed-size record: the read length and the advance are the same value.
      /// </summary>
      private int LoadIls(int position)
      {
         IlsRecord ils = new IlsRecord(ReadBlock(position, Module1.un<int>(1186700911u)), Offset + position, this);
         _airportIls.Add(ils);
         position += Module1.un<int>(1186700911u);
         return position;
      }

      /// <summary>
      /// The size is read from inside the record, and the cursor moves by it.
      /// </summary>
      private int LoadAirport(int position)
      {
         int size = BitConverter.ToInt32(buffer, position + Module1.uo<int>(588727954u));
         Airport airport = new Airport(ReadBlock(position, size), Offset + position, this);
         _airportsFacility.Add(airport);
         position += size;
         return position;
      }

      /// <summary>
      /// Same layout as LoadAirport: the size sits at the same offset inside the record.
      /// </summary>
      private int LoadTaxiPath(int position)
      {
         int size = BitConverter.ToInt32(buffer, position + Module1.uo<int>(588727954u));
         TaxiPath taxiPath = new TaxiPath(ReadBlock(position, size), Offset + position, this);
         _taxiPathFacility.Add(taxiPath);
         position += size;
         return position;
      }

      /// <summary>
      /// Reads a 16-bit type and size. Two types go to LoadPaintKit, one becomes a child object
      /// through SceneryObjectFactory, and all others become ModelData. For ModelData, if the next
      /// record has one of two types, that record is absorbed into the same block. So is a
      /// following record of one of two other types, when one is present. CanReadInt16 guards each
      /// peek, and a missing following record gives int.MinValue, which matches neither type.
      /// </summary>
      private int LoadModelRecord(int position)
      {
         int recordType = BitConverter.ToInt16(buffer, position);
         int size = BitConverter.ToInt16(buffer, position + Module1.un<int>(1282752336u));
         int result;
         if (recordType != Module1.uw<int>(1247523562u) && recordType != Module1.uw<int>(3926789142u))
         {
            if (recordType != Module1.va<int>(738449032u))
            {
               int next = position + size;
               // The next record's type is peeked only if more than a fixed number of bytes remain
               // after this record.
               if (buffer.Length - next > Module1.uo<int>(225614093u))
               {
                  int nextType = BitConverter.ToInt16(buffer, next);
                  if ((nextType == Module1.um<int>(42067439u) || nextType == Module1.um<int>(835018922u)) && CanReadInt16(next + Module1.va<int>(2542778573u) + Module1.uo<int>(588727954u)))
                  {
                     next += Module1.va<int>(2542778573u);
                     int extraSize = BitConverter.ToInt16(buffer, next + Module1.uo<int>(588727954u));
                     next += extraSize;
                     int followingType = CanReadInt16(next) ? BitConverter.ToInt16(buffer, next) : int.MinValue;
                     int followingSize = Module1.uw<int>(3217746566u);
                     if ((followingType == Module1.va<int>(3742311913u) || followingType == Module1.uo<int>(3050833444u)) && CanReadInt16(next + Module1.uo<int>(588727954u)))
                     {
                        followingSize = BitConverter.ToInt16(buffer, next + Module1.uo<int>(588727954u));
                     }
                     // The size grows by a fixed amount plus both absorbed sizes, so the ModelData
                     // block and the returned position cover the attached records too.
                     size += Module1.un<int>(501110737u) + extraSize + followingSize;
                  }
               }
               ModelData model = new ModelData(recordType, ReadBlock(position, size), Offset + position, this);
               _modelData.Add(model);
               position += size;
               result = position;
            }
            else
            {
               SceneryObject child = SceneryObjectFactory.Create((SceneryObjectType)Module1.um<int>(3482551479u), string.Empty, ReadBlock(position, size), Offset + position, this);
               Children.Add(child);
               position += size;
               result = position;
            }
         }
         else
         {
            position = LoadPaintKit(position, size);
            result = position;
         }
         return result;
      }

      /// <summary>
      /// Written as a subtraction so an offset near int.MaxValue cannot overflow. With a 10-byte
      /// buffer, offset 8 passes and 9 fails.
      /// </summary>
      private bool CanReadInt16(int offset)
      {
         return offset >= 0 && offset <= buffer.Length - sizeof(short);
      }

      /// <summary>
      /// Stores the block as a PaintKit and advances by the size read from the model record header.
      /// </summary>
      private int LoadPaintKit(int position, int size)
      {
         byte[] data = ReadBlock(position, size);
         PaintKit paintKit = new PaintKit(data, position, this);
         _paintKit.Add(paintKit);
         position += size;
         return position;
      }

      /// <summary>
      /// The placement data is taken to run to the end of the file, less a fixed tail, and
      /// DataLength is overwritten with that length. The returned position uses the section's own
      /// Size, and each placement is tagged with the source file.
      /// </summary>
      private int LoadObjectPlacements(int position)
      {
         DataLength = buffer.Length - Module1.uw<int>(3198876305u) - position;
         ObjectPlacementSection section = new ObjectPlacementSection(ReadBlock(position, DataLength));
         _objectPlacementSections.Add(section);
         _placements = section.Placements;
         foreach (ObjectPlacement placement in _placements)
         {
            placement.SourceFile = _fileInfo;
         }
         return position + section.Size;
      }

      private int LoadNavAid(int position)
      {
         // Same layout as LoadAirport: the size sits at the same offset inside the record.
         int size = BitConverter.ToInt32(buffer, position + Module1.uo<int>(588727954u));
         NavAid navAid = new NavAid(ReadBlock(position, size), Offset + position, this);
         _navAids.Add(navAid);
         position += size;
         return position;
      }

      private int LoadAirwaySegment(int position)
      {
         // Airway segments keep their size field at a different offset from airports and nav aids.
         int size = BitConverter.ToInt32(buffer, position + Module1.va<int>(1067906384u));
         AirwaySegment segment = new AirwaySegment(string.Empty, ReadBlock(position, size), Offset + position, this);
         _airwaySegments.Add(segment);
         position += size;
         return position;
      }
   }
