/*
 * A settings panel that shows the editor options held in the shared AppState singleton and sends
 * edits back through the EditorController singleton. When the panel loads, PanelLoaded subscribes
 * to AppState events and to controller selection changes, captures a profile snapshot, and sets
 * the mode, kind and auto-apply controls from the stored options. Later events re-run parts of
 * that sync: the mode availability, the unit label, the log list or the whole mode setup. Mode and
 * kind handlers write the chosen enum into AppState.Options.Editor. Profile buttons move
 * ProfileItem objects between the options list, the combo box and the controller. The
 * changesEnabled field, reassigned inside UpdateMode, decides whether OffOptionChanged acts.
 */
using NLog;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

internal partial class SettingsPanel : UserControl, IShowable
{
	#region	Mem
	//-------------------------------------------------
	private ProfileSnapshot profileSnapshot;

	/// <summary>
	/// Shared controller. Its Settings object holds the colors, entries, name, value and active
	/// profile that the panel reads, and every apply, color and profile action goes through it.
	/// </summary>
	private EditorController editorController;

	private NavigationHost navigationHost;

	private DialogService dialogService;

	private AppState appState;

	private Logger logger;

	/// <summary>
	/// Read only by OffOptionChanged. The constructor and UpdateMode set it from Module lookups.
	/// </summary>
	private bool changesEnabled;

	/// <summary>
	/// The service singletons are fetched before InitializeComponent. The controller is fetched
	/// only outside design mode, so the designer never touches it.
	/// </summary>
	public SettingsPanel()
	{
		navigationHost = NavigationHost.Instance;
		dialogService = DialogService.Instance;
		appState = AppState.Instance;
		logger = LogManager.GetLogger(Module.aax<string>(893346503u));
		changesEnabled = Module.aax<int>(610591819u) != 0;
		if (!this.DesignMode)
		{
			// Written only at runtime, before the child controls exist.
			LogService.Write(Module.aaw<string>(1971390831u));
		}

		InitializeComponent();
		if (this.DesignMode)
			return;
		editorController = EditorController.Instance;
		// Makes the shared controller point back at this panel instance.
		editorController.Owner = this;
	}
	//-------------------------------------------------
	#endregion

	#region	Method

	private void PanelLoaded(object sender, EventArgs e)
	{
		// In design mode editorController was never assigned, so nothing below can run safely.
		if (this.DesignMode)
		{
			return;
		}

		// An exception here is logged rather than thrown, so the steps after the failing one are
		// skipped but the panel still shows.
		try
		{
			valueTextBox.Validating += new CancelEventHandler(ValidationHandlers.ValidateNumber);
			// Each handler re-syncs one part of the panel. Reloaded retakes the snapshot, Updated
			// reruns UpdateMode, Validated and Changed recompute mode availability, and Refreshed
			// updates the unit label and log list.
			appState.Events.Reloaded += new EditorEvents.ReloadHandler(OnReloaded);
			appState.Events.Updated += new EditorEvents.UpdateHandler(UpdateMode);
			appState.Events.Validated += new EditorEvents.ValidatingHandler(OnValidated);
			appState.Events.Changed += new EditorEvents.ChangeHandler(OnChanged);
			appState.Events.Refreshed += new EditorEvents.RefreshHandler(OnRefreshed);
			editorController.SelectionChanged += new EditorController.SelectionHandler(OnSelectionChanged);
			// Availability runs before UpdateMode, so the Enabled state and tooltips of the mode
			// options are set before the stored mode's option is checked.
			CaptureSnapshot();
			UpdateModeAvailability();
			UpdateMode();
			// Only the option that matches the stored Kind is set. A Kind outside these four cases
			// leaves the kind options as the designer left them.
			switch (appState.Options.Editor.Kind)
			{

			case ItemModel.ItemKindEnum.None:
				noKindOption.Checked = Module.aay<int>(2247021731u) != 0;
				break;
			case ItemModel.ItemKindEnum.First:
				firstKindOption.Checked = Module.aaw<int>(2980576638u) != 0;
				break;
			case ItemModel.ItemKindEnum.Second:
				secondKindOption.Checked = Module.aay<int>(2247021731u) != 0;
				break;
			case ItemModel.ItemKindEnum.Third:
				thirdKindOption.Checked = Module.aay<int>(2247021731u) != 0;
				break;
			}

			autoApplyCheckBox.Checked = appState.Options.Editor.AutoApply;
			UpdateUnitLabel();
			// UpdateMode already filled the list once. This call rebuilds it again after the kind
			// and auto-apply controls are set.
			FillProfiles();
		}
		catch (Exception ex)
		{
			logger.Error(ex, Module.aay<string>(3724019213u));
		}
	}

	private void OnReloaded()
	{
		CaptureSnapshot();
	}

	private void OnRefreshed()
	{
		UpdateUnitLabel();
		logList.RefreshEntries();
	}

	private void UpdateUnitLabel()
	{
		unitLabel.Text = Formatter.GetUnitText();
	}

	/// <summary>
	/// Runs on load and on every Updated event. It syncs the mode options, rebuilds controller
	/// state and refills the profiles.
	/// </summary>
	private void UpdateMode()
	{
		changesEnabled = Module.aaw<int>(1798242860u) != 0;
		// Only the option for the stored mode is assigned here. The other mode options are not
		// cleared by this switch.
		switch (appState.Options.Editor.Mode)
		{

		case EditorModes.EditorModeKind.Off:
			offOption.Checked = Module.aay<int>(2247021731u) != 0;
			break;
		case EditorModes.EditorModeKind.Url:
			urlOption.Checked = Module.aau<int>(74878203u) != 0;
			break;
		case EditorModes.EditorModeKind.Third:
			thirdModeOption.Checked = Module.aaw<int>(2980576638u) != 0;
			break;
		case EditorModes.EditorModeKind.First:
			firstModeOption.Checked = Module.aay<int>(2247021731u) != 0;
			break;
		case EditorModes.EditorModeKind.Second:
			secondModeOption.Checked = Module.aax<int>(610591819u) != 0;
			break;
		case EditorModes.EditorModeKind.Fourth:
			fourthModeOption.Checked = Module.aaw<int>(2980576638u) != 0;
			break;
		}

		// Outside Off mode the combo selection is dropped. The SelectedItem setter can raise
		// ProfileSelectionChanged.
		if (appState.Options.Editor.Mode != EditorModes.EditorModeKind.Off)
		{
			profileComboBox.SelectedItem = null;
		}

		changesEnabled = Module.aau<int>(74878203u) != 0;
		// Reset comes before Reload, so the controller rebuilds from a cleared state before
		// FillProfiles lists the stored profiles.
		editorController.Reset();
		editorController.Reload(this, Module.aax<int>(610591819u) != 0);
		FillProfiles();
		// Off mode only sets the two group states. Every other mode also forces the combo index
		// and the second kind option from lookups, then hands the mode to the controller.
		if (appState.Options.Editor.Mode == EditorModes.EditorModeKind.Off)
		{
			optionsGroup.Enabled = Module.aay<int>(2247021731u) != 0;
			profileGroup.Enabled = Module.aav<int>(819713115u) != 0;
		}
		else
		{
			optionsGroup.Enabled = Module.aau<int>(2321942201u) != 0;
			profileComboBox.SelectedIndex = Module.aav<int>(2632901751u);
			secondKindOption.Checked = Module.aay<int>(2247021731u) != 0;
			editorController.SetMode(appState.Options.Editor.Mode);
		}

		// Third mode and all other modes each take the button's visibility from a separate lookup.
		// The early return keeps the second assignment from overriding the first.
		if (appState.Options.Editor.Mode == EditorModes.EditorModeKind.Third)
		{
			navigateButton.Visible = Module.aaw<int>(2980576638u) != 0;
			return;
		}

		navigateButton.Visible = Module.aau<int>(2321942201u) != 0;
	}

	private void OnValidated()
	{
		UpdateModeAvailability();
	}

	private void OnChanged()
	{
		UpdateModeAvailability();
	}

	private void OnSelectionChanged()
	{
		// The reset button's state depends on whether either color is set or the entry count
		// exceeds a Module-supplied threshold.
		if (editorController.Settings.FirstColor != null || editorController.Settings.SecondColor != null || editorController.Settings.Entries.Count > Module.aay<int>(173188849u))
		{
			resetButton.Enabled = Module.aay<int>(2247021731u) != 0;
			return;
		}

		resetButton.Enabled = Module.aax<int>(2896849313u) != 0;
	}

	private void CaptureSnapshot()
	{
		profileSnapshot = ProfileSnapshot.Capture();
	}

	/// <summary>
	/// The Url option and each of the four feature-gated modes follow one pattern. When the mode is
	/// unavailable, the code sets Enabled from a lookup, attaches a hint tooltip and sets offOption
	/// if that option was checked. When it is available, the code sets Enabled and clears the
	/// tooltip.
	/// </summary>
	private void UpdateModeAvailability()
	{
		// Url mode counts as available only when the event source is a UrlSource with a non-empty
		// Url. Any other source type, or a null source, takes the unavailable branch.
		UrlSource urlSource = appState.Events.Source as UrlSource;
		if (urlSource == null || string.IsNullOrEmpty(urlSource.Url))
		{
			urlOption.Enabled = Module.aay<int>(173188849u) != 0;
			hintToolTip.SetToolTip(urlOption, Module.aax<string>(198256890u));
			if (urlOption.Checked)
			{
				offOption.Checked = Module.aay<int>(2247021731u) != 0;
			}
		}
		else
		{
			urlOption.Enabled = Module.aau<int>(74878203u) != 0;
			hintToolTip.SetToolTip(urlOption, string.Empty);
		}

		// The availability answer comes from the Features object on every call, so a change there
		// appears on the next Validated or Changed event.
		if (!appState.Options.Features.IsThirdModeAvailable())
		{
			thirdModeOption.Enabled = Module.aax<int>(2896849313u) != 0;
			hintToolTip.SetToolTip(thirdModeOption, Module.aav<string>(3040654698u));
			if (thirdModeOption.Checked)
			{
				offOption.Checked = Module.aau<int>(74878203u) != 0;
			}
		}
		else
		{
			thirdModeOption.Enabled = Module.aaw<int>(2980576638u) != 0;
			hintToolTip.SetToolTip(thirdModeOption, string.Empty);
		}

		if (!appState.Options.Features.IsFirstModeAvailable())
		{
			firstModeOption.Enabled = Module.aax<int>(2896849313u) != 0;
			hintToolTip.SetToolTip(firstModeOption, Module.aav<string>(699691857u));
			if (firstModeOption.Checked)
			{
				offOption.Checked = Module.aay<int>(2247021731u) != 0;
			}
		}
		else
		{
			firstModeOption.Enabled = Module.aaw<int>(2980576638u) != 0;
			hintToolTip.SetToolTip(firstModeOption, string.Empty);
		}

		if (!appState.Options.Features.IsSecondModeAvailable())
		{
			secondModeOption.Enabled = Module.aay<int>(173188849u) != 0;
			hintToolTip.SetToolTip(secondModeOption, Module.aau<string>(505272379u));
			if (secondModeOption.Checked)
			{
				offOption.Checked = Module.aav<int>(3525257745u) != 0;
			}
		}
		else
		{
			secondModeOption.Enabled = Module.aav<int>(3525257745u) != 0;
			hintToolTip.SetToolTip(secondModeOption, string.Empty);
		}

		if (!appState.Options.Features.IsFourthModeAvailable())
		{
			fourthModeOption.Enabled = Module.aax<int>(2896849313u) != 0;
			hintToolTip.SetToolTip(fourthModeOption, Module.aaw<string>(2104170302u));
			if (fourthModeOption.Checked)
			{
				offOption.Checked = Module.aaw<int>(2980576638u) != 0;
			}
		}
		else
		{
			fourthModeOption.Enabled = Module.aax<int>(610591819u) != 0;
			hintToolTip.SetToolTip(fourthModeOption, string.Empty);
		}
	}

	private void OffOptionChanged(object sender, EventArgs e)
	{
		// Acts only when the gate is set and offOption has become checked. Unchecking it does
		// nothing here.
		if (!changesEnabled)
		{
			return;
		}

		if (offOption.Checked)
		{
			appState.Options.Editor.Mode = EditorModes.EditorModeKind.Off;
			appState.Events.Save();
			// Only the first, second and fourth mode options are assigned here. The Url and third
			// options keep their state.
			firstModeOption.Checked = Module.aay<int>(173188849u) != 0;
			secondModeOption.Checked = Module.aav<int>(819713115u) != 0;
			fourthModeOption.Checked = Module.aay<int>(173188849u) != 0;
		}
	}

	/// <summary>
	/// The first checked option wins, in the order Url, third, first, second, fourth. For example,
	/// if Url and first are both checked, Url is stored. With none checked, Off is stored. Unlike
	/// OffOptionChanged, this handler always saves.
	/// </summary>
	private void ModeOptionChanged(object sender, EventArgs e)
	{
		if (urlOption.Checked)
		{
			appState.Options.Editor.Mode = EditorModes.EditorModeKind.Url;
		}
		else if (thirdModeOption.Checked)
		{
			appState.Options.Editor.Mode = EditorModes.EditorModeKind.Third;
		}
		else if (firstModeOption.Checked)
		{
			appState.Options.Editor.Mode = EditorModes.EditorModeKind.First;
		}
		else if (secondModeOption.Checked)
		{
			appState.Options.Editor.Mode = EditorModes.EditorModeKind.Second;
		}
		else if (fourthModeOption.Checked)
		{
			appState.Options.Editor.Mode = EditorModes.EditorModeKind.Fourth;
		}
		else
		{
			appState.Options.Editor.Mode = EditorModes.EditorModeKind.Off;
		}

		appState.Events.Save();
	}

	private void FillProfiles()
	{
		// Clearing first means a null Profiles list leaves the combo empty, not stale.
		profileComboBox.Items.Clear();
		if (appState.Options.Editor.Profiles == null)
			return;
		// Sorts the stored list itself, so the order in Options changes too, not just the display.
		appState.Options.Editor.Profiles.Sort();
		foreach (ProfileItem profile in appState.Options.Editor.Profiles)
		{
			profileComboBox.Items.Add(profile);
		}
	}

	private void ApplyClicked(object sender, EventArgs e)
	{
		// Applying needs both colors. If either is missing, a message is shown and nothing reaches
		// the controller.
		if (editorController.Settings.FirstColor == null || editorController.Settings.SecondColor == null)
		{
			dialogService.ShowMessage(this, Module.aav<string>(2052464172u), Module.aav<string>(1515197751u), (MessageIcon)Module.aay<int>(173188849u), (MessageButtons)Module.aay<int>(1168019138u), null);
			return;
		}

		editorController.Apply(this);
	}

	private void ReportClicked(object sender, EventArgs e)
	{
		// The selection handler is attached before Initialize and before the dialog opens, so
		// every picked report item is added to the log list.
		ReportDialogData dialogData = new ReportDialogData();
		dialogData.AllowSelection = Module.aau<int>(74878203u) != 0;
		dialogData.ItemSelected += new ReportDialogData.SelectHandler(ReportItemSelected);
		dialogData.Initialize();
		dialogService.ShowDialog(this, dialogData, null);
	}

	private void ReportItemSelected(ReportItem item)
	{
		logList.AddItem(item);
	}

	private void ResetClicked(object sender, EventArgs e)
	{
		// FillProfiles clears the combo, so ShowSelectedProfile then reads whatever selection the
		// refill leaves.
		editorController.Reload(this, Module.aax<int>(610591819u) != 0);
		FillProfiles();
		ShowSelectedProfile();
	}

	private void FirstColorClicked(object sender, EventArgs e)
	{
		// The picker starts on the current color when one is set. The button takes a theme color
		// while the dialog is open, and the close callback resets it.
		ColorPickerData pickerData = new ColorPickerData();
		if (editorController.Settings.FirstColor != null)
		{
			pickerData.SelectedColor = editorController.Settings.FirstColor.Color;
		}

		firstColorButton.BackColor = appState.Options.Theme.Colors[Module.aay<string>(692370136u)];
		dialogService.ShowDialog(this, pickerData, new DialogResultInfo.ResultCallback(FirstColorClosed));
	}

	private void FirstColorClosed(DialogResultInfo result)
	{
		ColorPickerData pickerData = (ColorPickerData)result;
		// The color is stored and applied only when the dialog result matches a Module value and a
		// color was actually picked. The button background is reset either way.
		if ((int)pickerData.Result == Module.aay<int>(2247021731u) && pickerData.PickedColor != null)
		{
			editorController.Settings.FirstColor = pickerData.PickedColor;
			editorController.ApplyFirstColor(this);
		}

		firstColorButton.BackColor = Color.Black;
	}

	private void SecondColorClicked(object sender, EventArgs e)
	{
		// Same flow as the first color, using SecondColor and SecondColorClosed.
		ColorPickerData pickerData = new ColorPickerData();
		if (editorController.Settings.SecondColor != null)
		{
			pickerData.SelectedColor = editorController.Settings.SecondColor.Color;
		}

		secondColorButton.BackColor = appState.Options.Theme.Colors[Module.aay<string>(692370136u)];
		dialogService.ShowDialog(this, pickerData, new DialogResultInfo.ResultCallback(SecondColorClosed));
	}

	private void SecondColorClosed(DialogResultInfo result)
	{
		ColorPickerData pickerData = (ColorPickerData)result;
		if ((int)pickerData.Result == Module.aay<int>(2247021731u) && pickerData.PickedColor != null)
		{
			editorController.Settings.SecondColor = pickerData.PickedColor;
			editorController.ApplySecondColor(this);
		}

		secondColorButton.BackColor = Color.Black;
	}

	/// <summary>
	/// The first checked option wins, in the order None, Second, First, Third. If none is checked,
	/// Kind keeps its previous value. The controller's Kind is synced in every case.
	/// </summary>
	private void KindOptionChanged(object sender, EventArgs e)
	{
		if (noKindOption.Checked)
		{
			appState.Options.Editor.Kind = ItemModel.ItemKindEnum.None;
		}
		else if (secondKindOption.Checked)
		{
			appState.Options.Editor.Kind = ItemModel.ItemKindEnum.Second;
		}
		else if (firstKindOption.Checked)
		{
			appState.Options.Editor.Kind = ItemModel.ItemKindEnum.First;
		}
		else if (thirdKindOption.Checked)
		{
			appState.Options.Editor.Kind = ItemModel.ItemKindEnum.Third;
		}

		// With Kind None, the auto-apply box and the apply button take their states from a
		// different set of lookups than the other kinds.
		if (appState.Options.Editor.Kind == ItemModel.ItemKindEnum.None)
		{
			autoApplyCheckBox.Checked = Module.aau<int>(2321942201u) != 0;
			autoApplyCheckBox.Enabled = Module.aav<int>(819713115u) != 0;
			applyButton.Enabled = Module.aaw<int>(1798242860u) != 0;
		}
		else
		{
			autoApplyCheckBox.Enabled = Module.aay<int>(2247021731u) != 0;
			applyButton.Enabled = Module.aav<int>(3525257745u) != 0;
		}

		editorController.Kind = appState.Options.Editor.Kind;
	}

	private void AutoApplyChanged(object sender, EventArgs e)
	{
		// The option is stored first, and the controller then receives the stored value.
		appState.Options.Editor.AutoApply = autoApplyCheckBox.Checked;
		editorController.SetAutoApply(this, appState.Options.Editor.AutoApply);
	}

	private void ProfileSelectionChanged(object sender, EventArgs e)
	{
		// At the special index, and when the list holds more items than the threshold, the index
		// is replaced and the method returns. Reassigning the index can raise this handler again,
		// and that second call shows the profile.
		if (profileComboBox.SelectedIndex == Module.aav<int>(2632901751u) && profileComboBox.Items.Count > Module.aay<int>(173188849u))
		{
			profileComboBox.SelectedIndex = Module.aaw<int>(1798242860u);
			return;
		}

		ShowSelectedProfile();
	}

	private void ShowSelectedProfile()
	{
		// The special index fills placeholder texts and sets the group state instead of reading a
		// profile.
		if (profileComboBox.SelectedIndex == Module.aaw<int>(415074072u))
		{
			nameTextBox.Text = string.Empty;
			valueTextBox.Text = Module.aax<string>(704436586u);
			primaryValueLabel.Text = Module.aax<string>(902064460u);
			detailValueLabel.Text = Module.aav<string>(2340423954u);
			secondaryValueLabel.Text = Module.aaw<string>(3467322755u);
			extraValueLabel.Text = Module.aau<string>(4289138144u);
			profileGroup.Enabled = Module.aax<int>(2896849313u) != 0;
			return;
		}

		// The cast holds because FillProfiles adds only ProfileItem objects to the combo.
		ProfileItem profile = (ProfileItem)profileComboBox.SelectedItem;
		nameTextBox.Text = profile.Name;
		valueTextBox.Text = Formatter.Format(profile.Value, Module.aav<int>(819713115u), Module.aay<int>(173188849u) != 0);
		// For each key field, an empty key shows placeholder text. A key found in Catalog.Names
		// shows that entry's ToString, and any other key is shown raw.
		if (string.IsNullOrEmpty(profile.PrimaryKey))
		{
			primaryValueLabel.Text = Module.aaw<string>(3467322755u);
		}
		else if (appState.Data.Catalog.Names.ContainsKey(profile.PrimaryKey))
		{
			primaryValueLabel.Text = appState.Data.Catalog.Names[profile.PrimaryKey].ToString();
		}
		else
		{
			primaryValueLabel.Text = profile.PrimaryKey;
		}

		if (string.IsNullOrEmpty(profile.Detail))
		{
			detailValueLabel.Text = Module.aau<string>(4289138144u);
		}
		else
		{
			detailValueLabel.Text = profile.Detail;
		}

		if (string.IsNullOrEmpty(profile.SecondaryKey))
		{
			secondaryValueLabel.Text = Module.aay<string>(2116047454u);
		}
		else if (appState.Data.Catalog.Names.ContainsKey(profile.SecondaryKey))
		{
			secondaryValueLabel.Text = appState.Data.Catalog.Names[profile.SecondaryKey].ToString();
		}
		else
		{
			secondaryValueLabel.Text = profile.SecondaryKey;
		}

		if (string.IsNullOrEmpty(profile.Extra))
		{
			extraValueLabel.Text = Module.aay<string>(2116047454u);
		}
		else
		{
			extraValueLabel.Text = profile.Extra;
		}

		// Reference equality is used, so an equal-looking profile that is not the controller's
		// active object gets the other button captions.
		if (ReferenceEquals(editorController.Settings.ActiveProfile, profile))
		{
			loadProfileButton.Text = Module.aay<string>(3756673723u);
			saveProfileButton.Text = Module.aaw<string>(1175385665u);
		}
		else
		{
			loadProfileButton.Text = Module.aaw<string>(3692849027u);
			saveProfileButton.Text = Module.aay<string>(477579792u);
		}

		profileGroup.Enabled = Module.aax<int>(610591819u) != 0;
	}

	private void AddProfileClicked(object sender, EventArgs e)
	{
		ProfileItem profile = new ProfileItem();
		// The controller fills the new profile. Only the first name match triggers the suffix,
		// which is appended once.
		editorController.StoreProfile(this, profile);
		if (!string.IsNullOrEmpty(profile.Name))
		{
			foreach (ProfileItem existing in appState.Options.Editor.Profiles)
			{
				if (existing.Name == profile.Name)
				{
					profile.Name += Module.aax<string>(1329275626u);
					break;
				}
			}
		}

		appState.Options.Editor.Profiles.Add(profile);
		FillProfiles();
		// The refill adds the same object references, so selecting by the object finds the new
		// entry.
		profileComboBox.SelectedItem = profile;
	}

	private void LoadProfileClicked(object sender, EventArgs e)
	{
		ProfileItem profile = (ProfileItem)profileComboBox.SelectedItem;
		// After loading, the list is rebuilt and the same object is reselected, so its details and
		// captions refresh.
		editorController.LoadProfile(this, profile);
		FillProfiles();
		profileComboBox.SelectedItem = profile;
	}

	private void SaveProfileClicked(object sender, EventArgs e)
	{
		// A name is required. Without one, a message is shown and the selected profile is left
		// unchanged.
		if (string.IsNullOrEmpty(nameTextBox.Text))
		{
			dialogService.ShowMessage(this, Module.aaw<string>(1468967476u), Module.aau<string>(3278386276u), (MessageIcon)Module.aaw<int>(1798242860u), (MessageButtons)Module.aau<int>(2076083044u), null);
			return;
		}

		editorController.Settings.Name = nameTextBox.Text;
		// The parsed value is cast to int before it is stored in the controller settings.
		editorController.Settings.Value = (int)Formatter.Parse(valueTextBox.Text);
		ProfileItem profile = (ProfileItem)profileComboBox.SelectedItem;
		// The controller writes its current settings into the selected profile object itself, so
		// the stored list entry is updated.
		editorController.StoreProfile(this, profile);
		FillProfiles();
		profileComboBox.SelectedItem = profile;
	}

	private void DeleteProfileClicked(object sender, EventArgs e)
	{
		ProfileItem profile = (ProfileItem)profileComboBox.SelectedItem;
		// After the refill nothing is selected, so ShowSelectedProfile sees index -1.
		appState.Options.Editor.Profiles.Remove(profile);
		profileComboBox.Text = string.Empty;
		FillProfiles();
		ShowSelectedProfile();
	}

	private void ThemeClicked(object sender, EventArgs e)
	{
		// The button takes a theme color while the theme dialog is open. ThemeClosed resets it to
		// black.
		themeButton.BackColor = appState.Options.Theme.Colors[Module.aay<string>(692370136u)];
		dialogService.ShowDialog(this, new ThemePickerData(), new DialogResultInfo.ResultCallback(ThemeClosed));
	}

	private void ThemeClosed(DialogResultInfo result)
	{
		themeButton.BackColor = Color.Black;
	}

	private void AccentClicked(object sender, EventArgs e)
	{
		// Uses a different theme color key than the theme button, and AccentClosed resets it to
		// black.
		accentButton.BackColor = appState.Options.Theme.Colors[Module.aax<string>(1988035206u)];
		dialogService.ShowDialog(this, new AccentPickerData(), new DialogResultInfo.ResultCallback(AccentClosed));
	}

	private void AccentClosed(DialogResultInfo result)
	{
		accentButton.BackColor = Color.Black;
	}

	private void PanelMouseMove(object sender, MouseEventArgs e)
	{
		// Only the five mode options show a hint. The text is their current tooltip, which is
		// empty while the mode is available, and the three numeric arguments come from Module.
		Control control = this.GetChildAtPoint(e.Location);
		if (control == urlOption || control == thirdModeOption || control == firstModeOption || control == secondModeOption || control == fourthModeOption)
		{
			string hint = hintToolTip.GetToolTip(control);
			hintToolTip.ShowHint(hint, control, Module.aaw<int>(2236613943u), Module.aav<int>(3912216131u), Module.aaw<int>(2393413016u));
		}
	}

	private void NavigateClicked(object sender, EventArgs e)
	{
		navigationHost.Navigate();
	}

	public bool IsAvailable()
	{
		// The result comes from a lookup, not from any panel state.
		return Module.aax<int>(610591819u) != 0;
	}

	public string GetTitle()
	{
		return Module.aay<string>(688010552u);
	}

	public void BringControlsToFront()
	{
		// Only the off option and the navigate button are reordered.
		offOption.BringToFront();
		navigateButton.BringToFront();
	}

	public void SendControlsToBack()
	{
		offOption.SendToBack();
		navigateButton.SendToBack();
	}

	/// <summary>
	/// Does nothing, so key events forwarded to this panel are ignored.
	/// </summary>
	public void HandleKeyDown(KeyEventArgs e)
	{
	}

	/// <summary>
	/// Explicit interface member, reachable only through an IShowable reference.
	/// </summary>
	void IShowable.ShowView()
	{
		this.Show();
	}
	//-------------------------------------------------
	#endregion
}
