/*
 * Holds a host, path and protocol, serialized as members 1 to 3 of a SerializedEntity subtype.
 * Only the marked properties are written, and the constructor is skipped on load.
 */
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true, SkipConstructor = true)]
internal class EndpointConfig : SerializedEntity
{
  private string m_Host;
  private string m_Path;
  private EndpointConfig.ProtocolKind m_Protocol;

  [SerializableMember(1, ValueFormat.NotSpecified)]
  public string Host
  {
    get => this.m_Host;
    set => this.m_Host = value;
  }

  [SerializableMember(2, ValueFormat.NotSpecified)]
  public string Path
  {
    get => this.m_Path;
    set => this.m_Path = value;
  }

  [SerializableMember(3, ValueFormat.NotSpecified)]
  public EndpointConfig.ProtocolKind Protocol
  {
    get => this.m_Protocol;
    set => this.m_Protocol = value;
  }

  public EndpointConfig()
  {
  }

  /// <summary>
  /// Http, Https and Ftp are 0, 1 and 2, so new values go at the end to keep stored numbers stable.
  /// </summary>
  public enum ProtocolKind
  {
    Http,
    Https,
    Ftp,
  }
}
