using System.Collections.Generic;
using System.Drawing;

[global::AqlaSerializer.SerializableType(ImplicitFields=global::AqlaSerializer.ImplicitFieldsMode.None, EnumPassthru=true)]
internal class MapStyleConfig {

public MapStyleConfig(bool applyDefaults = false)
{
	if (!applyDefaults)
	{
		return;
	}
	IsPrintable = Module1.xf<int>(2291145673u) != 0;
	UseHeightShading = Module1.ws<int>(3943356771u) != 0;
	ShowTraffic = Module1.ws<int>(458507554u) != 0;
	DefaultZoom = Module1.ws<double>(978515405u);
	MaxLabelCount = Module1.wp<int>(768478631u);
	LineWidth = Module1.xa<double>(3320825351u);
	TileSize = Module1.ws<int>(2756535324u);
	ShowLabels = Module1.xf<int>(2291145673u) != 0;
	ShowRoads = Module1.ws<int>(3943356771u) != 0;
	ShowBuildings = Module1.wr<int>(4136959822u) != 0;
	MinZoom = Module1.xa<int>(348862772u);
	MaxZoom = Module1.xa<int>(1002159410u);
	Padding = Module1.xf<int>(2486216060u);
	IsDarkTheme = Module1.wr<int>(4136959822u) != 0;
	FontSize = Module1.ws<int>(2783672617u);
	UseAntialias = Module1.wp<int>(3761960705u) != 0;
	Margin = Module1.xa<int>(1002159410u);
	ShowLegend = Module1.wr<int>(3293658459u) != 0;
	EnableCache = Module1.xf<int>(887652438u) != 0;
	Brightness = Module1.xf<double>(2958155715u);
	ShowGrid = Module1.ws<int>(458507554u) != 0;
	ShowCompass = Module1.wp<int>(3761960705u) != 0;
	ColorDepth = Module1.ws<int>(2756535324u);
	RefreshInterval = Module1.wr<int>(1836624256u);
	MapKind = (MapType)Module1.xf<int>(887652438u);
}

public void ApplyDefaultStyles(ProfileSettings.ThemeKind theme)
{
	AddElementKind(Module1.xf<string>(2886683134u), (ElementKind)Module1.xa<int>(4016362696u));
	AddElementKind(Module1.xf<string>(3733289603u), (ElementKind)Module1.xf<int>(3254970360u));
	AddElementKind(Module1.wr<string>(334056204u), (ElementKind)Module1.xa<int>(3702629010u));
	AddElementKind(Module1.xa<string>(458727779u), (ElementKind)Module1.wp<int>(3761960705u));
	AddElementKind(Module1.ws<string>(3010058881u), (ElementKind)Module1.xf<int>(887652438u));
	AddElementKind(Module1.ws<string>(2839924852u), (ElementKind)Module1.xa<int>(4016362696u));
	AddElementKind(Module1.xa<string>(2566465402u), (ElementKind)Module1.wp<int>(101974455u));
	AddElementKind(Module1.ws<string>(3332795410u), (ElementKind)Module1.wr<int>(4136959822u));
	AddElementKind(Module1.wp<string>(3756161646u), (ElementKind)Module1.ws<int>(458507554u));
	AddElementKind(Module1.ws<string>(3939129042u), (ElementKind)Module1.wr<int>(916024996u));
	AddElementKind(Module1.ws<string>(1276400037u), (ElementKind)Module1.ws<int>(3943356771u));
	AddElementKind(Module1.xf<string>(3816046635u), (ElementKind)Module1.xa<int>(2025745891u));
	AddElementKind(Module1.wr<string>(1129301331u), (ElementKind)Module1.xf<int>(887652438u));
	AddElementKind(Module1.xa<string>(2036302338u), (ElementKind)Module1.xa<int>(3702629010u));
	AddElementKind(Module1.wr<string>(712407601u), (ElementKind)Module1.ws<int>(458507554u));
	AddElementKind(Module1.xf<string>(2010126007u), (ElementKind)Module1.wp<int>(3761960705u));
	AddElementKind(Module1.xf<string>(3171853198u), (ElementKind)Module1.wp<int>(3761960705u));
	AddElementKind(Module1.wp<string>(936387104u), (ElementKind)Module1.ws<int>(458507554u));
	AddElementKind(Module1.wr<string>(487489414u), (ElementKind)Module1.xf<int>(3254970360u));
	AddElementKind(Module1.xf<string>(1960099602u), (ElementKind)Module1.xf<int>(887652438u));
	AddElementKind(Module1.wp<string>(4268895643u), (ElementKind)Module1.wr<int>(916024996u));
	AddIntSetting(Module1.wr<string>(2922089493u), Module1.ws<int>(119611748u));
	AddIntSetting(Module1.ws<string>(3106257785u), Module1.wp<int>(2401287035u));
	AddIntSetting(Module1.ws<string>(2729554417u), Module1.xa<int>(348862772u));
	AddIntSetting(Module1.xa<string>(3695147189u), Module1.xf<int>(569712636u));
	AddIntSetting(Module1.xa<string>(2585166781u), Module1.xa<int>(348862772u));
	ApplyModeStyles(theme);
	AddColorEntry(Module1.ws<string>(3106257785u), Module1.wp<string>(1019052741u), Color.Black);
	AddColorEntry(Module1.wr<string>(1423797497u), Module1.xf<string>(3984640519u), Color.Black);
	AddColorEntry(Module1.xf<string>(3722117579u), Module1.xa<string>(377094981u), Color.DarkGreen);
	AddColorEntry(Module1.xf<string>(3722117579u), Module1.xa<string>(2536491136u), Color.Navy);
	AddColorEntry(Module1.ws<string>(3106257785u), Module1.wp<string>(77970938u), Color.DarkRed);
	AddColorEntry(Module1.xf<string>(3722117579u), Module1.xf<string>(1836298110u), Color.Navy);
	AddColorEntry(Module1.xf<string>(3722117579u), Module1.wr<string>(932852513u), Color.DarkRed);
	AddColorEntry(Module1.xf<string>(3722117579u), Module1.xf<string>(1677328209u), Color.DarkGreen);
	AddColorEntry(Module1.wp<string>(1478120028u), Module1.wr<string>(12253253u), Color.DarkRed);
	AddColorEntry(Module1.wp<string>(1478120028u), Module1.wr<string>(2745581664u), Color.DarkGreen);
	AddColorEntry(Module1.xa<string>(992673337u), Module1.wp<string>(2771216651u), Color.Navy);
	AddColorEntry(Module1.wr<string>(1423797497u), Module1.wp<string>(1154169812u), Color.Orange);
	AddColorEntry(Module1.xf<string>(3722117579u), Module1.wp<string>(215530902u), Color.Green);
	AddColorEntry(Module1.ws<string>(3106257785u), Module1.xa<string>(203403087u), Color.LightGreen);
	AddColorEntry(Module1.xa<string>(992673337u), Module1.wp<string>(668097841u), Color.Gray);
	AddColorEntry(Module1.ws<string>(3106257785u), Module1.wr<string>(435945426u), Color.Blue);
	AddColorEntry(Module1.ws<string>(3106257785u), Module1.wp<string>(4238363464u), Color.Gray);
	AddColorEntry(Module1.xa<string>(992673337u), Module1.wp<string>(1954812449u), Color.Black);
	AddColorEntry(Module1.xf<string>(3722117579u), Module1.ws<string>(502717268u), Color.Yellow);
	AddColorEntry(Module1.wp<string>(1478120028u), Module1.xa<string>(3115193349u), Color.Yellow);
	AddColorEntry(Module1.wr<string>(1423797497u), Module1.wr<string>(513243323u), Color.Blue);
	AddColorEntry(Module1.xa<string>(992673337u), Module1.ws<string>(2167662636u), Color.Blue);
	AddColorEntry(Module1.wr<string>(1423797497u), Module1.ws<string>(246338234u), Color.Gray);
	AddColorEntry(Module1.ws<string>(3106257785u), Module1.wp<string>(2785987265u), Color.Black);
	AddColorEntry(Module1.ws<string>(3106257785u), Module1.ws<string>(660849164u), Color.Black);
	AddColorEntry(Module1.xa<string>(992673337u), Module1.xf<string>(2273212763u), Color.LightGreen);
	AddColorEntry(Module1.xf<string>(3722117579u), Module1.wp<string>(4293694100u), Color.Blue);
	AddColorEntry(Module1.wr<string>(1423797497u), Module1.xa<string>(1896998252u), Color.Red);
	AddColorEntry(Module1.wp<string>(1478120028u), Module1.xa<string>(1590377534u), Color.Gray);
	AddColorEntry(Module1.xa<string>(992673337u), Module1.wr<string>(3312866900u), Color.Black);
	AddColorEntry(Module1.wr<string>(1423797497u), Module1.ws<string>(1571308122u), Color.Black);
	AddColorEntry(Module1.wr<string>(1423797497u), Module1.xa<string>(1350123142u), Color.OrangeRed);
	AddColorEntry(Module1.ws<string>(3106257785u), Module1.wr<string>(1702399487u), Color.Black);
	AddColorEntry(Module1.xa<string>(992673337u), Module1.ws<string>(4014744166u), Color.White);
	AddColorEntry(Module1.wp<string>(1478120028u), Module1.xf<string>(1412168707u), Color.Orange);
	AddColorEntry(Module1.wp<string>(1478120028u), Module1.wp<string>(3717265550u), Color.SkyBlue);
	AddColorEntry(Module1.wr<string>(1423797497u), Module1.wr<string>(1513465648u), Color.SkyBlue);
	AddColorEntry(Module1.ws<string>(3106257785u), Module1.wr<string>(3123933061u), Color.SkyBlue);
	AddColorEntry(Module1.wp<string>(1478120028u), Module1.xf<string>(1262141640u), Color.LightGray);
	AddColorEntry(Module1.xf<string>(3722117579u), Module1.ws<string>(2419233763u), Color.Violet);
	AddColorEntry(Module1.wp<string>(1478120028u), Module1.wp<string>(4237372513u), Color.Pink);
	AddColorEntry(Module1.wr<string>(1423797497u), Module1.ws<string>(1628019465u), Color.DeepPink);
	AddColorEntry(Module1.xf<string>(3722117579u), Module1.xa<string>(4214263376u), Color.Black);
	AddColorEntry(Module1.ws<string>(3106257785u), Module1.wp<string>(925461961u), Color.Black);
	AddColorEntry(Module1.wr<string>(1423797497u), Module1.wr<string>(1130463915u), Color.Black);
	AddColorEntry(Module1.wr<string>(1423797497u), Module1.wp<string>(4223038208u), Color.Black);
	AddColorEntry(Module1.xf<string>(3722117579u), Module1.wr<string>(3233188079u), Color.DarkRed);
	AddColorEntry(Module1.ws<string>(3106257785u), Module1.wp<string>(275155659u), Color.Black);
	AddColorEntry(Module1.wr<string>(1423797497u), Module1.xa<string>(667003653u), Color.DarkGreen);
	AddColorEntry(Module1.ws<string>(3106257785u), Module1.xf<string>(470046030u), Color.Black);
	AddColorEntry(Module1.xf<string>(3722117579u), Module1.xa<string>(1149516689u), Color.Navy);
	AddColorEntry(Module1.xf<string>(3722117579u), Module1.xf<string>(2564979138u), Color.Black);
	AddColorEntry(Module1.xa<string>(992673337u), Module1.wr<string>(590541220u), Color.LightGreen);
	AddColorEntry(Module1.xf<string>(3722117579u), Module1.xf<string>(102105897u), Color.LightGreen);
	AddColorEntry(Module1.wp<string>(1478120028u), Module1.xf<string>(65927189u), Color.Black);
	AddColorEntry(Module1.wr<string>(1423797497u), Module1.xa<string>(955797194u), Color.Black);
	AddColorEntry(Module1.xa<string>(992673337u), Module1.xa<string>(1836433591u), Color.Black);
	AddColorEntry(Module1.wp<string>(1478120028u), Module1.wr<string>(1594251297u), Color.LightGreen);
	AddColorEntry(Module1.wp<string>(1478120028u), Module1.ws<string>(569074763u), Color.Turquoise);
	AddColorEntry(Module1.wr<string>(1423797497u), Module1.ws<string>(980841189u), Color.Black);
	AddColorEntry(Module1.ws<string>(3106257785u), Module1.wr<string>(1663411106u), Color.Black);
	AddColorEntry(Module1.xf<string>(3722117579u), Module1.xf<string>(3471552108u), Color.Gray);
	AddColorEntry(Module1.xa<string>(992673337u), Module1.ws<string>(3021410251u), Color.Black);
	AddColorEntry(Module1.xa<string>(992673337u), Module1.wp<string>(649469415u), Color.Black);
	AddColorEntry(Module1.ws<string>(3106257785u), Module1.wp<string>(1318840452u), Color.Black);
	AddColorEntry(Module1.wr<string>(1423797497u), Module1.ws<string>(2695596252u), Color.Black);
	AddColorEntry(Module1.wp<string>(1478120028u), Module1.ws<string>(961937408u), Color.Black);
	AddColorEntry(Module1.wp<string>(1478120028u), Module1.wp<string>(1753769916u), Color.Black);
	AddColorEntry(Module1.xa<string>(992673337u), Module1.wp<string>(4253134078u), Color.Black);
	AddColorEntry(Module1.xf<string>(3722117579u), Module1.wp<string>(211673090u), Color.DarkOrange);
	AddColorEntry(Module1.xa<string>(992673337u), Module1.xf<string>(1909088972u), Color.Black);
	AddColorEntry(Module1.xa<string>(992673337u), Module1.ws<string>(1678908834u), Color.Black);
	AddColorEntry(Module1.wp<string>(1478120028u), Module1.xf<string>(3096360589u), Color.Black);
	AddColorEntry(Module1.xa<string>(992673337u), Module1.wr<string>(4120667634u), Color.Black);
	AddColorEntry(Module1.wp<string>(1478120028u), Module1.xf<string>(2263207482u), Color.LightGray);
	AddColorEntry(Module1.wp<string>(1478120028u), Module1.wr<string>(2740931328u), Color.White);
	AddColorEntry(Module1.xa<string>(2102653745u), Module1.wp<string>(1019052741u), Color.Black);
	AddColorEntry(Module1.ws<string>(2729554417u), Module1.wp<string>(1441075160u), Color.Black);
	AddColorEntry(Module1.xf<string>(3038991539u), Module1.xf<string>(1264895535u), Color.DarkGreen);
	AddColorEntry(Module1.xa<string>(2102653745u), Module1.wp<string>(2633656687u), Color.Navy);
	AddColorEntry(Module1.wp<string>(1115273716u), Module1.wp<string>(77970938u), Color.DarkRed);
	AddColorEntry(Module1.ws<string>(2729554417u), Module1.xa<string>(2802574794u), Color.Navy);
	AddColorEntry(Module1.ws<string>(2729554417u), Module1.xf<string>(2678394051u), Color.DarkRed);
	AddColorEntry(Module1.xa<string>(2102653745u), Module1.wp<string>(563051958u), Color.DarkGreen);
	AddColorEntry(Module1.xa<string>(2102653745u), Module1.xa<string>(1776984061u), Color.DarkRed);
	AddColorEntry(Module1.wr<string>(810064657u), Module1.ws<string>(2019176892u), Color.DarkGreen);
	AddColorEntry(Module1.ws<string>(2729554417u), Module1.ws<string>(1642473524u), Color.Navy);
	AddColorEntry(Module1.ws<string>(2729554417u), Module1.ws<string>(2566014289u), Color.Yellow);
	AddColorEntry(Module1.xa<string>(2102653745u), Module1.ws<string>(2829294971u), Color.Blue);
	AddColorEntry(Module1.wp<string>(1115273716u), Module1.xa<string>(203403087u), Color.LightSlateGray);
	AddColorEntry(Module1.wr<string>(810064657u), Module1.xa<string>(3617733986u), Color.Gray);
	AddColorEntry(Module1.wp<string>(1115273716u), Module1.ws<string>(3863513918u), Color.Blue);
	AddColorEntry(Module1.xf<string>(3038991539u), Module1.wp<string>(4238363464u), Color.Gray);
	AddColorEntry(Module1.wp<string>(1115273716u), Module1.xa<string>(3705921074u), Color.Black);
	AddColorEntry(Module1.ws<string>(2729554417u), Module1.ws<string>(502717268u), Color.Yellow);
	AddColorEntry(Module1.ws<string>(2729554417u), Module1.wr<string>(3127420813u), Color.Yellow);
	AddColorEntry(Module1.ws<string>(2729554417u), Module1.xa<string>(2608855299u), Color.Blue);
	AddColorEntry(Module1.xf<string>(3038991539u), Module1.wr<string>(2123710736u), Color.Blue);
	AddColorEntry(Module1.wp<string>(1115273716u), Module1.ws<string>(246338234u), Color.Gray);
	AddColorEntry(Module1.wr<string>(810064657u), Module1.xa<string>(1542727506u), Color.Black);
	AddColorEntry(Module1.xa<string>(2102653745u), Module1.wp<string>(1193738883u), Color.Yellow);
	AddColorEntry(Module1.wr<string>(810064657u), Module1.wr<string>(1238612105u), Color.Violet);
	AddColorEntry(Module1.wr<string>(810064657u), Module1.ws<string>(2186566417u), Color.Blue);
	AddColorEntry(Module1.ws<string>(2729554417u), Module1.wp<string>(3370816755u), Color.Red);
	AddColorEntry(Module1.xa<string>(2102653745u), Module1.xf<string>(700744346u), Color.Gray);
	AddColorEntry(Module1.wr<string>(810064657u), Module1.xf<string>(1654563752u), Color.Black);
	AddColorEntry(Module1.wp<string>(1115273716u), Module1.xa<string>(2797662250u), Color.Black);
	AddColorEntry(Module1.wr<string>(810064657u), Module1.wr<string>(91932074u), Color.OrangeRed);
	AddColorEntry(Module1.xa<string>(2102653745u), Module1.ws<string>(83398431u), Color.Black);
	AddColorEntry(Module1.wp<string>(1115273716u), Module1.wr<string>(3923111988u), Color.Gray);
	AddColorEntry(Module1.xa<string>(2102653745u), Module1.xa<string>(155753059u), Color.DarkMagenta);
	AddColorEntry(Module1.wp<string>(1115273716u), Module1.xa<string>(1397773170u), Color.BlueViolet);
	AddColorEntry(Module1.wp<string>(1115273716u), Module1.wr<string>(3083298377u), Color.DeepPink);
	AddColorEntry(Module1.xa<string>(2102653745u), Module1.ws<string>(2017804640u), Color.White);
	AddColorEntry(Module1.xf<string>(3038991539u), Module1.ws<string>(3111479434u), Color.Black);
	AddColorEntry(Module1.xf<string>(3038991539u), Module1.xa<string>(3814135763u), Color.Black);
	AddColorEntry(Module1.ws<string>(2729554417u), Module1.wr<string>(3693487709u), Color.Black);
	AddColorEntry(Module1.xa<string>(2102653745u), Module1.xa<string>(353269967u), Color.DarkRed);
	AddColorEntry(Module1.ws<string>(2729554417u), Module1.wr<string>(855554616u), Color.Black);
	AddColorEntry(Module1.ws<string>(2729554417u), Module1.ws<string>(4082292261u), Color.DarkGreen);
	AddColorEntry(Module1.xf<string>(3038991539u), Module1.wp<string>(4116565065u), Color.Black);
	AddColorEntry(Module1.xa<string>(2102653745u), Module1.wr<string>(1545422769u), Color.Navy);
	AddColorEntry(Module1.wp<string>(1115273716u), Module1.wr<string>(4124155386u), Color.Black);
	AddColorEntry(Module1.wp<string>(1115273716u), Module1.ws<string>(3373387864u), Color.Violet);
	AddColorEntry(Module1.xa<string>(2102653745u), Module1.xa<string>(4015857347u), Color.Blue);
	AddColorEntry(Module1.ws<string>(2729554417u), Module1.xa<string>(341244455u), Color.Black);
	AddColorEntry(Module1.xf<string>(3038991539u), Module1.xa<string>(955797194u), Color.Yellow);
	AddColorEntry(Module1.xf<string>(3038991539u), Module1.xa<string>(1836433591u), Color.White);
	AddColorEntry(Module1.xf<string>(3038991539u), Module1.ws<string>(1812607553u), Color.LightGreen);
	AddColorEntry(Module1.xa<string>(2102653745u), Module1.xa<string>(1208966219u), Color.Turquoise);
	AddColorEntry(Module1.wr<string>(810064657u), Module1.wr<string>(52943693u), Color.Black);
	AddColorEntry(Module1.wp<string>(1115273716u), Module1.xa<string>(473284158u), Color.Black);
	AddColorEntry(Module1.xa<string>(2102653745u), Module1.xf<string>(3471552108u), Color.Gray);
	AddColorEntry(Module1.ws<string>(2729554417u), Module1.xf<string>(785231937u), Color.Black);
	AddColorEntry(Module1.wp<string>(1115273716u), Module1.wr<string>(3658042836u), Color.Black);
	AddColorEntry(Module1.xf<string>(3038991539u), Module1.xf<string>(1590086723u), Color.Black);
	AddColorEntry(Module1.xa<string>(2102653745u), Module1.wr<string>(896245056u), Color.Black);
	AddColorEntry(Module1.wr<string>(810064657u), Module1.wr<string>(3044309996u), Color.Black);
	AddColorEntry(Module1.xa<string>(2102653745u), Module1.ws<string>(3844610137u), Color.Black);
	AddColorEntry(Module1.wp<string>(1115273716u), Module1.xf<string>(886950121u), Color.Black);
	AddColorEntry(Module1.wr<string>(810064657u), Module1.wr<string>(1432679999u), Color.DarkOrange);
	AddColorEntry(Module1.xa<string>(2102653745u), Module1.wp<string>(105199947u), Color.Black);
	AddColorEntry(Module1.xa<string>(2102653745u), Module1.ws<string>(2928263598u), Color.Gray);
	AddColorEntry(Module1.ws<string>(2729554417u), Module1.xa<string>(2621769932u), Color.Black);
	AddColorEntry(Module1.ws<string>(770422453u), Module1.wp<string>(1019052741u), Color.White);
	AddColorEntry(Module1.ws<string>(770422453u), Module1.wp<string>(1441075160u), Color.White);
	AddColorEntry(Module1.xa<string>(3695147189u), Module1.wr<string>(3080917453u), Color.Lime);
	AddColorEntry(Module1.ws<string>(770422453u), Module1.xa<string>(2536491136u), Color.Cyan);
	AddColorEntry(Module1.xf<string>(1233070911u), Module1.wr<string>(2006884983u), Color.OrangeRed);
	AddColorEntry(Module1.wp<string>(933850560u), Module1.wr<string>(3770785606u), Color.Cyan);
	AddColorEntry(Module1.xa<string>(3695147189u), Module1.wr<string>(932852513u), Color.OrangeRed);
	AddColorEntry(Module1.wp<string>(933850560u), Module1.wr<string>(472552883u), Color.Lime);
	AddColorEntry(Module1.wp<string>(933850560u), Module1.ws<string>(2198775421u), Color.OrangeRed);
	AddColorEntry(Module1.xf<string>(1233070911u), Module1.wp<string>(3134062963u), Color.Lime);
	AddColorEntry(Module1.ws<string>(770422453u), Module1.xa<string>(2427161316u), Color.Cyan);
	AddColorEntry(Module1.wp<string>(933850560u), Module1.wr<string>(2206821553u), Color.Yellow);
	AddColorEntry(Module1.xf<string>(1233070911u), Module1.wp<string>(215530902u), Color.Blue);
	AddColorEntry(Module1.wp<string>(933850560u), Module1.xa<string>(203403087u), Color.LightBlue);
	AddColorEntry(Module1.ws<string>(770422453u), Module1.xf<string>(1627327878u), Color.LightGray);
	AddColorEntry(Module1.xf<string>(1233070911u), Module1.xa<string>(3128107982u), Color.Blue);
	AddColorEntry(Module1.wr<string>(503198237u), Module1.wr<string>(3128583397u), Color.Gray);
	AddColorEntry(Module1.wp<string>(933850560u), Module1.xa<string>(3705921074u), Color.Black);
	AddColorEntry(Module1.xf<string>(1233070911u), Module1.wp<string>(1401848747u), Color.Yellow);
	AddColorEntry(Module1.xf<string>(1233070911u), Module1.wr<string>(3127420813u), Color.Yellow);
	AddColorEntry(Module1.ws<string>(770422453u), Module1.wp<string>(815131006u), Color.Blue);
	AddColorEntry(Module1.wp<string>(933850560u), Module1.wr<string>(2123710736u), Color.Blue);
	AddColorEntry(Module1.wp<string>(933850560u), Module1.wr<string>(1357707270u), Color.LightGray);
	AddColorEntry(Module1.xa<string>(3695147189u), Module1.ws<string>(1948011490u), Color.White);
	AddColorEntry(Module1.wp<string>(933850560u), Module1.ws<string>(660849164u), Color.Yellow);
	AddColorEntry(Module1.ws<string>(770422453u), Module1.xa<string>(2254584553u), Color.Violet);
	AddColorEntry(Module1.wr<string>(503198237u), Module1.xf<string>(2385998675u), Color.Blue);
	AddColorEntry(Module1.xf<string>(1233070911u), Module1.wr<string>(3351176416u), Color.Red);
	AddColorEntry(Module1.wr<string>(503198237u), Module1.xf<string>(700744346u), Color.LightGray);
	AddColorEntry(Module1.wr<string>(503198237u), Module1.xa<string>(4221376344u), Color.White);
	AddColorEntry(Module1.wr<string>(503198237u), Module1.wp<string>(2423140953u), Color.White);
	AddColorEntry(Module1.wp<string>(933850560u), Module1.xa<string>(1350123142u), Color.OrangeRed);
	AddColorEntry(Module1.wr<string>(503198237u), Module1.wr<string>(1702399487u), Color.White);
	AddColorEntry(Module1.xa<string>(3695147189u), Module1.xf<string>(1412168707u), Color.Yellow);
	AddColorEntry(Module1.xa<string>(3695147189u), Module1.ws<string>(1382270312u), Color.LightGray);
	AddColorEntry(Module1.xf<string>(1233070911u), Module1.xa<string>(155753059u), Color.Violet);
	AddColorEntry(Module1.ws<string>(770422453u), Module1.wp<string>(4237372513u), Color.Pink);
	AddColorEntry(Module1.wp<string>(933850560u), Module1.wp<string>(3073883564u), Color.DeepPink);
	AddColorEntry(Module1.wp<string>(933850560u), Module1.xa<string>(4214263376u), Color.White);
	AddColorEntry(Module1.wr<string>(503198237u), Module1.wr<string>(3814963798u), Color.White);
	AddColorEntry(Module1.ws<string>(770422453u), Module1.xf<string>(890792537u), Color.White);
	AddColorEntry(Module1.xf<string>(1233070911u), Module1.ws<string>(1822072053u), Color.White);
	AddColorEntry(Module1.wp<string>(933850560u), Module1.ws<string>(1331945999u), Color.OrangeRed);
	AddColorEntry(Module1.xf<string>(1233070911u), Module1.wp<string>(275155659u), Color.White);
	AddColorEntry(Module1.xf<string>(1233070911u), Module1.wp<string>(2105148784u), Color.Lime);
	AddColorEntry(Module1.xa<string>(3695147189u), Module1.xa<string>(437659642u), Color.White);
	AddColorEntry(Module1.xa<string>(3695147189u), Module1.xa<string>(1149516689u), Color.Cyan);
	AddColorEntry(Module1.wr<string>(503198237u), Module1.wp<string>(3165586093u), Color.White);
	AddColorEntry(Module1.xa<string>(3695147189u), Module1.ws<string>(3373387864u), Color.Violet);
	AddColorEntry(Module1.xa<string>(3695147189u), Module1.ws<string>(2644706883u), Color.Blue);
	AddColorEntry(Module1.wr<string>(503198237u), Module1.xf<string>(65927189u), Color.White);
	AddColorEntry(Module1.xa<string>(3695147189u), Module1.xf<string>(2125310590u), Color.Yellow);
	AddColorEntry(Module1.xf<string>(1233070911u), Module1.ws<string>(267986519u), Color.White);
	AddColorEntry(Module1.wr<string>(503198237u), Module1.ws<string>(1812607553u), Color.LightGreen);
	AddColorEntry(Module1.xf<string>(1233070911u), Module1.ws<string>(569074763u), Color.Turquoise);
	AddColorEntry(Module1.wr<string>(503198237u), Module1.xf<string>(3508793263u), Color.White);
	AddColorEntry(Module1.wr<string>(503198237u), Module1.xf<string>(4032949402u), Color.White);
	AddColorEntry(Module1.ws<string>(770422453u), Module1.xa<string>(3151932996u), Color.LightGray);
	AddColorEntry(Module1.ws<string>(770422453u), Module1.wr<string>(3232081251u), Color.White);
	AddColorEntry(Module1.xf<string>(1233070911u), Module1.xf<string>(3031883560u), Color.White);
	AddColorEntry(Module1.ws<string>(770422453u), Module1.ws<string>(4264943041u), Color.White);
	AddColorEntry(Module1.xa<string>(3695147189u), Module1.xf<string>(1029751876u), Color.White);
	AddColorEntry(Module1.xa<string>(3695147189u), Module1.xf<string>(3911220656u), Color.White);
	AddColorEntry(Module1.ws<string>(770422453u), Module1.wr<string>(3426149145u), Color.White);
	AddColorEntry(Module1.ws<string>(770422453u), Module1.ws<string>(3926047235u), Color.White);
	AddColorEntry(Module1.xf<string>(1233070911u), Module1.ws<string>(1546582367u), Color.DarkOrange);
	AddColorEntry(Module1.wr<string>(503198237u), Module1.ws<string>(3825706356u), Color.White);
	AddColorEntry(Module1.xf<string>(1233070911u), Module1.wp<string>(3524574593u), Color.White);
	AddColorEntry(Module1.xa<string>(3695147189u), Module1.wr<string>(3158271106u), Color.LightGray);
	AddColorEntry(Module1.xf<string>(1233070911u), Module1.ws<string>(3976936604u), Color.Black);
	AddColorEntry(Module1.wr<string>(1116931077u), Module1.xf<string>(1080762506u), Color.White);
	AddColorEntry(Module1.wp<string>(1296696872u), Module1.xf<string>(3984640519u), Color.White);
	AddColorEntry(Module1.wp<string>(1296696872u), Module1.ws<string>(2800951909u), Color.Lime);
	AddColorEntry(Module1.xa<string>(2585166781u), Module1.xf<string>(3033575008u), Color.Cyan);
	AddColorEntry(Module1.xf<string>(1916196951u), Module1.wr<string>(2006884983u), Color.OrangeRed);
	AddColorEntry(Module1.xf<string>(1916196951u), Module1.xf<string>(1836298110u), Color.Cyan);
	AddColorEntry(Module1.wr<string>(1116931077u), Module1.ws<string>(239643457u), Color.OrangeRed);
	AddColorEntry(Module1.wp<string>(1296696872u), Module1.wp<string>(563051958u), Color.Lime);
	AddColorEntry(Module1.wr<string>(1116931077u), Module1.wp<string>(290917224u), Color.OrangeRed);
	AddColorEntry(Module1.ws<string>(1147125821u), Module1.wp<string>(3134062963u), Color.Lime);
	AddColorEntry(Module1.xa<string>(2585166781u), Module1.wr<string>(2131848824u), Color.Cyan);
	AddColorEntry(Module1.ws<string>(1147125821u), Module1.wp<string>(1154169812u), Color.Yellow);
	AddColorEntry(Module1.ws<string>(1147125821u), Module1.xf<string>(2358762801u), Color.Blue);
	AddColorEntry(Module1.xa<string>(2585166781u), Module1.ws<string>(1062278287u), Color.LightBlue);
	AddColorEntry(Module1.wr<string>(1116931077u), Module1.xa<string>(3617733986u), Color.LightGray);
	AddColorEntry(Module1.wp<string>(1296696872u), Module1.wp<string>(3039493573u), Color.Blue);
	AddColorEntry(Module1.wp<string>(1296696872u), Module1.wr<string>(3128583397u), Color.Gray);
	AddColorEntry(Module1.ws<string>(1147125821u), Module1.xf<string>(3200858742u), Color.Black);
	AddColorEntry(Module1.xa<string>(2585166781u), Module1.xa<string>(1726577156u), Color.Yellow);
	AddColorEntry(Module1.xf<string>(1916196951u), Module1.xf<string>(2723949039u), Color.Yellow);
	AddColorEntry(Module1.ws<string>(1147125821u), Module1.xf<string>(2264269929u), Color.Blue);
	AddColorEntry(Module1.xf<string>(1916196951u), Module1.wr<string>(2123710736u), Color.Blue);
	AddColorEntry(Module1.ws<string>(1147125821u), Module1.xf<string>(2910154814u), Color.LightGray);
	AddColorEntry(Module1.xf<string>(1916196951u), Module1.ws<string>(1948011490u), Color.White);
	AddColorEntry(Module1.wp<string>(1296696872u), Module1.xf<string>(1225962932u), Color.Yellow);
	AddColorEntry(Module1.wp<string>(1296696872u), Module1.ws<string>(346679113u), Color.Violet);
	AddColorEntry(Module1.xa<string>(2585166781u), Module1.wr<string>(3427311729u), Color.Blue);
	AddColorEntry(Module1.wr<string>(1116931077u), Module1.wr<string>(3351176416u), Color.Red);
	AddColorEntry(Module1.wr<string>(1116931077u), Module1.xa<string>(1590377534u), Color.LightGray);
	AddColorEntry(Module1.ws<string>(1147125821u), Module1.xf<string>(1654563752u), Color.White);
	AddColorEntry(Module1.xf<string>(1916196951u), Module1.wp<string>(2423140953u), Color.Black);
	AddColorEntry(Module1.wp<string>(1296696872u), Module1.xa<string>(1350123142u), Color.OrangeRed);
	AddColorEntry(Module1.ws<string>(1147125821u), Module1.wp<string>(2257479362u), Color.White);
	AddColorEntry(Module1.wp<string>(1296696872u), Module1.wr<string>(439433178u), Color.Black);
	AddColorEntry(Module1.wr<string>(1116931077u), Module1.wr<string>(4044532321u), Color.Yellow);
	AddColorEntry(Module1.xf<string>(1916196951u), Module1.xa<string>(3005577843u), Color.Navy);
	AddColorEntry(Module1.wp<string>(1296696872u), Module1.ws<string>(3223529868u), Color.Navy);
	AddColorEntry(Module1.xa<string>(2585166781u), Module1.wp<string>(1513158312u), Color.Navy);
	AddColorEntry(Module1.xf<string>(1916196951u), Module1.wp<string>(2754464135u), Color.Gray);
	AddColorEntry(Module1.xa<string>(2585166781u), Module1.wr<string>(2622998747u), Color.Violet);
	AddColorEntry(Module1.wp<string>(1296696872u), Module1.xa<string>(1397773170u), Color.Pink);
	AddColorEntry(Module1.wr<string>(1116931077u), Module1.wr<string>(3083298377u), Color.DeepPink);
	AddColorEntry(Module1.ws<string>(1147125821u), Module1.ws<string>(2017804640u), Color.White);
	AddColorEntry(Module1.wr<string>(1116931077u), Module1.wr<string>(3814963798u), Color.White);
	AddColorEntry(Module1.xa<string>(2585166781u), Module1.wp<string>(2755455086u), Color.White);
	AddColorEntry(Module1.ws<string>(1147125821u), Module1.xf<string>(2238725503u), Color.White);
	AddColorEntry(Module1.wp<string>(1296696872u), Module1.wr<string>(3233188079u), Color.OrangeRed);
	AddColorEntry(Module1.wr<string>(1116931077u), Module1.ws<string>(1350849780u), Color.White);
	AddColorEntry(Module1.wp<string>(1296696872u), Module1.wr<string>(2466022029u), Color.Lime);
	AddColorEntry(Module1.xa<string>(2585166781u), Module1.xf<string>(470046030u), Color.White);
	AddColorEntry(Module1.ws<string>(1147125821u), Module1.xa<string>(1149516689u), Color.Cyan);
	AddColorEntry(Module1.wp<string>(1296696872u), Module1.xa<string>(1293355894u), Color.White);
	AddColorEntry(Module1.wr<string>(1116931077u), Module1.wp<string>(1375162039u), Color.Violet);
	AddColorEntry(Module1.xf<string>(1916196951u), Module1.xa<string>(4015857347u), Color.Blue);
	AddColorEntry(Module1.wp<string>(1296696872u), Module1.wp<string>(574519402u), Color.White);
	AddColorEntry(Module1.ws<string>(1147125821u), Module1.ws<string>(625786106u), Color.Yellow);
	AddColorEntry(Module1.wp<string>(1296696872u), Module1.wr<string>(213352407u), Color.White);
	AddColorEntry(Module1.wp<string>(1296696872u), Module1.xf<string>(2967406531u), Color.LightGreen);
	AddColorEntry(Module1.xf<string>(1916196951u), Module1.ws<string>(569074763u), Color.Turquoise);
	AddColorEntry(Module1.xa<string>(2585166781u), Module1.wr<string>(52943693u), Color.White);
	AddColorEntry(Module1.ws<string>(1147125821u), Module1.xf<string>(4032949402u), Color.White);
	AddColorEntry(Module1.wp<string>(1296696872u), Module1.xa<string>(3151932996u), Color.LightGray);
	AddColorEntry(Module1.wr<string>(1116931077u), Module1.xf<string>(785231937u), Color.White);
	AddColorEntry(Module1.xa<string>(2585166781u), Module1.xf<string>(3031883560u), Color.White);
	AddColorEntry(Module1.wp<string>(1296696872u), Module1.xa<string>(3364564961u), Color.White);
	AddColorEntry(Module1.wr<string>(1116931077u), Module1.wr<string>(896245056u), Color.White);
	AddColorEntry(Module1.xa<string>(2585166781u), Module1.wp<string>(3189393599u), Color.White);
	AddColorEntry(Module1.ws<string>(1147125821u), Module1.xf<string>(4239165739u), Color.White);
	AddColorEntry(Module1.ws<string>(1147125821u), Module1.ws<string>(3926047235u), Color.Black);
	AddColorEntry(Module1.ws<string>(1147125821u), Module1.xa<string>(1306270527u), Color.DarkOrange);
	AddColorEntry(Module1.wr<string>(1116931077u), Module1.ws<string>(3825706356u), Color.White);
	AddColorEntry(Module1.wp<string>(1296696872u), Module1.xa<string>(715542802u), Color.White);
	AddColorEntry(Module1.ws<string>(1147125821u), Module1.wr<string>(2049900591u), Color.White);
	AddColorEntry(Module1.ws<string>(1147125821u), Module1.xa<string>(3273062318u), Color.White);
	AddColorEntry(Module1.xa<string>(2585166781u), Module1.ws<string>(2928263598u), Color.Gray);
	AddColorEntry(Module1.wr<string>(1116931077u), Module1.xa<string>(2621769932u), Color.Black);
	AddIntEntry(Module1.xf<string>(978493543u), Module1.wr<string>(2006707922u), Module1.xf<int>(887652438u));
	AddIntEntry(Module1.xf<string>(978493543u), Module1.ws<string>(2457041325u), Module1.ws<int>(458507554u));
	AddIntEntry(Module1.wp<string>(3978144824u), Module1.wr<string>(3080917453u), Module1.xf<int>(887652438u));
	AddIntEntry(Module1.wp<string>(3978144824u), Module1.ws<string>(2028641392u), Module1.wr<int>(4136959822u));
	AddIntEntry(Module1.ws<string>(905185677u), Module1.wp<string>(77970938u), Module1.ws<int>(458507554u));
	AddIntEntry(Module1.xf<string>(978493543u), Module1.ws<string>(3347789306u), Module1.xf<int>(887652438u));
	AddIntEntry(Module1.xa<string>(1250965997u), Module1.xa<string>(3514431841u), Module1.wr<int>(4136959822u));
	AddIntEntry(Module1.wr<string>(2922089493u), Module1.ws<string>(1030857755u), Module1.wp<int>(3761960705u));
	AddIntEntry(Module1.wp<string>(3978144824u), Module1.wr<string>(12253253u), Module1.ws<int>(458507554u));
	AddIntEntry(Module1.wr<string>(2922089493u), Module1.wr<string>(2745581664u), Module1.xa<int>(3702629010u));
	AddIntEntry(Module1.wp<string>(3978144824u), Module1.xa<string>(2427161316u), Module1.xa<int>(3702629010u));
	AddIntEntry(Module1.xa<string>(1250965997u), Module1.xa<string>(3597706385u), Module1.wr<int>(2526492409u));
	AddIntEntry(Module1.xa<string>(1250965997u), Module1.ws<string>(2829294971u), Module1.ws<int>(2756535324u));
	AddIntEntry(Module1.xa<string>(1250965997u), Module1.wp<string>(3042360434u), Module1.xa<int>(1313888844u));
	AddIntEntry(Module1.ws<string>(905185677u), Module1.ws<string>(4208231698u), Module1.ws<int>(2756535324u));
	AddIntEntry(Module1.xa<string>(1250965997u), Module1.xf<string>(2274275210u), Module1.xf<int>(1449049732u));
	AddIntEntry(Module1.wr<string>(2922089493u), Module1.wr<string>(3128583397u), Module1.wr<int>(455725366u));
	AddIntEntry(Module1.wr<string>(2922089493u), Module1.xf<string>(3200858742u), Module1.xa<int>(1002159410u));
	AddIntEntry(Module1.ws<string>(905185677u), Module1.ws<string>(502717268u), Module1.wr<int>(452237614u));
	AddIntEntry(Module1.wr<string>(2922089493u), Module1.ws<string>(1360289061u), Module1.ws<int>(119611748u));
	AddIntEntry(Module1.xf<string>(978493543u), Module1.xa<string>(2608855299u), Module1.wr<int>(1836624256u));
	AddIntEntry(Module1.xa<string>(1250965997u), Module1.xf<string>(2788426068u), Module1.wr<int>(1836624256u));
	AddIntEntry(Module1.wp<string>(3978144824u), Module1.xa<string>(1245705866u), Module1.wr<int>(2526492409u));
	AddIntEntry(Module1.xf<string>(978493543u), Module1.wr<string>(1621613838u), Module1.wr<int>(2373059199u));
	AddIntEntry(Module1.ws<string>(905185677u), Module1.xf<string>(1225962932u), Module1.ws<int>(1607521439u));
	AddIntEntry(Module1.xa<string>(1250965997u), Module1.ws<string>(346679113u), Module1.wr<int>(2526492409u));
	AddIntEntry(Module1.xf<string>(978493543u), Module1.xf<string>(2385998675u), Module1.wp<int>(646243923u));
	AddIntEntry(Module1.xa<string>(1250965997u), Module1.wp<string>(3370816755u), Module1.ws<int>(1607521439u));
	AddIntEntry(Module1.xf<string>(978493543u), Module1.xa<string>(1590377534u), Module1.ws<int>(2756535324u));
	AddIntEntry(Module1.wp<string>(3978144824u), Module1.ws<string>(2438137544u), Module1.xa<int>(3702629010u));
	AddIntEntry(Module1.wp<string>(3978144824u), Module1.xf<string>(3095298142u), Module1.xa<int>(3702629010u));
	AddIntEntry(Module1.xf<string>(978493543u), Module1.xa<string>(1350123142u), Module1.xf<int>(2534603165u));
	AddIntEntry(Module1.wp<string>(3978144824u), Module1.ws<string>(83398431u), Module1.wp<int>(3761960705u));
	AddIntEntry(Module1.wp<string>(3978144824u), Module1.wp<string>(2057427780u), Module1.ws<int>(458507554u));
	AddIntEntry(Module1.wr<string>(2922089493u), Module1.wp<string>(3978132483u), Module1.xa<int>(4016362696u));
	AddIntEntry(Module1.xf<string>(978493543u), Module1.ws<string>(1660005053u), Module1.xf<int>(3096000459u));
	AddIntEntry(Module1.xf<string>(978493543u), Module1.ws<string>(1382270312u), Module1.wp<int>(1841256002u));
	AddIntEntry(Module1.wr<string>(2922089493u), Module1.xf<string>(3619454281u), Module1.ws<int>(458507554u));
	AddIntEntry(Module1.wr<string>(2922089493u), Module1.ws<string>(3454824962u), Module1.wr<int>(4136959822u));
	AddIntEntry(Module1.ws<string>(905185677u), Module1.ws<string>(1628019465u), Module1.xa<int>(2194525241u));
	AddIntEntry(Module1.ws<string>(905185677u), Module1.wr<string>(3814963798u), Module1.xa<int>(3702629010u));
	AddIntEntry(Module1.wr<string>(2922089493u), Module1.xf<string>(890792537u), Module1.xa<int>(2194525241u));
	AddIntEntry(Module1.xf<string>(978493543u), Module1.xa<string>(2886964469u), Module1.wr<int>(2373059199u));
	AddIntEntry(Module1.xf<string>(978493543u), Module1.xa<string>(353269967u), Module1.xf<int>(3096000459u));
	AddIntEntry(Module1.ws<string>(905185677u), Module1.wr<string>(855554616u), Module1.wp<int>(1841256002u));
	AddIntEntry(Module1.ws<string>(905185677u), Module1.xa<string>(667003653u), Module1.wr<int>(2526492409u));
	AddIntEntry(Module1.xa<string>(1250965997u), Module1.ws<string>(4101196042u), Module1.xf<int>(2534603165u));
	AddIntEntry(Module1.xa<string>(1250965997u), Module1.wp<string>(1560879316u), Module1.wr<int>(2526492409u));
	AddIntEntry(Module1.xa<string>(1250965997u), Module1.xa<string>(1293355894u), Module1.wp<int>(1841256002u));
	AddIntEntry(Module1.xf<string>(978493543u), Module1.ws<string>(3373387864u), Module1.xa<int>(2592648602u));
	AddIntEntry(Module1.xf<string>(978493543u), Module1.ws<string>(2644706883u), Module1.xf<int>(569712636u));
	AddIntEntry(Module1.wr<string>(2922089493u), Module1.xf<string>(65927189u), Module1.xa<int>(638771444u));
	AddIntEntry(Module1.ws<string>(905185677u), Module1.wr<string>(137217094u), Module1.wp<int>(768478631u));
	AddIntEntry(Module1.xf<string>(978493543u), Module1.xa<string>(1836433591u), Module1.wp<int>(768478631u));
	AddIntEntry(Module1.wr<string>(2922089493u), Module1.xa<string>(3405102021u), Module1.ws<int>(1400952100u));
	AddIntEntry(Module1.xa<string>(1250965997u), Module1.ws<string>(3335580302u), Module1.xf<int>(1354556860u));
	AddIntEntry(Module1.xf<string>(978493543u), Module1.xf<string>(3471552108u), Module1.ws<int>(2756535324u));
	AddIntEntry(Module1.wr<string>(2922089493u), Module1.xf<string>(785231937u), Module1.xa<int>(1313888844u));
	AddIntEntry(Module1.ws<string>(905185677u), Module1.wp<string>(649469415u), Module1.xa<int>(638771444u));
	AddIntEntry(Module1.ws<string>(905185677u), Module1.xf<string>(1590086723u), Module1.xa<int>(288298111u));
	AddIntEntry(Module1.wp<string>(3978144824u), Module1.wr<string>(896245056u), Module1.wr<int>(3065252520u));
	AddIntEntry(Module1.xf<string>(978493543u), Module1.xa<string>(3489491696u), Module1.wp<int>(646243923u));
	AddIntEntry(Module1.xa<string>(1250965997u), Module1.xf<string>(4239165739u), Module1.xf<int>(887652438u));
	AddIntEntry(Module1.ws<string>(905185677u), Module1.wp<string>(4253134078u), Module1.xa<int>(3702629010u));
	AddIntEntry(Module1.xa<string>(1250965997u), Module1.wp<string>(211673090u), Module1.wp<int>(646243923u));
	AddIntEntry(Module1.wp<string>(3978144824u), Module1.wr<string>(2122548152u), Module1.wp<int>(3761960705u));
	AddIntEntry(Module1.ws<string>(905185677u), Module1.xa<string>(715542802u), Module1.ws<int>(3943356771u));
	AddIntEntry(Module1.ws<string>(905185677u), Module1.wp<string>(3780947762u), Module1.xf<int>(3096000459u));
	AddIntEntry(Module1.ws<string>(905185677u), Module1.wr<string>(4120667634u), Module1.xf<int>(2534603165u));
	AddIntEntry(Module1.wp<string>(3978144824u), Module1.xf<string>(2263207482u), Module1.ws<int>(1607521439u));
	AddIntEntry(Module1.xa<string>(992673337u), Module1.wp<string>(1019052741u), Module1.ws<int>(458507554u));
	AddIntEntry(Module1.wp<string>(1478120028u), Module1.wr<string>(4001572469u), Module1.ws<int>(458507554u));
	AddIntEntry(Module1.wp<string>(1478120028u), Module1.ws<string>(2800951909u), Module1.xf<int>(887652438u));
	AddIntEntry(Module1.xf<string>(3722117579u), Module1.xf<string>(3033575008u), Module1.wp<int>(3761960705u));
	AddIntEntry(Module1.wp<string>(1478120028u), Module1.wr<string>(2006884983u), Module1.wp<int>(3761960705u));
	AddIntEntry(Module1.xf<string>(3722117579u), Module1.wp<string>(3390872441u), Module1.wr<int>(4136959822u));
	AddIntEntry(Module1.ws<string>(3106257785u), Module1.xf<string>(2678394051u), Module1.wr<int>(4136959822u));
	AddIntEntry(Module1.wr<string>(1423797497u), Module1.wr<string>(472552883u), Module1.ws<int>(458507554u));
	AddIntEntry(Module1.wp<string>(1478120028u), Module1.wr<string>(12253253u), Module1.wr<int>(4136959822u));
	AddIntEntry(Module1.wp<string>(1478120028u), Module1.xf<string>(3762256036u), Module1.xa<int>(3702629010u));
	AddIntEntry(Module1.wr<string>(1423797497u), Module1.wp<string>(2771216651u), Module1.wr<int>(4136959822u));
	AddIntEntry(Module1.wp<string>(1478120028u), Module1.xf<string>(1601154451u), Module1.wp<int>(1931967580u));
	AddIntEntry(Module1.wp<string>(1478120028u), Module1.wr<string>(3588883027u), Module1.xa<int>(1313888844u));
	AddIntEntry(Module1.xf<string>(3722117579u), Module1.wr<string>(2925214831u), Module1.wr<int>(1836624256u));
	AddIntEntry(Module1.wp<string>(1478120028u), Module1.wr<string>(394148158u), Module1.wp<int>(646243923u));
	AddIntEntry(Module1.xa<string>(992673337u), Module1.ws<string>(3863513918u), Module1.ws<int>(2756535324u));
	AddIntEntry(Module1.wr<string>(1423797497u), Module1.ws<string>(3997212637u), Module1.ws<int>(835210922u));
	AddIntEntry(Module1.xa<string>(992673337u), Module1.xf<string>(3200858742u), Module1.xf<int>(4019804022u));
	AddIntEntry(Module1.ws<string>(3106257785u), Module1.xf<string>(3833277228u), Module1.wp<int>(2428952353u));
	AddIntEntry(Module1.ws<string>(3106257785u), Module1.ws<string>(1360289061u), Module1.wr<int>(1220566248u));
	AddIntEntry(Module1.wp<string>(1478120028u), Module1.wp<string>(815131006u), Module1.ws<int>(2756535324u));
	AddIntEntry(Module1.xa<string>(992673337u), Module1.wp<string>(2645124131u), Module1.xf<int>(1449049732u));
	AddIntEntry(Module1.ws<string>(3106257785u), Module1.ws<string>(246338234u), Module1.xa<int>(2194525241u));
	AddIntEntry(Module1.xa<string>(992673337u), Module1.xf<string>(1431116822u), Module1.wp<int>(1841256002u));
	AddIntEntry(Module1.xa<string>(992673337u), Module1.wp<string>(1193738883u), Module1.ws<int>(1607521439u));
	AddIntEntry(Module1.wr<string>(1423797497u), Module1.wp<string>(1681686764u), Module1.wr<int>(2526492409u));
	AddIntEntry(Module1.ws<string>(3106257785u), Module1.xf<string>(2385998675u), Module1.wr<int>(1836624256u));
	AddIntEntry(Module1.ws<string>(3106257785u), Module1.wp<string>(3370816755u), Module1.wr<int>(2373059199u));
	AddIntEntry(Module1.ws<string>(3106257785u), Module1.wr<string>(88444322u), Module1.xa<int>(1313888844u));
	AddIntEntry(Module1.xa<string>(992673337u), Module1.xa<string>(4221376344u), Module1.wr<int>(4136959822u));
	AddIntEntry(Module1.wp<string>(1478120028u), Module1.xf<string>(3095298142u), Module1.ws<int>(458507554u));
	AddIntEntry(Module1.xa<string>(992673337u), Module1.xf<string>(3338755634u), Module1.ws<int>(1607521439u));
	AddIntEntry(Module1.xf<string>(3722117579u), Module1.ws<string>(83398431u), Module1.ws<int>(458507554u));
	AddIntEntry(Module1.ws<string>(3106257785u), Module1.wp<string>(2057427780u), Module1.xf<int>(887652438u));
	AddIntEntry(Module1.xf<string>(3722117579u), Module1.xa<string>(401809116u), Module1.xf<int>(3254970360u));
	AddIntEntry(Module1.xf<string>(3722117579u), Module1.xa<string>(799932477u), Module1.xa<int>(2194525241u));
	AddIntEntry(Module1.xf<string>(3722117579u), Module1.wp<string>(2754464135u), Module1.ws<int>(1607521439u));
	AddIntEntry(Module1.xa<string>(992673337u), Module1.wr<string>(2622998747u), Module1.wp<int>(3761960705u));
	AddIntEntry(Module1.xf<string>(3722117579u), Module1.xf<string>(2993579958u), Module1.xa<int>(3702629010u));
	AddIntEntry(Module1.xf<string>(3722117579u), Module1.xa<string>(2544493225u), Module1.wr<int>(2526492409u));
	AddIntEntry(Module1.ws<string>(3106257785u), Module1.wp<string>(925461961u), Module1.xa<int>(3702629010u));
	AddIntEntry(Module1.wr<string>(1423797497u), Module1.ws<string>(1171251251u), Module1.xf<int>(3096000459u));
	AddIntEntry(Module1.xa<string>(992673337u), Module1.wr<string>(3693487709u), Module1.ws<int>(1607521439u));
	AddIntEntry(Module1.xa<string>(992673337u), Module1.ws<string>(1331945999u), Module1.wr<int>(2526492409u));
	AddIntEntry(Module1.wp<string>(1478120028u), Module1.xf<string>(3960158540u), Module1.wp<int>(1841256002u));
	AddIntEntry(Module1.ws<string>(3106257785u), Module1.xa<string>(667003653u), Module1.wp<int>(1931967580u));
	AddIntEntry(Module1.xa<string>(992673337u), Module1.wp<string>(4116565065u), Module1.ws<int>(1607521439u));
	AddIntEntry(Module1.ws<string>(3106257785u), Module1.xf<string>(1312141971u), Module1.wp<int>(1931967580u));
	AddIntEntry(Module1.xf<string>(3722117579u), Module1.xf<string>(2564979138u), Module1.wr<int>(2373059199u));
	AddIntEntry(Module1.wr<string>(1423797497u), Module1.xf<string>(1665631480u), Module1.xa<int>(2592648602u));
	AddIntEntry(Module1.ws<string>(3106257785u), Module1.wp<string>(2860937278u), Module1.xf<int>(569712636u));
	AddIntEntry(Module1.wr<string>(1423797497u), Module1.xa<string>(341244455u), Module1.wr<int>(3065252520u));
	AddIntEntry(Module1.xf<string>(3722117579u), Module1.xa<string>(955797194u), Module1.ws<int>(948633608u));
	AddIntEntry(Module1.xf<string>(3722117579u), Module1.ws<string>(267986519u), Module1.xf<int>(1496296168u));
	AddIntEntry(Module1.ws<string>(3106257785u), Module1.wp<string>(542996272u), Module1.wp<int>(3793483835u));
	AddIntEntry(Module1.wr<string>(1423797497u), Module1.wr<string>(1663411106u), Module1.xa<int>(638771444u));
	AddIntEntry(Module1.wp<string>(1478120028u), Module1.xf<string>(3471552108u), Module1.wp<int>(646243923u));
	AddIntEntry(Module1.xf<string>(3722117579u), Module1.xf<string>(785231937u), Module1.wr<int>(1836624256u));
	AddIntEntry(Module1.xa<string>(992673337u), Module1.wp<string>(649469415u), Module1.xf<int>(1354556860u));
	AddIntEntry(Module1.wr<string>(1423797497u), Module1.wr<string>(624879265u), Module1.ws<int>(1607521439u));
	AddIntEntry(Module1.wr<string>(1423797497u), Module1.ws<string>(2695596252u), Module1.ws<int>(1400952100u));
	AddIntEntry(Module1.wr<string>(1423797497u), Module1.ws<string>(961937408u), Module1.wp<int>(646243923u));
	AddIntEntry(Module1.ws<string>(3106257785u), Module1.ws<string>(3844610137u), Module1.ws<int>(458507554u));
	AddIntEntry(Module1.xf<string>(3722117579u), Module1.xa<string>(10798723u), Module1.wr<int>(4136959822u));
	AddIntEntry(Module1.wr<string>(1423797497u), Module1.ws<string>(1546582367u), Module1.wp<int>(646243923u));
	AddIntEntry(Module1.xf<string>(3722117579u), Module1.xa<string>(3296887332u), Module1.xa<int>(3702629010u));
	AddIntEntry(Module1.ws<string>(3106257785u), Module1.wp<string>(3524574593u), Module1.wp<int>(2385525470u));
	AddIntEntry(Module1.ws<string>(3106257785u), Module1.wr<string>(2049900591u), Module1.wp<int>(1931967580u));
	AddIntEntry(Module1.xa<string>(992673337u), Module1.xa<string>(3273062318u), Module1.wr<int>(2373059199u));
	AddIntEntry(Module1.ws<string>(3106257785u), Module1.xa<string>(2605057886u), Module1.wr<int>(2373059199u));
	AddIntEntry(Module1.ws<string>(2729554417u), Module1.wr<string>(2006707922u), Module1.ws<int>(458507554u));
	AddIntEntry(Module1.xf<string>(3038991539u), Module1.wr<string>(4001572469u), Module1.xf<int>(887652438u));
	AddIntEntry(Module1.xf<string>(3038991539u), Module1.wp<string>(712951984u), Module1.wp<int>(3761960705u));
	AddIntEntry(Module1.xf<string>(3038991539u), Module1.wr<string>(549850780u), Module1.xa<int>(3702629010u));
	AddIntEntry(Module1.wp<string>(1115273716u), Module1.xf<string>(3875670949u), Module1.wr<int>(4136959822u));
	AddIntEntry(Module1.ws<string>(2729554417u), Module1.wr<string>(3770785606u), Module1.xa<int>(3702629010u));
	AddIntEntry(Module1.ws<string>(2729554417u), Module1.xa<string>(3514431841u), Module1.wp<int>(3761960705u));
	AddIntEntry(Module1.wp<string>(1115273716u), Module1.ws<string>(1030857755u), Module1.ws<int>(458507554u));
	AddIntEntry(Module1.ws<string>(2729554417u), Module1.ws<string>(2198775421u), Module1.ws<int>(458507554u));
	AddIntEntry(Module1.wp<string>(1115273716u), Module1.wr<string>(2745581664u), Module1.ws<int>(458507554u));
	AddIntEntry(Module1.xa<string>(2102653745u), Module1.wp<string>(2771216651u), Module1.wr<int>(4136959822u));
	AddIntEntry(Module1.wp<string>(1115273716u), Module1.xf<string>(1601154451u), Module1.wr<int>(2526492409u));
	AddIntEntry(Module1.ws<string>(2729554417u), Module1.xf<string>(2358762801u), Module1.wp<int>(646243923u));
	AddIntEntry(Module1.ws<string>(2729554417u), Module1.xf<string>(3274278605u), Module1.xa<int>(1313888844u));
	AddIntEntry(Module1.ws<string>(2729554417u), Module1.ws<string>(4208231698u), Module1.xf<int>(1449049732u));
	AddIntEntry(Module1.xf<string>(3038991539u), Module1.wr<string>(435945426u), Module1.ws<int>(2756535324u));
	AddIntEntry(Module1.ws<string>(2729554417u), Module1.xf<string>(3603286135u), Module1.xf<int>(1570778478u));
	AddIntEntry(Module1.xf<string>(3038991539u), Module1.wr<string>(750949934u), Module1.ws<int>(3697607618u));
	AddIntEntry(Module1.xf<string>(3038991539u), Module1.ws<string>(502717268u), Module1.wp<int>(2428952353u));
	AddIntEntry(Module1.xa<string>(2102653745u), Module1.ws<string>(1360289061u), Module1.xa<int>(348862772u));
	AddIntEntry(Module1.wp<string>(1115273716u), Module1.xf<string>(2264269929u), Module1.ws<int>(2756535324u));
	AddIntEntry(Module1.xf<string>(3038991539u), Module1.wr<string>(2123710736u), Module1.wp<int>(646243923u));
	AddIntEntry(Module1.wp<string>(1115273716u), Module1.wp<string>(1828719929u), Module1.wp<int>(1931967580u));
	AddIntEntry(Module1.wr<string>(810064657u), Module1.xf<string>(1431116822u), Module1.xa<int>(288298111u));
	AddIntEntry(Module1.xf<string>(3038991539u), Module1.xf<string>(1225962932u), Module1.xf<int>(2534603165u));
	AddIntEntry(Module1.ws<string>(2729554417u), Module1.ws<string>(346679113u), Module1.xa<int>(2194525241u));
	AddIntEntry(Module1.wp<string>(1115273716u), Module1.ws<string>(2186566417u), Module1.xa<int>(1313888844u));
	AddIntEntry(Module1.wr<string>(810064657u), Module1.ws<string>(2921069372u), Module1.xa<int>(288298111u));
	AddIntEntry(Module1.xf<string>(3038991539u), Module1.wr<string>(88444322u), Module1.xa<int>(1313888844u));
	AddIntEntry(Module1.wp<string>(1115273716u), Module1.wr<string>(3312866900u), Module1.ws<int>(458507554u));
	AddIntEntry(Module1.xa<string>(2102653745u), Module1.wr<string>(2852567270u), Module1.xa<int>(3702629010u));
	AddIntEntry(Module1.wp<string>(1115273716u), Module1.xf<string>(3338755634u), Module1.xa<int>(288298111u));
	AddIntEntry(Module1.wr<string>(810064657u), Module1.wp<string>(2257479362u), Module1.xf<int>(887652438u));
	AddIntEntry(Module1.xf<string>(3038991539u), Module1.ws<string>(1382270312u), Module1.ws<int>(1607521439u));
	AddIntEntry(Module1.ws<string>(2729554417u), Module1.wp<string>(2801748830u), Module1.xf<int>(887652438u));
	AddIntEntry(Module1.wp<string>(1115273716u), Module1.xf<string>(2993579958u), Module1.xa<int>(3702629010u));
	AddIntEntry(Module1.wp<string>(1115273716u), Module1.wr<string>(3083298377u), Module1.wr<int>(2526492409u));
	AddIntEntry(Module1.ws<string>(2729554417u), Module1.wr<string>(3814963798u), Module1.xf<int>(887652438u));
	AddIntEntry(Module1.xf<string>(3038991539u), Module1.xa<string>(3814135763u), Module1.wp<int>(1931967580u));
	AddIntEntry(Module1.xa<string>(2102653745u), Module1.wp<string>(4223038208u), Module1.xa<int>(288298111u));
	AddIntEntry(Module1.wp<string>(1115273716u), Module1.wr<string>(3233188079u), Module1.wp<int>(1931967580u));
	AddIntEntry(Module1.wr<string>(810064657u), Module1.xf<string>(3960158540u), Module1.wp<int>(1841256002u));
	AddIntEntry(Module1.wp<string>(1115273716u), Module1.xf<string>(2434936559u), Module1.ws<int>(2398735737u));
	AddIntEntry(Module1.wp<string>(1115273716u), Module1.xa<string>(437659642u), Module1.xa<int>(288298111u));
	AddIntEntry(Module1.xf<string>(3038991539u), Module1.xf<string>(1312141971u), Module1.ws<int>(2398735737u));
	AddIntEntry(Module1.ws<string>(2729554417u), Module1.wr<string>(4124155386u), Module1.xf<int>(2534603165u));
	AddIntEntry(Module1.ws<string>(2729554417u), Module1.wp<string>(1375162039u), Module1.xa<int>(2592648602u));
	AddIntEntry(Module1.xa<string>(2102653745u), Module1.wr<string>(2618348411u), Module1.xf<int>(569712636u));
	AddIntEntry(Module1.xf<string>(3038991539u), Module1.wr<string>(2046412839u), Module1.xf<int>(1354556860u));
	AddIntEntry(Module1.wr<string>(810064657u), Module1.wp<string>(2984162937u), Module1.xf<int>(1496296168u));
	AddIntEntry(Module1.wp<string>(1115273716u), Module1.wr<string>(213352407u), Module1.xa<int>(2086310552u));
	AddIntEntry(Module1.xf<string>(3038991539u), Module1.wp<string>(542996272u), Module1.wr<int>(3065252520u));
	AddIntEntry(Module1.xf<string>(3038991539u), Module1.xf<string>(4032949402u), Module1.ws<int>(1400952100u));
	AddIntEntry(Module1.xa<string>(2102653745u), Module1.wr<string>(897407640u), Module1.xf<int>(1449049732u));
	AddIntEntry(Module1.wp<string>(1115273716u), Module1.xf<string>(785231937u), Module1.ws<int>(2756535324u));
	AddIntEntry(Module1.wp<string>(1115273716u), Module1.ws<string>(2619981128u), Module1.wp<int>(3793483835u));
	AddIntEntry(Module1.wp<string>(1115273716u), Module1.xf<string>(1590086723u), Module1.xf<int>(2534603165u));
	AddIntEntry(Module1.wp<string>(1115273716u), Module1.wp<string>(3311628307u), Module1.xa<int>(638771444u));
	AddIntEntry(Module1.ws<string>(2729554417u), Module1.xf<string>(3911220656u), Module1.ws<int>(2756535324u));
	AddIntEntry(Module1.wp<string>(1115273716u), Module1.xf<string>(4239165739u), Module1.ws<int>(458507554u));
	AddIntEntry(Module1.xa<string>(2102653745u), Module1.xa<string>(10798723u), Module1.wp<int>(3761960705u));
	AddIntEntry(Module1.wr<string>(810064657u), Module1.wp<string>(211673090u), Module1.xf<int>(1449049732u));
	AddIntEntry(Module1.ws<string>(2729554417u), Module1.xf<string>(1909088972u), Module1.wr<int>(4136959822u));
	AddIntEntry(Module1.ws<string>(2729554417u), Module1.xa<string>(2605057886u), Module1.wp<int>(1841256002u));
	AddIntEntry(Module1.xa<string>(3695147189u), Module1.xf<string>(1080762506u), Module1.ws<int>(458507554u));
	AddIntEntry(Module1.xa<string>(3695147189u), Module1.wp<string>(1441075160u), Module1.xa<int>(3702629010u));
	AddIntEntry(Module1.xa<string>(3695147189u), Module1.xa<string>(377094981u), Module1.ws<int>(458507554u));
	AddIntEntry(Module1.xf<string>(1233070911u), Module1.ws<string>(2028641392u), Module1.xa<int>(3702629010u));
	AddIntEntry(Module1.xf<string>(1233070911u), Module1.wr<string>(2006884983u), Module1.xf<int>(887652438u));
	AddIntEntry(Module1.xa<string>(3695147189u), Module1.ws<string>(3347789306u), Module1.wr<int>(4136959822u));
	AddIntEntry(Module1.xa<string>(3695147189u), Module1.wp<string>(835186692u), Module1.xa<int>(3702629010u));
	AddIntEntry(Module1.wr<string>(503198237u), Module1.wr<string>(472552883u), Module1.ws<int>(458507554u));
	AddIntEntry(Module1.wp<string>(933850560u), Module1.ws<string>(2198775421u), Module1.ws<int>(458507554u));
	AddIntEntry(Module1.wr<string>(503198237u), Module1.wr<string>(2745581664u), Module1.wp<int>(3761960705u));
	AddIntEntry(Module1.ws<string>(770422453u), Module1.ws<string>(1642473524u), Module1.xa<int>(3702629010u));
	AddIntEntry(Module1.xf<string>(1233070911u), Module1.wp<string>(1154169812u), Module1.wp<int>(1931967580u));
	AddIntEntry(Module1.wr<string>(503198237u), Module1.xa<string>(2994064027u), Module1.wr<int>(1836624256u));
	AddIntEntry(Module1.wr<string>(503198237u), Module1.wr<string>(2925214831u), Module1.xa<int>(1313888844u));
	AddIntEntry(Module1.wp<string>(933850560u), Module1.wp<string>(668097841u), Module1.xf<int>(1449049732u));
	AddIntEntry(Module1.ws<string>(770422453u), Module1.xf<string>(2274275210u), Module1.xf<int>(1449049732u));
	AddIntEntry(Module1.wp<string>(933850560u), Module1.xf<string>(3603286135u), Module1.wp<int>(4124807017u));
	AddIntEntry(Module1.xa<string>(3695147189u), Module1.wp<string>(1954812449u), Module1.wp<int>(2428952353u));
	AddIntEntry(Module1.wp<string>(933850560u), Module1.ws<string>(502717268u), Module1.xa<int>(1002159410u));
	AddIntEntry(Module1.wr<string>(503198237u), Module1.wr<string>(3127420813u), Module1.xf<int>(569712636u));
	AddIntEntry(Module1.xa<string>(3695147189u), Module1.xa<string>(2608855299u), Module1.xf<int>(1449049732u));
	AddIntEntry(Module1.ws<string>(770422453u), Module1.ws<string>(2167662636u), Module1.wp<int>(646243923u));
	AddIntEntry(Module1.xa<string>(3695147189u), Module1.wp<string>(1828719929u), Module1.wr<int>(2526492409u));
	AddIntEntry(Module1.wr<string>(503198237u), Module1.ws<string>(1948011490u), Module1.wp<int>(1841256002u));
	AddIntEntry(Module1.ws<string>(770422453u), Module1.xf<string>(1225962932u), Module1.wr<int>(2373059199u));
	AddIntEntry(Module1.wr<string>(503198237u), Module1.wr<string>(1238612105u), Module1.wr<int>(2526492409u));
	AddIntEntry(Module1.wr<string>(503198237u), Module1.wp<string>(4293694100u), Module1.wp<int>(646243923u));
	AddIntEntry(Module1.wp<string>(933850560u), Module1.xa<string>(1896998252u), Module1.wp<int>(1841256002u));
	AddIntEntry(Module1.wp<string>(933850560u), Module1.wp<string>(3026598869u), Module1.wr<int>(1836624256u));
	AddIntEntry(Module1.xf<string>(1233070911u), Module1.xf<string>(1654563752u), Module1.wr<int>(4136959822u));
	AddIntEntry(Module1.wp<string>(933850560u), Module1.xf<string>(3095298142u), Module1.ws<int>(458507554u));
	AddIntEntry(Module1.xa<string>(3695147189u), Module1.ws<string>(2023626614u), Module1.xf<int>(2534603165u));
	AddIntEntry(Module1.wp<string>(933850560u), Module1.xa<string>(2713272575u), Module1.xa<int>(3702629010u));
	AddIntEntry(Module1.xf<string>(1233070911u), Module1.ws<string>(3995840385u), Module1.wp<int>(3761960705u));
	AddIntEntry(Module1.wp<string>(933850560u), Module1.wr<string>(3923111988u), Module1.wp<int>(1841256002u));
	AddIntEntry(Module1.xa<string>(3695147189u), Module1.wp<string>(2801748830u), Module1.xf<int>(887652438u));
	AddIntEntry(Module1.ws<string>(770422453u), Module1.xa<string>(1397773170u), Module1.xa<int>(3702629010u));
	AddIntEntry(Module1.wp<string>(933850560u), Module1.wr<string>(3083298377u), Module1.wr<int>(2526492409u));
	AddIntEntry(Module1.ws<string>(770422453u), Module1.xa<string>(2306031994u), Module1.ws<int>(458507554u));
	AddIntEntry(Module1.ws<string>(770422453u), Module1.wr<string>(1130463915u), Module1.wr<int>(2526492409u));
	AddIntEntry(Module1.wr<string>(503198237u), Module1.xa<string>(2886964469u), Module1.wr<int>(2373059199u));
	AddIntEntry(Module1.xf<string>(1233070911u), Module1.xa<string>(353269967u), Module1.xa<int>(2194525241u));
	AddIntEntry(Module1.wp<string>(933850560u), Module1.wr<string>(855554616u), Module1.wr<int>(2373059199u));
	AddIntEntry(Module1.xf<string>(1233070911u), Module1.xa<string>(667003653u), Module1.wp<int>(1931967580u));
	AddIntEntry(Module1.wr<string>(503198237u), Module1.ws<string>(4101196042u), Module1.xf<int>(2534603165u));
	AddIntEntry(Module1.wp<string>(933850560u), Module1.ws<string>(993050193u), Module1.xf<int>(3096000459u));
	AddIntEntry(Module1.xf<string>(1233070911u), Module1.wp<string>(3165586093u), Module1.xf<int>(2534603165u));
	AddIntEntry(Module1.ws<string>(770422453u), Module1.ws<string>(3373387864u), Module1.xa<int>(2592648602u));
	AddIntEntry(Module1.wp<string>(933850560u), Module1.xa<string>(4015857347u), Module1.wp<int>(2401287035u));
	AddIntEntry(Module1.xa<string>(3695147189u), Module1.wr<string>(2046412839u), Module1.xa<int>(638771444u));
	AddIntEntry(Module1.ws<string>(770422453u), Module1.wr<string>(137217094u), Module1.xa<int>(2086310552u));
	AddIntEntry(Module1.xf<string>(1233070911u), Module1.xf<string>(3772261317u), Module1.xa<int>(2086310552u));
	AddIntEntry(Module1.wp<string>(933850560u), Module1.ws<string>(980841189u), Module1.xf<int>(1354556860u));
	AddIntEntry(Module1.wp<string>(933850560u), Module1.ws<string>(3335580302u), Module1.xa<int>(638771444u));
	AddIntEntry(Module1.ws<string>(770422453u), Module1.xf<string>(3471552108u), Module1.xf<int>(1449049732u));
	AddIntEntry(Module1.xa<string>(3695147189u), Module1.xf<string>(785231937u), Module1.wr<int>(1836624256u));
	AddIntEntry(Module1.ws<string>(770422453u), Module1.ws<string>(2619981128u), Module1.wr<int>(3065252520u));
	AddIntEntry(Module1.ws<string>(770422453u), Module1.wr<string>(624879265u), Module1.xf<int>(2534603165u));
	AddIntEntry(Module1.xf<string>(1233070911u), Module1.ws<string>(2695596252u), Module1.wp<int>(3793483835u));
	AddIntEntry(Module1.wp<string>(933850560u), Module1.xa<string>(3489491696u), Module1.ws<int>(2756535324u));
	AddIntEntry(Module1.wr<string>(503198237u), Module1.xa<string>(3067543321u), Module1.wp<int>(3761960705u));
	AddIntEntry(Module1.ws<string>(770422453u), Module1.wr<string>(168067387u), Module1.wp<int>(3761960705u));
	AddIntEntry(Module1.ws<string>(770422453u), Module1.wr<string>(1432679999u), Module1.xa<int>(1313888844u));
	AddIntEntry(Module1.ws<string>(770422453u), Module1.wr<string>(2122548152u), Module1.wp<int>(3761960705u));
	AddIntEntry(Module1.wp<string>(933850560u), Module1.xa<string>(715542802u), Module1.xa<int>(2025745891u));
	AddIntEntry(Module1.xf<string>(1233070911u), Module1.ws<string>(2928263598u), Module1.wp<int>(1841256002u));
	AddIntEntry(Module1.xf<string>(1916196951u), Module1.ws<string>(243553342u), Module1.xf<int>(887652438u));
	AddIntEntry(Module1.wr<string>(1116931077u), Module1.xa<string>(4281941005u), Module1.wr<int>(4136959822u));
	AddIntEntry(Module1.ws<string>(1147125821u), Module1.wr<string>(3080917453u), Module1.xf<int>(887652438u));
	AddIntEntry(Module1.wr<string>(1116931077u), Module1.xf<string>(3033575008u), Module1.wr<int>(4136959822u));
	AddIntEntry(Module1.xa<string>(2585166781u), Module1.wr<string>(2006884983u), Module1.xa<int>(3702629010u));
	AddIntEntry(Module1.wp<string>(1296696872u), Module1.ws<string>(3347789306u), Module1.wp<int>(3761960705u));
	AddIntEntry(Module1.xf<string>(1916196951u), Module1.xa<string>(3514431841u), Module1.wr<int>(4136959822u));
	AddIntEntry(Module1.ws<string>(1147125821u), Module1.wp<string>(563051958u), Module1.xa<int>(3702629010u));
	AddIntEntry(Module1.xf<string>(1916196951u), Module1.wr<string>(12253253u), Module1.xf<int>(887652438u));
	AddIntEntry(Module1.wr<string>(1116931077u), Module1.wr<string>(2745581664u), Module1.ws<int>(458507554u));
	AddIntEntry(Module1.wr<string>(1116931077u), Module1.xa<string>(2427161316u), Module1.xf<int>(887652438u));
	AddIntEntry(Module1.xf<string>(1916196951u), Module1.xa<string>(3597706385u), Module1.xf<int>(3096000459u));
	AddIntEntry(Module1.xa<string>(2585166781u), Module1.wr<string>(3588883027u), Module1.xf<int>(1449049732u));
	AddIntEntry(Module1.xf<string>(1916196951u), Module1.xa<string>(203403087u), Module1.xf<int>(1449049732u));
	AddIntEntry(Module1.ws<string>(1147125821u), Module1.wp<string>(668097841u), Module1.wr<int>(1836624256u));
	AddIntEntry(Module1.xa<string>(2585166781u), Module1.xa<string>(3128107982u), Module1.ws<int>(2756535324u));
	AddIntEntry(Module1.ws<string>(1147125821u), Module1.xa<string>(3790310749u), Module1.xa<int>(2592648602u));
	AddIntEntry(Module1.xa<string>(2585166781u), Module1.xf<string>(3200858742u), Module1.xa<int>(1002159410u));
	AddIntEntry(Module1.xf<string>(1916196951u), Module1.ws<string>(502717268u), Module1.xf<int>(4019804022u));
	AddIntEntry(Module1.ws<string>(1147125821u), Module1.wr<string>(3127420813u), Module1.xa<int>(348862772u));
	AddIntEntry(Module1.wr<string>(1116931077u), Module1.ws<string>(4107890819u), Module1.xa<int>(1313888844u));
	AddIntEntry(Module1.ws<string>(1147125821u), Module1.xf<string>(2788426068u), Module1.ws<int>(2756535324u));
	AddIntEntry(Module1.ws<string>(1147125821u), Module1.xf<string>(2910154814u), Module1.wr<int>(2526492409u));
	AddIntEntry(Module1.ws<string>(1147125821u), Module1.wp<string>(2785987265u), Module1.xa<int>(288298111u));
	AddIntEntry(Module1.ws<string>(1147125821u), Module1.xf<string>(1225962932u), Module1.wp<int>(1841256002u));
	AddIntEntry(Module1.wp<string>(1296696872u), Module1.xf<string>(2273212763u), Module1.wr<int>(2526492409u));
	AddIntEntry(Module1.wr<string>(1116931077u), Module1.ws<string>(2186566417u), Module1.wp<int>(646243923u));
	AddIntEntry(Module1.ws<string>(1147125821u), Module1.xa<string>(1896998252u), Module1.wp<int>(1841256002u));
	AddIntEntry(Module1.xa<string>(2585166781u), Module1.xf<string>(700744346u), Module1.wr<int>(1836624256u));
	AddIntEntry(Module1.xa<string>(2585166781u), Module1.wr<string>(3312866900u), Module1.ws<int>(458507554u));
	AddIntEntry(Module1.wp<string>(1296696872u), Module1.wp<string>(2423140953u), Module1.wr<int>(4136959822u));
	AddIntEntry(Module1.ws<string>(1147125821u), Module1.wr<string>(91932074u), Module1.xf<int>(2534603165u));
	AddIntEntry(Module1.xa<string>(2585166781u), Module1.xf<string>(3862911773u), Module1.ws<int>(458507554u));
	AddIntEntry(Module1.ws<string>(1147125821u), Module1.xf<string>(1412168707u), Module1.xa<int>(3702629010u));
	AddIntEntry(Module1.wr<string>(1116931077u), Module1.wp<string>(3978132483u), Module1.wp<int>(101974455u));
	AddIntEntry(Module1.wr<string>(1116931077u), Module1.xa<string>(799932477u), Module1.wp<int>(1931967580u));
	AddIntEntry(Module1.wp<string>(1296696872u), Module1.xf<string>(1262141640u), Module1.ws<int>(1607521439u));
	AddIntEntry(Module1.wp<string>(1296696872u), Module1.xf<string>(3619454281u), Module1.wr<int>(4136959822u));
	AddIntEntry(Module1.xf<string>(1916196951u), Module1.wp<string>(4237372513u), Module1.ws<int>(458507554u));
	AddIntEntry(Module1.xa<string>(2585166781u), Module1.wr<string>(3083298377u), Module1.ws<int>(2398735737u));
	AddIntEntry(Module1.xa<string>(2585166781u), Module1.ws<string>(3111479434u), Module1.xa<int>(3702629010u));
	AddIntEntry(Module1.ws<string>(1147125821u), Module1.wp<string>(2755455086u), Module1.xa<int>(2194525241u));
	AddIntEntry(Module1.ws<string>(1147125821u), Module1.ws<string>(1822072053u), Module1.xa<int>(288298111u));
	AddIntEntry(Module1.xa<string>(2585166781u), Module1.xa<string>(353269967u), Module1.wr<int>(2526492409u));
	AddIntEntry(Module1.wr<string>(1116931077u), Module1.ws<string>(1350849780u), Module1.ws<int>(1607521439u));
	AddIntEntry(Module1.wr<string>(1116931077u), Module1.xf<string>(2434936559u), Module1.xa<int>(2194525241u));
	AddIntEntry(Module1.wp<string>(1296696872u), Module1.wp<string>(4116565065u), Module1.wp<int>(1841256002u));
	AddIntEntry(Module1.wr<string>(1116931077u), Module1.wr<string>(1545422769u), Module1.wr<int>(2526492409u));
	AddIntEntry(Module1.wp<string>(1296696872u), Module1.ws<string>(3338324806u), Module1.xf<int>(2534603165u));
	AddIntEntry(Module1.wp<string>(1296696872u), Module1.ws<string>(3373387864u), Module1.xa<int>(2592648602u));
	AddIntEntry(Module1.ws<string>(1147125821u), Module1.wp<string>(2860937278u), Module1.xf<int>(569712636u));
	AddIntEntry(Module1.xa<string>(2585166781u), Module1.wp<string>(574519402u), Module1.wp<int>(3793483835u));
	AddIntEntry(Module1.wr<string>(1116931077u), Module1.wp<string>(2984162937u), Module1.ws<int>(948633608u));
	AddIntEntry(Module1.ws<string>(1147125821u), Module1.wp<string>(3907040282u), Module1.wr<int>(3368631188u));
	AddIntEntry(Module1.wr<string>(1116931077u), Module1.wp<string>(542996272u), Module1.ws<int>(1400952100u));
	AddIntEntry(Module1.wp<string>(1296696872u), Module1.xf<string>(4032949402u), Module1.wr<int>(3065252520u));
	AddIntEntry(Module1.ws<string>(1147125821u), Module1.ws<string>(1037552532u), Module1.xa<int>(1313888844u));
	AddIntEntry(Module1.xf<string>(1916196951u), Module1.xf<string>(785231937u), Module1.xa<int>(1313888844u));
	AddIntEntry(Module1.wr<string>(1116931077u), Module1.xa<string>(2524465624u), Module1.xa<int>(638771444u));
	AddIntEntry(Module1.wp<string>(1296696872u), Module1.xa<string>(3364564961u), Module1.xa<int>(288298111u));
	AddIntEntry(Module1.wp<string>(1296696872u), Module1.xf<string>(1029751876u), Module1.wr<int>(3065252520u));
	AddIntEntry(Module1.wp<string>(1296696872u), Module1.wr<string>(3044309996u), Module1.xa<int>(1313888844u));
	AddIntEntry(Module1.wp<string>(1296696872u), Module1.wp<string>(1753769916u), Module1.wp<int>(3761960705u));
	AddIntEntry(Module1.xa<string>(2585166781u), Module1.ws<string>(3926047235u), Module1.xf<int>(887652438u));
	AddIntEntry(Module1.wr<string>(1116931077u), Module1.xa<string>(1306270527u), Module1.wp<int>(646243923u));
	AddIntEntry(Module1.wp<string>(1296696872u), Module1.xf<string>(1909088972u), Module1.wr<int>(4136959822u));
	AddIntEntry(Module1.wr<string>(1116931077u), Module1.xa<string>(715542802u), Module1.xf<int>(2291145673u));
	AddIntEntry(Module1.xa<string>(2585166781u), Module1.wp<string>(3780947762u), Module1.xf<int>(3096000459u));
	AddIntEntry(Module1.ws<string>(1147125821u), Module1.wp<string>(1588108325u), Module1.wp<int>(1841256002u));
	AddIntEntry(Module1.xa<string>(2585166781u), Module1.ws<string>(2928263598u), Module1.xa<int>(288298111u));
	AddFloatEntry(Module1.xa<string>(1250965997u), Module1.ws<string>(2202685306u), Module1.xa<float>(781058417u));
	AddFloatEntry(Module1.wr<string>(2922089493u), Module1.xa<string>(2431999265u), Module1.ws<float>(1257506353u));
	AddFloatEntry(Module1.ws<string>(905185677u), Module1.xa<string>(3147035371u), Module1.ws<float>(1257506353u));
	AddFloatEntry(Module1.wr<string>(2922089493u), Module1.wp<string>(2945030175u), Module1.wr<float>(2031315259u));
	AddFloatEntry(Module1.wp<string>(3978144824u), Module1.wr<string>(236008856u), Module1.ws<float>(1257506353u));
	AddFloatEntry(Module1.wp<string>(3978144824u), Module1.xf<string>(1376619000u), Module1.xa<float>(957402755u));
	AddFloatEntry(Module1.xf<string>(978493543u), Module1.xa<string>(1325197916u), Module1.wp<float>(3311375668u));
	AddFloatEntry(Module1.xf<string>(978493543u), Module1.wp<string>(2128625973u), Module1.wp<float>(105501950u));
	AddFloatEntry(Module1.xf<string>(978493543u), Module1.wp<string>(1612376822u), Module1.ws<float>(3574886915u));
	AddFloatEntry(Module1.wr<string>(2922089493u), Module1.wp<string>(329744351u), Module1.wp<float>(4145087028u));
	AddFloatEntry(Module1.wr<string>(2922089493u), Module1.xf<string>(2845677785u), Module1.ws<float>(3919271729u));
	AddFloatEntry(Module1.ws<string>(905185677u), Module1.wr<string>(1371992814u), Module1.wp<float>(4145087028u));
	AddFloatEntry(Module1.xf<string>(978493543u), Module1.wr<string>(2808016871u), Module1.wr<float>(729472081u));
	AddFloatEntry(Module1.xa<string>(1250965997u), Module1.ws<string>(2148758855u), Module1.xf<float>(29440499u));
	AddFloatEntry(Module1.xf<string>(978493543u), Module1.wp<string>(2463700975u), Module1.wr<float>(729472081u));
	AddFloatEntry(Module1.xa<string>(1250965997u), Module1.xf<string>(1326999967u), Module1.xa<float>(3487088753u));
	AddFloatEntry(Module1.wr<string>(2922089493u), Module1.wp<string>(45032889u), Module1.wp<float>(105501950u));
	AddFloatEntry(Module1.wp<string>(3978144824u), Module1.xf<string>(3460484380u), Module1.wp<float>(4145087028u));
	AddFloatEntry(Module1.xa<string>(1250965997u), Module1.xa<string>(763192830u), Module1.wr<float>(729472081u));
	AddFloatEntry(Module1.ws<string>(905185677u), Module1.wp<string>(1769980131u), Module1.xf<float>(29440499u));
	AddFloatEntry(Module1.xf<string>(978493543u), Module1.xa<string>(4200611037u), Module1.xa<float>(3487088753u));
	AddFloatEntry(Module1.wp<string>(3978144824u), Module1.wr<string>(2236220689u), Module1.xa<float>(3608218075u));
	AddFloatEntry(Module1.xf<string>(978493543u), Module1.wp<string>(3438169477u), Module1.xa<float>(3487088753u));
	AddFloatEntry(Module1.wp<string>(3978144824u), Module1.wr<string>(1161025635u), Module1.wr<float>(729472081u));
	AddFloatEntry(Module1.xf<string>(978493543u), Module1.ws<string>(215724898u), Module1.wp<float>(3394926264u));
	AddFloatEntry(Module1.wp<string>(3978144824u), Module1.xa<string>(2036302338u), Module1.wp<float>(4145087028u));
	AddFloatEntry(Module1.xa<string>(1250965997u), Module1.xf<string>(1098019173u), Module1.ws<float>(3919271729u));
	AddFloatEntry(Module1.xf<string>(978493543u), Module1.xa<string>(3972171066u), Module1.ws<float>(3919271729u));
	AddFloatEntry(Module1.xa<string>(1250965997u), Module1.wp<string>(921604149u), Module1.xa<float>(957402755u));
	AddFloatEntry(Module1.ws<string>(905185677u), Module1.xf<string>(3120751309u), Module1.wp<float>(4145087028u));
	AddFloatEntry(Module1.xa<string>(1250965997u), Module1.wp<string>(609900344u), Module1.wr<float>(543458641u));
	AddFloatEntry(Module1.wp<string>(3978144824u), Module1.xa<string>(3658271046u), Module1.wr<float>(729472081u));
	AddFloatEntry(Module1.ws<string>(905185677u), Module1.wp<string>(4269886594u), Module1.xf<float>(3112116457u));
	AddFloatEntry(Module1.wp<string>(3978144824u), Module1.ws<string>(1311296612u), Module1.xa<float>(957402755u));
	AddFloatEntry(Module1.xf<string>(3722117579u), Module1.xf<string>(2886683134u), Module1.wr<float>(543458641u));
	AddFloatEntry(Module1.wp<string>(1478120028u), Module1.xf<string>(3733289603u), Module1.ws<float>(1257506353u));
	AddFloatEntry(Module1.wp<string>(1478120028u), Module1.xf<string>(1095920353u), Module1.xf<float>(2610213107u));
	AddFloatEntry(Module1.wr<string>(1423797497u), Module1.ws<string>(1203736288u), Module1.xf<float>(3112116457u));
	AddFloatEntry(Module1.ws<string>(3106257785u), Module1.ws<string>(2786164884u), Module1.xa<float>(781058417u));
	AddFloatEntry(Module1.xf<string>(3722117579u), Module1.wr<string>(4224109732u), Module1.wp<float>(105501950u));
	AddFloatEntry(Module1.wp<string>(1478120028u), Module1.xf<string>(936950452u), Module1.xa<float>(781058417u));
	AddFloatEntry(Module1.wp<string>(1478120028u), Module1.xf<string>(2181473786u), Module1.ws<float>(3574886915u));
	AddFloatEntry(Module1.xa<string>(992673337u), Module1.ws<string>(3708383835u), Module1.ws<float>(3574886915u));
	AddFloatEntry(Module1.wr<string>(1423797497u), Module1.xf<string>(2902851280u), Module1.xa<float>(3487088753u));
	AddFloatEntry(Module1.wp<string>(1478120028u), Module1.wr<string>(2360254763u), Module1.wr<float>(729472081u));
	AddFloatEntry(Module1.xa<string>(992673337u), Module1.wp<string>(1879980769u), Module1.wp<float>(4145087028u));
	AddFloatEntry(Module1.wr<string>(1423797497u), Module1.ws<string>(4072736935u), Module1.xa<float>(3487088753u));
	AddFloatEntry(Module1.xf<string>(3722117579u), Module1.wp<string>(633707850u), Module1.wr<float>(729472081u));
	AddFloatEntry(Module1.wr<string>(1423797497u), Module1.xa<string>(1269530880u), Module1.ws<float>(3919271729u));
	AddFloatEntry(Module1.wr<string>(1423797497u), Module1.wr<string>(405541181u), Module1.xf<float>(29440499u));
	AddFloatEntry(Module1.xf<string>(3722117579u), Module1.xa<string>(3245591306u), Module1.xf<float>(3112116457u));
	AddFloatEntry(Module1.wr<string>(1423797497u), Module1.wp<string>(4268895643u), Module1.xa<float>(3487088753u));
	AddFloatEntry(Module1.wr<string>(1423797497u), Module1.xf<string>(908023130u), Module1.xa<float>(3487088753u));
	AddFloatEntry(Module1.xf<string>(3722117579u), Module1.wr<string>(3993145808u), Module1.wp<float>(4145087028u));
	AddFloatEntry(Module1.xa<string>(992673337u), Module1.wp<string>(2207776456u), Module1.xa<float>(3487088753u));
	AddFloatEntry(Module1.xa<string>(992673337u), Module1.xa<string>(2703417649u), Module1.wr<float>(3942268819u));
	AddFloatEntry(Module1.wp<string>(1478120028u), Module1.xf<string>(999028810u), Module1.xa<float>(3487088753u));
	AddFloatEntry(Module1.xf<string>(3722117579u), Module1.ws<string>(4147928267u), Module1.xa<float>(3487088753u));
	AddFloatEntry(Module1.ws<string>(3106257785u), Module1.ws<string>(215724898u), Module1.wp<float>(3394926264u));
	AddFloatEntry(Module1.wp<string>(1478120028u), Module1.wr<string>(3544527774u), Module1.xf<float>(29440499u));
	AddFloatEntry(Module1.wp<string>(1478120028u), Module1.wr<string>(2917299767u), Module1.wp<float>(4145087028u));
	AddFloatEntry(Module1.xa<string>(992673337u), Module1.wp<string>(2291445385u), Module1.wp<float>(4145087028u));
	AddFloatEntry(Module1.xa<string>(992673337u), Module1.xa<string>(618238494u), Module1.xa<float>(957402755u));
	AddFloatEntry(Module1.wp<string>(1478120028u), Module1.wr<string>(1767727215u), Module1.xf<float>(29440499u));
	AddFloatEntry(Module1.wr<string>(1423797497u), Module1.ws<string>(230178957u), Module1.wr<float>(543458641u));
	AddFloatEntry(Module1.xa<string>(992673337u), Module1.ws<string>(2584918070u), Module1.xa<float>(3487088753u));
	AddFloatEntry(Module1.xf<string>(3722117579u), Module1.xa<string>(726453183u), Module1.wp<float>(105501950u));
	AddFloatEntry(Module1.ws<string>(3106257785u), Module1.xf<string>(2813840124u), Module1.xf<float>(3112116457u));
	AddFloatEntry(Module1.xa<string>(2102653745u), Module1.ws<string>(2202685306u), Module1.wr<float>(543458641u));
	AddFloatEntry(Module1.wp<string>(1115273716u), Module1.wr<string>(743685857u), Module1.wp<float>(3311375668u));
	AddFloatEntry(Module1.xa<string>(2102653745u), Module1.wr<string>(2920508739u), Module1.xa<float>(781058417u));
	AddFloatEntry(Module1.xa<string>(2102653745u), Module1.wr<string>(542875276u), Module1.xf<float>(3112116457u));
	AddFloatEntry(Module1.ws<string>(2729554417u), Module1.xf<string>(3182539628u), Module1.ws<float>(1257506353u));
	AddFloatEntry(Module1.xa<string>(2102653745u), Module1.wr<string>(4224109732u), Module1.ws<float>(3574886915u));
	AddFloatEntry(Module1.xa<string>(2102653745u), Module1.xf<string>(936950452u), Module1.xf<float>(2610213107u));
	AddFloatEntry(Module1.xa<string>(2102653745u), Module1.xf<string>(2181473786u), Module1.wp<float>(105501950u));
	AddFloatEntry(Module1.ws<string>(2729554417u), Module1.xf<string>(141970577u), Module1.xf<float>(3112116457u));
	AddFloatEntry(Module1.wr<string>(810064657u), Module1.ws<string>(3897588128u), Module1.xf<float>(29440499u));
	AddFloatEntry(Module1.xa<string>(2102653745u), Module1.ws<string>(3733931955u), Module1.wp<float>(4145087028u));
	AddFloatEntry(Module1.xf<string>(3038991539u), Module1.ws<string>(1875665538u), Module1.wr<float>(729472081u));
	AddFloatEntry(Module1.xa<string>(2102653745u), Module1.wr<string>(2808016871u), Module1.xf<float>(29440499u));
	AddFloatEntry(Module1.xf<string>(3038991539u), Module1.xa<string>(4201348743u), Module1.wr<float>(729472081u));
	AddFloatEntry(Module1.xf<string>(3038991539u), Module1.xf<string>(982505440u), Module1.wp<float>(4145087028u));
	AddFloatEntry(Module1.wr<string>(810064657u), Module1.ws<string>(522993301u), Module1.ws<float>(3919271729u));
	AddFloatEntry(Module1.xa<string>(2102653745u), Module1.ws<string>(1823237434u), Module1.wr<float>(2031315259u));
	AddFloatEntry(Module1.xf<string>(3038991539u), Module1.xa<string>(2628882900u), Module1.wr<float>(729472081u));
	AddFloatEntry(Module1.ws<string>(2729554417u), Module1.ws<string>(321953358u), Module1.ws<float>(3919271729u));
	AddFloatEntry(Module1.xa<string>(2102653745u), Module1.xa<string>(4092396348u), Module1.ws<float>(3919271729u));
	AddFloatEntry(Module1.ws<string>(2729554417u), Module1.xa<string>(4200611037u), Module1.xf<float>(29440499u));
	AddFloatEntry(Module1.ws<string>(2729554417u), Module1.ws<string>(215724898u), Module1.wp<float>(3394926264u));
	AddFloatEntry(Module1.wp<string>(1115273716u), Module1.ws<string>(3107322290u), Module1.wr<float>(729472081u));
	AddFloatEntry(Module1.xa<string>(2102653745u), Module1.wr<string>(2917299767u), Module1.xf<float>(29440499u));
	AddFloatEntry(Module1.xf<string>(3038991539u), Module1.ws<string>(4001546314u), Module1.wr<float>(729472081u));
	AddFloatEntry(Module1.ws<string>(2729554417u), Module1.wp<string>(921604149u), Module1.wp<float>(105501950u));
	AddFloatEntry(Module1.xf<string>(3038991539u), Module1.xf<string>(3120751309u), Module1.wr<float>(729472081u));
	AddFloatEntry(Module1.wp<string>(1115273716u), Module1.wp<string>(609900344u), Module1.ws<float>(1257506353u));
	AddFloatEntry(Module1.wp<string>(1115273716u), Module1.xf<string>(3931231218u), Module1.xa<float>(3487088753u));
	AddFloatEntry(Module1.xf<string>(3038991539u), Module1.xa<string>(726453183u), Module1.wr<float>(2031315259u));
	AddFloatEntry(Module1.xa<string>(2102653745u), Module1.wp<string>(460118651u), Module1.wp<float>(105501950u));
	AddFloatEntry(Module1.xf<string>(1233070911u), Module1.ws<string>(2202685306u), Module1.xf<float>(2610213107u));
	AddFloatEntry(Module1.wr<string>(503198237u), Module1.xa<string>(2431999265u), Module1.ws<float>(1257506353u));
	AddFloatEntry(Module1.xf<string>(1233070911u), Module1.xf<string>(1095920353u), Module1.wr<float>(543458641u));
	AddFloatEntry(Module1.xf<string>(1233070911u), Module1.ws<string>(1203736288u), Module1.xa<float>(957402755u));
	AddFloatEntry(Module1.xa<string>(3695147189u), Module1.xa<string>(360171844u), Module1.xa<float>(781058417u));
	AddFloatEntry(Module1.ws<string>(770422453u), Module1.xa<string>(1952665288u), Module1.xa<float>(957402755u));
	AddFloatEntry(Module1.ws<string>(770422453u), Module1.xa<string>(1325197916u), Module1.wr<float>(543458641u));
	AddFloatEntry(Module1.wp<string>(933850560u), Module1.xf<string>(2181473786u), Module1.ws<float>(3574886915u));
	AddFloatEntry(Module1.xf<string>(1233070911u), Module1.xa<string>(4042756987u), Module1.xa<float>(957402755u));
	AddFloatEntry(Module1.xa<string>(3695147189u), Module1.wp<string>(329744351u), Module1.xf<float>(29440499u));
	AddFloatEntry(Module1.ws<string>(770422453u), Module1.xa<string>(98985811u), Module1.ws<float>(3919271729u));
	AddFloatEntry(Module1.wp<string>(933850560u), Module1.wr<string>(1371992814u), Module1.wp<float>(4145087028u));
	AddFloatEntry(Module1.xf<string>(1233070911u), Module1.ws<string>(4072736935u), Module1.wp<float>(4145087028u));
	AddFloatEntry(Module1.wp<string>(933850560u), Module1.wr<string>(206376903u), Module1.ws<float>(3919271729u));
	AddFloatEntry(Module1.wp<string>(933850560u), Module1.wr<string>(1816844316u), Module1.xa<float>(3487088753u));
	AddFloatEntry(Module1.wp<string>(933850560u), Module1.ws<string>(522993301u), Module1.wr<float>(729472081u));
	AddFloatEntry(Module1.wp<string>(933850560u), Module1.xf<string>(146953662u), Module1.xf<float>(3112116457u));
	AddFloatEntry(Module1.xf<string>(1233070911u), Module1.xa<string>(2628882900u), Module1.xa<float>(3487088753u));
	AddFloatEntry(Module1.wr<string>(503198237u), Module1.ws<string>(321953358u), Module1.ws<float>(3919271729u));
	AddFloatEntry(Module1.ws<string>(770422453u), Module1.wp<string>(1769980131u), Module1.wp<float>(4145087028u));
	AddFloatEntry(Module1.xf<string>(1233070911u), Module1.wr<string>(1923541349u), Module1.wr<float>(729472081u));
	AddFloatEntry(Module1.wr<string>(503198237u), Module1.xa<string>(2703417649u), Module1.xf<float>(1179470961u));
	AddFloatEntry(Module1.wr<string>(503198237u), Module1.xa<string>(2122544850u), Module1.wr<float>(3419189653u));
	AddFloatEntry(Module1.wr<string>(503198237u), Module1.ws<string>(3107322290u), Module1.xf<float>(29440499u));
	AddFloatEntry(Module1.xf<string>(1233070911u), Module1.wr<string>(2917299767u), Module1.xf<float>(29440499u));
	AddFloatEntry(Module1.xf<string>(1233070911u), Module1.wr<string>(1604398102u), Module1.xf<float>(29440499u));
	AddFloatEntry(Module1.wp<string>(933850560u), Module1.wr<string>(4118342466u), Module1.wr<float>(2031315259u));
	AddFloatEntry(Module1.wp<string>(933850560u), Module1.xa<string>(1407523663u), Module1.xf<float>(29440499u));
	AddFloatEntry(Module1.xf<string>(1233070911u), Module1.wp<string>(609900344u), Module1.xf<float>(2610213107u));
	AddFloatEntry(Module1.wp<string>(933850560u), Module1.wr<string>(3511585130u), Module1.xa<float>(3487088753u));
	AddFloatEntry(Module1.xa<string>(3695147189u), Module1.wr<string>(827085247u), Module1.wr<float>(2031315259u));
	AddFloatEntry(Module1.wr<string>(503198237u), Module1.ws<string>(1311296612u), Module1.wr<float>(2031315259u));
	AddFloatEntry(Module1.xf<string>(1916196951u), Module1.wr<string>(2313574342u), Module1.xa<float>(781058417u));
	AddFloatEntry(Module1.wr<string>(1116931077u), Module1.xa<string>(2431999265u), Module1.xf<float>(2610213107u));
	AddFloatEntry(Module1.wp<string>(1296696872u), Module1.wr<string>(2920508739u), Module1.xf<float>(2610213107u));
	AddFloatEntry(Module1.xa<string>(2585166781u), Module1.wr<string>(542875276u), Module1.xa<float>(957402755u));
	AddFloatEntry(Module1.xf<string>(1916196951u), Module1.xf<string>(3182539628u), Module1.xa<float>(781058417u));
	AddFloatEntry(Module1.xf<string>(1916196951u), Module1.wp<string>(2582183863u), Module1.wr<float>(2031315259u));
	AddFloatEntry(Module1.wp<string>(1296696872u), Module1.xa<string>(1325197916u), Module1.xf<float>(2610213107u));
	AddFloatEntry(Module1.wr<string>(1116931077u), Module1.xa<string>(2121444638u), Module1.ws<float>(3574886915u));
	AddFloatEntry(Module1.wr<string>(1116931077u), Module1.xf<string>(141970577u), Module1.wp<float>(105501950u));
	AddFloatEntry(Module1.wr<string>(1116931077u), Module1.xf<string>(2902851280u), Module1.wr<float>(729472081u));
	AddFloatEntry(Module1.xf<string>(1916196951u), Module1.xa<string>(98985811u), Module1.xf<float>(29440499u));
	AddFloatEntry(Module1.xa<string>(2585166781u), Module1.wp<string>(1879980769u), Module1.wr<float>(729472081u));
	AddFloatEntry(Module1.wp<string>(1296696872u), Module1.xf<string>(1795032021u), Module1.wp<float>(4145087028u));
	AddFloatEntry(Module1.wr<string>(1116931077u), Module1.xf<string>(458349301u), Module1.ws<float>(3919271729u));
	AddFloatEntry(Module1.wp<string>(1296696872u), Module1.wp<string>(2463700975u), Module1.xa<float>(3487088753u));
	AddFloatEntry(Module1.xf<string>(1916196951u), Module1.wp<string>(936387104u), Module1.xf<float>(29440499u));
	AddFloatEntry(Module1.xf<string>(1916196951u), Module1.xf<string>(146953662u), Module1.wr<float>(2031315259u));
	AddFloatEntry(Module1.xa<string>(2585166781u), Module1.wp<string>(4268895643u), Module1.wr<float>(729472081u));
	AddFloatEntry(Module1.xa<string>(2585166781u), Module1.xa<string>(763192830u), Module1.xa<float>(3487088753u));
	AddFloatEntry(Module1.wr<string>(1116931077u), Module1.ws<string>(1000602604u), Module1.wp<float>(4145087028u));
	AddFloatEntry(Module1.wr<string>(1116931077u), Module1.xa<string>(4200611037u), Module1.ws<float>(3919271729u));
	AddFloatEntry(Module1.xf<string>(1916196951u), Module1.wp<string>(1848787956u), Module1.wp<float>(1991816662u));
	AddFloatEntry(Module1.wr<string>(1116931077u), Module1.ws<string>(3526847998u), Module1.wp<float>(4145087028u));
	AddFloatEntry(Module1.xa<string>(2585166781u), Module1.ws<string>(4147928267u), Module1.xf<float>(29440499u));
	AddFloatEntry(Module1.wr<string>(1116931077u), Module1.wp<string>(1275413569u), Module1.wp<float>(3394926264u));
	AddFloatEntry(Module1.ws<string>(1147125821u), Module1.xa<string>(2036302338u), Module1.wr<float>(729472081u));
	AddFloatEntry(Module1.wp<string>(1296696872u), Module1.wp<string>(2784572346u), Module1.wr<float>(729472081u));
	AddFloatEntry(Module1.wr<string>(1116931077u), Module1.xa<string>(3972171066u), Module1.wp<float>(4145087028u));
	AddFloatEntry(Module1.wr<string>(1116931077u), Module1.xf<string>(2470486266u), Module1.wr<float>(2031315259u));
	AddFloatEntry(Module1.wp<string>(1296696872u), Module1.xf<string>(3120751309u), Module1.xa<float>(3487088753u));
	AddFloatEntry(Module1.xf<string>(1916196951u), Module1.wp<string>(609900344u), Module1.xf<float>(2610213107u));
	AddFloatEntry(Module1.wp<string>(1296696872u), Module1.xf<string>(3931231218u), Module1.xf<float>(29440499u));
	AddFloatEntry(Module1.wr<string>(1116931077u), Module1.xa<string>(726453183u), Module1.wp<float>(105501950u));
	AddFloatEntry(Module1.xf<string>(1916196951u), Module1.wp<string>(460118651u), Module1.xf<float>(3112116457u));
	AddStringEntry(Module1.wp<string>(3978144824u), Module1.ws<string>(2227118483u), Module1.wr<string>(2600025847u));
	AddStringEntry(Module1.xf<string>(978493543u), Module1.xf<string>(3126376432u), Module1.xf<string>(1719409042u));
	AddStringEntry(Module1.wp<string>(3978144824u), Module1.xa<string>(2717069988u), Module1.xa<string>(2523953928u));
	AddStringEntry(Module1.wp<string>(1478120028u), Module1.wr<string>(520218827u), Module1.xa<string>(4002219927u));
	AddStringEntry(Module1.ws<string>(3106257785u), Module1.xf<string>(3126376432u), Module1.xf<string>(1719409042u));
	AddStringEntry(Module1.xf<string>(3722117579u), Module1.xa<string>(2717069988u), Module1.wr<string>(2991165668u));
	AddStringEntry(Module1.ws<string>(2729554417u), Module1.wr<string>(520218827u), Module1.xf<string>(2364244517u));
	AddStringEntry(Module1.xa<string>(2102653745u), Module1.xa<string>(3199583024u), Module1.wr<string>(2813429706u));
	AddStringEntry(Module1.wp<string>(1115273716u), Module1.xf<string>(4249171020u), Module1.xf<string>(1420430392u));
	AddStringEntry(Module1.xa<string>(3695147189u), Module1.ws<string>(2227118483u), Module1.ws<string>(3726081847u));
	AddStringEntry(Module1.wr<string>(503198237u), Module1.wp<string>(49869311u), Module1.xa<string>(1368749926u));
	AddStringEntry(Module1.wr<string>(503198237u), Module1.ws<string>(2923813876u), Module1.wr<string>(2991165668u));
	AddStringEntry(Module1.xf<string>(1916196951u), Module1.ws<string>(2227118483u), Module1.xf<string>(2364244517u));
	AddStringEntry(Module1.wp<string>(1296696872u), Module1.wp<string>(49869311u), Module1.xa<string>(1368749926u));
	AddStringEntry(Module1.xa<string>(2585166781u), Module1.xa<string>(2717069988u), Module1.xf<string>(1420430392u));
}

public void ApplyModeStyles(ProfileSettings.ThemeKind theme)
{
	if (theme == 0)
	{
		AddColorEntry(Module1.xf<string>(978493543u), Module1.ws<string>(243553342u), Color.White);
		AddColorEntry(Module1.wp<string>(3978144824u), Module1.xa<string>(4281941005u), Color.White);
		AddColorEntry(Module1.wp<string>(3978144824u), Module1.xf<string>(1264895535u), Color.Lime);
		AddColorEntry(Module1.wp<string>(3978144824u), Module1.wp<string>(2633656687u), Color.Cyan);
		AddColorEntry(Module1.ws<string>(905185677u), Module1.ws<string>(3215462839u), Color.OrangeRed);
		AddColorEntry(Module1.wr<string>(2922089493u), Module1.xf<string>(1836298110u), Color.Cyan);
		AddColorEntry(Module1.wr<string>(2922089493u), Module1.wr<string>(932852513u), Color.OrangeRed);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.ws<string>(1030857755u), Color.Lime);
		AddColorEntry(Module1.ws<string>(905185677u), Module1.ws<string>(2198775421u), Color.OrangeRed);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.xa<string>(1317180908u), Color.Lime);
		AddColorEntry(Module1.xa<string>(1250965997u), Module1.xa<string>(2427161316u), Color.Cyan);
		AddColorEntry(Module1.ws<string>(905185677u), Module1.xf<string>(1601154451u), Color.Yellow);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.xa<string>(2994064027u), Color.Green);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.ws<string>(1062278287u), Color.DarkGreen);
		AddColorEntry(Module1.xa<string>(1250965997u), Module1.wr<string>(394148158u), Color.LightGray);
		AddColorEntry(Module1.xa<string>(1250965997u), Module1.xa<string>(3128107982u), Color.LightBlue);
		AddColorEntry(Module1.ws<string>(905185677u), Module1.wr<string>(3128583397u), Color.Gray);
		AddColorEntry(Module1.wr<string>(2922089493u), Module1.xf<string>(3200858742u), Color.Black);
		AddColorEntry(Module1.wp<string>(3978144824u), Module1.wp<string>(1401848747u), Color.Yellow);
		AddColorEntry(Module1.ws<string>(905185677u), Module1.ws<string>(1360289061u), Color.Yellow);
		AddColorEntry(Module1.wr<string>(2922089493u), Module1.wp<string>(815131006u), Color.LightBlue);
		AddColorEntry(Module1.ws<string>(905185677u), Module1.wr<string>(2123710736u), Color.LightBlue);
		AddColorEntry(Module1.wr<string>(2922089493u), Module1.xf<string>(2910154814u), Color.LightGray);
		AddColorEntry(Module1.xa<string>(1250965997u), Module1.xf<string>(1431116822u), Color.White);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.xa<string>(4116959068u), Color.White);
		AddColorEntry(Module1.wr<string>(2922089493u), Module1.ws<string>(346679113u), Color.LightGreen);
		AddColorEntry(Module1.wr<string>(2922089493u), Module1.ws<string>(2186566417u), Color.LightBlue);
		AddColorEntry(Module1.ws<string>(905185677u), Module1.ws<string>(2921069372u), Color.Red);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.wr<string>(88444322u), Color.Gray);
		AddColorEntry(Module1.wr<string>(2922089493u), Module1.ws<string>(2438137544u), Color.White);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.ws<string>(1571308122u), Color.White);
		AddColorEntry(Module1.ws<string>(905185677u), Module1.xa<string>(1350123142u), Color.Orange);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.xf<string>(3862911773u), Color.White);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.wp<string>(3343151437u), Color.Black);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.ws<string>(3995840385u), Color.Yellow);
		AddColorEntry(Module1.wp<string>(3978144824u), Module1.ws<string>(1901713107u), Color.Navy);
		AddColorEntry(Module1.ws<string>(905185677u), Module1.ws<string>(3223529868u), Color.Navy);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.ws<string>(1660005053u), Color.Navy);
		AddColorEntry(Module1.ws<string>(905185677u), Module1.wp<string>(2754464135u), Color.DimGray);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.xf<string>(3619454281u), Color.Violet);
		AddColorEntry(Module1.wr<string>(2922089493u), Module1.wp<string>(4237372513u), Color.Pink);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.wr<string>(3083298377u), Color.DeepPink);
		AddColorEntry(Module1.wr<string>(2922089493u), Module1.wp<string>(227434655u), Color.White);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.xa<string>(2306031994u), Color.White);
		AddColorEntry(Module1.wp<string>(3978144824u), Module1.wr<string>(1130463915u), Color.White);
		AddColorEntry(Module1.wp<string>(3978144824u), Module1.ws<string>(1822072053u), Color.White);
		AddColorEntry(Module1.wp<string>(3978144824u), Module1.xa<string>(353269967u), Color.OrangeRed);
		AddColorEntry(Module1.ws<string>(905185677u), Module1.wp<string>(275155659u), Color.White);
		AddColorEntry(Module1.wp<string>(3978144824u), Module1.wr<string>(2466022029u), Color.Lime);
		AddColorEntry(Module1.xa<string>(1250965997u), Module1.wr<string>(88388566u), Color.White);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.xf<string>(1312141971u), Color.Cyan);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.wr<string>(4124155386u), Color.White);
		AddColorEntry(Module1.wr<string>(2922089493u), Module1.xa<string>(449459144u), Color.LightGreen);
		AddColorEntry(Module1.xa<string>(1250965997u), Module1.wr<string>(2618348411u), Color.LightGreen);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.wp<string>(574519402u), Color.White);
		AddColorEntry(Module1.ws<string>(905185677u), Module1.xf<string>(2125310590u), Color.Yellow);
		AddColorEntry(Module1.ws<string>(905185677u), Module1.xa<string>(1836433591u), Color.White);
		AddColorEntry(Module1.wr<string>(2922089493u), Module1.xa<string>(1667654241u), Color.LightGreen);
		AddColorEntry(Module1.wr<string>(2922089493u), Module1.xf<string>(2162551745u), Color.Turquoise);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.xf<string>(3508793263u), Color.White);
		AddColorEntry(Module1.wr<string>(2922089493u), Module1.ws<string>(3335580302u), Color.White);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.wp<string>(1556585195u), Color.LightGray);
		AddColorEntry(Module1.wp<string>(3978144824u), Module1.xa<string>(2905876939u), Color.White);
		AddColorEntry(Module1.ws<string>(905185677u), Module1.ws<string>(2619981128u), Color.White);
		AddColorEntry(Module1.ws<string>(905185677u), Module1.xf<string>(1590086723u), Color.White);
		AddColorEntry(Module1.wr<string>(2922089493u), Module1.wr<string>(896245056u), Color.White);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.wp<string>(3189393599u), Color.White);
		AddColorEntry(Module1.wp<string>(3978144824u), Module1.wp<string>(1753769916u), Color.White);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.ws<string>(3926047235u), Color.White);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.ws<string>(1546582367u), Color.DarkOrange);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.xf<string>(1909088972u), Color.White);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.wr<string>(746299598u), Color.White);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.ws<string>(793175631u), Color.White);
		AddColorEntry(Module1.xa<string>(1250965997u), Module1.ws<string>(2356700446u), Color.White);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.xa<string>(2605057886u), Color.DimGray);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.ws<string>(3976936604u), Color.Black);
	}
	else if ((int)theme == Module1.wp<int>(2385525470u))
	{
		AddColorEntry(Module1.xa<string>(1250965997u), Module1.xf<string>(1080762506u), Color.Black);
		AddColorEntry(Module1.ws<string>(905185677u), Module1.xa<string>(4281941005u), Color.Black);
		AddColorEntry(Module1.wp<string>(3978144824u), Module1.wr<string>(3080917453u), Color.DarkGreen);
		AddColorEntry(Module1.wp<string>(3978144824u), Module1.ws<string>(2028641392u), Color.Navy);
		AddColorEntry(Module1.wp<string>(3978144824u), Module1.wp<string>(77970938u), Color.DarkRed);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.xf<string>(1836298110u), Color.Navy);
		AddColorEntry(Module1.wr<string>(2922089493u), Module1.ws<string>(239643457u), Color.DarkRed);
		AddColorEntry(Module1.ws<string>(905185677u), Module1.wp<string>(563051958u), Color.DarkGreen);
		AddColorEntry(Module1.ws<string>(905185677u), Module1.xa<string>(1776984061u), Color.DarkRed);
		AddColorEntry(Module1.ws<string>(905185677u), Module1.ws<string>(2019176892u), Color.DarkGreen);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.xf<string>(3079129996u), Color.Navy);
		AddColorEntry(Module1.wp<string>(3978144824u), Module1.xa<string>(3597706385u), Color.Orange);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.xa<string>(2994064027u), Color.Green);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.xa<string>(203403087u), Color.LightGreen);
		AddColorEntry(Module1.wr<string>(2922089493u), Module1.xf<string>(1627327878u), Color.Gray);
		AddColorEntry(Module1.ws<string>(905185677u), Module1.xf<string>(2274275210u), Color.Blue);
		AddColorEntry(Module1.wr<string>(2922089493u), Module1.wr<string>(3128583397u), Color.Gray);
		AddColorEntry(Module1.ws<string>(905185677u), Module1.wr<string>(750949934u), Color.Black);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.wr<string>(17889112u), Color.Yellow);
		AddColorEntry(Module1.wr<string>(2922089493u), Module1.xf<string>(2723949039u), Color.Yellow);
		AddColorEntry(Module1.xa<string>(1250965997u), Module1.wr<string>(513243323u), Color.Blue);
		AddColorEntry(Module1.ws<string>(905185677u), Module1.wp<string>(2645124131u), Color.Blue);
		AddColorEntry(Module1.ws<string>(905185677u), Module1.xa<string>(1245705866u), Color.Gray);
		AddColorEntry(Module1.wp<string>(3978144824u), Module1.wp<string>(2785987265u), Color.Black);
		AddColorEntry(Module1.ws<string>(905185677u), Module1.wr<string>(283674800u), Color.Black);
		AddColorEntry(Module1.wp<string>(3978144824u), Module1.xf<string>(2273212763u), Color.LightGreen);
		AddColorEntry(Module1.wr<string>(2922089493u), Module1.xa<string>(3887615057u), Color.Blue);
		AddColorEntry(Module1.xa<string>(1250965997u), Module1.ws<string>(2921069372u), Color.Red);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.xf<string>(700744346u), Color.Gray);
		AddColorEntry(Module1.ws<string>(905185677u), Module1.wr<string>(3312866900u), Color.Black);
		AddColorEntry(Module1.xa<string>(1250965997u), Module1.xa<string>(2797662250u), Color.Black);
		AddColorEntry(Module1.ws<string>(905185677u), Module1.wr<string>(91932074u), Color.OrangeRed);
		AddColorEntry(Module1.wp<string>(3978144824u), Module1.ws<string>(83398431u), Color.Black);
		AddColorEntry(Module1.xa<string>(1250965997u), Module1.ws<string>(4014744166u), Color.White);
		AddColorEntry(Module1.xa<string>(1250965997u), Module1.wp<string>(2057427780u), Color.Orange);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.wp<string>(3717265550u), Color.SkyBlue);
		AddColorEntry(Module1.wr<string>(2922089493u), Module1.wr<string>(1513465648u), Color.SkyBlue);
		AddColorEntry(Module1.wr<string>(2922089493u), Module1.wr<string>(3123933061u), Color.SkyBlue);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.xf<string>(1262141640u), Color.LightGray);
		AddColorEntry(Module1.xa<string>(1250965997u), Module1.ws<string>(2419233763u), Color.Violet);
		AddColorEntry(Module1.wr<string>(2922089493u), Module1.ws<string>(3454824962u), Color.Pink);
		AddColorEntry(Module1.ws<string>(905185677u), Module1.xa<string>(2544493225u), Color.DeepPink);
		AddColorEntry(Module1.wr<string>(2922089493u), Module1.xf<string>(8675472u), Color.Black);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.ws<string>(3111479434u), Color.Black);
		AddColorEntry(Module1.wr<string>(2922089493u), Module1.xa<string>(3814135763u), Color.Black);
		AddColorEntry(Module1.ws<string>(905185677u), Module1.xa<string>(2886964469u), Color.Black);
		AddColorEntry(Module1.ws<string>(905185677u), Module1.xa<string>(353269967u), Color.DarkRed);
		AddColorEntry(Module1.wp<string>(3978144824u), Module1.wr<string>(855554616u), Color.Black);
		AddColorEntry(Module1.wp<string>(3978144824u), Module1.xf<string>(2434936559u), Color.DarkGreen);
		AddColorEntry(Module1.wp<string>(3978144824u), Module1.xa<string>(437659642u), Color.Black);
		AddColorEntry(Module1.xa<string>(1250965997u), Module1.wp<string>(1560879316u), Color.Navy);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.wr<string>(4124155386u), Color.Black);
		AddColorEntry(Module1.wp<string>(3978144824u), Module1.xf<string>(1665631480u), Color.LightGreen);
		AddColorEntry(Module1.wp<string>(3978144824u), Module1.xf<string>(102105897u), Color.LightGreen);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.xa<string>(341244455u), Color.Black);
		AddColorEntry(Module1.wp<string>(3978144824u), Module1.wr<string>(137217094u), Color.Black);
		AddColorEntry(Module1.xa<string>(1250965997u), Module1.xf<string>(3772261317u), Color.Black);
		AddColorEntry(Module1.ws<string>(905185677u), Module1.xa<string>(1667654241u), Color.LightGreen);
		AddColorEntry(Module1.wp<string>(3978144824u), Module1.xa<string>(1208966219u), Color.Turquoise);
		AddColorEntry(Module1.wp<string>(3978144824u), Module1.wr<string>(52943693u), Color.Black);
		AddColorEntry(Module1.wp<string>(3978144824u), Module1.xf<string>(4032949402u), Color.Black);
		AddColorEntry(Module1.wp<string>(3978144824u), Module1.ws<string>(1037552532u), Color.Gray);
		AddColorEntry(Module1.ws<string>(905185677u), Module1.xa<string>(2905876939u), Color.Black);
		AddColorEntry(Module1.wr<string>(2922089493u), Module1.xa<string>(2524465624u), Color.Black);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.ws<string>(4264943041u), Color.Black);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.ws<string>(2695596252u), Color.Black);
		AddColorEntry(Module1.wr<string>(2922089493u), Module1.ws<string>(961937408u), Color.Black);
		AddColorEntry(Module1.wr<string>(2922089493u), Module1.xf<string>(4239165739u), Color.Black);
		AddColorEntry(Module1.xa<string>(1250965997u), Module1.xa<string>(10798723u), Color.Black);
		AddColorEntry(Module1.wr<string>(2922089493u), Module1.wp<string>(211673090u), Color.DarkOrange);
		AddColorEntry(Module1.xa<string>(1250965997u), Module1.xf<string>(1909088972u), Color.Black);
		AddColorEntry(Module1.xa<string>(1250965997u), Module1.xa<string>(715542802u), Color.Black);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.wr<string>(2049900591u), Color.Black);
		AddColorEntry(Module1.xf<string>(978493543u), Module1.xf<string>(326615274u), Color.Black);
		AddColorEntry(Module1.wp<string>(3978144824u), Module1.wr<string>(3158271106u), Color.LightGray);
		AddColorEntry(Module1.ws<string>(905185677u), Module1.xa<string>(2621769932u), Color.White);
	}
}

[global::AqlaSerializer.SerializableMember(1, global::AqlaSerializer.ValueFormat.NotSpecified)]
public global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, global::System.Drawing.Color>> ColorStyles{get;set;}

[global::AqlaSerializer.SerializableMember(2, global::AqlaSerializer.ValueFormat.NotSpecified)]
public global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, int>> IntStyles{get;set;}

[global::AqlaSerializer.SerializableMember(3, global::AqlaSerializer.ValueFormat.NotSpecified)]
public global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, float>> FloatStyles{get;set;}

[global::AqlaSerializer.SerializableMember(4, global::AqlaSerializer.ValueFormat.NotSpecified)]
public global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> StringStyles{get;set;}

[global::AqlaSerializer.SerializableMember(11, global::AqlaSerializer.ValueFormat.NotSpecified)]
public double DefaultZoom{get;set;}

[global::AqlaSerializer.SerializableMember(12, global::AqlaSerializer.ValueFormat.NotSpecified)]
public int MaxLabelCount{get;set;}

[global::AqlaSerializer.SerializableMember(13, global::AqlaSerializer.ValueFormat.NotSpecified)]
public double LineWidth{get;set;}

[global::AqlaSerializer.SerializableMember(14, global::AqlaSerializer.ValueFormat.NotSpecified)]
public int TileSize{get;set;}

[global::AqlaSerializer.SerializableMember(21, global::AqlaSerializer.ValueFormat.NotSpecified)]
public bool ShowLabels{get;set;}

[global::AqlaSerializer.SerializableMember(22, global::AqlaSerializer.ValueFormat.NotSpecified)]
public bool ShowRoads{get;set;}

[global::AqlaSerializer.SerializableMember(23, global::AqlaSerializer.ValueFormat.NotSpecified)]
public bool ShowBuildings{get;set;}

[global::AqlaSerializer.SerializableMember(31, global::AqlaSerializer.ValueFormat.NotSpecified)]
public int MinZoom{get;set;}

[global::AqlaSerializer.SerializableMember(32, global::AqlaSerializer.ValueFormat.NotSpecified)]
public int MaxZoom{get;set;}

[global::AqlaSerializer.SerializableMember(42, global::AqlaSerializer.ValueFormat.NotSpecified)]
public global::System.Collections.Generic.Dictionary<string, int> IntValues{get;set;}

[global::AqlaSerializer.SerializableMember(51, global::AqlaSerializer.ValueFormat.NotSpecified)]
public int Padding{get;set;}

[global::AqlaSerializer.SerializableMember(61, global::AqlaSerializer.ValueFormat.NotSpecified)]
public bool IsDarkTheme{get;set;}

[global::AqlaSerializer.SerializableMember(62, global::AqlaSerializer.ValueFormat.NotSpecified)]
public int FontSize{get;set;}

[global::AqlaSerializer.SerializableMember(63, global::AqlaSerializer.ValueFormat.NotSpecified)]
public bool UseAntialias{get;set;}

[global::AqlaSerializer.SerializableMember(64, global::AqlaSerializer.ValueFormat.NotSpecified)]
public int Margin{get;set;}

[global::AqlaSerializer.SerializableMember(65, global::AqlaSerializer.ValueFormat.NotSpecified)]
public bool ShowLegend{get;set;}

[global::AqlaSerializer.SerializableMember(66, global::AqlaSerializer.ValueFormat.NotSpecified)]
public bool EnableCache{get;set;}

[global::AqlaSerializer.SerializableMember(67, global::AqlaSerializer.ValueFormat.NotSpecified)]
public double Brightness{get;set;}

[global::AqlaSerializer.SerializableMember(68, global::AqlaSerializer.ValueFormat.NotSpecified)]
public bool ShowGrid{get;set;}

[global::AqlaSerializer.SerializableMember(69, global::AqlaSerializer.ValueFormat.NotSpecified)]
public bool ShowCompass{get;set;}

[global::AqlaSerializer.SerializableMember(70, global::AqlaSerializer.ValueFormat.NotSpecified)]
public int ColorDepth{get;set;}

[global::AqlaSerializer.SerializableMember(71, global::AqlaSerializer.ValueFormat.NotSpecified)]
public int RefreshInterval{get;set;}

[global::AqlaSerializer.SerializableMember(101, global::AqlaSerializer.ValueFormat.NotSpecified)]
public global::System.Collections.Generic.Dictionary<string, global::MapStyleConfig.ElementKind> ElementKinds{get;set;}

[global::AqlaSerializer.SerializableMember(111, global::AqlaSerializer.ValueFormat.NotSpecified)]
public global::MapStyleConfig.MapType MapKind{get;set;}

[global::AqlaSerializer.SerializableMember(121, global::AqlaSerializer.ValueFormat.NotSpecified)]
public bool IsPrintable{get;set;}

[global::AqlaSerializer.SerializableMember(122, global::AqlaSerializer.ValueFormat.NotSpecified)]
public bool UseHeightShading{get;set;}

[global::AqlaSerializer.SerializableMember(123, global::AqlaSerializer.ValueFormat.NotSpecified)]
public bool ShowTraffic{get;set;}

public void AddElementKind(string name, ElementKind kind)
{
	if (ElementKinds == null)
	{
		ElementKinds = new Dictionary<string, ElementKind>();
	}
	if (!ElementKinds.ContainsKey(name))
	{
		ElementKinds.Add(name, kind);
	}
}

public void AddIntSetting(string name, int value)
{
	if (IntValues == null)
	{
		IntValues = new Dictionary<string, int>();
	}
	if (!IntValues.ContainsKey(name))
	{
		IntValues.Add(name, value);
	}
}

public void AddColorEntry(string group, string key, Color color)
{
	if (ColorStyles == null)
	{
		ColorStyles = new Dictionary<string, Dictionary<string, Color>>();
	}
	if (!ColorStyles.ContainsKey(group))
	{
		ColorStyles.Add(group, new Dictionary<string, Color>());
	}
	if (!ColorStyles[group].ContainsKey(key))
	{
		ColorStyles[group].Add(key, color);
	}
}

public void AddIntEntry(string group, string key, int value)
{
	if (IntStyles == null)
	{
		IntStyles = new Dictionary<string, Dictionary<string, int>>();
	}
	if (!IntStyles.ContainsKey(group))
	{
		IntStyles.Add(group, new Dictionary<string, int>());
	}
	if (!IntStyles[group].ContainsKey(key))
	{
		IntStyles[group].Add(key, value);
	}
}

public void AddFloatEntry(string group, string key, float value)
{
	if (FloatStyles == null)
	{
		FloatStyles = new Dictionary<string, Dictionary<string, float>>();
	}
	if (!FloatStyles.ContainsKey(group))
	{
		FloatStyles.Add(group, new Dictionary<string, float>());
	}
	if (!FloatStyles[group].ContainsKey(key))
	{
		FloatStyles[group].Add(key, value);
	}
}

public void AddStringEntry(string group, string key, string value)
{
	if (StringStyles == null)
	{
		StringStyles = new Dictionary<string, Dictionary<string, string>>();
	}
	if (!StringStyles.ContainsKey(group))
	{
		StringStyles.Add(group, new Dictionary<string, string>());
	}
	if (!StringStyles[group].ContainsKey(key))
	{
		StringStyles[group].Add(key, value);
	}
}

public enum MapType
{

	Normal = 0,
	NormalPrint = 1,
	StreetMap = 2,
	SatelliteMap = 3,
	HeightMap = 4,
}

public enum ElementKind
{

	Default = 0,
	Primary = 1,
	Secondary = 2,
}
}
