internal class ContactRecord {

 private System.DateTime createdAt;

 private bool isEnabled;

 private string title;

 private string description;

 private string address;

 private string city;

 private string country;

 private string postalCode;

 private string comment;

 public System.DateTime CreatedAt {
 get {
 return this.createdAt;
 }
 set {
 this.createdAt = value;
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

 public string Title {
 get {
 return this.title;
 }
 set {
 this.title = value;
 }
 }

 public string Description {
 get {
 return this.description;
 }
 set {
 this.description = value;
 }
 }

 public string Address {
 get {
 return this.address;
 }
 set {
 this.address = value;
 }
 }

 public string City {
 get {
 return this.city;
 }
 set {
 this.city = value;
 }
 }

 public string Country {
 get {
 return this.country;
 }
 set {
 this.country = value;
 }
 }

 public string PostalCode {
 get {
 return this.postalCode;
 }
 set {
 this.postalCode = value;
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
}
