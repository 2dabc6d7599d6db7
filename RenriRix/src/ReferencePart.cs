/// <summary>
/// Scenery object holding source, target and template values assigned by callers. The buffer length
/// check still routes to a Load that reads nothing, not even through the inherited Load.
/// </summary>
internal sealed class ReferencePart : SceneryObject
{
	private Source source;

	private EquipmentKind target;

	private BehaviorKind template;

	public Source Source
	{
		get{ return source; }
		set{ source = value;  }
	}

	public EquipmentKind Target
	{
		get{ return target; }
		set{ target = value;  }
	}

	public BehaviorKind Template
	{
		get{ return template; }
		set{ template = value;  }
	}

	public ReferencePart(byte[] data, int position, SceneryObject parent)
	{
		Parent = parent;
		index = position;
		objectType = (SceneryObjectType)Module1.ws<int>(2302844580u);
		if (data.Length > Module1.xf<int>(2291145673u))
		{
			Load(data);
		}
	}

	public override void Load(byte[] data)
	{
	}
}
