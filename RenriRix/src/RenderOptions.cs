/*
 * Holds a render size and three toggles, serialized as members 1, 2 and 101 to 103 through
 * properties backed by private fields. The constructor sets them only when initialize is true,
 * using Module1 calls and reading any nonzero result as true. Otherwise width and height stay 0
 * and all toggles stay false.
 */
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class RenderOptions
{
  private int m_Width;
  private int m_Height;
  private bool m_EnableShadows;
  private bool m_EnableAntialiasing;
  private bool m_EnableVsync;

  public RenderOptions(bool initialize = false)
  {
    if (!initialize)
      return;
    this.Width = Module1.ws<int>(873184967u);
    this.Height = Module1.xf<int>(4019804022u);
    // Shadows and antialiasing use the same call and key, so with initialize true they start out
    // equal.
    this.EnableShadows = Module1.wp<int>(2385525470u) != 0;
    this.EnableAntialiasing = Module1.wp<int>(2385525470u) != 0;
    this.EnableVsync = Module1.wp<int>(3761960705u) != 0;
  }

  [SerializableMember(1, ValueFormat.NotSpecified)]
  public int Width
  {
    get => this.m_Width;
    set => this.m_Width = value;
  }

  [SerializableMember(2, ValueFormat.NotSpecified)]
  public int Height
  {
    get => this.m_Height;
    set => this.m_Height = value;
  }

  [SerializableMember(101, ValueFormat.NotSpecified)]
  public bool EnableShadows
  {
    get => this.m_EnableShadows;
    set => this.m_EnableShadows = value;
  }

  [SerializableMember(102, ValueFormat.NotSpecified)]
  public bool EnableAntialiasing
  {
    get => this.m_EnableAntialiasing;
    set => this.m_EnableAntialiasing = value;
  }

  [SerializableMember(103, ValueFormat.NotSpecified)]
  public bool EnableVsync
  {
    get => this.m_EnableVsync;
    set => this.m_EnableVsync = value;
  }
}
