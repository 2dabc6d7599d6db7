/*
 * Holds a display entry plus a Windows Forms location, size and window state, serialized as
 * members 1 to 4. The constructor sets nothing, so Display starts as null.
 */
using AqlaSerializer;
using System.Drawing;
using System.Windows.Forms;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
internal class WindowPlacement
{
  [SerializableMember(1, ValueFormat.NotSpecified)]
  public ColorEntry Display { get; set; }

  [SerializableMember(2, ValueFormat.NotSpecified)]
  public Point Location { get; set; }

  [SerializableMember(3, ValueFormat.NotSpecified)]
  public Size WindowSize { get; set; }

  [SerializableMember(4, ValueFormat.NotSpecified)]
  public FormWindowState WindowState { get; set; }

  public WindowPlacement()
  {
  }
}
