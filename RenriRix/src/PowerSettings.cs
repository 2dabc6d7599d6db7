using AqlaSerializer;

/// <summary>
/// What happens to the linked display computers when the program ends, and whether this computer
/// does the same.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class PowerSettings
{
    public enum PowerAction
    {
        None,
        Shutdown,
        Hibernate,
        Suspend
    }

    [SerializableMember(1)]
    public PowerAction Action { get; set; }

    [SerializableMember(2)]
    public bool AlsoThisComputer { get; set; }
}
