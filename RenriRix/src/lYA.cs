/*
 * Holds one serialized flag, member 1. The constructor sets it from a Module lookup only when
 * called with true; otherwise it stays false.
 */
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class lYA
{

    public lYA(bool initialize = false)
    {
        if (!initialize)
        {
            return;
        }
        bxc = Module.ve<int>(3999079837u) != 0;
    }
    bool enabled;

    [SerializableMember(1, ValueFormat.NotSpecified)]
    public bool bxc
    {
        get
        {
            return enabled;
        }

        set
        {
            enabled = value;
        }
    }
}
