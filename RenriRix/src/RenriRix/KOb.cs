/*
 * Collects installation paths for one simulator object, checks them, runs an install that yields a
 * BLD database, saves that database to disk and reports the outcome through the VIA event. dye
 * must run before any button is used: it picks the installer from the simulator's HeC value, fills
 * the three path boxes from saved settings, wizard paths or BJb defaults, and attaches ShowStatus
 * to the Ci event of both installers. OnInstallClick validates the paths in a fixed order, runs
 * _installer.cgv and sometimes _addonInstaller.Qdc, backs up and rewrites the database file, then
 * resets its flags. ShowStatus calls Application.DoEvents, so a second click can be handled
 * mid-install; it then leads to OnCancelAnswered, which sets tIb on both installers.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using RenriRix;
using RenriRix.CSV;
using RenriRix.DB;
using RenriRix.DB.Files.JSON;
using RenriRix.DB.Files.TAB;
using RenriRix.Json;
using RenriRix.Resources.Language;
using NLog;

namespace RenriRix
{
    internal partial class KOb : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Stays null until dye assigns it, so the install and cancel handlers rely on dye having
        /// been called first.
        /// </summary>
        private jCd _installer;
        private readonly h0C _addonInstaller;
        private readonly oXb _settings = oXb.Nh;
        private readonly Logger _logger = LogManager.GetLogger("ime");
        private readonly FXd _messageService = FXd.Nh;
        /// <summary>
        /// Set in dye; OnInstallClick reads its HeC, passes it to uuA.bwv for the database paths
        /// and may set its DCd.
        /// </summary>
        private mb _simulator;
        /// <summary>
        /// True from the start of the install work to the end of OnInstallClick; while set, another
        /// click asks about cancelling instead of starting a second install.
        /// </summary>
        private bool _isInstalling;

        /// <summary>
        /// successful is true only when the non-cancelled branch finishes; database is null if cgv
        /// threw before returning, and may be non-null even when the run was cancelled.
        /// </summary>
        public delegate void Jvd(bool successful, BLD database);

        /// <summary>
        /// Raised once for each install attempt that passed validation, after the button text has
        /// been restored.
        /// </summary>
        public event Jvd VIA;

        public bool rPb
        {
            get
            {
                // Returns false only when both the installation path and the data file text are
                // empty; a filled data file box alone makes it true.
                if (String.IsNullOrEmpty(installationPathTextBox.Text) && String.IsNullOrEmpty(dataFileTextBox.Text))
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Forwards to the frame's jf; the attributes show it in the designer with a default of
        /// null.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(null)]
        public string jf
        {
            get { return dataFrame.jf; }
            set { dataFrame.jf = value; }
        }

        public KOb()
        {
            InitializeComponent();
            // Created here rather than in dye, so it exists even before dye runs; _installer does
            // not.
            _addonInstaller = new h0C();
        }

        public void dye(mb simulator)
        {
            _simulator = simulator;
            // AjM gets an AjD installer, and every other HeC value gets a KMB installer.
            if (_simulator.HeC == eSB.AjM)
            {
                _installer = new AjD();
            }
            else
            {
                _installer = new KMB();
            }

            try
            {
                installationLabel.Text = EMB.Language_Tb_15 + EJB.bxi(simulator.HeC) + EMB.Language_Tb_16;
                appDataLabel.Text = EMB.Language_Tb_17 + EJB.bxi(simulator.HeC) + EMB.Language_Tb_18;

                // For G1000 the data-file row gets pFA and the low-memory box gets KSd; for any
                // other simulator it is the other way round.
                if (simulator.HeC == eSB.G1000)
                {
                    rFA.pFA(dataFileLabel);
                    rFA.pFA(dataFileTextBox);
                    rFA.pFA(browseDataFileButton);
                    rFA.KSd(lowMemoryCheckBox);

                    ulong totalPhysicalMemory = 0;

                    // If ComputerInfo throws, totalPhysicalMemory stays 0 and the box below ends
                    // up checked.
                    try
                    {
                        var phys = new Microsoft.VisualBasic.Devices.ComputerInfo();
                        totalPhysicalMemory = phys.TotalPhysicalMemory;
                    }
                    catch (Exception)
                    {
                    }

                    // 4294967295 / 2 is integer division giving 2147483647, so 2147483646 bytes
                    // checks the box and 2147483647 or more leaves it clear; saved settings
                    // further down can override this.
                    lowMemoryCheckBox.Checked = totalPhysicalMemory < 4294967295 / 2;
                }
                else
                {
                    dataFileLabel.Text = EMB.Language_Tb_19 + EJB.bxi(simulator.HeC) + EMB.Language_Tb_20;

                    rFA.KSd(dataFileLabel);
                    rFA.KSd(dataFileTextBox);
                    rFA.KSd(browseDataFileButton);

                    rFA.pFA(lowMemoryCheckBox);
                }

                // The status shows the last write time of the file at uuA.bwv(simulator), or a
                // fixed text when no such file exists.
                var fileInfo = new FileInfo(uuA.bwv(simulator));
                if (fileInfo.Exists)
                {
                    statusLabel.Text = string.Format(EMB.Language_Tb_8, fileInfo.LastWriteTime);
                }
                else
                {
                    statusLabel.Text = EMB.Language_Tb_3;
                }

                WizardInfo wizardConfig = S.FTb();

                // Each of the three path boxes uses the same precedence: the saved value when
                // bKD.tb is this simulator and hk and the field are set; otherwise the wizard
                // network path if that directory exists; otherwise the BJb default for HeC.
                if ((_settings.bKD.tb != simulator) || _settings.hk == null || String.IsNullOrEmpty(_settings.hk.P0b))
                {
                    if (String.IsNullOrEmpty(wizardConfig.NetworkPathFsInstallation) || !Directory.Exists(wizardConfig.NetworkPathFsInstallation))
                    {
                        installationPathTextBox.Text = BJb.NhA(simulator.HeC);
                    }
                    else
                    {
                        installationPathTextBox.Text = wizardConfig.NetworkPathFsInstallation;
                    }
                }
                else
                {
                    installationPathTextBox.Text = _settings.hk.P0b;
                }

                if ((_settings.bKD.tb != simulator) || _settings.hk == null || String.IsNullOrEmpty(_settings.hk.Cuc))
                {
                    if (String.IsNullOrEmpty(wizardConfig.NetworkPathFsProgramData) || !Directory.Exists(wizardConfig.NetworkPathFsProgramData))
                    {
                        dataFileTextBox.Text = BJb.bwl(simulator.HeC);
                    }
                    else
                    {
                        // Only the wizard base directory is checked for existence; the fixed
                        // subpath appended here is not.
                        dataFileTextBox.Text = wizardConfig.NetworkPathFsProgramData + @"\Cessna\CJ4\WorkingCJ4";
                    }
                }
                else
                {
                    dataFileTextBox.Text = _settings.hk.Cuc;
                }

                if ((_settings.bKD.tb != simulator) || _settings.hk == null || String.IsNullOrEmpty(_settings.hk.pUA))
                {
                    if (String.IsNullOrEmpty(wizardConfig.NetworkPathFsAppData) || !Directory.Exists(wizardConfig.NetworkPathFsAppData))
                    {
                        appDataPathTextBox.Text = BJb.WvB(simulator.HeC);
                    }
                    else
                    {
                        appDataPathTextBox.Text = wizardConfig.NetworkPathFsAppData;
                    }
                }
                else
                {
                    appDataPathTextBox.Text = _settings.hk.pUA;
                }

                // Saved settings replace both checkbox states, including the memory-based default
                // set earlier.
                if (_settings.hk != null)
                {
                    primaryOptionCheckBox.Checked = _settings.hk.jED;
                    lowMemoryCheckBox.Checked = _settings.hk.eqw;
                }

                // Only with no saved hk, a non-empty wizard Ip and a positive Port are these
                // copied onto the simulator and JBe set.
                if (_settings.hk == null && !String.IsNullOrEmpty(wizardConfig.Ip) && wizardConfig.Port > 0)
                {
                    simulator.JBe = true;
                    simulator.afC = wizardConfig.Ip;
                    simulator.enl = wizardConfig.Port;
                }

                // Reached only if nothing above threw; an exception earlier skips these
                // subscriptions as well.
                _installer.Ci += ShowStatus;
                _addonInstaller.Ci += ShowStatus;
            }
            catch (Exception e)
            {
                _logger.Error(e, EMB.Language_Tb_5);
            }
        }

        private void OnBrowseInstallationClick(object sender, EventArgs e)
        {
            try
            {
                var fileDialog = new FolderBrowserDialog();

                // The dialog starts at the current text only when it names an existing directory;
                // the chosen path goes through fUC.emB before it is stored.
                if (System.IO.Directory.Exists(installationPathTextBox.Text))
                {
                    fileDialog.SelectedPath = installationPathTextBox.Text;
                }

                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    installationPathTextBox.Text = fUC.emB(fileDialog.SelectedPath);
                }
            }
            catch (Exception ex)
            {
                _logger.Error(ex, EMB.Language_Tb_21);
            }
        }

        private void OnBrowseAppDataClick(object sender, EventArgs e)
        {
            try
            {
                var fileDialog = new FolderBrowserDialog();

                // Same flow as the installation browse button, for the app-data box.
                if (System.IO.Directory.Exists(appDataPathTextBox.Text))
                {
                    fileDialog.SelectedPath = appDataPathTextBox.Text;
                }

                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    appDataPathTextBox.Text = fUC.emB(fileDialog.SelectedPath);
                }
            }
            catch (Exception ex)
            {
                _logger.Error(ex, EMB.Language_Tb_22);
            }
        }

        private void OnBrowseDataFileClick(object sender, EventArgs e)
        {
            try
            {
                var fileDialog = new OpenFileDialog
                {
                    Title = EMB.Language_Tb_23,
                    Filter = EMB.Language_Tb_24 + @"|devfiles_g3.zip"
                };

                // Preselects the file name and folder only when the text names an existing file.
                if (System.IO.File.Exists(dataFileTextBox.Text))
                {
                    fileDialog.FileName = Path.GetFileName(dataFileTextBox.Text);
                    fileDialog.InitialDirectory = Path.GetDirectoryName(dataFileTextBox.Text);
                }

                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The chosen file is stored through rpB rather than by assigning Text.
                    dataFileTextBox.rpB(fileDialog.FileName);
                }
            }
            catch (Exception ex)
            {
                _logger.Error(ex, EMB.Language_Tb_16);
            }
        }

        private void OnInstallClick(object sender, EventArgs e)
        {
            // A click during an install only asks whether to cancel; the answer is handled in
            // OnCancelAnswered.
            if (_isInstalling)
            {
                _messageService.ae(this, EMB.Language_Tb_25, EMB.Language_Tb_26, OUB.JXA, UAA.bmJ, OnCancelAnswered);

                return;
            }

            // Checks run in this order: installation path not empty, Documents subfolder (skipped
            // for AjM), app-data path not empty, BJb.n8b; each failure shows a message and returns
            // before any state changes.
            string prpText = installationPathTextBox.Text;

            // Only an exactly empty string is rejected here; whitespace passes on to the folder
            // check.
            if (prpText == String.Empty)
            {
                _messageService.ae(this, EMB.Language_Tb_38, EMB.Language_Tb_39, OUB.ZuD, UAA.Nbn);
                return;
            }

            prpText = fUC.emB(prpText);

            // The folder test uses the path after fUC.emB, and that normalized path is what cgv
            // later receives.
            if ((_simulator.HeC != eSB.AjM) && !Directory.Exists(prpText + @"\Documents"))
            {
                _messageService.ae(this,
                    EMB.Language_Tb_40 + Environment.NewLine + EMB.Language_Tb_41,
                    EMB.Language_Tb_12,
                    OUB.ZuD,
                    UAA.Nbn);

                return;
            }

            string text2 = appDataPathTextBox.Text;

            if (text2 == String.Empty)
            {
                _messageService.ae(this,
                    EMB.Language_Tb_42,
                    EMB.Language_Tb_43,
                    OUB.ZuD,
                    UAA.rfM);

                return;
            }

            // text2 is passed through bwk, then emB, and that form is both tested by n8b and
            // handed to cgv.
            text2 = BJb.bwk(text2);
            text2 = fUC.emB(text2);

            if (!BJb.n8b(text2))
            {
                string text = String.Empty;

                // Joins the KLd entries in quotes: for A, B, C, i=0 adds a comma, i=1 adds the
                // Tb_6 word with spaces, and i=2 adds nothing, giving "A","B" Tb_6 "C"; two
                // entries get only the word, one gets neither.
                for (var i = 0; i < BJb.KLd.Count; i++)
                {
                    text = text + @"""" + BJb.KLd[i] + @"""";

                    if (i < BJb.KLd.Count - 2)
                    {
                        // Further items follow --> comma
                        text += @",";
                    }
                    else if (i < BJb.KLd.Count - 1)
                    {
                        // Second-to-last item --> or
                        text += String.Format(@" {0} ", EMB.Language_Tb_6);
                    }
                }

                _messageService.ae(this,
                    EMB.Language_Tb_46 + text + EMB.Language_Tb_48 + Environment.NewLine + EMB.Language_Tb_49,
                    EMB.Language_Tb_50,
                    OUB.ZuD,
                    UAA.Nbn);

                return;
            }


            // State changes start here; DoEvents lets the new button text and xUb state show
            // before the long call.
            Cursor.Current = Cursors.WaitCursor;
            _isInstalling = true;
            bool successful = false;

            installButton.Text = EMB.Language_Tb_52;
            _settings.bKD.xUb(true, false);
            Application.DoEvents();

            BLD database = null;

            try
            {
                // B0c on the temp path from yoA decides whether Qdc runs after cgv; when false a
                // message is shown and only the main install runs.
                string tempPath = _addonInstaller.yoA();
                bool skipNeu = _addonInstaller.B0c(tempPath);

                if (!skipNeu)
                {
                    _messageService.ae(this,
                        EMB.Language_Tbs_0 + Environment.NewLine + Environment.NewLine + EMB.Language_Tbs_2 + Environment.NewLine + Environment.NewLine + EMB.Language_Tbs_3,
                        EMB.Language_Info,
                        OUB.ZuD,
                        UAA.uz);
                }

                // Checkbox states are copied onto the installer before cgv so the run sees them.
                _installer.Rd = primaryOptionCheckBox.Checked;
                _installer.ehy = lowMemoryCheckBox.Checked;

                database = _installer.cgv(prpText, text2, dataFileTextBox.Text);

                if (skipNeu)
                {
                    _addonInstaller.Qdc(this, database, tempPath, primaryOptionCheckBox.Checked);
                }

                // Cancellation is checked only after cgv and Qdc have returned, using the tIb
                // flags set by OnCancelAnswered.
                if (_installer.tIb || _addonInstaller.tIb)
                {
                    ShowStatus(EMB.Language_Tb_54);

                    _logger.Debug("User cancelled installation");
                    _messageService.ae(this,
                       EMB.Language_Tb_56,
                       EMB.Language_Tb_57,
                       OUB.ZuD,
                       UAA.Uuv,
                       null);
                }
                else
                {
                    _logger.Debug("Installation successful complete");
                    ShowStatus(EMB.Language_Tb_53);

                    string databasePath = uuA.bwv(_simulator);
                    string databaseBackupFile = uuA.bwv(_simulator, true);

                    // Any existing database is moved to the backup path, replacing an older
                    // backup, so only one backup is kept before the new file is written.
                    if (File.Exists(databasePath))
                    {
                        if (File.Exists(databaseBackupFile))
                        {
                            File.Delete(databaseBackupFile);
                        }

                        File.Move(databasePath, databaseBackupFile);
                    }

                    string errorText = null;

                    // Errors come back through errorText; the debug log and status below run
                    // whether or not it is set.
                    uuA.ClD(databasePath, database, ref errorText);
                    _logger.Debug("Database successfully saved");

                    ShowStatus(EMB.Language_Tb_9);
                    if (String.IsNullOrEmpty(errorText))
                    {
                        // A ZjB below 5 gives the restart prompt handled by OnRestartAnswered;
                        // otherwise DCd is stamped with the current UTC time. tfB runs only when
                        // errorText is empty.
                        if (_installer.ZjB < 5)
                        {
                            _messageService.ae(this,
                                EMB.Language_Tb_36 + Environment.NewLine + Environment.NewLine +
                                EMB.Language_Tb_14 + Environment.NewLine + Environment.NewLine +
                                EMB.Language_Tb_47,
                                EMB.Language_Tb_29,
                                OUB.JXA,
                                UAA.fKP,
                                OnRestartAnswered);
                        }
                        else
                        {
                            _simulator.DCd = DateTime.UtcNow;

                            _messageService.ae(this,
                                EMB.Language_Tb_7,
                                EMB.Language_Tb_1,
                                OUB.Uuv,
                                UAA.vCJ);
                        }

                        _settings.bKD.tfB();
                    }
                    else
                    {
                        _messageService.ae(this,
                            errorText,
                            EMB.Language_Tb_30,
                            OUB.Uuv,
                            UAA.uCA);
                    }

                    // Set even when errorText was reported, since the file step finished without
                    // throwing.
                    successful = true;

                }
            }
            catch (Exception e1)
            {
                // On an exception successful stays false and database keeps whatever cgv had
                // returned, which is null if cgv itself threw.
                ShowStatus(EMB.Language_Tb_55);
                _logger.Error(e1, EMB.Language_Tb_11);

                _messageService.ae(this,
                    EMB.Language_Tb_45 + Environment.NewLine + e1,
                    EMB.Language_Tb_28,
                    OUB.ZuD,
                    UAA.Nbn);
            }

            // Runs for every attempt that passed validation, because the catch above takes any
            // exception; xUb() undoes the earlier xUb(true, false) and the tIb flags are cleared
            // so the next run starts uncancelled.
            installButton.Text = EMB.Language_Tb_51;
            _settings.bKD.xUb();

            VIA?.Invoke(successful, database);
            _installer.tIb = false;
            _addonInstaller.tIb = false;
            _isInstalling = false;
            Cursor.Current = Cursors.Default;
        }

        private void OnCancelAnswered(dHd answer)
        {
            // Only a No answer leaves the install running.
            if (answer.X2 == DialogResult.No)
            {
                return;
            }

            _logger.Info("yes user cancelled");
            // This does not stop the work at once; OnInstallClick reads these flags after cgv and
            // Qdc return.
            _installer.tIb = true;
            _addonInstaller.tIb = true;
        }

        private void OnRestartAnswered(dHd answer)
        {
            // Any answer other than No goes on to the hi.cbr call.
            if (answer.X2 == DialogResult.No)
            {
                return;
            }

            hi.cbr(this, EMB.Language_Tb_35, null);
        }

        private void ShowStatus(string message)
        {
            statusLabel.Text = message;
            // DoEvents repaints the label mid-install and also processes queued input, which is
            // how a second install click reaches OnInstallClick.
            Application.DoEvents();
        }

        private void OnHelpLinkClicked(object sender,
            LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Starts whatever iCc.J8C returns; any failure is only logged.
                Process.Start(iCc.J8C());
            }
            catch (Exception ex)
            {
                _logger.Error(ex, EMB.Language_Tb_13);
            }
        }
    }
}
