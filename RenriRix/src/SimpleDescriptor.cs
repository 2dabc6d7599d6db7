/*
 * Holds a kind and display text, serialized as members 1 and 2 of SerializedEntity subtype 2.
 * Unlike the other subtypes, it does not set SkipConstructor.
 */
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
internal class SimpleDescriptor : SerializedEntity
{
  private SimpleDescriptor.SimpleKind m_Kind;
  private string m_DisplayText;

  [SerializableMember(1, ValueFormat.NotSpecified)]
  public SimpleDescriptor.SimpleKind Kind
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

  public SimpleDescriptor()
  {
  }

  public enum SimpleKind
  {
    Default,
    Custom,
  }
}
