/*
 * Paints a GroupBox-derived control entirely by hand: its caption, a four-sided frame, and an
 * optional copy icon in the top-right corner. OnPaint sets the colors from KEB helpers unless
 * designMode is set. It then clears the control, draws the caption at textIndent and the frame
 * lines, raises Painted and finally draws the icon. The mouse handlers hit-test that same corner
 * square. They redraw only the icon on hover changes and pass copyText to MP.uGB on a click.
 * IsCopyIconVisible gates painting and every handler.
 */
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

internal class ActionGroupBox : GroupBox
{
    /// <summary>
    /// Captured once at construction; IsCopyIconVisible and the hover color both read through its
    /// hcA.yc chain.
    /// </summary>
    private readonly lX context;
    /// <summary>
    /// Readonly, so it can only be set in the constructor; when true, OnPaint keeps the colors as
    /// they are and icon visibility comes from a fixed lookup.
    /// </summary>
    private readonly bool designMode;
    private bool showDisabledColor;
    private string copyText;
    /// <summary>
    /// Last hover state, so HandleMouseMove redraws the icon only when the pointer crosses its
    /// edge, not on every move.
    /// </summary>
    private bool iconHovered;
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Raised after the frame and caption are drawn but before the copy icon, so anything a handler
    /// draws lies under the icon.
    /// </summary>
    public event PaintEventHandler Painted;
    [System.ComponentModel.DefaultValue(true)]
    [System.ComponentModel.Browsable(true)]
    public bool ShowDisabledColor
    {
      get
      {
        return this.showDisabledColor;
      }
      set
      {
        this.showDisabledColor = value;
        // Invalidate makes the next paint use the new value, which picks the caption color when
        // the control is disabled.
        this.Invalidate();
      }
    }
    [System.ComponentModel.DefaultValue((string) null)]
    [System.ComponentModel.Browsable(true)]
    public string CopyText
    {
      get
      {
        return this.copyText;
      }
      set
      {
        this.copyText = value;
        // Repaint because copyText decides icon visibility whenever hcA.yc.lYB is set.
        this.Invalidate();
      }
    }
    /// <summary>
    /// Read-only and hidden from the designer and serialization; outside design mode it reflects
    /// the color OnPaint last assigned.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [System.ComponentModel.Browsable(false)]
    [System.Obsolete]
    public System.Drawing.Color LegacyForeColor
    {
      get
      {
        return this.ForeColor;
      }
    }
    [System.ComponentModel.Browsable(false)]
    [System.Obsolete]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public System.Drawing.Color LegacyBackColor
    {
      get
      {
        return this.BackColor;
      }
    }

    public ActionGroupBox()
    {
      this.context = lX.qh;
      // The field starts from a lookup; the DefaultValue attribute only affects designer reset and
      // serialization, not this initial value.
      this.showDisabledColor = Module1.LookupByKey<int>(2220462611U) != 0;
      this.InitializeComponent();
      // designMode stays false unless the usage mode, cast to int, equals a looked-up value.
      if ((int) System.ComponentModel.LicenseManager.UsageMode == Module1.LookupByToken<int>(3222551353U))
        this.designMode = Module1.LookupByKey<int>(2220462611U) != 0;
      // All three handlers return at once while IsCopyIconVisible is false.
      this.MouseMove += new MouseEventHandler(this.HandleMouseMove);
      this.MouseLeave += new System.EventHandler(this.HandleMouseLeave);
      this.MouseClick += new MouseEventHandler(this.HandleMouseClick);
    }

    protected override void OnPaint(System.Windows.Forms.PaintEventArgs b)
    {
      // Colors are recomputed on every paint; the Equals checks assign a property only when its
      // value actually changes.
      if (!this.designMode)
      {
        System.Drawing.Color color = KEB.W2B(this.designMode);
        if (!this.BackColor.Equals((object) color))
          this.BackColor = color;
        System.Drawing.Color backColor = KEB.IQ(this.designMode, this.Enabled);
        if (!this.ForeColor.Equals((object) backColor))
          this.ForeColor = backColor;
      }
      SolidBrush solidBrush = new SolidBrush(this.ForeColor);
      Pen pen = new Pen((System.Drawing.Brush) solidBrush);
      System.Drawing.SizeF sizeF = (System.Drawing.SizeF) System.Windows.Forms.TextRenderer.MeasureText(this.Text, this.Font);
      // The frame top is pushed down by the caption height divided by a looked-up factor, and the
      // frame height shrinks to match.
      Rectangle rectangle = new Rectangle(this.ClientRectangle.X, this.ClientRectangle.Y + (int) (sizeF.Height / Module1.LookupByCode<float>(3647700542U)), this.ClientRectangle.Width - Module1.LookupByCode<int>(3664876765U), this.ClientRectangle.Height - (int) (sizeF.Height / Module1.LookupByKey<float>(412337652U)) - Module1.LookupByToken<int>(3222551353U));
      // base.OnPaint is never called, so this Clear replaces the base GroupBox drawing and the
      // standard Paint event is not raised.
      b.Graphics.Clear(this.BackColor);
      System.Windows.Forms.TextFormatFlags textFormatFlags = KEB.nRB((ContentAlignment) Module1.LookupByKey<int>(2220462611U), this.ShowKeyboardCues, this.RightToLeft);
      // The KEB.AD color is used only when the control is disabled and showDisabledColor is true;
      // otherwise the caption uses ForeColor.
      Color textColor = !this.Enabled && this.showDisabledColor ? KEB.AD(this.designMode) : this.ForeColor;
      System.Windows.Forms.TextRenderer.DrawText((System.Drawing.IDeviceContext) b.Graphics, this.Text, this.Font, new Point(textIndent, Module1.LookupByIndex<int>(771211298U)), textColor, textFormatFlags);
      Bitmap yv = bf.yV;
      Bitmap image = jb.cci(yv, this.ForeColor);
      // The lines are left, right, bottom, then the top in two pieces. One piece runs up to
      // textIndent, the other starts past the measured caption width, leaving a gap for the text.
      // The right edge is inset by a fraction of the icon width.
      b.Graphics.DrawLine(pen, rectangle.X, rectangle.Y, rectangle.X, rectangle.Y + rectangle.Height);
      b.Graphics.DrawLine(pen, rectangle.X + rectangle.Width - image.Width / Module1.LookupByKey<int>(490127300U), rectangle.Y, rectangle.X + rectangle.Width - image.Width / Module1.LookupByIndex<int>(1429296915U), rectangle.Y + rectangle.Height);
      b.Graphics.DrawLine(pen, rectangle.X, rectangle.Y + rectangle.Height, rectangle.X + rectangle.Width - image.Width / Module1.LookupByCode<int>(352585294U), rectangle.Y + rectangle.Height);
      b.Graphics.DrawLine(pen, rectangle.X, rectangle.Y, rectangle.X + textIndent, rectangle.Y);
      b.Graphics.DrawLine(pen, rectangle.X + textIndent + (int) sizeF.Width - Module1.LookupByKey<int>(490127300U), rectangle.Y, rectangle.X + rectangle.Width - image.Width / Module1.LookupByIndex<int>(1429296915U), rectangle.Y);
      // Handlers registered on Painted stand in for the Paint event that this override suppresses.
      if (this.Painted != null)
        this.Painted((object) this, b);
      if (!this.IsCopyIconVisible())
        return;
      // The corner is filled with BackColor first, so any hover highlight left by DrawCopyIcon is
      // wiped on each full repaint.
      b.Graphics.FillRectangle((System.Drawing.Brush) new SolidBrush(this.BackColor), this.ClientRectangle.Width - image.Width, Module1.LookupByKey<int>(3765572033U), image.Width, image.Height);
      b.Graphics.DrawImage((System.Drawing.Image) image, this.ClientRectangle.Width - image.Width, Module1.LookupByKey<int>(3765572033U), image.Width, image.Height);
    }

    private void HandleMouseMove(object b, System.Windows.Forms.MouseEventArgs c)
    {
      if (!this.IsCopyIconVisible())
        return;
      // The hit area is sized from bf.yV itself, not from the jb.cci bitmap used when drawing.
      bool flag = new Rectangle(this.ClientRectangle.Width - bf.yV.Width, Module1.LookupByKey<int>(3765572033U), bf.yV.Width, bf.yV.Height).Contains(c.Location);
      if (flag == this.iconHovered)
        return;
      this.iconHovered = flag;
      System.Drawing.Color color;
      if (this.iconHovered)
      {
        // The hover background comes from the QFA indexer using a looked-up key.
        color = this.context.hcA.yc.QFA[Module1.LookupByToken<string>(3147125180U)];
        this.Cursor = Cursors.Hand;
      }
      else
      {
        color = this.BackColor;
        this.Cursor = Cursors.Default;
      }
      // The icon is drawn immediately rather than invalidated, so only that corner changes.
      this.DrawCopyIcon(color);
    }

    private void HandleMouseLeave(object b, System.EventArgs c)
    {
      if (!this.IsCopyIconVisible())
        return;
      this.DrawCopyIcon(this.BackColor);
    }

    private void HandleMouseClick(object b, System.Windows.Forms.MouseEventArgs c)
    {
      if (!this.IsCopyIconVisible())
        return;
      Rectangle rectangle = new Rectangle(this.ClientRectangle.Width - bf.yV.Width, Module1.LookupByCode<int>(4173172431U), bf.yV.Width, bf.yV.Height);
      if (!rectangle.Contains(c.Location))
        return;
      // Only clicks inside the icon square reach this call; the control, a looked-up string and
      // copyText are passed on.
      MP.uGB(this, Module1.LookupByToken<string>(4262371592U), this.copyText);
    }

    /// <summary>
    /// In design mode and when hcA.yc.lYB is false, a fixed lookup decides. Otherwise copyText's
    /// emptiness (1 if null or empty, else 0) is compared with a looked-up int.
    /// </summary>
    private bool IsCopyIconVisible()
    {
      if (this.designMode)
        return Module1.LookupByIndex<int>(2983878644U) != 0;
      if (this.context.hcA.yc.lYB)
        return (string.IsNullOrEmpty(this.copyText) ? 1 : 0) == Module1.LookupByToken<int>(3518578795U);
      return Module1.LookupByCode<int>(4173172431U) != 0;
    }

    /// <summary>
    /// Draws outside the paint cycle through CreateGraphics, so the next OnPaint overwrites the
    /// result with BackColor behind the icon.
    /// </summary>
    private void DrawCopyIcon(System.Drawing.Color b)
    {
      Bitmap bitmap = jb.cci(bf.yV, this.ForeColor);
      Rectangle rectangle = new Rectangle(this.ClientRectangle.Width - bitmap.Width, Module1.LookupByIndex<int>(771211298U), bitmap.Width, bitmap.Height);
      using (System.Drawing.Graphics graphics = this.CreateGraphics())
      {
        graphics.FillRectangle((System.Drawing.Brush) new SolidBrush(b), rectangle);
        graphics.DrawImage((System.Drawing.Image) bitmap, rectangle);
      }
    }

    protected override void Dispose(bool b)
    {
      // Child components are released only on explicit disposal, not from a finalizer.
      if (b && this.components != null)
        this.components.Dispose();
      base.Dispose(b);
    }

    /// <summary>
    /// Sets FlatStyle from a lookup inside a suspended layout pass.
    /// </summary>
    private void InitializeComponent()
    {
      this.SuspendLayout();
      this.FlatStyle = (System.Windows.Forms.FlatStyle) Module1.LookupByKey<int>(3765572033U);
      this.ResumeLayout(Module1.LookupByToken<int>(3518578795U) != 0);
    }

    /// <summary>
    /// Shared by every instance; it sets the caption's x position and the length of the top-left
    /// frame segment.
    /// </summary>
    private static readonly int textIndent = Module1.LookupByKey<int>(4014100232U);
}
