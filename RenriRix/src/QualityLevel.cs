/*
 * Four ordered quality levels, from Draft (0) to Ultra (3).
 */
#nullable enable

internal enum QualityLevel {
	Draft = 0,
	Standard = 1,
	High = 2,
	Ultra = 3,
}
