/*
 * Form page identifiers numbered implicitly from Overview at 0 up to Settings at 13.
 */
namespace DalviRio
{
    internal enum FormPage
    {
        Overview,
        Position,
        Map,
        Failures,
        Weather,
        Fuel,
        Payload,
        Doors,
        Services,
        Pushback,
        Radio,
        Autopilot,
        Camera,
        Settings,
        /// <summary>
        /// Default is assigned 0, so it is an alias with the same value as Overview.
        /// </summary>
        Default = 0
    }
}
