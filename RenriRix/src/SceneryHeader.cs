/// <summary>
/// Reads a header record. After the base Load, it writes only the shared EngineSettings and
/// SceneSettings LastValue statics. Revision and IsHidden are plain properties that Load does not
/// set. Loading happens in the constructor when the data exceeds a Module1 length.
/// </summary>
internal sealed class SceneryHeader : RecordBase2
{
    private int revision;

    private bool isHidden;

    public int Revision
    {
        get
        {
            return this.revision;
        }
        set
        {
            this.revision = value;
        }
    }

    public bool IsHidden
    {
        get
        {
            return this.isHidden;
        }
        set
        {
            this.isHidden = value;
        }
    }

    public SceneryHeader(byte[] data, int offset, RecordBase2 parent)
    {
        base.Parent = parent;
        base.index = offset;
        base.objectType = (SceneryObjectType)Module1.rg<int>(1574128473u);
        if (data.Length > Module1.rk<int>(1120687710u))
        {
            this.Load(data);
        }
    }

    public override void Load(byte[] data)
    {
        base.Load(data);
        EngineSettings.LastValue = System.BitConverter.ToInt32(data, Module1.rg<int>(2552693227u));
        SceneSettings.LastValue = System.BitConverter.ToInt32(data, Module1.rk<int>(3354137928u));
    }
}
