/*
 * Parses a point record that carries a label and coordinates, and wraps a single child record.
 * Deserialize reads 16-bit header fields at fixed offsets, decodes the label text, and scales x, y
 * and QB from signed 16-bit values. The format argument picks one of two header lengths; the
 * longer variant also reads ratio and kind. recordType then selects the child's RecordKind, and
 * the bytes after the header become that child's payload.
 */
using System;

internal class PointRecord : RecordBase
{
    private double x;
    private double y;
    private string text;
    private h6B kind;
    private int recordType;
    private int length;
    /// <summary>
    /// Starts from a constant. It changes only when Deserialize is called with the format that
    /// carries a ratio.
    /// </summary>
    private double ratio = Module.aaq<double>(1605273268u);

    public double X
    {
        get
        {
            return x;
        }
        set
        {
            x = value;
        }
    }

    public double Y
    {
        get
        {
            return y;
        }
        set
        {
            y = value;
        }
    }

    /// <summary>
    /// Z has no field of its own; it reads and writes QB from the base record.
    /// </summary>
    public double Z
    {
        get
        {
            return QB;
        }
        set
        {
            QB = value;
        }
    }

    public string Text
    {
        get
        {
            return text;
        }
        set
        {
            text = value;
        }
    }

    public h6B Kind
    {
        get
        {
            return kind;
        }
        set
        {
            kind = value;
        }
    }

    public double Ratio
    {
        get
        {
            return ratio;
        }
        set
        {
            ratio = value;
        }
    }

    /// <summary>
    /// Sets parent, position and kind before parsing, since the child's position is derived from
    /// cqw. Data no longer than a constant is left unparsed.
    /// </summary>
    public PointRecord(string name, byte[] data, int position, RecordBase parent)
    {
        this.kpB = parent;
        this.cqw = position;
        this.eF = (RecordKind)Module.aat<int>(1604126553u);
        if (data.Length > Module.aas<int>(1653622683u))
        {
            this.Deserialize(data);
        }
    }

    public override void Deserialize(byte[] data, int format)
    {
        base.Deserialize(data);
        recordType = BitConverter.ToInt16(data, Module.aat<int>(2391753541u));
        length = BitConverter.ToInt16(data, Module.aar<int>(2654802324u));
        int textStart = (int)BitConverter.ToInt16(data, Module.aau<int>(1084845736u));
        // The text runs from textStart up to the record length read at the header, so textLength
        // is the length minus that start.
        int textLength = this.length - textStart;
        this.text = StringDecoder.h9A(data, textStart, textLength);
        // Coordinates are signed 16-bit values divided by a constant. QB uses a different divisor.
        this.x = (double)BitConverter.ToInt16(data, Module.aaq<int>(3128350496u)) / Module.aar<double>(2694783728u);
        this.y = (double)BitConverter.ToInt16(data, Module.aat<int>(552628477u)) / Module.aar<double>(2694783728u);
        this.QB = (double)BitConverter.ToInt16(data, Module.aar<int>(4211768420u)) / (double)Module.aaq<double>(2195954665u);
        int headerLength = Module.aas<int>(3296925178u);
        // One format value reads an unsigned ratio and a kind code and selects a different header
        // length.
        if (format == Module.aas<int>(2334652850u))
        {
            this.ratio = (double)BitConverter.ToUInt16(data, Module.aat<int>(2347647781u)) / (double)Module.aaq<double>(479247615u);
            this.kind = (h6B)BitConverter.ToInt16(data, Module.aau<int>(2510321591u));
            headerLength = Module.aas<int>(3657777301u);
        }
        // From here on, length counts only the bytes after the header, which form the child's
        // payload.
        this.length -= headerLength;
        bool known = true;
        RecordKind childKind = default(RecordKind);
        // recordType is split into two ranges, each rebased against its own constant. Offset 1 and
        // any unlisted value are unknown. Two different recordType values map to the same child
        // kind.
        if (this.recordType <= Module.aas<int>(138984225u))
        {
            switch (this.recordType - Module.aas<int>(2790649026u))
            {
                case 0:
                    childKind = (RecordKind)Module.aaq<int>(1729495326u);
                    break;
                case 1:
                    known = false;
                    break;
                case 2:
                    childKind = (RecordKind)Module.aar<int>(1812098786u);
                    break;
                default:
                    if (this.recordType == Module.aas<int>(138984225u))
                    {
                        childKind = (RecordKind)Module.aas<int>(2808634919u);
                    }
                    else
                    {
                        known = false;
                    }
                    break;
            }
        }
        else
        {
            switch (this.recordType - Module.aaq<int>(3669130228u))
            {
                case 0:
                    childKind = (RecordKind)Module.aar<int>(21746417u);
                    break;
                case 1:
                    known = false;
                    break;
                case 2:
                    childKind = (RecordKind)Module.aau<int>(1084845736u);
                    break;
                default:
                    if (this.recordType == Module.aar<int>(2607810950u))
                    {
                        childKind = (RecordKind)Module.aas<int>(2808634919u);
                    }
                    else
                    {
                        known = false;
                    }
                    break;
            }
        }
        if (!known)
        {
            // An unknown type throws before any child is created, so RB is left untouched.
            throw new Exception(Module.aau<string>(3661503152u));
        }
        // The factory builds the child from ByteSlicer.czm. The child is then deserialized
        // separately from the payload slice, and gMb is set afterwards, so the payload length
        // replaces whatever Deserialize stored there.
        RecordBase child = RecordFactory.fUA(childKind, string.Empty, ByteSlicer.czm, this.cqw + headerLength, this);
        child.Deserialize(ByteSlicer.QpA(data, headerLength, this.length));
        child.gMb = this.length;
        this.RB.Add(child);
    }
}
