/*
 * Holds two weights decoded from a byte buffer. Parse reads two single-precision floats at fixed
 * offsets into the iv part of two Measure fields, while the public properties read and write the
 * u8 part. Buffers no longer than a looked-up length are not parsed.
 */
using System;

internal class WeightRecord : MapObject
{
	private Measure firstWeight;

	private Measure secondWeight;

	public double FirstWeight
	{
		get
		{
			return firstWeight.u8;
		}
		set
		{
			firstWeight.u8 = value;
		}
	}

	public double SecondWeight
	{
		get
		{
			return secondWeight.u8;
		}
		set
		{
			secondWeight.u8 = value;
		}
	}

	public WeightRecord(string name, byte[] data, int position, MapObject parent)
	{
		ki = parent;
		yq = position;
		Initialize(name);
		if (data.Length > Module.zs<int>(3444966517u))
		{
			Parse(data);
		}
	}

	public WeightRecord()
	{
		Initialize(string.Empty);
	}

	private void Initialize(string name)
	{
		WJ = (ErrorCode)Module.zl<int>(887477981u);
		uHb(name);
		jUb = (RecordFlags)Module.zv<int>(55048458u);
	}

	public override void Parse(byte[] data)
	{
		base.Parse(data);
		firstWeight.iv = BitConverter.ToSingle(data, Module.zl<int>(1417118551u));
		secondWeight.iv = BitConverter.ToSingle(data, Module.zp<int>(3564927412u));
	}
}
