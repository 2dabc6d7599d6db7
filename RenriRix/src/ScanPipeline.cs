/// <summary>
/// Runs one scan of a source path as a fixed sequence of abstract reading steps that derived
/// importers implement, and collects the results into a newly built DocumentProperties session.
/// Scan resets the shared FilesByPath map and the session, then calls the readers in order:
/// directories, metadata, links, records, notes and file entries. The protected counters are
/// written out in a single debug log line after the scan, with the elapsed time. Derived classes
/// send progress text through Report, which passes it on to StatusChanged subscribers.
/// </summary>
internal abstract class ScanPipeline {

	protected DocumentProperties Session;

	protected bool IsEnabled;

	protected System.Collections.Generic.Dictionary<string, LabelItem> FilesByPath;

	protected AppContext Options = AppContext.Instance;

	protected static NLog.Logger Log = NLog.LogManager.GetLogger(Module1.wr<string>(3751923567u));
	public static readonly System.Drawing.RectangleF DefaultBounds = new System.Drawing.RectangleF(Module1.wp<float>(818169196u), Module1.wr<float>(2367869388u), Module1.wr<float>(1641031364u), Module1.xa<float>(3885227033u));

	protected int ImportedCount;

	protected int NewCount;

	protected int UpdatedCount;

	protected int SkippedCount;

	protected int ErrorCount;

	protected int RemovedCount;

	protected int FileCount;

	protected int RecordCount;

	protected int RetryCount;

	protected int CacheHitCount;

    public event StatusChangedHandler StatusChanged;


    public bool Enabled {
        get { return IsEnabled; }
        set { IsEnabled = value; }
    }

    /// <summary>
    /// Gives callers the imported count without exposing the field that holds it.
    /// </summary>
    public int EntryCount {
        get { return ImportedCount; }
    }

    protected abstract void ReadDirectories(string path);

    protected abstract void ReadMetadata(string path, string producer);

    protected abstract void ReadRecords(string path, string producer);

    protected abstract void ReadNotes(string path, string producer);

    protected abstract void ReadFileEntries(string path, string producer, string keywords, string filter);

    protected abstract void ReadLinks(string path, string producer, string keywords);

    public DocumentProperties Scan(string path, string producer, string keywords, string filter) {
        // A fresh map on every call means file labels from an earlier scan are never carried into
        // the next one.
        FilesByPath = new System.Collections.Generic.Dictionary<string, LabelItem>();
        
        System.Diagnostics.Stopwatch watch = new System.Diagnostics.Stopwatch();
        watch.Start();
        // The session must exist before the readers run, so each step sees this call's Session
        // rather than a previous one or null.
        CreateSession(path, producer, keywords);
        // Callers depend on this order: directories first, file entries last.
        ReadDirectories(path);
        ReadMetadata(path, producer);
        ReadLinks(path, producer, keywords);
        ReadRecords(path, producer);
        ReadNotes(path, producer);
        ReadFileEntries(path, producer, keywords, filter);
        watch.Stop();
        // The elapsed milliseconds are divided by a constant before logging, and every counter is
        // logged in the same line, whether or not a reader changed it.
        Log.Debug(Module1.xf<string>(283814181u), watch.ElapsedMilliseconds / Module1.xa<double>(3078055011u), ImportedCount, NewCount, UpdatedCount, SkippedCount, ErrorCount, RemovedCount, FileCount, RecordCount, RetryCount, CacheHitCount);
        return Session;
    }

    private void CreateSession(string path, string producer, string keywords) {
        // The spatial index always starts empty, bounded by DefaultBounds, and the timestamp is
        // the local time at which the scan starts.
        Session = new DocumentProperties{Version = DocumentProperties.DefaultLimit, Timestamp = System.DateTime.Now, Subject = path, Keywords = keywords, Producer = producer, Metadata = new SpatialIndex2(DefaultBounds)};
    }

    /// <summary>
    /// Hands an importer's progress text on to whoever listens to StatusChanged.
    /// </summary>
    protected void Report(string status) {
        StatusChanged?.Invoke(status);
    }

    protected ScanPipeline() {
    }

    public delegate void StatusChangedHandler(string status);
}
