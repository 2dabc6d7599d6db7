internal enum CategoryKind
{
    Unknown,
    Category1,
    Category2,
    Category3,
    Category4,
    Category5,
    Category6,
    Category7,
    Category8,
    Category9,
    Category10,
    Category11,
    Category12,
    Category13,
    Category14,
    Category15,
    Category16,
    Category17,
    Category18,
    Category19,
    Category20,
    Category21,
    Category22,
    Category23,
    Category24,
    Category25,
    Category26,
    Category27,
    Category28,
    Category29,
    Category30,
    Category31,
    Category32,
    Category33,
    Category34,
    Category35,
    Category36,
    Category37
}

internal enum StepKind
{
    Unknown,
    Step1,
    Step2,
    Step3,
    Step4,
    Step5,
    Step6,
    Step7,
    Step8,
    Step9,
    Step10,
    Step11,
    Step12,
    Step13,
    Step14
}

/// <summary>
/// Numbering starts at 1, so default(ErrorCode) is 0, which has no name.
/// </summary>
internal enum ErrorCode
{
    Error1 = 1,
    Error2,
    Error3,
    Error4,
    Error5,
    Error6,
    Error7,
    Error8,
    Error9,
    Error101 = 101,
    Error102,
    Error103,
    Error104,
    Error105,
    Error106,
    Error201 = 201,
    Error202,
    Error203,
    Error204,
    Error205,
    Error206,
    Error207,
    Error301 = 301
}

internal enum MessageIcon
{
    Icon0,
    Icon1,
    Icon2,
    Icon3
}

internal enum PhaseKind
{
    Unknown,
    Phase1,
    Phase2,
    Phase3
}

internal enum Flag
{
    Flag0,
    Flag1,
    Flag2,
    Flag3,
    Flag4,
    Flag5,
    Flag6,
    Flag7,
    Flag8,
    Flag9,
    Flag10,
    Flag11
}

