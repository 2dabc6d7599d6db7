/*
 * Plain holder for shared lookup dictionaries keyed by name and by two key types, with three count
 * fields and an entry list.
 */
using System.Collections.Generic;

internal class LookupTables
{
  public int RowCount;

  public int ColumnCount;

  public int DepthCount;

  public Dictionary<string, Accessor> AccessByName;

  public Dictionary<string, Slot> ChannelsByName;

  public Dictionary<NameKey, Slot> ChannelsByC2C;

  public Dictionary<ChannelKey, Slot> ChannelsByAl;

  public Dictionary<string, NameKey> C2CByName;

  public Dictionary<string, ChannelKey> AlByName;

  public List<Item> Entries;

  /// <summary>
  /// Creates every dictionary but leaves Entries null, so a caller must assign it before using it.
  /// </summary>
  public LookupTables()
  {
    this.AccessByName = new Dictionary<string, Accessor>();
    this.ChannelsByName = new Dictionary<string, Slot>();
    this.ChannelsByC2C = new Dictionary<NameKey, Slot>();
    this.ChannelsByAl = new Dictionary<ChannelKey, Slot>();
    this.C2CByName = new Dictionary<string, NameKey>();
    this.AlByName = new Dictionary<string, ChannelKey>();
  }
}
