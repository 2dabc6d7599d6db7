/*
 * Source kinds; Unknown is zero, so an unset value reads as Unknown.
 */
#region Using Directives


#endregion

namespace FlightControl
{
    internal enum SourceKind
    {
        Unknown,
        Source1,
        Source2,
        Source3
    }
}
