/*
 * Presents a drop-down box whose popup content is a scrollable list, and shows the selected item's
 * text as the box caption. Item operations and selection properties pass straight through to that
 * list. Any change to the list's selection rewrites the caption. Index changes also raise this
 * control's SelectedIndexChanged. When the pick-list setting is on, clicking the box opens a
 * button-grid dialog instead. Its callback writes the chosen index back through SelectedIndex.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;

[DefaultEvent(nameof(SelectedIndexChanged))]
public class ListBoxControl : DropDownBox
{
	public event EventHandler SelectedIndexChanged;


	[DefaultValue(false)]
	[Browsable(true)]
	public bool Sorted
	{
		get => listBox.FormattingEnabled;
		set => listBox.FormattingEnabled = value;
	}


	[Browsable(true)]
	[DefaultValue(SelectionMode.One)]
	public SelectionMode SelectionBehavior
	{
		get => listBox.SelectionMode;
		set => listBox.SelectionMode = value;
	}


	[Browsable(true)]
	[DefaultValue(-1)]
	public int SelectedIndex
	{
		get => listBox.SelectedIndex;
		set => listBox.SelectedIndex = value;
	}


	[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public ListBox.SelectedIndexCollection SelectedIndices => listBox.SelectedIndices;


	[Browsable(true)]
	[DefaultValue(null)]
	public object DataSource
	{
		get => listBox.SelectedItem;
		set => listBox.SelectedItem = value;
	}


	[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public ListBox.SelectedObjectCollection SelectedItems => listBox.SelectedItems;


	[DefaultValue(false)]
	[Browsable(true)]
	public bool MultiColumn
	{
		get => listBox.Sorted;
		set => listBox.Sorted = value;
	}


	public SelectionListBox.SelectedIndexList Items => listBox.LayoutInfo;


	[Obsolete]
	[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public Color TextColor => listBox.ListForeColor;


	[Obsolete]
	[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public Color BackgroundColor => listBox.ListBackColor;

	[Obsolete]
	[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public BorderStyle BorderType => BorderStyle.None;


	[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public new DropDownBox.PopupAlignment Alignment => base.Alignment;


	public override Font Font
	{
		get => base.Font;
		set
		{
			// A null font, or one equal to Control.DefaultFont, falls back to the font built in
			// the constructor; the result is then copied to the list.
			if (value == null)
			{
				base.Font = savedFont;
			}
			else
			{
				base.Font = Equals(value, Control.DefaultFont)
					? savedFont
					: value;
			}

			listBox.Font = base.Font;
		}
	}

	readonly AppContext appContext;
	readonly ControlDialogRegistry uiService;

	/// <summary>
	/// The control's default font, built once in the constructor and reused whenever a null or
	/// default font is assigned.
	/// </summary>
	readonly Font savedFont;


	public ListBoxControl()
	{
		appContext = AppContext.Instance;
		uiService = ControlDialogRegistry.Instance;
		InitializeComponent();

		savedFont = DesignMode
			? new Font("Microsoft Sans Serif", 9, FontStyle.Regular, GraphicsUnit.Point, 0)
			: FontFactory.CreateFont(9F, FontStyle.Regular);

		// Goes through the Font setter, so the list gets the same font before it is attached as
		// popup content.
		Font = savedFont;
		AttachContent(listBox);
	}


	[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public int ItemCount => listBox.ItemCount;


	public bool Contains2(object item)
	{
		return listBox.ContainsItem(item);
	}


	public int IndexOf(object item)
	{
		return listBox.IndexOfItem(item);
	}


	public void AddItems(object[] items)
	{
		listBox.AddItems(items);
	}


	public void AddItem(object item)
	{
		listBox.AddItem(item);
	}


	public void InsertItem(int index, object item)
	{
		listBox.InsertItem(index, item);
	}


	public void RemoveItem(object item)
	{
		listBox.RemoveItem(item);
	}


	public void ClearItems()
	{
		listBox.ClearItems();
	}


	public void RemoveItemAt(int index)
	{
		listBox.RemoveItemAt(index);
	}


	public void RaiseClick()
	{
		// Raises Click, so the attached control_Click handler runs as if the user had clicked the
		// box.
		base.OnClick(EventArgs.Empty);
	}


	/// <summary>
	/// A click inside the list closes the popup.
	/// </summary>
	void ons_clicks(object sender, EventArgs e)
	{
		ClosePopup();
	}


	void listBox_KeyDown(object sender, KeyEventArgs e)
	{
		// Enter or Space closes the popup only while State has the numeric value 3.
		if ((int)State == 3)
		{
			if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
			{
				ClosePopup();
			}
		}
	}


	void listBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		// The caption is refreshed before subscribers are told, so they already see the new text.
		Selected();
		SelectedIndexChanged?.Invoke(this, e);
	}


	void lists_TextChanged(object sender, EventArgs e)
	{
		Selected();
	}


	/// <summary>
	/// Caption is empty when nothing is selected, otherwise the selected item's ToString result.
	/// </summary>
	void Selected()
	{
		Caption = listBox.SelectedItem == null
		       	? string.Empty
		       	: listBox.SelectedItem.ToString();
	}


	/// <summary>
	/// Supplies the list's own content height to the base drop-down.
	/// </summary>
	protected override int GetContentHeight()
	{
		return listBox.ContentHeight;
	}


	void control_Click(object sender, EventArgs e)
	{
		// Clicks do nothing unless the pick-list setting is on, or while the list is empty.
		if (!appContext.Storage.ExportSettings.ShowListPicker || ItemCount == 0)
		{
			return;
		}

		// With one item there is nothing to choose between, so it is selected directly without a
		// dialog.
		if (ItemCount == 1)
		{
			SelectedIndex = 0;
			return;
		}

		// The dialog receives the item list as its filter and the display string of each item;
		// RetravMethod runs when it closes.
		ButtonGridPickerDialog frm = new ButtonGridPickerDialog();

		frm.Filter = Items;
		foreach (var e1 in listBox.Items)
		{
			frm.Items.Add(e1.ToString());
		}

		uiService.AttachDialog(this, frm, RetravMethod);
		frm.ReloadItems();
	}


	void RetravMethod(DialogBase req)
	{
		//
		// Exit immediately if the user cancels the
		// operation.
		//
		if (req.DialogResult == DialogResult.Cancel)
		{
			return;
		}

		var transfer = (ButtonGridPickerDialog)req;

		// Only the first selected id is used, and it is ignored unless it is below ItemCount; with
		// five items, id 5 is dropped.
		if (transfer.SelectedIds[0] < ItemCount)
		{
			SelectedIndex = transfer.SelectedIds[0];
		}
	}


	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			components?.Dispose();
		}

		base.Dispose(disposing);
	}


	#region " Component Designer generated code "


	/// <summary>
	/// Required method for Designer support - do not modify 
	/// the contents of this method with the code editor.
	/// </summary>
	void InitializeComponent()
	{
		this.listBox = new ScrollableListBox();

		this.SuspendLayout();

		// Extended List
		this.listBox.FormattingEnabled = true;
		this.listBox.Location = new System.Drawing.Point(0, 0);
		this.listBox.Name = "ExtList";
		this.listBox.Size = new System.Drawing.Size(150, 20);
		this.listBox.TabIndex = 0;
		this.listBox.SelectedIndexChanged += new System.EventHandler(this.listBox_SelectedIndexChanged);
		this.listBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBox_KeyDown);
		this.listBox.SelectedValueChanged += new System.EventHandler(this.lists_TextChanged);
		this.listBox.Click += new System.EventHandler(this.ons_clicks);

		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.Controls.Add(this.listBox);
		this.Name = "SelectTextBox";
		this.Size = new System.Drawing.Size(111, 20);
		this.Click += new System.EventHandler(this.control_Click);
		this.ResumeLayout(false);
	}

	System.ComponentModel.IContainer components;
	ScrollableListBox listBox;
	#endregion
}
