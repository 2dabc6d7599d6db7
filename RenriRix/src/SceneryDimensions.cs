/*
 * Three scenery node types each record a parent, an offset and a type tag when constructed. When
 * the byte buffer is long enough, each one also decodes fixed-position fields from it. Each Parse
 * runs the base parse first and then reads its own values with BitConverter, at offsets taken from
 * Module1 lookups.
 */
using System;

internal sealed class SceneryDimensions : SceneryNode
{
	public SceneryDimensions(byte[] data, int offset, SceneryNode parent)
	{
		this.UAc = parent;
		this.eA = offset;
		this.oL = (SceneryObjectType)Module1.pn<int>(238965096u);
		// A buffer no longer than the Module1 threshold is not parsed at all, so the node keeps
		// only its parent, offset and tag.
		if (data.Length > Module1.pf<int>(12216573u))
		{
			this.Parse(data);
		}
	}
	public override void Parse(byte[] data)
	{
		base.Parse(data);
		this.Kz.N3A = BitConverter.ToInt32(data, Module1.pe<int>(3704882161u));
		this.kz.N3A = BitConverter.ToInt32(data, Module1.pf<int>(3626533952u));
	}
}
internal sealed class SceneryOptions : SceneryNode
{
	private int value;

	private bool isEnabled;

	public int Value
	{
		get
		{
			return this.value;
		}
		set
		{
			this.value = value;
		}
	}
	public bool IsEnabled
	{
		get
		{
			return this.isEnabled;
		}
		set
		{
			this.isEnabled = value;
		}
	}
	public SceneryOptions(byte[] data, int offset, SceneryNode parent)
	{
		this.UAc = parent;
		this.eA = offset;
		this.oL = (SceneryObjectType)Module1.pk<int>(3348505770u);
		if (data.Length > Module1.pf<int>(12216573u))
		{
			this.Parse(data);
		}
	}
	public override void Parse(byte[] data)
	{
		base.Parse(data);
		// This class fills kz before Kz, the reverse of SceneryDimensions, and takes both offsets
		// from different lookups.
		this.kz.N3A = BitConverter.ToInt32(data, Module1.pj<int>(76488878u));
		this.Kz.N3A = BitConverter.ToInt32(data, Module1.pn<int>(1868335971u));
	}
}
internal sealed class ScenerySpanRange : SceneryNode
{
	private double minimum;

	private double maximum;

	public double Minimum
	{
		get
		{
			return this.minimum;
		}
		set
		{
			this.minimum = value;
		}
	}
	public double Maximum
	{
		get
		{
			return this.maximum;
		}
		set
		{
			this.maximum = value;
		}
	}
	public ScenerySpanRange(byte[] data, int offset, SceneryNode parent)
	{
		this.UAc = parent;
		this.eA = offset;
		this.oL = (SceneryObjectType)Module1.pn<int>(1954703587u);
		// This threshold comes from a different lookup than the other two constructors use.
		if (data.Length > Module1.pj<int>(345816674u))
		{
			this.Parse(data);
		}
	}
	public override void Parse(byte[] data)
	{
		base.Parse(data);
		// ToSingle reads a 4-byte float that is widened to double, so Minimum and Maximum hold
		// only single precision.
		this.Minimum = BitConverter.ToSingle(data, Module1.pk<int>(3893097262u));
		this.Maximum = BitConverter.ToSingle(data, Module1.pe<int>(392726408u));
	}
}
