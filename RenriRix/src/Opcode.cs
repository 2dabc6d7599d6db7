/// <summary>
/// Members name their own numeric values. They are not declared in numeric order; Code42 and
/// Code102 come early, and one member, CodeMinus464, is negative.
/// </summary>
public enum Opcode
{
	Code0 = 0,
	Code3 = 3,
	Code4 = 4,
	Code17 = 17,
	Code18 = 18,
	Code25 = 25,
	Code26 = 26,
	Code27 = 27,
	Code28 = 28,
	Code29 = 29,
	Code34 = 34,
	Code42 = 42,
	Code36 = 36,
	Code38 = 38,
	Code48 = 48,
	Code49 = 49,
	Code51 = 51,
	Code55 = 55,
	Code56 = 56,
	Code57 = 57,
	Code58 = 58,
	Code59 = 59,
	Code61 = 61,
	Code102 = 102,
	CodeMinus464 = -464,
	Code62 = 62,
	Code64 = 64,
	Code65 = 65,
	Code172 = 172,
	Code173 = 173,
	Code174 = 174,
	Code175 = 175,
	Code176 = 176,
	Code206 = 206,
	Code211 = 211,
	Code212 = 212,
	Code231 = 231
}
