/*
 * A wind dialog takes a wind direction and speed, either typed into two numeric boxes or picked
 * with a left click on a circular picture, and shows values derived from them. Load attaches
 * validation and four EventHub handlers, sets the theme and button states, and fills the labels,
 * and Dispose removes the same four handlers. The fields windDirection and windSpeed are shared by
 * the text boxes, the click handler and WindPicture_Paint, which rebuilds rings, images, arrow and
 * two component labels on every paint. Destination choice is a chain: a point request goes through
 * the router, then a record request for the returned point, and each callback sets profile or
 * record and calls UpdateSelection.
 */
using NLog;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

internal class GaugeView : ViewBase
{
    /// <summary>
    /// Set only by LoadSettings, which Load calls and which the stB event repeats.
    /// WindPicture_Paint reads five of its keys on every paint.
    /// </summary>
    private ValueStore store;
    /// <summary>
    /// Written by the Range setter and by DirectionBox_Validated, and read by WindPicture_Paint.
    /// The rose click writes it through Range.
    /// </summary>
    private double windDirection;
    /// <summary>
    /// Written by the Altitude setter and SpeedBox_Validated in the same way as windDirection, and
    /// read by paint for both the component values and the arrow length.
    /// </summary>
    private double windSpeed;
    /// <summary>
    /// The plan and aircraft buttons and the router callbacks assign profile and record directly,
    /// bypassing the property setters, and then call UpdateSelection themselves.
    /// </summary>
    private PointLookup profile;
    private RecordCalc.RecordData record;
    private LayoutPanel mainPanel;
    private NumericTextBox directionBox;
    private NumericTextBox speedBox;
    private InfoLabel recordCaptionLabel;
    private InfoLabel recordValueLabel;
    private InfoLabel profileValueLabel;
    private InfoLabel profileCaptionLabel;
    private ActionButton okButton;
    private ActionButton cancelButton;
    private GroupPanel windInfoGroup;
    private InfoLabel storedSpeedLabel;
    private InfoLabel storedSpeedCaptionLabel;
    private InfoLabel directionCaptionLabel;
    private InfoLabel speedCaptionLabel;
    private InfoLabel speedUnitLabel;
    private InfoLabel directionUnitLabel;
    private InfoLabel headwindLabel;
    private InfoLabel headwindCaptionLabel;
    private InfoLabel headingLabel;
    private InfoLabel headingCaptionLabel;
    private InfoLabel componentLabel;
    private InfoLabel componentCaptionLabel;
    private PictureBox windPicture;
    private GroupPanel inputGroup;
    private GroupPanel destinationGroup;
    private ActionButton searchButton;
    private ActionButton aircraftButton;
    private ActionButton planButton;

    /// <summary>
    /// 624 matches the picture's 624 by 624 size, so half of it (312) is both the centre coordinate
    /// and the outer click radius.
    /// </summary>
    private static readonly int RoseSize = 624;
    private static readonly int SpeedRange = 900;
    private static readonly int InnerRadius = 300;
    /// <summary>
    /// Range holds the wind direction. Setting it also updates the direction box text.
    /// </summary>
    public double Range
    {
        get
        {
            return this.windDirection;
        }
        set
        {
            this.windDirection = value;
            // Neither setter invalidates the picture, so a caller that needs a redraw must
            // invalidate it, as the click handler does.
            this.directionBox.Text = ValueFormatter.akB(this.windDirection, 0, false);
        }
    }
    /// <summary>
    /// Altitude holds the wind speed. Setting it also updates the speed box text.
    /// </summary>
    public double Altitude
    {
        get
        {
            return this.windSpeed;
        }
        set
        {
            this.windSpeed = value;
            this.speedBox.Text = ValueFormatter.We(this.windSpeed, 0, false);
        }
    }

    /// <summary>
    /// Assigning the point or the record refreshes the destination labels.
    /// </summary>
    public PointLookup Profile
    {
        get
        {
            return this.profile;
        }
        set
        {
            this.profile = value;
            this.UpdateSelection();
        }
    }
    public RecordCalc.RecordData Record
    {
        get
        {
            return this.record;
        }
        set
        {
            this.record = value;
            this.UpdateSelection();
        }
    }
    private readonly EventHub events = EventHub.cf;
    private readonly CommandRouter router = CommandRouter.cf;
    private readonly AppState state = AppState.cf;
    private readonly NLog.Logger logger = NLog.LogManager.GetLogger("WindCalculatorForm");
    public GaugeView()
    {
        this.InitializeComponent();
    }
    private void GaugeView_Load(object b, EventArgs j)
    {
        if (this.DesignMode)
        {
            return;
        }
        // The dialog stays hidden while handlers, theme and position are set, then shows. After an
        // exception the error is logged and the dialog is shown as well.
        this.Visible = false;
        try
        {
            this.directionBox.Validating += new CancelEventHandler(ValidationHandlers.owB);
            this.speedBox.Validating += new CancelEventHandler(ValidationHandlers.Qcb);
            this.events.IKb.gi += new Action(this.OnRedraw);
            this.events.IKb.stB += new Action(this.OnSettingsChanged);
            this.events.IKb.ZfA += new Action(this.OnUnitsChanged);
            this.events.IKb.ZuB += new Action(this.ApplyTheme);
            // Called once here so the colours are set before the first showing, not only when ZuB
            // fires.
            this.ApplyTheme();
            // A source button stays disabled when its point or its record is missing.
            if (this.state.aGd.UP == null || this.state.aGd.LCC.ee == null)
            {
                this.planButton.Enabled = false;
            }
            if (this.state.aGd.eXA == null || this.state.aGd.enk.ee == null)
            {
                this.aircraftButton.Enabled = false;
            }
            // LoadSettings must run before the dialog turns visible, because WindPicture_Paint
            // reads store on every paint.
            this.UpdateSelection();
            this.LoadSettings();
            this.UpdateUnitLabels();
            this.Location = this.DE();
            this.Visible = true;
        }
        catch (Exception l)
        {
            this.logger.Error(l, "WindCalculatorForm_Load");
            this.Visible = true;
        }
    }
    private void OnSettingsChanged()
    {
        this.LoadSettings();
    }
    private void LoadSettings()
    {
        // The whole store reference is replaced, so the next paint reads the new values without
        // other changes.
        this.store = ValueStore.dhA();
    }
    private void OnRedraw()
    {
        // Events may come from another thread. The call is re-posted to the UI thread before
        // touching the picture.
        if (this.InvokeRequired)
        {
            this.BeginInvoke(new Action(this.OnRedraw));
            return;
        }
        this.windPicture.Invalidate();
        // Application.DoEvents processes pending messages, so the invalidated picture can repaint
        // before this handler returns.
        Application.DoEvents();
    }
    private void OnUnitsChanged()
    {
        this.UpdateUnitLabels();
    }
    private void ApplyTheme()
    {
        // Paint passes true instead of Enabled to rFb, so the image tint ignores the dialog's
        // enabled state, while the dialog's fore colour follows it.
        this.ForeColor = ThemeColors.rFb(this.DesignMode, this.Enabled);
        this.BackColor = ThemeColors.GLb(this.DesignMode);
    }
    private void UpdateUnitLabels()
    {
        this.speedUnitLabel.Text = ValueFormatter.cdl();
        this.directionUnitLabel.Text = ValueFormatter.cct();
    }
    private void DirectionBox_Validated(object b, EventArgs j)
    {
        // The typed text is parsed back into the field only after validation passes, then the rose
        // is repainted.
        this.windDirection = ValueFormatter.n1A(this.directionBox.Text);
        this.windPicture.Invalidate();
    }
    private void SpeedBox_Validated(object b, EventArgs j)
    {
        this.windSpeed = ValueFormatter.Z2(this.speedBox.Text);
        this.windPicture.Invalidate();
    }
    private void WindPicture_Paint(object b, PaintEventArgs j)
    {
        try
        {
            // l tints the background image, m colours the ring pen and n colours the wind arrow.
            Color l = ThemeColors.rFb(this.DesignMode, true);
            Color m = ThemeColors.lJC(this.DesignMode);
            Color n = ThemeColors.M6A(this.DesignMode);
            // The stored values are read on every paint, so a settings change shows on the next
            // redraw without reopening.
            string o = this.store.abc("WDirColor");
            int p = this.store.A7D("WThr1Wind");
            int q = this.store.A7D("WThr2Wind");
            string r = this.store.abc("WThrNumColor");
            double s = this.store.amy("WSpeed");
            Pen t = PenFactory.lcA(m, 2f, DashStyle.Solid);
            // Ten rings at radius 300 to 750 in steps of 50, which is the same range as the arrow
            // length.
            for (int ai = 0; ai < 10; ai += 1)
            {
                // The picture is 624 pixels wide, so only rings up to about 441 (the corner
                // distance, 312 times the square root of 2) reach inside it. Larger rings are
                // clipped away.
                this.DrawRing(j.Graphics, t, InnerRadius + ai * 50);
            }
            System.Drawing.Point x = new Point(RoseSize / 2, RoseSize / 2);
            Bitmap y = AppResources.Image12;
            y = ImageTools.Ige(y, l);
            y = ImageTools.FAd(y, RoseSize, RoseSize);
            // The draw order is rings, the scaled image, the centred BitmapRenderer bitmap, then
            // the record symbol and the arrow, so each later item paints over the earlier ones.
            j.Graphics.DrawImage(y, 0, 0);
            Bitmap z = BitmapRenderer.wAb(o, p, q, r, 0, 270, (float)s);
            // The bitmap is centred on (312, 312). A bitmap 100 pixels wide is drawn from x = 312
            // - 50 = 262.
            j.Graphics.DrawImage(z, RoseSize / 2 - z.Width / 2, RoseSize / 2 - z.Height / 2);
            this.storedSpeedLabel.Text = ValueFormatter.akB(s, 0, true);
            double ac = AngleConverter.SFB(this.windSpeed, this.windDirection, s);
            this.componentLabel.Text = ValueFormatter.We(ac, 0, true);
            if (this.record != null && this.record.ee != null)
            {
                Bitmap aj = BitmapRenderer.nNA(o, p, q, r, 90, 2.2f, false, this.record);
                // Returning here skips the rest of the paint, so the wind arrow is not drawn
                // either.
                if (aj == null)
                {
                    return;
                }
                // ao is the record heading. It rotates the symbol and places it 170 pixels from
                // the centre along that angle.
                double ao = RecordCalc.rVA(this.record, null);
                aj = ImageTools.wn(aj, (float)ao, 0, 0);
                System.Drawing.Point ap = AngleConverter.ZcA(x, 170.0, ao);
                // The symbol's centre lands on the computed point. A 40 by 40 symbol is shifted 20
                // left and 20 up.
                ap.X -= aj.Width / 2;
                ap.Y -= aj.Height / 2;
                j.Graphics.DrawImage(aj, ap);
                // The same call as the component above, but against the record's heading instead
                // of the stored value.
                double aq = AngleConverter.SFB(this.windSpeed, this.windDirection, ao);
                this.headwindLabel.Text = ValueFormatter.We(aq, 0, true);
            }
            // A calm wind gets no arrow, because its direction has no meaning.
            if (this.windSpeed == 0.0)
            {
                return;
            }
            AdjustableArrowCap ad = new AdjustableArrowCap(1f, 1f, true);
            // The arrow length inverts the click mapping: length = 300 + (900 - speed) * 2, capped
            // at 750. Speed 894 gives 312, the rose edge. Speed 0 would give 2100 and is capped to
            // 750. Any speed of 900 or more gives 300.
            double af = Math.Min((double)InnerRadius + Math.Max((double)SpeedRange - this.windSpeed, 0.0) * 2.0, 750.0);
            // The arrow runs from the rose edge (radius 312) to radius af along the wind
            // direction. At speed 900, af is 300, so the line spans only the 12 pixels between 312
            // and 300.
            System.Drawing.Point ag = AngleConverter.ZcA(x, RoseSize / 2, this.windDirection);
            System.Drawing.Point ah = AngleConverter.ZcA(x, af, this.windDirection);
            // The using block disposes the 0.25-wide arrow pen after the line is drawn. The filled
            // cap from AdjustableArrowCap marks the end at radius af.
            using (Pen ar = new Pen(n, 0.25f))
            {
                ar.CustomEndCap = ad;
                j.Graphics.DrawLine(ar, ag, ah);
            }
        }
        catch (Exception @as)
        {
            this.logger.Error(@as, "WindCalculatorForm_Paint");
        }
    }
    /// <summary>
    /// The ellipse's bounding square is centred on (312, 312) with side 2l. For l = 300 that gives
    /// the square at (12, 12), 600 by 600.
    /// </summary>
    private void DrawRing(Graphics b, Pen j, int l)
    {
        b.DrawEllipse(j, RoseSize / 2 - l, RoseSize / 2 - l, l * 2, l * 2);
    }
    private void WindPicture_MouseClick(object b, MouseEventArgs j)
    {
        // Right and middle clicks change nothing.
        if (j.Button != MouseButtons.Left)
        {
            return;
        }
        System.Drawing.Point l = new Point(RoseSize / 2, RoseSize / 2);
        // Only clicks in the ring between InnerRadius (300) and half of RoseSize (312) count.
        // Clicks outside the rose or inside the inner circle are ignored.
        if (!AngleConverter.igD(l, RoseSize / 2, j.Location) || AngleConverter.igD(l, InnerRadius, j.Location))
        {
            return;
        }
        double m = AngleConverter.Y9(l, j.Location);
        // Setting through Range and Altitude also rewrites the text boxes, so typed and clicked
        // input stay in step.
        this.Range = Math.Round(m);
        double n = AngleConverter.jee(l, j.Location);
        // Distance from the centre maps linearly to speed, with 2 pixels per unit and falling
        // outward. A click at radius 300 gives 900, and one at the edge (312) gives 894.
        this.Altitude = SpeedRange - (n - InnerRadius) / 2.0;
        this.windPicture.Invalidate();
        this.okButton.Focus();
    }
    private void PlanButton_Click(object b, EventArgs j)
    {
        // The fields are set directly rather than through Profile and Record. This refreshes the
        // labels once instead of twice.
        this.profile = this.state.aGd.UP;
        this.record = this.state.aGd.LCC;
        this.UpdateSelection();
        ControlHelper.A5B(this.planButton, false);
    }
    private void AircraftButton_Click(object b, EventArgs j)
    {
        this.profile = this.state.aGd.eXA;
        this.record = this.state.aGd.enk;
        this.UpdateSelection();
        ControlHelper.A5B(this.aircraftButton, false);
    }
    private void SearchButton_Click(object b, EventArgs j)
    {
        // The busy state is cleared in OnProfileReceived, whatever the response.
        this.searchButton.ezv = ActionButton.ButtonMode.Busy;
        this.RequestProfile();
    }
    private void ProfileLabel_Click(object b, EventArgs j)
    {
        // Unlike the search button, the label click does not set Busy. OnProfileReceived still
        // sets the search button back to Normal.
        this.RequestProfile();
    }
    private void RequestProfile()
    {
        QueryRequest b = new QueryRequest();
        // With no current point, TS is called with null, so the request always goes out.
        if (this.profile != null)
        {
            b.TS(this.profile.uL);
        }
        else
        {
            b.TS(null);
        }
        this.router.SuA(this, b, new ViewBase.ResponseCallback(this.OnProfileReceived));
    }
    private void OnProfileReceived(ViewBase b)
    {
        this.searchButton.ezv = ActionButton.ButtonMode.Normal;
        // The cast throws InvalidCastException if the callback receives anything other than a
        // QueryRequest. The paint and load catches do not cover this path.
        QueryRequest j = (QueryRequest)(object)b;
        // Only a response with state 1 and a returned point is taken. The runway choice then
        // follows at once for the new point.
        if ((int)j.QBb == 1 && j.hHA != null)
        {
            this.profile = j.hHA;
            // The heading text is reset here because UpdateSelection returns early on a null
            // record and would otherwise leave the old heading showing.
            this.record = null;
            this.headingLabel.Text = "--";
            this.UpdateSelection();
            // RequestRecord returns without a request when the new point's eya list is empty,
            // leaving the record null.
            this.RequestRecord();
        }
    }
    private void RecordLabel_Click(object b, EventArgs j)
    {
        this.RequestRecord();
    }
    private void RequestRecord()
    {
        // A runway can be chosen only for a point whose eya list has entries. Otherwise the
        // request is dropped silently.
        if (this.profile?.eya == null || this.profile.eya.Count == 0)
        {
            return;
        }
        SelectionRequest b = new SelectionRequest();
        b.mSB(this.profile);
        this.router.SuA(this, b, new ViewBase.ResponseCallback(this.OnRecordSelected));
    }
    private void OnRecordSelected(ViewBase b)
    {
        SelectionRequest j = (SelectionRequest)(object)b;
        // State 2 or a missing record leaves the current record unchanged.
        if ((int)j.QBb == 2 || j.XDb == null)
        {
            return;
        }
        this.record = j.XDb;
        this.UpdateSelection();
    }
    private void UpdateSelection()
    {
        // "--" marks an empty choice for each label.
        this.profileValueLabel.Text = this.profile != null ? this.profile.Dd(0) : "--";
        this.recordValueLabel.Text = this.record?.ee != null ? RecordCalc.bzg(this.record) : "--";
        // With no record the heading label keeps its last text.
        if (this.record == null)
        {
            return;
        }
        // rVA is called whenever a record exists, but its value is shown only when ee is set.
        // Otherwise the heading reads "--".
        double b = RecordCalc.rVA(this.record, null);
        this.headingLabel.Text = this.record?.ee != null ? ValueFormatter.akB(b, 0, true) : "--";
    }
    private void OkButton_Click(object b, EventArgs j)
    {
        // OK closes through a4D with DialogResult.OK. Cancel and Escape both go through DH, not
        // through the cancel button's own DialogResult.
        this.a4D(DialogResult.OK);
    }
    private void CancelButton_Click(object b, EventArgs j)
    {
        this.DH();
    }
    /// <summary>
    /// Enter acts as OK and Escape as Cancel. Both mark the key handled.
    /// </summary>
    private void GaugeView_KeyDown(object b, KeyEventArgs j)
    {
        Keys l = j.KeyCode;
        switch (l)
        {
            // Keys.Return and Keys.Enter are the same value. PerformClick sends Enter through
            // OkButton_Click, so both paths close the dialog the same way. Other keys are left
            // unhandled.
            case Keys.Return:
                {
                    this.okButton.PerformClick();
                    j.Handled = true;
                    return;
                }
            case Keys.Escape:
                {
                    this.DH();
                    j.Handled = true;
                    return;
                }
        }
    }
    /// <summary>
    /// Disposes the designer container and, outside the designer, removes the four IKb handlers
    /// added in Load.
    /// </summary>
    protected override void Dispose(bool b)
    {
        if (b && this.components != null)
        {
            this.components.Dispose();
        }
        if (b && !this.DesignMode)
        {
            // Removing a new Action delegate works because C# delegate removal matches on target
            // and method, so each line detaches the handler added in Load.
            this.events.IKb.gi -= new Action(this.OnRedraw);
            this.events.IKb.stB -= new Action(this.OnSettingsChanged);
            this.events.IKb.ZfA -= new Action(this.OnUnitsChanged);
            this.events.IKb.ZuB -= new Action(this.ApplyTheme);
        }
        base.Dispose(b);
    }
    private IContainer components;

    /// <summary>
    /// Builds the control tree. Layout is suspended on each container, the controls are created,
    /// placed and added, and the Paint, MouseClick, Validated, Click, Load and KeyDown handlers are
    /// attached before layout is resumed. Both text boxes start at "0" and the value labels at "--"
    /// until Load and the first paint fill them.
    /// </summary>
    private void InitializeComponent()
    {
        this.mainPanel = new LayoutPanel();
        this.inputGroup = new GroupPanel();
        this.speedCaptionLabel = new InfoLabel();
        this.directionCaptionLabel = new InfoLabel();
        this.speedBox = new NumericTextBox();
        this.speedUnitLabel = new InfoLabel();
        this.directionBox = new NumericTextBox();
        this.directionUnitLabel = new InfoLabel();
        this.windPicture = new PictureBox();
        this.windInfoGroup = new GroupPanel();
        this.componentLabel = new InfoLabel();
        this.componentCaptionLabel = new InfoLabel();
        this.storedSpeedLabel = new InfoLabel();
        this.storedSpeedCaptionLabel = new InfoLabel();
        this.okButton = new ActionButton();
        this.cancelButton = new ActionButton();
        this.destinationGroup = new GroupPanel();
        this.searchButton = new ActionButton();
        this.aircraftButton = new ActionButton();
        this.planButton = new ActionButton();
        this.headwindLabel = new InfoLabel();
        this.headwindCaptionLabel = new InfoLabel();
        this.headingLabel = new InfoLabel();
        this.headingCaptionLabel = new InfoLabel();
        this.recordValueLabel = new InfoLabel();
        this.recordCaptionLabel = new InfoLabel();
        this.profileValueLabel = new InfoLabel();
        this.profileCaptionLabel = new InfoLabel();
        this.mainPanel.SuspendLayout();
        this.inputGroup.SuspendLayout();
        ((ISupportInitialize)this.windPicture).BeginInit();
        this.windInfoGroup.SuspendLayout();
        this.destinationGroup.SuspendLayout();
        this.SuspendLayout();
        this.mainPanel.AutoSize = true;
        this.mainPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.mainPanel.Controls.Add(this.inputGroup);
        this.mainPanel.Controls.Add(this.windPicture);
        this.mainPanel.Controls.Add(this.windInfoGroup);
        this.mainPanel.Controls.Add(this.okButton);
        this.mainPanel.Controls.Add(this.cancelButton);
        this.mainPanel.Controls.Add(this.destinationGroup);
        this.mainPanel.Location = new Point(28, 12);
        this.mainPanel.Name = "ZeroLvl";
        this.mainPanel.Padding = new Padding(4, 28, 24, 13);
        this.mainPanel.Size = new Size(808, 200);
        this.mainPanel.TabIndex = 1;
        this.inputGroup.Controls.Add(this.speedCaptionLabel);
        this.inputGroup.Controls.Add(this.directionCaptionLabel);
        this.inputGroup.Controls.Add(this.speedBox);
        this.inputGroup.Controls.Add(this.speedUnitLabel);
        this.inputGroup.Controls.Add(this.directionBox);
        this.inputGroup.Controls.Add(this.directionUnitLabel);
        this.inputGroup.FlatStyle = FlatStyle.Flat;
        this.inputGroup.Location = new Point(408, 0);
        this.inputGroup.uE = "WindInput";
        this.inputGroup.Margin = new Padding(100, 0, 0, 8);
        this.inputGroup.Name = "fmA";
        this.inputGroup.Size = new Size(200, 180);
        this.inputGroup.TabIndex = 0;
        this.inputGroup.TabStop = false;
        this.inputGroup.Text = "uL1";
        this.speedCaptionLabel.Location = new Point(20, 104);
        this.speedCaptionLabel.Margin = new Padding(10, 10, 0, 10);
        this.speedCaptionLabel.Name = "DKB";
        this.speedCaptionLabel.Size = new Size(160, 24);
        this.speedCaptionLabel.TabIndex = 11;
        this.speedCaptionLabel.Text = "WindSpValLabel1";
        this.speedCaptionLabel.TextAlign = ContentAlignment.MiddleRight;
        this.directionCaptionLabel.Location = new Point(12, 156);
        this.directionCaptionLabel.Margin = new Padding(10, 10, 0, 10);
        this.directionCaptionLabel.Name = "miA";
        this.directionCaptionLabel.Size = new Size(176, 48);
        this.directionCaptionLabel.TabIndex = 9;
        this.directionCaptionLabel.Text = "WindDirValLabel2";
        this.directionCaptionLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.speedBox.TXA = NumericTextBox.TextAlignment.Right;
        this.speedBox.Location = new Point(132, 48);
        this.speedBox.Margin = new Padding(0, 10, 10, 12);
        this.speedBox.heA = 10;
        this.speedBox.Name = "ArA";
        this.speedBox.Padding = new Padding(1);
        this.speedBox.Size = new Size(60, 46);
        this.speedBox.TabIndex = 1;
        this.speedBox.Text = "0";
        this.speedBox.poB = 2;
        this.speedBox.Validated += new EventHandler(this.SpeedBox_Validated);
        this.speedUnitLabel.Location = new Point(140, 124);
        this.speedUnitLabel.Margin = new Padding(12, 12, 0, 4);
        this.speedUnitLabel.Name = "eJB";
        this.speedUnitLabel.Size = new Size(52, 46);
        this.speedUnitLabel.TabIndex = 20;
        this.speedUnitLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.directionBox.TXA = NumericTextBox.TextAlignment.Center;
        this.directionBox.Location = new Point(72, 76);
        this.directionBox.Margin = new Padding(0, 12, 10, 12);
        this.directionBox.heA = 12;
        this.directionBox.Name = "aoA";
        this.directionBox.Padding = new Padding(1);
        this.directionBox.Size = new Size(20, 26);
        this.directionBox.TabIndex = 0;
        this.directionBox.Text = "0";
        this.directionBox.poB = 1;
        this.directionBox.Validated += new EventHandler(this.DirectionBox_Validated);
        this.directionUnitLabel.Location = new Point(52, 64);
        this.directionUnitLabel.Margin = new Padding(10, 10, 0, 6);
        this.directionUnitLabel.Name = "CrB";
        this.directionUnitLabel.Size = new Size(92, 26);
        this.directionUnitLabel.TabIndex = 25;
        this.directionUnitLabel.TextAlign = ContentAlignment.BottomCenter;
        this.windPicture.Cursor = Cursors.Cross;
        this.windPicture.Location = new Point(0, 68);
        this.windPicture.Name = "Mfd";
        this.windPicture.Size = new Size(624, 624);
        this.windPicture.TabIndex = 13;
        this.windPicture.TabStop = false;
        this.windPicture.Paint += new PaintEventHandler(this.WindPicture_Paint);
        this.windPicture.MouseClick += new MouseEventHandler(this.WindPicture_MouseClick);
        this.windInfoGroup.Controls.Add(this.componentLabel);
        this.windInfoGroup.Controls.Add(this.componentCaptionLabel);
        this.windInfoGroup.Controls.Add(this.storedSpeedLabel);
        this.windInfoGroup.Controls.Add(this.storedSpeedCaptionLabel);
        this.windInfoGroup.FlatStyle = FlatStyle.Flat;
        this.windInfoGroup.Location = new Point(64, 100);
        this.windInfoGroup.uE = "USB";
        this.windInfoGroup.Margin = new Padding(12, 0, 0, 4);
        this.windInfoGroup.Name = "WindInfoPanel";
        this.windInfoGroup.Size = new Size(88, 180);
        this.windInfoGroup.TabIndex = 1;
        this.windInfoGroup.TabStop = false;
        this.windInfoGroup.Text = "DRb";
        this.componentLabel.Anchor = AnchorStyles.Left;
        this.componentLabel.Font = new Font("SimSun", 16f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        this.componentLabel.Location = new Point(148, 156);
        this.componentLabel.Name = "FMB";
        this.componentLabel.Size = new Size(124, 24);
        this.componentLabel.TabIndex = 12;
        this.componentLabel.Text = "--";
        this.componentCaptionLabel.Location = new Point(52, 132);
        this.componentCaptionLabel.Name = "Frd";
        this.componentCaptionLabel.Size = new Size(192, 48);
        this.componentCaptionLabel.TabIndex = 14;
        this.componentCaptionLabel.Text = "RD";
        this.storedSpeedLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.storedSpeedLabel.Font = new Font("Roboto Mono", 30f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        this.storedSpeedLabel.Location = new Point(108, 96);
        this.storedSpeedLabel.Name = "VTA";
        this.storedSpeedLabel.Size = new Size(169, 55);
        this.storedSpeedLabel.TabIndex = 4;
        this.storedSpeedLabel.Text = "--";
        this.storedSpeedCaptionLabel.Location = new Point(20, 104);
        this.storedSpeedCaptionLabel.Name = "BEA";
        this.storedSpeedCaptionLabel.Size = new Size(30, 13);
        this.storedSpeedCaptionLabel.TabIndex = 13;
        this.storedSpeedCaptionLabel.Text = "WS";
        this.okButton.FlatStyle = FlatStyle.Flat;
        this.okButton.Font = new Font("Roboto Mono", 15f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        this.okButton.Location = new Point(0, 188);
        this.okButton.Margin = new Padding(0);
        this.okButton.Name = "JCB";
        this.okButton.Size = new Size(224, 44);
        this.okButton.TabIndex = 6;
        this.okButton.Text = "ZeroUsrInputString";
        this.okButton.UseVisualStyleBackColor = true;
        this.okButton.Click += new EventHandler(this.OkButton_Click);
        this.cancelButton.DialogResult = DialogResult.Cancel;
        this.cancelButton.FlatStyle = FlatStyle.Flat;
        this.cancelButton.Font = new Font("Roboto Mono", 15f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
        this.cancelButton.Location = new Point(548, 172);
        this.cancelButton.Margin = new Padding(0);
        this.cancelButton.Name = "DCB";
        this.cancelButton.Size = new Size(180, 48);
        this.cancelButton.TabIndex = 8;
        this.cancelButton.Text = "CANCEL";
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Click += new EventHandler(this.CancelButton_Click);
        this.destinationGroup.Controls.Add(this.searchButton);
        this.destinationGroup.Controls.Add(this.aircraftButton);
        this.destinationGroup.Controls.Add(this.planButton);
        this.destinationGroup.Controls.Add(this.headwindLabel);
        this.destinationGroup.Controls.Add(this.headwindCaptionLabel);
        this.destinationGroup.Controls.Add(this.headingLabel);
        this.destinationGroup.Controls.Add(this.headingCaptionLabel);
        this.destinationGroup.Controls.Add(this.recordValueLabel);
        this.destinationGroup.Controls.Add(this.recordCaptionLabel);
        this.destinationGroup.Controls.Add(this.profileValueLabel);
        this.destinationGroup.Controls.Add(this.profileCaptionLabel);
        this.destinationGroup.FlatStyle = FlatStyle.Flat;
        this.destinationGroup.Location = new Point(284, 12);
        this.destinationGroup.uE = "TOC";
        this.destinationGroup.Margin = new Padding(100, 0, 0, 92);
        this.destinationGroup.Name = "DestinationPanel";
        this.destinationGroup.Size = new Size(200, 188);
        this.destinationGroup.TabIndex = 2;
        this.destinationGroup.TabStop = false;
        this.destinationGroup.Text = "NSSC";
        this.searchButton.FlatStyle = FlatStyle.Flat;
        this.searchButton.Location = new Point(80, 160);
        this.searchButton.Name = "DUA";
        this.searchButton.Size = new Size(100, 28);
        this.searchButton.TabIndex = 2;
        this.searchButton.Text = "+";
        this.searchButton.UseVisualStyleBackColor = true;
        this.searchButton.Click += new EventHandler(this.SearchButton_Click);
        this.aircraftButton.FlatStyle = FlatStyle.Flat;
        this.aircraftButton.Location = new Point(184, 160);
        this.aircraftButton.Name = "Iyd";
        this.aircraftButton.Size = new Size(140, 92);
        this.aircraftButton.TabIndex = 1;
        this.aircraftButton.Text = "Aircraft";
        this.aircraftButton.UseVisualStyleBackColor = true;
        this.aircraftButton.Click += new EventHandler(this.AircraftButton_Click);
        this.planButton.FlatStyle = FlatStyle.Flat;
        this.planButton.Location = new Point(20, 132);
        this.planButton.Name = "HTB";
        this.planButton.Size = new Size(240, 92);
        this.planButton.TabIndex = 0;
        this.planButton.Text = "Plan";
        this.planButton.UseVisualStyleBackColor = true;
        this.planButton.Click += new EventHandler(this.PlanButton_Click);
        this.headwindLabel.Anchor = AnchorStyles.Left;
        this.headwindLabel.Font = new Font("Roboto Mono", 53f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        this.headwindLabel.Location = new Point(12, 68);
        this.headwindLabel.Name = "JFB";
        this.headwindLabel.Size = new Size(124, 48);
        this.headwindLabel.TabIndex = 7;
        this.headwindLabel.Text = "--";
        this.headwindCaptionLabel.Location = new Point(20, 68);
        this.headwindCaptionLabel.Name = "ond";
        this.headwindCaptionLabel.Size = new Size(24, 12);
        this.headwindCaptionLabel.TabIndex = 3;
        this.headwindCaptionLabel.Text = "HWY";
        this.headingLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.headingLabel.Font = new Font("Roboto Mono", 53f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        this.headingLabel.Location = new Point(108, 152);
        this.headingLabel.Name = "DEA";
        this.headingLabel.Size = new Size(16, 28);
        this.headingLabel.TabIndex = 5;
        this.headingLabel.Text = "--";
        this.headingCaptionLabel.Location = new Point(20, 152);
        this.headingCaptionLabel.Name = "vkd";
        this.headingCaptionLabel.Size = new Size(88, 24);
        this.headingCaptionLabel.TabIndex = 12;
        this.headingCaptionLabel.Text = "RD";
        this.recordValueLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.recordValueLabel.Cursor = Cursors.Hand;
        this.recordValueLabel.Font = new Font("SimSun", 30f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        this.recordValueLabel.Location = new Point(132, 44);
        this.recordValueLabel.Name = "Was";
        this.recordValueLabel.Size = new Size(48, 36);
        this.recordValueLabel.TabIndex = 12;
        this.recordValueLabel.Text = "--";
        this.recordValueLabel.Click += new EventHandler(this.RecordLabel_Click);
        this.recordCaptionLabel.Location = new Point(20, 20);
        this.recordCaptionLabel.Name = "TPc";
        this.recordCaptionLabel.Size = new Size(180, 24);
        this.recordCaptionLabel.TabIndex = 13;
        this.recordCaptionLabel.Text = "ZeroDestnValueLabel";
        this.profileValueLabel.Anchor = AnchorStyles.Left;
        this.profileValueLabel.Cursor = Cursors.Hand;
        this.profileValueLabel.Font = new Font("Roboto Mono", 30f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        this.profileValueLabel.Location = new Point(108, 20);
        this.profileValueLabel.Name = "HBA";
        this.profileValueLabel.Size = new Size(60, 36);
        this.profileValueLabel.TabIndex = 10;
        this.profileValueLabel.Text = "--";
        this.profileValueLabel.Click += new EventHandler(this.ProfileLabel_Click);
        this.profileCaptionLabel.Location = new Point(52, 52);
        this.profileCaptionLabel.Name = "ONA";
        this.profileCaptionLabel.Size = new Size(128, 12);
        this.profileCaptionLabel.TabIndex = 2;
        this.profileCaptionLabel.Text = "ND";
        this.AutoScaleMode = AutoScaleMode.None;
        this.AutoSize = true;
        this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.Controls.Add(this.mainPanel);
        this.V3A = true;
        this.uE = "WindCalculator";
        this.Name = "fBA";
        this.Size = new Size(848, 240);
        this.Text = "Wind";
        this.Load += new EventHandler(this.GaugeView_Load);
        this.KeyDown += new KeyEventHandler(this.GaugeView_KeyDown);
        this.mainPanel.ResumeLayout(false);
        this.inputGroup.ResumeLayout(false);
        ((ISupportInitialize)this.windPicture).EndInit();
        this.windInfoGroup.ResumeLayout(false);
        this.destinationGroup.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
