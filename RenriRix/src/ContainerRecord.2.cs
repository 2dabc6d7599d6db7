using System.Collections;

internal class ContainerRecord : RecordBase
{
	public ContainerRecord(string name, byte[] bData, int offset, RecordBase parent)
	{
		this.uXb = parent;
		this.Se = offset;
		this.yQ = RecordType.RMT;
		if (bData.Length > 2)
		{
			this.Parse(bData);
		}
	}
	public override void Parse(byte[] bData)
	{
	}
	public void AddChildren(ArrayList goodList)
	{
		foreach (ChildRecord child in goodList)
		{
			this.kz.Add(child);
		}
	}
}
