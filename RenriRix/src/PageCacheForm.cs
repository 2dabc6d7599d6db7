using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NLog;

/// <summary>
/// Written from its callers (ConfirmDialog, OptionsForm2): the panel that brings the session's map
/// data up to date with the installed data files (MapDataLoader). RunUpdate reads them again into
/// AppContext.Session, keeping the hub busy meanwhile, and raises Completed with the outcome;
/// RefreshDisplay shows whether the installed files are newer than the session's.
/// </summary>
internal class PageCacheForm : UserControl
{
    private readonly AppContext appContext;
    private readonly Logger logger;
    private bool isRunning;
    private ThemedLabel captionLabel;
    private ThemedLabel statusLabel;

    public delegate void CompletedHandler(bool successful);

    public event CompletedHandler Completed;

    /// <summary>
    /// When set, RunUpdate rebuilds the whole index with a full read of the files.
    /// </summary>
    public bool ForceRebuild { get; set; }

    [DefaultValue(null)]
    [Browsable(true)]
    public string Caption
    {
        get { return captionLabel.Text; }
        set { captionLabel.Text = value; }
    }

    public PageCacheForm()
    {
        appContext = AppContext.Instance;
        logger = LogManager.GetCurrentClassLogger();
        InitializeComponent();
    }

    /// <summary>
    /// Shows whether the installed map data is newer than the one the session holds.
    /// </summary>
    public void RefreshDisplay()
    {
        if (DesignMode || appContext.Session == null)
        {
            return;
        }
        MapDataLoader loader = new MapDataLoader();
        SetStatus(loader.IsUpdateRequired(appContext.Session) ? "An update of the map data is available." : "The map data is up to date.");
    }

    /// <summary>
    /// Reads the installed map data into the session. Runs once at a time; Completed gets false when
    /// there is no session, the loader failed or threw.
    /// </summary>
    public void RunUpdate()
    {
        if (isRunning)
        {
            return;
        }
        isRunning = true;
        bool successful = false;
        Cursor.Current = Cursors.WaitCursor;
        appContext.Simulation.SetBusy(true, false);
        try
        {
            if (appContext.Session != null)
            {
                MapDataLoader loader = new MapDataLoader();
                loader.StatusChanged += SetStatus;
                appContext.Session = loader.PrepareDocument(this, appContext.Session, MapDataLoader.GetDataDirectory(), ForceRebuild);
                loader.StatusChanged -= SetStatus;
                successful = !loader.LoadFailed;
            }
        }
        catch (Exception ex)
        {
            logger.Error(ex, "PageCacheForm.RunUpdate error.");
        }
        SetStatus(successful ? "The map data is up to date." : "The map data could not be updated.");
        appContext.Simulation.SetBusy(false, false);
        Cursor.Current = Cursors.Default;
        isRunning = false;
        Completed?.Invoke(successful);
    }

    /// <summary>
    /// DoEvents repaints the label while the update runs on this thread.
    /// </summary>
    private void SetStatus(string status)
    {
        statusLabel.Text = status;
        Application.DoEvents();
    }

    private void InitializeComponent()
    {
        captionLabel = new ThemedLabel();
        statusLabel = new ThemedLabel();
        SuspendLayout();
        captionLabel.Dock = DockStyle.Top;
        captionLabel.Name = "captionLabel";
        captionLabel.Size = new Size(523, 30);
        captionLabel.TabIndex = 0;
        statusLabel.Dock = DockStyle.Fill;
        statusLabel.Name = "statusLabel";
        statusLabel.TabIndex = 1;
        Controls.Add(statusLabel);
        Controls.Add(captionLabel);
        Name = "PageCacheForm";
        Size = new Size(523, 160);
        ResumeLayout(false);
    }
}
