/*
 * A dialog that files a pending name into a list the user picks. On load, the combo box is filled
 * from the manager's lists and the manager's current list is preselected. Add appends the name to
 * the chosen list, passes it to OfB.caj and closes through LAA. Skip passes a fixed string to
 * OfB.caj instead and adds nothing. The confirm button and the Enter key both call ahD.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

/// <summary>
/// Files the name set through EPB into the list picked in the combo box.
/// </summary>
class O5B : JrB
{
    string pendingName;
    System.ComponentModel.IContainer components;
    Panel contentPanel;
    ta descriptionLabel;
    ta titleLabel;
    ta listLabel;
    Bnd listComboBox;
    ta headingLabel;
    ta separatorLabel;
    ta optionLabel;
    ta noteLabel;
    iSb skipButton;
    ta nameLabel;
    ta captionLabel;
    iSb confirmButton;
    iSb addButton;

    /// <summary>
    /// EPB must be set before the form is shown, since the name label and the add handler both read
    /// the stored name.
    /// </summary>
    public string EPB
    {
        // Setter only. The name label gets its text here alone, since InitializeComponent gives it
        // none.
        set
        {
            pendingName = value;
            nameLabel.Text = pendingName;
        }
    }

    /// <summary>
    /// Taken from gN.bP when the form is created. FormLoaded reads both the items (aN.y1B) and the
    /// preselection (eUd.V2B) from this one instance.
    /// </summary>
    gN manager = gN.bP;

    public O5B()
    {
        // Must run before EPB is set, because the setter writes to nameLabel, which is null until
        // this creates it.
        InitializeComponent();
    }

    /// <summary>
    /// Skipped at design time so the designer does not touch the live manager.
    /// </summary>
    private void FormLoaded(object sender, EventArgs e)
    {
        if (this.DesignMode)
        {
            return;
        }
        // Cleared first so reloading the form does not list the same entries twice.
        listComboBox.Items.Clear();
        foreach (nTA list in manager.aN.y1B)
        {
            listComboBox.Items.Add(list);
        }
        // Preselects the current list; if it is not among the items, the combo box has nothing
        // selected.
        listComboBox.SelectedItem = manager.eUd.V2B;
    }

    /// <summary>
    /// Does nothing until a list is selected.
    /// </summary>
    private void AddButtonClicked(object sender, EventArgs e)
    {
        nTA selected = (nTA)listComboBox.SelectedItem;
        if (selected == null)
        {
            return;
        }
        // The name goes into the list before OfB.caj is told, so that call sees the list already
        // updated.
        selected.esu.Add(pendingName);
        OfB.caj(pendingName);
        LAA((DialogResult)Module.vg<int>(999847787u));
    }

    private void SkipButtonClicked(object sender, EventArgs e)
    {
        OfB.caj(Module.vf<string>(2877119763u));
        LAA((DialogResult)Module.ve<int>(3999079837u));
    }

    private void ConfirmButtonClicked(object sender, EventArgs e)
    {
        ahD();
    }

    private void FormKeyDown(object sender, KeyEventArgs e)
    {
        // Enter does the same as the confirm button; Handled stops the key from going on to other
        // controls.
        if (e.KeyCode == Keys.Enter)
        {
            ahD();
            e.Handled = true;
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Also wires the Load and KeyDown handlers and the click handlers of all three buttons.
    /// </summary>
    void InitializeComponent()
    {
        contentPanel = new Panel();
        descriptionLabel = new ta();
        titleLabel = new ta();
        listLabel = new ta();
        listComboBox = new Bnd();
        headingLabel = new ta();
        separatorLabel = new ta();
        optionLabel = new ta();
        noteLabel = new ta();
        skipButton = new iSb();
        nameLabel = new ta();
        captionLabel = new ta();
        confirmButton = new iSb();
        addButton = new iSb();
        contentPanel.SuspendLayout();
        this.SuspendLayout();
        contentPanel.Controls.Add((Control)descriptionLabel);
        contentPanel.Controls.Add((Control)titleLabel);
        contentPanel.Controls.Add((Control)listLabel);
        contentPanel.Controls.Add((Control)listComboBox);
        contentPanel.Controls.Add((Control)headingLabel);
        contentPanel.Controls.Add((Control)separatorLabel);
        contentPanel.Controls.Add((Control)optionLabel);
        contentPanel.Controls.Add((Control)noteLabel);
        contentPanel.Controls.Add((Control)skipButton);
        contentPanel.Controls.Add((Control)nameLabel);
        contentPanel.Controls.Add((Control)captionLabel);
        contentPanel.Controls.Add((Control)confirmButton);
        contentPanel.Controls.Add((Control)addButton);
        contentPanel.Location = new Point(Module.vd<int>(378075308u), Module.vd<int>(2396659765u));
        contentPanel.Name = Module.ve<string>(2614596220u);
        contentPanel.Size = new Size(Module.va<int>(1327168741u), Module.vd<int>(4162682902u));
        contentPanel.TabIndex = Module.vg<int>(762227481u);
        descriptionLabel.Location = new Point(Module.vd<int>(414257272u), Module.vg<int>(3178846293u));
        descriptionLabel.Name = Module.vd<string>(2446218639u);
        descriptionLabel.Size = new Size(Module.va<int>(3333391431u), Module.vd<int>(548988474u));
        descriptionLabel.TabIndex = Module.vd<int>(1459255883u);
        descriptionLabel.Text = Module.vd<string>(1739237931u);
        titleLabel.Location = new Point(Module.vg<int>(2724623857u), Module.va<int>(2297429038u));
        titleLabel.Font = new Font(Module.ve<string>(747207130u), Module.vd<float>(355937162u), (FontStyle)Module.va<int>(1033149684u), (GraphicsUnit)Module.vf<int>(1609363110u), (byte)Module.va<int>(1811583362u));
        titleLabel.Name = Module.vd<string>(796596987u);
        titleLabel.Size = new Size(Module.vf<int>(3668215751u), Module.vf<int>(3296276057u));
        titleLabel.TabIndex = Module.ve<int>(3242261412u);
        titleLabel.Text = Module.vg<string>(1825305142u);
        listLabel.Location = new Point(Module.vg<int>(930341874u), Module.vd<int>(3199332445u));
        listLabel.Name = Module.vd<string>(3238655930u);
        listLabel.Size = new Size(Module.va<int>(3333391431u), Module.ve<int>(2700091284u));
        listLabel.TabIndex = Module.vd<int>(2576618422u);
        listLabel.Text = Module.ve<string>(2500044555u);
        listComboBox.DropDownStyle = (ComboBoxStyle)Module.vd<int>(260245190u);
        listComboBox.FlatStyle = (FlatStyle)Module.vf<int>(3472221456u);
        listComboBox.FormattingEnabled = Module.va<int>(1033149684u) != 0;
        listComboBox.Location = new Point(Module.va<int>(1325614373u), Module.vd<int>(4201722132u));
        listComboBox.Name = Module.vg<string>(2950358347u);
        listComboBox.Size = new Size(Module.vf<int>(3698815741u), Module.ve<int>(2265907680u));
        listComboBox.TabIndex = Module.vd<int>(3409284841u);
        headingLabel.Font = new Font(Module.ve<string>(747207130u), Module.vf<float>(2405734645u), (FontStyle)Module.vd<int>(2348813779u), (GraphicsUnit)Module.vg<int>(164131419u), (byte)Module.va<int>(1811583362u));
        headingLabel.Location = new Point(Module.vd<int>(3409284841u), Module.ve<int>(1969886803u));
        headingLabel.Name = Module.vd<string>(2284350964u);
        headingLabel.Size = new Size(Module.vf<int>(3668215751u), Module.vf<int>(3296276057u));
        headingLabel.TabIndex = Module.va<int>(1789205645u);
        headingLabel.Text = Module.vd<string>(2402181082u);
        separatorLabel.Font = new Font(Module.ve<string>(747207130u), Module.va<float>(4089324079u), (FontStyle)Module.vf<int>(1743894102u), (GraphicsUnit)Module.vg<int>(164131419u), (byte)Module.va<int>(1811583362u));
        separatorLabel.Location = new Point(Module.vg<int>(2724623857u), Module.vf<int>(3463513623u));
        separatorLabel.Name = Module.va<string>(1775896115u);
        separatorLabel.Size = new Size(Module.vg<int>(930341874u), Module.vg<int>(574715512u));
        separatorLabel.TabIndex = Module.ve<int>(1147828962u);
        separatorLabel.Text = Module.va<string>(1019840154u);
        optionLabel.Location = new Point(Module.va<int>(1325614373u), Module.vf<int>(3463513623u));
        optionLabel.Name = Module.vd<string>(1223879902u);
        optionLabel.Size = new Size(Module.va<int>(3333391431u), Module.vg<int>(574715512u));
        optionLabel.TabIndex = Module.vd<int>(4051518479u);
        optionLabel.Text = Module.ve<string>(1027270685u);
        noteLabel.Location = new Point(Module.va<int>(1811583362u), Module.ve<int>(138296145u));
        noteLabel.Name = Module.va<string>(4245463451u);
        noteLabel.Size = new Size(Module.vg<int>(1530046130u), Module.vd<int>(548988474u));
        noteLabel.TabIndex = Module.ve<int>(536297782u);
        noteLabel.Text = Module.vd<string>(516899194u);
        skipButton.DialogResult = (DialogResult)Module.vf<int>(946995921u);
        skipButton.FlatStyle = (FlatStyle)Module.va<int>(1811583362u);
        skipButton.Font = new Font(Module.va<string>(3632974089u), Module.va<float>(125359434u), (FontStyle)Module.vg<int>(2724623857u), (GraphicsUnit)Module.ve<int>(3420168365u), (byte)Module.va<int>(1811583362u));
        skipButton.Location = new Point(Module.vf<int>(326043139u), Module.va<int>(854127948u));
        skipButton.zhB = Module.vg<int>(1502570366u);
        skipButton.Name = Module.vf<string>(1385220515u);
        skipButton.Size = new Size(Module.vd<int>(757273502u), Module.vf<int>(896347035u));
        skipButton.ifB = Module.ve<float>(966919127u);
        skipButton.TabIndex = Module.vd<int>(260245190u);
        skipButton.Text = Module.vf<string>(2492595087u);
        skipButton.UseVisualStyleBackColor = Module.va<int>(1033149684u) != 0;
        skipButton.Click += new EventHandler(SkipButtonClicked);
        nameLabel.Font = new Font(Module.vf<string>(744672787u), Module.vd<float>(355937162u), (FontStyle)Module.vd<int>(2348813779u), (GraphicsUnit)Module.ve<int>(3420168365u), (byte)Module.vf<int>(3472221456u));
        nameLabel.Location = new Point(Module.ve<int>(966919127u), Module.vg<int>(574715512u));
        nameLabel.Name = Module.vg<string>(3433683350u);
        nameLabel.Size = new Size(Module.vf<int>(3079969543u), Module.va<int>(3569850171u));
        nameLabel.TabIndex = Module.ve<int>(2898812414u);
        captionLabel.Location = new Point(Module.vd<int>(3409284841u), Module.vg<int>(2724623857u));
        captionLabel.Name = Module.ve<string>(2973972385u);
        captionLabel.Size = new Size(Module.ve<int>(3261750838u), Module.vf<int>(3296276057u));
        captionLabel.TabIndex = Module.vg<int>(4077610986u);
        captionLabel.Text = Module.vd<string>(699476382u);
        confirmButton.DialogResult = (DialogResult)Module.ve<int>(2555363416u);
        confirmButton.FlatStyle = (FlatStyle)Module.vg<int>(2724623857u);
        confirmButton.Font = new Font(Module.va<string>(3632974089u), Module.va<float>(125359434u), (FontStyle)Module.vf<int>(3472221456u), (GraphicsUnit)Module.ve<int>(3420168365u), (byte)Module.vd<int>(3409284841u));
        confirmButton.Location = new Point(Module.vd<int>(1877493307u), Module.ve<int>(460371589u));
        confirmButton.zhB = Module.ve<int>(3640822426u);
        confirmButton.Name = Module.ve<string>(3537516067u);
        confirmButton.Size = new Size(Module.vd<int>(757273502u), Module.va<int>(4172370849u));
        confirmButton.ifB = Module.vg<float>(2724623857u);
        confirmButton.TabIndex = Module.va<int>(1677317060u);
        confirmButton.Text = Module.va<string>(2949233546u);
        confirmButton.UseVisualStyleBackColor = Module.ve<int>(3999079837u) != 0;
        confirmButton.Click += new EventHandler(ConfirmButtonClicked);
        addButton.FlatStyle = (FlatStyle)Module.vf<int>(3472221456u);
        addButton.Font = new Font(Module.ve<string>(747207130u), Module.vg<float>(2543563273u), (FontStyle)Module.ve<int>(3999079837u), (GraphicsUnit)Module.va<int>(1677317060u), (byte)Module.vd<int>(3409284841u));
        addButton.Location = new Point(Module.vf<int>(3472221456u), Module.vf<int>(3824112254u));
        addButton.zhB = Module.ve<int>(3640822426u);
        addButton.Name = Module.vg<string>(1278925611u);
        addButton.Size = new Size(Module.vg<int>(183522792u), Module.vg<int>(4046894022u));
        addButton.ifB = Module.va<float>(1811583362u);
        addButton.TabIndex = Module.vf<int>(1743894102u);
        addButton.Text = Module.vd<string>(581646264u);
        addButton.UseVisualStyleBackColor = Module.vg<int>(999847787u) != 0;
        addButton.Click += new EventHandler(AddButtonClicked);
        this.AutoScaleDimensions = new SizeF(Module.ve<float>(2208911536u), Module.vg<float>(47739760u));
        this.AutoScaleMode = (AutoScaleMode)Module.va<int>(1033149684u);
        this.Controls.Add((Control)contentPanel);
        cTb = Module.va<int>(1033149684u) != 0;
        GkA = Module.vf<int>(1743894102u) != 0;
        Oi = Module.vg<string>(438359849u);
        this.Name = Module.vf<string>(3196376683u);
        this.Size = new Size(Module.vg<int>(2716520857u), Module.vd<int>(82192636u));
        Text = Module.va<string>(219028759u);
        Load += new EventHandler(FormLoaded);
        this.KeyDown += new KeyEventHandler(FormKeyDown);
        contentPanel.ResumeLayout(Module.vg<int>(2724623857u) != 0);
        this.ResumeLayout(Module.va<int>(1811583362u) != 0);
    }
}
