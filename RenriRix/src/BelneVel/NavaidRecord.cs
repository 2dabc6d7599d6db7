/*
 * Models one radio navigation aid decoded from a binary scenery record. The constructor sets
 * default codes and frequency, derives an initial type and caption from the record kind and name,
 * and parses when the data is longer than one byte. Parse fills the fixed fields at set byte
 * offsets and, for longer data, hands the rest to ParseSubrecords, which walks id and size headers
 * to load heading, localizer width, glideslope, DME and name, then rebuilds the caption and, for
 * one navaid type, the runway ident. Text setters pass values through TextTools.Clean.
 */
using System;

namespace BelneVel
{
    /// <summary>
    /// A radio navigation aid read from a scenery record, with its optional subrecords
    /// </summary>
    internal class NavaidRecord : NavRecord
    {
        private readonly IdentCode airportIdent;
        private readonly IdentCode ident;
        private readonly RegionCode region;
        private readonly NavaidFlags flags;
        private bool isChecked;
        private double frequency;
        private GlideslopeRecord glideslope;
        private DmeRecord dme;
        private MagVariation magneticVariation;
        private bool isActive;
        private DistanceValue range;
        private string runwayIdent;
        private string name;
        private NavaidType navaidType;
        private double localizerWidth;
        private string caption;
        private bool userFlag;
        private bool displayFlag;

        public string Caption
        {
            get { return caption; }
            set { caption = TextTools.Clean(value); }
        }

        public string RunwayIdent
        {
            get { return runwayIdent; }
            set { runwayIdent = TextTools.Clean(value); }
        }

        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = TextTools.Clean(value); }
        }

        public NavaidType Type
        {
            get { return navaidType; }
            set { navaidType = value; }
        }

        /// <summary>
        /// Latitude, longitude, altitude and heading are fields of NavRecord that this class
        /// exposes.
        /// </summary>
        public string LatitudeText
        {
            get { return latitude.Text; }
            set { latitude.Text = value; }
        }

        public string LongitudeText
        {
            get { return longitude.Text; }
            set { longitude.Text = value; }
        }

        public double AltitudeMeters
        {
            get { return altitude.Value; }
            set { altitude.Value = value; }
        }

        public double MagneticVariation
        {
            get { return magneticVariation.Value; }
            set { magneticVariation.Value = value; }
        }

        public double Heading
        {
            get { return heading; }
            set { heading = value; }
        }

        public double Frequency
        {
            // Frequency is kept in its stored integer scale: the getter divides by a module
            // constant and the setter multiplies by one, while Parse writes the raw stored value
            // directly.
            get { return frequency / Module.aaj<double>(1211124229u); }
            set { frequency = value * Module.aaf<double>(2168383318u); }
        }

        public double Range
        {
            get { return range.Value; }
            set { range.Value = value; }
        }

        public string Ident
        {
            get { return ident.Text; }
            set { ident.Text = TextTools.Clean(value); }
        }

        public string Region
        {
            get { return region.Text; }
            set { region.Text = TextTools.Clean(value); }
        }

        public string AirportIdent
        {
            get { return airportIdent.Text; }
            set { airportIdent.Text = TextTools.Clean(value); }
        }

        public GlideslopeRecord Glideslope
        {
            get { return glideslope; }
            set { glideslope = value; }
        }

        public DmeRecord Dme
        {
            get { return dme; }
            set { dme = value; }
        }

        /// <summary>
        /// These flag properties read and write bits of the single flags byte that Parse loads.
        /// </summary>
        public bool IsDmeOnly
        {
            get { return flags.DmeOnly; }
            set { flags.DmeOnly = value; }
        }

        public bool HasBackCourse
        {
            get { return flags.HasBackCourse; }
            set { flags.HasBackCourse = value; }
        }

        public bool HasGlideslope
        {
            get { return flags.HasGlideslope; }
            set { flags.HasGlideslope = value; }
        }

        public bool HasDme
        {
            get { return flags.HasDme; }
            set { flags.HasDme = value; }
        }

        public bool HasNav
        {
            get { return flags.HasNav; }
            set { flags.HasNav = value; }
        }

        public bool IsChecked
        {
            get { return isChecked; }
            set { isChecked = value; }
        }

        public double LocalizerWidth
        {
            get { return localizerWidth; }
            set { localizerWidth = value; }
        }

        public bool UserFlag
        {
            get { return userFlag; }
            set { userFlag = value; }
        }

        public string Description
        {
            get
            {
                // The same type code that Parse uses to switch the record kind selects the
                // airport-based format; every other type is described by region and ident.
                if ((int)navaidType == Module.aah<int>(3856692715u))
                {
                    return string.Format(Module.aag<string>(4201266340u), Ident, AirportIdent);
                }
                return string.Format(Module.aaf<string>(3295972941u), Region, Ident);
            }
        }

        public bool DisplayFlag
        {
            get { return displayFlag; }
            set { displayFlag = value; }
        }

        public NavaidRecord(string name, RecordKind recordKind, byte[] data, int recordOffset, NavRecord parentRecord)
        {
            airportIdent = new IdentCode(false);
            ident = new IdentCode(true);
            region = new RegionCode();
            flags = new NavaidFlags();
            frequency = Module.aaj<double>(2351432125u);
            parent = parentRecord;
            offset = recordOffset;
            kind = recordKind;
            // Type is 4 for one record kind and 0 otherwise; Parse overwrites it from byte 6 of
            // the data.
            navaidType = (NavaidType)((int)kind == Module.aah<int>(3103747464u) ? 4 : 0);
            // Only an empty name falls back to the kind's name; ParseSubrecords later replaces the
            // caption with ident and name.
            caption = name != string.Empty ? name : NameTools.GetKindName(kind);
            isValid = true;
            if (data.Length > 1)
            {
                Parse(data);
            }
        }

        public override void Parse(byte[] data)
        {
            // Base parsing runs first, then fields are read at fixed offsets, so the data must be
            // long enough for every offset read here.
            base.Parse(data);
            Type = (NavaidType)data[6];
            if ((int)Type == Module.aah<int>(3856692715u))
            {
                // For that navaid type the record kind is changed to a different code, so kind
                // follows the decoded type rather than the kind passed in.
                kind = (RecordKind)Module.aai<int>(3909307199u);
            }
            flags.Raw = data[Module.aai<int>(3971346612u)];
            longitude.Raw = BitConverter.ToInt32(data, Module.aah<int>(3246254602u));
            latitude.Raw = BitConverter.ToInt32(data, Module.aag<int>(3356349065u));
            altitude.Raw = BitConverter.ToInt32(data, Module.aag<int>(1561297064u));
            // The raw integer goes straight into the field, bypassing the Frequency setter's
            // scaling.
            frequency = BitConverter.ToInt32(data, Module.aag<int>(1063294517u));
            range.Raw = BitConverter.ToSingle(data, Module.aai<int>(1736307670u));
            magneticVariation.Raw = BitConverter.ToSingle(data, Module.aai<int>(2059121537u));
            ident.Raw = BitConverter.ToUInt32(data, Module.aag<int>(1122917542u));
            // One 32-bit word holds two codes: the region in the low bits from bit 0 and the
            // airport ident in a higher bit range.
            uint codes = BitConverter.ToUInt32(data, Module.aaf<int>(4007758891u));
            region.Raw = (int)BitTools.Extract(codes, 0, Module.aai<int>(1509248926u));
            airportIdent.Raw = BitTools.Extract(codes, Module.aah<int>(235089020u), Module.aaf<int>(1092517838u));
            // Subrecords are parsed only when the data extends past the fixed part; their end
            // position is not used here.
            if (data.Length > Module.aai<int>(737134101u))
            {
                ParseSubrecords(data, Module.aaf<int>(1963844461u));
            }
        }

        /// <summary>
        /// Read the subrecords that follow the fixed part of the record
        /// </summary>
        private int ParseSubrecords(byte[] data, int position)
        {
            do
            {
                // Each subrecord starts with a 2-byte id and a 4-byte size that counts these six
                // header bytes, so position - 6 is the subrecord's start.
                int id = BitConverter.ToInt16(data, position);
                position += 2;
                int size = BitConverter.ToInt32(data, position);
                position += 4;
                // Stops on a size smaller than the header or one running past the data; for
                // example, with 100 bytes and a subrecord starting at 80, any size above 20 ends
                // the loop.
                if (size < 6 || size > data.Length - (position - 6))
                {
                    break;
                }
                switch (id - Module.aaf<int>(3406822229u))
                {
                    case 0:
                        // Two bytes are skipped before the heading and localizer width, and
                        // position advances by the ten bytes read rather than by size.
                        position += 2;
                        heading = BitConverter.ToSingle(data, position);
                        position += 4;
                        localizerWidth = BitConverter.ToSingle(data, position);
                        position += 4;
                        break;
                    case 1:
                        // The whole subrecord, header included, is copied and given its absolute
                        // offset in the file and this record as parent.
                        glideslope = new GlideslopeRecord(Module.aaj<string>(2668565754u), ByteTools.Slice(data, position - 6, size), offset + position - 6, this);
                        position += size - 6;
                        break;
                    case 2:
                        dme = new DmeRecord(Module.aaf<string>(1690598457u), ByteTools.Slice(data, position - 6, size), offset + position - 6, this);
                        position += size - 6;
                        break;
                    case 3:
                    case 4:
                        break;
                    case 5:
                        // The name's length is the size minus a module constant, while position
                        // still skips size - 6 bytes.
                        name = BglStrings.Read(data, position, size - Module.aai<int>(2700849135u));
                        position += size - 6;
                        break;
                    default:
                        if (id == Module.aah<int>(2323657365u))
                        {
                            position += size - 6;
                        }
                        break;
                }
            } while (position < data.Length - 1);

            // The caption becomes ident, a fixed separator and the name, replacing the one set in
            // the constructor.
            caption = ident.Text + Module.aag<string>(1487702796u) + Name;
            if ((int)navaidType == Module.aah<int>(3856692715u))
            {
                // For the runway-based type the runway part is pulled from the name; a
                // one-character result gets a fixed prefix, and a two-character one gets a prefix
                // only when one of the checked characters matches a listed code.
                string runway = StringTools.Extract(name, Module.aah<string>(412759719u), Module.aaf<int>(856895599u));
                if (runway.Length == 1)
                {
                    runway = Module.aah<string>(2791586683u) + runway;
                }
                else if (runway.Length == 2)
                {
                    if (runway[1] == Module.aaj<int>(3215732401u) || runway[1] == Module.aah<int>(3298075982u) || runway[Module.aai<int>(426361559u)] == Module.aai<int>(3589359794u))
                    {
                        runway = Module.aai<string>(2589698708u) + runway;
                    }
                }
                // runwayIdent is assigned directly, so unlike the RunwayIdent setter it is not
                // passed through TextTools.Clean.
                runwayIdent = airportIdent.Text + runway;
            }
            return position;
        }
    }
}
