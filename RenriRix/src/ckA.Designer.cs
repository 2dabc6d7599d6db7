internal class ckA : xb
{
    private lLc          GpB;
    private Nyb   n6b;
    private System.Windows.Forms.TableLayoutPanel  Acc;
    private lLc          dkd;
    private lLc         iQD;
    private lLc          KjD;
    private lLc          AHc;
    private lLc          Ftc;
    private lLc         dke;
    private lLc         WVb;
    private lLc          cRB;
    private lLc          vuB;
    private lLc         dkf;
    private lLc          dkg;
    private lLc         xlA;
    private lLc          CMd;
    private lLc         dkh;
    private lLc         jad;
    private lLc          g8D;
    private lLc         KV;
    private lLc         BAd;
    private lLc         AQC;
    private lLc          E5b;
    private lLc         dki;
    private lLc         dkj;
    private lLc         jxb;
    private lLc          a4D;
    private lLc        dkk;
    private lLc         dkl;
    private lLc         KB;
    private lLc          DEc;
    private lLc         GXB;
    private lLc          zcc;
    private lLc         w0B;
    private lLc          FAc;
    private lLc         dkm;
    private lLc          dkn;
    private lLc         Xvb;
    private lLc         fqb;
    private lLc          dko;
    private lLc          tzA;
    private lLc         gFA;
    private lLc        yeA;
    private lLc         klD;
    private lLc         j5d;
    private lLc          bjc;
    private lLc         e3D;
    private lLc         Juc;
    private lLc          KCA;
    private gvc nu;
    private Pyb       DvD;
    private lLc          Htb;
    private ss       wB;

    /// <summary>
    /// Текст, установленный в главном редакторе.
    /// </summary>
    public string HCA { get => dka; set { dka = value; n6b.Text = dka; n6b.CBc = n6b.Text.Length; } }

    /// <summary>
    /// Максимальная длина.
    /// </summary>
    public int Nu { get => H2D; set { H2D = value; n6b.Nu = H2D; } }

    public int joC
    {
        get => QIB;
        set
        {
            QIB = value;
            wB.SPb = QIB / Abb;
            HT();
        }
    }

    public int AzB
    {
        get => Ps;
        set
        {
            Ps = value;
            wB.z1A = Ps / Abb;
            HT();
        }
    }

    public int PLb
    {
        get => Abb;
        set
        {
            if (value < 1)
            {
                Abb = 1;
            }
            else
            {
                Abb = value;
            }

            wB.SPb = QIB / Abb;
            wB.z1A = Ps  / Abb;
            HT();
        }
    }

    public System.Windows.Forms.CharacterCasing Deb
    {
        get => jSd;
        set
        {
            jSd = value;
            n6b.Deb = jSd;
        }
    }

    public Nyb.tyB Fr { get => B3B; set { B3B = value; n6b.Fr = B3B; } }
    public bool K5b { get => F4b; set { F4b = value; n6b.K5b = F4b; } }
    public System.Collections.Generic.List<string> kG { get => V6b; set => V6b = value; }

    private readonly KyB z = KyB.rf;
    private string  dka     = string.Empty;
    private int     H2D      = 64;
    private int     Abb     = 1;
    private int     QIB;
    private int     Ps;
    private System.Windows.Forms.CharacterCasing    jSd;
    private Nyb.tyB B3B;
    private bool    F4b;
    private bool    PJ;
    private System.Collections.Generic.List<string> V6b;
    private System.ComponentModel.IContainer og;

    public ckA()
    {
        dks();
    }

    private void dkq(object b, System.EventArgs f)
    {
        if (this.DesignMode)
        {
            return;
        }

        tzA.Text = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        tzA.Tag = tzA.Text;
        klD.Text = tzA.Text == "," ? "." : ",";
        klD.Tag = klD.Text;
        dka = n6b.Text;
        n6b.CBc = 0;
        n6b.N6b = n6b.Text.Length;
        cYB();
        YGB();
        dVb();
        if (z.lZA.JpC)
        {
            BW.hgB(nu);
            BW.hgB(DvD);
            yeA.Top = Acc.Bottom + 6;
            GpB.Top = yeA.Top;
            this.Height = yeA.Bottom + 5;
        }
        else
        {
            z.lZA.JpC = true;
        }

        PJ = true;
    }

    private void dkr(object b, System.EventArgs f)
    {
        if (!PJ)
        {
            return;
        }

        dka = n6b.Text;
        YGB();
        dVb();
    }

    private void Dn(object b, System.Windows.Forms.ScrollEventArgs f)
    {
        int g = f.NewValue * Abb;
        n6b.Text = (Ps - g).ToString();
    }

    private void dVb()
    {
        if ((int)Fr != 3)
        {
            return;
        }

        if (string.IsNullOrEmpty(dka))
        {
            wB.K7A = 0;
            return;
        }

        int b;
        if (int.TryParse(dka, out b))
        {
            wB.K7A = (Ps - b) / Abb;
        }
    }

    private void YGB()
    {
        if (string.IsNullOrEmpty(n6b.Text) || kG == null)
        {
            return;
        }

        yeA.Enabled = kG.Contains(n6b.Text);
    }

    private void FG(object b, System.Windows.Forms.KeyEventArgs f)
    {
        if (f.KeyCode == System.Windows.Forms.Keys.Enter)
        {
            IMb();
            mBc(System.Windows.Forms.DialogResult.OK);
        }
    }

    private void McB(object b, System.Windows.Forms.KeyPressEventArgs f)
    {
        if (kG == null || char.IsControl(f.KeyChar))
        {
            return;
        }

        string g = n6b.Text;
        if (n6b.N6b > 0)
        {
            g = g.Remove(n6b.CBc, n6b.N6b);
        }

        string h = f.KeyChar.ToString().ToUpper();
        string i;
        if (n6b.CBc > 0)
        {
            i = string.Concat(g.Substring(0, n6b.CBc), h, g.Substring(n6b.CBc));
        }
        else
        {
            i = string.Concat(g, h);
        }

        bool j = false;
        foreach (string o in kG)
        {
            if (o.StartsWith(i))
            {
                j = true;
                break;
            }
        }

        if (!j)
        {
            f.Handled = true;
        }
    }

    private void Djd(object b, System.EventArgs f)
    {
        if (n6b.CBc == 0 && n6b.N6b == 0)
        {
            n6b.CBc = n6b.Text.Length;
        }

        if (n6b.N6b == 0 || n6b.CBc == 0 && n6b.N6b == n6b.Text.Length)
        {
            if (n6b.Text.Length > 0)
            {
                n6b.Text = n6b.Text.Remove(n6b.Text.Length - 1);
            }

            n6b.CBc = n6b.Text.Length;
        }
        else
        {
            int g = n6b.CBc;
            n6b.Text = n6b.Text.Remove(n6b.CBc, n6b.N6b);
            n6b.CBc = g;
        }

        BMd();
    }

    private void NW(object b, System.EventArgs f)
    {
        n6b.Text = string.Empty;
        BMd();
    }

    private void VQA(object b, System.EventArgs f)
    {
        lLc g = (lLc)b;
        string h;
        if (n6b.N6b > 0)
        {
            int i = n6b.CBc;
            n6b.Text = n6b.Text.Remove(n6b.CBc, n6b.N6b);
            n6b.CBc = i;
        }

        h = (string)g.Tag;
        if (n6b.CBc > 0)
        {
            int j = n6b.CBc;
            n6b.Text = string.Concat(n6b.Text.Substring(0, j), h, n6b.Text.Substring(j));
            n6b.CBc = j + 1;
        }
        else
        {
            n6b.Text += h;
        }

        BMd();
    }

    private void BMd()
    {
        dka = n6b.Text;
        n6b.Focus();
        n6b.N6b = 0;
        cYB();
    }

    private void clD(object b, System.EventArgs f)
    {
        cYB();
    }

    private void cYB()
    {
        string b = n6b.Text;
        int f = n6b.CBc;
        if (n6b.N6b > 0)
        {
            b = b.Remove(f, n6b.N6b);
        }

        if (Nu > 0 && b.Length >= Nu)
        {
            EO();
        }
        else if (kG != null)
        {
            foreach (object h in Acc.Controls)
            {
                if (h is lLc && h != dkd && h != Htb)
                {
                    bool i = false;
                    lLc j = (lLc)h;
                    foreach (string n in kG)
                    {
                        if (n.Length > b.Length)
                        {
                            string o = j == j5d ? "w" : (string)j.Tag;
                            string p;
                            if (f > 0)
                            {
                                p = string.Concat(b.Substring(0, f), o, b.Substring(f));
                            }
                            else
                            {
                                p = string.Concat(b, o);
                            }

                            if (n.StartsWith(p))
                            {
                                i = true;
                                break;
                            }
                        }
                    }

                    j.Enabled = i;
                }
            }
        }
        else
        {
            HT();
        }

        dkd.Enabled = !string.IsNullOrEmpty(n6b.Text);
        Htb.Enabled = !string.IsNullOrEmpty(n6b.Text);
    }

    private void EO()
    {
        foreach (object f in Acc.Controls)
        {
            if (f is lLc)
            {
                lLc g = (lLc)f;
                g.Enabled = false;
            }
        }
    }

    private void HT()
    {
        if (B3B == 0 || (int)B3B == 1 || (int)B3B == 2 || (int)B3B == 4)
        {
            iQD.Enabled = true;
            KjD.Enabled = true;
            AHc.Enabled = true;
            Ftc.Enabled = true;
            dke.Enabled = true;
            WVb.Enabled = true;
            cRB.Enabled = true;
            vuB.Enabled = true;
            dkf.Enabled = true;
            dkg.Enabled = true;
            xlA.Enabled = true;
            CMd.Enabled = true;
            dkh.Enabled = true;
            jad.Enabled = true;
            g8D.Enabled = true;
            KV.Enabled = true;
            BAd.Enabled = true;
            AQC.Enabled = true;
            E5b.Enabled = true;
            dki.Enabled = true;
            dkj.Enabled = true;
            jxb.Enabled = true;
            a4D.Enabled = true;
            dkk.Enabled = true;
            dkl.Enabled = true;
            KB.Enabled = true;
        }

        if (B3B == 0 || (int)B3B == 3 || (int)B3B == 5 || (int)B3B == 6 || (int)B3B == 1)
        {
            dkn.Enabled = true;
            Xvb.Enabled = true;
            fqb.Enabled = true;
            w0B.Enabled = true;
            FAc.Enabled = true;
            dkm.Enabled = true;
            DEc.Enabled = true;
            GXB.Enabled = true;
            zcc.Enabled = true;
            dko.Enabled = true;
        }

        if ((int)B3B == 3 || (int)B3B == 4)
        {
            if (QIB < Ps)
            {
                wB.Enabled = true;
            }
        }

        if (B3B == 0 || (int)B3B == 3 || (int)B3B == 4)
        {
            tzA.Enabled = true;
        }

        if (B3B == 0 || F4b)
        {
            gFA.Enabled = true;
        }

        if (B3B == 0)
        {
            klD.Enabled = true;
            j5d.Enabled = true;
            KCA.Enabled = true;
            bjc.Enabled = true;
            Juc.Enabled = true;
            e3D.Enabled = true;
        }
    }

    private void Bgb(object b, System.EventArgs f)
    {
        IMb();
        mBc(System.Windows.Forms.DialogResult.OK);
    }

    private void cdB(object b, System.EventArgs f)
    {
        IMb();
        aVb();
    }

    private void IMb()
    {
        if (!nu.Checked)
        {
            return;
        }

        z.lZA.VjA.ezw = false;
        z.JKC.Iob();
    }

    private void X3A(object b, System.Windows.Forms.KeyEventArgs f)
    {
        if (f.KeyCode != System.Windows.Forms.Keys.Escape)
        {
            return;
        }

        aVb();
        f.Handled = true;
    }

    protected override void Dispose(bool b)
    {
        if (b && og != null)
        {
            og.Dispose();
        }

        base.Dispose(b);
    }

    #region Windows Form Designer generated code

    /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
	private void dks()
	{
        GpB = new lLc();
        n6b = new Nyb();
        dkd = new lLc();
        yeA = new lLc();
        iQD = new lLc();
        Acc = new System.Windows.Forms.TableLayoutPanel();
        Htb = new lLc();
        KCA = new lLc();
        Juc = new lLc();
        KjD = new lLc();
        AHc = new lLc();
        Ftc = new lLc();
        dke = new lLc();
        WVb = new lLc();
        cRB = new lLc();
        vuB = new lLc();
        dkf = new lLc();
        dkg = new lLc();
        xlA = new lLc();
        CMd = new lLc();
        dkh = new lLc();
        jad = new lLc();
        g8D = new lLc();
        KV = new lLc();
        BAd = new lLc();
        AQC = new lLc();
        E5b = new lLc();
        dki = new lLc();
        dkj = new lLc();
        jxb = new lLc();
        a4D = new lLc();
        dkk = new lLc();
        dkl = new lLc();
        DEc = new lLc();
        GXB = new lLc();
        zcc = new lLc();
        w0B = new lLc();
        FAc = new lLc();
        dkm = new lLc();
        dkn = new lLc();
        Xvb = new lLc();
        fqb = new lLc();
        tzA = new lLc();
        dko = new lLc();
        klD = new lLc();
        j5d = new lLc();
        bjc = new lLc();
        gFA = new lLc();
        e3D = new lLc();
        KB = new lLc();
        wB = new ss();
        nu = new gvc();
        DvD = new Pyb();
        Acc.SuspendLayout();
        this.SuspendLayout();
        // 
        // GpB
        // 
        GpB.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        GpB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        GpB.Font = new System.Drawing.Font("Consolas", 8.25F);
        GpB.Location = new System.Drawing.Point(5, 29);
        GpB.Margin = new System.Windows.Forms.Padding(3, 2, 2, 3);
        GpB.Name = "GpB";
        GpB.Size = new System.Drawing.Size(116, 54);
        GpB.qlA = 1.75F;
        GpB.TabIndex = 23;
        GpB.Text = "Cancel";
        GpB.UseVisualStyleBackColor = true;
        GpB.Click += new System.EventHandler(this.cdB);
        // 
        // tb
        // 
        n6b.Deb = System.Windows.Forms.CharacterCasing.Upper;
        Acc.SetColumnSpan(n6b, 6);
        n6b.Dock = System.Windows.Forms.DockStyle.Fill;
        n6b.Font = new System.Drawing.Font("Courier New", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        n6b.Location = new System.Drawing.Point(3, 0);
        n6b.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
        n6b.Name = "tb";
        n6b.Padding = new System.Windows.Forms.Padding(1);
        n6b.Size = new System.Drawing.Size(176, 60);
        n6b.TabIndex = 0;
        n6b.JXD = false;
        n6b.ym += new System.EventHandler(this.dkr);
        n6b.hmA += new System.EventHandler(this.clD);
        n6b.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FG);
        n6b.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.McB);
        // 
        // btnBs
        // 
        Acc.SetColumnSpan(dkd, 2);
        dkd.Dock = System.Windows.Forms.DockStyle.Fill;
        dkd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        dkd.Location = new System.Drawing.Point(96, 0);
        dkd.Margin = new System.Windows.Forms.Padding(3, 0, 2, 3);
        dkd.Name = "btnBs";
        dkd.Size = new System.Drawing.Size(131, 149);
        dkd.TabIndex = 1;
        dkd.Text = "<<";
        dkd.UseVisualStyleBackColor = true;
        dkd.Click += new System.EventHandler(this.Djd);
        // 
        // dz
        // 
        yeA.DialogResult = System.Windows.Forms.DialogResult.OK;
        yeA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        yeA.Font = new System.Drawing.Font("Consolas", 10.5F);
        yeA.Location = new System.Drawing.Point(126, 39);
        yeA.Margin = new System.Windows.Forms.Padding(4, 2, 4, 3);
        yeA.Name = "dz";
        yeA.Size = new System.Drawing.Size(139, 33);
        yeA.qlA = 1F;
        yeA.TabIndex = 22;
        yeA.Text = "OK";
        yeA.UseVisualStyleBackColor = true;
        yeA.Click += new System.EventHandler(this.Bgb);
        // 
        // btn7
        // 
        iQD.Dock = System.Windows.Forms.DockStyle.Fill;
        iQD.Enabled = false;
        iQD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        iQD.Font = new System.Drawing.Font("Courier New", 27.75F);
        iQD.Location = new System.Drawing.Point(3, 79);
        iQD.Margin = new System.Windows.Forms.Padding(3);
        iQD.Name = "btn7";
        iQD.Size = new System.Drawing.Size(87, 65);
        iQD.TabIndex = 2;
        iQD.Tag = "7";
        iQD.Text = "7";
        iQD.UseVisualStyleBackColor = true;
        iQD.Click += new System.EventHandler(this.VQA);
        // 
        // tableLayoutPanel1
        // 
        Acc.ColumnCount = 6;
        Acc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 92F));
        Acc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
        Acc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
        Acc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
        Acc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
        Acc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 92F));
        Acc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 92F));
        Acc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 96F));
        Acc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
        Acc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
        Acc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
        Acc.Controls.Add(Htb, 1, 0);
        Acc.Controls.Add(KCA, 4, 6);
        Acc.Controls.Add(Juc, 3, 6);
        Acc.Controls.Add(n6b, 0, 0);
        Acc.Controls.Add(iQD, 0, 3);
        Acc.Controls.Add(KjD, 1, 2);
        Acc.Controls.Add(AHc, 2, 2);
        Acc.Controls.Add(Ftc, 5, 3);
        Acc.Controls.Add(dke, 3, 3);
        Acc.Controls.Add(WVb, 0, 3);
        Acc.Controls.Add(cRB, 0, 5);
        Acc.Controls.Add(vuB, 1, 4);
        Acc.Controls.Add(dkf, 2, 2);
        Acc.Controls.Add(dkg, 4, 2);
        Acc.Controls.Add(xlA, 3, 5);
        Acc.Controls.Add(CMd, 1, 4);
        Acc.Controls.Add(dkh, 0, 3);
        Acc.Controls.Add(jad, 2, 3);
        Acc.Controls.Add(g8D, 2, 4);
        Acc.Controls.Add(KV, 5, 4);
        Acc.Controls.Add(BAd, 4, 3);
        Acc.Controls.Add(AQC, 1, 3);
        Acc.Controls.Add(E5b, 0, 0);
        Acc.Controls.Add(dki, 2, 0);
        Acc.Controls.Add(dkj, 3, 4);
        Acc.Controls.Add(jxb, 3, 4);
        Acc.Controls.Add(a4D, 3, 5);
        Acc.Controls.Add(dkk, 1, 0);
        Acc.Controls.Add(dkl, 0, 7);
        Acc.Controls.Add(DEc, 5, 2);
        Acc.Controls.Add(GXB, 4, 2);
        Acc.Controls.Add(zcc, 5, 3);
        Acc.Controls.Add(w0B, 3, 5);
        Acc.Controls.Add(FAc, 4, 5);
        Acc.Controls.Add(dkm, 5, 4);
        Acc.Controls.Add(dkn, 0, 4);
        Acc.Controls.Add(Xvb, 4, 4);
        Acc.Controls.Add(fqb, 1, 6);
        Acc.Controls.Add(tzA, 5, 3);
        Acc.Controls.Add(dko, 4, 1);
        Acc.Controls.Add(klD, 5, 0);
        Acc.Controls.Add(j5d, 2, 7);
        Acc.Controls.Add(bjc, 5, 7);
        Acc.Controls.Add(gFA, 0, 7);
        Acc.Controls.Add(e3D, 3, 7);
        Acc.Controls.Add(KB, 1, 7);
        Acc.Controls.Add(dkd, 2, 0);
        Acc.Controls.Add(wB, 0, 2);
        Acc.Location = new System.Drawing.Point(139, 219);
        Acc.Margin = new System.Windows.Forms.Padding(5, 2, 4, 2);
        Acc.Name = "tableLayoutPanel1";
        Acc.RowCount = 5;
        Acc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 21.875F));
        Acc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
        Acc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
        Acc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12.5F));
        Acc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12.5F));
        Acc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12.5F));
        Acc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12.5F));
        Acc.Size = new System.Drawing.Size(182, 217);
        Acc.TabIndex = 39;
        // 
        // btnC
        // 
        Acc.SetColumnSpan(Htb, 3);
        Htb.Dock = System.Windows.Forms.DockStyle.None;
        Htb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        Htb.Location = new System.Drawing.Point(99, 0);
        Htb.Margin = new System.Windows.Forms.Padding(2, 0, 3, 2);
        Htb.Name = "btnC";
        Htb.Size = new System.Drawing.Size(175, 27);
        Htb.TabIndex = 14;
        Htb.Text = "Clear";
        Htb.UseVisualStyleBackColor = true;
        Htb.Click += new System.EventHandler(this.NW);
        // 
        // btnDot
        // 
        KCA.Dock = System.Windows.Forms.DockStyle.Fill;
        KCA.Enabled = false;
        KCA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        KCA.Font = new System.Drawing.Font("Courier New", 16.75F);
        KCA.Location = new System.Drawing.Point(149, 36);
        KCA.Margin = new System.Windows.Forms.Padding(3);
        KCA.Name = "btnDot";
        KCA.Size = new System.Drawing.Size(23, 30);
        KCA.TabIndex = 14;
        KCA.Tag = ".";
        KCA.Text = ".";
        KCA.UseVisualStyleBackColor = true;
        KCA.Click += new System.EventHandler(this.VQA);
        // 
        // btn2
        // 
        Juc.Dock = System.Windows.Forms.DockStyle.Fill;
        Juc.Enabled = false;
        Juc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        Juc.Font = new System.Drawing.Font("Courier New", 33.75F);
        Juc.Location = new System.Drawing.Point(99, 36);
        Juc.Margin = new System.Windows.Forms.Padding(3);
        Juc.Name = "btn2";
        Juc.Size = new System.Drawing.Size(44, 30);
        Juc.TabIndex = 7;
        Juc.Tag = "2";
        Juc.Text = "2";
        Juc.UseVisualStyleBackColor = true;
        Juc.Click += new System.EventHandler(this.VQA);
        // 
        // btn5
        // 
        KjD.Dock = System.Windows.Forms.DockStyle.Left;
        KjD.Enabled = false;
        KjD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        KjD.Font = new System.Drawing.Font("Courier New", 27.75F);
        KjD.Location = new System.Drawing.Point(47, 78);
        KjD.Margin = new System.Windows.Forms.Padding(3);
        KjD.Name = "btn5";
        KjD.Size = new System.Drawing.Size(47, 30);
        KjD.TabIndex = 4;
        KjD.Tag = "5";
        KjD.Text = "5";
        KjD.UseVisualStyleBackColor = true;
        KjD.Click += new System.EventHandler(this.VQA);
        // 
        // btn4
        // 
        AHc.Dock = System.Windows.Forms.DockStyle.Right;
        AHc.Enabled = false;
        AHc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        AHc.Font = new System.Drawing.Font("Courier New", 33.75F);
        AHc.Location = new System.Drawing.Point(99, 78);
        AHc.Margin = new System.Windows.Forms.Padding(3);
        AHc.Name = "btn4";
        AHc.Size = new System.Drawing.Size(44, 65);
        AHc.TabIndex = 3;
        AHc.Tag = "4";
        AHc.Text = "4";
        AHc.UseVisualStyleBackColor = true;
        AHc.Click += new System.EventHandler(this.VQA);
        // 
        // Cg
        // 
        Ftc.Dock = System.Windows.Forms.DockStyle.Left;
        Ftc.Enabled = false;
        Ftc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        Ftc.Font = new System.Drawing.Font("Courier New", 33.75F);
        Ftc.Location = new System.Drawing.Point(149, 115);
        Ftc.Margin = new System.Windows.Forms.Padding(3);
        Ftc.Name = "Cg";
        Ftc.Size = new System.Drawing.Size(47, 41);
        Ftc.TabIndex = 5;
        Ftc.Tag = "@";
        Ftc.Text = "@";
        Ftc.UseVisualStyleBackColor = true;
        Ftc.Click += new System.EventHandler(this.VQA);
        // 
        // btn8
        // 
        dke.Dock = System.Windows.Forms.DockStyle.Fill;
        dke.Enabled = false;
        dke.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        dke.Font = new System.Drawing.Font("Courier New", 27.75F);
        dke.Location = new System.Drawing.Point(149, 115);
        dke.Margin = new System.Windows.Forms.Padding(3);
        dke.Name = "btn8";
        dke.Size = new System.Drawing.Size(44, 41);
        dke.TabIndex = 2;
        dke.Tag = "8";
        dke.Text = "8";
        dke.UseVisualStyleBackColor = true;
        dke.Click += new System.EventHandler(this.VQA);
        // 
        // btn1
        // 
        WVb.Dock = System.Windows.Forms.DockStyle.Right;
        WVb.Enabled = false;
        WVb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        WVb.Font = new System.Drawing.Font("Consolas", 16.75F);
        WVb.Location = new System.Drawing.Point(3, 115);
        WVb.Margin = new System.Windows.Forms.Padding(2);
        WVb.Name = "btn1";
        WVb.Size = new System.Drawing.Size(44, 65);
        WVb.TabIndex = 2;
        WVb.Tag = "1";
        WVb.Text = "1";
        WVb.UseVisualStyleBackColor = true;
        WVb.Click += new System.EventHandler(this.VQA);
        // 
        // Cd
        // 
        cRB.Dock = System.Windows.Forms.DockStyle.Top;
        cRB.Enabled = false;
        cRB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        cRB.Font = new System.Drawing.Font("Courier New", 27.75F);
        cRB.Location = new System.Drawing.Point(2, 154);
        cRB.Margin = new System.Windows.Forms.Padding(3);
        cRB.Name = "Cd";
        cRB.Size = new System.Drawing.Size(47, 30);
        cRB.TabIndex = 0;
        cRB.Tag = "/";
        cRB.Text = "/";
        cRB.UseVisualStyleBackColor = true;
        cRB.Click += new System.EventHandler(this.VQA);
        // 
        // btn0
        // 
        vuB.Dock = System.Windows.Forms.DockStyle.None;
        vuB.Enabled = false;
        vuB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        vuB.Font = new System.Drawing.Font("Courier New", 27.75F);
        vuB.Location = new System.Drawing.Point(96, 3);
        vuB.Margin = new System.Windows.Forms.Padding(2);
        vuB.Name = "btn0";
        vuB.Size = new System.Drawing.Size(87, 30);
        vuB.TabIndex = 1;
        vuB.Tag = "0";
        vuB.Text = "0";
        vuB.UseVisualStyleBackColor = true;
        vuB.Click += new System.EventHandler(this.VQA);
        // 
        // btn6
        // 
        dkf.Dock = System.Windows.Forms.DockStyle.Left;
        dkf.Enabled = false;
        dkf.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        dkf.Font = new System.Drawing.Font("Courier New", 27.75F);
        dkf.Location = new System.Drawing.Point(3, 3);
        dkf.Margin = new System.Windows.Forms.Padding(3);
        dkf.Name = "btn6";
        dkf.Size = new System.Drawing.Size(44, 65);
        dkf.TabIndex = 4;
        dkf.Tag = "6";
        dkf.Text = "6";
        dkf.UseVisualStyleBackColor = true;
        dkf.Click += new System.EventHandler(this.VQA);
        // 
        // btn9
        // 
        dkg.Dock = System.Windows.Forms.DockStyle.Top;
        dkg.Enabled = false;
        dkg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        dkg.Font = new System.Drawing.Font("Courier New", 33.75F);
        dkg.Location = new System.Drawing.Point(146, 40);
        dkg.Margin = new System.Windows.Forms.Padding(2);
        dkg.Name = "btn9";
        dkg.Size = new System.Drawing.Size(87, 41);
        dkg.TabIndex = 6;
        dkg.Tag = "9";
        dkg.Text = "9";
        dkg.UseVisualStyleBackColor = true;
        dkg.Click += new System.EventHandler(this.VQA);
        // 
        // BtnPlus
        // 
        xlA.Dock = System.Windows.Forms.DockStyle.Fill;
        xlA.Enabled = false;
        xlA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        xlA.Font = new System.Drawing.Font("Courier New", 27.75F);
        xlA.Location = new System.Drawing.Point(149, 192);
        xlA.Margin = new System.Windows.Forms.Padding(3);
        xlA.Name = "BtnPlus";
        xlA.Size = new System.Drawing.Size(23, 65);
        xlA.TabIndex = 6;
        xlA.Tag = "-";
        xlA.Text = "-";
        xlA.UseVisualStyleBackColor = true;
        xlA.Click += new System.EventHandler(this.VQA);
        // 
        // dp
        // 
        CMd.Dock = System.Windows.Forms.DockStyle.Left;
        CMd.Enabled = false;
        CMd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        CMd.Font = new System.Drawing.Font("Courier New", 27.75F);
        CMd.Location = new System.Drawing.Point(47, 192);
        CMd.Margin = new System.Windows.Forms.Padding(2);
        CMd.Name = "dp";
        CMd.Size = new System.Drawing.Size(23, 65);
        CMd.TabIndex = 13;
        CMd.Tag = ".";
        CMd.Text = ".";
        CMd.UseVisualStyleBackColor = true;
        CMd.Click += new System.EventHandler(this.VQA);
        // 
        // Cb
        // 
        dkh.Dock = System.Windows.Forms.DockStyle.Left;
        dkh.Enabled = false;
        dkh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        dkh.Font = new System.Drawing.Font("Consolas", 27.75F);
        dkh.Location = new System.Drawing.Point(3, 72);
        dkh.Margin = new System.Windows.Forms.Padding(3);
        dkh.Name = "Cb";
        dkh.Size = new System.Drawing.Size(47, 38);
        dkh.TabIndex = 5;
        dkh.Tag = "b";
        dkh.Text = "BS";
        dkh.UseVisualStyleBackColor = true;
        dkh.Click += new System.EventHandler(this.VQA);
        // 
        // Cc
        // 
        jad.Dock = System.Windows.Forms.DockStyle.Left;
        jad.Enabled = false;
        jad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        jad.Font = new System.Drawing.Font("Courier New", 18.75F);
        jad.Location = new System.Drawing.Point(99, 72);
        jad.Margin = new System.Windows.Forms.Padding(2);
        jad.Name = "Cc";
        jad.Size = new System.Drawing.Size(23, 65);
        jad.TabIndex = 3;
        jad.Tag = "c";
        jad.Text = "C";
        jad.UseVisualStyleBackColor = true;
        jad.Click += new System.EventHandler(this.VQA);
        // 
        // Cs
        // 
        g8D.Dock = System.Windows.Forms.DockStyle.Top;
        g8D.Enabled = false;
        g8D.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        g8D.Font = new System.Drawing.Font("Consolas", 16.75F);
        g8D.Location = new System.Drawing.Point(3, 72);
        g8D.Margin = new System.Windows.Forms.Padding(3);
        g8D.Name = "Cs";
        g8D.Size = new System.Drawing.Size(44, 41);
        g8D.TabIndex = 5;
        g8D.Tag = "#";
        g8D.Text = "#";
        g8D.UseVisualStyleBackColor = true;
        g8D.Click += new System.EventHandler(this.VQA);
        // 
        // Cm
        // 
        KV.Dock = System.Windows.Forms.DockStyle.None;
        KV.Enabled = false;
        KV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        KV.Font = new System.Drawing.Font("Consolas", 16.75F);
        KV.Location = new System.Drawing.Point(96, 72);
        KV.Margin = new System.Windows.Forms.Padding(2);
        KV.Name = "Cm";
        KV.Size = new System.Drawing.Size(87, 65);
        KV.TabIndex = 2;
        KV.Tag = "-";
        KV.Text = "-";
        KV.UseVisualStyleBackColor = true;
        KV.Click += new System.EventHandler(this.VQA);
        // 
        // Ca
        // 
        BAd.Dock = System.Windows.Forms.DockStyle.Left;
        BAd.Enabled = false;
        BAd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        BAd.Font = new System.Drawing.Font("Courier New", 33.75F);
        BAd.Location = new System.Drawing.Point(99, 116);
        BAd.Margin = new System.Windows.Forms.Padding(3);
        BAd.Name = "Ca";
        BAd.Size = new System.Drawing.Size(23, 38);
        BAd.TabIndex = 3;
        BAd.Tag = "A";
        BAd.Text = "A";
        BAd.UseVisualStyleBackColor = true;
        BAd.Click += new System.EventHandler(this.VQA);
        // 
        // btn3
        // 
        AQC.Dock = System.Windows.Forms.DockStyle.Fill;
        AQC.Enabled = false;
        AQC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        AQC.Font = new System.Drawing.Font("Consolas", 27.75F);
        AQC.Location = new System.Drawing.Point(147, 116);
        AQC.Margin = new System.Windows.Forms.Padding(2);
        AQC.Name = "btn3";
        AQC.Size = new System.Drawing.Size(87, 30);
        AQC.TabIndex = 4;
        AQC.Tag = "3";
        AQC.Text = "3";
        AQC.UseVisualStyleBackColor = true;
        AQC.Click += new System.EventHandler(this.VQA);
        // 
        // e
        // 
        E5b.Dock = System.Windows.Forms.DockStyle.Right;
        E5b.Enabled = false;
        E5b.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        E5b.Font = new System.Drawing.Font("Courier New", 33.75F);
        E5b.Location = new System.Drawing.Point(3, 2);
        E5b.Margin = new System.Windows.Forms.Padding(2);
        E5b.Name = "e";
        E5b.Size = new System.Drawing.Size(44, 30);
        E5b.TabIndex = 10;
        E5b.Tag = "e";
        E5b.Text = "e";
        E5b.UseVisualStyleBackColor = true;
        E5b.Click += new System.EventHandler(this.VQA);
        // 
        // f
        // 
        dki.Dock = System.Windows.Forms.DockStyle.Top;
        dki.Enabled = false;
        dki.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        dki.Font = new System.Drawing.Font("Courier New", 33.75F);
        dki.Location = new System.Drawing.Point(99, 2);
        dki.Margin = new System.Windows.Forms.Padding(3);
        dki.Name = "f";
        dki.Size = new System.Drawing.Size(87, 38);
        dki.TabIndex = 8;
        dki.Tag = "f";
        dki.Text = "f";
        dki.UseVisualStyleBackColor = true;
        dki.Click += new System.EventHandler(this.VQA);
        // 
        // g
        // 
        dkj.Dock = System.Windows.Forms.DockStyle.Top;
        dkj.Enabled = false;
        dkj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        dkj.Font = new System.Drawing.Font("Courier New", 33.75F);
        dkj.Location = new System.Drawing.Point(47, 226);
        dkj.Margin = new System.Windows.Forms.Padding(2);
        dkj.Name = "g";
        dkj.Size = new System.Drawing.Size(44, 65);
        dkj.TabIndex = 8;
        dkj.Tag = "g";
        dkj.Text = "g";
        dkj.UseVisualStyleBackColor = true;
        dkj.Click += new System.EventHandler(this.VQA);
        // 
        // h
        // 
        jxb.Dock = System.Windows.Forms.DockStyle.Fill;
        jxb.Enabled = false;
        jxb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        jxb.Font = new System.Drawing.Font("Courier New", 27.75F);
        jxb.Location = new System.Drawing.Point(149, 2);
        jxb.Margin = new System.Windows.Forms.Padding(3);
        jxb.Name = "h";
        jxb.Size = new System.Drawing.Size(44, 41);
        jxb.TabIndex = 2;
        jxb.Tag = "h";
        jxb.Text = "h";
        jxb.UseVisualStyleBackColor = true;
        jxb.Click += new System.EventHandler(this.VQA);
        // 
        // pm
        // 
        a4D.Dock = System.Windows.Forms.DockStyle.Left;
        a4D.Enabled = false;
        a4D.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        a4D.Font = new System.Drawing.Font("Courier New", 27.75F);
        a4D.Location = new System.Drawing.Point(99, 226);
        a4D.Margin = new System.Windows.Forms.Padding(2);
        a4D.Name = "pm";
        a4D.Size = new System.Drawing.Size(47, 41);
        a4D.TabIndex = 3;
        a4D.Tag = "+/-";
        a4D.Text = "+/-";
        a4D.UseVisualStyleBackColor = true;
        a4D.Click += new System.EventHandler(this.VQA);
        // 
        // i
        // 
        dkk.Dock = System.Windows.Forms.DockStyle.Right;
        dkk.Enabled = false;
        dkk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        dkk.Font = new System.Drawing.Font("Courier New", 18.75F);
        dkk.Location = new System.Drawing.Point(148, 226);
        dkk.Margin = new System.Windows.Forms.Padding(2);
        dkk.Name = "i";
        dkk.Size = new System.Drawing.Size(23, 38);
        dkk.TabIndex = 9;
        dkk.Tag = "i";
        dkk.Text = "i";
        dkk.UseVisualStyleBackColor = true;
        dkk.Click += new System.EventHandler(this.VQA);
        // 
        // j
        // 
        dkl.Dock = System.Windows.Forms.DockStyle.Right;
        dkl.Enabled = false;
        dkl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        dkl.Font = new System.Drawing.Font("Courier New", 18.75F);
        dkl.Location = new System.Drawing.Point(3, 33);
        dkl.Margin = new System.Windows.Forms.Padding(2);
        dkl.Name = "j";
        dkl.Size = new System.Drawing.Size(44, 30);
        dkl.TabIndex = 8;
        dkl.Tag = "j";
        dkl.Text = "j";
        dkl.UseVisualStyleBackColor = true;
        dkl.Click += new System.EventHandler(this.VQA);
        // 
        // k
        // 
        DEc.Dock = System.Windows.Forms.DockStyle.Right;
        DEc.Enabled = false;
        DEc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        DEc.Font = new System.Drawing.Font("Courier New", 27.75F);
        DEc.Location = new System.Drawing.Point(175, 115);
        DEc.Margin = new System.Windows.Forms.Padding(2);
        DEc.Name = "k";
        DEc.Size = new System.Drawing.Size(23, 65);
        DEc.TabIndex = 5;
        DEc.Tag = "k";
        DEc.Text = "k";
        DEc.UseVisualStyleBackColor = true;
        DEc.Click += new System.EventHandler(this.VQA);
        // 
        // l
        // 
        GXB.Dock = System.Windows.Forms.DockStyle.None;
        GXB.Enabled = false;
        GXB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        GXB.Font = new System.Drawing.Font("Courier New", 27.75F);
        GXB.Location = new System.Drawing.Point(144, 72);
        GXB.Margin = new System.Windows.Forms.Padding(3);
        GXB.Name = "l";
        GXB.Size = new System.Drawing.Size(87, 30);
        GXB.TabIndex = 6;
        GXB.Tag = "l";
        GXB.Text = "l";
        GXB.UseVisualStyleBackColor = true;
        GXB.Click += new System.EventHandler(this.VQA);
        // 
        // m
        // 
        zcc.Dock = System.Windows.Forms.DockStyle.Right;
        zcc.Enabled = false;
        zcc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        zcc.Font = new System.Drawing.Font("Courier New", 33.75F);
        zcc.Location = new System.Drawing.Point(145, 110);
        zcc.Margin = new System.Windows.Forms.Padding(2);
        zcc.Name = "m";
        zcc.Size = new System.Drawing.Size(44, 38);
        zcc.TabIndex = 7;
        zcc.Tag = "m";
        zcc.Text = "m";
        zcc.UseVisualStyleBackColor = true;
        zcc.Click += new System.EventHandler(this.VQA);
        // 
        // n
        // 
        w0B.Dock = System.Windows.Forms.DockStyle.None;
        w0B.Enabled = false;
        w0B.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        w0B.Font = new System.Drawing.Font("Consolas", 27.75F);
        w0B.Location = new System.Drawing.Point(99, 37);
        w0B.Margin = new System.Windows.Forms.Padding(3);
        w0B.Name = "n";
        w0B.Size = new System.Drawing.Size(23, 30);
        w0B.TabIndex = 6;
        w0B.Tag = "n";
        w0B.Text = "n";
        w0B.UseVisualStyleBackColor = true;
        w0B.Click += new System.EventHandler(this.VQA);
        // 
        // p
        // 
        FAc.Dock = System.Windows.Forms.DockStyle.Top;
        FAc.Enabled = false;
        FAc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        FAc.Font = new System.Drawing.Font("Courier New", 18.75F);
        FAc.Location = new System.Drawing.Point(144, 192);
        FAc.Margin = new System.Windows.Forms.Padding(3);
        FAc.Name = "p";
        FAc.Size = new System.Drawing.Size(87, 65);
        FAc.TabIndex = 1;
        FAc.Tag = "p";
        FAc.Text = "p";
        FAc.UseVisualStyleBackColor = true;
        FAc.Click += new System.EventHandler(this.VQA);
        // 
        // o
        // 
        dkm.Dock = System.Windows.Forms.DockStyle.Top;
        dkm.Enabled = false;
        dkm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        dkm.Font = new System.Drawing.Font("Courier New", 27.75F);
        dkm.Location = new System.Drawing.Point(99, 154);
        dkm.Margin = new System.Windows.Forms.Padding(3);
        dkm.Name = "o";
        dkm.Size = new System.Drawing.Size(44, 41);
        dkm.TabIndex = 3;
        dkm.Tag = "o";
        dkm.Text = "o";
        dkm.UseVisualStyleBackColor = true;
        dkm.Click += new System.EventHandler(this.VQA);
        // 
        // q
        // 
        dkn.Dock = System.Windows.Forms.DockStyle.Fill;
        dkn.Enabled = false;
        dkn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        dkn.Font = new System.Drawing.Font("Consolas", 18.75F);
        dkn.Location = new System.Drawing.Point(99, 72);
        dkn.Margin = new System.Windows.Forms.Padding(2);
        dkn.Name = "q";
        dkn.Size = new System.Drawing.Size(44, 65);
        dkn.TabIndex = 2;
        dkn.Tag = "q";
        dkn.Text = "q";
        dkn.UseVisualStyleBackColor = true;
        dkn.Click += new System.EventHandler(this.VQA);
        // 
        // r
        // 
        Xvb.Dock = System.Windows.Forms.DockStyle.Fill;
        Xvb.Enabled = false;
        Xvb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        Xvb.Font = new System.Drawing.Font("Courier New", 16.75F);
        Xvb.Location = new System.Drawing.Point(147, 113);
        Xvb.Margin = new System.Windows.Forms.Padding(3);
        Xvb.Name = "r";
        Xvb.Size = new System.Drawing.Size(23, 65);
        Xvb.TabIndex = 5;
        Xvb.Tag = "r";
        Xvb.Text = "r";
        Xvb.UseVisualStyleBackColor = true;
        Xvb.Click += new System.EventHandler(this.VQA);
        // 
        // s
        // 
        fqb.Dock = System.Windows.Forms.DockStyle.None;
        fqb.Enabled = false;
        fqb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        fqb.Font = new System.Drawing.Font("Courier New", 27.75F);
        fqb.Location = new System.Drawing.Point(145, 151);
        fqb.Margin = new System.Windows.Forms.Padding(3);
        fqb.Name = "s";
        fqb.Size = new System.Drawing.Size(47, 38);
        fqb.TabIndex = 3;
        fqb.Tag = "s";
        fqb.Text = "s";
        fqb.UseVisualStyleBackColor = true;
        fqb.Click += new System.EventHandler(this.VQA);
        // 
        // t
        // 
        tzA.Dock = System.Windows.Forms.DockStyle.None;
        tzA.Enabled = false;
        tzA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        tzA.Font = new System.Drawing.Font("Courier New", 33.75F);
        tzA.Location = new System.Drawing.Point(145, 189);
        tzA.Margin = new System.Windows.Forms.Padding(3);
        tzA.Name = "t";
        tzA.Size = new System.Drawing.Size(23, 65);
        tzA.TabIndex = 4;
        tzA.UseVisualStyleBackColor = true;
        tzA.Click += new System.EventHandler(this.VQA);
        // 
        // u
        // 
        dko.Dock = System.Windows.Forms.DockStyle.None;
        dko.Enabled = false;
        dko.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        dko.Font = new System.Drawing.Font("Courier New", 33.75F);
        dko.Location = new System.Drawing.Point(147, 265);
        dko.Margin = new System.Windows.Forms.Padding(2);
        dko.Name = "u";
        dko.Size = new System.Drawing.Size(44, 30);
        dko.TabIndex = 1;
        dko.Tag = "u";
        dko.Text = "u";
        dko.UseVisualStyleBackColor = true;
        dko.Click += new System.EventHandler(this.VQA);
        // 
        // v
        // 
        klD.Dock = System.Windows.Forms.DockStyle.Left;
        klD.Enabled = false;
        klD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        klD.Font = new System.Drawing.Font("Courier New", 27.75F);
        klD.Location = new System.Drawing.Point(15, 2);
        klD.Margin = new System.Windows.Forms.Padding(3);
        klD.Name = "v";
        klD.Size = new System.Drawing.Size(87, 30);
        klD.TabIndex = 39;
        klD.UseVisualStyleBackColor = true;
        klD.Click += new System.EventHandler(this.VQA);
        // 
        // w
        // 
        Acc.SetColumnSpan(j5d, 2);
        j5d.Dock = System.Windows.Forms.DockStyle.Fill;
        j5d.Enabled = false;
        j5d.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        j5d.Font = new System.Drawing.Font("Consolas", 10.75F);
        j5d.Location = new System.Drawing.Point(72, 182);
        j5d.Margin = new System.Windows.Forms.Padding(2);
        j5d.Name = "w";
        j5d.Size = new System.Drawing.Size(44, 41);
        j5d.TabIndex = 2;
        j5d.Tag = "w";
        j5d.Text = "w";
        j5d.UseVisualStyleBackColor = true;
        j5d.Click += new System.EventHandler(this.VQA);
        // 
        // x
        // 
        bjc.Dock = System.Windows.Forms.DockStyle.Right;
        bjc.Enabled = false;
        bjc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        bjc.Font = new System.Drawing.Font("Consolas", 33.75F);
        bjc.Location = new System.Drawing.Point(149, 33);
        bjc.Margin = new System.Windows.Forms.Padding(3);
        bjc.Name = "x";
        bjc.Size = new System.Drawing.Size(87, 65);
        bjc.TabIndex = 1;
        bjc.Tag = "x";
        bjc.Text = "x";
        bjc.UseVisualStyleBackColor = true;
        bjc.Click += new System.EventHandler(this.VQA);
        // 
        // d
        // 
        gFA.Dock = System.Windows.Forms.DockStyle.Left;
        gFA.Enabled = false;
        gFA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        gFA.Font = new System.Drawing.Font("Courier New", 18.75F);
        gFA.Location = new System.Drawing.Point(6, 182);
        gFA.Margin = new System.Windows.Forms.Padding(2);
        gFA.Name = "d";
        gFA.Size = new System.Drawing.Size(47, 30);
        gFA.TabIndex = 2;
        gFA.Tag = "d";
        gFA.Text = "d";
        gFA.UseVisualStyleBackColor = true;
        gFA.Click += new System.EventHandler(this.VQA);
        // 
        // z
        // 
        e3D.Dock = System.Windows.Forms.DockStyle.Left;
        e3D.Enabled = false;
        e3D.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        e3D.Font = new System.Drawing.Font("Courier New", 16.75F);
        e3D.Location = new System.Drawing.Point(107, 263);
        e3D.Margin = new System.Windows.Forms.Padding(3);
        e3D.Name = "z";
        e3D.Size = new System.Drawing.Size(44, 38);
        e3D.TabIndex = 44;
        e3D.Tag = "z";
        e3D.Text = "z";
        e3D.UseVisualStyleBackColor = true;
        e3D.Click += new System.EventHandler(this.VQA);
        // 
        // y
        // 
        KB.Dock = System.Windows.Forms.DockStyle.Left;
        KB.Enabled = false;
        KB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        KB.Font = new System.Drawing.Font("Courier New", 27.75F);
        KB.Location = new System.Drawing.Point(96, 33);
        KB.Margin = new System.Windows.Forms.Padding(2);
        KB.Name = "y";
        KB.Size = new System.Drawing.Size(87, 38);
        KB.TabIndex = 8;
        KB.Tag = "y";
        KB.Text = "y";
        KB.UseVisualStyleBackColor = true;
        KB.Click += new System.EventHandler(this.VQA);
        // 
        // TEqGam
        // 
        wB.Dock = System.Windows.Forms.DockStyle.Top;
        wB.Enabled = false;
        wB.Location = new System.Drawing.Point(82, 78);
        wB.Margin = new System.Windows.Forms.Padding(3);
        wB.Name = "TEqGam";
        Acc.SetRowSpan(wB, 4);
        wB.Size = new System.Drawing.Size(87, 188);
        wB.TabIndex = 18;
        wB.K7A = 99;
        wB.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Dn);
        // 
        // checkBoxSendMsToSimConnect
        // 
        nu.AutoSize = true;
        nu.Location = new System.Drawing.Point(31, 191);
        nu.Name = "checkBoxSendMsToSimConnect";
        nu.Size = new System.Drawing.Size(64, 8);
        nu.TabIndex = 35;
        nu.Text = "SimCon";
        nu.UseVisualStyleBackColor = true;
        // 
        // tbDiag
        // 
        DvD.Location = new System.Drawing.Point(20, 342);
        DvD.Name = "tbDiag";
        DvD.Size = new System.Drawing.Size(49, 110);
        DvD.TabIndex = 36;
        DvD.Text = "DIAG";
        // 
        // KeypadControl
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.Controls.Add(GpB);
        this.Controls.Add(yeA);
        this.Controls.Add(Acc);
        this.Controls.Add(DvD);
        this.Controls.Add(nu);
        gQb = true;
        exk = "Keypad";
        this.Name = "KeypadControl";
        this.Size = new System.Drawing.Size(364, 277);
        Text = "Контроллер виджета экранного ввода";
        Load        += new System.EventHandler(this.dkq);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.X3A);
        Acc.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
	}

	#endregion
}
