/*
 * Refreshes the Enabled, Text and rUb members of many controls from readings taken through qE,
 * with field axr choosing the page and field Fzb choosing how many blocks of that page get
 * written. Pm can run LKd and JXb first, stops when Fzb is zero, then calls LXd and hy with Fzb.
 * It then reads one shared value that is passed to every jWD.XkB call on the chosen page. Each
 * page has a first block that is always written and further blocks that are written only when Fzb
 * meets each block's own Module1 threshold. Every block follows one pattern: set Enabled on each
 * control, then set Text from a jWD call or a formatted double, with equality tests and PUA tests
 * choosing fixed texts and rUb values in a few places.
 */
using System.Windows.Forms;
using LanreTec.SimConnect;
using Microsoft.VisualBasic;
using NLog;
namespace RenriRix
{
	partial class KCD : CS
	{
        /// <summary>
        /// Pm returns nothing; its whole effect is the members it assigns and whatever LKd, JXb,
        /// LXd, hy and I7A do. The flag c only decides whether LKd and JXb run first. Everything
        /// after that is driven by Fzb, axr and the readings, and is the same for both values of c.
        /// </summary>
        void Pm(bool c)
        {
            // When c is true, LKd runs and then JXb, both before the Fzb check, so they still run
            // on a call that returns early because Fzb is zero. When c is false, neither runs.
            if (c)
            {
                this.LKd();
                this.JXb();
            }

            // A zero Fzb ends the call before LXd, hy or any control is touched, so every control
            // keeps the Enabled, Text and rUb it had after the last refresh. Only exact zero is
            // caught here. A negative Fzb goes on into the page dispatch and then into the >=
            // threshold tests below.
            if (this.Fzb == 0)
            {
                return;
            }
            // LXd and then hy each receive Fzb after the zero test. They run on every page,
            // including an axr value that matches none of the branches below, and they run before
            // I7A on the pages that call it.
            this.LXd(this.Fzb);
            this.hy(this.Fzb);
            // l is read once per call and passed unchanged as the second argument to every jWD.XkB
            // call in whichever branch runs. All of those texts in one refresh therefore use the
            // same reading, even though each XkB call gets its own first argument and flag. The
            // read happens even when axr matches no branch.
            double l = this.qE.aml(Module1.pt<string>(3288656330u));

            // axr is copied once, so the branch comes from a single snapshot even if the field
            // changes during the call. The branches are tested in order: literal 0 first, then two
            // Module1 values, and the first match wins. Any other value leaves all the page
            // controls untouched after hy has run.
            int page = this.axr;
            if (page == 0)
            {
                // This branch and the third one call I7A(Fzb) before writing any control; the
                // second branch does not call it.
                this.I7A(this.Fzb);
                // This is the first block of this page, written on every refresh that reaches this
                // branch. Each Enabled comes from a Module1 value compared with zero, so it
                // follows those values and not the qE readings. G4C gets only Enabled in this
                // block; every other control in this list is also given Text below.
                this.G4C.Enabled = Module1.pz<int>(1367926207u) != 0;
                this.TeB.Enabled = Module1.pn<int>(2323159149u) != 0;
                this.OxA.Enabled = Module1.pm<int>(4285225283u) != 0;
                this.pub.Enabled = Module1.pn<int>(2323159149u) != 0;
                this.moB.Enabled = Module1.pr<int>(524194180u) != 0;
                this.Bg.Enabled = Module1.pm<int>(4285225283u) != 0;
                this.qM.Enabled = Module1.pm<int>(4285225283u) != 0;
                this.MOb.Enabled = Module1.pn<int>(2323159149u) != 0;
                this.Wcb.Enabled = Module1.pr<int>(524194180u) != 0;
                this.Xfb.Enabled = Module1.pn<int>(2323159149u) != 0;
                this.azm.Enabled = Module1.pr<int>(524194180u) != 0;
                // qdc and KFd get Enabled here, but both arms of the speed test below assign it
                // again in the same call. Their final state therefore comes from that test, not
                // from these two lines.
                this.qdc.Enabled = Module1.pz<int>(1367926207u) != 0;
                this.KFd.Enabled = Module1.pm<int>(4285225283u) != 0;
                this.gRD.Enabled = Module1.pz<int>(1367926207u) != 0;
                this.WUA.Enabled = Module1.pn<int>(2323159149u) != 0;
                this.DTD.Enabled = Module1.pr<int>(524194180u) != 0;
                this.FZb.Enabled = Module1.pt<int>(199041635u) != 0;
                this.HZC.Enabled = Module1.pm<int>(4285225283u) != 0;
                this.axd.Enabled = Module1.pt<int>(199041635u) != 0;
                this.azn.Enabled = Module1.pt<int>(199041635u) != 0;
                this.Oi.Enabled = Module1.pr<int>(524194180u) != 0;
                // Each Text comes from a jWD member given three arguments: a qE.aml reading as a
                // double, a Module1 int, and a Module1 value turned into a bool with != 0. Which
                // jWD member is used differs from control to control, so changing the member, the
                // int or the bool alters only that one control's text.
                this.TeB.Text = jWD.cgn(this.qE.aml(Module1.pr<string>(4258538955u)), Module1.pt<int>(199041635u), Module1.pt<int>(199041635u) != 0);
                this.OxA.Text = jWD.CeA(this.qE.aml(Module1.pz<string>(2256396001u)), Module1.pn<int>(3281353155u), Module1.pz<int>(1367926207u) != 0);
                this.pub.Text = jWD.b8(this.qE.aml(Module1.pz<string>(3517810222u)), Module1.pr<int>(524194180u), Module1.pr<int>(524194180u) != 0);
                // moB shows its reading through double.ToString with a Module1 format string. That
                // overload formats with the current culture, so decimal and group separators
                // follow the user's regional settings.
                this.moB.Text = this.qE.aml(Module1.pz<string>(480759588u)).ToString(Module1.pr<string>(11753154u));
                // The rUb choice for moB tests a different reading from the one shown in its Text.
                // A value strictly greater than the Module1 threshold takes the first lLD.H4c
                // value. An equal or lower value takes the second, and so does NaN, because a
                // comparison with NaN is false.
                if (this.qE.aml(Module1.pn<string>(613281964u)) > Module1.pt<double>(3569966863u))
                {
                    this.moB.rUb = (lLD.H4c)Module1.pn<int>(3307121504u);
                }
                else
                {
                    this.moB.rUb = (lLD.H4c)Module1.pn<int>(3281353155u);
                }
                this.Bg.Text = jWD.G7b(this.qE.aml(Module1.pn<string>(2243941810u)), Module1.pr<int>(524194180u), Module1.pz<int>(1367926207u) != 0);
                this.qM.Text = jWD.cgi(this.qE.aml(Module1.pz<string>(1630935229u)), Module1.pt<int>(199041635u), Module1.pm<int>(4285225283u) != 0);
                this.MOb.Text = jWD.cgi(this.qE.aml(Module1.pr<string>(1824158943u)), Module1.pn<int>(2323159149u), Module1.pn<int>(2323159149u) != 0);
                this.Wcb.Text = this.qE.aml(Module1.pn<string>(81616319u)).ToString(Module1.pz<string>(3548766983u));
                this.Xfb.Text = jWD.cgi(this.qE.aml(Module1.pm<string>(12377370u)), Module1.pt<int>(199041635u), Module1.pr<int>(524194180u) != 0);
                this.azm.Text = jWD.CeA(this.qE.aml(Module1.pn<string>(3313252325u)), Module1.pr<int>(1622699206u), Module1.pm<int>(4285225283u) != 0);
                // speed is held in a local because it is used twice: it decides the branch below
                // and is then passed to jWD.OV. This means qE.aml is called only once for it.
                double speed = this.qE.aml(Module1.pr<string>(1912503717u));
                // The test is exact double equality. Only a reading identical to the Module1 value
                // takes the fixed-text path. A NaN reading never does, and any other value,
                // however close, goes to the formatted path.
                if (speed == Module1.pr<double>(796366415u))
                {
                    // In the matching case, qdc and KFd show fixed Module1 strings instead of
                    // readings, and each gets its own Enabled value, replacing what the list above
                    // set.
                    this.qdc.Enabled = Module1.pm<int>(2900195437u) != 0;
                    this.KFd.Enabled = Module1.pm<int>(2900195437u) != 0;
                    this.qdc.Text = Module1.pm<string>(394576326u);
                    this.KFd.Text = Module1.pz<string>(511114060u);
                }
                else
                {
                    // Otherwise qdc shows speed itself through OV, while KFd shows a separate
                    // reading through Hub. KFd's text does not depend on speed beyond the choice
                    // of branch.
                    this.qdc.Enabled = Module1.pm<int>(4285225283u) != 0;
                    this.KFd.Enabled = Module1.pz<int>(1367926207u) != 0;
                    this.qdc.Text = jWD.OV(speed, Module1.pz<int>(1367926207u), Module1.pz<int>(1367926207u) != 0);
                    this.KFd.Text = jWD.Hub(this.qE.aml(Module1.pt<string>(3174584193u)), Module1.pn<int>(2975835865u), Module1.pz<int>(1367926207u) != 0);
                }
                this.gRD.Text = jWD.kjD(this.qE.aml(Module1.pt<string>(2882660331u)), Module1.pn<int>(2323159149u), Module1.pn<int>(2323159149u) != 0);
                this.WUA.Text = jWD.fud(this.qE.aml(Module1.pm<string>(4032588326u)), Module1.pr<int>(524194180u), Module1.pn<int>(2323159149u) != 0);
                this.DTD.Text = jWD.G7b(this.qE.aml(Module1.pm<string>(4002613104u)), Module1.pm<int>(4285225283u), Module1.pm<int>(4285225283u) != 0);
                this.FZb.Text = jWD.OV(this.qE.aml(Module1.pn<string>(2845081828u)), Module1.pn<int>(2323159149u), Module1.pr<int>(524194180u) != 0);
                this.HZC.Text = jWD.Hub(this.qE.aml(Module1.pn<string>(750166822u)), Module1.pt<int>(2347954671u), Module1.pt<int>(199041635u) != 0);
                // PUA yields a bool for the Module1 string it receives. That one result picks both
                // axd's fixed Text and its rUb, so the two always come from the same side of the
                // test.
                if (this.qE.PUA(Module1.pz<string>(1095727683u)))
                {
                    this.axd.Text = Module1.pz<string>(1554150969u);
                    this.axd.rUb = (lLD.H4c)Module1.pm<int>(2900195437u);
                }
                else
                {
                    this.axd.Text = Module1.pn<string>(2947942785u);
                    this.axd.rUb = (lLD.H4c)Module1.pm<int>(3231777736u);
                }
                // sim is kept in a local because it feeds two places: XkB's first argument and the
                // flag computed from it on the next line.
                double sim = this.qE.aml(Module1.pn<string>(2364952881u));
                // The third XkB argument is 1 when sim is below the Module1 threshold and 0 when
                // sim is equal to it or higher. For example, a sim one unit under the threshold
                // passes 1, and a sim exactly at the threshold passes 0. Because !(sim >= t) is
                // true for NaN, a NaN sim also passes 1.
                this.azn.Text = jWD.XkB(sim, l, !(sim >= Module1.pm<double>(3462811120u)) ? 1 : 0, Module1.pm<int>(4285225283u) != 0);
                this.Oi.Text = jWD.gz(this.qE.aml(Module1.pr<string>(650695350u)), Module1.pr<int>(524194180u), Module1.pr<int>(524194180u) != 0);
                // The second block runs only when Fzb meets this Module1 threshold. The gated
                // blocks are separate ifs rather than an else-if chain, so one Fzb can fill
                // several of them. A block whose test fails is not written at all, and its
                // controls keep their earlier state.
                if (this.Fzb >= Module1.pm<int>(2650415143u))
                {
                    // iCA heads this block and gets only Enabled. Each of the other controls in
                    // this list also gets Text below, following the same pattern as the first
                    // block.
                    this.iCA.Enabled = Module1.pr<int>(524194180u) != 0;
                    this.eGc.Enabled = Module1.pr<int>(524194180u) != 0;
                    this.dXD.Enabled = Module1.pr<int>(524194180u) != 0;
                    this.gMC.Enabled = Module1.pn<int>(2323159149u) != 0;
                    this.azq.Enabled = Module1.pn<int>(2323159149u) != 0;
                    this.azs.Enabled = Module1.pz<int>(1367926207u) != 0;
                    this.DdB.Enabled = Module1.pn<int>(2323159149u) != 0;
                    this.EOB.Enabled = Module1.pn<int>(2323159149u) != 0;
                    this.azp.Enabled = Module1.pn<int>(2323159149u) != 0;
                    this.vKB.Enabled = Module1.pm<int>(4285225283u) != 0;
                    this.PYA.Enabled = Module1.pz<int>(1367926207u) != 0;
                    this.l3B.Enabled = Module1.pm<int>(4285225283u) != 0;
                    this.fJD.Enabled = Module1.pn<int>(2323159149u) != 0;
                    this.ENC.Enabled = Module1.pn<int>(2323159149u) != 0;
                    this.Efc.Enabled = Module1.pm<int>(4285225283u) != 0;
                    this.cdD.Enabled = Module1.pn<int>(2323159149u) != 0;
                    this.azr.Enabled = Module1.pr<int>(524194180u) != 0;
                    this.mwd.Enabled = Module1.pr<int>(524194180u) != 0;
                    this.mCb.Enabled = Module1.pr<int>(524194180u) != 0;
                    this.bSB.Enabled = Module1.pr<int>(524194180u) != 0;
                    this.xGb.Enabled = Module1.pm<int>(4285225283u) != 0;
                    // The Text lines in this block use the same set of jWD members as the first
                    // block, in the same order, but with different readings and different Module1
                    // int and bool arguments.
                    this.eGc.Text = jWD.cgn(this.qE.aml(Module1.pn<string>(4108793124u)), Module1.pm<int>(4285225283u), Module1.pn<int>(2323159149u) != 0);
                    this.dXD.Text = jWD.CeA(this.qE.aml(Module1.pz<string>(2284376473u)), Module1.pm<int>(2900195437u), Module1.pz<int>(1367926207u) != 0);
                    this.gMC.Text = jWD.b8(this.qE.aml(Module1.pn<string>(3835023408u)), Module1.pn<int>(2323159149u), Module1.pt<int>(199041635u) != 0);
                    // azq shows one reading through a Module1 format string and takes its rUb from
                    // another reading. The rUb choice is written as a single ternary, but it
                    // behaves like moB's: only a value strictly above the threshold takes the
                    // first lLD.H4c value, and equality or NaN takes the second.
                    this.azq.Text = this.qE.aml(Module1.pm<string>(1260029046u)).ToString(Module1.pr<string>(11753154u));
                    this.azq.rUb = (lLD.H4c)((this.qE.aml(Module1.pm<string>(4031338532u)) > Module1.pr<double>(1590575104u)) ? Module1.pz<int>(2719593654u) : Module1.pt<int>(2717065485u));
                    this.azs.Text = jWD.G7b(this.qE.aml(Module1.pr<string>(1161129493u)), Module1.pr<int>(524194180u), Module1.pt<int>(199041635u) != 0);
                    this.DdB.Text = jWD.cgi(this.qE.aml(Module1.pz<string>(1339190197u)), Module1.pt<int>(199041635u), Module1.pr<int>(524194180u) != 0);
                    this.EOB.Text = jWD.cgi(this.qE.aml(Module1.pt<string>(3018616546u)), Module1.pn<int>(2323159149u), Module1.pr<int>(524194180u) != 0);
                    this.azp.Text = this.qE.aml(Module1.pz<string>(2909837245u)).ToString(Module1.pt<string>(330002459u));
                    this.vKB.Text = jWD.cgi(this.qE.aml(Module1.pm<string>(4197442130u)), Module1.pt<int>(199041635u), Module1.pm<int>(4285225283u) != 0);
                    this.PYA.Text = jWD.CeA(this.qE.aml(Module1.pr<string>(1017458324u)), Module1.pm<int>(2900195437u), Module1.pr<int>(524194180u) != 0);
                    // speed2 uses the same qE.aml argument expression as speed7 on the second
                    // page, so both pages make their fixed-text choice from the same reading.
                    double speed2 = this.qE.aml(Module1.pr<string>(1200393837u));
                    // This is exact equality again. The compared value, pz<double>(1051698262u),
                    // is the same one the second page uses as a strict lower bound in its LId rUb
                    // test.
                    if (speed2 == Module1.pz<double>(1051698262u))
                    {
                        // When the reading matches, l3B and fJD get fixed texts and their own
                        // Enabled values. These replace the Enabled values set for them in the
                        // list above.
                        this.l3B.Enabled = Module1.pn<int>(3281353155u) != 0;
                        this.fJD.Enabled = Module1.pn<int>(3281353155u) != 0;
                        this.l3B.Text = Module1.pm<string>(394576326u);
                        this.fJD.Text = Module1.pr<string>(350849437u);
                    }
                    else
                    {
                        this.l3B.Enabled = Module1.pr<int>(524194180u) != 0;
                        this.fJD.Enabled = Module1.pm<int>(4285225283u) != 0;
                        this.l3B.Text = jWD.OV(speed2, Module1.pn<int>(2323159149u), Module1.pr<int>(524194180u) != 0);
                        // fJD's reading uses the same qE argument as ud on the second page, but
                        // the two pass different Module1 int and bool values to Hub.
                        this.fJD.Text = jWD.Hub(this.qE.aml(Module1.pn<string>(3366852911u)), Module1.pm<int>(2650415143u), Module1.pt<int>(199041635u) != 0);
                    }
                    this.ENC.Text = jWD.kjD(this.qE.aml(Module1.pr<string>(879141172u)), Module1.pz<int>(1367926207u), Module1.pt<int>(199041635u) != 0);
                    this.Efc.Text = jWD.fud(this.qE.aml(Module1.pn<string>(3128746106u)), Module1.pn<int>(2323159149u), Module1.pz<int>(1367926207u) != 0);
                    this.cdD.Text = jWD.G7b(this.qE.aml(Module1.pz<string>(1752666486u)), Module1.pr<int>(524194180u), Module1.pr<int>(524194180u) != 0);
                    this.azr.Text = jWD.OV(this.qE.aml(Module1.pt<string>(875421062u)), Module1.pr<int>(524194180u), Module1.pm<int>(4285225283u) != 0);
                    this.mwd.Text = jWD.Hub(this.qE.aml(Module1.pn<string>(877157118u)), Module1.pr<int>(3829525344u), Module1.pm<int>(4285225283u) != 0);
                    // The PUA test for mCb uses its own Module1 string, and both its fixed texts
                    // and its rUb values differ from those used for axd in the first block.
                    if (this.qE.PUA(Module1.pt<string>(2112992167u)))
                    {
                        this.mCb.Text = Module1.pn<string>(474120779u);
                        this.mCb.rUb = (lLD.H4c)Module1.pm<int>(2900195437u);
                    }
                    else
                    {
                        this.mCb.Text = Module1.pm<string>(493796111u);
                        this.mCb.rUb = (lLD.H4c)Module1.pt<int>(363585610u);
                    }
                    // sim2 is compared with a different Module1 threshold from sim, so the flag
                    // passed to XkB can change at a different reading. Both calls still share l as
                    // their second argument.
                    double sim2 = this.qE.aml(Module1.pt<string>(2081545631u));
                    this.bSB.Text = jWD.XkB(sim2, l, !(sim2 >= Module1.pz<double>(3245756158u)) ? 1 : 0, Module1.pz<int>(1367926207u) != 0);
                    // xGb's reading uses the same qE argument as gBd on the second page.
                    this.xGb.Text = jWD.gz(this.qE.aml(Module1.pz<string>(2353644345u)), Module1.pz<int>(1367926207u), Module1.pm<int>(4285225283u) != 0);
                }
                // The third block is tested independently of the second. A Fzb that meets this
                // threshold but not the previous one fills this block and leaves the second block
                // unwritten.
                if (this.Fzb >= Module1.pz<int>(2719593654u))
                {
                    // ayl heads this block and gets only Enabled. The remaining controls are
                    // written with the same sequence of jWD members as the earlier blocks.
                    this.ayl.Enabled = Module1.pm<int>(4285225283u) != 0;
                    this.OvB.Enabled = Module1.pn<int>(2323159149u) != 0;
                    this.KBe.Enabled = Module1.pm<int>(4285225283u) != 0;
                    this.azu.Enabled = Module1.pm<int>(4285225283u) != 0;
                    this.psA.Enabled = Module1.pr<int>(524194180u) != 0;
                    this.H2C.Enabled = Module1.pn<int>(2323159149u) != 0;
                    this.tDb.Enabled = Module1.pm<int>(4285225283u) != 0;
                    this.kCc.Enabled = Module1.pr<int>(524194180u) != 0;
                    this.UUB.Enabled = Module1.pz<int>(1367926207u) != 0;
                    this.xBB.Enabled = Module1.pz<int>(1367926207u) != 0;
                    this.CBB.Enabled = Module1.pz<int>(1367926207u) != 0;
                    this.geC.Enabled = Module1.pt<int>(199041635u) != 0;
                    this.azt.Enabled = Module1.pr<int>(524194180u) != 0;
                    this.bay.Enabled = Module1.pz<int>(1367926207u) != 0;
                    this.lvd.Enabled = Module1.pr<int>(524194180u) != 0;
                    this.fIA.Enabled = Module1.pr<int>(524194180u) != 0;
                    this.lud.Enabled = Module1.pn<int>(2323159149u) != 0;
                    this.lKD.Enabled = Module1.pm<int>(4285225283u) != 0;
                    this.ukb.Enabled = Module1.pz<int>(1367926207u) != 0;
                    this.oXB.Enabled = Module1.pz<int>(1367926207u) != 0;
                    this.uhB.Enabled = Module1.pt<int>(199041635u) != 0;
                    this.OvB.Text = jWD.cgn(this.qE.aml(Module1.pn<string>(3309336988u)), Module1.pn<int>(2323159149u), Module1.pt<int>(199041635u) != 0);
                    this.KBe.Text = jWD.CeA(this.qE.aml(Module1.pt<string>(959919309u)), Module1.pm<int>(2900195437u), Module1.pr<int>(524194180u) != 0);
                    this.azu.Text = jWD.b8(this.qE.aml(Module1.pn<string>(3035567272u)), Module1.pz<int>(1367926207u), Module1.pn<int>(2323159149u) != 0);
                    // psA uses a different Module1 format string from moB and azq, so its reading
                    // can show a different number of digits or a different style from theirs.
                    this.psA.Text = this.qE.aml(Module1.pt<string>(414829416u)).ToString(Module1.pn<string>(747890495u));
                    // The rUb choice for psA compares another reading strictly with the same
                    // threshold used for azq, but it picks from a different pair of lLD.H4c
                    // values.
                    this.psA.rUb = (lLD.H4c)((this.qE.aml(Module1.pt<string>(2211784294u)) > Module1.pr<double>(1590575104u)) ? Module1.pn<int>(3307121504u) : Module1.pm<int>(2900195437u));
                    this.H2C.Text = jWD.G7b(this.qE.aml(Module1.pr<string>(2071344989u)), Module1.pr<int>(524194180u), Module1.pr<int>(524194180u) != 0);
                    this.tDb.Text = jWD.cgi(this.qE.aml(Module1.pm<string>(1015872825u)), Module1.pn<int>(2323159149u), Module1.pn<int>(2323159149u) != 0);
                    this.kCc.Text = jWD.cgi(this.qE.aml(Module1.pz<string>(4017358870u)), Module1.pn<int>(2323159149u), Module1.pr<int>(524194180u) != 0);
                    this.UUB.Text = this.qE.aml(Module1.pn<string>(3704117775u)).ToString(Module1.pm<string>(632424075u));
                    this.xBB.Text = jWD.cgi(this.qE.aml(Module1.pm<string>(1958168042u)), Module1.pn<int>(2323159149u), Module1.pr<int>(524194180u) != 0);
                    this.CBB.Text = jWD.CeA(this.qE.aml(Module1.pr<string>(701559676u)), Module1.pm<int>(2900195437u), Module1.pt<int>(199041635u) != 0);
                    // speed3 uses the same qE argument as speed9 on the second page.
                    double speed3 = this.qE.aml(Module1.pn<string>(1277917130u));
                    // Only an exact match takes the fixed-text path. geC and azt then get fixed
                    // strings and Enabled values in place of formatted readings.
                    if (speed3 == Module1.pm<double>(1348437096u))
                    {
                        this.geC.Enabled = Module1.pn<int>(3281353155u) != 0;
                        this.azt.Enabled = Module1.pm<int>(2900195437u) != 0;
                        this.geC.Text = Module1.pr<string>(350849437u);
                        this.azt.Text = Module1.pn<string>(445438786u);
                    }
                    else
                    {
                        this.geC.Enabled = Module1.pt<int>(199041635u) != 0;
                        this.azt.Enabled = Module1.pz<int>(1367926207u) != 0;
                        this.geC.Text = jWD.OV(speed3, Module1.pn<int>(2323159149u), Module1.pr<int>(524194180u) != 0);
                        this.azt.Text = jWD.Hub(this.qE.aml(Module1.pz<string>(1393784525u)), Module1.pn<int>(2975835865u), Module1.pm<int>(4285225283u) != 0);
                    }
                    this.bay.Text = jWD.kjD(this.qE.aml(Module1.pz<string>(3319815975u)), Module1.pm<int>(4285225283u), Module1.pm<int>(4285225283u) != 0);
                    this.lvd.Text = jWD.fud(this.qE.aml(Module1.pt<string>(429123296u)), Module1.pr<int>(524194180u), Module1.pn<int>(2323159149u) != 0);
                    this.fIA.Text = jWD.G7b(this.qE.aml(Module1.pr<string>(3190374135u)), Module1.pm<int>(4285225283u), Module1.pm<int>(4285225283u) != 0);
                    this.lud.Text = jWD.OV(this.qE.aml(Module1.pn<string>(2172615988u)), Module1.pz<int>(1367926207u), Module1.pm<int>(4285225283u) != 0);
                    this.lKD.Text = jWD.Hub(this.qE.aml(Module1.pt<string>(2575177556u)), Module1.pm<int>(2650415143u), Module1.pm<int>(4285225283u) != 0);
                    // ukb's PUA test selects a matching pair of fixed Text and rUb. As in every
                    // PUA block, changing one side of the pair without the other would leave the
                    // text and the rUb describing different outcomes.
                    if (this.qE.PUA(Module1.pn<string>(3672370201u)))
                    {
                        this.ukb.Text = Module1.pr<string>(229490942u);
                        this.ukb.rUb = (lLD.H4c)Module1.pz<int>(1680656593u);
                    }
                    else
                    {
                        this.ukb.Text = Module1.pr<string>(3643691000u);
                        this.ukb.rUb = (lLD.H4c)Module1.pm<int>(3231777736u);
                    }
                    // sim3 uses the same qE argument as sim7 on the second page, but each compares
                    // it with its own threshold, so the XkB flag can differ between the pages for
                    // the same reading.
                    double sim3 = this.qE.aml(Module1.pt<string>(673712999u));
                    this.oXB.Text = jWD.XkB(sim3, l, !(sim3 >= Module1.pz<double>(3245756158u)) ? 1 : 0, Module1.pt<int>(199041635u) != 0);
                    this.uhB.Text = jWD.gz(this.qE.aml(Module1.pr<string>(1245012198u)), Module1.pr<int>(524194180u), Module1.pt<int>(199041635u) != 0);
                }
                // The last block of this page is guarded by an early return rather than an if. A
                // Fzb below this Module1 value ends Pm here, after the earlier blocks have already
                // been written. Any statement added after the final block of this branch would
                // also be skipped in that case.
                if (this.Fzb < Module1.pn<int>(1065427078u))
                {
                    return;
                }
                // HMA heads the last block of this page and gets only Enabled. This block is
                // reached only when Fzb is at least the value tested just above.
                this.HMA.Enabled = Module1.pr<int>(524194180u) != 0;
                this.hZC.Enabled = Module1.pt<int>(199041635u) != 0;
                this.CU.Enabled = Module1.pm<int>(4285225283u) != 0;
                this.T3b.Enabled = Module1.pz<int>(1367926207u) != 0;
                this.h2d.Enabled = Module1.pt<int>(199041635u) != 0;
                this.jvB.Enabled = Module1.pm<int>(4285225283u) != 0;
                this.DlC.Enabled = Module1.pz<int>(1367926207u) != 0;
                this.azv.Enabled = Module1.pr<int>(524194180u) != 0;
                this.gAd.Enabled = Module1.pr<int>(524194180u) != 0;
                this.Hac.Enabled = Module1.pn<int>(2323159149u) != 0;
                this.Kfe.Enabled = Module1.pr<int>(524194180u) != 0;
                this.juC.Enabled = Module1.pm<int>(4285225283u) != 0;
                this.fRA.Enabled = Module1.pz<int>(1367926207u) != 0;
                this.mGB.Enabled = Module1.pt<int>(199041635u) != 0;
                this.e7B.Enabled = Module1.pm<int>(4285225283u) != 0;
                this.dFB.Enabled = Module1.pr<int>(524194180u) != 0;
                this.awC.Enabled = Module1.pt<int>(199041635u) != 0;
                this.dPd.Enabled = Module1.pn<int>(2323159149u) != 0;
                this.o3B.Enabled = Module1.pz<int>(1367926207u) != 0;
                this.gXA.Enabled = Module1.pr<int>(524194180u) != 0;
                this.c0D.Enabled = Module1.pr<int>(524194180u) != 0;
                // The texts in this block follow the same member order as the earlier blocks,
                // starting with cgn, CeA and b8, each with its own reading and arguments.
                this.hZC.Text = jWD.cgn(this.qE.aml(Module1.pt<string>(3671074894u)), Module1.pz<int>(1367926207u), Module1.pt<int>(199041635u) != 0);
                this.CU.Text = jWD.CeA(this.qE.aml(Module1.pn<string>(3178431355u)), Module1.pt<int>(2717065485u), Module1.pr<int>(524194180u) != 0);
                this.T3b.Text = jWD.b8(this.qE.aml(Module1.pt<string>(1519303082u)), Module1.pt<int>(199041635u), Module1.pm<int>(4285225283u) != 0);
                // h2d shows its reading with the same Module1 format string as moB and azq, but
                // its rUb test uses another reading and a different threshold.
                this.h2d.Text = this.qE.aml(Module1.pz<string>(1300033740u)).ToString(Module1.pr<string>(11753154u));
                this.h2d.rUb = (lLD.H4c)((this.qE.aml(Module1.pn<string>(67806420u)) > Module1.pz<double>(2092001939u)) ? Module1.pz<int>(2719593654u) : Module1.pn<int>(3281353155u));
                this.jvB.Text = jWD.G7b(this.qE.aml(Module1.pr<string>(1755446341u)), Module1.pr<int>(524194180u), Module1.pz<int>(1367926207u) != 0);
                this.DlC.Text = jWD.cgi(this.qE.aml(Module1.pm<string>(3704755409u)), Module1.pr<int>(524194180u), Module1.pm<int>(4285225283u) != 0);
                this.azv.Text = jWD.cgi(this.qE.aml(Module1.pm<string>(4065063136u)), Module1.pm<int>(4285225283u), Module1.pm<int>(4285225283u) != 0);
                this.gAd.Text = this.qE.aml(Module1.pz<string>(685065645u)).ToString(Module1.pz<string>(3548766983u));
                this.Hac.Text = jWD.cgi(this.qE.aml(Module1.pz<string>(160350776u)), Module1.pm<int>(4285225283u), Module1.pr<int>(524194180u) != 0);
                this.Kfe.Text = jWD.CeA(this.qE.aml(Module1.pn<string>(1841330349u)), Module1.pr<int>(1622699206u), Module1.pn<int>(2323159149u) != 0);
                // speed4 decides the fixed-text branch for juC and fRA. In the matching case, juC
                // gets the same fixed string that azt gets in the third block.
                double speed4 = this.qE.aml(Module1.pm<string>(1516058310u));
                // This is exact double equality with another Module1 value. NaN and near misses
                // fall to the formatted path.
                if (speed4 == Module1.pn<double>(1202311936u))
                {
                    this.juC.Enabled = Module1.pm<int>(2900195437u) != 0;
                    this.fRA.Enabled = Module1.pz<int>(1680656593u) != 0;
                    this.juC.Text = Module1.pn<string>(445438786u);
                    this.fRA.Text = Module1.pz<string>(511114060u);
                }
                else
                {
                    this.juC.Enabled = Module1.pr<int>(524194180u) != 0;
                    this.fRA.Enabled = Module1.pt<int>(199041635u) != 0;
                    this.juC.Text = jWD.OV(speed4, Module1.pr<int>(524194180u), Module1.pt<int>(199041635u) != 0);
                    this.fRA.Text = jWD.Hub(this.qE.aml(Module1.pz<string>(1102039493u)), Module1.pt<int>(2347954671u), Module1.pm<int>(4285225283u) != 0);
                }
                this.mGB.Text = jWD.kjD(this.qE.aml(Module1.pm<string>(546287459u)), Module1.pz<int>(1367926207u), Module1.pt<int>(199041635u) != 0);
                this.e7B.Text = jWD.fud(this.qE.aml(Module1.pr<string>(4110405717u)), Module1.pn<int>(2323159149u), Module1.pn<int>(2323159149u) != 0);
                this.dFB.Text = jWD.G7b(this.qE.aml(Module1.pm<string>(47351768u)), Module1.pn<int>(2323159149u), Module1.pt<int>(199041635u) != 0);
                this.awC.Text = jWD.OV(this.qE.aml(Module1.pm<string>(3455600012u)), Module1.pm<int>(4285225283u), Module1.pz<int>(1367926207u) != 0);
                this.dPd.Text = jWD.Hub(this.qE.aml(Module1.pr<string>(2012448473u)), Module1.pn<int>(2975835865u), Module1.pn<int>(2323159149u) != 0);
                // o3B's PUA test uses the same Module1 string as kcd on the second page. The
                // true-side texts differ, and the two controls take different rUb values.
                if (this.qE.PUA(Module1.pt<string>(622255031u)))
                {
                    this.o3B.Text = Module1.pt<string>(1397312037u);
                    this.o3B.rUb = (lLD.H4c)Module1.pt<int>(2717065485u);
                }
                else
                {
                    this.o3B.Text = Module1.pm<string>(493796111u);
                    this.o3B.rUb = (lLD.H4c)Module1.pn<int>(3307121504u);
                }
                // sim4 gets its own threshold for the XkB flag. Equality with the threshold passes
                // 0, and NaN passes 1.
                double sim4 = this.qE.aml(Module1.pn<string>(1819477337u));
                this.gXA.Text = jWD.XkB(sim4, l, !(sim4 >= Module1.pn<double>(4118960968u)) ? 1 : 0, Module1.pm<int>(4285225283u) != 0);
                // c0D is the last control written on this page when Fzb passes the return test
                // above.
                this.c0D.Text = jWD.gz(this.qE.aml(Module1.pt<string>(2373469493u)), Module1.pm<int>(4285225283u), Module1.pz<int>(1367926207u) != 0);
            }
            else if (page == Module1.pn<int>(2323159149u))
            {
                // This is the second page, chosen when axr equals this Module1 value. It does not
                // call I7A. jQb heads the first block and gets only Enabled; every other control
                // in the list gets Text below.
                this.jQb.Enabled = Module1.pm<int>(4285225283u) != 0;
                this.D7c.Enabled = Module1.pn<int>(2323159149u) != 0;
                this.NIB.Enabled = Module1.pr<int>(524194180u) != 0;
                this.cRb.Enabled = Module1.pm<int>(4285225283u) != 0;
                this.LId.Enabled = Module1.pz<int>(1367926207u) != 0;
                this.DZd.Enabled = Module1.pr<int>(524194180u) != 0;
                this.iCb.Enabled = Module1.pz<int>(1367926207u) != 0;
                this.eFc.Enabled = Module1.pt<int>(199041635u) != 0;
                this.jUd.Enabled = Module1.pz<int>(1367926207u) != 0;
                this.mK.Enabled = Module1.pr<int>(524194180u) != 0;
                this.JsA.Enabled = Module1.pm<int>(4285225283u) != 0;
                this.fWD.Enabled = Module1.pz<int>(1367926207u) != 0;
                this.aKb.Enabled = Module1.pr<int>(524194180u) != 0;
                this.qs.Enabled = Module1.pz<int>(1367926207u) != 0;
                this.c6B.Enabled = Module1.pt<int>(199041635u) != 0;
                this.ayr.Enabled = Module1.pz<int>(1367926207u) != 0;
                this.g5D.Enabled = Module1.pn<int>(2323159149u) != 0;
                this.GID.Enabled = Module1.pt<int>(199041635u) != 0;
                this.AqC.Enabled = Module1.pt<int>(199041635u) != 0;
                this.dQA.Enabled = Module1.pm<int>(4285225283u) != 0;
                // D7c and NIB both take their text from Hub, using different readings and
                // different Module1 int arguments.
                this.D7c.Text = jWD.Hub(this.qE.aml(Module1.pr<string>(3902484015u)), Module1.pz<int>(1159439283u), Module1.pr<int>(524194180u) != 0);
                this.NIB.Text = jWD.Hub(this.qE.aml(Module1.pm<string>(2810537593u)), Module1.pt<int>(2347954671u), Module1.pn<int>(2323159149u) != 0);
                this.cRb.Text = jWD.b8(this.qE.aml(Module1.pn<string>(3555274467u)), Module1.pr<int>(524194180u), Module1.pz<int>(1367926207u) != 0);
                // speed5 is kept in a local because it is shown through ToString and is also the
                // first operand of the rUb test.
                double speed5 = this.qE.aml(Module1.pr<string>(290178341u));
                this.LId.Text = speed5.ToString(Module1.pn<string>(747890495u));
                // Both conditions must hold for the first lLD.H4c value. Because &&
                // short-circuits, the second qE.aml reading is fetched only when speed5 is
                // strictly above its bound. A NaN speed5 fails straight away and gets the second
                // value.
                if (speed5 > Module1.pz<double>(1051698262u) && this.qE.aml(Module1.pz<string>(265277546u)) > Module1.pr<double>(1590575104u))
                {
                    this.LId.rUb = (lLD.H4c)Module1.pz<int>(2719593654u);
                }
                else
                {
                    this.LId.rUb = (lLD.H4c)Module1.pn<int>(3281353155u);
                }
                this.DZd.Text = jWD.G7b(this.qE.aml(Module1.pm<string>(1788315062u)), Module1.pz<int>(1367926207u), Module1.pr<int>(524194180u) != 0);
                this.iCb.Text = jWD.G7b(this.qE.aml(Module1.pr<string>(3076151224u)), Module1.pm<int>(4285225283u), Module1.pr<int>(524194180u) != 0);
                // eFc and mK use two different Module1 format strings, so their readings are shown
                // in separately chosen styles.
                this.eFc.Text = this.qE.aml(Module1.pr<string>(1477920089u)).ToString(Module1.pt<string>(2009468618u));
                this.jUd.Text = jWD.gz(this.qE.aml(Module1.pt<string>(835398198u)), Module1.pz<int>(1367926207u), Module1.pm<int>(4285225283u) != 0);
                this.mK.Text = this.qE.aml(Module1.pn<string>(412901958u)).ToString(Module1.pz<string>(3548766983u));
                // speed6 controls the fixed-text branch for JsA and fWD. Only an exact match with
                // the Module1 value takes it.
                double speed6 = this.qE.aml(Module1.pn<string>(12141946u));
                if (speed6 == Module1.pm<double>(1348437096u))
                {
                    // In the matching case, JsA and fWD get fixed strings and new Enabled values,
                    // replacing the ones set in the list above.
                    this.JsA.Enabled = Module1.pz<int>(1680656593u) != 0;
                    this.fWD.Enabled = Module1.pt<int>(2717065485u) != 0;
                    this.JsA.Text = Module1.pt<string>(3779150576u);
                    this.fWD.Text = Module1.pm<string>(394576326u);
                }
                else
                {
                    this.JsA.Enabled = Module1.pz<int>(1367926207u) != 0;
                    this.fWD.Enabled = Module1.pz<int>(1367926207u) != 0;
                    this.JsA.Text = jWD.OV(speed6, Module1.pn<int>(2323159149u), Module1.pr<int>(524194180u) != 0);
                    this.fWD.Text = jWD.Hub(this.qE.aml(Module1.pz<string>(3618556125u)), Module1.pm<int>(2650415143u), Module1.pt<int>(199041635u) != 0);
                }
                this.aKb.Text = jWD.kjD(this.qE.aml(Module1.pm<string>(541288283u)), Module1.pz<int>(1367926207u), Module1.pm<int>(4285225283u) != 0);
                this.qs.Text = jWD.fud(this.qE.aml(Module1.pz<string>(133053612u)), Module1.pn<int>(2323159149u), Module1.pt<int>(199041635u) != 0);
                this.c6B.Text = jWD.G7b(this.qE.aml(Module1.pr<string>(2596057287u)), Module1.pm<int>(4285225283u), Module1.pr<int>(524194180u) != 0);
                this.ayr.Text = jWD.OV(this.qE.aml(Module1.pz<string>(1001976898u)), Module1.pr<int>(524194180u), Module1.pt<int>(199041635u) != 0);
                this.g5D.Text = jWD.Hub(this.qE.aml(Module1.pr<string>(1715290049u)), Module1.pm<int>(2650415143u), Module1.pr<int>(524194180u) != 0);
                // This PUA test uses the same Module1 string as axd on the first page and the same
                // two fixed texts. The rUb values are different, so the same outcome can show
                // different rUb on the two pages.
                if (this.qE.PUA(Module1.pz<string>(1095727683u)))
                {
                    this.GID.Text = Module1.pz<string>(1554150969u);
                    this.GID.rUb = (lLD.H4c)Module1.pr<int>(1622699206u);
                }
                else
                {
                    this.GID.Text = Module1.pn<string>(2947942785u);
                    this.GID.rUb = (lLD.H4c)Module1.pr<int>(123520879u);
                }
                // sim5 drives XkB with its own threshold and the shared l. A sim5 at the threshold
                // passes 0; below it, or NaN, passes 1.
                double sim5 = this.qE.aml(Module1.pr<string>(3292997064u));
                this.AqC.Text = jWD.XkB(sim5, l, !(sim5 >= Module1.pr<double>(3829523015u)) ? 1 : 0, Module1.pn<int>(2323159149u) != 0);
                this.dQA.Text = jWD.gz(this.qE.aml(Module1.pm<string>(1123275773u)), Module1.pm<int>(4285225283u), Module1.pt<int>(199041635u) != 0);
                // speed7 is declared before the gated block and assigned twice inside it from two
                // different readings. The second assignment replaces the first after OpA's Text
                // and rUb have used it. Outside that block the variable is not read.
                double speed7;
                // This first extra block of the second page uses the same Module1 threshold as the
                // first extra block of the third page.
                if (this.Fzb >= Module1.pt<int>(2347954671u))
                {
                    // Lkb heads this block and gets only Enabled. Sdc and Kjc then take Hub texts
                    // with the same Module1 int argument but different readings.
                    this.Lkb.Enabled = Module1.pr<int>(524194180u) != 0;
                    this.Sdc.Enabled = Module1.pm<int>(4285225283u) != 0;
                    this.Kjc.Enabled = Module1.pr<int>(524194180u) != 0;
                    this.YdA.Enabled = Module1.pm<int>(4285225283u) != 0;
                    this.OpA.Enabled = Module1.pm<int>(4285225283u) != 0;
                    this.kIc.Enabled = Module1.pz<int>(1367926207u) != 0;
                    this.Ycb.Enabled = Module1.pt<int>(199041635u) != 0;
                    this.ayt.Enabled = Module1.pn<int>(2323159149u) != 0;
                    this.Uab.Enabled = Module1.pn<int>(2323159149u) != 0;
                    this.ayv.Enabled = Module1.pt<int>(199041635u) != 0;
                    this.LyD.Enabled = Module1.pn<int>(2323159149u) != 0;
                    this.ud.Enabled = Module1.pt<int>(199041635u) != 0;
                    this.B8C.Enabled = Module1.pn<int>(2323159149u) != 0;
                    this.cCD.Enabled = Module1.pz<int>(1367926207u) != 0;
                    this.fpd.Enabled = Module1.pn<int>(2323159149u) != 0;
                    this.GwC.Enabled = Module1.pt<int>(199041635u) != 0;
                    this.ayu.Enabled = Module1.pz<int>(1367926207u) != 0;
                    this.gGA.Enabled = Module1.pn<int>(2323159149u) != 0;
                    this.rYB.Enabled = Module1.pn<int>(2323159149u) != 0;
                    this.gBd.Enabled = Module1.pn<int>(2323159149u) != 0;
                    this.Sdc.Text = jWD.Hub(this.qE.aml(Module1.pn<string>(676777112u)), Module1.pz<int>(1159439283u), Module1.pm<int>(4285225283u) != 0);
                    this.Kjc.Text = jWD.Hub(this.qE.aml(Module1.pr<string>(3877497826u)), Module1.pz<int>(1159439283u), Module1.pz<int>(1367926207u) != 0);
                    this.YdA.Text = jWD.b8(this.qE.aml(Module1.pz<string>(171526761u)), Module1.pt<int>(199041635u), Module1.pt<int>(199041635u) != 0);
                    // This first speed7 reading feeds OpA's Text through ToString and the first
                    // half of OpA's rUb test.
                    speed7 = this.qE.aml(Module1.pn<string>(1740108402u));
                    this.OpA.Text = speed7.ToString(Module1.pz<string>(2082363397u));
                    // The second condition reads the same qE argument that azq's rUb test uses on
                    // the first page. Because of &&, that reading is taken only when speed7 is
                    // strictly above its bound.
                    if (speed7 > Module1.pn<double>(1202311936u) && this.qE.aml(Module1.pm<string>(4031338532u)) > Module1.pr<double>(1590575104u))
                    {
                        this.OpA.rUb = (lLD.H4c)Module1.pn<int>(3307121504u);
                    }
                    else
                    {
                        this.OpA.rUb = (lLD.H4c)Module1.pt<int>(2717065485u);
                    }
                    // kIc reads the same qE argument as azs on the first page, but it passes
                    // different int and bool arguments to G7b.
                    this.kIc.Text = jWD.G7b(this.qE.aml(Module1.pr<string>(1161129493u)), Module1.pz<int>(1367926207u), Module1.pm<int>(4285225283u) != 0);
                    this.Ycb.Text = jWD.G7b(this.qE.aml(Module1.pr<string>(2778992800u)), Module1.pn<int>(2323159149u), Module1.pz<int>(1367926207u) != 0);
                    this.ayt.Text = this.qE.aml(Module1.pn<string>(3529506118u)).ToString(Module1.pt<string>(2009468618u));
                    this.Uab.Text = jWD.gz(this.qE.aml(Module1.pn<string>(2255900260u)), Module1.pn<int>(2323159149u), Module1.pm<int>(4285225283u) != 0);
                    this.ayv.Text = this.qE.aml(Module1.pr<string>(2625505545u)).ToString(Module1.pm<string>(632424075u));
                    // speed7 now takes the reading that speed2 uses on the first page, so the
                    // fixed-text choice for LyD and ud matches that page for the same reading.
                    speed7 = this.qE.aml(Module1.pr<string>(1200393837u));
                    // This is exact equality. A match gives LyD and ud fixed texts and their own
                    // Enabled values; anything else, including NaN, gives formatted texts.
                    if (speed7 == Module1.pz<double>(1051698262u))
                    {
                        this.LyD.Enabled = Module1.pt<int>(2717065485u) != 0;
                        this.ud.Enabled = Module1.pn<int>(3281353155u) != 0;
                        this.LyD.Text = Module1.pm<string>(394576326u);
                        this.ud.Text = Module1.pr<string>(350849437u);
                    }
                    else
                    {
                        this.LyD.Enabled = Module1.pt<int>(199041635u) != 0;
                        this.ud.Enabled = Module1.pr<int>(524194180u) != 0;
                        this.LyD.Text = jWD.OV(speed7, Module1.pz<int>(1367926207u), Module1.pm<int>(4285225283u) != 0);
                        this.ud.Text = jWD.Hub(this.qE.aml(Module1.pn<string>(3366852911u)), Module1.pm<int>(2650415143u), Module1.pm<int>(4285225283u) != 0);
                    }
                    this.B8C.Text = jWD.kjD(this.qE.aml(Module1.pm<string>(1064575123u)), Module1.pz<int>(1367926207u), Module1.pm<int>(4285225283u) != 0);
                    this.cCD.Text = jWD.fud(this.qE.aml(Module1.pz<string>(4136275876u)), Module1.pm<int>(4285225283u), Module1.pt<int>(199041635u) != 0);
                    this.fpd.Text = jWD.G7b(this.qE.aml(Module1.pt<string>(160069642u)), Module1.pr<int>(524194180u), Module1.pm<int>(4285225283u) != 0);
                    this.GwC.Text = jWD.OV(this.qE.aml(Module1.pt<string>(875421062u)), Module1.pr<int>(524194180u), Module1.pn<int>(2323159149u) != 0);
                    this.ayu.Text = jWD.Hub(this.qE.aml(Module1.pz<string>(1648423024u)), Module1.pn<int>(2975835865u), Module1.pn<int>(2323159149u) != 0);
                    // gGA's PUA result picks both its fixed text and its rUb. The fVA block below
                    // uses the same pair of texts with a different true-side rUb.
                    if (this.qE.PUA(Module1.pr<string>(2007094456u)))
                    {
                        this.gGA.Text = Module1.pm<string>(937155637u);
                        this.gGA.rUb = (lLD.H4c)Module1.pz<int>(1680656593u);
                    }
                    else
                    {
                        this.gGA.Text = Module1.pt<string>(1039636327u);
                        this.gGA.rUb = (lLD.H4c)Module1.pm<int>(3231777736u);
                    }
                    // sim6 uses the same qE argument and the same threshold as sim10 on the third
                    // page, so both pass the same flag to XkB for the same reading.
                    double sim6 = this.qE.aml(Module1.pz<string>(1415453187u));
                    this.rYB.Text = jWD.XkB(sim6, l, !(sim6 >= Module1.pm<double>(3462811120u)) ? 1 : 0, Module1.pn<int>(2323159149u) != 0);
                    // gBd reads the same qE argument as xGb on the first page.
                    this.gBd.Text = jWD.gz(this.qE.aml(Module1.pz<string>(2353644345u)), Module1.pz<int>(1367926207u), Module1.pz<int>(1367926207u) != 0);
                }
                // The second extra block of this page is tested independently of the one above, so
                // a Fzb can fill this block while skipping the previous one.
                if (this.Fzb >= Module1.pn<int>(3307121504u))
                {
                    // b1C heads this block and gets only Enabled. EuA and aiC take Hub texts with
                    // different Module1 int arguments.
                    this.b1C.Enabled = Module1.pr<int>(524194180u) != 0;
                    this.EuA.Enabled = Module1.pz<int>(1367926207u) != 0;
                    this.aiC.Enabled = Module1.pn<int>(2323159149u) != 0;
                    this.L4B.Enabled = Module1.pt<int>(199041635u) != 0;
                    this.YSA.Enabled = Module1.pt<int>(199041635u) != 0;
                    this.jad.Enabled = Module1.pz<int>(1367926207u) != 0;
                    this.L0b.Enabled = Module1.pr<int>(524194180u) != 0;
                    this.Aac.Enabled = Module1.pm<int>(4285225283u) != 0;
                    this.lDC.Enabled = Module1.pt<int>(199041635u) != 0;
                    this.X3A.Enabled = Module1.pz<int>(1367926207u) != 0;
                    this.igC.Enabled = Module1.pt<int>(199041635u) != 0;
                    this.B0D.Enabled = Module1.pr<int>(524194180u) != 0;
                    this.Zl.Enabled = Module1.pz<int>(1367926207u) != 0;
                    this.Jhb.Enabled = Module1.pr<int>(524194180u) != 0;
                    this.LYc.Enabled = Module1.pm<int>(4285225283u) != 0;
                    this.MJb.Enabled = Module1.pr<int>(524194180u) != 0;
                    this.WN.Enabled = Module1.pm<int>(4285225283u) != 0;
                    this.fVA.Enabled = Module1.pn<int>(2323159149u) != 0;
                    this.Hc.Enabled = Module1.pn<int>(2323159149u) != 0;
                    this.S9A.Enabled = Module1.pm<int>(4285225283u) != 0;
                    this.EuA.Text = jWD.Hub(this.qE.aml(Module1.pz<string>(1904509158u)), Module1.pt<int>(2347954671u), Module1.pm<int>(4285225283u) != 0);
                    this.aiC.Text = jWD.Hub(this.qE.aml(Module1.pt<string>(227415233u)), Module1.pr<int>(3829525344u), Module1.pr<int>(524194180u) != 0);
                    this.L4B.Text = jWD.b8(this.qE.aml(Module1.pr<string>(1028166358u)), Module1.pm<int>(4285225283u), Module1.pt<int>(199041635u) != 0);
                    // speed8 is shown with a Module1 format string and also decides YSA's rUb
                    // together with a second reading.
                    double speed8 = this.qE.aml(Module1.pm<string>(3315722254u));
                    this.YSA.Text = speed8.ToString(Module1.pt<string>(687678169u));
                    // YSA takes the first lLD.H4c value only when both comparisons are strictly
                    // true. The second reading is fetched only if the first comparison passes;
                    // equality or NaN in either gives the second value.
                    if (speed8 > Module1.pt<double>(3253579050u) && this.qE.aml(Module1.pr<string>(3645481883u)) > Module1.pt<double>(3569966863u))
                    {
                        this.YSA.rUb = (lLD.H4c)Module1.pn<int>(3307121504u);
                    }
                    else
                    {
                        this.YSA.rUb = (lLD.H4c)Module1.pr<int>(1622699206u);
                    }
                    this.jad.Text = jWD.G7b(this.qE.aml(Module1.pr<string>(2071344989u)), Module1.pz<int>(1367926207u), Module1.pt<int>(199041635u) != 0);
                    this.L0b.Text = jWD.G7b(this.qE.aml(Module1.pm<string>(156629407u)), Module1.pn<int>(2323159149u), Module1.pm<int>(4285225283u) != 0);
                    // Aac and X3A each use their own Module1 format string through
                    // double.ToString, which formats with the current culture.
                    this.Aac.Text = this.qE.aml(Module1.pt<string>(2555166124u)).ToString(Module1.pm<string>(3702900552u));
                    this.lDC.Text = jWD.gz(this.qE.aml(Module1.pz<string>(3683643130u)), Module1.pr<int>(524194180u), Module1.pz<int>(1367926207u) != 0);
                    this.X3A.Text = this.qE.aml(Module1.pt<string>(1124463284u)).ToString(Module1.pz<string>(3548766983u));
                    // speed9 reads the same qE argument as speed3 on the first page.
                    double speed9 = this.qE.aml(Module1.pn<string>(1277917130u));
                    // In the matching case, igC and B0D both show the same fixed string,
                    // pz<string>(511114060u). Otherwise igC shows speed9 through OV and B0D shows
                    // another reading through Hub.
                    if (speed9 == Module1.pn<double>(1202311936u))
                    {
                        this.igC.Enabled = Module1.pm<int>(2900195437u) != 0;
                        this.B0D.Enabled = Module1.pr<int>(1622699206u) != 0;
                        this.igC.Text = Module1.pz<string>(511114060u);
                        this.B0D.Text = Module1.pz<string>(511114060u);
                    }
                    else
                    {
                        this.igC.Enabled = Module1.pr<int>(524194180u) != 0;
                        this.B0D.Enabled = Module1.pz<int>(1367926207u) != 0;
                        this.igC.Text = jWD.OV(speed9, Module1.pz<int>(1367926207u), Module1.pm<int>(4285225283u) != 0);
                        this.B0D.Text = jWD.Hub(this.qE.aml(Module1.pt<string>(1683847057u)), Module1.pz<int>(1159439283u), Module1.pr<int>(524194180u) != 0);
                    }
                    this.Zl.Text = jWD.kjD(this.qE.aml(Module1.pm<string>(3753457707u)), Module1.pr<int>(524194180u), Module1.pn<int>(2323159149u) != 0);
                    this.Jhb.Text = jWD.fud(this.qE.aml(Module1.pm<string>(4147490038u)), Module1.pm<int>(4285225283u), Module1.pr<int>(524194180u) != 0);
                    this.LYc.Text = jWD.G7b(this.qE.aml(Module1.pr<string>(3190374135u)), Module1.pn<int>(2323159149u), Module1.pt<int>(199041635u) != 0);
                    this.MJb.Text = jWD.OV(this.qE.aml(Module1.pz<string>(2752447090u)), Module1.pz<int>(1367926207u), Module1.pt<int>(199041635u) != 0);
                    this.WN.Text = jWD.Hub(this.qE.aml(Module1.pn<string>(77700982u)), Module1.pm<int>(2650415143u), Module1.pz<int>(1367926207u) != 0);
                    // fVA uses the same two fixed texts as gGA above. Its true-side rUb differs
                    // from gGA's, and its false-side rUb is the same.
                    if (this.qE.PUA(Module1.pt<string>(590808495u)))
                    {
                        this.fVA.Text = Module1.pm<string>(937155637u);
                        this.fVA.rUb = (lLD.H4c)Module1.pr<int>(1622699206u);
                    }
                    else
                    {
                        this.fVA.Text = Module1.pt<string>(1039636327u);
                        this.fVA.rUb = (lLD.H4c)Module1.pm<int>(3231777736u);
                    }
                    // sim7 compares the shared reading with a threshold of its own, which differs
                    // from the one used for sim3 on the first page.
                    double sim7 = this.qE.aml(Module1.pt<string>(673712999u));
                    this.Hc.Text = jWD.XkB(sim7, l, !(sim7 >= Module1.pn<double>(1739744367u)) ? 1 : 0, Module1.pr<int>(524194180u) != 0);
                    this.S9A.Text = jWD.gz(this.qE.aml(Module1.pt<string>(3895653165u)), Module1.pr<int>(524194180u), Module1.pr<int>(524194180u) != 0);
                }
                // Only a Fzb exactly equal to this Module1 value reaches the last block. On the
                // first page the same value is a lower bound, and Fzb below it returns there. So a
                // larger Fzb fills the final block of the first page but returns here.
                if (this.Fzb != Module1.pn<int>(1065427078u))
                {
                    return;
                }
                // qyB heads the last block of this page and gets only Enabled. The rest follow the
                // same Hub, Hub, b8 opening as the two blocks above.
                this.qyB.Enabled = Module1.pm<int>(4285225283u) != 0;
                this.ayz.Enabled = Module1.pm<int>(4285225283u) != 0;
                this.bNB.Enabled = Module1.pz<int>(1367926207u) != 0;
                this.ayy.Enabled = Module1.pz<int>(1367926207u) != 0;
                this.ayx.Enabled = Module1.pt<int>(199041635u) != 0;
                this.vH.Enabled = Module1.pm<int>(4285225283u) != 0;
                this.mhc.Enabled = Module1.pz<int>(1367926207u) != 0;
                this.Cl.Enabled = Module1.pm<int>(4285225283u) != 0;
                this.MW.Enabled = Module1.pr<int>(524194180u) != 0;
                this.HKB.Enabled = Module1.pr<int>(524194180u) != 0;
                this.vFA.Enabled = Module1.pr<int>(524194180u) != 0;
                this.L9C.Enabled = Module1.pz<int>(1367926207u) != 0;
                this.Fce.Enabled = Module1.pr<int>(524194180u) != 0;
                this.bba.Enabled = Module1.pt<int>(199041635u) != 0;
                this.ied.Enabled = Module1.pr<int>(524194180u) != 0;
                this.izb.Enabled = Module1.pt<int>(199041635u) != 0;
                this.pcc.Enabled = Module1.pm<int>(4285225283u) != 0;
                this.kcd.Enabled = Module1.pr<int>(524194180u) != 0;
                this.tVA.Enabled = Module1.pt<int>(199041635u) != 0;
                this.ayw.Enabled = Module1.pt<int>(199041635u) != 0;
                this.ayz.Text = jWD.Hub(this.qE.aml(Module1.pm<string>(711766160u)), Module1.pt<int>(2347954671u), Module1.pn<int>(2323159149u) != 0);
                this.bNB.Text = jWD.Hub(this.qE.aml(Module1.pr<string>(3937286290u)), Module1.pr<int>(3829525344u), Module1.pr<int>(524194180u) != 0);
                this.ayy.Text = jWD.b8(this.qE.aml(Module1.pt<string>(974213189u)), Module1.pm<int>(4285225283u), Module1.pr<int>(524194180u) != 0);
                // speed10 is shown through ToString and is the first operand of ayx's rUb test.
                // Because of &&, the second reading is taken only when speed10 is strictly above
                // its bound.
                double speed10 = this.qE.aml(Module1.pt<string>(446275952u));
                this.ayx.Text = speed10.ToString(Module1.pt<string>(687678169u));
                if (speed10 > Module1.pm<double>(1348437096u) && this.qE.aml(Module1.pm<string>(1682161908u)) > Module1.pt<double>(3569966863u))
                {
                    this.ayx.rUb = (lLD.H4c)Module1.pn<int>(3307121504u);
                }
                else
                {
                    this.ayx.rUb = (lLD.H4c)Module1.pm<int>(2900195437u);
                }
                this.vH.Text = jWD.G7b(this.qE.aml(Module1.pz<string>(3065177476u)), Module1.pm<int>(4285225283u), Module1.pr<int>(524194180u) != 0);
                this.mhc.Text = jWD.G7b(this.qE.aml(Module1.pz<string>(983805795u)), Module1.pt<int>(199041635u), Module1.pt<int>(199041635u) != 0);
                // Cl and HKB use two Module1 format strings. Cl's format string is the same one
                // used for gwD and NK on the third page.
                this.Cl.Text = this.qE.aml(Module1.pr<string>(2447924049u)).ToString(Module1.pz<string>(2572948022u));
                this.MW.Text = jWD.gz(this.qE.aml(Module1.pm<string>(1875741140u)), Module1.pt<int>(199041635u), Module1.pn<int>(2323159149u) != 0);
                this.HKB.Text = this.qE.aml(Module1.pr<string>(3219822393u)).ToString(Module1.pn<string>(3221712501u));
                // speed11 decides the fixed-text branch for vFA and L9C. L9C's formatted text uses
                // the same qE argument as fRA on the first page.
                double speed11 = this.qE.aml(Module1.pn<string>(478460994u));
                if (speed11 == Module1.pn<double>(1202311936u))
                {
                    this.vFA.Enabled = Module1.pm<int>(2900195437u) != 0;
                    this.L9C.Enabled = Module1.pn<int>(3281353155u) != 0;
                    this.vFA.Text = Module1.pz<string>(511114060u);
                    this.L9C.Text = Module1.pm<string>(394576326u);
                }
                else
                {
                    this.vFA.Enabled = Module1.pn<int>(2323159149u) != 0;
                    this.L9C.Enabled = Module1.pn<int>(2323159149u) != 0;
                    this.vFA.Text = jWD.OV(speed11, Module1.pz<int>(1367926207u), Module1.pm<int>(4285225283u) != 0);
                    this.L9C.Text = jWD.Hub(this.qE.aml(Module1.pz<string>(1102039493u)), Module1.pm<int>(2650415143u), Module1.pz<int>(1367926207u) != 0);
                }
                this.Fce.Text = jWD.kjD(this.qE.aml(Module1.pn<string>(2178595213u)), Module1.pt<int>(199041635u), Module1.pm<int>(4285225283u) != 0);
                this.bba.Text = jWD.fud(this.qE.aml(Module1.pz<string>(3510131796u)), Module1.pr<int>(524194180u), Module1.pr<int>(524194180u) != 0);
                this.ied.Text = jWD.G7b(this.qE.aml(Module1.pr<string>(2893215711u)), Module1.pz<int>(1367926207u), Module1.pm<int>(4285225283u) != 0);
                this.izb.Text = jWD.OV(this.qE.aml(Module1.pm<string>(3455600012u)), Module1.pz<int>(1367926207u), Module1.pn<int>(2323159149u) != 0);
                this.pcc.Text = jWD.Hub(this.qE.aml(Module1.pn<string>(204691278u)), Module1.pt<int>(2347954671u), Module1.pn<int>(2323159149u) != 0);
                // kcd's PUA test uses the same Module1 string as o3B on the first page, but it has
                // a different false-side text and its own rUb values.
                if (this.qE.PUA(Module1.pt<string>(622255031u)))
                {
                    this.kcd.Text = Module1.pz<string>(1554150969u);
                    this.kcd.rUb = (lLD.H4c)Module1.pt<int>(2717065485u);
                }
                else
                {
                    this.kcd.Text = Module1.pz<string>(3020554555u);
                    this.kcd.rUb = (lLD.H4c)Module1.pz<int>(2719593654u);
                }
                // sim8 and sim9 on the third page are compared with the same Module1 threshold,
                // but each reads its own qE argument.
                double sim8 = this.qE.aml(Module1.pm<string>(4174340775u));
                this.tVA.Text = jWD.XkB(sim8, l, !(sim8 >= Module1.pt<double>(2684682626u)) ? 1 : 0, Module1.pm<int>(4285225283u) != 0);
                // ayw is the last control written on this page, and Pm ends after it.
                this.ayw.Text = jWD.gz(this.qE.aml(Module1.pr<string>(2136487470u)), Module1.pm<int>(4285225283u), Module1.pz<int>(1367926207u) != 0);
            }
            else if (page == Module1.pr<int>(2612335338u))
            {
                // This is the third page, chosen when axr equals this Module1 value. Like the
                // first page, it calls I7A(Fzb) before any control is written. jRB heads the first
                // block and gets only Enabled. Unlike the other pages, no early return follows:
                // each of the three later blocks is gated only by its own threshold.
                this.I7A(this.Fzb);
                this.jRB.Enabled = Module1.pm<int>(4285225283u) != 0;
                this.bZb.Enabled = Module1.pr<int>(524194180u) != 0;
                this.HHD.Enabled = Module1.pr<int>(524194180u) != 0;
                this.wQA.Enabled = Module1.pn<int>(2323159149u) != 0;
                this.EFA.Enabled = Module1.pt<int>(199041635u) != 0;
                this.oPb.Enabled = Module1.pt<int>(199041635u) != 0;
                this.jFd.Enabled = Module1.pr<int>(524194180u) != 0;
                this.EAe.Enabled = Module1.pr<int>(524194180u) != 0;
                this.eib.Enabled = Module1.pn<int>(2323159149u) != 0;
                this.umb.Enabled = Module1.pr<int>(524194180u) != 0;
                this.ZXA.Enabled = Module1.pm<int>(4285225283u) != 0;
                this.s3B.Enabled = Module1.pr<int>(524194180u) != 0;
                this.FOb.Enabled = Module1.pr<int>(524194180u) != 0;
                this.uRb.Enabled = Module1.pt<int>(199041635u) != 0;
                this.fx.Enabled = Module1.pt<int>(199041635u) != 0;
                this.rDA.Enabled = Module1.pr<int>(524194180u) != 0;
                this.eGA.Enabled = Module1.pr<int>(524194180u) != 0;
                this.gy.Enabled = Module1.pz<int>(1367926207u) != 0;
                this.ayp.Enabled = Module1.pz<int>(1367926207u) != 0;
                // bZb and HHD both take Hub texts, from different readings with different Module1
                // int and bool arguments.
                this.bZb.Text = jWD.Hub(this.qE.aml(Module1.pn<string>(1539728396u)), Module1.pn<int>(2975835865u), Module1.pn<int>(2323159149u) != 0);
                this.HHD.Text = jWD.Hub(this.qE.aml(Module1.pm<string>(3254522016u)), Module1.pz<int>(1159439283u), Module1.pm<int>(4285225283u) != 0);
                this.wQA.Text = jWD.b8(this.qE.aml(Module1.pn<string>(3708033112u)), Module1.pm<int>(4285225283u), Module1.pn<int>(2323159149u) != 0);
                // EFA shows one reading with a Module1 format string. Its rUb depends on a
                // different reading being strictly above its threshold; equality or NaN takes the
                // second lLD.H4c value.
                this.EFA.Text = this.qE.aml(Module1.pn<string>(2539564538u)).ToString(Module1.pz<string>(2082363397u));
                this.EFA.rUb = (lLD.H4c)((this.qE.aml(Module1.pm<string>(1342455948u)) > Module1.pz<double>(2092001939u)) ? Module1.pn<int>(3307121504u) : Module1.pz<int>(1680656593u));
                this.oPb.Text = jWD.G7b(this.qE.aml(Module1.pz<string>(1286726812u)), Module1.pr<int>(524194180u), Module1.pz<int>(1367926207u) != 0);
                // jFd and EAe are formatted directly with double.ToString rather than through jWD.
                // Their output depends on the Module1 format strings and the current culture.
                this.jFd.Text = this.qE.aml(Module1.pm<string>(50436585u)).ToString(Module1.pr<string>(503442415u));
                this.EAe.Text = this.qE.aml(Module1.pr<string>(120622048u)).ToString(Module1.pm<string>(632424075u));
                this.eib.Text = jWD.CeA(this.qE.aml(Module1.pm<string>(1896342907u)), Module1.pr<int>(1622699206u), Module1.pm<int>(4285225283u) != 0);
                // speed12 decides the fixed-text branch for umb and ZXA. Only an exact match with
                // the Module1 value shows the fixed strings, each with its own Enabled value.
                double speed12 = this.qE.aml(Module1.pt<string>(557768216u));
                if (speed12 == Module1.pr<double>(796366415u))
                {
                    this.umb.Enabled = Module1.pt<int>(2717065485u) != 0;
                    this.ZXA.Enabled = Module1.pt<int>(2717065485u) != 0;
                    this.umb.Text = Module1.pm<string>(394576326u);
                    this.ZXA.Text = Module1.pt<string>(3779150576u);
                }
                else
                {
                    this.umb.Enabled = Module1.pn<int>(2323159149u) != 0;
                    this.ZXA.Enabled = Module1.pt<int>(199041635u) != 0;
                    this.umb.Text = jWD.OV(speed12, Module1.pn<int>(2323159149u), Module1.pm<int>(4285225283u) != 0);
                    this.ZXA.Text = jWD.Hub(this.qE.aml(Module1.pr<string>(3976550634u)), Module1.pz<int>(1159439283u), Module1.pn<int>(2323159149u) != 0);
                }
                this.s3B.Text = jWD.kjD(this.qE.aml(Module1.pn<string>(1712276165u)), Module1.pr<int>(524194180u), Module1.pt<int>(199041635u) != 0);
                this.FOb.Text = jWD.fud(this.qE.aml(Module1.pr<string>(1140605373u)), Module1.pr<int>(524194180u), Module1.pz<int>(1367926207u) != 0);
                this.uRb.Text = jWD.G7b(this.qE.aml(Module1.pz<string>(2044411518u)), Module1.pm<int>(4285225283u), Module1.pr<int>(524194180u) != 0);
                this.fx.Text = jWD.OV(this.qE.aml(Module1.pn<string>(2845081828u)), Module1.pm<int>(4285225283u), Module1.pt<int>(199041635u) != 0);
                this.rDA.Text = jWD.Hub(this.qE.aml(Module1.pz<string>(1940168056u)), Module1.pz<int>(1159439283u), Module1.pr<int>(524194180u) != 0);
                // eGA's PUA test chooses both its Text and its rUb from the same result. The fixed
                // texts are the same ones used for axd and ukb on the first page.
                if (this.qE.PUA(Module1.pm<string>(3531153047u)))
                {
                    this.eGA.Text = Module1.pz<string>(1554150969u);
                    this.eGA.rUb = (lLD.H4c)Module1.pt<int>(2717065485u);
                }
                else
                {
                    this.eGA.Text = Module1.pr<string>(3643691000u);
                    this.eGA.rUb = (lLD.H4c)Module1.pz<int>(2719593654u);
                }
                // sim9 passes 1 as XkB's flag when it is below its threshold or NaN, and 0 when it
                // is equal or above.
                double sim9 = this.qE.aml(Module1.pm<string>(3201445439u));
                this.gy.Text = jWD.XkB(sim9, l, !(sim9 >= Module1.pt<double>(2684682626u)) ? 1 : 0, Module1.pm<int>(4285225283u) != 0);
                this.ayp.Text = jWD.gz(this.qE.aml(Module1.pm<string>(1123275773u)), Module1.pz<int>(1367926207u), Module1.pn<int>(2323159149u) != 0);
                // This first extra block of the third page uses the same Module1 threshold as the
                // second page's first extra block.
                if (this.Fzb >= Module1.pt<int>(2347954671u))
                {
                    // hWb heads this block and gets only Enabled. cDD and tsb both take Hub texts
                    // with different Module1 int arguments.
                    this.hWb.Enabled = Module1.pm<int>(4285225283u) != 0;
                    this.cDD.Enabled = Module1.pt<int>(199041635u) != 0;
                    this.tsb.Enabled = Module1.pn<int>(2323159149u) != 0;
                    this.azf.Enabled = Module1.pt<int>(199041635u) != 0;
                    this.CGD.Enabled = Module1.pr<int>(524194180u) != 0;
                    this.gO.Enabled = Module1.pr<int>(524194180u) != 0;
                    this.gwD.Enabled = Module1.pn<int>(2323159149u) != 0;
                    this.TkB.Enabled = Module1.pn<int>(2323159149u) != 0;
                    this.Q8.Enabled = Module1.pm<int>(4285225283u) != 0;
                    this.KbC.Enabled = Module1.pm<int>(4285225283u) != 0;
                    this.lPd.Enabled = Module1.pn<int>(2323159149u) != 0;
                    this.znA.Enabled = Module1.pm<int>(4285225283u) != 0;
                    this.d1D.Enabled = Module1.pr<int>(524194180u) != 0;
                    this.aze.Enabled = Module1.pn<int>(2323159149u) != 0;
                    this.Q4B.Enabled = Module1.pr<int>(524194180u) != 0;
                    this.Ekb.Enabled = Module1.pz<int>(1367926207u) != 0;
                    this.KvB.Enabled = Module1.pm<int>(4285225283u) != 0;
                    this.h7d.Enabled = Module1.pz<int>(1367926207u) != 0;
                    this.CPD.Enabled = Module1.pz<int>(1367926207u) != 0;
                    this.cDD.Text = jWD.Hub(this.qE.aml(Module1.pz<string>(2280878914u)), Module1.pr<int>(3829525344u), Module1.pr<int>(524194180u) != 0);
                    this.tsb.Text = jWD.Hub(this.qE.aml(Module1.pt<string>(165787194u)), Module1.pm<int>(2650415143u), Module1.pt<int>(199041635u) != 0);
                    this.azf.Text = jWD.b8(this.qE.aml(Module1.pz<string>(3226065190u)), Module1.pz<int>(1367926207u), Module1.pr<int>(524194180u) != 0);
                    // CGD shows one reading and takes rUb from another reading compared strictly
                    // with a Module1 threshold. Equality and NaN pick the second lLD.H4c value.
                    this.CGD.Text = this.qE.aml(Module1.pz<string>(3524805340u)).ToString(Module1.pz<string>(2082363397u));
                    this.CGD.rUb = (lLD.H4c)((this.qE.aml(Module1.pz<string>(4268499810u)) > Module1.pn<double>(3560889657u)) ? Module1.pt<int>(363585610u) : Module1.pt<int>(2717065485u));
                    this.gO.Text = jWD.G7b(this.qE.aml(Module1.pz<string>(994981780u)), Module1.pz<int>(1367926207u), Module1.pm<int>(4285225283u) != 0);
                    this.gwD.Text = this.qE.aml(Module1.pt<string>(503122762u)).ToString(Module1.pz<string>(2572948022u));
                    this.TkB.Text = this.qE.aml(Module1.pn<string>(1900485282u)).ToString(Module1.pz<string>(3548766983u));
                    this.Q8.Text = jWD.CeA(this.qE.aml(Module1.pz<string>(2583116623u)), Module1.pz<int>(1680656593u), Module1.pz<int>(1367926207u) != 0);
                    // speed13 is compared by exact equality. A match gives KbC and lPd fixed
                    // strings; otherwise KbC shows speed13 through OV and lPd shows another
                    // reading through Hub.
                    double speed13 = this.qE.aml(Module1.pn<string>(1150926834u));
                    if (speed13 == Module1.pm<double>(1348437096u))
                    {
                        this.KbC.Enabled = Module1.pr<int>(1622699206u) != 0;
                        this.lPd.Enabled = Module1.pm<int>(2900195437u) != 0;
                        this.KbC.Text = Module1.pz<string>(511114060u);
                        this.lPd.Text = Module1.pt<string>(3779150576u);
                    }
                    else
                    {
                        this.KbC.Enabled = Module1.pm<int>(4285225283u) != 0;
                        this.lPd.Enabled = Module1.pn<int>(2323159149u) != 0;
                        this.KbC.Text = jWD.OV(speed13, Module1.pz<int>(1367926207u), Module1.pt<int>(199041635u) != 0);
                        this.lPd.Text = jWD.Hub(this.qE.aml(Module1.pm<string>(1565385505u)), Module1.pm<int>(2650415143u), Module1.pr<int>(524194180u) != 0);
                    }
                    // znA reads the same qE argument as B8C on the second page, through the same
                    // kjD member.
                    this.znA.Text = jWD.kjD(this.qE.aml(Module1.pm<string>(1064575123u)), Module1.pr<int>(524194180u), Module1.pz<int>(1367926207u) != 0);
                    this.d1D.Text = jWD.fud(this.qE.aml(Module1.pr<string>(824706725u)), Module1.pn<int>(2323159149u), Module1.pz<int>(1367926207u) != 0);
                    this.aze.Text = jWD.G7b(this.qE.aml(Module1.pr<string>(2298898863u)), Module1.pt<int>(199041635u), Module1.pz<int>(1367926207u) != 0);
                    this.Q4B.Text = jWD.OV(this.qE.aml(Module1.pr<string>(4060433339u)), Module1.pr<int>(524194180u), Module1.pr<int>(524194180u) != 0);
                    this.Ekb.Text = jWD.Hub(this.qE.aml(Module1.pn<string>(877157118u)), Module1.pz<int>(1159439283u), Module1.pt<int>(199041635u) != 0);
                    // KvB's PUA result picks its fixed text and its rUb as a pair, using the same
                    // rUb values as GID on the second page.
                    if (this.qE.PUA(Module1.pn<string>(3545379905u)))
                    {
                        this.KvB.Text = Module1.pt<string>(1397312037u);
                        this.KvB.rUb = (lLD.H4c)Module1.pr<int>(1622699206u);
                    }
                    else
                    {
                        this.KvB.Text = Module1.pz<string>(3020554555u);
                        this.KvB.rUb = (lLD.H4c)Module1.pr<int>(123520879u);
                    }
                    // sim10 uses the same reading and threshold as sim6 on the second page, so
                    // both pass the same XkB flag for the same reading.
                    double sim10 = this.qE.aml(Module1.pz<string>(1415453187u));
                    this.h7d.Text = jWD.XkB(sim10, l, !(sim10 >= Module1.pm<double>(3462811120u)) ? 1 : 0, Module1.pm<int>(4285225283u) != 0);
                    this.CPD.Text = jWD.gz(this.qE.aml(Module1.pm<string>(1646562613u)), Module1.pt<int>(199041635u), Module1.pm<int>(4285225283u) != 0);
                }
                // The second extra block is tested independently of the one above, so a Fzb
                // meeting this threshold fills this block whatever happened to the previous one.
                if (this.Fzb >= Module1.pt<int>(363585610u))
                {
                    // ayo heads this block and gets only Enabled. azj and A3D take Hub texts with
                    // different Module1 int arguments.
                    this.ayo.Enabled = Module1.pt<int>(199041635u) != 0;
                    this.azj.Enabled = Module1.pz<int>(1367926207u) != 0;
                    this.A3D.Enabled = Module1.pn<int>(2323159149u) != 0;
                    this.avd.Enabled = Module1.pm<int>(4285225283u) != 0;
                    this.Oxb.Enabled = Module1.pt<int>(199041635u) != 0;
                    this.azi.Enabled = Module1.pz<int>(1367926207u) != 0;
                    this.NK.Enabled = Module1.pm<int>(4285225283u) != 0;
                    this.azh.Enabled = Module1.pn<int>(2323159149u) != 0;
                    this.azg.Enabled = Module1.pz<int>(1367926207u) != 0;
                    this.kxB.Enabled = Module1.pm<int>(4285225283u) != 0;
                    this.bYB.Enabled = Module1.pz<int>(1367926207u) != 0;
                    this.baz.Enabled = Module1.pz<int>(1367926207u) != 0;
                    this.cge.Enabled = Module1.pm<int>(4285225283u) != 0;
                    this.kM.Enabled = Module1.pn<int>(2323159149u) != 0;
                    this.dhe.Enabled = Module1.pr<int>(524194180u) != 0;
                    this.BcC.Enabled = Module1.pm<int>(4285225283u) != 0;
                    this.mNb.Enabled = Module1.pt<int>(199041635u) != 0;
                    this.h3c.Enabled = Module1.pm<int>(4285225283u) != 0;
                    this.BHb.Enabled = Module1.pn<int>(2323159149u) != 0;
                    this.azj.Text = jWD.Hub(this.qE.aml(Module1.pz<string>(28126842u)), Module1.pt<int>(2347954671u), Module1.pz<int>(1367926207u) != 0);
                    this.A3D.Text = jWD.Hub(this.qE.aml(Module1.pm<string>(905345392u)), Module1.pz<int>(1159439283u), Module1.pt<int>(199041635u) != 0);
                    this.avd.Text = jWD.b8(this.qE.aml(Module1.pm<string>(1098924624u)), Module1.pm<int>(4285225283u), Module1.pr<int>(524194180u) != 0);
                    // Oxb shows one reading with a Module1 format string. Its rUb needs a
                    // different reading strictly above the threshold; otherwise, including at
                    // equality, it gets the second value.
                    this.Oxb.Text = this.qE.aml(Module1.pz<string>(1591778772u)).ToString(Module1.pn<string>(747890495u));
                    this.Oxb.rUb = (lLD.H4c)((this.qE.aml(Module1.pn<string>(4235783420u)) > Module1.pt<double>(3569966863u)) ? Module1.pz<int>(2719593654u) : Module1.pt<int>(2717065485u));
                    this.azi.Text = jWD.G7b(this.qE.aml(Module1.pt<string>(1931295536u)), Module1.pt<int>(199041635u), Module1.pn<int>(2323159149u) != 0);
                    this.NK.Text = this.qE.aml(Module1.pr<string>(2871792656u)).ToString(Module1.pz<string>(2572948022u));
                    this.azh.Text = this.qE.aml(Module1.pz<string>(2806439129u)).ToString(Module1.pz<string>(3548766983u));
                    this.azg.Text = jWD.CeA(this.qE.aml(Module1.pn<string>(2640786485u)), Module1.pn<int>(3281353155u), Module1.pr<int>(524194180u) != 0);
                    // speed15 decides the fixed-text branch for kxB and bYB by exact equality, so
                    // NaN or any near miss shows formatted values.
                    double speed15 = this.qE.aml(Module1.pt<string>(3293387752u));
                    if (speed15 == Module1.pr<double>(796366415u))
                    {
                        this.kxB.Enabled = Module1.pn<int>(3281353155u) != 0;
                        this.bYB.Enabled = Module1.pn<int>(3281353155u) != 0;
                        this.kxB.Text = Module1.pm<string>(394576326u);
                        this.bYB.Text = Module1.pt<string>(3779150576u);
                    }
                    else
                    {
                        this.kxB.Enabled = Module1.pn<int>(2323159149u) != 0;
                        this.bYB.Enabled = Module1.pn<int>(2323159149u) != 0;
                        this.kxB.Text = jWD.OV(speed15, Module1.pn<int>(2323159149u), Module1.pt<int>(199041635u) != 0);
                        this.bYB.Text = jWD.Hub(this.qE.aml(Module1.pm<string>(822293593u)), Module1.pt<int>(2347954671u), Module1.pm<int>(4285225283u) != 0);
                    }
                    this.baz.Text = jWD.kjD(this.qE.aml(Module1.pn<string>(1039810325u)), Module1.pm<int>(4285225283u), Module1.pm<int>(4285225283u) != 0);
                    this.cge.Text = jWD.fud(this.qE.aml(Module1.pm<string>(4147490038u)), Module1.pn<int>(2323159149u), Module1.pt<int>(199041635u) != 0);
                    this.kM.Text = jWD.G7b(this.qE.aml(Module1.pm<string>(1653436480u)), Module1.pz<int>(1367926207u), Module1.pm<int>(4285225283u) != 0);
                    this.dhe.Text = jWD.OV(this.qE.aml(Module1.pn<string>(2172615988u)), Module1.pz<int>(1367926207u), Module1.pz<int>(1367926207u) != 0);
                    this.BcC.Text = jWD.Hub(this.qE.aml(Module1.pt<string>(2575177556u)), Module1.pt<int>(2347954671u), Module1.pr<int>(524194180u) != 0);
                    // mNb's PUA result selects its Text and rUb together. The true-side text
                    // matches the one mCb gets on the first page.
                    if (this.qE.PUA(Module1.pm<string>(1181976423u)))
                    {
                        this.mNb.Text = Module1.pn<string>(474120779u);
                        this.mNb.rUb = (lLD.H4c)Module1.pn<int>(3281353155u);
                    }
                    else
                    {
                        this.mNb.Text = Module1.pn<string>(2947942785u);
                        this.mNb.rUb = (lLD.H4c)Module1.pn<int>(3307121504u);
                    }
                    // sim11 uses the shared l and its own reading. It is compared with the same
                    // threshold as sim8 and sim9, so all three flags change at the same value.
                    double sim11 = this.qE.aml(Module1.pm<string>(2118647567u));
                    this.h3c.Text = jWD.XkB(sim11, l, !(sim11 >= Module1.pt<double>(2684682626u)) ? 1 : 0, Module1.pt<int>(199041635u) != 0);
                    this.BHb.Text = jWD.gz(this.qE.aml(Module1.pr<string>(1245012198u)), Module1.pz<int>(1367926207u), Module1.pt<int>(199041635u) != 0);
                }
                // The last extra block of the third page is also tested on its own, with no return
                // around it. Control then falls through to the end of Pm whether or not this block
                // runs.
                if (this.Fzb >= Module1.pt<int>(31638884u))
                {
                    // ayn heads this block and gets only Enabled. JzD and YPB take Hub texts with
                    // different Module1 int and bool arguments.
                    this.ayn.Enabled = Module1.pr<int>(524194180u) != 0;
                    this.JzD.Enabled = Module1.pt<int>(199041635u) != 0;
                    this.YPB.Enabled = Module1.pr<int>(524194180u) != 0;
                    this.AOd.Enabled = Module1.pz<int>(1367926207u) != 0;
                    this.YdB.Enabled = Module1.pm<int>(4285225283u) != 0;
                    this.uZA.Enabled = Module1.pn<int>(2323159149u) != 0;
                    this.bAA.Enabled = Module1.pr<int>(524194180u) != 0;
                    this.led.Enabled = Module1.pr<int>(524194180u) != 0;
                    this.lRC.Enabled = Module1.pt<int>(199041635u) != 0;
                    this.FlA.Enabled = Module1.pn<int>(2323159149u) != 0;
                    this.jCB.Enabled = Module1.pz<int>(1367926207u) != 0;
                    this.kFD.Enabled = Module1.pm<int>(4285225283u) != 0;
                    this.FFd.Enabled = Module1.pr<int>(524194180u) != 0;
                    this.azk.Enabled = Module1.pt<int>(199041635u) != 0;
                    this.eTd.Enabled = Module1.pt<int>(199041635u) != 0;
                    this.IFd.Enabled = Module1.pm<int>(4285225283u) != 0;
                    this.McB.Enabled = Module1.pm<int>(4285225283u) != 0;
                    this.lSb.Enabled = Module1.pr<int>(524194180u) != 0;
                    this.jfd.Enabled = Module1.pn<int>(2323159149u) != 0;
                    this.JzD.Text = jWD.Hub(this.qE.aml(Module1.pt<string>(815386766u)), Module1.pz<int>(1159439283u), Module1.pt<int>(199041635u) != 0);
                    this.YPB.Text = jWD.Hub(this.qE.aml(Module1.pm<string>(3594227976u)), Module1.pr<int>(3829525344u), Module1.pz<int>(1367926207u) != 0);
                    this.AOd.Text = jWD.b8(this.qE.aml(Module1.pn<string>(3162557568u)), Module1.pm<int>(4285225283u), Module1.pr<int>(524194180u) != 0);
                    // YdB shows one reading with a Module1 format string. Its rUb depends on
                    // another reading being strictly above the threshold, choosing between two
                    // lLD.H4c values.
                    this.YdB.Text = this.qE.aml(Module1.pr<string>(2329239069u)).ToString(Module1.pm<string>(1075783601u));
                    this.YdB.rUb = (lLD.H4c)((this.qE.aml(Module1.pz<string>(2363453714u)) > Module1.pr<double>(1590575104u)) ? Module1.pm<int>(3231777736u) : Module1.pt<int>(2717065485u));
                    this.uZA.Text = jWD.G7b(this.qE.aml(Module1.pn<string>(1698466266u)), Module1.pn<int>(2323159149u), Module1.pz<int>(1367926207u) != 0);
                    this.bAA.Text = this.qE.aml(Module1.pm<string>(2522638582u)).ToString(Module1.pm<string>(3702900552u));
                    this.led.Text = this.qE.aml(Module1.pz<string>(1968993874u)).ToString(Module1.pt<string>(330002459u));
                    this.lRC.Text = jWD.CeA(this.qE.aml(Module1.pr<string>(1611775172u)), Module1.pt<int>(2717065485u), Module1.pt<int>(199041635u) != 0);
                    // speed17 is compared by exact equality. A match gives FlA and jCB fixed
                    // strings and their own Enabled values in place of the ones set in the list
                    // above.
                    double speed17 = this.qE.aml(Module1.pr<string>(1794710685u));
                    if (speed17 == Module1.pm<double>(1348437096u))
                    {
                        this.FlA.Enabled = Module1.pn<int>(3281353155u) != 0;
                        this.jCB.Enabled = Module1.pm<int>(2900195437u) != 0;
                        this.FlA.Text = Module1.pm<string>(394576326u);
                        this.jCB.Text = Module1.pz<string>(511114060u);
                    }
                    else
                    {
                        this.FlA.Enabled = Module1.pr<int>(524194180u) != 0;
                        this.jCB.Enabled = Module1.pr<int>(524194180u) != 0;
                        this.FlA.Text = jWD.OV(speed17, Module1.pm<int>(4285225283u), Module1.pm<int>(4285225283u) != 0);
                        this.jCB.Text = jWD.Hub(this.qE.aml(Module1.pt<string>(1715293593u)), Module1.pr<int>(3829525344u), Module1.pn<int>(2323159149u) != 0);
                    }
                    this.kFD.Text = jWD.kjD(this.qE.aml(Module1.pn<string>(2178595213u)), Module1.pr<int>(524194180u), Module1.pr<int>(524194180u) != 0);
                    this.FFd.Text = jWD.fud(this.qE.aml(Module1.pt<string>(460569832u)), Module1.pn<int>(2323159149u), Module1.pt<int>(199041635u) != 0);
                    this.azk.Text = jWD.G7b(this.qE.aml(Module1.pt<string>(2964299802u)), Module1.pn<int>(2323159149u), Module1.pm<int>(4285225283u) != 0);
                    this.eTd.Text = jWD.OV(this.qE.aml(Module1.pm<string>(3455600012u)), Module1.pt<int>(199041635u), Module1.pz<int>(1367926207u) != 0);
                    this.IFd.Text = jWD.Hub(this.qE.aml(Module1.pr<string>(2012448473u)), Module1.pm<int>(2650415143u), Module1.pn<int>(2323159149u) != 0);
                    // McB's PUA result picks both its fixed text and its rUb. Its false-side text
                    // is the one o3B shows on the first page.
                    if (this.qE.PUA(Module1.pr<string>(2601411304u)))
                    {
                        this.McB.Text = Module1.pt<string>(1397312037u);
                        this.McB.rUb = (lLD.H4c)Module1.pz<int>(1680656593u);
                    }
                    else
                    {
                        this.McB.Text = Module1.pm<string>(493796111u);
                        this.McB.rUb = (lLD.H4c)Module1.pm<int>(3231777736u);
                    }
                    // sim12 feeds XkB with the shared l. Its flag is 1 below the threshold or for
                    // NaN, and 0 at or above it.
                    double sim12 = this.qE.aml(Module1.pt<string>(3446496623u));
                    this.lSb.Text = jWD.XkB(sim12, l, !(sim12 >= Module1.pm<double>(3462811120u)) ? 1 : 0, Module1.pm<int>(4285225283u) != 0);
                    // jfd is the last control written in this block, and Pm ends after it.
                    this.jfd.Text = jWD.gz(this.qE.aml(Module1.pn<string>(4019529627u)), Module1.pn<int>(2323159149u), Module1.pn<int>(2323159149u) != 0);
                }
            }
        }
    }
}
