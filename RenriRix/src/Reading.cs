/*
 * Stores one double. FloatValue narrows it to float, while RoundedValue and Measured return it
 * rounded with digits and a midpoint mode taken from Module.
 */
using System;

internal struct Reading
{
	public float FloatValue
	{
		get
		{
			return (float)amount;
		}
		set
		{
			amount = value;
		}
	}

	public double RoundedValue
	{
		get
		{
			return Math.Round(amount, Module.ww<int>(2092505263u), (MidpointRounding)Module.xt<int>(3868118078u));
		}
		set
		{
			amount = value;
		}
	}

	public double Measured
	{
		get
		{
			return RoundedValue;
		}
		set
		{
			RoundedValue = value;
		}
	}

	private double amount;
}
