/*
 * Decodes a record with packed bounding-box and placement words.
 */
using System;

internal sealed class IndexedPart : SceneryObject
{
	/// <summary>
	/// Separate from the inherited position index; Load never sets it, so it holds 0 until a caller
	/// assigns Index.
	/// </summary>
	private int sequenceIndex;

	public int Index
	{
		get{ return sequenceIndex; }
		set{ sequenceIndex = value;  }
	}

	public IndexedPart(byte[] data, int position, SceneryObject parent)
	{
		Parent = parent;
		index = position;
		objectType = (SceneryObjectType)Module1.xf<int>(357949398u);
		if (data.Length > Module1.xa<int>(2025745891u))
		{
			Load(data);
		}
	}

	public override void Load(byte[] data)
	{
		base.Load(data);
		boundingBox.RawValue = BitConverter.ToInt32(data, Module1.wr<int>(916024996u));
		placement.RawValue = BitConverter.ToInt32(data, Module1.xf<int>(1354556860u));
	}
}
