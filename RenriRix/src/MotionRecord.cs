/*
 * Keeps one record's timing and target values, of which only the speed comes from bytes. The
 * constructor sets the parent, offset and type id, and reads only when data passes a minimum
 * length. The reader runs the base read, then takes SpeedValue from a Single at a fixed offset.
 * Start, End, StartTime, EndTime and Index keep whatever callers set.
 */
using System;

internal sealed class MotionRecord : BaseRecord
{
	private int index;
	/// <summary>
	/// A public field, so callers can write SpeedValue directly as well as through Speed.
	/// </summary>
	public dkD SpeedValue;
	private TargetKind start;
	private FloatValue startTime;
	private TargetKind end;
	private FloatValue endTime;

	public int Index
	{
		get
		{
			return this.index;
		}
		set
		{
			this.index = value;
		}
	}

	public double Speed
	{
		get
		{
			return this.SpeedValue.UXb;
		}
		set
		{
			this.SpeedValue.UXb = value;
		}
	}

	public TargetKind Start
	{
		get
		{
			return this.start;
		}
		set
		{
			this.start = value;
		}
	}

	public double StartTime
	{
		get
		{
			return this.startTime.UXb;
		}
		set
		{
			this.startTime.UXb = value;
		}
	}

	public TargetKind End
	{
		get
		{
			return this.end;
		}
		set
		{
			this.end = value;
		}
	}

	public double EndTime
	{
		get
		{
			return this.endTime.UXb;
		}
		set
		{
			this.endTime.UXb = value;
		}
	}

	public MotionRecord(string name, byte[] data, int offset, BaseRecord parent)
	{
		base.uDB = parent;
		base.TkA = offset;
		base.Ue = (RecordTypeId)Module.ya<int>(1824664439u);
		bool flag = data.Length > Module.aaa<int>(530788013u);
		if (flag)
		{
			this.__ndedba7762ec349c2d16e9199(data);
		}
	}

	public override void __ndedba7762ec349c2d16e9199(byte[] b)
	{
		base.__ndedba7762ec349c2d16e9199(b);
		this.SpeedValue.O3 = BitConverter.ToSingle(b, Module.ya<int>(829622432u));
	}
}
