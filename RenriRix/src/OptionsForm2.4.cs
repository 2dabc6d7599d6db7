using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

internal partial class OptionsForm2 : ThemedControl
{
	private void AutoDetectInstallPath()
	{
		// Detection runs only while no install path is saved, so a user-chosen path is never
		// overwritten.
		if (currentProfile.ThirdPartyOptions.HasInstallPath())
		{
			return;
		}
		Dictionary<InstallPathFinder.LauncherKind, string> launchers = InstallPathFinder.FindInstalledLaunchers();
		// Each launcher root is probed with three candidate subfolders in order, and the first one
		// containing the probe file wins. Dictionary value order decides which launcher is tried
		// first. The folder, not the probe file, is stored.
		foreach (string text in launchers.Values)
		{
			string path = text + Module1.wr<string>(665336888u);
			if (File.Exists(path + Module1.xf<string>(3346427429u)))
			{
				currentProfile.ThirdPartyOptions.InstallPath = path;
				AppContext2.AppHub.SaveSettings();
				installStatus.UpdateStatus();
				return;
			}
			path = text + Module1.ws<string>(3909514604u);
			if (File.Exists(path + Module1.ws<string>(1608717111u)))
			{
				currentProfile.ThirdPartyOptions.InstallPath = path;
				AppContext2.AppHub.SaveSettings();
				installStatus.UpdateStatus();
				return;
			}
			path = text + Module1.xa<string>(1230034356u);
			if (File.Exists(path + Module1.xa<string>(1425109911u)))
			{
				currentProfile.ThirdPartyOptions.InstallPath = path;
				AppContext2.AppHub.SaveSettings();
				installStatus.UpdateStatus();
				return;
			}
		}
	}

	private void ApplyPathFromTextBox(object sender, EventArgs e)
	{
		// Typed install paths get a trailing separator, like browsed and detected ones. The
		// launcher and BFB text boxes store their text unchanged.
		currentProfile.ThirdPartyOptions.InstallPath = PathHelper.AppendTrailingSeparator(tempBox.Text);
		AppContext2.AppHub.SaveSettings();
		installStatus.UpdateStatus();
	}

	private void BrowseInstallFolder(object sender, EventArgs e)
	{
		ControlHelper.ResetFocus(browseInstallButton, Module1.ws<int>(458507554u) != 0);
		string text = null;
		FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
		if (currentProfile.ThirdPartyOptions.HasInstallPath())
		{
			folderBrowserDialog.SelectedPath = currentProfile.ThirdPartyOptions.InstallPath;
		}
		// The dialog reopens after each wrong folder until the probe file is found or the user
		// cancels. Cancelling leaves the saved path unchanged.
		while (folderBrowserDialog.ShowDialog() == DialogResult.OK)
		{
			if (File.Exists(folderBrowserDialog.SelectedPath + Module1.wp<string>(1939723859u)))
			{
				text = PathHelper.AppendTrailingSeparator(folderBrowserDialog.SelectedPath);
				break;
			}
			dialogService.ShowDialog(this, Module1.wp<string>(1758300703u) + Environment.NewLine + Module1.ws<string>(673159044u) + Environment.NewLine + Environment.NewLine + Module1.xa<string>(3097517587u), Module1.wp<string>(1701979116u), MessageIcon.Error, MessageButtons.OK, null);
		}
		if (!string.IsNullOrEmpty(text))
		{
			tempBox.Text = text;
			currentProfile.ThirdPartyOptions.InstallPath = text;
			AppContext2.AppHub.SaveSettings();
			installStatus.UpdateStatus();
		}
	}

	private void AutoDetectSecondaryPath()
	{
		if (currentProfile.ThirdPartyOptions.HasSecondary())
		{
			return;
		}
		// Candidate folders are tried in order. A name is only filled in when SecondaryName is
		// empty, so one the user typed is kept; settings are saved either way.
		string text = Environment.GetFolderPath((Environment.SpecialFolder)Module1.wr<int>(1683191046u)) + Module1.xf<string>(3613174083u);
		if (File.Exists(text + Module1.xf<string>(282031474u)))
		{
			if (string.IsNullOrEmpty(currentProfile.ThirdPartyOptions.SecondaryName))
			{
				currentProfile.ThirdPartyOptions.SecondaryName = Module1.wp<string>(128359160u);
			}
			AppContext2.AppHub.SaveSettings();
			secondaryStatus.UpdateStatus();
			return;
		}
		text = Environment.GetFolderPath((Environment.SpecialFolder)Module1.xf<int>(204526398u)) + Module1.xf<string>(1367584907u);
		if (File.Exists(text + Module1.wp<string>(2334093301u)))
		{
			if (string.IsNullOrEmpty(currentProfile.ThirdPartyOptions.SecondaryName))
			{
				currentProfile.ThirdPartyOptions.SecondaryName = Module1.xa<string>(853731757u);
			}
			AppContext2.AppHub.SaveSettings();
			secondaryStatus.UpdateStatus();
			return;
		}
		text = Environment.GetFolderPath((Environment.SpecialFolder)Module1.xa<int>(517642122u)) + Module1.ws<string>(786581730u);
		if (File.Exists(text + Module1.wr<string>(3964164842u)))
		{
			if (string.IsNullOrEmpty(currentProfile.ThirdPartyOptions.SecondaryName))
			{
				currentProfile.ThirdPartyOptions.SecondaryName = Module1.xa<string>(853731757u);
			}
			AppContext2.AppHub.SaveSettings();
			secondaryStatus.UpdateStatus();
			return;
		}
		text = Environment.GetFolderPath((Environment.SpecialFolder)Module1.wp<int>(555532345u)) + Module1.xa<string>(2178137291u);
		if (File.Exists(text + Module1.xa<string>(4168754096u)))
		{
			if (string.IsNullOrEmpty(currentProfile.ThirdPartyOptions.SecondaryName))
			{
				currentProfile.ThirdPartyOptions.SecondaryName = Module1.xf<string>(222550567u);
			}
			AppContext2.AppHub.SaveSettings();
			secondaryStatus.UpdateStatus();
		}
	}

	private void ApplyNameFromTextBox(object sender, EventArgs e)
	{
		currentProfile.ThirdPartyOptions.SecondaryName = backupBox.Text;
		AppContext2.AppHub.SaveSettings();
		RefreshDependentState();
	}

	private void ApplyEvfFromTextBox(object sender, EventArgs e)
	{
		currentProfile.ThirdPartyOptions.SecondaryTimeout = Formatter.ParseIntegerStyled(timeoutBox.Text, Module1.xa<int>(3702629010u) != 0);
		AppContext2.AppHub.SaveSettings();
		RefreshDependentState();
	}

	private void RefreshDependentState()
	{
		// Prompts only when a secondary program is configured and the scale mode is not already
		// Secondary. Since this runs after every name or timeout edit, declining means the prompt
		// returns on the next edit.
		if (currentProfile.ThirdPartyOptions.HasSecondary() && currentProfile.ScaleSettings.Mode != ModeOptions.ModeKind.Secondary)
		{
			secondaryStatus.UpdateStatus();
			dialogService.ShowDialog(this, Module1.wp<string>(2227620158u) + Environment.NewLine + Environment.NewLine + Module1.ws<string>(4233623385u), Module1.xa<string>(3807370382u), MessageIcon.Question, MessageButtons.YesNo, OnResetConfirmed);
		}
	}

	private void OnResetConfirmed(IDialogResultSource result)
	{
		if (result.DialogResult == DialogResult.Yes)
		{
			currentProfile.ScaleSettings.Mode = ModeOptions.ModeKind.Secondary;
			ApplyModeSettings();
		}
	}

	private void AutoDetectLauncherPath()
	{
		if (currentProfile.ThirdPartyOptions.HasLauncherPath())
		{
			return;
		}
		string text;
		// The registry location depends on OS bitness. A null result means the value is absent,
		// and nothing is changed.
		if (Environment.Is64BitOperatingSystem)
		{
			text = RegistryAccess.ReadRegistryValue<string>(Module1.xa<string>(393039483u), Module1.ws<string>(2387914107u), null);
		}
		else
		{
			text = RegistryAccess.ReadRegistryValue<string>(Module1.wr<string>(2893620124u), Module1.ws<string>(2387914107u), null);
		}
		if (text != null)
		{
			text = PathHelper.AppendTrailingSeparator(text);
			if (File.Exists(text + Module1.xf<string>(3322470155u)))
			{
				// Unlike InstallPath, LauncherPath holds the full file path: folder plus file
				// name.
				currentProfile.ThirdPartyOptions.LauncherPath = text + Module1.xa<string>(4181668729u);
				AppContext2.AppHub.SaveSettings();
				launcherStatus.UpdateStatus();
			}
		}
	}

	private void ApplyLauncherPathFromTextBox(object sender, EventArgs e)
	{
		currentProfile.ThirdPartyOptions.LauncherPath = exportBox.Text;
		AppContext2.AppHub.SaveSettings();
		launcherStatus.UpdateStatus();
	}

	private void BrowseLauncherFile(object sender, EventArgs e)
	{
		ControlHelper.ResetFocus(browseLauncherButton, Module1.wr<int>(4136959822u) != 0);
		OpenFileDialog openFileDialog = new OpenFileDialog();
		if (currentProfile.ThirdPartyOptions.HasLauncherPath())
		{
			openFileDialog.FileName = currentProfile.ThirdPartyOptions.LauncherPath;
		}
		if (openFileDialog.ShowDialog() == DialogResult.OK)
		{
			exportBox.Text = openFileDialog.FileName;
			// The chosen file is stored without any existence or name check.
			currentProfile.ThirdPartyOptions.LauncherPath = openFileDialog.FileName;
			AppContext2.AppHub.SaveSettings();
			WarnAboutMissingData();
		}
	}

	private void ValidateNumericInput(object sender, CancelEventArgs e)
	{
		// The basic integer check runs first, so parsing below only sees text it accepted. The
		// range check is inclusive at both ends, and Cancel keeps focus in the box.
		InputValidators.ValidateIntegerText(sender, e);
		if (e.Cancel)
		{
			return;
		}
		int num = Formatter.ParseIntegerStyled(intervalBox.Text, Module1.xf<int>(2291145673u) != 0);
		if (num < Module1.wr<int>(3429764421u) || num > Module1.xf<int>(2138811194u))
		{
			e.Cancel = Module1.xf<int>(2291145673u) != 0;
		}
	}

	private void ApplyNumericInput(object sender, EventArgs e)
	{
		currentProfile.ThirdPartyOptions.LauncherInterval = Formatter.ParseIntegerStyled(intervalBox.Text, Module1.wp<int>(2385525470u) != 0);
		launcherStatus.UpdateStatus();
	}

	private void WarnAboutMissingData()
	{
		if (!currentProfile.ThirdPartyOptions.HasLauncherPath())
		{
			return;
		}
		launcherStatus.UpdateStatus();
		// The prompt appears only when no profile already uses the launcher stage. One match
		// anywhere suppresses it.
		bool flag = false;
		using (List<JobItem>.Enumerator enumerator = AppContext2.GlobalFlags.Profiles.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				JobItem current = enumerator.Current;
				if (current.Policy.Stage == StageSelector.StageKind.Launcher)
				{
					flag = true;
					break;
				}
			}
		}
		if (!flag)
		{
			dialogService.ShowDialog(this, Module1.ws<string>(1785737619u) + Environment.NewLine + Environment.NewLine + Module1.wr<string>(1435423337u), Module1.wp<string>(2365616431u), MessageIcon.Information, MessageButtons.YesNo, OnFixMissingDataConfirmed);
		}
	}

	private void OnFixMissingDataConfirmed(IDialogResultSource result)
	{
		if (result.DialogResult != DialogResult.Yes)
		{
			return;
		}
		using (List<JobItem>.Enumerator enumerator = AppContext2.GlobalFlags.Profiles.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				JobItem current = enumerator.Current;
				// Accepting moves every profile to this stage, overriding whatever stage each one
				// had.
				current.Policy.Stage = StageSelector.StageKind.Launcher;
			}
		}
		RefreshModeChecks();
	}

	private void AutoDetectBfbPath()
	{
		if (currentProfile.ThirdPartyOptions.HasBfbPath())
		{
			return;
		}
		string text = RegistryAccess.ReadRegistryValue<string>(Module1.wp<string>(2002770119u), Module1.wp<string>(3256970646u), null);
		if (text != null)
		{
			text = PathHelper.AppendTrailingSeparator(text);
			if (File.Exists(text + Module1.ws<string>(238372081u)))
			{
				currentProfile.ThirdPartyOptions.BfbPath = text + Module1.wp<string>(1588781300u);
				AppContext2.AppHub.SaveSettings();
				bfbStatus.UpdateStatus();
			}
		}
	}

	private void ApplyBfbPathFromTextBox(object sender, EventArgs e)
	{
		currentProfile.ThirdPartyOptions.BfbPath = fileBox.Text;
		AppContext2.AppHub.SaveSettings();
		bfbStatus.UpdateStatus();
	}

	private void BrowseBfbFile(object sender, EventArgs e)
	{
		ControlHelper.ResetFocus(browseBfbButton, Module1.ws<int>(458507554u) != 0);
		OpenFileDialog openFileDialog = new OpenFileDialog();
		if (currentProfile.ThirdPartyOptions.HasBfbPath())
		{
			openFileDialog.FileName = currentProfile.ThirdPartyOptions.BfbPath;
		}
		if (openFileDialog.ShowDialog() == DialogResult.OK)
		{
			fileBox.Text = openFileDialog.FileName;
			currentProfile.ThirdPartyOptions.BfbPath = openFileDialog.FileName;
			AppContext2.AppHub.SaveSettings();
			WarnAboutMissingBfbData();
		}
	}

	private void ValidateIntegerInput(object sender, CancelEventArgs e)
	{
		InputValidators.ValidateIntegerText(sender, e);
		if (e.Cancel)
		{
			return;
		}
		int num = Formatter.ParseIntegerStyled(precisionBox.Text, Module1.ws<int>(3943356771u) != 0);
		if (num < Module1.xa<int>(3626678525u) || num > Module1.xf<int>(2138811194u))
		{
			e.Cancel = Module1.xf<int>(2291145673u) != 0;
		}
	}

	private void ApplyH7cFromTextBox(object sender, EventArgs e)
	{
		currentProfile.ThirdPartyOptions.BfbPrecision = Formatter.ParseIntegerStyled(precisionBox.Text, Module1.xa<int>(2025745891u) != 0);
		bfbStatus.UpdateStatus();
	}

	private void WarnAboutMissingBfbData()
	{
		if (!currentProfile.ThirdPartyOptions.HasBfbPath())
		{
			return;
		}
		bfbStatus.UpdateStatus();
		bool flag = false;
		using (List<JobItem>.Enumerator enumerator = AppContext2.GlobalFlags.Profiles.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				JobItem current = enumerator.Current;
				// Same rule as the launcher check, but for the BFB stage: one profile already on
				// it suppresses the prompt.
				if (current.Policy.Stage == StageSelector.StageKind.Bfb)
				{
					flag = true;
					break;
				}
			}
		}
		if (!flag)
		{
			dialogService.ShowDialog(this, Module1.xf<string>(93045730u) + Environment.NewLine + Environment.NewLine + Module1.xf<string>(3339700748u), Module1.wp<string>(2949454970u), MessageIcon.Warning, MessageButtons.YesNo, OnFixBfbDataConfirmed);
		}
	}

	private void OnFixBfbDataConfirmed(IDialogResultSource result)
	{
		if (result.DialogResult != DialogResult.Yes)
		{
			return;
		}
		using (List<JobItem>.Enumerator enumerator = AppContext2.GlobalFlags.Profiles.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				JobItem current = enumerator.Current;
				current.Policy.Stage = StageSelector.StageKind.Bfb;
			}
		}
		RefreshModeChecks();
	}

	private void ApplyEtaFromTextBox(object sender, EventArgs e)
	{
		currentProfile.ThirdPartyOptions.ModeName = modeBox.Text;
		AppContext2.AppHub.SaveSettings();
		modeStatus.UpdateStatus();
	}

	private void ApplyAzbFromTextBox(object sender, EventArgs e)
	{
		currentProfile.ThirdPartyOptions.FlagValue = Formatter.ParseIntegerStyled(flagBox.Text, Module1.xf<int>(887652438u) != 0);
		AppContext2.AppHub.SaveSettings();
		modeStatus.UpdateStatus();
	}

	private void LoadSettingsIntoView()
	{
		mapsEnabledCheckBox.Checked = AppContext2.GlobalFlags.IsEnabled;
		UpdateEnabledControls();
		RefreshMapList();
		// Selection is set after RefreshMapList, because rebuilding the list clears it.
		mapList.SelectedItem = profileDocument;
		cloneSourceList.SelectedItem = profileDocument;
	}

	private void RefreshMapList()
	{
		// Both lists are filled from the same Profiles list in the same order.
		mapList.ClearItems();
		cloneSourceList.ClearItems();
		foreach (JobItem item in AppContext2.GlobalFlags.Profiles)
		{
			mapList.AddItem(item);
			cloneSourceList.AddItem(item);
		}
		cloneSourceList.SelectedIndex = Module1.ws<int>(458507554u);
	}

	private void OnEnabledChanged(object sender, EventArgs e)
	{
		// Ignored until the form is initialized, so loading the checkbox state does not write the
		// flag back.
		if (initialized)
		{
			AppContext2.GlobalFlags.IsEnabled = mapsEnabledCheckBox.Checked;
			UpdateEnabledControls();
		}
	}

	private void UpdateEnabledControls()
	{
		addMapButton.Enabled = AppContext2.GlobalFlags.IsEnabled;
		mapPanel.Enabled = AppContext2.GlobalFlags.IsEnabled;
	}

	private void OnSelectedMapChanged(object sender, EventArgs e)
	{
		if (mapList.SelectedIndex != Module1.xa<int>(2449472508u))
		{
			JobItem job = (JobItem)mapList.SelectedItem;
			SelectMap(job);
		}
	}

	private void SelectMap(JobItem job)
	{
		profileDocument = job;
		mapNameBox.Text = profileDocument.Name;
		// One reserved profile name gets its own rename and delete enablement, so that profile is
		// treated differently from user-made ones.
		if (profileDocument.Name == Module1.xf<string>(2717196284u))
		{
			mapNameBox.Enabled = Module1.xf<int>(887652438u) != 0;
			deleteMapButton.Enabled = Module1.xa<int>(3702629010u) != 0;
		}
		else
		{
			mapNameBox.Enabled = Module1.xf<int>(2291145673u) != 0;
			deleteMapButton.Enabled = Module1.ws<int>(3943356771u) != 0;
		}
		RefreshAvailableItems();
		RefreshSelectedMapDetails();
		// If the matching radio has to be switched after initialization, the method returns early
		// and leaves the label and mode controls to the radio's own change handling. Before
		// initialization, or when the radio already matches, they are updated here.
		switch (profileDocument.Payload.MapKind)
		{
		case MapStyleConfig.MapType.Normal:
			if (!normalMapRadio.Checked)
			{
				normalMapRadio.Checked = Module1.ws<int>(3943356771u) != 0;
				if (initialized)
				{
					return;
				}
			}
			break;
		case MapStyleConfig.MapType.NormalPrint:
			if (!normalPrintMapRadio.Checked)
			{
				normalPrintMapRadio.Checked = Module1.xf<int>(2291145673u) != 0;
				if (initialized)
				{
					return;
				}
			}
			break;
		case MapStyleConfig.MapType.StreetMap:
			if (!streetMapRadio.Checked)
			{
				streetMapRadio.Checked = Module1.xf<int>(2291145673u) != 0;
				if (initialized)
				{
					return;
				}
			}
			break;
		case MapStyleConfig.MapType.SatelliteMap:
			if (!satelliteMapRadio.Checked)
			{
				satelliteMapRadio.Checked = Module1.xf<int>(2291145673u) != 0;
				if (initialized)
				{
					return;
				}
			}
			break;
		case MapStyleConfig.MapType.HeightMap:
			if (!heightMapRadio.Checked)
			{
				heightMapRadio.Checked = Module1.wr<int>(3293658459u) != 0;
				if (initialized)
				{
					return;
				}
			}
			break;
		}
		currentMapTypeLabel = EnumLabels.MapTypeLabel(profileDocument.Payload.MapKind);
		ApplyModeToControls();
	}

	private void RefreshSelectedMapDetails()
	{
		LoadPropertiesIntoFields();
		LoadPairSettings();
		RefreshActionState();
		RefreshModeChecks();
		LoadCategoryFields();
		LoadDbbFields();
	}

	private void RefreshAvailableItems()
	{
		// With no catalog loaded, both lists and the add/remove buttons are left exactly as they
		// were.
		if (AppContext2.Catalog.Entries != null)
		{
			// The offered items are the catalog keys minus the tags already on this profile, with
			// duplicates removed. For example, keys {A, B, C} and tags {B} give [A, C]. The search
			// filter is applied after that difference, and the result is sorted.
			System.Collections.Generic.List<string> list = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Except(AppContext2.Catalog.Entries.Keys, profileDocument.Tags));
			if (!string.IsNullOrEmpty(searchBox.Text))
			{
				list = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(list, MatchesSearchText));
			}
			list.Sort();
			availableItemsList.ClearItems();
			availableItemsList.AddItems(list);
			mapItemsList.ClearItems();
			mapItemsList.AddItems(profileDocument.Tags);
			UpdateMapImageButtons();
		}
	}

	private void AddNewMap(object sender, EventArgs e)
	{
		JobItem jobItem = UserStorage.CreateProfile(AppContext2.GlobalFlags.ExportSettings.DefaultTemplate);
		jobItem.Name = Module1.xf<string>(2385881342u);
		jobItem.Tags = new System.Collections.Generic.List<string>();
		// New profiles are appended at the end. Their tag list starts empty rather than coming
		// from the template.
		AppContext2.GlobalFlags.Profiles.Add(jobItem);
		RefreshMapList();
		mapList.SelectedItem = jobItem;
		SelectMap(jobItem);
		ControlHelper.ResetFocus(addMapButton, Module1.wr<int>(4136959822u) != 0);
	}

	private void RenameSelectedMap(object sender, EventArgs e)
	{
		profileDocument.Name = mapNameBox.Text;
		RefreshMapList();
		// The list is rebuilt so the new name shows, then reselected because clearing dropped the
		// selection.
		mapList.SelectedItem = profileDocument;
	}

	private void PromptDeleteSelectedMap(object sender, EventArgs e)
	{
		// The button stays drawn as pressed while the dialog is open. The callback restores Normal
		// whatever the answer.
		deleteMapButton.State = ThemedButton.ButtonVisualState.Pressed;
		dialogService.ShowDialog(this, Module1.xf<string>(579960714u), Module1.wr<string>(890850306u), MessageIcon.Exclamation, MessageButtons.YesNo, OnDeleteMapConfirmed);
	}

	private void OnDeleteMapConfirmed(IDialogResultSource result)
	{
		deleteMapButton.State = ThemedButton.ButtonVisualState.Normal;
		if (result.DialogResult == DialogResult.Yes)
		{
			AppContext2.GlobalFlags.Profiles.Remove(profileDocument);
			RefreshMapList();
			// After a delete, the selection moves to the profile that GroupNavigator returns for
			// the default group. It is never left on the removed profile.
			JobItem job = GroupNavigator.FindGroupContaining(GroupNavigator.DefaultGroup);
			mapList.SelectedItem = job;
			SelectMap(job);
		}
	}

	private void UpdateDeleteButtonState(object sender, EventArgs e)
	{
		// Cloning is only possible while a source profile is selected.
		cloneMapButton.Enabled = (cloneSourceList.SelectedIndex > Module1.ws<int>(2179059372u));
	}

	private void PromptCloneMap(object sender, EventArgs e)
	{
		cloneMapButton.State = ThemedButton.ButtonVisualState.Pressed;
		dialogService.ShowDialog(this, Module1.xf<string>(4032832069u), Module1.xa<string>(2143401896u), MessageIcon.Question, MessageButtons.YesNo, OnCloneMapConfirmed);
	}

	private void OnCloneMapConfirmed(IDialogResultSource result)
	{
		cloneMapButton.State = ThemedButton.ButtonVisualState.Normal;
		if (result.DialogResult == DialogResult.Yes)
		{
			JobItem jobItem = (JobItem)cloneSourceList.SelectedItem;
			// Only these six parts are replaced. Name and Tags of the target stay as they were.
			// Each part gets its own DeepClone result rather than the source's reference.
			profileDocument.Payload = ObjectCloner.DeepClone(jobItem.Payload);
			profileDocument.Layout = ObjectCloner.DeepClone(jobItem.Layout);
			profileDocument.Binding = ObjectCloner.DeepClone(jobItem.Binding);
			profileDocument.Target = ObjectCloner.DeepClone(jobItem.Target);
			profileDocument.Source = ObjectCloner.DeepClone(jobItem.Source);
			profileDocument.Filter = ObjectCloner.DeepClone(jobItem.Filter);
			// The page is filled again from the copied parts, and the running job is reloaded if
			// it is this profile, so neither keeps showing or using the values from before the copy.
			SelectMap(profileDocument);
			if ((object)AppContext2.AppHub.CurrentJob == profileDocument)
			{
				AppContext2.AppHub.ReloadCurrent();
			}
		}
	}

	private void PromptReplaceSettings(object sender, EventArgs e)
	{
		replaceSettingsButton.State = ThemedButton.ButtonVisualState.Pressed;
		dialogService.ShowDialog(this, Module1.wr<string>(660119199u), Module1.ws<string>(3139948591u), MessageIcon.Information, MessageButtons.YesNo, OnReplaceSettingsConfirmed);
	}

	private void OnReplaceSettingsConfirmed(IDialogResultSource result)
	{
		replaceSettingsButton.State = ThemedButton.ButtonVisualState.Normal;
		if (result.DialogResult != DialogResult.Yes)
		{
			return;
		}
		// Both the current-job check and the list index must be taken before profileDocument is
		// reassigned below, because afterwards the old instance can no longer be compared or
		// found. The profile must be in Profiles: if IndexOf returns -1, the indexed assignment
		// below throws.
		bool flag = (object)AppContext2.AppHub.CurrentJob == profileDocument;
		int index = AppContext2.GlobalFlags.Profiles.IndexOf(profileDocument);
		JobItem jobItem = UserStorage.CreateProfile(AppContext2.GlobalFlags.ExportSettings.DefaultTemplate);
		jobItem.Name = profileDocument.Name;
		// The new profile takes the old one's Tags list by reference rather than a copy, so the
		// item list and name survive the reset while every other part comes from the default
		// template.
		jobItem.Tags = profileDocument.Tags;
		profileDocument = jobItem;
		// The replacement goes into the same slot, so the profile keeps its position in the map
		// and clone-source lists.
		AppContext2.GlobalFlags.Profiles[index] = profileDocument;
		if (flag)
		{
			// Repoints the running job only if it was the old instance; otherwise it would keep
			// the discarded profile.
			AppContext2.AppHub.CurrentJob = profileDocument;
		}
		AppContext2.AppHub.ReloadCurrent();
		// The lists still hold the replaced object, so they are filled again and the page is
		// filled from the fresh profile.
		RefreshMapList();
		mapList.SelectedItem = profileDocument;
		SelectMap(profileDocument);
	}

	private void OnAvailableItemsChanged(object sender, EventArgs e)
	{
		RefreshAvailableItems();
	}

	private void OnMapListChanged(object sender, EventArgs e)
	{
		UpdateMapImageButtons();
	}

	private void OnMapDetailsChanged(object sender, EventArgs e)
	{
		UpdateMapImageButtons();
	}

	private void LoadMapImages()
	{
		addItemsButton.Image = ImageTools.Rotate(LocalizedResources.Image003, Module1.xf<float>(925444372u), Module1.wr<int>(4136959822u), Module1.wp<int>(3761960705u), Module1.ws<int>(458507554u) != 0);
		addItemsButton.Image = ImageTools.Rotate(LocalizedResources.Image003, Module1.ws<float>(1469705964u), Module1.ws<int>(458507554u), Module1.wr<int>(4136959822u), Module1.wr<int>(4136959822u) != 0);
		removeItemsButton.Image = ImageTools.Rotate(LocalizedResources.Image003, Module1.wr<float>(3731218006u), Module1.xf<int>(887652438u), Module1.ws<int>(458507554u), Module1.xa<int>(3702629010u) != 0);
		removeItemsButton.Image = ImageTools.Rotate(LocalizedResources.Image003, Module1.wr<float>(3731218006u), Module1.wp<int>(3761960705u), Module1.xf<int>(887652438u), Module1.xa<int>(3702629010u) != 0);
	}

	private void UpdateMapImageButtons()
	{
		addItemsButton.Enabled = (availableItemsList.SelectedIndex > Module1.xa<int>(2449472508u));
		removeItemsButton.Enabled = (mapItemsList.SelectedIndex > Module1.xf<int>(3905864404u));
	}

	private void AddItemsToMap(object sender, EventArgs e)
	{
		foreach (string item in availableItemsList.SelectedItems)
		{
			// Selected items are appended in selection order. The available list never shows
			// existing tags, so adding from it does not duplicate a tag.
			profileDocument.Tags.Add(item);
		}
		// Rebuilding the lists moves the items between the two sides. A running display is
		// refreshed only when this profile is the current job.
		RefreshAvailableItems();
		RefreshMapIfCurrent();
		ControlHelper.ResetFocus(addItemsButton, Module1.wr<int>(4136959822u) != 0);
	}

	private void RemoveItemsFromMap(object sender, EventArgs e)
	{
		foreach (string item in mapItemsList.SelectedItems)
		{
			// List.Remove drops only the first matching occurrence.
			profileDocument.Tags.Remove(item);
		}
		RefreshAvailableItems();
		RefreshMapIfCurrent();
		ControlHelper.ResetFocus(removeItemsButton, Module1.xa<int>(3702629010u) != 0);
	}

	private void RefreshMapIfCurrent()
	{
		// This is a reference comparison: only the exact instance held as the current job triggers
		// the group reactivation.
		if ((object)profileDocument == AppContext2.AppHub.CurrentJob)
		{
			GroupNavigator.ActivateGroup(groupName);
		}
	}

	private void LoadPropertiesIntoFields()
	{
		// A failing lookup or format stops the remaining metric boxes in this block, which keep
		// their previous text. The error is logged and the plain layout fields after the catch
		// still load.
		try
		{
			offsetMetricBox1.Text = Formatter.FormatOffsetUnit(profileDocument.Layout.Metrics[Module1.xa<string>(2180141543u)], Module1.xf<int>(887652438u), Module1.wp<int>(3761960705u) != 0);
			offsetMetricBox2.Text = Formatter.FormatOffsetUnit(profileDocument.Layout.Metrics[Module1.wr<string>(3195836208u)], Module1.xa<int>(3702629010u), Module1.xf<int>(887652438u) != 0);
			ratioMetricBox1.Text = Formatter.FormatRatioRounded(profileDocument.Layout.Metrics[Module1.ws<string>(1218624189u)], Module1.ws<int>(458507554u), Module1.xa<int>(3702629010u) != 0, Module1.wp<int>(2385525470u));
			scaleUnitBox.Text = Formatter.FormatScaleUnit(profileDocument.Layout.Metrics[Module1.ws<string>(3573363302u)], Module1.xa<int>(3702629010u), Module1.xa<int>(3702629010u) != 0);
			offsetMetricBox3.Text = Formatter.FormatOffsetUnit(profileDocument.Layout.Metrics[Module1.wr<string>(3425404731u)], Module1.xf<int>(887652438u), Module1.wp<int>(3761960705u) != 0);
			offsetMetricBox4.Text = Formatter.FormatOffsetUnit(profileDocument.Layout.Metrics[Module1.xf<string>(2244142034u)], Module1.xa<int>(3702629010u), Module1.xf<int>(887652438u) != 0);
			areaMetricBox.Text = Formatter.FormatArea(profileDocument.Layout.Metrics[Module1.wr<string>(2351372261u)], Module1.wr<int>(4136959822u), Module1.wr<int>(4136959822u) != 0);
			offsetMetricBox5.Text = Formatter.FormatOffsetUnit(profileDocument.Layout.Metrics[Module1.ws<string>(2348734293u)], Module1.wp<int>(3761960705u), Module1.xf<int>(887652438u) != 0);
			offsetMetricBox6.Text = Formatter.FormatOffsetUnit(profileDocument.Layout.Metrics[Module1.ws<string>(126321647u)], Module1.wr<int>(4136959822u), Module1.wp<int>(3761960705u) != 0);
			offsetMetricBox7.Text = Formatter.FormatOffsetUnit(profileDocument.Layout.Metrics[Module1.ws<string>(540832577u)], Module1.wr<int>(4136959822u), Module1.xa<int>(3702629010u) != 0);
			ratioMetricBox2.Text = Formatter.FormatRatioRounded(profileDocument.Layout.Metrics[Module1.xa<string>(1444459482u)], Module1.xf<int>(887652438u), Module1.ws<int>(458507554u) != 0, Module1.wr<int>(3293658459u));
			offsetMetricBox8.Text = Formatter.FormatOffsetUnit(profileDocument.Layout.Metrics[Module1.wp<string>(3663243841u)], Module1.xf<int>(887652438u), Module1.xa<int>(3702629010u) != 0);
			wholeMetricBox1.Text = Formatter.FormatRoundedWhole(profileDocument.Layout.Metrics[Module1.wp<string>(1998912307u)], Module1.xa<int>(3702629010u), Module1.wr<int>(4136959822u) != 0);
			wholeMetricBox2.Text = Formatter.FormatRoundedWhole(profileDocument.Layout.Metrics[Module1.ws<string>(1633135119u)], Module1.xf<int>(887652438u), Module1.ws<int>(458507554u) != 0);
			wholeMetricBox3.Text = Formatter.FormatRoundedWhole(profileDocument.Layout.Metrics[Module1.wr<string>(893175474u)], Module1.wp<int>(3761960705u), Module1.wp<int>(3761960705u) != 0);
			wholeMetricBox4.Text = Formatter.FormatRoundedWhole(profileDocument.Layout.Metrics[Module1.wp<string>(3647482276u)], Module1.xa<int>(3702629010u), Module1.wr<int>(4136959822u) != 0);
		}
		catch (Exception ex)
		{
			Log.Error(ex, Module1.wp<string>(1454642839u));
		}
		priorityBox.Text = profileDocument.Layout.Priority.ToString();
		weightBox.Text = profileDocument.Layout.Weight.ToString(System.Globalization.CultureInfo.CurrentCulture);
		sealedCheckBox.Checked = profileDocument.Layout.IsSealed;
		// The enabled-state checkbox can only be changed while the layout is sealed, and the level
		// field only while it is dirty.
		layoutEnabledCheckBox.Enabled = profileDocument.Layout.IsSealed;
		layoutEnabledCheckBox.Checked = profileDocument.Layout.IsEnabled;
		dirtyCheckBox.Checked = profileDocument.Layout.IsDirty;
		levelBox.Enabled = profileDocument.Layout.IsDirty;
		levelLabel.Enabled = profileDocument.Layout.IsDirty;
		levelBox.Text = profileDocument.Layout.Level.ToString();
		selectedCheckBox.Checked = profileDocument.Layout.IsSelected;
		expandedCheckBox.Checked = profileDocument.Layout.IsExpanded;
		pinnedCheckBox.Checked = profileDocument.Layout.IsPinned;
		mutedCheckBox.Checked = profileDocument.Layout.IsMuted;
		focusedCheckBox.Checked = profileDocument.Layout.IsFocused;
		loadedCheckBox.Checked = profileDocument.Layout.IsLoaded;
		savedCheckBox.Checked = profileDocument.Layout.IsSaved;
		activeCheckBox.Checked = profileDocument.Layout.IsActive;
		scaleBox.Text = Formatter.FormatScaledValue(profileDocument.Layout.Scale, Module1.xf<int>(887652438u), Module1.xf<int>(887652438u) != 0);
		offsetBox.Text = Formatter.FormatScaledValue(profileDocument.Layout.Offset, Module1.xf<int>(887652438u), Module1.wp<int>(3761960705u) != 0);
		lockedCheckBox.Checked = profileDocument.Layout.IsLocked;
		hiddenCheckBox.Checked = profileDocument.Layout.IsHidden;
		pausedCheckBox.Checked = profileDocument.Layout.IsPaused;
		readOnlyCheckBox.Checked = profileDocument.Layout.IsReadOnly;
		UpdateSettingsEnabledState();
	}

	private void UpdateSettingsEnabledState()
	{
		scaleLabel.Enabled = profileDocument.Layout.IsActive;
		scaleBox.Enabled = profileDocument.Layout.IsActive;
		scaleUnitLabel.Enabled = profileDocument.Layout.IsActive;
		offsetLabel.Enabled = profileDocument.Layout.IsActive;
		offsetBox.Enabled = profileDocument.Layout.IsActive;
		offsetUnitLabel.Enabled = profileDocument.Layout.IsActive;
	}

	private void StoreNumericValue(FilteredTextBox box, double value)
	{
		// The Metrics key is the box's control name minus a fixed-length prefix, so renaming a box
		// changes which key it writes. scaleUnitBox is the one box whose key is not derived from
		// its name.
		string text = box.Name.Substring(Module1.ws<int>(3697607618u));
		if (box == scaleUnitBox)
		{
			text = Module1.wr<string>(2121803738u);
		}
		profileDocument.Layout.Metrics[text] = value;
		// This refreshes the layout whether or not this profile is the current job, unlike the
		// single-field handlers below, which check first.
		AppContext2.AppHub.RefreshLayout();
	}

	private void StoreAncValue(object sender, EventArgs e)
	{
		FilteredTextBox textBox = (FilteredTextBox)sender;
		StoreNumericValue(textBox, Formatter.ParseOffsetUnit(textBox.Text));
	}

	private void StoreJBbValue(object sender, EventArgs e)
	{
		FilteredTextBox textBox = (FilteredTextBox)sender;
		StoreNumericValue(textBox, Formatter.ParseScaledValue(textBox.Text));
	}

	private void StoreCjkValue(object sender, EventArgs e)
	{
		FilteredTextBox textBox = (FilteredTextBox)sender;
		StoreNumericValue(textBox, Formatter.ParseRatioBase(textBox.Text));
	}

	private void StoreHheValue(object sender, EventArgs e)
	{
		FilteredTextBox textBox = (FilteredTextBox)sender;
		StoreNumericValue(textBox, Formatter.ParseDoubleSafe(textBox.Text));
	}

	private void StoreR9Value(object sender, EventArgs e)
	{
		FilteredTextBox textBox = (FilteredTextBox)sender;
		StoreNumericValue(textBox, Formatter.ParseArea(textBox.Text));
	}

	private void ApplyIqbFromText(object sender, EventArgs e)
	{
		// The parsed value is cast to int, dropping any fraction.
		profileDocument.Layout.Priority = (int)Formatter.ParsePrimaryUnit(priorityBox.Text);
		if ((object)AppContext2.AppHub.CurrentJob == profileDocument)
		{
			AppContext2.AppHub.RefreshLayout();
		}
	}

	private void ApplyI2dFromText(object sender, EventArgs e)
	{
		profileDocument.Layout.Weight = Formatter.ParseArea(weightBox.Text);
		if ((object)AppContext2.AppHub.CurrentJob == profileDocument)
		{
			AppContext2.AppHub.RefreshLayout();
		}
	}

	private void ApplyKgeFromCheckbox(object sender, EventArgs e)
	{
		// Setting Checked while loading a profile raises these handlers. Before initialization
		// this guard stops writes; after it, loading writes back the value just read.
		if (initialized)
		{
			profileDocument.Layout.IsSealed = sealedCheckBox.Checked;
			if ((object)AppContext2.AppHub.CurrentJob == profileDocument)
			{
				AppContext2.AppHub.RefreshLayout();
			}
		}
	}

	private void ApplyFdbFromCheckbox(object sender, EventArgs e)
	{
		if (initialized)
		{
			profileDocument.Layout.IsEnabled = layoutEnabledCheckBox.Checked;
			if ((object)AppContext2.AppHub.CurrentJob == profileDocument)
			{
				AppContext2.AppHub.RefreshLayout();
			}
		}
	}

	private void ApplyAoDFromCheckbox(object sender, EventArgs e)
	{
		if (initialized)
		{
			profileDocument.Layout.IsDirty = dirtyCheckBox.Checked;
			if ((object)AppContext2.AppHub.CurrentJob == profileDocument)
			{
				AppContext2.AppHub.RefreshLayout();
			}
		}
	}

	private void ApplyJucFromText(object sender, EventArgs e)
	{
		profileDocument.Layout.Level = Formatter.ParseIntegerStyled(levelBox.Text, Module1.xf<int>(887652438u) != 0);
		if ((object)AppContext2.AppHub.CurrentJob == profileDocument)
		{
			AppContext2.AppHub.RefreshLayout();
		}
	}

	private void ApplyRhbFromCheckbox(object sender, EventArgs e)
	{
		if (initialized)
		{
			profileDocument.Layout.IsSelected = selectedCheckBox.Checked;
			if ((object)AppContext2.AppHub.CurrentJob == profileDocument)
			{
				AppContext2.AppHub.RefreshLayout();
			}
		}
	}

	private void ApplyEwrFromCheckbox(object sender, EventArgs e)
	{
		if (initialized)
		{
			profileDocument.Layout.IsExpanded = expandedCheckBox.Checked;
			if ((object)AppContext2.AppHub.CurrentJob == profileDocument)
			{
				AppContext2.AppHub.RefreshLayout();
			}
		}
	}

	private void ApplyOjaFromCheckbox(object sender, EventArgs e)
	{
		// This flag, and muted, loaded, saved, locked, hidden and paused, are stored without a
		// layout refresh.
		if (initialized)
		{
			profileDocument.Layout.IsPinned = pinnedCheckBox.Checked;
		}
	}

	private void ApplyCwcFromCheckbox(object sender, EventArgs e)
	{
		if (initialized)
		{
			profileDocument.Layout.IsMuted = mutedCheckBox.Checked;
		}
	}

	private void ApplyHlaFromCheckbox(object sender, EventArgs e)
	{
		if (initialized)
		{
			profileDocument.Layout.IsFocused = focusedCheckBox.Checked;
			if ((object)AppContext2.AppHub.CurrentJob == profileDocument)
			{
				AppContext2.AppHub.RefreshLayout();
			}
		}
	}

	private void ApplyNhFromCheckbox(object sender, EventArgs e)
	{
		if (initialized)
		{
			profileDocument.Layout.IsLoaded = loadedCheckBox.Checked;
		}
	}

	private void ApplyH7dFromCheckbox(object sender, EventArgs e)
	{
		if (initialized)
		{
			profileDocument.Layout.IsSaved = savedCheckBox.Checked;
		}
	}

	private void ApplyM8cFromCheckbox(object sender, EventArgs e)
	{
		if (initialized)
		{
			// Toggling this re-enables or disables the scale and offset inputs immediately.
			profileDocument.Layout.IsActive = activeCheckBox.Checked;
			UpdateSettingsEnabledState();
		}
	}

	private void ValidateTimeRange(object sender, CancelEventArgs e)
	{
		InputValidators.ValidateDoubleBelowLimit(sender, e);
		if (e.Cancel)
		{
			return;
		}
		// Both values are truncated to int before comparing. The offset must be strictly greater
		// than the scale, so equal values fail. Because both boxes are read, the check runs no
		// matter which one is being validated.
		int num = (int)Formatter.ParseInvertedScale(scaleBox.Text);
		int num2 = (int)Formatter.ParseInvertedScale(offsetBox.Text);
		if (num2 <= num && !focusRestored)
		{
			// The flag is set before the dialog opens, so later failures here show no further
			// dialog until the flag is cleared. e.Cancel is never set by this check, so focus is
			// not held by the validation itself.
			focusRestored = Module1.xa<int>(2025745891u) != 0;
			dialogService.ShowDialog(this, Module1.wp<string>(3012501230u), Module1.xf<string>(147517478u), MessageIcon.Error, MessageButtons.OK, sender, OnFocusRequested);
		}
	}

	private void ApplyOtbFromText(object sender, EventArgs e)
	{
		// The parsed value is truncated toward zero. The same applies to Offset below.
		profileDocument.Layout.Scale = (int)Formatter.ParseInvertedScale(scaleBox.Text);
	}

	private void ApplyZvbFromText(object sender, EventArgs e)
	{
		profileDocument.Layout.Offset = (int)Formatter.ParseInvertedScale(offsetBox.Text);
	}

	private void ApplyPqbFromCheckbox(object sender, EventArgs e)
	{
		if (initialized)
		{
			profileDocument.Layout.IsLocked = lockedCheckBox.Checked;
		}
	}

	private void ApplyS0bFromCheckbox(object sender, EventArgs e)
	{
		if (initialized)
		{
			profileDocument.Layout.IsHidden = hiddenCheckBox.Checked;
		}
	}

	private void ApplyZjFromCheckbox(object sender, EventArgs e)
	{
		if (initialized)
		{
			profileDocument.Layout.IsPaused = pausedCheckBox.Checked;
		}
	}
}
