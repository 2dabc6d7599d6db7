using System;
using System.Drawing;
using System.Windows.Forms;

partial class ExportForm
{
    private System.ComponentModel.IContainer components;
    private ContentPanel contentPanel;
    private ThemedGroupBox groupLabelList;
    private CircleRadioButton radioAlternativeList;
    private ThemedLabel lblLabelList;
    private CircleRadioButton radioDefaultList;
    private FilteredTextBox txtLabelList;
    private ThemedGroupBox groupNamedReport;
    private FilteredTextBox txtReportName;
    private ThemedLabel lblReportName;
    private ThemedButton btnSaveNamedReport;
    private ThemedButton btnExportToFile;
    private ThemedButton btnExportToFolder;
    private ThemedGroupBox groupExistingReport;
    private FilteredTextBox txtExistingReport;
    private ThemedLabel lblExistingReport;
    private ThemedButton btnOpenExistingReport;
    private ThemedLabel lblExistingReportUnavailable;
    private ThemedGroupBox groupRegister;
    private FilteredTextBox txtRegisterName;
    private ThemedLabel lblRegisterName;
    private ThemedButton btnRegister;
    private ThemedLabel lblRegisterUnavailable;
    private ThemedGroupBox groupProjectReport;
    private ThemedButton btnSaveProjectReport;
    private RateLimitedToolTip toolTip;
    private ThemedButton btnOpenFileByExtension;
    private ThemedButton btnExportByExtension;
    private ThemedButton btnExportSimpleList;
    private ThemedButton btnRunExport;
    private ThemedLabel lblRunExportUnavailable;
    private ThemedGroupBox groupRunExport;
    private ThemedLabel lblProjectReportUnavailable;
    private ThemedLabel lblNamedReportUnavailable;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        contentPanel = new ContentPanel();
        groupRunExport = new ThemedGroupBox();
        lblRunExportUnavailable = new ThemedLabel();
        btnRunExport = new ThemedButton();
        btnExportSimpleList = new ThemedButton();
        btnExportByExtension = new ThemedButton();
        btnOpenFileByExtension = new ThemedButton();
        groupProjectReport = new ThemedGroupBox();
        lblProjectReportUnavailable = new ThemedLabel();
        btnSaveProjectReport = new ThemedButton();
        groupRegister = new ThemedGroupBox();
        lblRegisterUnavailable = new ThemedLabel();
        txtRegisterName = new FilteredTextBox();
        lblRegisterName = new ThemedLabel();
        btnRegister = new ThemedButton();
        groupExistingReport = new ThemedGroupBox();
        lblExistingReportUnavailable = new ThemedLabel();
        txtExistingReport = new FilteredTextBox();
        lblExistingReport = new ThemedLabel();
        btnOpenExistingReport = new ThemedButton();
        btnExportToFolder = new ThemedButton();
        groupLabelList = new ThemedGroupBox();
        radioAlternativeList = new CircleRadioButton();
        lblLabelList = new ThemedLabel();
        radioDefaultList = new CircleRadioButton();
        txtLabelList = new FilteredTextBox();
        groupNamedReport = new ThemedGroupBox();
        lblNamedReportUnavailable = new ThemedLabel();
        txtReportName = new FilteredTextBox();
        lblReportName = new ThemedLabel();
        btnSaveNamedReport = new ThemedButton();
        btnExportToFile = new ThemedButton();
        toolTip = new RateLimitedToolTip();
        contentPanel.SuspendLayout();
        groupRunExport.SuspendLayout();
        groupProjectReport.SuspendLayout();
        groupRegister.SuspendLayout();
        groupExistingReport.SuspendLayout();
        groupLabelList.SuspendLayout();
        groupNamedReport.SuspendLayout();
        SuspendLayout();
        // 
        // contentPanel
        // 
        contentPanel.AutoSize = Module1.xf<int>(2291145673u) != 0;
        contentPanel.AutoSizeMode = (AutoSizeMode)Module1.wp<int>(3761960705u);
        contentPanel.Controls.Add(groupRunExport);
        contentPanel.Controls.Add(btnExportSimpleList);
        contentPanel.Controls.Add(btnExportByExtension);
        contentPanel.Controls.Add(btnOpenFileByExtension);
        contentPanel.Controls.Add(groupProjectReport);
        contentPanel.Controls.Add(groupRegister);
        contentPanel.Controls.Add(groupExistingReport);
        contentPanel.Controls.Add(btnExportToFolder);
        contentPanel.Controls.Add(groupLabelList);
        contentPanel.Controls.Add(groupNamedReport);
        contentPanel.Controls.Add(btnExportToFile);
        contentPanel.Location = new Point(Module1.ws<int>(1683136563u), Module1.xf<int>(877647157u));
        contentPanel.Margin = new Padding(Module1.xf<int>(3096000459u), Module1.ws<int>(2398735737u), Module1.xf<int>(1449049732u), Module1.ws<int>(2360928175u));
        contentPanel.Name = Module1.wp<string>(1689838697u);
        contentPanel.Size = new Size(Module1.wr<int>(1707521676u), Module1.wp<int>(3565187611u));
        contentPanel.TabIndex = Module1.xf<int>(3254970360u);
        contentPanel.MouseMove += new MouseEventHandler(contentPanel_MouseMove);
        // 
        // groupRunExport
        // 
        groupRunExport.Controls.Add(lblRunExportUnavailable);
        groupRunExport.Controls.Add(btnRunExport);
        groupRunExport.FlatStyle = (FlatStyle)Module1.ws<int>(458507554u);
        groupRunExport.Location = new Point(Module1.ws<int>(3863317144u), Module1.xa<int>(2229275555u));
        groupRunExport.LinkUrl = Module1.wr<string>(2686857233u);
        groupRunExport.Name = Module1.wr<string>(1766257973u);
        groupRunExport.Size = new Size(Module1.ws<int>(1841561037u), Module1.xf<int>(3293876889u));
        groupRunExport.TabIndex = Module1.xf<int>(3363913856u);
        groupRunExport.TabStop = Module1.wr<int>(4136959822u) != 0;
        groupRunExport.Text = Module1.ws<string>(1004784967u);
        // 
        // lblRunExportUnavailable
        // 
        lblRunExportUnavailable.BorderStyle = (BorderStyle)Module1.xa<int>(2025745891u);
        lblRunExportUnavailable.ShowBorder = Module1.xf<int>(2291145673u) != 0;
        lblRunExportUnavailable.FlatStyle = (FlatStyle)Module1.xa<int>(3702629010u);
        lblRunExportUnavailable.Font = new Font(Module1.wr<string>(1417873065u), Module1.wp<float>(105501950u), (FontStyle)Module1.ws<int>(3943356771u), (GraphicsUnit)Module1.wr<int>(2526492409u), (byte)Module1.xa<int>(3702629010u));
        lblRunExportUnavailable.Location = new Point(Module1.xa<int>(4245706707u), Module1.ws<int>(439603773u));
        lblRunExportUnavailable.Name = Module1.xf<string>(4066872846u);
        lblRunExportUnavailable.Size = new Size(Module1.wp<int>(2922621615u), Module1.wr<int>(342387365u));
        lblRunExportUnavailable.TabIndex = Module1.wp<int>(1952683900u);
        lblRunExportUnavailable.Text = Module1.ws<string>(1042592529u);
        lblRunExportUnavailable.TextAlign = (ContentAlignment)Module1.xf<int>(3281091639u);
        lblRunExportUnavailable.Visible = Module1.wp<int>(3761960705u) != 0;
        // 
        // btnRunExport
        // 
        btnRunExport.FlatStyle = (FlatStyle)Module1.ws<int>(458507554u);
        btnRunExport.Location = new Point(Module1.wr<int>(3291333291u), Module1.xf<int>(1290079831u));
        btnRunExport.Name = Module1.xf<string>(2308198654u);
        btnRunExport.Size = new Size(Module1.xa<int>(2248202944u), Module1.xf<int>(3281091639u));
        btnRunExport.TabIndex = Module1.xa<int>(1002159410u);
        btnRunExport.Text = Module1.xa<string>(1208303108u);
        btnRunExport.UseVisualStyleBackColor = Module1.ws<int>(3943356771u) != 0;
        btnRunExport.Click += new EventHandler(btnRunExport_Click);
        // 
        // btnExportSimpleList
        // 
        btnExportSimpleList.FlatStyle = (FlatStyle)Module1.xa<int>(3702629010u);
        btnExportSimpleList.Location = new Point(Module1.xf<int>(887652438u), Module1.xf<int>(2769733787u));
        btnExportSimpleList.Name = Module1.ws<string>(3906361477u);
        btnExportSimpleList.Size = new Size(Module1.xf<int>(2155517082u), Module1.wr<int>(342387365u));
        btnExportSimpleList.TabIndex = Module1.wp<int>(1841256002u);
        btnExportSimpleList.Text = Module1.xa<string>(1377082458u);
        btnExportSimpleList.UseVisualStyleBackColor = Module1.xa<int>(2025745891u) != 0;
        btnExportSimpleList.Click += new EventHandler(btnExportSimpleList_Click);
        // 
        // btnExportByExtension
        // 
        btnExportByExtension.FlatStyle = (FlatStyle)Module1.ws<int>(458507554u);
        btnExportByExtension.Location = new Point(Module1.ws<int>(458507554u), Module1.xa<int>(75214126u));
        btnExportByExtension.Name = Module1.wr<string>(1765095389u);
        btnExportByExtension.Size = new Size(Module1.wp<int>(1586416085u), Module1.ws<int>(1352474269u));
        btnExportByExtension.TabIndex = Module1.ws<int>(2398735737u);
        btnExportByExtension.Text = Module1.ws<string>(3454042985u);
        btnExportByExtension.UseVisualStyleBackColor = Module1.xf<int>(2291145673u) != 0;
        btnExportByExtension.Click += new EventHandler(btnExportByExtension_Click);
        // 
        // btnOpenFileByExtension
        // 
        btnOpenFileByExtension.FlatStyle = (FlatStyle)Module1.ws<int>(458507554u);
        btnOpenFileByExtension.Location = new Point(Module1.wr<int>(4136959822u), Module1.xa<int>(1679944173u));
        btnOpenFileByExtension.Name = Module1.xf<string>(137091788u);
        btnOpenFileByExtension.Size = new Size(Module1.xa<int>(2794174014u), Module1.ws<int>(1352474269u));
        btnOpenFileByExtension.TabIndex = Module1.ws<int>(420699992u);
        btnOpenFileByExtension.Text = Module1.wr<string>(537629709u);
        btnOpenFileByExtension.UseVisualStyleBackColor = Module1.wp<int>(2385525470u) != 0;
        btnOpenFileByExtension.Click += new EventHandler(btnOpenFileByExtension_Click);
        // 
        // groupProjectReport
        // 
        groupProjectReport.Controls.Add(lblProjectReportUnavailable);
        groupProjectReport.Controls.Add(btnSaveProjectReport);
        groupProjectReport.FlatStyle = (FlatStyle)Module1.wp<int>(3761960705u);
        groupProjectReport.Location = new Point(Module1.ws<int>(458507554u), Module1.ws<int>(1215723299u));
        groupProjectReport.LinkUrl = Module1.xa<string>(2426498205u);
        groupProjectReport.Name = Module1.ws<string>(2437355567u);
        groupProjectReport.Size = new Size(Module1.ws<int>(1841561037u), Module1.wp<int>(2637710510u));
        groupProjectReport.TabIndex = Module1.wp<int>(3793483835u);
        groupProjectReport.TabStop = Module1.xf<int>(887652438u) != 0;
        groupProjectReport.Text = Module1.wp<string>(2553527594u);
        // 
        // lblProjectReportUnavailable
        // 
        lblProjectReportUnavailable.BorderStyle = (BorderStyle)Module1.wp<int>(2385525470u);
        lblProjectReportUnavailable.ShowBorder = Module1.wr<int>(3293658459u) != 0;
        lblProjectReportUnavailable.FlatStyle = (FlatStyle)Module1.wp<int>(3761960705u);
        lblProjectReportUnavailable.Font = new Font(Module1.wr<string>(1417873065u), Module1.xf<float>(3112116457u), (FontStyle)Module1.ws<int>(3943356771u), (GraphicsUnit)Module1.wr<int>(2526492409u), (byte)Module1.wp<int>(3761960705u));
        lblProjectReportUnavailable.Location = new Point(Module1.wr<int>(3291333291u), Module1.wp<int>(1750544424u));
        lblProjectReportUnavailable.Name = Module1.wr<string>(2306180668u);
        lblProjectReportUnavailable.Size = new Size(Module1.ws<int>(3261140656u), Module1.wp<int>(862717704u));
        lblProjectReportUnavailable.TabIndex = Module1.xa<int>(3531845408u);
        lblProjectReportUnavailable.Text = Module1.wp<string>(1737123392u);
        lblProjectReportUnavailable.TextAlign = (ContentAlignment)Module1.wr<int>(342387365u);
        lblProjectReportUnavailable.Visible = Module1.ws<int>(458507554u) != 0;
        // 
        // btnSaveProjectReport
        // 
        btnSaveProjectReport.FlatStyle = (FlatStyle)Module1.ws<int>(458507554u);
        btnSaveProjectReport.Location = new Point(Module1.wr<int>(3291333291u), Module1.ws<int>(439603773u));
        btnSaveProjectReport.Name = Module1.ws<string>(1231630339u);
        btnSaveProjectReport.Size = new Size(Module1.wr<int>(3540582108u), Module1.wr<int>(342387365u));
        btnSaveProjectReport.TabIndex = Module1.xa<int>(3702629010u);
        btnSaveProjectReport.Text = Module1.wp<string>(3823489686u);
        btnSaveProjectReport.UseVisualStyleBackColor = Module1.wp<int>(2385525470u) != 0;
        btnSaveProjectReport.Click += new EventHandler(btnSaveProjectReport_Click);
        // 
        // groupRegister
        // 
        groupRegister.Controls.Add(lblRegisterUnavailable);
        groupRegister.Controls.Add(txtRegisterName);
        groupRegister.Controls.Add(lblRegisterName);
        groupRegister.Controls.Add(btnRegister);
        groupRegister.FlatStyle = (FlatStyle)Module1.xa<int>(3702629010u);
        groupRegister.Location = new Point(Module1.xf<int>(216747832u), Module1.wp<int>(3761960705u));
        groupRegister.LinkUrl = Module1.wp<string>(1539938671u);
        groupRegister.Name = Module1.xa<string>(4176860618u);
        groupRegister.Size = new Size(Module1.xf<int>(3727933351u), Module1.ws<int>(2048554168u));
        groupRegister.TabIndex = Module1.xf<int>(569712636u);
        groupRegister.TabStop = Module1.ws<int>(458507554u) != 0;
        groupRegister.Text = Module1.wp<string>(4127147550u);
        // 
        // lblRegisterUnavailable
        // 
        lblRegisterUnavailable.BorderStyle = (BorderStyle)Module1.xa<int>(2025745891u);
        lblRegisterUnavailable.ShowBorder = Module1.ws<int>(3943356771u) != 0;
        lblRegisterUnavailable.FlatStyle = (FlatStyle)Module1.xa<int>(3702629010u);
        lblRegisterUnavailable.Font = new Font(Module1.xf<string>(403235515u), Module1.wr<float>(2031315259u), (FontStyle)Module1.wp<int>(2385525470u), (GraphicsUnit)Module1.xa<int>(2194525241u), (byte)Module1.wr<int>(4136959822u));
        lblRegisterUnavailable.Location = new Point(Module1.wp<int>(28345710u), Module1.xf<int>(3377813701u));
        lblRegisterUnavailable.Name = Module1.wp<string>(1662173379u);
        lblRegisterUnavailable.Size = new Size(Module1.wr<int>(427739716u), Module1.xf<int>(4236025640u));
        lblRegisterUnavailable.TabIndex = Module1.ws<int>(296607037u);
        lblRegisterUnavailable.Text = Module1.wp<string>(1390038645u);
        lblRegisterUnavailable.TextAlign = (ContentAlignment)Module1.wp<int>(862717704u);
        lblRegisterUnavailable.Visible = Module1.xa<int>(3702629010u) != 0;
        // 
        // txtRegisterName
        // 
        txtRegisterName.Filter = (FilteredTextBox.InputFilter)Module1.xa<int>(4016362696u);
        txtRegisterName.Casing = (CharacterCasing)Module1.ws<int>(3943356771u);
        txtRegisterName.Location = new Point(Module1.xa<int>(4245706707u), Module1.wp<int>(1084040248u));
        txtRegisterName.MaxLength = Module1.ws<int>(3697607618u);
        txtRegisterName.Name = Module1.wp<string>(3839251251u);
        txtRegisterName.Padding = new Padding(Module1.wr<int>(3293658459u));
        txtRegisterName.Size = new Size(Module1.ws<int>(3261140656u), Module1.wr<int>(3261106107u));
        txtRegisterName.TabIndex = Module1.xf<int>(2291145673u);
        txtRegisterName.InputTextChanged += new EventHandler(txtRegisterName_TextChanged);
        // 
        // lblRegisterName
        // 
        lblRegisterName.Location = new Point(Module1.ws<int>(1683136563u), Module1.ws<int>(439603773u));
        lblRegisterName.Name = Module1.wr<string>(2074286977u);
        lblRegisterName.Size = new Size(Module1.wp<int>(2922621615u), Module1.xf<int>(3833598247u));
        lblRegisterName.TabIndex = Module1.ws<int>(65644909u);
        lblRegisterName.Text = Module1.ws<string>(177135359u);
        lblRegisterName.TextAlign = (ContentAlignment)Module1.xf<int>(2094934617u);
        // 
        // btnRegister
        // 
        btnRegister.Enabled = Module1.ws<int>(458507554u) != 0;
        btnRegister.FlatStyle = (FlatStyle)Module1.xa<int>(3702629010u);
        btnRegister.Location = new Point(Module1.xa<int>(4245706707u), Module1.ws<int>(1253838608u));
        btnRegister.Name = Module1.wr<string>(4139241100u);
        btnRegister.Size = new Size(Module1.wr<int>(3540582108u), Module1.ws<int>(1352474269u));
        btnRegister.TabIndex = Module1.xf<int>(3254970360u);
        btnRegister.Text = Module1.xf<string>(3803404792u);
        btnRegister.UseVisualStyleBackColor = Module1.wr<int>(3293658459u) != 0;
        btnRegister.Click += new EventHandler(btnRegister_Click);
        // 
        // groupExistingReport
        // 
        groupExistingReport.Controls.Add(lblExistingReportUnavailable);
        groupExistingReport.Controls.Add(txtExistingReport);
        groupExistingReport.Controls.Add(lblExistingReport);
        groupExistingReport.Controls.Add(btnOpenExistingReport);
        groupExistingReport.FlatStyle = (FlatStyle)Module1.wr<int>(4136959822u);
        groupExistingReport.Location = new Point(Module1.wr<int>(2332880356u), Module1.xa<int>(2794174014u));
        groupExistingReport.LinkUrl = Module1.wr<string>(687575167u);
        groupExistingReport.Name = Module1.xa<string>(1673893007u);
        groupExistingReport.Size = new Size(Module1.wr<int>(3511145301u), Module1.xf<int>(1451816664u));
        groupExistingReport.TabIndex = Module1.xf<int>(2974271713u);
        groupExistingReport.TabStop = Module1.xf<int>(887652438u) != 0;
        groupExistingReport.Text = Module1.xf<string>(3157519907u);
        // 
        // lblExistingReportUnavailable
        // 
        lblExistingReportUnavailable.BorderStyle = (BorderStyle)Module1.wp<int>(2385525470u);
        lblExistingReportUnavailable.ShowBorder = Module1.ws<int>(3943356771u) != 0;
        lblExistingReportUnavailable.FlatStyle = (FlatStyle)Module1.wp<int>(3761960705u);
        lblExistingReportUnavailable.Font = new Font(Module1.wr<string>(1417873065u), Module1.wp<float>(105501950u), (FontStyle)Module1.ws<int>(3943356771u), (GraphicsUnit)Module1.ws<int>(2398735737u), (byte)Module1.xa<int>(3702629010u));
        lblExistingReportUnavailable.Location = new Point(Module1.xf<int>(3833598247u), Module1.wp<int>(1202417144u));
        lblExistingReportUnavailable.Name = Module1.xa<string>(3748899487u);
        lblExistingReportUnavailable.Size = new Size(Module1.xa<int>(2760553750u), Module1.xf<int>(3293876889u));
        lblExistingReportUnavailable.TabIndex = Module1.wr<int>(261573838u);
        lblExistingReportUnavailable.Text = Module1.xa<string>(4062633173u);
        lblExistingReportUnavailable.TextAlign = (ContentAlignment)Module1.wp<int>(862717704u);
        lblExistingReportUnavailable.Visible = Module1.xf<int>(887652438u) != 0;
        // 
        // txtExistingReport
        // 
        txtExistingReport.Filter = (FilteredTextBox.InputFilter)Module1.wp<int>(101974455u);
        txtExistingReport.Casing = (CharacterCasing)Module1.wp<int>(2385525470u);
        txtExistingReport.Location = new Point(Module1.ws<int>(1683136563u), Module1.xf<int>(2663557223u));
        txtExistingReport.MaxLength = Module1.xf<int>(4019804022u);
        txtExistingReport.Name = Module1.wp<string>(324976898u);
        txtExistingReport.Padding = new Padding(Module1.xa<int>(2025745891u));
        txtExistingReport.Size = new Size(Module1.wp<int>(2922621615u), Module1.ws<int>(1842600323u));
        txtExistingReport.TabIndex = Module1.xf<int>(887652438u);
        txtExistingReport.InputTextChanged += new EventHandler(txtExistingReport_TextChanged);
        // 
        // lblExistingReport
        // 
        lblExistingReport.Location = new Point(Module1.xa<int>(4245706707u), Module1.xf<int>(1290079831u));
        lblExistingReport.Name = Module1.wr<string>(1836580366u);
        lblExistingReport.Size = new Size(Module1.xa<int>(2248202944u), Module1.wp<int>(1202417144u));
        lblExistingReport.TabIndex = Module1.ws<int>(65644909u);
        lblExistingReport.Text = Module1.wr<string>(1307120927u);
        lblExistingReport.TextAlign = (ContentAlignment)Module1.wp<int>(208447598u);
        // 
        // btnOpenExistingReport
        // 
        btnOpenExistingReport.Enabled = Module1.wr<int>(4136959822u) != 0;
        btnOpenExistingReport.FlatStyle = (FlatStyle)Module1.wp<int>(3761960705u);
        btnOpenExistingReport.Location = new Point(Module1.wp<int>(208447598u), Module1.xa<int>(3531845408u));
        btnOpenExistingReport.Name = Module1.wp<string>(490638489u);
        btnOpenExistingReport.Size = new Size(Module1.xf<int>(718113440u), Module1.xa<int>(3008584221u));
        btnOpenExistingReport.TabIndex = Module1.xf<int>(2291145673u);
        btnOpenExistingReport.Text = Module1.xa<string>(3326951112u);
        btnOpenExistingReport.UseVisualStyleBackColor = Module1.xa<int>(2025745891u) != 0;
        btnOpenExistingReport.Click += new EventHandler(btnOpenExistingReport_Click);
        // 
        // btnExportToFolder
        // 
        btnExportToFolder.FlatStyle = (FlatStyle)Module1.wr<int>(4136959822u);
        btnExportToFolder.Location = new Point(Module1.wr<int>(4136959822u), Module1.wp<int>(4124807017u));
        btnExportToFolder.Name = Module1.xa<string>(1879412004u);
        btnExportToFolder.Size = new Size(Module1.xa<int>(2794174014u), Module1.ws<int>(1352474269u));
        btnExportToFolder.TabIndex = Module1.wp<int>(3761960705u);
        btnExportToFolder.Text = Module1.xa<string>(1650067993u);
        btnExportToFolder.UseVisualStyleBackColor = Module1.xa<int>(2025745891u) != 0;
        btnExportToFolder.Click += new EventHandler(btnExportToFolder_Click);
        // 
        // groupLabelList
        // 
        groupLabelList.Controls.Add(radioAlternativeList);
        groupLabelList.Controls.Add(lblLabelList);
        groupLabelList.Controls.Add(radioDefaultList);
        groupLabelList.Controls.Add(txtLabelList);
        groupLabelList.FlatStyle = (FlatStyle)Module1.wp<int>(3761960705u);
        groupLabelList.Location = new Point(Module1.xf<int>(887652438u), Module1.ws<int>(31646356u));
        groupLabelList.LinkUrl = Module1.xa<string>(3158171762u);
        groupLabelList.Name = Module1.xf<string>(3269243372u);
        groupLabelList.Size = new Size(Module1.xf<int>(3727933351u), Module1.xa<int>(2144885880u));
        groupLabelList.TabIndex = Module1.xf<int>(1449049732u);
        groupLabelList.TabStop = Module1.xf<int>(887652438u) != 0;
        groupLabelList.Text = Module1.wr<string>(2224232435u);
        // 
        // radioAlternativeList
        // 
        radioAlternativeList.Location = new Point(Module1.ws<int>(439603773u), Module1.wp<int>(577133624u));
        radioAlternativeList.Name = Module1.wp<string>(3728589979u);
        radioAlternativeList.Size = new Size(Module1.xf<int>(3060975457u), Module1.xf<int>(1542428009u));
        radioAlternativeList.TabIndex = Module1.ws<int>(3943356771u);
        radioAlternativeList.Text = Module1.wp<string>(3984963148u);
        radioAlternativeList.UseVisualStyleBackColor = Module1.xf<int>(2291145673u) != 0;
        radioAlternativeList.CheckedChanged += new EventHandler(ListOption_CheckedChanged);
        // 
        // lblLabelList
        // 
        lblLabelList.Location = new Point(Module1.wr<int>(3291333291u), Module1.wp<int>(1750544424u));
        lblLabelList.Name = Module1.ws<string>(991370194u);
        lblLabelList.Size = new Size(Module1.ws<int>(3261140656u), Module1.xf<int>(3833598247u));
        lblLabelList.TabIndex = Module1.ws<int>(1878586622u);
        lblLabelList.Text = Module1.xa<string>(1939976665u);
        lblLabelList.TextAlign = (ContentAlignment)Module1.xf<int>(2094934617u);
        // 
        // radioDefaultList
        // 
        radioDefaultList.Checked = Module1.ws<int>(3943356771u) != 0;
        radioDefaultList.Location = new Point(Module1.wp<int>(1750544424u), Module1.ws<int>(4206637453u));
        radioDefaultList.Name = Module1.xf<string>(3877887102u);
        radioDefaultList.Size = new Size(Module1.xa<int>(4072044651u), Module1.ws<int>(1842600323u));
        radioDefaultList.TabIndex = Module1.wp<int>(3761960705u);
        radioDefaultList.TabStop = Module1.wr<int>(3293658459u) != 0;
        radioDefaultList.Text = Module1.wr<string>(1916203431u);
        radioDefaultList.UseVisualStyleBackColor = Module1.wp<int>(2385525470u) != 0;
        radioDefaultList.CheckedChanged += new EventHandler(ListOption_CheckedChanged);
        // 
        // txtLabelList
        // 
        txtLabelList.Anchor = (AnchorStyles)Module1.xa<int>(2834907246u);
        txtLabelList.Location = new Point(Module1.xa<int>(4245706707u), Module1.xa<int>(2750743581u));
        txtLabelList.Multiline = Module1.wr<int>(3293658459u) != 0;
        txtLabelList.Name = Module1.xf<string>(668473239u);
        txtLabelList.Padding = new Padding(Module1.xf<int>(2291145673u));
        txtLabelList.IsReadOnly = Module1.wp<int>(2385525470u) != 0;
        txtLabelList.Size = new Size(Module1.ws<int>(3261140656u), Module1.ws<int>(1274422388u));
        txtLabelList.TabIndex = Module1.ws<int>(420699992u);
        txtLabelList.ValidationEnabled = Module1.xa<int>(3702629010u) != 0;
        // 
        // groupNamedReport
        // 
        groupNamedReport.Controls.Add(lblNamedReportUnavailable);
        groupNamedReport.Controls.Add(txtReportName);
        groupNamedReport.Controls.Add(lblReportName);
        groupNamedReport.Controls.Add(btnSaveNamedReport);
        groupNamedReport.FlatStyle = (FlatStyle)Module1.wr<int>(4136959822u);
        groupNamedReport.Location = new Point(Module1.wp<int>(3344656375u), Module1.wp<int>(1375676026u));
        groupNamedReport.LinkUrl = Module1.ws<string>(3911850485u);
        groupNamedReport.Name = Module1.wr<string>(3602806157u);
        groupNamedReport.Size = new Size(Module1.xf<int>(3727933351u), Module1.xf<int>(1451816664u));
        groupNamedReport.TabIndex = Module1.xf<int>(1570778478u);
        groupNamedReport.TabStop = Module1.xa<int>(3702629010u) != 0;
        groupNamedReport.Text = Module1.ws<string>(1104792880u);
        // 
        // lblNamedReportUnavailable
        // 
        lblNamedReportUnavailable.BorderStyle = (BorderStyle)Module1.wp<int>(2385525470u);
        lblNamedReportUnavailable.ShowBorder = Module1.xf<int>(2291145673u) != 0;
        lblNamedReportUnavailable.FlatStyle = (FlatStyle)Module1.xa<int>(3702629010u);
        lblNamedReportUnavailable.Font = new Font(Module1.xa<string>(1198659273u), Module1.ws<float>(3574886915u), (FontStyle)Module1.xa<int>(2025745891u), (GraphicsUnit)Module1.xf<int>(3096000459u), (byte)Module1.xa<int>(3702629010u));
        lblNamedReportUnavailable.Location = new Point(Module1.xf<int>(3577919321u), Module1.wp<int>(3903814790u));
        lblNamedReportUnavailable.Name = Module1.wr<string>(4057292867u);
        lblNamedReportUnavailable.Size = new Size(Module1.wr<int>(427739716u), Module1.wp<int>(2397429223u));
        lblNamedReportUnavailable.TabIndex = Module1.wp<int>(1952683900u);
        lblNamedReportUnavailable.Text = Module1.wr<string>(3443560027u);
        lblNamedReportUnavailable.TextAlign = (ContentAlignment)Module1.xa<int>(3008584221u);
        lblNamedReportUnavailable.Visible = Module1.wr<int>(4136959822u) != 0;
        // 
        // txtReportName
        // 
        txtReportName.Filter = (FilteredTextBox.InputFilter)Module1.xf<int>(3254970360u);
        txtReportName.Casing = (CharacterCasing)Module1.xa<int>(2025745891u);
        txtReportName.Location = new Point(Module1.wr<int>(3291333291u), Module1.wp<int>(1084040248u));
        txtReportName.MaxLength = Module1.wp<int>(2428952353u);
        txtReportName.Name = Module1.wr<string>(2676393977u);
        txtReportName.Padding = new Padding(Module1.wr<int>(3293658459u));
        txtReportName.Size = new Size(Module1.wp<int>(2922621615u), Module1.wr<int>(3261106107u));
        txtReportName.TabIndex = Module1.ws<int>(458507554u);
        txtReportName.InputTextChanged += new EventHandler(txtReportName_TextChanged);
        // 
        // lblReportName
        // 
        lblReportName.Location = new Point(Module1.wr<int>(3291333291u), Module1.ws<int>(439603773u));
        lblReportName.Name = Module1.wp<string>(1681792756u);
        lblReportName.Size = new Size(Module1.wr<int>(3540582108u), Module1.xf<int>(3833598247u));
        lblReportName.TabIndex = Module1.wp<int>(2180294808u);
        lblReportName.Text = Module1.wp<string>(739296034u);
        lblReportName.TextAlign = (ContentAlignment)Module1.xf<int>(2094934617u);
        // 
        // btnSaveNamedReport
        // 
        btnSaveNamedReport.Enabled = Module1.xf<int>(887652438u) != 0;
        btnSaveNamedReport.FlatStyle = (FlatStyle)Module1.xf<int>(887652438u);
        btnSaveNamedReport.Location = new Point(Module1.ws<int>(1683136563u), Module1.wr<int>(292991484u));
        btnSaveNamedReport.Name = Module1.xa<string>(444787529u);
        btnSaveNamedReport.Size = new Size(Module1.wr<int>(3540582108u), Module1.wr<int>(342387365u));
        btnSaveNamedReport.TabIndex = Module1.xa<int>(2025745891u);
        btnSaveNamedReport.Text = Module1.xa<string>(3326951112u);
        btnSaveNamedReport.UseVisualStyleBackColor = Module1.wr<int>(3293658459u) != 0;
        btnSaveNamedReport.Click += new EventHandler(btnSaveNamedReport_Click);
        // 
        // btnExportToFile
        // 
        btnExportToFile.FlatStyle = (FlatStyle)Module1.wp<int>(3761960705u);
        btnExportToFile.Location = new Point(Module1.wp<int>(3761960705u), Module1.wr<int>(2411424471u));
        btnExportToFile.Name = Module1.ws<string>(3061180340u);
        btnExportToFile.Size = new Size(Module1.xa<int>(2794174014u), Module1.wp<int>(862717704u));
        btnExportToFile.TabIndex = Module1.wp<int>(2385525470u);
        btnExportToFile.Text = Module1.wp<string>(1575319613u);
        btnExportToFile.UseVisualStyleBackColor = Module1.ws<int>(3943356771u) != 0;
        btnExportToFile.Click += new EventHandler(btnExportToFile_Click);
        // 
        // toolTip
        // 
        toolTip.OwnerDraw = Module1.ws<int>(3943356771u) != 0;
        toolTip.ShowAlways = Module1.wr<int>(3293658459u) != 0;
        // 
        // ExportForm
        // 
        this.AutoScaleMode = (AutoScaleMode)Module1.ws<int>(458507554u);
        AutoSize = Module1.wr<int>(3293658459u) != 0;
        AutoSizeMode = (AutoSizeMode)Module1.ws<int>(458507554u);
        Controls.Add(contentPanel);
        HandlesKeys = Module1.ws<int>(3943356771u) != 0;
        HeaderText = Module1.xf<string>(3857876540u);
        Name = Module1.xf<string>(2501629741u);
        Size = new Size(Module1.wp<int>(557065597u), Module1.wr<int>(1831639384u));
        Text = Module1.ws<string>(2014520299u);
        Load += new EventHandler(ExportForm_Load);
        KeyDown += new KeyEventHandler(ExportForm_KeyDown);
        contentPanel.ResumeLayout(Module1.wr<int>(4136959822u) != 0);
        groupRunExport.ResumeLayout(Module1.xa<int>(3702629010u) != 0);
        groupProjectReport.ResumeLayout(Module1.wr<int>(4136959822u) != 0);
        groupRegister.ResumeLayout(Module1.wr<int>(4136959822u) != 0);
        groupExistingReport.ResumeLayout(Module1.xf<int>(887652438u) != 0);
        groupLabelList.ResumeLayout(Module1.xf<int>(887652438u) != 0);
        groupNamedReport.ResumeLayout(Module1.wr<int>(4136959822u) != 0);
        ResumeLayout(Module1.xf<int>(887652438u) != 0);
        PerformLayout();
    }
}
