/*
 * Wraps a record whose whole buffer is a GUID.
 */
using System;

internal sealed class IdentifierPart : SceneryObject
{
	private System.Guid identifier;

	public System.Guid Identifier
	{
		get{ return identifier; }
		set{ identifier = value;  }
	}

	public IdentifierPart(byte[] data, int position, SceneryObject parent)
	{
		Parent = parent;
		index = position;
		objectType = (SceneryObjectType)Module1.wp<int>(1808847913u);
		if (data.Length > Module1.wr<int>(3293658459u))
		{
			Load(data);
		}
	}

	public override void Load(byte[] data)
	{
		base.Load(data);
		// new Guid(byte[]) reads the entire array from index zero and throws ArgumentException
		// unless it is exactly 16 bytes long.
		Identifier = new System.Guid(data);
	}
}
