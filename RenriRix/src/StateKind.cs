/*
 * Eleven states valued 0 through 10, plus StateOther at 99.
 */
#nullable enable

internal enum StateKind {
	State0 = 0,
	State1 = 1,
	State2 = 2,
	State3 = 3,
	State4 = 4,
	State5 = 5,
	State6 = 6,
	State7 = 7,
	State8 = 8,
	State9 = 9,
	State10 = 10,
	StateOther = 99,
}
