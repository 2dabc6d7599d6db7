/*
 * Four internal enums; LevelKind and MessageCode assign explicit, non-contiguous values, so a cast
 * integer may match no named member. MessageCode declares Code120 before Code111, so declaration
 * order differs from numeric order.
 */
using System.Windows.Forms;

namespace TalleVio.Resources
{
	internal enum LevelKind
	{
		Level0 = 0,
		Level2 = 2,
		Level3 = 3,
		Level5 = 5
	}

	internal enum StepKind
	{
		Step0,
		Step1,
		Step2,
		Step3,
		Step4,
		Step5,
		Step6
	}

	internal enum StateKind
	{
		State0,
		State1,
		State2,
		State3
	}

	internal enum MessageCode
	{
		Code3 = 3,
		Code19 = 19,
		Code23 = 23,
		Code24 = 24,
		Code32 = 32,
		Code34 = 34,
		Code35 = 35,
		Code37 = 37,
		Code39 = 39,
		Code40 = 40,
		Code41 = 41,
		Code42 = 42,
		Code43 = 43,
		Code44 = 44,
		Code46 = 46,
		Code47 = 47,
		Code101 = 101,
		Code103 = 103,
		Code104 = 104,
		Code105 = 105,
		Code106 = 106,
		Code108 = 108,
		Code120 = 120,
		Code111 = 111
	}
}
