/// <summary>
/// Holds four temperature readings and creates each one in the constructor, so callers can set
/// Amount or Scale on any of them without checking for null first.
/// </summary>
class TemperatureGroup
{
    public TemperatureValue Temperature { get; set; }
    public TemperatureValue DewPoint { get; set; }
    public TemperatureValue MaxTemperature { get; set; }
    public TemperatureValue MinTemperature { get; set; }
   
    public TemperatureGroup()
    {
        Temperature = new TemperatureValue();
        DewPoint = new TemperatureValue();
        MaxTemperature = new TemperatureValue();
        MinTemperature = new TemperatureValue();
    }
}
