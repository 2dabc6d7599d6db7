/*
 * Holds one serialized priority level as member 1 of a SerializedEntity subtype, with the
 * constructor skipped on load.
 */
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true, SkipConstructor = true)]
internal class PriorityItem : SerializedEntity
{
  private PriorityItem.PriorityLevel m_Priority;

  [SerializableMember(1, ValueFormat.NotSpecified)]
  public PriorityItem.PriorityLevel Priority
  {
    get => this.m_Priority;
    set => this.m_Priority = value;
  }

  public PriorityItem()
  {
  }

  /// <summary>
  /// The values run from 0 to 3 in declaration order.
  /// </summary>
  public enum PriorityLevel
  {
    None,
    Low,
    High,
    Maximum,
  }
}
