/*
 * Holds a kind, display text and tooltip, serialized as members 1 to 3 of a SerializedEntity
 * subtype. On load the constructor is skipped, so the fields take their stored values.
 */
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true, SkipConstructor = true)]
internal class ElementDescriptor : SerializedEntity
{
  private ElementDescriptor.ElementKind m_Kind;
  private string m_DisplayText;
  private string m_Tooltip;

  [SerializableMember(1, ValueFormat.NotSpecified)]
  public ElementDescriptor.ElementKind Kind
  {
    get => this.m_Kind;
    set => this.m_Kind = value;
  }

  [SerializableMember(2, ValueFormat.NotSpecified)]
  public string DisplayText
  {
    get => this.m_DisplayText;
    set => this.m_DisplayText = value;
  }

  [SerializableMember(3, ValueFormat.NotSpecified)]
  public string Tooltip
  {
    get => this.m_Tooltip;
    set => this.m_Tooltip = value;
  }

  public ElementDescriptor()
  {
  }

  /// <summary>
  /// The number of each value is what gets stored, so reordering the members changes how saved data
  /// reads.
  /// </summary>
  public enum ElementKind
  {
    Default,
    Custom,
  }
}
