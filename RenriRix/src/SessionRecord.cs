/*
 * Holds a named session with a mode, one nested record and a list of tags, serialized through
 * explicit field numbers only.
 */
using System.Collections.Generic;
using AqlaSerializer;

[SerializableType(EnumPassthru = true, ImplicitFields = ImplicitFieldsMode.None)]
internal class SessionRecord
{
  private string name;
  private SessionRecord.ModeKind mode;
  private IRecord child;
  private List<string> tags;

  [SerializableMember(1, ValueFormat.NotSpecified)]
  public string Name
  {
    get
    {
      return this.name;
    }
    set
    {
      this.name = value;
    }
  }

  [SerializableMember(2, ValueFormat.NotSpecified)]
  public SessionRecord.ModeKind Mode
  {
    get
    {
      return this.mode;
    }
    set
    {
      this.mode = value;
    }
  }

  /// <summary>
  /// Declared as the IRecord interface, so the nested value can be any implementing type, such as
  /// TextItem.
  /// </summary>
  [SerializableMember(3, ValueFormat.NotSpecified)]
  public IRecord Child
  {
    get
    {
      return this.child;
    }
    set
    {
      this.child = value;
    }
  }

  /// <summary>
  /// Field number 11 leaves 4 to 10 unused; renumbering would break reading data written earlier.
  /// </summary>
  [SerializableMember(11, ValueFormat.NotSpecified)]
  public List<string> Tags
  {
    get
    {
      return this.tags;
    }
    set
    {
      this.tags = value;
    }
  }

  public enum ModeKind
  {
    Off = 0,
    On = 1,
    Auto = 2,
    Manual = 3,
    Default = 4,
  }
}
