partial class ProcedureSelectionForm {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private RunwayCatalog.Rate selectedRunway;
    private Airport currentAirport;
    public Airport CurrentAirport { get { return this.currentAirport; } set { this.currentAirport = value; } }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose( bool disposing ) {
        if ( disposing && components != null ) components.Dispose();
        base.Dispose( disposing );
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
        contentPanel = new ContentPanel();
        resetButton = new ActionButton();
        procedureLabel = new InfoLabel();
        procedureList = new ItemListBox();
        detailsLabel = new InfoLabel();
        starCheckBox = new CheckBoxControl();
        sidCheckBox = new CheckBoxControl();
        runwayLabel = new InfoLabel();
        runwayList = new ItemListBox();
        this.contentPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // contentPanel
        // 
        this.contentPanel.AutoSize = Module1.vt<int>( 1423211047u ) != 0;
        this.contentPanel.AutoSizeMode = (System.Windows.Forms.AutoSizeMode)Module1.vt<int>( 1397512873u );
        this.contentPanel.Controls.Add( this.resetButton );
        this.contentPanel.Controls.Add( this.procedureLabel );
        this.contentPanel.Controls.Add( this.procedureList );
        this.contentPanel.Controls.Add( this.detailsLabel );
        this.contentPanel.Controls.Add( this.starCheckBox );
        this.contentPanel.Controls.Add( this.sidCheckBox );
        this.contentPanel.Controls.Add( this.runwayLabel );
        this.contentPanel.Controls.Add( this.runwayList );
        this.contentPanel.Location = new System.Drawing.Point( Module1.vr<int>( 643533744u ), Module1.va<int>( 2305760208u ) );
        this.contentPanel.Margin = new System.Windows.Forms.Padding( Module1.wm<int>( 2741769650u ), Module1.vt<int>( 2792311930u ), Module1.vr<int>( 433191324u ), Module1.wm<int>( 525742964u ) );
        this.contentPanel.Name = Module1.vt<string>( 25036781u );
        this.contentPanel.Size = new System.Drawing.Size( Module1.vr<int>( 2875962452u ), Module1.vt<int>( 4132289197u ) );
        this.contentPanel.TabIndex = Module1.wa<int>( 559358785u );
        // 
        // resetButton
        // 
        this.resetButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.vt<int>( 1397512873u );
        this.resetButton.Location = new System.Drawing.Point( Module1.vt<int>( 3852028374u ), Module1.va<int>( 572041679u ) );
        this.resetButton.Name = Module1.vr<string>( 2844411089u );
        this.resetButton.Size = new System.Drawing.Size( Module1.vt<int>( 330698768u ), Module1.vt<int>( 1165549539u ) );
        this.resetButton.TabIndex = Module1.vr<int>( 622499502u );
        this.resetButton.Text = Module1.wm<string>( 3627205890u );
        this.resetButton.UseVisualStyleBackColor = Module1.vr<int>( 2759466029u ) != 0;
        this.resetButton.Click += new System.EventHandler( this.resetButton_Click );
        // 
        // procedureLabel
        // 
        this.procedureLabel.Location = new System.Drawing.Point( Module1.va<int>( 1951200497u ), Module1.va<int>( 3519084472u ) );
        this.procedureLabel.Name = Module1.wa<string>( 2628763444u );
        this.procedureLabel.Size = new System.Drawing.Size( Module1.wm<int>( 2876379842u ), Module1.wa<int>( 3154136467u ) );
        this.procedureLabel.TabIndex = Module1.va<int>( 3630750424u );
        this.procedureLabel.Text = Module1.vr<string>( 3033719267u );
        // 
        // procedureList
        // 
        this.procedureList.etv = Module1.wm<int>( 2159956055u ) != 0;
        this.procedureList.Location = new System.Drawing.Point( Module1.va<int>( 1951200497u ), Module1.vr<int>( 916978890u ) );
        this.procedureList.Name = Module1.vt<string>( 3950086325u );
        this.procedureList.Size = new System.Drawing.Size( Module1.wa<int>( 2744004899u ), Module1.vt<int>( 1545230820u ) );
        this.procedureList.TabIndex = Module1.wm<int>( 305946717u );
        this.procedureList.qo += new System.EventHandler( this.procedureList_SelectionChanged );
        // 
        // detailsLabel
        // 
        this.detailsLabel.Location = new System.Drawing.Point( Module1.va<int>( 939851729u ), Module1.vr<int>( 2990842691u ) );
        this.detailsLabel.Name = Module1.va<string>( 3148625840u );
        this.detailsLabel.Size = new System.Drawing.Size( Module1.va<int>( 4039003451u ), Module1.va<int>( 4186162069u ) );
        this.detailsLabel.TabIndex = Module1.va<int>( 598023387u );
        this.detailsLabel.Text = Module1.vt<string>( 470195965u );
        // 
        // starCheckBox
        // 
        this.starCheckBox.AutoSize = Module1.vr<int>( 2759466029u ) != 0;
        this.starCheckBox.Location = new System.Drawing.Point( Module1.wa<int>( 2203902938u ), Module1.vt<int>( 1165549539u ) );
        this.starCheckBox.Name = Module1.wm<string>( 2290364192u );
        this.starCheckBox.Size = new System.Drawing.Size( Module1.vt<int>( 1282210974u ), Module1.vt<int>( 2301680737u ) );
        this.starCheckBox.TabIndex = Module1.va<int>( 1353184373u );
        this.starCheckBox.Text = Module1.wm<string>( 3782356182u );
        this.starCheckBox.UseVisualStyleBackColor = Module1.wm<int>( 2159956055u ) != 0;
        this.starCheckBox.CheckedChanged += new System.EventHandler( this.procedureKind_CheckedChanged );
        // 
        // sidCheckBox
        // 
        this.sidCheckBox.AutoSize = Module1.vt<int>( 1423211047u ) != 0;
        this.sidCheckBox.Checked = Module1.vr<int>( 2759466029u ) != 0;
        this.sidCheckBox.Location = new System.Drawing.Point( Module1.vt<int>( 1629423003u ), Module1.vr<int>( 916978890u ) );
        this.sidCheckBox.Name = Module1.vr<string>( 3223027445u );
        this.sidCheckBox.Size = new System.Drawing.Size( Module1.vr<int>( 2400197012u ), Module1.vt<int>( 2301680737u ) );
        this.sidCheckBox.TabIndex = Module1.wa<int>( 1662965026u );
        this.sidCheckBox.TabStop = Module1.wm<int>( 2159956055u ) != 0;
        this.sidCheckBox.Text = Module1.wm<string>( 1069885213u );
        this.sidCheckBox.UseVisualStyleBackColor = Module1.wm<int>( 2159956055u ) != 0;
        this.sidCheckBox.CheckedChanged += new System.EventHandler( this.procedureKind_CheckedChanged );
        // 
        // runwayLabel
        // 
        this.runwayLabel.Location = new System.Drawing.Point( Module1.va<int>( 3519084472u ), Module1.va<int>( 3519084472u ) );
        this.runwayLabel.Name = Module1.wa<string>( 3024233422u );
        this.runwayLabel.Size = new System.Drawing.Size( Module1.wm<int>( 2876379842u ), Module1.vt<int>( 3491574170u ) );
        this.runwayLabel.TabIndex = Module1.wa<int>( 4292674734u );
        this.runwayLabel.Text = Module1.wa<string>( 1486157249u );
        // 
        // runwayList
        // 
        this.runwayList.etv = Module1.wm<int>( 2159956055u ) != 0;
        this.runwayList.Location = new System.Drawing.Point( Module1.vt<int>( 1397512873u ), Module1.wa<int>( 60240695u ) );
        this.runwayList.Name = Module1.wm<string>( 2561877203u );
        this.runwayList.Size = new System.Drawing.Size( Module1.wm<int>( 2876379842u ), Module1.va<int>( 3047022579u ) );
        this.runwayList.TabIndex = Module1.wm<int>( 357663481u );
        this.runwayList.qo += new System.EventHandler( this.runwayList_SelectionChanged );
        // 
        // ProcedureSelectionForm
        // 
        this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)Module1.va<int>( 3519084472u );
        this.Controls.Add( this.contentPanel );
        this.eph = Module1.va<int>(3766582562u) != 0;
        this.epg = Module1.wm<string>(3963364856u);
        this.Name = Module1.wa<string>( 1095329182u );
        this.Size = new System.Drawing.Size( Module1.vr<int>( 462797544u ), Module1.va<int>( 325710835u ) );
        this.Text = Module1.va<string>(1168057497u);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler( this.ProcedureSelectionForm_KeyDown );
        this.contentPanel.ResumeLayout( Module1.va<int>( 3519084472u ) != 0 );
        this.contentPanel.PerformLayout();
        this.ResumeLayout( Module1.wa<int>( 2141812680u ) != 0 );
        this.PerformLayout();

    }

    #endregion

    private ContentPanel contentPanel;
    private InfoLabel procedureLabel;
    private ItemListBox procedureList;
    private InfoLabel detailsLabel;
    private CheckBoxControl starCheckBox;
    private CheckBoxControl sidCheckBox;
    private InfoLabel runwayLabel;
    private ItemListBox runwayList;
    private ActionButton resetButton;
}
