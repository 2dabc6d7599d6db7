using System;

/// <summary>
/// Stores one raw value plus the unit it was set in. The Celsius and Fahrenheit getters convert on
/// read, and their setters replace both value and unit.
/// </summary>
internal class Temperature {
  private readonly AppContext context = AppContext.Instance; // reference to service provider
  private TemperatureUnit unit;
  private double rawValue;


  public TemperatureUnit Unit {
    get {
      return unit;
    }
    set {
      unit = value;
    }
  }


  public double RawValue {
    get {
      return rawValue;
    }
    set {
      rawValue = value;
    }
  }


  public double Celsius {
    get {
      switch (Unit) {
        case TemperatureUnit.Celsius:
          return RawValue;

        case TemperatureUnit.Fahrenheit:
          return (RawValue - 32) * (5 / 9f);

        default:
          // A unit value outside the enum, for example one cast from an int, throws here.
          throw new InvalidOperationException();
      }
    }
    set {
      RawValue = value;
      Unit = TemperatureUnit.Celsius;
    }
  }


  public double Fahrenheit {
    get {
      switch (Unit) {
        case TemperatureUnit.Celsius:
          return RawValue * (9 / 5f) + 32;

        case TemperatureUnit.Fahrenheit:
          return RawValue;

        default:
          throw new InvalidOperationException();
      }
    }
    set {
      RawValue = value;
      Unit = TemperatureUnit.Fahrenheit;
    }
  }


  /// <summary>
  /// Write-only. A leading "M" marks a negative value, so "M05" becomes -5 and is stored as
  /// Celsius. Null throws on StartsWith, and an empty string throws in Convert.
  /// </summary>
  public string Text {
    set {
      double parsed;
      if ((value.StartsWith("M"))) {
        parsed = -Convert.ToDouble(value.Substring(1), context.Simulation.NumberFormat);
      } else {
        parsed = Convert.ToDouble(value, context.Simulation.NumberFormat);
      }
      Celsius = parsed;
    }
  }


  public virtual string Format() {
    switch (Unit) {
      case TemperatureUnit.Celsius:
        return Formatter.FormatOffsetScaled(RawValue, 0, true);

      case TemperatureUnit.Fahrenheit:
        return Formatter.FormatFromOffsetScaled(RawValue, 0, true);

      default:
        throw new InvalidOperationException();
    }
  }


  #region Nested type: TemperatureUnit

  public enum TemperatureUnit {
    Celsius = 0,
    Fahrenheit = 1
  }

  #endregion
}
