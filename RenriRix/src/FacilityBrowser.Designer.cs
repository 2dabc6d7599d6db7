internal partial class FacilityBrowser : ThemedControl
{
private void InitializeComponent()
{
this.detailsGrid = new System.Windows.Forms.TableLayoutPanel();
this.detailView = new ThemedGroupBox();
this.listGrid = new System.Windows.Forms.TableLayoutPanel();
this.choiceGrid = new System.Windows.Forms.TableLayoutPanel();
this.headerPanel = new ThemedGroupBox();
this.tagFlow = new System.Windows.Forms.FlowLayoutPanel();
this.codeLabel = new ThemedLabel();
this.typeLabel = new ThemedLabel();
this.statusLabel = new ThemedLabel();
this.distanceLabel = new ThemedLabel();
this.rangeLabel = new ThemedLabel();
this.valueLabel = new ThemedLabel();
this.windLabel = new ThemedLabel();
this.sizeLabel = new ThemedLabel();
this.extraLabel = new ThemedLabel();
this.amountLabel = new ThemedLabel();
this.titleLabel = new ThemedLabel();
this.listScroll = new ContentPanel();
this.parkButton = new ThemedButton();
this.stopButton = new ThemedButton();
this.gridPanel = new ThemedGroupBox();
this.slotGrid = new System.Windows.Forms.TableLayoutPanel();
this.infoPanel = new ThemedGroupBox();
this.legendGrid = new System.Windows.Forms.TableLayoutPanel();
this.cancelButton = new ThemedButton();
this.pointButton = new ThemedButton();
this.portButton = new ThemedButton();
this.secondaryPreviewC = new ThemedButton();
this.configButton = new ThemedGroupBox();
this.actionGrid = new System.Windows.Forms.TableLayoutPanel();
this.previewF = new ThemedButton();
this.previewH = new ThemedButton();
this.previewG = new ThemedButton();
this.previewB = new ThemedButton();
this.costButton = new ThemedButton();
this.previewE = new ThemedButton();
this.firstSummary = new ThemedButton();
this.previewC = new ThemedButton();
this.backButton = new ThemedButton();
this.bottomPanel = new ThemedGroupBox();
this.infoLabel = new ThemedLabel();
this.resultPanel2 = new ContentPanel();
this.showCheck = new CircleRadioButton();
this.hideCheck = new CircleRadioButton();
this.previewControl = new ScrollableListBox();
this.emptyLabel = new ThemedLabel();
this.hoursLabel = new ThemedLabel();
this.minutesLabel = new ThemedLabel();
this.pathLabel = new ThemedLabel();
this.nameLabel = new ThemedLabel();
this.refreshButton = new ThemedButton();
this.coordLabel = new ThemedLabel();
this.downCheck = new CircleRadioButton();
this.secondRadio = new CircleRadioButton();
this.sidePanel = new ThemedGroupBox();
this.timeLabel = new ThemedLabel();
this.nowLabel = new ThemedLabel();
this.mapPanel = new ThemedGroupBox();
this.activeProfile = new TimeDisplayControl();
this.bearingText = new ThemedLabel();
this.altitudeText = new ThemedLabel();
this.modePanel = new ThemedGroupBox();
this.clockLabel = new ThemedLabel();
this.dateLabel = new ThemedLabel();
this.nameBox = new FilteredTextBox();
this.sourceLabel = new ThemedLabel();
this.codeBox = new FilteredTextBox();
this.weightLabel = new ThemedLabel();
this.actionButton = new ThemedButton();
this.searchBox = new FilteredTextBox();
this.depthLabel = new ThemedLabel();
this.footerPanel = new CircleRadioButton();
this.headerPanel2 = new CircleRadioButton();
this.amountBox = new FilteredTextBox();
this.headingLabel = new ThemedLabel();
this.optionScroll = new ContentPanel();
this.optionGrid = new System.Windows.Forms.TableLayoutPanel();
this.checkState = new ThemedButton();
this.modeButton = new ThemedButton();
this.closeStateButton = new ThemedButton();
this.resetStateButton = new ThemedButton();
this.toolGrid = new System.Windows.Forms.TableLayoutPanel();
this.contentPanel = new ThemedGroupBox();
this.busyOverlay = new ThemedLabel();
this.mainGrid = new System.Windows.Forms.TableLayoutPanel();
this.applyButton = new ThemedButton();
this.okButton = new ThemedButton();
this.nextButton = new ThemedButton();
this.pageForwardButton = new ThemedButton();
this.hintPanel = new ThemedGroupBox();
this.closeButton = new ThemedButton();
this.mapControl = new ScrollableListBox();
this.commentLabel = new ThemedLabel();
this.remarksLabel = new ThemedLabel();
this.noteLabel = new ThemedLabel();
this.lengthLabel = new ThemedLabel();
this.historyScroll = new ContentPanel();
this.resultPanel = new ThemedGroupBox();
this.headlineLabel = new ThemedLabel();
this.groupLabel = new ThemedLabel();
this.ownerLabel = new ThemedLabel();
this.descriptionLabel = new ThemedLabel();
this.nameHintLabel = new ThemedLabel();
this.openButton = new ThemedButton();
this.searchTextBox = new FilteredTextBox();
this.hintLabel = new ThemedLabel();
this.resultLabel = new ThemedLabel();
this.randomButton = new ThemedButton();
this.editorPanel = new SettingsPanel();
this.settings = new RateLimitedToolTip();
this.detailsGrid.SuspendLayout();
this.detailView.SuspendLayout();
this.listGrid.SuspendLayout();
this.headerPanel.SuspendLayout();
this.tagFlow.SuspendLayout();
this.listScroll.SuspendLayout();
this.gridPanel.SuspendLayout();
this.infoPanel.SuspendLayout();
this.legendGrid.SuspendLayout();
this.configButton.SuspendLayout();
this.actionGrid.SuspendLayout();
this.bottomPanel.SuspendLayout();
this.resultPanel2.SuspendLayout();
this.sidePanel.SuspendLayout();
this.mapPanel.SuspendLayout();
this.modePanel.SuspendLayout();
this.optionScroll.SuspendLayout();
this.optionGrid.SuspendLayout();
this.toolGrid.SuspendLayout();
this.contentPanel.SuspendLayout();
this.mainGrid.SuspendLayout();
this.hintPanel.SuspendLayout();
this.historyScroll.SuspendLayout();
this.resultPanel.SuspendLayout();
this.SuspendLayout();
// 
// detailsGrid
// 
this.detailsGrid.ColumnCount = Module1.wp<int>(101974455u);
this.detailsGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module1.xa<int>(2025745891u), Module1.ws<float>(3862585605u)));
this.detailsGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module1.xa<int>(4016362696u), Module1.ws<float>(2629697865u)));
this.detailsGrid.Controls.Add(this.detailView, Module1.xa<int>(2025745891u), Module1.xa<int>(3702629010u));
this.detailsGrid.Controls.Add(this.toolGrid, Module1.xf<int>(887652438u), Module1.ws<int>(458507554u));
this.detailsGrid.Controls.Add(this.editorPanel, Module1.xf<int>(2291145673u), Module1.ws<int>(3943356771u));
this.detailsGrid.Dock = (System.Windows.Forms.DockStyle)Module1.xf<int>(1449049732u);
this.detailsGrid.Location = new System.Drawing.Point(Module1.ws<int>(458507554u), Module1.ws<int>(458507554u));
this.detailsGrid.Margin = new System.Windows.Forms.Padding(Module1.xa<int>(3702629010u));
this.detailsGrid.Name = Module1.xa<string>(3746594630u);
this.detailsGrid.Padding = new System.Windows.Forms.Padding(Module1.ws<int>(835210922u));
this.detailsGrid.RowCount = Module1.wr<int>(916024996u);
this.detailsGrid.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module1.ws<int>(420699992u), Module1.ws<float>(2629697865u)));
this.detailsGrid.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module1.xa<int>(2025745891u), Module1.ws<float>(3881489386u)));
this.detailsGrid.Size = new System.Drawing.Size(Module1.wr<int>(1341447106u), Module1.ws<int>(862348215u));
this.detailsGrid.TabIndex = Module1.xa<int>(1569062121u);
// 
// detailView
// 
this.detailView.Controls.Add(this.listGrid);
this.detailView.Dock = (System.Windows.Forms.DockStyle)Module1.ws<int>(2756535324u);
this.detailView.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wp<int>(3761960705u);
this.detailView.Location = new System.Drawing.Point(Module1.wp<int>(1764994u), Module1.xa<int>(2592648602u));
this.detailView.LinkUrl = Module1.wr<string>(66661884u);
this.detailView.Margin = new System.Windows.Forms.Padding(Module1.wp<int>(2401287035u), Module1.wp<int>(3761960705u), Module1.xa<int>(3702629010u), Module1.xf<int>(1570778478u));
this.detailView.Name = Module1.xf<string>(3569232321u);
this.detailView.Padding = new System.Windows.Forms.Padding(Module1.xf<int>(2094934617u), Module1.xf<int>(2974271713u), Module1.ws<int>(1683136563u), Module1.ws<int>(1683136563u));
this.detailView.Size = new System.Drawing.Size(Module1.wr<int>(1983705071u), Module1.xf<int>(1963161479u));
this.detailView.TabIndex = Module1.wp<int>(101974455u);
this.detailView.TabStop = Module1.xf<int>(887652438u) != 0;
this.detailView.Text = Module1.xf<string>(238089712u);
this.detailView.Visible = Module1.xf<int>(887652438u) != 0;
// 
// listGrid
// 
this.listGrid.ColumnCount = Module1.xf<int>(3254970360u);
this.listGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module1.xf<int>(2291145673u), Module1.xf<float>(2524584847u)));
this.listGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module1.ws<int>(420699992u), Module1.ws<float>(2629697865u)));
this.listGrid.Controls.Add(this.choiceGrid, Module1.ws<int>(458507554u), Module1.ws<int>(458507554u));
this.listGrid.Controls.Add(this.headerPanel, Module1.ws<int>(458507554u), Module1.wr<int>(3293658459u));
this.listGrid.Controls.Add(this.listScroll, Module1.xa<int>(2025745891u), Module1.wr<int>(916024996u));
this.listGrid.Controls.Add(this.optionScroll, Module1.wr<int>(4136959822u), Module1.xf<int>(3254970360u));
this.listGrid.Dock = (System.Windows.Forms.DockStyle)Module1.wr<int>(1836624256u);
this.listGrid.Location = new System.Drawing.Point(Module1.xf<int>(2094934617u), Module1.wr<int>(3905066131u));
this.listGrid.Margin = new System.Windows.Forms.Padding(Module1.xa<int>(3702629010u));
this.listGrid.Name = Module1.xa<string>(2009146850u);
this.listGrid.RowCount = Module1.wr<int>(2526492409u);
this.listGrid.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module1.xa<int>(2025745891u), Module1.wr<float>(3440739274u)));
this.listGrid.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module1.wp<int>(2385525470u), Module1.ws<float>(3824778043u)));
this.listGrid.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module1.xf<int>(3254970360u), Module1.ws<float>(2629697865u)));
this.listGrid.Size = new System.Drawing.Size(Module1.ws<int>(2261253228u), Module1.xa<int>(428565913u));
this.listGrid.TabIndex = Module1.wr<int>(4136959822u);
// 
// choiceGrid
// 
this.choiceGrid.ColumnCount = Module1.xa<int>(2025745891u);
this.listGrid.SetColumnSpan(this.choiceGrid, Module1.xf<int>(3254970360u));
this.choiceGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module1.ws<int>(420699992u), Module1.wr<float>(3726056073u)));
this.choiceGrid.Dock = (System.Windows.Forms.DockStyle)Module1.xf<int>(1449049732u);
this.choiceGrid.GrowStyle = (System.Windows.Forms.TableLayoutPanelGrowStyle)Module1.xf<int>(3254970360u);
this.choiceGrid.Location = new System.Drawing.Point(Module1.ws<int>(458507554u), Module1.wp<int>(3761960705u));
this.choiceGrid.Margin = new System.Windows.Forms.Padding(Module1.wp<int>(3761960705u), Module1.xf<int>(887652438u), Module1.xf<int>(1570778478u), Module1.xa<int>(2592648602u));
this.choiceGrid.Name = Module1.xf<string>(2165739086u);
this.choiceGrid.RowCount = Module1.ws<int>(3943356771u);
this.choiceGrid.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module1.wr<int>(916024996u), Module1.xf<float>(973805403u)));
this.choiceGrid.Size = new System.Drawing.Size(Module1.ws<int>(3448074675u), Module1.xa<int>(1807086251u));
this.choiceGrid.TabIndex = Module1.ws<int>(458507554u);
// 
// headerPanel
// 
this.listGrid.SetColumnSpan(this.headerPanel, Module1.xf<int>(3254970360u));
this.headerPanel.Controls.Add(this.tagFlow);
this.headerPanel.Controls.Add(this.titleLabel);
this.headerPanel.Dock = (System.Windows.Forms.DockStyle)Module1.wp<int>(646243923u);
this.headerPanel.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wr<int>(4136959822u);
this.headerPanel.Location = new System.Drawing.Point(Module1.xf<int>(887652438u), Module1.xf<int>(3113231052u));
this.headerPanel.LinkUrl = Module1.ws<string>(810808036u);
this.headerPanel.Margin = new System.Windows.Forms.Padding(Module1.ws<int>(458507554u), Module1.xa<int>(3702629010u), Module1.ws<int>(458507554u), Module1.wp<int>(4124807017u));
this.headerPanel.Name = Module1.wr<string>(2514617740u);
this.headerPanel.Padding = new System.Windows.Forms.Padding(Module1.wp<int>(2385525470u), Module1.wr<int>(3293658459u), Module1.wp<int>(2748371782u), Module1.ws<int>(420699992u));
this.headerPanel.Size = new System.Drawing.Size(Module1.wr<int>(3287306064u), Module1.xa<int>(71868733u));
this.headerPanel.TabIndex = Module1.xf<int>(2291145673u);
this.headerPanel.TabStop = Module1.wp<int>(3761960705u) != 0;
this.headerPanel.Visible = Module1.wp<int>(3761960705u) != 0;
// 
// tagFlow
// 
this.tagFlow.Controls.Add(this.codeLabel);
this.tagFlow.Controls.Add(this.typeLabel);
this.tagFlow.Controls.Add(this.statusLabel);
this.tagFlow.Controls.Add(this.distanceLabel);
this.tagFlow.Controls.Add(this.rangeLabel);
this.tagFlow.Controls.Add(this.valueLabel);
this.tagFlow.Controls.Add(this.windLabel);
this.tagFlow.Controls.Add(this.sizeLabel);
this.tagFlow.Controls.Add(this.extraLabel);
this.tagFlow.Controls.Add(this.amountLabel);
this.tagFlow.Dock = (System.Windows.Forms.DockStyle)Module1.wr<int>(1836624256u);
this.tagFlow.Location = new System.Drawing.Point(Module1.wr<int>(3293658459u), Module1.ws<int>(3269681915u));
this.tagFlow.Margin = new System.Windows.Forms.Padding(Module1.wr<int>(4136959822u));
this.tagFlow.Name = Module1.wp<string>(3640202961u);
this.tagFlow.Padding = new System.Windows.Forms.Padding(Module1.wr<int>(2373059199u));
this.tagFlow.Size = new System.Drawing.Size(Module1.wr<int>(2667760304u), Module1.xf<int>(872087219u));
this.tagFlow.TabIndex = Module1.xf<int>(551367448u);
// 
// codeLabel
// 
this.codeLabel.AutoSize = Module1.wp<int>(2385525470u) != 0;
this.codeLabel.Location = new System.Drawing.Point(Module1.ws<int>(119611748u), Module1.wp<int>(1841256002u));
this.codeLabel.Margin = new System.Windows.Forms.Padding(Module1.ws<int>(2398735737u), Module1.wr<int>(4136959822u), Module1.wr<int>(4136959822u), Module1.xf<int>(887652438u));
this.codeLabel.Name = Module1.xf<string>(2913342155u);
this.codeLabel.Size = new System.Drawing.Size(Module1.ws<int>(3131866440u), Module1.ws<int>(3269681915u));
this.codeLabel.TabIndex = Module1.ws<int>(458507554u);
this.codeLabel.Text = Module1.xf<string>(437080737u);
// 
// typeLabel
// 
this.typeLabel.AutoSize = Module1.xa<int>(2025745891u) != 0;
this.typeLabel.Font = new System.Drawing.Font(Module1.ws<string>(1709930793u), Module1.ws<float>(3574886915u), (System.Drawing.FontStyle)Module1.wp<int>(2385525470u), (System.Drawing.GraphicsUnit)Module1.wr<int>(2526492409u), (byte)Module1.xf<int>(887652438u));
this.typeLabel.Location = new System.Drawing.Point(Module1.wr<int>(57610041u), Module1.wp<int>(1841256002u));
this.typeLabel.Margin = new System.Windows.Forms.Padding(Module1.xa<int>(3702629010u), Module1.wp<int>(3761960705u), Module1.wr<int>(2526492409u), Module1.wr<int>(4136959822u));
this.typeLabel.Name = Module1.xf<string>(1949517468u);
this.typeLabel.Size = new System.Drawing.Size(Module1.xa<int>(216823069u), Module1.xa<int>(3661880859u));
this.typeLabel.TabIndex = Module1.xf<int>(2291145673u);
this.typeLabel.Text = Module1.xf<string>(2935647092u);
// 
// statusLabel
// 
this.statusLabel.AutoSize = Module1.wp<int>(2385525470u) != 0;
this.statusLabel.Location = new System.Drawing.Point(Module1.xf<int>(569161857u), Module1.wp<int>(1841256002u));
this.statusLabel.Margin = new System.Windows.Forms.Padding(Module1.wp<int>(1931967580u), Module1.wp<int>(3761960705u), Module1.xf<int>(887652438u), Module1.xf<int>(887652438u));
this.statusLabel.Name = Module1.wp<string>(3352306662u);
this.statusLabel.Size = new System.Drawing.Size(Module1.ws<int>(770881561u), Module1.ws<int>(3269681915u));
this.statusLabel.TabIndex = Module1.xa<int>(4016362696u);
this.statusLabel.Text = Module1.ws<string>(2729387934u);
// 
// distanceLabel
// 
this.distanceLabel.AutoSize = Module1.wr<int>(3293658459u) != 0;
this.distanceLabel.Font = new System.Drawing.Font(Module1.wr<string>(1417873065u), Module1.xf<float>(3112116457u), (System.Drawing.FontStyle)Module1.wp<int>(2385525470u), (System.Drawing.GraphicsUnit)Module1.wp<int>(1931967580u), (byte)Module1.wp<int>(3761960705u));
this.distanceLabel.Location = new System.Drawing.Point(Module1.xa<int>(3339241044u), Module1.wp<int>(1841256002u));
this.distanceLabel.Margin = new System.Windows.Forms.Padding(Module1.wr<int>(4136959822u), Module1.wr<int>(4136959822u), Module1.xf<int>(3096000459u), Module1.xa<int>(3702629010u));
this.distanceLabel.Name = Module1.wp<string>(796620913u);
this.distanceLabel.Size = new System.Drawing.Size(Module1.xf<int>(1682501943u), Module1.wp<int>(3000556822u));
this.distanceLabel.TabIndex = Module1.xa<int>(2194525241u);
this.distanceLabel.Text = Module1.xf<string>(2935647092u);
// 
// rangeLabel
// 
this.rangeLabel.AutoSize = Module1.xf<int>(2291145673u) != 0;
this.rangeLabel.Location = new System.Drawing.Point(Module1.wr<int>(3863808338u), Module1.wp<int>(1841256002u));
this.rangeLabel.Margin = new System.Windows.Forms.Padding(Module1.xf<int>(3096000459u), Module1.ws<int>(458507554u), Module1.ws<int>(458507554u), Module1.ws<int>(458507554u));
this.rangeLabel.Name = Module1.wp<string>(2535902460u);
this.rangeLabel.Size = new System.Drawing.Size(Module1.wp<int>(4041480746u), Module1.wp<int>(3000556822u));
this.rangeLabel.TabIndex = Module1.xf<int>(2534603165u);
this.rangeLabel.Text = Module1.ws<string>(3917889380u);
// 
// valueLabel
// 
this.valueLabel.AutoSize = Module1.ws<int>(3943356771u) != 0;
this.valueLabel.Font = new System.Drawing.Font(Module1.ws<string>(1709930793u), Module1.ws<float>(3574886915u), (System.Drawing.FontStyle)Module1.xa<int>(2025745891u), (System.Drawing.GraphicsUnit)Module1.xf<int>(3096000459u), (byte)Module1.wp<int>(3761960705u));
this.valueLabel.Location = new System.Drawing.Point(Module1.ws<int>(1189085455u), Module1.wr<int>(2373059199u));
this.valueLabel.Margin = new System.Windows.Forms.Padding(Module1.xf<int>(887652438u), Module1.wp<int>(3761960705u), Module1.xf<int>(3096000459u), Module1.xf<int>(887652438u));
this.valueLabel.Name = Module1.xf<string>(3511980604u);
this.valueLabel.Size = new System.Drawing.Size(Module1.xa<int>(216823069u), Module1.xa<int>(3661880859u));
this.valueLabel.TabIndex = Module1.xf<int>(1449049732u);
this.valueLabel.Text = Module1.wr<string>(3289894000u);
// 
// windLabel
// 
this.windLabel.AutoSize = Module1.xf<int>(2291145673u) != 0;
this.windLabel.Location = new System.Drawing.Point(Module1.ws<int>(2403493206u), Module1.xf<int>(2534603165u));
this.windLabel.Margin = new System.Windows.Forms.Padding(Module1.wr<int>(2526492409u), Module1.xa<int>(3702629010u), Module1.xf<int>(887652438u), Module1.ws<int>(458507554u));
this.windLabel.Name = Module1.wr<string>(4277355779u);
this.windLabel.Size = new System.Drawing.Size(Module1.ws<int>(3457347473u), Module1.wp<int>(3000556822u));
this.windLabel.TabIndex = Module1.xa<int>(2592648602u);
this.windLabel.Text = Module1.wp<string>(2666183109u);
// 
// sizeLabel
// 
this.sizeLabel.AutoSize = Module1.ws<int>(3943356771u) != 0;
this.sizeLabel.Font = new System.Drawing.Font(Module1.ws<string>(1709930793u), Module1.ws<float>(3574886915u), (System.Drawing.FontStyle)Module1.xa<int>(2025745891u), (System.Drawing.GraphicsUnit)Module1.xf<int>(3096000459u), (byte)Module1.ws<int>(458507554u));
this.sizeLabel.Location = new System.Drawing.Point(Module1.ws<int>(1653562513u), Module1.wr<int>(2373059199u));
this.sizeLabel.Margin = new System.Windows.Forms.Padding(Module1.xf<int>(887652438u), Module1.xa<int>(3702629010u), Module1.ws<int>(2398735737u), Module1.xa<int>(3702629010u));
this.sizeLabel.Name = Module1.wr<string>(1746289106u);
this.sizeLabel.Size = new System.Drawing.Size(Module1.wr<int>(379590053u), Module1.wp<int>(3000556822u));
this.sizeLabel.TabIndex = Module1.wp<int>(2748371782u);
this.sizeLabel.Text = Module1.wp<string>(2806622275u);
// 
// extraLabel
// 
this.extraLabel.AutoSize = Module1.xa<int>(2025745891u) != 0;
this.extraLabel.Location = new System.Drawing.Point(Module1.ws<int>(469510789u), Module1.xa<int>(288298111u));
this.extraLabel.Margin = new System.Windows.Forms.Padding(Module1.xa<int>(2194525241u), Module1.ws<int>(458507554u), Module1.ws<int>(458507554u), Module1.xa<int>(3702629010u));
this.extraLabel.Name = Module1.ws<string>(2127211446u);
this.extraLabel.Size = new System.Drawing.Size(Module1.xf<int>(864861907u), Module1.wp<int>(3000556822u));
this.extraLabel.TabIndex = Module1.wr<int>(3065252520u);
this.extraLabel.Text = Module1.xa<string>(1240733646u);
// 
// amountLabel
// 
this.amountLabel.AutoSize = Module1.ws<int>(3943356771u) != 0;
this.amountLabel.Font = new System.Drawing.Font(Module1.wr<string>(1417873065u), Module1.xf<float>(3112116457u), (System.Drawing.FontStyle)Module1.xa<int>(2025745891u), (System.Drawing.GraphicsUnit)Module1.wp<int>(1931967580u), (byte)Module1.xf<int>(887652438u));
this.amountLabel.Location = new System.Drawing.Point(Module1.xf<int>(129978903u), Module1.wr<int>(2373059199u));
this.amountLabel.Margin = new System.Windows.Forms.Padding(Module1.xa<int>(3702629010u), Module1.xa<int>(3702629010u), Module1.wp<int>(1931967580u), Module1.wp<int>(3761960705u));
this.amountLabel.Name = Module1.xa<string>(996470750u);
this.amountLabel.Size = new System.Drawing.Size(Module1.ws<int>(1495471005u), Module1.xf<int>(3977002929u));
this.amountLabel.TabIndex = Module1.xa<int>(348862772u);
this.amountLabel.Text = Module1.xf<string>(2935647092u);
// 
// titleLabel
// 
this.titleLabel.AutoSize = Module1.xa<int>(2025745891u) != 0;
this.titleLabel.Font = new System.Drawing.Font(Module1.wp<string>(2525120332u), Module1.wr<float>(2031315259u), (System.Drawing.FontStyle)Module1.xa<int>(2025745891u), (System.Drawing.GraphicsUnit)Module1.xf<int>(3096000459u), (byte)Module1.wp<int>(3761960705u));
this.titleLabel.Location = new System.Drawing.Point(Module1.xa<int>(200096104u), Module1.xf<int>(887652438u));
this.titleLabel.Margin = new System.Windows.Forms.Padding(Module1.xa<int>(3702629010u), Module1.xa<int>(3702629010u), Module1.wp<int>(1931967580u), Module1.xf<int>(887652438u));
this.titleLabel.Name = Module1.wr<string>(1975857629u);
this.titleLabel.Size = new System.Drawing.Size(Module1.ws<int>(1495471005u), Module1.xa<int>(3661880859u));
this.titleLabel.TabIndex = Module1.xf<int>(2534603165u);
this.titleLabel.Text = Module1.wr<string>(3289894000u);
// 
// listScroll
// 
this.listScroll.Controls.Add(this.parkButton);
this.listScroll.Controls.Add(this.stopButton);
this.listScroll.Controls.Add(this.gridPanel);
this.listScroll.Controls.Add(this.infoPanel);
this.listScroll.Controls.Add(this.configButton);
this.listScroll.Controls.Add(this.bottomPanel);
this.listScroll.Controls.Add(this.sidePanel);
this.listScroll.Dock = (System.Windows.Forms.DockStyle)Module1.xa<int>(1313888844u);
this.listScroll.Location = new System.Drawing.Point(Module1.ws<int>(611110054u), Module1.xa<int>(3139297702u));
this.listScroll.Margin = new System.Windows.Forms.Padding(Module1.xa<int>(2834907246u), Module1.wp<int>(3761960705u), Module1.xa<int>(2592648602u), Module1.ws<int>(458507554u));
this.listScroll.Name = Module1.ws<string>(983545305u);
this.listScroll.Size = new System.Drawing.Size(Module1.ws<int>(2885809540u), Module1.xf<int>(606888606u));
this.listScroll.TabIndex = Module1.xf<int>(3254970360u);
this.listScroll.Resize += new System.EventHandler(this.OnResized);
// 
// parkButton
// 
this.parkButton.Anchor = (System.Windows.Forms.AnchorStyles)Module1.wp<int>(2428952353u);
this.parkButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wp<int>(3761960705u);
this.parkButton.Location = new System.Drawing.Point(Module1.wr<int>(718925191u), Module1.ws<int>(3520945295u));
this.parkButton.Name = Module1.xf<string>(2192974960u);
this.parkButton.Size = new System.Drawing.Size(Module1.xa<int>(1194537764u), Module1.ws<int>(2297663319u));
this.parkButton.TabIndex = Module1.wr<int>(1220566248u);
this.parkButton.Text = Module1.wr<string>(3279458622u);
this.parkButton.UseVisualStyleBackColor = Module1.xa<int>(2025745891u) != 0;
this.parkButton.Click += new System.EventHandler(this.OnParkClicked);
// 
// stopButton
// 
this.stopButton.Anchor = (System.Windows.Forms.AnchorStyles)Module1.xf<int>(4019804022u);
this.stopButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.xa<int>(3702629010u);
this.stopButton.Location = new System.Drawing.Point(Module1.wp<int>(4113775882u), Module1.ws<int>(4100716740u));
this.stopButton.Name = Module1.ws<string>(2089403884u);
this.stopButton.Size = new System.Drawing.Size(Module1.ws<int>(1274422388u), Module1.wp<int>(2780555546u));
this.stopButton.TabIndex = Module1.xa<int>(2592648602u);
this.stopButton.Text = Module1.ws<string>(3257321550u);
this.stopButton.UseVisualStyleBackColor = Module1.wr<int>(3293658459u) != 0;
this.stopButton.Click += new System.EventHandler(this.OnStopClicked);
// 
// gridPanel
// 
this.gridPanel.Controls.Add(this.slotGrid);
this.gridPanel.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.xf<int>(887652438u);
this.gridPanel.Location = new System.Drawing.Point(Module1.xf<int>(887652438u), Module1.xa<int>(3702629010u));
this.gridPanel.LinkUrl = Module1.wr<string>(1898559732u);
this.gridPanel.Margin = new System.Windows.Forms.Padding(Module1.ws<int>(458507554u));
this.gridPanel.Name = Module1.wr<string>(3744408588u);
this.gridPanel.Padding = new System.Windows.Forms.Padding(Module1.wp<int>(1931967580u), Module1.ws<int>(2398735737u), Module1.xa<int>(2086310552u), Module1.xf<int>(3096000459u));
this.gridPanel.Size = new System.Drawing.Size(Module1.xf<int>(3312772856u), Module1.wp<int>(3136228535u));
this.gridPanel.TabIndex = Module1.wr<int>(916024996u);
this.gridPanel.TabStop = Module1.xf<int>(887652438u) != 0;
this.gridPanel.Text = Module1.xa<string>(492136952u);
this.gridPanel.Visible = Module1.wp<int>(3761960705u) != 0;
// 
// slotGrid
// 
this.slotGrid.ColumnCount = Module1.ws<int>(3943356771u);
this.slotGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module1.ws<int>(420699992u), Module1.xf<float>(973805403u)));
this.slotGrid.Dock = (System.Windows.Forms.DockStyle)Module1.xf<int>(1449049732u);
this.slotGrid.Location = new System.Drawing.Point(Module1.wr<int>(2526492409u), Module1.wr<int>(3964925268u));
this.slotGrid.Margin = new System.Windows.Forms.Padding(Module1.wp<int>(3761960705u));
this.slotGrid.Name = Module1.ws<string>(2240634132u);
this.slotGrid.Padding = new System.Windows.Forms.Padding(Module1.wr<int>(3907391299u), Module1.xf<int>(3254970360u), Module1.xf<int>(2974271713u), Module1.wp<int>(2428952353u));
this.slotGrid.RowCount = Module1.wr<int>(3293658459u);
this.slotGrid.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module1.xf<int>(3254970360u), Module1.wr<float>(3726056073u)));
this.slotGrid.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module1.ws<int>(3943356771u), Module1.xf<float>(2879713656u)));
this.slotGrid.Size = new System.Drawing.Size(Module1.xa<int>(3324337078u), Module1.wp<int>(831524891u));
this.slotGrid.TabIndex = Module1.xf<int>(887652438u);
// 
// infoPanel
// 
this.infoPanel.Anchor = (System.Windows.Forms.AnchorStyles)Module1.wr<int>(3831255986u);
this.infoPanel.Controls.Add(this.legendGrid);
this.infoPanel.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.xf<int>(887652438u);
this.infoPanel.Location = new System.Drawing.Point(Module1.xf<int>(887652438u), Module1.xf<int>(887652438u));
this.infoPanel.LinkUrl = Module1.xa<string>(4218197285u);
this.infoPanel.Margin = new System.Windows.Forms.Padding(Module1.xf<int>(887652438u));
this.infoPanel.Name = Module1.ws<string>(300405949u);
this.infoPanel.Padding = new System.Windows.Forms.Padding(Module1.xa<int>(2194525241u), Module1.ws<int>(2398735737u), Module1.xa<int>(2086310552u), Module1.xf<int>(3096000459u));
this.infoPanel.Size = new System.Drawing.Size(Module1.wp<int>(656483750u), Module1.xa<int>(2553226673u));
this.infoPanel.TabIndex = Module1.wr<int>(3065252520u);
this.infoPanel.TabStop = Module1.xa<int>(3702629010u) != 0;
this.infoPanel.Text = Module1.xf<string>(756122097u);
this.infoPanel.Visible = Module1.ws<int>(458507554u) != 0;
// 
// legendGrid
// 
this.legendGrid.ColumnCount = Module1.wr<int>(916024996u);
this.legendGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module1.wr<int>(916024996u), Module1.ws<float>(1725060881u)));
this.legendGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module1.wp<int>(101974455u), Module1.wp<float>(2546998932u)));
this.legendGrid.Controls.Add(this.cancelButton, Module1.xf<int>(2291145673u), Module1.xa<int>(2025745891u));
this.legendGrid.Controls.Add(this.pointButton, Module1.ws<int>(458507554u), Module1.xa<int>(3702629010u));
this.legendGrid.Controls.Add(this.portButton, Module1.wr<int>(3293658459u), Module1.xa<int>(3702629010u));
this.legendGrid.Controls.Add(this.secondaryPreviewC, Module1.wp<int>(3761960705u), Module1.wp<int>(2385525470u));
this.legendGrid.Dock = (System.Windows.Forms.DockStyle)Module1.wr<int>(1836624256u);
this.legendGrid.Location = new System.Drawing.Point(Module1.ws<int>(2398735737u), Module1.xf<int>(740353192u));
this.legendGrid.Margin = new System.Windows.Forms.Padding(Module1.xa<int>(3702629010u));
this.legendGrid.Name = Module1.xf<string>(2659879382u);
this.legendGrid.Padding = new System.Windows.Forms.Padding(Module1.xa<int>(915765483u), Module1.ws<int>(420699992u), Module1.xa<int>(915765483u), Module1.wp<int>(2428952353u));
this.legendGrid.RowCount = Module1.xa<int>(4016362696u);
this.legendGrid.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module1.wr<int>(916024996u), Module1.xa<float>(3975614545u)));
this.legendGrid.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module1.wr<int>(916024996u), Module1.xa<float>(3975614545u)));
this.legendGrid.Size = new System.Drawing.Size(Module1.xf<int>(765871544u), Module1.xf<int>(3677959094u));
this.legendGrid.TabIndex = Module1.xa<int>(3702629010u);
// 
// cancelButton
// 
this.cancelButton.Dock = (System.Windows.Forms.DockStyle)Module1.ws<int>(2756535324u);
this.cancelButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.xa<int>(3702629010u);
this.cancelButton.Font = new System.Drawing.Font(Module1.xf<string>(403235515u), Module1.wp<float>(3369997133u));
this.cancelButton.ImageAlign = (System.Drawing.ContentAlignment)Module1.wr<int>(916024996u);
this.cancelButton.TintImage = Module1.wr<int>(4136959822u) != 0;
this.cancelButton.Location = new System.Drawing.Point(Module1.wp<int>(985282729u), Module1.wp<int>(3592771619u));
this.cancelButton.Margin = new System.Windows.Forms.Padding(Module1.ws<int>(1607521439u));
this.cancelButton.MaxFontSize = Module1.wr<float>(445885219u);
this.cancelButton.Name = Module1.xa<string>(2565139180u);
this.cancelButton.Size = new System.Drawing.Size(Module1.wp<int>(3965315457u), Module1.ws<int>(2002371830u));
this.cancelButton.FontScaleFactor = Module1.ws<float>(3197734536u);
this.cancelButton.TabIndex = Module1.wp<int>(3000556822u);
this.cancelButton.Text = Module1.xa<string>(4157632624u);
this.cancelButton.TextAlign = (System.Drawing.ContentAlignment)Module1.wr<int>(643952462u);
this.cancelButton.UseVisualStyleBackColor = Module1.xa<int>(3702629010u) != 0;
this.cancelButton.Click += new System.EventHandler(this.OnSampleClicked);
// 
// pointButton
// 
this.pointButton.Dock = (System.Windows.Forms.DockStyle)Module1.wp<int>(646243923u);
this.pointButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wr<int>(4136959822u);
this.pointButton.Font = new System.Drawing.Font(Module1.xf<string>(403235515u), Module1.wp<float>(3369997133u));
this.pointButton.ImageAlign = (System.Drawing.ContentAlignment)Module1.xa<int>(4016362696u);
this.pointButton.TintImage = Module1.xf<int>(887652438u) != 0;
this.pointButton.Location = new System.Drawing.Point(Module1.xa<int>(2508258927u), Module1.wp<int>(3793483835u));
this.pointButton.Margin = new System.Windows.Forms.Padding(Module1.ws<int>(1607521439u));
this.pointButton.MaxFontSize = Module1.wr<float>(445885219u);
this.pointButton.Name = Module1.wr<string>(3053377851u);
this.pointButton.Size = new System.Drawing.Size(Module1.xf<int>(357949398u), Module1.xf<int>(2665235634u));
this.pointButton.FontScaleFactor = Module1.xf<float>(523593832u);
this.pointButton.TabIndex = Module1.ws<int>(1495471005u);
this.pointButton.Text = Module1.xf<string>(3819915125u);
this.pointButton.TextAlign = (System.Drawing.ContentAlignment)Module1.xa<int>(1984123538u);
this.pointButton.UseVisualStyleBackColor = Module1.wp<int>(3761960705u) != 0;
this.pointButton.Click += new System.EventHandler(this.OnSampleClicked);
// 
// portButton
// 
this.portButton.Dock = (System.Windows.Forms.DockStyle)Module1.wr<int>(1836624256u);
this.portButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.xf<int>(887652438u);
this.portButton.Font = new System.Drawing.Font(Module1.ws<string>(1709930793u), Module1.xa<float>(248876182u));
this.portButton.ImageAlign = (System.Drawing.ContentAlignment)Module1.ws<int>(420699992u);
this.portButton.TintImage = Module1.xa<int>(3702629010u) != 0;
this.portButton.Location = new System.Drawing.Point(Module1.xf<int>(3540114350u), Module1.xa<int>(638771444u));
this.portButton.Margin = new System.Windows.Forms.Padding(Module1.ws<int>(1607521439u));
this.portButton.MaxFontSize = Module1.wp<float>(3989216614u);
this.portButton.Name = Module1.xa<string>(4073242949u);
this.portButton.Size = new System.Drawing.Size(Module1.wp<int>(3965315457u), Module1.ws<int>(2002371830u));
this.portButton.FontScaleFactor = Module1.wr<float>(2614225684u);
this.portButton.TabIndex = Module1.wp<int>(1707117541u);
this.portButton.Text = Module1.wr<string>(2286211801u);
this.portButton.TextAlign = (System.Drawing.ContentAlignment)Module1.xa<int>(1984123538u);
this.portButton.UseVisualStyleBackColor = Module1.wr<int>(4136959822u) != 0;
this.portButton.Click += new System.EventHandler(this.OnSampleClicked);
// 
// secondaryPreviewC
// 
this.secondaryPreviewC.Dock = (System.Windows.Forms.DockStyle)Module1.xa<int>(1313888844u);
this.secondaryPreviewC.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.xa<int>(3702629010u);
this.secondaryPreviewC.Font = new System.Drawing.Font(Module1.xf<string>(403235515u), Module1.ws<float>(3728886886u));
this.secondaryPreviewC.ImageAlign = (System.Drawing.ContentAlignment)Module1.xa<int>(4016362696u);
this.secondaryPreviewC.TintImage = Module1.wp<int>(3761960705u) != 0;
this.secondaryPreviewC.Location = new System.Drawing.Point(Module1.ws<int>(2360928175u), Module1.wr<int>(1238005008u));
this.secondaryPreviewC.Margin = new System.Windows.Forms.Padding(Module1.xa<int>(288298111u));
this.secondaryPreviewC.MaxFontSize = Module1.xf<float>(4161478145u);
this.secondaryPreviewC.Name = Module1.xf<string>(49103968u);
this.secondaryPreviewC.Size = new System.Drawing.Size(Module1.xa<int>(3552113938u), Module1.xf<int>(2665235634u));
this.secondaryPreviewC.FontScaleFactor = Module1.ws<float>(3197734536u);
this.secondaryPreviewC.TabIndex = Module1.wp<int>(208447598u);
this.secondaryPreviewC.Text = Module1.wr<string>(4050112424u);
this.secondaryPreviewC.TextAlign = (System.Drawing.ContentAlignment)Module1.wr<int>(643952462u);
this.secondaryPreviewC.UseVisualStyleBackColor = Module1.wr<int>(4136959822u) != 0;
this.secondaryPreviewC.Click += new System.EventHandler(this.OnSampleClicked);
// 
// configButton
// 
this.configButton.Anchor = (System.Windows.Forms.AnchorStyles)Module1.xf<int>(3085995178u);
this.configButton.Controls.Add(this.actionGrid);
this.configButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.ws<int>(458507554u);
this.configButton.Location = new System.Drawing.Point(Module1.wr<int>(4136959822u), Module1.wp<int>(3761960705u));
this.configButton.LinkUrl = Module1.ws<string>(2598433719u);
this.configButton.Margin = new System.Windows.Forms.Padding(Module1.xa<int>(3702629010u));
this.configButton.Name = Module1.ws<string>(2335153037u);
this.configButton.Padding = new System.Windows.Forms.Padding(Module1.ws<int>(2398735737u), Module1.xa<int>(2194525241u), Module1.wp<int>(768478631u), Module1.xa<int>(2194525241u));
this.configButton.Size = new System.Drawing.Size(Module1.xa<int>(768128865u), Module1.wp<int>(3833807191u));
this.configButton.TabIndex = Module1.xa<int>(2025745891u);
this.configButton.TabStop = Module1.ws<int>(458507554u) != 0;
this.configButton.Text = Module1.wr<string>(3521815569u);
this.configButton.Visible = Module1.xa<int>(3702629010u) != 0;
// 
// actionGrid
// 
this.actionGrid.ColumnCount = Module1.wr<int>(2373059199u);
this.actionGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module1.xa<int>(4016362696u), Module1.xf<float>(316184678u)));
this.actionGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module1.wr<int>(916024996u), Module1.wr<float>(1365321895u)));
this.actionGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module1.wp<int>(101974455u), Module1.wr<float>(3589522148u)));
this.actionGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module1.xf<int>(3254970360u), Module1.ws<float>(3032191493u)));
this.actionGrid.Controls.Add(this.previewF, Module1.xf<int>(3254970360u), Module1.xa<int>(4016362696u));
this.actionGrid.Controls.Add(this.previewH, Module1.wr<int>(916024996u), Module1.xf<int>(3096000459u));
this.actionGrid.Controls.Add(this.previewG, Module1.xa<int>(3702629010u), Module1.wp<int>(1931967580u));
this.actionGrid.Controls.Add(this.previewB, Module1.xa<int>(2025745891u), Module1.xf<int>(3096000459u));
this.actionGrid.Controls.Add(this.costButton, Module1.xa<int>(2025745891u), Module1.wr<int>(916024996u));
this.actionGrid.Controls.Add(this.previewE, Module1.wr<int>(4136959822u), Module1.xa<int>(4016362696u));
this.actionGrid.Controls.Add(this.firstSummary, Module1.xf<int>(3254970360u), Module1.xf<int>(2291145673u));
this.actionGrid.Controls.Add(this.previewC, Module1.xa<int>(3702629010u), Module1.xf<int>(2291145673u));
this.actionGrid.Controls.Add(this.backButton, Module1.wp<int>(2385525470u), Module1.xa<int>(3702629010u));
this.actionGrid.Dock = (System.Windows.Forms.DockStyle)Module1.wp<int>(646243923u);
this.actionGrid.Location = new System.Drawing.Point(Module1.xf<int>(3096000459u), Module1.xf<int>(740353192u));
this.actionGrid.Margin = new System.Windows.Forms.Padding(Module1.xf<int>(887652438u));
this.actionGrid.Name = Module1.xa<string>(611262022u);
this.actionGrid.Padding = new System.Windows.Forms.Padding(Module1.wr<int>(3907391299u), Module1.xf<int>(2291145673u), Module1.ws<int>(119611748u), Module1.xa<int>(348862772u));
this.actionGrid.RowCount = Module1.ws<int>(2756535324u);
this.actionGrid.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module1.wr<int>(916024996u), Module1.xa<float>(2131278298u)));
this.actionGrid.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module1.wp<int>(101974455u), Module1.wp<float>(3022912386u)));
this.actionGrid.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module1.wr<int>(916024996u), Module1.xa<float>(4121895103u)));
this.actionGrid.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module1.wr<int>(916024996u), Module1.wr<float>(751589055u)));
this.actionGrid.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module1.ws<int>(420699992u), Module1.xa<float>(3773426022u)));
this.actionGrid.Size = new System.Drawing.Size(Module1.ws<int>(3523664580u), Module1.xf<int>(1001592056u));
this.actionGrid.TabIndex = Module1.ws<int>(458507554u);
// 
// previewF
// 
this.previewF.Dock = (System.Windows.Forms.DockStyle)Module1.wr<int>(1836624256u);
this.previewF.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.xf<int>(887652438u);
this.previewF.Font = new System.Drawing.Font(Module1.ws<string>(1709930793u), Module1.xf<float>(1804165504u));
this.previewF.ImageAlign = (System.Drawing.ContentAlignment)Module1.wp<int>(101974455u);
this.previewF.TintImage = Module1.wr<int>(4136959822u) != 0;
this.previewF.Location = new System.Drawing.Point(Module1.wp<int>(4147280914u), Module1.ws<int>(3187513278u));
this.previewF.Margin = new System.Windows.Forms.Padding(Module1.wr<int>(2373059199u));
this.previewF.MaxFontSize = Module1.xa<float>(19532171u);
this.previewF.MinFontSize = Module1.wr<float>(2354969452u);
this.previewF.Name = Module1.ws<string>(1581746301u);
this.previewF.Size = new System.Drawing.Size(Module1.ws<int>(2020211106u), Module1.xa<int>(1158687238u));
this.previewF.FontScaleFactor = Module1.wp<float>(3989216614u);
this.previewF.TabIndex = Module1.xa<int>(1313888844u);
this.previewF.TextAlign = (System.Drawing.ContentAlignment)Module1.xf<int>(3314438230u);
this.previewF.UseVisualStyleBackColor = Module1.wp<int>(3761960705u) != 0;
this.previewF.Click += new System.EventHandler(this.OnExportGrid);
// 
// previewH
// 
this.previewH.Dock = (System.Windows.Forms.DockStyle)Module1.xa<int>(1313888844u);
this.previewH.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.xf<int>(887652438u);
this.previewH.Font = new System.Drawing.Font(Module1.ws<string>(1709930793u), Module1.wp<float>(920784527u));
this.previewH.ImageAlign = (System.Drawing.ContentAlignment)Module1.wp<int>(101974455u);
this.previewH.TintImage = Module1.xf<int>(887652438u) != 0;
this.previewH.Location = new System.Drawing.Point(Module1.ws<int>(2794983599u), Module1.xa<int>(200096104u));
this.previewH.Margin = new System.Windows.Forms.Padding(Module1.xa<int>(288298111u));
this.previewH.MaxFontSize = Module1.wr<float>(445885219u);
this.previewH.MinFontSize = Module1.ws<float>(1545321088u);
this.previewH.Name = Module1.xf<string>(3268523112u);
this.previewH.Size = new System.Drawing.Size(Module1.wr<int>(261573838u), Module1.xa<int>(1158687238u));
this.previewH.FontScaleFactor = Module1.xf<float>(4161478145u);
this.previewH.TabIndex = Module1.xa<int>(2592648602u);
this.previewH.TextAlign = (System.Drawing.ContentAlignment)Module1.wr<int>(643952462u);
this.previewH.UseVisualStyleBackColor = Module1.wr<int>(4136959822u) != 0;
this.previewH.Click += new System.EventHandler(this.OnExportTrend);
// 
// previewG
// 
this.previewG.Dock = (System.Windows.Forms.DockStyle)Module1.xf<int>(1449049732u);
this.previewG.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wr<int>(4136959822u);
this.previewG.Font = new System.Drawing.Font(Module1.xf<string>(403235515u), Module1.ws<float>(2259880976u));
this.previewG.ImageAlign = (System.Drawing.ContentAlignment)Module1.ws<int>(420699992u);
this.previewG.TintImage = Module1.xa<int>(3702629010u) != 0;
this.previewG.Location = new System.Drawing.Point(Module1.wp<int>(2566948626u), Module1.wp<int>(4170758103u));
this.previewG.Margin = new System.Windows.Forms.Padding(Module1.xf<int>(2534603165u));
this.previewG.MaxFontSize = Module1.xa<float>(19532171u);
this.previewG.MinFontSize = Module1.ws<float>(1545321088u);
this.previewG.Name = Module1.wp<string>(1041090329u);
this.previewG.Size = new System.Drawing.Size(Module1.xa<int>(3552113938u), Module1.ws<int>(2002371830u));
this.previewG.FontScaleFactor = Module1.xf<float>(4161478145u);
this.previewG.TabIndex = Module1.xf<int>(1354556860u);
this.previewG.TextAlign = (System.Drawing.ContentAlignment)Module1.xa<int>(1984123538u);
this.previewG.UseVisualStyleBackColor = Module1.xf<int>(887652438u) != 0;
this.previewG.Click += new System.EventHandler(this.OnExportTotals);
// 
// previewB
// 
this.previewB.Dock = (System.Windows.Forms.DockStyle)Module1.wr<int>(1836624256u);
this.previewB.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wr<int>(4136959822u);
this.previewB.Font = new System.Drawing.Font(Module1.ws<string>(1709930793u), Module1.xa<float>(225051168u));
this.previewB.ImageAlign = (System.Drawing.ContentAlignment)Module1.ws<int>(420699992u);
this.previewB.TintImage = Module1.ws<int>(458507554u) != 0;
this.previewB.Location = new System.Drawing.Point(Module1.ws<int>(1214658794u), Module1.wr<int>(397735556u));
this.previewB.Margin = new System.Windows.Forms.Padding(Module1.xa<int>(288298111u));
this.previewB.MaxFontSize = Module1.wr<float>(445885219u);
this.previewB.MinFontSize = Module1.wr<float>(2354969452u);
this.previewB.Name = Module1.wp<string>(768955595u);
this.previewB.Size = new System.Drawing.Size(Module1.ws<int>(2020211106u), Module1.xa<int>(1158687238u));
this.previewB.FontScaleFactor = Module1.wr<float>(445885219u);
this.previewB.TabIndex = Module1.xa<int>(348862772u);
this.previewB.TextAlign = (System.Drawing.ContentAlignment)Module1.xf<int>(3314438230u);
this.previewB.UseVisualStyleBackColor = Module1.wp<int>(2385525470u) != 0;
this.previewB.Click += new System.EventHandler(this.OnExportDetails);
// 
// costButton
// 
this.costButton.Dock = (System.Windows.Forms.DockStyle)Module1.xf<int>(1449049732u);
this.costButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wp<int>(3761960705u);
this.costButton.Font = new System.Drawing.Font(Module1.xf<string>(403235515u), Module1.ws<float>(2259880976u));
this.costButton.ImageAlign = (System.Drawing.ContentAlignment)Module1.wr<int>(916024996u);
this.costButton.TintImage = Module1.ws<int>(458507554u) != 0;
this.costButton.Location = new System.Drawing.Point(Module1.xf<int>(3540114350u), Module1.ws<int>(3187513278u));
this.costButton.Margin = new System.Windows.Forms.Padding(Module1.wr<int>(2373059199u));
this.costButton.MaxFontSize = Module1.wp<float>(3989216614u);
this.costButton.MinFontSize = Module1.xf<float>(2833083184u);
this.costButton.Name = Module1.xf<string>(2220210834u);
this.costButton.Size = new System.Drawing.Size(Module1.xa<int>(3552113938u), Module1.ws<int>(2002371830u));
this.costButton.FontScaleFactor = Module1.ws<float>(2466450315u);
this.costButton.TabIndex = Module1.wr<int>(2373059199u);
this.costButton.TextAlign = (System.Drawing.ContentAlignment)Module1.xf<int>(3314438230u);
this.costButton.UseVisualStyleBackColor = Module1.wp<int>(3761960705u) != 0;
this.costButton.Click += new System.EventHandler(this.OnExportSummary);
// 
// previewE
// 
this.previewE.Dock = (System.Windows.Forms.DockStyle)Module1.wr<int>(1836624256u);
this.previewE.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wp<int>(3761960705u);
this.previewE.Font = new System.Drawing.Font(Module1.xa<string>(1198659273u), Module1.wr<float>(2975789308u));
this.previewE.ImageAlign = (System.Drawing.ContentAlignment)Module1.wr<int>(916024996u);
this.previewE.TintImage = Module1.xa<int>(3702629010u) != 0;
this.previewE.Location = new System.Drawing.Point(Module1.xa<int>(2508258927u), Module1.xf<int>(3834712842u));
this.previewE.Margin = new System.Windows.Forms.Padding(Module1.ws<int>(1607521439u));
this.previewE.MaxFontSize = Module1.xf<float>(4161478145u);
this.previewE.MinFontSize = Module1.wp<float>(2966378815u);
this.previewE.Name = Module1.wp<string>(224686127u);
this.previewE.Size = new System.Drawing.Size(Module1.wr<int>(261573838u), Module1.xf<int>(2665235634u));
this.previewE.FontScaleFactor = Module1.ws<float>(2466450315u);
this.previewE.TabIndex = Module1.ws<int>(2398735737u);
this.previewE.TextAlign = (System.Drawing.ContentAlignment)Module1.xa<int>(1984123538u);
this.previewE.UseVisualStyleBackColor = Module1.xa<int>(3702629010u) != 0;
this.previewE.Click += new System.EventHandler(this.OnExportRatio);
// 
// firstSummary
// 
this.firstSummary.Dock = (System.Windows.Forms.DockStyle)Module1.wr<int>(1836624256u);
this.firstSummary.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wr<int>(4136959822u);
this.firstSummary.Font = new System.Drawing.Font(Module1.wp<string>(2525120332u), Module1.wr<float>(2975789308u));
this.firstSummary.ImageAlign = (System.Drawing.ContentAlignment)Module1.ws<int>(420699992u);
this.firstSummary.TintImage = Module1.xf<int>(887652438u) != 0;
this.firstSummary.Location = new System.Drawing.Point(Module1.wr<int>(636604751u), Module1.xf<int>(1072743618u));
this.firstSummary.Margin = new System.Windows.Forms.Padding(Module1.wr<int>(2373059199u));
this.firstSummary.MaxFontSize = Module1.wr<float>(445885219u);
this.firstSummary.MinFontSize = Module1.xa<float>(592025456u);
this.firstSummary.Name = Module1.wr<string>(904150327u);
this.firstSummary.Size = new System.Drawing.Size(Module1.xa<int>(3552113938u), Module1.wr<int>(3957977642u));
this.firstSummary.FontScaleFactor = Module1.xa<float>(19532171u);
this.firstSummary.TabIndex = Module1.wr<int>(916024996u);
this.firstSummary.TextAlign = (System.Drawing.ContentAlignment)Module1.xa<int>(1984123538u);
this.firstSummary.UseVisualStyleBackColor = Module1.xf<int>(887652438u) != 0;
this.firstSummary.Click += new System.EventHandler(this.OnExportHistory);
// 
// previewC
// 
this.previewC.Dock = (System.Windows.Forms.DockStyle)Module1.wr<int>(1836624256u);
this.previewC.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.xf<int>(887652438u);
this.previewC.Font = new System.Drawing.Font(Module1.ws<string>(1709930793u), Module1.ws<float>(2259880976u));
this.previewC.ImageAlign = (System.Drawing.ContentAlignment)Module1.xf<int>(3254970360u);
this.previewC.TintImage = Module1.xf<int>(887652438u) != 0;
this.previewC.Location = new System.Drawing.Point(Module1.xa<int>(2508258927u), Module1.wp<int>(2692710829u));
this.previewC.Margin = new System.Windows.Forms.Padding(Module1.wp<int>(1841256002u));
this.previewC.MaxFontSize = Module1.xf<float>(4161478145u);
this.previewC.MinFontSize = Module1.xa<float>(592025456u);
this.previewC.Name = Module1.xa<string>(2150092682u);
this.previewC.Size = new System.Drawing.Size(Module1.xa<int>(3552113938u), Module1.wr<int>(3957977642u));
this.previewC.FontScaleFactor = Module1.xf<float>(4161478145u);
this.previewC.TabIndex = Module1.xf<int>(887652438u);
this.previewC.TextAlign = (System.Drawing.ContentAlignment)Module1.ws<int>(57103650u);
this.previewC.UseVisualStyleBackColor = Module1.ws<int>(458507554u) != 0;
this.previewC.Click += new System.EventHandler(this.OnExportMargins);
// 
// backButton
// 
this.backButton.Dock = (System.Windows.Forms.DockStyle)Module1.ws<int>(2756535324u);
this.backButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wr<int>(4136959822u);
this.backButton.Font = new System.Drawing.Font(Module1.xf<string>(403235515u), Module1.wr<float>(2975789308u));
this.backButton.ImageAlign = (System.Drawing.ContentAlignment)Module1.wp<int>(101974455u);
this.backButton.TintImage = Module1.ws<int>(458507554u) != 0;
this.backButton.Location = new System.Drawing.Point(Module1.wr<int>(2281810294u), Module1.wr<int>(3065252520u));
this.backButton.Margin = new System.Windows.Forms.Padding(Module1.xa<int>(288298111u), Module1.xf<int>(1449049732u), Module1.xf<int>(2534603165u), Module1.ws<int>(1607521439u));
this.backButton.MaxFontSize = Module1.ws<float>(2466450315u);
this.backButton.MinFontSize = Module1.xa<float>(592025456u);
this.backButton.Name = Module1.ws<string>(2564742913u);
this.actionGrid.SetRowSpan(this.backButton, Module1.ws<int>(420699992u));
this.backButton.Size = new System.Drawing.Size(Module1.xa<int>(3552113938u), Module1.ws<int>(511102141u));
this.backButton.FontScaleFactor = Module1.wp<float>(3989216614u);
this.backButton.TabIndex = Module1.wr<int>(3293658459u);
this.backButton.Text = Module1.wr<string>(3054540435u);
this.backButton.TextAlign = (System.Drawing.ContentAlignment)Module1.xf<int>(3314438230u);
this.backButton.UseVisualStyleBackColor = Module1.wp<int>(3761960705u) != 0;
this.backButton.Click += new System.EventHandler(this.OnExportChart);
// 
// bottomPanel
// 
this.bottomPanel.Controls.Add(this.infoLabel);
this.bottomPanel.Controls.Add(this.resultPanel2);
this.bottomPanel.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.xf<int>(887652438u);
this.bottomPanel.Location = new System.Drawing.Point(Module1.xf<int>(887652438u), Module1.xf<int>(887652438u));
this.bottomPanel.LinkUrl = Module1.xf<string>(1345882897u);
this.bottomPanel.Margin = new System.Windows.Forms.Padding(Module1.xa<int>(3702629010u));
this.bottomPanel.Name = Module1.ws<string>(247811362u);
this.bottomPanel.Size = new System.Drawing.Size(Module1.xf<int>(3508983912u), Module1.xf<int>(109469710u));
this.bottomPanel.TabIndex = Module1.xa<int>(288298111u);
this.bottomPanel.TabStop = Module1.ws<int>(458507554u) != 0;
this.bottomPanel.Text = Module1.xf<string>(382058210u);
this.bottomPanel.Visible = Module1.ws<int>(458507554u) != 0;
// 
// infoLabel
// 
this.infoLabel.Cursor = System.Windows.Forms.Cursors.Hand;
this.infoLabel.Font = new System.Drawing.Font(Module1.wr<string>(1417873065u), Module1.xa<float>(957402755u), (System.Drawing.FontStyle)Module1.xf<int>(2291145673u), (System.Drawing.GraphicsUnit)Module1.xf<int>(3096000459u), (byte)Module1.wr<int>(4136959822u));
this.infoLabel.Location = new System.Drawing.Point(Module1.xa<int>(4245706707u), Module1.wp<int>(1750544424u));
this.infoLabel.Name = Module1.ws<string>(2489127789u);
this.infoLabel.Size = new System.Drawing.Size(Module1.wr<int>(2794342570u), Module1.wr<int>(987509973u));
this.infoLabel.TabIndex = Module1.ws<int>(2720100014u);
this.infoLabel.Visible = Module1.ws<int>(458507554u) != 0;
// 
// resultPanel2
// 
this.resultPanel2.Controls.Add(this.showCheck);
this.resultPanel2.Controls.Add(this.hideCheck);
this.resultPanel2.Controls.Add(this.previewControl);
this.resultPanel2.Controls.Add(this.emptyLabel);
this.resultPanel2.Controls.Add(this.hoursLabel);
this.resultPanel2.Controls.Add(this.minutesLabel);
this.resultPanel2.Controls.Add(this.pathLabel);
this.resultPanel2.Controls.Add(this.nameLabel);
this.resultPanel2.Controls.Add(this.refreshButton);
this.resultPanel2.Controls.Add(this.coordLabel);
this.resultPanel2.Controls.Add(this.downCheck);
this.resultPanel2.Controls.Add(this.secondRadio);
this.resultPanel2.Location = new System.Drawing.Point(Module1.xa<int>(2592648602u), Module1.xf<int>(1290079831u));
this.resultPanel2.Name = Module1.wr<string>(2133373822u);
this.resultPanel2.Size = new System.Drawing.Size(Module1.wp<int>(1586416085u), Module1.wp<int>(2423100298u));
this.resultPanel2.TabIndex = Module1.wp<int>(2397429223u);
// 
// showCheck
// 
this.showCheck.AutoSize = Module1.wp<int>(2385525470u) != 0;
this.showCheck.Location = new System.Drawing.Point(Module1.wr<int>(3291333291u), Module1.wr<int>(292991484u));
this.showCheck.Name = Module1.xf<string>(578269266u);
this.showCheck.Size = new System.Drawing.Size(Module1.ws<int>(563272936u), Module1.xf<int>(2430105012u));
this.showCheck.TabIndex = Module1.xf<int>(3096000459u);
this.showCheck.TabStop = Module1.xf<int>(2291145673u) != 0;
this.showCheck.Text = Module1.wp<string>(872561877u);
this.showCheck.UseVisualStyleBackColor = Module1.wp<int>(2385525470u) != 0;
this.showCheck.CheckedChanged += new System.EventHandler(this.OnClearClicked);
// 
// hideCheck
// 
this.hideCheck.AutoSize = Module1.ws<int>(3943356771u) != 0;
this.hideCheck.Location = new System.Drawing.Point(Module1.wp<int>(208447598u), Module1.xf<int>(3293876889u));
this.hideCheck.Name = Module1.wr<string>(2669808765u);
this.hideCheck.Size = new System.Drawing.Size(Module1.xa<int>(1691276736u), Module1.wp<int>(2941698691u));
this.hideCheck.TabIndex = Module1.xa<int>(4016362696u);
this.hideCheck.TabStop = Module1.wr<int>(3293658459u) != 0;
this.hideCheck.Text = Module1.xf<string>(2394195175u);
this.hideCheck.UseVisualStyleBackColor = Module1.xf<int>(2291145673u) != 0;
this.hideCheck.CheckedChanged += new System.EventHandler(this.OnClearClicked);
// 
// previewControl
// 
this.previewControl.FormattingEnabled = Module1.wp<int>(2385525470u) != 0;
this.previewControl.Location = new System.Drawing.Point(Module1.xa<int>(2592648602u), Module1.ws<int>(1091322597u));
this.previewControl.Name = Module1.xf<string>(1711069135u);
this.previewControl.Size = new System.Drawing.Size(Module1.xa<int>(2081427846u), Module1.xa<int>(3614230831u));
this.previewControl.TabIndex = Module1.xa<int>(288298111u);
this.previewControl.SelectedIndexChanged += new System.EventHandler(this.OnItemChanged);
// 
// emptyLabel
// 
this.emptyLabel.Cursor = System.Windows.Forms.Cursors.Hand;
this.emptyLabel.Font = new System.Drawing.Font(Module1.wr<string>(1417873065u), Module1.xa<float>(957402755u), (System.Drawing.FontStyle)Module1.xf<int>(2291145673u), (System.Drawing.GraphicsUnit)Module1.xa<int>(2194525241u), (byte)Module1.xf<int>(887652438u));
this.emptyLabel.Location = new System.Drawing.Point(Module1.wr<int>(455725366u), Module1.wp<int>(518275493u));
this.emptyLabel.Name = Module1.ws<string>(1905855082u);
this.emptyLabel.Size = new System.Drawing.Size(Module1.ws<int>(1414059126u), Module1.xf<int>(3377813701u));
this.emptyLabel.TabIndex = Module1.wp<int>(141873843u);
this.emptyLabel.Visible = Module1.ws<int>(458507554u) != 0;
// 
// hoursLabel
// 
this.hoursLabel.Cursor = System.Windows.Forms.Cursors.Hand;
this.hoursLabel.Font = new System.Drawing.Font(Module1.ws<string>(1709930793u), Module1.ws<float>(3574886915u), (System.Drawing.FontStyle)Module1.ws<int>(3943356771u), (System.Drawing.GraphicsUnit)Module1.wp<int>(1931967580u), (byte)Module1.xa<int>(3702629010u));
this.hoursLabel.Location = new System.Drawing.Point(Module1.ws<int>(1560723607u), Module1.xf<int>(62774053u));
this.hoursLabel.Name = Module1.xa<string>(1728144307u);
this.hoursLabel.Size = new System.Drawing.Size(Module1.xf<int>(4194837773u), Module1.xa<int>(3512918019u));
this.hoursLabel.TabIndex = Module1.ws<int>(750605528u);
this.hoursLabel.Click += new System.EventHandler(this.OnSearchCleared);
// 
// minutesLabel
// 
this.minutesLabel.Cursor = System.Windows.Forms.Cursors.Hand;
this.minutesLabel.Font = new System.Drawing.Font(Module1.ws<string>(1709930793u), Module1.xf<float>(3112116457u), (System.Drawing.FontStyle)Module1.wp<int>(2385525470u), (System.Drawing.GraphicsUnit)Module1.ws<int>(2398735737u), (byte)Module1.wr<int>(4136959822u));
this.minutesLabel.Location = new System.Drawing.Point(Module1.xa<int>(2579507959u), Module1.xf<int>(2156644714u));
this.minutesLabel.Name = Module1.wp<string>(450527117u);
this.minutesLabel.Size = new System.Drawing.Size(Module1.ws<int>(149826511u), Module1.xf<int>(1542428009u));
this.minutesLabel.TabIndex = Module1.ws<int>(1641519992u);
this.minutesLabel.Click += new System.EventHandler(this.OnFilterCleared);
// 
// pathLabel
// 
this.pathLabel.Location = new System.Drawing.Point(Module1.xa<int>(2592648602u), Module1.xa<int>(3702629010u));
this.pathLabel.Margin = new System.Windows.Forms.Padding(Module1.wp<int>(1931967580u), Module1.wr<int>(2526492409u), Module1.wr<int>(4136959822u), Module1.wp<int>(1931967580u));
this.pathLabel.Name = Module1.xa<string>(3489417101u);
this.pathLabel.Size = new System.Drawing.Size(Module1.xa<int>(2081427846u), Module1.wr<int>(3261106107u));
this.pathLabel.TabIndex = Module1.wp<int>(2889895550u);
this.pathLabel.Text = Module1.ws<string>(2998157624u);
this.pathLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.xa<int>(4245706707u);
// 
// nameLabel
// 
this.nameLabel.Location = new System.Drawing.Point(Module1.ws<int>(835210922u), Module1.wr<int>(1867335159u));
this.nameLabel.Name = Module1.wr<string>(2975512601u);
this.nameLabel.Size = new System.Drawing.Size(Module1.wp<int>(795919624u), Module1.ws<int>(1842600323u));
this.nameLabel.TabIndex = Module1.xa<int>(1774581118u);
this.nameLabel.Text = Module1.xa<string>(1981313332u);
// 
// refreshButton
// 
this.refreshButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.xa<int>(3702629010u);
this.refreshButton.Font = new System.Drawing.Font(Module1.xa<string>(1198659273u), Module1.ws<float>(2466450315u));
this.refreshButton.ImageAlign = (System.Drawing.ContentAlignment)Module1.xf<int>(3254970360u);
this.refreshButton.Location = new System.Drawing.Point(Module1.xf<int>(1570778478u), Module1.xf<int>(216747832u));
this.refreshButton.MaxFontSize = Module1.ws<float>(1559800366u);
this.refreshButton.Name = Module1.ws<string>(2640358037u);
this.refreshButton.Size = new System.Drawing.Size(Module1.ws<int>(1414059126u), Module1.wp<int>(1202417144u));
this.refreshButton.TabIndex = Module1.wr<int>(1836624256u);
this.refreshButton.Text = Module1.wp<string>(3021974431u);
this.refreshButton.UseVisualStyleBackColor = Module1.wr<int>(4136959822u) != 0;
this.refreshButton.Click += new System.EventHandler(this.OnCalculateClicked);
// 
// coordLabel
// 
this.coordLabel.Location = new System.Drawing.Point(Module1.wp<int>(4124807017u), Module1.ws<int>(965716126u));
this.coordLabel.Name = Module1.wp<string>(2659128119u);
this.coordLabel.Size = new System.Drawing.Size(Module1.xa<int>(2750743581u), Module1.ws<int>(1842600323u));
this.coordLabel.TabIndex = Module1.xa<int>(3958691408u);
this.coordLabel.Text = Module1.wp<string>(103442370u);
// 
// downCheck
// 
this.downCheck.AutoSize = Module1.wp<int>(2385525470u) != 0;
this.downCheck.Checked = Module1.wr<int>(3293658459u) != 0;
this.downCheck.Location = new System.Drawing.Point(Module1.wp<int>(208447598u), Module1.wp<int>(1750544424u));
this.downCheck.Name = Module1.wr<string>(449096264u);
this.downCheck.Size = new System.Drawing.Size(Module1.xa<int>(4241894375u), Module1.xa<int>(253562716u));
this.downCheck.TabIndex = Module1.wp<int>(3761960705u);
this.downCheck.TabStop = Module1.xf<int>(2291145673u) != 0;
this.downCheck.Text = Module1.xa<string>(3381202412u);
this.downCheck.UseVisualStyleBackColor = Module1.wr<int>(3293658459u) != 0;
this.downCheck.CheckedChanged += new System.EventHandler(this.OnClearClicked);
// 
// secondRadio
// 
this.secondRadio.AutoSize = Module1.xf<int>(2291145673u) != 0;
this.secondRadio.Location = new System.Drawing.Point(Module1.xa<int>(4245706707u), Module1.wr<int>(2411424471u));
this.secondRadio.Name = Module1.wr<string>(3363164670u);
this.secondRadio.Size = new System.Drawing.Size(Module1.wr<int>(647440214u), Module1.ws<int>(1172734476u));
this.secondRadio.TabIndex = Module1.wp<int>(2385525470u);
this.secondRadio.TabStop = Module1.wr<int>(3293658459u) != 0;
this.secondRadio.Text = Module1.xa<string>(364994874u);
this.secondRadio.UseVisualStyleBackColor = Module1.wr<int>(3293658459u) != 0;
this.secondRadio.CheckedChanged += new System.EventHandler(this.OnClearClicked);
// 
// sidePanel
// 
this.sidePanel.Controls.Add(this.timeLabel);
this.sidePanel.Controls.Add(this.nowLabel);
this.sidePanel.Controls.Add(this.mapPanel);
this.sidePanel.Controls.Add(this.modePanel);
this.sidePanel.Controls.Add(this.actionButton);
this.sidePanel.Controls.Add(this.searchBox);
this.sidePanel.Controls.Add(this.depthLabel);
this.sidePanel.Controls.Add(this.footerPanel);
this.sidePanel.Controls.Add(this.headerPanel2);
this.sidePanel.Controls.Add(this.amountBox);
this.sidePanel.Controls.Add(this.headingLabel);
this.sidePanel.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.ws<int>(458507554u);
this.sidePanel.Location = new System.Drawing.Point(Module1.wr<int>(4136959822u), Module1.xa<int>(3702629010u));
this.sidePanel.LinkUrl = Module1.xa<string>(2669345365u);
this.sidePanel.Margin = new System.Windows.Forms.Padding(Module1.xa<int>(3702629010u));
this.sidePanel.Name = Module1.wr<string>(3132433563u);
this.sidePanel.Size = new System.Drawing.Size(Module1.wr<int>(1176899653u), Module1.wr<int>(2332880356u));
this.sidePanel.TabIndex = Module1.wr<int>(455725366u);
this.sidePanel.TabStop = Module1.xa<int>(3702629010u) != 0;
this.sidePanel.Text = Module1.ws<string>(1322582375u);
this.sidePanel.Visible = Module1.xf<int>(887652438u) != 0;
// 
// timeLabel
// 
this.timeLabel.Location = new System.Drawing.Point(Module1.xf<int>(1402380149u), Module1.ws<int>(2297663319u));
this.timeLabel.Margin = new System.Windows.Forms.Padding(Module1.xa<int>(3702629010u), Module1.xf<int>(3096000459u), Module1.wp<int>(1931967580u), Module1.xf<int>(3096000459u));
this.timeLabel.Name = Module1.wr<string>(447933680u);
this.timeLabel.Size = new System.Drawing.Size(Module1.wr<int>(2219625989u), Module1.wp<int>(2889895550u));
this.timeLabel.TabIndex = Module1.wr<int>(1438508931u);
this.timeLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.xa<int>(4245706707u);
// 
// nowLabel
// 
this.nowLabel.Location = new System.Drawing.Point(Module1.ws<int>(2048554168u), Module1.wr<int>(2411424471u));
this.nowLabel.Margin = new System.Windows.Forms.Padding(Module1.xf<int>(887652438u), Module1.wp<int>(1931967580u), Module1.ws<int>(2398735737u), Module1.ws<int>(2398735737u));
this.nowLabel.Name = Module1.wr<string>(4282601346u);
this.nowLabel.Size = new System.Drawing.Size(Module1.xf<int>(1290079831u), Module1.wp<int>(2889895550u));
this.nowLabel.TabIndex = Module1.wp<int>(1691025659u);
this.nowLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.xf<int>(2094934617u);
// 
// mapPanel
// 
this.mapPanel.Controls.Add(this.activeProfile);
this.mapPanel.Controls.Add(this.bearingText);
this.mapPanel.Controls.Add(this.altitudeText);
this.mapPanel.Enabled = Module1.ws<int>(458507554u) != 0;
this.mapPanel.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wp<int>(3761960705u);
this.mapPanel.Location = new System.Drawing.Point(Module1.wp<int>(862717704u), Module1.wr<int>(2319552457u));
this.mapPanel.LinkUrl = Module1.wp<string>(3325632295u);
this.mapPanel.Name = Module1.wp<string>(3582005464u);
this.mapPanel.Size = new System.Drawing.Size(Module1.wr<int>(2794342570u), Module1.xa<int>(4031055571u));
this.mapPanel.TabIndex = Module1.ws<int>(2756535324u);
this.mapPanel.TabStop = Module1.wr<int>(4136959822u) != 0;
this.mapPanel.Text = Module1.xa<string>(2078617640u);
this.mapPanel.ShowBorder = Module1.xa<int>(3702629010u) != 0;
// 
// activeProfile
// 
this.activeProfile.AutoSize = Module1.xa<int>(2025745891u) != 0;
this.activeProfile.AutoSizeMode = (System.Windows.Forms.AutoSizeMode)Module1.xf<int>(887652438u);
this.activeProfile.BackColor = System.Drawing.Color.Black;
this.activeProfile.Font = new System.Drawing.Font(Module1.xa<string>(1198659273u), Module1.xf<float>(3112116457u), (System.Drawing.FontStyle)Module1.ws<int>(458507554u), (System.Drawing.GraphicsUnit)Module1.ws<int>(2398735737u), (byte)Module1.xa<int>(3702629010u));
this.activeProfile.ForeColor = System.Drawing.Color.White;
this.activeProfile.Location = new System.Drawing.Point(Module1.ws<int>(1253838608u), Module1.xa<int>(3787018685u));
this.activeProfile.Margin = new System.Windows.Forms.Padding(Module1.wr<int>(2373059199u));
this.activeProfile.Name = Module1.wr<string>(4205303449u);
this.activeProfile.Size = new System.Drawing.Size(Module1.wr<int>(2705046626u), Module1.xa<int>(2740496311u));
this.activeProfile.TabIndex = Module1.xa<int>(2960934193u);
// 
// bearingText
// 
this.bearingText.Location = new System.Drawing.Point(Module1.ws<int>(1683136563u), Module1.xf<int>(3377813701u));
this.bearingText.Name = Module1.xa<string>(2247396990u);
this.bearingText.Size = new System.Drawing.Size(Module1.ws<int>(1254146355u), Module1.wr<int>(3261106107u));
this.bearingText.TabIndex = Module1.xa<int>(517642122u);
this.bearingText.Text = Module1.wp<string>(482050247u);
this.bearingText.TextAlign = (System.Drawing.ContentAlignment)Module1.xf<int>(2094934617u);
// 
// altitudeText
// 
this.altitudeText.Location = new System.Drawing.Point(Module1.xa<int>(4245706707u), Module1.xf<int>(1290079831u));
this.altitudeText.Name = Module1.wr<string>(2895889536u);
this.altitudeText.Size = new System.Drawing.Size(Module1.xa<int>(4031055571u), Module1.wp<int>(2889895550u));
this.altitudeText.TabIndex = Module1.wp<int>(1750544424u);
this.altitudeText.Text = Module1.ws<string>(2883362686u);
this.altitudeText.TextAlign = (System.Drawing.ContentAlignment)Module1.xf<int>(2094934617u);
// 
// modePanel
// 
this.modePanel.Controls.Add(this.clockLabel);
this.modePanel.Controls.Add(this.dateLabel);
this.modePanel.Controls.Add(this.nameBox);
this.modePanel.Controls.Add(this.sourceLabel);
this.modePanel.Controls.Add(this.codeBox);
this.modePanel.Controls.Add(this.weightLabel);
this.modePanel.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.xa<int>(3702629010u);
this.modePanel.Location = new System.Drawing.Point(Module1.wp<int>(862717704u), Module1.xf<int>(3577919321u));
this.modePanel.LinkUrl = Module1.xa<string>(124740482u);
this.modePanel.Name = Module1.xa<string>(2682259998u);
this.modePanel.Size = new System.Drawing.Size(Module1.ws<int>(1414059126u), Module1.ws<int>(1254146355u));
this.modePanel.TabIndex = Module1.wr<int>(2526492409u);
this.modePanel.TabStop = Module1.xa<int>(3702629010u) != 0;
this.modePanel.Text = Module1.wr<string>(4135548409u);
this.modePanel.ShowBorder = Module1.wr<int>(4136959822u) != 0;
// 
// clockLabel
// 
this.clockLabel.Location = new System.Drawing.Point(Module1.wr<int>(2319552457u), Module1.wp<int>(2780555546u));
this.clockLabel.Margin = new System.Windows.Forms.Padding(Module1.xa<int>(3702629010u), Module1.wp<int>(1931967580u), Module1.xa<int>(2194525241u), Module1.wr<int>(2526492409u));
this.clockLabel.Name = Module1.ws<string>(2921170248u);
this.clockLabel.Size = new System.Drawing.Size(Module1.xf<int>(3281091639u), Module1.wp<int>(2889895550u));
this.clockLabel.TabIndex = Module1.wp<int>(654620181u);
this.clockLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.xf<int>(2094934617u);
// 
// dateLabel
// 
this.dateLabel.Location = new System.Drawing.Point(Module1.wr<int>(2319552457u), Module1.ws<int>(439603773u));
this.dateLabel.Margin = new System.Windows.Forms.Padding(Module1.xa<int>(3702629010u), Module1.wp<int>(1931967580u), Module1.wp<int>(1931967580u), Module1.ws<int>(2398735737u));
this.dateLabel.Name = Module1.wp<string>(505857753u);
this.dateLabel.Size = new System.Drawing.Size(Module1.ws<int>(1352474269u), Module1.wp<int>(2889895550u));
this.dateLabel.TabIndex = Module1.ws<int>(426189000u);
this.dateLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.wp<int>(208447598u);
// 
// nameBox
// 
this.nameBox.Filter = (FilteredTextBox.InputFilter)Module1.xf<int>(1449049732u);
this.nameBox.Location = new System.Drawing.Point(Module1.wr<int>(292991484u), Module1.xa<int>(2740496311u));
this.nameBox.MaxLength = Module1.ws<int>(1400952100u);
this.nameBox.Name = Module1.ws<string>(2845555124u);
this.nameBox.Padding = new System.Windows.Forms.Padding(Module1.xa<int>(2025745891u));
this.nameBox.Size = new System.Drawing.Size(Module1.wp<int>(2637710510u), Module1.ws<int>(1842600323u));
this.nameBox.TabIndex = Module1.xf<int>(2291145673u);
// 
// sourceLabel
// 
this.sourceLabel.Location = new System.Drawing.Point(Module1.ws<int>(1683136563u), Module1.wr<int>(2411424471u));
this.sourceLabel.Name = Module1.xf<string>(1718294447u);
this.sourceLabel.Size = new System.Drawing.Size(Module1.xf<int>(3577919321u), Module1.ws<int>(1842600323u));
this.sourceLabel.TabIndex = Module1.wp<int>(3126979659u);
this.sourceLabel.Text = Module1.xf<string>(3184599337u);
this.sourceLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.ws<int>(1683136563u);
// 
// codeBox
// 
this.codeBox.Filter = (FilteredTextBox.InputFilter)Module1.ws<int>(1607521439u);
this.codeBox.Location = new System.Drawing.Point(Module1.xa<int>(3531845408u), Module1.xa<int>(3787018685u));
this.codeBox.MaxLength = Module1.xa<int>(2194525241u);
this.codeBox.Name = Module1.wr<string>(977393119u);
this.codeBox.Padding = new System.Windows.Forms.Padding(Module1.ws<int>(3943356771u));
this.codeBox.Size = new System.Drawing.Size(Module1.xa<int>(476893971u), Module1.wr<int>(3261106107u));
this.codeBox.TabIndex = Module1.xa<int>(3702629010u);
this.codeBox.DecimalPlaces = Module1.xa<int>(1426308209u);
// 
// weightLabel
// 
this.weightLabel.Location = new System.Drawing.Point(Module1.wr<int>(3291333291u), Module1.xa<int>(3787018685u));
this.weightLabel.Name = Module1.wp<string>(3802997691u);
this.weightLabel.Size = new System.Drawing.Size(Module1.ws<int>(1254146355u), Module1.xf<int>(1542428009u));
this.weightLabel.TabIndex = Module1.ws<int>(2783672617u);
this.weightLabel.Text = Module1.xa<string>(3249162709u);
this.weightLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.wp<int>(208447598u);
// 
// actionButton
// 
this.actionButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.ws<int>(458507554u);
this.actionButton.Font = new System.Drawing.Font(Module1.xf<string>(403235515u), Module1.xf<float>(1386736708u));
this.actionButton.ImageAlign = (System.Drawing.ContentAlignment)Module1.wp<int>(101974455u);
this.actionButton.Location = new System.Drawing.Point(Module1.wr<int>(3291333291u), Module1.wp<int>(303889606u));
this.actionButton.Name = Module1.xa<string>(3201512681u);
this.actionButton.Size = new System.Drawing.Size(Module1.xa<int>(1683304485u), Module1.ws<int>(362616397u));
this.actionButton.FontScaleFactor = Module1.xa<float>(2960256163u);
this.actionButton.TabIndex = Module1.ws<int>(1400952100u);
this.actionButton.Text = Module1.xa<string>(1210895876u);
this.actionButton.UseVisualStyleBackColor = Module1.xa<int>(3702629010u) != 0;
this.actionButton.Click += new System.EventHandler(this.OnComputeClicked);
// 
// searchBox
// 
this.searchBox.Filter = (FilteredTextBox.InputFilter)Module1.xf<int>(2534603165u);
this.searchBox.Location = new System.Drawing.Point(Module1.xf<int>(4194837773u), Module1.wp<int>(2780555546u));
this.searchBox.MaxLength = Module1.wr<int>(2526492409u);
this.searchBox.Name = Module1.wr<string>(1206961642u);
this.searchBox.Padding = new System.Windows.Forms.Padding(Module1.ws<int>(3943356771u));
this.searchBox.Size = new System.Drawing.Size(Module1.ws<int>(965716126u), Module1.xa<int>(3512918019u));
this.searchBox.TabIndex = Module1.xa<int>(2025745891u);
this.searchBox.DecimalPlaces = Module1.wp<int>(2410866228u);
// 
// depthLabel
// 
this.depthLabel.Location = new System.Drawing.Point(Module1.ws<int>(149826511u), Module1.wr<int>(2448031928u));
this.depthLabel.Name = Module1.wp<string>(1732392962u);
this.depthLabel.Size = new System.Drawing.Size(Module1.xf<int>(665883919u), Module1.xf<int>(204526398u));
this.depthLabel.TabIndex = Module1.xf<int>(24431340u);
this.depthLabel.Text = Module1.wp<string>(2961252731u);
this.depthLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.ws<int>(1683136563u);
// 
// footerPanel
// 
this.footerPanel.Location = new System.Drawing.Point(Module1.wr<int>(3291333291u), Module1.xa<int>(1364884265u));
this.footerPanel.Name = Module1.wp<string>(3743809243u);
this.footerPanel.Size = new System.Drawing.Size(Module1.wp<int>(3963875856u), Module1.xf<int>(747578504u));
this.footerPanel.TabIndex = Module1.wr<int>(2373059199u);
this.footerPanel.TabStop = Module1.xa<int>(2025745891u) != 0;
this.footerPanel.Text = Module1.xf<string>(852909344u);
this.footerPanel.UseVisualStyleBackColor = Module1.ws<int>(3943356771u) != 0;
this.footerPanel.CheckedChanged += new System.EventHandler(this.OnModeChanged);
// 
// headerPanel2
// 
this.headerPanel2.Checked = Module1.wr<int>(3293658459u) != 0;
this.headerPanel2.Location = new System.Drawing.Point(Module1.ws<int>(1683136563u), Module1.ws<int>(1254146355u));
this.headerPanel2.Name = Module1.wr<string>(4274463258u);
this.headerPanel2.Size = new System.Drawing.Size(Module1.xf<int>(3622372751u), Module1.wr<int>(3336078836u));
this.headerPanel2.TabIndex = Module1.xf<int>(3254970360u);
this.headerPanel2.TabStop = Module1.ws<int>(3943356771u) != 0;
this.headerPanel2.Text = Module1.xa<string>(2055470656u);
this.headerPanel2.UseVisualStyleBackColor = Module1.wp<int>(2385525470u) != 0;
this.headerPanel2.CheckedChanged += new System.EventHandler(this.OnModeChanged);
// 
// amountBox
// 
this.amountBox.Filter = (FilteredTextBox.InputFilter)Module1.wr<int>(2373059199u);
this.amountBox.Location = new System.Drawing.Point(Module1.xf<int>(2094934617u), Module1.wp<int>(2780555546u));
this.amountBox.MaxLength = Module1.ws<int>(2756535324u);
this.amountBox.Name = Module1.wr<string>(3814163628u);
this.amountBox.Padding = new System.Windows.Forms.Padding(Module1.wr<int>(3293658459u));
this.amountBox.Size = new System.Drawing.Size(Module1.wp<int>(518275493u), Module1.xa<int>(3512918019u));
this.amountBox.TabIndex = Module1.ws<int>(458507554u);
this.amountBox.DecimalPlaces = Module1.ws<int>(337915861u);
this.amountBox.Multiplier = Module1.wp<double>(2386186104u);
// 
// headingLabel
// 
this.headingLabel.Location = new System.Drawing.Point(Module1.xa<int>(4245706707u), Module1.ws<int>(873018484u));
this.headingLabel.Name = Module1.wp<string>(3637336100u);
this.headingLabel.Size = new System.Drawing.Size(Module1.xa<int>(2907723429u), Module1.wr<int>(1683191046u));
this.headingLabel.TabIndex = Module1.xa<int>(4245706707u);
this.headingLabel.Text = Module1.xf<string>(4073377898u);
this.headingLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.xa<int>(4245706707u);
// 
// optionScroll
// 
this.optionScroll.Controls.Add(this.optionGrid);
this.optionScroll.Dock = (System.Windows.Forms.DockStyle)Module1.wp<int>(646243923u);
this.optionScroll.Location = new System.Drawing.Point(Module1.wp<int>(3761960705u), Module1.wp<int>(1926009533u));
this.optionScroll.Margin = new System.Windows.Forms.Padding(Module1.xa<int>(3702629010u));
this.optionScroll.Name = Module1.wr<string>(669364115u);
this.optionScroll.Size = new System.Drawing.Size(Module1.ws<int>(319627574u), Module1.ws<int>(2748634778u));
this.optionScroll.TabIndex = Module1.wr<int>(664367377u);
// 
// optionGrid
// 
this.optionGrid.ColumnCount = Module1.wr<int>(3293658459u);
this.optionGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module1.wr<int>(916024996u), Module1.ws<float>(2629697865u)));
this.optionGrid.Controls.Add(this.checkState, Module1.xa<int>(3702629010u), Module1.ws<int>(458507554u));
this.optionGrid.Controls.Add(this.modeButton, Module1.ws<int>(458507554u), Module1.xf<int>(2291145673u));
this.optionGrid.Controls.Add(this.closeStateButton, Module1.xf<int>(887652438u), Module1.xf<int>(3096000459u));
this.optionGrid.Controls.Add(this.resetStateButton, Module1.ws<int>(458507554u), Module1.xf<int>(3254970360u));
this.optionGrid.Location = new System.Drawing.Point(Module1.xf<int>(887652438u), Module1.xa<int>(3702629010u));
this.optionGrid.Margin = new System.Windows.Forms.Padding(Module1.ws<int>(458507554u), Module1.wp<int>(3761960705u), Module1.xf<int>(1570778478u), Module1.wp<int>(3761960705u));
this.optionGrid.Name = Module1.xf<string>(642746295u);
this.optionGrid.RowCount = Module1.xa<int>(288298111u);
this.optionGrid.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module1.wr<int>(916024996u), Module1.wp<float>(764159828u)));
this.optionGrid.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module1.wr<int>(916024996u), Module1.wr<float>(975939889u)));
this.optionGrid.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module1.xf<int>(3254970360u), Module1.xa<float>(4094061585u)));
this.optionGrid.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module1.wr<int>(916024996u), Module1.xf<float>(3913024531u)));
this.optionGrid.Size = new System.Drawing.Size(Module1.xf<int>(3536783602u), Module1.wr<int>(3200140142u));
this.optionGrid.TabIndex = Module1.wr<int>(3293658459u);
// 
// checkState
// 
this.checkState.Dock = (System.Windows.Forms.DockStyle)Module1.wr<int>(1836624256u);
this.checkState.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.xf<int>(887652438u);
this.checkState.Font = new System.Drawing.Font(Module1.ws<string>(1709930793u), Module1.xa<float>(2817984109u));
this.checkState.Location = new System.Drawing.Point(Module1.ws<int>(458507554u), Module1.wp<int>(4124807017u));
this.checkState.Margin = new System.Windows.Forms.Padding(Module1.xf<int>(887652438u), Module1.ws<int>(835210922u), Module1.wr<int>(4136959822u), Module1.ws<int>(835210922u));
this.checkState.Name = Module1.ws<string>(2977881591u);
this.checkState.Size = new System.Drawing.Size(Module1.xa<int>(267366470u), Module1.xf<int>(1017721091u));
this.checkState.FontScaleFactor = Module1.wr<float>(729472081u);
this.checkState.TabIndex = Module1.wr<int>(4136959822u);
this.checkState.Text = Module1.wp<string>(4031705542u);
this.checkState.UseVisualStyleBackColor = Module1.wr<int>(4136959822u) != 0;
this.checkState.Click += new System.EventHandler(this.OnConfigClicked);
// 
// modeButton
// 
this.modeButton.Dock = (System.Windows.Forms.DockStyle)Module1.wr<int>(1836624256u);
this.modeButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.xf<int>(887652438u);
this.modeButton.Font = new System.Drawing.Font(Module1.wr<string>(1417873065u), Module1.xf<float>(3462852071u));
this.modeButton.Location = new System.Drawing.Point(Module1.xf<int>(887652438u), Module1.ws<int>(411401975u));
this.modeButton.Margin = new System.Windows.Forms.Padding(Module1.xf<int>(887652438u), Module1.ws<int>(835210922u), Module1.xa<int>(3702629010u), Module1.xf<int>(1570778478u));
this.modeButton.Name = Module1.xf<string>(2793842599u);
this.modeButton.Size = new System.Drawing.Size(Module1.xa<int>(267366470u), Module1.ws<int>(757159041u));
this.modeButton.FontScaleFactor = Module1.xa<float>(3487088753u);
this.modeButton.TabIndex = Module1.xa<int>(2194525241u);
this.modeButton.Text = Module1.ws<string>(2062209u);
this.modeButton.UseVisualStyleBackColor = Module1.xf<int>(887652438u) != 0;
this.modeButton.Click += new System.EventHandler(this.OnResetClicked);
// 
// closeStateButton
// 
this.closeStateButton.Dock = (System.Windows.Forms.DockStyle)Module1.wr<int>(1836624256u);
this.closeStateButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.xa<int>(3702629010u);
this.closeStateButton.Font = new System.Drawing.Font(Module1.xf<string>(403235515u), Module1.xf<float>(3462852071u));
this.closeStateButton.Location = new System.Drawing.Point(Module1.wp<int>(3761960705u), Module1.wp<int>(333206509u));
this.closeStateButton.Margin = new System.Windows.Forms.Padding(Module1.wp<int>(3761960705u), Module1.xf<int>(1570778478u), Module1.wp<int>(3761960705u), Module1.xf<int>(1570778478u));
this.closeStateButton.Name = Module1.ws<string>(793276507u);
this.closeStateButton.Size = new System.Drawing.Size(Module1.wr<int>(1414689898u), Module1.ws<int>(757159041u));
this.closeStateButton.FontScaleFactor = Module1.ws<float>(3919271729u);
this.closeStateButton.TabIndex = Module1.wp<int>(2401287035u);
this.closeStateButton.Text = Module1.xa<string>(1669583898u);
this.closeStateButton.UseVisualStyleBackColor = Module1.wp<int>(3761960705u) != 0;
this.closeStateButton.Click += new System.EventHandler(this.OnSortClicked);
// 
// resetStateButton
// 
this.resetStateButton.Dock = (System.Windows.Forms.DockStyle)Module1.ws<int>(2756535324u);
this.resetStateButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wp<int>(3761960705u);
this.resetStateButton.Font = new System.Drawing.Font(Module1.ws<string>(1709930793u), Module1.xf<float>(3462852071u));
this.resetStateButton.Location = new System.Drawing.Point(Module1.xa<int>(3702629010u), Module1.wr<int>(844084178u));
this.resetStateButton.Margin = new System.Windows.Forms.Padding(Module1.wp<int>(3761960705u), Module1.ws<int>(835210922u), Module1.wp<int>(3761960705u), Module1.xf<int>(1570778478u));
this.resetStateButton.Name = Module1.xf<string>(2232445305u);
this.resetStateButton.Size = new System.Drawing.Size(Module1.wp<int>(1313408733u), Module1.xf<int>(1017721091u));
this.resetStateButton.FontScaleFactor = Module1.wp<float>(4145087028u);
this.resetStateButton.TabIndex = Module1.xa<int>(1313888844u);
this.resetStateButton.Text = Module1.wr<string>(4048382487u);
this.resetStateButton.UseVisualStyleBackColor = Module1.ws<int>(458507554u) != 0;
this.resetStateButton.Click += new System.EventHandler(this.OnRangeClicked);
// 
// toolGrid
// 
this.toolGrid.ColumnCount = Module1.wp<int>(2385525470u);
this.toolGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module1.wp<int>(101974455u), Module1.ws<float>(2629697865u)));
this.toolGrid.Controls.Add(this.contentPanel, Module1.xa<int>(3702629010u), Module1.xf<int>(3254970360u));
this.toolGrid.Controls.Add(this.hintPanel, Module1.xa<int>(3702629010u), Module1.wp<int>(2385525470u));
this.toolGrid.Controls.Add(this.historyScroll, Module1.xa<int>(3702629010u), Module1.wp<int>(3761960705u));
this.toolGrid.Dock = (System.Windows.Forms.DockStyle)Module1.wp<int>(646243923u);
this.toolGrid.Location = new System.Drawing.Point(Module1.xf<int>(1570778478u), Module1.xf<int>(1570778478u));
this.toolGrid.Margin = new System.Windows.Forms.Padding(Module1.wp<int>(3761960705u));
this.toolGrid.Name = Module1.ws<string>(20965990u);
this.toolGrid.RowCount = Module1.wp<int>(1931967580u);
this.detailsGrid.SetRowSpan(this.toolGrid, Module1.xa<int>(4016362696u));
this.toolGrid.RowStyles.Add(new System.Windows.Forms.RowStyle());
this.toolGrid.RowStyles.Add(new System.Windows.Forms.RowStyle());
this.toolGrid.RowStyles.Add(new System.Windows.Forms.RowStyle());
this.toolGrid.Size = new System.Drawing.Size(Module1.xa<int>(2236162513u), Module1.xa<int>(3189600174u));
this.toolGrid.TabIndex = Module1.xf<int>(3676293720u);
// 
// contentPanel
// 
this.contentPanel.AutoSizeMode = (System.Windows.Forms.AutoSizeMode)Module1.xa<int>(3702629010u);
this.contentPanel.Controls.Add(this.busyOverlay);
this.contentPanel.Controls.Add(this.mainGrid);
this.contentPanel.Dock = (System.Windows.Forms.DockStyle)Module1.ws<int>(420699992u);
this.contentPanel.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wp<int>(3761960705u);
this.contentPanel.Location = new System.Drawing.Point(Module1.xf<int>(1570778478u), Module1.xa<int>(2442811560u));
this.contentPanel.LinkUrl = Module1.xf<string>(2428656361u);
this.contentPanel.Margin = new System.Windows.Forms.Padding(Module1.xa<int>(2592648602u), Module1.ws<int>(458507554u), Module1.wp<int>(3761960705u), Module1.xf<int>(1570778478u));
this.contentPanel.Name = Module1.wp<string>(632729240u);
this.contentPanel.Padding = new System.Windows.Forms.Padding(Module1.wr<int>(2526492409u), Module1.wp<int>(1931967580u), Module1.xa<int>(2086310552u), Module1.ws<int>(2398735737u));
this.contentPanel.Size = new System.Drawing.Size(Module1.xa<int>(1367762719u), Module1.wr<int>(2098066266u));
this.contentPanel.TabIndex = Module1.xa<int>(638771444u);
this.contentPanel.TabStop = Module1.xa<int>(3702629010u) != 0;
this.contentPanel.Text = Module1.ws<string>(1811502660u);
// 
// busyOverlay
// 
this.busyOverlay.BorderStyle = (System.Windows.Forms.BorderStyle)Module1.wr<int>(3293658459u);
this.busyOverlay.ShowBorder = Module1.xa<int>(2025745891u) != 0;
this.busyOverlay.Font = new System.Drawing.Font(Module1.wp<string>(2525120332u), Module1.ws<float>(3574886915u), (System.Drawing.FontStyle)Module1.xa<int>(2025745891u), (System.Drawing.GraphicsUnit)Module1.ws<int>(2398735737u), (byte)Module1.wr<int>(4136959822u));
this.busyOverlay.Location = new System.Drawing.Point(Module1.wr<int>(637004836u), Module1.wr<int>(1362968849u));
this.busyOverlay.Name = Module1.xa<string>(3913369728u);
this.busyOverlay.Size = new System.Drawing.Size(Module1.xa<int>(3193367749u), Module1.ws<int>(4213498713u));
this.busyOverlay.TabIndex = Module1.wr<int>(2202159351u);
this.busyOverlay.Text = Module1.wp<string>(2201712417u);
this.busyOverlay.TextAlign = (System.Drawing.ContentAlignment)Module1.wr<int>(342387365u);
this.busyOverlay.Visible = Module1.wp<int>(3761960705u) != 0;
// 
// mainGrid
// 
this.mainGrid.AutoSize = Module1.wr<int>(3293658459u) != 0;
this.mainGrid.AutoSizeMode = (System.Windows.Forms.AutoSizeMode)Module1.ws<int>(458507554u);
this.mainGrid.ColumnCount = Module1.xa<int>(2194525241u);
this.mainGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module1.wr<int>(916024996u), Module1.wr<float>(3168210899u)));
this.mainGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module1.wr<int>(916024996u), Module1.wr<float>(1097443856u)));
this.mainGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module1.wp<int>(101974455u), Module1.ws<float>(3819147771u)));
this.mainGrid.Controls.Add(this.applyButton, Module1.xa<int>(3702629010u), Module1.xf<int>(3096000459u));
this.mainGrid.Controls.Add(this.okButton, Module1.xa<int>(3702629010u), Module1.ws<int>(420699992u));
this.mainGrid.Controls.Add(this.nextButton, Module1.ws<int>(3943356771u), Module1.xf<int>(3254970360u));
this.mainGrid.Controls.Add(this.pageForwardButton, Module1.wp<int>(101974455u), Module1.xf<int>(3254970360u));
this.mainGrid.Dock = (System.Windows.Forms.DockStyle)Module1.xf<int>(1449049732u);
this.mainGrid.Location = new System.Drawing.Point(Module1.wp<int>(1931967580u), Module1.ws<int>(1256583112u));
this.mainGrid.Margin = new System.Windows.Forms.Padding(Module1.wp<int>(3761960705u));
this.mainGrid.Name = Module1.wp<string>(2857091807u);
this.mainGrid.Padding = new System.Windows.Forms.Padding(Module1.wp<int>(2748371782u), Module1.wr<int>(3293658459u), Module1.xf<int>(2974271713u), Module1.wr<int>(3907391299u));
this.mainGrid.RowCount = Module1.xa<int>(288298111u);
this.mainGrid.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module1.xa<int>(4016362696u), Module1.wp<float>(2546998932u)));
this.mainGrid.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module1.xa<int>(4016362696u), Module1.xa<float>(3975614545u)));
this.mainGrid.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module1.wp<int>(2385525470u), Module1.wp<float>(351504618u)));
this.mainGrid.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module1.ws<int>(3943356771u), Module1.wp<float>(351504618u)));
this.mainGrid.Size = new System.Drawing.Size(Module1.ws<int>(1993522824u), Module1.wp<int>(2973103488u));
this.mainGrid.TabIndex = Module1.xf<int>(887652438u);
// 
// applyButton
// 
this.mainGrid.SetColumnSpan(this.applyButton, Module1.ws<int>(2398735737u));
this.applyButton.Dock = (System.Windows.Forms.DockStyle)Module1.wr<int>(1836624256u);
this.applyButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wr<int>(4136959822u);
this.applyButton.Location = new System.Drawing.Point(Module1.wp<int>(2566948626u), Module1.xa<int>(3193367749u));
this.applyButton.Margin = new System.Windows.Forms.Padding(Module1.wr<int>(2373059199u));
this.applyButton.Name = Module1.wp<string>(2958928171u);
this.applyButton.Size = new System.Drawing.Size(Module1.xf<int>(3908028409u), Module1.ws<int>(1352474269u));
this.applyButton.TabIndex = Module1.wr<int>(2526492409u);
this.applyButton.Text = Module1.xf<string>(2841089035u);
this.applyButton.UseVisualStyleBackColor = Module1.xf<int>(2291145673u) != 0;
this.applyButton.Click += new System.EventHandler(this.OnHomeClicked);
// 
// okButton
// 
this.okButton.Dock = (System.Windows.Forms.DockStyle)Module1.wp<int>(646243923u);
this.okButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wp<int>(3761960705u);
this.okButton.Location = new System.Drawing.Point(Module1.wp<int>(2566948626u), Module1.ws<int>(729572737u));
this.okButton.Margin = new System.Windows.Forms.Padding(Module1.xf<int>(2534603165u));
this.okButton.Name = Module1.xf<string>(3609830298u);
this.okButton.Size = new System.Drawing.Size(Module1.ws<int>(567647001u), Module1.wp<int>(862717704u));
this.okButton.TabIndex = Module1.wr<int>(4136959822u);
this.okButton.Text = Module1.xf<string>(966298183u);
this.okButton.UseVisualStyleBackColor = Module1.wr<int>(3293658459u) != 0;
this.okButton.Click += new System.EventHandler(this.OnPageBack);
// 
// nextButton
// 
this.nextButton.Dock = (System.Windows.Forms.DockStyle)Module1.wr<int>(1836624256u);
this.nextButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wr<int>(4136959822u);
this.nextButton.Font = new System.Drawing.Font(Module1.wr<string>(1417873065u), Module1.xf<float>(3112116457u), (System.Drawing.FontStyle)Module1.wr<int>(3293658459u), (System.Drawing.GraphicsUnit)Module1.xa<int>(2194525241u), (byte)Module1.wr<int>(4136959822u));
this.nextButton.Location = new System.Drawing.Point(Module1.xf<int>(2497362010u), Module1.wp<int>(2644871492u));
this.nextButton.Margin = new System.Windows.Forms.Padding(Module1.wr<int>(2373059199u));
this.nextButton.Name = Module1.xa<string>(1410839218u);
this.nextButton.Size = new System.Drawing.Size(Module1.xa<int>(3831564249u), Module1.xf<int>(3281091639u));
this.nextButton.TabIndex = Module1.xa<int>(2025745891u);
this.nextButton.Text = Module1.xf<string>(2926704258u);
this.nextButton.UseVisualStyleBackColor = Module1.xf<int>(2291145673u) != 0;
this.nextButton.Click += new System.EventHandler(this.OnAddClicked);
// 
// pageForwardButton
// 
this.pageForwardButton.Dock = (System.Windows.Forms.DockStyle)Module1.xf<int>(1449049732u);
this.pageForwardButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wr<int>(4136959822u);
this.pageForwardButton.Location = new System.Drawing.Point(Module1.ws<int>(40212834u), Module1.xf<int>(73920003u));
this.pageForwardButton.Margin = new System.Windows.Forms.Padding(Module1.xf<int>(2534603165u));
this.pageForwardButton.Name = Module1.wp<string>(3038514963u);
this.pageForwardButton.Size = new System.Drawing.Size(Module1.wp<int>(2168391055u), Module1.wp<int>(862717704u));
this.pageForwardButton.TabIndex = Module1.wr<int>(916024996u);
this.pageForwardButton.Text = Module1.xa<string>(1858872707u);
this.pageForwardButton.UseVisualStyleBackColor = Module1.xa<int>(2025745891u) != 0;
this.pageForwardButton.Click += new System.EventHandler(this.OnPageForward);
// 
// hintPanel
// 
this.hintPanel.Anchor = (System.Windows.Forms.AnchorStyles)Module1.xf<int>(1168351085u);
this.hintPanel.Controls.Add(this.closeButton);
this.hintPanel.Controls.Add(this.mapControl);
this.hintPanel.Controls.Add(this.commentLabel);
this.hintPanel.Controls.Add(this.remarksLabel);
this.hintPanel.Controls.Add(this.noteLabel);
this.hintPanel.Controls.Add(this.lengthLabel);
this.hintPanel.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.xf<int>(887652438u);
this.hintPanel.Location = new System.Drawing.Point(Module1.xa<int>(2592648602u), Module1.ws<int>(2462949053u));
this.hintPanel.LinkUrl = Module1.wr<string>(3433487063u);
this.hintPanel.Margin = new System.Windows.Forms.Padding(Module1.xa<int>(2592648602u), Module1.ws<int>(458507554u), Module1.wp<int>(3761960705u), Module1.xa<int>(2592648602u));
this.hintPanel.Name = Module1.xf<string>(1231379463u);
this.hintPanel.Size = new System.Drawing.Size(Module1.ws<int>(1414699839u), Module1.xf<int>(3055927187u));
this.hintPanel.TabIndex = Module1.wp<int>(646243923u);
this.hintPanel.TabStop = Module1.wr<int>(4136959822u) != 0;
this.hintPanel.Text = Module1.wp<string>(24634545u);
this.hintPanel.Visible = Module1.xa<int>(3702629010u) != 0;
// 
// closeButton
// 
this.closeButton.Anchor = (System.Windows.Forms.AnchorStyles)Module1.wr<int>(3600524879u);
this.closeButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.xf<int>(887652438u);
this.closeButton.Font = new System.Drawing.Font(Module1.ws<string>(1709930793u), Module1.xf<float>(4161478145u));
this.closeButton.ImageAlign = (System.Drawing.ContentAlignment)Module1.xf<int>(3254970360u);
this.closeButton.Location = new System.Drawing.Point(Module1.wr<int>(3291333291u), Module1.xf<int>(3970328396u));
this.closeButton.MaxFontSize = Module1.wp<float>(3781461749u);
this.closeButton.Name = Module1.wr<string>(1899154963u);
this.closeButton.Size = new System.Drawing.Size(Module1.xf<int>(3908028409u), Module1.wp<int>(1202417144u));
this.closeButton.TabIndex = Module1.xa<int>(2025745891u);
this.closeButton.Text = Module1.xf<string>(1072409562u);
this.closeButton.UseVisualStyleBackColor = Module1.wr<int>(4136959822u) != 0;
this.closeButton.Click += new System.EventHandler(this.OnSpecClicked);
// 
// mapControl
// 
this.mapControl.Anchor = (System.Windows.Forms.AnchorStyles)Module1.xf<int>(1168351085u);
this.mapControl.FormattingEnabled = Module1.wr<int>(3293658459u) != 0;
this.mapControl.Location = new System.Drawing.Point(Module1.xa<int>(4245706707u), Module1.xf<int>(3293876889u));
this.mapControl.Name = Module1.wr<string>(436307840u);
this.mapControl.Size = new System.Drawing.Size(Module1.ws<int>(1820220499u), Module1.xa<int>(3614230831u));
this.mapControl.TabIndex = Module1.ws<int>(458507554u);
this.mapControl.SelectedIndexChanged += new System.EventHandler(this.OnSpecSelected);
// 
// commentLabel
// 
this.commentLabel.Anchor = (System.Windows.Forms.AnchorStyles)Module1.wp<int>(2566948626u);
this.commentLabel.Cursor = System.Windows.Forms.Cursors.Hand;
this.commentLabel.Font = new System.Drawing.Font(Module1.wr<string>(1417873065u), Module1.wr<float>(2031315259u), (System.Drawing.FontStyle)Module1.ws<int>(3943356771u), (System.Drawing.GraphicsUnit)Module1.xf<int>(3096000459u), (byte)Module1.wp<int>(3761960705u));
this.commentLabel.Location = new System.Drawing.Point(Module1.xa<int>(75214126u), Module1.wr<int>(2411424471u));
this.commentLabel.Name = Module1.wr<string>(2046775253u);
this.commentLabel.Size = new System.Drawing.Size(Module1.xf<int>(3070377811u), Module1.xf<int>(1542428009u));
this.commentLabel.TabIndex = Module1.xf<int>(648640289u);
this.commentLabel.Click += new System.EventHandler(this.OnSpecTextCleared);
// 
// remarksLabel
// 
this.remarksLabel.Anchor = (System.Windows.Forms.AnchorStyles)Module1.xa<int>(2508258927u);
this.remarksLabel.Cursor = System.Windows.Forms.Cursors.Hand;
this.remarksLabel.Font = new System.Drawing.Font(Module1.ws<string>(1709930793u), Module1.wp<float>(105501950u), (System.Drawing.FontStyle)Module1.wp<int>(2385525470u), (System.Drawing.GraphicsUnit)Module1.xf<int>(3096000459u), (byte)Module1.ws<int>(458507554u));
this.remarksLabel.Location = new System.Drawing.Point(Module1.xa<int>(75214126u), Module1.ws<int>(439603773u));
this.remarksLabel.Name = Module1.ws<string>(2266399173u);
this.remarksLabel.Size = new System.Drawing.Size(Module1.wp<int>(1106183828u), Module1.wp<int>(2889895550u));
this.remarksLabel.TabIndex = Module1.wp<int>(1691025659u);
this.remarksLabel.Click += new System.EventHandler(this.OnSpecCleared);
// 
// noteLabel
// 
this.noteLabel.Location = new System.Drawing.Point(Module1.xa<int>(4245706707u), Module1.xf<int>(3377813701u));
this.noteLabel.Name = Module1.wp<string>(4161655874u);
this.noteLabel.Size = new System.Drawing.Size(Module1.wr<int>(1414689898u), Module1.xa<int>(3512918019u));
this.noteLabel.TabIndex = Module1.ws<int>(426189000u);
this.noteLabel.Text = Module1.xa<string>(711459703u);
// 
// lengthLabel
// 
this.lengthLabel.Location = new System.Drawing.Point(Module1.wr<int>(3291333291u), Module1.wp<int>(1750544424u));
this.lengthLabel.Name = Module1.wp<string>(123061747u);
this.lengthLabel.Size = new System.Drawing.Size(Module1.wp<int>(1313408733u), Module1.wp<int>(2889895550u));
this.lengthLabel.TabIndex = Module1.wp<int>(555532345u);
this.lengthLabel.Text = Module1.wr<string>(1794522403u);
// 
// historyScroll
// 
this.historyScroll.Controls.Add(this.resultPanel);
this.historyScroll.Controls.Add(this.openButton);
this.historyScroll.Controls.Add(this.searchTextBox);
this.historyScroll.Controls.Add(this.hintLabel);
this.historyScroll.Controls.Add(this.resultLabel);
this.historyScroll.Controls.Add(this.randomButton);
this.historyScroll.Location = new System.Drawing.Point(Module1.wr<int>(455725366u), Module1.xa<int>(2592648602u));
this.historyScroll.Margin = new System.Windows.Forms.Padding(Module1.wp<int>(4124807017u), Module1.xf<int>(1570778478u), Module1.wp<int>(3761960705u), Module1.wp<int>(4124807017u));
this.historyScroll.Name = Module1.wr<string>(1816044146u);
this.historyScroll.Size = new System.Drawing.Size(Module1.xf<int>(524630205u), Module1.wr<int>(2881592126u));
this.historyScroll.TabIndex = Module1.xf<int>(1449049732u);
// 
// resultPanel
// 
this.resultPanel.Anchor = (System.Windows.Forms.AnchorStyles)Module1.wp<int>(2566948626u);
this.resultPanel.Controls.Add(this.headlineLabel);
this.resultPanel.Controls.Add(this.groupLabel);
this.resultPanel.Controls.Add(this.ownerLabel);
this.resultPanel.Controls.Add(this.descriptionLabel);
this.resultPanel.Controls.Add(this.nameHintLabel);
this.resultPanel.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.xf<int>(887652438u);
this.resultPanel.Location = new System.Drawing.Point(Module1.wp<int>(3761960705u), Module1.xf<int>(1741982850u));
this.resultPanel.LinkUrl = Module1.wp<string>(1680920138u);
this.resultPanel.Margin = new System.Windows.Forms.Padding(Module1.xa<int>(2592648602u), Module1.ws<int>(458507554u), Module1.ws<int>(458507554u), Module1.xf<int>(1570778478u));
this.resultPanel.Name = Module1.wr<string>(588578466u);
this.resultPanel.Size = new System.Drawing.Size(Module1.wp<int>(2428491362u), Module1.xa<int>(4031055571u));
this.resultPanel.TabIndex = Module1.xa<int>(288298111u);
this.resultPanel.TabStop = Module1.ws<int>(458507554u) != 0;
this.resultPanel.Text = Module1.wp<string>(864515936u);
this.resultPanel.Visible = Module1.xf<int>(887652438u) != 0;
// 
// headlineLabel
// 
this.headlineLabel.AutoEllipsis = Module1.wr<int>(3293658459u) != 0;
this.headlineLabel.AutoSize = Module1.wp<int>(2385525470u) != 0;
this.headlineLabel.Font = new System.Drawing.Font(Module1.xf<string>(403235515u), Module1.ws<float>(3574886915u), (System.Drawing.FontStyle)Module1.wr<int>(3293658459u), (System.Drawing.GraphicsUnit)Module1.wr<int>(2526492409u), (byte)Module1.xf<int>(887652438u));
this.headlineLabel.Location = new System.Drawing.Point(Module1.xf<int>(4236025640u), Module1.ws<int>(458507554u));
this.headlineLabel.Margin = new System.Windows.Forms.Padding(Module1.ws<int>(458507554u), Module1.xa<int>(3702629010u), Module1.wp<int>(1931967580u), Module1.xa<int>(3702629010u));
this.headlineLabel.MaximumSize = new System.Drawing.Size(Module1.xf<int>(3060975457u), Module1.wr<int>(811987667u));
this.headlineLabel.Name = Module1.ws<string>(1193000412u);
this.headlineLabel.Size = new System.Drawing.Size(Module1.xf<int>(1682501943u), Module1.xa<int>(3661880859u));
this.headlineLabel.TabIndex = Module1.xf<int>(2373967890u);
this.headlineLabel.Text = Module1.wp<string>(2806622275u);
// 
// groupLabel
// 
this.groupLabel.Anchor = (System.Windows.Forms.AnchorStyles)Module1.xa<int>(2508258927u);
this.groupLabel.Font = new System.Drawing.Font(Module1.wp<string>(2525120332u), Module1.xf<float>(3112116457u), (System.Drawing.FontStyle)Module1.xf<int>(2291145673u), (System.Drawing.GraphicsUnit)Module1.wr<int>(2526492409u), (byte)Module1.wr<int>(4136959822u));
this.groupLabel.Location = new System.Drawing.Point(Module1.wp<int>(28345710u), Module1.xf<int>(3377813701u));
this.groupLabel.Name = Module1.wp<string>(3995994283u);
this.groupLabel.Size = new System.Drawing.Size(Module1.wr<int>(2306931301u), Module1.ws<int>(1842600323u));
this.groupLabel.TabIndex = Module1.ws<int>(3002284477u);
this.groupLabel.Text = Module1.wr<string>(3289894000u);
// 
// ownerLabel
// 
this.ownerLabel.Location = new System.Drawing.Point(Module1.ws<int>(1683136563u), Module1.xf<int>(3377813701u));
this.ownerLabel.Name = Module1.wr<string>(2888914032u);
this.ownerLabel.Size = new System.Drawing.Size(Module1.xf<int>(2663557223u), Module1.wr<int>(3261106107u));
this.ownerLabel.TabIndex = Module1.wr<int>(660879625u);
this.ownerLabel.Text = Module1.xa<string>(4101965588u);
// 
// descriptionLabel
// 
this.descriptionLabel.Anchor = (System.Windows.Forms.AnchorStyles)Module1.wr<int>(3600524879u);
this.descriptionLabel.Font = new System.Drawing.Font(Module1.wp<string>(2525120332u), Module1.xf<float>(3112116457u), (System.Drawing.FontStyle)Module1.ws<int>(3943356771u), (System.Drawing.GraphicsUnit)Module1.wr<int>(2526492409u), (byte)Module1.xa<int>(3702629010u));
this.descriptionLabel.Location = new System.Drawing.Point(Module1.ws<int>(1254146355u), Module1.ws<int>(439603773u));
this.descriptionLabel.Name = Module1.xf<string>(3551450949u);
this.descriptionLabel.Size = new System.Drawing.Size(Module1.wr<int>(2306931301u), Module1.wr<int>(3261106107u));
this.descriptionLabel.TabIndex = Module1.xf<int>(648640289u);
this.descriptionLabel.Text = Module1.xf<string>(2935647092u);
// 
// nameHintLabel
// 
this.nameHintLabel.Location = new System.Drawing.Point(Module1.xf<int>(2094934617u), Module1.wr<int>(2219625989u));
this.nameHintLabel.Name = Module1.wp<string>(3435963250u);
this.nameHintLabel.Size = new System.Drawing.Size(Module1.wp<int>(1084040248u), Module1.xa<int>(3512918019u));
this.nameHintLabel.TabIndex = Module1.xf<int>(355156392u);
this.nameHintLabel.Text = Module1.xa<string>(3076374855u);
// 
// openButton
// 
this.openButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wp<int>(3761960705u);
this.openButton.Font = new System.Drawing.Font(Module1.xa<string>(1198659273u), Module1.ws<float>(3577631419u));
this.openButton.Location = new System.Drawing.Point(Module1.ws<int>(458507554u), Module1.wr<int>(3449416837u));
this.openButton.Name = Module1.ws<string>(3491028182u);
this.openButton.Size = new System.Drawing.Size(Module1.wp<int>(562786978u), Module1.wr<int>(342387365u));
this.openButton.TabIndex = Module1.xf<int>(569712636u);
this.openButton.Text = Module1.xf<string>(4271818144u);
this.openButton.UseVisualStyleBackColor = Module1.ws<int>(3943356771u) != 0;
this.openButton.Click += new System.EventHandler(this.OnOpenClick);
// 
// searchTextBox
// 
this.searchTextBox.Filter = (FilteredTextBox.InputFilter)Module1.ws<int>(420699992u);
this.searchTextBox.Casing = (System.Windows.Forms.CharacterCasing)Module1.xa<int>(2025745891u);
this.searchTextBox.Font = new System.Drawing.Font(Module1.wp<string>(2525120332u), Module1.xa<float>(3750293957u), (System.Drawing.FontStyle)Module1.xf<int>(2291145673u), (System.Drawing.GraphicsUnit)Module1.xf<int>(3096000459u), (byte)Module1.xa<int>(3702629010u));
this.searchTextBox.Location = new System.Drawing.Point(Module1.ws<int>(319627574u), Module1.wr<int>(4136959822u));
this.searchTextBox.MaxLength = Module1.ws<int>(1607521439u);
this.searchTextBox.Name = Module1.xa<string>(3160764530u);
this.searchTextBox.Padding = new System.Windows.Forms.Padding(Module1.xf<int>(2291145673u));
this.searchTextBox.Size = new System.Drawing.Size(Module1.xa<int>(1194537764u), Module1.wp<int>(846956139u));
this.searchTextBox.TabIndex = Module1.xf<int>(2291145673u);
this.searchTextBox.InputTextChanged += new System.EventHandler(this.OnSearchClick);
this.searchTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
// 
// hintLabel
// 
this.hintLabel.Font = new System.Drawing.Font(Module1.xa<string>(1198659273u), Module1.ws<float>(3574886915u), (System.Drawing.FontStyle)Module1.wr<int>(3293658459u), (System.Drawing.GraphicsUnit)Module1.wr<int>(2526492409u), (byte)Module1.ws<int>(458507554u));
this.hintLabel.Location = new System.Drawing.Point(Module1.wp<int>(3761960705u), Module1.xa<int>(3702629010u));
this.hintLabel.Name = Module1.ws<string>(4037865579u);
this.hintLabel.Size = new System.Drawing.Size(Module1.xf<int>(1071642060u), Module1.xa<int>(1500480452u));
this.hintLabel.TabIndex = Module1.xa<int>(3702629010u);
this.hintLabel.Text = Module1.ws<string>(515208800u);
this.hintLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.xf<int>(2094934617u);
// 
// resultLabel
// 
this.resultLabel.Anchor = (System.Windows.Forms.AnchorStyles)Module1.xf<int>(1168351085u);
this.resultLabel.Font = new System.Drawing.Font(Module1.wr<string>(1417873065u), Module1.xa<float>(957402755u), (System.Drawing.FontStyle)Module1.wr<int>(3293658459u), (System.Drawing.GraphicsUnit)Module1.xf<int>(3096000459u), (byte)Module1.ws<int>(458507554u));
this.resultLabel.Location = new System.Drawing.Point(Module1.ws<int>(4196723942u), Module1.wp<int>(3761960705u));
this.resultLabel.Margin = new System.Windows.Forms.Padding(Module1.wr<int>(4136959822u));
this.resultLabel.Name = Module1.wp<string>(3104640068u);
this.resultLabel.Size = new System.Drawing.Size(Module1.ws<int>(1511630282u), Module1.wr<int>(2415479576u));
this.resultLabel.TabIndex = Module1.xa<int>(3958691408u);
this.resultLabel.Text = Module1.ws<string>(3284458843u);
this.resultLabel.TextAlign = (System.Drawing.ContentAlignment)Module1.wr<int>(3291333291u);
this.resultLabel.Visible = Module1.ws<int>(458507554u) != 0;
// 
// randomButton
// 
this.randomButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.wp<int>(3761960705u);
this.randomButton.Font = new System.Drawing.Font(Module1.ws<string>(1709930793u), Module1.ws<float>(3577631419u));
this.randomButton.ImageAlign = (System.Drawing.ContentAlignment)Module1.wp<int>(101974455u);
this.randomButton.Location = new System.Drawing.Point(Module1.xa<int>(2760553750u), Module1.wr<int>(4136959822u));
this.randomButton.Margin = new System.Windows.Forms.Padding(Module1.xa<int>(3702629010u));
this.randomButton.Name = Module1.ws<string>(157409213u);
this.randomButton.Size = new System.Drawing.Size(Module1.wp<int>(7405065u), Module1.wr<int>(2415479576u));
this.randomButton.TabIndex = Module1.xf<int>(3664623065u);
this.randomButton.Text = Module1.wr<string>(1588800791u);
this.randomButton.UseVisualStyleBackColor = Module1.xa<int>(3702629010u) != 0;
this.randomButton.Click += new System.EventHandler(this.OnRandomClick);
// 
// editorPanel
// 
this.editorPanel.Anchor = (System.Windows.Forms.AnchorStyles)Module1.wp<int>(2566948626u);
this.editorPanel.BackColor = System.Drawing.Color.Black;
this.editorPanel.Font = new System.Drawing.Font(Module1.ws<string>(1709930793u), Module1.xf<float>(3112116457u), (System.Drawing.FontStyle)Module1.xa<int>(3702629010u), (System.Drawing.GraphicsUnit)Module1.wr<int>(2526492409u), (byte)Module1.wr<int>(4136959822u));
this.editorPanel.ForeColor = System.Drawing.Color.White;
this.editorPanel.Location = new System.Drawing.Point(Module1.ws<int>(358832607u), Module1.wr<int>(438342362u));
this.editorPanel.Margin = new System.Windows.Forms.Padding(Module1.ws<int>(119611748u), Module1.xa<int>(3702629010u), Module1.xf<int>(887652438u), Module1.ws<int>(835210922u));
this.editorPanel.Name = Module1.wp<string>(714615910u);
this.editorPanel.Size = new System.Drawing.Size(Module1.wp<int>(2178842866u), Module1.wp<int>(577133624u));
this.editorPanel.TabIndex = Module1.xa<int>(3702629010u);
this.editorPanel.Visible = Module1.xa<int>(3702629010u) != 0;
// 
// settings
// 
this.settings.OwnerDraw = Module1.xf<int>(2291145673u) != 0;
this.settings.ShowAlways = Module1.ws<int>(3943356771u) != 0;
// 
// FacilityBrowser
// 
this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)Module1.xa<int>(3702629010u);
this.BackColor = System.Drawing.Color.Black;
this.Controls.Add(this.detailsGrid);
this.Font = new System.Drawing.Font(Module1.wr<string>(1417873065u), Module1.wp<float>(105501950u), (System.Drawing.FontStyle)Module1.wp<int>(3761960705u), (System.Drawing.GraphicsUnit)Module1.wr<int>(2526492409u), (byte)Module1.wr<int>(4136959822u));
this.ForeColor = System.Drawing.Color.White;
this.Name = Module1.wp<string>(3694436654u);
this.Size = new System.Drawing.Size(Module1.xf<int>(3318332794u), Module1.ws<int>(862348215u));
this.Load += new System.EventHandler(this.HandleFormLoad);
this.SizeChanged += new System.EventHandler(this.OnPreviewResize);
this.detailsGrid.ResumeLayout(Module1.ws<int>(458507554u) != 0);
this.detailView.ResumeLayout(Module1.wp<int>(3761960705u) != 0);
this.listGrid.ResumeLayout(Module1.ws<int>(458507554u) != 0);
this.headerPanel.ResumeLayout(Module1.xf<int>(887652438u) != 0);
this.headerPanel.PerformLayout();
this.tagFlow.ResumeLayout(Module1.wr<int>(4136959822u) != 0);
this.tagFlow.PerformLayout();
this.listScroll.ResumeLayout(Module1.xf<int>(887652438u) != 0);
this.gridPanel.ResumeLayout(Module1.wr<int>(4136959822u) != 0);
this.infoPanel.ResumeLayout(Module1.wp<int>(3761960705u) != 0);
this.legendGrid.ResumeLayout(Module1.wr<int>(4136959822u) != 0);
this.configButton.ResumeLayout(Module1.xa<int>(3702629010u) != 0);
this.actionGrid.ResumeLayout(Module1.xf<int>(887652438u) != 0);
this.bottomPanel.ResumeLayout(Module1.wr<int>(4136959822u) != 0);
this.resultPanel2.ResumeLayout(Module1.ws<int>(458507554u) != 0);
this.resultPanel2.PerformLayout();
this.sidePanel.ResumeLayout(Module1.ws<int>(458507554u) != 0);
this.mapPanel.ResumeLayout(Module1.xf<int>(887652438u) != 0);
this.mapPanel.PerformLayout();
this.modePanel.ResumeLayout(Module1.ws<int>(458507554u) != 0);
this.optionScroll.ResumeLayout(Module1.wr<int>(4136959822u) != 0);
this.optionGrid.ResumeLayout(Module1.xf<int>(887652438u) != 0);
this.toolGrid.ResumeLayout(Module1.ws<int>(458507554u) != 0);
this.contentPanel.ResumeLayout(Module1.wr<int>(4136959822u) != 0);
this.contentPanel.PerformLayout();
this.mainGrid.ResumeLayout(Module1.xa<int>(3702629010u) != 0);
this.hintPanel.ResumeLayout(Module1.wr<int>(4136959822u) != 0);
this.historyScroll.ResumeLayout(Module1.wp<int>(3761960705u) != 0);
this.resultPanel.ResumeLayout(Module1.wp<int>(3761960705u) != 0);
this.resultPanel.PerformLayout();
this.ResumeLayout(Module1.wp<int>(3761960705u) != 0);
}
}
