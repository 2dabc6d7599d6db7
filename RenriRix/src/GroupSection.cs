/*
 * Parses a group section. After base.Load, it reads a signed 16-bit count and builds that many
 * GroupItems from fixed-size slices, giving each its zero-based index and its absolute offset, rm
 * plus position.
 */
using System;

/// <summary>A section that holds a sequence of fixed-size group items.</summary>
internal class GroupSection : RecordBase
{
    public GroupSection(byte[] data, int offset, RecordBase parent)
    {
        HYA = parent;
        rm = offset;
        S0A = (ContainerKind)Module1.LookupByKey<int>(3621359381u);
        if (data.Length > 1)
        {
            Load(data);
        }
    }

    public override void Load(byte[] data)
    {
        base.Load(data);
        int index = 0;
        int count = BitConverter.ToInt16(data, Module1.LookupByKey<int>(4014100232u));
        int position = Module1.LookupByHandle<int>(4241427075u);
        int item = 0;
        while (item < count)
        {
            var groupItem = new GroupItem(
                index,
                ByteSlice.Slice(data, position, Module1.LookupByKey<int>(2468990810u)),
                rm + position,
                this);
            Mg.Add(groupItem);
            item += 1;
            // Slice length and stride come from two separate lookups, so items may overlap or
            // leave gaps.
            position += Module1.LookupByCode<int>(2970264280u);
            index += 1;
        }
    }
}
