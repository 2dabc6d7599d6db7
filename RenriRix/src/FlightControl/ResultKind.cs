/*
 * Result kinds, where Default is zero and so an unset field's value.
 */
namespace FlightControl
{
    internal enum ResultKind
    {
        Default,
        Unknown,
        Alternate,
        Extended
    }
}
