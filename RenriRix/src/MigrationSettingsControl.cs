/*
 * Provides a wizard page that imports a simulator's settings into a saved profile. LoadTarget must
 * run first: it picks the loader for the entry's category, fills the three path boxes and both
 * check boxes, and routes status messages to the label. buttonFinish_Click checks the paths, runs
 * the scan, optionally adds map data, saves the result behind a backup, and raises Finished. While
 * a run is going, the same button asks whether to cancel. Confirming sets flags on both loaders,
 * and the import reads those flags once the scan returns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic.Devices;
using NLog;

internal class MigrationSettingsControl : UserControl
{
    /// <summary>
    /// Shared application state; LoadTarget compares its current simulation settings and session
    /// with the entry being loaded.
    /// </summary>
    private readonly AppContext ctx;
    private readonly Logger logger;
    /// <summary>
    /// Shows every message box for this page; pass a callback when the answer matters.
    /// </summary>
    private readonly ControlDialogRegistry coord;

    // The current wizard exporter in use by this wizard page.
    private ConfigurableLoaderBase exporter;

    /// <summary>
    /// Adds map data after the main scan; its IsEnabled flag is the cancel request, the same as the
    /// exporter's Enabled.
    /// </summary>
    private readonly MapDataLoader mapDataLoader;

    private readonly WindowButtonPainter wincoord;

    /// <summary>
    /// Set by LoadTarget; buttonFinish_Click reads its Header and passes it to MapObjectRegistry to
    /// build the save paths.
    /// </summary>
    private ExtendedEntry entry;

    /// <summary>
    /// True from the start of a run until all state is reset, so a click on the same button during
    /// a run becomes a cancel prompt.
    /// </summary>
    private bool isImporting;

    private IContainer components;
    private ThemedGroupBox groupBoxImport;
    private ThemedLabel lblLastImported;
    private ThemedButton buttonBrowseFsRoot;
    private ThemedButton buttonFinish;
    private ThemedLabel labelCompleteRestart;
    private FilteredTextBox textBoxPathFs9OrFsxRoot;
    private ThemedButton buttonBrowseProgramData;
    private ThemedLabel labelFSXprogramData;
    private FilteredTextBox textBoxFSXprogramData;
    private ThemedLinkLabel linkImportSimReference;
    private FilteredTextBox textBoxPathAppData;
    private ThemedButton buttonBrowseAppData;
    private ThemedLabel labelCompleteFinish;
    private ThemedCheckBox checkBoxIncludeOptional;
    private ThemedCheckBox checkBoxFileCompression;

    public MigrationSettingsControl()
    {
        ctx = AppContext.Instance;
        logger = LogManager.GetCurrentClassLogger();
        coord = ControlDialogRegistry.Instance;

        InitializeComponent();
        wincoord = new WindowButtonPainter(DesignMode, string.Empty, false);
        mapDataLoader = new MapDataLoader();
    }

    public delegate void RunCompletedHandler(bool successful, DocumentProperties database);
    public event RunCompletedHandler Finished;

    /// <summary>
    /// True when the root path box has text, or failing that the program data box; the app data box
    /// is not checked.
    /// </summary>
    public bool HasPaths
    {
        get
        {
            if (string.IsNullOrEmpty(textBoxPathFs9OrFsxRoot.Text))
                return !string.IsNullOrEmpty(textBoxFSXprogramData.Text);
            return true;
        }
    }

    [DefaultValue(null)]
    [Browsable(true)]
    public string OptionTag
    {
        // Forwards straight to the group box, so the value is stored there and nowhere on this
        // control.
        get { return groupBoxImport.LinkUrl; }
        set { groupBoxImport.LinkUrl = value; }
    }

    /// <summary>
    /// The category switch runs outside the try, so an unsupported Header throws
    /// NotSupportedException to the caller and leaves the page as it was.
    /// </summary>
    public void LoadTarget(ExtendedEntry p)
    {
        entry = p;
        switch (entry.Header)
        {
            case InstallPathFinder.SearchCategory.FSXSteam:
                exporter = new StandardLoader();
                break;
            case InstallPathFinder.SearchCategory.FSX:
                exporter = new ArchiveLoader();
                break;
            case InstallPathFinder.SearchCategory.FS9:
            case InstallPathFinder.SearchCategory.FS2004:
            case InstallPathFinder.SearchCategory.FS2002:
            case InstallPathFinder.SearchCategory.FS2000:
                exporter = new ProductInfoLoader();
                break;
            default:
                throw new NotSupportedException();
        }

        try
        {

            labelCompleteRestart.Text = "Click Next to import settings from your " + EnumLabels.TierLabel(p.Header) +
                                        " files and create a new profile. ";

            labelCompleteFinish.Text = "Once you're done importing, press \"Connect to " +
                                       EnumLabels.TierLabel(p.Header) +
                                       "\" in the ribbon menu to load your data into that instance. ";

            FileInfo exe;
            WizardInfo settings;
            // The FSX categories hide the program data row and show the memory check box, which
            // sits at the same place on the form; the other categories do the reverse.
            if (p.Header == InstallPathFinder.SearchCategory.FSX || p.Header == InstallPathFinder.SearchCategory.FSXSteam)
            {
                WindowButtonPainter.HideControl(labelFSXprogramData);
                WindowButtonPainter.HideControl(textBoxFSXprogramData);
                WindowButtonPainter.HideControl(buttonBrowseProgramData);
                WindowButtonPainter.RevealControl(checkBoxFileCompression);

                // If the memory query throws, totalMemory stays 0 and the box is checked, the same
                // as on a machine with under 1 GiB (1024 × 1024 × 1024 bytes).
                ulong totalMemory = 0;
                try
                {
                    ComputerInfo info = new ComputerInfo();
                    totalMemory = info.TotalPhysicalMemory;
                }
                catch (Exception)
                {
                }

                checkBoxFileCompression.Checked = totalMemory < 1024UL * 1024 * 1024;
            }
            else
            {
                labelFSXprogramData.Text = "Path to the " + EnumLabels.TierLabel(p.Header) + " program data file:";
                WindowButtonPainter.RevealControl(labelFSXprogramData);
                WindowButtonPainter.RevealControl(textBoxFSXprogramData);
                WindowButtonPainter.RevealControl(buttonBrowseProgramData);
                WindowButtonPainter.HideControl(checkBoxFileCompression);
            }

            exe = new FileInfo(MapObjectRegistry.BuildFilePath(p, false));
            lblLastImported.Text = exe.Exists ? string.Format("{0}", exe.LastWriteTime) : "(not yet imported)";

            settings = WizardConfigFile.LoadWizardInfo(false);
            // Each path is chosen in this order: the session value, used only when the session
            // belongs to this same entry and has text; then the saved wizard path if its folder
            // exists; then auto-detection.
            if (ctx.Simulation.Settings != p || ctx.Session == null || string.IsNullOrEmpty(ctx.Session.Subject))
            {
                if (string.IsNullOrEmpty(settings.NetworkPathFsInstallation) ||
                    !Directory.Exists(settings.NetworkPathFsInstallation))
                {
                    textBoxPathFs9OrFsxRoot.Text = InstallPathFinder.FindInstallPath(p.Header);
                }
                else
                {
                    textBoxPathFs9OrFsxRoot.Text = settings.NetworkPathFsInstallation;
                }
            }
            else
            {
                textBoxPathFs9OrFsxRoot.Text = ctx.Session.Subject;
            }

            if (ctx.Simulation.Settings != p || ctx.Session == null || string.IsNullOrEmpty(ctx.Session.Keywords))
            {
                if (string.IsNullOrEmpty(settings.NetworkPathFsProgramData) ||
                    !Directory.Exists(settings.NetworkPathFsProgramData))
                {
                    textBoxFSXprogramData.Text = InstallPathFinder.FindExecutablePath(p.Header);
                }
                else
                {
                    // The saved value is a folder, so the file name is appended; existence is
                    // checked on the folder, not the file.
                    textBoxFSXprogramData.Text = settings.NetworkPathFsProgramData + "\\fsx.ini";
                }
            }
            else
            {
                textBoxFSXprogramData.Text = ctx.Session.Keywords;
            }

            if (ctx.Simulation.Settings != p || ctx.Session == null || string.IsNullOrEmpty(ctx.Session.Producer))
            {
                if (string.IsNullOrEmpty(settings.NetworkPathFsAppData) ||
                    !Directory.Exists(settings.NetworkPathFsAppData))
                {
                    textBoxPathAppData.Text = InstallPathFinder.FindGamePath(p.Header);
                }
                else
                {
                    textBoxPathAppData.Text = settings.NetworkPathFsAppData;
                }
            }
            else
            {
                textBoxPathAppData.Text = ctx.Session.Producer;
            }

            // Session flags override the memory-based default chosen above.
            if (ctx.Session != null)
            {
                checkBoxIncludeOptional.Checked = ctx.Session.IsLocked;
                checkBoxFileCompression.Checked = ctx.Session.IsHidden;
            }

            // FS2002 always starts with optional data included, whatever the session says.
            if (p.Header == InstallPathFinder.SearchCategory.FS2002)
                checkBoxIncludeOptional.Checked = true;

            // With no session, a saved IP and a positive port turn the entry on and copy both
            // across.
            if (ctx.Session == null && !string.IsNullOrEmpty(settings.Ip) && settings.Port > 0)
            {
                p.IsEnabled = true;
                p.Description = settings.Ip;
                p.Priority = settings.Port;
            }

            // Status text from either loader goes to the last-imported label.
            exporter.StatusChanged += StatusUpdate;
            mapDataLoader.StatusChanged += StatusUpdate;
        }
        catch (Exception ex)
        {
            logger.Error(ex, "Failed to load the profile to the wizard panel for switching to a simulator");
        }
    }

    private void LinkImportSimReferenceMessage_LinkClicked(object _, LinkLabelLinkClickedEventArgs __)
    {
        try
        {
            // The base directory path goes to Process.Start; any failure is only logged.
            System.Diagnostics.Process.Start(MapObjectRegistry.GetBaseDirectory());
        }
        catch (Exception ex)
        {
            logger.Error(ex, "Failed to open Microsoft Flight Simulator X Reference");
        }
    }

    private void ButtonRestartFSCImport_Click(object _, EventArgs __)
    {
        try
        {
            wincoord.SetItemState(buttonBrowseFsRoot, false);

            FolderBrowserDialog fldDlg;

            fldDlg = new FolderBrowserDialog();
            // The dialog opens at the current path only if that folder exists; the chosen path
            // gets a trailing separator so later code can append folder names.
            if (Directory.Exists(textBoxPathFs9OrFsxRoot.Text))
            {
                fldDlg.SelectedPath = textBoxPathFs9OrFsxRoot.Text;
            }

            if (fldDlg.ShowDialog() == DialogResult.OK)
            {
                textBoxPathFs9OrFsxRoot.Text = PathHelper.AppendTrailingSeparator(fldDlg.SelectedPath);
            }
        }
        catch (Exception ex)
        {
            logger.Error(ex, "Failed to do restart FSControl import");
        }
    }

    private void ButtonRestartFSCAppData_Click(object _, EventArgs __)
    {
        try
        {
            wincoord.SetItemState(buttonBrowseAppData, false);

            FolderBrowserDialog fldDlg;

            fldDlg = new FolderBrowserDialog();
            if (Directory.Exists(textBoxPathAppData.Text))
            {
                fldDlg.SelectedPath = textBoxPathAppData.Text;
            }

            if (fldDlg.ShowDialog() == DialogResult.OK)
            {
                textBoxPathAppData.Text = PathHelper.AppendTrailingSeparator(fldDlg.SelectedPath);
            }
        }
        catch (Exception ex)
        {
            logger.Error(ex, "Failed to do restart FSControl import");
        }
    }

    private void ButtonRestartFSCFSXprogramData_Click(object _, EventArgs __)
    {
        try
        {
            wincoord.SetItemState(buttonBrowseProgramData, false);

            OpenFileDialog fileDlg = new OpenFileDialog
            {
                Title = "Browse to select your FSX program data file",
                Filter = "FSX program data file (fsx.ini) | fsx.ini"
            };

            // The dialog opens in the current file's folder only when that file exists.
            if (File.Exists(textBoxFSXprogramData.Text))
            {
                fileDlg.FileName = Path.GetFileName(textBoxFSXprogramData.Text);
                fileDlg.InitialDirectory = Path.GetDirectoryName(textBoxFSXprogramData.Text);
            }

            if (fileDlg.ShowDialog() == DialogResult.OK)
            {
                // Stores the chosen file without the text box's validation.
                textBoxFSXprogramData.SetTextNoValidation(fileDlg.FileName);
            }
        }
        catch (Exception ex)
        {
            logger.Error(ex, "Failed to do restart FSControl import");
        }
    }

    private void buttonFinish_Click(object _, EventArgs __)
    {
        // A running import keeps pumping messages through StatusUpdate, so this click can arrive
        // mid-run; it only asks, and OnCancelDialogClosed sets the flags.
        if (isImporting)
        {
            coord.ShowDialog(this, "Do you want to cancel the running import?", "Cancel import",
                MessageIcon.Question, MessageButtons.YesNo, OnCancelDialogClosed);
            return;
        }

        string fsdir = textBoxPathFs9OrFsxRoot.Text;
        if (fsdir == string.Empty)
        {
            coord.ShowDialog(this,
                "You must first enter/browse for the path to your simulator installation folder. ",
                "Path missing", MessageIcon.None, MessageButtons.RetryCancel, null);
            return;
        }

        // The trailing separator lets "Config" be appended directly below.
        fsdir = PathHelper.AppendTrailingSeparator(fsdir);

        // Only non-FSX categories need a Config subfolder under the root.
        if (entry.Header != InstallPathFinder.SearchCategory.FSX &&
            entry.Header != InstallPathFinder.SearchCategory.FSXSteam &&
            !Directory.Exists(fsdir + "Config"))
        {
            coord.ShowDialog(this,
                "The \"Config\" folder was not detected in the folder you've entered. Please retry. " +
                Environment.NewLine +
                "Make sure you selected the simulator installation folder.",
                "Could not import user settings...", MessageIcon.None, MessageButtons.Close, null);
            return;
        }

        string appDataDir = textBoxPathAppData.Text;
        if (appDataDir == string.Empty)
        {
            coord.ShowDialog(this,
                "You must first enter/browse for the path to application data folder used by Microsoft tools. ",
                "Path missing", MessageIcon.None, MessageButtons.RetryCancel, null);
            return;
        }

        // StripExecutableSuffix runs first, so a path typed with the program file name is also
        // accepted before the executable check.
        appDataDir = InstallPathFinder.StripExecutableSuffix(appDataDir);
        appDataDir = PathHelper.AppendTrailingSeparator(appDataDir);

        bool imported;
        DocumentProperties retval;

        if (!InstallPathFinder.HasExecutable(appDataDir))
        {
            string names = string.Empty;
            // Joins the suffixes into readable text: with three suffixes a, b and c, i=0 adds ",
            // ", i=1 adds " or ", and i=2 adds nothing, giving "a", "b" or "c" in quotes.
            for (int i = 0; i < InstallPathFinder.ExecutableSuffixes.Count; i++)
            {
                names = names + "\"" + InstallPathFinder.ExecutableSuffixes[i] + "\"";
                if (i < InstallPathFinder.ExecutableSuffixes.Count - 2)
                    names += ", ";
                else if (i < InstallPathFinder.ExecutableSuffixes.Count - 1)
                    names += " or ";
            }

            coord.ShowDialog(this,
                "The selected folder does not contain " + names + "." + Environment.NewLine +
                "Please select the folder that holds the simulator program.",
                "Program not found", MessageIcon.None, MessageButtons.Close, null);
            return;
        }

        // UI is switched to its busy state before the scan; DoEvents lets the new "Cancel" caption
        // paint.
        Cursor.Current = Cursors.WaitCursor;
        isImporting = true;
        imported = false;
        buttonFinish.Text = "Cancel";
        ctx.Simulation.SetBusy(true, false);
        Application.DoEvents();
        retval = null;

        try
        {
            string dataDirectory = MapDataLoader.GetDataDirectory();
            bool hasMapData = MapDataLoader.HasRequiredFiles(dataDirectory);
            // Missing map data is not fatal: the user is told, and the scan runs without the map
            // step.
            if (!hasMapData)
            {
                coord.ShowDialog(this,
                    "The map data files were not found." + Environment.NewLine + Environment.NewLine +
                    "The import continues without them." + Environment.NewLine + Environment.NewLine +
                    "Install the map data to get the full result.",
                    "Map data missing", MessageIcon.None, MessageButtons.OK, null);
            }

            // The check boxes are copied onto the loader just before the scan, so changes made
            // after LoadTarget still count.
            exporter.IncludeOptional = checkBoxIncludeOptional.Checked;
            exporter.ValidateOnly = checkBoxFileCompression.Checked;

            string toolPath = InstallPathFinder.FindToolPath(entry.Header);
            retval = exporter.Scan(fsdir, appDataDir, textBoxFSXprogramData.Text, toolPath);

            if (hasMapData)
                mapDataLoader.LoadSettings(this, retval, dataDirectory, checkBoxIncludeOptional.Checked);

            // These flags are set only by OnCancelDialogClosed, so finding either one true means
            // the user confirmed a cancel; nothing is saved in that case.
            if (exporter.Enabled || mapDataLoader.IsEnabled)
            {
                StatusUpdate("Canceled");
                logger.Debug("Import canceled by the user");
                coord.ShowDialog(this, "The import was canceled.", "Import canceled",
                    MessageIcon.None, MessageButtons.YesNoCancel, null);
            }
            else
            {
                logger.Debug("Import completed, saving");
                StatusUpdate("Saving...");

                string filePath = MapObjectRegistry.BuildFilePath(entry, false);
                string backupPath = MapObjectRegistry.BuildFilePath(entry, true);
                // Any previous import is moved to the backup path. An older backup is deleted
                // first, because File.Move throws when the destination exists.
                if (File.Exists(filePath))
                {
                    if (File.Exists(backupPath))
                        File.Delete(backupPath);
                    File.Move(filePath, backupPath);
                }

                string error = null;
                // SaveState reports problems through error rather than by throwing; a non-empty
                // error skips the success dialogs and the reload.
                MapObjectRegistry.SaveState(filePath, retval, ref error);
                logger.Debug("Import saved");
                StatusUpdate("Done");

                if (string.IsNullOrEmpty(error))
                {
                    // A save that worked but found fewer than 100 entries warns the user and
                    // offers help; CreatedAt is stamped in UTC only when there are at least 100.
                    if (exporter.EntryCount < 100)
                    {
                        coord.ShowDialog(this,
                            "Only a few entries were found." + Environment.NewLine + Environment.NewLine +
                            "Please check the selected folders." + Environment.NewLine + Environment.NewLine +
                            "Do you want to open the help page?",
                            "Few entries found", MessageIcon.Question, MessageButtons.YesNoCancel,
                            OnFewEntriesDialogClosed);
                    }
                    else
                    {
                        entry.CreatedAt = DateTime.UtcNow;
                        coord.ShowDialog(this, "The import has finished successfully.", "Import finished",
                            MessageIcon.None, MessageButtons.OK, null);
                    }

                    ctx.Simulation.Reload();
                }
                else
                {
                    coord.ShowDialog(this, error, "Could not save", MessageIcon.None, MessageButtons.OKCancel, null);
                }

                // Set even when SaveState returned an error, since only a cancel or an exception
                // leaves imported false.
                imported = true;
            }
        }
        catch (Exception ex)
        {
            StatusUpdate("Error");
            logger.Error(ex, "Failed to import");
            coord.ShowDialog(this, "The import failed:" + Environment.NewLine + ex, "Import failed",
                MessageIcon.None, MessageButtons.OKDetails, null);
        }

        // Runs after both success and failure. Finished gets retval, which is null if the scan
        // threw, and the cancel flags are cleared so the next run does not stop at once.
        buttonFinish.Text = "Start";
        ctx.Simulation.SetBusy(false, false);
        if (Finished != null)
            Finished(imported, retval);
        exporter.Enabled = false;
        mapDataLoader.IsEnabled = false;
        isImporting = false;
        Cursor.Current = Cursors.Default;
    }

    /// <summary>
    /// Only a Yes answer sets the cancel flags; the running import sees them after the scan
    /// returns.
    /// </summary>
    private void OnCancelDialogClosed(IDialogResultSource result)
    {
        if (result.DialogResult != DialogResult.Yes)
            return;

        logger.Info("User requested to cancel the import");
        exporter.Enabled = true;
        mapDataLoader.IsEnabled = true;
    }

    private void OnFewEntriesDialogClosed(IDialogResultSource result)
    {
        if (result.DialogResult != DialogResult.Yes)
            return;

        SupportHelper.OpenLink(this, "https://support.example/import-help", null);
    }

    /// <summary>
    /// DoEvents repaints the label during long work and also dispatches pending clicks, which is
    /// how the cancel prompt can open mid-run.
    /// </summary>
    private void StatusUpdate(string newStatus)
    {
        lblLastImported.Text = newStatus;
        Application.DoEvents();
    }

    /// <summary>
    /// Releases designer components before the base control disposes its children.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout and wires the browse, link and Start handlers; the memory check box and
    /// the program data label share one place, and LoadTarget shows only one of them.
    /// </summary>
    private void InitializeComponent()
    {
        groupBoxImport = new ThemedGroupBox();
        checkBoxIncludeOptional = new ThemedCheckBox();
        textBoxPathAppData = new FilteredTextBox();
        buttonBrowseAppData = new ThemedButton();
        labelCompleteFinish = new ThemedLabel();
        linkImportSimReference = new ThemedLinkLabel();
        textBoxPathFs9OrFsxRoot = new FilteredTextBox();
        textBoxFSXprogramData = new FilteredTextBox();
        buttonBrowseProgramData = new ThemedButton();
        labelFSXprogramData = new ThemedLabel();
        lblLastImported = new ThemedLabel();
        buttonBrowseFsRoot = new ThemedButton();
        buttonFinish = new ThemedButton();
        labelCompleteRestart = new ThemedLabel();
        checkBoxFileCompression = new ThemedCheckBox();
        groupBoxImport.SuspendLayout();
        SuspendLayout();
        // 
        // groupBoxImport
        // 
        groupBoxImport.Controls.Add(checkBoxIncludeOptional);
        groupBoxImport.Controls.Add(textBoxPathAppData);
        groupBoxImport.Controls.Add(buttonBrowseAppData);
        groupBoxImport.Controls.Add(labelCompleteFinish);
        groupBoxImport.Controls.Add(linkImportSimReference);
        groupBoxImport.Controls.Add(textBoxPathFs9OrFsxRoot);
        groupBoxImport.Controls.Add(textBoxFSXprogramData);
        groupBoxImport.Controls.Add(buttonBrowseProgramData);
        groupBoxImport.Controls.Add(labelFSXprogramData);
        groupBoxImport.Controls.Add(lblLastImported);
        groupBoxImport.Controls.Add(buttonBrowseFsRoot);
        groupBoxImport.Controls.Add(buttonFinish);
        groupBoxImport.Controls.Add(labelCompleteRestart);
        groupBoxImport.Controls.Add(checkBoxFileCompression);
        groupBoxImport.FlatStyle = FlatStyle.Flat;
        groupBoxImport.Location = new Point(0, 0);
        groupBoxImport.Name = "groupBoxImport";
        groupBoxImport.Size = new Size(600, 330);
        groupBoxImport.TabIndex = 2;
        groupBoxImport.TabStop = false;
        groupBoxImport.Text = "Import";
        // 
        // checkBoxIncludeOptional
        // 
        checkBoxIncludeOptional.Location = new Point(16, 190);
        checkBoxIncludeOptional.Name = "checkBoxIncludeOptional";
        checkBoxIncludeOptional.Size = new Size(400, 17);
        checkBoxIncludeOptional.TabIndex = 7;
        checkBoxIncludeOptional.Text = "Include optional data";
        checkBoxIncludeOptional.UseVisualStyleBackColor = true;
        // 
        // textBoxPathAppData
        // 
        textBoxPathAppData.Location = new Point(160, 155);
        textBoxPathAppData.Name = "textBoxPathAppData";
        textBoxPathAppData.Padding = new Padding(1);
        textBoxPathAppData.Size = new Size(400, 22);
        textBoxPathAppData.TabIndex = 5;
        // 
        // buttonBrowseAppData
        // 
        buttonBrowseAppData.FlatStyle = FlatStyle.Flat;
        buttonBrowseAppData.Location = new Point(566, 154);
        buttonBrowseAppData.Name = "buttonBrowseAppData";
        buttonBrowseAppData.Size = new Size(26, 24);
        buttonBrowseAppData.TabIndex = 6;
        buttonBrowseAppData.Text = "...";
        buttonBrowseAppData.UseVisualStyleBackColor = true;
        buttonBrowseAppData.Click += ButtonRestartFSCAppData_Click;
        // 
        // labelCompleteFinish
        // 
        labelCompleteFinish.Location = new Point(160, 120);
        labelCompleteFinish.Name = "labelCompleteFinish";
        labelCompleteFinish.Size = new Size(400, 30);
        labelCompleteFinish.TabIndex = 17;
        // 
        // linkImportSimReference
        // 
        linkImportSimReference.LinkArea = new LinkArea(1, 20);
        linkImportSimReference.LinkBehavior = LinkBehavior.HoverUnderline;
        linkImportSimReference.Location = new Point(16, 220);
        linkImportSimReference.Name = "linkImportSimReference";
        linkImportSimReference.Size = new Size(560, 16);
        linkImportSimReference.TabIndex = 12;
        linkImportSimReference.TabStop = true;
        linkImportSimReference.Text = " Open the data folder";
        linkImportSimReference.TextAlign = ContentAlignment.MiddleLeft;
        linkImportSimReference.UseCompatibleTextRendering = true;
        linkImportSimReference.LinkClicked += LinkImportSimReferenceMessage_LinkClicked;
        // 
        // textBoxPathFs9OrFsxRoot
        // 
        textBoxPathFs9OrFsxRoot.Location = new Point(160, 60);
        textBoxPathFs9OrFsxRoot.Name = "textBoxPathFs9OrFsxRoot";
        textBoxPathFs9OrFsxRoot.Padding = new Padding(1);
        textBoxPathFs9OrFsxRoot.Size = new Size(400, 22);
        textBoxPathFs9OrFsxRoot.TabIndex = 0;
        // 
        // textBoxFSXprogramData
        // 
        textBoxFSXprogramData.Location = new Point(160, 90);
        textBoxFSXprogramData.Name = "textBoxFSXprogramData";
        textBoxFSXprogramData.Padding = new Padding(1);
        textBoxFSXprogramData.Size = new Size(400, 22);
        textBoxFSXprogramData.TabIndex = 2;
        // 
        // buttonBrowseProgramData
        // 
        buttonBrowseProgramData.FlatStyle = FlatStyle.Flat;
        buttonBrowseProgramData.Location = new Point(566, 90);
        buttonBrowseProgramData.Name = "buttonBrowseProgramData";
        buttonBrowseProgramData.Size = new Size(26, 24);
        buttonBrowseProgramData.TabIndex = 3;
        buttonBrowseProgramData.Text = "...";
        buttonBrowseProgramData.UseVisualStyleBackColor = true;
        buttonBrowseProgramData.Click += ButtonRestartFSCFSXprogramData_Click;
        // 
        // labelFSXprogramData
        // 
        labelFSXprogramData.Location = new Point(16, 93);
        labelFSXprogramData.Name = "labelFSXprogramData";
        labelFSXprogramData.Size = new Size(140, 13);
        labelFSXprogramData.TabIndex = 9;
        // 
        // lblLastImported
        // 
        lblLastImported.Location = new Point(16, 290);
        lblLastImported.Name = "lblLastImported";
        lblLastImported.Size = new Size(400, 13);
        lblLastImported.TabIndex = 10;
        lblLastImported.Text = "(not yet imported)";
        // 
        // buttonBrowseFsRoot
        // 
        buttonBrowseFsRoot.FlatStyle = FlatStyle.Flat;
        buttonBrowseFsRoot.Location = new Point(566, 59);
        buttonBrowseFsRoot.Name = "buttonBrowseFsRoot";
        buttonBrowseFsRoot.Size = new Size(26, 24);
        buttonBrowseFsRoot.TabIndex = 1;
        buttonBrowseFsRoot.Text = "...";
        buttonBrowseFsRoot.UseVisualStyleBackColor = true;
        buttonBrowseFsRoot.Click += ButtonRestartFSCImport_Click;
        // 
        // buttonFinish
        // 
        buttonFinish.FlatStyle = FlatStyle.Flat;
        buttonFinish.Font = new Font("Segoe UI", 9.75F);
        buttonFinish.Location = new Point(440, 280);
        buttonFinish.Name = "buttonFinish";
        buttonFinish.Size = new Size(150, 35);
        buttonFinish.TabIndex = 4;
        buttonFinish.Text = "Start";
        buttonFinish.UseVisualStyleBackColor = true;
        buttonFinish.Click += buttonFinish_Click;
        // 
        // labelCompleteRestart
        // 
        labelCompleteRestart.Location = new Point(19, 22);
        labelCompleteRestart.Name = "labelCompleteRestart";
        labelCompleteRestart.Size = new Size(400, 30);
        labelCompleteRestart.TabIndex = 1;
        // 
        // checkBoxFileCompression
        // 
        checkBoxFileCompression.Location = new Point(19, 90);
        checkBoxFileCompression.Name = "checkBoxFileCompression";
        checkBoxFileCompression.Size = new Size(150, 17);
        checkBoxFileCompression.TabIndex = 11;
        checkBoxFileCompression.Text = "Reduce memory usage";
        checkBoxFileCompression.UseVisualStyleBackColor = true;
        // 
        // MigrationSettingsControl
        // 
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.Black;
        Controls.Add(groupBoxImport);
        Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        ForeColor = Color.White;
        Margin = new Padding(4);
        MaximumSize = new Size(1200, 330);
        MinimumSize = new Size(600, 330);
        Name = "MigrationSettingsControl";
        Size = new Size(620, 330);
        groupBoxImport.ResumeLayout(false);
        ResumeLayout(false);
    }
}
