/*
 * Holds a temperature in Celsius or Fahrenheit and converts between the two when read, using
 * linear formulas whose constants come from Module1. Setting either As... property stores the
 * number and relabels Scale. MetarTemperature parses report text into a Celsius value.
 */
using System;

internal class TemperatureValue
{
    private readonly ybA app = ybA.ic;
    public enum TemperatureScale { Celsius, Fahrenheit };

    private TemperatureScale scale;
    public TemperatureScale Scale { get { return scale; } set { scale = value; } }

    private double amount;
    public double Amount { get { return amount; } set { amount = value; } }

    public double AsCelsius
    {
        get
        {
            switch (Scale)
            {
                case TemperatureScale.Celsius: return Amount;
                case TemperatureScale.Fahrenheit: return (((Amount - Module1.za<double>(3949356883u))) * Module1.zr<double>(254260959u));
                default: throw new NotImplementedException();
            }
        }
        set
        {
            Amount = value;
            Scale = TemperatureScale.Celsius;
        }
    }

    public double AsFahrenheit
    {
        get
        {
            switch (Scale)
            {
                case TemperatureScale.Celsius: return Amount * Module1.za<double>(1780017335u) + Module1.zz<double>(636387255u);
                case TemperatureScale.Fahrenheit: return Amount;

                default: throw new NotImplementedException();
            }
        }
        set
        {
            Amount = value;
            Scale = TemperatureScale.Fahrenheit;
        }
    }

    /// <summary>
    /// Write-only. A value with the leading prefix has a fixed number of characters cut off and is
    /// negated; any other value is parsed whole, and both paths parse with app.I1c.eda as format
    /// provider. A null value throws from StartsWith and non-numeric text throws FormatException,
    /// leaving the old value in place. On success Scale is always Celsius.
    /// </summary>
    public string MetarTemperature
    {
        set
        {
            double celsius;

            if (value.StartsWith(Module1.za<string>(3132974408u)))
            {
                celsius = -Convert.ToDouble(value.Substring(Module1.zz<int>(4044124956u)), app.I1c.eda);
            }
            else
            {
                celsius = Convert.ToDouble(value, app.I1c.eda);
            }
            AsCelsius = celsius;
        }
    }
    public override string ToString()
    {
        switch (Scale)
        {
            case TemperatureScale.Celsius: return Formatting.caa(Amount, 0, true);
            case TemperatureScale.Fahrenheit: return Formatting.l1b(Amount, 0, true);

            default: throw new NotImplementedException();
        }
    }
}
