/*
 * Paints a flat, theme-colored combo box over the native one and can replace its dropdown with a
 * list-picker dialog. The base control handles each paint message first, and then the border,
 * selected text, right-hand block and arrow are drawn over it using WindowButtonPainter colors.
 * Edit-color messages get a cached native brush. When the picker setting is on and there are two
 * or more items, a click disables the control, mutes selection events and opens the dialog. Its
 * close callback restores the control and raises SelectionChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using NLog;
#nullable disable

internal class ComboBoxControl : ComboBox
{
    private AppContext appContext;
    private DialogService messageDialog;
    private Logger logger;
    /// <summary>
    /// Set once in the constructor and passed to every WindowButtonPainter color lookup.
    /// </summary>
    private bool designMode;
    /// <summary>
    /// While false, SelectedIndexChanged is not forwarded as SelectionChanged. It is cleared while
    /// the picker dialog is open.
    /// </summary>
    private bool raiseSelectionChanged;
    /// <summary>
    /// Chooses the border color on paint: the accent color while focused, otherwise the button
    /// color.
    /// </summary>
    private bool hasFocus;
    private IContainer components;
    /// <summary>
    /// Native brush returned for edit-color messages. It is recreated only when BackColor differs
    /// from backBrushColor and is deleted in Dispose.
    /// </summary>
    private IntPtr backBrush;
    private Color backBrushColor;

    public event EventHandler SelectionChanged;

    [Obsolete]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Color LegacyForeColor
    {
        // The getter reads the base color, and the setter discards the value, so colors come only
        // from ApplyThemeColors.
        get
        {
            return base.ForeColor;
        }
        set
        {
        }
    }

    [Obsolete]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Color LegacyBackColor
    {
        get
        {
            return base.BackColor;
        }
        set
        {
        }
    }

    public ComboBoxControl()
    {
        appContext = AppContext.Instance;
        messageDialog = DialogService.Instance;
        logger = LogManager.GetLogger("UI.ForeColorComboBox");
        raiseSelectionChanged = true;
        InitializeComponent();
        // Checked once at construction, so designMode does not change later.
        if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
        {
            designMode = true;
        }
        SelectedIndexChanged += HandleSelectedIndexChanged;
        DoubleBuffered = true;
    }

    protected override void WndProc(ref Message m)
    {
        // The base control paints first, and everything below draws over its output.
        base.WndProc(ref m);
        try
        {
            switch (m.Msg)
            {
                // WM_PAINT. The whole face is redrawn with a fresh Graphics.
                case 0x0F:
                    {
                        ApplyThemeColors();
                        using Graphics graphics = CreateGraphics();
                        Color accentColor = WindowButtonPainter.GetSuccessColor(designMode);
                        Color borderColor = ((!hasFocus) ? WindowButtonPainter.GetButtonColor(designMode, Enabled) : accentColor);
                        using (SolidBrush fillBrush = new SolidBrush(base.BackColor)) graphics.FillRectangle(fillBrush, base.ClientRectangle);
                        // The border stops 17 pixels short of the right edge, and its height is
                        // reduced by 1 so the bottom line stays inside. For example, a 120x24
                        // control gets a 103x23 outline.
                        using (Pen borderPen = new Pen(borderColor)) graphics.DrawRectangle(borderPen, new Rectangle(base.ClientRectangle.Left, base.ClientRectangle.Top, base.ClientRectangle.Width - 17, base.ClientRectangle.Height - 1));
                        if (base.SelectedItem != null)
                        {
                            StringFormat format = new StringFormat
                            {
                                LineAlignment = StringAlignment.Center
                            };
                            Color textColor = WindowButtonPainter.GetButtonColor(designMode, Enabled);
                            using (SolidBrush textBrush = new SolidBrush(textColor)) graphics.DrawString(base.SelectedItem.ToString(), Font, textBrush, base.ClientRectangle, format);
                        }
                        // A solid 33-pixel block on the right edge, for example from x=87 to 120
                        // on a 120-wide control, covers the native button.
                        Rectangle rect = new Rectangle(Width - 33, 0, 33, Height);
                        Color blockColor = WindowButtonPainter.GetButtonColor(designMode, Enabled);
                        using (SolidBrush blockBrush = new SolidBrush(blockColor)) graphics.FillRectangle(blockBrush, rect);
                        using GraphicsPath graphicsPath = new GraphicsPath();
                        // Integer division sets the arrow points. With Height 24 they are
                        // (Width-20, 8), (Width-14, 5) and (Width-8, 15), and FillPath closes the
                        // two lines into a triangle.
                        PointF arrowLeft = new PointF(Width - 20, (Height - 7) / 2);
                        PointF arrowTip = new PointF(Width - 14, (Height - 7) / 3);
                        PointF arrowRight = new PointF(Width - 8, (Height + 7) / 2);
                        graphicsPath.AddLine(arrowLeft, arrowTip);
                        graphicsPath.AddLine(arrowTip, arrowRight);
                        graphics.SmoothingMode = SmoothingMode.AntiAlias;
                        // The accent color is used only while the list is dropped down and the
                        // accent differs from the block color. Otherwise the arrow takes the back
                        // color.
                        Color arrowColor = ((!DroppedDown || !(accentColor != blockColor)) ? base.BackColor : accentColor);
                        using (SolidBrush arrowBrush = new SolidBrush(arrowColor)) graphics.FillPath(arrowBrush, graphicsPath);
                        break;
                    }
                // WM_CTLCOLOREDIT. WParam is the edit field's device context, and the brush
                // returned in Result paints its background.
                case 0x133:
                    {
                        ApplyThemeColors();
                        Win32Methods.SetBkColor(m.WParam, ColorTranslator.ToWin32(base.BackColor));
                        if (backBrush == IntPtr.Zero || backBrushColor != base.BackColor)
                        {
                            if (backBrush != IntPtr.Zero)
                                Win32Methods.DeleteObject(backBrush);
                            backBrush = Win32Methods.CreateSolidBrush(ColorTranslator.ToWin32(base.BackColor));
                            backBrushColor = base.BackColor;
                        }
                        m.Result = backBrush;
                        break;
                    }
            }
        }
        catch (Exception ex)
        {
            // Errors are logged and swallowed. The base handling has already run, so the message
            // is still processed.
            logger.Error(ex, "UI.ForeColorComboBox");
        }
    }

    /// <summary>
    /// Called at the start of both handled messages, so the colors follow the theme and the Enabled
    /// state before anything is drawn.
    /// </summary>
    private void ApplyThemeColors()
    {
        Color backColor = WindowButtonPainter.GetBorderColor(designMode);
        if (!base.BackColor.Equals(backColor))
        {
            base.BackColor = backColor;
        }
        Color foreColor = WindowButtonPainter.GetButtonColor(designMode, Enabled);
        if (!base.ForeColor.Equals(foreColor))
        {
            base.ForeColor = foreColor;
        }
    }

    private void HandleSelectedIndexChanged(object sender, EventArgs e)
    {
        if (!raiseSelectionChanged)
        {
            return;
        }
        if (this.SelectionChanged != null)
        {
            this.SelectionChanged(sender, e);
        }
    }

    /// <summary>
    /// Does nothing when the picker setting is off or the list is empty. A single item is selected
    /// directly. Otherwise the item strings go to the dialog, and HandleDialogClosed runs when it
    /// closes.
    /// </summary>
    private void HandleClick(object sender, EventArgs e)
    {
        if (!appContext.Storage.ExportSettings.ShowListPicker || base.Items.Count == 0)
        {
            return;
        }
        if (base.Items.Count == 1)
        {
            SelectedIndex = 0;
            return;
        }
        // These stay changed until HandleDialogClosed resets them on either path.
        raiseSelectionChanged = false;
        Enabled = false;
        ItemListModel itemList = new ItemListModel();
        foreach (object item in base.Items)
        {
            itemList.Items.Add(item.ToString());
        }
        messageDialog.Show(this, itemList, HandleDialogClosed);
        itemList.LayOutButtons();
    }

    private void HandleDialogClosed(BaseForm form)
    {
        // A result of 6 only restores the control and leaves the selection unchanged.
        if ((int)form.DialogResult == 6)
        {
            Enabled = true;
            raiseSelectionChanged = true;
            return;
        }
        ItemListModel itemList = (ItemListModel)form;
        // The first picked index is set while events are still muted, so its SelectedIndexChanged
        // is not forwarded. A single SelectionChanged follows, with the form as sender.
        SelectedIndex = itemList.PickedIndices[0];
        Enabled = true;
        raiseSelectionChanged = true;
        if (this.SelectionChanged != null)
        {
            this.SelectionChanged(form, EventArgs.Empty);
        }
    }

    protected override void OnLostFocus(EventArgs e)
    {
        hasFocus = false;
        base.OnLostFocus(e);
        // Repaints so the border switches between the accent and button colors.
        Invalidate();
    }

    protected override void OnGotFocus(EventArgs e)
    {
        hasFocus = true;
        base.OnGotFocus(e);
        Invalidate();
    }

    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);
        // Painting uses Width and Height, so any size change needs a full redraw.
        Invalidate();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        // The native brush is freed whether or not disposing is true. Zeroing the handle stops a
        // second delete.
        if (backBrush != IntPtr.Zero)
        {
            Win32Methods.DeleteObject(backBrush);
            backBrush = IntPtr.Zero;
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Sets flat style and wires Click to the picker logic.
    /// </summary>
    private void InitializeComponent()
    {
        SuspendLayout();
        base.FlatStyle = FlatStyle.Flat;
        base.Click += HandleClick;
        ResumeLayout(false);
    }
}
