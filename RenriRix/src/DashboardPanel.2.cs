internal partial class DashboardPanel : ComputedBase
{
    /// <summary>
    /// Refreshes this panel's labels and their Enabled flags from parsed numbers. If reset is true,
    /// G6A and then fv run first. A zero axx ends the call, and a non-zero one goes to vpA and Ww.
    /// lub then selects one of three layouts. Inside a layout, a leading group of controls is
    /// always filled, and each later group is filled only when axx passes that group's own gate. If
    /// lub matches none of the three compared values, only the reset calls, vpA, Ww and the
    /// reference parse take effect.
    /// </summary>
    private void bby(bool reset)
    {
        // The reset pair runs before the axx test, so G6A and fv still run when the method returns
        // at the next line. When reset is false neither call is made, and the controls start from
        // whatever state earlier calls left.
        if (reset) { G6A(); fv(); }
        // With axx at zero this method does nothing more. vpA, Ww, the reference parse and every
        // control write below are skipped, so all labels keep the Text, Enabled and T6A values
        // they had before this call.
        if (axx == 0) { return; }
        // vpA and then Ww both receive axx before any control is written, and both run for every
        // non-zero axx whatever lub holds. The group gates below read the field axx again each
        // time instead of a local copy.
        vpA(axx);
        Ww(axx);
        // reference is parsed once and passed as the second argument of every b2d call in all
        // three layouts. Every rate label written in one refresh is therefore formatted against
        // the same value. The parse happens even when lub selects no layout.
        double reference = TextParser.TZB(Module1.zz<string>(983633130u));
        // lub is copied into mode once, so the layout choice cannot change halfway through the
        // call. The three branches are an if/else-if chain, so at most one layout's controls are
        // written per call.
        int mode = lub;
        // Layout zero and the layout tested last both start by calling L3B with axx. The middle
        // layout does not call L3B at all, so anything L3B sets up is not refreshed when that
        // layout is chosen.
        if (mode == 0)
        {
                // L3B gets axx before this layout writes any control, so whatever it changes is in
                // place before the Enabled flags below are assigned.
                L3B(axx);
                // This first group has no axx gate, so any non-zero axx fills it. Every Enabled
                // write in the method has this shape: true exactly when the int obtained from the
                // Module1 call is non-zero. K4B gets only this flag here and never receives Text
                // in this method.
                this.K4B.Enabled = (Module1.za<int>(71760414u) != 0);
                this.HtD.Enabled = (Module1.zr<int>(654391934u) != 0);
                this.azm.Enabled = (Module1.zr<int>(654391934u) != 0);
                this.Q1b.Enabled = (Module1.yr<int>(926699247u) != 0);
                this.IWC.Enabled = (Module1.za<int>(71760414u) != 0);
                this.cHc.Enabled = (Module1.zz<int>(4044124956u) != 0);
                this.lG.Enabled = (Module1.zr<int>(654391934u) != 0);
                this.jyC.Enabled = (Module1.yw<int>(1242370907u) != 0);
                this.IxC.Enabled = (Module1.yr<int>(926699247u) != 0);
                this.oWA.Enabled = (Module1.zz<int>(4044124956u) != 0);
                this.kyc.Enabled = (Module1.yr<int>(926699247u) != 0);
                // YOB and azl receive an Enabled value here that the optional1 branch below
                // overwrites on both paths. These two assignments therefore never survive to the
                // end of the call; only the branch's values do.
                this.YOB.Enabled = (Module1.zz<int>(4044124956u) != 0);
                this.azl.Enabled = (Module1.yr<int>(926699247u) != 0);
                this.uDB.Enabled = (Module1.zz<int>(4044124956u) != 0);
                this.aFD.Enabled = (Module1.za<int>(71760414u) != 0);
                this.XDB.Enabled = (Module1.zr<int>(654391934u) != 0);
                this.FgA.Enabled = (Module1.yr<int>(926699247u) != 0);
                this.meb.Enabled = (Module1.zz<int>(4044124956u) != 0);
                this.tCc.Enabled = (Module1.yr<int>(926699247u) != 0);
                this.C6b.Enabled = (Module1.yr<int>(926699247u) != 0);
                this.DCA.Enabled = (Module1.zz<int>(4044124956u) != 0);
                // Most labels follow the pattern Formatting.X(parsed double, Module1 int, non-zero
                // flag), where TextParser.TZB converts the Module1 string into a double first. HtD
                // uses C6A, and the first control with Text in each mode-zero group (ipD, F6A,
                // hcA) uses C6A too.
                this.HtD.Text = Formatting.C6A(TextParser.TZB(Module1.yw<string>(988921102u)), Module1.za<int>(71760414u), Module1.zr<int>(654391934u) != 0);
                // azm uses UBA. The later mode-zero groups use UBA for TDb, BlC and oYb in the
                // matching position, so the same formatting appears at the same slot in each
                // group.
                this.azm.Text = Formatting.UBA(TextParser.TZB(Module1.yr<string>(3667182703u)), Module1.yr<int>(3017250418u), Module1.zz<int>(4044124956u) != 0);
                this.Q1b.Text = Formatting.HCc(TextParser.TZB(Module1.za<string>(2734630021u)), Module1.yw<int>(1242370907u), Module1.zz<int>(4044124956u) != 0);
                // IWC bypasses Formatting. The parsed double is rendered by double.ToString with a
                // format string obtained from Module1, so it uses the current culture and that
                // format alone, with no extra int or flag.
                this.IWC.Text = TextParser.TZB(Module1.yr<string>(2932889398u)).ToString(Module1.yr<string>(2614201469u));
                // IWC's alignment is chosen by a strict greater-than test on a separately parsed
                // value, not on the number IWC shows. A value equal to the Module1 double takes
                // the second int. The int is cast straight to CaptionLabel.TextAlignment, and the
                // cast does not check that it names a defined member.
                this.IWC.T6A = ((CaptionLabel.TextAlignment)((TextParser.TZB(Module1.zz<string>(1190706093u)) > Module1.yw<double>(3181678436u)) ? Module1.za<int>(3991114797u) : Module1.za<int>(2092171275u)));
                this.cHc.Text = Formatting.DCc(TextParser.TZB(Module1.za<string>(4152743743u)), Module1.yw<int>(1242370907u), Module1.zz<int>(4044124956u) != 0);
                this.lG.Text = Formatting.caa(TextParser.TZB(Module1.yr<string>(1723797435u)), Module1.yw<int>(1242370907u), Module1.zr<int>(654391934u) != 0);
                // jyC, lG and oWA all use caa but each gets different int and flag arguments, so
                // matching formatter names do not imply matching output.
                this.jyC.Text = Formatting.caa(TextParser.TZB(Module1.zz<string>(3869097241u)), Module1.yr<int>(926699247u), Module1.yw<int>(1242370907u) != 0);
                // IxC is another direct ToString rendering, using a different format argument from
                // IWC's, so the two ToString labels in this group can format differently.
                this.IxC.Text = TextParser.TZB(Module1.yr<string>(3291518787u)).ToString(Module1.zr<string>(443499086u));
                this.oWA.Text = Formatting.caa(TextParser.TZB(Module1.zr<string>(3859899693u)), Module1.zr<int>(654391934u), Module1.zz<int>(4044124956u) != 0);
                this.kyc.Text = Formatting.UBA(TextParser.TZB(Module1.zz<string>(4010851150u)), Module1.yw<int>(2856821316u), Module1.yw<int>(1242370907u) != 0);
                // optional1 controls both YOB and azl: either both get fixed strings or both get
                // formatted numbers. azl's formatted number comes from its own parse, not from
                // optional1.
                double optional1 = TextParser.TZB(Module1.yw<string>(403767704u));
                // This is an exact double equality test, so only a parse that yields precisely the
                // Module1 double takes the fixed-text path. Any other value, however close, is
                // formatted normally.
                if (optional1 == Module1.zz<double>(715558068u))
                {
                    // On the fixed-text path the two Enabled flags come from different Module1
                    // ints than on the formatted path, so enabling can differ between the two
                    // outcomes.
                    this.YOB.Enabled = (Module1.yw<int>(2856821316u) != 0);
                    this.azl.Enabled = (Module1.zr<int>(637432093u) != 0);
                    // YOB and azl get the same fixed string on this path. In later groups the pair
                    // often receives two different fixed strings.
                    this.YOB.Text = Module1.zr<string>(1676814090u);
                    this.azl.Text = Module1.zr<string>(1676814090u);
                }
                else
                {
                    this.YOB.Enabled = (Module1.zz<int>(4044124956u) != 0);
                    this.azl.Enabled = (Module1.yw<int>(1242370907u) != 0);
                    // YOB reuses the already parsed optional1 instead of parsing again, so the
                    // tested value and the displayed value are the same double.
                    this.YOB.Text = Formatting.kKb(optional1, Module1.yw<int>(1242370907u), Module1.yr<int>(926699247u) != 0);
                    // azl's YoA call passes an int argument that several other groups also pass to
                    // YoA, but the value formatted here comes from azl's own parse.
                    this.azl.Text = Formatting.YoA(TextParser.TZB(Module1.za<string>(2219756482u)), Module1.yr<int>(2674119346u), Module1.zr<int>(654391934u) != 0);
                }
                // From uDB through DCA the order cal, cam, DCc, kKb, YoA, WTA flag label, b2d rate
                // label, cai repeats in every group of every layout. That lets controls in
                // different groups be matched position by position.
                this.uDB.Text = Formatting.cal(TextParser.TZB(Module1.yw<string>(2499131193u)), Module1.yr<int>(926699247u), Module1.yw<int>(1242370907u) != 0);
                this.aFD.Text = Formatting.cam(TextParser.TZB(Module1.yw<string>(2038362368u)), Module1.yr<int>(926699247u), Module1.yr<int>(926699247u) != 0);
                this.XDB.Text = Formatting.DCc(TextParser.TZB(Module1.yr<string>(3046754352u)), Module1.za<int>(71760414u), Module1.yr<int>(926699247u) != 0);
                this.FgA.Text = Formatting.kKb(TextParser.TZB(Module1.zr<string>(1382784807u)), Module1.za<int>(71760414u), Module1.zr<int>(654391934u) != 0);
                // meb's parse argument is also read for KSb in the last layout, so those two
                // labels show the same parsed value under different YoA arguments.
                this.meb.Text = Formatting.YoA(TextParser.TZB(Module1.zz<string>(4027209575u)), Module1.za<int>(1742476875u), Module1.yw<int>(1242370907u) != 0);
                // TextParser.WTA returns a bool for a Module1 string. tCc's content then depends
                // only on that flag, never on a parsed number, and each path sets both the text
                // and the alignment together.
                if (TextParser.WTA(Module1.yr<string>(3928981665u)))
                {
                    this.tCc.Text = Module1.yr<string>(262619441u);
                    // Each WTA path pairs its fixed text with its own alignment int, so the text
                    // and the alignment always change together and never mix across paths.
                    this.tCc.T6A = ((CaptionLabel.TextAlignment)Module1.za<int>(2092171275u));
                }
                else
                {
                    this.tCc.Text = Module1.yw<string>(3992468007u);
                    this.tCc.T6A = ((CaptionLabel.TextAlignment)Module1.za<int>(3991114797u));
                }
                // rate1 is parsed once and used twice: as the number b2d formats and as the input
                // to the threshold test that picks b2d's third argument.
                double rate1 = TextParser.TZB(Module1.zr<string>(449602312u));
                // The test is >=, so a rate exactly equal to the Module1 double takes the first
                // int and only a smaller rate takes the second. For example, rate1 equal to the
                // threshold selects the zz int, and anything below selects the yw int.
                this.C6b.Text = Formatting.b2d(rate1, reference, (rate1 >= Module1.za<double>(180885073u)) ? Module1.zz<int>(2458897679u) : Module1.yw<int>(1242370907u), Module1.zr<int>(654391934u) != 0);
                // DCA closes the group with cai. Every group in all three layouts ends with a cai
                // label right after its b2d label.
                this.DCA.Text = Formatting.cai(TextParser.TZB(Module1.yw<string>(2683948531u)), Module1.yw<int>(1242370907u), Module1.yw<int>(1242370907u) != 0);
                // The group gates are separate if statements, not an else-if chain, so one call
                // fills every group whose threshold axx meets. Each threshold here uses >=, so axx
                // equal to it counts. Controls in a group whose gate fails are not touched by this
                // method and keep their previous state.
                if (axx >= Module1.zr<int>(162360925u))
                {
                    // D0d, like K4B before it, only has its Enabled flag set; the Text writes in
                    // this group start at ipD.
                    this.D0d.Enabled = (Module1.yw<int>(1242370907u) != 0);
                    this.ipD.Enabled = (Module1.zz<int>(4044124956u) != 0);
                    this.TDb.Enabled = (Module1.zr<int>(654391934u) != 0);
                    this.HS.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.dZB.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.ILc.Enabled = (Module1.yw<int>(1242370907u) != 0);
                    this.v6A.Enabled = (Module1.yw<int>(1242370907u) != 0);
                    this.P4.Enabled = (Module1.yr<int>(926699247u) != 0);
                    this.Yq.Enabled = (Module1.zz<int>(4044124956u) != 0);
                    this.azn.Enabled = (Module1.yr<int>(926699247u) != 0);
                    this.HbC.Enabled = (Module1.yw<int>(1242370907u) != 0);
                    this.YQA.Enabled = (Module1.zz<int>(4044124956u) != 0);
                    this.jGd.Enabled = (Module1.zr<int>(654391934u) != 0);
                    this.Cnc.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.dhe.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.JVB.Enabled = (Module1.zr<int>(654391934u) != 0);
                    this.qeB.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.II.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.azo.Enabled = (Module1.zr<int>(654391934u) != 0);
                    this.Kbb.Enabled = (Module1.zr<int>(654391934u) != 0);
                    this.Ev.Enabled = (Module1.yr<int>(926699247u) != 0);
                    this.ipD.Text = Formatting.C6A(TextParser.TZB(Module1.za<string>(3680039169u)), Module1.za<int>(71760414u), Module1.yr<int>(926699247u) != 0);
                    this.TDb.Text = Formatting.UBA(TextParser.TZB(Module1.yr<string>(744739695u)), Module1.zz<int>(2458897679u), Module1.zz<int>(4044124956u) != 0);
                    this.HS.Text = Formatting.HCc(TextParser.TZB(Module1.zr<string>(1547649331u)), Module1.za<int>(71760414u), Module1.zz<int>(4044124956u) != 0);
                    // dZB uses the same Module1 format argument as vuA in the next group, so both
                    // render their numbers alike.
                    this.dZB.Text = TextParser.TZB(Module1.za<string>(2186844527u)).ToString(Module1.zr<string>(2203175524u));
                    // The parse argument in this alignment test is read again for the level2 test
                    // in the middle layout. There it is combined with a second condition instead
                    // of deciding alignment on its own.
                    this.dZB.T6A = ((CaptionLabel.TextAlignment)((TextParser.TZB(Module1.zr<string>(3641788703u)) > Module1.yw<double>(3181678436u)) ? Module1.yw<int>(1935283666u) : Module1.yr<int>(3017250418u)));
                    this.ILc.Text = Formatting.DCc(TextParser.TZB(Module1.yr<string>(3749282918u)), Module1.zr<int>(654391934u), Module1.yr<int>(926699247u) != 0);
                    this.v6A.Text = Formatting.caa(TextParser.TZB(Module1.zz<string>(381050040u)), Module1.zz<int>(4044124956u), Module1.za<int>(71760414u) != 0);
                    this.P4.Text = Formatting.caa(TextParser.TZB(Module1.za<string>(1729258621u)), Module1.za<int>(71760414u), Module1.zr<int>(654391934u) != 0);
                    this.Yq.Text = TextParser.TZB(Module1.za<string>(3181416082u)).ToString(Module1.yw<string>(3720035563u));
                    this.azn.Text = Formatting.caa(TextParser.TZB(Module1.za<string>(2726504795u)), Module1.yr<int>(926699247u), Module1.zz<int>(4044124956u) != 0);
                    // HbC parses the same argument as RxB in the last layout, and both use UBA,
                    // but with different int arguments.
                    this.HbC.Text = Formatting.UBA(TextParser.TZB(Module1.zr<string>(2398399564u)), Module1.yr<int>(3017250418u), Module1.yw<int>(1242370907u) != 0);
                    // optional2 parses the same argument as optional2 in the middle layout. This
                    // layout compares it with a different Module1 double, so the two layouts can
                    // take different paths for the same parsed value.
                    double optional2 = TextParser.TZB(Module1.za<string>(863147847u));
                    // Another exact equality test. Its comparison value is a different Module1
                    // call from optional1's and matches the one optional2 uses in the last layout.
                    if (optional2 == Module1.zr<double>(2680691942u))
                    {
                        this.YQA.Enabled = (Module1.zr<int>(637432093u) != 0);
                        this.jGd.Enabled = (Module1.zr<int>(637432093u) != 0);
                        this.YQA.Text = Module1.zr<string>(1676814090u);
                        // Unlike YOB and azl, YQA and jGd get two different fixed strings on this
                        // path.
                        this.jGd.Text = Module1.zz<string>(1164943784u);
                    }
                    else
                    {
                        this.YQA.Enabled = (Module1.yw<int>(1242370907u) != 0);
                        this.jGd.Enabled = (Module1.zz<int>(4044124956u) != 0);
                        // YQA formats optional2 directly, so the value tested and the value shown
                        // are the same double, as with YOB.
                        this.YQA.Text = Formatting.kKb(optional2, Module1.za<int>(71760414u), Module1.yr<int>(926699247u) != 0);
                        this.jGd.Text = Formatting.YoA(TextParser.TZB(Module1.yr<string>(4190780627u)), Module1.yr<int>(2674119346u), Module1.yw<int>(1242370907u) != 0);
                    }
                    this.Cnc.Text = Formatting.cal(TextParser.TZB(Module1.za<string>(408236560u)), Module1.yw<int>(1242370907u), Module1.yr<int>(926699247u) != 0);
                    this.dhe.Text = Formatting.cam(TextParser.TZB(Module1.yw<string>(2294169600u)), Module1.zz<int>(4044124956u), Module1.zz<int>(4044124956u) != 0);
                    this.JVB.Text = Formatting.DCc(TextParser.TZB(Module1.yw<string>(491382810u)), Module1.zz<int>(4044124956u), Module1.za<int>(71760414u) != 0);
                    this.qeB.Text = Formatting.kKb(TextParser.TZB(Module1.za<string>(4073445369u)), Module1.yw<int>(1242370907u), Module1.yr<int>(926699247u) != 0);
                    // II passes an int to YoA that the middle layout uses as its second group's
                    // gate. Here it is only a formatting argument.
                    this.II.Text = Formatting.YoA(TextParser.TZB(Module1.yw<string>(2502650236u)), Module1.zz<int>(2554312271u), Module1.zr<int>(654391934u) != 0);
                    // This WTA test uses a different argument from tCc's, so azo's state is
                    // decided separately from tCc's.
                    if (TextParser.WTA(Module1.zz<string>(1035272394u)))
                    {
                        // The true path reuses tCc's fixed text, but the alignment int differs
                        // from the one tCc gets, so the same text can align differently.
                        this.azo.Text = Module1.yr<string>(262619441u);
                        this.azo.T6A = ((CaptionLabel.TextAlignment)Module1.zz<int>(2458897679u));
                    }
                    else
                    {
                        // The false path text differs from the one tCc shows on its false path, so
                        // azo and tCc can disagree in text even when both WTA tests fail.
                        this.azo.Text = Module1.yr<string>(654549779u);
                        this.azo.T6A = ((CaptionLabel.TextAlignment)Module1.yw<int>(1935283666u));
                    }
                    // rate2 is tested against a different Module1 double from rate1's. The same
                    // threshold is used by rate4 in this layout and rate3 in the last layout.
                    double rate2 = TextParser.TZB(Module1.zz<string>(270645002u));
                    // As with rate1, the >= test sends a rate equal to the threshold to the first
                    // int and a smaller rate to the second, while reference stays the same.
                    this.Kbb.Text = Formatting.b2d(rate2, reference, (rate2 >= Module1.yr<double>(2066748780u)) ? Module1.yr<int>(3017250418u) : Module1.zr<int>(654391934u), Module1.zz<int>(4044124956u) != 0);
                    // Ev parses the same argument as ULA and RR in the other layouts, so those
                    // three cai labels show the same number with different int and flag arguments.
                    this.Ev.Text = Formatting.cai(TextParser.TZB(Module1.za<string>(1711465334u)), Module1.yw<int>(1242370907u), Module1.yw<int>(1242370907u) != 0);
                }
                // This gate uses the same Module1 int as the third group of the middle layout.
                // Whether it passes before or after the previous gate depends on how the two
                // thresholds compare.
                if (axx >= Module1.yw<int>(1935283666u))
                {
                    // rVb only has Enabled set; this group's Text writes begin at F6A.
                    this.rVb.Enabled = (Module1.yr<int>(926699247u) != 0);
                    this.F6A.Enabled = (Module1.yr<int>(926699247u) != 0);
                    this.BlC.Enabled = (Module1.zr<int>(654391934u) != 0);
                    this.CVA.Enabled = (Module1.zz<int>(4044124956u) != 0);
                    this.vuA.Enabled = (Module1.yr<int>(926699247u) != 0);
                    this.AFC.Enabled = (Module1.yw<int>(1242370907u) != 0);
                    this.azq.Enabled = (Module1.zr<int>(654391934u) != 0);
                    this.o2.Enabled = (Module1.zz<int>(4044124956u) != 0);
                    this.oCA.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.azp.Enabled = (Module1.zz<int>(4044124956u) != 0);
                    this.gGe.Enabled = (Module1.yw<int>(1242370907u) != 0);
                    this.Nx.Enabled = (Module1.yw<int>(1242370907u) != 0);
                    this.azr.Enabled = (Module1.zz<int>(4044124956u) != 0);
                    this.nZb.Enabled = (Module1.yw<int>(1242370907u) != 0);
                    this.akD.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.kpd.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.bl.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.hyC.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.azs.Enabled = (Module1.yw<int>(1242370907u) != 0);
                    this.Atd.Enabled = (Module1.yr<int>(926699247u) != 0);
                    this.DEB.Enabled = (Module1.zr<int>(654391934u) != 0);
                    this.F6A.Text = Formatting.C6A(TextParser.TZB(Module1.za<string>(4173211649u)), Module1.yw<int>(1242370907u), Module1.zr<int>(654391934u) != 0);
                    this.BlC.Text = Formatting.UBA(TextParser.TZB(Module1.za<string>(1636384414u)), Module1.za<int>(2092171275u), Module1.zr<int>(654391934u) != 0);
                    this.CVA.Text = Formatting.HCc(TextParser.TZB(Module1.za<string>(331612805u)), Module1.yr<int>(926699247u), Module1.zr<int>(654391934u) != 0);
                    this.vuA.Text = TextParser.TZB(Module1.yw<string>(2879932032u)).ToString(Module1.zr<string>(2203175524u));
                    // vuA's alignment test parses the argument that the level3 test in the middle
                    // layout reads again. It is compared here with a Module1 double that differs
                    // from IWC's and dZB's.
                    this.vuA.T6A = ((CaptionLabel.TextAlignment)((TextParser.TZB(Module1.zz<string>(1669089709u)) > Module1.za<double>(715815467u)) ? Module1.zz<int>(1000433865u) : Module1.yr<int>(3017250418u)));
                    this.AFC.Text = Formatting.DCc(TextParser.TZB(Module1.yw<string>(1470443216u)), Module1.za<int>(71760414u), Module1.za<int>(71760414u) != 0);
                    this.azq.Text = Formatting.caa(TextParser.TZB(Module1.zr<string>(696899098u)), Module1.za<int>(71760414u), Module1.zz<int>(4044124956u) != 0);
                    this.o2.Text = Formatting.caa(TextParser.TZB(Module1.zr<string>(3573949339u)), Module1.yr<int>(926699247u), Module1.yw<int>(1242370907u) != 0);
                    this.oCA.Text = TextParser.TZB(Module1.zr<string>(3440637554u)).ToString(Module1.yw<string>(3720035563u));
                    this.azp.Text = Formatting.caa(TextParser.TZB(Module1.zz<string>(1415562783u)), Module1.yw<int>(1242370907u), Module1.yw<int>(1242370907u) != 0);
                    this.gGe.Text = Formatting.UBA(TextParser.TZB(Module1.za<string>(2955863640u)), Module1.yr<int>(3017250418u), Module1.yw<int>(1242370907u) != 0);
                    // optional3 is compared with a Module1 double that optional4 in this layout
                    // and optional4 in the middle layout also use.
                    double optional3 = TextParser.TZB(Module1.zr<string>(3064958489u));
                    if (optional3 == Module1.yr<double>(3997076263u))
                    {
                        this.Nx.Enabled = (Module1.zr<int>(637432093u) != 0);
                        this.azr.Enabled = (Module1.zz<int>(2458897679u) != 0);
                        this.Nx.Text = Module1.zr<string>(1676814090u);
                        // azr's fixed text is the one DYc gets in the middle layout, and it
                        // differs from Nx's text on this path.
                        this.azr.Text = Module1.yw<string>(1055670015u);
                    }
                    else
                    {
                        this.Nx.Enabled = (Module1.za<int>(71760414u) != 0);
                        this.azr.Enabled = (Module1.yr<int>(926699247u) != 0);
                        // Nx formats optional3 itself, so the tested and displayed values are the
                        // same double.
                        this.Nx.Text = Formatting.kKb(optional3, Module1.zz<int>(4044124956u), Module1.zz<int>(4044124956u) != 0);
                        this.azr.Text = Formatting.YoA(TextParser.TZB(Module1.yr<string>(2463467475u)), Module1.yr<int>(2674119346u), Module1.za<int>(71760414u) != 0);
                    }
                    this.nZb.Text = Formatting.cal(TextParser.TZB(Module1.yw<string>(3212797241u)), Module1.zz<int>(4044124956u), Module1.yw<int>(1242370907u) != 0);
                    // akD parses the same argument as l8B in the last layout; both use cam.
                    this.akD.Text = Formatting.cam(TextParser.TZB(Module1.yw<string>(2752028416u)), Module1.zz<int>(4044124956u), Module1.za<int>(71760414u) != 0);
                    // kpd parses the same argument as Jgd in the middle layout; both use DCc, with
                    // different arguments.
                    this.kpd.Text = Formatting.DCc(TextParser.TZB(Module1.yw<string>(949241626u)), Module1.za<int>(71760414u), Module1.zz<int>(4044124956u) != 0);
                    this.bl.Text = Formatting.kKb(TextParser.TZB(Module1.za<string>(271650553u)), Module1.zr<int>(654391934u), Module1.zz<int>(4044124956u) != 0);
                    this.hyC.Text = Formatting.YoA(TextParser.TZB(Module1.zr<string>(4199292133u)), Module1.yr<int>(2674119346u), Module1.za<int>(71760414u) != 0);
                    // azs has its own WTA argument. Its true text is the one hwC uses in the last
                    // layout, which is different from tCc's and azo's.
                    if (TextParser.WTA(Module1.za<string>(742812292u)))
                    {
                        this.azs.Text = Module1.zr<string>(2978789944u);
                        this.azs.T6A = ((CaptionLabel.TextAlignment)Module1.zz<int>(2458897679u));
                    }
                    else
                    {
                        this.azs.Text = Module1.yw<string>(3992468007u);
                        this.azs.T6A = ((CaptionLabel.TextAlignment)Module1.zz<int>(1000433865u));
                    }
                    // rate3 is compared with a Module1 double that rate2 in the last layout and
                    // rate4 in the last layout also use.
                    double rate3 = TextParser.TZB(Module1.yr<string>(1858537441u));
                    this.Atd.Text = Formatting.b2d(rate3, reference, (rate3 >= Module1.zz<double>(328370461u)) ? Module1.yr<int>(3017250418u) : Module1.za<int>(71760414u), Module1.zz<int>(4044124956u) != 0);
                    // DEB parses the same argument as ISD in the last layout.
                    this.DEB.Text = Formatting.cai(TextParser.TZB(Module1.yr<string>(3034328455u)), Module1.yr<int>(926699247u), Module1.zz<int>(4044124956u) != 0);
                }
                // The fourth gate is independent of the second and third, so any combination of
                // the three groups can be filled depending on axx.
                if (axx >= Module1.yr<int>(94039305u))
                {
                    // Cae only has Enabled set; Text writes in this group start at hcA.
                    this.Cae.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.hcA.Enabled = (Module1.yw<int>(1242370907u) != 0);
                    this.oYb.Enabled = (Module1.zr<int>(654391934u) != 0);
                    this.azv.Enabled = (Module1.zr<int>(654391934u) != 0);
                    this.h0D.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.nhb.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.azt.Enabled = (Module1.yr<int>(926699247u) != 0);
                    this.DYA.Enabled = (Module1.yw<int>(1242370907u) != 0);
                    this.JAC.Enabled = (Module1.zz<int>(4044124956u) != 0);
                    this.n4B.Enabled = (Module1.zr<int>(654391934u) != 0);
                    this.gBC.Enabled = (Module1.yw<int>(1242370907u) != 0);
                    this.DyD.Enabled = (Module1.yw<int>(1242370907u) != 0);
                    this.sPb.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.bTb.Enabled = (Module1.yw<int>(1242370907u) != 0);
                    this.GcB.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.Ged.Enabled = (Module1.yw<int>(1242370907u) != 0);
                    this.wu.Enabled = (Module1.zz<int>(4044124956u) != 0);
                    this.NrB.Enabled = (Module1.zz<int>(4044124956u) != 0);
                    this.DrB.Enabled = (Module1.zr<int>(654391934u) != 0);
                    this.azu.Enabled = (Module1.zz<int>(4044124956u) != 0);
                    this.MlB.Enabled = (Module1.yw<int>(1242370907u) != 0);
                    this.hcA.Text = Formatting.C6A(TextParser.TZB(Module1.za<string>(1277021953u)), Module1.za<int>(71760414u), Module1.zz<int>(4044124956u) != 0);
                    this.oYb.Text = Formatting.UBA(TextParser.TZB(Module1.yw<string>(1120952795u)), Module1.zz<int>(2458897679u), Module1.yw<int>(1242370907u) != 0);
                    // azv parses the same argument as mE in the last layout, and both use HCc.
                    this.azv.Text = Formatting.HCc(TextParser.TZB(Module1.za<string>(1730390405u)), Module1.za<int>(71760414u), Module1.yw<int>(1242370907u) != 0);
                    this.h0D.Text = TextParser.TZB(Module1.yr<string>(2755494966u)).ToString(Module1.yw<string>(1708768137u));
                    // h0D's alignment threshold is a Module1 double that this layout uses only
                    // here. The two candidate ints also differ from those of the earlier groups.
                    this.h0D.T6A = ((CaptionLabel.TextAlignment)((TextParser.TZB(Module1.zz<string>(1287431341u)) > Module1.zr<double>(2470073021u)) ? Module1.yr<int>(3376647912u) : Module1.yw<int>(2856821316u)));
                    this.nhb.Text = Formatting.DCc(TextParser.TZB(Module1.zz<string>(2841309747u)), Module1.zz<int>(4044124956u), Module1.yw<int>(1242370907u) != 0);
                    this.azt.Text = Formatting.caa(TextParser.TZB(Module1.za<string>(647263466u)), Module1.zr<int>(654391934u), Module1.zz<int>(4044124956u) != 0);
                    this.DYA.Text = Formatting.caa(TextParser.TZB(Module1.yw<string>(660183970u)), Module1.zz<int>(4044124956u), Module1.za<int>(71760414u) != 0);
                    this.JAC.Text = TextParser.TZB(Module1.yw<string>(3508892983u)).ToString(Module1.yw<string>(3720035563u));
                    this.n4B.Text = Formatting.caa(TextParser.TZB(Module1.zz<string>(1033904415u)), Module1.yw<int>(1242370907u), Module1.zr<int>(654391934u) != 0);
                    this.gBC.Text = Formatting.UBA(TextParser.TZB(Module1.zz<string>(4107576398u)), Module1.yr<int>(3017250418u), Module1.zz<int>(4044124956u) != 0);
                    // optional4 uses the same comparison value as optional3, so both parsed values
                    // must hit that exact double to take the fixed-text path.
                    double optional4 = TextParser.TZB(Module1.zr<string>(670275865u));
                    if (optional4 == Module1.yr<double>(3997076263u))
                    {
                        // On the fixed-text path DyD's Enabled comes from a Module1 int that the
                        // other optional branches in this layout do not use.
                        this.DyD.Enabled = (Module1.za<int>(2092171275u) != 0);
                        this.sPb.Enabled = (Module1.zr<int>(637432093u) != 0);
                        this.DyD.Text = Module1.zr<string>(1676814090u);
                        this.sPb.Text = Module1.yw<string>(1055670015u);
                    }
                    else
                    {
                        this.DyD.Enabled = (Module1.zr<int>(654391934u) != 0);
                        this.sPb.Enabled = (Module1.yr<int>(926699247u) != 0);
                        this.DyD.Text = Formatting.kKb(optional4, Module1.yr<int>(926699247u), Module1.zr<int>(654391934u) != 0);
                        // sPb parses the same argument as EVC in the middle layout.
                        this.sPb.Text = Formatting.YoA(TextParser.TZB(Module1.zr<string>(2713535714u)), Module1.za<int>(1742476875u), Module1.zz<int>(4044124956u) != 0);
                    }
                    // bTb parses the same argument as b7 in the last layout; both use cal.
                    this.bTb.Text = Formatting.cal(TextParser.TZB(Module1.za<string>(2300186640u)), Module1.zr<int>(654391934u), Module1.yr<int>(926699247u) != 0);
                    this.GcB.Text = Formatting.cam(TextParser.TZB(Module1.yr<string>(3264362678u)), Module1.yr<int>(926699247u), Module1.yw<int>(1242370907u) != 0);
                    this.Ged.Text = Formatting.DCc(TextParser.TZB(Module1.za<string>(3664920501u)), Module1.za<int>(71760414u), Module1.zz<int>(4044124956u) != 0);
                    this.wu.Text = Formatting.kKb(TextParser.TZB(Module1.yw<string>(2567211078u)), Module1.za<int>(71760414u), Module1.za<int>(71760414u) != 0);
                    this.NrB.Text = Formatting.YoA(TextParser.TZB(Module1.zz<string>(4123934823u)), Module1.za<int>(1742476875u), Module1.zr<int>(654391934u) != 0);
                    // DrB's two fixed texts both differ from those of the other WTA labels in this
                    // layout, and its false text is shared with cjD and tDc.
                    if (TextParser.WTA(Module1.zr<string>(4230844872u)))
                    {
                        this.DrB.Text = Module1.yw<string>(1981200581u);
                        this.DrB.T6A = ((CaptionLabel.TextAlignment)Module1.zr<int>(637432093u));
                    }
                    else
                    {
                        this.DrB.Text = Module1.zz<string>(829223472u);
                        this.DrB.T6A = ((CaptionLabel.TextAlignment)Module1.zz<int>(1000433865u));
                    }
                    // rate4 parses the same argument as rate4 in the last layout, but the two use
                    // different thresholds, so the same rate can pick different b2d ints in the
                    // two layouts.
                    double rate4 = TextParser.TZB(Module1.yr<string>(3231061729u));
                    this.azu.Text = Formatting.b2d(rate4, reference, (rate4 >= Module1.yr<double>(2066748780u)) ? Module1.zz<int>(2458897679u) : Module1.yw<int>(1242370907u), Module1.zz<int>(4044124956u) != 0);
                    // MlB closes the fourth group. Nothing else in this layout runs after it.
                    this.MlB.Text = Formatting.cai(TextParser.TZB(Module1.zr<string>(871427014u)), Module1.yw<int>(1242370907u), Module1.za<int>(71760414u) != 0);
                }
        }
        else if (mode == Module1.zz<int>(4044124956u))
        {
                // The middle layout does not call L3B and starts directly with Enabled flags. hMC
                // only has Enabled set, and its first group, like layout zero's, has no axx gate.
                this.hMC.Enabled = (Module1.yr<int>(926699247u) != 0);
                this.S3b.Enabled = (Module1.zz<int>(4044124956u) != 0);
                this.J8d.Enabled = (Module1.zr<int>(654391934u) != 0);
                this.ayu.Enabled = (Module1.zz<int>(4044124956u) != 0);
                this.ClD.Enabled = (Module1.zz<int>(4044124956u) != 0);
                this.bcD.Enabled = (Module1.zz<int>(4044124956u) != 0);
                this.Xob.Enabled = (Module1.zr<int>(654391934u) != 0);
                this.eSc.Enabled = (Module1.zz<int>(4044124956u) != 0);
                this.ayt.Enabled = (Module1.yw<int>(1242370907u) != 0);
                this.GHd.Enabled = (Module1.yw<int>(1242370907u) != 0);
                this.DYc.Enabled = (Module1.za<int>(71760414u) != 0);
                this.azg.Enabled = (Module1.za<int>(71760414u) != 0);
                this.YUb.Enabled = (Module1.yw<int>(1242370907u) != 0);
                this.tUA.Enabled = (Module1.yr<int>(926699247u) != 0);
                this.ph.Enabled = (Module1.zz<int>(4044124956u) != 0);
                this.FXd.Enabled = (Module1.yr<int>(926699247u) != 0);
                this.kod.Enabled = (Module1.yw<int>(1242370907u) != 0);
                this.EwC.Enabled = (Module1.zr<int>(654391934u) != 0);
                this.uSA.Enabled = (Module1.za<int>(71760414u) != 0);
                this.mHb.Enabled = (Module1.yr<int>(926699247u) != 0);
                // This layout's groups begin with two YoA labels where layout zero begins with C6A
                // and UBA, so matching positions across layouts do not share formatters.
                this.S3b.Text = Formatting.YoA(TextParser.TZB(Module1.yr<string>(2165295144u)), Module1.yr<int>(2674119346u), Module1.zz<int>(4044124956u) != 0);
                this.J8d.Text = Formatting.YoA(TextParser.TZB(Module1.yr<string>(3569584171u)), Module1.yr<int>(2674119346u), Module1.yw<int>(1242370907u) != 0);
                // ayu uses HCc, the third formatter slot that all three layouts keep in common.
                this.ayu.Text = Formatting.HCc(TextParser.TZB(Module1.zr<string>(3392124974u)), Module1.yw<int>(1242370907u), Module1.yw<int>(1242370907u) != 0);
                // level1 is parsed once so that ClD's text and the first half of its alignment
                // test use the same double.
                double level1 = TextParser.TZB(Module1.za<string>(1693672047u));
                // ClD's format argument is also used by Dce, mpb and azi, so those labels render
                // alike.
                this.ClD.Text = level1.ToString(Module1.zz<string>(2192272694u));
                // Both conditions must hold for the first alignment. Because && short-circuits,
                // the second TZB parse runs only when level1 exceeds its threshold. The second
                // parse reads the argument IWC's alignment test uses.
                if (level1 > Module1.za<double>(465166614u) && TextParser.TZB(Module1.zz<string>(1190706093u)) > Module1.yr<double>(166017938u))
                {
                    this.ClD.T6A = ((CaptionLabel.TextAlignment)Module1.za<int>(3991114797u));
                }
                else
                {
                    // Either failed condition, including level1 equal to its threshold, leads
                    // here.
                    this.ClD.T6A = ((CaptionLabel.TextAlignment)Module1.yw<int>(2856821316u));
                }
                this.bcD.Text = Formatting.DCc(TextParser.TZB(Module1.zz<string>(2744584499u)), Module1.za<int>(71760414u), Module1.za<int>(71760414u) != 0);
                this.Xob.Text = Formatting.DCc(TextParser.TZB(Module1.yw<string>(3380380333u)), Module1.zz<int>(4044124956u), Module1.zz<int>(4044124956u) != 0);
                // eSc's format argument is shared with Yq, oCA, JAC, GM and agC.
                this.eSc.Text = TextParser.TZB(Module1.zz<string>(2869979983u)).ToString(Module1.yw<string>(3720035563u));
                // This layout puts a cai label in the middle of the group as well as at its end,
                // unlike layout zero where cai appears only last.
                this.ayt.Text = Formatting.cai(TextParser.TZB(Module1.zr<string>(781698303u)), Module1.yw<int>(1242370907u), Module1.yw<int>(1242370907u) != 0);
                this.GHd.Text = TextParser.TZB(Module1.za<string>(3382181795u)).ToString(Module1.yr<string>(3006131807u));
                // optional1 here parses a different argument from layout zero's optional1 but
                // compares it with the same Module1 double.
                double optional1 = TextParser.TZB(Module1.yr<string>(678905902u));
                if (optional1 == Module1.zz<double>(715558068u))
                {
                    this.DYc.Enabled = (Module1.yw<int>(2856821316u) != 0);
                    this.azg.Enabled = (Module1.zr<int>(637432093u) != 0);
                    // DYc and azg get two different fixed strings on this path.
                    this.DYc.Text = Module1.yw<string>(1055670015u);
                    this.azg.Text = Module1.zz<string>(1164943784u);
                }
                else
                {
                    this.DYc.Enabled = (Module1.yw<int>(1242370907u) != 0);
                    this.azg.Enabled = (Module1.zz<int>(4044124956u) != 0);
                    // DYc formats optional1 directly, so the tested and shown values are
                    // identical.
                    this.DYc.Text = Formatting.kKb(optional1, Module1.yr<int>(926699247u), Module1.zr<int>(654391934u) != 0);
                    this.azg.Text = Formatting.YoA(TextParser.TZB(Module1.zr<string>(1307648994u)), Module1.zr<int>(162360925u), Module1.za<int>(71760414u) != 0);
                }
                // YUb parses the same argument as Edb in the last layout; both use cal.
                this.YUb.Text = Formatting.cal(TextParser.TZB(Module1.yr<string>(3618383437u)), Module1.za<int>(71760414u), Module1.yr<int>(926699247u) != 0);
                this.tUA.Text = Formatting.cam(TextParser.TZB(Module1.za<string>(3890472943u)), Module1.za<int>(71760414u), Module1.zr<int>(654391934u) != 0);
                this.ph.Text = Formatting.DCc(TextParser.TZB(Module1.za<string>(374192821u)), Module1.yr<int>(926699247u), Module1.zr<int>(654391934u) != 0);
                this.FXd.Text = Formatting.kKb(TextParser.TZB(Module1.zz<string>(2109399205u)), Module1.zz<int>(4044124956u), Module1.yw<int>(1242370907u) != 0);
                this.kod.Text = Formatting.YoA(TextParser.TZB(Module1.yr<string>(1870963338u)), Module1.yw<int>(2792869508u), Module1.zr<int>(654391934u) != 0);
                // This WTA test and its two fixed texts match tCc's in layout zero, but the
                // alignment ints differ, so the same flag can align EwC and tCc differently.
                if (TextParser.WTA(Module1.yr<string>(3928981665u)))
                {
                    this.EwC.Text = Module1.yr<string>(262619441u);
                    this.EwC.T6A = ((CaptionLabel.TextAlignment)Module1.zz<int>(2458897679u));
                }
                else
                {
                    this.EwC.Text = Module1.yw<string>(3992468007u);
                    this.EwC.T6A = ((CaptionLabel.TextAlignment)Module1.zz<int>(1000433865u));
                }
                // rate1 is compared with a Module1 double shared by rate2 and rate4 in this layout
                // and rate1 in the last layout.
                double rate1 = TextParser.TZB(Module1.za<string>(1397357508u));
                // A rate equal to the threshold again picks the first int. Only b2d's third
                // argument changes with the test; the rate value and reference are passed
                // unchanged.
                this.uSA.Text = Formatting.b2d(rate1, reference, (rate1 >= Module1.zr<double>(554608591u)) ? Module1.zz<int>(2458897679u) : Module1.za<int>(71760414u), Module1.zr<int>(654391934u) != 0);
                this.mHb.Text = Formatting.cai(TextParser.TZB(Module1.zz<string>(1460591444u)), Module1.zz<int>(4044124956u), Module1.zr<int>(654391934u) != 0);
                // The second group's gate here is a different Module1 int from layout zero's
                // second gate, so the same axx can fill different numbers of groups in the two
                // layouts.
                if (axx >= Module1.zz<int>(2554312271u))
                {
                    // rd only has Enabled set; Text writes start at BYD.
                    this.rd.Enabled = (Module1.zz<int>(4044124956u) != 0);
                    this.BYD.Enabled = (Module1.yr<int>(926699247u) != 0);
                    this.I5C.Enabled = (Module1.yr<int>(926699247u) != 0);
                    this.hId.Enabled = (Module1.yr<int>(926699247u) != 0);
                    this.ayz.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.Gxb.Enabled = (Module1.zr<int>(654391934u) != 0);
                    this.ayy.Enabled = (Module1.yw<int>(1242370907u) != 0);
                    this.rtb.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.jz.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.qpA.Enabled = (Module1.yr<int>(926699247u) != 0);
                    this.LVB.Enabled = (Module1.yr<int>(926699247u) != 0);
                    this.Zb.Enabled = (Module1.zz<int>(4044124956u) != 0);
                    this.qiB.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.dvA.Enabled = (Module1.yr<int>(926699247u) != 0);
                    this.HXd.Enabled = (Module1.zr<int>(654391934u) != 0);
                    this.Hhd.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.aza.Enabled = (Module1.zz<int>(4044124956u) != 0);
                    this.cjD.Enabled = (Module1.yw<int>(1242370907u) != 0);
                    this.Qm.Enabled = (Module1.zz<int>(4044124956u) != 0);
                    this.ULA.Enabled = (Module1.yw<int>(1242370907u) != 0);
                    this.BYD.Text = Formatting.YoA(TextParser.TZB(Module1.yw<string>(1366202898u)), Module1.yw<int>(2792869508u), Module1.zz<int>(4044124956u) != 0);
                    // I5C's YoA int is the same call that gates this group, but here it only
                    // reaches the formatter.
                    this.I5C.Text = Formatting.YoA(TextParser.TZB(Module1.zz<string>(3603258504u)), Module1.zz<int>(2554312271u), Module1.zr<int>(654391934u) != 0);
                    this.hId.Text = Formatting.HCc(TextParser.TZB(Module1.zr<string>(997442350u)), Module1.zr<int>(654391934u), Module1.zr<int>(654391934u) != 0);
                    // level2 parses the same argument that kaC displays in the last layout.
                    double level2 = TextParser.TZB(Module1.yr<string>(1205576246u));
                    this.ayz.Text = level2.ToString(Module1.zr<string>(2203175524u));
                    // The first threshold matches optional2's comparison value in layout zero. The
                    // second condition re-parses the argument behind dZB's alignment, and it is
                    // skipped when level2 fails.
                    if (level2 > Module1.zr<double>(2680691942u) && TextParser.TZB(Module1.zr<string>(3641788703u)) > Module1.yr<double>(166017938u))
                    {
                        this.ayz.T6A = ((CaptionLabel.TextAlignment)Module1.zz<int>(1000433865u));
                    }
                    else
                    {
                        this.ayz.T6A = ((CaptionLabel.TextAlignment)Module1.zz<int>(2458897679u));
                    }
                    this.Gxb.Text = Formatting.DCc(TextParser.TZB(Module1.za<string>(1256554047u)), Module1.za<int>(71760414u), Module1.zr<int>(654391934u) != 0);
                    this.ayy.Text = Formatting.DCc(TextParser.TZB(Module1.yw<string>(3838239149u)), Module1.yw<int>(1242370907u), Module1.za<int>(71760414u) != 0);
                    // rtb and qpA share a format argument with IxC in layout zero.
                    this.rtb.Text = TextParser.TZB(Module1.yw<string>(2287740548u)).ToString(Module1.zr<string>(443499086u));
                    this.jz.Text = Formatting.cai(TextParser.TZB(Module1.yw<string>(1638635342u)), Module1.yw<int>(1242370907u), Module1.zz<int>(4044124956u) != 0);
                    this.qpA.Text = TextParser.TZB(Module1.yr<string>(2805830442u)).ToString(Module1.zr<string>(443499086u));
                    // optional2 re-parses the argument layout zero uses for its own optional2, so
                    // the same input can give different displays depending on the comparison
                    // value.
                    double optional2 = TextParser.TZB(Module1.za<string>(863147847u));
                    // This comparison value is shared with optional3 in the last layout and level3
                    // below.
                    if (optional2 == Module1.yw<double>(1851187603u))
                    {
                        this.LVB.Enabled = (Module1.zz<int>(2458897679u) != 0);
                        this.Zb.Enabled = (Module1.zr<int>(637432093u) != 0);
                        // LVB's fixed text is the one uU receives in the last layout.
                        this.LVB.Text = Module1.yr<string>(2172480523u);
                        this.Zb.Text = Module1.zz<string>(1164943784u);
                    }
                    else
                    {
                        this.LVB.Enabled = (Module1.za<int>(71760414u) != 0);
                        this.Zb.Enabled = (Module1.yr<int>(926699247u) != 0);
                        // LVB shows optional2 directly, keeping the tested and displayed values
                        // the same.
                        this.LVB.Text = Formatting.kKb(optional2, Module1.yw<int>(1242370907u), Module1.za<int>(71760414u) != 0);
                        this.Zb.Text = Formatting.YoA(TextParser.TZB(Module1.zz<string>(1395157744u)), Module1.yr<int>(2674119346u), Module1.yr<int>(926699247u) != 0);
                    }
                    this.qiB.Text = Formatting.cal(TextParser.TZB(Module1.yr<string>(695940429u)), Module1.zr<int>(654391934u), Module1.yw<int>(1242370907u) != 0);
                    this.dvA.Text = Formatting.cam(TextParser.TZB(Module1.zz<string>(4200312355u)), Module1.zz<int>(4044124956u), Module1.za<int>(71760414u) != 0);
                    this.HXd.Text = Formatting.DCc(TextParser.TZB(Module1.zr<string>(1314945443u)), Module1.yr<int>(926699247u), Module1.zz<int>(4044124956u) != 0);
                    this.Hhd.Text = Formatting.kKb(TextParser.TZB(Module1.yw<string>(1853545030u)), Module1.yr<int>(926699247u), Module1.zz<int>(4044124956u) != 0);
                    this.aza.Text = Formatting.YoA(TextParser.TZB(Module1.yr<string>(3243487626u)), Module1.yw<int>(2792869508u), Module1.zr<int>(654391934u) != 0);
                    // cjD's WTA argument is used only here. Its true text is unique to this label,
                    // and its false text matches DrB's and tDc's.
                    if (TextParser.WTA(Module1.yr<string>(2201668513u)))
                    {
                        this.cjD.Text = Module1.zz<string>(1637511546u);
                        this.cjD.T6A = ((CaptionLabel.TextAlignment)Module1.yw<int>(2856821316u));
                    }
                    else
                    {
                        this.cjD.Text = Module1.zz<string>(829223472u);
                        this.cjD.T6A = ((CaptionLabel.TextAlignment)Module1.za<int>(3991114797u));
                    }
                    // rate2 shares its threshold with rate1 and rate4 of this layout.
                    double rate2 = TextParser.TZB(Module1.zr<string>(2349886984u));
                    // Here the first int comes from a different Module1 call than rate1's first
                    // int, so labels that meet their threshold can still get different b2d
                    // arguments.
                    this.Qm.Text = Formatting.b2d(rate2, reference, (rate2 >= Module1.zr<double>(554608591u)) ? Module1.zr<int>(637432093u) : Module1.zz<int>(4044124956u), Module1.yw<int>(1242370907u) != 0);
                    // ULA parses the same argument as Ev and RR.
                    this.ULA.Text = Formatting.cai(TextParser.TZB(Module1.za<string>(1711465334u)), Module1.zz<int>(4044124956u), Module1.za<int>(71760414u) != 0);
                }
                // This gate uses the same Module1 int as layout zero's third group, so a given axx
                // decides both groups the same way.
                if (axx >= Module1.yw<int>(1935283666u))
                {
                    // i9D only has Enabled set; Text writes start at d7C.
                    this.i9D.Enabled = (Module1.yw<int>(1242370907u) != 0);
                    this.d7C.Enabled = (Module1.zz<int>(4044124956u) != 0);
                    this.bTC.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.FBC.Enabled = (Module1.yr<int>(926699247u) != 0);
                    this.bEe.Enabled = (Module1.zz<int>(4044124956u) != 0);
                    this.YGb.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.cMC.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.jNC.Enabled = (Module1.zr<int>(654391934u) != 0);
                    this.vd.Enabled = (Module1.yw<int>(1242370907u) != 0);
                    this.GM.Enabled = (Module1.yw<int>(1242370907u) != 0);
                    this.f0.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.azf.Enabled = (Module1.zr<int>(654391934u) != 0);
                    this.Jgc.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.GBD.Enabled = (Module1.yw<int>(1242370907u) != 0);
                    this.Jgd.Enabled = (Module1.yr<int>(926699247u) != 0);
                    this.lfA.Enabled = (Module1.yr<int>(926699247u) != 0);
                    this.azd.Enabled = (Module1.zr<int>(654391934u) != 0);
                    this.q3B.Enabled = (Module1.yw<int>(1242370907u) != 0);
                    this.e2c.Enabled = (Module1.zr<int>(654391934u) != 0);
                    this.Z6b.Enabled = (Module1.yr<int>(926699247u) != 0);
                    this.d7C.Text = Formatting.YoA(TextParser.TZB(Module1.za<string>(113053805u)), Module1.zz<int>(2554312271u), Module1.zr<int>(654391934u) != 0);
                    this.bTC.Text = Formatting.YoA(TextParser.TZB(Module1.zz<string>(3221600136u)), Module1.yr<int>(2674119346u), Module1.zr<int>(654391934u) != 0);
                    this.FBC.Text = Formatting.HCc(TextParser.TZB(Module1.zz<string>(2571424396u)), Module1.za<int>(71760414u), Module1.zz<int>(4044124956u) != 0);
                    // level3 is parsed once for both bEe's text and the first alignment condition.
                    double level3 = TextParser.TZB(Module1.za<string>(3585622127u));
                    this.bEe.Text = level3.ToString(Module1.yr<string>(2614201469u));
                    // The second condition parses vuA's alignment argument and runs only when
                    // level3 exceeds its threshold.
                    if (level3 > Module1.yw<double>(1851187603u) && TextParser.TZB(Module1.zz<string>(1669089709u)) > Module1.za<double>(715815467u))
                    {
                        this.bEe.T6A = ((CaptionLabel.TextAlignment)Module1.za<int>(3991114797u));
                    }
                    else
                    {
                        this.bEe.T6A = ((CaptionLabel.TextAlignment)Module1.zz<int>(2458897679u));
                    }
                    this.YGb.Text = Formatting.DCc(TextParser.TZB(Module1.zz<string>(3222968115u)), Module1.za<int>(71760414u), Module1.yr<int>(926699247u) != 0);
                    this.cMC.Text = Formatting.DCc(TextParser.TZB(Module1.zz<string>(1763136322u)), Module1.yw<int>(1242370907u), Module1.zr<int>(654391934u) != 0);
                    // jNC shares its format argument with GHd, wpA and lFB.
                    this.jNC.Text = TextParser.TZB(Module1.zz<string>(3348363599u)).ToString(Module1.yr<string>(3006131807u));
                    this.vd.Text = Formatting.cai(TextParser.TZB(Module1.yw<string>(1894442574u)), Module1.zr<int>(654391934u), Module1.yr<int>(926699247u) != 0);
                    this.GM.Text = TextParser.TZB(Module1.zz<string>(162918599u)).ToString(Module1.yw<string>(3720035563u));
                    // optional3 compares against layout zero's optional1 value, and not against
                    // this layout's optional2 value.
                    double optional3 = TextParser.TZB(Module1.yw<string>(1117433752u));
                    if (optional3 == Module1.zz<double>(715558068u))
                    {
                        this.f0.Enabled = (Module1.zr<int>(637432093u) != 0);
                        this.azf.Enabled = (Module1.yr<int>(3017250418u) != 0);
                        // f0 and azf get different fixed strings, in the reverse order of some
                        // other pairs.
                        this.f0.Text = Module1.zz<string>(1164943784u);
                        this.azf.Text = Module1.zr<string>(1676814090u);
                    }
                    else
                    {
                        this.f0.Enabled = (Module1.yw<int>(1242370907u) != 0);
                        this.azf.Enabled = (Module1.yr<int>(926699247u) != 0);
                        // f0 formats optional3 directly.
                        this.f0.Text = Formatting.kKb(optional3, Module1.za<int>(71760414u), Module1.yw<int>(1242370907u) != 0);
                        this.azf.Text = Formatting.YoA(TextParser.TZB(Module1.zz<string>(2255199728u)), Module1.zz<int>(2554312271u), Module1.zr<int>(654391934u) != 0);
                    }
                    this.Jgc.Text = Formatting.cal(TextParser.TZB(Module1.yr<string>(3263594573u)), Module1.yw<int>(1242370907u), Module1.zz<int>(4044124956u) != 0);
                    this.GBD.Text = Formatting.cam(TextParser.TZB(Module1.zr<string>(1513729649u)), Module1.yw<int>(1242370907u), Module1.za<int>(71760414u) != 0);
                    // Jgd parses the same argument as kpd in layout zero.
                    this.Jgd.Text = Formatting.DCc(TextParser.TZB(Module1.yw<string>(949241626u)), Module1.zz<int>(4044124956u), Module1.yw<int>(1242370907u) != 0);
                    this.lfA.Text = Formatting.kKb(TextParser.TZB(Module1.yw<string>(2311403846u)), Module1.zr<int>(654391934u), Module1.yw<int>(1242370907u) != 0);
                    this.azd.Text = Formatting.YoA(TextParser.TZB(Module1.zz<string>(210625895u)), Module1.za<int>(1742476875u), Module1.yr<int>(926699247u) != 0);
                    // q3B's WTA argument is shared with Uib in the last layout, and their true
                    // texts match too.
                    if (TextParser.WTA(Module1.yw<string>(1433673749u)))
                    {
                        this.q3B.Text = Module1.za<string>(3843061684u);
                        this.q3B.T6A = ((CaptionLabel.TextAlignment)Module1.zz<int>(2458897679u));
                    }
                    else
                    {
                        this.q3B.Text = Module1.yw<string>(3992468007u);
                        // The false-path alignment int is the same Module1 call that gates the
                        // last layout's third group; here it only supplies an alignment.
                        this.q3B.T6A = ((CaptionLabel.TextAlignment)Module1.zr<int>(845879691u));
                    }
                    // rate3's threshold is a Module1 double that no other rate label in the method
                    // uses.
                    double rate3 = TextParser.TZB(Module1.za<string>(3289307588u));
                    // The >= test picks the first int when rate3 reaches the threshold. Otherwise
                    // it takes the same call used for many Enabled flags.
                    this.e2c.Text = Formatting.b2d(rate3, reference, (rate3 >= Module1.za<double>(1360692622u)) ? Module1.yr<int>(3017250418u) : Module1.zz<int>(4044124956u), Module1.yr<int>(926699247u) != 0);
                    this.Z6b.Text = Formatting.cai(TextParser.TZB(Module1.zr<string>(3266109638u)), Module1.zr<int>(654391934u), Module1.za<int>(71760414u) != 0);
                }
                // This last group is gated by equality, not >=. It fills only when axx equals the
                // Module1 int exactly, so a larger axx skips it while still filling every >= group
                // it meets.
                if (axx == Module1.zr<int>(2113525120u))
                {
                    // IvC only has Enabled set; Text writes start at DsD.
                    this.IvC.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.DsD.Enabled = (Module1.yw<int>(1242370907u) != 0);
                    this.tmb.Enabled = (Module1.yw<int>(1242370907u) != 0);
                    this.L7.Enabled = (Module1.yr<int>(926699247u) != 0);
                    this.Dce.Enabled = (Module1.zr<int>(654391934u) != 0);
                    this.UsA.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.nAb.Enabled = (Module1.zr<int>(654391934u) != 0);
                    this.agC.Enabled = (Module1.zr<int>(654391934u) != 0);
                    this.qBc.Enabled = (Module1.zr<int>(654391934u) != 0);
                    this.aze.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.iFb.Enabled = (Module1.yr<int>(926699247u) != 0);
                    this.EVC.Enabled = (Module1.zr<int>(654391934u) != 0);
                    this.dJA.Enabled = (Module1.zz<int>(4044124956u) != 0);
                    this.U1b.Enabled = (Module1.zz<int>(4044124956u) != 0);
                    this.jzb.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.cX.Enabled = (Module1.zz<int>(4044124956u) != 0);
                    this.yQB.Enabled = (Module1.yw<int>(1242370907u) != 0);
                    this.VsA.Enabled = (Module1.yw<int>(1242370907u) != 0);
                    this.EEe.Enabled = (Module1.zr<int>(654391934u) != 0);
                    this.xFA.Enabled = (Module1.zz<int>(4044124956u) != 0);
                    this.DsD.Text = Formatting.YoA(TextParser.TZB(Module1.zr<string>(3321918667u)), Module1.za<int>(1742476875u), Module1.za<int>(71760414u) != 0);
                    this.tmb.Text = Formatting.YoA(TextParser.TZB(Module1.zr<string>(2829887658u)), Module1.yr<int>(2674119346u), Module1.zz<int>(4044124956u) != 0);
                    this.L7.Text = Formatting.HCc(TextParser.TZB(Module1.yw<string>(2338586187u)), Module1.za<int>(71760414u), Module1.zr<int>(654391934u) != 0);
                    // level4 parses the same argument that azi displays in the last layout.
                    double level4 = TextParser.TZB(Module1.zr<string>(69189361u));
                    this.Dce.Text = level4.ToString(Module1.zz<string>(2192272694u));
                    // The first threshold is layout zero's optional1 comparison value, and the
                    // second parse reads an argument used only here. The second test runs only if
                    // the first passes.
                    if (level4 > Module1.zz<double>(715558068u) && TextParser.TZB(Module1.zr<string>(3147390751u)) > Module1.yw<double>(3181678436u))
                    {
                        this.Dce.T6A = ((CaptionLabel.TextAlignment)Module1.za<int>(3991114797u));
                    }
                    else
                    {
                        this.Dce.T6A = ((CaptionLabel.TextAlignment)Module1.za<int>(2092171275u));
                    }
                    this.UsA.Text = Formatting.DCc(TextParser.TZB(Module1.za<string>(3148504127u)), Module1.za<int>(71760414u), Module1.yw<int>(1242370907u) != 0);
                    this.nAb.Text = Formatting.DCc(TextParser.TZB(Module1.za<string>(2010454492u)), Module1.zz<int>(4044124956u), Module1.za<int>(71760414u) != 0);
                    this.agC.Text = TextParser.TZB(Module1.zz<string>(2966705231u)).ToString(Module1.yw<string>(3720035563u));
                    this.qBc.Text = Formatting.cai(TextParser.TZB(Module1.za<string>(3724882753u)), Module1.yw<int>(1242370907u), Module1.yw<int>(1242370907u) != 0);
                    this.aze.Text = TextParser.TZB(Module1.yr<string>(60781866u)).ToString(Module1.zr<string>(443499086u));
                    // optional4 shares its comparison value with optional3 and optional4 of layout
                    // zero.
                    double optional4 = TextParser.TZB(Module1.zz<string>(1493250971u));
                    if (optional4 == Module1.yr<double>(3997076263u))
                    {
                        this.iFb.Enabled = (Module1.zz<int>(2458897679u) != 0);
                        this.EVC.Enabled = (Module1.yr<int>(3017250418u) != 0);
                        // iFb and EVC get different fixed strings on this path.
                        this.iFb.Text = Module1.yw<string>(1055670015u);
                        this.EVC.Text = Module1.zz<string>(1164943784u);
                    }
                    else
                    {
                        this.iFb.Enabled = (Module1.zz<int>(4044124956u) != 0);
                        this.EVC.Enabled = (Module1.zz<int>(4044124956u) != 0);
                        // iFb formats optional4 directly.
                        this.iFb.Text = Formatting.kKb(optional4, Module1.zz<int>(4044124956u), Module1.zr<int>(654391934u) != 0);
                        // EVC parses the same argument as sPb in layout zero.
                        this.EVC.Text = Formatting.YoA(TextParser.TZB(Module1.zr<string>(2713535714u)), Module1.yr<int>(2674119346u), Module1.yr<int>(926699247u) != 0);
                    }
                    // dJA uses cal like YUb, with its own parse argument.
                    this.dJA.Text = Formatting.cal(TextParser.TZB(Module1.yr<string>(341151565u)), Module1.zz<int>(4044124956u), Module1.yr<int>(926699247u) != 0);
                    // U1b parses the same argument as gec in the last layout; both use cam.
                    this.U1b.Text = Formatting.cam(TextParser.TZB(Module1.zz<string>(383728675u)), Module1.yw<int>(1242370907u), Module1.zr<int>(654391934u) != 0);
                    this.jzb.Text = Formatting.DCc(TextParser.TZB(Module1.yr<string>(4064489776u)), Module1.za<int>(71760414u), Module1.yw<int>(1242370907u) != 0);
                    this.cX.Text = Formatting.kKb(TextParser.TZB(Module1.zr<string>(2788671527u)), Module1.zz<int>(4044124956u), Module1.zr<int>(654391934u) != 0);
                    this.yQB.Text = Formatting.YoA(TextParser.TZB(Module1.yw<string>(3216316284u)), Module1.yr<int>(2674119346u), Module1.yw<int>(1242370907u) != 0);
                    // VsA's WTA argument is also used by hwC in the last layout, so both labels
                    // follow the same flag with different texts and alignments.
                    if (TextParser.WTA(Module1.yw<string>(1689480981u)))
                    {
                        this.VsA.Text = Module1.za<string>(3843061684u);
                        this.VsA.T6A = ((CaptionLabel.TextAlignment)Module1.yw<int>(2856821316u));
                    }
                    else
                    {
                        this.VsA.Text = Module1.yw<string>(3992468007u);
                        this.VsA.T6A = ((CaptionLabel.TextAlignment)Module1.yw<int>(1935283666u));
                    }
                    // rate4 uses the threshold shared by the other rate labels in this layout
                    // except rate3.
                    double rate4 = TextParser.TZB(Module1.zr<string>(1855489032u));
                    // The first int here is a Module1 call that no other b2d ternary in the method
                    // uses.
                    this.EEe.Text = Formatting.b2d(rate4, reference, (rate4 >= Module1.zr<double>(554608591u)) ? Module1.za<int>(2092171275u) : Module1.yw<int>(1242370907u), Module1.zz<int>(4044124956u) != 0);
                    this.xFA.Text = Formatting.cai(TextParser.TZB(Module1.za<string>(3603415414u)), Module1.zr<int>(654391934u), Module1.zr<int>(654391934u) != 0);
                }
        }
        else if (mode == Module1.yr<int>(1073865150u))
        {
                // The last layout calls L3B with axx first, as layout zero does, before writing
                // any control.
                L3B(axx);
                // jTA only has Enabled set, and this first group, like the other layouts' first
                // groups, runs for any non-zero axx.
                this.jTA.Enabled = (Module1.zr<int>(654391934u) != 0);
                this.dBc.Enabled = (Module1.zz<int>(4044124956u) != 0);
                this.caA.Enabled = (Module1.zz<int>(4044124956u) != 0);
                this.He.Enabled = (Module1.yw<int>(1242370907u) != 0);
                this.mpb.Enabled = (Module1.yr<int>(926699247u) != 0);
                this.jDe.Enabled = (Module1.za<int>(71760414u) != 0);
                this.CNA.Enabled = (Module1.yw<int>(1242370907u) != 0);
                this.dl.Enabled = (Module1.zz<int>(4044124956u) != 0);
                this.Hic.Enabled = (Module1.zr<int>(654391934u) != 0);
                this.fub.Enabled = (Module1.zr<int>(654391934u) != 0);
                this.Uob.Enabled = (Module1.yw<int>(1242370907u) != 0);
                this.Edb.Enabled = (Module1.yw<int>(1242370907u) != 0);
                this.P5b.Enabled = (Module1.zr<int>(654391934u) != 0);
                this.exb.Enabled = (Module1.zz<int>(4044124956u) != 0);
                this.fOd.Enabled = (Module1.za<int>(71760414u) != 0);
                this.KSb.Enabled = (Module1.yr<int>(926699247u) != 0);
                this.tDc.Enabled = (Module1.zr<int>(654391934u) != 0);
                this.kmD.Enabled = (Module1.yr<int>(926699247u) != 0);
                this.eIc.Enabled = (Module1.zz<int>(4044124956u) != 0);
                // The group opens with two YoA labels, like the middle layout, but with different
                // int arguments.
                this.dBc.Text = Formatting.YoA(TextParser.TZB(Module1.yr<string>(1046480117u)), Module1.yw<int>(2792869508u), Module1.za<int>(71760414u) != 0);
                this.caA.Text = Formatting.YoA(TextParser.TZB(Module1.za<string>(3711926284u)), Module1.za<int>(1742476875u), Module1.zz<int>(4044124956u) != 0);
                this.He.Text = Formatting.HCc(TextParser.TZB(Module1.zr<string>(3942331955u)), Module1.za<int>(71760414u), Module1.zr<int>(654391934u) != 0);
                // mpb shows its parsed value with the format shared by ClD and Dce.
                this.mpb.Text = TextParser.TZB(Module1.zr<string>(2958269937u)).ToString(Module1.zz<string>(2192272694u));
                // Alignment depends on a separate parse compared strictly with a Module1 double
                // that is used only here.
                this.mpb.T6A = ((CaptionLabel.TextAlignment)((TextParser.TZB(Module1.yr<string>(3079287196u)) > Module1.zz<double>(3271232367u)) ? Module1.zz<int>(1000433865u) : Module1.zr<int>(637432093u)));
                this.jDe.Text = Formatting.DCc(TextParser.TZB(Module1.yr<string>(2376758630u)), Module1.za<int>(71760414u), Module1.zr<int>(654391934u) != 0);
                // CNA and dl use the same format argument. That argument is also used by RYB in
                // the next group.
                this.CNA.Text = TextParser.TZB(Module1.za<string>(1542586736u)).ToString(Module1.za<string>(2714680110u));
                this.dl.Text = TextParser.TZB(Module1.yw<string>(2902738231u)).ToString(Module1.za<string>(2714680110u));
                // Hic uses UBA. In this layout UBA comes after the ToString labels instead of in
                // the second position.
                this.Hic.Text = Formatting.UBA(TextParser.TZB(Module1.yw<string>(2082169921u)), Module1.yr<int>(3017250418u), Module1.yr<int>(926699247u) != 0);
                // optional1 parses an argument used only here, and compares it with the value that
                // optional1 in the other two layouts also uses.
                double optional1 = TextParser.TZB(Module1.za<string>(3759337543u));
                if (optional1 == Module1.zz<double>(715558068u))
                {
                    // Both controls take the same Enabled int and, next, the same fixed string on
                    // this path.
                    this.fub.Enabled = (Module1.za<int>(2092171275u) != 0);
                    this.Uob.Enabled = (Module1.za<int>(2092171275u) != 0);
                    this.fub.Text = Module1.zz<string>(1164943784u);
                    this.Uob.Text = Module1.zz<string>(1164943784u);
                }
                else
                {
                    this.fub.Enabled = (Module1.yr<int>(926699247u) != 0);
                    this.Uob.Enabled = (Module1.zz<int>(4044124956u) != 0);
                    // fub formats optional1 directly.
                    this.fub.Text = Formatting.kKb(optional1, Module1.yr<int>(926699247u), Module1.za<int>(71760414u) != 0);
                    this.Uob.Text = Formatting.YoA(TextParser.TZB(Module1.zz<string>(1776816112u)), Module1.zz<int>(2554312271u), Module1.yr<int>(926699247u) != 0);
                }
                // Edb parses YUb's argument and P5b parses aFD's, so these labels repeat values
                // shown in the other layouts.
                this.Edb.Text = Formatting.cal(TextParser.TZB(Module1.yr<string>(3618383437u)), Module1.yw<int>(1242370907u), Module1.yw<int>(1242370907u) != 0);
                this.P5b.Text = Formatting.cam(TextParser.TZB(Module1.yw<string>(2038362368u)), Module1.yr<int>(926699247u), Module1.zz<int>(4044124956u) != 0);
                this.exb.Text = Formatting.DCc(TextParser.TZB(Module1.zr<string>(3709628067u)), Module1.zr<int>(654391934u), Module1.zz<int>(4044124956u) != 0);
                this.fOd.Text = Formatting.kKb(TextParser.TZB(Module1.yw<string>(1597737798u)), Module1.yr<int>(926699247u), Module1.za<int>(71760414u) != 0);
                // KSb parses meb's argument with a different YoA int.
                this.KSb.Text = Formatting.YoA(TextParser.TZB(Module1.zz<string>(4027209575u)), Module1.zr<int>(162360925u), Module1.yw<int>(1242370907u) != 0);
                // tDc's WTA argument is used only here; its true text matches tCc's and EwC's.
                if (TextParser.WTA(Module1.zr<string>(2824958152u)))
                {
                    this.tDc.Text = Module1.yr<string>(262619441u);
                    this.tDc.T6A = ((CaptionLabel.TextAlignment)Module1.yr<int>(3017250418u));
                }
                else
                {
                    this.tDc.Text = Module1.zz<string>(829223472u);
                    this.tDc.T6A = ((CaptionLabel.TextAlignment)Module1.yr<int>(3376647912u));
                }
                // rate1 shares its threshold with the middle layout's rate1, rate2 and rate4.
                double rate1 = TextParser.TZB(Module1.yr<string>(2213326305u));
                this.kmD.Text = Formatting.b2d(rate1, reference, (rate1 >= Module1.zr<double>(554608591u)) ? Module1.zr<int>(637432093u) : Module1.za<int>(71760414u), Module1.zz<int>(4044124956u) != 0);
                // eIc ends the ungated group, and the gated groups follow.
                this.eIc.Text = Formatting.cai(TextParser.TZB(Module1.yr<string>(3389117319u)), Module1.zz<int>(4044124956u), Module1.yr<int>(926699247u) != 0);
                // The second gate is a Module1 int that many YoA calls also take as their int
                // argument; here it is compared with axx using >=.
                if (axx >= Module1.yr<int>(2674119346u))
                {
                    // MTA only has Enabled set; Text writes start at Gvb.
                    this.MTA.Enabled = (Module1.zr<int>(654391934u) != 0);
                    this.Gvb.Enabled = (Module1.yr<int>(926699247u) != 0);
                    this.YaA.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.Ekd.Enabled = (Module1.yr<int>(926699247u) != 0);
                    this.kaC.Enabled = (Module1.yr<int>(926699247u) != 0);
                    this.QwA.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.Fxc.Enabled = (Module1.zz<int>(4044124956u) != 0);
                    this.RYB.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.RxB.Enabled = (Module1.zz<int>(4044124956u) != 0);
                    this.fhb.Enabled = (Module1.yr<int>(926699247u) != 0);
                    this.PBb.Enabled = (Module1.zz<int>(4044124956u) != 0);
                    this.baw.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.oiB.Enabled = (Module1.zr<int>(654391934u) != 0);
                    this.aBD.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.m5b.Enabled = (Module1.yr<int>(926699247u) != 0);
                    this.Ioc.Enabled = (Module1.yr<int>(926699247u) != 0);
                    this.EQB.Enabled = (Module1.zz<int>(4044124956u) != 0);
                    this.azh.Enabled = (Module1.yr<int>(926699247u) != 0);
                    this.RR.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.Gvb.Text = Formatting.YoA(TextParser.TZB(Module1.zz<string>(3079616935u)), Module1.zz<int>(2554312271u), Module1.zz<int>(4044124956u) != 0);
                    this.YaA.Text = Formatting.YoA(TextParser.TZB(Module1.zr<string>(1085801721u)), Module1.yr<int>(2674119346u), Module1.za<int>(71760414u) != 0);
                    this.Ekd.Text = Formatting.HCc(TextParser.TZB(Module1.yr<string>(3165227936u)), Module1.zz<int>(4044124956u), Module1.yw<int>(1242370907u) != 0);
                    // kaC shows the value level2 tests in the middle layout, but its alignment
                    // comes from a separate parse with a simple strict test.
                    this.kaC.Text = TextParser.TZB(Module1.yr<string>(1205576246u)).ToString(Module1.za<string>(1630010336u));
                    this.kaC.T6A = ((CaptionLabel.TextAlignment)((TextParser.TZB(Module1.za<string>(3854886369u)) > Module1.za<double>(715815467u)) ? Module1.za<int>(3991114797u) : Module1.zz<int>(2458897679u)));
                    this.QwA.Text = Formatting.DCc(TextParser.TZB(Module1.yw<string>(1012584400u)), Module1.za<int>(71760414u), Module1.zz<int>(4044124956u) != 0);
                    // Fxc, OmB and EKc share a format argument used only in this layout.
                    this.Fxc.Text = TextParser.TZB(Module1.zr<string>(1861416141u)).ToString(Module1.zz<string>(1383984620u));
                    this.RYB.Text = TextParser.TZB(Module1.yr<string>(3610293736u)).ToString(Module1.za<string>(2714680110u));
                    // RxB parses HbC's argument with a different UBA int.
                    this.RxB.Text = Formatting.UBA(TextParser.TZB(Module1.zr<string>(2398399564u)), Module1.yw<int>(2856821316u), Module1.zz<int>(4044124956u) != 0);
                    // optional2 parses an argument used only here and compares it with layout
                    // zero's optional2 value.
                    double optional2 = TextParser.TZB(Module1.yw<string>(659574936u));
                    if (optional2 == Module1.zr<double>(2680691942u))
                    {
                        this.fhb.Enabled = (Module1.zz<int>(2458897679u) != 0);
                        this.PBb.Enabled = (Module1.zr<int>(637432093u) != 0);
                        // fhb and PBb get the same fixed string on this path.
                        this.fhb.Text = Module1.za<string>(2572846234u);
                        this.PBb.Text = Module1.za<string>(2572846234u);
                    }
                    else
                    {
                        this.fhb.Enabled = (Module1.yr<int>(926699247u) != 0);
                        this.PBb.Enabled = (Module1.zr<int>(654391934u) != 0);
                        // fhb formats optional2 directly.
                        this.fhb.Text = Formatting.kKb(optional2, Module1.zz<int>(4044124956u), Module1.zr<int>(654391934u) != 0);
                        this.PBb.Text = Formatting.YoA(TextParser.TZB(Module1.za<string>(3618534082u)), Module1.zz<int>(2554312271u), Module1.zr<int>(654391934u) != 0);
                    }
                    this.baw.Text = Formatting.cal(TextParser.TZB(Module1.zz<string>(586869670u)), Module1.za<int>(71760414u), Module1.yr<int>(926699247u) != 0);
                    this.oiB.Text = Formatting.cam(TextParser.TZB(Module1.zr<string>(3908412273u)), Module1.yw<int>(1242370907u), Module1.yr<int>(926699247u) != 0);
                    this.aBD.Text = Formatting.DCc(TextParser.TZB(Module1.za<string>(1772970421u)), Module1.yr<int>(926699247u), Module1.yw<int>(1242370907u) != 0);
                    this.m5b.Text = Formatting.kKb(TextParser.TZB(Module1.yr<string>(908172020u)), Module1.yw<int>(1242370907u), Module1.zr<int>(654391934u) != 0);
                    this.Ioc.Text = Formatting.YoA(TextParser.TZB(Module1.zr<string>(2299007461u)), Module1.yr<int>(2674119346u), Module1.za<int>(71760414u) != 0);
                    // EQB's WTA argument is used only here, but its texts and false-path alignment
                    // match q3B's.
                    if (TextParser.WTA(Module1.zr<string>(430275528u)))
                    {
                        this.EQB.Text = Module1.za<string>(3843061684u);
                        this.EQB.T6A = ((CaptionLabel.TextAlignment)Module1.yw<int>(2856821316u));
                    }
                    else
                    {
                        this.EQB.Text = Module1.yw<string>(3992468007u);
                        this.EQB.T6A = ((CaptionLabel.TextAlignment)Module1.zr<int>(845879691u));
                    }
                    // rate2's threshold is shared with layout zero's rate3 and rate4 in this
                    // layout.
                    double rate2 = TextParser.TZB(Module1.yw<string>(656055893u));
                    this.azh.Text = Formatting.b2d(rate2, reference, (rate2 >= Module1.zz<double>(328370461u)) ? Module1.zz<int>(2458897679u) : Module1.yw<int>(1242370907u), Module1.zr<int>(654391934u) != 0);
                    // RR parses the argument Ev and ULA also read.
                    this.RR.Text = Formatting.cai(TextParser.TZB(Module1.za<string>(1711465334u)), Module1.yw<int>(1242370907u), Module1.yr<int>(926699247u) != 0);
                }
                // The third gate's Module1 int is also used as an alignment int elsewhere; here it
                // acts only as a >= threshold.
                if (axx >= Module1.zr<int>(845879691u))
                {
                    // dsc only has Enabled set; Text writes start at wmB.
                    this.dsc.Enabled = (Module1.zr<int>(654391934u) != 0);
                    this.wmB.Enabled = (Module1.zz<int>(4044124956u) != 0);
                    this.hfD.Enabled = (Module1.zz<int>(4044124956u) != 0);
                    this.iCe.Enabled = (Module1.zz<int>(4044124956u) != 0);
                    this.ttb.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.gyc.Enabled = (Module1.yw<int>(1242370907u) != 0);
                    this.wpA.Enabled = (Module1.yw<int>(1242370907u) != 0);
                    this.OmB.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.hKb.Enabled = (Module1.zr<int>(654391934u) != 0);
                    this.inB.Enabled = (Module1.yw<int>(1242370907u) != 0);
                    this.BMd.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.Hnb.Enabled = (Module1.yw<int>(1242370907u) != 0);
                    this.l8B.Enabled = (Module1.zr<int>(654391934u) != 0);
                    this.JOD.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.isc.Enabled = (Module1.zr<int>(654391934u) != 0);
                    this.aM.Enabled = (Module1.yr<int>(926699247u) != 0);
                    this.Uib.Enabled = (Module1.yr<int>(926699247u) != 0);
                    this.jQ.Enabled = (Module1.yr<int>(926699247u) != 0);
                    this.ISD.Enabled = (Module1.zr<int>(654391934u) != 0);
                    this.wmB.Text = Formatting.YoA(TextParser.TZB(Module1.za<string>(3124336762u)), Module1.yr<int>(2674119346u), Module1.za<int>(71760414u) != 0);
                    this.hfD.Text = Formatting.YoA(TextParser.TZB(Module1.yr<string>(1680870575u)), Module1.zr<int>(162360925u), Module1.yr<int>(926699247u) != 0);
                    // iCe parses CVA's argument and also uses HCc.
                    this.iCe.Text = Formatting.HCc(TextParser.TZB(Module1.za<string>(331612805u)), Module1.za<int>(71760414u), Module1.za<int>(71760414u) != 0);
                    this.ttb.Text = TextParser.TZB(Module1.zr<string>(2463871985u)).ToString(Module1.yw<string>(1708768137u));
                    // ttb's alignment reuses IWC's threshold, with a separate parse argument.
                    this.ttb.T6A = ((CaptionLabel.TextAlignment)((TextParser.TZB(Module1.yw<string>(3882046702u)) > Module1.yw<double>(3181678436u)) ? Module1.yw<int>(1935283666u) : Module1.yr<int>(3017250418u)));
                    this.gyc.Text = Formatting.DCc(TextParser.TZB(Module1.za<string>(1749726527u)), Module1.yw<int>(1242370907u), Module1.zz<int>(4044124956u) != 0);
                    this.wpA.Text = TextParser.TZB(Module1.zr<string>(3836836626u)).ToString(Module1.yr<string>(3006131807u));
                    this.OmB.Text = TextParser.TZB(Module1.yr<string>(1664604153u)).ToString(Module1.zz<string>(1383984620u));
                    this.hKb.Text = Formatting.UBA(TextParser.TZB(Module1.yw<string>(2795835969u)), Module1.zr<int>(637432093u), Module1.zz<int>(4044124956u) != 0);
                    // optional3 compares with the value optional2 in the middle layout uses.
                    double optional3 = TextParser.TZB(Module1.za<string>(1356320327u));
                    if (optional3 == Module1.yw<double>(1851187603u))
                    {
                        this.inB.Enabled = (Module1.zr<int>(637432093u) != 0);
                        this.BMd.Enabled = (Module1.yw<int>(2856821316u) != 0);
                        // inB's fixed text is the one fhb and PBb show, while BMd gets a different
                        // string.
                        this.inB.Text = Module1.za<string>(2572846234u);
                        this.BMd.Text = Module1.zr<string>(1676814090u);
                    }
                    else
                    {
                        this.inB.Enabled = (Module1.za<int>(71760414u) != 0);
                        this.BMd.Enabled = (Module1.zr<int>(654391934u) != 0);
                        // inB formats optional3 directly.
                        this.inB.Text = Formatting.kKb(optional3, Module1.zr<int>(654391934u), Module1.yw<int>(1242370907u) != 0);
                        this.BMd.Text = Formatting.YoA(TextParser.TZB(Module1.yw<string>(111800039u)), Module1.yr<int>(2674119346u), Module1.zz<int>(4044124956u) != 0);
                    }
                    this.Hnb.Text = Formatting.cal(TextParser.TZB(Module1.za<string>(901409040u)), Module1.za<int>(71760414u), Module1.zz<int>(4044124956u) != 0);
                    // l8B parses akD's argument with cam.
                    this.l8B.Text = Formatting.cam(TextParser.TZB(Module1.yw<string>(2752028416u)), Module1.zz<int>(4044124956u), Module1.zz<int>(4044124956u) != 0);
                    this.JOD.Text = Formatting.DCc(TextParser.TZB(Module1.yr<string>(2691965488u)), Module1.zr<int>(654391934u), Module1.za<int>(71760414u) != 0);
                    this.isc.Text = Formatting.kKb(TextParser.TZB(Module1.yr<string>(3475826164u)), Module1.yw<int>(1242370907u), Module1.yr<int>(926699247u) != 0);
                    this.aM.Text = Formatting.YoA(TextParser.TZB(Module1.yr<string>(1516174474u)), Module1.zz<int>(2554312271u), Module1.yr<int>(926699247u) != 0);
                    // Uib shares q3B's WTA argument and true text, but has a different false-path
                    // text.
                    if (TextParser.WTA(Module1.yw<string>(1433673749u)))
                    {
                        this.Uib.Text = Module1.za<string>(3843061684u);
                        this.Uib.T6A = ((CaptionLabel.TextAlignment)Module1.yr<int>(3017250418u));
                    }
                    else
                    {
                        this.Uib.Text = Module1.za<string>(632764162u);
                        this.Uib.T6A = ((CaptionLabel.TextAlignment)Module1.zr<int>(845879691u));
                    }
                    // rate3 shares its threshold with layout zero's rate2 and rate4.
                    double rate3 = TextParser.TZB(Module1.zr<string>(4250171656u));
                    this.jQ.Text = Formatting.b2d(rate3, reference, (rate3 >= Module1.yr<double>(2066748780u)) ? Module1.zr<int>(637432093u) : Module1.yr<int>(926699247u), Module1.zz<int>(4044124956u) != 0);
                    // ISD parses DEB's argument.
                    this.ISD.Text = Formatting.cai(TextParser.TZB(Module1.yr<string>(3034328455u)), Module1.yr<int>(926699247u), Module1.yw<int>(1242370907u) != 0);
                }
                // The fourth gate is independent of the other two, so this group can fill even
                // when the earlier gated groups do not.
                if (axx >= Module1.za<int>(1506124588u))
                {
                    // sbB only has Enabled set; Text writes start at azj.
                    this.sbB.Enabled = (Module1.yw<int>(1242370907u) != 0);
                    this.azj.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.cFe.Enabled = (Module1.zr<int>(654391934u) != 0);
                    this.mE.Enabled = (Module1.yw<int>(1242370907u) != 0);
                    this.azi.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.b6B.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.lFB.Enabled = (Module1.yr<int>(926699247u) != 0);
                    this.EKc.Enabled = (Module1.yr<int>(926699247u) != 0);
                    this.z9B.Enabled = (Module1.zr<int>(654391934u) != 0);
                    this.ZSb.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.uU.Enabled = (Module1.yw<int>(1242370907u) != 0);
                    this.b7.Enabled = (Module1.zr<int>(654391934u) != 0);
                    this.gec.Enabled = (Module1.yw<int>(1242370907u) != 0);
                    this.CHc.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.jIc.Enabled = (Module1.zz<int>(4044124956u) != 0);
                    this.MYB.Enabled = (Module1.zz<int>(4044124956u) != 0);
                    this.hwC.Enabled = (Module1.zz<int>(4044124956u) != 0);
                    this.DOC.Enabled = (Module1.za<int>(71760414u) != 0);
                    this.JxA.Enabled = (Module1.yw<int>(1242370907u) != 0);
                    this.azj.Text = Formatting.YoA(TextParser.TZB(Module1.za<string>(1409908501u)), Module1.yw<int>(2792869508u), Module1.za<int>(71760414u) != 0);
                    this.cFe.Text = Formatting.YoA(TextParser.TZB(Module1.zr<string>(3911972439u)), Module1.zz<int>(2554312271u), Module1.yr<int>(926699247u) != 0);
                    // mE parses azv's argument with HCc.
                    this.mE.Text = Formatting.HCc(TextParser.TZB(Module1.za<string>(1730390405u)), Module1.yw<int>(1242370907u), Module1.za<int>(71760414u) != 0);
                    // azi displays the argument level4 tests in the middle layout, using the same
                    // format argument.
                    this.azi.Text = TextParser.TZB(Module1.zr<string>(69189361u)).ToString(Module1.zz<string>(2192272694u));
                    // The alignment threshold matches IWC's and ttb's, applied to a parse argument
                    // used only here.
                    this.azi.T6A = ((CaptionLabel.TextAlignment)((TextParser.TZB(Module1.yr<string>(4097022620u)) > Module1.yw<double>(3181678436u)) ? Module1.zz<int>(1000433865u) : Module1.zr<int>(637432093u)));
                    // b6B parses UsA's argument with DCc.
                    this.b6B.Text = Formatting.DCc(TextParser.TZB(Module1.za<string>(3148504127u)), Module1.za<int>(71760414u), Module1.yw<int>(1242370907u) != 0);
                    this.lFB.Text = TextParser.TZB(Module1.zz<string>(416216233u)).ToString(Module1.yr<string>(3006131807u));
                    this.EKc.Text = TextParser.TZB(Module1.yr<string>(3460823518u)).ToString(Module1.zz<string>(1383984620u));
                    this.z9B.Text = Formatting.UBA(TextParser.TZB(Module1.yr<string>(3719054389u)), Module1.zz<int>(2458897679u), Module1.zz<int>(4044124956u) != 0);
                    // optional4's comparison value is the level1 threshold from the middle layout,
                    // used here for exact equality.
                    double optional4 = TextParser.TZB(Module1.yr<string>(1696641326u));
                    if (optional4 == Module1.za<double>(465166614u))
                    {
                        this.ZSb.Enabled = (Module1.zr<int>(637432093u) != 0);
                        this.uU.Enabled = (Module1.zr<int>(637432093u) != 0);
                        this.ZSb.Text = Module1.zr<string>(1676814090u);
                        // uU's fixed text matches LVB's, while ZSb gets a different string.
                        this.uU.Text = Module1.yr<string>(2172480523u);
                    }
                    else
                    {
                        this.ZSb.Enabled = (Module1.za<int>(71760414u) != 0);
                        this.uU.Enabled = (Module1.zz<int>(4044124956u) != 0);
                        // ZSb formats optional4 directly.
                        this.ZSb.Text = Formatting.kKb(optional4, Module1.yr<int>(926699247u), Module1.za<int>(71760414u) != 0);
                        this.uU.Text = Formatting.YoA(TextParser.TZB(Module1.zz<string>(1873541360u)), Module1.zr<int>(162360925u), Module1.yw<int>(1242370907u) != 0);
                    }
                    // b7 and gec reuse the arguments behind bTb and U1b.
                    this.b7.Text = Formatting.cal(TextParser.TZB(Module1.za<string>(2300186640u)), Module1.yr<int>(926699247u), Module1.zr<int>(654391934u) != 0);
                    this.gec.Text = Formatting.cam(TextParser.TZB(Module1.zz<string>(383728675u)), Module1.za<int>(71760414u), Module1.za<int>(71760414u) != 0);
                    this.CHc.Text = Formatting.DCc(TextParser.TZB(Module1.zr<string>(820547491u)), Module1.yw<int>(1242370907u), Module1.yw<int>(1242370907u) != 0);
                    this.jIc.Text = Formatting.kKb(TextParser.TZB(Module1.yr<string>(553383156u)), Module1.za<int>(71760414u), Module1.zz<int>(4044124956u) != 0);
                    this.MYB.Text = Formatting.YoA(TextParser.TZB(Module1.yr<string>(2888698762u)), Module1.za<int>(1742476875u), Module1.yr<int>(926699247u) != 0);
                    // hwC shares VsA's WTA argument, and its true text matches azs's.
                    if (TextParser.WTA(Module1.yw<string>(1689480981u)))
                    {
                        this.hwC.Text = Module1.zr<string>(2978789944u);
                        this.hwC.T6A = ((CaptionLabel.TextAlignment)Module1.za<int>(2092171275u));
                    }
                    else
                    {
                        this.hwC.Text = Module1.yw<string>(3992468007u);
                        this.hwC.T6A = ((CaptionLabel.TextAlignment)Module1.yw<int>(1935283666u));
                    }
                    // rate4 parses the same argument as rate4 in layout zero but uses this
                    // layout's threshold.
                    double rate4 = TextParser.TZB(Module1.yr<string>(3231061729u));
                    this.DOC.Text = Formatting.b2d(rate4, reference, (rate4 >= Module1.zz<double>(328370461u)) ? Module1.yr<int>(3017250418u) : Module1.yw<int>(1242370907u), Module1.zr<int>(654391934u) != 0);
                    // JxA closes the last group, and the method ends after it with no further
                    // state changes.
                    this.JxA.Text = Formatting.cai(TextParser.TZB(Module1.zz<string>(1557316692u)), Module1.zr<int>(654391934u), Module1.yr<int>(926699247u) != 0);
                }
        }
    }
}
