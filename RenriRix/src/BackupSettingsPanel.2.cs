using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

/// <summary>
///     A settings panel for the selected entry.
/// </summary>
internal partial class BackupSettingsPanel : ThemedUserControl
{
    /// <summary>
    ///     Changes the name of the entry and renames its settings files.
    /// </summary>
    /// <param name="sender">The sender object of this event.</param>
    /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
    private void EntryNameBox_TextChanged(object sender, EventArgs e)
    {
        var edt = (TextBoxControl)sender;

        // Another entry with the same name stops the edit here. A match on this entry itself still
        // lets the text through.
        var selected = AppHost.ProjectModel.FindByName(edt.Text);
        // dis-allow settings files with the same name
        if (selected != null && !ReferenceEquals(selected, appState))
        {
            return;
        }

        // The name changes in memory before any file work, so it stays changed even when the
        // rename below fails and is only logged.
        appState.Name = edt.Text;

        // Renaming is keyed on the derived file name, so edits that map to the same file name
        // touch no files.
        var fileName = PathHelper.ToFileName(appState.Name);

        // prevent renaming if there is nothing to rename so to speak..
        if (fileName != appState.FileName)
        {
            // A failure anywhere in this block is only logged. FileName is assigned after the
            // moves, so on failure it keeps its old value.
            try
            {
                var original =
                    $"{PathSource.SettingsFolder()}{Module1.xa<string>(1736957442u)}{fileName}";

                // File.Move throws when its destination exists, so existing target files are
                // deleted first.
                if (File.Exists($"{original}{Module1.xc<string>(2926475441u)}"))
                {
                    File.Delete($"{original}{Module1.xc<string>(2926475441u)}");
                }

                if (File.Exists($"{original}{Module1.wq<string>(17868131u)}"))
                {
                    File.Delete($"{original}{Module1.wv<string>(687196166u)}");
                }

                var renameFrom = PathSource.GetFilePath(appState, false);
                // This move runs unconditionally. A missing source makes File.Move throw, and the
                // catch below then leaves FileName unchanged.
                File.Move(renameFrom, $"{original}{Module1.xa<string>(2286047478u)}");

                var renameFrom2 = PathSource.GetFilePath(appState, true);
                // The second file is optional and is moved only when present.
                if (File.Exists(renameFrom2))
                {
                    File.Move(renameFrom2, $"{original}{Module1.xc<string>(1849022671u)}");
                }

                // set the new file name to be used in the saving of the settings..
                appState.FileName = fileName;

                // check if the instance of the entry is the one "in-use"..
                if (ReferenceEquals(AppHost.AppSession.Current, appState))
                {
                    // Only the entry in use is saved through the session here.
                    AppHost.AppSession.Save();
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, Module1.wv<string>(705840628u));
            }
        }

        // The entry is captured before ReloadEntries so that the same instance can be selected
        // again once the list has been rebuilt.
        var showEntry = appState;

        ReloadEntries();

        navigator.Selected = showEntry;
    }

    /// <summary>
    ///     Sets the work path of the entry if none has been given yet.
    /// </summary>
    private void DetectWorkPath()
    {
        // The cast assumes appState is a ConfigItem and throws InvalidCastException otherwise.
        var entry = (ConfigItem)appState;

        if (!string.IsNullOrEmpty(entry.WorkPath))
        {
            return;
        }

        var info = WizardStore.Load(false);
        // A path recorded by the wizard takes precedence over detection.
        if (!string.IsNullOrEmpty(info.NetworkPathFsDocuments))
        {
            entry.WorkPath = info.NetworkPathFsDocuments;
            return;
        }

        var commDir = LocatorService.FindWorkPath(entry.Kind);

        // If nothing is found, WorkPath stays empty and nothing is saved.
        if (string.IsNullOrEmpty(commDir))
        {
            return;
        }

        entry.WorkPath = commDir;

        AppHost.AppSession.SaveWorkPath();
    }

    /// <summary>
    ///     Handles the TextChanged event of the workPathBox control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
    private void WorkPathBox_TextChanged(object sender, EventArgs e)
    {
        // Empty text is stored as it is; only non-empty text is normalized.
        if (!string.IsNullOrEmpty(workPathBox.Text))
        {
            // Assigning Text can raise this handler again with the normalized value, which is then
            // stored.
            workPathBox.Text = PathHelper.Normalize(workPathBox.Text);
        }

        var entry = (ConfigItem)appState;

        // This runs on every edit, so partly typed paths are stored too.
        entry.WorkPath = workPathBox.Text;

        AppHost.AppSession.SaveWorkPath();
    }

    /// <summary>
    ///     Handles the Click event of the browseWorkButton control.
    /// </summary>
    /// <param name="sender">The sender object of this event.</param>
    /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
    private void BrowseWorkButton_Click(object sender, EventArgs e)
    {
        controlStates.Update(browseWorkButton, false);

        var folderBrowser = new FolderBrowserDialog();
        if (Directory.Exists(browseWorkButton.Text))
        {
            folderBrowser.SelectedPath = browseWorkButton.Text;
        }

        if (folderBrowser.ShowDialog() != DialogResult.OK)
        {
            return;
        }

        // Count stays 0 if listing fails, so an unreadable folder is handled like one without
        // matching files.
        var count = 0;
        var selectedPath = folderBrowser.SelectedPath;
        try
        {
            var dir = new DirectoryInfo(selectedPath);
            // Matches from both patterns are added together; one match from either pattern skips
            // the prompt.
            count = dir.GetFiles(Module1.wv<string>(640585011u)).Length;
            count += dir.GetFiles(Module1.wv<string>(836351862u)).Length;
        }
        catch (Exception ex)
        {
            // A listing failure is logged at Info level and not raised.
            Log.Info(ex, Module1.wv<string>(845674093u));
        }

        if (count == 0)
        {
            // The selected path travels as the dialog tag and comes back in ConfirmWorkPath.
            dialogs.Show(this,
                $"{Module1.wx<string>(470367530u)}{Environment.NewLine}{Module1.wx<string>(3584849884u)}",
                Module1.xc<string>(466314211u),
                DialogIcon.YesNo,
                DialogButtons.Question, selectedPath, ConfirmWorkPath);
            // The path is applied later, and only if the user answers Yes.
            return;
        }

        SetWorkPath(selectedPath);
    }

    /// <summary>
    ///     Handles the message box button click.
    /// </summary>
    /// <param name="statusData">The data from the message button click.</param>
    private void ConfirmWorkPath(DialogResult2 statusData)
    {
        if (statusData.Result != DialogResult.Yes)
        {
            return;
        }

        // Tag holds the path given to dialogs.Show in BrowseWorkButton_Click.
        var path = (string)statusData.Tag;

        SetWorkPath(path);
    }

    /// <summary>
    ///     Sets the work path of the entry and saves it.
    /// </summary>
    /// <param name="path">The selected path.</param>
    private void SetWorkPath(string path)
    {
        // The path is normalized before both the box and the entry receive it, so they hold the
        // same text.
        path = PathHelper.Normalize(path);

        // This assignment can also run WorkPathBox_TextChanged, which stores the path as well.
        workPathBox.Text = path;

        var entry = (ConfigItem)appState;
        entry.WorkPath = path;
        AppHost.AppSession.SaveWorkPath();
    }

    /// <summary>
    ///     Handles the CheckedChanged event of the autoCheckBox control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
    private void AutoCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        // The timer fields are editable only while the timer is on.
        timerPanel.Enabled = autoCheckBox.Checked;
        // A lazy way to check if there has been any changes..
        TimerSettings_Changed(sender, e);
    }

    /// <summary>
    ///     Enables the save button if the timer settings differ from the saved ones.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
    private void TimerSettings_Changed(object sender, EventArgs e)
    {
        var entry = (ConfigItem)appState;

        // Interval is compared as text. A box holding "05" against a stored 5 counts as a change
        // and enables save, even though it parses to the same number.
        if (autoCheckBox.Checked != entry.UseTimer ||
            hostBox.Text != entry.Host ||
            intervalText.Text !=
            entry.Interval.ToString())
        {
            saveButton.Enabled = true;
        }
        else
        {
            saveButton.Enabled = false;
        }
    }

    /// <summary>
    ///     Handles the Click event of the saveButton control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
    private void SaveButton_Click(object sender, EventArgs e)
    {
        // An active timer needs a host. Saving stops here and nothing is stored.
        if (autoCheckBox.Checked &&
            string.IsNullOrEmpty(hostBox.Text))
        {
            dialogs.Show(this,
                Module1.wx<string>(4110942103u),
                Module1.wx<string>(2821610495u),
                DialogIcon.Ok,
                DialogButtons.Warning, null);
            return;
        }

        var entry = (ConfigItem)appState;

        entry.UseTimer = autoCheckBox.Checked;
        entry.Host = hostBox.Text;
        entry.Interval = Converter.ToInt(intervalText.Text, false);

        // The extra note is added only when the view is live and this entry is the one in use.
        var propertyText = activeView.IsLive && ReferenceEquals(AppHost.AppSession.Current, appState)
            ? $"{Environment.NewLine}{Environment.NewLine}{Module1.xc<string>(1477767915u)}"
            : string.Empty;

        dialogs.Show(this,
            $"{Module1.wx<string>(2839751606u)}{propertyText}",
            Module1.xa<string>(2000053880u),
            DialogIcon.Ok,
            DialogButtons.Information, null);

        // This is applied after the entry holds the new values.
        activeView.Apply();

        controlStates.Update(saveButton, false);

        // The saved values now match the fields, so save stays off until the next edit.
        saveButton.Enabled = false;
    }

    /// <summary>
    ///     Handles the LinkClicked event of the help link.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="LinkLabelLinkClickedEventArgs" /> instance containing the event data.</param>
    private void HelpLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        LinkOpener.Open(this, Module1.wq<string>(2375651666u), null);
        HelpOpener.Close(this);
    }

    /// <summary>
    ///     Handles the CheckedChanged event of the enableCheckBox control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
    private void EnableCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        gateLabel2.Enabled = enableCheckBox.Checked;
        // A lazy way to check if there has been any changes..
        GateSettings_Changed(sender, e);
    }

    /// <summary>
    ///     Enables the alternative save button if the settings differ from the saved ones.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
    private void GateSettings_Changed(object sender, EventArgs e)
    {
        // The cast assumes appState is an ApplicationEntry. Any other type makes it throw
        // InvalidCastException.
        ApplicationEntry p = (ApplicationEntry)appState;

        // Delay is compared as text, the same way Interval is in TimerSettings_Changed.
        if (enableCheckBox.Checked != p.UseGate ||
            outputPathBox.Text != p.Output ||
            delayBox.Text !=
            p.Delay.ToString())
        {
            saveAltButton.Enabled = true;
        }
        else
        {
            saveAltButton.Enabled = false;
        }
    }

    /// <summary>
    ///     Handles the Click event of the saveAltButton control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
    private void SaveAltButton_Click(object sender, EventArgs e)
    {
        // An enabled gate needs an output path. Saving stops here and nothing is stored.
        if (enableCheckBox.Checked &&
            string.IsNullOrEmpty(outputPathBox.Text))
        {
            dialogs.Show(this,
                Module1.wq<string>(1693752315u),
                Module1.wv<string>(4096551517u),
                DialogIcon.Ok,
                DialogButtons.Warning, null);
            return;
        }

        ApplicationEntry p = (ApplicationEntry)appState;

        p.UseGate = enableCheckBox.Checked;
        p.Output = outputPathBox.Text;
        p.Delay = Converter.ToInt(delayBox.Text, false);

        dialogs.Show(this,
            $"{Module1.xc<string>(2580798326u)}{Environment.NewLine}{Environment.NewLine}{Module1.xc<string>(1823445030u)}",
            Module1.wx<string>(2182733429u),
            DialogIcon.Ok,
            DialogButtons.Information, null);

        activeView.Apply();

        controlStates.Update(saveAltButton, false);

        saveAltButton.Enabled = false;
    }

    /// <summary>
    ///     Loads the launch settings of the selected entry.
    /// </summary>
    private void LoadLaunchOptions()
    {
        // These assignments raise CheckedChanged. The handlers ignore it until isLoaded is set, so
        // loading writes nothing back.
        autoStartCheck.Checked = appState.Launch.AutoStart;
        autoRefreshCheck2.Checked = appState.Launch.AutoRefresh;
    }

    /// <summary>
    ///     Handles the CheckedChanged event of the autoStartCheck control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
    private void AutoStartCheck_CheckedChanged(object sender, EventArgs e)
    {
        // do not apply the check at the start..
        if (!isLoaded)
        {
            return;
        }

        appState.Launch.AutoStart = autoStartCheck.Checked;
    }

    /// <summary>
    ///     Handles the CheckedChanged event of the autoRefreshCheck2 control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
    private void AutoRefreshCheck_CheckedChanged(object sender, EventArgs e)
    {
        // do not apply the check at the start..
        if (!isLoaded)
        {
            return;
        }

        appState.Launch.AutoRefresh = autoRefreshCheck2.Checked;
    }

    /// <summary>
    ///     Loads the source mode of the selected entry.
    /// </summary>
    private void LoadSourceMode()
    {
        // Any other mode leaves both radios as they are.
        switch (appState.Source.Mode)
        {
            case SourceKinds.SourceMode.Auto:
                sourceAutoRadio.Checked = true;
                break;
            case SourceKinds.SourceMode.Manual:
                sourceManualRadio.Checked = true;
                break;
        }
    }

    /// <summary>
    ///     Handles the CheckedChanged event of the sourceAutoRadio and sourceManualRadio controls.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
    private void SourceRadio_CheckedChanged(object sender, EventArgs e)
    {
        // do not apply the check at the start..
        if (!isLoaded)
        {
            return;
        }

        // Both radios share this handler, and it runs for the one turning off as well as the one
        // turning on. Whichever one is checked decides the mode.
        if (sourceAutoRadio.Checked)
        {
            appState.Source.Mode = SourceKinds.SourceMode.Auto;
        }
        else if (sourceManualRadio.Checked)
        {
            appState.Source.Mode = SourceKinds.SourceMode.Manual;
        }
        else
        {
            // With neither radio checked there is no mode to store.
            return;
        }

        AppHost.AppSession.SaveSourceMode();
    }

    /// <summary>
    ///     Loads the index settings of the selected entry.
    /// </summary>
    private void LoadIndexOptions()
    {
        // IndexCheck_CheckedChanged has no isLoaded guard, so a change of Checked here saves the
        // index options at once.
        indexCheck.Checked = appState.Index.Enabled;
        UpdateItemLists();
        // Index options are editable only on a local host or on the Standard and Extended
        // editions. Otherwise the controls are disabled whatever the saved setting.
        if (AppHost.AppSession.Host.Kind == HostKind.Local ||
            AppHost.AppSession.Host.Edition == EditionKind.Standard ||
            AppHost.AppSession.Host.Edition == EditionKind.Extended)
        {
            indexCheck.Enabled = true;
            // The panel follows the check box only when the option is editable.
            indexPanel.Enabled = indexCheck.Checked;
            ColorPalette.Highlight(indexState);
        }
        else
        {
            indexCheck.Enabled = false;
            indexPanel.Enabled = false;
            ColorPalette.Dim(indexState);
        }
    }

    /// <summary>
    ///     Handles the CheckedChanged event of the indexCheck control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
    private void IndexCheck_CheckedChanged(object sender, EventArgs e)
    {
        appState.Index.Enabled = indexCheck.Checked;
        AppHost.AppSession.SaveIndexOptions();

        indexPanel.Enabled = appState.Index.Enabled;
    }

    /// <summary>
    ///     Updates the lists of available and included items.
    /// </summary>
    private void UpdateItemLists()
    {
        // includedList lists the catalog keys not yet chosen, and excludedList lists the chosen
        // ones; the add and remove handlers depend on this split. Example: keys C, A, B with B
        // chosen give A, C in includedList and B in excludedList.
        var available = AppHost.Catalog.Items.Keys.ToList();

        // exclude the items which have been included previously..
        var available1 = available.Except(appState.Index.IncludedItems).ToList();

        available1.Sort();

        includedList.ClearItems();

        includedList.AddItems(available1);

        // This sorts the entry's own list in place, so its stored order changes too.
        appState.Index.IncludedItems.Sort();

        excludedList.ClearItems();

        excludedList.AddItems(appState.Index.IncludedItems);

        // The lists were just refilled, so the buttons follow their new selection state.
        UpdateMoveButtons();
    }

    /// <summary>
    ///     Handles the SelectedIndexChanged event of the includedList control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
    private void IncludedList_SelectedIndexChanged(object sender, EventArgs e)
    {
        UpdateMoveButtons();
    }

    /// <summary>
    ///     Handles the SelectedIndexChanged event of the excludedList control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
    private void ExcludedList_SelectedIndexChanged(object sender, EventArgs e)
    {
        UpdateMoveButtons();
    }

    /// <summary>
    ///     Sets the images of the add and remove buttons.
    /// </summary>
    private void LoadButtonImages()
    {
        // Both buttons use the same 16x16 icon, rotated by a different angle for each.
        var image = ImageHelper.Resize(AppResources.ArrowIcon, 16, 16);

        addButton.Image = ImageHelper.Rotate(image,
            Module1.wq<float>(25410036u),
            0,
            0,
            false);
        removeButton2.Image = ImageHelper.Rotate(image,
            Module1.wv<float>(980880167u),
            0,
            0,
            false);
    }

    /// <summary>
    ///     Sets the enabled state of the add and remove buttons.
    /// </summary>
    private void UpdateMoveButtons()
    {
        // A move button is enabled only while its source list has a selection.
        addButton.Enabled = includedList.SelectedCount > 0;
        removeButton2.Enabled = excludedList.SelectedCount > 0;
    }

    /// <summary>
    ///     Handles the Click event of the addButton control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
    private void AddButton_Click(object sender, EventArgs e)
    {
        // add the selected items..
        foreach (var item in includedList.SelectedItems)
        {
            // includedList never shows chosen items, so Add cannot create a duplicate here. The
            // list items must be strings, or the cast throws.
            appState.Index.IncludedItems.Add((string)item);
        }

        // The lists are rebuilt only after the loop, because SelectedItems is read from
        // includedList while the loop runs.
        UpdateItemLists();

        AppHost.AppSession.SaveIndexOptions();

        controlStates.Update(addButton, false);
    }

    /// <summary>
    ///     Handles the Click event of the removeButton2 control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
    private void RemoveButton_Click(object sender, EventArgs e)
    {
        // remove the selected items..
        foreach (var item in excludedList.SelectedItems)
        {
            // Remove drops the first equal entry and does nothing for a name that is not in the
            // list.
            appState.Index.IncludedItems.Remove((string)item);
        }

        UpdateItemLists();

        AppHost.AppSession.SaveIndexOptions();

        controlStates.Update(removeButton2, false);
    }

    /// <summary>
    ///     Loads the cache settings of the selected entry.
    /// </summary>
    private void LoadCacheOptions()
    {
        // Filling these boxes can raise their TextChanged handlers. Those handlers compare against
        // the stored value first, so loading does not save again.
        searchTermBox.Text = appState.Cache.SearchTerm;
        threadCountBox.Text = appState.Cache.ThreadCount.ToString();

        // Detection runs before the box is filled so that a detected folder shows up.
        DetectCacheDir();
        cacheDirBox.Text = appState.Cache.CacheDir;
        countBox3.Text = appState.Cache.Count.ToString();
    }

    /// <summary>
    ///     Handles the TextChanged event of the searchTermBox control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
    private void SearchTermBox_TextChanged(object sender, EventArgs e)
    {
        // just a little caching..
        if (appState.Cache.SearchTerm == searchTermBox.Text)
        {
            return;
        }

        appState.Cache.SearchTerm = searchTermBox.Text;
        AppHost.AppSession.SaveCacheOptions();

        dataSaver.Save();
    }

    /// <summary>
    ///     Handles the TextChanged event of the threadCountBox control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
    private void ThreadCountBox_TextChanged(object sender, EventArgs e)
    {
        // The value is compared after parsing, so "04" and "4" both equal a stored 4 and cause no
        // save.
        var value = Converter.ToInt(threadCountBox.Text, false);

        // just a little caching..
        if (appState.Cache.ThreadCount == value)
        {
            return;
        }

        appState.Cache.ThreadCount = value;
        AppHost.AppSession.SaveCacheOptions();

        dataSaver.Save();
    }

    /// <summary>
    ///     Sets the cache folder of the entry if none has been given yet.
    /// </summary>
    private void DetectCacheDir()
    {
        if (appState.Cache.HasCacheDir())
        {
            return;
        }

        // On 64-bit systems the all-users application data folder is used; on others, the current
        // user's roaming one.
        var path = Environment.GetFolderPath(
            Environment.Is64BitOperatingSystem
                ? Environment.SpecialFolder.CommonApplicationData
                : Environment.SpecialFolder.ApplicationData);

        // The suffix is appended by plain concatenation, with no separator added.
        path += Module1.wv<string>(1014476800u);

        // Nothing is set or saved unless that folder exists.
        if (!Directory.Exists(path))
        {
            return;
        }

        // HasCacheDir was false, yet CacheDir may still hold text. Such a value is kept and only
        // saved again.
        if (string.IsNullOrEmpty(appState.Cache.CacheDir))
        {
            appState.Cache.CacheDir = Module1.wv<string>(930576721u);
        }

        AppHost.AppSession.SaveCacheOptions();

        cacheSaver.Save();
    }

    /// <summary>
    ///     Handles the TextChanged event of the cacheDirBox control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
    private void CacheDirBox_TextChanged(object sender, EventArgs e)
    {
        // just a little caching..
        if (appState.Cache.CacheDir == cacheDirBox.Text)
        {
            return;
        }

        appState.Cache.CacheDir = cacheDirBox.Text;

        AppHost.AppSession.SaveCacheOptions();

        cacheSaver.Save();
    }

    /// <summary>
    ///     Handles the TextChanged event of the countBox3 control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
    private void CountBox_TextChanged(object sender, EventArgs e)
    {
        var value = Converter.ToInt(countBox3.Text, false);

        // just a little caching..
        if (appState.Cache.Count == value)
        {
            return;
        }

        appState.Cache.Count = value;

        AppHost.AppSession.SaveCacheOptions();

        cacheSaver.Save();
    }

    /// <summary>
    ///     Loads the path settings of the selected entry.
    /// </summary>
    private void LoadPathOptions()
    {
        // Each Detect call runs before its box is filled so that a detected default appears.
        // Filling the boxes can raise their TextChanged handlers, which store the values again and
        // may open the view mode prompts.
        DetectMainPath();
        mainPathBox.Text = appState.Paths.MainPath;
        nameBox3.Text = appState.Paths.Name;
        limitBox2.Text = appState.Paths.Limit.ToString();

        DetectIndexPath();
        indexPathBox.Text = appState.Paths.IndexPath;

        DetectDocsPath();
        docsPathBox.Text = appState.Paths.DocsPath;

        DetectInstallPath();
        installPathBox.Text = appState.Paths.InstallPath;

        DetectDataPath();
        dataPathBox.Text = appState.Paths.DataPath;

        AutoDetectSourcePath();
        serverBox.Text = appState.Paths.Server;
        offsetText.Text = appState.Paths.Offset.ToString();

        AutoDetectFilePath();
        filePathText.Text = appState.Paths.FilePath;
        // Range and Duration share the same format string.
        rangeText.Text = appState.Paths.Range.ToString(Module1.xa<string>(1681043438u));

        AutoDetectFicPath();
        ficPathText.Text = appState.Paths.FicPath;
        durationBox2.Text = appState.Paths.Duration.ToString(Module1.xa<string>(1681043438u));

        gbcText.Text = appState.Paths.Category;
        kxbText.Text = appState.Paths.Priority.ToString();
    }

    /// <summary>
    ///     Sets the main path of the entry if none has been given yet.
    /// </summary>
    private void DetectMainPath()
    {
        // do nothing if there is already a path given..
        if (appState.Paths.HasMainPath())
        {
            return;
        }

        // This fixed candidate is accepted only when the marker file below exists for it.
        var file = Module1.xc<string>(1975234874u);

        if (!File.Exists(file + Module1.xc<string>(1090831374u)))
        {
            return;
        }

        appState.Paths.MainPath = file;

        AppHost.AppSession.SaveFileOptions();
    }

    /// <summary>
    ///     Handles the TextChanged event of the mainPathBox control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
    private void MainPathBox_TextChanged(object sender, EventArgs e)
    {
        // Only the stored value is normalized; the box keeps the typed text.
        appState.Paths.MainPath = PathHelper.Normalize(mainPathBox.Text);

        AppHost.AppSession.SaveFileOptions();

        // This runs on every edit, so the prompt can appear as soon as the typed text makes
        // HasMainPath true.
        CheckMainPathMode();
    }

    /// <summary>
    ///     Handles the Click event of the browseMainButton control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
    private void BrowseMainButton_Click(object sender, EventArgs e)
    {
        controlStates.Update(browseMainButton, false);

        // showFile stays null when the user cancels, which leaves everything unchanged.
        string showFile = null;

        var folderBrowser = new FolderBrowserDialog();

        if (appState.Paths.HasMainPath())
        {
            folderBrowser.SelectedPath = appState.Paths.MainPath;
        }

        // The dialog reopens after each rejected folder until a valid one is picked or the user
        // cancels. It starts again at the last selection.
        while (folderBrowser.ShowDialog() == DialogResult.OK)
        {
            if (File.Exists($"{folderBrowser.SelectedPath}{Module1.xa<string>(140110144u)}"))
            {
                showFile = PathHelper.Normalize(folderBrowser.SelectedPath);
                break;
            }

            dialogs.Show(this,
                $"{Module1.xc<string>(206427874u)}{Environment.NewLine}{Module1.wx<string>(1429220959u)}{Environment.NewLine}{Environment.NewLine}{Module1.wv<string>(352598399u)}",
                Module1.xc<string>(3993194354u),
                DialogIcon.Ok,
                DialogButtons.Warning, null);
        }

        if (string.IsNullOrEmpty(showFile))
        {
            return;
        }

        // This assignment can also run MainPathBox_TextChanged, which stores and checks the same
        // path.
        mainPathBox.Text = showFile;
        appState.Paths.MainPath = showFile;

        AppHost.AppSession.SaveFileOptions();

        CheckMainPathMode();
    }

    /// <summary>
    ///     Offers to switch the view mode of all entries when the main path is set.
    /// </summary>
    private void CheckMainPathMode()
    {
        if (!appState.Paths.HasMainPath())
        {
            return;
        }

        // The loop only tests whether any entry is already in Main mode. One such entry suppresses
        // the prompt.
        var found = false;

        foreach (var ctx in AppHost.ProjectModel.Entries.Where(x => x.Preferences.Mode == ViewPreferences.ViewMode.Main))
        {
            found = true;
            break;
        }

        if (found)
        {
            return;
        }

        dialogs.Show(this,
            $"{Module1.xa<string>(81871443u)}{Environment.NewLine}{Environment.NewLine}{Module1.wx<string>(1320374293u)}",
            Module1.wv<string>(3948398370u),
            DialogIcon.YesNo,
            DialogButtons.Question, ConfirmMainPathMode);
    }

    /// <summary>
    ///     Switches the view mode of all entries if the user agreed.
    /// </summary>
    /// <param name="data">The data from the message button click.</param>
    private void ConfirmMainPathMode(DialogResult2 data)
    {
        if (data.Result != DialogResult.Yes)
        {
            return;
        }

        // This applies to every entry, not only the selected one.
        foreach (var ctx in AppHost.ProjectModel.Entries)
        {
            ctx.Preferences.Mode = ViewPreferences.ViewMode.Main;
        }

        // The panel is reloaded so that it shows the new mode.
        LoadViewMode();
        LoadEntryFields();
    }

    /// <summary>
    ///     Handles the TextChanged event of the nameBox3 control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
    private void NameBox3_TextChanged(object sender, EventArgs e)
    {
        appState.Paths.Name = nameBox3.Text;

        AppHost.AppSession.SaveFileOptions();

        // This runs on every edit of the name.
        CheckNameMode();
    }

    /// <summary>
    ///     Handles the TextChanged event of the limitBox2 control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
    private void LimitBox_TextChanged(object sender, EventArgs e)
    {
        appState.Paths.Limit = Converter.ToInt(limitBox2.Text, false);

        AppHost.AppSession.SaveFileOptions();

        // A limit edit also runs the name check, so it can write the store and open the prompt.
        CheckNameMode();
    }

    /// <summary>
    ///     Writes the store and offers to switch the view mode of all entries when a name is set.
    /// </summary>
    private void CheckNameMode()
    {
        if (!appState.Paths.HasName())
        {
            return;
        }

        // The store is written only when a name is set, and before the prompt check.
        storeWriter.Write();

        var found = false;

        // One entry already in Named mode suppresses the prompt.
        foreach (var ctx in AppHost.ProjectModel.Entries.Where(x => x.Preferences.Mode == ViewPreferences.ViewMode.Named))
        {
            found = true;
            break;
        }

        if (found)
        {
            return;
        }

        dialogs.Show(this,
            $"{Module1.xc<string>(1441456417u)}{Environment.NewLine}{Environment.NewLine}{Module1.xa<string>(3474164651u)}",
            Module1.xa<string>(600798941u),
            DialogIcon.YesNo,
            DialogButtons.Question, ConfirmNameMode);
    }

    /// <summary>
    ///     Switches the view mode of all entries if the user agreed.
    /// </summary>
    /// <param name="data">The data from the message button click.</param>
    private void ConfirmNameMode(DialogResult2 data)
    {
        if (data.Result != DialogResult.Yes)
        {
            return;
        }

        foreach (var ctx in AppHost.ProjectModel.Entries)
        {
            // Every entry is switched, not only the selected one.
            ctx.Preferences.Mode = ViewPreferences.ViewMode.Named;
        }

        LoadViewMode();
        LoadEntryFields();
    }

    /// <summary>
    ///     Sets the index path of the entry if none has been given yet.
    /// </summary>
    private void DetectIndexPath()
    {
        switch (appState.Paths.HasIndexPath())
        {
            // do nothing if there is already a path given..
            case true:
                return;
        }

        var retVal = LocatorService.GetLocations();

        // Locations are tried in the order the dictionary yields them, and the first valid one
        // wins.
        foreach (var ctx in retVal.Values)
        {
            var combine = ctx + Module1.wq<string>(1083038745u);
            if (File.Exists(combine))
            {
                // Only the first line of the file is used as the folder.
                var lines = File.ReadLines(combine);

                if (lines.Any())
                {
                    var folder = lines.First();
                    if (string.IsNullOrEmpty(folder))
                    {
                        // An empty first line moves on to the next location.
                        continue;
                    }

                    folder = PathHelper.Normalize(folder);

                    // The folder counts if it has either marker file. Path and marker are joined
                    // by plain concatenation.
                    if (!File.Exists(folder + Module1.wv<string>(432361120u)) &&
                        !File.Exists(folder + Module1.wq<string>(2244324121u)))
                    {
                        continue;
                    }

                    appState.Paths.IndexPath = folder;

                    AppHost.AppSession.SaveFileOptions();

                    // The index is built right after a folder is detected.
                    indexBuilder.Build();

                    return;
                }
            }
        }
    }

    /// <summary>
    ///     Handles the TextChanged event of the indexPathBox control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
    private void IndexPathBox_TextChanged(object sender, EventArgs e)
    {
        appState.Paths.IndexPath = PathHelper.Normalize(indexPathBox.Text);

        AppHost.AppSession.SaveFileOptions();

        // This runs on every edit, so the index can be rebuilt while the path is being typed.
        CheckIndexMode();
    }

    /// <summary>
    ///     Handles the Click event of the browseIndexButton control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
    private void BrowseIndexButton_Click(object sender, EventArgs e)
    {
        controlStates.Update(browseIndexButton, false);

        string showFile = null;

        var folderBrowser = new FolderBrowserDialog();

        if (appState.Paths.HasIndexPath())
        {
            folderBrowser.SelectedPath = appState.Paths.IndexPath;
        }

        while (folderBrowser.ShowDialog() == DialogResult.OK)
        {
            // Either marker file makes the folder acceptable.
            if (File.Exists($"{folderBrowser.SelectedPath}{Module1.xa<string>(3459083382u)}") ||
                File.Exists($"{folderBrowser.SelectedPath}{Module1.xa<string>(1021973447u)}"))
            {
                showFile = PathHelper.Normalize(folderBrowser.SelectedPath);
                break;
            }

            dialogs.Show(this,
                $"{Module1.wv<string>(3239908814u)}{Environment.NewLine}{Module1.wq<string>(1948109410u)}{Environment.NewLine}{Environment.NewLine}{Module1.xc<string>(1024832308u)}",
                Module1.wx<string>(3290653927u),
                DialogIcon.Ok,
                DialogButtons.Warning, null);
        }

        if (string.IsNullOrEmpty(showFile))
        {
            return;
        }

        indexPathBox.Text = showFile;
        appState.Paths.IndexPath = showFile;

        AppHost.AppSession.SaveFileOptions();

        CheckIndexMode();
    }

    /// <summary>
    ///     Builds the index and offers to switch the view mode of all entries when the index path is set.
    /// </summary>
    private void CheckIndexMode()
    {
        if (!appState.Paths.HasIndexPath())
        {
            return;
        }

        // The index is built on each call, including every edit of indexPathBox while the path is
        // valid.
        indexBuilder.Build();

        var found = false;

        // One entry already in Indexed mode suppresses the prompt.
        foreach (var ctx in AppHost.ProjectModel.Entries.Where(x => x.Preferences.Mode == ViewPreferences.ViewMode.Indexed))
        {
            found = true;
            break;
        }

        if (found)
        {
            return;
        }

        dialogs.Show(this,
            $"{Module1.xa<string>(3218333591u)}{Environment.NewLine}{Environment.NewLine}{Module1.xc<string>(4125192486u)}",
            Module1.wq<string>(472325175u),
            DialogIcon.YesNo,
            DialogButtons.Question, ConfirmIndexMode);
    }

    /// <summary>
    ///     Switches the view mode of all entries if the user agreed.
    /// </summary>
    /// <param name="data">The data from the message button click.</param>
    private void ConfirmIndexMode(DialogResult2 data)
    {
        if (data.Result != DialogResult.Yes)
        {
            return;
        }

        foreach (var ctx in AppHost.ProjectModel.Entries)
        {
            // Every entry is switched, not only the selected one.
            ctx.Preferences.Mode = ViewPreferences.ViewMode.Indexed;
        }

        LoadViewMode();
    }

    /// <summary>
    ///     Sets the documents path of the entry if none has been given yet.
    /// </summary>
    private void DetectDocsPath()
    {
        switch (appState.Paths.HasDocsPath())
        {
            // do nothing if there is already a path given..
            case true:
                return;
        }

        // The candidate is the documents folder plus a fixed suffix. It is kept only if the
        // subfolder below exists, and the base is stored without that subfolder.
        var file = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + Module1.wq<string>(896396190u);

        if (!Directory.Exists($"{file}{Module1.wv<string>(2217216727u)}"))
        {
            return;
        }

        appState.Paths.DocsPath = file;

        AppHost.AppSession.SaveFileOptions();
    }

    /// <summary>
    ///     Handles the TextChanged event of the docsPathBox control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
    private void DocsPathBox_TextChanged(object sender, EventArgs e)
    {
        appState.Paths.DocsPath = PathHelper.Normalize(docsPathBox.Text);

        AppHost.AppSession.SaveFileOptions();
    }

    /// <summary>
    ///     Handles the Click event of the browseDocsButton control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
    private void BrowseDocsButton_Click(object sender, EventArgs e)
    {
        controlStates.Update(browseDocsButton, false);

        string showFile = null;

        var folderBrowser = new FolderBrowserDialog();

        if (appState.Paths.HasDocsPath())
        {
            folderBrowser.SelectedPath = appState.Paths.DocsPath;
        }

        while (folderBrowser.ShowDialog() == DialogResult.OK)
        {
            // The folder is accepted when the expected subfolder exists under it.
            if (Directory.Exists($"{folderBrowser.SelectedPath}{Module1.wv<string>(2438196948u)}"))
            {
                showFile = PathHelper.Normalize(folderBrowser.SelectedPath);
                break;
            }

            dialogs.Show(this,
                $"{Module1.wx<string>(1546481817u)}{Environment.NewLine}{Module1.xa<string>(3301005314u)}{Environment.NewLine}{Environment.NewLine}{Module1.wq<string>(143311058u)}",
                Module1.wx<string>(3290653927u),
                DialogIcon.Ok,
                DialogButtons.Warning, null);
        }

        if (string.IsNullOrEmpty(showFile))
        {
            return;
        }

        docsPathBox.Text = showFile;
        appState.Paths.DocsPath = showFile;

        AppHost.AppSession.SaveFileOptions();
    }

    /// <summary>
    ///     Sets the install path of the entry if none has been given yet.
    /// </summary>
    private void DetectInstallPath()
    {
        // do nothing if there is already a path given..
        switch (appState.Paths.HasInstallPath())
        {
            case true:
                return;
        }

        var file = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) +
                   Module1.wq<string>(2480694717u);

        // Any one of four marker files accepts the first candidate.
        if (File.Exists(
                file +
                Module1.wx<string>(148303543u)) ||
            File.Exists(
                file +
                Module1.wx<string>(2046018733u)) ||
            File.Exists(
                file +
                Module1.wq<string>(2646937396u)) ||
            File.Exists(
                file +
                Module1.wv<string>(1925474243u)))
        {
            appState.Paths.InstallPath = file;

            AppHost.AppSession.SaveFileOptions();

            // The refresher runs after every path assigned here.
            docsRefresher.Refresh();

            return;
        }

        // The fallback candidates are tried in order, each checked for the same single marker
        // file; the first match wins.
        file = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + Module1.wv<string>(1533940541u);

        if (File.Exists(file + Module1.wq<string>(3458808779u)))
        {
            appState.Paths.InstallPath = file;

            AppHost.AppSession.SaveFileOptions();

            docsRefresher.Refresh();
            return;
        }

        file = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + Module1.wq<string>(1133824650u);

        if (File.Exists(file + Module1.wq<string>(3458808779u)))
        {
            appState.Paths.InstallPath = file;

            AppHost.AppSession.SaveFileOptions();

            docsRefresher.Refresh();
        }
    }

    /// <summary>
    ///     Handles the TextChanged event of the installPathBox control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
    private void InstallPathBox_TextChanged(object sender, EventArgs e)
    {
        appState.Paths.InstallPath = PathHelper.Normalize(installPathBox.Text);

        AppHost.AppSession.SaveFileOptions();

        // This refreshes on every edit, including partly typed paths.
        docsRefresher.Refresh();
    }

    /// <summary>
    ///     Handles the Click event of the browseSettingsButton control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
    private void BrowseSettingsButton_Click(object sender, EventArgs e)
    {
        controlStates.Update(browseSettingsButton, false);

        string showFile = null;

        var folderBrowser = new FolderBrowserDialog();

        if (appState.Paths.HasInstallPath())
        {
            folderBrowser.SelectedPath = appState.Paths.InstallPath;
        }

        while (folderBrowser.ShowDialog() == DialogResult.OK)
        {
            // Any one of five marker files accepts the folder.
            if (File.Exists($"{folderBrowser.SelectedPath}{Module1.xc<string>(201479946u)}") ||
                File.Exists($"{folderBrowser.SelectedPath}{Module1.wq<string>(875996314u)}") ||
                File.Exists($"{folderBrowser.SelectedPath}{Module1.xa<string>(1059401363u)}") ||
                File.Exists($"{folderBrowser.SelectedPath}{Module1.xc<string>(2412488696u)}") ||
                File.Exists($"{folderBrowser.SelectedPath}{Module1.wx<string>(1246497122u)}"))
            {
                showFile = PathHelper.Normalize(folderBrowser.SelectedPath);
                break;
            }

            dialogs.Show(this,
                $"{Module1.wq<string>(489253810u)}{Environment.NewLine}{Module1.wv<string>(1049184529u)}{Environment.NewLine}{Environment.NewLine}{Module1.xc<string>(1024832308u)}",
                Module1.wq<string>(1120367256u),
                DialogIcon.Ok,
                DialogButtons.Warning, null);
        }

        if (string.IsNullOrEmpty(showFile))
        {
            return;
        }

        installPathBox.Text = showFile;
        appState.Paths.InstallPath = showFile;

        AppHost.AppSession.SaveFileOptions();

        docsRefresher.Refresh();
    }

    /// <summary>
    ///     Sets the data path of the entry if none has been given yet.
    /// </summary>
    private void DetectDataPath()
    {
        switch (appState.Paths.HasDataPath())
        {
            // do nothing if there is already a path given..
            case true:
                return;
        }

        var retVal = LocatorService.GetLocations();

        // For each location three subfolders are tried in order. The first with its marker file
        // wins and ends the whole search.
        foreach (var ctx in retVal.Values)
        {
            var file = ctx + Module1.wx<string>(2111481712u);
            if (File.Exists(file + Module1.xa<string>(3118385515u)))
            {
                appState.Paths.DataPath = file;

                AppHost.AppSession.SaveFileOptions();

                fileSync.Sync();

                return;
            }

            file = ctx + Module1.wv<string>(275439356u);
            if (File.Exists(file + Module1.xa<string>(3118385515u)))
            {
                appState.Paths.DataPath = file;

                AppHost.AppSession.SaveFileOptions();

                fileSync.Sync();

                return;
            }

            file = ctx + Module1.wv<string>(499172900u);
            if (!File.Exists(file + Module1.xc<string>(2925076894u)))
            {
                continue;
            }

            appState.Paths.DataPath = file;

            AppHost.AppSession.SaveFileOptions();

            fileSync.Sync();

            // This break ends the search, just like the returns above.
            break;
        }
    }

    /// <summary>
    ///     Handles the TextChanged event of the dataPathBox control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
    private void DataPathBox_TextChanged(object sender, EventArgs e)
    {
        appState.Paths.DataPath = PathHelper.Normalize(dataPathBox.Text);

        AppHost.AppSession.SaveFileOptions();

        // This syncs on every edit of the box, including partly typed paths.
        fileSync.Sync();
    }
}
