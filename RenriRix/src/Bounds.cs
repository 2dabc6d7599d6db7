/// <summary>
/// Range settings. Nothing here checks that Min &lt;= Max or that Step &gt; 0.
/// </summary>
internal class Bounds {
  private bool enabled;
  private double min;
  private double max;
  private double step;


  public bool Enabled {
    get {
      return enabled;
    }
    set {
      enabled = value;
    }
  }


  public double Min {
    get {
      return min;
    }
    set {
      min = value;
    }
  }


  public double Max {
    get {
      return max;
    }
    set {
      max = value;
    }
  }


  public double Step {
    get {
      return step;
    }
    set {
      step = value;
    }
  }
}
