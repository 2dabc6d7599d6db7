/// <summary>
/// Written from its callers: a packed header record FileParser.ReadPackedHeader collects in PackedHeaders. It keeps the raw bytes, version and length (SceneryObject.Load).
/// </summary>
internal sealed class PackedHeaderRecord : SceneryObject
{
	public PackedHeaderRecord(byte[] data, int position, SceneryObject parent)
	{
		Parent = parent;
		index = position;
		if (data.Length > 0)
		{
			Load(data);
		}
	}
}
