/*
 * Plain mutable holder for an active flag and three doubles. A new instance starts as false and 0,
 * 0, 0 until a caller assigns them.
 */
namespace FlightControl.Autopilot;

internal class ValueState
{
    private bool isActive;
    private double firstValue;
    private double secondValue;
    private double thirdValue;
	
    public bool IsActive
    {
        get { return this.isActive; }
        set { this.isActive = value; }
    }

    public double FirstValue
    {
        get { return this.firstValue; }
        set { this.firstValue = value; }
    }

    public double SecondValue
    {
        get { return this.secondValue; }
        set { this.secondValue = value; }
    }

    public double ThirdValue
    {
        get { return this.thirdValue; }
        set { this.thirdValue = value; }
    }
}
