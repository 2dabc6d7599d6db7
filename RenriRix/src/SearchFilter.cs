using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

internal partial class SearchFilter : FilterBase
{
	private void OnBrowseFolderClicked(object sender, EventArgs e)
	{
		var folderBrowserDialog = new FolderBrowserDialog();
		// Only an existing folder is preselected.
		if (System.IO.Directory.Exists(folderPathBox.Text))
			folderBrowserDialog.SelectedPath = folderPathBox.Text;

		if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
			return;

		var fileCount = 0;
		var selectedPath = folderBrowserDialog.SelectedPath;
		try
		{
			var directoryInfo = new System.IO.DirectoryInfo(selectedPath);
			// If either GetFiles call throws, the exception is logged and fileCount keeps whatever
			// was counted before, possibly zero. A zero count leads to the confirmation below.
			fileCount = directoryInfo.GetFiles(Module1.ru<string>(1652366862u)).Length;
			fileCount += directoryInfo.GetFiles(Module1.ru<string>(213162931u)).Length;
		}
		catch (Exception ex)
		{
			aoe.Info(ex, Module1.rv<string>(2597934029u));
		}

		if (fileCount == 0)
		{
			// selectedPath is passed along with the dialog and comes back in args.yGA, so
			// OnFolderConfirmed applies the same folder.
			messageDialogs.qI(
				this,
				Module1.sb<string>(1488340514u) + Environment.NewLine + Module1.rv<string>(782678740u),
				Module1.rp<string>(318667403u),
				(MessageIcon)Module1.rp<int>(1524057392u),
				(MessageButtons)Module1.ru<int>(2015514157u),
				selectedPath,
				OnFolderConfirmed);
			return;
		}

		ApplyFolderPath(selectedPath);
	}
	
	private void OnFolderConfirmed(DialogResultArgs args)
	{
		// An answer equal to this value cancels; any other answer applies the folder.
		if ((int)args.TQ == Module1.sb<int>(733537428u))
			return;
		var path = (string)args.yGA;
		ApplyFolderPath(path);
	}

	private void ApplyFolderPath(string path)
	{
		// The path is normalized once here so the box and BLC hold the same text.
		path = PathNormalizer.B7A(path);
		baseFolderBox.Text = path;
		SettingsData settings = settingsHolder;
		settings.BLC = path;
		AppState.caB.aOD();
	}

	private void OnEnableChanged(object sender, EventArgs e)
	{
		threadOptionsPanel.Enabled = enableCheckBox.Checked;
		RefreshSaveState(sender, e);
	}
	
	private void RefreshSaveState(object sender, EventArgs e)
	{
		SettingsData settings = settingsHolder;
		// The thread count is compared as text, so "08" against a stored 8 counts as a change and
		// enables Save.
		if (enableCheckBox.Checked != settings.euu || userNameBox.Text != settings.ZYA || threadCountBox.Text != settings.euv.ToString())
			saveButton.Enabled = true;
		else
			saveButton.Enabled = false;
	}
	
	private void OnSaveClicked(object sender, EventArgs e)
	{
		// A name is required only when the option is enabled. OnSecondSaveClicked has no such
		// check.
		if (enableCheckBox.Checked && string.IsNullOrEmpty(userNameBox.Text))
		{
			messageDialogs.qI(
				this,
				Module1.sa<string>(153822266u),
				Module1.sb<string>(856880149u),
				(MessageIcon)Module1.rp<int>(1286240603u),
				(MessageButtons)Module1.rv<int>(1461511497u),
				null);
			return;
		}

		SettingsData settings = settingsHolder;
		settings.euu = enableCheckBox.Checked;
		settings.ZYA = userNameBox.Text;
		settings.euv = ValueParser.Gyb(threadCountBox.Text, Module1.rp<int>(1286240603u) != 0);
		messageDialogs.qI(
			this,
			Module1.rp<string>(2276443267u) + Environment.NewLine + Environment.NewLine + Module1.sa<string>(2008997501u),
			Module1.sb<string>(2226486182u),
			(MessageIcon)Module1.sb<int>(3192817234u),
			(MessageButtons)Module1.rp<int>(1286240603u),
			null);
		profileStore.zHb();
		saveButton.Enabled = false;
	}

	private void OnHelpLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		FuB.vhB(this, Module1.ru<string>(3385949254u), null);
		Ny.RjB(this);
	}
	
	private void OnSecondEnableChanged(object sender, EventArgs e)
	{
		secondOptionsPanel.Enabled = secondEnableCheckBox.Checked;
		RefreshSecondSaveState(sender, e);
	}
	private void RefreshSecondSaveState(object sender, EventArgs e)
	{
		SecondSettingsData settings = settingsHolder;
		if (secondEnableCheckBox.Checked != settings.xMb || secondNameBox.Text != settings.v9A || secondSizeBox.Text != settings.nc.ToString())
			secondSaveButton.Enabled = true;
		else
			secondSaveButton.Enabled = false;
	}
	private void OnSecondSaveClicked(object sender, EventArgs e)
	{
		SecondSettingsData settings = settingsHolder;
		settings.xMb = secondEnableCheckBox.Checked;
		settings.v9A = secondNameBox.Text;
		settings.nc = ValueParser.Gyb(secondSizeBox.Text, Module1.ru<int>(2060803151u) != 0);
		messageDialogs.qI(
			this,
			Module1.rp<string>(1351887475u) + Environment.NewLine + Environment.NewLine + Module1.rv<string>(3606363654u),
			Module1.sa<string>(1311914055u),
			(MessageIcon)Module1.rp<int>(1286240603u),
			(MessageButtons)Module1.sb<int>(3192817234u),
			null);
		profileStore.zHb();
		secondSaveButton.Enabled = false;
	}

	private void LoadLogOption()
	{
		logEnabledBox.Checked = settingsHolder.sC.a9C;
	}

	private void OnLogOptionChanged(object sender, EventArgs e)
	{
		// This guard keeps the initial load of the control from writing back into sC.
		if (!isLoaded)
			return;
		settingsHolder.sC.a9C = logEnabledBox.Checked;
	}
	
	private void LoadModeRadios()
	{
		var mode = settingsHolder.Js.B8b;
		// Modes other than these two leave both radios as they were.
		if (mode == (EVc.H1B)Module1.rv<int>(3395441726u))
			radioOff.Checked = true;
		else if (mode == (EVc.H1B)Module1.sa<int>(3205684375u))
			radioOn.Checked = true;
	}
	
	private void OnModeRadioChanged(object sender, EventArgs e)
	{
		if (!isLoaded)
			return;
		// If neither radio is checked, nothing is stored and uWB is not called.
		if (radioOff.Checked)
            settingsHolder.Js.B8b = (EVc.H1B)Module1.rv<int>(3395441726u);
		else if (radioOn.Checked)
            settingsHolder.Js.B8b = (EVc.H1B)Module1.sa<int>(3205684375u);
		else
			return;
		AppState.caB.uWB();
	}
	
	private void LoadPathFields()
	{
		titleBox.Text = settingsHolder.TeA.SWB;
		versionBox.Text = settingsHolder.TeA.qD.ToString();

		outputPathBox.Text = settingsHolder.TeA.wYB;
		authorBox.Text = settingsHolder.TeA.euy;
		sizeBox.Text = settingsHolder.TeA.me.ToString();
		// Each auto-detect runs just before its box is filled, so a value it finds is what the box
		// shows. Each one returns at once when its own check (xV, yTA, LSb, xBb, st, dpf, wI)
		// already passes, so a stored value is never replaced.
		AutoDetectSourcePath();

		sourcePathBox.Text = settingsHolder.TeA.eux;
		AutoDetectDataPath();

		dataPathBox.Text = settingsHolder.TeA.b6b;
		AutoDetectCachePath();

		cachePathBox.Text = settingsHolder.TeA.Q8;
		AutoDetectThemePath();

		themePathBox.Text = settingsHolder.TeA.v3;
		AutoDetectTempPath();

		tempPathBox.Text = settingsHolder.TeA.jDA;
		AutoDetectLocation();

		locationBox.Text = settingsHolder.TeA.sWA;
		ratioBox.Text = settingsHolder.TeA.Rx.ToString();
		AutoDetectRuntime();

		runtimePathBox.Text = settingsHolder.TeA.aRA;
		timeoutBox.Text = settingsHolder.TeA.bOd.ToString(Module1.sa<string>(2777298162u));
		BpB();

		modeBox.Text = settingsHolder.TeA.mxA;
		lineCountBox.Text = settingsHolder.TeA.RTb.ToString();

		nameBox2.Text = settingsHolder.TeA.ErD;
		limitBox.Text = settingsHolder.TeA.kYB.ToString();

		sizeLabelBox.Text = ValueParser.Brb(settingsHolder.TeA.euz, Module1.rv<int>(3395441726u), Module1.rv<int>(3395441726u) != 0);
	}
	
	private void OnTitleChanged(object sender, EventArgs e)
	{
		if (titleBox.JRB)
			return;
		settingsHolder.TeA.SWB = titleBox.Text;
		AppState.caB.H1A();
		WarnIfPathsMissing();
	}
	private void OnVersionChanged(object sender, EventArgs e)
	{
		if (versionBox.JRB)
			return;
		settingsHolder.TeA.qD = ValueParser.Gyb(versionBox.Text, Module1.rv<int>(3395441726u) != 0);
		AppState.caB.H1A();
		WarnIfPathsMissing();
	}

	private void OnOutputPathChanged(object sender, EventArgs e)
	{
		if (outputPathBox.JRB)
			return;
		settingsHolder.TeA.wYB = PathNormalizer.B7A(outputPathBox.Text);
		AppState.caB.H1A();
		WarnIfPathsMissing();
	}
	
	private void BrowseOutputPath(object sender, EventArgs e)
	{
		string chosenPath = null;
		var folderBrowserDialog = new FolderBrowserDialog();
		// The dialog starts at the stored path only when Ahe passes.
		if (settingsHolder.TeA.Ahe())
			folderBrowserDialog.SelectedPath = settingsHolder.TeA.wYB;
		// The dialog reopens after each rejected folder until a valid one is chosen or it is
		// cancelled. Cancelling leaves chosenPath null and changes nothing.
		while (folderBrowserDialog.ShowDialog() == DialogResult.OK)
		{
			// The folder is accepted if either of the two files exists in it.
			if (System.IO.File.Exists(folderBrowserDialog.SelectedPath + Module1.rv<string>(4163992435u)) ||
			    System.IO.File.Exists(folderBrowserDialog.SelectedPath + Module1.rv<string>(2775843984u)))
			{
				chosenPath = PathNormalizer.B7A(folderBrowserDialog.SelectedPath);
				break;
			}

			messageDialogs.qI(
				this,
				Module1.sa<string>(1712916912u) + Environment.NewLine + Module1.rp<string>(2229243674u) + Environment.NewLine + Environment.NewLine +
				Module1.rv<string>(3902948549u),
				Module1.sa<string>(273763372u),
				(MessageIcon)Module1.sa<int>(424825077u),
				(MessageButtons)Module1.sb<int>(353370985u),
				null);
		}

		if (string.IsNullOrEmpty(chosenPath))
			return;
		outputPathBox.Text = chosenPath;
		settingsHolder.TeA.wYB = chosenPath;
		AppState.caB.H1A();
		WarnIfPathsMissing();
	}
	
	/// <summary>
	/// Prompts only when QQb and Ahe both hold and no item in AppState.eky.JN already carries the
	/// expected pair of values.
	/// </summary>
	private void WarnIfPathsMissing()
	{
		if (!settingsHolder.TeA.QQb() || !settingsHolder.TeA.Ahe())
			return;

		fontCache.fN();

		var found = false;
		// A single item with both values is enough to suppress the prompt. An empty JN always
		// prompts.
		foreach (bdc item in AppState.eky.JN)
		{
			if (item.df.vaB == (kCc.nTA)Module1.rp<int>(3855025689u) && item.ewm.EqA == (C2A.FyC)Module1.sb<int>(2260654320u))
			{
				found = true;
				break;
			}
		}

		if (found)
			return;

		messageDialogs.qI(
			this,
			Module1.rp<string>(136092166u) + Environment.NewLine + Environment.NewLine + Module1.sb<string>(3796560581u),
			Module1.rp<string>(1087359322u),
			(MessageIcon)Module1.sa<int>(3404317182u),
			(MessageButtons)Module1.rp<int>(3855025689u),
			OnResetConfirmed);
	}

	private void OnResetConfirmed(DialogResultArgs args)
	{
		// An answer equal to this value leaves every item unchanged. Any other answer rewrites
		// every item in JN, not only those that differ.
		if ((int)args.TQ == Module1.rp<int>(3447079933u))
			return;
		foreach (bdc item in AppState.eky.JN)
		{
			item.df.vaB = (kCc.nTA)Module1.sb<int>(2260654320u);
			item.ewm.EqA = (C2A.FyC)Module1.ru<int>(2015514157u);
		}

		BQc();
		MoA();
	}
	
	private void OnDataPathChanged(object sender, EventArgs e)
	{
		if (authorBox.JRB)
			return;
		settingsHolder.TeA.euy = authorBox.Text;
		AppState.caB.H1A();
		WarnIfSizeInvalid();
	}
	private void OnSizeChanged(object sender, EventArgs e)
	{
		if (sizeBox.JRB)
			return;
		settingsHolder.TeA.me = ValueParser.Gyb(sizeBox.Text, Module1.ru<int>(2060803151u) != 0);
		AppState.caB.H1A();
		WarnIfSizeInvalid();
	}
	
	/// <summary>
	/// Same pattern as WarnIfPathsMissing, gated only on Tmb and checking a different pair of
	/// values.
	/// </summary>
	private void WarnIfSizeInvalid()
	{
		if (!settingsHolder.TeA.Tmb())
			return;

		modCache.fN();

		var found = false;
		foreach (bdc item in AppState.eky.JN)
		{
			if (item.df.vaB == (kCc.nTA)Module1.ru<int>(104123748u) && item.ewm.EqA == (C2A.FyC)Module1.sa<int>(3404317182u))
			{
				found = true;
				break;
			}
		}

		if (found)
			return;

		messageDialogs.qI(
			this,
			Module1.ru<string>(442955860u) + Environment.NewLine + Environment.NewLine + Module1.rp<string>(2793053303u),
			Module1.rv<string>(2301144224u),
			(MessageIcon)Module1.sa<int>(3404317182u),
			(MessageButtons)Module1.rv<int>(1876771332u),
			OnSizeResetConfirmed);
	}

	private void OnSizeResetConfirmed(DialogResultArgs args)
	{
		// The answer equal to this value cancels. Otherwise every item in JN gets the new pair,
		// followed by BQc and MoA.
		if ((int)args.TQ == Module1.ru<int>(889985225u))
			return;
		
		foreach (bdc item in AppState.eky.JN)
		{
			item.df.vaB = (kCc.nTA)Module1.rp<int>(1524057392u);
			item.ewm.EqA = (C2A.FyC)Module1.ru<int>(104123748u);
		}

		BQc();
		MoA();
	}
	
	private void AutoDetectSourcePath()
	{
		if (settingsHolder.TeA.xV())
			return;

		// Every install from Acd is tried in dictionary order. The first whose marker file has a
		// non-empty first line naming a folder with either expected file wins. A missing marker,
		// an empty file or a blank first line moves on to the next install.
		Dictionary<string, string> installPaths = PathLocator.Acd();
		foreach (string installPath in installPaths.Values)
		{
			var markerFile = installPath + Module1.sb<string>(4209616149u);
			if (System.IO.File.Exists(markerFile))
			{
				IEnumerable<string> lines =
					System.IO.File.ReadLines(markerFile);
				if (lines.Any())
				{
					var sourcePath = lines.First();
					if (!string.IsNullOrEmpty(sourcePath))
					{
						sourcePath = PathNormalizer.B7A(sourcePath);
						if (System.IO.File.Exists(sourcePath + Module1.rv<string>(2170622281u)) ||
						    System.IO.File.Exists(sourcePath + Module1.sb<string>(2288013645u)))
						{
							settingsHolder.TeA.eux = sourcePath;
							AppState.caB.H1A();
							// Only a successful detection restarts assemblyCache; a failed search
							// leaves it alone.
							assemblyCache.Restart();
							break;
						}
					}
				}
			}
		}
	}
	
	private void OnSourcePathChanged(object sender, EventArgs e)
	{
		// Each edit is stored unchecked and runs WarnIfSourceMissing, so the prompt can appear
		// while the path is still being typed.
		settingsHolder.TeA.eux = PathNormalizer.B7A(sourcePathBox.Text);
		AppState.caB.H1A();
		WarnIfSourceMissing();
	}
	private void BrowseSourcePath(object sender, EventArgs e)
	{
		string chosenPath = null;
		var folderBrowserDialog = new FolderBrowserDialog();
		if (settingsHolder.TeA.xV())
			folderBrowserDialog.SelectedPath = settingsHolder.TeA.eux;
		while (folderBrowserDialog.ShowDialog() == DialogResult.OK)
		{
			if (System.IO.File.Exists(folderBrowserDialog.SelectedPath + Module1.sb<string>(309134465u)) ||
			    System.IO.File.Exists(folderBrowserDialog.SelectedPath + Module1.sa<string>(3762917845u)))
			{
				chosenPath = PathNormalizer.B7A(folderBrowserDialog.SelectedPath);
				break;
			}

			messageDialogs.qI(
				this,
				Module1.ru<string>(2829880706u) + Environment.NewLine + Module1.sb<string>(4080743628u) + Environment.NewLine + Environment.NewLine +
				Module1.rv<string>(3902948549u),
				Module1.sa<string>(273763372u),
				(MessageIcon)Module1.ru<int>(2060803151u),
				(MessageButtons)Module1.rv<int>(1461511497u),
				null);
		}

		if (string.IsNullOrEmpty(chosenPath))
			return;
		sourcePathBox.Text = chosenPath;
		settingsHolder.TeA.eux = chosenPath;
		AppState.caB.H1A();
		WarnIfSourceMissing();
	}
	
	/// <summary>
	/// Only vaB is checked here; ewm plays no part in whether the prompt appears.
	/// </summary>
	private void WarnIfSourceMissing()
	{
		if (!settingsHolder.TeA.xV())
			return;
		assemblyCache.Restart();
		var found = false;
		foreach (bdc item in AppState.eky.JN)
		{
			if (item.df.vaB == (kCc.nTA)Module1.rv<int>(3953070507u))
			{
				found = true;
				break;
			}
		}

		if (found)
			return;
		messageDialogs.qI(
			this,
			Module1.rv<string>(948536782u) + Environment.NewLine + Environment.NewLine + Module1.sa<string>(2023946473u),
			Module1.sb<string>(223219451u),
			(MessageIcon)Module1.sa<int>(3404317182u),
			(MessageButtons)Module1.rv<int>(1876771332u),
			OnSourceResetConfirmed);
	}

	private void OnSourceResetConfirmed(DialogResultArgs args)
	{
		if ((int)args.TQ == Module1.ru<int>(889985225u))
			return;
		
		// Only vaB is reset, and only BQc follows. The other two resets also change ewm and call
		// MoA.
		foreach (bdc item in AppState.eky.JN)
			item.df.vaB = (kCc.nTA)Module1.rv<int>(3953070507u);
		BQc();
	}
	
	private void AutoDetectDataPath()
	{
		if (settingsHolder.TeA.yTA())
			return;

		Dictionary<string, string> installPaths = PathLocator.Acd();
		foreach (string installPath in installPaths.Values)
		{
			// The first install that has this subfolder wins. If none has it, b6b stays unset.
			var dataFolder = installPath + Module1.ru<string>(1190224261u);
			if (!System.IO.Directory.Exists(dataFolder))
				continue;
			
			settingsHolder.TeA.b6b = installPath + Module1.sb<string>(552560338u);
			AppState.caB.H1A();
			break;
		}
	}
	
	private void OnDataPathEdited(object sender, EventArgs e)
	{
		settingsHolder.TeA.b6b = PathNormalizer.B7A(dataPathBox.Text);
		AppState.caB.H1A();
	}
	private void BrowseDataPath(object sender, EventArgs e)
	{
		string chosenPath = null;
		var folderBrowserDialog = new FolderBrowserDialog();
		if (settingsHolder.TeA.yTA())
			folderBrowserDialog.SelectedPath = settingsHolder.TeA.b6b;
		while (folderBrowserDialog.ShowDialog() == DialogResult.OK)
		{
			if (System.IO.Directory.Exists(folderBrowserDialog.SelectedPath + Module1.sb<string>(2459843673u)))
			{
				chosenPath = PathNormalizer.B7A(folderBrowserDialog.SelectedPath);
				break;
			}

			messageDialogs.qI(
				this,
				Module1.sb<string>(3420644925u) + Environment.NewLine + Module1.sa<string>(1705372560u) + Environment.NewLine + Environment.NewLine +
				Module1.rp<string>(1128335780u),
				Module1.ru<string>(1523195798u),
				(MessageIcon)Module1.rv<int>(3395441726u),
				(MessageButtons)Module1.sa<int>(3404317182u),
				null);
		}

		if (string.IsNullOrEmpty(chosenPath))
			return;
		dataPathBox.Text = chosenPath;
		settingsHolder.TeA.b6b = chosenPath;
		AppState.caB.H1A();
	}
	
	private void AutoDetectCachePath()
	{
		if (settingsHolder.TeA.LSb())
			return;

		// Three Documents subfolders are tried in order. The first is accepted if any of four
		// files exist; the other two need a single shared file. configCache.fN runs only when Q8
		// changes.
		var documentsPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + Module1.sb<string>(1879208864u);
		if (System.IO.File.Exists(documentsPath + Module1.rv<string>(2384073245u)) ||
		    System.IO.File.Exists(documentsPath + Module1.sb<string>(961365119u)) ||
		    System.IO.File.Exists(documentsPath + Module1.sa<string>(685977958u)) ||
		    System.IO.File.Exists(documentsPath + Module1.sb<string>(1355850731u)))
		{
			settingsHolder.TeA.Q8 = documentsPath;
			AppState.caB.H1A();
			configCache.fN();
		}
		else
		{
			var secondPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + Module1.rv<string>(4163787525u);
			if (System.IO.File.Exists(secondPath + Module1.ru<string>(2493561210u)))
			{
				settingsHolder.TeA.Q8 = secondPath;
				AppState.caB.H1A();
				configCache.fN();
			}
			else
			{
				var thirdPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + Module1.rp<string>(1587118777u);
				if (!System.IO.File.Exists(thirdPath + Module1.ru<string>(2493561210u)))
					return;
				settingsHolder.TeA.Q8 = thirdPath;
				AppState.caB.H1A();
				configCache.fN();
			}
		}
	}
	
	private void OnCachePathChanged(object sender, EventArgs e)
	{
		// Each edit is normalized and stored without the file checks the browse button applies.
		settingsHolder.TeA.Q8 = PathNormalizer.B7A(cachePathBox.Text);
		AppState.caB.H1A();
		configCache.fN();
	}
	
	private void BrowseCachePath(object sender, EventArgs e)
	{
		string chosenPath = null;
		var folderBrowserDialog = new FolderBrowserDialog();
		if (settingsHolder.TeA.LSb())
			folderBrowserDialog.SelectedPath = settingsHolder.TeA.Q8;
		while (folderBrowserDialog.ShowDialog() == DialogResult.OK)
		{
			if (System.IO.File.Exists(folderBrowserDialog.SelectedPath + Module1.sb<string>(4115833086u)) ||
			    System.IO.File.Exists(folderBrowserDialog.SelectedPath + Module1.rp<string>(3653558921u)) ||
			    System.IO.File.Exists(folderBrowserDialog.SelectedPath + Module1.sa<string>(2863464349u)) ||
			    System.IO.File.Exists(folderBrowserDialog.SelectedPath + Module1.rv<string>(1992507416u)) ||
			    System.IO.File.Exists(folderBrowserDialog.SelectedPath + Module1.sa<string>(2267565928u)))
			{
				chosenPath = PathNormalizer.B7A(folderBrowserDialog.SelectedPath);
				break;
			}

			messageDialogs.qI(
				this,
				Module1.rv<string>(3084070972u) + Environment.NewLine + Module1.sb<string>(215351402u) + Environment.NewLine + Environment.NewLine +
				Module1.ru<string>(3457230704u),
				Module1.rv<string>(3357166771u),
				(MessageIcon)Module1.rv<int>(3395441726u),
				(MessageButtons)Module1.ru<int>(104123748u),
				null);
		}

		if (string.IsNullOrEmpty(chosenPath))
			return;
		cachePathBox.Text = chosenPath;
		settingsHolder.TeA.Q8 = chosenPath;
		AppState.caB.H1A();
		configCache.fN();
	}
	
	private void AutoDetectThemePath()
	{
		if (settingsHolder.TeA.xBb())
			return;
		var installPaths = PathLocator.Acd();

		// The first matching subfolder in any install ends the whole search. Later installs are
		// not looked at.
		foreach (var installPath in installPaths.Values)
		{
			var path = installPath + Module1.sa<string>(603549014u);
			if (System.IO.File.Exists(path + Module1.rv<string>(2834874089u)))
			{
				settingsHolder.TeA.v3 = path;
				AppState.caB.H1A();
				themeCache.fN();
				break;
			}
			
			path = installPath + Module1.sb<string>(3972641396u);
			if (System.IO.File.Exists(path + Module1.sb<string>(1104556809u)))
			{
				settingsHolder.TeA.v3 = path;
				AppState.caB.H1A();
				themeCache.fN();
				break;
			}
			
			path = installPath + Module1.sa<string>(4032767867u);
			if (System.IO.File.Exists(path + Module1.sb<string>(1104556809u)))
			{
				settingsHolder.TeA.v3 = path;
				AppState.caB.H1A();
				themeCache.fN();
				break;
			}
		}
	}
	
	private void OnThemePathChanged(object sender, EventArgs e)
	{
		settingsHolder.TeA.v3 = PathNormalizer.B7A(themePathBox.Text);
		AppState.caB.H1A();
		themeCache.fN();
	}
	private void BrowseThemePath(object sender, EventArgs e)
	{
		string chosenPath = null;
		var folderBrowserDialog = new FolderBrowserDialog();
		if (settingsHolder.TeA.xBb())
			folderBrowserDialog.SelectedPath = settingsHolder.TeA.v3;

		while (folderBrowserDialog.ShowDialog() == DialogResult.OK)
		{
			if (System.IO.File.Exists(folderBrowserDialog.SelectedPath + Module1.sb<string>(2394698948u)))
			{
				chosenPath = PathNormalizer.B7A(folderBrowserDialog.SelectedPath);
				break;
			}

			messageDialogs.qI(
				this,
				Module1.rp<string>(1751024609u) + Environment.NewLine + Module1.ru<string>(2859221121u) + Environment.NewLine + Environment.NewLine +
				Module1.rp<string>(1128335780u),
				Module1.rp<string>(3697120866u),
				(MessageIcon)Module1.ru<int>(2060803151u),
				(MessageButtons)Module1.rp<int>(1524057392u),
				null);
		}

		if (string.IsNullOrEmpty(chosenPath))
			return;
		themePathBox.Text = chosenPath;
		settingsHolder.TeA.v3 = chosenPath;
		AppState.caB.H1A();
		themeCache.fN();
	}
	
	private void AutoDetectTempPath()
	{
		if (settingsHolder.TeA.st())
			return;

		string tempPath = Environment.GetFolderPath((Environment.SpecialFolder)Module1.sb<int>(3092583051u)) + Module1.sb<string>(3764304981u);
		if (!System.IO.File.Exists(tempPath + Module1.sb<string>(881901225u)))
			return;
		settingsHolder.TeA.jDA = tempPath;
		AppState.caB.H1A();
	}
	
	private void OnTempPathChanged(object sender, EventArgs e)
	{
		settingsHolder.TeA.jDA = PathNormalizer.B7A(tempPathBox.Text);
		AppState.caB.H1A();
	}
	private void BrowseTempPath(object sender, EventArgs e)
	{
		string chosenPath = null;
		var folderBrowserDialog = new FolderBrowserDialog();
		if (settingsHolder.TeA.st())
			folderBrowserDialog.SelectedPath = settingsHolder.TeA.jDA;
		while (folderBrowserDialog.ShowDialog() == DialogResult.OK)
		{
			if (System.IO.File.Exists(folderBrowserDialog.SelectedPath + Module1.sb<string>(2251507258u)))
			{
				chosenPath = PathNormalizer.B7A(folderBrowserDialog.SelectedPath);
				break;
			}

			messageDialogs.qI(
				this,
				Module1.ru<string>(2700709642u) + Environment.NewLine + Module1.ru<string>(1216216717u) + Environment.NewLine + Environment.NewLine +
				Module1.sb<string>(971433501u),
				Module1.ru<string>(1523195798u),
				(MessageIcon)Module1.sb<int>(3192817234u),
				(MessageButtons)Module1.rp<int>(1524057392u),
				null);
		}

		if (string.IsNullOrEmpty(chosenPath))
			return;
		tempPathBox.Text = chosenPath;
		settingsHolder.TeA.jDA = chosenPath;
		AppState.caB.H1A();
	}
	
	private void AutoDetectLocation()
	{
		// Candidates are tried in order and the first one holding its marker file wins. If none
		// does, nothing changes.
		if (settingsHolder.TeA.dpf())
			return;

		var firstPath = System.Environment.GetFolderPath((System.Environment.SpecialFolder)Module1.ru<int>(2889396879u)) +
		           Module1.sa<string>(3301909502u);
		if (System.IO.File.Exists(firstPath + Module1.ru<string>(1287498167u)))
		{
			// Only sWA is filled, and only when it is empty; the folder that was found is not
			// stored. H1A and renderCache.fN still run when sWA already had a value.
			if (string.IsNullOrEmpty(settingsHolder.TeA.sWA))
				settingsHolder.TeA.sWA = Module1.rp<string>(396216008u);
			AppState.caB.H1A();
			renderCache.fN();
		}
		else
		{
			var secondPath = System.Environment.GetFolderPath((System.Environment.SpecialFolder)Module1.rv<int>(950655998u)) +
			           Module1.sb<string>(3993411685u);
			if (System.IO.File.Exists(secondPath + Module1.rv<string>(4009366666u)))
			{
				if (string.IsNullOrEmpty(settingsHolder.TeA.sWA))
					settingsHolder.TeA.sWA = Module1.rp<string>(396216008u);
				AppState.caB.H1A();
				renderCache.fN();
			}
			else
			{
				var thirdPath = System.Environment.GetFolderPath((System.Environment.SpecialFolder)Module1.rv<int>(950655998u)) +
				           Module1.sa<string>(2855919997u);
				if (System.IO.File.Exists(thirdPath + Module1.ru<string>(1287498167u)))
				{
					if (string.IsNullOrEmpty(settingsHolder.TeA.sWA))
						settingsHolder.TeA.sWA = Module1.sa<string>(3774129574u);
					AppState.caB.H1A();
					renderCache.fN();
				}
				else
				{
					var fourthPath = System.Environment.GetFolderPath((System.Environment.SpecialFolder)Module1.sa<int>(1788954293u)) +
					           Module1.rp<string>(137910990u);
					if (!System.IO.File.Exists(fourthPath + Module1.sb<string>(2566528976u)))
						return;
					if (string.IsNullOrEmpty(settingsHolder.TeA.sWA))
						settingsHolder.TeA.sWA = Module1.ru<string>(4143261532u);
					AppState.caB.H1A();
					renderCache.fN();
				}
			}
		}
	}
	
	private void OnLocationChanged(object sender, EventArgs e)
	{
		if (locationBox.JRB)
			return;
		settingsHolder.TeA.sWA = locationBox.Text;
		AppState.caB.H1A();
		WarnIfLocationInvalid();
	}
	private void OnRatioChanged(object sender, EventArgs e)
	{
		if (ratioBox.JRB)
			return;
		settingsHolder.TeA.Rx = ValueParser.Gyb(ratioBox.Text, Module1.rp<int>(1286240603u) != 0);
		AppState.caB.H1A();
		WarnIfLocationInvalid();
	}
	
	/// <summary>
	/// There is no item scan here. The prompt appears on every accepted edit while dpf holds and
	/// the mode differs from the compared value.
	/// </summary>
	private void WarnIfLocationInvalid()
	{
		if (!settingsHolder.TeA.dpf() || settingsHolder.Js.B8b == (EVc.H1B)Module1.sa<int>(3205684375u))
			return;

		renderCache.fN();
		messageDialogs.qI(
			this,
			Module1.sa<string>(2260021576u) + Environment.NewLine + Environment.NewLine + Module1.rp<string>(1564811724u),
			Module1.ru<string>(498288731u),
			(MessageIcon)Module1.sb<int>(353370985u),
			(MessageButtons)Module1.sb<int>(2260654320u),
			OnLocationResetConfirmed);
	}

	private void OnLocationResetConfirmed(DialogResultArgs args)
	{
		if ((int)args.TQ == Module1.ru<int>(889985225u))
			return;
		// After the mode changes, all fields are reloaded through LoadSettingsFields.
		settingsHolder.Js.B8b = (EVc.H1B)Module1.rv<int>(1876771332u);
		LoadSettingsFields();
	}
	
	private void AutoDetectRuntime()
	{
		if (settingsHolder.TeA.wI())
			return;

		string runtimePath;
		// The lookup arguments differ between 64-bit and 32-bit Windows. A null result means
		// nothing was found, and aRA stays as it was.
		if (Environment.Is64BitOperatingSystem)
			runtimePath = rc.chf<string>(Module1.rp<string>(4283237548u), Module1.rv<string>(3380450957u), null);
		else
			runtimePath = rc.chf<string>(Module1.sa<string>(772144145u), Module1.sb<string>(3770756101u), null);
		if (runtimePath == null)
			return;
		var normalizedPath = PathNormalizer.B7A(runtimePath);
		if (!System.IO.File.Exists(normalizedPath + Module1.sa<string>(2237528252u)))
			return;
		// aRA holds the full file path (folder plus suffix), not the folder. OnRuntimePathChanged
		// expects the same shape.
		settingsHolder.TeA.aRA = normalizedPath + Module1.sa<string>(2237528252u);
		AppState.caB.H1A();
		pluginCache.fN();
	}

	private void OnRuntimePathChanged(object sender, EventArgs e)
	{
		// Typed text is ignored until it names an existing file ending in the same suffix that
		// AutoDetectRuntime appends, so a half-typed path never overwrites aRA. EndsWith here is
		// case-sensitive and culture-aware.
		if (!System.IO.File.Exists(runtimePathBox.Text) || !runtimePathBox.Text.EndsWith(Module1.sa<string>(2237528252u)))
			return;
		settingsHolder.TeA.aRA = runtimePathBox.Text;
		AppState.caB.H1A();
		pluginCache.fN();
	}
}
