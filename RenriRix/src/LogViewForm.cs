/*
 * Window that displays weather reports delivered by the shared MetarDownloader instance. Load
 * attaches both downloader events, Publish sends the request and remembers the station for the
 * failure text, and the two handlers replace the panel content or its text as events arrive.
 * Dispose detaches the handlers again, so the window reacts only while it is alive.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NLog;

/// <summary>
/// Weather report view (the older copy of OutputForm, without its scheduler path): Publish asks
/// MetarDownloader for one station's report from the current season source, and every report the
/// downloader delivers is parsed and shown; a failed request shows the station and source instead.
/// </summary>
internal class LogViewForm : FormBase
{
    private IContainer components;
    private OptionsPanel logView;
    private AppContext config = AppContext.Instance;
    private Logger logger = LogManager.GetLogger("");
    private MetarDownloader hub = MetarDownloader.Instance;
    private string source = string.Empty;

    public LogViewForm()
    {
        InitializeComponent();
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
        // Skips hooking the shared downloader while the designer hosts the form.
        if (this.DesignMode)
        {
            return;
        }
        logView.ThemeEnabled = true;
        hub.MetarReceived += new MetarDownloader.MetarReceivedHandler(OnMessageReceived);
        hub.RequestFailed += new MetarDownloader.RequestFailedHandler(OnStatusChanged);
    }

    /// <summary>
    /// Each call appends the season label to the title again and overwrites the remembered station,
    /// so the failure text names the latest request.
    /// </summary>
    public void Publish(string text)
    {
        Text = Text + EnumLabels.LayerLabel(config.Storage.ScaleSettings.CurrentSeason);
        source = text;
        hub.RequestMetar(MetarDownloader.RequestType.Prefetch, config.Storage.ScaleSettings.CurrentSeason, text);
    }

    /// <summary>
    /// The request type is not checked, so any report the downloader raises replaces the panel
    /// content.
    /// </summary>
    private void OnMessageReceived(MetarDownloader.RequestType channel, string message)
    {
        logger.Debug("" + message);
        ParseResult record = new ParseResult();
        record.ParseBlock(message, DateTime.Now);
        logView.Content = record;
    }

    private void OnStatusChanged(MetarDownloader.RequestType channel)
    {
        logger.Debug("");
        // Errors while formatting or showing the text are logged here instead of flowing back into
        // the downloader that raised the event.
        try
        {
            logView.SetDisplayText(string.Format("", source, EnumLabels.LayerLabel(config.Storage.ScaleSettings.CurrentSeason)));
        }
        catch (Exception ex)
        {
            logger.Error(ex, "");
        }
    }

    private void OnFormKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape)
        {
            Cancel();
            e.Handled = true;
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            // New delegates over the same method compare equal, so this removes the handlers added
            // in OnFormLoad and stops the downloader calling into a disposed form.
            hub.MetarReceived -= new MetarDownloader.MetarReceivedHandler(OnMessageReceived);
            hub.RequestFailed -= new MetarDownloader.RequestFailedHandler(OnStatusChanged);
        }
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        logView = new OptionsPanel();
        this.SuspendLayout();
        logView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        logView.BackColor = Color.Black;
        logView.Font = new Font("", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        logView.ForeColor = Color.White;
        logView.Location = new Point(4, 12);
        logView.Margin = new Padding(4);
        logView.MinimumSize = new Size(200, 100);
        logView.Name = "";
        logView.Size = new Size(560, 320);
        logView.TabIndex = 0;
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.Black;
        this.Controls.Add(logView);
        KeepAlive = true;
        ShowHeader = true;
        HelpKey = "";
        this.MinimumSize = new Size(300, 200);
        this.Name = "";
        this.Size = new Size(600, 400);
        Text = "";
        Load += new EventHandler(OnFormLoad);
        this.KeyDown += new KeyEventHandler(OnFormKeyDown);
        this.ResumeLayout(false);
    }
}
