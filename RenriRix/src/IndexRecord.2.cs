using System;

internal class IndexRecord : RecordBase
{
    private readonly HorizontalValue secondHorizontal = new HorizontalValue();
    private readonly VerticalValue firstVertical = new VerticalValue();
    private readonly HorizontalValue firstHorizontal = new HorizontalValue();
    private readonly VerticalValue secondVertical = new VerticalValue();
    private short shortValue;
    private int packedFlags;
    private sbyte signedValue;
    private int packedSpan;
    private int packedCount;
    private int packedRange;
    private int packedType;
    private int packedMode;

	public IndexRecord(byte[] data, int recordOffset, RecordBase parentRecord)
    {
        parent = parentRecord;
        offsetValue = recordOffset;
        recordType = ElementKind.TeA;
        hasFlag = true;
        // Only more than 8 bytes is checked, but Parse reads data[27], so it needs at least 28
        // bytes.
        if (data.Length > 8)
        {
            Parse(data);
        }
    }

	public override void Parse(byte[] data)
	{
		base.Parse(data);
		firstVertical.Zj = BitConverter.ToInt32(data, 2);
		firstHorizontal.Zj = BitConverter.ToInt32(data, 6);
		secondVertical.Zj = BitConverter.ToInt32(data, 10);
		secondHorizontal.Zj = BitConverter.ToInt32(data, 14);
		shortValue = BitConverter.ToInt16(data, 18);
		packedFlags = ByteDecoder.odb(data[20], 2, 128);
		signedValue = (sbyte)data[21];
		packedMode = ByteDecoder.odb(data[23], 3, 3);
		// Each helper array is 3 bytes long with the third byte left at zero; only two source
		// bytes are copied in.
		byte[] firstBytes = new byte[3];
		firstBytes[0] = data[22];
		firstBytes[1] = data[24];
		byte[] bytes = firstBytes;
		packedSpan = ByteDecoder.odb(bytes, 6, 2);
		byte[] secondBytes = new byte[3];
		secondBytes[0] = data[25];
		secondBytes[1] = data[26];
		bytes = secondBytes;
		packedRange = ByteDecoder.odb(bytes, 11, 5);
		packedCount = ByteDecoder.odb(data[27], 1, 15);
		// Byte 26 feeds both packedRange and packedType, decoded with different arguments.
		packedType = ByteDecoder.odb(data[26], 3, 15);
	}
}
