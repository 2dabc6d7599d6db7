#pragma warning disable 1591

partial class ReminderEditorForm
{
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
	protected override void Dispose( bool disposing )
	{
		if ( disposing && (components != null) )
		{
			components.Dispose();
		}

		base.Dispose( disposing );
	}

	#region Windows Form Designer generated code

	/// <summary>
	/// This method is required for Windows Forms designer support.
	/// Do not change the method contents inside the source code editor. The Forms designer might
	/// not be able to load this method if it was changed manually.
	/// </summary>
	private void InitializeComponent() {
        this.contentPanel = new ContentPanel();
        this.readyCheckBox = new ThemedCheckBox();
        this.currencyLabel = new ThemedLabel();
        this.noteLabel = new ThemedLabel();
        this.referenceLabel = new ThemedLabel();
        this.commentLabel = new ThemedLabel();
        this.lockedCheckBox = new ThemedCheckBox();
        this.attemptsTextBox = new FilteredTextBox();
        this.attemptsLabel = new ThemedLabel();
        this.offsetTextBox = new FilteredTextBox();
        this.offsetUnitLabel = new ThemedLabel();
        this.dueTimeLabel = new ThemedLabel();
        this.minutesTextBox = new FilteredTextBox();
        this.deleteButton = new ThemedButton();
        this.minutesUnitLabel = new ThemedLabel();
        this.cancelButton = new ThemedButton();
        this.saveButton = new ThemedButton();
        this.lowerLimitTextBox = new FilteredTextBox();
        this.upperSpreadUnitLabel = new ThemedLabel();
        this.lowerLimitUnitLabel = new ThemedLabel();
        this.upperSpreadTextBox = new FilteredTextBox();
        this.lowerSpreadTextBox = new FilteredTextBox();
        this.upperLimitUnitLabel = new ThemedLabel();
        this.lowerSpreadUnitLabel = new ThemedLabel();
        this.upperLimitTextBox = new FilteredTextBox();
        this.timeCheckBox = new ThemedCheckBox();
        this.offsetLabel = new ThemedLabel();
        this.lowerLimitCheckBox = new ThemedCheckBox();
        this.lowerSpreadCheckBox = new ThemedCheckBox();
        this.upperSpreadCheckBox = new ThemedCheckBox();
        this.upperLimitCheckBox = new ThemedCheckBox();
        this.contentPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // contentPanel
        // 
        this.contentPanel.AutoSize = Module1.xf<int>(2291145673u) != 0;
        this.contentPanel.AutoSizeMode = (System.Windows.Forms.AutoSizeMode)Module1.wr<int>(4136959822u);
        this.contentPanel.Controls.Add(this.readyCheckBox);
        this.contentPanel.Controls.Add(this.currencyLabel);
        this.contentPanel.Controls.Add(this.noteLabel);
        this.contentPanel.Controls.Add(this.referenceLabel);
        this.contentPanel.Controls.Add(this.commentLabel);
        this.contentPanel.Controls.Add(this.lockedCheckBox);
        this.contentPanel.Controls.Add(this.attemptsTextBox);
        this.contentPanel.Controls.Add(this.attemptsLabel);
        this.contentPanel.Controls.Add(this.offsetTextBox);
        this.contentPanel.Controls.Add(this.offsetUnitLabel);
        this.contentPanel.Controls.Add(this.dueTimeLabel);
        this.contentPanel.Controls.Add(this.minutesTextBox);
        this.contentPanel.Controls.Add(this.deleteButton);
        this.contentPanel.Controls.Add(this.minutesUnitLabel);
        this.contentPanel.Controls.Add(this.cancelButton);
        this.contentPanel.Controls.Add(this.saveButton);
        this.contentPanel.Controls.Add(this.lowerLimitTextBox);
        this.contentPanel.Controls.Add(this.upperSpreadUnitLabel);
        this.contentPanel.Controls.Add(this.lowerLimitUnitLabel);
        this.contentPanel.Controls.Add(this.upperSpreadTextBox);
        this.contentPanel.Controls.Add(this.lowerSpreadTextBox);
        this.contentPanel.Controls.Add(this.upperLimitUnitLabel);
        this.contentPanel.Controls.Add(this.lowerSpreadUnitLabel);
        this.contentPanel.Controls.Add(this.upperLimitTextBox);
        this.contentPanel.Controls.Add(this.timeCheckBox);
        this.contentPanel.Controls.Add(this.offsetLabel);
        this.contentPanel.Controls.Add(this.lowerLimitCheckBox);
        this.contentPanel.Controls.Add(this.lowerSpreadCheckBox);
        this.contentPanel.Controls.Add(this.upperSpreadCheckBox);
        this.contentPanel.Controls.Add(this.upperLimitCheckBox);
        this.contentPanel.Location = new System.Drawing.Point(Module1.xa<int>(4245706707u), Module1.wp<int>(2527379555u));
        this.contentPanel.Margin = new System.Windows.Forms.Padding(Module1.ws<int>(2398735737u), Module1.wr<int>(2526492409u), Module1.xa<int>(4245706707u), Module1.ws<int>(1683136563u));
        this.contentPanel.Name = Module1.xa<string>(4001179391u);
        this.contentPanel.Size = new System.Drawing.Size(Module1.wp<int>(2292159015u), Module1.xa<int>(1080732501u));
        this.contentPanel.TabIndex = Module1.xf<int>(3319447389u);
        // 
        // readyCheckBox
        // 
        this.readyCheckBox.Location = new System.Drawing.Point(Module1.xa<int>(3702629010u), Module1.xf<int>(620801488u));
        this.readyCheckBox.Margin = new System.Windows.Forms.Padding(Module1.ws<int>(458507554u), Module1.xf<int>(3096000459u), Module1.xa<int>(3702629010u), Module1.wp<int>(1931967580u));
        this.readyCheckBox.Name = Module1.wr<string>(2395671758u);
        this.readyCheckBox.Size = new System.Drawing.Size(Module1.ws<int>(1993522824u), Module1.wr<int>(3261106107u));
        this.readyCheckBox.TabIndex = Module1.ws<int>(1254146355u);
        this.readyCheckBox.Text = Module1.ws<string>(1018199740u);
        this.readyCheckBox.UseVisualStyleBackColor = Module1.xf<int>(2291145673u) != 0;
        // 
        // currencyLabel
        // 
        this.currencyLabel.AutoSize = Module1.ws<int>(3943356771u) != 0;
        this.currencyLabel.Font = new System.Drawing.Font(Module1.xa<string>(1198659273u), Module1.wr<float>(2031315259u), (System.Drawing.FontStyle)Module1.xa<int>(2025745891u), (System.Drawing.GraphicsUnit)Module1.ws<int>(2398735737u), (byte)Module1.xa<int>(3702629010u));
        this.currencyLabel.Location = new System.Drawing.Point(Module1.xf<int>(1542428009u), Module1.ws<int>(458507554u));
        this.currencyLabel.Margin = new System.Windows.Forms.Padding(Module1.ws<int>(458507554u), Module1.xf<int>(3096000459u), Module1.xf<int>(887652438u), Module1.xa<int>(2194525241u));
        this.currencyLabel.Name = Module1.ws<string>(3354035072u);
        this.currencyLabel.Size = new System.Drawing.Size(Module1.wr<int>(4136959822u), Module1.ws<int>(3269681915u));
        this.currencyLabel.TabIndex = Module1.ws<int>(959919371u);
        // 
        // noteLabel
        // 
        this.noteLabel.Location = new System.Drawing.Point(Module1.xf<int>(2283907324u), Module1.ws<int>(458507554u));
        this.noteLabel.Margin = new System.Windows.Forms.Padding(Module1.wr<int>(4136959822u), Module1.ws<int>(2398735737u), Module1.wr<int>(2526492409u), Module1.wr<int>(2526492409u));
        this.noteLabel.Name = Module1.wp<string>(190177803u);
        this.noteLabel.Size = new System.Drawing.Size(Module1.wp<int>(3296499062u), Module1.wr<int>(811987667u));
        this.noteLabel.TabIndex = Module1.wp<int>(2200574819u);
        this.noteLabel.Text = Module1.wr<string>(1014772868u);
        // 
        // referenceLabel
        // 
        this.referenceLabel.Location = new System.Drawing.Point(Module1.wp<int>(208447598u), Module1.wr<int>(3863808338u));
        this.referenceLabel.Margin = new System.Windows.Forms.Padding(Module1.wr<int>(4136959822u), Module1.wp<int>(1931967580u), Module1.wp<int>(3761960705u), Module1.ws<int>(2398735737u));
        this.referenceLabel.Name = Module1.ws<string>(1809414038u);
        this.referenceLabel.Size = new System.Drawing.Size(Module1.wp<int>(4146620280u), Module1.xa<int>(3661880859u));
        this.referenceLabel.TabIndex = Module1.xf<int>(324589770u);
        this.referenceLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.wp<int>(208447598u);
        // 
        // commentLabel
        // 
        this.commentLabel.Location = new System.Drawing.Point(Module1.xa<int>(3534753700u), Module1.xf<int>(620801488u));
        this.commentLabel.Margin = new System.Windows.Forms.Padding(Module1.wr<int>(4136959822u), Module1.xf<int>(3096000459u), Module1.ws<int>(458507554u), Module1.ws<int>(2398735737u));
        this.commentLabel.Name = Module1.wp<string>(1748036194u);
        this.commentLabel.Size = new System.Drawing.Size(Module1.xa<int>(267366470u), Module1.wr<int>(3261106107u));
        this.commentLabel.TabIndex = Module1.xa<int>(4031055571u);
        this.commentLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.wr<int>(3291333291u);
        // 
        // lockedCheckBox
        // 
        this.lockedCheckBox.Location = new System.Drawing.Point(Module1.ws<int>(458507554u), Module1.xa<int>(2398236158u));
        this.lockedCheckBox.Margin = new System.Windows.Forms.Padding(Module1.xf<int>(887652438u), Module1.ws<int>(2398735737u), Module1.xf<int>(887652438u), Module1.xf<int>(3096000459u));
        this.lockedCheckBox.Name = Module1.xa<string>(3771835380u);
        this.lockedCheckBox.Size = new System.Drawing.Size(Module1.xf<int>(3508983912u), Module1.xa<int>(3512918019u));
        this.lockedCheckBox.TabIndex = Module1.wp<int>(3463151604u);
        this.lockedCheckBox.Text = Module1.ws<string>(2619532117u);
        this.lockedCheckBox.UseVisualStyleBackColor = Module1.ws<int>(3943356771u) != 0;
        // 
        // attemptsTextBox
        // 
        this.attemptsTextBox.Filter = (FilteredTextBox.InputFilter)Module1.xa<int>(288298111u);
        this.attemptsTextBox.AllowNegative = Module1.xa<int>(2025745891u) != 0;
        this.attemptsTextBox.Location = new System.Drawing.Point(Module1.wr<int>(413304989u), Module1.xa<int>(3712620432u));
        this.attemptsTextBox.Margin = new System.Windows.Forms.Padding(Module1.xf<int>(887652438u), Module1.wp<int>(1931967580u), Module1.xf<int>(3096000459u), Module1.xa<int>(2194525241u));
        this.attemptsTextBox.MaxLength = Module1.ws<int>(2756535324u);
        this.attemptsTextBox.Name = Module1.xa<string>(1419834861u);
        this.attemptsTextBox.Padding = new System.Windows.Forms.Padding(Module1.wp<int>(2385525470u));
        this.attemptsTextBox.Size = new System.Drawing.Size(Module1.wp<int>(2397429223u), Module1.wp<int>(2889895550u));
        this.attemptsTextBox.TabIndex = Module1.xf<int>(3252190391u);
        this.attemptsTextBox.Text = Module1.ws<string>(3955363976u);
        // 
        // attemptsLabel
        // 
        this.attemptsLabel.Location = new System.Drawing.Point(Module1.xa<int>(133563444u), Module1.xa<int>(3712620432u));
        this.attemptsLabel.Margin = new System.Windows.Forms.Padding(Module1.xf<int>(887652438u), Module1.wp<int>(1931967580u), Module1.xf<int>(3096000459u), Module1.xa<int>(2194525241u));
        this.attemptsLabel.Name = Module1.wr<string>(784041761u);
        this.attemptsLabel.Size = new System.Drawing.Size(Module1.wp<int>(3136228535u), Module1.wr<int>(3261106107u));
        this.attemptsLabel.TabIndex = Module1.xa<int>(600916666u);
        this.attemptsLabel.Text = Module1.xf<string>(2971864911u);
        this.attemptsLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.wr<int>(3291333291u);
        // 
        // offsetTextBox
        // 
        this.offsetTextBox.Filter = (FilteredTextBox.InputFilter)Module1.wr<int>(2373059199u);
        this.offsetTextBox.Location = new System.Drawing.Point(Module1.wr<int>(413304989u), Module1.ws<int>(1396411552u));
        this.offsetTextBox.Margin = new System.Windows.Forms.Padding(Module1.wr<int>(4136959822u), Module1.wp<int>(1931967580u), Module1.ws<int>(2398735737u), Module1.wp<int>(1931967580u));
        this.offsetTextBox.MaxLength = Module1.ws<int>(2756535324u);
        this.offsetTextBox.Name = Module1.wr<string>(2394509174u);
        this.offsetTextBox.Padding = new System.Windows.Forms.Padding(Module1.ws<int>(3943356771u));
        this.offsetTextBox.Size = new System.Drawing.Size(Module1.ws<int>(3131866440u), Module1.xa<int>(3512918019u));
        this.offsetTextBox.TabIndex = Module1.wr<int>(1201964904u);
        this.offsetTextBox.Text = Module1.xf<string>(4071239967u);
        this.offsetTextBox.DecimalPlaces = Module1.wr<int>(3569135111u);
        this.offsetTextBox.MinLength = Module1.ws<int>(3697607618u);
        this.offsetTextBox.Multiplier = Module1.ws<double>(3707521129u);
        // 
        // offsetUnitLabel
        // 
        this.offsetUnitLabel.Location = new System.Drawing.Point(Module1.xa<int>(3534753700u), Module1.ws<int>(1396411552u));
        this.offsetUnitLabel.Margin = new System.Windows.Forms.Padding(Module1.wp<int>(3761960705u), Module1.ws<int>(2398735737u), Module1.wr<int>(4136959822u), Module1.wr<int>(2526492409u));
        this.offsetUnitLabel.Name = Module1.wr<string>(2087642754u);
        this.offsetUnitLabel.Size = new System.Drawing.Size(Module1.ws<int>(319627574u), Module1.wp<int>(2889895550u));
        this.offsetUnitLabel.TabIndex = Module1.xf<int>(363496299u);
        this.offsetUnitLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.wr<int>(3291333291u);
        // 
        // dueTimeLabel
        // 
        this.dueTimeLabel.Enabled = Module1.xf<int>(887652438u) != 0;
        this.dueTimeLabel.Location = new System.Drawing.Point(Module1.wr<int>(1773984110u), Module1.xa<int>(3573482680u));
        this.dueTimeLabel.Margin = new System.Windows.Forms.Padding(Module1.ws<int>(458507554u), Module1.wr<int>(2526492409u), Module1.xf<int>(887652438u), Module1.ws<int>(2398735737u));
        this.dueTimeLabel.Name = Module1.xa<string>(1106101175u);
        this.dueTimeLabel.Size = new System.Drawing.Size(Module1.ws<int>(2474350861u), Module1.xf<int>(1542428009u));
        this.dueTimeLabel.TabIndex = Module1.ws<int>(3950525778u);
        this.dueTimeLabel.Text = Module1.xa<string>(2132732444u);
        this.dueTimeLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.xa<int>(4245706707u);
        // 
        // minutesTextBox
        // 
        this.minutesTextBox.Filter = (FilteredTextBox.InputFilter)Module1.xf<int>(2534603165u);
        this.minutesTextBox.Enabled = Module1.ws<int>(458507554u) != 0;
        this.minutesTextBox.Location = new System.Drawing.Point(Module1.xf<int>(578052543u), Module1.ws<int>(3142844456u));
        this.minutesTextBox.Margin = new System.Windows.Forms.Padding(Module1.xa<int>(3702629010u), Module1.xa<int>(2194525241u), Module1.ws<int>(2398735737u), Module1.xa<int>(2194525241u));
        this.minutesTextBox.MaxLength = Module1.ws<int>(2756535324u);
        this.minutesTextBox.Name = Module1.wp<string>(4047348774u);
        this.minutesTextBox.Padding = new System.Windows.Forms.Padding(Module1.wp<int>(2385525470u));
        this.minutesTextBox.Size = new System.Drawing.Size(Module1.wp<int>(2397429223u), Module1.wp<int>(2889895550u));
        this.minutesTextBox.TabIndex = Module1.wp<int>(2776037100u);
        this.minutesTextBox.Text = Module1.xf<string>(3355305078u);
        this.minutesTextBox.DecimalPlaces = Module1.ws<int>(873184967u);
        // 
        // deleteButton
        // 
        this.deleteButton.Anchor = (System.Windows.Forms.AnchorStyles)Module1.wp<int>(2385525470u);
        this.deleteButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.xa<int>(3702629010u);
        this.deleteButton.Font = new System.Drawing.Font(Module1.wp<string>(2525120332u), Module1.wp<float>(3989216614u));
        this.deleteButton.ImageAlign = (System.Drawing.ContentAlignment)Module1.xf<int>(3254970360u);
        this.deleteButton.Location = new System.Drawing.Point(Module1.xa<int>(267366470u), Module1.wr<int>(2463852263u));
        this.deleteButton.Margin = new System.Windows.Forms.Padding(Module1.xf<int>(887652438u), Module1.wp<int>(4124807017u), Module1.xa<int>(3702629010u), Module1.wr<int>(4136959822u));
        this.deleteButton.Name = Module1.ws<string>(3069106105u);
        this.deleteButton.Size = new System.Drawing.Size(Module1.wp<int>(4220697675u), Module1.ws<int>(362616397u));
        this.deleteButton.FontScaleFactor = Module1.xf<float>(29440499u);
        this.deleteButton.TabIndex = Module1.ws<int>(897411273u);
        this.deleteButton.Text = Module1.wp<string>(3345463656u);
        this.deleteButton.UseVisualStyleBackColor = Module1.wp<int>(3761960705u) != 0;
        this.deleteButton.Visible = Module1.xf<int>(887652438u) != 0;
        this.deleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
        // 
        // minutesUnitLabel
        // 
        this.minutesUnitLabel.Enabled = Module1.wr<int>(4136959822u) != 0;
        this.minutesUnitLabel.Location = new System.Drawing.Point(Module1.xf<int>(3970328396u), Module1.wp<int>(1272848711u));
        this.minutesUnitLabel.Margin = new System.Windows.Forms.Padding(Module1.xf<int>(887652438u), Module1.xa<int>(2194525241u), Module1.xa<int>(2194525241u), Module1.xa<int>(2194525241u));
        this.minutesUnitLabel.Name = Module1.wp<string>(1854509337u);
        this.minutesUnitLabel.Size = new System.Drawing.Size(Module1.wp<int>(2780555546u), Module1.xa<int>(3512918019u));
        this.minutesUnitLabel.TabIndex = Module1.wp<int>(2397429223u);
        this.minutesUnitLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.xf<int>(2094934617u);
        // 
        // cancelButton
        // 
        this.cancelButton.Anchor = (System.Windows.Forms.AnchorStyles)Module1.wp<int>(2748371782u);
        this.cancelButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.xf<int>(887652438u);
        this.cancelButton.Font = new System.Drawing.Font(Module1.wp<string>(2525120332u), Module1.wr<float>(445885219u));
        this.cancelButton.ImageAlign = (System.Drawing.ContentAlignment)Module1.ws<int>(420699992u);
        this.cancelButton.Location = new System.Drawing.Point(Module1.ws<int>(4196723942u), Module1.wp<int>(53025834u));
        this.cancelButton.Margin = new System.Windows.Forms.Padding(Module1.xf<int>(887652438u), Module1.xf<int>(1570778478u), Module1.xf<int>(887652438u), Module1.xa<int>(3702629010u));
        this.cancelButton.Name = Module1.ws<string>(1955064452u);
        this.cancelButton.Size = new System.Drawing.Size(Module1.xf<int>(1071642060u), Module1.xf<int>(3833598247u));
        this.cancelButton.FontScaleFactor = Module1.xa<float>(3487088753u);
        this.cancelButton.TabIndex = Module1.wp<int>(239970728u);
        this.cancelButton.Text = Module1.xf<string>(647794565u);
        this.cancelButton.UseVisualStyleBackColor = Module1.xf<int>(887652438u) != 0;
        this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
        // 
        // saveButton
        // 
        this.saveButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wp<int>(3761960705u);
        this.saveButton.Font = new System.Drawing.Font(Module1.wr<string>(1417873065u), Module1.xf<float>(4161478145u));
        this.saveButton.ImageAlign = (System.Drawing.ContentAlignment)Module1.wr<int>(916024996u);
        this.saveButton.Location = new System.Drawing.Point(Module1.xa<int>(3702629010u), Module1.ws<int>(542996903u));
        this.saveButton.Margin = new System.Windows.Forms.Padding(Module1.xa<int>(3702629010u), Module1.xf<int>(1570778478u), Module1.ws<int>(458507554u), Module1.wr<int>(4136959822u));
        this.saveButton.Name = Module1.xa<string>(2231000468u);
        this.saveButton.Size = new System.Drawing.Size(Module1.wr<int>(3146633400u), Module1.xa<int>(2871646893u));
        this.saveButton.FontScaleFactor = Module1.xf<float>(29440499u);
        this.saveButton.TabIndex = Module1.wp<int>(3903814790u);
        this.saveButton.UseVisualStyleBackColor = Module1.ws<int>(458507554u) != 0;
        this.saveButton.Click += new System.EventHandler(this.SaveButton_Click);
        // 
        // lowerLimitTextBox
        // 
        this.lowerLimitTextBox.Filter = (FilteredTextBox.InputFilter)Module1.ws<int>(1607521439u);
        this.lowerLimitTextBox.Enabled = Module1.ws<int>(458507554u) != 0;
        this.lowerLimitTextBox.Location = new System.Drawing.Point(Module1.wr<int>(413304989u), Module1.wp<int>(54359443u));
        this.lowerLimitTextBox.Margin = new System.Windows.Forms.Padding(Module1.xf<int>(887652438u), Module1.wr<int>(2526492409u), Module1.xa<int>(2194525241u), Module1.ws<int>(2398735737u));
        this.lowerLimitTextBox.MaxLength = Module1.wr<int>(1836624256u);
        this.lowerLimitTextBox.Name = Module1.wp<string>(3696406215u);
        this.lowerLimitTextBox.Padding = new System.Windows.Forms.Padding(Module1.xf<int>(2291145673u));
        this.lowerLimitTextBox.Size = new System.Drawing.Size(Module1.wp<int>(2397429223u), Module1.wp<int>(2889895550u));
        this.lowerLimitTextBox.TabIndex = Module1.wp<int>(535582651u);
        this.lowerLimitTextBox.Text = Module1.ws<string>(3955363976u);
        this.lowerLimitTextBox.DecimalPlaces = Module1.xf<int>(4211005919u);
        this.lowerLimitTextBox.Multiplier = Module1.ws<double>(978515405u);
        // 
        // upperSpreadUnitLabel
        // 
        this.upperSpreadUnitLabel.Enabled = Module1.ws<int>(458507554u) != 0;
        this.upperSpreadUnitLabel.Location = new System.Drawing.Point(Module1.wr<int>(2644397112u), Module1.xf<int>(3540114350u));
        this.upperSpreadUnitLabel.Margin = new System.Windows.Forms.Padding(Module1.xf<int>(887652438u), Module1.ws<int>(2398735737u), Module1.xf<int>(887652438u), Module1.xf<int>(3096000459u));
        this.upperSpreadUnitLabel.Name = Module1.wp<string>(75989036u);
        this.upperSpreadUnitLabel.Size = new System.Drawing.Size(Module1.wp<int>(1313408733u), Module1.wr<int>(3261106107u));
        this.upperSpreadUnitLabel.TabIndex = Module1.wp<int>(1853159755u);
        this.upperSpreadUnitLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.xa<int>(4245706707u);
        // 
        // lowerLimitUnitLabel
        // 
        this.lowerLimitUnitLabel.Enabled = Module1.xf<int>(887652438u) != 0;
        this.lowerLimitUnitLabel.Location = new System.Drawing.Point(Module1.xf<int>(3970328396u), Module1.wp<int>(54359443u));
        this.lowerLimitUnitLabel.Margin = new System.Windows.Forms.Padding(Module1.wp<int>(3761960705u), Module1.wr<int>(2526492409u), Module1.xf<int>(887652438u), Module1.wr<int>(2526492409u));
        this.lowerLimitUnitLabel.Name = Module1.wr<string>(946775643u);
        this.lowerLimitUnitLabel.Size = new System.Drawing.Size(Module1.xf<int>(3536783602u), Module1.xf<int>(1542428009u));
        this.lowerLimitUnitLabel.TabIndex = Module1.ws<int>(1293018422u);
        this.lowerLimitUnitLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.wp<int>(208447598u);
        // 
        // upperSpreadTextBox
        // 
        this.upperSpreadTextBox.Filter = (FilteredTextBox.InputFilter)Module1.ws<int>(1607521439u);
        this.upperSpreadTextBox.Enabled = Module1.ws<int>(458507554u) != 0;
        this.upperSpreadTextBox.Location = new System.Drawing.Point(Module1.wr<int>(413304989u), Module1.wr<int>(2281810294u));
        this.upperSpreadTextBox.Margin = new System.Windows.Forms.Padding(Module1.xf<int>(887652438u), Module1.xf<int>(3096000459u), Module1.wr<int>(2526492409u), Module1.ws<int>(2398735737u));
        this.upperSpreadTextBox.MaxLength = Module1.xf<int>(1449049732u);
        this.upperSpreadTextBox.Name = Module1.xf<string>(617332239u);
        this.upperSpreadTextBox.Padding = new System.Windows.Forms.Padding(Module1.xa<int>(2025745891u));
        this.upperSpreadTextBox.Size = new System.Drawing.Size(Module1.xf<int>(4236025640u), Module1.wr<int>(3261106107u));
        this.upperSpreadTextBox.TabIndex = Module1.ws<int>(501804124u);
        this.upperSpreadTextBox.Text = Module1.xa<string>(991136024u);
        this.upperSpreadTextBox.DecimalPlaces = Module1.wr<int>(116901825u);
        this.upperSpreadTextBox.Multiplier = Module1.xf<double>(550278927u);
        // 
        // lowerSpreadTextBox
        // 
        this.lowerSpreadTextBox.Filter = (FilteredTextBox.InputFilter)Module1.wp<int>(1841256002u);
        this.lowerSpreadTextBox.Enabled = Module1.xa<int>(3702629010u) != 0;
        this.lowerSpreadTextBox.Location = new System.Drawing.Point(Module1.xf<int>(578052543u), Module1.xa<int>(2869416631u));
        this.lowerSpreadTextBox.Margin = new System.Windows.Forms.Padding(Module1.wp<int>(3761960705u), Module1.xa<int>(2194525241u), Module1.xa<int>(2194525241u), Module1.ws<int>(2398735737u));
        this.lowerSpreadTextBox.MaxLength = Module1.wr<int>(1836624256u);
        this.lowerSpreadTextBox.Name = Module1.wr<string>(2403809846u);
        this.lowerSpreadTextBox.Padding = new System.Windows.Forms.Padding(Module1.ws<int>(3943356771u));
        this.lowerSpreadTextBox.Size = new System.Drawing.Size(Module1.xf<int>(4236025640u), Module1.ws<int>(1842600323u));
        this.lowerSpreadTextBox.TabIndex = Module1.xf<int>(3833598247u);
        this.lowerSpreadTextBox.Text = Module1.wp<string>(2825911335u);
        this.lowerSpreadTextBox.DecimalPlaces = Module1.ws<int>(603184289u);
        this.lowerSpreadTextBox.Multiplier = Module1.wp<double>(1099577488u);
        // 
        // upperLimitUnitLabel
        // 
        this.upperLimitUnitLabel.Enabled = Module1.ws<int>(458507554u) != 0;
        this.upperLimitUnitLabel.Location = new System.Drawing.Point(Module1.wr<int>(2644397112u), Module1.xa<int>(2131730318u));
        this.upperLimitUnitLabel.Margin = new System.Windows.Forms.Padding(Module1.wp<int>(3761960705u), Module1.wr<int>(2526492409u), Module1.xa<int>(3702629010u), Module1.ws<int>(2398735737u));
        this.upperLimitUnitLabel.Name = Module1.wp<string>(3373128974u);
        this.upperLimitUnitLabel.Size = new System.Drawing.Size(Module1.xf<int>(3536783602u), Module1.ws<int>(1842600323u));
        this.upperLimitUnitLabel.TabIndex = Module1.xf<int>(295688522u);
        this.upperLimitUnitLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.xa<int>(4245706707u);
        // 
        // lowerSpreadUnitLabel
        // 
        this.lowerSpreadUnitLabel.Enabled = Module1.xa<int>(3702629010u) != 0;
        this.lowerSpreadUnitLabel.Location = new System.Drawing.Point(Module1.wp<int>(1156005067u), Module1.xf<int>(1779224005u));
        this.lowerSpreadUnitLabel.Margin = new System.Windows.Forms.Padding(Module1.wr<int>(4136959822u), Module1.xa<int>(2194525241u), Module1.wr<int>(4136959822u), Module1.xa<int>(2194525241u));
        this.lowerSpreadUnitLabel.Name = Module1.ws<string>(1184217013u);
        this.lowerSpreadUnitLabel.Size = new System.Drawing.Size(Module1.ws<int>(319627574u), Module1.xf<int>(1542428009u));
        this.lowerSpreadUnitLabel.TabIndex = Module1.wr<int>(57610041u);
        this.lowerSpreadUnitLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.xf<int>(2094934617u);
        // 
        // upperLimitTextBox
        // 
        this.upperLimitTextBox.Filter = (FilteredTextBox.InputFilter)Module1.xf<int>(2534603165u);
        this.upperLimitTextBox.Enabled = Module1.wp<int>(3761960705u) != 0;
        this.upperLimitTextBox.Location = new System.Drawing.Point(Module1.wp<int>(824139584u), Module1.wr<int>(3891710354u));
        this.upperLimitTextBox.Margin = new System.Windows.Forms.Padding(Module1.wp<int>(3761960705u), Module1.xf<int>(3096000459u), Module1.wp<int>(1931967580u), Module1.ws<int>(2398735737u));
        this.upperLimitTextBox.MaxLength = Module1.ws<int>(2756535324u);
        this.upperLimitTextBox.Name = Module1.xa<string>(3520670607u);
        this.upperLimitTextBox.Padding = new System.Windows.Forms.Padding(Module1.wp<int>(2385525470u));
        this.upperLimitTextBox.Size = new System.Drawing.Size(Module1.wr<int>(1523944916u), Module1.wp<int>(2889895550u));
        this.upperLimitTextBox.TabIndex = Module1.ws<int>(504548628u);
        this.upperLimitTextBox.Text = Module1.ws<string>(3955363976u);
        this.upperLimitTextBox.DecimalPlaces = Module1.xa<int>(4193173973u);
        this.upperLimitTextBox.Multiplier = Module1.xf<double>(280123303u);
        // 
        // timeCheckBox
        // 
        this.timeCheckBox.Location = new System.Drawing.Point(Module1.xf<int>(887652438u), Module1.wp<int>(1272848711u));
        this.timeCheckBox.Margin = new System.Windows.Forms.Padding(Module1.xf<int>(887652438u), Module1.xa<int>(2194525241u), Module1.ws<int>(458507554u), Module1.wr<int>(2526492409u));
        this.timeCheckBox.Name = Module1.wr<string>(860177074u);
        this.timeCheckBox.Size = new System.Drawing.Size(Module1.xf<int>(578052543u), Module1.ws<int>(1842600323u));
        this.timeCheckBox.TabIndex = Module1.wp<int>(3537110666u);
        this.timeCheckBox.Text = Module1.wp<string>(3503079306u);
        this.timeCheckBox.UseVisualStyleBackColor = Module1.xf<int>(2291145673u) != 0;
        this.timeCheckBox.CheckedChanged += new System.EventHandler(this.TimeCheckBox_CheckedChanged);
        // 
        // offsetLabel
        // 
        this.offsetLabel.Location = new System.Drawing.Point(Module1.wp<int>(2594495611u), Module1.wp<int>(3110545119u));
        this.offsetLabel.Margin = new System.Windows.Forms.Padding(Module1.xf<int>(887652438u), Module1.xf<int>(3096000459u), Module1.ws<int>(2398735737u), Module1.wr<int>(2526492409u));
        this.offsetLabel.Name = Module1.wr<string>(1404750105u);
        this.offsetLabel.Size = new System.Drawing.Size(Module1.wp<int>(3136228535u), Module1.wp<int>(2889895550u));
        this.offsetLabel.TabIndex = Module1.wp<int>(3027891823u);
        this.offsetLabel.Text = Module1.xa<string>(2951763644u);
        this.offsetLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.xf<int>(2094934617u);
        // 
        // lowerLimitCheckBox
        // 
        this.lowerLimitCheckBox.Location = new System.Drawing.Point(Module1.wr<int>(4136959822u), Module1.xf<int>(2647992004u));
        this.lowerLimitCheckBox.Margin = new System.Windows.Forms.Padding(Module1.wp<int>(3761960705u), Module1.ws<int>(2398735737u), Module1.xa<int>(3702629010u), Module1.xa<int>(2194525241u));
        this.lowerLimitCheckBox.Name = Module1.xf<string>(3705017356u);
        this.lowerLimitCheckBox.Size = new System.Drawing.Size(Module1.ws<int>(2339587637u), Module1.wr<int>(3261106107u));
        this.lowerLimitCheckBox.TabIndex = Module1.xa<int>(972321640u);
        this.lowerLimitCheckBox.Text = Module1.wr<string>(2173078739u);
        this.lowerLimitCheckBox.UseVisualStyleBackColor = Module1.ws<int>(3943356771u) != 0;
        this.lowerLimitCheckBox.CheckedChanged += new System.EventHandler(this.LowerLimitCheckBox_CheckedChanged);
        // 
        // lowerSpreadCheckBox
        // 
        this.lowerSpreadCheckBox.Location = new System.Drawing.Point(Module1.xa<int>(3702629010u), Module1.xa<int>(2869416631u));
        this.lowerSpreadCheckBox.Margin = new System.Windows.Forms.Padding(Module1.wr<int>(4136959822u), Module1.ws<int>(2398735737u), Module1.wp<int>(3761960705u), Module1.wp<int>(1931967580u));
        this.lowerSpreadCheckBox.Name = Module1.wp<string>(620258504u);
        this.lowerSpreadCheckBox.Size = new System.Drawing.Size(Module1.wr<int>(413304989u), Module1.wr<int>(3261106107u));
        this.lowerSpreadCheckBox.TabIndex = Module1.ws<int>(2058467679u);
        this.lowerSpreadCheckBox.Text = Module1.xf<string>(495603493u);
        this.lowerSpreadCheckBox.UseVisualStyleBackColor = Module1.xa<int>(2025745891u) != 0;
        this.lowerSpreadCheckBox.CheckedChanged += new System.EventHandler(this.LowerSpreadCheckBox_CheckedChanged);
        // 
        // upperSpreadCheckBox
        // 
        this.upperSpreadCheckBox.Location = new System.Drawing.Point(Module1.xa<int>(3702629010u), Module1.xa<int>(2302739930u));
        this.upperSpreadCheckBox.Margin = new System.Windows.Forms.Padding(Module1.xf<int>(887652438u), Module1.xf<int>(3096000459u), Module1.wp<int>(3761960705u), Module1.wr<int>(2526492409u));
        this.upperSpreadCheckBox.Name = Module1.ws<string>(3991274618u);
        this.upperSpreadCheckBox.Size = new System.Drawing.Size(Module1.ws<int>(2339587637u), Module1.xa<int>(3512918019u));
        this.upperSpreadCheckBox.TabIndex = Module1.wp<int>(2527379555u);
        this.upperSpreadCheckBox.Text = Module1.ws<string>(487521620u);
        this.upperSpreadCheckBox.UseVisualStyleBackColor = Module1.xa<int>(2025745891u) != 0;
        this.upperSpreadCheckBox.CheckedChanged += new System.EventHandler(this.UpperSpreadCheckBox_CheckedChanged);
        // 
        // upperLimitCheckBox
        // 
        this.upperLimitCheckBox.Location = new System.Drawing.Point(Module1.wp<int>(3761960705u), Module1.xf<int>(295688522u));
        this.upperLimitCheckBox.Margin = new System.Windows.Forms.Padding(Module1.ws<int>(458507554u), Module1.wr<int>(2526492409u), Module1.wr<int>(4136959822u), Module1.wp<int>(1931967580u));
        this.upperLimitCheckBox.Name = Module1.xa<string>(143079355u);
        this.upperLimitCheckBox.Size = new System.Drawing.Size(Module1.xf<int>(578052543u), Module1.wr<int>(3261106107u));
        this.upperLimitCheckBox.TabIndex = Module1.wp<int>(1998541335u);
        this.upperLimitCheckBox.Text = Module1.xf<string>(2311529402u);
        this.upperLimitCheckBox.UseVisualStyleBackColor = Module1.xa<int>(2025745891u) != 0;
        this.upperLimitCheckBox.CheckedChanged += new System.EventHandler(this.UpperLimitCheckBox_CheckedChanged);
        // 
        // ReminderEditorForm
        // 
        this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)Module1.wp<int>(3761960705u);
        this.AutoSize = Module1.wr<int>(3293658459u) != 0;
        this.AutoSizeMode = (System.Windows.Forms.AutoSizeMode)Module1.ws<int>(458507554u);
        this.Controls.Add(this.contentPanel);
        this.HandlesKeys = Module1.wr<int>(3293658459u) != 0;
        this.HeaderText = Module1.xf<string>(361089497u);
        this.Name = Module1.xf<string>(1950788507u);
        this.Size = new System.Drawing.Size(Module1.wr<int>(4275986183u), Module1.wp<int>(4025470174u));
        this.Text = Module1.xf<string>(986963820u);
        this.Load += new System.EventHandler(this.ReminderEditorForm_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReminderEditorForm_KeyDown);
        this.contentPanel.ResumeLayout(Module1.xf<int>(887652438u) != 0);
        this.contentPanel.PerformLayout();
        this.ResumeLayout(Module1.wp<int>(3761960705u) != 0);
        this.PerformLayout();
	}

	#endregion

	private ContentPanel contentPanel;
	private FilteredTextBox offsetTextBox;
	private ThemedLabel offsetUnitLabel;
	private ThemedLabel dueTimeLabel;
	private FilteredTextBox minutesTextBox;
	private ThemedButton deleteButton;
	private ThemedLabel minutesUnitLabel;
	private ThemedButton cancelButton;
	private ThemedButton saveButton;
	private FilteredTextBox lowerLimitTextBox;
	private ThemedLabel upperSpreadUnitLabel;
	private ThemedLabel lowerLimitUnitLabel;
	private FilteredTextBox upperSpreadTextBox;
	private FilteredTextBox lowerSpreadTextBox;
	private ThemedLabel upperLimitUnitLabel;
	private ThemedLabel lowerSpreadUnitLabel;
	private FilteredTextBox upperLimitTextBox;
	private ThemedCheckBox timeCheckBox;
	private ThemedLabel offsetLabel;
	private ThemedCheckBox lowerLimitCheckBox;
	private ThemedCheckBox lowerSpreadCheckBox;
	private ThemedCheckBox upperSpreadCheckBox;
	private ThemedCheckBox upperLimitCheckBox;
	private ThemedCheckBox lockedCheckBox;
	private FilteredTextBox attemptsTextBox;
	private ThemedLabel attemptsLabel;
	private ThemedLabel referenceLabel;
	private ThemedLabel commentLabel;
	private ThemedLabel currencyLabel;
	private ThemedLabel noteLabel;
	private ThemedCheckBox readyCheckBox;
}
#pragma warning restore 1591
