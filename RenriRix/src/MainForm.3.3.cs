internal partial class MainForm: ThemedControl

{
/// <summary>
/// Refreshes the readouts for the page selected by pageIndex. An optional layout pass runs first.
/// Then, unless sPA is zero, aom and PZA run, one reference reading is taken, and one of three page
/// branches writes its controls. Each branch is split into groups. The first group of a page runs
/// without condition; each later group runs only when its own test on sPA holds. Every group sets
/// its controls' Enabled flags before their Text and, for some controls, a ButtonStyle.
/// </summary>
private void UpdateReadouts(bool refreshLayout)
{
// The layout pass comes before the sPA check below, so it still runs when sPA is zero and no value
// is written. Callers that only need fresh numbers pass false and skip both calls.
if(refreshLayout)
{ApplyEnabledStates();ShowActivePage();}
// With sPA at zero the method returns before aom, PZA or any control write. Every readout keeps
// the text, enabled state and style it had after the last pass that got past this check.
if(sPA==0)
return;
// Both calls take sPA and run before the first SensorReader read. Whatever they do therefore comes
// ahead of every value written below, and moving them after the reads would change that order.
aom(sPA);
PZA(sPA);
// Read once per pass and handed to every NumberFormatter.cgz call on all three pages. All level
// readouts written in one pass use this single value, even though the controls are filled one
// after another.
double referenceValue=SensorReader.SJA(Module.aaq<string>(838642158u));
// The page comparisons below test this copy, so pageIndex is read only once per pass.
int page=pageIndex;
// First page. Its branch ends with a return, so the later page comparisons are never evaluated
// when page is zero.
if(page==0)
{
// PxB gets sPA here and again in the third page branch, but the second page branch does not call
// it.
PxB(sPA);
// Each Enabled flag comes from a Module int tested against zero: any nonzero value enables the
// control, zero disables it. This first group is written whenever the method gets this far on this
// page.
helpButton.Enabled=Module.aar<int>(3474010175u)!=0;
cce.Enabled=Module.aaq<int>(4053557160u)!=0;
ltA.Enabled=Module.aas<int>(1653622683u)!=0;
Bv.Enabled=Module.aaq<int>(4053557160u)!=0;
GJ.Enabled=Module.aas<int>(1653622683u)!=0;
qZ.Enabled=Module.aat<int>(247026503u)!=0;
UUb.Enabled=Module.aat<int>(247026503u)!=0;
Lw.Enabled=Module.aas<int>(1653622683u)!=0;
alo.Enabled=Module.aat<int>(247026503u)!=0;
FTb.Enabled=Module.aaq<int>(4053557160u)!=0;
alj.Enabled=Module.aaq<int>(4053557160u)!=0;
GkA.Enabled=Module.aar<int>(3474010175u)!=0;
EYC.Enabled=Module.aau<int>(1527031327u)!=0;
amv.Enabled=Module.aat<int>(247026503u)!=0;
Xvb.Enabled=Module.aat<int>(247026503u)!=0;
GLb.Enabled=Module.aar<int>(3474010175u)!=0;
scA.Enabled=Module.aau<int>(1527031327u)!=0;
alk.Enabled=Module.aat<int>(247026503u)!=0;
PHb.Enabled=Module.aar<int>(3474010175u)!=0;
EwA.Enabled=Module.aar<int>(3474010175u)!=0;
zxb.Enabled=Module.aat<int>(247026503u)!=0;
// Readout pattern used throughout: SensorReader.SJA returns a double for a key from a Module call.
// A NumberFormatter method then turns it into text, taking a Module int and a flag made by testing
// a Module int against zero.
cce.Text=NumberFormatter.ZpA(SensorReader.SJA(Module.aar<string>(4035606127u)),
Module.aar<int>(3474010175u),
Module.aar<int>(3474010175u)!=0);
ltA.Text=NumberFormatter.bZc(SensorReader.SJA(Module.aar<string>(1180126492u)),
Module.aar<int>(595034853u),
Module.aat<int>(247026503u)!=0);
Bv.Text=NumberFormatter.c4c(SensorReader.SJA(Module.aau<string>(863336575u)),
Module.aas<int>(1653622683u),
Module.aat<int>(247026503u)!=0);
// Formatted without NumberFormatter: double.ToString with a format string from a Module call,
// which formats with the current culture.
GJ.Text=(SensorReader.SJA(Module.aat<string>(2919113981u))).ToString(Module.aat<string>(4147035097u));
// The style comes from a different key than the value shown in GJ's text. Only a reading strictly
// above the Module threshold takes the first style; a reading equal to the threshold takes the
// else style.
if(SensorReader.SJA(Module.aaq<string>(1746348580u))>
Module.aaq<double>(934821190u))
GJ.sm=(ActionButton.ButtonStyle)Module.aar<int>(2806738991u);
else
GJ.sm=(ActionButton.ButtonStyle)Module.aar<int>(595034853u);

qZ.Text=NumberFormatter.C1(SensorReader.SJA(Module.aar<string>(1114319588u)),
Module.aau<int>(1527031327u),
Module.aau<int>(1527031327u)!=0);
UUb.Text=NumberFormatter.tYb(SensorReader.SJA(Module.aat<string>(1541148488u)),
Module.aat<int>(247026503u),
Module.aas<int>(1653622683u)!=0);
Lw.Text=NumberFormatter.tYb(SensorReader.SJA(Module.aaq<string>(4291599387u)),
Module.aau<int>(1527031327u),
Module.aaq<int>(4053557160u)!=0);
alo.Text=(SensorReader.SJA(Module.aaq<string>(2986555897u))).ToString(Module.aat<string>(2758043164u));
FTb.Text=NumberFormatter.tYb(SensorReader.SJA(Module.aas<string>(3544290552u)),
Module.aat<int>(247026503u),
Module.aar<int>(3474010175u)!=0);
alj.Text=NumberFormatter.bZc(SensorReader.SJA(Module.aaq<string>(1364216701u)),
Module.aas<int>(645260377u),
Module.aas<int>(1653622683u)!=0);
// Kept in a local so that the equality test and the JE call below use one read of this key, not
// two reads that could differ.
double primaryState=SensorReader.SJA(Module.aau<string>(3512601005u));
// Exact double equality: only a reading equal to the Module value takes the fixed-text branch, and
// any other value, however close, is formatted. Both branches reassign Enabled for GkA and EYC, so
// these assignments replace the flags set for them at the top of the group.
if(primaryState==Module.aaq<double>(44615010u))
{GkA.Enabled=
Module.aar<int>(595034853u)!=0;
EYC.Enabled=Module.aat<int>(2391753541u)!=0;
GkA.Text=Module.aas<string>(1735327644u);
EYC.Text=Module.aas<string>(1735327644u);}
else
{GkA.Enabled=
Module.aat<int>(247026503u)!=0;
EYC.Enabled=Module.aat<int>(247026503u)!=0;
// In the formatted branch GkA shows primaryState itself, while EYC shows a separate reading
// fetched just below. In the fixed branch both controls get the text from the same Module string
// call.
GkA.Text=NumberFormatter.JE(primaryState,Module.aat<int>(247026503u),
Module.aat<int>(247026503u)!=0);
EYC.Text=NumberFormatter.o0A(SensorReader.SJA(Module.aat<string>(3980451060u)),
Module.aau<int>(2658187354u),
Module.aas<int>(1653622683u)!=0);}
amv.Text=NumberFormatter.hL(SensorReader.SJA(Module.aas<string>(3668764591u)),
Module.aat<int>(247026503u),
Module.aat<int>(247026503u)!=0);
Xvb.Text=NumberFormatter.XSA(SensorReader.SJA(Module.aat<string>(3063645138u)),
Module.aat<int>(247026503u),
Module.aat<int>(247026503u)!=0);
GLb.Text=NumberFormatter.C1(SensorReader.SJA(Module.aas<string>(1772324020u)),
Module.aar<int>(3474010175u),
Module.aas<int>(1653622683u)!=0);
scA.Text=NumberFormatter.JE(SensorReader.SJA(Module.aat<string>(446732089u)),
Module.aau<int>(1527031327u),
Module.aat<int>(247026503u)!=0);
alk.Text=NumberFormatter.o0A(SensorReader.SJA(Module.aar<string>(2378374895u)),
Module.aat<int>(1013788048u),
Module.aar<int>(3474010175u)!=0);
// SensorReader.d6 returns a bool for its key and picks one of two fixed text-and-style pairs. No
// number is shown in PHb in either case.
if(SensorReader.d6(Module.aat<string>(4130495437u)))
{PHb.Text=Module.aat<string>(1674653205u);
PHb.sm=(ActionButton.ButtonStyle)Module.aaq<int>(44615010u);}
else
{PHb.Text=Module.aat<string>(3208176295u);
PHb.sm=(ActionButton.ButtonStyle)Module.aau<int>(608404079u);}
// Level readouts pass both the level and referenceValue to cgz. The int argument is chosen by
// comparing the level with a Module threshold.
double primaryLevel=SensorReader.SJA(Module.aau<string>(986376073u));
// The ternary uses >=, so a level exactly at the threshold takes the first int, and only a level
// strictly below it takes the second.
EwA.Text=NumberFormatter.cgz(primaryLevel,referenceValue,primaryLevel>=
Module.aat<double>(1666383375u)?Module.aat<int>(2391753541u):Module.aau<int>(1527031327u),
Module.aau<int>(1527031327u)!=0);
zxb.Text=NumberFormatter.ZpA(SensorReader.SJA(Module.aaq<string>(4289304334u)),
Module.aat<int>(247026503u),
Module.aas<int>(1653622683u)!=0);
// The three sPA groups that follow are separate ifs, not else-ifs. Each runs whenever its own test
// holds, so one pass may update several of them. A group whose test fails keeps its previous text,
// enabled state and style, even if that text came from an older pass.
if(sPA>=Module.aaq<int>(967526621u))
{printButton.Enabled=
Module.aar<int>(3474010175u)!=0;
mZB.Enabled=
Module.aau<int>(1527031327u)!=0;
Gzb.Enabled=
Module.aaq<int>(4053557160u)!=0;
Njb.Enabled=
Module.aat<int>(247026503u)!=0;
MnB.Enabled=
Module.aar<int>(3474010175u)!=0;
MGB.Enabled=
Module.aas<int>(1653622683u)!=0;
b0d.Enabled=
Module.aar<int>(3474010175u)!=0;
cWA.Enabled=
Module.aat<int>(247026503u)!=0;
BdA.Enabled=
Module.aat<int>(247026503u)!=0;
X6B.Enabled=
Module.aat<int>(247026503u)!=0;
OgA.Enabled=
Module.aas<int>(1653622683u)!=0;
QHB.Enabled=
Module.aau<int>(1527031327u)!=0;
Pf.Enabled=
Module.aau<int>(1527031327u)!=0;
zE.Enabled=
Module.aau<int>(1527031327u)!=0;
BMD.Enabled=
Module.aau<int>(1527031327u)!=0;
eaD.Enabled=
Module.aas<int>(1653622683u)!=0;
ym.Enabled=
Module.aar<int>(3474010175u)!=0;
Btd.Enabled=
Module.aaq<int>(4053557160u)!=0;
alp.Enabled=
Module.aas<int>(1653622683u)!=0;
b7B.Enabled=
Module.aas<int>(1653622683u)!=0;
on.Enabled=
Module.aaq<int>(4053557160u)!=0;
// Each readout makes its own SJA call at the moment its text is written, so the readings are taken
// in the order the controls appear here, not all at once.
mZB.Text=NumberFormatter.ZpA(SensorReader.SJA(Module.aas<string>(3187628427u)),
Module.aaq<int>(4053557160u),
Module.aaq<int>(4053557160u)!=0);
Gzb.Text=NumberFormatter.bZc(SensorReader.SJA(Module.aau<string>(3896410114u)),
Module.aat<int>(2391753541u),
Module.aat<int>(247026503u)!=0);
Njb.Text=NumberFormatter.c4c(SensorReader.SJA(Module.aaq<string>(249091624u)),
Module.aat<int>(247026503u),
Module.aat<int>(247026503u)!=0);
MnB.Text=
(SensorReader.SJA(Module.aau<string>(4108938893u))).ToString(Module.aar<string>(2331383521u));
// Same shape as GJ's style test: the compared key differs from the one shown in MnB's text, and
// the threshold comes through the same Module call. Strictly greater picks the first style.
if
(SensorReader.SJA(Module.aau<string>(3879282081u))>
Module.aaq<double>(934821190u))
MnB.sm=(ActionButton.ButtonStyle)Module.aas<int>(641070379u);
else
MnB.sm=(ActionButton.ButtonStyle)Module.aau<int>(413003333u);

MGB.Text=NumberFormatter.C1(SensorReader.SJA(Module.aau<string>(1404441248u)),
Module.aar<int>(3474010175u),
Module.aaq<int>(4053557160u)!=0);
b0d.Text=NumberFormatter.tYb(SensorReader.SJA(Module.aau<string>(26500376u)),
Module.aas<int>(1653622683u),
Module.aau<int>(1527031327u)!=0);
cWA.Text=NumberFormatter.tYb(SensorReader.SJA(Module.aas<string>(1286997858u)),
Module.aaq<int>(4053557160u),
Module.aat<int>(247026503u)!=0);
BdA.Text=
(SensorReader.SJA(Module.aaq<string>(1265814915u))).ToString(Module.aas<string>(2535928246u));
X6B.Text=NumberFormatter.tYb(SensorReader.SJA(Module.aat<string>(3647282986u)),
Module.aat<int>(247026503u),
Module.aaq<int>(4053557160u)!=0);
OgA.Text=NumberFormatter.bZc(SensorReader.SJA(Module.aat<string>(3958398180u)),
Module.aat<int>(2391753541u),
Module.aar<int>(3474010175u)!=0);
// Same key as in the second page's second group. One read drives both the equality test and QHB's
// JE text.
double secondState=SensorReader.SJA(Module.aat<string>(3497238609u));
// Compared with a value from a different Module call than the first group's test. On a match, QHB
// and Pf get fixed strings and overwritten Enabled flags. Otherwise QHB formats secondState and Pf
// formats a separate reading.
if(secondState==Module.aas<double>(645260377u))
{QHB.Enabled=
Module.aau<int>(413003333u)!=0;
Pf.Enabled=
Module.aat<int>(2391753541u)!=0;
QHB.Text=Module.aas<string>(1735327644u);
Pf.Text=
Module.aaq<string>(2761351507u);}
else
{QHB.Enabled=
Module.aaq<int>(4053557160u)!=0;
Pf.Enabled=
Module.aaq<int>(4053557160u)!=0;
QHB.Text=NumberFormatter.JE(secondState,Module.aau<int>(1527031327u),
Module.aat<int>(247026503u)!=0);
Pf.Text=NumberFormatter.o0A(SensorReader.SJA(Module.aas<string>(2038032090u)),
Module.aaq<int>(967526621u),
Module.aar<int>(3474010175u)!=0);}
zE.Text=NumberFormatter.hL(SensorReader.SJA(Module.aaq<string>(2506022232u)),
Module.aas<int>(1653622683u),
Module.aat<int>(247026503u)!=0);
BMD.Text=NumberFormatter.XSA(SensorReader.SJA(Module.aaq<string>(2888154111u)),
Module.aar<int>(3474010175u),
Module.aas<int>(1653622683u)!=0);
eaD.Text=NumberFormatter.C1(SensorReader.SJA(Module.aaq<string>(3969713575u)),
Module.aar<int>(3474010175u),
Module.aar<int>(3474010175u)!=0);
ym.Text=NumberFormatter.JE(SensorReader.SJA(Module.aat<string>(4196654077u)),
Module.aat<int>(247026503u),
Module.aaq<int>(4053557160u)!=0);
Btd.Text=NumberFormatter.o0A(SensorReader.SJA(Module.aat<string>(2663130987u)),
Module.aau<int>(2658187354u),
Module.aas<int>(1653622683u)!=0);
// d6 again picks a fixed text-and-style pair. The true branch uses the same text key as PHb's true
// branch, but a different style call.
if(SensorReader.d6(Module.aar<string>(3853891385u)))
{alp.Text=Module.aat<string>(1674653205u);
alp.sm=(ActionButton.ButtonStyle)Module.aat<int>(2391753541u);}
else
{alp.Text=
Module.aaq<string>(217821064u);
alp.sm=(ActionButton.ButtonStyle)Module.aau<int>(608404079u);}
// secondLevel is compared with a threshold from a different Module call than primaryLevel's, then
// formatted against the shared referenceValue.
double secondLevel=SensorReader.SJA(Module.aau<string>(4225691857u));
b7B.Text=NumberFormatter.cgz(secondLevel,referenceValue,secondLevel>=
Module.aau<double>(462655863u)?Module.aau<int>(413003333u):Module.aas<int>(1653622683u),
Module.aaq<int>(4053557160u)!=0);
on.Text=NumberFormatter.ZpA(SensorReader.SJA(Module.aas<string>(1685559963u)),
Module.aau<int>(1527031327u),
Module.aaq<int>(4053557160u)!=0);}
// Third group, independent of the second: it runs on its own sPA test, whether or not the group
// before it ran.
if(sPA>=Module.aar<int>(2806738991u))
{exportButton.Enabled=
Module.aas<int>(1653622683u)!=0;
alr.Enabled=
Module.aas<int>(1653622683u)!=0;
iVB.Enabled=
Module.aas<int>(1653622683u)!=0;
PTA.Enabled=
Module.aaq<int>(4053557160u)!=0;
RmB.Enabled=
Module.aas<int>(1653622683u)!=0;
opB.Enabled=
Module.aau<int>(1527031327u)!=0;
LpB.Enabled=
Module.aat<int>(247026503u)!=0;
bI.Enabled=
Module.aaq<int>(4053557160u)!=0;
e9A.Enabled=
Module.aau<int>(1527031327u)!=0;
alq.Enabled=
Module.aat<int>(247026503u)!=0;
aWA.Enabled=
Module.aas<int>(1653622683u)!=0;
ZwB.Enabled=
Module.aas<int>(1653622683u)!=0;
Mlb.Enabled=
Module.aau<int>(1527031327u)!=0;
cBD.Enabled=
Module.aar<int>(3474010175u)!=0;
amu.Enabled=Module.aar<int>(3474010175u)!=0;
a1d.Enabled=Module.aaq<int>(4053557160u)!=0;
KA.Enabled=Module.aas<int>(1653622683u)!=0;
EYc.Enabled=Module.aaq<int>(4053557160u)!=0;
vbc.Enabled=Module.aau<int>(1527031327u)!=0;
sJb.Enabled=Module.aat<int>(247026503u)!=0;
avb.Enabled=Module.aar<int>(3474010175u)!=0;
alr.Text=NumberFormatter.ZpA(SensorReader.SJA(Module.aas<string>(2440784193u)),
Module.aar<int>(3474010175u),
Module.aas<int>(1653622683u)!=0);
iVB.Text=NumberFormatter.bZc(SensorReader.SJA(Module.aaq<string>(1900406327u)),
Module.aau<int>(413003333u),
Module.aat<int>(247026503u)!=0);
PTA.Text=NumberFormatter.c4c(SensorReader.SJA(Module.aar<string>(354636253u)),
Module.aaq<int>(4053557160u),
Module.aar<int>(3474010175u)!=0);
// RmB's text and style come from two different keys. The style uses the same strictly-greater
// comparison, through the same Module threshold call, as GJ and MnB.
RmB.Text=(SensorReader.SJA(Module.aaq<string>(4159631988u))).ToString(Module.aat<string>(4147035097u));
if(SensorReader.SJA(Module.aau<string>(815095743u))>
Module.aaq<double>(934821190u))
RmB.sm=(ActionButton.ButtonStyle)Module.aas<int>(641070379u);
else
RmB.sm=(ActionButton.ButtonStyle)Module.aat<int>(2391753541u);
opB.Text=NumberFormatter.C1(SensorReader.SJA(Module.aas<string>(544343622u)),
Module.aat<int>(247026503u),
Module.aau<int>(1527031327u)!=0);
LpB.Text=NumberFormatter.tYb(SensorReader.SJA(Module.aat<string>(963023860u)),
Module.aau<int>(1527031327u),
Module.aau<int>(1527031327u)!=0);
bI.Text=NumberFormatter.tYb(SensorReader.SJA(Module.aaq<string>(2981965791u)),
Module.aaq<int>(4053557160u),
Module.aas<int>(1653622683u)!=0);
e9A.Text=(SensorReader.SJA(Module.aaq<string>(1645651741u))).ToString(Module.aas<string>(2535928246u));
alq.Text=NumberFormatter.tYb(SensorReader.SJA(Module.aas<string>(1548515930u)),
Module.aau<int>(1527031327u),
Module.aau<int>(1527031327u)!=0);
aWA.Text=NumberFormatter.bZc(SensorReader.SJA(Module.aar<string>(3479530990u)),
Module.aau<int>(413003333u),
Module.aaq<int>(4053557160u)!=0);
// One read of thirdState drives both the equality test and ZwB's JE text.
double thirdState=SensorReader.SJA(Module.aaq<string>(3681393376u));
// On an exact match, ZwB and Mlb get fixed strings and overwritten Enabled flags. Any other
// reading is formatted, with Mlb showing a separate reading rather than thirdState.
if(thirdState==Module.aas<double>(645260377u))
{ZwB.Enabled=
Module.aar<int>(595034853u)!=0;
Mlb.Enabled=
Module.aaq<int>(44615010u)!=0;
ZwB.Text=Module.aat<string>(3813443058u);
Mlb.Text=Module.aau<string>(2416726764u);}
else
{ZwB.Enabled=
Module.aaq<int>(4053557160u)!=0;
Mlb.Enabled=
Module.aau<int>(1527031327u)!=0;
ZwB.Text=NumberFormatter.JE(thirdState,Module.aat<int>(247026503u),
Module.aau<int>(1527031327u)!=0);
Mlb.Text=NumberFormatter.o0A(SensorReader.SJA(Module.aaq<string>(4094795815u)),
Module.aas<int>(2790649026u),
Module.aat<int>(247026503u)!=0);}
cBD.Text=NumberFormatter.hL(SensorReader.SJA(Module.aau<string>(4133059309u)),
Module.aaq<int>(4053557160u),
Module.aar<int>(3474010175u)!=0);
amu.Text=NumberFormatter.XSA(SensorReader.SJA(Module.aaq<string>(3330532057u)),
Module.aau<int>(1527031327u),
Module.aau<int>(1527031327u)!=0);
a1d.Text=NumberFormatter.C1(SensorReader.SJA(Module.aau<string>(3231560094u)),
Module.aar<int>(3474010175u),
Module.aat<int>(247026503u)!=0);
KA.Text=NumberFormatter.JE(SensorReader.SJA(Module.aat<string>(2641078107u)),
Module.aaq<int>(4053557160u),
Module.aas<int>(1653622683u)!=0);
EYc.Text=NumberFormatter.o0A(SensorReader.SJA(Module.aau<string>(3444088873u)),
Module.aar<int>(2654802324u),
Module.aas<int>(1653622683u)!=0);
// Third d6 choice on this page. The true branch shares its text key with PHb and alp; the false
// branch uses its own text and style calls.
if(SensorReader.d6(Module.aas<string>(3972182643u)))
{vbc.Text=Module.aat<string>(1674653205u);
vbc.sm=(ActionButton.ButtonStyle)Module.aar<int>(595034853u);}
else
{vbc.Text=Module.aau<string>(3248688127u);
vbc.sm=(ActionButton.ButtonStyle)Module.aat<int>(2691842295u);}
// Compared with the same threshold call as secondLevel. A level at the threshold takes the first
// int because of >=.
double thirdLevel=SensorReader.SJA(Module.aau<string>(492806383u));
sJb.Text=NumberFormatter.cgz(thirdLevel,referenceValue,thirdLevel>=
Module.aau<double>(462655863u)?Module.aat<int>(2391753541u):Module.aas<int>(1653622683u),
Module.aau<int>(1527031327u)!=0);
avb.Text=NumberFormatter.ZpA(SensorReader.SJA(Module.aar<string>(2870213725u)),
Module.aaq<int>(4053557160u),
Module.aat<int>(247026503u)!=0);}
// Fourth group of the first page, with the same layout as the second and third: Enabled flags,
// readouts, a state pair, a d6 pair, a level and a final ZpA readout.
if(sPA>=Module.aar<int>(1812098786u))
{refreshButton.Enabled=Module.aat<int>(247026503u)!=0;
u6b.Enabled=Module.aar<int>(3474010175u)!=0;
arC.Enabled=Module.aat<int>(247026503u)!=0;
yrB.Enabled=Module.aar<int>(3474010175u)!=0;
vbb.Enabled=Module.aat<int>(247026503u)!=0;
alu.Enabled=Module.aar<int>(3474010175u)!=0;
HyB.Enabled=Module.aaq<int>(4053557160u)!=0;
xXB.Enabled=Module.aat<int>(247026503u)!=0;
ajB.Enabled=Module.aau<int>(1527031327u)!=0;
FNB.Enabled=Module.aar<int>(3474010175u)!=0;
And.Enabled=Module.aar<int>(3474010175u)!=0;
als.Enabled=Module.aar<int>(3474010175u)!=0;
O5.Enabled=Module.aat<int>(247026503u)!=0;
oNB.Enabled=Module.aar<int>(3474010175u)!=0;
daD.Enabled=Module.aas<int>(1653622683u)!=0;
L6b.Enabled=Module.aau<int>(1527031327u)!=0;
alt.Enabled=Module.aau<int>(1527031327u)!=0;
znb.Enabled=Module.aaq<int>(4053557160u)!=0;
MHB.Enabled=Module.aaq<int>(4053557160u)!=0;
Uc.Enabled=Module.aar<int>(3474010175u)!=0;
Bmd.Enabled=Module.aas<int>(1653622683u)!=0;
u6b.Text=NumberFormatter.ZpA(SensorReader.SJA(Module.aar<string>(2249933915u)),
Module.aaq<int>(4053557160u),
Module.aas<int>(1653622683u)!=0);
arC.Text=NumberFormatter.bZc(SensorReader.SJA(Module.aas<string>(54827462u)),
Module.aau<int>(413003333u),
Module.aaq<int>(4053557160u)!=0);
yrB.Text=NumberFormatter.c4c(SensorReader.SJA(Module.aaq<string>(2184136420u)),
Module.aau<int>(1527031327u),
Module.aar<int>(3474010175u)!=0);
vbb.Text=
(SensorReader.SJA(Module.aar<string>(2964196473u))).ToString(Module.aat<string>(4147035097u));
// This style test uses a different threshold call from the GJ, MnB and RmB tests, so it can switch
// at its own point.
if(SensorReader.SJA(Module.aas<string>(3208578417u))>
Module.aau<double>(3776770313u))
vbb.sm=(ActionButton.ButtonStyle)Module.aau<int>(608404079u);
else
vbb.sm=(ActionButton.ButtonStyle)Module.aas<int>(645260377u);
alu.Text=NumberFormatter.C1(SensorReader.SJA(Module.aaq<string>(3647827763u)),
Module.aau<int>(1527031327u),
Module.aaq<int>(4053557160u)!=0);
HyB.Text=NumberFormatter.tYb(SensorReader.SJA(Module.aau<string>(900735908u)),
Module.aar<int>(3474010175u),
Module.aas<int>(1653622683u)!=0);
xXB.Text=NumberFormatter.tYb(SensorReader.SJA(Module.aau<string>(1555450278u)),
Module.aar<int>(3474010175u),
Module.aas<int>(1653622683u)!=0);
ajB.Text=(SensorReader.SJA(Module.aaq<string>(3138318591u))).ToString(Module.aas<string>(2535928246u));
FNB.Text=NumberFormatter.tYb(SensorReader.SJA(Module.aas<string>(2826776304u)),
Module.aar<int>(3474010175u),
Module.aau<int>(1527031327u)!=0);
And.Text=NumberFormatter.bZc(SensorReader.SJA(Module.aaq<string>(1914176645u)),
Module.aat<int>(2391753541u),
Module.aar<int>(3474010175u)!=0);
// One read of fourthState drives both the equality test and als' JE text.
double fourthState=SensorReader.SJA(Module.aau<string>(2682757189u));
// A match gives als and O5 fixed strings and overwrites the Enabled flags set at the top of this
// group.
if(fourthState==Module.aas<double>(645260377u))
{als.Enabled=Module.aas<int>(645260377u)!=0;
O5.Enabled=Module.aat<int>(2391753541u)!=0;
als.Text=Module.aau<string>(2416726764u);
O5.Text=Module.aaq<string>(2761351507u);}
else
{als.Enabled=Module.aau<int>(1527031327u)!=0;
O5.Enabled=Module.aat<int>(247026503u)!=0;
als.Text=NumberFormatter.JE(fourthState,Module.aat<int>(247026503u),
Module.aas<int>(1653622683u)!=0);
O5.Text=NumberFormatter.o0A(SensorReader.SJA(Module.aaq<string>(3536515841u)),
Module.aas<int>(2790649026u),
Module.aar<int>(3474010175u)!=0);}
oNB.Text=NumberFormatter.hL(SensorReader.SJA(Module.aat<string>(3742195163u)),
Module.aau<int>(1527031327u),
Module.aaq<int>(4053557160u)!=0);
daD.Text=NumberFormatter.XSA(SensorReader.SJA(Module.aas<string>(3485630580u)),
Module.aaq<int>(4053557160u),
Module.aau<int>(1527031327u)!=0);
L6b.Text=NumberFormatter.C1(SensorReader.SJA(Module.aas<string>(1966802124u)),
Module.aau<int>(1527031327u),
Module.aat<int>(247026503u)!=0);
alt.Text=NumberFormatter.JE(SensorReader.SJA(Module.aar<string>(2672856281u)),
Module.aaq<int>(4053557160u),
Module.aat<int>(247026503u)!=0);
znb.Text=NumberFormatter.o0A(SensorReader.SJA(Module.aar<string>(2275000199u)),
Module.aar<int>(2654802324u),
Module.aau<int>(1527031327u)!=0);
// The same d6 pattern. The key is specific to this group, and the false branch text uses a call
// shared with later groups.
if(SensorReader.d6(Module.aat<string>(1586441685u)))
{MHB.Text=Module.aat<string>(1674653205u);
MHB.sm=(ActionButton.ButtonStyle)Module.aat<int>(2391753541u);}
else
{MHB.Text=Module.aar<string>(2600798623u);
MHB.sm=(ActionButton.ButtonStyle)Module.aar<int>(2806738991u);}
// fourthLevel uses the same threshold call as primaryLevel. Both cgz outcomes still use
// referenceValue as read at the start of the method.
double fourthLevel=SensorReader.SJA(Module.aas<string>(3352776545u));
Uc.Text=NumberFormatter.cgz(fourthLevel,referenceValue,fourthLevel>=
Module.aat<double>(1666383375u)?Module.aat<int>(2391753541u):Module.aat<int>(247026503u),
Module.aaq<int>(4053557160u)!=0);
Bmd.Text=NumberFormatter.ZpA(SensorReader.SJA(Module.aau<string>(351933003u)),
Module.aar<int>(3474010175u),
Module.aar<int>(3474010175u)!=0);}
// Leaves the method once the first page is filled, so the second and third page comparisons are
// skipped.
return;}
// Second page. page is compared with a value from a Module call instead of a literal, and PxB is
// not called before this page's readouts.
if(page==Module.aar<int>(3474010175u))
{applyButton.Enabled=Module.aar<int>(3474010175u)!=0;
ako.Enabled=Module.aat<int>(247026503u)!=0;
ZJb.Enabled=Module.aas<int>(1653622683u)!=0;
LN.Enabled=Module.aar<int>(3474010175u)!=0;
BlB.Enabled=Module.aat<int>(247026503u)!=0;
ayd.Enabled=Module.aas<int>(1653622683u)!=0;
bgD.Enabled=Module.aat<int>(247026503u)!=0;
aec.Enabled=Module.aau<int>(1527031327u)!=0;
uJB.Enabled=Module.aas<int>(1653622683u)!=0;
JW.Enabled=Module.aat<int>(247026503u)!=0;
AzC.Enabled=Module.aau<int>(1527031327u)!=0;
diD.Enabled=Module.aar<int>(3474010175u)!=0;
BMC.Enabled=Module.aas<int>(1653622683u)!=0;
amz.Enabled=Module.aas<int>(1653622683u)!=0;
d5B.Enabled=Module.aau<int>(1527031327u)!=0;
kIB.Enabled=Module.aaq<int>(4053557160u)!=0;
akn.Enabled=Module.aar<int>(3474010175u)!=0;
Lgb.Enabled=Module.aat<int>(247026503u)!=0;
tCb.Enabled=Module.aat<int>(247026503u)!=0;
teb.Enabled=Module.aaq<int>(4053557160u)!=0;
ako.Text=NumberFormatter.o0A(SensorReader.SJA(Module.aau<string>(3073558681u)),
Module.aau<int>(2658187354u),
Module.aaq<int>(4053557160u)!=0);
ZJb.Text=NumberFormatter.o0A(SensorReader.SJA(Module.aar<string>(133783122u)),
Module.aaq<int>(967526621u),
Module.aat<int>(247026503u)!=0);
LN.Text=NumberFormatter.c4c(SensorReader.SJA(Module.aar<string>(332711163u)),
Module.aat<int>(247026503u),
Module.aaq<int>(4053557160u)!=0);
// Reads the same key that GJ shows on the first page, formatted here with a format string from a
// different Module call. The local feeds both the text and the first style condition.
double primaryReading=SensorReader.SJA(Module.aat<string>(2919113981u));
BlB.Text=primaryReading.ToString(Module.aar<string>(2331383521u));
// Both conditions must hold for the first style. Because && short-circuits, when primaryReading is
// not above its threshold the second SJA read never happens and the else style is used.
if(primaryReading>Module.aar<double>(595034853u)&&
SensorReader.SJA(Module.aat<string>(1385590891u))>
Module.aaq<double>(934821190u))
BlB.sm=(ActionButton.ButtonStyle)Module.aar<int>(2806738991u);
else
BlB.sm=(ActionButton.ButtonStyle)Module.aar<int>(595034853u);
ayd.Text=NumberFormatter.C1(SensorReader.SJA(Module.aaq<string>(3496065069u)),
Module.aau<int>(1527031327u),
Module.aas<int>(1653622683u)!=0);
bgD.Text=NumberFormatter.C1(SensorReader.SJA(Module.aar<string>(3410614526u)),
Module.aas<int>(1653622683u),
Module.aaq<int>(4053557160u)!=0);
aec.Text=(SensorReader.SJA(Module.aat<string>(3258982712u))).ToString(Module.aat<string>(2758043164u));
uJB.Text=NumberFormatter.ZpA(SensorReader.SJA(Module.aau<string>(334804970u)),
Module.aau<int>(1527031327u),
Module.aau<int>(1527031327u)!=0);
JW.Text=(SensorReader.SJA(Module.aaq<string>(2930899936u))).ToString(Module.aas<string>(2535928246u));
// Reads the same key that the third page uses for its primaryState, with the match value obtained
// through the same Module call as in that page's test.
double primaryState=SensorReader.SJA(Module.aar<string>(2202942541u));
if(primaryState==Module.aas<double>(645260377u))
{AzC.Enabled=Module.aat<int>(2391753541u)!=0;
diD.Enabled=Module.aau<int>(413003333u)!=0;
AzC.Text=Module.aar<string>(3159951686u);
diD.Text=Module.aaq<string>(2761351507u);}
else
{AzC.Enabled=Module.aas<int>(1653622683u)!=0;
diD.Enabled=Module.aaq<int>(4053557160u)!=0;
AzC.Text=NumberFormatter.JE(primaryState,Module.aas<int>(1653622683u),
Module.aas<int>(1653622683u)!=0);
// Reuses the key that EYC shows on the first page, with the same o0A int argument call. Both
// controls therefore format one reading the same way apart from the flag.
diD.Text=NumberFormatter.o0A(SensorReader.SJA(Module.aat<string>(3980451060u)),
Module.aau<int>(2658187354u),
Module.aas<int>(1653622683u)!=0);}
BMC.Text=NumberFormatter.hL(SensorReader.SJA(Module.aaq<string>(2890449164u)),
Module.aat<int>(247026503u),
Module.aau<int>(1527031327u)!=0);
amz.Text=NumberFormatter.XSA(SensorReader.SJA(Module.aat<string>(3063645138u)),
Module.aaq<int>(4053557160u),
Module.aas<int>(1653622683u)!=0);
d5B.Text=NumberFormatter.C1(SensorReader.SJA(Module.aau<string>(3954786596u)),
Module.aau<int>(1527031327u),
Module.aas<int>(1653622683u)!=0);
kIB.Text=NumberFormatter.JE(SensorReader.SJA(Module.aas<string>(3411436517u)),
Module.aar<int>(3474010175u),
Module.aaq<int>(4053557160u)!=0);
akn.Text=NumberFormatter.o0A(SensorReader.SJA(Module.aau<string>(4167315375u)),
Module.aat<int>(1013788048u),
Module.aaq<int>(4053557160u)!=0);
// Tests the same d6 key as PHb on the first page. The true branch text key matches PHb's, but both
// style calls and the false branch text differ.
if(SensorReader.d6(Module.aat<string>(4130495437u)))
{Lgb.Text=Module.aat<string>(1674653205u);
Lgb.sm=(ActionButton.ButtonStyle)Module.aat<int>(2391753541u);}
else
{Lgb.Text=
Module.aau<string>(3248688127u);
Lgb.sm=(ActionButton.ButtonStyle)Module.aas<int>(641070379u);}
double primaryLevel=SensorReader.SJA(Module.aar<string>(962382921u));
// Uses the same threshold call as akm on the third page. The int chosen for a level at or above it
// differs between the two pages.
tCb.Text=NumberFormatter.cgz(primaryLevel,referenceValue,primaryLevel>=
Module.aas<double>(533868627u)?Module.aaq<int>(44615010u):Module.aar<int>(3474010175u),
Module.aau<int>(1527031327u)!=0);
teb.Text=NumberFormatter.ZpA(SensorReader.SJA(Module.aas<string>(407299589u)),
Module.aar<int>(3474010175u),
Module.aar<int>(3474010175u)!=0);
// Second group of this page, gated by the same Module call as the first page's second group.
if(sPA>=Module.aaq<int>(967526621u))
{cancelButton.Enabled=
Module.aau<int>(1527031327u)!=0;
CuA.Enabled=
Module.aas<int>(1653622683u)!=0;
fjB.Enabled=
Module.aas<int>(1653622683u)!=0;
JgA.Enabled=
Module.aau<int>(1527031327u)!=0;
lE.Enabled=
Module.aau<int>(1527031327u)!=0; PO.Enabled=
Module.aat<int>(247026503u)!=0;
V6B.Enabled=
Module.aaq<int>(4053557160u)!=0;
Rpb.Enabled=
Module.aau<int>(1527031327u)!=0;
jwB.Enabled=
Module.aaq<int>(4053557160u)!=0;
jUb.Enabled=
Module.aaq<int>(4053557160u)!=0;
CPC.Enabled=
Module.aat<int>(247026503u)!=0; aky.Enabled=
Module.aau<int>(1527031327u)!=0;
E7A.Enabled=
Module.aat<int>(247026503u)!=0;
amy.Enabled=
Module.aas<int>(1653622683u)!=0;
MRb.Enabled=
Module.aar<int>(3474010175u)!=0;
KCc.Enabled=
Module.aaq<int>(4053557160u)!=0;
oeA.Enabled=
Module.aaq<int>(4053557160u)!=0;
rgA.Enabled=
Module.aat<int>(247026503u)!=0;
MFb.Enabled=
Module.aar<int>(3474010175u)!=0;
cEe.Enabled=
Module.aaq<int>(4053557160u)!=0;
CuA.Text=
NumberFormatter.o0A(SensorReader.SJA(Module.aar<string>(1947631178u)),
Module.aaq<int>(967526621u),
Module.aau<int>(1527031327u)!=0);
fjB.Text=
NumberFormatter.o0A(SensorReader.SJA(Module.aas<string>(2589172319u)),
Module.aar<int>(2654802324u),
Module.aat<int>(247026503u)!=0);
JgA.Text=
NumberFormatter.c4c(SensorReader.SJA(Module.aat<string>(2025548376u)),
Module.aar<int>(3474010175u),
Module.aaq<int>(4053557160u)!=0);
// The local feeds both lE's text and the first style condition, so the value shown and the value
// tested come from one read.
double secondReading=SensorReader.SJA(Module.aaq<string>(3779795162u));
lE.Text=
secondReading.ToString(Module.aau<string>(2662485889u));
// The second condition reads another key and is evaluated only when the first passes. The first
// style needs both readings above their thresholds.
if(secondReading>Module.aar<double>(595034853u)&&
SensorReader.SJA(Module.aat<string>(2274830713u))>
Module.aau<double>(3776770313u))
lE.sm=
(ActionButton.ButtonStyle)Module.aat<int>(2691842295u);
else
lE.sm=
(ActionButton.ButtonStyle)Module.aar<int>(595034853u);
PO.Text=
NumberFormatter.C1(SensorReader.SJA(Module.aau<string>(1404441248u)),
Module.aaq<int>(4053557160u),
Module.aas<int>(1653622683u)!=0);
V6B.Text=
NumberFormatter.C1(SensorReader.SJA(Module.aat<string>(3097911895u)),
Module.aas<int>(1653622683u),
Module.aas<int>(1653622683u)!=0);
Rpb.Text=
(SensorReader.SJA(Module.aat<string>(341980909u))).ToString(Module.aau<string>(153388990u));
jwB.Text=NumberFormatter.ZpA(SensorReader.SJA(Module.aat<string>(2181105973u)),
Module.aar<int>(3474010175u),
Module.aau<int>(1527031327u)!=0);
jUb.Text=(SensorReader.SJA(Module.aau<string>(3457367790u))).ToString(Module.aau<string>(153388990u));
// Same key as the first page's secondState, compared here with a value from a different Module
// call, so a reading can match on one page and not on the other.
double secondState=SensorReader.SJA(Module.aat<string>(3497238609u));
if(secondState==Module.aat<double>(2391753541u))
{CPC.Enabled=
Module.aaq<int>(44615010u)!=0;
aky.Enabled=
Module.aaq<int>(44615010u)!=0;
CPC.Text=Module.aar<string>(3159951686u);
aky.Text=
Module.aaq<string>(2761351507u);}
else
{CPC.Enabled=
Module.aat<int>(247026503u)!=0;
aky.Enabled=
Module.aas<int>(1653622683u)!=0;
CPC.Text=NumberFormatter.JE(secondState,Module.aaq<int>(4053557160u),
Module.aat<int>(247026503u)!=0);
aky.Text=NumberFormatter.o0A(SensorReader.SJA(Module.aar<string>(1816049004u)),
Module.aau<int>(2658187354u),
Module.aaq<int>(4053557160u)!=0);}
E7A.Text=NumberFormatter.hL(SensorReader.SJA(Module.aau<string>(2926398767u)),
Module.aat<int>(247026503u),
Module.aar<int>(3474010175u)!=0);
amy.Text=NumberFormatter.XSA(SensorReader.SJA(Module.aat<string>(4258486934u)),
Module.aaq<int>(4053557160u),
Module.aaq<int>(4053557160u)!=0);
MRb.Text=NumberFormatter.C1(SensorReader.SJA(Module.aaq<string>(3969713575u)),
Module.aat<int>(247026503u),
Module.aau<int>(1527031327u)!=0);
KCc.Text=NumberFormatter.JE(SensorReader.SJA(Module.aau<string>(1079008621u)),
Module.aaq<int>(4053557160u),
Module.aas<int>(1653622683u)!=0);
oeA.Text=NumberFormatter.o0A(SensorReader.SJA(Module.aau<string>(2882007051u)),
Module.aas<int>(2790649026u),
Module.aas<int>(1653622683u)!=0);
// The d6 choice here uses text calls that differ from the first page's, while the true branch
// style call matches alp's.
if(SensorReader.d6(Module.aau<string>(1308665433u)))
{rgA.Text=Module.aau<string>(1216032885u);
rgA.sm=(ActionButton.ButtonStyle)Module.aat<int>(2391753541u);}
else
{rgA.Text=Module.aar<string>(2600798623u);
rgA.sm=(ActionButton.ButtonStyle)Module.aat<int>(2691842295u);}
// secondLevel on this page uses a different threshold call from the first page's secondLevel. The
// level readout still uses the shared referenceValue.
double secondLevel=SensorReader.SJA(Module.aar<string>(1817619601u));
MFb.Text=NumberFormatter.cgz(secondLevel,referenceValue,secondLevel>=
Module.aat<double>(1666383375u)?Module.aat<int>(2391753541u):Module.aaq<int>(4053557160u),
Module.aau<int>(1527031327u)!=0);
cEe.Text=NumberFormatter.ZpA(SensorReader.SJA(Module.aar<string>(1419763519u)),
Module.aar<int>(3474010175u),
Module.aas<int>(1653622683u)!=0);}
// The third group's sPA test uses the same Module call as the third page's third group.
if(sPA>=Module.aau<int>(608404079u))
{resetButton.Enabled=
Module.aat<int>(247026503u)!=0;
AXd.Enabled=
Module.aat<int>(247026503u)!=0;
aku.Enabled=
Module.aas<int>(1653622683u)!=0;
dKD.Enabled=
Module.aas<int>(1653622683u)!=0;
ABb.Enabled=
Module.aar<int>(3474010175u)!=0;
ITb.Enabled=
Module.aat<int>(247026503u)!=0;
aks.Enabled=
Module.aat<int>(247026503u)!=0;
FDA.Enabled=
Module.aaq<int>(4053557160u)!=0;
EkA.Enabled=
Module.aas<int>(1653622683u)!=0;
jcA.Enabled=
Module.aas<int>(1653622683u)!=0;
akx.Enabled=
Module.aaq<int>(4053557160u)!=0;
nSB.Enabled=
Module.aaq<int>(4053557160u)!=0;
vmB.Enabled=
Module.aau<int>(1527031327u)!=0;
b9B.Enabled=
Module.aar<int>(3474010175u)!=0;
vkb.Enabled=Module.aar<int>(3474010175u)!=0;
akt.Enabled=Module.aat<int>(247026503u)!=0;
Dmc.Enabled=Module.aau<int>(1527031327u)!=0;
LDb.Enabled=
Module.aar<int>(3474010175u)!=0;
dsA.Enabled=Module.aas<int>(1653622683u)!=0;
// The last Enabled assignment and the first text assignment share this line; the group's texts
// start with AXd.
ESc.Enabled=Module.aau<int>(1527031327u)!=0; AXd.Text=
NumberFormatter.o0A(SensorReader.SJA(Module.aas<string>(2361174231u)),
Module.aaq<int>(967526621u),
Module.aat<int>(247026503u)!=0);
aku.Text=
NumberFormatter.o0A(SensorReader.SJA(Module.aar<string>(1712674308u)),
Module.aar<int>(2654802324u),
Module.aas<int>(1653622683u)!=0);
dKD.Text=
NumberFormatter.c4c(SensorReader.SJA(Module.aat<string>(3403513869u)),
Module.aar<int>(3474010175u),
Module.aau<int>(1527031327u)!=0);
// Same key that Pdc shows on the third page. The local feeds ABb's text and the first style
// condition.
double thirdReading=SensorReader.SJA(Module.aat<string>(2046413819u));
ABb.Text=
thirdReading.ToString(Module.aaq<string>(4164222094u));
// The first condition uses a threshold call not seen in the other reading tests. Because of
// short-circuiting, the second reading is fetched only when the first condition passes.
if(thirdReading>Module.aau<double>(413003333u)&&
SensorReader.SJA(Module.aar<string>(974916063u))>
Module.aau<double>(3776770313u))
ABb.sm=
(ActionButton.ButtonStyle)Module.aas<int>(641070379u);
else
ABb.sm=
(ActionButton.ButtonStyle)Module.aar<int>(595034853u);
ITb.Text=
NumberFormatter.C1(SensorReader.SJA(Module.aas<string>(544343622u)),
Module.aau<int>(1527031327u),
Module.aaq<int>(4053557160u)!=0);
aks.Text=
NumberFormatter.C1(SensorReader.SJA(Module.aat<string>(2636752324u)),
Module.aau<int>(1527031327u),
Module.aat<int>(247026503u)!=0);
FDA.Text=
(SensorReader.SJA(Module.aar<string>(296682334u))).ToString(Module.aar<string>(1687608024u));
EkA.Text=
NumberFormatter.ZpA(SensorReader.SJA(Module.aas<string>(3747148652u)),
Module.aas<int>(1653622683u),
Module.aau<int>(1527031327u)!=0);
jcA.Text=
(SensorReader.SJA(Module.aau<string>(1832642073u))).ToString(Module.aat<string>(2758043164u));
// One read of thirdState drives the equality test and akx's JE text.
double thirdState=SensorReader.SJA(Module.aat<string>(2646591327u));
// Matched against the same Module call as the second group of this page. On a match, akx and nSB
// get fixed strings; otherwise nSB formats its own reading.
if(thirdState==Module.aat<double>(2391753541u))
{akx.Enabled=
Module.aaq<int>(44615010u)!=0;
nSB.Enabled=
Module.aar<int>(595034853u)!=0;
akx.Text=Module.aas<string>(1735327644u);
nSB.Text=Module.aau<string>(2416726764u);}
else
{akx.Enabled=
Module.aar<int>(3474010175u)!=0;
nSB.Enabled=
Module.aau<int>(1527031327u)!=0;
akx.Text=NumberFormatter.JE(thirdState,Module.aar<int>(3474010175u),
Module.aat<int>(247026503u)!=0);
nSB.Text=NumberFormatter.o0A(SensorReader.SJA(Module.aau<string>(534054832u)),
Module.aaq<int>(967526621u),
Module.aaq<int>(4053557160u)!=0);}
vmB.Text=NumberFormatter.hL(SensorReader.SJA(Module.aaq<string>(3998689082u)),
Module.aat<int>(247026503u),
Module.aas<int>(1653622683u)!=0);
b9B.Text=NumberFormatter.XSA(SensorReader.SJA(Module.aar<string>(1653149792u)),
Module.aar<int>(3474010175u),
Module.aas<int>(1653622683u)!=0);
vkb.Text=NumberFormatter.C1(SensorReader.SJA(Module.aau<string>(3231560094u)),
Module.aau<int>(1527031327u),
Module.aaq<int>(4053557160u)!=0);
akt.Text=NumberFormatter.JE(SensorReader.SJA(Module.aau<string>(722463195u)),
Module.aas<int>(1653622683u),
Module.aat<int>(247026503u)!=0);
Dmc.Text=NumberFormatter.o0A(SensorReader.SJA(Module.aat<string>(2946680081u)),
Module.aat<int>(1013788048u),
Module.aar<int>(3474010175u)!=0);
// The same d6 pattern, with a true branch text shared with earlier groups and its own style call.
if(SensorReader.d6(Module.aaq<string>(1612086128u)))
{LDb.Text=Module.aat<string>(1674653205u);
LDb.sm=(ActionButton.ButtonStyle)Module.aau<int>(413003333u);}
else
{LDb.Text=
Module.aar<string>(2600798623u);
LDb.sm=(ActionButton.ButtonStyle)Module.aas<int>(641070379u);}
// Same key as thirdLevel on the first page, but compared with a different threshold call, so the
// two pages can choose different int arguments for one reading.
double thirdLevel=SensorReader.SJA(Module.aau<string>(492806383u));
dsA.Text=NumberFormatter.cgz(thirdLevel,referenceValue,thirdLevel>=
Module.aau<double>(2691737571u)?Module.aaq<int>(44615010u):Module.aas<int>(1653622683u),
Module.aaq<int>(4053557160u)!=0);
ESc.Text=NumberFormatter.ZpA(SensorReader.SJA(Module.aar<string>(2870213725u)),
Module.aat<int>(247026503u),
Module.aar<int>(3474010175u)!=0);}
// Unlike every other group gate, this one uses ==. The fourth group of this page updates only when
// sPA equals the Module value, and for any other nonzero sPA its controls keep their last state.
// The third page's last group tests the same Module call with >=.
if(sPA==Module.aau<int>(1084845736u))
{saveButton.Enabled=Module.aau<int>(1527031327u)!=0;
Pbb.Enabled=Module.aar<int>(3474010175u)!=0;
BAA.Enabled=Module.aat<int>(247026503u)!=0;
wtB.Enabled=Module.aas<int>(1653622683u)!=0;
muB.Enabled=Module.aar<int>(3474010175u)!=0;
j0B.Enabled=Module.aas<int>(1653622683u)!=0;
xDb.Enabled=Module.aaq<int>(4053557160u)!=0;
z0b.Enabled=Module.aas<int>(1653622683u)!=0;
ucb.Enabled=Module.aaq<int>(4053557160u)!=0;
ntB.Enabled=Module.aas<int>(1653622683u)!=0;
aH.Enabled=Module.aar<int>(3474010175u)!=0;
IY.Enabled=Module.aas<int>(1653622683u)!=0;
amx.Enabled=Module.aat<int>(247026503u)!=0;
UwB.Enabled=Module.aas<int>(1653622683u)!=0;
cE.Enabled=Module.aat<int>(247026503u)!=0;
d6D.Enabled=Module.aat<int>(247026503u)!=0;
AUb.Enabled=Module.aat<int>(247026503u)!=0;
sxB.Enabled=Module.aau<int>(1527031327u)!=0;
akw.Enabled=Module.aau<int>(1527031327u)!=0;
akv.Enabled=Module.aau<int>(1527031327u)!=0;
Pbb.Text=NumberFormatter.o0A(SensorReader.SJA(Module.aas<string>(713681738u)),
Module.aaq<int>(967526621u),
Module.aar<int>(3474010175u)!=0);
BAA.Text=NumberFormatter.o0A(SensorReader.SJA(Module.aas<string>(2356984233u)),
Module.aaq<int>(967526621u),
Module.aar<int>(3474010175u)!=0);
wtB.Text=NumberFormatter.c4c(SensorReader.SJA(Module.aar<string>(1631224702u)),
Module.aaq<int>(4053557160u),
Module.aau<int>(1527031327u)!=0);
// The local feeds muB's text and the first style condition. The first style needs both readings
// above their thresholds.
double fourthReading=SensorReader.SJA(Module.aau<string>(688207129u));
muB.Text=fourthReading.ToString(Module.aat<string>(4147035097u));
if(fourthReading>Module.aat<double>(2391753541u)&&
SensorReader.SJA(Module.aau<string>(3834890365u))>
Module.aaq<double>(934821190u))
muB.sm=(ActionButton.ButtonStyle)Module.aaq<int>(1952979352u);
else
muB.sm=(ActionButton.ButtonStyle)Module.aat<int>(2391753541u);
j0B.Text=NumberFormatter.C1(SensorReader.SJA(Module.aau<string>(441422284u)),
Module.aar<int>(3474010175u),
Module.aar<int>(3474010175u)!=0);
xDb.Text=NumberFormatter.C1(SensorReader.SJA(Module.aar<string>(3819433153u)),
Module.aau<int>(1527031327u),
Module.aaq<int>(4053557160u)!=0);
z0b.Text=(SensorReader.SJA(Module.aas<string>(3365346539u))).ToString(Module.aas<string>(2535928246u));
ucb.Text=NumberFormatter.ZpA(SensorReader.SJA(Module.aaq<string>(3055982176u)),
Module.aat<int>(247026503u),
Module.aar<int>(3474010175u)!=0);
ntB.Text=
(SensorReader.SJA(Module.aat<string>(3542531806u))).ToString(Module.aas<string>(2535928246u));
// One read of fourthState drives the equality test and aH's JE text.
double fourthState=SensorReader.SJA(Module.aas<string>(3614294617u));
// On a match, aH and IY get fixed strings and overwritten Enabled flags; otherwise IY formats a
// separate reading with the o0A int call shared with EYC and diD.
if(fourthState==Module.aas<double>(645260377u))
{aH.Enabled=
Module.aar<int>(595034853u)!=0;
IY.Enabled=
Module.aaq<int>(44615010u)!=0;
aH.Text=Module.aas<string>(1735327644u);
IY.Text=Module.aaq<string>(2761351507u);}
else
{aH.Enabled=
Module.aau<int>(1527031327u)!=0;
IY.Enabled=
Module.aar<int>(3474010175u)!=0;
aH.Text=NumberFormatter.JE(fourthState,Module.aas<int>(1653622683u),
Module.aaq<int>(4053557160u)!=0);
IY.Text=NumberFormatter.o0A(SensorReader.SJA(Module.aar<string>(660080184u)),
Module.aau<int>(2658187354u),
Module.aas<int>(1653622683u)!=0);}
amx.Text=NumberFormatter.hL(SensorReader.SJA(Module.aas<string>(3863242695u)),
Module.aas<int>(1653622683u),
Module.aau<int>(1527031327u)!=0);
UwB.Text=NumberFormatter.XSA(SensorReader.SJA(Module.aar<string>(2520919614u)),
Module.aar<int>(3474010175u),
Module.aat<int>(247026503u)!=0);
cE.Text=NumberFormatter.C1(SensorReader.SJA(Module.aau<string>(1287688284u)),
Module.aar<int>(3474010175u),
Module.aat<int>(247026503u)!=0);
d6D.Text=NumberFormatter.JE(SensorReader.SJA(Module.aau<string>(615845881u)),
Module.aaq<int>(4053557160u),
Module.aar<int>(3474010175u)!=0);
AUb.Text=NumberFormatter.o0A(SensorReader.SJA(Module.aaq<string>(2868358816u)),
Module.aau<int>(2658187354u), Module.aas<int>(1653622683u)!=0);
// The same key as BtB's test on the third page. Each branch sets a text and a style, and neither
// depends on a numeric reading.
if(SensorReader.d6(Module.aar<string>(1877144117u)))
{sxB.Text=
Module.aaq<string>(2635694578u);sxB.sm=
(ActionButton.ButtonStyle)Module.aar<int>(595034853u);}
else
{sxB.Text=Module.aas<string>(884245755u);
sxB.sm=(ActionButton.ButtonStyle)Module.aau<int>(608404079u);}
// Uses the same threshold call as i8b and NDc on the third page, with referenceValue as the second
// cgz argument.
double fourthLevel=SensorReader.SJA(Module.aar<string>(730567245u));
akw.Text=NumberFormatter.cgz(fourthLevel,referenceValue,fourthLevel>=
Module.aar<double>(3264151223u)?Module.aaq<int>(44615010u):Module.aaq<int>(4053557160u),
Module.aar<int>(3474010175u)!=0);
akv.Text=NumberFormatter.ZpA(SensorReader.SJA(Module.aas<string>(825585783u)),
Module.aaq<int>(4053557160u),
Module.aat<int>(247026503u)!=0);}
// Ends the method after the second page, so the third page comparison is not evaluated.
return;}
// Third page, compared with another Module call. The branch needs no return of its own because it
// is the last statement of the method.
if(page==Module.aau<int>(4019000193u))
{
// PxB runs before any readout of this page, as on the first page.
PxB(sPA);
mirrorButton.Enabled=
Module.aar<int>(3474010175u)!=0;
cwC.Enabled=Module.aar<int>(3474010175u)!=0;
CGd.Enabled=Module.aat<int>(247026503u)!=0;
yM.Enabled=Module.aaq<int>(4053557160u)!=0;
O3b.Enabled=Module.aat<int>(247026503u)!=0;
M8.Enabled=Module.aau<int>(1527031327u)!=0;
HAb.Enabled=Module.aat<int>(247026503u)!=0;
kUA.Enabled=Module.aas<int>(1653622683u)!=0;
oWb.Enabled=Module.aar<int>(3474010175u)!=0;
DVd.Enabled=
Module.aas<int>(1653622683u)!=0;
dUc.Enabled=Module.aau<int>(1527031327u)!=0;
amw.Enabled=Module.aau<int>(1527031327u)!=0;
rCB.Enabled=Module.aar<int>(3474010175u)!=0;
ngB.Enabled=Module.aat<int>(247026503u)!=0;
aHb.Enabled=Module.aar<int>(3474010175u)!=0;
Fbb.Enabled=
Module.aar<int>(3474010175u)!=0;
jfA.Enabled=
Module.aar<int>(3474010175u)!=0;
akm.Enabled=Module.aas<int>(1653622683u)!=0;
CAD.Enabled=Module.aau<int>(1527031327u)!=0;
cwC.Text=NumberFormatter.o0A(SensorReader.SJA(Module.aar<string>(3399651981u)),
Module.aat<int>(1013788048u),
Module.aas<int>(1653622683u)!=0);
CGd.Text=NumberFormatter.o0A(SensorReader.SJA(Module.aaq<string>(3914057614u)),
Module.aar<int>(2654802324u),
Module.aaq<int>(4053557160u)!=0);
yM.Text=NumberFormatter.c4c(SensorReader.SJA(Module.aat<string>(2107059239u)),
Module.aat<int>(247026503u),
Module.aat<int>(247026503u)!=0);
O3b.Text=
(SensorReader.SJA(Module.aas<string>(1149953825u))).ToString(Module.aar<string>(2331383521u));
// Reads the same key as GJ's style test on the first page but compares it with a different
// threshold call, so the two styles can disagree for one reading.
if
(SensorReader.SJA(Module.aaq<string>(1746348580u))>
Module.aat<double>(2561899889u))
O3b.sm=(ActionButton.ButtonStyle)Module.aat<int>(2691842295u);
else
O3b.sm=(ActionButton.ButtonStyle)Module.aat<int>(2391753541u);
M8.Text=NumberFormatter.C1(SensorReader.SJA(Module.aar<string>(1114319588u)),
Module.aat<int>(247026503u),
Module.aau<int>(1527031327u)!=0);
HAb.Text=(SensorReader.SJA(Module.aas<string>(2635262297u))).ToString(Module.aas<string>(2535928246u));
kUA.Text=(SensorReader.SJA(Module.aat<string>(1947175859u))).ToString(Module.aau<string>(153388990u));
oWb.Text=NumberFormatter.bZc(SensorReader.SJA(Module.aaq<string>(1364216701u)),
Module.aar<int>(595034853u),
Module.aau<int>(1527031327u)!=0);
// One read of primaryState drives the equality test and DVd's JE text.
double primaryState=SensorReader.SJA(Module.aar<string>(2202942541u));
// On a match, DVd and dUc get fixed strings and overwritten Enabled flags; otherwise dUc formats a
// separate reading.
if(primaryState==Module.aat<double>(2391753541u))
{DVd.Enabled=
Module.aas<int>(645260377u)!=0;
dUc.Enabled=
Module.aaq<int>(44615010u)!=0;
DVd.Text=
Module.aas<string>(1735327644u);
dUc.Text=
Module.aar<string>(3159951686u);}
else
{DVd.Enabled=
Module.aaq<int>(4053557160u)!=0;
dUc.Enabled=
Module.aar<int>(3474010175u)!=0;
DVd.Text=NumberFormatter.JE(primaryState,Module.aat<int>(247026503u),
Module.aas<int>(1653622683u)!=0);
dUc.Text=NumberFormatter.o0A(SensorReader.SJA(Module.aaq<string>(3017826457u)),
Module.aar<int>(2654802324u),
Module.aau<int>(1527031327u)!=0);}
amw.Text=NumberFormatter.hL(SensorReader.SJA(Module.aar<string>(3841358243u)),
Module.aau<int>(1527031327u),
Module.aat<int>(247026503u)!=0);
rCB.Text=NumberFormatter.XSA(SensorReader.SJA(Module.aaq<string>(3272581043u)),
Module.aaq<int>(4053557160u),
Module.aar<int>(3474010175u)!=0);
ngB.Text=NumberFormatter.C1(SensorReader.SJA(Module.aau<string>(3954786596u)),
Module.aat<int>(247026503u),
Module.aaq<int>(4053557160u)!=0);
aHb.Text=NumberFormatter.JE(SensorReader.SJA(Module.aar<string>(2776230977u)),
Module.aas<int>(1653622683u),
Module.aar<int>(3474010175u)!=0);
Fbb.Text=NumberFormatter.o0A(SensorReader.SJA(Module.aas<string>(1896798059u)),
Module.aar<int>(2654802324u),
Module.aau<int>(1527031327u)!=0);
// A d6 choice with its own key. The true branch text call is specific to this group, and the false
// branch text is shared with Lgb and vbc.
if(SensorReader.d6(Module.aas<string>(2652022289u)))
{jfA.Text=Module.aas<string>(3158298441u);
jfA.sm=(ActionButton.ButtonStyle)Module.aar<int>(595034853u);}
else
{jfA.Text=Module.aau<string>(3248688127u);
jfA.sm=(ActionButton.ButtonStyle)Module.aat<int>(2691842295u);}
double primaryLevel=SensorReader.SJA(Module.aat<string>(2902574321u));
// Same threshold call as tCb on the second page. A level at or above it takes a different int
// argument here than there.
akm.Text=NumberFormatter.cgz(primaryLevel,referenceValue,primaryLevel>=
Module.aas<double>(533868627u)?Module.aat<int>(2391753541u):Module.aar<int>(3474010175u),
Module.aas<int>(1653622683u)!=0);
CAD.Text=NumberFormatter.ZpA(SensorReader.SJA(Module.aaq<string>(4289304334u)),
Module.aat<int>(247026503u),
Module.aar<int>(3474010175u)!=0);
// Second group of this page, gated by a Module call not used by any other page.
if(sPA>=Module.aas<int>(2790649026u))
{rotateButton.Enabled=
Module.aar<int>(3474010175u)!=0;
HhB.Enabled=
Module.aat<int>(247026503u)!=0;
kCc.Enabled=
Module.aaq<int>(4053557160u)!=0;
uYb.Enabled=
Module.aaq<int>(4053557160u)!=0;
B1A.Enabled=
Module.aaq<int>(4053557160u)!=0;
c8c.Enabled=Module.aar<int>(3474010175u)!=0;
Pw.Enabled=Module.aat<int>(247026503u)!=0;
alg.Enabled=Module.aas<int>(1653622683u)!=0;
deb.Enabled=Module.aaq<int>(4053557160u)!=0;
ale.Enabled=Module.aaq<int>(4053557160u)!=0;
ala.Enabled=Module.aar<int>(3474010175u)!=0;
kIb.Enabled=Module.aau<int>(1527031327u)!=0;
El.Enabled=Module.aat<int>(247026503u)!=0;
Wcb.Enabled=Module.aau<int>(1527031327u)!=0;
Ql.Enabled=Module.aau<int>(1527031327u)!=0;
D0B.Enabled=Module.aat<int>(247026503u)!=0;
OSB.Enabled=Module.aar<int>(3474010175u)!=0;
i8b.Enabled=Module.aas<int>(1653622683u)!=0;
alf.Enabled=Module.aas<int>(1653622683u)!=0;
HhB.Text=NumberFormatter.o0A(SensorReader.SJA(Module.aaq<string>(1222197u)),
Module.aau<int>(2658187354u),
Module.aar<int>(3474010175u)!=0);
kCc.Text=NumberFormatter.o0A(SensorReader.SJA(Module.aau<string>(2425836694u)),
Module.aau<int>(2658187354u),
Module.aaq<int>(4053557160u)!=0);
uYb.Text=NumberFormatter.c4c(SensorReader.SJA(Module.aau<string>(3224567711u)),
Module.aar<int>(3474010175u),
Module.aas<int>(1653622683u)!=0);
B1A.Text=
(SensorReader.SJA(Module.aau<string>(4108938893u))).ToString(Module.aar<string>(2331383521u));
// Uses the same threshold call as O3b's test. Strictly greater picks the first style; equal falls
// to the else branch.
if(SensorReader.SJA(Module.aas<string>(2677162277u))>
Module.aat<double>(2561899889u))
B1A.sm=(ActionButton.ButtonStyle)Module.aaq<int>(1952979352u);
else
B1A.sm=(ActionButton.ButtonStyle)Module.aaq<int>(44615010u);
c8c.Text=NumberFormatter.C1(SensorReader.SJA(Module.aaq<string>(1775324087u)),
Module.aas<int>(1653622683u),
Module.aaq<int>(4053557160u)!=0);
Pw.Text=(SensorReader.SJA(Module.aau<string>(3114807130u))).ToString(Module.aas<string>(2535928246u));
alg.Text=
(SensorReader.SJA(Module.aaq<string>(318517903u))).ToString(Module.aar<string>(1687608024u));
deb.Text=NumberFormatter.bZc(SensorReader.SJA(Module.aat<string>(3958398180u)),
Module.aaq<int>(44615010u),
Module.aat<int>(247026503u)!=0);
// One read of secondState drives the equality test and ale's JE text.
double secondState=SensorReader.SJA(Module.aaq<string>(3270285990u));
// A match gives ale and ala fixed strings and overwrites their Enabled flags from the top of the
// group.
if(secondState==Module.aat<double>(2391753541u))
{ale.Enabled=
Module.aar<int>(595034853u)!=0;
ala.Enabled=
Module.aas<int>(645260377u)!=0;
ale.Text=
Module.aat<string>(3813443058u);
ala.Text=
Module.aar<string>(3159951686u);}
else
{ale.Enabled=
Module.aat<int>(247026503u)!=0;
ala.Enabled=
Module.aau<int>(1527031327u)!=0;
ale.Text=NumberFormatter.JE(secondState,Module.aau<int>(1527031327u),
Module.aaq<int>(4053557160u)!=0);
ala.Text=NumberFormatter.o0A(SensorReader.SJA(Module.aau<string>(3598241170u)),
Module.aat<int>(1013788048u),
Module.aau<int>(1527031327u)!=0);}
kIb.Text=NumberFormatter.hL(SensorReader.SJA(Module.aat<string>(1952689079u)),
Module.aar<int>(3474010175u),
Module.aar<int>(3474010175u)!=0);
El.Text=NumberFormatter.XSA(SensorReader.SJA(Module.aat<string>(4258486934u)),
Module.aas<int>(1653622683u),
Module.aat<int>(247026503u)!=0);
Wcb.Text=NumberFormatter.C1(SensorReader.SJA(Module.aas<string>(3805808624u)),
Module.aaq<int>(4053557160u),
Module.aar<int>(3474010175u)!=0);
Ql.Text=NumberFormatter.JE(SensorReader.SJA(Module.aar<string>(577059981u)),
Module.aat<int>(247026503u),
Module.aau<int>(1527031327u)!=0);
D0B.Text=NumberFormatter.o0A(SensorReader.SJA(Module.aar<string>(4251747467u)),
Module.aau<int>(2658187354u), Module.aas<int>(1653622683u)!=0);
// The same d6 pattern, with a true branch text call shared with qpB further down.
if(SensorReader.d6(Module.aat<string>(2968732961u)))
{OSB.Text=Module.aar<string>(4239214325u);
OSB.sm=(ActionButton.ButtonStyle)Module.aas<int>(645260377u);}
else
{OSB.Text=Module.aar<string>(2600798623u);
OSB.sm=(ActionButton.ButtonStyle)Module.aau<int>(608404079u);}
double secondLevel=SensorReader.SJA(Module.aat<string>(1746325065u));
// secondLevel shares its threshold call with akw and NDc. A level at the threshold takes the first
// int because of >=.
i8b.Text=NumberFormatter.cgz(secondLevel,referenceValue,secondLevel>=
Module.aar<double>(3264151223u)?Module.aaq<int>(44615010u):Module.aaq<int>(4053557160u),
Module.aat<int>(247026503u)!=0);
alf.Text=NumberFormatter.ZpA(SensorReader.SJA(Module.aau<string>(2652350239u)),
Module.aau<int>(1527031327u),
Module.aar<int>(3474010175u)!=0);}
// Third group, with the same gate call as the second page's third group.
if(sPA>=Module.aau<int>(608404079u))
{zoomOutButton.Enabled=
Module.aat<int>(247026503u)!=0;
NwB.Enabled=
Module.aau<int>(1527031327u)!=0;
HNA.Enabled=
Module.aar<int>(3474010175u)!=0;
aAB.Enabled=
Module.aat<int>(247026503u)!=0;
Pdc.Enabled=
Module.aas<int>(1653622683u)!=0;
lD.Enabled=
Module.aas<int>(1653622683u)!=0;
gLA.Enabled=
Module.aau<int>(1527031327u)!=0;
BVc.Enabled=
Module.aas<int>(1653622683u)!=0;
q7A.Enabled=
Module.aar<int>(3474010175u)!=0;
cHd.Enabled=
Module.aau<int>(1527031327u)!=0;
pCb.Enabled=
Module.aas<int>(1653622683u)!=0;
O1.Enabled=Module.aas<int>(1653622683u)!=0;
LGb.Enabled=Module.aaq<int>(4053557160u)!=0;
tSA.Enabled=
Module.aau<int>(1527031327u)!=0;
dfe.Enabled=
Module.aas<int>(1653622683u)!=0;
cCc.Enabled=
Module.aas<int>(1653622683u)!=0;
qpB.Enabled=
Module.aaq<int>(4053557160u)!=0;
NDc.Enabled=
Module.aar<int>(3474010175u)!=0;
// H6A's Enabled flag and NwB's text share this line; NwB is the first text of the group.
H6A.Enabled=Module.aau<int>(1527031327u)!=0; NwB.Text=NumberFormatter.o0A(SensorReader.SJA(Module.aar<string>(2334524715u)),
Module.aaq<int>(967526621u),
Module.aar<int>(3474010175u)!=0);
HNA.Text=
NumberFormatter.o0A(SensorReader.SJA(Module.aar<string>(3575084335u)),
Module.aar<int>(2654802324u),
Module.aat<int>(247026503u)!=0);
aAB.Text=
NumberFormatter.c4c(SensorReader.SJA(Module.aar<string>(354636253u)),
Module.aat<int>(247026503u),
Module.aaq<int>(4053557160u)!=0);
Pdc.Text=
(SensorReader.SJA(Module.aat<string>(2046413819u))).ToString(Module.aat<string>(4147035097u));
// This style test uses a threshold call not used by the other style tests. A reading equal to it
// takes the else style.
if
(SensorReader.SJA(Module.aat<string>(2657617767u))>
Module.aas<double>(646998573u))
Pdc.sm=(ActionButton.ButtonStyle)Module.aau<int>(608404079u);
else
Pdc.sm=(ActionButton.ButtonStyle)Module.aar<int>(595034853u);
lD.Text=
NumberFormatter.C1(SensorReader.SJA(Module.aas<string>(544343622u)),
Module.aas<int>(1653622683u),
Module.aat<int>(247026503u)!=0);
gLA.Text=
(SensorReader.SJA(Module.aat<string>(713741523u))).ToString(Module.aaq<string>(4068115361u));
BVc.Text=
(SensorReader.SJA(Module.aaq<string>(1782209246u))).ToString(Module.aas<string>(2535928246u));
q7A.Text=
NumberFormatter.bZc(SensorReader.SJA(Module.aar<string>(3479530990u)),
Module.aaq<int>(44615010u),
Module.aas<int>(1653622683u)!=0);
// The declaration and the equality test share this line. One read of thirdState drives both the
// test and cHd's JE text.
double thirdState=SensorReader.SJA(Module.aar<string>(3900882759u));if(thirdState==Module.aar<double>(595034853u))
{
cHd.Enabled=
Module.aau<int>(413003333u)!=0;
pCb.Enabled=
Module.aaq<int>(44615010u)!=0;
// In the fixed branch both controls get text from the same Module string call, while their Enabled
// flags come from different calls.
cHd.Text=Module.aau<string>(2416726764u);
pCb.Text=Module.aau<string>(2416726764u);}
else
{cHd.Enabled=
Module.aat<int>(247026503u)!=0;
pCb.Enabled=
Module.aat<int>(247026503u)!=0;
cHd.Text=NumberFormatter.JE(thirdState,Module.aas<int>(1653622683u),
Module.aas<int>(1653622683u)!=0);
pCb.Text=
NumberFormatter.o0A(SensorReader.SJA(Module.aar<string>(2683818826u)),
Module.aar<int>(2654802324u),
Module.aat<int>(247026503u)!=0);}
O1.Text=NumberFormatter.hL(SensorReader.SJA(Module.aat<string>(3557884029u)),
Module.aaq<int>(4053557160u),
Module.aaq<int>(4053557160u)!=0);
LGb.Text=NumberFormatter.XSA(SensorReader.SJA(Module.aas<string>(2586208222u)),
Module.aar<int>(3474010175u),
Module.aas<int>(1653622683u)!=0);
tSA.Text=NumberFormatter.C1(SensorReader.SJA(Module.aas<string>(3092484374u)),
Module.aau<int>(1527031327u),
Module.aas<int>(1653622683u)!=0);
dfe.Text=NumberFormatter.JE(SensorReader.SJA(Module.aar<string>(2694781371u)),
Module.aas<int>(1653622683u),
Module.aaq<int>(4053557160u)!=0);
cCc.Text=NumberFormatter.o0A(SensorReader.SJA(Module.aaq<string>(3457909350u)),
Module.aar<int>(2654802324u), Module.aau<int>(1527031327u)!=0);
// A d6 choice whose key is used only here. The text calls match OSB's true branch and sxB's false
// branch.
if(SensorReader.d6(Module.aau<string>(33492759u)))
{qpB.Text=Module.aar<string>(4239214325u);
qpB.sm=(ActionButton.ButtonStyle)Module.aaq<int>(44615010u);}
else
{qpB.Text=
Module.aas<string>(884245755u);
qpB.sm=(ActionButton.ButtonStyle)Module.aau<int>(608404079u);}
double thirdLevel=SensorReader.SJA(Module.aas<string>(183491499u));
// Same threshold call as the other two levels on this page. The result is formatted against the
// shared referenceValue.
NDc.Text=NumberFormatter.cgz(thirdLevel,referenceValue,thirdLevel>=
Module.aar<double>(3264151223u)?Module.aar<int>(595034853u):Module.aau<int>(1527031327u),
Module.aau<int>(1527031327u)!=0);
H6A.Text=NumberFormatter.ZpA(SensorReader.SJA(Module.aas<string>(938715729u)),
Module.aaq<int>(4053557160u),
Module.aau<int>(1527031327u)!=0);}
// Last group of the method, gated with >= against the same Module call that the second page's
// fourth group tests with ==.
if(sPA>=Module.aau<int>(1084845736u))
{zoomInButton.Enabled=Module.aar<int>(3474010175u)!=0;
xVb.Enabled=Module.aat<int>(247026503u)!=0;
ali.Enabled=Module.aaq<int>(4053557160u)!=0;
Xv.Enabled=Module.aat<int>(247026503u)!=0;
tk.Enabled=Module.aaq<int>(4053557160u)!=0;
B0.Enabled=Module.aaq<int>(4053557160u)!=0;
DdD.Enabled=Module.aat<int>(247026503u)!=0;
PiA.Enabled=Module.aaq<int>(4053557160u)!=0;
GWA.Enabled=
Module.aat<int>(247026503u)!=0;
ARc.Enabled=Module.aaq<int>(4053557160u)!=0;
alh.Enabled=
Module.aas<int>(1653622683u)!=0;
KTb.Enabled=
Module.aas<int>(1653622683u)!=0;
TLA.Enabled=Module.aat<int>(247026503u)!=0;
FEB.Enabled=
Module.aar<int>(3474010175u)!=0;
COC.Enabled=Module.aau<int>(1527031327u)!=0;
Fjb.Enabled=
Module.aat<int>(247026503u)!=0;
BtB.Enabled=
Module.aas<int>(1653622683u)!=0;
sN.Enabled=
Module.aau<int>(1527031327u)!=0;
// ppB's Enabled flag and xVb's text share this line; xVb is the first text of the group.
ppB.Enabled=Module.aau<int>(1527031327u)!=0;xVb.Text=
NumberFormatter.o0A(SensorReader.SJA(Module.aaq<string>(3531925735u)),
Module.aat<int>(1013788048u),
Module.aar<int>(3474010175u)!=0);
ali.Text=
NumberFormatter.o0A(SensorReader.SJA(Module.aat<string>(563697146u)),
Module.aas<int>(2790649026u),
Module.aaq<int>(4053557160u)!=0);
Xv.Text=
NumberFormatter.c4c(SensorReader.SJA(Module.aau<string>(2261548747u)),
Module.aau<int>(1527031327u),
Module.aas<int>(1653622683u)!=0);
tk.Text=
(SensorReader.SJA(Module.aaq<string>(1388602102u))).ToString(Module.aar<string>(2331383521u));
if
(SensorReader.SJA(Module.aat<string>(1707732525u))>
Module.aaq<double>(934821190u))
tk.sm=(ActionButton.ButtonStyle)Module.aau<int>(608404079u);
else
tk.sm=(ActionButton.ButtonStyle)Module.aat<int>(2391753541u);
B0.Text=
NumberFormatter.C1(SensorReader.SJA(Module.aau<string>(441422284u)),
Module.aau<int>(1527031327u),
Module.aar<int>(3474010175u)!=0);
DdD.Text=
(SensorReader.SJA(Module.aas<string>(3510770568u))).ToString(Module.aaq<string>(4068115361u));
PiA.Text=
(SensorReader.SJA(Module.aat<string>(2702910964u))).ToString(Module.aaq<string>(4068115361u));
GWA.Text=
NumberFormatter.bZc(SensorReader.SJA(Module.aaq<string>(1914176645u)),
Module.aau<int>(413003333u),
Module.aaq<int>(4053557160u)!=0);
// One read of fourthState drives the equality test and ARc's JE text.
double fourthState=SensorReader.SJA(Module.aar<string>(2099567845u));
// On a match, ARc and alh get fixed strings and overwritten Enabled flags; otherwise alh formats
// its own reading.
if(fourthState==Module.aas<double>(645260377u))
{ARc.Enabled=
Module.aaq<int>(44615010u)!=0;
alh.Enabled=Module.aau<int>(413003333u)!=0;
ARc.Text=Module.aaq<string>(2761351507u);
alh.Text=
Module.aat<string>(3813443058u);}
else
{ARc.Enabled=Module.aar<int>(3474010175u)!=0;
alh.Enabled=Module.aar<int>(3474010175u)!=0;
ARc.Text=NumberFormatter.JE(fourthState,Module.aar<int>(3474010175u),
Module.aat<int>(247026503u)!=0);
alh.Text=NumberFormatter.o0A(SensorReader.SJA(Module.aau<string>(1321944350u)),Module.aaq<int>(967526621u),
Module.aau<int>(1527031327u)!=0);}
KTb.Text=
NumberFormatter.hL(SensorReader.SJA(Module.aas<string>(3863242695u)),
Module.aas<int>(1653622683u),
Module.aaq<int>(4053557160u)!=0);
TLA.Text=
NumberFormatter.XSA(SensorReader.SJA(Module.aat<string>(519591386u)),
Module.aat<int>(247026503u),
Module.aas<int>(1653622683u)!=0);
FEB.Text=
NumberFormatter.C1(SensorReader.SJA(Module.aat<string>(1125282114u)),
Module.aas<int>(1653622683u),
Module.aat<int>(247026503u)!=0);
COC.Text=
NumberFormatter.JE(SensorReader.SJA(Module.aaq<string>(481755862u)),
Module.aaq<int>(4053557160u),
Module.aau<int>(1527031327u)!=0);
Fjb.Text=
NumberFormatter.o0A(SensorReader.SJA(Module.aau<string>(1500217063u)),
Module.aat<int>(1013788048u),Module.aau<int>(1527031327u)!=0);
// Same d6 key as sxB on the second page. Both branches here set different text and style calls
// from that group's.
if(SensorReader.d6(Module.aar<string>(1877144117u)))
{BtB.Text=
Module.aat<string>(1674653205u);
BtB.sm=(ActionButton.ButtonStyle)Module.aau<int>(413003333u);}
else
{BtB.Text=
Module.aar<string>(2600798623u);
BtB.sm=(ActionButton.ButtonStyle)Module.aat<int>(2691842295u);}
double fourthLevel=SensorReader.SJA(Module.aaq<string>(3185654522u));
// Uses the same threshold call as b7B on the first page, with the int chosen by >= and
// referenceValue passed through.
sN.Text=NumberFormatter.cgz(fourthLevel,referenceValue,fourthLevel>=
Module.aau<double>(462655863u)?Module.aat<int>(2391753541u):Module.aat<int>(247026503u),
Module.aar<int>(3474010175u)!=0);
// Final write of the method; nothing follows this branch, so control returns to the caller.
ppB.Text=NumberFormatter.ZpA(SensorReader.SJA(Module.aar<string>(110287435u)),
Module.aar<int>(3474010175u),
Module.aar<int>(3474010175u)!=0);}
}
}
}
