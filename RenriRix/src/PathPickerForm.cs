/// <summary>
/// Two popups built on DialogBase. PathPickerForm shows a string passed in through PathText and
/// fills a sorted list with the stored profiles. On accept, it adds that string to the tags of the
/// job held as the list's DataSource, asks GroupNavigator to select it, and closes with OK.
/// SelectionListControl draws its own list of Entry objects: Paint lays out each entry's Bounds
/// from top to bottom, then grows and moves the control to fit inside its parent. MouseMove and
/// MouseDown hit-test against those Bounds, so an entry can be hovered or picked only after a paint
/// has run.
/// </summary>
internal class PathPickerForm : DialogBase {
    /// <summary>
    /// Null until PathText is set; BtnAccept_Click reads it as the value to add and select.
    /// </summary>
    private string pathText;
    private System.ComponentModel.IContainer components;

    private ContentPanel contentPanel;
    private ThemedLabel noteLabel;
    private ThemedLabel deleteLabel;
    private ThemedLabel newValueLabel;
    private ListBoxControl jobList;
    private ThemedLabel showLabel;
    private ThemedLabel simulatorLabel;
    private ThemedLabel newValueIsLabel;
    private ThemedLabel equalsLabel;
    private ThemedButton btnCancel;
    private ThemedLabel valueLabel;
    private ThemedLabel deleteQuestionLabel;
    private ThemedButton btnEnterNew;
    private ThemedButton btnAccept;

    /// <summary>
    /// Write-only. It needs valueLabel, which the constructor creates, so set it after
    /// construction.
    /// </summary>
    public string PathText {
        set {
            pathText = value;
            valueLabel.Text = pathText;
        }
    }

    private readonly AppContext context = AppContext.Instance;

    public PathPickerForm()
    {
        InitializeComponent();
    }

    private void PathPickerForm_Load(object sender, System.EventArgs e)
    {
        // Skips loading at design time, so the designer never reads runtime storage.
        if (this.DesignMode)
            return;
        jobList.ClearItems();
        foreach (JobItem item in context.Storage.Profiles)
        {
            jobList.AddItem(item);
        }
        // Assigned after the items are added. BtnAccept_Click casts DataSource back to JobItem, so
        // Preferences must be a JobItem or that cast throws.
        jobList.DataSource = context.Simulation.Preferences;
    }

    private void BtnAccept_Click(object sender, System.EventArgs e)
    {
        // Reads the job back from DataSource, not from the user's pick in the list.
        JobItem job = (JobItem)jobList.DataSource;
        // If PathText was never set, null is what gets added.
        job.Tags.Add(pathText);
        GroupNavigator.TrySelectGroup(pathText);
        CloseWithResult(System.Windows.Forms.DialogResult.OK);
    }

    private void BtnCancel_Click(object sender, System.EventArgs e)
    {
        // Selects the fixed name "a" rather than pathText and closes with OK, like accept, but
        // adds no tag.
        GroupNavigator.TrySelectGroup("a");
        CloseWithResult(System.Windows.Forms.DialogResult.OK);
    }

    private void BtnEnterNew_Click(object sender, System.EventArgs e)
    {
        BOB();
    }

    private void PathPickerForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        // Only F1 is handled here; other keys keep their normal processing.
        if (e.KeyCode != System.Windows.Forms.Keys.F1)
            return;

        BOB();
        // Marked handled after BOB() so F1 goes no further.
        e.Handled = true;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        contentPanel = new ContentPanel();
        noteLabel = new ThemedLabel();
        deleteLabel = new ThemedLabel();
        newValueLabel = new ThemedLabel();
        jobList = new ListBoxControl();
        showLabel = new ThemedLabel();
        simulatorLabel = new ThemedLabel();
        newValueIsLabel = new ThemedLabel();
        equalsLabel = new ThemedLabel();
        btnCancel = new ThemedButton();
        valueLabel = new ThemedLabel();
        deleteQuestionLabel = new ThemedLabel();
        btnEnterNew = new ThemedButton();
        btnAccept = new ThemedButton();
        contentPanel.SuspendLayout();
        this.SuspendLayout();
        contentPanel.AutoSize = true;
        contentPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        contentPanel.Controls.Add(noteLabel);
        contentPanel.Controls.Add(deleteLabel);
        contentPanel.Controls.Add(newValueLabel);
        contentPanel.Controls.Add(jobList);
        contentPanel.Controls.Add(showLabel);
        contentPanel.Controls.Add(simulatorLabel);
        contentPanel.Controls.Add(newValueIsLabel);
        contentPanel.Controls.Add(equalsLabel);
        contentPanel.Controls.Add(btnCancel);
        contentPanel.Controls.Add(valueLabel);
        contentPanel.Controls.Add(deleteQuestionLabel);
        contentPanel.Controls.Add(btnEnterNew);
        contentPanel.Controls.Add(btnAccept);
        contentPanel.Location = new System.Drawing.Point(3, 35);
        contentPanel.Margin = new System.Windows.Forms.Padding(3, 3, 15, 35);
        contentPanel.Name = "tableLayoutPanel1";
        contentPanel.Size = new System.Drawing.Size(649, 790);
        contentPanel.TabIndex = 0;
        noteLabel.Location = new System.Drawing.Point(339, 1094);
        noteLabel.Name = "label6";
        noteLabel.Size = new System.Drawing.Size(294, 64);
        noteLabel.TabIndex = 11;
        noteLabel.Text = "Hinweis:\r\nMein neuer Wert soll aber komplett gelöscht und nicht durch <Kein Wert im Simulator gesetzt> \r\nersetzt werden\r\n";
        deleteLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        deleteLabel.Location = new System.Drawing.Point(0, 483);
        deleteLabel.Name = "label5";
        deleteLabel.Size = new System.Drawing.Size(226, 111);
        deleteLabel.TabIndex = 8;
        deleteLabel.Text = "Löschen";
        newValueLabel.Location = new System.Drawing.Point(35, 606);
        newValueLabel.Name = "label4";
        newValueLabel.Size = new System.Drawing.Size(260, 30);
        newValueLabel.TabIndex = 7;
        newValueLabel.Text = "Neuer Wert aus der Liste:";
        jobList.Sorted = true;
        jobList.Location = new System.Drawing.Point(339, 647);
        jobList.Name = "comboList1";
        jobList.Size = new System.Drawing.Size(291, 23);
        jobList.TabIndex = 0;
        showLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        showLabel.Location = new System.Drawing.Point(0, 147);
        showLabel.Name = "label3";
        showLabel.Size = new System.Drawing.Size(226, 111);
        showLabel.TabIndex = 5;
        showLabel.Text = "Anzeigen";
        simulatorLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        simulatorLabel.Location = new System.Drawing.Point(0, 819);
        simulatorLabel.Name = "label2";
        simulatorLabel.Size = new System.Drawing.Size(226, 111);
        simulatorLabel.TabIndex = 3;
        simulatorLabel.Text = "Im Simulator";
        newValueIsLabel.Location = new System.Drawing.Point(339, 819);
        newValueIsLabel.Name = "label1";
        newValueIsLabel.Size = new System.Drawing.Size(294, 111);
        newValueIsLabel.TabIndex = 2;
        newValueIsLabel.Text = "Mein neuer Wert ist";
        equalsLabel.Location = new System.Drawing.Point(0, 283);
        equalsLabel.Name = "label7";
        equalsLabel.Size = new System.Drawing.Size(29, 67);
        equalsLabel.TabIndex = 13;
        equalsLabel.Text = "=";
        btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        btnCancel.Location = new System.Drawing.Point(14, 14);
        btnCancel.Name = "btnAnnulieren";
        btnCancel.Size = new System.Drawing.Size(291, 92);
        btnCancel.TabIndex = 1;
        btnCancel.Text = "Attribut hinzufügen";
        btnCancel.UseVisualStyleBackColor = true;
        btnCancel.Click += new System.EventHandler(BtnCancel_Click);
        valueLabel.Font = new System.Drawing.Font("DejaVu Sans Mono", 17.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        valueLabel.Location = new System.Drawing.Point(0, 258);
        valueLabel.Name = "lbl_ZeigeWert";
        valueLabel.Size = new System.Drawing.Size(796, 125);
        valueLabel.TabIndex = 1;
        deleteQuestionLabel.Location = new System.Drawing.Point(0, 0);
        deleteQuestionLabel.Name = "label8";
        deleteQuestionLabel.Size = new System.Drawing.Size(680, 125);
        deleteQuestionLabel.TabIndex = 9;
        deleteQuestionLabel.Text = "wird was gelöscht?";
        btnEnterNew.DialogResult = System.Windows.Forms.DialogResult.OK;
        btnEnterNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        btnEnterNew.Font = new System.Drawing.Font("Lucida Bright", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        btnEnterNew.Location = new System.Drawing.Point(14, 339);
        btnEnterNew.Name = "btnZieleneuen";
        btnEnterNew.Size = new System.Drawing.Size(261, 154);
        btnEnterNew.TabIndex = 3;
        btnEnterNew.Text = "Einen neuen Wert eingeben\r\nund anzeigen";
        btnEnterNew.UseVisualStyleBackColor = true;
        btnEnterNew.Click += new System.EventHandler(BtnEnterNew_Click);
        btnAccept.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        btnAccept.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        btnAccept.Location = new System.Drawing.Point(0, 696);
        btnAccept.Name = "btnAnnehmen";
        btnAccept.Size = new System.Drawing.Size(88, 92);
        btnAccept.TabIndex = 1;
        btnAccept.Text = "Senden";
        btnAccept.UseVisualStyleBackColor = true;
        btnAccept.Click += new System.EventHandler(BtnAccept_Click);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        AutoSize = true;
        AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.Controls.Add(contentPanel);
        HandlesKeys = true;
        HeaderText = "";
        Name = "PathPickerForm";
        this.Size = new System.Drawing.Size(719, 908);
        Text = "Attribut setzen";
        Load += new System.EventHandler(PathPickerForm_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(PathPickerForm_KeyDown);
        contentPanel.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

}
internal class SelectionListControl : DialogBase {
    /// <summary>
    /// Widest entry text measured so far. It only grows and is never reset, so each entry's Bounds
    /// takes the widest width seen up to that point.
    /// </summary>
    private float maxTextWidth;
    private System.Collections.Generic.List<SelectionListControl.Entry> entries;
    /// <summary>
    /// Set by MouseDown just before closing; stays null if the popup closes any other way.
    /// </summary>
    private SelectionListControl.Entry selectedEntry;
    private System.ComponentModel.IContainer components;

    public System.Collections.Generic.List<SelectionListControl.Entry> Entries {
        get {
            return entries;
        }
        set {
            entries = value;
        }
    }

    public SelectionListControl.Entry SelectedEntry {
        get {
            return selectedEntry;
        }
        set {
            selectedEntry = value;
        }
    }

    /// <summary>
    /// Used as the text colour of entries that are not selectable; setting it repaints the control.
    /// </summary>
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DefaultValue(typeof(System.Drawing.Color), "Gray")]
    public System.Drawing.Color NormalColor {
        get {
            return normalColor;
        }
        set {
            normalColor = value;
            this.Invalidate();
        }
    }

    /// <summary>
    /// Unlike NormalColor, setting this does not repaint; the new colour appears at the next draw.
    /// </summary>
    [System.ComponentModel.DefaultValue(typeof(System.Drawing.Color), "Gray")]
    [System.ComponentModel.Browsable(true)]
    public System.Drawing.Color SelectedColor {
        get {
            return selectedColor;
        }
        set {
            selectedColor = value;
        }
    }

    private static readonly int ItemPadding = 1;
    private System.Drawing.Color normalColor = System.Drawing.Color.Gray;
    private System.Drawing.Color selectedColor = System.Drawing.Color.Gray;

    public SelectionListControl()
    {
        InitializeComponent();
    }

    private void SelectionListControl_Load(object sender, System.EventArgs e)
    {
        if (this.DesignMode)
            return;
        // Set at load, not in the constructor, and skipped in design mode.
        closeOnBlur = true;
    }

    private void SelectionListControl_Paint(object sender,
      System.Windows.Forms.PaintEventArgs e)
    {
        System.Drawing.Pen pen = FontFactory.GetSharedPen(ForeColor,1.5F,System.Drawing.Drawing2D.DashStyle.Solid);
        float y = ItemPadding;

        foreach (SelectionListControl.Entry entry in Entries)
        {
            System.Drawing.SizeF size = e.Graphics.MeasureString(entry.Text, this.Font);
            if (size.Width > maxTextWidth)
            {
                maxTextWidth = size.Width;
            }
            // Each box is text height + 2 tall, but y advances by height + 1. With a height of 13,
            // a box is 15 tall and the next starts 14 lower, so neighbours overlap by one pixel
            // and FindEntryAt gives the upper one.
            entry.Bounds = new System.Drawing.RectangleF(ItemPadding, y, maxTextWidth,
              size.Height + ItemPadding * 2);
            y += size.Height + ItemPadding * 1;

            DrawEntry(e.Graphics, entry);

            // Compared by reference, so no separator is drawn after the last entry even when it is
            // flagged.
            if (entry.HasSeparatorAfter && entry != System.Linq.Enumerable.Last<SelectionListControl.Entry>(Entries))
            {
                // Drawn from y+3 at the left edge to y+1 at the right edge; the next entry then
                // starts 4 pixels lower.
                e.Graphics.DrawLine(pen, 0F, y + 3, Width, y + 1);
                y += 4.0F;
            }
        }

        // A widest text of 100 gives a needed width of 100 + 5 + 3 = 108. The control only grows
        // and never shrinks.
        float neededWidth = maxTextWidth + ItemPadding * 5 + 3.0F;
        if (Width < neededWidth)
            Width = (int)neededWidth;

        // With a final y of 60, the control needs a height of 62.
        float neededHeight = y + ItemPadding + 1.0F;
        if (Height < neededHeight)
            Height = (int)neededHeight;

        if (Parent == null)
            return;

        // With Top 500, Height 120 and a parent 560 tall, the overflow is 60, so Top becomes 440.
        // Max keeps Top at 0 or more when the control is taller than its parent.
        int overflowBottom = Top + Height - Parent.Height;
        if (overflowBottom > 0)
            Top = System.Math.Max(Top - overflowBottom, 0);

        int overflowRight = Left + Width - Parent.Width;
        if (overflowRight > 0)
            Left = System.Math.Max(Left - overflowRight, 0);
    }

    private void SelectionListControl_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        SelectionListControl.Entry hovered = FindEntryAt(e.Location);
        if (hovered == null)
            return;

        // Hovering a disabled entry or the current one changes nothing, so the previous highlight
        // stays.
        if (hovered.IsHighlighted || !hovered.IsSelectable)
            return;

        // Draws straight onto the control instead of invalidating it, so only the two affected
        // rows are repainted.
        using (System.Drawing.Graphics graphics = CreateGraphics())
        {
            foreach (SelectionListControl.Entry entry in Entries)
            {
                // Clears every old highlight first, so at most one entry stays highlighted.
                if (entry.IsHighlighted)
                {
                    entry.IsHighlighted = false;
                    DrawEntry(graphics, entry);
                }
            }

            hovered.IsHighlighted = true;
            DrawEntry(graphics, hovered);
        }
    }

    /// <summary>
    /// Returns the first entry in list order whose Bounds contain the point, or null. Bounds are
    /// empty until Paint sets them.
    /// </summary>
    private SelectionListControl.Entry FindEntryAt(System.Drawing.Point location)
    {
        foreach (SelectionListControl.Entry entry in Entries)
        {
            if (entry.Bounds.Contains(location))
                return entry;
        }
        return null;
    }

    private void DrawEntry(System.Drawing.Graphics graphics, SelectionListControl.Entry entry)
    {
        // Selectable entries use ForeColor; the others use NormalColor.
        System.Drawing.Color textColor = entry.IsSelectable ? this.ForeColor : normalColor;
        System.Drawing.SolidBrush textBrush = FontFactory.GetSharedBrush(textColor);

        System.Drawing.Color backColor = entry.IsHighlighted ? SelectedColor : BackColor;
        System.Drawing.SolidBrush backBrush = FontFactory.GetSharedBrush(backColor);

        // Centres the text vertically in its box; horizontal alignment keeps the StringFormat
        // default.
        System.Drawing.StringFormat format = new System.Drawing.StringFormat();
        format.LineAlignment = System.Drawing.StringAlignment.Center;

        // Filling the box first erases an old highlight before the text is redrawn.
        graphics.FillRectangle(backBrush, entry.Bounds);
        graphics.DrawString(entry.Text, Font, textBrush, entry.Bounds, format);
    }

    private void SelectionListControl_MouseDown(object sender,
      System.Windows.Forms.MouseEventArgs e)
    {
        SelectionListControl.Entry clicked = FindEntryAt(e.Location);

        // Clicks on empty space or on disabled entries leave the popup open.
        if (clicked == null || !clicked.IsSelectable)
            return;

        SelectedEntry = clicked;
        CloseWithResult(System.Windows.Forms.DialogResult.OK);
    }

    private void SelectionListControl_KeyDown(object sender,
      System.Windows.Forms.KeyEventArgs e)
    {
        // Only Escape is handled here; it calls BOB() and marks the key handled.
        if (e.KeyCode != System.Windows.Forms.Keys.Escape)
            return;

        BOB();
        e.Handled = true;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.SuspendLayout();
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        HandlesKeys = true;
        HeaderText = "";
        this.Name = "ContextMenu";
        ShowCaption = false;
        this.Size = new System.Drawing.Size(128, 96);
        Load
          += new System.EventHandler(SelectionListControl_Load);
        this.Paint
          += new System.Windows.Forms.PaintEventHandler(SelectionListControl_Paint);
        this.KeyDown
          += new System.Windows.Forms.KeyEventHandler(SelectionListControl_KeyDown);
        this.MouseDown
          += new System.Windows.Forms.MouseEventHandler(SelectionListControl_MouseDown);
        this.MouseMove
          += new System.Windows.Forms.MouseEventHandler(SelectionListControl_MouseMove);
        this.ResumeLayout(false);
    }

    /// <summary>
    /// One row of the list; the caller fills Text, Tag, Category and flags, and Paint writes
    /// Bounds.
    /// </summary>
    public class Entry {
        private SelectionListControl.EntryKind category;
        private string text;
        private object tag;
        private bool isSelectable;
        private bool hasSeparatorAfter;
        private System.Drawing.RectangleF bounds;
        private bool isHighlighted;

        public SelectionListControl.EntryKind Category {
            get {
                return category;
            }
            set {
                category = value;
            }
        }

        public string Text {
            get {
                return text;
            }
            set {
                text = value;
            }
        }

        public object Tag {
            get {
                return tag;
            }
            set {
                tag = value;
            }
        }

        public bool IsSelectable {
            get {
                return isSelectable;
            }
            set {
                isSelectable = value;
            }
        }

        public bool HasSeparatorAfter {
            get {
                return hasSeparatorAfter;
            }
            set {
                hasSeparatorAfter = value;
            }
        }

        public System.Drawing.RectangleF Bounds {
            get {
                return bounds;
            }
            set {
                bounds = value;
            }
        }

        public bool IsHighlighted {
            get {
                return isHighlighted;
            }
            set {
                isHighlighted = value;
            }
        }

        /// <summary>
        /// New entries are selectable unless a caller turns this off.
        /// </summary>
        public Entry()
        {
            isSelectable = true;
        }
    }
    /// <summary>
    /// Stored in Entry.Category; drawing and hit-testing do not look at it.
    /// </summary>
    public enum EntryKind {
        Kind0,
        Kind1,
        Kind2,
        Kind3,
        Kind4,
        Kind5,
        Kind6,
        Kind7,
        Kind8,
        Kind9,
        Kind10,
        Kind11,
        Kind12,
        Kind13,
        Kind14,
        Kind15,
        Kind16,
        Kind17,
        Kind18,
        Kind19,
        Kind20,
        Kind21,
        Kind22,
        Kind23,
        Kind24,
        Kind25,
        Kind26,
        Kind27,
        Kind28,
        Kind29,
        Kind30,
        Kind31,
        Kind32,
        Kind33
    }
}
