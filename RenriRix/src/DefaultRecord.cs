/// <summary>
/// Adds no members to X1, so instances behave exactly like X1.
/// </summary>
class DefaultRecord : X1
{
}
