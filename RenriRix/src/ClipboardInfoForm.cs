/*
 * A popup that, when loaded, shows in infoBox the first infoProvider value joined by a separator
 * to the second, and tries to copy that text to the clipboard. If building the text fails, the
 * error is logged and reported through the dispatcher. A key check in HandleKeyDown closes the
 * dialog as cancelled through the base class.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NLog;

internal class ClipboardInfoForm : PopupDialogBase
{
	private IContainer components;

	private Panel contentPanel;

	private ColoredLabel headerLabel;

	private InputBox infoBox;

	private ColoredLabel infoLabel;

	private ColoredLabel hintLabel;

	/// <summary>
	/// Each shared instance is read from its type's mg member when the form is constructed.
	/// </summary>
	private AppContext appContext = AppContext.mg;

	private InfoProvider infoProvider = InfoProvider.mg;

	private Dispatcher dispatcher = Dispatcher.mg;

	private Logger logger = LogManager.GetLogger(Module.aan<string>(381187583u));

	public ClipboardInfoForm()
	{
		InitializeComponent();
	}

	private void HandleLoad(object sender, EventArgs e)
	{
		// The Load handler also runs in the designer, so provider calls are skipped there.
		if (DesignMode)
		{
			return;
		}
		try
		{
			string text = infoProvider.blb();
			string contactMail = infoProvider.ccx();
			infoBox.Text = text + Module.aal<string>(253151620u) + contactMail;
			// A clipboard failure is swallowed here so that it does not reach the outer catch and
			// raise the error dialog while the text is already shown.
			try
			{
				Clipboard.SetText(infoBox.Text);
			}
			catch (Exception)
			{
			}
		}
		catch (Exception ex)
		{
			// The dispatcher call uses this form as the owner of the message it shows.
			logger.Error(ex, Module.aal<string>(982398991u));
			dispatcher.Kn(this, Module.aam<string>(4126618333u) + Environment.NewLine + Environment.NewLine + Module.aan<string>(4278788663u), Module.aan<string>(2267685122u), (MessageIcon)Module.aan<int>(717051545u), (MessageButtons)Module.aal<int>(3846993739u), null);
		}
	}

	private void HandleKeyDown(object sender, KeyEventArgs e)
	{
		// The key code is compared to a value from Module; on a match the dialog closes as
		// cancelled and Handled is set from another Module value.
		if ((int)e.KeyCode == Module.aam<int>(3047413113u))
		{
			CloseAsCancel();
			e.Handled = Module.aal<int>(1984455131u) != 0;
		}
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
		contentPanel = new Panel();
		hintLabel = new ColoredLabel();
		infoLabel = new ColoredLabel();
		headerLabel = new ColoredLabel();
		infoBox = new InputBox();
		contentPanel.SuspendLayout();
		SuspendLayout();
		contentPanel.Controls.Add(hintLabel);
		contentPanel.Controls.Add(infoLabel);
		contentPanel.Controls.Add(headerLabel);
		contentPanel.Controls.Add(infoBox);
		contentPanel.Location = new Point(Module.aan<int>(2156849128u), Module.aal<int>(2296379840u));
		contentPanel.Name = Module.aan<string>(1433810685u);
		contentPanel.Size = new Size(Module.aam<int>(2944274713u), Module.aam<int>(1830969885u));
		contentPanel.TabIndex = Module.aal<int>(3544623303u);
		hintLabel.BackColor = Color.Black;
		hintLabel.Font = new Font(Module.aao<string>(101574622u), Module.aam<float>(2826958649u), (FontStyle)Module.aap<int>(3446130816u), (GraphicsUnit)Module.aao<int>(3927762150u), (byte)Module.aal<int>(1965346585u));
		hintLabel.ForeColor = Color.White;
		hintLabel.Location = new Point(Module.aap<int>(3446130816u), Module.aap<int>(4142576967u));
		hintLabel.Name = Module.aao<string>(768123960u);
		hintLabel.Size = new Size(Module.aap<int>(2527917781u), Module.aap<int>(190859653u));
		hintLabel.TabIndex = Module.aal<int>(3846993739u);
		hintLabel.Text = Module.aal<string>(450726003u);
		infoLabel.BackColor = Color.Black;
		infoLabel.Font = new Font(Module.aao<string>(101574622u), Module.aal<float>(229290572u), (FontStyle)Module.aan<int>(717051545u), (GraphicsUnit)Module.aap<int>(3145672894u), (byte)Module.aal<int>(1965346585u));
		infoLabel.ForeColor = Color.White;
		infoLabel.Location = new Point(Module.aal<int>(1965346585u), Module.aal<int>(4034712899u));
		infoLabel.Name = Module.aao<string>(3698926617u);
		infoLabel.Size = new Size(Module.aao<int>(3656229859u), Module.aao<int>(1164361484u));
		infoLabel.TabIndex = Module.aam<int>(806625793u);
		infoLabel.Text = Module.aal<string>(4147140400u);
		headerLabel.BackColor = Color.Black;
		headerLabel.Font = new Font(Module.aam<string>(78729248u), Module.aam<float>(2826958649u), (FontStyle)Module.aao<int>(2642779100u), (GraphicsUnit)Module.aal<int>(3846993739u), (byte)Module.aal<int>(1965346585u));
		headerLabel.ForeColor = Color.White;
		headerLabel.Location = new Point(Module.aam<int>(2420683130u), Module.aan<int>(717051545u));
		headerLabel.Name = Module.aao<string>(2720256893u);
		headerLabel.Size = new Size(Module.aam<int>(2944274713u), Module.aan<int>(1163510084u));
		headerLabel.TabIndex = Module.aan<int>(3671283147u);
		headerLabel.Text = Module.aam<string>(3798295504u);
		infoBox.BackColor = Color.White;
		infoBox.ForeColor = Color.Black;
		infoBox.Location = new Point(Module.aal<int>(1965346585u), Module.aal<int>(2563899484u));
		infoBox.jZb = Module.aan<int>(3671283147u) != 0;
		infoBox.Name = Module.aan<string>(3136176747u);
		infoBox.Padding = new Padding(Module.aao<int>(1871789270u));
		infoBox.vJB = (char)Module.aal<int>(1965346585u);
		infoBox.Size = new Size(Module.aap<int>(2527917781u), Module.aal<int>(450128105u));
		infoBox.TabIndex = Module.aap<int>(3446130816u);
		base.AutoScaleDimensions = new SizeF(Module.aap<float>(2316016247u), Module.aap<float>(4220435340u));
		base.AutoScaleMode = (AutoScaleMode)Module.aal<int>(1984455131u);
		BackColor = Color.Black;
		base.Controls.Add(contentPanel);
		IsModal = (Module.aal<int>(1984455131u) != 0);
		HandleKeys = (Module.aam<int>(3204878840u) != 0);
		Caption = Module.aam<string>(2685776965u);
		base.MinimumSize = new Size(Module.aao<int>(156910751u), Module.aan<int>(3994198411u));
		base.Name = Module.aal<string>(1144821632u);
		base.Size = new Size(Module.aap<int>(534942300u), Module.aal<int>(1286547113u));
		Text = Module.aam<string>(807171825u);
		base.Load += new EventHandler(HandleLoad);
		base.KeyDown += new KeyEventHandler(HandleKeyDown);
		contentPanel.ResumeLayout(Module.aan<int>(717051545u) != 0);
		ResumeLayout(Module.aap<int>(3446130816u) != 0);
	}
}
