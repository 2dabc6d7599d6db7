/*
 * Holds a named map point whose latitude and longitude sit in two private fields. These are
 * reached through the Get and SetOffset methods and the Ev and bD properties. Of this class's
 * members only Name is serialized, so these members do not write the coordinates.
 */
using AqlaSerializer;
using System.ComponentModel;
using System.Drawing;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class NamedLocation : MapItem
{
  private string name;
  private double latitude;
  private double longitude;

  [DisplayName("Name")]
  [SerializableMember(1, ValueFormat.NotSpecified)]
  public string Name
  {
    get => this.name;
    set => this.name = value;
  }

  public double GetOffsetX() => this.latitude;

  public void SetOffsetX(double b) => this.latitude = b;

  public double GetOffsetY() => this.longitude;

  public void SetOffsetY(double b) => this.longitude = b;

  // The MapItem position: Ev is the latitude, bD the longitude.
  public double Ev { get => GetOffsetX(); set => SetOffsetX(value); }

  public double bD { get => GetOffsetY(); set => SetOffsetY(value); }

  public NamedLocation()
  {
  }

  public NamedLocation(string name, double lat, double lon)
  {
    this.Name = name;
    this.SetOffsetX(lat);
    this.SetOffsetY(lon);
  }

  public override string ToString() => this.Name;

  /// <summary>
  /// Longitude becomes the rectangle's X and latitude its Y, while width and height come from
  /// Module1 calls.
  /// </summary>
  public RectangleF GetBounds() => new RectangleF((float) this.GetOffsetY(), (float) this.GetOffsetX(), Module1.xa<float>(3702629010u), Module1.ws<float>(458507554u));
}
