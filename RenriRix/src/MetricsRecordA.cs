/*
 * Holds one record's layout metrics (margins, weight, scale and a run of integer counters) as
 * settable properties, with Extent derived from the four margins on each read. The constructor
 * attaches the record to its parent and position, tags it as MetricsA, and passes blocks over 511
 * bytes to the inherited ParseData, because this class defines no parser of its own. No code in
 * this class fills the fields from the block, and Kind never changes from its initializer.
 */
using System;

internal sealed class MetricsRecordA : RecordBase {
    #region Model member
    private double _weight;
    private double _offsetY;
    private double _marginLeft;
    private double _marginDepth;
    private double _marginRight;
    private double _marginBottom;
    /// <summary>
    /// The integer fields start at zero and the double fields at 0.0, and the setters accept any
    /// value without a range check.
    /// </summary>
    private int _version;
    private int _count;
    private int _index;
    private double _scale;
    private int _channel;
    private int _group;
    private int _slot;
    private int _code;
    private int _mode;
    private int _level;
    private int _phase;
    private int _stage;
    private int _tier;
    private int _rank;
    private int _step;
    private int _sequence;
    private int _bank;
    public double Weight {
        get { return this._weight; }
        set { this._weight = value; }
    }
    /// <summary>
    /// Recomputed from the current margins on every read, so it never goes stale: margins of 2, 3,
    /// 4 and 1 give 10. OffsetY is not part of the sum.
    /// </summary>
    public double Extent {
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
    public int Tier
    {
        get { return this._tier; }
        set { this._tier = value; }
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
    /// <summary>
    /// With no setter and a readonly backing field that no constructor assigns, Kind is
    /// SpanKind.Default for every instance.
    /// </summary>
    public SpanKind Kind
    {
        get { return this._kind; }
    }
    #endregion
    /// <summary>
    /// The initializer runs before the constructor body even though it is declared after the
    /// property, so Kind is set before ParseData is called.
    /// </summary>
    private readonly SpanKind _kind = SpanKind.Default;

    #region member ctor

    /// <param name="f">rootrecord</param>
    public MetricsRecordA(byte[] d, int e, RecordBase f) {
        this.Parent = f;
        this.Position = e;
        this.Type = RecordType.MetricsA;
        // Blocks of 511 bytes or fewer skip parsing, which leaves only Parent, Position and Type
        // set by this constructor.
        if (d.Length > 511) { this.ParseData(d); }
    }

    #endregion

}
