/*
 * Edits the B4c configurations held in p.Q6.lCB: asu is the one being edited and asv is the source
 * key that selects entries inside asu.vW. Add, rename, delete, reset and replace go through LI.Lp
 * confirmation callbacks, then call bjd to rebuild the list and WDB to load the chosen item. The
 * loaders ayc, Akc, uT and e4 copy values from asu's sub-objects into controls, and the change
 * handlers write them back; many handlers return early while Uc is false and call into p.b7B only
 * when asu is the same object as p.b7B.eyB. Controls tied to dictionary entries are found by a
 * name prefix plus the key, and handlers strip that prefix from the sender's Name to get the key
 * back, so control names and dictionary keys must match.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace RenriRix
{
	internal partial class fQA : Fc
	{
		/// <summary>
		/// Adds a B4c from jmB.sPA with a fixed name and an empty Dxd list to p.Q6.lCB. bjd runs
		/// before the selection is set so that Jr already holds the new item.
		/// </summary>
		private void Lrb(object sender, EventArgs e)
		{
			B4c config = jmB.sPA();
			config.lB = "New configuration";
			config.Dxd = new List<string>();
			p.Q6.lCB.Add(config);
			bjd();
			Jr.SelectedItem = config;
			WDB(config);
		}
		private void ayi(object sender, EventArgs e)
		{
			// bjd runs after the rename so Jr shows the new text, then asu is selected again.
			this.asu.lB = this.atv.Text;
			bjd();
			this.Jr.SelectedItem = this.asu;
		}
		private void nC(object sender, EventArgs e)
		{
			// Nothing is deleted here; the removal happens only in OnDeleteConfirmed, once the
			// dialog returns its result.
			LI.Lp(this, "Confirm deletion", "Do you really want to delete this configuration?", mYb.il, ebD.Rm, OnDeleteConfirmed);
		}
		private void OnDeleteConfirmed(pj result)
		{
			// Every result other than ebD.GS continues, and the selection then moves to the B4c
			// that sw.Bde(sw.Jdc) returns.
			if (result.oy == ebD.GS)
			{
				return;
			}
			p.Q6.lCB.Remove(asu);
			bjd();
			B4c config = sw.Bde(sw.Jdc);
			Jr.SelectedItem = config;
			WDB(config);
		}
		private void TlA(object sender, EventArgs e)
		{
			// Index 0 and -1 (no selection) both disable atx; only later entries enable it.
			if (this.aty.SelectedIndex > 0)
			{
				this.atx.Enabled = true;
				return;
			}
			this.atx.Enabled = false;
		}
		private void YHb(object sender, EventArgs e)
		{
			LI.Lp(this, "Confirm reset", "Do you really want to reset the selected profile to default settings?", mYb.il, ebD.Rm, OnResetConfirmed);
		}
		private void OnResetConfirmed(pj result)
		{
			if (result.oy == ebD.GS)
			{
				return;
			}
			// The cast expects aty to hold a selected B4c; TlA keeps atx disabled while aty's
			// index is 0 or below.
			B4c template = (B4c)this.aty.SelectedItem;
			// Each of the six sub-objects is replaced with ygb.OKb applied to the template's
			// matching member; lCB and the controls are not reloaded here.
			this.asu.vW = ygb.OKb<wZ>(template.vW);
			this.asu.ema = ygb.OKb<CFe>(template.ema);
			this.asu.ukb = ygb.OKb<LWb>(template.ukb);
			this.asu.BYD = ygb.OKb<wH>(template.BYD);
			this.asu.HmA = ygb.OKb<XUb>(template.HmA);
			this.asu.Tub = ygb.OKb<rR>(template.Tub);
		}
		private void wg(object sender, EventArgs e)
		{
			LI.Lp(this, "Confirm configuration change", "Do you really want to save the selected files / editor to this configuration?", mYb.il, ebD.Rm, OnSaveConfirmed);
		}
		private void OnSaveConfirmed(pj result)
		{
			if (result.oy == ebD.GS)
			{
				return;
			}
			// The active check must run before asu is reassigned, because afterwards the
			// comparison would test the new object.
			bool isActive = false;
			if (p.b7B.eyB == asu)
			{
				isActive = true;
			}
			// The index is taken for the old asu; if asu is not in lCB, IndexOf gives -1 and the
			// indexer assignment throws ArgumentOutOfRangeException.
			int index = p.Q6.lCB.IndexOf(asu);
			// The new B4c keeps only the name and the same Dxd list reference; every other member
			// comes from jmB.sPA.
			B4c config = jmB.sPA();
			config.lB = asu.lB;
			config.Dxd = asu.Dxd;
			asu = config;
			p.Q6.lCB[index] = asu;
			// Moves p.b7B.eyB to the new object so it does not keep pointing at the replaced one;
			// owA is called in both cases.
			if (isActive)
			{
				p.b7B.eyB = asu;
			}
			p.b7B.owA();
		}
		private void PG(object sender, EventArgs e)
		{
			ayh();
		}
		private void e6C(object sender, EventArgs e)
		{
			dZB();
		}
		private void K5(object sender, EventArgs e)
		{
			dZB();
		}
		private void uAB()
		{
			// Sets aoc's image from bZb.cbe at size 20 and aI's image at size 8 through T0.Lz.
			this.aoc.Image = T0.Lz(bZb.cbe, 20f, 0, 0);
			this.aoc.Image = T0.Lz(bZb.cbe, 20f, 0, 0);
			this.aI.Image = T0.Lz(bZb.cbe, 8f, 0, 0);
			this.aI.Image = T0.Lz(bZb.cbe, 8f, 0, 0);
		}
		private void dZB()
		{
			// Same rule as TlA: aoc needs an eGB index above 0 and aI needs an e1b index above 0.
			if (this.eGB.SelectedIndex > 0)
			{
				this.aoc.Enabled = true;
			}
			else
			{
				this.aoc.Enabled = false;
			}
			if (this.e1b.SelectedIndex > 0)
			{
				this.aI.Enabled = true;
				return;
			}
			this.aI.Enabled = false;
		}
		private void ayj(object sender, EventArgs e)
		{
			foreach (string item in this.eGB.SelectedItems)
			{
				// List.Add does not check for duplicates, so adding an item that is already in Dxd
				// stores it twice.
				this.asu.Dxd.Add(item);
			}
			ayh();
			ReloadIfActive();
		}
		private void Hd(object sender, EventArgs e)
		{
			foreach (string item in this.e1b.SelectedItems)
			{
				// List.Remove deletes only the first match, so one remaining copy of a duplicated
				// item survives.
				this.asu.Dxd.Remove(item);
			}
			ayh();
			ReloadIfActive();
		}
		private void ReloadIfActive()
		{
			// sw.SlB(gf) runs only when the edited configuration is the one in p.b7B.eyB.
			if (asu == p.b7B.eyB)
			{
				sw.SlB(gf);
			}
		}
		private void Dhd(object sender, EventArgs e)
		{
			// Jr is 5 px narrower than QpB, F6 sits 16 px to the right of Jr, and att is QpB's
			// size minus 14 by 36.
			this.Jr.Size = new Size(this.QpB.Width - 5, Jr.Height);
			this.F6.Location = new Point(Jr.Left + Jr.Width + 16, F6.Top);
			this.att.Size = new Size(this.QpB.Width - 14, this.QpB.Height - 36);
		}
		private void ayc()
		{
			foreach (KeyValuePair<string, double> keyValuePair in this.asu.ema.sDB)
			{
				try
				{
					// Controls.Find searches all of AQA's descendants; if no "mboxOut"+key control
					// exists it returns an empty array, [0] throws, and the catch logs the key and
					// moves on to the next entry.
					dRB box = (dRB)this.AQA.Controls.Find("mboxOut" + keyValuePair.Key, true)[0];
					box.Text = keyValuePair.Value.ToString();
				}
				catch (Exception ex)
				{
					this.Rd.Error(ex, "An exception occured on synchronizating the mixer profile out value {0}", new object[]
					{
						keyValuePair.Key
					});
				}
			}
			this.MIb.Text = this.asu.ema.VuB.ToString();
			this.Xw.Text = this.asu.ema.s7.ToString();
			this.oOb.Checked = this.asu.ema.DAB;
			// m4B is enabled only while DAB is true, and utb and ZU follow eml the same way.
			this.m4B.Enabled = this.asu.ema.DAB;
			this.m4B.Checked = this.asu.ema.gIA;
			this.R2.Checked = this.asu.ema.eml;
			this.utb.Enabled = this.asu.ema.eml;
			this.ZU.Enabled = this.asu.ema.eml;
			this.utb.Text = this.asu.ema.T6B.ToString();
			this.Vv.Checked = this.asu.ema.i3A;
			this.rfB.Checked = this.asu.ema.aGC;
			this.Dic.Checked = this.asu.ema.mxB;
			this.ZSb.Checked = this.asu.ema.G8b;
			this.MRb.Checked = this.asu.ema.cXc;
			this.AEe.Checked = this.asu.ema.XUA;
			this.LxB.Checked = this.asu.ema.emm;
		}
		private void SetMixerOutValue(dRB box, double value)
		{
			// Strips "mboxOut" to get back the key that ayc used, e.g. "mboxOutX" gives "X"; the
			// indexer adds the key if it is missing.
			string text = box.Name.Substring("mboxOut".Length);
			this.asu.ema.sDB[text] = value;
			// Unlike C2A and the others, this calls zDc even when asu is not p.b7B.eyB.
			p.b7B.zDc();
		}
		private void RPB(object sender, EventArgs e)
		{
			// RPB, gC, ksB, L5 and N4b differ only in which Bhd parser turns the text into a
			// value.
			dRB box = (dRB)sender;
			this.SetMixerOutValue(box, Bhd.bDc(box.Text));
		}
		private void gC(object sender, EventArgs e)
		{
			dRB box = (dRB)sender;
			this.SetMixerOutValue(box, Bhd.T3(box.Text));
		}
		private void ksB(object sender, EventArgs e)
		{
			dRB box = (dRB)sender;
			this.SetMixerOutValue(box, Bhd.eVC(box.Text));
		}
		private void L5(object sender, EventArgs e)
		{
			dRB box = (dRB)sender;
			this.SetMixerOutValue(box, Bhd.cel(box.Text));
		}
		private void N4b(object sender, EventArgs e)
		{
			dRB box = (dRB)sender;
			this.SetMixerOutValue(box, Bhd.AIB(box.Text));
		}
		private void C2A(object sender, EventArgs e)
		{
			this.asu.ema.VuB = (int)Bhd.TOB(this.MIb.Text);
			if (this.asu == p.b7B.eyB)
			{
				p.b7B.zDc();
			}
		}
		private void Bdd(object sender, EventArgs e)
		{
			this.asu.ema.s7 = Bhd.AIB(this.Xw.Text);
			if (this.asu == p.b7B.eyB)
			{
				p.b7B.zDc();
			}
		}
		private void ayl(object sender, EventArgs e)
		{
			// While Uc is false the checkbox change is ignored and asu.ema stays unchanged.
			if (!this.Uc)
			{
				return;
			}
			this.asu.ema.DAB = this.oOb.Checked;
			if (this.asu == p.b7B.eyB)
			{
				p.b7B.zDc();
			}
		}
		private void aym(object sender, EventArgs e)
		{
			if (!this.Uc)
			{
				return;
			}
			this.asu.ema.gIA = this.m4B.Checked;
			if (this.asu == p.b7B.eyB)
			{
				p.b7B.zDc();
			}
		}
		private void ayn(object sender, EventArgs e)
		{
			if (!this.Uc)
			{
				return;
			}
			this.asu.ema.eml = this.R2.Checked;
			if (this.asu == p.b7B.eyB)
			{
				p.b7B.zDc();
			}
		}
		private void EAA(object sender, EventArgs e)
		{
			// int.Parse throws FormatException on text that is not a whole number, and nothing
			// here catches it.
			this.asu.ema.T6B = int.Parse(this.utb.Text);
			if (this.asu == p.b7B.eyB)
			{
				p.b7B.zDc();
			}
		}
		private void h6A(object sender, EventArgs e)
		{
			if (!this.Uc)
			{
				return;
			}
			this.asu.ema.i3A = this.Vv.Checked;
			if (this.asu == p.b7B.eyB)
			{
				p.b7B.zDc();
			}
		}
		private void ayo(object sender, EventArgs e)
		{
			if (!this.Uc)
			{
				return;
			}
			this.asu.ema.aGC = this.rfB.Checked;
			if (this.asu == p.b7B.eyB)
			{
				p.b7B.zDc();
			}
		}
		private void iL(object sender, EventArgs e)
		{
			if (!this.Uc)
			{
				return;
			}
			// iL, cxd, DPB and XBb store their flag without calling p.b7B.zDc.
			this.asu.ema.mxB = this.Dic.Checked;
		}
		private void cxd(object sender, EventArgs e)
		{
			if (!this.Uc)
			{
				return;
			}
			this.asu.ema.G8b = this.ZSb.Checked;
		}
		private void Zn(object sender, EventArgs e)
		{
			if (!this.Uc)
			{
				return;
			}
			this.asu.ema.cXc = this.MRb.Checked;
			if (this.asu == p.b7B.eyB)
			{
				p.b7B.zDc();
			}
		}
		private void DPB(object sender, EventArgs e)
		{
			if (!this.Uc)
			{
				return;
			}
			this.asu.ema.XUA = this.AEe.Checked;
		}
		private void XBb(object sender, EventArgs e)
		{
			if (!this.Uc)
			{
				return;
			}
			this.asu.ema.emm = this.LxB.Checked;
		}
		private void Akc()
		{
			// The three eNET source keys enable the whole group; "Database" and "APRS-Is" disable
			// and blank LQA to vQA, with "Database" also clearing TSb to d7b; any other asv
			// throws.
			if (this.asv == "eNET-ADS-B" || this.asv == "eNET-OGN" || this.asv == "eNET-APRS")
			{
				this.LQA.Enabled = true;
				this.TSb.Enabled = true;
				this.lBb.Enabled = true;
				this.P2B.Enabled = true;
				this.AgD.Enabled = true;
				this.d7b.Enabled = true;
				this.G9.Enabled = true;
				this.pyB.Enabled = true;
				this.aws.Enabled = true;
				this.awr.Enabled = true;
				this.SAb.Enabled = true;
				this.AIb.Enabled = true;
				this.bNA.Enabled = true;
				this.MEB.Enabled = true;
				this.OQB.Enabled = true;
				this.bJc.Enabled = true;
				this.vQA.Enabled = true;
			}
			else if (this.asv == "Database" || this.asv == "APRS-Is")
			{
				if (this.asv == "Database")
				{
					this.TSb.Enabled = false;
					this.TSb.eri = Color.Empty;
					this.lBb.Enabled = false;
					this.lBb.Value = 0;
					this.P2B.Enabled = false;
					this.P2B.eri = Color.Empty;
					this.AgD.Enabled = false;
					this.AgD.Value = 0;
					this.d7b.Enabled = false;
					this.d7b.Text = string.Empty;
				}
				else
				{
					this.TSb.Enabled = true;
					this.lBb.Enabled = true;
					this.P2B.Enabled = true;
					this.AgD.Enabled = true;
					this.d7b.Enabled = true;
				}
				this.LQA.Enabled = false;
				this.LQA.eri = Color.Empty;
				this.G9.Enabled = false;
				this.G9.eri = Color.Empty;
				this.pyB.Enabled = false;
				this.pyB.eri = Color.Empty;
				this.aws.Enabled = false;
				this.aws.Value = 0;
				this.awr.Enabled = false;
				this.awr.eri = Color.Empty;
				this.SAb.Enabled = false;
				this.SAb.Value = 0;
				this.AIb.Enabled = false;
				this.AIb.Text = string.Empty;
				this.bNA.Enabled = false;
				this.bNA.eri = Color.Empty;
				this.MEB.Enabled = false;
				this.MEB.Value = 0;
				this.OQB.Enabled = false;
				this.OQB.eri = Color.Empty;
				this.bJc.Enabled = false;
				this.bJc.Value = 0;
				this.vQA.Enabled = false;
				this.vQA.Text = string.Empty;
			}
			else
			{
				throw new ArgumentOutOfRangeException();
			}
			// EeA[asv] throws KeyNotFoundException if asv has no entry; unlike ayc, a missing
			// "clsecol" control here throws out of the method.
			foreach (KeyValuePair<string, Color> keyValuePair in this.asu.vW.EeA[this.asv])
			{
				neB button = (neB)this.z5b.Controls.Find("clsecol" + keyValuePair.Key, true)[0];
				button.eri = keyValuePair.Value;
			}
			foreach (KeyValuePair<string, int> keyValuePair2 in this.asu.vW.bLA[this.asv])
			{
				TrackBar trackBar = (TrackBar)this.BSd.Controls.Find("trbaraer" + keyValuePair2.Key, true)[0];
				// TrackBar.Value throws ArgumentOutOfRangeException if the stored number is
				// outside the bar's Minimum..Maximum.
				trackBar.Value = keyValuePair2.Value;
			}
			foreach (KeyValuePair<string, float> keyValuePair3 in this.asu.vW.hyB[this.asv])
			{
				dRB box = (dRB)this.BSd.Controls.Find("mboxaer" + keyValuePair3.Key, true)[0];
				box.Text = keyValuePair3.Value.ToString();
			}
			// hyB and AzA share the "mboxaer" prefix, so their keys must name different boxes or
			// the later loop overwrites the earlier text.
			foreach (KeyValuePair<string, string> keyValuePair4 in this.asu.vW.AzA[this.asv])
			{
				dRB box = (dRB)this.BSd.Controls.Find("mboxaer" + keyValuePair4.Key, true)[0];
				box.Text = keyValuePair4.Value;
			}
			this.auy.Value = this.asu.vW.kY[this.asv];
			this.TNA.Text = Bhd.cej(this.asu.vW.DWd, 0, false);
			this.cTb.Value = this.asu.vW.VZB;
			this.pSA.Text = Bhd.cej(this.asu.vW.aCb, 0, false);
			this.AhC.Value = this.asu.vW.emn;
			this.QC.Checked = this.asu.vW.cJd;
			this.NnA.Checked = this.asu.vW.cNb;
			this.asz.Checked = this.asu.vW.Glb;
			this.UsA.Value = this.asu.vW.W7A;
			this.EAb.Text = Bhd.rEB(this.asu.vW.u0, 0, false);
			this.F9.Text = Bhd.cej(this.asu.vW.jDA, 0, false);
			this.edb.Checked = this.asu.vW.emo;
			this.sTb.Text = Bhd.LRB(this.asu.vW.NMA);
			this.Vg.Checked = this.asu.vW.C7c;
			this.auD.Text = Bhd.LRB(this.asu.vW.BaD);
			this.KD.Checked = this.asu.vW.emp;
			this.eLc.Checked = this.asu.vW.dSc;
			this.uP.Text = Bhd.ceu(this.asu.vW.emq, 1, false);
			this.D0c.Checked = this.asu.vW.bsA;
			this.MOb.Checked = this.asu.vW.D8b;
			this.t4B.Text = Bhd.LRB(this.asu.vW.swb);
			this.fsB.Text = Bhd.LRB(this.asu.vW.VSB);
			// Runs after the flags are loaded so the four dependent groups are enabled to match
			// them.
			BuB();
		}
		private void BuB()
		{
			if (this.asu.vW.emo)
			{
				this.mgB.Enabled = true;
				this.sTb.Enabled = true;
				this.awk.Enabled = true;
			}
			else
			{
				this.mgB.Enabled = false;
				this.sTb.Enabled = false;
				this.awk.Enabled = false;
			}
			if (this.asu.vW.C7c)
			{
				this.SYA.Enabled = true;
				this.auD.Enabled = true;
				this.gAA.Enabled = true;
			}
			else
			{
				this.SYA.Enabled = false;
				this.auD.Enabled = false;
				this.gAA.Enabled = false;
			}
			// This group stays enabled while either emp or dSc is set, and the last group while
			// either bsA or D8b is set.
			if (this.asu.vW.emp || this.asu.vW.dSc)
			{
				this.lNA.Enabled = true;
				this.uP.Enabled = true;
				this.BkD.Enabled = true;
			}
			else
			{
				this.lNA.Enabled = false;
				this.uP.Enabled = false;
				this.BkD.Enabled = false;
			}
			if (this.asu.vW.bsA || this.asu.vW.D8b)
			{
				this.rmB.Enabled = true;
				this.t4B.Enabled = true;
				this.xVB.Enabled = true;
				this.fsB.Enabled = true;
				return;
			}
			this.rmB.Enabled = false;
			this.t4B.Enabled = false;
			this.xVB.Enabled = false;
			this.fsB.Enabled = false;
		}
		private void ayp(object sender, EventArgs e)
		{
			if (!this.Uc)
			{
				return;
			}
			h2b radio = (h2b)sender;
			// Only the sender that is now checked changes asv; the key is its Name minus its first
			// five characters.
			if (radio.Checked)
			{
				this.asv = radio.Name.Substring(5);
				this.BbA.Text = radio.Text;
				Akc();
			}
		}
		private void ayq(object sender, EventArgs e)
		{
			neB button = (neB)sender;
			// The key is the button name without the "clsecol" prefix used when Akc looks the
			// button up.
			string key = button.Name.Substring("clsecol".Length);
			// The dialog opens on the stored colour; on OK the dictionary and the button both
			// change and F4b runs, and on cancel neither changes.
			ColorDialog colorDialog = new ColorDialog();
			colorDialog.Color = this.asu.vW.EeA[this.asv][key];
			if (colorDialog.ShowDialog() == DialogResult.OK)
			{
				this.asu.vW.EeA[this.asv][key] = colorDialog.Color;
				button.eri = colorDialog.Color;
				p.b7B.F4b();
			}
		}
		private void ayr(object sender, EventArgs e)
		{
			if (!this.Uc)
			{
				return;
			}
			TrackBar trackBar = (TrackBar)sender;
			// Eight characters is the length of "trbaraer", the prefix Akc uses to find these
			// bars.
			string key = trackBar.Name.Substring(8);
			this.asu.vW.bLA[this.asv][key] = trackBar.Value;
			p.b7B.F4b();
		}
		private void KJ(object sender, EventArgs e)
		{
			dRB box = (dRB)sender;
			// Seven characters is the length of "mboxaer"; float.Parse throws on text it cannot
			// read, and KJ and tyb have no Uc check.
			string key = box.Name.Substring(7);
			this.asu.vW.hyB[this.asv][key] = float.Parse(box.Text);
			p.b7B.F4b();
		}
		private void tyb(object sender, EventArgs e)
		{
			dRB box = (dRB)sender;
			string key = box.Name.Substring(7);
			this.asu.vW.AzA[this.asv][key] = box.Text;
			p.b7B.F4b();
		}
		private void H3b(object sender, EventArgs e)
		{
			if (!this.Uc)
			{
				return;
			}
			// kY holds a separate value for each asv, so switching the source loads another value
			// into auy.
			this.asu.vW.kY[this.asv] = this.auy.Value;
		}
		private void euB(object sender, EventArgs e)
		{
			this.asu.vW.DWd = Bhd.eVC(this.TNA.Text);
		}
		private void Ehb(object sender, EventArgs e)
		{
			if (!this.Uc)
			{
				return;
			}
			this.asu.vW.VZB = this.cTb.Value;
		}
		private void mK(object sender, EventArgs e)
		{
			this.asu.vW.aCb = Bhd.eVC(this.pSA.Text);
		}
		private void Ty(object sender, EventArgs e)
		{
			if (!this.Uc)
			{
				return;
			}
			this.asu.vW.emn = this.AhC.Value;
		}
		private void YuB(object sender, EventArgs e)
		{
			if (!this.Uc)
			{
				return;
			}
			this.asu.vW.cJd = this.QC.Checked;
		}
		private void ItB(object sender, EventArgs e)
		{
			if (!this.Uc)
			{
				return;
			}
			this.asu.vW.cNb = this.NnA.Checked;
		}
		private void fiB(object sender, EventArgs e)
		{
			if (!this.Uc)
			{
				return;
			}
			this.asu.vW.Glb = this.asz.Checked;
		}
		private void pAB(object sender, CancelEventArgs e)
		{
			// iUB.DlD runs first; the range check happens only if it left Cancel false.
			iUB.DlD(sender, e);
			if (!e.Cancel)
			{
				double lower = Bhd.eVC(this.TNA.Text);
				double upper = Bhd.eVC(this.pSA.Text);
				// Equal values are rejected too, e.g. 1000 and 1000 cancels; nothing is written
				// here, since euB and mK do the storing.
				if (lower >= upper)
				{
					LI.Lp(this, "Wrong configuration", "Altitude maximum must be lower than altitude minimum. Nothing has been changed.", mYb.il, ebD.yH, null);
					e.Cancel = true;
					return;
				}
			}
		}
		private void E3A(object sender, CancelEventArgs e)
		{
			// cTb must be strictly greater than AhC, e.g. 50 and 50 cancels; this handler does not
			// call iUB.DlD.
			if (this.cTb.Value <= this.AhC.Value)
			{
				LI.Lp(this, "Wrong configuration", "Distance maximum must be higher than distance minimum. Nothing has been changed.", mYb.il, ebD.yH, null);
				e.Cancel = true;
				return;
			}
		}
		private void c0D(object sender, EventArgs e)
		{
			if (!this.Uc)
			{
				return;
			}
			this.asu.vW.W7A = this.UsA.Value;
		}
		private void UoB(object sender, EventArgs e)
		{
			// The Bhd.bDc result is cast to int before it is stored in u0.
			this.asu.vW.u0 = (int)Bhd.bDc(this.EAb.Text);
		}
		private void Rgb(object sender, EventArgs e)
		{
			this.asu.vW.jDA = (int)Bhd.eVC(this.F9.Text);
		}
		private void G7A(object sender, EventArgs e)
		{
			if (!this.Uc)
			{
				return;
			}
			this.asu.vW.emo = this.edb.Checked;
			// Stores the flag and then reruns BuB so that only its group changes enabled state.
			BuB();
		}
		private void bic(object sender, EventArgs e)
		{
			this.asu.vW.NMA = Bhd.QiA(this.sTb.Text);
		}
		private void M6(object sender, EventArgs e)
		{
			if (!this.Uc)
			{
				return;
			}
			this.asu.vW.C7c = this.Vg.Checked;
			BuB();
		}
		private void dhB(object sender, EventArgs e)
		{
			this.asu.vW.BaD = Bhd.QiA(this.auD.Text);
		}
		private void ays(object sender, EventArgs e)
		{
			if (!this.Uc)
			{
				return;
			}
			// A change to either box stores both KD and eLc, so the two flags always match the two
			// boxes.
			this.asu.vW.emp = this.KD.Checked;
			this.asu.vW.dSc = this.eLc.Checked;
			BuB();
		}
		private void VYB(object sender, EventArgs e)
		{
			this.asu.vW.emq = Bhd.cev(this.uP.Text);
		}
		private void bvC(object sender, EventArgs e)
		{
			if (!this.Uc)
			{
				return;
			}
			this.asu.vW.bsA = this.D0c.Checked;
			this.asu.vW.D8b = this.MOb.Checked;
			BuB();
		}
		private void zoB(object sender, EventArgs e)
		{
			this.asu.vW.swb = Bhd.QiA(this.t4B.Text);
		}
		private void tTA(object sender, EventArgs e)
		{
			this.asu.vW.VSB = Bhd.QiA(this.fsB.Text);
		}
		private void dvb(object sender, EventArgs e)
		{
			this.ata.Size = new Size(this.ata.Width, this.BSd.Height - 28);
		}
		private void uT()
		{
			// Fills bhA and Bec from asu.ukb through Bhd formatters; LKA and xs parse the text
			// back with Bhd.TOB and Bhd.T3.
			this.bhA.Text = Bhd.dVB(asu.ukb.TS, 0, false);
			this.Bec.Text = Bhd.xo(asu.ukb.nMB, 0, false);
		}
		private void LKA(object sender, EventArgs e)
		{
			this.asu.ukb.TS = Bhd.TOB(this.bhA.Text);
		}
		private void xs(object sender, EventArgs e)
		{
			this.asu.ukb.nMB = Bhd.T3(this.Bec.Text);
		}
		private void e4()
		{
			// Value 6 has no named member here, so it is matched by a cast; any value outside 0..6
			// throws.
			switch (this.asu.HmA.BOD)
			{
			case XUb.feb.du:
				this.JzA.Checked = true;
				break;
			case XUb.feb.NS:
				this.brb.Checked = true;
				break;
			case XUb.feb.Q7:
				this.FAb.Checked = true;
				break;
			case XUb.feb.pBA:
				this.juA.Checked = true;
				break;
			case XUb.feb.uyb:
				this.avq.Checked = true;
				break;
			case XUb.feb.AiB:
				this.bQc.Checked = true;
				break;
			case (XUb.feb)6:
				this.w7A.Checked = true;
				break;
			default:
				throw new ArgumentOutOfRangeException();
			}
			// The radio is checked before ejD runs, so a mode can stay checked while ejD disables
			// its button.
			ejD();
		}
		private void ejD()
		{
			bool firstAvailable = false;
			bool secondAvailable = false;
			bool thirdAvailable = false;
			bool fourthAvailable = false;
			// Each flag becomes true if any connection's VG reports it; an empty iBb leaves all
			// four false and disables brb, FAb, bQc and w7A. JzA, juA and avq are never disabled
			// here.
			foreach (Qo connection in p.Q6.iBb)
			{
				if (connection.VG.YSB())
				{
					firstAvailable = true;
				}
				if (connection.VG.xIb())
				{
					secondAvailable = true;
				}
				if (connection.VG.qCB())
				{
					thirdAvailable = true;
				}
				if (connection.VG.VqA())
				{
					fourthAvailable = true;
				}
			}
			if (firstAvailable)
			{
				this.brb.Enabled = true;
				js.lKB(this.Ji);
			}
			else
			{
				this.brb.Enabled = false;
				js.QfA(this.Ji);
			}
			if (secondAvailable)
			{
				this.FAb.Enabled = true;
				js.lKB(this.K4b);
			}
			else
			{
				this.FAb.Enabled = false;
				js.QfA(this.K4b);
			}
			if (thirdAvailable)
			{
				this.bQc.Enabled = true;
				js.lKB(this.az);
			}
			else
			{
				this.bQc.Enabled = false;
				js.QfA(this.az);
			}
			if (fourthAvailable)
			{
				this.w7A.Enabled = true;
				js.lKB(this.ayB);
				return;
			}
			this.w7A.Enabled = false;
			js.QfA(this.ayB);
		}
		private void t6A(object sender, EventArgs e)
		{
			if (!this.Uc)
			{
				return;
			}
			h2b radio = (h2b)sender;
			if (!radio.Checked)
			{
				return;
			}
			// The checks run in a fixed order, and du is the fallback when none of these is
			// checked, e.g. when JzA is the checked radio.
			if (this.brb.Checked)
			{
				this.asu.HmA.BOD = XUb.feb.NS;
			}
			else if (this.FAb.Checked)
			{
				this.asu.HmA.BOD = XUb.feb.Q7;
			}
			else if (this.juA.Checked)
			{
				this.asu.HmA.BOD = XUb.feb.pBA;
			}
			else if (this.avq.Checked)
			{
				this.asu.HmA.BOD = XUb.feb.uyb;
			}
			else if (this.bQc.Checked)
			{
				this.asu.HmA.BOD = XUb.feb.AiB;
			}
			else if (this.w7A.Checked)
			{
				this.asu.HmA.BOD = (XUb.feb)6;
			}
			else
			{
				this.asu.HmA.BOD = XUb.feb.du;
			}
			// lWA runs after every mode change, without the asu == p.b7B.eyB check the ema
			// handlers use.
			p.b7B.lWA();
		}
	}
}
