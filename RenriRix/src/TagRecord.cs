/*
 * Record with a direction, a border mode, a category and lower and upper measurements. Initialize
 * sets the starting direction for three consecutive kind values and leaves it unchanged for other
 * kinds. DB reads a type code, a category and two floats from fixed offsets after the base parse.
 * ApplyTypeCode maps the type code onto direction and mode and writes a string built from their
 * formatted text into hh. Upper and Lower use b2 on the measurements, while DB fills bJ.
 */
using System;
using XgyFpGHkqpIwKzLLevCqWRYsWLnqA;

internal sealed class TagRecord : RecordBase
{
  private Direction direction;

  private Category status;

  private Measurement lower;

  private Measurement upper;

  private BorderStyle mode;

  private int typeCode;

  public TagRecord(RecordKind kind)
  {
    this.Initialize(string.Empty, kind);
  }

  public TagRecord(RecordKind kind, BorderStyle mode, RecordBase parent)
  {
    this.xW = parent;
    this.Initialize(string.Empty, kind);
    this.Mode = mode;
  }

  public TagRecord(string name, RecordKind kind, byte[] data, int position, RecordBase parent)
  {
    this.xW = parent;
    this.NE = position;
    this.Initialize(name, kind);
    // Data no longer than a constant is not parsed, so the fields keep their defaults.
    if (data.Length > Module.abn<int>(1783808075u))
    {
      this.DB(data);
    }
  }

  /// <summary>
  /// Skips Initialize, so kind, name and state are left as they are.
  /// </summary>
  public TagRecord()
  {
  }

  private void Initialize(string name, RecordKind kind)
  {
    this.cpq = kind;
    // Subtracting a base value turns three consecutive kinds into cases 0 to 2; a kind outside
    // that range leaves direction unchanged.
    switch ((int)this.cpq - Module.abp<int>(2661658776u))
    {
      case 0:
        this.direction = (Direction)Module.abm<int>(3743628099u);
        break;
      case 1:
        this.direction = (Direction)Module.abn<int>(2553547426u);
        break;
      case 2:
        this.direction = (Direction)Module.abl<int>(3520953988u);
        break;
    }
    this.R7b(name);
    this.TAA = (RecordState)Module.abo<int>(669246385u);
  }

  public Category Status
  {
    get
    {
      return this.status;
    }
    set
    {
      this.status = value;
    }
  }

  public BorderStyle Mode
  {
    get
    {
      return this.mode;
    }
    set
    {
      this.mode = value;
    }
  }

  public Direction Kind
  {
    get
    {
      return this.direction;
    }
    set
    {
      this.direction = value;
    }
  }

  public double Upper
  {
    get
    {
      return this.upper.b2;
    }
    set
    {
      this.upper.b2 = value;
    }
  }

  public double Lower
  {
    get
    {
      return this.lower.b2;
    }
    set
    {
      this.lower.b2 = value;
    }
  }

  public bool IsPositive
  {
    get
    {
      // Compares Lower, not Upper, against a constant.
      return this.Lower > Module.abl<double>(310011910u);
    }
  }

  public override void DB(byte[] data)
  {
    base.DB(data);
    // BitConverter reads in the machine's byte order, and each fixed offset throws if data is too
    // short to hold the value there.
    this.typeCode = BitConverter.ToInt16(data, Module.abp<int>(2761224909u));
    // ApplyTypeCode depends only on typeCode, so it can run before status and the floats are read.
    this.ApplyTypeCode();
    this.status = (Category)BitConverter.ToInt16(data, Module.abp<int>(168119167u));
    this.lower.bJ = BitConverter.ToSingle(data, Module.abm<int>(3056953049u));
    this.upper.bJ = BitConverter.ToSingle(data, Module.abp<int>(4019899158u));
  }

  private void ApplyTypeCode()
  {
    int code = this.typeCode;
    // Six consecutive codes from a base value map to fixed direction and mode pairs. Any other
    // code assigns hh a constant, and the line after the switch then assigns hh again from
    // whatever direction and mode are already set.
    switch (code - Module.abo<int>(1877352997u))
    {
      case 0:
        this.direction = (Direction)Module.abo<int>(1810758843u);
        this.mode = (BorderStyle)Module.abm<int>(3743628099u);
        break;
      case 1:
        this.direction = (Direction)Module.abp<int>(564227695u);
        this.mode = (BorderStyle)Module.abl<int>(4198967653u);
        break;
      case 2:
        this.direction = (Direction)Module.abn<int>(2553547426u);
        this.mode = (BorderStyle)Module.abp<int>(564227695u);
        break;
      case 3:
        this.direction = (Direction)Module.abn<int>(2553547426u);
        this.mode = (BorderStyle)Module.abl<int>(4198967653u);
        break;
      case 4:
        this.direction = (Direction)Module.abl<int>(3520953988u);
        this.mode = (BorderStyle)Module.abl<int>(503730100u);
        break;
      case 5:
        this.direction = (Direction)Module.abn<int>(2352880347u);
        this.mode = (BorderStyle)Module.abo<int>(2112785496u);
        break;
      default:
        this.hh = Module.abo<string>(1795522161u);
        break;
    }
    this.hh = Formatter.YGB(this.mode) + Module.abo<string>(2356453355u) + Formatter.YRb(this.direction);
  }

  public override bool ow()
  {
    return Module.abp<int>(2761224909u) != 0;
  }
}
