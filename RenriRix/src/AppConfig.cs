/// <summary>
/// Written from its callers (declared nowhere in the first commit). CrashReporter reads which optional
/// features are on, to name them in the crash report and to keep the dialog away under MultiCloud.
/// PageSearchDialog searches the catalog (Options.Catalog) and the map's page groups (Map.Worker) and
/// centres the main view (View) on the result picked.
/// </summary>
internal class AppConfig
{
    private static AppConfig instance;

    private AppConfig()
    {
        Features = new AppConfig.FeatureSet();
    }

    public static AppConfig Instance
    {
        get { return instance ?? (instance = new AppConfig()); }
    }

    public AppConfig.FeatureSet Features { get; private set; }

    /// <summary>
    /// The stored options (PageSearchDialog reads the catalog from them).
    /// </summary>
    public AppConfig.OptionSet Options { get; } = new AppConfig.OptionSet();

    /// <summary>
    /// The map data (PageSearchDialog runs its search over its page groups).
    /// </summary>
    public AppConfig.MapData Map { get; } = new AppConfig.MapData();

    /// <summary>
    /// The main view (PageSearchDialog centres it on a result and switches it to the map).
    /// </summary>
    public AppConfig.MainView View { get; } = new AppConfig.MainView();

    /// <summary>
    /// The optional features; each is off until something turns it on.
    /// </summary>
    internal class FeatureSet
    {
        public bool MultiCloudEnabled { get; set; }

        public bool ProfilesEnabled { get; set; }
    }

    internal class OptionSet
    {
        public AppConfig.CatalogOptions Catalog { get; } = new AppConfig.CatalogOptions();
    }

    internal class CatalogOptions
    {
        /// <summary>
        /// The catalog's entries; empty until some are added.
        /// </summary>
        public System.Collections.Generic.List<CatalogEntry> Entries { get; } = new System.Collections.Generic.List<CatalogEntry>();
    }

    internal class MapData
    {
        public Worker Worker { get; } = new Worker();
    }

    /// <summary>
    /// Holds where the main view is centred, at which zoom, and which module it shows.
    /// </summary>
    internal class MainView
    {
        public double Latitude { get; private set; }

        public double Longitude { get; private set; }

        public int Zoom { get; private set; }

        public AviationModule ActiveModule { get; private set; }

        /// <summary>
        /// Centres the view on latitude, longitude at zoom.
        /// </summary>
        public void CenterOn(double latitude, double longitude, int zoom)
        {
            Latitude = latitude;
            Longitude = longitude;
            Zoom = zoom;
        }

        /// <summary>
        /// Switches the view to module.
        /// </summary>
        public void ShowModule(AviationModule module)
        {
            ActiveModule = module;
        }
    }
}
