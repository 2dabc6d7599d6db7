/*
 * A settings form for choosing which entries of a keyed map to work on, with four optional limits,
 * a start/end range, a scale and a gap. The caller fills the public properties, OnDialogLoad
 * copies them into the controls, and OnOkClick writes the edited values back into the same
 * properties and sets DialogAccepted. The range boxes share ReadRange, and their Validated
 * handlers use it to keep start no greater than end while the user edits. Each limit check box
 * enables or disables its own box and unit label.
 */
using Models;
using Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

internal class PageRangeDialog : BaseForm
{
	/// <summary>
	/// Only builds the controls. The data properties are read in OnDialogLoad, so they must be set
	/// after construction and before the form is shown.
	/// </summary>
	public PageRangeDialog()
	{
		InitializeComponent();
	}

	public bool SelectionOnly
	{
		get
		{
			return this.selectionOnly;
		}
		set
		{
			this.selectionOnly = value;
		}
	}

	/// <summary>
	/// On load, entries are looked up by the names in SelectedPageNames, but OnOkClick writes back
	/// each selected item's BE. Names round-trip only if each key equals its entry's BE.
	/// </summary>
	public Dictionary<string, PageInfo> PageMap
	{
		get
		{
			return this.pageMap;
		}
		set
		{
			this.pageMap = value;
		}
	}

	/// <summary>
	/// Serves as both input and output: OnOkClick empties and refills this same list object rather
	/// than assigning a new one.
	/// </summary>
	public List<string> SelectedPageNames
	{
		get
		{
			return this.selectedPageNames;
		}
		set
		{
			this.selectedPageNames = value;
		}
	}

	public double TopMargin
	{
		get
		{
			return this.topMargin;
		}
		set
		{
			this.topMargin = value;
		}
	}

	public double BottomMargin
	{
		get
		{
			return this.bottomMargin;
		}
		set
		{
			this.bottomMargin = value;
		}
	}

	public double LeftMargin
	{
		get
		{
			return this.leftMargin;
		}
		set
		{
			this.leftMargin = value;
		}
	}

	public double RightMargin
	{
		get
		{
			return this.rightMargin;
		}
		set
		{
			this.rightMargin = value;
		}
	}

	/// <summary>
	/// Holds a whole number in the units that BDB returns for the current Resolution, not the text
	/// shown in the box.
	/// </summary>
	public int RangeStart
	{
		get
		{
			return this.rangeStart;
		}
		set
		{
			this.rangeStart = value;
		}
	}

	public int RangeEnd
	{
		get
		{
			return this.rangeEnd;
		}
		set
		{
			this.rangeEnd = value;
		}
	}

	/// <summary>
	/// OnScaleValidating refuses values above 5000 while the dialog is open.
	/// </summary>
	public double Scale
	{
		get
		{
			return this.scale;
		}
		set
		{
			this.scale = value;
		}
	}

	public double Gap
	{
		get
		{
			return this.gap;
		}
		set
		{
			this.gap = value;
		}
	}

	/// <summary>
	/// Used both to format the range on load and to parse it back, so it must not change while the
	/// dialog is open.
	/// </summary>
	public double Resolution
	{
		get
		{
			return this.resolution;
		}
		set
		{
			this.resolution = value;
		}
	}

	/// <summary>
	/// Set to true only in OnOkClick. Nothing in this class sets it back to false, so the caller
	/// must start it at false to tell OK from other exits.
	/// </summary>
	public bool DialogAccepted
	{
		get
		{
			return this.dialogAccepted;
		}
		set
		{
			this.dialogAccepted = value;
		}
	}

	/// <summary>
	/// PageMap and SelectedPageNames must be set before the form loads. Validators are attached
	/// here, not in InitializeComponent, and are skipped in the designer.
	/// </summary>
	private void OnDialogLoad(object b, EventArgs m)
	{
		if (DesignMode)
		{
			return;
		}
		leftMarginBox.Validating += ValidationHandlers.O9;
		rightMarginBox.Validating += ValidationHandlers.O9;
		topMarginBox.Validating += ValidationHandlers.O9;
		bottomMarginBox.Validating += ValidationHandlers.O9;
		rangeStartBox.Validating += ValidationHandlers.cjz;
		rangeEndBox.Validating += ValidationHandlers.cjz;
		gapBox.Validating += ValidationHandlers.HuA;
		topMarginUnitLabel.Text = ValueFormatter.e2A();
		bottomMarginUnitLabel.Text = topMarginUnitLabel.Text;
		leftMarginUnitLabel.Text = ValueFormatter.cjl();
		rightMarginUnitLabel.Text = leftMarginUnitLabel.Text;
		rangeStartUnitLabel.Text = ValueFormatter.qxB();
		rangeEndUnitLabel.Text = ValueFormatter.qxB();
		gapUnitLabel.Text = ValueFormatter.cjy();
		// Sorting relies on PageInfo's own comparison. The list box shows that order regardless of
		// dictionary order.
		List<PageInfo> list = this.PageMap.Values.ToList<PageInfo>();
		list.Sort();
		foreach (PageInfo item in list)
		{
			pageListBox.Items.Add(item);
		}
		// Saved names with no entry in PageMap are skipped silently. With no saved names at all,
		// every entry starts selected.
		if (this.SelectedPageNames.Count > 0)
		{
			foreach (string key in this.SelectedPageNames)
			{
				if (this.PageMap.ContainsKey(key))
				{
					// The dictionary value is the same object that was added to the list box
					// above, which is why SelectedItems can match and select it.
					pageListBox.SelectedItems.Add(this.PageMap[key]);
				}
			}
		}
		else
		{
			foreach (PageInfo item2 in list)
			{
				pageListBox.SelectedItems.Add(item2);
			}
		}
		// A limit box is filled and enabled only when its stored value passes the sign test shown.
		// Otherwise the designer default text stays, disabled.
		if (this.TopMargin > 0.0)
		{
			// Setting Checked raises CheckedChanged, which enables the box and its unit label that
			// the designer left disabled.
			topMarginCheckBox.Checked = true;
			topMarginBox.Text = ValueFormatter.yfA(this.TopMargin, 0, true);
		}
		if (this.BottomMargin < 0.0)
		{
			bottomMarginCheckBox.Checked = true;
			bottomMarginBox.Text = ValueFormatter.yfA(this.BottomMargin, 0, false);
		}
		if (this.LeftMargin > 0.0)
		{
			leftMarginCheckBox.Checked = true;
			leftMarginBox.Text = ValueFormatter.yfA(this.LeftMargin, 1, false);
		}
		if (this.RightMargin < 0.0)
		{
			rightMarginCheckBox.Checked = true;
			rightMarginBox.Text = ValueFormatter.yfA(this.RightMargin, 0, false);
		}
		// The stored range is in units of Resolution. nFB gets the same Resolution that BDB uses
		// to convert it back in ReadRange.
		rangeStartBox.Text = ValueFormatter.nFB(this.RangeStart, this.Resolution, 0, false);
		rangeEndBox.Text = ValueFormatter.nFB(this.RangeEnd, this.Resolution, 1, false);
		// One decimal place is shown, so a Scale of 1.26 comes back from OnOkClick as 1.3 even if
		// the box is not edited.
		scaleBox.Text = this.Scale.ToString("0.0");
		gapBox.Text = ValueFormatter.wQB(this.Gap, 1, false);
		// SelectionOnly changes only the OK caption and the cancel button styling, not what
		// OnOkClick returns.
		if (this.SelectionOnly)
		{
			okButton.Text = "YOKE COMMAND";
			ColorScheme.NPb(cancelButton);
			return;
		}
		okButton.Text = "RETURN TO EXP";
		ColorScheme.Ydb(cancelButton);
	}

	/// <summary>
	/// OK is disabled whenever no entry is selected, which keeps OnOkClick from handing back an
	/// empty selection.
	/// </summary>
	private void OnPageSelectionChanged(object b, EventArgs m)
	{
		// Wired to the list box's Vc event in InitializeComponent.
		if (pageListBox.SelectedItems.Count > 0)
		{
			okButton.Enabled = true;
			return;
		}
		okButton.Enabled = false;
	}

	/// <summary>
	/// Clears and refills the caller's own SelectedPageNames list in place, so it must be non-null.
	/// Order follows pageListBox.SelectedItems. The OK button is disabled on an empty selection, so
	/// the list is never left empty here.
	/// </summary>
	private void OnOkClick(object b, EventArgs m)
	{
		SelectedPageNames.Clear();
		foreach (PageInfo item in pageListBox.SelectedItems)
		{
			SelectedPageNames.Add(item.BE);
		}
		// An unchecked limit is returned as 0.0, whatever text is left in its box.
		if (topMarginCheckBox.Checked)
		{
			TopMargin = ValueFormatter.cjp(topMarginBox.Text);
		}
		else
		{
			// Because OnDialogLoad treats 0.0 as unset for every limit, an unchecked limit opens
			// unchecked again the next time the dialog is shown.
			TopMargin = 0.0;
		}
		if (bottomMarginCheckBox.Checked)
		{
			BottomMargin = ValueFormatter.cjp(bottomMarginBox.Text);
		}
		else
		{
			BottomMargin = 0.0;
		}
		if (leftMarginCheckBox.Checked)
		{
			LeftMargin = ValueFormatter.cjn(leftMarginBox.Text);
		}
		else
		{
			LeftMargin = 0.0;
		}
		if (rightMarginCheckBox.Checked)
		{
			RightMargin = ValueFormatter.cjn(rightMarginBox.Text);
		}
		else
		{
			RightMargin = 0.0;
		}
		// The range is read from the boxes again here, so values typed after the last Validated
		// event still reach RangeStart and RangeEnd.
		ReadRange();
		// Parses with the current culture, the same culture the "0.0" format used on load.
		Scale = double.Parse(scaleBox.Text);
		Gap = ValueFormatter.i7b(gapBox.Text);
		DialogAccepted = true;
		CEb(DialogResult.OK);
	}

	private void OnCancelClick(object b, EventArgs m)
	{
		CEb(DialogResult.OK);
	}

	private void OnMenuClick(object b, EventArgs m)
	{
		sGB();
	}

	/// <summary>
	/// The box and its unit label follow the check box, so an unchecked limit cannot be edited.
	/// </summary>
	private void OnTopMarginCheckedChanged(object b, EventArgs m)
	{
		topMarginBox.Enabled = topMarginCheckBox.Checked;
		topMarginUnitLabel.Enabled = topMarginCheckBox.Checked;
	}

	private void OnBottomMarginCheckedChanged(object b, EventArgs m)
	{
		bottomMarginBox.Enabled = bottomMarginCheckBox.Checked;
		bottomMarginUnitLabel.Enabled = bottomMarginCheckBox.Checked;
	}

	private void OnLeftMarginCheckedChanged(object b, EventArgs m)
	{
		leftMarginBox.Enabled = leftMarginCheckBox.Checked;
		leftMarginUnitLabel.Enabled = leftMarginCheckBox.Checked;
	}

	private void OnRightMarginCheckedChanged(object b, EventArgs m)
	{
		rightMarginBox.Enabled = rightMarginCheckBox.Checked;
		rightMarginUnitLabel.Enabled = rightMarginCheckBox.Checked;
	}

	/// <summary>
	/// Reads both range boxes again, so each validated handler compares fresh values rather than
	/// stale fields. Math.Round uses banker's rounding, so 2.5 becomes 2 and 3.5 becomes 4 before
	/// the cast to int.
	/// </summary>
	private void ReadRange()
	{
		this.RangeStart = (int)Math.Round(ValueFormatter.BDB(rangeStartBox.Text, this.Resolution));
		this.RangeEnd = (int)Math.Round(ValueFormatter.BDB(rangeEndBox.Text, this.Resolution));
	}

	/// <summary>
	/// Keeps RangeStart &lt;= RangeEnd after the start box is edited. If start becomes 4000 while
	/// end is 3000, end is raised to 4000, and its text is copied so both boxes show the same
	/// value.
	/// </summary>
	private void OnRangeStartValidated(object b, EventArgs m)
	{
		ReadRange();
		if (this.RangeStart <= this.RangeEnd)
		{
			return;
		}
		this.RangeEnd = this.RangeStart;
		rangeEndBox.Text = rangeStartBox.Text;
	}

	/// <summary>
	/// Mirror of OnRangeStartValidated. An end below the start pulls the start down to match, so
	/// the pair is never inverted.
	/// </summary>
	private void OnRangeEndValidated(object b, EventArgs m)
	{
		ReadRange();
		if (this.RangeEnd >= this.RangeStart)
		{
			return;
		}
		this.RangeStart = this.RangeEnd;
		rangeStartBox.Text = rangeEndBox.Text;
	}

	/// <summary>
	/// Escape takes the same path as the menu button. Handled is set so the key is not processed
	/// further.
	/// </summary>
	private void OnDialogKeyDown(object b, KeyEventArgs m)
	{
		if (m.KeyCode == Keys.Escape)
		{
			sGB();
			m.Handled = true;
		}
	}

	/// <summary>
	/// The shared HuA check must run first. double.Parse is reached only when that check did not
	/// cancel, so it never parses text the check rejected.
	/// </summary>
	private void OnScaleValidating(object b, CancelEventArgs m)
	{
		ValidationHandlers.HuA(b, m);
		if (m.Cancel)
		{
			return;
		}
		double num = double.Parse(scaleBox.Text);
		// Values above 5000 show an alert and cancel validation. Focus then stays on scaleBox
		// until the value is lowered.
		if (num > 5000.0)
		{
			this.dialogService.S0(this, Resources.MaxQueueLengthTitle, Resources.MaxQueueLengthMessage, AlertKind.WBA, AlertStyle.YfB, null);
			m.Cancel = true;
		}
	}

	/// <summary>
	/// The designer container is disposed only when disposing explicitly, not from a finalizer.
	/// Base cleanup runs in both cases.
	/// </summary>
	protected override void Dispose(bool b)
	{
		if (b && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(b);
	}

	/// <summary>
	/// Designer layout and event wiring. The limit boxes and unit labels start disabled to match
	/// their unchecked check boxes. The range boxes get Validated handlers, and scaleBox gets its
	/// Validating handler. The shared margin, range and gap validators are added later in
	/// OnDialogLoad. OnDialogLoad replaces the placeholder texts here, such as "3000", whenever a
	/// value applies.
	/// </summary>
	private void InitializeComponent()
	{
		this.contentPanel = new Panel();
		this.topMarginBox = new InputBox();
		this.rightMarginUnitLabel = new TextLabel();
		this.topMarginUnitLabel = new TextLabel();
		this.rightMarginBox = new InputBox();
		this.leftMarginBox = new InputBox();
		this.bottomMarginUnitLabel = new TextLabel();
		this.leftMarginUnitLabel = new TextLabel();
		this.bottomMarginBox = new InputBox();
		this.topMarginCheckBox = new OptionCheckBox();
		this.leftMarginCheckBox = new OptionCheckBox();
		this.rightMarginCheckBox = new OptionCheckBox();
		this.bottomMarginCheckBox = new OptionCheckBox();
		this.rangeEndBox = new InputBox();
		this.rangeEndUnitLabel = new TextLabel();
		this.directionLabel = new TextLabel();
		this.unitsLabel = new TextLabel();
		this.rangeStartBox = new InputBox();
		this.rangeStartUnitLabel = new TextLabel();
		this.stopLabel = new TextLabel();
		this.titleLabel = new TextLabel();
		this.pageListBox = new SelectionListBox();
		this.gapLabel = new TextLabel();
		this.gapBox = new InputBox();
		this.gapUnitLabel = new TextLabel();
		this.cancelButton = new ActionButton();
		this.menuButton = new ActionButton();
		this.okButton = new ActionButton();
		this.scaleBox = new InputBox();
		this.selectionLabel = new TextLabel();
		this.contentPanel.SuspendLayout();
		base.SuspendLayout();
		this.contentPanel.Controls.Add(this.topMarginBox);
		this.contentPanel.Controls.Add(this.rightMarginUnitLabel);
		this.contentPanel.Controls.Add(this.topMarginUnitLabel);
		this.contentPanel.Controls.Add(this.rightMarginBox);
		this.contentPanel.Controls.Add(this.leftMarginBox);
		this.contentPanel.Controls.Add(this.bottomMarginUnitLabel);
		this.contentPanel.Controls.Add(this.leftMarginUnitLabel);
		this.contentPanel.Controls.Add(this.bottomMarginBox);
		this.contentPanel.Controls.Add(this.topMarginCheckBox);
		this.contentPanel.Controls.Add(this.leftMarginCheckBox);
		this.contentPanel.Controls.Add(this.rightMarginCheckBox);
		this.contentPanel.Controls.Add(this.bottomMarginCheckBox);
		this.contentPanel.Controls.Add(this.rangeEndBox);
		this.contentPanel.Controls.Add(this.rangeEndUnitLabel);
		this.contentPanel.Controls.Add(this.directionLabel);
		this.contentPanel.Controls.Add(this.unitsLabel);
		this.contentPanel.Controls.Add(this.rangeStartBox);
		this.contentPanel.Controls.Add(this.rangeStartUnitLabel);
		this.contentPanel.Controls.Add(this.stopLabel);
		this.contentPanel.Controls.Add(this.titleLabel);
		this.contentPanel.Controls.Add(this.pageListBox);
		this.contentPanel.Controls.Add(this.gapLabel);
		this.contentPanel.Controls.Add(this.gapBox);
		this.contentPanel.Controls.Add(this.gapUnitLabel);
		this.contentPanel.Controls.Add(this.cancelButton);
		this.contentPanel.Controls.Add(this.menuButton);
		this.contentPanel.Controls.Add(this.okButton);
		this.contentPanel.Controls.Add(this.scaleBox);
		this.contentPanel.Controls.Add(this.selectionLabel);
		this.contentPanel.Location = new Point(16, 79);
		this.contentPanel.Name = "proc_CS2747Letter";
		this.contentPanel.Size = new Size(250, 928);
		this.contentPanel.TabIndex = 5;
		this.topMarginBox.fgq = InputBox.InputKind.Grey;
		this.topMarginBox.Enabled = false;
		this.topMarginBox.Location = new Point(106, 2322);
		this.topMarginBox.Margin = new Padding(0, 2574, 2, 2397);
		this.topMarginBox.YE = 1;
		this.topMarginBox.Name = "tBox6";
		this.topMarginBox.Padding = new Padding(1);
		this.topMarginBox.tUA = '\u0001';
		this.topMarginBox.Size = new Size(32, 26);
		this.topMarginBox.TabIndex = 2;
		this.topMarginBox.Text = "80.0";
		this.rightMarginUnitLabel.Enabled = false;
		this.rightMarginUnitLabel.Location = new Point(62, 2238);
		this.rightMarginUnitLabel.Margin = new Padding(0, 2329, 10, 2397);
		this.rightMarginUnitLabel.Name = "label22";
		this.rightMarginUnitLabel.Size = new Size(61, 26);
		this.rightMarginUnitLabel.TabIndex = 1;
		this.rightMarginUnitLabel.TextAlign = ContentAlignment.MiddleLeft;
		this.topMarginUnitLabel.Enabled = false;
		this.topMarginUnitLabel.Location = new Point(50, 142);
		this.topMarginUnitLabel.Margin = new Padding(0, 2329, 2397, 2574);
		this.topMarginUnitLabel.Name = "label21";
		this.topMarginUnitLabel.Size = new Size(319, 32);
		this.topMarginUnitLabel.TabIndex = 1;
		this.topMarginUnitLabel.TextAlign = ContentAlignment.MiddleLeft;
		this.rightMarginBox.fgq = InputBox.InputKind.GreyScaleBlue;
		this.rightMarginBox.Enabled = false;
		this.rightMarginBox.Location = new Point(112, 768);
		this.rightMarginBox.Margin = new Padding(1, 2329, 2, 2397);
		this.rightMarginBox.YE = 1;
		this.rightMarginBox.Name = "tBox8";
		this.rightMarginBox.Padding = new Padding(1);
		this.rightMarginBox.tUA = char.MinValue;
		this.rightMarginBox.Size = new Size(77, 26);
		this.rightMarginBox.TabIndex = 3;
		this.rightMarginBox.Text = "3000";
		this.leftMarginBox.fgq = InputBox.InputKind.Grey;
		this.leftMarginBox.Enabled = false;
		this.leftMarginBox.Location = new Point(2, 1386);
		this.leftMarginBox.Margin = new Padding(0, 2, 10, 2329);
		this.leftMarginBox.YE = 1;
		this.leftMarginBox.Name = "tBox22";
		this.leftMarginBox.Padding = new Padding(1);
		this.leftMarginBox.tUA = char.MinValue;
		this.leftMarginBox.Size = new Size(32, 38);
		this.leftMarginBox.TabIndex = 2;
		this.leftMarginBox.Text = "3000";
		this.bottomMarginUnitLabel.Enabled = false;
		this.bottomMarginUnitLabel.Location = new Point(50, 214);
		this.bottomMarginUnitLabel.Margin = new Padding(0, 10, 2397, 10);
		this.bottomMarginUnitLabel.Name = "label32";
		this.bottomMarginUnitLabel.Size = new Size(319, 24);
		this.bottomMarginUnitLabel.TabIndex = 1;
		this.bottomMarginUnitLabel.TextAlign = ContentAlignment.MiddleLeft;
		this.leftMarginUnitLabel.Enabled = false;
		this.leftMarginUnitLabel.Location = new Point(62, 2161);
		this.leftMarginUnitLabel.Margin = new Padding(0, 2574, 10, 2);
		this.leftMarginUnitLabel.Name = "label38";
		this.leftMarginUnitLabel.Size = new Size(319, 20);
		this.leftMarginUnitLabel.TabIndex = 1;
		this.leftMarginUnitLabel.TextAlign = ContentAlignment.MiddleLeft;
		this.bottomMarginBox.fgq = InputBox.InputKind.GreyScaleBlue;
		this.bottomMarginBox.Enabled = false;
		this.bottomMarginBox.Location = new Point(112, 1296);
		this.bottomMarginBox.Margin = new Padding(0, 2, 2397, 2);
		this.bottomMarginBox.YE = 1;
		this.bottomMarginBox.Name = "tBox24";
		this.bottomMarginBox.Padding = new Padding(1);
		this.bottomMarginBox.tUA = char.MinValue;
		this.bottomMarginBox.Size = new Size(32, 20);
		this.bottomMarginBox.TabIndex = 3;
		this.bottomMarginBox.Text = "120";
		this.topMarginCheckBox.Location = new Point(0, 2322);
		this.topMarginCheckBox.Margin = new Padding(0, 2329, 0, 10);
		this.topMarginCheckBox.Name = "checkBox1";
		this.topMarginCheckBox.Size = new Size(112, 32);
		this.topMarginCheckBox.TabIndex = 3;
		this.topMarginCheckBox.Text = "IAS";
		this.topMarginCheckBox.UseVisualStyleBackColor = true;
		this.topMarginCheckBox.CheckedChanged += this.OnTopMarginCheckedChanged;
		this.leftMarginCheckBox.Location = new Point(0, 238);
		this.leftMarginCheckBox.Margin = new Padding(0, 2329, 0, 2574);
		this.leftMarginCheckBox.Name = "checkBox5";
		this.leftMarginCheckBox.Size = new Size(77, 20);
		this.leftMarginCheckBox.TabIndex = 3;
		this.leftMarginCheckBox.Text = "Bug:";
		this.leftMarginCheckBox.UseVisualStyleBackColor = true;
		this.leftMarginCheckBox.CheckedChanged += this.OnLeftMarginCheckedChanged;
		this.rightMarginCheckBox.Location = new Point(0, 782);
		this.rightMarginCheckBox.Margin = new Padding(0, 2574, 1, 10);
		this.rightMarginCheckBox.Name = "checkBox6";
		this.rightMarginCheckBox.Size = new Size(77, 20);
		this.rightMarginCheckBox.TabIndex = 3;
		this.rightMarginCheckBox.Text = "MDA:";
		this.rightMarginCheckBox.UseVisualStyleBackColor = true;
		this.rightMarginCheckBox.CheckedChanged += this.OnRightMarginCheckedChanged;
		this.bottomMarginCheckBox.Location = new Point(0, 1366);
		this.bottomMarginCheckBox.Margin = new Padding(0, 2329, 0, 2397);
		this.bottomMarginCheckBox.Name = "checkBox7";
		this.bottomMarginCheckBox.Size = new Size(2, 20);
		this.bottomMarginCheckBox.TabIndex = 3;
		this.bottomMarginCheckBox.Text = "Alt:";
		this.bottomMarginCheckBox.UseVisualStyleBackColor = true;
		this.bottomMarginCheckBox.CheckedChanged += this.OnBottomMarginCheckedChanged;
		this.rangeEndBox.fgq = InputBox.InputKind.GreyScaleBlue;
		this.rangeEndBox.Location = new Point(2238, 1302);
		this.rangeEndBox.Margin = new Padding(0, 10, 2574, 2397);
		this.rangeEndBox.YE = 1;
		this.rangeEndBox.Name = "tBox9";
		this.rangeEndBox.Padding = new Padding(1);
		this.rangeEndBox.tUA = '\u0001';
		this.rangeEndBox.Size = new Size(197, 26);
		this.rangeEndBox.TabIndex = 1;
		this.rangeEndBox.Text = "3000";
		this.rangeEndBox.Validated += this.OnRangeEndValidated;
		this.rangeEndUnitLabel.Location = new Point(53, 1302);
		this.rangeEndUnitLabel.Margin = new Padding(0, 2397, 2397, 2);
		this.rangeEndUnitLabel.Name = "label37";
		this.rangeEndUnitLabel.Size = new Size(97, 24);
		this.rangeEndUnitLabel.TabIndex = 1;
		this.rangeEndUnitLabel.TextAlign = ContentAlignment.MiddleLeft;
		this.directionLabel.Location = new Point(14, 62);
		this.directionLabel.Margin = new Padding(0, 2329, 2574, 10);
		this.directionLabel.Name = "label5";
		this.directionLabel.Size = new Size(77, 32);
		this.directionLabel.TabIndex = 1;
		this.directionLabel.Text = "Direction:";
		this.directionLabel.TextAlign = ContentAlignment.MiddleRight;
		this.unitsLabel.Location = new Point(106, 318);
		this.unitsLabel.Margin = new Padding(0, 2329, 10, 2397);
		this.unitsLabel.Name = "label2";
		this.unitsLabel.Size = new Size(61, 38);
		this.unitsLabel.TabIndex = 1;
		this.unitsLabel.Text = "Units:";
		this.unitsLabel.TextAlign = ContentAlignment.MiddleRight;
		this.rangeStartBox.fgq = InputBox.InputKind.Grey;
		this.rangeStartBox.Location = new Point(58, 966);
		this.rangeStartBox.Margin = new Padding(0, 2329, 2, 2574);
		this.rangeStartBox.YE = 1;
		this.rangeStartBox.Name = "tBox17";
		this.rangeStartBox.Padding = new Padding(1);
		this.rangeStartBox.tUA = char.MinValue;
		this.rangeStartBox.Size = new Size(197, 20);
		this.rangeStartBox.TabIndex = 1;
		this.rangeStartBox.Text = "3000";
		this.rangeStartBox.Validated += this.OnRangeStartValidated;
		this.rangeStartUnitLabel.Location = new Point(56, 966);
		this.rangeStartUnitLabel.Margin = new Padding(1, 2, 2, 2574);
		this.rangeStartUnitLabel.Name = "label36";
		this.rangeStartUnitLabel.Size = new Size(97, 20);
		this.rangeStartUnitLabel.TabIndex = 1;
		this.rangeStartUnitLabel.TextAlign = ContentAlignment.MiddleLeft;
		this.stopLabel.Location = new Point(62, 1418);
		this.stopLabel.Margin = new Padding(0, 2, 10, 2574);
		this.stopLabel.Name = "label12";
		this.stopLabel.Size = new Size(188, 26);
		this.stopLabel.TabIndex = 1;
		this.stopLabel.Text = "Automatically stop (before exceeding) once reach:";
		this.stopLabel.TextAlign = ContentAlignment.MiddleLeft;
		this.titleLabel.Location = new Point(0, 0);
		this.titleLabel.Margin = new Padding(0, 10, 2397, 2574);
		this.titleLabel.Name = "lbl2747";
		this.titleLabel.Size = new Size(250, 24);
		this.titleLabel.TabIndex = 1;
		this.titleLabel.Text = "Expedite Flow Control";
		this.titleLabel.TextAlign = ContentAlignment.MiddleLeft;
		this.pageListBox.BorderStyle = BorderStyle.FixedSingle;
		this.pageListBox.FormattingEnabled = true;
		this.pageListBox.ItemHeight = 64;
		this.pageListBox.Location = new Point(1, 46);
		this.pageListBox.Name = "queueListBox";
		this.pageListBox.SelectionMode = SelectionMode.MultiSimple;
		this.pageListBox.Size = new Size(126, 90);
		this.pageListBox.TabIndex = 21;
		this.pageListBox.Vc += this.OnPageSelectionChanged;
		this.gapLabel.Location = new Point(50, 454);
		this.gapLabel.Margin = new Padding(0, 2574, 2574, 2574);
		this.gapLabel.Name = "tauLengthLbl";
		this.gapLabel.Size = new Size(305, 32);
		this.gapLabel.TabIndex = 22;
		this.gapLabel.Text = "Duration of Control Action:";
		this.gapLabel.TextAlign = ContentAlignment.MiddleLeft;
		this.gapBox.fgq = InputBox.InputKind.GreyScaleBlue;
		this.gapBox.Location = new Point(62, 502);
		this.gapBox.Margin = new Padding(0, 2397, 2397, 2574);
		this.gapBox.YE = 1;
		this.gapBox.Name = "tBoxTauLength";
		this.gapBox.Padding = new Padding(1);
		this.gapBox.tUA = char.MinValue;
		this.gapBox.Size = new Size(83, 24);
		this.gapBox.TabIndex = 23;
		this.gapUnitLabel.Location = new Point(78, 394);
		this.gapUnitLabel.Margin = new Padding(0, 2397, 2397, 2574);
		this.gapUnitLabel.Name = "queueLbl";
		this.gapUnitLabel.Size = new Size(77, 24);
		this.gapUnitLabel.TabIndex = 18;
		this.gapUnitLabel.TextAlign = ContentAlignment.MiddleLeft;
		this.cancelButton.FlatStyle = FlatStyle.Flat;
		this.cancelButton.Font = new Font("Microsoft Sans Serif", 9.75f);
		this.cancelButton.ImageAlign = ContentAlignment.BottomLeft;
		this.cancelButton.Location = new Point(106, 126);
		this.cancelButton.Margin = new Padding(0, 50, 0, 50);
		this.cancelButton.zj = 50;
		this.cancelButton.Name = "cancelButton";
		this.cancelButton.Size = new Size(66, 62);
		this.cancelButton.FontScale = 16f;
		this.cancelButton.TabIndex = 19;
		this.cancelButton.Text = "CANCEL";
		this.cancelButton.UseVisualStyleBackColor = false;
		this.cancelButton.Click += this.OnCancelClick;
		this.menuButton.FlatStyle = FlatStyle.Flat;
		this.menuButton.Font = new Font("Microsoft Sans Serif", 8.25f);
		this.menuButton.ImageAlign = ContentAlignment.BottomLeft;
		this.menuButton.Location = new Point(124, 126);
		this.menuButton.Margin = new Padding(0, 48, 0, 70);
		this.menuButton.zj = 50;
		this.menuButton.Name = "dataMenuButton";
		this.menuButton.Size = new Size(66, 21);
		this.menuButton.FontScale = 14f;
		this.menuButton.TabIndex = 19;
		this.menuButton.Text = "Input";
		this.menuButton.UseVisualStyleBackColor = false;
		this.menuButton.Click += this.OnMenuClick;
		this.okButton.FlatStyle = FlatStyle.Popup;
		this.okButton.Font = new Font("Microsoft Sans Serif", 8.25f);
		this.okButton.ImageAlign = ContentAlignment.BottomCenter;
		this.okButton.Location = new Point(1, 222);
		this.okButton.Margin = new Padding(0, 44, 0, 50);
		this.okButton.zj = 150;
		this.okButton.Name = "okButton";
		this.okButton.Size = new Size(188, 38);
		this.okButton.FontScale = 14f;
		this.okButton.TabIndex = 19;
		this.okButton.Text = "ADD CONTROL";
		this.okButton.UseVisualStyleBackColor = false;
		this.okButton.Click += this.OnOkClick;
		this.scaleBox.fgq = InputBox.InputKind.GreyScaleBlue;
		this.scaleBox.Location = new Point(50, 526);
		this.scaleBox.Margin = new Padding(0, 2329, 2397, 2397);
		this.scaleBox.YE = 1;
		this.scaleBox.Name = "tBoxAnchorMiles";
		this.scaleBox.Padding = new Padding(1);
		this.scaleBox.tUA = char.MinValue;
		this.scaleBox.Size = new Size(32, 20);
		this.scaleBox.TabIndex = 23;
		this.scaleBox.Validating += this.OnScaleValidating;
		this.selectionLabel.Location = new Point(50, 14);
		this.selectionLabel.Margin = new Padding(0, 2574, 2329, 2574);
		this.selectionLabel.Name = "RequestorLbl";
		this.selectionLabel.Size = new Size(188, 38);
		this.selectionLabel.TabIndex = 32;
		this.selectionLabel.Text = "Selected Requestors:";
		this.selectionLabel.TextAlign = ContentAlignment.MiddleLeft;
		base.AutoScaleDimensions = new SizeF(120f, 129f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.Controls.Add(this.contentPanel);
		this.BdC = true;
		this.CXb = true;
		this.SU = "LongQueueMonitor";
		this.Name = "LongQueueDialog";
		base.Size = new Size(256, 757);
		this.Text = "Control Longest Queues";
		base.Load += this.OnDialogLoad;
		base.KeyDown += this.OnDialogKeyDown;
		this.contentPanel.ResumeLayout(false);
		base.ResumeLayout(false);
	}

	/// <summary>
	/// Backing fields for the public properties, written by the caller before load and by OnOkClick
	/// on accept.
	/// </summary>
	private bool selectionOnly;

	private Dictionary<string, PageInfo> pageMap;

	private List<string> selectedPageNames;

	private double topMargin;

	private double bottomMargin;

	private double leftMargin;

	private double rightMargin;

	private int rangeStart;

	private int rangeEnd;

	private double scale;

	private double gap;

	private double resolution;

	private bool dialogAccepted;

	/// <summary>
	/// Shared instance, used here only to show the scale limit alert.
	/// </summary>
	private DialogService dialogService = DialogService.MI;

	private IContainer components;

	private Panel contentPanel;

	private InputBox gapBox;

	private TextLabel gapUnitLabel;

	private ActionButton cancelButton;

	private ActionButton menuButton;

	private ActionButton okButton;

	private InputBox scaleBox;

	private TextLabel selectionLabel;

	private TextLabel gapLabel;

	private SelectionListBox pageListBox;

	private TextLabel titleLabel;

	private InputBox rangeStartBox;

	private TextLabel rangeStartUnitLabel;

	private TextLabel stopLabel;

	private TextLabel unitsLabel;

	private InputBox rangeEndBox;

	private TextLabel rangeEndUnitLabel;

	private TextLabel directionLabel;

	private InputBox topMarginBox;

	private TextLabel rightMarginUnitLabel;

	private TextLabel topMarginUnitLabel;

	private InputBox rightMarginBox;

	private InputBox leftMarginBox;

	private TextLabel bottomMarginUnitLabel;

	private TextLabel leftMarginUnitLabel;

	private InputBox bottomMarginBox;

	private OptionCheckBox topMarginCheckBox;

	private OptionCheckBox leftMarginCheckBox;

	private OptionCheckBox rightMarginCheckBox;

	private OptionCheckBox bottomMarginCheckBox;
}
