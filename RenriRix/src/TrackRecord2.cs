/*
 * Reads a track record. It first reads header fields (version, length, placement, bounding box and
 * region), then a padding field and entry start that depend on the version. A loop then reads
 * named entries of varying length until it nears DataLength. Each entry becomes a TrackedObject
 * child that shares this record's boundingBox, placement and region. Width and Height expose the
 * bounding box and placement values.
 */
using System;

internal sealed class TrackRecord2 : SceneryObject
{
	private RegionKind region;
	private int padding;

	public double Width
	{
		get
		{
			return boundingBox.Value;
		}
	}

	public double Height
	{
		get
		{
			return placement.Value;
		}
	}

	public int Padding
	{
		get
		{
			return padding;
		}

		private set
		{
			padding = value;
		}
	}

	public TrackRecord2(byte[] data, int position, SceneryObject parent)
	{
		Parent = parent;
		index = position;
		objectType = (SceneryObjectType)Module1.ws<int>(2474350861u);
		if (data.Length > Module1.wr<int>(3293658459u))
		{
			Load(data);
		}
	}

	public override void Load(byte[] data)
	{
		base.Load(data);
		version = BitConverter.ToInt16(data, Module1.xa<int>(3702629010u));
		DataLength = BitConverter.ToInt16(data, Module1.wp<int>(101974455u));
		placement.RawValue = BitConverter.ToInt32(data, Module1.wp<int>(1841256002u));
		boundingBox.RawValue = BitConverter.ToInt32(data, Module1.wr<int>(455725366u));
		region = (RegionKind)(int)(BitConverter.ToInt16(data, Module1.xf<int>(1290079831u)));
		int entryStart = Module1.ws<int>(458507554u);
		// The version chooses where Padding is read and where entries start. Any other version
		// keeps the default start and leaves Padding unchanged.
		if (version == Module1.xf<int>(1449049732u))
		{
			Padding = BitConverter.ToInt32(data, Module1.xf<int>(355156392u));
			entryStart = Module1.xf<int>(3281091639u);
		}
		else if (version == Module1.xa<int>(216823069u))
		{
			Padding = BitConverter.ToInt32(data, Module1.wp<int>(3903814790u));
			entryStart = Module1.ws<int>(2297663319u);
		}
		else if (version == Module1.wp<int>(2960987751u))
		{
			Padding = BitConverter.ToInt32(data, Module1.xf<int>(648640289u));
			entryStart = Module1.xf<int>(3377813701u);
		}
		// The loop is bounded by DataLength from the header, not by data.Length. If the header
		// claims more than the buffer holds, the reads throw.
		while (entryStart < DataLength - Module1.xa<int>(2025745891u))
		{
			int nameStart = entryStart + Module1.wp<int>(3052029646u);
			if (version == Module1.wp<int>(2960987751u))
			{
				nameStart += Module1.xa<int>(1002159410u);
			}
			int nameLength = Module1.wp<int>(3761960705u);
			// The name length is found by scanning to the first byte not above the limit. If no
			// such byte exists, the scan throws IndexOutOfRangeException.
			while (data[nameStart + nameLength] > Module1.xf<int>(887652438u))
			{
				nameLength += Module1.xf<int>(2291145673u);
			}
			string name = NumericText.DecodeAsciiLine(data, nameStart, nameLength);
			// Each entry starts from an empty buffer with absolute position index + entryStart,
			// then ReadWith fills it from its slice, the shared bounding box and placement, and
			// the decoded name.
			TrackedObject entry = new TrackedObject(ByteSlices.emptyBytes, index + entryStart, this);
			int sliceLength = Module1.xf<int>(532471481u);
			entry.DataLength = Module1.xa<int>(95693747u) + nameLength;
			if (version == Module1.xf<int>(740353192u))
			{
				sliceLength += Module1.xa<int>(1002159410u);
				entry.DataLength += Module1.xa<int>(1002159410u);
			}
			entry.ReadWith(ByteSlices.Slice(data, entryStart, sliceLength), boundingBox, placement, name);
			// The step after the name depends on nameLength modulo a fixed unit; DataLength and the next
			// entryStart use the same rule so they stay in step.
			if (nameLength % Module1.wp<int>(101974455u) != 0)
			{
				entry.DataLength += Module1.xa<int>(2025745891u);
			}
			else
			{
				entry.DataLength += Module1.wp<int>(101974455u);
			}
			entry.Transform = region;
			// The next entry begins right after the name, plus a step chosen by nameLength modulo
			// a unit.
			entryStart = nameStart + nameLength;
			if (nameLength % Module1.xf<int>(3254970360u) != 0)
			{
				entryStart += Module1.xf<int>(2291145673u);
			}
			else
			{
				entryStart += Module1.wp<int>(101974455u);
			}
			Children.Add(entry);
		}
	}
}
