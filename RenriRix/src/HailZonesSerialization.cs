/*
 * Defines the saved folder, category and detailed-record types. Folder and Category hold lists of
 * ids rather than object references. Both sort by their display text, so the order follows the
 * name when one is set and the hex id otherwise.
 */
using AqlaSerializer;
using System;
using System.Collections.Generic;

[SerializableType]
class Folder : IComparable
{
  [SerializableMember(1)] public UInt32 Id { get; set; }
  [SerializableMember(11)] public String Name { get; set; }
  [SerializableMember(201)] public List<UInt32> ChildIds { get; set; }

  public Folder()
  { }
  /// <summary>
  /// Sets Name and ChildIds to empty; the parameterless constructor, used by the serializer, leaves
  /// them null.
  /// </summary>
  public Folder(UInt32 id)
  {
    Id = id;
    Name = String.Empty;
    ChildIds = new List<UInt32>();
  }
  public override string ToString()
  {
    // E.g. Name Alpha with Id 10 gives "Alpha (0000000A)"; a null or empty Name gives "0000000A".
    if (!String.IsNullOrEmpty(Name))
      return String.Format("{0} ({1:X08})", Name, Id);
    return Id.ToString("X08");
  }
  public int CompareTo(object obj)
  {
    // The comparison is case-insensitive in the current culture, so names differing only in case
    // are ordered by the id text after them; obj must be a Folder.
    return String.Compare(ToString(), ((Folder)obj).ToString(), StringComparison.CurrentCultureIgnoreCase);
  }
}


[SerializableType]
class DetailedRecord : RecordBase
{
  /// <summary>
  /// Adds a timestamp and stat fields on top of RecordBase.
  /// </summary>
  [SerializableMember(11)] public DateTime Timestamp { get; set; }
  [SerializableMember(101)] public UInt16 Group { get; set; }
  [SerializableMember(201)] public UInt16 Slot { get; set; }
  [SerializableMember(202)] public UInt16 Rank { get; set; }
  [SerializableMember(203)] public UInt16 Level { get; set; }
  [SerializableMember(204)] public UInt16 Tier { get; set; }
  [SerializableMember(211)] public UInt16 Power { get; set; }
  [SerializableMember(212)] public UInt16 Defense { get; set; }
  [SerializableMember(213)] public UInt16 Speed { get; set; }
  [SerializableMember(214)] public UInt16 Luck { get; set; }

  public DetailedRecord()
  { }
}

[SerializableType]
class Category : IComparable
{
  [SerializableMember(1)] public UInt32 Id { get; set; }
  [SerializableMember(11)] public String Name { get; set; }
  [SerializableMember(12)] public String Code { get; set; }
  [SerializableMember(101)] public List<UInt32> MemberIds { get; set; }

  public Category()
  { }
  public Category(UInt32 id)
  {
    Id = id;
    Name = String.Empty;
    Code = String.Empty;
    MemberIds = new List<UInt32>();
  }
  public override string ToString()
  {
    if (!String.IsNullOrEmpty(Name))
      return String.Format("{0} ({1:X08})", Name, Id);
    return Id.ToString("X08");
  }
  public int CompareTo(object obj)
  {
    // Same ordering rule as Folder; obj must be a Category.
    return String.Compare(ToString(), ((Category)obj).ToString(), StringComparison.CurrentCultureIgnoreCase);
  }
}
