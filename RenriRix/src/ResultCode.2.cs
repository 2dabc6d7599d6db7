/// <summary>
/// Invalid is -1 and the other members name their own values. These fall into two runs, 1 to 8 and
/// 101 to 117, declared out of order.
/// </summary>
internal enum ResultCode
{
	Invalid = -1,
	Code2 = 2,
	Code1 = 1,
	Code5 = 5,
	Code7 = 7,
	Code101 = 101,
	Code102 = 102,
	Code105 = 105,
	Code107 = 107,
	Code109 = 109,
	Code116 = 116,
	Code4 = 4,
	Code3 = 3,
	Code6 = 6,
	Code8 = 8,
	Code103 = 103,
	Code104 = 104,
	Code106 = 106,
	Code108 = 108,
	Code110 = 110,
	Code117 = 117,
	Code111 = 111,
	Code112 = 112,
	Code113 = 113,
	Code114 = 114,
	Code115 = 115
}
