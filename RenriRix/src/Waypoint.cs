/*
 * Holds one waypoint record decoded from a byte buffer and exposes its header values, flags and
 * nested values as settable properties. The data constructor records the parent and offset and
 * runs Initialize to set the source kind and display name. It deserializes only when the buffer is
 * longer than 31 bytes. Deserialize reads a few fixed header fields and hands the bytes from
 * offset 30 to a ParseContext. It then copies that context's results into this record's fields and
 * inherited members.
 */
using System;

internal class Waypoint : IBinaryRecord
{
  private Guid identifier = Guid.Empty;
  private double scale = 0.0;
  private WaypointKind kind;
  private int revision;
  private Anchor2 anchor;
  private double amount;
  private Stage stance;
  private bool isVisible;
  private bool isLocked;
  private bool isPinned;
  private bool isHidden;
  private bool isActive;
  private bool isSelected;
  private double ratio;

  public int Revision
  {
    get
    {
      return this.revision;
    }
    set
    {
      this.revision = value;
    }
  }

  public WaypointKind Kind
  {
    get
    {
      return this.kind;
    }
    set
    {
      this.kind = value;
    }
  }

  /// <summary>
  /// Label, Title, Magnitude and IsLinked pass through to the inherited members PC, qC and cpv
  /// rather than to fields declared here.
  /// </summary>
  public string Label
  {
    get
    {
      return this.PC.pt;
    }
    set
    {
      this.PC.pt = value;
    }
  }

  public string Title
  {
    get
    {
      return this.qC.pt;
    }
    set
    {
      this.qC.pt = value;
    }
  }

  public double Magnitude
  {
    get
    {
      return this.cpv.pt;
    }
    set
    {
      this.cpv.pt = value;
    }
  }

  public bool IsLinked
  {
    get
    {
      return this.cpv.erg;
    }
    set
    {
      this.cpv.erg = value;
    }
  }

  public bool IsVisible
  {
    get
    {
      return this.isVisible;
    }
    set
    {
      this.isVisible = value;
    }
  }

  public bool IsLocked
  {
    get
    {
      return this.isLocked;
    }
    set
    {
      this.isLocked = value;
    }
  }

  public bool IsPinned
  {
    get
    {
      return this.isPinned;
    }
    set
    {
      this.isPinned = value;
    }
  }

  public bool IsHidden
  {
    get
    {
      return this.isHidden;
    }
    set
    {
      this.isHidden = value;
    }
  }

  public bool IsSelected
  {
    get
    {
      return this.isSelected;
    }
    set
    {
      this.isSelected = value;
    }
  }

  public bool IsActive
  {
    get
    {
      return this.isActive;
    }
    set
    {
      this.isActive = value;
    }
  }

  public double Ratio
  {
    get
    {
      return this.ratio;
    }
    set
    {
      this.ratio = value;
    }
  }

  public double Amount
  {
    get
    {
      return this.amount;
    }
    set
    {
      this.amount = value;
    }
  }

  public Stage Stance
  {
    get
    {
      return this.stance;
    }
    set
    {
      this.stance = value;
    }
  }

  public Guid Identifier
  {
    get
    {
      return this.identifier;
    }
    set
    {
      this.identifier = value;
    }
  }

  public double Scale
  {
    get
    {
      return this.scale;
    }
    set
    {
      this.scale = value;
    }
  }

  public Anchor2 Anchor
  {
    get
    {
      return this.anchor;
    }
    set
    {
      this.anchor = value;
    }
  }

  public Waypoint()
  {
    this.Initialize(string.Empty);
  }

  public Waypoint(string name, byte[] data, int offset, IBinaryRecord parent)
  {
    this.Dce = parent;
    this.pJ = offset;
    this.Initialize(name);
    // Buffers of 31 bytes or fewer leave every decoded field at its default.
    if (data.Length <= 31)
      return;
    this.Deserialize(data);
  }

  private void Initialize(string name)
  {
    this.QC = (SourceKind)97;
    // An empty name falls back to TextFormatter.alB of the source kind; any other name, including
    // null, is stored as given.
    this.OM = name != string.Empty ? name : TextFormatter.alB(this.QC);
    this.dvc = (Catalog)0;
  }

  public override void Deserialize(byte[] data)
  {
    base.Deserialize(data);
    short header = BitConverter.ToInt16(data, 16);
    // The Int32 at offset 2 sets the payload length: ByteSlicer.Tx gets start 30 and length size -
    // 32, so a size of 100 gives 68.
    int size = BitConverter.ToInt32(data, 2);
    this.revision = (int)BitConverter.ToInt16(data, 24);
    this.kind = (WaypointKind)BitConverter.ToInt16(data, 26);
    short flags = BitConverter.ToInt16(data, 28);
    // The context also receives pJ plus 170 and this record as its parent.
    ParseContext context = new ParseContext("pxvBOjVYYDYShLITrxL", (SourceKind)97, ByteSlicer.Tx(data, 30, size - 32), this.pJ + 170, (IBinaryRecord)this);
    // The label value is copied only when PC exists.
    if (this.PC != null)
      this.PC.R7A = context.nN.ero.R7A;
    this.qC.R7A = context.nN.GC.R7A;
    this.cpv.ZgA = context.nN.Ji.ZgA;
    this.zc = context.yC;
    this.amount = context.etw;
    this.stance = context.I4b;
    // Goes through the IsLinked property, so the value lands in cpv.erg.
    this.IsLinked = context.etu;
    this.isVisible = context.c8A;
    this.isLocked = context.Q3b;
    this.isPinned = context.KnB;
    this.isHidden = context.vMb;
    this.isActive = context.etv;
    this.isSelected = context.xJA;
    this.ratio = context.Vpb;
    // The first entry of context.OI must be a HeaderEntry, which supplies the identifier and
    // scale; any other type makes the cast throw InvalidCastException.
    HeaderEntry entry = (HeaderEntry)context.OI[0];
    this.identifier = entry.xQ;
    this.Scale = entry.esj;
    // Replaces the name set in Initialize; for example, kind X and revision 3 give "Waypoint: X
    // Index: 3".
    this.OM = "Waypoint: " + this.kind + " Index: " + this.revision.ToString();
  }
}
