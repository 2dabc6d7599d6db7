/// <summary>
/// Holds the process-wide user profile, session data and layout in one lazily created instance;
/// FadeOverlayForm reads layout severity from it and reads and writes the saved step timings in its
/// session data.
/// </summary>
internal class SharedState
{
    private static SharedState instance;

    private UserProfile profile;

    private SessionData data;

    private LayoutInfo layout;

    public UserProfile Profile
    {
        get => profile;
        set => profile = value;
    }

    public SessionData Data
    {
        get => data;
        set => data = value;
    }

    public LayoutInfo Layout
    {
        get => layout;
        set => layout = value;
    }

    private SharedState()
    {
    }

    public static SharedState Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new SharedState();
            }
            return instance;
        }
    }
}
