/*
 * Shows this machine's identifier for licensing. On load it joins the license manager's machine
 * hash and machine key into the text box and tries to copy the result to the clipboard. If reading
 * the identifier fails, the error is logged and reported through the shared dialog registry. A
 * press of one stored key code calls BOB and marks the key event handled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

internal class DiagnosticsForm : DialogBase
{
	public DiagnosticsForm()
	{
		this.InitializeComponent();
	}

	private void FormLoaded(object b, System.EventArgs i)
	{
		// The designer runs Load too, so returning here keeps it from calling the license manager.
		if (base.DesignMode)
		{
			return;
		}
		try
		{
			string text = this.licenseManager.GetMachineHash();
			string text2 = this.licenseManager.GetMachineKey();
			this.machineIdTextBox.Text = text + Module1.wp<string>(2806622275u) + text2;
			// Clipboard errors are swallowed on their own so the identifier stays in the text box
			// even when copying fails.
			try
			{
				Clipboard.SetText(this.machineIdTextBox.Text);
			}
			catch (Exception)
			{
			}
		}
		catch (Exception ex)
		{
			// A failure in either license manager call lands here, so the text box keeps whatever
			// text it had before.
			this.logger.Error(ex, Module1.ws<string>(1177355753u));
			this.dialogs.ShowDialog(this, Module1.ws<string>(3532094866u) + Environment.NewLine + Environment.NewLine + Module1.xf<string>(715155859u), Module1.wr<string>(2997834514u), (MessageIcon)Module1.xa<int>(3702629010u), (MessageButtons)Module1.xa<int>(2194525241u), null);
		}
	}

	private void DialogKeyDown(object b, KeyEventArgs i)
	{
		if ((int)i.KeyCode == Module1.wp<int>(2369433588u))
		{
			this.BOB();
			i.Handled = (Module1.ws<int>(3943356771u) != 0);
		}
	}

	protected override void Dispose(bool b)
	{
		if (b && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(b);
	}

	private void InitializeComponent()
	{
		this.contentPanel = new ContentPanel();
		this.introLabel = new ThemedLabel();
		this.hintLabel = new ThemedLabel();
		this.captionLabel = new ThemedLabel();
		this.machineIdTextBox = new FilteredTextBox();
		this.contentPanel.SuspendLayout();
		base.SuspendLayout();
		this.contentPanel.AutoSize = (Module1.xa<int>(2025745891u) != 0);
		this.contentPanel.AutoSizeMode = (AutoSizeMode)Module1.wr<int>(4136959822u);
		this.contentPanel.Controls.Add(this.introLabel);
		this.contentPanel.Controls.Add(this.hintLabel);
		this.contentPanel.Controls.Add(this.captionLabel);
		this.contentPanel.Controls.Add(this.machineIdTextBox);
		this.contentPanel.Location = new Point(Module1.wr<int>(3291333291u), Module1.xa<int>(2954032316u));
		this.contentPanel.Margin = new Padding(Module1.wp<int>(1931967580u), Module1.xf<int>(3096000459u), Module1.xf<int>(1168351085u), Module1.wr<int>(3291333291u));
		this.contentPanel.Name = Module1.ws<string>(4000572635u);
		this.contentPanel.Size = new Size(Module1.wr<int>(1911680619u), Module1.xa<int>(3366200360u));
		this.contentPanel.TabIndex = Module1.wp<int>(3975897942u);
		this.introLabel.Location = new Point(Module1.wp<int>(3761960705u), Module1.wp<int>(795919624u));
		this.introLabel.Name = Module1.xf<string>(2829011008u);
		this.introLabel.Size = new Size(Module1.ws<int>(695715448u), Module1.xf<int>(1290079831u));
		this.introLabel.TabIndex = Module1.wp<int>(1931967580u);
		this.introLabel.Text = Module1.wp<string>(3226426126u);
		this.hintLabel.Location = new Point(Module1.xa<int>(3702629010u), Module1.xf<int>(3293876889u));
		this.hintLabel.Name = Module1.wp<string>(3392087717u);
		this.hintLabel.Size = new Size(Module1.wp<int>(3640598615u), Module1.xf<int>(3833598247u));
		this.hintLabel.TabIndex = Module1.ws<int>(420699992u);
		this.hintLabel.Text = Module1.xa<string>(3702575681u);
		this.captionLabel.Location = new Point(Module1.ws<int>(458507554u), Module1.wr<int>(4136959822u));
		this.captionLabel.Name = Module1.xa<string>(3823705003u);
		this.captionLabel.Size = new Size(Module1.xa<int>(3312537576u), Module1.ws<int>(3269681915u));
		this.captionLabel.TabIndex = Module1.ws<int>(3943356771u);
		this.captionLabel.Text = Module1.xa<string>(1519354512u);
		this.machineIdTextBox.Location = new Point(Module1.xf<int>(887652438u), Module1.xf<int>(1290079831u));
		this.machineIdTextBox.Multiline = (Module1.xa<int>(2025745891u) != 0);
		this.machineIdTextBox.Name = Module1.wr<string>(1922639460u);
		this.machineIdTextBox.Padding = new Padding(Module1.wr<int>(3293658459u));
		this.machineIdTextBox.Size = new Size(Module1.xa<int>(3312537576u), Module1.wp<int>(1202417144u));
		this.machineIdTextBox.TabIndex = Module1.wp<int>(3761960705u);
		this.AutoScaleMode = (AutoScaleMode)Module1.xf<int>(887652438u);
		this.AutoSize = (Module1.xf<int>(2291145673u) != 0);
		this.AutoSizeMode = (AutoSizeMode)Module1.wr<int>(4136959822u);
		this.Controls.Add(this.contentPanel);
		this.HandlesKeys = (Module1.xf<int>(2291145673u) != 0);
		this.HeaderText = Module1.ws<string>(4113995321u);
		this.MinimumSize = new Size(Module1.xa<int>(3891421042u), Module1.wp<int>(824139584u));
		this.Name = Module1.wp<string>(232944052u);
		this.Size = new Size(Module1.wr<int>(718925191u), Module1.wr<int>(3257534721u));
		this.Text = Module1.xf<string>(3596624639u);
		this.Load += this.FormLoaded;
		this.KeyDown += this.DialogKeyDown;
		this.contentPanel.ResumeLayout(Module1.wp<int>(3761960705u) != 0);
		base.ResumeLayout(Module1.xa<int>(3702629010u) != 0);
		base.PerformLayout();
	}

	private readonly LicenseManager2 licenseManager = LicenseManager2.Instance;

	private readonly ControlDialogRegistry dialogs = ControlDialogRegistry.Instance;

	private readonly NLog.Logger logger = NLog.LogManager.GetLogger(Module1.wp<string>(3263047026u));

	private System.ComponentModel.IContainer components;

	private ContentPanel contentPanel;

	private ThemedLabel introLabel;

	private FilteredTextBox machineIdTextBox;

	private ThemedLabel captionLabel;

	private ThemedLabel hintLabel;
}
