/*
 * Copies values between an options panel's controls and the shared settings objects in
 * AppContext3. The panel covers general, per-style, pair, item-inclusion, version, profile and
 * entry settings. Many handlers return early while the `initialized` field is false, so filling
 * controls during loading does not write back or raise notifications. Per-style data is read and
 * written through the `currentStyle` field, which OnItemSelected2 sets before ApplyModeToControls
 * refills the controls. Control names are split with Substring into a fixed prefix and a
 * dictionary key. List editors change the settings collection first, then call a Refresh or Sync
 * method that sorts, refills and reselects, and several changes are announced through
 * AppContext2.AppHub.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using jfdkBuiTRhbZa.mEFvtClVElNzNhaDlHcOmMRqvXOt;

internal partial class OptionsForm2 : ThemedControl
{
    /// <summary>
    /// Writes the setting only after loading has finished; before that, a change comes from filling
    /// the checkbox, not from the user.
    /// </summary>
    private void OnAutoSaveToggled(object sender, EventArgs e)
    {
        if (!initialized)
        {
            return;
        }
        AppContext3.GeneralSettings.AutoSave = autoSaveCheckBox.Checked;
    }

    /// <summary>
    /// Works in three stages. First it sets Enabled for each style control according to the group
    /// currentStyle falls in, and for two styles it also clears colors, numbers and texts. Next it
    /// fills the controls from the StyleSettings entries for currentStyle, then loads the fields
    /// all styles share. A style outside both groups leaves each control's Enabled state as it was.
    /// </summary>
    private void ApplyModeToControls()
    {
        string style = currentStyle;
        // These three names share one enable pattern for all seventeen style controls.
        if (style == Module1.xf<string>(978493543u) || style == Module1.xf<string>(3722117579u) || style == Module1.xa<string>(2585166781u))
        {
            styleColorButton1.Enabled = Module1.wp<int>(2385525470u) != 0;
            styleColorButton2.Enabled = Module1.xa<int>(2025745891u) != 0;
            styleNumberBox1.Enabled = Module1.xf<int>(2291145673u) != 0;
            styleColorButton3.Enabled = Module1.wp<int>(2385525470u) != 0;
            styleNumberBox2.Enabled = Module1.ws<int>(3943356771u) != 0;
            styleTextBox1.Enabled = Module1.wr<int>(3293658459u) != 0;
            styleColorButton4.Enabled = Module1.wp<int>(2385525470u) != 0;
            styleColorButton5.Enabled = Module1.ws<int>(3943356771u) != 0;
            styleNumberBox3.Enabled = Module1.wp<int>(2385525470u) != 0;
            styleColorButton6.Enabled = Module1.wr<int>(3293658459u) != 0;
            styleNumberBox4.Enabled = Module1.ws<int>(3943356771u) != 0;
            styleTextBox2.Enabled = Module1.wp<int>(2385525470u) != 0;
            styleColorButton7.Enabled = Module1.xf<int>(2291145673u) != 0;
            styleNumberBox5.Enabled = Module1.xa<int>(2025745891u) != 0;
            styleColorButton8.Enabled = Module1.ws<int>(3943356771u) != 0;
            styleNumberBox6.Enabled = Module1.ws<int>(3943356771u) != 0;
            styleTextBox3.Enabled = Module1.ws<int>(3943356771u) != 0;
        }
        else if (style == Module1.xa<string>(2102653745u) || style == Module1.ws<string>(770422453u))
        {
            // Inside this branch style equals currentStyle, so this test only tells the branch's
            // two styles apart. The first one also resets three controls' values or colors, while
            // the second changes only their Enabled state.
            if (currentStyle == Module1.xa<string>(2102653745u))
            {
                styleColorButton2.Enabled = Module1.wr<int>(4136959822u) != 0;
                // Color.Empty clears the override color. Any key this style has a stored color for
                // gets a color again in the loop below.
                styleColorButton2.OverrideColor = Color.Empty;
                styleNumberBox1.Enabled = Module1.xf<int>(887652438u) != 0;
                styleNumberBox1.Value = Module1.wr<int>(4136959822u);
                styleColorButton3.Enabled = Module1.xf<int>(887652438u) != 0;
                styleColorButton3.OverrideColor = Color.Empty;
                styleNumberBox2.Enabled = Module1.xf<int>(887652438u) != 0;
                styleNumberBox2.Value = Module1.ws<int>(458507554u);
                styleTextBox1.Enabled = Module1.wp<int>(3761960705u) != 0;
                styleTextBox1.Text = string.Empty;
            }
            else
            {
                styleColorButton2.Enabled = Module1.wr<int>(3293658459u) != 0;
                styleNumberBox1.Enabled = Module1.ws<int>(3943356771u) != 0;
                styleColorButton3.Enabled = Module1.wr<int>(3293658459u) != 0;
                styleNumberBox2.Enabled = Module1.xf<int>(2291145673u) != 0;
                styleTextBox1.Enabled = Module1.xa<int>(2025745891u) != 0;
            }
            styleColorButton1.Enabled = Module1.wr<int>(4136959822u) != 0;
            styleColorButton1.OverrideColor = Color.Empty;
            styleColorButton4.Enabled = Module1.wp<int>(3761960705u) != 0;
            styleColorButton4.OverrideColor = Color.Empty;
            styleColorButton5.Enabled = Module1.xf<int>(887652438u) != 0;
            styleColorButton5.OverrideColor = Color.Empty;
            styleNumberBox3.Enabled = Module1.wp<int>(3761960705u) != 0;
            styleNumberBox3.Value = Module1.wr<int>(4136959822u);
            styleColorButton6.Enabled = Module1.xf<int>(887652438u) != 0;
            styleColorButton6.OverrideColor = Color.Empty;
            styleNumberBox4.Enabled = Module1.wr<int>(4136959822u) != 0;
            styleNumberBox4.Value = Module1.xa<int>(3702629010u);
            styleTextBox2.Enabled = Module1.wp<int>(3761960705u) != 0;
            styleTextBox2.Text = string.Empty;
            styleColorButton7.Enabled = Module1.wp<int>(3761960705u) != 0;
            styleColorButton7.OverrideColor = Color.Empty;
            styleNumberBox5.Enabled = Module1.wp<int>(3761960705u) != 0;
            styleNumberBox5.Value = Module1.ws<int>(458507554u);
            styleColorButton8.Enabled = Module1.xf<int>(887652438u) != 0;
            styleColorButton8.OverrideColor = Color.Empty;
            styleNumberBox6.Enabled = Module1.ws<int>(458507554u) != 0;
            styleNumberBox6.Value = Module1.xf<int>(887652438u);
            styleTextBox3.Enabled = Module1.xa<int>(3702629010u) != 0;
            styleTextBox3.Text = string.Empty;
        }
        // A control's name is a fixed prefix followed by the dictionary key. OnColorPickClick and
        // the other handlers strip that prefix with Substring, so the prefix length must match
        // their offsets or the keys will not round-trip. The cast throws InvalidCastException if
        // the control found is not a ThemedButton.
        foreach (KeyValuePair<string, Color> colorEntry in AppContext3.StyleSettings.Colors[currentStyle])
        {
            ThemedButton colorButton = (ThemedButton)colorPanel.Controls.Find(Module1.xa<string>(3067679817u) + colorEntry.Key, Module1.wp<int>(2385525470u) != 0)[Module1.xa<int>(3702629010u)];
            colorButton.OverrideColor = colorEntry.Value;
        }
        foreach (KeyValuePair<string, int> numberEntry in AppContext3.StyleSettings.Numbers[currentStyle])
        {
            NumericBox numberBox = (NumericBox)valuePanel.Controls.Find(Module1.wr<string>(4030999483u) + numberEntry.Key, Module1.wp<int>(2385525470u) != 0)[Module1.wp<int>(3761960705u)];
            numberBox.Value = numberEntry.Value;
        }
        // The number, decimal and label loops search valuePanel, while the color loop searches
        // colorPanel, so each control must sit under the panel its loop searches.
        foreach (KeyValuePair<string, float> decimalEntry in AppContext3.StyleSettings.Decimals[currentStyle])
        {
            FilteredTextBox decimalBox = (FilteredTextBox)valuePanel.Controls.Find(Module1.xf<string>(2234136753u) + decimalEntry.Key, Module1.xf<int>(2291145673u) != 0)[Module1.wr<int>(4136959822u)];
            // The value is written in the current culture's format, for example "1,5" under a
            // comma-decimal culture, matching how OnDecimalChanged reads it back.
            decimalBox.Text = decimalEntry.Value.ToString(CultureInfo.CurrentCulture);
        }
        foreach (KeyValuePair<string, string> labelEntry in AppContext3.StyleSettings.Labels[currentStyle])
        {
            FilteredTextBox labelTextBox = (FilteredTextBox)valuePanel.Controls.Find(Module1.xa<string>(2753946131u) + labelEntry.Key, Module1.ws<int>(3943356771u) != 0)[Module1.ws<int>(458507554u)];
            labelTextBox.Text = labelEntry.Value;
        }
        // Only ColorChoices below is indexed by currentStyle. The fields after it are single
        // values, so they show the same thing whichever style is selected.
        colorChoiceBox.Value = AppContext3.StyleSettings.ColorChoices[currentStyle];
        // Each formatted box has a matching Save handler further down: StartValue, EndValue and
        // Delay are read back with ParseRatioBase, RetryCount with ParseOffsetUnit, Scale with
        // ParseTorque, and the integer fields with ParseIntegerStyled.
        startValueBox.Text = Formatter.FormatRatioRounded(AppContext3.StyleSettings.StartValue, Module1.ws<int>(458507554u), Module1.wr<int>(4136959822u) != 0, Module1.wp<int>(2385525470u));
        buttonPanel.Value = AppContext3.StyleSettings.Minimum;
        endValueBox.Text = Formatter.FormatRatioRounded(AppContext3.StyleSettings.EndValue, Module1.wr<int>(4136959822u), Module1.xf<int>(887652438u) != 0, Module1.ws<int>(3943356771u));
        helpPanel.Value = AppContext3.StyleSettings.Maximum;
        enableFirstCheckBox.Checked = AppContext3.StyleSettings.EnableFirst;
        enableSecondCheckBox.Checked = AppContext3.StyleSettings.EnableSecond;
        enableThirdCheckBox.Checked = AppContext3.StyleSettings.EnableThird;
        footerPanel.Value = AppContext3.StyleSettings.Timeout;
        retryCountBox.Text = Formatter.FormatOffsetUnit(AppContext3.StyleSettings.RetryCount, Module1.xa<int>(3702629010u), Module1.xa<int>(3702629010u) != 0);
        delayBox.Text = Formatter.FormatRatioRounded(AppContext3.StyleSettings.Delay, Module1.wp<int>(3761960705u), Module1.xf<int>(887652438u) != 0, Module1.wp<int>(2385525470u));
        useCustomCheckBox.Checked = AppContext3.StyleSettings.UseCustom;
        formatABox.Text = Formatter.FormatIntegerPlain(AppContext3.StyleSettings.FormatA);
        enableTwoCheckBox.Checked = AppContext3.StyleSettings.EnableTwo;
        formatBBox.Text = Formatter.FormatIntegerPlain(AppContext3.StyleSettings.FormatB);
        firstFlagCheckBox.Checked = AppContext3.StyleSettings.FlagOne;
        secondFlagCheckBox.Checked = AppContext3.StyleSettings.FlagTwo;
        scaleBox.Text = Formatter.FormatTorque(AppContext3.StyleSettings.Scale, Module1.ws<int>(3943356771u), Module1.ws<int>(458507554u) != 0);
        firstOptionCheckBox.Checked = AppContext3.StyleSettings.OptionOne;
        secondOptionCheckBox.Checked = AppContext3.StyleSettings.OptionTwo;
        labelABox.Text = Formatter.FormatIntegerPlain(AppContext3.StyleSettings.LabelA);
        labelBBox.Text = Formatter.FormatIntegerPlain(AppContext3.StyleSettings.LabelB);
        // Called directly because the checkbox handlers skip their own refresh while `initialized`
        // is false.
        RefreshSectionStates();
    }

    /// <summary>
    /// Decides the enabled state of four caption, box and unit groups from the settings flags, not
    /// from the checkboxes. Callers must therefore store the checkbox state first, as the change
    /// handlers do. The scale group depends on FlagOne or FlagTwo being set, and the label group on
    /// OptionOne or OptionTwo.
    /// </summary>
    private void RefreshSectionStates()
    {
        if (AppContext3.StyleSettings.UseCustom)
        {
            formatACaption.Enabled = Module1.xa<int>(2025745891u) != 0;
            formatABox.Enabled = Module1.wr<int>(3293658459u) != 0;
            formatAUnitLabel.Enabled = Module1.wr<int>(3293658459u) != 0;
        }
        else
        {
            formatACaption.Enabled = Module1.wp<int>(3761960705u) != 0;
            formatABox.Enabled = Module1.xf<int>(887652438u) != 0;
            formatAUnitLabel.Enabled = Module1.xa<int>(3702629010u) != 0;
        }
        if (AppContext3.StyleSettings.EnableTwo)
        {
            formatBCaption.Enabled = Module1.ws<int>(3943356771u) != 0;
            formatBBox.Enabled = Module1.xa<int>(2025745891u) != 0;
            formatBUnitLabel.Enabled = Module1.xf<int>(2291145673u) != 0;
        }
        else
        {
            formatBCaption.Enabled = Module1.xa<int>(3702629010u) != 0;
            formatBBox.Enabled = Module1.wp<int>(3761960705u) != 0;
            formatBUnitLabel.Enabled = Module1.wp<int>(3761960705u) != 0;
        }
        if (AppContext3.StyleSettings.FlagOne || AppContext3.StyleSettings.FlagTwo)
        {
            scaleCaption.Enabled = Module1.xa<int>(2025745891u) != 0;
            scaleBox.Enabled = Module1.xa<int>(2025745891u) != 0;
            scaleUnitLabel.Enabled = Module1.wp<int>(2385525470u) != 0;
        }
        else
        {
            scaleCaption.Enabled = Module1.xa<int>(3702629010u) != 0;
            scaleBox.Enabled = Module1.ws<int>(458507554u) != 0;
            scaleUnitLabel.Enabled = Module1.wr<int>(4136959822u) != 0;
        }
        if (AppContext3.StyleSettings.OptionOne || AppContext3.StyleSettings.OptionTwo)
        {
            labelACaption.Enabled = Module1.wp<int>(2385525470u) != 0;
            labelABox.Enabled = Module1.xf<int>(2291145673u) != 0;
            labelBCaption.Enabled = Module1.ws<int>(3943356771u) != 0;
            labelBBox.Enabled = Module1.wp<int>(2385525470u) != 0;
            // Returning here skips the assignments below, which handle the case where both options
            // are off.
            return;
        }
        labelACaption.Enabled = Module1.xf<int>(887652438u) != 0;
        labelABox.Enabled = Module1.xf<int>(887652438u) != 0;
        labelBCaption.Enabled = Module1.wp<int>(3761960705u) != 0;
        labelBBox.Enabled = Module1.xa<int>(3702629010u) != 0;
    }

    /// <summary>
    /// Switches the style when a style radio button becomes checked.
    /// </summary>
    private void OnItemSelected2(object sender, EventArgs e)
    {
        if (!initialized)
        {
            return;
        }
        CircleRadioButton radio = (CircleRadioButton)sender;
        // The handler also runs for the button that has just been unchecked. This test drops that
        // call, so the style loads only once per switch.
        if (!radio.Checked)
        {
            return;
        }
        // The remaining part of the radio's name becomes the key into every StyleSettings
        // dictionary read in ApplyModeToControls, so it must exist in each of them.
        currentStyle = radio.Name.Substring(Module1.wp<int>(1272848711u));
        styleTitleLabel.Text = radio.Text;
        ApplyModeToControls();
    }

    /// <summary>
    /// Opens a color picker preset to the stored color. The button is kept in the dialog's Tag so
    /// that OnColorDialogClosed, the callback passed to AttachDialog, can find which key to update.
    /// </summary>
    private void OnColorPickClick(object sender, EventArgs e)
    {
        ThemedButton button = (ThemedButton)sender;
        string key = button.Name.Substring(Module1.xf<int>(747578504u));
        ColorPickerDialog dialog = new ColorPickerDialog();
        // The key comes from the button's name after the prefix, the same way ApplyModeToControls
        // builds the name from the key.
        dialog.SelectedColor = AppContext3.StyleSettings.Colors[currentStyle][key];
        dialog.Tag = button;
        dialogService.AttachDialog(this, dialog, new DialogBase.ClosedHandler(OnColorDialogClosed));
    }

    private void OnColorDialogClosed(DialogBase closedDialog)
    {
        ColorPickerDialog dialog = (ColorPickerDialog)closedDialog;
        // A result equal to this value leaves both the stored color and the button unchanged.
        if ((int)dialog.DialogResult == Module1.wp<int>(101974455u))
        {
            return;
        }
        ThemedButton button = (ThemedButton)dialog.Tag;
        // The key is worked out from the button again, so the stored color and the color shown on
        // the button stay in step.
        string key = button.Name.Substring(Module1.xf<int>(747578504u));
        AppContext3.StyleSettings.Colors[currentStyle][key] = dialog.SelectedColor;
        button.OverrideColor = dialog.SelectedColor;
        // Notifies after storing, so listeners see the new color.
        AppContext2.AppHub.NotifyStyleChanged();
    }

    private void OnCountChanged(object sender, EventArgs e)
    {
        if (!initialized)
        {
            return;
        }
        NumericBox box = (NumericBox)sender;
        // The key is the box name minus its prefix. The value is stored per style and key, then
        // announced.
        string key = box.Name.Substring(Module1.wp<int>(571293910u));
        AppContext3.StyleSettings.Numbers[currentStyle][key] = box.Value;
        AppContext2.AppHub.NotifyStyleChanged();
    }

    /// <summary>
    /// This handler has no `initialized` guard, so it stores and notifies each time its event
    /// fires.
    /// </summary>
    private void OnDecimalChanged(object sender, EventArgs e)
    {
        FilteredTextBox box = (FilteredTextBox)sender;
        string key = box.Name.Substring(Module1.wp<int>(555532345u));
        // float.TryParse uses the current culture, matching the CurrentCulture formatting used when
        // the box was filled. Text it cannot read, such as an empty box, stores nothing.
        float value;
        if (float.TryParse(box.Text, out value))
        {
            AppContext3.StyleSettings.Decimals[currentStyle][key] = value;
            AppContext2.AppHub.NotifyStyleChanged();
        }
    }

    /// <summary>
    /// Stores the raw text, even when empty, without parsing and without an `initialized` guard.
    /// </summary>
    private void OnLabelTextEdited(object sender, EventArgs e)
    {
        FilteredTextBox box = (FilteredTextBox)sender;
        string key = box.Name.Substring(Module1.ws<int>(426189000u));
        AppContext3.StyleSettings.Labels[currentStyle][key] = box.Text;
        AppContext2.AppHub.NotifyStyleChanged();
    }

    /// <summary>
    /// Saves the color choice for the current style only.
    /// </summary>
    private void SaveColorChoice(object sender, EventArgs e)
    {
        if (!initialized)
        {
            return;
        }
        AppContext3.StyleSettings.ColorChoices[currentStyle] = colorChoiceBox.Value;
    }

    /// <summary>
    /// Stores whatever ParseRatioBase returns for the box text, with no range check here. The
    /// start-before-end rule is enforced separately by ValidateRangeOnClosing.
    /// </summary>
    private void SaveStartValue(object sender, EventArgs e)
    {
        AppContext3.StyleSettings.StartValue = Formatter.ParseRatioBase(startValueBox.Text);
    }

    private void SaveMinimum(object sender, EventArgs e)
    {
        if (!initialized)
        {
            return;
        }
        AppContext3.StyleSettings.Minimum = buttonPanel.Value;
    }

    private void SaveEndValue(object sender, EventArgs e)
    {
        AppContext3.StyleSettings.EndValue = Formatter.ParseRatioBase(endValueBox.Text);
    }

    private void SaveMaximum(object sender, EventArgs e)
    {
        if (!initialized)
        {
            return;
        }
        AppContext3.StyleSettings.Maximum = helpPanel.Value;
    }

    private void SaveEnableFirst(object sender, EventArgs e)
    {
        if (!initialized)
        {
            return;
        }
        AppContext3.StyleSettings.EnableFirst = enableFirstCheckBox.Checked;
    }

    private void SaveEnableSecond(object sender, EventArgs e)
    {
        if (!initialized)
        {
            return;
        }
        AppContext3.StyleSettings.EnableSecond = enableSecondCheckBox.Checked;
    }

    private void SaveEnableThird(object sender, EventArgs e)
    {
        if (!initialized)
        {
            return;
        }
        AppContext3.StyleSettings.EnableThird = enableThirdCheckBox.Checked;
    }

    /// <summary>
    /// Runs the shared numeric check first, which may set e.Cancel; the range test only happens if
    /// that check passes. The start value must be strictly less than the end value, so start 5 with
    /// end 5 reaches the message. A range failure does not set e.Cancel. Instead, the sender is
    /// passed to the dialog along with OnFocusRequested as its close callback.
    /// </summary>
    private void ValidateRangeOnClosing(object sender, CancelEventArgs e)
    {
        InputValidators.ValidateDoubleBelowLimit(sender, e);
        if (e.Cancel)
        {
            return;
        }
        double startValue = Formatter.ParseRatioBase(startValueBox.Text);
        double endValue = Formatter.ParseRatioBase(endValueBox.Text);
        if (startValue < endValue)
        {
            return;
        }
        // focusRestored is tested before the dialog and assigned just before it opens. While the
        // flag keeps that value, further failed validations show no second message. This method
        // never resets it.
        if (!focusRestored)
        {
            focusRestored = Module1.wr<int>(3293658459u) != 0;
            dialogService.ShowDialog(this, Module1.xf<string>(475462561u), Module1.xa<string>(4069445536u), (MessageIcon)Module1.wp<int>(3761960705u), (MessageButtons)Module1.xf<int>(3096000459u), sender, new ControlDialogRegistry.DialogClosedHandler(OnFocusRequested));
        }
    }

    /// <summary>
    /// No message appears when buttonPanel's value is strictly below helpPanel's. Equal values
    /// reach the dialog, for example 10 and 10.
    /// </summary>
    private void ValidateMinMaxOnClosing(object sender, CancelEventArgs e)
    {
        // Unlike ValidateRangeOnClosing, no shared numeric check runs first, and e.Cancel is never
        // read or set.
        if (buttonPanel.Value < helpPanel.Value)
        {
            return;
        }
        if (!focusRestored)
        {
            focusRestored = Module1.wp<int>(2385525470u) != 0;
            dialogService.ShowDialog(this, Module1.wr<string>(195169233u), Module1.ws<string>(3916375864u), (MessageIcon)Module1.xa<int>(3702629010u), (MessageButtons)Module1.wr<int>(2526492409u), sender, new ControlDialogRegistry.DialogClosedHandler(OnFocusRequested));
        }
    }

    private void SaveTimeout(object sender, EventArgs e)
    {
        if (!initialized)
        {
            return;
        }
        AppContext3.StyleSettings.Timeout = footerPanel.Value;
    }

    private void SaveRetryCount(object sender, EventArgs e)
    {
        // The int cast drops any fractional part the parser returns, so 2.9 becomes 2.
        AppContext3.StyleSettings.RetryCount = (int)Formatter.ParseOffsetUnit(retryCountBox.Text);
    }

    private void SaveDelay(object sender, EventArgs e)
    {
        // Delay is displayed with FormatRatioRounded and read back here with ParseRatioBase, then
        // truncated to an int the same way.
        AppContext3.StyleSettings.Delay = (int)Formatter.ParseRatioBase(delayBox.Text);
    }

    private void OnUseCustomChanged2(object sender, EventArgs e)
    {
        if (!initialized)
        {
            return;
        }
        // The setting must be stored before RefreshSectionStates runs, because that method reads
        // the settings rather than the checkbox.
        AppContext3.StyleSettings.UseCustom = useCustomCheckBox.Checked;
        RefreshSectionStates();
    }

    private void SaveFormatA(object sender, EventArgs e)
    {
        // There is no `initialized` guard here, so the box text is parsed and stored whenever this
        // handler fires.
        AppContext3.StyleSettings.FormatA = Formatter.ParseIntegerStyled(formatABox.Text, Module1.wp<int>(3761960705u) != 0);
    }

    private void OnEnableTwoChanged(object sender, EventArgs e)
    {
        if (!initialized)
        {
            return;
        }
        AppContext3.StyleSettings.EnableTwo = enableTwoCheckBox.Checked;
        RefreshSectionStates();
    }

    private void SaveFormatB(object sender, EventArgs e)
    {
        AppContext3.StyleSettings.FormatB = Formatter.ParseIntegerStyled(formatBBox.Text, Module1.wp<int>(3761960705u) != 0);
    }

    /// <summary>
    /// Both flags are copied whichever checkbox changed, so one handler can serve both boxes.
    /// </summary>
    private void OnFlagsChanged(object sender, EventArgs e)
    {
        if (!initialized)
        {
            return;
        }
        AppContext3.StyleSettings.FlagOne = firstFlagCheckBox.Checked;
        AppContext3.StyleSettings.FlagTwo = secondFlagCheckBox.Checked;
        RefreshSectionStates();
    }

    private void SaveScale(object sender, EventArgs e)
    {
        AppContext3.StyleSettings.Scale = Formatter.ParseTorque(scaleBox.Text);
    }

    private void OnOptionsChanged(object sender, EventArgs e)
    {
        if (!initialized)
        {
            return;
        }
        // Same pattern as OnFlagsChanged: both options are stored, then the label group's enabled
        // state is recomputed.
        AppContext3.StyleSettings.OptionOne = firstOptionCheckBox.Checked;
        AppContext3.StyleSettings.OptionTwo = secondOptionCheckBox.Checked;
        RefreshSectionStates();
    }

    private void SaveLabelA(object sender, EventArgs e)
    {
        AppContext3.StyleSettings.LabelA = Formatter.ParseIntegerStyled(labelABox.Text, Module1.ws<int>(458507554u) != 0);
    }

    private void SaveLabelB(object sender, EventArgs e)
    {
        AppContext3.StyleSettings.LabelB = Formatter.ParseIntegerStyled(labelBBox.Text, Module1.ws<int>(458507554u) != 0);
    }

    /// <summary>
    /// Fills the two pair boxes. SavePairFirst reads the first back with ParsePrimaryUnit, and
    /// SavePairSecond reads the second with ParseScaledValue.
    /// </summary>
    private void LoadPairSettings()
    {
        pairFirstBox.Text = Formatter.FormatPrimaryUnit(AppContext3.PairSettings.First, Module1.ws<int>(458507554u), Module1.xf<int>(887652438u) != 0);
        pairSecondBox.Text = Formatter.FormatScaleUnit(AppContext3.PairSettings.Second, Module1.ws<int>(458507554u), Module1.wp<int>(3761960705u) != 0);
    }

    private void SavePairFirst(object sender, EventArgs e)
    {
        AppContext3.PairSettings.First = Formatter.ParsePrimaryUnit(pairFirstBox.Text);
    }

    private void SavePairSecond(object sender, EventArgs e)
    {
        AppContext3.PairSettings.Second = Formatter.ParseScaledValue(pairSecondBox.Text);
    }

    /// <summary>
    /// Rebuilds both item lists first. It then sets licensedPanel's enabled state and hides or
    /// shows licenseHintLabel according to LicenseValidator.IsActivated.
    /// </summary>
    private void RefreshActionState()
    {
        SyncSelectedItems();
        if (LicenseValidator.IsActivated())
        {
            licensedPanel.Enabled = Module1.wr<int>(3293658459u) != 0;
            WindowButtonPainter.HideControl(licenseHintLabel);
            return;
        }
        licensedPanel.Enabled = Module1.wp<int>(3761960705u) != 0;
        WindowButtonPainter.RevealControl(licenseHintLabel);
    }

    /// <summary>
    /// Shows every available item that is not yet included in one list, and the included items in
    /// the other. For example, available [b, a, c] with included [c] gives a, b and c.
    /// Enumerable.Except also drops duplicates, so an item listed twice by the hub appears once. If
    /// the hub has no list, the available side stays empty, but the included side is still rebuilt
    /// and sorted in place in the settings.
    /// </summary>
    private void SyncSelectedItems()
    {
        availableItemsList.ClearItems();
        if (AppContext2.AppHub.AvailableItems != null)
        {
            List<string> allItems = ObjectCloner.DeepClone<List<string>>(AppContext2.AppHub.AvailableItems);
            List<string> remainingItems = allItems.Except(AppContext3.ItemSettings.IncludedItems).ToList();
            remainingItems.Sort();
            availableItemsList.AddItems(remainingItems);
        }
        AppContext3.ItemSettings.IncludedItems.Sort();
        includedItemsList.ClearItems();
        includedItemsList.AddItems(AppContext3.ItemSettings.IncludedItems);
        // Refilling the lists changes their selection, so the add and remove buttons are
        // re-evaluated last.
        UpdateButtonStates();
    }

    private void OnSourceChanged(object sender, EventArgs e)
    {
        UpdateButtonStates();
    }

    private void OnTargetChanged(object sender, EventArgs e)
    {
        UpdateButtonStates();
    }

    private void LoadPreviewImages()
    {
        // Both buttons use the same image, rotated by two different amounts.
        addItemsButton.Image = (Image)ImageTools.Rotate(LocalizedResources.Image007, Module1.ws<float>(1469705964u), Module1.wr<int>(4136959822u), Module1.xa<int>(3702629010u), Module1.ws<int>(458507554u) != 0);
        removeItemsButton.Image = (Image)ImageTools.Rotate(LocalizedResources.Image007, Module1.wp<float>(939200969u), Module1.wr<int>(4136959822u), Module1.wr<int>(4136959822u), Module1.ws<int>(458507554u) != 0);
    }

    private void UpdateButtonStates()
    {
        // Each button's enabled state follows its list's SelectedIndex compared with a threshold.
        addItemsButton.Enabled = availableItemsList.SelectedIndex > Module1.xa<int>(2449472508u);
        removeItemsButton.Enabled = includedItemsList.SelectedIndex > Module1.wr<int>(82619536u);
    }

    /// <summary>
    /// The available list never shows included items, so the selections added here are not already
    /// in IncludedItems. The list controls are rebuilt only after the loop, so the selection being
    /// enumerated is not changed while the loop runs.
    /// </summary>
    private void OnAddItemsClicked(object sender, EventArgs e)
    {
        foreach (object item in availableItemsList.SelectedItems)
        {
            AppContext3.ItemSettings.IncludedItems.Add((string)item);
        }
        SyncSelectedItems();
        AppContext2.AppHub.NotifyItemsChanged();
        controlState.SetItemState(addItemsButton, Module1.wr<int>(4136959822u) != 0);
    }

    private void OnRemoveItemsClicked(object sender, EventArgs e)
    {
        foreach (object item in includedItemsList.SelectedItems)
        {
            AppContext3.ItemSettings.IncludedItems.Remove((string)item);
        }
        // Same order as adding: change the settings, rebuild both lists, then notify the hub and
        // update the button.
        SyncSelectedItems();
        AppContext2.AppHub.NotifyItemsChanged();
        controlState.SetItemState(removeItemsButton, Module1.xa<int>(3702629010u) != 0);
    }

    /// <summary>
    /// Fills the bounds, the duration, the version list, the two mode radio groups, the flags and
    /// the profile list. A mode outside the three handled cases checks none of its radios.
    /// </summary>
    private void LoadCategoryFields()
    {
        lowerBoundBox.Text = Formatter.FormatArea(AppContext3.CategorySettings.LowerBound, Module1.xa<int>(3702629010u), Module1.ws<int>(458507554u) != 0);
        upperBoundBox.Text = Formatter.FormatArea(AppContext3.CategorySettings.UpperBound, Module1.xf<int>(887652438u), Module1.ws<int>(458507554u) != 0);
        stepSizeBox.Text = Formatter.FormatArea(AppContext3.CategorySettings.StepSize, Module1.xa<int>(3702629010u), Module1.xf<int>(887652438u) != 0);
        timeSpanBox.Text = Formatter.FormatAlternateUnit(AppContext3.CategorySettings.Duration, Module1.wp<int>(3761960705u), Module1.wp<int>(3761960705u) != 0);
        RefreshEntryList();
        switch (AppContext3.CategorySettings.FirstKind)
        {
            case GaugeMode.Analog:
                firstKindRadio1.Checked = Module1.wp<int>(2385525470u) != 0;
                break;
            case GaugeMode.Digital:
                firstKindRadio2.Checked = Module1.ws<int>(3943356771u) != 0;
                break;
            case GaugeMode.Combined:
                firstKindRadio3.Checked = Module1.xa<int>(2025745891u) != 0;
                break;
        }
        switch (AppContext3.CategorySettings.SecondKind)
        {
            case GaugeMode.Analog:
                secondKindRadio1.Checked = Module1.xa<int>(2025745891u) != 0;
                break;
            case GaugeMode.Digital:
                secondKindRadio2.Checked = Module1.wr<int>(3293658459u) != 0;
                break;
            case GaugeMode.Combined:
                secondKindRadio3.Checked = Module1.wp<int>(2385525470u) != 0;
                break;
        }
        flagACheckBox.Checked = AppContext3.CategorySettings.FlagA;
        flagBCheckBox.Checked = AppContext3.CategorySettings.FlagB;
        flagCCheckBox.Checked = AppContext3.CategorySettings.FlagC;
        flagDCheckBox.Checked = AppContext3.CategorySettings.FlagD;
        flagECheckBox.Checked = AppContext3.CategorySettings.FlagE;
        RefreshProfileList();
    }

    /// <summary>
    /// Sorts Versions in place, so VersionNumber must be comparable, then refills the list. With no
    /// argument, ShowSelectedEntry picks and shows a default. With an argument, that version is
    /// selected, and ShowSelectedEntry is not called directly here.
    /// </summary>
    private void RefreshEntryList(VersionNumber selected = null)
    {
        AppContext3.CategorySettings.Versions.Sort();
        versionList.ClearItems();
        foreach (VersionNumber version in AppContext3.CategorySettings.Versions)
        {
            versionList.AddItem(version);
        }
        if (selected == null)
        {
            ShowSelectedEntry();
            return;
        }
        versionList.SelectedItem = selected;
    }

    private void SaveLowerBound(object sender, EventArgs e)
    {
        // Each bound is formatted with FormatArea and read back with ParseArea, then truncated to
        // an int.
        AppContext3.CategorySettings.LowerBound = (int)Formatter.ParseArea(lowerBoundBox.Text);
    }

    private void SaveUpperBound(object sender, EventArgs e)
    {
        AppContext3.CategorySettings.UpperBound = (int)Formatter.ParseArea(upperBoundBox.Text);
    }

    private void SaveStepSize(object sender, EventArgs e)
    {
        AppContext3.CategorySettings.StepSize = (int)Formatter.ParseArea(stepSizeBox.Text);
    }

    private void SaveTimeSpan(object sender, EventArgs e)
    {
        // Duration is displayed with FormatAlternateUnit but read back with ParseWithStyles.
        AppContext3.CategorySettings.Duration = (int)Formatter.ParseWithStyles(timeSpanBox.Text);
    }

    /// <summary>
    /// Has three outcomes. If SelectedIndex equals the first tested value while the list holds more
    /// items than a limit, it sets a new index and calls itself once more so that entry is
    /// displayed. If the index matches the second tested value, it clears both boxes. Otherwise it
    /// shows the selected version.
    /// </summary>
    private void ShowSelectedEntry()
    {
        if (versionList.SelectedIndex == Module1.xa<int>(2449472508u) && versionList.ItemCount > Module1.xa<int>(3702629010u))
        {
            versionList.SelectedIndex = Module1.wr<int>(4136959822u);
            ShowSelectedEntry();
            return;
        }
        if (versionList.SelectedIndex == Module1.xf<int>(3905864404u))
        {
            entryStartBox.Text = string.Empty;
            entryEndBox.Text = string.Empty;
            entryDetailsPanel.Enabled = Module1.ws<int>(458507554u) != 0;
            return;
        }
        VersionNumber version = (VersionNumber)versionList.SelectedItem;
        // Major is shown with FormatPrimaryUnit and Minor with FormatRatioRounded. SaveEntryStart
        // and SaveEntryEnd read them back with ParsePrimaryUnit and ParseRatioBase.
        entryStartBox.Text = Formatter.FormatPrimaryUnit(version.Major, Module1.ws<int>(458507554u), Module1.xa<int>(3702629010u) != 0);
        entryEndBox.Text = Formatter.FormatRatioRounded(version.Minor, Module1.ws<int>(458507554u), Module1.xa<int>(3702629010u) != 0, Module1.wr<int>(3293658459u));
        entryDetailsPanel.Enabled = Module1.xa<int>(2025745891u) != 0;
    }

    private void OnEntryListChanged(object sender, EventArgs e)
    {
        ShowSelectedEntry();
    }

    private void OnAddEntryClicked(object sender, EventArgs e)
    {
        // A default VersionNumber is added, then the list is rebuilt with it selected, so the
        // editor shows it at its sorted position.
        VersionNumber version = new VersionNumber();
        AppContext3.CategorySettings.Versions.Add(version);
        RefreshEntryList(version);
        controlState.SetItemState(addEntryButton, Module1.wp<int>(3761960705u) != 0);
    }

    private void OnRemoveEntryClicked(object sender, EventArgs e)
    {
        VersionNumber version = (VersionNumber)versionList.SelectedItem;
        // The version is removed from the settings and from the list control directly, with no
        // full rebuild. ShowSelectedEntry then handles the changed selection.
        AppContext3.CategorySettings.Versions.Remove(version);
        versionList.RemoveItem(version);
        ShowSelectedEntry();
        controlState.SetItemState(removeEntryButton, Module1.wr<int>(4136959822u) != 0);
    }

    private void SaveEntryStart(object sender, EventArgs e)
    {
        // VersionNumber is a class, since its parameter defaults to null, so this edits the object
        // held in Versions. Changing Major can move it in sort order, so the list is re-sorted and
        // the same object reselected.
        VersionNumber version = (VersionNumber)versionList.SelectedItem;
        version.Major = (int)Formatter.ParsePrimaryUnit(entryStartBox.Text);
        RefreshEntryList(version);
    }

    private void SaveEntryEnd(object sender, EventArgs e)
    {
        VersionNumber version = (VersionNumber)versionList.SelectedItem;
        version.Minor = (int)Formatter.ParseRatioBase(entryEndBox.Text);
        RefreshEntryList(version);
    }

    /// <summary>
    /// Whichever radio in the group is checked decides the mode; when neither of the first two is
    /// checked, the third value applies.
    /// </summary>
    private void OnKindChanged2(object sender, EventArgs e)
    {
        if (!initialized)
        {
            return;
        }
        CircleRadioButton radio = (CircleRadioButton)sender;
        if (!radio.Checked)
        {
            return;
        }
        if (firstKindRadio1.Checked)
        {
            // These integer casts must name the same modes that LoadCategoryFields matches with
            // GaugeMode.Analog, Digital and Combined, or a saved mode will check no radio when the
            // settings are loaded again.
            AppContext3.CategorySettings.FirstKind = (GaugeMode)Module1.wr<int>(4136959822u);
            return;
        }
        if (firstKindRadio2.Checked)
        {
            AppContext3.CategorySettings.FirstKind = (GaugeMode)Module1.wr<int>(3293658459u);
            return;
        }
        AppContext3.CategorySettings.FirstKind = (GaugeMode)Module1.ws<int>(420699992u);
    }

    private void OnSecondKindChanged(object sender, EventArgs e)
    {
        if (!initialized)
        {
            return;
        }
        CircleRadioButton radio = (CircleRadioButton)sender;
        if (!radio.Checked)
        {
            return;
        }
        if (secondKindRadio1.Checked)
        {
            AppContext3.CategorySettings.SecondKind = (GaugeMode)Module1.xa<int>(3702629010u);
            return;
        }
        if (secondKindRadio2.Checked)
        {
            AppContext3.CategorySettings.SecondKind = (GaugeMode)Module1.ws<int>(3943356771u);
            return;
        }
        // Same rule as OnKindChanged2, applied to the second radio group and SecondKind.
        AppContext3.CategorySettings.SecondKind = (GaugeMode)Module1.ws<int>(420699992u);
    }

    private void SaveFlagA(object sender, EventArgs e)
    {
        AppContext3.CategorySettings.FlagA = flagACheckBox.Checked;
    }

    private void SaveFlagB(object sender, EventArgs e)
    {
        AppContext3.CategorySettings.FlagB = flagBCheckBox.Checked;
    }

    private void SaveFlagC(object sender, EventArgs e)
    {
        AppContext3.CategorySettings.FlagC = flagCCheckBox.Checked;
    }

    private void SaveFlagD(object sender, EventArgs e)
    {
        AppContext3.CategorySettings.FlagD = flagDCheckBox.Checked;
    }

    /// <summary>
    /// Of the five flag handlers, only this one notifies the hub.
    /// </summary>
    private void SaveFlagE(object sender, EventArgs e)
    {
        AppContext3.CategorySettings.FlagE = flagECheckBox.Checked;
        AppContext2.AppHub.NotifyFlagChanged();
    }

    /// <summary>
    /// Lists the profile names in sorted order. It reselects the given name when the list contains
    /// it, and otherwise lets ShowSelectedProfile choose. Any exception is logged and not rethrown,
    /// so the list may be left cleared or partly filled.
    /// </summary>
    private void RefreshProfileList(string selected = null)
    {
        try
        {
            List<string> profileNames = AppContext3.CategorySettings.Profiles.Keys.ToList();
            profileNames.Sort();
            keySource.ClearItems();
            keySource.AddItems(profileNames);
            if (selected != null && keySource.ContainsItem(selected))
            {
                keySource.SelectedItem = selected;
            }
            else
            {
                ShowSelectedProfile();
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.wr<string>(578170966u));
        }
    }

    private void OnProfileSelectionChanged(object sender, EventArgs e)
    {
        ShowSelectedProfile();
    }

    /// <summary>
    /// Unlike ShowSelectedEntry, the first branch only sets the index and returns, without calling
    /// itself. The last branch shows the name and loads that profile's entries through
    /// RefreshItemList.
    /// </summary>
    private void ShowSelectedProfile()
    {
        if (keySource.SelectedIndex == Module1.xa<int>(2449472508u) && keySource.ItemCount > Module1.wp<int>(3761960705u))
        {
            keySource.SelectedIndex = Module1.xf<int>(887652438u);
            return;
        }
        if (keySource.SelectedIndex == Module1.wp<int>(955080867u))
        {
            profileNameBox.Text = string.Empty;
            currentEntrySource.ClearItems();
            deleteProfileButton.Enabled = Module1.wp<int>(3761960705u) != 0;
            renameProfileButton.Enabled = Module1.wp<int>(3761960705u) != 0;
            return;
        }
        string profileName = (string)keySource.SelectedItem;
        profileNameBox.Text = profileName;
        RefreshItemList();
        deleteProfileButton.Enabled = Module1.wp<int>(2385525470u) != 0;
        renameProfileButton.Enabled = Module1.wr<int>(3293658459u) != 0;
    }

    /// <summary>
    /// Tries names made of a fixed prefix plus a counter and adds an empty profile under the first
    /// unused one. If every candidate is taken, nothing is added, and the last candidate, which
    /// already exists, is the one selected. The ContainsKey check keeps Add from meeting a
    /// duplicate key.
    /// </summary>
    private void OnAddProfileClicked(object sender, EventArgs e)
    {
        string profileName = null;
        for (int number = Module1.wr<int>(3293658459u); number <= Module1.xa<int>(2542105201u); number += Module1.xa<int>(2025745891u))
        {
            profileName = Module1.xa<string>(691854284u) + number.ToString();
            if (!AppContext3.CategorySettings.Profiles.ContainsKey(profileName))
            {
                AppContext3.CategorySettings.Profiles.Add(profileName, new List<ScenarioEntry>());
                break;
            }
        }
        RefreshProfileList(profileName);
        controlState.SetItemState(addProfileButton, Module1.ws<int>(458507554u) != 0);
    }

    private void OnDeleteProfileClicked(object sender, EventArgs e)
    {
        // The button's visual state is set while the confirmation is open and set again in
        // OnDeleteProfileConfirmed.
        deleteProfileButton.State = (ThemedButton.ButtonVisualState)Module1.xf<int>(2291145673u);
        dialogService.ShowDialog(this, Module1.xf<string>(2504830119u), Module1.wr<string>(3957189338u), (MessageIcon)Module1.ws<int>(420699992u), (MessageButtons)Module1.wp<int>(2385525470u), new ControlDialogRegistry.DialogClosedHandler(OnDeleteProfileConfirmed));
    }

    private void OnDeleteProfileConfirmed(IDialogResultSource result)
    {
        deleteProfileButton.State = (ThemedButton.ButtonVisualState)Module1.xf<int>(887652438u);
        // Only this one result goes on to delete.
        if ((int)result.DialogResult != Module1.xf<int>(1354556860u))
        {
            return;
        }
        string key = (string)keySource.SelectedItem;
        // The count is taken before removal. The hub is told about entries only when the deleted
        // profile actually held some.
        bool hadEntries = AppContext3.CategorySettings.Profiles[key].Count > Module1.xa<int>(3702629010u);
        AppContext3.CategorySettings.Profiles.Remove(key);
        RefreshProfileList();
        if (hadEntries)
        {
            AppContext2.AppHub.NotifyEntriesChanged();
        }
    }

    private void OnRenameProfileClicked(object sender, EventArgs e)
    {
        string key = (string)keySource.SelectedItem;
        string newName = profileNameBox.Text;
        List<ScenarioEntry> entries = AppContext3.CategorySettings.Profiles[key];
        // A name already used by another profile ends the rename silently. Keeping the same name
        // passes this check and re-adds the profile under its own key.
        if (newName != key && AppContext3.CategorySettings.Profiles.ContainsKey(newName))
        {
            return;
        }
        // Remove followed by Add moves the same entries list object to the new key, so none of its
        // entries are copied or lost.
        AppContext3.CategorySettings.Profiles.Remove(key);
        AppContext3.CategorySettings.Profiles.Add(newName, entries);
        RefreshProfileList(newName);
        AppContext2.AppHub.NotifyEntriesChanged();
    }

    /// <summary>
    /// Sorts the selected profile's entries in place, so ScenarioEntry must be comparable. It then
    /// refills the entry list and reselects the given entry, or lets ShowSelectedItem choose.
    /// Exceptions are logged and not rethrown.
    /// </summary>
    private void RefreshItemList(ScenarioEntry selected = null)
    {
        try
        {
            string key = (string)keySource.SelectedItem;
            List<ScenarioEntry> entries = AppContext3.CategorySettings.Profiles[key];
            entries.Sort();
            currentEntrySource.ClearItems();
            object[] items = entries.ToArray();
            currentEntrySource.AddItems(items);
            if (selected != null && currentEntrySource.ContainsItem(selected))
            {
                currentEntrySource.SelectedItem = selected;
            }
            else
            {
                ShowSelectedItem();
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.wr<string>(1272689455u));
        }
    }

    private void OnItemListChanged(object sender, EventArgs e)
    {
        ShowSelectedItem();
    }

    private void ShowSelectedItem()
    {
        // As in ShowSelectedProfile, the first branch only sets an index and returns.
        if (currentEntrySource.SelectedIndex == Module1.wr<int>(82619536u) && currentEntrySource.ItemCount > Module1.xf<int>(887652438u))
        {
            currentEntrySource.SelectedIndex = Module1.wr<int>(4136959822u);
            return;
        }
        if (currentEntrySource.SelectedIndex == Module1.wr<int>(82619536u))
        {
            labelBox.Text = string.Empty;
            descriptionBox.Text = string.Empty;
            kindList.SelectedIndex = Module1.xa<int>(2449472508u);
            scopeRadio.Checked = Module1.ws<int>(3943356771u) != 0;
            statusBox.Text = string.Empty;
            noteBox.Text = string.Empty;
            valueBox.Text = string.Empty;
            keyTextBox.Text = string.Empty;
            kindCombo.Enabled = Module1.xf<int>(887652438u) != 0;
            entryEditorPanel.Enabled = Module1.wp<int>(3761960705u) != 0;
            return;
        }
        ScenarioEntry entry = (ScenarioEntry)currentEntrySource.SelectedItem;
        labelBox.Text = entry.Name;
        descriptionBox.Text = entry.Title;
        // isDirty is assigned just before and just after kindList.SelectedIndex is set. Any
        // handler reading it during that assignment therefore sees a different value than at other
        // times.
        isDirty = Module1.xa<int>(2025745891u) != 0;
        kindList.SelectedIndex = (int)entry.Category;
        isDirty = Module1.wp<int>(3761960705u) != 0;
        ScenarioEntry.EntryVisibility visibility = entry.Visibility;
        // Only two visibility cases are handled. Any other value leaves both scope radios as they
        // were.
        if (visibility == ScenarioEntry.EntryVisibility.Public)
        {
            scopeRadio.Checked = Module1.wp<int>(2385525470u) != 0;
        }
        else if ((int)visibility == Module1.xf<int>(2291145673u))
        {
            otherScopeRadio.Checked = Module1.xf<int>(2291145673u) != 0;
        }
        statusBox.Text = entry.Tag;
        noteBox.Text = entry.Remarks;
        valueBox.Text = entry.Path;
        keyTextBox.Text = entry.Owner;
        kindCombo.Enabled = Module1.ws<int>(3943356771u) != 0;
        entryEditorPanel.Enabled = Module1.wr<int>(3293658459u) != 0;
    }

    private void OnAddItemClicked(object sender, EventArgs e)
    {
        TargetMatcher matcher = new TargetMatcher();
        string key = (string)keySource.SelectedItem;
        matcher.TargetValue = null;
        // Builds candidate names from a fixed prefix and a counter and stops at the first one that
        // no entry in the profile matches. The predicate is created once, cached in
        // matcher.MatchPredicate and reused on later passes, while TargetValue changes on every
        // pass. If no number is free, the loop ends with the last candidate, so the new entry
        // takes a name already in use.
        for (int number = Module1.wr<int>(3293658459u); number <= Module1.xa<int>(2542105201u); number += Module1.xa<int>(2025745891u))
        {
            matcher.TargetValue = Module1.xa<string>(1825659706u) + number.ToString();
            IEnumerable<ScenarioEntry> entries = AppContext3.CategorySettings.Profiles[key];
            Func<ScenarioEntry, bool> predicate = matcher.MatchPredicate ?? (matcher.MatchPredicate = new Func<ScenarioEntry, bool>(matcher.MatchesTarget));
            if (!entries.Any(predicate))
            {
                break;
            }
        }
        ScenarioEntry entry = new ScenarioEntry();
        entry.Name = matcher.TargetValue;
        entry.Path = Module1.ws<string>(3955363976u);
        entry.Owner = Module1.xf<string>(4000075368u);
        // The entry is added to the profile's list, then RefreshItemList sorts the list and
        // selects the new entry by reference before the hub is notified.
        AppContext3.CategorySettings.Profiles[key].Add(entry);
        RefreshItemList(entry);
        controlState.SetItemState(addItemButton, Module1.wr<int>(4136959822u) != 0);
        AppContext2.AppHub.NotifyEntriesChanged();
    }

    private void OnImportClicked(object sender, EventArgs e)
    {
        // Sets kindCombo's visual state and asks for confirmation; the answer is handled by
        // HandleRemoveConfirmed.
        kindCombo.State = (ThemedButton.ButtonVisualState)Module1.wr<int>(3293658459u);
        dialogService.ShowDialog(this, Module1.wr<string>(2115990818u), Module1.xf<string>(2149649162u), (MessageIcon)Module1.xa<int>(4016362696u), (MessageButtons)Module1.wr<int>(3293658459u), new ControlDialogRegistry.DialogClosedHandler(HandleRemoveConfirmed));
    }
}
