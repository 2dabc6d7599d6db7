/*
 * Binds a settings panel's controls to AppHost.ProjectModel in both directions. Loader methods
 * copy model values into check boxes, radio buttons, text boxes, list boxes and color buttons, and
 * event handlers write each edit back, some of them then calling an AppHost.AppSession method.
 * Many handlers return early until isLoaded is set, so loaders can fill controls without writing
 * those values straight back. Entry, color and profile handlers are shared across several controls
 * and recover an array index or dictionary key from a fixed-position substring of the sender's
 * Name. selectedProfile is shared state that picks which profile's color dictionary
 * LoadProfileColors shows and the profile color handlers edit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

internal partial class BackupSettingsPanel : ThemedUserControl
{
    /// <summary>
    /// Calls controlStates.w0 on applyButton with a looked-up flag. The confirmation dialog opens
    /// only when the eur collection's count exceeds a looked-up threshold. Nothing is cleared here:
    /// ClearPagesOnConfirm is passed as the callback and does the clearing once the dialog closes,
    /// so at or below the threshold the collection is left untouched.
    /// </summary>
    void ConfirmClearPages(object sender, EventArgs e)
    {
        controlStates.w0(applyButton, Module1.xc<int>(2005558839u) != 0);
        if (AppHost.ProjectModel.ViewSettings.eur.Count > Module1.wx<int>(907698502u))
        {
            dialogs.ajh(this, Module1.wq<string>(2924738038u),
                Module1.xa<string>(795203899u),
                (DialogIcon)Module1.wq<int>(677727817u),
                (DialogButtons)Module1.wx<int>(2515155916u),
                ClearPagesOnConfirm);
        }
    }

    /// <summary>
    /// Dialog callback for ConfirmClearPages. Clears eur only when the result's vAb equals one
    /// looked-up value; any other choice returns with the collection unchanged.
    /// </summary>
    void ClearPagesOnConfirm(DialogResult2 r)
    {
        if ((int)r.vAb != Module1.wx<int>(1770057638u)) return;
        AppHost.ProjectModel.ViewSettings.eur.Clear();
    }

    void OnPageLimitChanged(object sender, EventArgs e)
    {
        // Has no isLoaded guard, so it also runs when code assigns pLbBox.Text. The text is
        // converted by Converter.gde and cast to int before it is stored.
        AppHost.ProjectModel.ViewSettings.pLb = (int)Converter.gde(pLbBox.Text);
    }

    void OnUseLimitToggled(object sender, EventArgs e)
    {
        // Skips the write while the panel is still being filled, so loading flagEuu from the model
        // does not store the value back.
        if (!isLoaded)
            return;

        AppHost.ProjectModel.ViewSettings.euu = flagEuu.Checked;
    }

    /// <summary>
    /// Sets only the radio option that matches each model flag (gPD, then cRc) and never assigns
    /// the other option of the pair. gPdPanel is enabled after the assignment, so it follows the
    /// state the option has just been given.
    /// </summary>
    private void LoadGeneralOptions2()
    {
        if (AppHost.ProjectModel.LA.gPD)
        {
            gPdOption.Checked = Module1.xa<int>(3885109022u) != 0;
        }
        else
        {
            gPdAltOption.Checked = Module1.wx<int>(2515155916u) != 0;
        }

        gPdPanel.Enabled = gPdOption.Checked;

        if (AppHost.ProjectModel.LA.cRc)
        {
            primaryModeOption.Checked = Module1.xa<int>(3885109022u) != 0;
        }
        else
        {
            secondaryModeOption.Checked = Module1.xa<int>(3885109022u) != 0;
        }
        autoRefreshCheck.Checked = AppHost.ProjectModel.LA.j6c;
        // Must run before pathBox2 is filled. DetectDefaultPath may write a detected folder into
        // etv, and the next line reads etv, so the detected path appears in the box.
        DetectDefaultPath();
        pathBox2.Text = AppHost.ProjectModel.LA.etv;
        extraPathBox.Text = AppHost.ProjectModel.LA.ARd;
    }

    /// <summary>
    /// Updates the model flag and gPdPanel enablement together, keeping the same link that
    /// LoadGeneralOptions2 sets up at load.
    /// </summary>
    void OnGPdOptionChanged(object sender, EventArgs e)
    {
        AppHost.ProjectModel.LA.gPD = gPdOption.Checked;
        gPdPanel.Enabled = gPdOption.Checked;
    }

    void OnPrimaryModeChanged(object sender, EventArgs e)
    {
        AppHost.ProjectModel.LA.cRc = primaryModeOption.Checked;
    }

    void OnAutoRefreshChanged(object sender, EventArgs e)
    {
        AppHost.ProjectModel.LA.j6c = autoRefreshCheck.Checked;
    }

    /// <summary>
    /// Runs only when LA.Q2A() returns false. It builds a candidate folder from a special system
    /// folder plus a fixed suffix and stores it in etv only if a marker file exists under that
    /// folder. If the file is missing, etv keeps its earlier value.
    /// </summary>
    private void DetectDefaultPath()
    {
        if (AppHost.ProjectModel.LA.Q2A())
            return;

        string path = Environment.GetFolderPath((Environment.SpecialFolder)Module1.xa<int>(2771847681u)) + Module1.xc<string>(1872086309u);
        if (!File.Exists(path + Module1.wv<string>(911101838u)))
            return;

        AppHost.ProjectModel.LA.etv = path;
    }

    private void OnPathTextChanged(object sender, EventArgs e)
    {
        // Stores the box text after PathHelper.ccg converts it. This also runs when
        // LoadGeneralOptions2 or BrowseForPath assign pathBox2.Text.
        AppHost.ProjectModel.LA.etv = PathHelper.ccg(pathBox2.Text);
    }

    /// <summary>
    /// Reopens the folder dialog until the user picks a folder that contains a marker file or
    /// cancels. After each rejected pick it shows a message through dialogs.ajh with no callback
    /// and shows the dialog again.
    /// </summary>
    private void BrowseForPath(object sender, EventArgs e)
    {
        controlStates.w0(browseButton, Module1.wv<int>(456381198u) != 0);
        string selected = null;
        FolderBrowserDialog dialog = new FolderBrowserDialog();
        // Seeds the dialog with the stored path only when LA.Q2A() returns true. Otherwise the
        // dialog opens at its own default folder.
        if (AppHost.ProjectModel.LA.Q2A())
        {
            dialog.SelectedPath = AppHost.ProjectModel.LA.etv;
        }

        // Any result other than OK ends the loop with selected still null, which the check after
        // the loop treats as a cancel.
        while (dialog.ShowDialog() == DialogResult.OK)
        {
            if (File.Exists(dialog.SelectedPath + Module1.xc<string>(987682809u)))
            {
                // The accepted folder passes through PathHelper.ccg, the same conversion
                // OnPathTextChanged uses, before it reaches the box and the model.
                selected = PathHelper.ccg(dialog.SelectedPath);
                break;
            }

            string message = Module1.xa<string>(1930811887u) + Environment.NewLine
                + Module1.wx<string>(2038379438u) + Environment.NewLine
                + Environment.NewLine + Module1.xa<string>(307539965u);
            dialogs.ajh(this, message,
                Module1.wq<string>(1120367256u),
                (DialogIcon)Module1.wv<int>(456381198u),
                (DialogButtons)Module1.xc<int>(3962467181u),
                null);
        }

        // On cancel, both pathBox2 and etv keep their earlier values.
        if (string.IsNullOrEmpty(selected))
            return;

        pathBox2.Text = selected;
        AppHost.ProjectModel.LA.etv = selected;
    }

    private void OnExtraPathChanged(object sender, EventArgs e)
    {
        AppHost.ProjectModel.LA.ARd = extraPathBox.Text;
    }

    /// <summary>
    /// Fills six capacity/lifetime text-box pairs. Each pair reads Hfd through Converter.Yg and SEb
    /// through Converter.glD from one gAb member (CiD, tgA, lhc, u2b, aJ, VbA), each call with its
    /// own looked-up formatting arguments. Then it sets the two option check boxes, the
    /// display-style radio options and i4dCheck.
    /// </summary>
    private void LoadCacheSettings()
    {
        primaryCapacity.Text = Converter.Yg(AppHost.ProjectModel.gAb.CiD.Hfd, Module1.xa<int>(1718911416u), Module1.xa<int>(1718911416u) != 0, Module1.wq<int>(2889668549u));
        primaryLifetime.Text = Converter.glD(AppHost.ProjectModel.gAb.CiD.SEb, Module1.xa<int>(1718911416u), Module1.xa<int>(1718911416u) != 0);
        secondaryCapacity.Text = Converter.Yg(AppHost.ProjectModel.gAb.tgA.Hfd, Module1.wv<int>(456381198u), Module1.xc<int>(2005558839u) != 0, Module1.xc<int>(551903385u));
        secondaryLifetime.Text = Converter.glD(AppHost.ProjectModel.gAb.tgA.SEb, Module1.wq<int>(3351068075u), Module1.wx<int>(907698502u) != 0);
        tertiaryCapacity.Text = Converter.Yg(AppHost.ProjectModel.gAb.lhc.Hfd, Module1.wx<int>(907698502u), Module1.xa<int>(1718911416u) != 0, Module1.wv<int>(3986925552u));
        tertiaryLifetime.Text = Converter.glD(AppHost.ProjectModel.gAb.lhc.SEb, Module1.xa<int>(1718911416u), Module1.wv<int>(456381198u) != 0);
        quaternaryCapacity.Text = Converter.Yg(AppHost.ProjectModel.gAb.u2b.Hfd, Module1.xa<int>(1718911416u), Module1.wq<int>(3351068075u) != 0, Module1.xa<int>(3885109022u));
        quaternaryLifetime.Text = Converter.glD(AppHost.ProjectModel.gAb.u2b.SEb, Module1.xa<int>(1718911416u), Module1.xc<int>(2005558839u) != 0);
        quinaryCapacity.Text = Converter.Yg(AppHost.ProjectModel.gAb.aJ.Hfd, Module1.xc<int>(2005558839u), Module1.xc<int>(2005558839u) != 0, Module1.wq<int>(2889668549u));
        quinaryLifetime.Text = Converter.glD(AppHost.ProjectModel.gAb.aJ.SEb, Module1.wv<int>(456381198u), Module1.xa<int>(1718911416u) != 0);
        senaryCapacity.Text = Converter.Yg(AppHost.ProjectModel.gAb.VbA.Hfd, Module1.wx<int>(907698502u), Module1.xc<int>(2005558839u) != 0, Module1.wx<int>(2515155916u));
        senaryLifetime.Text = Converter.glD(AppHost.ProjectModel.gAb.VbA.SEb, Module1.xa<int>(1718911416u), Module1.xc<int>(2005558839u) != 0);
        mainOptionCheck.Checked = AppHost.ProjectModel.gAb.euj;
        subOptionCheck.Checked = AppHost.ProjectModel.gAb.KXd;
        // Only the radio option matching gSC is assigned. A gSC value outside these four cases
        // leaves every option as it was.
        switch (AppHost.ProjectModel.gAb.gSC)
        {
            case DisplayOptions.DisplayStyle.AHA:
                modeAhaOption.Checked = Module1.xc<int>(551903385u) != 0;
                break;
            case DisplayOptions.DisplayStyle.d3C:
                modeD3cOption.Checked = Module1.xa<int>(3885109022u) != 0;
                break;
            case DisplayOptions.DisplayStyle.Zp:
                modeZpOption.Checked = Module1.wq<int>(2889668549u) != 0;
                break;
            case DisplayOptions.DisplayStyle.b2D:
                modeB2dOption.Checked = Module1.wx<int>(2515155916u) != 0;
                break;
        }
        i4dCheck.Checked = AppHost.ProjectModel.gAb.I4d;
    }

    /// <summary>
    /// The capacity and lifetime setters below have no isLoaded guard, so LoadCacheSettings' text
    /// assignments also pass through them. Each one converts text with ScA (capacity) or cgm
    /// (lifetime) and casts the result to int.
    /// </summary>
    void SetPrimaryCapacity(object sender, EventArgs e)
    {
        AppHost.ProjectModel.gAb.CiD.Hfd = (int)Converter.ScA(primaryCapacity.Text);
    }

    void SetPrimaryLifetime(object sender, EventArgs e)
    {
        AppHost.ProjectModel.gAb.CiD.SEb = (int)Converter.cgm(primaryLifetime.Text);
    }

    void SetSecondaryCapacity(object sender, EventArgs e)
    {
        AppHost.ProjectModel.gAb.tgA.Hfd = (int)Converter.ScA(secondaryCapacity.Text);
    }

    void SetSecondaryLifetime(object sender, EventArgs e)
    {
        AppHost.ProjectModel.gAb.tgA.SEb = (int)Converter.cgm(secondaryLifetime.Text);
    }

    void SetTertiaryCapacity(object sender, EventArgs e)
    {
        AppHost.ProjectModel.gAb.lhc.Hfd = (int)Converter.ScA(tertiaryCapacity.Text);
    }

    void SetTertiaryLifetime(object sender, EventArgs e)
    {
        AppHost.ProjectModel.gAb.lhc.SEb = (int)Converter.cgm(tertiaryLifetime.Text);
    }

    void SetQuaternaryCapacity(object sender, EventArgs e)
    {
        AppHost.ProjectModel.gAb.u2b.Hfd = (int)Converter.ScA(quaternaryCapacity.Text);
    }

    void SetQuaternaryLifetime(object sender, EventArgs e)
    {
        AppHost.ProjectModel.gAb.u2b.SEb = (int)Converter.cgm(quaternaryLifetime.Text);
    }

    void SetQuinaryCapacity(object sender, EventArgs e)
    {
        AppHost.ProjectModel.gAb.aJ.Hfd = (int)Converter.ScA(quinaryCapacity.Text);
    }

    void SetQuinaryLifetime(object sender, EventArgs e)
    {
        AppHost.ProjectModel.gAb.aJ.SEb = (int)Converter.cgm(quinaryLifetime.Text);
    }

    void SetSenaryCapacity(object sender, EventArgs e)
    {
        AppHost.ProjectModel.gAb.VbA.Hfd = (int)Converter.ScA(senaryCapacity.Text);
    }

    void SetSenaryLifetime(object sender, EventArgs e)
    {
        AppHost.ProjectModel.gAb.VbA.SEb = (int)Converter.cgm(senaryLifetime.Text);
    }

    void OnMainOptionChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
            return;

        // subOptionCheck's enabled state is updated only here, after loading, and always follows
        // euj.
        AppHost.ProjectModel.gAb.euj = mainOptionCheck.Checked;
        subOptionCheck.Enabled = AppHost.ProjectModel.gAb.euj;
    }

    void OnSubOptionChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
            return;

        AppHost.ProjectModel.gAb.KXd = subOptionCheck.Checked;
    }

    /// <summary>
    /// Shared by the four display-style options. The first checked option found, in the order
    /// tested, decides gSC. If none is checked, gSC is left unchanged.
    /// </summary>
    void OnDisplayModeChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
            return;

        if (modeAhaOption.Checked)
        {
            AppHost.ProjectModel.gAb.gSC = DisplayOptions.DisplayStyle.AHA;
            return;
        }
        if (modeD3cOption.Checked)
        {
            AppHost.ProjectModel.gAb.gSC = DisplayOptions.DisplayStyle.d3C;
            return;
        }
        if (modeZpOption.Checked)
        {
            AppHost.ProjectModel.gAb.gSC = DisplayOptions.DisplayStyle.Zp;
            return;
        }
        if (modeB2dOption.Checked)
        {
            AppHost.ProjectModel.gAb.gSC = DisplayOptions.DisplayStyle.b2D;
        }
    }

    void OnI4dChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
            return;

        // After I4d is stored, AppSession.HID() is called so the session can act on the new value.
        AppHost.ProjectModel.gAb.I4d = i4dCheck.Checked;
        AppHost.AppSession.HID();
    }

    /// <summary>
    /// pagePanel is enabled or disabled, and pageStatusLabel styled with kQB or ueA, depending on
    /// whether eiq's qYb or QQb matches one of the looked-up values. The three entry blocks then
    /// read MTA.icd elements at looked-up indexes: text fields go through Converter.XRA, numeric
    /// fields through Converter.lI. globalEnabledCheck is set last, then UpdateEntryPanels.
    /// </summary>
    private void LoadEntryControls()
    {
        if ((int)AppHost.AppSession.eiq.qYb == Module1.wq<int>(1081398956u)
            || (int)AppHost.AppSession.eiq.QQb == Module1.wq<int>(1081398956u)
            || (int)AppHost.AppSession.eiq.QQb == Module1.wq<int>(4032967426u))
        {
            pagePanel.Enabled = Module1.xa<int>(3885109022u) != 0;
            ColorPalette.kQB(pageStatusLabel);
        }
        else
        {
            pagePanel.Enabled = Module1.wx<int>(907698502u) != 0;
            ColorPalette.ueA(pageStatusLabel);
        }

        entry1EnabledCheck.Checked = AppHost.ProjectModel.MTA.icd[Module1.xa<int>(1718911416u)].JN;
        entry1LabelBox.Text = AppHost.ProjectModel.MTA.icd[Module1.wq<int>(3351068075u)].rL;
        entry1SourceBox.Text = Converter.XRA(AppHost.ProjectModel.MTA.icd[Module1.xc<int>(2005558839u)].vbA, Module1.wq<int>(677727817u), Module1.wv<int>(456381198u) != 0);
        entry1TargetBox.Text = Converter.XRA(AppHost.ProjectModel.MTA.icd[Module1.wq<int>(3351068075u)].O9, Module1.wq<int>(677727817u), Module1.wv<int>(456381198u) != 0);
        entry1PatternBox.Text = Converter.XRA(AppHost.ProjectModel.MTA.icd[Module1.wv<int>(456381198u)].HkC, Module1.xc<int>(3962467181u), Module1.xa<int>(1718911416u) != 0);
        entry1LimitBox.Text = Converter.lI(AppHost.ProjectModel.MTA.icd[Module1.xa<int>(1718911416u)].D8, Module1.wv<int>(3875058780u), Module1.wq<int>(3351068075u) != 0);
        entry1WeightBox.Text = Converter.lI(AppHost.ProjectModel.MTA.icd[Module1.wq<int>(3351068075u)].cDc, Module1.wq<int>(677727817u), Module1.wv<int>(456381198u) != 0);
        entry1PriorityBox.Text = Converter.lI(AppHost.ProjectModel.MTA.icd[Module1.wx<int>(907698502u)].XqA, Module1.xa<int>(139231762u), Module1.wv<int>(456381198u) != 0);

        entry2EnabledCheck.Checked = AppHost.ProjectModel.MTA.icd[Module1.xa<int>(3885109022u)].JN;
        entry2LabelBox.Text = AppHost.ProjectModel.MTA.icd[Module1.xc<int>(551903385u)].rL;
        entry2SourceBox.Text = Converter.XRA(AppHost.ProjectModel.MTA.icd[Module1.wv<int>(3986925552u)].vbA, Module1.wv<int>(3875058780u), Module1.xa<int>(1718911416u) != 0);
        entry2TargetBox.Text = Converter.XRA(AppHost.ProjectModel.MTA.icd[Module1.xa<int>(3885109022u)].O9, Module1.wx<int>(3731923080u), Module1.wq<int>(3351068075u) != 0);
        entry2PatternBox.Text = Converter.XRA(AppHost.ProjectModel.MTA.icd[Module1.wv<int>(3986925552u)].HkC, Module1.xc<int>(3962467181u), Module1.wq<int>(3351068075u) != 0);
        entry2LimitBox.Text = Converter.lI(AppHost.ProjectModel.MTA.icd[Module1.wx<int>(2515155916u)].D8, Module1.xa<int>(139231762u), Module1.wq<int>(3351068075u) != 0);
        entry2WeightBox.Text = Converter.lI(AppHost.ProjectModel.MTA.icd[Module1.wx<int>(2515155916u)].cDc, Module1.wq<int>(677727817u), Module1.wv<int>(456381198u) != 0);
        entry2PriorityBox.Text = Converter.lI(AppHost.ProjectModel.MTA.icd[Module1.wx<int>(2515155916u)].XqA, Module1.xc<int>(3962467181u), Module1.xa<int>(1718911416u) != 0);

        entry3EnabledCheck.Checked = AppHost.ProjectModel.MTA.icd[Module1.wq<int>(677727817u)].JN;
        entry3LabelBox.Text = AppHost.ProjectModel.MTA.icd[Module1.xc<int>(3962467181u)].rL;
        entry3SourceBox.Text = Converter.XRA(AppHost.ProjectModel.MTA.icd[Module1.wv<int>(3875058780u)].vbA, Module1.wq<int>(677727817u), Module1.wv<int>(456381198u) != 0);
        entry3TargetBox.Text = Converter.XRA(AppHost.ProjectModel.MTA.icd[Module1.wv<int>(3875058780u)].O9, Module1.wq<int>(677727817u), Module1.xa<int>(1718911416u) != 0);
        entry3PatternBox.Text = Converter.XRA(AppHost.ProjectModel.MTA.icd[Module1.wq<int>(677727817u)].HkC, Module1.wx<int>(3731923080u), Module1.xa<int>(1718911416u) != 0);
        entry3LimitBox.Text = Converter.lI(AppHost.ProjectModel.MTA.icd[Module1.xa<int>(139231762u)].D8, Module1.wx<int>(3731923080u), Module1.wv<int>(456381198u) != 0);
        entry3WeightBox.Text = Converter.lI(AppHost.ProjectModel.MTA.icd[Module1.wq<int>(677727817u)].cDc, Module1.wq<int>(677727817u), Module1.xc<int>(2005558839u) != 0);
        entry3PriorityBox.Text = Converter.lI(AppHost.ProjectModel.MTA.icd[Module1.xc<int>(3962467181u)].XqA, Module1.wx<int>(3731923080u), Module1.wv<int>(456381198u) != 0);

        globalEnabledCheck.Checked = AppHost.ProjectModel.MTA.BN;
        // Entry panel enablement is set here because OnEntryEnabledChanged returns early until
        // isLoaded is set.
        UpdateEntryPanels();
    }

    /// <summary>
    /// Each entry panel's enabled state copies its own check box. Check boxes and panels are paired
    /// by name.
    /// </summary>
    private void UpdateEntryPanels()
    {
        entry1Panel.Enabled = entry1EnabledCheck.Checked;
        entry2Panel.Enabled = entry2EnabledCheck.Checked;
        entry3Panel.Enabled = entry3EnabledCheck.Checked;
    }

    void OnEntryEnabledChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
            return;

        CheckBoxControl check = (CheckBoxControl)sender;
        // The icd index comes from the sender's Name: a fixed-position substring is parsed as an
        // integer and an offset is subtracted. Renaming an entry control, or moving the digit
        // inside its name, changes the index or makes int.Parse throw.
        int index = int.Parse(check.Name.Substring(Module1.wv<int>(139425344u), Module1.wq<int>(2889668549u))) - Module1.wx<int>(2515155916u);
        AppHost.ProjectModel.MTA.icd[index].JN = check.Checked;
        // AppSession.eoD() is called only after the model is updated, and panels are refreshed
        // after that so they match the new flag.
        AppHost.AppSession.eoD();
        UpdateEntryPanels();
    }

    /// <summary>
    /// Has no isLoaded guard and calls eoD on every label change. The source, target and pattern
    /// handlers below only store their value, with no session call.
    /// </summary>
    void OnEntryLabelChanged(object sender, EventArgs e)
    {
        TextBoxControl box = (TextBoxControl)sender;
        int index = int.Parse(box.Name.Substring(Module1.xa<int>(1590995886u), Module1.xc<int>(551903385u))) - Module1.wq<int>(2889668549u);
        AppHost.ProjectModel.MTA.icd[index].rL = box.Text;
        AppHost.AppSession.eoD();
    }

    void OnEntrySourceChanged(object sender, EventArgs e)
    {
        TextBoxControl box = (TextBoxControl)sender;
        int index = int.Parse(box.Name.Substring(Module1.xa<int>(1590995886u), Module1.xa<int>(3885109022u))) - Module1.wq<int>(2889668549u);
        // Converter.cTB turns the box text into the stored value. Target and pattern go through
        // the same conversion.
        AppHost.ProjectModel.MTA.icd[index].vbA = Converter.cTB(box.Text);
    }

    void OnEntryTargetChanged(object sender, EventArgs e)
    {
        TextBoxControl box = (TextBoxControl)sender;
        int index = int.Parse(box.Name.Substring(Module1.wv<int>(139425344u), Module1.wx<int>(2515155916u))) - Module1.wq<int>(2889668549u);
        AppHost.ProjectModel.MTA.icd[index].O9 = Converter.cTB(box.Text);
    }

    void OnEntryPatternChanged(object sender, EventArgs e)
    {
        TextBoxControl box = (TextBoxControl)sender;
        int index = int.Parse(box.Name.Substring(Module1.xa<int>(1590995886u), Module1.wx<int>(2515155916u))) - Module1.wq<int>(2889668549u);
        AppHost.ProjectModel.MTA.icd[index].HkC = Converter.cTB(box.Text);
    }

    void OnEntryLimitChanged(object sender, EventArgs e)
    {
        TextBoxControl box = (TextBoxControl)sender;
        int index = int.Parse(box.Name.Substring(Module1.xc<int>(1309256681u), Module1.wv<int>(3986925552u))) - Module1.wq<int>(2889668549u);
        // Limit, weight and priority text all go through Converter.cgr. Each handler finds its
        // index from its own substring position and offset.
        AppHost.ProjectModel.MTA.icd[index].D8 = Converter.cgr(box.Text);
    }

    void OnEntryWeightChanged(object sender, EventArgs e)
    {
        TextBoxControl box = (TextBoxControl)sender;
        int index = int.Parse(box.Name.Substring(Module1.wv<int>(139425344u), Module1.wq<int>(2889668549u))) - Module1.wv<int>(3986925552u);
        AppHost.ProjectModel.MTA.icd[index].cDc = Converter.cgr(box.Text);
    }

    void OnEntryPriorityChanged(object sender, EventArgs e)
    {
        TextBoxControl box = (TextBoxControl)sender;
        int index = int.Parse(box.Name.Substring(Module1.wv<int>(139425344u), Module1.wv<int>(3986925552u))) - Module1.wv<int>(3986925552u);
        AppHost.ProjectModel.MTA.icd[index].XqA = Converter.cgr(box.Text);
    }

    /// <summary>
    /// Loads six default values for one entry from activeView.RuA, each under its own fixed key. It
    /// then reloads every entry control so the boxes show the new values, and calls
    /// controlStates.w0 on the clicked button last.
    /// </summary>
    void ApplyEntryDefaults(object sender, EventArgs e)
    {
        ColorButton button = (ColorButton)sender;
        int index = int.Parse(button.Name.Substring(Module1.xa<int>(1590995886u), Module1.xa<int>(3885109022u))) - Module1.xa<int>(3885109022u);
        AppHost.ProjectModel.MTA.icd[index].vbA = activeView.RuA(Module1.wv<string>(3270052733u));
        AppHost.ProjectModel.MTA.icd[index].O9 = activeView.RuA(Module1.wv<string>(3186152654u));
        AppHost.ProjectModel.MTA.icd[index].HkC = activeView.RuA(Module1.wx<string>(3067044465u));
        AppHost.ProjectModel.MTA.icd[index].D8 = activeView.RuA(Module1.wq<string>(2680091569u));
        AppHost.ProjectModel.MTA.icd[index].cDc = activeView.RuA(Module1.xa<string>(2783845032u));
        AppHost.ProjectModel.MTA.icd[index].XqA = activeView.RuA(Module1.wq<string>(339236669u));
        LoadEntryControls();
        controlStates.w0(button, Module1.xc<int>(2005558839u) != 0);
    }

    /// <summary>
    /// Sends the six current fields of one entry to activeView.EC, in the same order
    /// ApplyEntryDefaults reads them. The index comes from the button's Name, as in the other entry
    /// handlers.
    /// </summary>
    void SaveEntry(object sender, EventArgs e)
    {
        ColorButton button = (ColorButton)sender;
        int index = int.Parse(button.Name.Substring(Module1.xa<int>(1590995886u), Module1.wv<int>(3986925552u))) - Module1.wx<int>(2515155916u);
        activeView.EC(AppHost.ProjectModel.MTA.icd[index].vbA,
            AppHost.ProjectModel.MTA.icd[index].O9,
            AppHost.ProjectModel.MTA.icd[index].HkC,
            AppHost.ProjectModel.MTA.icd[index].D8,
            AppHost.ProjectModel.MTA.icd[index].cDc,
            AppHost.ProjectModel.MTA.icd[index].XqA);
        controlStates.w0(button, Module1.wv<int>(456381198u) != 0);
    }

    void OnGlobalEnabledChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
            return;

        // Stores the global flag and calls eoD, the same session call the per-entry handlers use.
        AppHost.ProjectModel.MTA.BN = globalEnabledCheck.Checked;
        AppHost.AppSession.eoD();
    }

    private void LoadColorSettings()
    {
        PopulateColorButtons();
        useDefaultsCheck.Checked = AppHost.ProjectModel.q1.Jde;
    }

    /// <summary>
    /// Finds a button for each color key by searching colorPanel for a control named with a fixed
    /// prefix followed by the key, then sets its RGb. A key can only be shown if a button with that
    /// exact name exists.
    /// </summary>
    private void PopulateColorButtons()
    {
        foreach (KeyValuePair<string, Color> pair in AppHost.ProjectModel.q1.Ki)
        {
            ColorButton button = (ColorButton)colorPanel.Controls.Find(Module1.xa<string>(2901076429u) + pair.Key, Module1.xc<int>(551903385u) != 0)[Module1.xc<int>(2005558839u)];
            button.RGb = pair.Value;
        }
    }

    void OnColorButtonClicked2(object sender, EventArgs e)
    {
        ColorButton button = (ColorButton)sender;
        // The dictionary key is the part of the button's Name after a fixed-length prefix. The
        // button is placed in args.Tag so the callback can find which button to update.
        string key = button.Name.Substring(Module1.wx<int>(443131081u));
        ColorChangeArgs args = new ColorChangeArgs();
        args.jId = AppHost.ProjectModel.q1.Ki[key];
        args.Tag = button;
        dialogs.gnB(this, args, OnColorDialogClosed);
    }

    /// <summary>
    /// Returns with no change when the dialog result's vAb equals a looked-up value. Otherwise it
    /// recomputes the key from the button's Name and writes the chosen color to both the q1.Ki
    /// dictionary and the button.
    /// </summary>
    void OnColorDialogClosed(ColorDialogResult result)
    {
        ColorChangeArgs args = (ColorChangeArgs)result;
        if ((int)args.vAb == Module1.xa<int>(139231762u))
            return;

        ColorButton button = (ColorButton)args.Tag;
        string key = button.Name.Substring(Module1.xc<int>(72552136u));
        AppHost.ProjectModel.q1.Ki[key] = args.jId;
        button.RGb = args.jId;
    }

    void OnResetColorsClicked(object sender, EventArgs e)
    {
        // The dictionary is cleared before q1.Mk refills it from mB.EhB. PopulateColorButtons then
        // repaints only the buttons whose keys are now present.
        AppHost.ProjectModel.q1.Ki.Clear();
        AppHost.ProjectModel.q1.Mk(AppHost.ProjectModel.mB.EhB);
        PopulateColorButtons();
        controlStates.w0(resetButton, Module1.wx<int>(907698502u) != 0);
    }

    void OnUseDefaultsChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
            return;

        AppHost.ProjectModel.q1.Jde = useDefaultsCheck.Checked;
    }

    /// <summary>
    /// Shows the colors of the profile named by selectedProfile. A key with no matching button
    /// raises an exception, which is logged with the key; the loop then goes on to the next key, so
    /// one bad key does not stop the rest.
    /// </summary>
    private void LoadProfileColors()
    {
        foreach (KeyValuePair<string, Color> pair in AppHost.ProjectModel.fKb.Ki[selectedProfile])
        {
            try
            {
                ColorButton button = (ColorButton)profileColorPanel.Controls.Find(Module1.wv<string>(1087049550u) + pair.Key, Module1.wq<int>(2889668549u) != 0)[Module1.wv<int>(456381198u)];
                button.RGb = pair.Value;
            }
            catch (Exception ex)
            {
                Log.Error(ex, Module1.wv<string>(1310783094u), pair.Key);
            }
        }

        // Uses the same eiq checks as LoadEntryControls to enable profileCachePanel and choose the
        // status label style.
        if ((int)AppHost.AppSession.eiq.qYb == Module1.xc<int>(3240587382u)
            || (int)AppHost.AppSession.eiq.QQb == Module1.wq<int>(1081398956u)
            || (int)AppHost.AppSession.eiq.QQb == Module1.wq<int>(4032967426u))
        {
            ColorPalette.kQB(profileStatusLabel);
            profileCachePanel.Enabled = Module1.wv<int>(3986925552u) != 0;
        }
        else
        {
            profileCachePanel.Enabled = Module1.wq<int>(3351068075u) != 0;
            ColorPalette.ueA(profileStatusLabel);
        }
        // Rebuilds the item lists before the remaining profile controls are set.
        RefreshListBoxes();
        evaCheck.Checked = AppHost.ProjectModel.fKb.eva;
        durationBox.Text = Converter.lAC(AppHost.ProjectModel.fKb.vuA);
        q4bCheck.Checked = AppHost.ProjectModel.fKb.Q4B;
    }

    void OnProfileSelected(object sender, EventArgs e)
    {
        if (!isLoaded)
            return;

        RadioButtonControl option = (RadioButtonControl)sender;
        // Changing the selection raises this handler for the option being unchecked as well. That
        // call returns here, so only the newly checked option updates selectedProfile.
        if (!option.Checked)
            return;

        // The profile key is the option's Name after a fixed-length prefix, and it must match a
        // key in fKb.Ki.
        selectedProfile = option.Name.Substring(Module1.wv<int>(36880803u));
        profileLabel.Text = option.Text;
        LoadProfileColors();
    }

    void OnReloadProfileClicked(object sender, EventArgs e)
    {
        // Clears every profile's colors, lets axA refill them from mB.EhB, redraws the current
        // profile, then calls hZC.
        AppHost.ProjectModel.fKb.Ki.Clear();
        AppHost.ProjectModel.fKb.axA(AppHost.ProjectModel.mB.EhB);
        LoadProfileColors();
        AppHost.AppSession.hZC();
        controlStates.w0(reloadButton, Module1.wq<int>(3351068075u) != 0);
    }

    void OnProfileColorClicked(object sender, EventArgs e)
    {
        ColorButton button = (ColorButton)sender;
        string key = button.Name.Substring(Module1.xa<int>(1478161625u));
        ColorChangeArgs args = new ColorChangeArgs();
        // Reads the current color from the selected profile's dictionary. A key missing there
        // makes the indexer throw before the dialog opens.
        args.jId = AppHost.ProjectModel.fKb.Ki[selectedProfile][key];
        args.Tag = button;
        dialogs.gnB(this, args, OnProfileColorDialogClosed);
    }

    void OnProfileColorDialogClosed(ColorDialogResult result)
    {
        ColorChangeArgs args = (ColorChangeArgs)result;
        if ((int)args.vAb == Module1.xa<int>(139231762u))
            return;

        ColorButton button = (ColorButton)args.Tag;
        string key = button.Name.Substring(Module1.wq<int>(2465597534u));
        // Writes to the profile that is selected when the dialog closes, which is the one that was
        // selected when it opened, since the dialog callback is the only later step.
        AppHost.ProjectModel.fKb.Ki[selectedProfile][key] = args.jId;
        button.RGb = args.jId;
        AppHost.AppSession.hZC();
    }

    /// <summary>
    /// Gets the names from activeView.BVA() and falls back to DefaultValues.S1B when that list is
    /// empty; itemCount records whichever list is used. Available names are all names not already
    /// in NpA; LINQ's Except also drops duplicates. Both lists are sorted, then each list box is
    /// cleared with eci and refilled with XBB.
    /// </summary>
    private void RefreshListBoxes()
    {
        List<string> names = activeView.BVA();
        if (names.Count == 0)
        {
            names = DefaultValues.S1B;
        }
        itemCount = names.Count;

        List<string> available = names.Except(AppHost.ProjectModel.fKb.NpA).ToList();
        available.Sort();
        availableList.eci();
        foreach (string name in available)
        {
            availableList.XBB(name);
        }

        chosenList.eci();
        // Sorts NpA itself, so the model's stored order changes whenever the lists are refreshed.
        AppHost.ProjectModel.fKb.NpA.Sort();
        foreach (string name in AppHost.ProjectModel.fKb.NpA)
        {
            chosenList.XBB(name);
        }
        UpdateListButtons();
    }

    void OnAvailableSelectionChanged(object sender, EventArgs e)
    {
        UpdateListButtons();
    }

    void OnSelectedSelectionChanged(object sender, EventArgs e)
    {
        UpdateListButtons();
    }

    /// <summary>
    /// Derives both list-button images from one bitmap made by ImageHelper.Ckd. Each image comes
    /// from its own kvA call with different looked-up arguments.
    /// </summary>
    private void LoadButtonImages()
    {
        Bitmap image = ImageHelper.Ckd(AppResources.J5b, Module1.wq<int>(718099999u), Module1.xa<int>(3492996028u));
        addItemButton.Image = ImageHelper.kvA(image, Module1.xa<float>(2796722507u), Module1.wq<int>(3351068075u), Module1.wv<int>(456381198u), Module1.xa<int>(1718911416u) != 0);
        removeItemButton.Image = ImageHelper.kvA(image, Module1.xc<float>(180130940u), Module1.xa<int>(1718911416u), Module1.xc<int>(2005558839u), Module1.xc<int>(2005558839u) != 0);
    }

    private void UpdateListButtons()
    {
        // The add button is enabled when availableList.G1 exceeds a looked-up threshold.
        addItemButton.Enabled = availableList.G1 > Module1.xa<int>(624584935u);
        // The remove button is enabled when chosenList.G1 exceeds a threshold and chosenList.ALb
        // is not one fixed string. OnRemoveItemsClicked separately skips one fixed name.
        if (chosenList.G1 > Module1.wq<int>(2939171744u) && (string)chosenList.ALb != Module1.xa<string>(1140972060u))
        {
            removeItemButton.Enabled = Module1.xc<int>(551903385u) != 0;
            return;
        }
        removeItemButton.Enabled = Module1.wq<int>(3351068075u) != 0;
    }

    void OnAddItemsClicked(object sender, EventArgs e)
    {
        // Adds every item in availableList.f4d to NpA, with no duplicate check in this method. The
        // list boxes change only afterwards, when RefreshListBoxes rebuilds them.
        foreach (object item in availableList.f4d)
        {
            AppHost.ProjectModel.fKb.NpA.Add((string)item);
        }
        RefreshListBoxes();
        AppHost.AppSession.jqC();
        controlStates.w0(addItemButton, Module1.xc<int>(2005558839u) != 0);
    }

    void OnRemoveItemsClicked(object sender, EventArgs e)
    {
        // Only NpA changes inside the loop. The list boxes are rebuilt after it, so chosenList.f4d
        // is read but not changed while it is enumerated.
        foreach (object item in chosenList.f4d)
        {
            string name = (string)item;
            if (name != Module1.wx<string>(1965814994u))
            {
                AppHost.ProjectModel.fKb.NpA.Remove(name);
            }
        }
        RefreshListBoxes();
        AppHost.AppSession.jqC();
        controlStates.w0(removeItemButton, Module1.wq<int>(3351068075u) != 0);
    }

    void OnResetFiltersClicked(object sender, EventArgs e)
    {
        // Resets the filter list, flag and duration, then reloads the whole profile view, which
        // also rebuilds the item lists.
        AppHost.ProjectModel.fKb.NpA = DefaultValues.S1B;
        AppHost.ProjectModel.fKb.eva = Module1.xc<int>(2005558839u) != 0;
        AppHost.ProjectModel.fKb.vuA = Module1.wx<int>(3920435655u);
        LoadProfileColors();
        AppHost.AppSession.jqC();
        controlStates.w0(resetSettingsButton, Module1.wv<int>(456381198u) != 0);
    }

    void OnEvaChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
            return;

        AppHost.ProjectModel.fKb.eva = evaCheck.Checked;
        AppHost.AppSession.jqC();
    }

    void OnDurationValidating(object sender, CancelEventArgs e)
    {
        // ClosingGuard.chj runs first and may already cancel validation, in which case the
        // duration check is skipped.
        ClosingGuard.chj(sender, e);
        if (e.Cancel)
            return;

        int duration = Converter.chf(durationBox.Text, Module1.wx<int>(907698502u) != 0);
        // Accepts any value at or above a looked-up minimum. A smaller value shows a message,
        // replaces the text with a fixed string and sets e.Cancel from a looked-up flag; in
        // WinForms a cancelled Validating event keeps focus in the box.
        if (duration >= Module1.wq<int>(67014247u))
            return;

        dialogs.ajh(this, Module1.xa<string>(3563000726u),
            Module1.wq<string>(1374296781u),
            (DialogIcon)Module1.xa<int>(1718911416u),
            (DialogButtons)Module1.wv<int>(2709779905u),
            null);
        durationBox.Text = Module1.xa<string>(689635016u);
        e.Cancel = Module1.wq<int>(2889668549u) != 0;
    }

    void OnDurationChanged(object sender, EventArgs e)
    {
        // Runs on every text change, before Validating, so the model holds whatever chf returns
        // for the current text, even a value below the minimum, until validation replaces it.
        AppHost.ProjectModel.fKb.vuA = Converter.chf(durationBox.Text, Module1.xc<int>(2005558839u) != 0);
        AppHost.AppSession.jqC();
    }

    void OnQ4bChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
            return;

        // Like the other check-box handlers, it stores the value only after loading, and calls no
        // AppSession method.
        AppHost.ProjectModel.fKb.Q4B = q4bCheck.Checked;
    }
}
