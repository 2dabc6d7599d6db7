/*
 * Holds one record's header values read from bytes, plus plain properties that callers set. The
 * constructor stores the parent, offset and type id, and runs __ndedba7762ec349c2d16e9199 only for
 * data longer than a minimum length. That reader fills the inherited WmA, ZV and NG fields, which
 * Title, Caption, Weight and IsEmpty read back.
 */
using System;

internal class LayerRecord : BaseRecord
{
	private bool isEnabled;
	private Guid identifier;
	private double opacity;
	private na phase;
	private double delta;

	/// <summary>
	/// Both SKb values are compared with a constant first. If either differs, the result is a fixed
	/// constant; otherwise it depends on comparing NG.O3 with another constant.
	/// </summary>
	public bool IsEmpty
	{
		get
		{
			if (this.ZV.SKb == Module.zs<double>(1459688400u) && this.WmA.SKb == Module.zs<double>(1459688400u))
			{
				return (this.NG.O3 == Module.za<double>(2810199474u) ? 1 : 0) == Module.aaa<int>(2381480135u);
			}
			return Module.za<int>(3270585400u) != 0;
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

	public string Title
	{
		get
		{
			return this.ZV.UXb;
		}
		set
		{
			this.ZV.UXb = value;
		}
	}

	public string Caption
	{
		get
		{
			return this.WmA.UXb;
		}
		set
		{
			this.WmA.UXb = value;
		}
	}

	public double Weight
	{
		get
		{
			return this.NG.UXb;
		}
		set
		{
			this.NG.UXb = value;
		}
	}

	public Guid Identifier
	{
		get
		{
			return this.identifier;
		}
		set
		{
			this.identifier = value;
		}
	}

	public double Opacity
	{
		get
		{
			return this.opacity;
		}
		set
		{
			this.opacity = value;
		}
	}

	public na Phase
	{
		get
		{
			return this.phase;
		}
		set
		{
			this.phase = value;
		}
	}

	public double Delta
	{
		get
		{
			return this.delta;
		}
		set
		{
			this.delta = value;
		}
	}

	public LayerRecord(string name, byte[] data, int offset, BaseRecord parent)
	{
		base.uDB = parent;
		base.TkA = offset;
		base.Ue = (RecordTypeId)Module.zs<int>(1139323526u);
		bool flag = data.Length > Module.zs<int>(415916122u);
		if (flag)
		{
			this.__ndedba7762ec349c2d16e9199(data);
		}
	}

	public override void __ndedba7762ec349c2d16e9199(byte[] b)
	{
		base.__ndedba7762ec349c2d16e9199(b);
		this.WmA.eqo = BitConverter.ToInt32(b, Module.ya<int>(2848183710u));
		this.ZV.eqn = BitConverter.ToInt32(b, Module.aaa<int>(503377002u));
		this.NG.eqh = BitConverter.ToInt32(b, Module.zs<int>(215429432u));
		// tnb is set to a constant instead of being read from b, so it ends the same for every
		// input.
		this.tnb = Module.za<int>(2810199474u);
	}
}
