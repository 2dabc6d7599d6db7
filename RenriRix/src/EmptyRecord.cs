/// <summary>
/// Record that takes its type from a Module lookup and passes data to RecordBase.Load only when it
/// is longer than a looked-up threshold. The name argument is not stored.
/// </summary>
internal class EmptyRecord : RecordBase
{
	public EmptyRecord(string name, byte[] data, int index, RecordBase parent)
	{
		uXb = parent;
		Se = index;
		Initialize(name);
		if (data.Length > Module.um<int>(2770161342u))
		{
			Load(data);
		}
	}

	public EmptyRecord()
	{
		Initialize(string.Empty);
	}

	private void Initialize(string name)
	{
		yQ = (RecordType)Module.ut<int>(1459289272u);
	}

	public void Load(byte[] data)
	{
		base.Load(data);
	}
}
