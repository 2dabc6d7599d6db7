/// <summary>
/// Pairs a string name with an untyped object value; the constructor sets both, and they stay
/// writable afterwards.
/// </summary>
internal class NamedValue
{
	public NamedValue(string name, object value)
	{
		this.Name = name;
		this.Value = value;
	}

	public string Name
	{
		get
		{
			return this.name;
		}
		set
		{
			this.name = value;
		}
	}

	public object Value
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

	private string name;

	private object value;
}
