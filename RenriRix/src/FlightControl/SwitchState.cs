/*
 * Two-state switch; Off is zero, so the default value is Off.
 */
#region Using Directives
#endregion

namespace FlightControl
{
    internal enum SwitchState
    {
        Off,
        On
    }
}
