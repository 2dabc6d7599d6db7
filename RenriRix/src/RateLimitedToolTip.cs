/*
 * An owner-drawn ToolTip whose ShowIfReady overloads drop a request while a tip shown earlier
 * through them would still be up. Its Draw handler paints the background, a one-pixel frame and
 * the text, using colors from WindowButtonPainter outside the designer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;

public partial class RateLimitedToolTip : ToolTip
{
    /// <summary>
    /// The earliest moment another tip may be shown. MinValue lets the first request through.
    /// </summary>
    DateTime nextShowTime;

    readonly private bool isDesignTime;

    [Obsolete]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Color TipForeColor
    {
        get
        {
            return ForeColor;
        }
    }

    [Obsolete]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Color TipBackColor
    {
        get
        {
            return BackColor;
        }
    }

    public RateLimitedToolTip()
    {
        nextShowTime = DateTime.MinValue;

        InitializeComponent();

        if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) {
            isDesignTime = true;
        }
    }

    public void ShowIfReady(string text, IWin32Window window, Point point, int duration)
    {
        if (!CanBeShown(duration)) {
            return;
        }

        Show(text, window, point, duration);
    }

    public void ShowIfReady(string text, IWin32Window window, int x, int y, int duration)
    {
        if (!CanBeShown(duration)) {
            return;
        }

        Show(text, window, x, y, duration);
    }

    /// <summary>
    /// Accepting a request pushes the gate forward by its duration. A 2000 ms tip shown at time t
    /// blocks calls until t + 2000 ms, and a zero or negative duration blocks nothing.
    /// </summary>
    private bool CanBeShown(int duration)
    {
        if (DateTime.Now < nextShowTime) {
            return false;
        }

        nextShowTime = DateTime.Now.AddMilliseconds(duration);

        return true;
    }

    private void DrawToolTip(object sender, DrawToolTipEventArgs e)
    {
        // Outside the designer, the border color becomes the text and frame color, and the button
        // color becomes the background.
        if (!isDesignTime) {
            Color fg = WindowButtonPainter.GetBorderColor(isDesignTime);

            if (!ForeColor.Equals(fg)) {
                ForeColor = fg;
            }

            Color bg = WindowButtonPainter.GetButtonColor(isDesignTime, true);

            if (!BackColor.Equals(bg)) {
                BackColor = bg;
            }
        }

        e.DrawBackground();
        // Width and height minus one keep the right and bottom edges of the frame inside the tip
        // bounds.
        e.Graphics.DrawRectangle(FontFactory.GetSharedPen(ForeColor, 1f, DashStyle.Solid), 0, 0, e.Bounds.Width - 1, e.Bounds.Height - 1);
        e.DrawText();
    }
}
