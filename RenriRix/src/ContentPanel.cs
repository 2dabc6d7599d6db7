/*
 * Panel that clears itself to its BackColor, draws an outline when its BorderStyle equals a
 * looked-up value, and then raises Painted so a subscriber can draw on the same Graphics.
 * ScrollingContainer creates one as its scrolled surface and moves its Top to scroll it.
 */
#nullable disable
#pragma warning disable
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public class ContentPanel : Panel
{
    private IContainer components;

    public event PaintEventHandler Painted;

    public ContentPanel()
    {
        this.InitializeComponent();
        this.SetStyle((ControlStyles)Module1.wr<int>(916024996u), Module1.wr<int>(3293658459u) != 0);
        this.SetStyle((ControlStyles)Module1.xf<int>(177277487u), Module1.wp<int>(2385525470u) != 0);
        this.SetStyle((ControlStyles)Module1.ws<int>(1683136563u), Module1.wp<int>(2385525470u) != 0);
        this.SetStyle((ControlStyles)Module1.xa<int>(3439679654u), Module1.ws<int>(3943356771u) != 0);
    }

    protected override CreateParams CreateParams
    {
        get
        {
            CreateParams createParams = base.CreateParams;
            // Removes the bits of Win32Methods.SuppressedWindowStyle from the style used to create
            // the native window, so this panel's handle is never created with them.
            createParams.Style &= ~Win32Methods.SuppressedWindowStyle;
            return createParams;
        }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        // Clearing to BackColor first gives Painted subscribers a fresh background on every paint;
        // the outline is drawn with a pen from FontFactory and sized from ClientSize.
        e.Graphics.Clear(this.BackColor);
        if ((int)this.BorderStyle == Module1.xf<int>(2291145673u))
            e.Graphics.DrawRectangle(FontFactory.GetPen(this.ForeColor, Module1.xf<float>(3657397753u), (DashStyle)Module1.xa<int>(3702629010u)), Module1.wp<int>(3761960705u), Module1.ws<int>(458507554u), this.ClientSize.Width - Module1.xa<int>(2025745891u), this.ClientSize.Height - Module1.xa<int>(2025745891u));
        // Painted is raised after the clear and the border, so subscribers draw on top of both;
        // with no subscribers the paint ends here.
        if (this.Painted == null)
            return;
        this.Painted(this, e);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
            this.components.Dispose();
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
    }
}
