/*
 * Parses binary scenery records into trees of child objects and converts packed integer fields
 * into doubles and text. SceneryRecord.Load reads a fixed header, picks a header length from the
 * version word, and then ReadBlocks walks size-prefixed blocks. For most block kinds it builds a
 * child object, adds it to the inherited Children list, and also adds it to a typed list.
 * TrackRecord follows the same pattern for a smaller record that has at most one child, chosen by
 * a type code. The coordinate and scaled-value types take raw integers through their Raw* setters
 * and keep the converted double, while CodeEncoder and IdCode turn a packed number into a short
 * label on first read and cache it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;


/// <summary>
/// Holds one double. Every int setter divides by the fixed factor in RawValue, and the other
/// setters are aliases of Value or RawValue, so whichever was set last wins. Being a struct, a copy
/// read from a field or property changes independently of the original.
/// </summary>
internal struct ScaledValue
{
    private double scaled;

    public double Value
    {
        get { return scaled; }
        set { scaled =  value; }
    }


    public int RawValue
    {
        // An int divided by a double is floating-point division, so nothing is truncated. For
        // example, 229547 gives about 100.0, and a negative raw value gives a negative result.
        set { this.Value = value / 2295.473389; }
    }

    public double Altitude { get => Value; set => Value = value; }
    public double zbA { set => Value = value; }
    public int RawAltitude { set => RawValue = value; }
    public int Number { set => RawValue = value; }
    public int oUA { set => RawValue = value; }
}
/// <summary>
/// Turns a packed unsigned code into a short label lazily: setting Code clears the cached text, and
/// Text decodes on the next read.
/// </summary>
internal class CodeEncoder {
    
    private UInt32 code;

    /// <summary>
    /// When true, the low 4 bits of the code are dropped before decoding. The parameterless
    /// constructor leaves it false.
    /// </summary>
    private readonly bool shifted;

    private string text;

    public uint Code {
        set {
            code = value;
            // Clearing the cache here forces the next Text read to decode the new code instead of
            // returning the old label.
            text = null;
        }
    }

    /// <summary>
    /// The first non-empty result is cached until Code is set again. An empty result is recomputed
    /// on every read.
    /// </summary>
    public string Text {
        get {
            if (string.IsNullOrEmpty(text)) {
                text = Decode(code);
            }
            return text;
        }
    }

    public CodeEncoder(bool isShifted) 
    {
        shifted = isShifted;
    }

    /// <summary>
    /// Leaves shifted false, so codes are decoded in full without dropping any bits.
    /// </summary>
    public CodeEncoder()
    {

    }

    /// <summary>
    /// Writes up to six symbols, least significant digit first. Each symbol is picked from
    /// NumericText.DefaultLabel by the remainder modulo Constants.hsb.Length. The result is then
    /// cut at the first unused slot and reversed so the most significant symbol comes first. Zero
    /// yields an empty string, which Text then recomputes on every read.
    /// </summary>
    private string Decode(UInt32 encoded)
    {
        char[] letters = new char[7];
        string decoded;
        if (encoded == 0u) {
            decoded = string.Empty;
        }
        else {
            if (this.shifted) {
                // After the shift, any code below 16 becomes 0. The loop then writes nothing, and
                // the result is an empty string.
                encoded >>= 4;
            }
            int k ;
            // At most six digits are written, so for a larger code only its low six digits appear
            // in the label.
            for (k = 0; k < 6; k++) {
                if (encoded <= 0u) {
                    break;
                }
                int digit = (int)(encoded % Constants.hsb.Length);
                letters[k] = NumericText.DefaultLabel[digit];
                encoded /= (uint)Constants.hsb.Length;
            }
            // The seventh slot is never written, so the buffer always holds at least one '\0'.
            // Splitting on it keeps only the digits that were written.
            string digitText = new string(letters);
            if (!string.IsNullOrEmpty(digitText)) {
                digitText = digitText.Split(new char[] { '\0' }).First<string>();
            }
            decoded = StringExtensions.Reverse(digitText);
        }
        return decoded; 
    }
}
/// <summary>
/// Holds a latitude in degrees. Latitude and its aliases Value and zbA reject values outside
/// -90..90, but the raw setters write the field directly and skip that check.
/// </summary>
internal class LatitudeCoordinate
{
    private double latitude = 0.0;

    public double Latitude
    {
        get => this.latitude;
        set
        {
            if (value < -90.0 || value > 90.0)
            {
                throw new ArgumentOutOfRangeException("Invalid false latitude");
            }
            this.latitude = value;
        }
    }

    public int RawLatitude
    {
        // Example: 1440 gives 1440 × 0.25 / 3600 = 0.1 degrees, which is not above 0.5, so the
        // result is 90 − 0.1 = 89.9. By contrast, 14400 gives 1.0, which takes the other branch
        // and yields −(1.0 − 180.5 + 90) = 89.5.
        set
        {
            // Convert from arcsecond to decimal degrees
            double degrees = value * 0.25 / 60.0 / 60.0;
            // Check if it is in the southern latitudes as a negative number
            if (degrees > 0.5)
                this.latitude = -(degrees - 180.5 + 90.0);
            else
                this.latitude = 90.0 - degrees;
        }
    }

    public double Value { get => Latitude; set => Latitude = value; }
    public double zbA { set => Latitude = value; }
    public int RawValue { set => RawLatitude = value; }
    public int Number { set => RawLatitude = value; }
    public int oUA { set => RawLatitude = value; }
}

/// <summary>
/// Same pattern as LatitudeCoordinate but for longitude: the checked setters enforce -180..180, and
/// the raw setters bypass that check.
/// </summary>
internal class LongitudeCoordinate
{
    private double longitude = 0.0;

    public double Longitude
    {
        get => longitude;
        set
        {
            if(value < -180.0 || value > 180.0)
            {
                throw new ArgumentOutOfRangeException("Invalid longitude");
            }
            this.longitude = value;
        }
    }

    public int RawLongitude
    {
        // The raw value is scaled by 360 / 2^32 and then by 1/3600 before the 180 offset. Thus 0
        // gives −180.0, int.MaxValue gives about −179.95, and negative raw values fall below −180,
        // since no check runs here.
        set
        {
            // Convert from arcsecond to decimal degrees
            double degrees = value * 360.0 / 4294967296.0 / 60.0 / 60.0;
            // Check if it is in the west as a negative number
            longitude = degrees - 180.0;
        }
    }

    public double Value { get => Longitude; set => Longitude = value; }
    public double zbA { set => Longitude = value; }
    public int RawValue { set => RawLongitude = value; }
    public int Number { set => RawLongitude = value; }
    public int oUA { set => RawLongitude = value; }
}

/// <summary>
/// Plain data holder for one file's text and size fields. Its label comes from a shifted
/// CodeEncoder created in the constructor.
/// </summary>
internal class FileRecord
{
    private string title;

    private string category;

    private string subtitle;

    private FileInfo file;

    private CodeEncoder encoder;

    private double width;

    private double height;

    private double depth;

    private string description;

    private string notes;

    public string Title
    {
        get => title;
        set => title = value;
    }

    public string Category
    {
        get => category;
        set => category = value;
    }

    public string Subtitle
    {
        get => subtitle;
        set => subtitle = value;
    }

    /// <summary>
    /// Throws NullReferenceException while File is unset.
    /// </summary>
    public string FileName => File.Name;

    public FileInfo File
    {
        get => file;
        set => file = value;
    }

    public CodeEncoder Encoder
    {
        get => encoder;
        set => encoder = value;
    }

    /// <summary>
    /// Decoded on demand through the encoder's cache; if Encoder is set to null, reading this
    /// throws.
    /// </summary>
    public string Label => Encoder.Text;

    public double Width
    {
        get => width;
        set => width = value;
    }

    public double Height
    {
        get => height;
        set => height = value;
    }

    public double Depth
    {
        get => depth;
        set => depth = value;
    }

    public string Description
    {
        get => description;
        set => description = value;
    }

    public string Notes
    {
        get => notes;
        set => notes = value;
    }


    public FileRecord()
    {
        Encoder = new CodeEncoder(true);
    }
}
/// <summary>
/// Same lazy decode as CodeEncoder but for a signed number with no shift. The radix and divisor
/// come from Module1 calls.
/// </summary>
internal class IdCode
{
    private string text;

    private int number;

    /// <summary>
    /// Setting Number does not clear the cached text, so once Text has returned a non-empty label,
    /// it keeps that label.
    /// </summary>
    public int Number
    {
        get => number;
        set => number = value;
    }

    public string Text
    {
        get
        {
            if (string.IsNullOrEmpty(text))
                text = Decode(this.Number);
            return text;
        }
    }

    /// <summary>
    /// A negative number skips the loop, which leaves the buffer all '\0', so it yields an empty
    /// string just as zero does.
    /// </summary>
    private static string Decode(int encoded)
    {
        char[] letters = new char[7];
        string decoded;
        if (encoded == 0) {
            decoded = string.Empty;
        }
        else {
            int i;
            for (i = 0; i < 6; i++) {
                if (encoded <= 0) {
                    break;
                }
                letters[i] = NumericText.DefaultLabel[encoded % Module1.xf<int>(24431340u)];
                encoded /= Module1.xa<int>(1500480452u);
            }

            string value = new string(letters);
            if (!string.IsNullOrEmpty(value)) {
                value = value.Split(new char[] { '\0' }).First<string>();
            }
            decoded = StringExtensions.Reverse(value);
        }
        return decoded;
    }
}

/// <summary>
/// Root of one parsed record. It owns the header fields, the encoded label and one typed list per
/// block kind found by ReadBlocks, and most parsed children also go into the inherited Children
/// list.
/// </summary>
internal sealed class SceneryRecord : SceneryObject
{
    private readonly NLog.Logger log;

    /// <summary>
    /// Read from the header at byte 56 for versions 2, 3 and 4, and at byte 64 for version 7. It is
    /// set to 0 for version 1.
    /// </summary>
    private int dataOffset;

    private readonly CodeEncoder encoder;

    private short recordVersion;

    /// <summary>
    /// The type and size of the block ReadBlocks is currently at. They are fields so that a case
    /// can adjust blockSize before the position advances.
    /// </summary>
    private FormatVersion blockType;

    private int blockSize;

    private string description;

    private string subtitle;

    private string notes;

    private string category;

    private bool visible;

    private FlagMode kind;

    private double scale14;

    private string comment;

    private int major;

    private int minor;

    private int revision;

    private FlagsRecord objectRecord;

    private FlaggedObject viewRecord;

   

    private readonly List<SceneryObject2> labels;

    private readonly List<HelipadBlock> helipads;

    private readonly List<LabelRecord2> paths;

    private readonly List<NamedLink> points;

    private readonly List<BoundaryBlock> boundaries;

    private readonly List<SimpleObject> groups;

    private readonly List<StringRecord> lists;

    private readonly List<SceneryObject3> links;

    private readonly List<ActorObject> markers;

    private readonly List<ContainerRecord> signals;

    public string Description
    {
        get => description;
        set => description = value;
    }

    public string Subtitle
    {
        get => subtitle;
        set => subtitle = value;
    }

    public string Notes
    {
        get => notes;
        set => notes = value;
    }

    public string Category
    {
        get => category;
        set => category = value;
    }

    public bool IsVisible
    {
        get => visible;
        set => visible = value;
    }

    public FlagMode Kind
    {
        get => kind;
        private set => kind = value;
    }

    public double Scale14
    {
        get => scale14;
        set => scale14 = value;
    }

    public string Comment
    {
        get => comment;
        set => comment = value;
    }

    public int Major
    {
        get => major;
        private set => major = value;
    }

    public int Minor
    {
        get => minor;
        private set => minor = value;
    }

    public int Revision
    {
        get => revision;
        private set => revision = value;
    }

    public List<SceneryObject2> Labels => labels;

    public List<HelipadBlock> Helipads => helipads;

    public List<LabelRecord2> Paths => paths;

    public List<NamedLink> Points => points;

    public List<BoundaryBlock> Boundaries => boundaries;

    public List<SimpleObject> Groups => groups;

    public List<StringRecord> Lists => lists;

    public List<SceneryObject3> Links => links;

    public List<ActorObject> Markers => markers;

    public List<ContainerRecord> Signals => signals;

    public string Label => encoder.Text;

    public FlagsRecord ObjectRecord
    {
        get => objectRecord;
        private set => objectRecord = value;
    }

    public FlaggedObject ViewRecord
    {
        get => viewRecord;
        private set => viewRecord = value;
    }


    /// <summary>
    /// All lists are created before Load so that the block cases can add to them. A buffer of two
    /// bytes or fewer is not parsed, which leaves every field at its default.
    /// </summary>
    public SceneryRecord(byte[] data, int i_offset, SceneryObject caller)
    {
        log = NLog.LogManager.GetLogger("FSFileBlockWED");
        encoder = new CodeEncoder(true);
        comment = string.Empty;
        labels = new List<SceneryObject2>();
        helipads = new List<HelipadBlock>();
        paths = new List<LabelRecord2>();
        points = new List<NamedLink>();
        boundaries = new List<BoundaryBlock>();
        groups = new List<SimpleObject>();
        lists = new List<StringRecord>();
        links = new List<SceneryObject3>();
        markers = new List<ActorObject>();
        signals = new List<ContainerRecord>();
        Parent = caller;
        index = i_offset;
        objectType = SceneryObjectType.HelipadFsx;
        if (data.Length > 2) {
            Load(data);
        }
    }

    /// <summary>
    /// base.Load runs first. Then fields are read at fixed offsets: the version at 0, the total
    /// length at 4, Scale14 as a float at 12, the version bytes at 16–18, visibility in bit 0 of
    /// byte 19, three packed values at 20–31, and the label code at 52.
    /// </summary>
    public override void Load(byte[] data)
    {
        base.Load(data);
        recordVersion = BitConverter.ToInt16(data, 0);
        DataLength = BitConverter.ToInt32(data, 4);

        this.Major = data[16];
        this.Revision = data[17];
        this.Minor = data[18];
        this.IsVisible = BitFlags.TestBit(data[19], 0);

        placement.RawLongitude = BitConverter.ToInt32(data, 20);
        boundingBox.RawLatitude = BitConverter.ToInt32(data, 24);
        extents.RawValue = BitConverter.ToInt32(data, 28);
        // The view record's index is this record's index plus its start offset in the buffer. As a
        // result, child offsets share the same origin as this record's index.
        this.ViewRecord = new FlaggedObject(ByteSlices.Slice(data, 32, 27), this.index + 32, this);
        Children.Add(this.ViewRecord);

        this.Scale14 = BitConverter.ToSingle(data, 12);
        this.encoder.Code = BitConverter.ToUInt32(data, 52);
        PageTableRecord pageTable = new PageTableRecord(ByteSlices.Slice(data, 36, 16), this.index + 36, this);
        Children.Add(pageTable);
        int headerLength;
        // recordVersion picks headerLength and where dataOffset is read from. An
        // unknown version is logged and parsing stops before any blocks are read.
        switch (recordVersion)
        {
            case 1:
                this.Kind = FlagMode.FsxPWA;
                this.dataOffset = 0;
                headerLength = 28;
                break;

            case 2:
                this.Kind = FlagMode.Raw;
                this.dataOffset = BitConverter.ToInt32(data, 56);
                headerLength = 32;
                break;

            case 3:
            case 4:
                this.Kind = FlagMode.Arrv35;
                this.dataOffset = BitConverter.ToInt32(data, 56);
                headerLength = 52;
                break;

            case 7:
                this.Kind = FlagMode.CIN_BINARY;
                this.dataOffset = BitConverter.ToInt32(data, 64);
                headerLength = 68;
                break;

            default:
                log.Info("unknown category within WED FS9: {0}", this.recordVersion);
                return;
        }
        // When the buffer is exactly the header, there are no blocks to read. Otherwise, block
        // parsing starts right after the header, for example at byte 52 for version 3.
        if (headerLength != data.Length) {
            this.ReadBlocks(data, headerLength);
        }
    }

    /// <summary>
    /// Each block starts with a 10-byte header: a 16-bit type followed, at offset 4, by a 32-bit
    /// size that includes the header. The loop stops when 10 or fewer bytes remain before
    /// DataLength, on a zero type, or when a case throws. Types that match no case are skipped by
    /// their size.
    /// </summary>
    private void ReadBlocks(byte[] data, int position)
    {
        while (position < DataLength - 10) {
            this.blockType = (FormatVersion)BitConverter.ToInt16(data, position);
            this.blockSize = BitConverter.ToInt32(data, position + 4);
            position += 10;

            if (blockType == 0) {
                this.log.Info("UNKNOWN BLOCK");
                return;
            }
            switch (this.blockType) {
                case FormatVersion.Chunk:
                    {
                        // Labels are stored only in Labels and are not added to Children.
                        SceneryObject2 label = new SceneryObject2(ByteSlices.Slice(data, position - 10, this.blockSize), this.index + position - 6, this, this.blockType);

                        this.Labels.Add(label);
                        break;
                    }
                case FormatVersion.POt:
                case FormatVersion.pOT5:
                case FormatVersion.WER2:
                case FormatVersion.Comp:
                case FormatVersion.Extension:
                case FormatVersion.ImageRGBA:
                case FormatVersion.ImageRGB:
                    {
                        // This slice starts 4 bytes before the block header (position − 14), and
                        // the index passed is position − 6 from this record's index.
                        NamedLink point = new NamedLink(ByteSlices.Slice(data, position - 14, this.blockSize), this.index + position - 6, this);

                        this.Children.Add(point);
                        this.Points.Add(point);
                        break;
                    }
                case FormatVersion.POt2:
                case FormatVersion.pOT6:
                case FormatVersion.WER:

                    {
                        LabelRecord2 path = new LabelRecord2(ByteSlices.Slice(data, position - 14, this.blockSize), this.index + position - 14, this);

                        this.Children.Add(path);
                        this.Paths.Add(path);
                        break;
                    }
                case FormatVersion.Header:
                    {
                        // The comment is the block body, blockSize minus the 10 header bytes,
                        // decoded as ASCII starting right after the header.
                        this.Comment = NumericText.DecodeAsciiLine(data, position, this.blockSize - 10);
                        break;
                    }
                case FormatVersion.e2bd:
                    {
                        // Every child of the list object is copied into Groups. Each one must be a
                        // SimpleObject, or the cast throws InvalidCastException.
                        SizedItemList groupList = new SizedItemList(ByteSlices.Slice(data, position - 10, this.blockSize), this.index + position - 14, this);

                        this.Children.Add(groupList);
                        foreach (SceneryObject child in groupList.Children)
                            this.Groups.Add((SimpleObject)child);
                        break;
                    }
                case FormatVersion.UtilityPolyNet:
                case FormatVersion.UtilityNetNode:
                case FormatVersion.UtilityNetChain:
                case FormatVersion.PolyNet:
                case FormatVersion.e2bde:
                case FormatVersion.Section:
                case FormatVersion.e2mbd:
                    {
                        // The block type is passed on with the slice. Each resulting child must be
                        // a SceneryObject3, or the cast below throws.
                        ItemArray linkArray = new ItemArray(ByteSlices.Slice(data, position - 10, this.blockSize), this.index + position - 10, this, this.blockType);

                        this.Children.Add(linkArray);
                        foreach (SceneryObject child in linkArray.Children)
                            this.Links.Add((SceneryObject3)child);
                        break;
                    }

                case FormatVersion.Properties:
                    {
                        // Each child of the record list must be a StringRecord to be added to
                        // Lists.
                        RecordList recordList = new RecordList(ByteSlices.Slice(data, position - 10, this.blockSize), this.index + position - 10, this);

                        this.Children.Add(recordList);
                        foreach (SceneryObject child in recordList.Children)
                            this.Lists.Add((StringRecord)child);
                        break;
                    }
                case FormatVersion.Fsx2003:
                    {
                        HelipadBlock helipad = new HelipadBlock(ByteSlices.Slice(data, position - 10, this.blockSize), this.index + position - 10, this);

                        this.Children.Add(helipad);
                        this.Helipads.Add(helipad);
                        break;
                    }

                case FormatVersion.Fsx2004:
                    {
                        // Throwing here abandons the whole load, although blocks read before this
                        // one stay in the lists.
                        throw new Exception("FS2004 bound airport binary file. Assume it is a fake FSX file(v1.0, v1.1), but not supported. =>");
                    }
                case FormatVersion.FsxVAS2002:
                    {
                        // FlagsRecord also receives Kind, which Load chose earlier from the
                        // version word.
                        this.ObjectRecord = new FlagsRecord(ByteSlices.Slice(data, position - 14, this.blockSize), this.Kind, this.index + position - 10, this);

                        this.Children.Add(this.ObjectRecord);
                        break;
                    }
                case FormatVersion.Fsx2006:
                case (FormatVersion)11:
                case FormatVersion.ExcludeC:
                    {
                        // Except for type 11, the byte 4 past the block's end must be '+', '-' or
                        // '|'. The Int32 that follows 10 bytes later extends blockSize. For
                        // example, with the body at 100 and a blockSize of 40, the marker is at
                        // byte 134 and the length is at 144. If that length is 20, the block grows
                        // to 60 and the next header is read at 150.
                        if (this.blockType != (FormatVersion)11) {
                            int markerIndex = position + this.blockSize - 6;
                            if (data[markerIndex] != 43
                             && data[markerIndex] != 45
                             && data[markerIndex] != 124) {
                                throw new Exception("Invalid section char");
                            }
                            int sectionLength = BitConverter.ToInt32(data, markerIndex + 10);
                            this.blockSize += sectionLength;
                        }
                        BoundaryBlock boundary = new BoundaryBlock(ByteSlices.Slice(data, position - 10, this.blockSize), this.index + position - 14, this, this.blockType);

                        this.Children.Add(boundary);
                        this.Boundaries.Add(boundary);
                        break;
                    }
                case FormatVersion.Exclude:
                    {
                        ContainerRecord signal = new ContainerRecord(ByteSlices.Slice(data, position - 14, this.blockSize), this.index + position - 14, this);

                        this.Children.Add(signal);
                        this.Signals.Add(signal);
                        break;
                    }

                case FormatVersion.WER1:
                    {
                        // The block type is passed with the slice. Each child must be an
                        // ActorObject to be added to Markers.
                        FixedItemList markerList = new FixedItemList(ByteSlices.Slice(data, position - 10, this.blockSize), this.index + position - 10, this, this.blockType);

                        this.Children.Add(markerList);
                        foreach (SceneryObject child in markerList.Children)
                            this.Markers.Add((ActorObject)child);
                        break;
                    }
            }
            // position already points past the header, so adding blockSize - 10 lands exactly at the next
            // block header. A size below 10 would move position backwards.
            position += this.blockSize - 10;
        }
    }
}
/// <summary>
/// A smaller record holding text, a position, a scale and at most one child object, whose type is
/// picked by a code in the header.
/// </summary>
internal sealed class TrackRecord : SceneryObject
{
    private int pointType = 0;

    private int length = 0;

    private double positionX;

    private double positionY;

    private string text;

    private OriginKind origin;

    /// <summary>
    /// Defaults to 64 × 0.5 / 32 = 1.0 and is overwritten only in SGB mode.
    /// </summary>
    private double weight = 64 * 0.5 / 32.0;
    

    public double PositionX
    {
        get => positionX;
        set => positionX = value;
    }

    public double PositionY
    {
        get => positionY;
        set => positionY = value;
    }

    public string Text
    {
        get => text;
        set => text = value;
    }
    
    public OriginKind Origin
    {
        get => origin;
        set => origin = value;
    }

    public double Weight { get => weight; set => weight = value; }

    /// <summary>
    /// Parses only buffers longer than two bytes.
    /// </summary>
    public TrackRecord(byte[] data, FlagMode mode, int offset, SceneryObject caller)
    {
        Parent = caller;
        index = offset;
        objectType = SceneryObjectType.Texture;
        if (data.Length > 2) {
            ParseBody(data, mode);
        }
    }


    /// <summary>
    /// Reads the point type at 12, a total length at 16 and the text start at 18. The text runs
    /// from that start up to the total length, so a start of 40 with a length of 60 yields 20 bytes
    /// of text.
    /// </summary>
    public void ParseBody(byte[] data, FlagMode mode)
    {
        base.Load(data);
        this.pointType = BitConverter.ToInt16(data, 12);
        this.length = BitConverter.ToInt16(data, 16);
        int textOffset = BitConverter.ToInt16(data, 18);
        int count = this.length - textOffset;
        this.Text = NumericText.DecodeAsciiLine(data, textOffset, count);
        
        // These are signed 16-bit thousandths: 1500 becomes 1.5 and −250 becomes −0.25.
        this.PositionX = BitConverter.ToInt16(data, 20) / 1000.0;
        this.PositionY = BitConverter.ToInt16(data, 22) / 1000.0;
        this.Scale = BitConverter.ToInt16(data, 24) / 1000.0;

        int i_offset = 26;
        // SGB mode adds an unsigned weight and an origin code, which moves the child payload from
        // byte 26 to byte 30.
        if (mode == FlagMode.SGB) {
            this.Weight = BitConverter.ToUInt16(data, 26) / 1000.0;
            this.Origin = (OriginKind)BitConverter.ToInt16(data, 28);
            i_offset = 30;
        }

        // From here on, length is the payload size that starts at i_offset. For example, a total
        // of 90 in SGB mode leaves 60.
        this.length = this.length - i_offset;
        SceneryObject point = null;
        // Codes 31 and 40 end parsing with no child. Codes 33–35, 37 and 38, and any code also
        // unmatched by the default test, leave point null and throw. The remaining codes build a
        // child without data, which is then loaded from the payload below.
        switch (this.pointType) {
            case 30:
            case 39:
                point = new TransformRecord(ByteSlices.emptyBytes, this.index + i_offset, this);
                break;

            case 31:
            case 40:
                return;
            case 32:
            case 41:
                point = new NameRecord(ByteSlices.emptyBytes, this.index + i_offset, this);
                break;

            case 36:
                point = new SceneryTile(ByteSlices.emptyBytes, this.index + i_offset, this);
                break;

            case 33:
            case 34:
            case 35:
            case 37:
            case 38:
                break;

            default:
                if (this.pointType == Module1.ws<int>(3269681915u))
                    point = new SceneryTile(ByteSlices.emptyBytes, this.index + i_offset, this);
                break;
        }
        if (point == null)
            throw new Exception("Unknown point type.");

        // The child is loaded from the payload slice, and its DataLength is then set to the
        // payload size before it joins Children.
        point.Load(ByteSlices.Slice(data, i_offset, this.length));
        point.DataLength = this.length;
        this.Children.Add(point);
    }

}
