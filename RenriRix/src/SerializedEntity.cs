/*
 * Forms the serialized base for four entity types and gives each of them an identifier, a pending
 * flag and a revision.
 */
using AqlaSerializer;

/// <summary>
/// Subtype numbers 1 to 4 identify the concrete type in stored data and must not be renumbered.
/// </summary>
[SerializeDerivedType(2, typeof (SimpleDescriptor))]
[SerializeDerivedType(4, typeof (PriorityItem))]
[SerializeDerivedType(1, typeof (EndpointConfig))]
[SerializableType(ImplicitFields = ImplicitFieldsMode.None, SkipConstructor = true)]
[SerializeDerivedType(3, typeof (ElementDescriptor))]
internal abstract class SerializedEntity
{
  [SerializableMember(11, ValueFormat.NotSpecified)]
  public System.Guid Identifier { get; set; }

  [SerializableMember(12, ValueFormat.NotSpecified)]
  public bool IsPending { get; set; }

  [SerializableMember(13, ValueFormat.NotSpecified)]
  public int Revision { get; set; }

  /// <summary>
  /// Each constructed entity gets a fresh Guid, and on load the value read from member 11 is used
  /// instead.
  /// </summary>
  protected SerializedEntity() => this.Identifier = System.Guid.NewGuid();
}
