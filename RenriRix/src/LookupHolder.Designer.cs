internal partial class LookupHolder : BaseForm
{
    private void InitializeComponent()
    {
        this.WeaponGuideB = new Button();
        this.tab6P = new Panel();
        this.tab6_1TB = new Label();
        this.tab6_1Ck = new ListHost();
        this.tab6_2P = new Panel();
        this.tab6_2TB = new Label();
        this.tab6_2Ck = new ListHost();
        this.tab6_2B = new System.Windows.Forms.TableLayoutPanel();
        this.tab6_2C1 = new GridPanel();
        this.tab6_2C1L1 = new Button();
        this.tab6_2C1L2 = new Label();
        this.tab6_2C1L3 = new Button();
        this.tab6_2C1L4 = new Button();
        this.tab6_2C1L5 = new Button();
        this.tab6_2C1L6 = new Button();
        this.tab6_2C1L7 = new Button();
        this.tab6_2C1L8 = new Label();
        this.tab6_2C1L9 = new AlignedTextBox();
        this.tab6_2C1L10 = new Label();
        this.tab6_2C1P1 = new TextField();
        this.tab6_2C2 = new GridPanel();
        this.tab6_2C2L1 = new Button();
        this.tab6_2C2L2 = new Label();
        this.tab6_2C2L3 = new Button();
        this.tab6_2C2L4 = new Button();
        this.tab6_2C2L5 = new Button();
        this.tab6_2C2L6 = new Button();
        this.tab6_2C2L7 = new Button();
        this.tab6_2C2L8 = new Label();
        this.tab6_2C2L9 = new AlignedTextBox();
        this.tab6_2C2L10 = new Label();
        this.tab6_2C2P1 = new TextField();
        this.tab6_2C3 = new GridPanel();
        this.tab6_2C3L1 = new Button();
        this.tab6_2C3L2 = new Label();
        this.tab6_2C3L3 = new Button();
        this.tab6_2C3L4 = new Button();
        this.tab6_2C3L5 = new Button();
        this.tab6_2C3L6 = new Button();
        this.tab6_2C3L7 = new Button();
        this.tab6_2C3L8 = new Label();
        this.tab6_2C3L9 = new AlignedTextBox();
        this.tab6_2C3L10 = new Label();
        this.tab6_2C3P1 = new TextField();
        this.tab6_2C4 = new GridPanel();
        this.tab6_2C4L1 = new Button();
        this.tab6_2C4L2 = new Label();
        this.tab6_2C4L3 = new Button();
        this.tab6_2C4L4 = new Button();
        this.tab6_2C4L5 = new Button();
        this.tab6_2C4L6 = new Button();
        this.tab6_2C4L7 = new Button();
        this.tab6_2C4L8 = new Label();
        this.tab6_2C4L9 = new AlignedTextBox();
        this.tab6_2C4L10 = new Label();
        this.tab6_2C4P1 = new TextField();
        this.tab6_2C5 = new GridPanel();
        this.tab6_2C5L1 = new Button();
        this.tab6_2C5L2 = new Label();
        this.tab6_2C5L3 = new Button();
        this.tab6_2C5L4 = new Button();
        this.tab6_2C5L5 = new Button();
        this.tab6_2C5L6 = new Button();
        this.tab6_2C5L7 = new Button();
        this.tab6_2C5L8 = new Label();
        this.tab6_2C5L9 = new AlignedTextBox();
        this.tab6_2C5L10 = new Label();
        this.tab6_2C5P1 = new TextField();
        this.tab6_2C6 = new GridPanel();
        this.tab6_2C6L1 = new Button();
        this.tab6_2C6L2 = new Label();
        this.tab6_2C6L3 = new Button();
        this.tab6_2C6L4 = new Button();
        this.tab6_2C6L5 = new Button();
        this.tab6_2C6L6 = new Button();
        this.tab6_2C6L7 = new Button();
        this.tab6_2C6L8 = new Label();
        this.tab6_2C6L9 = new AlignedTextBox();
        this.tab6_2C6L10 = new Label();
        this.tab6_2C6P1 = new TextField();
        this.tab6_2C7 = new GridPanel();
        this.tab6_2C7L1 = new Button();
        this.tab6_2C7L2 = new Label();
        this.tab6_2C7L3 = new Button();
        this.tab6_2C7L4 = new Button();
        this.tab6_2C7L5 = new Button();
        this.tab6_2C7L6 = new Button();
        this.tab6_2C7L7 = new Button();
        this.tab6_2C7L8 = new Label();
        this.tab6_2C7L9 = new AlignedTextBox();
        this.tab6_2C7L10 = new Label();
        this.tab6_2C7P1 = new TextField();
        this.tab6_2C8 = new GridPanel();
        this.tab6_2C8L1 = new Button();
        this.tab6_2C8L2 = new Label();
        this.tab6_2C8L3 = new Button();
        this.tab6_2C8L4 = new Button();
        this.tab6_2C8L5 = new Button();
        this.tab6_2C8L6 = new Button();
        this.tab6_2C8L7 = new Button();
        this.tab6_2C8L8 = new Label();
        this.tab6_2C8L9 = new AlignedTextBox();
        this.tab6_2C8L10 = new Label();
        this.tab6_2C8P1 = new TextField();
        this.tab6_2C9 = new GridPanel();
        this.tab6_2C9L1 = new Button();
        this.tab6_2C9L2 = new Label();
        this.tab6_2C9L3 = new Button();
        this.tab6_2C9L4 = new Button();
        this.tab6_2C9L5 = new Button();
        this.tab6_2C9L6 = new Button();
        this.tab6_2C9L7 = new Button();
        this.tab6_2C9L8 = new Label();
        this.tab6_2C9L9 = new AlignedTextBox();
        this.tab6_2C9L10 = new Label();
        this.tab6_2C9P1 = new TextField();
        this.tab6_2C10 = new GridPanel();
        this.tab6_2C10L1 = new Button();
        this.tab6_2C10L2 = new Label();
        this.tab6_2C10L3 = new Button();
        this.tab6_2C10L4 = new Button();
        this.tab6_2C10L5 = new Button();
        this.tab6_2C10L6 = new Button();
        this.tab6_2C10L7 = new Button();
        this.tab6_2C10L8 = new Label();
        this.tab6_2C10L9 = new AlignedTextBox();
        this.tab6_2C10L10 = new Label();
        this.tab6_2C10P1 = new TextField();
        this.tab6_2C11 = new GridPanel();
        this.tab6_2C11L1 = new Button();
        this.tab6_2C11L2 = new Label();
        this.tab6_2C11L3 = new Button();
        this.tab6_2C11L4 = new Button();
        this.tab6_2C11L5 = new Button();
        this.tab6_2C11L6 = new Button();
        this.tab6_2C11L7 = new Button();
        this.tab6_2C11L8 = new Label();
        this.tab6_2C11L9 = new AlignedTextBox();
        this.tab6_2C11L10 = new Label();
        this.tab6_2C11P1 = new TextField();
        this.tab6_2C12 = new GridPanel();
        this.tab6_2C12L1 = new Button();
        this.tab6_2C12L2 = new Label();
        this.tab6_2C12L3 = new Button();
        this.tab6_2C12L4 = new Button();
        this.tab6_2C12L5 = new Button();
        this.tab6_2C12L6 = new Button();
        this.tab6_2C12L7 = new Button();
        this.tab6_2C12L8 = new Label();
        this.tab6_2C12L9 = new AlignedTextBox();
        this.tab6_2C12L10 = new Label();
        this.tab6_2C12P1 = new TextField();
        this.tab6_3P = new Panel();
        this.tab6_3L1 = new Label();
        this.tab6_3L2 = new Label();
        this.tab6_3L3 = new Label();
        this.tab6_3L4 = new Label();
        this.tab6_3L5 = new Label();
        this.tab6_3L6 = new Label();
        this.tab6_3L7 = new Label();
        this.tab6_3L8 = new Label();
        this.tab6_3L9 = new Label();
        this.tab6_3L10 = new Label();
        this.tab6_3L11 = new Label();
        this.tab6_3L12 = new Label();
        this.tab6_3L13 = new Label();
        this.tab6_3L14 = new Label();
        this.tab6_3L15 = new Label();
        this.tab6_3L16 = new Label();
        this.tab0 = new Panel();
        this.buttonPanel = new System.Windows.Forms.TableLayoutPanel();
        this.tab0B1 = new Button();
        this.tab0B2 = new Button();
        this.tab0B3 = new Button();
        this.tab0LayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this.ownerDrawCombo = new OwnerDrawCombo();
        this.tab6P.SuspendLayout();
        this.tab6_2P.SuspendLayout();
        this.tab6_2Ck.SuspendLayout();
        this.tab6_2B.SuspendLayout();
        this.tab6_2C1.SuspendLayout();
        this.tab6_2C2.SuspendLayout();
        this.tab6_2C3.SuspendLayout();
        this.tab6_2C4.SuspendLayout();
        this.tab6_2C5.SuspendLayout();
        this.tab6_2C6.SuspendLayout();
        this.tab6_2C7.SuspendLayout();
        this.tab6_2C8.SuspendLayout();
        this.tab6_2C9.SuspendLayout();
        this.tab6_2C10.SuspendLayout();
        this.tab6_2C11.SuspendLayout();
        this.tab6_2C12.SuspendLayout();
        this.tab6_3P.SuspendLayout();
        this.tab0.SuspendLayout();
        this.buttonPanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // WeaponGuideB
        // 
        this.WeaponGuideB.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sn<int>(1968727117u);
        this.WeaponGuideB.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sp<int>(2073029091u);
        this.WeaponGuideB.Location = new System.Drawing.Point(Module1.sp<int>(3981581515u), Module1.sl<int>(4090827976u));
        this.WeaponGuideB.Name = Module1.sv<string>(4104838211u);
        this.WeaponGuideB.Size = new System.Drawing.Size(Module1.sl<int>(3825498883u), Module1.sx<int>(3132161875u));
        this.WeaponGuideB.TabIndex = Module1.sl<int>(1136199614u);
        this.WeaponGuideB.Text = Module1.sn<string>(2821013087u);
        this.WeaponGuideB.UseVisualStyleBackColor = Module1.sp<int>(45583334u) != 0;
        this.WeaponGuideB.Click += new System.EventHandler(this.WeaponGuideB_Click);
        // 
        // tab6P
        // 
        this.tab6P.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sl<int>(1136199614u);
        this.tab6P.Controls.Add(this.tab6_1TB);
        this.tab6P.Controls.Add(this.tab6_1Ck);
        this.tab6P.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sv<int>(3082823496u);
        this.tab6P.Location = new System.Drawing.Point(Module1.sp<int>(695810000u), Module1.sp<int>(4095042331u));
        this.tab6P.Caption = Module1.sx<string>(1032230265u);
        this.tab6P.Name = Module1.sv<string>(3681172578u);
        this.tab6P.Size = new System.Drawing.Size(Module1.sx<int>(1664027669u), Module1.sl<int>(1348509219u));
        this.tab6P.TabIndex = Module1.sl<int>(965764211u);
        this.tab6P.TabStop = Module1.sx<int>(3384253311u) != 0;
        this.tab6P.Text = Module1.sl<string>(3303632595u);
        // 
        // tab6_1TB
        // 
        this.tab6_1TB.Font = new System.Drawing.Font(Module1.sn<string>(776553740u), Module1.sv<float>(223591892u), (System.Drawing.FontStyle)Module1.sp<int>(45583334u), (System.Drawing.GraphicsUnit)Module1.sx<int>(809469273u), (byte)Module1.sx<int>(3384253311u));
        this.tab6_1TB.Location = new System.Drawing.Point(Module1.sn<int>(1150303325u), Module1.sn<int>(1850295564u));
        this.tab6_1TB.Name = Module1.sx<string>(2447236816u);
        this.tab6_1TB.Size = new System.Drawing.Size(Module1.sn<int>(213345166u), Module1.sx<int>(2286973979u));
        this.tab6_1TB.TabIndex = Module1.sx<int>(555024616u);
        this.tab6_1TB.Text = Module1.sl<string>(3539598392u);
        this.tab6_1TB.TextAlign = (System.Drawing.ContentAlignment)Module1.sn<int>(409265868u);
        // 
        // tab6_1Ck
        // 
        this.tab6_1Ck.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(534789093u);
        this.tab6_1Ck.Location = new System.Drawing.Point(Module1.sn<int>(564038538u), Module1.sn<int>(3903385492u));
        this.tab6_1Ck.Name = Module1.sp<string>(3282440076u);
        this.tab6_1Ck.Size = new System.Drawing.Size(Module1.sp<int>(1197691632u), Module1.sp<int>(1955946597u));
        this.tab6_1Ck.TabIndex = Module1.sp<int>(2073029091u);
        this.tab6_1Ck.ItemSelected += new ListHost.ItemEventHandler(this.tab6_1Ck_ItemSelected);
        this.tab6_1Ck.Paint += new System.Windows.Forms.PaintEventHandler(this.tab6_1Ck_Paint);
        // 
        // tab6_2P
        // 
        this.tab6_2P.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sn<int>(615629428u);
        this.tab6_2P.Controls.Add(this.tab6_2TB);
        this.tab6_2P.Controls.Add(this.tab6_2Ck);
        this.tab6_2P.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sl<int>(1921760864u);
        this.tab6_2P.Location = new System.Drawing.Point(Module1.sp<int>(298334989u), Module1.sx<int>(1413547431u));
        this.tab6_2P.Caption = Module1.sv<string>(738755021u);
        this.tab6_2P.Name = Module1.sp<string>(1509556813u);
        this.tab6_2P.Size = new System.Drawing.Size(Module1.sv<int>(3061678702u), Module1.sx<int>(1137648188u));
        this.tab6_2P.TabIndex = Module1.sl<int>(1921760864u);
        this.tab6_2P.TabStop = Module1.sn<int>(973250434u) != 0;
        this.tab6_2P.Text = Module1.sp<string>(4035262524u);
        // 
        // tab6_2TB
        // 
        this.tab6_2TB.Font = new System.Drawing.Font(Module1.sx<string>(2517621425u), Module1.sp<float>(2789634759u), (System.Drawing.FontStyle)Module1.sl<int>(965764211u), (System.Drawing.GraphicsUnit)Module1.sv<int>(1615284938u), (byte)Module1.sp<int>(2073029091u));
        this.tab6_2TB.Location = new System.Drawing.Point(Module1.sl<int>(1453231171u), Module1.sv<int>(3837187266u));
        this.tab6_2TB.Name = Module1.sx<string>(1740125744u);
        this.tab6_2TB.Size = new System.Drawing.Size(Module1.sv<int>(3350723890u), Module1.sx<int>(2286973979u));
        this.tab6_2TB.TabIndex = Module1.sn<int>(787978218u);
        this.tab6_2TB.Text = Module1.sx<string>(3508687831u);
        this.tab6_2TB.TextAlign = (System.Drawing.ContentAlignment)Module1.sx<int>(2727874289u);
        // 
        // tab6_2Ck
        // 
        this.tab6_2Ck.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(296524150u);
        this.tab6_2Ck.InnerControls.Add(this.tab6_2B);
        this.tab6_2Ck.Location = new System.Drawing.Point(Module1.sl<int>(2165494344u), Module1.sn<int>(3903385492u));
        this.tab6_2Ck.Margin = new System.Windows.Forms.Padding(Module1.sp<int>(2073029091u));
        this.tab6_2Ck.Name = Module1.sl<string>(2711260626u);
        this.tab6_2Ck.Size = new System.Drawing.Size(Module1.sl<int>(3985069249u), Module1.sv<int>(1698934858u));
        this.tab6_2Ck.TabIndex = Module1.sv<int>(3082823496u);
        this.tab6_2Ck.ItemSelected += new ListHost.ItemEventHandler(this.tab6_2Ck_ItemSelected);
        // 
        // tab6_2B
        // 
        this.tab6_2B.AutoSize = Module1.sv<int>(3794777733u) != 0;
        this.tab6_2B.AutoSizeMode = (System.Windows.Forms.AutoSizeMode)Module1.sx<int>(3384253311u);
        this.tab6_2B.ColumnCount = Module1.sl<int>(965764211u);
        this.tab6_2B.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module1.sl<int>(4266860320u), Module1.sn<float>(3033370810u)));
        this.tab6_2B.Controls.Add(this.tab6_2C1, Module1.sv<int>(3082823496u), Module1.sv<int>(3082823496u));
        this.tab6_2B.Controls.Add(this.tab6_2C2, Module1.sl<int>(1921760864u), Module1.sn<int>(3118976470u));
        this.tab6_2B.Controls.Add(this.tab6_2C3, Module1.sl<int>(1921760864u), Module1.sn<int>(744606653u));
        this.tab6_2B.Controls.Add(this.tab6_2C4, Module1.sl<int>(1921760864u), Module1.sv<int>(3031852971u));
        this.tab6_2B.Controls.Add(this.tab6_2C5, Module1.sv<int>(3082823496u), Module1.sx<int>(1413547431u));
        this.tab6_2B.Controls.Add(this.tab6_2C6, Module1.sl<int>(1921760864u), Module1.sv<int>(1615284938u));
        this.tab6_2B.Controls.Add(this.tab6_2C7, Module1.sv<int>(3082823496u), Module1.sn<int>(2506916238u));
        this.tab6_2B.Controls.Add(this.tab6_2C8, Module1.sl<int>(1921760864u), Module1.sp<int>(301956667u));
        this.tab6_2B.Controls.Add(this.tab6_2C9, Module1.sx<int>(3384253311u), Module1.sp<int>(3076792355u));
        this.tab6_2B.Controls.Add(this.tab6_2C10, Module1.sv<int>(3082823496u), Module1.sn<int>(3808423037u));
        this.tab6_2B.Controls.Add(this.tab6_2C11, Module1.sx<int>(3384253311u), Module1.sn<int>(2123499787u));
        this.tab6_2B.Controls.Add(this.tab6_2C12, Module1.sp<int>(2073029091u), Module1.sx<int>(1363599788u));
        this.tab6_2B.Location = new System.Drawing.Point(Module1.sl<int>(965764211u), Module1.sx<int>(3384253311u));
        this.tab6_2B.Margin = new System.Windows.Forms.Padding(Module1.sx<int>(3384253311u));
        this.tab6_2B.Name = Module1.sv<string>(3464242709u);
        this.tab6_2B.RowCount = Module1.sn<int>(1150303325u);
        this.tab6_2B.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tab6_2B.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tab6_2B.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tab6_2B.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tab6_2B.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tab6_2B.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tab6_2B.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tab6_2B.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tab6_2B.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tab6_2B.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tab6_2B.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tab6_2B.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tab6_2B.Size = new System.Drawing.Size(Module1.sx<int>(3763164276u), Module1.sl<int>(234380714u));
        this.tab6_2B.TabIndex = Module1.sn<int>(3475460006u);
        // 
        // tab6_2C1
        // 
        this.tab6_2C1.Controls.Add(this.tab6_2C1L1);
        this.tab6_2C1.Controls.Add(this.tab6_2C1L2);
        this.tab6_2C1.Controls.Add(this.tab6_2C1L3);
        this.tab6_2C1.Controls.Add(this.tab6_2C1L4);
        this.tab6_2C1.Controls.Add(this.tab6_2C1L5);
        this.tab6_2C1.Controls.Add(this.tab6_2C1L6);
        this.tab6_2C1.Controls.Add(this.tab6_2C1L7);
        this.tab6_2C1.Controls.Add(this.tab6_2C1L8);
        this.tab6_2C1.Controls.Add(this.tab6_2C1L9);
        this.tab6_2C1.Controls.Add(this.tab6_2C1L10);
        this.tab6_2C1.Controls.Add(this.tab6_2C1P1);
        this.tab6_2C1.Location = new System.Drawing.Point(Module1.sn<int>(564038538u), Module1.sn<int>(564038538u));
        this.tab6_2C1.Margin = new System.Windows.Forms.Padding(Module1.sv<int>(2174327600u), Module1.sp<int>(4095042331u), Module1.sl<int>(1921760864u), Module1.sp<int>(2073029091u));
        this.tab6_2C1.Name = Module1.sn<string>(3694542993u);
        this.tab6_2C1.Size = new System.Drawing.Size(Module1.sv<int>(2582538632u), Module1.sn<int>(1201894215u));
        this.tab6_2C1.TabIndex = Module1.sn<int>(538243093u);
        this.tab6_2C1.Visible = Module1.sv<int>(3082823496u) != 0;
        this.tab6_2C1.PanelPaint += new System.Windows.Forms.PaintEventHandler(this.SettingPanel_Paint);
        // 
        // tab6_2C1L1
        // 
        this.tab6_2C1L1.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sn<int>(3222158250u);
        this.tab6_2C1L1.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sx<int>(3384253311u);
        this.tab6_2C1L1.Image = Resources.g9;
        this.tab6_2C1L1.Location = new System.Drawing.Point(Module1.sl<int>(1665540776u), Module1.sv<int>(3082823496u));
        this.tab6_2C1L1.Name = Module1.sl<string>(3071068699u);
        this.tab6_2C1L1.Size = new System.Drawing.Size(Module1.sp<int>(2065785735u), Module1.sp<int>(3026088863u));
        this.tab6_2C1L1.TabIndex = Module1.sl<int>(965764211u);
        this.tab6_2C1L1.UseVisualStyleBackColor = Module1.sv<int>(3794777733u) != 0;
        this.tab6_2C1L1.Click += new System.EventHandler(this.ImageButton_Click);
        // 
        // tab6_2C1L2
        // 
        this.tab6_2C1L2.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(301956667u);
        this.tab6_2C1L2.Font = new System.Drawing.Font(Module1.sv<string>(615961794u), Module1.sn<float>(1083462662u), (System.Drawing.FontStyle)Module1.sn<int>(1968727117u), (System.Drawing.GraphicsUnit)Module1.sx<int>(809469273u), (byte)Module1.sx<int>(3384253311u));
        this.tab6_2C1L2.Location = new System.Drawing.Point(Module1.sx<int>(3692292049u), Module1.sv<int>(3082823496u));
        this.tab6_2C1L2.Name = Module1.sl<string>(3371613980u);
        this.tab6_2C1L2.Size = new System.Drawing.Size(Module1.sl<int>(2991820127u), Module1.sn<int>(1289826222u));
        this.tab6_2C1L2.TabIndex = Module1.sl<int>(2243694403u);
        this.tab6_2C1L2.TextAlign = (System.Drawing.ContentAlignment)Module1.sn<int>(1201894215u);
        // 
        // tab6_2C1L3
        // 
        this.tab6_2C1L3.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sn<int>(3222158250u);
        this.tab6_2C1L3.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sx<int>(3384253311u);
        this.tab6_2C1L3.Font = new System.Drawing.Font(Module1.sp<string>(2095925837u), Module1.sp<float>(2532216392u), (System.Drawing.FontStyle)Module1.sv<int>(3082823496u), (System.Drawing.GraphicsUnit)Module1.sl<int>(1136199614u), (byte)Module1.sn<int>(973250434u));
        this.tab6_2C1L3.Location = new System.Drawing.Point(Module1.sn<int>(3192590546u), Module1.sp<int>(2737120428u));
        this.tab6_2C1L3.Name = Module1.sx<string>(3761563674u);
        this.tab6_2C1L3.Size = new System.Drawing.Size(Module1.sp<int>(1804745690u), Module1.sp<int>(3026088863u));
        this.tab6_2C1L3.TabIndex = Module1.sp<int>(1300287414u);
        this.tab6_2C1L3.Text = Module1.sv<string>(3726831202u);
        this.tab6_2C1L3.UseVisualStyleBackColor = Module1.sx<int>(1363599788u) != 0;
        this.tab6_2C1L3.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C1L4
        // 
        this.tab6_2C1L4.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sx<int>(1363599788u);
        this.tab6_2C1L4.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sx<int>(3384253311u);
        this.tab6_2C1L4.Font = new System.Drawing.Font(Module1.sn<string>(776553740u), Module1.sv<float>(1075409935u), (System.Drawing.FontStyle)Module1.sv<int>(3082823496u), (System.Drawing.GraphicsUnit)Module1.sn<int>(615629428u), (byte)Module1.sp<int>(2073029091u));
        this.tab6_2C1L4.Location = new System.Drawing.Point(Module1.sn<int>(2466802862u), Module1.sn<int>(301379987u));
        this.tab6_2C1L4.Name = Module1.sp<string>(3526137536u);
        this.tab6_2C1L4.Size = new System.Drawing.Size(Module1.sv<int>(3410667969u), Module1.sl<int>(745869980u));
        this.tab6_2C1L4.TabIndex = Module1.sn<int>(2506916238u);
        this.tab6_2C1L4.Text = Module1.sp<string>(2136115406u);
        this.tab6_2C1L4.UseVisualStyleBackColor = Module1.sl<int>(965764211u) != 0;
        this.tab6_2C1L4.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C1L5
        // 
        this.tab6_2C1L5.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(3794777733u);
        this.tab6_2C1L5.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sn<int>(973250434u);
        this.tab6_2C1L5.Font = new System.Drawing.Font(Module1.sv<string>(615961794u), Module1.sn<float>(3821346463u), (System.Drawing.FontStyle)Module1.sl<int>(1921760864u), (System.Drawing.GraphicsUnit)Module1.sn<int>(615629428u), (byte)Module1.sl<int>(1921760864u));
        this.tab6_2C1L5.Location = new System.Drawing.Point(Module1.sp<int>(1374324466u), Module1.sn<int>(301379987u));
        this.tab6_2C1L5.Name = Module1.sv<string>(2121887075u);
        this.tab6_2C1L5.Size = new System.Drawing.Size(Module1.sl<int>(1021905351u), Module1.sv<int>(305144732u));
        this.tab6_2C1L5.TabIndex = Module1.sv<int>(140405939u);
        this.tab6_2C1L5.Text = Module1.sx<string>(3914841020u);
        this.tab6_2C1L5.UseVisualStyleBackColor = Module1.sx<int>(1363599788u) != 0;
        this.tab6_2C1L5.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C1L6
        // 
        this.tab6_2C1L6.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sn<int>(1968727117u);
        this.tab6_2C1L6.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sp<int>(2073029091u);
        this.tab6_2C1L6.Font = new System.Drawing.Font(Module1.sl<string>(2967432118u), Module1.sp<float>(2532216392u), (System.Drawing.FontStyle)Module1.sp<int>(2073029091u), (System.Drawing.GraphicsUnit)Module1.sp<int>(534789093u), (byte)Module1.sv<int>(3082823496u));
        this.tab6_2C1L6.Location = new System.Drawing.Point(Module1.sp<int>(68079207u), Module1.sn<int>(301379987u));
        this.tab6_2C1L6.Name = Module1.sl<string>(3352676713u);
        this.tab6_2C1L6.Size = new System.Drawing.Size(Module1.sx<int>(2055022720u), Module1.sn<int>(1289826222u));
        this.tab6_2C1L6.TabIndex = Module1.sx<int>(809469273u);
        this.tab6_2C1L6.Text = Module1.sn<string>(3383962997u);
        this.tab6_2C1L6.UseVisualStyleBackColor = Module1.sv<int>(3794777733u) != 0;
        this.tab6_2C1L6.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C1L7
        // 
        this.tab6_2C1L7.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sx<int>(3384253311u);
        this.tab6_2C1L7.Font = new System.Drawing.Font(Module1.sp<string>(2095925837u), Module1.sv<float>(1075409935u), (System.Drawing.FontStyle)Module1.sp<int>(2073029091u), (System.Drawing.GraphicsUnit)Module1.sp<int>(534789093u), (byte)Module1.sp<int>(2073029091u));
        this.tab6_2C1L7.Location = new System.Drawing.Point(Module1.sp<int>(1300287414u), Module1.sp<int>(2737120428u));
        this.tab6_2C1L7.Name = Module1.sx<string>(3408008138u);
        this.tab6_2C1L7.Size = new System.Drawing.Size(Module1.sx<int>(2055022720u), Module1.sl<int>(745869980u));
        this.tab6_2C1L7.TabIndex = Module1.sl<int>(4266860320u);
        this.tab6_2C1L7.Text = Module1.sv<string>(3292971464u);
        this.tab6_2C1L7.UseVisualStyleBackColor = Module1.sl<int>(965764211u) != 0;
        this.tab6_2C1L7.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C1L8
        // 
        this.tab6_2C1L8.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(301956667u);
        this.tab6_2C1L8.Location = new System.Drawing.Point(Module1.sp<int>(1375927958u), Module1.sv<int>(3082823496u));
        this.tab6_2C1L8.Name = Module1.sv<string>(3484630919u);
        this.tab6_2C1L8.Size = new System.Drawing.Size(Module1.sp<int>(3315057298u), Module1.sl<int>(745869980u));
        this.tab6_2C1L8.TabIndex = Module1.sp<int>(303767506u);
        this.tab6_2C1L8.Text = Module1.sx<string>(4014439517u);
        this.tab6_2C1L8.TextAlign = (System.Drawing.ContentAlignment)Module1.sx<int>(2727874289u);
        // 
        // tab6_2C1L9
        // 
        this.tab6_2C1L9.LabelAlign = (AlignedTextBox.LabelAlignment)Module1.sx<int>(2575678139u);
        this.tab6_2C1L9.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sn<int>(2683969129u);
        this.tab6_2C1L9.Location = new System.Drawing.Point(Module1.sp<int>(1297431541u), Module1.sn<int>(973250434u));
        this.tab6_2C1L9.LabelWidth = Module1.sx<int>(706436359u);
        this.tab6_2C1L9.Name = Module1.sp<string>(2007816767u);
        this.tab6_2C1L9.Padding = new System.Windows.Forms.Padding(Module1.sx<int>(1363599788u));
        this.tab6_2C1L9.Size = new System.Drawing.Size(Module1.sn<int>(1201894215u), Module1.sp<int>(3026088863u));
        this.tab6_2C1L9.TabIndex = Module1.sv<int>(3082823496u);
        this.tab6_2C1L9.TextAlignment = (System.Windows.Forms.HorizontalAlignment)Module1.sx<int>(1363599788u);
        this.tab6_2C1L9.Leave += new System.EventHandler(this.TextBox_Leave);
        // 
        // tab6_2C1L10
        // 
        this.tab6_2C1L10.Font = new System.Drawing.Font(Module1.sv<string>(615961794u), Module1.sp<float>(2789634759u), (System.Drawing.FontStyle)Module1.sp<int>(45583334u), (System.Drawing.GraphicsUnit)Module1.sv<int>(1615284938u), (byte)Module1.sn<int>(973250434u));
        this.tab6_2C1L10.Location = new System.Drawing.Point(Module1.sp<int>(2621785190u), Module1.sv<int>(3082823496u));
        this.tab6_2C1L10.Name = Module1.sx<string>(123759807u);
        this.tab6_2C1L10.Size = new System.Drawing.Size(Module1.sx<int>(1667207681u), Module1.sx<int>(2286973979u));
        this.tab6_2C1L10.TabIndex = Module1.sx<int>(2303192121u);
        this.tab6_2C1L10.Text = Module1.sv<string>(3960487628u);
        this.tab6_2C1L10.TextAlign = (System.Drawing.ContentAlignment)Module1.sv<int>(1533732098u);
        // 
        // tab6_2C1P1
        // 
        this.tab6_2C1P1.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sx<int>(3789325304u);
        this.tab6_2C1P1.Source = null;
        this.tab6_2C1P1.Location = new System.Drawing.Point(Module1.sv<int>(3082823496u), Module1.sx<int>(2286973979u));
        this.tab6_2C1P1.Name = Module1.sn<string>(446643270u);
        this.tab6_2C1P1.Size = new System.Drawing.Size(Module1.sp<int>(3982355619u), Module1.sv<int>(3855942363u));
        this.tab6_2C1P1.TabIndex = Module1.sn<int>(3645431042u);
        // 
        // tab6_2C2
        // 
        this.tab6_2C2.Controls.Add(this.tab6_2C2L1);
        this.tab6_2C2.Controls.Add(this.tab6_2C2L2);
        this.tab6_2C2.Controls.Add(this.tab6_2C2L3);
        this.tab6_2C2.Controls.Add(this.tab6_2C2L4);
        this.tab6_2C2.Controls.Add(this.tab6_2C2L5);
        this.tab6_2C2.Controls.Add(this.tab6_2C2L6);
        this.tab6_2C2.Controls.Add(this.tab6_2C2L7);
        this.tab6_2C2.Controls.Add(this.tab6_2C2L8);
        this.tab6_2C2.Controls.Add(this.tab6_2C2L9);
        this.tab6_2C2.Controls.Add(this.tab6_2C2L10);
        this.tab6_2C2.Controls.Add(this.tab6_2C2P1);
        this.tab6_2C2.Location = new System.Drawing.Point(Module1.sx<int>(1413547431u), Module1.sx<int>(367784556u));
        this.tab6_2C2.Margin = new System.Windows.Forms.Padding(Module1.sl<int>(2165494344u), Module1.sv<int>(2174327600u), Module1.sv<int>(3082823496u), Module1.sl<int>(2165494344u));
        this.tab6_2C2.Name = Module1.sn<string>(1571097178u);
        this.tab6_2C2.Size = new System.Drawing.Size(Module1.sn<int>(2920472386u), Module1.sn<int>(3498877697u));
        this.tab6_2C2.TabIndex = Module1.sn<int>(1659233184u);
        this.tab6_2C2.Visible = Module1.sv<int>(3082823496u) != 0;
        // 
        // tab6_2C2L1
        // 
        this.tab6_2C2L1.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(301956667u);
        this.tab6_2C2L1.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sp<int>(2073029091u);
        this.tab6_2C2L1.Image = Resources.g9;
        this.tab6_2C2L1.Location = new System.Drawing.Point(Module1.sn<int>(1895685034u), Module1.sn<int>(973250434u));
        this.tab6_2C2L1.Name = Module1.sl<string>(2884147020u);
        this.tab6_2C2L1.Size = new System.Drawing.Size(Module1.sl<int>(2241243412u), Module1.sl<int>(745869980u));
        this.tab6_2C2L1.TabIndex = Module1.sl<int>(4224083804u);
        this.tab6_2C2L1.UseVisualStyleBackColor = Module1.sl<int>(965764211u) != 0;
        this.tab6_2C2L1.Click += new System.EventHandler(this.ImageButton_Click);
        // 
        // tab6_2C2L2
        // 
        this.tab6_2C2L2.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(1513343888u);
        this.tab6_2C2L2.Font = new System.Drawing.Font(Module1.sv<string>(615961794u), Module1.sx<float>(774425363u), (System.Drawing.FontStyle)Module1.sp<int>(45583334u), (System.Drawing.GraphicsUnit)Module1.sn<int>(615629428u), (byte)Module1.sp<int>(2073029091u));
        this.tab6_2C2L2.Location = new System.Drawing.Point(Module1.sl<int>(3213031382u), Module1.sv<int>(3082823496u));
        this.tab6_2C2L2.Name = Module1.sp<string>(493117676u);
        this.tab6_2C2L2.Size = new System.Drawing.Size(Module1.sx<int>(2638706296u), Module1.sv<int>(305144732u));
        this.tab6_2C2L2.TabIndex = Module1.sv<int>(2970688341u);
        this.tab6_2C2L2.TextAlign = (System.Drawing.ContentAlignment)Module1.sv<int>(181182359u);
        // 
        // tab6_2C2L3
        // 
        this.tab6_2C2L3.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sn<int>(3222158250u);
        this.tab6_2C2L3.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sx<int>(3384253311u);
        this.tab6_2C2L3.Font = new System.Drawing.Font(Module1.sl<string>(2967432118u), Module1.sv<float>(1075409935u), (System.Drawing.FontStyle)Module1.sl<int>(1921760864u), (System.Drawing.GraphicsUnit)Module1.sn<int>(615629428u), (byte)Module1.sl<int>(1921760864u));
        this.tab6_2C2L3.Location = new System.Drawing.Point(Module1.sn<int>(3192590546u), Module1.sl<int>(1955404077u));
        this.tab6_2C2L3.Name = Module1.sv<string>(2823647207u);
        this.tab6_2C2L3.Size = new System.Drawing.Size(Module1.sv<int>(3410667969u), Module1.sv<int>(305144732u));
        this.tab6_2C2L3.TabIndex = Module1.sv<int>(1857502356u);
        this.tab6_2C2L3.Text = Module1.sx<string>(1337703761u);
        this.tab6_2C2L3.UseVisualStyleBackColor = Module1.sv<int>(3794777733u) != 0;
        this.tab6_2C2L3.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C2L4
        // 
        this.tab6_2C2L4.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sl<int>(965764211u);
        this.tab6_2C2L4.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sl<int>(1921760864u);
        this.tab6_2C2L4.Font = new System.Drawing.Font(Module1.sp<string>(2095925837u), Module1.sv<float>(1075409935u), (System.Drawing.FontStyle)Module1.sv<int>(3082823496u), (System.Drawing.GraphicsUnit)Module1.sp<int>(534789093u), (byte)Module1.sn<int>(973250434u));
        this.tab6_2C2L4.Location = new System.Drawing.Point(Module1.sv<int>(2085485724u), Module1.sn<int>(301379987u));
        this.tab6_2C2L4.Name = Module1.sv<string>(2616911443u);
        this.tab6_2C2L4.Size = new System.Drawing.Size(Module1.sx<int>(2055022720u), Module1.sx<int>(2286973979u));
        this.tab6_2C2L4.TabIndex = Module1.sn<int>(192408043u);
        this.tab6_2C2L4.Text = Module1.sl<string>(1190658027u);
        this.tab6_2C2L4.UseVisualStyleBackColor = Module1.sv<int>(3794777733u) != 0;
        this.tab6_2C2L4.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C2L5
        // 
        this.tab6_2C2L5.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(3794777733u);
        this.tab6_2C2L5.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sx<int>(3384253311u);
        this.tab6_2C2L5.Font = new System.Drawing.Font(Module1.sn<string>(776553740u), Module1.sx<float>(334839462u), (System.Drawing.FontStyle)Module1.sp<int>(2073029091u), (System.Drawing.GraphicsUnit)Module1.sp<int>(534789093u), (byte)Module1.sx<int>(3384253311u));
        this.tab6_2C2L5.Location = new System.Drawing.Point(Module1.sx<int>(52919368u), Module1.sp<int>(2737120428u));
        this.tab6_2C2L5.Name = Module1.sp<string>(2256946744u);
        this.tab6_2C2L5.Size = new System.Drawing.Size(Module1.sx<int>(2055022720u), Module1.sl<int>(745869980u));
        this.tab6_2C2L5.TabIndex = Module1.sx<int>(3498797925u);
        this.tab6_2C2L5.Text = Module1.sv<string>(4170885045u);
        this.tab6_2C2L5.UseVisualStyleBackColor = Module1.sv<int>(3794777733u) != 0;
        this.tab6_2C2L5.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C2L6
        // 
        this.tab6_2C2L6.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(3794777733u);
        this.tab6_2C2L6.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sp<int>(2073029091u);
        this.tab6_2C2L6.Font = new System.Drawing.Font(Module1.sx<string>(2517621425u), Module1.sv<float>(1075409935u), (System.Drawing.FontStyle)Module1.sv<int>(3082823496u), (System.Drawing.GraphicsUnit)Module1.sv<int>(1615284938u), (byte)Module1.sn<int>(973250434u));
        this.tab6_2C2L6.Location = new System.Drawing.Point(Module1.sv<int>(1536998324u), Module1.sx<int>(618307178u));
        this.tab6_2C2L6.Name = Module1.sp<string>(1245940124u);
        this.tab6_2C2L6.Size = new System.Drawing.Size(Module1.sl<int>(1021905351u), Module1.sx<int>(2286973979u));
        this.tab6_2C2L6.TabIndex = Module1.sx<int>(1130079715u);
        this.tab6_2C2L6.Text = Module1.sl<string>(1678124987u);
        this.tab6_2C2L6.UseVisualStyleBackColor = Module1.sp<int>(45583334u) != 0;
        this.tab6_2C2L6.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C2L7
        // 
        this.tab6_2C2L7.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sl<int>(1921760864u);
        this.tab6_2C2L7.Font = new System.Drawing.Font(Module1.sn<string>(776553740u), Module1.sp<float>(2532216392u), (System.Drawing.FontStyle)Module1.sl<int>(1921760864u), (System.Drawing.GraphicsUnit)Module1.sx<int>(809469273u), (byte)Module1.sp<int>(2073029091u));
        this.tab6_2C2L7.Location = new System.Drawing.Point(Module1.sv<int>(4289802101u), Module1.sl<int>(1955404077u));
        this.tab6_2C2L7.Name = Module1.sx<string>(3509472238u);
        this.tab6_2C2L7.Size = new System.Drawing.Size(Module1.sl<int>(1021905351u), Module1.sp<int>(3026088863u));
        this.tab6_2C2L7.TabIndex = Module1.sv<int>(699861163u);
        this.tab6_2C2L7.Text = Module1.sn<string>(2392001538u);
        this.tab6_2C2L7.UseVisualStyleBackColor = Module1.sp<int>(45583334u) != 0;
        this.tab6_2C2L7.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C2L8
        // 
        this.tab6_2C2L8.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(301956667u);
        this.tab6_2C2L8.Location = new System.Drawing.Point(Module1.sv<int>(3105704213u), Module1.sp<int>(2073029091u));
        this.tab6_2C2L8.Name = Module1.sp<string>(3017012548u);
        this.tab6_2C2L8.Size = new System.Drawing.Size(Module1.sn<int>(4117968377u), Module1.sn<int>(1289826222u));
        this.tab6_2C2L8.TabIndex = Module1.sx<int>(555024616u);
        this.tab6_2C2L8.Text = Module1.sx<string>(4014439517u);
        this.tab6_2C2L8.TextAlign = (System.Drawing.ContentAlignment)Module1.sx<int>(2727874289u);
        // 
        // tab6_2C2L9
        // 
        this.tab6_2C2L9.LabelAlign = (AlignedTextBox.LabelAlignment)Module1.sn<int>(2506916238u);
        this.tab6_2C2L9.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(2679546073u);
        this.tab6_2C2L9.Location = new System.Drawing.Point(Module1.sn<int>(1587688420u), Module1.sx<int>(3384253311u));
        this.tab6_2C2L9.LabelWidth = Module1.sx<int>(706436359u);
        this.tab6_2C2L9.Name = Module1.sn<string>(3436588543u);
        this.tab6_2C2L9.Padding = new System.Windows.Forms.Padding(Module1.sl<int>(965764211u));
        this.tab6_2C2L9.Size = new System.Drawing.Size(Module1.sv<int>(181182359u), Module1.sl<int>(745869980u));
        this.tab6_2C2L9.TabIndex = Module1.sp<int>(1063833310u);
        this.tab6_2C2L9.TextAlignment = (System.Windows.Forms.HorizontalAlignment)Module1.sl<int>(965764211u);
        this.tab6_2C2L9.Leave += new System.EventHandler(this.TextBox_Leave);
        // 
        // tab6_2C2L10
        // 
        this.tab6_2C2L10.Font = new System.Drawing.Font(Module1.sn<string>(776553740u), Module1.sp<float>(2789634759u), (System.Drawing.FontStyle)Module1.sv<int>(3794777733u), (System.Drawing.GraphicsUnit)Module1.sl<int>(1136199614u), (byte)Module1.sp<int>(2073029091u));
        this.tab6_2C2L10.Location = new System.Drawing.Point(Module1.sp<int>(2621785190u), Module1.sx<int>(3384253311u));
        this.tab6_2C2L10.Name = Module1.sn<string>(343461490u);
        this.tab6_2C2L10.Size = new System.Drawing.Size(Module1.sn<int>(2248961788u), Module1.sv<int>(305144732u));
        this.tab6_2C2L10.TabIndex = Module1.sn<int>(2377990420u);
        this.tab6_2C2L10.TextAlign = (System.Drawing.ContentAlignment)Module1.sl<int>(1472168438u);
        // 
        // tab6_2C2P1
        // 
        this.tab6_2C2P1.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(1558471586u);
        this.tab6_2C2P1.Source = null;
        this.tab6_2C2P1.Location = new System.Drawing.Point(Module1.sp<int>(2073029091u), Module1.sp<int>(3026088863u));
        this.tab6_2C2P1.Name = Module1.sn<string>(2286339190u);
        this.tab6_2C2P1.Size = new System.Drawing.Size(Module1.sx<int>(2804746175u), Module1.sl<int>(348187373u));
        this.tab6_2C2P1.TabIndex = Module1.sx<int>(974215935u);
        // 
        // tab6_2C3
        // 
        this.tab6_2C3.Controls.Add(this.tab6_2C3L1);
        this.tab6_2C3.Controls.Add(this.tab6_2C3L2);
        this.tab6_2C3.Controls.Add(this.tab6_2C3L3);
        this.tab6_2C3.Controls.Add(this.tab6_2C3L4);
        this.tab6_2C3.Controls.Add(this.tab6_2C3L5);
        this.tab6_2C3.Controls.Add(this.tab6_2C3L6);
        this.tab6_2C3.Controls.Add(this.tab6_2C3L7);
        this.tab6_2C3.Controls.Add(this.tab6_2C3L8);
        this.tab6_2C3.Controls.Add(this.tab6_2C3L9);
        this.tab6_2C3.Controls.Add(this.tab6_2C3L10);
        this.tab6_2C3.Controls.Add(this.tab6_2C3P1);
        this.tab6_2C3.Location = new System.Drawing.Point(Module1.sp<int>(4095042331u), Module1.sp<int>(1900584692u));
        this.tab6_2C3.Margin = new System.Windows.Forms.Padding(Module1.sx<int>(1413547431u), Module1.sx<int>(1413547431u), Module1.sl<int>(1921760864u), Module1.sv<int>(2174327600u));
        this.tab6_2C3.Name = Module1.sx<string>(1349703079u);
        this.tab6_2C3.Size = new System.Drawing.Size(Module1.sn<int>(2920472386u), Module1.sx<int>(2224475824u));
        this.tab6_2C3.TabIndex = Module1.sp<int>(772774807u);
        this.tab6_2C3.Visible = Module1.sv<int>(3082823496u) != 0;
        // 
        // tab6_2C3L1
        // 
        this.tab6_2C3L1.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sx<int>(706436359u);
        this.tab6_2C3L1.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sl<int>(1921760864u);
        this.tab6_2C3L1.Image = Resources.g9;
        this.tab6_2C3L1.Location = new System.Drawing.Point(Module1.sl<int>(1665540776u), Module1.sp<int>(2073029091u));
        this.tab6_2C3L1.Name = Module1.sv<string>(197246905u);
        this.tab6_2C3L1.Size = new System.Drawing.Size(Module1.sl<int>(2241243412u), Module1.sp<int>(3026088863u));
        this.tab6_2C3L1.TabIndex = Module1.sl<int>(3547914835u);
        this.tab6_2C3L1.UseVisualStyleBackColor = Module1.sx<int>(1363599788u) != 0;
        this.tab6_2C3L1.Click += new System.EventHandler(this.ImageButton_Click);
        // 
        // tab6_2C3L2
        // 
        this.tab6_2C3L2.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sx<int>(706436359u);
        this.tab6_2C3L2.Font = new System.Drawing.Font(Module1.sn<string>(776553740u), Module1.sx<float>(774425363u), (System.Drawing.FontStyle)Module1.sl<int>(965764211u), (System.Drawing.GraphicsUnit)Module1.sl<int>(1136199614u), (byte)Module1.sx<int>(3384253311u));
        this.tab6_2C3L2.Location = new System.Drawing.Point(Module1.sl<int>(3213031382u), Module1.sx<int>(3384253311u));
        this.tab6_2C3L2.Name = Module1.sn<string>(1905300493u);
        this.tab6_2C3L2.Size = new System.Drawing.Size(Module1.sn<int>(109180137u), Module1.sp<int>(3026088863u));
        this.tab6_2C3L2.TabIndex = Module1.sl<int>(2243694403u);
        this.tab6_2C3L2.TextAlign = (System.Drawing.ContentAlignment)Module1.sl<int>(1734839185u);
        // 
        // tab6_2C3L3
        // 
        this.tab6_2C3L3.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sn<int>(3222158250u);
        this.tab6_2C3L3.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sn<int>(973250434u);
        this.tab6_2C3L3.Font = new System.Drawing.Font(Module1.sl<string>(2967432118u), Module1.sp<float>(2532216392u), (System.Drawing.FontStyle)Module1.sx<int>(3384253311u), (System.Drawing.GraphicsUnit)Module1.sx<int>(809469273u), (byte)Module1.sv<int>(3082823496u));
        this.tab6_2C3L3.Location = new System.Drawing.Point(Module1.sn<int>(3192590546u), Module1.sp<int>(2737120428u));
        this.tab6_2C3L3.Name = Module1.sl<string>(4108826071u);
        this.tab6_2C3L3.Size = new System.Drawing.Size(Module1.sl<int>(1021905351u), Module1.sp<int>(3026088863u));
        this.tab6_2C3L3.TabIndex = Module1.sn<int>(385848177u);
        this.tab6_2C3L3.Text = Module1.sx<string>(1337703761u);
        this.tab6_2C3L3.UseVisualStyleBackColor = Module1.sn<int>(1968727117u) != 0;
        this.tab6_2C3L3.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C3L4
        // 
        this.tab6_2C3L4.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(3794777733u);
        this.tab6_2C3L4.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sl<int>(1921760864u);
        this.tab6_2C3L4.Font = new System.Drawing.Font(Module1.sp<string>(2095925837u), Module1.sp<float>(2532216392u), (System.Drawing.FontStyle)Module1.sl<int>(1921760864u), (System.Drawing.GraphicsUnit)Module1.sl<int>(1136199614u), (byte)Module1.sp<int>(2073029091u));
        this.tab6_2C3L4.Location = new System.Drawing.Point(Module1.sl<int>(1353179548u), Module1.sv<int>(2199202587u));
        this.tab6_2C3L4.Name = Module1.sp<string>(4041460846u);
        this.tab6_2C3L4.Size = new System.Drawing.Size(Module1.sx<int>(2055022720u), Module1.sl<int>(745869980u));
        this.tab6_2C3L4.TabIndex = Module1.sx<int>(138186518u);
        this.tab6_2C3L4.Text = Module1.sl<string>(1190658027u);
        this.tab6_2C3L4.UseVisualStyleBackColor = Module1.sx<int>(1363599788u) != 0;
        this.tab6_2C3L4.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C3L5
        // 
        this.tab6_2C3L5.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sx<int>(1363599788u);
        this.tab6_2C3L5.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sv<int>(3082823496u);
        this.tab6_2C3L5.Font = new System.Drawing.Font(Module1.sp<string>(2095925837u), Module1.sn<float>(3821346463u), (System.Drawing.FontStyle)Module1.sl<int>(1921760864u), (System.Drawing.GraphicsUnit)Module1.sl<int>(1136199614u), (byte)Module1.sp<int>(2073029091u));
        this.tab6_2C3L5.Location = new System.Drawing.Point(Module1.sn<int>(4147124825u), Module1.sl<int>(1955404077u));
        this.tab6_2C3L5.Name = Module1.sp<string>(2528572594u);
        this.tab6_2C3L5.Size = new System.Drawing.Size(Module1.sp<int>(1804745690u), Module1.sn<int>(1289826222u));
        this.tab6_2C3L5.TabIndex = Module1.sl<int>(1022576012u);
        this.tab6_2C3L5.Text = Module1.sp<string>(3907187830u);
        this.tab6_2C3L5.UseVisualStyleBackColor = Module1.sp<int>(45583334u) != 0;
        this.tab6_2C3L5.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C3L6
        // 
        this.tab6_2C3L6.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sx<int>(1363599788u);
        this.tab6_2C3L6.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sl<int>(1921760864u);
        this.tab6_2C3L6.Font = new System.Drawing.Font(Module1.sn<string>(776553740u), Module1.sx<float>(334839462u), (System.Drawing.FontStyle)Module1.sx<int>(3384253311u), (System.Drawing.GraphicsUnit)Module1.sp<int>(534789093u), (byte)Module1.sn<int>(973250434u));
        this.tab6_2C3L6.Location = new System.Drawing.Point(Module1.sx<int>(3420866035u), Module1.sl<int>(1955404077u));
        this.tab6_2C3L6.Name = Module1.sx<string>(2360422044u);
        this.tab6_2C3L6.Size = new System.Drawing.Size(Module1.sl<int>(1021905351u), Module1.sp<int>(3026088863u));
        this.tab6_2C3L6.TabIndex = Module1.sv<int>(4253512458u);
        this.tab6_2C3L6.Text = Module1.sp<string>(1885174590u);
        this.tab6_2C3L6.UseVisualStyleBackColor = Module1.sn<int>(1968727117u) != 0;
        this.tab6_2C3L6.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C3L7
        // 
        this.tab6_2C3L7.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sn<int>(973250434u);
        this.tab6_2C3L7.Font = new System.Drawing.Font(Module1.sl<string>(2967432118u), Module1.sx<float>(334839462u), (System.Drawing.FontStyle)Module1.sp<int>(2073029091u), (System.Drawing.GraphicsUnit)Module1.sv<int>(1615284938u), (byte)Module1.sx<int>(3384253311u));
        this.tab6_2C3L7.Location = new System.Drawing.Point(Module1.sl<int>(2823396707u), Module1.sp<int>(2737120428u));
        this.tab6_2C3L7.Name = Module1.sx<string>(3168997216u);
        this.tab6_2C3L7.Size = new System.Drawing.Size(Module1.sx<int>(2055022720u), Module1.sp<int>(3026088863u));
        this.tab6_2C3L7.TabIndex = Module1.sl<int>(1808137262u);
        this.tab6_2C3L7.Text = Module1.sv<string>(3292971464u);
        this.tab6_2C3L7.UseVisualStyleBackColor = Module1.sn<int>(1968727117u) != 0;
        this.tab6_2C3L7.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C3L8
        // 
        this.tab6_2C3L8.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sl<int>(1190560424u);
        this.tab6_2C3L8.Location = new System.Drawing.Point(Module1.sx<int>(1687856668u), Module1.sn<int>(973250434u));
        this.tab6_2C3L8.Name = Module1.sn<string>(1496088597u);
        this.tab6_2C3L8.Size = new System.Drawing.Size(Module1.sv<int>(2513586729u), Module1.sl<int>(745869980u));
        this.tab6_2C3L8.TabIndex = Module1.sn<int>(844273209u);
        this.tab6_2C3L8.Text = Module1.sn<string>(3565565768u);
        this.tab6_2C3L8.TextAlign = (System.Drawing.ContentAlignment)Module1.sp<int>(298334989u);
        // 
        // tab6_2C3L9
        // 
        this.tab6_2C3L9.LabelAlign = (AlignedTextBox.LabelAlignment)Module1.sx<int>(2575678139u);
        this.tab6_2C3L9.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(2679546073u);
        this.tab6_2C3L9.Location = new System.Drawing.Point(Module1.sx<int>(640016169u), Module1.sn<int>(973250434u));
        this.tab6_2C3L9.LabelWidth = Module1.sl<int>(1190560424u);
        this.tab6_2C3L9.Name = Module1.sx<string>(844735800u);
        this.tab6_2C3L9.Padding = new System.Windows.Forms.Padding(Module1.sn<int>(1968727117u));
        this.tab6_2C3L9.Size = new System.Drawing.Size(Module1.sv<int>(181182359u), Module1.sn<int>(1289826222u));
        this.tab6_2C3L9.TabIndex = Module1.sp<int>(2227995440u);
        this.tab6_2C3L9.TextAlignment = (System.Windows.Forms.HorizontalAlignment)Module1.sn<int>(1968727117u);
        this.tab6_2C3L9.Leave += new System.EventHandler(this.TextBox_Leave);
        // 
        // tab6_2C3L10
        // 
        this.tab6_2C3L10.Font = new System.Drawing.Font(Module1.sl<string>(2967432118u), Module1.sn<float>(1083462662u), (System.Drawing.FontStyle)Module1.sn<int>(1968727117u), (System.Drawing.GraphicsUnit)Module1.sp<int>(534789093u), (byte)Module1.sv<int>(3082823496u));
        this.tab6_2C3L10.Location = new System.Drawing.Point(Module1.sn<int>(570914765u), Module1.sv<int>(3082823496u));
        this.tab6_2C3L10.Name = Module1.sv<string>(2024432802u);
        this.tab6_2C3L10.Size = new System.Drawing.Size(Module1.sl<int>(984701478u), Module1.sp<int>(3026088863u));
        this.tab6_2C3L10.TabIndex = Module1.sl<int>(2374913950u);
        this.tab6_2C3L10.TextAlign = (System.Drawing.ContentAlignment)Module1.sv<int>(1533732098u);
        // 
        // tab6_2C3P1
        // 
        this.tab6_2C3P1.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(2679546073u);
        this.tab6_2C3P1.Source = null;
        this.tab6_2C3P1.Location = new System.Drawing.Point(Module1.sn<int>(973250434u), Module1.sx<int>(2286973979u));
        this.tab6_2C3P1.Name = Module1.sx<string>(1249023386u);
        this.tab6_2C3P1.Size = new System.Drawing.Size(Module1.sl<int>(842104992u), Module1.sp<int>(285659116u));
        this.tab6_2C3P1.TabIndex = Module1.sp<int>(3520727139u);
        // 
        // tab6_2C4
        // 
        this.tab6_2C4.Controls.Add(this.tab6_2C4L1);
        this.tab6_2C4.Controls.Add(this.tab6_2C4L2);
        this.tab6_2C4.Controls.Add(this.tab6_2C4L3);
        this.tab6_2C4.Controls.Add(this.tab6_2C4L4);
        this.tab6_2C4.Controls.Add(this.tab6_2C4L5);
        this.tab6_2C4.Controls.Add(this.tab6_2C4L6);
        this.tab6_2C4.Controls.Add(this.tab6_2C4L7);
        this.tab6_2C4.Controls.Add(this.tab6_2C4L8);
        this.tab6_2C4.Controls.Add(this.tab6_2C4L9);
        this.tab6_2C4.Controls.Add(this.tab6_2C4L10);
        this.tab6_2C4.Controls.Add(this.tab6_2C4P1);
        this.tab6_2C4.Location = new System.Drawing.Point(Module1.sp<int>(4095042331u), Module1.sv<int>(1632062900u));
        this.tab6_2C4.Margin = new System.Windows.Forms.Padding(Module1.sp<int>(4095042331u), Module1.sn<int>(564038538u), Module1.sx<int>(3384253311u), Module1.sn<int>(564038538u));
        this.tab6_2C4.Name = Module1.sl<string>(2121083697u);
        this.tab6_2C4.Size = new System.Drawing.Size(Module1.sn<int>(2920472386u), Module1.sl<int>(1193011415u));
        this.tab6_2C4.TabIndex = Module1.sx<int>(3505073181u);
        this.tab6_2C4.Visible = Module1.sx<int>(3384253311u) != 0;
        // 
        // tab6_2C4L1
        // 
        this.tab6_2C4L1.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(1513343888u);
        this.tab6_2C4L1.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sp<int>(2073029091u);
        this.tab6_2C4L1.Image = Resources.g9;
        this.tab6_2C4L1.Location = new System.Drawing.Point(Module1.sl<int>(1665540776u), Module1.sv<int>(3082823496u));
        this.tab6_2C4L1.Name = Module1.sv<string>(1787114723u);
        this.tab6_2C4L1.Size = new System.Drawing.Size(Module1.sl<int>(2241243412u), Module1.sp<int>(3026088863u));
        this.tab6_2C4L1.TabIndex = Module1.sl<int>(875979858u);
        this.tab6_2C4L1.UseVisualStyleBackColor = Module1.sl<int>(965764211u) != 0;
        this.tab6_2C4L1.Click += new System.EventHandler(this.ImageButton_Click);
        // 
        // tab6_2C4L2
        // 
        this.tab6_2C4L2.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sx<int>(706436359u);
        this.tab6_2C4L2.Font = new System.Drawing.Font(Module1.sx<string>(2517621425u), Module1.sl<float>(2662765268u), (System.Drawing.FontStyle)Module1.sx<int>(1363599788u), (System.Drawing.GraphicsUnit)Module1.sl<int>(1136199614u), (byte)Module1.sl<int>(1921760864u));
        this.tab6_2C4L2.Location = new System.Drawing.Point(Module1.sn<int>(1669573228u), Module1.sx<int>(3384253311u));
        this.tab6_2C4L2.Name = Module1.sl<string>(2345879910u);
        this.tab6_2C4L2.Size = new System.Drawing.Size(Module1.sn<int>(109180137u), Module1.sv<int>(305144732u));
        this.tab6_2C4L2.TabIndex = Module1.sv<int>(2970688341u);
        this.tab6_2C4L2.TextAlign = (System.Drawing.ContentAlignment)Module1.sl<int>(1734839185u);
        // 
        // tab6_2C4L3
        // 
        this.tab6_2C4L3.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(1513343888u);
        this.tab6_2C4L3.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sv<int>(3082823496u);
        this.tab6_2C4L3.Font = new System.Drawing.Font(Module1.sv<string>(615961794u), Module1.sn<float>(3821346463u), (System.Drawing.FontStyle)Module1.sp<int>(2073029091u), (System.Drawing.GraphicsUnit)Module1.sl<int>(1136199614u), (byte)Module1.sx<int>(3384253311u));
        this.tab6_2C4L3.Location = new System.Drawing.Point(Module1.sn<int>(3192590546u), Module1.sp<int>(2737120428u));
        this.tab6_2C4L3.Name = Module1.sp<string>(1261192641u);
        this.tab6_2C4L3.Size = new System.Drawing.Size(Module1.sv<int>(3410667969u), Module1.sp<int>(3026088863u));
        this.tab6_2C4L3.TabIndex = Module1.sl<int>(3901479604u);
        this.tab6_2C4L3.Text = Module1.sp<string>(115913005u);
        this.tab6_2C4L3.UseVisualStyleBackColor = Module1.sn<int>(1968727117u) != 0;
        this.tab6_2C4L3.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C4L4
        // 
        this.tab6_2C4L4.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(3794777733u);
        this.tab6_2C4L4.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sx<int>(3384253311u);
        this.tab6_2C4L4.Font = new System.Drawing.Font(Module1.sp<string>(2095925837u), Module1.sl<float>(2782400521u), (System.Drawing.FontStyle)Module1.sv<int>(3082823496u), (System.Drawing.GraphicsUnit)Module1.sp<int>(534789093u), (byte)Module1.sp<int>(2073029091u));
        this.tab6_2C4L4.Location = new System.Drawing.Point(Module1.sv<int>(2085485724u), Module1.sv<int>(2199202587u));
        this.tab6_2C4L4.Name = Module1.sp<string>(250186021u);
        this.tab6_2C4L4.Size = new System.Drawing.Size(Module1.sp<int>(1804745690u), Module1.sp<int>(3026088863u));
        this.tab6_2C4L4.TabIndex = Module1.sx<int>(873536242u);
        this.tab6_2C4L4.Text = Module1.sp<string>(2136115406u);
        this.tab6_2C4L4.UseVisualStyleBackColor = Module1.sx<int>(1363599788u) != 0;
        this.tab6_2C4L4.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C4L5
        // 
        this.tab6_2C4L5.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(45583334u);
        this.tab6_2C4L5.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sp<int>(2073029091u);
        this.tab6_2C4L5.Font = new System.Drawing.Font(Module1.sv<string>(615961794u), Module1.sv<float>(1075409935u), (System.Drawing.FontStyle)Module1.sp<int>(2073029091u), (System.Drawing.GraphicsUnit)Module1.sv<int>(1615284938u), (byte)Module1.sv<int>(3082823496u));
        this.tab6_2C4L5.Location = new System.Drawing.Point(Module1.sn<int>(4147124825u), Module1.sp<int>(2737120428u));
        this.tab6_2C4L5.Name = Module1.sl<string>(2909095938u);
        this.tab6_2C4L5.Size = new System.Drawing.Size(Module1.sv<int>(3410667969u), Module1.sn<int>(1289826222u));
        this.tab6_2C4L5.TabIndex = Module1.sn<int>(3287810036u);
        this.tab6_2C4L5.Text = Module1.sn<string>(2974751101u);
        this.tab6_2C4L5.UseVisualStyleBackColor = Module1.sp<int>(45583334u) != 0;
        this.tab6_2C4L5.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C4L6
        // 
        this.tab6_2C4L6.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(45583334u);
        this.tab6_2C4L6.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sn<int>(973250434u);
        this.tab6_2C4L6.Font = new System.Drawing.Font(Module1.sn<string>(776553740u), Module1.sv<float>(1075409935u), (System.Drawing.FontStyle)Module1.sp<int>(2073029091u), (System.Drawing.GraphicsUnit)Module1.sp<int>(534789093u), (byte)Module1.sl<int>(1921760864u));
        this.tab6_2C4L6.Location = new System.Drawing.Point(Module1.sx<int>(3420866035u), Module1.sp<int>(2737120428u));
        this.tab6_2C4L6.Name = Module1.sp<string>(3025021709u);
        this.tab6_2C4L6.Size = new System.Drawing.Size(Module1.sx<int>(2055022720u), Module1.sx<int>(2286973979u));
        this.tab6_2C4L6.TabIndex = Module1.sp<int>(3251677933u);
        this.tab6_2C4L6.Text = Module1.sl<string>(1678124987u);
        this.tab6_2C4L6.UseVisualStyleBackColor = Module1.sx<int>(1363599788u) != 0;
        this.tab6_2C4L6.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C4L7
        // 
        this.tab6_2C4L7.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sx<int>(3384253311u);
        this.tab6_2C4L7.Font = new System.Drawing.Font(Module1.sv<string>(615961794u), Module1.sn<float>(3821346463u), (System.Drawing.FontStyle)Module1.sl<int>(1921760864u), (System.Drawing.GraphicsUnit)Module1.sx<int>(809469273u), (byte)Module1.sx<int>(3384253311u));
        this.tab6_2C4L7.Location = new System.Drawing.Point(Module1.sv<int>(4289802101u), Module1.sn<int>(301379987u));
        this.tab6_2C4L7.Name = Module1.sn<string>(4128412864u);
        this.tab6_2C4L7.Size = new System.Drawing.Size(Module1.sx<int>(2055022720u), Module1.sv<int>(305144732u));
        this.tab6_2C4L7.TabIndex = Module1.sn<int>(3985475928u);
        this.tab6_2C4L7.Text = Module1.sn<string>(2392001538u);
        this.tab6_2C4L7.UseVisualStyleBackColor = Module1.sp<int>(45583334u) != 0;
        this.tab6_2C4L7.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C4L8
        // 
        this.tab6_2C4L8.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sl<int>(1190560424u);
        this.tab6_2C4L8.Location = new System.Drawing.Point(Module1.sn<int>(4090675613u), Module1.sl<int>(1921760864u));
        this.tab6_2C4L8.Name = Module1.sv<string>(2271944986u);
        this.tab6_2C4L8.Size = new System.Drawing.Size(Module1.sn<int>(4117968377u), Module1.sp<int>(3026088863u));
        this.tab6_2C4L8.TabIndex = Module1.sn<int>(844273209u);
        this.tab6_2C4L8.Text = Module1.sp<string>(3524326697u);
        this.tab6_2C4L8.TextAlign = (System.Drawing.ContentAlignment)Module1.sx<int>(2727874289u);
        // 
        // tab6_2C4L9
        // 
        this.tab6_2C4L9.LabelAlign = (AlignedTextBox.LabelAlignment)Module1.sp<int>(3084035711u);
        this.tab6_2C4L9.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sn<int>(2683969129u);
        this.tab6_2C4L9.Location = new System.Drawing.Point(Module1.sn<int>(1587688420u), Module1.sn<int>(973250434u));
        this.tab6_2C4L9.LabelWidth = Module1.sv<int>(1513343888u);
        this.tab6_2C4L9.Name = Module1.sp<string>(3785087513u);
        this.tab6_2C4L9.Padding = new System.Windows.Forms.Padding(Module1.sn<int>(1968727117u));
        this.tab6_2C4L9.Size = new System.Drawing.Size(Module1.sx<int>(1767887374u), Module1.sp<int>(3026088863u));
        this.tab6_2C4L9.TabIndex = Module1.sn<int>(902894547u);
        this.tab6_2C4L9.TextAlignment = (System.Windows.Forms.HorizontalAlignment)Module1.sx<int>(1363599788u);
        this.tab6_2C4L9.Leave += new System.EventHandler(this.TextBox_Leave);
        // 
        // tab6_2C4L10
        // 
        this.tab6_2C4L10.Font = new System.Drawing.Font(Module1.sv<string>(615961794u), Module1.sn<float>(1083462662u), (System.Drawing.FontStyle)Module1.sn<int>(1968727117u), (System.Drawing.GraphicsUnit)Module1.sn<int>(615629428u), (byte)Module1.sv<int>(3082823496u));
        this.tab6_2C4L10.Location = new System.Drawing.Point(Module1.sp<int>(2621785190u), Module1.sx<int>(3384253311u));
        this.tab6_2C4L10.Name = Module1.sv<string>(1580378959u);
        this.tab6_2C4L10.Size = new System.Drawing.Size(Module1.sx<int>(1667207681u), Module1.sn<int>(1289826222u));
        this.tab6_2C4L10.TabIndex = Module1.sp<int>(3227857797u);
        this.tab6_2C4L10.TextAlign = (System.Drawing.ContentAlignment)Module1.sn<int>(409265868u);
        // 
        // tab6_2C4P1
        // 
        this.tab6_2C4P1.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(1558471586u);
        this.tab6_2C4P1.Source = null;
        this.tab6_2C4P1.Location = new System.Drawing.Point(Module1.sn<int>(973250434u), Module1.sn<int>(1289826222u));
        this.tab6_2C4P1.Name = Module1.sx<string>(188356778u);
        this.tab6_2C4P1.Size = new System.Drawing.Size(Module1.sv<int>(2582538632u), Module1.sv<int>(3855942363u));
        this.tab6_2C4P1.TabIndex = Module1.sl<int>(3897918944u);
        // 
        // tab6_2C5
        // 
        this.tab6_2C5.Controls.Add(this.tab6_2C5L1);
        this.tab6_2C5.Controls.Add(this.tab6_2C5L2);
        this.tab6_2C5.Controls.Add(this.tab6_2C5L3);
        this.tab6_2C5.Controls.Add(this.tab6_2C5L4);
        this.tab6_2C5.Controls.Add(this.tab6_2C5L5);
        this.tab6_2C5.Controls.Add(this.tab6_2C5L6);
        this.tab6_2C5.Controls.Add(this.tab6_2C5L7);
        this.tab6_2C5.Controls.Add(this.tab6_2C5L8);
        this.tab6_2C5.Controls.Add(this.tab6_2C5L9);
        this.tab6_2C5.Controls.Add(this.tab6_2C5L10);
        this.tab6_2C5.Controls.Add(this.tab6_2C5P1);
        this.tab6_2C5.Location = new System.Drawing.Point(Module1.sv<int>(2174327600u), Module1.sp<int>(3768397388u));
        this.tab6_2C5.Margin = new System.Windows.Forms.Padding(Module1.sl<int>(2165494344u), Module1.sx<int>(1413547431u), Module1.sn<int>(973250434u), Module1.sv<int>(2174327600u));
        this.tab6_2C5.Name = Module1.sv<string>(2488874855u);
        this.tab6_2C5.Size = new System.Drawing.Size(Module1.sx<int>(2804746175u), Module1.sl<int>(1193011415u));
        this.tab6_2C5.TabIndex = Module1.sv<int>(2094820435u);
        this.tab6_2C5.Visible = Module1.sv<int>(3082823496u) != 0;
        // 
        // tab6_2C5L1
        // 
        this.tab6_2C5L1.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sn<int>(3222158250u);
        this.tab6_2C5L1.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sn<int>(973250434u);
        this.tab6_2C5L1.Image = Resources.g9;
        this.tab6_2C5L1.Location = new System.Drawing.Point(Module1.sn<int>(1895685034u), Module1.sx<int>(3384253311u));
        this.tab6_2C5L1.Name = Module1.sl<string>(2946970472u);
        this.tab6_2C5L1.Size = new System.Drawing.Size(Module1.sv<int>(2215104020u), Module1.sv<int>(305144732u));
        this.tab6_2C5L1.TabIndex = Module1.sn<int>(1485644110u);
        this.tab6_2C5L1.UseVisualStyleBackColor = Module1.sv<int>(3794777733u) != 0;
        this.tab6_2C5L1.Click += new System.EventHandler(this.ImageButton_Click);
        // 
        // tab6_2C5L2
        // 
        this.tab6_2C5L2.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(301956667u);
        this.tab6_2C5L2.Font = new System.Drawing.Font(Module1.sv<string>(615961794u), Module1.sl<float>(2662765268u), (System.Drawing.FontStyle)Module1.sp<int>(45583334u), (System.Drawing.GraphicsUnit)Module1.sn<int>(615629428u), (byte)Module1.sp<int>(2073029091u));
        this.tab6_2C5L2.Location = new System.Drawing.Point(Module1.sv<int>(1371073250u), Module1.sn<int>(973250434u));
        this.tab6_2C5L2.Name = Module1.sv<string>(475341404u);
        this.tab6_2C5L2.Size = new System.Drawing.Size(Module1.sx<int>(2638706296u), Module1.sv<int>(305144732u));
        this.tab6_2C5L2.TabIndex = Module1.sx<int>(3943090268u);
        this.tab6_2C5L2.TextAlign = (System.Drawing.ContentAlignment)Module1.sv<int>(181182359u);
        // 
        // tab6_2C5L3
        // 
        this.tab6_2C5L3.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sn<int>(3222158250u);
        this.tab6_2C5L3.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sl<int>(1921760864u);
        this.tab6_2C5L3.Font = new System.Drawing.Font(Module1.sl<string>(2967432118u), Module1.sl<float>(2782400521u), (System.Drawing.FontStyle)Module1.sn<int>(973250434u), (System.Drawing.GraphicsUnit)Module1.sn<int>(615629428u), (byte)Module1.sp<int>(2073029091u));
        this.tab6_2C5L3.Location = new System.Drawing.Point(Module1.sp<int>(131809683u), Module1.sv<int>(2199202587u));
        this.tab6_2C5L3.Name = Module1.sn<string>(1315520482u);
        this.tab6_2C5L3.Size = new System.Drawing.Size(Module1.sl<int>(1021905351u), Module1.sl<int>(745869980u));
        this.tab6_2C5L3.TabIndex = Module1.sv<int>(3015143549u);
        this.tab6_2C5L3.Text = Module1.sn<string>(2233713644u);
        this.tab6_2C5L3.UseVisualStyleBackColor = Module1.sl<int>(965764211u) != 0;
        this.tab6_2C5L3.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C5L4
        // 
        this.tab6_2C5L4.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(45583334u);
        this.tab6_2C5L4.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sl<int>(1921760864u);
        this.tab6_2C5L4.Font = new System.Drawing.Font(Module1.sl<string>(2967432118u), Module1.sl<float>(2782400521u), (System.Drawing.FontStyle)Module1.sn<int>(973250434u), (System.Drawing.GraphicsUnit)Module1.sp<int>(534789093u), (byte)Module1.sv<int>(3082823496u));
        this.tab6_2C5L4.Location = new System.Drawing.Point(Module1.sn<int>(2466802862u), Module1.sn<int>(301379987u));
        this.tab6_2C5L4.Name = Module1.sx<string>(2361206451u);
        this.tab6_2C5L4.Size = new System.Drawing.Size(Module1.sx<int>(2055022720u), Module1.sv<int>(305144732u));
        this.tab6_2C5L4.TabIndex = Module1.sv<int>(4026801046u);
        this.tab6_2C5L4.Text = Module1.sl<string>(1190658027u);
        this.tab6_2C5L4.UseVisualStyleBackColor = Module1.sp<int>(45583334u) != 0;
        this.tab6_2C5L4.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C5L5
        // 
        this.tab6_2C5L5.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(45583334u);
        this.tab6_2C5L5.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sn<int>(973250434u);
        this.tab6_2C5L5.Font = new System.Drawing.Font(Module1.sl<string>(2967432118u), Module1.sx<float>(334839462u), (System.Drawing.FontStyle)Module1.sl<int>(1921760864u), (System.Drawing.GraphicsUnit)Module1.sv<int>(1615284938u), (byte)Module1.sn<int>(973250434u));
        this.tab6_2C5L5.Location = new System.Drawing.Point(Module1.sx<int>(52919368u), Module1.sx<int>(618307178u));
        this.tab6_2C5L5.Name = Module1.sp<string>(3781465835u);
        this.tab6_2C5L5.Size = new System.Drawing.Size(Module1.sl<int>(1021905351u), Module1.sx<int>(2286973979u));
        this.tab6_2C5L5.TabIndex = Module1.sx<int>(1124058864u);
        this.tab6_2C5L5.Text = Module1.sl<string>(1921858467u);
        this.tab6_2C5L5.UseVisualStyleBackColor = Module1.sp<int>(45583334u) != 0;
        this.tab6_2C5L5.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C5L6
        // 
        this.tab6_2C5L6.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(45583334u);
        this.tab6_2C5L6.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sp<int>(2073029091u);
        this.tab6_2C5L6.Font = new System.Drawing.Font(Module1.sx<string>(2517621425u), Module1.sv<float>(1075409935u), (System.Drawing.FontStyle)Module1.sn<int>(973250434u), (System.Drawing.GraphicsUnit)Module1.sl<int>(1136199614u), (byte)Module1.sv<int>(3082823496u));
        this.tab6_2C5L6.Location = new System.Drawing.Point(Module1.sl<int>(3901479604u), Module1.sn<int>(301379987u));
        this.tab6_2C5L6.Name = Module1.sx<string>(36945035u);
        this.tab6_2C5L6.Size = new System.Drawing.Size(Module1.sp<int>(1804745690u), Module1.sl<int>(745869980u));
        this.tab6_2C5L6.TabIndex = Module1.sn<int>(3365247778u);
        this.tab6_2C5L6.Text = Module1.sl<string>(1678124987u);
        this.tab6_2C5L6.UseVisualStyleBackColor = Module1.sv<int>(3794777733u) != 0;
        this.tab6_2C5L6.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C5L7
        // 
        this.tab6_2C5L7.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sn<int>(973250434u);
        this.tab6_2C5L7.Font = new System.Drawing.Font(Module1.sv<string>(615961794u), Module1.sp<float>(2532216392u), (System.Drawing.FontStyle)Module1.sp<int>(2073029091u), (System.Drawing.GraphicsUnit)Module1.sp<int>(534789093u), (byte)Module1.sx<int>(3384253311u));
        this.tab6_2C5L7.Location = new System.Drawing.Point(Module1.sl<int>(2823396707u), Module1.sn<int>(301379987u));
        this.tab6_2C5L7.Name = Module1.sn<string>(497096690u);
        this.tab6_2C5L7.Size = new System.Drawing.Size(Module1.sp<int>(1804745690u), Module1.sp<int>(3026088863u));
        this.tab6_2C5L7.TabIndex = Module1.sn<int>(548840172u);
        this.tab6_2C5L7.Text = Module1.sp<string>(3396252003u);
        this.tab6_2C5L7.UseVisualStyleBackColor = Module1.sx<int>(1363599788u) != 0;
        this.tab6_2C5L7.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C5L8
        // 
        this.tab6_2C5L8.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(301956667u);
        this.tab6_2C5L8.Location = new System.Drawing.Point(Module1.sp<int>(1375927958u), Module1.sp<int>(2073029091u));
        this.tab6_2C5L8.Name = Module1.sp<string>(748445975u);
        this.tab6_2C5L8.Size = new System.Drawing.Size(Module1.sx<int>(607325480u), Module1.sp<int>(3026088863u));
        this.tab6_2C5L8.TabIndex = Module1.sn<int>(844273209u);
        this.tab6_2C5L8.Text = Module1.sl<string>(3409488514u);
        this.tab6_2C5L8.TextAlign = (System.Drawing.ContentAlignment)Module1.sn<int>(409265868u);
        // 
        // tab6_2C5L9
        // 
        this.tab6_2C5L9.LabelAlign = (AlignedTextBox.LabelAlignment)Module1.sx<int>(2575678139u);
        this.tab6_2C5L9.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sx<int>(3789325304u);
        this.tab6_2C5L9.Location = new System.Drawing.Point(Module1.sl<int>(3310193006u), Module1.sp<int>(2073029091u));
        this.tab6_2C5L9.LabelWidth = Module1.sx<int>(706436359u);
        this.tab6_2C5L9.Name = Module1.sn<string>(3774307082u);
        this.tab6_2C5L9.Padding = new System.Windows.Forms.Padding(Module1.sx<int>(1363599788u));
        this.tab6_2C5L9.Size = new System.Drawing.Size(Module1.sn<int>(1201894215u), Module1.sx<int>(2286973979u));
        this.tab6_2C5L9.TabIndex = Module1.sx<int>(2224475824u);
        this.tab6_2C5L9.TextAlignment = (System.Windows.Forms.HorizontalAlignment)Module1.sl<int>(965764211u);
        this.tab6_2C5L9.Leave += new System.EventHandler(this.TextBox_Leave);
        // 
        // tab6_2C5L10
        // 
        this.tab6_2C5L10.Font = new System.Drawing.Font(Module1.sp<string>(2095925837u), Module1.sn<float>(1083462662u), (System.Drawing.FontStyle)Module1.sv<int>(3794777733u), (System.Drawing.GraphicsUnit)Module1.sp<int>(534789093u), (byte)Module1.sl<int>(1921760864u));
        this.tab6_2C5L10.Location = new System.Drawing.Point(Module1.sp<int>(2621785190u), Module1.sl<int>(1921760864u));
        this.tab6_2C5L10.Name = Module1.sx<string>(3018369880u);
        this.tab6_2C5L10.Size = new System.Drawing.Size(Module1.sv<int>(3350723890u), Module1.sp<int>(3026088863u));
        this.tab6_2C5L10.TabIndex = Module1.sp<int>(3227857797u);
        this.tab6_2C5L10.TextAlign = (System.Drawing.ContentAlignment)Module1.sv<int>(1533732098u);
        // 
        // tab6_2C5P1
        // 
        this.tab6_2C5P1.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(2679546073u);
        this.tab6_2C5P1.Source = null;
        this.tab6_2C5P1.Location = new System.Drawing.Point(Module1.sl<int>(1921760864u), Module1.sl<int>(745869980u));
        this.tab6_2C5P1.Name = Module1.sl<string>(3228578486u);
        this.tab6_2C5P1.Size = new System.Drawing.Size(Module1.sx<int>(2804746175u), Module1.sl<int>(348187373u));
        this.tab6_2C5P1.TabIndex = Module1.sl<int>(3897918944u);
        // 
        // tab6_2C6
        // 
        this.tab6_2C6.Controls.Add(this.tab6_2C6L1);
        this.tab6_2C6.Controls.Add(this.tab6_2C6L2);
        this.tab6_2C6.Controls.Add(this.tab6_2C6L3);
        this.tab6_2C6.Controls.Add(this.tab6_2C6L4);
        this.tab6_2C6.Controls.Add(this.tab6_2C6L5);
        this.tab6_2C6.Controls.Add(this.tab6_2C6L6);
        this.tab6_2C6.Controls.Add(this.tab6_2C6L7);
        this.tab6_2C6.Controls.Add(this.tab6_2C6L8);
        this.tab6_2C6.Controls.Add(this.tab6_2C6L9);
        this.tab6_2C6.Controls.Add(this.tab6_2C6L10);
        this.tab6_2C6.Controls.Add(this.tab6_2C6P1);
        this.tab6_2C6.Location = new System.Drawing.Point(Module1.sx<int>(1413547431u), Module1.sn<int>(1887671337u));
        this.tab6_2C6.Margin = new System.Windows.Forms.Padding(Module1.sp<int>(4095042331u), Module1.sl<int>(2165494344u), Module1.sn<int>(973250434u), Module1.sx<int>(1413547431u));
        this.tab6_2C6.Name = Module1.sl<string>(1221898845u);
        this.tab6_2C6.Size = new System.Drawing.Size(Module1.sx<int>(2804746175u), Module1.sp<int>(2605694986u));
        this.tab6_2C6.TabIndex = Module1.sv<int>(4208249261u);
        this.tab6_2C6.Visible = Module1.sl<int>(1921760864u) != 0;
        // 
        // tab6_2C6L1
        // 
        this.tab6_2C6L1.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(1513343888u);
        this.tab6_2C6L1.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sv<int>(3082823496u);
        this.tab6_2C6L1.Image = Resources.g9;
        this.tab6_2C6L1.Location = new System.Drawing.Point(Module1.sp<int>(3494960699u), Module1.sv<int>(3082823496u));
        this.tab6_2C6L1.Name = Module1.sp<string>(1501268423u);
        this.tab6_2C6L1.Size = new System.Drawing.Size(Module1.sv<int>(2215104020u), Module1.sv<int>(305144732u));
        this.tab6_2C6L1.TabIndex = Module1.sv<int>(1099872360u);
        this.tab6_2C6L1.UseVisualStyleBackColor = Module1.sn<int>(1968727117u) != 0;
        this.tab6_2C6L1.Click += new System.EventHandler(this.ImageButton_Click);
        // 
        // tab6_2C6L2
        // 
        this.tab6_2C6L2.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(1513343888u);
        this.tab6_2C6L2.Font = new System.Drawing.Font(Module1.sx<string>(2517621425u), Module1.sl<float>(2662765268u), (System.Drawing.FontStyle)Module1.sl<int>(965764211u), (System.Drawing.GraphicsUnit)Module1.sp<int>(534789093u), (byte)Module1.sn<int>(973250434u));
        this.tab6_2C6L2.Location = new System.Drawing.Point(Module1.sn<int>(1669573228u), Module1.sl<int>(1921760864u));
        this.tab6_2C6L2.Name = Module1.sv<string>(1838085248u);
        this.tab6_2C6L2.Size = new System.Drawing.Size(Module1.sl<int>(2991820127u), Module1.sn<int>(1289826222u));
        this.tab6_2C6L2.TabIndex = Module1.sn<int>(940424541u);
        this.tab6_2C6L2.TextAlign = (System.Drawing.ContentAlignment)Module1.sn<int>(1201894215u);
        // 
        // tab6_2C6L3
        // 
        this.tab6_2C6L3.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(301956667u);
        this.tab6_2C6L3.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sl<int>(1921760864u);
        this.tab6_2C6L3.Font = new System.Drawing.Font(Module1.sl<string>(2967432118u), Module1.sx<float>(334839462u), (System.Drawing.FontStyle)Module1.sp<int>(2073029091u), (System.Drawing.GraphicsUnit)Module1.sl<int>(1136199614u), (byte)Module1.sl<int>(1921760864u));
        this.tab6_2C6L3.Location = new System.Drawing.Point(Module1.sp<int>(131809683u), Module1.sn<int>(301379987u));
        this.tab6_2C6L3.Name = Module1.sx<string>(3624801259u);
        this.tab6_2C6L3.Size = new System.Drawing.Size(Module1.sp<int>(1804745690u), Module1.sl<int>(745869980u));
        this.tab6_2C6L3.TabIndex = Module1.sp<int>(953372131u);
        this.tab6_2C6L3.Text = Module1.sn<string>(2233713644u);
        this.tab6_2C6L3.UseVisualStyleBackColor = Module1.sv<int>(3794777733u) != 0;
        this.tab6_2C6L3.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C6L4
        // 
        this.tab6_2C6L4.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sn<int>(1968727117u);
        this.tab6_2C6L4.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sx<int>(3384253311u);
        this.tab6_2C6L4.Font = new System.Drawing.Font(Module1.sv<string>(615961794u), Module1.sx<float>(334839462u), (System.Drawing.FontStyle)Module1.sv<int>(3082823496u), (System.Drawing.GraphicsUnit)Module1.sn<int>(615629428u), (byte)Module1.sl<int>(1921760864u));
        this.tab6_2C6L4.Location = new System.Drawing.Point(Module1.sl<int>(1353179548u), Module1.sl<int>(1955404077u));
        this.tab6_2C6L4.Name = Module1.sv<string>(2746581144u);
        this.tab6_2C6L4.Size = new System.Drawing.Size(Module1.sp<int>(1804745690u), Module1.sn<int>(1289826222u));
        this.tab6_2C6L4.TabIndex = Module1.sl<int>(3235114599u);
        this.tab6_2C6L4.Text = Module1.sp<string>(2136115406u);
        this.tab6_2C6L4.UseVisualStyleBackColor = Module1.sl<int>(965764211u) != 0;
        this.tab6_2C6L4.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C6L5
        // 
        this.tab6_2C6L5.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sn<int>(1968727117u);
        this.tab6_2C6L5.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sx<int>(3384253311u);
        this.tab6_2C6L5.Font = new System.Drawing.Font(Module1.sl<string>(2967432118u), Module1.sn<float>(3821346463u), (System.Drawing.FontStyle)Module1.sv<int>(3082823496u), (System.Drawing.GraphicsUnit)Module1.sx<int>(809469273u), (byte)Module1.sp<int>(2073029091u));
        this.tab6_2C6L5.Location = new System.Drawing.Point(Module1.sx<int>(52919368u), Module1.sn<int>(301379987u));
        this.tab6_2C6L5.Name = Module1.sv<string>(3200829092u);
        this.tab6_2C6L5.Size = new System.Drawing.Size(Module1.sp<int>(1804745690u), Module1.sx<int>(2286973979u));
        this.tab6_2C6L5.TabIndex = Module1.sl<int>(4042064107u);
        this.tab6_2C6L5.Text = Module1.sp<string>(3907187830u);
        this.tab6_2C6L5.UseVisualStyleBackColor = Module1.sx<int>(1363599788u) != 0;
        this.tab6_2C6L5.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C6L6
        // 
        this.tab6_2C6L6.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(45583334u);
        this.tab6_2C6L6.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sn<int>(973250434u);
        this.tab6_2C6L6.Font = new System.Drawing.Font(Module1.sp<string>(2095925837u), Module1.sl<float>(2782400521u), (System.Drawing.FontStyle)Module1.sx<int>(3384253311u), (System.Drawing.GraphicsUnit)Module1.sx<int>(809469273u), (byte)Module1.sn<int>(973250434u));
        this.tab6_2C6L6.Location = new System.Drawing.Point(Module1.sl<int>(3901479604u), Module1.sv<int>(2199202587u));
        this.tab6_2C6L6.Name = Module1.sp<string>(741202619u);
        this.tab6_2C6L6.Size = new System.Drawing.Size(Module1.sp<int>(1804745690u), Module1.sv<int>(305144732u));
        this.tab6_2C6L6.TabIndex = Module1.sv<int>(367529913u);
        this.tab6_2C6L6.Text = Module1.sl<string>(1678124987u);
        this.tab6_2C6L6.UseVisualStyleBackColor = Module1.sn<int>(1968727117u) != 0;
        this.tab6_2C6L6.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C6L7
        // 
        this.tab6_2C6L7.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sv<int>(3082823496u);
        this.tab6_2C6L7.Font = new System.Drawing.Font(Module1.sx<string>(2517621425u), Module1.sp<float>(2532216392u), (System.Drawing.FontStyle)Module1.sn<int>(973250434u), (System.Drawing.GraphicsUnit)Module1.sv<int>(1615284938u), (byte)Module1.sp<int>(2073029091u));
        this.tab6_2C6L7.Location = new System.Drawing.Point(Module1.sp<int>(1300287414u), Module1.sn<int>(301379987u));
        this.tab6_2C6L7.Name = Module1.sp<string>(4025163295u);
        this.tab6_2C6L7.Size = new System.Drawing.Size(Module1.sv<int>(3410667969u), Module1.sp<int>(3026088863u));
        this.tab6_2C6L7.TabIndex = Module1.sv<int>(305144732u);
        this.tab6_2C6L7.Text = Module1.sn<string>(2392001538u);
        this.tab6_2C6L7.UseVisualStyleBackColor = Module1.sl<int>(965764211u) != 0;
        this.tab6_2C6L7.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C6L8
        // 
        this.tab6_2C6L8.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(1513343888u);
        this.tab6_2C6L8.Location = new System.Drawing.Point(Module1.sn<int>(4090675613u), Module1.sl<int>(1921760864u));
        this.tab6_2C6L8.Name = Module1.sv<string>(3902589224u);
        this.tab6_2C6L8.Size = new System.Drawing.Size(Module1.sv<int>(2513586729u), Module1.sv<int>(305144732u));
        this.tab6_2C6L8.TabIndex = Module1.sn<int>(844273209u);
        this.tab6_2C6L8.Text = Module1.sv<string>(1243973494u);
        this.tab6_2C6L8.TextAlign = (System.Drawing.ContentAlignment)Module1.sv<int>(1533732098u);
        // 
        // tab6_2C6L9
        // 
        this.tab6_2C6L9.LabelAlign = (AlignedTextBox.LabelAlignment)Module1.sn<int>(2506916238u);
        this.tab6_2C6L9.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(1558471586u);
        this.tab6_2C6L9.Location = new System.Drawing.Point(Module1.sx<int>(640016169u), Module1.sx<int>(3384253311u));
        this.tab6_2C6L9.LabelWidth = Module1.sv<int>(1513343888u);
        this.tab6_2C6L9.Name = Module1.sl<string>(3022719540u);
        this.tab6_2C6L9.Padding = new System.Windows.Forms.Padding(Module1.sv<int>(3794777733u));
        this.tab6_2C6L9.Size = new System.Drawing.Size(Module1.sp<int>(1813034080u), Module1.sv<int>(305144732u));
        this.tab6_2C6L9.TabIndex = Module1.sl<int>(629795387u);
        this.tab6_2C6L9.TextAlignment = (System.Windows.Forms.HorizontalAlignment)Module1.sn<int>(1968727117u);
        this.tab6_2C6L9.Leave += new System.EventHandler(this.TextBox_Leave);
        // 
        // tab6_2C6L10
        // 
        this.tab6_2C6L10.Font = new System.Drawing.Font(Module1.sl<string>(2967432118u), Module1.sn<float>(1083462662u), (System.Drawing.FontStyle)Module1.sl<int>(965764211u), (System.Drawing.GraphicsUnit)Module1.sv<int>(1615284938u), (byte)Module1.sp<int>(2073029091u));
        this.tab6_2C6L10.Location = new System.Drawing.Point(Module1.sv<int>(4293102597u), Module1.sp<int>(2073029091u));
        this.tab6_2C6L10.Name = Module1.sl<string>(1503506859u);
        this.tab6_2C6L10.Size = new System.Drawing.Size(Module1.sp<int>(549275805u), Module1.sx<int>(2286973979u));
        this.tab6_2C6L10.TabIndex = Module1.sp<int>(3227857797u);
        this.tab6_2C6L10.TextAlign = (System.Drawing.ContentAlignment)Module1.sl<int>(1472168438u);
        // 
        // tab6_2C6P1
        // 
        this.tab6_2C6P1.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sx<int>(3789325304u);
        this.tab6_2C6P1.Source = null;
        this.tab6_2C6P1.Location = new System.Drawing.Point(Module1.sv<int>(3082823496u), Module1.sx<int>(2286973979u));
        this.tab6_2C6P1.Name = Module1.sn<string>(2495080504u);
        this.tab6_2C6P1.Size = new System.Drawing.Size(Module1.sn<int>(2920472386u), Module1.sx<int>(1718724138u));
        this.tab6_2C6P1.TabIndex = Module1.sx<int>(974215935u);
        // 
        // tab6_2C7
        // 
        this.tab6_2C7.Controls.Add(this.tab6_2C7L1);
        this.tab6_2C7.Controls.Add(this.tab6_2C7L2);
        this.tab6_2C7.Controls.Add(this.tab6_2C7L3);
        this.tab6_2C7.Controls.Add(this.tab6_2C7L4);
        this.tab6_2C7.Controls.Add(this.tab6_2C7L5);
        this.tab6_2C7.Controls.Add(this.tab6_2C7L6);
        this.tab6_2C7.Controls.Add(this.tab6_2C7L7);
        this.tab6_2C7.Controls.Add(this.tab6_2C7L8);
        this.tab6_2C7.Controls.Add(this.tab6_2C7L9);
        this.tab6_2C7.Controls.Add(this.tab6_2C7L10);
        this.tab6_2C7.Controls.Add(this.tab6_2C7P1);
        this.tab6_2C7.Location = new System.Drawing.Point(Module1.sp<int>(4095042331u), Module1.sp<int>(3186073035u));
        this.tab6_2C7.Margin = new System.Windows.Forms.Padding(Module1.sp<int>(4095042331u), Module1.sv<int>(2174327600u), Module1.sx<int>(3384253311u), Module1.sv<int>(2174327600u));
        this.tab6_2C7.Name = Module1.sp<string>(3521470824u);
        this.tab6_2C7.Size = new System.Drawing.Size(Module1.sp<int>(3982355619u), Module1.sp<int>(2605694986u));
        this.tab6_2C7.TabIndex = Module1.sx<int>(2360983834u);
        this.tab6_2C7.Visible = Module1.sv<int>(3082823496u) != 0;
        // 
        // tab6_2C7L1
        // 
        this.tab6_2C7L1.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sx<int>(706436359u);
        this.tab6_2C7L1.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sp<int>(2073029091u);
        this.tab6_2C7L1.Image = Resources.g9;
        this.tab6_2C7L1.Location = new System.Drawing.Point(Module1.sn<int>(1895685034u), Module1.sn<int>(973250434u));
        this.tab6_2C7L1.Name = Module1.sl<string>(1240836112u);
        this.tab6_2C7L1.Size = new System.Drawing.Size(Module1.sx<int>(3132161875u), Module1.sn<int>(1289826222u));
        this.tab6_2C7L1.TabIndex = Module1.sx<int>(3851039052u);
        this.tab6_2C7L1.UseVisualStyleBackColor = Module1.sn<int>(1968727117u) != 0;
        this.tab6_2C7L1.Click += new System.EventHandler(this.ImageButton_Click);
        // 
        // tab6_2C7L2
        // 
        this.tab6_2C7L2.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(1513343888u);
        this.tab6_2C7L2.Font = new System.Drawing.Font(Module1.sv<string>(615961794u), Module1.sp<float>(2789634759u), (System.Drawing.FontStyle)Module1.sv<int>(3794777733u), (System.Drawing.GraphicsUnit)Module1.sl<int>(1136199614u), (byte)Module1.sp<int>(2073029091u));
        this.tab6_2C7L2.Location = new System.Drawing.Point(Module1.sl<int>(3213031382u), Module1.sx<int>(3384253311u));
        this.tab6_2C7L2.Name = Module1.sl<string>(3510186500u);
        this.tab6_2C7L2.Size = new System.Drawing.Size(Module1.sp<int>(1414091042u), Module1.sv<int>(305144732u));
        this.tab6_2C7L2.TabIndex = Module1.sv<int>(2970688341u);
        this.tab6_2C7L2.TextAlign = (System.Drawing.ContentAlignment)Module1.sx<int>(1767887374u);
        // 
        // tab6_2C7L3
        // 
        this.tab6_2C7L3.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sn<int>(3222158250u);
        this.tab6_2C7L3.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sx<int>(3384253311u);
        this.tab6_2C7L3.Font = new System.Drawing.Font(Module1.sn<string>(776553740u), Module1.sv<float>(1075409935u), (System.Drawing.FontStyle)Module1.sx<int>(3384253311u), (System.Drawing.GraphicsUnit)Module1.sl<int>(1136199614u), (byte)Module1.sn<int>(973250434u));
        this.tab6_2C7L3.Location = new System.Drawing.Point(Module1.sv<int>(2047562968u), Module1.sl<int>(1955404077u));
        this.tab6_2C7L3.Name = Module1.sl<string>(22168712u);
        this.tab6_2C7L3.Size = new System.Drawing.Size(Module1.sx<int>(2055022720u), Module1.sv<int>(305144732u));
        this.tab6_2C7L3.TabIndex = Module1.sx<int>(361509300u);
        this.tab6_2C7L3.Text = Module1.sp<string>(115913005u);
        this.tab6_2C7L3.UseVisualStyleBackColor = Module1.sp<int>(45583334u) != 0;
        this.tab6_2C7L3.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C7L4
        // 
        this.tab6_2C7L4.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(45583334u);
        this.tab6_2C7L4.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sp<int>(2073029091u);
        this.tab6_2C7L4.Font = new System.Drawing.Font(Module1.sv<string>(615961794u), Module1.sn<float>(3821346463u), (System.Drawing.FontStyle)Module1.sn<int>(973250434u), (System.Drawing.GraphicsUnit)Module1.sx<int>(809469273u), (byte)Module1.sx<int>(3384253311u));
        this.tab6_2C7L4.Location = new System.Drawing.Point(Module1.sx<int>(4067302171u), Module1.sx<int>(618307178u));
        this.tab6_2C7L4.Name = Module1.sv<string>(2787357564u);
        this.tab6_2C7L4.Size = new System.Drawing.Size(Module1.sl<int>(1021905351u), Module1.sl<int>(745869980u));
        this.tab6_2C7L4.TabIndex = Module1.sl<int>(2899145775u);
        this.tab6_2C7L4.Text = Module1.sx<string>(1944135140u);
        this.tab6_2C7L4.UseVisualStyleBackColor = Module1.sp<int>(45583334u) != 0;
        this.tab6_2C7L4.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C7L5
        // 
        this.tab6_2C7L5.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(45583334u);
        this.tab6_2C7L5.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sn<int>(973250434u);
        this.tab6_2C7L5.Font = new System.Drawing.Font(Module1.sx<string>(2517621425u), Module1.sv<float>(1075409935u), (System.Drawing.FontStyle)Module1.sn<int>(973250434u), (System.Drawing.GraphicsUnit)Module1.sp<int>(534789093u), (byte)Module1.sv<int>(3082823496u));
        this.tab6_2C7L5.Location = new System.Drawing.Point(Module1.sv<int>(370830409u), Module1.sp<int>(2737120428u));
        this.tab6_2C7L5.Name = Module1.sp<string>(3516038307u);
        this.tab6_2C7L5.Size = new System.Drawing.Size(Module1.sl<int>(1021905351u), Module1.sp<int>(3026088863u));
        this.tab6_2C7L5.TabIndex = Module1.sl<int>(4288248578u);
        this.tab6_2C7L5.Text = Module1.sl<string>(1921858467u);
        this.tab6_2C7L5.UseVisualStyleBackColor = Module1.sp<int>(45583334u) != 0;
        this.tab6_2C7L5.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C7L6
        // 
        this.tab6_2C7L6.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sn<int>(1968727117u);
        this.tab6_2C7L6.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sv<int>(3082823496u);
        this.tab6_2C7L6.Font = new System.Drawing.Font(Module1.sl<string>(2967432118u), Module1.sx<float>(334839462u), (System.Drawing.FontStyle)Module1.sn<int>(973250434u), (System.Drawing.GraphicsUnit)Module1.sl<int>(1136199614u), (byte)Module1.sp<int>(2073029091u));
        this.tab6_2C7L6.Location = new System.Drawing.Point(Module1.sx<int>(3420866035u), Module1.sv<int>(2199202587u));
        this.tab6_2C7L6.Name = Module1.sl<string>(2047785620u);
        this.tab6_2C7L6.Size = new System.Drawing.Size(Module1.sv<int>(3410667969u), Module1.sx<int>(2286973979u));
        this.tab6_2C7L6.TabIndex = Module1.sn<int>(4069892711u);
        this.tab6_2C7L6.Text = Module1.sx<string>(1590579604u);
        this.tab6_2C7L6.UseVisualStyleBackColor = Module1.sx<int>(1363599788u) != 0;
        this.tab6_2C7L6.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C7L7
        // 
        this.tab6_2C7L7.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sp<int>(2073029091u);
        this.tab6_2C7L7.Font = new System.Drawing.Font(Module1.sp<string>(2095925837u), Module1.sx<float>(334839462u), (System.Drawing.FontStyle)Module1.sx<int>(3384253311u), (System.Drawing.GraphicsUnit)Module1.sv<int>(1615284938u), (byte)Module1.sp<int>(2073029091u));
        this.tab6_2C7L7.Location = new System.Drawing.Point(Module1.sv<int>(4289802101u), Module1.sn<int>(301379987u));
        this.tab6_2C7L7.Name = Module1.sp<string>(992143435u);
        this.tab6_2C7L7.Size = new System.Drawing.Size(Module1.sp<int>(1804745690u), Module1.sp<int>(3026088863u));
        this.tab6_2C7L7.TabIndex = Module1.sv<int>(1698470891u);
        this.tab6_2C7L7.Text = Module1.sp<string>(3396252003u);
        this.tab6_2C7L7.UseVisualStyleBackColor = Module1.sx<int>(1363599788u) != 0;
        this.tab6_2C7L7.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C7L8
        // 
        this.tab6_2C7L8.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sn<int>(3222158250u);
        this.tab6_2C7L8.Location = new System.Drawing.Point(Module1.sl<int>(3825498883u), Module1.sv<int>(3082823496u));
        this.tab6_2C7L8.Name = Module1.sv<string>(970365772u);
        this.tab6_2C7L8.Size = new System.Drawing.Size(Module1.sn<int>(4117968377u), Module1.sl<int>(745869980u));
        this.tab6_2C7L8.TabIndex = Module1.sp<int>(303767506u);
        this.tab6_2C7L8.Text = Module1.sl<string>(3409488514u);
        this.tab6_2C7L8.TextAlign = (System.Drawing.ContentAlignment)Module1.sn<int>(409265868u);
        // 
        // tab6_2C7L9
        // 
        this.tab6_2C7L9.LabelAlign = (AlignedTextBox.LabelAlignment)Module1.sx<int>(2575678139u);
        this.tab6_2C7L9.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(1558471586u);
        this.tab6_2C7L9.Location = new System.Drawing.Point(Module1.sv<int>(3420862074u), Module1.sx<int>(3384253311u));
        this.tab6_2C7L9.LabelWidth = Module1.sp<int>(301956667u);
        this.tab6_2C7L9.Name = Module1.sv<string>(1424613720u);
        this.tab6_2C7L9.Padding = new System.Windows.Forms.Padding(Module1.sn<int>(1968727117u));
        this.tab6_2C7L9.Size = new System.Drawing.Size(Module1.sl<int>(1734839185u), Module1.sv<int>(305144732u));
        this.tab6_2C7L9.TabIndex = Module1.sl<int>(493003197u);
        this.tab6_2C7L9.TextAlignment = (System.Windows.Forms.HorizontalAlignment)Module1.sl<int>(965764211u);
        this.tab6_2C7L9.Leave += new System.EventHandler(this.TextBox_Leave);
        // 
        // tab6_2C7L10
        // 
        this.tab6_2C7L10.Font = new System.Drawing.Font(Module1.sn<string>(776553740u), Module1.sx<float>(774425363u), (System.Drawing.FontStyle)Module1.sn<int>(1968727117u), (System.Drawing.GraphicsUnit)Module1.sv<int>(1615284938u), (byte)Module1.sn<int>(973250434u));
        this.tab6_2C7L10.Location = new System.Drawing.Point(Module1.sx<int>(3035128620u), Module1.sn<int>(973250434u));
        this.tab6_2C7L10.Name = Module1.sv<string>(3912783329u);
        this.tab6_2C7L10.Size = new System.Drawing.Size(Module1.sv<int>(3350723890u), Module1.sv<int>(305144732u));
        this.tab6_2C7L10.TabIndex = Module1.sl<int>(2374913950u);
        this.tab6_2C7L10.TextAlign = (System.Drawing.ContentAlignment)Module1.sv<int>(1533732098u);
        // 
        // tab6_2C7P1
        // 
        this.tab6_2C7P1.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(1558471586u);
        this.tab6_2C7P1.Source = null;
        this.tab6_2C7P1.Location = new System.Drawing.Point(Module1.sl<int>(1921760864u), Module1.sx<int>(2286973979u));
        this.tab6_2C7P1.Name = Module1.sl<string>(1522444126u);
        this.tab6_2C7P1.Size = new System.Drawing.Size(Module1.sn<int>(2920472386u), Module1.sx<int>(1718724138u));
        this.tab6_2C7P1.TabIndex = Module1.sp<int>(3520727139u);
        // 
        // tab6_2C8
        // 
        this.tab6_2C8.Controls.Add(this.tab6_2C8L1);
        this.tab6_2C8.Controls.Add(this.tab6_2C8L2);
        this.tab6_2C8.Controls.Add(this.tab6_2C8L3);
        this.tab6_2C8.Controls.Add(this.tab6_2C8L4);
        this.tab6_2C8.Controls.Add(this.tab6_2C8L5);
        this.tab6_2C8.Controls.Add(this.tab6_2C8L6);
        this.tab6_2C8.Controls.Add(this.tab6_2C8L7);
        this.tab6_2C8.Controls.Add(this.tab6_2C8L8);
        this.tab6_2C8.Controls.Add(this.tab6_2C8L9);
        this.tab6_2C8.Controls.Add(this.tab6_2C8L10);
        this.tab6_2C8.Controls.Add(this.tab6_2C8P1);
        this.tab6_2C8.Location = new System.Drawing.Point(Module1.sp<int>(4095042331u), Module1.sv<int>(4015833222u));
        this.tab6_2C8.Margin = new System.Windows.Forms.Padding(Module1.sx<int>(1413547431u), Module1.sx<int>(1413547431u), Module1.sp<int>(2073029091u), Module1.sx<int>(1413547431u));
        this.tab6_2C8.Name = Module1.sv<string>(3933171539u);
        this.tab6_2C8.Size = new System.Drawing.Size(Module1.sx<int>(2804746175u), Module1.sn<int>(3498877697u));
        this.tab6_2C8.TabIndex = Module1.sp<int>(241919751u);
        this.tab6_2C8.Visible = Module1.sp<int>(2073029091u) != 0;
        // 
        // tab6_2C8L1
        // 
        this.tab6_2C8L1.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(1513343888u);
        this.tab6_2C8L1.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sp<int>(2073029091u);
        this.tab6_2C8L1.Image = Resources.g9;
        this.tab6_2C8L1.Location = new System.Drawing.Point(Module1.sn<int>(1895685034u), Module1.sl<int>(1921760864u));
        this.tab6_2C8L1.Name = Module1.sn<string>(806642030u);
        this.tab6_2C8L1.Size = new System.Drawing.Size(Module1.sp<int>(2065785735u), Module1.sx<int>(2286973979u));
        this.tab6_2C8L1.TabIndex = Module1.sn<int>(1201894215u);
        this.tab6_2C8L1.UseVisualStyleBackColor = Module1.sx<int>(1363599788u) != 0;
        this.tab6_2C8L1.Click += new System.EventHandler(this.ImageButton_Click);
        // 
        // tab6_2C8L2
        // 
        this.tab6_2C8L2.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sn<int>(3222158250u);
        this.tab6_2C8L2.Font = new System.Drawing.Font(Module1.sn<string>(776553740u), Module1.sx<float>(774425363u), (System.Drawing.FontStyle)Module1.sx<int>(1363599788u), (System.Drawing.GraphicsUnit)Module1.sn<int>(615629428u), (byte)Module1.sl<int>(1921760864u));
        this.tab6_2C8L2.Location = new System.Drawing.Point(Module1.sn<int>(1669573228u), Module1.sl<int>(1921760864u));
        this.tab6_2C8L2.Name = Module1.sv<string>(2580621800u);
        this.tab6_2C8L2.Size = new System.Drawing.Size(Module1.sl<int>(2991820127u), Module1.sl<int>(745869980u));
        this.tab6_2C8L2.TabIndex = Module1.sp<int>(74556758u);
        this.tab6_2C8L2.TextAlign = (System.Drawing.ContentAlignment)Module1.sl<int>(1734839185u);
        // 
        // tab6_2C8L3
        // 
        this.tab6_2C8L3.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sl<int>(1190560424u);
        this.tab6_2C8L3.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sl<int>(1921760864u);
        this.tab6_2C8L3.Font = new System.Drawing.Font(Module1.sn<string>(776553740u), Module1.sx<float>(334839462u), (System.Drawing.FontStyle)Module1.sx<int>(3384253311u), (System.Drawing.GraphicsUnit)Module1.sv<int>(1615284938u), (byte)Module1.sn<int>(973250434u));
        this.tab6_2C8L3.Location = new System.Drawing.Point(Module1.sx<int>(2244085999u), Module1.sp<int>(2737120428u));
        this.tab6_2C8L3.Name = Module1.sn<string>(1215853926u);
        this.tab6_2C8L3.Size = new System.Drawing.Size(Module1.sl<int>(1021905351u), Module1.sx<int>(2286973979u));
        this.tab6_2C8L3.TabIndex = Module1.sx<int>(3943090268u);
        this.tab6_2C8L3.Text = Module1.sx<string>(1337703761u);
        this.tab6_2C8L3.UseVisualStyleBackColor = Module1.sn<int>(1968727117u) != 0;
        this.tab6_2C8L3.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C8L4
        // 
        this.tab6_2C8L4.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(3794777733u);
        this.tab6_2C8L4.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sl<int>(1921760864u);
        this.tab6_2C8L4.Font = new System.Drawing.Font(Module1.sv<string>(615961794u), Module1.sn<float>(3821346463u), (System.Drawing.FontStyle)Module1.sn<int>(973250434u), (System.Drawing.GraphicsUnit)Module1.sp<int>(534789093u), (byte)Module1.sp<int>(2073029091u));
        this.tab6_2C8L4.Location = new System.Drawing.Point(Module1.sl<int>(1353179548u), Module1.sp<int>(2737120428u));
        this.tab6_2C8L4.Name = Module1.sx<string>(341337335u);
        this.tab6_2C8L4.Size = new System.Drawing.Size(Module1.sp<int>(1804745690u), Module1.sv<int>(305144732u));
        this.tab6_2C8L4.TabIndex = Module1.sx<int>(555024616u);
        this.tab6_2C8L4.Text = Module1.sx<string>(1944135140u);
        this.tab6_2C8L4.UseVisualStyleBackColor = Module1.sp<int>(45583334u) != 0;
        this.tab6_2C8L4.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C8L5
        // 
        this.tab6_2C8L5.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(3794777733u);
        this.tab6_2C8L5.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sx<int>(3384253311u);
        this.tab6_2C8L5.Font = new System.Drawing.Font(Module1.sn<string>(776553740u), Module1.sx<float>(334839462u), (System.Drawing.FontStyle)Module1.sn<int>(973250434u), (System.Drawing.GraphicsUnit)Module1.sp<int>(534789093u), (byte)Module1.sl<int>(1921760864u));
        this.tab6_2C8L5.Location = new System.Drawing.Point(Module1.sn<int>(4147124825u), Module1.sl<int>(1955404077u));
        this.tab6_2C8L5.Name = Module1.sl<string>(1804052140u);
        this.tab6_2C8L5.Size = new System.Drawing.Size(Module1.sv<int>(3410667969u), Module1.sx<int>(2286973979u));
        this.tab6_2C8L5.TabIndex = Module1.sn<int>(787978218u);
        this.tab6_2C8L5.Text = Module1.sl<string>(1921858467u);
        this.tab6_2C8L5.UseVisualStyleBackColor = Module1.sn<int>(1968727117u) != 0;
        this.tab6_2C8L5.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C8L6
        // 
        this.tab6_2C8L6.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(45583334u);
        this.tab6_2C8L6.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sp<int>(2073029091u);
        this.tab6_2C8L6.Font = new System.Drawing.Font(Module1.sl<string>(2967432118u), Module1.sn<float>(3821346463u), (System.Drawing.FontStyle)Module1.sv<int>(3082823496u), (System.Drawing.GraphicsUnit)Module1.sn<int>(615629428u), (byte)Module1.sx<int>(3384253311u));
        this.tab6_2C8L6.Location = new System.Drawing.Point(Module1.sx<int>(3420866035u), Module1.sv<int>(2199202587u));
        this.tab6_2C8L6.Name = Module1.sp<string>(3766979123u);
        this.tab6_2C8L6.Size = new System.Drawing.Size(Module1.sp<int>(1804745690u), Module1.sl<int>(745869980u));
        this.tab6_2C8L6.TabIndex = Module1.sv<int>(4222122154u);
        this.tab6_2C8L6.Text = Module1.sl<string>(1678124987u);
        this.tab6_2C8L6.UseVisualStyleBackColor = Module1.sn<int>(1968727117u) != 0;
        this.tab6_2C8L6.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C8L7
        // 
        this.tab6_2C8L7.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sl<int>(1921760864u);
        this.tab6_2C8L7.Font = new System.Drawing.Font(Module1.sn<string>(776553740u), Module1.sn<float>(3821346463u), (System.Drawing.FontStyle)Module1.sn<int>(973250434u), (System.Drawing.GraphicsUnit)Module1.sp<int>(534789093u), (byte)Module1.sp<int>(2073029091u));
        this.tab6_2C8L7.Location = new System.Drawing.Point(Module1.sp<int>(1300287414u), Module1.sx<int>(618307178u));
        this.tab6_2C8L7.Name = Module1.sl<string>(1560318660u);
        this.tab6_2C8L7.Size = new System.Drawing.Size(Module1.sn<int>(385848177u), Module1.sx<int>(2286973979u));
        this.tab6_2C8L7.TabIndex = Module1.sp<int>(3520727139u);
        this.tab6_2C8L7.Text = Module1.sx<string>(4167716863u);
        this.tab6_2C8L7.UseVisualStyleBackColor = Module1.sv<int>(3794777733u) != 0;
        this.tab6_2C8L7.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C8L8
        // 
        this.tab6_2C8L8.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sl<int>(1190560424u);
        this.tab6_2C8L8.Location = new System.Drawing.Point(Module1.sp<int>(1375927958u), Module1.sl<int>(1921760864u));
        this.tab6_2C8L8.Name = Module1.sx<string>(4282749095u);
        this.tab6_2C8L8.Size = new System.Drawing.Size(Module1.sl<int>(2899145775u), Module1.sx<int>(2286973979u));
        this.tab6_2C8L8.TabIndex = Module1.sx<int>(555024616u);
        this.tab6_2C8L8.Text = Module1.sx<string>(4014439517u);
        this.tab6_2C8L8.TextAlign = (System.Drawing.ContentAlignment)Module1.sv<int>(1533732098u);
        // 
        // tab6_2C8L9
        // 
        this.tab6_2C8L9.LabelAlign = (AlignedTextBox.LabelAlignment)Module1.sn<int>(2506916238u);
        this.tab6_2C8L9.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sl<int>(2016447199u);
        this.tab6_2C8L9.Location = new System.Drawing.Point(Module1.sn<int>(1587688420u), Module1.sx<int>(3384253311u));
        this.tab6_2C8L9.LabelWidth = Module1.sv<int>(1513343888u);
        this.tab6_2C8L9.Name = Module1.sx<string>(1149912507u);
        this.tab6_2C8L9.Padding = new System.Windows.Forms.Padding(Module1.sp<int>(45583334u));
        this.tab6_2C8L9.Size = new System.Drawing.Size(Module1.sv<int>(181182359u), Module1.sx<int>(2286973979u));
        this.tab6_2C8L9.TabIndex = Module1.sx<int>(1675051751u);
        this.tab6_2C8L9.TextAlignment = (System.Windows.Forms.HorizontalAlignment)Module1.sl<int>(965764211u);
        this.tab6_2C8L9.Leave += new System.EventHandler(this.TextBox_Leave);
        // 
        // tab6_2C8L10
        // 
        this.tab6_2C8L10.Font = new System.Drawing.Font(Module1.sl<string>(2967432118u), Module1.sv<float>(223591892u), (System.Drawing.FontStyle)Module1.sv<int>(3794777733u), (System.Drawing.GraphicsUnit)Module1.sv<int>(1615284938u), (byte)Module1.sl<int>(1921760864u));
        this.tab6_2C8L10.Location = new System.Drawing.Point(Module1.sp<int>(2621785190u), Module1.sx<int>(3384253311u));
        this.tab6_2C8L10.Name = Module1.sn<string>(1695421709u);
        this.tab6_2C8L10.Size = new System.Drawing.Size(Module1.sn<int>(2248961788u), Module1.sx<int>(2286973979u));
        this.tab6_2C8L10.TabIndex = Module1.sl<int>(2374913950u);
        this.tab6_2C8L10.TextAlign = (System.Drawing.ContentAlignment)Module1.sx<int>(2727874289u);
        // 
        // tab6_2C8P1
        // 
        this.tab6_2C8P1.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sx<int>(3789325304u);
        this.tab6_2C8P1.Source = null;
        this.tab6_2C8P1.Location = new System.Drawing.Point(Module1.sx<int>(3384253311u), Module1.sx<int>(2286973979u));
        this.tab6_2C8P1.Name = Module1.sn<string>(2897261952u);
        this.tab6_2C8P1.Size = new System.Drawing.Size(Module1.sn<int>(2920472386u), Module1.sl<int>(348187373u));
        this.tab6_2C8P1.TabIndex = Module1.sx<int>(974215935u);
        // 
        // tab6_2C9
        // 
        this.tab6_2C9.Controls.Add(this.tab6_2C9L1);
        this.tab6_2C9.Controls.Add(this.tab6_2C9L2);
        this.tab6_2C9.Controls.Add(this.tab6_2C9L3);
        this.tab6_2C9.Controls.Add(this.tab6_2C9L4);
        this.tab6_2C9.Controls.Add(this.tab6_2C9L5);
        this.tab6_2C9.Controls.Add(this.tab6_2C9L6);
        this.tab6_2C9.Controls.Add(this.tab6_2C9L7);
        this.tab6_2C9.Controls.Add(this.tab6_2C9L8);
        this.tab6_2C9.Controls.Add(this.tab6_2C9L9);
        this.tab6_2C9.Controls.Add(this.tab6_2C9L10);
        this.tab6_2C9.Controls.Add(this.tab6_2C9P1);
        this.tab6_2C9.Location = new System.Drawing.Point(Module1.sv<int>(2174327600u), Module1.sv<int>(2008815088u));
        this.tab6_2C9.Margin = new System.Windows.Forms.Padding(Module1.sv<int>(2174327600u), Module1.sv<int>(2174327600u), Module1.sl<int>(1921760864u), Module1.sp<int>(4095042331u));
        this.tab6_2C9.Name = Module1.sv<string>(2325769175u);
        this.tab6_2C9.Size = new System.Drawing.Size(Module1.sn<int>(2920472386u), Module1.sn<int>(3498877697u));
        this.tab6_2C9.TabIndex = Module1.sx<int>(3420866035u);
        this.tab6_2C9.Visible = Module1.sp<int>(2073029091u) != 0;
        // 
        // tab6_2C9L1
        // 
        this.tab6_2C9L1.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sn<int>(3222158250u);
        this.tab6_2C9L1.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sl<int>(1921760864u);
        this.tab6_2C9L1.Image = Resources.g9;
        this.tab6_2C9L1.Location = new System.Drawing.Point(Module1.sx<int>(74628359u), Module1.sx<int>(3384253311u));
        this.tab6_2C9L1.Name = Module1.sl<string>(2854735128u);
        this.tab6_2C9L1.Size = new System.Drawing.Size(Module1.sp<int>(2065785735u), Module1.sx<int>(2286973979u));
        this.tab6_2C9L1.TabIndex = Module1.sp<int>(298334989u);
        this.tab6_2C9L1.UseVisualStyleBackColor = Module1.sx<int>(1363599788u) != 0;
        this.tab6_2C9L1.Click += new System.EventHandler(this.ImageButton_Click);
        // 
        // tab6_2C9L2
        // 
        this.tab6_2C9L2.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sl<int>(1190560424u);
        this.tab6_2C9L2.Font = new System.Drawing.Font(Module1.sx<string>(2517621425u), Module1.sp<float>(2789634759u), (System.Drawing.FontStyle)Module1.sn<int>(1968727117u), (System.Drawing.GraphicsUnit)Module1.sx<int>(809469273u), (byte)Module1.sn<int>(973250434u));
        this.tab6_2C9L2.Location = new System.Drawing.Point(Module1.sp<int>(3376418477u), Module1.sn<int>(973250434u));
        this.tab6_2C9L2.Name = Module1.sp<string>(1544728559u);
        this.tab6_2C9L2.Size = new System.Drawing.Size(Module1.sp<int>(1414091042u), Module1.sx<int>(2286973979u));
        this.tab6_2C9L2.TabIndex = Module1.sv<int>(2970688341u);
        this.tab6_2C9L2.TextAlign = (System.Drawing.ContentAlignment)Module1.sp<int>(1813034080u);
        // 
        // tab6_2C9L3
        // 
        this.tab6_2C9L3.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sx<int>(706436359u);
        this.tab6_2C9L3.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sn<int>(973250434u);
        this.tab6_2C9L3.Font = new System.Drawing.Font(Module1.sp<string>(2095925837u), Module1.sx<float>(334839462u), (System.Drawing.FontStyle)Module1.sl<int>(1921760864u), (System.Drawing.GraphicsUnit)Module1.sv<int>(1615284938u), (byte)Module1.sn<int>(973250434u));
        this.tab6_2C9L3.Location = new System.Drawing.Point(Module1.sn<int>(3192590546u), Module1.sv<int>(2199202587u));
        this.tab6_2C9L3.Name = Module1.sn<string>(902793362u);
        this.tab6_2C9L3.Size = new System.Drawing.Size(Module1.sl<int>(1021905351u), Module1.sx<int>(2286973979u));
        this.tab6_2C9L3.TabIndex = Module1.sn<int>(1850295564u);
        this.tab6_2C9L3.Text = Module1.sn<string>(2233713644u);
        this.tab6_2C9L3.UseVisualStyleBackColor = Module1.sx<int>(1363599788u) != 0;
        this.tab6_2C9L3.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C9L4
        // 
        this.tab6_2C9L4.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sl<int>(965764211u);
        this.tab6_2C9L4.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sv<int>(3082823496u);
        this.tab6_2C9L4.Font = new System.Drawing.Font(Module1.sv<string>(615961794u), Module1.sv<float>(1075409935u), (System.Drawing.FontStyle)Module1.sv<int>(3082823496u), (System.Drawing.GraphicsUnit)Module1.sx<int>(809469273u), (byte)Module1.sp<int>(2073029091u));
        this.tab6_2C9L4.Location = new System.Drawing.Point(Module1.sp<int>(1451703967u), Module1.sv<int>(2199202587u));
        this.tab6_2C9L4.Name = Module1.sp<string>(3817682615u);
        this.tab6_2C9L4.Size = new System.Drawing.Size(Module1.sl<int>(1021905351u), Module1.sl<int>(745869980u));
        this.tab6_2C9L4.TabIndex = Module1.sv<int>(3250415953u);
        this.tab6_2C9L4.Text = Module1.sn<string>(4202386789u);
        this.tab6_2C9L4.UseVisualStyleBackColor = Module1.sn<int>(1968727117u) != 0;
        this.tab6_2C9L4.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C9L5
        // 
        this.tab6_2C9L5.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sx<int>(1363599788u);
        this.tab6_2C9L5.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sp<int>(2073029091u);
        this.tab6_2C9L5.Font = new System.Drawing.Font(Module1.sl<string>(2967432118u), Module1.sv<float>(1075409935u), (System.Drawing.FontStyle)Module1.sv<int>(3082823496u), (System.Drawing.GraphicsUnit)Module1.sl<int>(1136199614u), (byte)Module1.sp<int>(2073029091u));
        this.tab6_2C9L5.Location = new System.Drawing.Point(Module1.sl<int>(1504446031u), Module1.sn<int>(301379987u));
        this.tab6_2C9L5.Name = Module1.sl<string>(1392334248u);
        this.tab6_2C9L5.Size = new System.Drawing.Size(Module1.sl<int>(1021905351u), Module1.sp<int>(3026088863u));
        this.tab6_2C9L5.TabIndex = Module1.sl<int>(558948301u);
        this.tab6_2C9L5.Text = Module1.sn<string>(2974751101u);
        this.tab6_2C9L5.UseVisualStyleBackColor = Module1.sl<int>(965764211u) != 0;
        this.tab6_2C9L5.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C9L6
        // 
        this.tab6_2C9L6.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sx<int>(1363599788u);
        this.tab6_2C9L6.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sv<int>(3082823496u);
        this.tab6_2C9L6.Font = new System.Drawing.Font(Module1.sn<string>(776553740u), Module1.sv<float>(1075409935u), (System.Drawing.FontStyle)Module1.sx<int>(3384253311u), (System.Drawing.GraphicsUnit)Module1.sx<int>(809469273u), (byte)Module1.sn<int>(973250434u));
        this.tab6_2C9L6.Location = new System.Drawing.Point(Module1.sx<int>(3420866035u), Module1.sx<int>(618307178u));
        this.tab6_2C9L6.Name = Module1.sv<string>(2790211228u);
        this.tab6_2C9L6.Size = new System.Drawing.Size(Module1.sp<int>(1804745690u), Module1.sl<int>(745869980u));
        this.tab6_2C9L6.TabIndex = Module1.sn<int>(3903385492u);
        this.tab6_2C9L6.Text = Module1.sn<string>(3383962997u);
        this.tab6_2C9L6.UseVisualStyleBackColor = Module1.sn<int>(1968727117u) != 0;
        this.tab6_2C9L6.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C9L7
        // 
        this.tab6_2C9L7.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sv<int>(3082823496u);
        this.tab6_2C9L7.Font = new System.Drawing.Font(Module1.sp<string>(2095925837u), Module1.sl<float>(2782400521u), (System.Drawing.FontStyle)Module1.sv<int>(3082823496u), (System.Drawing.GraphicsUnit)Module1.sl<int>(1136199614u), (byte)Module1.sv<int>(3082823496u));
        this.tab6_2C9L7.Location = new System.Drawing.Point(Module1.sn<int>(744606653u), Module1.sx<int>(618307178u));
        this.tab6_2C9L7.Name = Module1.sn<string>(84369570u);
        this.tab6_2C9L7.Size = new System.Drawing.Size(Module1.sl<int>(1021905351u), Module1.sn<int>(1289826222u));
        this.tab6_2C9L7.TabIndex = Module1.sx<int>(775209770u);
        this.tab6_2C9L7.Text = Module1.sv<string>(3292971464u);
        this.tab6_2C9L7.UseVisualStyleBackColor = Module1.sl<int>(965764211u) != 0;
        this.tab6_2C9L7.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C9L8
        // 
        this.tab6_2C9L8.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sl<int>(1190560424u);
        this.tab6_2C9L8.Location = new System.Drawing.Point(Module1.sv<int>(3105704213u), Module1.sl<int>(1921760864u));
        this.tab6_2C9L8.Name = Module1.sn<string>(2027247270u);
        this.tab6_2C9L8.Size = new System.Drawing.Size(Module1.sx<int>(607325480u), Module1.sl<int>(745869980u));
        this.tab6_2C9L8.TabIndex = Module1.sv<int>(2184521705u);
        this.tab6_2C9L8.Text = Module1.sv<string>(1243973494u);
        this.tab6_2C9L8.TextAlign = (System.Drawing.ContentAlignment)Module1.sl<int>(1472168438u);
        // 
        // tab6_2C9L9
        // 
        this.tab6_2C9L9.LabelAlign = (AlignedTextBox.LabelAlignment)Module1.sv<int>(2628575548u);
        this.tab6_2C9L9.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sn<int>(2683969129u);
        this.tab6_2C9L9.Location = new System.Drawing.Point(Module1.sn<int>(1587688420u), Module1.sp<int>(2073029091u));
        this.tab6_2C9L9.LabelWidth = Module1.sl<int>(1190560424u);
        this.tab6_2C9L9.Name = Module1.sn<string>(3151701178u);
        this.tab6_2C9L9.Padding = new System.Windows.Forms.Padding(Module1.sn<int>(1968727117u));
        this.tab6_2C9L9.Size = new System.Drawing.Size(Module1.sx<int>(1767887374u), Module1.sn<int>(1289826222u));
        this.tab6_2C9L9.TabIndex = Module1.sv<int>(35611225u);
        this.tab6_2C9L9.TextAlignment = (System.Windows.Forms.HorizontalAlignment)Module1.sp<int>(45583334u);
        this.tab6_2C9L9.Leave += new System.EventHandler(this.TextBox_Leave);
        // 
        // tab6_2C9L10
        // 
        this.tab6_2C9L10.Font = new System.Drawing.Font(Module1.sl<string>(2967432118u), Module1.sl<float>(2662765268u), (System.Drawing.FontStyle)Module1.sp<int>(45583334u), (System.Drawing.GraphicsUnit)Module1.sl<int>(1136199614u), (byte)Module1.sl<int>(1921760864u));
        this.tab6_2C9L10.Location = new System.Drawing.Point(Module1.sx<int>(3035128620u), Module1.sn<int>(973250434u));
        this.tab6_2C9L10.Name = Module1.sv<string>(3007141097u);
        this.tab6_2C9L10.Size = new System.Drawing.Size(Module1.sl<int>(984701478u), Module1.sl<int>(745869980u));
        this.tab6_2C9L10.TabIndex = Module1.sx<int>(2303192121u);
        this.tab6_2C9L10.TextAlign = (System.Drawing.ContentAlignment)Module1.sl<int>(1472168438u);
        // 
        // tab6_2C9P1
        // 
        this.tab6_2C9P1.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sx<int>(3789325304u);
        this.tab6_2C9P1.Source = null;
        this.tab6_2C9P1.Location = new System.Drawing.Point(Module1.sp<int>(2073029091u), Module1.sn<int>(1289826222u));
        this.tab6_2C9P1.Name = Module1.sn<string>(1975656380u);
        this.tab6_2C9P1.Size = new System.Drawing.Size(Module1.sp<int>(3982355619u), Module1.sv<int>(3855942363u));
        this.tab6_2C9P1.TabIndex = Module1.sv<int>(3071408840u);
        // 
        // tab6_2C10
        // 
        this.tab6_2C10.Controls.Add(this.tab6_2C10L1);
        this.tab6_2C10.Controls.Add(this.tab6_2C10L2);
        this.tab6_2C10.Controls.Add(this.tab6_2C10L3);
        this.tab6_2C10.Controls.Add(this.tab6_2C10L4);
        this.tab6_2C10.Controls.Add(this.tab6_2C10L5);
        this.tab6_2C10.Controls.Add(this.tab6_2C10L6);
        this.tab6_2C10.Controls.Add(this.tab6_2C10L7);
        this.tab6_2C10.Controls.Add(this.tab6_2C10L8);
        this.tab6_2C10.Controls.Add(this.tab6_2C10L9);
        this.tab6_2C10.Controls.Add(this.tab6_2C10L10);
        this.tab6_2C10.Controls.Add(this.tab6_2C10P1);
        this.tab6_2C10.Location = new System.Drawing.Point(Module1.sx<int>(1413547431u), Module1.sn<int>(766886874u));
        this.tab6_2C10.Margin = new System.Windows.Forms.Padding(Module1.sx<int>(1413547431u), Module1.sp<int>(4095042331u), Module1.sx<int>(3384253311u), Module1.sx<int>(1413547431u));
        this.tab6_2C10.Name = Module1.sn<string>(825407027u);
        this.tab6_2C10.Size = new System.Drawing.Size(Module1.sn<int>(2920472386u), Module1.sl<int>(1193011415u));
        this.tab6_2C10.TabIndex = Module1.sn<int>(3289050320u);
        this.tab6_2C10.Visible = Module1.sn<int>(973250434u) != 0;
        // 
        // tab6_2C10L1
        // 
        this.tab6_2C10L1.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(1513343888u);
        this.tab6_2C10L1.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sl<int>(1921760864u);
        this.tab6_2C10L1.Image = Resources.g9;
        this.tab6_2C10L1.Location = new System.Drawing.Point(Module1.sn<int>(1895685034u), Module1.sn<int>(973250434u));
        this.tab6_2C10L1.Name = Module1.sn<string>(1208823478u);
        this.tab6_2C10L1.Size = new System.Drawing.Size(Module1.sl<int>(2241243412u), Module1.sn<int>(1289826222u));
        this.tab6_2C10L1.TabIndex = Module1.sv<int>(1800411941u);
        this.tab6_2C10L1.UseVisualStyleBackColor = Module1.sl<int>(965764211u) != 0;
        this.tab6_2C10L1.Click += new System.EventHandler(this.ImageButton_Click);
        // 
        // tab6_2C10L2
        // 
        this.tab6_2C10L2.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sl<int>(1190560424u);
        this.tab6_2C10L2.Font = new System.Drawing.Font(Module1.sn<string>(776553740u), Module1.sn<float>(1083462662u), (System.Drawing.FontStyle)Module1.sp<int>(45583334u), (System.Drawing.GraphicsUnit)Module1.sv<int>(1615284938u), (byte)Module1.sl<int>(1921760864u));
        this.tab6_2C10L2.Location = new System.Drawing.Point(Module1.sn<int>(1669573228u), Module1.sx<int>(3384253311u));
        this.tab6_2C10L2.Name = Module1.sl<string>(417400328u);
        this.tab6_2C10L2.Size = new System.Drawing.Size(Module1.sl<int>(2991820127u), Module1.sp<int>(3026088863u));
        this.tab6_2C10L2.TabIndex = Module1.sx<int>(3943090268u);
        this.tab6_2C10L2.TextAlign = (System.Drawing.ContentAlignment)Module1.sn<int>(1201894215u);
        // 
        // tab6_2C10L3
        // 
        this.tab6_2C10L3.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(1513343888u);
        this.tab6_2C10L3.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sn<int>(973250434u);
        this.tab6_2C10L3.Font = new System.Drawing.Font(Module1.sp<string>(2095925837u), Module1.sv<float>(1075409935u), (System.Drawing.FontStyle)Module1.sv<int>(3082823496u), (System.Drawing.GraphicsUnit)Module1.sp<int>(534789093u), (byte)Module1.sn<int>(973250434u));
        this.tab6_2C10L3.Location = new System.Drawing.Point(Module1.sv<int>(2047562968u), Module1.sp<int>(2737120428u));
        this.tab6_2C10L3.Name = Module1.sn<string>(4276155086u);
        this.tab6_2C10L3.Size = new System.Drawing.Size(Module1.sx<int>(2055022720u), Module1.sl<int>(745869980u));
        this.tab6_2C10L3.TabIndex = Module1.sp<int>(799937392u);
        this.tab6_2C10L3.Text = Module1.sl<string>(1940795734u);
        this.tab6_2C10L3.UseVisualStyleBackColor = Module1.sl<int>(965764211u) != 0;
        this.tab6_2C10L3.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C10L4
        // 
        this.tab6_2C10L4.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sx<int>(1363599788u);
        this.tab6_2C10L4.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sx<int>(3384253311u);
        this.tab6_2C10L4.Font = new System.Drawing.Font(Module1.sp<string>(2095925837u), Module1.sn<float>(3821346463u), (System.Drawing.FontStyle)Module1.sn<int>(973250434u), (System.Drawing.GraphicsUnit)Module1.sn<int>(615629428u), (byte)Module1.sx<int>(3384253311u));
        this.tab6_2C10L4.Location = new System.Drawing.Point(Module1.sx<int>(4067302171u), Module1.sn<int>(301379987u));
        this.tab6_2C10L4.Name = Module1.sn<string>(2742489282u);
        this.tab6_2C10L4.Size = new System.Drawing.Size(Module1.sv<int>(3410667969u), Module1.sp<int>(3026088863u));
        this.tab6_2C10L4.TabIndex = Module1.sn<int>(3143583038u);
        this.tab6_2C10L4.Text = Module1.sn<string>(4202386789u);
        this.tab6_2C10L4.UseVisualStyleBackColor = Module1.sl<int>(965764211u) != 0;
        this.tab6_2C10L4.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C10L5
        // 
        this.tab6_2C10L5.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(3794777733u);
        this.tab6_2C10L5.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sx<int>(3384253311u);
        this.tab6_2C10L5.Font = new System.Drawing.Font(Module1.sp<string>(2095925837u), Module1.sl<float>(2782400521u), (System.Drawing.FontStyle)Module1.sx<int>(3384253311u), (System.Drawing.GraphicsUnit)Module1.sn<int>(615629428u), (byte)Module1.sp<int>(2073029091u));
        this.tab6_2C10L5.Location = new System.Drawing.Point(Module1.sp<int>(1374324466u), Module1.sp<int>(2737120428u));
        this.tab6_2C10L5.Name = Module1.sp<string>(777419399u);
        this.tab6_2C10L5.Size = new System.Drawing.Size(Module1.sp<int>(1804745690u), Module1.sp<int>(3026088863u));
        this.tab6_2C10L5.TabIndex = Module1.sn<int>(1468119397u);
        this.tab6_2C10L5.Text = Module1.sp<string>(3907187830u);
        this.tab6_2C10L5.UseVisualStyleBackColor = Module1.sn<int>(1968727117u) != 0;
        this.tab6_2C10L5.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C10L6
        // 
        this.tab6_2C10L6.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sl<int>(965764211u);
        this.tab6_2C10L6.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sv<int>(3082823496u);
        this.tab6_2C10L6.Font = new System.Drawing.Font(Module1.sv<string>(615961794u), Module1.sx<float>(334839462u), (System.Drawing.FontStyle)Module1.sx<int>(3384253311u), (System.Drawing.GraphicsUnit)Module1.sp<int>(534789093u), (byte)Module1.sl<int>(1921760864u));
        this.tab6_2C10L6.Location = new System.Drawing.Point(Module1.sx<int>(3420866035u), Module1.sp<int>(2737120428u));
        this.tab6_2C10L6.Name = Module1.sl<string>(904867288u);
        this.tab6_2C10L6.Size = new System.Drawing.Size(Module1.sv<int>(3410667969u), Module1.sx<int>(2286973979u));
        this.tab6_2C10L6.TabIndex = Module1.sl<int>(385391246u);
        this.tab6_2C10L6.Text = Module1.sv<string>(784413645u);
        this.tab6_2C10L6.UseVisualStyleBackColor = Module1.sv<int>(3794777733u) != 0;
        this.tab6_2C10L6.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C10L7
        // 
        this.tab6_2C10L7.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sl<int>(1921760864u);
        this.tab6_2C10L7.Font = new System.Drawing.Font(Module1.sx<string>(2517621425u), Module1.sl<float>(2782400521u), (System.Drawing.FontStyle)Module1.sn<int>(973250434u), (System.Drawing.GraphicsUnit)Module1.sv<int>(1615284938u), (byte)Module1.sl<int>(1921760864u));
        this.tab6_2C10L7.Location = new System.Drawing.Point(Module1.sl<int>(2823396707u), Module1.sv<int>(2199202587u));
        this.tab6_2C10L7.Name = Module1.sl<string>(3174217676u);
        this.tab6_2C10L7.Size = new System.Drawing.Size(Module1.sn<int>(385848177u), Module1.sv<int>(305144732u));
        this.tab6_2C10L7.TabIndex = Module1.sv<int>(1255637599u);
        this.tab6_2C10L7.Text = Module1.sx<string>(4167716863u);
        this.tab6_2C10L7.UseVisualStyleBackColor = Module1.sv<int>(3794777733u) != 0;
        this.tab6_2C10L7.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C10L8
        // 
        this.tab6_2C10L8.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sl<int>(1190560424u);
        this.tab6_2C10L8.Location = new System.Drawing.Point(Module1.sv<int>(3105704213u), Module1.sx<int>(3384253311u));
        this.tab6_2C10L8.Name = Module1.sv<string>(766483672u);
        this.tab6_2C10L8.Size = new System.Drawing.Size(Module1.sx<int>(607325480u), Module1.sn<int>(1289826222u));
        this.tab6_2C10L8.TabIndex = Module1.sl<int>(158814703u);
        this.tab6_2C10L8.Text = Module1.sp<string>(3524326697u);
        this.tab6_2C10L8.TextAlign = (System.Drawing.ContentAlignment)Module1.sp<int>(298334989u);
        // 
        // tab6_2C10L9
        // 
        this.tab6_2C10L9.LabelAlign = (AlignedTextBox.LabelAlignment)Module1.sl<int>(139877436u);
        this.tab6_2C10L9.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sx<int>(3789325304u);
        this.tab6_2C10L9.Location = new System.Drawing.Point(Module1.sl<int>(3310193006u), Module1.sl<int>(1921760864u));
        this.tab6_2C10L9.LabelWidth = Module1.sn<int>(3222158250u);
        this.tab6_2C10L9.Name = Module1.sx<string>(1352840707u);
        this.tab6_2C10L9.Padding = new System.Windows.Forms.Padding(Module1.sv<int>(3794777733u));
        this.tab6_2C10L9.Size = new System.Drawing.Size(Module1.sx<int>(1767887374u), Module1.sl<int>(745869980u));
        this.tab6_2C10L9.TabIndex = Module1.sp<int>(3087657389u);
        this.tab6_2C10L9.TextAlignment = (System.Windows.Forms.HorizontalAlignment)Module1.sl<int>(965764211u);
        this.tab6_2C10L9.Leave += new System.EventHandler(this.TextBox_Leave);
        // 
        // tab6_2C10L10
        // 
        this.tab6_2C10L10.Font = new System.Drawing.Font(Module1.sl<string>(2967432118u), Module1.sv<float>(223591892u), (System.Drawing.FontStyle)Module1.sn<int>(1968727117u), (System.Drawing.GraphicsUnit)Module1.sl<int>(1136199614u), (byte)Module1.sl<int>(1921760864u));
        this.tab6_2C10L10.Location = new System.Drawing.Point(Module1.sv<int>(4293102597u), Module1.sl<int>(1921760864u));
        this.tab6_2C10L10.Name = Module1.sn<string>(2307481941u);
        this.tab6_2C10L10.Size = new System.Drawing.Size(Module1.sn<int>(2248961788u), Module1.sx<int>(2286973979u));
        this.tab6_2C10L10.TabIndex = Module1.sp<int>(3227857797u);
        this.tab6_2C10L10.TextAlign = (System.Drawing.ContentAlignment)Module1.sn<int>(409265868u);
        // 
        // tab6_2C10P1
        // 
        this.tab6_2C10P1.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sn<int>(2683969129u);
        this.tab6_2C10P1.Source = null;
        this.tab6_2C10P1.Location = new System.Drawing.Point(Module1.sl<int>(1921760864u), Module1.sv<int>(305144732u));
        this.tab6_2C10P1.Name = Module1.sp<string>(522856905u);
        this.tab6_2C10P1.Size = new System.Drawing.Size(Module1.sx<int>(2804746175u), Module1.sp<int>(285659116u));
        this.tab6_2C10P1.TabIndex = Module1.sn<int>(3645431042u);
        // 
        // tab6_2C11
        // 
        this.tab6_2C11.Controls.Add(this.tab6_2C11L1);
        this.tab6_2C11.Controls.Add(this.tab6_2C11L2);
        this.tab6_2C11.Controls.Add(this.tab6_2C11L3);
        this.tab6_2C11.Controls.Add(this.tab6_2C11L4);
        this.tab6_2C11.Controls.Add(this.tab6_2C11L5);
        this.tab6_2C11.Controls.Add(this.tab6_2C11L6);
        this.tab6_2C11.Controls.Add(this.tab6_2C11L7);
        this.tab6_2C11.Controls.Add(this.tab6_2C11L8);
        this.tab6_2C11.Controls.Add(this.tab6_2C11L9);
        this.tab6_2C11.Controls.Add(this.tab6_2C11L10);
        this.tab6_2C11.Controls.Add(this.tab6_2C11P1);
        this.tab6_2C11.Location = new System.Drawing.Point(Module1.sx<int>(1413547431u), Module1.sx<int>(3294279719u));
        this.tab6_2C11.Margin = new System.Windows.Forms.Padding(Module1.sn<int>(564038538u), Module1.sv<int>(2174327600u), Module1.sx<int>(3384253311u), Module1.sn<int>(564038538u));
        this.tab6_2C11.Name = Module1.sp<string>(3048562616u);
        this.tab6_2C11.Size = new System.Drawing.Size(Module1.sn<int>(2920472386u), Module1.sl<int>(1193011415u));
        this.tab6_2C11.TabIndex = Module1.sl<int>(4224083804u);
        this.tab6_2C11.Visible = Module1.sl<int>(1921760864u) != 0;
        // 
        // tab6_2C11L1
        // 
        this.tab6_2C11L1.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(301956667u);
        this.tab6_2C11L1.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sn<int>(973250434u);
        this.tab6_2C11L1.Image = Resources.g9;
        this.tab6_2C11L1.Location = new System.Drawing.Point(Module1.sv<int>(683994000u), Module1.sl<int>(1921760864u));
        this.tab6_2C11L1.Name = Module1.sv<string>(1922491752u);
        this.tab6_2C11L1.Size = new System.Drawing.Size(Module1.sp<int>(2065785735u), Module1.sv<int>(305144732u));
        this.tab6_2C11L1.TabIndex = Module1.sn<int>(17681499u);
        this.tab6_2C11L1.UseVisualStyleBackColor = Module1.sn<int>(1968727117u) != 0;
        this.tab6_2C11L1.Click += new System.EventHandler(this.ImageButton_Click);
        // 
        // tab6_2C11L2
        // 
        this.tab6_2C11L2.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(1513343888u);
        this.tab6_2C11L2.Font = new System.Drawing.Font(Module1.sn<string>(776553740u), Module1.sp<float>(2789634759u), (System.Drawing.FontStyle)Module1.sn<int>(1968727117u), (System.Drawing.GraphicsUnit)Module1.sl<int>(1136199614u), (byte)Module1.sv<int>(3082823496u));
        this.tab6_2C11L2.Location = new System.Drawing.Point(Module1.sv<int>(1371073250u), Module1.sp<int>(2073029091u));
        this.tab6_2C11L2.Name = Module1.sn<string>(3048519398u);
        this.tab6_2C11L2.Size = new System.Drawing.Size(Module1.sx<int>(2638706296u), Module1.sl<int>(745869980u));
        this.tab6_2C11L2.TabIndex = Module1.sp<int>(74556758u);
        this.tab6_2C11L2.TextAlign = (System.Drawing.ContentAlignment)Module1.sv<int>(181182359u);
        // 
        // tab6_2C11L3
        // 
        this.tab6_2C11L3.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sl<int>(1190560424u);
        this.tab6_2C11L3.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sp<int>(2073029091u);
        this.tab6_2C11L3.Font = new System.Drawing.Font(Module1.sn<string>(776553740u), Module1.sv<float>(1075409935u), (System.Drawing.FontStyle)Module1.sl<int>(1921760864u), (System.Drawing.GraphicsUnit)Module1.sp<int>(534789093u), (byte)Module1.sx<int>(3384253311u));
        this.tab6_2C11L3.Location = new System.Drawing.Point(Module1.sx<int>(2244085999u), Module1.sn<int>(301379987u));
        this.tab6_2C11L3.Name = Module1.sx<string>(1807860343u);
        this.tab6_2C11L3.Size = new System.Drawing.Size(Module1.sv<int>(3410667969u), Module1.sv<int>(305144732u));
        this.tab6_2C11L3.TabIndex = Module1.sx<int>(3285926839u);
        this.tab6_2C11L3.Text = Module1.sx<string>(1337703761u);
        this.tab6_2C11L3.UseVisualStyleBackColor = Module1.sn<int>(1968727117u) != 0;
        this.tab6_2C11L3.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C11L4
        // 
        this.tab6_2C11L4.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sx<int>(1363599788u);
        this.tab6_2C11L4.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sv<int>(3082823496u);
        this.tab6_2C11L4.Font = new System.Drawing.Font(Module1.sx<string>(2517621425u), Module1.sp<float>(2532216392u), (System.Drawing.FontStyle)Module1.sp<int>(2073029091u), (System.Drawing.GraphicsUnit)Module1.sv<int>(1615284938u), (byte)Module1.sv<int>(3082823496u));
        this.tab6_2C11L4.Location = new System.Drawing.Point(Module1.sv<int>(2085485724u), Module1.sx<int>(618307178u));
        this.tab6_2C11L4.Name = Module1.sn<string>(1820883710u);
        this.tab6_2C11L4.Size = new System.Drawing.Size(Module1.sn<int>(385848177u), Module1.sl<int>(745869980u));
        this.tab6_2C11L4.TabIndex = Module1.sl<int>(348187373u);
        this.tab6_2C11L4.Text = Module1.sn<string>(4202386789u);
        this.tab6_2C11L4.UseVisualStyleBackColor = Module1.sn<int>(1968727117u) != 0;
        this.tab6_2C11L4.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C11L5
        // 
        this.tab6_2C11L5.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(3794777733u);
        this.tab6_2C11L5.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sp<int>(2073029091u);
        this.tab6_2C11L5.Font = new System.Drawing.Font(Module1.sx<string>(2517621425u), Module1.sl<float>(2782400521u), (System.Drawing.FontStyle)Module1.sv<int>(3082823496u), (System.Drawing.GraphicsUnit)Module1.sx<int>(809469273u), (byte)Module1.sn<int>(973250434u));
        this.tab6_2C11L5.Location = new System.Drawing.Point(Module1.sl<int>(1504446031u), Module1.sx<int>(618307178u));
        this.tab6_2C11L5.Name = Module1.sv<string>(105499960u);
        this.tab6_2C11L5.Size = new System.Drawing.Size(Module1.sn<int>(385848177u), Module1.sv<int>(305144732u));
        this.tab6_2C11L5.TabIndex = Module1.sl<int>(2241243412u);
        this.tab6_2C11L5.Text = Module1.sl<string>(1921858467u);
        this.tab6_2C11L5.UseVisualStyleBackColor = Module1.sp<int>(45583334u) != 0;
        this.tab6_2C11L5.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C11L6
        // 
        this.tab6_2C11L6.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sx<int>(1363599788u);
        this.tab6_2C11L6.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sl<int>(1921760864u);
        this.tab6_2C11L6.Font = new System.Drawing.Font(Module1.sn<string>(776553740u), Module1.sl<float>(2782400521u), (System.Drawing.FontStyle)Module1.sn<int>(973250434u), (System.Drawing.GraphicsUnit)Module1.sv<int>(1615284938u), (byte)Module1.sl<int>(1921760864u));
        this.tab6_2C11L6.Location = new System.Drawing.Point(Module1.sl<int>(3901479604u), Module1.sp<int>(2737120428u));
        this.tab6_2C11L6.Name = Module1.sx<string>(645729635u);
        this.tab6_2C11L6.Size = new System.Drawing.Size(Module1.sn<int>(385848177u), Module1.sv<int>(305144732u));
        this.tab6_2C11L6.TabIndex = Module1.sx<int>(708789580u);
        this.tab6_2C11L6.Text = Module1.sp<string>(1885174590u);
        this.tab6_2C11L6.UseVisualStyleBackColor = Module1.sp<int>(45583334u) != 0;
        this.tab6_2C11L6.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C11L7
        // 
        this.tab6_2C11L7.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sn<int>(973250434u);
        this.tab6_2C11L7.Font = new System.Drawing.Font(Module1.sl<string>(2967432118u), Module1.sv<float>(1075409935u), (System.Drawing.FontStyle)Module1.sx<int>(3384253311u), (System.Drawing.GraphicsUnit)Module1.sv<int>(1615284938u), (byte)Module1.sn<int>(973250434u));
        this.tab6_2C11L7.Location = new System.Drawing.Point(Module1.sv<int>(4289802101u), Module1.sv<int>(2199202587u));
        this.tab6_2C11L7.Name = Module1.sn<string>(3564428298u);
        this.tab6_2C11L7.Size = new System.Drawing.Size(Module1.sl<int>(1021905351u), Module1.sn<int>(1289826222u));
        this.tab6_2C11L7.TabIndex = Module1.sl<int>(3850240446u);
        this.tab6_2C11L7.Text = Module1.sx<string>(4167716863u);
        this.tab6_2C11L7.UseVisualStyleBackColor = Module1.sl<int>(965764211u) != 0;
        this.tab6_2C11L7.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C11L8
        // 
        this.tab6_2C11L8.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sx<int>(706436359u);
        this.tab6_2C11L8.Location = new System.Drawing.Point(Module1.sx<int>(1687856668u), Module1.sx<int>(3384253311u));
        this.tab6_2C11L8.Name = Module1.sx<string>(2616435515u);
        this.tab6_2C11L8.Size = new System.Drawing.Size(Module1.sn<int>(4117968377u), Module1.sx<int>(2286973979u));
        this.tab6_2C11L8.TabIndex = Module1.sn<int>(844273209u);
        this.tab6_2C11L8.Text = Module1.sx<string>(4014439517u);
        this.tab6_2C11L8.TextAlign = (System.Drawing.ContentAlignment)Module1.sn<int>(409265868u);
        // 
        // tab6_2C11L9
        // 
        this.tab6_2C11L9.LabelAlign = (AlignedTextBox.LabelAlignment)Module1.sp<int>(3084035711u);
        this.tab6_2C11L9.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sx<int>(3789325304u);
        this.tab6_2C11L9.Location = new System.Drawing.Point(Module1.sn<int>(1587688420u), Module1.sl<int>(1921760864u));
        this.tab6_2C11L9.LabelWidth = Module1.sl<int>(1190560424u);
        this.tab6_2C11L9.Name = Module1.sn<string>(3973640194u);
        this.tab6_2C11L9.Padding = new System.Windows.Forms.Padding(Module1.sv<int>(3794777733u));
        this.tab6_2C11L9.Size = new System.Drawing.Size(Module1.sv<int>(181182359u), Module1.sv<int>(305144732u));
        this.tab6_2C11L9.TabIndex = Module1.sv<int>(2199202587u);
        this.tab6_2C11L9.TextAlignment = (System.Windows.Forms.HorizontalAlignment)Module1.sn<int>(1968727117u);
        this.tab6_2C11L9.Leave += new System.EventHandler(this.TextBox_Leave);
        // 
        // tab6_2C11L10
        // 
        this.tab6_2C11L10.Font = new System.Drawing.Font(Module1.sv<string>(615961794u), Module1.sv<float>(223591892u), (System.Drawing.FontStyle)Module1.sn<int>(1968727117u), (System.Drawing.GraphicsUnit)Module1.sv<int>(1615284938u), (byte)Module1.sp<int>(2073029091u));
        this.tab6_2C11L10.Location = new System.Drawing.Point(Module1.sl<int>(3681561075u), Module1.sn<int>(973250434u));
        this.tab6_2C11L10.Name = Module1.sl<string>(999553623u);
        this.tab6_2C11L10.Size = new System.Drawing.Size(Module1.sn<int>(2248961788u), Module1.sp<int>(3026088863u));
        this.tab6_2C11L10.TabIndex = Module1.sv<int>(4222122154u);
        this.tab6_2C11L10.TextAlign = (System.Drawing.ContentAlignment)Module1.sl<int>(1472168438u);
        // 
        // tab6_2C11P1
        // 
        this.tab6_2C11P1.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(1558471586u);
        this.tab6_2C11P1.Source = null;
        this.tab6_2C11P1.Location = new System.Drawing.Point(Module1.sp<int>(2073029091u), Module1.sv<int>(305144732u));
        this.tab6_2C11P1.Name = Module1.sl<string>(3775308238u);
        this.tab6_2C11P1.Size = new System.Drawing.Size(Module1.sl<int>(842104992u), Module1.sv<int>(3855942363u));
        this.tab6_2C11P1.TabIndex = Module1.sx<int>(974215935u);
        // 
        // tab6_2C12
        // 
        this.tab6_2C12.Controls.Add(this.tab6_2C12L1);
        this.tab6_2C12.Controls.Add(this.tab6_2C12L2);
        this.tab6_2C12.Controls.Add(this.tab6_2C12L3);
        this.tab6_2C12.Controls.Add(this.tab6_2C12L4);
        this.tab6_2C12.Controls.Add(this.tab6_2C12L5);
        this.tab6_2C12.Controls.Add(this.tab6_2C12L6);
        this.tab6_2C12.Controls.Add(this.tab6_2C12L7);
        this.tab6_2C12.Controls.Add(this.tab6_2C12L8);
        this.tab6_2C12.Controls.Add(this.tab6_2C12L9);
        this.tab6_2C12.Controls.Add(this.tab6_2C12L10);
        this.tab6_2C12.Controls.Add(this.tab6_2C12P1);
        this.tab6_2C12.Location = new System.Drawing.Point(Module1.sv<int>(2174327600u), Module1.sx<int>(3498797925u));
        this.tab6_2C12.Margin = new System.Windows.Forms.Padding(Module1.sl<int>(2165494344u), Module1.sn<int>(564038538u), Module1.sx<int>(3384253311u), Module1.sl<int>(2165494344u));
        this.tab6_2C12.Name = Module1.sv<string>(797065987u);
        this.tab6_2C12.Size = new System.Drawing.Size(Module1.sl<int>(842104992u), Module1.sx<int>(2224475824u));
        this.tab6_2C12.TabIndex = Module1.sx<int>(873536242u);
        this.tab6_2C12.Visible = Module1.sv<int>(3082823496u) != 0;
        // 
        // tab6_2C12L1
        // 
        this.tab6_2C12L1.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sn<int>(3222158250u);
        this.tab6_2C12L1.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sx<int>(3384253311u);
        this.tab6_2C12L1.Image = Resources.g9;
        this.tab6_2C12L1.Location = new System.Drawing.Point(Module1.sv<int>(683994000u), Module1.sx<int>(3384253311u));
        this.tab6_2C12L1.Name = Module1.sp<string>(3552255087u);
        this.tab6_2C12L1.Size = new System.Drawing.Size(Module1.sp<int>(2065785735u), Module1.sp<int>(3026088863u));
        this.tab6_2C12L1.TabIndex = Module1.sv<int>(2174327600u);
        this.tab6_2C12L1.UseVisualStyleBackColor = Module1.sp<int>(45583334u) != 0;
        this.tab6_2C12L1.Click += new System.EventHandler(this.ImageButton_Click);
        // 
        // tab6_2C12L2
        // 
        this.tab6_2C12L2.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sx<int>(706436359u);
        this.tab6_2C12L2.Font = new System.Drawing.Font(Module1.sv<string>(615961794u), Module1.sl<float>(2662765268u), (System.Drawing.FontStyle)Module1.sx<int>(1363599788u), (System.Drawing.GraphicsUnit)Module1.sl<int>(1136199614u), (byte)Module1.sp<int>(2073029091u));
        this.tab6_2C12L2.Location = new System.Drawing.Point(Module1.sv<int>(1371073250u), Module1.sv<int>(3082823496u));
        this.tab6_2C12L2.Name = Module1.sx<string>(3071455151u);
        this.tab6_2C12L2.Size = new System.Drawing.Size(Module1.sl<int>(2991820127u), Module1.sn<int>(1289826222u));
        this.tab6_2C12L2.TabIndex = Module1.sx<int>(3943090268u);
        this.tab6_2C12L2.TextAlign = (System.Drawing.ContentAlignment)Module1.sl<int>(1734839185u);
        // 
        // tab6_2C12L3
        // 
        this.tab6_2C12L3.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sl<int>(1190560424u);
        this.tab6_2C12L3.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sn<int>(973250434u);
        this.tab6_2C12L3.Font = new System.Drawing.Font(Module1.sl<string>(2967432118u), Module1.sp<float>(2532216392u), (System.Drawing.FontStyle)Module1.sn<int>(973250434u), (System.Drawing.GraphicsUnit)Module1.sv<int>(1615284938u), (byte)Module1.sx<int>(3384253311u));
        this.tab6_2C12L3.Location = new System.Drawing.Point(Module1.sv<int>(2047562968u), Module1.sx<int>(618307178u));
        this.tab6_2C12L3.Name = Module1.sn<string>(803126806u);
        this.tab6_2C12L3.Size = new System.Drawing.Size(Module1.sl<int>(1021905351u), Module1.sp<int>(3026088863u));
        this.tab6_2C12L3.TabIndex = Module1.sx<int>(3789325304u);
        this.tab6_2C12L3.Text = Module1.sv<string>(3726831202u);
        this.tab6_2C12L3.UseVisualStyleBackColor = Module1.sv<int>(3794777733u) != 0;
        this.tab6_2C12L3.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C12L4
        // 
        this.tab6_2C12L4.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sl<int>(965764211u);
        this.tab6_2C12L4.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sl<int>(1921760864u);
        this.tab6_2C12L4.Font = new System.Drawing.Font(Module1.sv<string>(615961794u), Module1.sn<float>(3821346463u), (System.Drawing.FontStyle)Module1.sv<int>(3082823496u), (System.Drawing.GraphicsUnit)Module1.sl<int>(1136199614u), (byte)Module1.sp<int>(2073029091u));
        this.tab6_2C12L4.Location = new System.Drawing.Point(Module1.sv<int>(3644771227u), Module1.sl<int>(1955404077u));
        this.tab6_2C12L4.Name = Module1.sl<string>(1787565864u);
        this.tab6_2C12L4.Size = new System.Drawing.Size(Module1.sv<int>(3410667969u), Module1.sp<int>(3026088863u));
        this.tab6_2C12L4.TabIndex = Module1.sn<int>(3287810036u);
        this.tab6_2C12L4.Text = Module1.sp<string>(2136115406u);
        this.tab6_2C12L4.UseVisualStyleBackColor = Module1.sp<int>(45583334u) != 0;
        this.tab6_2C12L4.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C12L5
        // 
        this.tab6_2C12L5.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sn<int>(1968727117u);
        this.tab6_2C12L5.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sl<int>(1921760864u);
        this.tab6_2C12L5.Font = new System.Drawing.Font(Module1.sx<string>(2517621425u), Module1.sn<float>(3821346463u), (System.Drawing.FontStyle)Module1.sn<int>(973250434u), (System.Drawing.GraphicsUnit)Module1.sv<int>(1615284938u), (byte)Module1.sp<int>(2073029091u));
        this.tab6_2C12L5.Location = new System.Drawing.Point(Module1.sn<int>(4147124825u), Module1.sn<int>(301379987u));
        this.tab6_2C12L5.Name = Module1.sp<string>(10110239u);
        this.tab6_2C12L5.Size = new System.Drawing.Size(Module1.sn<int>(385848177u), Module1.sx<int>(2286973979u));
        this.tab6_2C12L5.TabIndex = Module1.sl<int>(1453231171u);
        this.tab6_2C12L5.Text = Module1.sv<string>(4170885045u);
        this.tab6_2C12L5.UseVisualStyleBackColor = Module1.sl<int>(965764211u) != 0;
        this.tab6_2C12L5.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C12L6
        // 
        this.tab6_2C12L6.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(3794777733u);
        this.tab6_2C12L6.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sp<int>(2073029091u);
        this.tab6_2C12L6.Font = new System.Drawing.Font(Module1.sv<string>(615961794u), Module1.sn<float>(3821346463u), (System.Drawing.FontStyle)Module1.sl<int>(1921760864u), (System.Drawing.GraphicsUnit)Module1.sl<int>(1136199614u), (byte)Module1.sv<int>(3082823496u));
        this.tab6_2C12L6.Location = new System.Drawing.Point(Module1.sx<int>(873536242u), Module1.sl<int>(1955404077u));
        this.tab6_2C12L6.Name = Module1.sv<string>(600524328u);
        this.tab6_2C12L6.Size = new System.Drawing.Size(Module1.sx<int>(2055022720u), Module1.sv<int>(305144732u));
        this.tab6_2C12L6.TabIndex = Module1.sl<int>(1626117565u);
        this.tab6_2C12L6.Text = Module1.sl<string>(1678124987u);
        this.tab6_2C12L6.UseVisualStyleBackColor = Module1.sv<int>(3794777733u) != 0;
        this.tab6_2C12L6.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C12L7
        // 
        this.tab6_2C12L7.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sn<int>(973250434u);
        this.tab6_2C12L7.Font = new System.Drawing.Font(Module1.sv<string>(615961794u), Module1.sx<float>(334839462u), (System.Drawing.FontStyle)Module1.sl<int>(1921760864u), (System.Drawing.GraphicsUnit)Module1.sn<int>(615629428u), (byte)Module1.sl<int>(1921760864u));
        this.tab6_2C12L7.Location = new System.Drawing.Point(Module1.sx<int>(3183678332u), Module1.sv<int>(2199202587u));
        this.tab6_2C12L7.Name = Module1.sl<string>(3813182772u);
        this.tab6_2C12L7.Size = new System.Drawing.Size(Module1.sx<int>(2055022720u), Module1.sx<int>(2286973979u));
        this.tab6_2C12L7.TabIndex = Module1.sv<int>(1513343888u);
        this.tab6_2C12L7.Text = Module1.sv<string>(3292971464u);
        this.tab6_2C12L7.UseVisualStyleBackColor = Module1.sn<int>(1968727117u) != 0;
        this.tab6_2C12L7.Click += new System.EventHandler(this.Btn_Click);
        // 
        // tab6_2C12L8
        // 
        this.tab6_2C12L8.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(301956667u);
        this.tab6_2C12L8.Location = new System.Drawing.Point(Module1.sx<int>(1687856668u), Module1.sl<int>(1921760864u));
        this.tab6_2C12L8.Name = Module1.sp<string>(770176043u);
        this.tab6_2C12L8.Size = new System.Drawing.Size(Module1.sx<int>(607325480u), Module1.sx<int>(2286973979u));
        this.tab6_2C12L8.TabIndex = Module1.sn<int>(844273209u);
        this.tab6_2C12L8.Text = Module1.sv<string>(1243973494u);
        this.tab6_2C12L8.TextAlign = (System.Drawing.ContentAlignment)Module1.sn<int>(409265868u);
        // 
        // tab6_2C12L9
        // 
        this.tab6_2C12L9.LabelAlign = (AlignedTextBox.LabelAlignment)Module1.sx<int>(2575678139u);
        this.tab6_2C12L9.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sn<int>(2683969129u);
        this.tab6_2C12L9.Location = new System.Drawing.Point(Module1.sv<int>(3420862074u), Module1.sp<int>(2073029091u));
        this.tab6_2C12L9.LabelWidth = Module1.sv<int>(1513343888u);
        this.tab6_2C12L9.Name = Module1.sn<string>(3052034622u);
        this.tab6_2C12L9.Padding = new System.Windows.Forms.Padding(Module1.sl<int>(965764211u));
        this.tab6_2C12L9.Size = new System.Drawing.Size(Module1.sp<int>(1813034080u), Module1.sl<int>(745869980u));
        this.tab6_2C12L9.TabIndex = Module1.sv<int>(1316802229u);
        this.tab6_2C12L9.TextAlignment = (System.Windows.Forms.HorizontalAlignment)Module1.sx<int>(1363599788u);
        this.tab6_2C12L9.Leave += new System.EventHandler(this.TextBox_Leave);
        // 
        // tab6_2C12L10
        // 
        this.tab6_2C12L10.Font = new System.Drawing.Font(Module1.sx<string>(2517621425u), Module1.sp<float>(2789634759u), (System.Drawing.FontStyle)Module1.sn<int>(1968727117u), (System.Drawing.GraphicsUnit)Module1.sx<int>(809469273u), (byte)Module1.sv<int>(3082823496u));
        this.tab6_2C12L10.Location = new System.Drawing.Point(Module1.sn<int>(570914765u), Module1.sp<int>(2073029091u));
        this.tab6_2C12L10.Name = Module1.sx<string>(1757912700u);
        this.tab6_2C12L10.Size = new System.Drawing.Size(Module1.sv<int>(3350723890u), Module1.sp<int>(3026088863u));
        this.tab6_2C12L10.TabIndex = Module1.sx<int>(2303192121u);
        this.tab6_2C12L10.TextAlign = (System.Drawing.ContentAlignment)Module1.sp<int>(298334989u);
        // 
        // tab6_2C12P1
        // 
        this.tab6_2C12P1.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sn<int>(2683969129u);
        this.tab6_2C12P1.Source = null;
        this.tab6_2C12P1.Location = new System.Drawing.Point(Module1.sx<int>(3384253311u), Module1.sx<int>(2286973979u));
        this.tab6_2C12P1.Name = Module1.sx<string>(3930762373u);
        this.tab6_2C12P1.Size = new System.Drawing.Size(Module1.sp<int>(3982355619u), Module1.sp<int>(285659116u));
        this.tab6_2C12P1.TabIndex = Module1.sp<int>(3520727139u);
        // 
        // tab6_3P
        // 
        this.tab6_3P.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(45583334u);
        this.tab6_3P.Controls.Add(this.tab6_3L1);
        this.tab6_3P.Controls.Add(this.tab6_3L2);
        this.tab6_3P.Controls.Add(this.tab6_3L3);
        this.tab6_3P.Controls.Add(this.tab6_3L4);
        this.tab6_3P.Controls.Add(this.tab6_3L5);
        this.tab6_3P.Controls.Add(this.tab6_3L6);
        this.tab6_3P.Controls.Add(this.tab6_3L7);
        this.tab6_3P.Controls.Add(this.tab6_3L8);
        this.tab6_3P.Controls.Add(this.tab6_3L9);
        this.tab6_3P.Controls.Add(this.tab6_3L10);
        this.tab6_3P.Controls.Add(this.tab6_3L11);
        this.tab6_3P.Controls.Add(this.tab6_3L12);
        this.tab6_3P.Controls.Add(this.tab6_3L13);
        this.tab6_3P.Controls.Add(this.tab6_3L14);
        this.tab6_3P.Controls.Add(this.tab6_3L15);
        this.tab6_3P.Controls.Add(this.tab6_3L16);
        this.tab6_3P.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sx<int>(3384253311u);
        this.tab6_3P.Location = new System.Drawing.Point(Module1.sp<int>(3981581515u), Module1.sv<int>(2174327600u));
        this.tab6_3P.Caption = Module1.sn<string>(725740471u);
        this.tab6_3P.Name = Module1.sx<string>(2010788543u);
        this.tab6_3P.Size = new System.Drawing.Size(Module1.sn<int>(1887671337u), Module1.sx<int>(1595805452u));
        this.tab6_3P.TabIndex = Module1.sl<int>(4266860320u);
        this.tab6_3P.TabStop = Module1.sl<int>(1921760864u) != 0;
        this.tab6_3P.Text = Module1.sv<string>(393788564u);
        this.tab6_3P.HeaderPaint += new System.Windows.Forms.PaintEventHandler(this.tab6_3P_HeaderPaint);
        // 
        // tab6_3L1
        // 
        this.tab6_3L1.Font = new System.Drawing.Font(Module1.sv<string>(615961794u), Module1.sv<float>(223591892u), (System.Drawing.FontStyle)Module1.sl<int>(965764211u), (System.Drawing.GraphicsUnit)Module1.sp<int>(534789093u), (byte)Module1.sn<int>(973250434u));
        this.tab6_3L1.Location = new System.Drawing.Point(Module1.sv<int>(2442227994u), Module1.sn<int>(1275405477u));
        this.tab6_3L1.Name = Module1.sp<string>(1777560985u);
        this.tab6_3L1.Size = new System.Drawing.Size(Module1.sl<int>(157473381u), Module1.sx<int>(2286973979u));
        this.tab6_3L1.TabIndex = Module1.sl<int>(2374913950u);
        this.tab6_3L1.Text = Module1.sp<string>(1841084114u);
        this.tab6_3L1.TextAlign = (System.Drawing.ContentAlignment)Module1.sx<int>(1767887374u);
        // 
        // tab6_3L2
        // 
        this.tab6_3L2.Location = new System.Drawing.Point(Module1.sn<int>(1850295564u), Module1.sx<int>(2361492644u));
        this.tab6_3L2.Name = Module1.sv<string>(2417516120u);
        this.tab6_3L2.Size = new System.Drawing.Size(Module1.sv<int>(3133794021u), Module1.sn<int>(1289826222u));
        this.tab6_3L2.TabIndex = Module1.sp<int>(3520727139u);
        this.tab6_3L2.Text = Module1.sp<string>(3039508421u);
        this.tab6_3L2.TextAlign = (System.Drawing.ContentAlignment)Module1.sl<int>(1472168438u);
        // 
        // tab6_3L3
        // 
        this.tab6_3L3.Font = new System.Drawing.Font(Module1.sv<string>(615961794u), Module1.sx<float>(774425363u), (System.Drawing.FontStyle)Module1.sl<int>(965764211u), (System.Drawing.GraphicsUnit)Module1.sp<int>(534789093u), (byte)Module1.sx<int>(3384253311u));
        this.tab6_3L3.Location = new System.Drawing.Point(Module1.sp<int>(2571289045u), Module1.sl<int>(3825498883u));
        this.tab6_3L3.Name = Module1.sn<string>(4124897640u);
        this.tab6_3L3.Size = new System.Drawing.Size(Module1.sx<int>(2643412738u), Module1.sp<int>(3026088863u));
        this.tab6_3L3.TabIndex = Module1.sx<int>(1767887374u);
        this.tab6_3L3.Text = Module1.sx<string>(1656490984u);
        this.tab6_3L3.TextAlign = (System.Drawing.ContentAlignment)Module1.sn<int>(1201894215u);
        // 
        // tab6_3L4
        // 
        this.tab6_3L4.Location = new System.Drawing.Point(Module1.sx<int>(1413547431u), Module1.sp<int>(1375927958u));
        this.tab6_3L4.Name = Module1.sn<string>(622558691u);
        this.tab6_3L4.Size = new System.Drawing.Size(Module1.sn<int>(2056556310u), Module1.sx<int>(2286973979u));
        this.tab6_3L4.TabIndex = Module1.sv<int>(1510490224u);
        this.tab6_3L4.Text = Module1.sv<string>(848036512u);
        this.tab6_3L4.TextAlign = (System.Drawing.ContentAlignment)Module1.sx<int>(2727874289u);
        // 
        // tab6_3L5
        // 
        this.tab6_3L5.Font = new System.Drawing.Font(Module1.sn<string>(776553740u), Module1.sx<float>(774425363u), (System.Drawing.FontStyle)Module1.sl<int>(965764211u), (System.Drawing.GraphicsUnit)Module1.sv<int>(1615284938u), (byte)Module1.sp<int>(2073029091u));
        this.tab6_3L5.Location = new System.Drawing.Point(Module1.sx<int>(3567316931u), Module1.sp<int>(2210445508u));
        this.tab6_3L5.Name = Module1.sv<string>(1529408434u);
        this.tab6_3L5.Size = new System.Drawing.Size(Module1.sv<int>(936388388u), Module1.sl<int>(745869980u));
        this.tab6_3L5.TabIndex = Module1.sp<int>(3891949134u);
        this.tab6_3L5.Text = Module1.sv<string>(1249629417u);
        this.tab6_3L5.TextAlign = (System.Drawing.ContentAlignment)Module1.sv<int>(181182359u);
        // 
        // tab6_3L6
        // 
        this.tab6_3L6.Location = new System.Drawing.Point(Module1.sl<int>(2165494344u), Module1.sv<int>(2784787619u));
        this.tab6_3L6.Name = Module1.sp<string>(257429377u);
        this.tab6_3L6.Size = new System.Drawing.Size(Module1.sl<int>(3310193006u), Module1.sx<int>(2286973979u));
        this.tab6_3L6.TabIndex = Module1.sp<int>(1271034761u);
        this.tab6_3L6.Text = Module1.sn<string>(1363596148u);
        this.tab6_3L6.TextAlign = (System.Drawing.ContentAlignment)Module1.sn<int>(409265868u);
        // 
        // tab6_3L7
        // 
        this.tab6_3L7.Font = new System.Drawing.Font(Module1.sl<string>(2967432118u), Module1.sx<float>(774425363u), (System.Drawing.FontStyle)Module1.sv<int>(3794777733u), (System.Drawing.GraphicsUnit)Module1.sx<int>(809469273u), (byte)Module1.sx<int>(3384253311u));
        this.tab6_3L7.Location = new System.Drawing.Point(Module1.sx<int>(3567316931u), Module1.sv<int>(2008815088u));
        this.tab6_3L7.Name = Module1.sv<string>(245363766u);
        this.tab6_3L7.Size = new System.Drawing.Size(Module1.sx<int>(3347619395u), Module1.sl<int>(745869980u));
        this.tab6_3L7.TabIndex = Module1.sl<int>(446434368u);
        this.tab6_3L7.Text = Module1.sx<string>(1656490984u);
        this.tab6_3L7.TextAlign = (System.Drawing.ContentAlignment)Module1.sx<int>(1767887374u);
        // 
        // tab6_3L8
        // 
        this.tab6_3L8.Location = new System.Drawing.Point(Module1.sn<int>(564038538u), Module1.sx<int>(1775455847u));
        this.tab6_3L8.Name = Module1.sx<string>(4285102316u);
        this.tab6_3L8.Size = new System.Drawing.Size(Module1.sl<int>(3310193006u), Module1.sl<int>(745869980u));
        this.tab6_3L8.TabIndex = Module1.sl<int>(3896577622u);
        this.tab6_3L8.Text = Module1.sx<string>(1758697107u);
        this.tab6_3L8.TextAlign = (System.Drawing.ContentAlignment)Module1.sp<int>(298334989u);
        // 
        // tab6_3L9
        // 
        this.tab6_3L9.Font = new System.Drawing.Font(Module1.sn<string>(776553740u), Module1.sp<float>(2789634759u), (System.Drawing.FontStyle)Module1.sp<int>(45583334u), (System.Drawing.GraphicsUnit)Module1.sp<int>(534789093u), (byte)Module1.sl<int>(1921760864u));
        this.tab6_3L9.Location = new System.Drawing.Point(Module1.sx<int>(3567316931u), Module1.sn<int>(2056556310u));
        this.tab6_3L9.Name = Module1.sv<string>(462293635u);
        this.tab6_3L9.Size = new System.Drawing.Size(Module1.sn<int>(3064802198u), Module1.sn<int>(1289826222u));
        this.tab6_3L9.TabIndex = Module1.sl<int>(2880208508u);
        this.tab6_3L9.Text = Module1.sx<string>(1656490984u);
        this.tab6_3L9.TextAlign = (System.Drawing.ContentAlignment)Module1.sp<int>(1813034080u);
        // 
        // tab6_3L10
        // 
        this.tab6_3L10.Location = new System.Drawing.Point(Module1.sn<int>(564038538u), Module1.sx<int>(3567316931u));
        this.tab6_3L10.Name = Module1.sv<string>(3177587218u);
        this.tab6_3L10.Size = new System.Drawing.Size(Module1.sp<int>(1297431541u), Module1.sx<int>(2286973979u));
        this.tab6_3L10.TabIndex = Module1.sv<int>(2268928209u);
        this.tab6_3L10.Text = Module1.sv<string>(1597913505u);
        this.tab6_3L10.TextAlign = (System.Drawing.ContentAlignment)Module1.sx<int>(2727874289u);
        // 
        // tab6_3L11
        // 
        this.tab6_3L11.Font = new System.Drawing.Font(Module1.sn<string>(776553740u), Module1.sx<float>(774425363u), (System.Drawing.FontStyle)Module1.sn<int>(1968727117u), (System.Drawing.GraphicsUnit)Module1.sn<int>(615629428u), (byte)Module1.sn<int>(973250434u));
        this.tab6_3L11.Location = new System.Drawing.Point(Module1.sl<int>(3017903012u), Module1.sl<int>(1805686271u));
        this.tab6_3L11.Name = Module1.sp<string>(3588471867u);
        this.tab6_3L11.Size = new System.Drawing.Size(Module1.sn<int>(3064802198u), Module1.sn<int>(1289826222u));
        this.tab6_3L11.TabIndex = Module1.sn<int>(1306316279u);
        this.tab6_3L11.Text = Module1.sv<string>(1249629417u);
        this.tab6_3L11.TextAlign = (System.Drawing.ContentAlignment)Module1.sp<int>(1813034080u);
        // 
        // tab6_3L12
        // 
        this.tab6_3L12.Location = new System.Drawing.Point(Module1.sx<int>(1413547431u), Module1.sx<int>(3498797925u));
        this.tab6_3L12.Name = Module1.sp<string>(3082968557u);
        this.tab6_3L12.Size = new System.Drawing.Size(Module1.sx<int>(640016169u), Module1.sx<int>(117261934u));
        this.tab6_3L12.TabIndex = Module1.sv<int>(2124990188u);
        this.tab6_3L12.Text = Module1.sv<string>(719999924u);
        this.tab6_3L12.TextAlign = (System.Drawing.ContentAlignment)Module1.sn<int>(409265868u);
        // 
        // tab6_3L13
        // 
        this.tab6_3L13.Font = new System.Drawing.Font(Module1.sx<string>(2517621425u), Module1.sv<float>(223591892u), (System.Drawing.FontStyle)Module1.sn<int>(1968727117u), (System.Drawing.GraphicsUnit)Module1.sn<int>(615629428u), (byte)Module1.sn<int>(973250434u));
        this.tab6_3L13.Location = new System.Drawing.Point(Module1.sl<int>(3017903012u), Module1.sp<int>(1804745690u));
        this.tab6_3L13.Name = Module1.sp<string>(2073772776u);
        this.tab6_3L13.Size = new System.Drawing.Size(Module1.sn<int>(3064802198u), Module1.sn<int>(1289826222u));
        this.tab6_3L13.TabIndex = Module1.sv<int>(2033655805u);
        this.tab6_3L13.Text = Module1.sp<string>(1841084114u);
        this.tab6_3L13.TextAlign = (System.Drawing.ContentAlignment)Module1.sn<int>(1201894215u);
        // 
        // tab6_3L14
        // 
        this.tab6_3L14.Font = new System.Drawing.Font(Module1.sp<string>(2095925837u), Module1.sn<float>(1083462662u), (System.Drawing.FontStyle)Module1.sl<int>(965764211u), (System.Drawing.GraphicsUnit)Module1.sn<int>(615629428u), (byte)Module1.sv<int>(3082823496u));
        this.tab6_3L14.Location = new System.Drawing.Point(Module1.sn<int>(2056556310u), Module1.sp<int>(52826690u));
        this.tab6_3L14.Name = Module1.sx<string>(1102318085u);
        this.tab6_3L14.Size = new System.Drawing.Size(Module1.sl<int>(2914498084u), Module1.sl<int>(745869980u));
        this.tab6_3L14.TabIndex = Module1.sl<int>(385391246u);
        this.tab6_3L14.Text = Module1.sn<string>(497559353u);
        this.tab6_3L14.TextAlign = (System.Drawing.ContentAlignment)Module1.sv<int>(181182359u);
        // 
        // tab6_3L15
        // 
        this.tab6_3L15.Location = new System.Drawing.Point(Module1.sv<int>(2174327600u), Module1.sx<int>(2055022720u));
        this.tab6_3L15.Name = Module1.sn<string>(3734450741u);
        this.tab6_3L15.Size = new System.Drawing.Size(Module1.sp<int>(1297431541u), Module1.sp<int>(3026088863u));
        this.tab6_3L15.TabIndex = Module1.sl<int>(2189333593u);
        this.tab6_3L15.Text = Module1.sn<string>(4066276302u);
        this.tab6_3L15.TextAlign = (System.Drawing.ContentAlignment)Module1.sp<int>(298334989u);
        // 
        // tab6_3L16
        // 
        this.tab6_3L16.Location = new System.Drawing.Point(Module1.sv<int>(2174327600u), Module1.sp<int>(52826690u));
        this.tab6_3L16.Name = Module1.sp<string>(2068340259u);
        this.tab6_3L16.Size = new System.Drawing.Size(Module1.sp<int>(1297431541u), Module1.sx<int>(2286973979u));
        this.tab6_3L16.TabIndex = Module1.sn<int>(1716665645u);
        this.tab6_3L16.Text = Module1.sx<string>(3275167758u);
        this.tab6_3L16.TextAlign = (System.Drawing.ContentAlignment)Module1.sp<int>(298334989u);
        // 
        // tab0
        // 
        this.tab0.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sn<int>(1994522562u);
        this.tab0.AutoSizeMode = (System.Windows.Forms.AutoSizeMode)Module1.sx<int>(3384253311u);
        this.tab0.Controls.Add(this.buttonPanel);
        this.tab0.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sl<int>(1921760864u);
        this.tab0.Location = new System.Drawing.Point(Module1.sp<int>(3981581515u), Module1.sn<int>(166252749u));
        this.tab0.Caption = Module1.sn<string>(2481019608u);
        this.tab0.Margin = new System.Windows.Forms.Padding(Module1.sl<int>(2165494344u), Module1.sn<int>(973250434u), Module1.sx<int>(3384253311u), Module1.sx<int>(1413547431u));
        this.tab0.Name = Module1.sp<string>(806392823u);
        this.tab0.Padding = new System.Windows.Forms.Padding(Module1.sx<int>(809469273u), Module1.sp<int>(534789093u), Module1.sx<int>(2778606339u), Module1.sl<int>(1136199614u));
        this.tab0.Size = new System.Drawing.Size(Module1.sp<int>(1683212130u), Module1.sn<int>(1887671337u));
        this.tab0.TabIndex = Module1.sx<int>(302933180u);
        this.tab0.TabStop = Module1.sv<int>(3082823496u) != 0;
        this.tab0.Text = Module1.sn<string>(486551018u);
        // 
        // buttonPanel
        // 
        this.buttonPanel.AutoSize = Module1.sx<int>(1363599788u) != 0;
        this.buttonPanel.AutoSizeMode = (System.Windows.Forms.AutoSizeMode)Module1.sl<int>(1921760864u);
        this.buttonPanel.ColumnCount = Module1.sl<int>(1136199614u);
        this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module1.sn<int>(1994522562u), Module1.sx<float>(1380559953u)));
        this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module1.sp<int>(3076792355u), Module1.sx<float>(16285452u)));
        this.buttonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module1.sn<int>(1994522562u), Module1.sl<float>(1548844118u)));
        this.buttonPanel.Controls.Add(this.tab0B1, Module1.sl<int>(1921760864u), Module1.sn<int>(1968727117u));
        this.buttonPanel.Controls.Add(this.tab0B2, Module1.sx<int>(1363599788u), Module1.sv<int>(3794777733u));
        this.buttonPanel.Controls.Add(this.tab0B3, Module1.sn<int>(1994522562u), Module1.sp<int>(45583334u));
        this.buttonPanel.Controls.Add(this.tab0LayoutPanel, Module1.sn<int>(973250434u), Module1.sp<int>(2073029091u));
        this.buttonPanel.Dock = (System.Windows.Forms.DockStyle)Module1.sp<int>(3084035711u);
        this.buttonPanel.Location = new System.Drawing.Point(Module1.sp<int>(534789093u), Module1.sp<int>(3213650314u));
        this.buttonPanel.Margin = new System.Windows.Forms.Padding(Module1.sn<int>(973250434u));
        this.buttonPanel.Name = Module1.sl<string>(1122310528u);
        this.buttonPanel.Padding = new System.Windows.Forms.Padding(Module1.sx<int>(706436359u), Module1.sl<int>(965764211u), Module1.sl<int>(1190560424u), Module1.sp<int>(301956667u));
        this.buttonPanel.RowCount = Module1.sv<int>(1760856072u);
        this.buttonPanel.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module1.sn<int>(1994522562u), Module1.sl<float>(1335376248u)));
        this.buttonPanel.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module1.sl<int>(965764211u), Module1.sx<float>(1731529055u)));
        this.buttonPanel.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module1.sl<int>(965764211u), Module1.sn<float>(2315442602u)));
        this.buttonPanel.Size = new System.Drawing.Size(Module1.sp<int>(2618163512u), Module1.sn<int>(475849496u));
        this.buttonPanel.TabIndex = Module1.sx<int>(3384253311u);
        // 
        // tab0B1
        // 
        this.tab0B1.Dock = (System.Windows.Forms.DockStyle)Module1.sv<int>(2628575548u);
        this.tab0B1.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sn<int>(973250434u);
        this.tab0B1.Location = new System.Drawing.Point(Module1.sp<int>(1558471586u), Module1.sv<int>(588997964u));
        this.tab0B1.Margin = new System.Windows.Forms.Padding(Module1.sn<int>(2123499787u));
        this.tab0B1.Name = Module1.sl<string>(2885256689u);
        this.tab0B1.Size = new System.Drawing.Size(Module1.sv<int>(3949734983u), Module1.sl<int>(2241243412u));
        this.tab0B1.TabIndex = Module1.sp<int>(2073029091u);
        this.tab0B1.Text = Module1.sn<string>(3578592008u);
        this.tab0B1.UseVisualStyleBackColor = Module1.sx<int>(1363599788u) != 0;
        this.tab0B1.Click += new System.EventHandler(this.tab0B1_Click);
        // 
        // tab0B2
        // 
        this.tab0B2.Dock = (System.Windows.Forms.DockStyle)Module1.sp<int>(3084035711u);
        this.tab0B2.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sx<int>(3384253311u);
        this.tab0B2.Font = new System.Drawing.Font(Module1.sx<string>(2517621425u), Module1.sv<float>(223591892u), (System.Drawing.FontStyle)Module1.sx<int>(1363599788u), (System.Drawing.GraphicsUnit)Module1.sv<int>(1615284938u), (byte)Module1.sl<int>(1921760864u));
        this.tab0B2.Location = new System.Drawing.Point(Module1.sp<int>(1063833310u), Module1.sp<int>(2310600111u));
        this.tab0B2.Margin = new System.Windows.Forms.Padding(Module1.sl<int>(1659090117u));
        this.tab0B2.Name = Module1.sp<string>(4088542660u);
        this.tab0B2.Size = new System.Drawing.Size(Module1.sv<int>(2268928209u), Module1.sx<int>(3132161875u));
        this.tab0B2.TabIndex = Module1.sv<int>(3794777733u);
        this.tab0B2.Text = Module1.sn<string>(3170466175u);
        this.tab0B2.UseVisualStyleBackColor = Module1.sv<int>(3794777733u) != 0;
        this.tab0B2.Click += new System.EventHandler(this.tab0B2_Click);
        // 
        // tab0B3
        // 
        this.tab0B3.Dock = (System.Windows.Forms.DockStyle)Module1.sn<int>(2506916238u);
        this.tab0B3.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sl<int>(1921760864u);
        this.tab0B3.Location = new System.Drawing.Point(Module1.sn<int>(2166974166u), Module1.sp<int>(2310600111u));
        this.tab0B3.Margin = new System.Windows.Forms.Padding(Module1.sn<int>(2123499787u));
        this.tab0B3.Name = Module1.sl<string>(2603648675u);
        this.tab0B3.Size = new System.Drawing.Size(Module1.sx<int>(2627979003u), Module1.sp<int>(2065785735u));
        this.tab0B3.TabIndex = Module1.sl<int>(4266860320u);
        this.tab0B3.Text = Module1.sx<string>(3777548603u);
        this.tab0B3.UseVisualStyleBackColor = Module1.sx<int>(1363599788u) != 0;
        this.tab0B3.Click += new System.EventHandler(this.tab0B3_Click);
        // 
        // tab0LayoutPanel
        // 
        this.tab0LayoutPanel.ColumnCount = Module1.sv<int>(1760856072u);
        this.buttonPanel.SetColumnSpan(this.tab0LayoutPanel, Module1.sv<int>(1615284938u));
        this.tab0LayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module1.sn<int>(1994522562u), Module1.sx<float>(162503135u)));
        this.tab0LayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module1.sn<int>(1994522562u), Module1.sv<float>(3738099880u)));
        this.tab0LayoutPanel.Dock = (System.Windows.Forms.DockStyle)Module1.sl<int>(139877436u);
        this.tab0LayoutPanel.Location = new System.Drawing.Point(Module1.sp<int>(301956667u), Module1.sl<int>(965764211u));
        this.tab0LayoutPanel.Margin = new System.Windows.Forms.Padding(Module1.sn<int>(973250434u));
        this.tab0LayoutPanel.Name = Module1.sx<string>(2618788736u);
        this.tab0LayoutPanel.RowCount = Module1.sl<int>(4266860320u);
        this.tab0LayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module1.sx<int>(1970031167u), Module1.sx<float>(162503135u)));
        this.tab0LayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module1.sv<int>(1760856072u), Module1.sp<float>(1735168003u)));
        this.tab0LayoutPanel.Size = new System.Drawing.Size(Module1.sl<int>(1450085221u), Module1.sx<int>(1775455847u));
        this.tab0LayoutPanel.TabIndex = Module1.sx<int>(809469273u);
        // 
        // ownerDrawCombo
        // 
        this.ownerDrawCombo.OwnerDraw = Module1.sl<int>(965764211u) != 0;
        this.ownerDrawCombo.ShowAlways = Module1.sn<int>(1968727117u) != 0;
        // 
        // LookupHolder
        // 
        this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)Module1.sn<int>(973250434u);
        this.BackColor = System.Drawing.Color.Black;
        this.Controls.Add(this.tab0);
        this.Controls.Add(this.WeaponGuideB);
        this.Controls.Add(this.tab6P);
        this.Controls.Add(this.tab6_2P);
        this.Controls.Add(this.tab6_3P);
        this.Font = new System.Drawing.Font(Module1.sn<string>(776553740u), Module1.sp<float>(2789634759u), (System.Drawing.FontStyle)Module1.sl<int>(1921760864u), (System.Drawing.GraphicsUnit)Module1.sp<int>(534789093u), (byte)Module1.sn<int>(973250434u));
        this.ForeColor = System.Drawing.Color.White;
        this.Name = Module1.sn<string>(460755573u);
        this.Size = new System.Drawing.Size(Module1.sp<int>(2036812311u), Module1.sv<int>(2494831632u));
        this.Load += new System.EventHandler(this.LookupHolder_Load);
        this.tab6P.ResumeLayout(Module1.sx<int>(3384253311u) != 0);
        this.tab6_2P.ResumeLayout(Module1.sl<int>(1921760864u) != 0);
        this.tab6_2Ck.ResumeInnerLayout(Module1.sp<int>(2073029091u) != 0);
        this.tab6_2Ck.PerformLayout();
        this.tab6_2B.ResumeLayout(Module1.sx<int>(3384253311u) != 0);
        this.tab6_2C1.ResumeLayout(Module1.sl<int>(1921760864u) != 0);
        this.tab6_2C2.ResumeLayout(Module1.sp<int>(2073029091u) != 0);
        this.tab6_2C3.ResumeLayout(Module1.sx<int>(3384253311u) != 0);
        this.tab6_2C4.ResumeLayout(Module1.sx<int>(3384253311u) != 0);
        this.tab6_2C5.ResumeLayout(Module1.sv<int>(3082823496u) != 0);
        this.tab6_2C6.ResumeLayout(Module1.sp<int>(2073029091u) != 0);
        this.tab6_2C7.ResumeLayout(Module1.sx<int>(3384253311u) != 0);
        this.tab6_2C8.ResumeLayout(Module1.sv<int>(3082823496u) != 0);
        this.tab6_2C9.ResumeLayout(Module1.sl<int>(1921760864u) != 0);
        this.tab6_2C10.ResumeLayout(Module1.sp<int>(2073029091u) != 0);
        this.tab6_2C11.ResumeLayout(Module1.sp<int>(2073029091u) != 0);
        this.tab6_2C12.ResumeLayout(Module1.sl<int>(1921760864u) != 0);
        this.tab6_3P.ResumeLayout(Module1.sp<int>(2073029091u) != 0);
        this.tab0.ResumeLayout(Module1.sp<int>(2073029091u) != 0);
        this.tab0.PerformLayout();
        this.buttonPanel.ResumeLayout(Module1.sn<int>(973250434u) != 0);
        this.ResumeLayout(Module1.sv<int>(3082823496u) != 0);
    }
}
