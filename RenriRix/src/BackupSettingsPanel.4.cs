/*
 * Handles the events of a settings panel that edits a per-key list of keyed rows, picks a stored
 * view mode, toggles general and view options, and moves a list of CSV records to and from disk.
 * The list shown depends on the key in listSelection, and the row being edited is the one in
 * selection. The row's kind decides which inputs are enabled and which numeric types are offered.
 * The chosen numeric type then decides which typed values pass validation. Checkbox and radio
 * handlers return early until isLoaded is set, so filling controls during load does not write back
 * into the model. Most row edits end with a call to AppHost.AppSession.GAe.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CsvHelper;
using CsvHelper.Configuration;

internal partial class BackupSettingsPanel : ThemedUserControl
{
    /// <summary>
    /// Appends a new row to the list of the selected key. It gets a generated name, default primary
    /// and secondary values, and then goes to uYA, as the other row edits do.
    /// </summary>
    private void AddItem(object sender, EventArgs e)
    {
        // The selected key indexes appData.jAA.Omb, so every later step works on that key's list.
        var key = (string)listSelection.ALb;
        string name = null;

        // Tries the base name with suffixes 1 to 9 and stops at the first one no row uses. With
        // rows named base1 and base2 the new row gets base3. If all nine are taken, the loop
        // finishes on the ninth candidate, so the new row shares that name.
        for (int i = 1; i <= 9; i++)
        {
            name = Module1.wv<string>(409107882u) + i;
            if (!appData.jAA.Omb[key].Any(existing => existing.rL == name))
            {
                break;
            }
        }

        // The defaults set here are the same values that OnValueSelected falls back to when a
        // stored value stops parsing under a new type.
        var item = new KeyedRow
        {
            rL = name,
            OEB = Module1.xa<string>(1195690265u),
            etg = Module1.wv<string>(1584157923u)
        };
        appData.jAA.Omb[key].Add(item);
        uYA(item);
        controlStates.w0(addStatus, false);
        AppHost.AppSession.GAe();
    }

    private void ShowDeleteConfirm(object sender, EventArgs e)
    {
        // The indicator stays in the Attention state while the Yes/No dialog is open.
        // OnDeleteConfirmed clears it whatever the answer was.
        statusIndicator.Ki = ColorButton.StatusState.Attention;
        dialogs.ajh(this, Module1.wq<string>(974096883u), Module1.wq<string>(716268547u), DialogIcon.Warning, DialogButtons.YesNo, new DialogService.DialogCallback(OnDeleteConfirmed));
    }

    private void OnDeleteConfirmed(DialogResult2 result)
    {
        // The indicator is reset before the answer is checked, so it is also cleared on No.
        statusIndicator.Ki = ColorButton.StatusState.None;
        // Both results are compared as ints because the dialog result type differs from the
        // WinForms DialogResult enum.
        if ((int)result.vAb != (int)DialogResult.Yes)
        {
            return;
        }

        var key = (string)listSelection.ALb;
        var item = (KeyedRow)selection.ALb;
        // Removes the currently selected row from the selected key's list. uYA then gets null,
        // which differs from the add and rename paths that pass a row.
        appData.jAA.Omb[key].Remove(item);
        uYA(null);
        AppHost.AppSession.GAe();
    }

    private void OnNameChanged(object sender, EventArgs e)
    {
        // Writes the typed text straight into the row's name and passes the row to uYA again, the
        // same way AddItem does after adding it.
        var item = (KeyedRow)selection.ALb;
        item.rL = nameInput.Text;
        uYA(item);
        AppHost.AppSession.GAe();
    }

    private void OnSummaryChanged(object sender, EventArgs e)
    {
        var item = (KeyedRow)selection.ALb;
        item.RS = summaryInput.Text;
        AppHost.AppSession.GAe();
    }

    private void OnKindChanged(object sender, EventArgs e)
    {
        // The detail text is cleared before the kind is checked, so it ends up empty even when no
        // kind is selected.
        detailInput.Text = string.Empty;
        // An index of -1 means no kind is selected. In that case only the header and detail inputs
        // are disabled, and the row keeps its stored kind.
        if (kindChoice.G1 == -1)
        {
            headerLabel.Enabled = false;
            detailInput.Enabled = false;
            return;
        }

        headerLabel.Enabled = true;
        detailInput.Enabled = true;

        var item = (KeyedRow)selection.ALb;

        // The combo index is cast straight to ItemKind, so the item order in kindChoice must match
        // the enum's numeric values.
        var kind = (KeyedRow.ItemKind)kindChoice.G1;
        item.CbD = kind;

        switch (kind)
        {
            // The Integer kind forces the numeric type to Double, empties the value list, and
            // disables that list together with the jp input.
            case KeyedRow.ItemKind.Integer:
                headerLabel.Text = Module1.xa<string>(501944923u);

                fieldLabel.Enabled = false;
                valueChoice.Enabled = false;
                valueChoice.ebe();
                editLabel.Enabled = false;

                jpInput.Enabled = false;
                jpInput.Text = string.Empty;
                item.e = KeyedRow.NumericType.Double;
                break;
            // The Real kind offers four numeric types. While keepExisting is set, the row keeps
            // its stored type and jp text, so loading a row does not reset it. Otherwise the type
            // starts as Int16 and the jp text is cleared.
            case KeyedRow.ItemKind.Real:
                headerLabel.Text = Module1.wv<string>(92152028u);

                fieldLabel.Enabled = true;
                valueChoice.Enabled = true;
                if (!keepExisting)
                {
                    item.e = KeyedRow.NumericType.Int16;
                }

                valueChoice.ebe();
                valueChoice.XBB(ItemTypeConverter.baD(KeyedRow.NumericType.Int16));
                valueChoice.XBB(ItemTypeConverter.baD(KeyedRow.NumericType.UInt16));
                valueChoice.XBB(ItemTypeConverter.baD(KeyedRow.NumericType.UInt32));
                valueChoice.XBB(ItemTypeConverter.baD(KeyedRow.NumericType.UInt64));

                // The list selection is set from the row's type through the same text conversion
                // that OnValueSelected reverses with Knd.
                valueChoice.ALb = ItemTypeConverter.baD(item.e);
                editLabel.Enabled = false;

                jpInput.Enabled = true;
                if (!keepExisting)
                {
                    jpInput.Text = string.Empty;
                }

                break;
            // The String kind disables and clears the value list and the jp input, but leaves the
            // row's numeric type as it was.
            case KeyedRow.ItemKind.String:
                headerLabel.Text = Module1.xa<string>(389110662u);

                fieldLabel.Enabled = false;
                valueChoice.Enabled = false;
                valueChoice.ebe();
                editLabel.Enabled = false;

                jpInput.Enabled = false;
                jpInput.Text = string.Empty;
                break;
            // The DateTime kind always sets the type to Int64. The jp text is cleared only when
            // keepExisting is false, even though the input is disabled.
            case KeyedRow.ItemKind.DateTime:
                headerLabel.Text = Module1.wx<string>(502173741u);

                fieldLabel.Enabled = false;
                valueChoice.Enabled = false;
                valueChoice.ebe();
                editLabel.Enabled = false;

                jpInput.Enabled = false;
                if (!keepExisting)
                {
                    jpInput.Text = string.Empty;
                }

                item.e = KeyedRow.NumericType.Int64;
                break;
            // The Boolean kind seeds the detail text, the row's uAA value and the SByte type only
            // when keepExisting is false. After that it offers every numeric type.
            case KeyedRow.ItemKind.Boolean:
                headerLabel.Text = Module1.xa<string>(3262476372u);
                if (!keepExisting)
                {
                    detailInput.Text = Module1.wv<string>(1584157923u);
                    item.uAA = Module1.xc<string>(2675844336u);
                    item.e = KeyedRow.NumericType.SByte;
                }

                fieldLabel.Enabled = true;
                valueChoice.Enabled = true;
                valueChoice.ebe();

                // Enum.GetValues lists the types in ascending order of their underlying values,
                // which sets the order of the list entries.
                foreach (KeyedRow.NumericType type in Enum.GetValues(typeof(KeyedRow.NumericType)))
                {
                    valueChoice.XBB(ItemTypeConverter.baD(type));
                }

                valueChoice.ALb = ItemTypeConverter.baD(item.e);

                editLabel.Enabled = false;

                jpInput.Enabled = false;
                jpInput.Text = string.Empty;
                break;
        }

        // RefreshDetails runs after the kind is stored in the row, because it reads item.CbD to
        // decide which inputs to enable.
        RefreshDetails();
        AppHost.AppSession.GAe();
    }

    private void OnModeChecked(object sender, EventArgs e)
    {
        // Both mode radios share this handler. Switching raises the event for the radio being
        // unchecked too, and that call returns here, so the work runs once.
        var radio = (RadioButtonControl)sender;
        if (!radio.Checked)
        {
            return;
        }

        var item = (KeyedRow)selection.ALb;

        // Only modeCheck is read: Range when it is checked, Exact otherwise.
        item.Nf = modeCheck.Checked ? KeyedRow.MatchMode.Range : KeyedRow.MatchMode.Exact;
        RefreshDetails();
        AppHost.AppSession.GAe();
    }

    /// <summary>
    /// Enables the primary and secondary inputs and fills them with default texts based on the
    /// selected row's kind and the mode radio. It returns quietly when no row is selected.
    /// </summary>
    private void RefreshDetails()
    {
        var item = (KeyedRow)selection.ALb;
        if (item == null)
        {
            return;
        }

        // Boolean rows use neither input, so both are disabled and emptied.
        if (item.CbD == KeyedRow.ItemKind.Boolean)
        {
            primaryLabel.Enabled = false;
            primaryInput.Enabled = false;
            primaryInput.Text = string.Empty;

            inputLabelX.Enabled = false;
            secondTextInput.Enabled = false;
            secondTextInput.Text = string.Empty;
            return;
        }

        primaryLabel.Enabled = true;
        primaryInput.Enabled = true;
        primaryInput.Text = Module1.xc<string>(2675844336u);
        // The secondary input is used only in Range mode, so in Exact mode it is disabled and
        // cleared.
        if (modeCheck.Checked)
        {
            inputLabelX.Enabled = true;
            secondTextInput.Enabled = true;
            secondTextInput.Text = Module1.wq<string>(895743774u);
            return;
        }

        inputLabelX.Enabled = false;
        secondTextInput.Enabled = false;
        secondTextInput.Text = string.Empty;
    }

    /// <summary>
    /// Only Boolean rows check the detail text. Empty text is first replaced with a default, and
    /// then the text must parse as a hexadecimal int using the session's format provider.
    /// Cancelling keeps the focus in the box until the value parses.
    /// </summary>
    private void OnDetailValidating(object sender, CancelEventArgs e)
    {
        var item = (KeyedRow)selection.ALb;
        if (item.CbD == KeyedRow.ItemKind.Boolean)
        {
            if (string.IsNullOrEmpty(detailInput.Text))
            {
                detailInput.Text = Module1.wx<string>(151813569u);
            }

            if (!int.TryParse(detailInput.Text, NumberStyles.HexNumber, AppHost.AppSession.Bae, out _))
            {
                e.Cancel = true;
            }
        }
    }

    private void OnDetailChanged(object sender, EventArgs e)
    {
        var item = (KeyedRow)selection.ALb;
        item.uAA = detailInput.Text;
        AppHost.AppSession.GAe();
    }

    /// <summary>
    /// Stores the numeric type picked in the list and then checks the row's stored values against
    /// the new type. An index of -1 is ignored, so clearing the list does not reset anything.
    /// </summary>
    private void OnValueSelected(object sender, EventArgs e)
    {
        if (valueChoice.G1 == -1)
        {
            return;
        }

        var text = (string)valueChoice.ALb;
        var type = ItemTypeConverter.Knd(text);

        var item = (KeyedRow)selection.ALb;
        item.e = type;

        // For example, a primary value of 300 parses under Int16 but not under SByte, so picking
        // SByte resets both the stored value and the input text to their defaults.
        if (!IsValidForType(item.OEB))
        {
            item.OEB = Module1.xc<string>(2675844336u);
            primaryInput.Text = Module1.xa<string>(1195690265u);
        }

        // The secondary value is checked only in Range mode, because Exact rows do not use it.
        if (item.Nf == KeyedRow.MatchMode.Range && !IsValidForType(item.etg))
        {
            item.etg = Module1.wv<string>(1584157923u);
            secondTextInput.Text = Module1.xa<string>(1195690265u);
        }

        AppHost.AppSession.GAe();
    }

    /// <summary>
    /// Checks whether a text parses under the selected row's numeric type. The TryParse overloads
    /// used here apply the current culture and default number styles. For example, -1 fails for
    /// ushort and passes for short.
    /// </summary>
    private bool IsValidForType(string value)
    {
        var item = (KeyedRow)selection.ALb;

        switch (item.e)
        {
            case KeyedRow.NumericType.SByte:
                return sbyte.TryParse(value, out _);
            case KeyedRow.NumericType.Byte:
                return byte.TryParse(value, out _);
            case KeyedRow.NumericType.Int16:
                return short.TryParse(value, out _);
            case KeyedRow.NumericType.UInt16:
                return ushort.TryParse(value, out _);
            case KeyedRow.NumericType.Int32:
                return int.TryParse(value, out _);
            case KeyedRow.NumericType.UInt32:
                return uint.TryParse(value, out _);
            case KeyedRow.NumericType.Int64:
                return long.TryParse(value, out _);
            case KeyedRow.NumericType.UInt64:
                return ulong.TryParse(value, out _);
            case KeyedRow.NumericType.Single:
                return float.TryParse(value, out _);
            case KeyedRow.NumericType.Double:
                return double.TryParse(value, out _);
            // Any type not listed here rejects every value, so validation keeps failing for such a
            // row.
            default:
                return false;
        }
    }

    private void OnJpChanged(object sender, EventArgs e)
    {
        var item = (KeyedRow)selection.ALb;
        item.Jp = jpInput.Text;
        AppHost.AppSession.GAe();
    }

    private void ValidatePrimary(object sender, CancelEventArgs e)
    {
        // Cancelling keeps the focus in the primary box while its text does not parse under the
        // row's type.
        e.Cancel = !IsValidForType(primaryInput.Text);
    }

    private void OnPrimaryChanged(object sender, EventArgs e)
    {
        // Empty text is replaced with a default before it is stored. That assignment raises
        // TextChanged again, but the text is no longer empty on that second call, so it does not
        // repeat.
        if (string.IsNullOrEmpty(primaryInput.Text))
        {
            primaryInput.Text = Module1.wx<string>(151813569u);
        }

        var item = (KeyedRow)selection.ALb;
        item.OEB = primaryInput.Text;
        AppHost.AppSession.GAe();
    }

    private void ValidateSecondary(object sender, CancelEventArgs e)
    {
        // Empty secondary text gets a default before the parse check, so clearing the box resets
        // it rather than blocking the focus.
        if (string.IsNullOrEmpty(secondTextInput.Text))
        {
            secondTextInput.Text = Module1.wq<string>(895743774u);
        }

        e.Cancel = !IsValidForType(secondTextInput.Text);
    }

    private void OnSecondaryChanged(object sender, EventArgs e)
    {
        var item = (KeyedRow)selection.ALb;
        item.etg = secondTextInput.Text;
        AppHost.AppSession.GAe();
    }

    /// <summary>
    /// Shows the stored count and interval as text. SaveCountSetting and SaveIntervalSetting
    /// convert that text back.
    /// </summary>
    private void LoadFormatSettings()
    {
        countBox.Text = Converter.gcc(appData.fKb.c3b, 0, false);
        intervalBox.Text = Converter.kNB(appData.fKb.I3d, 0, false);
    }

    private void SaveCountSetting(object sender, EventArgs e)
    {
        // The converter's result is cast to int, so any fractional part is dropped.
        appData.fKb.c3b = (int)Converter.cgy(countBox.Text);
    }

    private void SaveIntervalSetting(object sender, EventArgs e)
    {
        appData.fKb.I3d = (int)Converter.gde(intervalBox.Text);
    }

    /// <summary>
    /// Checks the radio that matches the stored view mode. A mode with no case here leaves every
    /// radio as it was.
    /// </summary>
    private void LoadViewMode()
    {
        switch (appData.mB.nNb)
        {
            case ViewPreferences.ViewMode.Connecting:
                noneRadio.Checked = true;
                break;
            case ViewPreferences.ViewMode.ReplayStart:
                firstRadio.Checked = true;
                break;
            case ViewPreferences.ViewMode.ReplayPause:
                secondRadio.Checked = true;
                break;
            case ViewPreferences.ViewMode.ReplayRecord:
                thirdRadio.Checked = true;
                break;
            case ViewPreferences.ViewMode.ReplayEnd:
                fourthRadio.Checked = true;
                break;
            case ViewPreferences.ViewMode.ReplayRepeat:
                tenthRadio.Checked = true;
                break;
            case ViewPreferences.ViewMode.ReplayWindowOpen:
                seventhRadio.Checked = true;
                break;
            case ViewPreferences.ViewMode.ReplayFrameStep:
                eighthRadio.Checked = true;
                break;
            case ViewPreferences.ViewMode.ShortcutFire:
                ninthRadio.Checked = true;
                break;
            case ViewPreferences.ViewMode.ShortcutUp:
                lastRadio.Checked = true;
                break;
        }

        // Availability is refreshed after the mode is selected, so a loaded mode can end up on a
        // radio that is then disabled.
        UpdateRadioStates();
    }

    /// <summary>
    /// Enables a radio and styles its label through ColorPalette.kQB when at least one rule entry
    /// reports that capability, and uses ueA otherwise. The radios with no check here keep their
    /// current state.
    /// </summary>
    private void UpdateRadioStates()
    {
        var firstAvailable = false;
        var fourthAvailable = false;
        var tenthAvailable = false;
        var seventhAvailable = false;
        // Each flag becomes true as soon as any entry's AN reports it. With no entries, all four
        // radios are disabled.
        foreach (RuleEntry entry in AppHost.ProjectModel.kac)
        {
            if (entry.AN.c9d())
            {
                firstAvailable = true;
            }

            if (entry.AN.MIB())
            {
                fourthAvailable = true;
            }

            if (entry.AN.RTB())
            {
                tenthAvailable = true;
            }

            if (entry.AN.dml())
            {
                seventhAvailable = true;
            }
        }

        if (firstAvailable)
        {
            firstRadio.Enabled = true;
            ColorPalette.kQB(firstLabel);
        }
        else
        {
            firstRadio.Enabled = false;
            ColorPalette.ueA(firstLabel);
        }

        if (fourthAvailable)
        {
            fourthRadio.Enabled = true;
            ColorPalette.kQB(fourthLabel);
        }
        else
        {
            fourthRadio.Enabled = false;
            ColorPalette.ueA(fourthLabel);
        }

        if (tenthAvailable)
        {
            tenthRadio.Enabled = true;
            ColorPalette.kQB(tenthLabel);
        }
        else
        {
            tenthRadio.Enabled = false;
            ColorPalette.ueA(tenthLabel);
        }

        if (seventhAvailable)
        {
            seventhRadio.Enabled = true;
            ColorPalette.kQB(seventhLabel);
        }
        else
        {
            seventhRadio.Enabled = false;
            ColorPalette.ueA(seventhLabel);
        }

        // The eighth radio depends on the active view not being OfflineState and on the session's
        // eiq.qYb differing from OGA.XIB, not on the rule entries.
        if (!(activeView is OfflineState) && AppHost.AppSession.eiq.qYb != OGA.XIB)
        {
            eighthRadio.Enabled = true;
            ColorPalette.kQB(eighthLabel);
        }
        else
        {
            eighthRadio.Enabled = false;
            ColorPalette.ueA(eighthLabel);
        }
    }

    /// <summary>
    /// Saves the checked radio as the view mode and then calls the session's mI.
    /// </summary>
    private void OnViewModeChanged(object sender, EventArgs e)
    {
        // Checking radios in LoadViewMode raises this event, and this guard stops those calls from
        // writing back.
        if (!isLoaded)
        {
            return;
        }

        var radio = (RadioButtonControl)sender;
        // Unchecking a radio also raises this event, and that call is skipped so the mode is saved
        // only once.
        if (!radio.Checked)
        {
            return;
        }

        // The chain reads the radios in a fixed order and takes the first checked one. noneRadio
        // has no branch of its own and falls through to Connecting.
        if (firstRadio.Checked)
        {
            appData.mB.nNb = ViewPreferences.ViewMode.ReplayStart;
        }
        else if (secondRadio.Checked)
        {
            appData.mB.nNb = ViewPreferences.ViewMode.ReplayPause;
        }
        else if (thirdRadio.Checked)
        {
            appData.mB.nNb = ViewPreferences.ViewMode.ReplayRecord;
        }
        else if (fourthRadio.Checked)
        {
            appData.mB.nNb = ViewPreferences.ViewMode.ReplayEnd;
        }
        else if (tenthRadio.Checked)
        {
            appData.mB.nNb = ViewPreferences.ViewMode.ReplayRepeat;
        }
        else if (seventhRadio.Checked)
        {
            appData.mB.nNb = ViewPreferences.ViewMode.ReplayWindowOpen;
        }
        else if (eighthRadio.Checked)
        {
            appData.mB.nNb = ViewPreferences.ViewMode.ReplayFrameStep;
        }
        else if (ninthRadio.Checked)
        {
            appData.mB.nNb = ViewPreferences.ViewMode.ShortcutFire;
        }
        else if (lastRadio.Checked)
        {
            appData.mB.nNb = ViewPreferences.ViewMode.ShortcutUp;
        }
        else
        {
            appData.mB.nNb = ViewPreferences.ViewMode.Connecting;
        }

        AppHost.AppSession.mI();
    }

    /// <summary>
    /// Copies the general settings into their checkboxes. The handlers below write each checkbox
    /// back to its own setting once isLoaded is set.
    /// </summary>
    private void LoadGeneralOptions()
    {
        optionEuk.Checked = AppHost.ProjectModel.GeneralSettings.euk;
        optionP8b.Checked = AppHost.ProjectModel.GeneralSettings.P8b;
        optionJq.Checked = AppHost.ProjectModel.GeneralSettings.Jq;
        optionTra.Checked = AppHost.ProjectModel.GeneralSettings.tRA;
        optionKbd.Checked = AppHost.ProjectModel.GeneralSettings.Kbd;
        optionU8b.Checked = AppHost.ProjectModel.GeneralSettings.u8B;
        optionJzd.Checked = AppHost.ProjectModel.GeneralSettings.JzD;
    }

    private void OnEuklidChecked(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        AppHost.ProjectModel.GeneralSettings.euk = optionEuk.Checked;
    }

    private void OnP8bChecked(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        AppHost.ProjectModel.GeneralSettings.P8b = optionP8b.Checked;
    }

    private void OnJqChecked(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        AppHost.ProjectModel.GeneralSettings.Jq = optionJq.Checked;
    }

    private void OnTraChecked(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        AppHost.ProjectModel.GeneralSettings.tRA = optionTra.Checked;
    }

    private void OnKbdChecked(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        AppHost.ProjectModel.GeneralSettings.Kbd = optionKbd.Checked;
    }

    private void OnU8bChecked(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        AppHost.ProjectModel.GeneralSettings.u8B = optionU8b.Checked;
    }

    private void OnJzdChecked(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        AppHost.ProjectModel.GeneralSettings.JzD = optionJzd.Checked;
    }

    /// <summary>
    /// Fills the view settings controls. The steps run in this order because UpdateT2bState reads
    /// flagT2b, which must already be loaded, and UpdateFlagStates needs the dictionary-driven
    /// checkboxes to be set first.
    /// </summary>
    private void LoadViewOptions()
    {
        boostCheck.Checked = AppHost.ProjectModel.ViewSettings.gCB;
        headerPanel.Bmb = AppHost.ProjectModel.ViewSettings.bdd;
        // The boost panel is editable only while boost is off. OnBoostToggled keeps the same rule.
        boostPanel.Enabled = !AppHost.ProjectModel.ViewSettings.gCB;
        precisionBox.Text = AppHost.ProjectModel.ViewSettings.euq.ToString(Module1.xc<string>(2509531020u));
        flagBd.Checked = AppHost.ProjectModel.ViewSettings.Bd;
        flagPQb.Checked = AppHost.ProjectModel.ViewSettings.pQb;
        flagUnA.Checked = AppHost.ProjectModel.ViewSettings.unA;
        flagEha.Checked = AppHost.ProjectModel.ViewSettings.EHA;
        flagJ1d.Checked = AppHost.ProjectModel.ViewSettings.J1d;
        flagBc.Checked = AppHost.ProjectModel.ViewSettings.bc;
        flagT2b.Checked = AppHost.ProjectModel.ViewSettings.T2B;
        lvdBox.Text = Converter.Yg(AppHost.ProjectModel.ViewSettings.lVd, 0, false, 1);
        aPcBox.Text = AppHost.ProjectModel.ViewSettings.aPC;
        eutBox.Text = AppHost.ProjectModel.ViewSettings.eut;
        akdBox.Text = AppHost.ProjectModel.ViewSettings.Akd;
        UpdateT2bState();
        aydBox.Text = AppHost.ProjectModel.ViewSettings.aYd.ToString();
        nMaBox.Text = AppHost.ProjectModel.ViewSettings.nMA.ToString();
        endBox.Text = AppHost.ProjectModel.ViewSettings.TEB.ToString();
        pLbBox.Text = Converter.kNB(AppHost.ProjectModel.ViewSettings.pLb, 0, false);
        flagEuu.Checked = AppHost.ProjectModel.ViewSettings.euu;
        snapshotBox.Text = Converter.Yg(AppHost.ProjectModel.ViewSettings.snA, 0, false, 1);
        // Each vj key is added to a name prefix, and the matching checkbox is looked up anywhere
        // under optionsPanel.
        foreach (KeyValuePair<string, bool> kvp in AppHost.ProjectModel.ViewSettings.vj)
        {
            try
            {
                // When no control has that name, Find returns an empty array and indexing it
                // throws. The exception is logged and the loop goes on with the next key.
                var check = (CheckBoxControl)optionsPanel.Controls.Find(Module1.wv<string>(343852265u) + kvp.Key, true)[0];
                check.Checked = kvp.Value;
            }
            catch (Exception ex)
            {
                Log.Info(ex, Module1.xa<string>(712532176u));
            }
        }

        // CT entries are loaded the same way with a different name prefix. OnSecondFlagChanged
        // writes them back.
        foreach (KeyValuePair<string, bool> kvp in AppHost.ProjectModel.ViewSettings.CT)
        {
            try
            {
                var check = (CheckBoxControl)optionsPanel.Controls.Find(Module1.wx<string>(3479941399u) + kvp.Key, true)[0];
                check.Checked = kvp.Value;
            }
            catch (Exception ex)
            {
                Log.Info(ex, Module1.xa<string>(276276401u));
            }
        }

        UpdateFlagStates();
    }

    /// <summary>
    /// Turning boost on forces bdd to 1 in both the settings and headerPanel, and locks the panel.
    /// Turning it off only unlocks the panel and keeps the value. Either way the session's F7D is
    /// called.
    /// </summary>
    private void OnBoostToggled(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        AppHost.ProjectModel.ViewSettings.gCB = boostCheck.Checked;
        if (AppHost.ProjectModel.ViewSettings.gCB)
        {
            AppHost.ProjectModel.ViewSettings.bdd = 1;
            headerPanel.Bmb = 1;
            boostPanel.Enabled = false;
        }
        else
        {
            boostPanel.Enabled = true;
        }

        AppHost.AppSession.F7D();
    }

    private void OnBoostValueChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        // The value comes from headerPanel.Bmb, and F7D is called after every change just as it is
        // when toggling.
        AppHost.ProjectModel.ViewSettings.bdd = headerPanel.Bmb;
        AppHost.AppSession.F7D();
    }

    /// <summary>
    /// Text handlers like this one have no isLoaded guard, so filling the box during load writes
    /// the converted text straight back.
    /// </summary>
    private void OnPrecisionChanged(object sender, EventArgs e)
    {
        AppHost.ProjectModel.ViewSettings.euq = Converter.chf(precisionBox.Text, false);
    }

    private void OnSnapshotChanged(object sender, EventArgs e)
    {
        // Math.Round uses banker's rounding by default, so 2.5 is stored as 2 and 3.5 as 4.
        AppHost.ProjectModel.ViewSettings.snA = (int)Math.Round(Converter.ScA(snapshotBox.Text));
    }

    /// <summary>
    /// Writes a vj checkbox back under the key taken from its name and then refreshes the dependent
    /// controls.
    /// </summary>
    private void OnFlagChanged2(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        var check = (CheckBoxControl)sender;
        // Removes a 15-character name prefix. The rest must equal the dictionary key used when
        // loading, and the indexer adds the key if it is missing.
        var key = check.Name.Substring(15);
        AppHost.ProjectModel.ViewSettings.vj[key] = check.Checked;
        UpdateFlagStates();
    }

    private void OnSecondFlagChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        var check = (CheckBoxControl)sender;
        // CT checkbox names carry a 10-character prefix before the key. These flags control no
        // other controls, so no refresh follows.
        var key = check.Name.Substring(10);
        AppHost.ProjectModel.ViewSettings.CT[key] = check.Checked;
    }

    /// <summary>
    /// Each vj value enables or disables a second control found under its own prefix plus the same
    /// key, so a checked flag unlocks its dependent control.
    /// </summary>
    private void UpdateFlagStates()
    {
        foreach (KeyValuePair<string, bool> kvp in AppHost.ProjectModel.ViewSettings.vj)
        {
            var check = (CheckBoxControl)optionsPanel.Controls.Find(Module1.xa<string>(1148787951u) + kvp.Key, true)[0];
            check.Enabled = kvp.Value;
        }
    }

    private void OnBdChecked(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        AppHost.ProjectModel.ViewSettings.Bd = flagBd.Checked;
    }

    private void OnPQbChecked(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        AppHost.ProjectModel.ViewSettings.pQb = flagPQb.Checked;
    }

    private void OnUnaChecked(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        AppHost.ProjectModel.ViewSettings.unA = flagUnA.Checked;
    }

    private void OnEhaChecked(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        AppHost.ProjectModel.ViewSettings.EHA = flagEha.Checked;
    }

    private void OnJ1dChecked(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        AppHost.ProjectModel.ViewSettings.J1d = flagJ1d.Checked;
    }

    private void OnBcChecked(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        AppHost.ProjectModel.ViewSettings.bc = flagBc.Checked;
    }

    private void OnT2bChecked(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        AppHost.ProjectModel.ViewSettings.T2B = flagT2b.Checked;
        // The lock state is refreshed after the flag is stored, so lvdBox follows the checkbox
        // right away.
        UpdateT2bState();
    }

    /// <summary>
    /// lvdBox and its label are editable only while flagT2b is checked.
    /// </summary>
    private void UpdateT2bState()
    {
        if (flagT2b.Checked)
        {
            lvdBox.Enabled = true;
            lockLabel.Enabled = true;
        }
        else
        {
            lvdBox.Enabled = false;
            lockLabel.Enabled = false;
        }
    }

    /// <summary>
    /// Converted as in OnPrecisionChanged and written without an isLoaded guard. The plain-text
    /// handlers below store the box text unchanged.
    /// </summary>
    private void OnLvdChanged(object sender, EventArgs e)
    {
        AppHost.ProjectModel.ViewSettings.lVd = Converter.chf(lvdBox.Text, false);
    }

    private void OnAPcChanged(object sender, EventArgs e)
    {
        AppHost.ProjectModel.ViewSettings.aPC = aPcBox.Text;
    }

    private void OnEutChanged(object sender, EventArgs e)
    {
        AppHost.ProjectModel.ViewSettings.eut = eutBox.Text;
    }

    private void OnAkdChanged(object sender, EventArgs e)
    {
        AppHost.ProjectModel.ViewSettings.Akd = akdBox.Text;
    }

    private void OnAydChanged(object sender, EventArgs e)
    {
        AppHost.ProjectModel.ViewSettings.aYd = Converter.chf(aydBox.Text, false);
    }

    private void OnNmaChanged(object sender, EventArgs e)
    {
        AppHost.ProjectModel.ViewSettings.nMA = Converter.chf(nMaBox.Text, false);
    }

    private void OnTebChanged(object sender, EventArgs e)
    {
        AppHost.ProjectModel.ViewSettings.TEB = Converter.chf(endBox.Text, false);
    }

    /// <summary>
    /// Lets the user pick a CSV file, reads every row into CsvRow records, and either appends them
    /// directly or asks first when records already exist.
    /// </summary>
    private void ImportCsv(object sender, EventArgs e)
    {
        controlStates.w0(openStatus, false);
        var dialog = new OpenFileDialog
        {
            Title = Module1.xa<string>(2021299501u),
            Filter = Module1.wv<string>(3902363312u)
        };
        // Cancelling the file dialog ends the import with nothing changed.
        if (dialog.ShowDialog() != DialogResult.OK)
        {
            return;
        }

        var fileName = dialog.FileName;
        try
        {
            // The reader uses a fixed culture from the string table. It skips any row whose first
            // field starts with "sep=", which is how ExportCsv's first line looks. It accepts
            // comment lines and expects a header row.
            var configuration = new Configuration
            {
                CultureInfo = CultureInfo.GetCultureInfo(Module1.wx<string>(2512783453u)),
                ShouldSkipRecord = row => row[0].StartsWith("sep="),
                AllowComments = true,
                HasHeaderRecord = true
            };

            List<CsvRow> list;
            using (var csvReader = new CsvReader(new StreamReader(fileName), configuration))
            {
                // GetRecords is lazy, so ToList reads every record before the using block closes
                // the file.
                list = csvReader.GetRecords<CsvRow>().ToList();
            }

            // When records already exist, the parsed list goes to the dialog as its state object
            // and comes back to OnImportConfirmed in result.OkA.
            if (AppHost.ProjectModel.ViewSettings.eur.Count > 0)
            {
                dialogs.ajh(this, Module1.wx<string>(329176823u) + Environment.NewLine + Module1.wx<string>(991983738u), Module1.wq<string>(2741566724u), DialogIcon.Question, DialogButtons.YesNo, list,
                    new DialogService.DialogCallback(OnImportConfirmed));
                return;
            }

            // When the list is empty, the records are appended without asking.
            ApplyImportedRecords(list);
        }
        catch (Exception ex)
        {
            // Any failure while opening or parsing the file is logged and reported to the user,
            // and nothing is added to the records.
            Log.Info(ex, Module1.wq<string>(2059667373u));
            dialogs.ajh(this, Module1.wx<string>(2744570040u) + Environment.NewLine + Module1.wq<string>(3884865601u), Module1.wx<string>(1418956210u), DialogIcon.None, DialogButtons.Ok, null);
        }
    }

    /// <summary>
    /// Yes replaces the existing records with the imported rows. No keeps the existing records
    /// and imports nothing.
    /// </summary>
    private void OnImportConfirmed(DialogResult2 result)
    {
        if ((int)result.vAb == (int)DialogResult.Yes)
        {
            AppHost.ProjectModel.ViewSettings.eur.Clear();
            // The cast matches the list passed as the dialog state in ImportCsv.
            ApplyImportedRecords((List<CsvRow>)result.OkA);
        }
    }

    /// <summary>
    /// Appends the records to the existing list and confirms with a dialog. Replacing the records
    /// happens only through the Clear call in OnImportConfirmed.
    /// </summary>
    private void ApplyImportedRecords(List<CsvRow> records)
    {
        AppHost.ProjectModel.ViewSettings.eur.AddRange(records);
        dialogs.ajh(this, Module1.wq<string>(1689853504u), Module1.wx<string>(119897683u), DialogIcon.None, DialogButtons.Ok, null);
    }

    /// <summary>
    /// Writes the records to a user-chosen CSV file. When there are no records, it shows a message
    /// before any file dialog opens.
    /// </summary>
    private void ExportCsv(object sender, EventArgs e)
    {
        controlStates.w0(saveStatus, false);
        if (AppHost.ProjectModel.ViewSettings.eur.Count == 0)
        {
            dialogs.ajh(this, Module1.wv<string>(3128618139u), Module1.wx<string>(3842763619u), DialogIcon.None, DialogButtons.Close, null);
            return;
        }

        var dialog = new SaveFileDialog
        {
            Title = Module1.wx<string>(1282241514u),
            Filter = Module1.wq<string>(641611525u)
        };
        if (dialog.ShowDialog() != DialogResult.OK)
        {
            return;
        }

        var fileName = dialog.FileName;
        try
        {
            var configuration = new Configuration
            {
                CultureInfo = CultureInfo.GetCultureInfo(Module1.xc<string>(276734244u))
            };
            // Disposing the writer at the end of the using block flushes and closes the file, so
            // the success message appears only after the whole file is written.
            using (var csvWriter = new CsvWriter(new StreamWriter(fileName), configuration))
            {
                // The delimiter hint is written unquoted as the first line, and ImportCsv skips it
                // when reading.
                csvWriter.WriteField("sep=" + configuration.Delimiter, false);
                csvWriter.NextRecord();
                // The second line is a single field that stamps the export with today's date and
                // the current time.
                csvWriter.WriteField(Module1.wv<string>(2569284279u) + Converter.hkc(DateTime.Today, false) + Module1.wq<string>(312372562u) + Converter.chg(DateTime.Now, true) + Module1.xc<string>(2797749235u));
                csvWriter.NextRecord();
                // The header is written by hand after the two extra lines, followed by one row per
                // record.
                csvWriter.WriteHeader(typeof(CsvRow));
                csvWriter.NextRecord();
                csvWriter.WriteRecords(AppHost.ProjectModel.ViewSettings.eur);
            }

            dialogs.ajh(this, Module1.wv<string>(2774373361u) + Environment.NewLine + fileName, Module1.xa<string>(524291570u), DialogIcon.None, DialogButtons.Ok, null);
        }
        catch (Exception ex)
        {
            Log.Info(ex, Module1.wq<string>(380311948u));
            dialogs.ajh(this, Module1.wq<string>(2334424344u) + Environment.NewLine + Module1.xa<string>(3818831786u), Module1.wv<string>(2028594881u), DialogIcon.None, DialogButtons.Ok, null);
        }
    }
}
