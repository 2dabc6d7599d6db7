/*
 * Builds the oHA control tree in a single pass. Every field is created first. Each container then
 * has its layout suspended, and every control gets its geometry, font, caption and event
 * subscriptions. The five top-level controls are added to the form, and layout is resumed in a
 * final block. ILb holds m5A, which takes the DTC grid through TBb. DTC's cells hold twelve hidden
 * chA panels. Each panel has eleven children in one fixed pattern and wires into the same shared
 * handlers, C1A, jeC and e3c, so the event's sender is what tells one button or field from
 * another.
 */
using System.Drawing;
using System.Windows.Forms;
using zLB = LocalizedResources;

internal partial class oHA : cFA
{
    /// <summary>
    /// Runs in four phases, and their order matters: create all instances, suspend layout, set
    /// properties and parent-child links, then resume layout. A control must exist before another
    /// block can add it, and layout stays suspended while dozens of properties change, so no
    /// container lays out a half-configured tree.
    /// </summary>
    private void KA()
    {
        // Every control is created before any is configured, because blocks refer to each other
        // out of order. For example, DTC.Controls.Add(m7A) runs in the DTC block before the m7A
        // block sets m7A's own properties, and that only works because m7A was already created
        // here.
        BLd = new ksd();
        deA = new o6A();
        AjD = new egD();
        bct = new FtD();
        ILb = new o6A();
        HPC = new egD();
        m5A = new FtD();
        // DTC is a standard TableLayoutPanel. It becomes the grid that places the twelve chA
        // panels in rows and columns. Every other container in this method except lBd and uwb is
        // one of the custom types.
        DTC = new TableLayoutPanel();
        // From m7A onward, each chA panel is followed by its children in the same order they are
        // added to it: one ksd, one egD, five ksd, an egD, a dfd, another egD and a knD. This
        // eleven-control pattern repeats for all twelve panels down to IDC.
        m7A = new chA();
        bcs = new ksd();
        ImD = new egD();
        mSB = new ksd();
        eW = new ksd();
        nA = new ksd();
        K9B = new ksd();
        lCD = new ksd();
        L9 = new egD();
        D8D = new dfd();
        vO = new egD();
        h1b = new knD();
        gcc = new chA();
        Xw = new ksd();
        bcf = new egD();
        GCD = new ksd();
        lxb = new ksd();
        TyB = new ksd();
        NRA = new ksd();
        JlD = new ksd();
        L7D = new egD();
        jLA = new dfd();
        S1 = new egD();
        HVb = new knD();
        eOb = new chA();
        kmb = new ksd();
        OzB = new egD();
        bcg = new ksd();
        TcA = new ksd();
        xL = new ksd();
        Cl = new ksd();
        Wx = new ksd();
        kTA = new egD();
        g2D = new dfd();
        jNb = new egD();
        bch = new knD();
        fAD = new chA();
        DYD = new ksd();
        dFb = new egD();
        tgb = new ksd();
        s2b = new ksd();
        Asc = new ksd();
        JkB = new ksd();
        HXd = new ksd();
        jhA = new egD();
        wqA = new dfd();
        VOB = new egD();
        H7 = new knD();
        ESD = new chA();
        WwA = new ksd();
        l8C = new egD();
        Ygb = new ksd();
        zYA = new ksd();
        rLb = new ksd();
        Hjb = new ksd();
        LLA = new ksd();
        Dc = new egD();
        web = new dfd();
        FfB = new egD();
        e8A = new knD();
        onA = new chA();
        bcq = new ksd();
        a5 = new egD();
        kyd = new ksd();
        Pq = new ksd();
        eDe = new ksd();
        bci = new ksd();
        wIb = new ksd();
        m6A = new egD();
        B9b = new dfd();
        lsC = new egD();
        QvB = new knD();
        ElA = new chA();
        bcr = new ksd();
        sGb = new egD();
        bcj = new ksd();
        dcc = new ksd();
        bck = new ksd();
        bmA = new ksd();
        Ewc = new ksd();
        Uf = new egD();
        Khb = new dfd();
        ksC = new egD();
        d3b = new knD();
        IUC = new chA();
        FsA = new ksd();
        ZoB = new egD();
        hab = new ksd();
        AXB = new ksd();
        cLc = new ksd();
        bcl = new ksd();
        FEb = new ksd();
        mCA = new egD();
        kDB = new dfd();
        XXb = new egD();
        xaA = new knD();
        I9d = new chA();
        sjB = new ksd();
        L6D = new egD();
        NCc = new ksd();
        bcm = new ksd();
        bcn = new ksd();
        awA = new ksd();
        epB = new ksd();
        zzA = new egD();
        Guc = new dfd();
        JJC = new egD();
        bco = new knD();
        rZb = new chA();
        Ibd = new ksd();
        hAe = new egD();
        ncB = new ksd();
        CeB = new ksd();
        vx = new ksd();
        Ntb = new ksd();
        wAc = new ksd();
        cTb = new egD();
        amD = new dfd();
        GqC = new egD();
        SUA = new knD();
        RKA = new chA();
        CyA = new ksd();
        bcp = new egD();
        Gic = new ksd();
        aZd = new ksd();
        lJD = new ksd();
        q0b = new ksd();
        QFB = new ksd();
        SCc = new egD();
        wiA = new dfd();
        De = new egD();
        xbc = new knD();
        IDC = new chA();
        U5B = new ksd();
        eRC = new egD();
        ADC = new ksd();
        bWD = new ksd();
        jdB = new ksd();
        Apc = new ksd();
        nU = new ksd();
        sY = new egD();
        Oib = new dfd();
        d5C = new egD();
        IZc = new knD();
        // pBB is the third o6A container, after deA and ILb. The sixteen egD instances that follow
        // it are its only children, all plain text labels with no event subscriptions.
        pBB = new o6A();
        bcu = new egD();
        lld = new egD();
        DWB = new egD();
        bcv = new egD();
        zeA = new egD();
        FrC = new egD();
        GaA = new egD();
        DP = new egD();
        QmA = new egD();
        GkB = new egD();
        t4b = new egD();
        nkb = new egD();
        NiB = new egD();
        N6b = new egD();
        YgA = new egD();
        L3 = new egD();
        // These creations build the bottom-area container wCA. That covers its layout table lBd,
        // the three ksd buttons placed in lBd's cells and the nested grid uwb. Odb is configured
        // near the end but is not placed in any Controls collection in this method.
        wCA = new o6A();
        lBd = new TableLayoutPanel();
        wVb = new ksd();
        bcw = new ksd();
        TZA = new ksd();
        uwb = new TableLayoutPanel();
        Odb = new sxb();
        // Layout is suspended on nineteen containers and then on the form itself. Without this,
        // each Controls.Add and each size or margin change would trigger a layout pass in its
        // parent. DTC alone would lay out twelve times as its cells fill. uwb is the one container
        // built here that is never suspended.
        deA.SuspendLayout();
        ILb.SuspendLayout();
        m5A.SuspendLayout();
        DTC.SuspendLayout();
        m7A.SuspendLayout();
        gcc.SuspendLayout();
        eOb.SuspendLayout();
        fAD.SuspendLayout();
        ESD.SuspendLayout();
        onA.SuspendLayout();
        ElA.SuspendLayout();
        IUC.SuspendLayout();
        I9d.SuspendLayout();
        rZb.SuspendLayout();
        RKA.SuspendLayout();
        IDC.SuspendLayout();
        pBB.SuspendLayout();
        wCA.SuspendLayout();
        lBd.SuspendLayout();
        // The form suspends its own layout last. The matching ResumeLayout(false) is the final
        // statement of the method.
        SuspendLayout();
        // 
        // BLd
        // 
        BLd.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        BLd.FlatStyle = FlatStyle.Popup;
        BLd.Location = new Point(1605, 1051);
        BLd.Name = "BLd";
        BLd.Size = new Size(360, 125);
        BLd.TabIndex = 1;
        BLd.Text = "Controls";
        BLd.UseVisualStyleBackColor = true;
        // The click handler is subscribed here. BLd is a direct child of the form rather than of a
        // group, so it stays reachable whichever chA panels are hidden.
        BLd.Click += qK;
        // 
        // deA
        // 
        deA.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        // deA's two children are the AjD label and the bct control. Both are positioned in deA's
        // own coordinates, so AjD at (127,148) means 127 pixels from deA's left edge, not the
        // form's.
        deA.Controls.Add(AjD);
        deA.Controls.Add(bct);
        deA.FlatStyle = FlatStyle.Popup;
        deA.Location = new Point(36, 389);
        // etu receives a string literal made of two comma-separated parts. deA, ILb, pBB and wCA
        // each get their own value here, and nothing in this method reads the value back.
        deA.etu = "18A4A6E8-97DC-46DA-8EA9-B3E1B5A09E49,94AD3220-FD46-45FF-A779-390549F6AB0C";
        deA.Name = "deA";
        deA.Size = new Size(1004, 1336);
        deA.TabIndex = 0;
        // With TabStop false, deA itself is skipped by keyboard tab navigation. pBB is the only
        // one of the four o6A groups given TabStop true.
        deA.TabStop = false;
        deA.Text = "Terrain";
        // 
        // AjD
        // 
        AjD.Font = new Font("Segoe UI", 16.2F, FontStyle.Regular, GraphicsUnit.Pixel);
        AjD.Location = new Point(127, 148);
        AjD.Name = "AjD";
        AjD.Size = new Size(461, 27);
        AjD.TabIndex = 17;
        AjD.Text = "Configuration";
        AjD.TextAlign = ContentAlignment.TopRight;
        // 
        // bct
        // 
        bct.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        bct.Location = new Point(23, 107);
        bct.Name = "bct";
        bct.Size = new Size(942, 182);
        bct.TabIndex = 22;
        // HvB is an event of FtD whose handler type is the nested delegate FtD.CgA. The handler
        // method is wrapped explicitly in that delegate. m5A, the other FtD, subscribes the same
        // event with a different handler, while bct also takes a standard Paint handler.
        bct.HvB += new FtD.CgA(dbb);
        bct.Paint += new PaintEventHandler(mvB);
        // 
        // ILb
        // 
        ILb.Anchor = AnchorStyles.Top | AnchorStyles.Left;
        ILb.Controls.Add(HPC);
        ILb.Controls.Add(m5A);
        ILb.FlatStyle = FlatStyle.Popup;
        // deA spans x 36..1040 and ILb starts at x 1036, so the two groups overlap by 4 pixels.
        // deA is added to the form before ILb, which puts it earlier in the Controls collection
        // and so in front in z-order, and it draws over that strip.
        ILb.Location = new Point(1036, 285);
        ILb.etu = "1650A7D8-EE27-4178-BAD2-E54DC8B69719,B4F53564-197D-4A38-A8B4-628D3D516A4F";
        ILb.Name = "ILb";
        ILb.Size = new Size(1106, 1174);
        ILb.TabIndex = 1;
        ILb.TabStop = false;
        ILb.Text = "Flight";
        // 
        // HPC
        // 
        HPC.Font = new Font("Segoe UI", 13.8F, FontStyle.Regular, GraphicsUnit.Pixel);
        HPC.Location = new Point(442, 1469);
        HPC.Name = "HPC";
        HPC.Size = new Size(556, 97);
        HPC.TabIndex = 8;
        HPC.Text = "Lead the Money!";
        HPC.TextAlign = ContentAlignment.TopLeft;
        // 
        // m5A
        // 
        m5A.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        // DTC is handed to m5A through TBb, not through m5A.Controls. This is the only place in
        // the method where the grid is attached to anything.
        m5A.TBb.Add(DTC);
        m5A.Location = new Point(191, 88);
        m5A.Margin = new Padding(2);
        m5A.Name = "m5A";
        m5A.Size = new Size(831, 579);
        m5A.TabIndex = 13;
        // This is the same HvB event pattern as on bct: an explicit FtD.CgA wrapper around m5A's
        // handler.
        m5A.HvB += new FtD.CgA(z0);
        // 
        // DTC
        // 
        DTC.AutoSize = true;
        DTC.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        // Four columns are declared, but only the first gets an explicit ColumnStyle, a 25 percent
        // share. No control is placed in column 0 or column 3, so every panel sits in column 1 or
        // column 2.
        DTC.ColumnCount = 4;
        DTC.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
        // TableLayoutPanel.Controls.Add takes (control, column, row). The panels fill rows 1
        // through 12 in column 1, except eOb (row 3) and RKA (row 11), which go to column 2. Row 0
        // stays empty. I9d is added out of row order but still lands in row 6, because the cell is
        // given explicitly.
        DTC.Controls.Add(m7A, 1, 1);
        DTC.Controls.Add(gcc, 1, 2);
        DTC.Controls.Add(eOb, 2, 3);
        DTC.Controls.Add(fAD, 1, 4);
        DTC.Controls.Add(ESD, 1, 5);
        DTC.Controls.Add(onA, 1, 7);
        DTC.Controls.Add(ElA, 1, 8);
        DTC.Controls.Add(IUC, 1, 9);
        DTC.Controls.Add(I9d, 1, 6);
        DTC.Controls.Add(rZb, 1, 10);
        DTC.Controls.Add(RKA, 2, 11);
        DTC.Controls.Add(IDC, 1, 12);
        // Inside a TableLayoutPanel a child's Location is computed from its cell, so the Location
        // values assigned to the twelve panels below are overwritten once layout runs. Only their
        // Margin, Size and the cell indexes decide where they end up.
        DTC.Location = new Point(24, 88);
        DTC.Margin = new Padding(2);
        DTC.Name = "DTC";
        // Each RowStyle added here uses the default constructor, which is AutoSize, so each row is
        // as tall as what it holds plus vertical margins. A row whose only panel is hidden
        // contributes no content height, and row 0 holds nothing at all.
        DTC.RowCount = 13;
        DTC.RowStyles.Add(new RowStyle());
        DTC.RowStyles.Add(new RowStyle());
        DTC.RowStyles.Add(new RowStyle());
        DTC.RowStyles.Add(new RowStyle());
        DTC.RowStyles.Add(new RowStyle());
        DTC.RowStyles.Add(new RowStyle());
        DTC.RowStyles.Add(new RowStyle());
        DTC.RowStyles.Add(new RowStyle());
        DTC.RowStyles.Add(new RowStyle());
        DTC.RowStyles.Add(new RowStyle());
        DTC.RowStyles.Add(new RowStyle());
        DTC.RowStyles.Add(new RowStyle());
        DTC.Size = new Size(783, 601);
        DTC.TabIndex = 5;
        // 
        // m7A
        // 
        m7A.Controls.Add(bcs);
        m7A.Controls.Add(ImD);
        m7A.Controls.Add(mSB);
        m7A.Controls.Add(eW);
        m7A.Controls.Add(nA);
        m7A.Controls.Add(K9B);
        m7A.Controls.Add(lCD);
        m7A.Controls.Add(L9);
        m7A.Controls.Add(D8D);
        m7A.Controls.Add(vO);
        m7A.Controls.Add(h1b);
        m7A.Location = new Point(240, 64);
        // Inside its grid cell, m7A's margins set how big the row and column must be while it is
        // visible. The row needs 61 + 80 + 2 = 143 pixels, and the column needs 60 + 524 + 68 =
        // 652 pixels.
        m7A.Margin = new Padding(60, 61, 68, 2);
        m7A.Name = "m7A";
        m7A.Size = new Size(524, 80);
        m7A.TabIndex = 29;
        // All twelve chA panels start with Visible false, and none of them is made visible in this
        // method. Since DTC auto-sizes, it takes up little room until some of these panels are
        // shown.
        m7A.Visible = false;
        // PEA takes a standard PaintEventHandler. m7A is the only one of the twelve panels given a
        // PEA subscription here; pBB is the only other control in the method that subscribes to
        // it.
        m7A.PEA += new PaintEventHandler(bcx);
        // 
        // bcs
        // 
        bcs.Anchor = AnchorStyles.Top | AnchorStyles.Left;
        bcs.FlatStyle = FlatStyle.Popup;
        // Every panel's first button uses the same resource image, zLB.GLC, through the
        // LocalizedResources alias, and subscribes the same C1A click handler. Twelve buttons
        // therefore share one handler that sees which button fired only through its sender.
        bcs.Image = zLB.GLC;
        bcs.Location = new Point(447, 2);
        bcs.Name = "bcs";
        bcs.Size = new Size(76, 81);
        // bcs and vO share TabIndex 35 within m7A. When siblings have equal TabIndex values,
        // WinForms orders them by their position in the Controls collection, so bcs, added first,
        // is tabbed to first.
        bcs.TabIndex = 35;
        bcs.UseVisualStyleBackColor = true;
        bcs.Click += C1A;
        // 
        // ImD
        // 
        ImD.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        ImD.Font = new Font("Segoe UI", 16.2F, FontStyle.Regular, GraphicsUnit.Pixel);
        ImD.Location = new Point(20, 1);
        ImD.Name = "ImD";
        ImD.Size = new Size(215, 81);
        ImD.TabIndex = 32;
        // ImD is given a font, alignment and size but no Text in this method. The same holds for
        // most panels' second child: bcf, OzB, dFb, l8C, sGb, ZoB, L6D, hAe, bcp and eRC.
        ImD.TextAlign = ContentAlignment.MiddleRight;
        // 
        // mSB
        // 
        mSB.Anchor = AnchorStyles.None;
        mSB.FlatStyle = FlatStyle.Popup;
        mSB.Font = new Font("Segoe UI", 14.1F, FontStyle.Regular, GraphicsUnit.Pixel);
        mSB.Location = new Point(228, 225);
        mSB.Name = "mSB";
        mSB.Size = new Size(172, 36);
        mSB.TabIndex = 31;
        mSB.Text = "✚";
        mSB.UseVisualStyleBackColor = true;
        // jeC is the click handler for five buttons in every panel, sixty subscriptions in all.
        // The EventHandler sender argument is what identifies which of them was pressed.
        mSB.Click += jeC;
        // 
        // eW
        // 
        eW.Anchor = AnchorStyles.Left;
        eW.FlatStyle = FlatStyle.Popup;
        eW.Font = new Font("Segoe UI", 20F, FontStyle.Regular, GraphicsUnit.Pixel);
        eW.Location = new Point(65, 66);
        eW.Name = "eW";
        eW.Size = new Size(124, 39);
        eW.TabIndex = 30;
        eW.Text = "B";
        eW.UseVisualStyleBackColor = true;
        eW.Click += jeC;
        // 
        // nA
        // 
        nA.Anchor = AnchorStyles.None;
        nA.FlatStyle = FlatStyle.Flat;
        nA.Font = new Font("Segoe UI", 25.2F, FontStyle.Bold, GraphicsUnit.Pixel);
        nA.Location = new Point(228, 225);
        nA.Name = "nA";
        nA.Size = new Size(124, 97);
        nA.TabIndex = 37;
        nA.Text = "↺";
        nA.UseVisualStyleBackColor = true;
        nA.Click += jeC;
        // 
        // K9B
        // 
        K9B.Anchor = AnchorStyles.None;
        K9B.FlatStyle = FlatStyle.Popup;
        K9B.Font = new Font("Segoe UI", 18F, FontStyle.Regular, GraphicsUnit.Pixel);
        K9B.Location = new Point(277, 88);
        K9B.Name = "K9B";
        K9B.Size = new Size(128, 39);
        K9B.TabIndex = 34;
        K9B.Text = "↕";
        K9B.UseVisualStyleBackColor = true;
        K9B.Click += jeC;
        // 
        // lCD
        // 
        lCD.FlatStyle = FlatStyle.Popup;
        lCD.Font = new Font("Segoe UI", 14.1F, FontStyle.Regular, GraphicsUnit.Pixel);
        lCD.Location = new Point(126, 198);
        lCD.Name = "lCD";
        lCD.Size = new Size(124, 97);
        lCD.TabIndex = 33;
        lCD.Text = "↻";
        lCD.UseVisualStyleBackColor = true;
        lCD.Click += jeC;
        // 
        // L9
        // 
        L9.Anchor = AnchorStyles.None;
        L9.Location = new Point(28, 1);
        L9.Name = "L9";
        L9.Size = new Size(31, 39);
        L9.TabIndex = 38;
        L9.Text = "↕";
        L9.TextAlign = ContentAlignment.TopRight;
        // 
        // D8D
        // 
        D8D.BUb = dfd.KCD._1vD;
        D8D.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        D8D.Location = new Point(261, 1);
        D8D.mJB = 2;
        D8D.Name = "D8D";
        D8D.Padding = new Padding(2);
        D8D.Size = new Size(106, 39);
        D8D.TabIndex = 36;
        D8D.w6b = HorizontalAlignment.Center;
        // Leave is raised when keyboard focus moves out of the control. All twelve dfd controls
        // route it to the same e3c handler, so e3c runs whenever the user tabs or clicks away from
        // any of these fields.
        D8D.Leave += e3c;
        // 
        // vO
        // 
        vO.Font = new Font("Segoe UI", 14.1F, FontStyle.Bold, GraphicsUnit.Pixel);
        vO.Location = new Point(366, 2);
        vO.Name = "vO";
        vO.Size = new Size(33, 33);
        vO.TabIndex = 35;
        vO.Text = "√";
        vO.TextAlign = ContentAlignment.TopRight;
        // 
        // h1b
        // 
        h1b.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        // OJb is set to null on every knD. Each panel's last child follows this same assignment,
        // from h1b through IZc.
        h1b.OJb = null;
        h1b.Location = new Point(2, 39);
        h1b.Name = "h1b";
        h1b.Size = new Size(524, 39);
        h1b.TabIndex = 34;
        // 
        // gcc
        // 
        gcc.Controls.Add(Xw);
        gcc.Controls.Add(bcf);
        gcc.Controls.Add(GCD);
        gcc.Controls.Add(lxb);
        gcc.Controls.Add(TyB);
        gcc.Controls.Add(NRA);
        gcc.Controls.Add(JlD);
        gcc.Controls.Add(L7D);
        gcc.Controls.Add(jLA);
        gcc.Controls.Add(S1);
        gcc.Controls.Add(HVb);
        gcc.Location = new Point(240, 144);
        // With margins of 60, 8, 2 and 8, gcc's row must be 8 + 68 + 8 = 84 pixels tall while it
        // is visible. The column must be 60 + 524 + 2 = 586 wide, which is smaller than the 652
        // that m7A needs in the same column.
        gcc.Margin = new Padding(60, 8, 2, 8);
        gcc.Name = "gcc";
        gcc.Size = new Size(524, 68);
        gcc.TabIndex = 30;
        gcc.Visible = false;
        // 
        // Xw
        // 
        Xw.Anchor = AnchorStyles.Top;
        Xw.FlatStyle = FlatStyle.Popup;
        Xw.Image = zLB.GLC;
        Xw.Location = new Point(447, 2);
        Xw.Name = "Xw";
        Xw.Size = new Size(76, 81);
        Xw.TabIndex = 28;
        Xw.UseVisualStyleBackColor = true;
        Xw.Click += C1A;
        // 
        // bcf
        // 
        bcf.Anchor = AnchorStyles.Top;
        bcf.Font = new Font("Segoe UI", 16.2F, FontStyle.Regular, GraphicsUnit.Pixel);
        bcf.Location = new Point(169, 1);
        bcf.Name = "bcf";
        bcf.Size = new Size(272, 81);
        bcf.TabIndex = 32;
        bcf.TextAlign = ContentAlignment.MiddleRight;
        // 
        // GCD
        // 
        GCD.Anchor = AnchorStyles.None;
        GCD.FlatStyle = FlatStyle.Flat;
        GCD.Font = new Font("Segoe UI", 14.1F, FontStyle.Regular, GraphicsUnit.Pixel);
        // GCD at (235,133) and lxb at (237,133) overlap almost completely. GCD is added to gcc
        // first, so it is in front and receives clicks wherever the two coincide.
        GCD.Location = new Point(235, 133);
        GCD.Name = "GCD";
        GCD.Size = new Size(165, 97);
        GCD.TabIndex = 3;
        GCD.Text = "Loiter 3.5";
        GCD.UseVisualStyleBackColor = true;
        GCD.Click += jeC;
        // 
        // lxb
        // 
        lxb.Anchor = AnchorStyles.None;
        lxb.FlatStyle = FlatStyle.Popup;
        lxb.Font = new Font("Segoe UI", 25.2F, FontStyle.Regular, GraphicsUnit.Pixel);
        lxb.Location = new Point(237, 133);
        lxb.Name = "lxb";
        lxb.Size = new Size(160, 97);
        lxb.TabIndex = 35;
        lxb.Text = "↺";
        lxb.UseVisualStyleBackColor = true;
        lxb.Click += jeC;
        // 
        // TyB
        // 
        TyB.Anchor = AnchorStyles.None;
        TyB.FlatStyle = FlatStyle.Flat;
        TyB.Font = new Font("Segoe UI", 25.2F, FontStyle.Bold, GraphicsUnit.Pixel);
        TyB.Location = new Point(237, 200);
        TyB.Name = "TyB";
        TyB.Size = new Size(160, 37);
        TyB.TabIndex = 29;
        TyB.Text = "⇥/⇤>40";
        TyB.UseVisualStyleBackColor = true;
        TyB.Click += jeC;
        // 
        // NRA
        // 
        NRA.Anchor = AnchorStyles.Bottom;
        NRA.FlatStyle = FlatStyle.Popup;
        NRA.Font = new Font("Segoe UI", 13.8F, FontStyle.Bold, GraphicsUnit.Pixel);
        NRA.Location = new Point(221, 1);
        NRA.Name = "NRA";
        NRA.Size = new Size(47, 39);
        NRA.TabIndex = 27;
        NRA.Text = "▷";
        NRA.UseVisualStyleBackColor = true;
        NRA.Click += jeC;
        // 
        // JlD
        // 
        JlD.FlatStyle = FlatStyle.Flat;
        JlD.Font = new Font("Segoe UI", 13.8F, FontStyle.Regular, GraphicsUnit.Pixel);
        JlD.Location = new Point(3, 1);
        JlD.Name = "JlD";
        JlD.Size = new Size(162, 65);
        JlD.TabIndex = 2;
        JlD.Text = "R";
        JlD.UseVisualStyleBackColor = true;
        JlD.Click += jeC;
        // 
        // L7D
        // 
        L7D.Anchor = AnchorStyles.Bottom;
        L7D.Location = new Point(42, 2);
        L7D.Name = "L7D";
        L7D.Size = new Size(68, 79);
        L7D.TabIndex = 38;
        L7D.Text = "↕";
        L7D.TextAlign = ContentAlignment.TopRight;
        // 
        // jLA
        // 
        jLA.BUb = dfd.KCD._4vD;
        jLA.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        jLA.Location = new Point(169, 1);
        jLA.mJB = 32;
        jLA.Name = "jLA";
        jLA.Padding = new Padding(2);
        jLA.Size = new Size(244, 66);
        jLA.TabIndex = 36;
        jLA.w6b = HorizontalAlignment.Right;
        jLA.Leave += e3c;
        // 
        // S1
        // 
        S1.Font = new Font("Segoe UI", 14.1F, FontStyle.Bold, GraphicsUnit.Pixel);
        S1.Location = new Point(416, 2);
        S1.Name = "S1";
        S1.Size = new Size(31, 39);
        S1.TabIndex = 35;
        S1.TextAlign = ContentAlignment.BottomRight;
        // 
        // HVb
        // 
        HVb.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        HVb.OJb = null;
        HVb.Location = new Point(110, 1);
        HVb.Name = "HVb";
        HVb.Size = new Size(216, 66);
        HVb.TabIndex = 34;
        // 
        // eOb
        // 
        eOb.Controls.Add(kmb);
        eOb.Controls.Add(OzB);
        eOb.Controls.Add(bcg);
        eOb.Controls.Add(TcA);
        eOb.Controls.Add(xL);
        eOb.Controls.Add(Cl);
        eOb.Controls.Add(Wx);
        eOb.Controls.Add(kTA);
        eOb.Controls.Add(g2D);
        eOb.Controls.Add(jNb);
        eOb.Controls.Add(bch);
        eOb.Location = new Point(1535, 359);
        // The left margin of 1892 makes eOb's cell need 1892 + 399 + 60 = 2351 pixels of width and
        // 497 + 97 + 60 = 654 of height while it is visible. That widens column 2 and row 3 of DTC
        // accordingly.
        eOb.Margin = new Padding(1892, 497, 60, 60);
        eOb.Name = "eOb";
        eOb.Size = new Size(399, 97);
        eOb.TabIndex = 3;
        eOb.Visible = false;
        // 
        // kmb
        // 
        kmb.Anchor = AnchorStyles.Top;
        kmb.FlatStyle = FlatStyle.Popup;
        kmb.Image = zLB.GLC;
        kmb.Location = new Point(1, 1);
        kmb.Name = "kmb";
        kmb.Size = new Size(67, 65);
        kmb.TabIndex = 35;
        kmb.UseVisualStyleBackColor = true;
        kmb.Click += C1A;
        // 
        // OzB
        // 
        OzB.Anchor = AnchorStyles.Bottom;
        OzB.Font = new Font("Segoe UI", 13.8F, FontStyle.Regular, GraphicsUnit.Pixel);
        OzB.Location = new Point(89, 1);
        OzB.Name = "OzB";
        OzB.Size = new Size(179, 65);
        OzB.TabIndex = 35;
        OzB.TextAlign = ContentAlignment.TopLeft;
        // 
        // bcg
        // 
        bcg.Anchor = AnchorStyles.Top;
        bcg.FlatStyle = FlatStyle.Popup;
        bcg.Font = new Font("Segoe UI", 20F, FontStyle.Regular, GraphicsUnit.Pixel);
        bcg.Location = new Point(1, 33);
        bcg.Name = "bcg";
        bcg.Size = new Size(131, 63);
        bcg.TabIndex = 34;
        bcg.Text = "W/T";
        bcg.UseVisualStyleBackColor = true;
        bcg.Click += jeC;
        // 
        // TcA
        // 
        TcA.Anchor = AnchorStyles.Bottom;
        TcA.FlatStyle = FlatStyle.Popup;
        TcA.Font = new Font("Segoe UI", 13.8F, FontStyle.Regular, GraphicsUnit.Pixel);
        // TcA at (267,1) is the same size as the later Cl at the same point. xL at (269,1), 46 by
        // 65, lies entirely within them. TcA was added to eOb first, so it is the front control of
        // the three while all are visible at these bounds.
        TcA.Location = new Point(267, 1);
        TcA.Name = "TcA";
        TcA.Size = new Size(50, 65);
        TcA.TabIndex = 33;
        TcA.Text = "■";
        TcA.UseVisualStyleBackColor = true;
        TcA.Click += jeC;
        // 
        // xL
        // 
        xL.Anchor = AnchorStyles.Bottom;
        xL.FlatStyle = FlatStyle.Flat;
        xL.Font = new Font("Segoe UI", 25.2F, FontStyle.Regular, GraphicsUnit.Pixel);
        xL.Location = new Point(269, 1);
        xL.Name = "xL";
        xL.Size = new Size(46, 65);
        xL.TabIndex = 32;
        xL.Text = "↺";
        xL.UseVisualStyleBackColor = true;
        xL.Click += jeC;
        // 
        // Cl
        // 
        Cl.Anchor = AnchorStyles.None;
        Cl.FlatStyle = FlatStyle.Popup;
        Cl.Font = new Font("Segoe UI", 14.1F, FontStyle.Regular, GraphicsUnit.Pixel);
        Cl.Location = new Point(267, 1);
        Cl.Name = "Cl";
        Cl.Size = new Size(50, 65);
        Cl.TabIndex = 4;
        Cl.Text = "↔";
        Cl.UseVisualStyleBackColor = true;
        Cl.Click += jeC;
        // 
        // Wx
        // 
        Wx.FlatStyle = FlatStyle.Popup;
        Wx.Font = new Font("Segoe UI", 20F, FontStyle.Regular, GraphicsUnit.Pixel);
        Wx.Location = new Point(132, 33);
        Wx.Name = "Wx";
        Wx.Size = new Size(50, 63);
        Wx.TabIndex = 35;
        Wx.Text = "C";
        Wx.UseVisualStyleBackColor = true;
        Wx.Click += jeC;
        // 
        // kTA
        // 
        kTA.Anchor = AnchorStyles.Bottom;
        kTA.Location = new Point(265, 1);
        kTA.Name = "kTA";
        kTA.Size = new Size(126, 65);
        kTA.TabIndex = 33;
        kTA.Text = "▼";
        kTA.TextAlign = ContentAlignment.TopRight;
        // 
        // g2D
        // 
        g2D.BUb = dfd.KCD._2vD;
        g2D.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        g2D.Location = new Point(169, 1);
        g2D.mJB = 32;
        g2D.Name = "g2D";
        g2D.Padding = new Padding(2);
        g2D.Size = new Size(418, 66);
        g2D.TabIndex = 36;
        g2D.w6b = HorizontalAlignment.Center;
        g2D.Leave += e3c;
        // 
        // jNb
        // 
        jNb.Font = new Font("Segoe UI", 14.1F, FontStyle.Bold, GraphicsUnit.Pixel);
        jNb.Location = new Point(428, 2);
        jNb.Name = "jNb";
        jNb.Size = new Size(35, 39);
        jNb.TabIndex = 35;
        jNb.TextAlign = ContentAlignment.TopRight;
        // 
        // bch
        // 
        bch.Anchor = AnchorStyles.Bottom;
        bch.OJb = null;
        bch.Location = new Point(2, 39);
        bch.Name = "bch";
        bch.Size = new Size(399, 39);
        bch.TabIndex = 34;
        // 
        // fAD
        // 
        fAD.Controls.Add(DYD);
        fAD.Controls.Add(dFb);
        fAD.Controls.Add(tgb);
        fAD.Controls.Add(s2b);
        fAD.Controls.Add(Asc);
        fAD.Controls.Add(JkB);
        fAD.Controls.Add(HXd);
        fAD.Controls.Add(jhA);
        fAD.Controls.Add(wqA);
        fAD.Controls.Add(VOB);
        fAD.Controls.Add(H7);
        fAD.Location = new Point(1529, 616);
        fAD.Margin = new Padding(62, 448, 68, 193);
        fAD.Name = "fAD";
        fAD.Size = new Size(809, 113);
        fAD.TabIndex = 37;
        fAD.Visible = false;
        // 
        // DYD
        // 
        DYD.Anchor = AnchorStyles.Bottom;
        DYD.FlatStyle = FlatStyle.Flat;
        DYD.Image = zLB.GLC;
        DYD.Location = new Point(627, 1);
        DYD.Name = "DYD";
        DYD.Size = new Size(175, 65);
        DYD.TabIndex = 35;
        DYD.UseVisualStyleBackColor = true;
        DYD.Click += C1A;
        // 
        // dFb
        // 
        dFb.Anchor = AnchorStyles.Top;
        dFb.Font = new Font("Segoe UI", 13.8F, FontStyle.Bold, GraphicsUnit.Pixel);
        dFb.Location = new Point(267, 2);
        dFb.Name = "dFb";
        dFb.Size = new Size(350, 64);
        dFb.TabIndex = 36;
        dFb.TextAlign = ContentAlignment.MiddleRight;
        // 
        // tgb
        // 
        tgb.Anchor = AnchorStyles.Bottom;
        tgb.FlatStyle = FlatStyle.Flat;
        tgb.Font = new Font("Segoe UI", 20F, FontStyle.Regular, GraphicsUnit.Pixel);
        tgb.Location = new Point(50, 200);
        tgb.Name = "tgb";
        tgb.Size = new Size(124, 65);
        tgb.TabIndex = 35;
        tgb.Text = "W/T";
        tgb.UseVisualStyleBackColor = true;
        tgb.Click += jeC;
        // 
        // s2b
        // 
        s2b.Anchor = AnchorStyles.None;
        s2b.FlatStyle = FlatStyle.Popup;
        s2b.Font = new Font("Segoe UI", 25.2F, FontStyle.Regular, GraphicsUnit.Pixel);
        s2b.Location = new Point(231, 225);
        s2b.Name = "s2b";
        s2b.Size = new Size(172, 37);
        s2b.TabIndex = 27;
        s2b.Text = "↺";
        s2b.UseVisualStyleBackColor = true;
        s2b.Click += jeC;
        // 
        // Asc
        // 
        Asc.Anchor = AnchorStyles.None;
        Asc.FlatStyle = FlatStyle.Popup;
        Asc.Font = new Font("Segoe UI", 18F, FontStyle.Regular, GraphicsUnit.Pixel);
        Asc.Location = new Point(70, 1);
        Asc.Name = "Asc";
        Asc.Size = new Size(144, 37);
        Asc.TabIndex = 30;
        Asc.Text = "((:));";
        Asc.UseVisualStyleBackColor = true;
        Asc.Click += jeC;
        // 
        // JkB
        // 
        JkB.Anchor = AnchorStyles.Left;
        JkB.FlatStyle = FlatStyle.Flat;
        JkB.Font = new Font("Segoe UI", 20F, FontStyle.Bold, GraphicsUnit.Pixel);
        JkB.Location = new Point(316, 1);
        JkB.Name = "JkB";
        JkB.Size = new Size(144, 37);
        JkB.TabIndex = 34;
        JkB.Text = "—  ";
        JkB.UseVisualStyleBackColor = true;
        JkB.Click += jeC;
        // 
        // HXd
        // 
        HXd.FlatStyle = FlatStyle.Popup;
        HXd.Font = new Font("Segoe UI", 13.8F, FontStyle.Regular, GraphicsUnit.Pixel);
        HXd.Location = new Point(20, 1);
        HXd.Name = "HXd";
        HXd.Size = new Size(144, 37);
        HXd.TabIndex = 28;
        HXd.Text = "R";
        HXd.UseVisualStyleBackColor = true;
        HXd.Click += jeC;
        // 
        // jhA
        // 
        jhA.Anchor = AnchorStyles.Bottom;
        jhA.Location = new Point(1, 1);
        jhA.Name = "jhA";
        jhA.Size = new Size(279, 37);
        jhA.TabIndex = 37;
        jhA.Text = "Atitude";
        jhA.TextAlign = ContentAlignment.TopRight;
        // 
        // wqA
        // 
        wqA.BUb = dfd.KCD._4vD;
        wqA.Anchor = AnchorStyles.Bottom;
        wqA.Location = new Point(281, 2);
        wqA.mJB = 82;
        wqA.Name = "wqA";
        wqA.Padding = new Padding(20);
        wqA.Size = new Size(106, 80);
        wqA.TabIndex = 33;
        wqA.w6b = HorizontalAlignment.Right;
        wqA.Leave += e3c;
        // 
        // VOB
        // 
        VOB.Font = new Font("Segoe UI", 16.2F, FontStyle.Regular, GraphicsUnit.Pixel);
        VOB.Location = new Point(493, 1);
        VOB.Name = "VOB";
        VOB.Size = new Size(31, 37);
        VOB.TabIndex = 36;
        VOB.TextAlign = ContentAlignment.TopLeft;
        // 
        // H7
        // 
        H7.Anchor = AnchorStyles.Bottom;
        H7.OJb = null;
        H7.Location = new Point(1, 40);
        H7.Name = "H7";
        H7.Size = new Size(524, 39);
        H7.TabIndex = 35;
        // 
        // ESD
        // 
        ESD.Controls.Add(WwA);
        ESD.Controls.Add(l8C);
        ESD.Controls.Add(Ygb);
        ESD.Controls.Add(zYA);
        ESD.Controls.Add(rLb);
        ESD.Controls.Add(Hjb);
        ESD.Controls.Add(LLA);
        ESD.Controls.Add(Dc);
        ESD.Controls.Add(web);
        ESD.Controls.Add(FfB);
        ESD.Controls.Add(e8A);
        ESD.Location = new Point(1535, 328);
        ESD.Margin = new Padding(1895, 291, 68, 224);
        ESD.Name = "ESD";
        ESD.Size = new Size(1906, 583);
        ESD.TabIndex = 39;
        ESD.Visible = false;
        // 
        // WwA
        // 
        WwA.Anchor = AnchorStyles.Top;
        WwA.FlatStyle = FlatStyle.Popup;
        WwA.Image = zLB.GLC;
        WwA.Location = new Point(2, 1);
        WwA.Name = "WwA";
        WwA.Size = new Size(175, 37);
        WwA.TabIndex = 35;
        WwA.UseVisualStyleBackColor = true;
        WwA.Click += C1A;
        // 
        // l8C
        // 
        l8C.Anchor = AnchorStyles.Bottom;
        l8C.Font = new Font("Segoe UI", 18F, FontStyle.Regular, GraphicsUnit.Pixel);
        l8C.Location = new Point(300, 33);
        l8C.Name = "l8C";
        l8C.Size = new Size(548, 65);
        l8C.TabIndex = 34;
        l8C.TextAlign = ContentAlignment.TopLeft;
        // 
        // Ygb
        // 
        Ygb.Anchor = AnchorStyles.Top;
        Ygb.FlatStyle = FlatStyle.Popup;
        Ygb.Font = new Font("Segoe UI", 13.8F, FontStyle.Regular, GraphicsUnit.Pixel);
        // Ygb and rLb share x = 1714 and the same 179 by 81 size, stacked vertically. Ygb covers y
        // 33..114 and rLb covers 225..306, so they never overlap.
        Ygb.Location = new Point(1714, 33);
        Ygb.Name = "Ygb";
        Ygb.Size = new Size(179, 81);
        Ygb.TabIndex = 35;
        Ygb.Text = "Stop Eng.";
        Ygb.UseVisualStyleBackColor = true;
        Ygb.Click += jeC;
        // 
        // zYA
        // 
        zYA.Anchor = AnchorStyles.Bottom;
        zYA.FlatStyle = FlatStyle.Popup;
        zYA.Font = new Font("Segoe UI", 25.2F, FontStyle.Regular, GraphicsUnit.Pixel);
        zYA.Location = new Point(529, 225);
        zYA.Name = "zYA";
        zYA.Size = new Size(709, 81);
        zYA.TabIndex = 28;
        zYA.Text = "Weight Shifter";
        zYA.UseVisualStyleBackColor = true;
        zYA.Click += jeC;
        // 
        // rLb
        // 
        rLb.Anchor = AnchorStyles.None;
        rLb.FlatStyle = FlatStyle.Popup;
        rLb.Font = new Font("Segoe UI", 14.1F, FontStyle.Regular, GraphicsUnit.Pixel);
        rLb.Location = new Point(1714, 225);
        rLb.Name = "rLb";
        rLb.Size = new Size(179, 81);
        rLb.TabIndex = 36;
        rLb.Text = "Start Eng";
        rLb.UseVisualStyleBackColor = true;
        rLb.Click += jeC;
        // 
        // Hjb
        // 
        Hjb.Anchor = AnchorStyles.None;
        Hjb.FlatStyle = FlatStyle.Popup;
        Hjb.Font = new Font("Segoe UI", 20F, FontStyle.Bold, GraphicsUnit.Pixel);
        Hjb.Location = new Point(199, 400);
        Hjb.Name = "Hjb";
        Hjb.Size = new Size(172, 65);
        Hjb.TabIndex = 31;
        Hjb.Text = "—  ";
        Hjb.UseVisualStyleBackColor = true;
        Hjb.Click += jeC;
        // 
        // LLA
        // 
        LLA.FlatStyle = FlatStyle.Popup;
        LLA.Font = new Font("Segoe UI", 13.8F, FontStyle.Regular, GraphicsUnit.Pixel);
        LLA.Location = new Point(42, 33);
        LLA.Name = "LLA";
        LLA.Size = new Size(131, 81);
        LLA.TabIndex = 34;
        LLA.Text = "R";
        LLA.UseVisualStyleBackColor = true;
        LLA.Click += jeC;
        // 
        // Dc
        // 
        Dc.Anchor = AnchorStyles.Left;
        Dc.Location = new Point(442, 225);
        Dc.Name = "Dc";
        Dc.Size = new Size(77, 81);
        Dc.TabIndex = 36;
        Dc.Text = "↕";
        Dc.TextAlign = ContentAlignment.TopRight;
        // 
        // web
        // 
        web.BUb = dfd.KCD._1vD;
        // web is the only dfd among the twelve anchored to the bottom with left-aligned w6b. It
        // keeps its distance from ESD's bottom edge, which under the default anchor layout means
        // it moves down if ESD grows.
        web.Anchor = AnchorStyles.Bottom;
        web.Location = new Point(204, 33);
        web.mJB = 82;
        web.Name = "web";
        web.Padding = new Padding(2);
        web.Size = new Size(106, 80);
        web.TabIndex = 37;
        web.w6b = HorizontalAlignment.Left;
        web.Leave += e3c;
        // 
        // FfB
        // 
        FfB.Font = new Font("Segoe UI", 16.2F, FontStyle.Regular, GraphicsUnit.Pixel);
        FfB.Location = new Point(442, 225);
        FfB.Name = "FfB";
        FfB.Size = new Size(245, 81);
        FfB.TabIndex = 35;
        FfB.TextAlign = ContentAlignment.TopRight;
        // 
        // e8A
        // 
        e8A.Anchor = AnchorStyles.Bottom;
        // e8A is wide compared with the other knD controls: 1460 by 274 against the 524 by 39 used
        // in m7A.
        e8A.OJb = null;
        e8A.Location = new Point(442, 308);
        e8A.Name = "e8A";
        e8A.Size = new Size(1460, 274);
        e8A.TabIndex = 34;
        // 
        // onA
        // 
        onA.Controls.Add(bcq);
        onA.Controls.Add(a5);
        onA.Controls.Add(kyd);
        onA.Controls.Add(Pq);
        onA.Controls.Add(eDe);
        onA.Controls.Add(bci);
        onA.Controls.Add(wIb);
        onA.Controls.Add(m6A);
        onA.Controls.Add(B9b);
        onA.Controls.Add(lsC);
        onA.Controls.Add(QvB);
        onA.Location = new Point(1535, 535);
        onA.Margin = new Padding(68, 348, 60, 826);
        onA.Name = "onA";
        onA.Size = new Size(1406, 113);
        onA.TabIndex = 40;
        onA.Visible = false;
        // 
        // bcq
        // 
        bcq.Anchor = AnchorStyles.None;
        bcq.FlatStyle = FlatStyle.Popup;
        bcq.Image = zLB.GLC;
        bcq.Location = new Point(355, 2);
        bcq.Name = "bcq";
        bcq.Size = new Size(264, 80);
        bcq.TabIndex = 35;
        bcq.UseVisualStyleBackColor = true;
        bcq.Click += C1A;
        // 
        // a5
        // 
        a5.Anchor = AnchorStyles.None;
        a5.Font = new Font("Segoe UI", 16.2F, FontStyle.Regular, GraphicsUnit.Pixel);
        a5.Location = new Point(627, 2);
        a5.Name = "a5";
        a5.Size = new Size(160, 81);
        a5.TabIndex = 38;
        a5.TextAlign = ContentAlignment.TopLeft;
        // 
        // kyd
        // 
        kyd.Anchor = AnchorStyles.None;
        kyd.FlatStyle = FlatStyle.Popup;
        kyd.Font = new Font("Segoe UI", 20F, FontStyle.Regular, GraphicsUnit.Pixel);
        kyd.Location = new Point(547, 145);
        kyd.Name = "kyd";
        kyd.Size = new Size(240, 80);
        kyd.TabIndex = 35;
        kyd.Text = "↺";
        kyd.UseVisualStyleBackColor = true;
        kyd.Click += jeC;
        // 
        // Pq
        // 
        Pq.Anchor = AnchorStyles.Bottom;
        Pq.FlatStyle = FlatStyle.Flat;
        Pq.Font = new Font("Segoe UI", 20F, FontStyle.Bold, GraphicsUnit.Pixel);
        Pq.Location = new Point(1047, 225);
        Pq.Name = "Pq";
        Pq.Size = new Size(172, 65);
        Pq.TabIndex = 33;
        Pq.Text = "√";
        Pq.UseVisualStyleBackColor = true;
        Pq.Click += jeC;
        // 
        // eDe
        // 
        eDe.Anchor = AnchorStyles.None;
        eDe.FlatStyle = FlatStyle.Popup;
        eDe.Font = new Font("Segoe UI", 25.2F, FontStyle.Regular, GraphicsUnit.Pixel);
        eDe.Location = new Point(627, 1);
        eDe.Name = "eDe";
        eDe.Size = new Size(364, 81);
        eDe.TabIndex = 36;
        eDe.Text = "▶︎";
        eDe.UseVisualStyleBackColor = true;
        eDe.Click += jeC;
        // 
        // bci
        // 
        bci.Anchor = AnchorStyles.Left;
        bci.FlatStyle = FlatStyle.Popup;
        bci.Font = new Font("Segoe UI", 14.1F, FontStyle.Bold, GraphicsUnit.Pixel);
        // Anchored Left only, bci keeps its left gap inside onA and, with neither Top nor Bottom,
        // its vertical position is not pinned to an edge.
        bci.Location = new Point(841, 144);
        bci.Name = "bci";
        bci.Size = new Size(177, 81);
        bci.TabIndex = 32;
        bci.Text = "R - Reverse";
        bci.UseVisualStyleBackColor = true;
        bci.Click += jeC;
        // 
        // wIb
        // 
        wIb.FlatStyle = FlatStyle.Popup;
        wIb.Font = new Font("Segoe UI", 14.1F, FontStyle.Bold, GraphicsUnit.Pixel);
        wIb.Location = new Point(2, 33);
        wIb.Name = "wIb";
        wIb.Size = new Size(172, 63);
        wIb.TabIndex = 28;
        wIb.Text = "Brakes";
        wIb.UseVisualStyleBackColor = true;
        wIb.Click += jeC;
        // 
        // m6A
        // 
        m6A.Anchor = AnchorStyles.Top;
        m6A.Location = new Point(442, 225);
        m6A.Name = "m6A";
        m6A.Size = new Size(576, 80);
        m6A.TabIndex = 36;
        m6A.Text = "Throttle";
        m6A.TextAlign = ContentAlignment.TopRight;
        // 
        // B9b
        // 
        B9b.BUb = dfd.KCD._4vD;
        B9b.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        B9b.Location = new Point(204, 33);
        B9b.mJB = 82;
        B9b.Name = "B9b";
        B9b.Padding = new Padding(2);
        // B9b is the widest dfd in the panels after Oib, at 930 by 110, anchored Top, Bottom and
        // Left so its height follows onA's.
        B9b.Size = new Size(930, 110);
        B9b.TabIndex = 33;
        B9b.w6b = HorizontalAlignment.Right;
        B9b.Leave += e3c;
        // 
        // lsC
        // 
        lsC.Font = new Font("Segoe UI", 13.8F, FontStyle.Regular, GraphicsUnit.Pixel);
        lsC.Location = new Point(1135, 144);
        lsC.Name = "lsC";
        lsC.Size = new Size(271, 81);
        lsC.TabIndex = 35;
        lsC.TextAlign = ContentAlignment.TopLeft;
        // 
        // QvB
        // 
        QvB.Anchor = AnchorStyles.Bottom;
        QvB.OJb = null;
        QvB.Location = new Point(2, 292);
        QvB.Name = "QvB";
        QvB.Size = new Size(1380, 754);
        QvB.TabIndex = 34;
        // 
        // ElA
        // 
        ElA.Controls.Add(bcr);
        ElA.Controls.Add(sGb);
        ElA.Controls.Add(bcj);
        ElA.Controls.Add(dcc);
        ElA.Controls.Add(bck);
        ElA.Controls.Add(bmA);
        ElA.Controls.Add(Ewc);
        ElA.Controls.Add(Uf);
        ElA.Controls.Add(Khb);
        ElA.Controls.Add(ksC);
        ElA.Controls.Add(d3b);
        ElA.Location = new Point(1535, 693);
        ElA.Margin = new Padding(1535, 1535, 62, 60);
        ElA.Name = "ElA";
        ElA.Size = new Size(1333, 224);
        ElA.TabIndex = 41;
        ElA.Visible = false;
        // 
        // bcr
        // 
        bcr.Anchor = AnchorStyles.Top;
        bcr.FlatStyle = FlatStyle.Popup;
        bcr.Image = zLB.GLC;
        bcr.Location = new Point(355, 33);
        bcr.Name = "bcr";
        bcr.Size = new Size(324, 81);
        bcr.TabIndex = 31;
        bcr.UseVisualStyleBackColor = true;
        bcr.Click += C1A;
        // 
        // sGb
        // 
        sGb.Anchor = AnchorStyles.None;
        sGb.Font = new Font("Segoe UI", 14.1F, FontStyle.Regular, GraphicsUnit.Pixel);
        sGb.Location = new Point(461, 2);
        sGb.Name = "sGb";
        sGb.Size = new Size(177, 65);
        sGb.TabIndex = 38;
        sGb.TextAlign = ContentAlignment.TopLeft;
        // 
        // bcj
        // 
        bcj.Anchor = AnchorStyles.Top;
        bcj.FlatStyle = FlatStyle.Popup;
        bcj.Font = new Font("Segoe UI", 20F, FontStyle.Regular, GraphicsUnit.Pixel);
        // bcj at (399,145), 122 wide, lies inside dcc's span of x 377..789 at the same y. bcj is
        // added to ElA before dcc, so it draws in front and takes clicks in that 122-pixel strip.
        bcj.Location = new Point(399, 145);
        bcj.Name = "bcj";
        bcj.Size = new Size(122, 81);
        bcj.TabIndex = 35;
        bcj.Text = "✂";
        bcj.UseVisualStyleBackColor = true;
        bcj.Click += jeC;
        // 
        // dcc
        // 
        dcc.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        dcc.FlatStyle = FlatStyle.Popup;
        dcc.Font = new Font("Segoe UI", 20F, FontStyle.Regular, GraphicsUnit.Pixel);
        dcc.Location = new Point(377, 145);
        dcc.Name = "dcc";
        dcc.Size = new Size(412, 81);
        dcc.TabIndex = 35;
        dcc.Text = "Payloads";
        dcc.UseVisualStyleBackColor = true;
        dcc.Click += jeC;
        // 
        // bck
        // 
        bck.Anchor = AnchorStyles.Left;
        bck.FlatStyle = FlatStyle.Flat;
        bck.Font = new Font("Segoe UI", 14.1F, FontStyle.Regular, GraphicsUnit.Pixel);
        // bck covers x 239..651 and bmA covers x 61..473 on the same row, so they overlap by 473 -
        // 239 = 234 pixels. bck is added first and sits in front across that span.
        bck.Location = new Point(239, 225);
        bck.Name = "bck";
        bck.Size = new Size(412, 80);
        bck.TabIndex = 30;
        bck.Text = "Unhook all";
        bck.UseVisualStyleBackColor = true;
        bck.Click += jeC;
        // 
        // bmA
        // 
        bmA.Anchor = AnchorStyles.Left;
        bmA.FlatStyle = FlatStyle.Popup;
        bmA.Font = new Font("Segoe UI", 20F, FontStyle.Regular, GraphicsUnit.Pixel);
        bmA.Location = new Point(61, 225);
        bmA.Name = "bmA";
        bmA.Size = new Size(412, 80);
        bmA.TabIndex = 36;
        bmA.Text = "Release all";
        bmA.UseVisualStyleBackColor = true;
        bmA.Click += jeC;
        // 
        // Ewc
        // 
        Ewc.FlatStyle = FlatStyle.Popup;
        Ewc.Font = new Font("Segoe UI", 13.8F, FontStyle.Regular, GraphicsUnit.Pixel);
        Ewc.Location = new Point(25, 2);
        Ewc.Name = "Ewc";
        Ewc.Size = new Size(412, 65);
        Ewc.TabIndex = 35;
        Ewc.Text = "Cargo";
        Ewc.UseVisualStyleBackColor = true;
        Ewc.Click += jeC;
        // 
        // Uf
        // 
        Uf.Anchor = AnchorStyles.Top;
        Uf.Location = new Point(399, 2);
        Uf.Name = "Uf";
        Uf.Size = new Size(324, 81);
        Uf.TabIndex = 36;
        Uf.Text = "Payloads";
        Uf.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // Khb
        // 
        Khb.BUb = dfd.KCD._1vD;
        Khb.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        Khb.Location = new Point(492, 33);
        Khb.mJB = 32;
        Khb.Name = "Khb";
        Khb.Padding = new Padding(2);
        Khb.Size = new Size(186, 80);
        Khb.TabIndex = 37;
        Khb.w6b = HorizontalAlignment.Center;
        Khb.Leave += e3c;
        // 
        // ksC
        // 
        ksC.Font = new Font("Segoe UI", 14.1F, FontStyle.Bold, GraphicsUnit.Pixel);
        ksC.Location = new Point(926, 1);
        ksC.Name = "ksC";
        ksC.Size = new Size(409, 65);
        ksC.TabIndex = 28;
        ksC.TextAlign = ContentAlignment.TopRight;
        // 
        // d3b
        // 
        d3b.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        d3b.OJb = null;
        d3b.Location = new Point(2, 40);
        d3b.Name = "d3b";
        d3b.Size = new Size(1332, 181);
        d3b.TabIndex = 35;
        // 
        // IUC
        // 
        IUC.Controls.Add(FsA);
        IUC.Controls.Add(ZoB);
        IUC.Controls.Add(hab);
        IUC.Controls.Add(AXB);
        IUC.Controls.Add(cLc);
        IUC.Controls.Add(bcl);
        IUC.Controls.Add(FEb);
        IUC.Controls.Add(mCA);
        IUC.Controls.Add(kDB);
        IUC.Controls.Add(XXb);
        IUC.Controls.Add(xaA);
        IUC.Location = new Point(52, 480);
        IUC.Margin = new Padding(60, 8, 2, 60);
        IUC.Name = "IUC";
        IUC.Size = new Size(524, 551);
        IUC.TabIndex = 42;
        IUC.Visible = false;
        // 
        // FsA
        // 
        FsA.Anchor = AnchorStyles.Top;
        FsA.FlatStyle = FlatStyle.Popup;
        FsA.Image = zLB.GLC;
        FsA.Location = new Point(447, 2);
        FsA.Name = "FsA";
        FsA.Size = new Size(76, 81);
        FsA.TabIndex = 36;
        FsA.UseVisualStyleBackColor = true;
        FsA.Click += C1A;
        // 
        // ZoB
        // 
        ZoB.Anchor = AnchorStyles.None;
        ZoB.Font = new Font("Segoe UI", 20F, FontStyle.Regular, GraphicsUnit.Pixel);
        ZoB.Location = new Point(174, 2);
        ZoB.Name = "ZoB";
        ZoB.Size = new Size(267, 81);
        ZoB.TabIndex = 35;
        ZoB.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // hab
        // 
        hab.Anchor = AnchorStyles.Bottom;
        hab.FlatStyle = FlatStyle.Popup;
        hab.Font = new Font("Segoe UI", 25.2F, FontStyle.Regular, GraphicsUnit.Pixel);
        // hab (172 by 37) and the label mCA (409 by 65) both start at (164,225). hab is added to
        // IUC earlier, so the button covers the top-left part of the label.
        hab.Location = new Point(164, 225);
        hab.Name = "hab";
        hab.Size = new Size(172, 37);
        hab.TabIndex = 31;
        hab.Text = "↺";
        hab.UseVisualStyleBackColor = true;
        hab.Click += jeC;
        // 
        // AXB
        // 
        AXB.Anchor = AnchorStyles.Left;
        AXB.FlatStyle = FlatStyle.Flat;
        AXB.Font = new Font("Segoe UI", 20F, FontStyle.Bold, GraphicsUnit.Pixel);
        AXB.Location = new Point(337, 1);
        AXB.Name = "AXB";
        AXB.Size = new Size(44, 65);
        AXB.TabIndex = 38;
        AXB.Text = "—  ";
        AXB.UseVisualStyleBackColor = true;
        AXB.Click += jeC;
        // 
        // cLc
        // 
        cLc.Anchor = AnchorStyles.Bottom;
        cLc.FlatStyle = FlatStyle.Popup;
        cLc.Font = new Font("Segoe UI", 20F, FontStyle.Regular, GraphicsUnit.Pixel);
        cLc.Location = new Point(317, 200);
        cLc.Name = "cLc";
        cLc.Size = new Size(170, 65);
        cLc.TabIndex = 29;
        cLc.Text = "Param Save";
        cLc.UseVisualStyleBackColor = true;
        cLc.Click += jeC;
        // 
        // bcl
        // 
        bcl.Anchor = AnchorStyles.Left;
        bcl.FlatStyle = FlatStyle.Popup;
        bcl.Font = new Font("Segoe UI", 13.8F, FontStyle.Bold, GraphicsUnit.Pixel);
        bcl.Location = new Point(4, 225);
        bcl.Name = "bcl";
        bcl.Size = new Size(160, 80);
        bcl.TabIndex = 35;
        bcl.Text = "Runway";
        bcl.UseVisualStyleBackColor = true;
        bcl.Click += jeC;
        // 
        // FEb
        // 
        FEb.FlatStyle = FlatStyle.Flat;
        FEb.Font = new Font("Segoe UI", 16.2F, FontStyle.Regular, GraphicsUnit.Pixel);
        FEb.Location = new Point(42, 145);
        FEb.Name = "FEb";
        FEb.Size = new Size(124, 64);
        FEb.TabIndex = 34;
        FEb.Text = "►II";
        FEb.UseVisualStyleBackColor = true;
        FEb.Click += jeC;
        // 
        // mCA
        // 
        mCA.Anchor = AnchorStyles.Top;
        mCA.Location = new Point(164, 225);
        mCA.Name = "mCA";
        mCA.Size = new Size(409, 65);
        mCA.TabIndex = 36;
        mCA.Text = "▼";
        mCA.TextAlign = ContentAlignment.BottomLeft;
        // 
        // kDB
        // 
        kDB.BUb = dfd.KCD._4vD;
        kDB.Anchor = AnchorStyles.Bottom;
        kDB.Location = new Point(442, 33);
        kDB.mJB = 32;
        kDB.Name = "kDB";
        kDB.Padding = new Padding(2);
        kDB.Size = new Size(106, 111);
        kDB.TabIndex = 36;
        kDB.w6b = HorizontalAlignment.Right;
        kDB.Leave += e3c;
        // 
        // XXb
        // 
        XXb.Font = new Font("Segoe UI", 20F, FontStyle.Regular, GraphicsUnit.Pixel);
        XXb.Location = new Point(165, 32);
        XXb.Name = "XXb";
        XXb.Size = new Size(278, 112);
        XXb.TabIndex = 28;
        XXb.TextAlign = ContentAlignment.TopLeft;
        // 
        // xaA
        // 
        xaA.Anchor = AnchorStyles.Bottom;
        xaA.OJb = null;
        xaA.Location = new Point(2, 308);
        xaA.Name = "xaA";
        xaA.Size = new Size(524, 243);
        xaA.TabIndex = 35;
        // 
        // I9d
        // 
        I9d.Controls.Add(sjB);
        I9d.Controls.Add(L6D);
        I9d.Controls.Add(NCc);
        I9d.Controls.Add(bcm);
        I9d.Controls.Add(bcn);
        I9d.Controls.Add(awA);
        I9d.Controls.Add(epB);
        I9d.Controls.Add(zzA);
        I9d.Controls.Add(Guc);
        I9d.Controls.Add(JJC);
        I9d.Controls.Add(bco);
        I9d.Location = new Point(1535, 472);
        I9d.Margin = new Padding(60, 291, 68, 60);
        I9d.Name = "I9d";
        I9d.Size = new Size(1932, 455);
        I9d.TabIndex = 43;
        I9d.Visible = false;
        // 
        // sjB
        // 
        sjB.Anchor = AnchorStyles.None;
        sjB.FlatStyle = FlatStyle.Flat;
        sjB.Image = zLB.GLC;
        sjB.Location = new Point(627, 33);
        sjB.Name = "sjB";
        sjB.Size = new Size(559, 65);
        sjB.TabIndex = 29;
        sjB.UseVisualStyleBackColor = true;
        sjB.Click += C1A;
        // 
        // L6D
        // 
        L6D.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        L6D.Font = new Font("Segoe UI", 16.2F, FontStyle.Regular, GraphicsUnit.Pixel);
        L6D.Location = new Point(1992, 33);
        L6D.Name = "L6D";
        L6D.Size = new Size(391, 65);
        L6D.TabIndex = 28;
        L6D.TextAlign = ContentAlignment.TopLeft;
        // 
        // NCc
        // 
        NCc.Anchor = AnchorStyles.Bottom;
        NCc.FlatStyle = FlatStyle.Popup;
        NCc.Font = new Font("Segoe UI", 13.8F, FontStyle.Bold, GraphicsUnit.Pixel);
        NCc.Location = new Point(1315, 225);
        NCc.Name = "NCc";
        NCc.Size = new Size(268, 81);
        NCc.TabIndex = 28;
        NCc.Text = "d 💬 Z";
        NCc.UseVisualStyleBackColor = true;
        NCc.Click += jeC;
        // 
        // bcm
        // 
        bcm.Anchor = AnchorStyles.Left;
        bcm.FlatStyle = FlatStyle.Flat;
        bcm.Font = new Font("Segoe UI", 13.8F, FontStyle.Bold, GraphicsUnit.Pixel);
        bcm.Location = new Point(1045, 33);
        bcm.Name = "bcm";
        bcm.Size = new Size(274, 81);
        bcm.TabIndex = 35;
        bcm.Text = "Alt: \"1";
        bcm.UseVisualStyleBackColor = true;
        bcm.Click += jeC;
        // 
        // bcn
        // 
        bcn.Anchor = AnchorStyles.None;
        bcn.FlatStyle = FlatStyle.Popup;
        bcn.Font = new Font("Segoe UI", 16.2F, FontStyle.Regular, GraphicsUnit.Pixel);
        bcn.Location = new Point(823, 225);
        bcn.Name = "bcn";
        bcn.Size = new Size(172, 65);
        bcn.TabIndex = 35;
        bcn.Text = "√";
        bcn.UseVisualStyleBackColor = true;
        bcn.Click += jeC;
        // 
        // awA
        // 
        awA.Anchor = AnchorStyles.None;
        awA.FlatStyle = FlatStyle.Flat;
        awA.Font = new Font("Segoe UI", 13.8F, FontStyle.Bold, GraphicsUnit.Pixel);
        awA.Location = new Point(1094, 225);
        awA.Name = "awA";
        awA.Size = new Size(160, 65);
        awA.TabIndex = 29;
        awA.Text = "⊘";
        awA.UseVisualStyleBackColor = true;
        awA.Click += jeC;
        // 
        // epB
        // 
        epB.FlatStyle = FlatStyle.Popup;
        epB.Font = new Font("Segoe UI", 13.8F, FontStyle.Regular, GraphicsUnit.Pixel);
        epB.Location = new Point(42, 225);
        epB.Name = "epB";
        epB.Size = new Size(161, 80);
        epB.TabIndex = 39;
        epB.Text = "◇";
        epB.UseVisualStyleBackColor = true;
        epB.Click += jeC;
        // 
        // zzA
        // 
        zzA.Anchor = AnchorStyles.Top;
        zzA.Location = new Point(393, 33);
        zzA.Name = "zzA";
        zzA.Size = new Size(646, 65);
        zzA.TabIndex = 35;
        zzA.Text = "Lights";
        zzA.TextAlign = ContentAlignment.MiddleRight;
        // 
        // Guc
        // 
        Guc.BUb = dfd.KCD._3vD;
        Guc.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        Guc.Location = new Point(164, 225);
        Guc.mJB = 1;
        Guc.Name = "Guc";
        Guc.Padding = new Padding(2);
        Guc.Size = new Size(223, 65);
        Guc.TabIndex = 40;
        Guc.w6b = HorizontalAlignment.Left;
        Guc.Leave += e3c;
        // 
        // JJC
        // 
        JJC.Font = new Font("Segoe UI", 20F, FontStyle.Regular, GraphicsUnit.Pixel);
        JJC.Location = new Point(393, 225);
        JJC.Name = "JJC";
        JJC.Size = new Size(445, 65);
        JJC.TabIndex = 28;
        JJC.TextAlign = ContentAlignment.MiddleRight;
        // 
        // bco
        // 
        bco.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        bco.OJb = null;
        bco.Location = new Point(2, 312);
        bco.Name = "bco";
        bco.Size = new Size(534, 244);
        bco.TabIndex = 35;
        // 
        // rZb
        // 
        rZb.Controls.Add(Ibd);
        rZb.Controls.Add(hAe);
        rZb.Controls.Add(ncB);
        rZb.Controls.Add(CeB);
        rZb.Controls.Add(vx);
        rZb.Controls.Add(Ntb);
        rZb.Controls.Add(wAc);
        rZb.Controls.Add(cTb);
        rZb.Controls.Add(amD);
        rZb.Controls.Add(GqC);
        rZb.Controls.Add(SUA);
        rZb.Location = new Point(52, 569);
        rZb.Margin = new Padding(60, 347, 68, 826);
        rZb.Name = "rZb";
        rZb.Size = new Size(1368, 370);
        rZb.TabIndex = 44;
        rZb.Visible = false;
        // 
        // Ibd
        // 
        Ibd.Anchor = AnchorStyles.Top;
        Ibd.FlatStyle = FlatStyle.Popup;
        Ibd.Image = zLB.GLC;
        Ibd.Location = new Point(152, 33);
        Ibd.Name = "Ibd";
        Ibd.Size = new Size(76, 64);
        Ibd.TabIndex = 35;
        Ibd.UseVisualStyleBackColor = true;
        Ibd.Click += C1A;
        // 
        // hAe
        // 
        hAe.Anchor = AnchorStyles.None;
        hAe.Font = new Font("Segoe UI", 16.2F, FontStyle.Regular, GraphicsUnit.Pixel);
        hAe.Location = new Point(317, 33);
        hAe.Name = "hAe";
        hAe.Size = new Size(318, 65);
        hAe.TabIndex = 29;
        hAe.TextAlign = ContentAlignment.TopLeft;
        // 
        // ncB
        // 
        ncB.Anchor = AnchorStyles.Bottom;
        ncB.FlatStyle = FlatStyle.Popup;
        ncB.Font = new Font("Segoe UI", 13.8F, FontStyle.Bold, GraphicsUnit.Pixel);
        ncB.Location = new Point(376, 145);
        ncB.Name = "ncB";
        ncB.Size = new Size(94, 80);
        ncB.TabIndex = 33;
        ncB.Text = "Cam.";
        ncB.UseVisualStyleBackColor = true;
        ncB.Click += jeC;
        // 
        // CeB
        // 
        CeB.Anchor = AnchorStyles.None;
        CeB.FlatStyle = FlatStyle.Popup;
        CeB.Font = new Font("Segoe UI", 20F, FontStyle.Regular, GraphicsUnit.Pixel);
        CeB.Location = new Point(164, 144);
        CeB.Name = "CeB";
        CeB.Size = new Size(124, 81);
        CeB.TabIndex = 30;
        CeB.Text = "↔";
        CeB.UseVisualStyleBackColor = true;
        CeB.Click += jeC;
        // 
        // vx
        // 
        vx.Anchor = AnchorStyles.Bottom;
        vx.FlatStyle = FlatStyle.Popup;
        vx.Font = new Font("Segoe UI", 14.1F, FontStyle.Regular, GraphicsUnit.Pixel);
        vx.Location = new Point(390, 200);
        vx.Name = "vx";
        vx.Size = new Size(124, 65);
        vx.TabIndex = 34;
        vx.Text = "↔";
        vx.UseVisualStyleBackColor = true;
        vx.Click += jeC;
        // 
        // Ntb
        // 
        Ntb.Anchor = AnchorStyles.Bottom;
        Ntb.FlatStyle = FlatStyle.Flat;
        Ntb.Font = new Font("Segoe UI", 16.2F, FontStyle.Bold, GraphicsUnit.Pixel);
        Ntb.Location = new Point(132, 200);
        Ntb.Name = "Ntb";
        Ntb.Size = new Size(124, 81);
        Ntb.TabIndex = 37;
        Ntb.Text = "≡";
        Ntb.UseVisualStyleBackColor = true;
        Ntb.Click += jeC;
        // 
        // wAc
        // 
        wAc.FlatStyle = FlatStyle.Popup;
        wAc.Font = new Font("Segoe UI", 20F, FontStyle.Bold, GraphicsUnit.Pixel);
        wAc.Location = new Point(42, 144);
        wAc.Name = "wAc";
        wAc.Size = new Size(160, 81);
        wAc.TabIndex = 31;
        wAc.Text = "+";
        wAc.UseVisualStyleBackColor = true;
        wAc.Click += jeC;
        // 
        // cTb
        // 
        cTb.Anchor = AnchorStyles.Top;
        cTb.Location = new Point(190, 33);
        cTb.Name = "cTb";
        cTb.Size = new Size(124, 81);
        cTb.TabIndex = 37;
        cTb.Text = "Views";
        cTb.TextAlign = ContentAlignment.TopLeft;
        // 
        // amD
        // 
        amD.BUb = dfd.KCD._3vD;
        amD.Anchor = AnchorStyles.Bottom;
        amD.Location = new Point(236, 144);
        amD.mJB = 82;
        amD.Name = "amD";
        amD.Padding = new Padding(2);
        amD.Size = new Size(70, 80);
        amD.TabIndex = 33;
        amD.w6b = HorizontalAlignment.Right;
        amD.Leave += e3c;
        // 
        // GqC
        // 
        GqC.Font = new Font("Segoe UI", 13.8F, FontStyle.Regular, GraphicsUnit.Pixel);
        GqC.Location = new Point(461, 1);
        GqC.Name = "GqC";
        GqC.Size = new Size(176, 65);
        GqC.TabIndex = 29;
        GqC.TextAlign = ContentAlignment.TopRight;
        // 
        // SUA
        // 
        SUA.Anchor = AnchorStyles.Bottom;
        SUA.OJb = null;
        SUA.Location = new Point(2, 43);
        SUA.Name = "SUA";
        SUA.Size = new Size(535, 181);
        SUA.TabIndex = 35;
        // 
        // RKA
        // 
        RKA.Controls.Add(CyA);
        RKA.Controls.Add(bcp);
        RKA.Controls.Add(Gic);
        RKA.Controls.Add(aZd);
        RKA.Controls.Add(lJD);
        RKA.Controls.Add(q0b);
        RKA.Controls.Add(QFB);
        RKA.Controls.Add(SCc);
        RKA.Controls.Add(wiA);
        RKA.Controls.Add(De);
        RKA.Controls.Add(xbc);
        RKA.Location = new Point(892, 1429);
        RKA.Margin = new Padding(1892, 892, 68, 535);
        RKA.Name = "RKA";
        RKA.Size = new Size(535, 224);
        RKA.TabIndex = 45;
        RKA.Visible = false;
        // 
        // CyA
        // 
        CyA.Anchor = AnchorStyles.Bottom;
        CyA.FlatStyle = FlatStyle.Popup;
        CyA.Image = zLB.GLC;
        CyA.Location = new Point(127, 1);
        CyA.Name = "CyA";
        CyA.Size = new Size(131, 81);
        CyA.TabIndex = 36;
        CyA.UseVisualStyleBackColor = true;
        CyA.Click += C1A;
        // 
        // bcp
        // 
        bcp.Anchor = AnchorStyles.Bottom;
        bcp.Font = new Font("Segoe UI", 14.1F, FontStyle.Bold, GraphicsUnit.Pixel);
        bcp.Location = new Point(308, 1);
        bcp.Name = "bcp";
        bcp.Size = new Size(206, 81);
        bcp.TabIndex = 32;
        bcp.TextAlign = ContentAlignment.TopLeft;
        // 
        // Gic
        // 
        Gic.Anchor = AnchorStyles.Bottom;
        Gic.FlatStyle = FlatStyle.Popup;
        Gic.Font = new Font("Segoe UI", 13.8F, FontStyle.Regular, GraphicsUnit.Pixel);
        Gic.Location = new Point(442, 144);
        Gic.Name = "Gic";
        Gic.Size = new Size(92, 80);
        Gic.TabIndex = 35;
        Gic.Text = "So Weit";
        Gic.UseVisualStyleBackColor = true;
        Gic.Click += jeC;
        // 
        // aZd
        // 
        aZd.Anchor = AnchorStyles.Bottom;
        aZd.FlatStyle = FlatStyle.Popup;
        aZd.Font = new Font("Segoe UI", 13.8F, FontStyle.Bold, GraphicsUnit.Pixel);
        aZd.Location = new Point(345, 144);
        aZd.Name = "aZd";
        aZd.Size = new Size(94, 80);
        aZd.TabIndex = 28;
        aZd.Text = "Free";
        aZd.UseVisualStyleBackColor = true;
        aZd.Click += jeC;
        // 
        // lJD
        // 
        lJD.Anchor = AnchorStyles.Bottom;
        lJD.FlatStyle = FlatStyle.Popup;
        lJD.Font = new Font("Segoe UI", 14.1F, FontStyle.Regular, GraphicsUnit.Pixel);
        lJD.Location = new Point(127, 225);
        lJD.Name = "lJD";
        lJD.Size = new Size(124, 65);
        lJD.TabIndex = 36;
        lJD.Text = "⇤⬛/▭⇥";
        lJD.UseVisualStyleBackColor = true;
        lJD.Click += jeC;
        // 
        // q0b
        // 
        q0b.Anchor = AnchorStyles.Bottom;
        q0b.FlatStyle = FlatStyle.Popup;
        q0b.Font = new Font("Segoe UI", 13.8F, FontStyle.Regular, GraphicsUnit.Pixel);
        q0b.Location = new Point(260, 200);
        q0b.Name = "q0b";
        q0b.Size = new Size(172, 81);
        q0b.TabIndex = 35;
        q0b.Text = "Tail Bring";
        q0b.UseVisualStyleBackColor = true;
        q0b.Click += jeC;
        // 
        // QFB
        // 
        QFB.FlatStyle = FlatStyle.Popup;
        QFB.Font = new Font("Segoe UI", 25.2F, FontStyle.Bold, GraphicsUnit.Pixel);
        // QFB (533 by 81) and the knD control xbc (533 by 181) both start at (2,44) and are
        // equally wide. QFB is added to RKA first, so it is in front over the top 81 pixels of
        // xbc.
        QFB.Location = new Point(2, 44);
        QFB.Name = "QFB";
        QFB.Size = new Size(533, 81);
        QFB.TabIndex = 34;
        QFB.Text = "Unstuck Me";
        QFB.UseVisualStyleBackColor = true;
        QFB.Click += jeC;
        // 
        // SCc
        // 
        SCc.Anchor = AnchorStyles.Bottom;
        SCc.Location = new Point(376, 1);
        SCc.Name = "SCc";
        SCc.Size = new Size(161, 65);
        SCc.TabIndex = 38;
        SCc.Text = "Start Position";
        SCc.TextAlign = ContentAlignment.TopLeft;
        // 
        // wiA
        // 
        wiA.BUb = dfd.KCD._2vD;
        wiA.Anchor = AnchorStyles.Bottom;
        wiA.Location = new Point(4, 200);
        wiA.mJB = 82;
        wiA.Name = "wiA";
        wiA.Padding = new Padding(2);
        wiA.Size = new Size(124, 80);
        wiA.TabIndex = 34;
        wiA.w6b = HorizontalAlignment.Center;
        wiA.Leave += e3c;
        // 
        // De
        // 
        De.Font = new Font("Segoe UI", 16.2F, FontStyle.Bold, GraphicsUnit.Pixel);
        De.Location = new Point(298, 200);
        De.Name = "De";
        De.Size = new Size(231, 80);
        De.TabIndex = 36;
        De.TextAlign = ContentAlignment.MiddleRight;
        // 
        // xbc
        // 
        xbc.Anchor = AnchorStyles.Bottom;
        xbc.OJb = null;
        xbc.Location = new Point(2, 44);
        xbc.Name = "xbc";
        xbc.Size = new Size(533, 181);
        xbc.TabIndex = 35;
        // 
        // IDC
        // 
        IDC.Controls.Add(U5B);
        IDC.Controls.Add(eRC);
        IDC.Controls.Add(ADC);
        IDC.Controls.Add(bWD);
        IDC.Controls.Add(jdB);
        IDC.Controls.Add(Apc);
        IDC.Controls.Add(nU);
        IDC.Controls.Add(sY);
        IDC.Controls.Add(Oib);
        IDC.Controls.Add(d5C);
        IDC.Controls.Add(IZc);
        IDC.Location = new Point(892, 779);
        IDC.Margin = new Padding(60, 479, 62, 1535);
        IDC.Name = "IDC";
        IDC.Size = new Size(535, 601);
        IDC.TabIndex = 46;
        IDC.Visible = false;
        // 
        // U5B
        // 
        U5B.Anchor = AnchorStyles.Bottom;
        U5B.FlatStyle = FlatStyle.Flat;
        U5B.Image = zLB.GLC;
        U5B.Location = new Point(229, 1);
        U5B.Name = "U5B";
        U5B.Size = new Size(146, 65);
        U5B.TabIndex = 32;
        U5B.UseVisualStyleBackColor = true;
        U5B.Click += C1A;
        // 
        // eRC
        // 
        eRC.Anchor = AnchorStyles.Bottom;
        eRC.Font = new Font("Segoe UI", 16.2F, FontStyle.Regular, GraphicsUnit.Pixel);
        eRC.Location = new Point(376, 1);
        eRC.Name = "eRC";
        eRC.Size = new Size(158, 65);
        eRC.TabIndex = 38;
        eRC.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // ADC
        // 
        ADC.Anchor = AnchorStyles.Bottom;
        ADC.FlatStyle = FlatStyle.Popup;
        ADC.Font = new Font("Segoe UI", 20F, FontStyle.Bold, GraphicsUnit.Pixel);
        ADC.Location = new Point(295, 200);
        ADC.Name = "ADC";
        ADC.Size = new Size(236, 80);
        ADC.TabIndex = 35;
        ADC.Text = "Lock";
        ADC.UseVisualStyleBackColor = true;
        ADC.Click += jeC;
        // 
        // bWD
        // 
        bWD.Anchor = AnchorStyles.Bottom;
        bWD.FlatStyle = FlatStyle.Flat;
        bWD.Font = new Font("Segoe UI", 14.1F, FontStyle.Regular, GraphicsUnit.Pixel);
        bWD.Location = new Point(584, 144);
        bWD.Name = "bWD";
        bWD.Size = new Size(123, 81);
        bWD.TabIndex = 36;
        bWD.Text = "∿ Fetch";
        bWD.UseVisualStyleBackColor = true;
        bWD.Click += jeC;
        // 
        // jdB
        // 
        jdB.Anchor = AnchorStyles.Left;
        jdB.FlatStyle = FlatStyle.Popup;
        jdB.Font = new Font("Segoe UI", 13.8F, FontStyle.Bold, GraphicsUnit.Pixel);
        jdB.Location = new Point(127, 200);
        jdB.Name = "jdB";
        jdB.Size = new Size(172, 80);
        jdB.TabIndex = 33;
        jdB.Text = "Unlock";
        jdB.UseVisualStyleBackColor = true;
        jdB.Click += jeC;
        // 
        // Apc
        // 
        Apc.Anchor = AnchorStyles.Bottom;
        Apc.FlatStyle = FlatStyle.Flat;
        Apc.Font = new Font("Segoe UI", 16.2F, FontStyle.Regular, GraphicsUnit.Pixel);
        Apc.Location = new Point(325, 1);
        Apc.Name = "Apc";
        Apc.Size = new Size(49, 81);
        Apc.TabIndex = 28;
        Apc.Text = "⟳";
        Apc.UseVisualStyleBackColor = true;
        Apc.Click += jeC;
        // 
        // nU
        // 
        nU.FlatStyle = FlatStyle.Popup;
        nU.Font = new Font("Segoe UI", 13.8F, FontStyle.Bold, GraphicsUnit.Pixel);
        nU.Location = new Point(1, 1);
        nU.Name = "nU";
        nU.Size = new Size(228, 81);
        nU.TabIndex = 34;
        nU.Text = "🔓";
        nU.UseVisualStyleBackColor = true;
        nU.Click += jeC;
        // 
        // sY
        // 
        sY.Anchor = AnchorStyles.Bottom;
        sY.Location = new Point(1, 1);
        sY.Name = "sY";
        sY.Size = new Size(324, 65);
        sY.TabIndex = 29;
        sY.Text = "Doors ";
        sY.TextAlign = ContentAlignment.MiddleRight;
        // 
        // Oib
        // 
        Oib.BUb = dfd.KCD._3vD;
        // Oib spans 1301 pixels from (1,1), wider than IDC's 535-pixel width. It is anchored Top,
        // Bottom and Left, so its height follows IDC's and its left edge stays put.
        Oib.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        Oib.Location = new Point(1, 1);
        Oib.mJB = 32;
        Oib.Name = "Oib";
        Oib.Padding = new Padding(2);
        Oib.Size = new Size(1301, 66);
        Oib.TabIndex = 35;
        Oib.w6b = HorizontalAlignment.Left;
        Oib.Leave += e3c;
        // 
        // d5C
        // 
        d5C.Font = new Font("Segoe UI", 13.8F, FontStyle.Regular, GraphicsUnit.Pixel);
        d5C.Location = new Point(310, 1);
        d5C.Name = "d5C";
        d5C.Size = new Size(901, 65);
        d5C.TabIndex = 28;
        d5C.TextAlign = ContentAlignment.TopRight;
        // 
        // IZc
        // 
        IZc.Anchor = AnchorStyles.Bottom;
        IZc.OJb = null;
        IZc.Location = new Point(127, 66);
        IZc.Name = "IZc";
        IZc.Size = new Size(1301, 134);
        IZc.TabIndex = 36;
        // 
        // pBB
        // 
        pBB.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        // pBB's sixteen children are all egD labels with fixed texts and no event subscriptions.
        // Their fonts, where not set, come from the form's ambient Font.
        pBB.Controls.Add(bcu);
        pBB.Controls.Add(lld);
        pBB.Controls.Add(DWB);
        pBB.Controls.Add(bcv);
        pBB.Controls.Add(zeA);
        pBB.Controls.Add(FrC);
        pBB.Controls.Add(GaA);
        pBB.Controls.Add(DP);
        pBB.Controls.Add(QmA);
        pBB.Controls.Add(GkB);
        pBB.Controls.Add(t4b);
        pBB.Controls.Add(nkb);
        pBB.Controls.Add(NiB);
        pBB.Controls.Add(N6b);
        pBB.Controls.Add(YgA);
        pBB.Controls.Add(L3);
        pBB.FlatStyle = FlatStyle.Popup;
        // pBB is placed at x 4031, outside the default-anchored groups deA and ILb, which end at x
        // 1040 and 2142.
        pBB.Location = new Point(4031, 285);
        pBB.etu = "9FCB0C96-E7B0-415A-9F82-30A60D31B244,E0B25DB6-57A0-43B0-A1A6-95FFD2F68843";
        pBB.Name = "pBB";
        pBB.Size = new Size(934, 1811);
        pBB.TabIndex = 47;
        // TabStop is true here, unlike the other three o6A groups, so pBB itself takes part in
        // keyboard tab navigation.
        pBB.TabStop = true;
        pBB.Text = "FS WT 50,000 11Apr";
        // PLA is subscribed to pBB's PEA event, the same PaintEventHandler-typed event that m7A
        // uses.
        pBB.PEA += PLA;
        // 
        // bcu
        // 
        bcu.Font = new Font("Segoe UI", 16.2F, FontStyle.Regular, GraphicsUnit.Pixel);
        // bcu covers x 838..1531 and y 1296..1361. lld covers x 552..1531 and y 1248..1313, so
        // they overlap in a 17-pixel-tall band. bcu is added to pBB first, so it is in front
        // there.
        bcu.Location = new Point(838, 1296);
        bcu.Name = "bcu";
        bcu.Size = new Size(693, 65);
        bcu.TabIndex = 28;
        bcu.Text = "99,999";
        bcu.TextAlign = ContentAlignment.MiddleRight;
        // 
        // lld
        // 
        lld.Location = new Point(552, 1248);
        lld.Name = "lld";
        lld.Size = new Size(979, 65);
        lld.TabIndex = 36;
        lld.Text = "Passengers";
        lld.TextAlign = ContentAlignment.MiddleRight;
        // 
        // DWB
        // 
        DWB.Font = new Font("Segoe UI", 14.1F, FontStyle.Regular, GraphicsUnit.Pixel);
        DWB.Location = new Point(700, 653);
        DWB.Name = "DWB";
        DWB.Size = new Size(830, 65);
        DWB.TabIndex = 38;
        DWB.Text = "< 8,000 lbs<";
        DWB.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // bcv
        // 
        bcv.Location = new Point(15, 366);
        bcv.Name = "bcv";
        bcv.Size = new Size(314, 39);
        bcv.TabIndex = 36;
        bcv.Text = "Standard";
        bcv.TextAlign = ContentAlignment.TopRight;
        // 
        // zeA
        // 
        zeA.Font = new Font("Segoe UI", 20F, FontStyle.Regular, GraphicsUnit.Pixel);
        zeA.Location = new Point(697, 683);
        zeA.Name = "zeA";
        zeA.Size = new Size(98, 65);
        zeA.TabIndex = 36;
        zeA.Text = "99.9";
        zeA.TextAlign = ContentAlignment.TopLeft;
        // 
        // FrC
        // 
        FrC.Location = new Point(15, 410);
        FrC.Name = "FrC";
        FrC.Size = new Size(364, 80);
        FrC.TabIndex = 31;
        FrC.Text = "Capacity";
        FrC.TextAlign = ContentAlignment.MiddleRight;
        // 
        // GaA
        // 
        GaA.Font = new Font("Segoe UI", 13.8F, FontStyle.Bold, GraphicsUnit.Pixel);
        GaA.Location = new Point(636, 917);
        GaA.Name = "GaA";
        GaA.Size = new Size(275, 45);
        GaA.TabIndex = 28;
        GaA.Text = "Fuel Balance: 99,999";
        GaA.TextAlign = ContentAlignment.TopLeft;
        // 
        // DP
        // 
        DP.Location = new Point(15, 917);
        DP.Name = "DP";
        DP.Size = new Size(707, 35);
        DP.TabIndex = 39;
        DP.Text = "Emptyweight:";
        DP.TextAlign = ContentAlignment.TopRight;
        // 
        // QmA
        // 
        QmA.Font = new Font("Segoe UI", 16.2F, FontStyle.Regular, GraphicsUnit.Pixel);
        // QmA starts at x 636, while YgA on the same row ends at 31 + 596 = 627. That leaves a
        // 9-pixel gap, so these two labels do not overlap.
        QmA.Location = new Point(636, 64);
        QmA.Name = "QmA";
        QmA.Size = new Size(275, 80);
        QmA.TabIndex = 30;
        QmA.Text = "Fuel: 99,999";
        QmA.TextAlign = ContentAlignment.TopRight;
        // 
        // GkB
        // 
        GkB.Location = new Point(127, 32);
        GkB.Name = "GkB";
        GkB.Size = new Size(708, 79);
        GkB.TabIndex = 45;
        GkB.Text = "Max. Fuel -------->";
        GkB.TextAlign = ContentAlignment.TopRight;
        // 
        // t4b
        // 
        t4b.Font = new Font("Segoe UI", 16.2F, FontStyle.Regular, GraphicsUnit.Pixel);
        t4b.Location = new Point(636, 144);
        t4b.Name = "t4b";
        t4b.Size = new Size(275, 80);
        t4b.TabIndex = 36;
        t4b.Text = "99,999";
        t4b.TextAlign = ContentAlignment.TopRight;
        // 
        // nkb
        // 
        nkb.Location = new Point(4, 208);
        nkb.Name = "nkb";
        nkb.Size = new Size(314, 66);
        nkb.TabIndex = 35;
        nkb.Text = "Reserve";
        nkb.TextAlign = ContentAlignment.MiddleRight;
        // 
        // NiB
        // 
        NiB.Font = new Font("Segoe UI", 13.8F, FontStyle.Regular, GraphicsUnit.Pixel);
        NiB.Location = new Point(255, 329);
        NiB.Name = "NiB";
        NiB.Size = new Size(751, 65);
        NiB.TabIndex = 28;
        NiB.Text = "9,999";
        NiB.TextAlign = ContentAlignment.TopRight;
        // 
        // N6b
        // 
        N6b.Font = new Font("Segoe UI", 16.2F, FontStyle.Regular, GraphicsUnit.Pixel);
        N6b.Location = new Point(636, 223);
        N6b.Name = "N6b";
        N6b.Size = new Size(275, 66);
        N6b.TabIndex = 30;
        N6b.Text = "99,999";
        N6b.TextAlign = ContentAlignment.MiddleRight;
        // 
        // YgA
        // 
        YgA.Location = new Point(31, 64);
        YgA.Name = "YgA";
        YgA.Size = new Size(596, 80);
        YgA.TabIndex = 31;
        YgA.Text = "FS Wt";
        YgA.TextAlign = ContentAlignment.TopRight;
        // 
        // L3
        // 
        L3.Location = new Point(15, 293);
        L3.Name = "L3";
        L3.Size = new Size(314, 65);
        L3.TabIndex = 28;
        L3.Text = "Load: ";
        L3.TextAlign = ContentAlignment.MiddleRight;
        // 
        // wCA
        // 
        wCA.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        wCA.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        wCA.Controls.Add(lBd);
        wCA.FlatStyle = FlatStyle.Popup;
        wCA.Location = new Point(4031, 1934);
        wCA.etu = "A3D18033-FE7F-40DE-91A0-635696730CB7,EF23283C-D67B-4887-9992-4ED570C44166";
        wCA.Margin = new Padding(38, 1892, 4, 892);
        wCA.Name = "wCA";
        // wCA's left padding of 40 is why lBd's designer width is 2416 - 40 = 2376. lBd is docked
        // inside the padded area, which has no right padding and 8 pixels at the bottom.
        wCA.Padding = new Padding(40, 40, 0, 8);
        wCA.Size = new Size(2416, 895);
        wCA.TabIndex = 48;
        wCA.TabStop = false;
        wCA.Text = "Situation";
        // 
        // lBd
        // 
        lBd.AutoSize = true;
        lBd.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        lBd.ColumnCount = 4;
        // Three of the four columns get percent styles, 24 + 14.1 + 28.2 = 66.3 percent in total.
        // Column 3, where TZA sits, has no explicit style.
        lBd.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 24F));
        lBd.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.1F));
        lBd.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 28.2F));
        // Cells are (column,row): uwb at row 0 spans from column 1, bcw and TZA share row 1 in
        // columns 1 and 3, and wVb takes column 1 of row 2. Column 0 holds no control.
        lBd.Controls.Add(wVb, 1, 2);
        lBd.Controls.Add(bcw, 1, 1);
        lBd.Controls.Add(TZA, 3, 1);
        lBd.Controls.Add(uwb, 1, 0);
        // Dock Bottom pins lBd to the lower edge of wCA's padded area. Together with AutoSize and
        // GrowAndShrink, this lets its height follow its content while its width follows wCA.
        lBd.Dock = DockStyle.Bottom;
        lBd.Location = new Point(40, 1931);
        lBd.Margin = new Padding(4);
        lBd.Name = "lBd";
        lBd.Padding = new Padding(16, 4, 16, 10);
        lBd.RowCount = 3;
        // The three row percentages sum to exactly 100. At the designer height of 924 with 4 + 10
        // of vertical padding, the remaining 910 pixels would split into roughly 197, 511 and 201.
        lBd.RowStyles.Add(new RowStyle(SizeType.Percent, 21.7F));
        lBd.RowStyles.Add(new RowStyle(SizeType.Percent, 56.2F));
        lBd.RowStyles.Add(new RowStyle(SizeType.Percent, 22.1F));
        lBd.Size = new Size(2376, 924);
        lBd.TabIndex = 37;
        // 
        // wVb
        // 
        wVb.Dock = DockStyle.Fill;
        wVb.FlatStyle = FlatStyle.Popup;
        wVb.Location = new Point(338, 1449);
        wVb.Margin = new Padding(12);
        wVb.Name = "wVb";
        wVb.Size = new Size(1328, 459);
        wVb.TabIndex = 29;
        wVb.Text = "Fly!";
        wVb.UseVisualStyleBackColor = true;
        // wVb, bcw and TZA are the only three buttons here with individual click handlers rather
        // than one of the shared ones.
        wVb.Click += uAA;
        // 
        // bcw
        // 
        bcw.Dock = DockStyle.Top;
        bcw.FlatStyle = FlatStyle.Popup;
        bcw.Font = new Font("Segoe UI", 25.2F, FontStyle.Regular, GraphicsUnit.Pixel);
        bcw.Location = new Point(338, 3125);
        bcw.Margin = new Padding(78);
        bcw.Name = "bcw";
        bcw.Size = new Size(1328, 145);
        bcw.TabIndex = 28;
        bcw.Text = "Finished!";
        bcw.UseVisualStyleBackColor = true;
        bcw.Click += gU;
        // 
        // TZA
        // 
        TZA.Dock = DockStyle.Fill;
        TZA.FlatStyle = FlatStyle.Popup;
        TZA.Location = new Point(1794, 1410);
        // Fill with a 1035-pixel margin on all four sides gives TZA the cell's width and height
        // each reduced by 2070. The designer Size of 528 by 78 is not used once the table lays it
        // out.
        TZA.Margin = new Padding(1035);
        TZA.Name = "TZA";
        TZA.Size = new Size(528, 78);
        TZA.TabIndex = 29;
        TZA.Text = "data";
        TZA.UseVisualStyleBackColor = true;
        TZA.Click += c2;
        // 
        // uwb
        // 
        uwb.ColumnCount = 16;
        // Column span is an extender property provided by the parent table, so it is set through
        // lBd rather than on uwb. A span of 4 matches lBd's ColumnCount.
        lBd.SetColumnSpan(uwb, 4);
        uwb.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, (10f)));
        uwb.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, (10f)));
        uwb.Dock = DockStyle.Fill;
        uwb.Location = new Point(61, 78);
        uwb.Margin = new Padding(16);
        uwb.Name = "uwb";
        uwb.RowCount = 16;
        uwb.RowStyles.Add(new RowStyle(SizeType.Percent, (10f)));
        uwb.RowStyles.Add(new RowStyle(SizeType.Percent, (10f)));
        uwb.Size = new Size(2254, 1274);
        uwb.TabIndex = 29;
        // 
        // Odb
        // 
        Odb.OwnerDraw = true;
        Odb.ShowAlways = true;
        // 
        // oHA
        // 
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.Black;
        // The order of these Add calls sets z-order: earlier entries in Controls sit in front. wCA
        // is the frontmost control, and BLd (x 1605..1965, y 1051..1176), which lies entirely
        // within ILb's bounds, is added before ILb and therefore drawn above it.
        Controls.Add(wCA);
        Controls.Add(BLd);
        Controls.Add(deA);
        Controls.Add(ILb);
        Controls.Add(pBB);
        // Font, ForeColor and BackColor set on the form are ambient. Children that do not set
        // their own, such as lld, bcv, FrC and the dfd controls, pick up the 13.8-pixel Segoe UI
        // font and the white-on-black colors through the parent chain, unless their types override
        // those properties.
        Font = new Font("Segoe UI", 13.8F, FontStyle.Regular, GraphicsUnit.Pixel);
        ForeColor = Color.White;
        Name = "oHA";
        Size = new Size(5733, 5178);
        // w0b is subscribed to Load. KA itself does not raise the event.
        Load += w0b;
        // ResumeLayout(false) lifts each container's suspension without forcing an immediate
        // layout pass, so pending layouts run at the next layout trigger. The explicit
        // PerformLayout calls on m5A and wCA are where a pass is run right away.
        deA.ResumeLayout(false);
        ILb.ResumeLayout(false);
        // m5A, suspended with SuspendLayout above, is followed by Ngb(false) and then an explicit
        // PerformLayout at this point in the resume sequence.
        m5A.Ngb(false);
        m5A.PerformLayout();
        DTC.ResumeLayout(false);
        m7A.ResumeLayout(false);
        gcc.ResumeLayout(false);
        eOb.ResumeLayout(false);
        fAD.ResumeLayout(false);
        ESD.ResumeLayout(false);
        onA.ResumeLayout(false);
        ElA.ResumeLayout(false);
        IUC.ResumeLayout(false);
        I9d.ResumeLayout(false);
        rZb.ResumeLayout(false);
        RKA.ResumeLayout(false);
        IDC.ResumeLayout(false);
        pBB.ResumeLayout(false);
        wCA.ResumeLayout(false);
        // wCA is laid out at once, ahead of lBd's resume on the next line.
        wCA.PerformLayout();
        lBd.ResumeLayout(false);
        // This matches the form's SuspendLayout at the start of the layout phase. After it, the
        // form lays out its five direct children according to their anchors.
        ResumeLayout(false);
    }
}
