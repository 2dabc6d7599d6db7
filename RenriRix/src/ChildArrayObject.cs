/*
 * Parses a counted array of variable-length child entries from an object's bytes and adds each one
 * to Ce as a ChildEntry. The format version given to the constructor sets the base size shared by
 * every entry. A bit field in each entry's leading Int32 then adds a per-entry tail.
 */
using System;

internal sealed class ChildArrayObject : SceneryObject2
{
	private readonly FormatVersion formatVersion;

	public ChildArrayObject(byte[] data, int offset, SceneryObject2 parent, FormatVersion version)
	{
		Qc = parent;
		OS = offset;
		formatVersion = version;
		Bm = (SceneryObjectType)Module1.sn<int>(4210476764u);
		if (data.Length > Module1.se<int>(3204528554u))
		{
			Load(data);
		}
	}

	public override void Load(byte[] data)
	{
		// base.Load runs before the version check, so an unsupported version throws
		// NotSupportedException after the base fields are already filled.
		base.Load(data);
		int entrySize;
		int version = (int)formatVersion;
		if (version == Module1.sf<int>(1940097982u))
		{
			entrySize = Module1.se<int>(3487370260u);
		}
		else if (version == Module1.sf<int>(3741151759u))
		{
			entrySize = Module1.sm<int>(2424545115u);
		}
		else if (version == Module1.sm<int>(4216444543u))
		{
			entrySize = Module1.sf<int>(1485067607u);
		}
		else if (version == Module1.sf<int>(2032236623u))
		{
			entrySize = Module1.se<int>(1124538694u);
		}
		else
		{
			throw new NotSupportedException();
		}
		// The count is a signed Int16, so a zero or negative count adds no entries.
		short count = BitConverter.ToInt16(data, Module1.sd<int>(1005293112u));
		int position = Module1.sd<int>(3064774243u);
		for (int index = Module1.sf<int>(1871630270u); index < count; index += Module1.sf<int>(1209750659u))
		{
			int header = BitConverter.ToInt32(data, position);
			// The bit field from the entry header is scaled by a Module1 constant to give the tail
			// size. Each entry's length is the base size plus that tail.
			int extra = (int)BitFieldReader.orb(header, Module1.sn<int>(2123004051u), Module1.sf<int>(3233714659u)) * Module1.sf<int>(1448607333u);
			int length = entrySize + extra;
			// OS + position records where the entry sits in the enclosing data, not inside the
			// slice. Entries are read back to back because position advances by each length.
			ChildEntry entry = new ChildEntry(index, ByteSlicer.DYA(data, position, length), OS + position, this);
			position += length;
			Ce.Add(entry);
		}
	}
}
