/// <summary>
/// Splits a channel payload into fixed-size child channel records, each tagged with its absolute
/// offset and its running position.
/// </summary>
internal class ChannelBlock : RecordBase {
    public ChannelBlock(string name, byte[] data, int offset, RecordBase parent) {
        this.Parent = parent;
        this.Offset = offset;
        this.RecordType = RecordKind.Channel;
        if (data.Length > 1)
        {
            this.ParsePayload(data);
        }
    }

    public override void ParsePayload(byte[] b) {
        base.ParsePayload(b);
        int num = 0;
        int num2 = System.BitConverter.ToInt16(b, 0);
        int sourceIndex = 112;
        int num3 = 0;
        // Bytes 0–1 hold the count. Records start at byte 112 and are 112 bytes each, and the loop
        // stops early rather than slice past the end.
        while (num3 < num2 && sourceIndex + 112 <= b.Length)
        {
            ChannelRecord item = new ChannelRecord(string.Empty, num, ByteSlicer.Slice(b, sourceIndex, 112), this.Offset + sourceIndex, this);
            this.Children.Add(item);
            num3 += 1;
            num += 1;
            sourceIndex += 112;
        }
    }
}
