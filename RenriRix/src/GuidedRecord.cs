/*
 * Parses one fixed-layout binary record into a scenery object and its children. Load reads a
 * 16-bit kind code, three GUIDs (one stored in the base field NeA), two floats and an optional
 * flag byte. It then builds child objects through SceneryObjectFactory and appends them to Ce: two
 * children from fixed slices, then firstCount entries and then secondCount entries read one after
 * another from a shared running position. The constructor must set Qc and OS before Load runs,
 * because each child's absolute offset is OS plus the start of its slice.
 */
using System;

internal sealed class GuidedRecord : SceneryObject2
{
    private double factor;
    private int firstCount;
    private int secondCount;
    private RecordKind2 kind;
    private Guid firstGuid;
    private Guid secondGuid;
    private float weight;
    private bool flagged;
    /// <summary>
    /// A scratch slot reused for each child created in Load. After Load it holds the last child
    /// added, and every child it held is also in Ce.
    /// </summary>
    private SceneryObject2 child = new SceneryObject2();

    private double Factor
    {
        get
        {
            return factor;
        }

        set
        {
            factor = value;
        }
    }

    public RecordKind2 Kind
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

    public Guid FirstGuid
    {
        get
        {
            return firstGuid;
        }

        set
        {
            firstGuid = value;
        }
    }

    public Guid SecondGuid
    {
        get
        {
            return secondGuid;
        }

        set
        {
            secondGuid = value;
        }
    }

    public float Weight
    {
        get
        {
            return weight;
        }

        set
        {
            weight = value;
        }
    }

    public bool Flagged
    {
        get
        {
            return flagged;
        }

        set
        {
            flagged = value;
        }
    }

    public GuidedRecord(byte[] data, int position, SceneryObject2 parent)
    {
        Qc = parent;
        OS = position;
        Bm = (SceneryObjectType)Module1.sd<int>(2360181903u);
        // Only a buffer longer than a fixed minimum is parsed. Shorter data leaves every field at
        // its default and adds no children.
        if (data.Length > Module1.se<int>(3204528554u))
        {
            Load(data);
        }
    }

    public override void Load(byte[] data)
    {
        base.Load(data);
        Kind = (RecordKind2)BitConverter.ToInt16(data, Module1.sn<int>(2123004051u));
        NeA = new Guid(ByteSlicer.DYA(data, Module1.sn<int>(3779348425u), Module1.sm<int>(922531604u)));
        FirstGuid = new Guid(ByteSlicer.DYA(data, Module1.sn<int>(1135012720u), Module1.se<int>(171337383u)));
        SecondGuid = new Guid(ByteSlicer.DYA(data, Module1.sn<int>(2040077915u), Module1.se<int>(171337383u)));
        Factor = BitConverter.ToSingle(data, Module1.sf<int>(1889860407u));
        Weight = BitConverter.ToSingle(data, Module1.sf<int>(582466429u));
        // Flagged is set only when the byte at this fixed offset equals the expected marker.
        // Otherwise it keeps its prior value, which is false on a new instance.
        if (data[Module1.sm<int>(298542619u)] == Module1.sn<int>(1182380778u))
        {
            Flagged = Module1.sn<int>(454721559u) != 0;
        }

        child = SceneryObjectFactory.Create((SceneryObjectType)Module1.sd<int>(64501516u), string.Empty, ByteSlicer.DYA(data, Module1.sm<int>(3394169011u), Module1.sm<int>(2813641643u)), OS + Module1.se<int>(2550960770u), this);
        Ce.Add(child);
        child = SceneryObjectFactory.Create((SceneryObjectType)Module1.sn<int>(3317093411u), string.Empty, ByteSlicer.DYA(data, Module1.sd<int>(1702666418u), Module1.sd<int>(1073850776u)), OS + Module1.sm<int>(2276636665u), this);
        Ce.Add(child);
        firstCount = data[Module1.sm<int>(1451304482u)];
        secondCount = BitConverter.ToInt16(data, Module1.sf<int>(4282156933u));
        // Both loops share this cursor, so the second list starts right after the last entry of
        // the first. With firstCount 0, the second list starts at this initial offset.
        int position = Module1.sm<int>(86909296u);
        for (int i = Module1.sm<int>(1280575438u); i < firstCount; i += Module1.se<int>(3204528554u))
        {
            child = SceneryObjectFactory.Create((SceneryObjectType)Module1.sn<int>(4192313311u), string.Empty, ByteSlicer.DYA(data, position, Module1.sd<int>(129735765u)), OS + position, this);
            position += Module1.sf<int>(1733971796u);
            Ce.Add(child);
        }

        // Each entry here uses one constant as both its slice length and the cursor step, so these
        // entries are packed back to back.
        for (int i = Module1.sn<int>(3820875562u); i < secondCount; i += Module1.sd<int>(3216437448u))
        {
            child = SceneryObjectFactory.Create((SceneryObjectType)Module1.se<int>(2074252483u), string.Empty, ByteSlicer.DYA(data, position, Module1.se<int>(195979738u)), OS + position, this);
            position += Module1.se<int>(195979738u);
            Ce.Add(child);
        }
    }
}
