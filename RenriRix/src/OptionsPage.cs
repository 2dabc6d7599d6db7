/*
 * An options page for choosing a data source, an origin and destination, a procedure scope with a
 * cache option, and a saved list of routes, plus a ledger view of chosen points. The constructor
 * builds the controls and hands the page to the FlightPlanController singleton. On Load the page
 * subscribes to simulation events and restores radio and checkbox state from
 * AppContext.Instance.Storage.LayoutSettings. The CheckedChanged handlers fired by that restore
 * write the choices back to LayoutSettings and pass them on to the controller. LayoutSettings is
 * state the page shares with the rest of the program, and routeList.DataSource carries the
 * selected RouteInfo between the list handlers and the Add, Import, Save and Delete buttons.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

//using Module1 = jsX.UZD;

internal class OptionsPage : ThemedControl
{
	/// <summary>
	/// Assigned only outside design mode. Every handler that uses it dereferences it without a null
	/// check.
	/// </summary>
	private readonly FlightPlanController controller;
	/// <summary>
	/// Used to attach non-modal dialogs with a close callback, and to show the message box in
	/// SaveClick.
	/// </summary>
	private readonly ControlDialogRegistry dialogs;
	/// <summary>
	/// After a button's action runs, several click handlers pass that button to SetItemState.
	/// </summary>
	private readonly WindowButtonPainter buttonPainter;
	/// <summary>
	/// Created on the first LookupClick and kept, so its PointChosen subscription is made only
	/// once.
	/// </summary>
	private LookupForm lookupForm;
	/// <summary>
	/// Only NoSourceCheckedChanged reads this. LoadDataSource and the constructor write it.
	/// </summary>
	private bool sourceChangesEnabled;
	private IContainer components;
	private LedgerView ledgerView;
	private CircleRadioButton basicSourceRadio;
	private CircleRadioButton standardSourceRadio;
	private ThemedButton originButton;
	private ThemedButton destinationButton;
	private ThemedGroupBox procedureGroup;
	private CircleRadioButton noSourceRadio;
	private ListBoxControl routeList;
	private ThemedLabel routeListLabel;
	private ThemedGroupBox routeGroup;
	private ThemedLabel viaValueLabel;
	private ThemedLabel viaLabel;
	private ThemedLabel originValueLabel;
	private ThemedLabel originLabel;
	private FilteredTextBox nameTextBox;
	private ThemedLabel nameLabel;
	private ThemedButton deleteButton;
	private ThemedButton importButton;
	private ThemedButton addButton;
	private ThemedButton saveButton;
	private ThemedButton settingsButton;
	private ThemedButton exportButton;
	private ThemedButton resetButton;
	private ThemedLabel resetLabel;
	private ThemedGroupBox ledgerGroup;
	private CircleRadioButton verticalScopeRadio;
	private CircleRadioButton unsetScopeRadio;
	private ThemedLabel scopeLabel;
	private ThemedButton applyProceduresButton;
	private CircleRadioButton diagonalScopeRadio;
	private CircleRadioButton horizontalScopeRadio;
	private ThemedCheckBox useCacheCheckBox;
	private ThemedButton lookupButton;
	/// <summary>
	/// Holds one text per source radio. UpdateSourceAvailability sets these texts and
	/// OnMouseMoveShowToolTip reads them back.
	/// </summary>
	private RateLimitedToolTip toolTip;
	private CircleRadioButton advancedSourceRadio;
	private FilteredTextBox rankTextBox;
	private ThemedLabel rankLabel;
	private ThemedLabel rankUnitLabel;
	private CircleRadioButton customSourceRadio;
	private ThemedButton placeholderButton;
	private CircleRadioButton extendedSourceRadio;
	private ThemedButton printButton;
	private FilteredTextBox versionTextBox;
	private ThemedLabel versionLabel;
	private FilteredTextBox ownerTextBox;
	private ThemedLabel ownerLabel;

	/// <summary>
	/// Depends on no field or control state, so it gives the same answer whatever the page shows.
	/// </summary>
	public override bool IsActive => Module1.ws<int>(3943356771u) != 0;

	public override string Caption
	{
		get
		{
			// Reads no fields, so the constructor can call it before buttonPainter exists.
			return Module1.xa<string>(1115399648u);
		}
	}

	/// <summary>
	/// Caption must be readable before buttonPainter is built. The page registers itself as the
	/// controller's view.
	/// </summary>
	public OptionsPage()
	{
		// Set first because it is readonly and the click handlers use it to attach dialogs.
		dialogs = ControlDialogRegistry.Instance;
		// Only an initial value. LoadDataSource writes the flag again on Load.
		sourceChangesEnabled = Module1.ws<int>(3943356771u) != 0;
		if (!DesignMode)
		{
			// The splash message appears before the controls are built, and only outside the
			// designer.
			SplashForm.ShowMessage(Module1.wr<string>(1333516030u));
		}
		// Creates every child control and wires their handlers. It must run before any line below
		// that touches a control.
		InitializeComponent();
		// Built after InitializeComponent and from Caption. As a readonly field it can only be
		// assigned in the constructor.
		buttonPainter = new WindowButtonPainter(DesignMode, Caption, Module1.ws<int>(458507554u) != 0);
		if (!DesignMode)
		{
			controller = FlightPlanController.Instance;
			// The page registers itself on the shared controller instance, so the controller keeps
			// a reference to it.
			controller.ViewControl = this;
		}
	}

	/// <summary>
	/// Returns early in design mode, where controller stays null. All hub and controller
	/// subscriptions are made here, so no handler below runs before Load. Any exception is logged
	/// and leaves the page partly wired.
	/// </summary>
	private void OnPageLoad(object sender, EventArgs e)
	{
		if (DesignMode)
		{
			return;
		}
		try
		{
			// A missing machine key is reported through ErrorReporter, but loading continues.
			if (AppContext.Instance.Simulation.Preferences.CheckMachineKey && string.IsNullOrEmpty(LicenseManager2.Instance.GetMachineKey()))
			{
				ErrorReporter.Report((ErrorCode)Module1.xf<int>(1449049732u), Module1.xf<string>(553301693u));
			}
			// Both numeric boxes share one validator, which runs when focus leaves them.
			rankTextBox.Validating += InputValidators.ValidateIntBelowLimit;
			versionTextBox.Validating += InputValidators.ValidateIntBelowLimit;
			// Each simulation event maps to a handler that refreshes the page. EntryChanged,
			// AircraftChanged and ClientChanged all lead to UpdateSourceAvailability.
			AppContext.Instance.Simulation.EntryChanged += OnEntryChanged;
			AppContext.Instance.Simulation.DataSourceChanged += OnDataSourceChanged;
			AppContext.Instance.Simulation.AircraftChanged += OnAircraftChanged;
			AppContext.Instance.Simulation.ClientChanged += OnConnectionChanged;
			AppContext.Instance.Simulation.UnitsChanged += OnUnitsChanged;
			// Plan changes from the controller only decide whether the reset button is enabled.
			controller.Changed += OnPlanChanged;
			// Availability is checked first. Then LoadDataSource checks the stored level's radio,
			// reloads sources and resets the plan.
			RefreshEntry();
			LoadDataSource();
			// Checking one scope radio runs ScopeCheckedChanged, which writes Scope back and sets
			// controller.ProcedureKind.
			switch (AppContext.Instance.Storage.LayoutSettings.Scope)
			{
			// A Scope value with no case leaves every scope radio as it was, so
			// ScopeCheckedChanged does not run from here.
			case Edge.EdgeKind.Unset:
				unsetScopeRadio.Checked = (Module1.xa<int>(2025745891u) != 0);
				break;
			case Edge.EdgeKind.Horizontal:
				horizontalScopeRadio.Checked = (Module1.xf<int>(2291145673u) != 0);
				break;
			case Edge.EdgeKind.Vertical:
				verticalScopeRadio.Checked = (Module1.ws<int>(3943356771u) != 0);
				break;
			case Edge.EdgeKind.Diagonal:
				diagonalScopeRadio.Checked = (Module1.xf<int>(2291145673u) != 0);
				break;
			}
			// Runs after the scope radios, whose handler can change this checkbox. Setting it runs
			// UseCacheCheckedChanged, which passes the value to the controller.
			useCacheCheckBox.Checked = AppContext.Instance.Storage.LayoutSettings.UseCache;
			// The unit suffix is set once here and again on every UnitsChanged.
			UpdateRankUnit();
			// Fills the list again after LoadDataSource, so the list shows the entries as they
			// stand after the plan reset.
			FillRouteList();
		}
		catch (Exception ex)
		{
			// An exception stops the remaining steps. Subscriptions already made stay in place.
			Log.Error(ex, Module1.wr<string>(2483683813u));
		}
	}

	private void OnEntryChanged()
	{
		RefreshEntry();
	}

	/// <summary>
	/// A units change alters both the rank suffix and the ledger's formatting.
	/// </summary>
	private void OnUnitsChanged()
	{
		UpdateRankUnit();
		ledgerView.Reload();
	}

	private void UpdateRankUnit()
	{
		// Only the suffix label changes. Text already in rankTextBox is not reformatted.
		rankUnitLabel.Text = Formatter.RatioUnitSuffix();
	}

	private void OnDataSourceChanged()
	{
		LoadDataSource();
	}

	private void OnAircraftChanged()
	{
		UpdateSourceAvailability();
	}

	private void OnConnectionChanged()
	{
		UpdateSourceAvailability();
	}

	private void OnPlanChanged()
	{
		// Reset is worth offering only when the plan has an origin, a destination or enough
		// segments.
		if (controller.FlightPlan.StartNode != null || controller.FlightPlan.EndNode != null || controller.FlightPlan.Legs.Count > Module1.wr<int>(4136959822u))
		{
			// The two Enabled values for the two branches both come from Module1 calls.
			resetButton.Enabled = (Module1.wp<int>(2385525470u) != 0);
		}
		else
		{
			resetButton.Enabled = (Module1.xa<int>(3702629010u) != 0);
		}
	}

	private void RefreshEntry()
	{
		// Its only work is to refresh source availability. Entry changes do not touch the route
		// list.
		UpdateSourceAvailability();
	}

	private void LoadDataSource()
	{
		// The flag is set here and again below, around the radio updates, so that checking a radio
		// from code does not re-enter NoSourceCheckedChanged as if the user had chosen it.
		sourceChangesEnabled = (Module1.wp<int>(3761960705u) != 0);
		// A DetailLevel value with no case checks no radio, but the rest of the method still runs.
		switch (AppContext.Instance.Storage.LayoutSettings.DetailLevel)
		{
		case ProfileSettings2.DetailLevelKind.None:
			noSourceRadio.Checked = (Module1.xa<int>(2025745891u) != 0);
			break;
		case ProfileSettings2.DetailLevelKind.Custom:
			customSourceRadio.Checked = (Module1.xa<int>(2025745891u) != 0);
			break;
		case ProfileSettings2.DetailLevelKind.Extended:
			extendedSourceRadio.Checked = (Module1.xa<int>(2025745891u) != 0);
			break;
		case ProfileSettings2.DetailLevelKind.Basic:
			basicSourceRadio.Checked = (Module1.xa<int>(2025745891u) != 0);
			break;
		case ProfileSettings2.DetailLevelKind.Standard:
			standardSourceRadio.Checked = (Module1.xf<int>(2291145673u) != 0);
			break;
		case ProfileSettings2.DetailLevelKind.Advanced:
			advancedSourceRadio.Checked = (Module1.wp<int>(2385525470u) != 0);
			break;
		}
		// The selected route is dropped when a source is in use. Sources are reloaded before the
		// plan is reset and the list refilled, so both use the new source.
		if (AppContext.Instance.Storage.LayoutSettings.DetailLevel != ProfileSettings2.DetailLevelKind.None)
		{
			routeList.DataSource = null;
		}
		// From here on, radio changes made by code elsewhere go through NoSourceCheckedChanged
		// under this second value.
		sourceChangesEnabled = (Module1.wr<int>(3293658459u) != 0);
		controller.ReloadSources();
		controller.ResetPlan(this, Module1.xf<int>(2291145673u) != 0);
		FillRouteList();
		// The branch follows the stored DetailLevel, not the radio that is actually checked.
		if (AppContext.Instance.Storage.LayoutSettings.DetailLevel == ProfileSettings2.DetailLevelKind.None)
		{
			procedureGroup.Enabled = (Module1.wp<int>(2385525470u) != 0);
			routeGroup.Enabled = (Module1.xa<int>(3702629010u) != 0);
		}
		else
		{
			procedureGroup.Enabled = (Module1.xa<int>(3702629010u) != 0);
			// Assigning SelectedIndex raises RouteListSelectedIndexChanged, which may select
			// another index or redraw the route fields.
			routeList.SelectedIndex = Module1.xf<int>(3905864404u);
			// Assigning Checked runs ScopeCheckedChanged when the value changes. That handler
			// writes Scope to LayoutSettings and to controller.ProcedureKind.
			verticalScopeRadio.Checked = (Module1.wp<int>(2385525470u) != 0);
			// Called after ResetPlan, so the controller applies the stored level to the new plan.
			controller.SelectDataSource(AppContext.Instance.Storage.LayoutSettings.DetailLevel);
		}
	}

	/// <summary>
	/// If a source becomes unavailable while its radio is checked, the choice falls back to
	/// noSourceRadio, so the page is never left on a disabled source. CurrentEntry and its Plan are
	/// dereferenced without a null check and must be set before this runs.
	/// </summary>
	private void UpdateSourceAvailability()
	{
		// Custom is offered only for an ExtendedEntry whose Header matches one of two values or
		// whose Caption is non-empty. The tooltip below says which of the two cases blocked it.
		if (!(AppContext.Instance.Simulation.Settings is ExtendedEntry) || ((int)AppContext.Instance.Simulation.Settings.Header != Module1.wp<int>(3793483835u) && (int)AppContext.Instance.Simulation.Settings.Header != Module1.ws<int>(119611748u) && string.IsNullOrEmpty(((ExtendedEntry)AppContext.Instance.Simulation.Settings).Caption)))
		{
			customSourceRadio.Enabled = (Module1.wp<int>(3761960705u) != 0);
			if (!(AppContext.Instance.Simulation.Settings is ExtendedEntry))
			{
				toolTip.SetToolTip(customSourceRadio, Module1.ws<string>(166066517u));
			}
			else
			{
				toolTip.SetToolTip(customSourceRadio, Module1.ws<string>(298392984u));
			}
			if (customSourceRadio.Checked)
			{
				// Checking noSourceRadio from here runs NoSourceCheckedChanged. That handler
				// writes the profile only while sourceChangesEnabled is set.
				noSourceRadio.Checked = (Module1.ws<int>(3943356771u) != 0);
			}
		}
		else
		{
			customSourceRadio.Enabled = (Module1.xf<int>(2291145673u) != 0);
			// An empty tooltip means OnMouseMoveShowToolTip passes an empty string for this radio.
			toolTip.SetToolTip(customSourceRadio, string.Empty);
		}
		// Each remaining source follows one pattern. A Plan check decides Enabled, the tooltip
		// gives the reason, and a checked radio that becomes unavailable falls back to
		// noSourceRadio.
		if (!AppContext.Instance.Simulation.Settings.Plan.kAA())
		{
			extendedSourceRadio.Enabled = (Module1.xa<int>(3702629010u) != 0);
			toolTip.SetToolTip(extendedSourceRadio, Module1.wp<string>(2572617011u));
			if (extendedSourceRadio.Checked)
			{
				noSourceRadio.Checked = (Module1.ws<int>(3943356771u) != 0);
			}
		}
		else
		{
			extendedSourceRadio.Enabled = (Module1.xf<int>(2291145673u) != 0);
			toolTip.SetToolTip(extendedSourceRadio, string.Empty);
		}
		if (!AppContext.Instance.Simulation.Settings.Plan.eed())
		{
			basicSourceRadio.Enabled = (Module1.wr<int>(4136959822u) != 0);
			toolTip.SetToolTip(basicSourceRadio, Module1.xa<string>(1965309154u));
			if (basicSourceRadio.Checked)
			{
				noSourceRadio.Checked = (Module1.xa<int>(2025745891u) != 0);
			}
		}
		else
		{
			basicSourceRadio.Enabled = (Module1.xf<int>(2291145673u) != 0);
			toolTip.SetToolTip(basicSourceRadio, string.Empty);
		}
		if (!AppContext.Instance.Simulation.Settings.Plan.dmv())
		{
			standardSourceRadio.Enabled = (Module1.wp<int>(3761960705u) != 0);
			toolTip.SetToolTip(standardSourceRadio, Module1.xf<string>(3005107206u));
			if (standardSourceRadio.Checked)
			{
				noSourceRadio.Checked = (Module1.xf<int>(2291145673u) != 0);
			}
		}
		else
		{
			standardSourceRadio.Enabled = (Module1.ws<int>(3943356771u) != 0);
			toolTip.SetToolTip(standardSourceRadio, string.Empty);
		}
		if (!AppContext.Instance.Simulation.Settings.Plan.kkB())
		{
			advancedSourceRadio.Enabled = (Module1.wp<int>(3761960705u) != 0);
			toolTip.SetToolTip(advancedSourceRadio, Module1.ws<string>(2596420754u));
			if (advancedSourceRadio.Checked)
			{
				noSourceRadio.Checked = (Module1.xf<int>(2291145673u) != 0);
			}
		}
		else
		{
			advancedSourceRadio.Enabled = (Module1.xf<int>(2291145673u) != 0);
			toolTip.SetToolTip(advancedSourceRadio, string.Empty);
		}
	}

	/// <summary>
	/// This handler writes the profile only while sourceChangesEnabled is set, so checking this
	/// radio from code (LoadDataSource, UpdateSourceAvailability) must not apply a data source
	/// while the flag is set.
	/// </summary>
	private void NoSourceCheckedChanged(object sender, EventArgs e)
	{
		if (sourceChangesEnabled && noSourceRadio.Checked)
		{
			// The level is stored before ApplyDataSource, so the simulation reads the new value.
			AppContext.Instance.Storage.LayoutSettings.DetailLevel = (ProfileSettings2.DetailLevelKind)Module1.ws<int>(458507554u);
			AppContext.Instance.Simulation.ApplyDataSource();
			// Only basic, standard and advanced are set here. customSourceRadio and
			// extendedSourceRadio keep their state.
			basicSourceRadio.Checked = (Module1.wr<int>(4136959822u) != 0);
			standardSourceRadio.Checked = (Module1.ws<int>(458507554u) != 0);
			advancedSourceRadio.Checked = (Module1.xf<int>(887652438u) != 0);
		}
	}

	/// <summary>
	/// Shared by five radios, so it runs for the radio being unchecked as well as the one being
	/// checked. The first checked radio in this chain wins, and the last branch covers none being
	/// checked.
	/// </summary>
	private void SourceCheckedChanged(object sender, EventArgs e)
	{
		if (customSourceRadio.Checked)
		{
			// Each branch stores one DetailLevelKind in the shared profile, and ApplyDataSource
			// below acts on it.
			AppContext.Instance.Storage.LayoutSettings.DetailLevel = (ProfileSettings2.DetailLevelKind)Module1.ws<int>(2756535324u);
		}
		else if (extendedSourceRadio.Checked)
		{
			AppContext.Instance.Storage.LayoutSettings.DetailLevel = (ProfileSettings2.DetailLevelKind)Module1.xa<int>(638771444u);
		}
		else if (basicSourceRadio.Checked)
		{
			AppContext.Instance.Storage.LayoutSettings.DetailLevel = (ProfileSettings2.DetailLevelKind)Module1.wp<int>(2385525470u);
		}
		else if (standardSourceRadio.Checked)
		{
			AppContext.Instance.Storage.LayoutSettings.DetailLevel = (ProfileSettings2.DetailLevelKind)Module1.wr<int>(916024996u);
		}
		else if (advancedSourceRadio.Checked)
		{
			AppContext.Instance.Storage.LayoutSettings.DetailLevel = (ProfileSettings2.DetailLevelKind)Module1.wp<int>(1841256002u);
		}
		else
		{
			AppContext.Instance.Storage.LayoutSettings.DetailLevel = (ProfileSettings2.DetailLevelKind)Module1.wr<int>(4136959822u);
		}
		// This runs on every call, including the one for the radio being unchecked. A single user
		// switch can therefore apply a data source twice.
		AppContext.Instance.Simulation.ApplyDataSource();
	}

	/// <summary>
	/// With a null Entries the list stays empty. Entries is sorted before filling, so the list
	/// shows that order.
	/// </summary>
	private void FillRouteList()
	{
		// Items are cleared before the null check, so a null Entries leaves an empty list rather
		// than stale rows.
		routeList.ClearItems();
		if (AppContext.Instance.Storage.LayoutSettings.Entries == null)
		{
			return;
		}
		// Sorts the stored list in place, so the profile's own order changes as well as the
		// display.
		AppContext.Instance.Storage.LayoutSettings.Entries.Sort();
		foreach (RouteInfo item in AppContext.Instance.Storage.LayoutSettings.Entries)
		{
			routeList.AddItem(item);
		}
	}

	private void ApplyProceduresClick(object sender, EventArgs e)
	{
		// The painter state is set before the controller is asked to confirm.
		buttonPainter.SetItemState(applyProceduresButton, Module1.xf<int>(887652438u) != 0);
		controller.ConfirmApplyProcedures(this);
	}

	/// <summary>
	/// The lookup form is created once and reused, so PointChosen is subscribed only once. The
	/// filter is reset on every open.
	/// </summary>
	private void LookupClick(object sender, EventArgs e)
	{
		if (lookupForm == null)
		{
			lookupForm = new LookupForm();
			// The form's ReadOnly flag is set once, at creation.
			lookupForm.ReadOnly = (Module1.ws<int>(3943356771u) != 0);
			lookupForm.PointChosen += OnPointChosen;
		}
		// Resets the filter before the form is shown again.
		lookupForm.SelectDefaultFilter();
		// This visual state lasts until OnLookupClosed puts the button back.
		lookupButton.State = (ThemedButton.ButtonVisualState)Module1.xf<int>(2291145673u);
		dialogs.AttachDialog(this, lookupForm, OnLookupClosed);
	}

	private void OnPointChosen(MapItem item)
	{
		// Each point chosen in the lookup form is added as a ledger entry, for as long as the form
		// stays attached.
		ledgerView.AddEntry(item);
	}

	private void OnLookupClosed(DialogBase dialog)
	{
		lookupButton.State = (ThemedButton.ButtonVisualState)Module1.xf<int>(887652438u);
	}

	private void ResetClick(object sender, EventArgs e)
	{
		// Only this call and the one in LoadDataSource reset the plan. Here the list is then
		// refilled and the fields redrawn from the new selection.
		controller.ResetPlan(this, Module1.xa<int>(2025745891u) != 0);
		FillRouteList();
		ShowSelectedRoute();
		buttonPainter.SetItemState(resetButton, Module1.xa<int>(3702629010u) != 0);
	}

	private void OriginClick(object sender, EventArgs e)
	{
		// Unlike the lookup form, a new search form is made on each click.
		PageSearchForm searchForm = new PageSearchForm();
		if (controller.FlightPlan.StartNode != null)
		{
			// The search opens on the current start node's Key. With no start node, the search
			// text is null.
			searchForm.SetSearchText(controller.FlightPlan.StartNode.Key);
		}
		else
		{
			searchForm.SetSearchText(null);
		}
		originButton.State = (ThemedButton.ButtonVisualState)Module1.ws<int>(3943356771u);
		dialogs.AttachDialog(this, searchForm, OnOriginSearchClosed);
	}

	/// <summary>
	/// The plan's origin changes only for the accepted result with a picked airport. The button
	/// state is restored either way.
	/// </summary>
	private void OnOriginSearchClosed(DialogBase dialog)
	{
		// This callback is attached only with a PageSearchForm, so the cast matches the dialog
		// built in OriginClick.
		PageSearchForm searchForm = (PageSearchForm)dialog;
		if ((int)searchForm.DialogResult == Module1.wp<int>(2385525470u) && searchForm.SelectedPage != null)
		{
			controller.FlightPlan.StartNode = searchForm.SelectedPage;
			// The new start node is set before the controller is asked to show origin procedures
			// for it.
			controller.ShowOriginProcedures(this);
		}
		// This runs whether or not the dialog was accepted.
		originButton.State = (ThemedButton.ButtonVisualState)Module1.wr<int>(4136959822u);
	}

	private void DestinationClick(object sender, EventArgs e)
	{
		// Mirrors OriginClick, but uses EndNode and the destination button.
		PageSearchForm searchForm = new PageSearchForm();
		if (controller.FlightPlan.EndNode != null)
		{
			searchForm.SetSearchText(controller.FlightPlan.EndNode.Key);
		}
		else
		{
			searchForm.SetSearchText(null);
		}
		destinationButton.State = (ThemedButton.ButtonVisualState)Module1.wr<int>(3293658459u);
		dialogs.AttachDialog(this, searchForm, OnDestinationSearchClosed);
	}

	/// <summary>
	/// Same rule as the origin search: the destination changes only on an accepted result with a
	/// picked airport.
	/// </summary>
	private void OnDestinationSearchClosed(DialogBase dialog)
	{
		PageSearchForm searchForm = (PageSearchForm)dialog;
		if ((int)searchForm.DialogResult == Module1.wr<int>(3293658459u) && searchForm.SelectedPage != null)
		{
			// The new end node is set before the controller shows destination procedures.
			controller.FlightPlan.EndNode = searchForm.SelectedPage;
			controller.ShowDestinationProcedures(this);
		}
		destinationButton.State = (ThemedButton.ButtonVisualState)Module1.wp<int>(3761960705u);
	}

	/// <summary>
	/// Choosing Unset sets the cache checkbox from code, which runs UseCacheCheckedChanged. Enabled
	/// states follow the stored Scope, not the sender.
	/// </summary>
	private void ScopeCheckedChanged(object sender, EventArgs e)
	{
		// The first checked radio wins. If none is checked, Scope keeps its stored value.
		if (unsetScopeRadio.Checked)
		{
			AppContext.Instance.Storage.LayoutSettings.Scope = (Edge.EdgeKind)Module1.wp<int>(3761960705u);
		}
		else if (verticalScopeRadio.Checked)
		{
			AppContext.Instance.Storage.LayoutSettings.Scope = (Edge.EdgeKind)Module1.wp<int>(101974455u);
		}
		else if (horizontalScopeRadio.Checked)
		{
			AppContext.Instance.Storage.LayoutSettings.Scope = (Edge.EdgeKind)Module1.xa<int>(2025745891u);
		}
		else if (diagonalScopeRadio.Checked)
		{
			AppContext.Instance.Storage.LayoutSettings.Scope = (Edge.EdgeKind)Module1.ws<int>(2398735737u);
		}
		// The test reads the stored Scope. When no radio is checked, the earlier scope decides the
		// Enabled states.
		if (AppContext.Instance.Storage.LayoutSettings.Scope == Edge.EdgeKind.Unset)
		{
			// This runs UseCacheCheckedChanged only if the value actually changes.
			useCacheCheckBox.Checked = (Module1.wp<int>(3761960705u) != 0);
			useCacheCheckBox.Enabled = (Module1.xa<int>(3702629010u) != 0);
			applyProceduresButton.Enabled = (Module1.xf<int>(887652438u) != 0);
		}
		else
		{
			useCacheCheckBox.Enabled = (Module1.wr<int>(3293658459u) != 0);
			applyProceduresButton.Enabled = (Module1.wp<int>(2385525470u) != 0);
		}
		// The controller's ProcedureKind is set on every call, even when Scope did not change.
		controller.ProcedureKind = AppContext.Instance.Storage.LayoutSettings.Scope;
	}

	private void UseCacheCheckedChanged(object sender, EventArgs e)
	{
		// The profile is updated before the controller, so SetProcedureMode is passed the stored
		// value.
		AppContext.Instance.Storage.LayoutSettings.UseCache = useCacheCheckBox.Checked;
		controller.SetProcedureMode(this, AppContext.Instance.Storage.LayoutSettings.UseCache);
	}

	/// <summary>
	/// Setting SelectedIndex here raises this handler again, and that second pass shows the route.
	/// </summary>
	private void RouteListSelectedIndexChanged(object sender, EventArgs e)
	{
		// If the index is the value ShowSelectedRoute treats as no selection and the list has more
		// items than a set count, a fixed index is selected instead. An empty selection is thus
		// replaced whenever the list is long enough.
		if (routeList.SelectedIndex == Module1.wr<int>(82619536u) && routeList.ItemCount > Module1.ws<int>(458507554u))
		{
			routeList.SelectedIndex = Module1.ws<int>(458507554u);
		}
		else
		{
			ShowSelectedRoute();
		}
	}

	private void ShowSelectedRoute()
	{
		// This index means no route is selected. The fields go back to their defaults and the
		// route group's Enabled state is set.
		if (routeList.SelectedIndex == Module1.wr<int>(82619536u))
		{
			nameTextBox.Text = string.Empty;
			rankTextBox.Text = Module1.xa<string>(991136024u);
			ownerTextBox.Text = string.Empty;
			versionTextBox.Text = Module1.wr<string>(3561882900u);
			originValueLabel.Text = Module1.wp<string>(2806622275u);
			viaValueLabel.Text = Module1.xf<string>(2935647092u);
			routeGroup.Enabled = (Module1.xa<int>(3702629010u) != 0);
			return;
		}
		// routeList.DataSource holds the selected RouteInfo; Add, Import and Save assign it to
		// reselect a route after the list is refilled.
		RouteInfo route = (RouteInfo)routeList.DataSource;
		nameTextBox.Text = route.Name;
		// Rank is shown rounded through Formatter, so an edit and save in SaveClick can store a
		// rounded value.
		rankTextBox.Text = Formatter.FormatRatioRounded(route.Rank, Module1.ws<int>(458507554u), Module1.xa<int>(3702629010u) != 0, Module1.wp<int>(2385525470u));
		ownerTextBox.Text = route.Owner;
		// Version is written with the plain integer format. SaveClick parses it back with
		// ParseIntegerStyled.
		versionTextBox.Text = Formatter.FormatIntegerPlain(route.Version);
		// The label shows the airport's display form when the ident is in the nav database,
		// otherwise the raw ident. The destination is appended after a separator, e.g. origin
		// "ABCD" not found plus destination "WXYZ" gives "ABCD", the separator, then "WXYZ".
		if (string.IsNullOrEmpty(route.Origin))
		{
			originValueLabel.Text = Module1.wr<string>(3289894000u);
		}
		else if (AppContext.Instance.Session.Metadata.ItemsById.ContainsKey(route.Origin))
		{
			// An ident found in ItemsById is replaced by its truncated description. The same
			// lookup is applied to Via below.
			originValueLabel.Text = AppContext.Instance.Session.Metadata.ItemsById[route.Origin].DescribeTruncated(Module1.ws<int>(426189000u));
		}
		else
		{
			originValueLabel.Text = route.Origin;
		}
		if (!string.IsNullOrEmpty(route.Destination))
		{
			originValueLabel.Text += Module1.xa<string>(1456062812u) + route.Destination;
		}
		if (string.IsNullOrEmpty(route.Via))
		{
			viaValueLabel.Text = Module1.xf<string>(2935647092u);
		}
		else
		{
			viaValueLabel.Text = (AppContext.Instance.Session.Metadata.ItemsById.ContainsKey(route.Via) ? AppContext.Instance.Session.Metadata.ItemsById[route.Via].DescribeTruncated(Module1.wp<int>(1687167847u)) : route.Via);
		}
		if (!string.IsNullOrEmpty(route.Reference))
		{
			// Reference is appended to the via label after a separator, in the same way
			// Destination is appended to the origin label.
			viaValueLabel.Text += Module1.xf<string>(821804980u) + route.Reference;
		}
		// The object casts force a reference comparison. An equal but separate RouteInfo counts as
		// not loaded and gets the other button texts.
		if ((object)controller.FlightPlan.Origin == (object)route)
		{
			importButton.Text = Module1.wp<string>(3676917512u);
			saveButton.Text = Module1.wr<string>(3939555432u);
		}
		else
		{
			importButton.Text = Module1.xf<string>(76391990u);
			saveButton.Text = Module1.ws<string>(1051799720u);
		}
		// The route group is enabled only after every field has been filled.
		routeGroup.Enabled = (Module1.xa<int>(2025745891u) != 0);
	}

	private void AddClick(object sender, EventArgs e)
	{
		RouteInfo route = new RouteInfo();
		// The new RouteInfo is filled from the current plan before its name is checked for a
		// clash.
		controller.ExportPlan(this, route);
		// An empty name skips the clash check. On a clash the suffix is added once and the new
		// name is not checked again. Entries must be non-null here, unlike in FillRouteList.
		if (!string.IsNullOrEmpty(route.Name))
		{
			foreach (RouteInfo item in AppContext.Instance.Storage.LayoutSettings.Entries)
			{
				if (item.Name == route.Name)
				{
					route.Name += Module1.ws<string>(1281389596u);
					break;
				}
			}
		}
		// The route is added even when its name is empty.
		AppContext.Instance.Storage.LayoutSettings.Entries.Add(route);
		FillRouteList();
		// FillRouteList cleared the items and the selection, so the new route is reselected here.
		routeList.DataSource = route;
		// The new route is reselected before the button state is set.
		buttonPainter.SetItemState(addButton, Module1.ws<int>(458507554u) != 0);
	}

	private void ImportClick(object sender, EventArgs e)
	{
		// Uses the selected RouteInfo as it is. The list handlers keep this button in the route
		// group, which stays disabled while nothing is selected.
		RouteInfo route = (RouteInfo)routeList.DataSource;
		// Loads the stored route into the plan. The list is then refilled and the same route
		// reselected.
		controller.ImportPlan(this, route);
		FillRouteList();
		routeList.DataSource = route;
		buttonPainter.SetItemState(importButton, Module1.wr<int>(4136959822u) != 0);
	}

	private void SaveClick(object sender, EventArgs e)
	{
		// Only an empty box is rejected. A name of spaces passes and is stored trimmed to empty.
		if (string.IsNullOrEmpty(nameTextBox.Text))
		{
			dialogs.ShowDialog(this, Module1.ws<string>(885782447u), Module1.xf<string>(2289749170u), (MessageIcon)Module1.wr<int>(4136959822u), (MessageButtons)Module1.wr<int>(916024996u), null);
			return;
		}
		// The plan fields are filled from the boxes before ExportPlan, so the stored route gets
		// the edited values. The int cast drops any fraction that ParseRatioBase returns.
		controller.FlightPlan.Name = nameTextBox.Text.Trim();
		controller.FlightPlan.Rank = (int)Formatter.ParseRatioBase(rankTextBox.Text);
		controller.FlightPlan.Mode = ownerTextBox.Text;
		controller.FlightPlan.Limit = Formatter.ParseIntegerStyled(versionTextBox.Text, Module1.xf<int>(887652438u) != 0);
		// No new entry is made here. ExportPlan writes into the selected RouteInfo object itself.
		RouteInfo route = (RouteInfo)routeList.DataSource;
		controller.ExportPlan(this, route);
		FillRouteList();
		routeList.DataSource = route;
		buttonPainter.SetItemState(saveButton, Module1.xf<int>(887652438u) != 0);
	}

	/// <summary>
	/// Removes the entry from the profile, then refills the list and redraws the fields from the
	/// new selection.
	/// </summary>
	private void DeleteClick(object sender, EventArgs e)
	{
		RouteInfo item = (RouteInfo)routeList.DataSource;
		// Remove drops the first entry that List.Remove finds equal to the selected one.
		AppContext.Instance.Storage.LayoutSettings.Entries.Remove(item);
		// The list caption is cleared before refilling, so no text from the deleted route remains.
		routeList.Caption = string.Empty;
		FillRouteList();
		// Redraws the fields from the selection left after the refill. With no selection,
		// ShowSelectedRoute resets them to defaults.
		ShowSelectedRoute();
		buttonPainter.SetItemState(deleteButton, Module1.wr<int>(4136959822u) != 0);
	}

	private void SettingsClick(object sender, EventArgs e)
	{
		settingsButton.State = (ThemedButton.ButtonVisualState)Module1.xa<int>(2025745891u);
		// A new dialog object is made on each click. The button state is put back in
		// OnSettingsClosed.
		dialogs.AttachDialog(this, new FlightPlanImportDialog(), OnSettingsClosed);
	}

	private void OnSettingsClosed(DialogBase dialog)
	{
		settingsButton.State = (ThemedButton.ButtonVisualState)Module1.wp<int>(3761960705u);
	}

	private void ExportClick(object sender, EventArgs e)
	{
		exportButton.State = (ThemedButton.ButtonVisualState)Module1.ws<int>(3943356771u);
		// A new export form is made on each click. OnExportClosed restores the button.
		dialogs.AttachDialog(this, new ExportForm(), OnExportClosed);
	}

	private void OnExportClosed(DialogBase dialog)
	{
		exportButton.State = (ThemedButton.ButtonVisualState)Module1.wp<int>(3761960705u);
	}

	/// <summary>
	/// Disabled controls get no mouse events, so their tooltips cannot appear on their own. The
	/// page's MouseMove finds the child under the cursor and shows its text, which lets users see
	/// why a source is disabled.
	/// </summary>
	private void OnMouseMoveShowToolTip(object sender, MouseEventArgs e)
	{
		Control childAtPoint = GetChildAtPoint(e.Location);
		// extendedSourceRadio is not in this test, so its tooltip is not shown through this path.
		if (childAtPoint == customSourceRadio || childAtPoint == basicSourceRadio || childAtPoint == standardSourceRadio || childAtPoint == advancedSourceRadio)
		{
			string text = toolTip.GetToolTip(childAtPoint);
			// The text goes to ShowIfReady, which decides whether to display it now.
			toolTip.ShowIfReady(text, childAtPoint, Module1.ws<int>(119611748u), Module1.xa<int>(2592648602u), Module1.ws<int>(3727489415u));
		}
	}

	private void PrintClick(object sender, EventArgs e)
	{
		ledgerView.PrintLedger();
		buttonPainter.SetItemState(printButton, Module1.xa<int>(3702629010u) != 0);
	}

	private void PlaceholderClick(object sender, EventArgs e)
	{
	}

	/// <summary>
	/// Activate and Deactivate swap the z-order of the same three controls; keep them in step.
	/// </summary>
	public override void Activate()
	{
		noSourceRadio.BringToFront();
		placeholderButton.SendToBack();
		// Swapping these three in Deactivate reverses what is done here.
		ledgerView.SendGridToBack();
	}

	public override void Deactivate()
	{
		noSourceRadio.SendToBack();
		placeholderButton.BringToFront();
		ledgerView.BringGridToFront();
	}

	public override void HandleKeyDown(KeyEventArgs e)
	{
	}

	protected override void Dispose(bool disposing)
	{
		// Only the components container is disposed here. Child controls go through base.Dispose.
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Creates every child control, places it in its group, sets its layout and text, and wires its
	/// events to the handlers above. The page's Load and MouseMove handlers are wired last, and
	/// layout resumes once everything is added.
	/// </summary>
	private void InitializeComponent()
	{
		placeholderButton = new ThemedButton();
		advancedSourceRadio = new CircleRadioButton();
		basicSourceRadio = new CircleRadioButton();
		standardSourceRadio = new CircleRadioButton();
		procedureGroup = new ThemedGroupBox();
		lookupButton = new ThemedButton();
		useCacheCheckBox = new ThemedCheckBox();
		diagonalScopeRadio = new CircleRadioButton();
		horizontalScopeRadio = new CircleRadioButton();
		verticalScopeRadio = new CircleRadioButton();
		unsetScopeRadio = new CircleRadioButton();
		scopeLabel = new ThemedLabel();
		applyProceduresButton = new ThemedButton();
		resetButton = new ThemedButton();
		resetLabel = new ThemedLabel();
		settingsButton = new ThemedButton();
		exportButton = new ThemedButton();
		addButton = new ThemedButton();
		originButton = new ThemedButton();
		routeGroup = new ThemedGroupBox();
		versionTextBox = new FilteredTextBox();
		versionLabel = new ThemedLabel();
		ownerTextBox = new FilteredTextBox();
		ownerLabel = new ThemedLabel();
		rankUnitLabel = new ThemedLabel();
		rankTextBox = new FilteredTextBox();
		rankLabel = new ThemedLabel();
		saveButton = new ThemedButton();
		nameTextBox = new FilteredTextBox();
		nameLabel = new ThemedLabel();
		deleteButton = new ThemedButton();
		importButton = new ThemedButton();
		viaValueLabel = new ThemedLabel();
		viaLabel = new ThemedLabel();
		originValueLabel = new ThemedLabel();
		originLabel = new ThemedLabel();
		routeListLabel = new ThemedLabel();
		routeList = new ListBoxControl();
		destinationButton = new ThemedButton();
		noSourceRadio = new CircleRadioButton();
		ledgerGroup = new ThemedGroupBox();
		printButton = new ThemedButton();
		ledgerView = new LedgerView();
		toolTip = new RateLimitedToolTip();
		customSourceRadio = new CircleRadioButton();
		extendedSourceRadio = new CircleRadioButton();
		procedureGroup.SuspendLayout();
		routeGroup.SuspendLayout();
		ledgerGroup.SuspendLayout();
		SuspendLayout();

		placeholderButton.FlatStyle = (FlatStyle)Module1.wp<int>(3761960705u);
		placeholderButton.Location = new Point(Module1.xa<int>(1984123538u), Module1.xa<int>(2956036568u));
		placeholderButton.Name = Module1.wp<string>(2691984858u);
		placeholderButton.Size = new Size(Module1.wr<int>(1523944916u), Module1.wp<int>(2780555546u));
		placeholderButton.TabIndex = Module1.xa<int>(2283812541u);
		placeholderButton.Text = Module1.ws<string>(56760587u);
		placeholderButton.UseVisualStyleBackColor = Module1.wr<int>(3293658459u) != 0;
		placeholderButton.Visible = Module1.xa<int>(3702629010u) != 0;
		placeholderButton.Click += PlaceholderClick;

		advancedSourceRadio.Anchor = (AnchorStyles)Module1.ws<int>(25092843u);
		advancedSourceRadio.CheckAlign = (ContentAlignment)Module1.xf<int>(2291145673u);
		advancedSourceRadio.Location = new Point(Module1.ws<int>(3632355016u), Module1.xf<int>(862632717u));
		advancedSourceRadio.Margin = new Padding(Module1.wr<int>(4136959822u), Module1.ws<int>(1607521439u), Module1.xf<int>(887652438u), Module1.wp<int>(3761960705u));
		advancedSourceRadio.Name = Module1.xf<string>(1484894384u);
		advancedSourceRadio.Size = new Size(Module1.wp<int>(2812290660u), Module1.xa<int>(3787018685u));
		advancedSourceRadio.TabIndex = Module1.ws<int>(1400952100u);
		advancedSourceRadio.TabStop = Module1.ws<int>(3943356771u) != 0;
		advancedSourceRadio.Text = Module1.xa<string>(1911646370u);
		advancedSourceRadio.TextAlign = (ContentAlignment)Module1.wp<int>(2385525470u);
		advancedSourceRadio.UseVisualStyleBackColor = Module1.wp<int>(2385525470u) != 0;
		advancedSourceRadio.CheckedChanged += SourceCheckedChanged;

		basicSourceRadio.Anchor = (AnchorStyles)Module1.wp<int>(2748371782u);
		basicSourceRadio.CheckAlign = (ContentAlignment)Module1.wr<int>(3293658459u);
		basicSourceRadio.Location = new Point(Module1.xa<int>(4136617816u), Module1.xa<int>(1441045841u));
		basicSourceRadio.Margin = new Padding(Module1.xf<int>(887652438u));
		basicSourceRadio.Name = Module1.wr<string>(1410246574u);
		basicSourceRadio.Size = new Size(Module1.wp<int>(2812290660u), Module1.xa<int>(3787018685u));
		basicSourceRadio.TabIndex = Module1.ws<int>(1607521439u);
		basicSourceRadio.TabStop = Module1.wr<int>(3293658459u) != 0;
		basicSourceRadio.Text = Module1.xf<string>(128647585u);
		basicSourceRadio.TextAlign = (ContentAlignment)Module1.ws<int>(3943356771u);
		basicSourceRadio.UseVisualStyleBackColor = Module1.ws<int>(3943356771u) != 0;
		basicSourceRadio.CheckedChanged += SourceCheckedChanged;

		standardSourceRadio.Anchor = (AnchorStyles)Module1.wp<int>(2748371782u);
		standardSourceRadio.CheckAlign = (ContentAlignment)Module1.ws<int>(3943356771u);
		standardSourceRadio.Location = new Point(Module1.wr<int>(3481290324u), Module1.xf<int>(348481859u));
		standardSourceRadio.Margin = new Padding(Module1.wr<int>(4136959822u), Module1.wr<int>(2373059199u), Module1.wr<int>(4136959822u), Module1.wr<int>(4136959822u));
		standardSourceRadio.Name = Module1.xf<string>(970743526u);
		standardSourceRadio.Size = new Size(Module1.wr<int>(1487253825u), Module1.wr<int>(2219625989u));
		standardSourceRadio.TabIndex = Module1.wp<int>(646243923u);
		standardSourceRadio.TabStop = Module1.ws<int>(3943356771u) != 0;
		standardSourceRadio.Text = Module1.xa<string>(3709658811u);
		standardSourceRadio.TextAlign = (ContentAlignment)Module1.xf<int>(2291145673u);
		standardSourceRadio.UseVisualStyleBackColor = Module1.wp<int>(2385525470u) != 0;
		standardSourceRadio.CheckedChanged += SourceCheckedChanged;

		procedureGroup.Anchor = (AnchorStyles)Module1.wp<int>(2748371782u);
		procedureGroup.Controls.Add(lookupButton);
		procedureGroup.Controls.Add(useCacheCheckBox);
		procedureGroup.Controls.Add(diagonalScopeRadio);
		procedureGroup.Controls.Add(horizontalScopeRadio);
		procedureGroup.Controls.Add(verticalScopeRadio);
		procedureGroup.Controls.Add(unsetScopeRadio);
		procedureGroup.Controls.Add(scopeLabel);
		procedureGroup.Controls.Add(applyProceduresButton);
		procedureGroup.Controls.Add(resetButton);
		procedureGroup.Controls.Add(resetLabel);
		procedureGroup.Controls.Add(settingsButton);
		procedureGroup.Controls.Add(exportButton);
		procedureGroup.Controls.Add(addButton);
		procedureGroup.Controls.Add(originButton);
		procedureGroup.Controls.Add(routeGroup);
		procedureGroup.Controls.Add(routeListLabel);
		procedureGroup.Controls.Add(routeList);
		procedureGroup.Controls.Add(destinationButton);
		procedureGroup.Enabled = Module1.xa<int>(3702629010u) != 0;
		procedureGroup.FlatStyle = (FlatStyle)Module1.ws<int>(458507554u);
		procedureGroup.Location = new Point(Module1.wr<int>(29057038u), Module1.xa<int>(2592648602u));
		procedureGroup.LinkUrl = Module1.xf<string>(3300820293u);
		procedureGroup.Name = Module1.xa<string>(2599678403u);
		procedureGroup.Size = new Size(Module1.wr<int>(718925191u), Module1.wp<int>(2011648023u));
		procedureGroup.TabIndex = Module1.wp<int>(101974455u);
		procedureGroup.TabStop = Module1.ws<int>(458507554u) != 0;
		procedureGroup.Text = Module1.xa<string>(3395925125u);
		procedureGroup.ShowBorder = Module1.wr<int>(4136959822u) != 0;

		lookupButton.FlatStyle = (FlatStyle)Module1.ws<int>(458507554u);
		lookupButton.Location = new Point(Module1.wp<int>(208447598u), Module1.wp<int>(2812290660u));
		lookupButton.Name = Module1.ws<string>(1357004720u);
		lookupButton.Size = new Size(Module1.ws<int>(3811953545u), Module1.wr<int>(342387365u));
		lookupButton.TabIndex = Module1.xf<int>(1496296168u);
		lookupButton.Text = Module1.ws<string>(1771515650u);
		lookupButton.UseVisualStyleBackColor = Module1.xf<int>(2291145673u) != 0;
		lookupButton.Click += LookupClick;

		useCacheCheckBox.AutoSize = Module1.xf<int>(2291145673u) != 0;
		useCacheCheckBox.Location = new Point(Module1.xf<int>(4241021762u), Module1.wp<int>(303889606u));
		useCacheCheckBox.Name = Module1.wp<string>(349245395u);
		useCacheCheckBox.Size = new Size(Module1.xa<int>(2702867543u), Module1.xf<int>(2430105012u));
		useCacheCheckBox.TabIndex = Module1.ws<int>(119611748u);
		useCacheCheckBox.Text = Module1.ws<string>(3467366932u);
		useCacheCheckBox.UseVisualStyleBackColor = Module1.wr<int>(3293658459u) != 0;
		useCacheCheckBox.CheckedChanged += UseCacheCheckedChanged;

		diagonalScopeRadio.AutoSize = Module1.wr<int>(3293658459u) != 0;
		diagonalScopeRadio.Location = new Point(Module1.wr<int>(570142317u), Module1.ws<int>(1414059126u));
		diagonalScopeRadio.Name = Module1.wp<string>(1725680630u);
		diagonalScopeRadio.Size = new Size(Module1.wr<int>(4118953709u), Module1.wr<int>(2444544176u));
		diagonalScopeRadio.TabIndex = Module1.xa<int>(638771444u);
		diagonalScopeRadio.Text = Module1.ws<string>(1527138749u);
		diagonalScopeRadio.UseVisualStyleBackColor = Module1.xa<int>(2025745891u) != 0;
		diagonalScopeRadio.CheckedChanged += ScopeCheckedChanged;

		horizontalScopeRadio.AutoSize = Module1.xf<int>(2291145673u) != 0;
		horizontalScopeRadio.Location = new Point(Module1.wr<int>(1562226554u), Module1.wp<int>(1861747997u));
		horizontalScopeRadio.Name = Module1.wr<string>(3024201739u);
		horizontalScopeRadio.Size = new Size(Module1.ws<int>(4018971895u), Module1.wp<int>(2941698691u));
		horizontalScopeRadio.TabIndex = Module1.xa<int>(1313888844u);
		horizontalScopeRadio.Text = Module1.wr<string>(2563902109u);
		horizontalScopeRadio.UseVisualStyleBackColor = Module1.wr<int>(3293658459u) != 0;
		horizontalScopeRadio.CheckedChanged += ScopeCheckedChanged;

		verticalScopeRadio.AutoSize = Module1.wp<int>(2385525470u) != 0;
		verticalScopeRadio.Location = new Point(Module1.ws<int>(2661259661u), Module1.wp<int>(1861747997u));
		verticalScopeRadio.Name = Module1.ws<string>(1451523625u);
		verticalScopeRadio.Size = new Size(Module1.wp<int>(577133624u), Module1.ws<int>(1172734476u));
		verticalScopeRadio.TabIndex = Module1.xf<int>(2534603165u);
		verticalScopeRadio.Text = Module1.xa<string>(2889587075u);
		verticalScopeRadio.UseVisualStyleBackColor = Module1.wp<int>(2385525470u) != 0;
		verticalScopeRadio.CheckedChanged += ScopeCheckedChanged;

		unsetScopeRadio.AutoSize = Module1.ws<int>(3943356771u) != 0;
		unsetScopeRadio.Location = new Point(Module1.wp<int>(1750544424u), Module1.wp<int>(1861747997u));
		unsetScopeRadio.Name = Module1.xf<string>(4281875573u);
		unsetScopeRadio.Size = new Size(Module1.ws<int>(1293018422u), Module1.ws<int>(1172734476u));
		unsetScopeRadio.TabIndex = Module1.ws<int>(2398735737u);
		unsetScopeRadio.Text = Module1.wr<string>(1029570009u);
		unsetScopeRadio.UseVisualStyleBackColor = Module1.wr<int>(3293658459u) != 0;
		unsetScopeRadio.CheckedChanged += ScopeCheckedChanged;

		scopeLabel.Location = new Point(Module1.ws<int>(1683136563u), Module1.xf<int>(3060975457u));
		scopeLabel.Name = Module1.xf<string>(2036286397u);
		scopeLabel.Size = new Size(Module1.wp<int>(4220697675u), Module1.wp<int>(2941698691u));
		scopeLabel.TabIndex = Module1.wr<int>(261573838u);
		scopeLabel.Text = Module1.wp<string>(712091707u);
		scopeLabel.TextAlign = (ContentAlignment)Module1.wp<int>(208447598u);

		applyProceduresButton.Enabled = Module1.wr<int>(4136959822u) != 0;
		applyProceduresButton.FlatStyle = (FlatStyle)Module1.wr<int>(4136959822u);
		applyProceduresButton.Location = new Point(Module1.wp<int>(1195243821u), Module1.xf<int>(740903971u));
		applyProceduresButton.Name = Module1.wp<string>(2542084832u);
		applyProceduresButton.Size = new Size(Module1.wp<int>(2624261164u), Module1.wr<int>(342387365u));
		applyProceduresButton.TabIndex = Module1.wr<int>(1451297355u);
		applyProceduresButton.Text = Module1.xf<string>(3328056167u);
		applyProceduresButton.UseVisualStyleBackColor = Module1.xf<int>(2291145673u) != 0;
		applyProceduresButton.Click += ApplyProceduresClick;

		resetButton.Enabled = Module1.xf<int>(887652438u) != 0;
		resetButton.FlatStyle = (FlatStyle)Module1.xf<int>(887652438u);
		resetButton.Location = new Point(Module1.xf<int>(4241021762u), Module1.xa<int>(3167583240u));
		resetButton.Name = Module1.ws<string>(3185182469u);
		resetButton.Size = new Size(Module1.ws<int>(3811953545u), Module1.xf<int>(3281091639u));
		resetButton.TabIndex = Module1.ws<int>(835210922u);
		resetButton.Text = Module1.wp<string>(834326415u);
		resetButton.UseVisualStyleBackColor = Module1.xf<int>(2291145673u) != 0;
		resetButton.Click += ResetClick;

		resetLabel.Location = new Point(Module1.xa<int>(4245706707u), Module1.ws<int>(3863317144u));
		resetLabel.Name = Module1.ws<string>(2827382882u);
		resetLabel.Size = new Size(Module1.wp<int>(2624261164u), Module1.wr<int>(342387365u));
		resetLabel.TabIndex = Module1.ws<int>(1878586622u);
		resetLabel.Text = Module1.xf<string>(876250654u);
		resetLabel.TextAlign = (ContentAlignment)Module1.ws<int>(1683136563u);

		settingsButton.FlatStyle = (FlatStyle)Module1.wp<int>(3761960705u);
		settingsButton.Location = new Point(Module1.xf<int>(2094934617u), Module1.xa<int>(633888738u));
		settingsButton.Name = Module1.wp<string>(455718538u);
		settingsButton.Size = new Size(Module1.xf<int>(2769733787u), Module1.wr<int>(342387365u));
		settingsButton.TabIndex = Module1.wp<int>(2566948626u);
		settingsButton.Text = Module1.xf<string>(2242502734u);
		settingsButton.UseVisualStyleBackColor = Module1.wp<int>(2385525470u) != 0;
		settingsButton.Click += SettingsClick;

		exportButton.FlatStyle = (FlatStyle)Module1.wp<int>(3761960705u);
		exportButton.Location = new Point(Module1.xa<int>(3721571318u), Module1.ws<int>(1866377618u));
		exportButton.Name = Module1.xf<string>(2803900028u);
		exportButton.Size = new Size(Module1.ws<int>(3811953545u), Module1.ws<int>(1352474269u));
		exportButton.TabIndex = Module1.wr<int>(379590053u);
		exportButton.Text = Module1.xa<string>(2504378347u);
		exportButton.UseVisualStyleBackColor = Module1.ws<int>(3943356771u) != 0;
		exportButton.Click += ExportClick;

		addButton.FlatStyle = (FlatStyle)Module1.xf<int>(887652438u);
		addButton.Image = LocalizedResources.Image109;
		addButton.Location = new Point(Module1.ws<int>(3863317144u), Module1.xf<int>(3377813701u));
		addButton.Name = Module1.xf<string>(4112900391u);
		addButton.Size = new Size(Module1.ws<int>(1352474269u), Module1.xa<int>(3787018685u));
		addButton.TabIndex = Module1.wr<int>(3293658459u);
		addButton.UseVisualStyleBackColor = Module1.ws<int>(3943356771u) != 0;
		addButton.Click += AddClick;

		originButton.FlatStyle = (FlatStyle)Module1.xa<int>(3702629010u);
		originButton.Location = new Point(Module1.ws<int>(1683136563u), Module1.wp<int>(2189213367u));
		originButton.Name = Module1.ws<string>(2805734597u);
		originButton.Size = new Size(Module1.ws<int>(3811953545u), Module1.ws<int>(1352474269u));
		originButton.TabIndex = Module1.xf<int>(2974271713u);
		originButton.Text = Module1.wr<string>(1865895868u);
		originButton.UseVisualStyleBackColor = Module1.wr<int>(3293658459u) != 0;
		originButton.Click += OriginClick;

		routeGroup.Controls.Add(versionTextBox);
		routeGroup.Controls.Add(versionLabel);
		routeGroup.Controls.Add(ownerTextBox);
		routeGroup.Controls.Add(ownerLabel);
		routeGroup.Controls.Add(rankUnitLabel);
		routeGroup.Controls.Add(rankTextBox);
		routeGroup.Controls.Add(rankLabel);
		routeGroup.Controls.Add(saveButton);
		routeGroup.Controls.Add(nameTextBox);
		routeGroup.Controls.Add(nameLabel);
		routeGroup.Controls.Add(deleteButton);
		routeGroup.Controls.Add(importButton);
		routeGroup.Controls.Add(viaValueLabel);
		routeGroup.Controls.Add(viaLabel);
		routeGroup.Controls.Add(originValueLabel);
		routeGroup.Controls.Add(originLabel);
		routeGroup.Enabled = Module1.xa<int>(3702629010u) != 0;
		routeGroup.FlatStyle = (FlatStyle)Module1.xa<int>(3702629010u);
		routeGroup.Location = new Point(Module1.ws<int>(1683136563u), Module1.wr<int>(71561049u));
		routeGroup.LinkUrl = Module1.xa<string>(2986891383u);
		routeGroup.Name = Module1.ws<string>(3125726622u);
		routeGroup.Size = new Size(Module1.wp<int>(3640598615u), Module1.wp<int>(1357047600u));
		routeGroup.TabIndex = Module1.wr<int>(916024996u);
		routeGroup.TabStop = Module1.wp<int>(3761960705u) != 0;
		routeGroup.Text = Module1.xa<string>(368807206u);

		versionTextBox.Filter = (FilteredTextBox.InputFilter)Module1.wr<int>(2373059199u);
		versionTextBox.Location = new Point(Module1.wp<int>(3277752303u), Module1.wr<int>(2411424471u));
		versionTextBox.MaxLength = Module1.xa<int>(2194525241u);
		versionTextBox.Name = Module1.xf<string>(2746648311u);
		versionTextBox.Padding = new Padding(Module1.wr<int>(3293658459u));
		versionTextBox.Size = new Size(Module1.wr<int>(1438508931u), Module1.xf<int>(1542428009u));
		versionTextBox.TabIndex = Module1.wp<int>(1931967580u);
		versionTextBox.DecimalPlaces = Module1.wp<int>(631354976u);
		versionTextBox.MinLength = Module1.wp<int>(2590095498u);
		versionTextBox.Multiplier = Module1.ws<double>(978515405u);

		versionLabel.Location = new Point(Module1.ws<int>(90037698u), Module1.wr<int>(2411424471u));
		versionLabel.Name = Module1.wr<string>(2938765754u);
		versionLabel.Size = new Size(Module1.wr<int>(1530353067u), Module1.wr<int>(3261106107u));
		versionLabel.TabIndex = Module1.wr<int>(2984466871u);
		versionLabel.Text = Module1.xf<string>(3757719434u);
		versionLabel.TextAlign = (ContentAlignment)Module1.xf<int>(2094934617u);

		ownerTextBox.Location = new Point(Module1.wr<int>(502823957u), Module1.xf<int>(3377813701u));
		ownerTextBox.Name = Module1.xf<string>(585546726u);
		ownerTextBox.Padding = new Padding(Module1.ws<int>(3943356771u));
		ownerTextBox.Size = new Size(Module1.ws<int>(1274422388u), Module1.wp<int>(2889895550u));
		ownerTextBox.TabIndex = Module1.ws<int>(420699992u);

		ownerLabel.Location = new Point(Module1.wp<int>(208447598u), Module1.xa<int>(2740496311u));
		ownerLabel.Name = Module1.ws<string>(583321951u);
		ownerLabel.Size = new Size(Module1.wp<int>(2637710510u), Module1.wr<int>(3261106107u));
		ownerLabel.TabIndex = Module1.wp<int>(3809245400u);
		ownerLabel.Text = Module1.ws<string>(2938061064u);
		ownerLabel.TextAlign = (ContentAlignment)Module1.ws<int>(1683136563u);

		rankUnitLabel.Location = new Point(Module1.ws<int>(17923836u), Module1.xf<int>(1290079831u));
		rankUnitLabel.Name = Module1.xf<string>(61390587u);
		rankUnitLabel.Size = new Size(Module1.ws<int>(439603773u), Module1.wr<int>(3261106107u));
		rankUnitLabel.TabIndex = Module1.xa<int>(3372861308u);
		rankUnitLabel.TextAlign = (ContentAlignment)Module1.wp<int>(208447598u);

		rankTextBox.Filter = (FilteredTextBox.InputFilter)Module1.wr<int>(2373059199u);
		rankTextBox.Location = new Point(Module1.ws<int>(2186369643u), Module1.wr<int>(2219625989u));
		rankTextBox.MaxLength = Module1.xa<int>(638771444u);
		rankTextBox.Name = Module1.xf<string>(1586612568u);
		rankTextBox.Padding = new Padding(Module1.xa<int>(2025745891u));
		rankTextBox.Size = new Size(Module1.ws<int>(404540715u), Module1.wr<int>(3261106107u));
		rankTextBox.TabIndex = Module1.ws<int>(3943356771u);
		rankTextBox.DecimalPlaces = Module1.xf<int>(4211005919u);
		rankTextBox.MinLength = Module1.ws<int>(3727489415u);
		rankTextBox.Multiplier = Module1.xa<double>(2764321325u);

		rankLabel.Location = new Point(Module1.ws<int>(90037698u), Module1.wp<int>(1750544424u));
		rankLabel.Name = Module1.wr<string>(2937603170u);
		rankLabel.Size = new Size(Module1.xf<int>(770369035u), Module1.xf<int>(1542428009u));
		rankLabel.TabIndex = Module1.wr<int>(292991484u);
		rankLabel.Text = Module1.xa<string>(3482319052u);
		rankLabel.TextAlign = (ContentAlignment)Module1.wp<int>(208447598u);

		saveButton.FlatStyle = (FlatStyle)Module1.xf<int>(887652438u);
		saveButton.Location = new Point(Module1.ws<int>(1869288605u), Module1.xa<int>(75214126u));
		saveButton.Name = Module1.xa<string>(779845200u);
		saveButton.Size = new Size(Module1.ws<int>(1253838608u), Module1.wp<int>(862717704u));
		saveButton.TabIndex = Module1.wp<int>(646243923u);
		saveButton.Text = Module1.wr<string>(3939555432u);
		saveButton.UseVisualStyleBackColor = Module1.ws<int>(3943356771u) != 0;
		saveButton.Click += SaveClick;

		nameTextBox.Location = new Point(Module1.xa<int>(610937926u), Module1.ws<int>(439603773u));
		nameTextBox.Name = Module1.xa<string>(1491702247u);
		nameTextBox.Padding = new Padding(Module1.xf<int>(2291145673u));
		nameTextBox.Size = new Size(Module1.wr<int>(3303554362u), Module1.wp<int>(2889895550u));
		nameTextBox.TabIndex = Module1.ws<int>(458507554u);

		nameLabel.Location = new Point(Module1.wr<int>(3291333291u), Module1.ws<int>(439603773u));
		nameLabel.Name = Module1.wp<string>(2553988585u);
		nameLabel.Size = new Size(Module1.ws<int>(362616397u), Module1.wp<int>(2889895550u));
		nameLabel.TabIndex = Module1.wr<int>(2801913305u);
		nameLabel.Text = Module1.xf<string>(4261865011u);
		nameLabel.TextAlign = (ContentAlignment)Module1.xa<int>(4245706707u);

		deleteButton.FlatStyle = (FlatStyle)Module1.xf<int>(887652438u);
		deleteButton.Location = new Point(Module1.xf<int>(25532898u), Module1.wp<int>(518275493u));
		deleteButton.Name = Module1.wr<string>(2481953876u);
		deleteButton.Size = new Size(Module1.wp<int>(2168391055u), Module1.ws<int>(1352474269u));
		deleteButton.TabIndex = Module1.wr<int>(3065252520u);
		deleteButton.Text = Module1.xf<string>(284837517u);
		deleteButton.UseVisualStyleBackColor = Module1.wp<int>(2385525470u) != 0;
		deleteButton.Click += DeleteClick;

		importButton.FlatStyle = (FlatStyle)Module1.ws<int>(458507554u);
		importButton.Location = new Point(Module1.xa<int>(4245706707u), Module1.wp<int>(518275493u));
		importButton.Name = Module1.ws<string>(1393440030u);
		importButton.Size = new Size(Module1.ws<int>(1253838608u), Module1.xa<int>(3008584221u));
		importButton.TabIndex = Module1.wr<int>(2373059199u);
		importButton.Text = Module1.xa<string>(4040315634u);
		importButton.UseVisualStyleBackColor = Module1.xa<int>(2025745891u) != 0;
		importButton.Click += ImportClick;

		viaValueLabel.Font = new Font(Module1.wp<string>(2525120332u), Module1.xa<float>(957402755u), (FontStyle)Module1.xa<int>(2025745891u), (GraphicsUnit)Module1.wp<int>(1931967580u), (byte)Module1.xf<int>(887652438u));
		viaValueLabel.Location = new Point(Module1.xf<int>(3209389298u), Module1.ws<int>(1253838608u));
		viaValueLabel.Name = Module1.wp<string>(1993957552u);
		viaValueLabel.Size = new Size(Module1.xf<int>(2273351264u), Module1.xf<int>(1542428009u));
		viaValueLabel.TabIndex = Module1.xa<int>(3542755789u);
		viaValueLabel.Text = Module1.xa<string>(2132732444u);
		viaValueLabel.TextAlign = (ContentAlignment)Module1.xa<int>(4245706707u);

		viaLabel.Location = new Point(Module1.wp<int>(208447598u), Module1.wp<int>(2637710510u));
		viaLabel.Name = Module1.ws<string>(2203558109u);
		viaLabel.Size = new Size(Module1.xa<int>(625856811u), Module1.wr<int>(3261106107u));
		viaLabel.TabIndex = Module1.ws<int>(972577386u);
		viaLabel.Text = Module1.xa<string>(3819877752u);
		viaLabel.TextAlign = (ContentAlignment)Module1.xa<int>(4245706707u);

		originValueLabel.Font = new Font(Module1.wr<string>(1417873065u), Module1.wr<float>(2031315259u), (FontStyle)Module1.xf<int>(2291145673u), (GraphicsUnit)Module1.xa<int>(2194525241u), (byte)Module1.xa<int>(3702629010u));
		originValueLabel.Location = new Point(Module1.xa<int>(610937926u), Module1.ws<int>(2892978547u));
		originValueLabel.Name = Module1.wr<string>(1790923139u);
		originValueLabel.Size = new Size(Module1.xa<int>(562413696u), Module1.xf<int>(1542428009u));
		originValueLabel.TabIndex = Module1.wr<int>(621919122u);
		originValueLabel.Text = Module1.xf<string>(2935647092u);
		originValueLabel.TextAlign = (ContentAlignment)Module1.xa<int>(4245706707u);

		originLabel.Location = new Point(Module1.wp<int>(208447598u), Module1.xa<int>(3531845408u));
		originLabel.Name = Module1.wr<string>(3554823762u);
		originLabel.Size = new Size(Module1.wr<int>(1438508931u), Module1.xf<int>(1542428009u));
		originLabel.TabIndex = Module1.wp<int>(706423322u);
		originLabel.Text = Module1.wr<string>(716890669u);
		originLabel.TextAlign = (ContentAlignment)Module1.xf<int>(2094934617u);

		routeListLabel.Location = new Point(Module1.wp<int>(208447598u), Module1.xa<int>(3787018685u));
		routeListLabel.Name = Module1.wr<string>(563457459u);
		routeListLabel.Size = new Size(Module1.ws<int>(3051826813u), Module1.xa<int>(253562716u));
		routeListLabel.TabIndex = Module1.xf<int>(3309442108u);
		routeListLabel.Text = Module1.ws<string>(414560174u);
		routeListLabel.TextAlign = (ContentAlignment)Module1.wp<int>(208447598u);

		routeList.Sorted = Module1.wr<int>(3293658459u) != 0;
		routeList.Location = new Point(Module1.xa<int>(4245706707u), Module1.wp<int>(2780555546u));
		routeList.Name = Module1.xa<string>(3458494038u);
		routeList.Size = new Size(Module1.xf<int>(3622372751u), Module1.xa<int>(3787018685u));
		routeList.TabIndex = Module1.xf<int>(887652438u);
		routeList.SelectedIndexChanged += RouteListSelectedIndexChanged;

		destinationButton.FlatStyle = (FlatStyle)Module1.wr<int>(4136959822u);
		destinationButton.Location = new Point(Module1.xf<int>(4241021762u), Module1.wp<int>(2189213367u));
		destinationButton.Name = Module1.xa<string>(924799536u);
		destinationButton.Size = new Size(Module1.ws<int>(3811953545u), Module1.ws<int>(1352474269u));
		destinationButton.TabIndex = Module1.xf<int>(4019804022u);
		destinationButton.Text = Module1.wr<string>(2710359815u);
		destinationButton.UseVisualStyleBackColor = Module1.wr<int>(3293658459u) != 0;
		destinationButton.Click += DestinationClick;

		noSourceRadio.Anchor = (AnchorStyles)Module1.xf<int>(2974271713u);
		noSourceRadio.Location = new Point(Module1.wr<int>(3481290324u), Module1.xa<int>(2592648602u));
		noSourceRadio.Name = Module1.xf<string>(3382527915u);
		noSourceRadio.Size = new Size(Module1.wr<int>(3015773005u), Module1.xa<int>(3573482680u));
		noSourceRadio.TabIndex = Module1.xf<int>(2291145673u);
		noSourceRadio.Text = Module1.xa<string>(2055470656u);
		noSourceRadio.UseVisualStyleBackColor = Module1.wp<int>(2385525470u) != 0;
		noSourceRadio.CheckedChanged += NoSourceCheckedChanged;

		ledgerGroup.Anchor = (AnchorStyles)Module1.wp<int>(2401287035u);
		ledgerGroup.Controls.Add(printButton);
		ledgerGroup.Controls.Add(placeholderButton);
		ledgerGroup.Controls.Add(ledgerView);
		ledgerGroup.FlatStyle = (FlatStyle)Module1.xf<int>(887652438u);
		ledgerGroup.Location = new Point(Module1.xf<int>(2094934617u), Module1.xa<int>(2592648602u));
		ledgerGroup.LinkUrl = Module1.wp<string>(1011891759u);
		ledgerGroup.Name = Module1.wr<string>(3011413315u);
		ledgerGroup.Size = new Size(Module1.wp<int>(4180679954u), Module1.ws<int>(2056787680u));
		ledgerGroup.TabIndex = Module1.xf<int>(887652438u);
		ledgerGroup.TabStop = Module1.xa<int>(3702629010u) != 0;
		ledgerGroup.Text = Module1.xa<string>(4116688301u);

		printButton.FlatStyle = (FlatStyle)Module1.ws<int>(458507554u);
		printButton.Location = new Point(Module1.wr<int>(643952462u), Module1.wp<int>(1750544424u));
		printButton.Name = Module1.xa<string>(1727948135u);
		printButton.Size = new Size(Module1.ws<int>(3131866440u), Module1.wp<int>(862717704u));
		printButton.TabIndex = Module1.ws<int>(567647001u);
		printButton.Text = Module1.wr<string>(4161581098u);
		printButton.UseVisualStyleBackColor = Module1.xa<int>(2025745891u) != 0;
		printButton.Click += PrintClick;

		ledgerView.Anchor = (AnchorStyles)Module1.wp<int>(1707117541u);
		ledgerView.BackColor = Color.Black;
		ledgerView.Font = new Font(Module1.ws<string>(1709930793u), Module1.wr<float>(2031315259u), (FontStyle)Module1.xf<int>(887652438u), (GraphicsUnit)Module1.wr<int>(2526492409u), (byte)Module1.ws<int>(458507554u));
		ledgerView.ForeColor = Color.White;
		ledgerView.Location = new Point(Module1.wp<int>(208447598u), Module1.ws<int>(439603773u));
		ledgerView.Margin = new Padding(Module1.xf<int>(2534603165u));
		ledgerView.MinimumSize = new Size(Module1.xa<int>(2451717689u), Module1.xf<int>(357949398u));
		ledgerView.Name = Module1.xf<string>(1079687022u);
		ledgerView.Size = new Size(Module1.ws<int>(3655375553u), Module1.xa<int>(62977523u));
		ledgerView.TabIndex = Module1.ws<int>(458507554u);

		toolTip.OwnerDraw = Module1.wr<int>(3293658459u) != 0;
		toolTip.ShowAlways = Module1.wp<int>(2385525470u) != 0;

		customSourceRadio.Anchor = (AnchorStyles)Module1.wr<int>(3907391299u);
		customSourceRadio.CheckAlign = (ContentAlignment)Module1.wp<int>(2385525470u);
		customSourceRadio.Location = new Point(Module1.wp<int>(606556519u), Module1.wr<int>(173189576u));
		customSourceRadio.Margin = new Padding(Module1.wr<int>(4136959822u));
		customSourceRadio.Name = Module1.wp<string>(1035368948u);
		customSourceRadio.Size = new Size(Module1.xa<int>(3661006657u), Module1.wp<int>(1750544424u));
		customSourceRadio.TabIndex = Module1.xa<int>(348862772u);
		customSourceRadio.TabStop = Module1.xa<int>(2025745891u) != 0;
		customSourceRadio.Text = Module1.xf<string>(4045643393u);
		customSourceRadio.TextAlign = (ContentAlignment)Module1.wp<int>(2385525470u);
		customSourceRadio.UseVisualStyleBackColor = Module1.xa<int>(2025745891u) != 0;
		customSourceRadio.CheckedChanged += SourceCheckedChanged;

		extendedSourceRadio.Anchor = (AnchorStyles)Module1.wr<int>(3907391299u);
		extendedSourceRadio.CheckAlign = (ContentAlignment)Module1.xa<int>(2025745891u);
		extendedSourceRadio.Location = new Point(Module1.wp<int>(606556519u), Module1.ws<int>(3186897784u));
		extendedSourceRadio.Margin = new Padding(Module1.wr<int>(4136959822u), Module1.xf<int>(2534603165u), Module1.ws<int>(458507554u), Module1.xa<int>(3702629010u));
		extendedSourceRadio.Name = Module1.wp<string>(3031023664u);
		extendedSourceRadio.Size = new Size(Module1.wr<int>(1487253825u), Module1.xa<int>(3787018685u));
		extendedSourceRadio.TabIndex = Module1.xa<int>(2592648602u);
		extendedSourceRadio.TabStop = Module1.ws<int>(3943356771u) != 0;
		extendedSourceRadio.Text = Module1.wr<string>(1553216528u);
		extendedSourceRadio.TextAlign = (ContentAlignment)Module1.wp<int>(2385525470u);
		extendedSourceRadio.UseVisualStyleBackColor = Module1.wr<int>(3293658459u) != 0;
		extendedSourceRadio.CheckedChanged += SourceCheckedChanged;

		AutoScaleMode = (AutoScaleMode)Module1.xf<int>(887652438u);
		BackColor = Color.Black;
		Controls.Add(extendedSourceRadio);
		Controls.Add(customSourceRadio);
		Controls.Add(advancedSourceRadio);
		Controls.Add(basicSourceRadio);
		Controls.Add(standardSourceRadio);
		Controls.Add(procedureGroup);
		Controls.Add(noSourceRadio);
		Controls.Add(ledgerGroup);
		Font = new Font(Module1.ws<string>(1709930793u), Module1.xa<float>(957402755u), (FontStyle)Module1.ws<int>(458507554u), (GraphicsUnit)Module1.xa<int>(2194525241u), (byte)Module1.xa<int>(3702629010u));
		ForeColor = Color.White;
		Name = Module1.wp<string>(2577465774u);
		Size = new Size(Module1.xa<int>(3261753246u), Module1.xa<int>(329935383u));
		Load += OnPageLoad;
		MouseMove += OnMouseMoveShowToolTip;
		procedureGroup.ResumeLayout(Module1.ws<int>(458507554u) != 0);
		procedureGroup.PerformLayout();
		routeGroup.ResumeLayout(Module1.ws<int>(458507554u) != 0);
		ledgerGroup.ResumeLayout(Module1.xa<int>(3702629010u) != 0);
		ResumeLayout(Module1.ws<int>(458507554u) != 0);
	}
}
