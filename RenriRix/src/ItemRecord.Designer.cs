internal partial class ItemRecord {

 private int number;

 private string name;

 private string label;

 private string comment;

 private System.DateTime timestamp;

 public int Number {
 get {
 return this.number;
 }
 set {
 this.number = value;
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

 public System.DateTime Timestamp {
 get {
 return this.timestamp;
 }
 set {
 this.timestamp = value;
 }
 }
}
