/*
 * A data grid that takes its colours from WindowButtonPainter and from the palette in the stored
 * export settings. It reapplies them whenever the simulation raises DisplayModeChanged or
 * ColorSchemeChanged. It also replaces the default wheel scrolling with a fixed three-row step. At
 * design time it skips the event subscriptions, and Dispose skips the matching removals, so the
 * designer never reaches AppContext.Simulation. ApplyColors runs only from those two events, so
 * the grid shows its default colours until one of them fires.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public class ThemedDataGridView : System.Windows.Forms.DataGridView
{
    private readonly AppContext appContext;
    private readonly bool isDesignMode;
    private int wheelDelta;
    private System.ComponentModel.IContainer components;
    public event System.EventHandler WheelScrolled;
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [System.ComponentModel.Browsable(false)]
    [System.Obsolete]
    public System.Windows.Forms.BorderStyle LegacyBorderStyle
    {
        get
        {
            return BorderStyle;
        }
    }

    /// <summary>
    /// Wheel deltas build up in wheelDelta, so small deltas from fine-grained wheels add together.
    /// Each full Win32Methods.WheelDelta of delta moves three rows. With deltas of half a step, every
    /// second event scrolls.
    /// </summary>
    protected override void OnMouseWheel(System.Windows.Forms.MouseEventArgs e)
    {
        // With no rows there is nothing to scroll, and the delta is dropped rather than stored.
        if (Rows.Count == 0)
        {
            return;
        }
        wheelDelta += e.Delta;
        // This is recorded before the loop drains wheelDelta, so WheelScrolled fires at most once
        // per wheel event, however many steps the loop takes.
        bool scrolled = System.Math.Abs(wheelDelta) >= Win32Methods.WheelDelta;
        while (System.Math.Abs(wheelDelta) >= Win32Methods.WheelDelta)
        {
            if (wheelDelta > 0)
            {
                wheelDelta -= Win32Methods.WheelDelta;
                // A positive delta scrolls up; for example, with row 1 shown first, one step gives
                // Max(0, 1 - 3) = 0.
                FirstDisplayedScrollingRowIndex = System.Math.Max(0, FirstDisplayedScrollingRowIndex - 3);
            }
            else
            {
                wheelDelta += Win32Methods.WheelDelta;
                // For example, with 10 rows and row 8 shown first, one step down gives Min(9, 11)
                // = 9, so the index never passes the last row.
                FirstDisplayedScrollingRowIndex = System.Math.Min(Rows.Count - 1, FirstDisplayedScrollingRowIndex + 3);
            }
        }
        if (scrolled)
        {
            WheelScrolled?.Invoke(this, System.EventArgs.Empty);
        }
        // Handled is set before the base call, so the base handler treats the wheel as already
        // dealt with and does not add its own scroll to the three-row step.
        if (e is System.Windows.Forms.HandledMouseEventArgs)
        {
            ((System.Windows.Forms.HandledMouseEventArgs)e).Handled = true;
        }
        base.OnMouseWheel(e);
    }
    public ThemedDataGridView()
    {
        appContext = AppContext.Instance;
        InitializeComponent();
        BorderStyle = System.Windows.Forms.BorderStyle.None;
        if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime)
        {
            isDesignMode = true;
        }
        if (isDesignMode)
        {
            return;
        }
        appContext.Simulation.DisplayModeChanged += new System.Action(OnDisplayModeChanged);
        appContext.Simulation.ColorSchemeChanged += new System.Action(OnColorSchemeChanged);
    }
    private void OnDisplayModeChanged()
    {
        ApplyColors();
    }
    private void OnColorSchemeChanged()
    {
        ApplyColors();
    }
    private void ApplyColors()
    {
        // The empty area behind the rows reuses the cell background, so cells and empty space show
        // the same colour.
        DefaultCellStyle.BackColor = WindowButtonPainter.GetBorderColor(isDesignMode);
        DefaultCellStyle.ForeColor = WindowButtonPainter.GetButtonColor(isDesignMode, this.Enabled);
        BackgroundColor = DefaultCellStyle.BackColor;
        try
        {
            System.Drawing.Color gridColor = DefaultCellStyle.ForeColor;
            // GridColor rejects colours that are not fully opaque, so any alpha is dropped by
            // rebuilding the colour from its RGB parts. For example, a foreground at alpha 128
            // becomes the same RGB at alpha 255.
            if (gridColor.A < 255)
            {
                gridColor = System.Drawing.Color.FromArgb(gridColor.R, gridColor.G, gridColor.B);
            }
            GridColor = gridColor;
        }
        catch (System.NullReferenceException)
        {
        }
        DefaultCellStyle.SelectionBackColor = appContext.Storage.ExportSettings.ColorPalette["webb74blue"];
        DefaultCellStyle.SelectionForeColor = DefaultCellStyle.ForeColor;
        ColumnHeadersDefaultCellStyle.BackColor = appContext.Storage.ExportSettings.ColorPalette["frozen10"];
        ColumnHeadersDefaultCellStyle.ForeColor = DefaultCellStyle.ForeColor;
        foreach (System.Windows.Forms.DataGridViewColumn column in Columns)
        {
            // Each column's style is assigned from the grid default, so columns pick up the new
            // colours as well.
            column.DefaultCellStyle = DefaultCellStyle;
        }
        // Row header colours are set only while row headers are visible; otherwise they wait until
        // the next colour event.
        if (!RowHeadersVisible)
        {
            return;
        }
        RowHeadersDefaultCellStyle.BackColor = DefaultCellStyle.BackColor;
        RowHeadersDefaultCellStyle.ForeColor = DefaultCellStyle.ForeColor;
        RowHeadersDefaultCellStyle.SelectionBackColor = DefaultCellStyle.SelectionBackColor;
        RowHeadersDefaultCellStyle.SelectionForeColor = DefaultCellStyle.SelectionForeColor;
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && !isDesignMode)
        {
            // The removal works with new delegates because delegate equality compares target and
            // method. Without it, the long-lived Simulation would keep referencing this grid and
            // call it after disposal.
            appContext.Simulation.DisplayModeChanged -= new System.Action(OnDisplayModeChanged);
            appContext.Simulation.ColorSchemeChanged -= new System.Action(OnColorSchemeChanged);
        }
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
    }
}
