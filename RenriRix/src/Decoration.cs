/*
 * Pairs an integer level with an Appearance2; both are serialized by member number, and the
 * appearance stays null until it is assigned.
 */
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class Decoration
{
    private int level;

    [SerializableMember(1)]
    public int Level
    {
        get { return level; }
        set { level = value; }
    }


    private Appearance2 appearance;

    [SerializableMember(2)]
    public Appearance2 Appearance
    {
        get { return appearance; }
        set { appearance = value; }
    } 
}
