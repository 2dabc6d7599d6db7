/*
 * Edits one profile's settings: each handler copies a control's value into one of currentProfile's
 * field groups (Link, Plan, Track, Sensor, Control or the ExtendedEntry/ExtendedOptions casts) and
 * then tells AppContext2.AppHub through one of its notify methods, sometimes also restarting a
 * refresher. The Load methods fill controls from the profile, but several first call a Detect or
 * Ensure method that probes known folders and may write a default path into the profile, so
 * loading can change data. Folder Browse handlers reopen the FolderBrowserDialog until the chosen
 * folder passes an existence check or the user cancels. Confirm methods scan
 * AppContext2.GlobalFlags.sNb and, when no job is in a given stage, ask through dialogService
 * whether to move every job there; a callback handles the answer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

internal partial class OptionsForm2 : ThemedControl
{
    #region Private Members...
    /// <summary>
    /// Completion callback for a job. When b is false nothing changes. The returned document
    /// replaces AppContext2.ActiveDatabase only while the edited profile is the hub's active one, and ActiveDatabase is
    /// what RefreshSourceList reads its keys from.
    /// </summary>
    private void HandleJobDone(bool b, DocumentProperties i)
    {
        if (!b)
        {
            return;
        }
        // A reference comparison: the document is swapped in only when the profile being edited is
        // the same object the hub holds as active.
        if (this.currentProfile == AppContext2.AppHub.mMd)
        {
            AppContext2.ActiveDatabase = i;
            // Forces a collection right after the previous document stops being referenced by
            // ActiveDatabase.
            GC.Collect();
        }
        // When the profile's Header, read as an int, equals this Module1 value, the job runner's
        // display is left as it is.
        if ((int) this.currentProfile.Header == Module1.wr<int>(1836624256u))
        {
            return;
        }
        this.jobRunner.RefreshDisplay();
    }

    /// <summary>
    /// Validating handler for the profile name box. r3b looks the typed text up in GlobalFlags. A
    /// null result means the name is free, and a hit on the profile being edited means it is
    /// unchanged, so in both cases nothing happens.
    /// </summary>
    private void ValidateProfileName(object b, CancelEventArgs i)
    {
        FilteredTextBox j = (FilteredTextBox) b;
        EntryBase k = AppContext2.GlobalFlags.r3b(j.Text);
        if (k == null || k == this.currentProfile)
        {
            return;
        }
        // The dialog is skipped while focusRestored is already true. The flag is set before the
        // dialog opens, and the text box is passed as the payload to OnFocusRequested.
        if (!this.focusRestored)
        {
            this.focusRestored = Module1.xa<int>(2025745891u) != 0;
            this.dialogService.ShowDialog(this, "Do you really want to perform this action?" + Environment.NewLine + "It will move the Sirena Files Transfer Directory.", Module1.wr<string>(3819437073u), MessageIcon.Information, MessageButtons.OKCancel, b, this.OnFocusRequested);
        }
    }

    /// <summary>
    /// Runs after the name is edited. It leaves when another profile already owns the name.
    /// Otherwise it stores the name, derives a file code from it and, if the code changed, moves
    /// the profile's files to paths built from the new code before rebinding the list.
    /// </summary>
    private void RenameProfileFiles(object b, EventArgs i)
    {
        FilteredTextBox j = (FilteredTextBox) b;
        EntryBase k = AppContext2.GlobalFlags.r3b(j.Text);
        if (k != null && k != this.currentProfile)
        {
            return;
        }
        this.currentProfile.Name = j.Text;
        string l = PathHelper.SanitizeFileName(this.currentProfile.Name);
        if (l != this.currentProfile.Code)
        {
            try
            {
                // o is the target path without a suffix; each file below is formed by appending a
                // Module1 suffix to it.
                string o = MapObjectRegistry.GetBaseDirectory() + Module1.wr<string>(1288370400u) + l;
                // Existing files at the target are deleted first, because File.Move throws an
                // IOException when the destination already exists.
                if (File.Exists(o + Module1.wp<string>(41835711u)))
                {
                    File.Delete(o + Module1.xf<string>(1889511856u));
                }
                if (File.Exists(o + Module1.xa<string>(290837550u)))
                {
                    File.Delete(o + Module1.wr<string>(828070770u));
                }
                string p = MapObjectRegistry.BuildFilePath(this.currentProfile, Module1.wp<int>(3761960705u) != 0);
                // This move is not guarded by File.Exists, so a missing source throws, control
                // jumps to the catch, and Code keeps its old value.
                File.Move(p, o + Module1.wr<string>(981503980u));
                string q = MapObjectRegistry.BuildFilePath(this.currentProfile, Module1.wp<int>(2385525470u) != 0);
                // The second file is optional and is moved only when it is present.
                if (File.Exists(q))
                {
                    File.Move(q, o + Module1.xa<string>(290837550u));
                }
                // Code is updated only after every move has succeeded, so after a failure it still
                // names the files on disk.
                this.currentProfile.Code = l;
                if (AppContext2.AppHub.mMd == this.currentProfile)
                {
                    AppContext2.AppHub.rV();
                }
            }
            catch (Exception r)
            {
                // Failures are only logged. Name was already assigned above, so the profile keeps
                // its new name even when the files stay under the old code.
                Log.Error(r, Module1.xa<string>(604571236u));
            }
        }
        // The profile is held in n while RebuildItemList runs and is then set back as q4b's data
        // source, so the detail binding still shows the edited profile after the list is rebuilt.
        EntryBase n = this.currentProfile;
        this.RebuildItemList();
        this.q4b.DataSource = n;
    }

    /// <summary>
    /// Fills an empty Caption and leaves a non-empty one alone. The wizard config's
    /// NetworkPathFsDocuments is tried first, then InstallPathFinder using the profile's Header.
    /// Only the second source calls kSd.
    /// </summary>
    private void EnsureDocumentsPath()
    {
        ExtendedEntry b = (ExtendedEntry) this.currentProfile;
        if (!string.IsNullOrEmpty(b.Caption))
        {
            return;
        }
        WizardInfo i = WizardConfigFile.LoadWizardInfo(Module1.xf<int>(887652438u) != 0);
        if (!string.IsNullOrEmpty(i.NetworkPathFsDocuments))
        {
            b.Caption = i.NetworkPathFsDocuments;
            return;
        }
        string j = InstallPathFinder.FindSecondaryPath(b.Header);
        if (string.IsNullOrEmpty(j))
        {
            return;
        }
        b.Caption = j;
        AppContext2.AppHub.kSd();
    }

    private void OnPathChanged(object b, EventArgs i)
    {
        // Empty text is stored as it is; a trailing separator is added only to non-empty text.
        if (!string.IsNullOrEmpty(pathBox2.Text))
        {
            pathBox2.Text = PathHelper.AppendTrailingSeparator(pathBox2.Text);
        }
        ExtendedEntry j = (ExtendedEntry) this.currentProfile;
        j.Caption = pathBox2.Text;
        AppContext2.AppHub.kSd();
    }

    /// <summary>
    /// Lets the user pick the source folder, then counts files matching two Module1 patterns to
    /// judge whether the folder looks right before storing it.
    /// </summary>
    private void BrowseSourceFolder(object b, EventArgs i)
    {
        this.controlState.SetItemState(this.folderBox, Module1.xa<int>(3702629010u) != 0);
        FolderBrowserDialog j = new FolderBrowserDialog();
        if (Directory.Exists(this.folderBox.Text))
        {
            j.SelectedPath = this.folderBox.Text;
        }
        if (j.ShowDialog() != DialogResult.OK)
        {
            return;
        }
        // k begins with a Module1 value. If GetFiles throws (for example, access denied), k keeps
        // that value and the error is only logged at Info level.
        int k = Module1.xa<int>(3702629010u);
        string l = j.SelectedPath;
        try
        {
            DirectoryInfo n = new DirectoryInfo(l);
            k = n.GetFiles(Module1.wp<string>(1418270946u)).Length;
            k += n.GetFiles(Module1.wr<string>(3895572386u)).Length;
        }
        catch (Exception o)
        {
            Log.Info(o, Module1.ws<string>(2718576401u));
        }
        // When no files match, the chosen path travels as the dialog payload, and
        // OnFolderConfirmed applies it only on Yes.
        if (k == 0)
        {
            this.dialogService.ShowDialog(this, "Sirena Network Documents Path folder seems to be incorrect.  Continue anyway?" + Environment.NewLine + "(Try to point to the Sirena folder under C:\\Program Data\\SIRENA).", Module1.xf<string>(2937824134u), MessageIcon.Question, MessageButtons.YesNo, l, this.OnFolderConfirmed);
            return;
        }
        this.ApplyPath(l);
    }

    private void OnFolderConfirmed(IDialogResultSource b)
    {
        if (b.DialogResult != DialogResult.Yes)
        {
            return;
        }
        string i = (string) b.Payload;
        this.ApplyPath(i);
    }
    /// <summary>
    /// Shared by the direct branch and the confirmed branch of BrowseSourceFolder. It normalizes
    /// the separator and writes the same value to the text box and to Caption before notifying the
    /// hub.
    /// </summary>
    private void ApplyPath(string b)
    {
        b = PathHelper.AppendTrailingSeparator(b);
        this.pathBox2.Text = b;
        ExtendedEntry i = (ExtendedEntry) this.currentProfile;
        i.Caption = b;
        AppContext2.AppHub.kSd();
    }

    private void OnNameCheckChanged(object b, EventArgs i)
    {
        // The export button follows the checkbox, then the save button is re-evaluated against the
        // stored values.
        this.exportButton2.Enabled = this.nameCheck.Checked;
        this.RefreshApplyButton(b, i);
    }

    /// <summary>
    /// Enables Save only when at least one of the three controls differs from the stored
    /// ExtendedEntry values. Priority is compared as text: with Priority 5 and the box holding
    /// "05", "05" != "5", so the form counts as changed.
    /// </summary>
    private void RefreshApplyButton(object b, EventArgs i)
    {
        ExtendedEntry j = (ExtendedEntry) this.currentProfile;
        if (this.nameCheck.Checked != j.IsEnabled || this.nameBox.Text != j.Description || this.maxCountBox.Text != j.Priority.ToString())
        {
            this.saveButton.Enabled = Module1.wr<int>(3293658459u) != 0;
            return;
        }
        this.saveButton.Enabled = Module1.xa<int>(3702629010u) != 0;
    }

    private void SaveNameSettings(object b, EventArgs i)
    {
        // A checked box with an empty name shows a message with no callback and returns before
        // anything is written.
        if (this.nameCheck.Checked && string.IsNullOrEmpty(this.nameBox.Text))
        {
            this.dialogService.ShowDialog(this, "Account name must be specified.", Module1.wp<string>(3204837188u), MessageIcon.Information, MessageButtons.OKCancel, null);
            return;
        }
        ExtendedEntry j = (ExtendedEntry) this.currentProfile;
        j.IsEnabled = this.nameCheck.Checked;
        j.Description = this.nameBox.Text;
        // The text is parsed by Formatter.ParseIntegerStyled, with a flag read from Module1.
        j.Priority = Formatter.ParseIntegerStyled(this.maxCountBox.Text, Module1.xf<int>(887652438u) != 0);

        // The extra warning is added only while changeTracker is active and the profile is the
        // hub's active one; otherwise k is empty.
        string k = this.changeTracker.Active && AppContext2.AppHub.mMd == this.currentProfile ? Environment.NewLine + Environment.NewLine + "Changing the Simulation Type will cause the sim to be disconnected to ensure the proper Document and Package Folders are also selected.  One possible risk is if the Simulator Type and Package Folder accidentally get mixed up, that the Sirena system would try to get/set the updates in the Package Folder instead of the Simulator folders." : string.Empty;

        this.dialogService.ShowDialog(this, "Changes have been applied successfully." + k, Module1.ws<string>(2512007062u), MessageIcon.Information, MessageButtons.OK, null);

        // Stopping the tracker after the message means a later save adds the warning only if the
        // tracker has been started again.
        this.changeTracker.Stop();
        this.controlState.SetItemState(this.saveButton, Module1.xf<int>(887652438u) != 0);
        this.saveButton.Enabled = Module1.wp<int>(3761960705u) != 0;
    }

    private void OpenHelpLink(object b, LinkLabelLinkClickedEventArgs i)
    {
        // Both calls take this form as their owner: the link opens first, then the settings
        // folder.
        SupportHelper.OpenLink(this, Module1.xa<string>(2861271699u), null);
        SettingsStore.OpenFolder(this);
    }

    private void OnKeyCheckChanged(object b, EventArgs i)
    {
        this.keyEnableButton.Enabled = this.keyCheck.Checked;
        this.UpdateKeyApplyState(b, i);
    }

    /// <summary>
    /// Same pattern as RefreshApplyButton, but for the ExtendedOptions fields IsLocked, Name2 and
    /// Level. Level is compared through its ToString text.
    /// </summary>
    private void UpdateKeyApplyState(object b, EventArgs i)
    {
        ExtendedOptions j = (ExtendedOptions) this.currentProfile;
        if (this.keyCheck.Checked != j.IsLocked || this.keyNameBox.Text != j.Name2 || this.keyTimeBox.Text != j.Level.ToString())
        {
            this.keySaveButton.Enabled = Module1.ws<int>(3943356771u) != 0;
            return;
        }
        this.keySaveButton.Enabled = Module1.wp<int>(3761960705u) != 0;
    }

    /// <summary>
    /// Mirrors SaveNameSettings for the ExtendedOptions fields. Here the disconnect warning is
    /// always part of the success message, whatever the tracker's state.
    /// </summary>
    private void SaveKeySettings(object b, EventArgs i)
    {
        if (this.keyCheck.Checked && string.IsNullOrEmpty(this.keyNameBox.Text))
        {
            this.dialogService.ShowDialog(this, Module1.xa<string>(4055641782u), Module1.xa<string>(134972833u), MessageIcon.Information, MessageButtons.OKCancel, null);
            return;
        }
        ExtendedOptions j = (ExtendedOptions) this.currentProfile;
        j.IsLocked = this.keyCheck.Checked;
        j.Name2 = this.keyNameBox.Text;
        j.Level = Formatter.ParseIntegerStyled(this.keyTimeBox.Text, Module1.wr<int>(4136959822u) != 0);
        this.dialogService.ShowDialog(this, "Changes have been applied successfully." + Environment.NewLine + Environment.NewLine + "Changing the Simulation Type will cause the sim to be disconnected to ensure the proper Document and Package Folders are also selected.  One possible risk is if the Simulator Type and Package Folder accidentally get mixed up, that the Sirena system would try to get/set the updates in the Package Folder instead of the Simulator folders.", Module1.xf<string>(1121898225u), MessageIcon.Information, MessageButtons.OK, null);

        this.changeTracker.Stop();
        this.controlState.SetItemState(this.keySaveButton, Module1.wp<int>(3761960705u) != 0);
        this.keySaveButton.Enabled = Module1.xa<int>(3702629010u) != 0;
    }

    private void LoadReportOptions()
    {
        // Both flags are read from the profile's Sensor group.
        this.autoSaveCheck2.Checked = this.currentProfile.Sensor.jRB;
        this.reportCheck.Checked = this.currentProfile.Sensor.lOB;
    }

    private void OnAutoSaveChanged2(object b, EventArgs i)
    {
        // Until initialized is set, the handler changes nothing in the profile.
        if (!this.initialized)
        {
            return;
        }
        this.currentProfile.Sensor.jRB = this.autoSaveCheck2.Checked;
    }

    private void OnReportChanged(object b, EventArgs i)
    {
        if (!this.initialized)
        {
            return;
        }
        this.currentProfile.Sensor.lOB = this.reportCheck.Checked;
    }

    private void LoadModeRadio()
    {
        // Only the radio that matches the mode is set. A mode that is neither of the two named
        // kinds leaves both radios untouched.
        ModeOptions.ModeKind b = this.currentProfile.Control.Mode;
        if (b == ModeOptions.ModeKind.MicrosoftFlightSimulatorX)
        {
            this.primaryRadio.Checked = Module1.wp<int>(2385525470u) != 0;
            return;
        }
        if (b == ModeOptions.ModeKind.MicrosoftFlightSimulator2020)
        {
            this.secondaryRadio.Checked = Module1.xf<int>(2291145673u) != 0;
        }
    }

    private void OnModeChanged(object b, EventArgs i)
    {
        if (!this.initialized)
        {
            return;
        }
        // If neither radio is checked, nothing is written and afn is not called.
        if (this.primaryRadio.Checked)
        {
            this.currentProfile.Control.Mode = ModeOptions.ModeKind.MicrosoftFlightSimulatorX;
        }
        else if (this.secondaryRadio.Checked)
        {
            this.currentProfile.Control.Mode = ModeOptions.ModeKind.MicrosoftFlightSimulator2020;
        }
        else
        {
            return;
        }
        AppContext2.AppHub.afn();
    }

    /// <summary>
    /// Fills the schedule controls. Because RefreshSourceList reads AppContext2.ActiveDatabase,
    /// that document has to be loaded before this runs.
    /// </summary>
    private void LoadScheduleOptions()
    {
        this.runCheck.Checked = this.currentProfile.Track.UEb;
        this.backupCheck.Checked = this.currentProfile.Track.JTd;
        this.RefreshSourceList();
        // Whether the license is activated decides which controls are usable and whether
        // scheduleChecker is hidden or shown.
        if (LicenseValidator.IsActivated())
        {
            this.runCheck.Enabled = Module1.xa<int>(2025745891u) != 0;
            this.scheduleEnableBox.Enabled = this.runCheck.Checked;
            WindowButtonPainter.HideControl(this.scheduleChecker);
            return;
        }
        // Without activation, runCheck, scheduleEnableBox and backupCheck are set from Module1
        // values, and scheduleChecker is revealed.
        this.runCheck.Enabled = Module1.wp<int>(3761960705u) != 0;
        this.scheduleEnableBox.Enabled = Module1.xf<int>(887652438u) != 0;
        this.backupCheck.Checked = Module1.wp<int>(3761960705u) != 0;
        WindowButtonPainter.RevealControl(this.scheduleChecker);
    }

    /// <summary>
    /// Unlike the report and mode handlers, this one has no initialized check, so it writes UEb and
    /// calls pEA every time it fires.
    /// </summary>
    private void OnScheduleChanged(object b, EventArgs i)
    {
        this.currentProfile.Track.UEb = this.runCheck.Checked;
        AppContext2.AppHub.pEA();
        this.scheduleEnableBox.Enabled = this.currentProfile.Track.UEb;
        // Turning the run option off also resets backupCheck to a Module1 value.
        if (!this.currentProfile.Track.UEb)
        {
            this.backupCheck.Checked = Module1.wp<int>(3761960705u) != 0;
        }
    }

    /// <summary>
    /// The add list is every key of AppContext2.ActiveDatabase minus the profile's chosen sources, so ActiveDatabase must
    /// be loaded first. Enumerable.Except also drops duplicate keys. Example: keys {C, A, B} and
    /// vAA {B} give an add list of {A, C}.
    /// </summary>
    private void RefreshSourceList()
    {
        List<string> b = AppContext2.ActiveDatabase.ElementsByKey.Keys.ToList<string>();
        List<string> i = System.Linq.Enumerable.Except<string>(b, this.currentProfile.Track.vAA).ToList<string>();
        i.Sort();
        this.addListBox.ClearItems();
        this.addListBox.AddItems(i);
        // vAA is sorted in place, so refreshing the list also reorders the profile's stored list.
        this.currentProfile.Track.vAA.Sort();
        this.removeListBox.ClearItems();
        this.removeListBox.AddItems(this.currentProfile.Track.vAA);
        this.UpdateListButtons();
    }

    private void OnSourceListChanged(object b, EventArgs i)
    {
        this.UpdateListButtons();
    }

    private void OnFilterChanged(object b, EventArgs i)
    {
        this.UpdateListButtons();
    }

    private void LoadListIcons()
    {
        this.addButton.Image = ImageTools.Rotate(LocalizedResources.Image007, Module1.xf<float>(925444372u), Module1.wr<int>(4136959822u), Module1.xf<int>(887652438u), Module1.wp<int>(3761960705u) != 0);
        this.removeButton.Image = ImageTools.Rotate(LocalizedResources.Image007, Module1.xf<float>(3975888334u), Module1.wp<int>(3761960705u), Module1.wp<int>(3761960705u), Module1.wr<int>(4136959822u) != 0);
    }

    /// <summary>
    /// Each button's enabled state comes from comparing its list's SelectedIndex with a Module1
    /// threshold. A WinForms ListBox reports -1 when nothing is selected.
    /// </summary>
    private void UpdateListButtons()
    {
        this.addButton.Enabled = this.addListBox.SelectedIndex > Module1.wp<int>(955080867u);
        this.removeButton.Enabled = this.removeListBox.SelectedIndex > Module1.ws<int>(2179059372u);
    }

    /// <summary>
    /// The selected items come from the add list, which already excludes every vAA entry, so the
    /// adds do not create duplicates in vAA.
    /// </summary>
    private void AddSelectedSources(object b, EventArgs i)
    {
        foreach (object k in this.addListBox.SelectedItems)
        {
            this.currentProfile.Track.vAA.Add((string)k);
        }
        // The lists are rebuilt only after the loop. Clearing addListBox inside the loop would
        // change SelectedItems while it is still being enumerated.
        this.RefreshSourceList();
        AppContext2.AppHub.pEA();
        this.controlState.SetItemState(this.addButton, Module1.ws<int>(458507554u) != 0);
    }

    private void RemoveSelectedSources(object b, EventArgs i)
    {
        foreach (object k in this.removeListBox.SelectedItems)
        {
            // List.Remove drops only the first matching entry.
            this.currentProfile.Track.vAA.Remove((string)k);
        }
        this.RefreshSourceList();
        AppContext2.AppHub.pEA();
        this.controlState.SetItemState(this.removeButton, Module1.ws<int>(458507554u) != 0);
    }

    private void OnBackupChanged(object b, EventArgs i)
    {
        // Only the profile flag is set here; unlike OnScheduleChanged, this handler calls no hub
        // method.
        this.currentProfile.Track.JTd = this.backupCheck.Checked;
    }

    private void LoadTextFields()
    {
        this.titleBox2.Text = this.currentProfile.Link.UO;
        this.limitBox2.Text = this.currentProfile.Link.uz.ToString();
        // The default output is filled in before outputBox is set, so a detected default shows up
        // in the box.
        this.EnsureDefaultOutput();
        this.outputBox.Text = this.currentProfile.Link.BpC;
        this.delayBox.Text = this.currentProfile.Link.job.ToString();
    }

    private void OnTitleChanged2(object b, EventArgs i)
    {
        // Equal text returns early, so refilling the box from the profile does not call RaiseProfileChanged or
        // restart the refresher.
        if (this.currentProfile.Link.UO == this.titleBox2.Text)
        {
            return;
        }
        this.currentProfile.Link.UO = this.titleBox2.Text;
        AppContext2.AppHub.RaiseProfileChanged();
        this.settingsRefresher.Restart();
    }

    private void OnLimitChanged(object b, EventArgs i)
    {
        // The parsed number, not the raw text, is compared, so an edit that parses to the stored
        // value changes nothing.
        int j = Formatter.ParseIntegerStyled(this.limitBox2.Text, Module1.wr<int>(4136959822u) != 0);
        if (this.currentProfile.Link.uz == j)
        {
            return;
        }
        this.currentProfile.Link.uz = j;
        AppContext2.AppHub.RaiseProfileChanged();
        this.settingsRefresher.Restart();
    }

    /// <summary>
    /// Leaves BpC alone when Link.SQB() is true. Otherwise it builds a folder from
    /// CommonApplicationData on a 64-bit OS or from ProgramFiles on others, adds a Module1 suffix,
    /// and goes on only if that folder exists.
    /// </summary>
    private void EnsureDefaultOutput()
    {
        if (this.currentProfile.Link.SQB())
        {
            return;
        }
        string b = Environment.GetFolderPath(Environment.Is64BitOperatingSystem ? Environment.SpecialFolder.CommonApplicationData : Environment.SpecialFolder.ProgramFiles);
        b += Module1.ws<string>(4207858344u);
        if (!Directory.Exists(b))
        {
            return;
        }
        // BpC gets a default only when empty, but RaiseProfileChanged and the refresher restart run whenever the
        // folder exists.
        if (string.IsNullOrEmpty(this.currentProfile.Link.BpC))
        {
            this.currentProfile.Link.BpC = Module1.xf<string>(222550567u);
        }
        AppContext2.AppHub.RaiseProfileChanged();
        this.projectRefresher.Restart();
    }

    private void OnOutputChanged(object b, EventArgs i)
    {
        // Same early-return guard as the title handler. Output and delay restart projectRefresher,
        // while title and limit restart settingsRefresher.
        if (this.currentProfile.Link.BpC == this.outputBox.Text)
        {
            return;
        }
        this.currentProfile.Link.BpC = this.outputBox.Text;
        AppContext2.AppHub.RaiseProfileChanged();
        this.projectRefresher.Restart();
    }

    private void OnDelayChanged(object b, EventArgs i)
    {
        int j = Formatter.ParseIntegerStyled(this.delayBox.Text, Module1.xf<int>(887652438u) != 0);
        if (this.currentProfile.Link.job == j)
        {
            return;
        }
        this.currentProfile.Link.job = j;
        AppContext2.AppHub.RaiseProfileChanged();
        this.projectRefresher.Restart();
    }

    /// <summary>
    /// Each Detect or AutoDetect call runs before its box is filled, so a path it finds shows up at
    /// once.
    /// </summary>
    private void LoadPathFields()
    {
        this.DetectLogPath();
        this.logBox.Text = this.currentProfile.Plan.CnC;
        this.secondaryBox.Text = this.currentProfile.Plan.JQb;
        this.retentionBox.Text = this.currentProfile.Plan.euz.ToString();
        this.DetectCacheFolder();
        this.cacheBox.Text = this.currentProfile.Plan.H6D;
        this.DetectOutputFolder();
        this.logFolderBox.Text = this.currentProfile.Plan.U1b;
        this.DetectDocumentsFolder();
        this.documentsBox.Text = this.currentProfile.Plan.evB;
        this.AutoDetectInstallPath();
        this.tempBox.Text = this.currentProfile.Plan.eva;
        this.AutoDetectSecondaryPath();
        this.backupBox.Text = this.currentProfile.Plan.eve;
        this.timeoutBox.Text = this.currentProfile.Plan.evf.ToString();
        this.AutoDetectLauncherPath();
        this.exportBox.Text = this.currentProfile.Plan.LKb;
        // n3b is shown as at least four uppercase hex digits and h7C as at least six: 255 becomes
        // "00FF" and "0000FF".
        this.intervalBox.Text = this.currentProfile.Plan.n3b.ToString("X4");
        this.AutoDetectBfbPath();
        this.fileBox.Text = this.currentProfile.Plan.BFB;
        this.precisionBox.Text = this.currentProfile.Plan.h7C.ToString("X6");
        this.modeBox.Text = this.currentProfile.Plan.EtA;
        this.flagBox.Text = this.currentProfile.Plan.azB.ToString();
    }

    /// <summary>
    /// When faC() is false, tries one fixed candidate path from Module1 and keeps it only if a
    /// marker file exists under it; then zrA notifies the hub.
    /// </summary>
    private void DetectLogPath()
    {
        if (this.currentProfile.Plan.faC())
        {
            return;
        }
        string b = Module1.wp<string>(4241903300u);
        if (!File.Exists(b + Module1.xa<string>(1963712165u)))
        {
            return;
        }
        this.currentProfile.Plan.CnC = b;
        AppContext2.AppHub.zrA();
    }

    private void OnLogPathChanged(object b, EventArgs i)
    {
        this.currentProfile.Plan.CnC = PathHelper.AppendTrailingSeparator(this.logBox.Text);
        AppContext2.AppHub.zrA();
        // After the path is stored, ConfirmLogFolderUse may offer to move the jobs to the Log
        // stage.
        this.ConfirmLogFolderUse();
    }

    /// <summary>
    /// Opens the browser at the current log path when faC() holds.
    /// </summary>
    private void BrowseLogFolder(object b, EventArgs i)
    {
        this.controlState.SetItemState(this.tempBrowseButton, Module1.wr<int>(4136959822u) != 0);
        string j = null;
        FolderBrowserDialog k = new FolderBrowserDialog();
        if (this.currentProfile.Plan.faC())
        {
            k.SelectedPath = this.currentProfile.Plan.CnC;
        }
        // Each OK on a folder without the marker file shows an information message and reopens the
        // browser; only Cancel or a valid folder ends the loop.
        while (k.ShowDialog() == DialogResult.OK)
        {
            if (File.Exists(k.SelectedPath + Module1.wp<string>(934959844u)))
            {
                j = PathHelper.AppendTrailingSeparator(k.SelectedPath);
                break;
            }
            this.dialogService.ShowDialog(this, Module1.wp<string>(3879056988u) + Environment.NewLine + Module1.wp<string>(1398321252u) + Environment.NewLine + Environment.NewLine + Module1.wr<string>(3353324523u), Module1.wr<string>(2586158473u), MessageIcon.Information, MessageButtons.OKCancel, null);
        }
        // j stays null when the user cancels, so the profile and the box keep their values.
        if (string.IsNullOrEmpty(j))
        {
            return;
        }
        this.logBox.Text = j;
        this.currentProfile.Plan.CnC = j;
        AppContext2.AppHub.zrA();
        this.ConfirmLogFolderUse();
    }

    /// <summary>
    /// Does nothing unless faC() holds. A job already in the Log stage sets b and stops the scan,
    /// and a set b ends the method before the question is shown.
    /// </summary>
    private void ConfirmLogFolderUse()
    {
        if (!this.currentProfile.Plan.faC())
        {
            return;
        }
        bool b = Module1.wr<int>(4136959822u) != 0;
        foreach (JobItem j in AppContext2.GlobalFlags.sNb)
        {
            if (j.Policy.Stage == StageSelector.StageKind.Log)
            {
                b = Module1.wp<int>(2385525470u) != 0;
                break;
            }
        }
        if (b)
        {
            return;
        }
        this.dialogService.ShowDialog(this, Module1.wp<string>(1520555960u) + Environment.NewLine + Environment.NewLine + Module1.ws<string>(2233939355u), Module1.xf<string>(2552627334u), MessageIcon.Question, MessageButtons.YesNo, new ControlDialogRegistry.DialogClosedHandler(this.OnConfirmLogs));
    }

    private void OnConfirmLogs(IDialogResultSource b)
    {
        if (b.DialogResult != DialogResult.No)
        {
            return;
        }
        // Every job in sNb gets the Log stage, overwriting whatever stage it had; the two calls
        // below then reload the controls that display stages.
        foreach (JobItem i in AppContext2.GlobalFlags.sNb)
        {
            i.Policy.Stage = StageSelector.StageKind.Log;
        }
        this.RefreshModeChecks();
        this.LoadCategoryFields();
    }

    private void OnSecondaryChanged(object b, EventArgs i)
    {
        // This path is stored without adding a trailing separator, unlike the other path boxes.
        this.currentProfile.Plan.JQb = this.secondaryBox.Text;
        AppContext2.AppHub.zrA();
        this.ConfirmRetention();
    }

    private void OnRetentionChanged(object b, EventArgs i)
    {
        // The parsed number is stored on every change, with no comparison first, and the hub is
        // notified each time.
        this.currentProfile.Plan.euz = Formatter.ParseIntegerStyled(this.retentionBox.Text, Module1.xa<int>(3702629010u) != 0);
        AppContext2.AppHub.zrA();
        this.ConfirmRetention();
    }

    /// <summary>
    /// Runs only when kAA() holds. It calls pathsRefresher.gR first, then offers to move every job
    /// to the Telemetry stage unless at least one job is already there.
    /// </summary>
    private void ConfirmRetention()
    {
        if (!this.currentProfile.Plan.kAA())
        {
            return;
        }
        this.pathsRefresher.gR();
        bool b = Module1.ws<int>(458507554u) != 0;
        foreach (JobItem j in AppContext2.GlobalFlags.sNb)
        {
            if (j.Policy.Stage == StageSelector.StageKind.Telemetry)
            {
                b = Module1.wr<int>(3293658459u) != 0;
                break;
            }
        }
        if (b)
        {
            return;
        }
        this.dialogService.ShowDialog(this, Module1.wp<string>(234832303u) + Environment.NewLine + Environment.NewLine + Module1.wr<string>(2278129469u), Module1.xf<string>(1616038521u), MessageIcon.Question, MessageButtons.YesNo, new ControlDialogRegistry.DialogClosedHandler(this.OnConfirmRetention));
    }

    private void OnConfirmRetention(IDialogResultSource b)
    {
        if (b.DialogResult != DialogResult.Yes)
        {
            return;
        }
        // On Yes, every job's stage is overwritten with Telemetry before the stage controls
        // reload.
        foreach (JobItem j in AppContext2.GlobalFlags.sNb)
        {
            j.Policy.Stage = StageSelector.StageKind.Telemetry;
        }
        this.RefreshModeChecks();
        this.LoadCategoryFields();
    }

    /// <summary>
    /// When eed() is false, looks in each installed launcher's folder for a file whose first line
    /// names a cache folder. The first folder holding either marker file is stored and the search
    /// ends. The order follows the dictionary's Values.
    /// </summary>
    private void DetectCacheFolder()
    {
        if (this.currentProfile.Plan.eed())
        {
            return;
        }
        Dictionary<InstallPathFinder.LauncherKind, string> b = InstallPathFinder.FindInstalledLaunchers();
        foreach (string j in b.Values)
        {
            string k = j + Module1.wp<string>(2534144883u);
            if (File.Exists(k))
            {
                IEnumerable<string> l = File.ReadLines(k);
                // An empty file, or an empty first line, skips that launcher.
                if (l.Any<string>())
                {
                    string n = l.First<string>();
                    if (!string.IsNullOrEmpty(n))
                    {
                        n = PathHelper.AppendTrailingSeparator(n);
                        if (File.Exists(n + Module1.wp<string>(2411037557u)) || File.Exists(n + Module1.xa<string>(449173458u)))
                        {
                            this.currentProfile.Plan.H6D = n;
                            AppContext2.AppHub.zrA();
                            this.cacheRefresher.Restart();
                            return;
                        }
                    }
                }
            }
        }
    }

    private void OnCacheBoxChanged(object b, EventArgs i)
    {
        // The box text is stored with a trailing separator and then goes through
        // ConfirmCacheFolder.
        this.currentProfile.Plan.H6D = PathHelper.AppendTrailingSeparator(this.cacheBox.Text);
        AppContext2.AppHub.zrA();
        this.ConfirmCacheFolder();
    }

    private void BrowseCacheFolder(object b, EventArgs i)
    {
        this.controlState.SetItemState(this.cacheBrowseButton, Module1.xa<int>(3702629010u) != 0);
        string j = null;
        FolderBrowserDialog k = new FolderBrowserDialog();
        if (this.currentProfile.Plan.eed())
        {
            k.SelectedPath = this.currentProfile.Plan.H6D;
        }
        while (k.ShowDialog() == DialogResult.OK)
        {
            // A folder is accepted if either of the two marker files exists in it.
            if (File.Exists(k.SelectedPath + Module1.xa<string>(2482964848u)) || File.Exists(k.SelectedPath + Module1.xa<string>(806081729u)))
            {
                j = PathHelper.AppendTrailingSeparator(k.SelectedPath);
                break;
            }
            this.dialogService.ShowDialog(this, Module1.xa<string>(2796698534u) + Environment.NewLine + Module1.xa<string>(2037191459u) + Environment.NewLine + Environment.NewLine + Module1.xa<string>(3097517587u), Module1.ws<string>(1819428425u), MessageIcon.Information, MessageButtons.OKCancel, null);
        }
        if (string.IsNullOrEmpty(j))
        {
            return;
        }
        this.cacheBox.Text = j;
        this.currentProfile.Plan.H6D = j;
        AppContext2.AppHub.zrA();
        this.ConfirmCacheFolder();
    }

    /// <summary>
    /// Runs only when eed() holds. It restarts cacheRefresher, then offers the Cache stage for
    /// every job when no job is already in it.
    /// </summary>
    private void ConfirmCacheFolder()
    {
        if (!this.currentProfile.Plan.eed())
        {
            return;
        }
        this.cacheRefresher.Restart();
        bool b = Module1.xf<int>(887652438u) != 0;
        foreach (JobItem j in AppContext2.GlobalFlags.sNb)
        {
            if (j.Policy.Stage == StageSelector.StageKind.Cache)
            {
                b = Module1.xf<int>(2291145673u) != 0;
                break;
            }
        }
        if (b)
        {
            return;
        }
        this.dialogService.ShowDialog(this, Module1.wp<string>(3397833780u) + Environment.NewLine + Environment.NewLine + Module1.wp<string>(1461367512u), Module1.wr<string>(1744019694u), MessageIcon.Question, MessageButtons.YesNo, new ControlDialogRegistry.DialogClosedHandler(this.OnConfirmCache));
    }

    private void OnConfirmCache(IDialogResultSource b)
    {
        if (b.DialogResult != DialogResult.No)
        {
            return;
        }
        // Unlike the Log and Telemetry callbacks, this one refreshes the mode checks but does not
        // reload the category fields.
        foreach (JobItem j in AppContext2.GlobalFlags.sNb)
        {
            j.Policy.Stage = StageSelector.StageKind.Cache;
        }
        this.RefreshModeChecks();
    }

    /// <summary>
    /// When gde() is false, takes MyDocuments plus a Module1 suffix and keeps it only if a given
    /// subdirectory exists. This detector restarts no refresher.
    /// </summary>
    private void DetectOutputFolder()
    {
        if (this.currentProfile.Plan.gde())
        {
            return;
        }
        string b = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + Module1.wr<string>(588038991u);
        if (!Directory.Exists(b + Module1.wr<string>(2226269030u)))
        {
            return;
        }
        this.currentProfile.Plan.U1b = b;
        AppContext2.AppHub.zrA();
    }

    private void OnOutputFolderChanged(object b, EventArgs i)
    {
        this.currentProfile.Plan.U1b = PathHelper.AppendTrailingSeparator(this.logFolderBox.Text);
        AppContext2.AppHub.zrA();
    }

    private void BrowseOutputFolder(object b, EventArgs i)
    {
        this.controlState.SetItemState(this.logBrowseButton, Module1.xf<int>(887652438u) != 0);
        string j = null;
        FolderBrowserDialog k = new FolderBrowserDialog();
        if (this.currentProfile.Plan.gde())
        {
            k.SelectedPath = this.currentProfile.Plan.U1b;
        }
        while (k.ShowDialog() == DialogResult.OK)
        {
            // Output folders are checked for a subdirectory, not a marker file.
            if (Directory.Exists(k.SelectedPath + Module1.wr<string>(2505372824u)))
            {
                j = PathHelper.AppendTrailingSeparator(k.SelectedPath);
                break;
            }
            this.dialogService.ShowDialog(this, Module1.ws<string>(2834743591u) + Environment.NewLine + Module1.xa<string>(1470288748u) + Environment.NewLine + Environment.NewLine + Module1.xf<string>(1223616409u), Module1.wr<string>(2586158473u), MessageIcon.Information, MessageButtons.OKCancel, null);
        }
        if (string.IsNullOrEmpty(j))
        {
            return;
        }
        this.logFolderBox.Text = j;
        this.currentProfile.Plan.U1b = j;
        AppContext2.AppHub.zrA();
    }

    /// <summary>
    /// When dmv() is false, tries three candidates in order (MyDocuments with four possible
    /// markers, CommonApplicationData with one, then MyDocuments with another suffix) and stores
    /// the first that matches. Each match notifies the hub and restarts documentRefresher.
    /// </summary>
    private void DetectDocumentsFolder()
    {
        if (this.currentProfile.Plan.dmv())
        {
            return;
        }
        string b = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + Module1.xa<string>(3497645200u);
        if (File.Exists(b + Module1.xf<string>(4179567499u)) || File.Exists(b + Module1.wr<string>(2733778763u)) || File.Exists(b + Module1.xa<string>(1193294709u)) || File.Exists(b + Module1.xf<string>(3814381261u)))
        {
            this.currentProfile.Plan.evB = b;
            AppContext2.AppHub.zrA();
            this.documentRefresher.Restart();
            return;
        }
        b = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + Module1.wp<string>(1516698148u);
        if (File.Exists(b + Module1.xf<string>(1483255084u)))
        {
            this.currentProfile.Plan.evB = b;
            AppContext2.AppHub.zrA();
            this.documentRefresher.Restart();
            return;
        }
        b = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + Module1.xa<string>(3437080539u);
        if (!File.Exists(b + Module1.wp<string>(3282772395u)))
        {
            return;
        }
        this.currentProfile.Plan.evB = b;
        AppContext2.AppHub.zrA();
        this.documentRefresher.Restart();
    }

    private void OnDocumentsChanged(object b, EventArgs i)
    {
        // A manual edit always restarts documentRefresher, whether or not the folder exists.
        this.currentProfile.Plan.evB = PathHelper.AppendTrailingSeparator(this.documentsBox.Text);
        AppContext2.AppHub.zrA();
        this.documentRefresher.Restart();
    }

    private void BrowseDocumentsFolder(object b, EventArgs i)
    {
        this.controlState.SetItemState(this.documentsBrowseButton, Module1.xa<int>(3702629010u) != 0);
        string j = null;
        FolderBrowserDialog k = new FolderBrowserDialog();
        if (this.currentProfile.Plan.dmv())
        {
            k.SelectedPath = this.currentProfile.Plan.evB;
        }
        while (k.ShowDialog() == DialogResult.OK)
        {
            // Any one of five marker files is enough to accept the chosen folder.
            if (File.Exists(k.SelectedPath + Module1.xa<string>(3750814225u)) || File.Exists(k.SelectedPath + Module1.xf<string>(547715681u)) || File.Exists(k.SelectedPath + Module1.ws<string>(311242701u)) || File.Exists(k.SelectedPath + Module1.xf<string>(2353636309u)) || File.Exists(k.SelectedPath + Module1.xf<string>(3439189742u)))
            {
                j = PathHelper.AppendTrailingSeparator(k.SelectedPath);
                break;
            }
            this.dialogService.ShowDialog(this, Module1.wp<string>(822528654u) + Environment.NewLine + Module1.xf<string>(2962280039u) + Environment.NewLine + Environment.NewLine + Module1.ws<string>(2082709107u), Module1.wr<string>(2586158473u), MessageIcon.Information, MessageButtons.OKCancel, null);
        }
        if (string.IsNullOrEmpty(j))
        {
            return;
        }
        this.documentsBox.Text = j;
        this.currentProfile.Plan.evB = j;
        AppContext2.AppHub.zrA();
        this.documentRefresher.Restart();
    }
    #endregion
}
