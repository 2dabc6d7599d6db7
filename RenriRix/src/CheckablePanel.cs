/*
 * A group box whose caption is a check box, where the box's state sets the Enabled flag of every
 * other child. Checking or unchecking it, whether by the user or through IsChecked, runs
 * UpdateChildrenEnabled. Children added later take the current state as they are added, so callers
 * never enable or disable content by hand. CheckToggled passes on the check box's own event after
 * the children have been updated.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

[System.ComponentModel.DefaultEvent("CheckedChanged")]
internal class CheckablePanel : ThemedGroupBox
{
    private readonly ThemedCheckBox checkBox;
    private System.ComponentModel.IContainer components;
    public event System.EventHandler CheckToggled;
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [System.ComponentModel.Bindable(true)]
    [System.ComponentModel.DefaultValue("")]
    [System.ComponentModel.Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
    [System.ComponentModel.Browsable(true)]
    public override string Text
    {
        get
        {
            return base.Text;
        }
        set
        {
            // Both are set so the group box caption and the check box label always show the same
            // string.
            base.Text = value;
            checkBox.Text = value;
        }
    }
    [System.ComponentModel.DefaultValue(false)]
    [System.ComponentModel.Browsable(true)]
    public bool IsChecked
    {
        get
        {
            return checkBox.Checked;
        }
        set
        {
            checkBox.Checked = value;
            // Setting Checked raises CheckedChanged only when the value differs, so this call also
            // brings the children in line when the value stays the same.
            UpdateChildrenEnabled();
        }
    }
    public CheckablePanel()
    {
        checkBox = new ThemedCheckBox
        {
            CheckAlign = System.Drawing.ContentAlignment.TopLeft,
            TextAlign = System.Drawing.ContentAlignment.TopLeft,
            MaximumSize = new System.Drawing.Size(63, 24),
            AutoSize = true,
            Left = 6
        };
        checkBox.CheckedChanged += new System.EventHandler(OnCheckBoxCheckedChanged);
        // The check box is added before ControlAdded is hooked, so OnPanelControlAdded never
        // disables it.
        this.Controls.Add(checkBox);
        this.ControlAdded += new System.Windows.Forms.ControlEventHandler(OnPanelControlAdded);
    }
    private void OnCheckBoxCheckedChanged(object sender, System.EventArgs e)
    {
        UpdateChildrenEnabled();
        CheckToggled?.Invoke(sender, e);
    }
    private void OnPanelControlAdded(object sender, System.Windows.Forms.ControlEventArgs e)
    {
        // A child added while the panel is unchecked starts out disabled; for example, a text box
        // placed in an unchecked panel is greyed at once.
        e.Control.Enabled = IsChecked;
    }
    private void UpdateChildrenEnabled()
    {
        foreach (Control child in this.Controls)
        {
            if (child != checkBox)
            {
                child.Enabled = checkBox.Checked;
            }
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
    private void InitializeComponent()
    {
        this.SuspendLayout();
        this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.ResumeLayout(false);
    }
}
