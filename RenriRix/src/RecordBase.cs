using System.Collections.Generic;
using System.Drawing;
using System;

/// <summary>
/// Base for all parsed records. Subclasses set parent, offset and type in their constructors and
/// then call Parse, which stores the raw buffer and length.
/// </summary>
internal class RecordBase : IDisposable
{
    protected ElementKind recordType;

    protected RecordBase parent;

    protected List<RecordBase> children;

    protected int dataLength;

    protected bool hasFlag;

    protected bool isFlagged;

    protected int sizeValue;

    protected Guid guidValue;

    public HorizontalValue horizontalValue;

    public VerticalValue verticalValue;

    protected ScaleValue zCoordinate;

    protected double ratioValue;

    protected int offsetValue;

    protected PointSet pointSet;

    protected bool isDisposed;

    private byte[] rawData;
	public bool IsFlagged
	{
		get
		{
			return isFlagged;
		}
		set
		{
			isFlagged = value;
		}
	}

	/// <summary>
	/// The setter throws if the string is not a valid GUID format.
	/// </summary>
	public string Guid
	{
		get
		{
			return guidValue.ToString();
		}
		set
		{
			guidValue = new Guid(value);
		}
	}
	public ElementKind RecordType
	{
		get
		{
			return recordType;
		}
		set
		{
			recordType = value;
		}
	}
	public virtual double Ratio
	{
		get
		{
			return ratioValue;
		}
		set
		{
			ratioValue = GeoMath.ZT(value);
		}
	}
	public PointF Point => new PointF
    {
        Y = (float)Math.Round(verticalValue.at, 2),
        X = (float)Math.Round(horizontalValue.at, 2)
    };

    public byte[] Data
    {
        get
        {
            return rawData;
        }
        set
        {
            rawData = value;
        }
    }

    public int DataLength
    {
        get
        {
            return dataLength;
        }
        set
        {
            dataLength = value;
        }
    }

	public int Offset
	{
		get
		{
			return offsetValue;
		}
		set
		{
			offsetValue = value;
		}
	}
	public RecordBase Parent
	{
		get
		{
			return parent;
		}
		set
		{
			parent = value;
		}
	}
	public PointSet Points
	{
		get
		{
			return new PointSet
            {
                DH = horizontalValue,
                Kb = verticalValue,
                uS = zCoordinate
            };
		}
		// The setter copies the three components out of the PointSet, but the getter always builds
		// a new PointSet from the fields instead of returning the stored one.
		set
		{
			pointSet = value;
			horizontalValue = value.DH;
			verticalValue = value.Kb;
			zCoordinate = value.uS;
		}
	}
	public bool HasFlag
	{
		get
		{
			return hasFlag;
		}
		set
		{
			hasFlag = value;
		}
	}
	public List<RecordBase> Children
	{
		get
		{
			return children;
		}
		set
		{
			children = value;
		}
	}
	public RecordBase()
    {
        children = new List<RecordBase>();
        hasFlag = true;
        // Each record gets a random GUID until a parser such as GuidRecord overwrites it from the
        // data.
        guidValue = System.Guid.NewGuid();
        horizontalValue = new HorizontalValue();
        verticalValue = new VerticalValue();
        pointSet = new PointSet();
        RecordType = ElementKind.lAB;
    }

	public virtual void Parse(byte[] data)
	{
		ReadHeader(data);
	}

	public virtual void Parse(byte[] data, int position)
	{
		ReadHeader(data);
	}

	public virtual void Parse(byte[] data, string name)
	{
		ReadHeader(data);
	}

	private void ReadHeader(byte[] data)
	{
		Data = data;
		// The first two bytes hold a signed 16-bit size, so every buffer passed to Parse needs at
		// least 2 bytes.
		sizeValue = BitConverter.ToInt16(data, 0);
		dataLength = data.Length;
	}

	/// <summary>
	/// Passes false, so children and parent are never cleared by Dispose; the method only marks the
	/// object as disposed.
	/// </summary>
	public void Dispose()
    {
        ReleaseResources(false);
        GC.SuppressFinalize(this);
    }

	protected virtual void ReleaseResources(bool disposing)
    {
        if (!isDisposed)
        {
            if (disposing)
            {
                children = null;
                parent = null;
            }
            isDisposed = true;
        }
    }
}
