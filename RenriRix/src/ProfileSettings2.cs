using AqlaSerializer;
using System;
using System.Collections.Generic;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
internal class ProfileSettings2
{
  /// <summary>
  /// Obsolete members keep their tags so older stored profiles still load; never reuse tags 1, 2,
  /// 11 or 111.
  /// </summary>
  [Obsolete("use ThridParty.ProjectMagentaNetDirPath instead")]
  [SerializableMember(1, ValueFormat.NotSpecified)]
  public string NetDirPath { get; set; }

  [SerializableMember(2, ValueFormat.NotSpecified)]
  [Obsolete("use ThridParty.AerosoftAirbusPath instead")]
  public string AirbusPath { get; set; }

  [SerializableMember(11, ValueFormat.NotSpecified)]
  [Obsolete("use ThridParty.UpdateInterval instead")]
  public int UpdateInterval { get; set; }

  [SerializableMember(21, ValueFormat.NotSpecified)]
  public string Title { get; set; }

  [SerializableMember(31, ValueFormat.NotSpecified)]
  public string Description { get; set; }

  [SerializableMember(41, ValueFormat.NotSpecified)]
  public bool IsEnabled { get; set; }

  [SerializableMember(42, ValueFormat.NotSpecified)]
  public bool IsVisible { get; set; }

  [SerializableMember(43, ValueFormat.NotSpecified)]
  public bool IsLocked { get; set; }

  [SerializableMember(101, ValueFormat.NotSpecified)]
  public ProfileSettings2.DetailLevelKind DetailLevel { get; set; }

  [SerializableMember(111, ValueFormat.NotSpecified)]
  [Obsolete("use SimulatorPrepar3DFsx.DocumentsFolder instead")]
  public string DocumentsFolder { get; set; }

  [SerializableMember(121, ValueFormat.NotSpecified)]
  public Edge.EdgeKind Scope { get; set; }

  [SerializableMember(122, ValueFormat.NotSpecified)]
  public bool UseCache { get; set; }

  [SerializableMember(201, ValueFormat.NotSpecified)]
  public List<RouteInfo> Entries { get; set; }

  public bool IsTitleMissing() => (string.IsNullOrEmpty(this.Title) ? 1 : 0) == Module1.xa<int>(3702629010u);

  public bool IsDescriptionMissing() => (string.IsNullOrEmpty(this.Description) ? 1 : 0) == Module1.ws<int>(458507554u);

  /// <summary>
  /// The names the settings screen and the licence check use (Storage.dQc): Nr gates the remote
  /// fetch, which needs the account id in Title; ZLA gates the saved list, read from the data
  /// folder in Description.
  /// </summary>
  public bool Nr() => this.IsTitleMissing();

  public bool ZLA() => this.IsDescriptionMissing();

  /// <summary>
  /// The names the route ledger and the status reporter read these settings by: Mode is the
  /// flight-plan data source (the ledger and the map offer plan editing only with none chosen),
  /// and the three flags, in declaration order, show the ETAs as clock times, take the clock from
  /// the simulator (mMD) and show it in UTC (ESb).
  /// </summary>
  public ProfileSettings2.DetailLevelKind Mode { get => DetailLevel; set => DetailLevel = value; }

  public ProfileSettings2.DetailLevelKind CYb { get => DetailLevel; set => DetailLevel = value; }

  public bool ShowClockTimes { get => IsEnabled; set => IsEnabled = value; }

  public bool UseSimulatorTime { get => IsVisible; set => IsVisible = value; }

  public bool mMD { get => IsVisible; set => IsVisible = value; }

  public bool UseUtc { get => IsLocked; set => IsLocked = value; }

  public bool ESb { get => IsLocked; set => IsLocked = value; }

  /// <summary>
  /// Without initialize, every member keeps its type default and Entries stays null, so callers
  /// must check Entries before use.
  /// </summary>
  public ProfileSettings2(bool initialize = false)
  {
    if (!initialize)
      return;
    this.DetailLevel = (ProfileSettings2.DetailLevelKind) Module1.ws<int>(458507554u);
    this.Scope = (Edge.EdgeKind) Module1.xa<int>(4016362696u);
    this.UseCache = Module1.wp<int>(3761960705u) != 0;
    this.Entries = new List<RouteInfo>();
    // Title and Description are cleared explicitly, so both Is...Missing checks see them as empty.
    this.Title = null;
    this.Description = null;
    this.IsEnabled = Module1.xf<int>(887652438u) != 0;
    this.IsVisible = Module1.wr<int>(4136959822u) != 0;
    this.IsLocked = Module1.xa<int>(3702629010u) != 0;
  }

  /// <summary>
  /// Values are implicit, from 0 to 6, and stored as raw numbers because of EnumPassthru. Legacy
  /// stays so that Advanced, Custom and Full keep their numbers.
  /// </summary>
  public enum DetailLevelKind
  {
    None,
    Basic,
    Standard,
    [Obsolete] Legacy,
    Advanced,
    Custom,
    Full,
    // The options page's name for Full: its sixth source radio, beside None, Basic, Standard,
    // Advanced and Custom.
    Extended = Full,
  }
}
