/// <summary>
/// Invalid is -1; the other members name their own numeric values, so a member's name gives the
/// number it stores.
/// </summary>
internal enum ErrorCode
{
	Invalid = -1,
	Code4096 = 4096,
	Code4097 = 4097,
	Code8977 = 8977,
	Code8992 = 8992,
	Code12816 = 12816,
	Code12832 = 12832,
	Code16912 = 16912,
	Code17168 = 17168,
	Code20755 = 20755,
	Code20756 = 20756,
	Code20757 = 20757,
	Code34321 = 34321,
	Code34336 = 34336,
	Code34337 = 34337,
	Code34338 = 34338,
	Code65281 = 65281,
	Code65282 = 65282,
	Code65283 = 65283
}
