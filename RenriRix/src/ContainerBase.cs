using AqlaSerializer;

/// <summary>
/// Base of the stored containers; the derived type tags name the concrete container in the stream.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
[SerializeDerivedType(1, typeof(ContentRecord))]
[SerializeDerivedType(2, typeof(BinaryPayload))]
[SerializeDerivedType(3, typeof(EntryList))]
internal abstract class ContainerBase
{
}
