/*
 * Parses header values and a run of entries with zero-terminated names into LodLevel children. The
 * xWA value read from the header picks where RecordCount is read and where the entries begin. Each
 * entry gets its header slice, the shared dh and Dh, and its name. The cursor then moves past the
 * name plus a padding step while it stays below HvA minus a constant.
 */
using System;

internal sealed class SequencedSceneryObject : SceneryObject
{
	private TrackType trackType;

	private int recordCount;

	/// <summary>
	/// Both values expose the dh and Dh fields that Load fills.
	/// </summary>
	public double StartOffset => dh.VlA;

	public double EndOffset => Dh.VlA;

	public int RecordCount
	{
		get
		{
			return recordCount;
		}
		private set
		{
			recordCount = value;
		}
	}

	public SequencedSceneryObject(byte[] data, int offset, SceneryObject parent)
	{
		jyB = parent;
		Z2 = offset;
		XF = (SceneryObjectType)Module1.uj<int>(3700714168u);
		if (data.Length > Module1.uj<int>(1189671236u))
		{
			Load(data);
		}
	}

	public override void Load(byte[] data)
	{
		base.Load(data);
		xWA = BitConverter.ToInt16(data, Module1.uj<int>(1916789804u));
		HvA = BitConverter.ToInt16(data, Module1.uj<int>(1736641017u));
		Dh.lj = BitConverter.ToInt32(data, Module1.uj<int>(2382968633u));
		dh.lj = BitConverter.ToInt32(data, Module1.ua<int>(674852916u));
		trackType = (TrackType)BitConverter.ToInt16(data, Module1.uk<int>(2656247274u));
		int i;
		if (xWA != Module1.uk<int>(2144825189u))
		{
			RecordCount = BitConverter.ToInt32(data, Module1.ue<int>(2937377727u));
			i = Module1.uk<int>(1083361620u);
		}
		else
		{
			RecordCount = BitConverter.ToInt32(data, Module1.uj<int>(218173058u));
			i = Module1.uj<int>(3843729189u);
		}
		while (i < HvA - Module1.ua<int>(3902173684u))
		{
			int nameOffset = i + Module1.ue<int>(26979095u);
			int nameLength = Module1.ue<int>(1086994468u);
			// This scan stops only at a zero byte. If no zero appears before the end of data, the
			// index access throws IndexOutOfRangeException.
			while (data[nameOffset + nameLength] != 0)
			{
				nameLength += Module1.ua<int>(3902173684u);
			}
			string name = StringReader.IFc(data, nameOffset, nameLength);
			LodLevel item = new LodLevel(ByteReader.bS, Z2 + i, this);
			item.MLb(ByteReader.ddh(data, i, Module1.ub<int>(3434477739u)), dh, Dh, name);
			// The entry size is a base amount plus the name length. An extra amount is then added,
			// chosen by whether the name length divides evenly by a constant.
			item.HvA = Module1.uk<int>(888534542u) + nameLength;
			if (nameLength % Module1.ua<int>(3214403067u) != 0)
			{
				item.HvA += Module1.uj<int>(1189671236u);
			}
			else
			{
				item.HvA += Module1.ub<int>(2444987165u);
			}
			item.BzD = trackType;
			i = nameOffset + nameLength;
			// The next entry's start is the name's end plus one of two step sizes, chosen by the
			// name length's remainder.
			i = ((nameLength % Module1.ub<int>(2444987165u) != 0) ? (i + Module1.ua<int>(3902173684u)) : (i + Module1.ua<int>(3214403067u)));
			pLA.Add(item);
		}
	}
}
