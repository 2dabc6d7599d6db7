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

    /// <summary>
    /// The name TcpRemoteServer reads the stored settings under (its copy ScreenStreamServer reads
    /// the same port and timeout from Storage.g4D): the same object as Storage.
    /// </summary>
    public UserStorage SettingsFile => Storage;

    /// <summary>
    /// The name the screens that call this class AppContext2 give the runtime hub (Simulation):
    /// licence, licence/settings notices, settings save.
    /// </summary>
    public static SimulationHub AppHub => Instance.Simulation;

    /// <summary>
    /// Those screens' name for the persisted settings (Storage): ExportSettings, G2B, Options, ...
    /// </summary>
    public static UserStorage GlobalFlags => Instance.Storage;

    /// <summary>
    /// Those screens' names for the archive (Config): Folders, Items, Sheets, NextSheetId.
    /// </summary>
    public static Archive ActiveArchive => Instance.Config;

    public static Archive ekp => Instance.Config;

    /// <summary>
    /// Those screens' name for the active simulator's master database (Session): ElementsByKey; the
    /// options form puts a freshly built one in through it.
    /// </summary>
    public static DocumentProperties ActiveDatabase
    {
        get { return Instance.Session; }
        set { Instance.Session = value; }
    }

    private AppContext()
    {
    }

    // The keys of the unit settings in Storage.ExportSettings.KeyBindings that Formatter reads: hidden
    // names, held by the stand-in BindingNames.
    public string HxC() => BindingNames.HxC;
    public string C7() => BindingNames.C7;
    public string Tbc() => BindingNames.Tbc;
    public string K3B() => BindingNames.K3B;
    public string X4() => BindingNames.X4;
    public string hCd() => BindingNames.hCd;
    public string SSB() => BindingNames.SSB;
    public string Eux() => BindingNames.Eux;
    public string Euc() => BindingNames.Euc;
    public string cjh() => BindingNames.cjh;
    public string iEB() => BindingNames.iEB;
    public string qjC() => BindingNames.qjC;
    public string C6() => BindingNames.C6;
    public string mkD() => BindingNames.mkD;
    public string wuA() => BindingNames.wuA;
    public string x6() => BindingNames.x6;
    public string ExC() => BindingNames.ExC;
    public string hyA() => BindingNames.hyA;
    public string cjr() => BindingNames.cjr;
    public string kid() => BindingNames.kid;
    public string BQB() => BindingNames.BQB;
    public string uEC() => BindingNames.uEC;
    public string dxB() => BindingNames.dxB;
}
