/*
 * Defines the saved shapes of entries and of the database, which keeps folders, categories,
 * entries and records in dictionaries keyed by UInt32 id, each beside a next-id counter. After
 * constructing or loading a Database, call Initialize so that missing dictionaries become empty
 * and Generation is set.
 */
using AqlaSerializer;
using System;
using System.Collections.Generic;

[SerializableType]
class Entry : IComparable
{
  /// <summary>
  /// The numbers in SerializableMember are the keys stored with each value, so renumbering one
  /// breaks how saved data maps back to properties.
  /// </summary>
  [SerializableMember(1)] public UInt32 Id { get; set; }
  [SerializableMember(2)] public String Title { get; set; }
  [SerializableMember(3)] public UInt32 Version { get; set; }
  [SerializableMember(4)] public UInt32 Flags { get; set; }
  [SerializableMember(11)] public DateTime Timestamp { get; set; }
  [SerializableMember(101)] public UInt16 Group { get; set; }
  [SerializableMember(111)] public UInt16 Slot { get; set; }
  [SerializableMember(112)] public UInt16 Rank { get; set; }
  [SerializableMember(113)] public UInt16 Level { get; set; }
  [SerializableMember(114)] public UInt16 Tier { get; set; }
  [SerializableMember(201)] public List<UInt32> ChildIds { get; set; }

  /// <summary>
  /// Used by the serializer; Title and ChildIds stay null here, unlike the id constructor, which
  /// sets both to empty.
  /// </summary>
  public Entry()
  { }
  public Entry(UInt32 id)
  {
    Id = id;
    Title = String.Empty;
    ChildIds = new List<UInt32>();
  }
  public override string ToString()
  {
    // Eight-digit uppercase hex, e.g. Id 255 gives 000000FF.
    return Id.ToString("X08");
  }
  public int CompareTo(object obj)
  {
    // Orders by numeric Id; obj must be an Entry, or the cast throws.
    return Id.CompareTo(((Entry)obj).Id);
  }
}

[SerializableType]
class Database
{
  [SerializableMember(1)] public Int32 Generation { get; set; }
  [SerializableMember(2)] public Boolean IsInitialized { get; set; }

  [SerializableMember(11)] public Dictionary<UInt32, Folder> Folders { get; set; }
  [SerializableMember(20)] public UInt32 NextFolderId { get; set; }
  [SerializableMember(21)] public Dictionary<UInt32, Category> Categories { get; set; }

  [SerializableMember(100)] public UInt32 NextCategoryId { get; set; }
  [SerializableMember(101)] public Dictionary<UInt32, Entry> Entries { get; set; }

  [SerializableMember(200)] public UInt32 NextEntryId { get; set; }
  [SerializableMember(201)] public Dictionary<UInt32, RecordBase> Records { get; set; }

  public void Initialize()
  {
    // IsInitialized is saved with the data, so a loaded initialized database skips this block.
    if (!IsInitialized)
    {
      Generation = DatabaseVersionId;
      IsInitialized = true;
    }

    if (Folders == null)
    {
      Folders = new Dictionary<UInt32, Folder>();
    }
    if (Categories == null)
    {
      Categories = new Dictionary<UInt32, Category>();
    }
    if (Entries == null)
    {
      Entries = new Dictionary<UInt32, Entry>();
    }
    if (Records == null)
    {
      Records = new Dictionary<UInt32, RecordBase>();
    }
    // Overwrites any loaded Generation on every call.
    Generation = DatabaseVersionId;
  }

  public Database()
  { }

  private static readonly Int32 DatabaseVersionId = 1;
}
