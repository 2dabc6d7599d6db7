/// <summary>
/// Written from its callers: the 16-byte block a SceneryRecord keeps as a child (BGL_Projection). It keeps the raw bytes, version and length (SceneryObject.Load).
/// </summary>
internal sealed class PageTableRecord : SceneryObject
{
	public PageTableRecord(byte[] data, int position, SceneryObject parent)
	{
		Parent = parent;
		index = position;
		if (data.Length > 0)
		{
			Load(data);
		}
	}
}
