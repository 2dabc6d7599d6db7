/// <summary>
/// Scenery object with anchor, owner and template properties that only callers set; its Load
/// neither calls the inherited Load nor reads the buffer.
/// </summary>
internal sealed class PlacementPart : SceneryObject
{
	private StatusCode anchor;

	private EquipmentKind owner;

	private BehaviorKind template;

	public StatusCode Anchor
	{
		get{ return anchor; }
		set{ anchor = value;  }
	}

	public EquipmentKind Owner
	{
		get{ return owner; }
		set{ owner = value;  }
	}

	public BehaviorKind Template
	{
		get{ return template; }
		set{ template = value;  }
	}

	public PlacementPart(byte[] data, int position, SceneryObject parent)
	{
		Parent = parent;
		index = position;
		objectType = (SceneryObjectType)Module1.xf<int>(3184933393u);
		if (data.Length > Module1.xa<int>(2025745891u))
		{
			Load(data);
		}
	}

	public override void Load(byte[] data)
	{
	}
}
