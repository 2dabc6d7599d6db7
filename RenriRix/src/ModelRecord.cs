/*
 * Decodes a model record. Load reads category, level, placement, bounding box and elevation, and
 * fills three name sources from code fields. It then splits the rest of the buffer into fixed-size
 * SceneryEntry children. The constructor calls Load only past a length threshold, and child
 * parsing is skipped entirely while Toggles.Visible is set.
 */
using System;
using System.Collections.Generic;

internal sealed class ModelRecord : SceneryObject
{
	private readonly CodeEncoder headCode = new CodeEncoder(Module1.wr<int>(3293658459u) != 0);

	private readonly IdCode bodyId = new IdCode();

	private readonly CodeEncoder tailCode = new CodeEncoder(Module1.wp<int>(3761960705u) != 0);

	private byte level;

	private bool isSelected;

	private ModelCategory category;

	private double elevation;

	public bool IsSelected
	{
		get
		{
			return isSelected;
		}
		set
		{
			isSelected = value;
		}
	}

	public ModelCategory Category
	{
		get
		{
			return category;
		}
		set
		{
			category = value;
		}
	}

	public int Level => level;

	public double Elevation
	{
		get
		{
			return elevation;
		}
		set
		{
			elevation = value;
		}
	}

	public string HeadName => headCode.Text;

	public string BodyName => bodyId.Text;

	public string TailName => tailCode.Text;

	/// <summary>
	/// Builds the label from a fixed prefix, the body name and then the head name. The tail name is
	/// not included.
	/// </summary>
	public string Label => Module1.ws<string>(961538835u) + BodyName + HeadName;

	public ModelRecord(byte[] data, int offset, SceneryObject parent)
	{
		Parent = parent;
		index = offset;
		objectType = (SceneryObjectType)Module1.ws<int>(1254146355u);
		if (data.Length > Module1.ws<int>(3943356771u))
		{
			Load(data);
		}
	}

	public override void Load(byte[] data)
	{
		base.Load(data);
		Category = (ModelCategory)data[Module1.ws<int>(1400952100u)];
		level = data[Module1.wp<int>(2401287035u)];
		placement.RawValue = BitConverter.ToInt32(data, Module1.xf<int>(1570778478u));
		boundingBox.RawValue = BitConverter.ToInt32(data, Module1.ws<int>(176323091u));
		Elevation = BitConverter.ToSingle(data, Module1.ws<int>(1683136563u));
		headCode.Code = BitConverter.ToUInt32(data, Module1.wp<int>(377636684u));
		// One 32-bit word holds two values. RotateBits is applied to it twice with different
		// arguments, once for the body id number and once for the tail code.
		uint packed = BitConverter.ToUInt32(data, Module1.ws<int>(439603773u));
		bodyId.Number = (int)BitOps.RotateBits(packed, Module1.wr<int>(4136959822u), Module1.xa<int>(1002159410u));
		tailCode.Code = BitOps.RotateBits(packed, Module1.xa<int>(2086310552u), Module1.ws<int>(2302844580u));
		// The list is created only if it is missing. A repeated Load therefore appends new entries
		// to the existing children instead of replacing them.
		if (Children == null)
		{
			Children = new List<SceneryObject>();
		}
		if (Toggles.Visible)
		{
			return;
		}
		int position = Module1.wr<int>(1505343572u);
		// The bound is data.Length minus the start position, computed once before the loop. Each
		// SceneryEntry gets its own fixed-size slice, and its absolute offset is index plus
		// position.
		for (int end = data.Length - position; position < end; position += Module1.xa<int>(48043719u))
		{
			SceneryEntry entry = new SceneryEntry(ByteSlices.Slice(data, position, Module1.xa<int>(48043719u)), index + position, this);
			Children.Add(entry);
		}
	}
}
