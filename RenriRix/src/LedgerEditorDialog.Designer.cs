using System;

internal class LedgerEditorDialog : DialogBase
{
	private System.ComponentModel.IContainer components;

	private ContentPanel contentPanel;

	private ThemedButton closeButton;

	private LedgerEditorControl ledgerEditor;

	private readonly AppContext appContext = AppContext.Instance;

	private readonly LicenseManager2 licenseManager = LicenseManager2.Instance;

	public LedgerEditorDialog()
	{
		InitializeComponent();
	}

	private void LedgerEditorDialog_Load(object sender, EventArgs e)
	{
		if (base.DesignMode)
		{
				return;
		}
		uint keyDuration = licenseManager.GetKeyDuration(null);
		ledgerEditor.LoadLedger(keyDuration, appContext.Config);
	}

	private void CloseButton_Click(object sender, EventArgs e)
	{
		CloseWithResult((System.Windows.Forms.DialogResult)Module1.wr<int>(3293658459u));
	}

	private void LedgerEditorDialog_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		System.Windows.Forms.Keys keyCode = e.KeyCode;
		if ((int)keyCode == Module1.xf<int>(1168351085u))
		{
			closeButton.PerformClick();
			e.Handled = Module1.ws<int>(3943356771u) != 0;
			return;
		}
		if ((int)keyCode != Module1.wr<int>(664367377u))
		{
			return;
		}
		BOB();
		e.Handled = Module1.xa<int>(2025745891u) != 0;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
				components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		contentPanel = new ContentPanel();
		ledgerEditor = new LedgerEditorControl();
		closeButton = new ThemedButton();
		contentPanel.SuspendLayout();
		SuspendLayout();
		contentPanel.AutoSize = Module1.ws<int>(3943356771u) != 0;
		contentPanel.AutoSizeMode = (System.Windows.Forms.AutoSizeMode)Module1.xa<int>(3702629010u);
		contentPanel.Controls.Add(ledgerEditor);
		contentPanel.Controls.Add(closeButton);
		contentPanel.Location = new System.Drawing.Point(Module1.ws<int>(1683136563u), Module1.xa<int>(48043719u));
		contentPanel.Margin = new System.Windows.Forms.Padding(Module1.xf<int>(3096000459u), Module1.wp<int>(1931967580u), Module1.xf<int>(1449049732u), Module1.ws<int>(2360928175u));
		contentPanel.Name = Module1.wp<string>(2418728499u);
		contentPanel.Size = new System.Drawing.Size(Module1.xa<int>(3318157988u), Module1.ws<int>(1586064856u));
		contentPanel.TabIndex = Module1.wp<int>(2889895550u);
		ledgerEditor.BackColor = System.Drawing.Color.Black;
		ledgerEditor.Font = new System.Drawing.Font(Module1.wr<string>(1417873065u), Module1.wp<float>(105501950u), (System.Drawing.FontStyle)Module1.ws<int>(458507554u), (System.Drawing.GraphicsUnit)Module1.wp<int>(1931967580u), (byte)Module1.xf<int>(887652438u));
		ledgerEditor.ForeColor = System.Drawing.Color.White;
		ledgerEditor.Location = new System.Drawing.Point(Module1.wr<int>(4136959822u), Module1.ws<int>(458507554u));
		ledgerEditor.Margin = new System.Windows.Forms.Padding(Module1.xa<int>(288298111u));
		ledgerEditor.MaximumSize = new System.Drawing.Size(Module1.wr<int>(2747271857u), Module1.ws<int>(76007431u));
		ledgerEditor.MinimumSize = new System.Drawing.Size(Module1.ws<int>(2390502225u), Module1.wp<int>(4113775882u));
		ledgerEditor.Name = Module1.xf<string>(3971265379u);
		ledgerEditor.Size = new System.Drawing.Size(Module1.ws<int>(2390502225u), Module1.xf<int>(1349547701u));
		ledgerEditor.TabIndex = Module1.xa<int>(1313888844u);
		closeButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.xa<int>(3702629010u);
		closeButton.Font = new System.Drawing.Font(Module1.xa<string>(1198659273u), Module1.wp<float>(3394926264u), (System.Drawing.FontStyle)Module1.wr<int>(3293658459u), (System.Drawing.GraphicsUnit)Module1.ws<int>(2398735737u), (byte)Module1.xf<int>(887652438u));
		closeButton.Location = new System.Drawing.Point(Module1.ws<int>(4022780904u), Module1.wr<int>(334165643u));
		closeButton.Name = Module1.wp<string>(738635400u);
		closeButton.Size = new System.Drawing.Size(Module1.wr<int>(2874616622u), Module1.wr<int>(2411424471u));
		closeButton.TabIndex = Module1.wr<int>(2526492409u);
		closeButton.Text = Module1.wr<string>(4028228267u);
		closeButton.UseVisualStyleBackColor = Module1.ws<int>(3943356771u) != 0;
		closeButton.Click += CloseButton_Click;
		AutoScaleMode = (System.Windows.Forms.AutoScaleMode)Module1.wp<int>(3761960705u);
		AutoSize = Module1.wp<int>(2385525470u) != 0;
		AutoSizeMode = (System.Windows.Forms.AutoSizeMode)Module1.ws<int>(458507554u);
		base.Controls.Add(contentPanel);
		HandlesKeys = Module1.wp<int>(2385525470u) != 0;
		HeaderText = Module1.ws<string>(618475835u);
		base.Name = Module1.wr<string>(3033818862u);
		Size = new System.Drawing.Size(Module1.wp<int>(1868672313u), Module1.wr<int>(2951579983u));
		Text = Module1.wr<string>(4102038412u);
		Load += LedgerEditorDialog_Load;
		KeyDown += LedgerEditorDialog_KeyDown;
		contentPanel.ResumeLayout(Module1.xf<int>(887652438u) != 0);
		ResumeLayout(Module1.ws<int>(458507554u) != 0);
		PerformLayout();
	}

}
