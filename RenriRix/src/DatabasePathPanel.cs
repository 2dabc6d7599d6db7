/*
 * Lets the user pick a folder, scans it into a DocumentProperties result and saves that result to
 * a file path built from the current ExtendedOptions. LoadFile must run first: it stores the
 * options that OnScanClick later uses for save paths, fills the path box from the session or from
 * InstallPathFinder, and subscribes SetStatus to the scanner's status events. OnScanClick checks
 * the folder and runs scanner.Scan synchronously on the UI thread, while SetStatus calls
 * Application.DoEvents so the form still repaints and takes clicks. After a scan, any existing
 * file is moved aside before SaveState writes the new one. A confirmed cancel changes
 * scanner.Enabled, which OnScanClick reads after Scan returns to decide whether to skip saving.
 */
#region Using
using CsvHelper;
using NLog;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq.Expressions;
using System.Management;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Newtonsoft.Json;
#endregion


class DatabasePathPanel : UserControl
{
    public event CompletedHandler Completed;
    /// <summary>
    /// Only checks that the box has text; the folder may not exist.
    /// </summary>
    public bool HasPath => !string.IsNullOrEmpty(pathTextBox.Text);
    private readonly AppContext appContext;
    private readonly NLog.Logger logger;
    private readonly ControlDialogRegistry dialogs;
    private readonly ScanPipeline scanner;
    private readonly WindowButtonPainter buttonPainter;
    /// <summary>
    /// Set by LoadFile; OnScanClick dereferences it to build save paths and stamp CreatedAt, so a
    /// scan before LoadFile would fail.
    /// </summary>
    private ExtendedOptions options;
    /// <summary>
    /// Chooses between starting a scan and offering to cancel one; because Scan blocks, a second
    /// click can only arrive through the DoEvents calls made during the scan.
    /// </summary>
    private bool isScanning;
    private System.ComponentModel.IContainer components;
    private ThemedGroupBox groupBox;
    private ThemedLabel statusLabel;
    private ThemedButton browseButton;
    private ThemedButton scanButton;
    private ThemedLabel hintLabel;
    private FilteredTextBox pathTextBox;
    /// <summary>
    /// The title is stored in the group box's LinkUrl, not its Text.
    /// </summary>
    [DefaultValue(null)]
    [Browsable(true)]
    public string Title
    {
        get
        {
            return groupBox.LinkUrl;
        }
        set
        {
            groupBox.LinkUrl = value;
        }
    }
    private ThemedLinkLabel folderLink;
    public DatabasePathPanel()
    {
        this.appContext = AppContext.Instance;
        this.logger = LogManager.GetLogger(Module1.ws<string>(4075340175u));
        this.dialogs = ControlDialogRegistry.Instance;
        this.InitializeComponent();
        // Built after InitializeComponent so the designer-created controls already exist.
        this.buttonPainter = new WindowButtonPainter(this.DesignMode, string.Empty, Module1.wr<int>(4136959822u) != 0);
        this.scanner = new LegacyLoader();
    }
    /// <summary>
    /// Every exception is caught and logged, so on failure the status, path box or scanner
    /// subscription may be left unset.
    /// </summary>
    public void LoadFile(ExtendedOptions extendedOptions)
    {
        this.options = extendedOptions;
        try
        {
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(MapObjectRegistry.BuildFilePath(extendedOptions, Module1.wr<int>(4136959822u) != 0));
            if (fileInfo.Exists)
            {
                // Shows the saved file's last write time when the file exists, otherwise a fixed
                // message.
                this.statusLabel.Text = string.Format(Module1.ws<string>(3539571620u), fileInfo.LastWriteTime);
            }
            else
            {
                this.statusLabel.Text = Module1.xa<string>(3835067404u);
            }

            // The session's Subject is used only when the simulation's current options are this
            // very instance (reference equality, not equal values) and a session with a non-empty
            // Subject exists; otherwise the install path is looked up from the options' header.
            if (!ReferenceEquals(this.appContext.Simulation.CurrentOptions, extendedOptions) || this.appContext.Session == null || string.IsNullOrEmpty(this.appContext.Session.Subject))
            {
                this.pathTextBox.Text = InstallPathFinder.FindInstallPath(extendedOptions.Header);
            }
            else
            {
                this.pathTextBox.Text = this.appContext.Session.Subject;
            }

            this.scanner.StatusChanged += new ScanPipeline.StatusChangedHandler(this.SetStatus);
        }
        catch (System.Exception ex)
        {
            this.logger.Error(ex, Module1.wr<string>(3609214308u));
        }
    }

    private void OnBrowseClick(object sender, System.EventArgs e)
    {
        try
        {
            this.buttonPainter.SetItemState(this.browseButton, Module1.xf<int>(887652438u) != 0);

            // Starts in the current folder only when it exists; the chosen folder gets a trailing
            // separator so OnScanClick can append a subfolder name directly.
            var fbd = new FolderBrowserDialog();
            if (Directory.Exists(this.pathTextBox.Text))
            {
                fbd.SelectedPath = this.pathTextBox.Text;
            }
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                this.pathTextBox.Text = PathHelper.AppendTrailingSeparator(fbd.SelectedPath);
            }
        }
        catch (System.Exception ex)
        {
            this.logger.Error(ex, Module1.xa<string>(2725086996u));
        }
    }

    private void OnScanClick(object sender, System.EventArgs e)
    {
        if (this.isScanning)
        {
            this.dialogs.ShowDialog(this, Module1.wp<string>(3595772786u), Module1.wp<string>(767952303u), (MessageIcon)Module1.wr<int>(916024996u), (MessageButtons)Module1.wp<int>(2385525470u), new ControlDialogRegistry.DialogClosedHandler(this.OnCancelScanConfirmed));
        }
        else
        {
            string folderPath = this.pathTextBox.Text;
            // Only an exactly empty string is rejected here; whitespace falls through to the
            // directory check.
            if (folderPath == string.Empty)
            {
                this.dialogs.ShowDialog(this, Module1.wp<string>(2507233850u), Module1.wp<string>(1071610167u), (MessageIcon)Module1.wp<int>(3761960705u), (MessageButtons)Module1.wp<int>(1931967580u), null);
            }
            else
            {
                // The separator is needed because a subfolder name is concatenated directly;
                // "C:\Data" becomes "C:\Data\" before the check.
                folderPath = PathHelper.AppendTrailingSeparator(folderPath);
                if (!Directory.Exists(folderPath + Module1.xf<string>(1647312366u)))
                {
                    this.dialogs.ShowDialog(this, Module1.wp<string>(2629468558u) + Environment.NewLine + Module1.wp<string>(2976553305u), Module1.wp<string>(4080853806u), (MessageIcon)Module1.ws<int>(458507554u), (MessageButtons)Module1.xa<int>(2194525241u), null);
                }
                else
                {
                    // The cursor, button text and busy flag are set, then DoEvents lets the UI
                    // repaint before the blocking scan starts.
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    this.isScanning = (Module1.wp<int>(2385525470u) != 0);
                    bool successful = Module1.xa<int>(3702629010u) != 0;
                    this.scanButton.Text = Module1.xf<string>(4220846625u);
                    this.appContext.Simulation.SetBusy(Module1.wr<int>(3293658459u) != 0, Module1.wr<int>(4136959822u) != 0);
                    Application.DoEvents();
                    DocumentProperties database = null;
                    try
                    {
                        database = this.scanner.Scan(folderPath, string.Empty, string.Empty, string.Empty);
                        // When Enabled is set after Scan returns, the scan was cancelled: a status
                        // and dialog are shown and nothing is saved.
                        if (this.scanner.Enabled)
                        {
                            this.SetStatus(Module1.xf<string>(1170402663u));
                            this.logger.Debug(Module1.wr<string>(2307938483u));
                            this.dialogs.ShowDialog(this, Module1.wp<string>(2085199090u), Module1.xa<string>(1881190246u), (MessageIcon)Module1.wr<int>(4136959822u), (MessageButtons)Module1.xf<int>(3254970360u), null);
                        }
                        else
                        {
                            this.logger.Debug(Module1.xa<string>(855599513u));
                            this.SetStatus(Module1.wr<string>(3073941949u));
                            // Both paths come from the same options and differ only by the flag;
                            // the file at path is moved to fileName first, deleting any old
                            // fileName because File.Move throws when the destination exists.
                            string path = MapObjectRegistry.BuildFilePath(this.options, Module1.xa<int>(3702629010u) != 0);
                            string fileName = MapObjectRegistry.BuildFilePath(this.options, Module1.xf<int>(2291145673u) != 0);
                            if (File.Exists(path))
                            {
                                if (File.Exists(fileName))
                                {
                                    File.Delete(fileName);
                                }
                                File.Move(path, fileName);
                            }
                            string errorMessage = null;
                            // SaveState reports failure through errorMessage rather than by
                            // throwing; null or empty means the save succeeded.
                            MapObjectRegistry.SaveState(path, database, ref errorMessage);
                            this.logger.Debug(Module1.xa<string>(807949485u));
                            this.SetStatus(Module1.xa<string>(3281079326u));
                            if (string.IsNullOrEmpty(errorMessage))
                            {
                                // Too few entries gives a warning whose confirmation opens a
                                // support link; otherwise the options get a UTC creation time.
                                if (this.scanner.EntryCount < Module1.wr<int>(1993861669u))
                                {
                                    this.dialogs.ShowDialog(this, Module1.wr<string>(2300962979u) + Environment.NewLine + Environment.NewLine + Module1.wr<string>(2070231872u) + Environment.NewLine + Environment.NewLine + Module1.ws<string>(430053519u), Module1.wp<string>(3335541805u), (MessageIcon)Module1.wr<int>(916024996u), (MessageButtons)Module1.xa<int>(4016362696u), new ControlDialogRegistry.DialogClosedHandler(this.OnFewEntriesConfirmed));
                                }
                                else
                                {
                                    this.options.CreatedAt = DateTime.UtcNow;
                                    this.dialogs.ShowDialog(this, Module1.wr<string>(3454618514u), Module1.xf<string>(2225940253u), (MessageIcon)Module1.xa<int>(3702629010u), (MessageButtons)Module1.xa<int>(3702629010u), null);
                                }
                            }
                            else
                            {
                                this.dialogs.ShowDialog(this, errorMessage, Module1.ws<string>(3746140959u), (MessageIcon)Module1.xf<int>(887652438u), (MessageButtons)Module1.xa<int>(4016362696u), null);
                            }
                            // Runs after any save attempt, including one that set errorMessage,
                            // and the simulation is reloaded either way.
                            successful = (Module1.wp<int>(2385525470u) != 0);
                            this.appContext.Simulation.Reload();
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // On an exception, successful keeps its initial value and database may still be
                        // null when passed to Completed.
                        this.SetStatus(Module1.xa<string>(3776506995u));
                        this.logger.Error(ex, Module1.wr<string>(1459986784u));
                        this.dialogs.ShowDialog(this, Module1.xf<string>(213803288u) + Environment.NewLine + ex, Module1.wp<string>(817349574u), (MessageIcon)Module1.wr<int>(4136959822u), (MessageButtons)Module1.wp<int>(1931967580u), null);
                    }
                    // These steps run after both the normal path and the catch, so the button,
                    // busy state and cursor are always restored.
                    this.scanButton.Text = Module1.wr<string>(1842988517u);
                    this.appContext.Simulation.SetBusy(Module1.wr<int>(4136959822u) != 0, Module1.xf<int>(887652438u) != 0);
                    // Completed is raised before scanner.Enabled and isScanning are reset, so
                    // handlers still see the scanning state.
                    Completed?.Invoke(successful, database);
                    this.scanner.Enabled = (Module1.xf<int>(887652438u) != 0);
                    this.isScanning = (Module1.ws<int>(458507554u) != 0);
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
        }
    }
    /// <summary>
    /// Acts only on one dialog result; the change to scanner.Enabled is what OnScanClick reads
    /// after Scan returns.
    /// </summary>
    private void OnCancelScanConfirmed(IDialogResultSource result)
    {
        if ((int)result.DialogResult != Module1.wp<int>(3793483835u))
        {
            return;
        }
        this.logger.Info(Module1.ws<string>(4103940546u));
        this.scanner.Enabled = (Module1.xf<int>(2291145673u) != 0);
    }

    /// <summary>
    /// Opens a support link only when the user confirms the few-entries warning.
    /// </summary>
    private void OnFewEntriesConfirmed(IDialogResultSource result)
    {
        if ((int)result.DialogResult != Module1.wp<int>(3793483835u))
        {
            return;
        }
        SupportHelper.OpenLink(this, Module1.xf<string>(3676679924u), null);
    }

    /// <summary>
    /// DoEvents repaints the label during the blocking scan and also processes pending clicks,
    /// which is how the cancel path is reached.
    /// </summary>
    private void SetStatus(string status)
    {
        this.statusLabel.Text = status;
        Application.DoEvents();
    }

    /// <summary>
    /// Opens the base directory through the shell; any failure is only logged.
    /// </summary>
    private void OnFolderLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        try
        {
            Process.Start(MapObjectRegistry.GetBaseDirectory());
        }
        catch (System.Exception ex)
        {
            this.logger.Error(ex, Module1.ws<string>(3878467426u));
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.groupBox = new ThemedGroupBox();
        this.folderLink = new ThemedLinkLabel();
        this.pathTextBox = new FilteredTextBox();
        this.statusLabel = new ThemedLabel();
        this.browseButton = new ThemedButton();
        this.scanButton = new ThemedButton();
        this.hintLabel = new ThemedLabel();
        this.groupBox.SuspendLayout();
        base.SuspendLayout();
        this.groupBox.Controls.Add(this.folderLink);
        this.groupBox.Controls.Add(this.pathTextBox);
        this.groupBox.Controls.Add(this.statusLabel);
        this.groupBox.Controls.Add(this.browseButton);
        this.groupBox.Controls.Add(this.scanButton);
        this.groupBox.Controls.Add(this.hintLabel);
        this.groupBox.FlatStyle = (FlatStyle)Module1.xf<int>(887652438u);
        this.groupBox.Location = new Point(Module1.xa<int>(3702629010u), Module1.ws<int>(458507554u));
        this.groupBox.Name = Module1.wp<string>(2822795467u);
        this.groupBox.Size = new System.Drawing.Size(Module1.xf<int>(2726867509u), Module1.ws<int>(3811953545u));
        this.groupBox.TabIndex = Module1.xa<int>(4016362696u);
        this.groupBox.TabStop = (Module1.ws<int>(458507554u) != 0);
        this.groupBox.Text = Module1.wr<string>(1841825933u);
        this.folderLink.LinkArea = new LinkArea(Module1.xa<int>(2025745891u), Module1.ws<int>(2297663319u));
        this.folderLink.LinkBehavior = (LinkBehavior)Module1.wr<int>(916024996u);
        this.folderLink.Location = new Point(Module1.ws<int>(1683136563u), Module1.xa<int>(3629164635u));
        this.folderLink.Name = Module1.wr<string>(3759159766u);
        this.folderLink.Size = new System.Drawing.Size(Module1.ws<int>(3863317144u), Module1.wp<int>(1750544424u));
        this.folderLink.TabIndex = Module1.wp<int>(4124807017u);
        this.folderLink.TabStop = (Module1.ws<int>(3943356771u) != 0);
        this.folderLink.Text = Module1.xf<string>(261049724u);
        this.folderLink.TextAlign = (ContentAlignment)Module1.xa<int>(4016362696u);
        this.folderLink.UseCompatibleTextRendering = (Module1.xa<int>(2025745891u) != 0);
        this.folderLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnFolderLinkClicked);
        this.pathTextBox.Location = new Point(Module1.wp<int>(208447598u), Module1.xf<int>(3833598247u));
        this.pathTextBox.Name = Module1.wp<string>(1106991109u);
        this.pathTextBox.Padding = new Padding(Module1.xa<int>(2025745891u));
        this.pathTextBox.Size = new System.Drawing.Size(Module1.wr<int>(1687757748u), Module1.wp<int>(2889895550u));
        this.pathTextBox.TabIndex = Module1.wr<int>(4136959822u);
        this.statusLabel.Location = new Point(Module1.xa<int>(4245706707u), Module1.xf<int>(3293876889u));
        this.statusLabel.Name = Module1.xf<string>(1167622694u);
        this.statusLabel.Size = new System.Drawing.Size(Module1.xf<int>(216747832u), Module1.xa<int>(3661880859u));
        this.statusLabel.TabIndex = Module1.xf<int>(2534603165u);
        this.statusLabel.Text = Module1.wr<string>(234846272u);
        this.browseButton.FlatStyle = (FlatStyle)Module1.ws<int>(458507554u);
        this.browseButton.Location = new Point(Module1.ws<int>(2186369643u), Module1.wr<int>(2219625989u));
        this.browseButton.Name = Module1.ws<string>(1319903478u);
        this.browseButton.Size = new System.Drawing.Size(Module1.wr<int>(198254827u), Module1.ws<int>(2058467679u));
        this.browseButton.TabIndex = Module1.xf<int>(2291145673u);
        this.browseButton.Text = Module1.wr<string>(1304079223u);
        this.browseButton.UseVisualStyleBackColor = (Module1.xf<int>(2291145673u) != 0);
        this.browseButton.Click += new EventHandler(this.OnBrowseClick);
        this.scanButton.FlatStyle = (FlatStyle)Module1.ws<int>(458507554u);
        this.scanButton.Font = new System.Drawing.Font(Module1.ws<string>(1709930793u), Module1.xa<float>(2817984109u));
        this.scanButton.Location = new Point(Module1.wr<int>(3291333291u), Module1.wp<int>(2168391055u));
        this.scanButton.Name = Module1.wr<string>(3139614006u);
        this.scanButton.Size = new System.Drawing.Size(Module1.xf<int>(216747832u), Module1.wp<int>(1202417144u));
        this.scanButton.TabIndex = Module1.ws<int>(1607521439u);
        this.scanButton.Text = Module1.xa<string>(3317818973u);
        this.scanButton.UseVisualStyleBackColor = (Module1.wr<int>(3293658459u) != 0);
        this.scanButton.Click += new EventHandler(this.OnScanClick);
        this.hintLabel.Location = new Point(Module1.ws<int>(1683136563u), Module1.xa<int>(3787018685u));
        this.hintLabel.Name = Module1.xa<string>(4012752883u);
        this.hintLabel.Size = new System.Drawing.Size(Module1.wr<int>(1687757748u), Module1.wr<int>(811987667u));
        this.hintLabel.TabIndex = Module1.ws<int>(3943356771u);
        this.hintLabel.Text = Module1.ws<string>(3297939223u);
        this.AutoScaleMode = (AutoScaleMode)Module1.wr<int>(4136959822u);
        this.BackColor = Color.Black;
        this.Controls.Add(this.groupBox);
        this.Font = new System.Drawing.Font(Module1.wp<string>(2525120332u), Module1.wp<float>(105501950u), (FontStyle)Module1.wr<int>(4136959822u), (GraphicsUnit)Module1.xa<int>(2194525241u), (byte)Module1.ws<int>(458507554u));
        this.ForeColor = Color.White;
        this.Margin = new Padding(Module1.wp<int>(1841256002u));
        this.MaximumSize = new System.Drawing.Size(Module1.wp<int>(2423100298u), Module1.xa<int>(1364884265u));
        this.MinimumSize = new System.Drawing.Size(Module1.xa<int>(3098293703u), Module1.wp<int>(2624261164u));
        this.Name = Module1.ws<string>(471977837u);
        this.Size = new System.Drawing.Size(Module1.wp<int>(2423100298u), Module1.xa<int>(1364884265u));
        this.groupBox.ResumeLayout(Module1.ws<int>(458507554u) != 0);
        base.ResumeLayout(Module1.wp<int>(3761960705u) != 0);
    }
    /// <summary>
    /// database is null when Scan threw, and successful then keeps its initial value.
    /// </summary>
    public delegate void CompletedHandler(bool successful, DocumentProperties database);
}
