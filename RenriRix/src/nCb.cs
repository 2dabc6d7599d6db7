/// <summary>
/// VT is 0 and z1 is 1; deg is -2 and iY is -1.
/// </summary>
internal enum nCb
{
    VT,
    z1,
    deg = -2,
    iY = -1
}
