internal class OrderRecord {

 private int quantity;

 private string symbol;

 private double price;

 private TradeContract.ContractClass category;

 private int side;

 private string owner;

 private int slot;

 private string label;

 private string comment;

 private System.DateTime openedAt;

 private System.DateTime closedAt;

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

 public double Price {
 get {
 return this.price;
 }
 set {
 this.price = value;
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

 public int Side {
 get {
 return this.side;
 }
 set {
 this.side = value;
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

 public int Slot {
 get {
 return this.slot;
 }
 set {
 this.slot = value;
 }
 }

 public string Label {
 get {
 return this.label;
 }
 set {
 this.label = value;
 }
 }

 public string Comment {
 get {
 return this.comment;
 }
 set {
 this.comment = value;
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

 public System.DateTime ClosedAt {
 get {
 return this.closedAt;
 }
 set {
 this.closedAt = value;
 }
 }

 public string DescribeSide() {
 return TradeContract.DescribeNetworkSide(TradeContract.NetworkKind.Primary, this.Side);
 }
}
