using AqlaSerializer;

/// <summary>
/// Written from its callers (declared nowhere in the first commit). One event record sent to a linked
/// display computer: the configured events of a computer (only the enabled ones go out) and the records
/// queued for all computers, such as the power action at shutdown.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
[SerializeDerivedType(100, typeof(PowerActionRecord))]
internal class RecordItem
{
	[SerializableMember(1)]
	public bool Enabled { get; set; }
}
