/*
 * Defines three record node types that parse fixed layouts from a byte buffer. Each constructor
 * stores the parent in M9, the file offset in skA and a type tag in YZ, then calls Deserialize
 * only when the buffer passes its length check. Deserialize runs the shared SceneryNode parsing
 * first, then reads one single-precision Scale and a series of unsigned 16-bit values at fixed
 * offsets. TotalStats is computed on every read from the current property values rather than
 * stored.
 */
using System;
using System.Windows.Forms;

sealed class ItemRecord : SceneryNode
{
  public double Level { get; set; }
  /// <summary>
  /// Recomputed on every get, so Power 10, Agility 5 and Armor 3 give 18; after Deserialize each
  /// term lies in 0 to 65535, so the sum is at most 196605.
  /// </summary>
  public double TotalStats { get { return Power + Agility + Armor; } }
  public double Rank { get; set; }
  public double Focus { get; set; }
  public double Armor { get; set; }
  public double Reach { get; set; }
  public double Power { get; set; }
  public double Agility { get; set; }

  public int Tier { get; set; }
  public int Speed { get; set; }
  public int Range { get; set; }
  public int Dexterity { get; set; }
  public int Cost { get; set; }
  public int Duration { get; set; }
  public int Weight { get; set; }
  public int Health { get; set; }
  public int Luck { get; set; }
  public int Charge { get; set; }
  public int Cooldown { get; set; }
  public int Stamina { get; set; }
  public int Vigor { get; set; }

  public double Scale { get { return scale; } set { scale = value; } }
  /// <summary>
  /// Holds its initializer value until Deserialize overwrites it, so a buffer that fails the length
  /// check leaves this default in place.
  /// </summary>
  private double scale = Module1.um<double>(1698340361u);

  public ItemRecord(byte[] b, int addr, SceneryNode m)
  {
    this.M9 = m;
    skA = addr;//file offset
    YZ = (SceneryObjectType)Module1.uo<int>(3720481282u);//scenery type
    // A buffer at or below this length yields a node with every stat at zero and Scale at its
    // initializer.
    if (b.Length > Module1.uo<int>(2283454804u))
    {
      Deserialize(b);//Initialization
    }
  }

  public override void Deserialize(byte[] b)
  {
    base.Deserialize(b);

    // The four-byte float widens to double without loss.
    Scale = BitConverter.ToSingle(b, Module1.uo<int>(1934925839u));
    // Each unsigned 16-bit read is widened into a double or int property, so these values are
    // never negative; an offset with fewer than two bytes left in b makes BitConverter throw.
    Level = BitConverter.ToUInt16(b, Module1.uo<int>(3720481282u));
    Rank = BitConverter.ToUInt16(b, Module1.ue<int>(517544680u));
    Focus = BitConverter.ToUInt16(b, Module1.ue<int>(4015785908u));
    Reach = BitConverter.ToUInt16(b, Module1.um<int>(1317351998u));
    Tier = BitConverter.ToUInt16(b, Module1.us<int>(2135903120u));
    Power = BitConverter.ToUInt16(b, Module1.us<int>(3012179177u));
    Speed = BitConverter.ToUInt16(b, Module1.ue<int>(3135660001u));
    Range = BitConverter.ToUInt16(b, Module1.uo<int>(900058336u));
    Dexterity = BitConverter.ToUInt16(b, Module1.us<int>(864918462u));
    Agility = BitConverter.ToUInt16(b, Module1.us<int>(2844811376u));
    Cost = BitConverter.ToUInt16(b, Module1.uo<int>(144027225u));
    Duration = BitConverter.ToUInt16(b, Module1.us<int>(1701162979u));
    Weight = BitConverter.ToUInt16(b, Module1.ue<int>(463828041u));
    Health = BitConverter.ToUInt16(b, Module1.us<int>(610394562u));
    Armor = BitConverter.ToUInt16(b, Module1.ue<int>(2188746894u));
    Luck = BitConverter.ToUInt16(b, Module1.ue<int>(795488036u));
    Charge = BitConverter.ToUInt16(b, Module1.uf<int>(574252597u));
    Cooldown = BitConverter.ToUInt16(b, Module1.uo<int>(2583746505u));
    Stamina = BitConverter.ToUInt16(b, Module1.us<int>(3587698507u));
    Vigor = BitConverter.ToUInt16(b, Module1.uf<int>(375899642u));
  }
}

sealed class PropertyRecord : SceneryNode
{
  public double Level { get; set; }
  /// <summary>
  /// Adds Mana to the sum that ItemRecord uses, so Power 10, Agility 5, Armor 3 and Mana 2 give 20.
  /// </summary>
  public double TotalStats { get { return Power + Agility + Armor + Mana; } }
  public double Rank { get; set; }
  public double Power { get; set; }
  public double Armor { get; set; }
  public double Agility { get; set; }
  public double Mana { get; set; }
  public int Slots { get; set; }
  /// <summary>
  /// Unlike ItemRecord.Scale, this has no initializer, so it is 0.0 when Deserialize is skipped.
  /// </summary>
  public double Scale { get; set; }

  public int Tier { get; set; }
  public int Cooldown { get; set; }
  public int Health { get; set; }
  public int Defense { get; set; }
  public int Speed { get; set; }
  public int Range { get; set; }
  public int Cost { get; set; }
  public int Duration { get; set; }
  public int Weight { get; set; }
  public int Luck { get; set; }
  public int Charge { get; set; }
  public int Stamina { get; set; }
  public int Vigor { get; set; }

  public ElementKind Kind { get { return kind; } private set { kind = value; } }
  /// <summary>
  /// Kind starts from this initializer, and only Deserialize replaces it through the private
  /// setter.
  /// </summary>
  private ElementKind kind = (ElementKind)Module1.ue<int>(2666883528u);

  public PropertyRecord(byte[] b, int addr, SceneryNode m)
  {
    this.M9 = m;
    skA = addr;//file offset
    YZ = (SceneryObjectType)Module1.uf<int>(3616193356u);//scenery type
    // This class checks the buffer length against its own threshold call, separate from the one
    // ItemRecord and SceneryBlock use.
    if (b.Length > Module1.uf<int>(1253626743u))
    {
      Deserialize(b);//Initialization
    }
  }

  public override void Deserialize(byte[] b)
  {
    base.Deserialize(b);

    Scale = BitConverter.ToSingle(b, Module1.us<int>(2771544071u));
    // The cast to ElementKind accepts any 16-bit value, including ones the enum does not name, so
    // a switch on Kind can meet unnamed values.
    Kind = (ElementKind)BitConverter.ToUInt16(b, Module1.us<int>(3908842559u));
    Level = BitConverter.ToUInt16(b, Module1.uf<int>(1070438361u));
    Rank = BitConverter.ToUInt16(b, Module1.uo<int>(1055555620u));
    Tier = BitConverter.ToUInt16(b, Module1.ue<int>(4015785908u));
    Power = BitConverter.ToUInt16(b, Module1.us<int>(2049044265u));
    Speed = BitConverter.ToUInt16(b, Module1.uo<int>(3152089106u));
    Range = BitConverter.ToUInt16(b, Module1.um<int>(4184517630u));
    Defense = BitConverter.ToUInt16(b, Module1.ue<int>(3135660001u));
    Agility = BitConverter.ToUInt16(b, Module1.uo<int>(900058336u));
    Cost = BitConverter.ToUInt16(b, Module1.uo<int>(1822322648u));
    Duration = BitConverter.ToUInt16(b, Module1.uf<int>(4010375145u));
    Weight = BitConverter.ToUInt16(b, Module1.uf<int>(2692072330u));
    Health = BitConverter.ToUInt16(b, Module1.uf<int>(3984057232u));
    Armor = BitConverter.ToUInt16(b, Module1.us<int>(108885647u));
    Luck = BitConverter.ToUInt16(b, Module1.uo<int>(2932242420u));
    Charge = BitConverter.ToUInt16(b, Module1.uf<int>(2535201861u));
    Cooldown = BitConverter.ToUInt16(b, Module1.ue<int>(795488036u));
    Stamina = BitConverter.ToUInt16(b, Module1.uo<int>(240518278u));
    Vigor = BitConverter.ToUInt16(b, Module1.uo<int>(2583746505u));
    Mana = BitConverter.ToUInt16(b, Module1.um<int>(3335022180u));
    // Slots is read last but does not depend on the earlier reads; each assignment uses its own
    // fixed offset, so the order of these lines does not affect the result.
    Slots = BitConverter.ToUInt16(b, Module1.uo<int>(2508710761u));
  }
}

sealed class ExtendedRecord : SceneryNode
{
  public double Level { get; set; }
  /// <summary>
  /// Sums Fortitude where the other records use Agility, plus Power, Armor and Mana; with each at
  /// 100 it returns 400.
  /// </summary>
  public double TotalStats { get { return Power + Fortitude + Armor + Mana; } }
  public double Finesse { get; set; }
  public double Power { get; set; }
  public double Armor { get; set; }
  public double Fortitude { get; set; }
  public double Mana { get; set; }

  public int Echo { get; set; }
  public int Pulse { get; set; }
  public int Drift { get; set; }
  public int Shade { get; set; }
  public int Glow { get; set; }
  public int Aura { get; set; }
  public int Slots { get; set; }
  public double Scale { get; set; }
  public int Tier { get; set; }
  public int Cooldown { get; set; }
  public int Health { get; set; }
  public int Bond { get; set; }
  public int Speed { get; set; }
  public int Range { get; set; }
  public int Cost { get; set; }
  public int Duration { get; set; }
  public int Weight { get; set; }
  public int Luck { get; set; }
  public int Charge { get; set; }
  public int Stamina { get; set; }
  public int Vigor { get; set; }

  public ElementKind Element { get { return element; } private set { element = value; } }
  /// <summary>
  /// Default element until Deserialize reads one from the buffer.
  /// </summary>
  private ElementKind element = (ElementKind)Module1.us<int>(3908842559u);

  public ExtendedRecord(byte[] b, int addr, SceneryNode m)
  {
    this.M9 = m;
    skA = addr;//file offset
    YZ = (SceneryObjectType)Module1.ue<int>(2666883528u);//scenery type
    // When the length check fails, Element, Scale and every stat keep their defaults, and
    // TotalStats returns 0.
    if (b.Length > Module1.um<int>(589803827u))
    {
      Deserialize(b);//Initialization
    }
  }

  public override void Deserialize(byte[] b)
  {
    // Shared SceneryNode fields are parsed before the fields specific to this record.
    base.Deserialize(b);

    Scale = BitConverter.ToSingle(b, Module1.uo<int>(1934925839u));
    // As with PropertyRecord.Kind, the cast stores whatever 16-bit value is present.
    Element = (ElementKind)BitConverter.ToUInt16(b, Module1.uo<int>(401391783u));
    Level = BitConverter.ToUInt16(b, Module1.uo<int>(3720481282u));
    Finesse = BitConverter.ToUInt16(b, Module1.ue<int>(517544680u));
    Tier = BitConverter.ToUInt16(b, Module1.us<int>(3259907302u));
    Power = BitConverter.ToUInt16(b, Module1.ue<int>(2194396655u));
    Speed = BitConverter.ToUInt16(b, Module1.uo<int>(3152089106u));
    Range = BitConverter.ToUInt16(b, Module1.um<int>(4184517630u));
    Bond = BitConverter.ToUInt16(b, Module1.uo<int>(712386351u));
    Fortitude = BitConverter.ToUInt16(b, Module1.uo<int>(900058336u));
    Cost = BitConverter.ToUInt16(b, Module1.uf<int>(3094433235u));
    Duration = BitConverter.ToUInt16(b, Module1.ue<int>(3563622074u));
    Weight = BitConverter.ToUInt16(b, Module1.um<int>(1003721558u));
    Health = BitConverter.ToUInt16(b, Module1.us<int>(1701162979u));
    Armor = BitConverter.ToUInt16(b, Module1.ue<int>(463828041u));
    Luck = BitConverter.ToUInt16(b, Module1.um<int>(4170870291u));
    Charge = BitConverter.ToUInt16(b, Module1.uf<int>(2535201861u));
    Cooldown = BitConverter.ToUInt16(b, Module1.uf<int>(3952534427u));
    Stamina = BitConverter.ToUInt16(b, Module1.uf<int>(574252597u));
    Vigor = BitConverter.ToUInt16(b, Module1.ue<int>(3795269591u));
    Mana = BitConverter.ToUInt16(b, Module1.ue<int>(185884685u));
    // Echo through Aura exist only on this record; each is an independent two-byte read like the
    // rest.
    Echo = BitConverter.ToUInt16(b, Module1.uo<int>(2508710761u));
    Pulse = BitConverter.ToUInt16(b, Module1.uf<int>(2585313566u));
    Drift = BitConverter.ToUInt16(b, Module1.uf<int>(4271480257u));
    Shade = BitConverter.ToUInt16(b, Module1.um<int>(3508302084u));
    Glow = BitConverter.ToUInt16(b, Module1.uo<int>(4262041928u));
    Aura = BitConverter.ToUInt16(b, Module1.uo<int>(2128023620u));
  }
}
