using System;

internal partial class PanelLayoutForm : BaseForm
{
	private void ApplyLevelState(int count)
	{
		runButton2.Enabled = Module1.su<int>(784560061u) != 0;
		orderNumberBox.Enabled = Module1.ta<int>(602038700u) != 0;
		optionV.Enabled = Module1.su<int>(784560061u) != 0;
		double num = ProfileStore.Z6B(Module1.LookupDouble<string>(3246414974u));
		isTracking = (Module1.LookupDouble<int>(2581006291u) != 0);
		copyButton.Enabled = (Module1.Lookup<int>(3699355088u) != 0);
		sizeField.Enabled = (Module1.LookupDouble<int>(2581006291u) != 0);
		optionU.Enabled = (Module1.st<int>(2588707456u) != 0);
		optionT.Enabled = (Module1.LookupDouble<int>(2581006291u) != 0);
		optionS.Enabled = (Module1.ta<int>(602038700u) != 0);
		optionR.Enabled = (Module1.st<int>(2588707456u) != 0);
		optionQ.Enabled = (Module1.LookupDouble<int>(2581006291u) != 0);
		optionZ.Enabled = (num < Module1.ta<double>(3710907908u));
		scaleX = ProfileStore.Z6B(Module1.Lookup<string>(2755089363u));
		double num2 = scaleX;
		isTracking &= (num2 < Module1.Lookup<double>(466262072u));
		if (scaleX >= Module1.LookupDouble<double>(4154623563u))
		{
			sizeField.pj = (int)Math.Round(scaleX * Module1.st<double>(2311496709u));
			optionZ.rO = (ActionButton.ButtonStyle)Module1.LookupDouble<int>(3722548804u);
		}
		else
		{
			sizeField.pj = Module1.ta<int>(1584604583u);
			optionZ.rO = (ActionButton.ButtonStyle)Module1.Lookup<int>(3699355088u);
		}
		if (count >= Module1.su<int>(2193334644u))
		{
			helpButton.Enabled = (Module1.st<int>(2588707456u) != 0);
			limitField.Enabled = (Module1.Lookup<int>(3699355088u) != 0);
			optionP.Enabled = (Module1.su<int>(784560061u) != 0);
			optionO.Enabled = (Module1.st<int>(2588707456u) != 0);
			optionN.Enabled = (Module1.su<int>(784560061u) != 0);
			optionM.Enabled = (Module1.Lookup<int>(3699355088u) != 0);
			optionL.Enabled = (Module1.su<int>(784560061u) != 0);
			optionY.Enabled = (num < Module1.st<double>(1628356504u));
			scaleY = ProfileStore.Z6B(Module1.ta<string>(395393359u));
			num2 += scaleY;
			isTracking &= (scaleY < Module1.ta<double>(3710907908u));
			if (scaleY >= Module1.su<double>(3464822133u))
			{
				limitField.pj = (int)Math.Round(scaleY * Module1.su<double>(3034665492u));
				optionY.rO = (ActionButton.ButtonStyle)Module1.st<int>(640204197u);
			}
			else
			{
				limitField.pj = Module1.LookupDouble<int>(3722548804u);
				optionY.rO = (ActionButton.ButtonStyle)Module1.su<int>(784560061u);
			}
		}
		if (count >= Module1.Lookup<int>(3313679085u))
		{
			closeButton.Enabled = (Module1.Lookup<int>(3699355088u) != 0);
			intervalField.Enabled = (Module1.Lookup<int>(3699355088u) != 0);
			optionK.Enabled = (Module1.su<int>(784560061u) != 0);
			optionJ.Enabled = (Module1.ta<int>(602038700u) != 0);
			optionI.Enabled = (Module1.ta<int>(602038700u) != 0);
			optionH.Enabled = (Module1.su<int>(784560061u) != 0);
			optionG.Enabled = (Module1.LookupDouble<int>(2581006291u) != 0);
			optionX.Enabled = (num < Module1.su<double>(3464822133u));
			offsetX = ProfileStore.Z6B(Module1.su<string>(3094436988u));
			num2 += offsetX;
			isTracking &= (offsetX < Module1.su<double>(3464822133u));
			if (offsetX >= Module1.Lookup<double>(466262072u))
			{
				intervalField.pj = (int)Math.Round(offsetX * Module1.su<double>(3034665492u));
				optionX.rO = (ActionButton.ButtonStyle)Module1.LookupDouble<int>(3722548804u);
			}
			else
			{
				intervalField.pj = Module1.Lookup<int>(867761467u);
				optionX.rO = (ActionButton.ButtonStyle)Module1.st<int>(2588707456u);
			}
		}
		if (count >= Module1.st<int>(1297118978u))
		{
			openButton.Enabled = (Module1.Lookup<int>(3699355088u) != 0);
			timeoutField.Enabled = (Module1.Lookup<int>(3699355088u) != 0);
			optionF.Enabled = (Module1.Lookup<int>(3699355088u) != 0);
			optionE.Enabled = (Module1.su<int>(784560061u) != 0);
			optionD.Enabled = (Module1.st<int>(2588707456u) != 0);
			optionC.Enabled = (Module1.Lookup<int>(3699355088u) != 0);
			optionB.Enabled = (Module1.st<int>(2588707456u) != 0);
			optionW.Enabled = (num < Module1.su<double>(3464822133u));
			offsetY = ProfileStore.Z6B(Module1.ta<string>(2435969871u));
			num2 += offsetY;
			isTracking &= (offsetY < Module1.ta<double>(3710907908u));
			if (offsetY >= Module1.Lookup<double>(466262072u))
			{
				timeoutField.pj = (int)Math.Round(offsetY * Module1.ta<double>(2461658183u));
				optionW.rO = (ActionButton.ButtonStyle)Module1.Lookup<int>(867761467u);
			}
			else
			{
				timeoutField.pj = Module1.su<int>(1235259700u);
				optionW.rO = (ActionButton.ButtonStyle)Module1.ta<int>(602038700u);
			}
		}
		stopButton.Enabled = (Module1.Lookup<int>(3699355088u) != 0);
		widthField.Enabled = (Module1.LookupDouble<int>(2581006291u) != 0);
		optionAF.Enabled = (Module1.su<int>(784560061u) != 0);
		optionAE.Enabled = (Module1.su<int>(784560061u) != 0);
		optionAD.Enabled = (Module1.Lookup<int>(3699355088u) != 0);
		optionAC.Enabled = (Module1.LookupDouble<int>(2581006291u) != 0);
		optionAB.Enabled = (Module1.ta<int>(602038700u) != 0);
		optionAA.Enabled = (num < Module1.LookupDouble<double>(4154623563u));
		num2 /= (double)count;
		if (!ProfileView.duD(orderNumberBox))
		{
			orderNumberBox.Text = TextFormatter.Wlb(num2 * Module1.Lookup<double>(567117019u), Module1.LookupDouble<int>(1310562308u), Module1.ta<int>(1584604583u) != 0);
		}
		if (num2 >= Module1.ta<double>(3710907908u))
		{
			widthField.pj = (int)Math.Round(num2 * Module1.ta<double>(2461658183u));
		}
		else
		{
			widthField.pj = Module1.st<int>(640204197u);
		}
		optionAA.rO = (ActionButton.ButtonStyle)((int)(isTracking ? Module1.su<int>(784560061u) : Module1.LookupDouble<int>(3722548804u)));
	}

	private void ApplySecondaryLevelState(int count)
	{
		resetAllButton.Enabled = (Module1.st<int>(2588707456u) != 0);
		dateBox.Enabled = (Module1.LookupDouble<int>(2581006291u) != 0);
		optionAL.Enabled = (Module1.ta<int>(602038700u) != 0);
		exitButton.Enabled = (Module1.st<int>(2588707456u) != 0);
		amountBox.Enabled = (Module1.ta<int>(602038700u) != 0);
		optionBL.Enabled = (Module1.st<int>(2588707456u) != 0);
		backButton.Enabled = (Module1.st<int>(2588707456u) != 0);
		scaleField.Enabled = (Module1.Lookup<int>(3699355088u) != 0);
		optionBF.Enabled = (Module1.ta<int>(602038700u) != 0);
		optionBE.Enabled = (Module1.LookupDouble<int>(2581006291u) != 0);
		optionBD.Enabled = (Module1.LookupDouble<int>(2581006291u) != 0);
		optionBC.Enabled = (Module1.LookupDouble<int>(2581006291u) != 0);
		optionBB.Enabled = (Module1.su<int>(784560061u) != 0);
		double num = ProfileStore.Z6B(Module1.st<string>(3739044357u));
		scaleField.pj = (int)Math.Round(num * Module1.su<double>(3034665492u));
		double num2 = num;
		zoomField.Enabled = (Module1.ta<int>(602038700u) != 0);
		optionCF.Enabled = (Module1.su<int>(784560061u) != 0);
		optionCE.Enabled = (Module1.ta<int>(602038700u) != 0);
		optionCD.Enabled = (Module1.st<int>(2588707456u) != 0);
		optionCC.Enabled = (Module1.st<int>(2588707456u) != 0);
		optionCB.Enabled = (Module1.LookupDouble<int>(2581006291u) != 0);
		double num3 = ProfileStore.Z6B(Module1.ta<string>(2891654910u));
		zoomField.pj = (int)Math.Round(num3 * Module1.su<double>(3034665492u));
		double num4 = num3;
		if (count >= Module1.st<int>(2925505253u))
		{
			finishButton.Enabled = (Module1.su<int>(784560061u) != 0);
			offsetField.Enabled = (Module1.LookupDouble<int>(2581006291u) != 0);
			optionBA.Enabled = (Module1.LookupDouble<int>(2581006291u) != 0);
			optionAZ.Enabled = (Module1.ta<int>(602038700u) != 0);
			optionAY.Enabled = (Module1.st<int>(2588707456u) != 0);
			optionAX.Enabled = (Module1.su<int>(784560061u) != 0);
			optionAW.Enabled = (Module1.su<int>(784560061u) != 0);
			double num5 = ProfileStore.Z6B(Module1.su<string>(3610845460u));
			offsetField.pj = (int)Math.Round(num5 * Module1.LookupDouble<double>(3480184356u));
			num2 += num5;
			opacityField.Enabled = (Module1.LookupDouble<int>(2581006291u) != 0);
			optionCA.Enabled = (Module1.st<int>(2588707456u) != 0);
			optionBZ.Enabled = (Module1.ta<int>(602038700u) != 0);
			optionBY.Enabled = (Module1.st<int>(2588707456u) != 0);
			optionBX.Enabled = (Module1.st<int>(2588707456u) != 0);
			optionBW.Enabled = (Module1.st<int>(2588707456u) != 0);
			double num6 = ProfileStore.Z6B(Module1.Lookup<string>(493991362u));
			opacityField.pj = (int)Math.Round(num6 * Module1.LookupDouble<double>(3480184356u));
			num4 += num6;
		}
		if (count >= Module1.ta<int>(975013489u))
		{
			previousButton.Enabled = (Module1.Lookup<int>(3699355088u) != 0);
			retryField.Enabled = (Module1.ta<int>(602038700u) != 0);
			optionAV.Enabled = (Module1.st<int>(2588707456u) != 0);
			optionAU.Enabled = (Module1.LookupDouble<int>(2581006291u) != 0);
			optionAT.Enabled = (Module1.ta<int>(602038700u) != 0);
			optionAS.Enabled = (Module1.ta<int>(602038700u) != 0);
			optionAR.Enabled = (Module1.Lookup<int>(3699355088u) != 0);
			double num7 = ProfileStore.Z6B(Module1.LookupDouble<string>(510645796u));
			retryField.pj = (int)Math.Round(num7 * Module1.su<double>(3034665492u));
			num2 += num7;
			spacingField.Enabled = (Module1.st<int>(2588707456u) != 0);
			optionBV.Enabled = (Module1.su<int>(784560061u) != 0);
			optionBU.Enabled = (Module1.st<int>(2588707456u) != 0);
			optionBT.Enabled = (Module1.st<int>(2588707456u) != 0);
			optionBS.Enabled = (Module1.ta<int>(602038700u) != 0);
			optionBR.Enabled = (Module1.LookupDouble<int>(2581006291u) != 0);
			double num8 = ProfileStore.Z6B(Module1.ta<string>(1064892670u));
			spacingField.pj = (int)Math.Round(num8 * Module1.st<double>(2311496709u));
			num4 += num8;
		}
		if (count >= Module1.Lookup<int>(3419381742u))
		{
			nextButton.Enabled = (Module1.Lookup<int>(3699355088u) != 0);
			thresholdField.Enabled = (Module1.ta<int>(602038700u) != 0);
			optionAQ.Enabled = (Module1.ta<int>(602038700u) != 0);
			optionAP.Enabled = (Module1.ta<int>(602038700u) != 0);
			optionAO.Enabled = (Module1.st<int>(2588707456u) != 0);
			optionAN.Enabled = (Module1.su<int>(784560061u) != 0);
			optionAM.Enabled = (Module1.st<int>(2588707456u) != 0);
			double num9 = ProfileStore.Z6B(Module1.su<string>(2685510420u));
			thresholdField.pj = (int)Math.Round(num9 * Module1.su<double>(3034665492u));
			num2 += num9;
			paddingField.Enabled = (Module1.st<int>(2588707456u) != 0);
			optionBQ.Enabled = (Module1.st<int>(2588707456u) != 0);
			optionBP.Enabled = (Module1.ta<int>(602038700u) != 0);
			optionBO.Enabled = (Module1.su<int>(784560061u) != 0);
			optionBN.Enabled = (Module1.Lookup<int>(3699355088u) != 0);
			optionBM.Enabled = (Module1.st<int>(2588707456u) != 0);
			double num10 = ProfileStore.Z6B(Module1.Lookup<string>(72034242u));
			paddingField.pj = (int)Math.Round(num10 * Module1.st<double>(2311496709u));
			num4 += num10;
		}
		pauseButton.Enabled = (Module1.ta<int>(602038700u) != 0);
		heightField.Enabled = (Module1.LookupDouble<int>(2581006291u) != 0);
		optionAK.Enabled = (Module1.su<int>(784560061u) != 0);
		optionAJ.Enabled = (Module1.ta<int>(602038700u) != 0);
		optionAI.Enabled = (Module1.ta<int>(602038700u) != 0);
		optionAH.Enabled = (Module1.ta<int>(602038700u) != 0);
		optionAG.Enabled = (Module1.Lookup<int>(3699355088u) != 0);
		num2 /= (double)count;
		if (!ProfileView.duD(dateBox))
		{
			dateBox.Text = TextFormatter.Wlb(num2 * Module1.Lookup<double>(567117019u), Module1.Lookup<int>(878310395u), Module1.su<int>(1235259700u) != 0);
		}
		if (num2 >= Module1.LookupDouble<double>(4154623563u))
		{
			heightField.pj = (int)Math.Round(num2 * Module1.Lookup<double>(567117019u));
		}
		else
		{
			heightField.pj = Module1.su<int>(1235259700u);
		}
		marginField.Enabled = (Module1.LookupDouble<int>(2581006291u) != 0);
		optionBK.Enabled = (Module1.Lookup<int>(3699355088u) != 0);
		optionBJ.Enabled = (Module1.su<int>(784560061u) != 0);
		optionBI.Enabled = (Module1.su<int>(784560061u) != 0);
		optionBH.Enabled = (Module1.ta<int>(602038700u) != 0);
		optionBG.Enabled = (Module1.su<int>(784560061u) != 0);
		num4 /= (double)count;
		if (!ProfileView.duD(amountBox))
		{
			amountBox.Text = TextFormatter.Wlb(num4 * Module1.st<double>(2311496709u), Module1.Lookup<int>(878310395u), Module1.Lookup<int>(867761467u) != 0);
		}
		if (num4 >= Module1.LookupDouble<double>(4154623563u))
		{
			marginField.pj = (int)Math.Round(num4 * Module1.ta<double>(2461658183u));
		}
		else
		{
			marginField.pj = Module1.st<int>(640204197u);
		}
	}

	private void ApplyOptionModes(int count)
	{
		optionCW.Enabled = (Module1.su<int>(784560061u) != 0);
		optionCW.rO = (ActionButton.ButtonStyle)((ProfileStore.ETc(Module1.su<string>(4067872577u))) ? Module1.st<int>(2588707456u) : Module1.ta<int>(1584604583u));
		optionCS.Enabled = (Module1.Lookup<int>(3699355088u) != 0);
		optionCS.rO = (ActionButton.ButtonStyle)((ProfileStore.ETc(Module1.su<string>(3464983249u))) ? Module1.st<int>(2588707456u) : Module1.su<int>(1235259700u));
		optionCM.Enabled = (Module1.su<int>(784560061u) != 0);
		optionCM.rO = (ActionButton.ButtonStyle)((ProfileStore.ETc(Module1.ta<string>(2857565289u))) ? Module1.Lookup<int>(3699355088u) : Module1.su<int>(1235259700u));
		optionDF.Enabled = (Module1.LookupDouble<int>(2581006291u) != 0);
		optionDF.rO = (ActionButton.ButtonStyle)((ProfileStore.ETc(Module1.LookupDouble<string>(820009324u))) ? Module1.su<int>(784560061u) : Module1.Lookup<int>(867761467u));
		recentOption.Enabled = (Module1.LookupDouble<int>(2581006291u) != 0);
		recentOption.rO = (ActionButton.ButtonStyle)((ProfileStore.ETc(Module1.ta<string>(3620056917u))) ? Module1.ta<int>(602038700u) : Module1.LookupDouble<int>(3722548804u));
		if (count >= Module1.ta<int>(2940145255u))
		{
			optionCV.Enabled = (Module1.st<int>(2588707456u) != 0);
			optionCV.rO = (ActionButton.ButtonStyle)((ProfileStore.ETc(Module1.ta<string>(1081434720u))) ? Module1.LookupDouble<int>(2581006291u) : Module1.su<int>(1235259700u));
			optionCR.Enabled = (Module1.Lookup<int>(3699355088u) != 0);
			optionCR.rO = (ActionButton.ButtonStyle)((ProfileStore.ETc(Module1.su<string>(3002315729u))) ? Module1.su<int>(784560061u) : Module1.LookupDouble<int>(3722548804u));
			optionCL.Enabled = (Module1.su<int>(784560061u) != 0);
			optionCL.rO = (ActionButton.ButtonStyle)((ProfileStore.ETc(Module1.LookupDouble<string>(626147450u))) ? Module1.LookupDouble<int>(2581006291u) : Module1.LookupDouble<int>(3722548804u));
			optionDE.Enabled = (Module1.ta<int>(602038700u) != 0);
			optionDE.rO = (ActionButton.ButtonStyle)((ProfileStore.ETc(Module1.ta<string>(4027121327u))) ? Module1.su<int>(784560061u) : Module1.st<int>(640204197u));
			optionCI.Enabled = (Module1.st<int>(2588707456u) != 0);
			optionCI.rO = (ActionButton.ButtonStyle)((ProfileStore.ETc(Module1.st<string>(1353658423u))) ? Module1.ta<int>(602038700u) : Module1.st<int>(640204197u));
		}
		if (count >= Module1.Lookup<int>(3313679085u))
		{
			optionCU.Enabled = (Module1.ta<int>(602038700u) != 0);
			optionCU.rO = (ActionButton.ButtonStyle)((ProfileStore.ETc(Module1.su<string>(3736164673u))) ? Module1.Lookup<int>(3699355088u) : Module1.LookupDouble<int>(3722548804u));
			optionCQ.Enabled = (Module1.su<int>(784560061u) != 0);
			optionCQ.rO = (ActionButton.ButtonStyle)((ProfileStore.ETc(Module1.ta<string>(3453630896u))) ? Module1.st<int>(2588707456u) : Module1.Lookup<int>(867761467u));
			optionCK.Enabled = (Module1.st<int>(2588707456u) != 0);
			optionCK.rO = (ActionButton.ButtonStyle)((ProfileStore.ETc(Module1.Lookup<string>(2565635413u))) ? Module1.su<int>(784560061u) : Module1.st<int>(640204197u));
			optionDD.Enabled = (Module1.su<int>(784560061u) != 0);
			optionDD.rO = (ActionButton.ButtonStyle)((ProfileStore.ETc(Module1.LookupDouble<string>(2936032108u))) ? Module1.st<int>(2588707456u) : Module1.st<int>(640204197u));
			optionCH.Enabled = (Module1.st<int>(2588707456u) != 0);
			optionCH.rO = (ActionButton.ButtonStyle)((ProfileStore.ETc(Module1.Lookup<string>(959637833u))) ? Module1.Lookup<int>(3699355088u) : Module1.st<int>(640204197u));
		}
		if (count >= Module1.Lookup<int>(3419381742u))
		{
			optionCT.Enabled = (Module1.Lookup<int>(3699355088u) != 0);
			optionCT.rO = (ActionButton.ButtonStyle)((ProfileStore.ETc(Module1.Lookup<string>(3400494364u))) ? Module1.Lookup<int>(3699355088u) : Module1.ta<int>(1584604583u));
			optionCP.Enabled = (Module1.LookupDouble<int>(2581006291u) != 0);
			optionCP.rO = (ActionButton.ButtonStyle)((ProfileStore.ETc(Module1.st<string>(2472878500u))) ? Module1.ta<int>(602038700u) : Module1.st<int>(640204197u));
			optionCJ.Enabled = (Module1.LookupDouble<int>(2581006291u) != 0);
			optionCJ.rO = (ActionButton.ButtonStyle)((ProfileStore.ETc(Module1.LookupDouble<string>(2742170234u))) ? Module1.st<int>(2588707456u) : Module1.Lookup<int>(867761467u));
			optionDC.Enabled = (Module1.st<int>(2588707456u) != 0);
			optionDC.rO = (ActionButton.ButtonStyle)((ProfileStore.ETc(Module1.LookupDouble<string>(1878020716u))) ? Module1.su<int>(784560061u) : Module1.ta<int>(1584604583u));
			optionCG.Enabled = (Module1.ta<int>(602038700u) != 0);
			optionCG.rO = (ActionButton.ButtonStyle)((ProfileStore.ETc(Module1.su<string>(3888354362u))) ? Module1.LookupDouble<int>(2581006291u) : Module1.Lookup<int>(867761467u));
		}
		compactOption.Enabled = (Module1.su<int>(784560061u) != 0);
		compactOption.rO = (ActionButton.ButtonStyle)((ProfileStore.ETc(Module1.Lookup<string>(3960441056u))) ? Module1.LookupDouble<int>(2581006291u) : Module1.su<int>(1235259700u));
		fullOption.Enabled = (Module1.LookupDouble<int>(2581006291u) != 0);
		fullOption.rO = (ActionButton.ButtonStyle)((ProfileStore.ETc(Module1.st<string>(705485450u))) ? Module1.su<int>(784560061u) : Module1.ta<int>(1584604583u));
	}

	private void SaveNumericField(object sender, EventArgs e)
	{
		ActionButton button = (ActionButton)sender;
		string name = (string)button.Tag;
		double value = double.Parse(button.Text.Replace(Module1.LookupDouble<string>(3833542552u), string.Empty)) / Module1.LookupDouble<double>(3480184356u);
		ProfileStore.FWc(name, value);
		ProfileView.gs(button, Module1.ta<int>(1584604583u) != 0);
	}

	private void SaveLimitValue(object sender, EventArgs e)
	{
		ActionButton button = (ActionButton)sender;
		string name = (string)button.Tag;
		int value = Module1.ta<int>(1584604583u);
		if (button.Name.StartsWith(Module1.Lookup<string>(2627068549u)))
		{
			if (scaleX >= Module1.st<double>(1628356504u))
			{
				value = Module1.LookupDouble<int>(3773015843u);
			}
		}
		else if (button.Name.StartsWith(Module1.Lookup<string>(2088219713u)))
		{
			if (scaleY >= Module1.su<double>(3464822133u))
			{
				value = Module1.su<int>(1485669101u);
			}
		}
		else if (button.Name.StartsWith(Module1.ta<string>(266625329u)))
		{
			if (offsetX >= Module1.su<double>(3464822133u))
			{
				value = Module1.ta<int>(1810711964u);
			}
		}
		else if (button.Name.StartsWith(Module1.Lookup<string>(3176466313u)))
		{
			if (offsetY >= Module1.su<double>(3464822133u))
			{
				value = Module1.su<int>(1485669101u);
			}
		}
		else if (button.Name.StartsWith(Module1.ta<string>(1791608585u)) && !isTracking)
		{
			value = Module1.ta<int>(1810711964u);
		}
		ProfileStore.FWc(name, value);
	}

	private void SaveRateField(object sender, EventArgs e)
	{
		string name = (string)orderNumberBox.Tag;
		double value = TextFormatter.aqb(orderNumberBox.Text) / Module1.LookupDouble<double>(3480184356u);
		ProfileStore.FWc(name, value);
		ProfileView.gs(optionV, Module1.Lookup<int>(867761467u) != 0);
	}

	private void SaveAmountField(object sender, EventArgs e)
	{
		string name = (string)dateBox.Tag;
		double value = TextFormatter.aqb(dateBox.Text) / Module1.LookupDouble<double>(3480184356u);
		ProfileStore.FWc(name, value);
		ProfileView.gs(optionAL, Module1.Lookup<int>(867761467u) != 0);
	}

	private void SaveFactorField(object sender, EventArgs e)
	{
		string name = (string)amountBox.Tag;
		double value = TextFormatter.aqb(amountBox.Text) / Module1.st<double>(2311496709u);
		ProfileStore.FWc(name, value);
		ProfileView.gs(optionBL, Module1.Lookup<int>(867761467u) != 0);
	}

	private void ResetToDefault(object sender, EventArgs e)
	{
		ProfileStore.FWc(Module1.su<string>(3834842435u), Module1.LookupDouble<int>(3722548804u));
		ProfileView.gs((ActionButton)sender, Module1.st<int>(640204197u) != 0);
	}

	private void SaveFlagSetting(object sender, EventArgs e)
	{
		ProfileStore.RG(Module1.LookupDouble<string>(1182823694u), Module1.st<int>(640204197u), Module1.su<int>(1235259700u) != 0);
		ProfileView.gs((ActionButton)sender, Module1.ta<int>(1584604583u) != 0);
	}

	private void SaveFlagSettingOff(object sender, EventArgs e)
	{
		ProfileStore.RG(Module1.ta<string>(3846618012u), Module1.LookupDouble<int>(3722548804u), Module1.LookupDouble<int>(3722548804u) != 0);
		ProfileView.gs((ActionButton)sender, Module1.ta<int>(1584604583u) != 0);
	}

	private void SaveCountText(object sender, EventArgs e)
	{
		ProfileStore.FWc(Module1.su<string>(2867734324u), TextFormatter.ccu(customerNameBox.Text));
		ProfileView.gs((ActionButton)sender, Module1.LookupDouble<int>(3722548804u) != 0);
	}

	private void SaveFixedValue(object sender, EventArgs e)
	{
		ProfileStore.FWc(Module1.su<string>(2867734324u), Module1.st<double>(3297210932u));
		ProfileView.gs((ActionButton)sender, Module1.LookupDouble<int>(3722548804u) != 0);
	}

	private void SaveClampedMinimum(object sender, EventArgs e)
	{
		double num = Math.Max(Module1.su<double>(3464822133u), nyA * defaultCapacity - scaleFactor);
		if (num <= Module1.st<double>(933292954u))
		{
			num = Module1.su<double>(3464822133u);
		}
		ProfileStore.FWc(Module1.ta<string>(1108258837u), (uint)num);
		ProfileView.gs((ActionButton)sender, Module1.ta<int>(1584604583u) != 0);
	}

	private void SaveClampedMaximum(object sender, EventArgs e)
	{
		double num = Math.Min(defaultCapacity, nyA * defaultCapacity + scaleFactor);
		if (num >= (double)(defaultCapacity - Module1.ta<int>(2618807658u)))
		{
			num = defaultCapacity;
		}
		ProfileStore.FWc(Module1.su<string>(1939464570u), (uint)num);
		ProfileView.gs((ActionButton)sender, Module1.LookupDouble<int>(3722548804u) != 0);
	}

	private void SaveCheckState(object sender, EventArgs e)
	{
		ActionButton button = (ActionButton)sender;
		string name = (string)button.Tag;
		bool value = (ProfileStore.ETc(Module1.su<string>(4133581410u)) ? 1 : 0) == Module1.Lookup<int>(867761467u);
		ProfileStore.FWc(name, value);
	}

	private void ApplyPresetIndex(object sender, EventArgs e)
	{
		ActionButton button = (ActionButton)sender;
		int index = (int)button.Tag;
		ProfileStore.JaD(index);
	}

	private void UpdateResultTexts()
	{
		double value = this.ValueOrDefault(ProfileStore.Z6B(Module1.Lookup<string>(2300845328u)), InputValidators.cdl);
		Yy.Text = TextFormatter.izc(value, Module1.st<int>(1567193523u), Module1.LookupDouble<int>(2581006291u) != 0);
		if (!ProfileView.duD(totalBox))
		{
			value = this.ValueOrDefault(ProfileStore.Z6B(Module1.Lookup<string>(420148866u)), InputValidators.cdl);
			totalBox.Text = TextFormatter.izc(value, Module1.LookupDouble<int>(1026979074u), Module1.LookupDouble<int>(3722548804u) != 0);
		}
		value = this.ValueOrDefault(ProfileStore.Z6B(Module1.st<string>(863551772u)), InputValidators.cdl);
		mP.Text = TextFormatter.izc(value, Module1.su<int>(333860422u), Module1.st<int>(2588707456u) != 0);
		if (!ProfileView.duD(taxBox))
		{
			value = this.ValueOrDefault(ProfileStore.Z6B(Module1.LookupDouble<string>(4024994695u)), InputValidators.cdl);
			taxBox.Text = TextFormatter.izc(value, Module1.Lookup<int>(3313679085u), Module1.st<int>(640204197u) != 0);
		}
		value = this.ValueOrDefault(ProfileStore.Z6B(Module1.ta<string>(1140791130u)), InputValidators.drd);
		aye.Text = TextFormatter.izc(value, Module1.st<int>(1567193523u), Module1.LookupDouble<int>(2581006291u) != 0);
		if (!ProfileView.duD(discountBox))
		{
			value = this.ValueOrDefault(ProfileStore.Z6B(Module1.st<string>(1351279689u)), InputValidators.drd);
			discountBox.Text = TextFormatter.izc(value, Module1.st<int>(1567193523u), Module1.su<int>(1235259700u) != 0);
		}
		value = this.ValueOrDefault(ProfileStore.Z6B(Module1.LookupDouble<string>(1659397886u)), InputValidators.drd);
		kCC.Text = TextFormatter.izc(value, Module1.su<int>(333860422u), Module1.su<int>(784560061u) != 0);
		if (!ProfileView.duD(shippingBox))
		{
			value = this.ValueOrDefault(ProfileStore.Z6B(Module1.Lookup<string>(362769893u)), InputValidators.drd);
			shippingBox.Text = TextFormatter.izc(value, Module1.LookupDouble<int>(1026979074u), Module1.ta<int>(1584604583u) != 0);
		}
		if (!ProfileView.duD(subtotalBox))
		{
			value = this.ValueOrDefault(ProfileStore.Z6B(Module1.ta<string>(2765578493u)), InputValidators.Isd);
			subtotalBox.Text = TextFormatter.xAB(value, Module1.Lookup<int>(3699355088u), Module1.st<int>(640204197u) != 0);
		}
		if (!ProfileView.duD(countBox))
		{
			value = this.ValueOrDefault(ProfileStore.Z6B(Module1.su<string>(3393404988u)), InputValidators.Isd);
			countBox.Text = TextFormatter.xAB(value, Module1.ta<int>(602038700u), Module1.Lookup<int>(867761467u) != 0);
		}
		if (!ProfileView.duD(ayh))
		{
			ayh.Text = TextFormatter.AAB(ProfileStore.Z6B(Module1.Lookup<string>(3291651013u)), Module1.ta<int>(1584604583u), Module1.LookupDouble<int>(3722548804u) != 0);
		}
		if (!ProfileView.duD(adD))
		{
			adD.Text = TextFormatter.AAB(ProfileStore.Z6B(Module1.st<string>(3619899932u)), Module1.st<int>(640204197u), Module1.Lookup<int>(867761467u) != 0);
		}
		ebd.Text = TextFormatter.AlA(ProfileStore.Z6B(Module1.st<string>(26329585u)), Module1.Lookup<int>(3699355088u), Module1.Lookup<int>(3699355088u) != 0);
		axs.Text = TextFormatter.AlA(ProfileStore.Z6B(Module1.ta<string>(293124496u)), Module1.Lookup<int>(3699355088u), Module1.ta<int>(602038700u) != 0);
		if (!ProfileView.duD(notesBox))
		{
			notesBox.Text = TextFormatter.NBb(ProfileStore.Q(Module1.Lookup<string>(4139986209u)));
		}
	}

	private double ValueOrDefault(double value, int defval)
	{
		if (value == Module1.st<double>(1628356504u))
		{
			return (double)defval;
		}
		return value;
	}

	private void SaveDescriptionText(object sender, EventArgs e)
	{
		ProfileStore.RG(Module1.su<string>(372859895u), TextFormatter.cdf(totalBox.Text), Module1.su<int>(1235259700u) != 0);
		ProfileView.gs((ActionButton)sender, Module1.su<int>(1235259700u) != 0);
	}

	private void SaveTitleText(object sender, EventArgs e)
	{
		ProfileStore.RG(Module1.su<string>(3026251491u), TextFormatter.cdf(taxBox.Text), Module1.su<int>(1235259700u) != 0);
		ProfileView.gs((ActionButton)sender, Module1.ta<int>(1584604583u) != 0);
	}

	private void SaveFooterText(object sender, EventArgs e)
	{
		ProfileStore.RG(Module1.LookupDouble<string>(911769360u), TextFormatter.cdf(discountBox.Text), Module1.ta<int>(1584604583u) != 0);
		ProfileView.gs((ActionButton)sender, Module1.Lookup<int>(867761467u) != 0);
	}

	private void SaveHeaderText(object sender, EventArgs e)
	{
		ProfileStore.RG(Module1.su<string>(61924014u), TextFormatter.cdf(shippingBox.Text), Module1.LookupDouble<int>(3722548804u) != 0);
		ProfileView.gs((ActionButton)sender, Module1.ta<int>(1584604583u) != 0);
	}

	private void SaveDateValue(object sender, EventArgs e)
	{
		ProfileStore.RG(Module1.ta<string>(2765578493u), TextFormatter.cdh(subtotalBox.Text), Module1.Lookup<int>(867761467u) != 0);
		ProfileView.gs((ActionButton)sender, Module1.st<int>(640204197u) != 0);
	}

	private void SaveTimeValue(object sender, EventArgs e)
	{
		ProfileStore.RG(Module1.ta<string>(4248201103u), TextFormatter.cdh(countBox.Text), Module1.LookupDouble<int>(3722548804u) != 0);
		ProfileView.gs((ActionButton)sender, Module1.st<int>(640204197u) != 0);
	}

	private void SaveRoundedCount(object sender, EventArgs e)
	{
		ProfileStore.RG(Module1.ta<string>(3055291225u), (uint)Math.Round(TextFormatter.ccx(ayh.Text)), Module1.Lookup<int>(867761467u) != 0);
		ProfileView.gs((ActionButton)sender, Module1.st<int>(640204197u) != 0);
	}

	private void SaveRoundedTotal(object sender, EventArgs e)
	{
		ProfileStore.RG(Module1.LookupDouble<string>(2904061575u), (uint)Math.Round(TextFormatter.ccx(adD.Text)), Module1.su<int>(1235259700u) != 0);
		ProfileView.gs((ActionButton)sender, Module1.st<int>(640204197u) != 0);
	}

	private void SaveIntegerCode(object sender, EventArgs e)
	{
		ProfileStore.RG(Module1.LookupDouble<string>(3026772806u), (uint)TextFormatter.YCc(notesBox.Text), Module1.ta<int>(1584604583u) != 0);
		ProfileView.gs((ActionButton)sender, Module1.ta<int>(1584604583u) != 0);
	}
}
