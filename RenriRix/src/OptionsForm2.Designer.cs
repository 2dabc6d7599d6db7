using System.Diagnostics;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
internal partial class OptionsForm2 : ThemedControl
{
    private void GeneralFlag_CheckedChanged(object sender, System.EventArgs e)
    {
        if (!initialized) {
            return;
        }
        AppContext2.GlobalFlags.Preferences.IsEnabled = JTc.Checked;
    }

    private void LoadSessionPage()
    {
        GEc.Text = AppContext2.GlobalFlags.Session.Decoration.Port.ToString();
        bool enable = false;
        if (LicenseValidator.IsActivated()) {
            enable = true;
            bodyPanel.Enabled = true;
            WindowButtonPainter.HideControl(eWD);
        } else {
            bodyPanel.Enabled = false;
            WindowButtonPainter.RevealControl(eWD);
        }
        if (AppContext2.GlobalFlags.Session.Decoration.Appearance == null || !enable) {
            C3b.Checked = true;
        } else {
            if (AppContext2.GlobalFlags.Session.Decoration.Appearance.Icon != null) {
                aNA.Image = new Bitmap(AppContext2.GlobalFlags.Session.Decoration.Appearance.Icon);
            }
            FZD.OverrideColor = AppContext2.GlobalFlags.Session.Decoration.Appearance.PrimaryColor;
            bqm.OverrideColor = AppContext2.GlobalFlags.Session.Decoration.Appearance.SecondaryColor;
            bqn.OverrideColor = AppContext2.GlobalFlags.Session.Decoration.Appearance.AccentColor;
            if (!string.IsNullOrEmpty(AppContext2.GlobalFlags.Session.Decoration.Appearance.Title)) {
                VbB.Text = AppContext2.GlobalFlags.Session.Decoration.Appearance.Title;
            }
            if (!string.IsNullOrEmpty(AppContext2.GlobalFlags.Session.Decoration.Appearance.Subtitle)) {
                bql.Text = AppContext2.GlobalFlags.Session.Decoration.Appearance.Subtitle;
            }
            if (!string.IsNullOrEmpty(AppContext2.GlobalFlags.Session.Decoration.Appearance.Footer)) {
                bqk.Text = AppContext2.GlobalFlags.Session.Decoration.Appearance.Footer;
            }
            bodyPanel.Checked = true;
            HDB.Enabled = true;
        }
        switch (AppContext2.GlobalFlags.Session.Mode) {
        case SessionConfig.DisplayMode.Off:
            sidePanel.Checked = true;
            break;
        case SessionConfig.DisplayMode.On:
            toolbarPanel.Checked = true;
            break;
        case SessionConfig.DisplayMode.Auto:
            statusPanel2.Checked = true;
            break;
        }
        ApplyDisplayMode();
        MZD.Text = AppContext2.GlobalFlags.Session.Duration.ToString();
        V1A.Text = AppContext2.GlobalFlags.Session.Interval.ToString();
        fOb.Text = AppContext2.GlobalFlags.Session.Caption;
        HI.Text = AppContext2.GlobalFlags.Session.Limit.ToString();
        PZb.Text = AppContext2.GlobalFlags.Session.Location;
        HkB.Text = AppContext2.GlobalFlags.Session.Offset.ToString();
        bqq.Checked = AppContext2.GlobalFlags.Session.IsExpanded;
        bqt.Text = AppContext2.GlobalFlags.Session.Reference;
        RL.Text = AppContext2.GlobalFlags.Session.Comment;
        h1B.Text = AppContext2.GlobalFlags.Session.Notes;
        switch (AppContext2.GlobalFlags.Session.Kind) {
        case SessionConfig.ItemKind.Unspecified:
            hrA.Checked = true;
            break;
        case SessionConfig.ItemKind.Primary:
            k2c.Checked = true;
            break;
        case SessionConfig.ItemKind.Secondary:
            CX.Checked = true;
            break;
        case SessionConfig.ItemKind.Tertiary:
            ERB.Checked = true;
            break;
        }
        Jhc.Checked = AppContext2.GlobalFlags.Session.IsActive;
        UpdateActiveState();
    }

    private void DecorationPort_TextChanged(object sender, System.EventArgs e)
    {
        AppContext2.GlobalFlags.Session.Decoration.Port = Formatter.ParseIntegerStyled(GEc.Text, false);
    }

    private void DefaultAppearance_CheckedChanged(object sender, System.EventArgs e)
    {
        if (!initialized) {
            return;
        }
        HDB.Enabled = !C3b.Checked;
        if (C3b.Checked) {
            AppContext2.GlobalFlags.Session.Decoration.Appearance = null;
        }
    }

    private void SelectLogo_Click(object sender, System.EventArgs e)
    {
        controlState.SetItemState(dTc, false);
        OpenFileDialog openFileDialog1 = new OpenFileDialog {
            Filter = "JPEG|*.jpg|Bitmap|*.bmp|PNG|*.png|GIF|*.gif"
        };
        DialogResult dialogResult = openFileDialog1.ShowDialog();
        if (dialogResult != DialogResult.OK) {
            return;
        }
        try {
            Image image = Image.FromFile(openFileDialog1.FileName);
            if (AppContext2.GlobalFlags.Session.Decoration.Appearance == null) {
                AppContext2.GlobalFlags.Session.Decoration.Appearance = new Appearance2();
            }
            AppContext2.GlobalFlags.Session.Decoration.Appearance.Icon = new Bitmap(image);
            aNA.Image = image;
        }
        catch (System.Exception ex) {
            Log.Error(ex, "Failed to set logo image");
            dialogService.ShowDialog(this, "Failed to set logo image", "Failed to open image", MessageIcon.Error, MessageButtons.OK, null);
        }
    }

    private void PrimaryColor_Click(object sender, System.EventArgs e)
    {
        ColorPickerDialog dialog = new ColorPickerDialog {
            SelectedColor = ((AppContext2.GlobalFlags.Session.Decoration.Appearance == null) ? WindowButtonPainter.GetBorderColor(base.DesignMode) : AppContext2.GlobalFlags.Session.Decoration.Appearance.PrimaryColor)
        };
        dialogService.AttachDialog(this, dialog, PrimaryColorDialog_Closed);
    }

    private void PrimaryColorDialog_Closed(DialogBase closedDialog)
    {
        ColorPickerDialog dialog = (ColorPickerDialog)closedDialog;
        if (dialog.DialogResult == DialogResult.Cancel) {
            return;
        }
        if (AppContext2.GlobalFlags.Session.Decoration.Appearance == null) {
            AppContext2.GlobalFlags.Session.Decoration.Appearance = new Appearance2();
        }
        AppContext2.GlobalFlags.Session.Decoration.Appearance.PrimaryColor = dialog.SelectedColor;
        FZD.OverrideColor = dialog.SelectedColor;
    }

    private void SecondaryColor_Click(object sender, System.EventArgs e)
    {
        ColorPickerDialog dialog = new ColorPickerDialog {
            SelectedColor = ((AppContext2.GlobalFlags.Session.Decoration.Appearance == null) ? WindowButtonPainter.GetBorderColor(base.DesignMode) : AppContext2.GlobalFlags.Session.Decoration.Appearance.SecondaryColor)
        };
        dialogService.AttachDialog(this, dialog, SecondaryColorDialog_Closed);
    }

    private void SecondaryColorDialog_Closed(DialogBase closedDialog)
    {
        ColorPickerDialog dialog = (ColorPickerDialog)closedDialog;
        if (dialog.DialogResult == DialogResult.Cancel) {
            return;
        }
        if (AppContext2.GlobalFlags.Session.Decoration.Appearance == null) {
            AppContext2.GlobalFlags.Session.Decoration.Appearance = new Appearance2();
        }
        AppContext2.GlobalFlags.Session.Decoration.Appearance.SecondaryColor = dialog.SelectedColor;
        bqm.OverrideColor = dialog.SelectedColor;
    }

    private void AccentColor_Click(object sender, System.EventArgs e)
    {
        ColorPickerDialog dialog = new ColorPickerDialog {
            SelectedColor = ((AppContext2.GlobalFlags.Session.Decoration.Appearance != null) ? AppContext2.GlobalFlags.Session.Decoration.Appearance.AccentColor : WindowButtonPainter.GetButtonColor(base.DesignMode, true))
        };
        dialogService.AttachDialog(this, dialog, AccentColorDialog_Closed);
    }

    private void AccentColorDialog_Closed(DialogBase closedDialog)
    {
        ColorPickerDialog dialog = (ColorPickerDialog)closedDialog;
        if (dialog.DialogResult == DialogResult.Cancel) {
            return;
        }
        if (AppContext2.GlobalFlags.Session.Decoration.Appearance == null) {
            AppContext2.GlobalFlags.Session.Decoration.Appearance = new Appearance2();
        }
        AppContext2.GlobalFlags.Session.Decoration.Appearance.AccentColor = dialog.SelectedColor;
        bqn.OverrideColor = dialog.SelectedColor;
    }

    private void Title_TextChanged(object sender, System.EventArgs e)
    {
        if (AppContext2.GlobalFlags.Session.Decoration.Appearance == null) {
            AppContext2.GlobalFlags.Session.Decoration.Appearance = new Appearance2();
        }
        AppContext2.GlobalFlags.Session.Decoration.Appearance.Title = VbB.Text;
    }

    private void Subtitle_TextChanged(object sender, System.EventArgs e)
    {
        if (AppContext2.GlobalFlags.Session.Decoration.Appearance == null) {
            AppContext2.GlobalFlags.Session.Decoration.Appearance = new Appearance2();
        }
        AppContext2.GlobalFlags.Session.Decoration.Appearance.Subtitle = bql.Text;
    }

    private void Footer_TextChanged(object sender, System.EventArgs e)
    {
        if (AppContext2.GlobalFlags.Session.Decoration.Appearance == null) {
            AppContext2.GlobalFlags.Session.Decoration.Appearance = new Appearance2();
        }
        AppContext2.GlobalFlags.Session.Decoration.Appearance.Footer = bqk.Text;
    }

    private void SaveProject_Click(object sender, System.EventArgs e)
    {
        controlState.SetItemState(dSC, false);
        ProjectSaver.SaveProjectToFile(this, null, false);
    }

    private void DisplayMode_CheckedChanged(object sender, System.EventArgs e)
    {
        if (!initialized) {
            return;
        }
        ApplyDisplayMode();
        if (AppContext2.GlobalFlags.Session.IsLoaded) {
            oC.Refresh();
        }
    }

    private void ApplyDisplayMode()
    {
        if (sidePanel.Checked) {
            AppContext2.GlobalFlags.Session.Mode = SessionConfig.DisplayMode.Off;
            uyB.Enabled = true;
            Qxb.Enabled = false;
            owB.Enabled = false;
            return;
        }
        if (toolbarPanel.Checked) {
            AppContext2.GlobalFlags.Session.Mode = SessionConfig.DisplayMode.On;
            uyB.Enabled = false;
            Qxb.Enabled = true;
            owB.Enabled = false;
            return;
        }
        if (statusPanel2.Checked) {
            AppContext2.GlobalFlags.Session.Mode = SessionConfig.DisplayMode.Auto;
            uyB.Enabled = false;
            Qxb.Enabled = false;
            owB.Enabled = true;
        }
    }

    private void Duration_TextChanged(object sender, System.EventArgs e)
    {
        AppContext2.GlobalFlags.Session.Duration = Formatter.ParseIntegerStyled(MZD.Text, false);
    }

    private void Interval_TextChanged(object sender, System.EventArgs e)
    {
        AppContext2.GlobalFlags.Session.Interval = (int)Formatter.ParseHumidity(V1A.Text);
    }

    private void Caption_TextChanged(object sender, System.EventArgs e)
    {
        AppContext2.GlobalFlags.Session.Caption = fOb.Text;
    }

    private void BrowseCaption_Click(object sender, System.EventArgs e)
    {
        controlState.SetItemState(nhA, false);
        SaveFileDialog saveFileDialog1 = new SaveFileDialog {
            Filter = "SeltaBex Package (*.SeltaBexProgram)|*.SeltaBexProgram"
        };
        if (saveFileDialog1.ShowDialog() != DialogResult.OK) {
            return;
        }
        fOb.Text = saveFileDialog1.FileName;
        AppContext2.GlobalFlags.Session.Caption = saveFileDialog1.FileName;
    }

    private void Limit_TextChanged(object sender, System.EventArgs e)
    {
        AppContext2.GlobalFlags.Session.Limit = (int)Formatter.ParseHumidity(HI.Text);
    }

    private void Location_TextChanged(object sender, System.EventArgs e)
    {
        AppContext2.GlobalFlags.Session.Location = PZb.Text;
    }

    private void Offset_TextChanged(object sender, System.EventArgs e)
    {
        AppContext2.GlobalFlags.Session.Offset = Formatter.ParseIntegerStyled(HkB.Text, false);
    }

    private void Expanded_CheckedChanged(object sender, System.EventArgs e)
    {
        if (!initialized) {
            return;
        }
        AppContext2.GlobalFlags.Session.IsExpanded = bqq.Checked;
    }

    private void Reference_TextChanged(object sender, System.EventArgs e)
    {
        AppContext2.GlobalFlags.Session.Reference = bqt.Text;
    }

    private void Comment_TextChanged(object sender, System.EventArgs e)
    {
        AppContext2.GlobalFlags.Session.Comment = RL.Text;
    }

    private void Notes_TextChanged(object sender, System.EventArgs e)
    {
        if (h1B.Text.StartsWith("+") || h1B.Text.StartsWith("R")) {
            h1B.Text = h1B.Text.Substring(1);
        }
        AppContext2.GlobalFlags.Session.Notes = h1B.Text;
    }

    private void ItemKind_CheckedChanged(object sender, System.EventArgs e)
    {
        if (hrA.Checked) {
            AppContext2.GlobalFlags.Session.Kind = SessionConfig.ItemKind.Unspecified;
        }
        else if (k2c.Checked) {
            AppContext2.GlobalFlags.Session.Kind = SessionConfig.ItemKind.Primary;
        }
        else if (CX.Checked) {
            AppContext2.GlobalFlags.Session.Kind = SessionConfig.ItemKind.Secondary;
        }
        else if (ERB.Checked) {
            AppContext2.GlobalFlags.Session.Kind = SessionConfig.ItemKind.Tertiary;
        }
        UpdateActiveState();
    }

    private void UpdateActiveState()
    {
        Jhc.Enabled = AppContext2.GlobalFlags.Session.Kind != SessionConfig.ItemKind.Unspecified;
    }

    private void Active_CheckedChanged(object sender, System.EventArgs e)
    {
        AppContext2.GlobalFlags.Session.IsActive = Jhc.Checked;
    }

    private void LoadServerPage()
    {
        i4c.Text = AppContext2.GlobalFlags.Server.Port.ToString();
        System.Collections.Generic.List<string> list = NetworkHelper.GetLocalIPv4Addresses();
        foreach (string text in list) {
            aBC.Text += text;
            if (text != list.Last<string>()) {
                aBC.Text += " ";
            }
        }
        cdb.Value = AppContext2.GlobalFlags.Server.Capacity;
        jgC.Text = Formatter.FormatHumidity(AppContext2.GlobalFlags.Server.Rate, 0, false);
    }

    private void ServerPort_TextChanged(object sender, System.EventArgs e)
    {
        AppContext2.GlobalFlags.Server.Port = Formatter.ParseIntegerStyled(i4c.Text, false);
    }

    private void ServerCapacity_ValueChanged(object sender, System.EventArgs e)
    {
        if (!initialized) {
            return;
        }
        AppContext2.GlobalFlags.Server.Capacity = cdb.Value;
    }

    private void ServerRate_TextChanged(object sender, System.EventArgs e)
    {
        AppContext2.GlobalFlags.Server.Rate = Formatter.ParseIntegerStyled(jgC.Text, false);
    }

    private void DonateLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        SupportHelper.OpenLink(this, "https://www.paypal.com/donate?token=DONATION_TOKEN", null);
    }

    private void ManualLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        SupportHelper.OpenLink(this, "https://drive.google.com/file/d/FILE_ID/view", null);
    }

    private void LoadControlMethods()
    {
        switch (AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodAileron"]) {
        case ProfileSettings.BindingKey.Slider:
            xvA.Checked = true;
            break;
        case ProfileSettings.BindingKey.Buttons:
            brl.Checked = true;
            break;
        }
        switch (AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodElevator"]) {
        case ProfileSettings.BindingKey.Drag:
            MhB.Checked = true;
            break;
        case ProfileSettings.BindingKey.Wheel:
            vAc.Checked = true;
            break;
        }
        switch (AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodRudder"]) {
        case ProfileSettings.BindingKey.Slider:
            Rrb.Checked = true;
            break;
        case ProfileSettings.BindingKey.Buttons:
            brj.Checked = true;
            break;
        }
        switch (AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodBrakes"]) {
        case ProfileSettings.BindingKey.Hold:
            ACd.Checked = true;
            break;
        case ProfileSettings.BindingKey.Toggle:
            GzA.Checked = true;
            break;
        }
        switch (AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodRadioKnobs"]) {
        case ProfileSettings.BindingKey.Knob:
            h1C.Checked = true;
            break;
        case ProfileSettings.BindingKey.Keypad:
            mib.Checked = true;
            break;
        case ProfileSettings.BindingKey.Scroll:
            ae.Checked = true;
            break;
        }
        switch (AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodCockpitMode"]) {
        case ProfileSettings.BindingKey.Tabs:
            oZb.Checked = true;
            break;
        case ProfileSettings.BindingKey.Dropdown:
            brk.Checked = true;
            break;
        case ProfileSettings.BindingKey.Cycle:
            jTc.Checked = true;
            break;
        }
        switch (AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodAutopilotMode"]) {
        case ProfileSettings.BindingKey.Slider:
            JrD.Checked = true;
            break;
        case ProfileSettings.BindingKey.Buttons:
            Kac.Checked = true;
            break;
        case ProfileSettings.BindingKey.Toggle:
            E2d.Checked = true;
            break;
        case ProfileSettings.BindingKey.Panel:
            zN.Checked = true;
            break;
        }
        switch (AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodCDUPage"]) {
        case ProfileSettings.BindingKey.Tabs:
            AYd.Checked = true;
            break;
        case ProfileSettings.BindingKey.Dropdown:
            EZD.Checked = true;
            break;
        }
        switch (AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodGearLever"]) {
        case ProfileSettings.BindingKey.Lever:
            Ckd.Checked = true;
            break;
        case ProfileSettings.BindingKey.Switch:
            IIC.Checked = true;
            break;
        }
        switch (AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodPauseButton"]) {
        case ProfileSettings.BindingKey.Switch:
            gRB.Checked = true;
            break;
        case ProfileSettings.BindingKey.Key:
            EmC.Checked = true;
            break;
        case ProfileSettings.BindingKey.Icon:
            q1b.Checked = true;
            break;
        }
        switch (AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodNavigation"]) {
        case ProfileSettings.BindingKey.Map:
            SXA.Checked = true;
            break;
        case ProfileSettings.BindingKey.List:
            nRA.Checked = true;
            break;
        }
        switch (AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodTrimming"]) {
        case ProfileSettings.BindingKey.Arrows:
            Elb.Checked = true;
            break;
        case ProfileSettings.BindingKey.Spinner:
            cPC.Checked = true;
            break;
        }
        switch (AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodSoundList"]) {
        case ProfileSettings.BindingKey.Grid:
            Bad.Checked = true;
            break;
        case ProfileSettings.BindingKey.Menu:
            MpD.Checked = true;
            break;
        }
    }

    private void AileronMethod_CheckedChanged(object sender, System.EventArgs e)
    {
        if (!initialized) {
            return;
        }
        if (xvA.Checked) {
            AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodAileron"] = ProfileSettings.BindingKey.Slider;
        }
        else {
            AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodAileron"] = ProfileSettings.BindingKey.Buttons;
        }
        AppContext2.AppHub.NotifyBindingsChanged();
    }

    private void ElevatorMethod_CheckedChanged(object sender, System.EventArgs e)
    {
        if (!initialized) {
            return;
        }
        if (vAc.Checked) {
            AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodElevator"] = ProfileSettings.BindingKey.Wheel;
        }
        else {
            AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodElevator"] = ProfileSettings.BindingKey.Drag;
        }
        AppContext2.AppHub.NotifyBindingsChanged();
    }

    private void RudderMethod_CheckedChanged(object sender, System.EventArgs e)
    {
        if (!initialized) {
            return;
        }
        if (Rrb.Checked) {
            AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodRudder"] = ProfileSettings.BindingKey.Slider;
        }
        else {
            AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodRudder"] = ProfileSettings.BindingKey.Buttons;
        }
        AppContext2.AppHub.NotifyBindingsChanged();
    }

    private void BrakesMethod_CheckedChanged(object sender, System.EventArgs e)
    {
        if (!initialized) {
            return;
        }
        if (ACd.Checked) {
            AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodBrakes"] = ProfileSettings.BindingKey.Hold;
        }
        else {
            AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodBrakes"] = ProfileSettings.BindingKey.Toggle;
        }
        AppContext2.AppHub.NotifyBindingsChanged();
    }

    private void RadioKnobsMethod_CheckedChanged(object sender, System.EventArgs e)
    {
        if (!initialized) {
            return;
        }
        if (h1C.Checked) {
            AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodRadioKnobs"] = ProfileSettings.BindingKey.Knob;
        }
        else if (mib.Checked) {
            AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodRadioKnobs"] = ProfileSettings.BindingKey.Keypad;
        }
        else {
            AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodRadioKnobs"] = ProfileSettings.BindingKey.Scroll;
        }
        AppContext2.AppHub.NotifyBindingsChanged();
    }

    private void CockpitModeMethod_CheckedChanged(object sender, System.EventArgs e)
    {
        if (!initialized) {
            return;
        }
        if (oZb.Checked) {
            AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodCockpitMode"] = ProfileSettings.BindingKey.Tabs;
        }
        else if (brk.Checked) {
            AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodCockpitMode"] = ProfileSettings.BindingKey.Dropdown;
        }
        else if (jTc.Checked) {
            AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodCockpitMode"] = ProfileSettings.BindingKey.Cycle;
        }
        AppContext2.AppHub.NotifyBindingsChanged();
    }

    private void AutopilotModeMethod_CheckedChanged(object sender, System.EventArgs e)
    {
        if (!initialized) {
            return;
        }
        if (JrD.Checked) {
            AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodAutopilotMode"] = ProfileSettings.BindingKey.Slider;
        }
        else if (Kac.Checked) {
            AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodAutopilotMode"] = ProfileSettings.BindingKey.Buttons;
        }
        else if (E2d.Checked) {
            AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodAutopilotMode"] = ProfileSettings.BindingKey.Toggle;
        }
        else {
            AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodAutopilotMode"] = ProfileSettings.BindingKey.Panel;
        }
        AppContext2.AppHub.NotifyBindingsChanged();
    }

    private void CduPageMethod_CheckedChanged(object sender, System.EventArgs e)
    {
        if (!initialized) {
            return;
        }
        if (AYd.Checked) {
            AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodCDUPage"] = ProfileSettings.BindingKey.Tabs;
        }
        else {
            AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodCDUPage"] = ProfileSettings.BindingKey.Dropdown;
        }
        AppContext2.AppHub.NotifyBindingsChanged();
    }

    private void GearLeverMethod_CheckedChanged(object sender, System.EventArgs e)
    {
        if (!initialized) {
            return;
        }
        if (Ckd.Checked) {
            AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodGearLever"] = ProfileSettings.BindingKey.Lever;
        }
        else {
            AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodGearLever"] = ProfileSettings.BindingKey.Switch;
        }
        AppContext2.AppHub.NotifyBindingsChanged();
    }

    private void PauseButtonMethod_CheckedChanged(object sender, System.EventArgs e)
    {
        if (!initialized) {
            return;
        }
        if (EmC.Checked) {
            AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodPauseButton"] = ProfileSettings.BindingKey.Key;
        }
        else if (q1b.Checked) {
            AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodPauseButton"] = ProfileSettings.BindingKey.Icon;
        }
        else {
            AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodPauseButton"] = ProfileSettings.BindingKey.Switch;
        }
        AppContext2.AppHub.NotifyBindingsChanged();
    }

    private void NavigationMethod_CheckedChanged(object sender, System.EventArgs e)
    {
        if (!initialized) {
            return;
        }
        if (SXA.Checked) {
            AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodNavigation"] = ProfileSettings.BindingKey.Map;
        }
        else {
            AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodNavigation"] = ProfileSettings.BindingKey.List;
        }
        AppContext2.AppHub.NotifyBindingsChanged();
    }

    private void TrimmingMethod_CheckedChanged(object sender, System.EventArgs e)
    {
        if (!initialized) {
            return;
        }
        if (Elb.Checked) {
            AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodTrimming"] = ProfileSettings.BindingKey.Arrows;
        }
        else {
            AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodTrimming"] = ProfileSettings.BindingKey.Spinner;
        }
        AppContext2.AppHub.NotifyBindingsChanged();
    }

    private void SoundListMethod_CheckedChanged(object sender, System.EventArgs e)
    {
        if (!initialized) {
            return;
        }
        if (Bad.Checked) {
            AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodSoundList"] = ProfileSettings.BindingKey.Grid;
        }
        else {
            AppContext2.GlobalFlags.Profile.KeyBindings["ControlMethodSoundList"] = ProfileSettings.BindingKey.Menu;
        }
        AppContext2.AppHub.NotifyBindingsChanged();
    }

    private void LoadColorButtons()
    {
        foreach (System.Collections.Generic.KeyValuePair<string, Color> keyValuePair in AppContext2.GlobalFlags.Profile.ColorPalette) {
            ThemedButton button = (ThemedButton)FrA.Controls.Find("c0_" + keyValuePair.Key, true)[0];
            button.OverrideColor = keyValuePair.Value;
        }
    }

    private void ColorButton_Click(object sender, System.EventArgs e)
    {
        ThemedButton button = (ThemedButton)sender;
        string key = button.Name.Substring(3);
        ColorPickerDialog dialog = new ColorPickerDialog {
            SelectedColor = AppContext2.GlobalFlags.Profile.ColorPalette[key],
            ShowPreview = (key != "MarginWarning"),
            Tag = button
        };
        dialogService.AttachDialog(this, dialog, ColorButtonDialog_Closed);
    }

    private void ColorButtonDialog_Closed(DialogBase closedDialog)
    {
        ColorPickerDialog dialog = (ColorPickerDialog)closedDialog;
        if (dialog.DialogResult == DialogResult.Cancel) {
            return;
        }
        ThemedButton button = (ThemedButton)dialog.Tag;
        string key = button.Name.Substring(3);
        AppContext2.GlobalFlags.Profile.ColorPalette[key] = dialog.SelectedColor;
        button.OverrideColor = dialog.SelectedColor;
        AppContext2.AppHub.NotifyColorsChanged();
    }

    private void ResetLightColors_Click(object sender, System.EventArgs e)
    {
        controlState.SetItemState(sDb, false);
        ResetColors(ProfileSettings.ThemeKind.Light);
    }

    private void ResetDarkColors_Click(object sender, System.EventArgs e)
    {
        controlState.SetItemState(b9c, false);
        ResetColors(ProfileSettings.ThemeKind.Dark);
    }

    private void ResetColors(ProfileSettings.ThemeKind theme)
    {
        AppContext2.GlobalFlags.ResetColorPalette(theme);
        LoadColorButtons();
        dialogService.ShowDialog(this, "controls reset", "default controls", MessageIcon.Question, MessageButtons.OKCancel, theme, ResetControlsDialog_Closed);
    }

    private void ResetControlsDialog_Closed(IDialogResultSource result)
    {
        if (result.DialogResult == DialogResult.OK) {
            ProfileSettings.ThemeKind theme = (ProfileSettings.ThemeKind)result.Payload;
            AppContext2.GlobalFlags.ResetKeyBindings(theme);
            ApplyModeToControls();
            RefreshBindingViews();
            RefreshProfileViews();
        }
        AppContext2.AppHub.NotifyColorsChanged();
    }
}
