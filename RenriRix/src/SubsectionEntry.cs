/// <summary>
/// Written from its callers: one subsection of a scenery-file section (FileParser.ParseSubsections
/// reads the four 32-bit values; SectionHeader.Subsections holds these entries).
/// </summary>
internal class SubsectionEntry
{
	public int Id;

	public int RecordCount;

	public int Offset;

	public int Size;
}
