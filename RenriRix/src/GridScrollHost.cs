/*
 * Hosts a ThemedDataGridView next to a separate VerticalScrollBar in one UserControl, exposes
 * selected grid members, and re-raises the grid's input events as the host's own. Whenever columns
 * are added, removed or resized, UpdateGridWidth sets the grid's width to the total of its columns
 * and moves the bar to sit after the grid. UpdateScrollBar works out the bar's visibility, range
 * and position from the grid height, header heights, row template height and row count. It runs on
 * load, grid scroll, wheel scroll, row changes and resize. Dragging the bar sets the grid's first
 * displayed row, which closes the loop between the two controls.
 */
#nullable disable
#pragma warning disable
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

[DefaultEvent("SelectedIndexChanged")]
internal class GridScrollHost : UserControl, ISupportInitialize
{
    /// <summary>
    /// Subtracted from the grid height, together with the column header height, before
    /// UpdateScrollBar divides by the row height to count visible rows.
    /// </summary>
    public static readonly int HeaderOffset = Module1.xf<int>(3254970360u);
    /// <summary>
    /// First displayed row seen by the previous UpdateScrollBar run, so an unforced call can return
    /// early when the grid has not scrolled.
    /// </summary>
    private int lastFirstRowIndex;
    private IContainer components;
    private VerticalScrollBar verticalScrollBar;
    private ThemedDataGridView grid;

    public event DataGridViewCellMouseEventHandler CellMouseDownForwarded;

    public event DataGridViewCellMouseEventHandler CellMouseDoubleClickForwarded;

    public event DataGridViewRowCancelEventHandler UserDeletingRowForwarded;

    [Browsable(true)]
    [DefaultValue(true)]
    public bool AllowRowDeletion
    {
        get
        {
            return this.grid.AllowUserToDeleteRows;
        }
        set
        {
            this.grid.AllowUserToDeleteRows = value;
        }
    }

    [DefaultValue(DataGridViewAutoSizeColumnsMode.None)]
    [Browsable(true)]
    public DataGridViewAutoSizeColumnsMode ColumnAutoSizeMode
    {
        get
        {
            return this.grid.AutoSizeColumnsMode;
        }
        set
        {
            this.grid.AutoSizeColumnsMode = value;
        }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int FirstVisibleRowIndex
    {
        get
        {
            return this.grid.FirstDisplayedScrollingRowIndex;
        }
        set
        {
            // When GridHeight is zero the assignment is dropped, and the value is not kept for
            // later.
            if (this.GridHeight == 0)
                return;
            this.grid.FirstDisplayedScrollingRowIndex = value;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public DataGridViewCell ActiveCell
    {
        get
        {
            return this.grid.CurrentCell;
        }
        set
        {
            this.grid.CurrentCell = value;
        }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public DataGridViewRowCollection GridRows
    {
        get
        {
            return this.grid.Rows;
        }
    }

    [Editor("System.Windows.Forms.Design.DataGridViewColumnCollectionEditor", typeof(System.Drawing.Design.UITypeEditor))]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [Browsable(true)]
    public DataGridViewColumnCollection GridColumns
    {
        get
        {
            return this.grid.Columns;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public DataGridViewSelectedRowCollection SelectedGridRows
    {
        get
        {
            return this.grid.SelectedRows;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public int ColumnHeaderHeight
    {
        get
        {
            return this.grid.ColumnHeadersHeight;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public int ScrollBarWidth
    {
        get
        {
            return this.verticalScrollBar.Width;
        }
    }

    /// <summary>
    /// Get combines the host's own Width with the grid's Height; set changes only the heights of
    /// the grid and the bar, so the Width part of the value is ignored.
    /// </summary>
    [Browsable(true)]
    public Size HostSize
    {
        get
        {
            return new Size(this.Width, this.grid.Height);
        }
        set
        {
            this.grid.Height = value.Height;
            this.verticalScrollBar.Height = value.Height;
        }
    }

    [Browsable(false)]
    public int GridHeight
    {
        get
        {
            return this.grid.Height;
        }
        // Keeps the grid and the bar the same height; a height change raises the grid's Resize
        // event, which re-runs UpdateScrollBar.
        set
        {
            this.grid.Height = value;
            this.verticalScrollBar.Height = value;
        }
    }

    [Browsable(false)]
    public int HostWidth
    {
        get
        {
            return this.Width;
        }
        set
        {
        }
    }

    public void SortColumn(DataGridViewColumn column, ListSortDirection direction)
    {
        this.grid.Sort(column, direction);
    }

    public DataGridView.HitTestInfo HitTestAt(int x, int y)
    {
        return this.grid.HitTest(x, y);
    }

    public void BeginInit()
    {
        (this.grid as ISupportInitialize).BeginInit();
    }

    public void EndInit()
    {
        (this.grid as ISupportInitialize).EndInit();
    }

    [Browsable(false)]
    [Obsolete]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Color GridForeColor
    {
        get
        {
            return this.grid.ForeColor;
        }
    }

    [Browsable(false)]
    [Obsolete]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Color GridBackColor
    {
        get
        {
            return this.grid.BackColor;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    [Obsolete]
    public BorderStyle HostBorderStyle
    {
        // These obsolete getters return fixed looked-up values rather than reading the control's
        // current BorderStyle, Anchor, scroll state or AutoSizeMode.
        get
        {
            return (BorderStyle)Module1.wr<int>(4136959822u);
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    [Obsolete]
    public AnchorStyles HostAnchor
    {
        get
        {
            return (AnchorStyles)Module1.xa<int>(1313888844u);
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    [Obsolete]
    public bool ScrollEnabledFlag
    {
        get
        {
            return Module1.wp<int>(3761960705u) != 0;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Obsolete]
    [Browsable(false)]
    public AutoSizeMode HostAutoSizeMode
    {
        get
        {
            return (AutoSizeMode)Module1.wr<int>(3293658459u);
        }
    }

    public GridScrollHost()
    {
        // Set before InitializeComponent, because InitializeComponent resizes the grid after the
        // Resize handler is attached, and UpdateScrollBar compares against this field.
        this.lastFirstRowIndex = Module1.wp<int>(955080867u);
        this.InitializeComponent();
        this.AutoSize = Module1.wp<int>(2385525470u) != 0;
        this.AutoSizeMode = (AutoSizeMode)Module1.wp<int>(3761960705u);
    }


    /// <summary>
    /// The two updates are independent: the scroll bar depends on heights and the row count, while
    /// the width depends only on the columns.
    /// </summary>
    private void HostLoad(object sender, EventArgs e)
    {
        this.UpdateScrollBar(Module1.xa<int>(3702629010u) != 0);
        this.UpdateGridWidth();
    }

    private void GridColumnAdded(object sender, DataGridViewColumnEventArgs e)
    {
        this.UpdateGridWidth();
    }

    private void GridColumnRemoved(object sender, DataGridViewColumnEventArgs e)
    {
        this.UpdateGridWidth();
    }

    private void GridColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
    {
        this.UpdateGridWidth();
    }

    private void GridColumnDividerWidthChanged(object sender, DataGridViewColumnEventArgs e)
    {
        this.UpdateGridWidth();
    }

    /// <summary>
    /// Adds every column's Width to a looked-up starting value, with no check of Visible, so hidden
    /// columns count too. For example, columns 80 and 120 wide give a grid width of the start plus
    /// 200. The bar is then placed at the grid's new right edge plus a looked-up offset.
    /// </summary>
    private void UpdateGridWidth()
    {
        int gridWidth = Module1.xa<int>(4016362696u);
        foreach (DataGridViewColumn column in this.grid.Columns)
            gridWidth += column.Width;
        this.grid.Width = gridWidth;
        this.verticalScrollBar.Left = this.grid.Width + Module1.wr<int>(1220566248u);
    }

    private void GridScrolled(object sender, ScrollEventArgs e)
    {
        this.UpdateScrollBar(Module1.xa<int>(3702629010u) != 0);
    }

    private void GridWheelScrolled(object sender, EventArgs e)
    {
        this.UpdateScrollBar(Module1.ws<int>(458507554u) != 0);
    }

    private void GridRowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
    {
        this.UpdateScrollBar(Module1.xa<int>(2025745891u) != 0);
    }

    private void GridRowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
    {
        this.UpdateScrollBar(Module1.ws<int>(3943356771u) != 0);
    }

    private void GridSizeChanged(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// The visible row count depends on the grid height, so any resize must recompute the bar.
    /// </summary>
    private void GridResized(object sender, EventArgs e)
    {
        this.UpdateScrollBar(Module1.ws<int>(3943356771u) != 0);
    }

    /// <summary>
    /// An unforced call returns when FirstDisplayedScrollingRowIndex has not changed since the last
    /// run, so row count and height changes only reach the bar through forced calls.
    /// </summary>
    private void UpdateScrollBar(bool force = false)
    {
        if (!force && this.grid.FirstDisplayedScrollingRowIndex == this.lastFirstRowIndex)
            return;
        this.lastFirstRowIndex = this.grid.FirstDisplayedScrollingRowIndex;
        // visibleRows is fractional. For example, if the height left after HeaderOffset and the
        // header is 190 and rows are 20 high, visibleRows is 9.5, and with 30 rows overflowRows is
        // 20.5.
        double visibleRows = (double)(this.GridHeight - GridScrollHost.HeaderOffset - this.grid.ColumnHeadersHeight) / (double)this.grid.RowTemplate.Height;
        double overflowRows = (double)this.grid.Rows.Count - visibleRows;
        // At or below the looked-up threshold there are no hidden rows to scroll to, so the bar is
        // hidden through WindowButtonPainter and its range is left as it was.
        if (overflowRows <= Module1.xf<double>(3292211515u))
        {
            WindowButtonPainter.HideControl(this.verticalScrollBar);
        }
        else
        {
            WindowButtonPainter.RevealControl(this.verticalScrollBar);
            // scrollValue keeps a looked-up default unless the first displayed row index is above
            // a looked-up bound.
            double scrollValue = Module1.xa<double>(4269531721u);
            if (this.grid.FirstDisplayedScrollingRowIndex > Module1.xa<int>(3702629010u))
                scrollValue = (double)this.grid.FirstDisplayedScrollingRowIndex;
            // The bar counts rows, not pixels: Maximum is the overflow row count and Value is the
            // first displayed row. Math.Round rounds midpoints to even, so an overflow of 20.5
            // becomes 20 and 21.5 becomes 22.
            this.verticalScrollBar.LargeChange = (int)Math.Round(visibleRows - Module1.xf<double>(2958155715u));
            this.verticalScrollBar.Maximum = (int)Math.Round(overflowRows);
            this.verticalScrollBar.Value = (int)Math.Round(scrollValue);
        }
    }

    private void ScrollBarScrolled(object sender, ScrollEventArgs e)
    {
        // Maps the bar's new value straight to a grid row index, with no conversion.
        this.grid.FirstDisplayedScrollingRowIndex = e.NewValue;
    }

    /// <summary>
    /// These handlers re-raise the grid's clicks, keys and mouse events through the host's On
    /// methods, so subscribers on the host receive input that lands on the grid, with the host as
    /// sender.
    /// </summary>
    private void GridClicked(object sender, EventArgs e)
    {
        this.OnClick(e);
    }

    private void GridKeyPressed(object sender, KeyPressEventArgs e)
    {
        this.OnKeyPress(e);
    }

    private void GridKeyDown(object sender, KeyEventArgs e)
    {
        this.OnKeyDown(e);
    }

    private void GridKeyUp(object sender, KeyEventArgs e)
    {
        this.OnKeyUp(e);
    }

    private void GridMouseClicked(object sender, MouseEventArgs e)
    {
        this.OnMouseClick(e);
    }

    private void GridMouseDoubleClicked(object sender, MouseEventArgs e)
    {
        this.OnMouseDoubleClick(e);
    }

    private void GridMouseDown(object sender, MouseEventArgs e)
    {
        this.OnMouseDown(e);
    }

    private void GridMouseEntered(object sender, EventArgs e)
    {
        this.OnMouseEnter(e);
    }

    private void GridMouseHovered(object sender, EventArgs e)
    {
        this.OnMouseHover(e);
    }

    private void GridMouseLeft(object sender, EventArgs e)
    {
        this.OnMouseLeave(e);
    }

    private void GridMouseMoved(object sender, MouseEventArgs e)
    {
        this.OnMouseMove(e);
    }

    private void GridMouseUp(object sender, MouseEventArgs e)
    {
        this.OnMouseUp(e);
    }

    /// <summary>
    /// The cell events are re-raised with the host as sender but with the grid's own event args, so
    /// row and column indexes refer to the grid.
    /// </summary>
    private void GridCellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
    {
        if (this.CellMouseDownForwarded == null)
            return;
        this.CellMouseDownForwarded(this, e);
    }

    private void GridCellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
    {
        if (this.CellMouseDoubleClickForwarded == null)
            return;
        this.CellMouseDoubleClickForwarded(this, e);
    }

    private void GridUserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
    {
        if (this.UserDeletingRowForwarded == null)
            return;
        // The same DataGridViewRowCancelEventArgs instance is passed on, so a subscriber that sets
        // Cancel stops the grid from deleting the row.
        this.UserDeletingRowForwarded(this, e);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
            this.components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Layout is suspended and the grid wrapped in BeginInit/EndInit while properties and handlers
    /// are set. HostSize is assigned only after both children are added, so the grid and the bar
    /// get the same height, and Load is hooked so HostLoad runs the first update.
    /// </summary>
    private void InitializeComponent()
    {
        this.verticalScrollBar = new VerticalScrollBar();
        this.grid = new ThemedDataGridView();
        ((ISupportInitialize)this.grid).BeginInit();
        this.SuspendLayout();
        this.verticalScrollBar.Location = new Point(Module1.xf<int>(3959208520u), Module1.xa<int>(3702629010u));
        this.verticalScrollBar.Margin = new Padding(Module1.wp<int>(3761960705u));
        this.verticalScrollBar.Name = Module1.wr<string>(1680254635u);
        this.verticalScrollBar.Size = new Size(Module1.xa<int>(3346142921u), Module1.xf<int>(3812473090u));
        this.verticalScrollBar.TabIndex = Module1.wp<int>(2385525470u);
        this.verticalScrollBar.Scroll += new ScrollEventHandler(this.ScrollBarScrolled);
        this.grid.AllowUserToAddRows = Module1.xf<int>(887652438u) != 0;
        this.grid.AllowUserToResizeColumns = Module1.xa<int>(3702629010u) != 0;
        this.grid.AllowUserToResizeRows = Module1.wp<int>(3761960705u) != 0;
        this.grid.ColumnHeadersBorderStyle = (DataGridViewHeaderBorderStyle)Module1.xa<int>(2025745891u);
        this.grid.ColumnHeadersHeightSizeMode = (DataGridViewColumnHeadersHeightSizeMode)Module1.ws<int>(3943356771u);
        this.grid.EnableHeadersVisualStyles = Module1.xa<int>(3702629010u) != 0;
        this.grid.Location = new Point(Module1.xf<int>(887652438u), Module1.wr<int>(4136959822u));
        this.grid.Margin = new Padding(Module1.xf<int>(887652438u));
        this.grid.MultiSelect = Module1.wr<int>(4136959822u) != 0;
        this.grid.Name = Module1.wr<string>(1684904971u);
        this.grid.ReadOnly = Module1.xa<int>(2025745891u) != 0;
        this.grid.RowHeadersVisible = Module1.wr<int>(4136959822u) != 0;
        this.grid.ScrollBars = (ScrollBars)Module1.wp<int>(3761960705u);
        this.grid.SelectionMode = (DataGridViewSelectionMode)Module1.wp<int>(2385525470u);
        this.grid.Size = new Size(Module1.xf<int>(2332780023u), Module1.xf<int>(3812473090u));
        this.grid.TabIndex = Module1.xf<int>(2534603165u);
        this.grid.WheelScrolled += new EventHandler(this.GridWheelScrolled);
        this.grid.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.GridCellMouseDoubleClick);
        this.grid.CellMouseDown  += new DataGridViewCellMouseEventHandler(this.GridCellMouseDown);
        this.grid.ColumnAdded += new DataGridViewColumnEventHandler(this.GridColumnAdded);
        this.grid.ColumnDividerWidthChanged  += new DataGridViewColumnEventHandler(this.GridColumnDividerWidthChanged);
        this.grid.ColumnRemoved += new DataGridViewColumnEventHandler(this.GridColumnRemoved);
        this.grid.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.GridColumnWidthChanged);
        this.grid.RowsAdded += new DataGridViewRowsAddedEventHandler(this.GridRowsAdded);
        this.grid.RowsRemoved += new DataGridViewRowsRemovedEventHandler(this.GridRowsRemoved);
        this.grid.Scroll += new ScrollEventHandler(this.GridScrolled);
        this.grid.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.GridUserDeletingRow);
        this.grid.SizeChanged += new EventHandler(this.GridSizeChanged);
        this.grid.Click += new EventHandler(this.GridClicked);
        this.grid.KeyDown += new KeyEventHandler(this.GridKeyDown);
        this.grid.KeyPress += new KeyPressEventHandler(this.GridKeyPressed);
        this.grid.KeyUp += new KeyEventHandler(this.GridKeyUp);
        this.grid.MouseClick += new MouseEventHandler(this.GridMouseClicked);
        this.grid.MouseDoubleClick += new MouseEventHandler(this.GridMouseDoubleClicked);
        this.grid.MouseDown += new MouseEventHandler(this.GridMouseDown);
        this.grid.MouseEnter += new EventHandler(this.GridMouseEntered);
        this.grid.MouseLeave += new EventHandler(this.GridMouseLeft);
        this.grid.MouseHover += new EventHandler(this.GridMouseHovered);
        this.grid.MouseMove += new MouseEventHandler(this.GridMouseMoved);
        this.grid.MouseUp += new MouseEventHandler(this.GridMouseUp);
        this.grid.Resize += new EventHandler(this.GridResized);
        this.Controls.Add(this.grid);
        this.Controls.Add(this.verticalScrollBar);
        this.Margin = new Padding(Module1.wr<int>(4136959822u));
        this.Name = Module1.wp<string>(2893557351u);
        this.HostSize = new Size(Module1.wr<int>(1773984110u), Module1.xf<int>(3812473090u));
        this.Load += new EventHandler(this.HostLoad);
        ((ISupportInitialize)this.grid).EndInit();
        this.ResumeLayout(Module1.ws<int>(458507554u) != 0);
    }
}
