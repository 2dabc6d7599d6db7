/// <summary>
/// Twenty-four generically named values, numbered 0 to 23 in declaration order, so Option1 is 0.
/// </summary>
internal enum ConfigOption
{
    Option1,
    Option2,
    Option3,
    Option4,
    Option5,
    Option6,
    Option7,
    Option8,
    Option9,
    Option10,
    Option11,
    Option12,
    Option13,
    Option14,
    Option15,
    Option16,
    Option17,
    Option18,
    Option19,
    Option20,
    Option21,
    Option22,
    Option23,
    Option24,
}
