/// <summary>
/// A scenery record with no fields of its own. Each constructor sets ObjectType from a Module1
/// constant, and the data constructor also has the base read the fields when the data is longer
/// than a Module1 length.
/// </summary>
internal class BasicSceneryObject : RecordBase2
{
    public BasicSceneryObject(byte[] data, int offset, RecordBase2 parent)
    {
        base.Parent = parent;
        base.Offset = offset;
        this.Initialize();
        if (data.Length > Module1.rk<int>(1120687710u))
        {
            this.ParseBase(data);
        }
    }

    public BasicSceneryObject()
    {
        this.Initialize();
    }

    private void Initialize()
    {
        base.ObjectType = (SceneryObjectType)Module1.rg<int>(1902910650u);
    }

    public void ParseBase(byte[] data)
    {
        base.ReadFields(data);
    }
}
