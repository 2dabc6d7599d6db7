using AqlaSerializer;
using System.Collections.Generic;

/// <summary>
/// Written from its callers (ComputerMonitor; ComputerLinkManager holds the other version). One linked
/// display ("graphics") computer: where it listens, whether it is used, and the events it is sent.
/// Named apart from Microsoft.VisualBasic.Devices.ComputerInfo, which other files use for the memory size.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class GraphicsComputer
{
	/// <summary>
	/// Records are queued for a computer only when its mode is not the first value.
	/// </summary>
	public enum Modes
	{
		Idle,
		Active
	}

	public GraphicsComputer()
	{
		this.Events = new List<SerializedEntity>();
	}

	[SerializableMember(1)]
	public string Name { get; set; }

	[SerializableMember(2)]
	public string IP { get; set; }

	[SerializableMember(3)]
	public int Port { get; set; }

	[SerializableMember(4)]
	public bool Enabled { get; set; }

	[SerializableMember(5)]
	public GraphicsComputer.Modes Mode { get; set; }

	[SerializableMember(6)]
	public List<SerializedEntity> Events { get; set; }
}
