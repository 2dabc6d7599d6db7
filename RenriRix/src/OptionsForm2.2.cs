internal partial class OptionsForm2 : ThemedControl
{
	/// <summary>
	/// Runs once when the control loads, and the order matters. It fills the kind list, selects a
	/// map group and sets up the license label. It then binds a validator to every input box.
	/// ReloadDocument runs before the section loaders, because it assigns changeTracker, which
	/// later steps read. Next it subscribes to the hub and tracker events, sets initialized and
	/// opens the first mode. The whole body is in one try block, so an exception skips every later
	/// step, including the event subscriptions and the initialized flag, and is only logged.
	/// </summary>
	private void HandleFormLoad(object sender, System.EventArgs e)
	{
		// The Windows Forms designer also raises Load when it hosts the control, so returning here
		// keeps design sessions away from AppContext2, the license check and the service instance.
		if (this.DesignMode)
		{
			return;
		}
		try
		{
			currentFilter = "";
			currentSelection = "";
			// The five kind strings go into the list in array order, including the two empty
			// entries. A string[] can be passed where object[] is expected through array
			// covariance, with no copy made.
			ListBoxControl list = kindList;
			string[] kinds = new string[5]
			{
				"手握式摇杆", "WAAS和", "", "", "都收到过此错误"
			};
			object[] items = kinds;
			list.AddItems(items);
			// Selects the map group that contains the default group, so a map is selected before
			// the map images and buttons are loaded further down.
			SelectMap(GroupNavigator.FindGroupContaining(GroupNavigator.DefaultGroup));
			// The license label is shown and highlighted only when the hub is enabled and the
			// license is activated. Because && short-circuits, IsActivated is not called at all
			// when the hub is disabled.
			if (AppContext2.AppHub.IsEnabled && LicenseValidator.IsActivated())
			{
				WindowButtonPainter.RevealControl(licenseLabel);
				licenseLabel.State = ThemedLabel.LabelVisualState.Highlighted;
			}
			else
			{
				WindowButtonPainter.HideControl(licenseLabel);
			}
			// Each box is bound to one static handler from InputValidators that matches the kind
			// of value it holds, and the same handler serves many boxes. Handlers are added with
			// +=, so each run of this method adds one more subscription per box.
			doubleBelowLimitBox1.Validating += InputValidators.ValidateDoubleBelowLimit;
			doubleBelowLimitBox2.Validating += InputValidators.ValidateDoubleBelowLimit;
			doubleBelowLimitBox3.Validating += InputValidators.ValidateDoubleBelowLimit;
			doubleBelowLimitBox4.Validating += InputValidators.ValidateDoubleBelowLimit;
			doubleBelowLimitBox5.Validating += InputValidators.ValidateDoubleBelowLimit;
			intMinimumBox.Validating += InputValidators.ValidateIntMinimum;
			doubleBelowLimitBox6.Validating += InputValidators.ValidateDoubleBelowLimit;
			doubleBelowLimitBox7.Validating += InputValidators.ValidateDoubleBelowLimit;
			doubleBelowLimitBox8.Validating += InputValidators.ValidateDoubleBelowLimit;
			doubleBelowLimitBox9.Validating += InputValidators.ValidateDoubleBelowLimit;
			doubleBelowLimitBox10.Validating += InputValidators.ValidateDoubleBelowLimit;
			doubleBelowLimitBox11.Validating += InputValidators.ValidateDoubleBelowLimit;
			doubleBox1.Validating += InputValidators.ValidateDouble;
			doubleBox2.Validating += InputValidators.ValidateDouble;
			doubleBelowLimitBox12.Validating += InputValidators.ValidateDoubleBelowLimit;
			doubleBelowLimitBox13.Validating += InputValidators.ValidateDoubleBelowLimit;
			intBelowLimitBox1.Validating += InputValidators.ValidateIntBelowLimit;
			doubleMaximumBox.Validating += InputValidators.ValidateDoubleMaximum;
			intBelowLimitBox2.Validating += InputValidators.ValidateIntBelowLimit;
			positiveFloatBox1.Validating += InputValidators.ValidatePositiveFloat;
			positiveFloatBox2.Validating += InputValidators.ValidatePositiveFloat;
			positiveFloatBox3.Validating += InputValidators.ValidatePositiveFloat;
			positiveFloatBox4.Validating += InputValidators.ValidatePositiveFloat;
			positiveFloatBox5.Validating += InputValidators.ValidatePositiveFloat;
			positiveFloatBox6.Validating += InputValidators.ValidatePositiveFloat;
			positiveFloatBox7.Validating += InputValidators.ValidatePositiveFloat;
			positiveFloatBox8.Validating += InputValidators.ValidatePositiveFloat;
			positiveFloatBox9.Validating += InputValidators.ValidatePositiveFloat;
			positiveFloatBox10.Validating += InputValidators.ValidatePositiveFloat;
			positiveFloatBox11.Validating += InputValidators.ValidatePositiveFloat;
			positiveFloatBox12.Validating += InputValidators.ValidatePositiveFloat;
			positiveFloatBox13.Validating += InputValidators.ValidatePositiveFloat;
			positiveFloatBox14.Validating += InputValidators.ValidatePositiveFloat;
			positiveFloatBox15.Validating += InputValidators.ValidatePositiveFloat;
			positiveFloatBox16.Validating += InputValidators.ValidatePositiveFloat;
			positiveFloatBox17.Validating += InputValidators.ValidatePositiveFloat;
			positiveFloatBox18.Validating += InputValidators.ValidatePositiveFloat;
			positiveFloatBox19.Validating += InputValidators.ValidatePositiveFloat;
			positiveFloatBox20.Validating += InputValidators.ValidatePositiveFloat;
			positiveFloatBox21.Validating += InputValidators.ValidatePositiveFloat;
			positiveFloatBox22.Validating += InputValidators.ValidatePositiveFloat;
			positiveFloatBox23.Validating += InputValidators.ValidatePositiveFloat;
			positiveFloatBox24.Validating += InputValidators.ValidatePositiveFloat;
			positiveFloatBox25.Validating += InputValidators.ValidatePositiveFloat;
			positiveFloatBox26.Validating += InputValidators.ValidatePositiveFloat;
			positiveFloatBox27.Validating += InputValidators.ValidatePositiveFloat;
			positiveFloatBox28.Validating += InputValidators.ValidatePositiveFloat;
			positiveFloatBox29.Validating += InputValidators.ValidatePositiveFloat;
			positiveFloatBox30.Validating += InputValidators.ValidatePositiveFloat;
			positiveFloatBox31.Validating += InputValidators.ValidatePositiveFloat;
			positiveFloatBox32.Validating += InputValidators.ValidatePositiveFloat;
			positiveFloatBox33.Validating += InputValidators.ValidatePositiveFloat;
			positiveFloatBox34.Validating += InputValidators.ValidatePositiveFloat;
			positiveIntBox1.Validating += InputValidators.ValidatePositiveInt;
			intBelowLimitBox3.Validating += InputValidators.ValidateIntBelowLimit;
			positiveIntBox2.Validating += InputValidators.ValidatePositiveInt;
			positiveIntBox3.Validating += InputValidators.ValidatePositiveInt;
			doubleOutsideRangeBox.Validating += InputValidators.ValidateDoubleOutsideRange;
			positiveIntBox4.Validating += InputValidators.ValidatePositiveInt;
			positiveIntBox5.Validating += InputValidators.ValidatePositiveInt;
			positiveDoubleBox1.Validating += InputValidators.ValidatePositiveDouble;
			positiveDoubleBox2.Validating += InputValidators.ValidatePositiveDouble;
			intBelowLimitBox4.Validating += InputValidators.ValidateIntBelowLimit;
			intBelowLimitBox5.Validating += InputValidators.ValidateIntBelowLimit;
			intBelowLimitBox6.Validating += InputValidators.ValidateIntBelowLimit;
			intBelowLimitBox7.Validating += InputValidators.ValidateIntBelowLimit;
			intBelowLimitBox8.Validating += InputValidators.ValidateIntBelowLimit;
			intBelowLimitBox9.Validating += InputValidators.ValidateIntBelowLimit;
			dbbEvlLabelBox.Validating += InputValidators.ValidatePositiveInt;
			dbbEvlBox.Validating += InputValidators.ValidatePositiveInt;
			maxCountBox.Validating += InputValidators.ValidateIntAboveLimit;
			keyTimeBox.Validating += InputValidators.ValidateIntAboveLimit;
			ewfBox.Validating += InputValidators.ValidatePositiveInt;
			ghdBox.Validating += InputValidators.ValidateIntBelowLimit;
			// referenceOffsetBox uses the plain integer validator, with no below, above or
			// positive variant.
			referenceOffsetBox.Validating += InputValidators.ValidateInt;
			cqcBox.Validating += InputValidators.ValidateIntBelowLimit;
			opbBox.Validating += InputValidators.ValidateIntBelowLimit;
			ewjBox.Validating += InputValidators.ValidateIntBelowLimit;
			juBox.Validating += InputValidators.ValidatePositiveInt;
			intBelowLimitBox10.Validating += InputValidators.ValidateIntBelowLimit;
			intBelowLimitBox11.Validating += InputValidators.ValidateIntBelowLimit;
			intBelowLimitBox12.Validating += InputValidators.ValidateIntBelowLimit;
			intBelowLimitBox13.Validating += InputValidators.ValidateIntBelowLimit;
			intBelowLimitBox14.Validating += InputValidators.ValidateIntBelowLimit;
			intBelowLimitBox15.Validating += InputValidators.ValidateIntBelowLimit;
			intBelowLimitBox16.Validating += InputValidators.ValidateIntBelowLimit;
			intBelowLimitBox17.Validating += InputValidators.ValidateIntBelowLimit;
			intBelowLimitBox18.Validating += InputValidators.ValidateIntBelowLimit;
			intBelowLimitBox19.Validating += InputValidators.ValidateIntBelowLimit;
			intBelowLimitBox20.Validating += InputValidators.ValidateIntBelowLimit;
			intBelowLimitBox21.Validating += InputValidators.ValidateIntBelowLimit;
			doubleBox3.Validating += InputValidators.ValidateDouble;
			doubleBox4.Validating += InputValidators.ValidateDouble;
			doubleBox5.Validating += InputValidators.ValidateDouble;
			doubleBox6.Validating += InputValidators.ValidateDouble;
			doubleBox7.Validating += InputValidators.ValidateDouble;
			doubleBox8.Validating += InputValidators.ValidateDouble;
			doubleBox9.Validating += InputValidators.ValidateDouble;
			doubleBox10.Validating += InputValidators.ValidateDouble;
			doubleBox11.Validating += InputValidators.ValidateDouble;
			doubleBox12.Validating += InputValidators.ValidateDouble;
			doubleBox13.Validating += InputValidators.ValidateDouble;
			doubleBox14.Validating += InputValidators.ValidateDouble;
			doubleBox15.Validating += InputValidators.ValidateDouble;
			doubleBox16.Validating += InputValidators.ValidateDouble;
			doubleBox17.Validating += InputValidators.ValidateDouble;
			doubleBox18.Validating += InputValidators.ValidateDouble;
			doubleBox19.Validating += InputValidators.ValidateDouble;
			doubleBox20.Validating += InputValidators.ValidateDouble;
			intAboveLimitBox1.Validating += InputValidators.ValidateIntAboveLimit;
			intAboveLimitBox2.Validating += InputValidators.ValidateIntAboveLimit;
			positiveIntBox6.Validating += InputValidators.ValidatePositiveInt;
			positiveIntBox7.Validating += InputValidators.ValidatePositiveInt;
			// hostNameBox, secondaryBox and captionBox all use the host name validator instead of
			// a numeric one.
			hostNameBox.Validating += InputValidators.ValidateHostName;
			intAboveLimitBox3.Validating += InputValidators.ValidateIntAboveLimit;
			intAboveLimitBox4.Validating += InputValidators.ValidateIntAboveLimit;
			positiveIntBox8.Validating += InputValidators.ValidatePositiveInt;
			secondaryBox.Validating += InputValidators.ValidateHostName;
			retentionBox.Validating += InputValidators.ValidateIntAboveLimit;
			timeoutBox.Validating += InputValidators.ValidateIntAboveLimit;
			delayBox.Validating += InputValidators.ValidateIntAboveLimit;
			flagBox.Validating += InputValidators.ValidateIntAboveLimit;
			pathBox.Validating += InputValidators.ValidateIntBelowLimit;
			limitBox.Validating += InputValidators.ValidateIntBelowLimit;
			widthBox.Validating += InputValidators.ValidateIntBelowLimit;
			heightBox.Validating += InputValidators.ValidateIntBelowLimit;
			captionBox.Validating += InputValidators.ValidateHostName;
			iterationBox.Validating += InputValidators.ValidateIntAboveLimit;
			// Reloads the service instance, the entry list and the mode radio enablement before
			// any section is filled.
			ReloadDocument();
			// The view loaders run in sequence on the freshly reloaded state.
			// UpdateMapImageButtons follows LoadMapImages so the buttons reflect the images just
			// loaded.
			LoadSettingsIntoView();
			LoadListIcons();
			LoadMapImages();
			UpdateMapImageButtons();
			LoadIcons();
			LoadPreviewImages();
			LoadTooltips();
			// Unit suffix labels are set before RefreshSections. The same pair runs again from
			// RefreshAllPanels when the hub raises Cancelled.
			SetLabelTexts();
			RefreshSections();
			// From here on the form reacts to hub events. Of these handlers, only RefreshStatus
			// marshals itself onto the UI thread; the others run on whichever thread raises the
			// event.
			AppContext2.AppHub.SlowTick += RefreshStatus;
			AppContext2.AppHub.Started += HandleSessionReset;
			// TitleChanged uses its own delegate type that carries a string, so the handler is
			// wrapped explicitly in that type.
			AppContext2.AppHub.TitleChanged += new SimulationHub.TitleChangedHandler(ApplyPathSelection);
			AppContext2.AppHub.Closed += SyncActiveItem;
			AppContext2.AppHub.Connected += HandleRefreshRequested;
			AppContext2.AppHub.Flushed += HandleCurrentChanged;
			AppContext2.AppHub.Cleared += HandleStateChanged;
			AppContext2.AppHub.Notified += HandleDataUpdated;
			AppContext2.AppHub.Cancelled += RefreshAllPanels;
			// This subscribes on whatever instance changeTracker holds right now. ReloadDocument
			// reassigns the field later without subscribing again, so if GetInstance returns a
			// different object, that object is not subscribed.
			changeTracker.VersionChecked += ApplySimulatorSettings;
			migrationSettingsControl.Finished += HandleJobDone;
			databasePathPanel.Completed += HandleJobDone;
			// Becomes true only when every step above has completed without an exception.
			initialized = true;
			// Raises the button's Click event, so the form opens on the first mode exactly as if
			// the user had clicked it.
			firstModeButton.PerformClick();
		}
		catch (System.Exception ex)
		{
			Log.Error(ex, "WAAS和出现错误的正常设备有交集");
		}
	}

	/// <summary>
	/// Runs on every SlowTick of the hub. It shows live telemetry when changeTracker is a
	/// TelemetryBridge; otherwise it shows placeholders, disables the status buttons and reveals
	/// the offline panel. At the end it refreshes the data keys when their count has changed.
	/// </summary>
	private void RefreshStatus()
	{
		// A hidden form skips all work. A call queued through BeginInvoke checks this again when
		// it runs.
		if (!this.Visible)
		{
			return;
		}
		// SlowTick may fire on a worker thread, so the method queues itself on the UI thread and
		// returns. The queued call then runs the whole body there.
		if (this.InvokeRequired)
		{
			this.BeginInvoke((System.Delegate)new System.Action(RefreshStatus));
			return;
		}
		try
		{
			if (changeTracker is TelemetryBridge)
			{
				statusValueLabel1.Text = Formatter.FormatScaleUnit(changeTracker.GetDouble("退出"), 0, true);
				statusValueLabel2.Text = Formatter.FormatScaleUnit(changeTracker.GetDouble("关机"), 0, true);
				statusValueLabel3.Text = Formatter.FormatScaleUnit(changeTracker.GetDouble("剩余时间"), 0, true);
				// The unit setting decides which set of three axis keys is read. The second
				// Formatter argument also differs per axis and per mode.
				if (AppContext2.GlobalFlags.Units.UseAlternateUnits)
				{
					rawXLabel.Text = Formatter.FormatArea(changeTracker.GetDouble("X轴实时值(Hz)"), 2, true);
					rawYLabel.Text = Formatter.FormatArea(changeTracker.GetDouble("Y轴实时值(Hz)"), 0, true);
					rawZLabel.Text = Formatter.FormatArea(changeTracker.GetDouble("Z轴实时值(Hz)"), 0, true);
				}
				else
				{
					rawXLabel.Text = Formatter.FormatArea(changeTracker.GetDouble("X轴实时值(Ω)"), 9, true);
					rawYLabel.Text = Formatter.FormatArea(changeTracker.GetDouble("Y轴实时值(Ω)"), 0, true);
					rawZLabel.Text = Formatter.FormatArea(changeTracker.GetDouble("Z轴实时值(Ω)"), 9, true);
				}
				// The four status buttons can be used only while a telemetry bridge is present.
				statusButton1.Enabled = true;
				statusButton2.Enabled = true;
				statusButton3.Enabled = true;
				statusButton4.Enabled = true;
				WindowButtonPainter.HideControl(offlinePanel);
			}
			else
			{
				statusValueLabel1.Text = "-";
				statusValueLabel2.Text = "-";
				statusValueLabel3.Text = "- : - : -";
				rawXLabel.Text = "- : - : -";
				rawYLabel.Text = "Y Raw(mV)";
				rawZLabel.Text = "Y Raw(mV)";
				statusButton1.Enabled = false;
				statusButton2.Enabled = false;
				statusButton3.Enabled = false;
				statusButton4.Enabled = false;
				WindowButtonPainter.RevealControl(offlinePanel);
			}
			// Calls RefreshDataKeys only when keys exist and their count differs from
			// pendingCount. For example, with pendingCount 3, five keys trigger a refresh, three
			// do not, and zero keys never do, whatever pendingCount holds.
			System.Collections.Generic.List<string> keys = changeTracker.GetDataKeys();
			if (keys.Count > 0 && keys.Count != pendingCount)
			{
				RefreshDataKeys();
			}
		}
		catch (System.Exception ex)
		{
			Log.Error(ex, "DirectInput错误");
		}
	}

	/// <summary>
	/// When the hub raises Started, the service instance, the entry list and the mode radios are
	/// rebuilt.
	/// </summary>
	private void HandleSessionReset()
	{
		ReloadDocument();
	}

	/// <summary>
	/// selectedPath is stored first, so it already holds the new path when RefreshAvailableItems
	/// runs.
	/// </summary>
	private void ApplyPathSelection(string path)
	{
		selectedPath = path;
		RefreshAvailableItems();
	}

	/// <summary>
	/// When the hub raises Closed, the map list is refreshed and preferenceList is rebound to the
	/// hub's current Preferences object.
	/// </summary>
	private void SyncActiveItem()
	{
		RefreshMapList();
		preferenceList.DataSource = AppContext2.AppHub.Preferences;
	}

	private void HandleRefreshRequested()
	{
		SyncSelectedItems();
	}

	private void HandleCurrentChanged()
	{
		// Casting both sides to object forces a reference comparison and bypasses any overloaded
		// ==. The fields reload only when the hub's preferences are the same object as
		// profileDocument.
		if ((object)AppContext2.AppHub.Preferences == (object)profileDocument)
		{
			LoadPropertiesIntoFields();
		}
	}

	private void HandleStateChanged()
	{
		UpdateModeEnablement();
	}

	private void HandleDataUpdated()
	{
		LoadBasicFlags();
	}

	private void RefreshAllPanels()
	{
		SetLabelTexts();
		RefreshSections();
		RefreshSelectedMapDetails();
	}

	/// <summary>
	/// Applies the IP and port stored by the wizard to the active simulator entry when the tracker
	/// reports a version check. If raised off the UI thread, it re-posts itself through the
	/// VersionHandler delegate type with the bool boxed in an argument array.
	/// </summary>
	private void ApplySimulatorSettings(bool changed)
	{
		if (this.InvokeRequired)
		{
			ServiceClient.VersionHandler handler = ApplySimulatorSettings;
			object[] args = new object[1] { changed };
			this.BeginInvoke((System.Delegate)handler, args);
			return;
		}
		// Every guard below returns without deleting the wizard info, so the stored data stays for
		// a later call. The active settings must be an ExtendedEntry.
		if (!(AppContext2.AppHub.Settings is ExtendedEntry))
		{
			return;
		}
		ExtendedEntry entry = (ExtendedEntry)AppContext2.AppHub.Settings;
		WizardInfo wizardInfo = WizardConfigFile.LoadWizardInfo(false);
		// SimulatorApplicationType must be a declared LauncherKind value; any number outside the
		// enum stops here, before the cast below.
		if (!System.Enum.IsDefined(typeof(InstallPathFinder.LauncherKind), wizardInfo.SimulatorApplicationType))
		{
			return;
		}
		InstallPathFinder.LauncherKind launcherKind = (InstallPathFinder.LauncherKind)wizardInfo.SimulatorApplicationType;
		InstallPathFinder.SearchCategory category = InstallPathFinder.GetCategoryOf(launcherKind);
		// All three must hold: the launcher's category equals the entry's Header, the IP is not
		// empty, and the port is positive. For example, a port of 0 returns here and leaves the
		// wizard file in place.
		if (entry.Header != category || string.IsNullOrEmpty(wizardInfo.Ip) || wizardInfo.Port <= 0)
		{
			return;
		}
		// The entry is enabled, its Description takes the IP and its Priority takes the port.
		// These are the fields ShowSimulatorSettings reads back into the view.
		entry.IsEnabled = true;
		entry.Description = wizardInfo.Ip;
		entry.Priority = wizardInfo.Port;
		// The view is refreshed only when the changed entry is the one currently shown.
		if (currentProfile == entry)
		{
			ShowSimulatorSettings(entry);
		}
		// Deleted only after the values have been applied, so a given wizard file is applied once.
		WizardConfigFile.DeleteWizardInfo(false);
	}

	/// <summary>
	/// Fetches the service instance and rebuilds the entry list. SetEditorEnabledState comes last
	/// because it tests the changeTracker just assigned.
	/// </summary>
	private void ReloadDocument()
	{
		changeTracker = ServiceClient.GetInstance();
		SyncItemSelection();
		SetEditorEnabledState();
	}

	/// <summary>
	/// Switches between two fixed sets of mode radios. With a TelemetryBridge, modes six to eleven
	/// are enabled; otherwise modes one to seven, twelve and thirteen are enabled. Modes six and
	/// seven are enabled in both cases. The energy unit label is shown only with the bridge.
	/// </summary>
	private void SetEditorEnabledState()
	{
		if (changeTracker is TelemetryBridge)
		{
			WindowButtonPainter.RevealControl(energyUnitLabel);
			modeTwoRadio.Enabled = false;
			modeOneRadio.Enabled = false;
			modeThreeRadio.Enabled = false;
			modeFourRadio.Enabled = false;
			modeSixRadio.Enabled = true;
			modeFiveRadio.Enabled = false;
			modeSevenRadio.Enabled = true;
			modeEightRadio.Enabled = true;
			modeNineRadio.Enabled = true;
			modeTenRadio.Enabled = true;
			modeElevenRadio.Enabled = true;
			modeTwelveRadio.Enabled = false;
			modeThirteenRadio.Enabled = false;
		}
		else
		{
			WindowButtonPainter.HideControl(energyUnitLabel);
			modeTwoRadio.Enabled = true;
			modeOneRadio.Enabled = true;
			modeThreeRadio.Enabled = true;
			modeFourRadio.Enabled = true;
			modeSixRadio.Enabled = true;
			modeFiveRadio.Enabled = true;
			modeSevenRadio.Enabled = true;
			modeEightRadio.Enabled = false;
			modeNineRadio.Enabled = false;
			modeTenRadio.Enabled = false;
			modeElevenRadio.Enabled = false;
			modeTwelveRadio.Enabled = true;
			modeThirteenRadio.Enabled = true;
		}
	}

	/// <summary>
	/// Rewrites every unit label from Formatter's current suffixes, so the labels follow a change
	/// of unit settings when called again.
	/// </summary>
	private void SetLabelTexts()
	{
		offsetUnitLabel1.Text = Formatter.OffsetUnitSuffix();
		offsetUnitLabel2.Text = Formatter.OffsetUnitSuffix();
		ratioUnitLabel1.Text = Formatter.RatioUnitSuffix();
		scaleUnitLabel1.Text = Formatter.ScaleUnitSuffix();
		offsetUnitLabel3.Text = Formatter.OffsetUnitSuffix();
		offsetUnitLabel4.Text = Formatter.OffsetUnitSuffix();
		areaUnitLabel1.Text = Formatter.AreaSuffix();
		offsetUnitLabel5.Text = Formatter.OffsetUnitSuffix();
		offsetUnitLabel6.Text = Formatter.OffsetUnitSuffix();
		offsetUnitLabel7.Text = Formatter.OffsetUnitSuffix();
		offsetUnitLabel8.Text = Formatter.OffsetUnitSuffix();
		ratioUnitLabel2.Text = Formatter.RatioUnitSuffix();
		decimalPrefixLabel1.Text = Formatter.DecimalPrefix();
		decimalPrefixLabel2.Text = Formatter.DecimalPrefix();
		decimalPrefixLabel3.Text = Formatter.DecimalPrefix();
		decimalPrefixLabel4.Text = Formatter.DecimalPrefix();
		primaryUnitLabel1.Text = Formatter.PrimaryUnitSuffix();
		areaUnitLabel2.Text = Formatter.AreaSuffix();
		energyUnitLabel.Text = Formatter.EnergySuffix();
		scaleUnitLabel2.Text = Formatter.ScaleUnitSuffix();
		scaleUnitLabel3.Text = Formatter.ScaleUnitSuffix();
		ratioUnitLabel3.Text = Formatter.RatioUnitSuffix();
		ratioUnitLabel4.Text = Formatter.RatioUnitSuffix();
		offsetUnitLabel9.Text = Formatter.OffsetUnitSuffix();
		ratioUnitLabel5.Text = Formatter.RatioUnitSuffix();
		torqueUnitLabel1.Text = Formatter.TorqueSuffix();
		// This label is built from the ratio suffix with fixed text appended, not from the suffix
		// alone.
		ghdDependent.Text = Formatter.RatioUnitSuffix() + "角度计算结果";
		primaryUnitLabel2.Text = Formatter.PrimaryUnitSuffix();
		scaleUnitLabel4.Text = Formatter.ScaleUnitSuffix();
		areaUnitLabel3.Text = Formatter.AreaSuffix();
		areaUnitLabel4.Text = Formatter.AreaSuffix();
		areaUnitLabel5.Text = Formatter.AreaSuffix();
		secondaryUnitLabel.Text = Formatter.SecondaryUnitSuffix();
		primaryUnitLabel3.Text = Formatter.PrimaryUnitSuffix();
		ratioUnitLabel6.Text = Formatter.RatioUnitSuffix();
		humidityUnitLabel1.Text = Formatter.HumiditySuffix();
		offsetUnitLabel10.Text = Formatter.OffsetUnitSuffix();
		ratioUnitLabel7.Text = Formatter.RatioUnitSuffix();
		offsetUnitLabel11.Text = Formatter.OffsetUnitSuffix();
		ratioUnitLabel8.Text = Formatter.RatioUnitSuffix();
		extendedUnitLabel1.Text = Formatter.ExtendedUnitSuffix();
		ratioUnitLabel9.Text = Formatter.RatioUnitSuffix();
		extendedUnitLabel2.Text = Formatter.ExtendedUnitSuffix();
		ratioUnitLabel10.Text = Formatter.RatioUnitSuffix();
		extendedUnitLabel3.Text = Formatter.ExtendedUnitSuffix();
		ratioUnitLabel11.Text = Formatter.RatioUnitSuffix();
		extendedUnitLabel4.Text = Formatter.ExtendedUnitSuffix();
		ratioUnitLabel12.Text = Formatter.RatioUnitSuffix();
		extendedUnitLabel5.Text = Formatter.ExtendedUnitSuffix();
		ratioUnitLabel13.Text = Formatter.RatioUnitSuffix();
		extendedUnitLabel6.Text = Formatter.ExtendedUnitSuffix();
		scaleUnitLabel5.Text = Formatter.ScaleUnitSuffix();
		scaleUnitLabel6.Text = Formatter.ScaleUnitSuffix();
		scaleUnitLabel7.Text = Formatter.ScaleUnitSuffix();
		areaUnitLabel6.Text = Formatter.AreaSuffix();
		areaUnitLabel7.Text = Formatter.AreaSuffix();
		areaUnitLabel8.Text = Formatter.AreaSuffix();
		scaleUnitLabel8.Text = Formatter.ScaleUnitSuffix();
		scaleUnitLabel9.Text = Formatter.ScaleUnitSuffix();
		scaleUnitLabel10.Text = Formatter.ScaleUnitSuffix();
		areaUnitLabel9.Text = Formatter.AreaSuffix();
		areaUnitLabel10.Text = Formatter.AreaSuffix();
		areaUnitLabel11.Text = Formatter.AreaSuffix();
		scaleUnitLabel11.Text = Formatter.ScaleUnitSuffix();
		scaleUnitLabel12.Text = Formatter.ScaleUnitSuffix();
		scaleUnitLabel13.Text = Formatter.ScaleUnitSuffix();
		areaUnitLabel12.Text = Formatter.AreaSuffix();
		areaUnitLabel13.Text = Formatter.AreaSuffix();
		areaUnitLabel14.Text = Formatter.AreaSuffix();
		humidityUnitLabel2.Text = Formatter.HumiditySuffix();
		humidityUnitLabel3.Text = Formatter.HumiditySuffix();
		humidityUnitLabel4.Text = Formatter.HumiditySuffix();
		torqueUnitLabel2.Text = Formatter.TorqueSuffix();
		humidityUnitLabel5.Text = Formatter.HumiditySuffix();
		humidityUnitLabel6.Text = Formatter.HumiditySuffix();
	}

	/// <summary>
	/// Reloads each settings section in turn. It is called at load and again from RefreshAllPanels.
	/// </summary>
	private void RefreshSections()
	{
		LoadP4Flags();
		LoadPropertyFields();
		LoadDisplayOptions();
		LoadAxisOptions();
		LoadCalibrationFields();
		LoadLimitFields();
		LoadMotionFields();
		LoadFilterFields();
		LoadNetworkFields();
		LoadOutputFields();
		LoadAdvancedFields();
		LoadGeneralSettings();
		LoadSettings();
	}

	/// <summary>
	/// The three mode buttons act as tabs. All of them are reset and their panels hidden, so the
	/// click handlers below leave exactly one button active and one panel visible.
	/// </summary>
	private void ResetToolbarStates()
	{
		firstModeButton.State = ThemedButton.ButtonVisualState.Normal;
		secondModeButton.State = ThemedButton.ButtonVisualState.Normal;
		thirdModeButton.State = ThemedButton.ButtonVisualState.Normal;
		WindowButtonPainter.HideControl(firstModePanel);
		WindowButtonPainter.HideControl(secondModePanel);
		WindowButtonPainter.HideControl(thirdModePanel);
	}

	private void HandleFirstModeClick(object sender, System.EventArgs e)
	{
		ResetToolbarStates();
		firstModeButton.State = ThemedButton.ButtonVisualState.Active;
		WindowButtonPainter.RevealControl(firstModePanel);
	}

	private void HandleSecondModeClick(object sender, System.EventArgs e)
	{
		ResetToolbarStates();
		secondModeButton.State = ThemedButton.ButtonVisualState.Active;
		WindowButtonPainter.RevealControl(secondModePanel);
	}

	private void HandleThirdModeClick(object sender, System.EventArgs e)
	{
		ResetToolbarStates();
		thirdModeButton.State = ThemedButton.ButtonVisualState.Active;
		WindowButtonPainter.RevealControl(thirdModePanel);
	}

	/// <summary>
	/// After the rebuild, DataSource is set to the hub's active settings entry, which overrides the
	/// index chosen in RebuildItemList.
	/// </summary>
	private void SyncItemSelection()
	{
		RebuildItemList();
		entryList.DataSource = AppContext2.AppHub.Settings;
	}

	/// <summary>
	/// Clears the list and adds the global entries in collection order, then sets the selected
	/// index to 1. Callers that want a particular entry set DataSource afterwards.
	/// </summary>
	private void RebuildItemList()
	{
		entryList.ClearItems();
		foreach (EntryBase entry in AppContext2.GlobalFlags.Entries)
		{
			entryList.AddItem(entry);
		}
		entryList.SelectedIndex = 1;
	}

	private void HandleListChanged(object sender, System.EventArgs e)
	{
		// Index 0 is ignored. For any other index, the entry object held in DataSource is the one
		// shown.
		if (entryList.SelectedIndex == 0)
		{
			return;
		}
		ShowSelectedItem((EntryBase)entryList.DataSource);
	}

	/// <summary>
	/// The add button stays active while the category dialog is open. OnItemCreated resets it
	/// whatever the result.
	/// </summary>
	private void OnAddItemClick(object sender, System.EventArgs e)
	{
		CategoryPage page = new CategoryPage();
		page.PopulateCategories();
		addEntryButton.State = ThemedButton.ButtonVisualState.Active;
		dialogService.AttachDialog(this, page, OnItemCreated);
	}

	/// <summary>
	/// Runs when the category dialog closes. Cancel adds nothing. The six local categories create
	/// an ExtendedEntry with its stored settings loaded, Remote creates an ExtendedOptions, and any
	/// other category returns without adding anything.
	/// </summary>
	private void OnItemCreated(DialogBase dialog)
	{
		addEntryButton.State = ThemedButton.ButtonVisualState.Normal;
		CategoryPage page = (CategoryPage)dialog;
		if (page.DialogResult == System.Windows.Forms.DialogResult.Cancel)
		{
			return;
		}
		EntryBase entry;
		switch (page.Category)
		{
		case InstallPathFinder.SearchCategory.Standard:
		case InstallPathFinder.SearchCategory.SteamEdition:
		case InstallPathFinder.SearchCategory.StoreEdition:
		case InstallPathFinder.SearchCategory.Professional:
		case InstallPathFinder.SearchCategory.Academic:
		case InstallPathFinder.SearchCategory.Legacy:
		{
			entry = new ExtendedEntry(true);
			ExtendedEntry extendedEntry = (ExtendedEntry)entry;
			SettingsStore.LoadSettings(extendedEntry);
			break;
		}
		case InstallPathFinder.SearchCategory.Remote:
			entry = new ExtendedOptions(true);
			break;
		default:
			return;
		}
		entry.Header = page.Category;
		// Name must be set before Code, because Code is the file-name-safe form of that unique
		// name.
		entry.Name = AppContext2.GlobalFlags.CreateUniqueName(entry);
		entry.Code = PathHelper.SanitizeFileName(entry.Name);
		// The entry is appended to the global collection before the list is rebuilt, so the
		// rebuilt list contains it and DataSource can then select it.
		AppContext2.GlobalFlags.Entries.Add(entry);
		RebuildItemList();
		entryList.DataSource = entry;
		ShowSelectedItem(entry);
	}

	private void OnEditItemClick(object sender, System.EventArgs e)
	{
		ViewerDialog viewer = new ViewerDialog();
		viewer.ShowFor(this, currentProfile);
		// The sender button's state is reset through controlState as soon as the viewer is opened.
		controlState.SetItemState((ThemedButton)sender, false);
	}

	private void OnDeleteItemClick(object sender, System.EventArgs e)
	{
		ThemedButton button = (ThemedButton)sender;
		button.State = ThemedButton.ButtonVisualState.Active;
		// The clicked button is passed as the payload, so the callback can reset the same button
		// after the answer.
		dialogService.ShowDialog(this, "你确定要删除 {0} 吗？", "外部模拟器", MessageIcon.Question, MessageButtons.YesNo, button, OnDeleteConfirmed);
	}

	/// <summary>
	/// The button is reset on any answer. Only Yes removes currentProfile from the global entries
	/// and deletes its file if that file exists.
	/// </summary>
	private void OnDeleteConfirmed(IDialogResultSource result)
	{
		ThemedButton button = (ThemedButton)result.Payload;
		button.State = ThemedButton.ButtonVisualState.Normal;
		if (result.DialogResult != System.Windows.Forms.DialogResult.Yes)
		{
			return;
		}
		AppContext2.GlobalFlags.Entries.Remove(currentProfile);
		// Failures while building the path or deleting the file are logged at info level and do
		// not stop the list from being rebuilt below.
		try
		{
			string filePath = MapObjectRegistry.BuildFilePath(currentProfile, false);
			if (System.IO.File.Exists(filePath))
			{
				System.IO.File.Delete(filePath);
			}
		}
		catch (System.Exception ex)
		{
			Log.Info(ex, "外部模拟器");
		}
		// After the removal, the view returns to the hub's active settings entry.
		RebuildItemList();
		entryList.DataSource = AppContext2.AppHub.Settings;
		ShowSelectedItem(AppContext2.AppHub.Settings);
	}

	/// <summary>
	/// currentProfile is assigned before the switch, so it changes even for a Header in no listed
	/// case. Such a case returns before any panel or loader is updated.
	/// </summary>
	private void ShowSelectedItem(EntryBase selected)
	{
		currentProfile = selected;
		switch (currentProfile.Header)
		{
		case InstallPathFinder.SearchCategory.Standard:
		case InstallPathFinder.SearchCategory.SteamEdition:
		case InstallPathFinder.SearchCategory.StoreEdition:
		case InstallPathFinder.SearchCategory.Professional:
		case InstallPathFinder.SearchCategory.Academic:
		case InstallPathFinder.SearchCategory.Legacy:
		{
			ExtendedEntry entry = (ExtendedEntry)currentProfile;
			entryNameLabel.Text = currentProfile.Name;
			entryTypeLabel.Text = EnumLabels.TierLabel(currentProfile.Header);
			// The path controls are disabled for Standard and SteamEdition and enabled for the
			// other four local categories. For example, Professional enables all three, because
			// the value is copied from the label to pathBox2 and then to folderBox.
			pathTitleLabel.Enabled = !(currentProfile.Header == InstallPathFinder.SearchCategory.Standard || currentProfile.Header == InstallPathFinder.SearchCategory.SteamEdition);
			pathBox2.Enabled = pathTitleLabel.Enabled;
			folderBox.Enabled = pathBox2.Enabled;
			migrationSettingsControl.LoadTarget(entry);
			EnsureDocumentsPath();
			pathBox2.Text = entry.Caption;
			ShowSimulatorSettings(entry);
			WindowButtonPainter.RevealControl(simulatorPanel);
			WindowButtonPainter.HideControl(optionsPanel);
			// The entry that is the hub's active settings cannot be activated again or deleted
			// from here. Both buttons are enabled for any other entry.
			if (currentProfile == AppContext2.AppHub.Settings)
			{
				activateEntryButton.Enabled = false;
				deleteEntryButton.Enabled = false;
			}
			else
			{
				activateEntryButton.Enabled = true;
				deleteEntryButton.Enabled = true;
			}
			break;
		}
		case InstallPathFinder.SearchCategory.Remote:
		{
			ExtendedOptions options = (ExtendedOptions)currentProfile;
			optionsNameLabel.Text = currentProfile.Name;
			optionsTypeLabel.Text = EnumLabels.TierLabel(currentProfile.Header);
			databasePathPanel.LoadFile(options);
			// A locked entry checks keyCheck and enables keyEnableButton; an unlocked one checks
			// keyOffRadio and disables it.
			if (options.IsLocked)
			{
				keyCheck.Checked = true;
				keyEnableButton.Enabled = true;
			}
			else
			{
				keyOffRadio.Checked = true;
				keyEnableButton.Enabled = false;
			}
			// An empty Name2 leaves whatever text the box already held, which may come from the
			// entry shown before.
			if (!string.IsNullOrEmpty(options.Name2))
			{
				keyNameBox.Text = options.Name2;
			}
			keyTimeBox.Text = options.Level.ToString();
			WindowButtonPainter.HideControl(simulatorPanel);
			WindowButtonPainter.RevealControl(optionsPanel);
			if (currentProfile == AppContext2.AppHub.Settings)
			{
				activateOptionsButton.Enabled = false;
				deleteOptionsButton.Enabled = false;
			}
			else
			{
				activateOptionsButton.Enabled = true;
				deleteOptionsButton.Enabled = true;
			}
			break;
		}
		default:
			return;
		}
		// These loaders run for both handled branches, after the matching panel has been revealed.
		LoadReportOptions();
		LoadModeRadio();
		LoadScheduleOptions();
		LoadTextFields();
		LoadPathFields();
		UpdateItemButtons();
	}

	/// <summary>
	/// Shared by ShowSelectedItem and ApplySimulatorSettings. It writes the entry's enabled state,
	/// Description and Priority into the simulator controls.
	/// </summary>
	private void ShowSimulatorSettings(ExtendedEntry entry)
	{
		if (entry.IsEnabled)
		{
			nameCheck.Checked = true;
			exportButton2.Enabled = true;
		}
		else
		{
			nameOffRadio.Checked = true;
			exportButton2.Enabled = false;
		}
		// An empty Description leaves nameBox with its earlier text instead of clearing it.
		if (!string.IsNullOrEmpty(entry.Description))
		{
			nameBox.Text = entry.Description;
		}
		maxCountBox.Text = entry.Priority.ToString();
	}

	/// <summary>
	/// The seven item action buttons are disabled together for the Custom category and enabled
	/// together for every other Header.
	/// </summary>
	private void UpdateItemButtons()
	{
		if (currentProfile.Header == InstallPathFinder.SearchCategory.Custom)
		{
			itemActionButton1.Enabled = false;
			itemActionButton2.Enabled = false;
			itemActionButton3.Enabled = false;
			itemActionButton4.Enabled = false;
			itemActionButton5.Enabled = false;
			itemActionButton6.Enabled = false;
			itemActionButton7.Enabled = false;
		}
		else
		{
			itemActionButton1.Enabled = true;
			itemActionButton2.Enabled = true;
			itemActionButton3.Enabled = true;
			itemActionButton4.Enabled = true;
			itemActionButton5.Enabled = true;
			itemActionButton6.Enabled = true;
			itemActionButton7.Enabled = true;
		}
	}
}
