/// <summary>
/// Scenery object that adds no fields; both constructors call Initialize to set its type, and only
/// the byte-array one sets parent and position and loads.
/// </summary>
internal class BasePart : SceneryObject
{
	public BasePart(byte[] data, int position, SceneryObject parent)
	{
		Parent = parent;
		index = position;
		Initialize();
		if (data.Length > Module1.wr<int>(3293658459u))
		{
			Load(data);
		}
	}

	public BasePart()
	{
		Initialize();
	}

	private void Initialize()
	{
		objectType = (SceneryObjectType)Module1.wp<int>(862717704u);
	}

	public new void Load(byte[] data)
	{
		base.Load(data);
	}
}
