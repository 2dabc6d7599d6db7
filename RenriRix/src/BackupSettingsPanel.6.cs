/*
 * Copies settings out of AppHost.ProjectModel into this panel's controls and writes each control's
 * edits straight back into the model, so the model rather than the form holds the state.
 * LoadFormFromModel, LoadTagsView, LoadRuleCheckStates and ApplyColorsToControls fill the
 * controls, and the change handlers do the reverse: they parse text through Converter and store
 * values in H5, eve or mB. Handlers that test isLoaded leave the model alone until that flag is
 * set, so values assigned while the panel is being filled are not echoed back. Color, image and
 * theme choices go through dialogs, and the model changes only after the dialog answers. Every
 * rule toggle that passes its guard ends with a call to AppHost.AppSession.cGe.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

internal partial class BackupSettingsPanel : ThemedUserControl
{
    /// <summary>
    /// Fills the general-settings controls from H5 and from the optional custom-appearance object
    /// H5.gD.DlB. allowCustom starts from one Module1 value and is replaced when any of the three
    /// session comparisons holds. That same branch sets largeIconsBox.Enabled and picks one of two
    /// ColorPalette styles for logBox. Custom fields are loaded only when DlB exists and
    /// allowCustom is true; otherwise useDefaultCheck is set instead.
    /// </summary>
    private void LoadFormFromModel()
    {
        // lcB is shown with ToString, and OnNameChanged2 parses it back with Converter.chf.
        nameBox.Text = AppHost.ProjectModel.H5.gD.lcB.ToString();

        bool allowCustom = Module1.wx<int>(907698502u) != 0;
        // Any one of the three comparisons is enough to take this branch. qYb is compared once and
        // QQb twice, each time against a different Module1 value.
        if ((int)AppHost.AppSession.eiq.qYb == Module1.wq<int>(1081398956u) || (int)AppHost.AppSession.eiq.QQb == Module1.wx<int>(2823554803u) || (int)AppHost.AppSession.eiq.QQb == Module1.xa<int>(1831745677u))
        {
            allowCustom = Module1.xc<int>(551903385u) != 0;
            largeIconsBox.Enabled = Module1.wx<int>(2515155916u) != 0;
            ColorPalette.kQB(logBox);
        }
        else
        {
            largeIconsBox.Enabled = Module1.xc<int>(2005558839u) != 0;
            ColorPalette.ueA(logBox);
        }

        // A null DlB means no custom appearance is stored. The else branch can dereference DlB
        // freely because this test has already ruled out null.
        if (AppHost.ProjectModel.H5.gD.DlB == null || !allowCustom)
        {
            useDefaultCheck.Checked = Module1.wq<int>(2889668549u) != 0;
        }
        else
        {
            if (AppHost.ProjectModel.H5.gD.DlB.QAA != null)
            {
                // new Bitmap makes a copy of the stored image, so the picture box holds its own
                // instance rather than the model's QAA object.
                previewBox.Image = new Bitmap(AppHost.ProjectModel.H5.gD.DlB.QAA);
            }
            // Each button shows the field that its pick callback writes: eug goes to
            // secondaryColorButton, d5c to primaryColorButton and lfd to accentColorButton. These
            // are the same pairs used by OnPrimaryColorPicked, OnSecondaryColorPicked and
            // OnAccentColorPicked.
            secondaryColorButton.RGb = AppHost.ProjectModel.H5.gD.DlB.eug;
            primaryColorButton.RGb = AppHost.ProjectModel.H5.gD.DlB.d5c;
            accentColorButton.RGb = AppHost.ProjectModel.H5.gD.DlB.lfd;
            // Null or empty texts are skipped, so the text already in the box is kept rather than
            // blanked.
            if (!string.IsNullOrEmpty(AppHost.ProjectModel.H5.gD.DlB.DVb))
            {
                titleBox.Text = AppHost.ProjectModel.H5.gD.DlB.DVb;
            }
            if (!string.IsNullOrEmpty(AppHost.ProjectModel.H5.gD.DlB.vwA))
            {
                subtitleBox.Text = AppHost.ProjectModel.H5.gD.DlB.vwA;
            }
            if (!string.IsNullOrEmpty(AppHost.ProjectModel.H5.gD.DlB.JaC))
            {
                footerBox.Text = AppHost.ProjectModel.H5.gD.DlB.JaC;
            }

            // largeIconsBox.Checked and useDefaultEnabled.Enabled are assigned only when custom
            // settings are actually loaded.
            largeIconsBox.Checked = Module1.xc<int>(551903385u) != 0;
            useDefaultEnabled.Enabled = Module1.wv<int>(3986925552u) != 0;
        }

        // Only the box that matches the stored mode is touched. A mode outside these three cases
        // leaves all three boxes as they were.
        switch (AppHost.ProjectModel.H5.hFd)
        {
            case Modes.DisplayMode.yPB:
                detailsBox.Checked = Module1.wx<int>(2515155916u) != 0;
                break;
            case Modes.DisplayMode.akA:
                hiddenBox.Checked = Module1.wx<int>(2515155916u) != 0;
                break;
            case Modes.DisplayMode.sAA:
                compactBox.Checked = Module1.wq<int>(2889668549u) != 0;
                break;
        }
        // Called directly rather than through OnModeChanged, which does nothing until isLoaded is
        // set. This brings the Enabled states of the mode-dependent controls in line with the
        // loaded mode.
        ApplyModeSelection();
        // Numeric fields are shown with ToString and read back by their handlers. Q7A and FKd go
        // back through Converter.chf, and lkd and JXC through Converter.cgy with an int cast.
        thresholdBox.Text = AppHost.ProjectModel.H5.Q7A.ToString();
        limitBox.Text = AppHost.ProjectModel.H5.lkd.ToString();
        pathBox.Text = AppHost.ProjectModel.H5.aAB;
        countBox2.Text = AppHost.ProjectModel.H5.JXC.ToString();
        versionBox.Text = AppHost.ProjectModel.H5.rAB;
        ratioBox.Text = AppHost.ProjectModel.H5.FKd.ToString();
        enabledCheck.Checked = AppHost.ProjectModel.H5.gfc;
        tagBox.Text = AppHost.ProjectModel.H5.gqb;
        notesBox.Text = AppHost.ProjectModel.H5.cHB;
        linkBox.Text = AppHost.ProjectModel.H5.jMC;
        // As with the display mode, only the box matching hoC is set. A value outside the four
        // cases changes none of them.
        switch (AppHost.ProjectModel.H5.hoC)
        {
            case Modes.LayoutKind.Hm:
                layoutOneCheck.Checked = Module1.wx<int>(2515155916u) != 0;
                break;
            case Modes.LayoutKind.nfb:
                layoutTwoCheck.Checked = Module1.wq<int>(2889668549u) != 0;
                break;
            case Modes.LayoutKind.lad:
                layoutThreeCheck.Checked = Module1.xc<int>(551903385u) != 0;
                break;
            case Modes.LayoutKind.x4A:
                layoutFourCheck.Checked = Module1.wx<int>(2515155916u) != 0;
                break;
        }
        delayCheck.Checked = AppHost.ProjectModel.H5.Lhd;
        // Runs after delayCheck is loaded, so its Enabled state follows the stored layout hoC.
        UpdateDelayEnabled();
    }

    /// <summary>
    /// Has no isLoaded guard. Each call parses the box with Converter.chf and overwrites lcB.
    /// </summary>
    private void OnNameChanged2(object sender, EventArgs e)
    {
        AppHost.ProjectModel.H5.gD.lcB = Converter.chf(nameBox.Text, Module1.xc<int>(2005558839u) != 0);
    }

    private void OnUseDefaultChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }
        useDefaultEnabled.Enabled = (useDefaultCheck.Checked ? 1 : 0) == Module1.wx<int>(907698502u);
        // Checking the box discards the whole custom object at once: image, colors and texts. Any
        // later title, subtitle, footer, image or color edit starts over from a new SettingsModel.
        if (useDefaultCheck.Checked)
        {
            AppHost.ProjectModel.H5.gD.DlB = null;
        }
    }

    /// <summary>
    /// Lets the user pick an image file. A copy is stored on DlB.QAA, creating DlB if needed, and
    /// the image is shown in previewBox.
    /// </summary>
    private void OnBrowseImageClicked(object sender, EventArgs e)
    {
        // controlStates.w0 is called before the dialog opens, so it runs even when no file is
        // chosen.
        controlStates.w0(imageRequest, Module1.xc<int>(2005558839u) != 0);

        OpenFileDialog ofd = new OpenFileDialog
        {
            Filter = Module1.wx<string>(1284866968u)
        };
        // Any dialog result other than Module1.wx<int>(2515155916u) leaves the model and the
        // preview untouched.
        if ((int)ofd.ShowDialog() != Module1.wx<int>(2515155916u))
        {
            return;
        }
        try
        {
            // Loading comes first inside the try. If FromFile throws, for example on a missing or
            // unreadable file, DlB is neither created nor changed.
            Image img = Image.FromFile(ofd.FileName);
            if (AppHost.ProjectModel.H5.gD.DlB == null)
            {
                AppHost.ProjectModel.H5.gD.DlB = new SettingsModel();
            }
            // The model gets its own Bitmap copy, while previewBox shows the loaded image itself.
            AppHost.ProjectModel.H5.gD.DlB.QAA = new Bitmap(img);
            previewBox.Image = img;
        }
        catch (Exception ex)
        {
            // Every exception in the block is logged and reported through a dialog that has no
            // callback. It does not propagate to the caller.
            Log.Error(ex, Module1.xa<string>(2321823855u));
            dialogs.ajh(this, Module1.wv<string>(648904693u), Module1.wx<string>(3599827711u), (DialogIcon)Module1.wv<int>(456381198u), (DialogButtons)Module1.wq<int>(1081398956u), (DialogService.DialogCallback)null);
        }
    }

    /// <summary>
    /// Seeds the color dialog with DlB.eug, or with ColorPalette.gWb(DesignMode) when there is no
    /// custom object, and passes OnPrimaryColorPicked as the callback. Nothing in the model changes
    /// until that callback runs.
    /// </summary>
    private void OnPickPrimaryColor(object sender, EventArgs e)
    {
        ColorChangeArgs args = new ColorChangeArgs();
        args.jId = ((AppHost.ProjectModel.H5.gD.DlB != null) ? AppHost.ProjectModel.H5.gD.DlB.eug : ColorPalette.gWb(DesignMode));
        dialogs.gnB(this, args, new ColorDialogResult.ColorResultHandler(OnPrimaryColorPicked));
    }

    private void OnPrimaryColorPicked(ColorDialogResult result)
    {
        ColorChangeArgs args = (ColorChangeArgs)result;
        // A result code equal to Module1.wv<int>(3875058780u) ends here without creating DlB or
        // repainting any button.
        if ((int)args.vAb == Module1.wv<int>(3875058780u))
        {
            return;
        }
        // DlB is created on demand, so picking a color on its own is enough to start a custom
        // configuration.
        if (AppHost.ProjectModel.H5.gD.DlB == null)
        {
            AppHost.ProjectModel.H5.gD.DlB = new SettingsModel();
        }

        // eug is written and secondaryColorButton is repainted. LoadFormFromModel links the same
        // pair, so after a reload this color appears on the same button.
        AppHost.ProjectModel.H5.gD.DlB.eug = args.jId;
        secondaryColorButton.RGb = args.jId;
    }

    /// <summary>
    /// Same flow as OnPickPrimaryColor, but it seeds from d5c and answers through
    /// OnSecondaryColorPicked.
    /// </summary>
    private void OnPickSecondaryColor(object sender, EventArgs e)
    {
        ColorChangeArgs args = new ColorChangeArgs();
        args.jId = ((AppHost.ProjectModel.H5.gD.DlB != null) ? AppHost.ProjectModel.H5.gD.DlB.d5c : ColorPalette.gWb(DesignMode));
        dialogs.gnB(this, args, new ColorDialogResult.ColorResultHandler(OnSecondaryColorPicked));
    }

    private void OnSecondaryColorPicked(ColorDialogResult result)
    {
        ColorChangeArgs args = (ColorChangeArgs)result;
        if ((int)args.vAb == Module1.wx<int>(3731923080u))
        {
            return;
        }
        if (AppHost.ProjectModel.H5.gD.DlB == null)
        {
            AppHost.ProjectModel.H5.gD.DlB = new SettingsModel();
        }

        // d5c is paired with primaryColorButton, both here and in LoadFormFromModel.
        AppHost.ProjectModel.H5.gD.DlB.d5c = args.jId;
        primaryColorButton.RGb = args.jId;
    }

    private void OnPickAccentColor(object sender, EventArgs e)
    {
        ColorChangeArgs args = new ColorChangeArgs();
        // The fallback comes from ColorPalette.MLA with an extra flag, not from the gWb fallback
        // the other two pickers use.
        args.jId = ((AppHost.ProjectModel.H5.gD.DlB != null) ? AppHost.ProjectModel.H5.gD.DlB.lfd : ColorPalette.MLA(DesignMode, Module1.wv<int>(3986925552u) != 0));
        dialogs.gnB(this, args, new ColorDialogResult.ColorResultHandler(OnAccentColorPicked));
    }

    private void OnAccentColorPicked(ColorDialogResult result)
    {
        ColorChangeArgs args = (ColorChangeArgs)result;
        if ((int)args.vAb == Module1.xa<int>(139231762u))
        {
            return;
        }
        if (AppHost.ProjectModel.H5.gD.DlB == null)
        {
            AppHost.ProjectModel.H5.gD.DlB = new SettingsModel();
        }

        // lfd is paired with accentColorButton, both here and in LoadFormFromModel.
        AppHost.ProjectModel.H5.gD.DlB.lfd = args.jId;
        accentColorButton.RGb = args.jId;
    }

    /// <summary>
    /// All three text handlers follow one rule: any edit, even one that empties the box, creates
    /// DlB if it is missing. Typing after checking useDefaultCheck therefore brings back a custom
    /// object holding only this text plus whatever a fresh SettingsModel contains.
    /// </summary>
    private void OnTitleChanged(object sender, EventArgs e)
    {
        if (AppHost.ProjectModel.H5.gD.DlB == null)
        {
            AppHost.ProjectModel.H5.gD.DlB = new SettingsModel();
        }
        AppHost.ProjectModel.H5.gD.DlB.DVb = titleBox.Text;
    }

    private void OnSubtitleChanged(object sender, EventArgs e)
    {
        if (AppHost.ProjectModel.H5.gD.DlB == null)
        {
            AppHost.ProjectModel.H5.gD.DlB = new SettingsModel();
        }

        AppHost.ProjectModel.H5.gD.DlB.vwA = subtitleBox.Text;
    }

    private void OnFooterChanged(object sender, EventArgs e)
    {
        if (AppHost.ProjectModel.H5.gD.DlB == null)
        {
            AppHost.ProjectModel.H5.gD.DlB = new SettingsModel();
        }
        AppHost.ProjectModel.H5.gD.DlB.JaC = footerBox.Text;
    }

    private void OnOpenHelpClicked(object sender, EventArgs e)
    {
        // controlStates.w0 is recorded before HelpLauncher.iid is called.
        controlStates.w0(helpRequest, Module1.wq<int>(3351068075u) != 0);
        HelpLauncher.iid(this, null, Module1.wq<int>(3351068075u) != 0);
    }

    /// <summary>
    /// Once isLoaded is set, this stores the selected mode and updates the enabled states. It
    /// starts refresher only when H5.lkB is true.
    /// </summary>
    private void OnModeChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }
        ApplyModeSelection();
        if (AppHost.ProjectModel.H5.lkB)
        {
            refresher.Start();
        }
    }

    /// <summary>
    /// Boxes are checked in the order details, hidden, compact, and the first checked one wins. If
    /// none is checked, hFd and the three Enabled states keep their previous values. Each branch
    /// sets fieldOneEnabled, modeTwoToggle and modeTwoEnabled together, so the three always change
    /// as a set.
    /// </summary>
    private void ApplyModeSelection()
    {
        if (detailsBox.Checked)
        {
            AppHost.ProjectModel.H5.hFd = Modes.DisplayMode.yPB;
            fieldOneEnabled.Enabled = Module1.wx<int>(2515155916u) != 0;
            modeTwoToggle.Enabled = Module1.wq<int>(3351068075u) != 0;
            modeTwoEnabled.Enabled = Module1.wx<int>(907698502u) != 0;
        }
        else if (hiddenBox.Checked)
        {
            AppHost.ProjectModel.H5.hFd = Modes.DisplayMode.akA;
            fieldOneEnabled.Enabled = Module1.wq<int>(3351068075u) != 0;
            modeTwoToggle.Enabled = Module1.wx<int>(2515155916u) != 0;
            modeTwoEnabled.Enabled = Module1.wq<int>(3351068075u) != 0;
        }
        else if (compactBox.Checked)
        {
            AppHost.ProjectModel.H5.hFd = Modes.DisplayMode.sAA;
            fieldOneEnabled.Enabled = Module1.xc<int>(2005558839u) != 0;
            modeTwoToggle.Enabled = Module1.wx<int>(907698502u) != 0;
            modeTwoEnabled.Enabled = Module1.xa<int>(3885109022u) != 0;
        }
    }

    private void OnThresholdChanged(object sender, EventArgs e)
    {
        // Unguarded: every text change is parsed by Converter.chf and stored in Q7A.
        AppHost.ProjectModel.H5.Q7A = Converter.chf(thresholdBox.Text, Module1.wv<int>(456381198u) != 0);
    }

    private void OnCountChanged(object sender, EventArgs e)
    {
        // limitBox feeds lkd, the field LoadFormFromModel shows in limitBox. The result of
        // Converter.cgy is narrowed with an explicit int cast.
        AppHost.ProjectModel.H5.lkd = (int)Converter.cgy(limitBox.Text);
    }

    private void OnPathChanged(object sender, EventArgs e)
    {
        AppHost.ProjectModel.H5.aAB = pathBox.Text;
    }

    private void OnBrowseSavePathClicked(object sender, EventArgs e)
    {
        // As with the image picker, controlStates.w0 runs before the dialog, so it also runs when
        // the dialog is cancelled.
        controlStates.w0(saveRequest, Module1.wv<int>(456381198u) != 0);

        SaveFileDialog sfd = new SaveFileDialog
        {
            Filter = Module1.xa<string>(4292515477u)
        };
        if ((int)sfd.ShowDialog() != Module1.xa<int>(3885109022u))
        {
            return;
        }

        // The path goes to the model directly as well as to pathBox, so aAB holds the chosen file
        // whatever OnPathChanged does.
        pathBox.Text = sfd.FileName;
        AppHost.ProjectModel.H5.aAB = sfd.FileName;
    }

    private void OnLimitChanged(object sender, EventArgs e)
    {
        // countBox2 feeds JXC, again through Converter.cgy with an int cast. This matches
        // LoadFormFromModel, which shows JXC in countBox2.
        AppHost.ProjectModel.H5.JXC = (int)Converter.cgy(countBox2.Text);
    }

    private void OnVersionChanged(object sender, EventArgs e)
    {
        AppHost.ProjectModel.H5.rAB = versionBox.Text;
    }

    private void OnRatioChanged(object sender, EventArgs e)
    {
        AppHost.ProjectModel.H5.FKd = Converter.chf(ratioBox.Text, Module1.xa<int>(1718911416u) != 0);
    }

    private void OnEnabledChanged(object sender, EventArgs e)
    {
        // Unlike the text handlers around it, this one has a guard. A Checked change made before
        // isLoaded is set leaves gfc as it is.
        if (!isLoaded)
        {
            return;
        }
        AppHost.ProjectModel.H5.gfc = enabledCheck.Checked;
    }

    private void OnTagChanged(object sender, EventArgs e)
    {
        AppHost.ProjectModel.H5.gqb = tagBox.Text;
    }

    private void OnNotesChanged(object sender, EventArgs e)
    {
        AppHost.ProjectModel.H5.cHB = notesBox.Text;
    }

    private void OnLinkChanged(object sender, EventArgs e)
    {
        // If the text starts with either Module1 prefix, the same number of leading characters,
        // Module1.xc<int>(551903385u), is cut off whichever prefix matched. The remainder is then
        // stored in jMC.
        if (linkBox.Text.StartsWith(Module1.wv<string>(3938948977u)) || linkBox.Text.StartsWith(Module1.xa<string>(1849907380u)))
        {
            // If this handler is attached to linkBox's change event, this assignment raises it
            // again. That second pass stores the shortened text and cuts again only if the text
            // still starts with one of the prefixes.
            linkBox.Text = linkBox.Text.Substring(Module1.xc<int>(551903385u));
        }
        AppHost.ProjectModel.H5.jMC = linkBox.Text;
    }

    /// <summary>
    /// The first checked box, tested in order one to four, wins. If none is checked, hoC keeps its
    /// value, but UpdateDelayEnabled still runs.
    /// </summary>
    private void OnLayoutChanged(object sender, EventArgs e)
    {
        if (layoutOneCheck.Checked)
        {
            AppHost.ProjectModel.H5.hoC = Modes.LayoutKind.Hm;
        }
        else if (layoutTwoCheck.Checked)
        {
            AppHost.ProjectModel.H5.hoC = Modes.LayoutKind.nfb;
        }
        else if (layoutThreeCheck.Checked)
        {
            AppHost.ProjectModel.H5.hoC = Modes.LayoutKind.lad;
        }
        else if (layoutFourCheck.Checked)
        {
            AppHost.ProjectModel.H5.hoC = Modes.LayoutKind.x4A;
        }

        UpdateDelayEnabled();
    }

    private void UpdateDelayEnabled()
    {
        // Both sides are compared as uint, so a negative underlying enum value counts as larger
        // than any non-negative bound. If the Module1 bound is B, hoC values 0 through B disable
        // delayCheck and B+1 or more enable it.
        delayCheck.Enabled = (uint)AppHost.ProjectModel.H5.hoC > (uint)Module1.xc<int>(2005558839u);
    }

    private void OnDelayChanged(object sender, EventArgs e)
    {
        // Unguarded, unlike OnEnabledChanged: any Checked change is written to Lhd.
        AppHost.ProjectModel.H5.Lhd = delayCheck.Checked;
    }

    /// <summary>
    /// Fills the tag view: the label from eve.lcB, the joined tag list from TagSource.dNA, the
    /// picker selection from eve.ets and the date formatted from eve.bDB.
    /// </summary>
    private void LoadTagsView()
    {
        labelBox.Text = AppHost.ProjectModel.eve.lcB.ToString();
        List<string> tags = TagSource.dNA();
        foreach (string tag in tags)
        {
            // Tags are appended to whatever tagsBox already holds, with the Module1 separator
            // between them. For example, tags a, b, c give a, separator, b, separator, c. A tag
            // equal in value to the last one gets no separator after it, wherever it stands. An
            // empty list adds nothing and never calls Last.
            tagsBox.Text += tag;
            if (tag != tags.Last())
            {
                tagsBox.Text += Module1.wx<string>(1085187355u);
            }
        }
        tagPicker.Bmb = AppHost.ProjectModel.eve.ets;
        // Converter.gcc formats bDB for display, and OnDateChanged reads the box back with
        // Converter.chf.
        dateBox.Text = Converter.gcc(AppHost.ProjectModel.eve.bDB, Module1.xa<int>(1718911416u), Module1.wv<int>(456381198u) != 0);
    }

    private void OnLabelChanged(object sender, EventArgs e)
    {
        AppHost.ProjectModel.eve.lcB = Converter.chf(labelBox.Text, Module1.wq<int>(3351068075u) != 0);
    }

    private void OnTagPickerChanged(object sender, EventArgs e)
    {
        // A picker change made before isLoaded is set leaves eve.ets alone.
        if (!isLoaded)
        {
            return;
        }
        AppHost.ProjectModel.eve.ets = tagPicker.Bmb;
    }

    private void OnDateChanged(object sender, EventArgs e)
    {
        AppHost.ProjectModel.eve.bDB = Converter.chf(dateBox.Text, Module1.xc<int>(2005558839u) != 0);
    }

    private void OnOpenFirstLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        // Both link labels pass a fixed Module1 string and a null third argument to
        // LinkOpener.enC.
        LinkOpener.enC(this, Module1.wv<string>(238726529u), null);
    }

    private void OnOpenSecondLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        LinkOpener.enC(this, Module1.wx<string>(557909801u), null);
    }

    /// <summary>
    /// Reads each rule's ButtonState from mB.iRD by key and sets Checked on the one control that
    /// stands for that state. A state that matches none of the tested values changes no control.
    /// Each branch touches only its own control and leaves the others as they were.
    /// </summary>
    private void LoadRuleCheckStates()
    {
        ScheduleModel.ButtonState ruleOne = AppHost.ProjectModel.mB.iRD[Module1.wv<string>(3980397742u)];
        if ((int)ruleOne == 0)
        {
            ruleOneCheck.Checked = Module1.wq<int>(2889668549u) != 0;
        }
        else if ((int)ruleOne == Module1.wv<int>(3986925552u))
        {
            ruleOneSubCheck.Checked = Module1.wx<int>(2515155916u) != 0;
        }

        ScheduleModel.ButtonState ruleThree = AppHost.ProjectModel.mB.iRD[Module1.xa<string>(3479126236u)];
        if ((int)ruleThree == Module1.wq<int>(677727817u))
        {
            ruleThreeSubCheck.Checked = Module1.xa<int>(3885109022u) != 0;
        }
        else if ((int)ruleThree == Module1.wx<int>(2823554803u))
        {
            ruleThreeCheck.Checked = Module1.wx<int>(2515155916u) != 0;
        }

        ScheduleModel.ButtonState ruleTwo = AppHost.ProjectModel.mB.iRD[Module1.xa<string>(3307169666u)];
        if ((int)ruleTwo == 0)
        {
            ruleTwoCheck.Checked = Module1.xc<int>(551903385u) != 0;
        }
        else if ((int)ruleTwo == Module1.wv<int>(3986925552u))
        {
            ruleFifteenSubCheck.Checked = Module1.wx<int>(2515155916u) != 0;
        }

        ScheduleModel.ButtonState ruleFifteen = AppHost.ProjectModel.mB.iRD[Module1.wq<string>(2700766972u)];
        if ((int)ruleFifteen == Module1.xc<int>(1405781316u))
        {
            ruleFifteenCheck.Checked = Module1.wq<int>(2889668549u) != 0;
        }
        else if ((int)ruleFifteen == Module1.wv<int>(568247970u))
        {
            ruleSixteenCheck.Checked = Module1.xa<int>(3885109022u) != 0;
        }

        ScheduleModel.ButtonState ruleSeventeen = AppHost.ProjectModel.mB.iRD[Module1.wx<string>(1672503609u)];
        // Subtracting the Module1 base maps three consecutive states to cases 0, 1 and 2. A state
        // below the base, or more than two above it, hits no case.
        switch ((int)ruleSeventeen - Module1.xa<int>(718484336u))
        {
            case 0:
                ruleSeventeenCheck.Checked = Module1.xa<int>(3885109022u) != 0;
                break;
            case 1:
                ruleFourteenCheck.Checked = Module1.wq<int>(2889668549u) != 0;
                break;
            case 2:
                WUB.Checked = Module1.wq<int>(2889668549u) != 0;
                break;
        }

        ScheduleModel.ButtonState ruleFive = AppHost.ProjectModel.mB.iRD[Module1.wq<string>(2551452928u)];
        // Same base-and-offset scheme as the rule above, with its own base value and three
        // controls.
        switch ((int)ruleFive - Module1.wx<int>(1770057638u))
        {
            case 0:
                ruleFiveCheck.Checked = Module1.wq<int>(2889668549u) != 0;
                break;
            case 1:
                ruleFourCheck.Checked = Module1.xc<int>(551903385u) != 0;
                break;
            case 2:
                ruleSixCheck.Checked = Module1.xa<int>(3885109022u) != 0;
                break;
        }

        ScheduleModel.ButtonState ruleTwentyTwo = AppHost.ProjectModel.mB.iRD[Module1.xc<string>(1489457072u)];
        // States up to the bound are split into 0 and one other value. Above the bound, two
        // further values are tested, so four states lead to four different controls.
        if ((int)ruleTwentyTwo <= Module1.wq<int>(2889668549u))
        {
            if ((int)ruleTwentyTwo == 0)
            {
                ruleTwentyTwoCheck.Checked = Module1.wq<int>(2889668549u) != 0;
            }
            else if ((int)ruleTwentyTwo == Module1.xc<int>(551903385u))
            {
                ruleTwentyOneCheck.Checked = Module1.xa<int>(3885109022u) != 0;
            }
        }
        else if ((int)ruleTwentyTwo == Module1.wq<int>(1268041511u))
        {
            ruleTwentyCheck.Checked = Module1.xa<int>(3885109022u) != 0;
        }
        else if ((int)ruleTwentyTwo == Module1.xc<int>(3550791000u))
        {
            // Module1.xc<int>(3550791000u) is the value OnRuleTwentyTwoChanged writes when none of
            // its three boxes is checked, so that fallback state loads into ruleSevenCheck.
            ruleSevenCheck.Checked = Module1.xc<int>(551903385u) != 0;
        }

        ScheduleModel.ButtonState ruleNineteen = AppHost.ProjectModel.mB.iRD[Module1.xa<string>(4091620040u)];
        if ((int)ruleNineteen == Module1.xa<int>(2207676376u))
        {
            ruleNineteenCheck.Checked = Module1.xa<int>(3885109022u) != 0;
        }
        else if ((int)ruleNineteen == Module1.xa<int>(801156059u))
        {
            ruleEighteenCheck.Checked = Module1.wx<int>(2515155916u) != 0;
        }

        ScheduleModel.ButtonState ruleEight = AppHost.ProjectModel.mB.iRD[Module1.xa<string>(3345046354u)];
        if ((int)ruleEight == Module1.xa<int>(4125858813u))
        {
            ruleEightCheck.Checked = Module1.xc<int>(551903385u) != 0;
        }
        else if ((int)ruleEight == Module1.xa<int>(3854946484u))
        {
            ruleEightSubCheck.Checked = Module1.xa<int>(3885109022u) != 0;
        }

        ScheduleModel.ButtonState ruleTen = AppHost.ProjectModel.mB.iRD[Module1.wx<string>(3509122156u)];
        if ((int)ruleTen == Module1.wv<int>(3222502610u))
        {
            ruleTenSubCheck.Checked = Module1.wq<int>(2889668549u) != 0;
        }
        else if ((int)ruleTen == Module1.xa<int>(3403609440u))
        {
            ruleTenCheck.Checked = Module1.wv<int>(3986925552u) != 0;
        }
        else if ((int)ruleTen == Module1.wq<int>(3147496885u))
        {
            ruleElevenCheck.Checked = Module1.xc<int>(551903385u) != 0;
        }

        ScheduleModel.ButtonState ruleTwelve = AppHost.ProjectModel.mB.iRD[Module1.xa<string>(2517329839u)];
        if ((int)ruleTwelve == Module1.xa<int>(2967353665u))
        {
            ruleTwelveCheck.Checked = Module1.wx<int>(2515155916u) != 0;
        }
        else if ((int)ruleTwelve == Module1.xc<int>(2036084408u))
        {
            ruleTwelveSubCheck.Checked = Module1.wq<int>(2889668549u) != 0;
        }

        ScheduleModel.ButtonState ruleThirteen = AppHost.ProjectModel.mB.iRD[Module1.xc<string>(484429921u)];
        // Module1.wq<int>(1949513292u) is the value OnRuleThirteenChanged writes when
        // ruleThirteenCheck is checked, so that state comes back to the same box on load.
        if ((int)ruleThirteen == Module1.wq<int>(1949513292u))
        {
            ruleThirteenCheck.Checked = Module1.wv<int>(3986925552u) != 0;
        }
        else if ((int)ruleThirteen == Module1.wv<int>(58106460u))
        {
            ruleThirteenSubCheck.Checked = Module1.wq<int>(2889668549u) != 0;
        }

        ScheduleModel.ButtonState ruleNine = AppHost.ProjectModel.mB.iRD[Module1.xc<string>(3864468148u)];
        // Module1.wq<int>(1718599744u) is the value OnRuleNineSubChanged writes when ruleNineCheck
        // is clear, so that state loads into ruleNineSubCheck.
        if ((int)ruleNine == Module1.xc<int>(652537947u))
        {
            ruleNineCheck.Checked = Module1.xa<int>(3885109022u) != 0;
        }
        else if ((int)ruleNine == Module1.wq<int>(1718599744u))
        {
            ruleNineSubCheck.Checked = Module1.wv<int>(3986925552u) != 0;
        }
    }

    /// <summary>
    /// Every rule handler below follows one pattern. It ignores the change until isLoaded is set,
    /// stores in mB.iRD, under a Module1 key, the ButtonState chosen by which box is checked, and
    /// then calls AppHost.AppSession.cGe.
    /// </summary>
    private void OnRuleOneChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }
        if (ruleOneCheck.Checked)
        {
            AppHost.ProjectModel.mB.iRD[Module1.wx<string>(374520742u)] = (ScheduleModel.ButtonState)Module1.wv<int>(456381198u);
        }
        else
        {
            AppHost.ProjectModel.mB.iRD[Module1.xc<string>(4103842071u)] = (ScheduleModel.ButtonState)Module1.wq<int>(2889668549u);
        }
        AppHost.AppSession.cGe();
    }

    private void OnRuleThreeChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }
        if (ruleThreeCheck.Checked)
        {
            AppHost.ProjectModel.mB.iRD[Module1.wv<string>(407402074u)] = (ScheduleModel.ButtonState)Module1.wv<int>(2709779905u);
        }
        else
        {
            AppHost.ProjectModel.mB.iRD[Module1.wv<string>(407402074u)] = (ScheduleModel.ButtonState)Module1.xc<int>(3962467181u);
        }
        AppHost.AppSession.cGe();
    }

    private void OnRuleTwoChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }
        if (ruleTwoCheck.Checked)
        {
            AppHost.ProjectModel.mB.iRD[Module1.wx<string>(3009585240u)] = (ScheduleModel.ButtonState)Module1.wq<int>(3351068075u);
        }
        else
        {
            AppHost.ProjectModel.mB.iRD[Module1.wx<string>(3009585240u)] = (ScheduleModel.ButtonState)Module1.xc<int>(551903385u);
        }
        AppHost.AppSession.cGe();
    }

    private void OnRuleFifteenChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }
        if (ruleFifteenCheck.Checked)
        {
            AppHost.ProjectModel.mB.iRD[Module1.xc<string>(1404306918u)] = (ScheduleModel.ButtonState)Module1.wx<int>(925839613u);
        }
        else
        {
            AppHost.ProjectModel.mB.iRD[Module1.wx<string>(2383060547u)] = (ScheduleModel.ButtonState)Module1.wq<int>(1268041511u);
        }
        AppHost.AppSession.cGe();
    }

    private void OnRuleSeventeenChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }
        // Tests ruleSeventeenCheck first, then ruleFourteenCheck, and otherwise writes a third
        // state, so every call that passes the guard writes exactly one entry.
        if (ruleSeventeenCheck.Checked)
        {
            AppHost.ProjectModel.mB.iRD[Module1.xc<string>(2417116312u)] = (ScheduleModel.ButtonState)Module1.wv<int>(232647654u);
        }
        else if (ruleFourteenCheck.Checked)
        {
            AppHost.ProjectModel.mB.iRD[Module1.xa<string>(3162195201u)] = (ScheduleModel.ButtonState)Module1.wv<int>(1339411948u);
        }
        else
        {
            AppHost.ProjectModel.mB.iRD[Module1.xc<string>(2417116312u)] = (ScheduleModel.ButtonState)Module1.wx<int>(2587720360u);
        }
        AppHost.AppSession.cGe();
    }

    private void OnRuleFiveChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }
        // When none of the three boxes is checked, no state is written, but cGe is still called.
        if (ruleFiveCheck.Checked)
        {
            AppHost.ProjectModel.mB.iRD[Module1.wq<string>(2551452928u)] = (ScheduleModel.ButtonState)Module1.wq<int>(603070795u);
        }
        else if (ruleFourCheck.Checked)
        {
            AppHost.ProjectModel.mB.iRD[Module1.xa<string>(1419149767u)] = (ScheduleModel.ButtonState)Module1.wx<int>(671864059u);
        }
        else if (ruleSixCheck.Checked)
        {
            AppHost.ProjectModel.mB.iRD[Module1.wx<string>(449063135u)] = (ScheduleModel.ButtonState)Module1.wv<int>(530959046u);
        }
        AppHost.AppSession.cGe();
    }

    private void OnRuleTwentyTwoChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }
        // Tested in order, with the else branch storing a fallback state, so exactly one write
        // happens on each call past the guard.
        if (ruleTwentyTwoCheck.Checked)
        {
            AppHost.ProjectModel.mB.iRD[Module1.xa<string>(2924422361u)] = (ScheduleModel.ButtonState)Module1.wv<int>(456381198u);
        }
        else if (ruleTwentyOneCheck.Checked)
        {
            AppHost.ProjectModel.mB.iRD[Module1.wq<string>(2971400286u)] = (ScheduleModel.ButtonState)Module1.wx<int>(2515155916u);
        }
        else if (ruleTwentyCheck.Checked)
        {
            AppHost.ProjectModel.mB.iRD[Module1.wx<string>(2642159617u)] = (ScheduleModel.ButtonState)Module1.wq<int>(1268041511u);
        }
        else
        {
            AppHost.ProjectModel.mB.iRD[Module1.wq<string>(2971400286u)] = (ScheduleModel.ButtonState)Module1.xc<int>(3550791000u);
        }
        AppHost.AppSession.cGe();
    }

    private void OnRuleNineteenChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }
        if (ruleNineteenCheck.Checked)
        {
            AppHost.ProjectModel.mB.iRD[Module1.wx<string>(1135845878u)] = (ScheduleModel.ButtonState)Module1.wv<int>(3259791534u);
        }
        else
        {
            AppHost.ProjectModel.mB.iRD[Module1.wv<string>(4219491294u)] = (ScheduleModel.ButtonState)Module1.wv<int>(3977603321u);
        }
        AppHost.AppSession.cGe();
    }

    private void OnRuleEightChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }
        if (ruleEightCheck.Checked)
        {
            AppHost.ProjectModel.mB.iRD[Module1.wq<string>(1875416073u)] = (ScheduleModel.ButtonState)Module1.wv<int>(74169727u);
        }
        else
        {
            AppHost.ProjectModel.mB.iRD[Module1.wq<string>(1875416073u)] = (ScheduleModel.ButtonState)Module1.wq<int>(4104153207u);
        }
        AppHost.AppSession.cGe();
    }

    private void OnRuleTenChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }
        // Three outcomes: ruleTenCheck first, then ruleElevenCheck, and otherwise a third state.
        // Even with both boxes clear, a state is still written.
        if (ruleTenCheck.Checked)
        {
            AppHost.ProjectModel.mB.iRD[Module1.xa<string>(757225470u)] = (ScheduleModel.ButtonState)Module1.wq<int>(1505469971u);
        }
        else if (ruleElevenCheck.Checked)
        {
            AppHost.ProjectModel.mB.iRD[Module1.xc<string>(2253236921u)] = (ScheduleModel.ButtonState)Module1.wv<int>(139425344u);
        }
        else
        {
            AppHost.ProjectModel.mB.iRD[Module1.wv<string>(24315216u)] = (ScheduleModel.ButtonState)Module1.xc<int>(3398163155u);
        }
        AppHost.AppSession.cGe();
    }

    private void OnRuleTwelveChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }
        if (ruleTwelveCheck.Checked)
        {
            AppHost.ProjectModel.mB.iRD[Module1.wq<string>(2422538760u)] = (ScheduleModel.ButtonState)Module1.xc<int>(1786931928u);
        }
        else
        {
            AppHost.ProjectModel.mB.iRD[Module1.wv<string>(4198093509u)] = (ScheduleModel.ButtonState)Module1.xa<int>(2674094689u);
        }
        AppHost.AppSession.cGe();
    }

    private void OnRuleThirteenChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }
        if (ruleThirteenCheck.Checked)
        {
            AppHost.ProjectModel.mB.iRD[Module1.wx<string>(1647689188u)] = (ScheduleModel.ButtonState)Module1.wq<int>(1949513292u);
        }
        else
        {
            AppHost.ProjectModel.mB.iRD[Module1.xa<string>(1855405542u)] = (ScheduleModel.ButtonState)Module1.xa<int>(536408082u);
        }
        AppHost.AppSession.cGe();
    }

    private void OnRuleNineSubChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }
        // The state written is decided by ruleNineCheck alone, whichever box raised the event.
        if (ruleNineCheck.Checked)
        {
            AppHost.ProjectModel.mB.iRD[Module1.wv<string>(108215295u)] = (ScheduleModel.ButtonState)Module1.wx<int>(2730223794u);
        }
        else
        {
            AppHost.ProjectModel.mB.iRD[Module1.xc<string>(3864468148u)] = (ScheduleModel.ButtonState)Module1.wq<int>(1718599744u);
        }
        AppHost.AppSession.cGe();
    }

    /// <summary>
    /// Repaints the color buttons from mB.Ki. For each key, the control named by the Module1 prefix
    /// plus the key is searched for under colorHost, and the element at index
    /// Module1.wv&lt;int&gt;(456381198u) of the result is cast to ColorButton. A key with no
    /// matching control makes that index fail, and a match that is not a ColorButton makes the cast
    /// fail.
    /// </summary>
    private void ApplyColorsToControls()
    {
        foreach (KeyValuePair<string, Color> current in AppHost.ProjectModel.mB.Ki)
        {
            Control[] array = colorHost.Controls.Find(Module1.xc<string>(1053681875u) + current.Key, Module1.wv<int>(3986925552u) != 0);
            ((ColorButton)array[Module1.wv<int>(456381198u)]).RGb = current.Value;
        }
    }

    private void OnColorButtonClicked(object sender, EventArgs e)
    {
        ColorButton colorButton = (ColorButton)sender;
        // The color key is recovered by cutting the first Module1.xc<int>(1786931928u) characters
        // from the button's Name, and the remainder must be a key in mB.Ki. ApplyColorsToControls
        // finds the same buttons by a Module1 prefix followed by the key.
        string text = colorButton.Name.Substring(Module1.xc<int>(1786931928u));
        ColorChangeArgs args = new ColorChangeArgs();
        args.jId = AppHost.ProjectModel.mB.Ki[text];
        // pWA is true for every key except the single Module1 string. The button travels in Tag so
        // that OnColorPicked can find it again.
        args.pWA = (text != Module1.wq<string>(3030411383u));
        args.Tag = colorButton;
        dialogs.gnB(this, args, new ColorDialogResult.ColorResultHandler(OnColorPicked));
    }

    /// <summary>
    /// Runs later, from the dialog, so the button is taken from args.Tag rather than from a sender.
    /// The key is cut from the Name at Module1.wq&lt;int&gt;(619999430u). The model entry is
    /// written before the button is repainted, and mU is called last.
    /// </summary>
    private void OnColorPicked(ColorDialogResult result)
    {
        ColorChangeArgs args = (ColorChangeArgs)result;
        if ((int)args.vAb == Module1.wv<int>(3875058780u))
        {
            return;
        }
        ColorButton colorButton = (ColorButton)args.Tag;
        string key = colorButton.Name.Substring(Module1.wq<int>(619999430u));
        AppHost.ProjectModel.mB.Ki[key] = args.jId;
        colorButton.RGb = args.jId;
        AppHost.AppSession.mU();
    }

    private void OnPickThemeLight(object sender, EventArgs e)
    {
        // Both theme buttons record a controlStates.w0 call with their own request field, then
        // pass ApplyTheme a ThemeKind cast from a Module1 value.
        controlStates.w0(themeRequest, Module1.xc<int>(2005558839u) != 0);
        ApplyTheme((ScheduleModel.ThemeKind)Module1.wq<int>(3351068075u));
    }

    private void OnPickThemeDark(object sender, EventArgs e)
    {
        controlStates.w0(resetRequest, Module1.wx<int>(907698502u) != 0);
        ApplyTheme((ScheduleModel.ThemeKind)Module1.wv<int>(3986925552u));
    }

    /// <summary>
    /// Order matters here. The theme is stored before Ki is cleared and dpa is called, and
    /// ApplyColorsToControls runs last, so the buttons show whatever Ki holds after dpa. The theme
    /// is also handed to the dialog as state and comes back in OnThemeApplied as result.OkA.
    /// </summary>
    private void ApplyTheme(ScheduleModel.ThemeKind theme)
    {
        AppHost.ProjectModel.mB.EhB = theme;
        AppHost.ProjectModel.mB.Ki.Clear();
        AppHost.ProjectModel.mB.dpa();
        ApplyColorsToControls();
        dialogs.ajh(this, Module1.xa<string>(2193908325u), Module1.wv<string>(4170126816u), (DialogIcon)Module1.wq<int>(677727817u), (DialogButtons)Module1.wv<int>(3986925552u), theme, new DialogService.DialogCallback(OnThemeApplied));
    }

    private void OnThemeApplied(DialogResult2 result)
    {
        // On an answer equal to Module1.xc<int>(3021960471u), one keyed entry of each AppData's
        // pvA.Ki is cleared before Mk(theme), and HHd runs even when Xpb is empty. fKb then gets
        // the same keyed clear and Mk, followed by LoadProfileColors. q1 has all of Ki cleared,
        // gets Mk, and is followed by PopulateColorButtons.
        if ((int)result.vAb == Module1.xc<int>(3021960471u))
        {
            ScheduleModel.ThemeKind theme = (ScheduleModel.ThemeKind)result.OkA;
            foreach (AppData current in AppHost.ProjectModel.Xpb)
            {
                current.pvA.Ki[Module1.xa<string>(1602768851u)].Clear();
                current.pvA.Mk(theme);
            }
            HHd();
            AppHost.ProjectModel.fKb.Ki[Module1.wx<string>(1137887523u)].Clear();
            AppHost.ProjectModel.fKb.Mk(theme);
            LoadProfileColors();
            AppHost.ProjectModel.q1.Ki.Clear();
            AppHost.ProjectModel.q1.Mk(theme);
            PopulateColorButtons();
        }
        // mU runs on every answer, including those that skip the branch above.
        AppHost.AppSession.mU();
    }
}
