/*
 * Reads one record's shade, bias and two header integers from bytes, and carries index, position,
 * activity and color values that callers set. The constructor stores the index, parent, offset and
 * type id, and reads only when data passes a minimum length. AbsX and AbsY report the magnitudes
 * of the inherited ZV and WmA SKb values.
 */
using System;
using System.Drawing;

internal class StyleRecord : BaseRecord
{
	private NumericValue x;
	private NumericValue y;
	private ToggleMode bias;
	private bool isActive;
	private int index;
	private tHb shade;
	private Color tint;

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

	public tHb Shade
	{
		get
		{
			return this.shade;
		}
		set
		{
			this.shade = value;
		}
	}

	public ToggleMode Bias
	{
		get
		{
			return this.bias;
		}
		set
		{
			this.bias = value;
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

	public double X
	{
		get
		{
			return this.x.UXb;
		}
		set
		{
			this.x.UXb = value;
		}
	}

	public double Y
	{
		get
		{
			return this.y.UXb;
		}
		set
		{
			this.y.UXb = value;
		}
	}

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

	/// <summary>
	/// Math.Abs of ZV.SKb, so -2.5 gives 2.5.
	/// </summary>
	public double AbsX
	{
		get
		{
			return Math.Abs(this.ZV.SKb);
		}
	}

	public double AbsY
	{
		get
		{
			return Math.Abs(this.WmA.SKb);
		}
	}

	public Color Tint
	{
		get
		{
			return this.tint;
		}
		set
		{
			this.tint = value;
		}
	}

	public StyleRecord(string name, int index, byte[] data, int offset, BaseRecord parent)
	{
		base.uDB = parent;
		base.TkA = offset;
		this.index = index;
		base.Ue = (RecordTypeId)Module.aab<int>(4172394296u);
		bool flag = data.Length > Module.ya<int>(2414189848u);
		if (flag)
		{
			this.__ndedba7762ec349c2d16e9199(data);
		}
	}

	public override void __ndedba7762ec349c2d16e9199(byte[] b)
	{
		base.__ndedba7762ec349c2d16e9199(b);
		// shade and bias are one byte each, cast straight to their enums with no range check, so a
		// byte no member names is kept as a raw enum value.
		this.shade = (tHb)b[Module.za<int>(2810199474u)];
		this.bias = (ToggleMode)b[Module.zs<int>(415916122u)];
		this.WmA.eqo = BitConverter.ToInt32(b, Module.zs<int>(596767973u));
		this.ZV.eqn = BitConverter.ToInt32(b, Module.aaa<int>(4052585247u));
	}
}
