/*
 * Holds a temperature with the scale it was given in and converts on read. Setting Celsius or
 * Fahrenheit overwrites the magnitude and retags the scale. ParsedText turns text into a Celsius
 * value.
 */
using System;

class Temperature
{
	public enum TemperatureScale
	{
		Celsius,
		Fahrenheit
	}

	private TemperatureScale scale;

	private double magnitude;

	private readonly AppState appState = AppState.OA;

	public TemperatureScale Scale
	{
		get
		{
			return scale;
		}
		set
		{
			scale = value;
		}
	}

	public double Magnitude
	{
		get
		{
			return magnitude;
		}
		set
		{
			magnitude = value;
		}
	}

	public double Celsius
	{
		get
		{
			// From Fahrenheit, the value has an offset subtracted and is then scaled; the
			// Fahrenheit getter applies a scale and then adds an offset, with all constants taken
			// from Module1.
			return Scale switch
			{
				TemperatureScale.Celsius => Magnitude, 
				TemperatureScale.Fahrenheit => (Magnitude - Module1.pn<double>(1986515475u)) * Module1.pn<double>(88100537u), 
				_ => throw new NotImplementedException(), 
			};
		}
		set
		{
			Magnitude = value;
			Scale = TemperatureScale.Celsius;
		}
	}

	public double Fahrenheit
	{
		get
		{
			return Scale switch
			{
				TemperatureScale.Celsius => Magnitude * Module1.pe<double>(3976570885u) + Module1.pf<double>(2948187075u), 
				TemperatureScale.Fahrenheit => Magnitude, 
				_ => throw new NotImplementedException(), 
			};
		}
		set
		{
			Magnitude = value;
			Scale = TemperatureScale.Fahrenheit;
		}
	}

	public string ParsedText
	{
		set
		{
			Celsius = (value.StartsWith(Module1.pn<string>(3052211404u)) ? (-Convert.ToDouble(value.Substring(Module1.pn<int>(2084069165u)), appState.esf.Kyc)) : Convert.ToDouble(value, appState.esf.Kyc));
		}
	}

	public override string ToString()
	{
		return Scale switch
		{
			TemperatureScale.Celsius => DateTextFormatter.CIc(Magnitude, Module1.pe<int>(3704882161u), Module1.pe<int>(1969194367u) != 0), 
			TemperatureScale.Fahrenheit => DateTextFormatter.e2c(Magnitude, Module1.pj<int>(2365775144u), Module1.pj<int>(345816674u) != 0), 
			_ => throw new NotImplementedException(), 
		};
	}
}
