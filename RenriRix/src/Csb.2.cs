/*
 * Backs a tab page of belly switchguard values and named presets. The step handlers read a
 * switchguard index from the sender's name, compute a new value and pass it to EJ and then lfe.
 * Presets live in fRc.fad and are sorted, then laid out two per row in the blo table starting at
 * offset AOD, with one page of at most MAX_PRESETS buttons. Saving and renaming go through a name
 * dialog, and a clash with an existing name asks for confirmation, before StorePreset records bPA
 * values and Z5b into the preset. Preset_Click writes them back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

internal partial class Csb : Lnd
{
    /// <summary>
    /// Page size of the preset grid. RefreshPresets shows at most this many buttons, and
    /// PageUp_Click and PageDown_Click move AOD by it.
    /// </summary>
    private static readonly int MAX_PRESETS;

    public override bool AH => true;

    #region generated code

    public override string Nt => "TabPage_77";

    /// <summary>
    /// Each of the twelve controls is moved to the front in the listed order, so OR, the last one
    /// called, ends up topmost.
    /// </summary>
    public override void qm()
    {
        Iwc.BringToFront();
        xH.BringToFront();
        SSB.BringToFront();
        FVB.BringToFront();
        mab.BringToFront();
        DDB.BringToFront();
        KEB.BringToFront();
        wZ.BringToFront();
        N0B.BringToFront();
        r4.BringToFront();
        iRC.BringToFront();
        OR.BringToFront();
    }

    /// <summary>
    /// Mirrors qm with SendToBack. The later a control is called, the further back it ends, so OR
    /// finishes at the very back.
    /// </summary>
    public override void __n6654408b7c8a9c82eb7c1acb()
    {
        Iwc.SendToBack();
        xH.SendToBack();
        SSB.SendToBack();
        FVB.SendToBack();
        mab.SendToBack();
        DDB.SendToBack();
        KEB.SendToBack();
        wZ.SendToBack();
        N0B.SendToBack();
        r4.SendToBack();
        iRC.SendToBack();
        OR.SendToBack();
    }

    public override void E7(KeyEventArgs e) { }

    protected override void Dispose(bool disposing)
    {
        // M is disposed only on an explicit dispose, before the base class releases its own
        // resources.
        if (disposing && M != null) M.Dispose();
        base.Dispose(disposing);
    }
    #endregion generated code

    private void TSMIVariableUp_Click(object sender, EventArgs e)
    {
        var eventSender = (un)sender;
        // Substring(25) drops a fixed-length prefix of the menu item's name. The rest must be an
        // integer, or int.Parse throws.
        var switchguardIndex = int.Parse(eventSender.Name.Substring(25));
        var key = "L:A320_Neo_MAIN_PNL_BL_" + switchguardIndex;
        // The search includes child controls. Indexing [0] throws if no control carries that key.
        var varControl = (dnb)L1B.qXb.Find(key, true)[0];
        var value = Ggd.ENC(varControl.Text);
        EJ(switchguardIndex, value);
        lfe(switchguardIndex);
        bkp.ti(eventSender, false);
    }
    private void TSMIFineVariableUp_Click(object sender, EventArgs e)
    {
        var eventSender = (un)sender;
        var switchguardIndex = int.Parse(eventSender.Name.Substring(29));
        // A fine step adds boD's result for this index, scaled by Ggd.oIb(10.0), to the current
        // Z5b value. Passing false here and true in the down handler is the only difference
        // between the two.
        var value = (Z5b[switchguardIndex] + boD(switchguardIndex, false) / Ggd.oIb(10.0));
        EJ(switchguardIndex, value);
        lfe(switchguardIndex);
        bkp.ti(eventSender, false);
    }

    // down event handler
    private void TSMIFineVariableDown_Click(object sender, EventArgs e)
    {
        var eventSender = (un)sender;
        var switchguardIndex = int.Parse(eventSender.Name.Substring(31));
        var value = (Z5b[switchguardIndex] + boD(switchguardIndex, true) / Ggd.oIb(10.0));
        EJ(switchguardIndex, value);
        lfe(switchguardIndex);
        bkp.ti(eventSender, false);
    }


    // Presets
    #region Paint event handler
    private void Preset_Paint(object sender, PaintEventArgs e)
    {
        var normalColor = oVb.GnA(DesignMode, true);
        var borderPen = Khd.N4B(normalColor, 2f, DashStyle.Solid);
        // Draws a 2-pixel line across the top edge, sized by L1B's width rather than by the
        // painted control.
        e.Graphics.DrawLine(borderPen, 0, 0, L1B.Width - 1, 0);
    }
    #endregion Paint event handler

    private void ResizePresetButtons(Size size, bool listValueShown)
    {
        // Each button keeps a fixed margin for the value column, which is wider or narrower
        // depending on listValueShown.
        int width = listValueShown ? Qo.yn : Qo.d;
        foreach (ub btn in L1B.qXb)
            btn.Width = size.Width - width;
    }

    private void RefreshPresets()
    {
        // Old buttons are cleared first so the grid is rebuilt from scratch on every call.
        blo.Controls.Clear();
        fRc.fad.Sort();
        // Counts the presets from the current page offset onward. For example, with 7 presets, AOD
        // 4 and MAX_PRESETS 4, this gives 3: two rows are built, holding indexes 4, 5 and 6.
        var preset_count = fRc.fad.Count - AOD;
        xZA.Enabled = AOD > 0;
        // The down button stays enabled only while presets remain beyond the current page. That is
        // what keeps PageDown_Click from paging past the end.
        lbb.Enabled = preset_count > MAX_PRESETS;
        if(fRc.fad.Count == 0)
        {
            // With no presets, a disabled placeholder spanning three columns in row 1 is shown
            // instead.
            var button = new un{ Text = "Belly Switchguard Presets", Dock = DockStyle.Fill, Margin = new Padding(2), Enabled = false};
            blo.Controls.Add(button, 0, 1);
            blo.SetColumnSpan(button, 3);
            return;
        }
        var columns = 2;
        var rows = (int)Math.Ceiling(Math.Min(preset_count, MAX_PRESETS) / (double)columns);
        var index = AOD;
        for (var row = 0; row < rows; row++)
        {
            for (var col = 0; col < columns; col++)
            {
                // Stops when the list runs out on a partially filled last row. This break leaves
                // only the inner loop, and any further rows break at once.
                if(index == fRc.fad.Count)
                    break;
                var layout = fRc.fad[index];
                var btn = new un {Name = layout.Ad, Text = layout.Ad, Tag = layout, Dock = DockStyle.Fill, Margin = new Padding(1)};
                btn.Click += Preset_Click;
                btn.MouseDown += Preset_MouseDown;
                blo.Controls.Add(btn, col, row);
                index += 1;
                gfb.SetToolTip(btn, layout.Ad);
            }
        }
    }

    private void Preset_Click(object sender, EventArgs e)
    {
        var eventSender = (un)sender;
        var layout = (j3c) eventSender.Tag;
        MC.Debug(@"task clicked: {0}", layout.Ad);
        foreach (var item in layout.KfA)
        {
            // Only keys already present in bPA are overwritten. Preset entries for unknown keys
            // are ignored.
            if (bPA.ContainsKey(item.Key))
            {
                bPA[item.Key] = item.Value;
            }
        }

        lxD();
        // Z5b is replaced from the preset's FGb after lxD runs. Cad is then called with the new
        // values in place.
        Z5b = JA.rg<double[]>(layout.FGb);
        Cad();
        bkp.ti(eventSender, false);
    }

    private void Preset_MouseDown(object sender, MouseEventArgs e)
    {
        // Only a right click opens the context menu.
        if (e.Button != MouseButtons.Right)
            return;
        var button = (un) sender;
        var cmis = new List<po.AwA>();
        // Both menu items carry the preset in zKB so PresetMenu_ItemClicked can act on the right
        // one.
        var cmiSave = new po.AwA{exu = po.pt.Save, mB = @"Save preset", zKB = button.Tag};
        cmis.Add(cmiSave);
        var cmiRemove = new po.AwA{exu = po.pt.Remove, mB = @"Remove preset", zKB = button.Tag};
        cmis.Add(cmiRemove);
        Yg.J4c(this, button.PointToScreen(e.Location), cmis, PresetMenu_ItemClicked);
    }

    private void PresetMenu_ItemClicked(kzB sender)
    {
        var cme = (po)sender;
        // Nothing happens when the menu closes with no item in GJb.
        if (cme.GJb == null)
            return;

        switch (cme.GJb.exu)
        {
            case po.pt.Save:
                RenamePreset((j3c)cme.GJb.zKB);
                break;
            case po.pt.Remove:
                DeletePreset((j3c)cme.GJb.zKB);
                break;
        }
    }

    private void RenamePreset(j3c layout)
    {
        var eventArgs = new pg
        {
            Text = @"Save Preset",
            LP = @"Enter the name of the preset for overwriting.",
            HFb = layout.Ad,
            Nt = @"Preset Name:",
            Cbb = dnb.UqA.Delete,
            MHB = pg.moc.Overwrite
        };
        // The preset travels in Tag so RenamePresetClosed can find it after the dialog closes.
        eventArgs.Tag = layout;

        Yg.Cce(this, eventArgs, RenamePresetClosed);
    }

    private void RenamePresetClosed(kzB sender)
    {
        var eventArgs = (pg)sender;
        if (eventArgs.njA == Ss.Cancel)
            return;
        var layout = (j3c) eventArgs.Tag;
        layout.Ad = eventArgs.MyB;
        // Passing false updates the existing list entry in place instead of adding a second one.
        StorePreset(false, layout);
    }

    private void DeletePreset(j3c layout)
    {
        Yg.edc(this, "Do you really want to delete this preset?", @"Delete Preset", kOc.Question, Oub.YesNo, layout, 
            DeletePresetConfirmed);
    }
    private void DeletePresetConfirmed(k5 sender)
    {
        if (sender.njA != Ss.Yes)
            return;
        var layout = (j3c) sender.zKB;
        // Removal is by object reference, and the grid is rebuilt afterwards.
        fRc.fad.Remove(layout);
        RefreshPresets();
    }

    private void PageUp_Click(object sender, EventArgs e)
    {
        // move up
        AOD -= MAX_PRESETS;
        // Clamps at the first page. For example, AOD 2 becomes -2, then 0.
        if (AOD < 0)
            AOD = 0;
        RefreshPresets();
        bkp.ti((un) sender, false);
    }

    private void SavePreset_Click(object sender, EventArgs e)
    {
        // wEA stays Active while the name dialog is open. SavePresetNameEntered resets it to
        // Normal before checking for cancel, so both outcomes restore it.
        wEA.Ur = un.uu.Active;
        savePreset();
    }

    private void savePreset(string defaultName = null)
    {
        // query the new name of the layout
        var eventArgs = new pg
        {
            Text = @"Save Preset",
            LP = @"Enter the name of the preset.",
            HFb = defaultName,
            Nt = @"Preset Name:",
            Cbb = dnb.UqA.Delete,
            MHB = pg.moc.Create
        };

        Yg.Cce(this, eventArgs, SavePresetNameEntered);
    }

    private void SavePresetNameEntered(kzB sender)
    {
        wEA.Ur = un.uu.Normal;
        var eventArgs = (pg)sender;
        if (eventArgs.njA == Ss.Cancel)
            return;

        // The entered name is trimmed. The match below is an exact, case-sensitive string
        // comparison against existing preset names.
        var name = new j3c {Ad = eventArgs.MyB.Trim()};
        // check if name allready exists
        j3c existingLayout = null;
        foreach (var layout in fRc.fad)
        {
            if (layout.Ad != name.Ad)
                continue;
            existingLayout = layout;
            break;
        }

        if (existingLayout != null)
        {
            // The existing preset travels as zKB and the new name as UbA, which is how
            // ReplacePresetConfirmed tells them apart.
            Yg.edc(this, "Preset with this name allready exists." + Environment.NewLine + Environment.NewLine + "Do you want to replace it?", 
                @"Save Preset", kOc.Warning, Oub.YesNo, existingLayout, name, ReplacePresetConfirmed);
            return;
        }
        StorePreset(true, name);
    }

    private void ReplacePresetConfirmed(k5 sender)
    {
        var newLayout = (j3c)sender.UbA;
        if (sender.njA != Ss.Yes)
        {
            // Declining the replacement reopens the name dialog with the rejected name filled in.
            savePreset(newLayout.Ad);
            return;
        }
        var replacementLayout = (j3c) sender.zKB;
        // The existing preset object keeps its place in the list and takes the new name and fresh
        // data.
        replacementLayout.Ad = newLayout.Ad;
        StorePreset(false, replacementLayout);
    }

    private void StorePreset(bool add, j3c layout)
    {
        try
        {
            MC.Debug(@"Add preset: {0}", layout.Ad);
            // Any earlier values are discarded, and the dictionary is rebuilt from scratch.
            layout.KfA = new Dictionary<string, double>();
            // collect data
            foreach (var keyValuePair in fCD)
            {
                // Entries in fCD marked with double.MinValue are skipped. All others take their
                // value from bPA, which must contain the key, or the indexer throws and the catch
                // below handles it.
                if (keyValuePair.Value == double.MinValue)
                    continue;
                layout.KfA.Add(keyValuePair.Key,bPA[keyValuePair.Key]);
            }
            layout.FGb = JA.rg<double[]>(Z5b);
            if (add)
            {
                // Only new presets are appended. RefreshPresets then re-sorts the list.
                fRc.fad.Add(layout);
            }

            RefreshPresets();
        }
        catch (Exception exc)
        {
            // The failure is logged with its exception, and an error box is shown instead of
            // rethrowing.
            MC.Error(exc, @"Saving Preset failed.");
            Yg.edc(this, "Saving Preset failed!" + Environment.NewLine + Environment.NewLine + @"Details: ",
                @"Save Preset", kOc.Error, Oub.OK, null);
        }
    }

    private void PageDown_Click(object sender, EventArgs e)
    {
        // move down
        AOD += MAX_PRESETS;
        RefreshPresets();
        bkp.ti((un) sender, false);
    }

    private void preset_DoubleClick(object sender, EventArgs e)
    {
        var ctrl = (dnb) sender;
        // The double-clicked control is handed to bkp.fUd.
        bkp.fUd(ctrl);
    }

}
