/*
 * A serializable record that pairs an integer index with a ReferenceData value, stored under
 * member numbers 1 and 2.
 */
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class ReferenceRecord
{
    private int index;
    private ReferenceData reference;

    [SerializableMember(1)]
    public int Index { get { return index; } set { index = value; } }

    [SerializableMember(2)]
    public ReferenceData Reference { get { return reference; } set { reference = value; } }

    public ReferenceRecord()
    {
    }
}
