using System;

// Written from its callers (ApproachMonitor.Printing, RefreshFacilityButtons): declared nowhere in the first commit.
// The cached filter the facility list passes through before it is sorted; the caller creates the
// delegate once and keeps it in Predicate. The first commit's condition is not in the tree: it keeps
// the items the caller's next loop can take as Facility.
internal class PredicateHolder
{
    public static readonly PredicateHolder Instance = new PredicateHolder();

    public static Func<MapItem, bool> Predicate;

    public bool Matches(MapItem item)
    {
        return item is Facility;
    }
}
