/*
 * Holds one route request as settable properties: a RouteInfo origin, name, code, rank, mode and
 * limit, the start and end Facility each paired with a LocationInfo place, and the list of
 * RouteStep legs. No setter checks values or links one property to another.
 */
using System.Collections.Generic;

internal class RouteRequest
{
	private RouteInfo origin;

	private string name;

	private string code;

	private int rank;

	private string mode;

	private int limit;

	private Facility startNode;

	/// <summary>
	/// Kept apart from startNode; assigning one leaves the other unchanged.
	/// </summary>
	private GeoHelper.LocationInfo startPlace;

	private Facility endNode;

	private GeoHelper.LocationInfo endPlace;

	/// <summary>
	/// Null until Legs is assigned; the getter hands out this same list, so changes callers make to
	/// it show here.
	/// </summary>
	private List<RouteStep> legs;

	public RouteInfo Origin
	{
		get
		{
			return this.origin;
		}
		set
		{
			this.origin = value;
		}
	}

	public string Name
	{
		get
		{
			return this.name;
		}
		set
		{
			this.name = value;
		}
	}

	public string Code
	{
		get
		{
			return this.code;
		}
		set
		{
			this.code = value;
		}
	}

	public int Rank
	{
		get
		{
			return this.rank;
		}
		set
		{
			this.rank = value;
		}
	}

	public string Mode
	{
		get
		{
			return this.mode;
		}
		set
		{
			this.mode = value;
		}
	}

	public int Limit
	{
		get
		{
			return this.limit;
		}
		set
		{
			this.limit = value;
		}
	}

	/// <summary>
	/// StartNode and EndNode under the names the report writers and the browser import read them
	/// by: the departure and the arrival.
	/// </summary>
	public Facility Departure => StartNode;

	/// <summary>
	/// Reads EndNode on every call, so it follows later assignments to EndNode.
	/// </summary>
	public Facility Arrival => EndNode;

	public Facility StartNode
	{
		get
		{
			return this.startNode;
		}
		set
		{
			this.startNode = value;
		}
	}

	public GeoHelper.LocationInfo StartPlace
	{
		get
		{
			return this.startPlace;
		}
		set
		{
			this.startPlace = value;
		}
	}

	public Facility EndNode
	{
		get
		{
			return this.endNode;
		}
		set
		{
			this.endNode = value;
		}
	}

	public GeoHelper.LocationInfo EndPlace
	{
		get
		{
			return this.endPlace;
		}
		set
		{
			this.endPlace = value;
		}
	}

	public List<RouteStep> Legs
	{
		get
		{
			return this.legs;
		}
		set
		{
			this.legs = value;
		}
	}
}
