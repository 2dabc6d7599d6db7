using System;

/// <summary>
/// temperature
/// </summary>
internal class TemperatureReading
{
	/// <summary>
	/// depicts which value is current
	/// </summary>
	public enum TemperatureUnit
	{
		/// <summary>
		/// celsius
		/// </summary>
		Celsius = 0,
		/// <summary>
		/// fahrenheit
		/// </summary>
		Fahrenheit = 1
	}

	private TemperatureUnit unit;
	private double rawValue;

	/// <summary>
	/// current used unit
	/// </summary>
	public TemperatureUnit Unit
	{
		get => unit;
		set => unit = value;
	}

	/// <summary>
	/// value in the current unit
	/// </summary>
	public double RawValue
	{
		get => rawValue;
		set => rawValue = value;
	}

	/// <summary>
	/// celsius value
	/// </summary>
	public double Celsius
	{
		get
		{
			switch (Unit)
			{
				case TemperatureUnit.Celsius:
					return RawValue;
				case TemperatureUnit.Fahrenheit:
					// This converts Fahrenheit to Celsius through an offset and a factor; it only
					// works if both are the inverse of those used for Fahrenheit.
					return (RawValue - Module1.xa<double>(188021282u)) * Module1.xs<double>(1596956110u);
				default:
					// An undefined enum value cast into Unit throws here rather than giving back a
					// number.
					throw new InvalidOperationException();
			}
		}
		set
		{
			// Setting either unit stores the raw value and switches Unit, so later reads are
			// converted from whichever unit was set last.
			RawValue = value;
			Unit = TemperatureUnit.Celsius;
		}
	}

	/// <summary>
	/// fahrenheit value
	/// </summary>
	public double Fahrenheit
	{
		get
		{
			switch (Unit)
			{
				case TemperatureUnit.Celsius:
					return RawValue * Module1.xo<double>(725550043u) + Module1.xa<double>(188021282u);
				case TemperatureUnit.Fahrenheit:
					return RawValue;
				default:
					throw new InvalidOperationException();
			}
		}
		set
		{
			RawValue = value;
			Unit = TemperatureUnit.Fahrenheit;
		}
	}

	/// <summary>
	/// celsius value as text
	/// </summary>
	public string TextValue
	{
		set
		{
			double celsius;
			// A leading prefix is taken as a minus sign: it is cut off and the rest parsed and
			// negated, using the context's number format.
			if (value.StartsWith(Module1.wy<string>(3086099211u)))
			{
				celsius = -Convert.ToDouble(value.Substring(Module1.xs<int>(1386407623u)), context.eku.ekl);
			}
			else
			{
				celsius = Convert.ToDouble(value, context.eku.ekl);
			}
			Celsius = celsius;
		}
	}

	/// <summary>
	/// display each unit
	/// </summary>
	public override string ToString()
	{
		switch (Unit)
		{
			case TemperatureUnit.Celsius:
				// Celsius and Fahrenheit are formatted by different helpers; Fahrenheit always
				// shows zero decimals.
				return MetarFormatter.bCB(RawValue, Module1.xo<int>(1017805763u), true);
			case TemperatureUnit.Fahrenheit:
				return MetarFormatter.ZQ(RawValue, 0, true);
			default:
				throw new InvalidOperationException();
		}
	}

	private readonly AppContext context = AppContext.ekt;
}
