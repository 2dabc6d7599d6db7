/*
 * Map element holding a label and a top-left position as doubles. ToRectangle converts the
 * position to float and builds a RectangleF whose width and height are constants.
 */
using System.Drawing;
using XgyFpGHkqpIwKzLLevCqWRYsWLnqA;

internal class ScreenRegion : MapElement
{
  private string label;

  private double top;

  private double left;

  public string Label
  {
    get
    {
      return this.label;
    }
    set
    {
      this.label = value;
    }
  }

  public double Top
  {
    get
    {
      return this.top;
    }
    set
    {
      this.top = value;
    }
  }

  public double Left
  {
    get
    {
      return this.left;
    }
    set
    {
      this.left = value;
    }
  }

  public RectangleF ToRectangle()
  {
    // Left comes first because RectangleF takes x and then y.
    return new RectangleF((float)this.Left, (float)this.Top, Module.abl<float>(310011910u), Module.abp<float>(2761224909u));
  }

  public ScreenRegion()
  {
  }
}
