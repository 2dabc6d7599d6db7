/*
 * Refreshes the entry grid's controls from numeric values that client holds. RefreshDisplay may
 * first run Veb and yOA, stops when dGA is zero, runs azo and Gpb, and then picks one of three
 * layouts by the value of j1. Each layout fills a base group of controls and then further groups,
 * each gated by its own comparison of dGA with a threshold, so dGA decides how many groups are
 * filled. Within a group, each Enabled flag comes from an int tested against zero. Each Text comes
 * from a client.nIb value passed through a FormatHelpers routine or Double.ToString, and some
 * controls also get an ActionButton.DisplayState in hhA chosen by a comparison. One
 * referenceValue, read before the layout is chosen, is shared by every FormatHelpers.EfC call in
 * the refresh.
 */
using System;

internal partial class EntryGridView : ThemedUserControl
{
    /// <summary>
    /// Reads every displayed value from client at the moment of the call and writes it straight
    /// into the controls. Passing true runs the two update steps before anything is read, so the
    /// values shown afterwards already reflect them. Passing false only redraws from what client
    /// already holds. For each group that is reached, the control text, enabled state and hhA are
    /// overwritten. This method does not touch the controls of groups that are not reached.
    /// </summary>
    private void RefreshDisplay(bool isUpdatingData)
    {
        // Comparing with true is the same test as using the bool alone. Veb runs before yOA. Both
        // run before the dGA check, so they still run when dGA is zero, and the method then
        // returns without refreshing any control.
        if (isUpdatingData == true)
        {
            Veb();
            yOA();
        }

        // A dGA of zero ends the refresh here, after the optional update calls but before azo, Gpb
        // or any control assignment, so every control is left as it was. Any nonzero value,
        // including a negative one, passes this test and continues to the tier checks below.
        if (dGA == 0)
        {
            return;
        }

        // azo and then Gpb both receive dGA and run for every layout before j1 is read. Anything
        // they change, in j1 or in control state, is therefore already in place when the layout
        // branch is chosen below.
        azo(dGA);
        Gpb(dGA);

        // referenceValue is read once, before the layout is chosen, and then passed as the second
        // argument to every FormatHelpers.EfC call below. All those calls in one refresh therefore
        // use the same value, even if client's copy changes while the method runs. It is read even
        // when j1 matches none of the three layouts.
        Double referenceValue = client.nIb(Module1.qv<string>(1475693442u));
        // layout is a local copy of j1, taken after azo and Gpb have run, and only this copy is
        // tested by the three branches. A value that matches none of them skips every control
        // assignment, so only the calls above take effect in that case.
        Int32 layout = j1;

        // Layout 0 fills its base group unconditionally and then up to three more groups, each
        // under its own dGA >= test. The tests are separate ifs, not nested, so each group is
        // judged against its own threshold alone.
        if (layout == 0)
        {
            // KBb(dGA) is called in this layout and in the third one but not in the second. It
            // runs before any control of the layout is touched.
            KBb(dGA);

            // Each Enabled flag is the result of comparing an int with zero: any nonzero int
            // enables the control and only zero disables it. This first control of the group
            // receives only this flag; its text is never assigned in this method.
            T3b.Enabled = Module1.qy<int>(10060962u) != 0;
            HED.Enabled = Module1.qr<int>(2987714217u) != 0;
            gnb.Enabled = Module1.qr<int>(2987714217u) != 0;
            Jsb.Enabled = Module1.qr<int>(2987714217u) != 0;
            CGe.Enabled = Module1.qw<int>(873951421u) != 0;
            H8b.Enabled = Module1.qv<int>(2772169934u) != 0;
            r7b.Enabled = Module1.qv<int>(2772169934u) != 0;
            AzB.Enabled = Module1.qw<int>(873951421u) != 0;
            u5B.Enabled = Module1.qy<int>(10060962u) != 0;
            b0B.Enabled = Module1.ra<int>(1532488148u) != 0;
            ihA.Enabled = Module1.qv<int>(2772169934u) != 0;
            hBe.Enabled = Module1.qv<int>(2772169934u) != 0;
            bLC.Enabled = Module1.qv<int>(2772169934u) != 0;
            TJ.Enabled = Module1.qy<int>(10060962u) != 0;
            AMc.Enabled = Module1.qw<int>(873951421u) != 0;
            KIb.Enabled = Module1.ra<int>(1532488148u) != 0;
            LCA.Enabled = Module1.ra<int>(1532488148u) != 0;
            j8B.Enabled = Module1.qr<int>(2987714217u) != 0;
            Cz.Enabled = Module1.qr<int>(2987714217u) != 0;
            LaA.Enabled = Module1.ra<int>(1532488148u) != 0;
            luB.Enabled = Module1.qw<int>(873951421u) != 0;

            // Formatted text is whatever the named FormatHelpers routine returns for three inputs:
            // the client.nIb value read for a Module1 string key, an int, and a bool made by
            // testing another int against zero. Each control here uses the same routine and the
            // same arguments in every refresh.
            HED.Text = FormatHelpers.jAC(client.nIb(Module1.qv<string>(3600679642u)), Module1.ra<int>(1532488148u), Module1.qw<int>(873951421u) != 0);
            gnb.Text = FormatHelpers.uPb(client.nIb(Module1.qr<string>(2702009560u)), Module1.qv<int>(3844079752u), Module1.qr<int>(2987714217u) != 0);
            Jsb.Text = FormatHelpers.jKD(client.nIb(Module1.qy<string>(2071879426u)), Module1.qv<int>(2772169934u), Module1.qy<int>(10060962u) != 0);
            // The text here comes straight from Double.ToString with a format string. That
            // formatting follows the current culture, so decimal and group separators can differ
            // between machines.
            CGe.Text = client.nIb(Module1.qy<string>(4192659200u)).ToString(Module1.qw<string>(1705251106u));
            // hhA is decided by a different client.nIb key from the one shown in the text. The
            // test is strictly greater than, so a value equal to the threshold takes the second
            // int, and NaN also takes the second int because any comparison with NaN is false. The
            // cast from int to ActionButton.DisplayState accepts any int, whether or not it names
            // an enum member.
            CGe.hhA = (ActionButton.DisplayState)(client.nIb(Module1.qy<string>(1394472310u)) > Module1.qw<double>(1909333981u) ? Module1.qr<int>(893873072u) : Module1.ra<int>(4032136850u));
            H8b.Text = FormatHelpers.pzb(client.nIb(Module1.qw<string>(1481490951u)), Module1.qw<int>(873951421u), Module1.ra<int>(1532488148u) != 0);
            r7b.Text = FormatHelpers.vVb(client.nIb(Module1.ra<string>(3257560629u)), Module1.ra<int>(1532488148u), Module1.ra<int>(1532488148u) != 0);
            AzB.Text = FormatHelpers.vVb(client.nIb(Module1.qy<string>(503434202u)), Module1.qy<int>(10060962u), Module1.ra<int>(1532488148u) != 0);
            // u5B is another plain Double.ToString field, with its own format string, but unlike
            // CGe it gets no DisplayState.
            u5B.Text = client.nIb(Module1.qw<string>(1581883520u)).ToString(Module1.qy<string>(2525396283u));
            b0B.Text = FormatHelpers.vVb(client.nIb(Module1.qv<string>(3389228888u)), Module1.qv<int>(2772169934u), Module1.qr<int>(2987714217u) != 0);
            ihA.Text = FormatHelpers.uPb(client.nIb(Module1.qw<string>(747979798u)), Module1.qw<int>(733988275u), Module1.qv<int>(2772169934u) != 0);

            // baseMode decides between two presentations for the next two controls. It is compared
            // with == against a Double, so only an exactly equal value takes the first branch; a
            // value off by any rounding difference, or NaN, takes the second. Both branches
            // overwrite the enabled flags that were set for these two controls at the top of the
            // group.
            Double baseMode = client.nIb(Module1.qv<string>(1128160868u));
            if (baseMode == Module1.qw<double>(4111937892u))
            {
                // In the matching case both controls show fixed strings taken from Module1 calls
                // instead of numbers. Their enabled flags come from calls different from those
                // used at the top of the group.
                hBe.Enabled = Module1.qw<int>(733988275u) != 0;
                bLC.Enabled = Module1.qr<int>(2026749159u) != 0;
                hBe.Text = Module1.qw<string>(3010028949u);
                bLC.Text = Module1.ra<string>(1832141276u);
            }
            else
            {
                // In the other case baseMode, already read, is formatted directly by pAB rather
                // than read a second time. The second control formats a separate client value
                // through F0C.
                hBe.Enabled = Module1.qw<int>(873951421u) != 0;
                bLC.Enabled = Module1.qw<int>(873951421u) != 0;
                hBe.Text = FormatHelpers.pAB(baseMode, Module1.qw<int>(873951421u), Module1.ra<int>(1532488148u) != 0);
                bLC.Text = FormatHelpers.F0C(client.nIb(Module1.ra<string>(2258026173u)), Module1.qy<int>(2576359790u), Module1.qy<int>(10060962u) != 0);
            }

            // These fields each read one client key and format it; TJ, AMc and KIb use three
            // different routines, and LCA and j8B use pAB and F0C with their own int arguments.
            TJ.Text = FormatHelpers.AHA(client.nIb(Module1.qw<string>(2585126158u)), Module1.ra<int>(1532488148u), Module1.qv<int>(2772169934u) != 0);
            AMc.Text = FormatHelpers.jlB(client.nIb(Module1.ra<string>(1828850406u)), Module1.ra<int>(1532488148u), Module1.qw<int>(873951421u) != 0);
            KIb.Text = FormatHelpers.pzb(client.nIb(Module1.qr<string>(2994489113u)), Module1.ra<int>(1532488148u), Module1.qw<int>(873951421u) != 0);
            LCA.Text = FormatHelpers.pAB(client.nIb(Module1.ra<string>(1517597928u)), Module1.qr<int>(2987714217u), Module1.qy<int>(10060962u) != 0);
            j8B.Text = FormatHelpers.F0C(client.nIb(Module1.qr<string>(1084309183u)), Module1.qv<int>(2915579778u), Module1.qv<int>(2772169934u) != 0);

            // client.Y3A answers a yes/no question for a key, and that one answer picks both the
            // text, from one of two fixed Module1 strings, and the DisplayState, so the two always
            // change together. The second layout's base group queries the same key for bS.
            if (client.Y3A(Module1.qw<string>(1188258850u)))
            {
                Cz.Text = Module1.qw<string>(2332147686u);
                Cz.hhA = (ActionButton.DisplayState)Module1.qv<int>(3844079752u);
            }
            else
            {
                Cz.Text = Module1.qy<string>(796727815u);
                Cz.hhA = (ActionButton.DisplayState)Module1.qw<int>(1951321860u);
            }

            // baseLevel picks the int argument for EfC. At or above the threshold (>=, so equality
            // counts) the first int is used, below it the second, and NaN fails >= and takes the
            // second. EfC also receives the shared referenceValue read before the branch.
            Double baseLevel = client.nIb(Module1.qv<string>(2660656661u));
            LaA.Text = FormatHelpers.EfC(baseLevel, referenceValue, baseLevel >= Module1.qw<double>(2208956187u) ? Module1.qv<int>(3844079752u) : Module1.qw<int>(873951421u), Module1.qw<int>(873951421u) != 0);
            // The group ends with an Hr-formatted field. Every group in every layout ends the same
            // way: an EfC level field followed by an Hr field.
            luB.Text = FormatHelpers.Hr(client.nIb(Module1.qw<string>(1004752324u)), Module1.ra<int>(1532488148u), Module1.qr<int>(2987714217u) != 0);

            // This is the first extra tier of layout 0, entered when dGA is at or above this
            // threshold. It repeats the base group's shape with its own controls and mostly
            // different client keys: enabled flags, formatted fields, a ToString field with a
            // DisplayState, a mode pair, a Y3A pair, a level field and an Hr field.
            if (dGA >= Module1.qv<int>(2915579778u))
            {
                // fZc, like the first control of every group, is given an enabled flag here and no
                // text anywhere in this method.
                fZc.Enabled = Module1.qw<int>(873951421u) != 0;
                ece.Enabled = Module1.qv<int>(2772169934u) != 0;
                KVA.Enabled = Module1.qv<int>(2772169934u) != 0;
                Srb.Enabled = Module1.qv<int>(2772169934u) != 0;
                Icc.Enabled = Module1.ra<int>(1532488148u) != 0;
                EQ.Enabled = Module1.qv<int>(2772169934u) != 0;
                F9A.Enabled = Module1.qv<int>(2772169934u) != 0;
                e4C.Enabled = Module1.qw<int>(873951421u) != 0;
                afD.Enabled = Module1.qr<int>(2987714217u) != 0;
                hCb.Enabled = Module1.ra<int>(1532488148u) != 0;
                KUb.Enabled = Module1.qr<int>(2987714217u) != 0;
                TGA.Enabled = Module1.qr<int>(2987714217u) != 0;
                hcd.Enabled = Module1.qy<int>(10060962u) != 0;
                jX.Enabled = Module1.qv<int>(2772169934u) != 0;
                Gbc.Enabled = Module1.qy<int>(10060962u) != 0;
                q.Enabled = Module1.ra<int>(1532488148u) != 0;
                mUb.Enabled = Module1.qy<int>(10060962u) != 0;
                iID.Enabled = Module1.qv<int>(2772169934u) != 0;
                Ik.Enabled = Module1.qy<int>(10060962u) != 0;
                axj.Enabled = Module1.ra<int>(1532488148u) != 0;
                JHD.Enabled = Module1.qw<int>(873951421u) != 0;

                ece.Text = FormatHelpers.jAC(client.nIb(Module1.qw<string>(3385334457u)), Module1.qw<int>(873951421u), Module1.qy<int>(10060962u) != 0);
                KVA.Text = FormatHelpers.uPb(client.nIb(Module1.qw<string>(1354486764u)), Module1.qv<int>(3844079752u), Module1.qr<int>(2987714217u) != 0);
                Srb.Text = FormatHelpers.jKD(client.nIb(Module1.qw<string>(1877879773u)), Module1.qr<int>(2987714217u), Module1.qv<int>(2772169934u) != 0);
                // Icc's DisplayState, like CGe's, is driven by a different client key from its
                // text. That value must be strictly greater than the threshold to get the first
                // state.
                Icc.Text = client.nIb(Module1.qr<string>(1865954787u)).ToString(Module1.qr<string>(2651958230u));
                Icc.hhA = (ActionButton.DisplayState)(client.nIb(Module1.qy<string>(2428840054u)) > Module1.ra<double>(3587705204u) ? Module1.qr<int>(893873072u) : Module1.qy<int>(508987764u));
                EQ.Text = FormatHelpers.pzb(client.nIb(Module1.ra<string>(2979196662u)), Module1.qw<int>(873951421u), Module1.qv<int>(2772169934u) != 0);
                F9A.Text = FormatHelpers.vVb(client.nIb(Module1.qv<string>(400650583u)), Module1.qw<int>(873951421u), Module1.qr<int>(2987714217u) != 0);
                e4C.Text = FormatHelpers.vVb(client.nIb(Module1.qw<string>(3478643221u)), Module1.qw<int>(873951421u), Module1.qr<int>(2987714217u) != 0);
                // afD is a plain ToString field with no DisplayState; its format string comes from
                // a different Module1 call from the one used for Icc.
                afD.Text = client.nIb(Module1.qv<string>(113830895u)).ToString(Module1.ra<string>(3733966669u));
                hCb.Text = FormatHelpers.vVb(client.nIb(Module1.qw<string>(3525297603u)), Module1.qv<int>(2772169934u), Module1.qv<int>(2772169934u) != 0);
                KUb.Text = FormatHelpers.uPb(client.nIb(Module1.qy<string>(762707869u)), Module1.qw<int>(733988275u), Module1.qv<int>(2772169934u) != 0);

                // extMode is compared for exact equality. Only a value equal to the Double
                // constant gets the fixed-text pair, and both branches overwrite the enabled flags
                // set for TGA and hcd at the top of this tier.
                Double extMode = client.nIb(Module1.ra<string>(3211833614u));
                if (extMode == Module1.qv<double>(3021305155u))
                {
                    TGA.Enabled = Module1.qw<int>(733988275u) != 0;
                    hcd.Enabled = Module1.qy<int>(508987764u) != 0;
                    TGA.Text = Module1.ra<string>(1832141276u);
                    hcd.Text = Module1.qy<string>(2753077594u);
                }
                else
                {
                    TGA.Enabled = Module1.qw<int>(873951421u) != 0;
                    hcd.Enabled = Module1.ra<int>(1532488148u) != 0;
                    // pAB formats extMode itself, reusing the value just read, while hcd reads and
                    // formats its own key through F0C.
                    TGA.Text = FormatHelpers.pAB(extMode, Module1.qy<int>(10060962u), Module1.qy<int>(10060962u) != 0);
                    hcd.Text = FormatHelpers.F0C(client.nIb(Module1.qw<string>(3369264496u)), Module1.qv<int>(2915579778u), Module1.qr<int>(2987714217u) != 0);
                }

                jX.Text = FormatHelpers.AHA(client.nIb(Module1.ra<string>(1845690787u)), Module1.ra<int>(1532488148u), Module1.qv<int>(2772169934u) != 0);
                Gbc.Text = FormatHelpers.jlB(client.nIb(Module1.qr<string>(2530098531u)), Module1.qw<int>(873951421u), Module1.qv<int>(2772169934u) != 0);
                q.Text = FormatHelpers.pzb(client.nIb(Module1.ra<string>(3837548196u)), Module1.qw<int>(873951421u), Module1.qy<int>(10060962u) != 0);
                mUb.Text = FormatHelpers.pAB(client.nIb(Module1.qy<string>(770472942u)), Module1.qy<int>(10060962u), Module1.ra<int>(1532488148u) != 0);
                iID.Text = FormatHelpers.F0C(client.nIb(Module1.qw<string>(1151799275u)), Module1.qy<int>(2576359790u), Module1.qw<int>(873951421u) != 0);

                // Y3A with this key sets Ik's text and DisplayState as a pair. The same key drives
                // PRA in the third layout.
                if (client.Y3A(Module1.qr<string>(744828886u)))
                {
                    Ik.Text = Module1.qw<string>(2332147686u);
                    Ik.hhA = (ActionButton.DisplayState)Module1.qy<int>(508987764u);
                }
                else
                {
                    Ik.Text = Module1.ra<string>(375966433u);
                    Ik.hhA = (ActionButton.DisplayState)Module1.qv<int>(3874436195u);
                }

                // extLevel follows the same rule as baseLevel: the int handed to EfC changes once
                // extLevel reaches the threshold, with equality counting as reached.
                // referenceValue is the value read before the branch.
                Double extLevel = client.nIb(Module1.qv<string>(2483757333u));
                axj.Text = FormatHelpers.EfC(extLevel, referenceValue, extLevel >= Module1.qv<double>(2056182656u) ? Module1.qr<int>(2026749159u) : Module1.qw<int>(873951421u), Module1.qw<int>(873951421u) != 0);
                JHD.Text = FormatHelpers.Hr(client.nIb(Module1.qw<string>(3622926020u)), Module1.qv<int>(2772169934u), Module1.qr<int>(2987714217u) != 0);
            }

            // This is the second extra tier of layout 0, entered when dGA is at or above its own
            // threshold. Because the tiers are separate ifs, whether reaching this one implies
            // reaching the first depends only on how the two thresholds compare.
            if (dGA >= Module1.qr<int>(893873072u))
            {
                // ijD receives only its enabled flag in this method.
                ijD.Enabled = Module1.ra<int>(1532488148u) != 0;
                bZC.Enabled = Module1.qy<int>(10060962u) != 0;
                aYc.Enabled = Module1.qw<int>(873951421u) != 0;
                dBb.Enabled = Module1.qw<int>(873951421u) != 0;
                d7.Enabled = Module1.qw<int>(873951421u) != 0;
                OBc.Enabled = Module1.qv<int>(2772169934u) != 0;
                axk.Enabled = Module1.qw<int>(873951421u) != 0;
                z7.Enabled = Module1.qy<int>(10060962u) != 0;
                fgD.Enabled = Module1.qv<int>(2772169934u) != 0;
                jcB.Enabled = Module1.ra<int>(1532488148u) != 0;
                lU.Enabled = Module1.ra<int>(1532488148u) != 0;
                Exb.Enabled = Module1.qr<int>(2987714217u) != 0;
                dAC.Enabled = Module1.qv<int>(2772169934u) != 0;
                Q2B.Enabled = Module1.qy<int>(10060962u) != 0;
                Gsc.Enabled = Module1.qw<int>(873951421u) != 0;
                jwc.Enabled = Module1.qv<int>(2772169934u) != 0;
                Huc.Enabled = Module1.qy<int>(10060962u) != 0;
                zxB.Enabled = Module1.ra<int>(1532488148u) != 0;
                LD.Enabled = Module1.qw<int>(873951421u) != 0;
                uNB.Enabled = Module1.qw<int>(873951421u) != 0;
                eHe.Enabled = Module1.ra<int>(1532488148u) != 0;

                bZC.Text = FormatHelpers.jAC(client.nIb(Module1.qw<string>(557042617u)), Module1.qy<int>(10060962u), Module1.qr<int>(2987714217u) != 0);
                aYc.Text = FormatHelpers.uPb(client.nIb(Module1.qw<string>(2821162220u)), Module1.ra<int>(4032136850u), Module1.qr<int>(2987714217u) != 0);
                dBb.Text = FormatHelpers.jKD(client.nIb(Module1.qy<string>(4140614914u)), Module1.qv<int>(2772169934u), Module1.qy<int>(10060962u) != 0);
                // d7 reads the same key as DKb does in the third layout. Its DisplayState, set
                // next, compares a different key strictly greater than a threshold.
                d7.Text = client.nIb(Module1.qr<string>(1555849955u)).ToString(Module1.qr<string>(2651958230u));
                d7.hhA = (ActionButton.DisplayState)(client.nIb(Module1.qv<string>(3571367546u)) > Module1.qy<double>(4079957506u) ? Module1.qv<int>(3874436195u) : Module1.qv<int>(3844079752u));
                OBc.Text = FormatHelpers.pzb(client.nIb(Module1.ra<string>(3142846966u)), Module1.qv<int>(2772169934u), Module1.qy<int>(10060962u) != 0);
                axk.Text = FormatHelpers.vVb(client.nIb(Module1.qv<string>(4107322455u)), Module1.qv<int>(2772169934u), Module1.qr<int>(2987714217u) != 0);
                z7.Text = FormatHelpers.vVb(client.nIb(Module1.ra<string>(2812336732u)), Module1.qy<int>(10060962u), Module1.qv<int>(2772169934u) != 0);
                // fgD is a plain Double.ToString field, formatted in the current culture, with no
                // DisplayState.
                fgD.Text = client.nIb(Module1.qy<string>(2456225659u)).ToString(Module1.qr<string>(1857029108u));
                jcB.Text = FormatHelpers.vVb(client.nIb(Module1.qv<string>(2212638040u)), Module1.qw<int>(873951421u), Module1.qv<int>(2772169934u) != 0);
                lU.Text = FormatHelpers.uPb(client.nIb(Module1.qr<string>(1241403362u)), Module1.qv<int>(3844079752u), Module1.qw<int>(873951421u) != 0);

                // This extMode is a new local in its own block, separate from the variable of the
                // same name in the first tier. C# allows the reuse because sibling blocks do not
                // share a scope. The third layout's second tier reads the same key.
                Double extMode = client.nIb(Module1.ra<string>(3375483918u));
                if (extMode == Module1.qv<double>(3021305155u))
                {
                    // In the matching case both enabled flags come from the same call, and the two
                    // controls get fixed Module1 strings.
                    Exb.Enabled = Module1.qr<int>(2026749159u) != 0;
                    dAC.Enabled = Module1.qr<int>(2026749159u) != 0;
                    Exb.Text = Module1.qr<string>(648519361u);
                    dAC.Text = Module1.qy<string>(2753077594u);
                }
                else
                {
                    Exb.Enabled = Module1.qv<int>(2772169934u) != 0;
                    dAC.Enabled = Module1.qw<int>(873951421u) != 0;
                    // Otherwise Exb formats extMode through pAB, and dAC formats another client
                    // value through F0C with its own int argument.
                    Exb.Text = FormatHelpers.pAB(extMode, Module1.ra<int>(1532488148u), Module1.qy<int>(10060962u) != 0);
                    dAC.Text = FormatHelpers.F0C(client.nIb(Module1.qw<string>(540972656u)), Module1.ra<int>(2469455208u), Module1.qw<int>(873951421u) != 0);
                }

                Q2B.Text = FormatHelpers.AHA(client.nIb(Module1.ra<string>(2009341091u)), Module1.qw<int>(873951421u), Module1.qv<int>(2772169934u) != 0);
                Gsc.Text = FormatHelpers.jlB(client.nIb(Module1.ra<string>(1501549798u)), Module1.ra<int>(1532488148u), Module1.ra<int>(1532488148u) != 0);
                jwc.Text = FormatHelpers.pzb(client.nIb(Module1.qy<string>(1858248434u)), Module1.qr<int>(2987714217u), Module1.qr<int>(2987714217u) != 0);
                Huc.Text = FormatHelpers.pAB(client.nIb(Module1.qy<string>(1804840686u)), Module1.qr<int>(2987714217u), Module1.ra<int>(1532488148u) != 0);
                zxB.Text = FormatHelpers.F0C(client.nIb(Module1.qr<string>(3740884159u)), Module1.qv<int>(2915579778u), Module1.qr<int>(2987714217u) != 0);

                // The Y3A answer for this key chooses LD's fixed text and DisplayState together.
                if (client.Y3A(Module1.qv<string>(3895871701u)))
                {
                    LD.Text = Module1.qy<string>(2079877229u);
                    LD.hhA = (ActionButton.DisplayState)Module1.qy<int>(508987764u);
                }
                else
                {
                    LD.Text = Module1.qv<string>(3901181411u);
                    LD.hhA = (ActionButton.DisplayState)Module1.qv<int>(3874436195u);
                }

                // extLevel here reads the same key as RMb's level in the second layout. It is
                // compared with >= against this tier's own threshold to pick the int passed to
                // EfC.
                Double extLevel = client.nIb(Module1.qv<string>(1895461909u));
                uNB.Text = FormatHelpers.EfC(extLevel, referenceValue, extLevel >= Module1.ra<double>(1248537802u) ? Module1.qr<int>(2026749159u) : Module1.qr<int>(2987714217u), Module1.qy<int>(10060962u) != 0);
                // eHe's Hr call is the last assignment of this tier.
                eHe.Text = FormatHelpers.Hr(client.nIb(Module1.qr<string>(1658793200u)), Module1.ra<int>(1532488148u), Module1.ra<int>(1532488148u) != 0);
            }

            // This is the third extra tier of layout 0, again an independent >= test on dGA with
            // its own threshold.
            if (dGA >= Module1.ra<int>(244960847u))
            {
                // emC receives only an enabled flag.
                emC.Enabled = Module1.qw<int>(873951421u) != 0;
                axm.Enabled = Module1.qr<int>(2987714217u) != 0;
                f9c.Enabled = Module1.qv<int>(2772169934u) != 0;
                Kec.Enabled = Module1.qv<int>(2772169934u) != 0;
                I6C.Enabled = Module1.qv<int>(2772169934u) != 0;
                KQd.Enabled = Module1.qr<int>(2987714217u) != 0;
                hmA.Enabled = Module1.ra<int>(1532488148u) != 0;
                syB.Enabled = Module1.qw<int>(873951421u) != 0;
                Sp.Enabled = Module1.qv<int>(2772169934u) != 0;
                GKd.Enabled = Module1.qy<int>(10060962u) != 0;
                j2C.Enabled = Module1.qy<int>(10060962u) != 0;
                aYC.Enabled = Module1.qy<int>(10060962u) != 0;
                VOA.Enabled = Module1.qy<int>(10060962u) != 0;
                HnD.Enabled = Module1.qr<int>(2987714217u) != 0;
                p7.Enabled = Module1.qv<int>(2772169934u) != 0;
                axl.Enabled = Module1.qy<int>(10060962u) != 0;
                QgB.Enabled = Module1.qv<int>(2772169934u) != 0;
                XjB.Enabled = Module1.qv<int>(2772169934u) != 0;
                afb.Enabled = Module1.qr<int>(2987714217u) != 0;
                SKA.Enabled = Module1.ra<int>(1532488148u) != 0;
                Eu.Enabled = Module1.ra<int>(1532488148u) != 0;

                axm.Text = FormatHelpers.jAC(client.nIb(Module1.qr<string>(3704100269u)), Module1.qw<int>(873951421u), Module1.qr<int>(2987714217u) != 0);
                f9c.Text = FormatHelpers.uPb(client.nIb(Module1.ra<string>(3483778329u)), Module1.ra<int>(4032136850u), Module1.qr<int>(2987714217u) != 0);
                Kec.Text = FormatHelpers.jKD(client.nIb(Module1.qr<string>(2612349833u)), Module1.qr<int>(2987714217u), Module1.qw<int>(873951421u) != 0);
                // I6C reads the same text key as bnb in the second layout. The key tested for its
                // DisplayState is also tested for bnb and xbb; here that single comparison decides
                // the state.
                I6C.Text = client.nIb(Module1.qv<string>(3488670588u)).ToString(Module1.qr<string>(2651958230u));
                I6C.hhA = (ActionButton.DisplayState)(client.nIb(Module1.ra<string>(165085856u)) > Module1.qw<double>(1909333981u) ? Module1.ra<int>(1411355233u) : Module1.ra<int>(4032136850u));
                KQd.Text = FormatHelpers.pzb(client.nIb(Module1.qy<string>(1662874512u)), Module1.ra<int>(1532488148u), Module1.ra<int>(1532488148u) != 0);
                hmA.Text = FormatHelpers.vVb(client.nIb(Module1.qr<string>(3389653676u)), Module1.qw<int>(873951421u), Module1.qr<int>(2987714217u) != 0);
                syB.Text = FormatHelpers.vVb(client.nIb(Module1.qw<string>(2117026837u)), Module1.qy<int>(10060962u), Module1.qr<int>(2987714217u) != 0);
                // Sp is a plain ToString field with no DisplayState.
                Sp.Text = client.nIb(Module1.qw<string>(1686942592u)).ToString(Module1.qy<string>(2525396283u));
                GKd.Text = FormatHelpers.vVb(client.nIb(Module1.qy<string>(648127300u)), Module1.ra<int>(1532488148u), Module1.qr<int>(2987714217u) != 0);
                j2C.Text = FormatHelpers.uPb(client.nIb(Module1.qr<string>(4208083170u)), Module1.qr<int>(2026749159u), Module1.qv<int>(2772169934u) != 0);

                // Only an exact match with this Double constant yields the fixed strings. NaN or
                // any other value formats extMode and a second key.
                Double extMode = client.nIb(Module1.qv<string>(4069637988u));
                if (extMode == Module1.qw<double>(4111937892u))
                {
                    // Both enabled flags in the matching case come from calls different from those
                    // at the top of the tier, which these lines overwrite.
                    aYC.Enabled = Module1.ra<int>(4032136850u) != 0;
                    VOA.Enabled = Module1.qy<int>(508987764u) != 0;
                    aYC.Text = Module1.qy<string>(2753077594u);
                    VOA.Text = Module1.qr<string>(648519361u);
                }
                else
                {
                    // In the other case aYC shows extMode through pAB, and VOA shows another
                    // client value through F0C.
                    aYC.Enabled = Module1.ra<int>(1532488148u) != 0;
                    VOA.Enabled = Module1.qw<int>(873951421u) != 0;
                    aYC.Text = FormatHelpers.pAB(extMode, Module1.ra<int>(1532488148u), Module1.qy<int>(10060962u) != 0);
                    VOA.Text = FormatHelpers.F0C(client.nIb(Module1.qw<string>(2007648112u)), Module1.qw<int>(3288228977u), Module1.qv<int>(2772169934u) != 0);
                }

                HnD.Text = FormatHelpers.AHA(client.nIb(Module1.qv<string>(310625601u)), Module1.qy<int>(10060962u), Module1.qy<int>(10060962u) != 0);
                p7.Text = FormatHelpers.jlB(client.nIb(Module1.qy<string>(1449243520u)), Module1.qw<int>(873951421u), Module1.ra<int>(1532488148u) != 0);
                axl.Text = FormatHelpers.pzb(client.nIb(Module1.qw<string>(2251114829u)), Module1.qr<int>(2987714217u), Module1.qr<int>(2987714217u) != 0);
                QgB.Text = FormatHelpers.pAB(client.nIb(Module1.qw<string>(2157806065u)), Module1.ra<int>(1532488148u), Module1.qy<int>(10060962u) != 0);
                XjB.Text = FormatHelpers.F0C(client.nIb(Module1.qw<string>(4085150187u)), Module1.qv<int>(2915579778u), Module1.qr<int>(2987714217u) != 0);

                // The Y3A result for this key sets afb's text from one of two fixed strings and
                // its DisplayState from one of two ints.
                if (client.Y3A(Module1.qy<string>(2884851105u)))
                {
                    afb.Text = Module1.qr<string>(1062099986u);
                    afb.hhA = (ActionButton.DisplayState)Module1.qw<int>(733988275u);
                }
                else
                {
                    afb.Text = Module1.qv<string>(3901181411u);
                    afb.hhA = (ActionButton.DisplayState)Module1.qv<int>(3874436195u);
                }

                // For SKA, an extLevel at or above this tier's threshold selects the first int for
                // EfC; below it, or NaN, selects the second.
                Double extLevel = client.nIb(Module1.ra<string>(1442984279u));
                SKA.Text = FormatHelpers.EfC(extLevel, referenceValue, extLevel >= Module1.qy<double>(2054553468u) ? Module1.qw<int>(733988275u) : Module1.qw<int>(873951421u), Module1.qv<int>(2772169934u) != 0);
                // Eu's Hr field closes layout 0.
                Eu.Text = FormatHelpers.Hr(client.nIb(Module1.qy<string>(210373319u)), Module1.ra<int>(1532488148u), Module1.qy<int>(10060962u) != 0);
            }
        }
        else if (layout == Module1.qr<int>(2987714217u))
        {
            // The second layout makes no KBb call and starts directly with enabled flags; faD gets
            // only its flag. Its later tiers are separate ifs, and the last one uses == instead of
            // >=.
            faD.Enabled = Module1.qy<int>(10060962u) != 0;
            B7B.Enabled = Module1.qr<int>(2987714217u) != 0;
            orA.Enabled = Module1.ra<int>(1532488148u) != 0;
            wB.Enabled = Module1.qy<int>(10060962u) != 0;
            Gcd.Enabled = Module1.qw<int>(873951421u) != 0;
            KDB.Enabled = Module1.ra<int>(1532488148u) != 0;
            J1C.Enabled = Module1.ra<int>(1532488148u) != 0;
            BbD.Enabled = Module1.qw<int>(873951421u) != 0;
            ABA.Enabled = Module1.ra<int>(1532488148u) != 0;
            aww.Enabled = Module1.qy<int>(10060962u) != 0;
            lGb.Enabled = Module1.qw<int>(873951421u) != 0;
            CFB.Enabled = Module1.qv<int>(2772169934u) != 0;
            btc.Enabled = Module1.qy<int>(10060962u) != 0;
            IEb.Enabled = Module1.qv<int>(2772169934u) != 0;
            vaB.Enabled = Module1.qw<int>(873951421u) != 0;
            jyC.Enabled = Module1.qv<int>(2772169934u) != 0;
            Dae.Enabled = Module1.qr<int>(2987714217u) != 0;
            bS.Enabled = Module1.qr<int>(2987714217u) != 0;
            DmD.Enabled = Module1.ra<int>(1532488148u) != 0;
            JHc.Enabled = Module1.qr<int>(2987714217u) != 0;

            // This group opens with two F0C fields and a jKD field, rather than the jAC, uPb, jKD
            // order used in layout 0.
            B7B.Text = FormatHelpers.F0C(client.nIb(Module1.ra<string>(1498340172u)), Module1.qy<int>(2576359790u), Module1.qv<int>(2772169934u) != 0);
            orA.Text = FormatHelpers.F0C(client.nIb(Module1.qw<string>(675060648u)), Module1.qw<int>(3288228977u), Module1.qr<int>(2987714217u) != 0);
            wB.Text = FormatHelpers.jKD(client.nIb(Module1.qv<string>(3426913355u)), Module1.qy<int>(10060962u), Module1.ra<int>(1532488148u) != 0);

            // baseValue feeds both Gcd's text and its DisplayState. The first state needs
            // baseValue above one constant and a second client value above another. Because &&
            // short-circuits, the second value is read only when the first test passes; failing
            // either test, or a NaN in either value, gives the second state.
            Double baseValue = client.nIb(Module1.qw<string>(1618343095u));
            Gcd.Text = baseValue.ToString(Module1.ra<string>(4202450199u));
            if (baseValue > Module1.qw<double>(4111937892u) && client.nIb(Module1.qr<string>(2541848717u)) > Module1.ra<double>(3587705204u))
            {
                Gcd.hhA = (ActionButton.DisplayState)Module1.ra<int>(1411355233u);
            }
            else
            {
                Gcd.hhA = (ActionButton.DisplayState)Module1.qr<int>(2026749159u);
            }

            // KDB and J1C both go through pzb, but with different int arguments.
            KDB.Text = FormatHelpers.pzb(client.nIb(Module1.qy<string>(2854738576u)), Module1.qr<int>(2987714217u), Module1.qw<int>(873951421u) != 0);
            J1C.Text = FormatHelpers.pzb(client.nIb(Module1.qr<string>(3188367182u)), Module1.qw<int>(873951421u), Module1.qw<int>(873951421u) != 0);
            // BbD and aww are plain Double.ToString fields with different format strings and no
            // DisplayState.
            BbD.Text = client.nIb(Module1.qw<string>(965181747u)).ToString(Module1.qv<string>(271931977u));
            ABA.Text = FormatHelpers.Hr(client.nIb(Module1.qr<string>(2707884653u)), Module1.ra<int>(1532488148u), Module1.qr<int>(2987714217u) != 0);
            aww.Text = client.nIb(Module1.qw<string>(431593931u)).ToString(Module1.qy<string>(2525396283u));

            // baseMode is compared for exact equality with a Double constant. The matching case
            // shows fixed strings, and any other value formats baseMode and a second key. Both
            // branches overwrite the enabled flags set for lGb and CFB at the top of the group.
            Double baseMode = client.nIb(Module1.ra<string>(3702784526u));
            if (baseMode == Module1.ra<double>(2587378497u))
            {
                lGb.Enabled = Module1.qv<int>(3844079752u) != 0;
                CFB.Enabled = Module1.qr<int>(2026749159u) != 0;
                lGb.Text = Module1.qr<string>(648519361u);
                CFB.Text = Module1.qw<string>(3010028949u);
            }
            else
            {
                lGb.Enabled = Module1.ra<int>(1532488148u) != 0;
                CFB.Enabled = Module1.qr<int>(2987714217u) != 0;
                lGb.Text = FormatHelpers.pAB(baseMode, Module1.qw<int>(873951421u), Module1.qv<int>(2772169934u) != 0);
                CFB.Text = FormatHelpers.F0C(client.nIb(Module1.qr<string>(3320685892u)), Module1.qr<int>(1397855973u), Module1.qr<int>(2987714217u) != 0);
            }

            btc.Text = FormatHelpers.AHA(client.nIb(Module1.qv<string>(1664115777u)), Module1.qw<int>(873951421u), Module1.qv<int>(2772169934u) != 0);
            // IEb reads the same client key as AMc in layout 0 but passes jlB different arguments.
            IEb.Text = FormatHelpers.jlB(client.nIb(Module1.ra<string>(1828850406u)), Module1.qv<int>(2772169934u), Module1.qw<int>(873951421u) != 0);
            vaB.Text = FormatHelpers.pzb(client.nIb(Module1.qy<string>(4084480242u)), Module1.qr<int>(2987714217u), Module1.qr<int>(2987714217u) != 0);
            jyC.Text = FormatHelpers.pAB(client.nIb(Module1.qv<string>(1769841154u)), Module1.qv<int>(2772169934u), Module1.qy<int>(10060962u) != 0);
            Dae.Text = FormatHelpers.F0C(client.nIb(Module1.qv<string>(4132439568u)), Module1.qw<int>(3288228977u), Module1.ra<int>(1532488148u) != 0);

            // The same Y3A key as layout 0's Cz decides bS's text and DisplayState together. The
            // fixed strings and states differ from the ones Cz uses.
            if (client.Y3A(Module1.qw<string>(1188258850u)))
            {
                bS.Text = Module1.qr<string>(1062099986u);
                bS.hhA = (ActionButton.DisplayState)Module1.ra<int>(4032136850u);
            }
            else
            {
                bS.Text = Module1.qw<string>(4166183044u);
                bS.hhA = (ActionButton.DisplayState)Module1.qw<int>(1951321860u);
            }

            // The level rule for DmD is the same: >= against the threshold picks the int for EfC,
            // and referenceValue is the shared snapshot.
            Double baseLevel = client.nIb(Module1.ra<string>(2261235799u));
            DmD.Text = FormatHelpers.EfC(baseLevel, referenceValue, baseLevel >= Module1.ra<double>(1248537802u) ? Module1.ra<int>(4032136850u) : Module1.qr<int>(2987714217u), Module1.qv<int>(2772169934u) != 0);
            JHc.Text = FormatHelpers.Hr(client.nIb(Module1.qw<string>(1004752324u)), Module1.qw<int>(873951421u), Module1.qy<int>(10060962u) != 0);

            // The first extra tier of the second layout runs when dGA reaches this threshold.
            if (dGA >= Module1.qw<int>(3288228977u))
            {
                // awt receives only its enabled flag.
                awt.Enabled = Module1.qv<int>(2772169934u) != 0;
                dOA.Enabled = Module1.qv<int>(2772169934u) != 0;
                J7.Enabled = Module1.ra<int>(1532488148u) != 0;
                awz.Enabled = Module1.qw<int>(873951421u) != 0;
                sZB.Enabled = Module1.qr<int>(2987714217u) != 0;
                F0D.Enabled = Module1.qv<int>(2772169934u) != 0;
                U6A.Enabled = Module1.qy<int>(10060962u) != 0;
                Cbd.Enabled = Module1.qy<int>(10060962u) != 0;
                fAd.Enabled = Module1.qv<int>(2772169934u) != 0;
                Y8b.Enabled = Module1.qv<int>(2772169934u) != 0;
                Xqb.Enabled = Module1.qw<int>(873951421u) != 0;
                cWD.Enabled = Module1.qv<int>(2772169934u) != 0;
                j6B.Enabled = Module1.qw<int>(873951421u) != 0;
                cGC.Enabled = Module1.qy<int>(10060962u) != 0;
                gLb.Enabled = Module1.ra<int>(1532488148u) != 0;
                AhA.Enabled = Module1.ra<int>(1532488148u) != 0;
                awy.Enabled = Module1.qr<int>(2987714217u) != 0;
                FUB.Enabled = Module1.qw<int>(873951421u) != 0;
                yDc.Enabled = Module1.qr<int>(2987714217u) != 0;
                F9d.Enabled = Module1.qy<int>(10060962u) != 0;

                dOA.Text = FormatHelpers.F0C(client.nIb(Module1.qv<string>(2015843334u)), Module1.qw<int>(3288228977u), Module1.qr<int>(2987714217u) != 0);
                J7.Text = FormatHelpers.F0C(client.nIb(Module1.qv<string>(680142247u)), Module1.qr<int>(1397855973u), Module1.qv<int>(2772169934u) != 0);
                awz.Text = FormatHelpers.jKD(client.nIb(Module1.qv<string>(2838617931u)), Module1.qv<int>(2772169934u), Module1.qw<int>(873951421u) != 0);

                // extValue serves as both sZB's text and the first half of its && test. The second
                // half, another client value compared strictly greater, is read only if the first
                // half passes.
                Double extValue = client.nIb(Module1.qw<string>(3085018551u));
                sZB.Text = extValue.ToString(Module1.qw<string>(1705251106u));
                if (extValue > Module1.qv<double>(3021305155u) && client.nIb(Module1.ra<string>(492386464u)) > Module1.qy<double>(4079957506u))
                {
                    sZB.hhA = (ActionButton.DisplayState)Module1.ra<int>(1411355233u);
                }
                else
                {
                    sZB.hhA = (ActionButton.DisplayState)Module1.qw<int>(733988275u);
                }

                F0D.Text = FormatHelpers.pzb(client.nIb(Module1.qr<string>(133560979u)), Module1.qr<int>(2987714217u), Module1.qv<int>(2772169934u) != 0);
                U6A.Text = FormatHelpers.pzb(client.nIb(Module1.qr<string>(1860079694u)), Module1.qy<int>(10060962u), Module1.qv<int>(2772169934u) != 0);
                // Cbd and Y8b are plain ToString fields with distinct format strings.
                Cbd.Text = client.nIb(Module1.qy<string>(4032435956u)).ToString(Module1.qy<string>(1201941677u));
                fAd.Text = FormatHelpers.Hr(client.nIb(Module1.qv<string>(1011974426u)), Module1.qy<int>(10060962u), Module1.qv<int>(2772169934u) != 0);
                Y8b.Text = client.nIb(Module1.qr<string>(3574848223u)).ToString(Module1.qr<string>(1857029108u));

                // extMode is tested with == against a Double, so only an exact match shows the
                // fixed-string pair. Both branches rewrite the enabled flags for Xqb and cWD.
                Double extMode = client.nIb(Module1.qy<string>(1162584248u));
                if (extMode == Module1.qw<double>(4111937892u))
                {
                    Xqb.Enabled = Module1.qr<int>(2026749159u) != 0;
                    cWD.Enabled = Module1.qr<int>(2026749159u) != 0;
                    Xqb.Text = Module1.qw<string>(3010028949u);
                    cWD.Text = Module1.qr<string>(648519361u);
                }
                else
                {
                    Xqb.Enabled = Module1.qr<int>(2987714217u) != 0;
                    cWD.Enabled = Module1.qv<int>(2772169934u) != 0;
                    Xqb.Text = FormatHelpers.pAB(extMode, Module1.qr<int>(2987714217u), Module1.qv<int>(2772169934u) != 0);
                    // cWD reads the same key as hcd in layout 0 and formats it through F0C with
                    // the same int argument.
                    cWD.Text = FormatHelpers.F0C(client.nIb(Module1.qw<string>(3369264496u)), Module1.qv<int>(2915579778u), Module1.qw<int>(873951421u) != 0);
                }

                j6B.Text = FormatHelpers.AHA(client.nIb(Module1.qw<string>(908332558u)), Module1.qv<int>(2772169934u), Module1.qv<int>(2772169934u) != 0);
                cGC.Text = FormatHelpers.jlB(client.nIb(Module1.qv<string>(664441852u)), Module1.qy<int>(10060962u), Module1.qr<int>(2987714217u) != 0);
                gLb.Text = FormatHelpers.pzb(client.nIb(Module1.qw<string>(3612731213u)), Module1.qy<int>(10060962u), Module1.qy<int>(10060962u) != 0);
                AhA.Text = FormatHelpers.pAB(client.nIb(Module1.qr<string>(3158991717u)), Module1.qv<int>(2772169934u), Module1.qv<int>(2772169934u) != 0);
                awy.Text = FormatHelpers.F0C(client.nIb(Module1.qw<string>(1151799275u)), Module1.qy<int>(2576359790u), Module1.qy<int>(10060962u) != 0);

                // Y3A for this key sets FUB's text and DisplayState together.
                if (client.Y3A(Module1.ra<string>(4122331415u)))
                {
                    FUB.Text = Module1.qr<string>(1062099986u);
                    FUB.hhA = (ActionButton.DisplayState)Module1.ra<int>(4032136850u);
                }
                else
                {
                    FUB.Text = Module1.qv<string>(3901181411u);
                    FUB.hhA = (ActionButton.DisplayState)Module1.ra<int>(1411355233u);
                }

                // yDc's extLevel uses >=, so a value equal to the threshold selects the first int
                // passed to EfC.
                Double extLevel = client.nIb(Module1.qy<string>(1153455713u));
                yDc.Text = FormatHelpers.EfC(extLevel, referenceValue, extLevel >= Module1.qv<double>(2056182656u) ? Module1.qr<int>(2026749159u) : Module1.qv<int>(2772169934u), Module1.qr<int>(2987714217u) != 0);
                F9d.Text = FormatHelpers.Hr(client.nIb(Module1.qr<string>(2987080688u)), Module1.qr<int>(2987714217u), Module1.qy<int>(10060962u) != 0);
            }

            // The second extra tier of this layout is gated by the same threshold as the third
            // layout's second tier.
            if (dGA >= Module1.ra<int>(1411355233u))
            {
                // e6b receives only its enabled flag.
                e6b.Enabled = Module1.qv<int>(2772169934u) != 0;
                P1A.Enabled = Module1.ra<int>(1532488148u) != 0;
                DA.Enabled = Module1.ra<int>(1532488148u) != 0;
                dAD.Enabled = Module1.qy<int>(10060962u) != 0;
                this.Bid.Enabled = Module1.ra<int>(1532488148u) != 0;
                Kub.Enabled = Module1.qv<int>(2772169934u) != 0;
                ldD.Enabled = Module1.qr<int>(2987714217u) != 0;
                JOA.Enabled = Module1.qw<int>(873951421u) != 0;
                AFB.Enabled = Module1.qy<int>(10060962u) != 0;
                axa.Enabled = Module1.ra<int>(1532488148u) != 0;
                bcB.Enabled = Module1.qv<int>(2772169934u) != 0;
                cRC.Enabled = Module1.qw<int>(873951421u) != 0;
                aym.Enabled = Module1.qv<int>(2772169934u) != 0;
                Amc.Enabled = Module1.qw<int>(873951421u) != 0;
                QAA.Enabled = Module1.qw<int>(873951421u) != 0;
                gF.Enabled = Module1.qw<int>(873951421u) != 0;
                g0B.Enabled = Module1.qr<int>(2987714217u) != 0;
                G5c.Enabled = Module1.qw<int>(873951421u) != 0;
                RMb.Enabled = Module1.qv<int>(2772169934u) != 0;
                Lsc.Enabled = Module1.ra<int>(1532488148u) != 0;

                P1A.Text = FormatHelpers.F0C(client.nIb(Module1.qr<string>(2825386513u)), Module1.qw<int>(3288228977u), Module1.qy<int>(10060962u) != 0);
                DA.Text = FormatHelpers.F0C(client.nIb(Module1.qy<string>(156965571u)), Module1.qv<int>(2915579778u), Module1.qy<int>(10060962u) != 0);
                dAD.Text = FormatHelpers.jKD(client.nIb(Module1.qr<string>(3460154792u)), Module1.qv<int>(2772169934u), Module1.qr<int>(2987714217u) != 0);

                // As with sZB, Bid's DisplayState needs both extValue above a constant and a
                // second client value above a threshold. The second value is read only when the
                // first passes.
                Double extValue = client.nIb(Module1.qy<string>(1966427392u));
                this.Bid.Text = extValue.ToString(Module1.ra<string>(4202450199u));
                if (extValue > Module1.qv<double>(3021305155u) && client.nIb(Module1.qr<string>(903456397u)) > Module1.qy<double>(4079957506u))
                {
                    this.Bid.hhA = (ActionButton.DisplayState)Module1.qr<int>(893873072u);
                }
                else
                {
                    this.Bid.hhA = (ActionButton.DisplayState)Module1.qr<int>(2026749159u);
                }

                Kub.Text = FormatHelpers.pzb(client.nIb(Module1.qw<string>(1271372807u)), Module1.qv<int>(2772169934u), Module1.qw<int>(873951421u) != 0);
                ldD.Text = FormatHelpers.pzb(client.nIb(Module1.qv<string>(4182691389u)), Module1.qv<int>(2772169934u), Module1.qy<int>(10060962u) != 0);
                // JOA and axa show Double.ToString results, each with its own format string.
                JOA.Text = client.nIb(Module1.qv<string>(1344850952u)).ToString(Module1.ra<string>(3730919531u));
                AFB.Text = FormatHelpers.Hr(client.nIb(Module1.qw<string>(1997453305u)), Module1.ra<int>(1532488148u), Module1.qr<int>(2987714217u) != 0);
                axa.Text = client.nIb(Module1.qv<string>(1631670640u)).ToString(Module1.qy<string>(2525396283u));

                // Exact equality decides between fixed text and formatted values for bcB and cRC.
                // The enabled flags from the top of the tier are overwritten either way.
                Double extMode = client.nIb(Module1.qv<string>(362966116u));
                if (extMode == Module1.qv<double>(3021305155u))
                {
                    bcB.Enabled = Module1.qy<int>(508987764u) != 0;
                    cRC.Enabled = Module1.qy<int>(508987764u) != 0;
                    bcB.Text = Module1.qw<string>(3010028949u);
                    cRC.Text = Module1.ra<string>(1832141276u);
                }
                else
                {
                    bcB.Enabled = Module1.qw<int>(873951421u) != 0;
                    cRC.Enabled = Module1.ra<int>(1532488148u) != 0;
                    bcB.Text = FormatHelpers.pAB(extMode, Module1.qy<int>(10060962u), Module1.qr<int>(2987714217u) != 0);
                    cRC.Text = FormatHelpers.F0C(client.nIb(Module1.qr<string>(1682293572u)), Module1.qr<int>(1397855973u), Module1.qv<int>(2772169934u) != 0);
                }

                aym.Text = FormatHelpers.AHA(client.nIb(Module1.qw<string>(2375008014u)), Module1.qw<int>(873951421u), Module1.ra<int>(1532488148u) != 0);
                Amc.Text = FormatHelpers.jlB(client.nIb(Module1.qy<string>(414875776u)), Module1.qy<int>(10060962u), Module1.qy<int>(10060962u) != 0);
                QAA.Text = FormatHelpers.pzb(client.nIb(Module1.qy<string>(1858248434u)), Module1.qv<int>(2772169934u), Module1.qy<int>(10060962u) != 0);
                gF.Text = FormatHelpers.pAB(client.nIb(Module1.qr<string>(1830704229u)), Module1.ra<int>(1532488148u), Module1.qw<int>(873951421u) != 0);
                g0B.Text = FormatHelpers.F0C(client.nIb(Module1.qy<string>(575099020u)), Module1.qv<int>(2915579778u), Module1.qw<int>(873951421u) != 0);

                // The Y3A answer for this key chooses G5c's fixed text and DisplayState together.
                if (client.Y3A(Module1.qr<string>(434724054u)))
                {
                    G5c.Text = Module1.ra<string>(844449963u);
                    G5c.hhA = (ActionButton.DisplayState)Module1.ra<int>(4032136850u);
                }
                else
                {
                    G5c.Text = Module1.qv<string>(3901181411u);
                    G5c.hhA = (ActionButton.DisplayState)Module1.qv<int>(3874436195u);
                }

                // This level reads the same key as uNB in layout 0 but compares it with a
                // different threshold and selects different ints for EfC.
                Double extLevel = client.nIb(Module1.qv<string>(1895461909u));
                RMb.Text = FormatHelpers.EfC(extLevel, referenceValue, extLevel >= Module1.qr<double>(1662235158u) ? Module1.qw<int>(733988275u) : Module1.qv<int>(2772169934u), Module1.qw<int>(873951421u) != 0);
                Lsc.Text = FormatHelpers.Hr(client.nIb(Module1.qy<string>(3470972871u)), Module1.ra<int>(1532488148u), Module1.qv<int>(2772169934u) != 0);
            }

            // Unlike every other tier, this one requires dGA to equal the threshold exactly, so a
            // larger dGA skips this group.
            if (dGA == Module1.qr<int>(2661517438u))
            {
                // hmc receives only its enabled flag.
                hmc.Enabled = Module1.qv<int>(2772169934u) != 0;
                CAe.Enabled = Module1.ra<int>(1532488148u) != 0;
                tDc.Enabled = Module1.qr<int>(2987714217u) != 0;
                tnb.Enabled = Module1.qv<int>(2772169934u) != 0;
                bnb.Enabled = Module1.qw<int>(873951421u) != 0;
                o3A.Enabled = Module1.qw<int>(873951421u) != 0;
                LmA.Enabled = Module1.qw<int>(873951421u) != 0;
                lFA.Enabled = Module1.qy<int>(10060962u) != 0;
                EBB.Enabled = Module1.qr<int>(2987714217u) != 0;
                J1c.Enabled = Module1.ra<int>(1532488148u) != 0;
                lsA.Enabled = Module1.qy<int>(10060962u) != 0;
                azd.Enabled = Module1.qy<int>(10060962u) != 0;
                hqB.Enabled = Module1.qy<int>(10060962u) != 0;
                prb.Enabled = Module1.qw<int>(873951421u) != 0;
                YfB.Enabled = Module1.qy<int>(10060962u) != 0;
                GiA.Enabled = Module1.qr<int>(2987714217u) != 0;
                cLB.Enabled = Module1.ra<int>(1532488148u) != 0;
                RZB.Enabled = Module1.ra<int>(1532488148u) != 0;
                GBc.Enabled = Module1.ra<int>(1532488148u) != 0;
                Avd.Enabled = Module1.qw<int>(873951421u) != 0;

                CAe.Text = FormatHelpers.F0C(client.nIb(Module1.qy<string>(986830858u)), Module1.qy<int>(2576359790u), Module1.qy<int>(10060962u) != 0);
                tDc.Text = FormatHelpers.F0C(client.nIb(Module1.qw<string>(780119720u)), Module1.qv<int>(2915579778u), Module1.qv<int>(2772169934u) != 0);
                tnb.Text = FormatHelpers.jKD(client.nIb(Module1.qy<string>(1655109439u)), Module1.ra<int>(1532488148u), Module1.qw<int>(873951421u) != 0);

                // extValue reads the same key as I6C's text, and the && test reads the key behind
                // I6C's DisplayState. Here both must pass, strictly greater, for the first state,
                // and the second is read only when the first passes.
                Double extValue = client.nIb(Module1.qv<string>(3488670588u));
                bnb.Text = extValue.ToString(Module1.qw<string>(1705251106u));
                if (extValue > Module1.qr<double>(1391980880u) && client.nIb(Module1.ra<string>(165085856u)) > Module1.qv<double>(2919757166u))
                {
                    bnb.hhA = (ActionButton.DisplayState)Module1.ra<int>(1411355233u);
                }
                else
                {
                    bnb.hhA = (ActionButton.DisplayState)Module1.ra<int>(4032136850u);
                }

                o3A.Text = FormatHelpers.pzb(client.nIb(Module1.ra<string>(2651896054u)), Module1.qr<int>(2987714217u), Module1.qv<int>(2772169934u) != 0);
                LmA.Text = FormatHelpers.pzb(client.nIb(Module1.qy<string>(371960025u)), Module1.qr<int>(2987714217u), Module1.qv<int>(2772169934u) != 0);
                // lFA and J1c are plain ToString fields with different format strings.
                lFA.Text = client.nIb(Module1.qr<string>(821205095u)).ToString(Module1.qv<string>(271931977u));
                EBB.Text = FormatHelpers.Hr(client.nIb(Module1.qr<string>(4036172141u)), Module1.qw<int>(873951421u), Module1.qv<int>(2772169934u) != 0);
                J1c.Text = client.nIb(Module1.qy<string>(3588280364u)).ToString(Module1.qv<string>(3757771567u));

                // Only an extMode exactly equal to the constant gets the fixed strings for lsA and
                // azd. Both branches replace their enabled flags.
                Double extMode = client.nIb(Module1.qw<string>(1137284815u));
                if (extMode == Module1.qv<double>(3021305155u))
                {
                    lsA.Enabled = Module1.qw<int>(733988275u) != 0;
                    azd.Enabled = Module1.ra<int>(4032136850u) != 0;
                    lsA.Text = Module1.qy<string>(2753077594u);
                    azd.Text = Module1.qv<string>(3999543574u);
                }
                else
                {
                    lsA.Enabled = Module1.ra<int>(1532488148u) != 0;
                    azd.Enabled = Module1.qw<int>(873951421u) != 0;
                    lsA.Text = FormatHelpers.pAB(extMode, Module1.qr<int>(2987714217u), Module1.qy<int>(10060962u) != 0);
                    azd.Text = FormatHelpers.F0C(client.nIb(Module1.ra<string>(1439774653u)), Module1.qr<int>(1397855973u), Module1.ra<int>(1532488148u) != 0);
                }

                hqB.Text = FormatHelpers.AHA(client.nIb(Module1.ra<string>(1518390179u)), Module1.ra<int>(1532488148u), Module1.qw<int>(873951421u) != 0);
                prb.Text = FormatHelpers.jlB(client.nIb(Module1.qv<string>(3782818300u)), Module1.qv<int>(2772169934u), Module1.qv<int>(2772169934u) != 0);
                YfB.Text = FormatHelpers.pzb(client.nIb(Module1.ra<string>(3510247588u)), Module1.ra<int>(1532488148u), Module1.qw<int>(873951421u) != 0);
                // GiA and cLB read the same keys as QgB and XjB in layout 0's third tier,
                // formatted with different int arguments.
                GiA.Text = FormatHelpers.pAB(client.nIb(Module1.qw<string>(2157806065u)), Module1.ra<int>(1532488148u), Module1.qv<int>(2772169934u) != 0);
                cLB.Text = FormatHelpers.F0C(client.nIb(Module1.qw<string>(4085150187u)), Module1.qr<int>(1397855973u), Module1.qr<int>(2987714217u) != 0);

                // RZB's text and DisplayState both follow this one Y3A answer.
                if (client.Y3A(Module1.ra<string>(3795030807u)))
                {
                    RZB.Text = Module1.qw<string>(2332147686u);
                    RZB.hhA = (ActionButton.DisplayState)Module1.ra<int>(4032136850u);
                }
                else
                {
                    RZB.Text = Module1.qy<string>(796727815u);
                    RZB.hhA = (ActionButton.DisplayState)Module1.qv<int>(3874436195u);
                }

                // GBc compares extLevel with >= against this group's threshold to choose EfC's
                // int. referenceValue is again the value read before the branch.
                Double extLevel = client.nIb(Module1.qv<string>(1307166485u));
                GBc.Text = FormatHelpers.EfC(extLevel, referenceValue, extLevel >= Module1.qr<double>(3179800719u) ? Module1.qr<int>(2026749159u) : Module1.qr<int>(2987714217u), Module1.qw<int>(873951421u) != 0);
                Avd.Text = FormatHelpers.Hr(client.nIb(Module1.qr<string>(1348688368u)), Module1.qy<int>(10060962u), Module1.ra<int>(1532488148u) != 0);
            }
        }
        else if (layout == Module1.qv<int>(3700669908u))
        {
            // The third layout calls KBb(dGA), as layout 0 does, before any of its controls are
            // set.
            KBb(dGA);

            // wFA receives only its enabled flag.
            wFA.Enabled = Module1.qy<int>(10060962u) != 0;
            Adb.Enabled = Module1.qr<int>(2987714217u) != 0;
            FGC.Enabled = Module1.qw<int>(873951421u) != 0;
            jab.Enabled = Module1.qr<int>(2987714217u) != 0;
            YJb.Enabled = Module1.qv<int>(2772169934u) != 0;
            EKc.Enabled = Module1.qv<int>(2772169934u) != 0;
            O2B.Enabled = Module1.qw<int>(873951421u) != 0;
            aIb.Enabled = Module1.ra<int>(1532488148u) != 0;
            R5.Enabled = Module1.qr<int>(2987714217u) != 0;
            JrC.Enabled = Module1.qr<int>(2987714217u) != 0;
            QyA.Enabled = Module1.ra<int>(1532488148u) != 0;
            ayk.Enabled = Module1.qr<int>(2987714217u) != 0;
            by.Enabled = Module1.qw<int>(873951421u) != 0;
            lBe.Enabled = Module1.ra<int>(1532488148u) != 0;
            AHc.Enabled = Module1.qr<int>(2987714217u) != 0;
            EpA.Enabled = Module1.qw<int>(873951421u) != 0;
            ORB.Enabled = Module1.ra<int>(1532488148u) != 0;
            P2b.Enabled = Module1.qy<int>(10060962u) != 0;
            A9c.Enabled = Module1.ra<int>(1532488148u) != 0;

            // Adb and FGC both use F0C, with different int arguments; jab follows with jKD.
            Adb.Text = FormatHelpers.F0C(client.nIb(Module1.qr<string>(3767209038u)), Module1.qr<int>(1397855973u), Module1.qr<int>(2987714217u) != 0);
            FGC.Text = FormatHelpers.F0C(client.nIb(Module1.qr<string>(2177350794u)), Module1.ra<int>(2469455208u), Module1.qw<int>(873951421u) != 0);
            jab.Text = FormatHelpers.jKD(client.nIb(Module1.qv<string>(2890958446u)), Module1.qw<int>(873951421u), Module1.qw<int>(873951421u) != 0);
            // YJb shows the same key as CGe in layout 0, formatted differently. Its DisplayState
            // compares a separate key strictly greater than a threshold.
            YJb.Text = client.nIb(Module1.qy<string>(4192659200u)).ToString(Module1.ra<string>(4202450199u));
            YJb.hhA = (ActionButton.DisplayState)(client.nIb(Module1.qv<string>(452991098u)) > Module1.qy<double>(4079957506u) ? Module1.qy<int>(1836416391u) : Module1.ra<int>(4032136850u));
            EKc.Text = FormatHelpers.pzb(client.nIb(Module1.ra<string>(3470147574u)), Module1.qv<int>(2772169934u), Module1.qr<int>(2987714217u) != 0);
            // O2B and aIb are plain ToString fields with their own format strings.
            O2B.Text = client.nIb(Module1.qy<string>(2133284977u)).ToString(Module1.qw<string>(63719078u));
            aIb.Text = client.nIb(Module1.ra<string>(4123834673u)).ToString(Module1.qv<string>(3757771567u));
            R5.Text = FormatHelpers.uPb(client.nIb(Module1.qv<string>(2641823225u)), Module1.ra<int>(4032136850u), Module1.qv<int>(2772169934u) != 0);

            // baseMode is matched exactly against a Double constant. A match shows fixed strings
            // for JrC and QyA, and anything else formats baseMode and a second key. Both branches
            // overwrite the enabled flags set above.
            Double baseMode = client.nIb(Module1.qw<string>(4175694799u));
            if (baseMode == Module1.qr<double>(1391980880u))
            {
                JrC.Enabled = Module1.qy<int>(508987764u) != 0;
                QyA.Enabled = Module1.qy<int>(508987764u) != 0;
                JrC.Text = Module1.qy<string>(2753077594u);
                QyA.Text = Module1.ra<string>(1832141276u);
            }
            else
            {
                JrC.Enabled = Module1.qw<int>(873951421u) != 0;
                QyA.Enabled = Module1.qv<int>(2772169934u) != 0;
                JrC.Text = FormatHelpers.pAB(baseMode, Module1.qw<int>(873951421u), Module1.ra<int>(1532488148u) != 0);
                QyA.Text = FormatHelpers.F0C(client.nIb(Module1.qr<string>(3320685892u)), Module1.ra<int>(2469455208u), Module1.ra<int>(1532488148u) != 0);
            }

            // ayk is formatted by AHA with its own key; the jlB, pzb, pAB and F0C fields that
            // follow each read one key.
            ayk.Text = FormatHelpers.AHA(client.nIb(Module1.ra<string>(2336641699u)), Module1.ra<int>(1532488148u), Module1.qw<int>(873951421u) != 0);
            by.Text = FormatHelpers.jlB(client.nIb(Module1.qw<string>(414315319u)), Module1.qv<int>(2772169934u), Module1.qr<int>(2987714217u) != 0);
            lBe.Text = FormatHelpers.pzb(client.nIb(Module1.qy<string>(4084480242u)), Module1.ra<int>(1532488148u), Module1.ra<int>(1532488148u) != 0);
            AHc.Text = FormatHelpers.pAB(client.nIb(Module1.ra<string>(1517597928u)), Module1.qv<int>(2772169934u), Module1.qv<int>(2772169934u) != 0);
            EpA.Text = FormatHelpers.F0C(client.nIb(Module1.qy<string>(2801330828u)), Module1.qy<int>(2576359790u), Module1.qw<int>(873951421u) != 0);

            // The Y3A answer for this key sets ORB's text and DisplayState together.
            if (client.Y3A(Module1.qy<string>(4076715169u)))
            {
                ORB.Text = Module1.qv<string>(1681992841u);
                ORB.hhA = (ActionButton.DisplayState)Module1.qr<int>(2026749159u);
            }
            else
            {
                ORB.Text = Module1.qv<string>(3901181411u);
                ORB.hhA = (ActionButton.DisplayState)Module1.qr<int>(893873072u);
            }

            // P2b's EfC call gets one int when baseLevel is at or above the threshold and another
            // below it or when NaN.
            Double baseLevel = client.nIb(Module1.qr<string>(1387005590u));
            P2b.Text = FormatHelpers.EfC(baseLevel, referenceValue, baseLevel >= Module1.qw<double>(2208956187u) ? Module1.qv<int>(3844079752u) : Module1.qv<int>(2772169934u), Module1.qw<int>(873951421u) != 0);
            A9c.Text = FormatHelpers.Hr(client.nIb(Module1.qy<string>(1402237383u)), Module1.qw<int>(873951421u), Module1.qv<int>(2772169934u) != 0);

            // The first extra tier of the third layout is gated by its own >= threshold on dGA.
            if (dGA >= Module1.qy<int>(2576359790u))
            {
                // God receives only its enabled flag.
                God.Enabled = Module1.qr<int>(2987714217u) != 0;
                I2b.Enabled = Module1.qw<int>(873951421u) != 0;
                K4.Enabled = Module1.qv<int>(2772169934u) != 0;
                tlb.Enabled = Module1.qr<int>(2987714217u) != 0;
                PNB.Enabled = Module1.qv<int>(2772169934u) != 0;
                gqD.Enabled = Module1.ra<int>(1532488148u) != 0;
                axf.Enabled = Module1.qv<int>(2772169934u) != 0;
                GRc.Enabled = Module1.qv<int>(2772169934u) != 0;
                DSB.Enabled = Module1.qw<int>(873951421u) != 0;
                N9.Enabled = Module1.qy<int>(10060962u) != 0;
                oab.Enabled = Module1.qv<int>(2772169934u) != 0;
                bKC.Enabled = Module1.qw<int>(873951421u) != 0;
                z6.Enabled = Module1.ra<int>(1532488148u) != 0;
                jaD.Enabled = Module1.qr<int>(2987714217u) != 0;
                cTA.Enabled = Module1.ra<int>(1532488148u) != 0;
                axe.Enabled = Module1.ra<int>(1532488148u) != 0;
                PRA.Enabled = Module1.qv<int>(2772169934u) != 0;
                mfA.Enabled = Module1.qw<int>(873951421u) != 0;
                ht.Enabled = Module1.qv<int>(2772169934u) != 0;

                I2b.Text = FormatHelpers.F0C(client.nIb(Module1.ra<string>(1896130686u)), Module1.ra<int>(2469455208u), Module1.ra<int>(1532488148u) != 0);
                K4.Text = FormatHelpers.F0C(client.nIb(Module1.qw<string>(1482174003u)), Module1.qr<int>(1397855973u), Module1.ra<int>(1532488148u) != 0);
                tlb.Text = FormatHelpers.jKD(client.nIb(Module1.qy<string>(3106247170u)), Module1.qv<int>(2772169934u), Module1.qy<int>(10060962u) != 0);
                // PNB's DisplayState uses the same key and strictly-greater rule as Icc's in
                // layout 0, with a different threshold call.
                PNB.Text = client.nIb(Module1.qy<string>(932059648u)).ToString(Module1.qv<string>(1538582997u));
                PNB.hhA = (ActionButton.DisplayState)(client.nIb(Module1.qy<string>(2428840054u)) > Module1.qy<double>(4079957506u) ? Module1.qv<int>(3874436195u) : Module1.qy<int>(508987764u));
                gqD.Text = FormatHelpers.pzb(client.nIb(Module1.qv<string>(3238491020u)), Module1.ra<int>(1532488148u), Module1.qr<int>(2987714217u) != 0);
                // axf and GRc are plain ToString fields with no DisplayState.
                axf.Text = client.nIb(Module1.qv<string>(3425939388u)).ToString(Module1.qv<string>(271931977u));
                GRc.Text = client.nIb(Module1.qr<string>(392081149u)).ToString(Module1.qr<string>(1857029108u));
                DSB.Text = FormatHelpers.uPb(client.nIb(Module1.qw<string>(2214655254u)), Module1.qw<int>(733988275u), Module1.ra<int>(1532488148u) != 0);

                // Exact equality on extMode chooses between fixed strings and formatted values for
                // N9 and oab. The enabled flags set above are overwritten either way.
                Double extMode = client.nIb(Module1.qv<string>(951261540u));
                if (extMode == Module1.qr<double>(1391980880u))
                {
                    N9.Enabled = Module1.qw<int>(733988275u) != 0;
                    oab.Enabled = Module1.ra<int>(4032136850u) != 0;
                    N9.Text = Module1.qv<string>(3999543574u);
                    oab.Text = Module1.ra<string>(1832141276u);
                }
                else
                {
                    N9.Enabled = Module1.qr<int>(2987714217u) != 0;
                    oab.Enabled = Module1.qw<int>(873951421u) != 0;
                    N9.Text = FormatHelpers.pAB(extMode, Module1.ra<int>(1532488148u), Module1.ra<int>(1532488148u) != 0);
                    oab.Text = FormatHelpers.F0C(client.nIb(Module1.qv<string>(128486943u)), Module1.ra<int>(2469455208u), Module1.qr<int>(2987714217u) != 0);
                }

                bKC.Text = FormatHelpers.AHA(client.nIb(Module1.ra<string>(1845690787u)), Module1.qv<int>(2772169934u), Module1.qy<int>(10060962u) != 0);
                z6.Text = FormatHelpers.jlB(client.nIb(Module1.qw<string>(3032489015u)), Module1.qv<int>(2772169934u), Module1.ra<int>(1532488148u) != 0);
                jaD.Text = FormatHelpers.pzb(client.nIb(Module1.qw<string>(3612731213u)), Module1.ra<int>(1532488148u), Module1.qr<int>(2987714217u) != 0);
                cTA.Text = FormatHelpers.pAB(client.nIb(Module1.qr<string>(3158991717u)), Module1.ra<int>(1532488148u), Module1.qr<int>(2987714217u) != 0);
                axe.Text = FormatHelpers.F0C(client.nIb(Module1.qy<string>(3835698572u)), Module1.ra<int>(2469455208u), Module1.qv<int>(2772169934u) != 0);

                // This Y3A key is the one also used for Ik in layout 0; here it sets PRA's text
                // and DisplayState together.
                if (client.Y3A(Module1.qr<string>(744828886u)))
                {
                    PRA.Text = Module1.qw<string>(2332147686u);
                    PRA.hhA = (ActionButton.DisplayState)Module1.ra<int>(4032136850u);
                }
                else
                {
                    PRA.Text = Module1.qy<string>(796727815u);
                    PRA.hhA = (ActionButton.DisplayState)Module1.qy<int>(1836416391u);
                }

                // mfA passes EfC an int chosen by extLevel >= threshold, together with the shared
                // referenceValue.
                Double extLevel = client.nIb(Module1.qw<string>(1161994082u));
                mfA.Text = FormatHelpers.EfC(extLevel, referenceValue, extLevel >= Module1.qy<double>(2054553468u) ? Module1.qy<int>(508987764u) : Module1.qv<int>(2772169934u), Module1.qv<int>(2772169934u) != 0);
                // ht reads the same key as F9d in the second layout, formatted through Hr with
                // different arguments.
                ht.Text = FormatHelpers.Hr(client.nIb(Module1.qr<string>(2987080688u)), Module1.qw<int>(873951421u), Module1.ra<int>(1532488148u) != 0);
            }

            // The second extra tier here shares its threshold with the second layout's second
            // tier.
            if (dGA >= Module1.ra<int>(1411355233u))
            {
                // ZCA receives only its enabled flag.
                ZCA.Enabled = Module1.qy<int>(10060962u) != 0;
                fmd.Enabled = Module1.qv<int>(2772169934u) != 0;
                esc.Enabled = Module1.ra<int>(1532488148u) != 0;
                oaB.Enabled = Module1.qy<int>(10060962u) != 0;
                DKb.Enabled = Module1.qy<int>(10060962u) != 0;
                eoD.Enabled = Module1.qr<int>(2987714217u) != 0;
                iyd.Enabled = Module1.qr<int>(2987714217u) != 0;
                DtC.Enabled = Module1.qr<int>(2987714217u) != 0;
                h9B.Enabled = Module1.ra<int>(1532488148u) != 0;
                ftA.Enabled = Module1.ra<int>(1532488148u) != 0;
                D0A.Enabled = Module1.ra<int>(1532488148u) != 0;
                ayj.Enabled = Module1.qw<int>(873951421u) != 0;
                ADb.Enabled = Module1.ra<int>(1532488148u) != 0;
                ru.Enabled = Module1.qr<int>(2987714217u) != 0;
                Etc.Enabled = Module1.qv<int>(2772169934u) != 0;
                BQc.Enabled = Module1.qr<int>(2987714217u) != 0;
                FDC.Enabled = Module1.ra<int>(1532488148u) != 0;
                fiA.Enabled = Module1.qy<int>(10060962u) != 0;
                axg.Enabled = Module1.ra<int>(1532488148u) != 0;

                fmd.Text = FormatHelpers.F0C(client.nIb(Module1.ra<string>(3262273513u)), Module1.qy<int>(2576359790u), Module1.ra<int>(1532488148u) != 0);
                esc.Text = FormatHelpers.F0C(client.nIb(Module1.ra<string>(4199240573u)), Module1.qw<int>(3288228977u), Module1.qr<int>(2987714217u) != 0);
                oaB.Text = FormatHelpers.jKD(client.nIb(Module1.qw<string>(3344555229u)), Module1.qv<int>(2772169934u), Module1.qv<int>(2772169934u) != 0);
                // DKb shows the same key as d7 in layout 0. Its DisplayState reads the key used
                // for Bid's second test, compared strictly greater.
                DKb.Text = client.nIb(Module1.qr<string>(1555849955u)).ToString(Module1.qy<string>(3808545697u));
                DKb.hhA = (ActionButton.DisplayState)(client.nIb(Module1.qr<string>(903456397u)) > Module1.qw<double>(1909333981u) ? Module1.qv<int>(3874436195u) : Module1.qw<int>(733988275u));
                eoD.Text = FormatHelpers.pzb(client.nIb(Module1.qy<string>(628506768u)), Module1.qy<int>(10060962u), Module1.qr<int>(2987714217u) != 0);
                iyd.Text = client.nIb(Module1.qw<string>(3072742644u)).ToString(Module1.ra<string>(3730919531u));
                DtC.Text = client.nIb(Module1.ra<string>(1077086915u)).ToString(Module1.qr<string>(1857029108u));
                h9B.Text = FormatHelpers.uPb(client.nIb(Module1.qv<string>(1465232377u)), Module1.qw<int>(733988275u), Module1.qy<int>(10060962u) != 0);

                // This extMode reads the same key as layout 0's second tier. An exact match with
                // the constant gives fixed strings, and anything else formats it and a second key.
                Double extMode = client.nIb(Module1.ra<string>(3375483918u));
                if (extMode == Module1.qr<double>(1391980880u))
                {
                    ftA.Enabled = Module1.qv<int>(3844079752u) != 0;
                    D0A.Enabled = Module1.qy<int>(508987764u) != 0;
                    ftA.Text = Module1.qv<string>(3999543574u);
                    D0A.Text = Module1.qr<string>(648519361u);
                }
                else
                {
                    ftA.Enabled = Module1.ra<int>(1532488148u) != 0;
                    D0A.Enabled = Module1.ra<int>(1532488148u) != 0;
                    ftA.Text = FormatHelpers.pAB(extMode, Module1.qr<int>(2987714217u), Module1.qr<int>(2987714217u) != 0);
                    D0A.Text = FormatHelpers.F0C(client.nIb(Module1.qv<string>(3835158815u)), Module1.qw<int>(3288228977u), Module1.ra<int>(1532488148u) != 0);
                }

                ayj.Text = FormatHelpers.AHA(client.nIb(Module1.qv<string>(898921025u)), Module1.qv<int>(2772169934u), Module1.ra<int>(1532488148u) != 0);
                ADb.Text = FormatHelpers.jlB(client.nIb(Module1.qv<string>(76146428u)), Module1.qv<int>(2772169934u), Module1.ra<int>(1532488148u) != 0);
                ru.Text = FormatHelpers.pzb(client.nIb(Module1.qv<string>(1434875934u)), Module1.qw<int>(873951421u), Module1.ra<int>(1532488148u) != 0);
                Etc.Text = FormatHelpers.pAB(client.nIb(Module1.qw<string>(691130609u)), Module1.qy<int>(10060962u), Module1.ra<int>(1532488148u) != 0);
                BQc.Text = FormatHelpers.F0C(client.nIb(Module1.qw<string>(2618474731u)), Module1.qy<int>(2576359790u), Module1.ra<int>(1532488148u) != 0);

                // FDC's text and DisplayState both follow the Y3A answer for this key.
                if (client.Y3A(Module1.ra<string>(3631380503u)))
                {
                    FDC.Text = Module1.qr<string>(1062099986u);
                    FDC.hhA = (ActionButton.DisplayState)Module1.ra<int>(4032136850u);
                }
                else
                {
                    FDC.Text = Module1.qw<string>(4166183044u);
                    FDC.hhA = (ActionButton.DisplayState)Module1.ra<int>(1411355233u);
                }

                // fiA selects EfC's int by extLevel >= threshold; equality counts as reaching it.
                Double extLevel = client.nIb(Module1.qr<string>(4043580566u));
                fiA.Text = FormatHelpers.EfC(extLevel, referenceValue, extLevel >= Module1.qv<double>(2056182656u) ? Module1.qv<int>(3844079752u) : Module1.qw<int>(873951421u), Module1.ra<int>(1532488148u) != 0);
                axg.Text = FormatHelpers.Hr(client.nIb(Module1.ra<string>(2402418721u)), Module1.ra<int>(1532488148u), Module1.qr<int>(2987714217u) != 0);
            }

            // The last tier of the third layout is an independent >= test with its own threshold.
            if (dGA >= Module1.qy<int>(1177266345u))
            {
                // EjA receives only its enabled flag.
                EjA.Enabled = Module1.qy<int>(10060962u) != 0;
                g4B.Enabled = Module1.qr<int>(2987714217u) != 0;
                Hnb.Enabled = Module1.qr<int>(2987714217u) != 0;
                GHc.Enabled = Module1.qr<int>(2987714217u) != 0;
                xbb.Enabled = Module1.qy<int>(10060962u) != 0;
                axh.Enabled = Module1.qw<int>(873951421u) != 0;
                fWA.Enabled = Module1.qy<int>(10060962u) != 0;
                XFA.Enabled = Module1.qy<int>(10060962u) != 0;
                CoD.Enabled = Module1.ra<int>(1532488148u) != 0;
                QaB.Enabled = Module1.ra<int>(1532488148u) != 0;
                a9D.Enabled = Module1.qv<int>(2772169934u) != 0;
                loc.Enabled = Module1.qw<int>(873951421u) != 0;
                eCD.Enabled = Module1.qr<int>(2987714217u) != 0;
                IX.Enabled = Module1.qw<int>(873951421u) != 0;
                Alc.Enabled = Module1.qv<int>(2772169934u) != 0;
                JJC.Enabled = Module1.qy<int>(10060962u) != 0;
                HWc.Enabled = Module1.qy<int>(10060962u) != 0;
                agc.Enabled = Module1.qv<int>(2772169934u) != 0;
                mq.Enabled = Module1.qw<int>(873951421u) != 0;

                g4B.Text = FormatHelpers.F0C(client.nIb(Module1.ra<string>(3458812328u)), Module1.qw<int>(3288228977u), Module1.ra<int>(1532488148u) != 0);
                Hnb.Text = FormatHelpers.F0C(client.nIb(Module1.qv<string>(202881910u)), Module1.ra<int>(2469455208u), Module1.ra<int>(1532488148u) != 0);
                // GHc reads the same key as Kec in layout 0, formatted by jKD with different
                // arguments.
                GHc.Text = FormatHelpers.jKD(client.nIb(Module1.qr<string>(2612349833u)), Module1.qw<int>(873951421u), Module1.qr<int>(2987714217u) != 0);
                // xbb's DisplayState uses the key also tested for I6C and bnb, compared strictly
                // greater than its threshold.
                xbb.Text = client.nIb(Module1.ra<string>(1256074342u)).ToString(Module1.ra<string>(4202450199u));
                xbb.hhA = (ActionButton.DisplayState)(client.nIb(Module1.ra<string>(165085856u)) > Module1.ra<double>(3587705204u) ? Module1.qy<int>(1836416391u) : Module1.qv<int>(3844079752u));
                axh.Text = FormatHelpers.pzb(client.nIb(Module1.qy<string>(1662874512u)), Module1.qv<int>(2772169934u), Module1.qy<int>(10060962u) != 0);
                fWA.Text = client.nIb(Module1.qv<string>(346291754u)).ToString(Module1.qv<string>(271931977u));
                XFA.Text = client.nIb(Module1.qv<string>(2708890168u)).ToString(Module1.qy<string>(2525396283u));
                CoD.Text = FormatHelpers.uPb(client.nIb(Module1.qw<string>(853038870u)), Module1.qw<int>(733988275u), Module1.qw<int>(873951421u) != 0);

                // Only an exact match with the constant gives QaB and a9D fixed text. Their
                // enabled flags are replaced in both branches.
                Double extMode = client.nIb(Module1.qy<string>(3231319736u));
                if (extMode == Module1.qv<double>(3021305155u))
                {
                    QaB.Enabled = Module1.qw<int>(733988275u) != 0;
                    a9D.Enabled = Module1.qy<int>(508987764u) != 0;
                    QaB.Text = Module1.qv<string>(3999543574u);
                    a9D.Text = Module1.qr<string>(648519361u);
                }
                else
                {
                    QaB.Enabled = Module1.qw<int>(873951421u) != 0;
                    a9D.Enabled = Module1.ra<int>(1532488148u) != 0;
                    QaB.Text = FormatHelpers.pAB(extMode, Module1.ra<int>(1532488148u), Module1.qr<int>(2987714217u) != 0);
                    a9D.Text = FormatHelpers.F0C(client.nIb(Module1.qr<string>(1372188740u)), Module1.ra<int>(2469455208u), Module1.qv<int>(2772169934u) != 0);
                }

                loc.Text = FormatHelpers.AHA(client.nIb(Module1.qr<string>(1526474490u)), Module1.qr<int>(2987714217u), Module1.qy<int>(10060962u) != 0);
                eCD.Text = FormatHelpers.jlB(client.nIb(Module1.qr<string>(891706211u)), Module1.qv<int>(2772169934u), Module1.qy<int>(10060962u) != 0);
                // IX reads the same key as axl in layout 0 and formats it with pzb.
                IX.Text = FormatHelpers.pzb(client.nIb(Module1.qw<string>(2251114829u)), Module1.qv<int>(2772169934u), Module1.qv<int>(2772169934u) != 0);
                Alc.Text = FormatHelpers.pAB(client.nIb(Module1.qv<string>(416350978u)), Module1.qr<int>(2987714217u), Module1.qw<int>(873951421u) != 0);
                JJC.Text = FormatHelpers.F0C(client.nIb(Module1.qr<string>(3430779327u)), Module1.ra<int>(2469455208u), Module1.qw<int>(873951421u) != 0);

                // HWc's text and DisplayState both follow this Y3A answer.
                if (client.Y3A(Module1.qw<string>(1293317922u)))
                {
                    HWc.Text = Module1.qw<string>(2332147686u);
                    HWc.hhA = (ActionButton.DisplayState)Module1.qv<int>(3844079752u);
                }
                else
                {
                    HWc.Text = Module1.qy<string>(796727815u);
                    HWc.hhA = (ActionButton.DisplayState)Module1.ra<int>(1411355233u);
                }

                // agc's EfC call takes the first int once extLevel reaches the threshold and the
                // second otherwise, including for NaN.
                Double extLevel = client.nIb(Module1.qy<string>(3222191201u));
                agc.Text = FormatHelpers.EfC(extLevel, referenceValue, extLevel >= Module1.ra<double>(1248537802u) ? Module1.qw<int>(733988275u) : Module1.qw<int>(873951421u), Module1.qv<int>(2772169934u) != 0);
                // mq's Hr field is the last assignment of the third layout and of the method.
                mq.Text = FormatHelpers.Hr(client.nIb(Module1.ra<string>(1911467809u)), Module1.qw<int>(873951421u), Module1.qw<int>(873951421u) != 0);
            }
        }
    }
}
