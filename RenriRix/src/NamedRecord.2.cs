/*
 * A record whose DisplayName and Description live in the cX fields of horizontalValue and
 * verticalValue. Parse stores two int32s from the buffer in their Zj fields. The constructor
 * parses only when the buffer is longer than a minimum size.
 */
using System;

internal class NamedRecord : RecordBase
{
    public string DisplayName
    {
        get { return horizontalValue.cX; }
        set { horizontalValue.cX = value; }
    }

    public string Description
    {
        get { return verticalValue.cX; }
        set { verticalValue.cX = value; }
    }

    public NamedRecord(byte[] annotation_bytes, int message_stream_offset, RecordBase tfile)
    {
        parent = tfile;
        offsetValue = message_stream_offset;
        recordType = (ElementKind) Module.ta<int>(73630199u);
        if (annotation_bytes.Length <= Module.sy<int>(801078795u))
            return;
        Parse(annotation_bytes);
    }

    public override void Parse(byte[] b)
    {
        base.Parse(b);
        verticalValue.Zj = BitConverter.ToInt32(b, Module.ta<int>(494978654u));
        horizontalValue.Zj = BitConverter.ToInt32(b, Module.sy<int>(505532588u));
    }
}
