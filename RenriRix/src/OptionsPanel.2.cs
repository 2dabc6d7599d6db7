/*
 * Shows text produced by a ContentFormatter, with two check boxes that switch historic entries and
 * imperial units in the shared settings. Assigning Model calls RefreshView, which picks a title by
 * unit system, formats the content, keeps the scroll position and enables the check boxes. A null
 * model or an empty title clears the view instead. Load copies the settings into the check boxes
 * before setting loaded, so only later user changes are written back. Colors are reapplied on each
 * ColorsChanged event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NLog;

internal class OptionsPanel : UserControl
{
	private ContentFormatter formatter;

	private bool active;

	private bool loaded;

	private IContainer components;

	private TableLayoutPanel layoutPanel;

	private Panel settingsPanel;

	private CheckBoxControl imperialCheckBox;

	private LabelControl categoryLabel;

	private CheckBoxControl historicCheckBox;

	private LabelControl topLabel;

	private LabelControl beamLabel;

	private RichTextViewer htmlViewer;

	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public ContentFormatter Model
	{
		get
		{
			return this.formatter;
		}
		// Assigning a model, including null, refreshes the view at once.
		set
		{
			this.formatter = value;
			this.RefreshView();
		}
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[Browsable(false)]
	public bool Active
	{
		get
		{
			return this.active;
		}
		// Only the imperial check box is highlighted or unhighlighted.
		set
		{
			this.active = value;
			if (this.active)
			{
				Bindings.Highlight(this.imperialCheckBox);
			}
			else
			{
				Bindings.Unhighlight(this.imperialCheckBox);
			}
		}
	}

	private AppState2 state = AppState2.Instance;

	private Logger logger = LogManager.GetLogger("LongestRunway");

	public OptionsPanel()
	{
		this.InitializeComponent();
	}

	/// <summary>
	/// The check boxes are set from settings while loaded is still false, so the CheckedChanged
	/// events this raises are ignored and do not write back. If an exception occurs, loaded stays
	/// false and the check boxes never update settings.
	/// </summary>
	private void OptionsPanel_Load(object sender, EventArgs e)
	{
		if (!this.DesignMode)
		{
			try
			{
				this.historicCheckBox.Checked = this.state.Settings.RunwayView.ShowHistoric;
				this.imperialCheckBox.Checked = this.state.Settings.RunwayView.ShowImperial;
				this.state.Events.ColorsChanged += this.ApplyColors;
				this.ApplyColors();
				this.loaded = true;
			}
			catch (Exception ex)
			{
				this.logger.Error(ex, "Error during loading Runways and Procedures");
			}
		}
	}

	private void ApplyColors()
	{
		this.ForeColor = Bindings.GetForeColor(this.DesignMode, base.Enabled);
		this.BackColor = Bindings.GetBackColor(this.DesignMode);
	}

	public void SetCaption(string caption)
	{
		this.topLabel.Text = caption;
	}

	/// <summary>
	/// Chooses the title by the saved unit setting. A null model or an empty title clears the view
	/// and disables both check boxes.
	/// </summary>
	private void RefreshView()
	{
		try
		{
			if (this.formatter == null)
			{
				this.ClearView();
				return;
			}
			string text = string.Empty;
			if (this.state.Settings.RunwayView.ShowImperial)
			{
				text = this.formatter.GetTitle(ContentFormatter.UnitSystem.Imperial);
			}
			else
			{
				text = this.formatter.GetTitle(ContentFormatter.UnitSystem.Metric);
			}
			if (string.IsNullOrEmpty(text))
			{
				this.ClearView();
				return;
			}
			// The scroll position is captured before the text is replaced and is restored
			// afterwards, but only when it was above zero.
			int value = this.htmlViewer.VerticalScroll.Value;
			if (this.topLabel.Text != text)
			{
				this.topLabel.Text = text;
			}
			string text2 = this.formatter.Format(this.state.Settings.RunwayView.ShowHistoric, this.state.Settings.RunwayView.ShowImperial);
			// When historic entries are hidden, the formatted text is placed into the
			// HistoricHiddenFormat resource as argument 0.
			if (!this.state.Settings.RunwayView.ShowHistoric)
			{
				text2 = string.Format(AppResources.HistoricHiddenFormat, text2);
			}
			// Assigned only when different, so a refresh with unchanged content leaves the viewer
			// untouched.
			if (this.htmlViewer.Text != text2)
			{
				this.htmlViewer.Text = text2;
			}
			if (value > 0)
			{
				this.htmlViewer.VerticalScroll.Value = value;
			}
			this.historicCheckBox.Enabled = true;
			this.imperialCheckBox.Enabled = true;
		}
		catch (Exception ex)
		{
			// Errors are logged and not rethrown, so the view keeps whatever state it reached.
			this.logger.Error(ex, "Error during updating RunwayView");
		}
	}

	/// <summary>
	/// The check boxes stay disabled until a later RefreshView succeeds.
	/// </summary>
	private void ClearView()
	{
		this.topLabel.Text = string.Empty;
		this.htmlViewer.Text = string.Empty;
		this.historicCheckBox.Enabled = false;
		this.imperialCheckBox.Enabled = false;
	}

	/// <summary>
	/// Saves the new choice and redraws, but only once loading has finished.
	/// </summary>
	private void HistoricCheckBox_CheckedChanged(object sender, EventArgs e)
	{
		if (this.loaded)
		{
			this.state.Settings.RunwayView.ShowHistoric = this.historicCheckBox.Checked;
			this.RefreshView();
		}
	}

	private void ImperialCheckBox_CheckedChanged(object sender, EventArgs e)
	{
		if (this.loaded)
		{
			this.state.Settings.RunwayView.ShowImperial = this.imperialCheckBox.Checked;
			this.RefreshView();
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds a two-column table. A fixed 100-pixel column holds beamLabel above the settings
	/// panel, and a stretching column holds the title above the viewer. The first row sizes to its
	/// content and the second fills the rest.
	/// </summary>
	private void InitializeComponent()
	{
		this.layoutPanel = new TableLayoutPanel();
		this.settingsPanel = new Panel();
		this.imperialCheckBox = new CheckBoxControl();
		this.categoryLabel = new LabelControl();
		this.historicCheckBox = new CheckBoxControl();
		this.topLabel = new LabelControl();
		this.beamLabel = new LabelControl();
		this.htmlViewer = new RichTextViewer();
		this.layoutPanel.SuspendLayout();
		this.settingsPanel.SuspendLayout();
		base.SuspendLayout();
		this.layoutPanel.ColumnCount = 2;
		this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100f));
		this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		this.layoutPanel.Controls.Add(this.settingsPanel, 0, 1);
		this.layoutPanel.Controls.Add(this.topLabel, 1, 0);
		this.layoutPanel.Controls.Add(this.beamLabel, 0, 0);
		this.layoutPanel.Controls.Add(this.htmlViewer, 1, 1);
		this.layoutPanel.Dock = DockStyle.Fill;
		this.layoutPanel.Location = new Point(0, 0);
		this.layoutPanel.Margin = new Padding(0);
		this.layoutPanel.Name = "runwayViewControlTableLayoutPanel";
		this.layoutPanel.RowCount = 2;
		this.layoutPanel.RowStyles.Add(new RowStyle());
		this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
		this.layoutPanel.Size = new Size(504, 279);
		this.layoutPanel.TabIndex = 1;
		this.settingsPanel.Controls.Add(this.imperialCheckBox);
		this.settingsPanel.Controls.Add(this.categoryLabel);
		this.settingsPanel.Controls.Add(this.historicCheckBox);
		this.settingsPanel.Dock = DockStyle.Fill;
		this.settingsPanel.Location = new Point(0, 19);
		this.settingsPanel.Margin = new Padding(0);
		this.settingsPanel.Name = "settingsPanel";
		this.settingsPanel.Size = new Size(504, 74);
		this.settingsPanel.TabIndex = 3;
		this.imperialCheckBox.Anchor = AnchorStyles.Left;
		this.imperialCheckBox.CheckAlign = ContentAlignment.TopLeft;
		this.imperialCheckBox.Location = new Point(1, 49);
		this.imperialCheckBox.Name = "showImperialCheckBox";
		this.imperialCheckBox.Size = new Size(171, 24);
		this.imperialCheckBox.TabIndex = 0;
		this.imperialCheckBox.Text = "Metric System";
		this.imperialCheckBox.TextAlign = ContentAlignment.TopLeft;
		this.imperialCheckBox.UseVisualStyleBackColor = true;
		this.imperialCheckBox.CheckedChanged += this.ImperialCheckBox_CheckedChanged;
		this.categoryLabel.Anchor = AnchorStyles.Right;
		this.categoryLabel.Location = new Point(0, 0);
		this.categoryLabel.Margin = new Padding(1);
		this.categoryLabel.Name = "categoryLabel";
		this.categoryLabel.Size = new Size(213, 18);
		this.categoryLabel.TabIndex = 0;
		this.categoryLabel.Text = "CAT1";
		this.categoryLabel.TextAlign = ContentAlignment.MiddleLeft;
		this.historicCheckBox.Anchor = AnchorStyles.Left;
		this.historicCheckBox.Location = new Point(0, 24);
		this.historicCheckBox.Name = "showHistoricCheckBox";
		this.historicCheckBox.Size = new Size(234, 24);
		this.historicCheckBox.TabIndex = 1;
		this.historicCheckBox.Text = "Show historic revisions";
		this.historicCheckBox.UseVisualStyleBackColor = true;
		this.historicCheckBox.CheckedChanged += this.HistoricCheckBox_CheckedChanged;
		this.topLabel.AutoSize = true;
		this.topLabel.Dock = DockStyle.Fill;
		this.topLabel.Font = new Font("Seoge UI", 7.8f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.topLabel.Location = new Point(6, 0);
		this.topLabel.Margin = new Padding(0);
		this.topLabel.Name = "topLabel";
		this.topLabel.Padding = new Padding(8, 0, 0, 0);
		this.topLabel.Size = new Size(493, 18);
		this.topLabel.TabIndex = 1;
		this.topLabel.UseMnemonic = false;
		this.beamLabel.Anchor = AnchorStyles.Left;
		this.beamLabel.Location = new Point(0, 0);
		this.beamLabel.Margin = new Padding(0);
		this.beamLabel.Name = "ilsBeamUpLabel";
		this.beamLabel.Size = new Size(498, 11);
		this.beamLabel.TabIndex = 2;
		this.beamLabel.Text = "I'm at Z%2:F at E%3:S speed.";
		this.beamLabel.TextAlign = ContentAlignment.MiddleCenter;
		this.htmlViewer.AutoScroll = true;
		this.htmlViewer.BaseStylesheet = null;
		this.htmlViewer.Cursor = Cursors.IBeam;
		this.htmlViewer.Dock = DockStyle.Fill;
		this.htmlViewer.Location = new Point(3, 19);
		this.htmlViewer.Margin = new Padding(0);
		this.htmlViewer.Name = "html";
		this.htmlViewer.Size = new Size(498, 257);
		this.htmlViewer.TabIndex = 4;
		this.htmlViewer.Text = null;
		this.htmlViewer.UseSystemCursors = true;
		base.AutoScaleDimensions = new SizeF(7f, 14f);
		base.AutoScaleMode = AutoScaleMode.Font;
		this.BackColor = Color.Black;
		base.Controls.Add(this.layoutPanel);
		this.Font = new Font("Segoe UI", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.ForeColor = Color.White;
		this.Margin = new Padding(7);
		base.Name = "RunwayView";
		base.Size = new Size(633, 279);
		base.Load += this.OptionsPanel_Load;
		this.layoutPanel.ResumeLayout(performLayout: false);
		this.layoutPanel.PerformLayout();
		this.settingsPanel.ResumeLayout(performLayout: false);
		base.ResumeLayout(performLayout: false);
	}
}
