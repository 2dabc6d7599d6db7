/*
 * Maps a 16-bit surface code in the record to a pair of ScenePart and SceneDetail values. The
 * constructor calls Load only when the buffer is longer than a Module1 length. Load reads the
 * code, subtracts a base and switches on the difference. There are six known cases, and every
 * other code throws.
 */
using System;

internal sealed class SceneryTile : SceneryObject
{
    private ScenePart primary;
    private SceneDetail secondary;

    public ScenePart Primary
    {
        get { return primary; }
        set { primary = value; }
    }

    public SceneDetail Secondary
    {
        get { return secondary; }
        set { secondary = value; }
    }

    public SceneryTile(byte[] original, int index, SceneryObject parent)
    {
        Parent = parent;
        this.index = index;
        objectType = (SceneryObjectType) Module1.xf<int>(747578504u);

        if (original.Length > Module1.ws<int>(3943356771u))
        {
            Load(original);
        }
    }

    public override void Load(byte[] source)
    {
        base.Load(source);
        int surfaceCode = BitConverter.ToInt16(source, Module1.xa<int>(3702629010u));
        // Subtracting the base makes cases 0 to 5 cover six consecutive codes. For example, a code
        // equal to the base plus 3 selects case 3. A code below the base gives a negative
        // difference and goes to default.
        switch (surfaceCode - Module1.xa<int>(65915653u))
        {
            case 0:
                Primary = (ScenePart) Module1.ws<int>(458507554u);
                Secondary = (SceneDetail) Module1.ws<int>(458507554u);
                break;
            case 1:
                Primary = (ScenePart) Module1.wr<int>(4136959822u);
                Secondary = (SceneDetail) Module1.wr<int>(916024996u);
                break;
            case 2:
                Primary = (ScenePart) Module1.wp<int>(3761960705u);
                Secondary = (SceneDetail) Module1.xa<int>(2025745891u);
                break;
            case 3:
                // Cases 3, 4 and 5 share the same Primary value and differ only in Secondary.
                Primary = (ScenePart) Module1.wp<int>(2385525470u);
                Secondary = (SceneDetail) Module1.xf<int>(887652438u);
                break;
            case 4:
                Primary = (ScenePart) Module1.wp<int>(2385525470u);
                Secondary = (SceneDetail) Module1.xf<int>(3254970360u);
                break;
            case 5:
                Primary = (ScenePart) Module1.wp<int>(2385525470u);
                Secondary = (SceneDetail) Module1.wp<int>(2385525470u);
                break;
            default:
                // The message carries the raw code read from the buffer, not the adjusted
                // difference.
                throw new Exception("Unknown surface: " + surfaceCode);
        }
    }
}
