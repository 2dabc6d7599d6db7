using AqlaSerializer;

/// <summary>
/// Written from its callers (Program.Shutdown): the record that tells every linked display computer to
/// run the power action chosen in the settings.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class PowerActionRecord : RecordItem
{
	public enum Actions
	{
		Shutdown,
		Hibernate,
		Suspend
	}

	[SerializableMember(1)]
	public PowerActionRecord.Actions Action { get; set; }
}
