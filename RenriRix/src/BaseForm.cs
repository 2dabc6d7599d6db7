/*
 * Abstract base for the custom-drawn forms. It holds a WindowButtonPainter field that subclasses
 * create and wire up, a designer-browsable theme name, and window creation styles passed through
 * WindowButtonPainter.AddFormStyles.
 */
using System.Drawing.Drawing2D;

using System.Windows.Forms;

using System.Windows.Forms.DataVisualization.Charting;



internal abstract partial class BaseForm : System.Windows.Forms.Form
{
    protected WindowButtonPainter chromeRenderer;

    private string themeName;



    [System.ComponentModel.DefaultValue(null), System.ComponentModel.Browsable(true)]
    public string ThemeName
    {
        get { return themeName; }

        set { themeName = value; }
    }



    protected override System.Windows.Forms.CreateParams CreateParams
    {
        get { return WindowButtonPainter.AddFormStyles(base.CreateParams); }
    }
}
