/// <summary>
/// Three values, SaB, lQA and nV, numbered 0, 1 and 2.
/// </summary>
public enum ASB
{
    SaB,
    lQA,
    nV
}
