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

	public TrackRecord2(byte[] b, int i, SceneryObject j)
	{
		Parent = j;
		index = i;
		objectType = (SceneryObjectType)Module1.ws<int>(2474350861u);
		if (b.Length > Module1.wr<int>(3293658459u))
		{
			Load(b);
		}
	}

	public override void Load(byte[] b)
	{
		base.Load(b);
		version = BitConverter.ToInt16(b, Module1.xa<int>(3702629010u));
		DataLength = BitConverter.ToInt16(b, Module1.wp<int>(101974455u));
		placement.RawValue = BitConverter.ToInt32(b, Module1.wp<int>(1841256002u));
		boundingBox.RawValue = BitConverter.ToInt32(b, Module1.wr<int>(455725366u));
		region = (RegionKind)(int)(BitConverter.ToInt16(b, Module1.xf<int>(1290079831u)));
		int i = Module1.ws<int>(458507554u);
		// Each known version stores Padding at a different offset and starts its entries
		// elsewhere. Other versions keep the initial start, and Padding stays 0.
		if (version == Module1.xf<int>(1449049732u))
		{
			Padding = BitConverter.ToInt32(b, Module1.xf<int>(355156392u));
			i = Module1.xf<int>(3281091639u);
		}
		else if (version == Module1.xa<int>(216823069u))
		{
			Padding = BitConverter.ToInt32(b, Module1.wp<int>(3903814790u));
			i = Module1.ws<int>(2297663319u);
		}
		else if (version == Module1.wp<int>(2960987751u))
		{
			Padding = BitConverter.ToInt32(b, Module1.xf<int>(648640289u));
			i = Module1.xf<int>(3377813701u);
		}
		// Walks variable-length entries until the remaining data is shorter than the threshold.
		while (i < DataLength - Module1.xa<int>(2025745891u))
		{
			int num = i + Module1.wp<int>(3052029646u);
			if (version == Module1.wp<int>(2960987751u))
			{
				num += Module1.xa<int>(1002159410u);
			}
			int j = Module1.wp<int>(3761960705u);
			// The name length j is found by scanning to the first byte not above the limit. If no
			// such byte exists, the scan throws IndexOutOfRangeException.
			while (b[num + j] > Module1.xf<int>(887652438u))
			{
				j += Module1.xf<int>(2291145673u);
			}
			string b2 = NumericText.DecodeAsciiLine(b, num, j);
			// Built empty, then filled by ReadWith using this record's shared boundingBox and
			// placement.
			TrackedObject fw3vPlaceholderFunction = new TrackedObject(ByteSlices.emptyBytes, index + i, this);
			int num2 = Module1.xf<int>(532471481u);
			fw3vPlaceholderFunction.DataLength = Module1.xa<int>(95693747u) + j;
			if (version == Module1.xf<int>(740353192u))
			{
				num2 += Module1.xa<int>(1002159410u);
				fw3vPlaceholderFunction.DataLength += Module1.xa<int>(1002159410u);
			}
			fw3vPlaceholderFunction.ReadWith(ByteSlices.Slice(b, i, num2), boundingBox, placement, b2);
			// The step after the name depends on j modulo a fixed unit; DataLength and the next
			// start i use the same rule so they stay in step.
			if (j % Module1.wp<int>(101974455u) != 0)
			{
				fw3vPlaceholderFunction.DataLength += Module1.xa<int>(2025745891u);
			}
			else
			{
				fw3vPlaceholderFunction.DataLength += Module1.wp<int>(101974455u);
			}
			fw3vPlaceholderFunction.Transform = region;
			// The next entry begins right after the name plus that step.
			i = num + j;
			if (j % Module1.xf<int>(3254970360u) != 0)
			{
				i += Module1.xf<int>(2291145673u);
			}
			else
			{
				i += Module1.wp<int>(101974455u);
			}
			Children.Add(fw3vPlaceholderFunction);
		}
	}
}
