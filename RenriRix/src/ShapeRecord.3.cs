/*
 * Record whose constructors set its kind, name and state through Initialize. The data constructor
 * passes the bytes to DB only when the array is longer than a constant, and DB here does nothing
 * with them. Geometry, Style and Layer are plain stored properties that are not filled from the
 * data.
 */
using XgyFpGHkqpIwKzLLevCqWRYsWLnqA;

internal sealed class ShapeRecord : RecordBase
{
  private ErrorCode layer;

  private Styling style;

  private Anchor geometry;

  public ShapeRecord(string name, byte[] data, int position, RecordBase parent)
  {
    // Parent and position are assigned before Initialize and before any parse of the data.
    this.xW = parent;
    this.NE = position;
    this.Initialize(name);
    if (data.Length > Module.abm<int>(3743628099u))
    {
      this.DB(data);
    }
  }

  public ShapeRecord()
  {
    this.Initialize(string.Empty);
  }

  private void Initialize(string name)
  {
    this.cpq = (RecordKind)Module.abo<int>(2521762260u);
    this.R7b(name);
    this.TAA = (RecordState)Module.abn<int>(2754214505u);
  }

  public Anchor Geometry
  {
    get
    {
      return this.geometry;
    }
    set
    {
      this.geometry = value;
    }
  }

  public Styling Style
  {
    get
    {
      return this.style;
    }
    set
    {
      this.style = value;
    }
  }

  public ErrorCode Layer
  {
    get
    {
      return this.layer;
    }
    set
    {
      this.layer = value;
    }
  }

  public override void DB(byte[] data)
  {
  }
}
