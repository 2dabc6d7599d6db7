/*
 * Sets the starting state of this UserControl's child controls and picks which of four panels to
 * pass on. InitializeDisplayState passes the panels gb, alk, Ydc and i2 to fu.Zpb and clears
 * matching Ih buttons under JUA through ResetButtons. It then sets Enabled, BackColor, rzA and
 * Visible on many controls, and fills the fields ZAc, j2, AbC, bvC and GmB, from values read
 * through Module's generic lookups. RefreshSelectedPanel later chooses one of those same four
 * panels by the mode in aYd, but only while V0 is true.
 */
using SPAD.neXt.Interfaces.FlightSimulator;
using System;
using System.Drawing;
using System.Windows.Forms;
public partial class msA : UserControl, xvb
{
    /// <summary>
    /// Runs fixed steps in order: panel calls, a recursive button reset, then per-control
    /// assignments, each read fresh from a Module lookup rather than from stored state.
    /// </summary>
    private void InitializeDisplayState()
    {
        // These four panels are the same ones RefreshSelectedPanel chooses among, so a new panel
        // added to the selection there would also need a call here.
        fu.Zpb(gb);
        fu.Zpb(alk);
        fu.Zpb(Ydc);
        fu.Zpb(i2);
        // The reset runs before the per-control assignments below, so if one of those controls is
        // also a matching Ih under JUA, the later assignment here is the one that remains.
        ResetButtons(JUA);
        // Each Enabled line compares a lookup result with zero: any nonzero value enables the
        // control and zero disables it. Controls read through the same method and argument, such
        // as abb with 1132202515u, end up in the same state as long as that call returns the same
        // value each time.
        z0B.Enabled = Module.abb<int>(1132202515u) != 0;
        kPB.Enabled = Module.abb<int>(1132202515u) != 0;
        COB.Enabled = Module.abh<int>(3882853564u) != 0;
        FMB.Enabled = Module.abh<int>(3882853564u) != 0;
        udB.Enabled = Module.abb<int>(1132202515u) != 0;
        OcB.Enabled = Module.abi<int>(1644084690u) != 0;
        L4B.Enabled = Module.abi<int>(1644084690u) != 0;
        pK.Enabled = Module.abg<int>(1020470836u) != 0;
        THb.Enabled = Module.abi<int>(1644084690u) != 0;
        wNb.Enabled = Module.abi<int>(1644084690u) != 0;
        alj.Enabled = Module.abh<int>(3882853564u) != 0;
        XBB.Enabled = Module.abb<int>(1132202515u) != 0;
        // ZAc keeps only the nonzero test as a bool. j2, AbC, bvC and GmB are read as double with
        // no comparison, so they hold the raw looked-up values. bvC and GmB come from the same
        // call.
        ZAc = Module.abh<int>(3882853564u) != 0;
        j2 = Module.abg<double>(1020470836u);
        AbC = Module.abi<double>(1644084690u);
        bvC = Module.abb<double>(1132202515u);
        GmB = Module.abb<double>(1132202515u);
        A3A.Enabled = Module.abi<int>(1644084690u) != 0;
        ard.Enabled = Module.abf<int>(1490228029u) != 0;
        lbc.Enabled = Module.abi<int>(1644084690u) != 0;
        CQB.Enabled = Module.abb<int>(1132202515u) != 0;
        CiB.Enabled = Module.abi<int>(1644084690u) != 0;
        // Unlike Enabled, rzA receives the int lookup result itself, so the whole value is kept
        // rather than reduced to nonzero or zero.
        CiB.rzA = Module.abh<int>(3882853564u);
        oVA.Enabled = Module.abb<int>(1132202515u) != 0;
        Fab.Enabled = Module.abh<int>(3882853564u) != 0;
        GrB.Enabled = Module.abi<int>(1644084690u) != 0;
        I8.Enabled = Module.abb<int>(1132202515u) != 0;
        bCd.Enabled = Module.abb<int>(1132202515u) != 0;
        xXB.Enabled = Module.abb<int>(1132202515u) != 0;
        // BackColor is forced to Black only on the controls listed this way. Every other control
        // keeps whatever BackColor it already had.
        xXB.BackColor = Color.Black;
        mQb.Enabled = Module.abh<int>(3882853564u) != 0;
        ApB.Enabled = Module.abb<int>(1132202515u) != 0;
        ApB.rzA = Module.abb<int>(1132202515u);
        asB.Enabled = Module.abg<int>(1020470836u) != 0;
        w0b.Enabled = Module.abf<int>(1490228029u) != 0;
        sn.Enabled = Module.abh<int>(3882853564u) != 0;
        e5b.Enabled = Module.abf<int>(1490228029u) != 0;
        d8A.Enabled = Module.abi<int>(1644084690u) != 0;
        anj.Enabled = Module.abh<int>(3882853564u) != 0;
        anj.BackColor = Color.Black;
        C6B.Enabled = Module.abb<int>(1132202515u) != 0;
        RV.Enabled = Module.abi<int>(1644084690u) != 0;
        RV.rzA = Module.abh<int>(3882853564u);
        Ncc.Enabled = Module.abh<int>(3882853564u) != 0;
        jgB.Enabled = Module.abf<int>(1490228029u) != 0;
        mjB.Enabled = Module.abb<int>(1132202515u) != 0;
        GW.Enabled = Module.abh<int>(3882853564u) != 0;
        H3.Enabled = Module.abf<int>(1490228029u) != 0;
        sjB.Enabled = Module.abb<int>(1132202515u) != 0;
        sjB.BackColor = Color.Black;
        ang.Enabled = Module.abb<int>(1132202515u) != 0;
        ani.Enabled = Module.abb<int>(1132202515u) != 0;
        ani.rzA = Module.abh<int>(3882853564u);
        FOB.Enabled = Module.abi<int>(1644084690u) != 0;
        gPB.Enabled = Module.abg<int>(1020470836u) != 0;
        B2D.Enabled = Module.abg<int>(1020470836u) != 0;
        bzB.Enabled = Module.abg<int>(1020470836u) != 0;
        AE.Enabled = Module.abb<int>(1132202515u) != 0;
        eOA.Enabled = Module.abi<int>(1644084690u) != 0;
        eOA.BackColor = Color.Black;
        uaB.Enabled = Module.abi<int>(1644084690u) != 0;
        m2.Enabled = Module.abb<int>(1132202515u) != 0;
        m2.rzA = Module.abb<int>(1132202515u);
        CAb.Enabled = Module.abh<int>(3882853564u) != 0;
        C9B.Enabled = Module.abg<int>(1020470836u) != 0;
        BjC.Enabled = Module.abg<int>(1020470836u) != 0;
        anh.Enabled = Module.abi<int>(1644084690u) != 0;
        ugb.Enabled = Module.abh<int>(3882853564u) != 0;
        KbA.Enabled = Module.abg<int>(1020470836u) != 0;
        KbA.BackColor = Color.Black;
        U9.Enabled = Module.abg<int>(1020470836u) != 0;
        DPb.Enabled = Module.abf<int>(1490228029u) != 0;
        CHb.Enabled = Module.abi<int>(1644084690u) != 0;
        eK.Enabled = Module.abb<int>(1132202515u) != 0;
        rbc.Enabled = Module.abg<int>(1020470836u) != 0;
        rbc.rzA = Module.abf<int>(1490228029u);
        kvb.Enabled = Module.abg<int>(1020470836u) != 0;
        JD.Enabled = Module.abf<int>(1490228029u) != 0;
        abd.Enabled = Module.abg<int>(1020470836u) != 0;
        aCc.Enabled = Module.abi<int>(1644084690u) != 0;
        ECB.Enabled = Module.abi<int>(1644084690u) != 0;
        sVA.Enabled = Module.abi<int>(1644084690u) != 0;
        ILA.Enabled = Module.abb<int>(1132202515u) != 0;
        ILA.rzA = Module.abh<int>(3882853564u);
        w9b.Enabled = Module.abf<int>(1490228029u) != 0;
        U0B.Enabled = Module.abg<int>(1020470836u) != 0;
        dZd.Enabled = Module.abh<int>(3882853564u) != 0;
        bXC.Enabled = Module.abb<int>(1132202515u) != 0;
        evB.Enabled = Module.abb<int>(1132202515u) != 0;
        WHB.Enabled = Module.abb<int>(1132202515u) != 0;
        qcB.Enabled = Module.abi<int>(1644084690u) != 0;
        qcB.rzA = Module.abg<int>(1020470836u);
        dxC.Enabled = Module.abh<int>(3882853564u) != 0;
        JQb.Enabled = Module.abh<int>(3882853564u) != 0;
        rIb.Enabled = Module.abi<int>(1644084690u) != 0;
        qXA.Enabled = Module.abg<int>(1020470836u) != 0;
        bLd.Enabled = Module.abh<int>(3882853564u) != 0;
        ZCc.Enabled = Module.abi<int>(1644084690u) != 0;
        L8b.Enabled = Module.abg<int>(1020470836u) != 0;
        L8b.rzA = Module.abf<int>(1490228029u);
        C8D.Enabled = Module.abg<int>(1020470836u) != 0;
        ank.Enabled = Module.abb<int>(1132202515u) != 0;
        Gg.Enabled = Module.abg<int>(1020470836u) != 0;
        jIB.Enabled = Module.abi<int>(1644084690u) != 0;
        mt.Enabled = Module.abb<int>(1132202515u) != 0;
        Um.Enabled = Module.abf<int>(1490228029u) != 0;
        dJ.Enabled = Module.abg<int>(1020470836u) != 0;
        dJ.rzA = Module.abf<int>(1490228029u);
        gH.Enabled = Module.abi<int>(1644084690u) != 0;
        ACb.Enabled = Module.abi<int>(1644084690u) != 0;
        M7b.Enabled = Module.abf<int>(1490228029u) != 0;
        DUB.Enabled = Module.abg<int>(1020470836u) != 0;
        S5A.Enabled = Module.abg<int>(1020470836u) != 0;
        E4b.Enabled = Module.abi<int>(1644084690u) != 0;
        zxA.Enabled = Module.abf<int>(1490228029u) != 0;
        X1A.Enabled = Module.abg<int>(1020470836u) != 0;
        tNA.Enabled = Module.abi<int>(1644084690u) != 0;
        tNA.rzA = Module.abi<int>(1644084690u);
        DX.Enabled = Module.abf<int>(1490228029u) != 0;
        anl.Enabled = Module.abb<int>(1132202515u) != 0;
        gPb.Enabled = Module.abb<int>(1132202515u) != 0;
        qZb.Enabled = Module.abh<int>(3882853564u) != 0;
        QEB.Enabled = Module.abf<int>(1490228029u) != 0;
        lpA.Enabled = Module.abh<int>(3882853564u) != 0;
        lpA.rzA = Module.abg<int>(1020470836u);
        XNb.Enabled = Module.abf<int>(1490228029u) != 0;
        vOB.Enabled = Module.abb<int>(1132202515u) != 0;
        Bgd.Enabled = Module.abg<int>(1020470836u) != 0;
        Q6A.Enabled = Module.abb<int>(1132202515u) != 0;
        RGA.Enabled = Module.abf<int>(1490228029u) != 0;
        S1A.Enabled = Module.abg<int>(1020470836u) != 0;
        S1A.rzA = Module.abh<int>(3882853564u);
        Bgb.Enabled = Module.abh<int>(3882853564u) != 0;
        BaC.Enabled = Module.abb<int>(1132202515u) != 0;
        sBc.Enabled = Module.abb<int>(1132202515u) != 0;
        cnc.Enabled = Module.abb<int>(1132202515u) != 0;
        K4A.Enabled = Module.abf<int>(1490228029u) != 0;
        iMA.Enabled = Module.abg<int>(1020470836u) != 0;
        iMA.rzA = Module.abi<int>(1644084690u);
        bmb.Enabled = Module.abf<int>(1490228029u) != 0;
        XYb.Enabled = Module.abb<int>(1132202515u) != 0;
        ann.Enabled = Module.abb<int>(1132202515u) != 0;
        Rlb.Enabled = Module.abf<int>(1490228029u) != 0;
        aqc.Enabled = Module.abf<int>(1490228029u) != 0;
        jXB.Enabled = Module.abi<int>(1644084690u) != 0;
        jXB.rzA = Module.abg<int>(1020470836u);
        RHb.Enabled = Module.abb<int>(1132202515u) != 0;
        nIB.Enabled = Module.abb<int>(1132202515u) != 0;
        kBb.Enabled = Module.abf<int>(1490228029u) != 0;
        anm.Enabled = Module.abf<int>(1490228029u) != 0;
        VzB.Enabled = Module.abg<int>(1020470836u) != 0;
        rHb.Enabled = Module.abf<int>(1490228029u) != 0;
        rHb.BackColor = Color.Black;
        anr.Enabled = Module.abg<int>(1020470836u) != 0;
        anr.BackColor = Color.Black;
        MAc.Enabled = Module.abi<int>(1644084690u) != 0;
        MAc.BackColor = Color.Black;
        Dbb.Enabled = Module.abf<int>(1490228029u) != 0;
        Dbb.BackColor = Color.Black;
        anq.Enabled = Module.abg<int>(1020470836u) != 0;
        anq.BackColor = Color.Black;
        anp.Enabled = Module.abf<int>(1490228029u) != 0;
        anp.BackColor = Color.Black;
        NLB.Enabled = Module.abg<int>(1020470836u) != 0;
        NLB.BackColor = Color.Black;
        O7.Enabled = Module.abb<int>(1132202515u) != 0;
        O7.BackColor = Color.Black;
        l5.Enabled = Module.abh<int>(3882853564u) != 0;
        l5.BackColor = Color.Black;
        J2A.Enabled = Module.abb<int>(1132202515u) != 0;
        J2A.BackColor = Color.Black;
        ano.Enabled = Module.abi<int>(1644084690u) != 0;
        ano.BackColor = Color.Black;
        Aad.Enabled = Module.abi<int>(1644084690u) != 0;
        Aad.BackColor = Color.Black;
        d1c.Enabled = Module.abf<int>(1490228029u) != 0;
        d1c.BackColor = Color.Black;
        OsA.Enabled = Module.abh<int>(3882853564u) != 0;
        OsA.BackColor = Color.Black;
        h7B.Enabled = Module.abb<int>(1132202515u) != 0;
        h7B.BackColor = Color.Black;
        F1B.Enabled = Module.abh<int>(3882853564u) != 0;
        F1B.BackColor = Color.Black;
        QEb.Enabled = Module.abb<int>(1132202515u) != 0;
        QEb.BackColor = Color.Black;
        ULA.Enabled = Module.abi<int>(1644084690u) != 0;
        ULA.BackColor = Color.Black;
        // These last three set Visible instead of Enabled, so a zero result hides the control
        // entirely rather than greying it out.
        pS.Visible = Module.abg<int>(1020470836u) != 0;
        aoq.Visible = Module.abh<int>(3882853564u) != 0;
        dDe.Visible = Module.abh<int>(3882853564u) != 0;
    }
    /// <summary>
    /// Walks the controls under parent and resets each Ih whose name carries the looked-up prefix.
    /// It gives such buttons a looked-up Enabled state, a Black background and looked-up text.
    /// </summary>
    private void ResetButtons(Control parent)
    {
        // parent.Controls holds only direct children, so deeper levels are reached only through
        // the recursion below.
        foreach (object child in parent.Controls)
        {
            // Only K1 children are descended into; controls nested inside any other kind of
            // container are never visited. Every item in a ControlCollection is a Control, so the
            // cast cannot fail.
            if (child is K1)
            {
                ResetButtons((Control)child);
            }
            // This is a separate if, not an else, so a child that is both K1 and Ih is searched
            // and also reset.
            if (child is Ih)
            {
                Ih button = (Ih)child;
                // Buttons whose Name does not start with the prefix keep their current Enabled,
                // color and text.
                if (button.Name.StartsWith(Module.abh<string>(3106384763u)))
                {
                    // Uses the same abi lookup with 1644084690u that sets many controls in
                    // InitializeDisplayState, so reset buttons follow those controls' Enabled
                    // state.
                    button.Enabled = Module.abi<int>(1644084690u) != 0;
                    button.BackColor = Color.Black;
                    // Overwrites any text the button showed before; nothing keeps the earlier
                    // text.
                    button.Text = Module.abh<string>(167325915u);
                }
            }
        }
    }
    /// <summary>
    /// Passes exactly one of the panels Ydc, alk, i2 or gb to fu.cel, chosen by aYd. Nothing
    /// happens while V0 is false.
    /// </summary>
    private void RefreshSelectedPanel()
    {
        if (V0)
        {
            // aYd is read once into a local, so every comparison below tests the same value.
            int mode = aYd;
            // The tests run in order, and zero is checked first. If either lookup below also
            // returned 0, a mode of 0 would still go to Ydc. Example: aYd = 0 passes Ydc to
            // fu.cel.
            if (mode == 0)
            {
                fu.cel(Ydc);
            }
            else if (mode == Module.abh<int>(257142558u))
            {
                // Reached only when aYd is nonzero and equals the abh lookup with 257142558u.
                fu.cel(alk);
            }
            else if (mode == Module.abb<int>(3372661751u))
            {
                // Reached only when aYd matched neither zero nor the abh lookup but equals the abb
                // lookup with 3372661751u. If both lookups returned the same value, the alk branch
                // would win and this one would never run.
                fu.cel(i2);
            }
            else
            {
                // Any mode that matches none of the three tests, negative values included, falls
                // through to gb.
                fu.cel(gb);
            }
        }
    }
}
