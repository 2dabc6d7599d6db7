// ReSharper disable once CheckNamespace
internal class AppContext
{
    private static AppContext _instance;

    public static AppContext Instance
    {
        get
        {
            // Created on first access; the private constructor leaves this as the only way to get
            // one.
            return _instance ?? (_instance = new AppContext());
        }
    }

    public DocumentProperties Session { get; set; }

    public UserStorage Storage { get; set; }

    public Archive Config { get; set; }

    public SimulationHub Simulation { get; set; }

    private AppContext()
    {
    }
}
