/// <summary>
/// Written from its callers: a SectionRecord entry of a kind with no part of its own (SectionRecord's fallback child). It keeps the raw bytes, version and length (SceneryObject.Load).
/// </summary>
internal sealed class RawSectionEntry : SceneryObject
{
	public RawSectionEntry(byte[] data, int position, SceneryObject parent)
	{
		Parent = parent;
		index = position;
		if (data.Length > 0)
		{
			Load(data);
		}
	}
}
