/*
 * Copies settings between the appData model and this panel's controls in both directions. Load
 * methods format stored values into controls, mostly through Converter, and change handlers parse
 * control values back into the model; some handlers then call an AppHost.AppSession method.
 * Per-map-type settings sit in collections indexed by currentMapTypeName, and controls are tied to
 * their keys by Name minus a fixed-length prefix, so control names and keys must stay in step.
 * Handlers that test isLoaded ignore events until it is set. The entry, profile and profile-row
 * lists are rebuilt from sorted model collections and then either reselect a given item or refresh
 * their detail fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

partial class BackupSettingsPanel: ThemedUserControl
{
    /// <summary>
    /// Runs in three stages. It sets the Enabled state of the fixed controls by which group
    /// currentMapTypeName belongs to, copies the per-map-type collections Ki, E5A, evf and ALD into
    /// controls found by name, then loads the scalar pvA fields. UpdateDependentControls runs last
    /// so the dependent fields match the flags just loaded. If currentMapTypeName matches neither
    /// group, those controls keep the Enabled state and values left by the previous call.
    /// </summary>
    private void ApplyProfileToControls()
    {
        // In this group only Enabled is set. Values are left for the collection loops below to
        // overwrite.
        if (currentMapTypeName == Module1.xa<string>(1602768851u) || currentMapTypeName == Module1.wx<string>(892863991u) || currentMapTypeName == Module1.wq<string>(1235396460u))
        {
            highlightColor.Enabled = Module1.wx<int>(2515155916u) != 0;
            primaryColor.Enabled = Module1.wx<int>(2515155916u) != 0;
            primaryNumeric.Enabled = Module1.wx<int>(2515155916u) != 0;
            accentColor.Enabled = Module1.wv<int>(3986925552u) != 0;
            sideNumeric.Enabled = Module1.xc<int>(551903385u) != 0;
            sideText.Enabled = Module1.xa<int>(3885109022u) != 0;
            borderColor.Enabled = Module1.xc<int>(551903385u) != 0;
            backColor.Enabled = Module1.wq<int>(2889668549u) != 0;
            rangeNumeric.Enabled = Module1.wx<int>(2515155916u) != 0;
            quaternaryColor.Enabled = Module1.xc<int>(551903385u) != 0;
            bandNumeric.Enabled = Module1.xc<int>(551903385u) != 0;
            bandText.Enabled = Module1.xa<int>(3885109022u) != 0;
            hoverColor.Enabled = Module1.wv<int>(3986925552u) != 0;
            depthNumeric.Enabled = Module1.wx<int>(2515155916u) != 0;
            textColor.Enabled = Module1.wq<int>(2889668549u) != 0;
            inputBox.Enabled = Module1.xa<int>(3885109022u) != 0;
            clearableText.Enabled = Module1.xc<int>(551903385u) != 0;
        }
        else if (currentMapTypeName == Module1.xa<string>(1464944087u) || currentMapTypeName == Module1.xa<string>(2014034123u))
        {
            // This narrows which of primaryColor, primaryNumeric, accentColor, sideNumeric and
            // sideText are cleared. In the else branch only their Enabled state changes and their
            // current values stay.
            if (currentMapTypeName == Module1.wq<string>(3318423024u))
            {
                primaryColor.Enabled = Module1.xc<int>(2005558839u) != 0;
                primaryColor.RGb = System.Drawing.Color.Empty;

                primaryNumeric.Enabled = Module1.xc<int>(2005558839u) != 0;
                primaryNumeric.Bmb = Module1.xc<int>(2005558839u);

                accentColor.Enabled = Module1.wq<int>(3351068075u) != 0;
                accentColor.RGb = System.Drawing.Color.Empty;

                sideNumeric.Enabled = Module1.wv<int>(456381198u) != 0;
                sideNumeric.Bmb = Module1.wv<int>(456381198u);

                sideText.Enabled = Module1.wx<int>(907698502u) != 0;
                sideText.Text = string.Empty;
            }
            else
            {
                primaryColor.Enabled = Module1.xa<int>(3885109022u) != 0;

                primaryNumeric.Enabled = Module1.wq<int>(2889668549u) != 0;

                accentColor.Enabled = Module1.wq<int>(2889668549u) != 0;

                sideNumeric.Enabled = Module1.xc<int>(551903385u) != 0;

                sideText.Enabled = Module1.wx<int>(2515155916u) != 0;
            }

            highlightColor.Enabled = Module1.xa<int>(1718911416u) != 0;
            highlightColor.RGb = System.Drawing.Color.Empty;

            borderColor.Enabled = Module1.wv<int>(456381198u) != 0;
            borderColor.RGb = System.Drawing.Color.Empty;

            backColor.Enabled = Module1.xc<int>(2005558839u) != 0;
            backColor.RGb = System.Drawing.Color.Empty;

            rangeNumeric.Enabled = Module1.wq<int>(3351068075u) != 0;
            rangeNumeric.Bmb = Module1.wq<int>(3351068075u);

            quaternaryColor.Enabled = Module1.xc<int>(2005558839u) != 0;
            quaternaryColor.RGb = System.Drawing.Color.Empty;

            bandNumeric.Enabled = Module1.xc<int>(2005558839u) != 0;
            bandNumeric.Bmb = Module1.wx<int>(907698502u);

            bandText.Enabled = Module1.xc<int>(2005558839u) != 0;
            bandText.Text = string.Empty;

            hoverColor.Enabled = Module1.wv<int>(456381198u) != 0;
            hoverColor.RGb = System.Drawing.Color.Empty;

            depthNumeric.Enabled = Module1.wv<int>(456381198u) != 0;
            depthNumeric.Bmb = Module1.xc<int>(2005558839u);

            textColor.Enabled = Module1.wx<int>(907698502u) != 0;
            textColor.RGb = System.Drawing.Color.Empty;

            inputBox.Enabled = Module1.xc<int>(2005558839u) != 0;
            inputBox.Bmb = Module1.xa<int>(1718911416u);

            clearableText.Enabled = Module1.wx<int>(907698502u) != 0;
            clearableText.Text = string.Empty;
        }

        // Each Ki key names a ColorButton called prefix plus key inside colorPanel2. Find returns
        // an array that is then indexed, so a key with too few matching controls throws. A match
        // of another control type fails the cast.
        foreach (var r in appData.pvA.Ki[currentMapTypeName])
        {
            var w = (ColorButton)colorPanel2.Controls.Find(Module1.wq<string>(3189508856u) + r.Key, Module1.wx<int>(2515155916u) != 0)[Module1.wq<int>(3351068075u)];
            w.RGb = r.Value;
        }

        // Same name lookup as the color loop, but in profilePanel. E5A values go into
        // InputControl.Bmb, and OnNumericChanged writes them back under the same key.
        foreach (var r in appData.pvA.E5A[currentMapTypeName])
        {
            var w = (InputControl)profilePanel.Controls.Find(Module1.xa<string>(1337028557u) + r.Key, Module1.wx<int>(2515155916u) != 0)[Module1.wx<int>(907698502u)];
            w.Bmb = r.Value;
        }

        // The evf floats are shown as text, and OnFloatTextChanged parses them back.
        foreach (var r in appData.pvA.evf[currentMapTypeName])
        {
            var w = (TextBoxControl)profilePanel.Controls.Find(Module1.wv<string>(1555742295u) + r.Key, Module1.wv<int>(3986925552u) != 0)[Module1.wx<int>(907698502u)];
            // Formatting with the current culture matches float.TryParse in OnFloatTextChanged, which
            // also reads the current culture, so the text round-trips. Under a comma-decimal
            // culture 2.5 shows as "2,5" and parses back to 2.5.
            w.Text = r.Value.ToString(System.Globalization.CultureInfo.CurrentCulture);
        }

        // ALD strings are copied as they are. OnTextChanged stores edits under the same key.
        foreach (var r in appData.pvA.ALD[currentMapTypeName])
        {
            var w = (TextBoxControl)profilePanel.Controls.Find(Module1.wv<string>(1779475839u) + r.Key, Module1.wq<int>(2889668549u) != 0)[Module1.wv<int>(456381198u)];
            w.Text = r.Value;
        }

        // r5b is also held per map type. OnListNumericChanged writes it back from valueNumeric.
        valueNumeric.Bmb = appData.pvA.r5b[currentMapTypeName];

        // AAC and tUB are formatted here and parsed back by Converter.ScA in OnMinValueTextChanged
        // and OnMaxValueTextChanged. OnValidatingRange compares the same two texts.
        minValueText.Text = Converter.Yg(appData.pvA.AAC, Module1.wq<int>(3351068075u), Module1.xc<int>(2005558839u) != 0, Module1.xa<int>(3885109022u));
        statusPanel.Bmb = appData.pvA.aIB;

        maxValueText.Text = Converter.Yg(appData.pvA.tUB, Module1.xa<int>(1718911416u), Module1.xa<int>(1718911416u) != 0, Module1.wx<int>(2515155916u));
        footerPanel.Bmb = appData.pvA.eBc;

        ddbCheckBox.Checked = appData.pvA.DDB;
        iscCheckBox.Checked = appData.pvA.ISc;
        vuCheckBox.Checked = appData.pvA.vu;

        buttonPanel.Bmb = appData.pvA.BWd;

        rateText.Text = Converter.kNB(appData.pvA.hS, Module1.wx<int>(907698502u), Module1.xc<int>(2005558839u) != 0);
        countText.Text = Converter.Yg(appData.pvA.D4d, Module1.wx<int>(907698502u), Module1.wq<int>(3351068075u) != 0, Module1.wv<int>(3986925552u));

        j6dCheckBox.Checked = appData.pvA.j6D;
        oabText.Text = Converter.lAC(appData.pvA.OAB);

        fucCheckBox.Checked = appData.pvA.fuc;
        jzcText.Text = Converter.lAC(appData.pvA.JZC);

        bsbCheckBox.Checked = appData.pvA.BsB;
        iGCheckBox.Checked = appData.pvA.iG;
        lzcText.Text = Converter.A8(appData.pvA.LZC, Module1.wq<int>(2889668549u), Module1.wq<int>(3351068075u) != 0);

        gjbCheckBox.Checked = appData.pvA.gjb;
        hvdCheckBox.Checked = appData.pvA.HVD;
        nibText.Text = Converter.lAC(appData.pvA.NIB);

        evgText.Text = Converter.lAC(appData.pvA.evg);

        // This must follow the checkbox loads. UpdateDependentControls reads the pvA flags, not
        // the checkboxes, so the flags have to be current first.
        UpdateDependentControls();
    }

    /// <summary>
    /// Sets four independent groups of labels and text boxes. Each group depends on one flag (j6D,
    /// fuc) or on the OR of two (BsB or iG, gjb or HVD). Because it reads the model, every caller
    /// writes the checkbox state into appData first.
    /// </summary>
    private void UpdateDependentControls()
    {
        if (appData.pvA.j6D)
        {
            gateLabel.Enabled = Module1.xc<int>(551903385u) != 0;
            oabText.Enabled = Module1.xa<int>(3885109022u) != 0;
            gateHintLabel.Enabled = Module1.xa<int>(3885109022u) != 0;
        }
        else
        {
            gateLabel.Enabled = Module1.wv<int>(456381198u) != 0;
            oabText.Enabled = Module1.wv<int>(456381198u) != 0;
            gateHintLabel.Enabled = Module1.wq<int>(3351068075u) != 0;
        }

        if (appData.pvA.fuc)
        {
            flagLabel.Enabled = Module1.xa<int>(3885109022u) != 0;
            jzcText.Enabled = Module1.wq<int>(2889668549u) != 0;
            flagHintLabel.Enabled = Module1.xa<int>(3885109022u) != 0;
        }
        else
        {
            flagLabel.Enabled = Module1.wq<int>(3351068075u) != 0;
            jzcText.Enabled = Module1.wx<int>(907698502u) != 0;
            flagHintLabel.Enabled = Module1.xa<int>(1718911416u) != 0;
        }

        if (appData.pvA.BsB || appData.pvA.iG)
        {
            stateLabel.Enabled = Module1.wv<int>(3986925552u) != 0;
            lzcText.Enabled = Module1.wq<int>(2889668549u) != 0;
            dependentLabel.Enabled = Module1.wq<int>(2889668549u) != 0;
        }
        else
        {
            stateLabel.Enabled = Module1.xc<int>(2005558839u) != 0;
            lzcText.Enabled = Module1.xc<int>(2005558839u) != 0;
            dependentLabel.Enabled = Module1.xa<int>(1718911416u) != 0;
        }

        if (appData.pvA.gjb || appData.pvA.HVD)
        {
            upperLabel.Enabled = Module1.wq<int>(2889668549u) != 0;
            nibText.Enabled = Module1.wv<int>(3986925552u) != 0;
            lowerLabel.Enabled = Module1.wx<int>(2515155916u) != 0;
            evgText.Enabled = Module1.wx<int>(2515155916u) != 0;
        }
        else
        {
            upperLabel.Enabled = Module1.wq<int>(3351068075u) != 0;
            nibText.Enabled = Module1.wv<int>(456381198u) != 0;
            lowerLabel.Enabled = Module1.wx<int>(907698502u) != 0;
            evgText.Enabled = Module1.xc<int>(2005558839u) != 0;
        }
    }

    /// <summary>
    /// Both the radio losing its check and the one gaining it can raise this event. Returning on an
    /// unchecked sender means only the newly selected radio switches the map type, so the profile
    /// is applied once.
    /// </summary>
    private void OnProfileRadioChecked(object sender, System.EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        var radio = (RadioButtonControl)sender;
        if (!radio.Checked)
        {
            return;
        }

        // The map type name is the radio's Name minus a fixed-length prefix, so radio names must
        // be that prefix plus the collection key. A shorter name makes Substring throw.
        currentMapTypeName = radio.Name.Substring(Module1.wx<int>(2604548744u));
        titleLabel.Text = radio.Text;

        ApplyProfileToControls();
    }

    /// <summary>
    /// Opens the color dialog through dialogs.gnB, seeded with the stored color for this key. The
    /// result is handled later in OnColorDialogClosed2. The button is carried in args.Tag so the
    /// callback can find both its key and the control to repaint.
    /// </summary>
    private void OnColorClicked(object sender, System.EventArgs e)
    {
        var button = (ColorButton)sender;
        var key = button.Name.Substring(Module1.wx<int>(2604548744u));

        var args = new ColorChangeArgs();
        args.jId = appData.pvA.Ki[currentMapTypeName][key];
        args.Tag = button;

        dialogs.gnB(this, args, new ColorDialogResult.ColorResultHandler(OnColorDialogClosed2));
    }

    /// <summary>
    /// Returns early when args.vAb equals one particular result, leaving model and button
    /// unchanged. Otherwise it stores the chosen color under the current map type, repaints the
    /// button and calls JSD.
    /// </summary>
    private void OnColorDialogClosed2(ColorDialogResult result)
    {
        var args = (ColorChangeArgs)result;
        if ((int)args.vAb == Module1.wx<int>(3731923080u))
        {
            return;
        }

        var button = (ColorButton)args.Tag;
        var key = button.Name.Substring(Module1.xa<int>(536408082u));
        appData.pvA.Ki[currentMapTypeName][key] = args.jId;
        button.RGb = args.jId;

        // All four per-map-type edit paths (color, numeric, float text, text) call JSD after
        // writing. The scalar handlers below do not.
        AppHost.AppSession.JSD();
    }

    /// <summary>
    /// Mirrors the E5A loop in ApplyProfileToControls: the key is the control's Name minus a
    /// prefix, and the value goes into the current map type's collection.
    /// </summary>
    private void OnNumericChanged(object sender, System.EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        var input = (InputControl)sender;
        var key = input.Name.Substring(Module1.xa<int>(1478161625u));
        appData.pvA.E5A[currentMapTypeName][key] = input.Bmb;
        AppHost.AppSession.JSD();
    }

    private void OnFloatTextChanged(object sender, System.EventArgs e)
    {
        var textBox = (TextBoxControl)sender;
        var key = textBox.Name.Substring(Module1.xc<int>(2666387500u));

        // float.TryParse fails on empty or non-numeric text, so a cleared or half-typed box stores
        // nothing for that key.
        float value;
        if (float.TryParse(textBox.Text, out value))
        {
            appData.pvA.evf[currentMapTypeName][key] = value;
            AppHost.AppSession.JSD();
        }
    }

    /// <summary>
    /// Stores the raw text under the current map type with no parsing and no isLoaded check, then
    /// calls JSD.
    /// </summary>
    private void OnTextChanged(object sender, System.EventArgs e)
    {
        var textBox = (TextBoxControl)sender;
        var key = textBox.Name.Substring(Module1.wv<int>(2146286204u));

        appData.pvA.ALD[currentMapTypeName][key] = textBox.Text;
        AppHost.AppSession.JSD();
    }

    /// <summary>
    /// Only valueNumeric is read, whichever control raised the event.
    /// </summary>
    private void OnListNumericChanged(object sender, System.EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        appData.pvA.r5b[currentMapTypeName] = valueNumeric.Bmb;
    }

    /// <summary>
    /// Parses on every text change. Ordering against the maximum is checked later, in
    /// OnValidatingRange.
    /// </summary>
    private void OnMinValueTextChanged(object sender, System.EventArgs e)
    {
        appData.pvA.AAC = Converter.ScA(minValueText.Text);
    }

    private void OnMinNumericChanged(object sender, System.EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        appData.pvA.aIB = statusPanel.Bmb;
    }

    private void OnMaxValueTextChanged(object sender, System.EventArgs e)
    {
        appData.pvA.tUB = Converter.ScA(maxValueText.Text);
    }

    private void OnMaxNumericChanged(object sender, System.EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        appData.pvA.eBc = footerPanel.Bmb;
    }

    private void OnDdbCheckChanged(object sender, System.EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        appData.pvA.DDB = ddbCheckBox.Checked;
    }

    private void OnIscCheckChanged(object sender, System.EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        appData.pvA.ISc = iscCheckBox.Checked;
    }

    private void OnVuCheckChanged(object sender, System.EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        appData.pvA.vu = vuCheckBox.Checked;
    }

    /// <summary>
    /// Runs ClosingGuard.chk first and does nothing more if it set e.Cancel. The range passes only
    /// when min is strictly below max, so 5 and 5 also warn. suppressFocus is set before the
    /// warning opens, so further Validating events are ignored while it is true. FocusControl
    /// receives sender as the control to return to. This method never sets e.Cancel itself.
    /// </summary>
    private void OnValidatingRange(object sender, CancelEventArgs e)
    {
        ClosingGuard.chk(sender, e);
        if (e.Cancel)
        {
            return;
        }

        var minValue = Converter.ScA(minValueText.Text);
        var maxValue = Converter.ScA(maxValueText.Text);
        if (minValue < maxValue)
        {
            return;
        }

        if (!suppressFocus)
        {
            suppressFocus = Module1.wv<int>(3986925552u) != 0;
            dialogs.ajh(this, Module1.wq<string>(3630508506u), Module1.wv<string>(1322686520u), (DialogIcon)Module1.wx<int>(907698502u), (DialogButtons)Module1.xc<int>(3240587382u), sender, new DialogService.DialogCallback(FocusControl));
        }
    }

    /// <summary>
    /// Passes only when statusPanel.Bmb is strictly greater than footerPanel.Bmb, so equal values
    /// warn. Unlike OnValidatingRange it does not call ClosingGuard.chk, and it shares
    /// suppressFocus with it.
    /// </summary>
    private void OnValidatingNumeric(object sender, CancelEventArgs e)
    {
        if (statusPanel.Bmb > footerPanel.Bmb)
        {
            return;
        }

        if (!suppressFocus)
        {
            suppressFocus = Module1.wx<int>(2515155916u) != 0;
            dialogs.ajh(this, Module1.xc<string>(3021324074u), Module1.wq<string>(3389608805u), (DialogIcon)Module1.xc<int>(2005558839u), (DialogButtons)Module1.wq<int>(1081398956u), sender, new DialogService.DialogCallback(FocusControl));
        }
    }

    private void OnWeightNumericChanged(object sender, System.EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        appData.pvA.BWd = buttonPanel.Bmb;
    }

    /// <summary>
    /// rateText is parsed with gde and countText with ScA, each result narrowed to int by an
    /// explicit cast. Both handlers lack the isLoaded check.
    /// </summary>
    private void OnRateTextChanged(object sender, System.EventArgs e)
    {
        appData.pvA.hS = (int)Converter.gde(rateText.Text);
    }

    private void OnCountTextChanged(object sender, System.EventArgs e)
    {
        appData.pvA.D4d = (int)Converter.ScA(countText.Text);
    }

    /// <summary>
    /// Writes the flag before calling UpdateDependentControls, because that method reads the model
    /// rather than the checkbox.
    /// </summary>
    private void OnGateCheckChanged(object sender, System.EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        appData.pvA.j6D = j6dCheckBox.Checked;
        UpdateDependentControls();
    }

    private void OnFirstListTextChanged(object sender, System.EventArgs e)
    {
        appData.pvA.OAB = Converter.chf(oabText.Text, Module1.xc<int>(2005558839u) != 0);
    }

    private void OnFlagCheckChanged(object sender, System.EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        appData.pvA.fuc = fucCheckBox.Checked;
        UpdateDependentControls();
    }

    private void OnFlagTextChanged(object sender, System.EventArgs e)
    {
        appData.pvA.JZC = Converter.chf(jzcText.Text, Module1.wq<int>(3351068075u) != 0);
    }

    /// <summary>
    /// Both flags are written whichever box fired, since the dependent group is enabled by their
    /// OR.
    /// </summary>
    private void OnStateCheckChanged(object sender, System.EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        appData.pvA.BsB = bsbCheckBox.Checked;
        appData.pvA.iG = iGCheckBox.Checked;
        UpdateDependentControls();
    }

    private void OnLzcTextChanged(object sender, System.EventArgs e)
    {
        appData.pvA.LZC = Converter.oN(lzcText.Text);
    }

    /// <summary>
    /// Same pattern as OnStateCheckChanged for the gjb and HVD pair that controls nibText and
    /// evgText.
    /// </summary>
    private void OnPairCheckChanged(object sender, System.EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        appData.pvA.gjb = gjbCheckBox.Checked;
        appData.pvA.HVD = hvdCheckBox.Checked;
        UpdateDependentControls();
    }

    private void OnNibTextChanged(object sender, System.EventArgs e)
    {
        appData.pvA.NIB = Converter.chf(nibText.Text, Module1.wv<int>(456381198u) != 0);
    }

    private void OnEvgTextChanged(object sender, System.EventArgs e)
    {
        appData.pvA.evg = Converter.chf(evgText.Text, Module1.xa<int>(1718911416u) != 0);
    }

    /// <summary>
    /// Formats the two euw fields. OnCmbTextChanged and OnEdDTextChanged parse them back with
    /// different Converter methods.
    /// </summary>
    private void LoadEuwFields()
    {
        cmbText.Text = Converter.EmB(appData.euw.cmb, Module1.xc<int>(2005558839u), Module1.wx<int>(907698502u) != 0);
        edDText.Text = Converter.XRA(appData.euw.EdD, Module1.wx<int>(907698502u), Module1.wq<int>(3351068075u) != 0);
    }

    private void OnCmbTextChanged(object sender, System.EventArgs e)
    {
        appData.euw.cmb = Converter.e5A(cmbText.Text);
    }

    private void OnEdDTextChanged(object sender, System.EventArgs e)
    {
        appData.euw.EdD = Converter.cTB(edDText.Text);
    }

    /// <summary>
    /// Rebuilds both item lists first. It then sets arrowPanel's Enabled state and styles
    /// removeHintLabel with ColorPalette.kQB or ueA, depending on the eiq state of the session.
    /// </summary>
    private void UpdateRemoveButtonState()
    {
        RefreshAvailableItems();
        if ((int)AppHost.AppSession.eiq.qYb == Module1.wx<int>(2823554803u) || (int)AppHost.AppSession.eiq.QQb == Module1.wq<int>(1081398956u) || (int)AppHost.AppSession.eiq.QQb == Module1.wq<int>(4032967426u))
        {
            arrowPanel.Enabled = Module1.wx<int>(2515155916u) != 0;
            ColorPalette.kQB(removeHintLabel);
        }
        else
        {
            arrowPanel.Enabled = Module1.xc<int>(2005558839u) != 0;
            ColorPalette.ueA(removeHintLabel);
        }
    }

    /// <summary>
    /// The full item list is deserialized from AppSession.CLc, and the source list is that list
    /// minus LpD. Except has set semantics, so duplicates also drop out: all {c, a, b, a} with LpD
    /// {b} gives source [a, c]. LpD is sorted in place, so the model's own order changes. The
    /// arrows are re-evaluated because both lists were replaced.
    /// </summary>
    private void RefreshAvailableItems()
    {
        var allItems = SerializerHelper.daw<System.Collections.Generic.List<string>>(AppHost.AppSession.CLc);
        var availableItems = System.Linq.Enumerable.ToList<string>(System.Linq.Enumerable.Except<string>(allItems, appData.q1.LpD));
        availableItems.Sort();

        sourceList.eci();
        sourceList.pGb(availableItems);
        appData.q1.LpD.Sort();
        targetList.eci();
        targetList.pGb(appData.q1.LpD);

        UpdateArrowButtons();
    }

    private void OnSourceListChanged(object sender, System.EventArgs e)
    {
        UpdateArrowButtons();
    }

    private void OnTargetListChanged(object sender, System.EventArgs e)
    {
        UpdateArrowButtons();
    }

    /// <summary>
    /// Builds one base image from AppResources.J5b and derives the add and remove arrows from it
    /// with kvA. The two calls differ only in their float and second int arguments.
    /// </summary>
    private void LoadArrowImages()
    {
        var arrowImage = ImageHelper.Ckd(AppResources.J5b, Module1.xa<int>(3492996028u), Module1.wq<int>(718099999u));
        addArrow.Image = ImageHelper.kvA(arrowImage, Module1.xc<float>(1506736190u), Module1.xa<int>(1718911416u), Module1.wv<int>(456381198u), Module1.wq<int>(3351068075u) != 0);
        removeArrow.Image = ImageHelper.kvA(arrowImage, Module1.wv<float>(980880167u), Module1.wx<int>(907698502u), Module1.wv<int>(456381198u), Module1.wq<int>(3351068075u) != 0);
    }

    /// <summary>
    /// Each arrow's Enabled state follows its own list's G1 against a threshold. It is recomputed
    /// after every refresh and selection change.
    /// </summary>
    private void UpdateArrowButtons()
    {
        addArrow.Enabled = sourceList.G1 > Module1.wq<int>(2939171744u);
        removeArrow.Enabled = targetList.G1 > Module1.xc<int>(2753774202u);
    }

    /// <summary>
    /// Adds each item in sourceList.f4d to LpD. Because the source list excludes LpD, these items
    /// are not already there. Both lists are then rebuilt, the session's bB runs, and
    /// controlStates.w0 is applied to the arrow.
    /// </summary>
    private void OnAddClicked(object sender, System.EventArgs e)
    {
        foreach (string item in sourceList.f4d)
        {
            appData.q1.LpD.Add(item);
        }

        RefreshAvailableItems();
        AppHost.AppSession.bB();
        controlStates.w0(addArrow, Module1.xa<int>(1718911416u) != 0);
    }

    /// <summary>
    /// Removes each item in targetList.f4d from LpD, then follows the same refresh, bB and w0 steps
    /// as OnAddClicked.
    /// </summary>
    private void OnRemoveClicked(object sender, System.EventArgs e)
    {
        foreach (string item in targetList.f4d)
        {
            appData.q1.LpD.Remove(item);
        }

        RefreshAvailableItems();
        AppHost.AppSession.bB();
        controlStates.w0(removeArrow, Module1.wv<int>(456381198u) != 0);
    }

    /// <summary>
    /// Formats the four jAA numbers and rebuilds the entry list, then checks the radio matching
    /// each OrderMode. A DT or YrA value outside the three cases leaves that radio group unchanged.
    /// The profile list is refreshed last.
    /// </summary>
    private void LoadEntryFields()
    {
        firstText.Text = Converter.lI(appData.jAA.J3D, Module1.wx<int>(907698502u), Module1.wq<int>(3351068075u) != 0);
        secondText.Text = Converter.lI(appData.jAA.iId, Module1.wx<int>(907698502u), Module1.xc<int>(2005558839u) != 0);
        thirdText.Text = Converter.lI(appData.jAA.mkc, Module1.wv<int>(456381198u), Module1.xc<int>(2005558839u) != 0);
        scoreText.Text = Converter.ebB(appData.jAA.iyb, Module1.wx<int>(907698502u), Module1.xc<int>(2005558839u) != 0);

        RefreshEntryList(null);

        switch (appData.jAA.DT)
        {
        case OrderMode.Ascending:
            orderAscRadio.Checked = Module1.xc<int>(551903385u) != 0;
        break;
        case OrderMode.Descending:
            orderDescRadio.Checked = Module1.wx<int>(2515155916u) != 0;
        break;
        case OrderMode.None:
            orderNoneRadio.Checked = Module1.wv<int>(3986925552u) != 0;
        break;
        }
        switch (appData.jAA.YrA)
        {
        case OrderMode.Ascending:
            sortAscRadio.Checked = Module1.wq<int>(2889668549u) != 0;
        break;
        case OrderMode.Descending:
            sortDescRadio.Checked = Module1.wq<int>(2889668549u) != 0;
        break;
        case OrderMode.None:
            sortNoneRadio.Checked = Module1.wq<int>(2889668549u) != 0;
        break;
        }

        f1CheckBox.Checked = appData.jAA.f1;
        a3cCheckBox.Checked = appData.jAA.A3c;
        hxcCheckBox.Checked = appData.jAA.Hxc;
        sSbCheckBox.Checked = appData.jAA.sSb;
        nOaCheckBox.Checked = appData.jAA.nOA;

        RefreshProfileList(null);
    }

    /// <summary>
    /// Sorts etw in place and refills entryList from it. With no entry given it refreshes the
    /// detail fields directly. Otherwise it only sets ALb and does not call UpdateEntryDetails
    /// itself.
    /// </summary>
    private void RefreshEntryList(ScheduleEntry selectedEntry = null)
    {
        appData.jAA.etw.Sort();

        entryList.ebe();

        foreach (var entry in appData.jAA.etw)
        {
            entryList.XBB(entry);
        }

        if (selectedEntry == null)
        {
            UpdateEntryDetails();
            return;
        }

        entryList.ALb = selectedEntry;
    }

    /// <summary>
    /// The three jAA numbers are parsed with cgr and cast to int on every change. The score uses
    /// ZvA instead.
    /// </summary>
    private void OnFirstNumberChanged(object sender, System.EventArgs e)
    {
        appData.jAA.J3D = (int)Converter.cgr(firstText.Text);
    }

    private void OnSecondNumberChanged(object sender, System.EventArgs e)
    {
        appData.jAA.iId = (int)Converter.cgr(secondText.Text);
    }

    private void OnThirdNumberChanged(object sender, System.EventArgs e)
    {
        appData.jAA.mkc = (int)Converter.cgr(thirdText.Text);
    }

    private void OnScoreChanged(object sender, System.EventArgs e)
    {
        appData.jAA.iyb = (int)Converter.ZvA(scoreText.Text);
    }

    /// <summary>
    /// Three cases. If G1 equals one value while wYB exceeds another, it sets G1 and calls itself
    /// so the details reflect the new selection. If G1 equals a second value, it clears the fields
    /// and sets entryPanel's Enabled state. Otherwise it formats the selected entry's hT and JYA.
    /// </summary>
    private void UpdateEntryDetails()
    {
        if (entryList.G1 == Module1.wx<int>(3321004095u) && entryList.wYB > Module1.wx<int>(907698502u))
        {
            entryList.G1 = Module1.wv<int>(456381198u);
            UpdateEntryDetails();
            return;
        }

        if (entryList.G1 == Module1.xc<int>(2753774202u))
        {
            entryIdText.Text = string.Empty;
            entryValueText.Text = string.Empty;
            entryPanel.Enabled = Module1.wx<int>(907698502u) != 0;
            return;
        }

        var entry = (ScheduleEntry)entryList.ALb;
        entryIdText.Text = Converter.EmB(entry.hT, Module1.xc<int>(2005558839u), Module1.xa<int>(1718911416u) != 0);
        entryValueText.Text = Converter.Yg(entry.JYA, Module1.wx<int>(907698502u), Module1.wv<int>(456381198u) != 0, Module1.xc<int>(551903385u));

        entryPanel.Enabled = Module1.wv<int>(3986925552u) != 0;
    }

    private void OnEntrySelectionChanged(object sender, System.EventArgs e)
    {
        UpdateEntryDetails();
    }

    /// <summary>
    /// The new entry is appended, the list is re-sorted, and the new entry is selected wherever
    /// sorting places it.
    /// </summary>
    private void OnEntryAdd(object sender, System.EventArgs e)
    {
        var entry = new ScheduleEntry();
        appData.jAA.etw.Add(entry);
        RefreshEntryList(entry);

        controlStates.w0(addButton2, Module1.wv<int>(456381198u) != 0);
    }

    /// <summary>
    /// Removes the selected entry from the model and from the list without rebuilding, since the
    /// remaining order is unchanged. The details are then refreshed.
    /// </summary>
    private void OnEntryRemove(object sender, System.EventArgs e)
    {
        var entry = (ScheduleEntry)entryList.ALb;
        appData.jAA.etw.Remove(entry);
        entryList.q1A(entry);
        UpdateEntryDetails();

        controlStates.w0(removeButton, Module1.wq<int>(3351068075u) != 0);
    }

    /// <summary>
    /// Does nothing without a selection. After writing hT it rebuilds the sorted list and reselects
    /// the same entry, so the selection follows it if the edit moves it.
    /// </summary>
    private void OnEntryIdChanged(object sender, System.EventArgs e)
    {
        var entry = (ScheduleEntry)entryList.ALb;
        if (entry == null)
        {
            return;
        }

        entry.hT = (int)Converter.e5A(entryIdText.Text);
        RefreshEntryList(entry);
    }

    /// <summary>
    /// Same as OnEntryIdChanged, but for JYA, parsed with ScA.
    /// </summary>
    private void OnEntryValueChanged(object sender, System.EventArgs e)
    {
        var entry = (ScheduleEntry)entryList.ALb;
        if (entry == null)
        {
            return;
        }

        entry.JYA = (int)Converter.ScA(entryValueText.Text);
        RefreshEntryList(entry);
    }

    /// <summary>
    /// Only the newly checked radio is handled. Ascending and descending are tested explicitly, and
    /// any other checked radio in the group falls through to the final OrderMode value.
    /// </summary>
    private void OnOrderRadioChanged(object sender, System.EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        var radio = (RadioButtonControl)sender;
        if (!radio.Checked)
        {
            return;
        }

        if (orderAscRadio.Checked)
        {
            appData.jAA.DT = (OrderMode)Module1.xc<int>(2005558839u);
            return;
        }

        if (orderDescRadio.Checked)
        {
            appData.jAA.DT = (OrderMode)Module1.wx<int>(2515155916u);
            return;
        }

        appData.jAA.DT = (OrderMode)Module1.wq<int>(677727817u);
    }

    /// <summary>
    /// Same scheme as OnOrderRadioChanged, but for YrA and the sort radios.
    /// </summary>
    private void OnSortRadioChanged(object sender, System.EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        var radio = (RadioButtonControl)sender;
        if (!radio.Checked)
        {
            return;
        }

        if (sortAscRadio.Checked)
        {
            appData.jAA.YrA = (OrderMode)Module1.xc<int>(2005558839u);
            return;
        }

        if (sortDescRadio.Checked)
        {
            appData.jAA.YrA = (OrderMode)Module1.wq<int>(2889668549u);
            return;
        }

        appData.jAA.YrA = (OrderMode)Module1.xa<int>(139231762u);
    }

    private void OnF1Changed(object sender, System.EventArgs e)
    {
        appData.jAA.f1 = f1CheckBox.Checked;
    }

    private void OnA3cChanged(object sender, System.EventArgs e)
    {
        appData.jAA.A3c = a3cCheckBox.Checked;
    }

    private void OnHxcChanged(object sender, System.EventArgs e)
    {
        appData.jAA.Hxc = hxcCheckBox.Checked;
    }

    private void OnSsbChanged(object sender, System.EventArgs e)
    {
        appData.jAA.sSb = sSbCheckBox.Checked;
    }

    /// <summary>
    /// Of the jAA checkbox handlers, only this one calls the session's rTB after writing.
    /// </summary>
    private void OnOptionChanged(object sender, System.EventArgs e)
    {
        appData.jAA.nOA = nOaCheckBox.Checked;
        AppHost.AppSession.rTB();
    }

    /// <summary>
    /// Lists Omb's names sorted. The given name is reselected only if the list reports containing
    /// it (OWB); otherwise the details are refreshed. Any exception is logged with Log.Error and
    /// not rethrown.
    /// </summary>
    private void RefreshProfileList(string selectedName = null)
    {
        try
        {
            var names = appData.jAA.Omb.Keys.ToList<string>();
            names.Sort();

            listSelection.eci();
            listSelection.pGb(names);

            if (selectedName != null && listSelection.OWB(selectedName))
            {
                listSelection.ALb = selectedName;
            }
            else
            {
                UpdateProfileDetails();
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.wq<string>(2154724271u));
        }
    }

    private void OnProfileSelectionChanged(object sender, System.EventArgs e)
    {
        UpdateProfileDetails();
    }

    /// <summary>
    /// Follows the pattern of UpdateEntryDetails. In the first case it sets G1 and returns without
    /// calling itself. With no usable selection it clears the name and the row list. Otherwise it
    /// loads the selected profile's rows and changes the Enabled state of profileColorButton and
    /// profileGroup.
    /// </summary>
    private void UpdateProfileDetails()
    {
        if (listSelection.G1 == Module1.xc<int>(2753774202u) && listSelection.wYB > Module1.xc<int>(2005558839u))
        {
            listSelection.G1 = Module1.wq<int>(3351068075u);
            return;
        }

        if (listSelection.G1 == Module1.wv<int>(3469466909u))
        {
            profileNameText.Text = string.Empty;
            selection.eci();
            profileColorButton.Enabled = Module1.xa<int>(1718911416u) != 0;
            profileGroup.Enabled = Module1.wq<int>(3351068075u) != 0;
            return;
        }

        var profileName = (string)listSelection.ALb;
        profileNameText.Text = profileName;
        RefreshProfileItems(null);

        profileColorButton.Enabled = Module1.wv<int>(3986925552u) != 0;
        profileGroup.Enabled = Module1.xa<int>(3885109022u) != 0;
    }

    /// <summary>
    /// Tries names made of a fixed prefix plus i over a bounded range, and adds an empty row list
    /// under the first name not in Omb. If every candidate is taken, nothing is added and
    /// profileName keeps the last candidate, which RefreshProfileList then selects.
    /// </summary>
    private void OnAddProfileClicked(object sender, System.EventArgs e)
    {
        string profileName = null;
        for (int i = Module1.wq<int>(2889668549u); i <= Module1.wv<int>(980580877u); i += Module1.wv<int>(3986925552u))
        {
            profileName = Module1.xa<string>(1645368802u) + i.ToString();
            if (!appData.jAA.Omb.ContainsKey(profileName))
            {
                appData.jAA.Omb.Add(profileName, new System.Collections.Generic.List<KeyedRow>());
                break;
            }
        }

        RefreshProfileList(profileName);

        controlStates.w0(addProfileButton, Module1.xc<int>(2005558839u) != 0);
    }

    /// <summary>
    /// Sets profileColorButton's state while the confirmation is open. OnDeleteProfileConfirmed
    /// sets it again whatever the answer.
    /// </summary>
    private void OnDeleteProfileClicked(object sender, System.EventArgs e)
    {
        profileColorButton.Ki = (ColorButton.StatusState)Module1.wx<int>(2515155916u);
        dialogs.ajh(this, Module1.xa<string>(3405473171u), Module1.wq<string>(3593179995u), (DialogIcon)Module1.xc<int>(3962467181u), (DialogButtons)Module1.wq<int>(2889668549u), new DialogService.DialogCallback(OnDeleteProfileConfirmed));
    }

    /// <summary>
    /// Proceeds only on one particular dialog result. Whether the profile had rows is recorded
    /// before removal, and GAe is called only in that case.
    /// </summary>
    private void OnDeleteProfileConfirmed(DialogResult2 result)
    {
        profileColorButton.Ki = (ColorButton.StatusState)Module1.wx<int>(907698502u);
        if ((int)result.vAb != Module1.wq<int>(603070795u))
        {
            return;
        }

        var profileName = (string)listSelection.ALb;
        var hadRows = appData.jAA.Omb[profileName].Count > Module1.wq<int>(3351068075u);

        appData.jAA.Omb.Remove(profileName);
        RefreshProfileList(null);

        if (hadRows)
        {
            AppHost.AppSession.GAe();
        }
    }

    /// <summary>
    /// Returns when the new name belongs to a different profile. Keeping the same name passes, and
    /// the profile is removed and re-added under it. The same rows list moves to the new key, the
    /// list is rebuilt with the new name selected, and GAe runs.
    /// </summary>
    private void OnRenameProfile(object sender, System.EventArgs e)
    {
        var oldName = (string)listSelection.ALb;
        var newName = profileNameText.Text;
        var rows = appData.jAA.Omb[oldName];
        if (newName != oldName && appData.jAA.Omb.ContainsKey(newName))
        {
            return;
        }

        appData.jAA.Omb.Remove(oldName);
        appData.jAA.Omb.Add(newName, rows);
        RefreshProfileList(newName);

        AppHost.AppSession.GAe();
    }

    /// <summary>
    /// Sorts the selected profile's rows in place and passes them to the list as an object array.
    /// The given row is reselected if still present; otherwise the item details are refreshed.
    /// Exceptions are logged and not rethrown.
    /// </summary>
    private void RefreshProfileItems(KeyedRow selectedRow = null)
    {
        try
        {
            string profileName = (string)listSelection.ALb;
            var rows = appData.jAA.Omb[profileName];
            rows.Sort();

            selection.eci();
            object[] items = rows.ToArray();
            selection.pGb(items);

            if (selectedRow != null && selection.OWB(selectedRow))
            {
                selection.ALb = selectedRow;
            }
            else
            {
                UpdateItemDetails();
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module1.xa<string>(1081197497u));
        }
    }

    private void OnItemSelectionChanged(object sender, System.EventArgs e)
    {
        UpdateItemDetails();
    }

    /// <summary>
    /// When there is no usable selection, it clears every field and sets the Enabled state of
    /// statusIndicator and itemGroup. Otherwise it copies the selected row's fields into the
    /// inputs.
    /// </summary>
    private void UpdateItemDetails()
    {
        if (selection.G1 == Module1.xa<int>(624584935u) && selection.wYB > Module1.wq<int>(3351068075u))
        {
            selection.G1 = Module1.wx<int>(907698502u);
            return;
        }

        if (selection.G1 == Module1.wx<int>(3321004095u))
        {
            nameInput.Text = string.Empty;
            summaryInput.Text = string.Empty;
            kindChoice.G1 = Module1.xc<int>(2753774202u);
            modeCheck.Checked = Module1.xa<int>(3885109022u) != 0;
            detailInput.Text = string.Empty;
            jpInput.Text = string.Empty;
            primaryInput.Text = string.Empty;
            secondTextInput.Text = string.Empty;

            statusIndicator.Enabled = Module1.xc<int>(2005558839u) != 0;
            itemGroup.Enabled = Module1.xa<int>(1718911416u) != 0;
            return;
        }

        var row = (KeyedRow)selection.ALb;

        nameInput.Text = row.rL;
        summaryInput.Text = row.RS;
        // keepExisting is assigned immediately before and after setting kindChoice.G1. It holds
        // the first value only while that assignment, and anything it triggers, runs.
        keepExisting = Module1.wv<int>(3986925552u) != 0;
        kindChoice.G1 = (int)row.CbD;
        keepExisting = Module1.xc<int>(2005558839u) != 0;

        // A MatchMode other than Single or ItemSet leaves both modeCheck and itemSetRadio as they
        // were.
        switch (row.Nf)
        {
        case KeyedRow.MatchMode.Single:
            modeCheck.Checked = Module1.xa<int>(3885109022u) != 0;
        break;
        case KeyedRow.MatchMode.ItemSet:
            itemSetRadio.Checked = Module1.xa<int>(3885109022u) != 0;
        break;
        }

        detailInput.Text = row.uAA;
        jpInput.Text = row.Jp;
        primaryInput.Text = row.OEB;
        secondTextInput.Text = row.etg;

        statusIndicator.Enabled = Module1.xa<int>(3885109022u) != 0;
        itemGroup.Enabled = Module1.xc<int>(551903385u) != 0;
    }
}
