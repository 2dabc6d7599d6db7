using System;

/// <summary>
/// One forecast interval. Its pressure drives both display and ordering, and IsEmpty marks a period
/// without data.
/// </summary>
internal class ForecastPeriod : IComparable {
  private bool isEmpty;
  private Distance startTime;
  private Distance endTime;
  private Bounds lowRange;
  private Bounds highRange;
  private Measure pressure;
  private string summary;
  private string icon;
  private Temperature temperature;


  public bool IsEmpty {
    get {
      return isEmpty;
    }
    set {
      isEmpty = value;
    }
  }


  public Distance StartTime {
    get {
      return startTime;
    }
    set {
      startTime = value;
    }
  }


  public Distance EndTime {
    get {
      return endTime;
    }
    set {
      endTime = value;
    }
  }


  public Bounds LowRange {
    get {
      return lowRange;
    }
    set {
      lowRange = value;
    }
  }


  public Bounds HighRange {
    get {
      return highRange;
    }
    set {
      highRange = value;
    }
  }


  public Measure Pressure {
    get {
      return pressure;
    }
    set {
      pressure = value;
    }
  }


  public string Summary {
    get {
      return summary;
    }
    set {
      summary = value;
    }
  }


  public string Icon {
    get {
      return icon;
    }
    set {
      icon = value;
    }
  }


  public Temperature Temperature {
    get {
      return temperature;
    }
    set {
      temperature = value;
    }
  }

  public ForecastPeriod() {
    summary = string.Empty;
    icon = string.Empty;
    StartTime = new Distance();
    EndTime = new Distance();
    LowRange = new Bounds();
    HighRange = new Bounds();
    Pressure = new Measure(true);
    Temperature = new Temperature();
  }

  /// <summary>
  /// An empty period shows "-" in place of a pressure.
  /// </summary>
  public string Format() {
    if (!IsEmpty) {
      return Formatter.FormatRatioRounded(Pressure.Primary, 0, false, 1) + "<>" + Formatter.RatioUnitSuffix();
    }
    return "-";
  }


  /// <summary>
  /// An empty period counts as 9999. It sorts after any period with lower pressure, and two empty
  /// periods compare equal.
  /// </summary>
  public int CompareTo(object obj) {
    double own = 9999.0;
    if (!IsEmpty) {
      own = Pressure.Primary;
    }
    ForecastPeriod other = (ForecastPeriod)obj;
    double otherValue = 9999.0;
    if (!other.IsEmpty) {
      otherValue = other.Pressure.Primary;
    }
    return own.CompareTo(otherValue);
  }
}
