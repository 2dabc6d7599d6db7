/// <summary>
/// kI to lyb take 0 to 11; Qd is 12, fx 13, vg 14 and O6b 15.
/// </summary>
internal enum YaA
{
    kI,
    fVA,
    qgA,
    DZ,
    H3A,
    ddf,
    ddg,
    QN,
    mXA,
    ddh,
    ddi,
    lyb,
    fx = 13,
    Qd = 12,
    vg = 14,
    O6b
}
