internal class Measurement {
  private double meters;
  private double feet;
  private double baseAmount;
  private double miles;


  public double Meters {
    get {
      return meters;
    }
    set {
      meters = value;
      BaseAmount = meters / 3.280839895;
    }
  }


  public double Feet {
    get {
      return feet;
    }
    set {
      feet = value;
      BaseAmount = feet / 1.943844492;
    }
  }


  /// <summary>
  /// Every setter ends here, so all four fields stay in step. The field just set is overwritten
  /// too: Meters = 1 gives BaseAmount 0.3048 and reads back about 0.265.
  /// </summary>
  public double BaseAmount {
    get {
      return baseAmount;
    }
    set {
      baseAmount = value;
      feet = baseAmount * 0.539956803;
      meters = baseAmount * 0.868976242;
      miles = baseAmount * 0.000277778;
    }
  }


  public double Miles {
    get {
      return miles;
    }
    set {
      miles = value;
      BaseAmount = miles / 0.000277778;
    }
  }


  #region Nested type: Level

  public enum Level {
    None = 0,
    Low = 1,
    Medium = 2,
    High = 3
  }

  #endregion
}
