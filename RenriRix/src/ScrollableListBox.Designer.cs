using System;
using System.ComponentModel;
using System.Windows.Forms;

internal partial class ScrollableListBox
{
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        scrollBar = new VerticalScrollBar();
        listBox = new SelectionListBox();
        this.SuspendLayout();

        // scrollBar
        scrollBar.Dock = DockStyle.Right;
        scrollBar.Location = new System.Drawing.Point(261, 0);
        scrollBar.Name = "verticalScrollBar";
        scrollBar.Size = new System.Drawing.Size(18, 150);
        scrollBar.TabIndex = 1;
        scrollBar.Scroll += new ScrollEventHandler(OnScrollBarScroll);

        // listBox
        listBox.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left | AnchorStyles.Right);
        listBox.BorderStyle = BorderStyle.FixedSingle;
        listBox.FormattingEnabled = true;
        listBox.IntegralHeight = false;
        listBox.ItemHeight = 20;
        listBox.Location = new System.Drawing.Point(0, 0);
        listBox.Name = "customListBox1";
        listBox.Size = new System.Drawing.Size(260, 150);
        listBox.TabIndex = 0;
        listBox.SelectionChanged += new EventHandler(OnListSelectionChanged);
        listBox.Scrolled += new EventHandler(OnListScrolled);
        listBox.Click += new EventHandler(OnListClick);
        listBox.MouseClick += new MouseEventHandler(OnListMouseClick);
        listBox.SelectedValueChanged += new EventHandler(OnListSelectedValueChanged);
        listBox.KeyDown += new KeyEventHandler(OnListKeyDown);
        listBox.KeyPress += new KeyPressEventHandler(OnListKeyPress);
        listBox.KeyUp += new KeyEventHandler(OnListKeyUp);
        listBox.MouseDoubleClick += new MouseEventHandler(OnListMouseDoubleClick);
        listBox.MouseDown += new MouseEventHandler(OnListMouseDown);
        listBox.MouseEnter += new EventHandler(OnListMouseEnter);
        listBox.MouseLeave += new EventHandler(OnListMouseLeave);
        listBox.MouseHover += new EventHandler(OnListMouseHover);
        listBox.MouseMove += new MouseEventHandler(OnListMouseMove);
        listBox.MouseUp += new MouseEventHandler(OnListMouseUp);

        // ScrollableListBox
        Controls.Add(scrollBar);
        Controls.Add(listBox);
        Name = "cusContainer";
        Size = new System.Drawing.Size(279, 150);
        Load += new EventHandler(OnContainerLoad);
        SizeChanged += new EventHandler(OnContainerSizeChanged);

        ResumeLayout(false);
    }

    public static readonly int ScrollBarWidth = ScrollingContainer.ScrollBarWidth;

    private IContainer components;
    private VerticalScrollBar scrollBar;
    private SelectionListBox listBox;
}
