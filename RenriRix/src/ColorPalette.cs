/*
 * Small enums for an on/off state, a palette step and a phase. Default shares the value 0 with
 * Step00, so the two compare equal.
 */
using System.Windows.Forms;

internal enum ToggleState
{
	Off = 0,
	On = 1
}

internal enum ColorPalette
{
	Step00 = 0,
	Step01 = 1,
	Step02 = 2,
	Step03 = 3,
	Step04 = 4,
	Step05 = 5,
	Step06 = 6,
	Step07 = 7,
	Step08 = 8,
	Step09 = 9,
	Step10 = 10,
	Step11 = 11,
	Step12 = 12,
	Step13 = 13,
	Default = 0
}

internal enum Phase
{
	PhaseDefault = 0,
	PhaseOne = 1,
	PhaseTwo = 2,
	PhaseThree = 3,
	PhaseFour = 4,
	PhaseFive = 5,
	PhaseSix = 6
}
