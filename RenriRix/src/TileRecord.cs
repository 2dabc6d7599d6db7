/*
 * Tile-kind record node with a label, a tag and three numeric values held in value slots. The data
 * constructor links parent and slot, sets the kind and name, and decodes data longer than three
 * bytes. Deserialize reads eight bytes either as two ints or as two floats, depending on IsLocked.
 */
using System;
using System.Collections.Concurrent;

internal sealed class TileRecord : IRecordNode
{
    private NumericSlot primaryValue;
    private NumericSlot secondaryValue;

    private int index;

    private bool isLocked;
    public int Index
    {
        get
        {
            return index;
        }
        set
        {
            index = value;
        }
    }
    public bool IsLocked
    {
        get
        {
            return isLocked;
        }
        set
        {
            isLocked = value;
        }
    }
    public string Label
    {
        get
        {
            return AD.o3;
        }
        set
        {
            AD.o3 = value;
        }
    }
    public string Tag
    {
        get
        {
            return bD.o3;
        }
        set
        {
            bD.o3 = value;
        }
    }
    public double PrimaryValue
    {
        get
        {
            return primaryValue.o3;
        }
        set
        {
            primaryValue.o3 = value;
        }
    }
    public double SecondaryValue
    {
        get
        {
            return secondaryValue.o3;
        }
        set
        {
            secondaryValue.o3 = value;
        }
    }
    public double TertiaryValue
    {
        get
        {
            return cqi.o3;
        }
        set
        {
            cqi.o3 = value;
        }
    }
    public TileRecord(string name, byte[] data, int slot, IRecordNode parent)
    {
        VE = parent;
        rW = slot;
        Initialize(name);
        if (data.Length > 3)
        {
            Deserialize(data);
        }
    }
    public TileRecord()
    {
        Initialize(string.Empty);
    }
    private void Initialize(string name)
    {
        jvA = NodeKind.Tile;
        EPB(name);
    }
    public override void Deserialize(byte[] data)
    {
        base.Deserialize(data);
        // isLocked still has its default false during construction, so the constructor path reads
        // the two ints; the float branch runs only when Deserialize is called again after IsLocked
        // is set true.
        if (!isLocked)
        {
            // Both branches read offsets 0 and 4, so data needs at least 8 bytes.
            bD.MNA = BitConverter.ToInt32(data, 0);
            AD.MNA = BitConverter.ToInt32(data, 4);
        }
        else
        {
            primaryValue.jq = BitConverter.ToSingle(data, 0);
            secondaryValue.jq = BitConverter.ToSingle(data, 4);
        }
    }
}
