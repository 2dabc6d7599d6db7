/*
 * Holds a serializable pair of an integer index and an active flag, set together or separately.
 */
using System;
using AqlaSerializer;

[SerializableType]
class ItemSetting {
    public ItemSetting() { }
    public ItemSetting(int b, bool i) {
        Index = b;
        IsActive = i;
    }

    [SerializableMember(1)]
    public int Index { get; set; }

    [SerializableMember(2)]
    public bool IsActive { set; get; }


}
