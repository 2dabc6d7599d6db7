internal partial class oHA : cFA
{
	/// <summary>
	/// Static readonly, so resolved once when the type initializes and fixed thereafter.
	/// </summary>
	private static readonly int KeA = Module1.ok<int>(3992447062u);
}
