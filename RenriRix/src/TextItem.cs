/*
 * Implements IRecord as a record carrying one text string, serialized as field 1.
 */
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class TextItem : IRecord
{
  private string text;

  [SerializableMember(1, ValueFormat.NotSpecified)]
  public string Text
  {
    get
    {
      return this.text;
    }
    set
    {
      this.text = value;
    }
  }
}
