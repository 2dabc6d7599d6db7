/*
 * Edits one preset object: each control handler writes its value straight into a settings group of
 * `preset`, and the Load* methods copy those settings back into the controls. Many CheckedChanged
 * and Scroll handlers return at once while `isInitialized` is false, so that filling controls
 * during loading does not write back into the preset. Changes that affect live state go to
 * AppState.Session through ApplyActivePreset, RefreshDisplay or ResetSource, some only when the
 * edited preset is the session's active preset. Display values are stored per display type in
 * dictionaries keyed by the `displayType` field. Several control groups are matched to dictionary
 * keys through the ends of their control names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

internal partial class PresetEditor : UserControl, IPresetHost {
    /// <summary>
    /// The preset object is renamed in place rather than replaced, so every holder of that object
    /// sees the new name. After ReloadPresets rebuilds the list, the combo box is pointed back at
    /// the same object so the renamed preset stays selected.
    /// </summary>
    private void createButton_Click(object sender, EventArgs e) {
        preset.Name = presetNameTextBox.Text;
        ReloadPresets();
        presetComboBox.SelectedItem = preset;
    }

    private void deleteButton_Click(object sender, EventArgs e) {
        // Nothing is deleted here. The dialog result goes to OnDeleteConfirmed, which does the
        // removal, so closing the dialog with the result tested there leaves the preset untouched.
        Dialogs.Show(this, Module.zv<string>(3585864048u), Module.zv<string>(3912121280u), (MessageIcon)Module.za<int>(517252072u), (MessageButtons)Module.zv<int>(63021685u), new DialogHelper.ResultCallback(OnDeleteConfirmed));
    }

    private void OnDeleteConfirmed(DialogResultArgs args) {
        // A result equal to the value tested here ends the callback with no change. Any other
        // result removes the preset.
        if ((int)args.Result == Module.zq<int>(1933193803u)) {
            return;
        }
        // The preset is removed from the configuration list before ReloadPresets, so the rebuilt
        // list no longer offers it. The editor then moves to the preset named by
        // DefaultPresetName, in the combo box and through LoadPreset, so it does not keep editing
        // the removed object.
        AppState.Configuration.Presets.Remove(preset);
        ReloadPresets();
        Preset defaultPreset = presetManager.GetPreset(presetManager.DefaultPresetName);
        presetComboBox.SelectedItem = defaultPreset;
        LoadPreset(defaultPreset);
    }

    private void copySourceComboBox_SelectedIndexChanged(object sender, EventArgs e) {
        // SelectedIndex is -1 when the source combo box has no selection. Comparing it against a
        // bound decides which of two values sets the copy button's Enabled state.
        if (copySourceComboBox.SelectedIndex > Module.zq<int>(700561011u)) {
            copyButton.Enabled = Module.zv<int>(63021685u) != 0;
            return;
        }
        copyButton.Enabled = Module.zv<int>(314417519u) != 0;
    }

    private void copyButton_Click(object sender, EventArgs e) {
        // As with delete, the copy itself waits for the dialog result in OnCopyConfirmed.
        Dialogs.Show(this, Module.zw<string>(2442671432u), Module.za<string>(242821112u), (MessageIcon)Module.zq<int>(911509379u), (MessageButtons)Module.zq<int>(1044425672u), new DialogHelper.ResultCallback(OnCopyConfirmed));
    }

    private void OnCopyConfirmed(DialogResultArgs args) {
        // Returns without copying on the dialog result tested here.
        if ((int)args.Result == Module.zq<int>(1933193803u)) {
            return;
        }
        // Each settings group is deep-cloned, so later edits to this preset never change the
        // source preset. The copied settings are then reloaded into the controls.
        Preset source = (Preset)copySourceComboBox.SelectedItem;
        // Only the six settings groups are copied. The edited preset's Name and AssignedItems are
        // not assigned, so it keeps its own name and item list.
        preset.Display = Utils.DeepClone<DisplaySettings>(source.Display);
        preset.Simulation = Utils.DeepClone<SimulationSettings>(source.Simulation);
        preset.Environment = Utils.DeepClone<EnvironmentSettings>(source.Environment);
        preset.Scenario = Utils.DeepClone<ScenarioSettings>(source.Scenario);
        preset.Source = Utils.DeepClone<SourceSettings>(source.Source);
        preset.Extras = Utils.DeepClone<ExtraSettings>(source.Extras);
        // LoadPreset is given the edited preset, not the source, so the controls show the freshly
        // cloned settings that further edits will change.
        LoadPreset(preset);
    }

    private void unloadButton_Click(object sender, EventArgs e) {
        // The unload goes through OnUnloadConfirmed, just as delete and copy go through their own
        // callbacks.
        Dialogs.Show(this, Module.zq<string>(65314352u), Module.za<string>(4181933709u), (MessageIcon)Module.zq<int>(911509379u), (MessageButtons)Module.za<int>(3767193029u), new DialogHelper.ResultCallback(OnUnloadConfirmed));
    }

    private void OnUnloadConfirmed(DialogResultArgs args) {
        if ((int)args.Result == Module.zu<int>(1973069153u)) {
            return;
        }
        // Unlike delete, this only asks presetPanel to remove the preset. It does not touch
        // AppState.Configuration.Presets or change the editor's selection.
        presetPanel.RemovePreset(preset);
    }

    private void itemLists_Refresh(object sender, EventArgs e) {
        // Shared by the events that need both item lists rebuilt from the preset's current
        // AssignedItems.
        RefreshItemLists();
    }

    private void availableListBox_SelectedIndexChanged(object sender, EventArgs e) {
        UpdateMoveButtons();
    }

    private void assignedListBox_SelectedIndexChanged(object sender, EventArgs e) {
        UpdateMoveButtons();
    }

    /// <summary>
    /// Called when the selection changes in either list. Each button's state depends on its own
    /// list's SelectedIndex, with -1 meaning no selection. Each branch sets Enabled and also
    /// redraws the Arrow asset tinted white or gray, so the image matches the state. The add and
    /// remove buttons pass different Transform arguments to the same asset.
    /// </summary>
    private void UpdateMoveButtons() {
        if (availableListBox.SelectedIndex > Module.zu<int>(3479706841u)) {
            addButton.Enabled = Module.zv<int>(63021685u) != 0;
            addButton.Image = GraphicsUtils.Transform(GraphicsUtils.Tint(Assets.Arrow, Color.White), Module.zw<float>(1728442072u), Module.zw<int>(2937117422u), Module.zq<int>(2905253774u));
        } else {
            addButton.Enabled = Module.zu<int>(2178880266u) != 0;
            addButton.Image = GraphicsUtils.Transform(GraphicsUtils.Tint(Assets.Arrow, Color.Gray), Module.za<float>(2264173941u), Module.zv<int>(314417519u), Module.zq<int>(2905253774u));
        }
        if (assignedListBox.SelectedIndex > Module.za<int>(2576074392u)) {
            removeButton.Enabled = Module.zq<int>(1044425672u) != 0;
            removeButton.Image = GraphicsUtils.Transform(GraphicsUtils.Tint(Assets.Arrow, Color.White), Module.za<float>(3309200280u), Module.zw<int>(2937117422u), Module.zw<int>(2937117422u));
            return;
        }
        removeButton.Enabled = Module.zu<int>(2178880266u) != 0;
        removeButton.Image = GraphicsUtils.Transform(GraphicsUtils.Tint(Assets.Arrow, Color.Gray), Module.za<float>(3309200280u), Module.zw<int>(2937117422u), Module.zw<int>(2937117422u));
    }

    private void addButton_Click(object sender, EventArgs e) {
        // Every selected available item is added as a string to the preset's AssignedItems.
        foreach (object item in availableListBox.SelectedItems) {
            preset.AssignedItems.Add((string)item);
        }
        // Both list boxes are rebuilt only after the loop, so SelectedItems does not change while
        // it is being enumerated. informCurrentlyEdited then flags the change.
        RefreshItemLists();
        informCurrentlyEdited();
    }

    private void removeButton_Click(object sender, EventArgs e) {
        // Mirrors addButton_Click: every selected assigned item is removed from AssignedItems, and
        // both lists are rebuilt after the loop.
        foreach (object item in assignedListBox.SelectedItems) {
            preset.AssignedItems.Remove((string)item);
        }
        RefreshItemLists();
        informCurrentlyEdited();
    }

    private void informCurrentlyEdited() {
        // Only the session's active preset is flagged through MarkChanged with changeIndicator.
        // Edits to any other preset are stored without that flag.
        if (preset == AppState.Session.ActivePreset) {
            presetManager.MarkChanged(changeIndicator);
        }
    }

    private void contentPanel_Resize(object sender, EventArgs e) {
        // The combo box width follows the panel width less a margin. It must be set first, because
        // the button panel's position is worked out from presetComboBox.Left plus its new Width
        // plus a gap. The tab control then takes the panel's size less fixed margins in both
        // directions.
        presetComboBox.Size = new Size(contentPanel.Width - Module.zq<int>(577909819u), presetComboBox.Height);
        presetButtonPanel.Location = new Point(presetComboBox.Left + presetComboBox.Width + Module.zw<int>(2328823574u), presetButtonPanel.Top);
        tabControl.Size = new Size(contentPanel.Width - Module.zv<int>(3654637998u), contentPanel.Height - Module.zq<int>(937198233u));
    }

    private void LoadSimulationSettings() {
        // Each Values key is matched to a ValueTextBox in valuesGroupBox whose name is a fixed
        // prefix plus the key. Controls.Find returns an array that is indexed directly, so every
        // key must have a matching control, or the indexing throws IndexOutOfRangeException.
        foreach (KeyValuePair<string, double> entry in preset.Simulation.Values) {
            ValueTextBox textBox = (ValueTextBox)valuesGroupBox.Controls.Find(Module.zq<string>(372792858u) + entry.Key, Module.zw<int>(780406184u) != 0)[Module.zu<int>(2178880266u)];
            // double.ToString uses the current culture, so the text shown here must be readable by
            // the parser each box's Validated handler uses.
            textBox.Text = entry.Value.ToString();
        }
        updateCycleTextBox.Text = preset.Simulation.UpdateCycle.ToString();
        sensitivityTextBox.Text = preset.Simulation.Sensitivity.ToString();
        // Setting Checked here raises the matching CheckedChanged handler. That handler writes
        // back to the preset only if isInitialized is already true when loading runs.
        ignoreInputCheckBox.Checked = preset.Simulation.IgnoreInput;
        variableIndexTextBox.Text = preset.Simulation.VariableIndex.ToString();
        directModeCheckBox.Checked = preset.Simulation.DirectMode;
        invertCheckBox.Checked = preset.Simulation.Invert;
        logCommandsCheckBox.Checked = preset.Simulation.LogCommands;
        showNamesCheckBox.Checked = preset.Simulation.ShowNames;
        closeExternalCheckBox.Checked = preset.Simulation.CloseExternal;
        skipOnLandingCheckBox.Checked = preset.Simulation.SkipOnLanding;
        keepStateCheckBox.Checked = preset.Simulation.KeepState;
    }

    private void SetValue(ValueTextBox textBox, double value) {
        // The dictionary key is the text box name with a fixed-length prefix cut off. This mirrors
        // the prefix-plus-key lookup in LoadSimulationSettings, so loading and saving address the
        // same entry. The indexer assignment adds a missing key or overwrites an existing one.
        string key = textBox.Name.Substring(Module.zu<int>(2796313605u));
        preset.Simulation.Values[key] = value;
        // Unlike the other Simulation handlers, this calls ApplyActivePreset whether or not the
        // edited preset is the active one.
        AppState.Session.ApplyActivePreset();
    }

    /// <summary>
    /// The five *Value_Validated handlers differ only in the ValueFormat parser they use. The
    /// wiring of each text box to a handler therefore decides how its text is read before SetValue
    /// stores it.
    /// </summary>
    private void countValue_Validated(object sender, EventArgs e) {
        ValueTextBox textBox = (ValueTextBox)sender;
        SetValue(textBox, ValueFormat.ParseCount(textBox.Text));
    }

    private void temperatureValue_Validated(object sender, EventArgs e) {
        ValueTextBox textBox = (ValueTextBox)sender;
        SetValue(textBox, ValueFormat.ParseTemperature(textBox.Text));
    }

    private void timeValue_Validated(object sender, EventArgs e) {
        ValueTextBox textBox = (ValueTextBox)sender;
        SetValue(textBox, ValueFormat.ParseTime(textBox.Text));
    }

    private void ratioValue_Validated(object sender, EventArgs e) {
        ValueTextBox textBox = (ValueTextBox)sender;
        SetValue(textBox, ValueFormat.ParseRatio(textBox.Text));
    }

    private void numberValue_Validated(object sender, EventArgs e) {
        ValueTextBox textBox = (ValueTextBox)sender;
        SetValue(textBox, ValueFormat.ParseNumber(textBox.Text));
    }

    private void updateCycleTextBox_Validated(object sender, EventArgs e) {
        // The int cast truncates toward zero if the parsed amount has a fraction, so 2.9 is stored
        // as 2 and -2.9 as -2.
        preset.Simulation.UpdateCycle = (int)ValueFormat.ParseAmount(updateCycleTextBox.Text);
        // Only the active preset is pushed to the session. For any other preset the value is just
        // stored.
        if (AppState.Session.ActivePreset == preset) {
            AppState.Session.ApplyActivePreset();
        }
    }

    private void sensitivityTextBox_Validated(object sender, EventArgs e) {
        preset.Simulation.Sensitivity = ValueFormat.ParseNumber(sensitivityTextBox.Text);
        if (AppState.Session.ActivePreset == preset) {
            AppState.Session.ApplyActivePreset();
        }
    }

    private void ignoreInputCheckBox_CheckedChanged(object sender, EventArgs e) {
        // Programmatic Checked changes during loading also raise CheckedChanged. This guard stops
        // them from writing back into the preset while isInitialized is false.
        if (!isInitialized) {
            return;
        }
        preset.Simulation.IgnoreInput = ignoreInputCheckBox.Checked;
        if (AppState.Session.ActivePreset == preset) {
            AppState.Session.ApplyActivePreset();
        }
    }

    private void variableIndexTextBox_Validated(object sender, EventArgs e) {
        // This box is read with int.Parse, not a ValueFormat parser. The text must be a whole
        // number in the current culture, or FormatException is thrown.
        preset.Simulation.VariableIndex = int.Parse(variableIndexTextBox.Text);
        if (AppState.Session.ActivePreset == preset) {
            AppState.Session.ApplyActivePreset();
        }
    }

    private void directModeCheckBox_CheckedChanged(object sender, EventArgs e) {
        if (!isInitialized) {
            return;
        }
        preset.Simulation.DirectMode = directModeCheckBox.Checked;
        if (AppState.Session.ActivePreset == preset) {
            AppState.Session.ApplyActivePreset();
        }
    }

    private void invertCheckBox_CheckedChanged(object sender, EventArgs e) {
        if (!isInitialized) {
            return;
        }
        preset.Simulation.Invert = invertCheckBox.Checked;
        if (AppState.Session.ActivePreset == preset) {
            AppState.Session.ApplyActivePreset();
        }
    }

    /// <summary>
    /// LogCommands, ShowNames, SkipOnLanding and KeepState are stored without calling
    /// ApplyActivePreset, unlike IgnoreInput, DirectMode, Invert and CloseExternal.
    /// </summary>
    private void logCommandsCheckBox_CheckedChanged(object sender, EventArgs e) {
        if (!isInitialized) {
            return;
        }
        preset.Simulation.LogCommands = logCommandsCheckBox.Checked;
    }

    private void showNamesCheckBox_CheckedChanged(object sender, EventArgs e) {
        if (!isInitialized) {
            return;
        }
        preset.Simulation.ShowNames = showNamesCheckBox.Checked;
    }

    private void closeExternalCheckBox_CheckedChanged(object sender, EventArgs e) {
        if (!isInitialized) {
            return;
        }
        preset.Simulation.CloseExternal = closeExternalCheckBox.Checked;
        if (AppState.Session.ActivePreset == preset) {
            AppState.Session.ApplyActivePreset();
        }
    }

    private void skipOnLandingCheckBox_CheckedChanged(object sender, EventArgs e) {
        if (!isInitialized) {
            return;
        }
        preset.Simulation.SkipOnLanding = skipOnLandingCheckBox.Checked;
    }

    private void keepStateCheckBox_CheckedChanged(object sender, EventArgs e) {
        if (!isInitialized) {
            return;
        }
        preset.Simulation.KeepState = keepStateCheckBox.Checked;
    }

    private void LoadDisplaySettings() {
        // Works in two phases. First it matches displayType against several names to set each
        // display control's Enabled state, and an unknown type throws NotImplementedException.
        // Then it fills the controls from the per-type dictionaries and from the fields shared by
        // all types, and ends with UpdateDisplayOptionStates.
        string type = displayType;
        if (type == Module.zu<string>(2869059989u) || type == Module.zv<string>(1625533895u) || type == Module.zu<string>(2857232246u)) {
            outlineColorButton.Enabled = Module.za<int>(3767193029u) != 0;
            outlineWidthTrackBar.Enabled = Module.zq<int>(1044425672u) != 0;
            fillColorButton.Enabled = Module.za<int>(3767193029u) != 0;
            fillOpacityTrackBar.Enabled = Module.zw<int>(780406184u) != 0;
            captionTextBox.Enabled = Module.zu<int>(3755512952u) != 0;
            markerColorButton.Enabled = Module.zw<int>(780406184u) != 0;
            markerOutlineColorButton.Enabled = Module.zw<int>(780406184u) != 0;
            markerSizeTrackBar.Enabled = Module.zv<int>(63021685u) != 0;
            labelColorButton.Enabled = Module.zv<int>(63021685u) != 0;
            labelSizeTrackBar.Enabled = Module.zu<int>(3755512952u) != 0;
            labelTextBox.Enabled = Module.zv<int>(63021685u) != 0;
            gridColorButton.Enabled = Module.zu<int>(3755512952u) != 0;
            gridSpacingTrackBar.Enabled = Module.za<int>(3767193029u) != 0;
            textColorButton.Enabled = Module.zq<int>(1044425672u) != 0;
            textSizeTrackBar.Enabled = Module.zu<int>(3755512952u) != 0;
            titleTextBox.Enabled = Module.zw<int>(780406184u) != 0;
        } else if (type == Module.za<string>(1862157151u) || type == Module.zw<string>(3401250154u)) {
            // This inner test reads displayType directly. In its first branch the outline, fill
            // and caption controls get their Enabled state and also have their color, track value
            // and text reset. The other branch sets only Enabled.
            if (displayType == Module.zu<string>(1466998458u)) {
                outlineColorButton.Enabled = Module.zv<int>(314417519u) != 0;
                outlineColorButton.BackColor = Color.Black;
                outlineWidthTrackBar.Enabled = Module.zq<int>(2905253774u) != 0;
                outlineWidthTrackBar.Value = Module.zv<int>(314417519u);
                fillColorButton.Enabled = Module.zv<int>(314417519u) != 0;
                fillColorButton.BackColor = Color.Black;
                fillOpacityTrackBar.Enabled = Module.zv<int>(314417519u) != 0;
                fillOpacityTrackBar.Value = Module.zq<int>(2905253774u);
                captionTextBox.Enabled = Module.zu<int>(2178880266u) != 0;
                captionTextBox.Text = string.Empty;
            } else {
                outlineColorButton.Enabled = Module.za<int>(3767193029u) != 0;
                outlineWidthTrackBar.Enabled = Module.zv<int>(63021685u) != 0;
                fillColorButton.Enabled = Module.zu<int>(3755512952u) != 0;
                fillOpacityTrackBar.Enabled = Module.zu<int>(3755512952u) != 0;
                captionTextBox.Enabled = Module.zu<int>(3755512952u) != 0;
            }
            // In both inner cases, the marker, label, grid and text controls have Enabled set and
            // their color reset to black, their track value to a fixed number, or their text to
            // empty. The dictionary loops below then overwrite any of these whose key is stored
            // for the type.
            markerColorButton.Enabled = Module.zq<int>(2905253774u) != 0;
            markerColorButton.BackColor = Color.Black;
            markerOutlineColorButton.Enabled = Module.zq<int>(2905253774u) != 0;
            markerOutlineColorButton.BackColor = Color.Black;
            markerSizeTrackBar.Enabled = Module.zu<int>(2178880266u) != 0;
            markerSizeTrackBar.Value = Module.zv<int>(314417519u);
            labelColorButton.Enabled = Module.zu<int>(2178880266u) != 0;
            labelColorButton.BackColor = Color.Black;
            labelSizeTrackBar.Enabled = Module.zv<int>(314417519u) != 0;
            labelSizeTrackBar.Value = Module.za<int>(2136588111u);
            labelTextBox.Enabled = Module.zu<int>(2178880266u) != 0;
            labelTextBox.Text = string.Empty;
            gridColorButton.Enabled = Module.zu<int>(2178880266u) != 0;
            gridColorButton.BackColor = Color.Black;
            gridSpacingTrackBar.Enabled = Module.zu<int>(2178880266u) != 0;
            gridSpacingTrackBar.Value = Module.zu<int>(2178880266u);
            textColorButton.Enabled = Module.zq<int>(2905253774u) != 0;
            textColorButton.BackColor = Color.Black;
            textSizeTrackBar.Enabled = Module.zq<int>(2905253774u) != 0;
            textSizeTrackBar.Value = Module.zq<int>(2905253774u);
            titleTextBox.Enabled = Module.zu<int>(2178880266u) != 0;
            titleTextBox.Text = string.Empty;
        } else {
            throw new NotImplementedException();
        }
        // The dictionaries must hold an entry for the current displayType, or the indexer throws
        // KeyNotFoundException. Each color key finds its AutoScaleButton by prefix plus key.
        // ForeColor comes from ContrastColor of the new BackColor so the button text stays
        // readable.
        foreach (KeyValuePair<string, Color> entry in preset.Display.Colors[displayType]) {
            AutoScaleButton button = (AutoScaleButton)colorPanel.Controls.Find(Module.zq<string>(1842850614u) + entry.Key, Module.zv<int>(63021685u) != 0)[Module.zu<int>(2178880266u)];
            button.BackColor = entry.Value;
            button.ForeColor = GraphicsUtils.ContrastColor(button.BackColor);
        }
        foreach (KeyValuePair<string, int> entry in preset.Display.TrackValues[displayType]) {
            TrackBar trackBar = (TrackBar)displayPanel.Controls.Find(Module.zu<string>(907801764u) + entry.Key, Module.zv<int>(63021685u) != 0)[Module.zw<int>(2937117422u)];
            // Assigning TrackBar.Value throws ArgumentOutOfRangeException if the stored number is
            // outside the bar's Minimum to Maximum range. This also applies to levelTrackBar,
            // upperLimitTrackBar, lowerLimitTrackBar and stepTrackBar below.
            trackBar.Value = entry.Value;
        }
        foreach (KeyValuePair<string, float> entry in preset.Display.FloatValues[displayType]) {
            ValueTextBox textBox = (ValueTextBox)displayPanel.Controls.Find(Module.zq<string>(513687684u) + entry.Key, Module.zw<int>(780406184u) != 0)[Module.zu<int>(2178880266u)];
            // Float values are shown with the current culture's ToString, which matches the
            // float.Parse in displayFloat_Validated.
            textBox.Text = entry.Value.ToString();
        }
        foreach (KeyValuePair<string, string> entry in preset.Display.TextValues[displayType]) {
            ValueTextBox textBox = (ValueTextBox)displayPanel.Controls.Find(Module.zq<string>(3745324636u) + entry.Key, Module.zu<int>(3755512952u) != 0)[Module.za<int>(2136588111u)];
            textBox.Text = entry.Value;
        }
        // The values from here on are not per-type dictionaries, except Levels, which is keyed by
        // displayType. They are the same for every display type.
        levelTrackBar.Value = preset.Display.Levels[displayType];
        minIntervalTextBox.Text = ValueFormat.FormatTime(preset.Display.MinInterval, Module.zu<int>(2178880266u), Module.zv<int>(314417519u) != 0);
        upperLimitTrackBar.Value = preset.Display.UpperLimit;
        maxIntervalTextBox.Text = ValueFormat.FormatTime(preset.Display.MaxInterval, Module.zw<int>(2937117422u), Module.zq<int>(2905253774u) != 0);
        lowerLimitTrackBar.Value = preset.Display.LowerLimit;
        autoStartCheckBox.Checked = preset.Display.AutoStart;
        loopCheckBox.Checked = preset.Display.Loop;
        randomizeCheckBox.Checked = preset.Display.Randomize;
        stepTrackBar.Value = preset.Display.Step;
        countTextBox.Text = ValueFormat.FormatCount(preset.Display.Count, Module.za<int>(2136588111u), Module.zq<int>(2905253774u) != 0);
        durationTextBox.Text = ValueFormat.FormatTime(preset.Display.Duration, Module.zv<int>(314417519u), Module.zw<int>(2937117422u) != 0);
        thresholdCheckBox.Checked = preset.Display.UseThreshold;
        thresholdTextBox.Text = ValueFormat.FormatPercent(preset.Display.Threshold);
        toleranceCheckBox.Checked = preset.Display.UseTolerance;
        toleranceTextBox.Text = ValueFormat.FormatPercent(preset.Display.Tolerance);
        varyStartCheckBox.Checked = preset.Display.VaryStart;
        varyEndCheckBox.Checked = preset.Display.VaryEnd;
        variationTextBox.Text = ValueFormat.FormatVariance(preset.Display.Variation, Module.zw<int>(780406184u), Module.zq<int>(2905253774u) != 0);
        fadeInCheckBox.Checked = preset.Display.FadeIn;
        fadeOutCheckBox.Checked = preset.Display.FadeOut;
        fadeInTextBox.Text = ValueFormat.FormatPercent(preset.Display.FadeInAmount);
        fadeOutTextBox.Text = ValueFormat.FormatPercent(preset.Display.FadeOutAmount);
        // Runs last so the enable state of the threshold, tolerance, variation and fade groups
        // follows the flags just loaded.
        UpdateDisplayOptionStates();
    }

    /// <summary>
    /// Reads the flags from preset.Display, not from the check boxes, so every handler must store
    /// its flag before calling this. Each group's label, text box and unit label change together.
    /// Variation follows VaryStart or VaryEnd, and fade follows FadeIn or FadeOut.
    /// </summary>
    private void UpdateDisplayOptionStates() {
        if (preset.Display.UseThreshold) {
            thresholdLabel.Enabled = Module.zw<int>(780406184u) != 0;
            thresholdTextBox.Enabled = Module.zu<int>(3755512952u) != 0;
            thresholdUnitLabel.Enabled = Module.zv<int>(63021685u) != 0;
        } else {
            thresholdLabel.Enabled = Module.zw<int>(2937117422u) != 0;
            thresholdTextBox.Enabled = Module.zw<int>(2937117422u) != 0;
            thresholdUnitLabel.Enabled = Module.zw<int>(2937117422u) != 0;
        }
        if (preset.Display.UseTolerance) {
            toleranceLabel.Enabled = Module.zw<int>(780406184u) != 0;
            toleranceTextBox.Enabled = Module.zw<int>(780406184u) != 0;
            toleranceUnitLabel.Enabled = Module.za<int>(3767193029u) != 0;
        } else {
            toleranceLabel.Enabled = Module.za<int>(2136588111u) != 0;
            toleranceTextBox.Enabled = Module.zu<int>(2178880266u) != 0;
            toleranceUnitLabel.Enabled = Module.zq<int>(2905253774u) != 0;
        }
        if (preset.Display.VaryStart || preset.Display.VaryEnd) {
            variationLabel.Enabled = Module.za<int>(3767193029u) != 0;
            variationTextBox.Enabled = Module.zv<int>(63021685u) != 0;
            variationUnitLabel.Enabled = Module.zu<int>(3755512952u) != 0;
        } else {
            variationLabel.Enabled = Module.zu<int>(2178880266u) != 0;
            variationTextBox.Enabled = Module.zq<int>(2905253774u) != 0;
            variationUnitLabel.Enabled = Module.zv<int>(314417519u) != 0;
        }
        if (preset.Display.FadeIn || preset.Display.FadeOut) {
            fadeLabel.Enabled = Module.zq<int>(1044425672u) != 0;
            fadeInTextBox.Enabled = Module.zw<int>(780406184u) != 0;
            fadeUnitLabel.Enabled = Module.zw<int>(780406184u) != 0;
            fadeOutTextBox.Enabled = Module.zq<int>(1044425672u) != 0;
            return;
        }
        fadeLabel.Enabled = Module.zw<int>(2937117422u) != 0;
        fadeInTextBox.Enabled = Module.zq<int>(2905253774u) != 0;
        fadeUnitLabel.Enabled = Module.zq<int>(2905253774u) != 0;
        fadeOutTextBox.Enabled = Module.za<int>(2136588111u) != 0;
    }

    private void displayTypeRadioButton_CheckedChanged(object sender, EventArgs e) {
        if (!isInitialized) {
            return;
        }
        OptionRadioButton radioButton = (OptionRadioButton)sender;
        // CheckedChanged fires both for the button being unchecked and for the one being checked.
        // Only the checked one switches displayType, taken from the end of its name, and reloads
        // the display settings for that type.
        if (radioButton.Checked) {
            displayType = radioButton.Name.Substring(Module.za<int>(3949668243u));
            displayTypeLabel.Text = radioButton.Text;
            LoadDisplaySettings();
        }
    }

    private void colorButton_Click(object sender, EventArgs e) {
        AutoScaleButton button = (AutoScaleButton)sender;
        ColorDialog colorDialog = new ColorDialog();
        // The dialog opens on the button's current color. The result is stored only when the
        // dialog result matches the value tested here.
        colorDialog.Color = button.BackColor;
        if ((int)colorDialog.ShowDialog() == Module.zq<int>(1044425672u)) {
            string key = button.Name.Substring(Module.zv<int>(1523346931u));
            // The key is the end of the button name, so it lines up with the prefix-plus-key
            // lookup in LoadDisplaySettings. The value is stored under the current displayType, so
            // each type keeps its own colors.
            preset.Display.Colors[displayType][key] = colorDialog.Color;
            button.BackColor = colorDialog.Color;
            button.ForeColor = GraphicsUtils.ContrastColor(button.BackColor);
            AppState.Session.RefreshDisplay();
        }
    }

    private void displayTrackBar_Scroll(object sender, EventArgs e) {
        if (!isInitialized) {
            return;
        }
        TrackBar trackBar = (TrackBar)sender;
        // Scroll fires on each step while the bar is dragged, so TrackValues and RefreshDisplay
        // are updated on every step. The key comes from the end of the bar's name, as in
        // LoadDisplaySettings.
        string key = trackBar.Name.Substring(Module.zu<int>(2202188802u));
        preset.Display.TrackValues[displayType][key] = trackBar.Value;
        AppState.Session.RefreshDisplay();
    }

    private void displayFloat_Validated(object sender, EventArgs e) {
        ValueTextBox textBox = (ValueTextBox)sender;
        string key = textBox.Name.Substring(Module.zu<int>(874087980u));
        // float.Parse uses the current culture and throws FormatException on text it cannot read.
        preset.Display.FloatValues[displayType][key] = float.Parse(textBox.Text);
        AppState.Session.RefreshDisplay();
    }

    private void displayText_Validated(object sender, EventArgs e) {
        ValueTextBox textBox = (ValueTextBox)sender;
        string key = textBox.Name.Substring(Module.zv<int>(3264666412u));
        // The raw text is stored under the current displayType, with no parsing, before the
        // display is refreshed.
        preset.Display.TextValues[displayType][key] = textBox.Text;
        AppState.Session.RefreshDisplay();
    }

    private void levelTrackBar_Scroll(object sender, EventArgs e) {
        if (!isInitialized) {
            return;
        }
        // Stored per displayType. Unlike the other per-type edits, this does not call
        // RefreshDisplay.
        preset.Display.Levels[displayType] = levelTrackBar.Value;
    }

    private void minIntervalTextBox_Validated(object sender, EventArgs e) {
        // The check that the minimum stays below the maximum is in intervalTextBox_Validating,
        // which runs before this.
        preset.Display.MinInterval = ValueFormat.ParseTime(minIntervalTextBox.Text);
    }

    private void upperLimitTrackBar_Scroll(object sender, EventArgs e) {
        if (!isInitialized) {
            return;
        }
        preset.Display.UpperLimit = upperLimitTrackBar.Value;
    }

    private void maxIntervalTextBox_Validated(object sender, EventArgs e) {
        preset.Display.MaxInterval = ValueFormat.ParseTime(maxIntervalTextBox.Text);
    }

    private void lowerLimitTrackBar_Scroll(object sender, EventArgs e) {
        if (!isInitialized) {
            return;
        }
        preset.Display.LowerLimit = lowerLimitTrackBar.Value;
    }

    private void autoStartCheckBox_CheckedChanged(object sender, EventArgs e) {
        if (!isInitialized) {
            return;
        }
        preset.Display.AutoStart = autoStartCheckBox.Checked;
    }

    private void loopCheckBox_CheckedChanged(object sender, EventArgs e) {
        if (!isInitialized) {
            return;
        }
        preset.Display.Loop = loopCheckBox.Checked;
    }

    private void randomizeCheckBox_CheckedChanged(object sender, EventArgs e) {
        if (!isInitialized) {
            return;
        }
        preset.Display.Randomize = randomizeCheckBox.Checked;
    }

    private void intervalTextBox_Validating(object sender, CancelEventArgs e) {
        // ValidateInput runs first and may set Cancel. Only if it passes are both boxes parsed
        // from their current text and compared. The minimum must be strictly below the maximum, so
        // 5 and 5 is rejected. Setting Cancel keeps focus in the box and stops Validated from
        // firing, so the rejected interval is not stored.
        Validation.ValidateInput(sender, e);
        if (!e.Cancel) {
            double minimum = ValueFormat.ParseTime(minIntervalTextBox.Text);
            double maximum = ValueFormat.ParseTime(maxIntervalTextBox.Text);
            if (minimum >= maximum) {
                Dialogs.Show(this, Module.zw<string>(4175277076u), Module.zw<string>(2516310379u), (MessageIcon)Module.zw<int>(2937117422u), (MessageButtons)Module.zq<int>(3212732280u), (DialogHelper.ResultCallback)null);
                e.Cancel = Module.zv<int>(63021685u) != 0;
            }
        }
    }

    private void limitTrackBar_Validating(object sender, CancelEventArgs e) {
        // The upper limit must be strictly greater than the lower one. Upper 3 with lower 3 is
        // rejected and Cancel is set after the dialog.
        if (upperLimitTrackBar.Value <= lowerLimitTrackBar.Value) {
            Dialogs.Show(this, Module.zu<string>(2235902586u), Module.zw<string>(3769808435u), (MessageIcon)Module.zv<int>(314417519u), (MessageButtons)Module.za<int>(850569013u), (DialogHelper.ResultCallback)null);
            e.Cancel = Module.zv<int>(63021685u) != 0;
        }
    }

    private void stepTrackBar_Scroll(object sender, EventArgs e) {
        if (!isInitialized) {
            return;
        }
        preset.Display.Step = stepTrackBar.Value;
    }

    private void countTextBox_Validated(object sender, EventArgs e) {
        // The int cast drops any fraction the count parser returns. The same holds for Duration
        // below.
        preset.Display.Count = (int)ValueFormat.ParseCount(countTextBox.Text);
    }

    private void durationTextBox_Validated(object sender, EventArgs e) {
        preset.Display.Duration = (int)ValueFormat.ParseTime(durationTextBox.Text);
    }

    private void thresholdCheckBox_CheckedChanged(object sender, EventArgs e) {
        if (!isInitialized) {
            return;
        }
        // The flag is stored before UpdateDisplayOptionStates because that method reads the
        // preset, not the check box.
        preset.Display.UseThreshold = thresholdCheckBox.Checked;
        UpdateDisplayOptionStates();
    }

    private void thresholdTextBox_Validated(object sender, EventArgs e) {
        preset.Display.Threshold = ValueFormat.ParsePercent(thresholdTextBox.Text);
    }

    private void toleranceCheckBox_CheckedChanged(object sender, EventArgs e) {
        if (!isInitialized) {
            return;
        }
        preset.Display.UseTolerance = toleranceCheckBox.Checked;
        UpdateDisplayOptionStates();
    }

    private void toleranceTextBox_Validated(object sender, EventArgs e) {
        preset.Display.Tolerance = ValueFormat.ParsePercent(toleranceTextBox.Text);
    }

    private void variationCheckBox_CheckedChanged(object sender, EventArgs e) {
        if (!isInitialized) {
            return;
        }
        // Shared by both vary check boxes. Both flags are read again from the controls, so a
        // change to either box updates both fields before the enable state is refreshed.
        preset.Display.VaryStart = varyStartCheckBox.Checked;
        preset.Display.VaryEnd = varyEndCheckBox.Checked;
        UpdateDisplayOptionStates();
    }

    private void variationTextBox_Validated(object sender, EventArgs e) {
        preset.Display.Variation = ValueFormat.ParseVariance(variationTextBox.Text);
    }

    private void fadeCheckBox_CheckedChanged(object sender, EventArgs e) {
        if (!isInitialized) {
            return;
        }
        // Shared by both fade check boxes, in the same way as variationCheckBox_CheckedChanged.
        preset.Display.FadeIn = fadeInCheckBox.Checked;
        preset.Display.FadeOut = fadeOutCheckBox.Checked;
        UpdateDisplayOptionStates();
    }

    private void fadeInTextBox_Validated(object sender, EventArgs e) {
        preset.Display.FadeInAmount = ValueFormat.ParsePercent(fadeInTextBox.Text);
    }

    private void fadeOutTextBox_Validated(object sender, EventArgs e) {
        preset.Display.FadeOutAmount = ValueFormat.ParsePercent(fadeOutTextBox.Text);
    }

    private void displayPanel_Resize(object sender, EventArgs e) {
        // Only the group box height follows the panel, less a fixed margin. Its width stays as it
        // is.
        displayGroupBox.Size = new Size(displayGroupBox.Width, displayPanel.Height - Module.zu<int>(4233164465u));
    }

    private void LoadEnvironmentSettings() {
        // Shows the two Environment fields. Their Validated handlers parse with the matching
        // ParseAmount and ParseTemperature.
        elevationTextBox.Text = ValueFormat.FormatAmount(preset.Environment.Elevation, Module.zv<int>(314417519u), Module.zw<int>(2937117422u) != 0);
        temperatureTextBox.Text = ValueFormat.FormatTemperature(preset.Environment.Temperature, Module.za<int>(2136588111u), Module.zw<int>(2937117422u) != 0);
    }

    private void elevationTextBox_Validated(object sender, EventArgs e) {
        preset.Environment.Elevation = ValueFormat.ParseAmount(elevationTextBox.Text);
    }

    private void temperatureTextBox_Validated(object sender, EventArgs e) {
        preset.Environment.Temperature = ValueFormat.ParseTemperature(temperatureTextBox.Text);
    }

    private void LoadSourceSettings() {
        // Each SourceType checks its own radio button. A value not listed here throws
        // NotImplementedException. UpdateSourceAvailability then runs so the enabled buttons
        // reflect the configured simulators.
        switch (preset.Source.Type) {
            case SourceSettings.SourceType.None:
                sourceNoneRadioButton.Checked = Module.zq<int>(1044425672u) != 0;
                break;
            case SourceSettings.SourceType.Direct:
                sourceDirectRadioButton.Checked = Module.zv<int>(63021685u) != 0;
                break;
            case SourceSettings.SourceType.Network:
                sourceNetworkRadioButton.Checked = Module.zv<int>(63021685u) != 0;
                break;
            case SourceSettings.SourceType.File:
                sourceFileRadioButton.Checked = Module.zq<int>(1044425672u) != 0;
                break;
            case SourceSettings.SourceType.Manual:
                sourceManualRadioButton.Checked = Module.za<int>(3767193029u) != 0;
                break;
            case SourceSettings.SourceType.Shared:
                sourceSharedRadioButton.Checked = Module.zv<int>(63021685u) != 0;
                break;
            case SourceSettings.SourceType.Plugin:
                sourcePluginRadioButton.Checked = Module.zw<int>(780406184u) != 0;
                break;
            default:
                throw new NotImplementedException();
        }
        UpdateSourceAvailability();
    }

    private void UpdateSourceAvailability() {
        // Each capability flag starts from a fixed value. A flag is reassigned whenever any
        // configured simulator's connector reports that capability, so one simulator is enough to
        // change it. Each flag then sets its radio button's Enabled state and draws or clears the
        // disabled mark on its label. None, File and Manual have no flag and are not touched here.
        bool supportsDirect = Module.zq<int>(2905253774u) != 0;
        bool supportsNetwork = Module.zq<int>(2905253774u) != 0;
        bool supportsShared = Module.zv<int>(314417519u) != 0;
        bool supportsPlugin = Module.za<int>(2136588111u) != 0;
        foreach (SimulatorEntry simulator in AppState.Configuration.Simulators) {
            if (simulator.Connector.SupportsDirect()) {
                supportsDirect = Module.za<int>(3767193029u) != 0;
            }
            if (simulator.Connector.SupportsNetwork()) {
                supportsNetwork = Module.zu<int>(3755512952u) != 0;
            }
            if (simulator.Connector.SupportsShared()) {
                supportsShared = Module.zw<int>(780406184u) != 0;
            }
            if (simulator.Connector.SupportsPlugin()) {
                supportsPlugin = Module.za<int>(3767193029u) != 0;
            }
        }
        if (supportsDirect) {
            sourceDirectRadioButton.Enabled = Module.za<int>(3767193029u) != 0;
            FormStyler.ClearDisabledMark(directMarkLabel);
        } else {
            sourceDirectRadioButton.Enabled = Module.zu<int>(2178880266u) != 0;
            FormStyler.DrawDisabledMark(directMarkLabel);
        }
        if (supportsNetwork) {
            sourceNetworkRadioButton.Enabled = Module.za<int>(3767193029u) != 0;
            FormStyler.ClearDisabledMark(networkMarkLabel);
        } else {
            sourceNetworkRadioButton.Enabled = Module.za<int>(2136588111u) != 0;
            FormStyler.DrawDisabledMark(networkMarkLabel);
        }
        if (supportsShared) {
            sourceSharedRadioButton.Enabled = Module.zv<int>(63021685u) != 0;
            FormStyler.ClearDisabledMark(sharedMarkLabel);
        } else {
            sourceSharedRadioButton.Enabled = Module.zu<int>(2178880266u) != 0;
            FormStyler.DrawDisabledMark(sharedMarkLabel);
        }
        if (supportsPlugin) {
            sourcePluginRadioButton.Enabled = Module.zu<int>(3755512952u) != 0;
            FormStyler.ClearDisabledMark(pluginMarkLabel);
            return;
        }
        sourcePluginRadioButton.Enabled = Module.za<int>(2136588111u) != 0;
        FormStyler.DrawDisabledMark(pluginMarkLabel);
    }

    private void sourceRadioButton_CheckedChanged(object sender, EventArgs e) {
        if (!isInitialized) {
            return;
        }
        OptionRadioButton radioButton = (OptionRadioButton)sender;
        // Only the newly checked button acts, so one switch updates the preset once, not once for
        // each button involved.
        if (!radioButton.Checked) {
            return;
        }
        // The sender is not used to pick the type. The buttons are tested in a fixed order and the
        // first checked one wins, and the final branch applies when none of the listed ones is
        // checked. ResetSource then runs whether or not this preset is the active one.
        if (sourceDirectRadioButton.Checked) {
            preset.Source.Type = (SourceSettings.SourceType)Module.zq<int>(1044425672u);
        } else if (sourceNetworkRadioButton.Checked) {
            preset.Source.Type = (SourceSettings.SourceType)Module.zv<int>(2499331866u);
        } else if (sourceFileRadioButton.Checked) {
            preset.Source.Type = (SourceSettings.SourceType)Module.zv<int>(389278917u);
        } else if (sourceManualRadioButton.Checked) {
            preset.Source.Type = (SourceSettings.SourceType)Module.zv<int>(766372668u);
        } else if (sourceSharedRadioButton.Checked) {
            preset.Source.Type = (SourceSettings.SourceType)Module.za<int>(2021726171u);
        } else if (sourcePluginRadioButton.Checked) {
            preset.Source.Type = (SourceSettings.SourceType)Module.zw<int>(1849352440u);
        } else {
            preset.Source.Type = (SourceSettings.SourceType)Module.za<int>(2136588111u);
        }
        AppState.Session.ResetSource();
    }

    private void LoadScenarioSettings() {
        // The four numbers are formatted with fixed extra arguments. Their Validated handlers cast
        // the parsed values to int.
        minimumTextBox.Text = ValueFormat.FormatNumber(preset.Scenario.Minimum, Module.za<int>(2136588111u), Module.za<int>(2136588111u) != 0);
        maximumTextBox.Text = ValueFormat.FormatNumber(preset.Scenario.Maximum, Module.zu<int>(2178880266u), Module.zq<int>(2905253774u) != 0);
        initialTextBox.Text = ValueFormat.FormatNumber(preset.Scenario.Initial, Module.za<int>(2136588111u), Module.za<int>(2136588111u) != 0);
        angleTextBox.Text = ValueFormat.FormatAngle(preset.Scenario.Angle, Module.zu<int>(2178880266u), Module.za<int>(2136588111u) != 0);
        // Passing null leaves the list without a selection, so RefreshEntries calls
        // UpdateEntryButtons itself.
        RefreshEntries(null);
        switch (preset.Scenario.Order) {
            case ScenarioSettings.OrderType.Fixed:
                orderFixedRadioButton.Checked = Module.zw<int>(780406184u) != 0;
                break;
            case ScenarioSettings.OrderType.Ascending:
                orderAscendingRadioButton.Checked = Module.zq<int>(1044425672u) != 0;
                break;
            case ScenarioSettings.OrderType.Descending:
                orderDescendingRadioButton.Checked = Module.zv<int>(63021685u) != 0;
                break;
            case ScenarioSettings.OrderType.Random:
                orderRandomRadioButton.Checked = Module.zw<int>(780406184u) != 0;
                break;
            default:
                throw new NotImplementedException();
        }
        // Runs after the order radio button is set, so the order options match the loaded Order.
        UpdateOrderOptions();
        // Horizontal and vertical placement each check one of three radio buttons. Any other
        // Placement value throws NotImplementedException.
        switch (preset.Scenario.HorizontalPlacement) {
            case Placement.None:
                horizontalNoneRadioButton.Checked = Module.zu<int>(3755512952u) != 0;
                break;
            case Placement.Near:
                horizontalNearRadioButton.Checked = Module.zw<int>(780406184u) != 0;
                break;
            case Placement.Far:
                horizontalFarRadioButton.Checked = Module.zv<int>(63021685u) != 0;
                break;
            default:
                throw new NotImplementedException();
        }
        switch (preset.Scenario.VerticalPlacement) {
            case Placement.None:
                verticalNoneRadioButton.Checked = Module.zu<int>(3755512952u) != 0;
                break;
            case Placement.Near:
                verticalNearRadioButton.Checked = Module.za<int>(3767193029u) != 0;
                break;
            case Placement.Far:
                verticalFarRadioButton.Checked = Module.zu<int>(3755512952u) != 0;
                break;
            default:
                throw new NotImplementedException();
        }
        wrapCheckBox.Checked = preset.Scenario.Wrap;
    }

    private void RefreshEntries(ScenarioEntry selected = null) {
        // Entries is sorted before the list box is refilled, so the list shows the stored entries
        // in sorted order. When an entry is passed, it is selected instead of calling
        // UpdateEntryButtons here.
        preset.Scenario.Entries.Sort();
        entriesListBox.Items.Clear();
        foreach (ScenarioEntry entry in preset.Scenario.Entries) {
            entriesListBox.Items.Add(entry);
        }
        if (selected == null) {
            UpdateEntryButtons();
            return;
        }
        entriesListBox.SelectedItem = selected;
    }

    private void minimumTextBox_Validated(object sender, EventArgs e) {
        // The int cast truncates any fraction from ParseNumber toward zero. The same holds for
        // Maximum, Initial and Angle below.
        preset.Scenario.Minimum = (int)ValueFormat.ParseNumber(minimumTextBox.Text);
    }

    private void maximumTextBox_Validated(object sender, EventArgs e) {
        preset.Scenario.Maximum = (int)ValueFormat.ParseNumber(maximumTextBox.Text);
    }

    private void initialTextBox_Validated(object sender, EventArgs e) {
        preset.Scenario.Initial = (int)ValueFormat.ParseNumber(initialTextBox.Text);
    }

    private void angleTextBox_Validated(object sender, EventArgs e) {
        preset.Scenario.Angle = (int)ValueFormat.ParseAngle(angleTextBox.Text);
    }
}
