/*
 * Item-kind record node decoded from a packed binary block. The data constructor sets the index,
 * kind and name, runs Deserialize when more than six bytes are given, and then builds a summary
 * from the decoded values. Deserialize splits one header int into kind, state, group, ordinal and
 * keyword count, then reads two floats, an optional block of four more floats, two ints and one
 * four-byte keyword per counted entry.
 */
using System;
using System.Collections.Concurrent;

internal class ItemRecord : IRecordNode
{
    private string summary;
    private int keywordCount;
    private NumericSlot primaryValue;
    private NumericSlot secondaryValue;
    private string mode;
    private int index;
    private int ordinal;
    private ItemKind kind;
    private ItemGroup group;
    private ItemState state;
    private ClockData timestamp;
    private float scaleX;
    private float scaleY;
    private float offsetX;
    private float offsetY;
    public string Mode
    {
        get
        {
            return mode;
        }
    }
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
    /// <summary>
    /// Holds '|'-separated text when filled by Deserialize, which writes the field directly, but ";
    /// "-separated text when assigned through the setter.
    /// </summary>
    private string keywords = string.Empty;
    public string Keywords
    {
        get
        {
            return keywords;
        }
        set
        {
            // Splits the value at each '|' and joins the non-empty pieces with "; ", e.g. "a||b|c"
            // becomes "a; b; c".
            string replaced = value.Replace('|', '\u0001');
            string source = replaced;
            char[] separators = new char[1];
            separators[0] = '\u0001';
            string[] parts = source.Split(separators);
            string result = string.Empty;
            for (int i = 0; i < parts.Length; i += 1)
            {
                if (parts[i] != string.Empty)
                {
                    if (i > 0)
                    {
                        result = result + "; ";
                    }
                    result = result + parts[i];
                }
            }
            keywords = result;
        }
    }
    public float ScaleX
    {
        get
        {
            return scaleX;
        }
        set
        {
            scaleX = value;
        }
    }
    public float ScaleY
    {
        get
        {
            return scaleY;
        }
        set
        {
            scaleY = value;
        }
    }
    public float OffsetX
    {
        get
        {
            return offsetX;
        }
        set
        {
            offsetX = value;
        }
    }
    public float OffsetY
    {
        get
        {
            return offsetY;
        }
        set
        {
            offsetY = value;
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
    public ItemKind Kind
    {
        get
        {
            return kind;
        }
        set
        {
            kind = value;
        }
    }
    public ItemState State
    {
        get
        {
            return state;
        }
        set
        {
            state = value;
        }
    }
    public ItemGroup Group
    {
        get
        {
            return group;
        }
        set
        {
            group = value;
        }
    }
    public int Ordinal
    {
        get
        {
            return ordinal;
        }
        set
        {
            ordinal = value;
        }
    }
    public double Timestamp
    {
        get
        {
            return timestamp.jq;
        }
        set
        {
            timestamp.jq = value;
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
    private void Initialize(string name, int position)
    {
        index = position;
        jvA = NodeKind.Item;
        if (name != string.Empty)
        {
            O1 = name;
            return;
        }
        O1 = TextCodec.s(jvA);
    }
    public ItemRecord()
    {
    }
    public ItemRecord(string name, int position, byte[] data, int slot, IRecordNode parent)
    {
        VE = parent;
        rW = slot;
        // Deserialize rewrites O1 from group and ordinal, so the name set here lasts only when
        // data has six bytes or fewer.
        Initialize(name, position);
        if (data.Length > 6)
        {
            Deserialize(data);
        }
        // Runs after decoding so the summary reflects the decoded kind, group and ordinal; with
        // short data it uses their defaults.
        BuildSummary();
    }
    public override void Deserialize(byte[] data)
    {
        base.Deserialize(data);
        // Kind, state, group, ordinal and keyword count all come from this one header int through
        // BitField.EZ with different bound pairs, e.g. (0,3) for kind and (16,31) for the keyword
        // count.
        int header = BitConverter.ToInt32(data, 0);
        int kindValue = (int)BitField.EZ((long)((ulong)((uint)header)), 0u, 3u);
        // A negative kind value is wrapped by adding 8, e.g. -3 becomes 5.
        if (kindValue < 0)
        {
            kindValue += 8;
        }
        kind = (ItemKind)kindValue;
        state = (ItemState)(int)BitField.EZ((long)((ulong)((uint)header)), 4u, 9u);
        group = (ItemGroup)(int)BitField.EZ((long)((ulong)((uint)header)), 10u, 11u);
        ordinal = (int)BitField.EZ((long)((ulong)((uint)header)), 12u, 14u);
        // The name is the TextCodec.feb text for the group followed by the ordinal padded to two
        // digits, e.g. ordinal 4 appends "04".
        O1 = TextCodec.feb(group) + ordinal.ToString("00");


        keywordCount = (int)BitField.EZ((long)((ulong)((uint)header)), 16u, 31u);
        timestamp.jq = BitConverter.ToSingle(data, 4);
        Ho = BitConverter.ToSingle(data, 8);
        mode = "";
        // Without the extra floats the two ints follow directly, e.g. 28 bytes with 2 keywords
        // leave 20, so the ints sit at 12 and 16 and the keywords at 20 and 24.
        int position = 12;
        // Each keyword takes 4 bytes at the end, so a length of 36 left over marks the layout with
        // four extra floats at offsets 12..24, e.g. 44 bytes with 2 keywords.
        int headerLength = data.Length - keywordCount * 4;
        if (headerLength == 36)
        {
            mode = "V";
            scaleX = BitConverter.ToSingle(data, 12);
            scaleY = BitConverter.ToSingle(data, 16);
            offsetX = BitConverter.ToSingle(data, 20);
            offsetY = BitConverter.ToSingle(data, 24);
            position = 28;
        }
        bD.MNA = BitConverter.ToInt32(data, position);
        AD.MNA = BitConverter.ToInt32(data, position + 4);
        position += 8;
        if (keywordCount > 0)
        {
            int count = 0;
            while (count < keywordCount)
            {
                // Each keyword is a four-byte chunk from ChunkReader.tMA; chunks are joined with
                // '|' and the trailing '|' is cut afterwards, so two keywords give "k1|k2".
                string keyword = ChunkReader.tMA(data, position, 4);
                keywords = keywords + keyword + "|";
                count++;
                position += 4;
            }
            keywords = keywords.Substring(0, keywords.Length - 1);
        }
    }
    public void BuildSummary()
    {
        // The ordinal appears twice, e.g. ordinal 5 gives a summary ending in "/5..5".
        summary = string.Format("{0}/{1}/{2}..{2}", kind, group, Ordinal);
    }
}
