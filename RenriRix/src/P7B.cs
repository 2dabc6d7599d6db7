/*
 * Builds the whole control tree for P7B in one method, bpj, in a fixed order. First every field
 * gets a new control instance. Layout is then suspended on each container, and each control's grid
 * cell, docking, size, font, text and event handler is set, parents before their children. The
 * root grid S8B is attached to P7B last, and layout is resumed in the same nesting order. Several
 * handlers are shared across controls: vBb, bpa and bpf. They run only after bpj has wired them,
 * and they reach the controls through the fields assigned here.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
internal partial class P7B : GUD
{
    /// <summary>
    /// Every field used below is assigned a new instance at the top of this method. A second call
    /// would therefore build a second tree and add another S8B to Controls, while the first tree
    /// stays attached. Run it once, before anything reads these fields.
    /// </summary>
    private void bpj()
    {
        // All instances are created before any property is set. This lets a container's
        // Controls.Add refer to children whose own sections come later; for example, S8B adds VQB
        // and JsB long before those two are configured.
        S8B = new TableLayoutPanel();
        hKC = new P4B();
        DBC = new TableLayoutPanel();
        q0 = new TableLayoutPanel();
        v1 = new P4B();
        KnD = new FlowLayoutPanel();
        NLA = new cSc();
        CIA = new cSc();
        qfb = new cSc();
        EKb = new cSc();
        sBb = new cSc();
        dTC = new cSc();
        S1B = new cSc();
        x4 = new cSc();
        GtD = new cSc();
        KkD = new cSc();
        axA = new cSc();
        baB = new pBB();
        QZA = new L5B();
        fu = new L5B();
        ey = new P4B();
        k9C = new TableLayoutPanel();
        eRb = new P4B();
        bos = new TableLayoutPanel();
        RXB = new L5B();
        JtA = new L5B();
        DjB = new L5B();
        fAd = new L5B();
        NEB = new P4B();
        w2B = new TableLayoutPanel();
        COA = new L5B();
        oQ = new L5B();
        bon = new L5B();
        kIA = new L5B();
        HGD = new L5B();
        ogB = new L5B();
        bol = new L5B();
        bom = new L5B();
        Knd = new L5B();
        h2 = new P4B();
        bot = new cSc();
        l2c = new pBB();
        T0B = new jqD();
        IyD = new jqD();
        FWC = new cSc();
        vU = new iTD();
        CsD = new cSc();
        LmB = new cSc();
        vzB = new cSc();
        X0A = new cSc();
        H8d = new L5B();
        Gc = new cSc();
        lgD = new jqD();
        BQc = new jqD();
        aFD = new P4B();
        Z9 = new cSc();
        dZ = new cSc();
        lJb = new P4B();
        JlA = new cSc();
        Dh = new h1d();
        jYA = new cSc();
        bop = new P4B();
        Mzb = new cSc();
        IiD = new cSc();
        iRD = new Rcc();
        TFB = new cSc();
        Vc = new Rcc();
        C6d = new cSc();
        Cnd = new L5B();
        kFD = new Rcc();
        en = new cSc();
        boq = new jqD();
        pzb = new jqD();
        bor = new cSc();
        AIc = new Rcc();
        Imc = new pBB();
        DcB = new TableLayoutPanel();
        boo = new L5B();
        MV = new L5B();
        dz = new L5B();
        eZA = new L5B();
        VQB = new TableLayoutPanel();
        WlB = new P4B();
        PNA = new TableLayoutPanel();
        HFA = new L5B();
        DrA = new L5B();
        NN = new L5B();
        lxB = new L5B();
        vJ = new cSc();
        pzA = new P4B();
        ckD = new cSc();
        CFC = new cSc();
        hwd = new iTD();
        ITc = new cSc();
        kVA = new L5B();
        jce = new cSc();
        h8A = new pBB();
        DSD = new P4B();
        bou = new L5B();
        IHd = new L5B();
        K6C = new cSc();
        oRA = new cSc();
        FIc = new Rcc();
        vsB = new cSc();
        pUb = new cSc();
        f1B = new cSc();
        pbc = new cSc();
        Ekd = new cSc();
        JsB = new UeA();
        HB = new lqc();
        // Layout is suspended on P7B and on every container that receives children here. The many
        // Dock, Size and Controls.Add changes below then cause no intermediate layout passes. q0
        // and k9C are never given children, so they are not suspended.
        S8B.SuspendLayout();
        hKC.SuspendLayout();
        DBC.SuspendLayout();
        v1.SuspendLayout();
        KnD.SuspendLayout();
        baB.SuspendLayout();
        ey.SuspendLayout();
        eRb.SuspendLayout();
        bos.SuspendLayout();
        NEB.SuspendLayout();
        w2B.SuspendLayout();
        h2.SuspendLayout();
        l2c.SuspendLayout();
        aFD.SuspendLayout();
        lJb.SuspendLayout();
        bop.SuspendLayout();
        Imc.SuspendLayout();
        DcB.SuspendLayout();
        VQB.SuspendLayout();
        WlB.SuspendLayout();
        PNA.SuspendLayout();
        pzA.SuspendLayout();
        h8A.SuspendLayout();
        DSD.SuspendLayout();
        SuspendLayout();
        // 
        // S8B
        // 
        S8B.ColumnCount = 2;
        S8B.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 348F));
        S8B.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 1190F));
        // hKC, VQB and JsB are all requested at column 0, row 0, the 348-pixel column. VQB's
        // two-row span is set in its own section further down.
        S8B.Controls.Add(hKC, 0, 0);
        S8B.Controls.Add(VQB, 0, 0);
        S8B.Controls.Add(JsB, 0, 0);
        // Because it is docked Fill, the 1538x873 Size below is only a starting value, and S8B is
        // resized to P7B's client area at layout time.
        S8B.Dock = DockStyle.Fill;
        S8B.Location = new Point(0, 0);
        S8B.Margin = new Padding(0);
        S8B.Name = "S8B";
        S8B.Padding = new Padding(2);
        S8B.RowCount = 2;
        // The first row is fixed at 30 pixels. The second is the only percent row, so it takes all
        // remaining height whatever its 50 value.
        S8B.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        S8B.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        S8B.Size = new Size(1538, 873);
        S8B.TabIndex = 12;
        // 
        // hKC
        // 
        hKC.Controls.Add(DBC);
        hKC.Dock = DockStyle.Fill;
        hKC.FlatStyle = FlatStyle.Flat;
        hKC.Location = new Point(5, 34);
        hKC.Gf = "";
        hKC.Margin = new Padding(4, 0, 0, 5);
        hKC.Name = "hKC";
        // The 7-pixel left and 19-pixel top padding match DBC's Location of (7, 19). DBC is docked
        // Top, so it starts at the padded top edge.
        hKC.Padding = new Padding(7, 19, 7, 7);
        hKC.Size = new Size(339, 832);
        hKC.TabIndex = 0;
        hKC.TabStop = false;
        hKC.Text = "Flaps and Indications";
        hKC.Visible = false;
        // 
        // DBC
        // 
        DBC.ColumnCount = 2;
        DBC.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 49F));
        DBC.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        DBC.Controls.Add(q0, 0, 0);
        DBC.Controls.Add(v1, 0, 1);
        DBC.Controls.Add(baB, 0, 3);
        DBC.Controls.Add(Imc, 0, 4);
        // Docked Top, DBC stretches to hKC's width but keeps its own 436-pixel height.
        DBC.Dock = DockStyle.Top;
        DBC.Location = new Point(7, 19);
        DBC.Margin = new Padding(0);
        DBC.Name = "DBC";
        DBC.RowCount = 5;
        DBC.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
        DBC.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
        DBC.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        DBC.Size = new Size(319, 436);
        DBC.TabIndex = 0;
        // 
        // q0
        // 
        q0.ColumnCount = 1;
        // q0 spans both DBC columns. Without the span it would get only the first, 49 percent
        // column.
        DBC.SetColumnSpan(q0, 2);
        q0.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        q0.Dock = DockStyle.Fill;
        q0.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
        q0.Location = new Point(0, 0);
        q0.Margin = new Padding(0, 0, 1, 3);
        q0.Name = "q0";
        q0.RowCount = 1;
        q0.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
        q0.Size = new Size(315, 72);
        q0.TabIndex = 0;
        // 
        // v1
        // 
        DBC.SetColumnSpan(v1, 2);
        // KnD is docked Fill inside v1's padding. axA is not docked and sits at (7, 0), inside the
        // 23-pixel top padding band above KnD.
        v1.Controls.Add(KnD);
        v1.Controls.Add(axA);
        v1.Dock = DockStyle.Fill;
        v1.FlatStyle = FlatStyle.Flat;
        v1.Location = new Point(0, 82);
        v1.Gf = "";
        v1.Margin = new Padding(0, 0, 0, 5);
        v1.Name = "v1";
        v1.Padding = new Padding(3, 23, 28, 4);
        v1.Size = new Size(314, 81);
        v1.TabIndex = 1;
        v1.TabStop = false;
        v1.Visible = false;
        // 
        // KnD
        // 
        KnD.Controls.Add(NLA);
        KnD.Controls.Add(qfb);
        KnD.Controls.Add(EKb);
        KnD.Controls.Add(sBb);
        KnD.Controls.Add(CIA);
        KnD.Controls.Add(dTC);
        KnD.Controls.Add(S1B);
        KnD.Controls.Add(x4);
        KnD.Controls.Add(GtD);
        KnD.Controls.Add(KkD);
        KnD.Dock = DockStyle.Fill;
        KnD.Location = new Point(3, 23);
        KnD.Margin = new Padding(0);
        KnD.Name = "KnD";
        KnD.Padding = new Padding(4);
        KnD.Size = new Size(283, 54);
        KnD.TabIndex = 4;
        // 
        // NLA
        // 
        NLA.AutoSize = true;
        NLA.Location = new Point(147, 8);
        NLA.Margin = new Padding(3, 0, 0, 0);
        // The Name is the string "VCb", not "NLA". A lookup by name, such as Controls.Find or the
        // string indexer on a Controls collection, must use "VCb" to reach this control.
        NLA.Name = "VCb";
        NLA.Size = new Size(53, 42);
        NLA.TabIndex = 0;
        // Each value slot starts with placeholder text: "0" for NLA, EKb and S1B, "100" for dTC
        // and KkD, "0.0" for GtD, and "/" for the separators.
        NLA.Text = "0";
        // 
        // CIA
        // 
        CIA.AutoSize = true;
        CIA.Location = new Point(206, 4);
        CIA.Margin = new Padding(3, 0, 0, 0);
        CIA.Name = "CIA";
        CIA.Size = new Size(30, 46);
        CIA.TabIndex = 8;
        CIA.Text = "/";
        // 
        // qfb
        // 
        qfb.AutoSize = true;
        // This explicit Calibri 16.2 pt overrides the Consolas 16.2 pt Font that P7B sets at the
        // end. Of the "/" separators, qfb, sBb and x4 set this font, while CIA sets none and so
        // inherits Consolas.
        qfb.Font = new Font("Calibri", 16.2F, FontStyle.Regular, GraphicsUnit.Point, 0);
        qfb.Location = new Point(232, 4);
        qfb.Margin = new Padding(0, 0, 3, 0);
        qfb.Name = "qfb";
        qfb.Size = new Size(30, 46);
        qfb.TabIndex = 10;
        qfb.Text = "/";
        // 
        // EKb
        // 
        EKb.AutoSize = true;
        EKb.Location = new Point(265, 8);
        EKb.Margin = new Padding(3, 0, 0, 0);
        EKb.Name = "EKb";
        EKb.Size = new Size(53, 42);
        EKb.TabIndex = 6;
        EKb.Text = "0";
        // 
        // sBb
        // 
        sBb.AutoSize = true;
        sBb.Font = new Font("Calibri", 16.2F, FontStyle.Regular, GraphicsUnit.Point, 0);
        sBb.Location = new Point(324, 4);
        sBb.Margin = new Padding(0, 0, 3, 0);
        sBb.Name = "sBb";
        sBb.Size = new Size(30, 46);
        sBb.TabIndex = 12;
        sBb.Text = "/";
        // 
        // dTC
        // 
        dTC.AutoSize = true;
        // dTC and KkD are the two "100" slots. Both use a smaller Consolas 14.2 pt, which is
        // fixed-width, so the digits stay aligned as the value changes.
        dTC.Font = new Font("Consolas", 14.2F, FontStyle.Regular, GraphicsUnit.Point, 0);
        dTC.Location = new Point(354, 8);
        dTC.Margin = new Padding(0, 0, 3, 0);
        dTC.Name = "dTC";
        dTC.Size = new Size(55, 42);
        dTC.TabIndex = 2;
        dTC.Text = "100";
        // 
        // S1B
        // 
        S1B.AutoSize = true;
        S1B.Location = new Point(412, 8);
        S1B.Margin = new Padding(3, 0, 0, 0);
        S1B.Name = "S1B";
        S1B.Size = new Size(53, 42);
        S1B.TabIndex = 3;
        S1B.Text = "0";
        // 
        // x4
        // 
        x4.AutoSize = true;
        x4.Font = new Font("Calibri", 16.2F, FontStyle.Regular, GraphicsUnit.Point, 0);
        x4.Location = new Point(465, 4);
        x4.Margin = new Padding(0, 0, 3, 0);
        x4.Name = "x4";
        x4.Size = new Size(30, 46);
        x4.TabIndex = 9;
        x4.Text = "/";
        // 
        // GtD
        // 
        GtD.AutoSize = true;
        GtD.Location = new Point(494, 8);
        GtD.Margin = new Padding(3, 0, 0, 0);
        GtD.Name = "GtD";
        GtD.Size = new Size(56, 42);
        GtD.TabIndex = 5;
        GtD.Text = "0.0";
        // 
        // KkD
        // 
        KkD.AutoSize = true;
        KkD.Font = new Font("Consolas", 14.2F, FontStyle.Regular, GraphicsUnit.Point, 0);
        KkD.Location = new Point(553, 8);
        // KkD is last in the flow, and its 5-pixel right margin keeps its text clear of KnD's
        // right edge.
        KkD.Margin = new Padding(0, 0, 5, 0);
        KkD.Name = "KkD";
        KkD.Size = new Size(55, 42);
        KkD.TabIndex = 7;
        KkD.Text = "100";
        // 
        // axA
        // 
        axA.AutoSize = true;
        // axA's Calibri 15.9 pt is set explicitly. Like the flow labels, it uses AutoSize, so its
        // real width follows the "Flaps:" text.
        axA.Font = new Font("Calibri", 15.9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        axA.Location = new Point(7, 0);
        axA.Margin = new Padding(0, 0, 3, 0);
        axA.Name = "axA";
        axA.Size = new Size(52, 42);
        axA.TabIndex = 1;
        axA.Text = "Flaps:";
        // 
        // baB
        // 
        baB.Controls.Add(fu);
        baB.Controls.Add(QZA);
        baB.Controls.Add(ey);
        baB.Controls.Add(eRb);
        baB.Controls.Add(NEB);
        baB.Controls.Add(h2);
        baB.Controls.Add(aFD);
        baB.Dock = DockStyle.Fill;
        baB.Location = new Point(181, 168);
        // A 4-pixel margin on the left and right keeps baB off the neighbouring cell edges of DBC
        // row 3, where it fills its cell.
        baB.Margin = new Padding(4, 0, 4, 0);
        baB.Name = "baB";
        baB.Size = new Size(131, 63);
        baB.TabIndex = 2;
        // HGe runs on every size change of baB, including the change when DBC first lays out row 3
        // after layout resumes. baB itself does not stretch its children.
        baB.Resize += HGe;
        // 
        // QZA
        // 
        QZA.Anchor = AnchorStyles.None;
        QZA.FlatStyle = FlatStyle.Flat;
        QZA.Location = new Point(165, 400);
        QZA.Name = "QZA";
        QZA.Size = new Size(769, 367);
        QZA.TabIndex = 4;
        QZA.Text = "Debug";
        QZA.UseVisualStyleBackColor = true;
        // cNb handles clicks on the "Debug" button QZA. fu's "Torque Controller" button uses a
        // separate handler, f5d.
        QZA.Click += cNb;
        // 
        // fu
        // 
        fu.Anchor = AnchorStyles.None;
        fu.FlatStyle = FlatStyle.Flat;
        fu.Location = new Point(0, 0);
        fu.Name = "fu";
        fu.Size = new Size(940, 712);
        fu.TabIndex = 0;
        fu.Text = "Torque Controller";
        fu.UseVisualStyleBackColor = true;
        fu.Click += f5d;
        // 
        // ey
        // 
        ey.Controls.Add(k9C);
        ey.FlatStyle = FlatStyle.Flat;
        ey.Location = new Point(0, 0);
        ey.Gf = "";
        ey.Margin = new Padding(0);
        ey.Name = "ey";
        ey.Padding = new Padding(7, 19, 28, 4);
        ey.Size = new Size(128, 5);
        ey.TabIndex = 6;
        ey.TabStop = false;
        ey.Text = "TrimServo";
        ey.Visible = false;
        // 
        // k9C
        // 
        k9C.ColumnCount = 2;
        k9C.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        k9C.Dock = DockStyle.Fill;
        k9C.Location = new Point(7, 19);
        k9C.Margin = new Padding(0);
        k9C.Name = "k9C";
        k9C.Padding = new Padding(2, 4, 2, 3);
        k9C.RowCount = 2;
        k9C.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        k9C.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        k9C.Size = new Size(116, 5);
        k9C.TabIndex = 0;
        // 
        // eRb
        // 
        eRb.Anchor = AnchorStyles.None;
        eRb.Controls.Add(bos);
        eRb.FlatStyle = FlatStyle.Flat;
        eRb.Location = new Point(0, 0);
        eRb.Gf = "";
        eRb.Margin = new Padding(0);
        eRb.Name = "eRb";
        eRb.Padding = new Padding(4, 19, 28, 4);
        eRb.Size = new Size(131, 63);
        eRb.TabIndex = 7;
        eRb.TabStop = false;
        eRb.Text = "groupBox1";
        eRb.Visible = false;
        // 
        // bos
        // 
        bos.ColumnCount = 2;
        bos.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        bos.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        // Each control is given an explicit column and row, so the order of these Add calls does
        // not decide the cells.
        bos.Controls.Add(RXB, 1, 4);
        bos.Controls.Add(DjB, 0, 0);
        bos.Controls.Add(JtA, 1, 0);
        bos.Controls.Add(fAd, 0, 2);
        // bos is docked Top inside eRb, so it keeps its own height and sits just below eRb's
        // 19-pixel top padding.
        bos.Dock = DockStyle.Top;
        bos.Location = new Point(4, 19);
        bos.Margin = new Padding(0);
        bos.Name = "bos";
        bos.Padding = new Padding(4, 2, 4, 0);
        bos.RowCount = 5;
        bos.RowStyles.Add(new RowStyle(SizeType.Percent, 12F));
        bos.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
        bos.Size = new Size(99, 40);
        bos.TabIndex = 0;
        // 
        // RXB
        // 
        RXB.Dock = DockStyle.Fill;
        RXB.FlatStyle = FlatStyle.Flat;
        RXB.Font = new Font("Consolas", 16.2F);
        RXB.ImageAlign = ContentAlignment.MiddleLeft;
        RXB.CfA = false;
        RXB.Location = new Point(52, 22);
        RXB.Margin = new Padding(4);
        RXB.rbc = 8F;
        RXB.Name = "RXB";
        RXB.Size = new Size(44, 5);
        RXB.WK = 20F;
        RXB.TabIndex = 9;
        RXB.Text = "Idle";
        RXB.TextAlign = ContentAlignment.MiddleRight;
        RXB.UseVisualStyleBackColor = false;
        // vBb is attached to all four L5B controls in bos: RXB, JtA, DjB and fAd. It must use its
        // sender argument to tell which one was clicked. Changing the wiring on one leaves the
        // other three still routed to vBb.
        RXB.Click += vBb;
        // 
        // JtA
        // 
        JtA.Dock = DockStyle.Fill;
        JtA.FlatStyle = FlatStyle.Flat;
        JtA.Font = new Font("Consolas", 11.3F);
        JtA.ImageAlign = ContentAlignment.MiddleLeft;
        JtA.CfA = false;
        JtA.Location = new Point(52, 4);
        JtA.Margin = new Padding(4);
        JtA.rbc = 8F;
        JtA.Name = "JtA";
        JtA.Size = new Size(44, 13);
        JtA.WK = 14F;
        JtA.TabIndex = 8;
        JtA.Text = "1/4";
        JtA.TextAlign = ContentAlignment.BottomLeft;
        JtA.UseVisualStyleBackColor = false;
        JtA.Click += vBb;
        // 
        // DjB
        // 
        DjB.Dock = DockStyle.Fill;
        DjB.FlatStyle = FlatStyle.Flat;
        DjB.Font = new Font("Consolas", 16.2F);
        DjB.ImageAlign = ContentAlignment.MiddleRight;
        DjB.CfA = false;
        DjB.Location = new Point(4, 22);
        DjB.Margin = new Padding(9);
        DjB.rbc = 8F;
        DjB.Name = "DjB";
        DjB.Size = new Size(44, 5);
        DjB.WK = 20F;
        DjB.TabIndex = 7;
        DjB.Text = "Idle";
        DjB.TextAlign = ContentAlignment.MiddleRight;
        DjB.UseVisualStyleBackColor = false;
        DjB.Click += vBb;
        // 
        // fAd
        // 
        fAd.Dock = DockStyle.Fill;
        fAd.FlatStyle = FlatStyle.Flat;
        // fAd has the largest font in bos (27.3 pt Consolas). Its "C:0000" placeholder holds four
        // fixed-width digit positions, so the width stays the same as digits change.
        fAd.Font = new Font("Consolas", 27.3F);
        fAd.ImageAlign = ContentAlignment.BottomRight;
        fAd.CfA = false;
        fAd.Location = new Point(53, 23);
        fAd.Margin = new Padding(9);
        fAd.rbc = 9.4F;
        fAd.Name = "fAd";
        fAd.Size = new Size(42, 21);
        fAd.WK = 28F;
        fAd.TabIndex = 6;
        fAd.Text = "C:0000";
        fAd.TextAlign = ContentAlignment.TopRight;
        fAd.UseVisualStyleBackColor = false;
        fAd.Click += vBb;
        // 
        // NEB
        // 
        NEB.Anchor = AnchorStyles.None;
        NEB.Controls.Add(w2B);
        NEB.FlatStyle = FlatStyle.Flat;
        NEB.Location = new Point(0, 0);
        NEB.Gf = "";
        NEB.Margin = new Padding(0);
        NEB.Name = "NEB";
        NEB.Padding = new Padding(7, 4, 28, 3);
        NEB.Size = new Size(132, 63);
        NEB.TabIndex = 8;
        NEB.TabStop = false;
        NEB.Text = "groupBox2";
        NEB.Visible = false;
        // 
        // w2B
        // 
        w2B.ColumnCount = 4;
        w2B.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 36F));
        w2B.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
        w2B.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 18F));
        w2B.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 23F));
        // COA is placed in column 3, the fixed 23-pixel column. Its width therefore does not
        // change when NEB is resized.
        w2B.Controls.Add(COA, 3, 5);
        w2B.Controls.Add(bon, 1, 7);
        w2B.Controls.Add(oQ, 0, 1);
        w2B.Controls.Add(kIA, 0, 3);
        w2B.Controls.Add(ogB, 2, 2);
        w2B.Controls.Add(HGD, 0, 7);
        w2B.Controls.Add(bol, 2, 4);
        // bom and Knd are both requested at column 0, row 0. Knd's two-row span is set in its own
        // section.
        w2B.Controls.Add(bom, 0, 0);
        w2B.Controls.Add(Knd, 0, 0);
        w2B.Dock = DockStyle.Top;
        w2B.Location = new Point(7, 4);
        w2B.Margin = new Padding(0);
        w2B.Name = "w2B";
        w2B.Padding = new Padding(4, 2, 7, 2);
        // w2B declares nine rows but only five RowStyles. Controls are placed in rows 0, 1, 2, 3,
        // 4, 5 and 7.
        w2B.RowCount = 9;
        w2B.RowStyles.Add(new RowStyle(SizeType.Percent, 7F));
        w2B.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
        w2B.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
        w2B.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
        w2B.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
        w2B.Size = new Size(94, 57);
        w2B.TabIndex = 0;
        // 
        // COA
        // 
        COA.Dock = DockStyle.Fill;
        COA.FlatStyle = FlatStyle.Flat;
        COA.Font = new Font("Consolas", 11.3F);
        COA.ImageAlign = ContentAlignment.MiddleLeft;
        COA.CfA = false;
        COA.Location = new Point(78, 150);
        COA.Margin = new Padding(9);
        COA.rbc = 8F;
        COA.aXC = 3.2F;
        COA.Name = "COA";
        COA.Size = new Size(8, 29);
        COA.WK = 9.4F;
        COA.TabIndex = 13;
        COA.TextAlign = ContentAlignment.BottomLeft;
        COA.UseVisualStyleBackColor = false;
        // Unlike the four controls in bos, each L5B in w2B has its own click handler: k1B, lhc,
        // irB, N3A, l3, B4d, t8B, h9 and PmA. A change to one button's behaviour stays within its
        // own handler.
        COA.Click += k1B;
        // 
        // bon
        // 
        bon.Dock = DockStyle.Fill;
        bon.FlatStyle = FlatStyle.Flat;
        // The fully qualified System.Drawing.Font, ContentAlignment, Point and Size are the same
        // types as the short names used elsewhere, so these lines behave the same.
        bon.Font = new System.Drawing.Font("Consolas", 16.2F);
        bon.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        bon.CfA = false;
        bon.Location = new System.Drawing.Point(64, 91);
        bon.Margin = new Padding(9);
        bon.rbc = 8F;
        bon.aXC = 0.5F;
        bon.Name = "bon";
        bon.Size = new System.Drawing.Size(5, 49);
        bon.WK = 19.6F;
        bon.TabIndex = 5;
        bon.TextAlign = ContentAlignment.MiddleRight;
        bon.UseVisualStyleBackColor = false;
        bon.Click += lhc;
        // 
        // oQ
        // 
        oQ.Dock = DockStyle.Fill;
        oQ.FlatStyle = FlatStyle.Flat;
        oQ.Font = new System.Drawing.Font("Calibri", 16.2F);
        oQ.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        oQ.CfA = false;
        oQ.Location = new System.Drawing.Point(64, 15);
        oQ.Margin = new Padding(9);
        oQ.rbc = 9.4F;
        oQ.aXC = 0.5F;
        oQ.Name = "oQ";
        oQ.Size = new System.Drawing.Size(5, 24);
        oQ.WK = 8F;
        oQ.TabIndex = 2;
        oQ.TextAlign = ContentAlignment.MiddleRight;
        oQ.UseVisualStyleBackColor = false;
        oQ.Click += irB;
        // 
        // kIA
        // 
        kIA.Dock = DockStyle.Fill;
        kIA.FlatStyle = FlatStyle.Flat;
        kIA.Font = new Font("Consolas", 8.6F);
        kIA.ImageAlign = ContentAlignment.MiddleLeft;
        kIA.CfA = false;
        kIA.Location = new Point(2, 62);
        kIA.Margin = new Padding(9);
        kIA.rbc = 19.6F;
        kIA.aXC = 0.5F;
        kIA.Name = "kIA";
        kIA.Size = new Size(52, 24);
        kIA.WK = 8F;
        kIA.TabIndex = 11;
        kIA.TextAlign = ContentAlignment.MiddleRight;
        kIA.UseVisualStyleBackColor = false;
        kIA.Click += N3A;
        // 
        // HGD
        // 
        HGD.Dock = DockStyle.Fill;
        HGD.FlatStyle = FlatStyle.Flat;
        HGD.Font = new Font("Consolas", 16.2F);
        HGD.ImageAlign = ContentAlignment.MiddleRight;
        HGD.CfA = false;
        HGD.Location = new Point(825, 202);
        HGD.Margin = new Padding(9);
        HGD.rbc = 8F;
        HGD.aXC = 3.7F;
        HGD.Name = "HGD";
        HGD.Size = new Size(25, 114);
        HGD.WK = 8F;
        HGD.TabIndex = 0;
        HGD.TextAlign = ContentAlignment.MiddleRight;
        HGD.UseVisualStyleBackColor = false;
        HGD.Click += l3;
        // 
        // ogB
        // 
        ogB.Dock = DockStyle.Fill;
        ogB.FlatStyle = FlatStyle.Flat;
        ogB.Font = new Font("Consolas", 8.6F);
        ogB.ImageAlign = ContentAlignment.MiddleRight;
        ogB.CfA = false;
        ogB.Location = new Point(68, 150);
        ogB.Margin = new Padding(9);
        ogB.rbc = 8F;
        ogB.aXC = 0.5F;
        ogB.Name = "ogB";
        ogB.Size = new Size(5, 29);
        ogB.WK = 19.6F;
        ogB.TabIndex = 9;
        ogB.TextAlign = ContentAlignment.MiddleRight;
        ogB.UseVisualStyleBackColor = false;
        ogB.Click += B4d;
        // 
        // bol
        // 
        bol.Dock = DockStyle.Fill;
        bol.FlatStyle = FlatStyle.Flat;
        bol.Font = new Font("Calibri", 16.2F);
        bol.ImageAlign = ContentAlignment.MiddleLeft;
        bol.CfA = false;
        bol.Location = new Point(72, 90);
        bol.Margin = new Padding(9);
        bol.rbc = 8F;
        bol.aXC = 0.5F;
        bol.Name = "bol";
        bol.Size = new Size(5, 50);
        bol.WK = 8F;
        bol.TabIndex = 5;
        bol.TextAlign = ContentAlignment.MiddleRight;
        bol.UseVisualStyleBackColor = false;
        bol.Click += t8B;
        // 
        // bom
        // 
        bom.Dock = DockStyle.Fill;
        bom.FlatStyle = FlatStyle.Flat;
        bom.Font = new Font("Calibri", 16.2F);
        bom.ImageAlign = ContentAlignment.MiddleLeft;
        bom.CfA = false;
        bom.Location = new Point(64, 15);
        bom.Margin = new Padding(9);
        bom.rbc = 8F;
        bom.aXC = 0.5F;
        bom.Name = "bom";
        bom.Size = new Size(5, 24);
        bom.WK = 19.6F;
        bom.TabIndex = 0;
        bom.TextAlign = ContentAlignment.MiddleRight;
        bom.UseVisualStyleBackColor = false;
        bom.Click += h9;
        // 
        // Knd
        // 
        Knd.Dock = DockStyle.Fill;
        Knd.FlatStyle = FlatStyle.Flat;
        Knd.Font = new Font("Calibri", 16.2F);
        Knd.ImageAlign = ContentAlignment.MiddleLeft;
        Knd.CfA = false;
        Knd.Location = new Point(65, 31);
        Knd.Margin = new Padding(9, 4, 9, 9);
        Knd.rbc = 8F;
        Knd.aXC = 0.5F;
        Knd.Name = "Knd";
        // The row span makes Knd cover rows 0 and 1 of column 0.
        w2B.SetRowSpan(Knd, 2);
        Knd.Size = new Size(3, 35);
        Knd.WK = 19.6F;
        Knd.TabIndex = 1;
        // Knd is the only control in w2B given Text here ("dE"). The others start with no text set
        // in this method.
        Knd.Text = "dE";
        Knd.TextAlign = ContentAlignment.MiddleRight;
        Knd.UseVisualStyleBackColor = false;
        Knd.Click += PmA;
        // 
        // h2
        // 
        h2.Controls.Add(bot);
        h2.Controls.Add(l2c);
        h2.FlatStyle = FlatStyle.Flat;
        h2.Location = new Point(0, 0);
        h2.Gf = "";
        h2.Margin = new Padding(0);
        h2.Name = "h2";
        h2.Size = new Size(131, 63);
        h2.TabIndex = 9;
        h2.TabStop = false;
        h2.Text = "Parameters";
        h2.Visible = false;
        // 
        // bot
        // 
        bot.Cursor = Cursors.Hand;
        bot.Font = new Font("Consolas", 13.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
        bot.Location = new Point(163, 777);
        bot.Name = "bot";
        bot.Size = new Size(171, 44);
        bot.TabIndex = 3;
        bot.Visible = false;
        // 
        // l2c
        // 
        l2c.Controls.Add(IyD);
        l2c.Controls.Add(T0B);
        l2c.Controls.Add(vU);
        l2c.Controls.Add(FWC);
        l2c.Controls.Add(CsD);
        l2c.Controls.Add(vzB);
        l2c.Controls.Add(LmB);
        l2c.Controls.Add(X0A);
        l2c.Controls.Add(H8d);
        l2c.Controls.Add(Gc);
        l2c.Controls.Add(BQc);
        l2c.Controls.Add(lgD);
        l2c.Location = new Point(0, 594);
        l2c.Name = "l2c";
        l2c.Size = new Size(788, 668);
        l2c.TabIndex = 9;
        // 
        // T0B
        // 
        T0B.AutoSize = true;
        T0B.Location = new Point(1030, 430);
        T0B.Name = "T0B";
        T0B.Size = new Size(450, 638);
        T0B.TabIndex = 1;
        T0B.TabStop = true;
        T0B.Text = "Inverted Pitch";
        T0B.UseVisualStyleBackColor = true;
        // bpa is shared by T0B, IyD, BQc and lgD. Any one of them changing its Checked state runs
        // the same handler, which must use the sender to tell them apart.
        T0B.CheckedChanged += bpa;
        // 
        // IyD
        // 
        IyD.AutoSize = true;
        IyD.Location = new Point(1484, 112);
        IyD.Name = "IyD";
        IyD.Size = new Size(50, 539);
        IyD.TabIndex = 0;
        IyD.TabStop = false;
        IyD.Text = "Inverted Roll";
        IyD.UseVisualStyleBackColor = true;
        IyD.CheckedChanged += bpa;
        // 
        // FWC
        // 
        FWC.Cursor = Cursors.Hand;
        FWC.Font = new Font("Calibri", 9.4F, FontStyle.Regular, GraphicsUnit.Point, 0);
        FWC.Location = new Point(591, 472);
        FWC.Name = "FWC";
        FWC.Size = new Size(161, 590);
        FWC.TabIndex = 6;
        FWC.Visible = false;
        // 
        // vU
        // 
        vU.UJB = true;
        vU.Location = new Point(13, 341);
        vU.Name = "vU";
        vU.Size = new Size(771, 419);
        vU.TabIndex = 5;
        // yMb handles vU's mn event. hwd in pzA subscribes DWD to the same event, so the two
        // controls are handled separately.
        vU.mn += yMb;
        // 
        // CsD
        // 
        CsD.Cursor = Cursors.Hand;
        CsD.Font = new Font("Consolas", 8.6F, FontStyle.Regular, GraphicsUnit.Point, 0);
        CsD.Location = new Point(129, 439);
        CsD.Name = "CsD";
        CsD.Size = new Size(90, 478);
        CsD.TabIndex = 1;
        // CsD pairs a hand cursor with the bpe click handler. vzB (hHD), ckD (wgb) and CFC (vgB)
        // use the same pattern.
        CsD.Click += bpe;
        // 
        // LmB
        // 
        LmB.Location = new Point(13, 0);
        LmB.Margin = new Padding(44, 15, 0, 44);
        LmB.Name = "LmB";
        LmB.Size = new Size(771, 485);
        LmB.TabIndex = 7;
        LmB.Text = "Detector Gains [Ail, Elv, Rud]";
        LmB.TextAlign = ContentAlignment.TopLeft;
        // 
        // vzB
        // 
        vzB.Cursor = Cursors.Hand;
        vzB.Font = new Font("Consolas", 11.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
        vzB.Location = new Point(704, 10);
        vzB.Name = "vzB";
        vzB.Size = new Size(80, 488);
        vzB.TabIndex = 2;
        vzB.Click += hHD;
        // 
        // X0A
        // 
        X0A.Location = new Point(129, 439);
        X0A.Name = "X0A";
        X0A.Size = new Size(90, 478);
        X0A.TabIndex = 3;
        X0A.Text = "Trim Gain";
        // 
        // H8d
        // 
        H8d.FlatStyle = FlatStyle.Flat;
        H8d.Font = new Font("Calibri", 9.4F);
        H8d.ImageAlign = ContentAlignment.MiddleRight;
        H8d.Location = new Point(591, 95);
        H8d.rbc = 8F;
        H8d.Name = "H8d";
        H8d.Size = new Size(161, 326);
        H8d.TabIndex = 4;
        H8d.Text = "Auto";
        H8d.UseVisualStyleBackColor = false;
        // H8d, labelled "Auto", is the only L5B in l2c, and wjA handles its clicks.
        H8d.Click += wjA;
        // 
        // Gc
        // 
        Gc.Location = new Point(129, 472);
        Gc.Name = "Gc";
        Gc.Size = new Size(90, 478);
        Gc.TabIndex = 5;
        Gc.Text = "Trim Range (°)";
        // 
        // BQc
        // 
        BQc.AutoSize = true;
        // Checked = true is assigned before bpa is attached at CheckedChanged further down.
        // Setting this initial state therefore does not run bpa during construction.
        BQc.Checked = true;
        BQc.Location = new Point(445, 590);
        BQc.Name = "BQc";
        BQc.Size = new Size(50, 539);
        BQc.TabIndex = 0;
        BQc.TabStop = false;
        BQc.Text = "Inverted Yaw";
        BQc.UseVisualStyleBackColor = true;
        BQc.CheckedChanged += bpa;
        // 
        // lgD
        // 
        lgD.AutoSize = true;
        lgD.Location = new Point(445, 598);
        lgD.Name = "lgD";
        lgD.Size = new Size(38, 480);
        lgD.TabIndex = 1;
        // lgD and T0B are tab stops, while IyD and BQc have TabStop = false, so keyboard tabbing
        // skips those two.
        lgD.TabStop = true;
        lgD.Text = "Enable Trim";
        lgD.UseVisualStyleBackColor = true;
        lgD.CheckedChanged += bpa;
        // 
        // aFD
        // 
        aFD.Controls.Add(dZ);
        aFD.Controls.Add(Z9);
        aFD.Controls.Add(lJb);
        aFD.Controls.Add(bop);
        aFD.Controls.Add(Cnd);
        aFD.Controls.Add(kFD);
        aFD.Controls.Add(en);
        aFD.Controls.Add(pzb);
        aFD.Controls.Add(boq);
        aFD.Controls.Add(AIc);
        aFD.Controls.Add(bor);
        aFD.FlatStyle = FlatStyle.Flat;
        aFD.Location = new Point(0, 0);
        aFD.Gf = "";
        aFD.Margin = new Padding(0);
        aFD.Name = "aFD";
        aFD.Size = new Size(65, 594);
        aFD.TabIndex = 2;
        aFD.TabStop = false;
        aFD.Text = "AutoPilot";
        aFD.Visible = false;
        // 
        // Z9
        // 
        Z9.Location = new Point(67, 480);
        Z9.Margin = new Padding(0, 4, 4, 7);
        Z9.Name = "Z9";
        Z9.Size = new Size(80, 71);
        Z9.TabIndex = 11;
        Z9.TextAlign = ContentAlignment.TopCenter;
        // 
        // dZ
        // 
        dZ.Location = new Point(29, 501);
        dZ.Margin = new Padding(0, 4, 4, 4);
        dZ.Name = "dZ";
        dZ.Size = new Size(52, 59);
        dZ.TabIndex = 12;
        dZ.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // lJb
        // 
        lJb.Controls.Add(Dh);
        lJb.Controls.Add(jYA);
        lJb.Controls.Add(JlA);
        // Disabling lJb also disables its children Dh, jYA and JlA. Setting lJb.Enabled to true
        // brings them back unless one was disabled on its own.
        lJb.Enabled = false;
        lJb.FlatStyle = FlatStyle.Flat;
        lJb.Location = new Point(23, 422);
        lJb.Gf = "";
        lJb.Name = "lJb";
        lJb.Size = new Size(131, 63);
        lJb.TabIndex = 4;
        lJb.TabStop = false;
        lJb.Text = "ENGINE FAILURE";
        lJb.waA = false;
        // 
        // JlA
        // 
        JlA.Location = new Point(78, 150);
        JlA.Name = "JlA";
        JlA.Size = new Size(39, 29);
        JlA.TabIndex = 2;
        JlA.Text = "Auto";
        JlA.TextAlign = ContentAlignment.MiddleRight;
        // 
        // Dh
        // 
        Dh.AutoSize = true;
        Dh.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        Dh.BackColor = Color.Black;
        Dh.Font = new Font("Consolas", 8.6F, FontStyle.Regular, GraphicsUnit.Point, 0);
        Dh.ForeColor = Color.White;
        Dh.Location = new Point(4, 41);
        Dh.Margin = new Padding(4);
        Dh.Name = "Dh";
        Dh.Size = new Size(119, 43);
        Dh.TabIndex = 3;
        // 
        // jYA
        // 
        jYA.Location = new Point(67, 15);
        jYA.Name = "jYA";
        jYA.Size = new Size(39, 29);
        jYA.TabIndex = 1;
        jYA.Text = "Pilot";
        jYA.TextAlign = ContentAlignment.MiddleRight;
        // 
        // bop
        // 
        bop.Controls.Add(Mzb);
        bop.Controls.Add(IiD);
        bop.Controls.Add(iRD);
        bop.Controls.Add(C6d);
        bop.Controls.Add(Vc);
        bop.Controls.Add(TFB);
        bop.FlatStyle = FlatStyle.Flat;
        bop.Location = new Point(12, 415);
        bop.Gf = "";
        bop.Name = "bop";
        bop.Size = new Size(40, 63);
        bop.TabIndex = 12;
        bop.TabStop = false;
        bop.Text = "RC Ctrl";
        bop.waA = false;
        // 
        // Mzb
        // 
        Mzb.Location = new Point(33, 439);
        Mzb.Margin = new Padding(0, 4, 4, 4);
        Mzb.Name = "Mzb";
        Mzb.Size = new Size(2, 10);
        Mzb.TabIndex = 4;
        Mzb.TextAlign = ContentAlignment.TopRight;
        // 
        // IiD
        // 
        IiD.Location = new Point(23, 422);
        IiD.Margin = new Padding(0, 4, 15, 15);
        IiD.Name = "IiD";
        IiD.Size = new Size(3, 17);
        IiD.TabIndex = 1;
        IiD.TextAlign = ContentAlignment.TopRight;
        // 
        // iRD
        // 
        iRD.nTB = Rcc.YUb.BeginX1;
        iRD.Location = new Point(6, 33);
        iRD.WD = -51;
        iRD.Name = "iRD";
        iRD.Padding = new Padding(4);
        iRD.Size = new Size(29, 2);
        iRD.TabIndex = 1;
        // 
        // TFB
        // 
        TFB.Location = new Point(6, 11);
        TFB.Name = "TFB";
        TFB.Size = new Size(4, 2);
        TFB.TabIndex = 5;
        TFB.Text = "EMERGENCY BUTTON";
        TFB.TextAlign = ContentAlignment.TopRight;
        // 
        // Vc
        // 
        Vc.nTB = Rcc.YUb.DoNotInvert;
        Vc.Location = new Point(34, 424);
        Vc.WD = -57;
        Vc.Name = "Vc";
        Vc.Padding = new Padding(4);
        Vc.Size = new Size(4, 11);
        Vc.TabIndex = 0;
        Vc.Itc = 9999;
        // 
        // C6d
        // 
        C6d.Location = new Point(30, 23);
        C6d.Name = "C6d";
        C6d.Size = new Size(12, 6);
        C6d.TabIndex = 5;
        C6d.Text = "ROLL";
        C6d.TextAlign = ContentAlignment.TopRight;
        // 
        // Cnd
        // 
        Cnd.FlatStyle = FlatStyle.Flat;
        Cnd.Font = new Font("Calibri", 8.8F);
        Cnd.ImageAlign = ContentAlignment.MiddleRight;
        Cnd.Location = new Point(30, 74);
        Cnd.Name = "Cnd";
        Cnd.Size = new Size(25, 121);
        Cnd.WK = 12F;
        Cnd.TabIndex = 8;
        Cnd.Text = "Regulate";
        Cnd.UseVisualStyleBackColor = false;
        // Awc handles clicks on the "Regulate" button Cnd. It is the only L5B directly inside aFD.
        Cnd.Click += Awc;
        // 
        // kFD
        // 
        kFD.nTB = Rcc.YUb.DoNotInvert;
        kFD.Location = new Point(17, 523);
        kFD.WD = -48;
        kFD.Name = "kFD";
        kFD.Padding = new Padding(2);
        kFD.Size = new Size(19, 11);
        kFD.TabIndex = 5;
        kFD.Itc = 146;
        // 
        // en
        // 
        en.Location = new Point(27, 15);
        en.Name = "en";
        en.Size = new Size(32, 23);
        en.TabIndex = 7;
        en.Text = "PITCH";
        en.TextAlign = ContentAlignment.TopCenter;
        // 
        // pzb
        // 
        pzb.Location = new Point(30, 497);
        pzb.Name = "pzb";
        pzb.Size = new Size(25, 163);
        pzb.TabIndex = 6;
        pzb.TabStop = true;
        pzb.Text = "FLAP";
        pzb.UseVisualStyleBackColor = true;
        // bpf is shared by pzb ("FLAP") and boq ("HDG"), so it must check the sender to tell which
        // one changed.
        pzb.CheckedChanged += bpf;
        // 
        // boq
        // 
        boq.Checked = true;
        boq.Location = new Point(30, 270);
        boq.Name = "boq";
        boq.Size = new Size(25, 163);
        boq.TabIndex = 3;
        boq.TabStop = true;
        boq.Text = "HDG";
        boq.UseVisualStyleBackColor = true;
        boq.CheckedChanged += bpf;
        // 
        // AIc
        // 
        AIc.nTB = Rcc.YUb.DoNotInvert;
        AIc.Location = new Point(67, 15);
        AIc.WD = 9;
        AIc.Name = "AIc";
        AIc.Padding = new Padding(4);
        AIc.Size = new Size(10, 2);
        AIc.TabIndex = 0;
        AIc.Itc = 100;
        // AIc is the only Rcc given a Kdc value, and it also sets Itc to 100.
        AIc.Kdc = 100;
        // 
        // bor
        // 
        bor.Location = new Point(30, 74);
        bor.Name = "bor";
        bor.Size = new Size(39, 55);
        bor.TabIndex = 8;
        bor.Text = "AIL";
        bor.TextAlign = ContentAlignment.TopCenter;
        // 
        // Imc
        // 
        Imc.Controls.Add(DcB);
        Imc.Dock = DockStyle.Fill;
        Imc.Location = new Point(0, 441);
        Imc.Margin = new Padding(0);
        Imc.Name = "Imc";
        Imc.Size = new Size(147, 1);
        Imc.TabIndex = 3;
        // 
        // DcB
        // 
        DcB.ColumnCount = 1;
        DcB.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 75F));
        DcB.Controls.Add(dz, 0, 0);
        DcB.Controls.Add(MV, 0, 2);
        DcB.Controls.Add(boo, 0, 3);
        DcB.Controls.Add(eZA, 0, 1);
        // DcB sets no Dock or Anchor, so it keeps its default top-left anchoring and the size
        // given here rather than following Imc's size.
        DcB.Location = new Point(0, 0);
        DcB.Margin = new Padding(0, 0, 4, 0);
        DcB.Name = "DcB";
        DcB.RowCount = 4;
        DcB.RowStyles.Add(new RowStyle(SizeType.Percent, 26F));
        DcB.RowStyles.Add(new RowStyle(SizeType.Percent, 27F));
        DcB.RowStyles.Add(new RowStyle(SizeType.Percent, 26F));
        DcB.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
        DcB.Size = new Size(139, 1);
        DcB.TabIndex = 3;
        // 
        // boo
        // 
        boo.Dock = DockStyle.Fill;
        boo.FlatStyle = FlatStyle.Flat;
        boo.Font = new Font("Calibri", 15.7F);
        boo.Location = new Point(0, 0);
        boo.Margin = new Padding(0, 7, 0, 4);
        boo.Name = "boo";
        boo.Size = new Size(59, 2);
        boo.WK = 20F;
        boo.TabIndex = 3;
        boo.Text = "Cruise";
        boo.UseVisualStyleBackColor = false;
        // Each DcB button has its own click handler: U6b for Run, Fy for CLIMB, H1d for CO and pT
        // for Cruise.
        boo.Click += pT;
        // 
        // MV
        // 
        MV.Dock = DockStyle.Fill;
        MV.FlatStyle = FlatStyle.Flat;
        MV.Font = new Font("Calibri", 15.9F);
        MV.Location = new Point(0, 0);
        MV.Margin = new Padding(0, 0, 0, 0);
        MV.Name = "MV";
        MV.Size = new Size(60, 1);
        MV.WK = 20F;
        MV.TabIndex = 3;
        MV.Text = "CO";
        MV.UseVisualStyleBackColor = false;
        MV.Click += H1d;
        // 
        // dz
        // 
        dz.Dock = DockStyle.Fill;
        dz.FlatStyle = FlatStyle.Flat;
        dz.Font = new Font("Calibri", 15.7F);
        dz.Location = new Point(0, 1);
        dz.Margin = new Padding(0, 1, 0, 3);
        dz.Name = "dz";
        dz.Size = new Size(59, 0);
        dz.WK = 20F;
        dz.TabIndex = 0;
        dz.Text = "Run";
        dz.UseVisualStyleBackColor = false;
        dz.Click += U6b;
        // 
        // eZA
        // 
        eZA.Dock = DockStyle.Fill;
        eZA.FlatStyle = FlatStyle.Flat;
        // eZA uses a larger font (20.7 pt) than the other three DcB buttons (15.7–15.9 pt).
        eZA.Font = new Font("Calibri", 20.7F);
        eZA.Location = new Point(0, 0);
        eZA.Margin = new Padding(0, 5, 0, 3);
        eZA.Name = "eZA";
        eZA.Size = new Size(59, 1);
        eZA.WK = 24F;
        eZA.TabIndex = 4;
        eZA.Text = "CLIMB";
        eZA.UseVisualStyleBackColor = false;
        eZA.Click += Fy;
        // 
        // VQB
        // 
        VQB.ColumnCount = 2;
        VQB.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        VQB.Controls.Add(WlB, 0, 1);
        VQB.Controls.Add(pzA, 0, 2);
        VQB.Controls.Add(h8A, 0, 0);
        VQB.Dock = DockStyle.Fill;
        VQB.Location = new Point(5, 430);
        VQB.Margin = new Padding(0);
        VQB.Name = "VQB";
        VQB.RowCount = 3;
        // The span makes VQB cover both rows of S8B, the fixed 30-pixel row and the one that takes
        // the remaining height.
        S8B.SetRowSpan(VQB, 2);
        VQB.RowStyles.Add(new RowStyle());
        VQB.RowStyles.Add(new RowStyle());
        VQB.RowStyles.Add(new RowStyle());
        VQB.Size = new Size(1182, 437);
        VQB.TabIndex = 10;
        // 
        // WlB
        // 
        WlB.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        WlB.Controls.Add(vJ);
        WlB.Controls.Add(PNA);
        // WlB is docked Top in its auto-sized row, so it stretches to the column width.
        WlB.Dock = DockStyle.Top;
        WlB.FlatStyle = FlatStyle.Flat;
        WlB.Location = new Point(4, 194);
        WlB.Gf = "";
        WlB.Margin = new Padding(5, 0, 0, 5);
        WlB.Name = "WlB";
        WlB.Padding = new Padding(7, 19, 28, 19);
        WlB.Size = new Size(589, 239);
        WlB.TabIndex = 5;
        WlB.TabStop = false;
        WlB.Text = "Autopilot";
        // 
        // vJ
        // 
        vJ.BorderStyle = BorderStyle.FixedSingle;
        vJ.nb = true;
        vJ.Font = new Font("Consolas", 9.4F, FontStyle.Regular, GraphicsUnit.Point, 0);
        vJ.Location = new Point(422, 90);
        vJ.Name = "vJ";
        vJ.Size = new Size(71, 483);
        vJ.TabIndex = 13;
        vJ.Text = "Debug";
        vJ.TextAlign = ContentAlignment.BottomCenter;
        vJ.Visible = false;
        // 
        // PNA
        // 
        PNA.AutoSize = true;
        PNA.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        PNA.ColumnCount = 3;
        PNA.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 42F));
        PNA.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 28F));
        PNA.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
        PNA.Controls.Add(HFA, 0, 1);
        PNA.Controls.Add(DrA, 0, 3);
        PNA.Controls.Add(NN, 0, 2);
        // lxB is placed at (2,0), the last column. It is the only control in row 0.
        PNA.Controls.Add(lxB, 2, 0);
        PNA.Dock = DockStyle.Top;
        PNA.Location = new Point(7, 19);
        PNA.Margin = new Padding(0);
        PNA.Name = "PNA";
        PNA.Padding = new Padding(4, 19, 3, 4);
        PNA.RowCount = 4;
        // The four row percentages (5.19, 19.37, 37.47, 38.06) add up to about 100.08. They divide
        // PNA's height in that ratio, with row 0 as a thin strip.
        PNA.RowStyles.Add(new RowStyle(SizeType.Percent, 5.19251442F));
        PNA.RowStyles.Add(new RowStyle(SizeType.Percent, 19.37336F));
        PNA.RowStyles.Add(new RowStyle(SizeType.Percent, 37.46505F));
        PNA.RowStyles.Add(new RowStyle(SizeType.Percent, 38.0561523F));
        PNA.Size = new Size(552, 181);
        PNA.TabIndex = 0;
        // 
        // HFA
        // 
        PNA.SetColumnSpan(HFA, 3);
        HFA.Dock = DockStyle.Fill;
        HFA.FlatStyle = FlatStyle.Flat;
        HFA.Location = new Point(235, 24);
        HFA.Margin = new Padding(9);
        HFA.Name = "HFA";
        HFA.Size = new Size(307, 27);
        HFA.TabIndex = 13;
        HFA.Text = "FLARE";
        HFA.UseVisualStyleBackColor = true;
        // Each PNA button has its own handler: bpi for FLARE, GJA for HDG-CAP, rA for BARO-V/S and
        // bph for Vertical.
        HFA.Click += bpi;
        // 
        // DrA
        // 
        DrA.Dock = DockStyle.Fill;
        DrA.FlatStyle = FlatStyle.Flat;
        DrA.Location = new Point(117, 97);
        DrA.Margin = new Padding(9);
        DrA.Name = "DrA";
        DrA.Size = new Size(106, 70);
        DrA.TabIndex = 0;
        DrA.Text = "HDG-CAP";
        DrA.UseVisualStyleBackColor = true;
        DrA.Click += GJA;
        // 
        // NN
        // 
        NN.Dock = DockStyle.Fill;
        NN.FlatStyle = FlatStyle.Flat;
        NN.Font = new Font("Calibri", 13.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
        NN.Location = new Point(9, 55);
        NN.Margin = new Padding(9);
        NN.Name = "NN";
        NN.Size = new Size(106, 30);
        NN.TabIndex = 15;
        NN.Text = "BARO-V/S";
        NN.UseVisualStyleBackColor = true;
        NN.Click += rA;
        // 
        // lxB
        // 
        lxB.Dock = DockStyle.Fill;
        lxB.FlatStyle = FlatStyle.Flat;
        lxB.Location = new Point(11, 22);
        lxB.Margin = new Padding(4);
        lxB.Name = "lxB";
        lxB.Size = new Size(111, 27);
        lxB.TabIndex = 14;
        lxB.Text = "Vertical";
        lxB.UseVisualStyleBackColor = true;
        lxB.Click += bph;
        // 
        // pzA
        // 
        pzA.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        pzA.Controls.Add(kVA);
        pzA.Controls.Add(hwd);
        pzA.Controls.Add(CFC);
        pzA.Controls.Add(ckD);
        pzA.Controls.Add(jce);
        pzA.Controls.Add(ITc);
        pzA.FlatStyle = FlatStyle.Flat;
        pzA.Location = new Point(11, 26);
        pzA.Gf = "";
        pzA.Margin = new Padding(5, 0, 0, 15);
        pzA.Name = "pzA";
        pzA.Size = new Size(589, 200);
        pzA.TabIndex = 6;
        pzA.TabStop = false;
        pzA.Text = "Mode";
        pzA.Visible = false;
        // 
        // ckD
        // 
        ckD.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        // ckD is anchored Left and Right without Top, so it stretches horizontally and keeps its
        // relative vertical position in pzA.
        ckD.Cursor = Cursors.Hand;
        ckD.Font = new Font("Consolas", 8.6F, FontStyle.Regular, GraphicsUnit.Point, 0);
        ckD.Location = new Point(633, 15);
        ckD.Name = "ckD";
        ckD.Size = new Size(411, 50);
        ckD.TabIndex = 7;
        ckD.Click += wgb;
        // 
        // CFC
        // 
        CFC.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
        CFC.Cursor = Cursors.Hand;
        // CFC uses an underlined font with a hand cursor and the vgB click handler, so it reads as
        // a clickable link.
        CFC.Font = new Font("Consolas", 9.4F, FontStyle.Underline, GraphicsUnit.Point, 0);
        CFC.Location = new Point(34, 15);
        CFC.Name = "CFC";
        CFC.Size = new Size(411, 44);
        CFC.TabIndex = 10;
        CFC.Click += vgB;
        // 
        // hwd
        // 
        hwd.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        hwd.UJB = true;
        hwd.Location = new Point(34, 159);
        hwd.Name = "hwd";
        hwd.Size = new Size(411, 25);
        hwd.TabIndex = 0;
        hwd.mn += DWD;
        // 
        // ITc
        // 
        ITc.Location = new Point(633, 92);
        ITc.Name = "ITc";
        ITc.Size = new Size(411, 66);
        ITc.TabIndex = 8;
        ITc.Text = "HDG";
        // 
        // kVA
        // 
        kVA.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        kVA.FlatStyle = FlatStyle.Flat;
        kVA.Font = new Font("Calibri", 19.6F);
        kVA.ImageAlign = ContentAlignment.MiddleLeft;
        kVA.Location = new Point(452, 31);
        kVA.rbc = 8F;
        kVA.Name = "kVA";
        kVA.Size = new Size(131, 159);
        kVA.TabIndex = 9;
        kVA.Text = "THROTTLE";
        kVA.UseVisualStyleBackColor = false;
        kVA.Click += inA;
        // 
        // jce
        // 
        jce.Location = new Point(5, 169);
        jce.Name = "jce";
        jce.Size = new Size(51, 36);
        jce.TabIndex = 9;
        jce.Text = "1000";
        // 
        // h8A
        // 
        h8A.Controls.Add(DSD);
        h8A.Controls.Add(bou);
        h8A.Controls.Add(FIc);
        h8A.Controls.Add(oRA);
        h8A.Controls.Add(K6C);
        h8A.Controls.Add(IHd);
        h8A.Location = new Point(181, 565);
        h8A.Margin = new Padding(4, 4, 0, 4);
        h8A.Name = "h8A";
        h8A.Size = new Size(131, 63);
        h8A.TabIndex = 6;
        // 
        // DSD
        // 
        DSD.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        DSD.Controls.Add(pbc);
        DSD.Controls.Add(f1B);
        DSD.Controls.Add(vsB);
        DSD.Controls.Add(Ekd);
        DSD.Controls.Add(pUb);
        DSD.FlatStyle = FlatStyle.Flat;
        DSD.Location = new Point(0, 51);
        DSD.Gf = "";
        DSD.Margin = new Padding(9, 0, 0, 15);
        DSD.Name = "DSD";
        DSD.Size = new Size(131, 63);
        DSD.TabIndex = 7;
        DSD.TabStop = false;
        DSD.Text = "FCS_(m/s)";
        DSD.Visible = false;
        // 
        // pbc
        // 
        pbc.AutoEllipsis = true;
        pbc.AutoSize = true;
        pbc.Font = new Font("Calibri", 14.2F, FontStyle.Bold, GraphicsUnit.Point, 0);
        pbc.Location = new Point(10, 0);
        pbc.Margin = new Padding(0, 0, 3, 0);
        pbc.MaximumSize = new Size(74, 46);
        pbc.Name = "pbc";
        pbc.Size = new Size(55, 46);
        pbc.TabIndex = 0;
        pbc.Text = "";
        // 
        // f1B
        // 
        f1B.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        f1B.Font = new Font("Calibri", 16.2F, FontStyle.Regular, GraphicsUnit.Point, 0);
        f1B.Location = new Point(60, 30);
        f1B.Name = "f1B";
        f1B.Size = new Size(60, 30);
        f1B.TabIndex = 1;
        f1B.Text = "";
        // 
        // vsB
        // 
        vsB.Location = new Point(7, 30);
        vsB.Name = "vsB";
        vsB.Size = new Size(50, 30);
        vsB.TabIndex = 2;
        vsB.Text = "";
        // 
        // Ekd
        // 
        Ekd.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        Ekd.Font = new Font("Consolas", 14.2F, FontStyle.Regular, GraphicsUnit.Point, 0);
        Ekd.Location = new Point(60, 60);
        Ekd.Name = "Ekd";
        Ekd.Size = new Size(55, 30);
        Ekd.TabIndex = 3;
        Ekd.Text = "";
        // 
        // pUb
        // 
        pUb.Location = new Point(7, 60);
        pUb.Name = "pUb";
        pUb.Size = new Size(50, 30);
        pUb.TabIndex = 4;
        pUb.Text = "";
        // 
        // bou
        // 
        bou.FlatStyle = FlatStyle.Flat;
        bou.Font = new Font("Calibri", 20.4F);
        bou.Location = new Point(0, 400);
        bou.Name = "bou";
        bou.Size = new Size(141, 63);
        bou.TabIndex = 13;
        bou.Text = "WIND";
        bou.UseVisualStyleBackColor = false;
        // bow handles clicks on the WIND button.
        bou.Click += bow;
        // 
        // FIc
        // 
        FIc.nTB = Rcc.YUb.BeginX1;
        FIc.DvA = CharacterCasing.Lower;
        FIc.Font = new Font("Consolas", 10.3F, FontStyle.Regular, GraphicsUnit.Point, 0);
        FIc.Location = new Point(35, 0);
        FIc.WD = 254;
        FIc.Name = "FIc";
        FIc.Padding = new Padding(4);
        FIc.Size = new Size(298, 60);
        FIc.TabIndex = 2;
        // FIc gets two handlers: Xtb on its lBb event and fYA on KeyDown. fYA runs for every key
        // pressed while FIc has focus.
        FIc.lBb += Xtb;
        FIc.KeyDown += fYA;
        // 
        // oRA
        // 
        oRA.Font = new Font("Calibri", 16.2F, FontStyle.Bold, GraphicsUnit.Point, 0);
        oRA.Location = new Point(0, 0);
        oRA.Name = "oRA";
        oRA.Size = new Size(164, 30);
        oRA.TabIndex = 0;
        oRA.Text = "Autopilot Mode";
        oRA.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // K6C
        // 
        K6C.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        K6C.Font = new Font("Calibri", 16.2F, FontStyle.Bold, GraphicsUnit.Point, 0);
        K6C.Location = new Point(147, 0);
        K6C.Margin = new Padding(0);
        K6C.Name = "K6C";
        K6C.Size = new Size(164, 44);
        K6C.TabIndex = 3;
        K6C.Text = "SP (m/s)";
        K6C.TextAlign = ContentAlignment.MiddleRight;
        // K6C, the "SP (m/s)" caption, starts hidden, while oRA ("Autopilot Mode") next to it is
        // visible.
        K6C.Visible = false;
        // 
        // IHd
        // 
        IHd.FlatStyle = FlatStyle.Flat;
        IHd.Font = new Font("Consolas", 12.7F);
        IHd.ImageAlign = ContentAlignment.MiddleRight;
        IHd.Location = new Point(4, 0);
        IHd.Margin = new Padding(0);
        IHd.Name = "IHd";
        IHd.Size = new Size(127, 44);
        IHd.TabIndex = 4;
        IHd.Text = "C: 0000";
        IHd.UseVisualStyleBackColor = false;
        // ZQA handles clicks on IHd, whose "C: 0000" placeholder has a space after the colon,
        // unlike fAd's "C:0000".
        IHd.Click += ZQA;
        // 
        // JsB
        // 
        JsB.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        JsB.BackColor = Color.Black;
        JsB.Font = new Font("Consolas", 16.2F, FontStyle.Regular, GraphicsUnit.Point, 0);
        JsB.ForeColor = Color.White;
        JsB.Location = new Point(5, 35);
        JsB.Margin = new Padding(0, 0, 0, 15);
        JsB.Name = "JsB";
        JsB.Size = new Size(339, 796);
        JsB.TabIndex = 0;
        JsB.Visible = false;
        // 
        // HB
        // 
        HB.OwnerDraw = true;
        HB.ShowAlways = true;
        // 
        // P7B
        // 
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.Black;
        // S8B is attached only after its whole subtree is configured, so the tree joins P7B in one
        // step.
        Controls.Add(S8B);
        // This Consolas 16.2 pt font, with the white ForeColor, is inherited by every descendant
        // that sets no Font or ForeColor of its own, such as CIA and the flow readout labels.
        Font = new Font("Consolas", 16.2F, FontStyle.Regular, GraphicsUnit.Point, 0);
        ForeColor = Color.White;
        Name = "P7B";
        Size = new Size(1538, 904);
        // CCC runs on Load and s3 on each SizeChanged. Both are attached last, after every control
        // they may touch has been created.
        Load += CCC;
        SizeChanged += s3;
        // ResumeLayout(false) ends the suspension without an immediate layout pass. Only the
        // containers that directly hold AutoSize children (v1, KnD, l2c, lJb, WlB and DSD) get an
        // explicit PerformLayout afterwards.
        S8B.ResumeLayout(false);
        hKC.ResumeLayout(false);
        DBC.ResumeLayout(false);
        v1.ResumeLayout(false);
        // PerformLayout lays out v1 right away, which sizes its AutoSize child axA. The later
        // PerformLayout calls for KnD, l2c, lJb, WlB and DSD serve the same purpose for their own
        // AutoSize children.
        v1.PerformLayout();
        KnD.ResumeLayout(false);
        KnD.PerformLayout();
        baB.ResumeLayout(false);
        ey.ResumeLayout(false);
        eRb.ResumeLayout(false);
        bos.ResumeLayout(false);
        NEB.ResumeLayout(false);
        w2B.ResumeLayout(false);
        h2.ResumeLayout(false);
        l2c.ResumeLayout(false);
        l2c.PerformLayout();
        aFD.ResumeLayout(false);
        lJb.ResumeLayout(false);
        lJb.PerformLayout();
        bop.ResumeLayout(false);
        Imc.ResumeLayout(false);
        DcB.ResumeLayout(false);
        VQB.ResumeLayout(false);
        WlB.ResumeLayout(false);
        WlB.PerformLayout();
        PNA.ResumeLayout(false);
        pzA.ResumeLayout(false);
        h8A.ResumeLayout(false);
        DSD.ResumeLayout(false);
        DSD.PerformLayout();
        // ResumeLayout(false) on P7B itself postpones the first full layout until the control is
        // shown or resized. That is when the Dock, Anchor and percent styles set above first take
        // effect.
        ResumeLayout(false);
    }
}
