/*
 * Holds a list of CacheItem objects as one AqlaSerializer field, numbered 1.
 */
using AqlaSerializer;
using System.Collections.Generic;

/// <summary>
/// With ImplicitFieldsMode.None, only members marked as serializable are written.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class CacheItemList
{
  private List<CacheItem> items;

  [SerializableMember(1, ValueFormat.NotSpecified)]
  public List<CacheItem> Items
  {
    get
    {
      return this.items;
    }
    set
    {
      this.items = value;
    }
  }
}
