internal partial class uNb : VbA
{
    /// <summary>
    /// Set once, when the type is first initialized, by the rv call; readonly prevents later
    /// reassignment.
    /// </summary>
    private static readonly int StoredValue = Module1.rv<int>(1678390901u);
}
