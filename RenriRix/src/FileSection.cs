/*
 * Describes one entry of a file's section table: its kind, id, segment count, offset and size, and
 * the SegmentRecord values read from it.
 */
using System.Collections;


internal class FileSection
{
	public int segmentCount;

	public int segmentOffset;

	public int segmentSize;

	private SectionKind kind;

	private int sectionId;

	public SectionKind Kind
	{
		get
		{
			return kind;
		}
		set
		{
			kind = value;
		}
	}

	public int SectionId
	{
		get
		{
			return sectionId;
		}
		set
		{
			sectionId = value;
		}
	}

	public int TotalSegmentLength
	{
		get
		{
			// Adds every segment's qqA, which the parser uses as that segment's record count, to a
			// starting value read through Module1.
			int num = Module1.rm<int>(106970207u);
			foreach (SegmentRecord item in segments)
			{
				num += item.qqA;
			}
			return num;
		}
	}

	public ArrayList segments = new ArrayList();
}
