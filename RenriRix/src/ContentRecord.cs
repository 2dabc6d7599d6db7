/*
 * Pairs a record kind with a list of SerializedEntity entries, written as fields 1 and 2; implicit
 * fields are off, so unmarked members are skipped.
 */
using System.Collections.Generic;
using AqlaSerializer;

[SerializableType(EnumPassthru = true, ImplicitFields = ImplicitFieldsMode.None)]
internal class ContentRecord : ContainerBase
{
  private ContentRecord.RecordKind kind;
  private List<SerializedEntity> entries;

  [SerializableMember(1, ValueFormat.NotSpecified)]
  public ContentRecord.RecordKind Kind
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

  [SerializableMember(2, ValueFormat.NotSpecified)]
  public List<SerializedEntity> Entries
  {
    get
    {
      return this.entries;
    }
    set
    {
      this.entries = value;
    }
  }

  /// <summary>
  /// Stored by its numeric value, so existing numbers must not change.
  /// </summary>
  public enum RecordKind
  {
    Empty = 0,
    Plain = 1,
    Encrypted = 2,
    Compressed = 3,
  }
}
