/*
 * A record that decodes a header block. After the base Load it reads flags, three GUIDs, two
 * floats and a hidden-marker byte at fixed positions. It then builds children with
 * RecordFactory.EdB and adds each one to cnu: two fixed children first, then firstCount children
 * of one kind and secondCount of another, laid end to end from a running cursor. Each child gets a
 * slice from ByteSlicer.zh and an offset of LD plus its local position.
 */
using System;

internal class ProjectHeader : BinaryRecord
{
	public HeaderFlags Flags
	{
		get
		{
			return flags;
		}
		set
		{
			flags = value;
		}
	}

	public double Level
	{
		get
		{
			return level.Measured;
		}
		set
		{
			level.Measured = value;
		}
	}

	public Guid FirstId
	{
		get
		{
			return firstId;
		}
		set
		{
			firstId = value;
		}
	}

	public Guid SecondId
	{
		get
		{
			return secondId;
		}
		set
		{
			secondId = value;
		}
	}

	public float Ratio
	{
		get
		{
			return ratio;
		}
		set
		{
			ratio = value;
		}
	}

	public bool IsHidden
	{
		get
		{
			return isHidden;
		}
		set
		{
			isHidden = value;
		}
	}

	public ProjectHeader(string name, byte[] data, int offset, BinaryRecord parent)
	{
		jmb = parent;
		LD = offset;
		Initialize(name);
		if (data.Length > Module.xa<int>(3238133285u))
		{
			Load(data);
		}
	}

	public ProjectHeader()
	{
		Initialize(string.Empty);
	}

	private void Initialize(string name)
	{
		yA = (RecordKind)Module.xa<int>(3310488504u);
		JiB = (Module.xa<int>(3238133285u) != 0);
	}

	/// <summary>
	/// This starts as a plain BinaryRecord and is reassigned for every child Load builds, so after
	/// Load it points to the last child created.
	/// </summary>
	private BinaryRecord child = new BinaryRecord();

	private HeaderFlags flags;

	private Reading level;

	private Guid firstId;

	private Guid secondId;

	private float ratio;

	private bool isHidden;

	private int firstCount;

	private int secondCount;

	public override void Load(byte[] data)
	{
		base.Load(data);
		// The flags are read as a signed 16-bit value and cast to HeaderFlags without validation.
		flags = (HeaderFlags)BitConverter.ToInt16(data, Module.xd<int>(3329938466u));
		AJd = new Guid(ByteSlicer.zh(data, Module.xa<int>(665332547u), Module.xt<int>(4173787397u)));
		firstId = new Guid(ByteSlicer.zh(data, Module.wt<int>(3241111502u), Module.xa<int>(1127050184u)));
		secondId = new Guid(ByteSlicer.zh(data, Module.ww<int>(4054506548u), Module.wt<int>(17706279u)));
		level.RoundedValue = (double)BitConverter.ToSingle(data, Module.xt<int>(4272557804u));
		ratio = BitConverter.ToSingle(data, Module.wt<int>(3479415188u));
		// isHidden changes only when the byte matches, so a Load whose data lacks the marker
		// leaves the earlier value in place.
		if (data[Module.xa<int>(2461637824u)] == Module.ww<int>(2092505263u))
		{
			isHidden = (Module.xt<int>(798947424u) != 0);
		}
		child = RecordFactory.EdB((RecordKind)Module.wt<int>(2841838447u), string.Empty, ByteSlicer.zh(data, Module.wt<int>(3018791081u), Module.ww<int>(3078253648u)), LD + Module.wt<int>(3018791081u), this);
		cnu.Add(child);
		child = RecordFactory.EdB((RecordKind)Module.xt<int>(180320749u), string.Empty, ByteSlicer.zh(data, Module.wt<int>(1800951900u), Module.xt<int>(2438541890u)), LD + Module.xt<int>(1433142380u), this);
		cnu.Add(child);
		// firstCount comes from one byte, so it ranges from 0 to 255; secondCount is signed
		// 16-bit, and a negative value skips its loop.
		firstCount = (int)data[Module.wt<int>(2897216242u)];
		secondCount = (int)BitConverter.ToInt16(data, Module.ww<int>(2605790145u));
		// One cursor serves both loops, so the second group starts wherever the first group leaves
		// it.
		int position = Module.wt<int>(4070978640u);
		for (int i = Module.xt<int>(3868118078u); i < firstCount; i += Module.xa<int>(3238133285u))
		{
			child = RecordFactory.EdB((RecordKind)Module.xt<int>(815565010u), string.Empty, ByteSlicer.zh(data, position, Module.xa<int>(1127050184u)), LD + position, this);
			position += Module.xd<int>(1842949292u);
			cnu.Add(child);
		}
		for (int j = Module.wt<int>(2234291730u); j < secondCount; j += Module.wt<int>(2935319768u))
		{
			child = RecordFactory.EdB((RecordKind)Module.xa<int>(2245612542u), string.Empty, ByteSlicer.zh(data, position, Module.xd<int>(3410600959u)), LD + position, this);
			position += Module.ww<int>(3078253648u);
			cnu.Add(child);
		}
	}
}
