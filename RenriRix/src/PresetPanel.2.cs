/*
 * Click, selection and settings handlers for a WinForms panel that turn user input into a
 * position, speed and heading and pass them to ZG, plus the list and grid views that feed those
 * handlers. RefreshPresetView and RefreshStationList each pick one of several layouts, based on
 * which search or name boxes already hold text, so a selection step fills a box and then refreshes
 * to show the next level. Saved flight records in userSettings.neb are shown one page at a time in
 * gridPanel, using the pageOffset and pageSize fields, and can be added, renamed or deleted
 * through dialogs that carry the record forward to a callback. ApplyRates builds the move from the
 * rate settings, calls ZG, and then hands the adjusted headings and speed to WriteRates. The
 * settings handlers store a value in userSettings and then call appContext.ekj.BvD.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

internal partial class PresetPanel : UserControl, IDisplayable
{
    private void OnPrimaryRateClick(object b, EventArgs c)
    {
        controlHelper.FVb(primaryButton, false);
        // The distance passed is the PrimaryRate setting times 10, so a rate of 3 gives 30.
        // Because keepPosition is true, ApplyRates keeps the JRb point as its starting target.
        // SpeedOffset is passed as baseSpeed, so when it is non-zero a random rm()*36 is added on
        // top of it.
        ApplyRates(0, 0, userSettings.rTA["PrimaryRate"] * 10, true, userSettings.rTA["SpeedOffset"], 0);
    }

    private void OnSecondaryRateClick(object b, EventArgs c)
    {
        controlHelper.FVb(rateButton, false);
        // A headingOffset of 180 turns the new heading around. The distance is negative, so a
        // SecondaryRate of 2 gives -720, which is passed to bwh along the current heading.
        ApplyRates(180, 0, -userSettings.rTA["SecondaryRate"] * 360, true, userSettings.rTA["SpeedOffset"], 0);
    }

    private void OnCurrentRateClick(object b, EventArgs c)
    {
        controlHelper.FVb(bulkButton, false);

        Geometry.Point2 position = MathHelper.ycb();
        double heading = MathHelper.bwe();
        // The speed here is rm() times 36. The fifth argument is true, as ApplyRates also passes
        // when it picks a random speed, and the last three arguments are 0.
        ZG(position.xA, position.kd, MathHelper.rm() * 36, heading, true, 0, 0, 0);
    }

    private void OnAddClick(object b, EventArgs c)
    {
        qT();
        ControlHelper.byj(addRecordButton);
        ControlHelper.v1b(submitBox);
        // The panel is passed to v1b before Focus is called on it.
        submitBox.Focus();
    }

    private void OnResetClick(object b, EventArgs c)
    {
        ResetInputs();
    }

    /// <summary>
    /// Clearing both search boxes makes RefreshPresetView skip its first two branches and rebuild
    /// the top-level list, or show one of its messages.
    /// </summary>
    private void ResetInputs()
    {
        ControlHelper.v1b(resultPanel);

        ControlHelper.ZMB(messageLabel);
        ControlHelper.ZMB(countLabel);

        searchKeyBox.Text = string.Empty;
        searchNameBox.Text = string.Empty;

        RefreshPresetView();
    }

    /// <summary>
    /// What resultList holds depends on the current stage. Once a preset name is in searchNameBox,
    /// the list holds the PresetItem entries added by the second branch of RefreshPresetView.
    /// Before that, it holds Preset objects.
    /// </summary>
    private void OnPresetSelected(object b, EventArgs c)
    {
        if (resultList.SelectedItem == null)
        {
            return;
        }

        try
        {
            if (!string.IsNullOrEmpty(searchNameBox.Text))
            {
                // A cast that does not match the list's contents throws, and the catch below logs
                // it.
                PresetItem item = (PresetItem)resultList.SelectedItem;
                searchKeyBox.Text = item.ToString();
            }
            else
            {
                // selectedPreset is stored so that the next RefreshPresetView can ask Finder.ZRb
                // for that preset's items.
                selectedPreset = (Preset)resultList.SelectedItem;
                searchNameBox.Text = selectedPreset.ToString();
            }
            RefreshPresetView();
        }
        catch (Exception ex)
        {
            logger.Error(ex, "Error selecting preset");
        }
    }

    private void OnClearAllClick(object b, EventArgs c)
    {
        searchNameBox.Text = string.Empty;
        searchKeyBox.Text = string.Empty;
        RefreshPresetView();
    }

    private void OnClearNameClick(object b, EventArgs c)
    {
        searchKeyBox.Text = string.Empty;
        RefreshPresetView();
    }

    /// <summary>
    /// The branches are checked in order of priority. A chosen item key comes first, then a chosen
    /// preset name, then three checks that data is present (data path, position, station data), and
    /// last the preset list itself. Each branch sets heights so that submitBox ends one pixel below
    /// resultPanel, or sits just below messageLabel.
    /// </summary>
    private void RefreshPresetView()
    {
        try
        {
            if (!string.IsNullOrEmpty(searchKeyBox.Text))
            {
                ControlHelper.ZMB(resultList);
                ControlHelper.v1b(searchHint);
                ControlHelper.v1b(searchKeyBox);

                ControlHelper.v1b(resultLabel);
                resultLabel.Top = 60;

                // For example, a resultLabel 20 pixels high at Top 60 makes resultPanel 86 high,
                // and submitBox becomes resultPanel.Top + 87.
                resultPanel.Height = resultLabel.Top + resultLabel.Height + 6;
                submitBox.Height = resultPanel.Top + resultPanel.Height + 1;
            }
            else if (!string.IsNullOrEmpty(searchNameBox.Text))
            {
                // The result is kept in the matchingItems field because OnRangeClick passes the
                // same list to Finder.ksB.
                matchingItems = Finder.ZRb(selectedPreset, appContext.ekj.QGB, appContext.ekj.WE);

                // Only the first item for each jS key, in Finder's order, is listed. List.Contains
                // compares keys with ItemKey's Equals, and the check is a linear scan of the keys
                // already seen.
                List<ItemKey> seenKeys = new List<ItemKey>();
                resultList.Items.Clear();
                foreach (PresetItem item in matchingItems)
                {
                    if (!seenKeys.Contains(item.jS))
                    {
                        resultList.Items.Add(item);
                        seenKeys.Add(item.jS);
                    }
                }

                ControlHelper.v1b(searchHint);
                ControlHelper.v1b(searchKeyBox);
                ControlHelper.v1b(resultList);

                resultList.Top = 60;
                resultList.Height = 150;

                resultPanel.Height = resultList.Top + resultList.Height + 6;
                submitBox.Height = resultPanel.Top + resultPanel.Height + 1;

                ControlHelper.ZMB(resultLabel);
            }
            else if (string.IsNullOrEmpty(appContext.Ugb.P8))
            {
                // This message branch sizes submitBox with 10 pixels of margin below the label,
                // while the position branch below uses 6.
                messageLabel.Text = "No data path is set.";
                ControlHelper.v1b(messageLabel);

                ControlHelper.ZMB(resultPanel);

                submitBox.Height = messageLabel.Top + messageLabel.Height + 10;
            }
            else if (appContext.ekj.WE.eoh == null)
            {
                messageLabel.Text = "No position is available.";
                ControlHelper.v1b(messageLabel);

                ControlHelper.ZMB(resultPanel);

                submitBox.Height = messageLabel.Top + messageLabel.Height + 6;
            }
            else if (appContext.ekj.QGB.ubb == null)
            {
                messageLabel.Text = "No station data is loaded.";
                ControlHelper.v1b(messageLabel);

                ControlHelper.ZMB(resultPanel);

                submitBox.Height = messageLabel.Top + messageLabel.Height + 10;
            }
            else
            {
                resultList.Items.Clear();

                // The first checked box wins, in the order modeCheckA, pairCheck, modeCheckB. If
                // none is checked the mode is Any.
                Preset.SortMode mode;
                if (modeCheckA.Checked)
                {
                    mode = Preset.SortMode.Primary;
                }
                else if (pairCheck.Checked)
                {
                    mode = Preset.SortMode.Paired;
                }
                else if (modeCheckB.Checked)
                {
                    mode = Preset.SortMode.Secondary;
                }
                else
                {
                    mode = Preset.SortMode.Any;
                }

                ControlHelper.ZMB(resultLabel);
                ControlHelper.ZMB(messageLabel);

                List<Preset> presets = Finder.JD(mode, appContext.ekj.QGB, appContext.ekj.WE);

                if (presets.Count > 0)
                {
                    // List.Sort with no comparer uses Preset's own comparison, so the display
                    // order comes from Preset and not from Finder.JD.
                    presets.Sort();
                    foreach (Preset preset in presets)
                    {
                        resultList.Items.Add(preset);
                    }

                    ControlHelper.v1b(filterBox);
                    ControlHelper.v1b(searchNameBox);
                    ControlHelper.ZMB(searchHint);
                    ControlHelper.ZMB(searchKeyBox);

                    ControlHelper.v1b(resultList);
                    resultList.Top = 40;
                    resultList.Height = 150;

                    ControlHelper.ZMB(countLabel);

                    resultPanel.Height = resultList.Top + resultList.Height + 6;
                    submitBox.Height = resultPanel.Top + resultPanel.Height + 1;
                }
                else
                {
                    ControlHelper.ZMB(resultList);
                    ControlHelper.ZMB(filterBox);
                    ControlHelper.ZMB(searchNameBox);
                    ControlHelper.ZMB(searchHint);
                    ControlHelper.ZMB(searchKeyBox);

                    // The message names the search mode through NameFormatter.bZc, so it reflects
                    // which check box decided the mode.
                    countLabel.Text = string.Format("No presets found for {0}.", NameFormatter.bZc(mode));
                    ControlHelper.v1b(countLabel);

                    // With no list shown, the panel height follows countLabel instead of
                    // resultList.
                    resultPanel.Height = countLabel.Top + countLabel.Height + 6;
                    submitBox.Height = resultPanel.Top + resultPanel.Height + 1;
                }
            }
        }
        catch (Exception ex)
        {
            logger.Error(ex, "Error refreshing preset view");
        }
    }

    private void OnRangeClick(object b, EventArgs c)
    {
        // The selected entry must be a PresetItem. That is the case only in the stage where
        // RefreshPresetView filled the list from matchingItems.
        PresetItem item = (PresetItem)resultList.SelectedItem;

        // Only two modes are possible here: Primary when modeCheckA is checked, and Paired
        // otherwise, even if modeCheckB is checked.
        Preset.SortMode mode;
        if (modeCheckA.Checked)
        {
            mode = Preset.SortMode.Primary;
        }
        else
        {
            mode = Preset.SortMode.Paired;
        }

        double speed;
        // Finder.ksB returns the heading and sets speed through its out parameter, using the
        // matchingItems from the last refresh and the position eoh.
        double heading = Finder.ksB(mode, matchingItems, item, appContext.ekj.WE.eoh, out speed);

        if (speed == 0)
        {
            // A zero speed is replaced by rm()*170+10. For example, rm() returning 0.5 gives 95.
            speed = MathHelper.rm() * 170 + 10;
        }

        controlHelper.FVb(resultLabel, false);
        ZG(item.jS.xA, item.jS.kd, speed, heading, false, 0, 0, 1);
    }

    private void OnSearchClick(object b, EventArgs c)
    {
        qT();
        ControlHelper.byj(nameBox);
        ControlHelper.v1b(searchInput);
        searchInput.Focus();
    }

    private void OnRateButtonClick(object b, EventArgs c)
    {
        ImageTarget button = (ImageTarget)b;
        controlHelper.FVb(button, false);

        // The settings key is the button name with its first letter upper-cased. For example, a
        // button named "thirdButton" reads userSettings.rTA["ThirdButton"].
        string key = char.ToUpper(button.Name[0]).ToString() + button.Name.Substring(1);
        // A setting of 2 with rm() returning 0.5 gives 5 + 720 = 725.
        double speed = MathHelper.rm() * 10 + userSettings.rTA[key] * 360;
        double heading = MathHelper.bwe();

        Geometry.Point2 position = MathHelper.JRb();
        ZG(position.xA, position.kd, speed, heading, false, 0, 0, 1);
    }

    private void OnValueClick(object b, EventArgs c)
    {
        qT();
        ControlHelper.byj(pathBox);
        ControlHelper.v1b(valueInput);
        valueInput.Focus();
    }

    private void OnModeChanged(object b, EventArgs c)
    {
        // bottomHandle chooses between the relative mode, which uses fixedInput, and the other
        // mode, which uses maxInput. OnCalculateClick branches on the same check box.
        if (bottomHandle.Checked)
        {
            fixedInput.Enabled = true;
            maxInput.Enabled = false;
        }
        else
        {
            fixedInput.Enabled = false;
            maxInput.Enabled = true;
        }
    }

    private void OnCalculateClick(object b, EventArgs c)
    {
        // Width and duration are reused as the speed and heading for ZG in both branches below.
        double speed = TextParser.cah(widthInput.Text);
        double heading = TextParser.Dzb(durationInput.Text);

        if (bottomHandle.Checked)
        {
            // The bearing is the angleBox value passed through Geometry.adh with a second argument
            // of 0. It is then combined with the current heading through the same method.
            double bearing = Geometry.adh(TextParser.Dzb(angleBox.Text), 0);
            // The angleInput value is multiplied by 1852 before being used as a distance. For
            // example, 2 becomes 3704.
            double distance = TextParser.y5B(angleInput.Text) * 1852;
            double currentHeading = MathHelper.bwe();
            double direction = Geometry.adh(currentHeading, bearing);
            Geometry.Point2 position = MathHelper.bwf();
            // The target is found by moving from the bwf point along the combined direction by
            // that distance.
            position = MathHelper.bwi(position.xA, position.kd, distance, direction);
            ZG(position.xA, position.kd, speed, heading, false, 0, 0, -1);
        }
        else
        {
            // The (int) casts drop the fractional part before qXA gets the values, so 12.7 becomes
            // 12. Only the last value of each group is passed as a double.
            double latitude = Geometry.qXA((int)TextParser.Dzb(startLengthInput.Text), (string)endUnitCombo.SelectedItem, (int)TextParser.Dzb(startRadiusInput.Text), TextParser.Dzb(endRadiusInput.Text));
            double longitude = Geometry.qXA((int)TextParser.Dzb(endLengthInput.Text), (string)startUnitCombo.SelectedItem, (int)TextParser.Dzb(startValueInput.Text), TextParser.Dzb(endValueInput.Text));
            ZG(latitude, longitude, speed, heading, false, 0, 0, 1);
        }
    }

    private void OnStationSelected(object b, EventArgs c)
    {
        if (presetList.SelectedItem == null)
        {
            return;
        }

        try
        {
            // As in OnPresetSelected, the list holds SourceItem entries once a name is in
            // presetNameBox, and ListEntry groups before that.
            if (!string.IsNullOrEmpty(presetNameBox.Text))
            {
                SourceItem item = (SourceItem)presetList.SelectedItem;
                presetNameLabel.Text = item.ToString();
            }
            else
            {
                // currentEntry is kept so that RefreshStationList can filter urb by its Key.
                currentEntry = (ListEntry)presetList.SelectedItem;
                presetNameBox.Text = currentEntry.ToString();
            }
            RefreshStationList();
        }
        catch (Exception ex)
        {
            logger.Error(ex, "Error selecting station");
        }
    }

    private void OnStationClear(object b, EventArgs c)
    {
        presetNameBox.Text = string.Empty;
        presetNameLabel.Text = string.Empty;
        RefreshStationList();
    }

    private void OnStationNameClear(object b, EventArgs c)
    {
        presetNameLabel.Text = string.Empty;
        RefreshStationList();
    }

    private void RefreshStationList()
    {
        try
        {
            // There are three stages, chosen by which of presetNameLabel and presetNameBox hold
            // text. The chosen item comes first, then the items of one group, then the list of
            // groups.
            if (!string.IsNullOrEmpty(presetNameLabel.Text))
            {
                ControlHelper.v1b(presetCaption);
                ControlHelper.v1b(presetNameLabel);

                ControlHelper.ZMB(presetList);

                ControlHelper.v1b(presetLabel);
                // Only the vertical position changes. The label keeps its current Left.
                presetLabel.Location = new Point(presetLabel.Left, 40);

                resizePanel.Size = new Size(resizePanel.Width, presetLabel.Top + presetLabel.Height + 10);
            }
            else if (!string.IsNullOrEmpty(presetNameBox.Text))
            {
                // When QGB is null, the method returns before touching the list or any sizes, so
                // the previous layout stays on screen.
                if (appContext.ekj.QGB == null)
                {
                    return;
                }

                // The items are filtered to those whose NB equals the chosen entry's Key.
                List<SourceItem> items = appContext.ekj.QGB.urb.Where(k => k.NB == currentEntry.Key).OrderBy(k => k.ToString()).ToList();
                // The final order comes from this Sort, which is not stable. Items that compare
                // equal may therefore lose the order set by OrderBy.
                items.Sort();

                presetList.Items.Clear();
                foreach (SourceItem item in items)
                {
                    presetList.Items.Add(item);
                }

                ControlHelper.v1b(presetCaption);
                ControlHelper.v1b(presetNameLabel);

                ControlHelper.v1b(presetList);

                ControlHelper.ZMB(presetLabel);
                presetList.Location = new Point(presetList.Left, 40);
                presetList.Size = new Size(presetList.Width, 150);

                resizePanel.Size = new Size(resizePanel.Width, presetList.Top + presetList.Height + 10);
            }
            else
            {
                presetList.Items.Clear();
                if (appContext.ekj.QGB != null && appContext.ekj.QGB.urb != null)
                {
                    // Entries are made unique by NB with a linear scan, so each distinct NB value
                    // appears once, named through NameFormatter.CsB.
                    List<ListEntry> entries = new List<ListEntry>();
                    foreach (SourceItem source in appContext.ekj.QGB.urb)
                    {
                        bool found = false;
                        foreach (ListEntry entry in entries)
                        {
                            if (entry.Key == source.NB)
                            {
                                found = true;
                                break;
                            }
                        }

                        if (!found)
                        {
                            entries.Add(new ListEntry(source.NB, NameFormatter.CsB(source.NB)));
                        }
                    }

                    // ListEntry's own comparison decides the order of the groups.
                    entries.Sort();

                    foreach (ListEntry entry in entries)
                    {
                        presetList.Items.Add(entry);
                    }
                    ControlHelper.v1b(resizePanel);
                }
                else
                {
                    ControlHelper.ZMB(resizePanel);
                }

                ControlHelper.ZMB(presetCaption);
                ControlHelper.ZMB(presetNameLabel);

                ControlHelper.v1b(presetList);

                ControlHelper.ZMB(presetLabel);
                presetList.Location = new Point(presetList.Left, 10);
                presetList.Size = new Size(presetList.Width, 180);

                // For example, Top 10 and Height 180 give a resizePanel height of 196.
                resizePanel.Size = new Size(resizePanel.Width, presetList.Top + presetList.Height + 6);
            }
        }
        catch (Exception ex)
        {
            logger.Error(ex, "Error refreshing station list");
        }
    }

    private void OnStationItemClick(object b, EventArgs c)
    {
        SourceItem item = (SourceItem)presetList.SelectedItem;

        controlHelper.FVb(presetLabel, false);
        // The speed passed on is Nbb() times 180. For example, 0.5 gives 90.
        float factor = MathHelper.Nbb();
        // The station's own xA, kd and dd are used as the position and heading.
        ZG(item.xA, item.kd, factor * 180, item.dd, true, 0, 0, 0);
    }

    /// <summary>
    /// Uses values of <see cref="userSettings"/> to render list of flights
    /// </summary>
    private void RebuildGrid()
    {
        int remaining, columns, rows;

        // Every cell of a 4 by 3 grid is emptied first, so buttons from the previous page do not
        // remain.
        for (int column = 0; column < 4; column++)
        {
            for (int row = 0; row < 3; row++)
            {
                Control control = gridPanel.GetControlFromPosition(column, row);
                if (control != null)
                {
                    gridPanel.Controls.Remove(control);
                }
            }
        }

        // neb is sorted in place, so this reorders the saved list itself and not just the display.
        userSettings.neb.Sort();

        // remaining counts the records from pageOffset onward. For example, 14 records at offset 0
        // leave 14, so next is enabled when pageSize is 12. At offset 12, 2 remain and only
        // previous is enabled.
        remaining = userSettings.neb.Count - pageOffset;
        prevButton.Enabled = pageOffset > 0;
        nextButton.Enabled = remaining > pageSize;

        // With an empty list, a single disabled placeholder fills cell (1,1) instead.
        if (userSettings.neb.Count == 0)
        {
            ImageTarget placeholder = new ImageTarget();
            placeholder.Text = "No flights saved";
            placeholder.Dock = DockStyle.Fill;
            placeholder.Margin = new Padding(3);
            placeholder.Enabled = false;

            gridPanel.Controls.Add(placeholder, 1, 1);
        }
        else
        {
            columns = 4;
            // rows rounds up the page's records over 4 columns. For example, min(14,12) = 12 gives
            // 3 rows, and 2 records give 1 row.
            rows = (int)Math.Ceiling((double)(Math.Min(remaining, pageSize)) / columns);
            int index = pageOffset;
            for (int row = 0; row < rows; row++)
            {
                for (int column = 0; column < columns; column++)
                {
                    // This stops the last row early when the records run out. The break leaves
                    // only the inner loop, which is harmless because rows was already limited.
                    if (index == userSettings.neb.Count)
                    {
                        break;
                    }

                    PresetRecord record = userSettings.neb[index];

                    ImageTarget button = new ImageTarget();
                    button.Name = record.evg;
                    button.Text = record.evg;
                    // The record travels in Tag, so the click and right-click handlers reach it
                    // without a lookup.
                    button.Tag = record;
                    button.Dock = DockStyle.Left;
                    button.Margin = new Padding(3);
                    button.Click += OnGridItemClick;
                    button.MouseDown += OnGridItemMouseDown;

                    gridPanel.Controls.Add(button, column, row);
                    index += 1;
                }
            }
        }

    }

    /// <summary>
    /// Loads the flight whose button was clicked
    /// </summary>
    private void OnGridItemClick(object b, EventArgs c)
    {
        ImageTarget button = (ImageTarget)b;

        PresetRecord record = (PresetRecord)button.Tag;

        // rnb is the sanitized file name made in OnAddResult, and evg is the display name.
        logger.Debug("Loading flight {0} from {1}", record.evg, record.rnb);

        // scriptHost.Hx gets the record's file name.
        scriptHost.Hx(record.rnb);
        // The second call happens only when aHe is a FileSettings, Kxb is false, and euy holds
        // text.
        if (appContext.ekj.aHe is FileSettings && !appContext.Mk.FS.Kxb)
        {
            FileSettings settings = (FileSettings)appContext.ekj.aHe;
            if (!string.IsNullOrEmpty(settings.euy))
            {
                // Only the file name without its extension is passed, so "Trip.flt" becomes
                // "Trip".
                scriptHost.__n2e45f50a2d75e87d78972136(Path.GetFileNameWithoutExtension(record.rnb));
            }
        }

        controlHelper.FVb(button, false);
    }

    /// <summary>
    /// Raises when mouse clicked over flight button
    /// </summary>
    private void OnGridItemMouseDown(object b, MouseEventArgs c)
    {
        // Only the right button opens the menu. Left clicks are handled by OnGridItemClick.
        if (c.Button != MouseButtons.Right)
        {
            return;
        }

        ImageTarget button = (ImageTarget)b;

        List<MenuContext.MenuItem> items = new List<MenuContext.MenuItem>();

        MenuContext.MenuItem rec = new MenuContext.MenuItem();
        rec.NB = MenuContext.MenuAction.Edit;
        rec.gr = "Rename";
        // Both menu items carry the same record in dE, so OnMenuResult knows which flight to act
        // on.
        rec.dE = button.Tag;
        items.Add(rec);

        rec = new MenuContext.MenuItem();
        rec.NB = MenuContext.MenuAction.Delete;
        rec.gr = "Delete";
        rec.dE = button.Tag;
        items.Add(rec);

        // The mouse point is relative to the button, so it is converted to screen coordinates for
        // the menu.
        dialogService.Vm(this, button.PointToScreen(c.Location), items, OnMenuResult);
    }

    private void OnMenuResult(MenuEvent b)
    {
        MenuContext menu = (MenuContext)b;
        // When Cnc is null, no action is taken.
        if (menu.Cnc == null)
        {
            return;
        }

        switch (menu.Cnc.NB)
        {
            case MenuContext.MenuAction.Edit:
                EditPreset((PresetRecord)menu.Cnc.dE);
                break;
            case MenuContext.MenuAction.Delete:
                ConfirmDelete((PresetRecord)menu.Cnc.dE);
                break;
        }
    }

    /// <summary>
    /// Edits name of flight (<see cref="PresetRecord"/>)
    /// </summary>
    private void EditPreset(PresetRecord b)
    {
        EditDialog dialog = new EditDialog();
        dialog.Text = "Rename flight";
        dialog.@as = "Rename";
        // The current name is passed in as Lv.
        dialog.Lv = b.evg;
        dialog.kf = "Name";
        dialog.oIb = TextField.Alignment.Left;
        dialog.vU = EditDialog.EditMode.Text;
        // The record rides along in the dialog's Tag so that OnEditResult can update it.
        dialog.Tag = b;

        dialogService.bdB(this, dialog, OnEditResult);
    }

    private void OnEditResult(MenuEvent b)
    {
        EditDialog dialog = (EditDialog)b;
        // Only Cancel is ignored. Any other result applies the new name.
        if (dialog.eug == System.Windows.Forms.DialogResult.Cancel)
        {
            return;
        }

        PresetRecord record = (PresetRecord)dialog.Tag;
        // Only the display name changes. rnb, and so the saved file, keeps its old name.
        record.evg = dialog.eui;
        // The grid is rebuilt because RebuildGrid re-sorts neb, and the new name may move the
        // record.
        RebuildGrid();
    }

    /// <summary>
    /// Asks whether to delete a flight (<see cref="PresetRecord"/>)
    /// </summary>
    private void ConfirmDelete(PresetRecord b)
    {
        // The record is passed as state and comes back in dE of the DialogResult given to
        // OnDeleteResult.
        dialogService.nO(this, "Delete this flight?", "Delete flight", DialogIcon.Question, DialogButtons.YesNo, b, OnDeleteResult);
    }

    private void OnDeleteResult(DialogResult b)
    {
        // Only No stops the deletion. Any other answer goes on.
        if (b.eub == System.Windows.Forms.DialogResult.No)
        {
            return;
        }

        PresetRecord record = (PresetRecord)b.dE;
        try
        {
            if (appContext.ekj.aHe is FileSettings)
            {
                FileSettings settings = (FileSettings)appContext.ekj.aHe;
                if (!string.IsNullOrEmpty(settings.euy))
                {
                    // Every file in euy named after rnb with any extension is deleted. For
                    // example, rnb "Trip" matches "Trip.*".
                    PathUtil.DeleteFilesMatching(settings.euy, Path.GetFileNameWithoutExtension(record.rnb) + ".*");
                }
            }
        }
        catch (Exception ex)
        {
            logger.Error(ex, "Error deleting flight files");
        }
        // The record is removed from neb even if deleting the files threw, because the catch above
        // only logs.
        userSettings.neb.Remove(record);
        RebuildGrid();
    }

    private void OnPreviousPage(object b, EventArgs c)
    {
        // Math.Max keeps the offset from going below zero. For example, an offset of 4 with
        // pageSize 12 becomes 0.
        pageOffset = Math.Max(pageOffset - pageSize, 0);
        RebuildGrid();
        controlHelper.FVb((ImageTarget)b, false);
    }

    private void OnNewPresetClick(object b, EventArgs c)
    {
        AddPreset();
    }

    /// <summary>
    /// b pre-fills the name box. It is null when started from the button, and it holds the rejected
    /// name when OnDuplicateResult asks again.
    /// </summary>
    private void AddPreset(string b = null)
    {
        EditDialog dialog = new EditDialog();
        dialog.Text = "New flight";
        dialog.@as = "Save";
        dialog.Lv = b;
        dialog.kf = "Name";
        dialog.oIb = TextField.Alignment.Left;
        dialog.vU = EditDialog.EditMode.Text;

        dialogService.bdB(this, dialog, OnAddResult);
    }

    private void OnAddResult(MenuEvent b)
    {
        EditDialog dialog = (EditDialog)b;

        // Cancel ends the add with nothing stored.
        if (dialog.eug == System.Windows.Forms.DialogResult.Cancel)
        {
            return;
        }

        PresetRecord record = new PresetRecord();
        record.evg = dialog.eui;
        // rnb is the sanitized form of the typed name, and it is used as the file name.
        record.rnb = PathUtil.SanitizeFileName(dialog.eui);

        PresetRecord existing = null;
        foreach (PresetRecord item in userSettings.neb)
        {
            // A record counts as a duplicate when either the name or the sanitized file name
            // matches. Two different names can therefore clash after sanitizing. The == test is
            // case-sensitive.
            if (item.evg == record.evg || item.rnb == record.rnb)
            {
                existing = item;
                break;
            }
        }

        if (existing != null)
        {
            // Both the existing record and the new one are passed, and they come back in dE and
            // JF.
            dialogService.nO(this, "A flight with this name already exists." + Environment.NewLine + Environment.NewLine + "Do you want to choose a different name?", "Flight exists", DialogIcon.Warning, DialogButtons.YesNo, existing, record, OnDuplicateResult);
            return;
        }

        // true marks the record as new, so SavePreset adds it to neb.
        SavePreset(true, record);
    }

    private void OnDuplicateResult(DialogResult b)
    {
        PresetRecord newRecord = (PresetRecord)b.JF;

        // Yes reopens the name dialog with the typed name filled in, so the user can change it.
        if (b.eub == System.Windows.Forms.DialogResult.Yes)
        {
            AddPreset(newRecord.evg);
            return;
        }

        PresetRecord existing = (PresetRecord)b.dE;

        // No overwrites the existing record in place with the new name and file name.
        existing.evg = newRecord.evg;
        existing.rnb = newRecord.rnb;

        // false stops SavePreset from adding a second entry, so neb keeps the same count.
        SavePreset(false, existing);
    }

    /// <summary>
    /// Saves a flight
    /// </summary>
    private void SavePreset(bool isNew, PresetRecord record)
    {
        try
        {
            logger.Debug("Saving flight {0} to {1}", record.evg, record.rnb);

            // MIb gets the file name and the display name.
            scriptHost.MIb(record.rnb, record.evg);

            // The text file is written only when all five conditions hold: aHe is a FileSettings,
            // Kxb is false, H2b is 0, and NgA is non-null and not empty.
            if (appContext.ekj.aHe is FileSettings && !appContext.Mk.FS.Kxb && appContext.Mk.vxA.H2b == 0 && B1B.se.Vtb.NgA != null && B1B.se.Vtb.NgA.Count > 0)
            {
                FileSettings settings = (FileSettings)appContext.ekj.aHe;
                if (!string.IsNullOrEmpty(settings.euy))
                {
                    // The path is plain concatenation. For example, euy "Saved\" with rnb "Trip"
                    // gives "Saved\Trip.txt".
                    LogWriter.Xr(settings.euy + record.rnb + ".txt");
                }
            }

            // The record joins neb only after MIb and the text file step returned without
            // throwing. A failure skips both the add and the grid rebuild.
            if (isNew)
            {
                userSettings.neb.Add(record);
            }
            RebuildGrid();
        }
        catch (Exception ex)
        {
            logger.Error(ex, "Error saving flight");
            // The error is logged and also reported to the user in a dialog.
            dialogService.nO(this,
                "The flight could not be saved." + Environment.NewLine + Environment.NewLine + "See the log for details.",
                "Error", DialogIcon.Error, DialogButtons.OK, null);
        }
    }

    private void OnNextPage(object b, EventArgs c)
    {
        // There is no upper clamp here. Paging forward relies on nextButton being enabled only
        // while more than a page remains.
        pageOffset += pageSize;
        RebuildGrid();
        controlHelper.FVb((ImageTarget)b, false);
    }

    private void OnOpenFolderClick(object b, EventArgs c)
    {
        scriptHost.gWA("Flights", null);
    }

    private void ApplyRates(double headingOffset = 0, double lateralDistance = 0, double distance = 0, bool keepPosition = false, double baseSpeed = 0, double speedOffset = 0)
    {
        // The target starts at JRb and is replaced only when keepPosition is false.
        Geometry.Point2 target = MathHelper.JRb();
        Geometry.Point2 current = MathHelper.bwf();

        if (!keepPosition)
        {
            // With no movement requested, the target comes from ycb. Otherwise the move starts
            // from the current bwf point.
            if (lateralDistance == 0 && distance == 0)
            {
                target = MathHelper.ycb();
            }
            else
            {
                target = current;
            }
        }

        double heading = MathHelper.bwe();

        if (lateralDistance != 0)
        {
            // The lateral shift is applied first and the distance along the heading second, each
            // starting from the latest target.
            target = MathHelper.bwg(target.xA, target.kd, lateralDistance, heading, true);
        }

        if (distance != 0)
        {
            target = MathHelper.bwh(target.xA, target.kd, distance, heading);
        }

        bool randomSpeed = false;

        double speed;

        // The speed comes from one of three rules. With no baseSpeed and no movement, it is
        // random, rm()*10, and flagged as random. With no baseSpeed but some movement, it is
        // eXb(lateralDistance)*36. With a baseSpeed, it is baseSpeed plus rm()*36.
        if (baseSpeed == 0)
        {
            if (lateralDistance == 0 && distance == 0)
            {
                speed = MathHelper.rm() * 10;
                randomSpeed = true;
            }
            else
            {
                // A pure forward move has lateralDistance 0 here, so the speed is eXb(0)*36.
                speed = MathHelper.eXb(lateralDistance) * 36;
            }
        }
        else
        {
            speed = baseSpeed + MathHelper.rm() * 36;
        }

        // speedOffset is added in every case, after the base speed is chosen.
        speed += speedOffset;

        double newHeading = heading + headingOffset;

        // ZG gets the heading before the Offsetter adjustment below. Only WriteRates gets the
        // adjusted values.
        ZG(target.xA, target.kd, speed, newHeading, randomSpeed, 0, 0, -1);

        // MS is given the position from before the move, not the new target.
        appContext.ekj.MS(current);
        // ewf takes priority over L1B, so at most one of Pause and Slew is sent.
        if (appContext.Mk.FS.ewf)
        {
            appContext.ekj.a1D(AppAction.Pause);
            appContext.ekj.IWA();
        }
        else if (appContext.Mk.FS.L1B)
        {
            appContext.ekj.a1D(AppAction.Slew);
        }

        // The offset at the new target is subtracted from both headings. For example, an offset of
        // 5 turns 90 into 85.
        double offset = Offsetter.PIA(target.xA, target.kd);

        newHeading -= offset;
        heading -= offset;

        double currentSpeed = MathHelper.tLA();

        // The speed written out is the one read back from tLA, not the speed computed above.
        WriteRates(newHeading, heading, currentSpeed);
    }

    private void WriteRates(double targetHeading, double currentHeading, double speed)
    {
        if (userSettings.ewx)
        {
            // The heading is wrapped into the range 0 to 360 and rounded. For example, -30 gives
            // (-30+360)%360 = 330, and 725 gives 5.
            targetHeading = (uint)Math.Round((targetHeading % 360 + 360) % 360, 0);

            scriptHost.Lx("heading = {0}", targetHeading);
        }
        // lhA gates both the heading_bug line and the heading_autopilot line, and each then needs
        // its own flag.
        if (userSettings.lhA)
        {
            currentHeading = (uint)Math.Round((currentHeading % 360 + 360) % 360, 0);
            if (userSettings.OIB)
            {
                scriptHost.Lx("heading_bug = {0}", currentHeading);
            }
            if (userSettings.aQB)
            {
                scriptHost.Lx("heading_autopilot = {0}", currentHeading);
            }
        }
        // A speed of zero or less is never written, whatever the other flags are.
        if (userSettings.BYd && speed > 0)
        {
            if (userSettings.ewy)
            {
                scriptHost.Lx("speed = {0}", speed);
            }
            if (userSettings.gcB)
            {
                scriptHost.Lx("speed_autopilot = {0}", speed);
            }
        }
    }

    private void RefreshPrecision()
    {
        // With a PresentationHost, the precision is shown as editable text in formatBox instead of
        // the combo box.
        if (scriptHost is PresentationHost)
        {
            formatBox.Text = TextParser.VY(userSettings.dyb, 0, false);
            ControlHelper.ZMB(precisionCombo);
            ControlHelper.v1b(formatBox);
            ControlHelper.v1b(labelBox);
        }
        else
        {
            int count = scriptHost.Hjb("precision");

            // The combo is rebuilt only when the count reported by Hjb changes, which keeps the
            // current selection otherwise.
            if (currentCount != count)
            {
                int selectedIndex = precisionCombo.SelectedIndex;

                Dictionary<int, float> labels = null;
                // Labels come from the J0B map for CurrentKey only when featureFlags.H1A is set
                // and by has that key.
                if (featureFlags.H1A && appContext.Ugb.by != null && appContext.Ugb.by.ContainsKey(CurrentKey))
                {
                    {
                        labels = appContext.Ugb.by[CurrentKey].J0B;
                    }
                }
                precisionCombo.Items.Clear();
                currentCount = count;
                // The loop runs from 0 to count inclusive, so a count of 3 gives four entries, 0
                // to 3, each replaced by its label where one exists.
                for (int i = 0; i <= currentCount; i++)
                {
                    if (labels != null && labels.ContainsKey(i))
                    {
                        precisionCombo.Items.Add(TextParser.BfC(labels[i], 0, true));
                    }
                    else
                    {
                        precisionCombo.Items.Add(i.ToString());
                    }
                }
                // The old selection is kept if it is still in range. Otherwise the first entry is
                // selected.
                if (selectedIndex > -1 && selectedIndex <= currentCount)
                {
                    precisionCombo.SelectedIndex = selectedIndex;
                }
                else
                {
                    precisionCombo.SelectedIndex = 0;
                }
            }

            ControlHelper.v1b(precisionCombo);
            ControlHelper.ZMB(formatBox);
            ControlHelper.ZMB(labelBox);
        }
    }

    private void OnPrecisionSelected(object b, EventArgs c)
    {
        // The (int) cast drops any fraction that bzy returns.
        userSettings.ewu = (int)TextParser.bzy(precisionInput.Text);
        appContext.ekj.BvD();
    }

    private void OnToleranceChanged(object b, EventArgs c)
    {
        double tolerance;
        // Text that does not parse leaves ewv unchanged, and BvD is not called. The parse uses the
        // current culture.
        if (double.TryParse(toleranceInput.Text, out tolerance))
        {
            userSettings.ewv = tolerance;
            appContext.ekj.BvD();
        }
    }

    private void OnEnabledChanged(object b, EventArgs c)
    {
        userSettings.eww = enabledCheck.Checked;
        appContext.ekj.BvD();
    }

    private void OnPrecisionChanged(object b, EventArgs c)
    {
        // With nothing selected, dyb is reset to 0 without calling BvD.
        if (precisionCombo.SelectedIndex == -1)
        {
            userSettings.dyb = 0;
            return;
        }
        userSettings.dyb = precisionCombo.SelectedIndex;
        appContext.ekj.BvD();
    }

    private void OnFormatChanged(object b, EventArgs c)
    {
        // The (int) cast drops any fraction that FWb returns.
        userSettings.dyb = (int)TextParser.FWb(formatBox.Text);
        appContext.ekj.BvD();
    }

    private void OnAutoChanged(object b, EventArgs c)
    {
        userSettings.ewx = autoCheck.Checked;
        appContext.ekj.BvD();
    }

    private void OnLogChanged(object b, EventArgs c)
    {
        userSettings.lhA = logCheck.Checked;
        appContext.ekj.BvD();
    }

    private void OnBarChanged(object b, EventArgs c)
    {
        userSettings.BYd = barCheck.Checked;
        appContext.ekj.BvD();
    }


    private void OnExport(object b, EventArgs c)
    {
        ExportDialog dialog = new ExportDialog();
        // The dialog gets QGB.SE through YW, and no callback is given to bdB.
        dialog.YW(appContext.ekj.QGB.SE);

        dialogService.bdB(this, dialog, null);
    }

    private void OnActionClick(object b, EventArgs c)
    {
        // The QGB coordinates are passed with AppAction.Pause cast to int, followed by an Update
        // action.
        appContext.ekj.Yj(appContext.ekj.QGB.xA, appContext.ekj.QGB.kd, (int)AppAction.Pause);
        appContext.ekj.a1D(AppAction.Update);
    }

    private void OnResize(object b, EventArgs c)
    {
        LayoutControls();
    }

    private void LayoutControls()
    {
        W8A();
        // The image size is the button height minus 8 and twice the font size, truncated to an
        // int. For example, a height of 100 with a 9 pt font gives 74, which is then capped at 64.
        int size = headerButton.Height - 8 - (int)headerButton.Font.Size * 2;
        if (size > 0)
        {
            // The same capped size is applied to every button in the header row.
            size = Math.Min(size, 64);
            SetImage(headerButton, size, 0f);
            SetImage(titleButton, size, 0f);
            SetImage(primaryButton, size, 0f);
            SetImage(rateButton, size, 0f);
            SetImage(rangeButton, size, 0f);
            SetImage(thirdButton, size, 0f);
            SetImage(fourthButton, size, 0f);
            SetImage(fifthButton, size, 0f);
        }

        // Footer buttons use the same formula with a cap of 48.
        size = footerButton.Height - 8 - (int)footerButton.Font.Size * 2;
        if (size > 0)
        {
            size = Math.Min(size, 48);
            SetImage(footerButton, size, 0f);
            SetImage(footerAltButton, size, 0f);
            SetImage(actionButton, size, 0f);
            SetImage(cancelButton, size, 0f);
        }

        // Every control in toolPanel is cast to ImageTarget, so the panel must hold only that
        // type. These buttons subtract three times the font size and have no cap.
        foreach (ImageTarget button in toolPanel.Controls)
        {
            size = button.Height - 8 - (int)button.Font.Size * 3;
            if (size > 0)
            {
                SetImage(button, size, 0f);
            }
        }
    }
}
