using System;

internal class Sample : IComparable {
  private int order;
  private Position position;
  private string label;
  private Measure primaryValue;
  private Measure total;


  public int Order {
    get {
      return order;
    }
    set {
      order = value;
    }
  }


  public Position Position {
    get {
      return position;
    }
    set {
      position = value;
    }
  }


  public string Label {
    get {
      return label;
    }
    set {
      label = value;
    }
  }


  public Measure Value {
    get {
      return primaryValue;
    }
    set {
      primaryValue = value;
    }
  }


  public Measure Total {
    get {
      return total;
    }
    set {
      total = value;
    }
  }

  public Sample() {
    label = string.Empty;
    Position = new Position();
    Value = new Measure(true);
    Total = new Measure(true);
  }

  /// <summary>
  /// The second figure is Value plus Total, not Total alone: Value 3 and Total 5 show as 3 over 8.
  /// </summary>
  public string Format() {
    double sum = Value.Primary + Total.Primary;
    return Formatter.FormatRatioRounded(Value.Primary, 4, false, 1) + "/" + Formatter.FormatRatioRounded(sum, 0, false, 1) + " " + Formatter.RatioUnitSuffix();
  }


  /// <summary>
  /// Orders by Value.Primary only. Order, Label and Total are ignored.
  /// </summary>
  public int CompareTo(object obj) {
    return Value.Primary.CompareTo(((Sample)obj).Value.Primary);
  }
}
