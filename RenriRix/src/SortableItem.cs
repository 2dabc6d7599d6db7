/*
 * Holds descriptive strings and three Lm values for one entry. Items sort by Primary's N6B value
 * and are formatted for display through TextFormatter. Every string starts empty and each Lm
 * starts as a new instance. What ToString shows depends on a setting read through the lp.pG
 * reference captured at construction.
 */
using System;

internal class SortableItem : IComparable
{
  private readonly lp appState;

  private Lm primary;

  private int level;

  private int rank;

  private string title;

  private string code;

  private string label;

  private string category;

  private string description;

  private Lm secondary;

  private string unit;

  private string format;

  private Lm tertiary;

  public Lm Primary {
    get {
      return primary;
    }
    set {
      primary = value;
    }
  }

  public int Level {
    get {
      return level;
    }
    set {
      level = value;
    }
  }

  public int Rank {
    get {
      return rank;
    }
    set {
      rank = value;
    }
  }

  public string Title {
    get {
      return title;
    }
    set {
      title = value;
    }
  }

  public string Code {
    get {
      return code;
    }
    set {
      code = value;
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

  public string Category {
    get {
      return category;
    }
    set {
      category = value;
    }
  }

  public string Description {
    get {
      return description;
    }
    set {
      description = value;
    }
  }

  public Lm Secondary {
    get {
      return secondary;
    }
    set {
      secondary = value;
    }
  }

  public string Unit {
    get {
      return unit;
    }
    set {
      unit = value;
    }
  }

  public string Format {
    get {
      return format;
    }
    set {
      format = value;
    }
  }

  public Lm Tertiary {
    get {
      return tertiary;
    }
    set {
      tertiary = value;
    }
  }

  public SortableItem()
  {
    // lp.pG is read only once, here. ToString always reads through this stored reference.
    appState = lp.pG;
    Title = string.Empty;
    Code = string.Empty;
    Label = string.Empty;
    Category = string.Empty;
    Description = string.Empty;
    Unit = string.Empty;
    Format = string.Empty;
    Primary = new Lm(Utc: true);
    Secondary = new Lm(Utc: true);
    Tertiary = new Lm(Utc: true);
  }

  public override string ToString()
  {
    // When the setting equals bZb.VZc.S1eA, Primary and Tertiary are joined by a tab, then sEB's
    // text is appended. Otherwise only Primary is shown. Both values are formatted with the same
    // KEB arguments.
    if (appState.cRC.hDA.bZb.ueA == bZb.VZc.S1eA) {
      return TextFormatter.KEB(Primary.N6B, 0, false, 1) + "\t" + TextFormatter.KEB(Tertiary.N6B, 0, false, 1) + " " + TextFormatter.sEB();
    }
    return TextFormatter.KEB(Primary.N6B, 0, false, 1) + " " + TextFormatter.sEB();
  }

  public int CompareTo(object obj)
  {
    // The cast throws InvalidCastException for a non-SortableItem, and null throws
    // NullReferenceException. Ordering uses only Primary.N6B's own CompareTo, so equal primaries
    // compare as 0 whatever the other fields hold.
    return Primary.N6B.CompareTo(((SortableItem)obj).Primary.N6B);
  }
}
