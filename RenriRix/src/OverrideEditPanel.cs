/*
 * A panel that edits an existing Qjb entry or creates a new one. On load it fills three text
 * boxes, taking them from Item when that is set and otherwise from Source. On save it parses the
 * boxes back into Item and appends a newly created item to the shared settings list. Source must
 * be set whenever Item is null, because the load handler reads it directly.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NLog;

internal class OverrideEditPanel : a3b {
	/// <summary>
	/// The entry being edited. Null means the panel creates a new one on save.
	/// </summary>
	private Qjb item;

	/// <summary>
	/// Supplies the starting values only when Item is null. Its second value comes from esg, while
	/// an existing item's comes from ffl.
	/// </summary>
	private bDb.au source;

	private IContainer components;

	private Panel contentPanel;

	private DXC cancelButton;

	private DXC saveButton;

	private nC secondUnitLabel;

	private rm secondTextBox;

	private nC firstUnitLabel;

	private rm firstTextBox;

	private nC secondLabel;

	private nC firstLabel;

	private rm nameTextBox;

	private nC nameLabel;

	public Qjb Item {
		get {
			return item;
		}
		set {
			item = value;
		}
	}

	public bDb.au Source {
		get {
			return source;
		}
		set {
			source = value;
		}
	}

	/// <summary>
	/// The shared settings instance. New items are appended to its jX.vH.aAe list.
	/// </summary>
	private cf settings = cf.Fg;

	private Logger logger = LogManager.GetLogger(Module.th<string>(3902041661u));

	public OverrideEditPanel()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Returns early in the designer, so no validators are wired and no data is read there.
	/// </summary>
	private void OnPanelLoad(object sender, EventArgs e)
	{
		if (DesignMode) {
			return;
		}
		firstTextBox.Validating += new CancelEventHandler(C7b.qNB);
		secondTextBox.Validating += new CancelEventHandler(C7b.r8);
		if (Item != null) {
			nameTextBox.Text = Item.ab;
			// Values are formatted by A2c.Nac. Trailing repeats of one character are then cut off
			// with TrimEnd.
			char[] firstTrim = new char[Module.th<int>(3982317856u)];
			firstTrim[Module.ty<int>(3424137969u)] = (char)Module.th<int>(1995609770u);
			firstTextBox.Text = A2c.Nac(Item.mA, Module.to<int>(1409252120u), Module.ua<int>(328473973u) != 0).TrimEnd(firstTrim);
			char[] secondTrim = new char[Module.ua<int>(3466892911u)];
			secondTrim[Module.th<int>(164802758u)] = (char)Module.tn<int>(605542562u);
			secondTextBox.Text = A2c.Nac(Item.ffl, Module.to<int>(1409252120u), Module.th<int>(164802758u) != 0).TrimEnd(secondTrim);
			saveButton.Text = Module.to<string>(2056652296u);
		} else {
			char[] trim = new char[Module.ua<int>(3466892911u)];
			trim[Module.tn<int>(3409790830u)] = (char)Module.ty<int>(2564304341u);
			firstTextBox.Text = A2c.Nac(Source.mA, Module.tn<int>(908034668u), Module.tn<int>(3409790830u) != 0).TrimEnd(trim);
			secondTextBox.Text = A2c.Nac(Source.esg, Module.to<int>(1409252120u), Module.tn<int>(3409790830u) != 0).TrimEnd(trim);
			saveButton.Text = Module.to<string>(1496522012u);
		}
		// Both branches get their unit text from A2c.arb.
		firstUnitLabel.Text = A2c.arb();
		secondUnitLabel.Text = A2c.arb();
	}

	/// <summary>
	/// An existing item is changed in place and is not appended again. Only a freshly created Qjb
	/// is added, so one entry is never listed twice. L9b then closes the panel with a dialog
	/// result.
	/// </summary>
	private void OnSaveClick(object sender, EventArgs e)
	{
		bool created = (byte)Module.th<int>(164802758u) != 0;
		if (Item == null) {
			Item = new Qjb();
			created = (byte)Module.ua<int>(3466892911u) != 0;
		}
		Item.ab = nameTextBox.Text;
		// A2c.qbA turns the box text back into the stored number. What happens on unparseable text
		// depends on qbA.
		Item.mA = A2c.qbA(firstTextBox.Text);
		Item.ffl = A2c.qbA(secondTextBox.Text);
		if (created) {
			settings.jX.vH.aAe.Add(Item);
		}
		L9b((DialogResult)Module.ua<int>(3466892911u));
	}

	private void OnCancelClick(object sender, EventArgs e)
	{
		dml();
	}

	/// <summary>
	/// One key goes through saveButton.PerformClick, so it takes exactly the same path as a mouse
	/// click. Another key cancels. Both mark the key as handled.
	/// </summary>
	private void OnPanelKeyDown(object sender, KeyEventArgs e)
	{
		if ((int)e.KeyCode == Module.ua<int>(411868318u)) {
			saveButton.PerformClick();
			e.Handled = Module.to<int>(288991552u) != 0;
		} else if ((int)e.KeyCode == Module.ty<int>(124827508u)) {
			dml();
			e.Handled = Module.to<int>(288991552u) != 0;
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Designer-style layout. It also attaches the Load and KeyDown handlers, so OnPanelLoad runs
	/// when the panel first loads.
	/// </summary>
	private void InitializeComponent()
	{
		contentPanel = new Panel();
		nameTextBox = new rm();
		nameLabel = new nC();
		secondUnitLabel = new nC();
		secondTextBox = new rm();
		firstUnitLabel = new nC();
		firstTextBox = new rm();
		secondLabel = new nC();
		firstLabel = new nC();
		cancelButton = new DXC();
		saveButton = new DXC();
		contentPanel.SuspendLayout();
		this.SuspendLayout();
		contentPanel.Controls.Add(nameTextBox);
		contentPanel.Controls.Add(nameLabel);
		contentPanel.Controls.Add(secondUnitLabel);
		contentPanel.Controls.Add(secondTextBox);
		contentPanel.Controls.Add(firstUnitLabel);
		contentPanel.Controls.Add(firstTextBox);
		contentPanel.Controls.Add(secondLabel);
		contentPanel.Controls.Add(firstLabel);
		contentPanel.Controls.Add(cancelButton);
		contentPanel.Controls.Add(saveButton);
		contentPanel.Location = new Point(Module.tn<int>(4030341283u), Module.th<int>(219021050u));
		contentPanel.Name = Module.to<string>(3176912864u);
		contentPanel.Size = new Size(Module.tn<int>(2131711019u), Module.tn<int>(2605932685u));
		contentPanel.TabIndex = Module.to<int>(2346609607u);
		nameTextBox.Location = new Point(Module.th<int>(504829912u), Module.ua<int>(328473973u));
		nameTextBox.Name = Module.to<string>(2616782580u);
		nameTextBox.Padding = new Padding(Module.to<int>(288991552u));
		nameTextBox.PwA = (char)Module.to<int>(2063372570u);
		nameTextBox.Size = new Size(Module.ua<int>(2873727520u), Module.ty<int>(3305710622u));
		nameTextBox.TabIndex = Module.to<int>(2063372570u);
		nameLabel.Location = new Point(Module.ty<int>(3424137969u), Module.ua<int>(328473973u));
		nameLabel.Name = Module.tn<string>(455401563u);
		nameLabel.Size = new Size(Module.to<int>(1185070024u), Module.th<int>(3160028633u));
		nameLabel.TabIndex = Module.tn<int>(353465807u);
		nameLabel.Text = Module.ty<string>(1093095701u);
		nameLabel.TextAlign = (ContentAlignment)Module.ty<int>(3121146710u);
		secondUnitLabel.Location = new Point(Module.tn<int>(1390775514u), Module.ty<int>(2564304341u));
		secondUnitLabel.Name = Module.ua<string>(137895025u);
		secondUnitLabel.Size = new Size(Module.th<int>(482753809u), Module.ty<int>(3305710622u));
		secondUnitLabel.TabIndex = Module.ty<int>(1153678287u);
		secondUnitLabel.TextAlign = (ContentAlignment)Module.ua<int>(3384282314u);
		secondTextBox.GdA = (rm.rp)Module.to<int>(382981718u);
		secondTextBox.Location = new Point(Module.ua<int>(2112205943u), Module.tn<int>(605542562u));
		secondTextBox.fbb = Module.to<int>(382981718u);
		secondTextBox.Name = Module.th<string>(2254092289u);
		secondTextBox.Padding = new Padding(Module.to<int>(288991552u));
		secondTextBox.PwA = (char)Module.to<int>(2063372570u);
		secondTextBox.Size = new Size(Module.to<int>(3263019273u), Module.ua<int>(381302146u));
		secondTextBox.TabIndex = Module.ty<int>(811694464u);
		firstUnitLabel.Location = new Point(Module.tn<int>(1390775514u), Module.th<int>(589087907u));
		firstUnitLabel.Name = Module.to<string>(2661872307u);
		firstUnitLabel.Size = new Size(Module.tn<int>(4030341283u), Module.th<int>(3160028633u));
		firstUnitLabel.TabIndex = Module.th<int>(3504865658u);
		firstUnitLabel.TextAlign = (ContentAlignment)Module.th<int>(482753809u);
		firstTextBox.GdA = (rm.rp)Module.tn<int>(2385317250u);
		firstTextBox.Location = new Point(Module.ua<int>(2112205943u), Module.th<int>(589087907u));
		firstTextBox.fbb = Module.tn<int>(2385317250u);
		firstTextBox.Name = Module.to<string>(2614877224u);
		firstTextBox.Padding = new Padding(Module.to<int>(288991552u));
		firstTextBox.PwA = (char)Module.ua<int>(328473973u);
		firstTextBox.Size = new Size(Module.tn<int>(2271650421u), Module.tn<int>(3511221851u));
		firstTextBox.TabIndex = Module.th<int>(3982317856u);
		secondLabel.Location = new Point(Module.to<int>(2063372570u), Module.tn<int>(605542562u));
		secondLabel.Name = Module.th<string>(1829807140u);
		secondLabel.Size = new Size(Module.ty<int>(556393699u), Module.tn<int>(3511221851u));
		secondLabel.TabIndex = Module.tn<int>(273118612u);
		secondLabel.Text = Module.ua<string>(3628922085u);
		secondLabel.TextAlign = (ContentAlignment)Module.to<int>(2016377487u);
		firstLabel.Location = new Point(Module.tn<int>(3409790830u), Module.ua<int>(1237190540u));
		firstLabel.Name = Module.ua<string>(2284986799u);
		firstLabel.Size = new Size(Module.th<int>(504829912u), Module.th<int>(3160028633u));
		firstLabel.TabIndex = Module.ty<int>(2901939199u);
		firstLabel.Text = Module.ua<string>(3381874042u);
		firstLabel.TextAlign = (ContentAlignment)Module.to<int>(2016377487u);
		cancelButton.DialogResult = (DialogResult)Module.tn<int>(2395094425u);
		cancelButton.FlatStyle = (FlatStyle)Module.th<int>(164802758u);
		cancelButton.Font = new Font(Module.ua<string>(3681415412u), Module.th<float>(4127994289u), (FontStyle)Module.ua<int>(328473973u), (GraphicsUnit)Module.ua<int>(3137234271u), (byte)Module.ua<int>(328473973u));
		cancelButton.Location = new Point(Module.ty<int>(59090387u), Module.th<int>(416366945u));
		cancelButton.fka = Module.th<int>(3235876684u);
		cancelButton.Name = Module.ty<string>(1556109939u);
		cancelButton.Size = new Size(Module.ua<int>(4277323921u), Module.ua<int>(296340305u));
		cancelButton.EhB = Module.to<float>(2063372570u);
		cancelButton.TabIndex = Module.tn<int>(2178467099u);
		cancelButton.Text = Module.ty<string>(824451799u);
		cancelButton.UseVisualStyleBackColor = Module.ua<int>(3466892911u) != 0;
		cancelButton.Click += new EventHandler(OnCancelClick);
		saveButton.FlatStyle = (FlatStyle)Module.to<int>(2063372570u);
		saveButton.Font = new Font(Module.ua<string>(3681415412u), Module.to<float>(1537527599u), (FontStyle)Module.ua<int>(3466892911u), (GraphicsUnit)Module.ua<int>(3137234271u), (byte)Module.ua<int>(328473973u));
		saveButton.Location = new Point(Module.to<int>(2063372570u), Module.ty<int>(3037762406u));
		saveButton.fka = Module.tn<int>(2248436800u);
		saveButton.Name = Module.th<string>(185833593u);
		saveButton.Size = new Size(Module.to<int>(4007308082u), Module.ty<int>(2564304341u));
		saveButton.EhB = Module.tn<float>(3409790830u);
		saveButton.TabIndex = Module.ty<int>(3706183291u);
		saveButton.Text = Module.to<string>(1496522012u);
		saveButton.UseVisualStyleBackColor = Module.tn<int>(1577470996u) != 0;
		saveButton.Click += new EventHandler(OnSaveClick);
		this.AutoScaleDimensions = new SizeF(Module.tn<float>(1480299565u), Module.ua<float>(1134202495u));
		this.AutoScaleMode = (AutoScaleMode)Module.to<int>(288991552u);
		this.Controls.Add(contentPanel);
		fen = Module.ua<int>(3466892911u) != 0;
		mtB = Module.tn<int>(1577470996u) != 0;
		fep = Module.to<string>(1355536763u);
		this.Name = Module.ua<string>(2368381144u);
		this.Size = new Size(Module.ua<int>(2200452410u), Module.to<int>(2608909918u));
		this.Text = Module.ty<string>(3739886563u);
		this.Load += new EventHandler(OnPanelLoad);
		this.KeyDown += new KeyEventHandler(OnPanelKeyDown);
		contentPanel.ResumeLayout(Module.to<int>(2063372570u) != 0);
		this.ResumeLayout(Module.th<int>(164802758u) != 0);
	}
}
