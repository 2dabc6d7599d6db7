/// <summary>
/// Holds four display flags, each a Measure rather than a bool.
/// </summary>
internal class FlagSettings {
  private Measure autoRefresh;
  private Measure showUnits;
  private Measure useMetric;
  private Measure showHistory;


  public Measure AutoRefresh {
    get {
      return autoRefresh;
    }
    set {
      autoRefresh = value;
    }
  }


  public Measure ShowUnits {
    get {
      return showUnits;
    }
    set {
      showUnits = value;
    }
  }


  public Measure UseMetric {
    get {
      return useMetric;
    }
    set {
      useMetric = value;
    }
  }


  public Measure ShowHistory {
    get {
      return showHistory;
    }
    set {
      showHistory = value;
    }
  }

  /// <summary>
  /// Each flag gets its own Measure instance, so no two settings share one object.
  /// </summary>
  public FlagSettings() {
    AutoRefresh = new Measure(false);
    ShowUnits = new Measure(false);
    UseMetric = new Measure(true);
    ShowHistory = new Measure(true);
  }
}
