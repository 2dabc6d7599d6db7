/*
 * Shows a dialog that offers several ways to import a flight plan: file and profile pickers, a
 * remote fetch, an embedded browser, typed coordinate text, and four lists of named entries.
 * FormLoad turns each source group on or off from settings and storage checks, and it fills the
 * lists of the groups it enables. Selection handlers keep each Load button in step with its list.
 * Every import path passes a FlaggedLabel from ProfileImporter to ShowImportResult, which reports
 * the outcome and closes the dialog with OK only when the result is flagged. The stored-entry
 * group also lets the user delete an entry after a confirmation dialog, and then rebuilds its
 * list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

internal class FlightPlanImportDialog : DialogBase
{
	private IContainer components;
	private ContentPanel contentPanel;
	private ThemedGroupBox groupBoxCoordinates;
	private CircleRadioButton radioSecondaryFormat;
	private ThemedLabel labelCoordinates;
	private CircleRadioButton radioPrimaryFormat;
	private FilteredTextBox textBoxCoordinates;
	private ThemedButton buttonParseCoordinates;
	private ThemedGroupBox groupBoxLocalFiles;
	private ThemedLabel labelLocalFiles;
	private ListBoxControl listLocalFiles;
	private ThemedButton buttonLoadLocalFile;
	private ThemedButton buttonXmlFile;
	private ThemedGroupBox groupBoxExports;
	private ThemedLabel labelExports;
	private ListBoxControl listExports;
	private ThemedButton buttonLoadExport;
	private ThemedGroupBox groupBoxStored;
	private ThemedLabel labelStored;
	private ListBoxControl listStored;
	private ThemedButton buttonLoadStored;
	private ThemedLabel labelStoredHint;
	private ThemedGroupBox groupBoxSaved;
	private ThemedLabel labelSaved;
	private ListBoxControl listSaved;
	private ThemedButton buttonLoadSaved;
	private ThemedButton buttonBrowser;
	private ThemedButton buttonPickProfile;
	private ThemedButton buttonDeleteStored;
	private ThemedButton buttonLegacyProfile;
	private ThemedButton buttonTextBlock;
	private ThemedButton buttonRemote;
	/// <summary>
	/// Both are shared singletons read once at construction. dialogs hosts every message,
	/// confirmation and browser dialog this form opens, and context supplies the checks used in
	/// FormLoad.
	/// </summary>
	private readonly ControlDialogRegistry dialogs = ControlDialogRegistry.Instance;
	private readonly AppContext context = AppContext.Instance;

	public FlightPlanImportDialog()
	{
		this.InitializeComponent();
	}

	/// <summary>
	/// Runs on the Load event wired in InitializeComponent. In design mode it returns before
	/// touching AppContext. Each source section is checked on its own, so a disabled group keeps an
	/// empty list while the other groups still load.
	/// </summary>
	private void FormLoad(object sender, EventArgs e)
	{
		if (this.DesignMode)
		{
			return;
		}
		// The remote button's text changes along with its enabled state, so the button itself
		// shows which case applies.
		if (!this.context.Storage.dQc.Nr())
		{
			this.buttonRemote.Enabled = false;
			this.buttonRemote.Text = Module1.xa<string>(3783634882u);
		}
		else
		{
			this.buttonRemote.Enabled = true;
			this.buttonRemote.Text = Module1.wp<string>(3464170869u);
		}
		// When the stored group is off, the hint label is shown in its place. Otherwise the list
		// is rebuilt through RefreshStoredList, which also sets that group's buttons.
		if (!this.context.Simulation.Settings.Gbe.faC())
		{
			this.groupBoxStored.Enabled = false;
			WindowButtonPainter.RevealControl(this.labelStoredHint);
		}
		else
		{
			this.RefreshStoredList();
			this.groupBoxStored.Enabled = true;
			WindowButtonPainter.HideControl(this.labelStoredHint);
		}
		if (!this.context.Simulation.Settings.Gbe.dmv())
		{
			this.groupBoxLocalFiles.Enabled = false;
		}
		else
		{
			List<string> localFileNames = ProfileImporter.ListLocalFileNames();
			this.listLocalFiles.ClearItems();
			using (List<string>.Enumerator enumerator = localFileNames.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					string fileName = enumerator.Current;
					this.listLocalFiles.AddItem(fileName);
				}
			}
			// The first entry is preselected so Load works at once. An empty list has nothing to
			// select, so its Load button is disabled instead. The exports and saved sections below
			// follow the same rule.
			if (this.listLocalFiles.ItemCount > 0)
			{
				this.listLocalFiles.SelectedIndex = 0;
			}
			else
			{
				this.buttonLoadLocalFile.Enabled = false;
			}
			this.groupBoxLocalFiles.Enabled = true;
		}
		if (!this.context.Simulation.Settings.Gbe.kkB())
		{
			this.groupBoxExports.Enabled = false;
		}
		else
		{
			List<string> exportNames = ProfileImporter.ListExportFileNames();
			this.listExports.ClearItems();
			using (List<string>.Enumerator enumerator2 = exportNames.GetEnumerator())
			{
				while (enumerator2.MoveNext())
				{
					string exportName = enumerator2.Current;
					this.listExports.AddItem(exportName);
				}
			}
			if (this.listExports.ItemCount > 0)
			{
				this.listExports.SelectedIndex = 0;
			}
			else
			{
				this.buttonLoadExport.Enabled = false;
			}
			this.groupBoxExports.Enabled = true;
		}
		// This is the last section, so the early return here skips nothing else.
		if (!this.context.Storage.dQc.ZLA())
		{
			this.groupBoxSaved.Enabled = false;
			return;
		}
		List<string> savedEntries = ProfileImporter.ListSavedEntries();
		this.listSaved.ClearItems();
		using (List<string>.Enumerator enumerator3 = savedEntries.GetEnumerator())
		{
			while (enumerator3.MoveNext())
			{
				string entryName = enumerator3.Current;
				this.listSaved.AddItem(entryName);
			}
		}
		if (this.listSaved.ItemCount > 0)
		{
			this.listSaved.SelectedIndex = 0;
		}
		else
		{
			this.buttonLoadSaved.Enabled = false;
		}
		this.groupBoxSaved.Enabled = true;
	}

	/// <summary>
	/// Each picker-style handler has the same shape: reset the button's item state, let
	/// ProfileImporter run its own selection with this dialog as owner, then pass the result and a
	/// subject string to ShowImportResult.
	/// </summary>
	private void ButtonXmlFile_Click(object sender, EventArgs e)
	{
		this.renderer.SetItemState(this.buttonXmlFile, false);
		FlaggedLabel result = ProfileImporter.PickXmlFile(this);
		this.ShowImportResult(result, Module1.xf<string>(3229222248u));
	}

	private void ButtonPickProfile_Click(object sender, EventArgs e)
	{
		this.renderer.SetItemState(this.buttonPickProfile, false);
		FlaggedLabel result = ProfileImporter.PickProfile(this);
		this.ShowImportResult(result, Module1.xf<string>(3229222248u));
	}

	private void ButtonTextBlock_Click(object sender, EventArgs e)
	{
		this.renderer.SetItemState(this.buttonTextBlock, false);
		FlaggedLabel result = ProfileImporter.LoadTextBlockProfile(this);
		this.ShowImportResult(result, Module1.xf<string>(3229222248u));
	}

	private void ButtonLegacyProfile_Click(object sender, EventArgs e)
	{
		this.renderer.SetItemState(this.buttonLegacyProfile, false);
		FlaggedLabel result = ProfileImporter.PickLegacyProfile(this);
		this.ShowImportResult(result, Module1.xf<string>(3229222248u));
	}

	private void ButtonBrowser_Click(object sender, EventArgs e)
	{
		this.buttonBrowser.State = ThemedButton.ButtonVisualState.Active;
		// The browser opens as a child dialog. BrowserClosed runs when that dialog closes, not
		// when this method returns, so the button stays Active until then.
		this.dialogs.AttachDialog(this, new BrowserForm(), new DialogBase.ClosedHandler(this.BrowserClosed));
	}

	private void BrowserClosed(DialogBase dialog)
	{
		this.buttonBrowser.State = ThemedButton.ButtonVisualState.Normal;
		BrowserForm browser = (BrowserForm)dialog;
		// A close without OK, or with empty scraped text, is ignored without a message. Only an OK
		// close with text reaches the importer, always in the primary format and together with the
		// browser's DataPoints.
		if (browser.DialogResult != DialogResult.OK || string.IsNullOrEmpty(browser.ScrapedText))
		{
			return;
		}
		this.ImportCoordinates(browser.ScrapedText, true, browser.DataPoints);
	}

	private void ButtonRemote_Click(object sender, EventArgs e)
	{
		this.renderer.SetItemState(this.buttonRemote, false);
		FlaggedLabel result = ProfileImporter.FetchRemoteProfile(this);
		this.ShowImportResult(result, Module1.xa<string>(3952414232u));
	}

	private void ButtonParseCoordinates_Click(object sender, EventArgs e)
	{
		this.renderer.SetItemState(this.buttonParseCoordinates, false);
		// Typed text is parsed in whichever format radio is checked, and the primary one is
		// checked by default. Unlike the browser path, no point list is passed.
		this.ImportCoordinates(this.textBoxCoordinates.Text, this.radioPrimaryFormat.Checked, null);
	}

	private void ImportCoordinates(string text, bool primaryFormat, List<SphericalGeoMath.GeoPoint> points = null)
	{
		FlaggedLabel result = ProfileImporter.ParseCoordinateText(this, text, primaryFormat, points, true);
		this.ShowImportResult(result, Module1.wr<string>(1981875488u));
	}

	/// <summary>
	/// This method only ever disables buttons, and only when the list is empty; enabling them is
	/// left to ListStored_SelectedIndexChanged. It is called from FormLoad and after each confirmed
	/// delete.
	/// </summary>
	private void RefreshStoredList()
	{
		List<string> storedNames = ProfileImporter.ListStoredNames();
		this.listStored.ClearItems();
		using (List<string>.Enumerator enumerator = storedNames.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				string storedName = enumerator.Current;
				this.listStored.AddItem(storedName);
			}
		}
		if (this.listStored.ItemCount > 0)
		{
			this.listStored.SelectedIndex = 0;
			return;
		}
		this.buttonLoadStored.Enabled = false;
		this.buttonDeleteStored.Enabled = false;
	}

	private void ListStored_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (this.listStored.SelectedIndex == -1)
		{
			this.buttonLoadStored.Enabled = false;
			this.buttonDeleteStored.Enabled = false;
			return;
		}
		this.buttonLoadStored.Enabled = true;
		this.buttonDeleteStored.Enabled = true;
	}

	private void ButtonLoadStored_Click(object sender, EventArgs e)
	{
		this.renderer.SetItemState(this.buttonLoadStored, false);
		// The entry name is read by casting the list's DataSource to string, the same way as in
		// the other Load handlers and in the Delete handler.
		string entryName = (string)this.listStored.DataSource;
		FlaggedLabel result = ProfileImporter.LoadStoredEntry(this, entryName);
		this.ShowImportResult(result, Module1.wr<string>(3592342901u));
	}

	private void ButtonDeleteStored_Click(object sender, EventArgs e)
	{
		string entryName = (string)this.listStored.DataSource;
		this.buttonDeleteStored.State = ThemedButton.ButtonVisualState.Active;
		// The entry name is passed as the dialog payload, and DeleteConfirmed reads it back from
		// the result instead of from the list.
		this.dialogs.ShowDialog(this, Module1.wp<string>(1164858289u) + entryName + Module1.wp<string>(2632005102u), Module1.wr<string>(3975344634u), MessageIcon.Confirmation, MessageButtons.Question, entryName, new ControlDialogRegistry.DialogClosedHandler(this.DeleteConfirmed));
	}

	private void DeleteConfirmed(IDialogResultSource result)
	{
		this.buttonDeleteStored.State = ThemedButton.ButtonVisualState.Normal;
		// Any answer other than the confirming value leaves the entry in place; only the button
		// state is reset.
		if ((int)result.DialogResult != Module1.xa<int>(638771444u))
		{
			return;
		}
		string entryName = (string)result.Payload;
		FlaggedLabel deleted = ProfileImporter.DeleteStoredEntry(entryName);
		// A flagged result means the delete succeeded and shows an info message. Otherwise the
		// error message includes its Label as detail. The list is rebuilt in both cases.
		if (deleted.IsFlagged)
		{
			this.dialogs.ShowDialog(this, Module1.wr<string>(2972797141u), Module1.wp<string>(2490151017u), MessageIcon.Default, MessageButtons.Info, null);
		}
		else
		{
			this.dialogs.ShowDialog(this, Module1.ws<string>(2066141207u) + Environment.NewLine + deleted.Label, Module1.xa<string>(4012978893u), MessageIcon.Default, MessageButtons.Error, null);
		}
		this.RefreshStoredList();
	}

	private void ListLocalFiles_SelectedIndexChanged(object sender, EventArgs e)
	{
		this.buttonLoadLocalFile.Enabled = this.listLocalFiles.SelectedIndex != -1;
	}

	private void ButtonLoadLocalFile_Click(object sender, EventArgs e)
	{
		this.renderer.SetItemState(this.buttonLoadLocalFile, false);
		string fileName = (string)this.listLocalFiles.DataSource;
		FlaggedLabel result = ProfileImporter.LoadNamedProfile(this, fileName);
		this.ShowImportResult(result, Module1.wp<string>(3448409304u));
	}

	private void ListExports_SelectedIndexChanged(object sender, EventArgs e)
	{
		this.buttonLoadExport.Enabled = this.listExports.SelectedIndex != -1;
	}

	private void ButtonLoadExport_Click(object sender, EventArgs e)
	{
		this.renderer.SetItemState(this.buttonLoadExport, false);
		string exportName = (string)this.listExports.DataSource;
		FlaggedLabel result = ProfileImporter.LoadNumberedEntries(this, exportName);
		this.ShowImportResult(result, Module1.wr<string>(3592342901u));
	}

	private void ListSaved_SelectedIndexChanged(object sender, EventArgs e)
	{
		this.buttonLoadSaved.Enabled = this.listSaved.SelectedIndex != -1;
	}

	private void ButtonLoadSaved_Click(object sender, EventArgs e)
	{
		this.renderer.SetItemState(this.buttonLoadSaved, false);
		string entryName = (string)this.listSaved.DataSource;
		FlaggedLabel result = ProfileImporter.LoadSavedEntry(this, entryName);
		this.ShowImportResult(result, Module1.ws<string>(882064264u));
	}

	/// <summary>
	/// A null result shows nothing and keeps the dialog open. A flagged result counts as success:
	/// an empty Label gives an info message, a non-empty one gives a warning with the Label
	/// appended, and either way the dialog closes with OK. An unflagged result shows an error with
	/// the Label and leaves the dialog open, so another source can be tried. Each title is the
	/// subject in title case plus a suffix, so "route" becomes "Route".
	/// </summary>
	private void ShowImportResult(FlaggedLabel result, string subject)
	{
		if (result == null)
		{
			return;
		}
		if (result.IsFlagged)
		{
			if (string.IsNullOrEmpty(result.Label))
			{
				this.dialogs.ShowDialog(this, Module1.xa<string>(10135612u) + subject + Module1.xf<string>(2965754194u), CultureInfo.CurrentCulture.TextInfo.ToTitleCase(subject) + Module1.xf<string>(317737625u), MessageIcon.Default, MessageButtons.Info, null);
			}
			else
			{
				this.dialogs.ShowDialog(this, Module1.wr<string>(4117207760u) + subject + Module1.wp<string>(1204427360u) + Environment.NewLine + result.Label, CultureInfo.CurrentCulture.TextInfo.ToTitleCase(subject) + Module1.wp<string>(4154482551u), MessageIcon.Default, MessageButtons.Warning, null);
			}
			this.CloseWithResult(DialogResult.OK);
			return;
		}
		this.dialogs.ShowDialog(this, Module1.ws<string>(1419462380u) + subject + Module1.ws<string>(220431929u) + Environment.NewLine + result.Label, CultureInfo.CurrentCulture.TextInfo.ToTitleCase(subject) + Module1.xa<string>(2626004446u), MessageIcon.Default, MessageButtons.Error, null);
	}

	/// <summary>
	/// Only Escape is handled. It calls BOB and marks the key handled, so the key event goes no
	/// further.
	/// </summary>
	private void HandleKeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode != Keys.Escape)
		{
			return;
		}
		this.BOB();
		e.Handled = true;
	}

	/// <summary>
	/// Follows the standard dispose pattern: components is released only on an explicit dispose,
	/// and then the base class cleans up.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Creates the controls, places each list, label and button inside its group box, and wires
	/// every click, selection, Load and KeyDown handler. Layout is suspended on the panel, each
	/// group box and the form while properties are set, then resumed once at the end, followed by a
	/// single PerformLayout. The lists are Sorted, and radioPrimaryFormat starts checked, which
	/// sets the default format that ButtonParseCoordinates_Click uses.
	/// </summary>
	private void InitializeComponent()
	{
		this.contentPanel = new ContentPanel();
		this.buttonRemote = new ThemedButton();
		this.groupBoxStored = new ThemedGroupBox();
		this.buttonDeleteStored = new ThemedButton();
		this.labelStoredHint = new ThemedLabel();
		this.labelStored = new ThemedLabel();
		this.listStored = new ListBoxControl();
		this.buttonLoadStored = new ThemedButton();
		this.buttonTextBlock = new ThemedButton();
		this.buttonLegacyProfile = new ThemedButton();
		this.buttonPickProfile = new ThemedButton();
		this.buttonBrowser = new ThemedButton();
		this.groupBoxSaved = new ThemedGroupBox();
		this.labelSaved = new ThemedLabel();
		this.listSaved = new ListBoxControl();
		this.buttonLoadSaved = new ThemedButton();
		this.groupBoxExports = new ThemedGroupBox();
		this.labelExports = new ThemedLabel();
		this.listExports = new ListBoxControl();
		this.buttonLoadExport = new ThemedButton();
		this.groupBoxCoordinates = new ThemedGroupBox();
		this.radioSecondaryFormat = new CircleRadioButton();
		this.labelCoordinates = new ThemedLabel();
		this.radioPrimaryFormat = new CircleRadioButton();
		this.textBoxCoordinates = new FilteredTextBox();
		this.buttonParseCoordinates = new ThemedButton();
		this.groupBoxLocalFiles = new ThemedGroupBox();
		this.labelLocalFiles = new ThemedLabel();
		this.listLocalFiles = new ListBoxControl();
		this.buttonLoadLocalFile = new ThemedButton();
		this.buttonXmlFile = new ThemedButton();
		this.contentPanel.SuspendLayout();
		this.groupBoxStored.SuspendLayout();
		this.groupBoxSaved.SuspendLayout();
		this.groupBoxExports.SuspendLayout();
		this.groupBoxCoordinates.SuspendLayout();
		this.groupBoxLocalFiles.SuspendLayout();
		this.SuspendLayout();
		this.contentPanel.AutoSize = true;
		this.contentPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		this.contentPanel.Controls.Add(this.buttonRemote);
		this.contentPanel.Controls.Add(this.groupBoxStored);
		this.contentPanel.Controls.Add(this.buttonTextBlock);
		this.contentPanel.Controls.Add(this.buttonLegacyProfile);
		this.contentPanel.Controls.Add(this.buttonPickProfile);
		this.contentPanel.Controls.Add(this.buttonBrowser);
		this.contentPanel.Controls.Add(this.groupBoxSaved);
		this.contentPanel.Controls.Add(this.groupBoxExports);
		this.contentPanel.Controls.Add(this.groupBoxCoordinates);
		this.contentPanel.Controls.Add(this.groupBoxLocalFiles);
		this.contentPanel.Controls.Add(this.buttonXmlFile);
		this.contentPanel.Location = new Point(Module1.xa<int>(4245706707u), Module1.wp<int>(3537110666u));
		this.contentPanel.Margin = new Padding(3, 3, Module1.wp<int>(646243923u), Module1.ws<int>(2360928175u));
		this.contentPanel.Name = Module1.xf<string>(2414362181u);
		this.contentPanel.Size = new Size(Module1.xa<int>(3163574736u), Module1.ws<int>(137334979u));
		this.contentPanel.TabIndex = 1;
		this.buttonRemote.FlatStyle = FlatStyle.Flat;
		this.buttonRemote.Location = new Point(Module1.xf<int>(216747832u), Module1.wr<int>(502823957u));
		this.buttonRemote.Name = Module1.ws<string>(2480652137u);
		this.buttonRemote.Size = new Size(Module1.wp<int>(1586416085u), Module1.wp<int>(862717704u));
		this.buttonRemote.TabIndex = Module1.wp<int>(2428952353u);
		this.buttonRemote.UseVisualStyleBackColor = true;
		this.buttonRemote.Click += this.ButtonRemote_Click;
		this.groupBoxStored.Controls.Add(this.buttonDeleteStored);
		this.groupBoxStored.Controls.Add(this.labelStoredHint);
		this.groupBoxStored.Controls.Add(this.labelStored);
		this.groupBoxStored.Controls.Add(this.listStored);
		this.groupBoxStored.Controls.Add(this.buttonLoadStored);
		this.groupBoxStored.FlatStyle = FlatStyle.Flat;
		this.groupBoxStored.Location = new Point(Module1.xf<int>(216747832u), Module1.wr<int>(570765426u));
		this.groupBoxStored.LinkUrl = Module1.wr<string>(2127170610u);
		this.groupBoxStored.Name = Module1.wr<string>(2970471973u);
		this.groupBoxStored.Size = new Size(Module1.wp<int>(4146620280u), Module1.xf<int>(1451816664u));
		this.groupBoxStored.TabIndex = Module1.wr<int>(1220566248u);
		this.groupBoxStored.TabStop = false;
		this.groupBoxStored.Text = Module1.ws<string>(4081984514u);
		this.buttonDeleteStored.FlatStyle = FlatStyle.Flat;
		this.buttonDeleteStored.Location = new Point(Module1.ws<int>(4196723942u), Module1.wr<int>(292991484u));
		this.buttonDeleteStored.Name = Module1.xa<string>(1637153360u);
		this.buttonDeleteStored.Size = new Size(Module1.wr<int>(1602405397u), Module1.wp<int>(862717704u));
		this.buttonDeleteStored.TabIndex = 2;
		this.buttonDeleteStored.Text = Module1.ws<string>(4124882511u);
		this.buttonDeleteStored.UseVisualStyleBackColor = true;
		this.buttonDeleteStored.Click += this.ButtonDeleteStored_Click;
		this.labelStoredHint.BorderStyle = BorderStyle.FixedSingle;
		this.labelStoredHint.ShowBorder = true;
		this.labelStoredHint.FlatStyle = FlatStyle.Flat;
		this.labelStoredHint.Font = new Font(Module1.xa<string>(1198659273u), Module1.wr<float>(2031315259u), FontStyle.Bold, GraphicsUnit.Point, 0);
		this.labelStoredHint.Location = new Point(Module1.xa<int>(4031055571u), Module1.wr<int>(2411424471u));
		this.labelStoredHint.Name = Module1.xa<string>(2349010407u);
		this.labelStoredHint.Size = new Size(Module1.xf<int>(1451816664u), Module1.ws<int>(3131866440u));
		this.labelStoredHint.TabIndex = Module1.wr<int>(2801913305u);
		this.labelStoredHint.Text = Module1.wr<string>(1537852034u);
		this.labelStoredHint.TextAlign = (ContentAlignment)Module1.xa<int>(3008584221u);
		this.labelStoredHint.Visible = false;
		this.labelStored.Location = new Point(Module1.xa<int>(4245706707u), Module1.xf<int>(1290079831u));
		this.labelStored.Name = Module1.wp<string>(3081705180u);
		this.labelStored.Size = new Size(Module1.wr<int>(3540582108u), Module1.wr<int>(987509973u));
		this.labelStored.TabIndex = Module1.xf<int>(715897287u);
		this.labelStored.Text = Module1.ws<string>(2274082798u);
		this.labelStored.TextAlign = (ContentAlignment)Module1.wr<int>(3291333291u);
		this.listStored.Sorted = true;
		this.listStored.Location = new Point(Module1.wp<int>(208447598u), Module1.ws<int>(4206637453u));
		this.listStored.Name = Module1.xf<string>(2553321520u);
		this.listStored.Size = new Size(Module1.wr<int>(3540582108u), Module1.wp<int>(1750544424u));
		this.listStored.TabIndex = 0;
		this.listStored.SelectedIndexChanged += this.ListStored_SelectedIndexChanged;
		this.buttonLoadStored.FlatStyle = FlatStyle.Flat;
		this.buttonLoadStored.Location = new Point(Module1.xf<int>(2094934617u), Module1.ws<int>(1253838608u));
		this.buttonLoadStored.Name = Module1.xf<string>(3956814755u);
		this.buttonLoadStored.Size = new Size(Module1.wp<int>(1481937185u), Module1.wr<int>(342387365u));
		this.buttonLoadStored.TabIndex = 1;
		this.buttonLoadStored.Text = Module1.ws<string>(2612978604u);
		this.buttonLoadStored.UseVisualStyleBackColor = true;
		this.buttonLoadStored.Click += this.ButtonLoadStored_Click;
		this.buttonTextBlock.FlatStyle = FlatStyle.Flat;
		this.buttonTextBlock.Location = new Point(0, Module1.wp<int>(577133624u));
		this.buttonTextBlock.Name = Module1.xa<string>(3084692468u);
		this.buttonTextBlock.Size = new Size(Module1.wp<int>(1586416085u), Module1.xf<int>(3281091639u));
		this.buttonTextBlock.TabIndex = 4;
		this.buttonTextBlock.Text = Module1.wr<string>(4201425405u);
		this.buttonTextBlock.UseVisualStyleBackColor = true;
		this.buttonTextBlock.Click += this.ButtonTextBlock_Click;
		this.buttonLegacyProfile.FlatStyle = FlatStyle.Flat;
		this.buttonLegacyProfile.Location = new Point(Module1.xf<int>(216747832u), Module1.ws<int>(119611748u));
		this.buttonLegacyProfile.Name = Module1.ws<string>(3159816001u);
		this.buttonLegacyProfile.Size = new Size(Module1.wp<int>(1586416085u), Module1.wp<int>(862717704u));
		this.buttonLegacyProfile.TabIndex = 2;
		this.buttonLegacyProfile.Text = Module1.ws<string>(1200684037u);
		this.buttonLegacyProfile.UseVisualStyleBackColor = true;
		this.buttonLegacyProfile.Click += this.ButtonLegacyProfile_Click;
		this.buttonPickProfile.FlatStyle = FlatStyle.Flat;
		this.buttonPickProfile.Location = new Point(0, Module1.xf<int>(3377813701u));
		this.buttonPickProfile.Name = Module1.wp<string>(2371774121u);
		this.buttonPickProfile.Size = new Size(Module1.ws<int>(1499280014u), Module1.xa<int>(3008584221u));
		this.buttonPickProfile.TabIndex = 1;
		this.buttonPickProfile.Text = Module1.xa<string>(3121432115u);
		this.buttonPickProfile.UseVisualStyleBackColor = true;
		this.buttonPickProfile.Click += this.ButtonPickProfile_Click;
		this.buttonBrowser.FlatStyle = FlatStyle.Flat;
		this.buttonBrowser.Location = new Point(Module1.wr<int>(2332880356u), Module1.wr<int>(2411424471u));
		this.buttonBrowser.Name = Module1.ws<string>(1571590650u);
		this.buttonBrowser.Size = new Size(Module1.xa<int>(2794174014u), Module1.wr<int>(342387365u));
		this.buttonBrowser.TabIndex = 3;
		this.buttonBrowser.Text = Module1.wr<string>(2992021594u);
		this.buttonBrowser.UseVisualStyleBackColor = true;
		this.buttonBrowser.Click += this.ButtonBrowser_Click;
		this.groupBoxSaved.Controls.Add(this.labelSaved);
		this.groupBoxSaved.Controls.Add(this.listSaved);
		this.groupBoxSaved.Controls.Add(this.buttonLoadSaved);
		this.groupBoxSaved.FlatStyle = FlatStyle.Flat;
		this.groupBoxSaved.Location = new Point(0, Module1.wp<int>(1048871290u));
		this.groupBoxSaved.LinkUrl = Module1.xa<string>(189614252u);
		this.groupBoxSaved.Name = Module1.xa<string>(1866497371u);
		this.groupBoxSaved.Size = new Size(Module1.wp<int>(4146620280u), Module1.xa<int>(3366200360u));
		this.groupBoxSaved.TabIndex = Module1.wr<int>(3065252520u);
		this.groupBoxSaved.TabStop = false;
		this.groupBoxSaved.Text = Module1.xf<string>(794647328u);
		this.labelSaved.Location = new Point(Module1.wp<int>(208447598u), Module1.wp<int>(1750544424u));
		this.labelSaved.Name = Module1.ws<string>(390565958u);
		this.labelSaved.Size = new Size(Module1.wr<int>(3540582108u), Module1.xf<int>(3833598247u));
		this.labelSaved.TabIndex = Module1.ws<int>(65644909u);
		this.labelSaved.Text = Module1.wp<string>(458785042u);
		this.labelSaved.TextAlign = (ContentAlignment)Module1.wp<int>(208447598u);
		this.listSaved.Sorted = true;
		this.listSaved.Location = new Point(Module1.xa<int>(4245706707u), Module1.xa<int>(3741372909u));
		this.listSaved.Name = Module1.wp<string>(2107355011u);
		this.listSaved.Size = new Size(Module1.wp<int>(2922621615u), Module1.wp<int>(1750544424u));
		this.listSaved.TabIndex = 0;
		this.listSaved.SelectedIndexChanged += this.ListSaved_SelectedIndexChanged;
		this.buttonLoadSaved.FlatStyle = FlatStyle.Flat;
		this.buttonLoadSaved.Location = new Point(Module1.ws<int>(1683136563u), Module1.wp<int>(2168391055u));
		this.buttonLoadSaved.Name = Module1.wp<string>(1925931855u);
		this.buttonLoadSaved.Size = new Size(Module1.xa<int>(2248202944u), Module1.wp<int>(862717704u));
		this.buttonLoadSaved.TabIndex = 1;
		this.buttonLoadSaved.Text = Module1.wr<string>(1203083598u);
		this.buttonLoadSaved.UseVisualStyleBackColor = true;
		this.buttonLoadSaved.Click += this.ButtonLoadSaved_Click;
		this.groupBoxExports.Controls.Add(this.labelExports);
		this.groupBoxExports.Controls.Add(this.listExports);
		this.groupBoxExports.Controls.Add(this.buttonLoadExport);
		this.groupBoxExports.FlatStyle = FlatStyle.Flat;
		this.groupBoxExports.Location = new Point(Module1.wr<int>(2332880356u), Module1.xf<int>(3529545253u));
		this.groupBoxExports.LinkUrl = Module1.wp<string>(4193721305u);
		this.groupBoxExports.Name = Module1.xa<string>(1414711226u);
		this.groupBoxExports.Size = new Size(Module1.wp<int>(4146620280u), Module1.wr<int>(427739716u));
		this.groupBoxExports.TabIndex = Module1.wp<int>(2748371782u);
		this.groupBoxExports.TabStop = false;
		this.groupBoxExports.Text = Module1.xa<string>(3320938356u);
		this.labelExports.Location = new Point(Module1.xf<int>(2094934617u), Module1.wp<int>(1750544424u));
		this.labelExports.Name = Module1.wr<string>(51753231u);
		this.labelExports.Size = new Size(Module1.wr<int>(3540582108u), Module1.wr<int>(987509973u));
		this.labelExports.TabIndex = Module1.wr<int>(367964213u);
		this.labelExports.Text = Module1.wp<string>(798154165u);
		this.labelExports.TextAlign = (ContentAlignment)Module1.wr<int>(3291333291u);
		this.listExports.Sorted = true;
		this.listExports.Location = new Point(Module1.ws<int>(1683136563u), Module1.xa<int>(3741372909u));
		this.listExports.Name = Module1.xf<string>(1224310595u);
		this.listExports.Size = new Size(Module1.xa<int>(2248202944u), Module1.xa<int>(3787018685u));
		this.listExports.TabIndex = 0;
		this.listExports.SelectedIndexChanged += this.ListExports_SelectedIndexChanged;
		this.buttonLoadExport.FlatStyle = FlatStyle.Flat;
		this.buttonLoadExport.Location = new Point(Module1.ws<int>(1683136563u), Module1.xf<int>(3363913856u));
		this.buttonLoadExport.Name = Module1.wp<string>(1306712374u);
		this.buttonLoadExport.Size = new Size(Module1.ws<int>(3261140656u), Module1.ws<int>(1352474269u));
		this.buttonLoadExport.TabIndex = 1;
		this.buttonLoadExport.Text = Module1.xf<string>(1430526932u);
		this.buttonLoadExport.UseVisualStyleBackColor = true;
		this.buttonLoadExport.Click += this.ButtonLoadExport_Click;
		this.groupBoxCoordinates.Controls.Add(this.radioSecondaryFormat);
		this.groupBoxCoordinates.Controls.Add(this.labelCoordinates);
		this.groupBoxCoordinates.Controls.Add(this.radioPrimaryFormat);
		this.groupBoxCoordinates.Controls.Add(this.textBoxCoordinates);
		this.groupBoxCoordinates.Controls.Add(this.buttonParseCoordinates);
		this.groupBoxCoordinates.FlatStyle = FlatStyle.Flat;
		this.groupBoxCoordinates.Location = new Point(0, Module1.xf<int>(2156644714u));
		this.groupBoxCoordinates.LinkUrl = Module1.wr<string>(2812388427u);
		this.groupBoxCoordinates.Name = Module1.ws<string>(2617095360u);
		this.groupBoxCoordinates.Size = new Size(Module1.ws<int>(1841561037u), Module1.wr<int>(570142317u));
		this.groupBoxCoordinates.TabIndex = 5;
		this.groupBoxCoordinates.TabStop = false;
		this.groupBoxCoordinates.Text = Module1.xa<string>(2730210631u);
		this.radioSecondaryFormat.Location = new Point(Module1.xf<int>(1290079831u), Module1.xf<int>(3318345831u));
		this.radioSecondaryFormat.Name = Module1.xa<string>(3695236703u);
		this.radioSecondaryFormat.Size = new Size(Module1.wr<int>(1644174787u), Module1.wr<int>(3261106107u));
		this.radioSecondaryFormat.TabIndex = 1;
		this.radioSecondaryFormat.Text = Module1.wr<string>(843333545u);
		this.radioSecondaryFormat.UseVisualStyleBackColor = true;
		this.labelCoordinates.Location = new Point(Module1.wp<int>(208447598u), Module1.wr<int>(2219625989u));
		this.labelCoordinates.Name = Module1.wp<string>(111700295u);
		this.labelCoordinates.Size = new Size(Module1.xf<int>(718113440u), Module1.xa<int>(2871646893u));
		this.labelCoordinates.TabIndex = Module1.wr<int>(621919122u);
		this.labelCoordinates.Text = Module1.xa<string>(2055093231u);
		this.labelCoordinates.TextAlign = (ContentAlignment)Module1.wp<int>(208447598u);
		this.radioPrimaryFormat.Checked = true;
		this.radioPrimaryFormat.Location = new Point(Module1.wr<int>(2219625989u), Module1.xa<int>(3741372909u));
		this.radioPrimaryFormat.Name = Module1.xf<string>(2533310958u);
		this.radioPrimaryFormat.Size = new Size(Module1.xf<int>(3060975457u), Module1.xf<int>(1542428009u));
		this.radioPrimaryFormat.TabIndex = 0;
		this.radioPrimaryFormat.TabStop = true;
		this.radioPrimaryFormat.Text = Module1.ws<string>(1538207591u);
		this.radioPrimaryFormat.UseVisualStyleBackColor = true;
		this.textBoxCoordinates.Anchor = (AnchorStyles)Module1.xf<int>(3085995178u);
		this.textBoxCoordinates.Casing = CharacterCasing.Upper;
		this.textBoxCoordinates.Location = new Point(Module1.xa<int>(4245706707u), Module1.wp<int>(795919624u));
		this.textBoxCoordinates.Multiline = true;
		this.textBoxCoordinates.Name = Module1.ws<string>(2825036951u);
		this.textBoxCoordinates.Padding = new Padding(1);
		this.textBoxCoordinates.Size = new Size(Module1.ws<int>(3261140656u), Module1.ws<int>(1869288605u));
		this.textBoxCoordinates.TabIndex = 2;
		this.buttonParseCoordinates.Anchor = (AnchorStyles)Module1.ws<int>(1400952100u);
		this.buttonParseCoordinates.FlatStyle = FlatStyle.Flat;
		this.buttonParseCoordinates.Location = new Point(Module1.wp<int>(208447598u), Module1.ws<int>(1180352494u));
		this.buttonParseCoordinates.Name = Module1.wp<string>(2683147609u);
		this.buttonParseCoordinates.Size = new Size(Module1.xf<int>(718113440u), Module1.xf<int>(3281091639u));
		this.buttonParseCoordinates.TabIndex = 3;
		this.buttonParseCoordinates.Text = Module1.xf<string>(2046395974u);
		this.buttonParseCoordinates.UseVisualStyleBackColor = true;
		this.buttonParseCoordinates.Click += this.ButtonParseCoordinates_Click;
		this.groupBoxLocalFiles.Controls.Add(this.labelLocalFiles);
		this.groupBoxLocalFiles.Controls.Add(this.listLocalFiles);
		this.groupBoxLocalFiles.Controls.Add(this.buttonLoadLocalFile);
		this.groupBoxLocalFiles.FlatStyle = FlatStyle.Flat;
		this.groupBoxLocalFiles.Location = new Point(Module1.xf<int>(216747832u), Module1.ws<int>(1132182410u));
		this.groupBoxLocalFiles.LinkUrl = Module1.xf<string>(3815075447u);
		this.groupBoxLocalFiles.Name = Module1.ws<string>(2505044926u);
		this.groupBoxLocalFiles.Size = new Size(Module1.ws<int>(1841561037u), Module1.ws<int>(2048554168u));
		this.groupBoxLocalFiles.TabIndex = Module1.xa<int>(2592648602u);
		this.groupBoxLocalFiles.TabStop = false;
		this.groupBoxLocalFiles.Text = Module1.xf<string>(1373275215u);
		this.labelLocalFiles.Location = new Point(Module1.xa<int>(4245706707u), Module1.xf<int>(1290079831u));
		this.labelLocalFiles.Name = Module1.xf<string>(250480627u);
		this.labelLocalFiles.Size = new Size(Module1.wp<int>(2922621615u), Module1.xf<int>(3833598247u));
		this.labelLocalFiles.TabIndex = Module1.wr<int>(367964213u);
		this.labelLocalFiles.Text = Module1.wr<string>(904355266u);
		this.labelLocalFiles.TextAlign = (ContentAlignment)Module1.wp<int>(208447598u);
		this.listLocalFiles.Sorted = true;
		this.listLocalFiles.Location = new Point(Module1.wp<int>(208447598u), Module1.ws<int>(4206637453u));
		this.listLocalFiles.Name = Module1.ws<string>(2843940732u);
		this.listLocalFiles.Size = new Size(Module1.ws<int>(3261140656u), Module1.ws<int>(439603773u));
		this.listLocalFiles.TabIndex = 0;
		this.listLocalFiles.SelectedIndexChanged += this.ListLocalFiles_SelectedIndexChanged;
		this.buttonLoadLocalFile.FlatStyle = FlatStyle.Flat;
		this.buttonLoadLocalFile.Location = new Point(Module1.ws<int>(1683136563u), Module1.wp<int>(2168391055u));
		this.buttonLoadLocalFile.Name = Module1.xf<string>(1691215017u);
		this.buttonLoadLocalFile.Size = new Size(Module1.xf<int>(718113440u), Module1.ws<int>(1352474269u));
		this.buttonLoadLocalFile.TabIndex = 1;
		this.buttonLoadLocalFile.Text = Module1.wr<string>(3204690832u);
		this.buttonLoadLocalFile.UseVisualStyleBackColor = true;
		this.buttonLoadLocalFile.Click += this.ButtonLoadLocalFile_Click;
		this.buttonXmlFile.FlatStyle = FlatStyle.Flat;
		this.buttonXmlFile.Location = new Point(0, Module1.xf<int>(1570778478u));
		this.buttonXmlFile.Name = Module1.xf<string>(3740593137u);
		this.buttonXmlFile.Size = new Size(Module1.xa<int>(2794174014u), Module1.wr<int>(342387365u));
		this.buttonXmlFile.TabIndex = 0;
		this.buttonXmlFile.Text = Module1.wp<string>(975389192u);
		this.buttonXmlFile.UseVisualStyleBackColor = true;
		this.buttonXmlFile.Click += this.ButtonXmlFile_Click;
		this.AutoScaleMode = AutoScaleMode.None;
		this.AutoSize = true;
		this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		this.Controls.Add(this.contentPanel);
		this.HandlesKeys = true;
		this.HeaderText = Module1.xa<string>(1440540492u);
		this.Name = Module1.wr<string>(1888301415u);
		this.Size = new Size(Module1.ws<int>(4207278166u), Module1.ws<int>(1278014476u));
		this.Text = Module1.wr<string>(2638874838u);
		this.Load += this.FormLoad;
		this.KeyDown += this.HandleKeyDown;
		this.contentPanel.ResumeLayout(false);
		this.groupBoxStored.ResumeLayout(false);
		this.groupBoxSaved.ResumeLayout(false);
		this.groupBoxExports.ResumeLayout(false);
		this.groupBoxCoordinates.ResumeLayout(false);
		this.groupBoxLocalFiles.ResumeLayout(false);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
