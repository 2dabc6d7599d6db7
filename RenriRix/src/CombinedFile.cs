/*
 * Reads a binary package from a byte array into a tree of typed records. PackageReader first
 * decodes a fixed header. It then walks a chain of records, each starting with a 16-bit kind and a
 * 32-bit length. The kind picks the record class that parses the bytes, and the length moves the
 * cursor on to the next record. Every child is added to the inherited PHA collection in file
 * order, and most are also added to a typed list exposed as a property. CoordinateRecord and
 * HeaderRecord decode smaller fixed layouts, and Measurement wraps one double behind several
 * scaled views. Each record constructor sets its parent (uDB), its absolute offset (TkA) and its
 * type id (Ue), and parses only when the array is longer than a minimum size.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using NLog;

/// <summary>
/// Thrown when a record's declared length, or an extra length inside a record, would reach past the
/// end of the data. Other parse failures below throw a plain Exception instead.
/// </summary>
[Serializable]
internal class LoadException : Exception
{
    public LoadException(string message) : base(message)
    {
    }
}

/// <summary>
/// A value type holding one double that can be read and written in several units. Because it is a
/// struct, a copy held by a caller does not see changes made through the field it came from.
/// </summary>
internal struct Measurement
{
    /// <summary>
    /// The only stored state. Every property below reads or writes it, so setting any one view
    /// replaces what the others return.
    /// </summary>
    private double amount;

    public double Amount
    {
        get
        {
            return this.amount;
        }
        set
        {
            this.amount = value;
        }
    }

    public double Seconds
    {
        get
        {
            // Seconds does not store a second number: it converts through AngleMath.Hj on read and
            // AngleMath.pQb on write.
            return AngleMath.Hj(this.amount);
        }
        set
        {
            this.amount = AngleMath.pQb(value);
        }
    }

    public float Single
    {
        get
        {
            // Reading Single also writes back. When amount is below the lower bound, it is raised
            // by a fixed step and stays raised, so a later read of Amount sees the shifted value.
            if (this.amount < Module.aab<double>(1875739950u))
            {
                this.amount += Module.za<double>(2676005143u);
            }
            return (float)this.amount;
        }
        set
        {
            // The float is widened to double before the range check, so the stored value carries
            // float precision.
            this.amount = value;
            // A value at or above the upper bound is lowered by one step. The setter and the
            // getter together move the value between two ranges.
            if (this.amount >= Module.zs<double>(13841909u))
            {
                this.amount -= Module.ya<double>(2104288777u);
            }
        }
    }

    public short Quantized
    {
        get
        {
            // Divides by one factor and multiplies by another, then truncates toward zero. In the
            // default unchecked context, a result outside the short range wraps instead of
            // throwing.
            return (short)(this.amount / Module.aaa<double>(2643231378u) * Module.aaa<double>(3071794605u));
        }
        set
        {
            // Reverses the scaling with a different pair of factors. It uses the same step value
            // that the Single getter adds.
            this.amount = (double)value * Module.za<double>(2676005143u) / Module.zs<double>(3491630938u);
        }
    }

    public override string ToString()
    {
        // Formats the raw Amount with double.ToString, so the output follows the current culture.
        return this.Amount.ToString();
    }
}

/// <summary>
/// Top-level reader for one package. It owns the header fields, the typed record lists and the
/// cursor state used while reading records.
/// </summary>
internal class PackageReader : BaseRecord
{
    /// <summary>
    /// Used to log the end-of-records marker and any record kinds that are skipped.
    /// </summary>
    private NLog.Logger logger = NLog.LogManager.GetLogger(Module.aaa<string>(2760504694u));

    private bool isEnabled;
    private bool isLocked;
    private bool isReadOnly;
    /// <summary>
    /// Stays empty until the header parse sets it to one of two fixed strings, chosen by
    /// formatVersion.
    /// </summary>
    private string compiledVersion = string.Empty;
    private int majorVersion;
    private int minorVersion;
    private int buildNumber;
    private bool isCompressed;

    /// <summary>
    /// Created from a header slice during parsing and null before that. It is also the first
    /// LayerRecord placed in PHA, so later polygon records reach it.
    /// </summary>
    private LayerRecord primaryBlock;
    
    /// <summary>
    /// The header writes this through the Single setter, so the wrap in Measurement applies. The
    /// Position property exposes the raw Amount.
    /// </summary>
    private Measurement position;

    /// <summary>
    /// Integer form of the frame rate. FrameRate scales it into a double on each read.
    /// </summary>
    private int frameRateRaw;

    private NumericValue scale;
    
    private TextValue title = new TextValue(Module.za<int>(3270585400u) != 0);

    private string name;
    private string author;
    private string copyright;
    private string company;
    private string comment = string.Empty;
    private string subtitle = string.Empty;

    private FooterRecord footer;

    /// <summary>
    /// The lists are created once and never replaced. The properties return these live lists, so a
    /// caller that adds or removes items changes the reader's state.
    /// </summary>
    private List<EntryRecord> frames = new List<EntryRecord>();
    private List<LineRecord> lines = new List<LineRecord>();
    private List<ImageRecord> images = new List<ImageRecord>();
    private List<PathRecord> paths = new List<PathRecord>();
    private List<ShapeRecord> shapes = new List<ShapeRecord>();
    private List<FontRecord> fonts = new List<FontRecord>();
    private List<LayerRecord2> layers = new List<LayerRecord2>();
    private List<StyleRecord> groups = new List<StyleRecord>();
    private List<MaskRecord> masks = new List<MaskRecord>();
    private List<EffectRecord> effects = new List<EffectRecord>();
    private List<AnimationRecord> animations = new List<AnimationRecord>();
    private List<TableRecord> tables = new List<TableRecord>();
    private List<MarkerRecord> markers = new List<MarkerRecord>();

    /// <summary>
    /// Holds the header's 16-bit format version, which decides how the rest of the header is read.
    /// </summary>
    private short formatVersion;
    /// <summary>
    /// recordKind and recordLength describe the current record while ReadRecords runs. After it
    /// returns they still hold the last record's values.
    /// </summary>
    private RecordKind recordKind;
    private int recordLength;
    private bool isSealed;
    
    /// <summary>
    /// Builds a new DefaultSet on every read, filling SKb from the inherited ZV and WmA members.
    /// Two reads therefore return different instances.
    /// </summary>
    public DefaultSet DefaultSettings
    {
        get
        {
            return new DefaultSet
            {
                kA = { SKb = this.ZV.SKb },
                eqv = { SKb = this.WmA.SKb }
            };
        }
    }

    public string Name
    {
        get
        {
            return this.name;
        }
        set
        {
            this.name = value;
        }
    }

    public string Subtitle
    {
        get
        {
            return this.subtitle;
        }
        set
        {
            this.subtitle = value;
        }
    }

    public string Author
    {
        get
        {
            return this.author;
        }
        set
        {
            this.author = value;
        }
    }

    public string Copyright
    {
        get
        {
            return this.copyright;
        }
        set
        {
            this.copyright = value;
        }
    }

    public string Company
    {
        get
        {
            return this.company;
        }
        set
        {
            this.company = value;
        }
    }
    public bool IsCompressed
    {
        get
        {
            return this.isCompressed;
        }
        set
        {
            this.isCompressed = value;
        }
    }

    /// <summary>
    /// Read-only to callers. It is set only during the header parse.
    /// </summary>
    [Description("Version bgl originally compiled by.")]
    public string CompiledVersion
    {
        get
        {
            return this.compiledVersion;
        }
    }

    /// <summary>
    /// Vendor, Product and Offset forward to members inherited from BaseRecord. The header parse
    /// fills those members through their eqo, eqn and eqh fields.
    /// </summary>
    public string Vendor
    {
        get
        {
            return this.ZV.UXb;
        }
        set
        {
            this.ZV.UXb = value;
        }
    }

    public string Product
    {
        get
        {
            return this.WmA.UXb;
        }
        set
        {
            this.WmA.UXb = value;
        }
    }

    public double Offset
    {
        get
        {
            return this.NG.UXb;
        }
        set
        {
            this.NG.UXb = value;
        }
    }

    public double Position
    {
        get
        {
            return this.position.Amount;
        }
        set
        {
            this.position.Amount = value;
        }
    }

    public string Comment
    {
        get
        {
            return this.comment;
        }
        set
        {
            this.comment = value;
        }
    }

    /// <summary>
    /// MajorVersion, MinorVersion and BuildNumber each come from a single header byte, so each
    /// ranges from 0 to 255.
    /// </summary>
    public int MajorVersion
    {
        get
        {
            return this.majorVersion;
        }
    }

    public int BuildNumber
    {
        get
        {
            return this.buildNumber;
        }
    }

    public int MinorVersion
    {
        get
        {
            return this.minorVersion;
        }
    }

    public List<EntryRecord> Frames
    {
        get
        {
            return this.frames;
        }
    }

    public List<LineRecord> Lines
    {
        get
        {
            return this.lines;
        }
    }

    public List<ImageRecord> Images
    {
        get
        {
            return this.images;
        }
    }

    public List<PathRecord> Paths
    {
        get
        {
            return this.paths;
        }
    }

    public List<ShapeRecord> Shapes
    {
        get
        {
            return this.shapes;
        }
    }

    public List<FontRecord> Fonts
    {
        get
        {
            return this.fonts;
        }
    }

    public List<LayerRecord2> Layers
    {
        get
        {
            return this.layers;
        }
    }

    public List<StyleRecord> Groups
    {
        get
        {
            return this.groups;
        }
    }

    public List<MaskRecord> Masks
    {
        get
        {
            return this.masks;
        }
    }

    public List<EffectRecord> Effects
    {
        get
        {
            return this.effects;
        }
    }

    public List<AnimationRecord> Animations
    {
        get
        {
            return this.animations;
        }
    }

    public List<TableRecord> Tables
    {
        get
        {
            return this.tables;
        }
    }

    public List<MarkerRecord> Markers
    {
        get
        {
            return this.markers;
        }
    }

    public string Title
    {
        get
        {
            return this.title.YQb;
        }
        set
        {
            this.title.YQb = value;
        }
    }

    public double FrameRate
    {
        get
        {
            // Divides the raw integer by a factor and rounds to a fixed number of decimals. For
            // example, if the raw value were 2997 and the factor 100, this would return 29.97.
            return Math.Round((double)this.frameRateRaw / Module.za<double>(2090938593u), Module.zs<int>(797254663u));
        }
        set
        {
            // Multiplies by a factor and truncates toward zero. A product of 2997.9 would store
            // 2997, so a value written here may not read back exactly.
            this.frameRateRaw = (int)(value * Module.aab<double>(1783173309u));
        }
    }

    public double Scale
    {
        get
        {
            return this.scale.UXb;
        }
        set
        {
            this.scale.UXb = value;
        }
    }

    /// <summary>
    /// Null until a footer record is read. If several appear, the field keeps the last one, while
    /// every footer stays in PHA.
    /// </summary>
    public FooterRecord Footer
    {
        get
        {
            return this.footer;
        }
    }

    public LayerRecord PrimaryBlock
    {
        get
        {
            return this.primaryBlock;
        }
    }

    public bool IsEnabled
    {
        get
        {
            return this.isEnabled;
        }
        set
        {
            this.isEnabled = value;
        }
    }

    public bool IsLocked
    {
        get
        {
            return this.isLocked;
        }
        set
        {
            this.isLocked = value;
        }
    }

    public bool IsReadOnly
    {
        get
        {
            return this.isReadOnly;
        }
        set
        {
            this.isReadOnly = value;
        }
    }

    public bool IsSealed
    {
        get
        {
            return this.isSealed;
        }
        set
        {
            this.isSealed = value;
        }
    }

    public override void __ndedba7762ec349c2d16e9199(byte[] data)
    {
        // The base parse runs first. Every offset below is then relative to the start of data.
        base.__ndedba7762ec349c2d16e9199(data);
        this.formatVersion = BitConverter.ToInt16(data, Module.za<int>(2810199474u));
        this.gSA = BitConverter.ToInt32(data, Module.aaa<int>(1276547064u));
        this.majorVersion = (int)data[Module.aaa<int>(3139529253u)];
        this.minorVersion = (int)data[Module.za<int>(4201334815u)];
        this.buildNumber = (int)data[Module.ya<int>(3609734726u)];
        BitFlagReader flagReader = new BitFlagReader();
        // Only one bit of one header byte, selected through BitFlagReader.HOb, decides the
        // compressed flag.
        this.isCompressed = flagReader.HOb(data[Module.za<int>(887004749u)], Module.zs<int>(1039080181u));
        this.WmA.eqo = BitConverter.ToInt32(data, Module.zs<int>(2183095804u));
        this.ZV.eqn = BitConverter.ToInt32(data, Module.zs<int>(34577581u));
        this.NG.eqh = BitConverter.ToInt32(data, Module.za<int>(2878211898u));
        // The block gets its own copy of the header slice. Its absolute position is this reader's
        // TkA plus a fixed displacement.
        this.primaryBlock = new LayerRecord(Module.za<string>(169690349u), ByteSlice.Copy(data, Module.za<int>(366753445u), Module.ya<int>(3503298018u)), this.TkA + Module.aab<int>(3691645977u), this);
        // Added to PHA before any records are read. The polygon case in ReadRecords depends on
        // this, because it attaches polygons to every LayerRecord already in PHA.
        this.PHA.Add(this.primaryBlock);
        this.position.Single = BitConverter.ToSingle(data, Module.ya<int>(415858804u));
        this.title.eqm = BitConverter.ToUInt32(data, Module.zs<int>(980175664u));
        // Kept only in PHA, with no field of its own.
        SecondaryRecord secondary = new SecondaryRecord(Module.za<string>(1311696370u), ByteSlice.Copy(data, Module.zs<int>(3485202628u), Module.za<int>(432522863u)), this.TkA + Module.ya<int>(1181145994u), this);
        this.PHA.Add(secondary);
        // Default start of the record area. The branch below moves it when the format version
        // matches the one value that carries a frame-rate field.
        int recordStart = Module.aaa<int>(4258685509u);
        short version = this.formatVersion;
        // For any other version, the compiled-version string and frame rate fall back to fixed
        // defaults, and the header is read as the shorter form.
        if (version != Module.zs<int>(124475176u))
        {
            this.compiledVersion = Module.zs<string>(2724922519u);
            this.frameRateRaw = Module.zs<int>(1340115953u);
        }
        else
        {
            this.compiledVersion = Module.za<string>(3228264811u);
            this.frameRateRaw = BitConverter.ToInt32(data, Module.za<int>(217090000u));
            recordStart = Module.zs<int>(1843096091u);
        }
        // The scale is never read from data. It is always set to the same fixed value here.
        this.scale.O3 = Module.za<double>(2053554642u);
        // When the record area starts exactly at the end of the data there is nothing to read, so
        // ReadRecords is skipped.
        if (recordStart != data.Length)
        {
            this.ReadRecords(data, recordStart);
        }
    }

    /// <summary>
    /// Walks the records from offset. Each iteration reads the kind and length, builds a child for
    /// known kinds, and then advances by the length.
    /// </summary>
    private void ReadRecords(byte[] data, int offset)
    {
        // The loop stops when offset nears the inherited KRA bound, or earlier when it meets a
        // kind of zero.
        while (offset < this.KRA - Module.aaa<int>(3139529253u))
        {
            this.recordKind = (RecordKind)BitConverter.ToInt16(data, offset);
            this.recordLength = BitConverter.ToInt32(data, offset + Module.ya<int>(3392737795u));
            // From here on, offset points past the record header. Most slices below subtract a
            // header-sized amount, so each child receives its own header bytes as well as its
            // body.
            offset += Module.aab<int>(1844656396u);
            RecordKind kind = this.recordKind;
            int kindValue = (int)kind;
            // Kind zero is an end marker: it is logged and ends the walk, even if bytes remain.
            if (kindValue == 0)
            {
                this.logger.Info(Module.aaa<string>(1463697905u));
                return;
            }
            // Start of the current record, used for the bounds checks.
            int recordBase = offset - Module.aab<int>(1844656396u);
            // The length must cover at least the header and must fit in the data from the record's
            // start. For example, with 100 bytes of data, a record at 90 and a length of 12, 12 is
            // greater than 10, so loading stops with LoadException.
            if (this.recordLength < Module.aab<int>(1844656396u) || this.recordLength > data.Length - recordBase)
            {
                throw new LoadException("Record length out of range.");
            }
            // readEntry and readClip postpone object creation until after the switch, so two kinds
            // can share one construction path. unknown marks kinds whose bodies are skipped.
            bool readEntry = false;
            bool readClip = false;
            bool unknown = false;
            // Kinds fall into three ranges split by two thresholds. Within each range, a switch on
            // the kind minus a base picks the handler.
            if (kindValue <= Module.aaa<int>(503377002u))
            {
                // One kind in the lowest range is accepted and ignored: nothing is built, and its
                // body is skipped by the normal advance.
                if (kindValue == Module.za<int>(3919565944u))
                {
                }
                else if (kindValue == Module.aab<int>(529075731u))
                {
                    readEntry = true;
                }
                else
                {
                    unknown = true;
                }
            }
            else if (kindValue <= Module.zs<int>(2434210411u))
            {
                switch (kindValue - Module.za<int>(2142527731u))
                {
                    case 0:
                        // Paths go into both PHA and paths. PHA keeps file order across all types,
                        // while the typed lists group records by type.
                        PathRecord path = new PathRecord(string.Empty, ByteSlice.Copy(data, offset - Module.aaa<int>(3139529253u), this.recordLength), this.TkA + offset - Module.aaa<int>(3139529253u), this);
                        this.PHA.Add(path);
                        this.paths.Add(path);
                        break;
                    case 1:
                        ImageRecord image = new ImageRecord(string.Empty, ByteSlice.Copy(data, offset - Module.ya<int>(829622432u), this.recordLength), this.TkA + offset - Module.aab<int>(1844656396u), this);
                        this.PHA.Add(image);
                        this.images.Add(image);
                        break;
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                        unknown = true;
                        break;
                    case 8:
                        // The comment body is read as ASCII text and overwrites any earlier
                        // comment, so the last comment record wins.
                        this.comment = ValueConverter.ReadAsciiString(data, offset, this.recordLength - Module.ya<int>(829622432u));
                        break;
                    case 9:
                        // The group is added to PHA, and each of its UpB children is cast to
                        // StyleRecord. If any child is of another type, the cast throws
                        // InvalidCastException and loading stops.
                        NestedRecord nested = new NestedRecord(Module.zs<string>(918473159u), ByteSlice.Copy(data, offset - Module.aab<int>(1844656396u), this.recordLength), this.TkA + offset - Module.zs<int>(56281570u), this);
                        this.PHA.Add(nested);
                        foreach (BaseRecord style in nested.UpB)
                        {
                            this.groups.Add((StyleRecord)style);
                        }
                        break;
                    case 10:
                        // Works like the style group. Every UpB child must be an EffectRecord, or
                        // the cast throws.
                        EffectGroupRecord effectGroup = new EffectGroupRecord(Module.aab<string>(1588119542u), ByteSlice.Copy(data, offset - Module.zs<int>(56281570u), this.recordLength), this.TkA + offset - Module.ya<int>(829622432u), this);
                        this.PHA.Add(effectGroup);
                        foreach (BaseRecord effect in effectGroup.UpB)
                        {
                            this.effects.Add((EffectRecord)effect);
                        }
                        break;
                    case 11:
                        readClip = true;
                        break;
                    case 12:
                        // Each UpB child is cast to MaskRecord and collected in masks.
                        MaskGroupRecord maskGroup = new MaskGroupRecord(Module.aaa<string>(4294558110u), ByteSlice.Copy(data, offset - Module.za<int>(4145542960u), this.recordLength), this.TkA + offset - Module.za<int>(4145542960u), this);
                        this.PHA.Add(maskGroup);
                        foreach (BaseRecord mask in maskGroup.UpB)
                        {
                            this.masks.Add((MaskRecord)mask);
                        }
                        break;
                    default:
                        // Kinds in this range that match none of the cases above are checked
                        // against a second base: one kind is accepted and ignored, and one builds
                        // a line.
                        switch (kindValue - Module.zs<int>(965691614u))
                        {
                            case 0:
                                break;
                            case 2:
                                LineRecord line = new LineRecord(string.Empty, ByteSlice.Copy(data, offset - Module.aab<int>(1844656396u), this.recordLength), this.TkA + offset - Module.aab<int>(1844656396u), this);
                                this.PHA.Add(line);
                                this.lines.Add(line);
                                break;
                            default:
                                unknown = true;
                                break;
                        }
                        break;
                }
            }
            else
            {
                switch (kindValue - Module.aab<int>(880289530u))
                {
                    case 0:
                        // This kind is rejected outright, which ends loading with an exception.
                        throw new Exception(Module.aab<string>(221101588u));
                    case 1:
                    // These kinds are accepted but produce nothing, and their bodies are skipped.
                    case 8:
                    case 9:
                    case 11:
                        break;
                    case 2:
                    case 4:
                    case 5:
                    case 6:
                    case 12:
                    case 15:
                        unknown = true;
                        break;
                    case 3:
                        // The footer is given compiledVersion, which the header parse always sets
                        // before ReadRecords is called, so that order must be kept.
                        this.footer = new FooterRecord(string.Empty, ByteSlice.Copy(data, offset - Module.za<int>(4145542960u), this.recordLength), this.compiledVersion, this.TkA + offset - Module.ya<int>(829622432u), this);
                        this.PHA.Add(this.footer);
                        break;
                    case 7:
                        {
                            // A font record is followed by an extra block. The byte at fontEnd
                            // must match one of two marker values, and the 32-bit length of the
                            // extra block is read after it.
                            int fontEnd = offset + this.recordLength - Module.ya<int>(829622432u);
                            if (data[fontEnd] != Module.ya<int>(1181145994u) && data[fontEnd] != Module.ya<int>(1791288978u))
                            {
                                throw new Exception(Module.ya<string>(980657548u));
                            }
                            int extraLength = BitConverter.ToInt32(data, fontEnd + Module.aaa<int>(1276547064u));
                            // The extra length must be non-negative and must fit in the bytes left
                            // after the record itself.
                            if (extraLength < 0 || extraLength > data.Length - recordBase - this.recordLength)
                            {
                                throw new LoadException("Record length out of range.");
                            }
                            // Enlarging recordLength widens both the slice given to the font and
                            // the final advance. For example, a 20-byte record with 30 extra bytes
                            // yields a 50-byte slice, and the cursor moves 30 bytes further than
                            // usual.
                            this.recordLength += extraLength;
                            FontRecord font = new FontRecord(Module.ya<string>(219106532u), ByteSlice.Copy(data, offset - Module.zs<int>(56281570u), this.recordLength), this.TkA + offset - Module.aab<int>(1844656396u), this);
                            this.PHA.Add(font);
                            this.fonts.Add(font);
                            break;
                        }
                    case 10:
                        MarkerRecord marker = new MarkerRecord(string.Empty, ByteSlice.Copy(data, offset - Module.za<int>(4145542960u), this.recordLength), this.TkA + offset - Module.zs<int>(56281570u), this);
                        this.PHA.Add(marker);
                        this.markers.Add(marker);
                        break;
                    case 13:
                        // These children go into the same effects list as the earlier effect
                        // group, so Effects mixes records from both kinds.
                        EffectGroupRecord extraEffects = new EffectGroupRecord(Module.aaa<string>(2236867967u), ByteSlice.Copy(data, offset - Module.zs<int>(56281570u), this.recordLength), this.TkA + offset - Module.aab<int>(1844656396u), this);
                        this.PHA.Add(extraEffects);
                        foreach (BaseRecord extraEffect in extraEffects.UpB)
                        {
                            this.effects.Add((EffectRecord)extraEffect);
                        }
                        break;
                    case 14:
                        readEntry = true;
                        break;
                    case 16:
                        readClip = true;
                        break;
                    default:
                        {
                            // Outside the numbered cases, only one exact kind is handled, as a
                            // polygon. Every other kind is skipped as unknown.
                            if (kindValue != Module.aaa<int>(4037464303u))
                            {
                                unknown = true;
                                break;
                            }
                            // The polygon carries its own 16-bit length at the start of the body.
                            // It is checked against the bytes that remain after a fixed prefix.
                            int polygonLength = BitConverter.ToInt16(data, offset);
                            if (polygonLength < 0 || polygonLength > data.Length - offset - Module.za<int>(432522863u))
                            {
                                throw new LoadException("Record length out of range.");
                            }
                            PolygonRecord polygon = new PolygonRecord(Module.aaa<string>(169718634u), (RecordTypeId)Module.ya<int>(3503298018u), ByteSlice.Copy(data, offset + Module.za<int>(432522863u), polygonLength), this.TkA + offset + Module.za<int>(432522863u), this);
                            // The same polygon instance is added to the UpB of every LayerRecord
                            // in PHA so far, including subclasses, and sets each layer's IsEnabled
                            // to a fixed flag. Layers read later do not receive it, and the
                            // polygon itself is not added to PHA.
                            foreach (BaseRecord existing in this.PHA)
                            {
                                if (existing is LayerRecord)
                                {
                                    LayerRecord layer = (LayerRecord)existing;
                                    layer.IsEnabled = Module.aaa<int>(2381480135u) != 0;
                                    layer.UpB.Add(polygon);
                                }
                            }
                            break;
                        }
                }
            }
            if (readClip)
            {
                // Both clip kinds share this path. recordKind is passed along so the clip can tell
                // which kind it came from, and each UpB child must be an AnimationRecord.
                ClipRecord2 clip = new ClipRecord2(Module.zs<string>(3202366105u), ByteSlice.Copy(data, offset - Module.ya<int>(829622432u), this.recordLength), this.TkA + offset - Module.zs<int>(56281570u), this, this.recordKind);
                this.PHA.Add(clip);
                foreach (BaseRecord animation in clip.UpB)
                {
                    this.animations.Add((AnimationRecord)animation);
                }
            }
            if (readEntry)
            {
                // Entries receive recordKind as well. Unlike the other record types, they are
                // added only to frames and never to PHA.
                EntryRecord entry = new EntryRecord(string.Empty, ByteSlice.Copy(data, offset - Module.za<int>(4145542960u), this.recordLength), this.TkA + offset - Module.aab<int>(1844656396u), this, this.recordKind);
                this.frames.Add(entry);
            }
            // An unknown kind is logged and its body is skipped by the length-based advance.
            // Offset has already moved past the record header.
            if (unknown)
            {
                this.logger.Debug<RecordKind>(Module.ya<string>(2520253640u), this.recordKind);
                offset += this.recordLength - Module.zs<int>(56281570u);
                continue;
            }
            // Known records advance by the same rule as unknown ones, using recordLength, which
            // the font case may have enlarged.
            offset += this.recordLength - Module.zs<int>(56281570u);
        }
    }

    /// <summary>
    /// Stores the parent, the absolute offset and the type id before parsing. If data is no longer
    /// than the minimum size, nothing is parsed, and the header fields and lists keep their
    /// defaults.
    /// </summary>
    public PackageReader(string name, byte[] data, int offset, BaseRecord parent)
    {
        this.uDB = parent;
        this.TkA = offset;
        this.Ue = (RecordTypeId)Module.zs<int>(1359445055u);
        this.cqn = Module.za<int>(3270585400u) != 0;
        if (data.Length > Module.aab<int>(1212584708u))
        {
            this.__ndedba7762ec349c2d16e9199(data);
        }
    }
}

/// <summary>
/// A record with a small header made of a type code, a data length, a text offset and three scaled
/// coordinates. Its payload becomes one child record whose type is picked by the type code.
/// </summary>
internal class CoordinateRecord : BaseRecord
{
    private double originX;
    private double originY;

    private string text;

    private ElementKind kind;

    private int typeCode;

    private int dataLength;

    /// <summary>
    /// Starts at a fixed default and is overwritten only when the extended header variant is
    /// parsed.
    /// </summary>
    private double ratio = Module.ya<double>(4157637644u);

    public double OriginX
    {
        get
        {
            return this.originX;
        }
        set
        {
            this.originX = value;
        }
    }

    public double OriginY
    {
        get
        {
            return this.originY;
        }
        set
        {
            this.originY = value;
        }
    }

    /// <summary>
    /// Backed by the inherited cqo member, which the parse fills with the third scaled coordinate.
    /// </summary>
    public double OriginZ
    {
        get
        {
            return this.cqo;
        }
        set
        {
            this.cqo = value;
        }
    }

    public string Text
    {
        get
        {
            return this.text;
        }
        set
        {
            this.text = value;
        }
    }

    public ElementKind Kind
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

    public double Ratio
    {
        get
        {
            return this.ratio;
        }
        set
        {
            this.ratio = value;
        }
    }

    /// <summary>
    /// Calls the one-argument parse. The override below is a separate two-argument overload that
    /// takes a variant.
    /// </summary>
    public CoordinateRecord(string name, byte[] data, int offset, BaseRecord parent)
    {
        this.uDB = parent;
        this.TkA = offset;
        this.Ue = (RecordTypeId)Module.ya<int>(3834591346u);
        if (data.Length > Module.zs<int>(415916122u))
        {
            this.__ndedba7762ec349c2d16e9199(data);
        }
    }

    public override void __ndedba7762ec349c2d16e9199(byte[] data, int variant)
    {
        base.__ndedba7762ec349c2d16e9199(data);
        this.typeCode = BitConverter.ToInt16(data, Module.ya<int>(2848183710u));
        this.dataLength = BitConverter.ToInt16(data, Module.zs<int>(797254663u));
        int textOffset = BitConverter.ToInt16(data, Module.za<int>(432522863u));
        // The text runs from its offset up to the declared data length. For example, a dataLength
        // of 40 and a textOffset of 30 give 10 bytes of text.
        int textLength = this.dataLength - textOffset;
        this.text = ValueConverter.ReadAsciiString(data, textOffset, textLength);
        // X and Y are 16-bit signed values divided by the same factor. Z uses a divisor obtained
        // by a different call.
        this.originX = (double)BitConverter.ToInt16(data, Module.za<int>(4145542960u)) / Module.zs<double>(2780723311u);
        this.originY = (double)BitConverter.ToInt16(data, Module.zs<int>(215429432u)) / Module.zs<double>(2780723311u);
        this.cqo = (double)BitConverter.ToInt16(data, Module.aaa<int>(1291668008u)) / Module.aab<double>(814871785u);
        int headerSize = Module.za<int>(366753445u);
        // One variant value selects the extended header, which adds an unsigned ratio and an
        // ElementKind and uses a larger header size.
        if (variant == Module.aaa<int>(1291668008u))
        {
            this.ratio = (double)BitConverter.ToUInt16(data, Module.ya<int>(2299506110u)) / Module.za<double>(2090938593u);
            this.kind = (ElementKind)BitConverter.ToInt16(data, Module.za<int>(1319700992u));
            headerSize = Module.ya<int>(2557350850u);
        }
        // From here on, dataLength is the size of the payload after the header. For example, a
        // declared 40 bytes with a 24-byte header leaves 16.
        this.dataLength -= headerSize;
        int code = this.typeCode;
        BaseRecord child = null;
        bool recognized = true;
        // The type code is split into two ranges. Each known code maps to a RecordTypeId, and the
        // child is created empty through RecordFactory.n6b.
        if (code <= Module.za<int>(2547121802u))
        {
            switch (code - Module.za<int>(1155986461u))
            {
                case 0:
                    child = RecordFactory.n6b((RecordTypeId)Module.aab<int>(3671292242u), string.Empty, ByteSlice.emptyBytes, this.TkA + headerSize, this);
                    break;
                case 1:
                    // Codes in the gaps between known values are marked unrecognized, and the
                    // throw below stops the parse before child is used.
                    recognized = false;
                    break;
                case 2:
                    child = RecordFactory.n6b((RecordTypeId)Module.zs<int>(596767973u), string.Empty, ByteSlice.emptyBytes, this.TkA + headerSize, this);
                    break;
                default:
                    if (code != Module.za<int>(2547121802u))
                    {
                        recognized = false;
                        break;
                    }
                    child = RecordFactory.n6b((RecordTypeId)Module.zs<int>(163744854u), string.Empty, ByteSlice.emptyBytes, this.TkA + headerSize, this);
                    break;
            }
        }
        else
        {
            switch (code - Module.aab<int>(3874829592u))
            {
                case 0:
                    child = RecordFactory.n6b((RecordTypeId)Module.aaa<int>(3443881251u), string.Empty, ByteSlice.emptyBytes, this.TkA + headerSize, this);
                    break;
                case 1:
                    recognized = false;
                    break;
                case 2:
                    child = RecordFactory.n6b((RecordTypeId)Module.aaa<int>(503377002u), string.Empty, ByteSlice.emptyBytes, this.TkA + headerSize, this);
                    break;
                default:
                    if (code == Module.ya<int>(2684405133u))
                    {
                        child = RecordFactory.n6b((RecordTypeId)Module.za<int>(2943981316u), string.Empty, ByteSlice.emptyBytes, this.TkA + headerSize, this);
                    }
                    else
                    {
                        recognized = false;
                    }
                    break;
            }
        }
        if (!recognized)
        {
            throw new Exception(Module.zs<string>(1395916745u));
        }
        // The child is parsed from its own copy of the payload. gSA is assigned afterwards, so the
        // payload length replaces any value the child's parse set.
        child.__ndedba7762ec349c2d16e9199(ByteSlice.Copy(data, headerSize, this.dataLength));
        child.gSA = this.dataLength;
        this.PHA.Add(child);
    }
}

/// <summary>
/// Stores layout and numeric settings through properties. Its fields are private and no parse
/// override is declared, so after construction they hold their initial values until a property
/// setter changes them.
/// </summary>
internal class ParameterBlock : BaseRecord
{
    private double gain;
    
    private int generation;
    
    private int revision;

    private int serial;
    
    private int checksum;
    
    private NumericValue width;
    
    private NumericValue height;

    private NumericValue depth;
    
    private NumericValue alignment;
    
    private NumericValue mask;
    
    private NumericValue threshold;
    
    private int padding;
    
    private int stride;

    private int flags;
    
    private int index;
    
    private int slot;
    
    private int tag;

    private int level;

    private int priority;
    
    private int mode;
    
    private int phase;
    
    private int cycle;
    
    private int gap;

    /// <summary>
    /// The only field given a non-default starting value, cast to LayoutConfig.
    /// </summary>
    private LayoutConfig config = (LayoutConfig)Module.aab<int>(1844656396u);

    public double Threshold
    {
        get
        {
            return this.threshold.UXb;
        }
        set
        {
            this.threshold.UXb = value;
        }
    }

    public int Phase
    {
        get
        {
            return this.phase;
        }
        set
        {
            this.phase = value;
        }
    }

    public int Cycle
    {
        get
        {
            return this.cycle;
        }
        set
        {
            this.cycle = value;
        }
    }

    public int Gap
    {
        get
        {
            return this.gap;
        }
        set
        {
            this.gap = value;
        }
    }

    public double Gain
    {
        get
        {
            return this.gain;
        }
        set
        {
            this.gain = value;
        }
    }

    public int Generation
    {
        get
        {
            return this.generation;
        }
        set
        {
            this.generation = value;
        }
    }

    public int Revision
    {
        get
        {
            return this.revision;
        }
        set
        {
            this.revision = value;
        }
    }

    public int Serial
    {
        get
        {
            return this.serial;
        }
        set
        {
            this.serial = value;
        }
    }

    public int Checksum
    {
        get
        {
            return this.checksum;
        }
        set
        {
            this.checksum = value;
        }
    }

    /// <summary>
    /// Width, Height, Depth, Alignment and Mask hold doubles inside NumericValue. Reading them as
    /// int truncates toward zero.
    /// </summary>
    public int Width
    {
        get
        {
            return (int)this.width.UXb;
        }
        set
        {
            this.width.UXb = value;
        }
    }

    public int Height
    {
        get
        {
            return (int)this.height.UXb;
        }
        set
        {
            this.height.UXb = value;
        }
    }

    public int Depth
    {
        get
        {
            return (int)this.depth.UXb;
        }
        set
        {
            this.depth.UXb = value;
        }
    }

    public int Padding
    {
        get
        {
            return this.padding;
        }
        set
        {
            this.padding = value;
        }
    }

    public int Stride
    {
        get
        {
            return this.stride;
        }
        set
        {
            this.stride = value;
        }
    }

    public int Alignment
    {
        get
        {
            return (int)this.alignment.UXb;
        }
        set
        {
            this.alignment.UXb = value;
        }
    }

    public int Flags
    {
        get
        {
            return this.flags;
        }
        set
        {
            this.flags = value;
        }
    }

    public int Index
    {
        get
        {
            return this.index;
        }
        set
        {
            this.index = value;
        }
    }

    public int Slot
    {
        get
        {
            return this.slot;
        }
        set
        {
            this.slot = value;
        }
    }

    public int Mask
    {
        get
        {
            return (int)this.mask.UXb;
        }
        set
        {
            this.mask.UXb = value;
        }
    }

    public int Tag
    {
        get
        {
            return this.tag;
        }
        set
        {
            this.tag = value;
        }
    }

    public int Level
    {
        get
        {
            return this.level;
        }
        set
        {
            this.level = value;
        }
    }

    public int Priority
    {
        get
        {
            return this.priority;
        }
        set
        {
            this.priority = value;
        }
    }

    public int Mode
    {
        get
        {
            return this.mode;
        }
        set
        {
            this.mode = value;
        }
    }

    public LayoutConfig Config
    {
        get
        {
            return this.config;
        }
    }

    public int TotalLength
    {
        get
        {
            // Adds the O3 members of four NumericValue fields and truncates the sum to int.
            return (int)(this.depth.O3 + this.alignment.O3 + this.mask.O3 + this.threshold.O3);
        }
    }
    /// <summary>
    /// Sets the parent, the offset and the type id, and calls the base parse only when data exceeds
    /// the minimum length.
    /// </summary>
    public ParameterBlock(string name, byte[] data, int offset, BaseRecord parent)
    {
        this.uDB = parent;
        this.TkA = offset;
        this.Ue = (RecordTypeId)Module.aab<int>(58728020u);
        if (data.Length > Module.aab<int>(1212584708u))
        {
            this.__ndedba7762ec349c2d16e9199(data);
        }
    }
}

/// <summary>
/// Decodes a header of 32-bit ranges and indices, a 16-bit flag word, a signed byte and several
/// packed bit fields.
/// </summary>
internal class HeaderRecord : BaseRecord
{
    /// <summary>
    /// The four index and range holders are created with the object, so they exist even when data
    /// is too short to parse.
    /// </summary>
    private IndexPair secondaryIndex = new IndexPair();

    private RangeBlock primaryRange = new RangeBlock();

    private IndexPair primaryIndex = new IndexPair();

    private RangeBlock secondaryRange = new RangeBlock();

    private short recordFlags;

    private int firstBits;

    private sbyte signedValue;

    private int firstPairValue;

    private int secondBits;

    private int secondPairValue;

    private int thirdBits;

    private int fourthBits;

    public HeaderRecord(string name, byte[] data, int offset, BaseRecord parent)
    {
        this.uDB = parent;
        this.TkA = offset;
        this.Ue = (RecordTypeId)Module.zs<int>(2302973988u);
        this.cqn = Module.za<int>(3270585400u) != 0;
        if (data.Length > Module.ya<int>(2414189848u))
        {
            this.__ndedba7762ec349c2d16e9199(data);
        }
    }

    /// <summary>
    /// The base parse runs first. Every offset below is then relative to the start of data.
    /// </summary>
    public override void __ndedba7762ec349c2d16e9199(byte[] data)
    {
        base.__ndedba7762ec349c2d16e9199(data);
        this.primaryRange.eqo = BitConverter.ToInt32(data, Module.aab<int>(1875739950u));
        this.primaryIndex.eqn = BitConverter.ToInt32(data, Module.za<int>(432522863u));
        this.secondaryRange.eqo = BitConverter.ToInt32(data, Module.za<int>(2547121802u));
        this.secondaryIndex.eqn = BitConverter.ToInt32(data, Module.ya<int>(3503298018u));
        this.recordFlags = BitConverter.ToInt16(data, Module.aab<int>(763696635u));
        // BitCodec.cjl is applied to a single byte with two further arguments. The same call
        // decodes the two-byte arrays built below.
        this.firstBits = BitCodec.cjl(data[Module.ya<int>(1451748620u)], Module.aab<int>(1875739950u), Module.za<int>(4201334815u));
        // Reinterprets the byte as signed. In the default unchecked context, 255 becomes -1.
        this.signedValue = (sbyte)data[Module.aab<int>(2484140194u)];
        this.fourthBits = BitCodec.cjl(data[Module.za<int>(2878211898u)], Module.za<int>(1155986461u), Module.zs<int>(797254663u));
        // Gathers two bytes from separate positions in data into a small array, so cjl can decode
        // them as one unit.
        byte[] firstPair = new byte[Module.aaa<int>(1276547064u)];
        firstPair[Module.aab<int>(1875739950u)] = data[Module.aaa<int>(619649359u)];
        firstPair[Module.ya<int>(2414189848u)] = data[Module.aaa<int>(3401349296u)];
        // pair is reused for the second array. firstPairValue has already been computed, so
        // reassigning it changes nothing above.
        byte[] pair = firstPair;
        this.firstPairValue = BitCodec.cjl(pair, Module.ya<int>(293315377u), Module.zs<int>(1740783596u));
        // Builds the second two-byte array the same way, from a different pair of source
        // positions.
        byte[] secondPair = new byte[Module.aab<int>(3926266881u)];
        secondPair[Module.za<int>(2810199474u)] = data[Module.aab<int>(2681371337u)];
        secondPair[Module.aaa<int>(530788013u)] = data[Module.ya<int>(3716171434u)];
        pair = secondPair;
        this.secondPairValue = BitCodec.cjl(pair, Module.aab<int>(529075731u), Module.za<int>(4053914376u));
        // The last two bit fields are decoded each from its own single byte, with their own
        // argument pairs.
        this.secondBits = BitCodec.cjl(data[Module.za<int>(4221289941u)], Module.zs<int>(415916122u), Module.zs<int>(1540296906u));
        this.thirdBits = BitCodec.cjl(data[Module.za<int>(3994048998u)], Module.zs<int>(1740783596u), Module.ya<int>(2139851048u));
    }
}
