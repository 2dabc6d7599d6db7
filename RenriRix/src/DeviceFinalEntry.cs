/*
 * Holds seven values that AqlaSerializer persists under keys 1 to 7 through the properties only,
 * since implicit fields are off. Its members, keys and types match DeviceFinal2Entry one for one.
 */
using AqlaSerializer;

[
	SerializableType(ImplicitFields = ImplicitFieldsMode.None)
]
internal class DeviceFinalEntry : rd
{
	private int id;

	private string name;

	private double x;

	private double y;

	private int mode;

	private double factor;

	private bool enabled;

	[SerializableMember(1, ValueFormat.NotSpecified)]
	public int Id
	{
		get
		{
			return this.id;
		}
		set
		{
			this.id = value;
		}
	}

	[SerializableMember(2, ValueFormat.NotSpecified)]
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

	[SerializableMember(3, ValueFormat.NotSpecified)]
	public double X
	{
		get
		{
			return this.x;
		}
		set
		{
			this.x = value;
		}
	}

	[SerializableMember(4, ValueFormat.NotSpecified)]
	public double Y
	{
		get
		{
			return this.y;
		}
		set
		{
			this.y = value;
		}
	}

	[SerializableMember(5, ValueFormat.NotSpecified)]
	public int Mode
	{
		get
		{
			return this.mode;
		}
		set
		{
			this.mode = value;
		}
	}

	[SerializableMember(6, ValueFormat.NotSpecified)]
	public double Factor
	{
		get
		{
			return this.factor;
		}
		set
		{
			this.factor = value;
		}
	}

	/// <summary>
	/// Enabled is the last key. A stream that never wrote it leaves the property at its default,
	/// false, like any other member left unset.
	/// </summary>
	[SerializableMember(7, ValueFormat.NotSpecified)]
	public bool Enabled
	{
		get
		{
			return this.enabled;
		}
		set
		{
			this.enabled = value;
		}
	}
}
