/*
 * Fills a settings panel for one project with three folder paths, a checkbox and several labels,
 * and lets the user browse for other paths. PopulateFields has to run first: it stores the project
 * and picks each path from the shared application state, then from the wizard network info if that
 * folder exists, and otherwise from a per-project default. It also subscribes ShowStatus, so
 * status text from the update checker and downloader lands in the date label. Browse buttons and
 * the link label act on the text boxes or start a process, and failures are logged rather than
 * thrown.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NLog;

internal partial class SettingsDialog : UserControl
{
    public event CompletedHandler Completed;

    /// <summary>
    /// Returns true when either the installation box or the program data box has text, and false
    /// only when both are null or empty; the common app data box is not checked.
    /// </summary>
    public bool HasPaths
    {
        get
        {
            if (string.IsNullOrEmpty(_installationTextBox.Text) && string.IsNullOrEmpty(_programDataTextBox.Text))
            {
                return false;
            }
            return true;
        }
    }

    UpdateChecker _updateChecker;
    Downloader _downloader;
    ProjectState _project;

    /// <summary>
    /// Shared state read in PopulateFields; its saved paths win only when it belongs to the same
    /// project.
    /// </summary>
    readonly AppState2 _info = AppState2.xc;
    readonly Logger _logger = LogManager.GetLogger("WizardGU");

    public SettingsDialog()
    {
        InitializeComponent();
        _updateChecker = new UpdateChecker();
        _downloader = new Downloader();
    }

    public void PopulateFields(ProjectState project)
    {
        // Stored before any step that can throw, so the project is kept even when later setup
        // fails and is only logged.
        _project = project;
        try
        {
            _versionLabel.Text = string.Format(LocalizationStrings.Version, IdFormatter.byv(project.WyB));
            _textLabel.Text = string.Format(LocalizationStrings.MakeWizardText, IdFormatter.byv(project.WyB));
            _exitLabel.Text = string.Format(LocalizationStrings.MakeWizardExit, IdFormatter.byv(project.WyB));

            string wizarDdbPath = ProjectFileService.WZA(project, false);

            FileInfo wizarDdbFileInfo = new FileInfo(wizarDdbPath);
            if (wizarDdbFileInfo.Exists)
            {
                _lastModificationDateLabel.Text =
                    string.Format(LocalizationStrings.LastModificationDate, wizarDdbFileInfo.LastWriteTime);
            }
            else
            {
                _lastModificationDateLabel.Text = LocalizationStrings.NetworkUpdatePrompt;
            }

            WizardInfo wizardInfo = WizardInfoProvider.IDA(false);

            // The saved value is used only when the shared state belongs to this project and its
            // entry is non-empty. Otherwise a network path counts only if it names an existing
            // folder, and failing that the per-project default applies.
            if (_info.Iyb.xob != project || _info.ysA == null || string.IsNullOrEmpty(_info.ysA.jo))
            {
                if (string.IsNullOrEmpty(wizardInfo.NetworkPathFsInstallation) || !Directory.Exists(wizardInfo.NetworkPathFsInstallation))
                {
                    _installationTextBox.Text = DefaultPathProvider.w2B(project.WyB);
                }
                else
                {
                    _installationTextBox.Text = wizardInfo.NetworkPathFsInstallation;
                }
            }
            else
            {
                _installationTextBox.Text = _info.ysA.jo;
            }

            if (_info.Iyb.xob != project || _info.ysA == null || string.IsNullOrEmpty(_info.ysA.l3B))
            {
                if (string.IsNullOrEmpty(wizardInfo.NetworkPathFsProgramData) || !Directory.Exists(wizardInfo.NetworkPathFsProgramData))
                {
                    _programDataTextBox.Text = DefaultPathProvider.zZB(project.WyB);
                }
                else
                {
                    // Unlike the other two paths, the network program data path has
                    // ConstantsBP.ProgramData appended.
                    _programDataTextBox.Text = wizardInfo.NetworkPathFsProgramData + ConstantsBP.ProgramData;
                }
            }
            else
            {
                _programDataTextBox.Text = _info.ysA.l3B;
            }


            if (_info.Iyb.xob != project || _info.ysA == null || string.IsNullOrEmpty(_info.ysA.ycB))
            {
                if (string.IsNullOrEmpty(wizardInfo.NetworkPathFsAppData) || !Directory.Exists(wizardInfo.NetworkPathFsAppData))
                {
                    _commonAppDataTextBox.Text = DefaultPathProvider.UIB(project.WyB);
                }
                else
                {
                    _commonAppDataTextBox.Text = wizardInfo.NetworkPathFsAppData;
                }

            }
            else
            {
                _commonAppDataTextBox.Text = _info.ysA.ycB;
            }

            // With no saved state, the checkbox keeps its designer default.
            if (_info.ysA != null)
            {
                _useKillFsCheckBox.Checked = _info.ysA.NX;
            }

            // With no saved state, a network entry with a non-empty IP and a positive port is
            // copied onto the project, and ymB is set.
            if (_info.ysA == null && !string.IsNullOrEmpty(wizardInfo.Ip) && wizardInfo.Port > 0)
            {
                project.ymB = true;
                project.ext = wizardInfo.Ip;
                project.boC = wizardInfo.Port;
            }


            _updateChecker.eqa += ShowStatus;
            _downloader.eqf += ShowStatus;
        }
        catch (Exception e)
        {
            _logger.Error(e, "Error during initialization MakeWizardGU");
        }
    }


    /// <summary>
    /// Opens the folder picker at the current text only when that text names an existing directory.
    /// The chosen folder is passed through NameSanitizer.vmA before it is written back, and Cancel
    /// leaves the text unchanged.
    /// </summary>
    void FindNetworkPath(TextBoxControl textBox)
    {
        FolderBrowserDialog fd = new FolderBrowserDialog();

        if (Directory.Exists(textBox.Text))
        {
            fd.SelectedPath = textBox.Text;
        }

        if (fd.ShowDialog() == DialogResult.OK)
        {
            textBox.Text = NameSanitizer.vmA(fd.SelectedPath);
        }
    }

    void _programDataButton_Click(object sender, EventArgs e)
    {
        OpenFileDialog fd = new OpenFileDialog();
        fd.Filter = ConstantsBP.DefaultDBPath;

        // Fills in the file name and folder only when the current text is an existing file.
        if (File.Exists(_programDataTextBox.Text))
        {
            fd.FileName = Path.GetFileName(_programDataTextBox.Text);
            fd.InitialDirectory = Path.GetDirectoryName(_programDataTextBox.Text);
        }

        if (fd.ShowDialog() == DialogResult.OK)
        {
            _programDataTextBox.eiq(fd.FileName);
        }
    }


    void OnUpdateDialogClosed(DialogResult2 result)
    {
        // A No answer leaves both flags unchanged; any other result sets the update flags on the
        // checker and the downloader.
        if (result.ewh == DialogResult.No)
        {
            return;
        }
        _logger.Info("Run Database Update");
        _updateChecker.epz = true;
        _downloader.eqe = true;
    }


    void OnDownloadDialogClosed(DialogResult2 result)
    {
        if (result.ewh == DialogResult.No)
        {
            return;
        }
        DialogHelper.OwB(this, LocalizationStrings.UpdateMessage, null);
    }


    void ShowStatus(string text)
    {
        _lastModificationDateLabel.Text = text;
        // Pumps pending window messages so the new text can paint while the caller keeps the UI
        // thread busy.
        Application.DoEvents();
    }


    void _databaseupdateButton_Click(object sender, System.EventArgs e)
    {
        // Despite the handler name, this browses for the installation folder.
        FindNetworkPath(_installationTextBox);
    }

    void _commonAppDataButton_Click(object sender, EventArgs e)
    {
        FindNetworkPath(_commonAppDataTextBox);
    }

    void _exitLinkLabel_Clicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        try
        {
            // Any failure to start the link target is logged and swallowed.
            System.Diagnostics.Process.Start(LinkTargets.cal());
        }
        catch (Exception exception)
        {
            _logger.Error(exception, "ManualPath");
        }

    }

    public delegate void CompletedHandler(bool successful, DatabaseInfo database);
}
