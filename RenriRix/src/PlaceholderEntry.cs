/// <summary>
/// Scenery object that records only a parent, offset and fixed type; Load defers wholly to the base
/// loader, and the parameterless constructor sets the type without data.
/// </summary>
internal class PlaceholderEntry : SceneryObject2 {
    public PlaceholderEntry(byte[] dat, int offset, SceneryObject2 sceneryFile) {
        Parent = sceneryFile;
        Offset = offset;
        Initialize();
        if (dat.Length > Module1.sd<int>(3216437448u)) {
            Load(dat);
        }
    }

    public PlaceholderEntry() {
        Initialize();
    }

    private void Initialize() {
        Type = (SceneryObjectType)Module1.sd<int>(1470076679u);
    }

    public void Load(byte[] dat) {
        base.Load(dat);
    }
}
