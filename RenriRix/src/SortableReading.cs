using System;
using System.Collections.Generic;

/// <summary>
/// Ordered by Rank.Primary ascending. CompareTo casts, so another type throws InvalidCastException
/// and null throws NullReferenceException.
/// </summary>
internal class SortableReading : IComparable {
  private Temperature minTemperature;
  private Temperature maxTemperature;
  private Measure rank;


  public Temperature MinTemperature {
    get {
      return minTemperature;
    }
    set {
      minTemperature = value;
    }
  }


  public Temperature MaxTemperature {
    get {
      return maxTemperature;
    }
    set {
      maxTemperature = value;
    }
  }


  public Measure Rank {
    get {
      return rank;
    }
    set {
      rank = value;
    }
  }

  public SortableReading() {
    MinTemperature = new Temperature();
    MaxTemperature = new Temperature();
    Rank = new Measure(true);
  }


  public string Format() {
    return Formatter.FormatRatioRounded(Rank.Primary, 0, false, 1) + "°" + Formatter.RatioUnitSuffix();
  }


  public int CompareTo(object obj) {
    return Rank.Primary.CompareTo(((SortableReading)obj).Rank.Primary);
  }
}

/// <summary>
/// Readings plus band and low/high temperatures. The constructor creates all of them non-null.
/// </summary>
internal class ReadingSet {
  public List<SortableReading> Readings;
  public BandSet Bands;
  public Temperature Low;
  public Temperature High;

  public ReadingSet() {
    Readings = new List<SortableReading>();
    Bands = new BandSet();
    Low = new Temperature();
    High = new Temperature();
  }


  /// <summary>
  /// Sorts only when some reading's Rank.Amount exceeds the threshold; otherwise insertion order
  /// stays. An empty list is never sorted. List.Sort is unstable, so equal ranks may swap.
  /// </summary>
  public void SortReadings() {
    bool skipSort = true;

    foreach (SortableReading reading in Readings) {
      if (reading.Rank.Amount > 1299026729) {
        skipSort = false;

        break;
      }
    }
    if (!skipSort) {
      Readings.Sort();
    }
  }
}

/// <summary>
/// Four temperature bands from lowest to highest, each created as its own instance.
/// </summary>
internal class BandSet {
  private Temperature lowest;
  private Temperature low;
  private Temperature high;
  private Temperature highest;


  public Temperature Lowest {
    get {
      return lowest;
    }
    set {
      lowest = value;
    }
  }


  public Temperature Low {
    get {
      return low;
    }
    set {
      low = value;
    }
  }


  public Temperature High {
    get {
      return high;
    }
    set {
      high = value;
    }
  }


  public Temperature Highest {
    get {
      return highest;
    }
    set {
      highest = value;
    }
  }
  public BandSet() {
    Lowest = new Temperature();
    Low = new Temperature();
    High = new Temperature();
    Highest = new Temperature();
  }
}
