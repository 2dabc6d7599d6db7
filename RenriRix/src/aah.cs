/*
 * A ComboBox that paints itself over the native drawing, choosing border and text colours from
 * focus and enabled state. On click, when a setting in appState allows it and there are items, it
 * can skip the native list and pass the item strings to popupManager. Whether it does depends on
 * how many items there are. While that popup is open, the control's Enabled flag and
 * raiseSelectionEvents are changed. HandleSelectionClosed restores both and applies the chosen
 * index. The wmb event reports selection changes, both from SelectedIndexChanged (gated by
 * raiseSelectionEvents) and after a popup choice.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using NLog;
using NLog.Fluent;

internal class aah : ComboBox
{
    private CDC appState = CDC.JL;

    private yBB popupManager = yBB.JL;

    private Logger logger = LogManager.GetLogger("COMBO");

    /// <summary>
    /// Gates HandleSelectedIndexChanged so that index changes made while the popup is active can be
    /// kept from reaching wmb subscribers.
    /// </summary>
    private bool raiseSelectionEvents = true;

    /// <summary>
    /// Set in OnGotFocus and OnLostFocus; picks the border colour in WndProc and which of Tdb or
    /// lWA writes BackColor.
    /// </summary>
    private bool hasFocus;

    private Color normalBackColor = Color.White;

    private Color focusedBackColor = Color.LightGreen;

    private Color disabledColor = Color.Gray;

    /// <summary>
    /// Built from buttonColor and replaced in the GzB setter; disposed in Dispose whether or not
    /// disposing is true.
    /// </summary>
    private Brush buttonBrush = new SolidBrush(SystemColors.Control);

    private Color borderColor = Color.Black;

    private ButtonBorderStyle borderStyle = (ButtonBorderStyle)Module.aay<int>(2385830534u);

    private Color buttonColor = SystemColors.Control;

    private System.ComponentModel.IContainer components;

    public Color GzB
    {
        get
        {
            return buttonColor;
        }
        set
        {
            buttonColor = value;
            buttonBrush = new SolidBrush(GzB);
            base.Invalidate();
        }
    }

    [DefaultValue(typeof(Color), "White")]
    [Browsable(true)]
    public Color Tdb
    {
        get
        {
            return normalBackColor;
        }
        set
        {
            // Stored always, but applied to BackColor only while unfocused, so a focused control
            // keeps its focus colour.
            normalBackColor = value;
            if (!hasFocus)
            {
                base.BackColor = normalBackColor;
            }
        }
    }

    [DefaultValue(typeof(Color), "LightGreen")]
    [Browsable(true)]
    public Color lWA
    {
        get
        {
            return focusedBackColor;
        }
        set
        {
            focusedBackColor = value;
            if (hasFocus)
            {
                base.BackColor = focusedBackColor;
            }
        }
    }

    [DefaultValue(typeof(Color), "Gray")]
    [Browsable(true)]
    public Color fao
    {
        get
        {
            return disabledColor;
        }
        set
        {
            disabledColor = value;
        }
    }

    [Category("Appearance")]
    public Color vfb
    {
        get
        {
            return borderColor;
        }
        set
        {
            borderColor = value;
            Invalidate();
        }
    }

    [Category("Appearance")]
    public ButtonBorderStyle Kqb
    {
        get
        {
            return borderStyle;
        }
        set
        {
            borderStyle = value;
            Invalidate();
        }
    }

    public event EventHandler wmb;

    public aah()
    {
        InitializeComponent();
        // Routes native index changes through HandleSelectedIndexChanged, where
        // raiseSelectionEvents can hold them back.
        SelectedIndexChanged += HandleSelectedIndexChanged;
        base.DoubleBuffered = Module.aax<int>(1912698588u) != 0;
    }

    protected override void WndProc(ref System.Windows.Forms.Message m)
    {
        // The base procedure runs first, so the custom drawing below lands on top of what the
        // native control painted.
        base.WndProc(ref m);
        try
        {
            int num = m.Msg;
            if (num != Module.aax<int>(1759729514u))
            {
                if (num != Module.aaw<int>(4078401809u))
                {
                    return;
                }
                // For this second message id, BackColor is passed to dPC.WPb with the message's
                // WParam, and m.Result is taken from dPC.ozb.
                dPC.WPb(m.WParam, ColorTranslator.ToWin32(base.BackColor));
                m.Result = dPC.ozb(ColorTranslator.ToWin32(base.BackColor));
                return;
            }
            // Drawing path: fill the client area, draw the border, then the selected text, the
            // right-hand button and a filled shape on it.
            Graphics graphics = CreateGraphics();
            Color color;
            if (hasFocus)
            {
                color = focusedBackColor;
            }
            else
            {
                // Border colour: focusedBackColor while focused; otherwise normalBackColor if
                // enabled, else disabledColor.
                color = (base.Enabled ? normalBackColor : disabledColor);
            }
            graphics.FillRectangle(new SolidBrush(base.BackColor), ClientRectangle);
            // Width and height are reduced by Module values so the right and bottom border lines
            // fall inside the client area.
            graphics.DrawRectangle(new Pen(color), new Rectangle(ClientRectangle.Left, ClientRectangle.Top, ClientRectangle.Width - Module.aay<int>(4057499348u), ClientRectangle.Height - Module.aaw<int>(3774420282u)));
            // With no selected item, no text is drawn and only the background, border and button
            // show.
            if (base.SelectedItem != null)
            {
                StringFormat format = new StringFormat();
                format.LineAlignment = (StringAlignment)Module.aaw<int>(3774420282u);
                graphics.DrawString(base.SelectedItem.ToString(), base.Font, new SolidBrush(base.Enabled ? ForeColor : disabledColor), ClientRectangle, format);
            }
            Rectangle rect = new Rectangle(base.Width - Module.aax<int>(1639245629u), Module.aax<int>(1786489530u), Module.aax<int>(1639245629u), base.Height);
            Color buttonFill = base.Enabled ? ForeColor : disabledColor;
            graphics.FillRectangle(new SolidBrush(buttonFill), rect);
            GraphicsPath graphicsPath = new GraphicsPath();
            // The three points form an open two-segment path; FillPath treats it as closed, so a
            // triangle is filled.
            PointF point = new PointF(base.Width - Module.aaw<int>(47060766u), (base.Height - Module.aaz<int>(4040670551u)) / Module.aaw<int>(2729058847u));
            PointF point2 = new PointF(base.Width - Module.aax<int>(2868851020u), (base.Height - Module.aaz<int>(4040670551u)) / Module.aay<int>(1436056405u));
            PointF point3 = new PointF(base.Width - Module.aba<int>(74325706u), (base.Height + Module.aay<int>(1436056405u)) / Module.aba<int>(1083045848u));
            graphicsPath.AddLine(point, point2);
            graphicsPath.AddLine(point2, point3);
            graphics.SmoothingMode = (SmoothingMode)Module.aaz<int>(3102169126u);
            // The triangle uses focusedBackColor only while dropped down and when that colour
            // differs from the button fill; otherwise it uses BackColor.
            Color color2 = ((!DroppedDown || !(focusedBackColor != buttonFill)) ? BackColor : focusedBackColor);
            graphics.FillPath(new SolidBrush(color2), graphicsPath);
            graphics.Dispose();
        }
        catch (Exception ex)
        {
            // Any drawing failure is logged to the COMBO logger and not rethrown, so painting
            // errors never escape WndProc.
            logger.Error(ex, Module.aay<string>(728852609u));
        }
    }

    private void HandleSelectedIndexChanged(object sender, EventArgs e)
    {
        if (raiseSelectionEvents && this.wmb != null)
        {
            this.wmb(sender, e);
        }
    }

    private void HandleClick(object sender, EventArgs e)
    {
        // Does nothing unless appState.UF.exg.eww is true and the list has items.
        if (!appState.UF.exg.eww || base.Items.Count == 0)
        {
            return;
        }
        // When the item count equals this Module value, an index is selected directly and no popup
        // is shown.
        if (base.Items.Count == Module.aaz<int>(2343988233u))
        {
            base.SelectedIndex = Module.aaw<int>(1116089632u);
            return;
        }
        // Both flags are set from the same Module value before the popup opens;
        // HandleSelectionClosed resets both.
        raiseSelectionEvents = Module.aay<int>(2978111848u) != 0;
        base.Enabled = Module.aay<int>(2978111848u) != 0;
        kHA selection = new kHA();
        foreach (object item in base.Items)
        {
            selection.enb.Add(item.ToString());
        }
        // The popup receives this control, the kHA holding each item's ToString text in enb, and
        // HandleSelectionClosed as its close callback.
        popupManager.K3(this, selection, HandleSelectionClosed);
        selection.Iqb();
    }

    private void HandleSelectionClosed(lxB result)
    {
        // When euo matches this value, the flags are restored and the current selection is left
        // unchanged.
        if ((int)result.euo == Module.aaz<int>(1225166276u))
        {
            base.Enabled = Module.aba<int>(1452649433u) != 0;
            raiseSelectionEvents = Module.aaz<int>(2343988233u) != 0;
            return;
        }
        kHA selection = (kHA)(object)result;
        // SelectedIndex is set before raiseSelectionEvents is restored, so the
        // SelectedIndexChanged raised here still sees the flag value from HandleClick.
        base.SelectedIndex = selection.fq[Module.aay<int>(2978111848u)];
        base.Enabled = Module.aba<int>(1452649433u) != 0;
        raiseSelectionEvents = Module.aba<int>(1452649433u) != 0;
        if (this.wmb != null)
        {
            // After a popup choice, wmb is raised with the popup result as sender, not this
            // control.
            this.wmb(result, EventArgs.Empty);
        }
    }

    protected override void OnLostFocus(EventArgs e)
    {
        hasFocus = Module.aaw<int>(1116089632u) != 0;
        base.OnLostFocus(e);
        // Invalidate repaints so the border colour follows the new focus state.
        Invalidate();
    }

    protected override void OnGotFocus(EventArgs e)
    {
        hasFocus = Module.aba<int>(1452649433u) != 0;
        base.OnGotFocus(e);
        Invalidate();
    }

    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);
        Invalidate();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        buttonBrush.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Sets BackColor to Black and ForeColor to White, not to normalBackColor, and takes FlatStyle
    /// from a Module value. It also wires Click to HandleClick, which is the only path into the
    /// popup.
    /// </summary>
    private void InitializeComponent()
    {
        SuspendLayout();
        base.BackColor = Color.Black;
        base.FlatStyle = (FlatStyle)Module.aaz<int>(3860350019u);
        base.ForeColor = Color.White;
        base.Click += HandleClick;
        ResumeLayout(Module.aaw<int>(1116089632u) != 0);
    }
}
