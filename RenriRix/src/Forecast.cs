/*
 * Bundles forecast periods, station data and maximum and minimum temperatures, and the constructor
 * creates each one so none starts null.
 */
using System.Collections.Generic;

class Forecast
{
	public List<ForecastSegment> Periods;

	public StationInfo Station;

	public Temperature MaxTemperature;

	public Temperature MinTemperature;

	public Forecast()
	{
		Periods = new List<ForecastSegment>();
		Station = new StationInfo();
		MaxTemperature = new Temperature();
		MinTemperature = new Temperature();
	}
}
