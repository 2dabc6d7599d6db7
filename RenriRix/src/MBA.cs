/*
 * Represents a node whose payload is a Guid: the parsing constructor records parent and offset,
 * sets the type code and name, and decodes only when the data array is longer than a
 * Module-supplied length.
 */
using System;

internal sealed class MBA : TCc
{
	private Guid guid;

	public Guid SG
	{
		get
		{
			return guid;
		}
		set
		{
			guid = value;
		}
	}

	public MBA()
	{
		ib(string.Empty);
	}

	public MBA(string name, byte[] data, int offset, TCc parent)
	{
		dcB = parent;
		dK = offset;
		ib(name);
		if (data.Length > Module.va<int>(1033149684u))
		{
			__n0c3e10126a277c72e2f12ed4(data);
		}
	}

	private void ib(string name)
	{
		FV = (nb)Module.vd<int>(3425947190u);
		coy(name);
	}

	public override void __n0c3e10126a277c72e2f12ed4(byte[] data)
	{
		base.__n0c3e10126a277c72e2f12ed4(data);
		// new Guid(byte[]) needs exactly 16 bytes, so a longer or shorter array makes this throw.
		guid = new Guid(data);
	}
}
