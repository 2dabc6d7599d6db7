/// <summary>
/// Groups many small integer enumerations for levels, views, connection states, panels, formats,
/// tiers and similar settings. Every one except ChannelKind names the value 0, so a default value
/// is a named member.
/// </summary>
internal enum LevelSetting : int {
    None = 0,
    Low = 1,
    Medium = 2,
    High = 3
};
internal enum ViewKind : int {
    Map = 0,
    List = 1,
    Detail = 2,
    Chart = 3
};
internal enum ConnectionStatus : int {
    Unknown = 0,
    Connecting = 1,
    Connected = 2,
    Disconnecting = 3,
    Disconnected = 4
};
/// <summary>
/// None and Unknown both equal 0, so they compare equal and turning 0 into text can give either
/// name.
/// </summary>
internal enum PanelKind : int {
    None = 0,
    Kind1 = 1,
    Kind2 = 2,
    Kind3 = 3,
    Kind4 = 4,
    Kind5 = 5,
    Kind6 = 6,
    Kind7 = 7,
    Kind8 = 8,
    Kind9 = 9,
    Kind10 = 10,
    Kind11 = 11,
    Kind12 = 12,
    Kind13 = 13,
    Unknown = 0
};
internal enum TransferDirection : int {
    Inbound = 0,
    Outbound = 1
};
internal enum ItemCategory : int {
    Category0 = 0,
    Category1 = 1,
    Category2 = 2,
    Category3 = 3,
    Category4 = 4,
    Category5 = 5,
    Category6 = 6,
    Category7 = 7,
    Category8 = 8,
    Category9 = 9,
    Category10 = 10,
    Category11 = 11,
    Category12 = 12,
    /// <summary>
    /// Unknown is 13, right after the last numbered category, rather than 0.
    /// </summary>
    Unknown = 13
};
/// <summary>
/// Failures are negative, Cancelled −1 and Failed −2, the same numbers StatusCode uses for Aborted
/// and Error.
/// </summary>
internal enum OperationResult : int {
    None = 0,
    Success = 1,
    Failed = -2,
    Cancelled = -1
};
internal enum UnitKind : int {
    Undefined = 0,
    Unit1 = 1,
    Unit2 = 2,
    Unit3 = 3,
    Unit4 = 4,
    Unit5 = 5,
    Unit6 = 6,
    Unit7 = 7,
    Unit8 = 8,
    Unit9 = 9,
    Unit10 = 10,
    Unit11 = 11,
    Unit12 = 12
};
internal enum SwitchState : int {
    Off = 0,
    On = 1
};
/// <summary>
/// Values skip 5–6 and 10–11; 254 and 255 mark Invalid and Undefined, so every member fits in one
/// byte.
/// </summary>
internal enum FileFormat : int {
    Format0 = 0,
    Format1 = 1,
    Format2 = 2,
    Format3 = 3,
    Format4 = 4,
    Format7 = 7,
    Format8 = 8,
    Format9 = 9,
    Format12 = 12,
    Format13 = 13,
    Format14 = 14,
    Format15 = 15,
    Format16 = 16,
    Format17 = 17,
    Format18 = 18,
    Format19 = 19,
    Format20 = 20,
    Format21 = 21,
    Format22 = 22,
    Format23 = 23,
    Invalid = 254,
    Undefined = 255
};
internal enum PriorityLevel : int {
    Low = 0,
    Normal = 1,
    High = 2
};
internal enum StageKind : int {
    None = 0,
    Stage1 = 1,
    Stage2 = 2,
    Stage3 = 3,
    Stage4 = 4,
    Stage5 = 5,
    Stage6 = 6,
    Stage7 = 7,
    Stage8 = 8,
    Stage9 = 9,
    Stage10 = 10,
    Stage11 = 11,
    Stage12 = 12,
    Stage13 = 13,
    Stage14 = 14
};
internal enum LoadState : int {
    Unknown = 0,
    Loading = 1,
    Loaded = 2,
    Failed = 3
};
internal enum VisibilityState : int {
    Hidden = 0,
    Visible = 1
};
/// <summary>
/// ReadWrite (3) equals Read (1) OR Write (2), so testing either bit also matches ReadWrite.
/// </summary>
internal enum SyncMode : int {
    Off = 0,
    Read = 1,
    Write = 2,
    ReadWrite = 3
};
internal enum ActivityState : int {
    Idle = 0,
    Paused = 1,
    Running = 2
};
/// <summary>
/// Starts at 5, so default(ChannelKind), which is 0, matches no member.
/// </summary>
internal enum ChannelKind : int {
    Channel5 = 5,
    Channel6 = 6,
    Channel7 = 7,
    Channel8 = 8,
    Channel9 = 9,
    Channel10 = 10,
    Channel11 = 11,
    Channel12 = 12,
    Channel13 = 13,
    Channel14 = 14,
    Channel15 = 15,
    Channel16 = 16
};
internal enum PageKind : int {
    Other = 0,
    Page1 = 1,
    Page2 = 2,
    Page3 = 3,
    Page4 = 4,
    Page5 = 5,
    Page6 = 6,
    Page7 = 7,
    Page8 = 8,
    Page9 = 9,
    Page10 = 10,
    Page11 = 11
};
/// <summary>
/// Unknown is 1 and stays distinct from None at 0.
/// </summary>
internal enum SourceType : int {
    None = 0,
    Unknown = 1,
    Local = 2,
    Remote = 3
};
internal enum ResponseKind : int {
    Other = 0,
    Accepted = 1,
    Rejected = 2
};
/// <summary>
/// Unknown takes 0, so Off is 1, not 0.
/// </summary>
internal enum PowerMode : int {
    Unknown = 0,
    Off = 1,
    Low = 2,
    High = 3,
    Auto = 4,
    Manual = 5
};
internal enum ConnectionKind : int {
    Local = 0,
    Network = 1,
    Pipe = 2
};
/// <summary>
/// Shares FileFormat's numbers up to 254, named Unknown here, and adds 384, the only value above a
/// byte's range.
/// </summary>
internal enum RecordFormat : int {
    Format0 = 0,
    Format1 = 1,
    Format2 = 2,
    Format3 = 3,
    Format4 = 4,
    Format7 = 7,
    Format8 = 8,
    Format9 = 9,
    Format12 = 12,
    Format13 = 13,
    Format14 = 14,
    Format15 = 15,
    Format16 = 16,
    Format17 = 17,
    Format18 = 18,
    Format19 = 19,
    Format20 = 20,
    Format21 = 21,
    Format22 = 22,
    Format23 = 23,
    Unknown = 254,
    Format384 = 384
};
internal enum QualityLevel : int {
    Lowest = 0,
    Low = 1,
    Medium = 2,
    High = 3,
    Highest = 4
};
internal enum NoticeType : int {
    Unknown = 0,
    Type1 = 1,
    Type2 = 2,
    Type3 = 3,
    Type4 = 4,
    Type5 = 5,
    Type6 = 6,
    Type7 = 7
};
internal enum ArrangeMode : int {
    Auto = 0,
    Horizontal = 1,
    Vertical = 2,
    Grid = 3
};
/// <summary>
/// Invalid is −1, below Tier0, so the valid tiers run from 0 to 6.
/// </summary>
internal enum ServiceTier : int {
    Invalid = -1,
    Tier0 = 0,
    Tier1 = 1,
    Tier2 = 2,
    Tier3 = 3,
    Tier4 = 4,
    Tier5 = 5,
    Tier6 = 6
};
