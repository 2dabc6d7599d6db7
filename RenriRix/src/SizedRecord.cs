/*
 * Record holding a size and an active flag; when given enough bytes, it reads two 32-bit values
 * into ec.ess and Ec.est after the base parse.
 */
using System;

internal sealed class SizedRecord : RecordBase
{
	private int size;

	private bool isActive;

	public int Size
	{
		get
		{
			return this.size;
		}
		set
		{
			this.size = value;
		}
	}

	public bool IsActive
	{
		get
		{
			return this.isActive;
		}
		set
		{
			this.isActive = value;
		}
	}

	public SizedRecord(byte[] bytes, int position, RecordBase parent)
	{
		this.iJA = parent;
		this.cpw = position;
		this.Pu = (SceneryObjectType)Module1.pt<int>(2433057335u);
		// A buffer at or below this length skips ParseData, leaving both fields unset.
		if (bytes.Length > Module1.pt<int>(571467510u))
		{
			this.ParseData(bytes);
		}
	}

	public override void ParseData(byte[] bytes)
	{
		base.ParseData(bytes);
		this.ec.ess = BitConverter.ToInt32(bytes, Module1.qa<int>(1717016228u));
		this.Ec.est = BitConverter.ToInt32(bytes, Module1.pm<int>(2995693486u));
	}
}
