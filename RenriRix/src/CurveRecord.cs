/*
 * Reads a record's header fields from bytes, then builds one GroupElement child for each
 * zero-terminated ASCII text that follows a header. The constructor stores the parent, offset and
 * type id. It hands the bytes to __ndedba7762ec349c2d16e9199 only when they are longer than a
 * minimum length. That method fills the inherited tnb, KRA, WmA and ZV fields, and StartX and
 * StartY later read ZV and WmA back.
 */
using System;

internal sealed class CurveRecord : BaseRecord
{
	private na phase;
	private int count;

	public double StartX
	{
		get
		{
			return this.ZV.SKb;
		}
	}

	public double StartY
	{
		get
		{
			return this.WmA.SKb;
		}
	}

	public int Count
	{
		get
		{
			return this.count;
		}
	}

	public CurveRecord(string name, byte[] data, int offset, BaseRecord parent)
	{
		base.uDB = parent;
		base.TkA = offset;
		base.Ue = (RecordTypeId)Module.aaa<int>(3334237207u);
		bool flag = data.Length > Module.aab<int>(1212584708u);
		if (flag)
		{
			this.__ndedba7762ec349c2d16e9199(data);
		}
	}

	public override void __ndedba7762ec349c2d16e9199(byte[] b)
	{
		base.__ndedba7762ec349c2d16e9199(b);
		// tnb is read before count because its value chooses both where count sits and where the
		// first entry begins.
		this.tnb = BitConverter.ToInt16(b, Module.aaa<int>(2381480135u));
		this.KRA = BitConverter.ToInt16(b, Module.zs<int>(797254663u));
		this.WmA.eqo = BitConverter.ToInt32(b, Module.zs<int>(596767973u));
		this.ZV.eqn = BitConverter.ToInt32(b, Module.za<int>(2547121802u));
		this.phase = (na)BitConverter.ToInt16(b, Module.zs<int>(1359445055u));
		int version = this.tnb;
		int position;
		if (version != Module.aab<int>(4140534050u))
		{
			this.count = BitConverter.ToInt32(b, Module.ya<int>(2557350850u));
			position = Module.aab<int>(880289530u);
		}
		else
		{
			this.count = BitConverter.ToInt32(b, Module.za<int>(3272828406u));
			position = Module.zs<int>(2322608827u);
		}
		// Each pass consumes one entry: a header, then text scanned up to a zero byte. If no zero
		// byte comes before the end of b, the index runs past the array and the read throws
		// IndexOutOfRangeException.
		while (position < this.KRA - Module.ya<int>(2414189848u))
		{
			int textStart = position + Module.aab<int>(3671292242u);
			int length = Module.aaa<int>(2381480135u);
			while (b[textStart + length] != 0)
			{
				length += Module.ya<int>(2414189848u);
			}
			string message = ValueConverter.ReadAsciiString(b, textStart, length);
			// The child's offset is TkA plus position, so it locates the entry within the whole
			// input rather than within b.
			GroupElement element = new GroupElement(string.Empty, ByteSlice.emptyBytes, TkA + position, this);
			element.MAb(ByteSlice.Copy(b, position, Module.zs<int>(2183095804u)), this.ZV, this.WmA, message);
			// gSA counts the header bytes and the text, plus one of two padding amounts chosen by
			// a remainder of length.
			element.gSA = Module.zs<int>(2183095804u) + length;
			bool flag = length % Module.ya<int>(3392737795u) != 0;
			if (flag)
			{
				element.gSA += Module.za<int>(3270585400u);
			}
			else
			{
				element.gSA += Module.zs<int>(797254663u);
			}
			element.iI = this.phase;
			// position moves past the text and then by a padding amount chosen by a remainder of
			// length, so the next pass starts at the following header.
			position = textStart + length;
			bool flag2 = length % Module.zs<int>(797254663u) != 0;
			if (flag2)
			{
				position += Module.zs<int>(415916122u);
			}
			else
			{
				position += Module.zs<int>(797254663u);
			}
			this.PHA.Add(element);
		}
	}
}
