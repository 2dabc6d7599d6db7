/*
 * Event handlers and setup methods that copy options-form controls into settings objects reached
 * through p.Q6, and copy those settings back into the controls. The init methods fill checkboxes,
 * radio groups, text fields and lists from the stored settings. The change handlers write each
 * edit back as it happens, sometimes parsing numbers first, and then call a method on p.b7B. Many
 * handlers return at once while Uc is false, so controls can be set without writing anything back.
 * Colors, the ordered item list and the password each follow their own steps of dialog, store,
 * then refresh.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RenriRix
{
    internal partial class frmOptions : Fc
    {
        private void changeBlackOutColorClick(object sender, EventArgs e)
        {
            // The dialog starts from the stored color only when the elm object already exists;
            // otherwise it opens with its default color.
            var cd = new ColorDialog();
            if (p.Q6.Qab.zYb.elm != null)
            {
                cd.Color = p.Q6.Qab.zYb.elm.utB;
            }
            if (cd.ShowDialog() == DialogResult.OK)
            {
                // elm is created only after the user confirms, so cancelling a dialog on a fresh
                // profile leaves elm null.
                if (p.Q6.Qab.zYb.elm == null)
                {
                    p.Q6.Qab.zYb.elm = new w2b();
                }
                p.Q6.Qab.zYb.elm.utB = cd.Color;
                // The chosen color also goes to CtD.eri, the same property loadColors sets on neB
                // buttons, so the control matches the stored utB value.
                CtD.eri = cd.Color;
            }
        }

        /// <summary>
        /// Same steps as the black-out handler, but it reads and writes VJB and mirrors the color
        /// into laA.
        /// </summary>
        private void changeSemiBlackOutColorClick(object sender, EventArgs e)
        {
            var cd = new ColorDialog();
            if (p.Q6.Qab.zYb.elm != null)
            {
                cd.Color = p.Q6.Qab.zYb.elm.VJB;
            }
            if (cd.ShowDialog() == DialogResult.OK)
            {
                if (p.Q6.Qab.zYb.elm == null)
                {
                    p.Q6.Qab.zYb.elm = new w2b();
                }
                p.Q6.Qab.zYb.elm.VJB = cd.Color;
                laA.eri = cd.Color;
            }
        }

        /// <summary>
        /// Same steps again for D8d, with esb as the mirrored control.
        /// </summary>
        private void changeFogOutColorClick(object sender, EventArgs e)
        {
            var cd = new ColorDialog();
            if (p.Q6.Qab.zYb.elm != null)
            {
                cd.Color = p.Q6.Qab.zYb.elm.D8d;
            }
            if (cd.ShowDialog() == DialogResult.OK)
            {
                if (p.Q6.Qab.zYb.elm == null)
                {
                    p.Q6.Qab.zYb.elm = new w2b();
                }
                p.Q6.Qab.zYb.elm.D8d = cd.Color;
                esb.eri = cd.Color;
            }
        }

        /// <summary>
        /// The raw text is stored on every change with no parsing, so an empty box stores an empty
        /// string. elm is created here if it is missing, even when the value is empty.
        /// </summary>
        private void frequencyTxtUpdated(object sender, EventArgs e)
        {
            if (p.Q6.Qab.zYb.elm == null)
            {
                p.Q6.Qab.zYb.elm = new w2b();
            }
            p.Q6.Qab.zYb.elm.a8A = CLD.Text;
        }

        /// <summary>
        /// Same lazy creation of elm as above; y7.Text is copied into Rab unchecked.
        /// </summary>
        private void tactUhfTxtUpdated(object sender, EventArgs e)
        {
            if (p.Q6.Qab.zYb.elm == null)
            {
                p.Q6.Qab.zYb.elm = new w2b();
            }
            p.Q6.Qab.zYb.elm.Rab = y7.Text;
        }

        /// <summary>
        /// Same pattern for rBb, copying YHB.Text.
        /// </summary>
        private void tactVhfTxtUpdated(object sender, EventArgs e)
        {
            if (p.Q6.Qab.zYb.elm == null)
            {
                p.Q6.Qab.zYb.elm = new w2b();
            }
            p.Q6.Qab.zYb.elm.rBb = YHB.Text;
        }

        private void airDependsOnWeatherAndTimeClicked(object sender, EventArgs e)
        {
            tW.bzm(this, null, false);
        }

        private void audio_range_slider_changed(object sender, EventArgs e)
        {
            // While Uc is false, slider moves neither change the mode nor call ast.cl.
            if (!Uc)
            {
                return;
            }

            // The mode and control states are recomputed before the optional ast.cl call, which
            // runs only when LSb is true.
            useFrequencyReductionUpdated();
            if (p.Q6.Qab.LSb) ast.cl();
        }

        /// <summary>
        /// The first checked radio button wins. Each branch stores a mode in qwb and enables
        /// exactly one of Cec, auh and aug. If none of the three is checked, qwb and the enabled
        /// states stay as they were.
        /// </summary>
        private void useFrequencyReductionUpdated()
        {
            if (auf.Checked)
            {
                p.Q6.Qab.qwb = (aAd.tk)Module.aag<int>(1750877517u);
                Cec.Enabled = true;
                auh.Enabled = false;
                aug.Enabled = false;
            }
            else if (x6b.Checked)
            {
                p.Q6.Qab.qwb = (aAd.tk)Module.aah<int>(2613915984u);
                Cec.Enabled = false;
                auh.Enabled = true;
                aug.Enabled = false;
            }
            else if (HCb.Checked)
            {
                p.Q6.Qab.qwb = (aAd.tk)Module.aaj<int>(254973229u);
                Cec.Enabled = false;
                auh.Enabled = false;
                aug.Enabled = true;
            }
        }

        /// <summary>
        /// int.TryParse rejects empty or non-numeric text, so a cleared field stores nothing here
        /// and the last stored value stays.
        /// </summary>
        private void frequencyHandlingChanged(object sender, EventArgs e)
        {
            int fac;
            // A failed parse returns before the assignment, so partial or negative-sign-only text
            // never reaches Fac.
            if (!int.TryParse(ArA.Text, out fac)) return;
            p.Q6.Qab.Fac = fac;
        }

        private void frequencySeparatingUpdated(object sender, EventArgs e)
        {
            // Bhd.vMb's result is truncated to int by the cast before it is stored in krb.
            p.Q6.Qab.krb = (int)Bhd.vMb(QIA.Text);
        }

        private void frequencyBlendingUpdated(object sender, EventArgs e)
        {
            // The text is stored as typed, including while the user is still typing a path.
            p.Q6.Qab.F1b = AUB.Text;
        }

        private void browseOutputFileClicked(object sender, EventArgs e)
        {
            var sfd = new SaveFileDialog();
            // The filter string comes from Module.aag and is used as the dialog's file-type
            // filter.
            sfd.Filter = Module.aag<string>(363959063u);
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // F1b is assigned directly as well as through AUB.Text, so the stored path equals
                // the chosen FileName whatever AUB's change handler does.
                AUB.Text = sfd.FileName;
                p.Q6.Qab.F1b = sfd.FileName;
            }
        }

        private void intervalTextChanged(object sender, EventArgs e)
        {
            // Same conversion as the frequency-separation field: Bhd.vMb, then truncation to int.
            p.Q6.Qab.XcB = (int)Bhd.vMb(VZb.Text);
        }

        private void nameTextChanged(object sender, EventArgs e)
        {
            p.Q6.Qab.eln = soB.Text;
        }

        private void carrier_callsign_reading_slider_changed(object sender, EventArgs e)
        {
            int a0c;
            // Non-numeric or empty text leaves A0C at its previous value.
            if (!int.TryParse(Cp.Text, out a0c)) return;
            p.Q6.Qab.A0C = a0c;
        }

        private void useSimVarAnnouncementsCheckedChanged(object sender, EventArgs e)
        {
            // While Uc is false, setting czB.Checked from code does not overwrite elo.
            if (!Uc) return;
            p.Q6.Qab.elo = czB.Checked;
        }

        private void ttsSpeechChanged(object sender, EventArgs e)
        {
            p.Q6.Qab.j6B = X2B.Text;
        }

        private void ttsOwnshipSpeechChanged(object sender, EventArgs e)
        {
            p.Q6.Qab.elp = U3B.Text;
        }

        private void prefixedTextChanged(object sender, EventArgs e)
        {
            // If the text starts with either of two prefixes, Substring(1) drops only the first
            // character. If B7D raises its change event on this assignment, the handler runs again
            // on the shorter text, so repeated leading prefix characters are stripped one per pass
            // before n0A is stored.
            if (B7D.Text.StartsWith(Module.aaj<string>(3012672030u)) || B7D.Text.StartsWith(Module.aaf<string>(2599139127u)))
            {
                B7D.Text = B7D.Text.Substring(1);
            }
            p.Q6.Qab.n0A = B7D.Text;
        }

        private void nmClicked(object sender, EventArgs e)
        {
            // The first checked radio button decides AOb. When none is checked, AOb is kept, but
            // the dependent control is still refreshed below.
            if (ppB.Checked)
            {
                p.Q6.Qab.AOb = (aAd.tl)Module.aag<int>(1750877517u);
            }
            else if (awb.Checked)
            {
                p.Q6.Qab.AOb = (aAd.tl)Module.aaj<int>(1471253540u);
            }
            else if (DSC.Checked)
            {
                p.Q6.Qab.AOb = (aAd.tl)Module.aag<int>(2846826322u);
            }
            else if (rhA.Checked)
            {
                p.Q6.Qab.AOb = (aAd.tl)Module.aag<int>(2130038423u);
            }
            updateUnitDependentControls();
        }

        private void updateUnitDependentControls()
        {
            // ip is disabled when AOb holds the enum's zero value. Its Checked state is left
            // alone, so uKb keeps whatever it held.
            if (p.Q6.Qab.AOb == 0)
            {
                ip.Enabled = false;
                return;
            }
            ip.Enabled = true;
        }

        private void unitDependentOptionChanged(object sender, EventArgs e)
        {
            p.Q6.Qab.uKb = ip.Checked;
        }

        private void initSimSettings()
        {
            nzB.Text = p.Q6.bdD.ekt.ToString();
            // The names are appended to GHb's existing text, not written over it. The separator is
            // added after every entry whose value differs from the last name. An empty list runs
            // no iterations, so names.Last() is never called on it.
            List<string> names = zfB.tWB();
            foreach (string name in names)
            {
                GHb.Text += name;
                if (name != names.Last())
                {
                    GHb.Text += Module.aah<string>(612941374u);
                }
            }
            // Setting teb.Value here goes through trackBarValueChanged, which stores nothing while
            // Uc is false.
            teb.Value = p.Q6.bdD.BKB;
            JF.Text = Bhd.PpA(p.Q6.bdD.fL, 0, false);
        }

        private void simNumberChanged(object sender, EventArgs e)
        {
            int ekt;
            // Like the other integer fields, unparsable text returns early and keeps the stored
            // ekt.
            if (!int.TryParse(nzB.Text, out ekt)) return;
            p.Q6.bdD.ekt = ekt;
        }

        private void trackBarValueChanged(object sender, EventArgs e)
        {
            if (!Uc)
            {
                return;
            }
            // The guard keeps the assignment in initSimSettings from writing BKB back to itself.
            p.Q6.bdD.BKB = teb.Value;
        }

        private void simIntervalChanged(object sender, EventArgs e)
        {
            int fL;
            if (!int.TryParse(JF.Text, out fL)) return;
            p.Q6.bdD.fL = fL;
        }

        private void tacanPanel_clicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Both link handlers call hgA.C5d with this form and a different key from Module. The
            // third argument is null in both.
            hgA.C5d(this, Module.aag<string>(393568371u), null);
        }

        private void ilsPanel_clicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            hgA.C5d(this, Module.aag<string>(4250156145u), null);
        }

        private void initAudio()
        {
            // Each block reads one unit setting from KNA and checks the matching radio button. A
            // value that matches none of the tested values leaves that group as it was.
            var ko = p.Q6.I1b.KNA[Module.aaj<string>(2325114980u)];
            if (ko == 0)
            {
                klA.Checked = true;
            }
            else if (ko == (o4B.xD)Module.aag<int>(1342107303u))
            {
                mw.Checked = true;
            }

            ko = p.Q6.I1b.KNA[Module.aag<string>(3124598032u)];
            if (ko == (o4B.xD)Module.aag<int>(2846826322u))
            {
                AoC.Checked = true;
            }
            else if (ko == (o4B.xD)Module.aaj<int>(3219340756u))
            {
                auu.Checked = true;
            }

            ko = p.Q6.I1b.KNA[Module.aai<string>(1171732512u)];
            if (ko == 0)
            {
                AvA.Checked = true;
            }
            else if (ko == (o4B.xD)Module.aaj<int>(1471253540u))
            {
                QaB.Checked = true;
            }

            ko = p.Q6.I1b.KNA[Module.aag<string>(3752558007u)];
            if (ko == (o4B.xD)Module.aaj<int>(2991423511u))
            {
                mMb.Checked = true;
            }
            else if (ko == (o4B.xD)Module.aag<int>(3474786297u))
            {
                IzB.Checked = true;
            }

            ko = p.Q6.I1b.KNA[Module.aaf<string>(4176165340u)];
            // The stored value minus a base value picks the button. For example, a stored value
            // equal to base + 1 gives case 1 and checks auw. Results outside 0 to 2 check nothing.
            switch ((int)ko - Module.aag<int>(4138520087u))
            {
                case 0:
                    Q2B.Checked = true;
                    break;
                case 1:
                    auw.Checked = true;
                    break;
                case 2:
                    Cjc.Checked = true;
                    break;
            }

            ko = p.Q6.I1b.KNA[Module.aaf<string>(3120395371u)];
            // Same offset scheme as the previous group: 0, 1 or 2 above the base checks KSb, auv
            // or e5b.
            switch ((int)ko - Module.aai<int>(2700849135u))
            {
                case 0:
                    KSb.Checked = true;
                    break;
                case 1:
                    auv.Checked = true;
                    break;
                case 2:
                    e5b.Checked = true;
                    break;
            }

            ko = p.Q6.I1b.KNA[Module.aaj<string>(1530127431u)];
            // This group has four choices: zero, and three further values compared in turn.
            if (ko == 0)
            {
                awo.Checked = true;
            }
            else if (ko == (o4B.xD)Module.aah<int>(2613915984u))
            {
                dVc.Checked = true;
            }
            else if (ko == (o4B.xD)Module.aai<int>(1139303433u))
            {
                gw.Checked = true;
            }
            else if (ko == (o4B.xD)Module.aaf<int>(3346665489u))
            {
                zTb.Checked = true;
            }

            ko = p.Q6.I1b.KNA[Module.aaj<string>(2385735344u)];
            if (ko == (o4B.xD)Module.aai<int>(2700849135u))
            {
                aux.Checked = true;
            }
            else if (ko == (o4B.xD)Module.aaf<int>(1068867780u))
            {
                CqD.Checked = true;
            }

            ko = p.Q6.I1b.KNA[Module.aaj<string>(2097197735u)];
            if (ko == (o4B.xD)Module.aaf<int>(3800066344u))
            {
                Aab.Checked = true;
            }
            else if (ko == (o4B.xD)Module.aah<int>(1174034708u))
            {
                avl.Checked = true;
            }
        }

        private void tts_changed(object sender, EventArgs e)
        {
            // The Uc guard keeps initAudio's Checked assignments from writing straight back into
            // KNA while the form is being filled.
            if (!Uc)
            {
                return;
            }

            // klA checked stores one value. Any other state of the group stores the other value,
            // using the key read in that branch.
            if (klA.Checked)
            {
                p.Q6.I1b.KNA[Module.aaj<string>(2325114980u)] = (o4B.xD)Module.aaf<int>(3686974029u);
            }
            else
            {
                p.Q6.I1b.KNA[Module.aah<string>(1431594768u)] = (o4B.xD)Module.aaf<int>(1431794783u);
            }
            // p.b7B.afz is called after each accepted unit change in this and the following group
            // handlers.
            p.b7B.afz();
        }

        private void tts_ownship_changed(object sender, EventArgs e)
        {
            if (!Uc)
            {
                return;
            }

            // Two-choice group: auu checked picks one value and anything else picks the other.
            if (auu.Checked)
            {
                p.Q6.I1b.KNA[Module.aaj<string>(3544478935u)] = (o4B.xD)Module.aag<int>(2130038423u);
            }
            else
            {
                p.Q6.I1b.KNA[Module.aai<string>(3367322820u)] = (o4B.xD)Module.aai<int>(2024947630u);
            }
            p.b7B.afz();
        }

        private void onFuelFlowUnitChanged(object sender, EventArgs e)
        {
            if (!Uc)
            {
                return;
            }

            // Same two-way scheme for the AvA/QaA group.
            if (AvA.Checked)
            {
                p.Q6.I1b.KNA[Module.aai<string>(1171732512u)] = (o4B.xD)Module.aaj<int>(1053044422u);
            }
            else
            {
                p.Q6.I1b.KNA[Module.aah<string>(1573787567u)] = (o4B.xD)Module.aaj<int>(1471253540u);
            }
            p.b7B.afz();
        }

        private void unitGroup4Changed(object sender, EventArgs e)
        {
            if (!Uc)
            {
                return;
            }

            // Same two-way scheme, driven by mMb.
            if (mMb.Checked)
            {
                p.Q6.I1b.KNA[Module.aag<string>(3752558007u)] = (o4B.xD)Module.aaf<int>(1930432564u);
            }
            else
            {
                p.Q6.I1b.KNA[Module.aai<string>(2962745223u)] = (o4B.xD)Module.aag<int>(3474786297u);
            }
            p.b7B.afz();
        }

        private void chk_CheckedChanged(object sender, EventArgs e)
        {
            if (!Uc)
            {
                return;
            }

            // Three-way group. The final else covers Cjc and also the case where nothing is
            // checked.
            if (Q2B.Checked)
            {
                p.Q6.I1b.KNA[Module.aag<string>(1193227352u)] = (o4B.xD)Module.aah<int>(2964324064u);
            }
            else if (auw.Checked)
            {
                p.Q6.I1b.KNA[Module.aaf<string>(4176165340u)] = (o4B.xD)Module.aaj<int>(3369120573u);
            }
            else
            {
                p.Q6.I1b.KNA[Module.aah<string>(1959982915u)] = (o4B.xD)Module.aah<int>(235089020u);
            }
            p.b7B.afz();
        }

        private void unitGroup6Changed(object sender, EventArgs e)
        {
            if (!Uc)
            {
                return;
            }

            // Unlike the three-way group above, there is no final else, so with none of KSb, auv
            // or e5b checked nothing is written, yet afz is still called.
            if (KSb.Checked)
            {
                p.Q6.I1b.KNA[Module.aai<string>(767154915u)] = (o4B.xD)Module.aaf<int>(139447607u);
            }
            else if (auv.Checked)
            {
                p.Q6.I1b.KNA[Module.aaf<string>(3120395371u)] = (o4B.xD)Module.aai<int>(3971346612u);
            }
            else if (e5b.Checked)
            {
                p.Q6.I1b.KNA[Module.aai<string>(767154915u)] = (o4B.xD)Module.aai<int>(3334893741u);
            }
            p.b7B.afz();
        }

        private void unitGroup7Changed(object sender, EventArgs e)
        {
            if (!Uc)
            {
                return;
            }

            // Four-way group. The final else covers zTb and also the no-selection case.
            if (awo.Checked)
            {
                p.Q6.I1b.KNA[Module.aag<string>(1430298560u)] = (o4B.xD)Module.aaj<int>(1053044422u);
            }
            else if (dVc.Checked)
            {
                p.Q6.I1b.KNA[Module.aaj<string>(1530127431u)] = (o4B.xD)Module.aai<int>(426361559u);
            }
            else if (gw.Checked)
            {
                p.Q6.I1b.KNA[Module.aai<string>(3559749460u)] = (o4B.xD)Module.aaf<int>(4208230273u);
            }
            else
            {
                p.Q6.I1b.KNA[Module.aag<string>(1430298560u)] = (o4B.xD)Module.aaf<int>(3346665489u);
            }
            p.b7B.afz();
        }

        private void unitGroup8Changed(object sender, EventArgs e)
        {
            if (!Uc)
            {
                return;
            }

            // Two-way group driven by aux.
            if (aux.Checked)
            {
                p.Q6.I1b.KNA[Module.aah<string>(1870842340u)] = (o4B.xD)Module.aag<int>(258083103u);
            }
            else
            {
                p.Q6.I1b.KNA[Module.aai<string>(3537840515u)] = (o4B.xD)Module.aah<int>(2679617499u);
            }
            p.b7B.afz();
        }

        private void unitGroup9Changed(object sender, EventArgs e)
        {
            if (!Uc)
            {
                return;
            }

            // Two-way group driven by Aab.
            if (Aab.Checked)
            {
                p.Q6.I1b.KNA[Module.aag<string>(299996832u)] = (o4B.xD)Module.aag<int>(2319618876u);
            }
            else
            {
                p.Q6.I1b.KNA[Module.aaj<string>(2097197735u)] = (o4B.xD)Module.aaj<int>(443821760u);
            }
            p.b7B.afz();
        }

        private void loadColors()
        {
            // Every key in EeA must have a neB control in IB named with the Module prefix plus the
            // key. Find searches nested controls, and [0] throws if no control has that name.
            foreach (KeyValuePair<string, Color> color in p.Q6.I1b.EeA)
            {
                var button = (neB)IB.Controls.Find(Module.aag<string>(4001357076u) + color.Key, true)[0];
                button.eri = color.Value;
            }
        }

        private void colorButtonClicked(object sender, EventArgs e)
        {
            // The key is found by dropping a fixed count of leading characters from the button
            // name. It matches loadColors only if that count equals the prefix length used there.
            var button = (neB)sender;
            string key = button.Name.Substring(Module.aah<int>(607397605u));
            var cd = new ColorDialog();
            cd.Color = p.Q6.I1b.EeA[key];
            if (cd.ShowDialog() == DialogResult.OK)
            {
                // The new color is stored and p.b7B.Og is called before the button itself is
                // updated. A cancelled dialog changes nothing.
                p.Q6.I1b.EeA[key] = cd.Color;
                p.b7B.Og();
                button.eri = cd.Color;
            }
        }

        private void firstColorSchemeClicked(object sender, EventArgs e)
        {
            // The two scheme buttons differ only in the aqC value passed on.
            applyColorScheme((aqC)Module.aaf<int>(3686974029u));
        }

        private void secondColorSchemeClicked(object sender, EventArgs e)
        {
            applyColorScheme((aqC)Module.aaf<int>(1431794783u));
        }

        private void applyColorScheme(aqC scheme)
        {
            // EeA is cleared before CDD is called with the scheme, so no entries from the old
            // colors are left. loadColors then refreshes the buttons from whatever EeA now holds.
            p.Q6.I1b.EeA.Clear();
            p.Q6.I1b.CDD(scheme);
            loadColors();
            // The scheme is passed to LI.Lp and returns in the callback as result.ZNA. This lets
            // onColorSchemeAnswered apply the same scheme without keeping a field.
            LI.Lp(this, Module.aag<string>(2058258535u), Module.aah<string>(2052822650u), (mYb)Module.aaj<int>(254973229u), (ebD)Module.aaf<int>(1431794783u), scheme, new SDB.fIb(onColorSchemeAnswered));
        }

        private void onColorSchemeAnswered(pj result)
        {
            // Only one answer value applies the scheme to each lCB entry and to Tub. Each color
            // set is cleared before it is refilled. Akc and XTB run after their part is updated.
            if ((int)result.oy == Module.aah<int>(2088303864u))
            {
                var scheme = (aqC)result.ZNA;
                foreach (B4c entry in p.Q6.lCB)
                {
                    entry.vW.EeA[Module.aaf<string>(2729691930u)].Clear();
                    entry.vW.dox(scheme);
                }
                Akc();
                p.Q6.Tub.EeA[Module.aah<string>(519479589u)].Clear();
                p.Q6.Tub.dnv(scheme);
                XTB();
            }
            // Og is called whatever the answer, because EeA was already replaced in
            // applyColorScheme.
            p.b7B.Og();
        }

        private void initSettings()
        {
            // Checkbox values are set from I1b here, and the display handlers store nothing while
            // Uc is false.
            initTransponderSettings();
            reB.Checked = p.Q6.I1b.aYC;
            He.Checked = p.Q6.I1b.gt;
            jKB.Checked = p.Q6.I1b.Pdc;
            BVd.Checked = p.Q6.I1b.AxD;
            aRC.Checked = p.Q6.I1b.AHD;
            BSD.Checked = p.Q6.I1b.ScB;
            MhB.Checked = p.Q6.I1b.kSA;
            kdA.Checked = p.Q6.I1b.uw;
            Pac.Text = Bhd.PpA(p.Q6.I1b.sOA, 0, false);
            dBD.Text = Bhd.PpA(p.Q6.I1b.ILB, 0, false);
            initTextFields();
            initItemLists();
            axk.Checked = p.Q6.I1b.elv;
            Os.Checked = p.Q6.I1b.mD;
            // If any of the three GAA conditions holds, the stored password is shown, axn is
            // enabled and js.lKB is applied to QaA. Otherwise the return is skipped, and axn is
            // disabled with js.QfA applied instead.
            if ((int)p.b7B.GAA.tFb == Module.aaj<int>(3219340756u) || (int)p.b7B.GAA.aED == Module.aai<int>(4144048935u) || (int)p.b7B.GAA.aED == Module.aaf<int>(1930432564u))
            {
                jcA.Text = p.Q6.I1b.FCB;
                js.lKB(QaA);
                axn.Enabled = true;
                return;
            }
            axn.Enabled = false;
            js.QfA(QaA);
        }

        private void initTransponderSettings()
        {
            MrA.Checked = p.Q6.I1b.NEA;
            Bdc.Checked = p.Q6.I1b.NwB;
        }

        private void initTextFields()
        {
            TAc.Text = p.Q6.I1b.uFb;
            SKb.Text = p.Q6.I1b.FHB;
            BXd.Text = p.Q6.I1b.J3;
        }

        private void displayOption1Changed(object sender, EventArgs e)
        {
            if (!Uc)
            {
                return;
            }
            // Each displayOption handler copies one checkbox into one I1b flag. Some of them then
            // call a p.b7B method.
            p.Q6.I1b.NEA = MrA.Checked;
        }

        private void displayOption2Changed(object sender, EventArgs e)
        {
            if (!Uc)
            {
                return;
            }
            p.Q6.I1b.NwB = Bdc.Checked;
        }

        private void displayOption3Changed(object sender, EventArgs e)
        {
            if (!Uc)
            {
                return;
            }
            p.Q6.I1b.aYC = reB.Checked;
        }

        private void displayOption4Changed(object sender, EventArgs e)
        {
            if (!Uc)
            {
                return;
            }
            p.Q6.I1b.gt = He.Checked;
            p.b7B.eHB();
        }

        private void displayOption5Changed(object sender, EventArgs e)
        {
            if (!Uc)
            {
                return;
            }
            p.Q6.I1b.Pdc = jKB.Checked;
            p.b7B.wq();
        }

        private void displayOption6Changed(object sender, EventArgs e)
        {
            if (!Uc)
            {
                return;
            }
            p.Q6.I1b.AxD = BVd.Checked;
            p.b7B.emC();
        }

        private void displayOption7Changed(object sender, EventArgs e)
        {
            if (!Uc)
            {
                return;
            }
            // Turning AHD on unchecks and disables BSD. If that uncheck reaches
            // displayOption8Changed, ScB is cleared as well. Turning AHD off re-enables BSD but
            // does not re-check it.
            p.Q6.I1b.AHD = aRC.Checked;
            if (p.Q6.I1b.AHD)
            {
                BSD.Checked = false;
                BSD.Enabled = false;
                return;
            }
            BSD.Enabled = true;
        }

        private void displayOption8Changed(object sender, EventArgs e)
        {
            if (!Uc)
            {
                return;
            }
            p.Q6.I1b.ScB = BSD.Checked;
        }

        private void displayOption9Changed(object sender, EventArgs e)
        {
            if (!Uc)
            {
                return;
            }
            p.Q6.I1b.kSA = MhB.Checked;
        }

        private void displayOption10Changed(object sender, EventArgs e)
        {
            if (!Uc)
            {
                return;
            }
            p.Q6.I1b.uw = kdA.Checked;
        }

        private void numberOption1Changed(object sender, EventArgs e)
        {
            // Numeric display fields use Bhd.vMb and truncate to int, with no early return like
            // the TryParse fields have.
            p.Q6.I1b.sOA = (int)Bhd.vMb(Pac.Text);
        }

        private void numberOption2Changed(object sender, EventArgs e)
        {
            p.Q6.I1b.ILB = (int)Bhd.vMb(dBD.Text);
        }

        private void textOption1Changed(object sender, EventArgs e)
        {
            p.Q6.I1b.uFb = TAc.Text;
            // Each text option calls p.b7B.dED on every change, so a refresh happens per
            // keystroke.
            p.b7B.dED();
        }

        private void textOption2Changed(object sender, EventArgs e)
        {
            p.Q6.I1b.FHB = SKb.Text;
            p.b7B.dED();
        }

        private void textOption3Changed(object sender, EventArgs e)
        {
            p.Q6.I1b.J3 = BXd.Text;
            p.b7B.dED();
        }

        private void resetTextOptionsClicked(object sender, EventArgs e)
        {
            // Defaults come from CjC, TUb and OYB. dED runs once before initTextFields writes the
            // defaults into the boxes. Any change events those writes raise store the same values
            // again.
            p.Q6.I1b.uFb = CjC.ABA;
            p.Q6.I1b.FHB = TUb.ABA;
            p.Q6.I1b.J3 = OYB.ABA;
            p.b7B.dED();
            initTextFields();
        }

        private void actionButton1Clicked(object sender, EventArgs e)
        {
            p.b7B.NSB();
        }

        private void actionButton2Clicked(object sender, EventArgs e)
        {
            p.b7B.CDb();
        }

        private void initItemLists()
        {
            List<eHC> allItems = p.Q6.I1b.HYB();
            // Except compares items by equality and also drops duplicates, so an item already in
            // elu never appears in axj. For example, all = [A, B, C] and elu = [C, A] give axj [B]
            // and uxB [C, A].
            List<eHC> availableItems = allItems.Except(p.Q6.I1b.elu).ToList();
            axj.Items.Clear();
            foreach (eHC item in availableItems)
            {
                // Items are shown as text from dud.uH. Add and remove turn the selected text back
                // into an eHC through dud.MWA, so those two must map to each other.
                axj.Items.Add(dud.uH(item, true));
            }
            uxB.Items.Clear();
            // uxB is filled in elu order, so uxB indexes line up with elu indexes, which the move
            // handlers rely on.
            foreach (eHC item in p.Q6.I1b.elu)
            {
                uxB.Items.Add(dud.uH(item, true));
            }
            // Rebuilding clears both lists and their selections, so the button states are
            // recalculated here.
            updateListButtons();
        }

        private void availableItemsSelectionChanged(object sender, EventArgs e)
        {
            updateListButtons();
        }

        private void selectedItemsSelectionChanged(object sender, EventArgs e)
        {
            updateListButtons();
        }

        private void initArrowImages()
        {
            // One base bitmap gives four images: three come from T0.Lz with different float
            // arguments, and SJA uses the base unchanged.
            Bitmap arrow = T0.Wbc(bZb.cbe, Module.aai<int>(1385628297u), Module.aaj<int>(1652163690u));
            ZkA.Image = T0.Lz(arrow, Module.aah<float>(3383818480u), 0, 0);
            MD.Image = T0.Lz(arrow, Module.aaj<float>(2130665421u), 0, 0);
            SJA.Image = arrow;
            axl.Image = T0.Lz(arrow, Module.aai<float>(49884028u), 0, 0);
        }

        private void updateListButtons()
        {
            // ZkA depends only on a selection in axj, the list addItemClicked reads from.
            if (axj.SelectedIndex > -1)
            {
                ZkA.Enabled = true;
            }
            else
            {
                ZkA.Enabled = false;
            }
            // MD needs a selection in uxB whose item is not one particular eHC value, so that
            // entry can never be enabled for removal.
            if (uxB.SelectedIndex > -1 && dud.MWA((string)uxB.SelectedItem) != (eHC)Module.aai<int>(177170233u))
            {
                MD.Enabled = true;
            }
            else
            {
                MD.Enabled = false;
            }
            // SJA needs an index above 0, because the first entry cannot move up.
            if (uxB.SelectedIndex > 0)
            {
                SJA.Enabled = true;
            }
            else
            {
                SJA.Enabled = false;
            }
            // axl needs a selection that is not the last entry. With 3 items, index 2 fails 2 < 2,
            // so only moving up stays possible.
            if (uxB.SelectedIndex > -1 && uxB.SelectedIndex < uxB.Items.Count - 1)
            {
                axl.Enabled = true;
                return;
            }
            axl.Enabled = false;
        }

        private void addItemClicked(object sender, EventArgs e)
        {
            // The selected text is turned back into an eHC and appended to the end of elu. The
            // lists are then rebuilt and aga is called.
            p.Q6.I1b.elu.Add(dud.MWA((string)axj.SelectedItem));
            initItemLists();
            p.b7B.aga();
        }

        private void removeItemClicked(object sender, EventArgs e)
        {
            // Remove deletes only the first matching entry from elu.
            p.Q6.I1b.elu.Remove(dud.MWA((string)uxB.SelectedItem));
            initItemLists();
            p.b7B.aga();
        }

        private void moveItemUpClicked(object sender, EventArgs e)
        {
            // NAb receives elu and the from and to indexes. The index is saved before
            // initItemLists, because rebuilding clears the items and so the selection. For
            // example, with item 2 selected, NAb(elu, 2, 1) runs and then index 1 is reselected,
            // so the moved item stays highlighted.
            pi.NAb(p.Q6.I1b.elu, uxB.SelectedIndex, uxB.SelectedIndex - 1);
            int index = uxB.SelectedIndex;
            initItemLists();
            uxB.SelectedIndex = index - 1;
            p.b7B.aga();
        }

        private void moveItemDownClicked(object sender, EventArgs e)
        {
            // Mirror of moving up. With index 0 selected, NAb(elu, 0, 1) runs and index 1 is
            // reselected.
            pi.NAb(p.Q6.I1b.elu, uxB.SelectedIndex, uxB.SelectedIndex + 1);
            int index = uxB.SelectedIndex;
            initItemLists();
            uxB.SelectedIndex = index + 1;
            p.b7B.aga();
        }

        private void listOption1Changed(object sender, EventArgs e)
        {
            if (!Uc)
            {
                return;
            }
            // Both list options store the checkbox and then call aga, just like edits to the list.
            p.Q6.I1b.elv = axk.Checked;
            p.b7B.aga();
        }

        private void listOption2Changed(object sender, EventArgs e)
        {
            if (!Uc)
            {
                return;
            }
            p.Q6.I1b.mD = Os.Checked;
            p.b7B.aga();
        }

        private void resetItemsClicked(object sender, EventArgs e)
        {
            // elu is replaced by a fresh HYB list, both flags are set true, and the controls are
            // synced afterwards. Any Checked events this raises write the same values back.
            p.Q6.I1b.elu = p.Q6.I1b.HYB();
            p.Q6.I1b.elv = true;
            p.Q6.I1b.mD = true;
            initItemLists();
            axk.Checked = p.Q6.I1b.elv;
            Os.Checked = p.Q6.I1b.mD;
            p.b7B.aga();
        }

        private void passwordValidated(object sender, EventArgs e)
        {
            // Three outcomes. Clearing an existing password asks for confirmation first. A new
            // non-empty value that differs from the stored one opens the confirmation dialog.
            // Anything else, such as an unchanged value or both empty, does nothing.
            if (string.IsNullOrEmpty(jcA.Text) && !string.IsNullOrEmpty(p.Q6.I1b.FCB))
            {
                LI.Lp(this, Module.aaf<string>(2168356735u), Module.aah<string>(1382235076u), (mYb)Module.aaj<int>(254973229u), (ebD)Module.aaj<int>(1471253540u), new SDB.fIb(onClearPasswordAnswered));
                return;
            }
            if (!string.IsNullOrEmpty(jcA.Text) && jcA.Text != p.Q6.I1b.FCB)
            {
                confirmPassword();
            }
        }

        private void onClearPasswordAnswered(pj result)
        {
            // One answer clears the stored password. Any other answer puts the stored password
            // back into the field, so the field and FCB agree.
            if ((int)result.oy == Module.aaf<int>(139447607u))
            {
                p.Q6.I1b.FCB = string.Empty;
                return;
            }
            jcA.Text = p.Q6.I1b.FCB;
        }

        private void confirmPassword()
        {
            // The dialog takes jcA's vv value. The text the user re-enters comes back as eju in
            // onPasswordConfirmed.
            var dialog = new qc();
            dialog.Text = Module.aah<string>(3147847900u);
            dialog.hUB = Module.aai<string>(3984051374u);
            dialog.Lkb = string.Empty;
            dialog.vN = Module.aaj<string>(3239867604u);
            dialog.vv = jcA.vv;
            dialog.O4 = (dRB.R4b)Module.aag<int>(1750877517u);
            dialog.qWB = (qc.so)Module.aaj<int>(1471253540u);
            LI.Geb(this, dialog, new pk.ULA(onPasswordConfirmed));
        }

        private void onPasswordConfirmed(pk result)
        {
            var dialog = (qc)result;
            // Cancelling with this answer value puts the stored password back into the field and
            // saves nothing.
            if ((int)dialog.oy == Module.aaj<int>(254973229u))
            {
                jcA.Text = p.Q6.I1b.FCB;
                return;
            }
            // FCB is saved only when the re-entered text matches the field exactly.
            if (dialog.eju == jcA.Text)
            {
                p.Q6.I1b.FCB = jcA.Text;
                return;
            }
            // On a mismatch the confirmation dialog is opened again and a message is shown, so the
            // user is asked until the texts match or they cancel.
            confirmPassword();
            LI.Lp(this, Module.aah<string>(2552841733u) + Environment.NewLine + Environment.NewLine + Module.aaj<string>(3561602079u), Module.aaf<string>(159764138u), (mYb)Module.aai<int>(3431107061u), (ebD)Module.aaf<int>(2191060686u), (SDB.fIb)null);
        }

        public override bool IsActive
        {
            // Always false for this form.
            get { return false; }
        }

        public override string Caption
        {
            // The caption is a fixed string from Module.
            get { return Module.aaj<string>(2517768826u); }
        }

        public override void Activate()
        {
            // BringToFront moves each control to the top of its parent's z-order. Calls later in
            // the list end up above earlier ones they overlap, so UsA finishes on top.
            bhD.BringToFront();
            thb.BringToFront();
            auf.BringToFront();
            x6b.BringToFront();
            HCb.BringToFront();
            oUB.BringToFront();
            cTb.BringToFront();
            AhC.BringToFront();
            UsA.BringToFront();
        }
    }
}
