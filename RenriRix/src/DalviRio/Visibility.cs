/*
 * Two visibility states; Hidden is 0 and so the default value.
 */
namespace DalviRio
{
    internal enum Visibility
    {
        Hidden,
        Visible
    }
}
