using Keys = System.Windows.Forms.Keys;

internal class DzD : kzB
{
    private z5A item;
    public z5A GwB { get { return item; } set { item = value; } }
    private ta owner;
    public ta rKA { get { return owner; } set { owner = value; } }
    private System.ComponentModel.IContainer components;

    public DzD()
    {
        InitializeComponent();
    }

    private void DialogLoad(object sender, System.EventArgs e)
    {
        if (DesignMode)
            return;
        timeDataAltitudeBox.Validating += new System.ComponentModel.CancelEventHandler(bEc.cM);
        timeDataHeightBox.Validating += new System.ComponentModel.CancelEventHandler(bEc.nzA);
        altitudeBox.Validating += new System.ComponentModel.CancelEventHandler(bEc.cM);
        durationBox.Validating += new System.ComponentModel.CancelEventHandler(bEc.BJD);
        verticalSpeedBox.Validating += new System.ComponentModel.CancelEventHandler(bEc.BJD);
        altitudeChangeBox.Validating += new System.ComponentModel.CancelEventHandler(bEc.nzA);
        if (GwB is object)
        {
            okButton.Text = Module1.wi<string>(1399342949u);
        }
        else
        {
            GwB = new z5A(rKA);
            okButton.Text = Module1.xa<string>(2684000108u);
        }

        timeValueLabel.Text = GwB.rKA.ToString();
        timeDataCheckBox.Checked = GwB.DVD;
        timeDataAltitudeBox.Text = Ggd.X9A(GwB.mLc, Module1.wi<int>(3046957580u), Module1.wl<int>(1039092641u) != 0);
        timeDataHeightBox.Text = Ggd.PUA(GwB.JCD, Module1.wi<int>(227108190u), Module1.xa<int>(2766497972u) != 0);
        altitudeSetRadio.Checked = GwB.VGA;
        altitudeBox.Text = Ggd.X9A(GwB.jy, Module1.xa<int>(2766497972u), Module1.wl<int>(1039092641u) != 0);
        durationBox.Text = Ggd.Zz(GwB.etz, Module1.xa<int>(2766497972u), Module1.wu<int>(896890465u) != 0);
        altitudeChangeRadio.Checked = GwB.KIb;
        if (altitudeChangeRadio.Checked)
            altitudeChangeBox.Text = Ggd.PUA(GwB.rvA, Module1.wi<int>(227108190u), Module1.wu<int>(896890465u) != 0);
        else
            verticalSpeedBox.Text = Ggd.SQ(GwB.hrd, Module1.wu<int>(896890465u), Module1.wi<int>(3046957580u) != 0);
        UpdateVerticalSpeedFields();
        optionCheckBox.Checked = GwB.OCc;
        timeDataAltitudeUnitLabel.Text = Ggd.Alb();
        timeDataHeightUnitLabel.Text = Ggd.L5B();
        altitudeUnitLabel.Text = Ggd.Alb();
        durationUnitLabel.Text = Ggd.KvD();
        verticalSpeedUnitLabel.Text = Ggd.IiC();
        altitudeChangeUnitLabel.Text = Ggd.L5B();
    }

    private void UpdateVerticalSpeedFields()
    {
        double duration = Ggd.cjs(durationBox.Text);
        double vs, fpm;
        if (verticalSpeedRadio.Checked)
        {
            fpm = Ggd.kTD(verticalSpeedBox.Text);
            vs = fpm / Module1.wu<double>(1946057285u) * duration;
            altitudeChangeBox.Text = Ggd.PUA(vs, Module1.wi<int>(227108190u), Module1.wl<int>(1039092641u) != 0);
        }
        else
        {
            vs = Ggd.hNB(altitudeChangeBox.Text);
            var nominalFpm = vs / duration * Module1.wl<double>(620652277u);
            var r = System.Math.Round(nominalFpm);
            if (r % Module1.wi<double>(2108504094u) == Module1.xa<double>(2686590338u) || r % Module1.wv<double>(760417246u) == Module1.xa<double>(1802544013u))
                r = System.Math.Round(nominalFpm / Module1.xa<double>(1285494250u)) * Module1.wi<double>(2108504094u);
            verticalSpeedBox.Text = Ggd.SQ(r, Module1.xa<int>(2766497972u), Module1.wv<int>(3171830476u) != 0);
        }
    }

    private void TimeDataCheckedChanged(object sender, System.EventArgs e)
    {
        timeDataGroup.Enabled = timeDataCheckBox.Checked;
    }

    private void VerticalSpeedModeChanged(object sender, System.EventArgs e)
    {
        verticalSpeedBox.Enabled = verticalSpeedRadio.Checked;
        verticalSpeedUnitLabel.Enabled = verticalSpeedRadio.Checked;
        altitudeChangeBox.Enabled = altitudeChangeRadio.Checked;
        altitudeChangeUnitLabel.Enabled = altitudeChangeRadio.Checked;
        UpdateVerticalSpeedFields();
    }

    private void VerticalSpeedValidated(object sender, System.EventArgs e)
    {
        UpdateVerticalSpeedFields();
    }

    private void OkButtonClick(object sender, System.EventArgs e)
    {
        GwB.DVD = timeDataCheckBox.Checked;
        GwB.mLc = (int)Ggd.zNb(timeDataAltitudeBox.Text);
        GwB.JCD = Ggd.hNB(timeDataHeightBox.Text);
        GwB.VGA = altitudeSetRadio.Checked;
        GwB.jy = (int)Ggd.zNb(altitudeBox.Text);
        GwB.etz = (int)Ggd.cjs(durationBox.Text);
        GwB.KIb = altitudeChangeRadio.Checked;
        GwB.hrd = (int)Ggd.kTD(verticalSpeedBox.Text);
        GwB.rvA = GwB.KIb ? Ggd.hNB(altitudeChangeBox.Text) : GwB.hrd / Module1.wu<double>(1946057285u) * GwB.etz;
        GwB.OCc = optionCheckBox.Checked;
        k5D((System.Windows.Forms.DialogResult)Module1.wi<int>(227108190u));
    }

    private void CancelButtonClick(object sender, System.EventArgs e)
    {
        TvB();
    }

    private void DialogKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        Keys keyCode = e.KeyCode;
        if ((int)keyCode == Module1.wv<int>(1407396807u))
        {
            okButton.PerformClick();
            e.Handled = Module1.wi<int>(227108190u) != 0;
        }
        else if ((int)keyCode == Module1.wv<int>(3581980431u))
        {
            TvB();
            e.Handled = Module1.wl<int>(2494910223u) != 0;
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.mainPanel = new ub();
        this.optionCheckBox = new OxB();
        this.altitudeGroup = new Dyd();
        this.verticalSpeedGroup = new Dyd();
        this.altitudeChangeUnitLabel = new Cbd();
        this.altitudeChangeBox = new dnb();
        this.altitudeChangeRadio = new Amc();
        this.verticalSpeedRadio = new Amc();
        this.verticalSpeedUnitLabel = new Cbd();
        this.verticalSpeedBox = new dnb();
        this.altitudeModeLabel = new Cbd();
        this.altitudeKeepRadio = new Amc();
        this.altitudeUnitLabel = new Cbd();
        this.altitudeLabel = new Cbd();
        this.durationLabel = new Cbd();
        this.altitudeSetRadio = new Amc();
        this.durationBox = new dnb();
        this.durationUnitLabel = new Cbd();
        this.altitudeBox = new dnb();
        this.timeGroup = new Dyd();
        this.timeValueLabel = new Cbd();
        this.timeCaptionLabel = new Cbd();
        this.timeDataGroup = new Dyd();
        this.timeDataAltitudeUnitLabel = new Cbd();
        this.timeDataHeightUnitLabel = new Cbd();
        this.timeDataHeightBox = new dnb();
        this.timeDataHeightLabel = new Cbd();
        this.timeDataAltitudeBox = new dnb();
        this.timeDataAltitudeLabel = new Cbd();
        this.timeDataCheckBox = new OxB();
        this.cancelButton = new un();
        this.okButton = new un();
        mainPanel.SuspendLayout();
        altitudeGroup.SuspendLayout();
        verticalSpeedGroup.SuspendLayout();
        timeGroup.SuspendLayout();
        timeDataGroup.SuspendLayout();
        SuspendLayout();
        // 
        // mainPanel
        // 
        mainPanel.AutoSize = Module1.wi<int>(227108190u) != 0;
        mainPanel.AutoSizeMode = (System.Windows.Forms.AutoSizeMode)Module1.wv<int>(3171830476u);
        mainPanel.Controls.Add(optionCheckBox);
        mainPanel.Controls.Add(altitudeGroup);
        mainPanel.Controls.Add(timeGroup);
        mainPanel.Controls.Add(cancelButton);
        mainPanel.Controls.Add(okButton);
        mainPanel.Location = new System.Drawing.Point(Module1.xa<int>(2037847633u), Module1.wi<int>(1602527666u));
        mainPanel.Margin = new System.Windows.Forms.Padding(Module1.wi<int>(783159097u), Module1.wv<int>(488123897u), Module1.wu<int>(3447692773u), Module1.wv<int>(1407396807u));
        mainPanel.Name = Module1.xa<string>(216946017u);
        mainPanel.Size = new System.Drawing.Size(Module1.xa<int>(2727527751u), Module1.wl<int>(2011893064u));
        mainPanel.TabIndex = Module1.wu<int>(701334682u);
        // 
        // optionCheckBox
        // 
        optionCheckBox.Location = new System.Drawing.Point(Module1.wl<int>(1379213149u), Module1.wl<int>(2639172760u));
        optionCheckBox.Name = Module1.wu<string>(3128856765u);
        optionCheckBox.Size = new System.Drawing.Size(Module1.wi<int>(2236796226u), Module1.wi<int>(521113844u));
        optionCheckBox.TabIndex = Module1.xa<int>(70126115u);
        optionCheckBox.Text = Module1.wv<string>(4275249962u);
        optionCheckBox.UseVisualStyleBackColor = Module1.xa<int>(4291854762u) != 0;
        // 
        // altitudeGroup
        // 
        altitudeGroup.Controls.Add(verticalSpeedGroup);
        altitudeGroup.Controls.Add(altitudeModeLabel);
        altitudeGroup.Controls.Add(altitudeKeepRadio);
        altitudeGroup.Controls.Add(altitudeUnitLabel);
        altitudeGroup.Controls.Add(altitudeLabel);
        altitudeGroup.Controls.Add(durationLabel);
        altitudeGroup.Controls.Add(altitudeSetRadio);
        altitudeGroup.Controls.Add(durationBox);
        altitudeGroup.Controls.Add(durationUnitLabel);
        altitudeGroup.Controls.Add(altitudeBox);
        altitudeGroup.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wl<int>(1039092641u);
        altitudeGroup.Location = new System.Drawing.Point(Module1.wv<int>(3171830476u), Module1.xa<int>(2766497972u));
        altitudeGroup.Nt = Module1.wl<string>(3095071937u);
        altitudeGroup.Name = Module1.wi<string>(3006119686u);
        altitudeGroup.Size = new System.Drawing.Size(Module1.wl<int>(4075572886u), Module1.wl<int>(1394593775u));
        altitudeGroup.TabIndex = Module1.wi<int>(3046957580u);
        altitudeGroup.TabStop = Module1.wi<int>(3046957580u) != 0;
        altitudeGroup.Text = Module1.wi<string>(3399823770u);
        // 
        // verticalSpeedGroup
        // 
        verticalSpeedGroup.Controls.Add(altitudeChangeUnitLabel);
        verticalSpeedGroup.Controls.Add(altitudeChangeBox);
        verticalSpeedGroup.Controls.Add(altitudeChangeRadio);
        verticalSpeedGroup.Controls.Add(verticalSpeedRadio);
        verticalSpeedGroup.Controls.Add(verticalSpeedUnitLabel);
        verticalSpeedGroup.Controls.Add(verticalSpeedBox);
        verticalSpeedGroup.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wv<int>(3171830476u);
        verticalSpeedGroup.Location = new System.Drawing.Point(Module1.wu<int>(3665583440u), Module1.wl<int>(2326650042u));
        verticalSpeedGroup.Nt = Module1.wv<string>(3622851355u);
        verticalSpeedGroup.Name = Module1.wv<string>(3835408107u);
        verticalSpeedGroup.Size = new System.Drawing.Size(Module1.xa<int>(2557187161u), Module1.wl<int>(2925405243u));
        verticalSpeedGroup.TabIndex = Module1.wu<int>(3883734020u);
        verticalSpeedGroup.TabStop = Module1.wv<int>(3171830476u) != 0;
        verticalSpeedGroup.Text = Module1.wi<string>(219503106u);
        // 
        // altitudeChangeUnitLabel
        // 
        altitudeChangeUnitLabel.Enabled = Module1.wv<int>(3171830476u) != 0;
        altitudeChangeUnitLabel.Location = new System.Drawing.Point(Module1.wv<int>(2773351298u), Module1.wv<int>(1328571204u));
        altitudeChangeUnitLabel.Name = Module1.wi<string>(3202971728u);
        altitudeChangeUnitLabel.Size = new System.Drawing.Size(Module1.wl<int>(1184063541u), Module1.wl<int>(210882268u));
        altitudeChangeUnitLabel.TabIndex = Module1.wu<int>(31825622u);
        altitudeChangeUnitLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.wv<int>(4209753387u);
        // 
        // altitudeChangeBox
        // 
        altitudeChangeBox.Cbb = (dnb.UqA)Module1.xa<int>(3192591896u);
        altitudeChangeBox.Enabled = Module1.wu<int>(896890465u) != 0;
        altitudeChangeBox.Location = new System.Drawing.Point(Module1.wv<int>(3661394029u), Module1.wi<int>(3527485828u));
        altitudeChangeBox.Or = Module1.wu<int>(3883734020u);
        altitudeChangeBox.Name = Module1.wv<string>(2318054141u);
        altitudeChangeBox.Padding = new System.Windows.Forms.Padding(Module1.wv<int>(3369541278u));
        altitudeChangeBox.Size = new System.Drawing.Size(Module1.xa<int>(3328704120u), Module1.xa<int>(70126115u));
        altitudeChangeBox.TabIndex = Module1.wu<int>(3883734020u);
        altitudeChangeBox.BMd = Module1.wl<int>(1671335872u);
        altitudeChangeBox.JCB = Module1.wi<int>(227108190u);
        altitudeChangeBox.Validated += new System.EventHandler(VerticalSpeedValidated);
        // 
        // altitudeChangeRadio
        // 
        altitudeChangeRadio.Location = new System.Drawing.Point(Module1.wu<int>(3665583440u), Module1.wv<int>(1328571204u));
        altitudeChangeRadio.Name = Module1.wi<string>(4152726719u);
        altitudeChangeRadio.Size = new System.Drawing.Size(Module1.wl<int>(4047865925u), Module1.wl<int>(210882268u));
        altitudeChangeRadio.TabIndex = Module1.wl<int>(2124792660u);
        altitudeChangeRadio.Text = Module1.xa<string>(91799797u);
        altitudeChangeRadio.UseVisualStyleBackColor = Module1.wl<int>(2494910223u) != 0;
        altitudeChangeRadio.CheckedChanged += new System.EventHandler(VerticalSpeedModeChanged);
        // 
        // verticalSpeedRadio
        // 
        verticalSpeedRadio.Checked = Module1.wi<int>(227108190u) != 0;
        verticalSpeedRadio.Location = new System.Drawing.Point(Module1.wi<int>(1440180843u), Module1.wl<int>(2405462416u));
        verticalSpeedRadio.Name = Module1.wv<string>(3439986503u);
        verticalSpeedRadio.Size = new System.Drawing.Size(Module1.wi<int>(2428258280u), Module1.xa<int>(70126115u));
        verticalSpeedRadio.TabIndex = Module1.wi<int>(227108190u);
        verticalSpeedRadio.TabStop = Module1.wv<int>(3369541278u) != 0;
        verticalSpeedRadio.Text = Module1.wi<string>(3135905404u);
        verticalSpeedRadio.UseVisualStyleBackColor = Module1.xa<int>(4291854762u) != 0;
        verticalSpeedRadio.CheckedChanged += new System.EventHandler(VerticalSpeedModeChanged);
        // 
        // verticalSpeedUnitLabel
        // 
        verticalSpeedUnitLabel.Location = new System.Drawing.Point(Module1.xa<int>(56105014u), Module1.wl<int>(2405462416u));
        verticalSpeedUnitLabel.Name = Module1.wu<string>(2997966417u);
        verticalSpeedUnitLabel.Size = new System.Drawing.Size(Module1.wu<int>(940520581u), Module1.wi<int>(3881595057u));
        verticalSpeedUnitLabel.TabIndex = Module1.wv<int>(3300730574u);
        verticalSpeedUnitLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.wi<int>(1440180843u);
        // 
        // verticalSpeedBox
        // 
        verticalSpeedBox.Cbb = (dnb.UqA)Module1.xa<int>(1577725653u);
        verticalSpeedBox.Location = new System.Drawing.Point(Module1.wv<int>(3661394029u), Module1.wi<int>(2588060285u));
        verticalSpeedBox.Or = Module1.xa<int>(648603067u);
        verticalSpeedBox.Name = Module1.wi<string>(1267684118u);
        verticalSpeedBox.Padding = new System.Windows.Forms.Padding(Module1.wu<int>(4101624687u));
        verticalSpeedBox.Size = new System.Drawing.Size(Module1.wi<int>(3307730424u), Module1.wu<int>(701334682u));
        verticalSpeedBox.TabIndex = Module1.xa<int>(3865760838u);
        verticalSpeedBox.BMd = Module1.xa<int>(4069085795u);
        verticalSpeedBox.JCB = Module1.xa<int>(3319825494u);
        verticalSpeedBox.oLB = Module1.xa<double>(255733882u);
        verticalSpeedBox.Validated += new System.EventHandler(VerticalSpeedValidated);
        // 
        // altitudeModeLabel
        // 
        altitudeModeLabel.Location = new System.Drawing.Point(Module1.wu<int>(3665583440u), Module1.wv<int>(2519431869u));
        altitudeModeLabel.Name = Module1.wl<string>(2758879088u);
        altitudeModeLabel.Size = new System.Drawing.Size(Module1.wl<int>(4148058336u), Module1.wi<int>(3881595057u));
        altitudeModeLabel.TabIndex = Module1.wl<int>(3310685090u);
        altitudeModeLabel.Text = Module1.xa<string>(127436564u);
        altitudeModeLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.wu<int>(3665583440u);
        // 
        // altitudeKeepRadio
        // 
        altitudeKeepRadio.Checked = Module1.xa<int>(4291854762u) != 0;
        altitudeKeepRadio.Location = new System.Drawing.Point(Module1.wi<int>(704791268u), Module1.wl<int>(2405462416u));
        altitudeKeepRadio.Name = Module1.wv<string>(3627800005u);
        altitudeKeepRadio.Size = new System.Drawing.Size(Module1.wi<int>(3714158598u), Module1.wl<int>(210882268u));
        altitudeKeepRadio.TabIndex = Module1.wl<int>(2494910223u);
        altitudeKeepRadio.TabStop = Module1.xa<int>(4291854762u) != 0;
        altitudeKeepRadio.Text = Module1.wl<string>(2548458025u);
        altitudeKeepRadio.UseVisualStyleBackColor = Module1.wu<int>(4101624687u) != 0;
        // 
        // altitudeUnitLabel
        // 
        altitudeUnitLabel.Location = new System.Drawing.Point(Module1.xa<int>(595291249u), Module1.xa<int>(1365401884u));
        altitudeUnitLabel.Name = Module1.wu<string>(4197014868u);
        altitudeUnitLabel.Size = new System.Drawing.Size(Module1.wl<int>(1184063541u), Module1.wl<int>(210882268u));
        altitudeUnitLabel.TabIndex = Module1.wl<int>(1253276358u);
        altitudeUnitLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.wv<int>(4209753387u);
        // 
        // altitudeLabel
        // 
        altitudeLabel.Location = new System.Drawing.Point(Module1.wi<int>(1440180843u), Module1.xa<int>(1365401884u));
        altitudeLabel.Name = Module1.wv<string>(454765071u);
        altitudeLabel.Size = new System.Drawing.Size(Module1.wl<int>(4148058336u), Module1.wu<int>(701334682u));
        altitudeLabel.TabIndex = Module1.wu<int>(3295247280u);
        altitudeLabel.Text = Module1.wu<string>(3434267577u);
        altitudeLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.wv<int>(4209753387u);
        // 
        // durationLabel
        // 
        durationLabel.Location = new System.Drawing.Point(Module1.wi<int>(1440180843u), Module1.xa<int>(4160925075u));
        durationLabel.Name = Module1.wl<string>(2192903554u);
        durationLabel.Size = new System.Drawing.Size(Module1.xa<int>(3014296183u), Module1.wl<int>(210882268u));
        durationLabel.TabIndex = Module1.wu<int>(3052162686u);
        durationLabel.Text = Module1.wi<string>(648984818u);
        durationLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.wl<int>(3542049506u);
        // 
        // altitudeSetRadio
        // 
        altitudeSetRadio.Location = new System.Drawing.Point(Module1.wl<int>(785530654u), Module1.wi<int>(2588060285u));
        altitudeSetRadio.Name = Module1.wu<string>(1297691458u);
        altitudeSetRadio.Size = new System.Drawing.Size(Module1.wu<int>(2333565337u), Module1.xa<int>(70126115u));
        altitudeSetRadio.TabIndex = Module1.xa<int>(2766497972u);
        altitudeSetRadio.Text = Module1.wu<string>(557781243u);
        altitudeSetRadio.UseVisualStyleBackColor = Module1.wl<int>(2494910223u) != 0;
        // 
        // durationBox
        // 
        durationBox.Cbb = (dnb.UqA)Module1.wl<int>(204773686u);
        durationBox.Location = new System.Drawing.Point(Module1.xa<int>(1628707644u), Module1.wu<int>(4059813962u));
        durationBox.Or = Module1.wl<int>(2124792660u);
        durationBox.Name = Module1.wi<string>(3370408187u);
        durationBox.Padding = new System.Windows.Forms.Padding(Module1.wu<int>(4101624687u));
        durationBox.Size = new System.Drawing.Size(Module1.wi<int>(3307730424u), Module1.wu<int>(701334682u));
        durationBox.TabIndex = Module1.wu<int>(2248644322u);
        durationBox.BMd = Module1.wl<int>(929519015u);
        durationBox.JCB = Module1.wv<int>(1031534605u);
        durationBox.oLB = Module1.wl<double>(4193055167u);
        durationBox.Validated += new System.EventHandler(VerticalSpeedValidated);
        // 
        // durationUnitLabel
        // 
        durationUnitLabel.Location = new System.Drawing.Point(Module1.xa<int>(595291249u), Module1.wv<int>(2756496673u));
        durationUnitLabel.Name = Module1.wv<string>(3484406754u);
        durationUnitLabel.Size = new System.Drawing.Size(Module1.wl<int>(1184063541u), Module1.wu<int>(701334682u));
        durationUnitLabel.TabIndex = Module1.wu<int>(3445353556u);
        durationUnitLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.wv<int>(4209753387u);
        // 
        // altitudeBox
        // 
        altitudeBox.Cbb = (dnb.UqA)Module1.wi<int>(719238295u);
        altitudeBox.Location = new System.Drawing.Point(Module1.wl<int>(1400265673u), Module1.wl<int>(3420149545u));
        altitudeBox.Or = Module1.wi<int>(783159097u);
        altitudeBox.Name = Module1.xa<string>(2752056220u);
        altitudeBox.Padding = new System.Windows.Forms.Padding(Module1.wv<int>(3369541278u));
        altitudeBox.Size = new System.Drawing.Size(Module1.wi<int>(3307730424u), Module1.xa<int>(70126115u));
        altitudeBox.TabIndex = Module1.wi<int>(784431506u);
        altitudeBox.BMd = Module1.wi<int>(970874925u);
        // 
        // timeGroup
        // 
        timeGroup.Controls.Add(timeValueLabel);
        timeGroup.Controls.Add(timeCaptionLabel);
        timeGroup.Controls.Add(timeDataGroup);
        timeGroup.Controls.Add(timeDataCheckBox);
        timeGroup.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wv<int>(3171830476u);
        timeGroup.Location = new System.Drawing.Point(Module1.wv<int>(2323494544u), Module1.wu<int>(896890465u));
        timeGroup.Nt = Module1.wu<string>(1210431226u);
        timeGroup.Name = Module1.wu<string>(2518554967u);
        timeGroup.Size = new System.Drawing.Size(Module1.wu<int>(1483037988u), Module1.xa<int>(595291249u));
        timeGroup.TabIndex = Module1.wu<int>(4101624687u);
        timeGroup.TabStop = Module1.wu<int>(896890465u) != 0;
        timeGroup.Text = Module1.wu<string>(3392509754u);
        // 
        // timeValueLabel
        // 
        timeValueLabel.Font = new System.Drawing.Font(Module1.xa<string>(325336535u), Module1.xa<float>(1407585373u), (System.Drawing.FontStyle)Module1.wi<int>(227108190u), (System.Drawing.GraphicsUnit)Module1.wi<int>(783159097u), (byte)Module1.wv<int>(3171830476u));
        timeValueLabel.Location = new System.Drawing.Point(Module1.wu<int>(2333565337u), Module1.wi<int>(3583772176u));
        timeValueLabel.Name = Module1.wv<string>(4235660762u);
        timeValueLabel.Size = new System.Drawing.Size(Module1.wu<int>(1450341852u), Module1.wi<int>(2862829628u));
        timeValueLabel.TabIndex = Module1.wu<int>(2641055453u);
        // 
        // timeCaptionLabel
        // 
        timeCaptionLabel.Location = new System.Drawing.Point(Module1.wv<int>(4209753387u), Module1.wi<int>(2588060285u));
        timeCaptionLabel.Name = Module1.wv<string>(2461329793u);
        timeCaptionLabel.Size = new System.Drawing.Size(Module1.wu<int>(1399416538u), Module1.wl<int>(210882268u));
        timeCaptionLabel.TabIndex = Module1.wv<int>(537963194u);
        timeCaptionLabel.Text = Module1.xa<string>(4064366048u);
        timeCaptionLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.wv<int>(4209753387u);
        // 
        // timeDataGroup
        // 
        timeDataGroup.Controls.Add(timeDataAltitudeUnitLabel);
        timeDataGroup.Controls.Add(timeDataHeightUnitLabel);
        timeDataGroup.Controls.Add(timeDataHeightBox);
        timeDataGroup.Controls.Add(timeDataHeightLabel);
        timeDataGroup.Controls.Add(timeDataAltitudeBox);
        timeDataGroup.Controls.Add(timeDataAltitudeLabel);
        timeDataGroup.Enabled = Module1.wl<int>(1039092641u) != 0;
        timeDataGroup.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wi<int>(3046957580u);
        timeDataGroup.Location = new System.Drawing.Point(Module1.wv<int>(1599923761u), Module1.wi<int>(458465451u));
        timeDataGroup.Nt = Module1.xa<string>(4277413010u);
        timeDataGroup.Name = Module1.xa<string>(689642712u);
        timeDataGroup.Size = new System.Drawing.Size(Module1.wv<int>(2961399998u), Module1.wu<int>(3019189003u));
        timeDataGroup.TabIndex = Module1.wv<int>(2435422418u);
        timeDataGroup.TabStop = Module1.wi<int>(3046957580u) != 0;
        timeDataGroup.Text = Module1.wv<string>(1808931186u);
        // 
        // timeDataAltitudeUnitLabel
        // 
        timeDataAltitudeUnitLabel.Location = new System.Drawing.Point(Module1.wv<int>(1682992420u), Module1.wv<int>(2519431869u));
        timeDataAltitudeUnitLabel.Name = Module1.xa<string>(2091461993u);
        timeDataAltitudeUnitLabel.Size = new System.Drawing.Size(Module1.wi<int>(3307730424u), Module1.wi<int>(3881595057u));
        timeDataAltitudeUnitLabel.TabIndex = Module1.wi<int>(1025817863u);
        timeDataAltitudeUnitLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.wu<int>(3665583440u);
        // 
        // timeDataHeightUnitLabel
        // 
        timeDataHeightUnitLabel.Location = new System.Drawing.Point(Module1.xa<int>(1628707644u), Module1.wv<int>(1328571204u));
        timeDataHeightUnitLabel.Name = Module1.wu<string>(1101355936u);
        timeDataHeightUnitLabel.Size = new System.Drawing.Size(Module1.wl<int>(1184063541u), Module1.wi<int>(3881595057u));
        timeDataHeightUnitLabel.TabIndex = Module1.wl<int>(1096088294u);
        timeDataHeightUnitLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.xa<int>(2037847633u);
        // 
        // timeDataHeightBox
        // 
        timeDataHeightBox.Cbb = (dnb.UqA)Module1.wu<int>(3447692773u);
        timeDataHeightBox.Location = new System.Drawing.Point(Module1.wl<int>(2925405243u), Module1.xa<int>(1365401884u));
        timeDataHeightBox.Or = Module1.wi<int>(719238295u);
        timeDataHeightBox.Name = Module1.wu<string>(4131829607u);
        timeDataHeightBox.Padding = new System.Windows.Forms.Padding(Module1.wu<int>(4101624687u));
        timeDataHeightBox.Size = new System.Drawing.Size(Module1.xa<int>(3328704120u), Module1.xa<int>(70126115u));
        timeDataHeightBox.TabIndex = Module1.xa<int>(4291854762u);
        timeDataHeightBox.BMd = Module1.wv<int>(1971072511u);
        timeDataHeightBox.JCB = Module1.wi<int>(227108190u);
        // 
        // timeDataHeightLabel
        // 
        timeDataHeightLabel.Location = new System.Drawing.Point(Module1.wv<int>(4209753387u), Module1.wl<int>(3420149545u));
        timeDataHeightLabel.Name = Module1.wu<string>(643499631u);
        timeDataHeightLabel.Size = new System.Drawing.Size(Module1.xa<int>(4160925075u), Module1.wv<int>(3660923633u));
        timeDataHeightLabel.TabIndex = Module1.wu<int>(3052162686u);
        timeDataHeightLabel.Text = Module1.xa<string>(91799797u);
        timeDataHeightLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.wl<int>(3542049506u);
        // 
        // timeDataAltitudeBox
        // 
        timeDataAltitudeBox.Cbb = (dnb.UqA)Module1.wi<int>(719238295u);
        timeDataAltitudeBox.Location = new System.Drawing.Point(Module1.wi<int>(2461040562u), Module1.xa<int>(1790772615u));
        timeDataAltitudeBox.Or = Module1.wi<int>(783159097u);
        timeDataAltitudeBox.Name = Module1.wu<string>(3237932055u);
        timeDataAltitudeBox.Padding = new System.Windows.Forms.Padding(Module1.wv<int>(3369541278u));
        timeDataAltitudeBox.Size = new System.Drawing.Size(Module1.wl<int>(1184063541u), Module1.wi<int>(3881595057u));
        timeDataAltitudeBox.TabIndex = Module1.wi<int>(3046957580u);
        timeDataAltitudeBox.BMd = Module1.wu<int>(2227313822u);
        // 
        // timeDataAltitudeLabel
        // 
        timeDataAltitudeLabel.Location = new System.Drawing.Point(Module1.wu<int>(3665583440u), Module1.xa<int>(1790772615u));
        timeDataAltitudeLabel.Name = Module1.xa<string>(353058241u);
        timeDataAltitudeLabel.Size = new System.Drawing.Size(Module1.xa<int>(4160925075u), Module1.xa<int>(70126115u));
        timeDataAltitudeLabel.TabIndex = Module1.xa<int>(401528049u);
        timeDataAltitudeLabel.Text = Module1.wu<string>(621684573u);
        timeDataAltitudeLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.wi<int>(1440180843u);
        // 
        // timeDataCheckBox
        // 
        timeDataCheckBox.Location = new System.Drawing.Point(Module1.wv<int>(4209753387u), Module1.wu<int>(3035285975u));
        timeDataCheckBox.Name = Module1.wl<string>(3755131300u);
        timeDataCheckBox.Size = new System.Drawing.Size(Module1.wi<int>(2961255649u), Module1.wi<int>(2588060285u));
        timeDataCheckBox.TabIndex = Module1.wl<int>(2494910223u);
        timeDataCheckBox.UseVisualStyleBackColor = Module1.wv<int>(3369541278u) != 0;
        timeDataCheckBox.CheckedChanged += new System.EventHandler(TimeDataCheckedChanged);
        // 
        // cancelButton
        // 
        cancelButton.DialogResult = (System.Windows.Forms.DialogResult)Module1.wl<int>(2388500059u);
        cancelButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wu<int>(896890465u);
        cancelButton.Font = new System.Drawing.Font(Module1.wl<string>(2745077696u), Module1.wv<float>(3878429035u), (System.Drawing.FontStyle)Module1.wu<int>(896890465u), (System.Drawing.GraphicsUnit)Module1.wv<int>(488123897u), (byte)Module1.wu<int>(896890465u));
        cancelButton.Location = new System.Drawing.Point(Module1.xa<int>(936415188u), Module1.wv<int>(3796428259u));
        cancelButton.Name = Module1.wl<string>(1419723756u);
        cancelButton.Size = new System.Drawing.Size(Module1.wl<int>(4050211853u), Module1.xa<int>(1365401884u));
        cancelButton.TabIndex = Module1.wl<int>(2124792660u);
        cancelButton.Text = Module1.wu<string>(3547501475u);
        cancelButton.UseVisualStyleBackColor = Module1.wu<int>(4101624687u) != 0;
        cancelButton.Click += new System.EventHandler(CancelButtonClick);
        // 
        // okButton
        // 
        okButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wi<int>(3046957580u);
        okButton.Font = new System.Drawing.Font(Module1.wu<string>(379952446u), Module1.xa<float>(471070609u), (System.Drawing.FontStyle)Module1.wv<int>(3369541278u), (System.Drawing.GraphicsUnit)Module1.wu<int>(2248644322u), (byte)Module1.wi<int>(3046957580u));
        okButton.Location = new System.Drawing.Point(Module1.wu<int>(896890465u), Module1.xa<int>(2557187161u));
        okButton.Name = Module1.xa<string>(421114353u);
        okButton.Size = new System.Drawing.Size(Module1.xa<int>(3132691217u), Module1.xa<int>(1365401884u));
        okButton.TabIndex = Module1.wu<int>(1550822379u);
        okButton.UseVisualStyleBackColor = Module1.wi<int>(227108190u) != 0;
        okButton.Click += new System.EventHandler(OkButtonClick);
        // 
        // DzD
        // 
        AutoScaleMode = (System.Windows.Forms.AutoScaleMode)Module1.wi<int>(3046957580u);
        AutoSize = Module1.wv<int>(3369541278u) != 0;
        AutoSizeMode = (System.Windows.Forms.AutoSizeMode)Module1.wv<int>(3171830476u);
        Controls.Add(mainPanel);
        exm = Module1.wi<int>(227108190u) != 0;
        Nt = Module1.wi<string>(90389093u);
        Name = Module1.wu<string>(2387924532u);
        Size = new System.Drawing.Size(Module1.wv<int>(4088398609u), Module1.wi<int>(3229662947u));
        Text = Module1.wl<string>(1446722354u);
        Load += new System.EventHandler(DialogLoad);
        KeyDown += new System.Windows.Forms.KeyEventHandler(DialogKeyDown);
        // 
        mainPanel.ResumeLayout(Module1.wv<int>(3171830476u) != 0);
        altitudeGroup.ResumeLayout(Module1.xa<int>(2766497972u) != 0);
        verticalSpeedGroup.ResumeLayout(Module1.wu<int>(896890465u) != 0);
        timeGroup.ResumeLayout(Module1.wu<int>(896890465u) != 0);
        timeDataGroup.ResumeLayout(Module1.wv<int>(3171830476u) != 0);
        ResumeLayout(Module1.wi<int>(3046957580u) != 0);
        PerformLayout();
    }

    private Dyd altitudeGroup;
    private Cbd altitudeModeLabel;
    private Cbd altitudeLabel;
    private Cbd durationLabel;
    private Cbd altitudeUnitLabel;
    private Cbd durationUnitLabel;
    private Dyd verticalSpeedGroup;
    private Dyd timeGroup;
    private Cbd timeDataAltitudeLabel;
    private ub mainPanel;
    private Cbd timeCaptionLabel;
    private dnb altitudeBox;
    private dnb altitudeChangeBox;
    private dnb verticalSpeedBox;
    private dnb timeDataHeightBox;
    private dnb timeDataAltitudeBox;
    private dnb durationBox;
    private OxB timeDataCheckBox;
    private OxB optionCheckBox;
    private Cbd timeDataHeightUnitLabel;
    private Cbd timeDataAltitudeUnitLabel;
    private Dyd timeDataGroup;
    private Cbd timeDataHeightLabel;
    private un cancelButton;
    private un okButton;
    private Cbd timeValueLabel;
    private Amc verticalSpeedRadio;
    private Amc altitudeSetRadio;
    private Cbd altitudeChangeUnitLabel;
    private Cbd verticalSpeedUnitLabel;
    private Amc altitudeChangeRadio;
    private Amc altitudeKeepRadio;
}
