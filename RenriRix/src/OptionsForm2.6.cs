/*
 * Event handlers for an options form: each Load method copies settings from
 * AppContext2.GlobalFlags into the controls, and the change handlers write edits back into the
 * same shared settings object. The form covers saved locations, simulator folder and mode,
 * environment values, three profiles, window colours, and print colours and name lists. Several
 * handlers return while `initialized` is false, so values set in code during loading are not
 * written back. Some handlers also tell AppContext2.AppHub about a change so other parts of the
 * program can react.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

internal partial class OptionsForm2 : ThemedControl
{
    /// <summary>
    /// Exports the saved locations to a CSV file the user picks. The file gets a "sep=" line, a
    /// line with today's date and the current time, a header taken from NamedLocation, and then one
    /// row per saved location.
    /// </summary>
    private void ExportLocationsClick(object sender, EventArgs e)
    {
        // Updates the button's state through controlState before any work starts, using a flag
        // read from Module1.
        controlState.SetItemState(exportLocationsButton, Module1.ws<int>(458507554u) != 0);
        // With no saved locations the user gets a message and no file dialog opens, so an empty
        // export file is never created.
        if (AppContext2.GlobalFlags.Locations.SavedLocations.Count == 0)
        {
            dialogService.ShowDialog(this, Module1.ws<string>(3896099831u), Module1.ws<string>(3632819149u), (MessageIcon)Module1.wr<int>(4136959822u), (MessageButtons)Module1.wr<int>(916024996u), null);
            return;
        }

        var saveDialog = new System.Windows.Forms.SaveFileDialog
        {
            Title = Module1.wr<string>(3031939742u),
            Filter = Module1.wr<string>(1648715684u),
        };

        // ShowDialog's result is compared as an int with a value from Module1; any other result
        // returns without touching the file system.
        if ((int)saveDialog.ShowDialog() != Module1.xa<int>(2025745891u)) return;

        var fileName = saveDialog.FileName;

        try
        {
            // The culture, named by a Module1 string, controls how CsvHelper formats the values
            // written in each record.
            var config = new CsvHelper.Configuration.Configuration
            {
                CultureInfo = System.Globalization.CultureInfo.GetCultureInfo(Module1.wr<string>(3255016480u))
            };

            // The using block disposes the CsvWriter at the end, which flushes the written rows
            // before the success message names the file.
            using (var csv = new CsvHelper.CsvWriter(new System.IO.StreamWriter(fileName), config))
            {

                // The first line names the configuration's delimiter in "sep=" form and is written
                // unquoted, so readers that honour this line split columns on the same character.
                csv.WriteField("sep=" + config.Delimiter, false);
                csv.NextRecord();
                // The second line is one field built from Module1 strings around today's date and
                // the current time, each formatted by Formatter with a flag from Module1.
                csv.WriteField(Module1.wr<string>(347439859u) + Formatter.FormatDate(DateTime.Today, Module1.xf<int>(887652438u) != 0) + Module1.wr<string>(1646279004u) + Formatter.FormatDateTime(DateTime.Now, Module1.xa<int>(2025745891u) != 0) + Module1.wr<string>(1804474062u));
                csv.NextRecord();

                // The header row comes from NamedLocation's members and must be ended with
                // NextRecord before the records follow.
                csv.WriteHeader(typeof(NamedLocation));
                csv.NextRecord();

                csv.WriteRecords(AppContext2.GlobalFlags.Locations.SavedLocations);
            }

            // On success the message puts the chosen path on its own line after the text.
            dialogService.ShowDialog(this, Module1.ws<string>(844665325u) + Environment.NewLine + fileName, Module1.wp<string>(2428662691u), (MessageIcon)Module1.wp<int>(3761960705u), (MessageButtons)Module1.ws<int>(458507554u), null);

        }
        catch (Exception ex)
        {
            // Any exception while opening or writing the file is logged and reported to the user,
            // and the handler returns normally.
            Log.Info(ex, Module1.wp<string>(4258655816u));
            dialogService.ShowDialog(this, Module1.xa<string>(947027561u) + Environment.NewLine + Module1.xf<string>(4131770284u), Module1.wp<string>(4199467368u), (MessageIcon)Module1.xa<int>(3702629010u), (MessageButtons)Module1.xf<int>(3096000459u), null);
        }
    }

    /// <summary>
    /// Asks for confirmation only when the saved-location count is above a threshold read from
    /// Module1; ClearLocationsClosed does the clearing when the dialog closes.
    /// </summary>
    private void ClearLocationsClick(object sender, EventArgs e)
    {
        controlState.SetItemState(clearLocationsButton, Module1.ws<int>(458507554u) != 0);
        if (AppContext2.GlobalFlags.Locations.SavedLocations.Count > Module1.ws<int>(458507554u))
        {
            dialogService.ShowDialog(this, Module1.ws<string>(656999767u), Module1.xa<string>(2634821061u), (MessageIcon)Module1.wr<int>(916024996u), (MessageButtons)Module1.xa<int>(2025745891u), new ControlDialogRegistry.DialogClosedHandler(ClearLocationsClosed));
        }
    }
    private void ClearLocationsClosed(IDialogResultSource dialog)
    {
        // The list is cleared only when the dialog result matches the Module1 value; any other
        // answer leaves it unchanged.
        if ((int)dialog.DialogResult != Module1.wr<int>(3065252520u)) return;
        AppContext2.GlobalFlags.Locations.SavedLocations.Clear();
    }

    /// <summary>
    /// Parses the box text with Formatter.ParseOffsetUnit on every call and stores the result. This
    /// handler has no `initialized` check.
    /// </summary>
    private void OffsetBoxChanged(object sender, EventArgs e)
    {
        AppContext2.GlobalFlags.Locations.OffsetValue = (int)Formatter.ParseOffsetUnit(juBox.Text);
    }

    private void G6bCheckChanged(object sender, EventArgs e)
    {
        // Stops the handler from writing while the form fills the check box during loading.
        if (!initialized) return;
        AppContext2.GlobalFlags.Locations.G6bEnabled = g6bCheck.Checked;
    }

    /// <summary>
    /// Copies the simulator settings into the radios, the check box and the two text boxes. For
    /// each pair, only the radio that matches the stored flag is assigned.
    /// </summary>
    private void LoadSimulatorSettings()
    {
        if (AppContext2.GlobalFlags.Simulator.UseFolder == true)
        {
            useFolderRadio.Checked = Module1.wp<int>(2385525470u) != 0;
        }
        else
        {
            noFolderRadio.Checked = Module1.wp<int>(2385525470u) != 0;
        }

        // The folder panel is enabled only while the use-folder radio is checked, the same rule
        // UseFolderChanged applies.
        folderPanel.Enabled = useFolderRadio.Checked;

        if (AppContext2.GlobalFlags.Simulator.ModeOn == true)
        {
            modeOnRadio.Checked = Module1.ws<int>(3943356771u) != 0;
        }
        else
        {
            modeOffRadio.Checked = Module1.ws<int>(3943356771u) != 0;
        }
        autoDetectCheck.Checked = AppContext2.GlobalFlags.Simulator.AutoDetect;

        // Detection runs before folderBox is filled, so a folder it finds is the one the box
        // shows.
        DetectDefaultFolder();

        folderBox.Text = AppContext2.GlobalFlags.Simulator.FolderPath;
        extraBox.Text = AppContext2.GlobalFlags.Simulator.ExtraText;
    }


    private void UseFolderChanged(object sender, EventArgs e)
    {
        // Stores the choice and enables or disables the folder panel in the same step, so the
        // panel keeps matching the radio.
        AppContext2.GlobalFlags.Simulator.UseFolder = useFolderRadio.Checked;
        folderPanel.Enabled = useFolderRadio.Checked;

    }

    private void ModeChanged(object sender, EventArgs e)
    {
        AppContext2.GlobalFlags.Simulator.ModeOn = modeOnRadio.Checked;
    }

    private void AutoDetectChanged(object sender, EventArgs e)
    {
        AppContext2.GlobalFlags.Simulator.AutoDetect = autoDetectCheck.Checked;
    }

    /// <summary>
    /// Fills in a default simulator folder only when none is configured. The candidate path is a
    /// special folder plus a Module1 suffix, and it is adopted only if a marker file exists under
    /// it.
    /// </summary>
    private void DetectDefaultFolder()
    {
        if (AppContext2.GlobalFlags.Simulator.HasFolder()) return;


        var folder = Environment.GetFolderPath((Environment.SpecialFolder)Module1.wp<int>(239970728u)) + Module1.ws<string>(3312827124u);

        // The path is built by plain string concatenation, so the Module1 strings must supply any
        // separators. If the marker file is missing, FolderPath is left unchanged.
        if (!System.IO.File.Exists(folder + Module1.xa<string>(1020325602u))) return;
        AppContext2.GlobalFlags.Simulator.FolderPath = folder;
    }

    private void FolderBoxChanged(object sender, EventArgs e)
    {
        // Stores the typed path with a trailing separator added, so later concatenations with file
        // names form a path inside the folder.
        AppContext2.GlobalFlags.Simulator.FolderPath = PathHelper.AppendTrailingSeparator(folderBox.Text);
    }
    /// <summary>
    /// Lets the user pick the simulator folder. The dialog opens again after every pick that lacks
    /// the marker file, and the loop ends when a valid folder is chosen or the dialog returns
    /// another result.
    /// </summary>
    private void BrowseFolderClick(object sender, EventArgs e)
    {
        controlState.SetItemState(browseFolderButton, Module1.wp<int>(3761960705u) != 0);
        string folder = null;
        var browser = new System.Windows.Forms.FolderBrowserDialog();
        // The browser starts at the configured folder when there is one.
        if (AppContext2.GlobalFlags.Simulator.HasFolder())
        {
            browser.SelectedPath = AppContext2.GlobalFlags.Simulator.FolderPath;
        }

        // The loop continues while the dialog result equals a Module1 value. Each rejected pick
        // shows a message and then the dialog reopens.
        while ((int)browser.ShowDialog() == Module1.xf<int>(2291145673u))
        {
            if (System.IO.File.Exists(browser.SelectedPath + Module1.ws<string>(1353695160u)))
            {
                folder = PathHelper.AppendTrailingSeparator(browser.SelectedPath);
                break;
            }
            dialogService.ShowDialog(this, Module1.xa<string>(2877079705u) + Environment.NewLine + Module1.wp<string>(2467901445u) +
                                 Environment.NewLine + Environment.NewLine + Module1.xa<string>(3097517587u), Module1.wp<string>(1701979116u), (MessageIcon)Module1.ws<int>(458507554u), (MessageButtons)Module1.wp<int>(101974455u), null);
        }

        // `folder` is still null when the user left the dialog without a valid pick, so nothing
        // changes.
        if (string.IsNullOrEmpty(folder)) return;

        // Updates both the text box and the setting, so the UI and the stored path agree.
        folderBox.Text = folder;
        AppContext2.GlobalFlags.Simulator.FolderPath = folder;
    }


    private void ExtraBoxChanged(object sender, EventArgs e)
    {
        AppContext2.GlobalFlags.Simulator.ExtraText = extraBox.Text;
    }

    /// <summary>
    /// Fills the base and variation boxes for six environment quantities, plus the fog, rain,
    /// season and wind controls. Base values use FormatRatioRounded and variations use
    /// FormatExtendedUnit; the change handlers below parse them back with ParseRatioBase and
    /// ParseLegacyUnit. The formatting arguments are read from Module1.
    /// </summary>
    private void LoadEnvironmentSettings()
    {
        temperatureBaseBox.Text = Formatter.FormatRatioRounded(AppContext2.GlobalFlags.Environment.Temperature.BaseValue, Module1.xa<int>(3702629010u), Module1.wr<int>(4136959822u) != 0, Module1.wr<int>(3293658459u));
        temperatureVariationBox.Text = Formatter.FormatExtendedUnit(AppContext2.GlobalFlags.Environment.Temperature.Variation, Module1.wp<int>(3761960705u), Module1.xf<int>(887652438u) != 0);
        humidityBaseBox.Text = Formatter.FormatRatioRounded(AppContext2.GlobalFlags.Environment.Humidity.BaseValue, Module1.ws<int>(458507554u), Module1.xa<int>(3702629010u) != 0, Module1.ws<int>(3943356771u));
        humidityVariationBox.Text = Formatter.FormatExtendedUnit(AppContext2.GlobalFlags.Environment.Humidity.Variation, Module1.xf<int>(887652438u), Module1.ws<int>(458507554u) != 0);
        windBaseBox.Text = Formatter.FormatRatioRounded(AppContext2.GlobalFlags.Environment.Wind.BaseValue, Module1.xf<int>(887652438u), Module1.wr<int>(4136959822u) != 0, Module1.ws<int>(3943356771u));
        windVariationBox.Text = Formatter.FormatExtendedUnit(AppContext2.GlobalFlags.Environment.Wind.Variation, Module1.ws<int>(458507554u), Module1.xf<int>(887652438u) != 0);
        pressureBaseBox.Text = Formatter.FormatRatioRounded(AppContext2.GlobalFlags.Environment.Pressure.BaseValue, Module1.wp<int>(3761960705u), Module1.xf<int>(887652438u) != 0, Module1.xf<int>(2291145673u));
        pressureVariationBox.Text = Formatter.FormatExtendedUnit(AppContext2.GlobalFlags.Environment.Pressure.Variation, Module1.xf<int>(887652438u), Module1.ws<int>(458507554u) != 0);
        visibilityBaseBox.Text = Formatter.FormatRatioRounded(AppContext2.GlobalFlags.Environment.Visibility.BaseValue, Module1.wr<int>(4136959822u), Module1.wr<int>(4136959822u) != 0, Module1.wr<int>(3293658459u));
        visibilityVariationBox.Text = Formatter.FormatExtendedUnit(AppContext2.GlobalFlags.Environment.Visibility.Variation, Module1.xa<int>(3702629010u), Module1.wp<int>(3761960705u) != 0);
        precipitationBaseBox.Text = Formatter.FormatRatioRounded(AppContext2.GlobalFlags.Environment.Precipitation.BaseValue, Module1.xa<int>(3702629010u), Module1.xa<int>(3702629010u) != 0, Module1.xa<int>(2025745891u));
        precipitationVariationBox.Text = Formatter.FormatExtendedUnit(AppContext2.GlobalFlags.Environment.Precipitation.Variation, Module1.ws<int>(458507554u), Module1.xf<int>(887652438u) != 0);
        fogCheck.Checked = AppContext2.GlobalFlags.Environment.HasFog;
        rainCheck.Checked = AppContext2.GlobalFlags.Environment.HasRain;

        // Only the radio for the stored season is assigned. A value outside the four cases leaves
        // every season radio as it was.
        switch (AppContext2.GlobalFlags.Environment.CurrentSeason)
        {
            case EnvironmentSettings.SeasonKind.Spring:
                springRadio.Checked = Module1.xf<int>(2291145673u) != 0;
                break;
            case EnvironmentSettings.SeasonKind.Summer:
                summerRadio.Checked = Module1.xf<int>(2291145673u) != 0;
                break;
            case EnvironmentSettings.SeasonKind.Autumn:
                autumnRadio.Checked = Module1.xa<int>(2025745891u) != 0;
                break;
            case EnvironmentSettings.SeasonKind.Winter:
                winterRadio.Checked = Module1.wp<int>(2385525470u) != 0;
                break;
        }

        windCheck.Checked = AppContext2.GlobalFlags.Environment.HasWind;
    }


    /// <summary>
    /// Each base or variation handler parses only its own box with the parser that matches its
    /// formatter, casts the result to int and stores it. None of these handlers checks
    /// `initialized` or notifies AppHub.
    /// </summary>
    private void TemperatureBaseChanged(object sender, EventArgs e)
    {
        AppContext2.GlobalFlags.Environment.Temperature.BaseValue = (int)Formatter.ParseRatioBase(temperatureBaseBox.Text);
    }

    private void TemperatureVariationChanged(object sender, EventArgs e)
    {
        // Variation boxes use ParseLegacyUnit, the counterpart of FormatExtendedUnit used when
        // loading.
        AppContext2.GlobalFlags.Environment.Temperature.Variation = (int)Formatter.ParseLegacyUnit(temperatureVariationBox.Text);
    }

    private void HumidityBaseChanged(object sender, EventArgs e)
    {
        AppContext2.GlobalFlags.Environment.Humidity.BaseValue = (int)Formatter.ParseRatioBase(humidityBaseBox.Text);
    }

    private void HumidityVariationChanged(object sender, EventArgs e)
    {
        AppContext2.GlobalFlags.Environment.Humidity.Variation = (int)Formatter.ParseLegacyUnit(humidityVariationBox.Text);
    }

    private void WindBaseChanged(object sender, EventArgs e)
    {
        AppContext2.GlobalFlags.Environment.Wind.BaseValue = (int)Formatter.ParseRatioBase(windBaseBox.Text);
    }

    private void WindVariationChanged(object sender, EventArgs e)
    {
        AppContext2.GlobalFlags.Environment.Wind.Variation = (int)Formatter.ParseLegacyUnit(windVariationBox.Text);
    }

    private void PressureBaseChanged(object sender, EventArgs e)
    {
        AppContext2.GlobalFlags.Environment.Pressure.BaseValue = (int)Formatter.ParseRatioBase(pressureBaseBox.Text);
    }

    private void PressureVariationChanged(object sender, EventArgs e)
    {
        AppContext2.GlobalFlags.Environment.Pressure.Variation = (int)Formatter.ParseLegacyUnit(pressureVariationBox.Text);
    }

    private void VisibilityBaseChanged(object sender, EventArgs e)
    {
        AppContext2.GlobalFlags.Environment.Visibility.BaseValue = (int)Formatter.ParseRatioBase(visibilityBaseBox.Text);
    }

    private void VisibilityVariationChanged(object sender, EventArgs e)
    {
        AppContext2.GlobalFlags.Environment.Visibility.Variation = (int)Formatter.ParseLegacyUnit(visibilityVariationBox.Text);
    }

    private void PrecipitationBaseChanged(object sender, EventArgs e)
    {
        AppContext2.GlobalFlags.Environment.Precipitation.BaseValue = (int)Formatter.ParseRatioBase(precipitationBaseBox.Text);
    }

    private void PrecipitationVariationChanged(object sender, EventArgs e)
    {
        AppContext2.GlobalFlags.Environment.Precipitation.Variation = (int)Formatter.ParseLegacyUnit(precipitationVariationBox.Text);
    }

    private void FogChanged(object sender, EventArgs e)
    {
        if (!initialized) return;
        AppContext2.GlobalFlags.Environment.HasFog = fogCheck.Checked;
        // Rain can only be edited while fog is on. LoadEnvironmentSettings does not set
        // rainCheck.Enabled, so this rule takes effect once a fog change is handled after loading.
        rainCheck.Enabled = AppContext2.GlobalFlags.Environment.HasFog;
    }

    private void RainChanged(object sender, EventArgs e)
    {
        if (!initialized) return;
        AppContext2.GlobalFlags.Environment.HasRain = rainCheck.Checked;
    }

    /// <summary>
    /// Stores the season of the first checked radio, testing them in the order spring, summer,
    /// autumn, winter. The stored value is a Module1 integer cast to SeasonKind, not one of the
    /// named SeasonKind members.
    /// </summary>
    private void SeasonChanged(object sender, EventArgs e)
    {
        if (!initialized) return;

        if (springRadio.Checked)
        {
            AppContext2.GlobalFlags.Environment.CurrentSeason = (EnvironmentSettings.SeasonKind)Module1.wp<int>(3761960705u);
            return;
        }
        if (summerRadio.Checked)
        {
            AppContext2.GlobalFlags.Environment.CurrentSeason = (EnvironmentSettings.SeasonKind)Module1.wp<int>(2385525470u);
            return;
        }

        if (autumnRadio.Checked)
        {
            AppContext2.GlobalFlags.Environment.CurrentSeason = (EnvironmentSettings.SeasonKind)Module1.wr<int>(916024996u);
            return;
        }

        if (winterRadio.Checked)
        {
            AppContext2.GlobalFlags.Environment.CurrentSeason = (EnvironmentSettings.SeasonKind)Module1.wr<int>(2526492409u);
            return;
        }
    }

    private void WindChanged(object sender, EventArgs e)
    {
        if (!initialized) return;
        AppContext2.GlobalFlags.Environment.HasWind = windCheck.Checked;
        // Of the environment handlers, only the wind handler notifies AppHub after storing the
        // value.
        AppContext2.AppHub.NotifyEnvironmentChanged();
    }

    /// <summary>
    /// Enables the profile panel and hides the licence hint only when LicenseValidator reports
    /// activation; otherwise it sets the panel from another Module1 flag and shows the hint. It
    /// then fills the three profile rows from Profiles.Items, using indices from Module1, and
    /// formats the scale and area values with Formatter.
    /// </summary>
    private void LoadProfiles()
    {
        if (LicenseValidator.IsActivated())
        {
            profilesPanel.Enabled = Module1.wp<int>(2385525470u) != 0;
            WindowButtonPainter.HideControl(profilesLicenseHint);
        }
        else
        {
            profilesPanel.Enabled = Module1.wr<int>(4136959822u) != 0;
            WindowButtonPainter.RevealControl(profilesLicenseHint);
        }
        profile1EnabledCheck.Checked = AppContext2.GlobalFlags.Profiles.Items[Module1.wr<int>(4136959822u)].Enabled;
        profile1NameBox.Text = AppContext2.GlobalFlags.Profiles.Items[Module1.wp<int>(3761960705u)].Name;
        profile1ScaleXBox.Text = Formatter.FormatScaleUnit(AppContext2.GlobalFlags.Profiles.Items[Module1.xf<int>(887652438u)].ScaleX, Module1.ws<int>(420699992u), Module1.wp<int>(3761960705u) != 0);
        profile1ScaleYBox.Text = Formatter.FormatScaleUnit(AppContext2.GlobalFlags.Profiles.Items[Module1.wr<int>(4136959822u)].ScaleY, Module1.xf<int>(3254970360u), Module1.ws<int>(458507554u) != 0);
        profile1ScaleZBox.Text = Formatter.FormatScaleUnit(AppContext2.GlobalFlags.Profiles.Items[Module1.xf<int>(887652438u)].ScaleZ, Module1.wr<int>(916024996u), Module1.ws<int>(458507554u) != 0);
        profile1AreaXBox.Text = Formatter.FormatArea(AppContext2.GlobalFlags.Profiles.Items[Module1.wp<int>(3761960705u)].AreaX, Module1.wr<int>(916024996u), Module1.xf<int>(887652438u) != 0);
        profile1AreaYBox.Text = Formatter.FormatArea(AppContext2.GlobalFlags.Profiles.Items[Module1.xf<int>(887652438u)].AreaY, Module1.ws<int>(420699992u), Module1.xa<int>(3702629010u) != 0);
        profile1AreaZBox.Text = Formatter.FormatArea(AppContext2.GlobalFlags.Profiles.Items[Module1.ws<int>(458507554u)].AreaZ, Module1.wp<int>(101974455u), Module1.wp<int>(3761960705u) != 0);
        profile2EnabledCheck.Checked = AppContext2.GlobalFlags.Profiles.Items[Module1.ws<int>(3943356771u)].Enabled;
        profile2NameBox.Text = AppContext2.GlobalFlags.Profiles.Items[Module1.xf<int>(2291145673u)].Name;
        profile2ScaleXBox.Text = Formatter.FormatScaleUnit(AppContext2.GlobalFlags.Profiles.Items[Module1.wp<int>(2385525470u)].ScaleX, Module1.wr<int>(916024996u), Module1.xa<int>(3702629010u) != 0);
        profile2ScaleYBox.Text = Formatter.FormatScaleUnit(AppContext2.GlobalFlags.Profiles.Items[Module1.wr<int>(3293658459u)].ScaleY, Module1.wr<int>(916024996u), Module1.ws<int>(458507554u) != 0);
        profile2ScaleZBox.Text = Formatter.FormatScaleUnit(AppContext2.GlobalFlags.Profiles.Items[Module1.xf<int>(2291145673u)].ScaleZ, Module1.ws<int>(420699992u), Module1.wp<int>(3761960705u) != 0);
        profile2AreaXBox.Text = Formatter.FormatArea(AppContext2.GlobalFlags.Profiles.Items[Module1.wp<int>(2385525470u)].AreaX, Module1.xf<int>(3254970360u), Module1.ws<int>(458507554u) != 0);
        profile2AreaYBox.Text = Formatter.FormatArea(AppContext2.GlobalFlags.Profiles.Items[Module1.ws<int>(3943356771u)].AreaY, Module1.xf<int>(3254970360u), Module1.ws<int>(458507554u) != 0);
        profile2AreaZBox.Text = Formatter.FormatArea(AppContext2.GlobalFlags.Profiles.Items[Module1.wp<int>(2385525470u)].AreaZ, Module1.xf<int>(3254970360u), Module1.wp<int>(3761960705u) != 0);
        profile3EnabledCheck.Checked = AppContext2.GlobalFlags.Profiles.Items[Module1.xf<int>(3254970360u)].Enabled;
        profile3NameBox.Text = AppContext2.GlobalFlags.Profiles.Items[Module1.wp<int>(101974455u)].Name;
        profile3ScaleXBox.Text = Formatter.FormatScaleUnit(AppContext2.GlobalFlags.Profiles.Items[Module1.xf<int>(3254970360u)].ScaleX, Module1.wr<int>(916024996u), Module1.wp<int>(3761960705u) != 0);
        profile3ScaleYBox.Text = Formatter.FormatScaleUnit(AppContext2.GlobalFlags.Profiles.Items[Module1.xf<int>(3254970360u)].ScaleY, Module1.xf<int>(3254970360u), Module1.ws<int>(458507554u) != 0);
        profile3ScaleZBox.Text = Formatter.FormatScaleUnit(AppContext2.GlobalFlags.Profiles.Items[Module1.wr<int>(916024996u)].ScaleZ, Module1.xf<int>(3254970360u), Module1.ws<int>(458507554u) != 0);
        profile3AreaXBox.Text = Formatter.FormatArea(AppContext2.GlobalFlags.Profiles.Items[Module1.xa<int>(4016362696u)].AreaX, Module1.wr<int>(916024996u), Module1.ws<int>(458507554u) != 0);
        profile3AreaYBox.Text = Formatter.FormatArea(AppContext2.GlobalFlags.Profiles.Items[Module1.xf<int>(3254970360u)].AreaY, Module1.xf<int>(3254970360u), Module1.xa<int>(3702629010u) != 0);
        profile3AreaZBox.Text = Formatter.FormatArea(AppContext2.GlobalFlags.Profiles.Items[Module1.xa<int>(4016362696u)].AreaZ, Module1.wp<int>(101974455u), Module1.xa<int>(3702629010u) != 0);
        profileTitleBox.Text = AppContext2.GlobalFlags.Profiles.Title;
        alternateDefaultsCheck.Checked = AppContext2.GlobalFlags.Profiles.UseAlternateDefaults;
        linkedCheck.Checked = AppContext2.GlobalFlags.Profiles.Linked;
        // Runs last so each profile panel's enabled state matches the check box just loaded.
        UpdateProfilePanels();
    }

    private void ProfileTitleChanged(object sender, EventArgs e)
    {
        AppContext2.GlobalFlags.Profiles.Title = profileTitleBox.Text;
    }

    private void AlternateDefaultsChanged(object sender, EventArgs e)
    {
        AppContext2.GlobalFlags.Profiles.UseAlternateDefaults = alternateDefaultsCheck.Checked;
    }

    /// <summary>
    /// Each profile panel is enabled exactly when its own enabled check box is checked.
    /// </summary>
    private void UpdateProfilePanels()
    {
        profile1Panel.Enabled = profile1EnabledCheck.Checked;
        profile2Panel.Enabled = profile2EnabledCheck.Checked;
        profile3Panel.Enabled = profile3EnabledCheck.Checked;
    }

    /// <summary>
    /// All three profile check boxes share this handler. The profile index comes from the control's
    /// name: a substring at a Module1 offset and length is parsed as an int, and a Module1 base is
    /// subtracted. Renaming these controls can make int.Parse throw or send the index out of range.
    /// </summary>
    private void ProfileEnabledChanged(object sender, EventArgs e)
    {
        if (!initialized) return;

        var check = (ThemedCheckBox)sender;
        // The parsed digits minus the base select the entry in Profiles.Items, so every name must
        // hold its profile number at the same position.
        var index = int.Parse(check.Name.Substring(Module1.xf<int>(3498427852u), Module1.ws<int>(3943356771u))) - Module1.wr<int>(3293658459u);
        AppContext2.GlobalFlags.Profiles.Items[index].Enabled = check.Checked;
        AppContext2.AppHub.NotifyProfilesChanged();
        UpdateProfilePanels();
    }

    /// <summary>
    /// Uses the same name-to-index scheme as ProfileEnabledChanged, then stores the name and
    /// notifies AppHub.
    /// </summary>
    private void ProfileNameChanged(object sender, EventArgs e)
    {
        FilteredTextBox box = (FilteredTextBox)sender;
        int index = int.Parse(box.Name.Substring(Module1.xf<int>(3498427852u), Module1.ws<int>(3943356771u))) - Module1.xa<int>(2025745891u);
        AppContext2.GlobalFlags.Profiles.Items[index].Name = box.Text;
        AppContext2.AppHub.NotifyProfilesChanged();
    }

    /// <summary>
    /// The scale and area handlers each take their own Module1 offset and length, matching the
    /// layout of their own control names. Unlike the enabled and name handlers, they store the
    /// parsed value without notifying AppHub.
    /// </summary>
    private void ProfileScaleXChanged(object sender, EventArgs e)
    {
        FilteredTextBox box = (FilteredTextBox)sender;
        int index = int.Parse(box.Name.Substring(Module1.xa<int>(2568823588u), Module1.wr<int>(3293658459u))) - Module1.xf<int>(2291145673u);
        AppContext2.GlobalFlags.Profiles.Items[index].ScaleX = Formatter.ParseScaledValue(box.Text);
    }

    private void ProfileScaleYChanged(object sender, EventArgs e)
    {
        FilteredTextBox box = (FilteredTextBox)sender;
        int index = int.Parse(box.Name.Substring(Module1.wp<int>(3126979659u), Module1.wr<int>(3293658459u))) - Module1.wp<int>(2385525470u);
        AppContext2.GlobalFlags.Profiles.Items[index].ScaleY = Formatter.ParseScaledValue(box.Text);
    }

    private void ProfileScaleZChanged(object sender, EventArgs e)
    {
        FilteredTextBox box = (FilteredTextBox)sender;
        int index = int.Parse(box.Name.Substring(Module1.xf<int>(3498427852u), Module1.xa<int>(2025745891u))) - Module1.wr<int>(3293658459u);
        AppContext2.GlobalFlags.Profiles.Items[index].ScaleZ = Formatter.ParseScaledValue(box.Text);
    }

    private void ProfileAreaXChanged(object sender, EventArgs e)
    {
        FilteredTextBox box = (FilteredTextBox)sender;
        int index = int.Parse(box.Name.Substring(Module1.wp<int>(3126979659u), Module1.wr<int>(3293658459u))) - Module1.ws<int>(3943356771u);
        AppContext2.GlobalFlags.Profiles.Items[index].AreaX = Formatter.ParseArea(box.Text);
    }

    private void ProfileAreaYChanged(object sender, EventArgs e)
    {
        FilteredTextBox box = (FilteredTextBox)sender;
        int index = int.Parse(box.Name.Substring(Module1.xa<int>(2568823588u), Module1.wp<int>(2385525470u))) - Module1.wp<int>(2385525470u);
        AppContext2.GlobalFlags.Profiles.Items[index].AreaY = Formatter.ParseArea(box.Text);
    }

    private void ProfileAreaZChanged(object sender, EventArgs e)
    {
        FilteredTextBox box = (FilteredTextBox)sender;
        int index = int.Parse(box.Name.Substring(Module1.wr<int>(2448031928u), Module1.xa<int>(2025745891u))) - Module1.wp<int>(2385525470u);
        AppContext2.GlobalFlags.Profiles.Items[index].AreaZ = Formatter.ParseArea(box.Text);
    }

    /// <summary>
    /// Restores one profile's values from changeTracker defaults. Scale uses three fixed keys, and
    /// area uses one of two key sets depending on UseAlternateDefaults; the profile index comes
    /// from the button name as in the other profile handlers.
    /// </summary>
    private void ProfileResetClick(object sender, EventArgs e)
    {
        ThemedButton button = (ThemedButton)sender;
        int index = int.Parse(button.Name.Substring(Module1.ws<int>(873018484u), Module1.ws<int>(3943356771u))) - Module1.xf<int>(2291145673u);
        AppContext2.GlobalFlags.Profiles.Items[index].ScaleX = changeTracker.ReadDefault(Module1.wr<string>(2387272975u));
        AppContext2.GlobalFlags.Profiles.Items[index].ScaleY = changeTracker.ReadDefault(Module1.ws<string>(3104244820u));
        AppContext2.GlobalFlags.Profiles.Items[index].ScaleZ = changeTracker.ReadDefault(Module1.ws<string>(1540720005u));
        if (AppContext2.GlobalFlags.Profiles.UseAlternateDefaults)
        {
            AppContext2.GlobalFlags.Profiles.Items[index].AreaX = changeTracker.ReadDefault(Module1.xa<string>(247888975u));
            AppContext2.GlobalFlags.Profiles.Items[index].AreaY = changeTracker.ReadDefault(Module1.xa<string>(1755992744u));
            AppContext2.GlobalFlags.Profiles.Items[index].AreaZ = changeTracker.ReadDefault(Module1.xf<string>(3627676855u));
        }
        else
        {
            AppContext2.GlobalFlags.Profiles.Items[index].AreaX = changeTracker.ReadDefault(Module1.ws<string>(1559623786u));
            AppContext2.GlobalFlags.Profiles.Items[index].AreaY = changeTracker.ReadDefault(Module1.ws<string>(2350838084u));
            AppContext2.GlobalFlags.Profiles.Items[index].AreaZ = changeTracker.ReadDefault(Module1.wp<string>(1664734605u));
        }
        // Reloads every profile box so the restored values appear; only the settings were changed
        // above.
        LoadProfiles();
        controlState.SetItemState(button, Module1.xa<int>(3702629010u) != 0);
    }

    /// <summary>
    /// Saves the profile's six values to changeTracker in the order ScaleX, ScaleY, ScaleZ, AreaX,
    /// AreaY, AreaZ.
    /// </summary>
    private void ProfileSaveDefaultsClick(object sender, EventArgs e)
    {
        ThemedButton button = (ThemedButton)sender;
        int index = int.Parse(button.Name.Substring(Module1.wr<int>(2448031928u), Module1.wp<int>(2385525470u))) - Module1.ws<int>(3943356771u);
        changeTracker.SaveDefaults(AppContext2.GlobalFlags.Profiles.Items[index].ScaleX, AppContext2.GlobalFlags.Profiles.Items[index].ScaleY, AppContext2.GlobalFlags.Profiles.Items[index].ScaleZ, AppContext2.GlobalFlags.Profiles.Items[index].AreaX, AppContext2.GlobalFlags.Profiles.Items[index].AreaY, AppContext2.GlobalFlags.Profiles.Items[index].AreaZ);
        controlState.SetItemState(button, Module1.xa<int>(3702629010u) != 0);
    }

    private void LinkedChanged(object sender, EventArgs e)
    {
        if (!initialized) return;
        AppContext2.GlobalFlags.Profiles.Linked = linkedCheck.Checked;
        AppContext2.AppHub.NotifyProfilesChanged();
    }

    private void LoadWindowColors()
    {
        // Buttons are repainted before the check box is set, and CustomColorsChanged ignores the
        // set while `initialized` is false.
        ShowWindowColors();
        customColorsCheck.Checked = AppContext2.GlobalFlags.WindowColors.UseCustomColors;

    }

    /// <summary>
    /// Each colour-map key has a button named with a Module1 prefix plus the key. Controls.Find
    /// returns the matches and one element is indexed, so a key with no matching button throws,
    /// because this loop has no catch.
    /// </summary>
    private void ShowWindowColors()
    {
        foreach (KeyValuePair<string, Color> colour in AppContext2.GlobalFlags.WindowColors.ColorMaps)
        {
            var button = (ThemedButton)windowColorsPanel.Controls.Find(Module1.wp<string>(1635735678u) + colour.Key, Module1.wp<int>(2385525470u) != 0)[Module1.wp<int>(3761960705u)];
            button.OverrideColor = colour.Value;
        }
    }

    private void WindowColorClick(object sender, EventArgs e)
    {
        var button = (ThemedButton)sender;
        // The map key is the button name after a prefix whose length comes from Module1.
        var key = button.Name.Substring(Module1.xa<int>(3512918019u));
        var picker = new ColorPickerDialog();
        picker.SelectedColor = AppContext2.GlobalFlags.WindowColors.ColorMaps[key];
        // The picker's Tag carries the button, so the close callback knows which entry and button
        // to update.
        picker.Tag = button;
        dialogService.AttachDialog(this, picker, WindowColorClosed);

    }

    private void WindowColorClosed(DialogBase dialog)
    {
        var picker = (ColorPickerDialog)dialog;
        // Returns without changes when the result equals a Module1 value; otherwise it writes the
        // chosen colour to the map and the button.
        if ((int)picker.DialogResult == Module1.wp<int>(101974455u)) return;

        var button = (ThemedButton)picker.Tag;
        var key = button.Name.Substring(Module1.wp<int>(2889895550u));
        AppContext2.GlobalFlags.WindowColors.ColorMaps[key] = picker.SelectedColor;
        button.OverrideColor = picker.SelectedColor;
    }

    private void ResetWindowColorsClick(object sender, EventArgs e)
    {
        // The map is cleared first so ApplyColorScheme rebuilds it from the current scheme with no
        // leftover entries, and then the buttons are repainted.
        AppContext2.GlobalFlags.WindowColors.ColorMaps.Clear();
        AppContext2.GlobalFlags.WindowColors.ApplyColorScheme(AppContext2.GlobalFlags.Appearance.CurrentScheme);
        ShowWindowColors();
        controlState.SetItemState(resetWindowColorsButton, Module1.wr<int>(4136959822u) != 0);
    }

    private void CustomColorsChanged(object sender, EventArgs e)
    {
        if (!initialized) return;
        AppContext2.GlobalFlags.WindowColors.UseCustomColors = customColorsCheck.Checked;
    }

    private void LoadPrintSettings()
    {
        // Paints only the colours of the map selected by `selectedPrintMap`. A key without a
        // matching button is logged and skipped, so one missing button does not stop the rest.
        foreach (KeyValuePair<string, Color> colour in AppContext2.GlobalFlags.Print.ColorMaps[selectedPrintMap])
        {
            try
            {
                var button = (ThemedButton)printColorsPanel.Controls.Find(Module1.xa<string>(3849007654u) + colour.Key, Module1.wp<int>(2385525470u) != 0)[Module1.ws<int>(458507554u)];
                button.OverrideColor = colour.Value;
            }
            catch (Exception ex)
            {
                Log.Error(ex, Module1.wr<string>(262003874u), colour.Key);
            }
        }

        // The print panel follows the same licence gate as the profiles panel.
        if (LicenseValidator.IsActivated())
        {
            WindowButtonPainter.HideControl(printLicenseHint);
            printPanel.Enabled = Module1.wp<int>(2385525470u) != 0;
        }
        else
        {
            printPanel.Enabled = Module1.wr<int>(4136959822u) != 0;
            WindowButtonPainter.RevealControl(printLicenseHint);
        }
        // Rebuilds both name lists before the border, column and orientation controls are filled.
        FillNameLists();
        bordersCheck.Checked = AppContext2.GlobalFlags.Print.ShowBorders;
        columnCountBox.Text = Formatter.FormatIntegerPlain(AppContext2.GlobalFlags.Print.ColumnCount);
        landscapeCheck.Checked = AppContext2.GlobalFlags.Print.Landscape;
    }

    private void PrintMapChanged(object sender, EventArgs e)
    {
        if (!initialized) return;
        var radio = (CircleRadioButton)sender;
        // Switching radios also raises this event for the radio being unchecked; that call is
        // ignored, so only the newly checked radio changes the map.
        if (!radio.Checked) return;
        // The map key is the radio name after a Module1-length prefix, and the label shows the
        // radio's text.
        selectedPrintMap = radio.Name.Substring(Module1.xa<int>(3135726299u));
        printMapLabel.Text = radio.Text;
        LoadPrintSettings();

    }

    private void ResetPrintColorsClick(object sender, EventArgs e)
    {
        // Clears every print map, not just the selected one, before LoadDefaults refills them from
        // the current scheme.
        AppContext2.GlobalFlags.Print.ColorMaps.Clear();
        AppContext2.GlobalFlags.Print.LoadDefaults(AppContext2.GlobalFlags.Appearance.CurrentScheme);
        LoadPrintSettings();
        AppContext2.AppHub.NotifyPrintColorsChanged();
        controlState.SetItemState(resetPrintColorsButton, Module1.wp<int>(3761960705u) != 0);
    }

    private void PrintColorClick(object sender, EventArgs e)
    {
        var button = (ThemedButton)sender;
        var key = button.Name.Substring(Module1.wr<int>(3905066131u));
        var picker = new ColorPickerDialog();
        // Opens the picker on the colour stored for this key in the currently selected map.
        picker.SelectedColor = AppContext2.GlobalFlags.Print.ColorMaps[selectedPrintMap][key];
        picker.Tag = button;
        dialogService.AttachDialog(this, picker, PrintColorClosed);
    }

    private void PrintColorClosed(DialogBase dialog)
    {
        var picker = (ColorPickerDialog)dialog;
        // Returns without changes when the result equals a Module1 value; otherwise it updates the
        // selected map and the button, then notifies AppHub.
        if ((int)picker.DialogResult == Module1.wp<int>(101974455u)) return;
        var button = (ThemedButton)picker.Tag;
        var key = button.Name.Substring(Module1.xf<int>(2778060657u));
        AppContext2.GlobalFlags.Print.ColorMaps[selectedPrintMap][key] = picker.SelectedColor;
        button.OverrideColor = picker.SelectedColor;
        AppContext2.AppHub.NotifyPrintColorsChanged();
    }



    /// <summary>
    /// Rebuilds both lists. Available names are the installed names, or PrintSettings.StandardNames
    /// when none are installed, minus those already in DefaultNames; Except also removes
    /// duplicates. Both lists are shown sorted.
    /// </summary>
    private void FillNameLists()
    {
        var names = changeTracker.GetInstalledNames();
        if (names.Count == 0) names = PrintSettings.StandardNames;
        // pendingCount records how many names were found, counted before the defaults are removed.
        pendingCount = names.Count;

        var available = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Except(names,
           AppContext2.GlobalFlags.Print.DefaultNames));

        available.Sort();
        AvailableList.ClearItems();

        foreach (var name in available)
        {
            AvailableList.AddItem(name);
        }

        SelectedList.ClearItems();
        // DefaultNames is sorted in place, so the stored list itself ends up in alphabetical
        // order.
        AppContext2.GlobalFlags.Print.DefaultNames.Sort();

        foreach (var name in AppContext2.GlobalFlags.Print.DefaultNames)
        {
            SelectedList.AddItem(name);
        }

        UpdateNameButtons();
    }

    private void AvailableListSelectionChanged(object sender, EventArgs e)
    {
        UpdateNameButtons();
    }

    private void SelectedListSelectionChanged(object sender, EventArgs e)
    {
        UpdateNameButtons();
    }

    /// <summary>
    /// Both arrow buttons get rotated copies of the same image, with the angle and flags read from
    /// Module1.
    /// </summary>
    private void SetArrowImages()
    {
        addNameButton.Image = ImageTools.Rotate(LocalizedResources.Image007, Module1.xa<float>(784629820u), Module1.xf<int>(887652438u), Module1.xf<int>(887652438u), Module1.xf<int>(887652438u) != 0);
        removeNameButton.Image = ImageTools.Rotate(LocalizedResources.Image007, Module1.wr<float>(3731218006u), Module1.wr<int>(4136959822u), Module1.wp<int>(3761960705u), Module1.xa<int>(3702629010u) != 0);
    }

    private void UpdateNameButtons()
    {
        // Add is enabled only when the available list's selection count is above a Module1
        // threshold.
        addNameButton.Enabled = AvailableList.SelectedCount > Module1.ws<int>(2179059372u);
        // Remove is enabled only when something is selected and the selected value is not a
        // particular Module1 string. RemoveNamesClick also skips a Module1 string.
        if (SelectedList.SelectedCount > Module1.xf<int>(3905864404u) && (string)SelectedList.SelectedValue != Module1.ws<string>(943300986u))
        {
            removeNameButton.Enabled = Module1.wr<int>(3293658459u) != 0;
            return;
        }
        removeNameButton.Enabled = Module1.wp<int>(3761960705u) != 0;
    }

    private void AddNamesClick(object sender, EventArgs e)
    {
        // Each selected available name is appended. Available names never include current
        // defaults, so this does not add duplicates.
        foreach (var item in AvailableList.SelectedItems)
        {
            AppContext2.GlobalFlags.Print.DefaultNames.Add((string)item);
        }

        // Rebuilding the lists moves the added names from the available list into the selected
        // list.
        FillNameLists();
        AppContext2.AppHub.NotifyPrintChanged();
        controlState.SetItemState(addNameButton, Module1.wr<int>(4136959822u) != 0);
    }

    private void RemoveNamesClick(object sender, EventArgs e)
    {
        foreach (var item in SelectedList.SelectedItems)
        {
            var name = (string)item;
            // A selected name equal to this Module1 string is never removed, even if it was
            // selected together with others.
            if (name == Module1.xa<string>(1581396810u)) continue;
            // List.Remove drops the first matching entry only.
            AppContext2.GlobalFlags.Print.DefaultNames.Remove(name);

        }

        FillNameLists();
        AppContext2.AppHub.NotifyPrintChanged();
        controlState.SetItemState(removeNameButton, Module1.wp<int>(3761960705u) != 0);
    }

    private void ResetPrintClick(object sender, EventArgs e)
    {
        // Restores the standard names, the border flag and the column count, then reloads and
        // notifies.
        AppContext2.GlobalFlags.Print.DefaultNames = PrintSettings.StandardNames;
        AppContext2.GlobalFlags.Print.ShowBorders = Module1.ws<int>(458507554u) != 0;
        AppContext2.GlobalFlags.Print.ColumnCount = Module1.ws<int>(146749041u);
        LoadPrintSettings();
        AppContext2.AppHub.NotifyPrintChanged();
        controlState.SetItemState(resetPrintButton, Module1.wp<int>(3761960705u) != 0);
    }

    private void BordersChanged(object sender, EventArgs e)
    {
        if (!initialized) return;
        AppContext2.GlobalFlags.Print.ShowBorders = bordersCheck.Checked;
        AppContext2.AppHub.NotifyPrintChanged();
    }

    private void ColumnCountValidating(object sender, CancelEventArgs e)
    {
        // The generic positive-integer check runs first; if it cancels, its result stands and no
        // further check runs.
        InputValidators.ValidatePositiveInt(sender, e);
        if (e.Cancel) return;

        var columns = Formatter.ParseIntegerStyled(columnCountBox.Text, Module1.xa<int>(3702629010u) != 0);
        // Values at or above a Module1 minimum are accepted; smaller values get a message and the
        // box is reset to a Module1 string.
        if (columns >= Module1.ws<int>(2248877741u)) return;

        dialogService.ShowDialog(this, Module1.wr<string>(3482938700u), Module1.ws<string>(3693647248u), (MessageIcon)Module1.wr<int>(4136959822u), (MessageButtons)Module1.xa<int>(2194525241u), null);
        columnCountBox.Text = Module1.xa<string>(2063909846u);
        // Cancel is set from a Module1 flag; when true, WinForms keeps focus in the box and skips
        // Validated.
        e.Cancel = Module1.ws<int>(3943356771u) != 0;
    }

    /// <summary>
    /// Runs only when validation was not cancelled, so the text parsed here has passed
    /// ColumnCountValidating.
    /// </summary>
    private void ColumnCountValidated(object sender, EventArgs e)
    {
        AppContext2.GlobalFlags.Print.ColumnCount = Formatter.ParseIntegerStyled(columnCountBox.Text, Module1.wp<int>(3761960705u) != 0);
        AppContext2.AppHub.NotifyPrintChanged();
    }
}
