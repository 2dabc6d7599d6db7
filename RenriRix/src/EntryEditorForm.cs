/*
 * Two modal dialogs built on DialogBase that read and change the shared AppContext storage.
 * EntryEditorForm fills its name box and position control on Load, either from an existing
 * NamedLocation or from Endpoint, and on OK copies the controls back into that entry. It adds the
 * entry to the stored display-settings entries only when this dialog created it. ItemPickerForm
 * shows one button per stored item in a grid that ShowItems rebuilds, and it closes with
 * SelectedItem set to the clicked item, or to null through its none button. Endpoint is read only
 * in Load, so it has to be set before the editor is shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

internal class EntryEditorForm : DialogBase
{
    /// <summary>
    /// Null until a caller supplies an entry or OK creates one. After OK it holds the saved entry,
    /// whether it was edited or new.
    /// </summary>
    private NamedLocation entry;
    /// <summary>
    /// Starting position for a new entry. It is not read when Entry is set.
    /// </summary>
    private SphericalGeoMath.GeoPoint endpoint;
    private IContainer components;
    private ContentPanel contentPanel;
    private ThemedButton cancelButton;
    private ThemedButton okButton;
    private ThemedLabel positionLabel;
    private ThemedLabel hintLabel;
    private FilteredTextBox nameTextBox;
    private ThemedLabel nameLabel;
    private TimeDisplayControl positionControl;
    public NamedLocation Entry
    {
        get
        {
            return entry;
        }
        set
        {
            entry = value;
        }
    }
    public SphericalGeoMath.GeoPoint Endpoint
    {
        get
        {
            return endpoint;
        }
        set
        {
            endpoint = value;
        }
    }
    /// <summary>
    /// Shared instance whose storage receives entries created by this dialog.
    /// </summary>
    private readonly AppContext appContext = AppContext.Instance;
    public EntryEditorForm()
    {
        InitializeComponent();
    }
    private void EntryEditorForm_Load(object sender, EventArgs e)
    {
        // The designer supplies no entry or endpoint, so the fields are left unfilled there.
        if (DesignMode)
        {
            return;
        }
        // A non-null Entry means editing that entry. Otherwise a new one is started at Endpoint.
        if (Entry != null)
        {
            nameTextBox.Text = Entry.Name;
            // The position control works on a GeoPoint, so one is built from the entry's Ev and bD
            // values.
            positionControl.CurrentValue = new SphericalGeoMath.GeoPoint(Entry.Ev, Entry.bD);
            // The OK caption differs between editing an entry and adding one.
            okButton.Text = Module1.wp<string>(3716025592u);
        }
        else
        {
            positionControl.CurrentValue = new SphericalGeoMath.GeoPoint(Endpoint.Latitude, Endpoint.Longitude);
            okButton.Text = Module1.wr<string>(2628728033u);
        }
    }
    private void okButton_Click(object sender, EventArgs e)
    {
        // The flag is reassigned only when this click creates the entry, and the storage step
        // below tests it.
        bool isNew = Module1.ws<int>(458507554u) != 0;
        // A new entry is created here, before the fields are copied into it.
        if (Entry == null)
        {
            Entry = new NamedLocation();
            isNew = Module1.wr<int>(3293658459u) != 0;
        }
        // The control's value is read once, so both coordinates come from the same GeoPoint.
        SphericalGeoMath.GeoPoint position = positionControl.CurrentValue;
        Entry.Name = nameTextBox.Text;
        Entry.Ev = position.Latitude;
        Entry.bD = position.Longitude;
        // Only a newly created entry is added to storage. An edited entry is changed in place, so
        // it is never added twice.
        if (isNew)
        {
            appContext.Storage.DisplaySettings.Entries.Add(Entry);
        }
        // Storage has already been updated when the dialog closes here.
        CloseWithResult((DialogResult)Module1.ws<int>(3943356771u));
    }
    private void cancelButton_Click(object sender, EventArgs e)
    {
        // Cancel changes neither Entry nor storage before calling BOB.
        BOB();
    }
    private void EntryEditorForm_KeyDown(object sender, KeyEventArgs e)
    {
        Keys keyCode = e.KeyCode;
        // One key confirms and another cancels. Both are marked handled; every other key passes
        // through untouched.
        if ((int)keyCode != Module1.xf<int>(1168351085u))
        {
            if ((int)keyCode != Module1.xf<int>(872087219u))
            {
                return;
            }
        }
        else
        {
            // PerformClick runs okButton_Click, so the key takes the same save path as clicking
            // OK.
            okButton.PerformClick();
            e.Handled = Module1.wp<int>(2385525470u) != 0;
            return;
        }
        // Reached only for the second key, which takes the same BOB path as the cancel button.
        BOB();
        e.Handled = Module1.xa<int>(2025745891u) != 0;
    }
    /// <summary>
    /// The component container is disposed only on an explicit dispose, not from a finalizer, and
    /// only if it exists.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Builds the child controls inside contentPanel and wires Load, KeyDown and both Click
    /// handlers. Layout is suspended during setup and resumed once at the end, so controls are not
    /// laid out one by one.
    /// </summary>
    private void InitializeComponent()
    {
        contentPanel = new ContentPanel();
        positionControl = new TimeDisplayControl();
        nameTextBox = new FilteredTextBox();
        nameLabel = new ThemedLabel();
        positionLabel = new ThemedLabel();
        hintLabel = new ThemedLabel();
        cancelButton = new ThemedButton();
        okButton = new ThemedButton();
        contentPanel.SuspendLayout();
        SuspendLayout();
        contentPanel.AutoSize = Module1.xa<int>(2025745891u) != 0;
        contentPanel.AutoSizeMode = (AutoSizeMode)Module1.wp<int>(3761960705u);
        contentPanel.Controls.Add(positionControl);
        contentPanel.Controls.Add(nameTextBox);
        contentPanel.Controls.Add(nameLabel);
        contentPanel.Controls.Add(positionLabel);
        contentPanel.Controls.Add(hintLabel);
        contentPanel.Controls.Add(cancelButton);
        contentPanel.Controls.Add(okButton);
        contentPanel.Location = new Point(Module1.ws<int>(1683136563u), Module1.ws<int>(3889389932u));
        contentPanel.Margin = new Padding(Module1.wr<int>(2526492409u), Module1.wp<int>(1931967580u), Module1.wp<int>(2566948626u), Module1.xa<int>(2508258927u));
        contentPanel.Name = Module1.xa<string>(500454565u);
        contentPanel.Size = new Size(Module1.wr<int>(3858106930u), Module1.xf<int>(2593520256u));
        contentPanel.TabIndex = Module1.xa<int>(3512918019u);
        positionControl.AutoSize = Module1.wr<int>(3293658459u) != 0;
        positionControl.AutoSizeMode = (AutoSizeMode)Module1.xf<int>(887652438u);
        positionControl.BackColor = Color.Black;
        positionControl.SecondsPrecision = Module1.wr<int>(452237614u);
        positionControl.Font = new Font(Module1.xa<string>(1198659273u), Module1.wr<float>(2031315259u), (FontStyle)Module1.xf<int>(887652438u), (GraphicsUnit)Module1.wp<int>(1931967580u), (byte)Module1.wp<int>(3761960705u));
        positionControl.ForeColor = Color.White;
        positionControl.Location = new Point(Module1.wp<int>(28345710u), Module1.xa<int>(3787018685u));
        positionControl.Margin = new Padding(Module1.ws<int>(1607521439u));
        positionControl.Name = Module1.wr<string>(1861561983u);
        positionControl.Size = new Size(Module1.xa<int>(3273974930u), Module1.wr<int>(2411424471u));
        positionControl.TabIndex = Module1.wp<int>(2232758583u);
        nameTextBox.Location = new Point(Module1.xa<int>(4031055571u), Module1.xa<int>(3702629010u));
        nameTextBox.Name = Module1.wp<string>(2899621390u);
        nameTextBox.Padding = new Padding(Module1.wp<int>(2385525470u));
        nameTextBox.Size = new Size(Module1.wp<int>(3963875856u), Module1.xa<int>(3512918019u));
        nameTextBox.TabIndex = Module1.xa<int>(3702629010u);
        nameLabel.Location = new Point(Module1.xa<int>(3702629010u), Module1.ws<int>(458507554u));
        nameLabel.Name = Module1.xa<string>(1381090962u);
        nameLabel.Size = new Size(Module1.xf<int>(3577919321u), Module1.xa<int>(3512918019u));
        nameLabel.TabIndex = Module1.xa<int>(864996072u);
        nameLabel.Text = Module1.xa<string>(2343586167u);
        nameLabel.TextAlign = (ContentAlignment)Module1.xf<int>(2094934617u);
        positionLabel.Location = new Point(Module1.wr<int>(4136959822u), Module1.wr<int>(2411424471u));
        positionLabel.Name = Module1.xf<string>(1598387519u);
        positionLabel.Size = new Size(Module1.wp<int>(28345710u), Module1.xf<int>(1542428009u));
        positionLabel.TabIndex = Module1.wp<int>(54359443u);
        positionLabel.Text = Module1.wp<string>(482050247u);
        positionLabel.TextAlign = (ContentAlignment)Module1.wp<int>(208447598u);
        hintLabel.Location = new Point(Module1.ws<int>(458507554u), Module1.wr<int>(2219625989u));
        hintLabel.Name = Module1.wr<string>(787529513u);
        hintLabel.Size = new Size(Module1.ws<int>(1254146355u), Module1.xf<int>(1542428009u));
        hintLabel.TabIndex = Module1.wp<int>(1959632898u);
        hintLabel.Text = Module1.xf<string>(3608702666u);
        hintLabel.TextAlign = (ContentAlignment)Module1.ws<int>(1683136563u);
        cancelButton.DialogResult = (DialogResult)Module1.ws<int>(420699992u);
        cancelButton.FlatStyle = FlatStyle.Flat;
        cancelButton.Font = new Font(Module1.wp<string>(2525120332u), Module1.xf<float>(3462852071u), (FontStyle)Module1.ws<int>(458507554u), (GraphicsUnit)Module1.wp<int>(1931967580u), (byte)Module1.xa<int>(3702629010u));
        cancelButton.Location = new Point(Module1.xa<int>(2848711000u), Module1.wp<int>(577133624u));
        cancelButton.Name = Module1.xa<string>(4111790676u);
        cancelButton.Size = new Size(Module1.wr<int>(1516374181u), Module1.xf<int>(3377813701u));
        cancelButton.TabIndex = Module1.xa<int>(288298111u);
        cancelButton.Text = Module1.wp<string>(1475240826u);
        cancelButton.UseVisualStyleBackColor = Module1.xf<int>(2291145673u) != 0;
        cancelButton.Click += cancelButton_Click;
        okButton.FlatStyle = (FlatStyle)Module1.ws<int>(458507554u);
        okButton.Font = new Font(Module1.wr<string>(1417873065u), Module1.wr<float>(3419189653u), (FontStyle)Module1.ws<int>(3943356771u), (GraphicsUnit)Module1.xf<int>(3096000459u), (byte)Module1.ws<int>(458507554u));
        okButton.Location = new Point(Module1.xa<int>(3702629010u), Module1.xf<int>(3318345831u));
        okButton.Name = Module1.wr<string>(480663093u);
        okButton.Size = new Size(Module1.xf<int>(3959208520u), Module1.xa<int>(2740496311u));
        okButton.TabIndex = Module1.wp<int>(1931967580u);
        okButton.UseVisualStyleBackColor = Module1.xa<int>(2025745891u) != 0;
        okButton.Click += okButton_Click;
        AutoScaleMode = (AutoScaleMode)Module1.wp<int>(3761960705u);
        AutoSize = Module1.wp<int>(2385525470u) != 0;
        AutoSizeMode = (AutoSizeMode)Module1.wp<int>(3761960705u);
        Controls.Add(contentPanel);
        HandlesKeys = Module1.xa<int>(2025745891u) != 0;
        HeaderText = Module1.xa<string>(3456097442u);
        Name = Module1.wp<string>(2430301935u);
        Size = new Size(Module1.wr<int>(1642044765u), Module1.xf<int>(478498364u));
        Text = Module1.wp<string>(4260295060u);
        Load += EntryEditorForm_Load;
        KeyDown += EntryEditorForm_KeyDown;
        contentPanel.ResumeLayout(Module1.ws<int>(458507554u) != 0);
        contentPanel.PerformLayout();
        ResumeLayout(Module1.xa<int>(3702629010u) != 0);
        PerformLayout();
    }
}
internal class ItemPickerForm : DialogBase
{
    /// <summary>
    /// Set only by the item and none buttons. Cancelling leaves whatever value it already held.
    /// </summary>
    private EntryBase selectedItem;
    private IContainer components;
    private ThemedButton noneButton;
    private TableLayoutPanel layoutPanel;
    private TableLayoutPanel itemsPanel;
    private ThemedButton cancelButton;
    public EntryBase SelectedItem
    {
        get
        {
            return selectedItem;
        }
        private set
        {
            selectedItem = value;
        }
    }
    /// <summary>
    /// Read only on Load, to decide whether the none button can be used.
    /// </summary>
    private readonly ServiceClient serviceClient = ServiceClient.GetInstance();
    private readonly AppContext appContext = AppContext.Instance;
    public ItemPickerForm()
    {
        InitializeComponent();
    }
    /// <summary>
    /// The grid is built here rather than in the constructor, so items added to storage later
    /// appear on the next call.
    /// </summary>
    public void ShowItems()
    {
        BuildItemButtons();
    }
    /// <summary>
    /// Rebuilds the whole grid from the stored list, so stale buttons, columns and rows from an
    /// earlier call never remain.
    /// </summary>
    private void BuildItemButtons()
    {
        // The form stays hidden while the grid is rebuilt and is shown again only after it has
        // been re-centred.
        Visible = Module1.wp<int>(3761960705u) != 0;
        itemsPanel.Controls.Clear();
        itemsPanel.ColumnStyles.Clear();
        itemsPanel.RowStyles.Clear();
        // The column count grows with the item count, is capped at a maximum, and is raised to a
        // minimum so the grid never has zero columns.
        int columnCount = (int)Math.Ceiling(appContext.Storage.Items.Count / Module1.xf<double>(3002058366u));
        columnCount = Math.Min(columnCount, Module1.wr<int>(1836624256u));
        if (columnCount < Module1.xf<int>(3254970360u))
        {
            columnCount = Module1.wp<int>(101974455u);
        }
        itemsPanel.ColumnCount = columnCount;
        // Items beyond this cap get no button. For example, with 7 items under the cap and 3
        // columns, rowCount is ceil(7/3) = 3 and the last row holds one button.
        int maxItems = columnCount * Module1.wp<int>(1841256002u);
        int rowCount = (int)Math.Ceiling(Math.Min(appContext.Storage.Items.Count, maxItems) / (double)columnCount);
        itemsPanel.RowCount = rowCount;
        ThemedButton firstButton = null;
        // The index runs across columns and then rows, so storage order becomes row-major order in
        // the grid.
        int index = Module1.wr<int>(4136959822u);
        for (int row = Module1.ws<int>(458507554u); row < rowCount; row += Module1.wr<int>(3293658459u))
        {
            // Each row gets an equal share of a fixed total. With no items rowCount is 0 and this
            // loop never runs, so nothing is divided by zero.
            itemsPanel.RowStyles.Add(new RowStyle((SizeType)Module1.wp<int>(101974455u), Module1.wp<float>(3576349420u) / rowCount));
            for (int column = Module1.xa<int>(3702629010u); column < columnCount; column += Module1.wp<int>(2385525470u))
            {
                // Ends a partly filled last row. Rows are computed by rounding up, so no row after
                // this one is ever empty.
                if (index == appContext.Storage.Items.Count)
                {
                    break;
                }
                // Name holds the item's index in storage and Tag holds the item itself, which the
                // click handler reads back.
                EntryBase item = appContext.Storage.Items[index];
                ThemedButton button = new ThemedButton()
                {
                    Name = index.ToString(),
                    Text = item.ToString(),
                    Tag = item,
                    Size = new Size(Module1.wr<int>(1867335159u), Module1.wp<int>(518275493u)),
                    Margin = new Padding(Module1.wr<int>(2373059199u))
                };
                button.Click += itemButton_Click;
                // Column styles are added only while filling the first row, giving one per column.
                // If there are fewer items than columns, the later columns get no style.
                if (row == 0)
                {
                    itemsPanel.ColumnStyles.Add(new ColumnStyle((SizeType)Module1.wp<int>(101974455u), Module1.ws<float>(2629697865u) / columnCount));
                }
                // Each button is placed in an explicit cell, so its position does not depend on
                // the order of adds.
                itemsPanel.Controls.Add(button, column, row);
                index += Module1.ws<int>(3943356771u);
                if (row == 0 && column == 0)
                {
                    firstButton = button;
                }
            }
        }
        // Positioned only after the grid is filled, so the position reflects the rebuilt grid.
        Location = CenterPoint();
        Visible = Module1.ws<int>(3943356771u) != 0;
        // Focus is set after the form is shown, because a hidden control cannot take focus. The
        // button is null when the list is empty.
        firstButton?.Focus();
    }
    private void ItemPickerForm_Load(object sender, EventArgs e)
    {
        if (!serviceClient.Active)
        {
            // Choosing no item is offered only while the service client is active.
            noneButton.Enabled = Module1.xf<int>(887652438u) != 0;
        }
        Visible = Module1.xf<int>(887652438u) != 0;
    }
    private void itemButton_Click(object sender, EventArgs e)
    {
        ThemedButton button = (ThemedButton)sender;
        // Relies on every item button having its item stored in Tag.
        SelectedItem = (EntryBase)button.Tag;
        CloseWithResult((DialogResult)Module1.ws<int>(3943356771u));
    }
    private void noneButton_Click(object sender, EventArgs e)
    {
        // Clears any earlier choice, so the caller sees null as the picked value.
        SelectedItem = null;
        CloseWithResult((DialogResult)Module1.xf<int>(2291145673u));
    }
    private void cancelButton_Click(object sender, EventArgs e)
    {
        BOB();
    }
    private void ItemPickerForm_KeyDown(object sender, KeyEventArgs e)
    {
        // Only one key is handled here. Every other key passes through unmarked.
        if ((int)e.KeyCode != Module1.xf<int>(872087219u))
        {
            return;
        }
        // Takes the same path as the cancel button.
        BOB();
        e.Handled = Module1.wr<int>(3293658459u) != 0;
    }
    /// <summary>
    /// The component container is disposed only on an explicit dispose, not from a finalizer, and
    /// only if it exists.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Places itemsPanel, noneButton and cancelButton in layoutPanel. The placeholder column and
    /// row styles given to itemsPanel here are cleared and replaced by BuildItemButtons.
    /// </summary>
    private void InitializeComponent()
    {
        noneButton = new ThemedButton();
        layoutPanel = new TableLayoutPanel();
        itemsPanel = new TableLayoutPanel();
        cancelButton = new ThemedButton();
        layoutPanel.SuspendLayout();
        SuspendLayout();
        noneButton.Anchor = (AnchorStyles)Module1.xa<int>(638771444u);
        noneButton.DialogResult = (DialogResult)Module1.xa<int>(2025745891u);
        noneButton.FlatStyle = (FlatStyle)Module1.xf<int>(887652438u);
        noneButton.Font = new Font(Module1.wr<string>(1417873065u), Module1.xf<float>(3462852071u));
        noneButton.Location = new Point(Module1.xa<int>(288298111u), Module1.wr<int>(2373059199u));
        noneButton.Margin = new Padding(Module1.wr<int>(2373059199u), Module1.xa<int>(288298111u), Module1.wr<int>(2373059199u), Module1.wp<int>(3761960705u));
        noneButton.Name = Module1.xa<string>(3577226764u);
        noneButton.Size = new Size(Module1.wr<int>(1632176740u), Module1.xa<int>(2740496311u));
        noneButton.TabIndex = Module1.wp<int>(3903814790u);
        noneButton.Text = Module1.wr<string>(249931986u);
        noneButton.UseVisualStyleBackColor = Module1.xa<int>(2025745891u) != 0;
        noneButton.Click += noneButton_Click;
        layoutPanel.AutoSize = Module1.ws<int>(3943356771u) != 0;
        layoutPanel.AutoSizeMode = (AutoSizeMode)Module1.xa<int>(3702629010u);
        layoutPanel.ColumnCount = Module1.wr<int>(916024996u);
        layoutPanel.ColumnStyles.Add(new ColumnStyle());
        layoutPanel.ColumnStyles.Add(new ColumnStyle());
        layoutPanel.ColumnStyles.Add(new ColumnStyle((SizeType)Module1.xa<int>(2025745891u), Module1.xf<float>(533573039u)));
        layoutPanel.Controls.Add(itemsPanel, Module1.wp<int>(3761960705u), Module1.wr<int>(4136959822u));
        layoutPanel.Controls.Add(noneButton, Module1.xf<int>(887652438u), Module1.wp<int>(2385525470u));
        layoutPanel.Controls.Add(cancelButton, Module1.xf<int>(2291145673u), Module1.ws<int>(3943356771u));
        layoutPanel.Location = new Point(Module1.wr<int>(1451297355u), Module1.wp<int>(1998541335u));
        layoutPanel.Margin = new Padding(Module1.ws<int>(176323091u), Module1.xf<int>(532471481u), Module1.wr<int>(1451297355u), Module1.xf<int>(2094934617u));
        layoutPanel.Name = Module1.xa<string>(1984733320u);
        layoutPanel.RowCount = Module1.xa<int>(4016362696u);
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.RowStyles.Add(new RowStyle());
        layoutPanel.Size = new Size(Module1.wr<int>(249641340u), Module1.xa<int>(864996072u));
        layoutPanel.TabIndex = Module1.xa<int>(1518292710u);
        itemsPanel.Anchor = (AnchorStyles)Module1.xa<int>(2025745891u);
        itemsPanel.AutoSize = Module1.xa<int>(2025745891u) != 0;
        itemsPanel.AutoSizeMode = (AutoSizeMode)Module1.xf<int>(887652438u);
        itemsPanel.ColumnCount = Module1.ws<int>(420699992u);
        layoutPanel.SetColumnSpan(itemsPanel, Module1.xa<int>(4016362696u));
        itemsPanel.ColumnStyles.Add(new ColumnStyle((SizeType)Module1.wp<int>(101974455u), Module1.xf<float>(2049353555u)));
        itemsPanel.ColumnStyles.Add(new ColumnStyle((SizeType)Module1.wp<int>(101974455u), Module1.xf<float>(2049353555u)));
        itemsPanel.Font = new Font(Module1.wr<string>(1417873065u), Module1.xa<float>(2817984109u));
        itemsPanel.Location = new Point(Module1.xa<int>(652816127u), Module1.ws<int>(458507554u));
        itemsPanel.Margin = new Padding(Module1.wr<int>(4136959822u));
        itemsPanel.Name = Module1.ws<string>(1038475773u);
        itemsPanel.RowCount = Module1.ws<int>(420699992u);
        itemsPanel.RowStyles.Add(new RowStyle((SizeType)Module1.ws<int>(420699992u), Module1.ws<float>(1725060881u)));
        itemsPanel.RowStyles.Add(new RowStyle((SizeType)Module1.wp<int>(101974455u), Module1.wr<float>(44821617u)));
        itemsPanel.Size = new Size(Module1.wp<int>(3761960705u), Module1.wp<int>(3761960705u));
        itemsPanel.TabIndex = Module1.xf<int>(3244965079u);
        cancelButton.Anchor = (AnchorStyles)Module1.wr<int>(452237614u);
        cancelButton.DialogResult = (DialogResult)Module1.xa<int>(4016362696u);
        cancelButton.FlatStyle = (FlatStyle)Module1.xf<int>(887652438u);
        cancelButton.Font = new Font(Module1.xa<string>(1198659273u), Module1.xa<float>(2817984109u));
        cancelButton.Location = new Point(Module1.wp<int>(2988865053u), Module1.xf<int>(2534603165u));
        cancelButton.Margin = new Padding(Module1.wp<int>(1841256002u), Module1.wp<int>(1841256002u), Module1.xa<int>(288298111u), Module1.xf<int>(887652438u));
        cancelButton.Name = Module1.ws<string>(1955064452u);
        cancelButton.Size = new Size(Module1.wp<int>(1375676026u), Module1.xa<int>(2740496311u));
        cancelButton.TabIndex = Module1.xa<int>(1805308009u);
        cancelButton.Text = Module1.xa<string>(2711720343u);
        cancelButton.UseVisualStyleBackColor = Module1.wp<int>(2385525470u) != 0;
        cancelButton.Click += cancelButton_Click;
        AutoScaleMode = (AutoScaleMode)Module1.xa<int>(3702629010u);
        AutoSize = Module1.wr<int>(3293658459u) != 0;
        AutoSizeMode = (AutoSizeMode)Module1.wp<int>(3761960705u);
        Controls.Add(layoutPanel);
        HandlesKeys = Module1.xf<int>(2291145673u) != 0;
        HeaderText = Module1.ws<string>(1057379554u);
        MinimumSize = new Size(Module1.xf<int>(2564055192u), Module1.xa<int>(3702629010u));
        Name = Module1.ws<string>(962860649u);
        Size = new Size(Module1.xa<int>(2844461567u), Module1.wr<int>(1172332951u));
        Text = Module1.ws<string>(1735171166u);
        Load += ItemPickerForm_Load;
        KeyDown += ItemPickerForm_KeyDown;
        layoutPanel.ResumeLayout(Module1.ws<int>(458507554u) != 0);
        layoutPanel.PerformLayout();
        ResumeLayout(Module1.wp<int>(3761960705u) != 0);
        PerformLayout();
    }
}
