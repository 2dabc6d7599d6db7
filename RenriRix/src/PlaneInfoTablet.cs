/*
 * Refreshes a Windows Forms panel by writing Enabled, Text and Ak values onto many controls in one
 * method, ofA. It reads numbers through Rk.muA and flags through Rk.J3D, formats them with the hg
 * methods or double.ToString, and picks fixed strings and int codes from Module1 by numeric key.
 * Control flow runs in a fixed order: optional vrb and aNC, a guard on taA, YLB and I4D, then one
 * of three layouts chosen by the value of Uh. Inside each layout, further blocks of controls are
 * filled only when taA reaches a per-block threshold. The fields taA and Uh, plus the controls
 * themselves, are the state shared with the rest of the class.
 */
using System.Windows.Forms;

internal partial class PlaneInfoTablet : jNc
{
    /// <summary>
    /// Rebuilds the displayed state from current readings and returns nothing. Passing true runs
    /// vrb and then aNC before anything else. Every control this method touches is written in
    /// place, and controls in blocks whose condition fails keep whatever they last showed.
    /// </summary>
    private void ofA(bool c)
    {
        // The flag only decides whether vrb and aNC run. The taA guard and all control updates
        // below happen the same way for true and false.
        if (c)
        {
            vrb();
            aNC();
        }
        // A zero taA ends the call before YLB, I4D or any control write. For example, ofA(true)
        // with taA at 0 still runs vrb and aNC, but nothing after them.
        if (taA == 0) { return; }
        // YLB and I4D receive taA before the layout branches, so they run for every non-zero taA,
        // even when mode matches none of the three branches below.
        YLB(taA);
        I4D(taA);
        // Read once per call and passed as the second argument to every hg.pPB call in all three
        // branches, so every level readout in one refresh shares this single value.
        double gaugeMaximum = Rk.muA(Module1.pw<string>(4189242968u));
        // Scratch slot reused for readings that are printed straight through double.ToString. Each
        // use assigns it first, so no reading carries over from one control to the next.
        double value;
        // Uh is copied once, and the chain compares this copy against a literal 0 and then against
        // two ints from Module1. When no comparison matches, the call ends after I4D and leaves
        // every control as it was.
        int mode = Uh;
        if (mode == 0)
        {
            // This branch and the third one call rcc with taA before writing any control. The
            // middle branch does not call rcc.
            rcc(taA);
            // Each Enabled value is an int fetched from Module1 by key and tested against zero,
            // and the same few keys repeat across controls. FwA gets only its Enabled state in
            // this method and is never given Text.
            FwA.Enabled = Module1.px<int>(3308417143u) != 0;
            igb.Enabled = Module1.pv<int>(3390559554u) != 0;
            CQA.Enabled = Module1.pt<int>(1958706250u) != 0;
            jWA.Enabled = Module1.pt<int>(1958706250u) != 0;
            szb.Enabled = Module1.pq<int>(1737168694u) != 0;
            fXd.Enabled = Module1.pv<int>(3390559554u) != 0;
            HAc.Enabled = Module1.pw<int>(2406019093u) != 0;
            gK.Enabled = Module1.pw<int>(2406019093u) != 0;
            YaB.Enabled = Module1.pw<int>(2406019093u) != 0;
            A9c.Enabled = Module1.px<int>(3308417143u) != 0;
            XD.Enabled = Module1.pt<int>(1958706250u) != 0;
            // BcD and q2b are assigned again in both arms of the baseReading test below. Those
            // later assignments replace these two, so a change to their enabled state belongs in
            // that test.
            BcD.Enabled = Module1.pt<int>(1958706250u) != 0;
            q2b.Enabled = Module1.pt<int>(1958706250u) != 0;
            AJD.Enabled = Module1.pv<int>(3390559554u) != 0;
            EtC.Enabled = Module1.px<int>(3308417143u) != 0;
            Brc.Enabled = Module1.pv<int>(3390559554u) != 0;
            GkB.Enabled = Module1.pq<int>(1737168694u) != 0;
            qSB.Enabled = Module1.px<int>(3308417143u) != 0;
            ECb.Enabled = Module1.pv<int>(3390559554u) != 0;
            OnB.Enabled = Module1.pw<int>(2406019093u) != 0;
            OyB.Enabled = Module1.pq<int>(1737168694u) != 0;
            // Each hg call takes a double from Rk.muA, an int from Module1 and a bool formed by
            // comparing a Module1 int with zero, and returns the string written to Text. Which hg
            // method is called decides the formatting, and the same pattern repeats through every
            // block below.
            igb.Text = hg.Jtb(Rk.muA(Module1.pw<string>(4123302594u)), Module1.pv<int>(3390559554u), Module1.px<int>(3308417143u) != 0);
            CQA.Text = hg.eFb(Rk.muA(Module1.pq<string>(795376328u)), Module1.pv<int>(1399746843u), Module1.pv<int>(3390559554u) != 0);
            jWA.Text = hg.cba(Rk.muA(Module1.pw<string>(302519142u)), Module1.px<int>(3308417143u), Module1.pv<int>(3390559554u) != 0);
            // The reading is printed with double.ToString and a format string from Module1. That
            // overload uses the current culture, so decimal separators follow the machine's
            // regional settings.
            value = Rk.muA(Module1.pv<string>(2098277025u));
            szb.Text = value.ToString(Module1.px<string>(1980983586u));
            // The Ak code comes from a different reading (key 778139403u) than the one shown in
            // szb.Text (key 2098277025u). It uses a strict greater-than test, so a reading equal
            // to the limit takes the second int.
            szb.Ak = (D9.Np)(Rk.muA(Module1.pq<string>(778139403u)) > Module1.pq<double>(147449795u) ? Module1.pv<int>(3610692454u) : Module1.pw<int>(3078194890u));
            fXd.Text = hg.vCb(Rk.muA(Module1.px<string>(3266008906u)), Module1.pt<int>(1958706250u), Module1.pv<int>(3390559554u) != 0);
            HAc.Text = hg.cas(Rk.muA(Module1.px<string>(4022172833u)), Module1.pw<int>(2406019093u), Module1.pt<int>(1958706250u) != 0);
            gK.Text = hg.cas(Rk.muA(Module1.pv<string>(585905863u)), Module1.pv<int>(3390559554u), Module1.pt<int>(1958706250u) != 0);
            value = Rk.muA(Module1.pw<string>(289485819u));
            YaB.Text = value.ToString(Module1.pw<string>(2626490262u));
            A9c.Text = hg.cas(Rk.muA(Module1.px<string>(4270593222u)), Module1.pw<int>(2406019093u), Module1.pq<int>(1737168694u) != 0);
            XD.Text = hg.eFb(Rk.muA(Module1.px<string>(1984732043u)), Module1.pv<int>(1399746843u), Module1.pq<int>(1737168694u) != 0);
            // The reading is kept in a local so the same value drives both the sentinel test and,
            // in the else arm, the text of BcD.
            double baseReading = Rk.muA(Module1.px<string>(2268016258u));
            // This is an exact floating-point equality check. Only a value identical to the
            // Module1 double takes the fixed-text arm, and a value that differs by any rounding is
            // formatted normally.
            if (baseReading == Module1.pw<double>(1800255965u))
            {
                // On the sentinel match, both controls get fixed strings from Module1 and their
                // own Enabled keys instead of formatted numbers.
                BcD.Enabled = Module1.pq<int>(1975038259u) != 0;
                q2b.Enabled = Module1.px<int>(3916378552u) != 0;
                BcD.Text = Module1.pt<string>(448279558u);
                q2b.Text = Module1.pv<string>(600273966u);
            }
            else
            {
                BcD.Enabled = Module1.pw<int>(2406019093u) != 0;
                q2b.Enabled = Module1.pt<int>(1958706250u) != 0;
                // BcD formats the baseReading already tested above rather than reading again,
                // while q2b reads a separate key through Rk.muA.
                BcD.Text = hg.B9b(baseReading, Module1.pq<int>(1737168694u), Module1.pq<int>(1737168694u) != 0);
                q2b.Text = hg.tDB(Rk.muA(Module1.pt<string>(3683785384u)), Module1.pv<int>(1955234907u), Module1.pw<int>(2406019093u) != 0);
            }
            AJD.Text = hg.g9d(Rk.muA(Module1.pt<string>(1817006734u)), Module1.pt<int>(1958706250u), Module1.pv<int>(3390559554u) != 0);
            EtC.Text = hg.obB(Rk.muA(Module1.pw<string>(3623052104u)), Module1.pw<int>(2406019093u), Module1.pq<int>(1737168694u) != 0);
            Brc.Text = hg.vCb(Rk.muA(Module1.pw<string>(2700751062u)), Module1.pw<int>(2406019093u), Module1.pv<int>(3390559554u) != 0);
            GkB.Text = hg.B9b(Rk.muA(Module1.pv<string>(74444379u)), Module1.pw<int>(2406019093u), Module1.pt<int>(1958706250u) != 0);
            qSB.Text = hg.tDB(Rk.muA(Module1.pt<string>(328628169u)), Module1.pq<int>(1754405619u), Module1.pq<int>(1737168694u) != 0);
            // One J3D result sets ECb's Text and Ak together in the same arm, so the two never
            // come from different arms in one refresh.
            if (Rk.J3D(Module1.pw<string>(1474945429u)))
            {
                ECb.Text = Module1.pv<string>(2551811589u);
                ECb.Ak = (D9.Np)Module1.pq<int>(1975038259u);
            }
            else
            {
                ECb.Text = Module1.px<string>(2536649256u);
                ECb.Ak = (D9.Np)Module1.pq<int>(2109486274u);
            }
            // baseLevel is read once and used both as the value shown and as the operand of the >=
            // test that chooses the int argument.
            double baseLevel = Rk.muA(Module1.px<string>(733945399u));
            // The threshold test is inclusive, so a level exactly equal to the Module1 double
            // selects the first int, 3078194890u, and anything below selects 3390559554u.
            OnB.Text = hg.pPB(baseLevel, gaugeMaximum, baseLevel >= Module1.pq<double>(1359980487u) ? Module1.pw<int>(3078194890u) : Module1.pv<int>(3390559554u), Module1.pv<int>(3390559554u) != 0);
            OyB.Text = hg.Jtb(Rk.muA(Module1.pw<string>(4189715263u)), Module1.pq<int>(1737168694u), Module1.pv<int>(3390559554u) != 0);

            // Each tier is a separate if on taA, not an else chain, so one call can fill several
            // tiers. When taA is below a tier's threshold, this method leaves that tier's controls
            // untouched rather than clearing them.
            if (taA >= Module1.pt<int>(65783327u))
            {
                // mTB is only enabled or disabled here and gets no Text, like the first control of
                // every other block.
                mTB.Enabled = Module1.pq<int>(1737168694u) != 0;
                L7b.Enabled = Module1.pq<int>(1737168694u) != 0;
                aza.Enabled = Module1.pt<int>(1958706250u) != 0;
                LuB.Enabled = Module1.px<int>(3308417143u) != 0;
                m8b.Enabled = Module1.pt<int>(1958706250u) != 0;
                ayz.Enabled = Module1.pt<int>(1958706250u) != 0;
                LlB.Enabled = Module1.pt<int>(1958706250u) != 0;
                dAd.Enabled = Module1.pq<int>(1737168694u) != 0;
                ayy.Enabled = Module1.pv<int>(3390559554u) != 0;
                nPA.Enabled = Module1.px<int>(3308417143u) != 0;
                Icd.Enabled = Module1.px<int>(3308417143u) != 0;
                // dl and CDB are set again by the midReading test below, and those assignments
                // override these two.
                dl.Enabled = Module1.pv<int>(3390559554u) != 0;
                CDB.Enabled = Module1.pq<int>(1737168694u) != 0;
                bvc.Enabled = Module1.pq<int>(1737168694u) != 0;
                Hlc.Enabled = Module1.pw<int>(2406019093u) != 0;
                FBb.Enabled = Module1.pv<int>(3390559554u) != 0;
                KrC.Enabled = Module1.pq<int>(1737168694u) != 0;
                jtA.Enabled = Module1.pv<int>(3390559554u) != 0;
                JQ.Enabled = Module1.pq<int>(1737168694u) != 0;
                hA.Enabled = Module1.pw<int>(2406019093u) != 0;
                aiB.Enabled = Module1.pw<int>(2406019093u) != 0;
                L7b.Text = hg.Jtb(Rk.muA(Module1.px<string>(1030287920u)), Module1.pq<int>(1737168694u), Module1.pq<int>(1737168694u) != 0);
                aza.Text = hg.eFb(Rk.muA(Module1.pt<string>(3370054108u)), Module1.px<int>(3916378552u), Module1.pt<int>(1958706250u) != 0);
                LuB.Text = hg.cba(Rk.muA(Module1.pt<string>(2443085539u)), Module1.pw<int>(2406019093u), Module1.pv<int>(3390559554u) != 0);
                value = Rk.muA(Module1.pw<string>(3990477256u));
                m8b.Text = value.ToString(Module1.pv<string>(170610489u));
                // The state test reads key 1660669963u against the limit at key 3137804506u, which
                // is the same limit key the third tier uses for EqD. The test is strict, so
                // equality chooses 3225089119u.
                m8b.Ak = (D9.Np)(Rk.muA(Module1.pq<string>(1660669963u)) > Module1.pw<double>(3137804506u) ? Module1.pw<int>(2458152385u) : Module1.pt<int>(3225089119u));
                ayz.Text = hg.vCb(Rk.muA(Module1.pv<string>(1718895281u)), Module1.pw<int>(2406019093u), Module1.pq<int>(1737168694u) != 0);
                LlB.Text = hg.cas(Rk.muA(Module1.pq<string>(2491489748u)), Module1.px<int>(3308417143u), Module1.pw<int>(2406019093u) != 0);
                dAd.Text = hg.cas(Rk.muA(Module1.pw<string>(2805017646u)), Module1.pt<int>(1958706250u), Module1.pt<int>(1958706250u) != 0);
                value = Rk.muA(Module1.pv<string>(3181389032u));
                ayy.Text = value.ToString(Module1.px<string>(2166205476u));
                nPA.Text = hg.cas(Rk.muA(Module1.pt<string>(2834788385u)), Module1.pv<int>(3390559554u), Module1.pv<int>(3390559554u) != 0);
                Icd.Text = hg.eFb(Rk.muA(Module1.pq<string>(2401857738u)), Module1.pt<int>(3225089119u), Module1.pw<int>(2406019093u) != 0);
                // This second tier has its own sentinel check. The reading is compared for exact
                // equality with the double at key 2417171519u.
                double midReading = Rk.muA(Module1.pw<string>(460165072u));
                if (midReading == Module1.px<double>(2417171519u))
                {
                    // On a match, dl and CDB show the same fixed Module1 string (key 600273966u).
                    // In the base block, the matching case gives BcD and q2b two different
                    // strings.
                    dl.Enabled = Module1.pq<int>(1975038259u) != 0;
                    CDB.Enabled = Module1.pq<int>(1975038259u) != 0;
                    dl.Text = Module1.pv<string>(600273966u);
                    CDB.Text = Module1.pv<string>(600273966u);
                }
                else
                {
                    dl.Enabled = Module1.px<int>(3308417143u) != 0;
                    CDB.Enabled = Module1.px<int>(3308417143u) != 0;
                    // Only dl reuses midReading. CDB reads its own key and formats it with hg.tDB.
                    dl.Text = hg.B9b(midReading, Module1.pv<int>(3390559554u), Module1.pw<int>(2406019093u) != 0);
                    CDB.Text = hg.tDB(Rk.muA(Module1.pt<string>(3931464104u)), Module1.pq<int>(1754405619u), Module1.pw<int>(2406019093u) != 0);
                }
                bvc.Text = hg.g9d(Rk.muA(Module1.pt<string>(2064685454u)), Module1.pt<int>(1958706250u), Module1.pt<int>(1958706250u) != 0);
                Hlc.Text = hg.obB(Rk.muA(Module1.pq<string>(1901986913u)), Module1.pv<int>(3390559554u), Module1.pv<int>(3390559554u) != 0);
                FBb.Text = hg.vCb(Rk.muA(Module1.pv<string>(3126355807u)), Module1.pt<int>(1958706250u), Module1.px<int>(3308417143u) != 0);
                KrC.Text = hg.B9b(Rk.muA(Module1.pw<string>(2330833802u)), Module1.pq<int>(1737168694u), Module1.pq<int>(1737168694u) != 0);
                jtA.Text = hg.tDB(Rk.muA(Module1.pw<string>(2910530284u)), Module1.pw<int>(1707776650u), Module1.pq<int>(1737168694u) != 0);
                // J3D picks JQ's Text and Ak as a pair, in the same way as ECb in the base block,
                // but with different keys for the strings and codes.
                if (Rk.J3D(Module1.pt<string>(4231431370u)))
                {
                    JQ.Text = Module1.pt<string>(747083457u);
                    JQ.Ak = (D9.Np)Module1.px<int>(3916378552u);
                }
                else
                {
                    JQ.Text = Module1.pv<string>(1594928491u);
                    JQ.Ak = (D9.Np)Module1.pq<int>(2109486274u);
                }
                // midLevel is compared with the Module1 double at key 3145280830u using >=. A
                // level equal to that limit picks 1975038259u, and a lower one picks 3308417143u.
                double midLevel = Rk.muA(Module1.px<string>(2795347255u));
                hA.Text = hg.pPB(midLevel, gaugeMaximum, midLevel >= Module1.pw<double>(3145280830u) ? Module1.pq<int>(1975038259u) : Module1.px<int>(3308417143u), Module1.pv<int>(3390559554u) != 0);
                aiB.Text = hg.Jtb(Rk.muA(Module1.pw<string>(3003009599u)), Module1.px<int>(3308417143u), Module1.pv<int>(3390559554u) != 0);
            }
            // This is the third tier of the mode 0 layout. It is checked independently of the tier
            // above, so reaching it does not depend on that tier having run.
            if (taA >= Module1.px<int>(3818316227u))
            {
                JAb.Enabled = Module1.pt<int>(1958706250u) != 0;
                imB.Enabled = Module1.pw<int>(2406019093u) != 0;
                HNC.Enabled = Module1.pw<int>(2406019093u) != 0;
                o0B.Enabled = Module1.px<int>(3308417143u) != 0;
                ZV.Enabled = Module1.pq<int>(1737168694u) != 0;
                XDc.Enabled = Module1.pq<int>(1737168694u) != 0;
                IMD.Enabled = Module1.pq<int>(1737168694u) != 0;
                r8.Enabled = Module1.pt<int>(1958706250u) != 0;
                cmB.Enabled = Module1.pw<int>(2406019093u) != 0;
                iFb.Enabled = Module1.pq<int>(1737168694u) != 0;
                CCc.Enabled = Module1.px<int>(3308417143u) != 0;
                nUB.Enabled = Module1.pt<int>(1958706250u) != 0;
                BvC.Enabled = Module1.pw<int>(2406019093u) != 0;
                TY.Enabled = Module1.pt<int>(1958706250u) != 0;
                ePB.Enabled = Module1.pq<int>(1737168694u) != 0;
                I2.Enabled = Module1.pt<int>(1958706250u) != 0;
                aeD.Enabled = Module1.pw<int>(2406019093u) != 0;
                pZb.Enabled = Module1.pw<int>(2406019093u) != 0;
                uzA.Enabled = Module1.pt<int>(1958706250u) != 0;
                uQb.Enabled = Module1.pv<int>(3390559554u) != 0;
                Mxb.Enabled = Module1.pt<int>(1958706250u) != 0;
                // imB through Mxb follow the same order of formatters as the tiers above. Only the
                // keys and the int and bool arguments differ.
                imB.Text = hg.Jtb(Rk.muA(Module1.px<string>(2747362608u)), Module1.pw<int>(2406019093u), Module1.pw<int>(2406019093u) != 0);
                HNC.Text = hg.eFb(Rk.muA(Module1.pt<string>(313480412u)), Module1.px<int>(3916378552u), Module1.pw<int>(2406019093u) != 0);
                o0B.Text = hg.cba(Rk.muA(Module1.pv<string>(4224240239u)), Module1.pw<int>(2406019093u), Module1.pw<int>(2406019093u) != 0);
                value = Rk.muA(Module1.px<string>(709921818u));
                ZV.Text = value.ToString(Module1.pw<string>(887400816u));
                // ZV's state compares key 1287551075u strictly against the double at 2516887503u.
                // Above the limit gives 3818316227u, and equal or below gives 3916378552u.
                ZV.Ak = (D9.Np)(Rk.muA(Module1.pv<string>(1287551075u)) > Module1.pt<double>(2516887503u) ? Module1.px<int>(3818316227u) : Module1.px<int>(3916378552u));
                XDc.Text = hg.vCb(Rk.muA(Module1.pq<string>(2177777713u)), Module1.px<int>(3308417143u), Module1.pw<int>(2406019093u) != 0);
                IMD.Text = hg.cas(Rk.muA(Module1.pv<string>(3256350496u)), Module1.pv<int>(3390559554u), Module1.pq<int>(1737168694u) != 0);
                r8.Text = hg.cas(Rk.muA(Module1.pt<string>(3224646235u)), Module1.pt<int>(1958706250u), Module1.pw<int>(2406019093u) != 0);
                value = Rk.muA(Module1.pt<string>(208903320u));
                cmB.Text = value.ToString(Module1.pt<string>(577376307u));
                iFb.Text = hg.cas(Rk.muA(Module1.pw<string>(869855572u)), Module1.pw<int>(2406019093u), Module1.px<int>(3308417143u) != 0);
                CCc.Text = hg.eFb(Rk.muA(Module1.pq<string>(4049233354u)), Module1.pt<int>(3225089119u), Module1.pv<int>(3390559554u) != 0);
                double upperReading = Rk.muA(Module1.pq<string>(3576941609u));
                // The sentinel double at key 1985380414u is also used by the next tier's
                // topReading test and by the upper tier of the middle branch.
                if (upperReading == Module1.pq<double>(1985380414u))
                {
                    // On the sentinel match, nUB and BvC take Enabled values from keys 3225089119u
                    // and 3078194890u. These replace the values set for them at the top of the
                    // tier.
                    nUB.Enabled = Module1.pt<int>(3225089119u) != 0;
                    BvC.Enabled = Module1.pw<int>(3078194890u) != 0;
                    nUB.Text = Module1.px<string>(2516186587u);
                    BvC.Text = Module1.pt<string>(448279558u);
                }
                else
                {
                    nUB.Enabled = Module1.pv<int>(3390559554u) != 0;
                    BvC.Enabled = Module1.px<int>(3308417143u) != 0;
                    nUB.Text = hg.B9b(upperReading, Module1.pv<int>(3390559554u), Module1.pw<int>(2406019093u) != 0);
                    BvC.Text = hg.tDB(Rk.muA(Module1.pt<string>(874890408u)), Module1.pq<int>(1754405619u), Module1.pv<int>(3390559554u) != 0);
                }
                // From here to Mxb the text values are formatted unconditionally, whatever the
                // sentinel test above decided.
                TY.Text = hg.g9d(Rk.muA(Module1.pv<string>(253621462u)), Module1.pq<int>(1737168694u), Module1.pv<int>(3390559554u) != 0);
                ePB.Text = hg.obB(Rk.muA(Module1.pq<string>(3549362529u)), Module1.pt<int>(1958706250u), Module1.pw<int>(2406019093u) != 0);
                I2.Text = hg.vCb(Rk.muA(Module1.pt<string>(2323821939u)), Module1.pw<int>(2406019093u), Module1.pq<int>(1737168694u) != 0);
                aeD.Text = hg.B9b(Rk.muA(Module1.pt<string>(1305579039u)), Module1.px<int>(3308417143u), Module1.pv<int>(3390559554u) != 0);
                pZb.Text = hg.tDB(Rk.muA(Module1.pq<string>(3452835749u)), Module1.pq<int>(1754405619u), Module1.pv<int>(3390559554u) != 0);
                // Whichever arm runs, uzA gets both a fixed Text and an Ak code. The else arm
                // shares its text key, 2536649256u, with ECb and Gee.
                if (Rk.J3D(Module1.pt<string>(1174857674u)))
                {
                    uzA.Text = Module1.pw<string>(2046793780u);
                    uzA.Ak = (D9.Np)Module1.px<int>(3916378552u);
                }
                else
                {
                    uzA.Text = Module1.px<string>(2536649256u);
                    uzA.Ak = (D9.Np)Module1.px<int>(3818316227u);
                }
                // Key 209594882u is read again for NOB in the middle branch, so both layouts show
                // the same underlying level in their upper tiers.
                double upperLevel = Rk.muA(Module1.pv<string>(209594882u));
                // The inclusive comparison against key 3258078667u picks the int argument. The
                // same threshold key is used for ayl in the middle branch and for ddd in the third
                // branch.
                uQb.Text = hg.pPB(upperLevel, gaugeMaximum, upperLevel >= Module1.pt<double>(3258078667u) ? Module1.pq<int>(1975038259u) : Module1.px<int>(3308417143u), Module1.pt<int>(1958706250u) != 0);
                Mxb.Text = hg.Jtb(Rk.muA(Module1.pt<string>(2571961908u)), Module1.px<int>(3308417143u), Module1.pt<int>(1958706250u) != 0);
            }
            // This is the fourth and last tier of the mode 0 layout. Its Enabled block starts with
            // Xw, which gets no Text here.
            if (taA >= Module1.pv<int>(1410753488u))
            {
                Xw.Enabled = Module1.pw<int>(2406019093u) != 0;
                hJ.Enabled = Module1.pt<int>(1958706250u) != 0;
                enB.Enabled = Module1.pq<int>(1737168694u) != 0;
                H3B.Enabled = Module1.pv<int>(3390559554u) != 0;
                EqD.Enabled = Module1.pv<int>(3390559554u) != 0;
                HKc.Enabled = Module1.pv<int>(3390559554u) != 0;
                HQd.Enabled = Module1.pv<int>(3390559554u) != 0;
                Y5B.Enabled = Module1.pv<int>(3390559554u) != 0;
                azb.Enabled = Module1.pw<int>(2406019093u) != 0;
                eAA.Enabled = Module1.pw<int>(2406019093u) != 0;
                b5D.Enabled = Module1.px<int>(3308417143u) != 0;
                ekD.Enabled = Module1.px<int>(3308417143u) != 0;
                ggb.Enabled = Module1.pq<int>(1737168694u) != 0;
                QSB.Enabled = Module1.px<int>(3308417143u) != 0;
                eAB.Enabled = Module1.pt<int>(1958706250u) != 0;
                qTA.Enabled = Module1.pq<int>(1737168694u) != 0;
                DMA.Enabled = Module1.px<int>(3308417143u) != 0;
                DY.Enabled = Module1.px<int>(3308417143u) != 0;
                Gee.Enabled = Module1.pv<int>(3390559554u) != 0;
                foc.Enabled = Module1.px<int>(3308417143u) != 0;
                gic.Enabled = Module1.pv<int>(3390559554u) != 0;
                hJ.Text = hg.Jtb(Rk.muA(Module1.px<string>(513797168u)), Module1.pt<int>(1958706250u), Module1.pv<int>(3390559554u) != 0);
                enB.Text = hg.eFb(Rk.muA(Module1.pv<string>(1925241468u)), Module1.px<int>(3916378552u), Module1.px<int>(3308417143u) != 0);
                H3B.Text = hg.cba(Rk.muA(Module1.pv<string>(2002287983u)), Module1.pq<int>(1737168694u), Module1.pq<int>(1737168694u) != 0);
                // EqD shows the reading at key 3424487368u, which the middle branch also reads as
                // topIndicator for gYd.
                value = Rk.muA(Module1.pw<string>(3424487368u));
                EqD.Text = value.ToString(Module1.px<string>(1980983586u));
                // Strict test: a reading at key 2446646480u above the limit at 3137804506u sets Ak
                // from 2109486274u, and otherwise Ak comes from 1975038259u.
                EqD.Ak = (D9.Np)(Rk.muA(Module1.px<string>(2446646480u)) > Module1.pw<double>(3137804506u) ? Module1.pq<int>(2109486274u) : Module1.pq<int>(1975038259u));
                HKc.Text = hg.vCb(Rk.muA(Module1.pq<string>(3825153329u)), Module1.pq<int>(1737168694u), Module1.pw<int>(2406019093u) != 0);
                HQd.Text = hg.cas(Rk.muA(Module1.pt<string>(1135410640u)), Module1.pq<int>(1737168694u), Module1.pw<int>(2406019093u) != 0);
                Y5B.Text = hg.cas(Rk.muA(Module1.pt<string>(3472324955u)), Module1.pt<int>(1958706250u), Module1.pq<int>(1737168694u) != 0);
                value = Rk.muA(Module1.px<string>(3494779321u));
                azb.Text = value.ToString(Module1.pv<string>(3508694687u));
                eAA.Text = hg.cas(Rk.muA(Module1.pw<string>(3978117204u)), Module1.pq<int>(1737168694u), Module1.pt<int>(1958706250u) != 0);
                b5D.Text = hg.eFb(Rk.muA(Module1.px<string>(3529643147u)), Module1.pv<int>(1399746843u), Module1.pt<int>(1958706250u) != 0);
                // topReading at key 4189142480u is tested against the same sentinel double as
                // upperReading. The middle branch reads this key again for its last tier.
                double topReading = Rk.muA(Module1.pw<string>(4189142480u));
                if (topReading == Module1.pq<double>(1985380414u))
                {
                    ekD.Enabled = Module1.pq<int>(1975038259u) != 0;
                    ggb.Enabled = Module1.pw<int>(3078194890u) != 0;
                    ekD.Text = Module1.px<string>(2516186587u);
                    // ggb's fixed text (key 4067545594u) is the same string hL, tpb and x7A show
                    // in their sentinel arms.
                    ggb.Text = Module1.pq<string>(4067545594u);
                }
                else
                {
                    ekD.Enabled = Module1.pt<int>(1958706250u) != 0;
                    ggb.Enabled = Module1.pw<int>(2406019093u) != 0;
                    ekD.Text = hg.B9b(topReading, Module1.px<int>(3308417143u), Module1.pw<int>(2406019093u) != 0);
                    ggb.Text = hg.tDB(Rk.muA(Module1.px<string>(2313720329u)), Module1.pq<int>(1754405619u), Module1.pv<int>(3390559554u) != 0);
                }
                QSB.Text = hg.g9d(Rk.muA(Module1.pt<string>(3550757774u)), Module1.px<int>(3308417143u), Module1.px<int>(3308417143u) != 0);
                eAB.Text = hg.obB(Rk.muA(Module1.px<string>(1740622746u)), Module1.pv<int>(3390559554u), Module1.pw<int>(2406019093u) != 0);
                qTA.Text = hg.vCb(Rk.muA(Module1.pw<string>(948055510u)), Module1.pt<int>(1958706250u), Module1.pw<int>(2406019093u) != 0);
                DMA.Text = hg.B9b(Rk.muA(Module1.pt<string>(1553257759u)), Module1.pw<int>(2406019093u), Module1.pq<int>(1737168694u) != 0);
                DY.Text = hg.tDB(Rk.muA(Module1.pw<string>(2344540396u)), Module1.pv<int>(1955234907u), Module1.pv<int>(3390559554u) != 0);
                // Key 4017217173u also drives wr's J3D test in the middle branch. A change to that
                // flag therefore affects both layouts.
                if (Rk.J3D(Module1.pw<string>(4017217173u)))
                {
                    Gee.Text = Module1.px<string>(2351427366u);
                    Gee.Ak = (D9.Np)Module1.pw<int>(3078194890u);
                }
                else
                {
                    Gee.Text = Module1.px<string>(2536649256u);
                    Gee.Ak = (D9.Np)Module1.pw<int>(2458152385u);
                }
                // topLevel at key 236899958u uses the same inclusive threshold key, 1359980487u,
                // as baseLevel in this branch. The two can therefore pick the first int at the
                // same level value.
                double topLevel = Rk.muA(Module1.pq<string>(236899958u));
                foc.Text = hg.pPB(topLevel, gaugeMaximum, topLevel >= Module1.pq<double>(1359980487u) ? Module1.pt<int>(3225089119u) : Module1.pv<int>(3390559554u), Module1.pv<int>(3390559554u) != 0);
                gic.Text = hg.Jtb(Rk.muA(Module1.pt<string>(2819640628u)), Module1.pv<int>(3390559554u), Module1.pv<int>(3390559554u) != 0);
            }
        }
        else if (mode == Module1.pq<int>(1737168694u))
        {
            // This is the second layout, reached when mode equals the Module1 int at key
            // 1737168694u. It skips rcc and fills wkA through AWC. wkA receives only an Enabled
            // value.
            wkA.Enabled = Module1.pw<int>(2406019093u) != 0;
            BdC.Enabled = Module1.px<int>(3308417143u) != 0;
            I8d.Enabled = Module1.px<int>(3308417143u) != 0;
            nn.Enabled = Module1.px<int>(3308417143u) != 0;
            wmB.Enabled = Module1.pq<int>(1737168694u) != 0;
            CEB.Enabled = Module1.pt<int>(1958706250u) != 0;
            WM.Enabled = Module1.pv<int>(3390559554u) != 0;
            G6.Enabled = Module1.pv<int>(3390559554u) != 0;
            HfB.Enabled = Module1.pv<int>(3390559554u) != 0;
            GvA.Enabled = Module1.pq<int>(1737168694u) != 0;
            // AgC and hL are reassigned by the baseReading test further down, and those
            // assignments override the values set here.
            AgC.Enabled = Module1.px<int>(3308417143u) != 0;
            hL.Enabled = Module1.pq<int>(1737168694u) != 0;
            DDA.Enabled = Module1.pq<int>(1737168694u) != 0;
            k9C.Enabled = Module1.pt<int>(1958706250u) != 0;
            UvA.Enabled = Module1.px<int>(3308417143u) != 0;
            J1d.Enabled = Module1.pw<int>(2406019093u) != 0;
            KKd.Enabled = Module1.pt<int>(1958706250u) != 0;
            NJ.Enabled = Module1.pt<int>(1958706250u) != 0;
            ayi.Enabled = Module1.px<int>(3308417143u) != 0;
            AWC.Enabled = Module1.pv<int>(3390559554u) != 0;
            // The block opens with two hg.tDB readouts, where the mode 0 layout opens with hg.Jtb
            // and hg.eFb.
            BdC.Text = hg.tDB(Rk.muA(Module1.pw<string>(2278700510u)), Module1.pq<int>(1754405619u), Module1.pq<int>(1737168694u) != 0);
            I8d.Text = hg.tDB(Rk.muA(Module1.pw<string>(210039827u)), Module1.pt<int>(65783327u), Module1.pw<int>(2406019093u) != 0);
            nn.Text = hg.cba(Rk.muA(Module1.pv<string>(2642758444u)), Module1.pt<int>(1958706250u), Module1.pv<int>(3390559554u) != 0);
            // The indicator is kept in a local because it is both printed in wmB and tested in the
            // Ak condition below.
            double baseIndicator = Rk.muA(Module1.pt<string>(2704528269u));
            wmB.Text = baseIndicator.ToString(Module1.px<string>(1980983586u));
            // Both tests must pass for Ak to come from 2109486274u. Because && short-circuits, the
            // second Rk.muA call (key 720331015u) runs only when baseIndicator is above its limit.
            // A baseIndicator equal to the limit skips it and takes 3225089119u.
            if (baseIndicator > Module1.pw<double>(1800255965u) && Rk.muA(Module1.pt<string>(720331015u)) > Module1.pw<double>(3137804506u))
            {
                wmB.Ak = (D9.Np)Module1.pq<int>(2109486274u);
            }
            else
            {
                wmB.Ak = (D9.Np)Module1.pt<int>(3225089119u);
            }
            CEB.Text = hg.vCb(Rk.muA(Module1.pt<string>(1645915837u)), Module1.px<int>(3308417143u), Module1.pw<int>(2406019093u) != 0);
            WM.Text = hg.vCb(Rk.muA(Module1.pv<string>(3088180058u)), Module1.pv<int>(3390559554u), Module1.pw<int>(2406019093u) != 0);
            // G6 and GvA print two separate readings through the scratch value, each with its own
            // Module1 format string.
            value = Rk.muA(Module1.pv<string>(272563989u));
            G6.Text = value.ToString(Module1.pv<string>(3508694687u));
            HfB.Text = hg.Jtb(Rk.muA(Module1.px<string>(601019248u)), Module1.pq<int>(1737168694u), Module1.pt<int>(1958706250u) != 0);
            value = Rk.muA(Module1.pv<string>(739998893u));
            GvA.Text = value.ToString(Module1.pw<string>(2626490262u));
            double baseReading = Rk.muA(Module1.pq<string>(1047035433u));
            // Exact equality with the double at key 2417171519u, the same sentinel used by the
            // mode 0 middle tier.
            if (baseReading == Module1.px<double>(2417171519u))
            {
                // The match arm gives AgC and hL fixed Module1 texts and their own Enabled keys in
                // place of formatted numbers.
                AgC.Enabled = Module1.px<int>(3916378552u) != 0;
                hL.Enabled = Module1.pq<int>(1975038259u) != 0;
                AgC.Text = Module1.pw<string>(4094271545u);
                hL.Text = Module1.pq<string>(4067545594u);
            }
            else
            {
                AgC.Enabled = Module1.pv<int>(3390559554u) != 0;
                hL.Enabled = Module1.pv<int>(3390559554u) != 0;
                AgC.Text = hg.B9b(baseReading, Module1.pt<int>(1958706250u), Module1.pt<int>(1958706250u) != 0);
                // hL reads key 2687717739u, and the third branch reads the same key for KWd. The
                // int argument (1253544440u) here differs from KWd's.
                hL.Text = hg.tDB(Rk.muA(Module1.pw<string>(2687717739u)), Module1.px<int>(1253544440u), Module1.pv<int>(3390559554u) != 0);
            }
            DDA.Text = hg.g9d(Rk.muA(Module1.px<string>(1694918675u)), Module1.px<int>(3308417143u), Module1.pt<int>(1958706250u) != 0);
            k9C.Text = hg.obB(Rk.muA(Module1.pt<string>(433205261u)), Module1.pv<int>(3390559554u), Module1.pq<int>(1737168694u) != 0);
            UvA.Text = hg.vCb(Rk.muA(Module1.pt<string>(837749619u)), Module1.px<int>(3308417143u), Module1.px<int>(3308417143u) != 0);
            J1d.Text = hg.B9b(Rk.muA(Module1.pw<string>(3517539466u)), Module1.px<int>(3308417143u), Module1.pq<int>(1737168694u) != 0);
            KKd.Text = hg.tDB(Rk.muA(Module1.pw<string>(4097235948u)), Module1.pv<int>(1955234907u), Module1.pq<int>(1737168694u) != 0);
            // NJ's else arm uses text key 3868672579u and Ak key 3610692454u, the same pair wr
            // uses in this branch's last tier.
            if (Rk.J3D(Module1.pq<string>(1340063158u)))
            {
                NJ.Text = Module1.px<string>(2351427366u);
                NJ.Ak = (D9.Np)Module1.pt<int>(3225089119u);
            }
            else
            {
                NJ.Text = Module1.pq<string>(3868672579u);
                NJ.Ak = (D9.Np)Module1.pv<int>(3610692454u);
            }
            // baseLevel at key 954280962u is shared with the third branch, but each branch passes
            // different ints to hg.pPB.
            double baseLevel = Rk.muA(Module1.pv<string>(954280962u));
            ayi.Text = hg.pPB(baseLevel, gaugeMaximum, baseLevel >= Module1.px<double>(2157723340u) ? Module1.pq<int>(1975038259u) : Module1.px<int>(3308417143u), Module1.pw<int>(2406019093u) != 0);
            // AWC formats the same reading (key 4189715263u) that OyB shows in the mode 0 layout.
            AWC.Text = hg.Jtb(Rk.muA(Module1.pw<string>(4189715263u)), Module1.pq<int>(1737168694u), Module1.pq<int>(1737168694u) != 0);

            // This is the first tier of the middle layout, gated by taA >= the Module1 int at
            // 1707776650u. That key is also passed as the int argument of several hg.tDB calls.
            if (taA >= Module1.pw<int>(1707776650u))
            {
                xhb.Enabled = Module1.pv<int>(3390559554u) != 0;
                e8D.Enabled = Module1.pq<int>(1737168694u) != 0;
                BDe.Enabled = Module1.pw<int>(2406019093u) != 0;
                aym.Enabled = Module1.px<int>(3308417143u) != 0;
                bNB.Enabled = Module1.pw<int>(2406019093u) != 0;
                VAB.Enabled = Module1.pv<int>(3390559554u) != 0;
                zLB.Enabled = Module1.pt<int>(1958706250u) != 0;
                rXB.Enabled = Module1.pw<int>(2406019093u) != 0;
                Amb.Enabled = Module1.pq<int>(1737168694u) != 0;
                D9B.Enabled = Module1.pw<int>(2406019093u) != 0;
                dSB.Enabled = Module1.px<int>(3308417143u) != 0;
                tpb.Enabled = Module1.px<int>(3308417143u) != 0;
                baa.Enabled = Module1.pq<int>(1737168694u) != 0;
                aYD.Enabled = Module1.pv<int>(3390559554u) != 0;
                IOD.Enabled = Module1.pv<int>(3390559554u) != 0;
                d7B.Enabled = Module1.pw<int>(2406019093u) != 0;
                XNB.Enabled = Module1.pw<int>(2406019093u) != 0;
                evc.Enabled = Module1.pq<int>(1737168694u) != 0;
                ayl.Enabled = Module1.pq<int>(1737168694u) != 0;
                AxB.Enabled = Module1.pq<int>(1737168694u) != 0;
                // e8D and BDe open this tier with two hg.tDB readouts, matching the opening pair
                // of this layout's base block.
                e8D.Text = hg.tDB(Rk.muA(Module1.pq<string>(2308778343u)), Module1.pw<int>(1707776650u), Module1.pw<int>(2406019093u) != 0);
                BDe.Text = hg.tDB(Rk.muA(Module1.pw<string>(3318301459u)), Module1.pq<int>(1754405619u), Module1.px<int>(3308417143u) != 0);
                aym.Text = hg.cba(Rk.muA(Module1.px<string>(3791184357u)), Module1.pv<int>(3390559554u), Module1.pt<int>(1958706250u) != 0);
                // midIndicator is printed through the shared format key 1980983586u and then
                // reused in the compound test.
                double midIndicator = Rk.muA(Module1.px<string>(3287814426u));
                bNB.Text = midIndicator.ToString(Module1.px<string>(1980983586u));
                // The second operand reads key 2963137232u, which the third branch also reads for
                // jGA's state. It is evaluated only when midIndicator exceeds the first limit.
                if (midIndicator > Module1.pt<double>(1501873346u) && Rk.muA(Module1.px<string>(2963137232u)) > Module1.pq<double>(147449795u))
                {
                    bNB.Ak = (D9.Np)Module1.pv<int>(3610692454u);
                }
                else
                {
                    bNB.Ak = (D9.Np)Module1.pw<int>(3078194890u);
                }
                VAB.Text = hg.vCb(Rk.muA(Module1.pw<string>(4149369240u)), Module1.px<int>(3308417143u), Module1.px<int>(3308417143u) != 0);
                zLB.Text = hg.vCb(Rk.muA(Module1.pw<string>(2607025693u)), Module1.pv<int>(3390559554u), Module1.pv<int>(3390559554u) != 0);
                // rXB and D9B use format keys 2166205476u and 2626490262u, which recur across the
                // layouts for similar readings.
                value = Rk.muA(Module1.pq<string>(2108830013u));
                rXB.Text = value.ToString(Module1.px<string>(2166205476u));
                Amb.Text = hg.Jtb(Rk.muA(Module1.pw<string>(1566178690u)), Module1.pw<int>(2406019093u), Module1.pq<int>(1737168694u) != 0);
                value = Rk.muA(Module1.pq<string>(2136409093u));
                D9B.Text = value.ToString(Module1.pw<string>(2626490262u));
                double midReading = Rk.muA(Module1.pq<string>(1929565993u));
                // The sentinel here is the double at key 3302506394u, which the third branch also
                // uses for its base and upper readings.
                if (midReading == Module1.pv<double>(3302506394u))
                {
                    // dSB and tpb get their Enabled values from keys 3225089119u and 1399746843u.
                    // These replace the ones assigned at the start of the tier.
                    dSB.Enabled = Module1.pt<int>(3225089119u) != 0;
                    tpb.Enabled = Module1.pv<int>(1399746843u) != 0;
                    dSB.Text = Module1.pw<string>(4094271545u);
                    tpb.Text = Module1.pq<string>(4067545594u);
                }
                else
                {
                    dSB.Enabled = Module1.pv<int>(3390559554u) != 0;
                    tpb.Enabled = Module1.px<int>(3308417143u) != 0;
                    dSB.Text = hg.B9b(midReading, Module1.pv<int>(3390559554u), Module1.px<int>(3308417143u) != 0);
                    tpb.Text = hg.tDB(Rk.muA(Module1.pt<string>(3931464104u)), Module1.pv<int>(1955234907u), Module1.px<int>(3308417143u) != 0);
                }
                // baa formats the same reading (key 2064685454u) as bvc in the mode 0 layout, with
                // different int and bool arguments.
                baa.Text = hg.g9d(Rk.muA(Module1.pt<string>(2064685454u)), Module1.pq<int>(1737168694u), Module1.px<int>(3308417143u) != 0);
                aYD.Text = hg.obB(Rk.muA(Module1.pw<string>(2436346440u)), Module1.pv<int>(3390559554u), Module1.px<int>(3308417143u) != 0);
                IOD.Text = hg.vCb(Rk.muA(Module1.pq<string>(1839933983u)), Module1.pt<int>(1958706250u), Module1.pw<int>(2406019093u) != 0);
                d7B.Text = hg.B9b(Rk.muA(Module1.pq<string>(1798565363u)), Module1.pq<int>(1737168694u), Module1.pw<int>(2406019093u) != 0);
                XNB.Text = hg.tDB(Rk.muA(Module1.px<string>(2928273406u)), Module1.pw<int>(1707776650u), Module1.px<int>(3308417143u) != 0);
                // Key 2222593718u also drives dOA in the third branch, so one flag sets texts in
                // two layouts.
                if (Rk.J3D(Module1.pq<string>(2222593718u)))
                {
                    evc.Text = Module1.px<string>(2351427366u);
                    evc.Ak = (D9.Np)Module1.pv<int>(1399746843u);
                }
                else
                {
                    evc.Text = Module1.pw<string>(3785883226u);
                    evc.Ak = (D9.Np)Module1.pw<int>(2458152385u);
                }
                // midLevel is compared inclusively with the limit at 3258078667u. The first int,
                // 1399746843u, is chosen when the level is at or above it.
                double midLevel = Rk.muA(Module1.pt<string>(824446858u));
                ayl.Text = hg.pPB(midLevel, gaugeMaximum, midLevel >= Module1.pt<double>(3258078667u) ? Module1.pv<int>(1399746843u) : Module1.px<int>(3308417143u), Module1.px<int>(3308417143u) != 0);
                AxB.Text = hg.Jtb(Rk.muA(Module1.pt<string>(1333568308u)), Module1.pt<int>(1958706250u), Module1.px<int>(3308417143u) != 0);
            }
            // This is the second tier of the middle layout. Its gate key, 2109486274u, is also one
            // of the int codes assigned to Ak elsewhere.
            if (taA >= Module1.pq<int>(2109486274u))
            {
                rCA.Enabled = Module1.pt<int>(1958706250u) != 0;
                ggc.Enabled = Module1.pw<int>(2406019093u) != 0;
                IJC.Enabled = Module1.pt<int>(1958706250u) != 0;
                K9B.Enabled = Module1.pw<int>(2406019093u) != 0;
                i1D.Enabled = Module1.pt<int>(1958706250u) != 0;
                AKB.Enabled = Module1.pw<int>(2406019093u) != 0;
                Ocb.Enabled = Module1.px<int>(3308417143u) != 0;
                DYc.Enabled = Module1.pv<int>(3390559554u) != 0;
                T9A.Enabled = Module1.pt<int>(1958706250u) != 0;
                c7A.Enabled = Module1.pq<int>(1737168694u) != 0;
                GMb.Enabled = Module1.pw<int>(2406019093u) != 0;
                F0d.Enabled = Module1.pw<int>(2406019093u) != 0;
                N1A.Enabled = Module1.pw<int>(2406019093u) != 0;
                ek.Enabled = Module1.pv<int>(3390559554u) != 0;
                c8B.Enabled = Module1.pq<int>(1737168694u) != 0;
                J0b.Enabled = Module1.pq<int>(1737168694u) != 0;
                BdA.Enabled = Module1.pv<int>(3390559554u) != 0;
                BTA.Enabled = Module1.pt<int>(1958706250u) != 0;
                NOB.Enabled = Module1.pv<int>(3390559554u) != 0;
                iAb.Enabled = Module1.pt<int>(1958706250u) != 0;
                ggc.Text = hg.tDB(Rk.muA(Module1.pt<string>(979006251u)), Module1.pw<int>(1707776650u), Module1.pt<int>(1958706250u) != 0);
                IJC.Text = hg.tDB(Rk.muA(Module1.px<string>(3656040145u)), Module1.pq<int>(1754405619u), Module1.pw<int>(2406019093u) != 0);
                K9B.Text = hg.cba(Rk.muA(Module1.pw<string>(1831256583u)), Module1.pq<int>(1737168694u), Module1.px<int>(3308417143u) != 0);
                // upperIndicator is printed with format key 887400816u, the same format used for
                // ZV and gYd.
                double upperIndicator = Rk.muA(Module1.pq<string>(3990627809u));
                i1D.Text = upperIndicator.ToString(Module1.pw<string>(887400816u));
                // Ak comes from 3818316227u only when upperIndicator exceeds the double at
                // 2417171519u and key 385244624u exceeds 147449795u. Any other case gives
                // 1975038259u.
                if (upperIndicator > Module1.px<double>(2417171519u) && Rk.muA(Module1.px<string>(385244624u)) > Module1.pq<double>(147449795u))
                {
                    i1D.Ak = (D9.Np)Module1.px<int>(3818316227u);
                }
                else
                {
                    i1D.Ak = (D9.Np)Module1.pq<int>(1975038259u);
                }
                AKB.Text = hg.vCb(Rk.muA(Module1.pw<string>(2962663576u)), Module1.pq<int>(1737168694u), Module1.pw<int>(2406019093u) != 0);
                Ocb.Text = hg.vCb(Rk.muA(Module1.pt<string>(1853686274u)), Module1.pq<int>(1737168694u), Module1.pw<int>(2406019093u) != 0);
                value = Rk.muA(Module1.pv<string>(3822845205u));
                DYc.Text = value.ToString(Module1.px<string>(2166205476u));
                T9A.Text = hg.Jtb(Rk.muA(Module1.px<string>(84528496u)), Module1.pv<int>(3390559554u), Module1.pw<int>(2406019093u) != 0);
                value = Rk.muA(Module1.pv<string>(4290280109u));
                c7A.Text = value.ToString(Module1.pt<string>(577376307u));
                // The sentinel test uses key 1985380414u, so this tier matches on the same value
                // as nUB's tier in mode 0.
                double upperReading = Rk.muA(Module1.pw<string>(1080880848u));
                if (upperReading == Module1.pq<double>(1985380414u))
                {
                    GMb.Enabled = Module1.pt<int>(3225089119u) != 0;
                    F0d.Enabled = Module1.pv<int>(1399746843u) != 0;
                    // On a match, GMb and F0d show the same pair of fixed strings (keys 600273966u
                    // and 448279558u) used by q2b, BcD, jOd and jkb.
                    GMb.Text = Module1.pv<string>(600273966u);
                    F0d.Text = Module1.pt<string>(448279558u);
                }
                else
                {
                    GMb.Enabled = Module1.pv<int>(3390559554u) != 0;
                    F0d.Enabled = Module1.pw<int>(2406019093u) != 0;
                    GMb.Text = hg.B9b(upperReading, Module1.pq<int>(1737168694u), Module1.pv<int>(3390559554u) != 0);
                    F0d.Text = hg.tDB(Rk.muA(Module1.px<string>(252318473u)), Module1.pv<int>(1955234907u), Module1.pt<int>(1958706250u) != 0);
                }
                N1A.Text = hg.g9d(Rk.muA(Module1.pq<string>(3525230834u)), Module1.pw<int>(2406019093u), Module1.pq<int>(1737168694u) != 0);
                // ek reads key 3549362529u, the same reading shown in ePB in the mode 0 layout.
                ek.Text = hg.obB(Rk.muA(Module1.pq<string>(3549362529u)), Module1.pv<int>(3390559554u), Module1.pt<int>(1958706250u) != 0);
                c8B.Text = hg.vCb(Rk.muA(Module1.pv<string>(308654687u)), Module1.pv<int>(3390559554u), Module1.pt<int>(1958706250u) != 0);
                // J0b formats key 1305579039u, the reading also shown in aeD, with different int
                // and bool arguments.
                J0b.Text = hg.B9b(Rk.muA(Module1.pt<string>(1305579039u)), Module1.px<int>(3308417143u), Module1.pw<int>(2406019093u) != 0);
                BdA.Text = hg.tDB(Rk.muA(Module1.px<string>(350380798u)), Module1.pv<int>(1955234907u), Module1.pw<int>(2406019093u) != 0);
                // The two arms set BTA's Text and Ak together. In the else arm the Ak code comes
                // from 3818316227u.
                if (Rk.J3D(Module1.pq<string>(3869969334u)))
                {
                    BTA.Text = Module1.pq<string>(3847988269u);
                    BTA.Ak = (D9.Np)Module1.pw<int>(3078194890u);
                }
                else
                {
                    BTA.Text = Module1.pv<string>(1594928491u);
                    BTA.Ak = (D9.Np)Module1.px<int>(3818316227u);
                }
                // upperLevel rereads key 209594882u, the same reading used for uQb in mode 0. Its
                // threshold here is the double at 3835373678u.
                double upperLevel = Rk.muA(Module1.pv<string>(209594882u));
                NOB.Text = hg.pPB(upperLevel, gaugeMaximum, upperLevel >= Module1.pw<double>(3835373678u) ? Module1.px<int>(3916378552u) : Module1.pw<int>(2406019093u), Module1.pv<int>(3390559554u) != 0);
                iAb.Text = hg.Jtb(Rk.muA(Module1.pw<string>(3623725375u)), Module1.pt<int>(1958706250u), Module1.px<int>(3308417143u) != 0);
            }
            // This tier uses ==, not >=, so it runs only when taA equals the Module1 int at
            // 1120618289u exactly. Any other taA value leaves aye through a5D untouched.
            if (taA == Module1.px<int>(1120618289u))
            {
                aye.Enabled = Module1.pt<int>(1958706250u) != 0;
                QDb.Enabled = Module1.pt<int>(1958706250u) != 0;
                sUB.Enabled = Module1.pq<int>(1737168694u) != 0;
                T6b.Enabled = Module1.pv<int>(3390559554u) != 0;
                gYd.Enabled = Module1.pw<int>(2406019093u) != 0;
                fND.Enabled = Module1.pw<int>(2406019093u) != 0;
                fw.Enabled = Module1.pq<int>(1737168694u) != 0;
                Iad.Enabled = Module1.pv<int>(3390559554u) != 0;
                Ng.Enabled = Module1.pt<int>(1958706250u) != 0;
                o9B.Enabled = Module1.pv<int>(3390559554u) != 0;
                jkb.Enabled = Module1.pt<int>(1958706250u) != 0;
                jOd.Enabled = Module1.pq<int>(1737168694u) != 0;
                eVb.Enabled = Module1.pt<int>(1958706250u) != 0;
                JQb.Enabled = Module1.pv<int>(3390559554u) != 0;
                PgA.Enabled = Module1.pt<int>(1958706250u) != 0;
                IuB.Enabled = Module1.pq<int>(1737168694u) != 0;
                q1b.Enabled = Module1.pw<int>(2406019093u) != 0;
                wr.Enabled = Module1.pv<int>(3390559554u) != 0;
                FXB.Enabled = Module1.pw<int>(2406019093u) != 0;
                a5D.Enabled = Module1.px<int>(3308417143u) != 0;
                // QDb and sUB open with hg.tDB, as the two earlier blocks of this layout do.
                QDb.Text = hg.tDB(Rk.muA(Module1.pt<string>(1226684971u)), Module1.px<int>(1253544440u), Module1.pw<int>(2406019093u) != 0);
                sUB.Text = hg.tDB(Rk.muA(Module1.pt<string>(2493067840u)), Module1.pw<int>(1707776650u), Module1.px<int>(3308417143u) != 0);
                T6b.Text = hg.cba(Rk.muA(Module1.pq<string>(519585528u)), Module1.px<int>(3308417143u), Module1.pw<int>(2406019093u) != 0);
                // topIndicator reads key 3424487368u, the same reading EqD prints in mode 0, but
                // here it also feeds a compound Ak test.
                double topIndicator = Rk.muA(Module1.pw<string>(3424487368u));
                gYd.Text = topIndicator.ToString(Module1.pw<string>(887400816u));
                // Both comparisons are strict, so topIndicator equal to 2417171519u's double, or
                // the second reading equal to 2516887503u's double, gives Ak from 1975038259u.
                if (topIndicator > Module1.px<double>(2417171519u) && Rk.muA(Module1.pq<string>(4190576139u)) > Module1.pt<double>(2516887503u))
                {
                    gYd.Ak = (D9.Np)Module1.pv<int>(3610692454u);
                }
                else
                {
                    gYd.Ak = (D9.Np)Module1.pq<int>(1975038259u);
                }
                fND.Text = hg.vCb(Rk.muA(Module1.px<string>(860279882u)), Module1.px<int>(3308417143u), Module1.pq<int>(1737168694u) != 0);
                fw.Text = hg.vCb(Rk.muA(Module1.px<string>(1387610879u)), Module1.pt<int>(1958706250u), Module1.pt<int>(1958706250u) != 0);
                value = Rk.muA(Module1.pw<string>(894676164u));
                Iad.Text = value.ToString(Module1.px<string>(2166205476u));
                Ng.Text = hg.Jtb(Rk.muA(Module1.pv<string>(2046314563u)), Module1.pv<int>(3390559554u), Module1.pq<int>(1737168694u) != 0);
                value = Rk.muA(Module1.pt<string>(1618387817u));
                o9B.Text = value.ToString(Module1.pv<string>(3508694687u));
                double topReading = Rk.muA(Module1.pw<string>(4189142480u));
                // topReading at key 4189142480u is checked against the sentinel double at
                // 1501873346u. In mode 0 this same reading is checked against a different sentinel
                // key.
                if (topReading == Module1.pt<double>(1501873346u))
                {
                    // jkb and jOd get Enabled from keys 3078194890u and 1975038259u on a match,
                    // replacing the values set at the block top.
                    jkb.Enabled = Module1.pw<int>(3078194890u) != 0;
                    jOd.Enabled = Module1.pq<int>(1975038259u) != 0;
                    jkb.Text = Module1.pt<string>(448279558u);
                    jOd.Text = Module1.pv<string>(600273966u);
                }
                else
                {
                    jkb.Enabled = Module1.pv<int>(3390559554u) != 0;
                    jOd.Enabled = Module1.pv<int>(3390559554u) != 0;
                    jkb.Text = hg.B9b(topReading, Module1.pw<int>(2406019093u), Module1.pv<int>(3390559554u) != 0);
                    jOd.Text = hg.tDB(Rk.muA(Module1.pw<string>(935022187u)), Module1.pv<int>(1955234907u), Module1.pw<int>(2406019093u) != 0);
                }
                eVb.Text = hg.g9d(Rk.muA(Module1.px<string>(3239829779u)), Module1.pt<int>(1958706250u), Module1.pw<int>(2406019093u) != 0);
                JQb.Text = hg.obB(Rk.muA(Module1.pw<string>(1870356552u)), Module1.pq<int>(1737168694u), Module1.pt<int>(1958706250u) != 0);
                PgA.Text = hg.vCb(Rk.muA(Module1.px<string>(3898084u)), Module1.pv<int>(3390559554u), Module1.pq<int>(1737168694u) != 0);
                IuB.Text = hg.B9b(Rk.muA(Module1.pv<string>(1402773339u)), Module1.pv<int>(3390559554u), Module1.pv<int>(3390559554u) != 0);
                q1b.Text = hg.tDB(Rk.muA(Module1.pq<string>(40399013u)), Module1.pv<int>(1955234907u), Module1.pv<int>(3390559554u) != 0);
                // Key 4017217173u is the same flag that picks Gee's texts in mode 0.
                if (Rk.J3D(Module1.pw<string>(4017217173u)))
                {
                    wr.Text = Module1.pw<string>(2046793780u);
                    wr.Ak = (D9.Np)Module1.pq<int>(1975038259u);
                }
                else
                {
                    wr.Text = Module1.pq<string>(3868672579u);
                    wr.Ak = (D9.Np)Module1.pv<int>(3610692454u);
                }
                // topLevel at key 236899958u is tested against the limit at 2413343895u, which
                // appears nowhere else in this method.
                double topLevel = Rk.muA(Module1.pq<string>(236899958u));
                FXB.Text = hg.pPB(topLevel, gaugeMaximum, topLevel >= Module1.pv<double>(2413343895u) ? Module1.px<int>(3916378552u) : Module1.pv<int>(3390559554u), Module1.pv<int>(3390559554u) != 0);
                a5D.Text = hg.Jtb(Rk.muA(Module1.px<string>(2834522173u)), Module1.px<int>(3308417143u), Module1.pt<int>(1958706250u) != 0);
            }
        }
        else if (mode == Module1.pw<int>(1918801926u))
        {
            // This is the third layout, chosen when mode equals the Module1 int at 1918801926u.
            // Like mode 0, it calls rcc with taA first. d9B gets only its Enabled state.
            rcc(taA);
            d9B.Enabled = Module1.pv<int>(3390559554u) != 0;
            hS.Enabled = Module1.px<int>(3308417143u) != 0;
            mDB.Enabled = Module1.pt<int>(1958706250u) != 0;
            R2B.Enabled = Module1.pt<int>(1958706250u) != 0;
            nlB.Enabled = Module1.pq<int>(1737168694u) != 0;
            CGA.Enabled = Module1.pv<int>(3390559554u) != 0;
            Jcd.Enabled = Module1.pt<int>(1958706250u) != 0;
            g2A.Enabled = Module1.pq<int>(1737168694u) != 0;
            gcC.Enabled = Module1.pq<int>(1737168694u) != 0;
            JSb.Enabled = Module1.pw<int>(2406019093u) != 0;
            // JSb and KWd are set again by the baseReading test below, and those assignments take
            // effect over these.
            KWd.Enabled = Module1.px<int>(3308417143u) != 0;
            l9B.Enabled = Module1.pv<int>(3390559554u) != 0;
            azz.Enabled = Module1.pt<int>(1958706250u) != 0;
            JLd.Enabled = Module1.pq<int>(1737168694u) != 0;
            jqD.Enabled = Module1.pv<int>(3390559554u) != 0;
            ayh.Enabled = Module1.pt<int>(1958706250u) != 0;
            F7c.Enabled = Module1.pv<int>(3390559554u) != 0;
            qOA.Enabled = Module1.px<int>(3308417143u) != 0;
            kQD.Enabled = Module1.pq<int>(1737168694u) != 0;
            hS.Text = hg.tDB(Rk.muA(Module1.pv<string>(638045393u)), Module1.pq<int>(1754405619u), Module1.pt<int>(1958706250u) != 0);
            mDB.Text = hg.tDB(Rk.muA(Module1.pw<string>(70612412u)), Module1.pq<int>(1754405619u), Module1.px<int>(3308417143u) != 0);
            R2B.Text = hg.cba(Rk.muA(Module1.pt<string>(2195406819u)), Module1.pt<int>(1958706250u), Module1.pt<int>(1958706250u) != 0);
            // nlB prints key 1226412570u with format key 3834198729u, the only use of that format
            // here.
            value = Rk.muA(Module1.px<string>(1226412570u));
            nlB.Text = value.ToString(Module1.pq<string>(3834198729u));
            // The state test is strict: key 513544418u above 147449795u's double gives
            // 2532957758u, and equal or below gives 3078194890u.
            nlB.Ak = (D9.Np)(Rk.muA(Module1.pw<string>(513544418u)) > Module1.pq<double>(147449795u) ? Module1.pt<int>(2532957758u) : Module1.pw<int>(3078194890u));
            CGA.Text = hg.vCb(Rk.muA(Module1.pw<string>(1041107608u)), Module1.pw<int>(2406019093u), Module1.pt<int>(1958706250u) != 0);
            // Jcd and g2A share format key 3854883039u, which gTB in the last tier also uses.
            value = Rk.muA(Module1.pv<string>(3530707977u));
            Jcd.Text = value.ToString(Module1.pq<string>(3854883039u));
            value = Rk.muA(Module1.pt<string>(1138786303u));
            g2A.Text = value.ToString(Module1.pq<string>(3854883039u));
            gcC.Text = hg.eFb(Rk.muA(Module1.pv<string>(1641848766u)), Module1.pq<int>(1975038259u), Module1.pt<int>(1958706250u) != 0);
            double baseReading = Rk.muA(Module1.pt<string>(1112033861u));
            // Exact comparison with the sentinel double at 3302506394u, the same key used for
            // midReading in the middle layout.
            if (baseReading == Module1.pv<double>(3302506394u))
            {
                JSb.Enabled = Module1.px<int>(3916378552u) != 0;
                KWd.Enabled = Module1.pq<int>(1975038259u) != 0;
                JSb.Text = Module1.px<string>(2516186587u);
                KWd.Text = Module1.pw<string>(4094271545u);
            }
            else
            {
                JSb.Enabled = Module1.pw<int>(2406019093u) != 0;
                KWd.Enabled = Module1.pq<int>(1737168694u) != 0;
                JSb.Text = hg.B9b(baseReading, Module1.px<int>(3308417143u), Module1.pw<int>(2406019093u) != 0);
                // KWd passes 65783327u as the int argument. That key also gates the next tier and
                // the mode 0 second tier.
                KWd.Text = hg.tDB(Rk.muA(Module1.pw<string>(2687717739u)), Module1.pt<int>(65783327u), Module1.px<int>(3308417143u) != 0);
            }
            l9B.Text = hg.g9d(Rk.muA(Module1.px<string>(1694918675u)), Module1.pv<int>(3390559554u), Module1.px<int>(3308417143u) != 0);
            azz.Text = hg.obB(Rk.muA(Module1.pq<string>(1019456353u)), Module1.pq<int>(1737168694u), Module1.pt<int>(1958706250u) != 0);
            JLd.Text = hg.vCb(Rk.muA(Module1.px<string>(2753954276u)), Module1.px<int>(3308417143u), Module1.pw<int>(2406019093u) != 0);
            jqD.Text = hg.B9b(Rk.muA(Module1.px<string>(311205880u)), Module1.pt<int>(1958706250u), Module1.px<int>(3308417143u) != 0);
            ayh.Text = hg.tDB(Rk.muA(Module1.pt<string>(328628169u)), Module1.pq<int>(1754405619u), Module1.px<int>(3308417143u) != 0);
            // F7c's J3D test uses key 2620745154u. Both arms reuse text keys (2551811589u and
            // 2536649256u) that ECb uses in mode 0.
            if (Rk.J3D(Module1.pv<string>(2620745154u)))
            {
                F7c.Text = Module1.pv<string>(2551811589u);
                F7c.Ak = (D9.Np)Module1.pq<int>(1975038259u);
            }
            else
            {
                F7c.Text = Module1.px<string>(2536649256u);
                F7c.Ak = (D9.Np)Module1.px<int>(3818316227u);
            }
            // baseLevel rereads key 954280962u, as ayi does in the middle layout. Here the
            // inclusive threshold picks between 1399746843u and 1958706250u.
            double baseLevel = Rk.muA(Module1.pv<string>(954280962u));
            qOA.Text = hg.pPB(baseLevel, gaugeMaximum, baseLevel >= Module1.px<double>(2157723340u) ? Module1.pv<int>(1399746843u) : Module1.pt<int>(1958706250u), Module1.pt<int>(1958706250u) != 0);
            kQD.Text = hg.Jtb(Rk.muA(Module1.px<string>(1289611069u)), Module1.pv<int>(3390559554u), Module1.pv<int>(3390559554u) != 0);

            // The gate key 65783327u is the same one used for the mode 0 second tier, so both
            // layouts add a tier at the same taA.
            if (taA >= Module1.pt<int>(65783327u))
            {
                C0C.Enabled = Module1.pt<int>(1958706250u) != 0;
                k1B.Enabled = Module1.pq<int>(1737168694u) != 0;
                sgB.Enabled = Module1.pv<int>(3390559554u) != 0;
                qDb.Enabled = Module1.pw<int>(2406019093u) != 0;
                jGA.Enabled = Module1.pv<int>(3390559554u) != 0;
                ayo.Enabled = Module1.pt<int>(1958706250u) != 0;
                eyC.Enabled = Module1.px<int>(3308417143u) != 0;
                edC.Enabled = Module1.pq<int>(1737168694u) != 0;
                ayn.Enabled = Module1.pt<int>(1958706250u) != 0;
                iHD.Enabled = Module1.px<int>(3308417143u) != 0;
                meb.Enabled = Module1.px<int>(3308417143u) != 0;
                xn.Enabled = Module1.pq<int>(1737168694u) != 0;
                dEA.Enabled = Module1.pq<int>(1737168694u) != 0;
                S2b.Enabled = Module1.pq<int>(1737168694u) != 0;
                nFB.Enabled = Module1.pt<int>(1958706250u) != 0;
                ibb.Enabled = Module1.pv<int>(3390559554u) != 0;
                dOA.Enabled = Module1.px<int>(3308417143u) != 0;
                M2B.Enabled = Module1.pw<int>(2406019093u) != 0;
                D3C.Enabled = Module1.px<int>(3308417143u) != 0;
                k1B.Text = hg.tDB(Rk.muA(Module1.pw<string>(2059827103u)), Module1.pw<int>(1707776650u), Module1.px<int>(3308417143u) != 0);
                sgB.Text = hg.tDB(Rk.muA(Module1.pt<string>(3880244976u)), Module1.pv<int>(1955234907u), Module1.px<int>(3308417143u) != 0);
                qDb.Text = hg.cba(Rk.muA(Module1.pq<string>(2336357423u)), Module1.px<int>(3308417143u), Module1.pw<int>(2406019093u) != 0);
                // jGA prints the same reading as m8b (key 3990477256u). Its state, however, tests
                // key 2963137232u against 2516887503u's double.
                value = Rk.muA(Module1.pw<string>(3990477256u));
                jGA.Text = value.ToString(Module1.pv<string>(170610489u));
                jGA.Ak = (D9.Np)(Rk.muA(Module1.px<string>(2963137232u)) > Module1.pt<double>(2516887503u) ? Module1.pv<int>(3610692454u) : Module1.pw<int>(3078194890u));
                ayo.Text = hg.vCb(Rk.muA(Module1.pt<string>(902879677u)), Module1.pv<int>(3390559554u), Module1.pv<int>(3390559554u) != 0);
                value = Rk.muA(Module1.pt<string>(4219659276u));
                eyC.Text = value.ToString(Module1.pw<string>(2626490262u));
                value = Rk.muA(Module1.pq<string>(3754908874u));
                edC.Text = value.ToString(Module1.pt<string>(577376307u));
                ayn.Text = hg.eFb(Rk.muA(Module1.px<string>(4046133899u)), Module1.pw<int>(3078194890u), Module1.pq<int>(1737168694u) != 0);
                // midReading rereads key 1929565993u, shared with the middle layout's first tier,
                // but is compared here with the sentinel at 2417171519u.
                double midReading = Rk.muA(Module1.pq<string>(1929565993u));
                if (midReading == Module1.px<double>(2417171519u))
                {
                    // On a match, iHD and meb both take Enabled from key 3916378552u and show two
                    // different fixed strings.
                    iHD.Enabled = Module1.px<int>(3916378552u) != 0;
                    meb.Enabled = Module1.px<int>(3916378552u) != 0;
                    iHD.Text = Module1.pv<string>(600273966u);
                    meb.Text = Module1.pt<string>(448279558u);
                }
                else
                {
                    iHD.Enabled = Module1.pv<int>(3390559554u) != 0;
                    meb.Enabled = Module1.pq<int>(1737168694u) != 0;
                    iHD.Text = hg.B9b(midReading, Module1.pq<int>(1737168694u), Module1.pw<int>(2406019093u) != 0);
                    meb.Text = hg.tDB(Rk.muA(Module1.px<string>(2830211081u)), Module1.pv<int>(1955234907u), Module1.pv<int>(3390559554u) != 0);
                }
                xn.Text = hg.g9d(Rk.muA(Module1.pv<string>(3071322582u)), Module1.pv<int>(3390559554u), Module1.pt<int>(1958706250u) != 0);
                dEA.Text = hg.obB(Rk.muA(Module1.pq<string>(1901986913u)), Module1.pt<int>(1958706250u), Module1.pq<int>(1737168694u) != 0);
                S2b.Text = hg.vCb(Rk.muA(Module1.px<string>(520388836u)), Module1.pw<int>(2406019093u), Module1.pt<int>(1958706250u) != 0);
                nFB.Text = hg.B9b(Rk.muA(Module1.pw<string>(2330833802u)), Module1.pq<int>(1737168694u), Module1.px<int>(3308417143u) != 0);
                ibb.Text = hg.tDB(Rk.muA(Module1.pt<string>(576306889u)), Module1.pw<int>(1707776650u), Module1.px<int>(3308417143u) != 0);
                // The flag at key 2222593718u also sets evc's texts in the middle layout. Here the
                // match arm uses text key 2046793780u.
                if (Rk.J3D(Module1.pq<string>(2222593718u)))
                {
                    dOA.Text = Module1.pw<string>(2046793780u);
                    dOA.Ak = (D9.Np)Module1.pv<int>(1399746843u);
                }
                else
                {
                    dOA.Text = Module1.pt<string>(916790607u);
                    dOA.Ak = (D9.Np)Module1.pv<int>(3610692454u);
                }
                // midLevel is compared inclusively with the double at 2157723340u, the same
                // threshold used for baseLevel in this layout.
                double midLevel = Rk.muA(Module1.pq<string>(2001961078u));
                M2B.Text = hg.pPB(midLevel, gaugeMaximum, midLevel >= Module1.px<double>(2157723340u) ? Module1.pq<int>(1975038259u) : Module1.pv<int>(3390559554u), Module1.pw<int>(2406019093u) != 0);
                D3C.Text = hg.Jtb(Rk.muA(Module1.pt<string>(1333568308u)), Module1.pt<int>(1958706250u), Module1.pv<int>(3390559554u) != 0);
            }
            // This is the second tier of this layout, gated by the Module1 int at 2458152385u.
            // That key is also used as an Ak code for m8b and Gee.
            if (taA >= Module1.pw<int>(2458152385u))
            {
                ayg.Enabled = Module1.pw<int>(2406019093u) != 0;
                ays.Enabled = Module1.pt<int>(1958706250u) != 0;
                ayr.Enabled = Module1.pt<int>(1958706250u) != 0;
                bCD.Enabled = Module1.pq<int>(1737168694u) != 0;
                DkB.Enabled = Module1.pv<int>(3390559554u) != 0;
                hPC.Enabled = Module1.pw<int>(2406019093u) != 0;
                ayq.Enabled = Module1.pw<int>(2406019093u) != 0;
                Vcc.Enabled = Module1.pv<int>(3390559554u) != 0;
                LCB.Enabled = Module1.px<int>(3308417143u) != 0;
                x7A.Enabled = Module1.pt<int>(1958706250u) != 0;
                ayp.Enabled = Module1.pv<int>(3390559554u) != 0;
                t8.Enabled = Module1.px<int>(3308417143u) != 0;
                bAA.Enabled = Module1.px<int>(3308417143u) != 0;
                ykb.Enabled = Module1.pt<int>(1958706250u) != 0;
                yD.Enabled = Module1.pt<int>(1958706250u) != 0;
                LpB.Enabled = Module1.px<int>(3308417143u) != 0;
                yIb.Enabled = Module1.px<int>(3308417143u) != 0;
                ddd.Enabled = Module1.pv<int>(3390559554u) != 0;
                gkC.Enabled = Module1.pv<int>(3390559554u) != 0;
                ays.Text = hg.tDB(Rk.muA(Module1.pt<string>(15966311u)), Module1.pw<int>(1707776650u), Module1.pv<int>(3390559554u) != 0);
                ayr.Text = hg.tDB(Rk.muA(Module1.px<string>(985146484u)), Module1.pw<int>(1707776650u), Module1.pq<int>(1737168694u) != 0);
                bCD.Text = hg.cba(Rk.muA(Module1.pq<string>(3983733039u)), Module1.pq<int>(1737168694u), Module1.pq<int>(1737168694u) != 0);
                // DkB shows the same reading ZV shows in mode 0 (key 709921818u), but with format
                // key 1980983586u instead of 887400816u.
                value = Rk.muA(Module1.px<string>(709921818u));
                DkB.Text = value.ToString(Module1.px<string>(1980983586u));
                // DkB's Ak test uses the limit at 1942143211u, shared only with Ekd below. The
                // strict comparison sends equal values to 1975038259u.
                DkB.Ak = (D9.Np)(Rk.muA(Module1.px<string>(385244624u)) > Module1.pv<double>(1942143211u) ? Module1.px<int>(3818316227u) : Module1.pq<int>(1975038259u));
                hPC.Text = hg.vCb(Rk.muA(Module1.pw<string>(2962663576u)), Module1.px<int>(3308417143u), Module1.pt<int>(1958706250u) != 0);
                value = Rk.muA(Module1.pt<string>(694794911u));
                ayq.Text = value.ToString(Module1.pv<string>(3508694687u));
                value = Rk.muA(Module1.px<string>(1911255934u));
                Vcc.Text = value.ToString(Module1.pv<string>(3508694687u));
                LCB.Text = hg.eFb(Rk.muA(Module1.pw<string>(3096162185u)), Module1.pq<int>(1975038259u), Module1.pv<int>(3390559554u) != 0);
                double upperReading = Rk.muA(Module1.px<string>(1751525506u));
                // The sentinel double at 3302506394u is the same one tested for baseReading at the
                // start of this layout.
                if (upperReading == Module1.pv<double>(3302506394u))
                {
                    x7A.Enabled = Module1.pt<int>(3225089119u) != 0;
                    ayp.Enabled = Module1.pw<int>(3078194890u) != 0;
                    x7A.Text = Module1.pq<string>(4067545594u);
                    ayp.Text = Module1.pw<string>(4094271545u);
                }
                else
                {
                    x7A.Enabled = Module1.pw<int>(2406019093u) != 0;
                    ayp.Enabled = Module1.pw<int>(2406019093u) != 0;
                    x7A.Text = hg.B9b(upperReading, Module1.px<int>(3308417143u), Module1.px<int>(3308417143u) != 0);
                    // ayp passes 1253544440u as the int argument, as hL does in the middle layout,
                    // and formats key 743069656u.
                    ayp.Text = hg.tDB(Rk.muA(Module1.pv<string>(743069656u)), Module1.px<int>(1253544440u), Module1.px<int>(3308417143u) != 0);
                }
                t8.Text = hg.g9d(Rk.muA(Module1.pw<string>(3175608177u)), Module1.pq<int>(1737168694u), Module1.pv<int>(3390559554u) != 0);
                bAA.Text = hg.obB(Rk.muA(Module1.pt<string>(1919277581u)), Module1.pq<int>(1737168694u), Module1.pw<int>(2406019093u) != 0);
                ykb.Text = hg.vCb(Rk.muA(Module1.pv<string>(308654687u)), Module1.pt<int>(1958706250u), Module1.pt<int>(1958706250u) != 0);
                yD.Text = hg.B9b(Rk.muA(Module1.pv<string>(3624725595u)), Module1.pw<int>(2406019093u), Module1.pw<int>(2406019093u) != 0);
                LpB.Text = hg.tDB(Rk.muA(Module1.px<string>(350380798u)), Module1.pq<int>(1754405619u), Module1.pw<int>(2406019093u) != 0);
                // yIb's else arm gives Ak from 2532957758u, the code nlB gets when its reading
                // exceeds its limit.
                if (Rk.J3D(Module1.px<string>(2880288759u)))
                {
                    yIb.Text = Module1.pw<string>(2046793780u);
                    yIb.Ak = (D9.Np)Module1.pw<int>(3078194890u);
                }
                else
                {
                    yIb.Text = Module1.pv<string>(1594928491u);
                    yIb.Ak = (D9.Np)Module1.pt<int>(2532957758u);
                }
                // upperLevel reads key 217454647u, not the 209594882u used by the other two
                // layouts' upper tiers.
                double upperLevel = Rk.muA(Module1.px<string>(217454647u));
                ddd.Text = hg.pPB(upperLevel, gaugeMaximum, upperLevel >= Module1.pt<double>(3258078667u) ? Module1.pq<int>(1975038259u) : Module1.px<int>(3308417143u), Module1.pt<int>(1958706250u) != 0);
                gkC.Text = hg.Jtb(Rk.muA(Module1.pt<string>(2571961908u)), Module1.pt<int>(1958706250u), Module1.pq<int>(1737168694u) != 0);
            }
            // This is the last tier of the third layout, gated by the Module1 int at 3196740851u.
            // It is checked independently of the tier above.
            if (taA >= Module1.pw<int>(3196740851u))
            {
                YZb.Enabled = Module1.px<int>(3308417143u) != 0;
                ghB.Enabled = Module1.px<int>(3308417143u) != 0;
                KMA.Enabled = Module1.pq<int>(1737168694u) != 0;
                Bic.Enabled = Module1.pw<int>(2406019093u) != 0;
                Ekd.Enabled = Module1.pq<int>(1737168694u) != 0;
                ayu.Enabled = Module1.pw<int>(2406019093u) != 0;
                gTB.Enabled = Module1.px<int>(3308417143u) != 0;
                KDD.Enabled = Module1.pv<int>(3390559554u) != 0;
                Bwd.Enabled = Module1.px<int>(3308417143u) != 0;
                zVA.Enabled = Module1.pq<int>(1737168694u) != 0;
                eRC.Enabled = Module1.pt<int>(1958706250u) != 0;
                nab.Enabled = Module1.px<int>(3308417143u) != 0;
                Fqd.Enabled = Module1.pt<int>(1958706250u) != 0;
                irC.Enabled = Module1.px<int>(3308417143u) != 0;
                Ctd.Enabled = Module1.pq<int>(1737168694u) != 0;
                ayt.Enabled = Module1.px<int>(3308417143u) != 0;
                cmA.Enabled = Module1.px<int>(3308417143u) != 0;
                YIB.Enabled = Module1.pq<int>(1737168694u) != 0;
                ENb.Enabled = Module1.pq<int>(1737168694u) != 0;
                ghB.Text = hg.tDB(Rk.muA(Module1.px<string>(1558244067u)), Module1.pq<int>(1754405619u), Module1.pq<int>(1737168694u) != 0);
                KMA.Text = hg.tDB(Rk.muA(Module1.pq<string>(3630803014u)), Module1.pv<int>(1955234907u), Module1.px<int>(3308417143u) != 0);
                Bic.Text = hg.cba(Rk.muA(Module1.px<string>(2215658004u)), Module1.pv<int>(3390559554u), Module1.px<int>(3308417143u) != 0);
                value = Rk.muA(Module1.px<string>(2771323674u));
                Ekd.Text = value.ToString(Module1.pv<string>(170610489u));
                // The strict test compares key 2454082055u with 1942143211u's double. Above the
                // limit gives 2532957758u, and equal or below gives 3916378552u.
                Ekd.Ak = (D9.Np)(Rk.muA(Module1.pt<string>(2454082055u)) > Module1.pv<double>(1942143211u) ? Module1.pt<int>(2532957758u) : Module1.px<int>(3916378552u));
                ayu.Text = hg.vCb(Rk.muA(Module1.px<string>(860279882u)), Module1.pq<int>(1737168694u), Module1.pv<int>(3390559554u) != 0);
                value = Rk.muA(Module1.pv<string>(1671975006u));
                gTB.Text = value.ToString(Module1.pq<string>(3854883039u));
                value = Rk.muA(Module1.pq<string>(3458433764u));
                KDD.Text = value.ToString(Module1.px<string>(2166205476u));
                Bwd.Text = hg.eFb(Rk.muA(Module1.pw<string>(1909456521u)), Module1.pq<int>(1975038259u), Module1.px<int>(3308417143u) != 0);
                double topReading = Rk.muA(Module1.pv<string>(913325145u));
                // Exact comparison with the sentinel at 1501873346u, as in the middle layout's
                // last tier.
                if (topReading == Module1.pt<double>(1501873346u))
                {
                    // zVA and eRC get Enabled from keys 1399746843u and 1975038259u on a match,
                    // replacing the values set at the top of this tier.
                    zVA.Enabled = Module1.pv<int>(1399746843u) != 0;
                    eRC.Enabled = Module1.pq<int>(1975038259u) != 0;
                    zVA.Text = Module1.pv<string>(600273966u);
                    eRC.Text = Module1.pw<string>(4094271545u);
                }
                else
                {
                    zVA.Enabled = Module1.pw<int>(2406019093u) != 0;
                    eRC.Enabled = Module1.pw<int>(2406019093u) != 0;
                    zVA.Text = hg.B9b(topReading, Module1.pq<int>(1737168694u), Module1.pt<int>(1958706250u) != 0);
                    eRC.Text = hg.tDB(Rk.muA(Module1.pt<string>(1122569128u)), Module1.pt<int>(65783327u), Module1.px<int>(3308417143u) != 0);
                }
                // nab and irC read keys 3239829779u and 3898084u, the same readings eVb and PgA
                // show in the middle layout.
                nab.Text = hg.g9d(Rk.muA(Module1.px<string>(3239829779u)), Module1.pv<int>(3390559554u), Module1.pw<int>(2406019093u) != 0);
                Fqd.Text = hg.obB(Rk.muA(Module1.px<string>(1740622746u)), Module1.pw<int>(2406019093u), Module1.pq<int>(1737168694u) != 0);
                irC.Text = hg.vCb(Rk.muA(Module1.px<string>(3898084u)), Module1.px<int>(3308417143u), Module1.pv<int>(3390559554u) != 0);
                Ctd.Text = hg.B9b(Rk.muA(Module1.pt<string>(1553257759u)), Module1.pw<int>(2406019093u), Module1.pq<int>(1737168694u) != 0);
                ayt.Text = hg.tDB(Rk.muA(Module1.pw<string>(2344540396u)), Module1.pt<int>(65783327u), Module1.pt<int>(1958706250u) != 0);
                // cmA's flag key, 457532598u, appears only here. The else arm shares text key
                // 2536649256u with uzA and F7c.
                if (Rk.J3D(Module1.pq<string>(457532598u)))
                {
                    cmA.Text = Module1.pw<string>(2046793780u);
                    cmA.Ak = (D9.Np)Module1.px<int>(3916378552u);
                }
                else
                {
                    cmA.Text = Module1.px<string>(2536649256u);
                    cmA.Ak = (D9.Np)Module1.pv<int>(3610692454u);
                }
                // topLevel reads key 2278856503u and uses the inclusive threshold at 1359980487u,
                // as the mode 0 base and top levels do.
                double topLevel = Rk.muA(Module1.px<string>(2278856503u));
                YIB.Text = hg.pPB(topLevel, gaugeMaximum, topLevel >= Module1.pq<double>(1359980487u) ? Module1.pq<int>(1975038259u) : Module1.pw<int>(2406019093u), Module1.pw<int>(2406019093u) != 0);
                // ENb is the last control written on this path. After it the method returns with
                // no further state change.
                ENb.Text = hg.Jtb(Rk.muA(Module1.pq<string>(271373808u)), Module1.pw<int>(2406019093u), Module1.pv<int>(3390559554u) != 0);
            }
        }
    }
}
