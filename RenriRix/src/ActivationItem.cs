using System;
using AqlaSerializer;

/// <summary>
/// Only marked members are stored; field numbers 1 and 2 identify Id and IsActive.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class ActivationItem : SettingBase
{

    [SerializableMember(1, ValueFormat.NotSpecified)]
    public Guid Id
    {
        get { return id; }
        set { id = value; }
    }


    [SerializableMember(2, ValueFormat.NotSpecified)]
    public bool IsActive
    {
        get { return isActive; }
        set { isActive = value; }
    }


    private Guid id;

    private bool isActive;
}
