/// <summary>
/// Process-wide holder, created on first access to Instance, for the shared core, options, state
/// and session objects; each property is a plain settable field with no checks, so readers get
/// whatever was last assigned, including null.
/// </summary>
internal class Singleton
{
    private static Singleton instance;
    private HEA core;
    private kxA options;
    private ziB state;
    private fmd session;

    // Singleton
    public static Singleton Instance
    {
        get
        {
            return instance ?? (instance = new Singleton());
        }
    }

    public HEA Core { get => core; set => core = value; }
    public kxA Options { get => options; set => options = value; }
    public ziB State { get => state; set => state = value; }
    public fmd Session { get => session; set => session = value; }

    private Singleton() { }
}
