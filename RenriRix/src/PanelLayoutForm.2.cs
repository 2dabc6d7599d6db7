using System;
using System.Drawing;
using System.Windows.Forms;

internal partial class PanelLayoutForm : BaseForm
{
	/// <summary>
	/// Replaying a click on defaultOption rebuilds the sub-page state through DefaultOption_Click
	/// each time. That covers the reset, setting isReady and ShowCurrentPage, so nothing is left
	/// over from an earlier visit.
	/// </summary>
	private void PrimaryOption_Click(object sender, EventArgs e)
	{
		// Each page handler resets the indicators before assigning its own style. Swapping these
		// two steps would let the reset wipe out the highlight just set.
		ResetIndicators();
		primaryOption.rO = (ActionButton.ButtonStyle)Module1.ta<int>(602038700u);
		ControlState.ELA(mainPanel);
		defaultOption.PerformClick();
	}

	private void ShowFirstPanel_Click(object sender, EventArgs e)
	{
		ResetIndicators();
		optionCO.rO = (ActionButton.ButtonStyle)Module1.su<int>(784560061u);
		ControlState.ELA(firstPanel);
	}

	private void ShowSecondPanel_Click(object sender, EventArgs e)
	{
		ResetIndicators();
		optionCN.rO = (ActionButton.ButtonStyle)Module1.st<int>(2588707456u);
		ControlState.ELA(secondPanel);
	}

	private void ShowListPanel_Click(object sender, EventArgs e)
	{
		ResetIndicators();
		summaryPanel.rO = (ActionButton.ButtonStyle)Module1.Lookup<int>(3699355088u);
		ControlState.ELA(listPanel);
	}

	private void ShowHeaderPanel_Click(object sender, EventArgs e)
	{
		ResetIndicators();
		headerLabel.rO = (ActionButton.ButtonStyle)Module1.st<int>(2588707456u);
		ControlState.ELA(headerPanel);
	}

	private void ShowTipPanel_Click(object sender, EventArgs e)
	{
		ResetIndicators();
		detailPanel.rO = (ActionButton.ButtonStyle)Module1.Lookup<int>(3699355088u);
		ControlState.ELA(tipPanel);
	}

	private void ShowHiddenPanel_Click(object sender, EventArgs e)
	{
		ResetIndicators();
		detailLabel.rO = (ActionButton.ButtonStyle)Module1.Lookup<int>(3699355088u);
		ControlState.ELA(hiddenPanel);
	}

	/// <summary>
	/// The value stored when remoteOption is unchecked is the same one UpdateSourceMode tests in
	/// its second branch, so each option leads to one branch there.
	/// </summary>
	private void SourceMode_CheckedChanged(object sender, EventArgs e)
	{
		currentSession.gQc = (CatalogSource.ou)(remoteOption.Checked ? Module1.su<int>(1235259700u) : Module1.Lookup<int>(3699355088u));
		UpdateSourceMode();
	}

	/// <summary>
	/// Applies the mode held in currentSession.gQc, with one branch for the remote windows and one
	/// for viewerWindow, and then sizes popupHost around the window chosen as b. Any other mode
	/// value returns with visibility and size untouched.
	/// </summary>
	private void UpdateSourceMode()
	{
		// Left unassigned here because every path that reaches the resize sets it, and the final
		// else returns first.
		Control b;
		int mode = (int)currentSession.gQc;
		if (mode == 0)
		{
			// When the stored mode and the option disagree, the option is checked and the method
			// stops without laying anything out. It relies on that Checked change coming back
			// through SourceMode_CheckedChanged, which runs this method again once the option
			// matches.
			if (!remoteOption.Checked)
			{
				remoteOption.Checked = Module1.Lookup<int>(3699355088u) != 0;
				return;
			}
			ControlState.ELA(sourceDialog);
			ControlState.ELA(detailsDialog);
			ControlState.ELA(targetWindow);
			ControlState.ELA(logWindow);
			ControlState.ELA(historyWindow);
			ControlState.ELA(sourceWindow);
			// viewerWindow goes to cal while the six remote windows go to ELA, and the local
			// branch inverts both lists. A window added to one branch needs its opposite call in
			// the other.
			ControlState.cal(viewerWindow);
			popupHost.Yf = Module1.st<string>(1962850149u);
			// sourceWindow alone sets the container size, so it must stay the right-most and
			// bottom-most of the remote windows or the others get cut off.
			b = sourceWindow;
		}
		else if (mode == Module1.Lookup<int>(3699355088u))
		{
			if (!localOption.Checked)
			{
				localOption.Checked = Module1.Lookup<int>(3699355088u) != 0;
				return;
			}
			ControlState.cal(sourceDialog);
			ControlState.cal(detailsDialog);
			ControlState.cal(targetWindow);
			ControlState.cal(logWindow);
			ControlState.cal(historyWindow);
			ControlState.cal(sourceWindow);
			ControlState.ELA(viewerWindow);
			popupHost.Yf = Module1.LookupDouble<string>(3769601486u);
			b = viewerWindow;
		}
		else
		{
			return;
		}
		// The container ends at the right and bottom edges of b plus a fixed margin. For example,
		// b at Left 12 with Width 400 gives a width of 412 plus the margin. b.Left and b.Top are
		// in the coordinates of b's parent, so this fits only while b sits directly inside
		// popupHost.
		popupHost.Width = b.Left + b.Width + Module1.ta<int>(3626186616u);
		popupHost.Height = b.Top + b.Height + Module1.st<int>(2842101188u);
	}

	private void SourceDialogInfo_Click(object sender, EventArgs e)
	{
		ShowPopup((Alb)Module1.su<int>(1235259700u), sourceDialog.Location);
	}

	private void DetailsDialogInfo_Click(object sender, EventArgs e)
	{
		ShowPopup((Alb)Module1.ta<int>(602038700u), detailsDialog.Location);
	}

	private void TargetWindowInfo_Click(object sender, EventArgs e)
	{
		ShowPopup((Alb)Module1.LookupDouble<int>(1310562308u), targetWindow.Location);
	}

	private void LogWindowInfo_Click(object sender, EventArgs e)
	{
		ShowPopup((Alb)Module1.ta<int>(975013489u), logWindow.Location);
	}

	private void HistoryWindowInfo_Click(object sender, EventArgs e)
	{
		ShowPopup((Alb)Module1.su<int>(3957294843u), historyWindow.Location);
	}

	private void SourceWindowInfo_Click(object sender, EventArgs e)
	{
		ShowPopup((Alb)Module1.su<int>(2220205120u), sourceWindow.Location);
	}

	private void ViewerWindowInfo_Click(object sender, EventArgs e)
	{
		ShowPopup((Alb)Module1.su<int>(2097820621u), viewerWindow.Location);
	}

	/// <summary>
	/// Builds the info for one popup and shows it without blocking, with a new instance on each
	/// click. The location is converted by popupHost.PointToScreen, so it must be relative to
	/// popupHost's client area. The section Locations passed in meet this only while those sections
	/// are direct children of popupHost.
	/// </summary>
	private void ShowPopup(Alb kind, Point location)
	{
		EJc info = new EJc
		{
			GY = popupHost.PointToScreen(location),
			tyB = kind
		};
		nn popup = new nn(info);
		popup.Show();
	}

	/// <summary>
	/// Clears the three exclusive buttons, the sub-panels and isReady together. Callers set their
	/// own button and panel afterwards, so this call must come first or it would undo them.
	/// </summary>
	private void ResetExclusiveOptions()
	{
		defaultOption.rO = (ActionButton.ButtonStyle)Module1.st<int>(640204197u);
		exclusiveOptionA.rO = (ActionButton.ButtonStyle)Module1.Lookup<int>(867761467u);
		exclusiveOptionB.rO = (ActionButton.ButtonStyle)Module1.ta<int>(1584604583u);
		ControlState.cal(idlePanel);
		ControlState.cal(dialogPanel);
		ControlState.cal(optionsPanel);
		ControlState.cal(detailsPanel);
		ControlState.cal(summaryPanel2);
		ControlState.cal(errorPanel);
		isReady = Module1.Lookup<int>(867761467u) != 0;
	}

	/// <summary>
	/// isReady is assigned after ResetExclusiveOptions and before ShowCurrentPage, which does
	/// nothing unless isReady is true. Reordering these three steps changes which panel appears.
	/// </summary>
	private void DefaultOption_Click(object sender, EventArgs e)
	{
		ResetExclusiveOptions();
		defaultOption.rO = (ActionButton.ButtonStyle)Module1.su<int>(784560061u);
		isReady = Module1.su<int>(784560061u) != 0;
		ShowCurrentPage();
	}

	/// <summary>
	/// Unlike the default option, this never calls ShowCurrentPage, so only summaryPanel2 is passed
	/// on after the reset.
	/// </summary>
	private void ExclusiveOptionA_Click(object sender, EventArgs e)
	{
		ResetExclusiveOptions();
		exclusiveOptionA.rO = (ActionButton.ButtonStyle)Module1.su<int>(784560061u);
		ControlState.ELA(summaryPanel2);
	}

	private void ExclusiveOptionB_Click(object sender, EventArgs e)
	{
		ResetExclusiveOptions();
		exclusiveOptionB.rO = (ActionButton.ButtonStyle)Module1.Lookup<int>(3699355088u);
		ControlState.ELA(errorPanel);
	}

	/// <summary>
	/// Returns the form to its starting state: status labels, enabled flags, field values, button
	/// styles and the scale and offset values. Every default comes from a Module1 lookup, so
	/// changing a default means changing its key, not a literal here.
	/// </summary>
	private void ResetControls()
	{
		ControlState.cal(idlePanel);
		ControlState.cal(optionsPanel);
		ControlState.cal(dialogPanel);
		ControlState.cal(detailsPanel);
		// Only labels nested under layoutManager are reached, and status labels elsewhere keep
		// their current text.
		ResetStatusLabels(layoutManager);
		fourthCheck.Enabled = Module1.su<int>(1235259700u) != 0;
		thirdCheck.Enabled = Module1.ta<int>(1584604583u) != 0;
		secondCheck.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
		firstCheck.Enabled = Module1.su<int>(1235259700u) != 0;
		exportButton.Enabled = Module1.Lookup<int>(867761467u) != 0;
		refreshButton.Enabled = Module1.ta<int>(1584604583u) != 0;
		clearButton.Enabled = Module1.ta<int>(1584604583u) != 0;
		browseButton.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
		applyButton.Enabled = Module1.st<int>(640204197u) != 0;
		resetButton.Enabled = Module1.su<int>(1235259700u) != 0;
		saveButton.Enabled = Module1.st<int>(640204197u) != 0;
		cancelButton.Enabled = Module1.ta<int>(1584604583u) != 0;
		isTracking = Module1.LookupDouble<int>(3722548804u) != 0;
		// The scale and offset values are reset together with the controls, so later use does not
		// pick up values from before the reset.
		scaleX = Module1.ta<double>(3710907908u);
		scaleY = Module1.Lookup<double>(466262072u);
		offsetX = Module1.st<double>(1628356504u);
		offsetY = Module1.su<double>(3464822133u);
		runButton2.Enabled = Module1.Lookup<int>(867761467u) != 0;
		orderNumberBox.Enabled = Module1.su<int>(1235259700u) != 0;
		optionV.Enabled = Module1.ta<int>(1584604583u) != 0;
		stopButton.Enabled = Module1.su<int>(1235259700u) != 0;
		widthField.Enabled = Module1.Lookup<int>(867761467u) != 0;
		widthField.pj = Module1.LookupDouble<int>(3722548804u);
		optionAF.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
		optionAE.Enabled = Module1.ta<int>(1584604583u) != 0;
		optionAD.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
		optionAC.Enabled = Module1.Lookup<int>(867761467u) != 0;
		optionAB.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
		optionAA.Enabled = Module1.su<int>(1235259700u) != 0;
		optionAA.rO = (ActionButton.ButtonStyle)Module1.ta<int>(1584604583u);
		copyButton.Enabled = Module1.ta<int>(1584604583u) != 0;
		sizeField.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
		sizeField.pj = Module1.LookupDouble<int>(3722548804u);
		optionU.Enabled = Module1.Lookup<int>(867761467u) != 0;
		optionT.Enabled = Module1.st<int>(640204197u) != 0;
		optionS.Enabled = Module1.su<int>(1235259700u) != 0;
		optionR.Enabled = Module1.ta<int>(1584604583u) != 0;
		optionQ.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
		optionZ.Enabled = Module1.st<int>(640204197u) != 0;
		optionZ.rO = (ActionButton.ButtonStyle)Module1.Lookup<int>(867761467u);
		helpButton.Enabled = Module1.ta<int>(1584604583u) != 0;
		limitField.Enabled = Module1.su<int>(1235259700u) != 0;
		limitField.pj = Module1.LookupDouble<int>(3722548804u);
		optionP.Enabled = Module1.su<int>(1235259700u) != 0;
		optionO.Enabled = Module1.st<int>(640204197u) != 0;
		optionN.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
		optionM.Enabled = Module1.su<int>(1235259700u) != 0;
		optionL.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
		optionY.Enabled = Module1.su<int>(1235259700u) != 0;
		optionY.rO = (ActionButton.ButtonStyle)Module1.ta<int>(1584604583u);
		closeButton.Enabled = Module1.st<int>(640204197u) != 0;
		intervalField.Enabled = Module1.su<int>(1235259700u) != 0;
		intervalField.pj = Module1.st<int>(640204197u);
		optionK.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
		optionJ.Enabled = Module1.Lookup<int>(867761467u) != 0;
		optionI.Enabled = Module1.st<int>(640204197u) != 0;
		optionH.Enabled = Module1.Lookup<int>(867761467u) != 0;
		optionG.Enabled = Module1.ta<int>(1584604583u) != 0;
		optionX.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
		optionX.rO = (ActionButton.ButtonStyle)Module1.st<int>(640204197u);
		openButton.Enabled = Module1.ta<int>(1584604583u) != 0;
		timeoutField.Enabled = Module1.ta<int>(1584604583u) != 0;
		timeoutField.pj = Module1.st<int>(640204197u);
		optionF.Enabled = Module1.Lookup<int>(867761467u) != 0;
		optionE.Enabled = Module1.st<int>(640204197u) != 0;
		optionD.Enabled = Module1.ta<int>(1584604583u) != 0;
		optionC.Enabled = Module1.ta<int>(1584604583u) != 0;
		optionB.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
		optionW.Enabled = Module1.Lookup<int>(867761467u) != 0;
		optionW.rO = (ActionButton.ButtonStyle)Module1.Lookup<int>(867761467u);
		resetAllButton.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
		dateBox.Enabled = Module1.Lookup<int>(867761467u) != 0;
		optionAL.Enabled = Module1.ta<int>(1584604583u) != 0;
		pauseButton.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
		heightField.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
		heightField.pj = Module1.ta<int>(1584604583u);
		optionAK.Enabled = Module1.su<int>(1235259700u) != 0;
		optionAJ.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
		optionAI.Enabled = Module1.st<int>(640204197u) != 0;
		optionAH.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
		optionAG.Enabled = Module1.Lookup<int>(867761467u) != 0;
		backButton.Enabled = Module1.su<int>(1235259700u) != 0;
		scaleField.Enabled = Module1.st<int>(640204197u) != 0;
		scaleField.pj = Module1.su<int>(1235259700u);
		optionBF.Enabled = Module1.ta<int>(1584604583u) != 0;
		optionBE.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
		optionBD.Enabled = Module1.Lookup<int>(867761467u) != 0;
		optionBC.Enabled = Module1.Lookup<int>(867761467u) != 0;
		optionBB.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
		finishButton.Enabled = Module1.ta<int>(1584604583u) != 0;
		offsetField.Enabled = Module1.st<int>(640204197u) != 0;
		offsetField.pj = Module1.Lookup<int>(867761467u);
		optionBA.Enabled = Module1.ta<int>(1584604583u) != 0;
		optionAZ.Enabled = Module1.Lookup<int>(867761467u) != 0;
		optionAY.Enabled = Module1.st<int>(640204197u) != 0;
		optionAX.Enabled = Module1.ta<int>(1584604583u) != 0;
		optionAW.Enabled = Module1.Lookup<int>(867761467u) != 0;
		previousButton.Enabled = Module1.Lookup<int>(867761467u) != 0;
		retryField.Enabled = Module1.ta<int>(1584604583u) != 0;
		retryField.pj = Module1.LookupDouble<int>(3722548804u);
		optionAV.Enabled = Module1.st<int>(640204197u) != 0;
		optionAU.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
		optionAT.Enabled = Module1.ta<int>(1584604583u) != 0;
		optionAS.Enabled = Module1.su<int>(1235259700u) != 0;
		optionAR.Enabled = Module1.Lookup<int>(867761467u) != 0;
		nextButton.Enabled = Module1.Lookup<int>(867761467u) != 0;
		thresholdField.Enabled = Module1.st<int>(640204197u) != 0;
		thresholdField.pj = Module1.su<int>(1235259700u);
		optionAQ.Enabled = Module1.Lookup<int>(867761467u) != 0;
		optionAP.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
		optionAO.Enabled = Module1.ta<int>(1584604583u) != 0;
		optionAN.Enabled = Module1.ta<int>(1584604583u) != 0;
		optionAM.Enabled = Module1.su<int>(1235259700u) != 0;
		exitButton.Enabled = Module1.st<int>(640204197u) != 0;
		amountBox.Enabled = Module1.ta<int>(1584604583u) != 0;
		optionBL.Enabled = Module1.st<int>(640204197u) != 0;
		marginField.Enabled = Module1.st<int>(640204197u) != 0;
		marginField.pj = Module1.LookupDouble<int>(3722548804u);
		optionBK.Enabled = Module1.st<int>(640204197u) != 0;
		optionBJ.Enabled = Module1.st<int>(640204197u) != 0;
		optionBI.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
		optionBH.Enabled = Module1.ta<int>(1584604583u) != 0;
		optionBG.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
		zoomField.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
		zoomField.pj = Module1.LookupDouble<int>(3722548804u);
		optionCF.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
		optionCE.Enabled = Module1.Lookup<int>(867761467u) != 0;
		optionCD.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
		optionCC.Enabled = Module1.st<int>(640204197u) != 0;
		optionCB.Enabled = Module1.ta<int>(1584604583u) != 0;
		opacityField.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
		opacityField.pj = Module1.Lookup<int>(867761467u);
		optionCA.Enabled = Module1.su<int>(1235259700u) != 0;
		optionBZ.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
		optionBY.Enabled = Module1.su<int>(1235259700u) != 0;
		optionBX.Enabled = Module1.Lookup<int>(867761467u) != 0;
		optionBW.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
		spacingField.Enabled = Module1.su<int>(1235259700u) != 0;
		spacingField.pj = Module1.LookupDouble<int>(3722548804u);
		optionBV.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
		optionBU.Enabled = Module1.Lookup<int>(867761467u) != 0;
		optionBT.Enabled = Module1.su<int>(1235259700u) != 0;
		optionBS.Enabled = Module1.ta<int>(1584604583u) != 0;
		optionBR.Enabled = Module1.st<int>(640204197u) != 0;
		paddingField.Enabled = Module1.ta<int>(1584604583u) != 0;
		paddingField.pj = Module1.Lookup<int>(867761467u);
		optionBQ.Enabled = Module1.Lookup<int>(867761467u) != 0;
		optionBP.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
		optionBO.Enabled = Module1.Lookup<int>(867761467u) != 0;
		optionBN.Enabled = Module1.st<int>(640204197u) != 0;
		optionBM.Enabled = Module1.st<int>(640204197u) != 0;
		optionCW.Enabled = Module1.Lookup<int>(867761467u) != 0;
		optionCW.rO = (ActionButton.ButtonStyle)Module1.LookupDouble<int>(3722548804u);
		optionCV.Enabled = Module1.Lookup<int>(867761467u) != 0;
		optionCV.rO = (ActionButton.ButtonStyle)Module1.Lookup<int>(867761467u);
		optionCU.Enabled = Module1.ta<int>(1584604583u) != 0;
		optionCU.rO = (ActionButton.ButtonStyle)Module1.ta<int>(1584604583u);
		optionCT.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
		optionCT.rO = (ActionButton.ButtonStyle)Module1.su<int>(1235259700u);
		optionCS.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
		optionCS.rO = (ActionButton.ButtonStyle)Module1.Lookup<int>(867761467u);
		optionCR.Enabled = Module1.Lookup<int>(867761467u) != 0;
		optionCR.rO = (ActionButton.ButtonStyle)Module1.LookupDouble<int>(3722548804u);
		optionCQ.Enabled = Module1.st<int>(640204197u) != 0;
		optionCQ.rO = (ActionButton.ButtonStyle)Module1.ta<int>(1584604583u);
		optionCP.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
		optionCP.rO = (ActionButton.ButtonStyle)Module1.su<int>(1235259700u);
		optionCM.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
		optionCM.rO = (ActionButton.ButtonStyle)Module1.LookupDouble<int>(3722548804u);
		optionCL.Enabled = Module1.su<int>(1235259700u) != 0;
		optionCL.rO = (ActionButton.ButtonStyle)Module1.Lookup<int>(867761467u);
		optionCK.Enabled = Module1.Lookup<int>(867761467u) != 0;
		optionCK.rO = (ActionButton.ButtonStyle)Module1.su<int>(1235259700u);
		optionCJ.Enabled = Module1.su<int>(1235259700u) != 0;
		optionCJ.rO = (ActionButton.ButtonStyle)Module1.ta<int>(1584604583u);
		optionDF.Enabled = Module1.st<int>(640204197u) != 0;
		optionDF.rO = (ActionButton.ButtonStyle)Module1.LookupDouble<int>(3722548804u);
		optionDE.Enabled = Module1.Lookup<int>(867761467u) != 0;
		optionDE.rO = (ActionButton.ButtonStyle)Module1.Lookup<int>(867761467u);
		optionDD.Enabled = Module1.Lookup<int>(867761467u) != 0;
		optionDD.rO = (ActionButton.ButtonStyle)Module1.ta<int>(1584604583u);
		optionDC.Enabled = Module1.ta<int>(1584604583u) != 0;
		optionDC.rO = (ActionButton.ButtonStyle)Module1.Lookup<int>(867761467u);
		recentOption.Enabled = Module1.Lookup<int>(867761467u) != 0;
		recentOption.rO = (ActionButton.ButtonStyle)Module1.LookupDouble<int>(3722548804u);
		optionCI.Enabled = Module1.st<int>(640204197u) != 0;
		optionCI.rO = (ActionButton.ButtonStyle)Module1.ta<int>(1584604583u);
		optionCH.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
		optionCH.rO = (ActionButton.ButtonStyle)Module1.st<int>(640204197u);
		optionCG.Enabled = Module1.su<int>(1235259700u) != 0;
		optionCG.rO = (ActionButton.ButtonStyle)Module1.st<int>(640204197u);
		compactOption.Enabled = Module1.Lookup<int>(867761467u) != 0;
		compactOption.rO = (ActionButton.ButtonStyle)Module1.ta<int>(1584604583u);
		fullOption.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
		fullOption.rO = (ActionButton.ButtonStyle)Module1.LookupDouble<int>(3722548804u);
		ControlState.cal(optionCZ);
		ControlState.cal(optionDB);
		ControlState.cal(optionDA);
	}

	/// <summary>
	/// Walks the children of parent depth-first and descends only into TitleLabel containers. Each
	/// TextLabel whose Name starts with the looked-up prefix gets its enabled flag, status and text
	/// reset, and other labels are left as they are. An empty Controls collection does nothing.
	/// </summary>
	private void ResetStatusLabels(Control parent)
	{
		foreach (object item in parent.Controls)
		{
			TitleLabel panel = item as TitleLabel;
			if (panel != null)
			{
				ResetStatusLabels(panel);
			}
			TextLabel label = item as TextLabel;
			if (label != null && label.Name.StartsWith(Module1.Lookup<string>(3694217293u)))
			{
				label.Enabled = Module1.su<int>(1235259700u) != 0;
				label.rO = (TextLabel.LabelStatus)Module1.st<int>(640204197u);
				label.Text = Module1.st<string>(3542085813u);
			}
		}
	}

	/// <summary>
	/// Picks one sub-panel from imageWidth, and any value matching none of the three cases falls
	/// through to idlePanel. It does not hide the other panels itself; it relies on
	/// ResetExclusiveOptions having run just before, as it does in DefaultOption_Click.
	/// </summary>
	private void ShowCurrentPage()
	{
		if (!isReady)
		{
			return;
		}
		int page = imageWidth;
		if (page == 0)
		{
			ControlState.ELA(dialogPanel);
		}
		else if (page == Module1.ta<int>(602038700u))
		{
			ControlState.ELA(optionsPanel);
		}
		else if (page == Module1.st<int>(2947746337u))
		{
			ControlState.ELA(detailsPanel);
		}
		else
		{
			ControlState.ELA(idlePanel);
		}
	}
}
