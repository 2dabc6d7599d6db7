using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

internal partial class MainForm : ThemedControl
{
    private void UpdateEnabledStates()
    {
        // Each platform has its own fixed set of enabled panels. The early return keeps the second
        // set from overriding the first.
        if ((int)current.Platform == Module1.pf<int>(913423591u))
        {
            hdPanel.Enabled = Module1.pk<int>(3893097262u) != 0;
            fdgPanel.Enabled = Module1.pf<int>(2178909139u) != 0;
            wdPanel.Enabled = Module1.pf<int>(2178909139u) != 0;
            hdOptionsPanel.Enabled = Module1.pn<int>(3417675651u) != 0;
            gdPanel.Enabled = Module1.pe<int>(3704882161u) != 0;
            ubPanel.Enabled = Module1.pe<int>(3704882161u) != 0;
            ccPanel.Enabled = Module1.pk<int>(3893097262u) != 0;
            return;
        }
        hdPanel.Enabled = Module1.pk<int>(2247724904u) != 0;
        fdgPanel.Enabled = Module1.pe<int>(1969194367u) != 0;
        wdPanel.Enabled = Module1.pj<int>(345816674u) != 0;
        hdOptionsPanel.Enabled = Module1.pe<int>(1969194367u) != 0;
        gdPanel.Enabled = Module1.pn<int>(2084069165u) != 0;
        ubPanel.Enabled = Module1.pk<int>(2247724904u) != 0;
        ccPanel.Enabled = Module1.pf<int>(12216573u) != 0;
    }

    private void ReleaseSnapshot(bool released, ItemSnapshot snapshot)
    {
        if (!released)
        {
            return;
        }

        // The snapshot is published, and memory is collected, only for the active item. Snapshots
        // for other items are not stored globally.
        if (current == AppContext.StateStore.Active)
        {
            AppContext.Snapshot = snapshot;
            GC.Collect();
        }

        // For the platform value checked here, the view is not refreshed.
        if ((int)current.Platform == Module1.pe<int>(1094734653u))
        {
            return;
        }

        viewRefresher.RefreshView();
    }

    private void ValidateNameChange(object sender, CancelEventArgs e)
    {
        SearchInput nameBox = (SearchInput)sender;
        ConfigItem existing = AppContext.Items.FindByName(nameBox.Text);
        // A name is not a conflict when no item has it, or when the only item with it is the one
        // being edited.
        if (existing == null || existing == current)
        {
            return;
        }

        // The conflict dialog is shown at most once while renameWarned stays set. Later conflicts
        // are ignored silently, but the rename is still refused in RenameProfileFiles.
        if (!renameWarned)
        {
            renameWarned = Module1.pe<int>(1969194367u) != 0;
            dialogs.Show(
                this,
                string.Concat(Module1.pk<string>(1233718417u), Environment.NewLine, Module1.pk<string>(389989754u)),
                Module1.pj<string>(3526846181u),
                (Priority)Module1.pk<int>(3893097262u),
                (Phase)Module1.pf<int>(1277702121u),
                sender,
                new DialogService.DialogCallback(OnRenameWarningClosed));
        }
    }

    private void RenameProfileFiles(object sender, EventArgs e)
    {
        SearchInput nameBox = (SearchInput)sender;
        ConfigItem existing = AppContext.Items.FindByName(nameBox.Text);
        // This is a second check, run after validation. A name owned by another item is never
        // applied, so two items cannot end up sharing one profile file.
        if (existing != null && existing != current)
        {
            return;
        }

        // The name is applied even when the derived file name is unchanged, so a rename that maps
        // to the same file still updates the display name.
        current.Name = nameBox.Text;
        string fileName = PathHelper.ToFileName(current.Name);
        // Files are moved only when the name maps to a different file name. Any files already at
        // the target base path are deleted first so that File.Move does not fail on an existing
        // destination.
        if (fileName != current.FileName)
        {
            try
            {
                string basePath = string.Concat(BackupPaths.GetProfilesFolder(), Module1.pn<string>(2239987653u), fileName);
                if (File.Exists(string.Concat(basePath, Module1.pj<string>(645849814u))))
                {
                    File.Delete(string.Concat(basePath, Module1.pe<string>(1473235963u)));
                }
                if (File.Exists(string.Concat(basePath, Module1.pj<string>(511185916u))))
                {
                    File.Delete(string.Concat(basePath, Module1.pj<string>(511185916u)));
                }
                // The primary profile file is always moved. If it does not exist, File.Move
                // throws, and the catch below logs the error. In that case the secondary file is
                // not moved and FileName keeps its old value.
                string primaryFile = BackupPaths.GetProfileFile(current, Module1.pk<int>(3893097262u) != 0);
                File.Move(primaryFile, string.Concat(basePath, Module1.pj<string>(645849814u)));
                string secondaryFile = BackupPaths.GetProfileFile(current, Module1.pe<int>(1969194367u) != 0);
                // The secondary profile file is optional, so it is moved only when present.
                if (File.Exists(secondaryFile))
                {
                    File.Move(secondaryFile, string.Concat(basePath, Module1.pk<string>(2437216322u)));
                }
                // FileName is updated only after the moves succeed, so a failed move leaves the
                // item pointing at its old files.
                current.FileName = fileName;
                // Only the active profile is reloaded, because the state store is bound to the
                // files that were just renamed.
                if (AppContext.StateStore.Active == current)
                {
                    AppContext.StateStore.Reload();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, Module1.pf<string>(802797629u));
            }
        }

        // The selection is captured before RefreshProfileList rebuilds the list, so the renamed
        // profile can be selected again afterwards. The rebuild may otherwise leave a different
        // entry, or none, selected.
        ConfigItem previous = current;
        RefreshProfileList();
        navigator.Selected = previous;
    }

    private void FillDefaultDocumentsPath()
    {
        // Fills DocumentsPath only when it is empty, so a path chosen by the user is never
        // overwritten. Sources are tried in order: the network path from the wizard, then the
        // platform's default documents folder.
        GeneralConfig config = (GeneralConfig)(object)current;
        if (!string.IsNullOrEmpty(config.DocumentsPath))
        {
            return;
        }

        WizardInfo wizardInfo = ConfigLoader.LoadWizardInfo(Module1.pn<int>(3417675651u) != 0);
        if (!string.IsNullOrEmpty(wizardInfo.NetworkPathFsDocuments))
        {
            // The wizard path is assigned without SaveGeneral here, unlike the platform-default
            // branch below.
            config.DocumentsPath = wizardInfo.NetworkPathFsDocuments;
            return;
        }

        string documentsFolder = ModeCatalog.GetDocumentsFolder(config.Platform);
        if (string.IsNullOrEmpty(documentsFolder))
        {
            return;
        }

        config.DocumentsPath = documentsFolder;
        AppContext.StateStore.SaveGeneral();
    }

    private void OnDocumentsPathChanged(object sender, EventArgs e)
    {
        // The text is normalized only when it is non-empty, so clearing the box stores an empty
        // path as it is.
        if (!string.IsNullOrEmpty(networkPathBox.Text))
        {
            networkPathBox.Text = PathHelper.Normalize(networkPathBox.Text);
        }

        GeneralConfig config = (GeneralConfig)(object)current;
        config.DocumentsPath = networkPathBox.Text;
        AppContext.StateStore.SaveGeneral();
    }

    private void BrowseDocumentsFolder(object sender, EventArgs e)
    {
        viewState.SetActive(documentsBox, Module1.pj<int>(2365775144u) != 0);
        FolderBrowserDialog dialog = new FolderBrowserDialog();
        if (Directory.Exists(documentsBox.Text))
        {
            dialog.SelectedPath = documentsBox.Text;
        }

        if ((int)dialog.ShowDialog() != Module1.pj<int>(345816674u))
        {
            return;
        }

        // fileCount starts from a preset value and keeps it if listing the folder fails. The
        // failure is only logged at Info level.
        int fileCount = Module1.pe<int>(3704882161u);
        string selectedPath = dialog.SelectedPath;
        try
        {
            DirectoryInfo directory = new DirectoryInfo(selectedPath);
            // The files of both search patterns are counted together. A selection with no matching
            // files asks for confirmation instead of being applied directly.
            fileCount = directory.GetFiles(Module1.pe<string>(3298457400u)).Length;
            fileCount += directory.GetFiles(Module1.pf<string>(937029751u)).Length;
        }
        catch (Exception ex)
        {
            Log.Info(ex, Module1.pn<string>(4124670736u));
        }

        // The selected path travels as the dialog tag, so the callback applies the same path the
        // user picked.
        if (fileCount == 0)
        {
            dialogs.Show(
                this,
                string.Concat(Module1.pn<string>(718111683u), Environment.NewLine, Module1.pk<string>(3240098852u)),
                Module1.pn<string>(408243747u),
                (Priority)Module1.pf<int>(1277702121u),
                (Phase)Module1.pe<int>(1969194367u),
                selectedPath,
                new DialogService.DialogCallback(OnDocumentsFolderConfirmed));
            return;
        }

        ApplyDocumentsPath(selectedPath);
    }

    private void OnDocumentsFolderConfirmed(IDialogHost dialog)
    {
        // Only the dialog result checked here applies the path. Any other answer leaves the stored
        // path unchanged.
        if ((int)dialog.Result != Module1.pj<int>(196875336u))
        {
            return;
        }

        string path = (string)dialog.Tag;
        ApplyDocumentsPath(path);
    }

    private void ApplyDocumentsPath(string path)
    {
        // Normalizing happens before the text box is set, so the box and the config always hold
        // the same form of the path.
        path = PathHelper.Normalize(path);
        networkPathBox.Text = path;

        GeneralConfig config = (GeneralConfig)(object)current;
        config.DocumentsPath = path;
        AppContext.StateStore.SaveGeneral();
    }

    private void OnNetworkToggled(object sender, EventArgs e)
    {
        fdgGroup.Enabled = fdgCheck.Checked;
        UpdateFdgSaveButton(sender, e);
    }

    private void UpdateFdgSaveButton(object sender, EventArgs e)
    {
        GeneralConfig config = (GeneralConfig)(object)current;
        // Save is enabled as soon as any of the three fields differs from the stored config. The
        // port is compared as text, so a value like "080" counts as a change from 80.
        if (fdgCheck.Checked != config.NetworkEnabled || fdgBox.Text != config.NetworkHost || rfaBox.Text != config.NetworkPort.ToString())
        {
            saveButton.Enabled = Module1.pk<int>(2247724904u) != 0;
            return;
        }

        saveButton.Enabled = Module1.pf<int>(2178909139u) != 0;
    }

    private void SaveNetworkSettings(object sender, EventArgs e)
    {
        // Networking cannot be turned on with an empty host. The dialog is shown and nothing is
        // stored.
        if (fdgCheck.Checked && string.IsNullOrEmpty(fdgBox.Text))
        {
            dialogs.Show(
                this,
                Module1.pe<string>(1166998662u),
                Module1.pe<string>(2488097326u),
                (Priority)Module1.pf<int>(2178909139u),
                (Phase)Module1.pe<int>(284374579u),
                (DialogService.DialogCallback)null);
            return;
        }

        GeneralConfig config = (GeneralConfig)(object)current;
        config.NetworkEnabled = fdgCheck.Checked;
        config.NetworkHost = fdgBox.Text;
        // The port is parsed with DateTextFormatter.ToInt, so whatever that call returns for
        // non-numeric text is what gets stored.
        config.NetworkPort = DateTextFormatter.ToInt(rfaBox.Text, Module1.pk<int>(3893097262u) != 0);

        // The restart note is added only when the edited item is the active one and is currently
        // connected.
        string restartNote = profileState.IsConnected && AppContext.StateStore.Active == current
            ? string.Concat(Environment.NewLine, Environment.NewLine, Module1.pf<string>(3660090027u))
            : string.Empty;

        dialogs.Show(
            this,
            string.Concat(Module1.pf<string>(3161579375u), restartNote),
            Module1.pk<string>(1515511898u),
            (Priority)Module1.pe<int>(3704882161u),
            (Phase)Module1.pn<int>(3417675651u),
            (DialogService.DialogCallback)null);

        // Reconnect runs right after the informational dialog, whatever the user does with it.
        // Save is then disabled until the fields change again.
        profileState.Reconnect();
        viewState.SetActive(saveButton, Module1.pf<int>(2178909139u) != 0);
        saveButton.Enabled = Module1.pf<int>(2178909139u) != 0;
    }

    private void OpenHelpLink(object sender, LinkLabelLinkClickedEventArgs e)
    {
        HelpLauncher.Open(this, Module1.pk<string>(993596959u), null);
        Bootstrapper.Attach(this);
    }

    private void OnSecondaryToggled(object sender, EventArgs e)
    {
        secondaryGroup.Enabled = secondaryCheck.Checked;
        UpdateSecondarySaveButton(sender, e);
    }

    private void UpdateSecondarySaveButton(object sender, EventArgs e)
    {
        AdvancedItem item = (AdvancedItem)(object)current;
        // This mirrors UpdateFdgSaveButton for the secondary connection. The port is compared as
        // text.
        if (secondaryCheck.Checked != item.SecondaryEnabled || xqbBox.Text != item.SecondaryHost || lvdBox.Text != item.SecondaryPort.ToString())
        {
            secondarySaveButton.Enabled = Module1.pf<int>(12216573u) != 0;
            return;
        }

        secondarySaveButton.Enabled = Module1.pf<int>(2178909139u) != 0;
    }

    private void SaveSecondarySettings(object sender, EventArgs e)
    {
        // The secondary connection cannot be enabled with an empty host.
        if (secondaryCheck.Checked && string.IsNullOrEmpty(xqbBox.Text))
        {
            dialogs.Show(
                this,
                Module1.pf<string>(400561871u),
                Module1.pf<string>(180004770u),
                (Priority)Module1.pn<int>(3417675651u),
                (Phase)Module1.pj<int>(76488878u),
                (DialogService.DialogCallback)null);
            return;
        }

        AdvancedItem item = (AdvancedItem)(object)current;
        item.SecondaryEnabled = secondaryCheck.Checked;
        item.SecondaryHost = xqbBox.Text;
        item.SecondaryPort = DateTextFormatter.ToInt(lvdBox.Text, Module1.pn<int>(3417675651u) != 0);

        dialogs.Show(
            this,
            string.Concat(Module1.pj<string>(3867561177u), Environment.NewLine, Environment.NewLine, Module1.pk<string>(2278374185u)),
            Module1.pk<string>(4205127079u),
            (Priority)Module1.pf<int>(2178909139u),
            (Phase)Module1.pk<int>(3893097262u),
            (DialogService.DialogCallback)null);
        profileState.Reconnect();
        viewState.SetActive(secondarySaveButton, Module1.pn<int>(3417675651u) != 0);
        secondarySaveButton.Enabled = Module1.pn<int>(3417675651u) != 0;
    }

    private void LoadHeaderOptions()
    {
        hdCheck.Checked = current.Header.HdEnabled;
        fybCheck.Checked = current.Header.FybEnabled;
    }

    private void OnHdChecked(object sender, EventArgs e)
    {
        // Ignored until the form has finished loading, so setting the checkboxes from stored
        // values in LoadHeaderOptions does not write them back.
        if (!initialized)
        {
            return;
        }
        current.Header.HdEnabled = hdCheck.Checked;
    }

    private void OnFybChecked(object sender, EventArgs e)
    {
        if (!initialized)
        {
            return;
        }
        current.Header.FybEnabled = fybCheck.Checked;
    }

    /// <summary>
    /// Only two display modes are mapped to radio buttons. Any other stored mode throws
    /// NotImplementedException.
    /// </summary>
    private void LoadDisplayMode()
    {
        DisplayModes.DisplayMode mode = current.Display.Mode;
        if (mode == default(DisplayModes.DisplayMode))
        {
            ubOneOption.Checked = Module1.pn<int>(2084069165u) != 0;
            return;
        }

        if ((int)mode == Module1.pk<int>(2247724904u))
        {
            ubZeroOption.Checked = Module1.pn<int>(2084069165u) != 0;
            return;
        }

        throw new NotImplementedException();
    }

    private void OnDisplayModeChanged(object sender, EventArgs e)
    {
        if (!initialized)
        {
            return;
        }
        // The two radio buttons map back to the same two modes that LoadDisplayMode reads. A state
        // with neither button checked throws.
        if (ubOneOption.Checked)
        {
            current.Display.Mode = (DisplayModes.DisplayMode)Module1.pf<int>(2178909139u);
        }
        else if (ubZeroOption.Checked)
        {
            current.Display.Mode = (DisplayModes.DisplayMode)Module1.pn<int>(2084069165u);
        }
        else
        {
            throw new NotImplementedException();
        }
        AppContext.StateStore.SaveDisplay();
    }

    private void LoadListOptions()
    {
        fcwCheck.Checked = current.Filters.FcwEnabled;
        fcxCheck.Checked = current.Filters.FcxEnabled;

        RefreshLists();

        // The filter controls are usable only for the listed source and target connection kinds.
        // Otherwise the filter is locked off and the source list is hidden.
        if ((int)AppContext.StateStore.Connection.Source == Module1.pn<int>(1935007003u) ||
            (int)AppContext.StateStore.Connection.Target == Module1.pk<int>(3572935318u) ||
            (int)AppContext.StateStore.Connection.Target == Module1.pe<int>(392726408u))
        {
            fcwCheck.Enabled = Module1.pn<int>(2084069165u) != 0;
            fcwGroup.Enabled = fcwCheck.Checked;
            ActionRunner.ShowControl(listSource);
            return;
        }

        fcwCheck.Enabled = Module1.pe<int>(3704882161u) != 0;
        fcwGroup.Enabled = Module1.pk<int>(3893097262u) != 0;
        // For unsupported connections the secondary filter checkbox is forced to a fixed state.
        // Its change handler then writes that value into Filters.
        fcxCheck.Checked = Module1.pe<int>(3704882161u) != 0;
        ActionRunner.HideControl(listSource);
    }

    private void OnFcwChecked(object sender, EventArgs e)
    {
        current.Filters.FcwEnabled = fcwCheck.Checked;
        AppContext.StateStore.SaveFilters();
        fcwGroup.Enabled = current.Filters.FcwEnabled;

        // Turning off the main filter also resets the dependent checkbox, which in turn updates
        // FcxEnabled through its handler.
        if (!current.Filters.FcwEnabled)
        {
            fcxCheck.Checked = Module1.pj<int>(2365775144u) != 0;
        }
    }

    private void RefreshLists()
    {
        // The include list holds every snapshot key not already in the filter, sorted. Example:
        // with keys {a,b,c} and the filter {c}, include shows a,b and exclude shows c.
        List<string> allItems = AppContext.Snapshot.Items.Keys.ToList();
        List<string> remaining = allItems.Except(current.Filters.Items).ToList();
        remaining.Sort();

        includeList.ClearItems();
        includeList.AddItems(remaining);

        // Filters.Items is sorted in place, so the stored order changes as a side effect of
        // refreshing.
        current.Filters.Items.Sort();

        excludeList.ClearItems();
        excludeList.AddItems(current.Filters.Items);

        UpdateListButtons();
    }

    private void OnIncludeChanged(object sender, EventArgs e)
    {
        UpdateListButtons();
    }

    private void OnExcludeChanged(object sender, EventArgs e)
    {
        UpdateListButtons();
    }

    private void LoadIcons()
    {
        addButton.Image = (Image)ImageFactory.CreateIcon(Defaults.IconSet, Module1.pf<float>(1326713941u), Module1.pk<int>(3893097262u), Module1.pj<int>(2365775144u), Module1.pf<int>(2178909139u) != 0);
        removeButton.Image = (Image)ImageFactory.CreateIcon(Defaults.IconSet, Module1.pe<float>(351710825u), Module1.pe<int>(3704882161u), Module1.pk<int>(3893097262u), Module1.pn<int>(3417675651u) != 0);
    }

    private void UpdateListButtons()
    {
        addButton.Enabled = includeList.SelectedCount > Module1.pk<int>(2543558515u);
        removeButton.Enabled = excludeList.SelectedCount > Module1.pe<int>(2990231320u);
    }

    private void AddSelectedItems(object sender, EventArgs e)
    {
        foreach (object item in includeList.SelectedItems)
        {
            // Items are appended without a duplicate check. Since include only lists keys not
            // already in the filter, a normal selection adds no duplicates.
            current.Filters.Items.Add((string)item);
        }

        RefreshLists();
        AppContext.StateStore.SaveFilters();
        viewState.SetActive(addButton, Module1.pf<int>(2178909139u) != 0);
    }

    private void RemoveSelectedItems(object sender, EventArgs e)
    {
        foreach (object item in excludeList.SelectedItems)
        {
            // List.Remove deletes only the first match, so any duplicates left in Filters.Items
            // stay.
            current.Filters.Items.Remove((string)item);
        }

        RefreshLists();
        AppContext.StateStore.SaveFilters();
        viewState.SetActive(removeButton, Module1.pk<int>(3893097262u) != 0);
    }

    private void OnFcxChecked(object sender, EventArgs e)
    {
        current.Filters.FcxEnabled = fcxCheck.Checked;
    }

    private void LoadCccFields()
    {
        lgbBox.Text = current.Ccc.Name;
        g4dBox.Text = current.Ccc.G4d.ToString();
        DetectDefaultFolder();
        pvaBox.Text = current.Ccc.Folder;
        midBox.Text = current.Ccc.Mid.ToString();
    }

    private void SaveCccName(object sender, EventArgs e)
    {
        // No save or restart happens when the value is unchanged. This matters because the handler
        // can fire without an edit.
        if (current.Ccc.Name == lgbBox.Text)
        {
            return;
        }

        current.Ccc.Name = lgbBox.Text;
        AppContext.StateStore.SaveCcc();
        cccRefresher.Restart();
    }

    private void SaveG4d(object sender, EventArgs e)
    {
        // The comparison uses the parsed value, so reformatted text for the same number does not
        // trigger a save.
        int value = DateTextFormatter.ToInt(g4dBox.Text, Module1.pf<int>(2178909139u) != 0);
        if (current.Ccc.G4d == value)
        {
            return;
        }

        current.Ccc.G4d = value;
        AppContext.StateStore.SaveCcc();
        cccRefresher.Restart();
    }

    private void DetectDefaultFolder()
    {
        // Runs only when no folder is set. The default is stored only if the expected folder
        // exists, and the choice of system folder depends on the OS bitness.
        if (current.Ccc.HasFolder())
        {
            return;
        }

        string folder = Environment.GetFolderPath(
            (Environment.SpecialFolder)(Environment.Is64BitOperatingSystem
                ? Module1.pe<int>(2954064440u)
                : Module1.pe<int>(2635624770u)));
        folder += Module1.pf<string>(994886809u);

        if (!Directory.Exists(folder))
        {
            return;
        }

        // An existing non-empty folder is kept. Even so, SaveCcc and the refresh below still run.
        if (string.IsNullOrEmpty(current.Ccc.Folder))
        {
            current.Ccc.Folder = Module1.pj<string>(2775972553u);
        }

        AppContext.StateStore.SaveCcc();
        pageRefresher.Restart();
    }

    private void SaveCccFolder(object sender, EventArgs e)
    {
        if (current.Ccc.Folder == pvaBox.Text)
        {
            return;
        }

        current.Ccc.Folder = pvaBox.Text;
        AppContext.StateStore.SaveCcc();
        pageRefresher.Restart();
    }

    private void SaveMid(object sender, EventArgs e)
    {
        int value = DateTextFormatter.ToInt(midBox.Text, Module1.pk<int>(3893097262u) != 0);
        if (current.Ccc.Mid == value)
        {
            return;
        }

        current.Ccc.Mid = value;
        AppContext.StateStore.SaveCcc();
        pageRefresher.Restart();
    }

    private void LoadDjbFields()
    {
        // Each Detect call runs before its box is filled, so an auto-detected path shows up on
        // first load.
        DetectLaunchPath();

        ymBox.Text = current.Djb.LaunchPath;
        t5Box.Text = current.Djb.T5;
        dydBox.Text = current.Djb.Dyd.ToString();
        DetectYkPath();
        ykBox.Text = current.Djb.YkPath;
        DetectFrdPath();
        frdBox.Text = current.Djb.FrdPath;
        DetectInstallPath();
        installPathBox.Text = current.Djb.InstallPath;
        DetectKic();
        kicBox.Text = current.Djb.Kic;
        DetectA7d();
        a7dBox.Text = current.Djb.A7d;
        guDBox.Text = current.Djb.GuD.ToString();
        DetectFdi();
        fdiBox.Text = current.Djb.Fdi;
        bcdBox.Text = current.Djb.Bcd.ToString(Module1.pk<string>(1707460479u));
        DetectCIa();
        cIaBox.Text = current.Djb.CIa;
        gtcBox.Text = current.Djb.Gtc.ToString(Module1.pj<string>(2328623871u));
        c1dBox.Text = current.Djb.C1d;
        clcBox.Text = current.Djb.Clc.ToString();
    }

    private void DetectLaunchPath()
    {
        if (current.Djb.HasLaunchPath())
        {
            return;
        }

        string path = Module1.pk<string>(2839483477u);
        if (!File.Exists(path + Module1.pk<string>(1033204257u)))
        {
            return;
        }

        current.Djb.LaunchPath = path;
        AppContext.StateStore.SavePaths();
    }

    private void OnLaunchPathChanged(object sender, EventArgs e)
    {
        current.Djb.LaunchPath = PathHelper.Normalize(ymBox.Text);
        AppContext.StateStore.SavePaths();
        CheckDjbAccess();
    }

    private void BrowseLaunchPath(object sender, EventArgs e)
    {
        viewState.SetActive(ymBrowseButton, Module1.pn<int>(3417675651u) != 0);

        string selectedPath = null;
        FolderBrowserDialog dialog = new FolderBrowserDialog();
        if (current.Djb.HasLaunchPath())
        {
            dialog.SelectedPath = current.Djb.LaunchPath;
        }

        // The browser reopens until the user picks a folder containing the expected file or
        // cancels. A cancel leaves selectedPath null and nothing is stored.
        while ((int)dialog.ShowDialog() == Module1.pn<int>(2084069165u))
        {
            if (File.Exists(string.Concat(dialog.SelectedPath, Module1.pe<string>(4287295722u))))
            {
                selectedPath = PathHelper.Normalize(dialog.SelectedPath);
                break;
            }

            // The message is assembled from text parts and line breaks, with the array indexes
            // taken from the preset values.
            string[] parts = new string[Module1.pn<int>(1868335971u)];
            parts[Module1.pj<int>(2365775144u)] = Module1.pj<string>(1967989165u);
            parts[Module1.pf<int>(12216573u)] = Environment.NewLine;
            parts[Module1.pk<int>(441445684u)] = Module1.pe<string>(3477524686u);
            parts[Module1.pe<int>(2116211833u)] = Environment.NewLine;
            parts[Module1.pn<int>(1317259374u)] = Environment.NewLine;
            parts[Module1.pn<int>(617120615u)] = Module1.pf<string>(7354812u);
            dialogs.Show(this,
                string.Concat(parts),
                Module1.pj<string>(904955421u),
                (Priority)Module1.pe<int>(3704882161u),
                (Phase)Module1.pn<int>(589656905u),
                (DialogService.DialogCallback)null);
        }

        if (string.IsNullOrEmpty(selectedPath))
        {
            return;
        }

        ymBox.Text = selectedPath;
        current.Djb.LaunchPath = selectedPath;

        AppContext.StateStore.SavePaths();
        CheckDjbAccess();
    }

    private void CheckDjbAccess()
    {
        if (!current.Djb.HasLaunchPath())
        {
            return;
        }

        // The prompt is skipped if any group already uses the mode checked here. It appears only
        // when no group does.
        bool skipPrompt = Module1.pk<int>(3893097262u) != 0;
        foreach (PageGroup group in AppContext.Items.Groups)
        {
            if ((int)group.States.Mode == Module1.pj<int>(2961540496u))
            {
                skipPrompt = Module1.pe<int>(1969194367u) != 0;
                break;
            }
        }

        if (skipPrompt)
        {
            return;
        }

        dialogs.Show(
            this,
            Module1.pk<string>(1515098953u) +
            Environment.NewLine + Environment.NewLine +
            Module1.pk<string>(3441851847u),
            Module1.pe<string>(2048074193u),
            (Priority)Module1.pf<int>(1277702121u),
            (Phase)Module1.pe<int>(1969194367u),
            new DialogService.DialogCallback(OnResetConfirmed));
    }

    private void OnResetConfirmed(IDialogHost dialog)
    {
        if ((int)dialog.Result != Module1.pk<int>(4294125582u))
        {
            return;
        }

        // Confirming switches every group to one mode and then restarts the connections. The
        // restart happens after the group states are updated.
        foreach (PageGroup group in AppContext.Items.Groups)
        {
            group.States.Mode = (ItemStates.ConnectionMode)Module1.pe<int>(2116211833u);
        }

        UpdateGroupStates();
        RestartConnections();
    }

    private void OnT5Changed(object sender, EventArgs e)
    {
        current.Djb.T5 = t5Box.Text;
        AppContext.StateStore.SavePaths();
        CheckProfileFlags();
    }

    private void SaveDyd(object sender, EventArgs e)
    {
        current.Djb.Dyd = DateTextFormatter.ToInt(dydBox.Text, Module1.pf<int>(2178909139u) != 0);
        AppContext.StateStore.SavePaths();
        CheckProfileFlags();
    }

    private void CheckProfileFlags()
    {
        if (!current.Djb.HasT5())
        {
            return;
        }

        // The save queue restarts whenever T5 is set, even when no prompt is shown.
        saveQueue.Restart();
        bool skipPrompt = Module1.pn<int>(3417675651u) != 0;
        foreach (PageGroup group in AppContext.Items.Groups)
        {
            if ((int)group.States.Mode == Module1.pe<int>(284374579u))
            {
                skipPrompt = Module1.pf<int>(12216573u) != 0;
                break;
            }
        }

        if (skipPrompt)
        {
            return;
        }

        dialogs.Show(
            this,
            Module1.pf<string>(918051137u) +
            Environment.NewLine + Environment.NewLine +
            Module1.pe<string>(139934930u),
            Module1.pe<string>(1741836892u),
            (Priority)Module1.pe<int>(284374579u),
            (Phase)Module1.pn<int>(2084069165u),
            new DialogService.DialogCallback(OnSecondConfirmed));
    }

    private void OnSecondConfirmed(IDialogHost dialog)
    {
        if ((int)dialog.Result != Module1.pe<int>(399342225u))
        {
            return;
        }

        foreach (PageGroup group in AppContext.Items.Groups)
        {
            group.States.Mode = (ItemStates.ConnectionMode)Module1.pk<int>(441445684u);
        }

        UpdateGroupStates();
        RestartConnections();
    }

    private void DetectYkPath()
    {
        if (current.Djb.HasYkPath())
        {
            return;
        }

        // Each known install is tried in turn. The first line of its config file is taken as the
        // candidate path, and the first candidate holding one of the expected files wins.
        Dictionary<ModeCatalog.ModeKind, string> installPaths = ModeCatalog.GetInstallPaths();
        foreach (string basePath in installPaths.Values)
        {
            string configFile = basePath + Module1.pk<string>(3322617008u);
            if (!File.Exists(configFile))
            {
                continue;
            }

            // File.ReadLines reads lazily, so Any and First each open the file. An empty first
            // line skips to the next install.
            IEnumerable<string> lines = File.ReadLines(configFile);
            if (!lines.Any())
            {
                continue;
            }

            string path = lines.First();
            if (string.IsNullOrEmpty(path))
            {
                continue;
            }

            path = PathHelper.Normalize(path);

            if (!File.Exists(path + Module1.pe<string>(677130582u)) &&
                !File.Exists(path + Module1.pe<string>(3485163562u)))
            {
                continue;
            }

            current.Djb.YkPath = path;
            AppContext.StateStore.SavePaths();
            profileRefresher.Restart();
            return;
        }
    }

    private void OnYkPathChanged(object sender, EventArgs e)
    {
        current.Djb.YkPath = PathHelper.Normalize(ykBox.Text);
        AppContext.StateStore.SavePaths();
        CheckYkAccess();
    }

    private void BrowseYkPath(object sender, EventArgs e)
    {
        viewState.SetActive(ykBrowseButton, Module1.pn<int>(3417675651u) != 0);

        string selectedPath = null;
        FolderBrowserDialog dialog = new FolderBrowserDialog();
        if (current.Djb.HasYkPath())
        {
            dialog.SelectedPath = current.Djb.YkPath;
        }

        // The browser keeps reopening until the folder holds either of the two expected files, or
        // the user cancels.
        while ((int)dialog.ShowDialog() == Module1.pn<int>(2084069165u))
        {
            if (File.Exists(string.Concat(dialog.SelectedPath, Module1.pe<string>(3847861627u))) ||
                File.Exists(string.Concat(dialog.SelectedPath, Module1.pe<string>(4269066574u))))
            {
                selectedPath = PathHelper.Normalize(dialog.SelectedPath);
                break;
            }

            string[] parts = new string[Module1.pf<int>(1872027059u)];
            parts[Module1.pe<int>(3704882161u)] = Module1.pf<string>(3315250719u);
            parts[Module1.pk<int>(2247724904u)] = Environment.NewLine;
            parts[Module1.pn<int>(589656905u)] = Module1.pk<string>(1155329711u);
            parts[Module1.pe<int>(2116211833u)] = Environment.NewLine;
            parts[Module1.pj<int>(2837098787u)] = Environment.NewLine;
            parts[Module1.pk<int>(1404409186u)] = Module1.pj<string>(1578274911u);
            dialogs.Show(this,
                string.Concat(parts),
                Module1.pf<string>(3171068682u),
                (Priority)Module1.pf<int>(2178909139u),
                (Phase)Module1.pk<int>(441445684u),
                (DialogService.DialogCallback)null);
        }

        if (string.IsNullOrEmpty(selectedPath))
        {
            return;
        }

        ykBox.Text = selectedPath;
        current.Djb.YkPath = selectedPath;
        AppContext.StateStore.SavePaths();

        CheckYkAccess();
    }

    private void CheckYkAccess()
    {
        if (!current.Djb.HasYkPath())
        {
            return;
        }

        // The profile refresher restarts whenever a YK path is set, before it is decided whether
        // to prompt.
        profileRefresher.Restart();
        bool skipPrompt = Module1.pj<int>(2365775144u) != 0;
        foreach (PageGroup group in AppContext.Items.Groups)
        {
            if ((int)group.States.Mode == Module1.pk<int>(441032739u))
            {
                skipPrompt = Module1.pf<int>(12216573u) != 0;
                break;
            }
        }

        if (skipPrompt)
        {
            return;
        }

        dialogs.Show(
            this,
            Module1.pj<string>(3655343141u) +
            Environment.NewLine + Environment.NewLine +
            Module1.pk<string>(2640621097u),
            Module1.pn<string>(1643924851u),
            (Priority)Module1.pe<int>(284374579u),
            (Phase)Module1.pj<int>(345816674u),
            new DialogService.DialogCallback(OnThirdConfirmed));
    }

    private void OnThirdConfirmed(IDialogHost dialog)
    {
        if ((int)dialog.Result != Module1.pk<int>(4294125582u))
        {
            return;
        }

        // Unlike the other confirmations, this one does not restart the connections.
        foreach (PageGroup group in AppContext.Items.Groups)
        {
            group.States.Mode = (ItemStates.ConnectionMode)Module1.pe<int>(392726408u);
        }

        UpdateGroupStates();
    }

    private void DetectFrdPath()
    {
        if (current.Djb.HasFrdPath())
        {
            return;
        }

        // The path counts as found only when the expected subfolder exists under it.
        string path = Environment.GetFolderPath((Environment.SpecialFolder)Module1.pe<int>(1745874892u)) +
                      Module1.pn<string>(1226190318u);
        if (!Directory.Exists(path + Module1.pj<string>(42794276u)))
        {
            return;
        }

        current.Djb.FrdPath = path;
        AppContext.StateStore.SavePaths();
    }

    private void OnFrdPathChanged(object sender, EventArgs e)
    {
        current.Djb.FrdPath = PathHelper.Normalize(frdBox.Text);
        AppContext.StateStore.SavePaths();
    }

    private void BrowseFrdPath(object sender, EventArgs e)
    {
        viewState.SetActive(frdBrowseButton, Module1.pj<int>(2365775144u) != 0);

        string selectedPath = null;
        FolderBrowserDialog dialog = new FolderBrowserDialog();
        if (current.Djb.HasFrdPath())
        {
            dialog.SelectedPath = current.Djb.FrdPath;
        }

        while ((int)dialog.ShowDialog() == Module1.pn<int>(2084069165u))
        {
            if (Directory.Exists(string.Concat(dialog.SelectedPath, Module1.pj<string>(2631086466u))))
            {
                selectedPath = PathHelper.Normalize(dialog.SelectedPath);
                break;
            }

            string[] parts = new string[Module1.pk<int>(4294125582u)];
            parts[Module1.pj<int>(2365775144u)] = Module1.pn<string>(229915478u);
            parts[Module1.pf<int>(12216573u)] = Environment.NewLine;
            parts[Module1.pk<int>(441445684u)] = Module1.pe<string>(1831370535u);
            parts[Module1.pk<int>(3572935318u)] = Environment.NewLine;
            parts[Module1.pk<int>(441032739u)] = Environment.NewLine;
            parts[Module1.pf<int>(913423591u)] = Module1.pj<string>(1578274911u);
            dialogs.Show(
                this,
                string.Concat(parts),
                Module1.pn<string>(649452408u),
                (Priority)Module1.pf<int>(2178909139u),
                (Phase)Module1.pk<int>(441445684u),
                (DialogService.DialogCallback)null);
        }

        if (string.IsNullOrEmpty(selectedPath))
        {
            return;
        }

        frdBox.Text = selectedPath;
        current.Djb.FrdPath = selectedPath;
        AppContext.StateStore.SavePaths();
    }

    /// <summary>
    /// Three locations are tried in order, and the first one with an expected file is stored. If
    /// none matches, the path stays empty.
    /// </summary>
    private void DetectInstallPath()
    {
        if (current.Djb.HasInstallPath())
        {
            return;
        }
        string path = Environment.GetFolderPath((Environment.SpecialFolder)Module1.pn<int>(617120615u)) +
                      Module1.pn<string>(1804730625u);
        // The first location is accepted if any one of the four files is present.
        if (File.Exists(path + Module1.pn<string>(2504869384u)) ||
            File.Exists(path + Module1.pn<string>(3407009482u)) ||
            File.Exists(path + Module1.pn<string>(14182284u)) ||
            File.Exists(path + Module1.pn<string>(296586510u)))
        {
            current.Djb.InstallPath = path;
            AppContext.StateStore.SavePaths();
            pathRefresher.Restart();
            return;
        }

        path = Environment.GetFolderPath((Environment.SpecialFolder)Module1.pj<int>(2635102940u)) +
               Module1.pe<string>(1161412110u);
        if (File.Exists(path + Module1.pn<string>(2464844958u)))
        {
            current.Djb.InstallPath = path;
            AppContext.StateStore.SavePaths();
            pathRefresher.Restart();
            return;
        }

        path = Environment.GetFolderPath((Environment.SpecialFolder)Module1.pf<int>(913423591u)) +
               Module1.pn<string>(4093416386u);
        if (!File.Exists(path + Module1.pn<string>(2464844958u)))
        {
            return;
        }

        current.Djb.InstallPath = path;
        AppContext.StateStore.SavePaths();
        pathRefresher.Restart();
    }

    private void OnInstallPathChanged(object sender, EventArgs e)
    {
        current.Djb.InstallPath = PathHelper.Normalize(installPathBox.Text);
        AppContext.StateStore.SavePaths();
        pathRefresher.Restart();
    }
}
