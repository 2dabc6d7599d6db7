public partial class msA : System.Windows.Forms.UserControl, xvb
{
	public msA()
	{
		if (!DesignMode)
		{
			viB.Asb("FlightControl");
		}
		EC();
		controlHelper = new fu();
	}

	/// <summary>
	/// Runs only at run time: it returns at once in the designer. The whole body is in one try
	/// block, so an exception at any step skips every later step. For example, a failure while
	/// subscribing leaves the later handlers unattached and the text boxes unseeded. The error is
	/// logged under "FlightControl_Load".
	/// </summary>
	private void FlightControl_Load(object sender, System.EventArgs e)
	{
		if (DesignMode)
		{
			return;
		}
		try
		{
			// Each text box gets one L5A handler on its Validating event, which WinForms raises
			// when focus leaves the box. Boxes that share a handler share a rule: valueTextBox and
			// textBox10–12 all use jab, and textBox9, textBox8 and textBox13 all use zUb.
			valueTextBox.Validating += L5A.jab;
			textBox10.Validating += L5A.jab;
			textBox11.Validating += L5A.jab;
			textBox12.Validating += L5A.jab;
			textBox2.Validating += L5A.XtB;
			textBox1.Validating += L5A.XtB;
			textBox9.Validating += L5A.zUb;
			textBox8.Validating += L5A.zUb;
			textBox4.Validating += L5A.chj;
			textBox3.Validating += L5A.chj;
			textBox7.Validating += L5A.JNB;
			textBox6.Validating += L5A.JNB;
			textBox5.Validating += L5A.dtD;
			textBox16.Validating += L5A.zd;
			textBox14.Validating += L5A.zd;
			textBox15.Validating += L5A.chi;
			textBox13.Validating += L5A.zUb;
			textBox21.Validating += L5A.BJD;
			textBox17.Validating += L5A.y0B;
			textBox20.Validating += L5A.eeb;
			textBox19.Validating += L5A.zd;
			textBox18.Validating += L5A.zd;
			// The three refreshes run before any event is subscribed, so the first layout uses
			// current state. RefreshSituation must come before UpdateProfileLayout, because that
			// method ends in UpdateSituationLayout, which reads currentSituation.
			RefreshSituation();
			UpdateProfileLayout();
			UpdateUnits();
			// These handlers are attached only after the first refresh, so state changes raised
			// earlier in Load are not received here. Each handler re-runs the matching part of the
			// refresh.
			core.ehv.ehs += aou;
			core.ehv.COA += OnProfileChanged;
			core.ehv.yDA += OnSituationChanged;
			core.ehv.DJ += OnSimulatorStateChanged;
			core.ehv.vg += OnUnitsChanged;
			core.ehv.SmB += OnButtonsReset;
			core.ehv.bqb += OnSettingsChanged;
			// Seeds six boxes with fixed unsigned values as decimal text. textBox7 and textBox6
			// share one value and textBox4 and textBox3 share another, while textBox2 and textBox1
			// differ.
			textBox7.Text = 400001598u.ToString();
			textBox6.Text = 400001598u.ToString();
			textBox2.Text = 800035706u.ToString();
			textBox1.Text = 209801468u.ToString();
			textBox4.Text = 466801140u.ToString();
			textBox3.Text = 466801140u.ToString();
			// xzb is called after the boxes are seeded and before the combo boxes are set.
			xzb();
			// Guarded so that index 0 is chosen only when comboBox1 holds at least one item.
			if (comboBox1.Items.Count > 0)
			{
				comboBox1.SelectedIndex = 0;
			}
			// No count check is made here, so comboBox2 needs at least two items at this point.
			comboBox2.SelectedIndex = 1;
			// PerformClick raises defaultButton's Click as if it were pressed. It comes last, so
			// its handler sees the combo selections and seeded values already in place.
			defaultButton.PerformClick();
		}
		catch (System.Exception ex)
		{
			logger.Error(ex, "FlightControl_Load");
		}
	}

	/// <summary>
	/// A profile change reruns the full profile layout, which in turn reruns the situation layout.
	/// </summary>
	private void OnProfileChanged()
	{
		UpdateProfileLayout();
	}

	/// <summary>
	/// Only the situation layout is redone, without re-reading currentSituation. The layout's
	/// conditions also test core.AA.IVB, so a change there can move the buttons.
	/// </summary>
	private void OnSimulatorStateChanged()
	{
		UpdateSituationLayout();
	}

	/// <summary>
	/// Handled like a simulator-state change: the stored situation is reused and only the layout is
	/// recomputed.
	/// </summary>
	private void OnSettingsChanged()
	{
		UpdateSituationLayout();
	}

	/// <summary>
	/// currentSituation is refreshed first. With the two calls swapped, the layout would use the
	/// previous situation.
	/// </summary>
	private void OnSituationChanged()
	{
		RefreshSituation();
		UpdateSituationLayout();
	}

	private void OnUnitsChanged()
	{
		UpdateUnits();
	}

	/// <summary>
	/// Passes both tracked buttons to fu.kOb. Both fields start as null.
	/// </summary>
	private void OnButtonsReset()
	{
		fu.kOb(trackedButton1);
		fu.kOb(trackedButton2);
	}

	/// <summary>
	/// Reads the active profile from hc.M6A() into activeProfile, which UpdateSituationLayout also
	/// tests. For a bOC profile the group box is 530 high (405+5+120) and bottomButton.Top is 330
	/// (195+5+5+120+5). Any other profile gives 515 (120+130+5+130+5+120+5) and 610
	/// (215+125+5+5+130+5+120+5).
	/// </summary>
	private void UpdateProfileLayout()
	{
		activeProfile = hc.M6A();
		if (activeProfile is bOC)
		{
			controlsGroupBox.Height = 405 + 5 + 120;
			// profileButton goes through fu.Zpb here and fu.cel in the other branch. These are the
			// same two helpers UpdateSituationLayout applies to the situation buttons.
			fu.Zpb(profileButton);
			bottomButton.Top = 195 + 5 + 5 + 120 + 5;
		}
		else
		{
			controlsGroupBox.Height = 120 + 130 + 5 + 130 + 5 + 120 + 5;
			fu.cel(profileButton);
			bottomButton.Top = 215 + 125 + 5 + 5 + 130 + 5 + 120 + 5;
		}
		// Runs last because it tests the activeProfile just assigned above.
		UpdateSituationLayout();
	}

	/// <summary>
	/// Stores the situation read from core.ehv.leB.eta. Only UpdateSituationLayout reads the stored
	/// value.
	/// </summary>
	private void RefreshSituation()
	{
		currentSituation = core.ehv.leB.eta;
	}

	/// <summary>
	/// The expanded layout is used only when the profile is not bOC and one of three cases holds.
	/// Those cases are Cg == Asd with IVB.CdA() true, Cg == AsE with IVB.dpy() true, or Cg == Asy
	/// with no further check. A null activeProfile fails the "is bOC" test, so it takes this path.
	/// </summary>
	private void UpdateSituationLayout()
	{
		if (!(activeProfile is bOC))
		{
			if ((currentSituation.Cg == asA.Asd && core.AA.IVB.CdA()) || ((currentSituation.Cg == asA.AsE && core.AA.IVB.dpy()) || currentSituation.Cg == asA.Asy))
			{
				fu.cel(centerButton);
				// The expanded height is 670 (155+5+90+415+5), against 255 for the compact layout
				// at the end.
				situationGroupBox.Height = 155 + 5 + 90 + 415 + 5;
				if (currentSituation.Cg == asA.Asd)
				{
					fu.cel(leftButton);
					fu.cel(rightButton);
					// In the Asd case centerButton sits 215 (5+45+160+5) to the right of
					// leftButton's right edge. Its width is the group width minus both side
					// buttons minus 292 (5+2+155+125+5). For example, a width of 900 with side
					// buttons 100 wide gives 900−100−100−292 = 408.
					centerButton.Left = leftButton.Left + leftButton.Width + 5 + 45 + 160 + 5;
					centerButton.Width = situationGroupBox.Width - leftButton.Width - rightButton.Width - 5 - 2 - 155 - 125 - 5;
					// Only the Asd case calls primaryHandler.fq.
					primaryHandler.fq();
				}
				else
				{
					fu.Zpb(leftButton);
					fu.Zpb(rightButton);
					// With the side buttons passed to fu.Zpb, centerButton starts at a fixed 215.
					// Its width is the group width minus 399 (5+2+155+125+5+2+95+5+5), so a width
					// of 900 gives 501.
					centerButton.Left = 5 + 45 + 160 + 5;
					centerButton.Width = situationGroupBox.Width - 5 - 2 - 155 - 125 - 5 - 2 - 95 - 5 - 5;
					// Given the outer test, Cg here is either AsE or Asy. So exactly one of
					// secondaryHandler.fq and tertiaryHandler.fq runs.
					if (currentSituation.Cg == asA.AsE)
					{
						secondaryHandler.fq();
					}
					else if (currentSituation.Cg == asA.Asy)
					{
						tertiaryHandler.fq();
					}
				}
				// Returning skips the compact layout below, which would otherwise undo the sizes
				// just set.
				return;
			}
		}
		// Reached for a bOC profile or when the outer test fails. For example, Cg == Asd with
		// IVB.CdA() false applies fu.Zpb to all three buttons and sets height 255 (155+5+90+5).
		fu.Zpb(leftButton);
		fu.Zpb(centerButton);
		fu.Zpb(rightButton);
		situationGroupBox.Height = 155 + 5 + 90 + 5;
	}

	/// <summary>
	/// Chooses valueTextBox's OP and M4 from the "DCU" entry of core.AA.DCc.W6. Imperial sets M4 to
	/// 0 and Metric sets it to 6. Any other value leaves both as they were, while the unit labels
	/// below are set in every case.
	/// </summary>
	private void UpdateUnits()
	{
		switch (core.AA.DCc.W6["DCU"])
		{
			case UIB.vf.Imperial:
				valueTextBox.OP = b8C.OGB.IIeemmaaccEEOO00;
				valueTextBox.M4 = 0;
				break;
			case UIB.vf.Metric:
				valueTextBox.OP = b8C.OGB.eeeeeeJHNLggggDDbb;
				valueTextBox.M4 = 6;
				break;
		}
		unitLabel1.Text = asd.cgu();
		// unitLabel2 and unitLabel3 both take their text from asd.WlB.
		unitLabel2.Text = asd.WlB();
		unitLabel3.Text = asd.WlB();
		unitLabel4.Text = asd.cgx();
		unitLabel5.Text = asd.KCc();
		unitLabel6.Text = asd.cgg();
		unitLabel7.Text = asd.WPB();
		unitLabel8.Text = asd.C6C();
	}

	private readonly int fixedSetting = 30;
	private readonly double scaleFactor = 0.869565217391304d;
	/// <summary>
	/// Taken from QHA.Gc when the control is constructed. The event source ehv and the AA settings
	/// read above both come through this instance.
	/// </summary>
	private QHA core = QHA.Gc;
	/// <summary>
	/// The three handlers are taken from their types' Gc members at construction.
	/// UpdateSituationLayout calls fq on one of them per expanded layout: primaryHandler for Asd,
	/// secondaryHandler for AsE and tertiaryHandler for Asy.
	/// </summary>
	private gfB secondaryHandler = gfB.Gc;
	private gaA tertiaryHandler = gaA.Gc;
	private fo primaryHandler = fo.Gc;
	/// <summary>
	/// Stays null until UpdateProfileLayout first runs. A null value counts as "not bOC" in
	/// UpdateSituationLayout.
	/// </summary>
	private hc activeProfile = null;
	private fu controlHelper;
	private int widthSetting = 140;
	/// <summary>
	/// Written only by RefreshSituation and read only by UpdateSituationLayout through its Cg
	/// member.
	/// </summary>
	private RFA currentSituation;
	private double storedValue1;
	/// <summary>
	/// Both tracked buttons start null and are read by OnButtonsReset.
	/// </summary>
	private EJA trackedButton1 = null;
	private EJA trackedButton2 = null;
	private bool stateFlag1;
	private bool stateFlag2;
	private double storedValue2;
	private double storedValue3;
	private double storedValue4;
	private double storedValue5;
	/// <summary>
	/// NLog logger named "FlightControl". The Load handler's catch block writes to it.
	/// </summary>
	private NLog.Logger logger = NLog.LogManager.GetLogger("FlightControl");
	private int counter = 0;

	/// <summary>
	/// Container for designer-created components belonging to this control.
	/// </summary>
	private System.ComponentModel.IContainer components;
	private K1 groupBox1;
	private Ih label1;
	private b8C textBox1;
	private b8C textBox2;
	private b8C textBox3;
	private b8C textBox4;
	private Ih label2;
	private Ih label3;
	private Ih label4;
	private Ih label5;
	private Ih label6;
	private b8C textBox5;
	private Ih label7;
	private b8C textBox6;
	private Ih label8;
	private b8C textBox7;
	private Ih label9;
	private Ih label10;
	private Ih label11;
	private Ih label12;
	private Ih label13;
	private Ih label14;
	private Ih label15;
	private K1 groupBox2;
	private Ih label16;
	private Ih label17;
	private Ih label18;
	private Ih label19;
	private K1 groupBox3;
	private Ih label20;
	private Ih label21;
	private Ih label22;
	private Ih label23;
	private Ih label24;
	private Ih label25;
	private Ih label26;
	private Ih label27;
	private K1 groupBox4;
	private Ih label28;
	private Ih label29;
	private Ih label30;
	private Ih label31;
	private Ih label32;
	private Ih label33;
	private Ih label34;
	private Ih label35;
	private Ih label36;
	private Ih label37;
	private Ih label38;
	private Ih label39;
	private EJA button1;
	private K1 groupBox5;
	private Ih label40;
	private EJA button2;
	private EJA button3;
	private EJA button4;
	private EJA button5;
	private EJA button6;
	private Ih label41;
	private Ih label42;
	private Ih label43;
	private K1 groupBox6;
	private EJA button7;
	private EJA button8;
	private EJA button9;
	private EJA button10;
	private EJA button11;
	private EJA button12;
	private EJA button13;
	private EJA button14;
	private EJA button15;
	private EJA button16;
	private EJA button17;
	private Ih label44;
	private EJA button18;
	private K1 groupBox7;
	private EJA button19;
	private EJA button20;
	private Ih label45;
	private Ih label46;
	private Ih label47;
	private Ih label48;
	private EJA button21;
	private EJA button22;
	private EJA button23;
	private EJA button24;
	private EJA button25;
	private EJA button26;
	private EJA button27;
	private EJA button28;
	private EJA button29;
	private EJA button30;
	private EJA button31;
	private EJA button32;
	private EJA button33;
	private b8C textBox8;
	private b8C textBox9;
	private Ih unitLabel3;
	private Ih unitLabel2;
	private K1 groupBox8;
	private K1 groupBox9;
	private K1 groupBox10;
	private EJA button34;
	private EJA button35;
	private EJA button36;
	private EJA button37;
	private EJA button38;
	private EJA button39;
	private EJA button40;
	private EJA button41;
	private K1 groupBox11;
	private EJA button42;
	private EJA button43;
	private Ih label49;
	private Ih label50;
	private Ih label51;
	private Ih label52;
	private K1 groupBox12;
	private Ih label53;
	private Ih label54;
	private Ih label55;
	private Ih label56;
	private Ih label57;
	private Ih label58;
	private Ih label59;
	private K1 groupBox13;
	private Ih label60;
	private K1 groupBox14;
	private Ih label61;
	private Ih label62;
	private Ih label63;
	private Ih label64;
	private Ih label65;
	private Ih label66;
	private Ih label67;
	private Ih label68;
	private Ih label69;
	private Ih label70;
	private Ih label71;
	private Ih label72;
	private Ih label73;
	private Ih label74;
	private Ih label75;
	private Ih label76;
	private Ih label77;
	private Ih label78;
	private Ih label79;
	private Ih label80;
	private Ih label81;
	private Ih label82;
	private Ih label83;
	private Ih label84;
	private Ih label85;
	private Ih label86;
	private Ih label87;
	private Ih label88;
	private Ih label89;
	private Ih label90;
	private Ih label91;
	private Ih label92;
	private Ih label93;
	private Ih label94;
	private Ih label95;
	private Ih label96;
	private Ih label97;
	private Ih label98;
	private Ih label99;
	private Ih label100;
	private Ih label101;
	private Ih label102;
	private Ih label103;
	private Ih label104;
	private Ih label105;
	private Ih label106;
	private Ih label107;
	private Ih label108;
	private Ih label109;
	private Ih label110;
	private Ih label111;
	private Ih label112;
	private Ih label113;
	private Ih label114;
	private Ih label115;
	private Ih label116;
	private Ih label117;
	private Ih label118;
	private Ih label119;
	private Ih label120;
	private Ih label121;
	private Ih label122;
	private Ih label123;
	private Ih label124;
	private Ih label125;
	private Ih label126;
	private Ih label127;
	private Ih label128;
	private Ih label129;
	private Ih label130;
	private Ih label131;
	private Ih label132;
	private Ih label133;
	private Ih label134;
	private Ih label135;
	private Ih label136;
	private Ih label137;
	private Ih label138;
	private Ih label139;
	private Ih label140;
	private Ih label141;
	private Ih label142;
	private Ih label143;
	private Ih label144;
	private Ih label145;
	private Ih label146;
	private Ih label147;
	private Ih label148;
	private Ih label149;
	private Ih label150;
	private Ih label151;
	private Ih label152;
	private Ih label153;
	private Ih label154;
	private Ih label155;
	private Ih label156;
	private Ih label157;
	private Ih label158;
	private Ih label159;
	private Ih label160;
	private Ih label161;
	private Ih label162;
	private Ih label163;
	private Ih label164;
	private Ih label165;
	private Ih label166;
	private Ih label167;
	private Ih label168;
	private Ih label169;
	private Ih label170;
	private Ih label171;
	private Ih label172;
	private Ih label173;
	private Ih label174;
	private Ih label175;
	private Ih label176;
	private Ih label177;
	private Ih label178;
	private Ih label179;
	private Ih label180;
	private Ih label181;
	private Ih label182;
	private Ih label183;
	private Ih label184;
	private Ih label185;
	private Ih label186;
	private Ih label187;
	private Ih label188;
	private Ih label189;
	private Ih label190;
	private Ih label191;
	private Ih label192;
	private Ih label193;
	private Ih label194;
	private Ih label195;
	private Ih label196;
	private Ih label197;
	private Ih label198;
	private Ih label199;
	private Ih label200;
	private Ih label201;
	private Ih label202;
	private Ih label203;
	private Ih label204;
	private Ih label205;
	private Ih label206;
	private Ih label207;
	private Ih label208;
	private Ih label209;
	private Ih label210;
	private Ih label211;
	private Ih label212;
	private Ih label213;
	private Ih label214;
	private Ih label215;
	private Ih label216;
	private Ih label217;
	private Ih label218;
	private Ih label219;
	private Ih label220;
	private Ih label221;
	private Ih label222;
	private Ih label223;
	private Ih label224;
	private Ih label225;
	private Ih label226;
	private Ih label227;
	private Ih label228;
	private Ih label229;
	private Ih label230;
	private Ih label231;
	private Ih label232;
	private Ih label233;
	private Ih label234;
	private Ih label235;
	private Ih label236;
	private Ih label237;
	private Ih label238;
	private Ih label239;
	private Ih label240;
	private Ih label241;
	private Ih label242;
	private Ih label243;
	private Ih label244;
	private Ih label245;
	private Ih label246;
	private Ih label247;
	private Ih label248;
	private Ih label249;
	private Ih label250;
	private Ih label251;
	private Ih label252;
	private Ih label253;
	private Ih label254;
	private Ih label255;
	private Ih label256;
	private Ih label257;
	private Ih label258;
	private Ih label259;
	private Ih label260;
	private Ih label261;
	private Ih label262;
	private Ih label263;
	private Ih label264;
	private Ih label265;
	private Ih label266;
	private Ih label267;
	private Ih label268;
	private Ih label269;
	private Ih label270;
	private Ih label271;
	private Ih label272;
	private Ih label273;
	private Ih label274;
	private Ih label275;
	private Ih label276;
	private Ih label277;
	private Ih label278;
	private Ih label279;
	private Ih label280;
	private Ih label281;
	private Ih label282;
	private Ih label283;
	private Ih label284;
	private Ih label285;
	private Ih label286;
	private Ih label287;
	private Ih label288;
	private Ih label289;
	private Ih label290;
	private Ih label291;
	private Ih label292;
	private Ih label293;
	private Ih label294;
	private Ih label295;
	private Ih label296;
	private Ih label297;
	private Ih label298;
	private Ih label299;
	private Ih label300;
	private Ih label301;
	private Ih label302;
	private Ih label303;
	private Ih label304;
	private Ih label305;
	private Ih label306;
	private Ih label307;
	private Ih label308;
	private Ih label309;
	private Ih label310;
	private Ih label311;
	private Ih label312;
	private Ih label313;
	private Ih label314;
	private Ih label315;
	private Ih label316;
	private Ih label317;
	private Ih label318;
	private EJA button44;
	private EJA button45;
	private K1 groupBox15;
	private EJA button46;
	/// <summary>
	/// Clicked from code at the end of the Load handler.
	/// </summary>
	private EJA defaultButton;
	private Ih label319;
	private Ih label320;
	private Ih label321;
	private Ih label322;
	private EJA button47;
	private EJA button48;
	private EJA button49;
	private EJA button50;
	private EJA button51;
	private N7A separator1;
	private EJA button52;
	private EJA button53;
	private EJA button54;
	private EJA button55;
	private EJA button56;
	private N7A separator2;
	private EJA button57;
	private EJA button58;
	private EJA button59;
	private EJA button60;
	private EJA button61;
	private N7A separator3;
	private EJA button62;
	private EJA button63;
	private EJA button64;
	private EJA button65;
	private EJA button66;
	private N7A separator4;
	private Ih label323;
	private EJA button67;
	private b8C textBox10;
	private EJA button68;
	private EJA button69;
	private EJA button70;
	private EJA button71;
	private EJA button72;
	private Ih label324;
	private EJA button73;
	private EJA button74;
	private EJA button75;
	private EJA button76;
	private EJA button77;
	private N7A separator5;
	private Ih label325;
	private EJA button78;
	private EJA button79;
	private EJA button80;
	private EJA button81;
	private EJA button82;
	private N7A separator6;
	private EJA button83;
	private b8C textBox11;
	private Ih label326;
	private Ih label327;
	private Ih label328;
	private Ih label329;
	private EJA button84;
	private EJA button85;
	private EJA button86;
	private EJA button87;
	private EJA button88;
	private N7A separator7;
	private EJA button89;
	private EJA button90;
	private EJA button91;
	private EJA button92;
	private EJA button93;
	private N7A separator8;
	private EJA button94;
	private EJA button95;
	private EJA button96;
	private EJA button97;
	private EJA button98;
	private N7A separator9;
	private EJA button99;
	private EJA button100;
	private EJA button101;
	private EJA button102;
	private EJA button103;
	private N7A separator10;
	private Ih label330;
	private EJA button104;
	private EJA button105;
	private EJA button106;
	private EJA button107;
	private EJA button108;
	private N7A separator11;
	private EJA button109;
	private b8C textBox12;
	private EJA button110;
	private EJA button111;
	private EJA button112;
	private EJA button113;
	private EJA button114;
	private N7A separator12;
	private EJA button115;
	private EJA button116;
	private EJA button117;
	private EJA button118;
	private EJA button119;
	private N7A separator13;
	private EJA button120;
	private EJA button121;
	private EJA button122;
	private EJA button123;
	private EJA button124;
	private N7A separator14;
	private EJA button125;
	private EJA button126;
	private EJA button127;
	private EJA button128;
	private EJA button129;
	private N7A separator15;
	private Ih label331;
	private EJA button130;
	private K1 groupBox16;
	private EJA button131;
	private EJA button132;
	private EJA button133;
	private EJA button134;
	private EJA button135;
	private EJA button136;
	private EJA button137;
	private EJA button138;
	private EJA button139;
	private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
	private System.Windows.Forms.Panel panel1;
	private System.Windows.Forms.Panel panel2;
	private EJA button140;
	private EJA button141;
	private EJA button142;
	private EJA button143;
	private EJA button144;
	private EJA button145;
	private EJA button146;
	private EJA button147;
	/// <summary>
	/// Height switches between 670 and 255 in UpdateSituationLayout, depending on the profile and
	/// situation.
	/// </summary>
	private K1 situationGroupBox;
	private Ih label332;
	private Ih label333;
	private Ih label334;
	private Ih label335;
	private Ih label336;
	private Ih label337;
	private Ih label338;
	private Ih label339;
	private Ih label340;
	private Ih label341;
	private Ih label342;
	private Ih label343;
	private Ih label344;
	private Ih label345;
	private Ih label346;
	private Ih label347;
	private Ih label348;
	private Ih label349;
	private Ih label350;
	private Ih label351;
	private Ih label352;
	private Ih label353;
	private Ih label354;
	private Ih label355;
	private Ih label356;
	private Ih label357;
	private Ih label358;
	private Ih label359;
	private Ih label360;
	private Ih label361;
	private Ih label362;
	private Ih label363;
	private Ih label364;
	private Ih label365;
	private Ih label366;
	private Ih label367;
	private Ih label368;
	private Ih label369;
	private Ih label370;
	private Ih label371;
	private Ih label372;
	private Ih label373;
	private Ih label374;
	private Ih label375;
	private Ih label376;
	private Ih label377;
	private Ih label378;
	private Ih label379;
	private Ih label380;
	private Ih label381;
	private Ih label382;
	private Ih label383;
	private Ih label384;
	private Ih label385;
	private Ih label386;
	private EJA button148;
	private Ih label387;
	private K1 groupBox17;
	private EJA button149;
	private EJA button150;
	private Ih label388;
	private EJA button151;
	private Ih label389;
	private Ih label390;
	private Ih label391;
	private Ih label392;
	private Ih label393;
	private Ih label394;
	private Ih label395;
	private K1 groupBox18;
	private EJA button152;
	private EJA button153;
	private Ih label396;
	private Ih label397;
	private EJA button154;
	private EJA button155;
	private EJA button156;
	private EJA button157;
	private EJA button158;
	private EJA button159;
	private EJA button160;
	private EJA button161;
	private EJA button162;
	private b8C textBox13;
	private EJA button163;
	private EJA button164;
	private b8C textBox14;
	private EJA button165;
	private EJA button166;
	private b8C textBox15;
	private EJA button167;
	private EJA button168;
	private b8C textBox16;
	private EJA button169;
	private EJA button170;
	private Ih label398;
	private Ih label399;
	private EJA button171;
	private EJA button172;
	private Ih label400;
	private EJA button173;
	private EJA button174;
	private Ih label401;
	private K1 groupBox19;
	private Ih label402;
	private Ih label403;
	private a1b extraControl1;
	private EJA button175;
	private K1 groupBox20;
	private EJA button176;
	private EJA button177;
	private EJA button178;
	private EJA button179;
	/// <summary>
	/// Passed to fu.Zpb for a bOC profile and to fu.cel otherwise.
	/// </summary>
	private EJA profileButton;
	private K1 groupBox21;
	/// <summary>
	/// Gets index 0 in Load only when it holds items.
	/// </summary>
	private aec comboBox1;
	private b8C textBox17;
	private Ih unitLabel5;
	private Ih label404;
	private b8C textBox18;
	private Ih unitLabel8;
	private Ih label405;
	private b8C textBox19;
	private Ih unitLabel7;
	private Ih label406;
	private b8C textBox20;
	private Ih unitLabel6;
	private Ih label407;
	private Ih label408;
	private EJA button180;
	private EJA button181;
	/// <summary>
	/// Set to index 1 in Load without a count check.
	/// </summary>
	private aec comboBox2;
	private Ih label409;
	private Ih label410;
	private Ih label411;
	private Ih label412;
	private b8C textBox21;
	private Ih unitLabel4;
	private thb extraControl2;
	private Ih label413;
	private Ih label414;
	private Ih label415;
	private Ih label416;
	/// <summary>
	/// Height is set by UpdateProfileLayout: 530 for a bOC profile and 515 otherwise.
	/// </summary>
	private K1 controlsGroupBox;
	private EJA button182;
	private EJA button183;
	private EJA button184;
	private EJA button185;
	private EJA button186;
	private EJA button187;
	private EJA button188;
	private EJA button189;
	private EJA button190;
	private EJA button191;
	private EJA button192;
	/// <summary>
	/// Top is set by UpdateProfileLayout: 330 for a bOC profile and 610 otherwise.
	/// </summary>
	private EJA bottomButton;
	/// <summary>
	/// Left and Width are computed from situationGroupBox.Width in UpdateSituationLayout.
	/// </summary>
	private EJA centerButton;
	private EJA button193;
	private EJA button194;
	private Ih unitLabel1;
	/// <summary>
	/// Validated by L5A.jab. UpdateUnits sets its OP and M4 from the unit setting.
	/// </summary>
	private b8C valueTextBox;
	/// <summary>
	/// In the Asd layout, centerButton's position and width are derived from this button's Left and
	/// Width.
	/// </summary>
	private EJA leftButton;
	private EJA button195;
	private EJA button196;
	private EJA button197;
	private EJA button198;
	/// <summary>
	/// Its Width is subtracted from the group width when sizing centerButton in the Asd layout.
	/// </summary>
	private EJA rightButton;
}
