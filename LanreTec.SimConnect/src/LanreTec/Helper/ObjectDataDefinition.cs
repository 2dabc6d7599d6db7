/*
 * Declares an empty public class with no members.
 */
namespace LanreTec.Helper
{
    public class ObjectDataDefinition
    {
    }
}
