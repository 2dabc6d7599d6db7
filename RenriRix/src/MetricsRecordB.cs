/*
 * Decodes one fixed-layout metrics block into margins, weights, a span kind and a run of 16-bit
 * counters. The constructor records the parent and position, tags the record as MetricsB and, for
 * blocks long enough, calls the ParseData override. That override first runs the base parser and
 * then reads each field from its own fixed offset. Span is derived from the four margins on each
 * read rather than stored.
 */
using System;

internal sealed class MetricsRecordB : RecordBase {
    #region Model member
    private double _weight;
    private double _offsetY;
    private double _marginLeft;
    private double _marginDepth;
    private double _marginRight;
    private double _marginBottom;
    private int _version;
    private int _count;
    private int _index;
    private int _tier0;
    private int _tier1;
    private int _tier2;
    private int _tier3;
    private double _scale;
    private int _channel;
    private int _group;
    private int _slot;
    private int _code;
    private int _mode;
    private int _level;
    private int _phase;
    private int _stage;
    private int _tierValue;
    private int _rank;
    private int _step;
    private int _sequence;
    private int _bank;
    public double Weight {
        get { return this._weight; }
        set { this._weight = value; }
    }
    /// <summary>
    /// Each margin comes from an unsigned 16-bit word, so Span lies between 0 and 262140; margins
    /// of 10, 20, 5 and 0 give 35.
    /// </summary>
    public double Span {
        get { return this.MarginLeft + this.MarginRight + this.MarginDepth + this.MarginBottom; }
    }
    public double OffsetY {
        get { return this._offsetY; }
        set { this._offsetY = value; }
    }
    public double MarginLeft {
        get { return this._marginLeft; }
        set { this._marginLeft = value; }
    }
    public double MarginDepth {
        get { return this._marginDepth; }
        set { this._marginDepth = value; }
    }
    public double MarginRight {
        get { return this._marginRight; }
        set { this._marginRight = value; }
    }
    public double MarginBottom {
        get { return this._marginBottom; }
        set { this._marginBottom = value; }
    }
    public int Version
    {
        get { return this._version; }
        set { this._version = value; }
    }
    public int Count
    {
        get { return this._count; }
        set { this._count = value; }
    }
    public int Index
    {
        get { return this._index; }
        set { this._index = value; }
    }
    public int Tier0
    {
        get { return this._tier0; }
        set { this._tier0 = value; }
    }
    public int Tier1
    {
        get { return this._tier1; }
        set { this._tier1 = value; }
    }
    public int Tier2
    {
        get { return this._tier2; }
        set { this._tier2 = value; }
    }
    public int Tier3
    {
        get { return this._tier3; }
        set { this._tier3 = value; }
    }
    public double Scale
    {
        get { return this._scale; }
        set { this._scale = value; }
    }
    public int Channel
    {
        get { return this._channel; }
        set { this._channel = value; }
    }
    public int Group
    {
        get { return this._group; }
        set { this._group = value; }
    }
    public int Slot
    {
        get { return this._slot; }
        set { this._slot = value; }
    }
    public int Code
    {
        get { return this._code; }
        set { this._code = value; }
    }
    public int Mode
    {
        get { return this._mode; }
        set { this._mode = value; }
    }
    public int Level
    {
        get { return this._level; }
        set { this._level = value; }
    }
    public int Phase
    {
        get { return this._phase; }
        set { this._phase = value; }
    }
    public int Stage
    {
        get { return this._stage; }
        set { this._stage = value; }
    }
    public int TierValue
    {
        get { return this._tierValue; }
        set { this._tierValue = value; }
    }
    public int Rank
    {
        get { return this._rank; }
        set { this._rank = value; }
    }
    public int Step
    {
        get { return this._step; }
        set { this._step = value; }
    }
    public int Sequence
    {
        get { return this._sequence; }
        set { this._sequence = value; }
    }
    public int Bank
    {
        get { return this._bank; }
        set { this._bank = value; }
    }
    public SpanKind Kind
    {
        get { return this._kind; }
        // The private setter lets ParseData overwrite the default, while outside code can read
        // Kind but not change it.
        private set { this._kind = value; }
    }
    #endregion
    /// <summary>
    /// Stays SpanKind.Unknown when the block is too short to parse.
    /// </summary>
    private SpanKind _kind = SpanKind.Unknown;

    #region member ctor

    /// <param name="f">rootrecord</param>
    public MetricsRecordB(byte[] d, int e, RecordBase f) {
        this.Parent = f; this.Position = e; this.Type = RecordType.MetricsB;
        // The guard admits only blocks over 161 bytes, since ParseData reads up to index 161; a
        // shorter block leaves the fields at their defaults.
        if (d.Length > 161) this.ParseData(d);
    }

    #endregion

    public override void ParseData(byte[] d) {
        // The inherited parsing runs before any field of this class is set.
        base.ParseData(d);
        // Each offset is written as a one-based position minus one, which gives a zero-based
        // index. Here bytes 32 to 35 are read as a single-precision float and widened to double.
        this.Scale = BitConverter.ToSingle(d, 33 - 1);
        // The word at bytes 36 and 37 is cast straight to SpanKind. The cast does not check that
        // the value names a defined member, so unknown codes pass through as plain numbers.
        this.Kind = (SpanKind)BitConverter.ToUInt16(d, 37 - 1);
        // Each remaining read takes two bytes in the machine's byte order and widens them to int
        // or double, so values range from 0 to 65535. On a little-endian machine, 0x10 at byte 76
        // and 0x01 at byte 77 give a Weight of 272. No two reads share a byte, so their order does
        // not matter.
        this.Weight = BitConverter.ToUInt16(d, 77 - 1);
        this.OffsetY = BitConverter.ToUInt16(d, 125 - 1);
        this.Channel = BitConverter.ToUInt16(d, 105 - 1);
        this.MarginLeft = BitConverter.ToUInt16(d, 133 - 1);
        this.Mode = BitConverter.ToUInt16(d, 101 - 1);
        this.Level = BitConverter.ToUInt16(d, 113 - 1);
        this.Code = BitConverter.ToUInt16(d, 103 - 1);
        this.MarginRight = BitConverter.ToUInt16(d, 87 - 1);
        this.Phase = BitConverter.ToUInt16(d, 115 - 1);
        this.Stage = BitConverter.ToUInt16(d, 111 - 1);
        this.TierValue = BitConverter.ToUInt16(d, 127 - 1);
        this.Slot = BitConverter.ToUInt16(d, 107 - 1);
        this.MarginDepth = BitConverter.ToUInt16(d, 143 - 1);
        this.Rank = BitConverter.ToUInt16(d, 117 - 1);
        this.Step = BitConverter.ToUInt16(d, 159 - 1);
        this.Group = BitConverter.ToUInt16(d, 109 - 1);
        // This is the furthest read into the block, so any field placed past it needs the
        // constructor's length test raised to match.
        this.Sequence = BitConverter.ToUInt16(d, 161 - 1);
        this.Bank = BitConverter.ToUInt16(d, 151 - 1);
        this.MarginBottom = BitConverter.ToUInt16(d, 123 - 1);
        this.Version = BitConverter.ToUInt16(d, 57 - 1);
        this.Count = BitConverter.ToUInt16(d, 65 - 1);
        this.Index = BitConverter.ToUInt16(d, 59 - 1);
        this.Tier0 = BitConverter.ToUInt16(d, 61 - 1);
        this.Tier1 = BitConverter.ToUInt16(d, 39 - 1);
        this.Tier2 = BitConverter.ToUInt16(d, 41 - 1);
    }
}
