/*
 * Sets up a ThemedControl subclass that holds fourteen readonly collaborator fields, eleven
 * mutable state fields and a long run of control references. The constructor fills the readonly
 * fields in a fixed order. First come thirteen values read through their types' static members:
 * MetarService.Instance, then lj on each of the others. Next, only outside design mode, it makes a
 * single call to atB.AKB, then calls Dc(). Last, it builds a new ControlVisibility from
 * DesignMode, Title and a flag made by comparing a Module1.qp<int> result with zero. The
 * constructor's own statements never assign the control fields or the mutable state fields, so
 * those begin at their default values.
 */
using System.ComponentModel;
using System.Windows.Forms;

internal partial class DesignSurfaceForm : ThemedControl
{
    /// <summary>
    /// Unlike the service fields below, this one is neither readonly nor set by the constructor,
    /// and it has no initializer. It therefore holds null until some other assignment runs. Any
    /// code that calls a member on it must allow for that null, or it will throw
    /// NullReferenceException.
    /// </summary>
    private Notifications notifications;

    /// <summary>
    /// Assigned once, as the first statement of the constructor, from MetarService.Instance. It is
    /// the only collaborator read through Instance; every other collaborator is read through a
    /// member named lj. Because the field is readonly, only a constructor or an initializer can set
    /// it. If MetarService.Instance later refers to something else, this form still keeps the value
    /// it read during construction.
    /// </summary>
    private readonly MetarService metarService;

    /// <summary>
    /// First of ten numbered service fields, service1 through service10, each of a different type.
    /// The constructor assigns them in number order, each from its type's static lj member. Each
    /// field is readonly, so whatever lj held at that moment, including an unset or default value,
    /// stays in the field for the instance's whole life. Reassigning lj afterwards changes nothing
    /// here.
    /// </summary>
    private readonly keA service1;

    private readonly AWd service2;

    private readonly QYB service3;

    private readonly Zz service4;

    private readonly acA service5;

    private readonly gj service6;

    private readonly a6A service7;

    private readonly Wc service8;

    private readonly LUc service9;

    /// <summary>
    /// Last of the ten numbered services. It is read from fab.lj just before dialogService, so when
    /// the constructor reaches the conditional call and Dc(), every numbered service already holds
    /// its value.
    /// </summary>
    private readonly fab service10;

    /// <summary>
    /// Read from DialogService.lj right after the ten numbered services, with the same rules as
    /// they follow: it is set once in the constructor and cannot be replaced afterwards.
    /// </summary>
    private readonly DialogService dialogService;

    /// <summary>
    /// The last of the thirteen collaborators read from a static member. It is assigned before the
    /// design-mode check, so it already holds its value by the time atB.AKB or Dc() runs.
    /// </summary>
    private readonly ChecksumService checksumService;

    /// <summary>
    /// The only readonly field built with new instead of read from a static member, and the
    /// constructor's final assignment. Because it is set after Dc() returns, it is still null for
    /// the whole time Dc() is running. Anything reached from Dc() that dereferences it would throw.
    /// </summary>
    private readonly ControlVisibility controlVisibility;

    /// <summary>
    /// Has no initializer and is not set by the constructor, so it starts at the default value of
    /// sFB. Code that reads it before any assignment sees that default rather than a chosen state.
    /// </summary>
    private sFB currentState;

    /// <summary>
    /// Like currentState, this starts at the default value of its type, because neither an
    /// initializer nor the constructor assigns it.
    /// </summary>
    private ig currentItem;

    /// <summary>
    /// This string and the two after it start as null, not as empty strings, since nothing here
    /// assigns them. Reading Length or calling an instance method on one before it is set throws
    /// NullReferenceException. string.IsNullOrEmpty covers both the unset case and the empty case.
    /// </summary>
    private string firstText;

    private string secondText;

    private string thirdText;

    /// <summary>
    /// Starts at 0 because the field has no initializer. In an unchecked context, adding 1 at
    /// int.MaxValue wraps around: 2147483647 + 1 gives -2147483648. Any code that compares it
    /// against a limit has to allow for that.
    /// </summary>
    private int counter;

    /// <summary>
    /// This flag and the next two start as false, because the constructor never sets them and the
    /// fields have no initializers.
    /// </summary>
    private bool flag1;

    private bool flag2;

    private bool flag3;

    /// <summary>
    /// Typed as System.ComponentModel.IContainer, which is why that namespace is imported. It has
    /// no initializer, and the constructor's own statements do not assign it, so it holds null
    /// until set.
    /// </summary>
    private IContainer components;

    /// <summary>
    /// From here down to the constructor, the fields are control references: group panels, caption
    /// labels, input boxes, action controls, option buttons, selectors and several other control
    /// types. None of them is assigned by the constructor's own statements. Each is null until
    /// something sets it, and calling a member on one before then throws NullReferenceException.
    /// </summary>
    private GroupPanel groupPanel1;

    private CaptionLabel captionLabel2;

    private InputBox inputBox3;

    private CaptionLabel captionLabel4;

    private InputBox inputBox5;

    private CaptionLabel captionLabel6;

    private GroupPanel groupPanel7;

    private GMd control8;

    private sBb control9;

    private CaptionLabel captionLabel10;

    private CaptionLabel captionLabel11;

    private CaptionLabel captionLabel12;

    private h9c control13;

    private GroupPanel groupPanel14;

    private ActionControl actionControl15;

    private ActionControl actionControl16;

    private NE control17;

    private hID control18;

    private hID control19;

    private hID control20;

    private GroupPanel groupPanel21;

    private GMd control22;

    private GMd control23;

    private GMd control24;

    private CaptionLabel captionLabel25;

    private GroupPanel groupPanel26;

    private CaptionLabel captionLabel27;

    private CaptionLabel captionLabel28;

    private InputBox inputBox29;

    private InputBox inputBox30;

    private CaptionLabel captionLabel31;

    private h9c control32;

    private CaptionLabel captionLabel33;

    private h9c control34;

    private GroupPanel groupPanel35;

    private CaptionLabel captionLabel36;

    private GroupPanel groupPanel37;

    private GroupPanel groupPanel38;

    private CaptionLabel captionLabel39;

    private InputBox inputBox40;

    private CaptionLabel captionLabel41;

    private InputBox inputBox42;

    private CaptionLabel captionLabel43;

    private InputBox inputBox44;

    private CaptionLabel captionLabel45;

    private InputBox inputBox46;

    private CaptionLabel captionLabel47;

    private CaptionLabel captionLabel48;

    private InputBox inputBox49;

    private CaptionLabel captionLabel50;

    private InputBox inputBox51;

    private CaptionLabel captionLabel52;

    private InputBox inputBox53;

    private CaptionLabel captionLabel54;

    private ActionControl actionControl55;

    private ActionControl actionControl56;

    private ActionControl actionControl57;

    private cKd control58;

    private h9c control59;

    private h9c control60;

    private h9c control61;

    private h9c control62;

    private h9c control63;

    private h9c control64;

    private h9c control65;

    private h9c control66;

    private h9c control67;

    private h9c control68;

    private h9c control69;

    private h9c control70;

    private CaptionLabel captionLabel71;

    private CaptionLabel captionLabel72;

    private InputBox inputBox73;

    private ActionControl actionControl74;

    private ActionControl actionControl75;

    private ActionControl actionControl76;

    private ActionControl actionControl77;

    private InputBox inputBox78;

    private ActionControl actionControl79;

    private ActionControl actionControl80;

    private InputBox inputBox81;

    private ActionControl actionControl82;

    private ActionControl actionControl83;

    private InputBox inputBox84;

    private InputBox inputBox85;

    private InputBox inputBox86;

    private InputBox inputBox87;

    private InputBox inputBox88;

    private InputBox inputBox89;

    private InputBox inputBox90;

    private CaptionLabel captionLabel91;

    private InputBox inputBox92;

    private ActionControl actionControl93;

    private ActionControl actionControl94;

    private ActionControl actionControl95;

    private ActionControl actionControl96;

    private ActionControl actionControl97;

    private ActionControl actionControl98;

    private ActionControl actionControl99;

    private ActionControl actionControl100;

    private ActionControl actionControl101;

    private ActionControl actionControl102;

    private ActionControl actionControl103;

    private ActionControl actionControl104;

    private ActionControl actionControl105;

    private ActionControl actionControl106;

    private ActionControl actionControl107;

    private ActionControl actionControl108;

    private ActionControl actionControl109;

    private CaptionLabel captionLabel110;

    private ActionControl actionControl111;

    private h9c control112;

    private h9c control113;

    private h9c control114;

    private CaptionLabel captionLabel115;

    private OptionButton optionButton116;

    private OptionButton optionButton117;

    private OptionButton optionButton118;

    private hID control119;

    private GMd control120;

    private GMd control121;

    private GMd control122;

    private GMd control123;

    private GroupPanel groupPanel124;

    private GMd control125;

    private GMd control126;

    private GMd control127;

    private GroupPanel groupPanel128;

    private CaptionLabel captionLabel129;

    private InputBox inputBox130;

    private CaptionLabel captionLabel131;

    private CaptionLabel captionLabel132;

    private InputBox inputBox133;

    private CaptionLabel captionLabel134;

    private CaptionLabel captionLabel135;

    private InputBox inputBox136;

    private CaptionLabel captionLabel137;

    private CaptionLabel captionLabel138;

    private InputBox inputBox139;

    private CaptionLabel captionLabel140;

    private GroupPanel groupPanel141;

    private CaptionLabel captionLabel142;

    private CaptionLabel captionLabel143;

    private CaptionLabel captionLabel144;

    private InputBox inputBox145;

    private CaptionLabel captionLabel146;

    private InputBox inputBox147;

    private CaptionLabel captionLabel148;

    private InputBox inputBox149;

    private CaptionLabel captionLabel150;

    private GroupPanel groupPanel151;

    private CaptionLabel captionLabel152;

    private CaptionLabel captionLabel153;

    private InputBox inputBox154;

    private CaptionLabel captionLabel155;

    private InputBox inputBox156;

    private CaptionLabel captionLabel157;

    private GroupPanel groupPanel158;

    private CaptionLabel captionLabel159;

    private CaptionLabel captionLabel160;

    private InputBox inputBox161;

    private CaptionLabel captionLabel162;

    private InputBox inputBox163;

    private CaptionLabel captionLabel164;

    private GroupPanel groupPanel165;

    private CaptionLabel captionLabel166;

    private CaptionLabel captionLabel167;

    private CaptionLabel captionLabel168;

    private CaptionLabel captionLabel169;

    private InputBox inputBox170;

    private CaptionLabel captionLabel171;

    private InputBox inputBox172;

    private CaptionLabel captionLabel173;

    private InputBox inputBox174;

    private CaptionLabel captionLabel175;

    private InputBox inputBox176;

    private CaptionLabel captionLabel177;

    private hID control178;

    private GroupPanel groupPanel179;

    /// <summary>
    /// TableLayoutPanel comes from System.Windows.Forms, the second import, and it arranges child
    /// controls in a grid of rows and columns. Like the other control fields, it starts as null.
    /// </summary>
    private TableLayoutPanel tableLayoutPanel180;

    private LayoutPanel layoutPanel181;

    private CaptionLabel captionLabel182;

    private InputBox inputBox183;

    private ActionControl actionControl184;

    private CaptionLabel captionLabel185;

    /// <summary>
    /// Unlike the numbered fields around it, this input box has a descriptive name, but it gets no
    /// special treatment: the constructor does not assign it, so it is null until set like the
    /// rest.
    /// </summary>
    private InputBox searchBox;

    private LayoutPanel layoutPanel187;

    private CaptionLabel captionLabel188;

    private ActionControl actionControl189;

    private CaptionLabel captionLabel190;

    private SelectorControl selectorControl191;

    private wQ control192;

    private wQ control193;

    private LayoutPanel layoutPanel194;

    private LayoutPanel layoutPanel195;

    private ActionControl actionControl196;

    private ActionControl actionControl197;

    private GMd control198;

    private ActionControl actionControl199;

    private SelectorControl selectorControl200;

    private CaptionLabel captionLabel201;

    private NE control202;

    private CaptionLabel captionLabel203;

    private h9c control204;

    private h9c control205;

    private h9c control206;

    private h9c control207;

    private h9c control208;

    private h9c control209;

    private h9c control210;

    private h9c control211;

    private h9c control212;

    private h9c control213;

    private h9c control214;

    private GroupPanel groupPanel215;

    private GMd control216;

    private ActionControl actionControl217;

    private GroupPanel groupPanel218;

    private GMd control219;

    private GMd control220;

    private CaptionLabel captionLabel221;

    private CaptionLabel captionLabel222;

    private GMd control223;

    private InputBox inputBox224;

    private GMd control225;

    private CaptionLabel captionLabel226;

    private CaptionLabel captionLabel227;

    private CaptionLabel captionLabel228;

    private InputBox inputBox229;

    private InputBox inputBox230;

    private hID control231;

    private GroupPanel groupPanel232;

    private OptionButton optionButton233;

    private ActionControl actionControl234;

    private InputBox inputBox235;

    private CaptionLabel captionLabel236;

    private CaptionLabel captionLabel237;

    private ActionControl actionControl238;

    private GroupPanel groupPanel239;

    private InputBox inputBox240;

    private CaptionLabel captionLabel241;

    private InputBox inputBox242;

    private CaptionLabel captionLabel243;

    private OptionButton optionButton244;

    private EMD control245;

    private ActionControl actionControl246;

    private ActionControl actionControl247;

    private CaptionLabel captionLabel248;

    private CaptionLabel captionLabel249;

    private ActionControl actionControl250;

    private InputBox inputBox251;

    private CaptionLabel captionLabel252;

    private GroupPanel groupPanel253;

    private CaptionLabel captionLabel254;

    private GroupPanel groupPanel255;

    private InputBox inputBox256;

    private CaptionLabel captionLabel257;

    private OptionButton optionButton258;

    private GroupPanel groupPanel259;

    private OptionButton optionButton260;

    private GroupPanel groupPanel261;

    private CaptionLabel captionLabel262;

    private InputBox inputBox263;

    private OptionButton optionButton264;

    private GMd control265;

    private InputBox inputBox266;

    private CaptionLabel captionLabel267;

    private CaptionLabel captionLabel268;

    private InputBox inputBox269;

    private CaptionLabel captionLabel270;

    private InputBox inputBox271;

    private CaptionLabel captionLabel272;

    private InputBox inputBox273;

    private CaptionLabel captionLabel274;

    private InputBox inputBox275;

    private ActionControl actionControl276;

    private CaptionLabel captionLabel277;

    private InputBox inputBox278;

    private CaptionLabel captionLabel279;

    private CaptionLabel captionLabel280;

    private InputBox inputBox281;

    private CaptionLabel captionLabel282;

    private CaptionLabel captionLabel283;

    private hID control284;

    private CaptionLabel captionLabel285;

    private hID control286;

    private GroupPanel groupPanel287;

    private CaptionLabel captionLabel288;

    private CaptionLabel captionLabel289;

    private InputBox inputBox290;

    private CaptionLabel captionLabel291;

    private InputBox inputBox292;

    private CaptionLabel captionLabel293;

    private hID control294;

    private GroupPanel groupPanel295;

    private ActionControl actionControl296;

    private SelectorControl selectorControl297;

    private GroupPanel groupPanel298;

    private ActionControl actionControl299;

    private InputBox inputBox300;

    private CaptionLabel captionLabel301;

    private CaptionLabel captionLabel302;

    private InputBox inputBox303;

    private CaptionLabel captionLabel304;

    private CaptionLabel captionLabel305;

    private CaptionLabel captionLabel306;

    private InputBox inputBox307;

    private CaptionLabel captionLabel308;

    private CaptionLabel captionLabel309;

    private InputBox inputBox310;

    private CaptionLabel captionLabel311;

    private CaptionLabel captionLabel312;

    private InputBox inputBox313;

    private CaptionLabel captionLabel314;

    private CaptionLabel captionLabel315;

    private InputBox inputBox316;

    private CaptionLabel captionLabel317;

    private hID control318;

    private GroupPanel groupPanel319;

    private InputBox inputBox320;

    private CaptionLabel captionLabel321;

    private InputBox inputBox322;

    private CaptionLabel captionLabel323;

    private CaptionLabel captionLabel324;

    private InputBox inputBox325;

    private CaptionLabel captionLabel326;

    private CaptionLabel captionLabel327;

    private InputBox inputBox328;

    private CaptionLabel captionLabel329;

    private CaptionLabel captionLabel330;

    private CaptionLabel captionLabel331;

    private CaptionLabel captionLabel332;

    private CaptionLabel captionLabel333;

    private CaptionLabel captionLabel334;

    private InputBox inputBox335;

    private InputBox inputBox336;

    private InputBox inputBox337;

    private InputBox inputBox338;

    private CaptionLabel captionLabel339;

    private InputBox inputBox340;

    private CaptionLabel captionLabel341;

    private CaptionLabel captionLabel342;

    private CaptionLabel captionLabel343;

    private CaptionLabel captionLabel344;

    private CaptionLabel captionLabel345;

    private InputBox inputBox346;

    private h9c control347;

    private ActionControl actionControl348;

    private GroupPanel groupPanel349;

    private CaptionLabel captionLabel350;

    private CaptionLabel captionLabel351;

    private InputBox inputBox352;

    private CaptionLabel captionLabel353;

    private h9c control354;

    private h9c control355;

    private ActionControl actionControl356;

    private h9c control357;

    private h9c control358;

    private InputBox inputBox359;

    private ActionControl actionControl360;

    private ActionControl actionControl361;

    private InputBox inputBox362;

    private ActionControl actionControl363;

    private h9c control364;

    private h9c control365;

    private InputBox inputBox366;

    private ActionControl actionControl367;

    private GroupPanel groupPanel368;

    private CaptionLabel captionLabel369;

    private ActionControl actionControl370;

    private InputBox inputBox371;

    private CaptionLabel captionLabel372;

    private ActionControl actionControl373;

    private InputBox inputBox374;

    private h9c control375;

    private h9c control376;

    private InputBox inputBox377;

    private ActionControl actionControl378;

    private ActionControl actionControl379;

    private ActionControl actionControl380;

    private h9c control381;

    private h9c control382;

    private InputBox inputBox383;

    private ActionControl actionControl384;

    private OptionButton optionButton385;

    private h9c control386;

    private h9c control387;

    private InputBox inputBox388;

    private ActionControl actionControl389;

    private ActionControl actionControl390;

    private h9c control391;

    private ActionControl actionControl392;

    private OptionButton optionButton393;

    private OptionButton optionButton394;

    private OptionButton optionButton395;

    private OptionButton optionButton396;

    private OptionButton optionButton397;

    private OptionButton optionButton398;

    private OptionButton optionButton399;

    private OptionButton optionButton400;

    private OptionButton optionButton401;

    private OptionButton optionButton402;

    private OptionButton optionButton403;

    private OptionButton optionButton404;

    private OptionButton optionButton405;

    private OptionButton optionButton406;

    private OptionButton optionButton407;

    private OptionButton optionButton408;

    private GroupPanel groupPanel409;

    private GroupPanel groupPanel410;

    private GroupPanel groupPanel411;

    private GroupPanel groupPanel412;

    private GroupPanel groupPanel413;

    private GroupPanel groupPanel414;

    private GroupPanel groupPanel415;

    private GroupPanel groupPanel416;

    private CaptionLabel captionLabel417;

    private h9c control418;

    private ActionControl actionControl419;

    private ActionControl actionControl420;

    private InputBox inputBox421;

    private CaptionLabel captionLabel422;

    private GMd control423;

    private hID control424;

    private GroupPanel groupPanel425;

    private InputBox inputBox426;

    private CaptionLabel captionLabel427;

    private CaptionLabel captionLabel428;

    private CaptionLabel captionLabel429;

    private CaptionLabel captionLabel430;

    private OptionButton optionButton431;

    private GroupPanel groupPanel432;

    private CaptionLabel captionLabel433;

    private InputBox inputBox434;

    private wQ control435;

    private CaptionLabel captionLabel436;

    private sBb control437;

    private GMd control438;

    private GroupPanel groupPanel439;

    private OptionButton optionButton440;

    private OptionButton optionButton441;

    private OptionButton optionButton442;

    private h9c control443;

    private h9c control444;

    private InputBox inputBox445;

    private ActionControl actionControl446;

    private ActionControl actionControl447;

    private h9c control448;

    private h9c control449;

    private InputBox inputBox450;

    private ActionControl actionControl451;

    private ActionControl actionControl452;

    private h9c control453;

    private h9c control454;

    private InputBox inputBox455;

    private ActionControl actionControl456;

    private ActionControl actionControl457;

    private h9c control458;

    private ActionControl actionControl459;

    private CaptionLabel captionLabel460;

    private CaptionLabel captionLabel461;

    private h9c control462;

    private h9c control463;

    private InputBox inputBox464;

    private ActionControl actionControl465;

    private ActionControl actionControl466;

    private h9c control467;

    private ActionControl actionControl468;

    private CaptionLabel captionLabel469;

    private h9c control470;

    private h9c control471;

    private InputBox inputBox472;

    private ActionControl actionControl473;

    private ActionControl actionControl474;

    private h9c control475;

    private ActionControl actionControl476;

    private h9c control477;

    private h9c control478;

    private InputBox inputBox479;

    private ActionControl actionControl480;

    private ActionControl actionControl481;

    private GroupPanel groupPanel482;

    private CaptionLabel captionLabel483;

    private CaptionLabel captionLabel484;

    private InputBox inputBox485;

    private CaptionLabel captionLabel486;

    private CaptionLabel captionLabel487;

    private CaptionLabel captionLabel488;

    private h9c control489;

    private GroupPanel groupPanel490;

    private OptionButton optionButton491;

    private OptionButton optionButton492;

    private CaptionLabel captionLabel493;

    private InputBox inputBox494;

    private CaptionLabel captionLabel495;

    private GMd control496;

    private hID control497;

    private GroupPanel groupPanel498;

    private OptionButton optionButton499;

    private GMd control500;

    private GroupPanel groupPanel501;

    private OptionButton optionButton502;

    private OptionButton optionButton503;

    private OptionButton optionButton504;

    private sBb control505;

    private CaptionLabel captionLabel506;

    private InputBox inputBox507;

    private CaptionLabel captionLabel508;

    private GroupPanel groupPanel509;

    private GMd control510;

    private GMd control511;

    private GMd control512;

    private CaptionLabel captionLabel513;

    private InputBox inputBox514;

    private CaptionLabel captionLabel515;

    private InputBox inputBox516;

    private CaptionLabel captionLabel517;

    private OptionButton optionButton518;

    private OptionButton optionButton519;

    private OptionButton optionButton520;

    private GMd control521;

    private h9c control522;

    private ActionControl actionControl523;

    private hID control524;

    private GroupPanel groupPanel525;

    private GMd control526;

    private GroupPanel groupPanel527;

    private GroupPanel groupPanel528;

    private CaptionLabel captionLabel529;

    private CaptionLabel captionLabel530;

    private CaptionLabel captionLabel531;

    private CaptionLabel captionLabel532;

    private ActionControl actionControl533;

    private ActionControl actionControl534;

    private ActionControl actionControl535;

    private ActionControl actionControl536;

    private ActionControl actionControl537;

    private ActionControl actionControl538;

    private ActionControl actionControl539;

    private ActionControl actionControl540;

    private CaptionLabel captionLabel541;

    private ActionControl actionControl542;

    private ActionControl actionControl543;

    private OptionButton optionButton544;

    private CaptionLabel captionLabel545;

    private OptionButton optionButton546;

    private ActionControl actionControl547;

    private GroupPanel groupPanel548;

    private GMd control549;

    private h9c control550;

    private ActionControl actionControl551;

    private CaptionLabel captionLabel552;

    private ActionControl actionControl553;

    private InputBox inputBox554;

    private h9c control555;

    private h9c control556;

    private InputBox inputBox557;

    private ActionControl actionControl558;

    private ActionControl actionControl559;

    private CaptionLabel captionLabel560;

    private ActionControl actionControl561;

    private InputBox inputBox562;

    private GroupPanel groupPanel563;

    private GMd control564;

    private GroupPanel groupPanel565;

    private ActionControl actionControl566;

    private ActionControl actionControl567;

    private ActionControl actionControl568;

    private ActionControl actionControl569;

    private CaptionLabel captionLabel570;

    private ActionControl actionControl571;

    private CaptionLabel captionLabel572;

    private ActionControl actionControl573;

    private CaptionLabel captionLabel574;

    private ActionControl actionControl575;

    private ActionControl actionControl576;

    private hID control577;

    private GroupPanel groupPanel578;

    private ActionControl actionControl579;

    private ActionControl actionControl580;

    private ActionControl actionControl581;

    private ActionControl actionControl582;

    private CaptionLabel captionLabel583;

    private ActionControl actionControl584;

    private ActionControl actionControl585;

    private ActionControl actionControl586;

    private GroupPanel groupPanel587;

    private GMd control588;

    private OptionButton optionButton589;

    private OptionButton optionButton590;

    private OptionButton optionButton591;

    private OptionButton optionButton592;

    private GroupPanel groupPanel593;

    private GroupPanel groupPanel594;

    private GroupPanel groupPanel595;

    private GroupPanel groupPanel596;

    private GroupPanel groupPanel597;

    private InputBox inputBox598;

    private ActionControl actionControl599;

    private CaptionLabel captionLabel600;

    private GroupPanel groupPanel601;

    private InputBox inputBox602;

    private ActionControl actionControl603;

    private CaptionLabel captionLabel604;

    private GroupPanel groupPanel605;

    private CaptionLabel captionLabel606;

    private InputBox inputBox607;

    private CaptionLabel captionLabel608;

    private InputBox inputBox609;

    private GroupPanel groupPanel610;

    private OptionButton optionButton611;

    private OptionButton optionButton612;

    private CaptionLabel captionLabel613;

    private hID control614;

    private GroupPanel groupPanel615;

    private CaptionLabel captionLabel616;

    private InputBox inputBox617;

    private CaptionLabel captionLabel618;

    private InputBox inputBox619;

    private GMd control620;

    private CaptionLabel captionLabel621;

    private CaptionLabel captionLabel622;

    private InputBox inputBox623;

    private GMd control624;

    private GMd control625;

    private CaptionLabel captionLabel626;

    private InputBox inputBox627;

    private CaptionLabel captionLabel628;

    private InputBox inputBox629;

    private CaptionLabel captionLabel630;

    private CaptionLabel captionLabel631;

    private GroupPanel groupPanel632;

    private InputBox inputBox633;

    private ActionControl actionControl634;

    private CaptionLabel captionLabel635;

    private OptionButton optionButton636;

    private CaptionLabel captionLabel637;

    private CaptionLabel captionLabel638;

    private CaptionLabel captionLabel639;

    private InputBox inputBox640;

    private GMd control641;

    private GMd control642;

    private GMd control643;

    private ActionControl actionControl644;

    private ActionControl actionControl645;

    private GroupPanel groupPanel646;

    private CaptionLabel captionLabel647;

    private InputBox inputBox648;

    private CaptionLabel captionLabel649;

    private InputBox inputBox650;

    private GroupPanel groupPanel651;

    private InputBox inputBox652;

    private ActionControl actionControl653;

    private CaptionLabel captionLabel654;

    private OptionButton optionButton655;

    private CaptionLabel captionLabel656;

    private GroupPanel groupPanel657;

    private CaptionLabel captionLabel658;

    private InputBox inputBox659;

    private CaptionLabel captionLabel660;

    private InputBox inputBox661;

    private OptionButton optionButton662;

    private GroupPanel groupPanel663;

    private GMd control664;

    private GroupPanel groupPanel665;

    private GMd control666;

    private h9c control667;

    private InputBox inputBox668;

    private ActionControl actionControl669;

    private ActionControl actionControl670;

    private h9c control671;

    private InputBox inputBox672;

    private ActionControl actionControl673;

    private h9c control674;

    private ActionControl actionControl675;

    private h9c control676;

    private InputBox inputBox677;

    private ActionControl actionControl678;

    private h9c control679;

    private ActionControl actionControl680;

    private h9c control681;

    private InputBox inputBox682;

    private ActionControl actionControl683;

    private h9c control684;

    private ActionControl actionControl685;

    private CaptionLabel captionLabel686;

    private CaptionLabel captionLabel687;

    private InputBox inputBox688;

    private GMd control689;

    private GMd control690;

    private GroupPanel groupPanel691;

    private GMd control692;

    private GMd control693;

    private GMd control694;

    private GMd control695;

    private GMd control696;

    private GMd control697;

    private GMd control698;

    private GMd control699;

    private GMd control700;

    private GMd control701;

    private GroupPanel groupPanel702;

    private InputBox inputBox703;

    private CaptionLabel captionLabel704;

    private InputBox inputBox705;

    private CaptionLabel captionLabel706;

    private InputBox inputBox707;

    private CaptionLabel captionLabel708;

    private CaptionLabel captionLabel709;

    private GroupPanel groupPanel710;

    private ActionControl actionControl711;

    private OptionButton optionButton712;

    private OptionButton optionButton713;

    private hID control714;

    private GroupPanel groupPanel715;

    private CaptionLabel captionLabel716;

    private CaptionLabel captionLabel717;

    private InputBox inputBox718;

    private CaptionLabel captionLabel719;

    private InputBox inputBox720;

    private CaptionLabel captionLabel721;

    private GroupPanel groupPanel722;

    private aae control723;

    private JKB control724;

    private ActionControl actionControl725;

    private SelectorControl selectorControl726;

    private CaptionLabel captionLabel727;

    private ActionControl actionControl728;

    private CaptionLabel captionLabel729;

    private CaptionLabel captionLabel730;

    private InputBox inputBox731;

    private CaptionLabel captionLabel732;

    private CaptionLabel captionLabel733;

    private huc control734;

    private ActionControl actionControl735;

    private GroupPanel groupPanel736;

    private GroupPanel groupPanel737;

    private ActionControl actionControl738;

    private ActionControl actionControl739;

    private CaptionLabel captionLabel740;

    private CaptionLabel captionLabel741;

    private InputBox inputBox742;

    private CaptionLabel captionLabel743;

    private GroupPanel groupPanel744;

    private ActionControl actionControl745;

    private GroupPanel groupPanel746;

    private CaptionLabel captionLabel747;

    private InputBox inputBox748;

    private CaptionLabel captionLabel749;

    private InputBox inputBox750;

    private OptionButton optionButton751;

    private OptionButton optionButton752;

    private GroupPanel groupPanel753;

    private CaptionLabel captionLabel754;

    private InputBox inputBox755;

    private CaptionLabel captionLabel756;

    private CaptionLabel captionLabel757;

    private InputBox inputBox758;

    private CaptionLabel captionLabel759;

    private hID control760;

    private GroupPanel groupPanel761;

    private InputBox inputBox762;

    private CaptionLabel captionLabel763;

    private InputBox inputBox764;

    private CaptionLabel captionLabel765;

    private InputBox inputBox766;

    private CaptionLabel captionLabel767;

    private ActionControl actionControl768;

    private GMd control769;

    private CaptionLabel captionLabel770;

    private GMd control771;

    private ActionControl actionControl772;

    private NE control773;

    private hID control774;

    private hID control775;

    private hID control776;

    private hID control777;

    private GroupPanel groupPanel778;

    private GroupPanel groupPanel779;

    private OptionButton optionButton780;

    private OptionButton optionButton781;

    private OptionButton optionButton782;

    private OptionButton optionButton783;

    private OptionButton optionButton784;

    private OptionButton optionButton785;

    private GroupPanel groupPanel786;

    private GroupPanel groupPanel787;

    private GroupPanel groupPanel788;

    private ActionControl actionControl789;

    private ActionControl actionControl790;

    private GroupPanel groupPanel791;

    private wQ control792;

    private CaptionLabel captionLabel793;

    private ActionControl actionControl794;

    private ActionControl actionControl795;

    private CaptionLabel captionLabel796;

    private GMd control797;

    private GMd control798;

    private wQ control799;

    private ActionControl actionControl800;

    private ActionControl actionControl801;

    private ActionControl actionControl802;

    private GMd control803;

    private GroupPanel groupPanel804;

    private GMd control805;

    private GroupPanel groupPanel806;

    private CaptionLabel captionLabel807;

    private ActionControl actionControl808;

    private InputBox inputBox809;

    private CaptionLabel captionLabel810;

    private GMd control811;

    private CaptionLabel captionLabel812;

    private GMd control813;

    private CaptionLabel captionLabel814;

    private GMd control815;

    private GMd control816;

    private hID control817;

    private ActionControl actionControl818;

    private CaptionLabel captionLabel819;

    private ActionControl actionControl820;

    private ActionControl actionControl821;

    private ActionControl actionControl822;

    private ActionControl actionControl823;

    private ActionControl actionControl824;

    private ActionControl actionControl825;

    private ActionControl actionControl826;

    private GMd control827;

    private GMd control828;

    private GMd control829;

    private CaptionLabel captionLabel830;

    private InputBox inputBox831;

    private CaptionLabel captionLabel832;

    private InputBox inputBox833;

    private CaptionLabel captionLabel834;

    private CaptionLabel captionLabel835;

    private InputBox inputBox836;

    private CaptionLabel captionLabel837;

    private CaptionLabel captionLabel838;

    private InputBox inputBox839;

    private GMd control840;

    private GroupPanel groupPanel841;

    private GMd control842;

    private GMd control843;

    private GroupPanel groupPanel844;

    private GMd control845;

    private GMd control846;

    private GroupPanel groupPanel847;

    private ActionControl actionControl848;

    private ActionControl actionControl849;

    private ActionControl actionControl850;

    private GroupPanel groupPanel851;

    private CaptionLabel captionLabel852;

    private GMd control853;

    private ActionControl actionControl854;

    private CaptionLabel captionLabel855;

    private wQ control856;

    private ActionControl actionControl857;

    private ActionControl actionControl858;

    private wQ control859;

    private CaptionLabel captionLabel860;

    private InputBox inputBox861;

    private CaptionLabel captionLabel862;

    private CaptionLabel captionLabel863;

    private hID control864;

    private GroupPanel groupPanel865;

    private GMd control866;

    private GroupPanel groupPanel867;

    private CaptionLabel captionLabel868;

    private CaptionLabel captionLabel869;

    private CaptionLabel captionLabel870;

    private CaptionLabel captionLabel871;

    private CaptionLabel captionLabel872;

    private CaptionLabel captionLabel873;

    private CaptionLabel captionLabel874;

    private CaptionLabel captionLabel875;

    private CaptionLabel captionLabel876;

    private CaptionLabel captionLabel877;

    private CaptionLabel captionLabel878;

    private CaptionLabel captionLabel879;

    private GroupPanel groupPanel880;

    private ActionControl actionControl881;

    private InputBox inputBox882;

    private CaptionLabel captionLabel883;

    private CaptionLabel captionLabel884;

    private InputBox inputBox885;

    private CaptionLabel captionLabel886;

    private CaptionLabel captionLabel887;

    private InputBox inputBox888;

    private CaptionLabel captionLabel889;

    private CaptionLabel captionLabel890;

    private InputBox inputBox891;

    private CaptionLabel captionLabel892;

    private CaptionLabel captionLabel893;

    private InputBox inputBox894;

    private CaptionLabel captionLabel895;

    private CaptionLabel captionLabel896;

    private InputBox inputBox897;

    private CaptionLabel captionLabel898;

    private CaptionLabel captionLabel899;

    private InputBox inputBox900;

    private CaptionLabel captionLabel901;

    private ActionControl actionControl902;

    private GMd control903;

    private GroupPanel groupPanel904;

    private ActionControl actionControl905;

    private ActionControl actionControl906;

    private InputBox inputBox907;

    private CaptionLabel captionLabel908;

    private CaptionLabel captionLabel909;

    private InputBox inputBox910;

    private CaptionLabel captionLabel911;

    private CaptionLabel captionLabel912;

    private InputBox inputBox913;

    private CaptionLabel captionLabel914;

    private CaptionLabel captionLabel915;

    private InputBox inputBox916;

    private CaptionLabel captionLabel917;

    private CaptionLabel captionLabel918;

    private InputBox inputBox919;

    private CaptionLabel captionLabel920;

    private CaptionLabel captionLabel921;

    private InputBox inputBox922;

    private CaptionLabel captionLabel923;

    private CaptionLabel captionLabel924;

    private InputBox inputBox925;

    private CaptionLabel captionLabel926;

    private GMd control927;

    private GroupPanel groupPanel928;

    private ActionControl actionControl929;

    private ActionControl actionControl930;

    private InputBox inputBox931;

    private CaptionLabel captionLabel932;

    private CaptionLabel captionLabel933;

    private InputBox inputBox934;

    private CaptionLabel captionLabel935;

    private CaptionLabel captionLabel936;

    private InputBox inputBox937;

    private CaptionLabel captionLabel938;

    private CaptionLabel captionLabel939;

    private InputBox inputBox940;

    private CaptionLabel captionLabel941;

    private CaptionLabel captionLabel942;

    private InputBox inputBox943;

    private CaptionLabel captionLabel944;

    private CaptionLabel captionLabel945;

    private InputBox inputBox946;

    private CaptionLabel captionLabel947;

    private CaptionLabel captionLabel948;

    private InputBox inputBox949;

    private CaptionLabel captionLabel950;

    private GMd control951;

    private CaptionLabel captionLabel952;

    private GroupPanel groupPanel953;

    private CaptionLabel captionLabel954;

    private h9c control955;

    private ActionControl actionControl956;

    private GMd control957;

    private OptionButton optionButton958;

    private CaptionLabel captionLabel959;

    private GroupPanel groupPanel960;

    private GMd control961;

    private GroupPanel groupPanel962;

    private OptionButton optionButton963;

    private OptionButton optionButton964;

    private GroupPanel groupPanel965;

    private OptionButton optionButton966;

    private OptionButton optionButton967;

    private hID control968;

    private GroupPanel groupPanel969;

    private GroupPanel groupPanel970;

    private CaptionLabel captionLabel971;

    private InputBox inputBox972;

    private CaptionLabel captionLabel973;

    private InputBox inputBox974;

    private hID control975;

    private CaptionLabel captionLabel976;

    private InputBox inputBox977;

    private CaptionLabel captionLabel978;

    private GMd control979;

    private GroupPanel groupPanel980;

    private ActionControl actionControl981;

    private GroupPanel groupPanel982;

    private ActionControl actionControl983;

    private CaptionLabel captionLabel984;

    private InputBox inputBox985;

    private wQ control986;

    private GroupPanel groupPanel987;

    private ActionControl actionControl988;

    private GroupPanel groupPanel989;

    private ActionControl actionControl990;

    private CaptionLabel captionLabel991;

    private InputBox inputBox992;

    private wQ control993;

    private GroupPanel groupPanel994;

    private ActionControl actionControl995;

    private GroupPanel groupPanel996;

    private ActionControl actionControl997;

    private InputBox inputBox998;

    private CaptionLabel captionLabel999;

    private CaptionLabel captionLabel1000;

    private InputBox inputBox1001;

    private wQ control1002;

    private GroupPanel groupPanel1003;

    private ActionControl actionControl1004;

    private InputBox inputBox1005;

    private CaptionLabel captionLabel1006;

    private CaptionLabel captionLabel1007;

    private GMd control1008;

    private GMd control1009;

    private ActionControl actionControl1010;

    private ActionControl actionControl1011;

    private GroupPanel groupPanel1012;

    private GMd control1013;

    private GMd control1014;

    private GMd control1015;

    private GroupPanel groupPanel1016;

    private InputBox inputBox1017;

    private CaptionLabel captionLabel1018;

    private InputBox inputBox1019;

    private CaptionLabel captionLabel1020;

    private OptionButton optionButton1021;

    private OptionButton optionButton1022;

    private OptionButton optionButton1023;

    private GroupPanel groupPanel1024;

    private OptionButton optionButton1025;

    private OptionButton optionButton1026;

    private GroupPanel groupPanel1027;

    private InputBox inputBox1028;

    private CaptionLabel captionLabel1029;

    private InputBox inputBox1030;

    private CaptionLabel captionLabel1031;

    private InputBox inputBox1032;

    private CaptionLabel captionLabel1033;

    private h9c control1034;

    private ActionControl actionControl1035;

    private h9c control1036;

    private ActionControl actionControl1037;

    private GroupPanel groupPanel1038;

    private InputBox inputBox1039;

    private CaptionLabel captionLabel1040;

    private CaptionLabel captionLabel1041;

    private h9c control1042;

    private InputBox inputBox1043;

    private ActionControl actionControl1044;

    private GroupPanel groupPanel1045;

    private GMd control1046;

    private CaptionLabel captionLabel1047;

    private InputBox inputBox1048;

    private CaptionLabel captionLabel1049;

    private GMd control1050;

    private GMd control1051;

    private GMd control1052;

    private GMd control1053;

    private CaptionLabel captionLabel1054;

    private InputBox inputBox1055;

    private CaptionLabel captionLabel1056;

    private CaptionLabel captionLabel1057;

    private GMd control1058;

    private GroupPanel groupPanel1059;

    private ActionControl actionControl1060;

    private ActionControl actionControl1061;

    private GroupPanel groupPanel1062;

    private ActionControl actionControl1063;

    private GroupPanel groupPanel1064;

    private CaptionLabel captionLabel1065;

    private InputBox inputBox1066;

    private CaptionLabel captionLabel1067;

    private SelectorControl selectorControl1068;

    private CaptionLabel captionLabel1069;

    private InputBox inputBox1070;

    private OptionButton optionButton1071;

    private OptionButton optionButton1072;

    private CaptionLabel captionLabel1073;

    private InputBox inputBox1074;

    private CaptionLabel captionLabel1075;

    private SelectorControl selectorControl1076;

    private CaptionLabel captionLabel1077;

    private CaptionLabel captionLabel1078;

    private InputBox inputBox1079;

    private CaptionLabel captionLabel1080;

    private InputBox inputBox1081;

    private InputBox inputBox1082;

    private CaptionLabel captionLabel1083;

    private InputBox inputBox1084;

    private ActionControl actionControl1085;

    private wQ control1086;

    private CaptionLabel captionLabel1087;

    private CaptionLabel captionLabel1088;

    private wQ control1089;

    private CaptionLabel captionLabel1090;

    private CaptionLabel captionLabel1091;

    private h9c control1092;

    private hID control1093;

    private GroupPanel groupPanel1094;

    private InputBox inputBox1095;

    private CaptionLabel captionLabel1096;

    private OptionButton optionButton1097;

    private GroupPanel groupPanel1098;

    private OptionButton optionButton1099;

    private OptionButton optionButton1100;

    private OptionButton optionButton1101;

    private hID control1102;

    private GroupPanel groupPanel1103;

    private CaptionLabel captionLabel1104;

    private CaptionLabel captionLabel1105;

    private wQ control1106;

    private ActionControl actionControl1107;

    private ActionControl actionControl1108;

    private wQ control1109;

    private CaptionLabel captionLabel1110;

    private hID control1111;

    private GMd control1112;

    private GroupPanel groupPanel1113;

    private CaptionLabel captionLabel1114;

    private CaptionLabel captionLabel1115;

    private wQ control1116;

    private ActionControl actionControl1117;

    private ActionControl actionControl1118;

    private wQ control1119;

    private CaptionLabel captionLabel1120;

    private GroupPanel groupPanel1121;

    private GroupPanel groupPanel1122;

    private OptionButton optionButton1123;

    private OptionButton optionButton1124;

    private CaptionLabel captionLabel1125;

    private GMd control1126;

    private OptionButton optionButton1127;

    private OptionButton optionButton1128;

    private GMd control1129;

    private OptionButton optionButton1130;

    private CaptionLabel captionLabel1131;

    private GMd control1132;

    /// <summary>
    /// The last control field. The constructor that follows assigns only the collaborator fields
    /// and controlVisibility; none of the control fields above is assigned in its own statements.
    /// </summary>
    private OptionButton optionButton1133;

    /// <summary>
    /// The steps must stay in this order. The collaborators are read first, so every later step can
    /// use them. The design-mode call and Dc() come next, and ControlVisibility is built last.
    /// Title is read only after Dc() returns, so ControlVisibility receives whatever Title holds at
    /// that point, not its value when the constructor started.
    /// </summary>
    public DesignSurfaceForm()
    {
        // Reads the Instance member once. The field holds that value for the form's lifetime, even
        // if Instance later refers to something else.
        metarService = MetarService.Instance;
        // Each of these ten lines reads its type's lj member exactly once, in the order service1
        // to service10. If one of them is still unset at this moment, the field keeps that unset
        // value, because readonly blocks reassignment outside constructors.
        service1 = keA.lj;
        service2 = AWd.lj;
        service3 = QYB.lj;
        service4 = Zz.lj;
        service5 = acA.lj;
        service6 = gj.lj;
        service7 = a6A.lj;
        service8 = Wc.lj;
        service9 = LUc.lj;
        service10 = fab.lj;
        // Read after the ten numbered services and before the checksum service, so both values are
        // in place before the DesignMode check below.
        dialogService = DialogService.lj;
        checksumService = ChecksumService.lj;
        // DesignMode is the Component property that reports whether the component is sited in
        // design mode. When it is true, !DesignMode is false and the call inside is skipped. When
        // it is false, the call runs once for each instance constructed: creating three forms at
        // run time makes three calls.
        if (!DesignMode)
        {
            // The argument is whatever Module1.qa<string> gives for the fixed constant. It is
            // evaluated afresh each time this line runs, and it is passed straight to atB.AKB
            // without being stored in a field.
            atB.AKB(Module1.qa<string>(993283539u));
        }
        // Dc() runs after all thirteen collaborator fields are set and before controlVisibility is
        // assigned. Anything it uses sees the services in place but controlVisibility still null.
        Dc();
        // The third argument turns an int into a bool by comparing it with zero. A result of 0
        // gives false, and any other value, such as 1 or -1, gives true. DesignMode is read here a
        // second time rather than reused from the check above. The new object becomes the final
        // readonly field, set after every other constructor step.
        controlVisibility = new ControlVisibility(DesignMode, Title, Module1.qp<int>(4005457858u) != 0);
    }
}
