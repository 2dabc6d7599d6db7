/*
 * Holds an Id, a Name and a PosX/PosY pair, which AqlaSerializer persists under keys 1 to 4
 * through the attributed properties. With implicit fields off, the private fields themselves are
 * never serialized directly.
 */
using AqlaSerializer;

[
	SerializableType(ImplicitFields = ImplicitFieldsMode.None)
]
internal class InstallFileEntry : rd
{
	private int id;

	private string name;

	private double posX;

	private double posY;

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
	public double PosX
	{
		get
		{
			return this.posX;
		}
		set
		{
			this.posX = value;
		}
	}

	[SerializableMember(4, ValueFormat.NotSpecified)]
	public double PosY
	{
		get
		{
			return this.posY;
		}
		set
		{
			this.posY = value;
		}
	}
}
