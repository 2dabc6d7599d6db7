/*
 * Holds one text value, which the AqlaSerializer writes and reads as member 1.
 */
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class ChartSource
{
	private string text;

	[SerializableMember(1)]
	public string Text
	{
		get
		{
			return this.text;
		}
		set
		{
			this.text = value;
		}
	}
}
