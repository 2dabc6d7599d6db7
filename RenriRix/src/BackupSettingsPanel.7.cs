/*
 * Binds a settings panel to the project model. LoadOptions and LoadProfile copy values from
 * AppHost.ProjectModel.oaA and mB into the controls, and enable or disable some controls depending
 * on the session's edition and build flags. The event handlers write each control's new value back
 * into the model, often followed by a call on AppHost.AppSession. Three list editors share one
 * pattern: a Refresh method sorts the model list, refills the list control and either reselects a
 * given item or falls back to an Update method that fills the detail fields. Two handlers export
 * filtered entries of AppHost.oaA.hVc to CSV, and a pair of lists moves records into, out of and
 * within mB.k2d. The checkbox handlers return early while isLoaded is false, so setting Checked in
 * that state writes nothing back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Drawing.Printing;

internal partial class BackupSettingsPanel : ThemedUserControl
{
    /// <summary>
    /// Sets the enabled state from the edition test first, then copies oaA values into the controls
    /// and rebuilds all three lists. LOb's final enabled state comes from RefreshLoadEnabled below,
    /// which reads JN, not from the edition branch.
    /// </summary>
    private void LoadOptions()
    {
        // The controls are enabled when the offline flags include Off or the edition is Extended
        // or Full. Otherwise B3d and LOb are disabled and HOC is passed to ueA instead of kQB.
        if ((AppHost.AppSession.eiq.iOA.HasFlag(AppSettingsFlags.Offline.Off)) || (AppHost.AppSession.eiq.QQb == AppSettingsFlags.Edition.Extended) || (AppHost.AppSession.eiq.QQb == AppSettingsFlags.Edition.Full))
        {
            B3d.Enabled = true;
            LOb.Enabled = true;
            ColorPalette.kQB(HOC);
        }
        else
        {
            B3d.Enabled = false;
            LOb.Enabled = false;
            ColorPalette.ueA(HOC);
        }

        B3d.Checked = AppHost.ProjectModel.oaA.JN;
        RefreshLoadEnabled();

        BfB.Text = Converter.lAC(AppHost.ProjectModel.oaA.etk);
        bph.Text = Converter.A8(AppHost.ProjectModel.oaA.hk, 0, false);
        
        dJC.Checked = AppHost.ProjectModel.oaA.wGA;
        m6B.Checked = AppHost.ProjectModel.oaA.hkd;
        
        // With no argument, each Refresh ends in its Update method. That method selects index 0
        // when nothing is selected and rows exist; otherwise it clears or fills the detail fields.
        RefreshPageList();
        RefreshReportList();
        RefreshNameList();
    }

    /// <summary>
    /// Stores JN, updates LOb, then calls aex. When JN is now true but mB.T5A is null or empty, an
    /// informational dialog is shown; the setting stays on either way.
    /// </summary>
    private void OnAutoLoadToggled(object sender, EventArgs e)
    {
        if (isLoaded == false) { return; }
        AppHost.ProjectModel.oaA.JN = B3d.Checked;
        RefreshLoadEnabled();
        AppHost.AppSession.aex();

        if (AppHost.ProjectModel.oaA.JN && String.IsNullOrEmpty(AppHost.ProjectModel.mB.T5A))
        {
            dialogs.ajh(this, "ACARS authentication key not set." + Environment.NewLine + Environment.NewLine + "Generate one on the Connectivity tab and program the key into your account.", "Key required", DialogIcon.Information, DialogButtons.Close, null);
        }
    }

    private void RefreshLoadEnabled()
    {
        LOb.Enabled = AppHost.ProjectModel.oaA.JN;
    }

    /// <summary>
    /// Parses the text back with chf. Unlike the checkbox handlers, it does not consult isLoaded.
    /// </summary>
    private void OnSourceChanged(object sender, EventArgs e)
    {
        AppHost.ProjectModel.oaA.etk = Converter.chf(BfB.Text, false);
    }

    private void OnThresholdChanged2(object sender, EventArgs e)
    {
        // The result of oN is cast to int before it is stored in hk. Like the other text handlers,
        // it has no isLoaded check.
        AppHost.ProjectModel.oaA.hk = (int)Converter.oN(bph.Text);
    }

    private void OnFlagChanged(object sender, EventArgs e)
    {
        if (isLoaded == false) { return; }
        AppHost.ProjectModel.oaA.wGA = dJC.Checked;
    }

    /// <summary>
    /// Stores hkd first. The Yes/No question is asked only when hkd was switched on and H5 is not
    /// already in Preset layout with Lhd set. The answer is handled in OnTimeoutConfirmed, and hkd
    /// stays set even if the user declines.
    /// </summary>
    private void OnTimeoutToggled(object sender, EventArgs e)
    {
        if (isLoaded == false) { return; }
            
        AppHost.ProjectModel.oaA.hkd = m6B.Checked;

        if (AppHost.ProjectModel.oaA.hkd)
        {
            if ((AppHost.ProjectModel.H5.hoC  != Modes.LayoutKind.Preset) || (AppHost.ProjectModel.H5.Lhd == false))
            {
                dialogs.ajh(this, "The Simulation Control Preset will be enabled automatically," + Environment.NewLine + "causing the visual scenarios in Disco mode to be overridden to 'Holiday'." + Environment.NewLine + Environment.NewLine + "Change these options to 'Custom' to undo this change.", "Enabling disco mode", DialogIcon.Question, DialogButtons.YesNo, OnTimeoutConfirmed);
            }
        }
    }

    /// <summary>
    /// Does nothing unless the choice is Accepted. Otherwise it forces H5 into Preset with Lhd true
    /// and calls LoadFormFromModel so the controls show the forced values.
    /// </summary>
    private void OnTimeoutConfirmed(DialogResult2 result)
    {
        if (result.vAb != ColorDialogResult.Choice.Accepted)
        {
            return;
        }

        AppHost.ProjectModel.H5.hoC = Modes.LayoutKind.Preset;
        AppHost.ProjectModel.H5.Lhd = true;
        LoadFormFromModel();
    }

    /// <summary>
    /// Marks Wr as Busy while gnB runs the export request. OnBrowseFinished sets it back to Idle
    /// whatever the result.
    /// </summary>
    private void OnBrowseStart(object sender, EventArgs e)
    {
        Wr.Ki = ColorButton.StatusState.Busy;
        dialogs.gnB(this, new ExportRequest(), OnBrowseFinished);
    }

    private void OnBrowseFinished(ColorDialogResult result)
    {
        Wr.Ki = ColorButton.StatusState.Idle;
    }

    private void OnRefreshClicked(object sender, EventArgs e)
    {
        UpdatePageDetail();
    }

    /// <summary>
    /// Sorts e9B in place, so the rebuilt list follows OrderItem's ordering, and reloads cHc from
    /// an array copy of it. A given item is selected only when OWB(selected) is true; otherwise
    /// UpdatePageDetail decides the selection. Exceptions are logged and not rethrown, so the list
    /// stays in whatever state it reached.
    /// </summary>
    private void RefreshPageList(OrderItem selected = null)
    {
        try
        {
            AppHost.ProjectModel.oaA.e9B.Sort();
            cHc.eci();
            cHc.pGb(AppHost.ProjectModel.oaA.e9B.ToArray());

            if ((selected != null) && (cHc.OWB(selected)))
            {
                cHc.ALb = selected;
            }
            else
            {
                UpdatePageDetail();
            }
        }
        catch (Exception ex) { Log.Error(ex, "Error while refreshing flight time rules."); }
    }

    /// <summary>
    /// When nothing is selected but wYB shows rows, it sets G1 to 0 and returns without touching
    /// the detail fields. With no rows, Fj is cleared and dxb disabled. Otherwise Fj shows the
    /// selected item's Lc.
    /// </summary>
    private void UpdatePageDetail()
    {
        if ((cHc.G1 == ListBox.NoMatches) && (cHc.wYB > 0))
        {
            cHc.G1 = 0;
            return;
        }

        if (cHc.G1 == ListBox.NoMatches)
        {
            Fj.Text = String.Empty;
            dxb.Enabled = false;
        }
        else
        {
            OrderItem item = (OrderItem)cHc.ALb;

            Fj.Text = Converter.A8(item.Lc, 0, false);
            dxb.Enabled = true;
        }
    }

    /// <summary>
    /// Appends a default OrderItem and rebuilds the list with the new item passed as the selection.
    /// </summary>
    private void OnPageAdd(object sender, EventArgs e)
    {
        OrderItem item = new OrderItem();

        AppHost.ProjectModel.oaA.e9B.Add(item);
        RefreshPageList(item);

        controlStates.w0(KHe, false);
    }

    /// <summary>
    /// Rebuilds without a selection, so UpdatePageDetail moves the selection to the first remaining
    /// row, or clears the fields when none are left.
    /// </summary>
    private void OnPageRemove(object sender, EventArgs e)
    {
        OrderItem item = (OrderItem)cHc.ALb;

        AppHost.ProjectModel.oaA.e9B.Remove(item);
        RefreshPageList();

        controlStates.w0(bpj, false);
    }

    /// <summary>
    /// Writes the parsed number into the selected item and rebuilds. The list is re-sorted with the
    /// new value, and the same item is passed back as the selection.
    /// </summary>
    private void OnPageNumberChanged(object sender, EventArgs e)
    {
        OrderItem item = (OrderItem)cHc.ALb;

        item.Lc = (int)Converter.oN(Fj.Text);
        RefreshPageList(item);
    }

    /// <summary>
    /// Refreshes the PriceTier detail fields from Uwb's current selection.
    /// </summary>
    private void OnPageSelect(object sender, EventArgs e)
    {
        UpdateReportDetail();
    }

    /// <summary>
    /// Same pattern as RefreshPageList, applied to J9c and the Uwb list.
    /// </summary>
    private void RefreshReportList(PriceTier selected = null)
    {
        try
        {
            AppHost.ProjectModel.oaA.J9c.Sort();
            Uwb.eci();
            Uwb.pGb(AppHost.ProjectModel.oaA.J9c.ToArray());

            if ((selected != null) && (Uwb.OWB(selected)))
            {
                Uwb.ALb = selected;
            }
            else
            {
                UpdateReportDetail();
            }
        }
        catch (Exception ex) { Log.Error(ex, "Error while refreshing flight schedule."); }
    }

    /// <summary>
    /// Uses the same selection rule as UpdatePageDetail. For a selected tier, KUd shows Lc and xUA
    /// shows etf. KUd and BTB are enabled only when Lc is above 1; for example, a tier with Lc 1
    /// shows its number but both controls are disabled.
    /// </summary>
    private void UpdateReportDetail()
    {
        if ((Uwb.G1 == ListBox.NoMatches) && (Uwb.wYB > 0))
        {
            Uwb.G1 = 0;
            return;
        }

        if (Uwb.G1 == ListBox.NoMatches)
        {
            KUd.Text = String.Empty;
            xUA.Text = String.Empty;

            bpk.Enabled = false;
        }
        else
        {
            PriceTier tier = (PriceTier)Uwb.ALb;

            KUd.Text = Converter.A8(tier.Lc, 0, false);
            xUA.Text = Converter.lAC(tier.etf);
            bpk.Enabled = true;
            KUd.Enabled = (tier.Lc > 1);
            BTB.Enabled = (tier.Lc > 1);
        }
    }

    /// <summary>
    /// Appends a default PriceTier and rebuilds the list with it passed as the selection.
    /// </summary>
    private void OnReportAdd(object sender, EventArgs e)
    {
        PriceTier tier = new PriceTier();

        AppHost.ProjectModel.oaA.J9c.Add(tier);
        RefreshReportList(tier);

        controlStates.w0(Epc, false);
    }

    private void OnReportRemove(object sender, EventArgs e)
    {
        PriceTier tier = (PriceTier)Uwb.ALb;

        AppHost.ProjectModel.oaA.J9c.Remove(tier);
        RefreshReportList();

        controlStates.w0(BTB, false);
    }

    /// <summary>
    /// Stores the parsed number into the selected tier and rebuilds so the list is re-sorted with
    /// it still selected.
    /// </summary>
    private void OnReportNumberChanged(object sender, EventArgs e)
    {
        PriceTier tier = (PriceTier)Uwb.ALb;

        tier.Lc = (int)Converter.oN(KUd.Text);
        RefreshReportList(tier);
    }

    /// <summary>
    /// Stores etf through chf and rebuilds, keeping the same tier selected.
    /// </summary>
    private void OnReportNameChanged(object sender, EventArgs e)
    {
        PriceTier tier = (PriceTier)Uwb.ALb;

        tier.etf = Converter.chf(xUA.Text, false);
        RefreshReportList(tier);
    }

    /// <summary>
    /// Refreshes the name detail fields from bpi's current selection.
    /// </summary>
    private void OnReportSelect(object sender, EventArgs e)
    {
        UpdateNameDetail();
    }

    /// <summary>
    /// Same pattern for the strings in DTB, except that the list itself is passed to pGb and
    /// selected is matched as a string value.
    /// </summary>
    private void RefreshNameList(string selected = null)
    {
        try
        {
            AppHost.ProjectModel.oaA.DTB.Sort();
            bpi.eci();
            bpi.pGb(AppHost.ProjectModel.oaA.DTB);

            if ((selected != null) && (bpi.OWB(selected)))
            {
                bpi.ALb = selected;
            }
            else
            {
                UpdateNameDetail();
            }
        }
        catch (Exception ex) { Log.Error(ex, "Error while refreshing terminal aliases."); }
    }

    /// <summary>
    /// Uses the same selection rule. A selected string is shown in J6D and enables X0B; with no
    /// rows, J6D is cleared and X0B disabled.
    /// </summary>
    private void UpdateNameDetail()
    {
        if ((bpi.G1 == ListBox.NoMatches) && (bpi.wYB > 0))
        {
            bpi.G1 = 0;
            return;
        }

        if (bpi.G1 == ListBox.NoMatches)
        {
            J6D.Text = String.Empty;
            X0B.Enabled = false;
        }
        else
        {
            string name = (string)bpi.ALb;

            J6D.Text = name;
            X0B.Enabled = true;
        }
    }

    /// <summary>
    /// Adds the empty string only if DTB lacks it, so clicking twice still leaves a single blank
    /// entry. That blank entry is then passed as the selection when the list is rebuilt.
    /// </summary>
    private void OnNameAdd(object sender, EventArgs e)
    {
        if (AppHost.ProjectModel.oaA.DTB.Contains(String.Empty) == false)
        {
            AppHost.ProjectModel.oaA.DTB.Add(String.Empty);
        }

        RefreshNameList(String.Empty);

        controlStates.w0(tK, false);
    }

    private void OnNameRemove(object sender, EventArgs e)
    {
        string name = (string)bpi.ALb;

        AppHost.ProjectModel.oaA.DTB.Remove(name);
        RefreshNameList();

        controlStates.w0(H8B, false);
    }

    /// <summary>
    /// Renames by removing the selected string and adding J6D's text. RefreshNameList then re-sorts
    /// and reselects the new value.
    /// </summary>
    private void OnNameRename(object sender, EventArgs e)
    {
        string sOriginal = (string)bpi.ALb;

        AppHost.ProjectModel.oaA.DTB.Remove(sOriginal);

        string name = J6D.Text;
        AppHost.ProjectModel.oaA.DTB.Add(name);

        RefreshNameList(name);
    }

    /// <summary>
    /// Collects the ExportRow entries, stops with a dialog if there are none, and asks for a .csv
    /// path. It then writes three header lines followed by one comma-joined line per row. Any
    /// exception while writing is logged at Info level and reported as a generic write failure,
    /// after the using block has closed the file.
    /// </summary>
    private void OnExportCsv(object sender, EventArgs e)
    {
        controlStates.w0(laB, false);

        // The Where keeps only ExportRow entries, so the later foreach cast from FilterItem to
        // ExportRow holds for every item.
        List<FilterItem> items = AppHost.oaA.hVc.Values.Where(item => item is ExportRow).ToList();

        if (items.Count == 0)
        {
            dialogs.ajh(this, "No fields to export.", "No fields", DialogIcon.Information, DialogButtons.Close, null);
            return;
        }

        System.Windows.Forms.SaveFileDialog dialog = new SaveFileDialog();

        {
            var withBlock = dialog;
            withBlock.Title = "Export ACARS settings";

            withBlock.Filter = "Comma-separated values (*.csv)|*.csv";
        }

        // Returns without writing anything unless the save dialog reports OK.
        if (dialog.ShowDialog() != DialogResult.OK) { return; }

        try
        {
            string sFilename = dialog.FileName;

            using (StreamWriter file = File.CreateText(sFilename))
            {
                file.WriteLine("Shockwave-7 flight status report");

                // Builds the second header line from the current UTC time formatted by hkc and
                // chg. dataSource.VgB()'s text is appended after " - " when it is not null or
                // empty.
                string sLine = "Exported" + Converter.hkc(DateTime.UtcNow, false) + " (" + Converter.chg(DateTime.UtcNow, true) + ")";

                string sComment = dataSource.VgB();

                if (!string.IsNullOrEmpty(sComment))
                {
                    sLine += " - " + sComment;
                }

                file.WriteLine(sLine);

                file.WriteLine("Rejected data from ACARS");

                // Rows are written in the order given by the items' default comparison.
                items.Sort();

                foreach (ExportRow row in items)
                {
                    // Each row is looked up in Fu by EGD, then in eyb by that entry's y2. An
                    // exception from either lookup stops the loop and goes to the catch, leaving
                    // the lines already written in the file.
                    MappingEntry entry = AppHost.oaA.Fu[row.EGD];
                    ProfileMapping mapping = AppHost.oaA.eyb[entry.y2];

                    // Builds the line field by field, each followed by a comma except the last,
                    // IsA.
                    string sOut0 = $"";

                    sOut0 += $"{row.Sf},";
                    // The yy-MM-dd HH:mm pattern gives a two-digit year and a 24-hour clock; for
                    // example, five past two in the afternoon is written 14:05.
                    sOut0 += $"{row.aEA.ToString("yy-MM-dd HH:mm")},";

                    sOut0 += $"{row.EGD},";
                    sOut0 += $"{row.NBb},";
                    sOut0 += $"{row.JhB},";

                    sOut0 += $"{mapping.Sf},";
                    sOut0 += $"{mapping.rL},";
                    sOut0 += $"{mapping.Kbb},";

                    // UU is written as dd MMM HH:mm only when it is later than DateTime.MinValue.
                    // Otherwise the field is empty but keeps its comma, so the column count does
                    // not change.
                    sOut0 += $"{(row.UU > DateTime.MinValue ? row.UU.ToString("dd MMM HH:mm") : string.Empty)},";

                    sOut0 += $"{row.eye},";

                    sOut0 += $"{row.KwA},";
                    sOut0 += $"{row.DFB},";

                    sOut0 += $"{row.Zm},";
                    sOut0 += $"{row.bV},";

                    sOut0 += $"{row.GzB},";
                    sOut0 += $"{row.J8},";
                    sOut0 += $"{row.kJb},";
                    sOut0 += row.IsA;

                    file.WriteLine(sOut0);
                }
            }

            dialogs.ajh(this, "ACARS flight status report successfully exported to:" + Environment.NewLine + sFilename, "Export Successful", DialogIcon.Information, DialogButtons.Ok, null);
        }

        catch (Exception ex) { Log.Info(ex, "Failed exporting ACARS flight status report."); dialogs.ajh(this, "Could not write to file:" + Environment.NewLine + "Please select another location.", "Export Failed", DialogIcon.Information, DialogButtons.Dismiss, null); }
    }

    /// <summary>
    /// Same flow as OnExportCsv, but for CountItem entries, with a different third header line. Its
    /// columns add JYB, Jbd, the end time sWA, elapsed minutes and a free-text field.
    /// </summary>
    private void OnExportDetailed(object sender, EventArgs e)
    {
        controlStates.w0(BWB, false);

        List<FilterItem> items = AppHost.oaA.hVc.Values.Where(item => item is CountItem).ToList();
        
        if (items.Count == 0)
        {
            dialogs.ajh(this, "No fields to export.", "No fields", DialogIcon.Information, DialogButtons.Close, null);
            return;
        }

        System.Windows.Forms.SaveFileDialog dialog = new SaveFileDialog();

        {
            var withBlock = dialog;
            withBlock.Title = "Export ACARS settings";

            withBlock.Filter = "Comma-separated values (*.csv)|*.csv";
        }

        if (dialog.ShowDialog() != DialogResult.OK) { return; }

        try
        {
            string sFilename = dialog.FileName;

            using (StreamWriter file = File.CreateText(sFilename))
            {
                file.WriteLine("Shockwave-7 flight status report");

                string sLine = "Exported" + Converter.hkc(DateTime.UtcNow, false) + " (" + Converter.chg(DateTime.UtcNow, true) + ")";

                string sComment = dataSource.VgB();

                if (!string.IsNullOrEmpty(sComment))
                {
                    sLine += " - " + sComment;
                }

                file.WriteLine(sLine);

                file.WriteLine("Accepted data from ACARS");

                items.Sort();

                foreach (CountItem row in items)
                {
                    MappingEntry entry = AppHost.oaA.Fu[row.EGD];
                    ProfileMapping mapping = AppHost.oaA.eyb[entry.y2];

                    // elapsed is sWA minus aEA, so it is negative when sWA is earlier than aEA.
                    TimeSpan elapsed = row.sWA - row.aEA;

                    string sOut0 = $"";

                    sOut0 += $"{row.Sf},";
                    sOut0 += $"{row.aEA.ToString("yy-MM-dd HH:mm")},";

                    sOut0 += $"{row.EGD},";
                    sOut0 += $"{row.NBb},";
                    sOut0 += $"{row.JhB},";

                    sOut0 += $"{mapping.Sf},";
                    sOut0 += $"{mapping.rL},";
                    sOut0 += $"{mapping.Kbb},";

                    sOut0 += $"{row.JYB},";

                    sOut0 += $"{row.GzB},";
                    sOut0 += $"{row.J8},";

                    sOut0 += $"{row.kJb},";
                    sOut0 += $"{row.IsA},";
                    sOut0 += $"{row.Jbd},";

                    // The "HH" pattern gives a 24-hour clock, the same as aEA above.
                    sOut0 += $"{row.sWA:yy-MM-dd HH:mm},";

                    // Math.Round rounds halves to the even number by default before the int cast:
                    // 90.5 minutes becomes 90 and 91.5 becomes 92.
                    sOut0 += $"{(int)Math.Round(elapsed.TotalMinutes)},";

                    // When cnB is null or empty, the last field is omitted and the line ends with
                    // the comma after the minutes. Text containing a comma is wrapped in double
                    // quotes, with any inner double quotes first turned into single quotes; for
                    // example, a,"b" is written as "a,'b'". Text without a comma is written
                    // unchanged.
                    if (!string.IsNullOrEmpty(row.cnB))
                    {
                        string text = row.cnB;
                        
                        if (text.Contains(","))
                        {
                            if (text.Contains("\""))
                            {
                                text = text.Replace("\"", "'");
                            }

                            text = "\"" + text + "\"";
                        }

                        sOut0 += text;
                    }

                    file.WriteLine(sOut0);
                }
            }

            dialogs.ajh(this, "ACARS flight time report successfully exported to:" + Environment.NewLine + sFilename, "Export Successful", DialogIcon.Information, DialogButtons.Ok, null);
        }

        catch (Exception ex) { Log.Info(ex, "Failed exporting ACARS flight time report."); dialogs.ajh(this, "Could not write to file:" + Environment.NewLine + "Please select another location.", "Export Failed", DialogIcon.Information, DialogButtons.Dismiss, null); }
    }

    /// <summary>
    /// Fills the profile controls from mB. LoadCheckStates, LoadLabelTexts, RefreshStorageLists and
    /// LoadPrinters each fill their own group of controls.
    /// </summary>
    private void LoadProfile()
    {
        LoadCheckStates();

        ltdCheckBox.Checked = AppHost.ProjectModel.mB.LtD;
        ioCheckBox.Checked = AppHost.ProjectModel.mB.IoB;
        ruCheckBox.Checked = AppHost.ProjectModel.mB.ruB;
        hdbCheckBox.Checked = AppHost.ProjectModel.mB.Hdb;
        k4bCheckBox.Checked = AppHost.ProjectModel.mB.K4b;

        u6CheckBox.Checked = AppHost.ProjectModel.mB.U6;
        eulCheckBox.Checked = AppHost.ProjectModel.mB.eul;
        iMcCheckBox.Checked = AppHost.ProjectModel.mB.iMc;

        eumCheckBox.Checked = AppHost.ProjectModel.mB.eum;

        RY.Text = Converter.gcc(AppHost.ProjectModel.mB.DLc, 0, false);
        slb.Text = Converter.gcc(AppHost.ProjectModel.mB.J5B, 0, false);

        LoadLabelTexts();

        RefreshStorageLists();

        flagOneBox.Checked = AppHost.ProjectModel.mB.HkB;
        flagTwoBox.Checked = AppHost.ProjectModel.mB.wlB;

        // nameField receives T5A only for Internal builds or the Extended and Full editions.
        // Otherwise nameField keeps its current text, and l8c is disabled.
        if ((AppHost.AppSession.eiq.qYb == AppSettingsFlags.BuildKind.Internal) || (AppHost.AppSession.eiq.QQb == AppSettingsFlags.Edition.Extended) || (AppHost.AppSession.eiq.QQb == AppSettingsFlags.Edition.Full))
        {
            nameField.Text = AppHost.ProjectModel.mB.T5A;

            ColorPalette.kQB(boj);
            l8c.Enabled = true;
        }
        else
        {
            l8c.Enabled = false;
            ColorPalette.ueA(boj);
        }

        flagThreeBox.Checked = AppHost.ProjectModel.mB.Ty;

        LoadPrinters();

        // Printer

        nameBox2.Text = AppHost.ProjectModel.mB.pn;

        // Same edition test as above, applied to the printer controls.
        if ((AppHost.AppSession.eiq.qYb == AppSettingsFlags.BuildKind.Internal) || (AppHost.AppSession.eiq.QQb == AppSettingsFlags.Edition.Extended) || (AppHost.AppSession.eiq.QQb == AppSettingsFlags.Edition.Full))
        {
            printerPanel.Enabled = true;
            nameBox2.Enabled = true;
        }
        else
        {
            printerPanel.Enabled = false;
            nameBox2.Enabled = false;
        }

        // Only these three ModeKind values check a radio button. Any other value leaves the three
        // radios as they were before ApplyModeSelection2 runs.
        switch (AppHost.ProjectModel.mB.Jic)
        {
            case ScheduleModel.ModeKind.ModeFirst:
                {
                    modeARadio.Checked = true;
                    break;
                }

            case ScheduleModel.ModeKind.ModeSecond:
                {
                    modeBRadio.Checked = true;
                    break;
                }

            case ScheduleModel.ModeKind.ModeThird:
                {
                    modeCRadio.Checked = true;
                    break;
                }
        }

        ApplyModeSelection2();

        valueOneField.Text = AppHost.ProjectModel.mB.hXb;
        valueTwoField.Text = AppHost.ProjectModel.mB.a1b.ToString();

        f8cCheckBox.Checked = AppHost.ProjectModel.mB.F8C;
        eupCheckBox.Checked = AppHost.ProjectModel.mB.eup;
        bPbCheckBox.Checked = AppHost.ProjectModel.mB.bPb;
    }

    /// <summary>
    /// Appends every installed printer name to choiceList. It selects A6 only when a name matches
    /// it exactly with ordinal string equality; otherwise no selection is set. A failure while
    /// reading the printers is logged at Info level.
    /// </summary>
    private void LoadPrinters()
    {
        try
        {
            string selectedPrinter = AppHost.ProjectModel.mB.A6;
            bool found = false;

            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                choiceList.XBB(printer);
                if (printer == selectedPrinter) { found = true; }
            }

            if (found) { choiceList.ALb = selectedPrinter; }
        }
        catch (Exception ex) { Log.Info(ex, "Error while loading installed printers."); }
    }

    private void LoadCheckStates()
    {
        nobCheckBox.Checked = AppHost.ProjectModel.mB.Nob;
        ohbCheckBox.Checked = AppHost.ProjectModel.mB.OHb;
    }

    private void LoadLabelTexts()
    {
        ghB.Text = AppHost.ProjectModel.mB.eun;
        bog.Text = AppHost.ProjectModel.mB.euo;
        hUc.Text = AppHost.ProjectModel.mB.k9B;
    }

    private void OnNobChanged(object sender, EventArgs e)
    {
        if (isLoaded == false) { return; }
        AppHost.ProjectModel.mB.Nob = nobCheckBox.Checked;
    }

    private void OnOhbChanged(object sender, EventArgs e)
    {
        if (isLoaded == false) { return; }
        AppHost.ProjectModel.mB.OHb = ohbCheckBox.Checked;
    }

    private void OnLtdChanged(object sender, EventArgs e)
    {
        if (isLoaded == false) { return; }
        AppHost.ProjectModel.mB.LtD = ltdCheckBox.Checked;
    }

    /// <summary>
    /// Besides storing IoB, calls I1D on the session.
    /// </summary>
    private void OnIoChanged(object sender, EventArgs e)
    {
        if (isLoaded == false) { return; }
        AppHost.ProjectModel.mB.IoB = ioCheckBox.Checked;
        AppHost.AppSession.I1D();
    }

    private void OnRuChanged(object sender, EventArgs e)
    {
        if (isLoaded == false) { return; }
        AppHost.ProjectModel.mB.ruB = ruCheckBox.Checked;
    }

    private void OnHdbChanged(object sender, EventArgs e)
    {
        if (isLoaded == false) { return; }
        AppHost.ProjectModel.mB.Hdb = hdbCheckBox.Checked;
    }

    /// <summary>
    /// Besides storing K4b, calls IJ on the session.
    /// </summary>
    private void OnK4bChanged(object sender, EventArgs e)
    {
        if (isLoaded == false) { return; }
        AppHost.ProjectModel.mB.K4b = k4bCheckBox.Checked;
        AppHost.AppSession.IJ();
    }

    /// <summary>
    /// Keeps U6 and eul exclusive in the UI. Turning U6 on unchecks and disables eulCheckBox.
    /// Turning U6 off only re-enables eulCheckBox and does not restore its earlier check.
    /// </summary>
    private void OnU6Changed(object sender, EventArgs e)
    {
        if (isLoaded == false) { return; }

        AppHost.ProjectModel.mB.U6 = u6CheckBox.Checked;

        if (AppHost.ProjectModel.mB.U6)
        {
            eulCheckBox.Checked = false;
            eulCheckBox.Enabled = false;
        }
        else
        {
            eulCheckBox.Enabled = true;
        }
    }

    private void OnEulChanged(object sender, EventArgs e)
    {
        if (isLoaded == false) { return; }
        AppHost.ProjectModel.mB.eul = eulCheckBox.Checked;
    }

    private void OnIMcChanged(object sender, EventArgs e)
    {
        if (isLoaded == false) { return; }
        AppHost.ProjectModel.mB.iMc = iMcCheckBox.Checked;
    }

    private void OnEumChanged(object sender, EventArgs e)
    {
        if (isLoaded == false) { return; }
        AppHost.ProjectModel.mB.eum = eumCheckBox.Checked;
    }

    /// <summary>
    /// The cgy result is cast to int before storing. As with the other text handlers, there is no
    /// isLoaded check.
    /// </summary>
    private void OnDlcChanged(object sender, EventArgs e)
    {
        AppHost.ProjectModel.mB.DLc = (int)Converter.cgy(RY.Text);
    }

    private void OnJ5bChanged(object sender, EventArgs e)
    {
        AppHost.ProjectModel.mB.J5B = (int)Converter.cgy(slb.Text);
    }

    /// <summary>
    /// Each of the three label handlers stores its text box's value and then calls dfD.
    /// </summary>
    private void OnEunChanged(object sender, EventArgs e)
    {
        AppHost.ProjectModel.mB.eun = ghB.Text;
        AppHost.AppSession.dfD();
    }

    private void OnEuoChanged(object sender, EventArgs e)
    {
        AppHost.ProjectModel.mB.euo = bog.Text;
        AppHost.AppSession.dfD();
    }

    private void OnK9bChanged(object sender, EventArgs e)
    {
        AppHost.ProjectModel.mB.k9B = hUc.Text;
        AppHost.AppSession.dfD();
    }

    /// <summary>
    /// Writes the three default values into mB and calls dfD once. LoadLabelTexts then runs after
    /// the model update, so the text boxes show the defaults.
    /// </summary>
    private void OnResetLabels(object sender, EventArgs e)
    {
        AppHost.ProjectModel.mB.eun = DefaultLabels.EFB;
        AppHost.ProjectModel.mB.euo = DefaultOutput.VGB;
        AppHost.ProjectModel.mB.k9B = DefaultTitle.EFB;
        AppHost.AppSession.dfD();

        LoadLabelTexts();
        controlStates.w0(w9A, false);
    }

    private void OnStartAction(object sender, EventArgs e)
    {
        AppHost.AppSession.M7();
        controlStates.w0(u7A, false);
    }

    private void OnFinishAction(object sender, EventArgs e)
    {
        AppHost.AppSession.fPC();
        controlStates.w0(AJ, false);
    }

    /// <summary>
    /// Rebuilds both storage lists from the model, converting records to text with tJb. UE receives
    /// the records from NL() that are not in k2d; Except also drops duplicates, so a record
    /// returned twice appears once. pager receives k2d in its stored order. UpdateStorageButtons
    /// then sets the buttons.
    /// </summary>
    private void RefreshStorageLists()
    {
        List<ItemRecord> allItems = AppHost.ProjectModel.mB.NL();
        List<ItemRecord> availableItems = allItems.Except(AppHost.ProjectModel.mB.k2d).ToList();

        UE.eci();

        foreach (var item in availableItems) { UE.XBB(ItemTypeConverter.tJb(item, true)); }

        pager.eci();

        foreach (var item in AppHost.ProjectModel.mB.k2d) { pager.XBB(ItemTypeConverter.tJb(item, true)); }

        UpdateStorageButtons();
    }

    private void OnStorageChanged(object sender, EventArgs e)
    {
        UpdateStorageButtons();
    }

    private void OnStorageSelect(object sender, EventArgs e)
    {
        UpdateStorageButtons();
    }

    /// <summary>
    /// Loads J5b once at 700 by 700. F2D, lED and saveStatus2 receive the result of kvA with 0.5f,
    /// while lWd receives the unchanged image.
    /// </summary>
    private void LoadImages()
    {
        Bitmap image = ImageHelper.Ckd(AppResources.J5b, 700, 700);

        F2D.Image = ImageHelper.kvA(image, 0.5f, 0, 0, false);
        lED.Image = ImageHelper.kvA(image, 0.5f, 0, 0, false);
        lWd.Image = image;
        saveStatus2.Image = ImageHelper.kvA(image, 0.5f, 0, 0, false);
    }

    /// <summary>
    /// ListBox.NoMatches is -1, so G1 above it means a row is selected. F2D needs a UE selection.
    /// lED needs a pager selection whose text does not convert to ItemRecord.Empty. lWd needs a
    /// pager selection below the first row. saveStatus2 needs a selection above the last row; for
    /// example, with wYB 4, indices 0 to 2 enable it and index 3 does not.
    /// </summary>
    private void UpdateStorageButtons()
    {
        F2D.Enabled = (UE.G1 > ListBox.NoMatches);

        if ((pager.G1 > ListBox.NoMatches) && (ItemTypeConverter.fq((string)pager.ALb) != ItemRecord.Empty))
        {
            lED.Enabled = true;
        }
        else
        {
            lED.Enabled = false;
        }

        lWd.Enabled = (pager.G1 > 0);

        if ((pager.G1 > ListBox.NoMatches) && (pager.G1 < (pager.wYB - 1)))
        {
            saveStatus2.Enabled = true;
        }
        else
        {
            saveStatus2.Enabled = false;
        }
    }

    /// <summary>
    /// Converts each selected UE entry back with fq and appends it to the end of k2d. It then
    /// rebuilds the lists and calls fRb.
    /// </summary>
    private void OnStorageAdd(object sender, EventArgs e)
    {
        foreach (string entry in UE.f4d)
        {
            AppHost.ProjectModel.mB.k2d.Add(ItemTypeConverter.fq(entry));
        }

        RefreshStorageLists();
        AppHost.AppSession.fRb();

        controlStates.w0(F2D, false);
    }

    /// <summary>
    /// Skips the literal "(empty)" entry and removes each other selected record from k2d before
    /// rebuilding and calling fRb.
    /// </summary>
    private void OnStorageRemove(object sender, EventArgs e)
    {
        foreach (string entry in pager.f4d)
        {
            if (entry == "(empty)") { continue; }

            AppHost.ProjectModel.mB.k2d.Remove(ItemTypeConverter.fq(entry));
        }

        RefreshStorageLists();
        AppHost.AppSession.fRb();

        controlStates.w0(lED, false);
    }

    /// <summary>
    /// Calls b2c on k2d with the selected index and the index above it. lWd is enabled only when G1
    /// is above 0, so the second index is not negative. G1 is saved before RefreshStorageLists and
    /// then set to index - 1; for example, acting on row 3 leaves row 2 selected after the rebuild.
    /// </summary>
    private void OnStorageMove(object sender, EventArgs e)
    {
        CollectionHelper.b2c<ItemRecord>(AppHost.ProjectModel.mB.k2d, pager.G1, pager.G1 - 1);

        int index = pager.G1;

        RefreshStorageLists();
        pager.G1 = index - 1;

        AppHost.AppSession.fRb();

        controlStates.w0(lWd, false);
    }
}
