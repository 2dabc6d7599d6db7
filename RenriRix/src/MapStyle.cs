/*
 * Serializable settings record pairing a level kind with a float scale, where only the two tagged
 * properties are written.
 */
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
internal class MapStyle
{
    private MapStyle.LevelKind kind;
    private float scale;

    /// <summary>
    /// Tags 1 and 2 identify the values in stored data, so changing them breaks reading earlier
    /// output.
    /// </summary>
    [SerializableMember(1, ValueFormat.NotSpecified)]
    public MapStyle.LevelKind Kind
    {
        get { return kind; }
        set { kind = value; }
    }

    [SerializableMember(2, ValueFormat.NotSpecified)]
    public float Scale
    {
        get { return scale; }
        set { scale = value; }
    }

    public MapStyle()
    {
    }

    /// <summary>
    /// Sixteen explicitly numbered values, 0 through 15.
    /// </summary>
    public enum LevelKind : int
    {
        Level0 = 0,
        Level1 = 1,
        Level2 = 2,
        Level3 = 3,
        Level4 = 4,
        Level5 = 5,
        Level6 = 6,
        Level7 = 7,
        Level8 = 8,
        Level9 = 9,
        Level10 = 10,
        Level11 = 11,
        Level12 = 12,
        Level13 = 13,
        Level14 = 14,
        Level15 = 15,
    }
}
