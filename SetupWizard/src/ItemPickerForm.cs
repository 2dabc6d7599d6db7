/*
 * A dialog that lets the user pick one string from a list. The caller sets Items before showing
 * it, the Load handler copies them into the list box and sets a starting selection, and each
 * selection change stores the chosen string in SelectedItem for the caller to read afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public class ItemPickerForm : Form
{
    private List<string> items;

    private string selectedItem;

    private IContainer components;

    private Label promptLabel;

    private Label titleLabel;

    private ListBox itemListBox;

    private Button okButton;

    public List<string> Items
    {
        get
        {
            return this.items;
        }
        set
        {
            this.items = value;
        }
    }

    public string SelectedItem
    {
        get
        {
            return this.selectedItem;
        }
        set
        {
            this.selectedItem = value;
        }
    }

    public ItemPickerForm()
    {
        this.InitializeComponent();
    }

    private void ItemPickerForm_Load(object sender, EventArgs e)
    {
        base.Icon = Resources.AppIcon;
        // Items must be assigned before the form loads, because this loop reads it directly.
        foreach (string text in this.Items)
        {
            this.itemListBox.Items.Add(text);
        }
        // Setting SelectedIndex raises SelectedIndexChanged, so SelectedItem is filled before the
        // user clicks anything.
        this.itemListBox.SelectedIndex = Module.bn<int>(37729804u);
    }

    private void itemListBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        // With no selection, the list box reports null, and SelectedItem becomes null too.
        this.SelectedItem = (string)this.itemListBox.SelectedItem;
    }

    protected override void Dispose(bool disposing)
    {
        // Managed children are released only on explicit disposal, not from the finalizer path.
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.promptLabel = new Label();
        this.titleLabel = new Label();
        this.itemListBox = new ListBox();
        this.okButton = new Button();
        base.SuspendLayout();
        this.promptLabel.Location = new Point(Module.bl<int>(1418151063u), Module.bn<int>(2776955787u));
        this.promptLabel.Margin = new Padding(Module.bl<int>(4158892380u), Module.bk<int>(1821726082u), Module.bn<int>(3443702064u), Module.bm<int>(4235908694u));
        this.promptLabel.Name = Module.bk<string>(1131520431u);
        this.promptLabel.Size = new Size(Module.bn<int>(776716956u), Module.bj<int>(3870184627u));
        this.promptLabel.TabIndex = Module.bn<int>(2776955787u);
        this.promptLabel.Text = Module.bm<string>(1297776156u);
        this.titleLabel.Font = new Font(Module.bk<string>(3889802432u), Module.bk<float>(3524847782u), (FontStyle)Module.bm<int>(700694219u));
        this.titleLabel.Location = new Point(Module.bm<int>(902451711u), Module.bl<int>(2866208973u));
        this.titleLabel.Margin = new Padding(Module.bl<int>(4158892380u), Module.bm<int>(4235908694u), Module.bl<int>(4158892380u), Module.bl<int>(3969340896u));
        this.titleLabel.Name = Module.bm<string>(4011445672u);
        this.titleLabel.Size = new Size(Module.bl<int>(587954039u), Module.bm<int>(1600412394u));
        this.titleLabel.TabIndex = Module.bn<int>(259978563u);
        this.titleLabel.Text = Module.bl<string>(1341373093u);
        this.itemListBox.FormattingEnabled = (Module.bn<int>(3665950823u) != 0);
        this.itemListBox.ItemHeight = Module.bm<int>(902451711u);
        this.itemListBox.Location = new Point(Module.bk<int>(1253171981u), Module.bj<int>(1881734479u));
        this.itemListBox.Name = Module.bm<string>(3933272456u);
        this.itemListBox.Size = new Size(Module.bj<int>(2653068438u), Module.bj<int>(301484637u));
        this.itemListBox.TabIndex = Module.bl<int>(2498498332u);
        this.itemListBox.SelectedIndexChanged += this.itemListBox_SelectedIndexChanged;
        this.okButton.DialogResult = (DialogResult)Module.bl<int>(1228599579u);
        this.okButton.Location = new Point(Module.bl<int>(1584917893u), Module.bm<int>(3568844080u));
        this.okButton.Name = Module.bl<string>(1057045867u);
        this.okButton.Size = new Size(Module.bm<int>(1289585617u), Module.bk<int>(2472228084u));
        this.okButton.TabIndex = Module.bj<int>(1448479557u);
        this.okButton.Text = Module.bl<string>(143465428u);
        this.okButton.UseVisualStyleBackColor = (Module.bm<int>(700694219u) != 0);
        base.AcceptButton = this.okButton;
        base.AutoScaleDimensions = new SizeF(Module.bj<float>(2244868132u), Module.bm<float>(1754892739u));
        base.AutoScaleMode = (AutoScaleMode)Module.bj<int>(3729942089u);
        base.ClientSize = new Size(Module.bj<int>(384133214u), Module.bl<int>(1846460465u));
        base.Controls.Add(this.okButton);
        base.Controls.Add(this.itemListBox);
        base.Controls.Add(this.titleLabel);
        base.Controls.Add(this.promptLabel);
        this.Font = new Font(Module.bk<string>(3889802432u), Module.bl<float>(3779789412u));
        base.FormBorderStyle = (FormBorderStyle)Module.bm<int>(700694219u);
        base.Margin = new Padding(Module.bj<int>(932576058u));
        base.MaximizeBox = (Module.bm<int>(4235908694u) != 0);
        base.MinimizeBox = (Module.bm<int>(4235908694u) != 0);
        base.Name = Module.bm<string>(1623117924u);
        base.StartPosition = (FormStartPosition)Module.bn<int>(3443702064u);
        this.Text = Module.bl<string>(2872814418u);
        base.Load += this.ItemPickerForm_Load;
        base.ResumeLayout(Module.bl<int>(3969340896u) != 0);
    }
}
