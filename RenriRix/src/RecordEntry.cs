/*
 * Holds one record-table entry: its kind, offsets and counts, plus the ChunkInfo values read for
 * it, which TotalLength sums.
 */
using System.Collections;

internal class RecordEntry
{
	
	private RecordKind kind;
	
	private int dataOffset;
	
	public int RepeatCount;
	
	public int StartOffset;
	
	public int Length;
	
	public RecordKind Kind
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
	
	public int DataOffset
	{
		get
		{
			return dataOffset;
		}
		set
		{
			dataOffset = value;
		}
	}
	
	public int TotalLength
	{
		get
		{
			// The total starts from a fixed base and adds each stored chunk's cul, so it grows as
			// ReadChunks appends chunks.
			int total = (int)Module1.um<int>(543812968u);
			foreach (ChunkInfo item in chunks)
			{
				total += item.cul;
			}
			return total;
		}
	}
	
	public ArrayList chunks = new ArrayList();
}
