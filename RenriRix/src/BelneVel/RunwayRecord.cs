/*
 * Decodes a runway from a binary scenery record into surface, category, usage flags, the
 * identifiers and regions of both ends, its dimensions, heading and two levels. The constructor
 * creates the code helpers and a BitReader, stores parent, offset and kind, and parses when the
 * data exceeds a size threshold. Parse reads fixed offsets, decodes a 16-bit flag word into usage,
 * lighting, measure mode and marking, and then uses the measure mode to choose whether a distance
 * or an angle is read.
 */
using System;

namespace BelneVel
{
    /// <summary>
    /// A runway read from a scenery record
    /// </summary>
    internal sealed class RunwayRecord : NavRecord
    {
        private readonly IdentCode primaryIdent;
        private readonly RegionCode primaryRegion;
        private readonly IdentCode airportIdent;
        private readonly IdentCode secondaryIdent;
        private readonly RegionCode secondaryRegion;
        private readonly IdentCode secondaryAirportIdent;
        private SurfaceType surface;
        private RunwayCategory category;
        private RunwayUsage usage;
        private LightingType lighting;
        private MeasureMode measureMode;
        private bool isMarked;
        private Designator primaryDesignator;
        private Designator secondaryDesignator;
        private float length;
        private DistanceValue width;
        private float trueHeading;
        private DistanceValue distance;
        private float angle;
        private ScaledValue firstLevel;
        private ScaledValue secondLevel;
        /// <summary>
        /// BitReader tests single flags of the flag word during Parse.
        /// </summary>
        private BitReader bits;

        public SurfaceType Surface
        {
            get { return surface; }
            set { surface = value; }
        }

        public Designator PrimaryDesignator
        {
            get { return primaryDesignator; }
            set { primaryDesignator = value; }
        }

        public string PrimaryRegion
        {
            get { return primaryRegion.Text; }
            set { primaryRegion.Text = value; }
        }

        public string PrimaryIdent
        {
            get { return primaryIdent.Text; }
            set { primaryIdent.Text = value; }
        }

        public bool IsMarked
        {
            get { return isMarked; }
            set { isMarked = value; }
        }

        public RunwayUsage Usage
        {
            get { return usage; }
            set { usage = value; }
        }

        public Designator SecondaryDesignator
        {
            get { return secondaryDesignator; }
            set { secondaryDesignator = value; }
        }

        public string SecondaryRegion
        {
            get { return secondaryRegion.Text; }
            set { secondaryRegion.Text = value; }
        }

        public string SecondaryIdent
        {
            get { return secondaryIdent.Text; }
            set { secondaryIdent.Text = value; }
        }

        public float Length
        {
            get { return length; }
            set { length = value; }
        }

        public double Width
        {
            get { return width.Value; }
            set { width.Value = value; }
        }

        public LightingType Lighting
        {
            get { return lighting; }
            set { lighting = value; }
        }

        public float TrueHeading
        {
            get { return trueHeading; }
            set { trueHeading = value; }
        }

        public MeasureMode MeasureMode
        {
            get { return measureMode; }
            set { measureMode = value; }
        }

        public double Distance
        {
            get { return distance.Value; }
            set { distance.Value = value; }
        }

        public float Angle
        {
            get { return angle; }
            set { angle = value; }
        }

        public RunwayCategory Category
        {
            get { return category; }
            set { category = value; }
        }

        public double FirstLevel
        {
            get { return firstLevel.Value; }
            set { firstLevel.Value = value; }
        }

        public double SecondLevel
        {
            get { return secondLevel.Value; }
            set { secondLevel.Value = value; }
        }

        public string AirportIdent
        {
            get { return airportIdent.Text; }
        }

        public RunwayRecord(string name, RecordKind recordKind, byte[] data, int recordOffset, NavRecord parentRecord)
        {
            primaryIdent = new IdentCode(true);
            primaryRegion = new RegionCode();
            airportIdent = new IdentCode(false);
            secondaryIdent = new IdentCode(true);
            secondaryRegion = new RegionCode();
            secondaryAirportIdent = new IdentCode(false);
            bits = new BitReader();
            parent = parentRecord;
            offset = recordOffset;
            kind = recordKind;
            // Data at or below the size threshold leaves every decoded field at its default.
            if (data.Length > Module.aai<int>(426361559u))
            {
                Parse(data);
            }
        }

        public override void Parse(byte[] data)
        {
            base.Parse(data);
            // Bytes 0 and 1 hold the surface and category directly.
            surface = (SurfaceType)data[0];
            category = (RunwayCategory)data[1];
            ushort flagWord = BitConverter.ToUInt16(data, 2);
            bool firstBit = bits.IsSet(flagWord, 0);
            bool secondBit = bits.IsSet(flagWord, 1);
            // Usage comes from the flags tested at positions 0 and 1: the first alone gives 0, the
            // second alone gives 1, both give 2, and neither falls to a module constant.
            if (firstBit && !secondBit)
            {
                usage = (RunwayUsage)0;
            }
            else if (!firstBit && secondBit)
            {
                usage = (RunwayUsage)1;
            }
            else if (firstBit)
            {
                usage = (RunwayUsage)2;
            }
            else
            {
                usage = (RunwayUsage)Module.aaf<int>(695147343u);
            }
            // Lighting and measure mode are each a single flag mapped to 1 when set and 0
            // otherwise.
            lighting = (LightingType)(bits.IsSet(flagWord, Module.aah<int>(3246254602u)) ? 1 : 0);
            measureMode = (MeasureMode)(bits.IsSet(flagWord, Module.aaf<int>(2293359567u)) ? 1 : 0);
            // The surface's name plus a suffix is looked up in a fixed string, and measure mode is
            // forced to 0 when the lookup result differs from a fixed value, overriding its flag.
            if (Module.aag<string>(445431095u).IndexOf(NameTools.GetSurfaceName(surface) + Module.aaj<string>(2266462669u)) != Module.aag<int>(1317449275u))
            {
                measureMode = (MeasureMode)0;
            }
            isMarked = bits.IsSet(flagWord, Module.aaf<int>(230953054u));
            // The four bytes at offset 4 hold both the primary designator in their low bits and
            // the primary ident, so the same word is read twice.
            primaryDesignator = (Designator)(int)BitTools.Extract(BitConverter.ToInt32(data, 4), 0, Module.aah<int>(3856692715u));
            primaryIdent.Raw = BitConverter.ToUInt32(data, 4);
            primaryRegion.Raw = (int)BitTools.Extract(BitConverter.ToUInt32(data, Module.aag<int>(903727781u)), 0, Module.aai<int>(1509248926u));
            // The airport ident is a bit range of a word shared with other codes, extracted by
            // start position and length.
            airportIdent.Raw = BitTools.Extract(BitConverter.ToUInt32(data, Module.aaf<int>(1171166661u)), Module.aaf<int>(3176511219u), Module.aaf<int>(1092517838u));
            // The secondary end repeats the primary layout at later offsets, with its designator
            // in the low four bits.
            secondaryDesignator = (Designator)(int)BitTools.Extract(BitConverter.ToInt32(data, Module.aaf<int>(3346665489u)), 0, 4);
            secondaryIdent.Raw = BitConverter.ToUInt32(data, Module.aai<int>(177170233u));
            secondaryRegion.Raw = (int)BitTools.Extract(BitConverter.ToUInt32(data, Module.aai<int>(927152476u)), 0, Module.aaf<int>(230953054u));
            secondaryAirportIdent.Raw = BitTools.Extract(BitConverter.ToUInt32(data, Module.aaj<int>(2117379903u)), Module.aag<int>(2829141619u), Module.aah<int>(1571019825u));
            length = BitConverter.ToSingle(data, Module.aag<int>(1063294517u));
            // Width goes through DistanceValue's Raw, while length stays a plain float.
            width.Raw = BitConverter.ToSingle(data, Module.aai<int>(1736307670u));
            trueHeading = BitConverter.ToSingle(data, Module.aah<int>(292462454u));
            // Only one of distance and angle is read, each from its own offset; the other is set
            // to zero.
            if ((int)measureMode == 0)
            {
                distance.Raw = BitConverter.ToSingle(data, Module.aag<int>(1122917542u));
                angle = 0f;
            }
            else
            {
                angle = BitConverter.ToSingle(data, Module.aah<int>(1371139253u));
                distance.Raw = 0f;
            }
            // Levels go through ScaledValue.Rounded, which stores the float as given and rounds it
            // when read.
            firstLevel.Rounded = BitConverter.ToSingle(data, Module.aaj<int>(1995122064u));
            secondLevel.Rounded = BitConverter.ToSingle(data, Module.aaf<int>(1963844461u));
        }
    }
}
