/*
 * Wraps one list of MpB behind Zw, the only member the AqlaSerializer attributes mark for
 * serialization, as member 1.
 */
using System.Collections.Generic;

using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class FgB
{
    List<MpB> entries;
    [SerializableMember(1, ValueFormat.NotSpecified)]
    public List<MpB> Zw
    {
        get
        {
            return entries;
        }

        set
        {
            entries = value;
        }
    }
}
