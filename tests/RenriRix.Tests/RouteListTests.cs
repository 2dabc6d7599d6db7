using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Xunit;

/// <summary>
/// The route list's stop edits, as LedgerView (the built route list that MapForm and OptionsPage
/// host; RouteListControl is an older version of it and stays out) hands them from its menu and
/// its row delete to the flight-plan controller: remove a stop, move it up or down, clear the
/// route, add a stop after the selected row. LedgerView cannot be made here (its grid column widths
/// are hidden values below the columns' minimum width), so the controller entries it calls
/// (RemoveLegAt, MoveLegUp, MoveLegDown, ClearLegs, InsertPointAt) are run with no owner control
/// (the owner only becomes the parent of the controller's dialogs).
/// </summary>
[Collection("AppContext")]
public class RouteListTests : IDisposable
{
	private readonly FlightPlanController planner;
	private readonly RouteRequest savedPlan;
	private readonly Facility origin = Place("EDDF", 50.03, 8.57);
	private readonly Facility a = Place("AAA", 50.5, 9.0);
	private readonly Facility b = Place("BBB", 51.0, 10.0);
	private readonly Facility c = Place("CCC", 52.0, 12.0);
	private int changes;

	public RouteListTests()
	{
		AppContext.Instance.Simulation = new SimulationHub { Settings = new ExtendedEntry(true) };
		AppContext.Instance.Storage = new UserStorage();
		planner = FlightPlanController.Instance;
		savedPlan = planner.FlightPlan;
		planner.FlightPlan = new RouteRequest
		{
			StartNode = origin,
			StartPlace = new GeoHelper.LocationInfo(),
			EndPlace = new GeoHelper.LocationInfo(),
			Legs = new List<RouteStep> { Leg(a), Leg(b), Leg(c) },
		};
		planner.Changed += Count;
	}

	public void Dispose()
	{
		planner.Changed -= Count;
		planner.FlightPlan = savedPlan;
	}

	private void Count() => changes++;

	private static Facility Place(string key, double latitude, double longitude) =>
		new Facility { Key = key, Latitude = latitude, Longitude = longitude, Bounds = new RectangleF((float)longitude, (float)latitude, 0.01f, 0.01f) };

	private static RouteStep Leg(MapItem place) => new RouteStep { Place = place };

	private List<MapItem> Stops() => planner.FlightPlan.Legs.Select(leg => leg.Place).ToList();

	// The bearing a leg gets when it is timed from the given place (the list's bearing column).
	private double BearingFrom(MapItem from, RouteStep leg) => planner.UpdateLegTiming(null, Leg(from), Leg(leg.Place)).Distance;

	[Fact]
	public void MovingAStopSwapsItWithItsNeighbourAndRetimesTheLegsFromTheirNewPredecessors()
	{
		planner.MoveLegDown(null, 0);
		Assert.Equal(new List<MapItem> { b, a, c }, Stops());
		// The moved stops are timed from their new neighbours: b from the departure, a from b, c from a.
		Assert.Equal(BearingFrom(origin, planner.FlightPlan.Legs[0]), planner.FlightPlan.Legs[0].Distance);
		Assert.Equal(BearingFrom(b, planner.FlightPlan.Legs[1]), planner.FlightPlan.Legs[1].Distance);
		Assert.Equal(BearingFrom(a, planner.FlightPlan.Legs[2]), planner.FlightPlan.Legs[2].Distance);
		Assert.NotEqual(BearingFrom(b, planner.FlightPlan.Legs[2]), planner.FlightPlan.Legs[2].Distance);
		Assert.Equal(1, changes);

		planner.MoveLegUp(null, 2);
		Assert.Equal(new List<MapItem> { b, c, a }, Stops());
		Assert.Equal(BearingFrom(c, planner.FlightPlan.Legs[2]), planner.FlightPlan.Legs[2].Distance);
		Assert.Equal(2, changes);

		// The first row cannot move up and the last cannot move down: the failure is logged, the
		// route stays as it was and the list is not told of a change.
		planner.MoveLegUp(null, 0);
		planner.MoveLegDown(null, 2);
		Assert.Equal(new List<MapItem> { b, c, a }, Stops());
		Assert.Equal(2, changes);
	}

	[Fact]
	public void RemovingAStopRetimesTheFollowingLegAndABadRowChangesNothing()
	{
		planner.RemoveLegAt(null, 1);
		Assert.Equal(new List<MapItem> { a, c }, Stops());
		Assert.Equal(BearingFrom(a, planner.FlightPlan.Legs[1]), planner.FlightPlan.Legs[1].Distance);
		Assert.Equal(1, changes);

		// Removing the first stop times the new first leg from the departure airport.
		planner.RemoveLegAt(null, 0);
		Assert.Equal(new List<MapItem> { c }, Stops());
		Assert.Equal(BearingFrom(origin, planner.FlightPlan.Legs[0]), planner.FlightPlan.Legs[0].Distance);
		Assert.Equal(2, changes);

		// A row past the end is logged and ignored.
		planner.RemoveLegAt(null, 5);
		Assert.Equal(new List<MapItem> { c }, Stops());
		Assert.Equal(2, changes);
	}

	[Fact]
	public void ClearingTheRouteEmptiesItsStops()
	{
		planner.ClearLegs(null);
		Assert.Empty(planner.FlightPlan.Legs);
		Assert.Equal(1, changes);
	}

	[Fact]
	public void AddingAStopPutsItAfterTheSelectedRowOrFirstForNoRow()
	{
		Facility d = Place("DDD", 51.5, 11.0);
		planner.InsertPointAt(null, d, 1);
		Assert.Equal(new List<MapItem> { a, b, d, c }, Stops());
		Assert.Equal(BearingFrom(b, planner.FlightPlan.Legs[2]), planner.FlightPlan.Legs[2].Distance);
		// The stop after the new one is re-timed from it.
		Assert.Equal(BearingFrom(d, planner.FlightPlan.Legs[3]), planner.FlightPlan.Legs[3].Distance);

		Facility e = Place("EEE", 50.2, 8.8);
		planner.InsertPointAt(null, e, -1);
		Assert.Equal(new List<MapItem> { e, a, b, d, c }, Stops());
		Assert.Equal(BearingFrom(origin, planner.FlightPlan.Legs[0]), planner.FlightPlan.Legs[0].Distance);

		// Nothing to add leaves the stops as they were.
		planner.InsertPointAt(null, null, 0);
		Assert.Equal(new List<MapItem> { e, a, b, d, c }, Stops());
	}
}
