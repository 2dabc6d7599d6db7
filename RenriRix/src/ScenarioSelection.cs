/*
 * Serializes a scenario mode and a list of item records as members 1 and 2. The nested enum
 * numbers four modes, with None at zero.
 */
using System.Collections.Generic;
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
class ScenarioSelection : SerializableBase
{
	private ScenarioMode mode;
	private List<ItemRecord> items;

	[SerializableMember(1)]
	public ScenarioMode Mode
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

	/// <summary>
	/// Nothing here creates the list, so Items stays null until it is assigned.
	/// </summary>
	[SerializableMember(2)]
	public List<ItemRecord> Items
	{
		get
		{
			return this.items;
		}
		set
		{
			this.items = value;
		}
	}
	public enum ScenarioMode
	{
		None,
		Primary,
		Secondary,
		Tertiary
	}
}
