/// <summary>
/// Loads a record with no fields of its own that writes three ints into the static LastValue of
/// SceneSettings, EngineSettings and AudioSettings. Other record types write the same statics, so
/// whichever record is loaded last decides their values.
/// </summary>
internal sealed class HeaderExtension : RecordBase2
{
    public HeaderExtension(byte[] data, int offset, RecordBase2 parent)
    {
        base.Parent = parent;
        base.index = offset;
        base.objectType = (SceneryObjectType)Module1.rg<int>(2231079758u);
        if (data.Length > Module1.rk<int>(1120687710u))
        {
            this.Load(data);
        }
    }

    public override void Load(byte[] data)
    {
        base.Load(data);
        SceneSettings.LastValue = System.BitConverter.ToInt32(data, Module1.rm<int>(106970207u));
        EngineSettings.LastValue = System.BitConverter.ToInt32(data, Module1.rk<int>(1675000277u));
        AudioSettings.LastValue = System.BitConverter.ToInt32(data, Module1.rg<int>(2808903993u));
    }
}
