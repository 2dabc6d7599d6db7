/// <summary>
/// Written from its callers: the scenery-file header FileParser reads its section count from.
/// </summary>
internal class FileHeader
{
	public int SectionCount;
}
