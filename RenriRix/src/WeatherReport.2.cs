/// <summary>
/// Groups one station report's text fields with temperature, dew point and pressure values; all
/// three are built with the alternate format, and every string starts empty. ToString shows the
/// temperature on the Secondary scale with no decimals, adds "/" and the dew point only when
/// app.I1c.eVb.IJA.b4 is 0, then appends Formatting.FJD(). CompareTo orders reports by
/// Temperature.AsSecondary; an argument that is not a WeatherReport throws InvalidCastException.
/// </summary>
class WeatherReport : System.IComparable
{
    private readonly ybA app;
    public PressureValue Temperature { get; set; }
    public int Day { get; set; }
    public int Hour { get; set; }
    public string StationId { get; set; }
    public string ReportTime { get; set; }
    public string WindText { get; set; }
    public string Weather { get; set; }
    public string Remarks { get; set; }
    public PressureValue Pressure { get; set; }
    public string SkyCondition { get; set; }
    public string Visibility { get; set; }
    public PressureValue DewPoint { get; set; }


    public WeatherReport()
    {
        app = ybA.ic; StationId = string.Empty; 
        ReportTime = string.Empty; 
        WindText = string.Empty; 
        Weather = string.Empty; 
        Remarks = string.Empty; 
        SkyCondition = string.Empty; 
        Visibility = string.Empty; 
        Temperature = new PressureValue(true); 
        Pressure = new PressureValue(true); 
        DewPoint = new PressureValue(true);
    }
    public override string ToString()
    {
        if (app.I1c.eVb.IJA.b4 == 0)
        {
            return Formatting.tcb(Temperature.AsSecondary, 0, false, 1)
                + "/" + Formatting.tcb(DewPoint.AsSecondary, Module1.za<int>(2092171275u), false, 1) + " " + Formatting.FJD();
        }

        return Formatting.tcb(Temperature.AsSecondary, 0, false, 1) + " " + Formatting.FJD();
    }

    public int CompareTo(object obj)
    {
        return Temperature.AsSecondary.CompareTo(((WeatherReport)obj).Temperature.AsSecondary);
    }
}
