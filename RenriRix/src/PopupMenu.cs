/*
 * Shows a borderless popup list of text items and highlights the enabled item under the pointer. A
 * click on an item closes the popup with OK and leaves that item in SelectedItem. Layout happens
 * only in the Paint handler: it measures each item, stores its rectangle in Bounds, grows the form
 * to fit and shifts it back inside its parent. MouseMove and MouseDown then rely on those stored
 * Bounds through HitTest, so no item can be hovered or picked before the first paint. Escape
 * closes through CloseDialog without setting SelectedItem.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

/// <summary>
/// Displays options in a list to select one of them
/// </summary>
internal class PopupMenu : BaseForm
{
    /// <summary>
    /// Widest text measured so far. It is kept across paints and only grows, so each item's bounds
    /// use the widest width seen up to that item.
    /// </summary>
    private float maxTextWidth;
    private List<MenuItem> items;
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// List with options
    /// </summary>
    public List<MenuItem> Items
    {
        get { return items; }
        set { items = value; }
    }
    private PopupMenu.MenuItem selectedItem;
    /// <summary>
    /// Selected option after dialog was closed with a click
    /// </summary>
    public PopupMenu.MenuItem SelectedItem
    {
        get { return selectedItem; }
        set { selectedItem = value; }
    }

    Color disabledColor = Color.Gray;
    /// <summary>
    /// Color of items that are disabled (is not selectable)
    /// </summary>
    [System.ComponentModel.DefaultValue(typeof(Color), "Gray")]
    [Browsable(true)]
    public Color DisabledColor
    {
        get { return disabledColor; }
        // Setting DisabledColor repaints at once, while a new HighlightColor shows only when an
        // item is next drawn.
        set { disabledColor = value; Invalidate(); }
    }

    Color highlightColor = Color.Gray;
    /// <summary>
    /// Items background that are currently selected
    /// </summary>
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue(typeof(Color), "Gray")]
    public Color HighlightColor
    {
        get { return highlightColor; }
        set { highlightColor = value; }
    }

    /// <summary>
    /// ItemPadding sets the left inset and adds 2 pixels above and below each item's text.
    /// </summary>
    private static readonly int ItemPadding = 2;

    private const float SeparatorOffset = 1.5F;

    public PopupMenu() : base()
    {
        InitializeComponent();
    }

    private void PopupMenu_Load(object b, EventArgs c)
    {
        if (DesignMode)
            return;
        // CloseOnDeactivate is set only at run time, never in the designer.
        CloseOnDeactivate = true;
    }

    private void PopupMenu_Paint(object b, PaintEventArgs c)
    {
        System.Drawing.Brush brTextColor = new SolidBrush(ForeColor);
        System.Drawing.Pen penSeparatorColor = new Pen(ForeColor);
        // Items are stacked from y = 2. An item whose text is 15 pixels tall takes 15 + 4 = 19, so
        // the next item starts at 21, and a separator adds 7 more.
        float top = ItemPadding;
        foreach (MenuItem item in Items)
        {
            SizeF textSize = c.Graphics.MeasureString(item.Text, Font);
            if (textSize.Width > maxTextWidth)
                maxTextWidth = textSize.Width;

            item.Bounds = new RectangleF(ItemPadding, top, maxTextWidth, textSize.Height + ItemPadding * 2);

            top += textSize.Height + ItemPadding * 2;
            DrawItem(c.Graphics, item);

            // No separator follows the last item even if it asks for one. The line is drawn 1.5
            // pixels below the item.
            if (item.HasSeparatorAfter && item != Items.Last())
            {
                c.Graphics.DrawLine(penSeparatorColor, 0, top + SeparatorOffset, Width, top + 1.5F);
                top += 7;
            }
        }

        // The form only grows here: with a widest text of 100, the needed width of 105.5 truncates
        // to 105 and replaces any smaller Width.
        float AplWidth = maxTextWidth + ItemPadding * 2 + SeparatorOffset;
        if (Width < AplWidth)
            Width = (int)AplWidth;

        float AplHeight = top + ItemPadding + SeparatorOffset;
        if (Height < AplHeight)
            Height = (int)AplHeight;

        if (Parent != null)
        { // Parent is Owner-Form
            // If the popup would run past the parent's bottom or right edge, it moves up or left
            // by the overflow, but never past 0.
            int diff = Top + Height - Parent.Height;
            if (diff > 0)
                Top = Math.Max(Top - diff, 0);

            diff = Left + Width - Parent.Width;
            if (diff > 0)
                Left = Math.Max(Left - diff, 0);
        }
    }

    private void PopupMenu_MouseMove(object b, MouseEventArgs c)
    {
        MenuItem CurItem = HitTest(c.Location);
        if (CurItem == null)
            return;

        // Hovering the highlighted item or a disabled one changes nothing. Otherwise the old
        // highlight is cleared and redrawn before the new item is drawn, so at most one item is
        // highlighted.
        if (CurItem.Selected || !CurItem.Enabled)
            return;

        Graphics gfx = CreateGraphics();

        foreach (MenuItem item in Items)
            if (item.Selected)
            {
                item.Selected = false;
                DrawItem(gfx, item);
            }
        CurItem.Selected = true;

        DrawItem(gfx, CurItem);
    }

    /// <summary>
    /// Returns the first item whose last painted Bounds contain the point, or null.
    /// </summary>
    private MenuItem HitTest(Point b)
    {
        foreach (MenuItem i in Items)
            if (i.Bounds.Contains(b))
                return i;

        return null;
    }

    private void DrawItem(Graphics b, MenuItem c)
    {
        // The text color marks disabled items and the background marks the selected one. The text
        // is centered vertically within the bounds.
        SolidBrush t = new SolidBrush(c.Enabled ? ForeColor : disabledColor);
        SolidBrush bg = new SolidBrush(c.Selected ? highlightColor : BackColor);
        StringFormat f = new StringFormat();
        f.LineAlignment = StringAlignment.Center;
        b.FillRectangle(bg, c.Bounds);
        b.DrawString(c.Text, Font, t, c.Bounds, f);
    }

    private void PopupMenu_MouseDown(object b, MouseEventArgs c)
    {
        MenuItem CurItem = HitTest(c.Location);
        if (CurItem == null)
            return;

        // The hit item is stored before closing so the caller can read SelectedItem after the
        // dialog returns.
        SelectedItem = CurItem;
        CloseWithResult(DialogResult.OK);
    }

    private void PopupMenu_KeyDown(object b, KeyEventArgs c)
    {
        if (c.KeyCode == Keys.Escape)
        {
            CloseDialog();
            c.Handled = true;
        }
    }

    protected override void Dispose(bool b)
    {
        if (b && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(b);
    }

    private void InitializeComponent()
    {
        this.SuspendLayout();
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.Black;
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.ForeColor = System.Drawing.Color.White;
        this.ShowHeader = true;
        this.HeaderText = string.Empty;
        this.Name = "PopupMenu";
        this.ShowBorder = false;
        this.Size = new System.Drawing.Size(150, 3);
        this.Load += new System.EventHandler(PopupMenu_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(PopupMenu_Paint);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(PopupMenu_KeyDown);
        this.MouseDown += new System.Windows.Forms.MouseEventHandler(PopupMenu_MouseDown);
        this.MouseMove += new System.Windows.Forms.MouseEventHandler(PopupMenu_MouseMove);
        this.ResumeLayout(false);
    }

    /// <summary>
    /// item to be displayed in the list
    /// </summary>
    public class MenuItem
    {
        private PopupMenu.MenuItemKind kind;
        public PopupMenu.MenuItemKind Kind
        {
            get { return kind; }
            set { kind = value; }
        }

        private string text;
        /// <summary>
        /// Text to displayed for the item
        /// </summary>
        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        private object tag;
        /// <summary>
        /// reference to the resp. business model object
        /// </summary>
        public object Tag
        {
            get { return tag; }
            set { tag = value; }
        }

        private bool enabled;
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        private bool hasSeparatorAfter;
        /// <summary>
        /// Set if an item requires a separator after itself
        /// </summary>
        public bool HasSeparatorAfter
        {
            get { return hasSeparatorAfter; }
            set { hasSeparatorAfter = value; }
        }

        private RectangleF bounds;
        /// <summary>
        /// Reserved, do not use - used for drawing only
        /// </summary>
        public RectangleF Bounds
        {
            get { return bounds; }
            set { bounds = value; }
        }

        private bool selected;
        /// <summary>
        /// Reserved, do not use - used for drawing only
        /// </summary>
        public bool Selected
        {
            get { return selected; }
            set { selected = value; }
        }

        /// <summary>
        /// Items are enabled unless set otherwise.
        /// </summary>
        public MenuItem()
        {
            enabled = true;
        }
    }

    /// <summary>
    /// Values run from None = 0 to Kind24 = 24, each equal to its number.
    /// </summary>
    public enum MenuItemKind
    {
        None = 0,
        Kind1 = 1,
        Kind2 = 2,
        Kind3 = 3,
        Kind4 = 4,
        Kind5 = 5,
        Kind6 = 6,
        Kind7 = 7,
        Kind8 = 8,
        Kind9 = 9,
        Kind10 = 10,
        Kind11 = 11,
        Kind12 = 12,
        Kind13 = 13,
        Kind14 = 14,
        Kind15 = 15,
        Kind16 = 16,
        Kind17 = 17,
        Kind18 = 18,
        Kind19 = 19,
        Kind20 = 20,
        Kind21 = 21,
        Kind22 = 22,
        Kind23 = 23,
        Kind24 = 24,
    }
}
