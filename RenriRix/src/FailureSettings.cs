/*
 * Keeps serializable failure settings: two older rate values, a map from names to display colours,
 * and a flag for showing colour keys. Only members that carry a member number are serialized. The
 * constructor seeds three default colours only when initialize is true. Otherwise the map stays
 * null until AddColor creates it or the setter assigns it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class FailureSettings
{
	private double failureCountPerHour;
	private double minimumTimeBetweenFailures;

	private Dictionary<string, Color> colorsByName;
	private bool showColorKeys;

	public FailureSettings(bool initialize = false)
	{
		// With the default false, the map stays null and ShowColorKeys keeps its default of false.
		if (!initialize)
		{
			return;
		}
		this.ShowColorKeys = false;
		this.AddDefaultColors();
	}

	/// <summary>
	/// generate basic colors for displaying failures
	/// </summary>
	public void AddDefaultColors()
	{
		// AddColor skips names that already exist, so calling this again never overwrites colours
		// that were changed or loaded.
		this.AddColor("Failed start", Color.DarkGreen);
		this.AddColor("realistic", Color.Orange);
		this.AddColor("Drastic Test", Color.DarkRed);
	}

	/// <summary>
	/// use AircraftFailuresSettings.RandomAverageFailureCountPerHour instead 
	/// </summary>
	[SerializableMember(1)]
	[Obsolete("use AircraftFailuresSettings.RandomAverageFailureCountPerHour instead")]
	public double FailureCountPerHour
	{
		get
		{
			return this.failureCountPerHour;
		}
		set
		{
			this.failureCountPerHour = value;
		}
	}
	/// <summary>
	/// use AircraftFailuresSettings.RandomMinimumTimeBetweenFailures instead 
	/// </summary>
	[SerializableMember(2)]
	[Obsolete("use AircraftFailuresSettings.RandomMinimumTimeBetweenFailures instead")]
	public double MinimumTimeBetweenFailures
	{
		get
		{
			return this.minimumTimeBetweenFailures;
		}
		set
		{
			this.minimumTimeBetweenFailures = value;
		}
	}

	/// <summary>
	/// The member numbers identify the values in serialized data, so keep each number the same once
	/// data exists.
	/// </summary>
	[SerializableMember(11)]
	public Dictionary<string, Color> ColorsByName
	{
		get
		{
			return this.colorsByName;
		}
		set
		{
			this.colorsByName = value;
		}
	}

	[SerializableMember(12)]
	public bool ShowColorKeys
	{
		get
		{
			return this.showColorKeys;
		}
		set
		{
			this.showColorKeys = value;
		}
	}

	/// <summary>
	/// Creates the map on first use and keeps the first colour given for a name;
	/// AddColor("realistic", Color.Blue) after the defaults leaves Orange.
	/// </summary>
	public void AddColor(string name, Color color)
	{
		if (this.ColorsByName == null)
		{
			this.ColorsByName = new Dictionary<string, Color>();
		}
		// The key check stops Dictionary.Add from throwing on a duplicate name; a null name still
		// throws from ContainsKey.
		if (!this.ColorsByName.ContainsKey(name))
		{
			this.ColorsByName.Add(name, color);
		}
	}
}
