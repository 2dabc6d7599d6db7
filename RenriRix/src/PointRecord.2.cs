/*
 * Record that holds two offsets read from the loaded bytes as 32-bit floats. The properties go
 * through each DoubleStat's KTA member, while Load fills its vO member.
 */
using System;

internal class PointRecord : RecordBase
{
	private DoubleStat offsetX;

	private DoubleStat offsetY;

	public double OffsetX
	{
		get
		{
			return offsetX.KTA;
		}
		set
		{
			offsetX.KTA = value;
		}
	}

	public double OffsetY
	{
		get
		{
			return offsetY.KTA;
		}
		set
		{
			offsetY.KTA = value;
		}
	}

	public PointRecord(string name, byte[] data, int index, RecordBase parent)
	{
		uXb = parent;
		Se = index;
		yQ = (RecordType)Module.ve<int>(64522307u);
		if (data.Length > Module.ve<int>(2022811928u))
		{
			Load(data);
		}
	}

	public override void Load(byte[] data)
	{
		base.Load(data);
		// BitConverter.ToSingle reads four bytes in the machine's byte order, so data needs four
		// bytes from each looked-up offset or the call throws.
		offsetX.vO = BitConverter.ToSingle(data, Module.va<int>(1752651992u));
		offsetY.vO = BitConverter.ToSingle(data, Module.ve<int>(2898526759u));
	}
}
