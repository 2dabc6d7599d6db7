/*
 * Holds one label string, which the AqlaSerializer writes and reads as member 1.
 */
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class LabelEntry
{
	private string label;

	[SerializableMember(1)]
	public string Label
	{
		get
		{
			return this.label;
		}
		set
		{
			this.label = value;
		}
	}
}
