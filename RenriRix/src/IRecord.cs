using AqlaSerializer;

/// <summary>
/// A record a session holds as its child; the derived type tags name the concrete record in the
/// stream.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
[SerializeDerivedType(1, typeof(TextItem))]
[SerializeDerivedType(2, typeof(IdentityRecord))]
internal interface IRecord
{
}
