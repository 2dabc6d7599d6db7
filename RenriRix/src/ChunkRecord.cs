/*
 * Parses one chunk record from a byte array into header fields and child records. Deserialize
 * reads fixed fields at constant offsets, builds a preamble and an offset record, and picks a
 * header layout from version. It then hands any bytes past the header to ReadSections.
 * ReadSections walks a run of sections, each led by a 16-bit kind and a 32-bit length, and turns
 * each kind into child records that go into RB, a typed list, or both. The constructor sets
 * parent, position and kind before parsing, because child positions are computed from cqw.
 */
using System;
using System.Collections.Generic;
using NLog;

internal class ChunkRecord : RecordBase
{
    private Logger logger = LogManager.GetLogger(Module.aat<string>(388801050u));
    private bool enabled;
    private bool locked;
    private bool visible;
    /// <summary>
    /// Stays empty until Deserialize assigns one of two stored strings, chosen by version. The
    /// footer section copies it, so it must be set before ReadSections runs.
    /// </summary>
    private string compilerVersion = string.Empty;
    /// <summary>
    /// firstByte, secondByte and thirdByte are single bytes copied from fixed header offsets and
    /// widened to int. They are read-only from outside.
    /// </summary>
    private int firstByte;
    private int thirdByte;
    private int secondByte;
    /// <summary>
    /// Taken from one bit of a header byte through BitFlags, not from a whole byte.
    /// </summary>
    private bool hidden;
    /// <summary>
    /// Built from a fixed header slice and added to RB. One later section kind appends a
    /// TypedRecord to the MQ of every hvA in RB, and this preamble is one of them.
    /// </summary>
    private hvA preamble;
    private Metrics metrics;
    /// <summary>
    /// Kept as a scaled integer. Duration converts it to and from a double.
    /// </summary>
    private int duration;
    private FloatCell offset;
    /// <summary>
    /// Deserialize stores only the raw 32-bit hash here. Key produces the text form on demand.
    /// </summary>
    private HashedName key = new HashedName(Module.aar<int>(3474010175u) != 0);
    private string title;
    private string owner;
    private string author;
    private string category;
    private string note = string.Empty;
    private string tag = string.Empty;
    /// <summary>
    /// Assigned only by one section kind in ReadSections. A second section of that kind replaces
    /// the first.
    /// </summary>
    private FlagsRecord footer;
    /// <summary>
    /// This list and the lists below are filled only by ReadSections, in file order. Their getters
    /// return the live lists, so changes made by callers show up in this record.
    /// </summary>
    private List<Z3b> markers = new List<Z3b>();
    private List<jzb> references = new List<jzb>();
    private List<MEA> segments = new List<MEA>();
    private List<WjB> headers = new List<WjB>();
    private List<ShapeRecord> blocks = new List<ShapeRecord>();
    private List<CollectionRecord> tables = new List<CollectionRecord>();
    private List<nf> spans = new List<nf>();
    private List<cqb> entries = new List<cqb>();
    private List<ChannelRecord> frames = new List<ChannelRecord>();
    private List<cId> items = new List<cId>();
    private List<oa> nodes = new List<oa>();
    private List<GroupBlock> labels = new List<GroupBlock>();
    private List<c9c> links = new List<c9c>();
    /// <summary>
    /// Read from the header. One specific value selects the layout that stores a duration and moves
    /// the start of the sections.
    /// </summary>
    private short version;
    /// <summary>
    /// Hold the kind and length of the section that ReadSections is currently walking. Marker and
    /// node blocks receive sectionKind in their constructors.
    /// </summary>
    private gQA sectionKind;
    private int sectionLength;
    private bool ready;

    /// <summary>
    /// Each read builds a new KPB. Because of the nested object initializers, Lnb is copied into
    /// the Le and Bc members that KPB already holds; no new Le or Bc objects are assigned.
    /// </summary>
    public KPB Bounds
    {
        get
        {
            return new KPB
            {
                Le = 
                {
                    Lnb = this.cqu.Lnb
                },
                Bc = 
                {
                    Lnb = this.cqv.Lnb
                }
            };
        }
    }

    public string Title
    {
        get
        {
            return title;
        }
        set
        {
            title = value;
        }
    }

    public string Tag
    {
        get
        {
            return tag;
        }
        set
        {
            tag = value;
        }
    }

    public string Owner
    {
        get
        {
            return owner;
        }
        set
        {
            owner = value;
        }
    }

    public string Author
    {
        get
        {
            return author;
        }
        set
        {
            author = value;
        }
    }

    public string Category
    {
        get
        {
            return category;
        }
        set
        {
            category = value;
        }
    }

    public bool IsHidden
    {
        get
        {
            return hidden;
        }
        set
        {
            hidden = value;
        }
    }

    [System.ComponentModel.Description("Version bgl originally compiled by.")]
    public string CompilerVersion
    {
        get
        {
            return compilerVersion;
        }
    }

    /// <summary>
    /// Reads and writes br on the same cqu object whose Lnb feeds Bounds. Max does the same with
    /// cqv.
    /// </summary>
    public string Min
    {
        get
        {
            return cqu.br;
        }
        set
        {
            cqu.br = value;
        }
    }

    public string Max
    {
        get
        {
            return cqv.br;
        }
        set
        {
            cqv.br = value;
        }
    }

    public double Scale
    {
        get
        {
            return cqt.br;
        }
        set
        {
            cqt.br = value;
        }
    }

    public double Weight
    {
        get
        {
            return metrics.o5;
        }
        set
        {
            metrics.o5 = value;
        }
    }

    public string Note
    {
        get
        {
            return note;
        }
        set
        {
            note = value;
        }
    }

    public int FirstByte
    {
        get
        {
            return firstByte;
        }
    }

    public int SecondByte
    {
        get
        {
            return secondByte;
        }
    }

    public int ThirdByte
    {
        get
        {
            return thirdByte;
        }
    }

    public List<Z3b> Markers
    {
        get
        {
            return markers;
        }
    }

    public List<jzb> References
    {
        get
        {
            return references;
        }
    }

    public List<MEA> Segments
    {
        get
        {
            return segments;
        }
    }

    public List<WjB> Headers
    {
        get
        {
            return headers;
        }
    }

    public List<ShapeRecord> Blocks
    {
        get
        {
            return blocks;
        }
    }

    public List<CollectionRecord> Tables
    {
        get
        {
            return tables;
        }
    }

    public List<nf> Spans
    {
        get
        {
            return spans;
        }
    }

    public List<cqb> Entries
    {
        get
        {
            return entries;
        }
    }

    public List<ChannelRecord> Frames
    {
        get
        {
            return frames;
        }
    }

    public List<cId> Items
    {
        get
        {
            return items;
        }
    }

    public List<oa> Nodes
    {
        get
        {
            return nodes;
        }
    }

    public List<GroupBlock> Labels
    {
        get
        {
            return labels;
        }
    }

    public List<c9c> Links
    {
        get
        {
            return links;
        }
    }

    /// <summary>
    /// Setting upper-cases the text and recomputes the hash. Reading decodes the stored hash when
    /// no text is cached.
    /// </summary>
    public string Key
    {
        get
        {
            return key.Identifier;
        }
        set
        {
            key.Identifier = value;
        }
    }

    /// <summary>
    /// The getter divides by a constant and rounds to a fixed number of digits. The setter
    /// multiplies by a constant and truncates to int. A value that is set therefore does not always
    /// read back unchanged.
    /// </summary>
    public double Duration
    {
        get
        {
            return Math.Round(duration / Module.aar<double>(1429695602u), Module.aat<int>(1013788048u));
        }
        set
        {
            duration = (int)(value * Module.aaq<double>(479247615u));
        }
    }

    public double Offset
    {
        get
        {
            return offset.br;
        }
        set
        {
            offset.br = value;
        }
    }

    public FlagsRecord Footer
    {
        get
        {
            return footer;
        }
    }

    public hvA Preamble
    {
        get
        {
            return preamble;
        }
    }

    public bool IsEnabled
    {
        get
        {
            return enabled;
        }
        set
        {
            enabled = value;
        }
    }

    public bool IsLocked
    {
        get
        {
            return locked;
        }
        set
        {
            locked = value;
        }
    }

    public bool IsVisible
    {
        get
        {
            return visible;
        }
        set
        {
            visible = value;
        }
    }

    public bool IsReady
    {
        get
        {
            return ready;
        }
        set
        {
            ready = value;
        }
    }

    /// <summary>
    /// Runs after the base class has parsed the same bytes. The order of the steps matters:
    /// compilerVersion and the child records created here exist before ReadSections looks at any
    /// section.
    /// </summary>
    public override void Deserialize(byte[] data)
    {
        base.Deserialize(data);
        version = BitConverter.ToInt16(data, Module.aat<int>(2391753541u));
        // Overwrites gMb with a 32-bit length field from the header.
        this.gMb = BitConverter.ToInt32(data, Module.aar<int>(2654802324u));
        firstByte = (int)data[Module.aar<int>(3286044679u)];
        thirdByte = (int)data[Module.aas<int>(2778079032u)];
        secondByte = (int)data[Module.aar<int>(2631306637u)];
        BitFlags flags = new BitFlags();
        // GetBit throws ArgumentOutOfRangeException if the bit index constant is outside its
        // bounds, and that aborts the whole parse.
        hidden = flags.GetBit(data[Module.aar<int>(4211768420u)], Module.aas<int>(2778079032u));
        // These are raw 32-bit fields stored into the cqv, cqu and cqt members. The Min, Max and
        // Scale properties expose other members of those same objects.
        cqv.epl = BitConverter.ToInt32(data, Module.aau<int>(1883576753u));
        cqu.epk = BitConverter.ToInt32(data, Module.aau<int>(625532112u));
        cqt.epf = BitConverter.ToInt32(data, Module.aas<int>(1040858385u));
        // The child gets a copy of a fixed header range. Its position is this record's cqw plus a
        // constant, so child positions are expressed relative to this record's own position.
        this.preamble = new hvA(Module.aaq<string>(4153036025u), ByteSlicer.QpA(data, Module.aaq<int>(2049086085u), Module.aas<int>(1387914613u)), this.cqw + Module.aar<int>(173683084u), this);
        this.RB.Add(this.preamble);
        this.metrics.epm = BitConverter.ToSingle(data, Module.aaq<int>(1711995084u));
        this.key.Hash = BitConverter.ToUInt32(data, Module.aau<int>(2250257829u));
        // For the offset record, the slice start and the position added to cqw come from the same
        // constant, so its position is exactly where its bytes begin inside this record.
        eaC offsetRecord = new eaC(Module.aat<string>(2720894785u), ByteSlicer.QpA(data, Module.aar<int>(172144121u), Module.aaq<int>(171992303u)), this.cqw + Module.aar<int>(172144121u), this);
        this.RB.Add(offsetRecord);
        // This default start applies to the short layout. The long layout replaces it below.
        int sectionStart = Module.aar<int>(3455226279u);
        short currentVersion = this.version;
        // Any version other than one constant gives a fixed compiler string, a constant duration
        // and the default section start. The matching version reads duration from the header and
        // sets a different section start.
        if (currentVersion != Module.aar<int>(4172598397u))
        {
            this.compilerVersion = Module.aar<string>(2767618776u);
            this.duration = Module.aas<int>(3678653688u);
        }
        else
        {
            this.compilerVersion = Module.aaq<string>(2097499095u);
            this.duration = BitConverter.ToInt32(data, Module.aau<int>(3025574279u));
            sectionStart = Module.aas<int>(267648262u);
        }
        this.offset.gX = Module.aat<double>(2479965061u);
        // If sections would start exactly at the end of the data, there is nothing to walk and
        // ReadSections is skipped.
        if (sectionStart != data.Length)
        {
            this.ReadSections(data, sectionStart);
        }
    }

    /// <summary>
    /// Each pass reads the kind as an unsigned 16-bit value and the length at a constant offset
    /// after it, then steps past that prefix. It dispatches on the kind and finally advances by
    /// sectionLength minus a constant. Slices for child records start a constant before position
    /// and span sectionLength bytes.
    /// </summary>
    private void ReadSections(byte[] data, int position)
    {
        // OG comes from the base record. The walk stops once position reaches OG minus a constant.
        while (position < this.OG - Module.aaq<int>(3128350496u))
        {
            this.sectionKind = (gQA)((ushort)BitConverter.ToInt16(data, position));
            this.sectionLength = BitConverter.ToInt32(data, position + Module.aat<int>(1013788048u));
            position += Module.aau<int>(2284513895u);
            int kind = (int)this.sectionKind;
            // Kind zero ends the whole walk with an info log. No later sections are read.
            if (kind == 0)
            {
                logger.Info(Module.aaq<string>(1457438880u));
                return;
            }
            // Several kinds in different ranges build the same marker or node records. Those cases
            // only set a flag, and the shared code after the dispatch creates the record. unknown
            // only leads to a debug log.
            bool readMarker = false;
            bool readNodes = false;
            bool unknown = false;
            // Two constants split kinds into three ranges. In the middle and upper ranges the
            // switch works on kind minus a range base, so the case labels are offsets, not raw
            // kinds.
            if (kind <= Module.aar<int>(1812098786u))
            {
                // In the low range, one kind is skipped silently, the range limit itself builds a
                // marker, and every other kind is logged as unknown.
                if (kind != Module.aat<int>(2723651395u))
                {
                    if (kind == Module.aar<int>(1812098786u))
                    {
                        readMarker = true;
                    }
                    else
                    {
                        unknown = true;
                    }
                }
            }
            else if (kind <= Module.aat<int>(1404463196u))
            {
                switch (kind - Module.aaq<int>(2875890963u))
                {
                    case 0:
                        {
                            // Header and segment sections are each kept both in RB and in their
                            // own list.
                            WjB header = new WjB(string.Empty, ByteSlicer.QpA(data, position - Module.aaq<int>(3128350496u), this.sectionLength), this.cqw + position - Module.aar<int>(3286044679u), this);
                            this.RB.Add(header);
                            this.headers.Add(header);
                            break;
                        }
                    case 1:
                        {
                            MEA segment = new MEA(string.Empty, ByteSlicer.QpA(data, position - Module.aas<int>(2927693059u), this.sectionLength), this.cqw + position - Module.aar<int>(3286044679u), this);
                            this.RB.Add(segment);
                            this.segments.Add(segment);
                            break;
                        }
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                        unknown = true;
                        break;
                    case 8:
                        // The note is decoded straight into a string. No record is added to RB for
                        // it.
                        this.note = StringDecoder.h9A(data, position, this.sectionLength - Module.aar<int>(3286044679u));
                        break;
                    case 9:
                        {
                            // The block is added to RB as a whole. Its children in MQ are cast and
                            // copied into entries, and a child of another type throws
                            // InvalidCastException.
                            ieb entryBlock = new ieb(Module.aat<string>(1342929292u), ByteSlicer.QpA(data, position - Module.aar<int>(3286044679u), this.sectionLength), this.cqw + position - Module.aaq<int>(3128350496u), this);
                            this.RB.Add(entryBlock);
                            foreach (RecordBase current in entryBlock.MQ)
                            {
                                this.entries.Add((cqb)current);
                            }
                            break;
                        }
                    case 10:
                        {
                            // An upper-range kind builds the same H1A block, so items can collect
                            // children from both kinds in file order.
                            H1A itemBlock = new H1A(Module.aar<string>(6121889u), ByteSlicer.QpA(data, position - Module.aat<int>(830664351u), this.sectionLength), this.cqw + position - Module.aaq<int>(3128350496u), this);
                            this.RB.Add(itemBlock);
                            foreach (RecordBase current in itemBlock.MQ)
                            {
                                this.items.Add((cId)current);
                            }
                            break;
                        }
                    case 11:
                        readNodes = true;
                        break;
                    case 12:
                        {
                            ChannelBlock frameBlock = new ChannelBlock(Module.aau<string>(2122417600u), ByteSlicer.QpA(data, position - Module.aau<int>(2284513895u), this.sectionLength), this.cqw + position - Module.aat<int>(830664351u), this);
                            this.RB.Add(frameBlock);
                            foreach (RecordBase current in frameBlock.MQ)
                            {
                                this.frames.Add((ChannelRecord)current);
                            }
                            break;
                        }
                    default:
                        // Offsets past this switch's own cases are rebased again against a second
                        // constant. Offset 0 is skipped silently, 2 builds a reference, and every
                        // other offset is logged as unknown.
                        switch (kind - Module.aaq<int>(1711995084u))
                        {
                            case 0:
                                break;
                            case 2:
                                {
                                    jzb reference = new jzb(string.Empty, ByteSlicer.QpA(data, position - Module.aar<int>(3286044679u), this.sectionLength), this.cqw + position - Module.aau<int>(2284513895u), this);
                                    this.RB.Add(reference);
                                    this.references.Add(reference);
                                    break;
                                }
                            default:
                                unknown = true;
                                break;
                        }
                        break;
                }
            }
            else
            {
                switch (kind - Module.aat<int>(799959905u))
                {
                    case 0:
                        // This kind aborts the whole deserialization with an exception instead of
                        // being skipped.
                        throw new Exception(Module.aaq<string>(979200268u));
                    // These kinds are skipped silently, without a log entry.
                    case 1:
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
                        // The footer receives compilerVersion, which Deserialize set before
                        // starting the walk.
                        this.footer = new FlagsRecord(string.Empty, ByteSlicer.QpA(data, position - Module.aas<int>(2927693059u), this.sectionLength), this.compilerVersion, this.cqw + position - Module.aau<int>(2284513895u), this);
                        this.RB.Add(this.footer);
                        break;
                    case 7:
                        {
                            // This kind can extend its own length. A byte near the end of the
                            // section must equal one of two constants, or an exception is thrown.
                            // The Int32 after it is added to sectionLength, which widens both the
                            // slice and the final advance of position.
                            int lengthIndex = position + this.sectionLength - Module.aat<int>(830664351u);
                            if (data[lengthIndex] != Module.aar<int>(172144121u) && data[lengthIndex] != Module.aaq<int>(2391627374u))
                            {
                                throw new Exception(Module.aas<string>(896229851u));
                            }
                            int extraLength = BitConverter.ToInt32(data, lengthIndex + Module.aaq<int>(967526621u));
                            this.sectionLength += extraLength;
                            CollectionRecord table = new CollectionRecord(Module.aas<string>(3672368691u), ByteSlicer.QpA(data, position - Module.aau<int>(2284513895u), this.sectionLength), this.cqw + position - Module.aar<int>(3286044679u), this);
                            this.RB.Add(table);
                            this.tables.Add(table);
                            break;
                        }
                    case 10:
                        {
                            c9c link = new c9c(string.Empty, ByteSlicer.QpA(data, position - Module.aau<int>(2284513895u), this.sectionLength), this.cqw + position - Module.aat<int>(830664351u), this);
                            this.RB.Add(link);
                            this.links.Add(link);
                            break;
                        }
                    case 13:
                        {
                            H1A itemBlock = new H1A(Module.aat<string>(3943302681u), ByteSlicer.QpA(data, position - Module.aaq<int>(3128350496u), this.sectionLength), this.cqw + position - Module.aas<int>(2927693059u), this);
                            this.RB.Add(itemBlock);
                            foreach (RecordBase current in itemBlock.MQ)
                            {
                                this.items.Add((cId)current);
                            }
                            break;
                        }
                    case 14:
                        readMarker = true;
                        break;
                    case 16:
                        readNodes = true;
                        break;
                    default:
                        // One kind outside this switch's cases builds a TypedRecord whose length
                        // comes from a 16-bit field at position, not from sectionLength. That one
                        // instance is added to the MQ of every hvA in RB, each of which gets b3B
                        // set, but it is never added to RB itself.
                        if (kind == Module.aaq<int>(1219986154u))
                        {
                            int recordLength = (int)BitConverter.ToInt16(data, position);
                            TypedRecord typedRecord = new TypedRecord(Module.aaq<string>(3555721635u), (RecordKind)Module.aar<int>(21746417u), ByteSlicer.QpA(data, position + Module.aat<int>(1319390022u), recordLength), this.cqw + position + Module.aau<int>(1084845736u), this);
                            foreach (RecordBase current in this.RB)
                            {
                                if (current is hvA)
                                {
                                    hvA target = (hvA)current;
                                    target.b3B = (Module.aas<int>(645260377u) != 0);
                                    target.MQ.Add(typedRecord);
                                }
                            }
                        }
                        else
                        {
                            unknown = true;
                        }
                        break;
                }
            }
            // This is the deferred creation for kinds that set a flag. The node block goes into
            // RB, and its children are cast into nodes, which throws InvalidCastException on any
            // other type.
            if (readNodes)
            {
                JPb nodeBlock = new JPb(Module.aas<string>(3294756576u), ByteSlicer.QpA(data, position - Module.aaq<int>(3128350496u), this.sectionLength), this.cqw + position - Module.aar<int>(3286044679u), this, this.sectionKind);
                this.RB.Add(nodeBlock);
                foreach (RecordBase current in nodeBlock.MQ)
                {
                    this.nodes.Add((oa)current);
                }
            }
            else if (readMarker)
            {
                // Unlike most section records, markers are added only to markers, not to RB.
                Z3b marker = new Z3b(string.Empty, ByteSlicer.QpA(data, position - Module.aat<int>(830664351u), this.sectionLength), this.cqw + position - Module.aat<int>(830664351u), this, this.sectionKind);
                this.markers.Add(marker);
            }
            else if (unknown)
            {
                logger.Debug(Module.aas<string>(3925506767u), this.sectionKind);
            }
            // Uses the possibly extended sectionLength, so extra bytes read by the collection case
            // are skipped as well.
            position += this.sectionLength - Module.aaq<int>(3128350496u);
        }
    }

    /// <summary>
    /// Data no longer than a constant is left unparsed, and every field keeps its initial value.
    /// </summary>
    public ChunkRecord(string name, byte[] data, int position, RecordBase parent)
    {
        this.kpB = parent;
        this.cqw = position;
        this.eF = (RecordKind)Module.aau<int>(3117500978u);
        this.irA = (Module.aau<int>(1527031327u) != 0);
        if (data.Length > Module.aau<int>(1527031327u))
        {
            this.Deserialize(data);
        }
    }
}
