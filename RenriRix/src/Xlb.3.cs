/*
 * Binds a general settings tab to two settings objects, ysb and aoa.eky. The SetControls_ methods
 * copy stored values into the controls, and the event handlers copy edited values back, most of
 * them converting text through cbA. Many handlers return early while pw is false, so changes made
 * in that state are not written back; handlers without that check write on every change. The
 * SetEnabled_ methods enable choices according to what the devices in aoa.eky.WEB report, and some
 * handlers notify aoa.caB after writing. The tab also manages a sorted joy entry list, option
 * checkboxes found by name, and CSV import and export of the aoa.eky.uW.AkA records.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CsvHelper;
using CsvHelper.Configuration;

internal partial class Xlb : Skb
{
    #region Initialization and listenters
    /// <summary>
    /// The pair is accepted only when nuB is strictly greater than ari, so equal values also fail:
    /// nuB 5 and ari 5 shows the error. Setting e.Cancel keeps the validating control focused until
    /// the values are corrected.
    /// </summary>
    private void OnValidating_trackBar_timeoutMouseMoveManualText_TabSettingsGeneral(object? d, System.ComponentModel.CancelEventArgs e)
    {
        if (nuB.Value > ari.Value)
        {
            return;
        }

        MJ.qI
        (
            this
            , "Der Maximalwert muss grösser als der Minimalwert sein."
            , "Min > Max"
            , kh.OK
            , efd.Error
            , (GvB.O2A)null
        );

        e.Cancel = true;
    }

    private void Scroll_trackBar_voiceVolume_TabSettingsGeneral(object? d, EventArgs e)
    {
        // While pw is false, changes leave aCD untouched; the other handlers that test pw follow
        // the same rule.
        if (false == pw)
        {
            return;
        }

        ysb.uW.aCD = jUA.Value;
    }

    private void SelectedItemChanged_comboBox_setting_gearUpSpeed_TabSettingsGeneral(object? d, EventArgs e)
    {
        // There is no pw check here, so any selection change, including one made from code, writes
        // NSb after conversion by cbA.DZB and the int cast.
        ysb.uW.NSb = (int)cbA.DZB(BvB.Text);
    }

    private void SelectedItemChanged_comboBox_setting_gearDownAltitude_TabSettingsGeneral(object? d, EventArgs e)
    {
        ysb.uW.NSA = (int)cbA.LYB(onA.Text);
    }

    private void CheckedChanged_checkBox_setting_overSpeedOnAutopilot_TabSettingsGeneral(object? d, EventArgs e)
    {
        if (false == pw)
        {
            return;
        }

        // FUB is called only after EHc is stored, and only for changes that pass the pw check.
        ysb.uW.EHc = CCB.Checked;
        FUB();
    }

    private void SelectedItemChanged_comboBox_setting_pressureLimit_TabSettingsGeneral(object? d, EventArgs e)
    {
        ysb.uW.EFA = cbA.Gyb(d0B.Text, false);
    }

    private void CheckedChanged_checkBox_setting_extendedMode_TabSettingsGeneral(object? d, EventArgs e)
    {
        if (false == pw)
        {
            return;
        }

        ysb.uW.h4A = qCB.Checked;
        FUB();
    }

    private void TextChanged_textBox_setting_changeKey_TabSettingsGeneral(object? d, System.EventArgs e)
    {
        ysb.uW.owB = cbA.Gyb(PnB.Text, false);
    }

    private void CheckedChanged_checkBox_setting_autoGear_TabSettingsGeneral(object? d, EventArgs e)
    {
        if (false == pw)
        {
            return;
        }

        // Both checkboxes are read together, so toggling either one rewrites X1A and hrB from the
        // current state of both controls.
        ysb.uW.X1A = aO.Checked;
        ysb.uW.hrB = j7B.Checked;
        FUB();
    }

    private void SelectedItemChanged_comboBox_setting_engageButton_TabSettingsGeneral(object? d, EventArgs e)
    {
        // The engage button setting is derived from the combo box text through cbA.cvC on every
        // selection change.
        ysb.uW.DNd = cbA.cvC(q5b.Text);
    }

    private void CheckedChanged_checkBox_setting_autoBrake_TabSettingsGeneral(object? d, EventArgs e)
    {
        if (false == pw)
        {
            return;
        }

        // As with auto gear, both checkbox states are stored together before FUB runs.
        ysb.uW.ewu = gw.Checked;
        ysb.uW.Efd = EHC.Checked;
        FUB();
    }

    private void TextChanged_textBox_setting_directionKey_TabSettingsGeneral(object? d, System.EventArgs e)
    {
        ysb.uW.fw = cbA.Gyb(DTC.Text, false);
    }

    private void TextChanged_textBox_setting_directionSecondKey_TabSettingsGeneral(object? d, System.EventArgs e)
    {
        ysb.uW.EVA = cbA.Gyb(LxB.Text, false);
    }

    private void Resize_tabPage_TabSettingsGeneral(object? d, EventArgs e)
    {
        // bDA keeps its width; its height is WXB's height minus a fixed offset read from
        // Module1.rv, recomputed on every resize of the tab page.
        bDA.Size = new Size(bDA.Width, WXB.Height - Module1.rv<int>(488622881u));
    }

    ////Ground Movement////
    private void SetControls_groundMovement_TabSettingsGeneral()
    {
        // Both boxes are formatted from the stored values by cbA; the Leave handlers below parse
        // them back only when focus leaves, so intermediate typing is not stored.
        DuC.Text = cbA.ckj(ysb.tfb.PGb, 0, false);
        cid.Text = cbA.w9B(ysb.tfb.Zsb, 0, false);
    }

    private void Leave_textBox_groundMovementCorrectionTime_TabSettingsGeneral(object? d, EventArgs e)
    {
        // Parsed once when the box loses focus, not on each keystroke.
        ysb.tfb.PGb = cbA.Z4B(DuC.Text);
    }

    private void Leave_textBox_groundMovementInactivityTime_TabSettingsGeneral(object? d, EventArgs e)
    {
        ysb.tfb.Zsb = cbA.TlB(cid.Text);
    }

    ////Input device////
    private void SetControls_inputDevice_TabSettingsGeneral()
    {
        // Checks the radio button matching the stored device kind; a value outside these seven
        // cases checks none of them, leaving the previous selection as it was.
        switch (ysb.df.vaB)
        {
            case kCc.nTA.ip:
                CSA.Checked = true;
                break;
            case kCc.nTA.o8:
                uvB.Checked = true;
                break;
            case kCc.nTA.FYA:
                B5B.Checked = true;
                break;
            case kCc.nTA.icB:
                gAc.Checked = true;
                break;
            case kCc.nTA.Z6B:
                qzB.Checked = true;
                break;
            case kCc.nTA.egB:
                Lb.Checked = true;
                break;
            case kCc.nTA.weA:
                COB.Checked = true;
                break;
        }

        // Enablement is refreshed after the selection, so a stored choice whose device is absent
        // stays checked but becomes disabled.
        SetEnabled_inputDevice_TabSettingsGeneral();
    }

    private void SetEnabled_inputDevice_TabSettingsGeneral()
    {
        // Each flag becomes true if any device in aoa.eky.WEB passes the matching TeA test; with
        // no devices all four stay false and the four dependent radios are disabled.
        bool hasFirstDevice = false;
        bool hasSecondDevice = false;
        bool hasThirdDevice = false;
        bool hasFourthDevice = false;

        foreach (nDB device in aoa.eky.WEB)
        {
            if (device.TeA.QQb())
            {
                hasFirstDevice = true;
            }
            if (device.TeA.Tmb())
            {
                hasSecondDevice = true;
            }
            if (device.TeA.wI())
            {
                hasThirdDevice = true;
            }
            if (device.TeA.xOB())
            {
                hasFourthDevice = true;
            }
        }

        // Each flag enables one radio and calls kVA.chs on its companion control, or disables the
        // radio and calls kVA.FUD; CSA, gAc and qzB are never disabled here.
        if (hasFirstDevice)
        {
            uvB.Enabled = true;
            kVA.chs(F1B);
        }
        else
        {
            uvB.Enabled = false;
            kVA.FUD(F1B);
        }

        if (hasSecondDevice)
        {
            B5B.Enabled = true;
            kVA.chs(EiB);
        }
        else
        {
            B5B.Enabled = false;
            kVA.FUD(EiB);
        }

        if (hasThirdDevice)
        {
            Lb.Enabled = true;
            kVA.chs(DDb);
        }
        else
        {
            Lb.Enabled = false;
            kVA.FUD(DDb);
        }

        if (hasFourthDevice)
        {
            COB.Enabled = true;
            kVA.chs(ZJB);
        }
        else
        {
            COB.Enabled = false;
            kVA.FUD(ZJB);
        }
    }

    private void CheckedChanged_radioButton_inputDevice_TabSettingsGeneral(object? d, EventArgs e)
    {
        if (false == pw)
        {
            return;
        }

        // The sender is cast without a check, so this handler must only be attached to ltB radio
        // buttons.
        ltB radioButton = (ltB)d!;
        // CheckedChanged fires for the button losing its check and for the one gaining it;
        // ignoring the unchecked one means the mapping below runs once per switch.
        if (false == radioButton.Checked)
        {
            return;
        }

        // The first checked button in this order wins; if none of the six is checked the fallback
        // is ip, the value SetControls_inputDevice shows by checking CSA.
        if (uvB.Checked)
        {
            ysb.df.vaB = kCc.nTA.o8;
        }
        else if (B5B.Checked)
        {
            ysb.df.vaB = kCc.nTA.FYA;
        }
        else if (gAc.Checked)
        {
            ysb.df.vaB = kCc.nTA.icB;
        }
        else if (qzB.Checked)
        {
            ysb.df.vaB = kCc.nTA.Z6B;
        }
        else if (Lb.Checked)
        {
            ysb.df.vaB = kCc.nTA.egB;
        }
        else if (COB.Checked)
        {
            ysb.df.vaB = kCc.nTA.weA;
        }
        else
        {
            ysb.df.vaB = kCc.nTA.ip;
        }

        // aoa.caB.geB runs only after vaB has been updated.
        aoa.caB.geB();
    }

    ////JOY////
    private void SetControls_joy_TabSettingsGeneral()
    {
        dY.Text = cbA.C2b(ysb.ewm.Drd, 0, false);
        feD.Text = cbA.C2b(ysb.ewm.duC, 0, false);
        asw.Text = cbA.C2b(ysb.ewm.AA, 0, false);
        VxA.Text = cbA.jXB(ysb.ewm.El, 0, false);
        // Passing null makes the list select its first entry, if there is one.
        FillList_joyEntries_TabSettingsGeneral(null);

        // An EqA value outside these four cases leaves the mode radios unchanged.
        switch (ysb.ewm.EqA)
        {
            case C2A.FyC.ur:
                dJd.Checked = true;
                break;
            case C2A.FyC.o8:
                qXb.Checked = true;
                break;
            case C2A.FyC.FYA:
                AqD.Checked = true;
                break;
            case C2A.FyC.icB:
                ava.Checked = true;
                break;
        }

        // Enablement follows the selection, so a stored mode whose device is absent stays checked
        // but disabled.
        SetEnabled_joyMode_TabSettingsGeneral();

        switch (ysb.ewm.Vr)
        {
            case ecb.epC:
                avw.Checked = true;
                break;
            case ecb.peB:
                eED.Checked = true;
                break;
            case ecb.SoB:
                JsB.Checked = true;
                break;
        }

        switch (ysb.ewm.gsA)
        {
            case ecb.epC:
                F0d.Checked = true;
                break;
            case ecb.peB:
                avv.Checked = true;
                break;
            case ecb.SoB:
                a4b.Checked = true;
                break;
        }

        SBc.Checked = ysb.ewm.kzb;
        UCb.Checked = ysb.ewm.jkB;
        aCc.Checked = ysb.ewm.k4B;
        B9D.Checked = ysb.ewm.snB;
        MwB.Checked = ysb.ewm.S7b;
    }

    private void FillList_joyEntries_TabSettingsGeneral(guB? selected = null)
    {
        // The stored list is sorted in place with the default comparer, so storage order and
        // display order match after every call.
        ysb.ewm.evo.Sort();
        rvA.Items.Clear();
        foreach (guB entry in ysb.ewm.evo)
        {
            rvA.Items.Add(entry);
        }

        // With no entry to reselect, the first item is selected or the detail boxes are cleared;
        // otherwise setting SelectedItem changes the selection, which was reset by Items.Clear.
        if (null == selected)
        {
            ShowSelectedJoyEntry_TabSettingsGeneral();
            return;
        }

        rvA.SelectedItem = selected;
    }

    private void Changed_textBox_joyValue1_TabSettingsGeneral(object? d, EventArgs e)
    {
        // No pw check: each text change writes Drd directly after conversion by cbA.Vcb.
        ysb.ewm.Drd = (int)cbA.Vcb(dY.Text);
    }

    private void Changed_textBox_joyValue2_TabSettingsGeneral(object? d, EventArgs e)
    {
        ysb.ewm.duC = (int)cbA.Vcb(feD.Text);
    }

    private void Changed_textBox_joyValue3_TabSettingsGeneral(object? d, EventArgs e)
    {
        ysb.ewm.AA = (int)cbA.Vcb(asw.Text);
    }

    private void Changed_textBox_joyValue4_TabSettingsGeneral(object? d, EventArgs e)
    {
        // El is parsed with cbA.TRB, unlike the three values above which use cbA.Vcb.
        ysb.ewm.El = (int)cbA.TRB(VxA.Text);
    }

    private void ShowSelectedJoyEntry_TabSettingsGeneral()
    {
        // Items present but none selected: selecting index 0 is enough and the method returns; the
        // boxes are filled on the next call, made when that selection change is handled. For
        // example, after a refill with three entries, the first is selected and then shown.
        if (-1 == rvA.SelectedIndex && rvA.Items.Count > 0)
        {
            rvA.SelectedIndex = 0;
            return;
        }

        // Empty list: both boxes are cleared and MmB stays disabled while no entry is selected.
        if (-1 == rvA.SelectedIndex)
        {
            Ktb.Text = string.Empty;
            Ffc.Text = string.Empty;
            MmB.Enabled = false;
            return;
        }

        guB entry = (guB)rvA.SelectedItem;
        // Each field is formatted with its own cbA method, matching the parser its change handler
        // uses.
        Ktb.Text = cbA.ckj(entry.hob, 0, false);
        Ffc.Text = cbA.mgb(entry.evm, 0, false);
        MmB.Enabled = true;
    }

    private void SelectedIndexChanged_listBox_joyEntries_TabSettingsGeneral(object? d, EventArgs e)
    {
        ShowSelectedJoyEntry_TabSettingsGeneral();
    }

    private void Click_button_addJoyEntry_TabSettingsGeneral(object? d, EventArgs e)
    {
        // A new entry starts with guB's default values; after re-sorting, it is selected wherever
        // the sort placed it.
        guB entry = new guB();
        ysb.ewm.evo.Add(entry);
        FillList_joyEntries_TabSettingsGeneral(entry);
    }

    private void Click_button_removeJoyEntry_TabSettingsGeneral(object? d, EventArgs e)
    {
        // The entry is removed from both the stored list and the list box, then the first
        // remaining item is selected or the boxes are cleared if none remain.
        guB entry = (guB)rvA.SelectedItem;
        ysb.ewm.evo.Remove(entry);
        rvA.Items.Remove(entry);
        ShowSelectedJoyEntry_TabSettingsGeneral();
    }

    private void Changed_textBox_joyEntryFirst_TabSettingsGeneral(object? d, EventArgs e)
    {
        // Null when no entry is selected, for example while the list is being rebuilt after Clear;
        // the edit is then dropped.
        guB? entry = (guB?)rvA.SelectedItem;
        if (null == entry)
        {
            return;
        }
        // After storing hob, the list is re-sorted and the same entry reselected, so its position
        // follows the edited value.
        entry.hob = (int)cbA.Z4B(Ktb.Text);
        FillList_joyEntries_TabSettingsGeneral(entry);
    }

    private void Changed_textBox_joyEntrySecond_TabSettingsGeneral(object? d, EventArgs e)
    {
        guB? entry = (guB?)rvA.SelectedItem;
        if (null == entry)
        {
            return;
        }
        // Same flow as the first field: store evm, re-sort and reselect the edited entry.
        entry.evm = (int)cbA.LYB(Ffc.Text);
        FillList_joyEntries_TabSettingsGeneral(entry);
    }

    private void SetEnabled_joyMode_TabSettingsGeneral()
    {
        // Same device scan as the input device section, limited to the first two tests; the ur and
        // icB radios are never disabled here.
        bool hasFirstDevice = false;
        bool hasSecondDevice = false;

        foreach (nDB device in aoa.eky.WEB)
        {
            if (device.TeA.QQb())
            {
                hasFirstDevice = true;
            }
            if (device.TeA.Tmb())
            {
                hasSecondDevice = true;
            }
        }

        if (hasFirstDevice)
        {
            qXb.Enabled = true;
            kVA.chs(ZHA);
        }
        else
        {
            qXb.Enabled = false;
            kVA.FUD(ZHA);
        }

        if (hasSecondDevice)
        {
            AqD.Enabled = true;
            kVA.chs(Yj);
        }
        else
        {
            AqD.Enabled = false;
            kVA.FUD(Yj);
        }
    }

    private void CheckedChanged_radioButton_joyMode_TabSettingsGeneral(object? d, EventArgs e)
    {
        if (false == pw)
        {
            return;
        }

        ltB radioButton = (ltB)d!;
        if (false == radioButton.Checked)
        {
            return;
        }

        // The fallback ur matches the radio dJd that SetControls_joy checks for that value.
        if (qXb.Checked)
        {
            ysb.ewm.EqA = C2A.FyC.o8;
        }
        else if (AqD.Checked)
        {
            ysb.ewm.EqA = C2A.FyC.FYA;
        }
        else if (ava.Checked)
        {
            ysb.ewm.EqA = C2A.FyC.icB;
        }
        else
        {
            ysb.ewm.EqA = C2A.FyC.ur;
        }

        // aoa.caB.bmD is called after every mode change that passes both guards.
        aoa.caB.bmD();
    }

    private void CheckedChanged_radioButton_joyFirstAxis_TabSettingsGeneral(object? d, EventArgs e)
    {
        if (false == pw)
        {
            return;
        }

        ltB radioButton = (ltB)d!;
        if (false == radioButton.Checked)
        {
            return;
        }

        // Checked in order avw, then eED; anything else stores SoB, so JsB needs no test of its
        // own.
        if (avw.Checked)
        {
            ysb.ewm.Vr = ecb.epC;
            return;
        }

        if (eED.Checked)
        {
            ysb.ewm.Vr = ecb.peB;
            return;
        }

        ysb.ewm.Vr = ecb.SoB;
    }

    private void CheckedChanged_radioButton_joySecondAxis_TabSettingsGeneral(object? d, EventArgs e)
    {
        if (false == pw)
        {
            return;
        }

        ltB radioButton = (ltB)d!;
        if (false == radioButton.Checked)
        {
            return;
        }

        // Same mapping for the second axis: F0d, then avv, with SoB as the fallback for a4b.
        if (F0d.Checked)
        {
            ysb.ewm.gsA = ecb.epC;
            return;
        }

        if (avv.Checked)
        {
            ysb.ewm.gsA = ecb.peB;
            return;
        }

        ysb.ewm.gsA = ecb.SoB;
    }

    private void CheckedChanged_checkBox_joyOption1_TabSettingsGeneral(object? d, EventArgs e)
    {
        // Options 1 to 5 have no pw check, so loading them in SetControls_joy also runs these
        // handlers whenever a checked state changes.
        ysb.ewm.kzb = SBc.Checked;
    }

    private void CheckedChanged_checkBox_joyOption2_TabSettingsGeneral(object? d, EventArgs e)
    {
        ysb.ewm.jkB = UCb.Checked;
    }

    private void CheckedChanged_checkBox_joyOption3_TabSettingsGeneral(object? d, EventArgs e)
    {
        ysb.ewm.k4B = aCc.Checked;
    }

    private void CheckedChanged_checkBox_joyOption4_TabSettingsGeneral(object? d, EventArgs e)
    {
        ysb.ewm.snB = B9D.Checked;
    }

    private void CheckedChanged_checkBox_joyOption5_TabSettingsGeneral(object? d, EventArgs e)
    {
        ysb.ewm.S7b = MwB.Checked;
        // Unlike options 1 to 4, option 5 also notifies aoa.caB through dLd, including when the
        // checkbox changes during loading.
        aoa.caB.dLd();
    }

    ////Diagnostic////
    private void SetControls_diagnostic_TabSettingsGeneral()
    {
        HPb.Text = cbA.ms(ysb.ewn.hFB, 0, false);
        WYb.Text = cbA.jrB(ysb.ewn.evn, 0, false);
    }

    private void ValueChanged_numericUpDown_setting_diagnosticIntervalTime_TabSettingsGeneral(object? d, EventArgs e)
    {
        // Both diagnostic values are parsed from the text of their controls, not read from a
        // numeric value property.
        ysb.ewn.hFB = (int)cbA.FAC(HPb.Text);
    }

    private void ValueChanged_numericUpDown_setting_diagnosticTransferSize_TabSettingsGeneral(object? d, EventArgs e)
    {
        ysb.ewn.evn = (int)cbA.DZB(WYb.Text);
    }

    ////Other////
    private void SetControls_other_TabSettingsGeneral()
    {
        // The six checkboxes mirror flags in aoa.eky.sC; each handler below checks pw before
        // writing back its one flag.
        YD.Checked = aoa.eky.sC.ewf;
        l4A.Checked = aoa.eky.sC.AfA;
        W1A.Checked = aoa.eky.sC.ewg;
        Ded.Checked = aoa.eky.sC.Rr;
        CVc.Checked = aoa.eky.sC.XjA;
        Bqd.Checked = aoa.eky.sC.Amd;
    }

    private void Changed_checkBox_useSimConnectFromSim_TabSettingsGeneral(object? d, EventArgs e)
    {
        if (false == pw)
        {
            return;
        }

        aoa.eky.sC.ewf = YD.Checked;
    }

    private void checkBox_rememberPositionByClosePanel_CheckedChanged(object? sender, EventArgs e)
    {
        if (false == pw)
        {
            return;
        }

        aoa.eky.sC.AfA = l4A.Checked;
    }

    private void CheckedChanged_checkBox_other3_TabSettingsGeneral(object? d, EventArgs e)
    {
        if (false == pw)
        {
            return;
        }

        aoa.eky.sC.ewg = W1A.Checked;
    }

    private void CheckedChanged_checkBox_other4_TabSettingsGeneral(object? d, EventArgs e)
    {
        if (false == pw)
        {
            return;
        }

        aoa.eky.sC.Rr = Ded.Checked;
    }

    private void CheckedChanged_checkBox_other5_TabSettingsGeneral(object? d, EventArgs e)
    {
        if (false == pw)
        {
            return;
        }

        aoa.eky.sC.XjA = CVc.Checked;
    }

    private void CheckedChanged_checkBox_other6_TabSettingsGeneral(object? d, EventArgs e)
    {
        if (false == pw)
        {
            return;
        }

        aoa.eky.sC.Amd = Bqd.Checked;
    }

    ////Control////
    private void SetControls_control_TabSettingsGeneral()
    {
        cIb.Checked = aoa.eky.uW.ewj;
        ara.Value = aoa.eky.uW.neB;
        // PTA is enabled only while automatic control ewj is off, matching what the automatic
        // checkbox handler does.
        PTA.Enabled = false == aoa.eky.uW.ewj;
        // ewk is formatted with a format string held in Module1, while other numbers here go
        // through cbA or plain ToString.
        Qbc.Text = aoa.eky.uW.ewk.ToString(Module1.rp<string>(2554380020u));
        ajb.Checked = aoa.eky.uW.Gqb;
        auh.Checked = aoa.eky.uW.UpB;
        dtb.Checked = aoa.eky.uW.A4A;
        rAc.Checked = aoa.eky.uW.fpD;
        KAc.Checked = aoa.eky.uW.Lyb;
        AAd.Checked = aoa.eky.uW.EDB;
        iHB.Text = cbA.mgb(aoa.eky.uW.o6A, 0, false);
        // Limit enablement follows AAd, which was set from EDB just above.
        SetEnabled_limit_TabSettingsGeneral();
        avg.Text = aoa.eky.uW.qpb.ToString();
        cod.Text = aoa.eky.uW.ewl.ToString();
        Etd.Text = aoa.eky.uW.Oi.ToString();
        Kw.Text = cbA.mgb(aoa.eky.uW.UFA, 0, false);

        // Each MLb key names its checkbox as a prefix from Module1 plus the key, searched
        // recursively under uRb. A key with no such control makes the [0] index throw; that is
        // logged and the loop continues with the next key.
        foreach (KeyValuePair<string, bool> option in aoa.eky.uW.MLb)
        {
            try
            {
                sl checkBox = (sl)uRb.Controls.Find(Module1.rp<string>(4032974489u) + option.Key, true)[0];
                checkBox.Checked = option.Value;
            }
            catch (Exception ex)
            {
                aoe.Info(ex, Module1.ru<string>(3677770972u));
            }
        }

        foreach (KeyValuePair<string, bool> option in aoa.eky.uW.VBB)
        {
            try
            {
                // Same lookup for VBB, with the prefix taken from a different Module1 entry.
                sl checkBox = (sl)uRb.Controls.Find(Module1.sb<string>(1726732196u) + option.Key, true)[0];
                checkBox.Checked = option.Value;
            }
            catch (Exception ex)
            {
                aoe.Info(ex, Module1.ru<string>(2193278047u));
            }
        }

        // Runs after both loops so detail enablement reflects the option values just loaded.
        SetEnabled_optionDetails_TabSettingsGeneral();
    }

    private void CheckedChanged_checkBox_controlAutomatic_TabSettingsGeneral(object? d, EventArgs e)
    {
        if (false == pw)
        {
            return;
        }

        // Turning automatic on forces neB and the trackbar to 1 and disables PTA; turning it off
        // only re-enables PTA and keeps the current neB.
        aoa.eky.uW.ewj = cIb.Checked;
        if (aoa.eky.uW.ewj)
        {
            aoa.eky.uW.neB = 1;
            ara.Value = 1;
            PTA.Enabled = false;
        }
        else
        {
            PTA.Enabled = true;
        }

        // aoa.caB.aeu runs after either branch, and also after each trackbar scroll below.
        aoa.caB.aeu();
    }

    private void Scroll_trackBar_control_TabSettingsGeneral(object? d, EventArgs e)
    {
        if (false == pw)
        {
            return;
        }

        aoa.eky.uW.neB = ara.Value;
        aoa.caB.aeu();
    }

    private void Changed_textBox_controlValue_TabSettingsGeneral(object? d, EventArgs e)
    {
        aoa.eky.uW.ewk = cbA.Gyb(Qbc.Text, false);
    }

    private void Changed_textBox_controlRounded_TabSettingsGeneral(object? d, EventArgs e)
    {
        // Math.Round runs before the int cast, so with default to-even rounding 2.5 becomes 2 and
        // 3.5 becomes 4.
        aoa.eky.uW.UFA = (int)Math.Round(cbA.LYB(Kw.Text));
    }

    private void CheckedChanged_checkBox_option_TabSettingsGeneral(object? d, EventArgs e)
    {
        if (false == pw)
        {
            return;
        }

        sl checkBox = (sl)d!;
        // The key is the checkbox name with its first n characters dropped, n coming from
        // Module1.ru; n must equal the length of the name prefix the lookups use, or the key
        // written here will not match the one loaded. The indexer adds a key that is not yet
        // present.
        string key = checkBox.Name.Substring(Module1.ru<int>(3015219984u));
        aoa.eky.uW.MLb[key] = checkBox.Checked;
        // Detail enablement is refreshed right after an option flips.
        SetEnabled_optionDetails_TabSettingsGeneral();
    }

    private void CheckedChanged_checkBox_optionDetail_TabSettingsGeneral(object? d, EventArgs e)
    {
        if (false == pw)
        {
            return;
        }

        sl checkBox = (sl)d!;
        // Detail keys are cut from the name the same way, with their own offset, and stored in
        // VBB.
        string key = checkBox.Name.Substring(Module1.sa<int>(2759694870u));
        aoa.eky.uW.VBB[key] = checkBox.Checked;
    }

    /// <summary>
    /// A key without a matching control is skipped here.
    /// </summary>
    private void SetEnabled_optionDetails_TabSettingsGeneral()
    {
        foreach (KeyValuePair<string, bool> option in aoa.eky.uW.MLb)
        {
            // The detail checkbox is found by a prefix from Module1 plus the option key and is
            // enabled exactly when its option is true.
            Control[] found = uRb.Controls.Find(Module1.rp<string>(254617229u) + option.Key, true);
            if (0 == found.Length)
            {
                continue;
            }
            sl checkBox = (sl)found[0];
            checkBox.Enabled = option.Value;
        }
    }

    private void CheckedChanged_checkBox_control1_TabSettingsGeneral(object? d, EventArgs e)
    {
        if (false == pw)
        {
            return;
        }

        aoa.eky.uW.Gqb = ajb.Checked;
    }

    private void CheckedChanged_checkBox_control2_TabSettingsGeneral(object? d, EventArgs e)
    {
        if (false == pw)
        {
            return;
        }

        aoa.eky.uW.UpB = auh.Checked;
    }

    private void CheckedChanged_checkBox_control3_TabSettingsGeneral(object? d, EventArgs e)
    {
        if (false == pw)
        {
            return;
        }

        aoa.eky.uW.A4A = dtb.Checked;
    }

    private void CheckedChanged_checkBox_control4_TabSettingsGeneral(object? d, EventArgs e)
    {
        if (false == pw)
        {
            return;
        }

        aoa.eky.uW.fpD = rAc.Checked;
    }

    private void CheckedChanged_checkBox_control5_TabSettingsGeneral(object? d, EventArgs e)
    {
        if (false == pw)
        {
            return;
        }

        aoa.eky.uW.Lyb = KAc.Checked;
    }

    private void CheckedChanged_checkBox_limit_TabSettingsGeneral(object? d, EventArgs e)
    {
        if (false == pw)
        {
            return;
        }

        // Enablement of the limit fields is refreshed right after EDB is stored.
        aoa.eky.uW.EDB = AAd.Checked;
        SetEnabled_limit_TabSettingsGeneral();
    }

    private void SetEnabled_limit_TabSettingsGeneral()
    {
        // iHB and awg are enabled together, both following AAd's checked state.
        if (AAd.Checked)
        {
            iHB.Enabled = true;
            awg.Enabled = true;
            return;
        }

        iHB.Enabled = false;
        awg.Enabled = false;
    }

    private void Changed_textBox_limit_TabSettingsGeneral(object? d, EventArgs e)
    {
        // The limit and control 6 to 8 text boxes have no pw check and write on every text change.
        aoa.eky.uW.o6A = cbA.Gyb(iHB.Text, false);
    }

    private void Changed_textBox_control6_TabSettingsGeneral(object? d, EventArgs e)
    {
        aoa.eky.uW.qpb = cbA.Gyb(avg.Text, false);
    }

    private void Changed_textBox_control7_TabSettingsGeneral(object? d, EventArgs e)
    {
        aoa.eky.uW.ewl = cbA.Gyb(cod.Text, false);
    }

    private void Changed_textBox_control8_TabSettingsGeneral(object? d, EventArgs e)
    {
        aoa.eky.uW.Oi = cbA.Gyb(Etd.Text, false);
    }

    ////CSV////
    private void Click_importCsv_TabSettingsGeneral(object? d, EventArgs e)
    {
        Yl.d1(uAb, false);
        OpenFileDialog fileDialog = new OpenFileDialog();
        fileDialog.Title = "Open CSV File";
        fileDialog.Filter = "CSV File Only (*.csv)|*.csv";

        if (DialogResult.OK != fileDialog.ShowDialog())
        {
            return;
        }

        string path = fileDialog.FileName;

        try
        {
            // Parsing uses en-US culture, so numbers and dates read the same on any machine; the
            // save path writes with the same culture.
            Configuration csvImport = new()
            {
                CultureInfo = System.Globalization.CultureInfo.GetCultureInfo("en-US")
            };
            // Skips the delimiter hint row that the save path writes first; row[0] is the row's
            // first field.
            csvImport.ShouldSkipRecord = row => row[0].StartsWith("sep=");
            csvImport.AllowComments = true;
            csvImport.HasHeaderRecord = true;

            List<Do> records;
            using (StreamReader streamReader = new StreamReader(path))
            using (CsvReader csvReader = new CsvReader(streamReader, csvImport))
            {
                // ToList reads every row before the reader is disposed; GetRecords is lazy, so
                // enumerating it after the using blocks would read from a closed stream.
                records = csvReader.GetRecords<Do>().ToList();
            }

            // With stored records present, the user is asked first; the parsed records travel as
            // the dialog's state and return as d.yGA in the callback. With an empty list they are
            // added at once.
            if (aoa.eky.uW.AkA.Count > 0)
            {
                MJ.qI
                (
                    this
                    , $"In the CSV List are exist Values." + Environment.NewLine + "Do you want to overwrite the old or the new values to add??"
                    , "Info"
                    , kh.AbortRetryIgnore
                    , efd.Exclamation
                    , records
                    , CsvImportQuestionAnswered_TabSettingsGeneral
                );
            }
            else
            {
                _processCsvImport(records);
            }
        }
        catch (Exception ex)
        {
            // Any failure opening or parsing the file is logged and reported; the stored list is
            // unchanged because records are added only after parsing completes.
            aoe.Info(ex, "Error read CSV.");
            MJ.qI
            (
                this
                , "Error read CSV." + Environment.NewLine
                + "Look the Log for more information and send it to Developer."
                , "Error"
                , kh.OK
                , efd.Error
                , (GvB.O2A)null
            );
        }
    }

    private void CsvImportQuestionAnswered_TabSettingsGeneral(kc d)
    {
        // Only Retry clears the old records first; Abort and Ignore both fall through and append
        // the new records to the old ones.
        if ((int)d.TQ == (int)DialogResult.Retry)
        {
            aoa.eky.uW.AkA.Clear();
        }

        // The cast depends on the state passed by the import question being the parsed List<Do>.
        _processCsvImport((List<Do>)d.yGA);
    }

    private void _processCsvImport(List<Do> records)
    {
        // Records are appended without any duplicate check, so importing the same file twice
        // stores every row twice.
        aoa.eky.uW.AkA.AddRange(records);
        MJ.qI
        (
            this
            , $"CSV imported."
            , "Info"
            , kh.OK
            , efd.Information
            , (GvB.O2A)null
        );
    }

    //Save CSV
    private void DirFileSAVE_CSV(object? d, EventArgs e)
    {
        Yl.d1(BCe, false);

        // With nothing to save, the user is informed and the method returns before any file dialog
        // opens.
        if (0 == aoa.eky.uW.AkA.Count)
        {
            MJ.qI
            (
                this
                , Module1.ru<string>(1269175940u)
                , Module1.sb<string>(1814847543u)
                , kh.OK
                , efd.Information
                , (GvB.O2A)null
            );
            return;
        }

        SaveFileDialog fileDialog = new SaveFileDialog();
        fileDialog.Title = "Save CSV File";
        fileDialog.Filter = "CSV File Only (*.csv)|*.csv";

        if (DialogResult.OK != fileDialog.ShowDialog())
        {
            return;
        }

        string path = fileDialog.FileName;

        try
        {
            Configuration csv = new()
            {
                CultureInfo = System.Globalization.CultureInfo.GetCultureInfo("en-US")
            };

            // StreamWriter replaces any existing file at the chosen path.
            using (StreamWriter streamWriter = new StreamWriter(path))
            using (CsvWriter csvWriter = new CsvWriter(streamWriter, csv))
            {
                // The first line is an unquoted sep= hint naming the delimiter; the import skips
                // it through ShouldSkipRecord.
                csvWriter.WriteField("sep=" + csv.Delimiter, false);
                csvWriter.NextRecord();
                // The second line is one field built from two Module1 strings around the current
                // local date and time, formatted in the machine's current culture rather than the
                // writer's en-US.
                csvWriter.WriteField(Module1.rv<string>(1151984933u) + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + Module1.rv<string>(1851982660u));
                csvWriter.NextRecord();

                // The header and then every AkA record follow, in list order.
                csvWriter.WriteHeader<Do>();
                csvWriter.NextRecord();
                csvWriter.WriteRecords(aoa.eky.uW.AkA);
            }
            MJ.qI
            (
                this
                , $"CSV saved." + Environment.NewLine
                + path
                , "Info"
                , kh.OK
                , efd.Information
                , (GvB.O2A)null
            );
        }
        catch (Exception ex)
        {
            aoe.Info(ex, "Error write CSV.");
            MJ.qI
            (
                this
                , "Error write CSV." + Environment.NewLine
                + "Look the Log for more information and send it to Developer."
                , "Error"
                , kh.OK
                , efd.Error
                , (GvB.O2A)null
            );
        }
    }

    private void clearAllToolStripMenuItem_Click(object? sender, EventArgs e)
    {
        Yl.d1(ZkA, false);

        // With an empty list no question is shown and nothing changes.
        if (aoa.eky.uW.AkA.Count > 0)
        {
            MJ.qI
            (
                this
                , Module1.rv<string>(629897161u)
                , Module1.ru<string>(3968801474u)
                , kh.AbortRetryIgnore
                , efd.Exclamation
                , ClearAllQuestionAnswered_TabSettingsGeneral
            );
        }
    }

    private void ClearAllQuestionAnswered_TabSettingsGeneral(kc d)
    {
        // Only Retry clears; Abort and Ignore leave the records in place.
        if ((int)d.TQ != (int)DialogResult.Retry)
        {
            return;
        }

        aoa.eky.uW.AkA.Clear();
    }
    #endregion
}
