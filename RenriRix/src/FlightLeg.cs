/*
 * Holds one flight leg decoded from a fixed-layout byte record and exposes its values as
 * properties for display and editing. The data constructor links the record to its parent and
 * offset and runs Initialize to set source and name. It then calls Deserialize when the buffer
 * holds more than one byte. Deserialize first lets the base record read its part, then takes the
 * leg type, the altitude descriptor and a flag word whose positions decide turn direction, course
 * type, leg basis and fly-over. After that it reads the fix and rec identifiers, the angles, the
 * distance or time, and the altitudes from fixed byte offsets.
 */
using System;

internal sealed class FlightLeg : IBinaryRecord
{
  private readonly IdentField fixIdent = new IdentField(true);
  private readonly RegionField fixRegion = new RegionField();
  private readonly IdentField auxRegion = new IdentField(false);
  private readonly IdentField recIdent = new IdentField(true);
  private readonly RegionField recRegion = new RegionField();
  /// <summary>
  /// Readonly with no initializer, so each constructor must assign it; the data constructor passes
  /// true and the parameterless one passes false.
  /// </summary>
  private readonly IdentField auxIdent;
  private readonly FlagDecoder flagDecoder = new FlagDecoder();
  private LegCategory legType;
  private AltitudeDescriptor altDescriptor;
  private TurnSide turnDirection;
  private CourseKind courseType;
  private BasisKind legBasis;
  private bool flyOver;
  private FixCategory fixType;
  private FixCategory recType;
  private float theta;
  private MeasureValue rho;
  private float course;
  private MeasureValue distance;
  private float time;
  private AltitudeValue alt1;
  private AltitudeValue alt2;

  /// <summary>
  /// ReadOnly(true) appears on this property alone, so a property grid shows Leg Type as not
  /// editable, while code can still use the setter.
  /// </summary>
  [System.ComponentModel.DisplayName("Leg Type")]
  [System.ComponentModel.ReadOnly(true)]
  public LegCategory LegType
  {
    get
    {
      return this.legType;
    }
    set
    {
      this.legType = value;
    }
  }

  [System.ComponentModel.DisplayName("Fix Type")]
  public FixCategory FixType
  {
    get
    {
      return this.fixType;
    }
    set
    {
      this.fixType = value;
    }
  }

  [System.ComponentModel.DisplayName("Fix Region")]
  public string FixRegion
  {
    get
    {
      return this.fixRegion.XE;
    }
    set
    {
      this.fixRegion.XE = value;
    }
  }

  [System.ComponentModel.DisplayName("Fix Ident")]
  public string FixIdent
  {
    get
    {
      return this.fixIdent.XE;
    }
    set
    {
      this.fixIdent.XE = value;
    }
  }

  [System.ComponentModel.DisplayName("Fly Over")]
  public bool FlyOver
  {
    get
    {
      return this.flyOver;
    }
    set
    {
      this.flyOver = value;
    }
  }

  [System.ComponentModel.DisplayName("Turn Direction")]
  public TurnSide TurnDirection
  {
    get
    {
      return this.turnDirection;
    }
    set
    {
      this.turnDirection = value;
    }
  }

  [System.ComponentModel.DisplayName("Rec Type")]
  public FixCategory RecType
  {
    get
    {
      return this.recType;
    }
    set
    {
      this.recType = value;
    }
  }

  [System.ComponentModel.DisplayName("Rec Region")]
  public string RecRegion
  {
    get
    {
      return this.recRegion.XE;
    }
    set
    {
      this.recRegion.XE = value;
    }
  }

  [System.ComponentModel.DisplayName("Rec Ident")]
  public string RecIdent
  {
    get
    {
      return this.recIdent.XE;
    }
    set
    {
      this.recIdent.XE = value;
    }
  }

  [System.ComponentModel.DisplayName("Theta")]
  public float Theta
  {
    get
    {
      return this.theta;
    }
    set
    {
      this.theta = value;
    }
  }

  /// <summary>
  /// Rho, Distance, Alt1 and Alt2 read and write the pt member of their value fields, while
  /// Deserialize fills those same fields through q or ZgA.
  /// </summary>
  [System.ComponentModel.DisplayName("Rho")]
  public double Rho
  {
    get
    {
      return this.rho.pt;
    }
    set
    {
      this.rho.pt = value;
    }
  }

  [System.ComponentModel.DisplayName("Course Type")]
  public CourseKind CourseType
  {
    get
    {
      return this.courseType;
    }
    set
    {
      this.courseType = value;
    }
  }

  [System.ComponentModel.DisplayName("Course")]
  public float Course
  {
    get
    {
      return this.course;
    }
    set
    {
      this.course = value;
    }
  }

  [System.ComponentModel.DisplayName("Leg Basis")]
  public BasisKind LegBasis
  {
    get
    {
      return this.legBasis;
    }
    set
    {
      this.legBasis = value;
    }
  }

  [System.ComponentModel.DisplayName("Distance")]
  public double Distance
  {
    get
    {
      return this.distance.pt;
    }
    set
    {
      this.distance.pt = value;
    }
  }

  [System.ComponentModel.DisplayName("Time")]
  public float Time
  {
    get
    {
      return this.time;
    }
    set
    {
      this.time = value;
    }
  }

  [System.ComponentModel.DisplayName("Alt Descriptor")]
  public AltitudeDescriptor AltDescriptor
  {
    get
    {
      return this.altDescriptor;
    }
    set
    {
      this.altDescriptor = value;
    }
  }

  [System.ComponentModel.DisplayName("Alt 1")]
  public double Alt1
  {
    get
    {
      return this.alt1.pt;
    }
    set
    {
      this.alt1.pt = value;
    }
  }

  [System.ComponentModel.DisplayName("Alt 2")]
  public double Alt2
  {
    get
    {
      return this.alt2.pt;
    }
    set
    {
      this.alt2.pt = value;
    }
  }

  /// <summary>
  /// Getter only: the value changes just in Deserialize, which takes it from the four bytes at
  /// offset 2 that also hold the flag word.
  /// </summary>
  public string AuxRegion
  {
    get
    {
      return this.auxRegion.XE;
    }
  }

  public FlightLeg(string name, SourceKind source, byte[] data, int offset, IBinaryRecord parent)
  {
    this.auxIdent = new IdentField(true);
    this.Dce = parent;
    this.pJ = offset;
    this.Initialize(name, source);
    // A buffer of zero or one byte leaves every decoded field at its default, though parent,
    // offset, source and name are already set.
    if (data.Length <= 1)
      return;
    this.Deserialize(data);
  }

  /// <summary>
  /// Skips Initialize, so no source, name or catalog value is assigned here, and all decoded fields
  /// keep their defaults.
  /// </summary>
  public FlightLeg()
  {
    this.auxIdent = new IdentField(false);
  }

  private void Initialize(string name, SourceKind source)
  {
    this.QC = source;
    this.BTc(name);
    this.dvc = (Catalog)0;
  }

  /// <summary>
  /// Needs at least 72 bytes, because the last read takes four bytes at offset 68; shorter input
  /// makes BitConverter throw ArgumentException.
  /// </summary>
  public override void Deserialize(byte[] data)
  {
    base.Deserialize(data);
    this.legType = (LegCategory) data[8];
    this.altDescriptor = (AltitudeDescriptor) data[6];
    // Display text is QC and the leg type with one space between them.
    this.OM = string.Format("{0} {1}", (object) this.QC, (object) this.legType);
    ushort flags = BitConverter.ToUInt16(data, 2);
    bool turnValid = this.flagDecoder.Tx(flags, 0);
    bool turnRight = this.flagDecoder.Tx(flags, 1);
    // The Tx results for positions 0 and 1 pick the turn side: the first true and the second false
    // gives 0, the first false and the second true gives 6, and both true or both false give 3.
    if (turnValid && !turnRight)
      this.turnDirection = (TurnSide) 0;
    else if (!turnValid & turnRight)
      this.turnDirection = (TurnSide) 6;
    else if (turnValid & turnRight)
      this.turnDirection = (TurnSide) 3;
    else
      this.turnDirection = (TurnSide) 3;
    // Position 2 true gives course type 0 and false gives 1, the reverse of position 3 on the next
    // line, where true gives leg basis 1.
    this.courseType = !this.flagDecoder.Tx(flags, 2) ? (CourseKind) 1 : (CourseKind) 0;
    this.legBasis = !this.flagDecoder.Tx(flags, 3) ? (BasisKind) 0 : (BasisKind) 1;
    // This overrides position 3 and forces leg basis to 0 whenever StringUtil.dhh returns true for
    // the leg type's TextFormatter.Dxc text; it must run before the distance-or-time branch below,
    // which depends on legBasis.
    if (StringUtil.dhh("", string.Concat(TextFormatter.Dxc(this.legType), "")))
      this.legBasis = (BasisKind) 0;
    this.flyOver = this.flagDecoder.Tx(flags, 4);
    // The four bytes at offset 12 feed both the fix type, through FieldCodec.cip with 8 and 4, and
    // fixIdent.q, which takes them whole.
    this.fixType = (FixCategory) (int) FieldCodec.cip(BitConverter.ToInt32(data, 12), 8, 4);
    this.fixIdent.q = BitConverter.ToUInt32(data, 12);
    uint fixValue = BitConverter.ToUInt32(data, 16);
    this.fixRegion.q = (int) FieldCodec.cip(BitConverter.ToUInt32(data, 20), 0, 6);
    this.auxRegion.q = FieldCodec.cip(BitConverter.ToUInt32(data, 2), 30, 2);
    // Rec values follow the same pattern from offsets 26, 30 and 34; the four bytes read at 34
    // overlap theta's bytes 36 and 37.
    this.recType = (FixCategory) (int) FieldCodec.cip(BitConverter.ToInt32(data, 26), 0, 4);
    this.recIdent.q = BitConverter.ToUInt32(data, 30);
    this.recRegion.q = (int) FieldCodec.cip(BitConverter.ToUInt32(data, 34), 6, 6);
    this.auxIdent.q = FieldCodec.cip(BitConverter.ToUInt32(data, 3), 0, 34);
    this.theta = BitConverter.ToSingle(data, 36);
    this.rho.q = BitConverter.ToSingle(data, 40);
    this.course = BitConverter.ToSingle(data, 44);
    // Leg basis 0 reads distance at offset 48 and zeroes time, and any other basis reads time at
    // offset 54 and zeroes distance, so after decoding at most one of the two holds a value.
    if ((int) this.legBasis == 0)
    {
      this.distance.q = BitConverter.ToSingle(data, 48);
      this.time = 0.0f;
    }
    else
    {
      this.time = BitConverter.ToSingle(data, 54);
      this.distance.q = 0.0f;
    }
    this.alt1.ZgA = BitConverter.ToSingle(data, 64);
    this.alt2.ZgA = BitConverter.ToSingle(data, 68);
  }
}
