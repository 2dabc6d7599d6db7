using System;
using System.Drawing;
using System.Windows.Forms;
using DataTables = LocalizedResources;

public partial class BudgetControl : UserControl, IBudgetView
{
    /// <summary>
    /// Builds the control tree; layout stays suspended until all children are added.
    /// </summary>
    private void InitializeComponent()
    {
        this.lockButton = new global::ImageButton();
        this.footerPanel = new global::GroupContainer();
        this.noPagesLabel = new global::CaptionLabel();
        this.pageRowsPanel = new global::System.Windows.Forms.Panel();
        this.titlePanel = new global::GroupContainer();
        this.secondaryHintLabel = new global::CaptionLabel();
        this.inputContainer = new global::System.Windows.Forms.Panel();
        this.secondaryTotalTitleLabel = new global::System.Windows.Forms.Label();
        this.categoryTable = new global::System.Windows.Forms.TableLayoutPanel();
        this.secondaryTotalPanel = new global::System.Windows.Forms.Panel();
        this.secondaryTotalButton1 = new global::ImageButton();
        this.secondaryTotalLabel = new global::CaptionLabel();
        this.secondaryTotalButton2 = new global::ImageButton();
        this.secondaryTotalButton3 = new global::ImageButton();
        this.secondaryTotalButton4 = new global::ImageButton();
        this.secondaryTotalButton5 = new global::ImageButton();
        this.secondaryTotalButton6 = new global::ImageButton();
        this.secondaryTotalAmountLabel = new global::CaptionLabel();
        this.secondaryTotalInput = new global::TextInputBox();
        this.secondaryTotalValueLabel = new global::CaptionLabel();
        this.totalProgress = new global::ProgressBar();
        this.firstCategoryPanel = new global::System.Windows.Forms.Panel();
        this.firstCategoryToggleButton = new global::ImageButton();
        this.firstCategoryLabel = new global::CaptionLabel();
        this.firstCategoryButton1 = new global::ImageButton();
        this.firstCategoryButton2 = new global::ImageButton();
        this.firstCategoryButton3 = new global::ImageButton();
        this.firstCategoryButton4 = new global::ImageButton();
        this.firstCategoryButton5 = new global::ImageButton();
        this.firstCategoryAmountLabel = new global::CaptionLabel();
        this.firstCategoryInput = new global::TextInputBox();
        this.firstCategoryValueLabel = new global::CaptionLabel();
        this.firstCategoryProgress = new global::ProgressBar();
        this.secondCategoryPanel = new global::System.Windows.Forms.Panel();
        this.secondCategoryToggleButton = new global::ImageButton();
        this.secondCategoryLabel = new global::CaptionLabel();
        this.secondCategoryButton1 = new global::ImageButton();
        this.secondCategoryButton2 = new global::ImageButton();
        this.secondCategoryButton3 = new global::ImageButton();
        this.secondCategoryButton4 = new global::ImageButton();
        this.secondCategoryButton5 = new global::ImageButton();
        this.secondCategoryAmountLabel = new global::CaptionLabel();
        this.secondCategoryInput = new global::TextInputBox();
        this.secondCategoryValueLabel = new global::CaptionLabel();
        this.secondCategoryProgress = new global::ProgressBar();
        this.thirdCategoryPanel = new global::System.Windows.Forms.Panel();
        this.thirdCategoryToggleButton = new global::ImageButton();
        this.thirdCategoryLabel = new global::CaptionLabel();
        this.thirdCategoryButton1 = new global::ImageButton();
        this.thirdCategoryButton2 = new global::ImageButton();
        this.thirdCategoryButton3 = new global::ImageButton();
        this.thirdCategoryButton4 = new global::ImageButton();
        this.thirdCategoryButton5 = new global::ImageButton();
        this.thirdCategoryAmountLabel = new global::CaptionLabel();
        this.thirdCategoryInput = new global::TextInputBox();
        this.thirdCategoryValueLabel = new global::CaptionLabel();
        this.thirdCategoryProgress = new global::ProgressBar();
        this.fourthCategoryPanel = new global::System.Windows.Forms.Panel();
        this.fourthCategoryToggleButton = new global::ImageButton();
        this.fourthCategoryLabel = new global::CaptionLabel();
        this.fourthCategoryButton1 = new global::ImageButton();
        this.fourthCategoryButton2 = new global::ImageButton();
        this.fourthCategoryButton3 = new global::ImageButton();
        this.fourthCategoryButton4 = new global::ImageButton();
        this.fourthCategoryButton5 = new global::ImageButton();
        this.fourthCategoryAmountLabel = new global::CaptionLabel();
        this.fourthCategoryInput = new global::TextInputBox();
        this.fourthCategoryValueLabel = new global::CaptionLabel();
        this.fourthCategoryProgress = new global::ProgressBar();
        this.fifthCategoryPanel = new global::System.Windows.Forms.Panel();
        this.fifthCategoryToggleButton = new global::ImageButton();
        this.fifthCategoryLabel = new global::CaptionLabel();
        this.fifthCategoryButton1 = new global::ImageButton();
        this.fifthCategoryButton2 = new global::ImageButton();
        this.fifthCategoryButton3 = new global::ImageButton();
        this.fifthCategoryButton4 = new global::ImageButton();
        this.fifthCategoryButton5 = new global::ImageButton();
        this.fifthCategoryAmountLabel = new global::CaptionLabel();
        this.fifthCategoryInput = new global::TextInputBox();
        this.fifthCategoryValueLabel = new global::CaptionLabel();
        this.fifthCategoryProgress = new global::ProgressBar();
        this.sixthCategoryPanel = new global::System.Windows.Forms.Panel();
        this.sixthCategoryToggleButton = new global::ImageButton();
        this.sixthCategoryLabel = new global::CaptionLabel();
        this.sixthCategoryButton1 = new global::ImageButton();
        this.sixthCategoryButton2 = new global::ImageButton();
        this.sixthCategoryButton3 = new global::ImageButton();
        this.sixthCategoryButton4 = new global::ImageButton();
        this.sixthCategoryButton5 = new global::ImageButton();
        this.sixthCategoryAmountLabel = new global::CaptionLabel();
        this.sixthCategoryInput = new global::TextInputBox();
        this.sixthCategoryValueLabel = new global::CaptionLabel();
        this.sixthCategoryProgress = new global::ProgressBar();
        this.seventhCategoryPanel = new global::System.Windows.Forms.Panel();
        this.seventhCategoryToggleButton = new global::ImageButton();
        this.seventhCategoryLabel = new global::CaptionLabel();
        this.seventhCategoryButton1 = new global::ImageButton();
        this.seventhCategoryButton2 = new global::ImageButton();
        this.seventhCategoryButton3 = new global::ImageButton();
        this.seventhCategoryButton4 = new global::ImageButton();
        this.seventhCategoryButton5 = new global::ImageButton();
        this.seventhCategoryAmountLabel = new global::CaptionLabel();
        this.seventhCategoryInput = new global::TextInputBox();
        this.seventhCategoryValueLabel = new global::CaptionLabel();
        this.seventhCategoryProgress = new global::ProgressBar();
        this.eighthCategoryPanel = new global::System.Windows.Forms.Panel();
        this.eighthCategoryToggleButton = new global::ImageButton();
        this.eighthCategoryLabel = new global::CaptionLabel();
        this.eighthCategoryButton1 = new global::ImageButton();
        this.eighthCategoryButton2 = new global::ImageButton();
        this.eighthCategoryButton3 = new global::ImageButton();
        this.eighthCategoryButton4 = new global::ImageButton();
        this.eighthCategoryButton5 = new global::ImageButton();
        this.eighthCategoryAmountLabel = new global::CaptionLabel();
        this.eighthCategoryInput = new global::TextInputBox();
        this.eighthCategoryValueLabel = new global::CaptionLabel();
        this.eighthCategoryProgress = new global::ProgressBar();
        this.ninthCategoryPanel = new global::System.Windows.Forms.Panel();
        this.ninthCategoryToggleButton = new global::ImageButton();
        this.ninthCategoryLabel = new global::CaptionLabel();
        this.ninthCategoryButton1 = new global::ImageButton();
        this.ninthCategoryButton2 = new global::ImageButton();
        this.ninthCategoryButton3 = new global::ImageButton();
        this.ninthCategoryButton4 = new global::ImageButton();
        this.ninthCategoryButton5 = new global::ImageButton();
        this.ninthCategoryAmountLabel = new global::CaptionLabel();
        this.ninthCategoryInput = new global::TextInputBox();
        this.ninthCategoryValueLabel = new global::CaptionLabel();
        this.ninthCategoryProgress = new global::ProgressBar();
        this.tenthCategoryPanel = new global::System.Windows.Forms.Panel();
        this.tenthCategoryToggleButton = new global::ImageButton();
        this.tenthCategoryLabel = new global::CaptionLabel();
        this.tenthCategoryButton1 = new global::ImageButton();
        this.tenthCategoryButton2 = new global::ImageButton();
        this.tenthCategoryButton3 = new global::ImageButton();
        this.tenthCategoryButton4 = new global::ImageButton();
        this.tenthCategoryButton5 = new global::ImageButton();
        this.tenthCategoryAmountLabel = new global::CaptionLabel();
        this.tenthCategoryInput = new global::TextInputBox();
        this.tenthCategoryValueLabel = new global::CaptionLabel();
        this.tenthCategoryProgress = new global::ProgressBar();
        this.eleventhCategoryPanel = new global::System.Windows.Forms.Panel();
        this.eleventhCategoryToggleButton = new global::ImageButton();
        this.eleventhCategoryLabel = new global::CaptionLabel();
        this.eleventhCategoryButton1 = new global::ImageButton();
        this.eleventhCategoryButton2 = new global::ImageButton();
        this.eleventhCategoryButton3 = new global::ImageButton();
        this.eleventhCategoryButton4 = new global::ImageButton();
        this.eleventhCategoryButton5 = new global::ImageButton();
        this.eleventhCategoryAmountLabel = new global::CaptionLabel();
        this.eleventhCategoryInput = new global::TextInputBox();
        this.eleventhCategoryValueLabel = new global::CaptionLabel();
        this.eleventhCategoryProgress = new global::ProgressBar();
        this.summaryPanel = new global::GroupContainer();
        this.secondaryValueLabel = new global::CaptionLabel();
        this.summaryHeaderLabel = new global::CaptionLabel();
        this.primaryValueLabel = new global::CaptionLabel();
        this.footerLabel = new global::CaptionLabel();
        this.balanceLabel = new global::CaptionLabel();
        this.pageHeaderLabel = new global::CaptionLabel();
        this.differenceValueLabel = new global::CaptionLabel();
        this.differenceLabel = new global::CaptionLabel();
        this.monthlyTotalLabel = new global::CaptionLabel();
        this.periodLabel = new global::CaptionLabel();
        this.subtotalLabel = new global::CaptionLabel();
        this.ratioLabel = new global::CaptionLabel();
        this.pageTotalLabel = new global::CaptionLabel();
        this.fixedTotalLabel = new global::CaptionLabel();
        this.incomeLabel = new global::CaptionLabel();
        this.remainderLabel = new global::CaptionLabel();
        this.footerPanel.SuspendLayout();
        this.titlePanel.SuspendLayout();
        this.inputContainer.SuspendLayout();
        this.categoryTable.SuspendLayout();
        this.secondaryTotalPanel.SuspendLayout();
        this.firstCategoryPanel.SuspendLayout();
        this.secondCategoryPanel.SuspendLayout();
        this.thirdCategoryPanel.SuspendLayout();
        this.fourthCategoryPanel.SuspendLayout();
        this.fifthCategoryPanel.SuspendLayout();
        this.sixthCategoryPanel.SuspendLayout();
        this.seventhCategoryPanel.SuspendLayout();
        this.eighthCategoryPanel.SuspendLayout();
        this.ninthCategoryPanel.SuspendLayout();
        this.tenthCategoryPanel.SuspendLayout();
        this.eleventhCategoryPanel.SuspendLayout();
        this.summaryPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // lockButton
        // 
        this.lockButton.Anchor = AnchorStyles.Top;
        this.lockButton.FlatStyle = FlatStyle.Flat;
        this.lockButton.Font = new Font("Arial Rounded MT Bold", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.lockButton.ForeColor = Color.White;
        this.lockButton.Location = new Point(1208, 3112);
        this.lockButton.BorderSize = 0;
        this.lockButton.Name = "lockButton";
        this.lockButton.Size = new Size(216, 30);
        this.lockButton.CornerRadius = 0F;
        this.lockButton.TabIndex = 4;
        this.lockButton.Text = "next";
        this.lockButton.UseVisualStyleBackColor = true;
        this.lockButton.Click += new global::System.EventHandler(this.ToggleLock);
        // 
        // footerPanel
        // 
        this.footerPanel.Anchor = AnchorStyles.Left;
        this.footerPanel.Controls.Add(this.noPagesLabel);
        this.footerPanel.Controls.Add(this.pageRowsPanel);
        this.footerPanel.FlatStyle = FlatStyle.Flat;
        this.footerPanel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.footerPanel.ForeColor = Color.White;
        this.footerPanel.Location = new Point(2890, 3290);
        this.footerPanel.HeaderText = "";
        this.footerPanel.Name = "footerPanel";
        this.footerPanel.Size = new Size(840, 240);
        this.footerPanel.TabIndex = 1;
        this.footerPanel.TabStop = false;
        this.footerPanel.Text = "FLIGHT { STATUS }";
        // 
        // noPagesLabel
        // 
        this.noPagesLabel.BackColor = Color.Transparent;
        this.noPagesLabel.Font = new Font("Digital-7 Mono", 26.25F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.noPagesLabel.ForeColor = Color.White;
        this.noPagesLabel.Location = new Point(1885, 3840);
        this.noPagesLabel.Name = "noPagesLabel";
        this.noPagesLabel.Size = new Size(532, 70);
        this.noPagesLabel.TabIndex = 26;
        this.noPagesLabel.Text = "INITIALIZING";
        this.noPagesLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // pageRowsPanel
        // 
        this.pageRowsPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.pageRowsPanel.AutoScroll = true;
        this.pageRowsPanel.Location = new Point(3148, 3418);
        this.pageRowsPanel.Name = "pageRowsPanel";
        this.pageRowsPanel.Size = new Size(20, 20);
        this.pageRowsPanel.TabIndex = 0;
        // 
        // titlePanel
        // 
        this.titlePanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.titlePanel.Controls.Add(this.secondaryHintLabel);
        this.titlePanel.Controls.Add(this.inputContainer);
        this.titlePanel.FlatStyle = FlatStyle.Flat;
        this.titlePanel.Font = new Font("Digital-7 Mono", 16.25F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.titlePanel.ForeColor = Color.White;
        this.titlePanel.Location = new Point(2560, 1860);
        this.titlePanel.HeaderText = "";
        this.titlePanel.Name = "titlePanel";
        this.titlePanel.Size = new Size(1500, 3045);
        this.titlePanel.TabIndex = 0;
        this.titlePanel.TabStop = false;
        this.titlePanel.Text = "FLIGHT {  READINESS }";
        // 
        // secondaryHintLabel
        // 
        this.secondaryHintLabel.BackColor = Color.Transparent;
        this.secondaryHintLabel.Font = new Font("Arial Rounded MT Bold", 10F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.secondaryHintLabel.ForeColor = Color.White;
        this.secondaryHintLabel.Location = new Point(2290, 3570);
        this.secondaryHintLabel.Name = "secondaryHintLabel";
        this.secondaryHintLabel.Size = new Size(1014, 40);
        this.secondaryHintLabel.TabIndex = 26;
        this.secondaryHintLabel.Text = "opening airframe preperation interface";
        this.secondaryHintLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // inputContainer
        // 
        this.inputContainer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        this.inputContainer.AutoScroll = true;
        this.inputContainer.Controls.Add(this.secondaryTotalTitleLabel);
        this.inputContainer.Controls.Add(this.categoryTable);
        this.inputContainer.Location = new Point(2195, 2395);
        this.inputContainer.Margin = new Padding(0);
        this.inputContainer.Name = "inputContainer";
        this.inputContainer.Size = new Size(942, 1060);
        this.inputContainer.TabIndex = 0;
        // 
        // secondaryTotalTitleLabel
        // 
        this.secondaryTotalTitleLabel.BackColor = Color.White;
        this.secondaryTotalTitleLabel.Location = new Point(2423, 370);
        this.secondaryTotalTitleLabel.Name = "secondaryTotalTitleLabel";
        this.secondaryTotalTitleLabel.Size = new Size(415, 1);
        this.secondaryTotalTitleLabel.TabIndex = 164;
        this.secondaryTotalTitleLabel.Visible = false;
        // 
        // categoryTable
        // 
        this.categoryTable.AutoSize = true;
        this.categoryTable.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.categoryTable.ColumnCount = 1;
        this.categoryTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.categoryTable.Controls.Add(this.secondaryTotalPanel, 0, 11);
        this.categoryTable.Controls.Add(this.firstCategoryPanel, 0, 10);
        this.categoryTable.Controls.Add(this.secondCategoryPanel, 0, 9);
        this.categoryTable.Controls.Add(this.thirdCategoryPanel, 0, 8);
        this.categoryTable.Controls.Add(this.fourthCategoryPanel, 0, 7);
        this.categoryTable.Controls.Add(this.fifthCategoryPanel, 0, 6);
        this.categoryTable.Controls.Add(this.sixthCategoryPanel, 0, 5);
        this.categoryTable.Controls.Add(this.seventhCategoryPanel, 0, 4);
        this.categoryTable.Controls.Add(this.eighthCategoryPanel, 0, 3);
        this.categoryTable.Controls.Add(this.ninthCategoryPanel, 0, 2);
        this.categoryTable.Controls.Add(this.tenthCategoryPanel, 0, 1);
        this.categoryTable.Controls.Add(this.eleventhCategoryPanel, 0, 0);
        this.categoryTable.Location = new Point(0, 0);
        this.categoryTable.Margin = new Padding(0);
        this.categoryTable.Name = "categoryTable";
        this.categoryTable.RowCount = 12;
        this.categoryTable.RowStyles.Add(new RowStyle());
        this.categoryTable.RowStyles.Add(new RowStyle());
        this.categoryTable.RowStyles.Add(new RowStyle());
        this.categoryTable.RowStyles.Add(new RowStyle());
        this.categoryTable.RowStyles.Add(new RowStyle());
        this.categoryTable.RowStyles.Add(new RowStyle());
        this.categoryTable.RowStyles.Add(new RowStyle());
        this.categoryTable.RowStyles.Add(new RowStyle());
        this.categoryTable.RowStyles.Add(new RowStyle());
        this.categoryTable.RowStyles.Add(new RowStyle());
        this.categoryTable.RowStyles.Add(new RowStyle());
        this.categoryTable.RowStyles.Add(new RowStyle());
        this.categoryTable.Size = new Size(780, 1786);
        this.categoryTable.TabIndex = 52;
        // 
        // secondaryTotalPanel
        // 
        this.secondaryTotalPanel.Controls.Add(this.secondaryTotalButton1);
        this.secondaryTotalPanel.Controls.Add(this.secondaryTotalLabel);
        this.secondaryTotalPanel.Controls.Add(this.secondaryTotalButton2);
        this.secondaryTotalPanel.Controls.Add(this.secondaryTotalButton3);
        this.secondaryTotalPanel.Controls.Add(this.secondaryTotalButton4);
        this.secondaryTotalPanel.Controls.Add(this.secondaryTotalButton5);
        this.secondaryTotalPanel.Controls.Add(this.secondaryTotalButton6);
        this.secondaryTotalPanel.Controls.Add(this.secondaryTotalAmountLabel);
        this.secondaryTotalPanel.Controls.Add(this.secondaryTotalInput);
        this.secondaryTotalPanel.Controls.Add(this.secondaryTotalValueLabel);
        this.secondaryTotalPanel.Controls.Add(this.totalProgress);
        this.secondaryTotalPanel.Location = new Point(3160, 4350);
        this.secondaryTotalPanel.Margin = new Padding(3160, 670, 0, 98);
        this.secondaryTotalPanel.Name = "secondaryTotalPanel";
        this.secondaryTotalPanel.Size = new Size(772, 1588);
        this.secondaryTotalPanel.TabIndex = 163;
        this.secondaryTotalPanel.Visible = false;
        // 
        // secondaryTotalButton1
        // 
        this.secondaryTotalButton1.FlatStyle = FlatStyle.Flat;
        this.secondaryTotalButton1.ForeColor = Color.White;
        this.secondaryTotalButton1.Image = DataTables.ExpandIcon;
        this.secondaryTotalButton1.Location = new Point(490, 0);
        this.secondaryTotalButton1.BorderSize = 0;
        this.secondaryTotalButton1.Name = "secondaryTotalButton1";
        this.secondaryTotalButton1.Size = new Size(282, 120);
        this.secondaryTotalButton1.CornerRadius = 0F;
        this.secondaryTotalButton1.TabIndex = 1;
        this.secondaryTotalButton1.UseVisualStyleBackColor = true;
        this.secondaryTotalButton1.Click += new global::System.EventHandler(this.OnPrimaryAmountChanged);
        // 
        // secondaryTotalLabel
        // 
        this.secondaryTotalLabel.BackColor = Color.Transparent;
        this.secondaryTotalLabel.Font = new Font("Arial Rounded MT Bold", 10F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.secondaryTotalLabel.ForeColor = Color.White;
        this.secondaryTotalLabel.Location = new Point(20, 0);
        this.secondaryTotalLabel.Name = "secondaryTotalLabel";
        this.secondaryTotalLabel.Size = new Size(564, 120);
        this.secondaryTotalLabel.TabIndex = 91;
        this.secondaryTotalLabel.TextAlign = ContentAlignment.MiddleRight;
        // 
        // secondaryTotalButton2
        // 
        this.secondaryTotalButton2.FlatStyle = FlatStyle.Flat;
        this.secondaryTotalButton2.Font = new Font("Times New Roman", 33.75F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.secondaryTotalButton2.ForeColor = Color.White;
        this.secondaryTotalButton2.Location = new Point(15, 1308);
        this.secondaryTotalButton2.BorderSize = 0;
        this.secondaryTotalButton2.Name = "secondaryTotalButton2";
        this.secondaryTotalButton2.Size = new Size(156, 156);
        this.secondaryTotalButton2.CornerRadius = 0F;
        this.secondaryTotalButton2.TabIndex = 22;
        this.secondaryTotalButton2.Text = "apl";
        this.secondaryTotalButton2.UseVisualStyleBackColor = true;
        this.secondaryTotalButton2.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // secondaryTotalButton3
        // 
        this.secondaryTotalButton3.FlatStyle = FlatStyle.Flat;
        this.secondaryTotalButton3.Font = new Font("Digital-7 Mono", 30F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.secondaryTotalButton3.ForeColor = Color.White;
        this.secondaryTotalButton3.Location = new Point(176, 1308);
        this.secondaryTotalButton3.BorderSize = 0;
        this.secondaryTotalButton3.Name = "secondaryTotalButton3";
        this.secondaryTotalButton3.Size = new Size(276, 152);
        this.secondaryTotalButton3.CornerRadius = 0F;
        this.secondaryTotalButton3.TabIndex = 24;
        this.secondaryTotalButton3.Text = "max";
        this.secondaryTotalButton3.UseVisualStyleBackColor = true;
        this.secondaryTotalButton3.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // secondaryTotalButton4
        // 
        this.secondaryTotalButton4.FlatStyle = FlatStyle.Flat;
        this.secondaryTotalButton4.Font = new Font("Times New Roman", 54F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.secondaryTotalButton4.ForeColor = Color.White;
        this.secondaryTotalButton4.Location = new Point(588, 1308);
        this.secondaryTotalButton4.BorderSize = 0;
        this.secondaryTotalButton4.Name = "secondaryTotalButton4";
        this.secondaryTotalButton4.Size = new Size(160, 149);
        this.secondaryTotalButton4.CornerRadius = 0F;
        this.secondaryTotalButton4.TabIndex = 43;
        this.secondaryTotalButton4.Text = "dn";
        this.secondaryTotalButton4.UseVisualStyleBackColor = true;
        this.secondaryTotalButton4.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // secondaryTotalButton5
        // 
        this.secondaryTotalButton5.FlatStyle = FlatStyle.Flat;
        this.secondaryTotalButton5.Font = new Font("Microsoft Sans Serif", 54F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.secondaryTotalButton5.ForeColor = Color.White;
        this.secondaryTotalButton5.Location = new Point(15, 1457);
        this.secondaryTotalButton5.BorderSize = 0;
        this.secondaryTotalButton5.Name = "secondaryTotalButton5";
        this.secondaryTotalButton5.Size = new Size(437, 36);
        this.secondaryTotalButton5.CornerRadius = 0F;
        this.secondaryTotalButton5.TabIndex = 44;
        this.secondaryTotalButton5.Text = "7";
        this.secondaryTotalButton5.UseVisualStyleBackColor = true;
        this.secondaryTotalButton5.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // secondaryTotalButton6
        // 
        this.secondaryTotalButton6.FlatStyle = FlatStyle.Flat;
        this.secondaryTotalButton6.Font = new Font("Arial Rounded MT Bold", 42.24F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.secondaryTotalButton6.ForeColor = Color.White;
        this.secondaryTotalButton6.Location = new Point(287, 1472);
        this.secondaryTotalButton6.BorderSize = 0;
        this.secondaryTotalButton6.Name = "secondaryTotalButton6";
        this.secondaryTotalButton6.Size = new Size(276, 149);
        this.secondaryTotalButton6.CornerRadius = 0F;
        this.secondaryTotalButton6.TabIndex = 25;
        this.secondaryTotalButton6.Text = "apr";
        this.secondaryTotalButton6.UseVisualStyleBackColor = true;
        this.secondaryTotalButton6.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // secondaryTotalAmountLabel
        // 
        this.secondaryTotalAmountLabel.BackColor = Color.Transparent;
        this.secondaryTotalAmountLabel.Font = new Font("Times New Roman", 26.25F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.secondaryTotalAmountLabel.ForeColor = Color.White;
        this.secondaryTotalAmountLabel.Location = new Point(600, 0);
        this.secondaryTotalAmountLabel.Name = "secondaryTotalAmountLabel";
        this.secondaryTotalAmountLabel.Size = new Size(402, 1070);
        this.secondaryTotalAmountLabel.TabIndex = 96;
        this.secondaryTotalAmountLabel.Text = "SPEED";
        this.secondaryTotalAmountLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // secondaryTotalInput
        // 
        this.secondaryTotalInput.InputFilter = global::TextInputBox.InputFilterKind.LeftAndTextChanged;
        this.secondaryTotalInput.BackColor = Color.White;
        this.secondaryTotalInput.ForeColor = Color.White;
        this.secondaryTotalInput.Location = new Point(472, 0);
        this.secondaryTotalInput.MaxLength = 35;
        this.secondaryTotalInput.Name = "secondaryTotalInput";
        this.secondaryTotalInput.Padding = new Padding(1);
        this.secondaryTotalInput.PasswordChar = '\0';
        this.secondaryTotalInput.Size = new Size(528, 40);
        this.secondaryTotalInput.TabIndex = 0;
        this.secondaryTotalInput.TextAlignment = HorizontalAlignment.Right;
        this.secondaryTotalInput.Leave += new global::System.EventHandler(this.OnPageFieldLeave);
        // 
        // secondaryTotalValueLabel
        // 
        this.secondaryTotalValueLabel.BackColor = Color.Transparent;
        this.secondaryTotalValueLabel.Font = new Font("Arial Rounded MT Bold", 16.25F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.secondaryTotalValueLabel.ForeColor = Color.White;
        this.secondaryTotalValueLabel.Location = new Point(600, 0);
        this.secondaryTotalValueLabel.Name = "secondaryTotalValueLabel";
        this.secondaryTotalValueLabel.Size = new Size(402, 120);
        this.secondaryTotalValueLabel.TabIndex = 46;
        this.secondaryTotalValueLabel.Text = "HEADING";
        this.secondaryTotalValueLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // totalProgress
        // 
        this.totalProgress.BackColor = Color.Black;
        this.totalProgress.DataSource = null;
        this.totalProgress.ForeColor = Color.White;
        this.totalProgress.Location = new Point(0, 3760);
        this.totalProgress.Name = "totalProgress";
        this.totalProgress.Size = new Size(3016, 764);
        this.totalProgress.TabIndex = 141;
        // 
        // firstCategoryPanel
        // 
        this.firstCategoryPanel.Controls.Add(this.firstCategoryToggleButton);
        this.firstCategoryPanel.Controls.Add(this.firstCategoryLabel);
        this.firstCategoryPanel.Controls.Add(this.firstCategoryButton1);
        this.firstCategoryPanel.Controls.Add(this.firstCategoryButton2);
        this.firstCategoryPanel.Controls.Add(this.firstCategoryButton3);
        this.firstCategoryPanel.Controls.Add(this.firstCategoryButton4);
        this.firstCategoryPanel.Controls.Add(this.firstCategoryButton5);
        this.firstCategoryPanel.Controls.Add(this.firstCategoryAmountLabel);
        this.firstCategoryPanel.Controls.Add(this.firstCategoryInput);
        this.firstCategoryPanel.Controls.Add(this.firstCategoryValueLabel);
        this.firstCategoryPanel.Controls.Add(this.firstCategoryProgress);
        this.firstCategoryPanel.Location = new Point(3160, 3823);
        this.firstCategoryPanel.Margin = new Padding(20, 20, 0, 20);
        this.firstCategoryPanel.Name = "firstCategoryPanel";
        this.firstCategoryPanel.Size = new Size(1808, 1592);
        this.firstCategoryPanel.TabIndex = 162;
        this.firstCategoryPanel.Visible = false;
        // 
        // firstCategoryToggleButton
        // 
        this.firstCategoryToggleButton.FlatStyle = FlatStyle.Flat;
        this.firstCategoryToggleButton.ForeColor = Color.White;
        this.firstCategoryToggleButton.Image = DataTables.ExpandIcon;
        this.firstCategoryToggleButton.Location = new Point(1580, 0);
        this.firstCategoryToggleButton.BorderSize = 0;
        this.firstCategoryToggleButton.Name = "firstCategoryToggleButton";
        this.firstCategoryToggleButton.Size = new Size(227, 120);
        this.firstCategoryToggleButton.CornerRadius = 0F;
        this.firstCategoryToggleButton.TabIndex = 17;
        this.firstCategoryToggleButton.UseVisualStyleBackColor = true;
        this.firstCategoryToggleButton.Click += new global::System.EventHandler(this.OnPrimaryAmountChanged);
        // 
        // firstCategoryLabel
        // 
        this.firstCategoryLabel.BackColor = Color.Transparent;
        this.firstCategoryLabel.Font = new Font("Digital-7 Mono", 10F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.firstCategoryLabel.ForeColor = Color.White;
        this.firstCategoryLabel.Location = new Point(200, 0);
        this.firstCategoryLabel.Name = "firstCategoryLabel";
        this.firstCategoryLabel.Size = new Size(439, 120);
        this.firstCategoryLabel.TabIndex = 91;
        this.firstCategoryLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // firstCategoryButton1
        // 
        this.firstCategoryButton1.FlatStyle = FlatStyle.Flat;
        this.firstCategoryButton1.Font = new Font("Arial Rounded MT Bold", 54F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.firstCategoryButton1.ForeColor = Color.White;
        this.firstCategoryButton1.Location = new Point(96, 1440);
        this.firstCategoryButton1.BorderSize = 0;
        this.firstCategoryButton1.Name = "firstCategoryButton1";
        this.firstCategoryButton1.Size = new Size(276, 152);
        this.firstCategoryButton1.CornerRadius = 0F;
        this.firstCategoryButton1.TabIndex = 21;
        this.firstCategoryButton1.Text = "apl";
        this.firstCategoryButton1.UseVisualStyleBackColor = true;
        this.firstCategoryButton1.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // firstCategoryButton2
        // 
        this.firstCategoryButton2.FlatStyle = FlatStyle.Flat;
        this.firstCategoryButton2.Font = new Font("Arial Rounded MT Bold", 22.5F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.firstCategoryButton2.ForeColor = Color.White;
        this.firstCategoryButton2.Location = new Point(528, 1440);
        this.firstCategoryButton2.BorderSize = 0;
        this.firstCategoryButton2.Name = "firstCategoryButton2";
        this.firstCategoryButton2.Size = new Size(161, 119);
        this.firstCategoryButton2.CornerRadius = 0F;
        this.firstCategoryButton2.TabIndex = 18;
        this.firstCategoryButton2.Text = "case";
        this.firstCategoryButton2.UseVisualStyleBackColor = true;
        this.firstCategoryButton2.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // firstCategoryButton3
        // 
        this.firstCategoryButton3.FlatStyle = FlatStyle.Flat;
        this.firstCategoryButton3.Font = new Font("Microsoft Sans Serif", 33.75F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.firstCategoryButton3.ForeColor = Color.White;
        this.firstCategoryButton3.Location = new Point(784, 1308);
        this.firstCategoryButton3.BorderSize = 0;
        this.firstCategoryButton3.Name = "firstCategoryButton3";
        this.firstCategoryButton3.Size = new Size(160, 149);
        this.firstCategoryButton3.CornerRadius = 0F;
        this.firstCategoryButton3.TabIndex = 22;
        this.firstCategoryButton3.Text = "dn";
        this.firstCategoryButton3.UseVisualStyleBackColor = true;
        this.firstCategoryButton3.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // firstCategoryButton4
        // 
        this.firstCategoryButton4.FlatStyle = FlatStyle.Flat;
        this.firstCategoryButton4.Font = new Font("Times New Roman", 30F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.firstCategoryButton4.ForeColor = Color.White;
        this.firstCategoryButton4.Location = new Point(1100, 1308);
        this.firstCategoryButton4.BorderSize = 0;
        this.firstCategoryButton4.Name = "firstCategoryButton4";
        this.firstCategoryButton4.Size = new Size(160, 149);
        this.firstCategoryButton4.CornerRadius = 0F;
        this.firstCategoryButton4.TabIndex = 44;
        this.firstCategoryButton4.Text = "dn";
        this.firstCategoryButton4.UseVisualStyleBackColor = true;
        this.firstCategoryButton4.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // firstCategoryButton5
        // 
        this.firstCategoryButton5.FlatStyle = FlatStyle.Flat;
        this.firstCategoryButton5.Font = new Font("Digital-7 Mono", 33.75F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.firstCategoryButton5.ForeColor = Color.White;
        this.firstCategoryButton5.Location = new Point(96, 1672);
        this.firstCategoryButton5.BorderSize = 0;
        this.firstCategoryButton5.Name = "firstCategoryButton5";
        this.firstCategoryButton5.Size = new Size(661, 45);
        this.firstCategoryButton5.CornerRadius = 0F;
        this.firstCategoryButton5.TabIndex = 46;
        this.firstCategoryButton5.Text = "CAS";
        this.firstCategoryButton5.UseVisualStyleBackColor = true;
        this.firstCategoryButton5.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // firstCategoryAmountLabel
        // 
        this.firstCategoryAmountLabel.BackColor = Color.Transparent;
        this.firstCategoryAmountLabel.Font = new Font("Times New Roman", 16.25F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.firstCategoryAmountLabel.ForeColor = Color.White;
        this.firstCategoryAmountLabel.Location = new Point(1208, 0);
        this.firstCategoryAmountLabel.Name = "firstCategoryAmountLabel";
        this.firstCategoryAmountLabel.Size = new Size(555, 120);
        this.firstCategoryAmountLabel.TabIndex = 76;
        this.firstCategoryAmountLabel.Text = "HEADING";
        this.firstCategoryAmountLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // firstCategoryInput
        // 
        this.firstCategoryInput.InputFilter = global::TextInputBox.InputFilterKind.LeftAndTextChanged;
        this.firstCategoryInput.BackColor = Color.White;
        this.firstCategoryInput.ForeColor = Color.White;
        this.firstCategoryInput.Location = new Point(958, 0);
        this.firstCategoryInput.MaxLength = 35;
        this.firstCategoryInput.Name = "firstCategoryInput";
        this.firstCategoryInput.Padding = new Padding(1);
        this.firstCategoryInput.PasswordChar = '\0';
        this.firstCategoryInput.Size = new Size(250, 120);
        this.firstCategoryInput.TabIndex = 3;
        this.firstCategoryInput.TextAlignment = HorizontalAlignment.Right;
        this.firstCategoryInput.Leave += new global::System.EventHandler(this.OnPageFieldLeave);
        // 
        // firstCategoryValueLabel
        // 
        this.firstCategoryValueLabel.BackColor = Color.Transparent;
        this.firstCategoryValueLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.firstCategoryValueLabel.ForeColor = Color.White;
        this.firstCategoryValueLabel.Location = new Point(1208, 0);
        this.firstCategoryValueLabel.Name = "firstCategoryValueLabel";
        this.firstCategoryValueLabel.Size = new Size(655, 120);
        this.firstCategoryValueLabel.TabIndex = 48;
        this.firstCategoryValueLabel.TextAlign = ContentAlignment.MiddleRight;
        // 
        // firstCategoryProgress
        // 
        this.firstCategoryProgress.BackColor = Color.Black;
        this.firstCategoryProgress.DataSource = null;
        this.firstCategoryProgress.ForeColor = Color.White;
        this.firstCategoryProgress.Location = new Point(0, 120);
        this.firstCategoryProgress.Name = "firstCategoryProgress";
        this.firstCategoryProgress.Size = new Size(600, 764);
        this.firstCategoryProgress.TabIndex = 143;
        // 
        // secondCategoryPanel
        // 
        this.secondCategoryPanel.Controls.Add(this.secondCategoryToggleButton);
        this.secondCategoryPanel.Controls.Add(this.secondCategoryLabel);
        this.secondCategoryPanel.Controls.Add(this.secondCategoryButton1);
        this.secondCategoryPanel.Controls.Add(this.secondCategoryButton2);
        this.secondCategoryPanel.Controls.Add(this.secondCategoryButton3);
        this.secondCategoryPanel.Controls.Add(this.secondCategoryButton4);
        this.secondCategoryPanel.Controls.Add(this.secondCategoryButton5);
        this.secondCategoryPanel.Controls.Add(this.secondCategoryAmountLabel);
        this.secondCategoryPanel.Controls.Add(this.secondCategoryInput);
        this.secondCategoryPanel.Controls.Add(this.secondCategoryValueLabel);
        this.secondCategoryPanel.Controls.Add(this.secondCategoryProgress);
        this.secondCategoryPanel.Location = new Point(3160, 3292);
        this.secondCategoryPanel.Margin = new Padding(20, 20, 0, 20);
        this.secondCategoryPanel.Name = "secondCategoryPanel";
        this.secondCategoryPanel.Size = new Size(1808, 1592);
        this.secondCategoryPanel.TabIndex = 169;
        this.secondCategoryPanel.Visible = false;
        // 
        // secondCategoryToggleButton
        // 
        this.secondCategoryToggleButton.FlatStyle = FlatStyle.Flat;
        this.secondCategoryToggleButton.ForeColor = Color.White;
        this.secondCategoryToggleButton.Image = DataTables.ExpandIcon;
        this.secondCategoryToggleButton.Location = new Point(1580, 0);
        this.secondCategoryToggleButton.BorderSize = 0;
        this.secondCategoryToggleButton.Name = "secondCategoryToggleButton";
        this.secondCategoryToggleButton.Size = new Size(225, 119);
        this.secondCategoryToggleButton.CornerRadius = 0F;
        this.secondCategoryToggleButton.TabIndex = 16;
        this.secondCategoryToggleButton.UseVisualStyleBackColor = true;
        this.secondCategoryToggleButton.Click += new global::System.EventHandler(this.OnPrimaryAmountChanged);
        // 
        // secondCategoryLabel
        // 
        this.secondCategoryLabel.BackColor = Color.Transparent;
        this.secondCategoryLabel.Font = new Font("Digital-7 Mono", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.secondCategoryLabel.ForeColor = Color.White;
        this.secondCategoryLabel.Location = new Point(200, 0);
        this.secondCategoryLabel.Name = "secondCategoryLabel";
        this.secondCategoryLabel.Size = new Size(291, 120);
        this.secondCategoryLabel.TabIndex = 91;
        this.secondCategoryLabel.TextAlign = ContentAlignment.MiddleRight;
        // 
        // secondCategoryButton1
        // 
        this.secondCategoryButton1.FlatStyle = FlatStyle.Flat;
        this.secondCategoryButton1.Font = new Font("Microsoft Sans Serif", 54F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.secondCategoryButton1.ForeColor = Color.White;
        this.secondCategoryButton1.Location = new Point(409, 1440);
        this.secondCategoryButton1.BorderSize = 0;
        this.secondCategoryButton1.Name = "secondCategoryButton1";
        this.secondCategoryButton1.Size = new Size(213, 167);
        this.secondCategoryButton1.CornerRadius = 0F;
        this.secondCategoryButton1.TabIndex = 21;
        this.secondCategoryButton1.Text = "apl";
        this.secondCategoryButton1.UseVisualStyleBackColor = true;
        this.secondCategoryButton1.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // secondCategoryButton2
        // 
        this.secondCategoryButton2.FlatStyle = FlatStyle.Flat;
        this.secondCategoryButton2.Font = new Font("Times New Roman", 33.75F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.secondCategoryButton2.ForeColor = Color.White;
        this.secondCategoryButton2.Location = new Point(176, 1308);
        this.secondCategoryButton2.BorderSize = 0;
        this.secondCategoryButton2.Name = "secondCategoryButton2";
        this.secondCategoryButton2.Size = new Size(276, 149);
        this.secondCategoryButton2.CornerRadius = 0F;
        this.secondCategoryButton2.TabIndex = 24;
        this.secondCategoryButton2.Text = "case";
        this.secondCategoryButton2.UseVisualStyleBackColor = true;
        this.secondCategoryButton2.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // secondCategoryButton3
        // 
        this.secondCategoryButton3.FlatStyle = FlatStyle.Flat;
        this.secondCategoryButton3.Font = new Font("Microsoft Sans Serif", 33.75F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.secondCategoryButton3.ForeColor = Color.White;
        this.secondCategoryButton3.Location = new Point(460, 1308);
        this.secondCategoryButton3.BorderSize = 0;
        this.secondCategoryButton3.Name = "secondCategoryButton3";
        this.secondCategoryButton3.Size = new Size(149, 582);
        this.secondCategoryButton3.CornerRadius = 0F;
        this.secondCategoryButton3.TabIndex = 34;
        this.secondCategoryButton3.Text = "+";
        this.secondCategoryButton3.UseVisualStyleBackColor = true;
        this.secondCategoryButton3.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // secondCategoryButton4
        // 
        this.secondCategoryButton4.FlatStyle = FlatStyle.Flat;
        this.secondCategoryButton4.Font = new Font("Microsoft Sans Serif", 33.75F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.secondCategoryButton4.ForeColor = Color.White;
        this.secondCategoryButton4.Location = new Point(314, 1308);
        this.secondCategoryButton4.BorderSize = 0;
        this.secondCategoryButton4.Name = "secondCategoryButton4";
        this.secondCategoryButton4.Size = new Size(276, 582);
        this.secondCategoryButton4.CornerRadius = 0F;
        this.secondCategoryButton4.TabIndex = 25;
        this.secondCategoryButton4.Text = "7";
        this.secondCategoryButton4.UseVisualStyleBackColor = true;
        this.secondCategoryButton4.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // secondCategoryButton5
        // 
        this.secondCategoryButton5.FlatStyle = FlatStyle.Flat;
        this.secondCategoryButton5.Font = new Font("Microsoft Sans Serif", 33.75F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.secondCategoryButton5.ForeColor = Color.White;
        this.secondCategoryButton5.Location = new Point(620, 1308);
        this.secondCategoryButton5.BorderSize = 0;
        this.secondCategoryButton5.Name = "secondCategoryButton5";
        this.secondCategoryButton5.Size = new Size(149, 582);
        this.secondCategoryButton5.CornerRadius = 0F;
        this.secondCategoryButton5.TabIndex = 36;
        this.secondCategoryButton5.Text = "CAS";
        this.secondCategoryButton5.UseVisualStyleBackColor = true;
        this.secondCategoryButton5.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // secondCategoryAmountLabel
        // 
        this.secondCategoryAmountLabel.BackColor = Color.Transparent;
        this.secondCategoryAmountLabel.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.secondCategoryAmountLabel.ForeColor = Color.White;
        this.secondCategoryAmountLabel.Location = new Point(1208, 0);
        this.secondCategoryAmountLabel.Name = "secondCategoryAmountLabel";
        this.secondCategoryAmountLabel.Size = new Size(600, 120);
        this.secondCategoryAmountLabel.TabIndex = 96;
        this.secondCategoryAmountLabel.Text = "HEADING";
        this.secondCategoryAmountLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // secondCategoryInput
        // 
        this.secondCategoryInput.InputFilter = global::TextInputBox.InputFilterKind.LeftAndTextChanged;
        this.secondCategoryInput.BackColor = Color.White;
        this.secondCategoryInput.ForeColor = Color.White;
        this.secondCategoryInput.Location = new Point(958, 0);
        this.secondCategoryInput.MaxLength = 35;
        this.secondCategoryInput.Name = "secondCategoryInput";
        this.secondCategoryInput.Padding = new Padding(1);
        this.secondCategoryInput.PasswordChar = '\0';
        this.secondCategoryInput.Size = new Size(250, 105);
        this.secondCategoryInput.TabIndex = 2;
        this.secondCategoryInput.TextAlignment = HorizontalAlignment.Right;
        this.secondCategoryInput.Leave += new global::System.EventHandler(this.OnPageFieldLeave);
        // 
        // secondCategoryValueLabel
        // 
        this.secondCategoryValueLabel.BackColor = Color.Transparent;
        this.secondCategoryValueLabel.Font = new Font("Arial Rounded MT Bold", 26.25F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.secondCategoryValueLabel.ForeColor = Color.White;
        this.secondCategoryValueLabel.Location = new Point(1208, 0);
        this.secondCategoryValueLabel.Name = "secondCategoryValueLabel";
        this.secondCategoryValueLabel.Size = new Size(555, 120);
        this.secondCategoryValueLabel.TabIndex = 48;
        this.secondCategoryValueLabel.TextAlign = ContentAlignment.MiddleRight;
        // 
        // secondCategoryProgress
        // 
        this.secondCategoryProgress.BackColor = Color.Black;
        this.secondCategoryProgress.DataSource = null;
        this.secondCategoryProgress.ForeColor = Color.White;
        this.secondCategoryProgress.Location = new Point(0, 149);
        this.secondCategoryProgress.Name = "secondCategoryProgress";
        this.secondCategoryProgress.Size = new Size(1808, 598);
        this.secondCategoryProgress.TabIndex = 142;
        // 
        // thirdCategoryPanel
        // 
        this.thirdCategoryPanel.Controls.Add(this.thirdCategoryToggleButton);
        this.thirdCategoryPanel.Controls.Add(this.thirdCategoryLabel);
        this.thirdCategoryPanel.Controls.Add(this.thirdCategoryButton1);
        this.thirdCategoryPanel.Controls.Add(this.thirdCategoryButton2);
        this.thirdCategoryPanel.Controls.Add(this.thirdCategoryButton3);
        this.thirdCategoryPanel.Controls.Add(this.thirdCategoryButton4);
        this.thirdCategoryPanel.Controls.Add(this.thirdCategoryButton5);
        this.thirdCategoryPanel.Controls.Add(this.thirdCategoryAmountLabel);
        this.thirdCategoryPanel.Controls.Add(this.thirdCategoryInput);
        this.thirdCategoryPanel.Controls.Add(this.thirdCategoryValueLabel);
        this.thirdCategoryPanel.Controls.Add(this.thirdCategoryProgress);
        this.thirdCategoryPanel.Location = new Point(3160, 2600);
        this.thirdCategoryPanel.Margin = new Padding(20, 20, 0, 20);
        this.thirdCategoryPanel.Name = "thirdCategoryPanel";
        this.thirdCategoryPanel.Size = new Size(2008, 520);
        this.thirdCategoryPanel.TabIndex = 164;
        this.thirdCategoryPanel.Visible = false;
        // 
        // thirdCategoryToggleButton
        // 
        this.thirdCategoryToggleButton.FlatStyle = FlatStyle.Flat;
        this.thirdCategoryToggleButton.ForeColor = Color.White;
        this.thirdCategoryToggleButton.Image = DataTables.ExpandIcon;
        this.thirdCategoryToggleButton.Location = new Point(490, 0);
        this.thirdCategoryToggleButton.BorderSize = 0;
        this.thirdCategoryToggleButton.Name = "thirdCategoryToggleButton";
        this.thirdCategoryToggleButton.Size = new Size(500, 150);
        this.thirdCategoryToggleButton.CornerRadius = 0F;
        this.thirdCategoryToggleButton.TabIndex = 154;
        this.thirdCategoryToggleButton.UseVisualStyleBackColor = true;
        this.thirdCategoryToggleButton.Click += new global::System.EventHandler(this.OnPrimaryAmountChanged);
        // 
        // thirdCategoryLabel
        // 
        this.thirdCategoryLabel.BackColor = Color.Transparent;
        this.thirdCategoryLabel.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.thirdCategoryLabel.ForeColor = Color.White;
        this.thirdCategoryLabel.Location = new Point(20, 0);
        this.thirdCategoryLabel.Name = "thirdCategoryLabel";
        this.thirdCategoryLabel.Size = new Size(1161, 150);
        this.thirdCategoryLabel.TabIndex = 41;
        this.thirdCategoryLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // thirdCategoryButton1
        // 
        this.thirdCategoryButton1.FlatStyle = FlatStyle.Flat;
        this.thirdCategoryButton1.Font = new Font("Arial Rounded MT Bold", 33.75F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.thirdCategoryButton1.ForeColor = Color.White;
        this.thirdCategoryButton1.Location = new Point(300, 360);
        this.thirdCategoryButton1.BorderSize = 0;
        this.thirdCategoryButton1.Name = "thirdCategoryButton1";
        this.thirdCategoryButton1.Size = new Size(269, 150);
        this.thirdCategoryButton1.CornerRadius = 0F;
        this.thirdCategoryButton1.TabIndex = 51;
        this.thirdCategoryButton1.Text = "apr";
        this.thirdCategoryButton1.UseVisualStyleBackColor = true;
        this.thirdCategoryButton1.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // thirdCategoryButton2
        // 
        this.thirdCategoryButton2.FlatStyle = FlatStyle.Flat;
        this.thirdCategoryButton2.Font = new Font("Digital-7 Mono", 30F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.thirdCategoryButton2.ForeColor = Color.White;
        this.thirdCategoryButton2.Location = new Point(528, 360);
        this.thirdCategoryButton2.BorderSize = 0;
        this.thirdCategoryButton2.Name = "thirdCategoryButton2";
        this.thirdCategoryButton2.Size = new Size(281, 150);
        this.thirdCategoryButton2.CornerRadius = 0F;
        this.thirdCategoryButton2.TabIndex = 52;
        this.thirdCategoryButton2.Text = "case";
        this.thirdCategoryButton2.UseVisualStyleBackColor = true;
        this.thirdCategoryButton2.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // thirdCategoryButton3
        // 
        this.thirdCategoryButton3.FlatStyle = FlatStyle.Flat;
        this.thirdCategoryButton3.Font = new Font("Arial Rounded MT Bold", 33.75F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.thirdCategoryButton3.ForeColor = Color.White;
        this.thirdCategoryButton3.Location = new Point(820, 360);
        this.thirdCategoryButton3.BorderSize = 0;
        this.thirdCategoryButton3.Name = "thirdCategoryButton3";
        this.thirdCategoryButton3.Size = new Size(268, 150);
        this.thirdCategoryButton3.CornerRadius = 0F;
        this.thirdCategoryButton3.TabIndex = 45;
        this.thirdCategoryButton3.Text = "+";
        this.thirdCategoryButton3.UseVisualStyleBackColor = true;
        this.thirdCategoryButton3.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // thirdCategoryButton4
        // 
        this.thirdCategoryButton4.FlatStyle = FlatStyle.Flat;
        this.thirdCategoryButton4.Font = new Font("Digital-7 Mono", 42.24F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.thirdCategoryButton4.ForeColor = Color.White;
        this.thirdCategoryButton4.Location = new Point(1100, 360);
        this.thirdCategoryButton4.BorderSize = 0;
        this.thirdCategoryButton4.Name = "thirdCategoryButton4";
        this.thirdCategoryButton4.Size = new Size(271, 155);
        this.thirdCategoryButton4.CornerRadius = 0F;
        this.thirdCategoryButton4.TabIndex = 53;
        this.thirdCategoryButton4.Text = "ix";
        this.thirdCategoryButton4.UseVisualStyleBackColor = true;
        this.thirdCategoryButton4.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // thirdCategoryButton5
        // 
        this.thirdCategoryButton5.FlatStyle = FlatStyle.Flat;
        this.thirdCategoryButton5.Font = new Font("Digital-7 Mono", 30F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.thirdCategoryButton5.ForeColor = Color.White;
        this.thirdCategoryButton5.Location = new Point(336, 360);
        this.thirdCategoryButton5.BorderSize = 0;
        this.thirdCategoryButton5.Name = "thirdCategoryButton5";
        this.thirdCategoryButton5.Size = new Size(161, 150);
        this.thirdCategoryButton5.CornerRadius = 0F;
        this.thirdCategoryButton5.TabIndex = 47;
        this.thirdCategoryButton5.Text = "apr";
        this.thirdCategoryButton5.UseVisualStyleBackColor = true;
        this.thirdCategoryButton5.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // thirdCategoryAmountLabel
        // 
        this.thirdCategoryAmountLabel.BackColor = Color.Transparent;
        this.thirdCategoryAmountLabel.Font = new Font("Arial Rounded MT Bold", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.thirdCategoryAmountLabel.ForeColor = Color.White;
        this.thirdCategoryAmountLabel.Location = new Point(40, 0);
        this.thirdCategoryAmountLabel.Name = "thirdCategoryAmountLabel";
        this.thirdCategoryAmountLabel.Size = new Size(657, 120);
        this.thirdCategoryAmountLabel.TabIndex = 96;
        this.thirdCategoryAmountLabel.Text = "Baro";
        this.thirdCategoryAmountLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // thirdCategoryInput
        // 
        this.thirdCategoryInput.InputFilter = global::TextInputBox.InputFilterKind.LeftAndTextChanged;
        this.thirdCategoryInput.BackColor = Color.White;
        this.thirdCategoryInput.ForeColor = Color.White;
        this.thirdCategoryInput.Location = new Point(697, 0);
        this.thirdCategoryInput.MaxLength = 35;
        this.thirdCategoryInput.Name = "thirdCategoryInput";
        this.thirdCategoryInput.Padding = new Padding(1);
        this.thirdCategoryInput.PasswordChar = '\0';
        this.thirdCategoryInput.Size = new Size(661, 149);
        this.thirdCategoryInput.TabIndex = 48;
        this.thirdCategoryInput.TextAlignment = HorizontalAlignment.Right;
        this.thirdCategoryInput.Leave += new global::System.EventHandler(this.OnPageFieldLeave);
        // 
        // thirdCategoryValueLabel
        // 
        this.thirdCategoryValueLabel.BackColor = Color.Transparent;
        this.thirdCategoryValueLabel.Font = new Font("Times New Roman", 16.25F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.thirdCategoryValueLabel.ForeColor = Color.White;
        this.thirdCategoryValueLabel.Location = new Point(1, 0);
        this.thirdCategoryValueLabel.Name = "thirdCategoryValueLabel";
        this.thirdCategoryValueLabel.Size = new Size(52, 149);
        this.thirdCategoryValueLabel.TabIndex = 50;
        this.thirdCategoryValueLabel.TextAlign = ContentAlignment.MiddleRight;
        // 
        // thirdCategoryProgress
        // 
        this.thirdCategoryProgress.BackColor = Color.Black;
        this.thirdCategoryProgress.DataSource = null;
        this.thirdCategoryProgress.ForeColor = Color.White;
        this.thirdCategoryProgress.Location = new Point(0, 149);
        this.thirdCategoryProgress.Name = "thirdCategoryProgress";
        this.thirdCategoryProgress.Size = new Size(1022, 598);
        this.thirdCategoryProgress.TabIndex = 142;
        // 
        // fourthCategoryPanel
        // 
        this.fourthCategoryPanel.Controls.Add(this.fourthCategoryToggleButton);
        this.fourthCategoryPanel.Controls.Add(this.fourthCategoryLabel);
        this.fourthCategoryPanel.Controls.Add(this.fourthCategoryButton1);
        this.fourthCategoryPanel.Controls.Add(this.fourthCategoryButton2);
        this.fourthCategoryPanel.Controls.Add(this.fourthCategoryButton3);
        this.fourthCategoryPanel.Controls.Add(this.fourthCategoryButton4);
        this.fourthCategoryPanel.Controls.Add(this.fourthCategoryButton5);
        this.fourthCategoryPanel.Controls.Add(this.fourthCategoryAmountLabel);
        this.fourthCategoryPanel.Controls.Add(this.fourthCategoryInput);
        this.fourthCategoryPanel.Controls.Add(this.fourthCategoryValueLabel);
        this.fourthCategoryPanel.Controls.Add(this.fourthCategoryProgress);
        this.fourthCategoryPanel.Location = new Point(3160, 2134);
        this.fourthCategoryPanel.Margin = new Padding(20, 20, 0, 20);
        this.fourthCategoryPanel.Name = "fourthCategoryPanel";
        this.fourthCategoryPanel.Size = new Size(1808, 1592);
        this.fourthCategoryPanel.TabIndex = 169;
        this.fourthCategoryPanel.Visible = false;
        // 
        // fourthCategoryToggleButton
        // 
        this.fourthCategoryToggleButton.FlatStyle = FlatStyle.Flat;
        this.fourthCategoryToggleButton.ForeColor = Color.White;
        this.fourthCategoryToggleButton.Image = DataTables.ExpandIcon;
        this.fourthCategoryToggleButton.Location = new Point(490, 0);
        this.fourthCategoryToggleButton.BorderSize = 0;
        this.fourthCategoryToggleButton.Name = "fourthCategoryToggleButton";
        this.fourthCategoryToggleButton.Size = new Size(225, 119);
        this.fourthCategoryToggleButton.CornerRadius = 0F;
        this.fourthCategoryToggleButton.TabIndex = 152;
        this.fourthCategoryToggleButton.UseVisualStyleBackColor = true;
        this.fourthCategoryToggleButton.Click += new global::System.EventHandler(this.OnPrimaryAmountChanged);
        // 
        // fourthCategoryLabel
        // 
        this.fourthCategoryLabel.BackColor = Color.Transparent;
        this.fourthCategoryLabel.Font = new Font("Arial Rounded MT Bold", 26.25F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.fourthCategoryLabel.ForeColor = Color.White;
        this.fourthCategoryLabel.Location = new Point(200, 0);
        this.fourthCategoryLabel.Name = "fourthCategoryLabel";
        this.fourthCategoryLabel.Size = new Size(291, 120);
        this.fourthCategoryLabel.TabIndex = 74;
        this.fourthCategoryLabel.TextAlign = ContentAlignment.MiddleRight;
        // 
        // fourthCategoryButton1
        // 
        this.fourthCategoryButton1.FlatStyle = FlatStyle.Flat;
        this.fourthCategoryButton1.Font = new Font("Arial Rounded MT Bold", 54F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.fourthCategoryButton1.ForeColor = Color.White;
        this.fourthCategoryButton1.Location = new Point(40, 1308);
        this.fourthCategoryButton1.BorderSize = 0;
        this.fourthCategoryButton1.Name = "fourthCategoryButton1";
        this.fourthCategoryButton1.Size = new Size(156, 149);
        this.fourthCategoryButton1.CornerRadius = 0F;
        this.fourthCategoryButton1.TabIndex = 25;
        this.fourthCategoryButton1.Text = "apl";
        this.fourthCategoryButton1.UseVisualStyleBackColor = true;
        this.fourthCategoryButton1.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // fourthCategoryButton2
        // 
        this.fourthCategoryButton2.FlatStyle = FlatStyle.Flat;
        this.fourthCategoryButton2.Font = new Font("Arial Rounded MT Bold", 22.5F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.fourthCategoryButton2.ForeColor = Color.White;
        this.fourthCategoryButton2.Location = new Point(200, 1308);
        this.fourthCategoryButton2.BorderSize = 0;
        this.fourthCategoryButton2.Name = "fourthCategoryButton2";
        this.fourthCategoryButton2.Size = new Size(159, 149);
        this.fourthCategoryButton2.CornerRadius = 0F;
        this.fourthCategoryButton2.TabIndex = 43;
        this.fourthCategoryButton2.Text = "max";
        this.fourthCategoryButton2.UseVisualStyleBackColor = true;
        this.fourthCategoryButton2.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // fourthCategoryButton3
        // 
        this.fourthCategoryButton3.FlatStyle = FlatStyle.Flat;
        this.fourthCategoryButton3.Font = new Font("Times New Roman", 54F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.fourthCategoryButton3.ForeColor = Color.White;
        this.fourthCategoryButton3.Location = new Point(360, 1308);
        this.fourthCategoryButton3.BorderSize = 0;
        this.fourthCategoryButton3.Name = "fourthCategoryButton3";
        this.fourthCategoryButton3.Size = new Size(156, 149);
        this.fourthCategoryButton3.CornerRadius = 0F;
        this.fourthCategoryButton3.TabIndex = 47;
        this.fourthCategoryButton3.Text = "case";
        this.fourthCategoryButton3.UseVisualStyleBackColor = true;
        this.fourthCategoryButton3.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // fourthCategoryButton4
        // 
        this.fourthCategoryButton4.FlatStyle = FlatStyle.Flat;
        this.fourthCategoryButton4.Font = new Font("Microsoft Sans Serif", 54F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.fourthCategoryButton4.ForeColor = Color.White;
        this.fourthCategoryButton4.Location = new Point(520, 1308);
        this.fourthCategoryButton4.BorderSize = 0;
        this.fourthCategoryButton4.Name = "fourthCategoryButton4";
        this.fourthCategoryButton4.Size = new Size(156, 170);
        this.fourthCategoryButton4.CornerRadius = 0F;
        this.fourthCategoryButton4.TabIndex = 26;
        this.fourthCategoryButton4.Text = "7";
        this.fourthCategoryButton4.UseVisualStyleBackColor = true;
        this.fourthCategoryButton4.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // fourthCategoryButton5
        // 
        this.fourthCategoryButton5.FlatStyle = FlatStyle.Flat;
        this.fourthCategoryButton5.Font = new Font("Arial Rounded MT Bold", 30F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.fourthCategoryButton5.ForeColor = Color.White;
        this.fourthCategoryButton5.Location = new Point(680, 0);
        this.fourthCategoryButton5.BorderSize = 0;
        this.fourthCategoryButton5.Name = "fourthCategoryButton5";
        this.fourthCategoryButton5.Size = new Size(169, 1308);
        this.fourthCategoryButton5.CornerRadius = 0F;
        this.fourthCategoryButton5.TabIndex = 48;
        this.fourthCategoryButton5.Text = "å";
        this.fourthCategoryButton5.UseVisualStyleBackColor = true;
        this.fourthCategoryButton5.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // fourthCategoryAmountLabel
        // 
        this.fourthCategoryAmountLabel.BackColor = Color.Transparent;
        this.fourthCategoryAmountLabel.Font = new Font("Arial Rounded MT Bold", 26.25F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.fourthCategoryAmountLabel.ForeColor = Color.White;
        this.fourthCategoryAmountLabel.Location = new Point(1208, 0);
        this.fourthCategoryAmountLabel.Name = "fourthCategoryAmountLabel";
        this.fourthCategoryAmountLabel.Size = new Size(525, 120);
        this.fourthCategoryAmountLabel.TabIndex = 82;
        this.fourthCategoryAmountLabel.Text = "ALT";
        this.fourthCategoryAmountLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // fourthCategoryInput
        // 
        this.fourthCategoryInput.InputFilter = global::TextInputBox.InputFilterKind.LeftAndTextChanged;
        this.fourthCategoryInput.BackColor = Color.White;
        this.fourthCategoryInput.ForeColor = Color.White;
        this.fourthCategoryInput.Location = new Point(472, 0);
        this.fourthCategoryInput.MaxLength = 35;
        this.fourthCategoryInput.Name = "fourthCategoryInput";
        this.fourthCategoryInput.Padding = new Padding(1);
        this.fourthCategoryInput.PasswordChar = '\0';
        this.fourthCategoryInput.Size = new Size(525, 120);
        this.fourthCategoryInput.TabIndex = 2;
        this.fourthCategoryInput.TextAlignment = HorizontalAlignment.Right;
        this.fourthCategoryInput.Leave += new global::System.EventHandler(this.OnPageFieldLeave);
        // 
        // fourthCategoryValueLabel
        // 
        this.fourthCategoryValueLabel.BackColor = Color.Transparent;
        this.fourthCategoryValueLabel.Font = new Font("Digital-7 Mono", 16.25F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.fourthCategoryValueLabel.ForeColor = Color.White;
        this.fourthCategoryValueLabel.Location = new Point(75, 0);
        this.fourthCategoryValueLabel.Name = "fourthCategoryValueLabel";
        this.fourthCategoryValueLabel.Size = new Size(193, 1070);
        this.fourthCategoryValueLabel.TabIndex = 81;
        this.fourthCategoryValueLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // fourthCategoryProgress
        // 
        this.fourthCategoryProgress.BackColor = Color.Black;
        this.fourthCategoryProgress.DataSource = null;
        this.fourthCategoryProgress.ForeColor = Color.White;
        this.fourthCategoryProgress.Location = new Point(0, 800);
        this.fourthCategoryProgress.Name = "fourthCategoryProgress";
        this.fourthCategoryProgress.Size = new Size(163, 764);
        this.fourthCategoryProgress.TabIndex = 28;
        // 
        // fifthCategoryPanel
        // 
        this.fifthCategoryPanel.Controls.Add(this.fifthCategoryToggleButton);
        this.fifthCategoryPanel.Controls.Add(this.fifthCategoryLabel);
        this.fifthCategoryPanel.Controls.Add(this.fifthCategoryButton1);
        this.fifthCategoryPanel.Controls.Add(this.fifthCategoryButton2);
        this.fifthCategoryPanel.Controls.Add(this.fifthCategoryButton3);
        this.fifthCategoryPanel.Controls.Add(this.fifthCategoryButton4);
        this.fifthCategoryPanel.Controls.Add(this.fifthCategoryButton5);
        this.fifthCategoryPanel.Controls.Add(this.fifthCategoryAmountLabel);
        this.fifthCategoryPanel.Controls.Add(this.fifthCategoryInput);
        this.fifthCategoryPanel.Controls.Add(this.fifthCategoryValueLabel);
        this.fifthCategoryPanel.Controls.Add(this.fifthCategoryProgress);
        this.fifthCategoryPanel.Location = new Point(3160, 1600);
        this.fifthCategoryPanel.Margin = new Padding(20, 20, 0, 20);
        this.fifthCategoryPanel.Name = "fifthCategoryPanel";
        this.fifthCategoryPanel.Size = new Size(1820, 520);
        this.fifthCategoryPanel.TabIndex = 168;
        this.fifthCategoryPanel.Visible = false;
        // 
        // fifthCategoryToggleButton
        // 
        this.fifthCategoryToggleButton.FlatStyle = FlatStyle.Flat;
        this.fifthCategoryToggleButton.ForeColor = Color.White;
        this.fifthCategoryToggleButton.Image = DataTables.ExpandIcon;
        this.fifthCategoryToggleButton.Location = new Point(1560, 0);
        this.fifthCategoryToggleButton.BorderSize = 0;
        this.fifthCategoryToggleButton.Name = "fifthCategoryToggleButton";
        this.fifthCategoryToggleButton.Size = new Size(244, 60);
        this.fifthCategoryToggleButton.CornerRadius = 0F;
        this.fifthCategoryToggleButton.TabIndex = 163;
        this.fifthCategoryToggleButton.UseVisualStyleBackColor = true;
        this.fifthCategoryToggleButton.Click += new global::System.EventHandler(this.OnPrimaryAmountChanged);
        // 
        // fifthCategoryLabel
        // 
        this.fifthCategoryLabel.BackColor = Color.Transparent;
        this.fifthCategoryLabel.Font = new Font("Arial Rounded MT Bold", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.fifthCategoryLabel.ForeColor = Color.White;
        this.fifthCategoryLabel.Location = new Point(200, 0);
        this.fifthCategoryLabel.Name = "fifthCategoryLabel";
        this.fifthCategoryLabel.Size = new Size(399, 60);
        this.fifthCategoryLabel.TabIndex = 41;
        this.fifthCategoryLabel.TextAlign = ContentAlignment.MiddleRight;
        // 
        // fifthCategoryButton1
        // 
        this.fifthCategoryButton1.FlatStyle = FlatStyle.Flat;
        this.fifthCategoryButton1.Font = new Font("Microsoft Sans Serif", 30F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.fifthCategoryButton1.ForeColor = Color.White;
        this.fifthCategoryButton1.Location = new Point(0, 310);
        this.fifthCategoryButton1.BorderSize = 0;
        this.fifthCategoryButton1.Name = "fifthCategoryButton1";
        this.fifthCategoryButton1.Size = new Size(165, 162);
        this.fifthCategoryButton1.CornerRadius = 0F;
        this.fifthCategoryButton1.TabIndex = 44;
        this.fifthCategoryButton1.Text = "7";
        this.fifthCategoryButton1.UseVisualStyleBackColor = true;
        this.fifthCategoryButton1.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // fifthCategoryButton2
        // 
        this.fifthCategoryButton2.FlatStyle = FlatStyle.Flat;
        this.fifthCategoryButton2.Font = new Font("Digital-7 Mono", 30F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.fifthCategoryButton2.ForeColor = Color.White;
        this.fifthCategoryButton2.Location = new Point(380, 310);
        this.fifthCategoryButton2.BorderSize = 0;
        this.fifthCategoryButton2.Name = "fifthCategoryButton2";
        this.fifthCategoryButton2.Size = new Size(265, 82);
        this.fifthCategoryButton2.CornerRadius = 0F;
        this.fifthCategoryButton2.TabIndex = 45;
        this.fifthCategoryButton2.Text = "max";
        this.fifthCategoryButton2.UseVisualStyleBackColor = true;
        this.fifthCategoryButton2.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // fifthCategoryButton3
        // 
        this.fifthCategoryButton3.FlatStyle = FlatStyle.Flat;
        this.fifthCategoryButton3.Font = new Font("Microsoft Sans Serif", 30F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.fifthCategoryButton3.ForeColor = Color.White;
        this.fifthCategoryButton3.Location = new Point(661, 310);
        this.fifthCategoryButton3.BorderSize = 0;
        this.fifthCategoryButton3.Name = "fifthCategoryButton3";
        this.fifthCategoryButton3.Size = new Size(160, 154);
        this.fifthCategoryButton3.CornerRadius = 0F;
        this.fifthCategoryButton3.TabIndex = 47;
        this.fifthCategoryButton3.Text = "+";
        this.fifthCategoryButton3.UseVisualStyleBackColor = true;
        this.fifthCategoryButton3.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // fifthCategoryButton4
        // 
        this.fifthCategoryButton4.FlatStyle = FlatStyle.Flat;
        this.fifthCategoryButton4.Font = new Font("Arial Rounded MT Bold", 54F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.fifthCategoryButton4.ForeColor = Color.White;
        this.fifthCategoryButton4.Location = new Point(1521, 310);
        this.fifthCategoryButton4.BorderSize = 0;
        this.fifthCategoryButton4.Name = "fifthCategoryButton4";
        this.fifthCategoryButton4.Size = new Size(213, 149);
        this.fifthCategoryButton4.CornerRadius = 0F;
        this.fifthCategoryButton4.TabIndex = 46;
        this.fifthCategoryButton4.Text = "dn";
        this.fifthCategoryButton4.UseVisualStyleBackColor = true;
        this.fifthCategoryButton4.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // fifthCategoryButton5
        // 
        this.fifthCategoryButton5.FlatStyle = FlatStyle.Flat;
        this.fifthCategoryButton5.Font = new Font("Arial Rounded MT Bold", 22.5F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.fifthCategoryButton5.ForeColor = Color.White;
        this.fifthCategoryButton5.Location = new Point(1300, 310);
        this.fifthCategoryButton5.BorderSize = 0;
        this.fifthCategoryButton5.Name = "fifthCategoryButton5";
        this.fifthCategoryButton5.Size = new Size(144, 154);
        this.fifthCategoryButton5.CornerRadius = 0F;
        this.fifthCategoryButton5.TabIndex = 48;
        this.fifthCategoryButton5.Text = "lx";
        this.fifthCategoryButton5.UseVisualStyleBackColor = true;
        this.fifthCategoryButton5.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // fifthCategoryAmountLabel
        // 
        this.fifthCategoryAmountLabel.BackColor = Color.Transparent;
        this.fifthCategoryAmountLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.fifthCategoryAmountLabel.ForeColor = Color.White;
        this.fifthCategoryAmountLabel.Location = new Point(1100, 0);
        this.fifthCategoryAmountLabel.Name = "fifthCategoryAmountLabel";
        this.fifthCategoryAmountLabel.Size = new Size(664, 60);
        this.fifthCategoryAmountLabel.TabIndex = 96;
        this.fifthCategoryAmountLabel.Text = "OAT";
        this.fifthCategoryAmountLabel.TextAlign = ContentAlignment.MiddleRight;
        // 
        // fifthCategoryInput
        // 
        this.fifthCategoryInput.InputFilter = global::TextInputBox.InputFilterKind.LeftAndTextChanged;
        this.fifthCategoryInput.BackColor = Color.White;
        this.fifthCategoryInput.ForeColor = Color.White;
        this.fifthCategoryInput.Location = new Point(958, 0);
        this.fifthCategoryInput.MaxLength = 35;
        this.fifthCategoryInput.Name = "fifthCategoryInput";
        this.fifthCategoryInput.Padding = new Padding(1);
        this.fifthCategoryInput.PasswordChar = '\0';
        this.fifthCategoryInput.Size = new Size(250, 105);
        this.fifthCategoryInput.TabIndex = 2;
        this.fifthCategoryInput.TextAlignment = HorizontalAlignment.Right;
        this.fifthCategoryInput.Leave += new global::System.EventHandler(this.OnPageFieldLeave);
        // 
        // fifthCategoryValueLabel
        // 
        this.fifthCategoryValueLabel.BackColor = Color.Transparent;
        this.fifthCategoryValueLabel.Font = new Font("Arial Rounded MT Bold", 26.25F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.fifthCategoryValueLabel.ForeColor = Color.White;
        this.fifthCategoryValueLabel.Location = new Point(75, 0);
        this.fifthCategoryValueLabel.Name = "fifthCategoryValueLabel";
        this.fifthCategoryValueLabel.Size = new Size(282, 60);
        this.fifthCategoryValueLabel.TabIndex = 48;
        this.fifthCategoryValueLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // fifthCategoryProgress
        // 
        this.fifthCategoryProgress.BackColor = Color.Black;
        this.fifthCategoryProgress.DataSource = null;
        this.fifthCategoryProgress.ForeColor = Color.White;
        this.fifthCategoryProgress.Location = new Point(0, 166);
        this.fifthCategoryProgress.Name = "fifthCategoryProgress";
        this.fifthCategoryProgress.Size = new Size(364, 304);
        this.fifthCategoryProgress.TabIndex = 143;
        // 
        // sixthCategoryPanel
        // 
        this.sixthCategoryPanel.Controls.Add(this.sixthCategoryToggleButton);
        this.sixthCategoryPanel.Controls.Add(this.sixthCategoryLabel);
        this.sixthCategoryPanel.Controls.Add(this.sixthCategoryButton1);
        this.sixthCategoryPanel.Controls.Add(this.sixthCategoryButton2);
        this.sixthCategoryPanel.Controls.Add(this.sixthCategoryButton3);
        this.sixthCategoryPanel.Controls.Add(this.sixthCategoryButton4);
        this.sixthCategoryPanel.Controls.Add(this.sixthCategoryButton5);
        this.sixthCategoryPanel.Controls.Add(this.sixthCategoryAmountLabel);
        this.sixthCategoryPanel.Controls.Add(this.sixthCategoryInput);
        this.sixthCategoryPanel.Controls.Add(this.sixthCategoryValueLabel);
        this.sixthCategoryPanel.Controls.Add(this.sixthCategoryProgress);
        this.sixthCategoryPanel.Location = new Point(3160, 1100);
        this.sixthCategoryPanel.Margin = new Padding(20, 20, 0, 20);
        this.sixthCategoryPanel.Name = "sixthCategoryPanel";
        this.sixthCategoryPanel.Size = new Size(165, 700);
        this.sixthCategoryPanel.TabIndex = 191;
        this.sixthCategoryPanel.Visible = false;
        // 
        // sixthCategoryToggleButton
        // 
        this.sixthCategoryToggleButton.FlatStyle = FlatStyle.Flat;
        this.sixthCategoryToggleButton.ForeColor = Color.White;
        this.sixthCategoryToggleButton.Image = DataTables.ExpandIcon;
        this.sixthCategoryToggleButton.Location = new Point(1580, 0);
        this.sixthCategoryToggleButton.BorderSize = 0;
        this.sixthCategoryToggleButton.Name = "sixthCategoryToggleButton";
        this.sixthCategoryToggleButton.Size = new Size(240, 60);
        this.sixthCategoryToggleButton.CornerRadius = 0F;
        this.sixthCategoryToggleButton.TabIndex = 185;
        this.sixthCategoryToggleButton.UseVisualStyleBackColor = true;
        this.sixthCategoryToggleButton.Click += new global::System.EventHandler(this.OnPrimaryAmountChanged);
        // 
        // sixthCategoryLabel
        // 
        this.sixthCategoryLabel.BackColor = Color.Transparent;
        this.sixthCategoryLabel.Font = new Font("Digital-7 Mono", 26.25F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.sixthCategoryLabel.ForeColor = Color.White;
        this.sixthCategoryLabel.Location = new Point(200, 0);
        this.sixthCategoryLabel.Name = "sixthCategoryLabel";
        this.sixthCategoryLabel.Size = new Size(238, 60);
        this.sixthCategoryLabel.TabIndex = 91;
        this.sixthCategoryLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // sixthCategoryButton1
        // 
        this.sixthCategoryButton1.FlatStyle = FlatStyle.Flat;
        this.sixthCategoryButton1.Font = new Font("Digital-7 Mono", 22.5F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.sixthCategoryButton1.ForeColor = Color.White;
        this.sixthCategoryButton1.Location = new Point(40, 360);
        this.sixthCategoryButton1.BorderSize = 0;
        this.sixthCategoryButton1.Name = "sixthCategoryButton1";
        this.sixthCategoryButton1.Size = new Size(80, 60);
        this.sixthCategoryButton1.CornerRadius = 0F;
        this.sixthCategoryButton1.TabIndex = 28;
        this.sixthCategoryButton1.Text = "apl";
        this.sixthCategoryButton1.UseVisualStyleBackColor = true;
        this.sixthCategoryButton1.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // sixthCategoryButton2
        // 
        this.sixthCategoryButton2.FlatStyle = FlatStyle.Flat;
        this.sixthCategoryButton2.Font = new Font("Digital-7 Mono", 54F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.sixthCategoryButton2.ForeColor = Color.White;
        this.sixthCategoryButton2.Location = new Point(130, 360);
        this.sixthCategoryButton2.BorderSize = 0;
        this.sixthCategoryButton2.Name = "sixthCategoryButton2";
        this.sixthCategoryButton2.Size = new Size(135, 60);
        this.sixthCategoryButton2.CornerRadius = 0F;
        this.sixthCategoryButton2.TabIndex = 29;
        this.sixthCategoryButton2.Text = "ADI";
        this.sixthCategoryButton2.UseVisualStyleBackColor = true;
        this.sixthCategoryButton2.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // sixthCategoryButton3
        // 
        this.sixthCategoryButton3.FlatStyle = FlatStyle.Flat;
        this.sixthCategoryButton3.Font = new Font("Arial Rounded MT Bold", 54F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.sixthCategoryButton3.ForeColor = Color.White;
        this.sixthCategoryButton3.Location = new Point(588, 360);
        this.sixthCategoryButton3.BorderSize = 0;
        this.sixthCategoryButton3.Name = "sixthCategoryButton3";
        this.sixthCategoryButton3.Size = new Size(100, 60);
        this.sixthCategoryButton3.CornerRadius = 0F;
        this.sixthCategoryButton3.TabIndex = 30;
        this.sixthCategoryButton3.Text = "NAV";
        this.sixthCategoryButton3.UseVisualStyleBackColor = true;
        this.sixthCategoryButton3.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // sixthCategoryButton4
        // 
        this.sixthCategoryButton4.FlatStyle = FlatStyle.Flat;
        this.sixthCategoryButton4.Font = new Font("Arial Rounded MT Bold", 54F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.sixthCategoryButton4.ForeColor = Color.White;
        this.sixthCategoryButton4.Location = new Point(1521, 360);
        this.sixthCategoryButton4.BorderSize = 0;
        this.sixthCategoryButton4.Name = "sixthCategoryButton4";
        this.sixthCategoryButton4.Size = new Size(105, 60);
        this.sixthCategoryButton4.CornerRadius = 0F;
        this.sixthCategoryButton4.TabIndex = 32;
        this.sixthCategoryButton4.Text = "7";
        this.sixthCategoryButton4.UseVisualStyleBackColor = true;
        this.sixthCategoryButton4.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // sixthCategoryButton5
        // 
        this.sixthCategoryButton5.FlatStyle = FlatStyle.Flat;
        this.sixthCategoryButton5.Font = new Font("Microsoft Sans Serif", 30F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.sixthCategoryButton5.ForeColor = Color.White;
        this.sixthCategoryButton5.Location = new Point(96, 670);
        this.sixthCategoryButton5.BorderSize = 0;
        this.sixthCategoryButton5.Name = "sixthCategoryButton5";
        this.sixthCategoryButton5.Size = new Size(164, 160);
        this.sixthCategoryButton5.CornerRadius = 0F;
        this.sixthCategoryButton5.TabIndex = 33;
        this.sixthCategoryButton5.Text = "apr";
        this.sixthCategoryButton5.UseVisualStyleBackColor = true;
        this.sixthCategoryButton5.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // sixthCategoryAmountLabel
        // 
        this.sixthCategoryAmountLabel.BackColor = Color.Transparent;
        this.sixthCategoryAmountLabel.Font = new Font("Arial Rounded MT Bold", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.sixthCategoryAmountLabel.ForeColor = Color.White;
        this.sixthCategoryAmountLabel.Location = new Point(1208, 0);
        this.sixthCategoryAmountLabel.Name = "sixthCategoryAmountLabel";
        this.sixthCategoryAmountLabel.Size = new Size(241, 60);
        this.sixthCategoryAmountLabel.TabIndex = 91;
        this.sixthCategoryAmountLabel.Text = "OAT";
        this.sixthCategoryAmountLabel.TextAlign = ContentAlignment.MiddleRight;
        // 
        // sixthCategoryInput
        // 
        this.sixthCategoryInput.InputFilter = global::TextInputBox.InputFilterKind.LeftAndTextChanged;
        this.sixthCategoryInput.BackColor = Color.White;
        this.sixthCategoryInput.ForeColor = Color.White;
        this.sixthCategoryInput.Location = new Point(697, 0);
        this.sixthCategoryInput.MaxLength = 35;
        this.sixthCategoryInput.Name = "sixthCategoryInput";
        this.sixthCategoryInput.Padding = new Padding(1);
        this.sixthCategoryInput.PasswordChar = '\0';
        this.sixthCategoryInput.Size = new Size(123, 30);
        this.sixthCategoryInput.TabIndex = 3;
        this.sixthCategoryInput.TextAlignment = HorizontalAlignment.Right;
        this.sixthCategoryInput.Leave += new global::System.EventHandler(this.OnPageFieldLeave);
        // 
        // sixthCategoryValueLabel
        // 
        this.sixthCategoryValueLabel.BackColor = Color.Transparent;
        this.sixthCategoryValueLabel.Font = new Font("Arial Rounded MT Bold", 26.25F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.sixthCategoryValueLabel.ForeColor = Color.White;
        this.sixthCategoryValueLabel.Location = new Point(600, 0);
        this.sixthCategoryValueLabel.Name = "sixthCategoryValueLabel";
        this.sixthCategoryValueLabel.Size = new Size(216, 60);
        this.sixthCategoryValueLabel.TabIndex = 48;
        this.sixthCategoryValueLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // sixthCategoryProgress
        // 
        this.sixthCategoryProgress.BackColor = Color.Black;
        this.sixthCategoryProgress.DataSource = null;
        this.sixthCategoryProgress.ForeColor = Color.White;
        this.sixthCategoryProgress.Location = new Point(0, 60);
        this.sixthCategoryProgress.Name = "sixthCategoryProgress";
        this.sixthCategoryProgress.Size = new Size(165, 608);
        this.sixthCategoryProgress.TabIndex = 143;
        // 
        // seventhCategoryPanel
        // 
        this.seventhCategoryPanel.Controls.Add(this.seventhCategoryToggleButton);
        this.seventhCategoryPanel.Controls.Add(this.seventhCategoryLabel);
        this.seventhCategoryPanel.Controls.Add(this.seventhCategoryButton1);
        this.seventhCategoryPanel.Controls.Add(this.seventhCategoryButton2);
        this.seventhCategoryPanel.Controls.Add(this.seventhCategoryButton3);
        this.seventhCategoryPanel.Controls.Add(this.seventhCategoryButton4);
        this.seventhCategoryPanel.Controls.Add(this.seventhCategoryButton5);
        this.seventhCategoryPanel.Controls.Add(this.seventhCategoryAmountLabel);
        this.seventhCategoryPanel.Controls.Add(this.seventhCategoryInput);
        this.seventhCategoryPanel.Controls.Add(this.seventhCategoryValueLabel);
        this.seventhCategoryPanel.Controls.Add(this.seventhCategoryProgress);
        this.seventhCategoryPanel.Location = new Point(3160, 1800);
        this.seventhCategoryPanel.Margin = new Padding(20, 20, 0, 20);
        this.seventhCategoryPanel.Name = "seventhCategoryPanel";
        this.seventhCategoryPanel.Size = new Size(1780, 360);
        this.seventhCategoryPanel.TabIndex = 190;
        this.seventhCategoryPanel.Visible = false;
        // 
        // seventhCategoryToggleButton
        // 
        this.seventhCategoryToggleButton.FlatStyle = FlatStyle.Flat;
        this.seventhCategoryToggleButton.ForeColor = Color.White;
        this.seventhCategoryToggleButton.Image = DataTables.ExpandIcon;
        this.seventhCategoryToggleButton.Location = new Point(1560, 0);
        this.seventhCategoryToggleButton.BorderSize = 0;
        this.seventhCategoryToggleButton.Name = "seventhCategoryToggleButton";
        this.seventhCategoryToggleButton.Size = new Size(256, 120);
        this.seventhCategoryToggleButton.CornerRadius = 0F;
        this.seventhCategoryToggleButton.TabIndex = 163;
        this.seventhCategoryToggleButton.UseVisualStyleBackColor = true;
        this.seventhCategoryToggleButton.Click += new global::System.EventHandler(this.OnPrimaryAmountChanged);
        // 
        // seventhCategoryLabel
        // 
        this.seventhCategoryLabel.BackColor = Color.Transparent;
        this.seventhCategoryLabel.Font = new Font("Arial Rounded MT Bold", 16.25F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.seventhCategoryLabel.ForeColor = Color.White;
        this.seventhCategoryLabel.Location = new Point(200, 0);
        this.seventhCategoryLabel.Name = "seventhCategoryLabel";
        this.seventhCategoryLabel.Size = new Size(404, 120);
        this.seventhCategoryLabel.TabIndex = 93;
        this.seventhCategoryLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // seventhCategoryButton1
        // 
        this.seventhCategoryButton1.FlatStyle = FlatStyle.Flat;
        this.seventhCategoryButton1.Font = new Font("Digital-7 Mono", 42.24F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.seventhCategoryButton1.ForeColor = Color.White;
        this.seventhCategoryButton1.Location = new Point(15, 240);
        this.seventhCategoryButton1.BorderSize = 0;
        this.seventhCategoryButton1.Name = "seventhCategoryButton1";
        this.seventhCategoryButton1.Size = new Size(81, 120);
        this.seventhCategoryButton1.CornerRadius = 0F;
        this.seventhCategoryButton1.TabIndex = 39;
        this.seventhCategoryButton1.Text = "apr";
        this.seventhCategoryButton1.UseVisualStyleBackColor = true;
        this.seventhCategoryButton1.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // seventhCategoryButton2
        // 
        this.seventhCategoryButton2.FlatStyle = FlatStyle.Flat;
        this.seventhCategoryButton2.Font = new Font("Arial Rounded MT Bold", 33.75F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.seventhCategoryButton2.ForeColor = Color.White;
        this.seventhCategoryButton2.Location = new Point(380, 240);
        this.seventhCategoryButton2.BorderSize = 0;
        this.seventhCategoryButton2.Name = "seventhCategoryButton2";
        this.seventhCategoryButton2.Size = new Size(95, 120);
        this.seventhCategoryButton2.CornerRadius = 0F;
        this.seventhCategoryButton2.TabIndex = 41;
        this.seventhCategoryButton2.Text = "iy";
        this.seventhCategoryButton2.UseVisualStyleBackColor = true;
        this.seventhCategoryButton2.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // seventhCategoryButton3
        // 
        this.seventhCategoryButton3.FlatStyle = FlatStyle.Flat;
        this.seventhCategoryButton3.Font = new Font("Arial Rounded MT Bold", 33.75F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.seventhCategoryButton3.ForeColor = Color.White;
        this.seventhCategoryButton3.Location = new Point(784, 240);
        this.seventhCategoryButton3.BorderSize = 0;
        this.seventhCategoryButton3.Name = "seventhCategoryButton3";
        this.seventhCategoryButton3.Size = new Size(85, 120);
        this.seventhCategoryButton3.CornerRadius = 0F;
        this.seventhCategoryButton3.TabIndex = 42;
        this.seventhCategoryButton3.Text = "NAV";
        this.seventhCategoryButton3.UseVisualStyleBackColor = true;
        this.seventhCategoryButton3.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // seventhCategoryButton4
        // 
        this.seventhCategoryButton4.FlatStyle = FlatStyle.Flat;
        this.seventhCategoryButton4.Font = new Font("Digital-7 Mono", 30F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.seventhCategoryButton4.ForeColor = Color.White;
        this.seventhCategoryButton4.Location = new Point(1100, 240);
        this.seventhCategoryButton4.BorderSize = 0;
        this.seventhCategoryButton4.Name = "seventhCategoryButton4";
        this.seventhCategoryButton4.Size = new Size(100, 120);
        this.seventhCategoryButton4.CornerRadius = 0F;
        this.seventhCategoryButton4.TabIndex = 43;
        this.seventhCategoryButton4.Text = "7";
        this.seventhCategoryButton4.UseVisualStyleBackColor = true;
        this.seventhCategoryButton4.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // seventhCategoryButton5
        // 
        this.seventhCategoryButton5.FlatStyle = FlatStyle.Flat;
        this.seventhCategoryButton5.Font = new Font("Arial Rounded MT Bold", 54F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.seventhCategoryButton5.ForeColor = Color.White;
        this.seventhCategoryButton5.Location = new Point(1300, 240);
        this.seventhCategoryButton5.BorderSize = 0;
        this.seventhCategoryButton5.Name = "seventhCategoryButton5";
        this.seventhCategoryButton5.Size = new Size(135, 120);
        this.seventhCategoryButton5.CornerRadius = 0F;
        this.seventhCategoryButton5.TabIndex = 44;
        this.seventhCategoryButton5.Text = "CAS";
        this.seventhCategoryButton5.UseVisualStyleBackColor = true;
        this.seventhCategoryButton5.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // seventhCategoryAmountLabel
        // 
        this.seventhCategoryAmountLabel.BackColor = Color.Transparent;
        this.seventhCategoryAmountLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.seventhCategoryAmountLabel.ForeColor = Color.White;
        this.seventhCategoryAmountLabel.Location = new Point(600, 0);
        this.seventhCategoryAmountLabel.Name = "seventhCategoryAmountLabel";
        this.seventhCategoryAmountLabel.Size = new Size(390, 120);
        this.seventhCategoryAmountLabel.TabIndex = 93;
        this.seventhCategoryAmountLabel.Text = "Baro";
        this.seventhCategoryAmountLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // seventhCategoryInput
        // 
        this.seventhCategoryInput.InputFilter = global::TextInputBox.InputFilterKind.LeftAndTextChanged;
        this.seventhCategoryInput.BackColor = Color.White;
        this.seventhCategoryInput.ForeColor = Color.White;
        this.seventhCategoryInput.Location = new Point(958, 0);
        this.seventhCategoryInput.MaxLength = 35;
        this.seventhCategoryInput.Name = "seventhCategoryInput";
        this.seventhCategoryInput.Padding = new Padding(1);
        this.seventhCategoryInput.PasswordChar = '\0';
        this.seventhCategoryInput.Size = new Size(200, 120);
        this.seventhCategoryInput.TabIndex = 3;
        this.seventhCategoryInput.TextAlignment = HorizontalAlignment.Right;
        this.seventhCategoryInput.Leave += new global::System.EventHandler(this.OnPageFieldLeave);
        // 
        // seventhCategoryValueLabel
        // 
        this.seventhCategoryValueLabel.BackColor = Color.Transparent;
        this.seventhCategoryValueLabel.Font = new Font("Times New Roman", 10F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.seventhCategoryValueLabel.ForeColor = Color.White;
        this.seventhCategoryValueLabel.Location = new Point(1208, 0);
        this.seventhCategoryValueLabel.Name = "seventhCategoryValueLabel";
        this.seventhCategoryValueLabel.Size = new Size(1048, 120);
        this.seventhCategoryValueLabel.TabIndex = 48;
        this.seventhCategoryValueLabel.TextAlign = ContentAlignment.MiddleRight;
        // 
        // seventhCategoryProgress
        // 
        this.seventhCategoryProgress.BackColor = Color.Black;
        this.seventhCategoryProgress.DataSource = null;
        this.seventhCategoryProgress.ForeColor = Color.White;
        this.seventhCategoryProgress.Location = new Point(0, 240);
        this.seventhCategoryProgress.Name = "seventhCategoryProgress";
        this.seventhCategoryProgress.Size = new Size(1854, 224);
        this.seventhCategoryProgress.TabIndex = 143;
        // 
        // eighthCategoryPanel
        // 
        this.eighthCategoryPanel.Controls.Add(this.eighthCategoryToggleButton);
        this.eighthCategoryPanel.Controls.Add(this.eighthCategoryLabel);
        this.eighthCategoryPanel.Controls.Add(this.eighthCategoryButton1);
        this.eighthCategoryPanel.Controls.Add(this.eighthCategoryButton2);
        this.eighthCategoryPanel.Controls.Add(this.eighthCategoryButton3);
        this.eighthCategoryPanel.Controls.Add(this.eighthCategoryButton4);
        this.eighthCategoryPanel.Controls.Add(this.eighthCategoryButton5);
        this.eighthCategoryPanel.Controls.Add(this.eighthCategoryAmountLabel);
        this.eighthCategoryPanel.Controls.Add(this.eighthCategoryInput);
        this.eighthCategoryPanel.Controls.Add(this.eighthCategoryValueLabel);
        this.eighthCategoryPanel.Controls.Add(this.eighthCategoryProgress);
        this.eighthCategoryPanel.Location = new Point(3160, 1200);
        this.eighthCategoryPanel.Margin = new Padding(20, 20, 0, 20);
        this.eighthCategoryPanel.Name = "eighthCategoryPanel";
        this.eighthCategoryPanel.Size = new Size(1808, 1592);
        this.eighthCategoryPanel.TabIndex = 171;
        this.eighthCategoryPanel.Visible = false;
        // 
        // eighthCategoryToggleButton
        // 
        this.eighthCategoryToggleButton.FlatStyle = FlatStyle.Flat;
        this.eighthCategoryToggleButton.ForeColor = Color.White;
        this.eighthCategoryToggleButton.Image = DataTables.ExpandIcon;
        this.eighthCategoryToggleButton.Location = new Point(490, 0);
        this.eighthCategoryToggleButton.BorderSize = 0;
        this.eighthCategoryToggleButton.Name = "eighthCategoryToggleButton";
        this.eighthCategoryToggleButton.Size = new Size(263, 162);
        this.eighthCategoryToggleButton.CornerRadius = 0F;
        this.eighthCategoryToggleButton.TabIndex = 152;
        this.eighthCategoryToggleButton.UseVisualStyleBackColor = true;
        this.eighthCategoryToggleButton.Click += new global::System.EventHandler(this.OnPrimaryAmountChanged);
        // 
        // eighthCategoryLabel
        // 
        this.eighthCategoryLabel.BackColor = Color.Transparent;
        this.eighthCategoryLabel.Font = new Font("Digital-7 Mono", 10F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.eighthCategoryLabel.ForeColor = Color.White;
        this.eighthCategoryLabel.Location = new Point(200, 0);
        this.eighthCategoryLabel.Name = "eighthCategoryLabel";
        this.eighthCategoryLabel.Size = new Size(179, 120);
        this.eighthCategoryLabel.TabIndex = 47;
        this.eighthCategoryLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // eighthCategoryButton1
        // 
        this.eighthCategoryButton1.FlatStyle = FlatStyle.Flat;
        this.eighthCategoryButton1.Font = new Font("Arial Rounded MT Bold", 42.24F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.eighthCategoryButton1.ForeColor = Color.White;
        this.eighthCategoryButton1.Location = new Point(15, 310);
        this.eighthCategoryButton1.BorderSize = 0;
        this.eighthCategoryButton1.Name = "eighthCategoryButton1";
        this.eighthCategoryButton1.Size = new Size(229, 120);
        this.eighthCategoryButton1.CornerRadius = 0F;
        this.eighthCategoryButton1.TabIndex = 16;
        this.eighthCategoryButton1.Text = "7";
        this.eighthCategoryButton1.UseVisualStyleBackColor = true;
        this.eighthCategoryButton1.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // eighthCategoryButton2
        // 
        this.eighthCategoryButton2.FlatStyle = FlatStyle.Flat;
        this.eighthCategoryButton2.Font = new Font("Arial Rounded MT Bold", 42.24F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.eighthCategoryButton2.ForeColor = Color.White;
        this.eighthCategoryButton2.Location = new Point(380, 310);
        this.eighthCategoryButton2.BorderSize = 0;
        this.eighthCategoryButton2.Name = "eighthCategoryButton2";
        this.eighthCategoryButton2.Size = new Size(213, 120);
        this.eighthCategoryButton2.CornerRadius = 0F;
        this.eighthCategoryButton2.TabIndex = 37;
        this.eighthCategoryButton2.Text = "iy";
        this.eighthCategoryButton2.UseVisualStyleBackColor = true;
        this.eighthCategoryButton2.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // eighthCategoryButton3
        // 
        this.eighthCategoryButton3.FlatStyle = FlatStyle.Flat;
        this.eighthCategoryButton3.Font = new Font("Arial Rounded MT Bold", 42.24F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.eighthCategoryButton3.ForeColor = Color.White;
        this.eighthCategoryButton3.Location = new Point(460, 310);
        this.eighthCategoryButton3.BorderSize = 0;
        this.eighthCategoryButton3.Name = "eighthCategoryButton3";
        this.eighthCategoryButton3.Size = new Size(142, 120);
        this.eighthCategoryButton3.CornerRadius = 0F;
        this.eighthCategoryButton3.TabIndex = 38;
        this.eighthCategoryButton3.Text = "+";
        this.eighthCategoryButton3.UseVisualStyleBackColor = true;
        this.eighthCategoryButton3.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // eighthCategoryButton4
        // 
        this.eighthCategoryButton4.FlatStyle = FlatStyle.Flat;
        this.eighthCategoryButton4.Font = new Font("Times New Roman", 42.24F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.eighthCategoryButton4.ForeColor = Color.White;
        this.eighthCategoryButton4.Location = new Point(620, 310);
        this.eighthCategoryButton4.BorderSize = 0;
        this.eighthCategoryButton4.Name = "eighthCategoryButton4";
        this.eighthCategoryButton4.Size = new Size(257, 120);
        this.eighthCategoryButton4.CornerRadius = 0F;
        this.eighthCategoryButton4.TabIndex = 36;
        this.eighthCategoryButton4.Text = "dn";
        this.eighthCategoryButton4.UseVisualStyleBackColor = true;
        this.eighthCategoryButton4.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // eighthCategoryButton5
        // 
        this.eighthCategoryButton5.FlatStyle = FlatStyle.Flat;
        this.eighthCategoryButton5.Font = new Font("Microsoft Sans Serif", 54F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.eighthCategoryButton5.ForeColor = Color.White;
        this.eighthCategoryButton5.Location = new Point(900, 310);
        this.eighthCategoryButton5.BorderSize = 0;
        this.eighthCategoryButton5.Name = "eighthCategoryButton5";
        this.eighthCategoryButton5.Size = new Size(165, 120);
        this.eighthCategoryButton5.CornerRadius = 0F;
        this.eighthCategoryButton5.TabIndex = 17;
        this.eighthCategoryButton5.Text = "lx";
        this.eighthCategoryButton5.UseVisualStyleBackColor = true;
        this.eighthCategoryButton5.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // eighthCategoryAmountLabel
        // 
        this.eighthCategoryAmountLabel.BackColor = Color.Transparent;
        this.eighthCategoryAmountLabel.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.eighthCategoryAmountLabel.ForeColor = Color.White;
        this.eighthCategoryAmountLabel.Location = new Point(1100, 0);
        this.eighthCategoryAmountLabel.Name = "eighthCategoryAmountLabel";
        this.eighthCategoryAmountLabel.Size = new Size(1048, 120);
        this.eighthCategoryAmountLabel.TabIndex = 43;
        this.eighthCategoryAmountLabel.Text = "ALT";
        this.eighthCategoryAmountLabel.TextAlign = ContentAlignment.MiddleRight;
        // 
        // eighthCategoryInput
        // 
        this.eighthCategoryInput.InputFilter = global::TextInputBox.InputFilterKind.LeftAndTextChanged;
        this.eighthCategoryInput.BackColor = Color.White;
        this.eighthCategoryInput.ForeColor = Color.White;
        this.eighthCategoryInput.Location = new Point(958, 0);
        this.eighthCategoryInput.MaxLength = 35;
        this.eighthCategoryInput.Name = "eighthCategoryInput";
        this.eighthCategoryInput.Padding = new Padding(1);
        this.eighthCategoryInput.PasswordChar = '\0';
        this.eighthCategoryInput.Size = new Size(254, 120);
        this.eighthCategoryInput.TabIndex = 2;
        this.eighthCategoryInput.TextAlignment = HorizontalAlignment.Right;
        this.eighthCategoryInput.Leave += new global::System.EventHandler(this.OnPageFieldLeave);
        // 
        // eighthCategoryValueLabel
        // 
        this.eighthCategoryValueLabel.BackColor = Color.Transparent;
        this.eighthCategoryValueLabel.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.eighthCategoryValueLabel.ForeColor = Color.White;
        this.eighthCategoryValueLabel.Location = new Point(1208, 0);
        this.eighthCategoryValueLabel.Name = "eighthCategoryValueLabel";
        this.eighthCategoryValueLabel.Size = new Size(960, 120);
        this.eighthCategoryValueLabel.TabIndex = 88;
        this.eighthCategoryValueLabel.TextAlign = ContentAlignment.MiddleRight;
        // 
        // eighthCategoryProgress
        // 
        this.eighthCategoryProgress.BackColor = Color.Black;
        this.eighthCategoryProgress.DataSource = null;
        this.eighthCategoryProgress.ForeColor = Color.White;
        this.eighthCategoryProgress.Location = new Point(0, 120);
        this.eighthCategoryProgress.Name = "eighthCategoryProgress";
        this.eighthCategoryProgress.Size = new Size(600, 1259);
        this.eighthCategoryProgress.TabIndex = 27;
        // 
        // ninthCategoryPanel
        // 
        this.ninthCategoryPanel.Controls.Add(this.ninthCategoryToggleButton);
        this.ninthCategoryPanel.Controls.Add(this.ninthCategoryLabel);
        this.ninthCategoryPanel.Controls.Add(this.ninthCategoryButton1);
        this.ninthCategoryPanel.Controls.Add(this.ninthCategoryButton2);
        this.ninthCategoryPanel.Controls.Add(this.ninthCategoryButton3);
        this.ninthCategoryPanel.Controls.Add(this.ninthCategoryButton4);
        this.ninthCategoryPanel.Controls.Add(this.ninthCategoryButton5);
        this.ninthCategoryPanel.Controls.Add(this.ninthCategoryAmountLabel);
        this.ninthCategoryPanel.Controls.Add(this.ninthCategoryInput);
        this.ninthCategoryPanel.Controls.Add(this.ninthCategoryValueLabel);
        this.ninthCategoryPanel.Controls.Add(this.ninthCategoryProgress);
        this.ninthCategoryPanel.Location = new Point(3160, 900);
        this.ninthCategoryPanel.Margin = new Padding(20, 20, 0, 20);
        this.ninthCategoryPanel.Name = "ninthCategoryPanel";
        this.ninthCategoryPanel.Size = new Size(1808, 520);
        this.ninthCategoryPanel.TabIndex = 170;
        this.ninthCategoryPanel.Visible = false;
        // 
        // ninthCategoryToggleButton
        // 
        this.ninthCategoryToggleButton.FlatStyle = FlatStyle.Flat;
        this.ninthCategoryToggleButton.ForeColor = Color.White;
        this.ninthCategoryToggleButton.Image = DataTables.ExpandIcon;
        this.ninthCategoryToggleButton.Location = new Point(1560, 0);
        this.ninthCategoryToggleButton.BorderSize = 0;
        this.ninthCategoryToggleButton.Name = "ninthCategoryToggleButton";
        this.ninthCategoryToggleButton.Size = new Size(200, 120);
        this.ninthCategoryToggleButton.CornerRadius = 0F;
        this.ninthCategoryToggleButton.TabIndex = 162;
        this.ninthCategoryToggleButton.UseVisualStyleBackColor = true;
        this.ninthCategoryToggleButton.Click += new global::System.EventHandler(this.OnPrimaryAmountChanged);
        // 
        // ninthCategoryLabel
        // 
        this.ninthCategoryLabel.BackColor = Color.Transparent;
        this.ninthCategoryLabel.Font = new Font("Arial Rounded MT Bold", 10F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.ninthCategoryLabel.ForeColor = Color.White;
        this.ninthCategoryLabel.Location = new Point(200, 0);
        this.ninthCategoryLabel.Name = "ninthCategoryLabel";
        this.ninthCategoryLabel.Size = new Size(400, 120);
        this.ninthCategoryLabel.TabIndex = 46;
        this.ninthCategoryLabel.TextAlign = ContentAlignment.MiddleRight;
        // 
        // ninthCategoryButton1
        // 
        this.ninthCategoryButton1.FlatStyle = FlatStyle.Flat;
        this.ninthCategoryButton1.Font = new Font("Digital-7 Mono", 33.75F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.ninthCategoryButton1.ForeColor = Color.White;
        this.ninthCategoryButton1.Location = new Point(15, 310);
        this.ninthCategoryButton1.BorderSize = 0;
        this.ninthCategoryButton1.Name = "ninthCategoryButton1";
        this.ninthCategoryButton1.Size = new Size(297, 120);
        this.ninthCategoryButton1.CornerRadius = 0F;
        this.ninthCategoryButton1.TabIndex = 40;
        this.ninthCategoryButton1.Text = "apl";
        this.ninthCategoryButton1.UseVisualStyleBackColor = true;
        this.ninthCategoryButton1.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // ninthCategoryButton2
        // 
        this.ninthCategoryButton2.FlatStyle = FlatStyle.Flat;
        this.ninthCategoryButton2.Font = new Font("Times New Roman", 30F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.ninthCategoryButton2.ForeColor = Color.White;
        this.ninthCategoryButton2.Location = new Point(528, 310);
        this.ninthCategoryButton2.BorderSize = 0;
        this.ninthCategoryButton2.Name = "ninthCategoryButton2";
        this.ninthCategoryButton2.Size = new Size(126, 120);
        this.ninthCategoryButton2.CornerRadius = 0F;
        this.ninthCategoryButton2.TabIndex = 31;
        this.ninthCategoryButton2.Text = "max";
        this.ninthCategoryButton2.UseVisualStyleBackColor = true;
        this.ninthCategoryButton2.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // ninthCategoryButton3
        // 
        this.ninthCategoryButton3.FlatStyle = FlatStyle.Flat;
        this.ninthCategoryButton3.Font = new Font("Microsoft Sans Serif", 54F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.ninthCategoryButton3.ForeColor = Color.White;
        this.ninthCategoryButton3.Location = new Point(784, 310);
        this.ninthCategoryButton3.BorderSize = 0;
        this.ninthCategoryButton3.Name = "ninthCategoryButton3";
        this.ninthCategoryButton3.Size = new Size(273, 120);
        this.ninthCategoryButton3.CornerRadius = 0F;
        this.ninthCategoryButton3.TabIndex = 32;
        this.ninthCategoryButton3.Text = "dn";
        this.ninthCategoryButton3.UseVisualStyleBackColor = true;
        this.ninthCategoryButton3.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // ninthCategoryButton4
        // 
        this.ninthCategoryButton4.FlatStyle = FlatStyle.Flat;
        this.ninthCategoryButton4.Font = new Font("Digital-7 Mono", 33.75F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.ninthCategoryButton4.ForeColor = Color.White;
        this.ninthCategoryButton4.Location = new Point(12, 300);
        this.ninthCategoryButton4.BorderSize = 0;
        this.ninthCategoryButton4.Name = "ninthCategoryButton4";
        this.ninthCategoryButton4.Size = new Size(155, 131);
        this.ninthCategoryButton4.CornerRadius = 0F;
        this.ninthCategoryButton4.TabIndex = 33;
        this.ninthCategoryButton4.Text = "ix";
        this.ninthCategoryButton4.UseVisualStyleBackColor = true;
        this.ninthCategoryButton4.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // ninthCategoryButton5
        // 
        this.ninthCategoryButton5.FlatStyle = FlatStyle.Flat;
        this.ninthCategoryButton5.Font = new Font("Arial Rounded MT Bold", 54F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.ninthCategoryButton5.ForeColor = Color.White;
        this.ninthCategoryButton5.Location = new Point(1300, 310);
        this.ninthCategoryButton5.BorderSize = 0;
        this.ninthCategoryButton5.Name = "ninthCategoryButton5";
        this.ninthCategoryButton5.Size = new Size(193, 125);
        this.ninthCategoryButton5.CornerRadius = 0F;
        this.ninthCategoryButton5.TabIndex = 34;
        this.ninthCategoryButton5.Text = "lx";
        this.ninthCategoryButton5.UseVisualStyleBackColor = true;
        this.ninthCategoryButton5.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // ninthCategoryAmountLabel
        // 
        this.ninthCategoryAmountLabel.BackColor = Color.Transparent;
        this.ninthCategoryAmountLabel.Font = new Font("Arial Rounded MT Bold", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.ninthCategoryAmountLabel.ForeColor = Color.White;
        this.ninthCategoryAmountLabel.Location = new Point(1100, 0);
        this.ninthCategoryAmountLabel.Name = "ninthCategoryAmountLabel";
        this.ninthCategoryAmountLabel.Size = new Size(402, 120);
        this.ninthCategoryAmountLabel.TabIndex = 48;
        this.ninthCategoryAmountLabel.Text = "Baro";
        this.ninthCategoryAmountLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // ninthCategoryInput
        // 
        this.ninthCategoryInput.InputFilter = global::TextInputBox.InputFilterKind.LeftAndTextChanged;
        this.ninthCategoryInput.BackColor = Color.White;
        this.ninthCategoryInput.ForeColor = Color.White;
        this.ninthCategoryInput.Location = new Point(697, 0);
        this.ninthCategoryInput.MaxLength = 35;
        this.ninthCategoryInput.Name = "ninthCategoryInput";
        this.ninthCategoryInput.Padding = new Padding(1);
        this.ninthCategoryInput.PasswordChar = '\0';
        this.ninthCategoryInput.Size = new Size(200, 120);
        this.ninthCategoryInput.TabIndex = 2;
        this.ninthCategoryInput.TextAlignment = HorizontalAlignment.Right;
        this.ninthCategoryInput.Leave += new global::System.EventHandler(this.OnPageFieldLeave);
        // 
        // ninthCategoryValueLabel
        // 
        this.ninthCategoryValueLabel.BackColor = Color.Transparent;
        this.ninthCategoryValueLabel.Font = new Font("Times New Roman", 26.25F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.ninthCategoryValueLabel.ForeColor = Color.White;
        this.ninthCategoryValueLabel.Location = new Point(1208, 0);
        this.ninthCategoryValueLabel.Name = "ninthCategoryValueLabel";
        this.ninthCategoryValueLabel.Size = new Size(84, 120);
        this.ninthCategoryValueLabel.TabIndex = 48;
        this.ninthCategoryValueLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // ninthCategoryProgress
        // 
        this.ninthCategoryProgress.BackColor = Color.Black;
        this.ninthCategoryProgress.DataSource = null;
        this.ninthCategoryProgress.ForeColor = Color.White;
        this.ninthCategoryProgress.Location = new Point(0, 149);
        this.ninthCategoryProgress.Name = "ninthCategoryProgress";
        this.ninthCategoryProgress.Size = new Size(3000, 455);
        this.ninthCategoryProgress.TabIndex = 143;
        // 
        // tenthCategoryPanel
        // 
        this.tenthCategoryPanel.Controls.Add(this.tenthCategoryToggleButton);
        this.tenthCategoryPanel.Controls.Add(this.tenthCategoryLabel);
        this.tenthCategoryPanel.Controls.Add(this.tenthCategoryButton1);
        this.tenthCategoryPanel.Controls.Add(this.tenthCategoryButton2);
        this.tenthCategoryPanel.Controls.Add(this.tenthCategoryButton3);
        this.tenthCategoryPanel.Controls.Add(this.tenthCategoryButton4);
        this.tenthCategoryPanel.Controls.Add(this.tenthCategoryButton5);
        this.tenthCategoryPanel.Controls.Add(this.tenthCategoryAmountLabel);
        this.tenthCategoryPanel.Controls.Add(this.tenthCategoryInput);
        this.tenthCategoryPanel.Controls.Add(this.tenthCategoryValueLabel);
        this.tenthCategoryPanel.Controls.Add(this.tenthCategoryProgress);
        this.tenthCategoryPanel.Location = new Point(3160, 600);
        this.tenthCategoryPanel.Margin = new Padding(20, 20, 0, 20);
        this.tenthCategoryPanel.Name = "tenthCategoryPanel";
        this.tenthCategoryPanel.Size = new Size(3000, 360);
        this.tenthCategoryPanel.TabIndex = 169;
        this.tenthCategoryPanel.Visible = false;
        // 
        // tenthCategoryToggleButton
        // 
        this.tenthCategoryToggleButton.FlatStyle = FlatStyle.Flat;
        this.tenthCategoryToggleButton.ForeColor = Color.White;
        this.tenthCategoryToggleButton.Image = DataTables.ExpandIcon;
        this.tenthCategoryToggleButton.Location = new Point(490, 0);
        this.tenthCategoryToggleButton.BorderSize = 0;
        this.tenthCategoryToggleButton.Name = "tenthCategoryToggleButton";
        this.tenthCategoryToggleButton.Size = new Size(267, 120);
        this.tenthCategoryToggleButton.CornerRadius = 0F;
        this.tenthCategoryToggleButton.TabIndex = 154;
        this.tenthCategoryToggleButton.UseVisualStyleBackColor = true;
        this.tenthCategoryToggleButton.Click += new global::System.EventHandler(this.OnPrimaryAmountChanged);
        // 
        // tenthCategoryLabel
        // 
        this.tenthCategoryLabel.BackColor = Color.Transparent;
        this.tenthCategoryLabel.Font = new Font("Arial Rounded MT Bold", 16.25F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.tenthCategoryLabel.ForeColor = Color.White;
        this.tenthCategoryLabel.Location = new Point(200, 0);
        this.tenthCategoryLabel.Name = "tenthCategoryLabel";
        this.tenthCategoryLabel.Size = new Size(1009, 120);
        this.tenthCategoryLabel.TabIndex = 44;
        this.tenthCategoryLabel.TextAlign = ContentAlignment.MiddleRight;
        // 
        // tenthCategoryButton1
        // 
        this.tenthCategoryButton1.FlatStyle = FlatStyle.Flat;
        this.tenthCategoryButton1.Font = new Font("Microsoft Sans Serif", 42.24F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.tenthCategoryButton1.ForeColor = Color.White;
        this.tenthCategoryButton1.Location = new Point(40, 240);
        this.tenthCategoryButton1.BorderSize = 0;
        this.tenthCategoryButton1.Name = "tenthCategoryButton1";
        this.tenthCategoryButton1.Size = new Size(985, 122);
        this.tenthCategoryButton1.CornerRadius = 0F;
        this.tenthCategoryButton1.TabIndex = 186;
        this.tenthCategoryButton1.Text = "7";
        this.tenthCategoryButton1.UseVisualStyleBackColor = true;
        this.tenthCategoryButton1.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // tenthCategoryButton2
        // 
        this.tenthCategoryButton2.FlatStyle = FlatStyle.Flat;
        this.tenthCategoryButton2.Font = new Font("Arial Rounded MT Bold", 33.75F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.tenthCategoryButton2.ForeColor = Color.White;
        this.tenthCategoryButton2.Location = new Point(380, 240);
        this.tenthCategoryButton2.BorderSize = 0;
        this.tenthCategoryButton2.Name = "tenthCategoryButton2";
        this.tenthCategoryButton2.Size = new Size(1079, 232);
        this.tenthCategoryButton2.CornerRadius = 0F;
        this.tenthCategoryButton2.TabIndex = 33;
        this.tenthCategoryButton2.Text = "case";
        this.tenthCategoryButton2.UseVisualStyleBackColor = true;
        this.tenthCategoryButton2.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // tenthCategoryButton3
        // 
        this.tenthCategoryButton3.FlatStyle = FlatStyle.Flat;
        this.tenthCategoryButton3.Font = new Font("Arial Rounded MT Bold", 42.24F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.tenthCategoryButton3.ForeColor = Color.White;
        this.tenthCategoryButton3.Location = new Point(360, 240);
        this.tenthCategoryButton3.BorderSize = 0;
        this.tenthCategoryButton3.Name = "tenthCategoryButton3";
        this.tenthCategoryButton3.Size = new Size(1111, 120);
        this.tenthCategoryButton3.CornerRadius = 0F;
        this.tenthCategoryButton3.TabIndex = 29;
        this.tenthCategoryButton3.Text = "dn";
        this.tenthCategoryButton3.UseVisualStyleBackColor = true;
        this.tenthCategoryButton3.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // tenthCategoryButton4
        // 
        this.tenthCategoryButton4.FlatStyle = FlatStyle.Flat;
        this.tenthCategoryButton4.Font = new Font("Arial Rounded MT Bold", 42.24F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.tenthCategoryButton4.ForeColor = Color.White;
        this.tenthCategoryButton4.Location = new Point(1521, 240);
        this.tenthCategoryButton4.BorderSize = 0;
        this.tenthCategoryButton4.Name = "tenthCategoryButton4";
        this.tenthCategoryButton4.Size = new Size(136, 115);
        this.tenthCategoryButton4.CornerRadius = 0F;
        this.tenthCategoryButton4.TabIndex = 32;
        this.tenthCategoryButton4.Text = "ix";
        this.tenthCategoryButton4.UseVisualStyleBackColor = true;
        this.tenthCategoryButton4.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // tenthCategoryButton5
        // 
        this.tenthCategoryButton5.FlatStyle = FlatStyle.Flat;
        this.tenthCategoryButton5.Font = new Font("Times New Roman", 30F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.tenthCategoryButton5.ForeColor = Color.White;
        this.tenthCategoryButton5.Location = new Point(1300, 240);
        this.tenthCategoryButton5.BorderSize = 0;
        this.tenthCategoryButton5.Name = "tenthCategoryButton5";
        this.tenthCategoryButton5.Size = new Size(617, 120);
        this.tenthCategoryButton5.CornerRadius = 0F;
        this.tenthCategoryButton5.TabIndex = 36;
        this.tenthCategoryButton5.Text = "apr";
        this.tenthCategoryButton5.UseVisualStyleBackColor = true;
        this.tenthCategoryButton5.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // tenthCategoryAmountLabel
        // 
        this.tenthCategoryAmountLabel.BackColor = Color.Transparent;
        this.tenthCategoryAmountLabel.Font = new Font("Times New Roman", 10F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.tenthCategoryAmountLabel.ForeColor = Color.White;
        this.tenthCategoryAmountLabel.Location = new Point(600, 0);
        this.tenthCategoryAmountLabel.Name = "tenthCategoryAmountLabel";
        this.tenthCategoryAmountLabel.Size = new Size(1078, 120);
        this.tenthCategoryAmountLabel.TabIndex = 44;
        this.tenthCategoryAmountLabel.Text = "HEADING";
        this.tenthCategoryAmountLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // tenthCategoryInput
        // 
        this.tenthCategoryInput.InputFilter = global::TextInputBox.InputFilterKind.LeftAndTextChanged;
        this.tenthCategoryInput.BackColor = Color.White;
        this.tenthCategoryInput.ForeColor = Color.White;
        this.tenthCategoryInput.Location = new Point(472, 0);
        this.tenthCategoryInput.MaxLength = 35;
        this.tenthCategoryInput.Name = "tenthCategoryInput";
        this.tenthCategoryInput.Padding = new Padding(1);
        this.tenthCategoryInput.PasswordChar = '\0';
        this.tenthCategoryInput.Size = new Size(424, 105);
        this.tenthCategoryInput.TabIndex = 2;
        this.tenthCategoryInput.TextAlignment = HorizontalAlignment.Right;
        this.tenthCategoryInput.Leave += new global::System.EventHandler(this.OnPageFieldLeave);
        // 
        // tenthCategoryValueLabel
        // 
        this.tenthCategoryValueLabel.BackColor = Color.Transparent;
        this.tenthCategoryValueLabel.Font = new Font("Arial Rounded MT Bold", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.tenthCategoryValueLabel.ForeColor = Color.White;
        this.tenthCategoryValueLabel.Location = new Point(1, 0);
        this.tenthCategoryValueLabel.Name = "tenthCategoryValueLabel";
        this.tenthCategoryValueLabel.Size = new Size(301, 120);
        this.tenthCategoryValueLabel.TabIndex = 93;
        this.tenthCategoryValueLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // tenthCategoryProgress
        // 
        this.tenthCategoryProgress.BackColor = Color.Black;
        this.tenthCategoryProgress.DataSource = null;
        this.tenthCategoryProgress.ForeColor = Color.White;
        this.tenthCategoryProgress.Location = new Point(0, 149);
        this.tenthCategoryProgress.Name = "tenthCategoryProgress";
        this.tenthCategoryProgress.Size = new Size(3000, 506);
        this.tenthCategoryProgress.TabIndex = 143;
        // 
        // eleventhCategoryPanel
        // 
        this.eleventhCategoryPanel.Controls.Add(this.eleventhCategoryToggleButton);
        this.eleventhCategoryPanel.Controls.Add(this.eleventhCategoryLabel);
        this.eleventhCategoryPanel.Controls.Add(this.eleventhCategoryButton1);
        this.eleventhCategoryPanel.Controls.Add(this.eleventhCategoryButton2);
        this.eleventhCategoryPanel.Controls.Add(this.eleventhCategoryButton3);
        this.eleventhCategoryPanel.Controls.Add(this.eleventhCategoryButton4);
        this.eleventhCategoryPanel.Controls.Add(this.eleventhCategoryButton5);
        this.eleventhCategoryPanel.Controls.Add(this.eleventhCategoryAmountLabel);
        this.eleventhCategoryPanel.Controls.Add(this.eleventhCategoryInput);
        this.eleventhCategoryPanel.Controls.Add(this.eleventhCategoryValueLabel);
        this.eleventhCategoryPanel.Controls.Add(this.eleventhCategoryProgress);
        this.eleventhCategoryPanel.Location = new Point(3160, 300);
        this.eleventhCategoryPanel.Margin = new Padding(20, 20, 0, 20);
        this.eleventhCategoryPanel.Name = "eleventhCategoryPanel";
        this.eleventhCategoryPanel.Size = new Size(1022, 1592);
        this.eleventhCategoryPanel.TabIndex = 168;
        this.eleventhCategoryPanel.Visible = false;
        // 
        // eleventhCategoryToggleButton
        // 
        this.eleventhCategoryToggleButton.FlatStyle = FlatStyle.Flat;
        this.eleventhCategoryToggleButton.ForeColor = Color.White;
        this.eleventhCategoryToggleButton.Image = DataTables.ExpandIcon;
        this.eleventhCategoryToggleButton.Location = new Point(490, 0);
        this.eleventhCategoryToggleButton.BorderSize = 0;
        this.eleventhCategoryToggleButton.Name = "eleventhCategoryToggleButton";
        this.eleventhCategoryToggleButton.Size = new Size(236, 126);
        this.eleventhCategoryToggleButton.CornerRadius = 0F;
        this.eleventhCategoryToggleButton.TabIndex = 153;
        this.eleventhCategoryToggleButton.UseVisualStyleBackColor = true;
        this.eleventhCategoryToggleButton.Click += new global::System.EventHandler(this.OnPrimaryAmountChanged);
        // 
        // eleventhCategoryLabel
        // 
        this.eleventhCategoryLabel.BackColor = Color.Transparent;
        this.eleventhCategoryLabel.Font = new Font("Arial Rounded MT Bold", 10F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.eleventhCategoryLabel.ForeColor = Color.White;
        this.eleventhCategoryLabel.Location = new Point(20, 0);
        this.eleventhCategoryLabel.Name = "eleventhCategoryLabel";
        this.eleventhCategoryLabel.Size = new Size(179, 120);
        this.eleventhCategoryLabel.TabIndex = 74;
        this.eleventhCategoryLabel.TextAlign = ContentAlignment.MiddleRight;
        // 
        // eleventhCategoryButton1
        // 
        this.eleventhCategoryButton1.FlatStyle = FlatStyle.Flat;
        this.eleventhCategoryButton1.Font = new Font("Arial Rounded MT Bold", 33.75F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.eleventhCategoryButton1.ForeColor = Color.White;
        this.eleventhCategoryButton1.Location = new Point(96, 240);
        this.eleventhCategoryButton1.BorderSize = 0;
        this.eleventhCategoryButton1.Name = "eleventhCategoryButton1";
        this.eleventhCategoryButton1.Size = new Size(136, 120);
        this.eleventhCategoryButton1.CornerRadius = 0F;
        this.eleventhCategoryButton1.TabIndex = 22;
        this.eleventhCategoryButton1.Text = "apl";
        this.eleventhCategoryButton1.UseVisualStyleBackColor = true;
        this.eleventhCategoryButton1.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // eleventhCategoryButton2
        // 
        this.eleventhCategoryButton2.FlatStyle = FlatStyle.Flat;
        this.eleventhCategoryButton2.Font = new Font("Digital-7 Mono", 33.75F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.eleventhCategoryButton2.ForeColor = Color.White;
        this.eleventhCategoryButton2.Location = new Point(240, 240);
        this.eleventhCategoryButton2.BorderSize = 0;
        this.eleventhCategoryButton2.Name = "eleventhCategoryButton2";
        this.eleventhCategoryButton2.Size = new Size(133, 120);
        this.eleventhCategoryButton2.CornerRadius = 0F;
        this.eleventhCategoryButton2.TabIndex = 17;
        this.eleventhCategoryButton2.Text = "max";
        this.eleventhCategoryButton2.UseVisualStyleBackColor = true;
        this.eleventhCategoryButton2.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // eleventhCategoryButton3
        // 
        this.eleventhCategoryButton3.FlatStyle = FlatStyle.Flat;
        this.eleventhCategoryButton3.Font = new Font("Microsoft Sans Serif", 42.24F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.eleventhCategoryButton3.ForeColor = Color.White;
        this.eleventhCategoryButton3.Location = new Point(820, 240);
        this.eleventhCategoryButton3.BorderSize = 0;
        this.eleventhCategoryButton3.Name = "eleventhCategoryButton3";
        this.eleventhCategoryButton3.Size = new Size(193, 120);
        this.eleventhCategoryButton3.CornerRadius = 0F;
        this.eleventhCategoryButton3.TabIndex = 33;
        this.eleventhCategoryButton3.Text = "dn";
        this.eleventhCategoryButton3.UseVisualStyleBackColor = true;
        this.eleventhCategoryButton3.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // eleventhCategoryButton4
        // 
        this.eleventhCategoryButton4.FlatStyle = FlatStyle.Flat;
        this.eleventhCategoryButton4.Font = new Font("Digital-7 Mono", 33.75F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.eleventhCategoryButton4.ForeColor = Color.White;
        this.eleventhCategoryButton4.Location = new Point(400, 240);
        this.eleventhCategoryButton4.BorderSize = 0;
        this.eleventhCategoryButton4.Name = "eleventhCategoryButton4";
        this.eleventhCategoryButton4.Size = new Size(620, 120);
        this.eleventhCategoryButton4.CornerRadius = 0F;
        this.eleventhCategoryButton4.TabIndex = 37;
        this.eleventhCategoryButton4.Text = "ix";
        this.eleventhCategoryButton4.UseVisualStyleBackColor = true;
        this.eleventhCategoryButton4.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // eleventhCategoryButton5
        // 
        this.eleventhCategoryButton5.FlatStyle = FlatStyle.Flat;
        this.eleventhCategoryButton5.Font = new Font("Arial Rounded MT Bold", 22.5F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.eleventhCategoryButton5.ForeColor = Color.White;
        this.eleventhCategoryButton5.Location = new Point(620, 240);
        this.eleventhCategoryButton5.BorderSize = 0;
        this.eleventhCategoryButton5.Name = "eleventhCategoryButton5";
        this.eleventhCategoryButton5.Size = new Size(136, 120);
        this.eleventhCategoryButton5.CornerRadius = 0F;
        this.eleventhCategoryButton5.TabIndex = 44;
        this.eleventhCategoryButton5.Text = "å";
        this.eleventhCategoryButton5.UseVisualStyleBackColor = true;
        this.eleventhCategoryButton5.Click += new global::System.EventHandler(this.OnSecondaryAmountChanged);
        // 
        // eleventhCategoryAmountLabel
        // 
        this.eleventhCategoryAmountLabel.BackColor = Color.Transparent;
        this.eleventhCategoryAmountLabel.Font = new Font("Digital-7 Mono", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.eleventhCategoryAmountLabel.ForeColor = Color.White;
        this.eleventhCategoryAmountLabel.Location = new Point(600, 0);
        this.eleventhCategoryAmountLabel.Name = "eleventhCategoryAmountLabel";
        this.eleventhCategoryAmountLabel.Size = new Size(301, 120);
        this.eleventhCategoryAmountLabel.TabIndex = 96;
        this.eleventhCategoryAmountLabel.Text = "SPEED";
        this.eleventhCategoryAmountLabel.TextAlign = ContentAlignment.MiddleRight;
        // 
        // eleventhCategoryInput
        // 
        this.eleventhCategoryInput.InputFilter = global::TextInputBox.InputFilterKind.LeftAndTextChanged;
        this.eleventhCategoryInput.BackColor = Color.White;
        this.eleventhCategoryInput.ForeColor = Color.White;
        this.eleventhCategoryInput.Location = new Point(472, 0);
        this.eleventhCategoryInput.MaxLength = 35;
        this.eleventhCategoryInput.Name = "eleventhCategoryInput";
        this.eleventhCategoryInput.Padding = new Padding(1);
        this.eleventhCategoryInput.PasswordChar = '\0';
        this.eleventhCategoryInput.Size = new Size(460, 120);
        this.eleventhCategoryInput.TabIndex = 2;
        this.eleventhCategoryInput.TextAlignment = HorizontalAlignment.Right;
        this.eleventhCategoryInput.Leave += new global::System.EventHandler(this.OnPageFieldLeave);
        // 
        // eleventhCategoryValueLabel
        // 
        this.eleventhCategoryValueLabel.BackColor = Color.Transparent;
        this.eleventhCategoryValueLabel.Font = new Font("Times New Roman", 10F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.eleventhCategoryValueLabel.ForeColor = Color.White;
        this.eleventhCategoryValueLabel.Location = new Point(1, 0);
        this.eleventhCategoryValueLabel.Name = "eleventhCategoryValueLabel";
        this.eleventhCategoryValueLabel.Size = new Size(183, 120);
        this.eleventhCategoryValueLabel.TabIndex = 82;
        this.eleventhCategoryValueLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // eleventhCategoryProgress
        // 
        this.eleventhCategoryProgress.BackColor = Color.Black;
        this.eleventhCategoryProgress.DataSource = null;
        this.eleventhCategoryProgress.ForeColor = Color.White;
        this.eleventhCategoryProgress.Location = new Point(0, 120);
        this.eleventhCategoryProgress.Name = "eleventhCategoryProgress";
        this.eleventhCategoryProgress.Size = new Size(637, 410);
        this.eleventhCategoryProgress.TabIndex = 28;
        // 
        // summaryPanel
        // 
        this.summaryPanel.Anchor = AnchorStyles.Top;
        this.summaryPanel.Controls.Add(this.secondaryValueLabel);
        this.summaryPanel.Controls.Add(this.summaryHeaderLabel);
        this.summaryPanel.Controls.Add(this.primaryValueLabel);
        this.summaryPanel.Controls.Add(this.footerLabel);
        this.summaryPanel.Controls.Add(this.balanceLabel);
        this.summaryPanel.Controls.Add(this.pageHeaderLabel);
        this.summaryPanel.Controls.Add(this.differenceValueLabel);
        this.summaryPanel.Controls.Add(this.differenceLabel);
        this.summaryPanel.Controls.Add(this.monthlyTotalLabel);
        this.summaryPanel.Controls.Add(this.periodLabel);
        this.summaryPanel.Controls.Add(this.subtotalLabel);
        this.summaryPanel.Controls.Add(this.ratioLabel);
        this.summaryPanel.Controls.Add(this.pageTotalLabel);
        this.summaryPanel.Controls.Add(this.fixedTotalLabel);
        this.summaryPanel.Controls.Add(this.incomeLabel);
        this.summaryPanel.Controls.Add(this.remainderLabel);
        this.summaryPanel.FlatStyle = FlatStyle.Flat;
        this.summaryPanel.Font = new Font("Digital-7 Mono", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.summaryPanel.ForeColor = Color.White;
        this.summaryPanel.Location = new Point(20, 20);
        this.summaryPanel.HeaderText = "";
        this.summaryPanel.Name = "summaryPanel";
        this.summaryPanel.Size = new Size(1500, 1400);
        this.summaryPanel.TabIndex = 154;
        this.summaryPanel.TabStop = false;
        this.summaryPanel.Text = "FLIGHT {  CONTROL }";
        this.summaryPanel.ContentPaint += new global::System.Windows.Forms.PaintEventHandler(this.PaintDividers);
        // 
        // secondaryValueLabel
        // 
        this.secondaryValueLabel.BackColor = Color.Transparent;
        this.secondaryValueLabel.Font = new Font("Times New Roman", 10F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.secondaryValueLabel.ForeColor = Color.White;
        this.secondaryValueLabel.Location = new Point(20, 40);
        this.secondaryValueLabel.Name = "secondaryValueLabel";
        this.secondaryValueLabel.Size = new Size(400, 120);
        this.secondaryValueLabel.TabIndex = 44;
        this.secondaryValueLabel.Text = "THROTTLE";
        this.secondaryValueLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // summaryHeaderLabel
        // 
        this.summaryHeaderLabel.BackColor = Color.Transparent;
        this.summaryHeaderLabel.Font = new Font("Digital-7 Mono", 10F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.summaryHeaderLabel.ForeColor = Color.White;
        this.summaryHeaderLabel.Location = new Point(440, 40);
        this.summaryHeaderLabel.Name = "summaryHeaderLabel";
        this.summaryHeaderLabel.Size = new Size(400, 149);
        this.summaryHeaderLabel.TabIndex = 74;
        this.summaryHeaderLabel.Text = "REVERSE";
        this.summaryHeaderLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // primaryValueLabel
        // 
        this.primaryValueLabel.BackColor = Color.Transparent;
        this.primaryValueLabel.Font = new Font("Digital-7 Mono", 26.25F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.primaryValueLabel.ForeColor = Color.White;
        this.primaryValueLabel.Location = new Point(860, 40);
        this.primaryValueLabel.Name = "primaryValueLabel";
        this.primaryValueLabel.Size = new Size(400, 120);
        this.primaryValueLabel.TabIndex = 76;
        this.primaryValueLabel.Text = "MIXTURE";
        this.primaryValueLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // footerLabel
        // 
        this.footerLabel.BackColor = Color.Transparent;
        this.footerLabel.Font = new Font("Digital-7 Mono", 10F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.footerLabel.ForeColor = Color.White;
        this.footerLabel.Location = new Point(20, 200);
        this.footerLabel.Name = "footerLabel";
        this.footerLabel.Size = new Size(1057, 120);
        this.footerLabel.TabIndex = 45;
        this.footerLabel.Text = "Propeller";
        this.footerLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // balanceLabel
        // 
        this.balanceLabel.BackColor = Color.Transparent;
        this.balanceLabel.Font = new Font("Arial Rounded MT Bold", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.balanceLabel.ForeColor = Color.White;
        this.balanceLabel.Location = new Point(20, 360);
        this.balanceLabel.Name = "balanceLabel";
        this.balanceLabel.Size = new Size(400, 120);
        this.balanceLabel.TabIndex = 77;
        this.balanceLabel.Text = "THROTTLE";
        this.balanceLabel.TextAlign = ContentAlignment.MiddleRight;
        // 
        // pageHeaderLabel
        // 
        this.pageHeaderLabel.BackColor = Color.Transparent;
        this.pageHeaderLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.pageHeaderLabel.ForeColor = Color.White;
        this.pageHeaderLabel.Location = new Point(20, 520);
        this.pageHeaderLabel.Name = "pageHeaderLabel";
        this.pageHeaderLabel.Size = new Size(697, 120);
        this.pageHeaderLabel.TabIndex = 24;
        this.pageHeaderLabel.Text = "PARKING BRAKE";
        this.pageHeaderLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // differenceValueLabel
        // 
        this.differenceValueLabel.BackColor = Color.Transparent;
        this.differenceValueLabel.Font = new Font("Arial Rounded MT Bold", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.differenceValueLabel.ForeColor = Color.White;
        this.differenceValueLabel.Location = new Point(440, 680);
        this.differenceValueLabel.Name = "differenceValueLabel";
        this.differenceValueLabel.Size = new Size(400, 149);
        this.differenceValueLabel.TabIndex = 18;
        this.differenceValueLabel.Text = "MIXTURE";
        this.differenceValueLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // differenceLabel
        // 
        this.differenceLabel.BackColor = Color.Transparent;
        this.differenceLabel.Font = new Font("Digital-7 Mono", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.differenceLabel.ForeColor = Color.White;
        this.differenceLabel.Location = new Point(20, 680);
        this.differenceLabel.Name = "differenceLabel";
        this.differenceLabel.Size = new Size(400, 149);
        this.differenceLabel.TabIndex = 26;
        this.differenceLabel.Text = "ELECTRICAL MASTER";
        this.differenceLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // monthlyTotalLabel
        // 
        this.monthlyTotalLabel.BackColor = Color.Transparent;
        this.monthlyTotalLabel.Font = new Font("Arial Rounded MT Bold", 10F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.monthlyTotalLabel.ForeColor = Color.White;
        this.monthlyTotalLabel.Location = new Point(700, 840);
        this.monthlyTotalLabel.Name = "monthlyTotalLabel";
        this.monthlyTotalLabel.Size = new Size(400, 120);
        this.monthlyTotalLabel.TabIndex = 28;
        this.monthlyTotalLabel.Text = "MIXTURE";
        this.monthlyTotalLabel.TextAlign = ContentAlignment.MiddleRight;
        // 
        // periodLabel
        // 
        this.periodLabel.BackColor = Color.Transparent;
        this.periodLabel.Font = new Font("Microsoft Sans Serif", 26.25F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.periodLabel.ForeColor = Color.White;
        this.periodLabel.Location = new Point(20, 840);
        this.periodLabel.Name = "periodLabel";
        this.periodLabel.Size = new Size(400, 149);
        this.periodLabel.TabIndex = 29;
        this.periodLabel.Text = "Hydraulics";
        this.periodLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // subtotalLabel
        // 
        this.subtotalLabel.BackColor = Color.Transparent;
        this.subtotalLabel.Font = new Font("Arial Rounded MT Bold", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.subtotalLabel.ForeColor = Color.White;
        this.subtotalLabel.Location = new Point(440, 1000);
        this.subtotalLabel.Name = "subtotalLabel";
        this.subtotalLabel.Size = new Size(400, 149);
        this.subtotalLabel.TabIndex = 16;
        this.subtotalLabel.Text = "STARTER {key icon}";
        this.subtotalLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // ratioLabel
        // 
        this.ratioLabel.BackColor = Color.Transparent;
        this.ratioLabel.Font = new Font("Arial Rounded MT Bold", 26.25F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.ratioLabel.ForeColor = Color.White;
        this.ratioLabel.Location = new Point(20, 1000);
        this.ratioLabel.Name = "ratioLabel";
        this.ratioLabel.Size = new Size(400, 120);
        this.ratioLabel.TabIndex = 30;
        this.ratioLabel.Text = "could be glareshield lights";
        this.ratioLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // pageTotalLabel
        // 
        this.pageTotalLabel.BackColor = Color.Transparent;
        this.pageTotalLabel.Font = new Font("Microsoft Sans Serif", 26.25F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.pageTotalLabel.ForeColor = Color.White;
        this.pageTotalLabel.Location = new Point(860, 1000);
        this.pageTotalLabel.Name = "pageTotalLabel";
        this.pageTotalLabel.Size = new Size(400, 149);
        this.pageTotalLabel.TabIndex = 28;
        this.pageTotalLabel.Text = "STARTER {key icon}";
        this.pageTotalLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // fixedTotalLabel
        // 
        this.fixedTotalLabel.BackColor = Color.Transparent;
        this.fixedTotalLabel.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.fixedTotalLabel.ForeColor = Color.White;
        this.fixedTotalLabel.Location = new Point(860, 840);
        this.fixedTotalLabel.Name = "fixedTotalLabel";
        this.fixedTotalLabel.Size = new Size(400, 120);
        this.fixedTotalLabel.TabIndex = 32;
        this.fixedTotalLabel.Text = "CABIN MASTER";
        this.fixedTotalLabel.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // incomeLabel
        // 
        this.incomeLabel.BackColor = Color.Transparent;
        this.incomeLabel.Font = new Font("Microsoft Sans Serif", 26.25F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.incomeLabel.ForeColor = Color.White;
        this.incomeLabel.Location = new Point(20, 1160);
        this.incomeLabel.Name = "incomeLabel";
        this.incomeLabel.Size = new Size(400, 149);
        this.incomeLabel.TabIndex = 80;
        this.incomeLabel.Text = "SYSTEMS";
        this.incomeLabel.TextAlign = ContentAlignment.MiddleRight;
        // 
        // remainderLabel
        // 
        this.remainderLabel.BackColor = Color.Transparent;
        this.remainderLabel.Font = new Font("Arial Rounded MT Bold", 16.25F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
        this.remainderLabel.ForeColor = Color.White;
        this.remainderLabel.Location = new Point(440, 1160);
        this.remainderLabel.Name = "remainderLabel";
        this.remainderLabel.Size = new Size(400, 149);
        this.remainderLabel.TabIndex = 30;
        this.remainderLabel.Text = "STARTING ENGINE";
        this.remainderLabel.TextAlign = ContentAlignment.MiddleRight;
        // 
        // BudgetControl
        // 
        this.AutoScaleDimensions = new SizeF(183.12F, 183.12F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.Black;
        this.Controls.Add(this.lockButton);
        this.Controls.Add(this.footerPanel);
        this.Controls.Add(this.titlePanel);
        this.Controls.Add(this.summaryPanel);
        this.ForeColor = Color.White;
        this.Name = "BudgetControl";
        this.Size = new Size(1600, 1400);
        this.Load += new global::System.EventHandler(this.OnControlLoad);
        this.footerPanel.ResumeLayout(false);
        this.titlePanel.ResumeLayout(false);
        this.inputContainer.ResumeLayout(false);
        this.inputContainer.PerformLayout();
        this.categoryTable.ResumeLayout(false);
        this.secondaryTotalPanel.ResumeLayout(false);
        this.firstCategoryPanel.ResumeLayout(false);
        this.secondCategoryPanel.ResumeLayout(false);
        this.thirdCategoryPanel.ResumeLayout(false);
        this.fourthCategoryPanel.ResumeLayout(false);
        this.fifthCategoryPanel.ResumeLayout(false);
        this.sixthCategoryPanel.ResumeLayout(false);
        this.seventhCategoryPanel.ResumeLayout(false);
        this.eighthCategoryPanel.ResumeLayout(false);
        this.ninthCategoryPanel.ResumeLayout(false);
        this.tenthCategoryPanel.ResumeLayout(false);
        this.eleventhCategoryPanel.ResumeLayout(false);
        this.summaryPanel.ResumeLayout(false);
        this.ResumeLayout(false);

    }
}
