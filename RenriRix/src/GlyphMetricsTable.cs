using System;

internal class GlyphMetricsTable : RecordBase
{
    private MetricValue widthValue;

    private MetricValue heightValue;

    private MetricValue depthValue;

    private MetricValue weightValue;

    private MetricValue advanceValue;

    private MetricValue topOffsetValue;

    private MetricValue spacingValue;

    private int flags;

    private int ascent;

    private int descent;

    private int leftBearing;

    private int index;

    private int columns;

    private int rows;

    private int stride;

    private int kerning;

    private int padding;

    private int baseline;

    private int channels;

    private int version;

    public double Width
	{
		get
		{
			return widthValue.cX;
		}
		set
		{
			widthValue.cX = value;
		}
	}
	public double Height
	{
		get
		{
			return heightValue.cX;
		}
		set
		{
			heightValue.cX = value;
		}
	}
	public double Depth
	{
		get
		{
			return depthValue.cX;
		}
		set
		{
			depthValue.cX = value;
		}
	}
	public double Weight
	{
		get
		{
			return weightValue.cX;
		}
		set
		{
			weightValue.cX = value;
		}
	}
	public int Flags
	{
		get
		{
			return flags;
		}
		set
		{
			flags = value;
		}
	}
	public double Advance
	{
		get
		{
			return advanceValue.cX;
		}
		set
		{
			advanceValue.cX = value;
		}
	}
	public int Ascent
	{
		get
		{
			return ascent;
		}
		set
		{
			ascent = value;
		}
	}
	public int Descent
	{
		get
		{
			return descent;
		}
		set
		{
			descent = value;
		}
	}
	public int LeftBearing
	{
		get
		{
			return leftBearing;
		}
		set
		{
			leftBearing = value;
		}
	}
	public double TopOffset
	{
		get
		{
			return topOffsetValue.cX;
		}
		set
		{
			topOffsetValue.cX = value;
		}
	}
	public int Index
	{
		get
		{
			return index;
		}
		set
		{
			index = value;
		}
	}
	public int Columns
	{
		get
		{
			return columns;
		}
		set
		{
			columns = value;
		}
	}
	public int Rows
	{
		get
		{
			return rows;
		}
		set
		{
			rows = value;
		}
	}
	public int Stride
	{
		get
		{
			return stride;
		}
		set
		{
			stride = value;
		}
	}
	public double Spacing
	{
		get
		{
			return spacingValue.cX;
		}
		set
		{
			spacingValue.cX = value;
		}
	}
	public int Kerning
	{
		get
		{
			return kerning;
		}
		set
		{
			kerning = value;
		}
	}
	public int Padding
	{
		get
		{
			return padding;
		}
		set
		{
			padding = value;
		}
	}
	public int Baseline
	{
		get
		{
			return baseline;
		}
		set
		{
			baseline = value;
		}
	}
	public int Channels
	{
		get
		{
			return channels;
		}
		set
		{
			channels = value;
		}
	}
	public int Version
	{
		get
		{
			return version;
		}
		set
		{
			version = value;
		}
	}
	public double Scale
	{
		get
		{
			return scale;
		}
		set
		{
			scale = value;
		}
	}
	/// <summary>
	/// Default of int.MaxValue stays in place when the buffer is too short to parse.
	/// </summary>
	private double scale = 2147483647.0;

	/// <summary>
	/// Sums the raw values before the int cast, so large raw values could wrap on the cast.
	/// </summary>
	public int TotalExtent => (int)(advanceValue.Uob + topOffsetValue.Uob + spacingValue.Uob);

	public GlyphMetricsTable(byte[] data, int recordOffset, RecordBase parentRecord)
	{
		parent = parentRecord;
		offsetValue = recordOffset;
		recordType = ElementKind.VQB;
		// Buffers of 16 bytes or fewer skip parsing. Parse reads a UInt16 at offset 46, so it
		// needs 48 bytes; any length from 17 to 47 throws.
		if (data.Length > 16)
		{
			Parse(data);
		}
	}

	public override void Parse(byte[] data)
	{
		base.Parse(data);
		// The scale is a 4-byte float at offsets 2 to 5, so the 16-bit fields start at 6. Bytes 18
		// and 19 are never read.
		Scale = BitConverter.ToSingle(data, 2);
		widthValue.Uob = BitConverter.ToUInt16(data, 6);
		heightValue.Uob = BitConverter.ToUInt16(data, 8);
		depthValue.Uob = BitConverter.ToUInt16(data, 10);
		weightValue.Uob = BitConverter.ToUInt16(data, 12);
		Flags = BitConverter.ToUInt16(data, 14);
		advanceValue.Uob = BitConverter.ToUInt16(data, 16);
		Ascent = BitConverter.ToUInt16(data, 20);
		Descent = BitConverter.ToUInt16(data, 22);
		LeftBearing = BitConverter.ToUInt16(data, 24);
		topOffsetValue.Uob = BitConverter.ToUInt16(data, 26);
		Index = BitConverter.ToUInt16(data, 28);
		Columns = BitConverter.ToUInt16(data, 30);
		Rows = BitConverter.ToUInt16(data, 32);
		Stride = BitConverter.ToUInt16(data, 34);
		spacingValue.Uob = BitConverter.ToUInt16(data, 36);
		Kerning = BitConverter.ToUInt16(data, 38);
		Padding = BitConverter.ToUInt16(data, 40);
		Baseline = BitConverter.ToUInt16(data, 42);
		Channels = BitConverter.ToUInt16(data, 44);
		Version = BitConverter.ToUInt16(data, 46);
	}
}
