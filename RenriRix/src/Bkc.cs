/// <summary>
/// Record that adds nothing beyond the base parse. Both constructors give it the same object type.
/// </summary>
internal class Bkc : jc
{
    public Bkc(byte[] data, int offset, jc parent)
    {
        Parent = parent;
        index = offset;
        SetObjectType();
        // Buffers at or below this length are not parsed, and only the type, parent and offset are
        // set.
        if (data.Length > Module1.pv<int>(3390559554u))
        {
            Parse(data);
        }
    }

    public Bkc()
    {
        SetObjectType();
    }

    private void SetObjectType()
    {
        objectType = (SceneryObjectType)Module1.px<int>(1623988220u);
    }

    /// <summary>
    /// This is not an override, so a call through a jc reference runs the base Load directly.
    /// </summary>
    public void Parse(byte[] data)
    {
        base.Load(data);
    }
}
