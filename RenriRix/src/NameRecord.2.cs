/// <summary>
/// Reads two text fields from a record: PrimaryName from a fixed span at a fixed offset, and
/// SecondaryName from a second offset running to the buffer's end less a fixed amount. Both names
/// start as empty strings, so a buffer too short to load yields empty names rather than null.
/// </summary>
internal sealed class NameRecord : SceneryObject2
{
    private string primaryName;
    private string secondaryName;

    public string PrimaryName
    {
        get
        {
            return primaryName;
        }

        set
        {
            primaryName = value;
        }
    }

    public string SecondaryName
    {
        get
        {
            return secondaryName;
        }

        set
        {
            secondaryName = value;
        }
    }

    public NameRecord(byte[] data, int position, SceneryObject2 parent)
    {
        Qc = parent;
        OS = position;
        Bm = (SceneryObjectType)Module1.sn<int>(1637897905u);
        PrimaryName = string.Empty;
        SecondaryName = string.Empty;
        if (data.Length > Module1.sn<int>(454721559u))
        {
            Load(data);
        }
    }

    public override void Load(byte[] data)
    {
        base.Load(data);
        PrimaryName = TextHelpers.ReadAsciiLine(data, Module1.se<int>(754903369u), Module1.se<int>(3644603422u));
        SecondaryName = TextHelpers.ReadAsciiLine(data, Module1.sd<int>(2461730940u), data.Length - Module1.sn<int>(4157395923u));
    }
}
