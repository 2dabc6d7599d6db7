/// <summary>
/// Holds the data for one network client or contract and places it on a map through the MapItem
/// coordinates Ev and bD. Almost every member is a get/set property over a private field, with no
/// validation. A few members compute something: DescribeTier and the static DescribeNetworkSide
/// turn a network and a side number into a four-letter code, ParseMode turns a name into an
/// ExecutionMode, and GetBounds builds a map rectangle from the position. The nested enums mix
/// general categories with the values the feed providers set.
/// </summary>
internal class TradeContract : MapItem {
    // The MapItem position: Ev is the latitude, bD the longitude.
    public double Ev { get; set; }

    public double bD { get; set; }

    // Read by RemoteProfileSource from the feed's pilot records and stored as is; nothing else reads it.
    public int MOD { get; set; }

    /// <summary>
    /// These are plain backing fields, so any value a caller assigns is stored unchanged.
    /// </summary>
    private TradeContract.NetworkKind network;
    private string name;
    private int quantity;
    private string symbol;
    private TradeContract.ServiceTier tier;
    private double price;
    private string venue;

    private double latitude;

    private double longitude;

    private double width;

    private double height;

    private string host;

    private string path;

    private string protocol;

    private string token;

    private string secret;

    private string owner;

    private string region;

    private int side;

    private int priority;

    private TradeContract.ContractClass category;

    private int slot;

    private int retries;

    private TradeContract.ExecutionMode mode;

    private System.DateTime createdAt;

    private System.DateTime expiresAt;

    private System.TimeSpan duration;

    private System.TimeSpan timeout;

    private string alias;

    private string displayName;

    private string note;

    private double minValue;

    private double maxValue;

    private double stepSize;

    private double tolerance;

    private string code;

    private string tag;

    private System.DateTime startedAt;

    private System.DateTime endedAt;

    private System.DateTime closedAt;

    private string mark;

    private string source;

    private int level;

    private int rank;

    private string group;

    private string flag;

    private int weight;

    private double amount;

    private double fee;

    private int sequence;

    private bool isEnabled;

    private double ratio;

    /// <summary>
    /// These explicit zero initializers match the default for int, so a new instance starts with
    /// Offset and Limit at 0 either way.
    /// </summary>
    private int offset = 0;

    private int limit = 0;

    private string memo;

    private bool isActive;

    private System.Drawing.PointF anchor;

    private System.DateTime openedAt;

 /// <summary>
 /// Network chooses which lookup table DescribeNetworkSide uses, and Backup has no table.
 /// </summary>
 public TradeContract.NetworkKind Network {
 get {
 return this.network;
 }
 set {
 this.network = value;
 }
 }

 public string Name {
 get {
 return this.name;
 }
 set {
 this.name = value;
 }
 }

 public int Quantity {
 get {
 return this.quantity;
 }
 set {
 this.quantity = value;
 }
 }

 public string Symbol {
 get {
 return this.symbol;
 }
 set {
 this.symbol = value;
 }
 }

 /// <summary>
 /// DescribeTier only works when Tier is Premium and throws for every other tier.
 /// </summary>
 public TradeContract.ServiceTier Tier {
 get {
 return this.tier;
 }
 set {
 this.tier = value;
 }
 }

 public double Price {
 get {
 return this.price;
 }
 set {
 this.price = value;
 }
 }

 public string Venue {
 get {
 return this.venue;
 }
 set {
 this.venue = value;
 }
 }

 public double Latitude {
 get {
 return this.latitude;
 }
 set {
 this.latitude = value;
 }
 }

 public double Longitude {
 get {
 return this.longitude;
 }
 set {
 this.longitude = value;
 }
 }

 public double Width {
 get {
 return this.width;
 }
 set {
 this.width = value;
 }
 }

 public double Height {
 get {
 return this.height;
 }
 set {
 this.height = value;
 }
 }

 public string Host {
 get {
 return this.host;
 }
 set {
 this.host = value;
 }
 }

 public string Path {
 get {
 return this.path;
 }
 set {
 this.path = value;
 }
 }

 public string Protocol {
 get {
 return this.protocol;
 }
 set {
 this.protocol = value;
 }
 }

 public string Token {
 get {
 return this.token;
 }
 set {
 this.token = value;
 }
 }

 public string Secret {
 get {
 return this.secret;
 }
 set {
 this.secret = value;
 }
 }

 public string Owner {
 get {
 return this.owner;
 }
 set {
 this.owner = value;
 }
 }

 public string Region {
 get {
 return this.region;
 }
 set {
 this.region = value;
 }
 }

 /// <summary>
 /// Side is a plain number whose meaning depends on Network; DescribeNetworkSide maps it
 /// differently for Primary and Secondary.
 /// </summary>
 public int Side {
 get {
 return this.side;
 }
 set {
 this.side = value;
 }
 }

 public int Priority {
 get {
 return this.priority;
 }
 set {
 this.priority = value;
 }
 }

 public TradeContract.ContractClass Category {
 get {
 return this.category;
 }
 set {
 this.category = value;
 }
 }

 public int Slot {
 get {
 return this.slot;
 }
 set {
 this.slot = value;
 }
 }

 public int Retries {
 get {
 return this.retries;
 }
 set {
 this.retries = value;
 }
 }

 public TradeContract.ExecutionMode Mode {
 get {
 return this.mode;
 }
 set {
 this.mode = value;
 }
 }

 public System.DateTime CreatedAt {
 get {
 return this.createdAt;
 }
 set {
 this.createdAt = value;
 }
 }

 public System.DateTime ExpiresAt {
 get {
 return this.expiresAt;
 }
 set {
 this.expiresAt = value;
 }
 }

 public System.TimeSpan Duration {
 get {
 return this.duration;
 }
 set {
 this.duration = value;
 }
 }

 public System.TimeSpan Timeout {
 get {
 return this.timeout;
 }
 set {
 this.timeout = value;
 }
 }

 public string Alias {
 get {
 return this.alias;
 }
 set {
 this.alias = value;
 }
 }

 public string DisplayName {
 get {
 return this.displayName;
 }
 set {
 this.displayName = value;
 }
 }

 public string Note {
 get {
 return this.note;
 }
 set {
 this.note = value;
 }
 }

 public double MinValue {
 get {
 return this.minValue;
 }
 set {
 this.minValue = value;
 }
 }

 public double MaxValue {
 get {
 return this.maxValue;
 }
 set {
 this.maxValue = value;
 }
 }

 public double StepSize {
 get {
 return this.stepSize;
 }
 set {
 this.stepSize = value;
 }
 }

 public double Tolerance {
 get {
 return this.tolerance;
 }
 set {
 this.tolerance = value;
 }
 }

 public string Code {
 get {
 return this.code;
 }
 set {
 this.code = value;
 }
 }

 public string Tag {
 get {
 return this.tag;
 }
 set {
 this.tag = value;
 }
 }

 public System.DateTime StartedAt {
 get {
 return this.startedAt;
 }
 set {
 this.startedAt = value;
 }
 }

 public System.DateTime EndedAt {
 get {
 return this.endedAt;
 }
 set {
 this.endedAt = value;
 }
 }

 public System.DateTime ClosedAt {
 get {
 return this.closedAt;
 }
 set {
 this.closedAt = value;
 }
 }

 public string Mark {
 get {
 return this.mark;
 }
 set {
 this.mark = value;
 }
 }

 public string Source {
 get {
 return this.source;
 }
 set {
 this.source = value;
 }
 }

 public int Level {
 get {
 return this.level;
 }
 set {
 this.level = value;
 }
 }

 public int Rank {
 get {
 return this.rank;
 }
 set {
 this.rank = value;
 }
 }

 public string Group {
 get {
 return this.group;
 }
 set {
 this.group = value;
 }
 }

 public string Flag {
 get {
 return this.flag;
 }
 set {
 this.flag = value;
 }
 }

 public int Weight {
 get {
 return this.weight;
 }
 set {
 this.weight = value;
 }
 }

 public double Amount {
 get {
 return this.amount;
 }
 set {
 this.amount = value;
 }
 }

 public double Fee {
 get {
 return this.fee;
 }
 set {
 this.fee = value;
 }
 }

 public int Sequence {
 get {
 return this.sequence;
 }
 set {
 this.sequence = value;
 }
 }

 public bool IsEnabled {
 get {
 return this.isEnabled;
 }
 set {
 this.isEnabled = value;
 }
 }

 public double Ratio {
 get {
 return this.ratio;
 }
 set {
 this.ratio = value;
 }
 }

 public int Offset {
 get {
 return this.offset;
 }
 set {
 this.offset = value;
 }
 }

 public int Limit {
 get {
 return this.limit;
 }
 set {
 this.limit = value;
 }
 }

 public string Memo {
 get {
 return this.memo;
 }
 set {
 this.memo = value;
 }
 }

 public bool IsActive {
 get {
 return this.isActive;
 }
 set {
 this.isActive = value;
 }
 }

 /// <summary>
 /// PointF is a struct, so this getter returns a copy. To move the anchor, assign a whole new
 /// point; changing the returned copy leaves the stored value as it was.
 /// </summary>
 public System.Drawing.PointF Anchor {
 get {
 return this.anchor;
 }
 set {
 this.anchor = value;
 }
 }

 public System.DateTime OpenedAt {
 get {
 return this.openedAt;
 }
 set {
 this.openedAt = value;
 }
 }

 /// <summary>
 /// Only Premium passes the gate; any other tier throws NotSupportedException. For example, Premium
 /// with Primary network and side 4 yields "EDFB" from DescribeNetworkSide.
 /// </summary>
 public string DescribeTier() {
 if(this.Tier != TradeContract.ServiceTier.Premium) {
  throw new System.NotSupportedException();
 }
 return TradeContract.DescribeNetworkSide(this.Network, this.Side);
 }

 /// <summary>
 /// This is a fixed lookup, and the same side number gives different codes per network: side 3 is
 /// "EDGK" on Primary but "EDSB" on Secondary. A side with no case, including zero or a negative
 /// number, returns string.Empty rather than throwing. OrderRecord.DescribeSide always passes
 /// Primary.
 /// </summary>
 public static string DescribeNetworkSide(TradeContract.NetworkKind network, int side) {
 switch(network) {
 case TradeContract.NetworkKind.Primary:
 // Primary has no cases for sides 1, 2, 8 and 11, so those return an empty string.
 switch(side) {
  case 3:
  return "EDGK";
  case 4:
  return "EDFB";
  case 5:
  return "EDHK";
  case 6:
  return "EDSB";
  case 7:
  return "EDFM";
  case 9:
  return "EDFE";
  case 10:
  return "EDHI";
  case 12:
  return "EDRY";
  case 13:
  return "EDFH";
  case 14:
  return "EDFZ";
  default:
  return string.Empty;
  }
 case TradeContract.NetworkKind.Secondary:
 // Secondary covers sides 1 through 12 without gaps, and two of its codes appear only on this
 // network.
 switch(side) {
  case 1:
  return "EDGK";
  case 2:
  return "EDFM";
  case 3:
  return "EDSB";
  case 4:
  return "EDHK";
  case 5:
  return "EDFH";
  case 6:
  return "EDFZ";
  case 7:
  return "EDRY";
  case 8:
  return "EDFB";
  case 9:
  return "EDFE";
  case 10:
  return "EDHI";
  case 11:
  return "EDAY";
  case 12:
  return "EDQA";
  default:
  return string.Empty;
  }
 }
 // This is reached only for a network other than Primary or Secondary, which means Backup or a
 // number cast outside the enum.
 throw new System.NotSupportedException();
 }

 /// <summary>
 /// The comparison is exact and case-sensitive. Two specific names map to Automatic and Manual, and
 /// null or any other string falls back to Default.
 /// </summary>
 public static TradeContract.ExecutionMode ParseMode(string name) {
 if(name == "Air Suedwest Express") {
  return TradeContract.ExecutionMode.Automatic;
 }
 if(name == "Silver Wings") {
  return TradeContract.ExecutionMode.Manual;
 }
 return TradeContract.ExecutionMode.Default;
 }

 public System.Drawing.RectangleF GetBounds() {
 // x comes from bD and y from Ev, with width and height fixed at 1. Narrowing to float drops
 // precision: Ev 50.0 and bD 8.5 give the rectangle (8.5, 50, 1, 1).
 return new System.Drawing.RectangleF((float) this.bD, (float) this.Ev, 1f, 1f);
 }

 /// <summary>
 /// The numeric values follow declaration order from 0, so Ifr is 8. Inserting a member earlier
 /// would renumber every value after it.
 /// </summary>
 public enum ContractClass {
 None,
 Futures,
 Options,
 Swaps,
 Bonds,
 Forex,
 Commodities,
 Crypto,
 // The flight rules the network feeds set (JsonWeatherProvider).
 Ifr,
 Vfr,
 SpecialVfr,
 NoFlightPlan
 }

 /// <summary>
 /// Backup has no case in DescribeNetworkSide, so describing a Backup network throws.
 /// </summary>
 public enum NetworkKind {
 Primary,
 Secondary,
 Backup
 }

 /// <summary>
 /// Values number from 0 in order, so Standard is the default for a new instance, and DescribeTier
 /// rejects it.
 /// </summary>
 public enum ServiceTier {
 Standard,
 Premium,
 Economy,
 Basic,
 // The client kinds the network feeds set (JsonWeatherProvider, XmlWeatherProvider).
 Pilot,
 Controller
 }

 /// <summary>
 /// Default is 0, which makes it both the mode a new instance holds and the fallback that ParseMode
 /// returns.
 /// </summary>
 public enum ExecutionMode {
 Default,
 Manual,
 Automatic,
 // The flight rules XmlWeatherProvider sets.
 Ifr,
 Vfr
 }
}
