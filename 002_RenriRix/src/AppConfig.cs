/// <summary>
/// Written from its callers (declared nowhere in the first commit). CrashReporter reads which optional
/// features are on, to name them in the crash report and to keep the dialog away under MultiCloud.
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
    /// The optional features; each is off until something turns it on.
    /// </summary>
    internal class FeatureSet
    {
        public bool MultiCloudEnabled { get; set; }

        public bool ProfilesEnabled { get; set; }
    }
}
