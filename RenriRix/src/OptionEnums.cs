/// <summary>
/// Declares numbered option sets for the rest of the program. Every member has an explicit value,
/// so the stored numbers do not depend on declaration order, and several sets have gaps in their
/// numbering.
/// </summary>
internal enum ResultCode
{
    Option0 = 0,
    Option1 = 1,
    Option2 = 2,
    Option3 = 3,
    Option4 = 4,
    Option7 = 7,
    Option8 = 8,
    Option9 = 9,
    Option12 = 12,
    Option13 = 13,
    Option14 = 14,
    Option15 = 15,
    Option16 = 16,
    Option17 = 17,
    Option18 = 18,
    Option19 = 19,
    Option20 = 20,
    Option21 = 21,
    Option22 = 22,
    Option23 = 23,
    /// <summary>
    /// After 23 the values jump to 254 and 255, and 5, 6, 10 and 11 are skipped.
    /// </summary>
    Option254 = 254,
    Option255 = 255,
}

/// <summary>
/// The only public enum here; the rest are internal to the assembly.
/// </summary>
public enum ReplyKind
{
    Option0 = 0,
    Option1 = 1,
    Option2 = 2,
    Option3 = 3,
}

internal enum SeverityLevel
{
    Option0 = 0,
    Option1 = 1,
    Option2 = 2,
    Option3 = 3,
}

internal enum ToggleMode
{
    Option0 = 0,
    Option1 = 1,
}

/// <summary>
/// Repeats ResultCode's names and values except that it has no 255 member, so casting a ResultCode
/// of 255 gives an unnamed StepKind value.
/// </summary>
internal enum StepKind
{
    Option0 = 0,
    Option1 = 1,
    Option2 = 2,
    Option3 = 3,
    Option4 = 4,
    Option7 = 7,
    Option8 = 8,
    Option9 = 9,
    Option12 = 12,
    Option13 = 13,
    Option14 = 14,
    Option15 = 15,
    Option16 = 16,
    Option17 = 17,
    Option18 = 18,
    Option19 = 19,
    Option20 = 20,
    Option21 = 21,
    Option22 = 22,
    Option23 = 23,
    Option254 = 254,
}

internal enum FilterMode
{
    Option0 = 0,
    Option1 = 1,
    Option2 = 2,
}

internal enum PhaseKind
{
    Option0 = 0,
    Option1 = 1,
    Option2 = 2,
    Option3 = 3,
    Option4 = 4,
    Option5 = 5,
    Option6 = 6,
}

internal enum SourceKind
{
    Option0 = 0,
    Option1 = 1,
    Option2 = 2,
    Option3 = 3,
}

internal enum ChoiceState
{
    Option0 = 0,
    Option1 = 1,
}

internal enum ScopeKind
{
    Option0 = 0,
    Option1 = 1,
    Option2 = 2,
    Option3 = 3,
    Option4 = 4,
}

internal enum TargetKind
{
    Option0 = 0,
    Option1 = 1,
    Option2 = 2,
    Option3 = 3,
}

/// <summary>
/// The only large gap-free set: 38 members, from 0 through 37.
/// </summary>
internal enum FieldKind
{
    Option0 = 0,
    Option1 = 1,
    Option2 = 2,
    Option3 = 3,
    Option4 = 4,
    Option5 = 5,
    Option6 = 6,
    Option7 = 7,
    Option8 = 8,
    Option9 = 9,
    Option10 = 10,
    Option11 = 11,
    Option12 = 12,
    Option13 = 13,
    Option14 = 14,
    Option15 = 15,
    Option16 = 16,
    Option17 = 17,
    Option18 = 18,
    Option19 = 19,
    Option20 = 20,
    Option21 = 21,
    Option22 = 22,
    Option23 = 23,
    Option24 = 24,
    Option25 = 25,
    Option26 = 26,
    Option27 = 27,
    Option28 = 28,
    Option29 = 29,
    Option30 = 30,
    Option31 = 31,
    Option32 = 32,
    Option33 = 33,
    Option34 = 34,
    Option35 = 35,
    Option36 = 36,
    Option37 = 37,
}

internal enum ModeKind2
{
    Option0 = 0,
    Option1 = 1,
}

internal enum CategoryKind
{
    Option0 = 0,
    Option1 = 1,
    Option2 = 2,
    Option3 = 3,
    Option4 = 4,
    Option5 = 5,
    Option6 = 6,
    Option7 = 7,
    Option8 = 8,
    Option9 = 9,
    Option10 = 10,
    Option11 = 11,
    /// <summary>
    /// Declared before Option12, but the explicit values keep 13 and 12 as written, so reordering
    /// changes neither.
    /// </summary>
    Option13 = 13,
    Option12 = 12,
    Option14 = 14,
    Option15 = 15,
}
