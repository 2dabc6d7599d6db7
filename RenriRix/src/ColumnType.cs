/// <summary>
/// Numbers fourteen column kinds from zero; Alias shares zero with Default.
/// </summary>
enum ColumnType
{
	Default = 0,
	Second = 1,
	Third = 2,
	Fourth = 3,
	Fifth = 4,
	Sixth = 5,
	Seventh = 6,
	Eighth = 7,
	Ninth = 8,
	Tenth = 9,
	Eleventh = 10,
	Twelfth = 11,
	Thirteenth = 12,
	Fourteenth = 13,
	Alias = 0
}
