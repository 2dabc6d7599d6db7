internal partial class DZC : Fc {
    private void CTb() {
        if (wmB.SelectedIndex == -1 && wmB.Items.Count > 0) {
            wmB.SelectedIndex = 0;
            return;
        }
        if (wmB.SelectedIndex == 0) {
            uu.Text = string.Empty;
            tnB.Text = string.Empty;
            peb.Text = string.Empty;
            ooB.SelectedIndex = 0;
            BUb.Enabled = false;
            return;
        }
        zeB item = (zeB)wmB.SelectedItem;
        cW entry = bcx.Aod(wmB.SelectedIndex - 1, item.mGB.eRA);
        uu.Text = Bhd.dVB(item.pcA.vT, 0, true);
        tnB.Text = Bhd.cDd(item.jc.Ur, 2, true);
        peb.Text = Bhd.cep(entry.QJ.XR, 0, true);
        string mode = item.pVb;
        if (mode == "Interpolate") {
            ooB.SelectedIndex = 0;
        } else if (mode == "Electron" || mode == "Fenestration") {
            ooB.SelectedIndex = 1;
        } else if (mode == "FlatExpTolerance") {
            ooB.SelectedIndex = 2;
        } else if (mode == "FlatExpWD") {
            ooB.SelectedIndex = 3;
        } else if (mode == "FlatExpWE") {
            ooB.SelectedIndex = 4;
        } else {
            Rd.Debug("Cringe scheduled type: {0}", item.pVb);
        }
        BUb.Enabled = true;
    }
    private void ARb(object sender, System.EventArgs e) {
        CTb();
    }
    private void GQA(object sender, System.EventArgs e) {
        zeB item = (zeB)wmB.SelectedItem;
        if (item == null) {
            return;
        }
        item.pcA.vT = Bhd.TOB(uu.Text);
    }
    private void XEb(object sender, System.EventArgs e) {
        zeB item = (zeB)wmB.SelectedItem;
        if (item == null) {
            return;
        }
        item.jc.Ur = Bhd.AIB(tnB.Text);
    }
    private void eMd(object sender, System.EventArgs e) {
        zeB item = (zeB)wmB.SelectedItem;
        if (item == null) {
            return;
        }
        cW entry = bcx.Aod(wmB.SelectedIndex - 1, item.mGB.eRA);
        entry.QJ.XR = Bhd.n8b(peb.Text);
    }
    private void Qcb(object sender, System.EventArgs e) {
        zeB item = (zeB)wmB.SelectedItem;
        if (item == null) {
            return;
        }
        if (ooB.SelectedIndex == -1) {
            return;
        }
        switch (ooB.SelectedIndex) {
        case 0:
            item.pVb = "Interpolate";
            return;
        case 1:
            item.pVb = "Fenestration";
            return;
        case 2:
            item.pVb = "FlatExpTolerance";
            return;
        case 3:
            item.pVb = "FlatExpWD";
            return;
        case 4:
            item.pVb = "FlatExpWE";
            return;
        }
    }
    private void ueA(hiB selected = null) {
        System.Collections.Generic.List<hiB> toRemove = new System.Collections.Generic.List<hiB>();
        foreach (hiB point in bcx.Jqb) {
            if (point.h7 == "View" || point.h7 == "Camera" || point.h7 == "Waypoint") {
                toRemove.Add(point);
            }
        }
        bcx.Jqb = System.Linq.Enumerable.ToList<hiB>(System.Linq.Enumerable.Except<hiB>(bcx.Jqb, toRemove));
        bcx.Jqb.Sort();
        lbA.Items.Clear();
        foreach (hiB point in bcx.Jqb) {
            lbA.Items.Add(point);
        }
        if (selected == null) {
            bgn();
            return;
        }
        lbA.SelectedItem = selected;
    }
    private void bgn() {
        if (lbA.SelectedIndex == -1 && lbA.Items.Count > 0) {
            lbA.SelectedIndex = 0;
            return;
        }
        if (lbA.SelectedIndex == -1) {
            beo.Text = string.Empty;
            cpA.Text = string.Empty;
            B0B.SelectedIndex = 0;
            IUB.SelectedIndex = -1;
            bRA.SelectedIndex = 5;
            kTA.SelectedIndex = -1;
            BLc.SelectedIndex = 2;
            roB.SelectedIndex = 2;
            FpA.Enabled = false;
            return;
        }
        hiB point = (hiB)lbA.SelectedItem;
        beo.Text = Bhd.cej(point.QZb.eRA, 0, false);
        cpA.Text = Bhd.cej(point.OA.eRA, 0, false);
        string value;
        if (point.bjm >= 1 && point.bjm <= 3) {
            B0B.SelectedIndex = point.bjm - 1;
        } else {
            value = point.h7;
            if (value == "Fixed") {
                B0B.SelectedIndex = -1;
            } else if (value == "View") {
                B0B.SelectedIndex = 0;
            } else if (value == "Camera") {
                B0B.SelectedIndex = 1;
            } else if (value == "Waypoint") {
                B0B.SelectedIndex = 2;
            } else {
                Rd.Debug("Cringe point type: {0}", point.h7);
            }
        }
        value = point.JLB;
        if (value == "Driveway" || value == "DoorMain" || value == "DoorGarage") {
            IUB.SelectedIndex = 3;
        } else if (value == "Fenestration" || value == "Window" || value == "Skylight") {
            IUB.SelectedIndex = 0;
        } else if (value == "Ventilation" || value == "Door" || value == "Exit") {
            IUB.SelectedIndex = 1;
        } else if (value == "Tunnel") {
            IUB.SelectedIndex = 2;
        } else {
            Rd.Debug("Cringe waypoint style: {0}", point.JLB);
        }
        value = point.pVb;
        if (value == "Interpolate") {
            bRA.SelectedIndex = 0;
        } else if (value == "Undefined" || value == "Unused") {
            bRA.SelectedIndex = 1;
        } else if (value == "Electron") {
            bRA.SelectedIndex = 2;
        } else if (value == "FlatExpWD") {
            bRA.SelectedIndex = 3;
        } else if (value == "FlatExpWE") {
            bRA.SelectedIndex = 4;
        } else {
            Rd.Debug("Cringe CSV height map mode: {0}", point.pVb);
        }
        value = point.iE;
        if (value == "Keyboard") {
            kTA.SelectedIndex = 0;
        } else if (value == "Unused") {
            kTA.SelectedIndex = 1;
        } else if (value == "Fenestration") {
            kTA.SelectedIndex = 2;
        } else if (value == "Electron") {
            kTA.SelectedIndex = 3;
        } else if (value == "FlatExpE") {
            kTA.SelectedIndex = 4;
        } else {
            Rd.Debug("Cringe CSV display mode: {0}", point.iE);
        }
        value = point.Zy;
        if (value == "LocalTime") {
            BLc.SelectedIndex = 0;
        } else if (value == "UTC") {
            BLc.SelectedIndex = 1;
        } else if (value == "SimTime") {
            BLc.SelectedIndex = 2;
        } else if (value == "Unused") {
            BLc.SelectedIndex = 3;
        } else if (value == "FlatExpE") {
            BLc.SelectedIndex = 4;
        } else {
            Rd.Debug("Cringe CSV time format: {0}", point.Zy);
        }
        value = point.vq;
        if (value == "LocalTime") {
            roB.SelectedIndex = 4;
        } else if (value == "Spectral1") {
            roB.SelectedIndex = 0;
        } else if (value == "Flat") {
            roB.SelectedIndex = 1;
        } else if (value == "Unused") {
            roB.SelectedIndex = 2;
        } else if (value == "Fenestration") {
            roB.SelectedIndex = 3;
        } else {
            Rd.Debug("Cringe CSV UI mode: {0}", point.vq);
        }
        FpA.Enabled = true;
    }
    private void HBA(object sender, System.EventArgs e) {
        bgn();
    }
    private void bgo(object sender, System.EventArgs e) {
        hiB point = new hiB();
        point.QZb.eRA = 0.0;
        point.OA.eRA = 600;
        point.h7 = "View";
        point.JLB = "Undefined";
        point.ivB = "View";
        point.pVb = "Undefined";
        point.iE = "Unused";
        point.Zy = "Undefined";
        point.Dmd.eRA = 4d;
        point.vq = "LocalTime";
        bcx.Jqb.Add(point);
        ueA(point);
        c.caz(Cxb, false);
    }
    private void yJ(object sender, System.EventArgs e) {
        hiB point = (hiB)lbA.SelectedItem;
        bcx.Jqb.Remove(point);
        lbA.Items.Remove(point);
        bgn();
        c.caz(oc, true);
    }
    private void ReA(object sender, System.EventArgs e) {
        hiB point = (hiB)lbA.SelectedItem;
        if (point == null) {
            return;
        }
        if (beo.Text == "SimTime") {
            point.QZb.eRA = 3.6;
        } else {
            point.QZb.eRA = System.Math.Round(Bhd.eVC(beo.Text) / 60.0) * 60.0;
        }
        ueA(point);
    }
    private void Wmb(object sender, System.EventArgs e) {
        hiB point = (hiB)lbA.SelectedItem;
        if (point == null) {
            return;
        }
        if (cpA.Text == "Weather") {
            point.OA.eRA = 1730300;
        } else {
            point.OA.eRA = System.Math.Round(Bhd.eVC(cpA.Text) / 60.0) * 60.0;
        }
        ueA(point);
    }
    private void c8C(object sender, System.EventArgs e) {
        hiB point = (hiB)lbA.SelectedItem;
        if (point == null) {
            return;
        }
        if (B0B.SelectedIndex == -1) {
            return;
        }
        point.bjm = B0B.SelectedIndex + 1;
    }
    private void t5A(object sender, System.EventArgs e) {
        hiB point = (hiB)lbA.SelectedItem;
        if (point == null) {
            return;
        }
        if (IUB.SelectedIndex == -1) {
            return;
        }
        switch (IUB.SelectedIndex) {
        case 0:
            point.JLB = "Window";
            return;
        case 1:
            point.JLB = "Door";
            return;
        case 2:
            point.JLB = "Tunnel";
            return;
        case 3:
            point.JLB = "Driveway";
            return;
        }
    }
    private void bgp(object sender, System.EventArgs e) {
        hiB point = (hiB)lbA.SelectedItem;
        if (point == null) {
            return;
        }
        if (bRA.SelectedIndex == -1) {
            return;
        }
        switch (bRA.SelectedIndex) {
        case 0:
            point.pVb = "Interpolate";
            return;
        case 1:
            point.pVb = "Undefined";
            return;
        case 2:
            point.pVb = "Electron";
            return;
        case 3:
            point.pVb = "FlatExpWD";
            return;
        case 4:
            point.pVb = "FlatExpWE";
            return;
        }
    }
    private void dMD(object sender, System.EventArgs e) {
        hiB point = (hiB)lbA.SelectedItem;
        if (point == null) {
            return;
        }
        if (kTA.SelectedIndex == -1) {
            return;
        }
        switch (kTA.SelectedIndex) {
        case 0:
            point.iE = "Keyboard";
            return;
        case 1:
            point.iE = "Undefined";
            return;
        case 2:
            point.iE = "Electron";
            return;
        case 3:
            point.iE = "Fenestration";
            return;
        case 4:
            point.iE = "FlatExpE";
            return;
        }
    }
    private void H0(object sender, System.EventArgs e) {
        hiB point = (hiB)lbA.SelectedItem;
        if (point == null) {
            return;
        }
        if (BLc.SelectedIndex == -1) {
            return;
        }
        switch (BLc.SelectedIndex) {
        case 0:
            point.Zy = "LocalTime";
            return;
        case 1:
            point.Zy = "UTC";
            return;
        case 2:
            point.Zy = "SimTime";
            return;
        case 3:
            point.Zy = "Undefined";
            return;
        case 4:
            point.Zy = "FlatExpE";
            return;
        }
    }
    private void Qp(object sender, System.EventArgs e) {
        hiB point = (hiB)lbA.SelectedItem;
        if (point == null) {
            return;
        }
        if (roB.SelectedIndex == -1) {
            return;
        }
        switch (roB.SelectedIndex) {
        case 0:
            point.vq = "Undefined";
            return;
        case 1:
            point.vq = "Flat";
            return;
        case 2:
            point.vq = "Unused";
            return;
        case 3:
            point.vq = "Fenestration";
            return;
        case 4:
            point.vq = "FlatExpWE";
            return;
        }
    }
    private void DGB(bdc range = null) {
        if (bcx.FTA.Count > 0) {
            bcx.FTA.Sort();
        }
        bdc current = bcx.Z8B();
        NaA.Text = Bhd.cej(current.bki.eRA, 1, true);
        double end = current.bki.eRA + current.CNd.eRA;
        rlB.Text = Bhd.cej(end, 2, false);
        int digits = 4;
        if ((int)p.Q6.I1b.KNA["TTschedsMode"] != 0 && (int)p.Q6.I1b.KNA["TTschedsMode"] != 0) {
            digits = 0;
        }
        zIB.Text = Bhd.cem(current.OMb.nJb, digits, true);
        clc.Enabled = true;
    }
    private void CheckDateRange() {
        double start = Bhd.eVC(NaA.Text);
        double end = Bhd.eVC(rlB.Text);
        if (start > end) {
            LI.Lp(this, "Date range is reversed", "Date Range", mYb.OK, ebD.Warning, null);
        }
    }
    private void dYb(object sender, System.ComponentModel.CancelEventArgs e) {
        CheckDateRange();
    }
    private void bgq(object sender, System.EventArgs e) {
        bdc range = bcx.Z8B();
        range.bki.eRA = Bhd.eVC(NaA.Text);
        DGB(range);
    }
    private void KP(object sender, System.ComponentModel.CancelEventArgs e) {
        CheckDateRange();
    }
    private void PFb(object sender, System.EventArgs e) {
        bdc range = bcx.Z8B();
        double duration = Bhd.eVC(rlB.Text) - range.bki.eRA;
        range.CNd.eRA = duration;
        DGB(range);
    }
    private void OWA(object sender, System.EventArgs e) {
        bdc range = bcx.Z8B();
        range.OMb.nJb = Bhd.VS(zIB.Text);
    }
    private void CJB() {
        dz temperature = bcx.oC;
        if (temperature == null) {
            ZQ.Text = Bhd.Pfb(0.0, -1, true);
            return;
        }
        int digits = 2;
        if ((int)p.Q6.I1b.KNA["TTemperatureCorrect"] == 1) {
            digits = 1;
        }
        ZQ.Text = Bhd.Pfb(temperature.nbB, digits, true);
    }
    private void wLA(object sender, System.EventArgs e) {
        if (bcx.oC == null) {
            bcx.oC = new dz();
        }
        bcx.oC.nbB = Bhd.dOc(ZQ.Text);
    }
    private void DA() {
        YDA.Controls.Clear();
        YDA.ColumnStyles.Clear();
        YDA.RowStyles.Clear();
        int remaining, columns, rows, index;
        if (p.Q6.x2.y2b.Count == 0) {
            neB none = new neB();
            none.Text = "(None Available)";
            none.daA = 4f;
            none.Size = new System.Drawing.Size(380, 39);
            none.Margin = new System.Windows.Forms.Padding(1);
            none.NQB = 12;
            none.Enabled = false;
            YDA.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50f));
            YDA.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333f));
            YDA.Controls.Add(none, 0, 0);
            return;
        }
        p.Q6.x2.y2b.Sort();
        remaining = p.Q6.x2.y2b.Count - jhA;
        if (remaining <= 8) {
            columns = 1;
        } else if (remaining <= 39) {
            columns = 3;
        } else if (remaining <= 216) {
            columns = 8;
        } else {
            columns = 9;
        }
        YDA.ColumnCount = columns;
        rows = (int)System.Math.Ceiling((double)System.Math.Min(remaining, Dab) / (double)columns);
        YDA.RowCount = rows;
        index = jhA;
        for (int row = 0; row < rows; row++) {
            YDA.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f / rows));
            for (int column = 0; column < columns; column++) {
                if (index == p.Q6.x2.y2b.Count) {
                    break;
                }
                wob script = p.Q6.x2.y2b[index];
                neB button = new neB();
                button.Name = script.lB;
                button.Text = script.lB;
                button.Tag = script;
                button.daA = 0f;
                button.Size = new System.Drawing.Size(320, 19);
                button.Margin = new System.Windows.Forms.Padding(1);
                button.NQB = 12;
                button.Click += new System.EventHandler(ObA);
                button.MouseDown += new System.Windows.Forms.MouseEventHandler(ScriptButton_MouseDown);
                if (row == 0) {
                    YDA.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f / columns));
                }
                YDA.Controls.Add(button, column, row);
                index++;
            }
        }
        if (p.Q6.x2.y2b.Count > Dab) {
            YDA.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            neB previous = new neB();
            previous.Text = "<<";
            previous.daA = 0f;
            previous.Size = new System.Drawing.Size(57, 34);
            previous.Margin = new System.Windows.Forms.Padding(3);
            previous.NQB = 14;
            previous.Enabled = jhA > 0;
            previous.Click += new System.EventHandler(iU);
            YDA.Controls.Add(previous, 0, rows);
            YDA.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            neB next = new neB();
            next.Text = ">>";
            next.daA = 4f;
            next.Size = new System.Drawing.Size(47, 24);
            next.Margin = new System.Windows.Forms.Padding(2);
            next.NQB = 3;
            next.Enabled = remaining > Dab;
            next.Click += new System.EventHandler(FDA);
            YDA.Controls.Add(next, columns - 1, rows);
        }
    }
    private void ScriptButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
        if (e.Button != System.Windows.Forms.MouseButtons.Right) {
            return;
        }
        neB button = (neB)sender;
        System.Collections.Generic.List<DbB.MpB> items = new System.Collections.Generic.List<DbB.MpB>();
        DbB.MpB item = new DbB.MpB();
        item.ejy = DbB.ra.Edit;
        item.tKA = "Edit";
        item.ZNA = button.Tag;
        items.Add(item);
        item = new DbB.MpB();
        item.ejy = DbB.ra.Save;
        item.tKA = "Save";
        item.ZNA = button.Tag;
        items.Add(item);
        item = new DbB.MpB();
        item.ejy = DbB.ra.Forget;
        item.tKA = "Forget";
        item.ZNA = button.Tag;
        items.Add(item);
        LI.iDb(this, button.PointToScreen(e.Location), items, new pk.ULA(OnScriptMenuClosed));
    }
    private void OnScriptMenuClosed(pk result) {
        DbB menu = (DbB)result;
        if (menu.ejw == null) {
            return;
        }
        switch (menu.ejw.ejy) {
        case DbB.ra.Save:
            RenameScript((wob)menu.ejw.ZNA);
            return;
        case DbB.ra.Edit:
            EditScript((wob)menu.ejw.ZNA);
            return;
        case DbB.ra.Forget:
            ForgetScript((wob)menu.ejw.ZNA);
            return;
        }
    }
    private void RenameScript(wob script) {
        qc dialog = new qc();
        dialog.Text = "Save Script";
        dialog.hUB = "Change Name";
        dialog.Lkb = script.lB;
        dialog.vN = "New Script Name (Overwrite)";
        dialog.O4 = dRB.R4b.None;
        dialog.qWB = qc.so.OkCancel;
        dialog.Tag = script;
        LI.Geb(this, dialog, new pk.ULA(OnRenameScriptClosed));
    }
    private void OnRenameScriptClosed(pk result) {
        qc dialog = (qc)result;
        if (dialog.oy == System.Windows.Forms.DialogResult.Cancel) {
            return;
        }
        wob script = (wob)dialog.Tag;
        foreach (wob other in p.Q6.x2.y2b) {
            if (other != script && other.lB == dialog.eju) {
                LI.Lp(this, "A script with the new name is already loaded:" + System.Environment.NewLine + System.Environment.NewLine + "You should load a fresh copy from disk if you don't already have one.", "Save Under New Name", mYb.OK, ebD.Warning, null);
                RenameScript(script);
                return;
            }
        }
        script.lB = dialog.eju;
        p.b7B.afp();
    }
    private void EditScript(wob script) {
        ajB(script.IUb, true);
        kiB = script.lB;
        OrA.PerformClick();
    }
    private void ForgetScript(wob script) {
        LI.Lp(this, "Are you sure you want to forget this script?", "Forget Script", mYb.YesNo, ebD.Question, script, new SDB.fIb(my));
    }
}
