/*
 * Event handlers for a settings panel that keep appState.AN, the project's entry list and the
 * selected entry's render options in step with the controls. Path settings come from typed text, a
 * browse dialog, or auto-detection that probes special folders or registry values for a marker
 * file. Each path change is written to appState.AN, persisted with AppHost.AppSession.mI(), and
 * then passed to the saver that belongs to that setting. Entry handlers add, delete, reset and
 * copy AppData items in AppHost.ProjectModel.Xpb. The shared appData field is the entry being
 * edited: SelectEntry sets it before the loaders and field handlers read or write it, and isLoaded
 * keeps checkbox events raised during loading from writing back.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

partial class BackupSettingsPanel
{
    /// <summary>
    /// Keeps reopening the folder dialog until the chosen folder holds the expected file or the
    /// dialog returns some other result. On success the normalized path goes to dataPathBox, to
    /// appState.AN.rk and through mI, and then fileSync.alh runs.
    /// </summary>
    private void OnBrowseFolderClick(object sender, EventArgs e)
    {
        controlStates.w0(browseFolderButton, Module1.wq<int>(3351068075u) != 0);
        // Stays null unless the loop breaks on an accepted folder, so a cancelled dialog ends in
        // the early return below.
        string selectedPath = null!;
        FolderBrowserDialog dialog = new();

        // The dialog starts at the stored folder only when the JTB check on the settings passes.
        // Otherwise it opens at its default location.
        if (appState.AN.JTB())
        {
            dialog.SelectedPath = appState.AN.rk;
        }

        // Any dialog result other than the looked-up one ends the loop with selectedPath still
        // null.
        while ((int)dialog.ShowDialog() == Module1.xa<int>(3885109022u))
        {
            // The file name is joined to the folder by plain string concatenation, so the
            // looked-up suffix has to carry any separator it needs.
            if (File.Exists(dialog.SelectedPath + Module1.wx<string>(3972914680u)))
            {
                // The same PathHelper.ccg normalization is applied to the registry paths in
                // AutoDetectFilePath and AutoDetectFicPath.
                selectedPath = PathHelper.ccg(dialog.SelectedPath);
                break;
            }

            // The folder was rejected. After the message the loop reopens the dialog, so the user
            // can pick again or cancel out.
            dialogs.ajh(this, Module1.xc<string>(3982460497u) + Environment.NewLine + Module1.xa<string>(2984849178u) + Environment.NewLine + Environment.NewLine + Module1.wx<string>(1465503181u), Module1.wv<string>(296665013u), (DialogIcon)Module1.xa<int>(1718911416u), (DialogButtons)Module1.wv<int>(3875058780u), null);
        }

        if (string.IsNullOrEmpty(selectedPath))
        {
            return;
        }

        dataPathBox.Text = selectedPath;
        appState.AN.rk = selectedPath;
        AppHost.AppSession.mI();
        fileSync.alh();
    }

    /// <summary>
    /// Returns at once when MKA reports the setting as present. Otherwise it probes up to four
    /// candidate locations in a fixed order and stops at the first one whose marker file exists.
    /// The probed path is used only for the existence test. On a hit, sjA gets a fixed looked-up
    /// string for that candidate, but only if sjA is empty, so a value already set is kept. mI and
    /// projectSaver.akv then run.
    /// </summary>
    private void AutoDetectSourcePath()
    {
        if (appState.AN.MKA())
        {
            return;
        }

        // First candidate. Each candidate is a special folder chosen by a looked-up enum value,
        // plus a suffix.
        string? path = Environment.GetFolderPath((Environment.SpecialFolder)Module1.wv<int>(4145403479u)) + Module1.wq<string>(652025248u);

        if (File.Exists(path + Module1.wv<string>(3656828014u)))
        {
            if (string.IsNullOrEmpty(appState.AN.sjA))
            {
                appState.AN.sjA = Module1.wq<string>(2172080476u);
            }

            AppHost.AppSession.mI();
            projectSaver.akv();
            return;
        }

        // Same special folder as the first candidate, with a different suffix.
        path = Environment.GetFolderPath((Environment.SpecialFolder)Module1.wv<int>(4145403479u)) + Module1.wv<string>(3666150245u);

        if (File.Exists(path + Module1.wq<string>(3030208659u)))
        {

            if (string.IsNullOrEmpty(appState.AN.sjA))
            {
                appState.AN.sjA = Module1.xa<string>(4181332755u);
            }

            AppHost.AppSession.mI();
            projectSaver.akv();
            return;
        }

        // The third candidate starts from a different special folder lookup.
        path = Environment.GetFolderPath((Environment.SpecialFolder)Module1.xc<int>(2666387500u)) + Module1.xa<string>(1307416532u);

        if (File.Exists(path + Module1.wv<string>(3656828014u)))
        {
            if (string.IsNullOrEmpty(appState.AN.sjA))
            {
                appState.AN.sjA = Module1.xc<string>(79377670u);
            }

            AppHost.AppSession.mI();
            projectSaver.akv();
            return;
        }

        // Last candidate. If its marker file is absent, the method returns without touching any
        // setting or saver.
        path = Environment.GetFolderPath((Environment.SpecialFolder)Module1.wx<int>(1352812085u)) + Module1.xc<string>(3570784316u);

        if (!File.Exists(path + Module1.wq<string>(1795324125u)))
        {
            return;
        }

        if (string.IsNullOrEmpty(appState.AN.sjA))
        {
            appState.AN.sjA = Module1.wv<string>(930576721u);
        }

        AppHost.AppSession.mI();
        projectSaver.akv();
    }

    /// <summary>
    /// Stores serverBox's raw text as sjA without validating it. ConfirmStatusChange then decides
    /// whether the source mode needs to change.
    /// </summary>
    private void OnSourcePathChanged(object sender, EventArgs e)
    {
        appState.AN.sjA = serverBox.Text;
        AppHost.AppSession.mI();
        ConfirmStatusChange();
    }

    private void OnOffsetChanged(object sender, EventArgs e)
    {
        // Converter.chf turns the text into an int, with a looked-up flag as its second argument.
        appState.AN.iYb = Converter.chf(offsetText.Text, Module1.wx<int>(907698502u) != 0);
        AppHost.AppSession.mI();
        ConfirmStatusChange();
    }

    /// <summary>
    /// Does nothing unless MKA holds and gAb.aMA differs from the looked-up mode. In that case
    /// projectSaver.akv runs and a question dialog opens. The answer arrives later in
    /// OnStatusConfirmed, so the mode change itself is asynchronous to this call.
    /// </summary>
    private void ConfirmStatusChange()
    {
        if (!appState.AN.MKA() || (int)appState.gAb.aMA == Module1.wv<int>(3986925552u))
        {
            return;
        }

        projectSaver.akv();
        dialogs.ajh(this, Module1.wq<string>(1093024898u) + Environment.NewLine + Environment.NewLine + Module1.xa<string>(3488695407u), Module1.xc<string>(3672256879u), (DialogIcon)Module1.xc<int>(3962467181u), (DialogButtons)Module1.xc<int>(551903385u), new
        DialogService.DialogCallback(OnStatusConfirmed));
    }

    /// <summary>
    /// Only a result matching the looked-up value switches aMA. LoadCacheSettings then reloads the
    /// controls that depend on that mode. Any other answer leaves the mode as it was.
    /// </summary>
    private void OnStatusConfirmed(DialogResult2 result)
    {
        if ((int)result.vAb != Module1.wx<int>(1770057638u))
        {
            return;
        }

        appState.gAb.aMA = (SourceKinds.SourceMode)Module1.xc<int>(551903385u);
        LoadCacheSettings();
    }

    /// <summary>
    /// Skipped when MIB already holds. Otherwise the install folder is read from the registry and
    /// normalized, and f0D is set only if the marker file exists there. The file that is checked
    /// and the suffix appended to build f0D come from separate lookups.
    /// </summary>
    private void AutoDetectFilePath()
    {
        if (appState.AN.MIB())
        {
            return;
        }

        string? path;

        // The registry key depends on whether the OS is 64-bit. The value name is the same lookup
        // in both branches, and the default is null.
        if (Environment.Is64BitOperatingSystem)
        {
            path = RegistryReader.V6B<string>(Module1.xa<string>(1164419733u), Module1.xc<string>(4078985132u), null);
        }
        else
        {
            path = RegistryReader.V6B<string>(Module1.xa<string>(3022277094u), Module1.xc<string>(4078985132u), null);
        }

        // A missing registry value gives null, and auto-detection stops without changing anything.
        if (path is null)
        {
            return;
        }

        path = PathHelper.ccg(path);

        if (!File.Exists(path + Module1.wv<string>(2472904677u)))
        {
            return;
        }

        appState.AN.f0D = path + Module1.xa<string>(3781954383u);
        AppHost.AppSession.mI();
        resourceSaver.akm();
    }

    /// <summary>
    /// Raw text goes straight to f0D, is persisted, and resourceSaver.akm runs on every change.
    /// </summary>
    private void OnFilePathChanged(object sender, EventArgs e)
    {
        appState.AN.f0D = filePathText.Text;
        AppHost.AppSession.mI();
        resourceSaver.akm();
    }

    /// <summary>
    /// Starts the dialog at the current f0D when MIB holds. A cancelled dialog changes nothing.
    /// After a pick, WarnIfNoLayers runs, and it calls resourceSaver.akm only while MIB holds.
    /// </summary>
    private void OnBrowseFileClick(object sender, EventArgs e)
    {
        controlStates.w0(browseFileButton, Module1.xc<int>(2005558839u) != 0);
        OpenFileDialog dialog = new();

        if (appState.AN.MIB())
        {
            dialog.FileName = appState.AN.f0D;
        }

        if ((int)dialog.ShowDialog() != Module1.wq<int>(2889668549u))
        {
            return;
        }

        filePathText.Text = dialog.FileName;
        appState.AN.f0D = dialog.FileName;
        AppHost.AppSession.mI();
        WarnIfNoLayers();
    }

    /// <summary>
    /// Validating handler. ClosingGuard.Bce runs first and may cancel on its own; in that case the
    /// range test is skipped. Otherwise the parsed value must lie between the two looked-up bounds,
    /// both inclusive, so a value equal to either bound passes. Setting e.Cancel keeps focus in
    /// rangeText, as WinForms does for a cancelled Validating event.
    /// </summary>
    private void ValidateRangeInput(object sender, CancelEventArgs e)
    {
        ClosingGuard.Bce(sender, e);

        if (e.Cancel)
        {
            return;
        }

        int value = Converter.chf(rangeText.Text, Module1.xa<int>(3885109022u) != 0);

        if (value < Module1.wx<int>(1700546803u) || value > Module1.xa<int>(75596640u))
        {
            e.Cancel = Module1.xc<int>(551903385u) != 0;
        }
    }

    /// <summary>
    /// Stores the parsed range in vMB and calls resourceSaver.akm. No mI call is made here.
    /// </summary>
    private void OnRangeChanged(object sender, EventArgs e)
    {
        appState.AN.vMB = Converter.chf(rangeText.Text, Module1.xa<int>(3885109022u) != 0);
        resourceSaver.akm();
    }

    /// <summary>
    /// Runs only while MIB holds. After akm it scans the entries for any whose mB.nNb equals the
    /// looked-up view mode. If none is found, it asks the user, and the answer goes to
    /// ApplyVisibilityConfirmed.
    /// </summary>
    private void WarnIfNoLayers()
    {
        if (!appState.AN.MIB())
        {
            return;
        }

        resourceSaver.akm();
        // found starts from one looked-up flag and is overwritten by another at the first matching
        // entry, where the loop stops.
        bool found = (byte)Module1.wq<int>(3351068075u) != 0;

        foreach (AppData entry in AppHost.ProjectModel.Xpb)
        {
            if ((int)entry.mB.nNb == Module1.wv<int>(568247970u))
            {
                found = (byte)Module1.wv<int>(3986925552u) != 0;
                break;
            }
        }

        if (found)
        {
            return;
        }

        dialogs.ajh(this, Module1.xc<string>(3575732244u) + Environment.NewLine + Environment.NewLine + Module1.wv<string>(2622060373u), Module1.wq<string>(1367781869u), (DialogIcon)Module1.xc<int>(3962467181u), (DialogButtons)Module1.wq<int>(2889668549u), new
        DialogService.DialogCallback(ApplyVisibilityConfirmed));
    }

    /// <summary>
    /// On the matching answer, every entry in Xpb, not just appData, gets the looked-up view mode.
    /// LoadViewMode then redraws the panel for the current entry.
    /// </summary>
    private void ApplyVisibilityConfirmed(DialogResult2 result)
    {
        if ((int)result.vAb != Module1.xc<int>(3021960471u))
        {
            return;
        }

        foreach (AppData entry in AppHost.ProjectModel.Xpb)
        {
            entry.mB.nNb = (ViewPreferences.ViewMode)Module1.xa<int>(1169821380u);
        }

        LoadViewMode();
    }

    /// <summary>
    /// Same pattern as AutoDetectFilePath, but it reads a single registry key with no bitness
    /// switch, is guarded by RTB, writes fic, and finishes with cacheSaver2.aim.
    /// </summary>
    private void AutoDetectFicPath()
    {
        if (appState.AN.RTB())
        {
            return;
        }

        string? path = RegistryReader.V6B<string>(Module1.xc<string>(689051049u), Module1.wx<string>(1021702325u), null);

        if (path is null)
        {
            return;
        }

        path = PathHelper.ccg(path);

        if (!File.Exists(path + Module1.wq<string>(3488136944u)))
        {
            return;
        }

        appState.AN.fic = path + Module1.xc<string>(1985130730u);
        AppHost.AppSession.mI();
        cacheSaver2.aim();
    }

    /// <summary>
    /// Raw text goes to fic, is persisted, and cacheSaver2.aim runs.
    /// </summary>
    private void OnFicPathChanged(object sender, EventArgs e)
    {
        appState.AN.fic = ficPathText.Text;
        AppHost.AppSession.mI();
        cacheSaver2.aim();
    }

    /// <summary>
    /// Mirrors OnBrowseFileClick for the fic setting. After a pick, ConfirmFicLayers checks whether
    /// any entry uses its view mode.
    /// </summary>
    private void OnBrowseFicClick(object sender, EventArgs e)
    {
        controlStates.w0(browseFicButton, Module1.xa<int>(1718911416u) != 0);
        OpenFileDialog dialog = new();

        if (appState.AN.RTB())
        {
            dialog.FileName = appState.AN.fic;
        }

        if ((int)dialog.ShowDialog() != Module1.wq<int>(2889668549u))
        {
            return;
        }

        ficPathText.Text = dialog.FileName;
        appState.AN.fic = dialog.FileName;
        AppHost.AppSession.mI();
        ConfirmFicLayers();
    }

    /// <summary>
    /// Same validation scheme as ValidateRangeInput, applied to durationBox2 with its own pair of
    /// inclusive looked-up bounds.
    /// </summary>
    private void ValidateNnaInput(object sender, CancelEventArgs e)
    {
        ClosingGuard.Bce(sender, e);

        if (e.Cancel)
        {
            return;
        }

        int value = Converter.chf(durationBox2.Text, Module1.xc<int>(551903385u) != 0);

        if (value < Module1.wv<int>(362709953u) || value > Module1.xc<int>(575607647u))
        {
            e.Cancel = Module1.xa<int>(3885109022u) != 0;
        }
    }

    /// <summary>
    /// Stores the parsed value in NnA and calls cacheSaver2.aim without mI.
    /// </summary>
    private void OnNnaChanged(object sender, EventArgs e)
    {
        appState.AN.NnA = Converter.chf(durationBox2.Text, Module1.xc<int>(551903385u) != 0);
        cacheSaver2.aim();
    }

    /// <summary>
    /// Same structure as WarnIfNoLayers, but keyed on RTB, cacheSaver2.aim and a different
    /// view-mode lookup. The answer is handled by ApplyFicVisibility.
    /// </summary>
    private void ConfirmFicLayers()
    {
        if (!appState.AN.RTB())
        {
            return;
        }

        cacheSaver2.aim();
        bool found = (byte)Module1.wv<int>(456381198u) != 0;

        foreach (AppData entry in AppHost.ProjectModel.Xpb)
        {
            if ((int)entry.mB.nNb == Module1.xa<int>(3117615842u))
            {
                found = (byte)Module1.xa<int>(3885109022u) != 0;
                break;
            }
        }

        if (found)
        {
            return;
        }

        dialogs.ajh(this, Module1.xa<string>(2443024520u) + Environment.NewLine + Environment.NewLine + Module1.wq<string>(444982817u), Module1.wx<string>(3245957513u), (DialogIcon)Module1.wq<int>(677727817u), (DialogButtons)Module1.xa<int>(3885109022u), new
        DialogService.DialogCallback(ApplyFicVisibility));
    }

    /// <summary>
    /// On the matching answer, every entry gets the looked-up view mode for this setting, and the
    /// view-mode controls are reloaded.
    /// </summary>
    private void ApplyFicVisibility(DialogResult2 result)
    {
        if ((int)result.vAb != Module1.wx<int>(1770057638u))
        {
            return;
        }

        foreach (AppData entry in AppHost.ProjectModel.Xpb)
        {
            entry.mB.nNb = (ViewPreferences.ViewMode)Module1.xc<int>(3454266365u);
        }

        LoadViewMode();
    }

    /// <summary>
    /// gBc keeps the text exactly as typed. preferenceSaver.ajr runs after persisting.
    /// </summary>
    private void OnGbcChanged(object sender, EventArgs e)
    {
        appState.AN.gBc = gbcText.Text;
        AppHost.AppSession.mI();
        preferenceSaver.ajr();
    }

    /// <summary>
    /// Like OnGbcChanged, but KxB holds the number that Converter.chf parses from the text.
    /// </summary>
    private void OnKxbChanged(object sender, EventArgs e)
    {
        appState.AN.KxB = Converter.chf(kxbText.Text, Module1.xc<int>(2005558839u) != 0);
        AppHost.AppSession.mI();
        preferenceSaver.ajr();
    }

    /// <summary>
    /// Fills the entry section from the project. The two lists are rebuilt first and then point at
    /// appData again, so the current selection survives the rebuild.
    /// </summary>
    private void LoadEntryControls2()
    {
        enableCheck.Checked = AppHost.ProjectModel.aWA;
        UpdateEditorEnabled();
        RefreshEntryList();
        entryList2.ALb = appData;
        sourceList2.ALb = appData;
    }

    /// <summary>
    /// Both lists are emptied with ebe and refilled in Xpb order. sourceList2's G1 is then set from
    /// a lookup.
    /// </summary>
    private void RefreshEntryList()
    {
        entryList2.ebe();
        sourceList2.ebe();

        foreach (AppData entry in AppHost.ProjectModel.Xpb)
        {
            entryList2.XBB(entry);
            sourceList2.XBB(entry);
        }

        sourceList2.G1 = Module1.xc<int>(2005558839u);
    }

    /// <summary>
    /// Setting enableCheck.Checked in code raises this handler. While isLoaded is false, the change
    /// is not written back to aWA.
    /// </summary>
    private void OnEnableToggled(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        AppHost.ProjectModel.aWA = enableCheck.Checked;
        UpdateEditorEnabled();
    }

    /// <summary>
    /// Adding and managing entries are possible only while aWA is true.
    /// </summary>
    private void UpdateEditorEnabled()
    {
        addEntryButton.Enabled = AppHost.ProjectModel.aWA;
        manageButton.Enabled = AppHost.ProjectModel.aWA;
    }

    /// <summary>
    /// Ignores the event when G1 equals the looked-up value. Otherwise the selected list item is
    /// cast to AppData and loaded.
    /// </summary>
    private void OnEntrySelected(object sender, EventArgs e)
    {
        if (entryList2.G1 == Module1.wv<int>(3469466909u))
        {
            return;
        }

        SelectEntry((AppData)entryList2.ALb);
    }

    /// <summary>
    /// Makes entry the shared appData that every loader and field handler below reads, so the
    /// assignment must come before RefreshKeyLists and RefreshAllPanels. When the name equals the
    /// looked-up name, the name box and the delete button take one pair of looked-up enabled
    /// states; otherwise they take the other pair.
    /// </summary>
    private void SelectEntry(AppData entry)
    {
        appData = entry;
        entryNameText.Text = appData.rL;

        if (appData.rL == Module1.xc<string>(3552027982u))
        {
            entryNameText.Enabled = Module1.wv<int>(456381198u) != 0;
            deleteButton.Enabled = Module1.xa<int>(1718911416u) != 0;
        }
        else
        {
            entryNameText.Enabled = Module1.wv<int>(3986925552u) != 0;
            deleteButton.Enabled = Module1.wq<int>(2889668549u) != 0;
        }

        RefreshKeyLists();
        RefreshAllPanels();

        // If the matching radio is not yet checked and isLoaded is true, the method checks it and
        // returns before currentMapTypeName and ApplyProfileToControls. Those two lines run only
        // when the radio already matched, when isLoaded is false, or for a map type with no case
        // here.
        switch (appData.pvA.p8b)
        {
            case MapStyles.MapType.Normal:
                if (!normalRadio.Checked)
                {
                    normalRadio.Checked = Module1.xc<int>(551903385u) != 0;

                    if (isLoaded)
                    {
                        return;
                    }
                }

                break;
            case MapStyles.MapType.NormalPrint:
                if (!printRadio.Checked)
                {
                    printRadio.Checked = Module1.wx<int>(2515155916u) != 0;

                    if (isLoaded)
                    {
                        return;
                    }
                }

                break;
            case MapStyles.MapType.StreetMap:
                if (!streetRadio.Checked)
                {
                    streetRadio.Checked = Module1.xa<int>(3885109022u) != 0;

                    if (isLoaded)
                    {
                        return;
                    }
                }

                break;
            case MapStyles.MapType.SatelliteMap:
                if (!satelliteRadio.Checked)
                {
                    satelliteRadio.Checked = Module1.wv<int>(3986925552u) != 0;

                    if (isLoaded)
                    {
                        return;
                    }
                }

                break;
            case MapStyles.MapType.HeightMap:
                if (!heightRadio.Checked)
                {
                    heightRadio.Checked = Module1.wv<int>(3986925552u) != 0;

                    if (isLoaded)
                    {
                        return;
                    }
                }

                break;
        }

        currentMapTypeName = ItemTypeConverter.ccx(appData.pvA.p8b);
        ApplyProfileToControls();
    }

    /// <summary>
    /// Reloads every option panel from appData in a fixed order. It relies on appData being set
    /// already.
    /// </summary>
    private void RefreshAllPanels()
    {
        LoadDataValues();
        LoadEuwFields();
        UpdateRemoveButtonState();
        LoadViewMode();
        LoadEntryFields();
        LoadFormatSettings();
    }

    /// <summary>
    /// Available keys are the keys of ewC that appData.Y4b does not already hold, filtered by the
    /// search text, then sorted with the default string comparer. Example: ewC keys A, B, C and Y4b
    /// [B] with an empty search give available [A, C] and selected [B]. The selected list keeps
    /// Y4b's own order and is not sorted.
    /// </summary>
    private void RefreshKeyLists()
    {
        if (AppHost.FaB.ewC == null)
        {
            return;
        }

        List<string> keys = AppHost.FaB.ewC.Keys.Except(appData.Y4b).ToList();

        if (!string.IsNullOrEmpty(searchTextBox.Text))
        {
            keys = keys.Where(ContainsSearchText).ToList();
        }

        keys.Sort();
        availableKeys.eci();
        availableKeys.pGb(keys);
        selectedKeys.eci();
        selectedKeys.pGb(appData.Y4b);
        UpdateKeyButtons();
    }

    /// <summary>
    /// Creates an entry from the factory using mB.EhB and gives it the looked-up name and an empty
    /// key list. It is appended to Xpb, the lists are rebuilt, and the new entry is selected and
    /// loaded.
    /// </summary>
    private void OnAddEntryClick(object sender, EventArgs e)
    {
        AppData entry = MapEntryFactory.jx(AppHost.ProjectModel.mB.EhB);
        entry.rL = Module1.xa<string>(3089867548u);
        entry.Y4b = new List<string>();
        AppHost.ProjectModel.Xpb.Add(entry);
        RefreshEntryList();
        entryList2.ALb = entry;
        SelectEntry(entry);
        controlStates.w0(addEntryButton, Module1.wq<int>(3351068075u) != 0);
    }

    /// <summary>
    /// Rebuilding after each edit lets the new name show in both lists. Setting ALb afterwards
    /// keeps appData selected.
    /// </summary>
    private void OnEntryNameChanged(object sender, EventArgs e)
    {
        appData.rL = entryNameText.Text;
        RefreshEntryList();
        entryList2.ALb = appData;
    }

    /// <summary>
    /// The button state set here stays until the dialog callback resets it, whatever the answer.
    /// </summary>
    private void OnDeleteEntryClick(object sender, EventArgs e)
    {
        deleteButton.Ki = (ColorButton.StatusState)Module1.wv<int>(3986925552u);
        dialogs.ajh(this, Module1.wx<string>(1293818990u), Module1.wq<string>(2860494739u), (DialogIcon)Module1.wq<int>(677727817u), (DialogButtons)Module1.xa<int>(3885109022u), new
        DialogService.DialogCallback(ConfirmDeleteEntry));
    }

    /// <summary>
    /// Resets the button first, so Cancel also restores it. On confirm, appData is removed from Xpb
    /// and the lists are rebuilt. The entry returned by SelectionService.KRD(VwA) becomes the new
    /// selection.
    /// </summary>
    private void ConfirmDeleteEntry(DialogResult2 result)
    {
        deleteButton.Ki = (ColorButton.StatusState)Module1.xc<int>(2005558839u);

        if ((int)result.vAb != Module1.wx<int>(1770057638u))
        {
            return;
        }

        AppHost.ProjectModel.Xpb.Remove(appData);
        RefreshEntryList();
        AppData entry = SelectionService.KRD(SelectionService.VwA);
        entryList2.ALb = entry;
        SelectEntry(entry);
    }

    /// <summary>
    /// Copying is enabled only when sourceList2's G1 exceeds the looked-up threshold.
    /// </summary>
    private void UpdateCopyButton(object sender, EventArgs e)
    {
        copyButton.Enabled = sourceList2.G1 > Module1.wx<int>(3321004095u);
    }

    private void OnCopyClick(object sender, EventArgs e)
    {
        copyButton.Ki = (ColorButton.StatusState)Module1.wq<int>(2889668549u);
        dialogs.ajh(this, Module1.wx<string>(95192937u), Module1.wq<string>(3559322725u), (DialogIcon)Module1.xa<int>(139231762u), (DialogButtons)Module1.wv<int>(3986925552u), new
        DialogService.DialogCallback(ApplyCopiedEntry));
    }

    /// <summary>
    /// On the matching answer, each of the six option groups of appData is replaced by
    /// SerializerHelper.daw applied to the same group of the entry selected in sourceList2. The
    /// name (rL) and the key list (Y4b) are left alone.
    /// </summary>
    private void ApplyCopiedEntry(DialogResult2 result)
    {
        copyButton.Ki = (ColorButton.StatusState)Module1.wv<int>(456381198u);

        if ((int)result.vAb != Module1.wq<int>(603070795u))
        {
            return;
        }

        AppData source = (AppData)sourceList2.ALb;
        appData.pvA = SerializerHelper.daw<MapStyles>(source.pvA);
        appData.euv = SerializerHelper.daw<RenderOptions>(source.euv);
        appData.euw = SerializerHelper.daw<LabelOptions>(source.euw);
        appData.jAA = SerializerHelper.daw<ColorOptions>(source.jAA);
        appData.q1 = SerializerHelper.daw<ScaleOptions>(source.q1);
        appData.fKb = SerializerHelper.daw<OpacityOptions>(source.fKb);
    }

    private void OnRenameClick(object sender, EventArgs e)
    {
        renameButton.Ki = (ColorButton.StatusState)Module1.xc<int>(551903385u);
        dialogs.ajh(this, Module1.xc<string>(3692886592u), Module1.wx<string>(3109242817u), (DialogIcon)Module1.wv<int>(3875058780u), (DialogButtons)Module1.wv<int>(3986925552u), new
        DialogService.DialogCallback(ApplyRename));
    }

    /// <summary>
    /// Replaces appData with a fresh factory entry that keeps only the old name and key list, at
    /// the same Xpb index. wasCurrent and index must be read before appData is reassigned;
    /// afterwards both would refer to the new object. If the old entry was the session's zDA, zDA
    /// is pointed at the new one before aeh runs.
    /// </summary>
    private void ApplyRename(DialogResult2 result)
    {
        renameButton.Ki = (ColorButton.StatusState)Module1.wx<int>(907698502u);

        if ((int)result.vAb != Module1.wq<int>(603070795u))
        {
            return;
        }

        bool wasCurrent = AppHost.AppSession.zDA == appData;
        int index = AppHost.ProjectModel.Xpb.IndexOf(appData);
        AppData entry = MapEntryFactory.jx(AppHost.ProjectModel.mB.EhB);
        entry.rL = appData.rL;
        entry.Y4b = appData.Y4b;
        appData = entry;
        AppHost.ProjectModel.Xpb[index] = appData;

        if (wasCurrent)
        {
            AppHost.AppSession.zDA = appData;
        }

        AppHost.AppSession.aeh();
    }

    private void OnKeyListRefresh(object sender, EventArgs e)
    {
        RefreshKeyLists();
    }

    private void OnAvailableKeysChanged(object sender, EventArgs e)
    {
        UpdateKeyButtons();
    }

    private void OnSelectedKeysChanged(object sender, EventArgs e)
    {
        UpdateKeyButtons();
    }

    /// <summary>
    /// Builds the add and remove button images from AppResources.J5b with ImageHelper.kvA. Each
    /// button's Image is assigned twice, and the second assignment is the one that remains.
    /// </summary>
    private void UpdateKeyButtonImages()
    {
        addKeyButton.Image = ImageHelper.kvA(AppResources.J5b, Module1.wv<float>(1111391401u), Module1.wx<int>(907698502u), Module1.xc<int>(2005558839u), Module1.wv<int>(456381198u) != 0);
        addKeyButton.Image = ImageHelper.kvA(AppResources.J5b, Module1.wx<float>(3380915403u), Module1.xa<int>(1718911416u), Module1.wq<int>(3351068075u), Module1.wq<int>(3351068075u) != 0);
        removeKeyButton.Image = ImageHelper.kvA(AppResources.J5b, Module1.xc<float>(180130940u), Module1.wq<int>(3351068075u), Module1.xc<int>(2005558839u), Module1.xa<int>(1718911416u) != 0);
        removeKeyButton.Image = ImageHelper.kvA(AppResources.J5b, Module1.wv<float>(980880167u), Module1.wx<int>(907698502u), Module1.wv<int>(456381198u), Module1.xc<int>(2005558839u) != 0);
    }

    /// <summary>
    /// Each button is enabled only when its list's G1 exceeds the same looked-up threshold.
    /// </summary>
    private void UpdateKeyButtons()
    {
        addKeyButton.Enabled = availableKeys.G1 > Module1.wq<int>(2939171744u);
        removeKeyButton.Enabled = selectedKeys.G1 > Module1.wq<int>(2939171744u);
    }

    /// <summary>
    /// Every item in availableKeys.f4d is appended to Y4b as a string. RefreshKeyLists then drops
    /// these keys from the available side through the Except filter.
    /// </summary>
    private void OnAddKeyClick(object sender, EventArgs e)
    {
        foreach (object item in availableKeys.f4d)
        {
            appData.Y4b.Add((string)item);
        }

        RefreshKeyLists();
        NotifySelectionIfCurrent();
        controlStates.w0(addKeyButton, Module1.wv<int>(456381198u) != 0);
    }

    /// <summary>
    /// List.Remove drops only the first occurrence of each key. A key missing from Y4b is ignored.
    /// </summary>
    private void OnRemoveKeyClick(object sender, EventArgs e)
    {
        foreach (object item in selectedKeys.f4d)
        {
            appData.Y4b.Remove((string)item);
        }

        RefreshKeyLists();
        NotifySelectionIfCurrent();
        controlStates.w0(removeKeyButton, Module1.wv<int>(456381198u) != 0);
    }

    /// <summary>
    /// Notifies SelectionService with selectedEntryKey only when the entry being edited is the
    /// session's current entry zDA.
    /// </summary>
    private void NotifySelectionIfCurrent()
    {
        if (appData == AppHost.AppSession.zDA)
        {
            SelectionService.kmA(selectedEntryKey);
        }
    }

    /// <summary>
    /// Fills sixteen boxes from the BJD map, each keyed by a looked-up string and formatted by the
    /// Converter method that suits it. If any read or format throws, the boxes after it keep their
    /// old text and the error is logged. The non-BJD fields below still load because they sit
    /// outside the try.
    /// </summary>
    private void LoadDataValues()
    {
        try
        {
            bjdText1.Text = Converter.kNB(appData.euv.BJD[Module1.xa<string>(1397353633u)], Module1.wq<int>(3351068075u), Module1.xc<int>(2005558839u) != 0);
            bjdText2.Text = Converter.kNB(appData.euv.BJD[Module1.xc<string>(1578402477u)], Module1.wq<int>(3351068075u), Module1.xc<int>(2005558839u) != 0);
            bjdText3.Text = Converter.Yg(appData.euv.BJD[Module1.xa<string>(622595075u)], Module1.wx<int>(907698502u), Module1.wq<int>(3351068075u) != 0, Module1.wv<int>(3986925552u));
            bjdText4.Text = Converter.XRA(appData.euv.BJD[Module1.wx<string>(585002934u)], Module1.xa<int>(1718911416u), Module1.xa<int>(1718911416u) != 0);
            bjdText5.Text = Converter.kNB(appData.euv.BJD[Module1.wv<string>(440658319u)], Module1.wq<int>(3351068075u), Module1.wv<int>(456381198u) != 0);
            bjdText6.Text = Converter.kNB(appData.euv.BJD[Module1.xa<string>(833182328u)], Module1.xa<int>(1718911416u), Module1.wx<int>(907698502u) != 0);
            bjdText7.Text = Converter.lI(appData.euv.BJD[Module1.wv<string>(422013857u)], Module1.xa<int>(1718911416u), Module1.wv<int>(456381198u) != 0);
            bjdText8.Text = Converter.kNB(appData.euv.BJD[Module1.xc<string>(3880987934u)], Module1.wx<int>(907698502u), Module1.xc<int>(2005558839u) != 0);
            bjdText9.Text = Converter.kNB(appData.euv.BJD[Module1.wx<string>(1102680961u)], Module1.wx<int>(907698502u), Module1.wv<int>(456381198u) != 0);
            bjdText10.Text = Converter.kNB(appData.euv.BJD[Module1.xa<string>(3465798247u)], Module1.xc<int>(2005558839u), Module1.wq<int>(3351068075u) != 0);
            bjdText11.Text = Converter.Yg(appData.euv.BJD[Module1.xc<string>(3281210411u)], Module1.xc<int>(2005558839u), Module1.wv<int>(456381198u) != 0, Module1.wv<int>(3986925552u));
            bjdText12.Text = Converter.kNB(appData.euv.BJD[Module1.wq<string>(2711180695u)], Module1.wq<int>(3351068075u), Module1.xa<int>(1718911416u) != 0);
            bjdText13.Text = Converter.C1A(appData.euv.BJD[Module1.xa<string>(1156603842u)], Module1.xa<int>(1718911416u), Module1.wv<int>(456381198u) != 0);
            bjdText14.Text = Converter.C1A(appData.euv.BJD[Module1.wq<string>(3135251710u)], Module1.xa<int>(1718911416u), Module1.xc<int>(2005558839u) != 0);
            bjdText15.Text = Converter.C1A(appData.euv.BJD[Module1.xa<string>(4225475536u)], Module1.wq<int>(3351068075u), Module1.xc<int>(2005558839u) != 0);
            bjdText16.Text = Converter.C1A(appData.euv.BJD[Module1.xa<string>(3563551239u)], Module1.xc<int>(2005558839u), Module1.wv<int>(456381198u) != 0);
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.wq<string>(1326982117u));
        }

        // kIc and R0b are formatted with ToString() and the current culture by default. mL passes
        // CultureInfo.CurrentCulture explicitly.
        kIcText.Text = appData.euv.kIc.ToString();
        mLText.Text = appData.euv.mL.ToString(CultureInfo.CurrentCulture);
        bwcCheck.Checked = appData.euv.BWC;
        // Jhc is editable only while BWC is set, and R0b's box and unit label only while d1b is
        // set. These Enabled states are set here on load.
        jhcCheck.Enabled = appData.euv.BWC;
        jhcCheck.Checked = appData.euv.Jhc;
        d1bCheck.Checked = appData.euv.d1b;
        r0bText.Enabled = appData.euv.d1b;
        r0bUnitLabel.Enabled = appData.euv.d1b;
        r0bText.Text = appData.euv.R0b.ToString();
        ckdCheck.Checked = appData.euv.CKd;
        ijdCheck.Checked = appData.euv.IjD;
        hzdCheck.Checked = appData.euv.Hzd;
        bjbCheck.Checked = appData.euv.BjB;
        dhbCheck.Checked = appData.euv.Dhb;
        mtbCheck.Checked = appData.euv.MTb;
        wSBCheck.Checked = appData.euv.wSB;
        y9bCheck.Checked = appData.euv.y9B;
        e1dText.Text = Converter.iZb(appData.euv.e1d, Module1.wx<int>(907698502u), Module1.wq<int>(3351068075u) != 0);
        jsBText.Text = Converter.iZb(appData.euv.jsB, Module1.xc<int>(2005558839u), Module1.xc<int>(2005558839u) != 0);
        aadCheck.Checked = appData.euv.aad;
        kidCheck.Checked = appData.euv.KID;
        evBCheck.Checked = appData.euv.evB;
        i7cCheck.Checked = appData.euv.I7c;
        UpdateRangeControls();
    }

    /// <summary>
    /// The six e1d and jsB controls are enabled only while y9B is set. This runs on load and from
    /// OnY9bChanged.
    /// </summary>
    private void UpdateRangeControls()
    {
        e1dCaption.Enabled = appData.euv.y9B;
        e1dText.Enabled = appData.euv.y9B;
        jsBUnit.Enabled = appData.euv.y9B;
        e1dUnit.Enabled = appData.euv.y9B;
        jsBText.Enabled = appData.euv.y9B;
        jsBCaption.Enabled = appData.euv.y9B;
    }

    /// <summary>
    /// The BJD key is the control's Name minus a looked-up number of leading characters. Box names
    /// must therefore equal that prefix plus the same key LoadDataValues reads. PAB is called on
    /// every change, whether or not appData is the session's current entry.
    /// </summary>
    private void SetDataValue(TextBoxControl textBox, double value)
    {
        string key = textBox.Name.Substring(Module1.xa<int>(3117615842u));
        appData.euv.BJD[key] = value;
        AppHost.AppSession.PAB();
    }

    /// <summary>
    /// The sender is the edited box, so one handler serves every box that shares this parse method.
    /// The next four handlers differ only in which Converter method parses the text.
    /// </summary>
    private void OnDataText1Changed(object sender, EventArgs e)
    {
        TextBoxControl textBox = (TextBoxControl)sender;
        SetDataValue(textBox, Converter.gde(textBox.Text));
    }

    private void OnDataText2Changed(object sender, EventArgs e)
    {
        TextBoxControl textBox = (TextBoxControl)sender;
        SetDataValue(textBox, Converter.cTB(textBox.Text));
    }

    private void OnDataText3Changed(object sender, EventArgs e)
    {
        TextBoxControl textBox = (TextBoxControl)sender;
        SetDataValue(textBox, Converter.ScA(textBox.Text));
    }

    private void OnDataText4Changed(object sender, EventArgs e)
    {
        TextBoxControl textBox = (TextBoxControl)sender;
        SetDataValue(textBox, Converter.Drc(textBox.Text));
    }

    private void OnDataText5Changed(object sender, EventArgs e)
    {
        TextBoxControl textBox = (TextBoxControl)sender;
        SetDataValue(textBox, Converter.cgr(textBox.Text));
    }

    /// <summary>
    /// The parsed number is cast to int. PAB runs only when appData is the session's current entry
    /// zDA.
    /// </summary>
    private void OnKIcChanged(object sender, EventArgs e)
    {
        appData.euv.kIc = (int)Converter.e5A(kIcText.Text);

        if (AppHost.AppSession.zDA == appData)
        {
            AppHost.AppSession.PAB();
        }
    }

    private void OnMLChanged(object sender, EventArgs e)
    {
        appData.euv.mL = Converter.cgr(mLText.Text);

        if (AppHost.AppSession.zDA == appData)
        {
            AppHost.AppSession.PAB();
        }
    }

    /// <summary>
    /// The isLoaded guard stops loading code from writing the checkbox back. PAB runs only for the
    /// session's current entry.
    /// </summary>
    private void OnBwcChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        appData.euv.BWC = bwcCheck.Checked;

        if (AppHost.AppSession.zDA == appData)
        {
            AppHost.AppSession.PAB();
        }
    }

    private void OnJhcChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        appData.euv.Jhc = jhcCheck.Checked;

        if (AppHost.AppSession.zDA == appData)
        {
            AppHost.AppSession.PAB();
        }
    }

    private void OnD1bChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        appData.euv.d1b = d1bCheck.Checked;

        if (AppHost.AppSession.zDA == appData)
        {
            AppHost.AppSession.PAB();
        }
    }

    private void OnR0bChanged(object sender, EventArgs e)
    {
        appData.euv.R0b = Converter.chf(r0bText.Text, Module1.xa<int>(1718911416u) != 0);

        if (AppHost.AppSession.zDA == appData)
        {
            AppHost.AppSession.PAB();
        }
    }

    private void OnCkdChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        appData.euv.CKd = ckdCheck.Checked;

        if (AppHost.AppSession.zDA == appData)
        {
            AppHost.AppSession.PAB();
        }
    }

    private void OnIjdChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        appData.euv.IjD = ijdCheck.Checked;

        if (AppHost.AppSession.zDA == appData)
        {
            AppHost.AppSession.PAB();
        }
    }

    /// <summary>
    /// Stores the flag without any PAB call. The BjB, MTb, wSB, aad, KID, evB and I7c handlers
    /// below follow the same pattern.
    /// </summary>
    private void OnHzdChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        appData.euv.Hzd = hzdCheck.Checked;
    }

    private void OnBjbChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        appData.euv.BjB = bjbCheck.Checked;
    }

    private void OnDhbChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        appData.euv.Dhb = dhbCheck.Checked;

        if (AppHost.AppSession.zDA == appData)
        {
            AppHost.AppSession.PAB();
        }
    }

    private void OnMtbChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        appData.euv.MTb = mtbCheck.Checked;
    }

    private void OnWsbChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        appData.euv.wSB = wSBCheck.Checked;
    }

    /// <summary>
    /// After storing y9B, the dependent e1d and jsB controls are re-enabled or disabled to match.
    /// </summary>
    private void OnY9bChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        appData.euv.y9B = y9bCheck.Checked;
        UpdateRangeControls();
    }

    /// <summary>
    /// Validating handler. After ClosingGuard.chk, the pair passes only when jsB is strictly
    /// greater than e1d. Example: e1d 10 and jsB 20 pass; e1d 20 and jsB 20 show the message.
    /// e.Cancel is not set here, so focus can still leave the box; sender goes to FocusControl
    /// through the dialog callback. While suppressFocus is set, further failures show no dialog.
    /// </summary>
    private void ValidateE1dJsB(object sender, CancelEventArgs e)
    {
        ClosingGuard.chk(sender, e);

        if (e.Cancel)
        {
            return;
        }

        int e1dValue = (int)Converter.XUb(e1dText.Text);
        int jsBValue = (int)Converter.XUb(jsBText.Text);

        if (jsBValue > e1dValue)
        {
            return;
        }

        if (!suppressFocus)
        {
            suppressFocus = Module1.xa<int>(3885109022u) != 0;
            dialogs.ajh(this, Module1.xc<string>(1064415732u), Module1.xc<string>(1791243459u), (DialogIcon)Module1.wx<int>(907698502u), (DialogButtons)Module1.xa<int>(2290348099u), sender, new
            DialogService.DialogCallback(FocusControl));
        }
    }

    /// <summary>
    /// e1d is stored without PAB. The pair rule is checked only by ValidateE1dJsB.
    /// </summary>
    private void OnE1dChanged(object sender, EventArgs e)
    {
        appData.euv.e1d = (int)Converter.XUb(e1dText.Text);
    }

    /// <summary>
    /// Same as OnE1dChanged, for jsB.
    /// </summary>
    private void OnJsBChanged(object sender, EventArgs e)
    {
        appData.euv.jsB = (int)Converter.XUb(jsBText.Text);
    }

    private void OnAadChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        appData.euv.aad = aadCheck.Checked;
    }

    private void OnKidChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        appData.euv.KID = kidCheck.Checked;
    }

    private void OnEvbChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        appData.euv.evB = evBCheck.Checked;
    }

    private void OnI7cChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        appData.euv.I7c = i7cCheck.Checked;
    }
}
