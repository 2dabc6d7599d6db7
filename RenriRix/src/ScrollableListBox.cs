/*
 * Wraps a SelectionListBox together with a separate VerticalScrollBar and forwards list
 * properties, item changes and input events, so the pair acts as one control. The list does its
 * own scrolling and selection. UpdateScrollBar copies the list's TopIndex and item count into the
 * bar, shows or hides the bar, and narrows the list to make room for it. Moving the bar writes its
 * value back to the list's TopIndex. Item and size changes force a recompute, while selection and
 * scroll events recompute only when TopIndex has moved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

[DefaultEvent("SelectedIndexChanged")]
internal partial class ScrollableListBox : UserControl
{
    /// <summary>
    /// Raised from the inner list's SelectionChanged event, not from its SelectedIndexChanged, with
    /// this control as the sender.
    /// </summary>
    public event EventHandler SelectedIndexChanged;
    public event EventHandler SelectedValueChanged;

    [DefaultValue(false)]
    [Browsable(true)]
    public bool FormattingEnabled
    {
        get
        {
            return listBox.FormattingEnabled;
        }
        set
        {
            listBox.FormattingEnabled = value;
        }
    }

    [Browsable(true)]
    [DefaultValue(SelectionMode.One)]
    public SelectionMode SelectionMode
    {
        get
        {
            return listBox.SelectionMode;
        }
        set
        {
            listBox.SelectionMode = value;
        }
    }

    [DefaultValue(-1)]
    [Browsable(true)]
    public int SelectedIndex
    {
        get
        {
            return listBox.SelectedIndex;
        }
        set
        {
            listBox.SelectedIndex = value;
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public List<object> Items
    {
        // Builds a new list from the inner items on every read. Adding to or removing from the
        // result leaves the control unchanged, so use AddItem and the related methods instead.
        get
        {
            var items = new List<object>();

            foreach (var item in listBox.Items)
            {
                items.Add(item);
            }

            return items;
        }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public ListBox.SelectedIndexCollection SelectedIndices
    {
        get
        {
            return listBox.SelectedIndices;
        }
    }

    [Browsable(true)]
    [DefaultValue(null)]
    public object SelectedItem
    {
        get
        {
            return listBox.SelectedItem;
        }
        set
        {
            listBox.SelectedItem = value;
        }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public ListBox.SelectedObjectCollection SelectedItems
    {
        get
        {
            return listBox.SelectedItems;
        }
    }

    [DefaultValue(false)]
    [Browsable(true)]
    public bool Sorted
    {
        get
        {
            return listBox.Sorted;
        }
        set
        {
            listBox.Sorted = value;
        }
    }

    public SelectionListBox.SelectedIndexList LayoutInfo
    {
        get
        {
            return listBox.TrackedSelection;
        }
    }

    [Browsable(false)]
    [Obsolete]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Color ListForeColor
    {
        get
        {
            return listBox.LegacyForeColor;
        }
    }

    [Browsable(false)]
    [Obsolete]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Color ListBackColor
    {
        get
        {
            return listBox.LegacyBackColor;
        }
    }

    [Browsable(false)]
    [Obsolete]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public BorderStyle Border
    {
        get
        {
            return BorderStyle.None;
        }
    }

    /// <summary>
    /// The card account editor's (LedgerEditorControl) switch for a single-line frame round the
    /// list.
    /// </summary>
    public bool ShowBorder
    {
        get { return BorderStyle != BorderStyle.None; }
        set { BorderStyle = value ? BorderStyle.FixedSingle : BorderStyle.None; }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public int ContentHeight
    {
        // The height of all rows plus ScrollBarWidth; for example, 5 rows of 20 pixels give 100 +
        // ScrollBarWidth.
        get
        {
            return ScrollBarWidth + listBox.Items.Count * listBox.ItemHeight;
        }
    }

    /// <summary>
    /// Starts at -1 so that the first unforced UpdateScrollBar always runs.
    /// </summary>
    int lastTopIndex = -1;

    public ScrollableListBox()
    {
        InitializeComponent();
    }

    private void OnContainerLoad(object sender, EventArgs e)
    {
        UpdateScrollBar();
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public int ItemCount
    {
        get
        {
            return listBox.Items.Count;
        }
    }

    public bool ContainsItem(object item)
    {
        return listBox.Items.Contains(item);
    }

    /// <summary>
    /// Returns -1 when the item is absent.
    /// </summary>
    public int IndexOfItem(object item)
    {
        return listBox.Items.IndexOf(item);
    }

    /// <summary>
    /// Every change to the items forces the update, because TopIndex can stay the same while the
    /// count changes.
    /// </summary>
    public void AddItems(object[] items)
    {
        listBox.Items.AddRange(items);
        UpdateScrollBar(true);
    }

    /// <summary>
    /// A null list throws before anything is added.
    /// </summary>
    public void AddItems(List<string> items)
    {
        object[] a = items.ToArray();
        AddItems(a);
    }

    public void AddItem(object item)
    {
        listBox.Items.Add(item);
        UpdateScrollBar(true);
    }

    public void InsertItem(int index, object item)
    {
        listBox.Items.Insert(index, item);
        UpdateScrollBar(true);
    }

    public void RemoveItem(object item)
    {
        listBox.Items.Remove(item);
        UpdateScrollBar(true);
    }

    public void ClearItems()
    {
        listBox.ClearItems();
        UpdateScrollBar(true);
    }

    /// <summary>
    /// An index outside the list throws from RemoveAt before the scroll bar is touched.
    /// </summary>
    public void RemoveItemAt(int index)
    {
        listBox.Items.RemoveAt(index);
        UpdateScrollBar(true);
    }

    private void OnContainerSizeChanged(object sender, EventArgs e)
    {
        UpdateScrollBar(true);
    }

    /// <summary>
    /// Subscribers are notified before the bar is brought up to date.
    /// </summary>
    private void OnListSelectionChanged(object sender, EventArgs e)
    {
        SelectedIndexChanged?.Invoke(this, e);
        UpdateScrollBar();
    }

    private void OnListSelectedValueChanged(object sender, EventArgs e)
    {
        SelectedValueChanged?.Invoke(this, e);
    }

    private void OnListScrolled(object sender, EventArgs e)
    {
        UpdateScrollBar();
    }

    private void UpdateScrollBar(bool force = false)
    {
        // Skips the work when TopIndex has not moved since the last run, as with a selection
        // change that did not scroll.
        if (!force && listBox.TopIndex == lastTopIndex) {
            return;
        }

        lastTopIndex = listBox.TopIndex;

        // ScrollBarWidth is taken off the height before rows are counted. viewableItems may be
        // fractional, and inViewItems is the number of rows that do not fit.
        var itemsHeight = Height - ScrollBarWidth;
        double viewableItems = (double)itemsHeight / listBox.ItemHeight;
        double inViewItems = listBox.Items.Count - viewableItems;

        // When every row fits, the list takes the full width and the bar is hidden; lastTopIndex
        // has already been updated.
        if (inViewItems <= 0)
        {
            listBox.Width = Width;
            WindowButtonPainter.HideControl(scrollBar);
            return;
        }

        listBox.Width = Width - scrollBar.Width;
        WindowButtonPainter.RevealControl(scrollBar);

        var topIndex = 0;
        // A negative TopIndex is treated as 0.
        if (listBox.TopIndex > 0) {
            topIndex = listBox.TopIndex;
        }

        // For example, 130 usable pixels at 20 per row give 6.5 visible rows. With 10 items, 3.5
        // rows overflow, so LargeChange = Round(6.0) = 6 and Maximum = Round(3.5) = 4, since
        // Math.Round takes halves to even.
        scrollBar.LargeChange = (int) Math.Round(viewableItems - 0.5);
        scrollBar.Maximum = (int) Math.Round(inViewItems);
        scrollBar.Value = topIndex;
    }

    private void OnScrollBarScroll(object sender, ScrollEventArgs e)
    {
        // The bar's new value is used directly as the first visible row of the list.
        listBox.TopIndex = e.NewValue;
    }

    /// <summary>
    /// Re-raises the inner list's click through this control's OnClick, so handlers attached to the
    /// container fire. The key and mouse handlers below work the same way.
    /// </summary>
    private void OnListClick(object sender, EventArgs e)
    {
        OnClick(e);
    }

    private void OnListKeyPress(object sender, KeyPressEventArgs e)
    {
        OnKeyPress(e);
    }

    private void OnListKeyDown(object sender, KeyEventArgs e)
    {
        OnKeyDown(e);
    }

    private void OnListKeyUp(object sender, KeyEventArgs e)
    {
        OnKeyUp(e);
    }

    /// <summary>
    /// Mouse arguments are passed on unchanged. Their coordinates stay relative to the inner list,
    /// which sits at the container's origin.
    /// </summary>
    private void OnListMouseClick(object sender, MouseEventArgs e)
    {
        OnMouseClick(e);
    }

    private void OnListMouseDoubleClick(object sender, MouseEventArgs e)
    {
        OnMouseDoubleClick(e);
    }

    private void OnListMouseDown(object sender, MouseEventArgs e)
    {
        OnMouseDown(e);
    }

    private void OnListMouseEnter(object sender, EventArgs e)
    {
        OnMouseEnter(e);
    }

    private void OnListMouseHover(object sender, EventArgs e)
    {
        OnMouseHover(e);
    }

    private void OnListMouseLeave(object sender, EventArgs e)
    {
        OnMouseLeave(e);
    }

    private void OnListMouseMove(object sender, MouseEventArgs e)
    {
        OnMouseMove(e);
    }

    private void OnListMouseUp(object sender, MouseEventArgs e)
    {
        OnMouseUp(e);
    }
}
