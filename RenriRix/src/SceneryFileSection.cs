/*
 * Holds one section-table record of a scenery file, namely its kind, raw value, entry count, byte
 * offset and length. It also keeps the jk entry headers parsed from that record, and TotalSize
 * sums their muB counts.
 */
using System.Collections;

internal class SceneryFileSection
{
	private lQC kind;

	private int value;

	public int count;

	public int offset;

	public int length;

	public ArrayList items = new ArrayList();

	public lQC Kind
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

	public int Value
	{
		get
		{
			return this.value;
		}
		set
		{
			this.value = value;
		}
	}

	public int TotalSize
	{
		get
		{
			int total = Module1.ur<int>(3775572320u);
			foreach (jk item in items)
			{
				total += item.muB;
			}
			return total;
		}
	}
}
