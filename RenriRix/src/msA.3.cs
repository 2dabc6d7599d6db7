public partial class msA : System.Windows.Forms.UserControl, xvb
{
    /// <summary>
    /// Refreshes the first group of controls from up to four readings, one for each step that count
    /// reaches. It stores the readings in j2, AbC, bvC and GmB, where wR later reads them. It keeps
    /// a running sum of the readings for an average, and it folds each reading's threshold test
    /// into ZAc, which finally picks the colour of xXB.
    /// </summary>
    private void KN(int count)
    {
        this.A3A.Enabled = Module.abf<int>(1947774071u) != 0;
        this.ard.Enabled = Module.abg<int>(964910850u) != 0;
        this.lbc.Enabled = Module.abg<int>(964910850u) != 0;
        // level is read once and reused by each of the five level tests below. Those tests set the
        // Enabled value of anj, sjB, eOA, KbA and xXB.
        double level = ak.czc(Module.abb<string>(2323969396u));
        // ZAc starts from a flag and is only narrowed with &= below. Once any included reading
        // fails its test, ZAc stays false for the rest of the call.
        this.ZAc = Module.abh<int>(257142558u) != 0;
        this.mQb.Enabled = Module.abf<int>(1947774071u) != 0;
        this.ApB.Enabled = Module.abf<int>(1947774071u) != 0;
        this.asB.Enabled = Module.abi<int>(1912644792u) != 0;
        this.w0b.Enabled = Module.abf<int>(1947774071u) != 0;
        this.sn.Enabled = Module.abg<int>(964910850u) != 0;
        this.e5b.Enabled = Module.abg<int>(964910850u) != 0;
        this.d8A.Enabled = Module.abi<int>(1912644792u) != 0;
        if (level < Module.abb<double>(1132202515u))
        {
            this.anj.Enabled = Module.abi<int>(1912644792u) != 0;
        }
        else
        {
            this.anj.Enabled = Module.abi<int>(1644084690u) != 0;
        }

        // The first reading is taken whatever count is, and it seeds total. The later blocks add
        // to total only when count reaches their bound.
        this.j2 = ak.czc(Module.abb<string>(1374948783u));
        double total = this.j2;
        // The ZAc test and the display test that follows each use their own fetched bound, so the
        // two tests can give different answers for the same reading.
        this.ZAc &= total < Module.abg<double>(1020470836u);
        // At or above the bound, ApB shows the rounded reading and anj turns black. Below it, ApB
        // gets a fixed fallback and anj gets a colour from the emA table. Math.Round rounds halves
        // to even, so 2.5 shows as 2 and 3.5 shows as 4.
        if (this.j2 >= Module.abf<double>(1490228029u))
        {
            this.ApB.rzA = (int)System.Math.Round(this.j2);
            this.anj.BackColor = System.Drawing.Color.Black;
        }
        else
        {
            this.ApB.rzA = Module.abi<int>(1644084690u);
            this.anj.BackColor = Dc.AA.DCc.emA[Module.abb<string>(1289668456u)];
        }

        // Each of the three count tests gates one more block with the same pattern: enable its
        // controls, read a value into its field, add it to total, narrow ZAc, then set an rzA
        // value and a colour.
        if (count >= Module.abg<int>(1916261361u))
        {
            this.C6B.Enabled = Module.abi<int>(1912644792u) != 0;
            this.RV.Enabled = Module.abi<int>(1912644792u) != 0;
            this.Ncc.Enabled = Module.abi<int>(1912644792u) != 0;
            this.jgB.Enabled = Module.abg<int>(964910850u) != 0;
            this.mjB.Enabled = Module.abi<int>(1912644792u) != 0;
            this.GW.Enabled = Module.abb<int>(2345407721u) != 0;
            this.H3.Enabled = Module.abf<int>(1947774071u) != 0;
            if (level < Module.abi<double>(1644084690u))
            {
                this.sjB.Enabled = Module.abg<int>(964910850u) != 0;
            }
            else
            {
                this.sjB.Enabled = Module.abg<int>(1020470836u) != 0;
            }

            // When this block is skipped, AbC keeps the value from the last call that reached it,
            // and wR reads whatever value is stored.
            this.AbC = ak.czc(Module.abg<string>(1837127424u));
            total += this.AbC;
            this.ZAc &= this.AbC < Module.abb<double>(1132202515u);
            if (this.AbC >= Module.abb<double>(1132202515u))
            {
                this.RV.rzA = (int)System.Math.Round(this.AbC);
                this.sjB.BackColor = System.Drawing.Color.Black;
            }
            else
            {
                this.RV.rzA = Module.abb<int>(1132202515u);
                this.sjB.BackColor = Dc.AA.DCc.emA[Module.abg<string>(2832204411u)];
            }
        }

        if (count >= Module.abb<int>(3901030937u))
        {
            this.ang.Enabled = Module.abi<int>(1912644792u) != 0;
            this.ani.Enabled = Module.abg<int>(964910850u) != 0;
            this.FOB.Enabled = Module.abg<int>(964910850u) != 0;
            this.gPB.Enabled = Module.abi<int>(1912644792u) != 0;
            this.B2D.Enabled = Module.abh<int>(257142558u) != 0;
            this.bzB.Enabled = Module.abf<int>(1947774071u) != 0;
            this.AE.Enabled = Module.abh<int>(257142558u) != 0;
            if (level < Module.abi<double>(1644084690u))
            {
                this.eOA.Enabled = Module.abb<int>(2345407721u) != 0;
            }
            else
            {
                this.eOA.Enabled = Module.abi<int>(1644084690u) != 0;
            }

            this.bvC = ak.czc(Module.abi<string>(3435475622u));
            total += this.bvC;
            this.ZAc &= this.bvC < Module.abh<double>(3882853564u);
            if (this.bvC >= Module.abb<double>(1132202515u))
            {
                this.ani.rzA = (int)System.Math.Round(this.bvC);
                this.eOA.BackColor = System.Drawing.Color.Black;
            }
            else
            {
                this.ani.rzA = Module.abb<int>(1132202515u);
                this.eOA.BackColor = Dc.AA.DCc.emA[Module.abb<string>(1289668456u)];
            }
        }

        if (count >= Module.abf<int>(3866484698u))
        {
            this.uaB.Enabled = Module.abi<int>(1912644792u) != 0;
            this.m2.Enabled = Module.abf<int>(1947774071u) != 0;
            this.CAb.Enabled = Module.abf<int>(1947774071u) != 0;
            this.C9B.Enabled = Module.abh<int>(257142558u) != 0;
            this.BjC.Enabled = Module.abf<int>(1947774071u) != 0;
            this.anh.Enabled = Module.abb<int>(2345407721u) != 0;
            this.ugb.Enabled = Module.abi<int>(1912644792u) != 0;
            if (level < Module.abb<double>(1132202515u))
            {
                this.KbA.Enabled = Module.abb<int>(2345407721u) != 0;
            }
            else
            {
                this.KbA.Enabled = Module.abh<int>(3882853564u) != 0;
            }

            this.GmB = ak.czc(Module.abf<string>(843849689u));
            total += this.GmB;
            this.ZAc &= this.GmB < Module.abf<double>(1490228029u);
            if (this.GmB >= Module.abg<double>(1020470836u))
            {
                this.m2.rzA = (int)System.Math.Round(this.GmB);
                this.KbA.BackColor = System.Drawing.Color.Black;
            }
            else
            {
                this.m2.rzA = Module.abg<int>(1020470836u);
                this.KbA.BackColor = Dc.AA.DCc.emA[Module.abi<string>(4131566159u)];
            }
        }

        this.CQB.Enabled = Module.abf<int>(1947774071u) != 0;
        this.CiB.Enabled = Module.abg<int>(964910850u) != 0;
        this.oVA.Enabled = Module.abg<int>(964910850u) != 0;
        this.Fab.Enabled = Module.abg<int>(964910850u) != 0;
        this.GrB.Enabled = Module.abf<int>(1947774071u) != 0;
        this.I8.Enabled = Module.abh<int>(257142558u) != 0;
        this.bCd.Enabled = Module.abb<int>(2345407721u) != 0;
        if (level < Module.abi<double>(1644084690u))
        {
            this.xXB.Enabled = Module.abf<int>(1947774071u) != 0;
        }
        else
        {
            this.xXB.Enabled = Module.abf<int>(1490228029u) != 0;
        }

        // total is a double, so this division is floating point. For example, readings 40 and 50
        // with count 2 give 45. A count of 0 gives infinity, or NaN when total is 0, instead of
        // throwing.
        total /= count;
        // The text is rewritten only when k.jjA returns false for ard. Otherwise the current text
        // of ard stays in place.
        if (!k.jjA(this.ard))
        {
            this.ard.Text = asd.sWB(total, Module.abh<int>(2050038807u), Module.abf<int>(1490228029u) != 0);
        }

        // The average goes through the same bound-and-fallback rule as the single readings before
        // it is stored in CiB.rzA.
        if (total >= Module.abh<double>(3882853564u))
        {
            this.CiB.rzA = (int)System.Math.Round(total);
        }
        else
        {
            this.CiB.rzA = Module.abb<int>(1132202515u);
        }

        // The colour of xXB reflects ZAc after every included reading has been tested.
        if (this.ZAc)
        {
            this.xXB.BackColor = Dc.AA.DCc.emA[Module.abg<string>(2832204411u)];
        }
        else
        {
            this.xXB.BackColor = System.Drawing.Color.Black;
        }
    }

    /// <summary>
    /// Fills a second group of controls from two parallel series of readings, A and B, with one
    /// pair for each step that count reaches. Each series is summed and divided by count, and the
    /// averages fill DPb, zxA, rbc and tNA.
    /// </summary>
    private void oF(int count)
    {
        this.U9.Enabled = Module.abf<int>(1947774071u) != 0;
        this.DPb.Enabled = Module.abg<int>(964910850u) != 0;
        this.CHb.Enabled = Module.abg<int>(964910850u) != 0;
        this.E4b.Enabled = Module.abi<int>(1912644792u) != 0;
        this.zxA.Enabled = Module.abb<int>(2345407721u) != 0;
        this.X1A.Enabled = Module.abb<int>(2345407721u) != 0;
        this.sVA.Enabled = Module.abi<int>(1912644792u) != 0;
        this.ILA.Enabled = Module.abb<int>(2345407721u) != 0;
        this.w9b.Enabled = Module.abh<int>(257142558u) != 0;
        this.U0B.Enabled = Module.abh<int>(257142558u) != 0;
        this.dZd.Enabled = Module.abb<int>(2345407721u) != 0;
        this.bXC.Enabled = Module.abi<int>(1912644792u) != 0;
        this.evB.Enabled = Module.abh<int>(257142558u) != 0;
        // Unlike in KN, the first readings are rounded straight into rzA with no bound test. Only
        // the averages below get a fallback.
        double firstA = ak.czc(Module.abb<string>(631144079u));
        this.ILA.rzA = (int)System.Math.Round(firstA);
        double totalA = firstA;
        this.lpA.Enabled = Module.abf<int>(1947774071u) != 0;
        this.XNb.Enabled = Module.abf<int>(1947774071u) != 0;
        this.vOB.Enabled = Module.abb<int>(2345407721u) != 0;
        this.Bgd.Enabled = Module.abb<int>(2345407721u) != 0;
        this.Q6A.Enabled = Module.abh<int>(257142558u) != 0;
        this.RGA.Enabled = Module.abi<int>(1912644792u) != 0;
        double firstB = ak.czc(Module.abg<string>(3166923215u));
        this.lpA.rzA = (int)System.Math.Round(firstB);
        double totalB = firstB;
        // Each of the three count bounds adds one more pair of readings, one to each series. A
        // block that is skipped leaves its controls as they were.
        if (count >= Module.abf<int>(994742076u))
        {
            this.WHB.Enabled = Module.abh<int>(257142558u) != 0;
            this.qcB.Enabled = Module.abi<int>(1912644792u) != 0;
            this.dxC.Enabled = Module.abg<int>(964910850u) != 0;
            this.JQb.Enabled = Module.abg<int>(964910850u) != 0;
            this.rIb.Enabled = Module.abi<int>(1912644792u) != 0;
            this.qXA.Enabled = Module.abi<int>(1912644792u) != 0;
            this.bLd.Enabled = Module.abb<int>(2345407721u) != 0;
            double secondA = ak.czc(Module.abb<string>(210492652u));
            this.qcB.rzA = (int)System.Math.Round(secondA);
            totalA += secondA;
            this.S1A.Enabled = Module.abh<int>(257142558u) != 0;
            this.Bgb.Enabled = Module.abb<int>(2345407721u) != 0;
            this.BaC.Enabled = Module.abf<int>(1947774071u) != 0;
            this.sBc.Enabled = Module.abf<int>(1947774071u) != 0;
            this.cnc.Enabled = Module.abi<int>(1912644792u) != 0;
            this.K4A.Enabled = Module.abb<int>(2345407721u) != 0;
            double secondB = ak.czc(Module.abb<string>(2030300461u));
            this.S1A.rzA = (int)System.Math.Round(secondB);
            totalB += secondB;
        }

        if (count >= Module.abi<int>(3446704136u))
        {
            this.ZCc.Enabled = Module.abf<int>(1947774071u) != 0;
            this.L8b.Enabled = Module.abh<int>(257142558u) != 0;
            this.C8D.Enabled = Module.abb<int>(2345407721u) != 0;
            this.ank.Enabled = Module.abh<int>(257142558u) != 0;
            this.Gg.Enabled = Module.abb<int>(2345407721u) != 0;
            this.jIB.Enabled = Module.abf<int>(1947774071u) != 0;
            this.mt.Enabled = Module.abg<int>(964910850u) != 0;
            double thirdA = ak.czc(Module.abf<string>(3766178859u));
            this.L8b.rzA = (int)System.Math.Round(thirdA);
            totalA += thirdA;
            this.iMA.Enabled = Module.abg<int>(964910850u) != 0;
            this.bmb.Enabled = Module.abf<int>(1947774071u) != 0;
            this.XYb.Enabled = Module.abb<int>(2345407721u) != 0;
            this.ann.Enabled = Module.abh<int>(257142558u) != 0;
            this.Rlb.Enabled = Module.abg<int>(964910850u) != 0;
            this.aqc.Enabled = Module.abi<int>(1912644792u) != 0;
            double thirdB = ak.czc(Module.abi<string>(194426249u));
            this.iMA.rzA = (int)System.Math.Round(thirdB);
            totalB += thirdB;
        }

        if (count >= Module.abi<int>(1509804639u))
        {
            this.Um.Enabled = Module.abh<int>(257142558u) != 0;
            this.dJ.Enabled = Module.abf<int>(1947774071u) != 0;
            this.gH.Enabled = Module.abb<int>(2345407721u) != 0;
            this.ACb.Enabled = Module.abg<int>(964910850u) != 0;
            this.M7b.Enabled = Module.abh<int>(257142558u) != 0;
            this.DUB.Enabled = Module.abb<int>(2345407721u) != 0;
            this.S5A.Enabled = Module.abh<int>(257142558u) != 0;
            double fourthA = ak.czc(Module.abi<string>(961455921u));
            this.dJ.rzA = (int)System.Math.Round(fourthA);
            totalA += fourthA;
            this.jXB.Enabled = Module.abb<int>(2345407721u) != 0;
            this.RHb.Enabled = Module.abf<int>(1947774071u) != 0;
            this.nIB.Enabled = Module.abf<int>(1947774071u) != 0;
            this.kBb.Enabled = Module.abi<int>(1912644792u) != 0;
            this.anm.Enabled = Module.abb<int>(2345407721u) != 0;
            this.VzB.Enabled = Module.abf<int>(1947774071u) != 0;
            double fourthB = ak.czc(Module.abg<string>(3462028516u));
            this.jXB.rzA = (int)System.Math.Round(fourthB);
            totalB += fourthB;
        }

        this.eK.Enabled = Module.abb<int>(2345407721u) != 0;
        this.rbc.Enabled = Module.abh<int>(257142558u) != 0;
        this.kvb.Enabled = Module.abf<int>(1947774071u) != 0;
        this.JD.Enabled = Module.abi<int>(1912644792u) != 0;
        this.abd.Enabled = Module.abf<int>(1947774071u) != 0;
        this.aCc.Enabled = Module.abf<int>(1947774071u) != 0;
        this.ECB.Enabled = Module.abb<int>(2345407721u) != 0;
        // This is the average of series A. For example, readings 30 and 34 with count 2 give 32,
        // which becomes the text of DPb and, at or above the bound, the rzA of rbc.
        totalA /= count;
        if (!k.jjA(this.DPb))
        {
            this.DPb.Text = asd.sWB(totalA, Module.abg<int>(1916261361u), Module.abb<int>(1132202515u) != 0);
        }

        if (totalA >= Module.abh<double>(3882853564u))
        {
            this.rbc.rzA = (int)System.Math.Round(totalA);
        }
        else
        {
            this.rbc.rzA = Module.abb<int>(1132202515u);
        }

        this.tNA.Enabled = Module.abg<int>(964910850u) != 0;
        this.DX.Enabled = Module.abf<int>(1947774071u) != 0;
        this.anl.Enabled = Module.abf<int>(1947774071u) != 0;
        this.gPb.Enabled = Module.abi<int>(1912644792u) != 0;
        this.qZb.Enabled = Module.abb<int>(2345407721u) != 0;
        this.QEB.Enabled = Module.abb<int>(2345407721u) != 0;
        totalB /= count;
        if (!k.jjA(this.zxA))
        {
            this.zxA.Text = asd.sWB(totalB, Module.abg<int>(1916261361u), Module.abf<int>(1490228029u) != 0);
        }

        // Series B uses the same bound rule as rbc. The early return stands in for an else, so
        // tNA.rzA is set exactly once.
        if (totalB >= Module.abi<double>(1644084690u))
        {
            this.tNA.rzA = (int)System.Math.Round(totalB);
            return;
        }

        this.tNA.rzA = Module.abi<int>(1644084690u);
    }

    /// <summary>
    /// Sets Enabled and a colour on a grid of indicator controls, one per key passed to ak.Bp. When
    /// that call returns true the control takes a colour from emA; otherwise it turns black. count
    /// gates three further rows of four controls.
    /// </summary>
    private void QnB(int count)
    {
        this.rHb.Enabled = Module.abh<int>(257142558u) != 0;
        if (ak.Bp(Module.abf<string>(995609333u)))
        {
            this.rHb.BackColor = Dc.AA.DCc.emA[Module.abh<string>(777947005u)];
        }
        else
        {
            this.rHb.BackColor = System.Drawing.Color.Black;
        }

        this.anq.Enabled = Module.abi<int>(1912644792u) != 0;
        if (ak.Bp(Module.abh<string>(4017637225u)))
        {
            this.anq.BackColor = Dc.AA.DCc.emA[Module.abi<string>(4131566159u)];
        }
        else
        {
            this.anq.BackColor = System.Drawing.Color.Black;
        }

        this.l5.Enabled = Module.abi<int>(1912644792u) != 0;
        if (ak.Bp(Module.abh<string>(1555484686u)))
        {
            this.l5.BackColor = Dc.AA.DCc.emA[Module.abi<string>(4131566159u)];
        }
        else
        {
            this.l5.BackColor = System.Drawing.Color.Black;
        }

        this.d1c.Enabled = Module.abb<int>(2345407721u) != 0;
        if (ak.Bp(Module.abg<string>(552416997u)))
        {
            this.d1c.BackColor = Dc.AA.DCc.emA[Module.abi<string>(4131566159u)];
        }
        else
        {
            this.d1c.BackColor = System.Drawing.Color.Black;
        }

        // When count is below this bound, the row keeps whatever Enabled state and colour it had
        // before.
        if (count >= Module.abh<int>(2050038807u))
        {
            this.anr.Enabled = Module.abf<int>(1947774071u) != 0;
            if (ak.Bp(Module.abb<string>(445192903u)))
            {
                this.anr.BackColor = Dc.AA.DCc.emA[Module.abb<string>(1289668456u)];
            }
            else
            {
                this.anr.BackColor = System.Drawing.Color.Black;
            }

            this.anp.Enabled = Module.abb<int>(2345407721u) != 0;
            if (ak.Bp(Module.abi<string>(3167415u)))
            {
                this.anp.BackColor = Dc.AA.DCc.emA[Module.abh<string>(777947005u)];
            }
            else
            {
                this.anp.BackColor = System.Drawing.Color.Black;
            }

            this.J2A.Enabled = Module.abg<int>(964910850u) != 0;
            if (ak.Bp(Module.abb<string>(1472446933u)))
            {
                this.J2A.BackColor = Dc.AA.DCc.emA[Module.abi<string>(4131566159u)];
            }
            else
            {
                this.J2A.BackColor = System.Drawing.Color.Black;
            }

            this.OsA.Enabled = Module.abf<int>(1947774071u) != 0;
            if (ak.Bp(Module.abb<string>(806875646u)))
            {
                this.OsA.BackColor = Dc.AA.DCc.emA[Module.abg<string>(2832204411u)];
            }
            else
            {
                this.OsA.BackColor = System.Drawing.Color.Black;
            }
        }

        if (count >= Module.abf<int>(3446878567u))
        {
            this.MAc.Enabled = Module.abb<int>(2345407721u) != 0;
            if (ak.Bp(Module.abf<string>(1529035197u)))
            {
                this.MAc.BackColor = Dc.AA.DCc.emA[Module.abh<string>(777947005u)];
            }
            else
            {
                this.MAc.BackColor = System.Drawing.Color.Black;
            }

            this.NLB.Enabled = Module.abi<int>(1912644792u) != 0;
            if (ak.Bp(Module.abh<string>(3299104081u)))
            {
                this.NLB.BackColor = Dc.AA.DCc.emA[Module.abi<string>(4131566159u)];
            }
            else
            {
                this.NLB.BackColor = System.Drawing.Color.Black;
            }

            this.ano.Enabled = Module.abi<int>(1912644792u) != 0;
            if (ak.Bp(Module.abf<string>(1020902607u)))
            {
                this.ano.BackColor = Dc.AA.DCc.emA[Module.abb<string>(1289668456u)];
            }
            else
            {
                this.ano.BackColor = System.Drawing.Color.Black;
            }

            this.h7B.Enabled = Module.abg<int>(964910850u) != 0;
            if (ak.Bp(Module.abh<string>(2510092267u)))
            {
                this.h7B.BackColor = Dc.AA.DCc.emA[Module.abi<string>(4131566159u)];
            }
            else
            {
                this.h7B.BackColor = System.Drawing.Color.Black;
            }
        }

        if (count >= Module.abh<int>(4217481709u))
        {
            this.Dbb.Enabled = Module.abi<int>(1912644792u) != 0;
            if (ak.Bp(Module.abb<string>(1071060239u)))
            {
                this.Dbb.BackColor = Dc.AA.DCc.emA[Module.abb<string>(1289668456u)];
            }
            else
            {
                this.Dbb.BackColor = System.Drawing.Color.Black;
            }

            this.O7.Enabled = Module.abi<int>(1912644792u) != 0;
            if (ak.Bp(Module.abg<string>(4191139083u)))
            {
                this.O7.BackColor = Dc.AA.DCc.emA[Module.abb<string>(1289668456u)];
            }
            else
            {
                this.O7.BackColor = System.Drawing.Color.Black;
            }

            this.Aad.Enabled = Module.abf<int>(1947774071u) != 0;
            if (ak.Bp(Module.abi<string>(788525236u)))
            {
                this.Aad.BackColor = Dc.AA.DCc.emA[Module.abb<string>(1289668456u)];
            }
            else
            {
                this.Aad.BackColor = System.Drawing.Color.Black;
            }

            this.F1B.Enabled = Module.abb<int>(2345407721u) != 0;
            if (ak.Bp(Module.abg<string>(819742305u)))
            {
                this.F1B.BackColor = Dc.AA.DCc.emA[Module.abh<string>(777947005u)];
            }
            else
            {
                this.F1B.BackColor = System.Drawing.Color.Black;
            }
        }

        this.QEb.Enabled = Module.abb<int>(2345407721u) != 0;
        if (ak.Bp(Module.abi<string>(1057085338u)))
        {
            this.QEb.BackColor = Dc.AA.DCc.emA[Module.abg<string>(2832204411u)];
        }
        else
        {
            this.QEb.BackColor = System.Drawing.Color.Black;
        }

        this.ULA.Enabled = Module.abg<int>(964910850u) != 0;
        if (ak.Bp(Module.abg<string>(2722443327u)))
        {
            this.ULA.BackColor = Dc.AA.DCc.emA[Module.abb<string>(1289668456u)];
        }
        else
        {
            this.ULA.BackColor = System.Drawing.Color.Black;
        }

        // The three controls are shown only when Tw.Cg matches the value fetched here. Otherwise
        // their Visible state is left unchanged.
        if ((int)Tw.Cg == Module.abg<int>(964910850u))
        {
            this.pS.Visible = Module.abh<int>(257142558u) != 0;
            this.aoq.Visible = Module.abh<int>(257142558u) != 0;
            this.dDe.Visible = Module.abh<int>(257142558u) != 0;
        }
    }

    /// <summary>
    /// Every write from wR, cCd, g7b, cOD and eDc passes through here. The value is multiplied and
    /// offset before it is stored as a uint. Unless the project turns on overflow checking, the int
    /// arithmetic is unchecked, so a result of -1 becomes 4294967295.
    /// </summary>
    private void CBC(string key, int value)
    {
        ak.mfA(key, (object)(uint)(value * Module.abh<int>(2050038807u) - Module.abh<int>(446794602u)));
    }

    private void cCd(object sender, System.EventArgs e)
    {
        // sender must be an EJA whose Tag holds the key string. Any other type throws
        // InvalidCastException at these casts.
        EJA button = (EJA)sender;
        string key = (string)button.Tag;
        // The button text has one substring removed and is parsed with double.Parse, which uses
        // the current culture and throws FormatException if the rest is not a number. The parsed
        // number is divided to give a ratio, which is then scaled and rounded to an int.
        double ratio = double.Parse(button.Text.Replace(Module.abb<string>(229757385u), string.Empty)) / Module.abf<double>(3952744047u);
        int value = (int)System.Math.Round(Module.abh<double>(3349002216u) * ratio);
        CBC(key, value);
        // As in the other handlers, k.bzd is called after the write, here with the button itself.
        k.bzd(button, Module.abg<int>(1020470836u) != 0);
    }

    /// <summary>
    /// Picks the value to store from the button's name prefix and the readings KN stored. KN must
    /// have run first, or those fields still hold their defaults. Prefixes are tested in order and
    /// the first match wins. With no match, or a reading below its bound, value keeps the fallback
    /// set first.
    /// </summary>
    private void wR(object sender, System.EventArgs e)
    {
        EJA button = (EJA)sender;
        string key = (string)button.Tag;
        int value = Module.abb<int>(1132202515u);
        if (button.Name.StartsWith(Module.abi<string>(3089614252u)))
        {
            if (this.j2 >= Module.abf<double>(1490228029u))
            {
                value = Module.abh<int>(4217851046u);
            }
        }
        else if (button.Name.StartsWith(Module.abb<string>(3174317374u)))
        {
            if (this.AbC >= Module.abg<double>(1020470836u))
            {
                value = Module.abf<int>(3161496159u);
            }
        }
        else if (button.Name.StartsWith(Module.abb<string>(2489481354u)))
        {
            if (this.bvC >= Module.abi<double>(1644084690u))
            {
                value = Module.abg<int>(2299709402u);
            }
        }
        else if (button.Name.StartsWith(Module.abi<string>(3337851869u)))
        {
            if (this.GmB >= Module.abg<double>(1020470836u))
            {
                value = Module.abf<int>(3161496159u);
            }
        }
        else if (button.Name.StartsWith(Module.abf<string>(2583240288u)) && !this.ZAc)
        {
            value = Module.abh<int>(4217851046u);
        }

        this.CBC(key, value);
    }

    /// <summary>
    /// The handlers for ard, DPb and zxA share one shape. Each parses its text box with asd.Gtb,
    /// divides to get a ratio, scales and rounds it, and passes it to CBC under the box's Tag key.
    /// Then it calls k.bzd on the matching button.
    /// </summary>
    private void g7b(object sender, System.EventArgs e)
    {
        string key = (string)this.ard.Tag;
        double ratio = asd.Gtb(this.ard.Text) / Module.abh<double>(3354554614u);
        int value = (int)System.Math.Round(Module.abf<double>(722006305u) * ratio);
        this.CBC(key, value);
        k.bzd(this.lbc, Module.abf<int>(1490228029u) != 0);
    }

    private void cOD(object sender, System.EventArgs e)
    {
        string key = (string)this.DPb.Tag;
        double ratio = asd.Gtb(this.DPb.Text) / Module.abh<double>(3354554614u);
        int value = (int)System.Math.Round(Module.abg<double>(1865704136u) * ratio);
        this.CBC(key, value);
        k.bzd(this.CHb, Module.abi<int>(1644084690u) != 0);
    }

    private void eDc(object sender, System.EventArgs e)
    {
        string key = (string)this.zxA.Tag;
        double ratio = asd.Gtb(this.zxA.Text) / Module.abg<double>(808705514u);
        int value = (int)System.Math.Round(Module.abh<double>(3349002216u) * ratio);
        this.CBC(key, value);
        k.bzd(this.X1A, Module.abb<int>(1132202515u) != 0);
    }

    /// <summary>
    /// Stores one fixed value under a fixed key. aox and aoy follow the same write-then-bzd
    /// pattern, using parsed text or another fixed value.
    /// </summary>
    private void kDA(object sender, System.EventArgs e)
    {
        ak.mfA(Module.abf<string>(3498332372u), (object)Module.abg<int>(1020470836u));
        k.bzd((EJA)sender, Module.abi<int>(1644084690u) != 0);
    }

    private void aox(object sender, System.EventArgs e)
    {
        ak.mfA(Module.abh<string>(247532268u), (object)asd.f8A(this.AOd.Text));
        k.bzd((EJA)sender, Module.abh<int>(3882853564u) != 0);
    }

    private void aoy(object sender, System.EventArgs e)
    {
        ak.mfA(Module.abi<string>(1209693538u), (object)Module.abg<double>(2244149416u));
        k.bzd((EJA)sender, Module.abf<int>(1490228029u) != 0);
    }

    /// <summary>
    /// The candidate is XAA * ldc - akq, raised to the floor if it is lower. For example, XAA 0.5,
    /// ldc 100 and akq 10 give 40. A result at or below the second bound snaps to the floor, and
    /// the uint cast drops any fraction.
    /// </summary>
    private void E2A(object sender, System.EventArgs e)
    {
        double target = System.Math.Max(Module.abb<double>(1132202515u), this.XAA * this.ldc - this.akq);
        if (target <= Module.abf<double>(2678656843u))
        {
            target = Module.abb<double>(1132202515u);
        }

        ak.mfA(Module.abg<string>(3996679132u), (object)(uint)target);
        k.bzd((EJA)sender, Module.abh<int>(3882853564u) != 0);
    }

    /// <summary>
    /// Mirrors E2A. With XAA 0.5, ldc 100 and akq 10, XAA * ldc + akq gives 60, capped at ldc. A
    /// result within the fetched margin of ldc snaps to ldc itself.
    /// </summary>
    private void O3B(object sender, System.EventArgs e)
    {
        double target = System.Math.Min((double)this.ldc, this.XAA * this.ldc + this.akq);
        if (target >= this.ldc - Module.abf<int>(1781100680u))
        {
            target = this.ldc;
        }

        ak.mfA(Module.abi<string>(1976723210u), (object)(uint)target);
        k.bzd((EJA)sender, Module.abf<int>(1490228029u) != 0);
    }

    /// <summary>
    /// Here Tag holds a boxed int, not a string as in the other handlers. The unboxing cast throws
    /// if Tag holds anything else.
    /// </summary>
    private void WBc(object sender, System.EventArgs e)
    {
        EJA button = (EJA)sender;
        int index = (int)button.Tag;
        ak.__nd9f2e02915744d0085793785(index);
    }

    /// <summary>
    /// Tw.Cg is offset by a fetched base so that the three cases match consecutive mode values. Any
    /// other mode does nothing.
    /// </summary>
    private void sYA(object sender, System.EventArgs e)
    {
        RFA.Tac mode = Tw.Cg;
        switch ((int)mode - Module.abg<int>(964910850u))
        {
            case 0:
                object current = YM.vU(Module.abf<string>(1709311248u));
                // Only a bool stored under the key is acted on; null or any other type is left
                // unchanged. The new value compares the flag, as 0 or 1, with a fetched integer,
                // and it is written under the same key that was read.
                if (current is bool)
                {
                    YM.DyA(Module.abf<string>(1709311248u), (object)(((bool)current ? 1 : 0) == Module.abg<int>(1020470836u)));
                }

                break;
            case 1:
                // aF.OSb is turned into 0 or 1 and compared with a fetched integer, and the
                // resulting bool goes to aF.fL.
                aF.fL((aF.OSb ? 1 : 0) == Module.abb<int>(1132202515u));
                break;
            case 2:
                cdB.xpb(Module.abh<int>(3588513264u), (byte)Module.abi<int>(1163943269u));
                break;
        }
    }

    /// <summary>
    /// Reads one key and writes under a key from a different lookup. As in sYA, values that are not
    /// bools are skipped.
    /// </summary>
    private void SQb(object sender, System.EventArgs e)
    {
        object current = YM.vU(Module.abg<string>(3327229421u));
        if (current is bool)
        {
            YM.DyA(Module.abh<string>(1216468443u), (object)(((bool)current ? 1 : 0) == Module.abh<int>(3882853564u)));
        }
    }

    /// <summary>
    /// Fills the text boxes that HQb, IhB, aoz, Apd, mzb, RQA, iuB, CvC and d1 later parse and
    /// write back. Most values are read with ak.czc and formatted by an asd routine that takes a
    /// count and a flag. ccD alone is read with ak.bL and formatted by asd.WiB.
    /// </summary>
    private void wwB()
    {
        riA.Text = asd.eLb(ak.czc(Module.abf<string>(3091372878u)), Module.abb<int>(3901030937u), Module.abf<int>(1947774071u) != 0);
        // Boxes guarded by k.jjA keep their text when that call returns true. riA, ale, wcb, ZvB,
        // aku and teB are always overwritten.
        if (!k.jjA(DVb))
        {
            DVb.Text = asd.eLb(ak.czc(Module.abh<string>(1490927751u)), Module.abg<int>(3301617138u), Module.abb<int>(1132202515u) != 0);
        }

        ale.Text = asd.eLb(ak.czc(Module.abi<string>(4143532175u)), Module.abf<int>(3446878567u), Module.abg<int>(964910850u) != 0);
        if (!k.jjA(KXA))
        {
            KXA.Text = asd.eLb(ak.czc(Module.abf<string>(3548918920u)), Module.abf<int>(3446878567u), Module.abh<int>(3882853564u) != 0);
        }

        wcb.Text = asd.eLb(ak.czc(Module.abf<string>(2125694246u)), Module.abg<int>(3301617138u), Module.abb<int>(2345407721u) != 0);
        if (!k.jjA(bWC))
        {
            bWC.Text = asd.eLb(ak.czc(Module.abg<string>(1174051465u)), Module.abi<int>(3446704136u), Module.abb<int>(1132202515u) != 0);
        }

        ZvB.Text = asd.eLb(ak.czc(Module.abb<string>(2958881856u)), Module.abh<int>(416816590u), Module.abb<int>(2345407721u) != 0);
        if (!k.jjA(RxB))
        {
            RxB.Text = asd.eLb(ak.czc(Module.abf<string>(1718734752u)), Module.abg<int>(3301617138u), Module.abh<int>(3882853564u) != 0);
        }

        if (!k.jjA(this.PXB))
        {
            this.PXB.Text = asd.ABC(ak.czc(Module.abi<string>(3610400643u)), Module.abg<int>(964910850u), Module.abb<int>(1132202515u) != 0);
        }

        if (!k.jjA(this.Qpb))
        {
            this.Qpb.Text = asd.ABC(ak.czc(Module.abh<string>(692557591u)), Module.abb<int>(2345407721u), Module.abh<int>(3882853564u) != 0);
        }

        if (!k.jjA(this.u0))
        {
            this.u0.Text = asd.cgy(ak.czc(Module.abf<string>(1744028026u)), Module.abh<int>(3882853564u), Module.abh<int>(3882853564u) != 0);
        }

        if (!k.jjA(this.alg))
        {
            this.alg.Text = asd.cgy(ak.czc(Module.abf<string>(3179899337u)), Module.abi<int>(1644084690u), Module.abf<int>(1490228029u) != 0);
        }

        this.aku.Text = asd.fLA(ak.czc(Module.abf<string>(320803352u)), Module.abf<int>(1947774071u), Module.abf<int>(1947774071u) != 0);
        this.teB.Text = asd.fLA(ak.czc(Module.abf<string>(1756674663u)), Module.abg<int>(964910850u), Module.abi<int>(1912644792u) != 0);
        if (!k.jjA(this.ccD))
        {
            this.ccD.Text = asd.WiB(ak.bL(Module.abf<string>(3192545974u)));
        }
    }

    private void HQb(object sender, System.EventArgs e)
    {
        // Writes the text of DVb back through ak.Bb after asd.CCe converts it. The next three
        // handlers do the same for KXA, bWC and RxB, each under its own key.
        ak.Bb(Module.abg<string>(1576632865u), (object)asd.CCe(DVb.Text));
        k.bzd((EJA)sender, Module.abb<int>(1132202515u) != 0);
    }

    private void IhB(object sender, System.EventArgs e)
    {
        ak.Bb(Module.abg<string>(1087067613u), (object)asd.CCe(KXA.Text));
        k.bzd((EJA)sender, Module.abh<int>(3882853564u) != 0);
    }

    private void aoz(object sender, System.EventArgs e)
    {
        ak.Bb(Module.abh<string>(2150825695u), (object)asd.CCe(bWC.Text));
        k.bzd((EJA)sender, Module.abg<int>(1020470836u) != 0);
    }

    private void Apd(object sender, System.EventArgs e)
    {
        ak.Bb(Module.abb<string>(1931627826u), (object)asd.CCe(RxB.Text));
        k.bzd((EJA)sender, Module.abi<int>(1644084690u) != 0);
    }

    private void mzb(object sender, System.EventArgs e)
    {
        // mzb and RQA convert with asd.HTA instead. This pairs with the asd.ABC formatting that
        // wwB used for PXB and Qpb.
        ak.Bb(Module.abh<string>(1361813881u), (object)asd.HTA(this.PXB.Text));
        k.bzd((EJA)sender, Module.abi<int>(1644084690u) != 0);
    }

    private void RQA(object sender, System.EventArgs e)
    {
        ak.Bb(Module.abg<string>(2531627249u), (object)asd.HTA(this.Qpb.Text));
        k.bzd((EJA)sender, Module.abg<int>(1020470836u) != 0);
    }

    private void iuB(object sender, System.EventArgs e)
    {
        // The parsed value is rounded half to even, so 2.5 becomes 2, and is then cast to uint
        // before it is stored.
        ak.Bb(Module.abi<string>(2613461503u), (object)(uint)System.Math.Round(asd.OCb(this.u0.Text)));
        k.bzd((EJA)sender, Module.abg<int>(1020470836u) != 0);
    }

    private void CvC(object sender, System.EventArgs e)
    {
        // Uses the same key lookup that wwB used to read the value of alg, so the box writes back
        // to the same key it was read from.
        ak.Bb(Module.abf<string>(3179899337u), (object)(uint)System.Math.Round(asd.OCb(this.alg.Text)));
        k.bzd((EJA)sender, Module.abf<int>(1490228029u) != 0);
    }

    private void d1(object sender, System.EventArgs e)
    {
        // The result of asd.kqB is cast to uint before it is stored. This pairs with the asd.WiB
        // formatting that wwB applied to ccD.
        ak.Bb(Module.abb<string>(1090324972u), (object)(uint)asd.kqB(this.ccD.Text));
        k.bzd((EJA)sender, Module.abf<int>(1490228029u) != 0);
    }
}
