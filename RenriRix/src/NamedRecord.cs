/*
 * A RecordBase subtype, so it can sit in Database.Records. It carries a kind, four stats, a
 * quantity, a creation time and a label, each saved under its attribute's tag number.
 */
using System;
using AqlaSerializer;

[SerializableType]
class NamedRecord : RecordBase
{
  [SerializableMember(1)]
  public UInt16 Kind { get; set; }

  [SerializableMember(2)]
  public UInt16 Power { get; set; }

  [SerializableMember(3)]
  public UInt16 Defense { get; set; }

  [SerializableMember(4)]
  public UInt16 Agility { get; set; }

  [SerializableMember(5)]
  public UInt16 Luck { get; set; }

  [SerializableMember(11)]
  public Int32 Quantity { get; set; }

  [SerializableMember(21)]
  public DateTime CreatedAt { get; set; }

  [SerializableMember(101)]
  public String Label { get; set; }

  public NamedRecord() : base()
  { }
}
