/*
 * Holds a measured scenery item whose position comes from a base latitude and longitude shifted by
 * two Single offsets read from its bytes. RW, Slot and Shape are read only for two particular data
 * lengths. The constructor runs only the inherited Load; callers use LoadMeasured to compute the
 * position and read the remaining fields.
 */
using System;

internal sealed class MeasuredObject : SceneryObject2
{
	private RecordKind2 units;

	private double distance;

	private bool isClosed;

	private float startOffset;

	private float endOffset;

	private SlotKind slot;

	private ShapeKind shape;

	private string caption = string.Empty;

	/// <summary>
	/// AbsoluteX and AbsoluteY return the magnitudes of SC.DOB and fo.DOB and drop any sign.
	/// </summary>
	public double AbsoluteX
	{
		get
		{
			return Math.Abs(SC.DOB);
		}
	}

	public double AbsoluteY
	{
		get
		{
			return Math.Abs(fo.DOB);
		}
	}

	public RecordKind2 Units
	{
		get
		{
			return units;
		}
		set
		{
			units = value;
		}
	}

	public double Distance
	{
		get
		{
			return distance;
		}
		set
		{
			distance = value;
		}
	}

	public bool IsClosed
	{
		get
		{
			return isClosed;
		}
		set
		{
			isClosed = value;
		}
	}

	public float StartOffset
	{
		get
		{
			return startOffset;
		}
		set
		{
			startOffset = value;
		}
	}

	public float EndOffset
	{
		get
		{
			return endOffset;
		}
		set
		{
			endOffset = value;
		}
	}

	public SlotKind Slot
	{
		get
		{
			return slot;
		}
		set
		{
			slot = value;
		}
	}

	public ShapeKind Shape
	{
		get
		{
			return shape;
		}
		set
		{
			shape = value;
		}
	}

	public string Caption
	{
		get
		{
			return caption;
		}
		set
		{
			caption = value;
		}
	}

	public MeasuredObject(byte[] data, int offset, SceneryObject2 parent)
	{
		Qc = parent;
		OS = offset;
		Bm = (SceneryObjectType)Module1.sd<int>(995499160u);
		if (data.Length > Module1.sf<int>(1209750659u))
		{
			Load(data);
		}
	}

	/// <summary>
	/// Load runs first and SC and fo are overwritten afterwards. The latitude must be set before
	/// the longitude because OffsetLongitude takes the new SC.DOB as its third argument.
	/// </summary>
	public void LoadMeasured(byte[] data, Humidity baseLatitude, Temperature baseLongitude, string text)
	{
		Load(data);
		EndOffset = BitConverter.ToSingle(data, Module1.sf<int>(1871630270u));
		StartOffset = BitConverter.ToSingle(data, Module1.sd<int>(1856508630u));
		SC.DOB = GeoMath.OffsetLatitude(baseLatitude.DOB, StartOffset);
		fo.DOB = GeoMath.OffsetLongitude(baseLongitude.Celsius, EndOffset, SC.DOB);
		if (data.Length == Module1.sd<int>(1073850776u))
		{
			// The UInt16 is scaled in integer arithmetic by a ratio of two Module1 constants. The
			// multiply comes before the divide, so precision is lost only in the final division.
			RW = BitConverter.ToUInt16(data, Module1.se<int>(3545596257u)) * Module1.sd<int>(1031461362u) / Module1.sd<int>(454629634u);
			Slot = (SlotKind)data[Module1.sm<int>(2010630741u)];
			byte rawShape = data[Module1.se<int>(438478021u)];
			// The raw shape byte is clamped between two Module1 bounds before the cast. A byte
			// outside that range becomes the nearest bound instead of an arbitrary ShapeKind
			// value.
			if (rawShape < Module1.sd<int>(3216437448u))
			{
				rawShape = (byte)Module1.sd<int>(3216437448u);
			}
			if (rawShape > Module1.sm<int>(4105081230u))
			{
				rawShape = (byte)Module1.sm<int>(4105081230u);
			}
			Shape = (ShapeKind)rawShape;
		}
		else if (data.Length == Module1.se<int>(2477033705u))
		{
			RW = BitConverter.ToUInt16(data, Module1.se<int>(171337383u)) * Module1.se<int>(3130163744u) / Module1.sd<int>(454629634u);
			Slot = (SlotKind)data[Module1.sm<int>(189358877u)];
			byte rawShape = data[Module1.sn<int>(170769487u)];
			if (rawShape < Module1.sf<int>(1209750659u))
			{
				rawShape = (byte)Module1.sd<int>(3216437448u);
			}
			if (rawShape > Module1.sm<int>(4105081230u))
			{
				rawShape = (byte)Module1.se<int>(4199164041u);
			}
			Shape = (ShapeKind)rawShape;
		}
		Caption = text;
	}
}
