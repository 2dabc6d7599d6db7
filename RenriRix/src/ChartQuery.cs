// Written from its callers (ApproachMonitor.Printing, RefreshFacilityButtons): declared nowhere in the first commit.
// Holds the live position the facility search is made around (LowerBound = latitude, UpperBound =
// longitude, as the caller reads them) and orders the facilities found by their distance from it,
// nearest first, so the cap the caller applies after sorting drops the farthest ones.
internal class ChartQuery
{
    public double LowerBound { get; set; }

    public double UpperBound { get; set; }

    public int Compare(MapItem first, MapItem second)
    {
        double firstDistance = SphericalGeoMath.HaversineDistance(LowerBound, UpperBound, first.Ev, first.bD, SphericalGeoMath.DistanceUnit.NauticalMiles);
        double secondDistance = SphericalGeoMath.HaversineDistance(LowerBound, UpperBound, second.Ev, second.bD, SphericalGeoMath.DistanceUnit.NauticalMiles);
        return firstDistance.CompareTo(secondDistance);
    }
}
