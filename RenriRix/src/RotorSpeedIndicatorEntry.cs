/*
 * Holds an Id, a Name, a double Value and an int Digits, which AqlaSerializer serializes under
 * keys 1 to 4 through the properties only.
 */
using AqlaSerializer;

[
	SerializableType(ImplicitFields = ImplicitFieldsMode.None)
]
internal class RotorSpeedIndicatorEntry : iIC
{
	private int id;

	private string name;

	private double value;

	private int digits;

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
	public double Value
	{
		get
		{
			return this.value;
		}
		set
		{
			// Here this.value is the field and value is the setter's argument, and only the this
			// prefix keeps them apart.
			this.value = value;
		}
	}

	[SerializableMember(4, ValueFormat.NotSpecified)]
	public int Digits
	{
		get
		{
			return this.digits;
		}
		set
		{
			this.digits = value;
		}
	}
}
