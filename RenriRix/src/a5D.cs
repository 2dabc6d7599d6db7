/*
 * A Windows Forms dialog that edits one BeB held in AQc. On load it attaches k1A validators,
 * formats each stored value into its box through the Units helpers, and fills the leg box that is
 * not being edited by deriving it in UpdateLegValues. Changing the leg mode and validating
 * speedBox or either leg box rerun that derivation. OK parses every box back into the same BeB
 * object before passing a dialog result to c8B. Cancel, and one key, call Rx without writing
 * anything.
 */
using Units = CdJ.cHA;
using INb = ANd.INb;
#pragma warning disable
/// <summary>
/// Dialog that edits one pattern entry (AQc). A new entry is created on load when AQc is null, so
/// eqo must be set before the form loads in that case.
/// </summary>
internal class a5D : vHB
{
    /// <summary>
    /// Backing field for AQc. Load replaces a null value with a new BeB.
    /// </summary>
    private BeB item;
    /// <summary>
    /// Backing field for eqo. Nothing here reads it except the BeB constructor call when AQc is
    /// null at load.
    /// </summary>
    private MPA owner;
    private System.ComponentModel.IContainer components;
    private lbA mainPanel;
    private lqb generalGroup;
    private GcB numberLabel;
    private GcB numberCaptionLabel;
    private lqb limitGroup;
    private yYA limitCheckBox;
    private GcB limitAltitudeUnitLabel;
    private GcB limitDistanceUnitLabel;
    private INb limitDistanceBox;
    private GcB limitDistanceCaptionLabel;
    private INb limitAltitudeBox;
    private GcB limitAltitudeCaptionLabel;
    private oa cancelButton;
    private oa okButton;
    private lqb patternGroup;
    private GcB altitudeUnitLabel;
    private GcB altitudeCaptionLabel;
    private GcB speedCaptionLabel;
    /// <summary>
    /// Its Checked state is the only direction value read from or written to AQc.HLC.
    /// </summary>
    private Aae reverseDirectionRadio;
    private INb speedBox;
    private GcB speedUnitLabel;
    private INb altitudeBox;
    private lqb legGroup;
    private GcB legDistanceUnitLabel;
    /// <summary>
    /// Editable only in distance mode. In time mode UpdateLegValues overwrites its text.
    /// </summary>
    private INb legDistanceBox;
    private Aae legDistanceRadio;
    private Aae legTimeRadio;
    private GcB legTimeUnitLabel;
    /// <summary>
    /// Editable only in time mode. In distance mode its text is the rounded value from
    /// UpdateLegValues.
    /// </summary>
    private INb legTimeBox;
    private GcB turnCaptionLabel;
    /// <summary>
    /// Never read from or written to AQc. Only reverseDirectionRadio is stored.
    /// </summary>
    private Aae standardDirectionRadio;
    private yYA optionCheckBox;
    public BeB AQc
    {
        get
        {
            return item;
        }
        set
        {
            item = value;
        }
    }
    /// <summary>
    /// Consulted only at load, and only when AQc is null.
    /// </summary>
    public MPA eqo
    {
        get
        {
            return owner;
        }
        set
        {
            owner = value;
        }
    }
    public a5D()
    {
        InitializeComponent( );
    }
    /// <summary>
    /// Fills the controls from AQc. Validating handlers are attached here rather than in
    /// InitializeComponent, and not in design mode.
    /// </summary>
    private void Dialog_Load(object sender, System.EventArgs e)
    {
        if (this.DesignMode)
        {
            return;
        }
        // Validators are paired by kind of value. Both altitude boxes use ccm, both distance boxes
        // use gLD, and speed and leg time share ij.
        limitAltitudeBox.Validating += new System.ComponentModel.CancelEventHandler(k1A.ccm);
        limitDistanceBox.Validating += new System.ComponentModel.CancelEventHandler(k1A.gLD);
        altitudeBox.Validating += new System.ComponentModel.CancelEventHandler(k1A.ccm);
        speedBox.Validating += new System.ComponentModel.CancelEventHandler(k1A.ij);
        legTimeBox.Validating += new System.ComponentModel.CancelEventHandler(k1A.ij);
        legDistanceBox.Validating += new System.ComponentModel.CancelEventHandler(k1A.gLD);
        // Only the OK button caption differs between editing an existing entry and creating a new
        // one.
        if (AQc != null)
        {
            okButton.Text = Module1.ra<string>(2374593265u);
        }
        else
        {
            // The new BeB stays in AQc even if the user then cancels, so after a cancelled create
            // AQc is non-null but holds unedited values.
            AQc = new BeB(eqo);
            okButton.Text = Module1.ri<string>(3025438306u);
        }
        // The number is shown in a label only and is never copied back in okButton_Click.
        numberLabel.Text = AQc.emb.ToString( );
        limitCheckBox.Checked = AQc.G9B;
        limitAltitudeBox.Text = Units.CFd((int)(AQc.hdd), Module1.rt<int>(2045663077u), Module1.ri<int>(2467789392u) != 0);
        limitDistanceBox.Text = Units.GCe(AQc.BnB, Module1.rt<int>(3679826571u), Module1.rb<int>(3271727323u) != 0);
        reverseDirectionRadio.Checked = AQc.HLC;
        altitudeBox.Text = Units.CFd((int)(AQc.eme), Module1.rd<int>(1255378243u), Module1.ri<int>(2467789392u) != 0);
        speedBox.Text = Units.HZD((int)(AQc.M), Module1.rt<int>(2045663077u), Module1.rb<int>(3271727323u) != 0);
        // Only the leg box for the stored mode is filled from the entry. UpdateLegValues then
        // derives the other box from it and the speed, so this must come after speedBox is set.
        legDistanceRadio.Checked = AQc.GoA;
        if (legDistanceRadio.Checked)
        {
            legDistanceBox.Text = Units.GCe(AQc.EA, Module1.rb<int>(2768750741u), Module1.ra<int>(244960740u) != 0);
        }
        else
        {
            legTimeBox.Text = Units.lHC((int)(AQc.agd), Module1.rb<int>(3271727323u), Module1.rd<int>(1255378243u) != 0);
        }
        // Reruns the derivation now that the stored leg value is in place, overwriting any result
        // from the earlier radio-triggered run.
        UpdateLegValues( );
        optionCheckBox.Checked = AQc.E0c;
        // The unit captions are set once here with no arguments. Nothing in this dialog refreshes
        // them later.
        limitAltitudeUnitLabel.Text = Units.GEe( );
        limitDistanceUnitLabel.Text = Units.u6A( );
        altitudeUnitLabel.Text = Units.GEe( );
        speedUnitLabel.Text = Units.cbs( );
        legTimeUnitLabel.Text = Units.B2B( );
        legDistanceUnitLabel.Text = Units.u6A( );
    }
    /// <summary>
    /// Keeps the disabled leg box in step with the enabled one, using speed as the link. A speed of
    /// zero gives Infinity, or NaN when the distance is also zero, through double division.
    /// </summary>
    private void UpdateLegValues()
    {
        // Speed is parsed from the box, not from AQc, so unsaved speed edits affect the derived
        // leg.
        double speed = Units.H1A(speedBox.Text);
        double legTime;
        if (legTimeRadio.Checked)
        {
            legTime = Units.l0c(legTimeBox.Text);
            // The result is linear in speed, so a speed of zero gives a distance of zero for any
            // finite time.
            double legDistance = legTime / Module1.rt<double>(3634093059u) * speed;
            legDistanceBox.Text = Units.GCe(legDistance, Module1.ri<int>(2054293602u), Module1.ra<int>(244960740u) != 0);
        }
        else
        {
            double distance = Units.HLb(legDistanceBox.Text);
            // The derived time is rounded to a whole number before it is shown.
            double time = distance / speed * Module1.ra<double>(2231659274u);
            // Math.Round rounds halves to even by default, so 2.5 becomes 2 and 3.5 becomes 4.
            // Infinity and NaN pass through unchanged.
            double rounded = System.Math.Round(time);
            // When the rounded time hits either remainder condition, it is rounded again on a
            // coarser step instead.
            if (rounded % Module1.rd<double>(3558768033u) == Module1.rd<double>(3990233113u) || rounded % Module1.ri<double>(3198672582u) == Module1.ri<double>(1044551995u))
            {
                // Because the rounded quotient is multiplied by a constant, the result is always a
                // whole multiple of that constant.
                rounded = System.Math.Round(time / Module1.ri<double>(3198672582u)) * Module1.rt<double>(3764436559u);
            }
            legTimeBox.Text = Units.lHC(rounded, Module1.ra<int>(244960740u), Module1.ra<int>(244960740u) != 0);
        }
    }
    /// <summary>
    /// Turning the limit off only disables the group. Its values are still saved on OK.
    /// </summary>
    private void limitCheckBox_CheckedChanged(object sender, System.EventArgs e)
    {
        limitGroup.Enabled = limitCheckBox.Checked;
    }
    /// <summary>
    /// Both leg radios share this handler, so it runs for the radio being cleared and for the one
    /// being set.
    /// </summary>
    private void legModeRadio_CheckedChanged(object sender, System.EventArgs e)
    {
        legTimeBox.Enabled = legTimeRadio.Checked;
        legTimeUnitLabel.Enabled = legTimeRadio.Checked;
        legDistanceBox.Enabled = legDistanceRadio.Checked;
        legDistanceUnitLabel.Enabled = legDistanceRadio.Checked;
        UpdateLegValues( );
    }
    /// <summary>
    /// Wired to speedBox and both leg boxes. WinForms raises Validated only when the Validating
    /// handler did not cancel, so rejected text never drives the derivation.
    /// </summary>
    private void legBox_Validated(object sender, System.EventArgs e)
    {
        UpdateLegValues( );
    }
    /// <summary>
    /// Copies every control back into AQc and closes with a dialog result.
    /// </summary>
    private void okButton_Click(object sender, System.EventArgs e)
    {
        AQc.G9B = limitCheckBox.Checked;
        // Integer fields are truncated by the cast, not rounded.
        AQc.hdd = (int)(Units.sbb(limitAltitudeBox.Text));
        // Distances are stored as doubles without truncation, unlike altitude and speed.
        AQc.BnB = Units.HLb(limitDistanceBox.Text);
        AQc.HLC = reverseDirectionRadio.Checked;
        AQc.eme = (int)(Units.sbb(altitudeBox.Text));
        // If H1A returns 120.9, the stored speed is 120.
        AQc.M = (int)(Units.H1A(speedBox.Text));
        AQc.GoA = legDistanceRadio.Checked;
        // The time is written in both modes. In distance mode it is the derived, rounded text from
        // UpdateLegValues.
        AQc.agd = (int)(Units.l0c(legTimeBox.Text));
        // In time mode the stored distance is recomputed from the truncated time and integer speed
        // already written to AQc, not taken from legDistanceBox.
        AQc.EA = AQc.GoA ? Units.HLb(legDistanceBox.Text) : AQc.agd / Module1.rd<double>(3142959349u) * AQc.M;
        AQc.E0c = optionCheckBox.Checked;
        // All fields of AQc are already updated before this call.
        c8B((System.Windows.Forms.DialogResult)Module1.ra<int>(3043145186u));
    }
    private void cancelButton_Click(object sender, System.EventArgs e)
    {
        // Nothing is copied into AQc on this path, so edits in the controls are discarded.
        Rx( );
    }
    /// <summary>
    /// One key acts as OK and another as Cancel, and each marks the key as handled. All other keys
    /// pass through.
    /// </summary>
    private void Dialog_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        System.Windows.Forms.Keys key = e.KeyCode;
        if (key == (System.Windows.Forms.Keys)(Module1.rt<int>(536196006u)))
        {
            // This runs okButton_Click, so the key saves exactly as a click does.
            okButton.PerformClick( );
            e.Handled = Module1.ri<int>(2054293602u) != 0;
            return;
        }
        if (key != (System.Windows.Forms.Keys)(Module1.rb<int>(3462146425u)))
        {
            return;
        }
        // Matches the Cancel button: Rx is called and AQc is left as it was.
        Rx( );
        e.Handled = Module1.rb<int>(2768750741u) != 0;
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose( );
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Builds the control tree with every size, text and flag taken from Module1 lookups. It wires
    /// Load, KeyDown, the leg radios, the limit check box, both buttons and the Validated events.
    /// The Validating handlers are left for load to attach.
    /// </summary>
    private void InitializeComponent()
    {
        mainPanel = new lbA( );
        optionCheckBox = new yYA( );
        patternGroup = new lqb( );
        legGroup = new lqb( );
        legDistanceUnitLabel = new GcB( );
        legDistanceBox = new INb( );
        legDistanceRadio = new Aae( );
        legTimeRadio = new Aae( );
        legTimeUnitLabel = new GcB( );
        legTimeBox = new INb( );
        turnCaptionLabel = new GcB( );
        standardDirectionRadio = new Aae( );
        altitudeUnitLabel = new GcB( );
        altitudeCaptionLabel = new GcB( );
        speedCaptionLabel = new GcB( );
        reverseDirectionRadio = new Aae( );
        speedBox = new INb( );
        speedUnitLabel = new GcB( );
        altitudeBox = new INb( );
        generalGroup = new lqb( );
        numberLabel = new GcB( );
        numberCaptionLabel = new GcB( );
        limitGroup = new lqb( );
        limitAltitudeUnitLabel = new GcB( );
        limitDistanceUnitLabel = new GcB( );
        limitDistanceBox = new INb( );
        limitDistanceCaptionLabel = new GcB( );
        limitAltitudeBox = new INb( );
        limitAltitudeCaptionLabel = new GcB( );
        limitCheckBox = new yYA( );
        cancelButton = new oa( );
        okButton = new oa( );
        mainPanel.SuspendLayout( );
        patternGroup.SuspendLayout( );
        legGroup.SuspendLayout( );
        generalGroup.SuspendLayout( );
        limitGroup.SuspendLayout( );
        this.SuspendLayout( );
        mainPanel.AutoSize = Module1.rd<int>(480699629u) != 0;
        mainPanel.AutoSizeMode = (System.Windows.Forms.AutoSizeMode)(Module1.rb<int>(3271727323u));
        mainPanel.Controls.Add((System.Windows.Forms.Control)(optionCheckBox));
        mainPanel.Controls.Add((System.Windows.Forms.Control)(patternGroup));
        mainPanel.Controls.Add((System.Windows.Forms.Control)(generalGroup));
        mainPanel.Controls.Add((System.Windows.Forms.Control)(cancelButton));
        mainPanel.Controls.Add((System.Windows.Forms.Control)(okButton));
        mainPanel.Location = new System.Drawing.Point(Module1.ri<int>(662749827u), Module1.rt<int>(3388002656u));
        mainPanel.Margin = new System.Windows.Forms.Padding(Module1.ra<int>(2452541708u), Module1.ra<int>(2452541708u), Module1.ra<int>(3049574904u), Module1.ra<int>(1556006913u));
        mainPanel.Name = Module1.rd<string>(3647721812u);
        mainPanel.Size = new System.Drawing.Size(Module1.rt<int>(2352034603u), Module1.rb<int>(677907321u));
        mainPanel.TabIndex = Module1.rb<int>(1218418155u);
        optionCheckBox.Location = new System.Drawing.Point(Module1.rb<int>(66452056u), Module1.rt<int>(760755687u));
        optionCheckBox.Name = Module1.rt<string>(3145833727u);
        optionCheckBox.Size = new System.Drawing.Size(Module1.rd<int>(1312321870u), Module1.ra<int>(3153695249u));
        optionCheckBox.TabIndex = Module1.ra<int>(124766100u);
        optionCheckBox.Text = Module1.ra<string>(2025623924u);
        optionCheckBox.UseVisualStyleBackColor = Module1.rb<int>(2768750741u) != 0;
        patternGroup.Controls.Add((System.Windows.Forms.Control)(legGroup));
        patternGroup.Controls.Add((System.Windows.Forms.Control)(turnCaptionLabel));
        patternGroup.Controls.Add((System.Windows.Forms.Control)(standardDirectionRadio));
        patternGroup.Controls.Add((System.Windows.Forms.Control)(altitudeUnitLabel));
        patternGroup.Controls.Add((System.Windows.Forms.Control)(altitudeCaptionLabel));
        patternGroup.Controls.Add((System.Windows.Forms.Control)(speedCaptionLabel));
        patternGroup.Controls.Add((System.Windows.Forms.Control)(reverseDirectionRadio));
        patternGroup.Controls.Add((System.Windows.Forms.Control)(speedBox));
        patternGroup.Controls.Add((System.Windows.Forms.Control)(speedUnitLabel));
        patternGroup.Controls.Add((System.Windows.Forms.Control)(altitudeBox));
        patternGroup.FlatStyle = (System.Windows.Forms.FlatStyle)(Module1.rb<int>(3271727323u));
        patternGroup.Location = new System.Drawing.Point(Module1.rd<int>(1255378243u), Module1.ra<int>(244960740u));
        patternGroup.yx = Module1.rd<string>(3477843733u);
        patternGroup.Name = Module1.rb<string>(223749271u);
        patternGroup.Size = new System.Drawing.Size(Module1.rd<int>(1972150682u), Module1.ri<int>(257950147u));
        patternGroup.TabIndex = Module1.rt<int>(2045663077u);
        patternGroup.TabStop = Module1.rt<int>(2045663077u) != 0;
        patternGroup.Text = Module1.rb<string>(728795995u);
        legGroup.Controls.Add((System.Windows.Forms.Control)(legDistanceUnitLabel));
        legGroup.Controls.Add((System.Windows.Forms.Control)(legDistanceBox));
        legGroup.Controls.Add((System.Windows.Forms.Control)(legDistanceRadio));
        legGroup.Controls.Add((System.Windows.Forms.Control)(legTimeRadio));
        legGroup.Controls.Add((System.Windows.Forms.Control)(legTimeUnitLabel));
        legGroup.Controls.Add((System.Windows.Forms.Control)(legTimeBox));
        legGroup.FlatStyle = (System.Windows.Forms.FlatStyle)(Module1.rt<int>(2045663077u));
        legGroup.Location = new System.Drawing.Point(Module1.ri<int>(662749827u), Module1.ra<int>(1462050857u));
        legGroup.yx = Module1.ra<string>(23068787u);
        legGroup.Name = Module1.rt<string>(3546395136u);
        legGroup.Size = new System.Drawing.Size(Module1.rd<int>(2936390879u), Module1.rt<int>(1315662027u));
        legGroup.TabIndex = Module1.ri<int>(2106781479u);
        legGroup.TabStop = Module1.rt<int>(2045663077u) != 0;
        legGroup.Text = Module1.ra<string>(900314428u);
        legDistanceUnitLabel.Enabled = Module1.ri<int>(2467789392u) != 0;
        legDistanceUnitLabel.Location = new System.Drawing.Point(Module1.ra<int>(1447330265u), Module1.ra<int>(4260440736u));
        legDistanceUnitLabel.Name = Module1.ra<string>(2302621510u);
        legDistanceUnitLabel.Size = new System.Drawing.Size(Module1.rt<int>(1133079906u), Module1.rb<int>(1218418155u));
        legDistanceUnitLabel.TabIndex = Module1.rb<int>(1424397284u);
        legDistanceUnitLabel.TextAlign = (System.Drawing.ContentAlignment)(Module1.ra<int>(2341991645u));
        legDistanceBox.Khb = (INb.ok)(Module1.rt<int>(2117289145u));
        legDistanceBox.Enabled = Module1.rt<int>(2045663077u) != 0;
        legDistanceBox.Location = new System.Drawing.Point(Module1.rb<int>(3121642028u), Module1.rd<int>(1122760287u));
        legDistanceBox.aId = Module1.ri<int>(2106781479u);
        legDistanceBox.Name = Module1.ra<string>(287206937u);
        legDistanceBox.Padding = new System.Windows.Forms.Padding(Module1.ra<int>(3043145186u));
        legDistanceBox.Size = new System.Drawing.Size(Module1.ra<int>(160129549u), Module1.rd<int>(2450766739u));
        legDistanceBox.TabIndex = Module1.rd<int>(2485433830u);
        legDistanceBox.Ivd = Module1.ri<int>(1692055620u);
        legDistanceBox.fSC = Module1.ra<int>(3043145186u);
        legDistanceBox.Validated += new System.EventHandler(legBox_Validated);
        legDistanceRadio.Location = new System.Drawing.Point(Module1.ri<int>(662749827u), Module1.rd<int>(1122760287u));
        legDistanceRadio.Name = Module1.ra<string>(3179867151u);
        legDistanceRadio.Size = new System.Drawing.Size(Module1.ra<int>(3613214653u), Module1.ri<int>(3160400480u));
        legDistanceRadio.TabIndex = Module1.ri<int>(962316872u);
        legDistanceRadio.Text = Module1.ra<string>(2199250828u);
        legDistanceRadio.UseVisualStyleBackColor = Module1.rt<int>(3679826571u) != 0;
        legDistanceRadio.CheckedChanged += new System.EventHandler(legModeRadio_CheckedChanged);
        legTimeRadio.Checked = Module1.rb<int>(2768750741u) != 0;
        legTimeRadio.Location = new System.Drawing.Point(Module1.rd<int>(3110688882u), Module1.rd<int>(1520422620u));
        legTimeRadio.Name = Module1.ri<string>(3528549633u);
        legTimeRadio.Size = new System.Drawing.Size(Module1.rb<int>(4057244326u), Module1.rt<int>(711239925u));
        legTimeRadio.TabIndex = Module1.ra<int>(3043145186u);
        legTimeRadio.TabStop = Module1.ra<int>(3043145186u) != 0;
        legTimeRadio.Text = Module1.rb<string>(3688861321u);
        legTimeRadio.UseVisualStyleBackColor = Module1.rd<int>(480699629u) != 0;
        legTimeRadio.CheckedChanged += new System.EventHandler(legModeRadio_CheckedChanged);
        legTimeUnitLabel.Location = new System.Drawing.Point(Module1.rd<int>(1312321870u), Module1.ri<int>(594901733u));
        legTimeUnitLabel.Name = Module1.ri<string>(3889557546u);
        legTimeUnitLabel.Size = new System.Drawing.Size(Module1.ra<int>(160129549u), Module1.rb<int>(1218418155u));
        legTimeUnitLabel.TabIndex = Module1.ri<int>(2261613718u);
        legTimeUnitLabel.TextAlign = (System.Drawing.ContentAlignment)(Module1.rt<int>(464569938u));
        legTimeBox.Khb = (INb.ok)(Module1.rb<int>(4282855842u));
        legTimeBox.Location = new System.Drawing.Point(Module1.rb<int>(3121642028u), Module1.rd<int>(1520422620u));
        legTimeBox.aId = Module1.ra<int>(2452541708u);
        legTimeBox.Name = Module1.rb<string>(1989342663u);
        legTimeBox.Padding = new System.Windows.Forms.Padding(Module1.ra<int>(3043145186u));
        legTimeBox.Size = new System.Drawing.Size(Module1.rd<int>(3872019266u), Module1.rb<int>(1218418155u));
        legTimeBox.TabIndex = Module1.ri<int>(2535637486u);
        legTimeBox.Ivd = Module1.ra<int>(4024825451u);
        legTimeBox.fSC = Module1.ra<int>(355510803u);
        legTimeBox.WvA = Module1.ra<double>(1317382202u);
        legTimeBox.Validated += new System.EventHandler(legBox_Validated);
        turnCaptionLabel.Location = new System.Drawing.Point(Module1.ra<int>(2341991645u), Module1.rb<int>(4030332480u));
        turnCaptionLabel.Name = Module1.rb<string>(220644058u);
        turnCaptionLabel.Size = new System.Drawing.Size(Module1.rd<int>(2692572032u), Module1.rt<int>(711239925u));
        turnCaptionLabel.TabIndex = Module1.ri<int>(1364313906u);
        turnCaptionLabel.Text = Module1.ri<string>(3099693626u);
        turnCaptionLabel.TextAlign = (System.Drawing.ContentAlignment)(Module1.ra<int>(2341991645u));
        standardDirectionRadio.Checked = Module1.ri<int>(2054293602u) != 0;
        standardDirectionRadio.Location = new System.Drawing.Point(Module1.rb<int>(1434781956u), Module1.rt<int>(3149249096u));
        standardDirectionRadio.Name = Module1.rd<string>(4069296038u);
        standardDirectionRadio.Size = new System.Drawing.Size(Module1.rb<int>(403919164u), Module1.ri<int>(3160400480u));
        standardDirectionRadio.TabIndex = Module1.rd<int>(480699629u);
        standardDirectionRadio.TabStop = Module1.rt<int>(3679826571u) != 0;
        standardDirectionRadio.Text = Module1.rb<string>(1415149954u);
        standardDirectionRadio.UseVisualStyleBackColor = Module1.rb<int>(2768750741u) != 0;
        altitudeUnitLabel.Location = new System.Drawing.Point(Module1.rt<int>(1528952047u), Module1.rt<int>(358303153u));
        altitudeUnitLabel.Name = Module1.rb<string>(2501634884u);
        altitudeUnitLabel.Size = new System.Drawing.Size(Module1.rb<int>(1749341654u), Module1.ra<int>(124766100u));
        altitudeUnitLabel.TabIndex = Module1.ra<int>(1406153397u);
        altitudeUnitLabel.TextAlign = (System.Drawing.ContentAlignment)(Module1.rb<int>(747528774u));
        altitudeCaptionLabel.Location = new System.Drawing.Point(Module1.rb<int>(747528774u), Module1.ri<int>(1569173884u));
        altitudeCaptionLabel.Name = Module1.rt<string>(3092763372u);
        altitudeCaptionLabel.Size = new System.Drawing.Size(Module1.rb<int>(3121642028u), Module1.rb<int>(1218418155u));
        altitudeCaptionLabel.TabIndex = Module1.rt<int>(1801589874u);
        altitudeCaptionLabel.Text = Module1.rd<string>(2934406749u);
        altitudeCaptionLabel.TextAlign = (System.Drawing.ContentAlignment)(Module1.ri<int>(662749827u));
        speedCaptionLabel.Location = new System.Drawing.Point(Module1.rb<int>(747528774u), Module1.ra<int>(2822045060u));
        speedCaptionLabel.Name = Module1.rt<string>(2973386592u);
        speedCaptionLabel.Size = new System.Drawing.Size(Module1.ra<int>(402488831u), Module1.rt<int>(711239925u));
        speedCaptionLabel.TabIndex = Module1.rd<int>(2367028448u);
        speedCaptionLabel.Text = Module1.rd<string>(4144007819u);
        speedCaptionLabel.TextAlign = (System.Drawing.ContentAlignment)(Module1.ra<int>(2341991645u));
        reverseDirectionRadio.Location = new System.Drawing.Point(Module1.rt<int>(2636269525u), Module1.ri<int>(594901733u));
        reverseDirectionRadio.Name = Module1.ri<string>(3904917763u);
        reverseDirectionRadio.Size = new System.Drawing.Size(Module1.rb<int>(3373130319u), Module1.ra<int>(124766100u));
        reverseDirectionRadio.TabIndex = Module1.ra<int>(244960740u);
        reverseDirectionRadio.Text = Module1.rd<string>(1531688516u);
        reverseDirectionRadio.UseVisualStyleBackColor = Module1.ra<int>(3043145186u) != 0;
        speedBox.Khb = (INb.ok)(Module1.ra<int>(2260375313u));
        speedBox.Location = new System.Drawing.Point(Module1.ri<int>(2171024993u), Module1.ra<int>(2822045060u));
        speedBox.aId = Module1.ri<int>(962316872u);
        speedBox.Name = Module1.ra<string>(2909299283u);
        speedBox.Padding = new System.Windows.Forms.Padding(Module1.ri<int>(2054293602u));
        speedBox.Size = new System.Drawing.Size(Module1.ri<int>(2143909139u), Module1.ra<int>(124766100u));
        speedBox.TabIndex = Module1.rb<int>(224885843u);
        speedBox.Ivd = Module1.ri<int>(908598926u);
        speedBox.fSC = Module1.ri<int>(1692055620u);
        speedBox.WvA = Module1.ri<double>(510720234u);
        speedBox.Validated += new System.EventHandler(legBox_Validated);
        speedUnitLabel.Location = new System.Drawing.Point(Module1.rd<int>(496159617u), Module1.rt<int>(2143761285u));
        speedUnitLabel.Name = Module1.ri<string>(452302264u);
        speedUnitLabel.Size = new System.Drawing.Size(Module1.rb<int>(1749341654u), Module1.ra<int>(124766100u));
        speedUnitLabel.TabIndex = Module1.ri<int>(3306365355u);
        speedUnitLabel.TextAlign = (System.Drawing.ContentAlignment)(Module1.rt<int>(464569938u));
        altitudeBox.Khb = (INb.ok)(Module1.rd<int>(2485433830u));
        altitudeBox.Location = new System.Drawing.Point(Module1.ra<int>(3058288903u), Module1.rb<int>(3373130319u));
        altitudeBox.aId = Module1.rd<int>(4082806379u);
        altitudeBox.Name = Module1.rt<string>(3933720475u);
        altitudeBox.Padding = new System.Windows.Forms.Padding(Module1.rt<int>(3679826571u));
        altitudeBox.Size = new System.Drawing.Size(Module1.rt<int>(1133079906u), Module1.rd<int>(2450766739u));
        altitudeBox.TabIndex = Module1.rt<int>(3608200503u);
        altitudeBox.Ivd = Module1.rd<int>(1043250385u);
        generalGroup.Controls.Add((System.Windows.Forms.Control)(numberLabel));
        generalGroup.Controls.Add((System.Windows.Forms.Control)(numberCaptionLabel));
        generalGroup.Controls.Add((System.Windows.Forms.Control)(limitGroup));
        generalGroup.Controls.Add((System.Windows.Forms.Control)(limitCheckBox));
        generalGroup.FlatStyle = (System.Windows.Forms.FlatStyle)(Module1.ri<int>(2467789392u));
        generalGroup.Location = new System.Drawing.Point(Module1.rb<int>(66452056u), Module1.rt<int>(2045663077u));
        generalGroup.yx = Module1.ri<string>(572638235u);
        generalGroup.Name = Module1.rt<string>(174650297u);
        generalGroup.Size = new System.Drawing.Size(Module1.rt<int>(2427542698u), Module1.ri<int>(3853182822u));
        generalGroup.TabIndex = Module1.rd<int>(480699629u);
        generalGroup.TabStop = Module1.ra<int>(244960740u) != 0;
        generalGroup.Text = Module1.rb<string>(3221568832u);
        numberLabel.Font = new System.Drawing.Font((Module1.ri<string>(618313796u)), (Module1.rb<float>(185553145u)), ((System.Drawing.FontStyle)(Module1.rd<int>(480699629u))), ((System.Drawing.GraphicsUnit)(Module1.ra<int>(2452541708u))), ((byte)(Module1.rb<int>(3271727323u))));
        numberLabel.Location = new System.Drawing.Point(Module1.rt<int>(358303153u), Module1.ra<int>(203167573u));
        numberLabel.Name = Module1.ri<string>(3686013264u);
        numberLabel.Size = new System.Drawing.Size(Module1.ra<int>(368273652u), Module1.rd<int>(3462928926u));
        numberLabel.TabIndex = Module1.ra<int>(3329787349u);
        numberCaptionLabel.Location = new System.Drawing.Point(Module1.ra<int>(2341991645u), Module1.rb<int>(4030332480u));
        numberCaptionLabel.Name = Module1.rt<string>(3342156218u);
        numberCaptionLabel.Size = new System.Drawing.Size(Module1.rd<int>(3864912979u), Module1.rd<int>(2450766739u));
        numberCaptionLabel.TabIndex = Module1.rb<int>(1431642781u);
        numberCaptionLabel.Text = Module1.ra<string>(2749281478u);
        numberCaptionLabel.TextAlign = (System.Drawing.ContentAlignment)(Module1.rd<int>(3110688882u));
        limitGroup.Controls.Add((System.Windows.Forms.Control)(limitAltitudeUnitLabel));
        limitGroup.Controls.Add((System.Windows.Forms.Control)(limitDistanceUnitLabel));
        limitGroup.Controls.Add((System.Windows.Forms.Control)(limitDistanceBox));
        limitGroup.Controls.Add((System.Windows.Forms.Control)(limitDistanceCaptionLabel));
        limitGroup.Controls.Add((System.Windows.Forms.Control)(limitAltitudeBox));
        limitGroup.Controls.Add((System.Windows.Forms.Control)(limitAltitudeCaptionLabel));
        limitGroup.Enabled = Module1.ra<int>(244960740u) != 0;
        limitGroup.FlatStyle = (System.Windows.Forms.FlatStyle)(Module1.ri<int>(2467789392u));
        limitGroup.Location = new System.Drawing.Point(Module1.ra<int>(3388899668u), Module1.rd<int>(3688792957u));
        limitGroup.yx = Module1.rt<string>(79148873u);
        limitGroup.Name = Module1.ra<string>(1435020446u);
        limitGroup.Size = new System.Drawing.Size(Module1.rb<int>(194834822u), Module1.rt<int>(1315662027u));
        limitGroup.TabIndex = Module1.rt<int>(3608200503u);
        limitGroup.TabStop = Module1.rt<int>(2045663077u) != 0;
        limitGroup.Text = Module1.ra<string>(642605996u);
        limitAltitudeUnitLabel.Location = new System.Drawing.Point(Module1.ri<int>(2171024993u), Module1.ri<int>(594901733u));
        limitAltitudeUnitLabel.Name = Module1.rd<string>(1364595004u);
        limitAltitudeUnitLabel.Size = new System.Drawing.Size(Module1.ri<int>(2143909139u), Module1.rb<int>(1218418155u));
        limitAltitudeUnitLabel.TabIndex = Module1.ri<int>(3251160459u);
        limitAltitudeUnitLabel.TextAlign = (System.Drawing.ContentAlignment)(Module1.rb<int>(747528774u));
        limitDistanceUnitLabel.Location = new System.Drawing.Point(Module1.ra<int>(3058288903u), Module1.ri<int>(1569173884u));
        limitDistanceUnitLabel.Name = Module1.ra<string>(1431805587u);
        limitDistanceUnitLabel.Size = new System.Drawing.Size(Module1.ri<int>(2143909139u), Module1.rt<int>(711239925u));
        limitDistanceUnitLabel.TabIndex = Module1.rd<int>(3549068714u);
        limitDistanceUnitLabel.TextAlign = (System.Drawing.ContentAlignment)(Module1.rt<int>(464569938u));
        limitDistanceBox.Khb = (INb.ok)(Module1.ri<int>(1986445508u));
        limitDistanceBox.Location = new System.Drawing.Point(Module1.rb<int>(2613524053u), Module1.ri<int>(1569173884u));
        limitDistanceBox.aId = Module1.rt<int>(1013703126u);
        limitDistanceBox.Name = Module1.rd<string>(2159728135u);
        limitDistanceBox.Padding = new System.Windows.Forms.Padding(Module1.rd<int>(480699629u));
        limitDistanceBox.Size = new System.Drawing.Size(Module1.rb<int>(1749341654u), Module1.ri<int>(3160400480u));
        limitDistanceBox.TabIndex = Module1.ri<int>(2054293602u);
        limitDistanceBox.Ivd = Module1.rd<int>(2407073138u);
        limitDistanceBox.fSC = Module1.rt<int>(3679826571u);
        limitDistanceCaptionLabel.Location = new System.Drawing.Point(Module1.rt<int>(464569938u), Module1.ra<int>(4260440736u));
        limitDistanceCaptionLabel.Name = Module1.rd<string>(2594650591u);
        limitDistanceCaptionLabel.Size = new System.Drawing.Size(Module1.rb<int>(1423328251u), Module1.ra<int>(124766100u));
        limitDistanceCaptionLabel.TabIndex = Module1.ri<int>(906053161u);
        limitDistanceCaptionLabel.Text = Module1.rt<string>(213677341u);
        limitDistanceCaptionLabel.TextAlign = (System.Drawing.ContentAlignment)(Module1.rt<int>(464569938u));
        limitAltitudeBox.Khb = (INb.ok)(Module1.rt<int>(1013703126u));
        limitAltitudeBox.Location = new System.Drawing.Point(Module1.rb<int>(2613524053u), Module1.rb<int>(4030332480u));
        limitAltitudeBox.aId = Module1.rb<int>(224885843u);
        limitAltitudeBox.Name = Module1.rd<string>(2105470871u);
        limitAltitudeBox.Padding = new System.Windows.Forms.Padding(Module1.ra<int>(3043145186u));
        limitAltitudeBox.Size = new System.Drawing.Size(Module1.ri<int>(2143909139u), Module1.ra<int>(124766100u));
        limitAltitudeBox.TabIndex = Module1.rd<int>(1255378243u);
        limitAltitudeBox.Ivd = Module1.rt<int>(1721972095u);
        limitAltitudeCaptionLabel.Location = new System.Drawing.Point(Module1.rt<int>(464569938u), Module1.ra<int>(3662682395u));
        limitAltitudeCaptionLabel.Name = Module1.ri<string>(2430165677u);
        limitAltitudeCaptionLabel.Size = new System.Drawing.Size(Module1.ri<int>(2123457392u), Module1.rt<int>(711239925u));
        limitAltitudeCaptionLabel.TabIndex = Module1.ra<int>(4197388413u);
        limitAltitudeCaptionLabel.Text = Module1.rb<string>(977179073u);
        limitAltitudeCaptionLabel.TextAlign = (System.Drawing.ContentAlignment)(Module1.rb<int>(747528774u));
        limitCheckBox.Location = new System.Drawing.Point(Module1.ra<int>(2341991645u), Module1.ri<int>(460521241u));
        limitCheckBox.Name = Module1.rd<string>(2900604002u);
        limitCheckBox.Size = new System.Drawing.Size(Module1.rb<int>(1423328251u), Module1.ra<int>(3662682395u));
        limitCheckBox.TabIndex = Module1.rt<int>(3679826571u);
        limitCheckBox.UseVisualStyleBackColor = Module1.ri<int>(2054293602u) != 0;
        limitCheckBox.CheckedChanged += new System.EventHandler(limitCheckBox_CheckedChanged);
        cancelButton.DialogResult = (System.Windows.Forms.DialogResult)(Module1.rb<int>(3273797465u));
        cancelButton.FlatStyle = (System.Windows.Forms.FlatStyle)(Module1.ra<int>(244960740u));
        cancelButton.Font = new System.Drawing.Font((Module1.rt<string>(2261839673u)), (Module1.ri<float>(3635337138u)), ((System.Drawing.FontStyle)(Module1.rb<int>(3271727323u))), ((System.Drawing.GraphicsUnit)(Module1.ri<int>(962316872u))), ((byte)(Module1.ra<int>(244960740u))));
        cancelButton.Location = new System.Drawing.Point(Module1.rt<int>(4143139812u), Module1.rt<int>(3517060913u));
        cancelButton.Name = Module1.rd<string>(2610199037u);
        cancelButton.Size = new System.Drawing.Size(Module1.rb<int>(2738699720u), Module1.rt<int>(358303153u));
        cancelButton.TabIndex = Module1.ri<int>(962316872u);
        cancelButton.Text = Module1.rt<string>(2103360565u);
        cancelButton.UseVisualStyleBackColor = Module1.rt<int>(3679826571u) != 0;
        cancelButton.Click += new System.EventHandler(cancelButton_Click);
        okButton.FlatStyle = (System.Windows.Forms.FlatStyle)(Module1.ra<int>(244960740u));
        okButton.Font = new System.Drawing.Font((Module1.rb<string>(3154255255u)), (Module1.rd<float>(1893117181u)), ((System.Drawing.FontStyle)(Module1.ra<int>(3043145186u))), ((System.Drawing.GraphicsUnit)(Module1.rt<int>(565391005u))), ((byte)(Module1.ra<int>(244960740u))));
        okButton.Location = new System.Drawing.Point(Module1.rd<int>(1255378243u), Module1.rd<int>(2936390879u));
        okButton.Name = Module1.rd<string>(5570372u);
        okButton.Size = new System.Drawing.Size(Module1.ri<int>(3794887108u), Module1.ra<int>(4260440736u));
        okButton.TabIndex = Module1.rd<int>(2845644505u);
        okButton.UseVisualStyleBackColor = Module1.rb<int>(2768750741u) != 0;
        okButton.Click += new System.EventHandler(okButton_Click);
        this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)(Module1.rb<int>(3271727323u));
        AutoSize = Module1.rb<int>(2768750741u) != 0;
        AutoSizeMode = (System.Windows.Forms.AutoSizeMode)(Module1.rd<int>(1255378243u));
        this.Controls.Add((System.Windows.Forms.Control)(mainPanel));
        VXA = Module1.rb<int>(2768750741u) != 0;
        yx = Module1.ri<string>(609765895u);
        this.Name = Module1.ri<string>(369093953u);
        this.Size = new System.Drawing.Size(Module1.ra<int>(1638566082u), Module1.ri<int>(1442430687u));
        Text = Module1.ra<string>(2407394931u);
        Load += new System.EventHandler(Dialog_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(Dialog_KeyDown);
        mainPanel.ResumeLayout(Module1.ra<int>(244960740u) != 0);
        patternGroup.ResumeLayout(Module1.rd<int>(1255378243u) != 0);
        legGroup.ResumeLayout(Module1.ri<int>(2467789392u) != 0);
        generalGroup.ResumeLayout(Module1.ri<int>(2467789392u) != 0);
        limitGroup.ResumeLayout(Module1.ri<int>(2467789392u) != 0);
        this.ResumeLayout(Module1.ri<int>(2467789392u) != 0);
        this.PerformLayout( );
    }
}
