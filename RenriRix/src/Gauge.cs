/*
 * Wraps one double amount and an enabled flag. Every numeric setter writes to amount, and the
 * getters return it either rounded or scaled to an int.
 */
using System;

internal struct Gauge
{
	public double Approx
	{
		get
		{
			return Rounded;
		}
		set
		{
			Rounded = value;
		}
	}

	public double Rounded
	{
		get
		{
			return Math.Round(amount, Module.xt<int>(2842981616u), (MidpointRounding)Module.xa<int>(3456536567u));
		}
		set
		{
			amount = value;
		}
	}

	public int Scaled
	{
		get
		{
			// The int cast truncates the scaled product toward zero instead of rounding it.
			return (int)(amount * Module.xa<int>(3602138755u));
		}
		set
		{
			amount = Math.Round(value / Module.xd<double>(2337458143u), Module.xt<int>(2842981616u), (MidpointRounding)Module.xt<int>(3868118078u));
		}
	}

	public bool IsEnabled
	{
		get
		{
			return enabled;
		}
		set
		{
			enabled = value;
		}
	}

	private double amount;

	private bool enabled;
}
