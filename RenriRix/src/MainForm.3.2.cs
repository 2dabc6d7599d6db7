/*
 * Builds the whole control tree of MainForm in hc. Every child is created first and layout is
 * suspended on each container. Then each control gets its position, size, font, text and event
 * wiring, block by block, and finally the five top-level controls are added to the form and layout
 * is resumed. Most of the tree is twelve FieldGrid panels placed in the table m4A, which sits
 * inside the keypad kRB, and every grid holds the same eleven kinds of child in the same order.
 * The grids share three handlers: BnA for their sixty action buttons, rxb for their twelve image
 * buttons and kGd for their twelve input boxes losing focus, so each handler can tell its controls
 * apart only through the sender. Apart from the black and white colours and the null separator
 * assignments, every value comes from a Module1 call, so sizes, captions and flags cannot be read
 * from this code.
 */
using ImageResources = LocalizedResources;
internal partial class MainForm : ThemedControl
{
	/// <summary>
	/// Must run once, before the control is shown. A second call would put fresh controls in every
	/// field, while the old ones stay in their Controls collections with their handlers still
	/// attached.
	/// </summary>
	private void hc()
	{
		// Every field is created before any is configured because later blocks add children before
		// the child's own block runs. For example, bbx takes Jw and GWA before Jw is styled, kRB
		// takes m4A, and m4A takes all twelve grids before their blocks.
		this.uEA = new ActionButton();
		this.bbx = new GroupPanel();
		this.Jw = new InfoLabel();
		this.GWA = new KeypadPanel();
		this.Xh = new GroupPanel();
		this.Q8b = new InfoLabel();
		this.kRB = new KeypadPanel();
		// m4A, NpB and Q2 are the only plain WinForms TableLayoutPanels here; every other
		// container is one of the program's own types (GroupPanel, KeypadPanel, FieldGrid).
		this.m4A = new System.Windows.Forms.TableLayoutPanel();
		// From lLB through f0d the creations come in twelve groups of twelve: a FieldGrid followed
		// by its eleven children, in the same order they are later added to that grid.
		this.lLB = new FieldGrid();
		this.Lzd = new ActionButton();
		this.XR = new InfoLabel();
		this.y4b = new ActionButton();
		this.cO = new ActionButton();
		this.aSC = new ActionButton();
		this.Uj = new ActionButton();
		this.iVc = new ActionButton();
		this.PSB = new InfoLabel();
		this.fnC = new InputBox();
		this.bcq = new InfoLabel();
		this.og = new SeparatorLine();
		this.qV = new FieldGrid();
		this.II = new ActionButton();
		this.WTb = new InfoLabel();
		this.jBc = new ActionButton();
		this.gyc = new ActionButton();
		this.kpd = new ActionButton();
		this.akA = new ActionButton();
		this.PWb = new ActionButton();
		this.JrC = new InfoLabel();
		this.qs = new InputBox();
		this.KbB = new InfoLabel();
		this.Hzc = new SeparatorLine();
		this.bby = new FieldGrid();
		this.ZpA = new ActionButton();
		this.Cce = new InfoLabel();
		this.fyC = new ActionButton();
		this.hr = new ActionButton();
		this.vUb = new ActionButton();
		this.bbz = new ActionButton();
		this.UAB = new ActionButton();
		this.LpB = new InfoLabel();
		this.zdB = new InputBox();
		this.bca = new InfoLabel();
		this.GzC = new SeparatorLine();
		this.ZW = new FieldGrid();
		this.bDB = new ActionButton();
		this.F6B = new InfoLabel();
		this.EEc = new ActionButton();
		this.S1A = new ActionButton();
		this.bcf = new ActionButton();
		this.e8B = new ActionButton();
		this.lpA = new ActionButton();
		this.gBA = new InfoLabel();
		this.xCB = new InputBox();
		this.mRb = new InfoLabel();
		this.aQc = new SeparatorLine();
		this.bcg = new FieldGrid();
		this.C5B = new ActionButton();
		this.KpA = new InfoLabel();
		this.NCc = new ActionButton();
		this.lBe = new ActionButton();
		this.mBb = new ActionButton();
		this.kld = new ActionButton();
		this.Ejd = new ActionButton();
		this.SvB = new InfoLabel();
		this.wDb = new InputBox();
		this.zZ = new InfoLabel();
		this.cHb = new SeparatorLine();
		this.EzD = new FieldGrid();
		this.J5c = new ActionButton();
		this.LWA = new InfoLabel();
		this.HFA = new ActionButton();
		this.zRA = new ActionButton();
		this.uHb = new ActionButton();
		this.bch = new ActionButton();
		this.qD = new ActionButton();
		this.Jfd = new InfoLabel();
		this.L3d = new InputBox();
		this.bci = new InfoLabel();
		this.RJB = new SeparatorLine();
		this.WuB = new FieldGrid();
		this.bcp = new ActionButton();
		this.lXC = new InfoLabel();
		this.m8b = new ActionButton();
		this.uBB = new ActionButton();
		this.zWA = new ActionButton();
		this.P1b = new ActionButton();
		this.cWc = new ActionButton();
		this.BWD = new InfoLabel();
		this.j4C = new InputBox();
		this.Jnc = new InfoLabel();
		this.gNB = new SeparatorLine();
		this.FtA = new FieldGrid();
		this.wob = new ActionButton();
		this.DqD = new InfoLabel();
		this.ARD = new ActionButton();
		this.cEA = new ActionButton();
		this.byd = new ActionButton();
		this.Cde = new ActionButton();
		this.KnB = new ActionButton();
		this.G9C = new InfoLabel();
		this.bcj = new InputBox();
		this.gSD = new InfoLabel();
		this.cnB = new SeparatorLine();
		this.ILc = new FieldGrid();
		this.Cfd = new ActionButton();
		this.cAe = new InfoLabel();
		this.bck = new ActionButton();
		this.EXC = new ActionButton();
		this.mYb = new ActionButton();
		this.JMd = new ActionButton();
		this.fib = new ActionButton();
		this.dbD = new InfoLabel();
		this.ip = new InputBox();
		this.bcl = new InfoLabel();
		this.fP = new SeparatorLine();
		this.WF = new FieldGrid();
		this.eYD = new ActionButton();
		this.mC = new InfoLabel();
		this.eJd = new ActionButton();
		this.EWC = new ActionButton();
		this.h5d = new ActionButton();
		this.bcm = new ActionButton();
		this.cGd = new ActionButton();
		this.lGe = new InfoLabel();
		this.DqC = new InputBox();
		this.Kgc = new InfoLabel();
		this.chc = new SeparatorLine();
		this.GZb = new FieldGrid();
		this.oxb = new ActionButton();
		this.Guc = new InfoLabel();
		this.ffC = new ActionButton();
		this.nDb = new ActionButton();
		this.C9C = new ActionButton();
		this.LSB = new ActionButton();
		this.fIC = new ActionButton();
		this.bcn = new InfoLabel();
		this.Vac = new InputBox();
		this.cRb = new InfoLabel();
		this.W2B = new SeparatorLine();
		this.l7C = new FieldGrid();
		this.ZxB = new ActionButton();
		this.bBB = new InfoLabel();
		this.a5B = new ActionButton();
		this.bco = new ActionButton();
		this.I2d = new ActionButton();
		this.feA = new ActionButton();
		this.gCc = new ActionButton();
		this.aqb = new InfoLabel();
		this.Mr = new InputBox();
		this.KtB = new InfoLabel();
		this.f0d = new SeparatorLine();
		// aZD is a GroupPanel created together with the sixteen InfoLabels it will hold; none of
		// them takes input or has an event handler.
		this.aZD = new GroupPanel();
		this.hNC = new InfoLabel();
		this.GwD = new InfoLabel();
		this.I3c = new InfoLabel();
		this.DEc = new InfoLabel();
		this.rBA = new InfoLabel();
		this.lce = new InfoLabel();
		this.J8c = new InfoLabel();
		this.kOd = new InfoLabel();
		this.N2b = new InfoLabel();
		this.FWd = new InfoLabel();
		this.DfB = new InfoLabel();
		this.B9c = new InfoLabel();
		this.cbe = new InfoLabel();
		this.g0 = new InfoLabel();
		this.k8d = new InfoLabel();
		this.irC = new InfoLabel();
		// UaB, NpB, the three buttons pVb, X4A and bcr, and Q2 make up the last group: UaB holds
		// NpB, and NpB holds the three buttons and Q2.
		this.UaB = new GroupPanel();
		this.NpB = new System.Windows.Forms.TableLayoutPanel();
		this.pVb = new ActionButton();
		this.X4A = new ActionButton();
		this.bcr = new ActionButton();
		this.Q2 = new System.Windows.Forms.TableLayoutPanel();
		this.iBA = new DropdownBox();
		// Suspending layout on each container keeps the hundreds of property changes below from
		// each triggering a layout pass. Each SuspendLayout raises a counter that a matching
		// resume lowers, so a container added to this list needs its own resume at the end or its
		// children will never be laid out.
		this.bbx.SuspendLayout();
		this.Xh.SuspendLayout();
		this.kRB.SuspendLayout();
		this.m4A.SuspendLayout();
		this.lLB.SuspendLayout();
		this.qV.SuspendLayout();
		this.bby.SuspendLayout();
		this.ZW.SuspendLayout();
		this.bcg.SuspendLayout();
		this.EzD.SuspendLayout();
		this.WuB.SuspendLayout();
		this.FtA.SuspendLayout();
		this.ILc.SuspendLayout();
		this.WF.SuspendLayout();
		this.GZb.SuspendLayout();
		this.l7C.SuspendLayout();
		this.aZD.SuspendLayout();
		this.UaB.SuspendLayout();
		this.NpB.SuspendLayout();
		// The form itself is suspended last and resumed last, so its own layout pass runs only
		// after every inner container has been released. GWA, Q2 and the leaf controls are not
		// suspended because no children are added to them here.
		this.SuspendLayout();

		// uEA
		this.uEA.Anchor = (System.Windows.Forms.AnchorStyles)Module1.ss<int>(3339377939u);
		// A cast from int to an enum checks nothing, so the value reaches the property unchanged;
		// any range check is left to the property setter.
		this.uEA.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sw<int>(2160001349u);
		// Location is a pixel offset inside the parent's client area; for uEA the parent is the
		// form, which adds it near the end of hc.
		this.uEA.Location = new System.Drawing.Point(Module1.ss<int>(2884057134u), Module1.ss<int>(2977035715u));
		// Name only labels the control for lookups such as Controls.Find; it does not change what
		// is drawn.
		this.uEA.Name = Module1.sp<string>(3312558772u);
		this.uEA.Size = new System.Drawing.Size(Module1.sw<int>(3310949399u), Module1.sq<int>(1267282798u));
		// TabIndex orders keyboard focus only among siblings under the same parent, so values in
		// different groups never compete.
		this.uEA.TabIndex = Module1.sp<int>(1403866041u);
		this.uEA.Text = Module1.sv<string>(2700115426u);
		// Comparing with zero turns the int into a bool: 0 gives false and any other value, such
		// as 1 or -1, gives true. Every boolean property in hc is set this way.
		this.uEA.UseVisualStyleBackColor = Module1.sv<int>(1103335548u) != 0;
		// bcs is uEA's own click handler; no other control built in hc is wired to it.
		this.uEA.Click += new System.EventHandler(this.bcs);

		// bbx
		this.bbx.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sw<int>(32425412u);
		// Controls added first sit at the front of the z-order, so if Jw and GWA overlap, Jw is
		// drawn on top and gets the mouse first.
		this.bbx.Controls.Add(this.Jw);
		this.bbx.Controls.Add(this.GWA);
		this.bbx.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sq<int>(2253967384u);
		this.bbx.Location = new System.Drawing.Point(Module1.sv<int>(3394472762u), Module1.sw<int>(3885201997u));
		// DisplayTitle and Text are filled from separate Module1 calls, so changing one here
		// leaves the other as it was.
		this.bbx.DisplayTitle = Module1.ss<string>(1033092740u);
		this.bbx.Name = Module1.ss<string>(799461628u);
		this.bbx.Size = new System.Drawing.Size(Module1.sw<int>(2008161830u), Module1.sq<int>(1519067619u));
		this.bbx.TabIndex = Module1.sp<int>(2822098782u);
		// TabStop on the group only decides whether the group itself can take focus by Tab; its
		// children keep their own TabStop values.
		this.bbx.TabStop = Module1.sp<int>(3858789644u) != 0;
		this.bbx.Text = Module1.sv<string>(1488844655u);

		// Jw
		this.Jw.Font = new System.Drawing.Font(Module1.sq<string>(2135381837u), Module1.sq<float>(1387068839u), (System.Drawing.FontStyle)Module1.sp<int>(2822098782u), (System.Drawing.GraphicsUnit)Module1.sv<int>(1451480319u), (byte)Module1.sp<int>(3858789644u));
		// Jw sets no Anchor, so it keeps the default top-left anchoring and stays put when bbx is
		// resized.
		this.Jw.Location = new System.Drawing.Point(Module1.sw<int>(396858666u), Module1.ss<int>(331540418u));
		this.Jw.Name = Module1.sv<string>(1134268744u);
		this.Jw.Size = new System.Drawing.Size(Module1.sq<int>(945924885u), Module1.sv<int>(622503085u));
		this.Jw.TabIndex = Module1.sv<int>(610264587u);
		this.Jw.Text = Module1.sw<string>(3724345316u);
		// ContentAlignment values are single bits, such as TopLeft = 1, MiddleCenter = 32 and
		// BottomRight = 1024, so the int given here must be exactly one of them to name a defined
		// alignment.
		this.Jw.TextAlign = (System.Drawing.ContentAlignment)Module1.sq<int>(1179359051u);

		// GWA
		this.GWA.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sq<int>(74287457u);
		this.GWA.Location = new System.Drawing.Point(Module1.sv<int>(2798005510u), Module1.sv<int>(4056287327u));
		this.GWA.Name = Module1.sw<string>(1484816661u);
		this.GWA.Size = new System.Drawing.Size(Module1.sp<int>(245237296u), Module1.sv<int>(1158423109u));
		this.GWA.TabIndex = Module1.sv<int>(1344879198u);
		// Fgb uses the KeypadPanel.PressHandler delegate, and so does kRB's Fgb, but the two
		// keypads report to different methods, Eyc here and bct for kRB, so a press can be traced
		// to its panel by the handler alone.
		this.GWA.Fgb += new KeypadPanel.PressHandler(this.Eyc);
		// PL is subscribed to GWA's Paint event, so it runs each time GWA is repainted, including
		// after resizes and invalidations.
		this.GWA.Paint += new System.Windows.Forms.PaintEventHandler(this.PL);

		// Xh
		this.Xh.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(1451480319u);
		// Q8b is added before kRB, so the label sits above the keypad in the z-order, as Jw does
		// over GWA in bbx.
		this.Xh.Controls.Add(this.Q8b);
		this.Xh.Controls.Add(this.kRB);
		this.Xh.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sw<int>(2160001349u);
		this.Xh.Location = new System.Drawing.Point(Module1.sq<int>(1179359051u), Module1.sp<int>(3847389348u));
		this.Xh.DisplayTitle = Module1.sw<string>(4274741971u);
		this.Xh.Name = Module1.sp<string>(3967707755u);
		this.Xh.Size = new System.Drawing.Size(Module1.sv<int>(1126217289u), Module1.ss<int>(3558954836u));
		this.Xh.TabIndex = Module1.sq<int>(2253967384u);
		this.Xh.TabStop = Module1.sv<int>(1344879198u) != 0;
		this.Xh.Text = Module1.sq<string>(1260820157u);

		// Q8b
		this.Q8b.Font = new System.Drawing.Font(Module1.ss<string>(1405282242u), Module1.ss<float>(2420616288u), (System.Drawing.FontStyle)Module1.sq<int>(2665252954u), (System.Drawing.GraphicsUnit)Module1.sv<int>(1451480319u), (byte)Module1.sw<int>(2160001349u));
		this.Q8b.Location = new System.Drawing.Point(Module1.sv<int>(465338397u), Module1.sw<int>(3316071472u));
		this.Q8b.Name = Module1.sp<string>(3437962028u);
		this.Q8b.Size = new System.Drawing.Size(Module1.ss<int>(3757193113u), Module1.sv<int>(622503085u));
		this.Q8b.TabIndex = Module1.sv<int>(3267244737u);
		this.Q8b.Text = Module1.ss<string>(565830516u);
		this.Q8b.TextAlign = (System.Drawing.ContentAlignment)Module1.sq<int>(1179359051u);

		// kRB
		this.kRB.Anchor = (System.Windows.Forms.AnchorStyles)Module1.ss<int>(1400801878u);
		// m4A goes into kRB.gKc rather than kRB.Controls, and this is the only place m4A, and
		// through it all twelve grids, is attached to the tree.
		this.kRB.gKc.Add(this.m4A);
		this.kRB.Location = new System.Drawing.Point(Module1.sw<int>(3885201997u), Module1.sv<int>(4056287327u));
		// The one-argument Padding applies the same value to all four sides.
		this.kRB.Margin = new System.Windows.Forms.Padding(Module1.sp<int>(3858789644u));
		this.kRB.Name = Module1.sw<string>(176978398u);
		this.kRB.Size = new System.Drawing.Size(Module1.sq<int>(2829655812u), Module1.sq<int>(20582419u));
		this.kRB.TabIndex = Module1.sv<int>(1344879198u);
		// bct receives kRB's presses; it is a different method from the Eyc that GWA uses.
		this.kRB.Fgb += new KeypadPanel.PressHandler(this.bct);

		// m4A
		this.m4A.AutoSize = Module1.sq<int>(2665252954u) != 0;
		// AutoSizeMode decides whether auto-sizing may also shrink the panel below its Size
		// (GrowAndShrink) or only grow it (GrowOnly).
		this.m4A.AutoSizeMode = (System.Windows.Forms.AutoSizeMode)Module1.sp<int>(3858789644u);
		// Only one ColumnStyle is added, whatever ColumnCount turns out to be; any further columns
		// get TableLayoutPanel's default sizing.
		this.m4A.ColumnCount = Module1.sq<int>(2665252954u);
		// A ColumnStyle pairs a SizeType with a number whose meaning depends on it: pixels for
		// Absolute, a share of the leftover width for Percent, and no effect for AutoSize.
		this.m4A.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module1.sw<int>(1975911335u), Module1.sq<float>(1433463247u)));
		// This overload of Controls.Add takes a zero-based column and row, so arguments 0 and 3
		// would place a grid in the first column, fourth row. Each grid's cell comes from Module1
		// calls, and several grids share the same column call.
		this.m4A.Controls.Add(this.lLB, Module1.sw<int>(2160001349u), Module1.ss<int>(3388824989u));
		this.m4A.Controls.Add(this.qV, Module1.sw<int>(2160001349u), Module1.sv<int>(4041793992u));
		this.m4A.Controls.Add(this.bby, Module1.sw<int>(2160001349u), Module1.sv<int>(2347124030u));
		this.m4A.Controls.Add(this.ZW, Module1.ss<int>(3388824989u), Module1.sv<int>(3168372440u));
		this.m4A.Controls.Add(this.bcg, Module1.sv<int>(1344879198u), Module1.ss<int>(1717564293u));
		this.m4A.Controls.Add(this.EzD, Module1.sp<int>(3858789644u), Module1.sq<int>(74287457u));
		this.m4A.Controls.Add(this.WuB, Module1.ss<int>(3388824989u), Module1.ss<int>(881933945u));
		this.m4A.Controls.Add(this.FtA, Module1.sp<int>(3858789644u), Module1.sv<int>(1280467558u));
		this.m4A.Controls.Add(this.ILc, Module1.sq<int>(2253967384u), Module1.sp<int>(680315282u));
		this.m4A.Controls.Add(this.WF, Module1.ss<int>(3388824989u), Module1.sq<int>(4151146857u));
		this.m4A.Controls.Add(this.GZb, Module1.ss<int>(3388824989u), Module1.sq<int>(442644655u));
		this.m4A.Controls.Add(this.l7C, Module1.sv<int>(1344879198u), Module1.sv<int>(1103335548u));
		// m4A's Location is inside kRB, reached through gKc; with AutoSize on, only the position
		// matters, since its size follows the grids.
		this.m4A.Location = new System.Drawing.Point(Module1.sq<int>(2665252954u), Module1.ss<int>(3388824989u));
		this.m4A.Margin = new System.Windows.Forms.Padding(Module1.sw<int>(2160001349u));
		this.m4A.Name = Module1.sq<string>(302216364u);
		// RowCount is set apart from the RowStyles added next. Adding a thirteenth grid needs a
		// free cell, and an extra RowStyle so the new row sizes like the others.
		this.m4A.RowCount = Module1.ss<int>(3723508860u);
		// The parameterless RowStyle is AutoSize, so each row is as tall as its grid. A grid with
		// Visible false takes no part in layout, so its row closes up and the rows below move up.
		this.m4A.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.m4A.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.m4A.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.m4A.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.m4A.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.m4A.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.m4A.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.m4A.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.m4A.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.m4A.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.m4A.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.m4A.RowStyles.Add(new System.Windows.Forms.RowStyle());
		// When AutoSize is on, this Size is only a starting value, and layout replaces it with
		// what the visible grids need.
		this.m4A.Size = new System.Drawing.Size(Module1.sq<int>(2080602491u), Module1.sv<int>(2531034871u));
		// m4A's TabIndex orders it within gKc's children; inside m4A, focus moves through the
		// grids by their own TabIndex values.
		this.m4A.TabIndex = Module1.sp<int>(1219989157u);

		// lLB
		this.lLB.Controls.Add(this.Lzd);
		this.lLB.Controls.Add(this.XR);
		this.lLB.Controls.Add(this.y4b);
		this.lLB.Controls.Add(this.cO);
		this.lLB.Controls.Add(this.aSC);
		this.lLB.Controls.Add(this.Uj);
		this.lLB.Controls.Add(this.iVc);
		this.lLB.Controls.Add(this.PSB);
		this.lLB.Controls.Add(this.fnC);
		this.lLB.Controls.Add(this.bcq);
		this.lLB.Controls.Add(this.og);
		// Inside a TableLayoutPanel the table positions each grid itself, so this Location only
		// holds until the first layout pass; the Margin below is what actually spaces the grid.
		this.lLB.Location = new System.Drawing.Point(Module1.sp<int>(3847389348u), Module1.ss<int>(1717564293u));
		// A four-value Padding reads left, top, right, bottom, so Padding(3, 0, 3, 6) would leave
		// 3 pixels at each side, none above and 6 below.
		this.lLB.Margin = new System.Windows.Forms.Padding(Module1.sv<int>(2798005510u), Module1.sq<int>(3251718048u), Module1.sv<int>(1344879198u), Module1.sq<int>(2253967384u));
		this.lLB.Name = Module1.ss<string>(4292482829u);
		this.lLB.Size = new System.Drawing.Size(Module1.sv<int>(3373214916u), Module1.sp<int>(595181099u));
		this.lLB.TabIndex = Module1.sp<int>(1153059529u);
		// Each grid's starting visibility comes from a flag. Because the rows auto-size, the set
		// of grids shown at start decides m4A's first height.
		this.lLB.Visible = Module1.sp<int>(3858789644u) != 0;
		// Only lLB subscribes to enq; none of the other eleven grids gets such a handler, so
		// whatever MjB paints applies to this grid alone.
		this.lLB.enq += new System.Windows.Forms.PaintEventHandler(this.MjB);

		// Lzd
		this.Lzd.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sq<int>(2947753408u);
		this.Lzd.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sw<int>(2160001349u);
		// All twelve image buttons, one per grid, are given the same q4A resource through the
		// ImageResources alias.
		this.Lzd.Image = (System.Drawing.Image)ImageResources.q4A;
		// The image button's Location is relative to lLB; the grid's own children are not placed
		// by a table, so these coordinates stay as set.
		this.Lzd.Location = new System.Drawing.Point(Module1.sv<int>(1018325644u), Module1.sq<int>(2253967384u));
		this.Lzd.Name = Module1.sv<string>(2506880506u);
		this.Lzd.Size = new System.Drawing.Size(Module1.ss<int>(3707746063u), Module1.sq<int>(2685318107u));
		this.Lzd.TabIndex = Module1.sv<int>(1103335548u);
		this.Lzd.UseVisualStyleBackColor = Module1.sv<int>(1103335548u) != 0;
		// rxb is wired to all twelve image buttons: Lzd, II, ZpA, bDB, C5B, J5c, bcp, wob, Cfd,
		// eYD, oxb and ZxB.
		this.Lzd.Click += new System.EventHandler(this.rxb);

		// XR
		this.XR.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(3801788164u);
		// Several font family calls recur across the grids, so a family change has to be made in
		// each block that uses it.
		this.XR.Font = new System.Drawing.Font(Module1.sp<string>(4197580413u), Module1.ss<float>(2420616288u), (System.Drawing.FontStyle)Module1.sq<int>(2665252954u), (System.Drawing.GraphicsUnit)Module1.sp<int>(1403866041u), (byte)Module1.sv<int>(1344879198u));
		this.XR.Location = new System.Drawing.Point(Module1.sq<int>(365534614u), Module1.sw<int>(2160001349u));
		this.XR.Name = Module1.sw<string>(4204478062u);
		this.XR.Size = new System.Drawing.Size(Module1.sv<int>(1594151672u), Module1.sw<int>(3456599290u));
		this.XR.TabIndex = Module1.sp<int>(19834188u);
		// XR's alignment comes from a different call than the captioned label PSB's, so the two
		// labels in one grid can align differently.
		this.XR.TextAlign = (System.Drawing.ContentAlignment)Module1.sw<int>(4259002186u);

		// y4b
		this.y4b.Anchor = (System.Windows.Forms.AnchorStyles)Module1.ss<int>(4107639781u);
		this.y4b.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sp<int>(3858789644u);
		// Each button builds its own Font object, so the buttons do not follow the form's font
		// even though they sit inside it.
		this.y4b.Font = new System.Drawing.Font(Module1.sv<string>(1655021531u), Module1.ss<float>(312112487u), (System.Drawing.FontStyle)Module1.ss<int>(3388824989u), (System.Drawing.GraphicsUnit)Module1.ss<int>(2101695214u), (byte)Module1.ss<int>(3388824989u));
		this.y4b.Location = new System.Drawing.Point(Module1.sv<int>(2423469437u), Module1.sw<int>(4242141703u));
		this.y4b.Name = Module1.sp<string>(2492473534u);
		this.y4b.Size = new System.Drawing.Size(Module1.sq<int>(308994470u), Module1.sw<int>(3456599290u));
		this.y4b.TabIndex = Module1.sv<int>(2347124030u);
		// y4b's caption comes from the same call and argument as m8b's in WuB and ARD's in FtA.
		this.y4b.Text = Module1.sq<string>(695566877u);
		this.y4b.UseVisualStyleBackColor = Module1.sw<int>(691028011u) != 0;
		// BnA is subscribed by sixty buttons, five in each grid. It can tell them apart only
		// through the sender, for example by comparing it with these fields or by reading its
		// Name.
		this.y4b.Click += new System.EventHandler(this.BnA);

		// cO
		this.cO.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(1103335548u);
		this.cO.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sw<int>(2160001349u);
		this.cO.Font = new System.Drawing.Font(Module1.sw<string>(2242329648u), Module1.sq<float>(2172244646u), (System.Drawing.FontStyle)Module1.sp<int>(3858789644u), (System.Drawing.GraphicsUnit)Module1.ss<int>(2101695214u), (byte)Module1.sv<int>(1344879198u));
		this.cO.Location = new System.Drawing.Point(Module1.sp<int>(3445596583u), Module1.sv<int>(1578694024u));
		this.cO.Name = Module1.sv<string>(904963592u);
		this.cO.Size = new System.Drawing.Size(Module1.sq<int>(308994470u), Module1.ss<int>(3777273228u));
		this.cO.TabIndex = Module1.sp<int>(1705605848u);
		// cO's caption uses the same call and argument as nDb in GZb and bco in l7C.
		this.cO.Text = Module1.sp<string>(526846992u);
		this.cO.UseVisualStyleBackColor = Module1.sw<int>(691028011u) != 0;
		this.cO.Click += new System.EventHandler(this.BnA);

		// aSC
		this.aSC.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sq<int>(2665252954u);
		this.aSC.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sq<int>(2253967384u);
		this.aSC.Font = new System.Drawing.Font(Module1.sv<string>(1655021531u), Module1.sq<float>(2172244646u), (System.Drawing.FontStyle)Module1.sw<int>(2160001349u), (System.Drawing.GraphicsUnit)Module1.sv<int>(1451480319u), (byte)Module1.sq<int>(2253967384u));
		this.aSC.Location = new System.Drawing.Point(Module1.sp<int>(1482914337u), Module1.sw<int>(4242141703u));
		this.aSC.Name = Module1.ss<string>(2535932171u);
		this.aSC.Size = new System.Drawing.Size(Module1.sw<int>(884959255u), Module1.sq<int>(2685318107u));
		this.aSC.TabIndex = Module1.sp<int>(2235351575u);
		// aSC's caption uses the same call as zWA, mYb and I2d, one of the most shared captions in
		// hc.
		this.aSC.Text = Module1.sw<string>(3228395849u);
		this.aSC.UseVisualStyleBackColor = Module1.ss<int>(3339377939u) != 0;
		this.aSC.Click += new System.EventHandler(this.BnA);

		// Uj
		this.Uj.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sq<int>(2665252954u);
		this.Uj.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sp<int>(3858789644u);
		this.Uj.Font = new System.Drawing.Font(Module1.sv<string>(1655021531u), Module1.sq<float>(2172244646u), (System.Drawing.FontStyle)Module1.sp<int>(3858789644u), (System.Drawing.GraphicsUnit)Module1.sq<int>(74287457u), (byte)Module1.sp<int>(3858789644u));
		this.Uj.Location = new System.Drawing.Point(Module1.sq<int>(3261385093u), Module1.sq<int>(3441429686u));
		this.Uj.Name = Module1.sp<string>(316489146u);
		this.Uj.Size = new System.Drawing.Size(Module1.sq<int>(308994470u), Module1.sp<int>(3636115835u));
		this.Uj.TabIndex = Module1.sq<int>(74287457u);
		// Uj's caption uses the same call as kld, P1b and feA.
		this.Uj.Text = Module1.sw<string>(1503195201u);
		this.Uj.UseVisualStyleBackColor = Module1.ss<int>(3339377939u) != 0;
		this.Uj.Click += new System.EventHandler(this.BnA);

		// iVc
		this.iVc.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sv<int>(1344879198u);
		this.iVc.Font = new System.Drawing.Font(Module1.ss<string>(1405282242u), Module1.ss<float>(312112487u), (System.Drawing.FontStyle)Module1.sv<int>(1344879198u), (System.Drawing.GraphicsUnit)Module1.ss<int>(2101695214u), (byte)Module1.sp<int>(3858789644u));
		this.iVc.Location = new System.Drawing.Point(Module1.sq<int>(3165861304u), Module1.ss<int>(3527879319u));
		this.iVc.Name = Module1.ss<string>(1817117379u);
		this.iVc.Size = new System.Drawing.Size(Module1.sp<int>(2535619234u), Module1.sw<int>(3456599290u));
		this.iVc.TabIndex = Module1.sq<int>(18893974u);
		// iVc's caption call appears nowhere else in hc; among the fifth buttons, only lpA in ZW
		// is also unique.
		this.iVc.Text = Module1.sp<string>(3335179771u);
		this.iVc.UseVisualStyleBackColor = Module1.sp<int>(2822098782u) != 0;
		this.iVc.Click += new System.EventHandler(this.BnA);

		// PSB
		this.PSB.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(1280467558u);
		this.PSB.Location = new System.Drawing.Point(Module1.sq<int>(3971517862u), Module1.sv<int>(1344879198u));
		this.PSB.Name = Module1.ss<string>(29041127u);
		this.PSB.Size = new System.Drawing.Size(Module1.sp<int>(1933611768u), Module1.sv<int>(622503085u));
		this.PSB.TabIndex = Module1.sv<int>(610264587u);
		// PSB's caption uses the same call and argument as JrC in qV and gBA in ZW.
		this.PSB.Text = Module1.sp<string>(869035465u);
		this.PSB.TextAlign = (System.Drawing.ContentAlignment)Module1.sv<int>(3242767741u);

		// fnC
		this.fnC.kG = (InputBox.EdgeMode)Module1.sv<int>(4218926002u);
		this.fnC.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(2303753351u);
		this.fnC.Location = new System.Drawing.Point(Module1.sv<int>(2160653621u), Module1.sw<int>(2160001349u));
		// pqA gets an int from the same call as XR's Anchor; what InputBox does with it is not
		// shown here.
		this.fnC.pqA = Module1.sp<int>(3801788164u);
		this.fnC.Name = Module1.sq<string>(3958791119u);
		// The one-value Padding insets fnC's content equally on all four sides.
		this.fnC.Padding = new System.Windows.Forms.Padding(Module1.sp<int>(2822098782u));
		this.fnC.Size = new System.Drawing.Size(Module1.sv<int>(3758060861u), Module1.sv<int>(622503085u));
		this.fnC.TabIndex = Module1.sp<int>(3858789644u);
		// HorizontalAlignment has three members, Left = 0, Right = 1 and Center = 2, so any other
		// int would be an undefined alignment.
		this.fnC.EPb = (System.Windows.Forms.HorizontalAlignment)Module1.sv<int>(1103335548u);
		// kGd handles Leave for all twelve input boxes. Leave fires when focus moves out of the
		// box, not on each keystroke, so kGd sees a value only once editing in that box stops.
		this.fnC.Leave += new System.EventHandler(this.kGd);

		// bcq
		this.bcq.Font = new System.Drawing.Font(Module1.ss<string>(1405282242u), Module1.ss<float>(2420616288u), (System.Drawing.FontStyle)Module1.ss<int>(3339377939u), (System.Drawing.GraphicsUnit)Module1.sp<int>(1403866041u), (byte)Module1.sw<int>(2160001349u));
		this.bcq.Location = new System.Drawing.Point(Module1.sq<int>(2155393157u), Module1.sw<int>(2160001349u));
		this.bcq.Name = Module1.sv<string>(105937341u);
		this.bcq.Size = new System.Drawing.Size(Module1.sp<int>(1751207032u), Module1.sq<int>(2685318107u));
		this.bcq.TabIndex = Module1.sv<int>(450199800u);
		// bcq is the only trailing label of the twelve that gets Text in hc; the other eleven
		// start without it.
		this.bcq.Text = Module1.sp<string>(1290846417u);
		this.bcq.TextAlign = (System.Drawing.ContentAlignment)Module1.sw<int>(2085990666u);

		// og
		this.og.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(2303753351u);
		// y1 is set to null on every SeparatorLine in hc.
		this.og.y1 = null;
		this.og.Location = new System.Drawing.Point(Module1.sw<int>(2160001349u), Module1.sv<int>(622503085u));
		this.og.Name = Module1.sv<string>(1526857833u);
		// og's width call is shared with aQc, WF and chc, while its height uses a call no other
		// separator uses.
		this.og.Size = new System.Drawing.Size(Module1.ss<int>(3192745371u), Module1.sp<int>(908321202u));
		this.og.TabIndex = Module1.sq<int>(3422032503u);

		// qV
		this.qV.Controls.Add(this.II);
		this.qV.Controls.Add(this.WTb);
		this.qV.Controls.Add(this.jBc);
		this.qV.Controls.Add(this.gyc);
		this.qV.Controls.Add(this.kpd);
		this.qV.Controls.Add(this.akA);
		this.qV.Controls.Add(this.PWb);
		this.qV.Controls.Add(this.JrC);
		this.qV.Controls.Add(this.qs);
		this.qV.Controls.Add(this.KbB);
		this.qV.Controls.Add(this.Hzc);
		// qV's Location is replaced by m4A's layout, as with every grid.
		this.qV.Location = new System.Drawing.Point(Module1.sv<int>(2798005510u), Module1.sp<int>(3151971292u));
		// qV's top and bottom margins come from the same call, so it gets equal space above and
		// below.
		this.qV.Margin = new System.Windows.Forms.Padding(Module1.sw<int>(3885201997u), Module1.ss<int>(1717564293u), Module1.sp<int>(3858789644u), Module1.ss<int>(1717564293u));
		this.qV.Name = Module1.sq<string>(314681475u);
		this.qV.Size = new System.Drawing.Size(Module1.sw<int>(3255198291u), Module1.sp<int>(1922211472u));
		this.qV.TabIndex = Module1.sq<int>(971586170u);
		// qV's starting visibility uses the same call as lLB's table column, which shows how often
		// one Module1 call feeds unrelated properties.
		this.qV.Visible = Module1.sw<int>(2160001349u) != 0;

		// II
		this.II.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sq<int>(2947753408u);
		this.II.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sw<int>(2160001349u);
		this.II.Image = (System.Drawing.Image)ImageResources.q4A;
		// II's X offset uses the same call as ZpA and J5c.
		this.II.Location = new System.Drawing.Point(Module1.ss<int>(101776547u), Module1.sq<int>(2253967384u));
		this.II.Name = Module1.ss<string>(3522062328u);
		this.II.Size = new System.Drawing.Size(Module1.sq<int>(1267282798u), Module1.sp<int>(3636115835u));
		this.II.TabIndex = Module1.sq<int>(3214322715u);
		this.II.UseVisualStyleBackColor = Module1.sp<int>(2822098782u) != 0;
		this.II.Click += new System.EventHandler(this.rxb);

		// WTb
		this.WTb.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sq<int>(2947753408u);
		this.WTb.Font = new System.Drawing.Font(Module1.sp<string>(4197580413u), Module1.ss<float>(2420616288u), (System.Drawing.FontStyle)Module1.sw<int>(691028011u), (System.Drawing.GraphicsUnit)Module1.sq<int>(74287457u), (byte)Module1.ss<int>(3388824989u));
		this.WTb.Location = new System.Drawing.Point(Module1.sv<int>(506896936u), Module1.ss<int>(3388824989u));
		this.WTb.Name = Module1.sq<string>(802824714u);
		this.WTb.Size = new System.Drawing.Size(Module1.ss<int>(1406625671u), Module1.sq<int>(2685318107u));
		this.WTb.TabIndex = Module1.sq<int>(4077755224u);
		this.WTb.TextAlign = (System.Drawing.ContentAlignment)Module1.sq<int>(1139896715u);

		// jBc
		this.jBc.Anchor = (System.Windows.Forms.AnchorStyles)Module1.ss<int>(4107639781u);
		this.jBc.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sw<int>(2160001349u);
		this.jBc.Font = new System.Drawing.Font(Module1.ss<string>(1405282242u), Module1.ss<float>(312112487u), (System.Drawing.FontStyle)Module1.sv<int>(1344879198u), (System.Drawing.GraphicsUnit)Module1.sp<int>(1403866041u), (byte)Module1.sp<int>(3858789644u));
		this.jBc.Location = new System.Drawing.Point(Module1.ss<int>(2512676060u), Module1.ss<int>(3527879319u));
		this.jBc.Name = Module1.sp<string>(282288258u);
		this.jBc.Size = new System.Drawing.Size(Module1.sv<int>(1506553560u), Module1.ss<int>(3777273228u));
		this.jBc.TabIndex = Module1.sp<int>(2843427226u);
		// jBc's caption uses the same call as EEc, HFA, bck and a5B, the first button of five
		// different grids.
		this.jBc.Text = Module1.ss<string>(3755601714u);
		this.jBc.UseVisualStyleBackColor = Module1.ss<int>(3339377939u) != 0;
		this.jBc.Click += new System.EventHandler(this.BnA);

		// gyc
		this.gyc.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(1103335548u);
		this.gyc.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sp<int>(3858789644u);
		this.gyc.Font = new System.Drawing.Font(Module1.sp<string>(4197580413u), Module1.sp<float>(2170809762u), (System.Drawing.FontStyle)Module1.ss<int>(3388824989u), (System.Drawing.GraphicsUnit)Module1.sw<int>(32425412u), (byte)Module1.sq<int>(2253967384u));
		this.gyc.Location = new System.Drawing.Point(Module1.sq<int>(4142500287u), Module1.sq<int>(3441429686u));
		this.gyc.Name = Module1.sw<string>(3213764083u);
		this.gyc.Size = new System.Drawing.Size(Module1.sq<int>(308994470u), Module1.sq<int>(2685318107u));
		this.gyc.TabIndex = Module1.ss<int>(676163293u);
		// gyc's caption uses the same call as hr in bby.
		this.gyc.Text = Module1.sw<string>(802903793u);
		this.gyc.UseVisualStyleBackColor = Module1.sw<int>(691028011u) != 0;
		this.gyc.Click += new System.EventHandler(this.BnA);

		// kpd
		this.kpd.Anchor = (System.Windows.Forms.AnchorStyles)Module1.ss<int>(3339377939u);
		this.kpd.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sw<int>(2160001349u);
		this.kpd.Font = new System.Drawing.Font(Module1.sp<string>(4197580413u), Module1.sq<float>(2172244646u), (System.Drawing.FontStyle)Module1.sp<int>(3858789644u), (System.Drawing.GraphicsUnit)Module1.sq<int>(74287457u), (byte)Module1.sp<int>(3858789644u));
		this.kpd.Location = new System.Drawing.Point(Module1.sw<int>(3636492028u), Module1.sp<int>(4017657714u));
		this.kpd.Name = Module1.sw<string>(3726218703u);
		this.kpd.Size = new System.Drawing.Size(Module1.sq<int>(308994470u), Module1.sq<int>(2685318107u));
		this.kpd.TabIndex = Module1.sp<int>(4031445825u);
		// kpd's caption uses the same call as uHb, h5d and C9C.
		this.kpd.Text = Module1.sv<string>(512693554u);
		this.kpd.UseVisualStyleBackColor = Module1.sv<int>(1103335548u) != 0;
		this.kpd.Click += new System.EventHandler(this.BnA);

		// akA
		this.akA.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sq<int>(2665252954u);
		this.akA.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sp<int>(3858789644u);
		this.akA.Font = new System.Drawing.Font(Module1.sp<string>(4197580413u), Module1.sw<float>(256805143u), (System.Drawing.FontStyle)Module1.sv<int>(1344879198u), (System.Drawing.GraphicsUnit)Module1.sv<int>(1451480319u), (byte)Module1.sp<int>(3858789644u));
		this.akA.Location = new System.Drawing.Point(Module1.sq<int>(3261385093u), Module1.sv<int>(1578694024u));
		this.akA.Name = Module1.sp<string>(2583675902u);
		this.akA.Size = new System.Drawing.Size(Module1.ss<int>(2666345063u), Module1.sq<int>(2685318107u));
		this.akA.TabIndex = Module1.sw<int>(3043457974u);
		// akA's caption uses the same call as bcm in WF.
		this.akA.Text = Module1.sq<string>(1011996628u);
		this.akA.UseVisualStyleBackColor = Module1.ss<int>(3339377939u) != 0;
		this.akA.Click += new System.EventHandler(this.BnA);

		// PWb
		this.PWb.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sv<int>(1344879198u);
		this.PWb.Font = new System.Drawing.Font(Module1.ss<string>(1405282242u), Module1.sw<float>(256805143u), (System.Drawing.FontStyle)Module1.sv<int>(1344879198u), (System.Drawing.GraphicsUnit)Module1.sq<int>(74287457u), (byte)Module1.sv<int>(1344879198u));
		this.PWb.Location = new System.Drawing.Point(Module1.sw<int>(2015726757u), Module1.sw<int>(4242141703u));
		this.PWb.Name = Module1.ss<string>(3856746199u);
		this.PWb.Size = new System.Drawing.Size(Module1.ss<int>(2666345063u), Module1.sv<int>(622503085u));
		this.PWb.TabIndex = Module1.sw<int>(3111374201u);
		// PWb's caption uses the same call as UAB, the fifth button of bby.
		this.PWb.Text = Module1.sq<string>(1500139867u);
		this.PWb.UseVisualStyleBackColor = Module1.sw<int>(691028011u) != 0;
		this.PWb.Click += new System.EventHandler(this.BnA);

		// JrC
		this.JrC.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(1280467558u);
		this.JrC.Location = new System.Drawing.Point(Module1.sp<int>(1790901922u), Module1.sw<int>(2160001349u));
		this.JrC.Name = Module1.sp<string>(2595076198u);
		this.JrC.Size = new System.Drawing.Size(Module1.sq<int>(909323708u), Module1.ss<int>(3777273228u));
		this.JrC.TabIndex = Module1.ss<int>(2703694450u);
		this.JrC.Text = Module1.sp<string>(869035465u);
		this.JrC.TextAlign = (System.Drawing.ContentAlignment)Module1.sw<int>(2085990666u);

		// qs
		this.qs.kG = (InputBox.EdgeMode)Module1.sv<int>(4218926002u);
		this.qs.Anchor = (System.Windows.Forms.AnchorStyles)Module1.ss<int>(1216617816u);
		this.qs.Location = new System.Drawing.Point(Module1.sv<int>(2160653621u), Module1.sq<int>(2253967384u));
		this.qs.pqA = Module1.ss<int>(4107639781u);
		this.qs.Name = Module1.sv<string>(2229266624u);
		this.qs.Padding = new System.Windows.Forms.Padding(Module1.ss<int>(3339377939u));
		this.qs.Size = new System.Drawing.Size(Module1.sw<int>(4259002186u), Module1.sq<int>(2685318107u));
		this.qs.TabIndex = Module1.sq<int>(2069788785u);
		this.qs.EPb = (System.Windows.Forms.HorizontalAlignment)Module1.sq<int>(2665252954u);
		// qs's Leave is wired to kGd like every grid input, so kGd must use the sender to find
		// which grid was edited.
		this.qs.Leave += new System.EventHandler(this.kGd);

		// KbB
		this.KbB.Font = new System.Drawing.Font(Module1.sw<string>(2242329648u), Module1.sq<float>(1387068839u), (System.Drawing.FontStyle)Module1.sv<int>(1103335548u), (System.Drawing.GraphicsUnit)Module1.sq<int>(74287457u), (byte)Module1.sw<int>(2160001349u));
		this.KbB.Location = new System.Drawing.Point(Module1.ss<int>(1964349466u), Module1.sw<int>(2160001349u));
		this.KbB.Name = Module1.sv<string>(1494652013u);
		this.KbB.Size = new System.Drawing.Size(Module1.ss<int>(3757193113u), Module1.ss<int>(3777273228u));
		this.KbB.TabIndex = Module1.sq<int>(4007766534u);
		this.KbB.TextAlign = (System.Drawing.ContentAlignment)Module1.sw<int>(2085990666u);

		// Hzc
		this.Hzc.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sw<int>(2562376638u);
		this.Hzc.y1 = null;
		this.Hzc.Location = new System.Drawing.Point(Module1.ss<int>(3388824989u), Module1.sp<int>(3636115835u));
		this.Hzc.Name = Module1.sv<string>(2915572505u);
		this.Hzc.Size = new System.Drawing.Size(Module1.sv<int>(3373214916u), Module1.sp<int>(908321202u));
		this.Hzc.TabIndex = Module1.ss<int>(569488848u);

		// bby
		this.bby.Controls.Add(this.ZpA);
		this.bby.Controls.Add(this.Cce);
		this.bby.Controls.Add(this.fyC);
		this.bby.Controls.Add(this.hr);
		this.bby.Controls.Add(this.vUb);
		this.bby.Controls.Add(this.bbz);
		this.bby.Controls.Add(this.UAB);
		this.bby.Controls.Add(this.LpB);
		this.bby.Controls.Add(this.zdB);
		this.bby.Controls.Add(this.bca);
		this.bby.Controls.Add(this.GzC);
		// bby's Location is replaced by the table's layout.
		this.bby.Location = new System.Drawing.Point(Module1.sq<int>(3251718048u), Module1.ss<int>(608344710u));
		// bby's left and right margins come from different calls, so spacing on its two sides can
		// differ.
		this.bby.Margin = new System.Windows.Forms.Padding(Module1.ss<int>(1717564293u), Module1.sw<int>(3885201997u), Module1.sw<int>(2160001349u), Module1.sw<int>(3885201997u));
		this.bby.Name = Module1.sp<string>(4184313379u);
		this.bby.Size = new System.Drawing.Size(Module1.sp<int>(1829519254u), Module1.ss<int>(1115565057u));
		this.bby.TabIndex = Module1.sp<int>(1867597807u);
		// bby's Visible call is the same as qV's, so the two grids start in the same visibility
		// state.
		this.bby.Visible = Module1.sw<int>(2160001349u) != 0;

		// ZpA
		this.ZpA.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(3801788164u);
		this.ZpA.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sv<int>(1344879198u);
		this.ZpA.Image = (System.Drawing.Image)ImageResources.q4A;
		this.ZpA.Location = new System.Drawing.Point(Module1.ss<int>(101776547u), Module1.ss<int>(3388824989u));
		this.ZpA.Name = Module1.ss<string>(698408869u);
		this.ZpA.Size = new System.Drawing.Size(Module1.ss<int>(3707746063u), Module1.sw<int>(3456599290u));
		this.ZpA.TabIndex = Module1.sv<int>(757445614u);
		this.ZpA.UseVisualStyleBackColor = Module1.sp<int>(2822098782u) != 0;
		this.ZpA.Click += new System.EventHandler(this.rxb);

		// Cce
		this.Cce.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sw<int>(1279366701u);
		this.Cce.Font = new System.Drawing.Font(Module1.ss<string>(1405282242u), Module1.sw<float>(85828838u), (System.Drawing.FontStyle)Module1.sw<int>(691028011u), (System.Drawing.GraphicsUnit)Module1.sw<int>(32425412u), (byte)Module1.sp<int>(3858789644u));
		this.Cce.Location = new System.Drawing.Point(Module1.ss<int>(1998033719u), Module1.sq<int>(2253967384u));
		this.Cce.Name = Module1.sv<string>(2084340434u);
		this.Cce.Size = new System.Drawing.Size(Module1.sp<int>(3874965570u), Module1.sv<int>(622503085u));
		this.Cce.TabIndex = Module1.sw<int>(3704858757u);
		this.Cce.TextAlign = (System.Drawing.ContentAlignment)Module1.ss<int>(2717298588u);

		// fyC
		this.fyC.Anchor = (System.Windows.Forms.AnchorStyles)Module1.ss<int>(4107639781u);
		this.fyC.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sq<int>(2253967384u);
		this.fyC.Font = new System.Drawing.Font(Module1.sp<string>(4197580413u), Module1.sq<float>(2172244646u), (System.Drawing.FontStyle)Module1.sw<int>(2160001349u), (System.Drawing.GraphicsUnit)Module1.sq<int>(74287457u), (byte)Module1.ss<int>(3388824989u));
		this.fyC.Location = new System.Drawing.Point(Module1.sq<int>(3452180299u), Module1.sq<int>(3441429686u));
		this.fyC.Name = Module1.ss<string>(2369669565u);
		this.fyC.Size = new System.Drawing.Size(Module1.sw<int>(884959255u), Module1.sv<int>(622503085u));
		this.fyC.TabIndex = Module1.ss<int>(2666345063u);
		// fyC's caption uses the same call as NCc in bcg and eJd in WF.
		this.fyC.Text = Module1.sv<string>(4234075339u);
		this.fyC.UseVisualStyleBackColor = Module1.sq<int>(2665252954u) != 0;
		this.fyC.Click += new System.EventHandler(this.BnA);

		// hr
		this.hr.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(1103335548u);
		this.hr.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sp<int>(3858789644u);
		this.hr.Font = new System.Drawing.Font(Module1.sq<string>(2135381837u), Module1.sv<float>(2251151832u), (System.Drawing.FontStyle)Module1.ss<int>(3388824989u), (System.Drawing.GraphicsUnit)Module1.ss<int>(2101695214u), (byte)Module1.ss<int>(3388824989u));
		this.hr.Location = new System.Drawing.Point(Module1.ss<int>(4229066488u), Module1.sw<int>(4242141703u));
		this.hr.Name = Module1.sv<string>(631214122u);
		this.hr.Size = new System.Drawing.Size(Module1.sw<int>(884959255u), Module1.sq<int>(2685318107u));
		this.hr.TabIndex = Module1.ss<int>(891872949u);
		this.hr.Text = Module1.sw<string>(802903793u);
		this.hr.UseVisualStyleBackColor = Module1.sw<int>(691028011u) != 0;
		this.hr.Click += new System.EventHandler(this.BnA);

		// vUb
		this.vUb.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sq<int>(2665252954u);
		this.vUb.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.ss<int>(3388824989u);
		this.vUb.Font = new System.Drawing.Font(Module1.sw<string>(2242329648u), Module1.sp<float>(2170809762u), (System.Drawing.FontStyle)Module1.sv<int>(1344879198u), (System.Drawing.GraphicsUnit)Module1.sq<int>(74287457u), (byte)Module1.ss<int>(3388824989u));
		this.vUb.Location = new System.Drawing.Point(Module1.sq<int>(1590392249u), Module1.sv<int>(1578694024u));
		this.vUb.Name = Module1.sq<string>(4164433904u);
		this.vUb.Size = new System.Drawing.Size(Module1.sv<int>(1506553560u), Module1.ss<int>(3777273228u));
		this.vUb.TabIndex = Module1.sq<int>(3307111531u);
		// vUb's caption uses the same call as bcf, mBb and byd, so four grids share this caption
		// call.
		this.vUb.Text = Module1.sq<string>(2009747292u);
		this.vUb.UseVisualStyleBackColor = Module1.sw<int>(691028011u) != 0;
		this.vUb.Click += new System.EventHandler(this.BnA);

		// bbz
		this.bbz.Anchor = (System.Windows.Forms.AnchorStyles)Module1.ss<int>(3339377939u);
		this.bbz.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sq<int>(2253967384u);
		this.bbz.Font = new System.Drawing.Font(Module1.sv<string>(1655021531u), Module1.sv<float>(2251151832u), (System.Drawing.FontStyle)Module1.sv<int>(1344879198u), (System.Drawing.GraphicsUnit)Module1.sw<int>(32425412u), (byte)Module1.sw<int>(2160001349u));
		this.bbz.Location = new System.Drawing.Point(Module1.sv<int>(3150659955u), Module1.sw<int>(4242141703u));
		this.bbz.Name = Module1.sw<string>(55658745u);
		this.bbz.Size = new System.Drawing.Size(Module1.ss<int>(2666345063u), Module1.ss<int>(3777273228u));
		this.bbz.TabIndex = Module1.sp<int>(218235257u);
		// bbz's TabIndex puts it among bby's siblings only; it does not reach into other grids.
		this.bbz.Text = Module1.sp<string>(686451136u);
		this.bbz.UseVisualStyleBackColor = Module1.sw<int>(691028011u) != 0;
		this.bbz.Click += new System.EventHandler(this.BnA);

		// UAB
		this.UAB.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.ss<int>(3388824989u);
		this.UAB.Font = new System.Drawing.Font(Module1.sp<string>(4197580413u), Module1.sw<float>(256805143u), (System.Drawing.FontStyle)Module1.sw<int>(2160001349u), (System.Drawing.GraphicsUnit)Module1.sp<int>(1403866041u), (byte)Module1.sv<int>(1344879198u));
		this.UAB.Location = new System.Drawing.Point(Module1.sp<int>(3995593196u), Module1.ss<int>(3527879319u));
		this.UAB.Name = Module1.sq<string>(3166683240u);
		this.UAB.Size = new System.Drawing.Size(Module1.sp<int>(2535619234u), Module1.sw<int>(3456599290u));
		this.UAB.TabIndex = Module1.sw<int>(248837300u);
		this.UAB.Text = Module1.sq<string>(1500139867u);
		this.UAB.UseVisualStyleBackColor = Module1.sw<int>(691028011u) != 0;
		this.UAB.Click += new System.EventHandler(this.BnA);

		// LpB
		this.LpB.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(1280467558u);
		this.LpB.Location = new System.Drawing.Point(Module1.ss<int>(3146311271u), Module1.sw<int>(2160001349u));
		this.LpB.Name = Module1.sq<string>(520324260u);
		this.LpB.Size = new System.Drawing.Size(Module1.ss<int>(2786825753u), Module1.sv<int>(622503085u));
		this.LpB.TabIndex = Module1.sp<int>(3237841549u);
		this.LpB.Text = Module1.sq<string>(1594932593u);
		this.LpB.TextAlign = (System.Drawing.ContentAlignment)Module1.sw<int>(2085990666u);

		// zdB
		this.zdB.kG = (InputBox.EdgeMode)Module1.sv<int>(4218926002u);
		this.zdB.Anchor = (System.Windows.Forms.AnchorStyles)Module1.ss<int>(1216617816u);
		this.zdB.Location = new System.Drawing.Point(Module1.ss<int>(3652475220u), Module1.sp<int>(3858789644u));
		this.zdB.pqA = Module1.sp<int>(3801788164u);
		this.zdB.Name = Module1.sw<string>(3766034125u);
		this.zdB.Padding = new System.Windows.Forms.Padding(Module1.ss<int>(3339377939u));
		this.zdB.Size = new System.Drawing.Size(Module1.sv<int>(3758060861u), Module1.sp<int>(3636115835u));
		this.zdB.TabIndex = Module1.sw<int>(2921189731u);
		this.zdB.EPb = (System.Windows.Forms.HorizontalAlignment)Module1.sq<int>(2665252954u);
		// zdB's Leave goes to kGd, like every input box in the grids.
		this.zdB.Leave += new System.EventHandler(this.kGd);

		// bca
		this.bca.Font = new System.Drawing.Font(Module1.sp<string>(4197580413u), Module1.sp<float>(2064347135u), (System.Drawing.FontStyle)Module1.sq<int>(2665252954u), (System.Drawing.GraphicsUnit)Module1.sp<int>(1403866041u), (byte)Module1.sp<int>(3858789644u));
		this.bca.Location = new System.Drawing.Point(Module1.sv<int>(1305923187u), Module1.sw<int>(2160001349u));
		this.bca.Name = Module1.sq<string>(4155434829u);
		this.bca.Size = new System.Drawing.Size(Module1.ss<int>(3757193113u), Module1.sp<int>(3636115835u));
		this.bca.TabIndex = Module1.sw<int>(3286571575u);
		this.bca.TextAlign = (System.Drawing.ContentAlignment)Module1.sq<int>(1179359051u);

		// GzC
		this.GzC.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(2303753351u);
		this.GzC.y1 = null;
		this.GzC.Location = new System.Drawing.Point(Module1.ss<int>(3388824989u), Module1.sq<int>(2685318107u));
		this.GzC.Name = Module1.sp<string>(2674878270u);
		this.GzC.Size = new System.Drawing.Size(Module1.sv<int>(3373214916u), Module1.sw<int>(2748340039u));
		this.GzC.TabIndex = Module1.sv<int>(1785777017u);

		// ZW
		this.ZW.Controls.Add(this.bDB);
		this.ZW.Controls.Add(this.F6B);
		this.ZW.Controls.Add(this.EEc);
		this.ZW.Controls.Add(this.S1A);
		this.ZW.Controls.Add(this.bcf);
		this.ZW.Controls.Add(this.e8B);
		this.ZW.Controls.Add(this.lpA);
		this.ZW.Controls.Add(this.gBA);
		this.ZW.Controls.Add(this.xCB);
		this.ZW.Controls.Add(this.mRb);
		this.ZW.Controls.Add(this.aQc);
		// ZW's Location is replaced when m4A lays out.
		this.ZW.Location = new System.Drawing.Point(Module1.sv<int>(2798005510u), Module1.sw<int>(1719612646u));
		this.ZW.Margin = new System.Windows.Forms.Padding(Module1.sw<int>(3885201997u), Module1.sv<int>(2798005510u), Module1.sp<int>(3858789644u), Module1.sp<int>(3847389348u));
		this.ZW.Name = Module1.ss<string>(2401195159u);
		this.ZW.Size = new System.Drawing.Size(Module1.sv<int>(3373214916u), Module1.sq<int>(2211039012u));
		this.ZW.TabIndex = Module1.sw<int>(1538415988u);
		// ZW's starting visibility comes from its own call.
		this.ZW.Visible = Module1.sq<int>(2253967384u) != 0;

		// bDB
		this.bDB.Anchor = (System.Windows.Forms.AnchorStyles)Module1.ss<int>(4107639781u);
		this.bDB.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.ss<int>(3388824989u);
		this.bDB.Image = (System.Drawing.Image)ImageResources.q4A;
		this.bDB.Location = new System.Drawing.Point(Module1.sq<int>(3566496394u), Module1.sw<int>(2160001349u));
		this.bDB.Name = Module1.ss<string>(1565564811u);
		this.bDB.Size = new System.Drawing.Size(Module1.ss<int>(3707746063u), Module1.sw<int>(3456599290u));
		this.bDB.TabIndex = Module1.ss<int>(1230221954u);
		this.bDB.UseVisualStyleBackColor = Module1.sp<int>(2822098782u) != 0;
		this.bDB.Click += new System.EventHandler(this.rxb);

		// F6B
		this.F6B.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(1280467558u);
		this.F6B.Font = new System.Drawing.Font(Module1.ss<string>(1405282242u), Module1.sq<float>(1387068839u), (System.Drawing.FontStyle)Module1.sp<int>(2822098782u), (System.Drawing.GraphicsUnit)Module1.sv<int>(1451480319u), (byte)Module1.ss<int>(3388824989u));
		this.F6B.Location = new System.Drawing.Point(Module1.ss<int>(1998033719u), Module1.ss<int>(3388824989u));
		this.F6B.Name = Module1.sv<string>(2770646315u);
		this.F6B.Size = new System.Drawing.Size(Module1.ss<int>(1406625671u), Module1.sq<int>(2685318107u));
		this.F6B.TabIndex = Module1.ss<int>(1933273949u);
		this.F6B.TextAlign = (System.Drawing.ContentAlignment)Module1.sp<int>(595181099u);

		// EEc
		this.EEc.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(1280467558u);
		this.EEc.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sp<int>(3858789644u);
		this.EEc.Font = new System.Drawing.Font(Module1.sp<string>(4197580413u), Module1.sq<float>(2172244646u), (System.Drawing.FontStyle)Module1.sv<int>(1344879198u), (System.Drawing.GraphicsUnit)Module1.sv<int>(1451480319u), (byte)Module1.sq<int>(2253967384u));
		this.EEc.Location = new System.Drawing.Point(Module1.sp<int>(688197099u), Module1.sw<int>(4242141703u));
		this.EEc.Name = Module1.sq<string>(3808541817u);
		this.EEc.Size = new System.Drawing.Size(Module1.ss<int>(2666345063u), Module1.sq<int>(2685318107u));
		this.EEc.TabIndex = Module1.ss<int>(3585106714u);
		this.EEc.Text = Module1.ss<string>(3755601714u);
		this.EEc.UseVisualStyleBackColor = Module1.sv<int>(1103335548u) != 0;
		this.EEc.Click += new System.EventHandler(this.BnA);

		// S1A
		this.S1A.Anchor = (System.Windows.Forms.AnchorStyles)Module1.ss<int>(3339377939u);
		this.S1A.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sw<int>(2160001349u);
		this.S1A.Font = new System.Drawing.Font(Module1.sv<string>(1655021531u), Module1.sp<float>(2170809762u), (System.Drawing.FontStyle)Module1.ss<int>(3388824989u), (System.Drawing.GraphicsUnit)Module1.ss<int>(2101695214u), (byte)Module1.sq<int>(2253967384u));
		this.S1A.Location = new System.Drawing.Point(Module1.sp<int>(3445596583u), Module1.sp<int>(4017657714u));
		this.S1A.Name = Module1.ss<string>(1415065002u);
		this.S1A.Size = new System.Drawing.Size(Module1.sq<int>(308994470u), Module1.sv<int>(622503085u));
		this.S1A.TabIndex = Module1.sv<int>(3748077200u);
		this.S1A.Text = Module1.sq<string>(1183710116u);
		this.S1A.UseVisualStyleBackColor = Module1.sw<int>(691028011u) != 0;
		this.S1A.Click += new System.EventHandler(this.BnA);

		// bcf
		this.bcf.Anchor = (System.Windows.Forms.AnchorStyles)Module1.ss<int>(3339377939u);
		this.bcf.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sq<int>(2253967384u);
		this.bcf.Font = new System.Drawing.Font(Module1.ss<string>(1405282242u), Module1.sw<float>(256805143u), (System.Drawing.FontStyle)Module1.sv<int>(1344879198u), (System.Drawing.GraphicsUnit)Module1.sv<int>(1451480319u), (byte)Module1.sp<int>(3858789644u));
		this.bcf.Location = new System.Drawing.Point(Module1.ss<int>(1380271686u), Module1.sw<int>(4242141703u));
		this.bcf.Name = Module1.sq<string>(2810791153u);
		this.bcf.Size = new System.Drawing.Size(Module1.ss<int>(2666345063u), Module1.ss<int>(3777273228u));
		this.bcf.TabIndex = Module1.sq<int>(153212129u);
		this.bcf.Text = Module1.sq<string>(2009747292u);
		this.bcf.UseVisualStyleBackColor = Module1.sp<int>(2822098782u) != 0;
		this.bcf.Click += new System.EventHandler(this.BnA);

		// e8B
		this.e8B.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(1103335548u);
		this.e8B.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sp<int>(3858789644u);
		this.e8B.Font = new System.Drawing.Font(Module1.sw<string>(2242329648u), Module1.sq<float>(2172244646u), (System.Drawing.FontStyle)Module1.ss<int>(3388824989u), (System.Drawing.GraphicsUnit)Module1.sw<int>(32425412u), (byte)Module1.sw<int>(2160001349u));
		this.e8B.Location = new System.Drawing.Point(Module1.sv<int>(3150659955u), Module1.sp<int>(4017657714u));
		this.e8B.Name = Module1.sp<string>(3159022813u);
		this.e8B.Size = new System.Drawing.Size(Module1.sq<int>(308994470u), Module1.ss<int>(3777273228u));
		this.e8B.TabIndex = Module1.sv<int>(4120698967u);
		this.e8B.Text = Module1.ss<string>(2149550865u);
		this.e8B.UseVisualStyleBackColor = Module1.ss<int>(3339377939u) != 0;
		this.e8B.Click += new System.EventHandler(this.BnA);

		// lpA
		this.lpA.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sq<int>(2253967384u);
		this.lpA.Font = new System.Drawing.Font(Module1.sv<string>(1655021531u), Module1.sw<float>(256805143u), (System.Drawing.FontStyle)Module1.ss<int>(3388824989u), (System.Drawing.GraphicsUnit)Module1.sw<int>(32425412u), (byte)Module1.sq<int>(2253967384u));
		this.lpA.Location = new System.Drawing.Point(Module1.sq<int>(3165861304u), Module1.sp<int>(4017657714u));
		this.lpA.Name = Module1.sw<string>(2555161484u);
		this.lpA.Size = new System.Drawing.Size(Module1.sv<int>(1506553560u), Module1.sw<int>(3456599290u));
		this.lpA.TabIndex = Module1.sv<int>(2256625819u);
		this.lpA.Text = Module1.sw<string>(988867194u);
		this.lpA.UseVisualStyleBackColor = Module1.sq<int>(2665252954u) != 0;
		this.lpA.Click += new System.EventHandler(this.BnA);

		// gBA
		this.gBA.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sw<int>(1279366701u);
		this.gBA.Location = new System.Drawing.Point(Module1.sp<int>(1790901922u), Module1.sw<int>(2160001349u));
		this.gBA.Name = Module1.sp<string>(3170423109u);
		this.gBA.Size = new System.Drawing.Size(Module1.sp<int>(1933611768u), Module1.sq<int>(2685318107u));
		this.gBA.TabIndex = Module1.sv<int>(610264587u);
		this.gBA.Text = Module1.sp<string>(869035465u);
		this.gBA.TextAlign = (System.Drawing.ContentAlignment)Module1.ss<int>(1818617052u);

		// xCB
		this.xCB.kG = (InputBox.EdgeMode)Module1.sv<int>(4218926002u);
		this.xCB.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sq<int>(2134181343u);
		this.xCB.Location = new System.Drawing.Point(Module1.sq<int>(2467210211u), Module1.sw<int>(2160001349u));
		this.xCB.pqA = Module1.ss<int>(4107639781u);
		this.xCB.Name = Module1.sw<string>(829960836u);
		this.xCB.Padding = new System.Windows.Forms.Padding(Module1.sw<int>(691028011u));
		this.xCB.Size = new System.Drawing.Size(Module1.sp<int>(595181099u), Module1.sw<int>(3456599290u));
		this.xCB.TabIndex = Module1.sq<int>(1755426037u);
		this.xCB.EPb = (System.Windows.Forms.HorizontalAlignment)Module1.sp<int>(2822098782u);
		// xCB's Leave goes to kGd.
		this.xCB.Leave += new System.EventHandler(this.kGd);

		// mRb
		this.mRb.Font = new System.Drawing.Font(Module1.ss<string>(1405282242u), Module1.sw<float>(85828838u), (System.Drawing.FontStyle)Module1.sw<int>(691028011u), (System.Drawing.GraphicsUnit)Module1.sw<int>(32425412u), (byte)Module1.ss<int>(3388824989u));
		this.mRb.Location = new System.Drawing.Point(Module1.sp<int>(3841303461u), Module1.sw<int>(2160001349u));
		this.mRb.Name = Module1.sw<string>(1820674815u);
		this.mRb.Size = new System.Drawing.Size(Module1.ss<int>(3757193113u), Module1.sq<int>(2685318107u));
		this.mRb.TabIndex = Module1.sp<int>(3228092994u);
		this.mRb.TextAlign = (System.Drawing.ContentAlignment)Module1.sq<int>(1179359051u);

		// aQc
		this.aQc.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sq<int>(2134181343u);
		this.aQc.y1 = null;
		this.aQc.Location = new System.Drawing.Point(Module1.ss<int>(3388824989u), Module1.sp<int>(3636115835u));
		this.aQc.Name = Module1.sw<string>(3105558139u);
		this.aQc.Size = new System.Drawing.Size(Module1.ss<int>(3192745371u), Module1.sw<int>(2748340039u));
		this.aQc.TabIndex = Module1.sq<int>(3422032503u);

		// bcg
		this.bcg.Controls.Add(this.C5B);
		this.bcg.Controls.Add(this.KpA);
		this.bcg.Controls.Add(this.NCc);
		this.bcg.Controls.Add(this.lBe);
		this.bcg.Controls.Add(this.mBb);
		this.bcg.Controls.Add(this.kld);
		this.bcg.Controls.Add(this.Ejd);
		this.bcg.Controls.Add(this.SvB);
		this.bcg.Controls.Add(this.wDb);
		this.bcg.Controls.Add(this.zZ);
		this.bcg.Controls.Add(this.cHb);
		// bcg's Location is replaced by m4A's layout.
		this.bcg.Location = new System.Drawing.Point(Module1.sp<int>(3847389348u), Module1.sv<int>(2061469433u));
		this.bcg.Margin = new System.Windows.Forms.Padding(Module1.sq<int>(3251718048u), Module1.sv<int>(2798005510u), Module1.sv<int>(1344879198u), Module1.sw<int>(3885201997u));
		this.bcg.Name = Module1.sw<string>(95474167u);
		this.bcg.Size = new System.Drawing.Size(Module1.sw<int>(3255198291u), Module1.sq<int>(2211039012u));
		this.bcg.TabIndex = Module1.sw<int>(3551691525u);
		// bcg's Visible call is the same as ZW's.
		this.bcg.Visible = Module1.sq<int>(2253967384u) != 0;

		// C5B
		this.C5B.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sq<int>(2947753408u);
		this.C5B.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sw<int>(2160001349u);
		this.C5B.Image = (System.Drawing.Image)ImageResources.q4A;
		this.C5B.Location = new System.Drawing.Point(Module1.sw<int>(3291266939u), Module1.ss<int>(3388824989u));
		this.C5B.Name = Module1.sw<string>(2775320146u);
		this.C5B.Size = new System.Drawing.Size(Module1.ss<int>(3707746063u), Module1.sp<int>(3636115835u));
		this.C5B.TabIndex = Module1.sw<int>(2786282074u);
		this.C5B.UseVisualStyleBackColor = Module1.sw<int>(691028011u) != 0;
		this.C5B.Click += new System.EventHandler(this.rxb);

		// KpA
		this.KpA.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sw<int>(1279366701u);
		this.KpA.Font = new System.Drawing.Font(Module1.sv<string>(1655021531u), Module1.ss<float>(2420616288u), (System.Drawing.FontStyle)Module1.sv<int>(1103335548u), (System.Drawing.GraphicsUnit)Module1.sp<int>(1403866041u), (byte)Module1.sq<int>(2253967384u));
		this.KpA.Location = new System.Drawing.Point(Module1.sw<int>(2721662119u), Module1.ss<int>(3388824989u));
		this.KpA.Name = Module1.sp<string>(2224934615u);
		this.KpA.Size = new System.Drawing.Size(Module1.ss<int>(1406625671u), Module1.sw<int>(3456599290u));
		this.KpA.TabIndex = Module1.sv<int>(1860172318u);
		this.KpA.TextAlign = (System.Drawing.ContentAlignment)Module1.sw<int>(4259002186u);

		// NCc
		this.NCc.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(3801788164u);
		this.NCc.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.ss<int>(3388824989u);
		this.NCc.Font = new System.Drawing.Font(Module1.ss<string>(1405282242u), Module1.sv<float>(2251151832u), (System.Drawing.FontStyle)Module1.ss<int>(3388824989u), (System.Drawing.GraphicsUnit)Module1.ss<int>(2101695214u), (byte)Module1.sw<int>(2160001349u));
		this.NCc.Location = new System.Drawing.Point(Module1.sq<int>(3452180299u), Module1.sv<int>(1578694024u));
		this.NCc.Name = Module1.ss<string>(3153694204u);
		this.NCc.Size = new System.Drawing.Size(Module1.sv<int>(1506553560u), Module1.sq<int>(2685318107u));
		this.NCc.TabIndex = Module1.ss<int>(3614023572u);
		this.NCc.Text = Module1.sv<string>(4234075339u);
		this.NCc.UseVisualStyleBackColor = Module1.sq<int>(2665252954u) != 0;
		this.NCc.Click += new System.EventHandler(this.BnA);

		// lBe
		this.lBe.Anchor = (System.Windows.Forms.AnchorStyles)Module1.ss<int>(3339377939u);
		this.lBe.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sq<int>(2253967384u);
		this.lBe.Font = new System.Drawing.Font(Module1.sw<string>(2242329648u), Module1.sp<float>(2170809762u), (System.Drawing.FontStyle)Module1.sq<int>(2253967384u), (System.Drawing.GraphicsUnit)Module1.ss<int>(2101695214u), (byte)Module1.sp<int>(3858789644u));
		this.lBe.Location = new System.Drawing.Point(Module1.sp<int>(3445596583u), Module1.sv<int>(1578694024u));
		this.lBe.Name = Module1.ss<string>(1365617952u);
		this.lBe.Size = new System.Drawing.Size(Module1.sq<int>(308994470u), Module1.ss<int>(3777273228u));
		this.lBe.TabIndex = Module1.sv<int>(122022351u);
		this.lBe.Text = Module1.sv<string>(3483357818u);
		this.lBe.UseVisualStyleBackColor = Module1.sv<int>(1103335548u) != 0;
		this.lBe.Click += new System.EventHandler(this.BnA);

		// mBb
		this.mBb.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(1103335548u);
		this.mBb.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sw<int>(2160001349u);
		this.mBb.Font = new System.Drawing.Font(Module1.sw<string>(2242329648u), Module1.sw<float>(256805143u), (System.Drawing.FontStyle)Module1.sq<int>(2253967384u), (System.Drawing.GraphicsUnit)Module1.ss<int>(2101695214u), (byte)Module1.sw<int>(2160001349u));
		this.mBb.Location = new System.Drawing.Point(Module1.ss<int>(1380271686u), Module1.sw<int>(4242141703u));
		this.mBb.Name = Module1.sw<string>(2847457442u);
		this.mBb.Size = new System.Drawing.Size(Module1.sv<int>(1506553560u), Module1.sw<int>(3456599290u));
		this.mBb.TabIndex = Module1.sp<int>(736580688u);
		this.mBb.Text = Module1.sq<string>(2009747292u);
		this.mBb.UseVisualStyleBackColor = Module1.sq<int>(2665252954u) != 0;
		this.mBb.Click += new System.EventHandler(this.BnA);

		// kld
		this.kld.Anchor = (System.Windows.Forms.AnchorStyles)Module1.ss<int>(3339377939u);
		this.kld.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sq<int>(2253967384u);
		this.kld.Font = new System.Drawing.Font(Module1.sw<string>(2242329648u), Module1.sq<float>(2172244646u), (System.Drawing.FontStyle)Module1.sv<int>(1344879198u), (System.Drawing.GraphicsUnit)Module1.sp<int>(1403866041u), (byte)Module1.sw<int>(2160001349u));
		this.kld.Location = new System.Drawing.Point(Module1.sw<int>(1200210152u), Module1.sw<int>(4242141703u));
		this.kld.Name = Module1.ss<string>(646803160u);
		this.kld.Size = new System.Drawing.Size(Module1.sp<int>(2535619234u), Module1.sp<int>(3636115835u));
		this.kld.TabIndex = Module1.sv<int>(961628508u);
		this.kld.Text = Module1.sw<string>(1503195201u);
		this.kld.UseVisualStyleBackColor = Module1.sq<int>(2665252954u) != 0;
		this.kld.Click += new System.EventHandler(this.BnA);

		// Ejd
		this.Ejd.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sw<int>(2160001349u);
		this.Ejd.Font = new System.Drawing.Font(Module1.sq<string>(2135381837u), Module1.sp<float>(2170809762u), (System.Drawing.FontStyle)Module1.sv<int>(1344879198u), (System.Drawing.GraphicsUnit)Module1.ss<int>(2101695214u), (byte)Module1.sq<int>(2253967384u));
		this.Ejd.Location = new System.Drawing.Point(Module1.sq<int>(3165861304u), Module1.sv<int>(1578694024u));
		this.Ejd.Name = Module1.sq<string>(228824731u);
		this.Ejd.Size = new System.Drawing.Size(Module1.ss<int>(2666345063u), Module1.sq<int>(2685318107u));
		this.Ejd.TabIndex = Module1.sw<int>(280234377u);
		this.Ejd.Text = Module1.ss<string>(3787127308u);
		this.Ejd.UseVisualStyleBackColor = Module1.sq<int>(2665252954u) != 0;
		this.Ejd.Click += new System.EventHandler(this.BnA);

		// SvB
		this.SvB.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sq<int>(2947753408u);
		this.SvB.Location = new System.Drawing.Point(Module1.sp<int>(1790901922u), Module1.sq<int>(2253967384u));
		this.SvB.Name = Module1.sw<string>(718008118u);
		this.SvB.Size = new System.Drawing.Size(Module1.sq<int>(909323708u), Module1.sw<int>(3456599290u));
		this.SvB.TabIndex = Module1.sv<int>(610264587u);
		this.SvB.Text = Module1.sv<string>(218657711u);
		this.SvB.TextAlign = (System.Drawing.ContentAlignment)Module1.sv<int>(3242767741u);

		// wDb
		this.wDb.kG = (InputBox.EdgeMode)Module1.sw<int>(875118025u);
		this.wDb.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sq<int>(2134181343u);
		this.wDb.Location = new System.Drawing.Point(Module1.sp<int>(2028674099u), Module1.sw<int>(2160001349u));
		this.wDb.pqA = Module1.sq<int>(2947753408u);
		this.wDb.Name = Module1.sp<string>(71750819u);
		this.wDb.Padding = new System.Windows.Forms.Padding(Module1.ss<int>(3339377939u));
		this.wDb.Size = new System.Drawing.Size(Module1.sp<int>(595181099u), Module1.ss<int>(3777273228u));
		this.wDb.TabIndex = Module1.sw<int>(3372747377u);
		this.wDb.EPb = (System.Windows.Forms.HorizontalAlignment)Module1.sv<int>(1103335548u);
		this.wDb.Leave += new System.EventHandler(this.kGd);

		// zZ
		this.zZ.Font = new System.Drawing.Font(Module1.sp<string>(4197580413u), Module1.sw<float>(85828838u), (System.Drawing.FontStyle)Module1.ss<int>(3339377939u), (System.Drawing.GraphicsUnit)Module1.sq<int>(74287457u), (byte)Module1.sq<int>(2253967384u));
		this.zZ.Location = new System.Drawing.Point(Module1.sq<int>(2155393157u), Module1.sw<int>(2160001349u));
		this.zZ.Name = Module1.sp<string>(3791371204u);
		this.zZ.Size = new System.Drawing.Size(Module1.ss<int>(3757193113u), Module1.sq<int>(2685318107u));
		this.zZ.TabIndex = Module1.sp<int>(3228092994u);
		this.zZ.TextAlign = (System.Drawing.ContentAlignment)Module1.sp<int>(139169259u);

		// cHb
		this.cHb.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(2303753351u);
		this.cHb.y1 = null;
		this.cHb.Location = new System.Drawing.Point(Module1.sw<int>(2160001349u), Module1.sv<int>(622503085u));
		this.cHb.Name = Module1.sw<string>(2186981456u);
		this.cHb.Size = new System.Drawing.Size(Module1.sw<int>(3255198291u), Module1.ss<int>(2485826135u));
		this.cHb.TabIndex = Module1.sv<int>(1785777017u);

		// EzD
		this.EzD.Controls.Add(this.J5c);
		this.EzD.Controls.Add(this.LWA);
		this.EzD.Controls.Add(this.HFA);
		this.EzD.Controls.Add(this.zRA);
		this.EzD.Controls.Add(this.uHb);
		this.EzD.Controls.Add(this.bch);
		this.EzD.Controls.Add(this.qD);
		this.EzD.Controls.Add(this.Jfd);
		this.EzD.Controls.Add(this.L3d);
		this.EzD.Controls.Add(this.bci);
		this.EzD.Controls.Add(this.RJB);
		// EzD's Location is replaced by the table.
		this.EzD.Location = new System.Drawing.Point(Module1.sv<int>(2798005510u), Module1.ss<int>(4016930240u));
		this.EzD.Margin = new System.Windows.Forms.Padding(Module1.sp<int>(3847389348u), Module1.sw<int>(3885201997u), Module1.ss<int>(3388824989u), Module1.sv<int>(2798005510u));
		this.EzD.Name = Module1.sp<string>(2720479454u);
		this.EzD.Size = new System.Drawing.Size(Module1.sq<int>(3480639650u), Module1.ss<int>(1115565057u));
		this.EzD.TabIndex = Module1.ss<int>(1149249310u);
		// EzD's Visible call matches bbx's Location X call, as one more example of calls reused
		// across unrelated properties.
		this.EzD.Visible = Module1.sv<int>(1344879198u) != 0;

		// J5c
		this.J5c.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(3801788164u);
		this.J5c.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sw<int>(2160001349u);
		this.J5c.Image = (System.Drawing.Image)ImageResources.q4A;
		this.J5c.Location = new System.Drawing.Point(Module1.ss<int>(101776547u), Module1.sv<int>(1344879198u));
		this.J5c.Name = Module1.sq<string>(3568969735u);
		this.J5c.Size = new System.Drawing.Size(Module1.sp<int>(509310842u), Module1.sv<int>(622503085u));
		this.J5c.TabIndex = Module1.sq<int>(973716266u);
		this.J5c.UseVisualStyleBackColor = Module1.ss<int>(3339377939u) != 0;
		this.J5c.Click += new System.EventHandler(this.rxb);

		// LWA
		this.LWA.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(3801788164u);
		this.LWA.Font = new System.Drawing.Font(Module1.sw<string>(2242329648u), Module1.ss<float>(2420616288u), (System.Drawing.FontStyle)Module1.ss<int>(3339377939u), (System.Drawing.GraphicsUnit)Module1.sw<int>(32425412u), (byte)Module1.sq<int>(2253967384u));
		this.LWA.Location = new System.Drawing.Point(Module1.sv<int>(506896936u), Module1.sw<int>(2160001349u));
		this.LWA.Name = Module1.sv<string>(2432485205u);
		this.LWA.Size = new System.Drawing.Size(Module1.ss<int>(1406625671u), Module1.sw<int>(3456599290u));
		this.LWA.TabIndex = Module1.sq<int>(4077755224u);
		this.LWA.TextAlign = (System.Drawing.ContentAlignment)Module1.sv<int>(3758060861u);

		// HFA
		this.HFA.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sq<int>(2947753408u);
		this.HFA.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sp<int>(3858789644u);
		this.HFA.Font = new System.Drawing.Font(Module1.sw<string>(2242329648u), Module1.ss<float>(312112487u), (System.Drawing.FontStyle)Module1.sp<int>(3858789644u), (System.Drawing.GraphicsUnit)Module1.sv<int>(1451480319u), (byte)Module1.sw<int>(2160001349u));
		this.HFA.Location = new System.Drawing.Point(Module1.ss<int>(2512676060u), Module1.sp<int>(4017657714u));
		this.HFA.Name = Module1.sp<string>(2156532839u);
		this.HFA.Size = new System.Drawing.Size(Module1.sq<int>(308994470u), Module1.sq<int>(2685318107u));
		this.HFA.TabIndex = Module1.sv<int>(2244387321u);
		this.HFA.Text = Module1.ss<string>(3755601714u);
		this.HFA.UseVisualStyleBackColor = Module1.sv<int>(1103335548u) != 0;
		this.HFA.Click += new System.EventHandler(this.BnA);

		// zRA
		this.zRA.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(1103335548u);
		this.zRA.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sw<int>(2160001349u);
		this.zRA.Font = new System.Drawing.Font(Module1.sp<string>(4197580413u), Module1.sq<float>(2172244646u), (System.Drawing.FontStyle)Module1.sp<int>(3858789644u), (System.Drawing.GraphicsUnit)Module1.ss<int>(2101695214u), (byte)Module1.sw<int>(2160001349u));
		this.zRA.Location = new System.Drawing.Point(Module1.sw<int>(877844830u), Module1.ss<int>(3527879319u));
		this.zRA.Name = Module1.sp<string>(14749339u);
		this.zRA.Size = new System.Drawing.Size(Module1.sv<int>(1506553560u), Module1.sp<int>(3636115835u));
		this.zRA.TabIndex = Module1.sp<int>(2337954239u);
		this.zRA.Text = Module1.ss<string>(2652656001u);
		this.zRA.UseVisualStyleBackColor = Module1.sw<int>(691028011u) != 0;
		this.zRA.Click += new System.EventHandler(this.BnA);

		// uHb
		this.uHb.Anchor = (System.Windows.Forms.AnchorStyles)Module1.ss<int>(3339377939u);
		this.uHb.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sw<int>(2160001349u);
		this.uHb.Font = new System.Drawing.Font(Module1.sq<string>(2135381837u), Module1.ss<float>(312112487u), (System.Drawing.FontStyle)Module1.sv<int>(1344879198u), (System.Drawing.GraphicsUnit)Module1.sp<int>(1403866041u), (byte)Module1.sv<int>(1344879198u));
		this.uHb.Location = new System.Drawing.Point(Module1.sp<int>(1482914337u), Module1.ss<int>(3527879319u));
		this.uHb.Name = Module1.sq<string>(1573468407u);
		this.uHb.Size = new System.Drawing.Size(Module1.sp<int>(2535619234u), Module1.sw<int>(3456599290u));
		this.uHb.TabIndex = Module1.ss<int>(2052248164u);
		this.uHb.Text = Module1.sv<string>(512693554u);
		this.uHb.UseVisualStyleBackColor = Module1.sq<int>(2665252954u) != 0;
		this.uHb.Click += new System.EventHandler(this.BnA);

		// bch
		this.bch.Anchor = (System.Windows.Forms.AnchorStyles)Module1.ss<int>(3339377939u);
		this.bch.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sq<int>(2253967384u);
		this.bch.Font = new System.Drawing.Font(Module1.sq<string>(2135381837u), Module1.sq<float>(2172244646u), (System.Drawing.FontStyle)Module1.sp<int>(3858789644u), (System.Drawing.GraphicsUnit)Module1.ss<int>(2101695214u), (byte)Module1.sq<int>(2253967384u));
		this.bch.Location = new System.Drawing.Point(Module1.sq<int>(3261385093u), Module1.ss<int>(3527879319u));
		this.bch.Name = Module1.sp<string>(26149635u);
		this.bch.Size = new System.Drawing.Size(Module1.sv<int>(1506553560u), Module1.sw<int>(3456599290u));
		this.bch.TabIndex = Module1.ss<int>(3656140354u);
		this.bch.Text = Module1.ss<string>(2149550865u);
		this.bch.UseVisualStyleBackColor = Module1.ss<int>(3339377939u) != 0;
		this.bch.Click += new System.EventHandler(this.BnA);

		// qD
		this.qD.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sq<int>(2253967384u);
		this.qD.Font = new System.Drawing.Font(Module1.sp<string>(4197580413u), Module1.sp<float>(2170809762u), (System.Drawing.FontStyle)Module1.ss<int>(3388824989u), (System.Drawing.GraphicsUnit)Module1.ss<int>(2101695214u), (byte)Module1.sq<int>(2253967384u));
		this.qD.Location = new System.Drawing.Point(Module1.ss<int>(513565821u), Module1.ss<int>(3527879319u));
		this.qD.Name = Module1.sv<string>(774530737u);
		this.qD.Size = new System.Drawing.Size(Module1.ss<int>(2666345063u), Module1.ss<int>(3777273228u));
		this.qD.TabIndex = Module1.sp<int>(3636115835u);
		this.qD.Text = Module1.sv<string>(2700434477u);
		this.qD.UseVisualStyleBackColor = Module1.sw<int>(691028011u) != 0;
		this.qD.Click += new System.EventHandler(this.BnA);

		// Jfd
		this.Jfd.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sq<int>(2947753408u);
		this.Jfd.Location = new System.Drawing.Point(Module1.sp<int>(1790901922u), Module1.sp<int>(3858789644u));
		this.Jfd.Name = Module1.ss<string>(3352134588u);
		this.Jfd.Size = new System.Drawing.Size(Module1.sq<int>(909323708u), Module1.sw<int>(3456599290u));
		this.Jfd.TabIndex = Module1.sp<int>(3237841549u);
		this.Jfd.Text = Module1.sw<string>(129669428u);
		this.Jfd.TextAlign = (System.Drawing.ContentAlignment)Module1.ss<int>(1818617052u);

		// L3d
		this.L3d.kG = (InputBox.EdgeMode)Module1.ss<int>(881933945u);
		this.L3d.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(2303753351u);
		this.L3d.Location = new System.Drawing.Point(Module1.sq<int>(2467210211u), Module1.ss<int>(3388824989u));
		this.L3d.pqA = Module1.sp<int>(3801788164u);
		this.L3d.Name = Module1.sp<string>(3704028799u);
		this.L3d.Padding = new System.Windows.Forms.Padding(Module1.sp<int>(2822098782u));
		this.L3d.Size = new System.Drawing.Size(Module1.sv<int>(3758060861u), Module1.sq<int>(2685318107u));
		this.L3d.TabIndex = Module1.sq<int>(1560181360u);
		this.L3d.EPb = (System.Windows.Forms.HorizontalAlignment)Module1.sp<int>(2822098782u);
		this.L3d.Leave += new System.EventHandler(this.kGd);

		// bci
		this.bci.Font = new System.Drawing.Font(Module1.sp<string>(4197580413u), Module1.ss<float>(2420616288u), (System.Drawing.FontStyle)Module1.sq<int>(2665252954u), (System.Drawing.GraphicsUnit)Module1.sv<int>(1451480319u), (byte)Module1.ss<int>(3388824989u));
		this.bci.Location = new System.Drawing.Point(Module1.sp<int>(3841303461u), Module1.sv<int>(1344879198u));
		this.bci.Name = Module1.sp<string>(3174283072u);
		this.bci.Size = new System.Drawing.Size(Module1.sv<int>(3961279442u), Module1.sq<int>(2685318107u));
		this.bci.TabIndex = Module1.sp<int>(3228092994u);
		this.bci.TextAlign = (System.Drawing.ContentAlignment)Module1.sp<int>(139169259u);

		// RJB
		this.RJB.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(2303753351u);
		this.RJB.y1 = null;
		this.RJB.Location = new System.Drawing.Point(Module1.ss<int>(3388824989u), Module1.sw<int>(3456599290u));
		this.RJB.Name = Module1.sv<string>(2179348319u);
		this.RJB.Size = new System.Drawing.Size(Module1.sw<int>(3255198291u), Module1.sw<int>(2748340039u));
		this.RJB.TabIndex = Module1.sq<int>(3422032503u);

		// WuB
		this.WuB.Controls.Add(this.bcp);
		this.WuB.Controls.Add(this.lXC);
		this.WuB.Controls.Add(this.m8b);
		this.WuB.Controls.Add(this.uBB);
		this.WuB.Controls.Add(this.zWA);
		this.WuB.Controls.Add(this.P1b);
		this.WuB.Controls.Add(this.cWc);
		this.WuB.Controls.Add(this.BWD);
		this.WuB.Controls.Add(this.j4C);
		this.WuB.Controls.Add(this.Jnc);
		this.WuB.Controls.Add(this.gNB);
		// WuB's Location is replaced when m4A lays out.
		this.WuB.Location = new System.Drawing.Point(Module1.ss<int>(1717564293u), Module1.sq<int>(3248667610u));
		this.WuB.Margin = new System.Windows.Forms.Padding(Module1.sv<int>(2798005510u), Module1.sv<int>(2798005510u), Module1.ss<int>(3388824989u), Module1.ss<int>(1717564293u));
		this.WuB.Name = Module1.sw<string>(80487071u);
		this.WuB.Size = new System.Drawing.Size(Module1.sq<int>(3480639650u), Module1.sq<int>(2211039012u));
		this.WuB.TabIndex = Module1.ss<int>(1511793641u);
		// WuB's Visible call matches lLB's column call.
		this.WuB.Visible = Module1.sw<int>(2160001349u) != 0;

		// bcp
		this.bcp.Anchor = (System.Windows.Forms.AnchorStyles)Module1.ss<int>(4107639781u);
		this.bcp.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sq<int>(2253967384u);
		this.bcp.Image = (System.Drawing.Image)ImageResources.q4A;
		this.bcp.Location = new System.Drawing.Point(Module1.sw<int>(3291266939u), Module1.sq<int>(2253967384u));
		this.bcp.Name = Module1.sv<string>(806736557u);
		this.bcp.Size = new System.Drawing.Size(Module1.sv<int>(97226304u), Module1.sv<int>(622503085u));
		this.bcp.TabIndex = Module1.sw<int>(3725940309u);
		this.bcp.UseVisualStyleBackColor = Module1.ss<int>(3339377939u) != 0;
		this.bcp.Click += new System.EventHandler(this.rxb);

		// lXC
		this.lXC.Anchor = (System.Windows.Forms.AnchorStyles)Module1.ss<int>(4107639781u);
		this.lXC.Font = new System.Drawing.Font(Module1.sw<string>(2242329648u), Module1.sw<float>(85828838u), (System.Drawing.FontStyle)Module1.sw<int>(691028011u), (System.Drawing.GraphicsUnit)Module1.sp<int>(1403866041u), (byte)Module1.ss<int>(3388824989u));
		this.lXC.Location = new System.Drawing.Point(Module1.sp<int>(1112772754u), Module1.sp<int>(3858789644u));
		this.lXC.Name = Module1.sw<string>(4045216374u);
		this.lXC.Size = new System.Drawing.Size(Module1.sq<int>(2302365702u), Module1.sv<int>(622503085u));
		this.lXC.TabIndex = Module1.ss<int>(1933273949u);
		this.lXC.TextAlign = (System.Drawing.ContentAlignment)Module1.sw<int>(4259002186u);

		// m8b
		this.m8b.Anchor = (System.Windows.Forms.AnchorStyles)Module1.ss<int>(4107639781u);
		this.m8b.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sw<int>(2160001349u);
		this.m8b.Font = new System.Drawing.Font(Module1.sw<string>(2242329648u), Module1.sv<float>(2251151832u), (System.Drawing.FontStyle)Module1.sv<int>(1344879198u), (System.Drawing.GraphicsUnit)Module1.sv<int>(1451480319u), (byte)Module1.sp<int>(3858789644u));
		this.m8b.Location = new System.Drawing.Point(Module1.sv<int>(2423469437u), Module1.sw<int>(4242141703u));
		this.m8b.Name = Module1.ss<string>(1680873892u);
		this.m8b.Size = new System.Drawing.Size(Module1.ss<int>(2666345063u), Module1.sv<int>(622503085u));
		this.m8b.TabIndex = Module1.sv<int>(1638595990u);
		this.m8b.Text = Module1.sq<string>(695566877u);
		this.m8b.UseVisualStyleBackColor = Module1.ss<int>(3339377939u) != 0;
		this.m8b.Click += new System.EventHandler(this.BnA);

		// uBB
		this.uBB.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sq<int>(2665252954u);
		this.uBB.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sv<int>(1344879198u);
		this.uBB.Font = new System.Drawing.Font(Module1.ss<string>(1405282242u), Module1.ss<float>(312112487u), (System.Drawing.FontStyle)Module1.sq<int>(2253967384u), (System.Drawing.GraphicsUnit)Module1.ss<int>(2101695214u), (byte)Module1.sv<int>(1344879198u));
		this.uBB.Location = new System.Drawing.Point(Module1.sw<int>(877844830u), Module1.sq<int>(3441429686u));
		this.uBB.Name = Module1.ss<string>(2282873128u);
		this.uBB.Size = new System.Drawing.Size(Module1.sv<int>(1506553560u), Module1.sw<int>(3456599290u));
		this.uBB.TabIndex = Module1.sq<int>(909323708u);
		this.uBB.Text = Module1.sv<string>(3483357818u);
		this.uBB.UseVisualStyleBackColor = Module1.sv<int>(1103335548u) != 0;
		this.uBB.Click += new System.EventHandler(this.BnA);

		// zWA
		this.zWA.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(1103335548u);
		this.zWA.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.ss<int>(3388824989u);
		this.zWA.Font = new System.Drawing.Font(Module1.ss<string>(1405282242u), Module1.ss<float>(312112487u), (System.Drawing.FontStyle)Module1.ss<int>(3388824989u), (System.Drawing.GraphicsUnit)Module1.sq<int>(74287457u), (byte)Module1.sp<int>(3858789644u));
		this.zWA.Location = new System.Drawing.Point(Module1.sv<int>(1760669079u), Module1.sq<int>(3441429686u));
		this.zWA.Name = Module1.sv<string>(677913277u);
		this.zWA.Size = new System.Drawing.Size(Module1.ss<int>(2666345063u), Module1.sv<int>(622503085u));
		this.zWA.TabIndex = Module1.sw<int>(1173034144u);
		this.zWA.Text = Module1.sw<string>(3228395849u);
		this.zWA.UseVisualStyleBackColor = Module1.sp<int>(2822098782u) != 0;
		this.zWA.Click += new System.EventHandler(this.BnA);

		// P1b
		this.P1b.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sq<int>(2665252954u);
		this.P1b.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sp<int>(3858789644u);
		this.P1b.Font = new System.Drawing.Font(Module1.ss<string>(1405282242u), Module1.sw<float>(256805143u), (System.Drawing.FontStyle)Module1.sv<int>(1344879198u), (System.Drawing.GraphicsUnit)Module1.sq<int>(74287457u), (byte)Module1.sq<int>(2253967384u));
		this.P1b.Location = new System.Drawing.Point(Module1.sq<int>(3261385093u), Module1.sv<int>(1578694024u));
		this.P1b.Name = Module1.sq<string>(4255823687u);
		this.P1b.Size = new System.Drawing.Size(Module1.sw<int>(884959255u), Module1.ss<int>(3777273228u));
		this.P1b.TabIndex = Module1.sp<int>(315505810u);
		this.P1b.Text = Module1.sw<string>(1503195201u);
		this.P1b.UseVisualStyleBackColor = Module1.sq<int>(2665252954u) != 0;
		this.P1b.Click += new System.EventHandler(this.BnA);

		// cWc
		this.cWc.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sp<int>(3858789644u);
		this.cWc.Font = new System.Drawing.Font(Module1.sp<string>(4197580413u), Module1.sw<float>(256805143u), (System.Drawing.FontStyle)Module1.sw<int>(2160001349u), (System.Drawing.GraphicsUnit)Module1.sw<int>(32425412u), (byte)Module1.sp<int>(3858789644u));
		this.cWc.Location = new System.Drawing.Point(Module1.ss<int>(513565821u), Module1.ss<int>(3527879319u));
		this.cWc.Name = Module1.sq<string>(1609464707u);
		this.cWc.Size = new System.Drawing.Size(Module1.sw<int>(884959255u), Module1.sq<int>(2685318107u));
		this.cWc.TabIndex = Module1.sp<int>(4268464226u);
		this.cWc.Text = Module1.sv<string>(2700434477u);
		this.cWc.UseVisualStyleBackColor = Module1.sw<int>(691028011u) != 0;
		this.cWc.Click += new System.EventHandler(this.BnA);

		// BWD
		this.BWD.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(3801788164u);
		this.BWD.Location = new System.Drawing.Point(Module1.sq<int>(3971517862u), Module1.ss<int>(3388824989u));
		this.BWD.Name = Module1.sv<string>(2163245409u);
		this.BWD.Size = new System.Drawing.Size(Module1.sq<int>(909323708u), Module1.sq<int>(2685318107u));
		this.BWD.TabIndex = Module1.sq<int>(1114966493u);
		this.BWD.Text = Module1.sw<string>(129669428u);
		this.BWD.TextAlign = (System.Drawing.ContentAlignment)Module1.ss<int>(1818617052u);

		// j4C
		this.j4C.kG = (InputBox.EdgeMode)Module1.ss<int>(881933945u);
		this.j4C.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(2303753351u);
		this.j4C.Location = new System.Drawing.Point(Module1.sp<int>(2028674099u), Module1.sq<int>(2253967384u));
		this.j4C.pqA = Module1.sp<int>(3801788164u);
		this.j4C.Name = Module1.sw<string>(154497754u);
		this.j4C.Padding = new System.Windows.Forms.Padding(Module1.sv<int>(1103335548u));
		this.j4C.Size = new System.Drawing.Size(Module1.ss<int>(2717298588u), Module1.sp<int>(3636115835u));
		this.j4C.TabIndex = Module1.sv<int>(189979352u);
		this.j4C.EPb = (System.Windows.Forms.HorizontalAlignment)Module1.sv<int>(1103335548u);
		this.j4C.Leave += new System.EventHandler(this.kGd);

		// Jnc
		this.Jnc.Font = new System.Drawing.Font(Module1.sp<string>(4197580413u), Module1.ss<float>(2420616288u), (System.Drawing.FontStyle)Module1.sv<int>(1103335548u), (System.Drawing.GraphicsUnit)Module1.sw<int>(32425412u), (byte)Module1.sq<int>(2253967384u));
		this.Jnc.Location = new System.Drawing.Point(Module1.sp<int>(3841303461u), Module1.sv<int>(1344879198u));
		this.Jnc.Name = Module1.sv<string>(1428630798u);
		this.Jnc.Size = new System.Drawing.Size(Module1.sw<int>(3480953321u), Module1.sv<int>(622503085u));
		this.Jnc.TabIndex = Module1.sw<int>(3286571575u);
		this.Jnc.TextAlign = (System.Drawing.ContentAlignment)Module1.sq<int>(1179359051u);

		// gNB
		this.gNB.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sq<int>(2134181343u);
		this.gNB.y1 = null;
		this.gNB.Location = new System.Drawing.Point(Module1.sv<int>(1344879198u), Module1.sq<int>(2685318107u));
		this.gNB.Name = Module1.sv<string>(2147142499u);
		this.gNB.Size = new System.Drawing.Size(Module1.ss<int>(3192745371u), Module1.ss<int>(2485826135u));
		this.gNB.TabIndex = Module1.sv<int>(1785777017u);

		// FtA
		this.FtA.Controls.Add(this.wob);
		this.FtA.Controls.Add(this.DqD);
		this.FtA.Controls.Add(this.ARD);
		this.FtA.Controls.Add(this.cEA);
		this.FtA.Controls.Add(this.byd);
		this.FtA.Controls.Add(this.Cde);
		this.FtA.Controls.Add(this.KnB);
		this.FtA.Controls.Add(this.G9C);
		this.FtA.Controls.Add(this.bcj);
		this.FtA.Controls.Add(this.gSD);
		this.FtA.Controls.Add(this.cnB);
		// FtA's Location is replaced by the table's layout.
		this.FtA.Location = new System.Drawing.Point(Module1.ss<int>(1717564293u), Module1.sv<int>(536847919u));
		this.FtA.Margin = new System.Windows.Forms.Padding(Module1.sv<int>(2798005510u), Module1.sw<int>(3885201997u), Module1.ss<int>(3388824989u), Module1.ss<int>(1717564293u));
		this.FtA.Name = Module1.sq<string>(1099857282u);
		this.FtA.Size = new System.Drawing.Size(Module1.sp<int>(1829519254u), Module1.ss<int>(1115565057u));
		this.FtA.TabIndex = Module1.sw<int>(2414829567u);
		// FtA's starting Visible call is the one that most often stands for a flag in hc.
		this.FtA.Visible = Module1.ss<int>(3388824989u) != 0;

		// wob
		this.wob.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sw<int>(1279366701u);
		this.wob.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.ss<int>(3388824989u);
		this.wob.Image = (System.Drawing.Image)ImageResources.q4A;
		this.wob.Location = new System.Drawing.Point(Module1.sp<int>(1498910670u), Module1.sp<int>(3858789644u));
		this.wob.Name = Module1.sv<string>(2034422129u);
		this.wob.Size = new System.Drawing.Size(Module1.sw<int>(488204127u), Module1.ss<int>(3777273228u));
		this.wob.TabIndex = Module1.sw<int>(4259002186u);
		this.wob.UseVisualStyleBackColor = Module1.sw<int>(691028011u) != 0;
		this.wob.Click += new System.EventHandler(this.rxb);

		// DqD
		this.DqD.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sq<int>(2947753408u);
		this.DqD.Font = new System.Drawing.Font(Module1.sq<string>(2135381837u), Module1.sw<float>(85828838u), (System.Drawing.FontStyle)Module1.sv<int>(1103335548u), (System.Drawing.GraphicsUnit)Module1.sp<int>(1403866041u), (byte)Module1.sw<int>(2160001349u));
		this.DqD.Location = new System.Drawing.Point(Module1.sw<int>(2721662119u), Module1.sw<int>(2160001349u));
		this.DqD.Name = Module1.sq<string>(2303250731u);
		this.DqD.Size = new System.Drawing.Size(Module1.sw<int>(3812614199u), Module1.sw<int>(3456599290u));
		this.DqD.TabIndex = Module1.ss<int>(1933273949u);
		this.DqD.TextAlign = (System.Drawing.ContentAlignment)Module1.sw<int>(4259002186u);

		// ARD
		this.ARD.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(3801788164u);
		this.ARD.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sq<int>(2253967384u);
		this.ARD.Font = new System.Drawing.Font(Module1.sq<string>(2135381837u), Module1.sq<float>(2172244646u), (System.Drawing.FontStyle)Module1.ss<int>(3388824989u), (System.Drawing.GraphicsUnit)Module1.sq<int>(74287457u), (byte)Module1.sq<int>(2253967384u));
		this.ARD.Location = new System.Drawing.Point(Module1.sq<int>(3452180299u), Module1.sq<int>(3441429686u));
		this.ARD.Name = Module1.ss<string>(2049242016u);
		this.ARD.Size = new System.Drawing.Size(Module1.ss<int>(2666345063u), Module1.sv<int>(622503085u));
		this.ARD.TabIndex = Module1.ss<int>(1933273949u);
		this.ARD.Text = Module1.sq<string>(695566877u);
		this.ARD.UseVisualStyleBackColor = Module1.sp<int>(2822098782u) != 0;
		this.ARD.Click += new System.EventHandler(this.BnA);

		// cEA
		this.cEA.Anchor = (System.Windows.Forms.AnchorStyles)Module1.ss<int>(3339377939u);
		this.cEA.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sp<int>(3858789644u);
		this.cEA.Font = new System.Drawing.Font(Module1.sp<string>(4197580413u), Module1.sp<float>(2170809762u), (System.Drawing.FontStyle)Module1.sw<int>(2160001349u), (System.Drawing.GraphicsUnit)Module1.sq<int>(74287457u), (byte)Module1.sq<int>(2253967384u));
		this.cEA.Location = new System.Drawing.Point(Module1.sv<int>(4138106721u), Module1.sv<int>(1578694024u));
		this.cEA.Name = Module1.sw<string>(2796401698u);
		this.cEA.Size = new System.Drawing.Size(Module1.ss<int>(2666345063u), Module1.sv<int>(622503085u));
		this.cEA.TabIndex = Module1.sv<int>(610264587u);
		this.cEA.Text = Module1.ss<string>(2652656001u);
		this.cEA.UseVisualStyleBackColor = Module1.sw<int>(691028011u) != 0;
		this.cEA.Click += new System.EventHandler(this.BnA);

		// byd
		this.byd.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sw<int>(691028011u);
		this.byd.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sv<int>(1344879198u);
		this.byd.Font = new System.Drawing.Font(Module1.sp<string>(4197580413u), Module1.sq<float>(2172244646u), (System.Drawing.FontStyle)Module1.sq<int>(2253967384u), (System.Drawing.GraphicsUnit)Module1.sp<int>(1403866041u), (byte)Module1.sw<int>(2160001349u));
		this.byd.Location = new System.Drawing.Point(Module1.sp<int>(1482914337u), Module1.ss<int>(3527879319u));
		this.byd.Name = Module1.sw<string>(2392153022u);
		this.byd.Size = new System.Drawing.Size(Module1.sw<int>(884959255u), Module1.sp<int>(3636115835u));
		this.byd.TabIndex = Module1.sp<int>(844515463u);
		this.byd.Text = Module1.sq<string>(2009747292u);
		this.byd.UseVisualStyleBackColor = Module1.sp<int>(2822098782u) != 0;
		this.byd.Click += new System.EventHandler(this.BnA);

		// Cde
		this.Cde.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(1103335548u);
		this.Cde.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sw<int>(2160001349u);
		this.Cde.Font = new System.Drawing.Font(Module1.sv<string>(1655021531u), Module1.ss<float>(312112487u), (System.Drawing.FontStyle)Module1.sq<int>(2253967384u), (System.Drawing.GraphicsUnit)Module1.sp<int>(1403866041u), (byte)Module1.ss<int>(3388824989u));
		this.Cde.Location = new System.Drawing.Point(Module1.sq<int>(3261385093u), Module1.sp<int>(4017657714u));
		this.Cde.Name = Module1.sp<string>(1619246779u);
		this.Cde.Size = new System.Drawing.Size(Module1.sp<int>(2535619234u), Module1.sp<int>(3636115835u));
		this.Cde.TabIndex = Module1.sp<int>(3228092994u);
		this.Cde.Text = Module1.sv<string>(3354534538u);
		this.Cde.UseVisualStyleBackColor = Module1.ss<int>(3339377939u) != 0;
		this.Cde.Click += new System.EventHandler(this.BnA);

		// KnB
		this.KnB.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sq<int>(2253967384u);
		this.KnB.Font = new System.Drawing.Font(Module1.sv<string>(1655021531u), Module1.sv<float>(2251151832u), (System.Drawing.FontStyle)Module1.ss<int>(3388824989u), (System.Drawing.GraphicsUnit)Module1.sw<int>(32425412u), (byte)Module1.sq<int>(2253967384u));
		this.KnB.Location = new System.Drawing.Point(Module1.sw<int>(2015726757u), Module1.sq<int>(3441429686u));
		this.KnB.Name = Module1.sw<string>(666952374u);
		this.KnB.Size = new System.Drawing.Size(Module1.sp<int>(2535619234u), Module1.sp<int>(3636115835u));
		this.KnB.TabIndex = Module1.ss<int>(569488848u);
		this.KnB.Text = Module1.sv<string>(2700434477u);
		this.KnB.UseVisualStyleBackColor = Module1.sp<int>(2822098782u) != 0;
		this.KnB.Click += new System.EventHandler(this.BnA);

		// G9C
		this.G9C.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(3801788164u);
		this.G9C.Location = new System.Drawing.Point(Module1.ss<int>(3146311271u), Module1.ss<int>(3388824989u));
		this.G9C.Name = Module1.sw<string>(1951835698u);
		this.G9C.Size = new System.Drawing.Size(Module1.sv<int>(2186094930u), Module1.ss<int>(3777273228u));
		this.G9C.TabIndex = Module1.sw<int>(544880032u);
		this.G9C.Text = Module1.sw<string>(129669428u);
		this.G9C.TextAlign = (System.Drawing.ContentAlignment)Module1.sp<int>(139169259u);

		// bcj
		this.bcj.kG = (InputBox.EdgeMode)Module1.sp<int>(1705605848u);
		this.bcj.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sq<int>(2134181343u);
		this.bcj.Location = new System.Drawing.Point(Module1.sv<int>(2160653621u), Module1.sv<int>(1344879198u));
		this.bcj.pqA = Module1.sv<int>(1280467558u);
		this.bcj.Name = Module1.ss<string>(2768056808u);
		this.bcj.Padding = new System.Windows.Forms.Padding(Module1.sp<int>(2822098782u));
		this.bcj.Size = new System.Drawing.Size(Module1.sp<int>(595181099u), Module1.sq<int>(2685318107u));
		this.bcj.TabIndex = Module1.sq<int>(1222287423u);
		this.bcj.EPb = (System.Windows.Forms.HorizontalAlignment)Module1.sw<int>(691028011u);
		this.bcj.Leave += new System.EventHandler(this.kGd);

		// gSD
		this.gSD.Font = new System.Drawing.Font(Module1.sv<string>(1655021531u), Module1.ss<float>(2420616288u), (System.Drawing.FontStyle)Module1.ss<int>(3339377939u), (System.Drawing.GraphicsUnit)Module1.sw<int>(32425412u), (byte)Module1.ss<int>(3388824989u));
		this.gSD.Location = new System.Drawing.Point(Module1.sw<int>(3932534760u), Module1.sq<int>(2253967384u));
		this.gSD.Name = Module1.sp<string>(3208483960u);
		this.gSD.Size = new System.Drawing.Size(Module1.sv<int>(3961279442u), Module1.sw<int>(3456599290u));
		this.gSD.TabIndex = Module1.sw<int>(3286571575u);
		this.gSD.TextAlign = (System.Drawing.ContentAlignment)Module1.sv<int>(3242767741u);

		// cnB
		this.cnB.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sw<int>(2562376638u);
		this.cnB.y1 = null;
		this.cnB.Location = new System.Drawing.Point(Module1.ss<int>(3388824989u), Module1.sp<int>(3636115835u));
		this.cnB.Name = Module1.sw<string>(3420809036u);
		this.cnB.Size = new System.Drawing.Size(Module1.sq<int>(3480639650u), Module1.sw<int>(2748340039u));
		this.cnB.TabIndex = Module1.ss<int>(569488848u);

		// ILc
		this.ILc.Controls.Add(this.Cfd);
		this.ILc.Controls.Add(this.cAe);
		this.ILc.Controls.Add(this.bck);
		this.ILc.Controls.Add(this.EXC);
		this.ILc.Controls.Add(this.mYb);
		this.ILc.Controls.Add(this.JMd);
		this.ILc.Controls.Add(this.fib);
		this.ILc.Controls.Add(this.dbD);
		this.ILc.Controls.Add(this.ip);
		this.ILc.Controls.Add(this.bcl);
		this.ILc.Controls.Add(this.fP);
		// ILc's Location is replaced by m4A's layout.
		this.ILc.Location = new System.Drawing.Point(Module1.sw<int>(3885201997u), Module1.sv<int>(3695273116u));
		this.ILc.Margin = new System.Windows.Forms.Padding(Module1.sv<int>(2798005510u), Module1.sw<int>(3885201997u), Module1.sq<int>(2253967384u), Module1.sq<int>(3251718048u));
		this.ILc.Name = Module1.sp<string>(2137592210u);
		this.ILc.Size = new System.Drawing.Size(Module1.sp<int>(1829519254u), Module1.sq<int>(2211039012u));
		this.ILc.TabIndex = Module1.sv<int>(3150659955u);
		// ILc's Visible call matches ZW's and bcg's.
		this.ILc.Visible = Module1.sq<int>(2253967384u) != 0;

		// Cfd
		this.Cfd.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sw<int>(1279366701u);
		this.Cfd.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sq<int>(2253967384u);
		this.Cfd.Image = (System.Drawing.Image)ImageResources.q4A;
		this.Cfd.Location = new System.Drawing.Point(Module1.sq<int>(3566496394u), Module1.sq<int>(2253967384u));
		this.Cfd.Name = Module1.ss<string>(3603687156u);
		this.Cfd.Size = new System.Drawing.Size(Module1.sv<int>(97226304u), Module1.sq<int>(2685318107u));
		this.Cfd.TabIndex = Module1.sp<int>(139169259u);
		this.Cfd.UseVisualStyleBackColor = Module1.sp<int>(2822098782u) != 0;
		this.Cfd.Click += new System.EventHandler(this.rxb);

		// cAe
		this.cAe.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sq<int>(2947753408u);
		this.cAe.Font = new System.Drawing.Font(Module1.sw<string>(2242329648u), Module1.sv<float>(912355465u), (System.Drawing.FontStyle)Module1.sq<int>(2665252954u), (System.Drawing.GraphicsUnit)Module1.ss<int>(2101695214u), (byte)Module1.ss<int>(3388824989u));
		this.cAe.Location = new System.Drawing.Point(Module1.ss<int>(1998033719u), Module1.sv<int>(1344879198u));
		this.cAe.Name = Module1.sq<string>(2650143743u);
		this.cAe.Size = new System.Drawing.Size(Module1.sw<int>(3812614199u), Module1.ss<int>(3777273228u));
		this.cAe.TabIndex = Module1.ss<int>(1933273949u);
		this.cAe.TextAlign = (System.Drawing.ContentAlignment)Module1.sp<int>(595181099u);

		// bck
		this.bck.Anchor = (System.Windows.Forms.AnchorStyles)Module1.ss<int>(4107639781u);
		this.bck.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sq<int>(2253967384u);
		this.bck.Font = new System.Drawing.Font(Module1.sv<string>(1655021531u), Module1.sw<float>(256805143u), (System.Drawing.FontStyle)Module1.sv<int>(1344879198u), (System.Drawing.GraphicsUnit)Module1.sq<int>(74287457u), (byte)Module1.sq<int>(2253967384u));
		this.bck.Location = new System.Drawing.Point(Module1.ss<int>(2512676060u), Module1.sq<int>(3441429686u));
		this.bck.Name = Module1.sq<string>(3784763u);
		this.bck.Size = new System.Drawing.Size(Module1.ss<int>(2666345063u), Module1.sp<int>(3636115835u));
		this.bck.TabIndex = Module1.sq<int>(1061640013u);
		this.bck.Text = Module1.ss<string>(3755601714u);
		this.bck.UseVisualStyleBackColor = Module1.sw<int>(691028011u) != 0;
		this.bck.Click += new System.EventHandler(this.BnA);

		// EXC
		this.EXC.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sq<int>(2665252954u);
		this.EXC.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sq<int>(2253967384u);
		this.EXC.Font = new System.Drawing.Font(Module1.sp<string>(4197580413u), Module1.sw<float>(256805143u), (System.Drawing.FontStyle)Module1.sv<int>(1344879198u), (System.Drawing.GraphicsUnit)Module1.sq<int>(74287457u), (byte)Module1.sp<int>(3858789644u));
		this.EXC.Location = new System.Drawing.Point(Module1.ss<int>(4229066488u), Module1.sv<int>(1578694024u));
		this.EXC.Name = Module1.sw<string>(2356084374u);
		this.EXC.Size = new System.Drawing.Size(Module1.sp<int>(2535619234u), Module1.sw<int>(3456599290u));
		this.EXC.TabIndex = Module1.sw<int>(2693537521u);
		this.EXC.Text = Module1.sv<string>(3483357818u);
		this.EXC.UseVisualStyleBackColor = Module1.sv<int>(1103335548u) != 0;
		this.EXC.Click += new System.EventHandler(this.BnA);

		// mYb
		this.mYb.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(2822098782u);
		this.mYb.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sv<int>(1344879198u);
		this.mYb.Font = new System.Drawing.Font(Module1.sv<string>(1655021531u), Module1.sq<float>(2172244646u), (System.Drawing.FontStyle)Module1.sp<int>(3858789644u), (System.Drawing.GraphicsUnit)Module1.sp<int>(1403866041u), (byte)Module1.sq<int>(2253967384u));
		this.mYb.Location = new System.Drawing.Point(Module1.sw<int>(3636492028u), Module1.sq<int>(3441429686u));
		this.mYb.Name = Module1.sw<string>(3640967698u);
		this.mYb.Size = new System.Drawing.Size(Module1.sv<int>(1506553560u), Module1.sw<int>(3456599290u));
		this.mYb.TabIndex = Module1.sv<int>(1035059496u);
		this.mYb.Text = Module1.sw<string>(3228395849u);
		this.mYb.UseVisualStyleBackColor = Module1.sp<int>(2822098782u) != 0;
		this.mYb.Click += new System.EventHandler(this.BnA);

		// JMd
		this.JMd.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(2822098782u);
		this.JMd.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sp<int>(3858789644u);
		this.JMd.Font = new System.Drawing.Font(Module1.sp<string>(4197580413u), Module1.ss<float>(312112487u), (System.Drawing.FontStyle)Module1.sp<int>(3858789644u), (System.Drawing.GraphicsUnit)Module1.ss<int>(2101695214u), (byte)Module1.sv<int>(1344879198u));
		this.JMd.Location = new System.Drawing.Point(Module1.ss<int>(3585106714u), Module1.sq<int>(3441429686u));
		this.JMd.Name = Module1.sp<string>(3875033239u);
		this.JMd.Size = new System.Drawing.Size(Module1.sq<int>(308994470u), Module1.ss<int>(3777273228u));
		this.JMd.TabIndex = Module1.sw<int>(1670501668u);
		this.JMd.Text = Module1.ss<string>(2149550865u);
		this.JMd.UseVisualStyleBackColor = Module1.sw<int>(691028011u) != 0;
		this.JMd.Click += new System.EventHandler(this.BnA);

		// fib
		this.fib.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sp<int>(3858789644u);
		this.fib.Font = new System.Drawing.Font(Module1.ss<string>(1405282242u), Module1.sw<float>(256805143u), (System.Drawing.FontStyle)Module1.ss<int>(3388824989u), (System.Drawing.GraphicsUnit)Module1.ss<int>(2101695214u), (byte)Module1.sp<int>(3858789644u));
		this.fib.Location = new System.Drawing.Point(Module1.sv<int>(2347124030u), Module1.ss<int>(3527879319u));
		this.fib.Name = Module1.ss<string>(2381767228u);
		this.fib.Size = new System.Drawing.Size(Module1.sw<int>(884959255u), Module1.sv<int>(622503085u));
		this.fib.TabIndex = Module1.ss<int>(3440430698u);
		this.fib.Text = Module1.sv<string>(2700434477u);
		this.fib.UseVisualStyleBackColor = Module1.sq<int>(2665252954u) != 0;
		this.fib.Click += new System.EventHandler(this.BnA);

		// dbD
		this.dbD.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sw<int>(1279366701u);
		this.dbD.Location = new System.Drawing.Point(Module1.sq<int>(3971517862u), Module1.sq<int>(2253967384u));
		this.dbD.Name = Module1.sw<string>(3056375782u);
		this.dbD.Size = new System.Drawing.Size(Module1.sp<int>(1933611768u), Module1.sv<int>(622503085u));
		this.dbD.TabIndex = Module1.sp<int>(3237841549u);
		this.dbD.Text = Module1.sv<string>(218657711u);
		this.dbD.TextAlign = (System.Drawing.ContentAlignment)Module1.ss<int>(1818617052u);

		// ip
		this.ip.kG = (InputBox.EdgeMode)Module1.sw<int>(875118025u);
		this.ip.Anchor = (System.Windows.Forms.AnchorStyles)Module1.ss<int>(1216617816u);
		this.ip.Location = new System.Drawing.Point(Module1.sw<int>(114403938u), Module1.sp<int>(3858789644u));
		this.ip.pqA = Module1.sv<int>(1280467558u);
		this.ip.Name = Module1.sw<string>(46291810u);
		this.ip.Padding = new System.Windows.Forms.Padding(Module1.ss<int>(3339377939u));
		this.ip.Size = new System.Drawing.Size(Module1.sq<int>(1139896715u), Module1.sq<int>(2685318107u));
		this.ip.TabIndex = Module1.sq<int>(3512754316u);
		this.ip.EPb = (System.Windows.Forms.HorizontalAlignment)Module1.ss<int>(3339377939u);
		this.ip.Leave += new System.EventHandler(this.kGd);

		// bcl
		this.bcl.Font = new System.Drawing.Font(Module1.sv<string>(1655021531u), Module1.sq<float>(1387068839u), (System.Drawing.FontStyle)Module1.sw<int>(691028011u), (System.Drawing.GraphicsUnit)Module1.sw<int>(32425412u), (byte)Module1.sq<int>(2253967384u));
		this.bcl.Location = new System.Drawing.Point(Module1.sv<int>(1305923187u), Module1.sp<int>(3858789644u));
		this.bcl.Name = Module1.sv<string>(2624110550u);
		this.bcl.Size = new System.Drawing.Size(Module1.sp<int>(1751207032u), Module1.sv<int>(622503085u));
		this.bcl.TabIndex = Module1.ss<int>(166132103u);
		this.bcl.TextAlign = (System.Drawing.ContentAlignment)Module1.sp<int>(139169259u);

		// fP
		this.fP.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(1950670529u);
		this.fP.y1 = null;
		this.fP.Location = new System.Drawing.Point(Module1.sw<int>(2160001349u), Module1.sp<int>(3636115835u));
		this.fP.Name = Module1.sv<string>(3342622251u);
		this.fP.Size = new System.Drawing.Size(Module1.sp<int>(1829519254u), Module1.ss<int>(2485826135u));
		this.fP.TabIndex = Module1.sp<int>(1539933519u);

		// WF
		this.WF.Controls.Add(this.eYD);
		this.WF.Controls.Add(this.mC);
		this.WF.Controls.Add(this.eJd);
		this.WF.Controls.Add(this.EWC);
		this.WF.Controls.Add(this.h5d);
		this.WF.Controls.Add(this.bcm);
		this.WF.Controls.Add(this.cGd);
		this.WF.Controls.Add(this.lGe);
		this.WF.Controls.Add(this.DqC);
		this.WF.Controls.Add(this.Kgc);
		this.WF.Controls.Add(this.chc);
		// WF's Location is replaced by the table.
		this.WF.Location = new System.Drawing.Point(Module1.sp<int>(3847389348u), Module1.sw<int>(3340449296u));
		this.WF.Margin = new System.Windows.Forms.Padding(Module1.sw<int>(3885201997u), Module1.sq<int>(3251718048u), Module1.sv<int>(1344879198u), Module1.sw<int>(3885201997u));
		this.WF.Name = Module1.sp<string>(98411374u);
		this.WF.Size = new System.Drawing.Size(Module1.ss<int>(3192745371u), Module1.sw<int>(3372747377u));
		this.WF.TabIndex = Module1.ss<int>(1884681190u);
		// WF's Visible call matches lLB's column call.
		this.WF.Visible = Module1.sw<int>(2160001349u) != 0;

		// eYD
		this.eYD.Anchor = (System.Windows.Forms.AnchorStyles)Module1.ss<int>(4107639781u);
		this.eYD.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sq<int>(2253967384u);
		this.eYD.Image = (System.Drawing.Image)ImageResources.q4A;
		this.eYD.Location = new System.Drawing.Point(Module1.sq<int>(3566496394u), Module1.sp<int>(3858789644u));
		this.eYD.Name = Module1.sq<string>(3780145559u);
		this.eYD.Size = new System.Drawing.Size(Module1.ss<int>(3707746063u), Module1.sp<int>(3636115835u));
		this.eYD.TabIndex = Module1.sq<int>(1641173035u);
		this.eYD.UseVisualStyleBackColor = Module1.sp<int>(2822098782u) != 0;
		this.eYD.Click += new System.EventHandler(this.rxb);

		// mC
		this.mC.Anchor = (System.Windows.Forms.AnchorStyles)Module1.ss<int>(4107639781u);
		this.mC.Font = new System.Drawing.Font(Module1.ss<string>(1405282242u), Module1.sq<float>(1387068839u), (System.Drawing.FontStyle)Module1.ss<int>(3339377939u), (System.Drawing.GraphicsUnit)Module1.sw<int>(32425412u), (byte)Module1.sw<int>(2160001349u));
		this.mC.Location = new System.Drawing.Point(Module1.sp<int>(1112772754u), Module1.ss<int>(3388824989u));
		this.mC.Name = Module1.sw<string>(3496693106u);
		this.mC.Size = new System.Drawing.Size(Module1.ss<int>(1406625671u), Module1.sq<int>(2685318107u));
		this.mC.TabIndex = Module1.sq<int>(4077755224u);
		this.mC.TextAlign = (System.Drawing.ContentAlignment)Module1.sp<int>(595181099u);

		// eJd
		this.eJd.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(3801788164u);
		this.eJd.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sp<int>(3858789644u);
		this.eJd.Font = new System.Drawing.Font(Module1.sp<string>(4197580413u), Module1.ss<float>(312112487u), (System.Drawing.FontStyle)Module1.sq<int>(2253967384u), (System.Drawing.GraphicsUnit)Module1.sp<int>(1403866041u), (byte)Module1.sw<int>(2160001349u));
		this.eJd.Location = new System.Drawing.Point(Module1.sp<int>(688197099u), Module1.sv<int>(1578694024u));
		this.eJd.Name = Module1.sq<string>(2174465615u);
		this.eJd.Size = new System.Drawing.Size(Module1.sv<int>(1506553560u), Module1.ss<int>(3777273228u));
		this.eJd.TabIndex = Module1.sq<int>(2718516341u);
		this.eJd.Text = Module1.sv<string>(4234075339u);
		this.eJd.UseVisualStyleBackColor = Module1.sp<int>(2822098782u) != 0;
		this.eJd.Click += new System.EventHandler(this.BnA);

		// EWC
		this.EWC.Anchor = (System.Windows.Forms.AnchorStyles)Module1.ss<int>(3339377939u);
		this.EWC.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sq<int>(2253967384u);
		this.EWC.Font = new System.Drawing.Font(Module1.sv<string>(1655021531u), Module1.ss<float>(312112487u), (System.Drawing.FontStyle)Module1.sp<int>(3858789644u), (System.Drawing.GraphicsUnit)Module1.sp<int>(1403866041u), (byte)Module1.sw<int>(2160001349u));
		this.EWC.Location = new System.Drawing.Point(Module1.sv<int>(4138106721u), Module1.sw<int>(4242141703u));
		this.EWC.Name = Module1.sp<string>(1687648555u);
		this.EWC.Size = new System.Drawing.Size(Module1.sp<int>(2535619234u), Module1.ss<int>(3777273228u));
		this.EWC.TabIndex = Module1.ss<int>(3831037596u);
		this.EWC.Text = Module1.sq<string>(1183710116u);
		this.EWC.UseVisualStyleBackColor = Module1.sw<int>(691028011u) != 0;
		this.EWC.Click += new System.EventHandler(this.BnA);

		// h5d
		this.h5d.Anchor = (System.Windows.Forms.AnchorStyles)Module1.ss<int>(3339377939u);
		this.h5d.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sp<int>(3858789644u);
		this.h5d.Font = new System.Drawing.Font(Module1.sq<string>(2135381837u), Module1.sv<float>(2251151832u), (System.Drawing.FontStyle)Module1.sq<int>(2253967384u), (System.Drawing.GraphicsUnit)Module1.sq<int>(74287457u), (byte)Module1.sp<int>(3858789644u));
		this.h5d.Location = new System.Drawing.Point(Module1.sp<int>(1482914337u), Module1.sw<int>(4242141703u));
		this.h5d.Name = Module1.sp<string>(3840832351u);
		this.h5d.Size = new System.Drawing.Size(Module1.ss<int>(2666345063u), Module1.ss<int>(3777273228u));
		this.h5d.TabIndex = Module1.sq<int>(2394486548u);
		this.h5d.Text = Module1.sv<string>(512693554u);
		this.h5d.UseVisualStyleBackColor = Module1.sw<int>(691028011u) != 0;
		this.h5d.Click += new System.EventHandler(this.BnA);

		// bcm
		this.bcm.Anchor = (System.Windows.Forms.AnchorStyles)Module1.ss<int>(3339377939u);
		this.bcm.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sp<int>(3858789644u);
		this.bcm.Font = new System.Drawing.Font(Module1.sv<string>(1655021531u), Module1.sp<float>(2170809762u), (System.Drawing.FontStyle)Module1.sq<int>(2253967384u), (System.Drawing.GraphicsUnit)Module1.sq<int>(74287457u), (byte)Module1.sq<int>(2253967384u));
		this.bcm.Location = new System.Drawing.Point(Module1.sq<int>(3261385093u), Module1.sq<int>(3441429686u));
		this.bcm.Name = Module1.sq<string>(2825323267u);
		this.bcm.Size = new System.Drawing.Size(Module1.sw<int>(884959255u), Module1.sw<int>(3456599290u));
		this.bcm.TabIndex = Module1.sp<int>(2074275283u);
		this.bcm.Text = Module1.sq<string>(1011996628u);
		this.bcm.UseVisualStyleBackColor = Module1.sq<int>(2665252954u) != 0;
		this.bcm.Click += new System.EventHandler(this.BnA);

		// cGd
		this.cGd.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.ss<int>(3388824989u);
		this.cGd.Font = new System.Drawing.Font(Module1.sv<string>(1655021531u), Module1.ss<float>(312112487u), (System.Drawing.FontStyle)Module1.sv<int>(1344879198u), (System.Drawing.GraphicsUnit)Module1.sv<int>(1451480319u), (byte)Module1.sp<int>(3858789644u));
		this.cGd.Location = new System.Drawing.Point(Module1.sw<int>(2015726757u), Module1.sq<int>(3441429686u));
		this.cGd.Name = Module1.sq<string>(178964287u);
		this.cGd.Size = new System.Drawing.Size(Module1.ss<int>(2666345063u), Module1.sw<int>(3456599290u));
		this.cGd.TabIndex = Module1.sw<int>(1247044827u);
		this.cGd.Text = Module1.ss<string>(3787127308u);
		this.cGd.UseVisualStyleBackColor = Module1.sw<int>(691028011u) != 0;
		this.cGd.Click += new System.EventHandler(this.BnA);

		// lGe
		this.lGe.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(1280467558u);
		this.lGe.Location = new System.Drawing.Point(Module1.sw<int>(3310949399u), Module1.ss<int>(3388824989u));
		this.lGe.Name = Module1.sw<string>(2616058458u);
		this.lGe.Size = new System.Drawing.Size(Module1.sq<int>(909323708u), Module1.sq<int>(2685318107u));
		this.lGe.TabIndex = Module1.sv<int>(610264587u);
		this.lGe.Text = Module1.sq<string>(1594932593u);
		this.lGe.TextAlign = (System.Drawing.ContentAlignment)Module1.sq<int>(1179359051u);

		// DqC
		this.DqC.kG = (InputBox.EdgeMode)Module1.sq<int>(605359068u);
		this.DqC.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sq<int>(2134181343u);
		this.DqC.Location = new System.Drawing.Point(Module1.sv<int>(2160653621u), Module1.sq<int>(2253967384u));
		this.DqC.pqA = Module1.sv<int>(1280467558u);
		this.DqC.Name = Module1.sp<string>(3818031759u);
		this.DqC.Padding = new System.Windows.Forms.Padding(Module1.sp<int>(2822098782u));
		this.DqC.Size = new System.Drawing.Size(Module1.sv<int>(3758060861u), Module1.sv<int>(622503085u));
		this.DqC.TabIndex = Module1.sw<int>(4147049468u);
		this.DqC.EPb = (System.Windows.Forms.HorizontalAlignment)Module1.sv<int>(1103335548u);
		this.DqC.Leave += new System.EventHandler(this.kGd);

		// Kgc
		this.Kgc.Font = new System.Drawing.Font(Module1.sv<string>(1655021531u), Module1.sq<float>(1387068839u), (System.Drawing.FontStyle)Module1.sw<int>(691028011u), (System.Drawing.GraphicsUnit)Module1.sq<int>(74287457u), (byte)Module1.sw<int>(2160001349u));
		this.Kgc.Location = new System.Drawing.Point(Module1.sq<int>(2155393157u), Module1.sq<int>(2253967384u));
		this.Kgc.Name = Module1.sp<string>(3288286032u);
		this.Kgc.Size = new System.Drawing.Size(Module1.ss<int>(3757193113u), Module1.ss<int>(3777273228u));
		this.Kgc.TabIndex = Module1.sq<int>(4007766534u);
		this.Kgc.TextAlign = (System.Drawing.ContentAlignment)Module1.sq<int>(1179359051u);

		// chc
		this.chc.Anchor = (System.Windows.Forms.AnchorStyles)Module1.ss<int>(1216617816u);
		this.chc.y1 = null;
		this.chc.Location = new System.Drawing.Point(Module1.sv<int>(1344879198u), Module1.ss<int>(3777273228u));
		this.chc.Name = Module1.ss<string>(2682766846u);
		this.chc.Size = new System.Drawing.Size(Module1.sq<int>(3480639650u), Module1.sp<int>(908321202u));
		this.chc.TabIndex = Module1.sp<int>(1539933519u);

		// GZb
		this.GZb.Controls.Add(this.oxb);
		this.GZb.Controls.Add(this.Guc);
		this.GZb.Controls.Add(this.ffC);
		this.GZb.Controls.Add(this.nDb);
		this.GZb.Controls.Add(this.C9C);
		this.GZb.Controls.Add(this.LSB);
		this.GZb.Controls.Add(this.fIC);
		this.GZb.Controls.Add(this.bcn);
		this.GZb.Controls.Add(this.Vac);
		this.GZb.Controls.Add(this.cRb);
		this.GZb.Controls.Add(this.W2B);
		// GZb's Location is replaced by m4A's layout.
		this.GZb.Location = new System.Drawing.Point(Module1.sw<int>(3885201997u), Module1.ss<int>(2977035715u));
		this.GZb.Margin = new System.Windows.Forms.Padding(Module1.sv<int>(2798005510u), Module1.ss<int>(1717564293u), Module1.ss<int>(3388824989u), Module1.sv<int>(2798005510u));
		this.GZb.Name = Module1.sv<string>(2414772720u);
		this.GZb.Size = new System.Drawing.Size(Module1.sq<int>(3480639650u), Module1.sv<int>(3639221242u));
		this.GZb.TabIndex = Module1.sq<int>(3214322715u);
		// GZb's Visible call matches EzD's.
		this.GZb.Visible = Module1.sv<int>(1344879198u) != 0;

		// oxb
		this.oxb.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(3801788164u);
		this.oxb.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sv<int>(1344879198u);
		this.oxb.Image = (System.Drawing.Image)ImageResources.q4A;
		this.oxb.Location = new System.Drawing.Point(Module1.sv<int>(1018325644u), Module1.ss<int>(3388824989u));
		this.oxb.Name = Module1.sq<string>(3519109291u);
		this.oxb.Size = new System.Drawing.Size(Module1.sp<int>(509310842u), Module1.sv<int>(622503085u));
		this.oxb.TabIndex = Module1.ss<int>(2996711616u);
		this.oxb.UseVisualStyleBackColor = Module1.sq<int>(2665252954u) != 0;
		this.oxb.Click += new System.EventHandler(this.rxb);

		// Guc
		this.Guc.Anchor = (System.Windows.Forms.AnchorStyles)Module1.ss<int>(4107639781u);
		this.Guc.Font = new System.Drawing.Font(Module1.sp<string>(4197580413u), Module1.sw<float>(85828838u), (System.Drawing.FontStyle)Module1.sq<int>(2665252954u), (System.Drawing.GraphicsUnit)Module1.sw<int>(32425412u), (byte)Module1.sp<int>(3858789644u));
		this.Guc.Location = new System.Drawing.Point(Module1.sw<int>(2721662119u), Module1.sv<int>(1344879198u));
		this.Guc.Name = Module1.sp<string>(3977635903u);
		this.Guc.Size = new System.Drawing.Size(Module1.ss<int>(1406625671u), Module1.sw<int>(3456599290u));
		this.Guc.TabIndex = Module1.ss<int>(1933273949u);
		this.Guc.TextAlign = (System.Drawing.ContentAlignment)Module1.sq<int>(1139896715u);

		// ffC
		this.ffC.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sq<int>(2947753408u);
		this.ffC.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sv<int>(1344879198u);
		this.ffC.Font = new System.Drawing.Font(Module1.sv<string>(1655021531u), Module1.sp<float>(2170809762u), (System.Drawing.FontStyle)Module1.sv<int>(1344879198u), (System.Drawing.GraphicsUnit)Module1.sq<int>(74287457u), (byte)Module1.sv<int>(1344879198u));
		this.ffC.Location = new System.Drawing.Point(Module1.sq<int>(3452180299u), Module1.sv<int>(1578694024u));
		this.ffC.Name = Module1.sw<string>(962995106u);
		this.ffC.Size = new System.Drawing.Size(Module1.sq<int>(308994470u), Module1.sq<int>(2685318107u));
		this.ffC.TabIndex = Module1.ss<int>(228329000u);
		this.ffC.Text = Module1.sw<string>(1353300448u);
		this.ffC.UseVisualStyleBackColor = Module1.sq<int>(2665252954u) != 0;
		this.ffC.Click += new System.EventHandler(this.BnA);

		// nDb
		this.nDb.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(2822098782u);
		this.nDb.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sq<int>(2253967384u);
		this.nDb.Font = new System.Drawing.Font(Module1.sq<string>(2135381837u), Module1.sw<float>(256805143u), (System.Drawing.FontStyle)Module1.sv<int>(1344879198u), (System.Drawing.GraphicsUnit)Module1.sq<int>(74287457u), (byte)Module1.sp<int>(3858789644u));
		this.nDb.Location = new System.Drawing.Point(Module1.sv<int>(4138106721u), Module1.sv<int>(1578694024u));
		this.nDb.Name = Module1.sq<string>(4169966943u);
		this.nDb.Size = new System.Drawing.Size(Module1.sv<int>(1506553560u), Module1.sq<int>(2685318107u));
		this.nDb.TabIndex = Module1.sq<int>(1538717174u);
		this.nDb.Text = Module1.sp<string>(526846992u);
		this.nDb.UseVisualStyleBackColor = Module1.sp<int>(2822098782u) != 0;
		this.nDb.Click += new System.EventHandler(this.BnA);

		// C9C
		this.C9C.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(1103335548u);
		this.C9C.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.ss<int>(3388824989u);
		this.C9C.Font = new System.Drawing.Font(Module1.sv<string>(1655021531u), Module1.sq<float>(2172244646u), (System.Drawing.FontStyle)Module1.sw<int>(2160001349u), (System.Drawing.GraphicsUnit)Module1.ss<int>(2101695214u), (byte)Module1.sp<int>(3858789644u));
		this.C9C.Location = new System.Drawing.Point(Module1.sw<int>(3636492028u), Module1.ss<int>(3527879319u));
		this.C9C.Name = Module1.ss<string>(3819396812u);
		this.C9C.Size = new System.Drawing.Size(Module1.sq<int>(308994470u), Module1.sv<int>(622503085u));
		this.C9C.TabIndex = Module1.sp<int>(509310842u);
		this.C9C.Text = Module1.sv<string>(512693554u);
		this.C9C.UseVisualStyleBackColor = Module1.sv<int>(1103335548u) != 0;
		this.C9C.Click += new System.EventHandler(this.BnA);

		// LSB
		this.LSB.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(1103335548u);
		this.LSB.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.ss<int>(3388824989u);
		this.LSB.Font = new System.Drawing.Font(Module1.ss<string>(1405282242u), Module1.sv<float>(2251151832u), (System.Drawing.FontStyle)Module1.sq<int>(2253967384u), (System.Drawing.GraphicsUnit)Module1.sv<int>(1451480319u), (byte)Module1.sq<int>(2253967384u));
		this.LSB.Location = new System.Drawing.Point(Module1.sw<int>(1200210152u), Module1.sv<int>(1578694024u));
		this.LSB.Name = Module1.sw<string>(3128513078u);
		this.LSB.Size = new System.Drawing.Size(Module1.sp<int>(2535619234u), Module1.sv<int>(622503085u));
		this.LSB.TabIndex = Module1.sv<int>(3506533550u);
		this.LSB.Text = Module1.sp<string>(686451136u);
		this.LSB.UseVisualStyleBackColor = Module1.sw<int>(691028011u) != 0;
		this.LSB.Click += new System.EventHandler(this.BnA);

		// fIC
		this.fIC.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sp<int>(3858789644u);
		this.fIC.Font = new System.Drawing.Font(Module1.sp<string>(4197580413u), Module1.sw<float>(256805143u), (System.Drawing.FontStyle)Module1.sv<int>(1344879198u), (System.Drawing.GraphicsUnit)Module1.sv<int>(1451480319u), (byte)Module1.sv<int>(1344879198u));
		this.fIC.Location = new System.Drawing.Point(Module1.sv<int>(2347124030u), Module1.sq<int>(3441429686u));
		this.fIC.Name = Module1.sq<string>(525857299u);
		this.fIC.Size = new System.Drawing.Size(Module1.sp<int>(2535619234u), Module1.ss<int>(3777273228u));
		this.fIC.TabIndex = Module1.sq<int>(3800787809u);
		this.fIC.Text = Module1.sv<string>(2700434477u);
		this.fIC.UseVisualStyleBackColor = Module1.sv<int>(1103335548u) != 0;
		this.fIC.Click += new System.EventHandler(this.BnA);

		// bcn
		this.bcn.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(1280467558u);
		this.bcn.Location = new System.Drawing.Point(Module1.sv<int>(751659736u), Module1.sw<int>(2160001349u));
		this.bcn.Name = Module1.sw<string>(3092444430u);
		this.bcn.Size = new System.Drawing.Size(Module1.sv<int>(2186094930u), Module1.sp<int>(3636115835u));
		this.bcn.TabIndex = Module1.sw<int>(544880032u);
		this.bcn.Text = Module1.sw<string>(129669428u);
		this.bcn.TextAlign = (System.Drawing.ContentAlignment)Module1.sw<int>(2085990666u);

		// Vac
		this.Vac.kG = (InputBox.EdgeMode)Module1.sq<int>(605359068u);
		this.Vac.Anchor = (System.Windows.Forms.AnchorStyles)Module1.ss<int>(1216617816u);
		this.Vac.Location = new System.Drawing.Point(Module1.sq<int>(2467210211u), Module1.sw<int>(2160001349u));
		this.Vac.pqA = Module1.sp<int>(3801788164u);
		this.Vac.Name = Module1.sp<string>(1778850923u);
		this.Vac.Padding = new System.Windows.Forms.Padding(Module1.sv<int>(1103335548u));
		this.Vac.Size = new System.Drawing.Size(Module1.sw<int>(4259002186u), Module1.sw<int>(3456599290u));
		this.Vac.TabIndex = Module1.ss<int>(3527879319u);
		this.Vac.EPb = (System.Windows.Forms.HorizontalAlignment)Module1.sp<int>(2822098782u);
		this.Vac.Leave += new System.EventHandler(this.kGd);

		// cRb
		this.cRb.Font = new System.Drawing.Font(Module1.sq<string>(2135381837u), Module1.ss<float>(2420616288u), (System.Drawing.FontStyle)Module1.sw<int>(691028011u), (System.Drawing.GraphicsUnit)Module1.sp<int>(1403866041u), (byte)Module1.sp<int>(3858789644u));
		this.cRb.Location = new System.Drawing.Point(Module1.sp<int>(3841303461u), Module1.sv<int>(1344879198u));
		this.cRb.Name = Module1.ss<string>(1112558909u);
		this.cRb.Size = new System.Drawing.Size(Module1.sw<int>(3480953321u), Module1.sv<int>(622503085u));
		this.cRb.TabIndex = Module1.sq<int>(4007766534u);
		this.cRb.TextAlign = (System.Drawing.ContentAlignment)Module1.sq<int>(1179359051u);

		// W2B
		this.W2B.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(2303753351u);
		this.W2B.y1 = null;
		this.W2B.Location = new System.Drawing.Point(Module1.sp<int>(3858789644u), Module1.sq<int>(2685318107u));
		this.W2B.Name = Module1.sv<string>(3020564051u);
		this.W2B.Size = new System.Drawing.Size(Module1.sq<int>(3480639650u), Module1.sq<int>(1538717174u));
		this.W2B.TabIndex = Module1.sv<int>(1785777017u);

		// l7C
		this.l7C.Controls.Add(this.ZxB);
		this.l7C.Controls.Add(this.bBB);
		this.l7C.Controls.Add(this.a5B);
		this.l7C.Controls.Add(this.bco);
		this.l7C.Controls.Add(this.I2d);
		this.l7C.Controls.Add(this.feA);
		this.l7C.Controls.Add(this.gCc);
		this.l7C.Controls.Add(this.aqb);
		this.l7C.Controls.Add(this.Mr);
		this.l7C.Controls.Add(this.KtB);
		this.l7C.Controls.Add(this.f0d);
		// l7C's Location is replaced by the table.
		this.l7C.Location = new System.Drawing.Point(Module1.sp<int>(3847389348u), Module1.sw<int>(2830792860u));
		this.l7C.Margin = new System.Windows.Forms.Padding(Module1.sq<int>(3251718048u), Module1.sp<int>(3847389348u), Module1.sq<int>(2253967384u), Module1.ss<int>(1717564293u));
		this.l7C.Name = Module1.ss<string>(4154080683u);
		this.l7C.Size = new System.Drawing.Size(Module1.sp<int>(1829519254u), Module1.sv<int>(3639221242u));
		this.l7C.TabIndex = Module1.ss<int>(2305959391u);
		// l7C's Visible call matches GZb's and EzD's.
		this.l7C.Visible = Module1.sv<int>(1344879198u) != 0;

		// ZxB
		this.ZxB.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(3801788164u);
		this.ZxB.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sv<int>(1344879198u);
		this.ZxB.Image = (System.Drawing.Image)ImageResources.q4A;
		this.ZxB.Location = new System.Drawing.Point(Module1.sp<int>(1498910670u), Module1.sp<int>(3858789644u));
		this.ZxB.Name = Module1.sw<string>(2247878430u);
		this.ZxB.Size = new System.Drawing.Size(Module1.sp<int>(509310842u), Module1.sv<int>(622503085u));
		this.ZxB.TabIndex = Module1.sw<int>(3885201997u);
		this.ZxB.UseVisualStyleBackColor = Module1.sq<int>(2665252954u) != 0;
		this.ZxB.Click += new System.EventHandler(this.rxb);

		// bBB
		this.bBB.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sv<int>(1280467558u);
		this.bBB.Font = new System.Drawing.Font(Module1.sv<string>(1655021531u), Module1.sp<float>(2064347135u), (System.Drawing.FontStyle)Module1.sv<int>(1103335548u), (System.Drawing.GraphicsUnit)Module1.sw<int>(32425412u), (byte)Module1.sw<int>(2160001349u));
		this.bBB.Location = new System.Drawing.Point(Module1.sp<int>(1112772754u), Module1.sq<int>(2253967384u));
		this.bBB.Name = Module1.sw<string>(3532761754u);
		this.bBB.Size = new System.Drawing.Size(Module1.ss<int>(1406625671u), Module1.sv<int>(622503085u));
		this.bBB.TabIndex = Module1.sq<int>(4077755224u);
		this.bBB.TextAlign = (System.Drawing.ContentAlignment)Module1.sv<int>(3758060861u);

		// a5B
		this.a5B.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sq<int>(2947753408u);
		this.a5B.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sq<int>(2253967384u);
		this.a5B.Font = new System.Drawing.Font(Module1.sq<string>(2135381837u), Module1.sp<float>(2170809762u), (System.Drawing.FontStyle)Module1.sv<int>(1344879198u), (System.Drawing.GraphicsUnit)Module1.ss<int>(2101695214u), (byte)Module1.ss<int>(3388824989u));
		this.a5B.Location = new System.Drawing.Point(Module1.sp<int>(688197099u), Module1.sw<int>(4242141703u));
		this.a5B.Name = Module1.sw<string>(522677782u);
		this.a5B.Size = new System.Drawing.Size(Module1.sw<int>(884959255u), Module1.sw<int>(3456599290u));
		this.a5B.TabIndex = Module1.ss<int>(1216617816u);
		this.a5B.Text = Module1.ss<string>(3755601714u);
		this.a5B.UseVisualStyleBackColor = Module1.ss<int>(3339377939u) != 0;
		this.a5B.Click += new System.EventHandler(this.BnA);

		// bco
		this.bco.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(2822098782u);
		this.bco.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sq<int>(2253967384u);
		this.bco.Font = new System.Drawing.Font(Module1.sv<string>(1655021531u), Module1.sp<float>(2170809762u), (System.Drawing.FontStyle)Module1.sw<int>(2160001349u), (System.Drawing.GraphicsUnit)Module1.sp<int>(1403866041u), (byte)Module1.ss<int>(3388824989u));
		this.bco.Location = new System.Drawing.Point(Module1.sw<int>(1612331499u), Module1.ss<int>(3527879319u));
		this.bco.Name = Module1.ss<string>(3585765700u);
		this.bco.Size = new System.Drawing.Size(Module1.sv<int>(1506553560u), Module1.sp<int>(3636115835u));
		this.bco.TabIndex = Module1.ss<int>(304332142u);
		this.bco.Text = Module1.sp<string>(526846992u);
		this.bco.UseVisualStyleBackColor = Module1.sv<int>(1103335548u) != 0;
		this.bco.Click += new System.EventHandler(this.BnA);

		// I2d
		this.I2d.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sw<int>(691028011u);
		this.I2d.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.ss<int>(3388824989u);
		this.I2d.Font = new System.Drawing.Font(Module1.sq<string>(2135381837u), Module1.sq<float>(2172244646u), (System.Drawing.FontStyle)Module1.sv<int>(1344879198u), (System.Drawing.GraphicsUnit)Module1.sw<int>(32425412u), (byte)Module1.sv<int>(1344879198u));
		this.I2d.Location = new System.Drawing.Point(Module1.sw<int>(3636492028u), Module1.sv<int>(1578694024u));
		this.I2d.Name = Module1.sq<string>(3694288815u);
		this.I2d.Size = new System.Drawing.Size(Module1.sv<int>(1506553560u), Module1.sp<int>(3636115835u));
		this.I2d.TabIndex = Module1.sq<int>(1483323691u);
		this.I2d.Text = Module1.sw<string>(3228395849u);
		this.I2d.UseVisualStyleBackColor = Module1.sv<int>(1103335548u) != 0;
		this.I2d.Click += new System.EventHandler(this.BnA);

		// feA
		this.feA.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sq<int>(2665252954u);
		this.feA.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sv<int>(1344879198u);
		this.feA.Font = new System.Drawing.Font(Module1.sq<string>(2135381837u), Module1.sp<float>(2170809762u), (System.Drawing.FontStyle)Module1.sv<int>(1344879198u), (System.Drawing.GraphicsUnit)Module1.sq<int>(74287457u), (byte)Module1.sv<int>(1344879198u));
		this.feA.Location = new System.Drawing.Point(Module1.ss<int>(2305959391u), Module1.sp<int>(4017657714u));
		this.feA.Name = Module1.sv<string>(1450852957u);
		this.feA.Size = new System.Drawing.Size(Module1.sv<int>(1506553560u), Module1.sv<int>(622503085u));
		this.feA.TabIndex = Module1.sv<int>(3168372440u);
		this.feA.Text = Module1.sw<string>(1503195201u);
		this.feA.UseVisualStyleBackColor = Module1.sv<int>(1103335548u) != 0;
		this.feA.Click += new System.EventHandler(this.BnA);

		// gCc
		this.gCc.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sv<int>(1344879198u);
		this.gCc.Font = new System.Drawing.Font(Module1.sp<string>(4197580413u), Module1.sv<float>(2251151832u), (System.Drawing.FontStyle)Module1.ss<int>(3388824989u), (System.Drawing.GraphicsUnit)Module1.ss<int>(2101695214u), (byte)Module1.sw<int>(2160001349u));
		this.gCc.Location = new System.Drawing.Point(Module1.sq<int>(3165861304u), Module1.sw<int>(4242141703u));
		this.gCc.Name = Module1.sv<string>(2871773449u);
		this.gCc.Size = new System.Drawing.Size(Module1.sw<int>(884959255u), Module1.sp<int>(3636115835u));
		this.gCc.TabIndex = Module1.ss<int>(4107639781u);
		this.gCc.Text = Module1.sv<string>(2700434477u);
		this.gCc.UseVisualStyleBackColor = Module1.sp<int>(2822098782u) != 0;
		this.gCc.Click += new System.EventHandler(this.BnA);

		// aqb
		this.aqb.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(3801788164u);
		this.aqb.Location = new System.Drawing.Point(Module1.sp<int>(1790901922u), Module1.sp<int>(3858789644u));
		this.aqb.Name = Module1.ss<string>(3082660564u);
		this.aqb.Size = new System.Drawing.Size(Module1.sv<int>(2186094930u), Module1.sq<int>(2685318107u));
		this.aqb.TabIndex = Module1.sw<int>(544880032u);
		this.aqb.Text = Module1.sq<string>(1594932593u);
		this.aqb.TextAlign = (System.Drawing.ContentAlignment)Module1.sp<int>(139169259u);

		// Mr
		this.Mr.kG = (InputBox.EdgeMode)Module1.sp<int>(1705605848u);
		this.Mr.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(2303753351u);
		this.Mr.Location = new System.Drawing.Point(Module1.sv<int>(2160653621u), Module1.sw<int>(2160001349u));
		this.Mr.pqA = Module1.sv<int>(1280467558u);
		this.Mr.Name = Module1.ss<string>(3199476120u);
		this.Mr.Padding = new System.Windows.Forms.Padding(Module1.sv<int>(1103335548u));
		this.Mr.Size = new System.Drawing.Size(Module1.sv<int>(3758060861u), Module1.ss<int>(3777273228u));
		this.Mr.TabIndex = Module1.sp<int>(1210061009u);
		this.Mr.EPb = (System.Windows.Forms.HorizontalAlignment)Module1.sp<int>(2822098782u);
		this.Mr.Leave += new System.EventHandler(this.kGd);

		// KtB
		this.KtB.Font = new System.Drawing.Font(Module1.sw<string>(2242329648u), Module1.ss<float>(2420616288u), (System.Drawing.FontStyle)Module1.sq<int>(2665252954u), (System.Drawing.GraphicsUnit)Module1.ss<int>(2101695214u), (byte)Module1.sv<int>(1344879198u));
		this.KtB.Location = new System.Drawing.Point(Module1.ss<int>(1964349466u), Module1.sq<int>(2253967384u));
		this.KtB.Name = Module1.sq<string>(1861501900u);
		this.KtB.Size = new System.Drawing.Size(Module1.sp<int>(1751207032u), Module1.sq<int>(2685318107u));
		this.KtB.TabIndex = Module1.sp<int>(3228092994u);
		this.KtB.TextAlign = (System.Drawing.ContentAlignment)Module1.sv<int>(3242767741u);

		// f0d
		this.f0d.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sq<int>(2134181343u);
		this.f0d.y1 = null;
		this.f0d.Location = new System.Drawing.Point(Module1.sv<int>(1344879198u), Module1.sp<int>(3636115835u));
		this.f0d.Name = Module1.sq<string>(2024216313u);
		this.f0d.Size = new System.Drawing.Size(Module1.sq<int>(3480639650u), Module1.sq<int>(1538717174u));
		this.f0d.TabIndex = Module1.sw<int>(3052350614u);

		// aZD
		this.aZD.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sw<int>(691028011u);
		// The labels are added in pairs: one with an explicit Font, then one without, and the
		// unset ones inherit the group's font.
		this.aZD.Controls.Add(this.hNC);
		this.aZD.Controls.Add(this.GwD);
		this.aZD.Controls.Add(this.I3c);
		this.aZD.Controls.Add(this.DEc);
		this.aZD.Controls.Add(this.rBA);
		this.aZD.Controls.Add(this.lce);
		this.aZD.Controls.Add(this.J8c);
		this.aZD.Controls.Add(this.kOd);
		this.aZD.Controls.Add(this.N2b);
		this.aZD.Controls.Add(this.FWd);
		this.aZD.Controls.Add(this.DfB);
		this.aZD.Controls.Add(this.B9c);
		this.aZD.Controls.Add(this.cbe);
		this.aZD.Controls.Add(this.g0);
		this.aZD.Controls.Add(this.k8d);
		this.aZD.Controls.Add(this.irC);
		this.aZD.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.ss<int>(3388824989u);
		this.aZD.Location = new System.Drawing.Point(Module1.sq<int>(996868897u), Module1.sw<int>(3885201997u));
		this.aZD.DisplayTitle = Module1.sp<string>(2433999906u);
		this.aZD.Name = Module1.sp<string>(1870053291u);
		this.aZD.Size = new System.Drawing.Size(Module1.sp<int>(262346591u), Module1.sv<int>(2791900581u));
		this.aZD.TabIndex = Module1.ss<int>(1551301687u);
		this.aZD.TabStop = Module1.sw<int>(2160001349u) != 0;
		this.aZD.Text = Module1.sv<string>(1354235497u);
		// eod on aZD uses PaintEventHandler, so xT draws with the Graphics object of that paint
		// call.
		this.aZD.eod += new System.Windows.Forms.PaintEventHandler(this.xT);

		// hNC
		this.hNC.Font = new System.Drawing.Font(Module1.sq<string>(2135381837u), Module1.sw<float>(85828838u), (System.Drawing.FontStyle)Module1.sq<int>(2665252954u), (System.Drawing.GraphicsUnit)Module1.ss<int>(2101695214u), (byte)Module1.sv<int>(1344879198u));
		this.hNC.Location = new System.Drawing.Point(Module1.sq<int>(3883115424u), Module1.sv<int>(1653103645u));
		this.hNC.Name = Module1.sq<string>(2718002337u);
		this.hNC.Size = new System.Drawing.Size(Module1.sq<int>(19561944u), Module1.sp<int>(3636115835u));
		this.hNC.TabIndex = Module1.sw<int>(3286571575u);
		this.hNC.Text = Module1.sp<string>(3903560532u);
		this.hNC.TextAlign = (System.Drawing.ContentAlignment)Module1.ss<int>(2717298588u);

		// GwD
		this.GwD.Location = new System.Drawing.Point(Module1.ss<int>(331540418u), Module1.sv<int>(1653103645u));
		this.GwD.Name = Module1.sp<string>(1847252699u);
		this.GwD.Size = new System.Drawing.Size(Module1.ss<int>(380987468u), Module1.sq<int>(2685318107u));
		this.GwD.TabIndex = Module1.sq<int>(3422032503u);
		this.GwD.Text = Module1.sq<string>(3368859989u);
		this.GwD.TextAlign = (System.Drawing.ContentAlignment)Module1.sv<int>(3242767741u);

		// I3c
		this.I3c.Font = new System.Drawing.Font(Module1.sv<string>(1655021531u), Module1.sq<float>(1387068839u), (System.Drawing.FontStyle)Module1.sq<int>(2665252954u), (System.Drawing.GraphicsUnit)Module1.sw<int>(32425412u), (byte)Module1.ss<int>(3388824989u));
		this.I3c.Location = new System.Drawing.Point(Module1.sp<int>(2222658724u), Module1.sv<int>(751659736u));
		this.I3c.Name = Module1.sv<string>(2823464719u);
		this.I3c.Size = new System.Drawing.Size(Module1.ss<int>(676163293u), Module1.sp<int>(3636115835u));
		this.I3c.TabIndex = Module1.sp<int>(595181099u);
		this.I3c.Text = Module1.ss<string>(1819634389u);
		this.I3c.TextAlign = (System.Drawing.ContentAlignment)Module1.sw<int>(4259002186u);

		// DEc
		this.DEc.Location = new System.Drawing.Point(Module1.sq<int>(3251718048u), Module1.sv<int>(751659736u));
		this.DEc.Name = Module1.sv<string>(571312156u);
		this.DEc.Size = new System.Drawing.Size(Module1.sw<int>(387942233u), Module1.sv<int>(622503085u));
		this.DEc.TabIndex = Module1.sp<int>(3443782951u);
		this.DEc.Text = Module1.sq<string>(3737217187u);
		this.DEc.TextAlign = (System.Drawing.ContentAlignment)Module1.sv<int>(3242767741u);

		// rBA
		this.rBA.Font = new System.Drawing.Font(Module1.sp<string>(4197580413u), Module1.sp<float>(2064347135u), (System.Drawing.FontStyle)Module1.sv<int>(1103335548u), (System.Drawing.GraphicsUnit)Module1.sq<int>(74287457u), (byte)Module1.sw<int>(2160001349u));
		this.rBA.Location = new System.Drawing.Point(Module1.sq<int>(1341279308u), Module1.sp<int>(4067837233u));
		this.rBA.Name = Module1.sv<string>(1338132587u);
		this.rBA.Size = new System.Drawing.Size(Module1.sv<int>(2970627846u), Module1.sq<int>(2685318107u));
		this.rBA.TabIndex = Module1.sp<int>(1854725363u);
		this.rBA.Text = Module1.ss<string>(1819634389u);
		this.rBA.TextAlign = (System.Drawing.ContentAlignment)Module1.ss<int>(2717298588u);

		// lce
		this.lce.Location = new System.Drawing.Point(Module1.ss<int>(1717564293u), Module1.sq<int>(1841030409u));
		this.lce.Name = Module1.ss<string>(2431214278u);
		this.lce.Size = new System.Drawing.Size(Module1.sw<int>(114403938u), Module1.sw<int>(3456599290u));
		this.lce.TabIndex = Module1.sq<int>(3336843729u);
		this.lce.Text = Module1.sp<string>(913164501u);
		this.lce.TextAlign = (System.Drawing.ContentAlignment)Module1.sv<int>(3242767741u);

		// J8c
		this.J8c.Font = new System.Drawing.Font(Module1.sw<string>(2242329648u), Module1.sp<float>(2064347135u), (System.Drawing.FontStyle)Module1.ss<int>(3339377939u), (System.Drawing.GraphicsUnit)Module1.ss<int>(2101695214u), (byte)Module1.sw<int>(2160001349u));
		this.J8c.Location = new System.Drawing.Point(Module1.ss<int>(544035017u), Module1.sw<int>(324745163u));
		this.J8c.Name = Module1.sw<string>(4085031796u);
		this.J8c.Size = new System.Drawing.Size(Module1.sv<int>(2970627846u), Module1.ss<int>(3777273228u));
		this.J8c.TabIndex = Module1.sq<int>(324194554u);
		this.J8c.Text = Module1.sq<string>(1429798672u);
		this.J8c.TextAlign = (System.Drawing.ContentAlignment)Module1.ss<int>(2717298588u);

		// kOd
		this.kOd.Location = new System.Drawing.Point(Module1.ss<int>(1717564293u), Module1.sv<int>(3695273116u));
		this.kOd.Name = Module1.sv<string>(1911718098u);
		this.kOd.Size = new System.Drawing.Size(Module1.sw<int>(114403938u), Module1.sv<int>(622503085u));
		this.kOd.TabIndex = Module1.sw<int>(280234377u);
		this.kOd.Text = Module1.ss<string>(2498582784u);
		this.kOd.TextAlign = (System.Drawing.ContentAlignment)Module1.sp<int>(139169259u);

		// N2b
		this.N2b.Font = new System.Drawing.Font(Module1.sp<string>(4197580413u), Module1.sp<float>(2064347135u), (System.Drawing.FontStyle)Module1.sv<int>(1103335548u), (System.Drawing.GraphicsUnit)Module1.sq<int>(74287457u), (byte)Module1.sp<int>(3858789644u));
		this.N2b.Location = new System.Drawing.Point(Module1.sv<int>(1335867010u), Module1.sv<int>(1335867010u));
		this.N2b.Name = Module1.ss<string>(3183713323u);
		this.N2b.Size = new System.Drawing.Size(Module1.sq<int>(3314648480u), Module1.sv<int>(622503085u));
		this.N2b.TabIndex = Module1.sw<int>(2786282074u);
		this.N2b.Text = Module1.ss<string>(1819634389u);
		this.N2b.TextAlign = (System.Drawing.ContentAlignment)Module1.sp<int>(595181099u);

		// FWd
		this.FWd.Location = new System.Drawing.Point(Module1.sv<int>(2798005510u), Module1.ss<int>(544035017u));
		this.FWd.Name = Module1.sp<string>(856163021u);
		this.FWd.Size = new System.Drawing.Size(Module1.sw<int>(114403938u), Module1.sp<int>(3636115835u));
		this.FWd.TabIndex = Module1.ss<int>(1115565057u);
		this.FWd.Text = Module1.sq<string>(2598216296u);
		this.FWd.TextAlign = (System.Drawing.ContentAlignment)Module1.sw<int>(2085990666u);

		// DfB
		this.DfB.Font = new System.Drawing.Font(Module1.sv<string>(1655021531u), Module1.sv<float>(912355465u), (System.Drawing.FontStyle)Module1.sw<int>(691028011u), (System.Drawing.GraphicsUnit)Module1.sp<int>(1403866041u), (byte)Module1.sq<int>(2253967384u));
		this.DfB.Location = new System.Drawing.Point(Module1.sv<int>(1335867010u), Module1.sp<int>(2549227752u));
		this.DfB.Name = Module1.sq<string>(1437751219u);
		this.DfB.Size = new System.Drawing.Size(Module1.ss<int>(3945042309u), Module1.sq<int>(2685318107u));
		this.DfB.TabIndex = Module1.sw<int>(2664037624u);
		this.DfB.Text = Module1.sw<string>(3596077789u);
		this.DfB.TextAlign = (System.Drawing.ContentAlignment)Module1.sw<int>(4259002186u);

		// B9c
		this.B9c.Location = new System.Drawing.Point(Module1.sp<int>(3847389348u), Module1.sp<int>(4031445825u));
		this.B9c.Name = Module1.sv<string>(3986738651u);
		this.B9c.Size = new System.Drawing.Size(Module1.sq<int>(2467210211u), Module1.sv<int>(290461224u));
		this.B9c.TabIndex = Module1.sv<int>(1524266045u);
		this.B9c.Text = Module1.sq<string>(3912396711u);
		this.B9c.TextAlign = (System.Drawing.ContentAlignment)Module1.sw<int>(2085990666u);

		// cbe
		this.cbe.Font = new System.Drawing.Font(Module1.sw<string>(2242329648u), Module1.sq<float>(1387068839u), (System.Drawing.FontStyle)Module1.sv<int>(1103335548u), (System.Drawing.GraphicsUnit)Module1.sv<int>(1451480319u), (byte)Module1.sv<int>(1344879198u));
		this.cbe.Location = new System.Drawing.Point(Module1.sv<int>(1335867010u), Module1.sw<int>(884959255u));
		this.cbe.Name = Module1.sp<string>(2605004346u);
		this.cbe.Size = new System.Drawing.Size(Module1.sw<int>(2220447821u), Module1.sw<int>(3456599290u));
		this.cbe.TabIndex = Module1.sq<int>(2394486548u);
		this.cbe.Text = Module1.sw<string>(3596077789u);
		this.cbe.TextAlign = (System.Drawing.ContentAlignment)Module1.sv<int>(3758060861u);

		// g0
		this.g0.Font = new System.Drawing.Font(Module1.sw<string>(2242329648u), Module1.sq<float>(1387068839u), (System.Drawing.FontStyle)Module1.sq<int>(2665252954u), (System.Drawing.GraphicsUnit)Module1.sp<int>(1403866041u), (byte)Module1.sv<int>(1344879198u));
		this.g0.Location = new System.Drawing.Point(Module1.sq<int>(1341279308u), Module1.sp<int>(3306243325u));
		this.g0.Name = Module1.sp<string>(3146150369u);
		this.g0.Size = new System.Drawing.Size(Module1.sv<int>(2970627846u), Module1.ss<int>(3777273228u));
		this.g0.TabIndex = Module1.sw<int>(2720239234u);
		this.g0.Text = Module1.ss<string>(1819634389u);
		this.g0.TextAlign = (System.Drawing.ContentAlignment)Module1.sw<int>(4259002186u);

		// k8d
		this.k8d.Location = new System.Drawing.Point(Module1.sv<int>(2798005510u), Module1.sw<int>(884959255u));
		this.k8d.Name = Module1.sv<string>(1847306458u);
		this.k8d.Size = new System.Drawing.Size(Module1.ss<int>(3652475220u), Module1.sq<int>(2685318107u));
		this.k8d.TabIndex = Module1.sp<int>(3392113582u);
		this.k8d.Text = Module1.sp<string>(4194241527u);
		this.k8d.TextAlign = (System.Drawing.ContentAlignment)Module1.sp<int>(139169259u);

		// irC
		this.irC.Location = new System.Drawing.Point(Module1.sv<int>(2798005510u), Module1.ss<int>(3656140354u));
		this.irC.Name = Module1.sw<string>(4088778570u);
		this.irC.Size = new System.Drawing.Size(Module1.ss<int>(3652475220u), Module1.ss<int>(3777273228u));
		this.irC.TabIndex = Module1.sw<int>(294747178u);
		this.irC.Text = Module1.sq<string>(799358678u);
		this.irC.TextAlign = (System.Drawing.ContentAlignment)Module1.ss<int>(1818617052u);

		// UaB
		this.UaB.Anchor = (System.Windows.Forms.AnchorStyles)Module1.sp<int>(680315282u);
		// AutoSizeMode only matters when AutoSize is on, and UaB's AutoSize is not set in hc.
		this.UaB.AutoSizeMode = (System.Windows.Forms.AutoSizeMode)Module1.sv<int>(1344879198u);
		// NpB is UaB's only child.
		this.UaB.Controls.Add(this.NpB);
		this.UaB.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sw<int>(2160001349u);
		this.UaB.Location = new System.Drawing.Point(Module1.sq<int>(996868897u), Module1.sq<int>(2627542156u));
		this.UaB.DisplayTitle = Module1.ss<string>(4084553518u);
		this.UaB.Margin = new System.Windows.Forms.Padding(Module1.sp<int>(3847389348u), Module1.sp<int>(3858789644u), Module1.sv<int>(1344879198u), Module1.sq<int>(3251718048u));
		this.UaB.Name = Module1.ss<string>(1995477648u);
		// Padding on UaB shrinks its display area, so NpB, once docked, fills the padded interior
		// rather than the whole group.
		this.UaB.Padding = new System.Windows.Forms.Padding(Module1.sp<int>(1403866041u), Module1.sq<int>(74287457u), Module1.sq<int>(322858614u), Module1.sv<int>(1451480319u));
		this.UaB.Size = new System.Drawing.Size(Module1.sp<int>(262346591u), Module1.ss<int>(4016930240u));
		this.UaB.TabIndex = Module1.sq<int>(4151146857u);
		this.UaB.TabStop = Module1.sw<int>(2160001349u) != 0;
		this.UaB.Text = Module1.sv<string>(3906224101u);

		// NpB
		this.NpB.AutoSize = Module1.sv<int>(1103335548u) != 0;
		this.NpB.AutoSizeMode = (System.Windows.Forms.AutoSizeMode)Module1.sp<int>(3858789644u);
		// NpB gets a ColumnCount and exactly three ColumnStyles.
		this.NpB.ColumnCount = Module1.sp<int>(1403866041u);
		// Each ColumnStyle pairs a SizeType with a width, and the three may use different
		// SizeTypes.
		this.NpB.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module1.sw<int>(1975911335u), Module1.sq<float>(1905296781u)));
		this.NpB.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module1.ss<int>(1551301687u), Module1.sv<float>(3801555186u)));
		this.NpB.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module1.sv<int>(2524256040u), Module1.sw<float>(315283056u)));
		// pVb's column call matches Q2's, so the two share a column; X4A and bcr share a row call.
		this.NpB.Controls.Add(this.pVb, Module1.sq<int>(2253967384u), Module1.ss<int>(3339377939u));
		this.NpB.Controls.Add(this.X4A, Module1.ss<int>(3339377939u), Module1.sp<int>(2822098782u));
		this.NpB.Controls.Add(this.bcr, Module1.sv<int>(2524256040u), Module1.sp<int>(2822098782u));
		// Q2 is placed in a cell here, and its column span is set later from Q2's own block.
		this.NpB.Controls.Add(this.Q2, Module1.sq<int>(2253967384u), Module1.sv<int>(1344879198u));
		// Dock makes NpB fill its parent's display area, or one edge of it, and Dock takes over
		// from the Location below.
		this.NpB.Dock = (System.Windows.Forms.DockStyle)Module1.sv<int>(4218926002u);
		this.NpB.Location = new System.Drawing.Point(Module1.ss<int>(2101695214u), Module1.sw<int>(2693537521u));
		this.NpB.Margin = new System.Windows.Forms.Padding(Module1.sp<int>(3858789644u));
		this.NpB.Name = Module1.sq<string>(1655859115u);
		// NpB's Padding shrinks the area its cells use, inside whatever area it docks into.
		this.NpB.Padding = new System.Windows.Forms.Padding(Module1.ss<int>(4107639781u), Module1.sp<int>(2822098782u), Module1.ss<int>(4107639781u), Module1.sq<int>(2947753408u));
		// RowCount uses the same call as UaB's FlatStyle, and exactly three RowStyles are added.
		this.NpB.RowCount = Module1.ss<int>(1551301687u);
		// Each RowStyle's SizeType comes from a different call, so the three rows can size
		// differently.
		this.NpB.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module1.ss<int>(1551301687u), Module1.sp<float>(1095321975u)));
		this.NpB.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module1.sw<int>(691028011u), Module1.sv<float>(1046986103u)));
		this.NpB.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module1.sp<int>(2822098782u), Module1.ss<float>(1342270115u)));
		this.NpB.Size = new System.Drawing.Size(Module1.sw<int>(4116624774u), Module1.sq<int>(695034353u));
		this.NpB.TabIndex = Module1.ss<int>(3388824989u);

		// pVb
		this.pVb.Dock = (System.Windows.Forms.DockStyle)Module1.ss<int>(881933945u);
		this.pVb.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sq<int>(2253967384u);
		this.pVb.Location = new System.Drawing.Point(Module1.sv<int>(1950670529u), Module1.sv<int>(4094307665u));
		// The one-value Margin spaces pVb equally from every side of its cell.
		this.pVb.Margin = new System.Windows.Forms.Padding(Module1.ss<int>(4073955528u));
		this.pVb.Name = Module1.sq<string>(495394038u);
		this.pVb.Size = new System.Drawing.Size(Module1.sv<int>(2279812291u), Module1.sp<int>(509310842u));
		this.pVb.TabIndex = Module1.sv<int>(1344879198u);
		this.pVb.Text = Module1.sw<string>(145700286u);
		this.pVb.UseVisualStyleBackColor = Module1.ss<int>(3339377939u) != 0;
		// NjA is pVb's own click handler, not shared with any other control.
		this.pVb.Click += new System.EventHandler(this.NjA);

		// X4A
		this.X4A.Dock = (System.Windows.Forms.DockStyle)Module1.sp<int>(1705605848u);
		this.X4A.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sw<int>(2160001349u);
		this.X4A.Font = new System.Drawing.Font(Module1.sw<string>(2242329648u), Module1.sw<float>(85828838u), (System.Drawing.FontStyle)Module1.sp<int>(2822098782u), (System.Drawing.GraphicsUnit)Module1.sq<int>(74287457u), (byte)Module1.sp<int>(3858789644u));
		this.X4A.Location = new System.Drawing.Point(Module1.sw<int>(2710398004u), Module1.sw<int>(177553422u));
		this.X4A.Margin = new System.Windows.Forms.Padding(Module1.sv<int>(2079493809u));
		this.X4A.Name = Module1.sp<string>(588624102u);
		this.X4A.Size = new System.Drawing.Size(Module1.ss<int>(1115565057u), Module1.ss<int>(3707746063u));
		this.X4A.TabIndex = Module1.sw<int>(691028011u);
		this.X4A.Text = Module1.sw<string>(4086905183u);
		this.X4A.UseVisualStyleBackColor = Module1.sw<int>(691028011u) != 0;
		// Q6 handles only X4A's clicks.
		this.X4A.Click += new System.EventHandler(this.Q6);

		// bcr
		this.bcr.Dock = (System.Windows.Forms.DockStyle)Module1.ss<int>(881933945u);
		this.bcr.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.sv<int>(1344879198u);
		this.bcr.Location = new System.Drawing.Point(Module1.sv<int>(708491622u), Module1.sv<int>(4094307665u));
		this.bcr.Margin = new System.Windows.Forms.Padding(Module1.ss<int>(4073955528u));
		this.bcr.Name = Module1.sp<string>(3778498760u);
		this.bcr.Size = new System.Drawing.Size(Module1.sw<int>(2786282074u), Module1.sp<int>(509310842u));
		this.bcr.TabIndex = Module1.sv<int>(2524256040u);
		this.bcr.Text = Module1.sw<string>(1650742272u);
		this.bcr.UseVisualStyleBackColor = Module1.ss<int>(3339377939u) != 0;
		// WQA handles only bcr's clicks.
		this.bcr.Click += new System.EventHandler(this.WQA);

		// Q2
		this.Q2.ColumnCount = Module1.sw<int>(1975911335u);
		// SetColumnSpan stretches Q2 across columns of NpB from its own column, so a span of 2
		// starting at column 0 would cover columns 0 and 1.
		this.NpB.SetColumnSpan(this.Q2, Module1.sv<int>(1451480319u));
		// Both of Q2's ColumnStyles take their SizeType from one call, so the two columns share a
		// sizing mode and differ only in width value.
		this.Q2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module1.sw<int>(1975911335u), Module1.sv<float>(4104596057u)));
		this.Q2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module1.sw<int>(1975911335u), Module1.sq<float>(3039143191u)));
		this.Q2.Dock = (System.Windows.Forms.DockStyle)Module1.sq<int>(605359068u);
		this.Q2.Location = new System.Drawing.Point(Module1.sv<int>(1280467558u), Module1.ss<int>(3339377939u));
		this.Q2.Margin = new System.Windows.Forms.Padding(Module1.ss<int>(3388824989u));
		this.Q2.Name = Module1.sq<string>(4118039496u);
		// Q2's RowCount call matches NpB's, and it also gets two RowStyles.
		this.Q2.RowCount = Module1.ss<int>(1551301687u);
		this.Q2.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module1.ss<int>(1551301687u), Module1.ss<float>(3929931696u)));
		this.Q2.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module1.sw<int>(1975911335u), Module1.sp<float>(1129522863u)));
		// With Dock set, Q2's Size is replaced when NpB lays out.
		this.Q2.Size = new System.Drawing.Size(Module1.sw<int>(2831741450u), Module1.ss<int>(1125908275u));
		this.Q2.TabIndex = Module1.sv<int>(1451480319u);

		// iBA
		this.iBA.OwnerDraw = Module1.sw<int>(691028011u) != 0;
		this.iBA.ShowAlways = Module1.sv<int>(1103335548u) != 0;

		// AutoScaleMode decides whether the form rescales its children for the display's font or
		// DPI.
		this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)Module1.ss<int>(3388824989u);
		// BackColor is inherited by every child that sets none, so most of the tree draws on
		// black.
		this.BackColor = System.Drawing.Color.Black;
		// The order of these adds sets the form's z-order: UaB is frontmost and aZD is at the
		// back.
		this.Controls.Add(this.UaB);
		this.Controls.Add(this.uEA);
		this.Controls.Add(this.bbx);
		this.Controls.Add(this.Xh);
		this.Controls.Add(this.aZD);
		// The form's font is inherited by every control that sets none, such as the captioned grid
		// labels and half of aZD's labels.
		this.Font = new System.Drawing.Font(Module1.sq<string>(2135381837u), Module1.sv<float>(912355465u), (System.Drawing.FontStyle)Module1.sw<int>(2160001349u), (System.Drawing.GraphicsUnit)Module1.sq<int>(74287457u), (byte)Module1.sq<int>(2253967384u));
		this.ForeColor = System.Drawing.Color.White;
		// Name for the form itself.
		this.Name = Module1.ss<string>(1193531553u);
		// The form's starting size; anchored children are placed relative to its edges.
		this.Size = new System.Drawing.Size(Module1.sw<int>(780500085u), Module1.sp<int>(4194730339u));
		// Load fires once, before the control is first shown, so M1B runs after hc has built
		// everything.
		this.Load += new System.EventHandler(this.M1B);
		// ResumeLayout lowers the suspend count; passing true also runs any pending layout at
		// once, while false leaves it for the next layout request.
		this.bbx.ResumeLayout(Module1.sv<int>(1344879198u) != 0);
		this.Xh.ResumeLayout(Module1.ss<int>(3388824989u) != 0);
		// kRB is resumed through its own ypA, and PerformLayout then forces a layout pass so that
		// m4A inside gKc is positioned.
		this.kRB.ypA(Module1.sp<int>(3858789644u) != 0);
		this.kRB.PerformLayout();
		// m4A is released after kRB, so its twelve grids are laid out by the calls that follow or
		// by the form's final resume.
		this.m4A.ResumeLayout(Module1.sp<int>(3858789644u) != 0);
		// The twelve grids are resumed in the same order they were suspended.
		this.lLB.ResumeLayout(Module1.sv<int>(1344879198u) != 0);
		this.qV.ResumeLayout(Module1.sv<int>(1344879198u) != 0);
		this.bby.ResumeLayout(Module1.ss<int>(3388824989u) != 0);
		this.ZW.ResumeLayout(Module1.sq<int>(2253967384u) != 0);
		this.bcg.ResumeLayout(Module1.sw<int>(2160001349u) != 0);
		this.EzD.ResumeLayout(Module1.ss<int>(3388824989u) != 0);
		this.WuB.ResumeLayout(Module1.sv<int>(1344879198u) != 0);
		this.FtA.ResumeLayout(Module1.sw<int>(2160001349u) != 0);
		this.ILc.ResumeLayout(Module1.sp<int>(3858789644u) != 0);
		this.WF.ResumeLayout(Module1.sp<int>(3858789644u) != 0);
		this.GZb.ResumeLayout(Module1.sp<int>(3858789644u) != 0);
		this.l7C.ResumeLayout(Module1.sp<int>(3858789644u) != 0);
		// aZD is resumed after all the grids.
		this.aZD.ResumeLayout(Module1.sp<int>(3858789644u) != 0);
		// UaB is resumed and then forced to lay out.
		this.UaB.ResumeLayout(Module1.sw<int>(2160001349u) != 0);
		// PerformLayout on UaB runs its layout now, which docks NpB into the padded area.
		this.UaB.PerformLayout();
		// NpB is resumed after UaB's layout pass.
		this.NpB.ResumeLayout(Module1.sw<int>(2160001349u) != 0);
		// The form is released last, so its final layout covers every container that was just
		// resumed.
		this.ResumeLayout(Module1.ss<int>(3388824989u) != 0);
	}
}
