/*
 * Defines three scenery block types that hold sizes and integer attributes for a scenery object.
 * Each constructor records the parent, the object number and a type code, and calls Load only when
 * the buffer is longer than 64 bytes. SceneryRecordA and SceneryRecordC override Load: each runs
 * the base load, then reads one float and many unsigned 16-bit values at fixed offsets, using
 * BitConverter's machine byte order. SceneryRecordB has no Load of its own. Each type exposes
 * TotalExtent, a sum of some of its distance fields that is computed on every read.
 */
using System;

internal sealed class SceneryRecordA : SceneryBlock {
    #region Fields

    /// <summary>
    /// Apart from radius, these doubles are filled from unsigned 16-bit reads, so after Load they
    /// hold whole numbers from 0 to 65535.
    /// </summary>
    private double width;
    private double height;
    private double depth;
    private double offset;
    private double rotation;
    private double left;
    private double right;
    private double radius;

    /// <summary>
    /// Each integer field is also filled from an unsigned 16-bit read, so a loaded value is never
    /// negative.
    /// </summary>
    private int id;
    private int group;
    private int kind;
    private int level;
    private int variant;
    private int frame;
    private int priority;
    private int flags;
    private int layer;
    private int slot;
    private int index;
    private int count;
    private int tag;
    #endregion
    #region Properties

    public double Width {
        get { return width; }
        set { width = value; }
    }

    /// <summary>
    /// This is Left + Right + Offset, recomputed each call. For example, 10 + 20 + 5 gives 35.
    /// </summary>
    public double TotalExtent
    {
        get { return Left + Right + Offset; }
    }

    public double Height
    {
        get { return height; }
        set { height = value; }
    }

    public double Depth
    {
        get { return depth; }
        set { depth = value; }
    }

    public double Offset
    {
        get { return offset; }
        set { offset = value; }
    }

    public double Rotation
    {
        get { return rotation; }
        set { rotation = value; }
    }

    public double Left
    {
        get { return left; }
        set { left = value; }
    }

    public double Right
    {
        get { return right; }
        set { right = value; }
    }

    public int Id {
        get { return id; }
        set { id = value; }
    }

    public int Group {
        get { return group; }
        set { group = value; }
    }

    public int Kind {
        get { return kind; }
        set { kind = value; }
    }

    public int Level {
        get { return level; }
        set { level = value; }
    }

    public int Variant {
        get { return variant; }
        set { variant = value; }
    }

    public int Frame {
        get { return frame; }
        set { frame = value; }
    }

    public int Priority {
        get { return priority; }
        set { priority = value; }
    }

    public int Flags {
        get { return flags; }
        set { flags = value; }
    }

    public int Layer {
        get { return layer; }
        set { layer = value; }
    }

    public int Slot {
        get { return slot; }
        set { slot = value; }
    }

    public int Index {
        get { return index; }
        set { index = value; }
    }

    public int Count {
        get { return count; }
        set { count = value; }
    }

    public int Tag {
        get { return tag; }
        set { tag = value; }
    }

    public double Radius {
        get { return radius; }
        set { radius = value; }
    }
    #endregion
    /// <summary>
    /// The type code is fixed here, before Load runs.
    /// </summary>
    public SceneryRecordA(byte[] b, int n, SceneryBlock p) {
        thisParent = p;
        objNumber = n;
        objType = SceneryObjectType.ObjFUELLIGHT;
        // Buffers of 64 bytes or fewer leave every field at 0.
        if (b.Length > 64) {
            Load(b);
        }
    }
    public override void Load(byte[] b) {
        // The base load runs first; the reads below then fill only this type's fields.
        base.Load(b);

        // Four bytes at offset 4 are read as a float and widened to double.
        Radius = BitConverter.ToSingle(b, 4);

        // Each read below takes two bytes at the given offset. The assignments are not in offset
        // order, and bytes between the listed offsets are not read here.
        Width = BitConverter.ToUInt16(b, 10);
        Height = BitConverter.ToUInt16(b, 12);
        Depth = BitConverter.ToUInt16(b, 16);
        Rotation = BitConverter.ToUInt16(b, 20);
        Id = BitConverter.ToUInt16(b, 24);
        Left = BitConverter.ToUInt16(b, 30);
        // Group comes from bytes 2–3, which lie just before the Radius float.
        Group = BitConverter.ToUInt16(b, 2);
        Kind = BitConverter.ToUInt16(b, 22);
        // The reads jump from offset 30 to 70. The last read, at 114, needs a buffer of at least
        // 116 bytes.
        Level = BitConverter.ToUInt16(b, 70);
        Right = BitConverter.ToUInt16(b, 74);
        Variant = BitConverter.ToUInt16(b, 78);
        Frame = BitConverter.ToUInt16(b, 82);
        Priority = BitConverter.ToUInt16(b, 86);
        Flags = BitConverter.ToUInt16(b, 90);
        Offset = BitConverter.ToUInt16(b, 98);
        Layer = BitConverter.ToUInt16(b, 100);
        Slot = BitConverter.ToUInt16(b, 102);
        Index = BitConverter.ToUInt16(b, 106);
        Count = BitConverter.ToUInt16(b, 110);
        Tag = BitConverter.ToUInt16(b, 114);
    }
}

/// <summary>
/// Has the same kind of distance and attribute fields as SceneryRecordA, plus Top, Column, Row,
/// Section and a fixed Shape.
/// </summary>
internal sealed class SceneryRecordB : SceneryBlock {
    #region Fields

    private double width;
    private double height;
    private double left;
    private double offset;
    private double right;
    private double top;
    private int column;
    private int row;
    private int section;
    private double radius;
    private int id;
    private int index;
    private int mode;
    private int level;
    private int group;
    private int kind;
    private int variant;
    private int frame;
    private int priority;
    private int flags;
    private int layer;
    private int count;
    private int tag;
    /// <summary>
    /// Because this field is readonly and Shape has only a getter, every instance reports
    /// MaterialRef.L1.
    /// </summary>
    private readonly MaterialRef shape = MaterialRef.L1;
    #endregion

    #region Properties

    public double Width {
        get { return width; }
        set { width = value; }
    }

    /// <summary>
    /// Adds Top to the sum used by SceneryRecordA. For example, Left 10, Right 20, Offset 5 and Top
    /// 3 give 38.
    /// </summary>
    public double TotalExtent {
        get { return Left + Right + Offset + Top; }
    }

    public double Height {
        get { return height; }
        set { height = value; }
    }

    public double Left {
        get { return left; }
        set { left = value; }
    }

    public double Offset {
        get { return offset; }
        set { offset = value; }
    }

    public double Right {
        get { return right; }
        set { right = value; }
    }

    public double Top {
        get { return top; }
        set { top = value; }
    }

    public int Column {
        get { return column; }
        set { column = value; }
    }

    public int Row {
        get { return row; }
        set { row = value; }
    }

    public int Section {
        get { return section; }
        set { section = value; }
    }

    public double Radius {
        get { return radius; }
        set { radius = value; }
    }

    public int Id {
        get { return id; }
        set { id = value; }
    }

    public int Index {
        get { return index; }
        set { index = value; }
    }

    public int Mode {
        get { return mode; }
        set { mode = value; }
    }

    public int Level {
        get { return level; }
        set { level = value; }
    }

    public int Group {
        get { return group; }
        set { group = value; }
    }

    public int Kind {
        get { return kind; }
        set { kind = value; }
    }

    public int Variant {
        get { return variant; }
        set { variant = value; }
    }

    public int Frame {
        get { return frame; }
        set { frame = value; }
    }

    public int Priority {
        get { return priority; }
        set { priority = value; }
    }

    public int Flags {
        get { return flags; }
        set { flags = value; }
    }

    public int Layer {
        get { return layer; }
        set { layer = value; }
    }

    public int Count {
        get { return count; }
        set { count = value; }
    }

    public int Tag {
        get { return tag; }
        set { tag = value; }
    }

    public MaterialRef Shape {
        get { return shape; }
    }
    #endregion

    /// <summary>
    /// Since this class declares no Load, the call goes to the inherited SceneryBlock.Load, so
    /// these fields stay 0 unless set through their setters.
    /// </summary>
    public SceneryRecordB(byte[] b, int n, SceneryBlock p) {
        thisParent = p;
        objNumber = n;
        objType = SceneryObjectType.ObjObsoleteFuelTank;
        if (b.Length > 64) {
            Load(b);
        }
    }
}

/// <summary>
/// Like SceneryRecordB, but with more attributes and a Load that fills them, including Shape.
/// </summary>
internal sealed class SceneryRecordC : SceneryBlock {
    #region Fields

    private double width;
    private double height;
    private double left;
    private double offset;
    private double right;
    private double top;

    private int column;
    private int row;
    private int section;
    private int step;
    private int phase;
    private int span;
    private int cap;
    private double radius;
    private int id;
    private int index;
    private int mark;
    private int level;
    private int group;
    private int weight;
    private int style;
    private int frame;
    private int priority;
    private int bias;
    private int cue;
    private int count;
    private int tag;

    /// <summary>
    /// The private setter means only this class changes Shape. It is L1 until Load replaces it.
    /// </summary>
    public MaterialRef Shape { get; private set; } = MaterialRef.L1;
    #endregion

    #region Properties
    public double Width {
        get { return width; }
        set { width = value; }
    }

    /// <summary>
    /// The same four-term sum as in SceneryRecordB: Left + Right + Offset + Top.
    /// </summary>
    public double TotalExtent {
        get { return Left + Right + Offset + Top; }
    }

    public double Height {
        get { return height; }
        set { height = value; }
    }

    public double Left {
        get { return left; }
        set { left = value; }
    }

    public double Offset {
        get { return offset; }
        set { offset = value; }
    }

    public double Right {
        get { return right; }
        set { right = value; }
    }

    public double Top {
        get { return top; }
        set { top = value; }
    }

    public int Column {
        get { return column; }
        set { column = value; }
    }
    public int Row {
        get { return row; }
        set { row = value; }
    }
    public int Section {
        get { return section; }
        set { section = value; }
    }
    public int Step {
        get { return step; }
        set { step = value; }
    }
    public int Phase {
        get { return phase; }
        set { phase = value; }
    }
    public int Span {
        get { return span; }
        set { span = value; }
    }
    public int Cap {
        get { return cap; }
        set { cap = value; }
    }
    public double Radius {
        get { return radius; }
        set { radius = value; }
    }
    public int Id {
        get { return id; }
        set { id = value; }
    }
    public int Index {
        get { return index; }
        set { index = value; }
    }
    public int Mark {
        get { return mark; }
        set { mark = value; }
    }
    public int Level {
        get { return level; }
        set { level = value; }
    }
    public int Group {
        get { return group; }
        set { group = value; }
    }
    public int Weight {
        get { return weight; }
        set { weight = value; }
    }
    public int Style {
        get { return style; }
        set { style = value; }
    }
    public int Frame {
        get { return frame; }
        set { frame = value; }
    }
    public int Priority {
        get { return priority; }
        set { priority = value; }
    }
    public int Bias {
        get { return bias; }
        set { bias = value; }
    }
    public int Cue {
        get { return cue; }
        set { cue = value; }
    }
    public int Count {
        get { return count; }
        set { count = value; }
    }
    public int Tag {
        get { return tag; }
        set { tag = value; }
    }

    #endregion
    /// <summary>
    /// Uses the same 64-byte threshold as the other two types, although Load reads further into the
    /// buffer.
    /// </summary>
    public SceneryRecordC(byte[] b, int n, SceneryBlock p) {
        thisParent = p;
        objNumber = n;
        objType = SceneryObjectType.ObjFUELTANK;
        if (b.Length > 64) {
            Load(b);
        }
    }
    public override void Load(byte[] b) {
        base.Load(b);

        // The float at offset 10 fills bytes 10–13, so the next read starts at 14.
        Radius = BitConverter.ToSingle(b, 10);
        // A C# enum cast does not check its value, so a number that matches no named MaterialRef
        // member is still stored.
        Shape = (MaterialRef)BitConverter.ToUInt16(b, 14);
        // The remaining reads take two bytes each at offsets from 16 upward, skipping some
        // offsets.
        Width = BitConverter.ToUInt16(b, 16);
        Height = BitConverter.ToUInt16(b, 20);
        Id = BitConverter.ToUInt16(b, 22);
        Left = BitConverter.ToUInt16(b, 26);
        Group = BitConverter.ToUInt16(b, 30);
        Weight = BitConverter.ToUInt16(b, 32);
        Level = BitConverter.ToUInt16(b, 36);
        Right = BitConverter.ToUInt16(b, 44);
        Style = BitConverter.ToUInt16(b, 48);
        Frame = BitConverter.ToUInt16(b, 52);
        Priority = BitConverter.ToUInt16(b, 56);
        Mark = BitConverter.ToUInt16(b, 58);
        Offset = BitConverter.ToUInt16(b, 60);
        Bias = BitConverter.ToUInt16(b, 62);
        Cue = BitConverter.ToUInt16(b, 64);
        Index = BitConverter.ToUInt16(b, 68);
        Count = BitConverter.ToUInt16(b, 70);
        Tag = BitConverter.ToUInt16(b, 72);
        // Top, Column, Row, Section and Step are read from consecutive 2-byte slots at offsets 78
        // to 86.
        Top = BitConverter.ToUInt16(b, 78);
        Column = BitConverter.ToUInt16(b, 80);
        Row = BitConverter.ToUInt16(b, 82);
        Section = BitConverter.ToUInt16(b, 84);
        Step = BitConverter.ToUInt16(b, 86);

        Phase = BitConverter.ToUInt16(b, 90);
        // Span at offset 94 is the last read, so Load needs a buffer of at least 96 bytes.
        Span = BitConverter.ToUInt16(b, 94);
    }
}
