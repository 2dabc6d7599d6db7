/*
 * Wraps a raw byte array as field 1 of a serializable container; no other member of this class is
 * written.
 */
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class BinaryPayload : ContainerBase
{
  private byte[] data;

  [SerializableMember(1, ValueFormat.NotSpecified)]
  public byte[] Data
  {
    get
    {
      return this.data;
    }
    set
    {
      this.data = value;
    }
  }
}
