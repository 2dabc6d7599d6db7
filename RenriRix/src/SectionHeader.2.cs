using System;

internal class SectionHeader : RecordBase
{
    private readonly FlagsField nameField = new FlagsField(true);
    private HeaderInfo2 commentField;
	public new double Ratio
	{
		get
		{
			return ratioValue;
		}
		set
		{
			ratioValue = value;
		}
	}
	public RecordKind Kind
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

	public string Title
	{
		get
		{
			return horizontalValue.cX;
		}
		set
		{
			horizontalValue.cX = value;
		}
	}
	public string Label
	{
		get
		{
			return verticalValue.cX;
		}
		set
		{
			verticalValue.cX = value;
		}
	}

	public double Offset2
	{
		get
		{
			return zCoordinate.cX;
		}
		set
		{
			zCoordinate.cX = value;
		}
	}
 
	public string Name
	{
		get
		{
			return nameField.siA;
		}
		set
		{
			nameField.siA = value;
		}
	}

	/// <summary>
	/// Reading Comment when commentField is null creates an empty holder as a side effect and
	/// returns an empty string, so later sets write into that same holder.
	/// </summary>
	public string Comment
	{
		get
		{
			string result;
			if (commentField == null)
			{
				commentField = new HeaderInfo2();
				result = string.Empty;
			}
			else
			{
				result = commentField.siA;
			}
			return result;
		}
		set
		{
			if (commentField == null)
			{
				commentField = new HeaderInfo2();
			}
			commentField.siA = value;
		}
	}
    private RecordKind kind;

    /// <summary>
    /// Shows the kind followed by the horizontal and then the vertical value, taken from a fresh
    /// PointSet built from the current fields.
    /// </summary>
    public string Summary => string.Format("{0} ({1}/{2})", Kind, Points.DH.at, Points.Kb.at);

	public SectionHeader(byte[] data, int recordOffset, RecordBase parentRecord)
    {
        commentField = new HeaderInfo2();
        parent = parentRecord;
        offsetValue = recordOffset;
        recordType = ElementKind.lAB;
        hasFlag = false;
        // Buffers of 20 bytes or fewer skip parsing, which leaves the fields at their defaults.
        // Parse reads up to byte 20, so it needs at least 21 bytes.
        if (data.Length > 20)
        {
            Parse(data);
        }
    }

	public override void Parse(byte[] data)
	{
		base.Parse(data);
		// Maps the unsigned 16-bit value at offset 3 onto 0 to 360. For example, 32768 gives about
		// 180.003 and 65535 gives exactly 360. It sets the field directly, bypassing the
		// GeoMath.ZT normalisation in the base Ratio setter.
		ratioValue = BitConverter.ToUInt16(data, 3) * 360.0 / 65535.0;
		Kind = (RecordKind)data[2];
		// The reads overlap: the vertical value at 3 shares bytes with the ratio word, and
		// nameField at 15 overlaps zCoordinate at 16.
		verticalValue.Zj = BitConverter.ToInt32(data, 3);
		horizontalValue.Zj = BitConverter.ToInt32(data, 7);
		zCoordinate.Zj = BitConverter.ToInt32(data, 16);
		nameField.Zj = BitConverter.ToUInt32(data, 15);
		commentField.Zj = BitConverter.ToInt16(data, 19);
	}
}
