using System;
using System.Windows.Forms;

internal partial class DZC : Fc
{
    private void OnDeletePresetConfirmed(pj result)
    {
        if ((int)result.oy == Module.aai<int>(3971346612u))
        {
            return;
        }
        wob preset = (wob)result.ZNA;
        this.p.Q6.x2.y2b.Remove(preset);
        this.p.b7B.afp();
    }

    private void PresetButton_Click(object sender, EventArgs args)
    {
        neB button = (neB)sender;
        wob preset = (wob)button.Tag;
        this.bft();
        ohA request = new ohA();
        request.eXd(preset.IUb, this.YTb);
        this.h4B.vEb(request, Module.aaj<int>(1471253540u) != 0);
        this.c.caz(button, Module.aaf<int>(3686974029u) != 0);
    }

    private void DecreaseStep_Click(object sender, EventArgs args)
    {
        this.jhA = Math.Max(this.jhA - this.Dab, Module.aag<int>(1750877517u));
        this.p.b7B.afp();
        this.c.caz((neB)sender, Module.aah<int>(2657716994u) != 0);
    }

    private void IncreaseStep_Click(object sender, EventArgs args)
    {
        this.jhA += this.Dab;
        this.p.b7B.afp();
        this.c.caz((neB)sender, Module.aai<int>(3431107061u) != 0);
    }

    private void SavePreset(string name, string value)
    {
        wob preset = new wob();
        preset.lB = name;
        preset.IUb = value;
        wob existing = null;
        foreach (wob current in this.p.Q6.x2.y2b)
        {
            if (current.lB == name)
            {
                existing = current;
                break;
            }
        }
        if (existing != null)
        {
            this.LI.Lp(this,
                Module.aai<string>(3816858338u) + Environment.NewLine + Environment.NewLine + Module.aaf<string>(1302759920u),
                Module.aag<string>(4292597248u), (mYb)Module.aai<int>(2024947630u),
                (ebD)Module.aag<int>(1342107303u), existing, preset,
                new SDB.fIb(this.OnOverwritePresetConfirmed));
        }
        else
        {
            this.StorePreset(Module.aah<int>(2613915984u) != 0, preset);
        }
    }

    private void OnOverwritePresetConfirmed(pj result)
    {
        if ((int)result.oy == Module.aah<int>(2679617499u))
        {
            return;
        }
        wob existing = (wob)result.ZNA;
        wob preset = (wob)result.arA;
        existing.lB = preset.lB;
        existing.IUb = preset.IUb;
        this.StorePreset(Module.aah<int>(2657716994u) != 0, existing);
    }

    private void StorePreset(bool add, wob preset)
    {
        if (add)
        {
            this.p.Q6.x2.y2b.Add(preset);
        }
        this.p.b7B.afp();
    }

    private void LoadSettings()
    {
        this.XGB.Text = Bhd.pRA(this.p.Q6.x2.ZSA, Module.aai<int>(3431107061u), Module.aaf<int>(3686974029u) != 0);
        this.Z5B.Checked = this.p.Q6.x2.elt;
    }

    private void TimeA1_Click(object sender, EventArgs args)
    {
        DateTime day = this.AjD.vbA(this.Pm);
        DateTime time = this.AjD.eHd(this.Pm, this.qm, day);
        this.PC.GnA(time);
        this.c.caz(this.MZB, Module.aag<int>(1750877517u) != 0);
    }

    private void TimeA2_Click(object sender, EventArgs args)
    {
        DateTime day = this.AjD.vbA(this.Pm);
        DateTime time = this.AjD.ZzA(this.Pm, this.qm, day);
        this.PC.GnA(time);
        this.c.caz(this.iXb, Module.aaf<int>(3686974029u) != 0);
    }

    private void TimeA3_Click(object sender, EventArgs args)
    {
        DateTime day = this.AjD.vbA(this.Pm);
        DateTime time = this.AjD.bpC(this.Pm, this.qm, day);
        this.PC.GnA(time);
        this.c.caz(this.j9B, Module.aaf<int>(3686974029u) != 0);
    }

    private void TimeA4_Click(object sender, EventArgs args)
    {
        DateTime day = this.AjD.vbA(this.Pm);
        DateTime time = this.AjD.b6b(this.Pm, this.qm, day);
        this.PC.GnA(time);
        this.c.caz(this.bdh, Module.aai<int>(3431107061u) != 0);
    }

    private void TimeB1_Click(object sender, EventArgs args)
    {
        DateTime day = this.AjD.FvB(this.Pm);
        DateTime time = this.AjD.eHd(this.Pm, this.qm, day);
        this.PC.GnA(time);
        this.c.caz(this.qVB, Module.aah<int>(2657716994u) != 0);
    }

    private void TimeB2_Click(object sender, EventArgs args)
    {
        DateTime day = this.AjD.FvB(this.Pm);
        DateTime time = this.AjD.ZzA(this.Pm, this.qm, day);
        this.PC.GnA(time);
        this.c.caz(this.GTB, Module.aaj<int>(1053044422u) != 0);
    }

    private void TimeB3_Click(object sender, EventArgs args)
    {
        DateTime day = this.AjD.FvB(this.Pm);
        DateTime time = this.AjD.bpC(this.Pm, this.qm, day);
        this.PC.GnA(time);
        this.c.caz(this.JYB, Module.aai<int>(3431107061u) != 0);
    }

    private void TimeB4_Click(object sender, EventArgs args)
    {
        DateTime day = this.AjD.FvB(this.Pm);
        DateTime time = this.AjD.b6b(this.Pm, this.qm, day);
        this.PC.GnA(time);
        this.c.caz(this.RoA, Module.aai<int>(3431107061u) != 0);
    }

    private void TimeC1_Click(object sender, EventArgs args)
    {
        DateTime day = this.AjD.Y0A(this.Pm);
        DateTime time = this.AjD.eHd(this.Pm, this.qm, day);
        this.PC.GnA(time);
        this.c.caz(this.bdn, Module.aaf<int>(3686974029u) != 0);
    }

    private void TimeC2_Click(object sender, EventArgs args)
    {
        DateTime day = this.AjD.Y0A(this.Pm);
        DateTime time = this.AjD.ZzA(this.Pm, this.qm, day);
        this.PC.GnA(time);
        this.c.caz(this.bdm, Module.aag<int>(1750877517u) != 0);
    }

    private void TimeC3_Click(object sender, EventArgs args)
    {
        DateTime day = this.AjD.Y0A(this.Pm);
        DateTime time = this.AjD.bpC(this.Pm, this.qm, day);
        this.PC.GnA(time);
        this.c.caz(this.Csb, Module.aai<int>(3431107061u) != 0);
    }

    private void TimeC4_Click(object sender, EventArgs args)
    {
        DateTime day = this.AjD.Y0A(this.Pm);
        DateTime time = this.AjD.b6b(this.Pm, this.qm, day);
        this.PC.GnA(time);
        this.c.caz(this.bdl, Module.aai<int>(3431107061u) != 0);
    }

    private void TimeD1_Click(object sender, EventArgs args)
    {
        DateTime day = this.AjD.fDb(this.Pm);
        DateTime time = this.AjD.eHd(this.Pm, this.qm, day);
        this.PC.GnA(time);
        this.c.caz(this.bdk, Module.aah<int>(2657716994u) != 0);
    }

    private void TimeD2_Click(object sender, EventArgs args)
    {
        DateTime day = this.AjD.fDb(this.Pm);
        DateTime time = this.AjD.ZzA(this.Pm, this.qm, day);
        this.PC.GnA(time);
        this.c.caz(this.eWB, Module.aag<int>(1750877517u) != 0);
    }

    private void TimeD3_Click(object sender, EventArgs args)
    {
        DateTime day = this.AjD.fDb(this.Pm);
        DateTime time = this.AjD.bpC(this.Pm, this.qm, day);
        this.PC.GnA(time);
        this.c.caz(this.bdj, Module.aag<int>(1750877517u) != 0);
    }

    private void TimeD4_Click(object sender, EventArgs args)
    {
        DateTime day = this.AjD.fDb(this.Pm);
        DateTime time = this.AjD.b6b(this.Pm, this.qm, day);
        this.PC.GnA(time);
        this.c.caz(this.bdi, Module.aai<int>(3431107061u) != 0);
    }

    private void OffsetBox_TextChanged(object sender, EventArgs args)
    {
        this.p.Q6.x2.ZSA = (int)Bhd.AGd(this.XGB.Text);
    }

    private void OptionCheck_CheckedChanged(object sender, EventArgs args)
    {
        if (!this.Uc)
        {
            return;
        }
        this.p.Q6.x2.elt = this.Z5B.Checked;
    }

    private void SetCurrentTime_Click(object sender, EventArgs args)
    {
        this.PC.GnA(DateTime.Now);
        this.c.caz(this.xuB, Module.aaj<int>(1053044422u) != 0);
    }

    private void SetCustomTime_Click(object sender, EventArgs args)
    {
        int hour = (int)Bhd.AGd(this.ntA.Text);
        int minute = (int)Bhd.cev(this.bdo.Text);
        DateTime time = new DateTime(this.cLd.Value.Year, this.cLd.Value.Month,
            this.cLd.Value.Day, hour, minute, Module.aaf<int>(3686974029u));
        this.PC.GnA(time);
        this.c.caz(this.W4B, Module.aai<int>(3431107061u) != 0);
    }

    private void UpdateRateDisplay()
    {
        if (this.PC is oCb)
        {
            this.FlB.Text = this.bcz.ToString(Module.aaj<string>(915656112u));
            js.QfA(this.LtA);
            js.QfA(this.meB);
            this.JMB.Width = Module.aaf<int>(2402879613u);
        }
        else
        {
            if (this.bcz < Module.aai<double>(2659450433u))
            {
                this.FlB.Text = this.bcz.ToString(Module.aaf<string>(2414465900u));
            }
            else
            {
                this.FlB.Text = this.bcz.ToString(Module.aaj<string>(915656112u));
            }
            js.lKB(this.LtA);
            js.lKB(this.meB);
            this.JMB.Width = Module.aaj<int>(3961023131u);
        }
        this.bfm.Left = this.JMB.Left + this.JMB.Width + Module.aag<int>(903727781u);
    }

    private void ClockActionA_Click(object sender, EventArgs args)
    {
        this.PC.skb();
        this.c.caz(this.ztB, Module.aaj<int>(1053044422u) != 0);
    }

    private void ClockActionB_Click(object sender, EventArgs args)
    {
        this.PC.VvA();
        this.c.caz(this.bPB, Module.aag<int>(1750877517u) != 0);
    }

    private void ToggleClockOption_Click(object sender, EventArgs args)
    {
        bool enabled = this.PC.bqh(Module.aaj<string>(2493428972u));
        this.PC.K(Module.aaj<string>(2493428972u), (enabled ? 1 : 0) == Module.aaf<int>(3686974029u));
    }

    private void ShowMode(YdA.E2A mode)
    {
        if (base.InvokeRequired)
        {
            YdA.q0b method = new YdA.q0b(this.ShowMode);
            object[] args = new object[Module.aah<int>(2613915984u)];
            args[Module.aag<int>(1750877517u)] = mode;
            base.BeginInvoke(method, args);
            return;
        }
        this.CAe.Text = dud.zoA(mode);
    }

    private void ModeOption_CheckedChanged(object sender, EventArgs args)
    {
        if (this.drA.Checked)
        {
            this.doc.Enabled = (Module.aaj<int>(1471253540u) != 0);
        }
        else
        {
            this.doc.Enabled = (Module.aaj<int>(1053044422u) != 0);
        }
    }

    private void ApplyMode_Click(object sender, EventArgs args)
    {
        YdA.E2A mode;
        DateTime? date = null;
        if (this.bep.Checked)
        {
            mode = (YdA.E2A)Module.aag<int>(1342107303u);
        }
        else if (this.Mh.Checked)
        {
            mode = (YdA.E2A)Module.aaj<int>(254973229u);
        }
        else if (this.drA.Checked)
        {
            mode = (YdA.E2A)Module.aaj<int>(3219340756u);
            date = new DateTime(this.c0B.Value.Year, this.c0B.Value.Month, this.c0B.Value.Day,
                (int)Bhd.AGd(this.IOB.Text), (int)Bhd.cev(this.fNb.Text), Module.aag<int>(1750877517u));
        }
        else if (this.bex.Checked)
        {
            mode = (YdA.E2A)Module.aai<int>(638512516u);
        }
        else
        {
            return;
        }
        this.jm.bnq(mode, date);
    }

    private void RefreshEntryList(YdA.eh selected = null)
    {
        this.jm.ecb.Sort();
        this.TXB.Items.Clear();
        foreach (YdA.eh current in this.jm.ecb)
        {
            this.TXB.Items.Add(current);
        }
        if (selected == null)
        {
            this.ShowSelectedEntry();
            return;
        }
        this.TXB.SelectedItem = selected;
    }

    private void ShowSelectedEntry()
    {
        if (this.TXB.SelectedIndex == Module.aah<int>(2647228308u) &&
            this.TXB.Items.Count > Module.aag<int>(1750877517u))
        {
            this.TXB.SelectedIndex = Module.aai<int>(3431107061u);
        }
        else
        {
            if (this.TXB.SelectedIndex == Module.aaj<int>(3534777152u))
            {
                this.bBB.Text = Module.aag<string>(844779688u);
                if (this.TXB.Items.Count > Module.aai<int>(3431107061u))
                {
                    this.bBB.Text += this.TXB.Items.Count.ToString();
                }
                this.gwb.SelectedIndex = Module.aah<int>(2657716994u);
                this.kob.SelectedIndex = Module.aag<int>(1750877517u);
                this.LsA.Text = Bhd.ceh(Module.aai<double>(4210446681u), Module.aaj<int>(1053044422u), Module.aai<int>(3431107061u) != 0);
                this.Aqc.Checked = (Module.aag<int>(1342107303u) != 0);
                this.jNb.Text = Bhd.cDd(Module.aai<double>(3431107061u), Module.aag<int>(3474786297u), Module.aai<int>(3431107061u) != 0);
                this.eJd.Text = Bhd.cDd(Module.aai<double>(3431107061u), Module.aaf<int>(4208230273u), Module.aag<int>(1750877517u) != 0);
                this.yKA.Text = Bhd.cDd(Module.aaf<double>(3686974029u), Module.aaj<int>(1053044422u), Module.aag<int>(1750877517u) != 0);
                this.byb.Text = Bhd.rEB(Module.aaj<double>(1053044422u), Module.aag<int>(1750877517u), Module.aai<int>(3431107061u) != 0);
                this.Vqb.Text = Bhd.xo(Module.aah<double>(1325177638u), Module.aaj<int>(1053044422u), Module.aai<int>(3431107061u) != 0);
                this.O2B.Text = Bhd.cej(Module.aaj<double>(1053044422u), Module.aag<int>(1750877517u), Module.aai<int>(3431107061u) != 0);
                this.bes.Text = Bhd.cej(Module.aag<double>(1862745833u), Module.aai<int>(3431107061u), Module.aag<int>(1750877517u) != 0);
                this.yNB.Enabled = (Module.aai<int>(3431107061u) != 0);
            }
            else
            {
                YdA.eh entry = (YdA.eh)this.TXB.SelectedItem;
                this.bBB.Text = entry.aeA;
                switch (entry.ece)
                {
                    case YdA.eu.oEB:
                        this.gwb.SelectedIndex = Module.aaf<int>(3686974029u);
                        break;
                    case YdA.eu.axd:
                        this.gwb.SelectedIndex = Module.aah<int>(2613915984u);
                        break;
                    case YdA.eu.ATb:
                        this.gwb.SelectedIndex = Module.aaj<int>(254973229u);
                        break;
                    case YdA.eu.rLA:
                        this.gwb.SelectedIndex = Module.aaj<int>(3219340756u);
                        break;
                    case (YdA.eu)4:
                        this.gwb.SelectedIndex = Module.aag<int>(2408446800u);
                        break;
                }
                if ((int)entry.ece == 0 || (int)entry.ece == Module.aai<int>(426361559u) ||
                    (int)entry.ece == Module.aag<int>(2846826322u))
                {
                    this.kob.SelectedIndex = Module.aag<int>(1750877517u);
                    this.LsA.Text = Bhd.ceh(entry.dQB, Module.aaf<int>(3686974029u), Module.aaf<int>(3686974029u) != 0);
                }
                else
                {
                    this.kob.SelectedIndex = entry.dQB - Module.aaf<int>(1431794783u);
                    this.LsA.Text = Bhd.ceh(Module.aaj<double>(205079450u), Module.aaj<int>(1053044422u), Module.aah<int>(2657716994u) != 0);
                }
                switch (entry.iMB)
                {
                    case YdA.ieB.U1A:
                        this.Aqc.Checked = (Module.aaf<int>(1431794783u) != 0);
                        break;
                    case YdA.ieB.BhD:
                        this.bet.Checked = (Module.aaf<int>(1431794783u) != 0);
                        break;
                    case YdA.ieB.FCc:
                        this.aCC.Checked = (Module.aah<int>(2613915984u) != 0);
                        break;
                }
                this.jNb.Text = Bhd.cDd(entry.FH, Module.aag<int>(3474786297u), Module.aaj<int>(1053044422u) != 0);
                this.eJd.Text = Bhd.cDd(entry.Mw, Module.aaf<int>(4208230273u), Module.aah<int>(2657716994u) != 0);
                this.yKA.Text = Bhd.cDd(entry.fe, Module.aag<int>(1750877517u), Module.aag<int>(1750877517u) != 0);
                this.byb.Text = Bhd.rEB(entry.SH, Module.aaj<int>(1053044422u), Module.aaf<int>(3686974029u) != 0);
                this.Vqb.Text = Bhd.pJB(entry.hbA, Module.aaf<int>(3686974029u), Module.aai<int>(3431107061u) != 0);
                if (entry.hN > Module.aaf<int>(3906969089u))
                {
                    this.JsB.Checked = (Module.aai<int>(426361559u) != 0);
                    this.O2B.Text = Bhd.cej(entry.hN, Module.aaf<int>(3686974029u), Module.aah<int>(2657716994u) != 0);
                }
                else
                {
                    this.CGe.Checked = (Module.aaf<int>(1431794783u) != 0);
                    this.O2B.Text = Bhd.cej(Module.aag<double>(1750877517u), Module.aaj<int>(1053044422u), Module.aaf<int>(3686974029u) != 0);
                }
                this.bes.Text = Bhd.cej(entry.ecf, Module.aaj<int>(1053044422u), Module.aaf<int>(3686974029u) != 0);
                if (entry.tO)
                {
                    this.DMD.Enabled = (Module.aai<int>(3431107061u) != 0);
                    this.l1A.Enabled = (Module.aaj<int>(1053044422u) != 0);
                    this.HiB.Enabled = (Module.aaf<int>(3686974029u) != 0);
                    this.o2b.Enabled = (Module.aaj<int>(1053044422u) != 0);
                }
                else
                {
                    this.DMD.Enabled = (Module.aaf<int>(1431794783u) != 0);
                    this.l1A.Enabled = (Module.aaj<int>(1471253540u) != 0);
                    this.HiB.Enabled = (Module.aah<int>(2613915984u) != 0);
                    this.o2b.Enabled = (Module.aah<int>(2613915984u) != 0);
                }
                this.yNB.Enabled = (Module.aaf<int>(1431794783u) != 0);
            }
        }
    }

    private void EntryList_SelectedIndexChanged(object sender, EventArgs args)
    {
        this.ShowSelectedEntry();
    }

    private void EntryKind_CheckedChanged(object sender, EventArgs args)
    {
        if (this.Aqc.Checked)
        {
            this.LB.Enabled = (Module.aag<int>(1750877517u) != 0);
            this.ClA.Enabled = (Module.aai<int>(3431107061u) != 0);
        }
        else if (this.aCC.Checked)
        {
            this.LB.Enabled = (Module.aaj<int>(1471253540u) != 0);
            this.ClA.Enabled = (Module.aah<int>(2657716994u) != 0);
        }
        else
        {
            this.LB.Enabled = (Module.aag<int>(1750877517u) != 0);
            this.ClA.Enabled = (Module.aah<int>(2613915984u) != 0);
        }
    }

    private void AddEntry_Click(object sender, EventArgs args)
    {
        YdA.eh entry = new YdA.eh();
        entry.aeA = this.jm.fWB();
        if (this.TXB.Items.Count > Module.aah<int>(2657716994u))
        {
            entry.aeA += this.TXB.Items.Count.ToString();
        }
        entry.ece = (YdA.eu)Module.aag<int>(1750877517u);
        entry.dQB = Module.aag<int>(1721268209u);
        entry.iMB = (YdA.ieB)Module.aaf<int>(3686974029u);
        entry.hbA = Module.aag<int>(2984861009u);
        entry.hN = Module.aai<int>(3556102281u);
        entry.ecf = Module.aag<int>(1721268209u);
        this.jm.aQC(entry);
        this.RefreshEntryList(entry);
        this.c.caz(this.bez, Module.aah<int>(2657716994u) != 0);
    }

    private void RemoveEntry_Click(object sender, EventArgs args)
    {
        YdA.eh entry = (YdA.eh)this.TXB.SelectedItem;
        this.jm.OPA(entry);
        this.RefreshEntryList(null);
    }

    private void CopyEntry_Click(object sender, EventArgs args)
    {
        YdA.eh entry = (YdA.eh)this.TXB.SelectedItem;
        YdA.eh copy = ygb.OKb<YdA.eh>(entry);
        copy.aeA += Module.aah<string>(2404468202u);
        if (this.jm.Fib(copy.aeA))
        {
            for (int i = Module.aah<int>(2613915984u); i < Module.aaf<int>(4216082176u); i += Module.aah<int>(2613915984u))
            {
                string name = copy.aeA + i;
                if (!this.jm.Fib(name))
                {
                    copy.aeA = name;
                    break;
                }
            }
        }
        copy.tO = (Module.aaj<int>(1053044422u) != 0);
        this.jm.aQC(copy);
        this.RefreshEntryList(copy);
        this.c.caz(this.bez, Module.aah<int>(2657716994u) != 0);
    }

    private void EntryType_SelectedIndexChanged(object sender, EventArgs args)
    {
        if (this.gwb.SelectedIndex < Module.aaf<int>(695147343u))
        {
            js.QfA(this.LsA);
            js.QfA(this.beq);
            js.lKB(this.kob);
        }
        else
        {
            js.lKB(this.LsA);
            js.lKB(this.beq);
            js.QfA(this.kob);
        }
    }

    private void SaveEntry_Click(object sender, EventArgs args)
    {
        string text = this.bBB.Text;
        if (string.IsNullOrEmpty(text))
        {
            this.LI.Lp(this, Module.aaj<string>(1967493915u), Module.aaf<string>(67474699u),
                (mYb)Module.aaj<int>(1053044422u), (ebD)Module.aaf<int>(695147343u),
                null);
            return;
        }
        YdA.eh entry = (YdA.eh)this.TXB.SelectedItem;
        if (text != entry.aeA && this.jm.Fib(text))
        {
            this.LI.Lp(this,
                Module.aaf<string>(2628518993u) + Environment.NewLine + Environment.NewLine + Module.aah<string>(2343997774u),
                Module.aaf<string>(894595991u),
                (mYb)Module.aaf<int>(3686974029u), (ebD)Module.aaj<int>(3219340756u), null);
            return;
        }
        entry.aeA = text;
        entry.ece = (YdA.eu)this.gwb.SelectedIndex;
        if ((int)entry.ece == 0 || (int)entry.ece == Module.aaf<int>(1431794783u) ||
            (int)entry.ece == Module.aaf<int>(2191060686u))
        {
            entry.dQB = (int)Bhd.pbb(this.LsA.Text);
        }
        else
        {
            entry.dQB = this.kob.SelectedIndex + Module.aaj<int>(1471253540u);
        }
        entry.hbA = (int)Math.Round(Bhd.T3(this.Vqb.Text) / Bhd.cdz);
        if (this.CGe.Checked)
        {
            entry.hN = Module.aag<int>(734356857u);
        }
        else
        {
            entry.hN = (int)Bhd.eVC(this.O2B.Text);
        }
        entry.ecf = (int)Bhd.eVC(this.bes.Text);
        if (this.Aqc.Checked)
        {
            entry.iMB = (YdA.ieB)Module.aaf<int>(3686974029u);
            entry.fe = Module.aai<int>(3556102281u);
            entry.SH = Module.aag<int>(1750877517u);
        }
        else if (this.bet.Checked)
        {
            entry.iMB = (YdA.ieB)Module.aah<int>(2613915984u);
            if (this.bey.Checked)
            {
                entry.fe = Module.aai<int>(3556102281u);
            }
            else
            {
                entry.fe = (int)Bhd.AIB(this.yKA.Text);
            }
            entry.SH = (int)Bhd.bDc(this.byb.Text);
        }
        else
        {
            entry.iMB = (YdA.ieB)Module.aag<int>(2846826322u);
            entry.FH = Bhd.AIB(this.jNb.Text);
            entry.Mw = Bhd.AIB(this.eJd.Text);
        }
        this.jm.OsB(entry);
        this.ShowSelectedEntry();
    }

    private void AutoOption_CheckedChanged(object sender, EventArgs args)
    {
        if (this.CGe.Checked)
        {
            this.O2B.Enabled = (Module.aah<int>(2657716994u) != 0);
            this.CSB.Enabled = (Module.aaj<int>(1053044422u) != 0);
        }
        else
        {
            this.O2B.Enabled = (Module.aah<int>(2613915984u) != 0);
            this.CSB.Enabled = (Module.aai<int>(426361559u) != 0);
        }
    }

    private void DefaultOption_CheckedChanged(object sender, EventArgs args)
    {
        if (this.bey.Checked)
        {
            this.yKA.Enabled = (Module.aai<int>(3431107061u) != 0);
            this.IFB.Enabled = (Module.aai<int>(3431107061u) != 0);
            return;
        }
        this.yKA.Enabled = (Module.aag<int>(1342107303u) != 0);
        this.IFB.Enabled = (Module.aai<int>(426361559u) != 0);
    }

    public override bool eau
    {
        get
        {
            return Module.aai<int>(426361559u) != 0;
        }
    }
    public override string vN
    {
        get { return Module.aaj<string>(3297372013u); }
    }
    public override void q4()
    {
        this.rzB.SendToBack();
    }
    public override void pD()
    {
        this.rzB.BringToFront();
    }
    public override void JM(KeyEventArgs e)
    {
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.gc != null)
        {
            this.gc.Dispose();
        }
        base.Dispose(disposing);
    }
}
