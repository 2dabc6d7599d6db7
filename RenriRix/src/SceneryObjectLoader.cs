/// <summary>
/// Scenery node that exposes a parent scene handle, a transform and metadata through plain
/// properties. Its constructor records the parent (M9), the stream offset (skA) and the node type.
/// It calls LoadData only when rawData is longer than a threshold, and LoadData here does nothing.
/// </summary>
internal sealed class SceneryObjectLoader : SceneryNode
{
	
	private SceneHandle parentScene;
	
	private TransformData transform;
	
	private MetadataBlock metadata;
	
	public SceneHandle ParentScene
	{
		get
		{
			return parentScene;
		}
		set
		{
			parentScene = value;
		}
	}
	
	public TransformData Transform
	{
		get
		{
			return transform;
		}
		set
		{
			transform = value;
		}
	}
	
	public MetadataBlock Metadata
	{
		get
		{
			return metadata;
		}
		set
		{
			metadata = value;
		}
	}
	
	public SceneryObjectLoader(byte[] rawData, int streamOffset, SceneryNode pD)
	{
		M9 = pD;
		skA = streamOffset;
		YZ = (SceneryObjectType)Module1.uf<int>(2850429911u);
		if (rawData.Length > Module1.um<int>(589803827u))
		{
			LoadData(rawData);
		}
	}
	
	public override void LoadData(byte[] btTemp)
	{
	}
}
