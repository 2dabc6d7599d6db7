/// <summary>
/// One parsed report: a day/hour/minute timestamp, three Measure values and text fields, with the
/// full text kept in RawText.
/// </summary>
internal class Observation {
  private int day;
  private int hour;
  private int minute;
  private Measure temperature;
  private Measure dewpoint;
  private Measure pressure;
  private string wind;
  private string visibility;
  private string clouds;
  private string weather;
  private string rawText;


  public int Day {
    get {
      return day;
    }
    set {
      day = value;
    }
  }


  public int Hour {
    get {
      return hour;
    }
    set {
      hour = value;
    }
  }


  public int Minute {
    get {
      return minute;
    }
    set {
      minute = value;
    }
  }


  public Measure Temperature {
    get {
      return temperature;
    }
    set {
      temperature = value;
    }
  }


  public Measure Dewpoint {
    get {
      return dewpoint;
    }
    set {
      dewpoint = value;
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


  public string Wind {
    get {
      return wind;
    }
    set {
      wind = value;
    }
  }


  public string Visibility {
    get {
      return visibility;
    }
    set {
      visibility = value;
    }
  }


  public string Clouds {
    get {
      return clouds;
    }
    set {
      clouds = value;
    }
  }


  public string Weather {
    get {
      return weather;
    }
    set {
      weather = value;
    }
  }

  public string RawText {
    get {
      return rawText;
    }
    set {
      rawText = value;
    }
  }

  /// <summary>
  /// Strings start empty and Measures as fresh instances. Readers can use any property before it is
  /// filled, without null checks.
  /// </summary>
  public Observation() {
    wind = string.Empty;
    visibility = string.Empty;
    clouds = string.Empty;
    weather = string.Empty;
    rawText = string.Empty;
    Temperature = new Measure(false);
    Dewpoint = new Measure(false);
    Pressure = new Measure(false);
  }
}
