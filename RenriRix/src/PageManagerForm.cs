/*
 * Lets the user import or convert flight plans from several sources (a SimBrief pilot ID or typed
 * route, Volanta, X-Plane and LINK plan lists, and IACS systems) by passing each request to static
 * PageService methods. When the page loads, each source group is enabled only if its check on the
 * shared connection services passes, and its selector is filled from PageService with the first
 * entry selected. Selection-change handlers then enable each action button only while its selector
 * has an item chosen. Most actions return an OperationResult that ShowResult turns into a success,
 * warning or error dialog. The route button opens a separate page, and its callback feeds the
 * entered route back into the same SimBrief load path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;

internal class PageManagerForm : PageBaseForm
{
	private System.ComponentModel.IContainer components;

	private System.Windows.Forms.Panel panelMain;

	private GroupContainer groupSimBrief;

	private OptionCheckBox checkBoxSimBriefHelp;

	private CaptionLabel labelSimBriefPilotId;

	private OptionCheckBox checkBoxReloadFlightPlan;

	private InputTextBox textBoxPilotId;

	private ActionButton buttonLoadSimBrief;

	private GroupContainer groupVolanta;

	private CaptionLabel labelVolantaFlightPlans;

	private SelectorBox selectorVolantaFlightPlans;

	private ActionButton buttonConvertVolanta;

	private ActionButton buttonConvertIacs;

	private GroupContainer groupXPlane;

	private CaptionLabel labelXPlaneFlightPlans;

	private SelectorBox selectorXPlaneFlightPlans;

	private ActionButton buttonConvertXPlane;

	private GroupContainer groupIacs;

	private CaptionLabel labelSelectMcdu;

	private SelectorBox selectorIacsSystems;

	private ActionButton buttonPutIacs;

	private CaptionLabel labelNotConnected;

	private GroupContainer groupLink;

	private CaptionLabel labelLinkFlightPlans;

	private SelectorBox selectorLinkFlightPlans;

	private ActionButton buttonConvertLink;

	private ActionButton buttonCreateFromRoute;

	private ActionButton buttonCreateFromLatest;

	private ActionButton buttonLoadIacs;

	/// <summary>
	/// Taken from AppState.Default when the form is built; every connection check, theme colour and
	/// page navigation on this page goes through it.
	/// </summary>
	private AppState appState = AppState.Default;
	public PageManagerForm()
	{
		this.InitializeComponent();
	}
	private void OnFormLoad(object sender, EventArgs e)
	{
		// At design time the form is hosted without live services, so returning here keeps the
		// connection checks and PageService calls from running in the designer.
		if (this.DesignMode)
		{
			return;
		}
		// Short-circuit evaluation means reachability is only queried when IACS is enabled; the
		// system list is refreshed before the group is enabled, so its buttons already reflect
		// whether any systems exist.
		if (!this.appState.Services.Connections.IsIacsEnabled() || !this.appState.Services.Connections.IsIacsReachable())
		{
			this.groupIacs.Enabled = false;
			ControlHelper.ShowControl(this.labelNotConnected);
		}
		else
		{
			this.RefreshIacsSystems();
			this.groupIacs.Enabled = true;
			ControlHelper.HideControl(this.labelNotConnected);
		}
		if (!this.appState.Services.Connections.IsVolantaAvailable())
		{
			this.groupVolanta.Enabled = false;
		}
		else
		{
			// Clearing first keeps a repeated load from duplicating entries. An empty list leaves
			// the group enabled but its convert button disabled, because there is nothing to
			// convert.
			List<string> list = PageService.GetVolantaFlightPlans();
			this.selectorVolantaFlightPlans.Items.Clear();
			foreach (string current in list)
			{
				this.selectorVolantaFlightPlans.Items.Add(current);
			}
			if (this.selectorVolantaFlightPlans.Items.Count > 0)
			{
				this.selectorVolantaFlightPlans.SelectedIndex = 0;
			}
			else
			{
				this.buttonConvertVolanta.Enabled = false;
			}
			this.groupVolanta.Enabled = true;
		}
		if (!this.appState.Services.Connections.IsXPlaneAvailable())
		{
			this.groupXPlane.Enabled = false;
		}
		else
		{
			// Same fill-and-select pattern as Volanta, applied to the X-Plane selector and its
			// convert button.
			List<string> list2 = PageService.GetXPlaneFlightPlans();
			this.selectorXPlaneFlightPlans.Items.Clear();
			foreach (string current2 in list2)
			{
				this.selectorXPlaneFlightPlans.Items.Add(current2);
			}
			if (this.selectorXPlaneFlightPlans.Items.Count > 0)
			{
				this.selectorXPlaneFlightPlans.SelectedIndex = 0;
			}
			else
			{
				this.buttonConvertXPlane.Enabled = false;
			}
			this.groupXPlane.Enabled = true;
		}

		if(!this.appState.Services.Connections.IsLinkAvailable())
            {
				this.groupLink.Enabled = false;
			}
            else
            {
				// Same fill-and-select pattern again, for the LINK selector.
				List<string> list3 = PageService.GetLinkFlightPlans();
				this.selectorLinkFlightPlans.Items.Clear();
				foreach (string current3 in list3)
				{
					this.selectorLinkFlightPlans.Items.Add(current3);
				}
				if (this.selectorLinkFlightPlans.Items.Count > 0)
				{
					this.selectorLinkFlightPlans.SelectedIndex = 0;
				}
				else
				{
					this.buttonConvertLink.Enabled = false;
				}
				this.groupLink.Enabled = true;
			}			
	}
	private void OnConvertIacsClick(object sender, EventArgs e)
	{
		// This button sits in panelMain rather than groupIacs, so it stays clickable when
		// OnFormLoad disables the IACS group.
		OperationResult result = PageService.ConvertFromIacs();
		this.ShowResult(result, "IACS conversion");
	}
	private void OnCreateFromLatestClick(object sender, EventArgs e)
	{
		OperationResult result = PageService.CreateFromLatestFlightPlan();
		this.ShowResult(result, "flight plan creation");
	}
	private void OnCreateFromRouteClick(object sender, EventArgs e)
	{
		// The theme's "ButtonActive" colour marks the button while the route page is open;
		// OnRoutePageClosed sets it back to black.
		this.buttonCreateFromRoute.BackColor = this.appState.Services.Theme.Colors["ButtonActive"];
		this.appState.Navigation.Dialogs.ShowPage(new PageRequestArgs(), new PageBaseForm.PageCallback(this.OnRoutePageClosed));
	}
	private void OnRoutePageClosed(PageBaseForm page)
	{
		this.buttonCreateFromRoute.BackColor = Color.Black;
		// The cast expects the closed page to be the PageRequestArgs instance passed to ShowPage.
		// A cancelled dialog or an empty route ends here without loading; otherwise the route goes
		// into the pilot-ID parameter, with reload forced on and the page's filters attached.
		PageRequestArgs args = (PageRequestArgs)page;
		if (args.Result != DialogResult.OK || string.IsNullOrEmpty(args.Route))
		{
			return;
		}
		this.LoadSimBriefFlightPlan(args.Route, true, args.Filters);
	}
	private void OnLoadSimBriefClick(object sender, EventArgs e)
	{
		// The text box upper-cases input through CharacterCasing, and no filters are passed for a
		// manual load.
		this.LoadSimBriefFlightPlan(this.textBoxPilotId.Text, this.checkBoxReloadFlightPlan.Checked, null);
	}
	private void LoadSimBriefFlightPlan(string pilotId, bool reload, List<FilterModel.FilterItem> filters = null)
	{
		OperationResult result = PageService.LoadSimBriefFlightPlan(pilotId, reload, filters, true);
		this.ShowResult(result, "SimBrief import");
	}
	/// <summary>
	/// Only the empty case touches the buttons. When systems exist, the buttons are re-enabled only
	/// through OnIacsSystemChanged, so a list that was once empty can leave them disabled until the
	/// selection changes.
	/// </summary>
	private void RefreshIacsSystems()
	{
		List<string> list = PageService.GetIacsSystems();
		this.selectorIacsSystems.Items.Clear();
		foreach (string current in list)
		{
			this.selectorIacsSystems.Items.Add(current);
		}
		if (this.selectorIacsSystems.Items.Count > 0)
		{
			this.selectorIacsSystems.SelectedIndex = 0;
			return;
		}
		this.buttonPutIacs.Enabled = false;
		this.buttonLoadIacs.Enabled = false;
	}
	/// <summary>
	/// SelectedIndex of -1 means nothing is selected, so both IACS actions are blocked together.
	/// </summary>
	private void OnIacsSystemChanged(object sender, EventArgs e)
	{
		if (this.selectorIacsSystems.SelectedIndex == -1)
		{
			this.buttonPutIacs.Enabled = false;
			this.buttonLoadIacs.Enabled = false;
			return;
		}
		this.buttonPutIacs.Enabled = true;
		this.buttonLoadIacs.Enabled = true;
	}
	private void OnPutIacsClick(object sender, EventArgs e)
	{
		string system = (string)this.selectorIacsSystems.SelectedItem;
		OperationResult result = PageService.PutFlightPlanToIacs(system);
		this.ShowResult(result, "conversion");
	}
	private void OnLoadIacsClick(object sender, EventArgs e)
	{
		string text = (string)this.selectorIacsSystems.SelectedItem;
		// Nothing is loaded unless the user answers Yes.
		MessageDialog dialog = new MessageDialog(string.Format("Load the flight plan from {0}?", text), "Confirm", MessageDialog.DialogButtons.YesNo, MessageDialog.DialogIcon.Question);
		DialogResult dialogResult = dialog.ShowDialog();
		if (dialogResult != DialogResult.Yes)
		{
			return;
		}
		// Unlike the other actions, this one builds its own dialogs, so a successful result's
		// Message is not shown. The system list is refreshed afterwards whether or not the load
		// succeeded, which resets the selection.
		OperationResult result = PageService.LoadFlightPlanFromIacs(text);
		if (result.Success)
		{
			dialog = new MessageDialog("The flight plan was loaded.", "Success", MessageDialog.DialogButtons.OK, MessageDialog.DialogIcon.Information);
		}
		else
		{
			dialog = new MessageDialog("Loading the flight plan failed:" + Environment.NewLine + result.Message, "Error", MessageDialog.DialogButtons.OK, MessageDialog.DialogIcon.Error);
		}
		dialog.ShowDialog();
		this.RefreshIacsSystems();
	}
	private void OnVolantaSelectionChanged(object sender, EventArgs e)
	{
		if (this.selectorVolantaFlightPlans.SelectedIndex == -1)
		{
			this.buttonConvertVolanta.Enabled = false;
			return;
		}
		this.buttonConvertVolanta.Enabled = true;
	}
	private void OnConvertVolantaClick(object sender, EventArgs e)
	{
		string flightPlan = (string)this.selectorVolantaFlightPlans.SelectedItem;
		OperationResult result = PageService.ConvertVolantaFlightPlan(flightPlan);
		this.ShowResult(result, "conversion");
	}
	private void OnXPlaneSelectionChanged(object sender, EventArgs e)
	{
		if (this.selectorXPlaneFlightPlans.SelectedIndex == -1)
		{
			this.buttonConvertXPlane.Enabled = false;
			return;
		}
		this.buttonConvertXPlane.Enabled = true;
	}
	private void OnConvertXPlaneClick(object sender, EventArgs e)
	{
		string flightPlan = (string)this.selectorXPlaneFlightPlans.SelectedItem;
		OperationResult result = PageService.ConvertXPlaneFlightPlan(flightPlan);
		this.ShowResult(result, "X-Plane conversion");
	}
	private void OnLinkSelectionChanged(object sender, EventArgs e)
	{
		if (this.selectorLinkFlightPlans.SelectedIndex == -1)
		{
			this.buttonConvertLink.Enabled = false;
			return;
		}
		this.buttonConvertLink.Enabled = true;
	}
	private void OnConvertLinkClick(object sender, EventArgs e)
	{
		string flightPlan = (string)this.selectorLinkFlightPlans.SelectedItem;
		OperationResult result = PageService.ConvertLinkFlightPlan(flightPlan);
		this.ShowResult(result, "LINK conversion");
	}
	/// <summary>
	/// A null result shows nothing. The title is the title-cased operation name: for example,
	/// "SimBrief import" becomes "Simbrief Import Successful", because ToTitleCase lowercases
	/// mixed-case words, while an all-caps word like "IACS" in "IACS conversion" stays as it is.
	/// </summary>
	private void ShowResult(OperationResult result, string operation)
	{
		if (result == null)
		{
			return;
		}
		MessageDialog dialog;
		if (result.Success)
		{
			if (string.IsNullOrEmpty(result.Message))
			{
				dialog = new MessageDialog(string.Format("The {0} completed successfully.", operation), string.Format("{0} Successful", CultureInfo.CurrentCulture.TextInfo.ToTitleCase(operation)), MessageDialog.DialogButtons.OK, MessageDialog.DialogIcon.Information);
			}
			else
			{
				// Success that still carries a message is shown as a warning titled "...
				// Completed", with the message on its own line.
				dialog = new MessageDialog(string.Format("The {0} completed with messages:", operation) + Environment.NewLine + result.Message, string.Format("{0} Completed", CultureInfo.CurrentCulture.TextInfo.ToTitleCase(operation)), MessageDialog.DialogButtons.OK, MessageDialog.DialogIcon.Warning);
			}
		}
		else
		{
			dialog = new MessageDialog(string.Format("The {0} failed:", operation) + Environment.NewLine + result.Message, string.Format("{0} Failed", CultureInfo.CurrentCulture.TextInfo.ToTitleCase(operation)), MessageDialog.DialogButtons.OK, MessageDialog.DialogIcon.Error);
		}
		dialog.ShowDialog();
	}
	private void OnFormKeyDown(object sender, KeyEventArgs e)
	{
		// Escape closes the page, and marking the key handled stops it from being processed
		// further.
		if (e.KeyCode == Keys.Escape)
		{
			this.ClosePage();
			e.Handled = true;
		}
	}
	protected override void Dispose(bool disposing)
	{
		// Only managed disposal releases the designer container, which may be null when no
		// components were registered.
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}
	/// <summary>
	/// Designer-style layout. groupIacs is added to the form itself rather than to panelMain,
	/// labelNotConnected starts hidden until OnFormLoad shows it, the reload check box starts
	/// checked, and Load and KeyDown are wired to this form's handlers. Layout is suspended on
	/// every container while controls are added and resumed at the end.
	/// </summary>
	private void InitializeComponent()
	{
		this.panelMain = new Panel();
		this.buttonCreateFromLatest = new ActionButton();
		this.buttonCreateFromRoute = new ActionButton();
		this.groupLink = new GroupContainer();
		this.labelLinkFlightPlans = new CaptionLabel();
		this.selectorLinkFlightPlans = new SelectorBox();
		this.buttonConvertLink = new ActionButton();
		this.groupXPlane = new GroupContainer();
		this.labelXPlaneFlightPlans = new CaptionLabel();
		this.selectorXPlaneFlightPlans = new SelectorBox();
		this.buttonConvertXPlane = new ActionButton();
		this.groupSimBrief = new GroupContainer();
		this.checkBoxSimBriefHelp = new OptionCheckBox();
		this.labelSimBriefPilotId = new CaptionLabel();
		this.checkBoxReloadFlightPlan = new OptionCheckBox();
		this.textBoxPilotId = new InputTextBox();
		this.buttonLoadSimBrief = new ActionButton();
		this.groupVolanta = new GroupContainer();
		this.labelVolantaFlightPlans = new CaptionLabel();
		this.selectorVolantaFlightPlans = new SelectorBox();
		this.buttonConvertVolanta = new ActionButton();
		this.buttonConvertIacs = new ActionButton();
		this.groupIacs = new GroupContainer();
		this.labelNotConnected = new CaptionLabel();
		this.labelSelectMcdu = new CaptionLabel();
		this.selectorIacsSystems = new SelectorBox();
		this.buttonPutIacs = new ActionButton();
		this.buttonLoadIacs = new ActionButton();
		this.panelMain.SuspendLayout();
		this.groupLink.SuspendLayout();
		this.groupXPlane.SuspendLayout();
		this.groupSimBrief.SuspendLayout();
		this.groupVolanta.SuspendLayout();
		this.groupIacs.SuspendLayout();
		base.SuspendLayout();
		this.panelMain.Controls.Add(this.buttonCreateFromLatest);
		this.panelMain.Controls.Add(this.buttonCreateFromRoute);
		this.panelMain.Controls.Add(this.groupLink);
		this.panelMain.Controls.Add(this.groupXPlane);
		this.panelMain.Controls.Add(this.groupSimBrief);
		this.panelMain.Controls.Add(this.groupVolanta);
		this.panelMain.Controls.Add(this.buttonConvertIacs);
		this.panelMain.Location = new Point(16, 16);
		this.panelMain.Name = "panelIFR";
		this.panelMain.Size = new Size(530, 560);
		this.panelMain.TabIndex = 1;
		this.buttonCreateFromLatest.FlatStyle = FlatStyle.Flat;
		this.buttonCreateFromLatest.ForeColor = Color.White;
		this.buttonCreateFromLatest.Location = new Point(0, 48);
		this.buttonCreateFromLatest.Name = "btnCreateFPLLatest";
		this.buttonCreateFromLatest.Size = new Size(250, 32);
		this.buttonCreateFromLatest.CornerRadius = 0f;
		this.buttonCreateFromLatest.TabIndex = 2;
		this.buttonCreateFromLatest.Text = "Create FPL from latest flight plan";
		this.buttonCreateFromLatest.UseVisualStyleBackColor = true;
		this.buttonCreateFromLatest.Click += new EventHandler(this.OnCreateFromLatestClick);
		this.buttonCreateFromRoute.FlatStyle = FlatStyle.Flat;
		this.buttonCreateFromRoute.ForeColor = Color.White;
		this.buttonCreateFromRoute.Location = new Point(266, 8);
		this.buttonCreateFromRoute.Name = "btnCreateFPLLocalLanguage";
		this.buttonCreateFromRoute.Size = new Size(250, 32);
		this.buttonCreateFromRoute.CornerRadius = 0f;
		this.buttonCreateFromRoute.TabIndex = 3;
		this.buttonCreateFromRoute.Text = "Create FPL from route (local language)";
		this.buttonCreateFromRoute.UseVisualStyleBackColor = true;
		this.buttonCreateFromRoute.Click += new EventHandler(this.OnCreateFromRouteClick);
		this.groupLink.Controls.Add(this.labelLinkFlightPlans);
		this.groupLink.Controls.Add(this.selectorLinkFlightPlans);
		this.groupLink.Controls.Add(this.buttonConvertLink);
		this.groupLink.FlatStyle = FlatStyle.Flat;
		this.groupLink.Font = new Font("Meiryo", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.groupLink.ForeColor = Color.White;
		this.groupLink.Location = new Point(0, 330);
		this.groupLink.HelpKey = "Link-FPLs";
		this.groupLink.Name = "linkFPLs";
		this.groupLink.Size = new Size(250, 180);
		this.groupLink.TabIndex = 4;
		this.groupLink.TabStop = false;
		this.groupLink.Text = "Convert LINK FPLs";
		this.labelLinkFlightPlans.BackColor = Color.Black;
		this.labelLinkFlightPlans.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.labelLinkFlightPlans.ForeColor = Color.White;
		this.labelLinkFlightPlans.Location = new Point(16, 28);
		this.labelLinkFlightPlans.Name = "lblLinkFPLs";
		this.labelLinkFlightPlans.Size = new Size(218, 20);
		this.labelLinkFlightPlans.TabIndex = 0;
		this.labelLinkFlightPlans.Text = "Select LINK FPL";
		this.labelLinkFlightPlans.TextAlign = ContentAlignment.MiddleLeft;
		this.selectorLinkFlightPlans.BackColor = Color.Black;
		this.selectorLinkFlightPlans.BorderColor = Color.Black;
		this.selectorLinkFlightPlans.BorderDrawStyle = ButtonBorderStyle.Solid;
		this.selectorLinkFlightPlans.ArrowColor = SystemColors.Control;
		this.selectorLinkFlightPlans.DropDownStyle = ComboBoxStyle.DropDownList;
		this.selectorLinkFlightPlans.FlatStyle = FlatStyle.Flat;
		this.selectorLinkFlightPlans.ForeColor = Color.White;
		this.selectorLinkFlightPlans.Location = new Point(16, 64);
		this.selectorLinkFlightPlans.Name = "comboBoxLinkFPLs";
		this.selectorLinkFlightPlans.Size = new Size(218, 24);
		this.selectorLinkFlightPlans.TabIndex = 1;
		this.selectorLinkFlightPlans.SelectionChanged += new EventHandler(this.OnLinkSelectionChanged);
		this.buttonConvertLink.FlatStyle = FlatStyle.Flat;
		this.buttonConvertLink.ForeColor = Color.White;
		this.buttonConvertLink.Location = new Point(16, 130);
		this.buttonConvertLink.Name = "btnFPLLinkConvert";
		this.buttonConvertLink.Size = new Size(218, 32);
		this.buttonConvertLink.CornerRadius = 0f;
		this.buttonConvertLink.TabIndex = 2;
		this.buttonConvertLink.Text = "Convert FPL";
		this.buttonConvertLink.UseVisualStyleBackColor = true;
		this.buttonConvertLink.Click += new EventHandler(this.OnConvertLinkClick);
		this.groupXPlane.Controls.Add(this.labelXPlaneFlightPlans);
		this.groupXPlane.Controls.Add(this.selectorXPlaneFlightPlans);
		this.groupXPlane.Controls.Add(this.buttonConvertXPlane);
		this.groupXPlane.FlatStyle = FlatStyle.Flat;
		this.groupXPlane.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.groupXPlane.ForeColor = Color.White;
		this.groupXPlane.Location = new Point(266, 96);
		this.groupXPlane.HelpKey = "P";
		this.groupXPlane.Name = "btnConvertX-Plane";
		this.groupXPlane.Size = new Size(250, 180);
		this.groupXPlane.TabIndex = 6;
		this.groupXPlane.TabStop = false;
		this.groupXPlane.Text = "Convert X-Plane FPL";
		this.labelXPlaneFlightPlans.BackColor = Color.Black;
		this.labelXPlaneFlightPlans.Font = new Font("Meiryo", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.labelXPlaneFlightPlans.ForeColor = Color.White;
		this.labelXPlaneFlightPlans.Location = new Point(16, 28);
		this.labelXPlaneFlightPlans.Name = "lblF-Plane";
		this.labelXPlaneFlightPlans.Size = new Size(218, 20);
		this.labelXPlaneFlightPlans.TabIndex = 0;
		this.labelXPlaneFlightPlans.Text = "Select X-Plane FPL File";
		this.labelXPlaneFlightPlans.TextAlign = ContentAlignment.MiddleLeft;
		this.selectorXPlaneFlightPlans.BackColor = Color.Black;
		this.selectorXPlaneFlightPlans.BorderColor = Color.Black;
		this.selectorXPlaneFlightPlans.BorderDrawStyle = ButtonBorderStyle.Solid;
		this.selectorXPlaneFlightPlans.ArrowColor = SystemColors.Control;
		this.selectorXPlaneFlightPlans.DropDownStyle = ComboBoxStyle.DropDownList;
		this.selectorXPlaneFlightPlans.FlatStyle = FlatStyle.Flat;
		this.selectorXPlaneFlightPlans.ForeColor = Color.White;
		this.selectorXPlaneFlightPlans.Location = new Point(16, 64);
		this.selectorXPlaneFlightPlans.Name = "comboBoxXPlaneFPLs";
		this.selectorXPlaneFlightPlans.Size = new Size(218, 28);
		this.selectorXPlaneFlightPlans.TabIndex = 1;
		this.selectorXPlaneFlightPlans.SelectionChanged += new EventHandler(this.OnXPlaneSelectionChanged);
		this.buttonConvertXPlane.FlatStyle = FlatStyle.Flat;
		this.buttonConvertXPlane.ForeColor = Color.White;
		this.buttonConvertXPlane.Location = new Point(16, 110);
		this.buttonConvertXPlane.Name = "btnConvertXPlaneFPL";
		this.buttonConvertXPlane.Size = new Size(218, 32);
		this.buttonConvertXPlane.CornerRadius = 0f;
		this.buttonConvertXPlane.TabIndex = 2;
		this.buttonConvertXPlane.Text = "Convert FPL";
		this.buttonConvertXPlane.UseVisualStyleBackColor = true;
		this.buttonConvertXPlane.Click += new EventHandler(this.OnConvertXPlaneClick);
		this.groupSimBrief.Controls.Add(this.checkBoxSimBriefHelp);
		this.groupSimBrief.Controls.Add(this.labelSimBriefPilotId);
		this.groupSimBrief.Controls.Add(this.checkBoxReloadFlightPlan);
		this.groupSimBrief.Controls.Add(this.textBoxPilotId);
		this.groupSimBrief.Controls.Add(this.buttonLoadSimBrief);
		this.groupSimBrief.FlatStyle = FlatStyle.Flat;
		this.groupSimBrief.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.groupSimBrief.ForeColor = Color.White;
		this.groupSimBrief.Location = new Point(0, 96);
		this.groupSimBrief.HelpKey = "SimBrief";
		this.groupSimBrief.Name = "simbrief";
		this.groupSimBrief.Size = new Size(250, 220);
		this.groupSimBrief.TabIndex = 0;
		this.groupSimBrief.TabStop = false;
		this.groupSimBrief.Text = "Simbrief FPL";
		this.checkBoxSimBriefHelp.Font = new Font("Segoe UI Symbol", 9.75f);
		this.checkBoxSimBriefHelp.Location = new Point(28, 180);
		this.checkBoxSimBriefHelp.Name = "btnSimBriefHelp";
		this.checkBoxSimBriefHelp.Size = new Size(200, 24);
		this.checkBoxSimBriefHelp.TabIndex = 2;
		this.checkBoxSimBriefHelp.Text = "Get Help";
		this.checkBoxSimBriefHelp.UseVisualStyleBackColor = true;
		this.labelSimBriefPilotId.BackColor = Color.Black;
		this.labelSimBriefPilotId.Font = new Font("Segoe UI Symbol", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.labelSimBriefPilotId.ForeColor = Color.White;
		this.labelSimBriefPilotId.Location = new Point(16, 28);
		this.labelSimBriefPilotId.Name = "lblSimbriefPilotID";
		this.labelSimBriefPilotId.Size = new Size(218, 20);
		this.labelSimBriefPilotId.TabIndex = 0;
		this.labelSimBriefPilotId.Text = "Pilot ID:";
		this.labelSimBriefPilotId.TextAlign = ContentAlignment.MiddleLeft;
		this.checkBoxReloadFlightPlan.Checked = true;
		this.checkBoxReloadFlightPlan.Font = new Font("Segoe UI", 8.25f);
		this.checkBoxReloadFlightPlan.Location = new Point(28, 64);
		this.checkBoxReloadFlightPlan.Name = "chkFPLReload";
		this.checkBoxReloadFlightPlan.Size = new Size(200, 24);
		this.checkBoxReloadFlightPlan.TabIndex = 1;
		this.checkBoxReloadFlightPlan.TabStop = true;
		this.checkBoxReloadFlightPlan.Text = "Reload Flight Plan";
		this.checkBoxReloadFlightPlan.UseVisualStyleBackColor = true;
		this.textBoxPilotId.BackColor = Color.Black;
		this.textBoxPilotId.CharacterCasing = CharacterCasing.Upper;
		this.textBoxPilotId.ForeColor = Color.White;
		this.textBoxPilotId.Location = new Point(16, 96);
		this.textBoxPilotId.BorderVisible = true;
		this.textBoxPilotId.Name = "txtBoxID";
		this.textBoxPilotId.Padding = new Padding(1);
		this.textBoxPilotId.PasswordChar = '\0';
		this.textBoxPilotId.Size = new Size(218, 28);
		this.textBoxPilotId.TabIndex = 3;
		this.buttonLoadSimBrief.FlatStyle = FlatStyle.Flat;
		this.buttonLoadSimBrief.ForeColor = Color.White;
		this.buttonLoadSimBrief.Location = new Point(16, 136);
		this.buttonLoadSimBrief.Name = "btnSimbrief";
		this.buttonLoadSimBrief.Size = new Size(218, 32);
		this.buttonLoadSimBrief.CornerRadius = 0f;
		this.buttonLoadSimBrief.TabIndex = 4;
		this.buttonLoadSimBrief.Text = "Load SimBrief Flight Plan";
		this.buttonLoadSimBrief.UseVisualStyleBackColor = true;
		this.buttonLoadSimBrief.Click += new EventHandler(this.OnLoadSimBriefClick);
		this.groupVolanta.Controls.Add(this.labelVolantaFlightPlans);
		this.groupVolanta.Controls.Add(this.selectorVolantaFlightPlans);
		this.groupVolanta.Controls.Add(this.buttonConvertVolanta);
		this.groupVolanta.FlatStyle = FlatStyle.Flat;
		this.groupVolanta.Font = new Font("Snap ITC", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.groupVolanta.ForeColor = Color.White;
		this.groupVolanta.Location = new Point(266, 290);
		this.groupVolanta.HelpKey = "Volanta";
		this.groupVolanta.Name = "volanta";
		this.groupVolanta.Size = new Size(250, 150);
		this.groupVolanta.TabIndex = 5;
		this.groupVolanta.TabStop = false;
		this.groupVolanta.Text = "Volanta";
		this.labelVolantaFlightPlans.BackColor = Color.Black;
		this.labelVolantaFlightPlans.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.labelVolantaFlightPlans.ForeColor = Color.White;
		this.labelVolantaFlightPlans.Location = new Point(16, 28);
		this.labelVolantaFlightPlans.Name = "lblVolantaFPLs";
		this.labelVolantaFlightPlans.Size = new Size(218, 20);
		this.labelVolantaFlightPlans.TabIndex = 0;
		this.labelVolantaFlightPlans.Text = "Select Volanta FPL";
		this.labelVolantaFlightPlans.TextAlign = ContentAlignment.MiddleLeft;
		this.selectorVolantaFlightPlans.BackColor = Color.Black;
		this.selectorVolantaFlightPlans.BorderColor = Color.Black;
		this.selectorVolantaFlightPlans.BorderDrawStyle = ButtonBorderStyle.Solid;
		this.selectorVolantaFlightPlans.ArrowColor = SystemColors.Control;
		this.selectorVolantaFlightPlans.DropDownStyle = ComboBoxStyle.DropDownList;
		this.selectorVolantaFlightPlans.FlatStyle = FlatStyle.Flat;
		this.selectorVolantaFlightPlans.ForeColor = Color.White;
		this.selectorVolantaFlightPlans.Location = new Point(16, 64);
		this.selectorVolantaFlightPlans.Name = "comboBoxVolantaFPLs";
		this.selectorVolantaFlightPlans.Size = new Size(218, 24);
		this.selectorVolantaFlightPlans.TabIndex = 1;
		this.selectorVolantaFlightPlans.SelectionChanged += new EventHandler(this.OnVolantaSelectionChanged);
		this.buttonConvertVolanta.FlatStyle = FlatStyle.Flat;
		this.buttonConvertVolanta.ForeColor = Color.White;
		this.buttonConvertVolanta.Location = new Point(16, 104);
		this.buttonConvertVolanta.Name = "btnVolantaFPL";
		this.buttonConvertVolanta.Size = new Size(218, 32);
		this.buttonConvertVolanta.CornerRadius = 0f;
		this.buttonConvertVolanta.TabIndex = 2;
		this.buttonConvertVolanta.Text = "Convert FPL";
		this.buttonConvertVolanta.UseVisualStyleBackColor = true;
		this.buttonConvertVolanta.Click += new EventHandler(this.OnConvertVolantaClick);
		this.buttonConvertIacs.FlatStyle = FlatStyle.Flat;
		this.buttonConvertIacs.ForeColor = Color.White;
		this.buttonConvertIacs.Location = new Point(0, 8);
		this.buttonConvertIacs.Name = "btnCreateFPLIACS";
		this.buttonConvertIacs.Size = new Size(250, 32);
		this.buttonConvertIacs.CornerRadius = 0f;
		this.buttonConvertIacs.TabIndex = 1;
		this.buttonConvertIacs.Text = "Convert FPL from IACS";
		this.buttonConvertIacs.UseVisualStyleBackColor = true;
		this.buttonConvertIacs.Click += new EventHandler(this.OnConvertIacsClick);
		this.groupIacs.Controls.Add(this.buttonLoadIacs);
		this.groupIacs.Controls.Add(this.labelNotConnected);
		this.groupIacs.Controls.Add(this.labelSelectMcdu);
		this.groupIacs.Controls.Add(this.selectorIacsSystems);
		this.groupIacs.Controls.Add(this.buttonPutIacs);
		this.groupIacs.FlatStyle = FlatStyle.Flat;
		this.groupIacs.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.groupIacs.ForeColor = Color.White;
		this.groupIacs.Location = new Point(556, 16);
		this.groupIacs.HelpKey = "IACS";
		this.groupIacs.Name = "iacs";
		this.groupIacs.Size = new Size(250, 330);
		this.groupIacs.TabIndex = 0;
		this.groupIacs.TabStop = false;
		this.groupIacs.Text = "IACS SYSTEM";
		this.labelNotConnected.BackColor = Color.Black;
		this.labelNotConnected.BorderStyle = BorderStyle.FixedSingle;
		this.labelNotConnected.RoundedBorder = true;
		this.labelNotConnected.Font = new Font("Snap ITC", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.labelNotConnected.ForeColor = Color.White;
		this.labelNotConnected.Location = new Point(16, 280);
		this.labelNotConnected.Name = "lblNotConnected";
		this.labelNotConnected.Size = new Size(180, 32);
		this.labelNotConnected.TabIndex = 4;
		this.labelNotConnected.Text = "IACS Unreachable";
		this.labelNotConnected.TextAlign = ContentAlignment.MiddleCenter;
		this.labelNotConnected.Visible = false;
		this.labelSelectMcdu.BackColor = Color.Black;
		this.labelSelectMcdu.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.labelSelectMcdu.ForeColor = Color.White;
		this.labelSelectMcdu.Location = new Point(16, 24);
		this.labelSelectMcdu.Name = "label3";
		this.labelSelectMcdu.Size = new Size(218, 60);
		this.labelSelectMcdu.TabIndex = 0;
		this.labelSelectMcdu.Text = "Select MCDU from\\nconnected systems\\ntable";
		this.labelSelectMcdu.TextAlign = ContentAlignment.MiddleLeft;
		this.selectorIacsSystems.BackColor = Color.Black;
		this.selectorIacsSystems.BorderColor = Color.Black;
		this.selectorIacsSystems.BorderDrawStyle = ButtonBorderStyle.Solid;
		this.selectorIacsSystems.ArrowColor = SystemColors.Control;
		this.selectorIacsSystems.DropDownStyle = ComboBoxStyle.DropDownList;
		this.selectorIacsSystems.FlatStyle = FlatStyle.Flat;
		this.selectorIacsSystems.ForeColor = Color.White;
		this.selectorIacsSystems.Location = new Point(16, 90);
		this.selectorIacsSystems.Name = "comboBoxIACS";
		this.selectorIacsSystems.Size = new Size(218, 28);
		this.selectorIacsSystems.TabIndex = 1;
		this.selectorIacsSystems.SelectionChanged += new EventHandler(this.OnIacsSystemChanged);
		this.buttonPutIacs.FlatStyle = FlatStyle.Flat;
		this.buttonPutIacs.ForeColor = Color.White;
		this.buttonPutIacs.Location = new Point(16, 130);
		this.buttonPutIacs.Name = "btnPutFPLIACS";
		this.buttonPutIacs.Size = new Size(218, 32);
		this.buttonPutIacs.CornerRadius = 0f;
		this.buttonPutIacs.TabIndex = 2;
		this.buttonPutIacs.Text = "Convert FPL";
		this.buttonPutIacs.UseVisualStyleBackColor = true;
		this.buttonPutIacs.Click += new EventHandler(this.OnPutIacsClick);
		this.buttonLoadIacs.FlatStyle = FlatStyle.Flat;
		this.buttonLoadIacs.ForeColor = Color.White;
		this.buttonLoadIacs.Location = new Point(16, 190);
		this.buttonLoadIacs.Name = "btnLoadFPLIACS";
		this.buttonLoadIacs.Size = new Size(64, 32);
		this.buttonLoadIacs.CornerRadius = 0f;
		this.buttonLoadIacs.TabIndex = 3;
		this.buttonLoadIacs.Text = "Load IACS FPL into IFR Main and Shutdown";
		this.buttonLoadIacs.UseVisualStyleBackColor = true;
		this.buttonLoadIacs.Click += new EventHandler(this.OnLoadIacsClick);
		this.AutoScaleDimensions = new SizeF(6f, 13f);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.BackColor = Color.Black;
		this.Controls.Add(this.groupIacs);
		this.Controls.Add(this.panelMain);
		base.KeepAlive = true;
		base.ShowHeader = true;
		this.HelpKey = "FPLConvert";
		base.Name = "FormFPLCreate";
		base.Size = new Size(800, 600);
		base.Text = "FormFPLCreate";
		base.Load += new EventHandler(this.OnFormLoad);
		base.KeyDown += new KeyEventHandler(this.OnFormKeyDown);
		this.panelMain.ResumeLayout(false);
		this.groupLink.ResumeLayout(false);
		this.groupXPlane.ResumeLayout(false);
		this.groupSimBrief.ResumeLayout(false);
		this.groupVolanta.ResumeLayout(false);
		this.groupIacs.ResumeLayout(false);
		base.ResumeLayout(false);
	}
}
