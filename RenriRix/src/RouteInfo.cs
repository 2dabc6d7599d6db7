using AqlaSerializer;
using System;
using System.Collections.Generic;

/// <summary>
/// Only numbered members are serialized.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class NamedItem : IComparable
{
    [SerializableMember(1)] public string Name { get; set; }
    [SerializableMember(11)] public string Code { get; set; }

    /// <summary>
    /// A null obj or an object that is not a NamedItem throws. A null Name sorts before any text.
    /// </summary>
    public int CompareTo(object obj)
    {
        return string.Compare(Name, ((NamedItem)obj).Name, StringComparison.CurrentCulture);
    }
}

/// <summary>
/// With EnumPassthru, enums are stored as their numeric values, so renumbering enum members changes
/// the meaning of saved data.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
internal class Waypoint
{
    [SerializableMember(1)] public string Name { get; set; }
    [SerializableMember(2)] public WaypointKind Kind { get; set; }
    [SerializableMember(3)] public double Weight { get; set; }
    [SerializableMember(4)] public double Scale { get; set; }
    [SerializableMember(11)] public string Label { get; set; }
    [SerializableMember(12)] public Edge.EdgeKind Zone { get; set; }
    [SerializableMember(21)] public string Description { get; set; }
    [SerializableMember(22)] public TaggedEntry.PriorityLevel Segment { get; set; }
    [SerializableMember(23)] public int Sequence { get; set; }

    /// <summary>
    /// Values are explicit because the stored numbers map back to these members.
    /// </summary>
    public enum WaypointKind
    {
        Default = 0,
        Alpha = 1,
        Beta = 2,
        Gamma = 3,
        Delta = 4,
        Epsilon = 5,
        Zeta = 6
    }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class RouteInfo : IComparable
{
    [SerializableMember(1)] public string Name { get; set; }
    [SerializableMember(2)] public string Summary { get; set; }
    [SerializableMember(3)] public int Rank { get; set; }
    [SerializableMember(4)] public string Owner { get; set; }
    [SerializableMember(5)] public int Version { get; set; }
    [SerializableMember(11)] public string Origin { get; set; }
    [SerializableMember(12)] public string Destination { get; set; }
    [SerializableMember(13)] public string Via { get; set; }
    [SerializableMember(14)] public string Reference { get; set; }
    [SerializableMember(21)] public List<Waypoint> Segments { get; set; }


    public override string ToString()
    {
        // Reference comparison against the controller's current route. Only that instance shows "
        // (active)".
        if (FlightPlanController.Instance.FlightPlan.Origin != this)
        {
            return Name;
        }
        else
        {
            return (Name + " (active)");
        }
    }

    /// <summary>
    /// Compares plain names, so unlike ToString the active marker has no effect on order. A
    /// non-RouteInfo obj throws.
    /// </summary>
    public int CompareTo(object obj)
    {
        return string.Compare(Name, ((RouteInfo)obj).Name, StringComparison.CurrentCulture);
    }
}
