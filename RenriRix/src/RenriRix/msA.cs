/*
 * Refreshes a user control's readouts and indicator colours from values read through ak, and
 * switches which control in each of two selector groups is marked current. aou reads numeric,
 * integer and boolean values by keys fetched from Module and formats them into label texts through
 * asd methods. It picks each foreground or background colour from the Dc.AA.DCc.emA palette, or
 * falls back to white or black. Called off the UI thread, it re-queues itself there; after the
 * inline updates it runs IMA, aov and four further helpers in a fixed order. The click handlers
 * reset their group through Fr or br before recording the clicked control in akr or fZB.
 */
#pragma warning disable 108
#pragma warning disable 114
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace renririx {

    public partial class msA : UserControl, xvb {

        /// <summary>
        /// Updates every readout and indicator in one pass; any value not touched by a branch keeps
        /// whatever it showed before.
        /// </summary>
        private void aou() {
            // A hidden control does no work and makes no thread hop, and nothing here queues a
            // refresh for when it becomes visible again.
            if (!Visible) {
                return;
            }
            // When called from another thread, aou queues itself on the control's thread with
            // BeginInvoke and returns at once; the queued call runs the Visible check again before
            // doing anything.
            if (InvokeRequired) {
                BeginInvoke(new Action(aou));
                return;
            }
            // A single try covers the whole refresh, so one exception stops all later updates,
            // including the helper calls at the end, and is passed to ZB.Error instead of
            // escaping.
            try {
                // speed is read once here and reused by both the warning scan and the jlA text.
                var speed = ak.czc(Module.abh<string>(1640291950u));
                // jlA.Text is assigned again after the warning check with different format
                // arguments, so the later value is the one left on screen.
                jlA.Text = asd.cgi(speed, Module.abb<int>(1132202515u), Module.abb<int>(2345407721u) != 0);
                Afb.Text = string.Format(Module.abh<string>(2269629732u), asd.cgi(ak.czc(Module.abi<string>(3610021518u)), Module.abb<int>(1132202515u), Module.abh<int>(257142558u) != 0), asd.CZB(ak.czc(Module.abb<string>(3139311363u)), Module.abg<int>(964910850u), Module.abg<int>(964910850u) != 0));
                zUB.Text = asd.cgi(ak.czc(Module.abb<string>(2454475343u)), Module.abh<int>(3882853564u), Module.abh<int>(257142558u) != 0);
                int level = ak.bL(Module.abb<string>(3325262539u));
                // If the flag from ak.Bp is already set, the threshold scan is skipped and the
                // warning colours apply directly.
                bool warning = ak.Bp(Module.abf<string>(922952644u));
                if (!warning) {
                    // The scan stops at the first entry whose db is at or below level, so only the
                    // leading entries above the current level are checked. Example: level 5 with
                    // entries (db 8, esj 100), (db 3, esj 50): speed 120 exceeds 100 and warns;
                    // speed 80 moves on, reaches db 3 and stops without warning.
                    foreach (oyB entry in Tw.hac) {
                        if (level >= entry.db)
                            break;
                        if (speed > entry.esj) {
                            // warning takes the truth value of this Module lookup, and the scan
                            // ends at the first entry whose esj the speed exceeds.
                            warning = Module.abf<int>(1947774071u) != 0;
                            break;
                        }
                    }
                }
                // The same warning state colours both jlA and Afb, each from its own palette key,
                // so the two labels change together.
                if (warning) {
                    jlA.ForeColor = Dc.AA.DCc.emA[Module.abi<string>(2396276301u)];
                    Afb.ForeColor = Dc.AA.DCc.emA[Module.abb<string>(1165034934u)];
                } else {
                    jlA.ForeColor = Color.White;
                    Afb.ForeColor = Color.White;
                }
                jlA.Text = asd.cgi(speed, Module.abg<int>(1020470836u), Module.abi<int>(1912644792u) != 0);
                DFc.Text = asd.cgm(ak.bL(Module.abi<string>(3380112050u)), Module.abb<int>(1132202515u), Module.abg<int>(964910850u) != 0);
                sdc.Text = asd.cgm(level, Module.abi<int>(1644084690u), Module.abh<int>(257142558u) != 0);
                BcB.Text = asd.cgm(ak.bL(Module.abg<string>(129343350u)), Module.abi<int>(1644084690u), Module.abg<int>(964910850u) != 0);
                // The int cast unboxes the stored object and throws InvalidCastException if it is
                // not a boxed int; the catch below then absorbs it and the rest of the refresh is
                // skipped.
                if ((int)Dc.AA.DCc.W6[Module.abg<string>(3122294848u)] == Module.abg<int>(4169627670u)) {
                    // This branch formats the raw values with .NET format strings and appends
                    // fixed suffixes, while the other branch hands the same three readouts to
                    // asd.qTb.
                    qB.Text = string.Concat(ak.czc(Module.abb<string>(4196049735u)).ToString(Module.abi<string>(1905784075u)), Module.abg<string>(2927834897u));
                    csc.Text = string.Concat(ak.czc(Module.abb<string>(3589447132u)).ToString(Module.abh<string>(578354465u)), Module.abb<string>(3931865142u));
                    // Both branches update AOd only when k.jjA(AOd) returns false; otherwise its
                    // text is left unchanged.
                    if (!k.jjA(AOd)) {
                        AOd.Text = ak.czc(Module.abh<string>(1670852112u)).ToString(Module.abg<string>(318343543u));
                    }
                } else {
                    qB.Text = asd.qTb(ak.czc(Module.abg<string>(1542479120u)), Module.abb<int>(369133078u), Module.abf<int>(1947774071u) != 0);
                    csc.Text = asd.qTb(ak.czc(Module.abf<string>(2346177318u)), Module.abh<int>(2050038807u), Module.abi<int>(1912644792u) != 0);
                    if (!k.jjA(AOd)) {
                        AOd.Text = asd.qTb(ak.czc(Module.abf<string>(3832635177u)), Module.abb<int>(369133078u), Module.abb<int>(1132202515u) != 0);
                    }
                }
                var rate = ak.czc(Module.abh<string>(1001595822u));
                // Rounding before the comparison makes values that round to the comparison value
                // take this first branch even when not exactly equal to it.
                if (Math.Round(rate, Module.abi<int>(2545394413u)) == Module.abf<double>(1490228029u)) {
                    uNA.Text = asd.cgy(rate, Module.abh<int>(2050038807u), Module.abb<int>(2345407721u) != 0);
                } else if (rate > Module.abb<double>(1132202515u)) {
                    uNA.Text = string.Concat(asd.cgy(rate, Module.abf<int>(994742076u), Module.abb<int>(2345407721u) != 0), Module.abb<string>(2923875845u));
                } else {
                    // This branch formats -rate and marks the direction with its own suffix, so
                    // the sign is carried by the suffix and not by a minus sign.
                    uNA.Text = string.Concat(asd.cgy(-rate, Module.abi<int>(2545394413u), Module.abb<int>(2345407721u) != 0), Module.abi<string>(1715761327u));
                }
                // Either limit is enough to highlight; the second test scales rate by a Module
                // factor before comparing it with Tw.esl.
                if (rate > Tw.DmA || rate * Module.abi<double>(3123159587u) > Tw.esl) {
                    uNA.ForeColor = Dc.AA.DCc.emA[Module.abb<string>(1165034934u)];
                } else {
                    uNA.ForeColor = Color.White;
                }
                // trend uses the same three-way pattern as rate: a rounded match, a value above
                // the threshold with one suffix, otherwise the negated value with another suffix.
                var trend = ak.czc(Module.abb<string>(1818388398u));
                if (Math.Round(trend, Module.abh<int>(2050038807u)) == Module.abi<double>(1644084690u)) {
                    P9A.Text = asd.cgy(trend, Module.abb<int>(369133078u), Module.abh<int>(257142558u) != 0);
                } else if (trend > Module.abi<double>(1644084690u)) {
                    P9A.Text = string.Concat(asd.cgy(trend, Module.abh<int>(2050038807u), Module.abb<int>(2345407721u) != 0), Module.abg<string>(3014818749u));
                } else {
                    P9A.Text = string.Concat(asd.cgy(-trend, Module.abh<int>(2050038807u), Module.abi<int>(1912644792u) != 0), Module.abb<string>(869367785u));
                }
                // Math.Abs makes trends in either direction trigger the highlight once their size
                // passes Tw.SdA.
                if (Math.Abs(trend) > Tw.SdA) {
                    P9A.ForeColor = Dc.AA.DCc.emA[Module.abi<string>(2396276301u)];
                } else {
                    P9A.ForeColor = Color.White;
                }
                Pgb.Text = asd.TyB(ak.czc(Module.abh<string>(2005480257u)), Module.abg<int>(964910850u), Module.abh<int>(257142558u) != 0);
                var angle = ak.czc(Module.abf<string>(2917543093u));
                z7B.Text = asd.f4A(angle, Module.abb<int>(1132202515u), Module.abg<int>(964910850u) != 0);
                // As with trend, the angle limit is applied to the absolute value, so both signs
                // are treated alike.
                if (Math.Abs(angle) > Tw.S5) {
                    z7B.ForeColor = Dc.AA.DCc.emA[Module.abg<string>(3738012561u)];
                } else {
                    z7B.ForeColor = Color.White;
                }
                var direction = ak.czc(Module.abg<string>(3448824015u));
                // The label joins the formatted direction, a separator string and the text that
                // a9D.szA returns for the same value.
                L5.Text = string.Concat(asd.cgy(direction, Module.abg<int>(1916261361u), Module.abh<int>(257142558u) != 0), Module.abg<string>(3116835090u), a9D.szA(direction));
                // delta follows the rate pattern, but its threshold comparison uses a different
                // Module value.
                var delta = ak.czc(Module.abg<string>(1980128259u));
                if (Math.Round(delta, Module.abh<int>(2050038807u)) == Module.abf<double>(1490228029u)) {
                    iqA.Text = asd.cgy(delta, Module.abh<int>(2050038807u), Module.abb<int>(2345407721u) != 0);
                } else if (delta > Module.abh<double>(3882853564u)) {
                    iqA.Text = string.Concat(asd.cgy(delta, Module.abf<int>(994742076u), Module.abg<int>(964910850u) != 0), Module.abb<string>(2160806408u));
                } else {
                    iqA.Text = string.Concat(asd.cgy(-delta, Module.abi<int>(2545394413u), Module.abg<int>(964910850u) != 0), Module.abh<string>(2419945418u));
                }
                // valueMap stays null unless Tw.LoB is set, gqB exists and holds the key from
                // ak.BCD; when null, the index readouts below fall back to the bare numbers.
                Dictionary<int, float> valueMap = null;
                if (Tw.LoB) {
                    string key = ak.BCD(Module.abb<string>(2407724482u));
                    if (Dc.BlB.gqB != null && Dc.BlB.gqB.ContainsKey(key)) {
                        valueMap = Dc.BlB.gqB[key].uq;
                    }
                }
                // The runtime type of ak decides whether UPb shows one scaled position or a pair
                // of indices.
                if (ak is bOC) {
                    var position = ak.czc(Module.abg<string>(77427237u));
                    UPb.Text = asd.sWB(position * Module.abh<double>(3354554614u), Module.abf<int>(1490228029u), Module.abg<int>(964910850u) != 0);
                    // The equality result is compared with a Module flag, so each button is
                    // enabled when the equality and the flag agree, and disabled otherwise.
                    c5C.Enabled = (position == Module.abb<double>(1132202515u)) == (Module.abf<int>(1490228029u) != 0);
                    p7.Enabled = (position == Module.abh<double>(582412357u)) == (Module.abb<int>(1132202515u) != 0);
                } else {
                    var leftIndex = ak.bL(Module.abh<string>(2085317273u));
                    var rightIndex = ak.bL(Module.abg<string>(1924568273u));
                    string leftText = string.Empty;
                    // Indices found in valueMap are shown as their mapped float values; missing
                    // ones are shown as the integer itself. Example: map {3: 1.5}, leftIndex 3
                    // gives the formatted 1.5, rightIndex 4 gives "4".
                    if (valueMap != null && valueMap.ContainsKey(leftIndex)) {
                        leftText = asd.cgy(valueMap[leftIndex], Module.abb<int>(1132202515u), Module.abi<int>(1644084690u) != 0);
                    } else {
                        leftText = Convert.ToString(leftIndex);
                    }
                    string rightText = string.Empty;
                    if (valueMap != null && valueMap.ContainsKey(rightIndex)) {
                        rightText = asd.cgy(valueMap[rightIndex], Module.abb<int>(1132202515u), Module.abg<int>(964910850u) != 0);
                    } else {
                        rightText = Convert.ToString(rightIndex);
                    }
                    UPb.Text = string.Format(Module.abi<string>(2635399199u), leftText, rightText);
                    // The unsigned casts make a negative index compare as a very large number, so
                    // -1 becomes 4294967295 and passes the greater-than test.
                    c5C.Enabled = (uint)leftIndex > (uint)Module.abg<int>(1020470836u);
                    // UPb.Enabled is set only in this branch; the bOC branch leaves it as it was.
                    UPb.Enabled = (uint)rightIndex > (uint)Module.abb<int>(1132202515u);
                    p7.Enabled = (leftIndex == rightIndex) == (Module.abb<int>(1132202515u) != 0);
                }
                // When the flag is set, the value is kept in the XAA field so it outlives this
                // call, and czC, xOb, ala and BId are enabled from it; otherwise XAA is reset and
                // the group gets fixed Module values.
                if (ak.Bp(Module.abg<string>(2875918784u))) {
                    XAA = ak.czc(Module.abb<string>(1681186297u));
                    czC.Enabled = Module.abf<int>(1947774071u) != 0;
                    czC.Text = asd.sWB(XAA * Module.abh<double>(3354554614u), Module.abg<int>(1020470836u), Module.abb<int>(2345407721u) != 0);
                    xOb.Enabled = (XAA == Module.abg<double>(1020470836u)) == (Module.abb<int>(1132202515u) != 0);
                    ala.Enabled = (XAA == Module.abh<double>(582412357u)) == (Module.abi<int>(1644084690u) != 0);
                    BId.Enabled = Module.abi<int>(1912644792u) != 0;
                    if (ak.Bp(Module.abh<string>(2205072797u))) {
                        BId.BackColor = Dc.AA.DCc.emA[Module.abg<string>(2832204411u)];
                    } else {
                        BId.BackColor = Color.Black;
                    }
                } else {
                    XAA = Module.abh<double>(3882853564u);
                    czC.Text = Module.abb<string>(530122474u);
                    czC.Enabled = Module.abi<int>(1644084690u) != 0;
                    xOb.Enabled = Module.abg<int>(1020470836u) != 0;
                    ala.Enabled = Module.abg<int>(1020470836u) != 0;
                    BId.Enabled = Module.abf<int>(1490228029u) != 0;
                    BId.BackColor = Color.Black;
                }
                if (ak.Bp(Module.abg<string>(2820358798u))) {
                    XmB.BackColor = Dc.AA.DCc.emA[Module.abh<string>(777947005u)];
                } else {
                    XmB.BackColor = Color.Black;
                }
                // Rounding to a whole number before comparing means a reading such as 1.6 is
                // treated as 2; the final else colours any value matching neither case.
                var firstState = Math.Round(ak.czc(Module.abb<string>(918116860u)));
                if (firstState == Module.abb<double>(1132202515u)) {
                    BBD.BackColor = Color.Black;
                } else if (firstState == Module.abb<double>(1111763297u)) {
                    BBD.BackColor = Dc.AA.DCc.emA[Module.abb<string>(1289668456u)];
                } else {
                    BBD.BackColor = Dc.AA.DCc.emA[Module.abg<string>(1853073907u)];
                }
                // Same rounded three-way mapping as above, with its own comparison values and
                // palette keys.
                var secondState = Math.Round(ak.czc(Module.abf<string>(3488908868u)));
                if (secondState == Module.abi<double>(1644084690u)) {
                    JqB.BackColor = Color.Black;
                } else if (secondState == Module.abi<double>(3601306672u)) {
                    JqB.BackColor = Dc.AA.DCc.emA[Module.abf<string>(3997396522u)];
                } else {
                    JqB.BackColor = Dc.AA.DCc.emA[Module.abg<string>(1853073907u)];
                }
                var thirdState = Math.Round(ak.czc(Module.abg<string>(1785668308u)));
                if (thirdState == Module.abf<double>(1490228029u)) {
                    akz.BackColor = Color.Black;
                } else if (thirdState == Module.abh<double>(3354554614u)) {
                    akz.BackColor = Dc.AA.DCc.emA[Module.abi<string>(4131566159u)];
                } else {
                    akz.BackColor = Dc.AA.DCc.emA[Module.abh<string>(2236215109u)];
                }
                anw.Text = asd.EYB(ak.czc(Module.abf<string>(1595491515u)), Module.abb<int>(2345407721u), Module.abb<int>(2345407721u) != 0);
                var amount = ak.czc(Module.abi<string>(545891502u));
                TgA.Text = asd.EYB(amount, Module.abi<int>(1912644792u), Module.abh<int>(257142558u) != 0);
                V4B.Text = asd.d5d(ak.czc(Module.abi<string>(2444140365u)), Module.abi<int>(1912644792u), Module.abb<int>(2345407721u) != 0);
                // Only amount changes crb's text as well as its colour, switching between two
                // fixed Module strings.
                if (amount > Module.abh<double>(3882853564u)) {
                    crb.Text = Module.abi<string>(3190847552u);
                    crb.BackColor = Dc.AA.DCc.emA[Module.abi<string>(4131566159u)];
                } else {
                    crb.Text = Module.abi<string>(2059628361u);
                    crb.BackColor = Color.Black;
                }
                kDc.Text = asd.EYB(ak.czc(Module.abi<string>(4092157275u)), Module.abg<int>(964910850u), Module.abf<int>(1947774071u) != 0);
                LvA.Text = asd.d5d(ak.czc(Module.abh<string>(1191830016u)), Module.abb<int>(2345407721u), Module.abf<int>(1947774071u) != 0);
                ans.Text = asd.EYB(ak.czc(Module.abb<string>(3627976598u)), Module.abf<int>(1947774071u), Module.abh<int>(257142558u) != 0);
                nBb.Text = asd.d5d(ak.czc(Module.abg<string>(2080773609u)), Module.abh<int>(257142558u), Module.abi<int>(1912644792u) != 0);
                k1b.Text = asd.EYB(ak.czc(Module.abg<string>(1101643105u)), Module.abb<int>(2345407721u), Module.abh<int>(257142558u) != 0);
                CYC.Text = asd.d5d(ak.czc(Module.abb<string>(3050858337u)), Module.abb<int>(2345407721u), Module.abi<int>(1912644792u) != 0);
                iMB.Text = asd.EYB(ak.czc(Module.abi<string>(4265087960u)), Module.abg<int>(964910850u), Module.abi<int>(1912644792u) != 0);
                s2A.Text = asd.d5d(ak.czc(Module.abg<string>(1507868378u)), Module.abg<int>(964910850u), Module.abi<int>(1912644792u) != 0);
                // The mode in Tw.Cg and YM.mg must both match before YM is queried; the is-int
                // test keeps a null or non-int result from being unboxed and sends it to the black
                // branch.
                if ((int)Tw.Cg == (Module.abi<int>(1912644792u)) && YM.mg) {
                    var result = YM.vU(Module.abg<string>(1480088385u));
                    if (result is int && (int)result > Module.abh<int>(3882853564u)) {
                        P3b.BackColor = Dc.AA.DCc.emA[Module.abh<string>(777947005u)];
                        aop.Enabled = Module.abi<int>(1912644792u) != 0;
                    } else {
                        P3b.BackColor = Color.Black;
                        aop.Enabled = Module.abh<int>(3882853564u) != 0;
                    }
                } else if (ak.Bp(Module.abb<string>(2307053633u))) {
                    P3b.BackColor = Dc.AA.DCc.emA[Module.abf<string>(3997396522u)];
                } else {
                    P3b.BackColor = Color.Black;
                }
                pnB.Text = asd.sWB(ak.czc(Module.abf<string>(1696664611u)), Module.abf<int>(994742076u), Module.abi<int>(1912644792u) != 0);
                rwA.Text = asd.d5d(ak.czc(Module.abb<string>(1700451030u)), Module.abg<int>(964910850u), Module.abh<int>(257142558u) != 0);
                // The mode in Tw.Cg chooses the source for hW. Only the YM branch also sets aor,
                // and when no mode matches, hW and aor keep their previous colours.
                if ((int)Tw.Cg == (Module.abb<int>(2345407721u)) && YM.mg) {
                    var firstFlag = YM.vU(Module.abf<string>(1709311248u));
                    // The is-bool guard treats a null or non-bool result as false.
                    if (firstFlag is bool && (bool)firstFlag) {
                        hW.BackColor = Dc.AA.DCc.emA[Module.abh<string>(777947005u)];
                    } else {
                        hW.BackColor = Color.Black;
                    }
                    var secondFlag = YM.vU(Module.abg<string>(3327229421u));
                    if (secondFlag is bool && (bool)secondFlag) {
                        aor.BackColor = Dc.AA.DCc.emA[Module.abg<string>(2832204411u)];
                    } else {
                        aor.BackColor = Color.Black;
                    }
                } else if ((int)Tw.Cg == (Module.abh<int>(2050038807u)) && aF.mg) {
                    if (aF.OSb) {
                        hW.BackColor = Dc.AA.DCc.emA[Module.abb<string>(1289668456u)];
                    } else {
                        hW.BackColor = Color.Black;
                    }
                } else if ((int)Tw.Cg == (Module.abf<int>(3446878567u))) {
                    // The value from cdB.bxx is tested with gaA.UD against a Module value to
                    // decide hW's colour.
                    var flags = cdB.bxx(Module.abi<int>(2347015196u));
                    if (gaA.UD(flags, Module.abg<int>(3652282425u))) {
                        hW.BackColor = Dc.AA.DCc.emA[Module.abi<string>(4131566159u)];
                    } else {
                        hW.BackColor = Color.Black;
                    }
                }
                var stateA = ak.czc(Module.abg<string>(2348098917u));
                // Unlike the rounded states above, these four readings are compared exactly, so a
                // value near but not equal to a case falls to the final else.
                if (stateA == Module.abf<double>(1490228029u)) {
                    MHb.BackColor = Color.Black;
                } else if (stateA == Module.abg<double>(808705514u)) {
                    MHb.BackColor = Dc.AA.DCc.emA[Module.abf<string>(3997396522u)];
                } else {
                    MHb.BackColor = Dc.AA.DCc.emA[Module.abf<string>(668107858u)];
                }
                var stateB = ak.czc(Module.abf<string>(4123507828u));
                if (stateB == Module.abi<double>(1644084690u)) {
                    xHb.BackColor = Color.Black;
                } else if (stateB == Module.abi<double>(3601306672u)) {
                    xHb.BackColor = Dc.AA.DCc.emA[Module.abf<string>(3997396522u)];
                } else {
                    xHb.BackColor = Dc.AA.DCc.emA[Module.abi<string>(603628535u)];
                }
                var stateC = ak.czc(Module.abb<string>(2757189402u));
                if (stateC == Module.abb<double>(1132202515u)) {
                    aol.BackColor = Color.Black;
                } else if (stateC == Module.abi<double>(3601306672u)) {
                    aol.BackColor = Dc.AA.DCc.emA[Module.abh<string>(777947005u)];
                } else {
                    aol.BackColor = Dc.AA.DCc.emA[Module.abi<string>(603628535u)];
                }
                var stateD = ak.czc(Module.abi<string>(3056567501u));
                if (stateD == Module.abg<double>(1020470836u)) {
                    GRB.BackColor = Color.Black;
                } else if (stateD == Module.abb<double>(1111763297u)) {
                    GRB.BackColor = Dc.AA.DCc.emA[Module.abg<string>(2832204411u)];
                } else {
                    GRB.BackColor = Dc.AA.DCc.emA[Module.abh<string>(2236215109u)];
                }
                ztB.Text = asd.cgm(ak.bL(Module.abf<string>(1277058480u)), Module.abg<int>(1020470836u), Module.abh<int>(257142558u) != 0);
                aog.Text = asd.cgm(ak.bL(Module.abi<string>(2640146121u)), Module.abi<int>(1644084690u), Module.abh<int>(257142558u) != 0);
                dEB.Text = asd.iOb(ak.czc(Module.abf<string>(2755758986u)), Module.abf<int>(1490228029u), Module.abg<int>(964910850u) != 0);
                dPA.Text = asd.WwB(ak.czc(Module.abi<string>(1777487032u)), Module.abf<int>(1947774071u), Module.abg<int>(964910850u) != 0);
                if (ak.Bp(Module.abi<string>(2046047134u))) {
                    ZLb.BackColor = Dc.AA.DCc.emA[Module.abb<string>(1289668456u)];
                } else {
                    ZLb.BackColor = Color.Black;
                }
                // These helpers run only when every update above succeeded, in this order, still
                // inside the try.
                AoD();
                IMA();
                aov();
                wwB();
                dED();
                WoB();
            } catch (Exception ex) {
                // The object array gets its length from Module, and all of its elements are null.
                ZB.Error(ex, Module.abh<string>(2246894279u), new object[Module.abh<int>(3882853564u)]);
            }
        }
        /// <summary>
        /// Each of six indicators is coloured from its own ak flag: a palette colour when set,
        /// black when not. Called from aou, it runs inside aou's try block.
        /// </summary>
        private void IMA() {
            MW.BackColor = ak.Bp(Module.abh<string>(4294581657u)) ? Dc.AA.DCc.emA[Module.abf<string>(3997396522u)] : Color.Black;
            T3b.BackColor = ak.Bp(Module.abi<string>(52168854u)) ? Dc.AA.DCc.emA[Module.abg<string>(2832204411u)] : Color.Black;
            dXA.BackColor = ak.Bp(Module.abh<string>(533835046u)) ? Dc.AA.DCc.emA[Module.abh<string>(777947005u)] : Color.Black;
            ald.BackColor = ak.Bp(Module.abi<string>(300406471u)) ? Dc.AA.DCc.emA[Module.abi<string>(4131566159u)] : Color.Black;
            ali.BackColor = ak.Bp(Module.abb<string>(242325964u)) ? Dc.AA.DCc.emA[Module.abh<string>(777947005u)] : Color.Black;
            Chc.BackColor = ak.Bp(Module.abg<string>(812454559u)) ? Dc.AA.DCc.emA[Module.abf<string>(3997396522u)] : Color.Black;
        }
        /// <summary>
        /// Ten indicators follow the same flag-to-colour rule as IMA, with palette keys repeated
        /// across several of them.
        /// </summary>
        private void aov() {
            BN.BackColor = ak.Bp(Module.abi<string>(70497003u)) ? Dc.AA.DCc.emA[Module.abf<string>(3997396522u)] : Color.Black;
            ke.BackColor = ak.Bp(Module.abf<string>(2437325951u)) ? Dc.AA.DCc.emA[Module.abg<string>(2832204411u)] : Color.Black;
            MRB.BackColor = ak.Bp(Module.abh<string>(3490289762u)) ? Dc.AA.DCc.emA[Module.abh<string>(777947005u)] : Color.Black;
            CWD.BackColor = ak.Bp(Module.abi<string>(1470276296u)) ? Dc.AA.DCc.emA[Module.abg<string>(2832204411u)] : Color.Black;
            KIA.BackColor = ak.Bp(Module.abh<string>(653590570u)) ? Dc.AA.DCc.emA[Module.abg<string>(2832204411u)] : Color.Black;
            Hmb.BackColor = ak.Bp(Module.abf<string>(505968687u)) ? Dc.AA.DCc.emA[Module.abh<string>(777947005u)] : Color.Black;
            dXC.BackColor = ak.Bp(Module.abi<string>(1106086777u)) ? Dc.AA.DCc.emA[Module.abb<string>(1289668456u)] : Color.Black;
            fkA.BackColor = ak.Bp(Module.abf<string>(518615324u)) ? Dc.AA.DCc.emA[Module.abh<string>(777947005u)] : Color.Black;
            Cb.BackColor = ak.Bp(Module.abb<string>(271810306u)) ? Dc.AA.DCc.emA[Module.abf<string>(3997396522u)] : Color.Black;
            c4c.BackColor = ak.Bp(Module.abg<string>(645774601u)) ? Dc.AA.DCc.emA[Module.abh<string>(777947005u)] : Color.Black;
        }
        /// <summary>
        /// Clears the first selector group: six controls go black and their six paired controls are
        /// each passed to fu.Zpb, so no earlier selection remains before a handler marks a new one.
        /// </summary>
        private void Fr() {
            Bhd.BackColor = Color.Black;
            F8b.BackColor = Color.Black;
            QMA.BackColor = Color.Black;
            krB.BackColor = Color.Black;
            D7b.BackColor = Color.Black;
            m8A.BackColor = Color.Black;
            fu.Zpb(p3A);
            fu.Zpb(DHc);
            fu.Zpb(alh);
            fu.Zpb(SSB);
            fu.Zpb(oYB);
            fu.Zpb(zQb);
        }
        /// <summary>
        /// Each handler in this group calls Fr first, then stores its control in akr, passes it to
        /// fu.kOb and passes its paired control to fu.cel; calling Fr later would undo the new
        /// mark.
        /// </summary>
        private void SMb(object sender, EventArgs e) {
            Fr();
            akr = Bhd;
            fu.kOb(akr);
            fu.cel(p3A);
        }
        /// <summary>
        /// After marking its own pair, this handler calls CvD.PerformClick, which raises CvD's
        /// Click event, so CvD's subscribed handlers run within this click.
        /// </summary>
        private void DYA(object sender, EventArgs e) {
            Fr();
            akr = F8b;
            fu.kOb(akr);
            fu.cel(DHc);
            CvD.PerformClick();
        }
        private void ipB(object sender, EventArgs e) {
            Fr();
            akr = QMA;
            fu.kOb(akr);
            fu.cel(alh);
        }
        private void U8b(object sender, EventArgs e) {
            Fr();
            akr = krB;
            fu.kOb(akr);
            fu.cel(SSB);
        }
        private void kkB(object sender, EventArgs e) {
            Fr();
            akr = D7b;
            fu.kOb(akr);
            fu.cel(oYB);
        }
        private void ptB(object sender, EventArgs e) {
            Fr();
            akr = m8A;
            fu.kOb(akr);
            fu.cel(zQb);
        }
        /// <summary>
        /// Clears the second selector group the same way as Fr and also resets V0 to a Module flag.
        /// </summary>
        private void br() {
            CvD.BackColor = Color.Black;
            anf.BackColor = Color.Black;
            itB.BackColor = Color.Black;
            fu.Zpb(gb);
            fu.Zpb(Ydc);
            fu.Zpb(alk);
            fu.Zpb(i2);
            fu.Zpb(dYd);
            fu.Zpb(PGA);
            V0 = Module.abi<int>(1644084690u) != 0;
        }
        /// <summary>
        /// V0 is set after br, because br resets it; this handler then calls eGA and, unlike the
        /// other two, passes nothing to fu.cel.
        /// </summary>
        private void aow(object sender, EventArgs e) {
            br();
            fZB = CvD;
            fu.kOb(fZB);
            V0 = Module.abg<int>(964910850u) != 0;
            eGA();
        }
        /// <summary>
        /// Follows the group pattern: reset with br, record anf in fZB, then pass it to fu.kOb and
        /// dYd to fu.cel.
        /// </summary>
        private void l0B(object sender, EventArgs e) {
            br();
            fZB = anf;
            fu.kOb(fZB);
            fu.cel(dYd);
        }
        /// <summary>
        /// Same as the handler above, but for itB and its paired PGA.
        /// </summary>
        private void hlB(object sender, EventArgs e) {
            br();
            fZB = itB;
            fu.kOb(fZB);
            fu.cel(PGA);
        }
    }
}
