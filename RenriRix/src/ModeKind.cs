/*
 * Default mode plus four modes valued 11 through 14.
 */
#nullable enable

internal enum ModeKind {
	Default = 0,
	Mode11 = 11,
	Mode12 = 12,
	Mode13 = 13,
	Mode14 = 14,
}
