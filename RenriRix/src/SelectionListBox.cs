/*
 * Implements a list box that filters its own selection and paints its own items and border. Every
 * selection change runs through SelectionListBox_SelectedIndexChanged. That handler removes
 * indices held in TrackedSelection, raises ItemSelected for each one and puts back the last
 * accepted SelectedIndex. It then raises SelectionChanged only when SelectedIndex really changed.
 * The selectionTracking flag turns that filtering off while the code changes the selection itself
 * or while the picker dialog is open. The border is drawn in WndProc on non-client paint, and
 * focus, resize and enable changes force that frame to redraw.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

/// <summary>
/// Owner-drawn list box in which indices recorded in TrackedSelection are painted dimmed and cannot
/// stay selected. Trying to select one raises ItemSelected instead. When ShowListPicker is on, a
/// click opens a ButtonGridPickerDialog rather than selecting directly.
/// </summary>
public class SelectionListBox : ListBox
{
	private readonly AppContext appContext;
	private readonly ControlDialogRegistry dialogRegistry;
	private readonly bool designMode;
	/// <summary>
	/// Holds wheel movement smaller than one notch between events, so fine-resolution wheels still
	/// scroll once enough has built up.
	/// </summary>
	private int wheelDelta;
	/// <summary>
	/// When false, the SelectedIndexChanged handler returns at once and the ContentPress highlight
	/// is not drawn.
	/// </summary>
	private bool selectionTracking;
	/// <summary>
	/// Last SelectedIndex reported through SelectionChanged, or -1; a rejected selection is rolled
	/// back to it.
	/// </summary>
	private int lastSelectedIndex;
	private readonly SelectedIndexList trackedSelection;
	private IContainer components;

	// Вызывается при изменении выбора в ListBox
	public event EventHandler SelectionChanged;

	public event EventHandler Scrolled;

	public event EventHandler<SelectedIndexEventArgs> ItemSelected;

	protected virtual void OnItemSelected(object sender, SelectedIndexEventArgs e)
	{
		ItemSelected?.Invoke(sender, e);
	}

	public SelectedIndexList TrackedSelection
	{
		get { return trackedSelection; }
	}

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	[Obsolete]
	public Color LegacyForeColor => base.ForeColor;

	[Browsable(false)]
	[Obsolete]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public Color LegacyBackColor => base.BackColor;

	[Browsable(false)]
	[Obsolete]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public DrawMode LegacyDrawMode => base.DrawMode;

	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	[Obsolete]
	public bool LegacyHasHorizontalScrollbar => HorizontalScrollbar;

	/// <inheritdoc />
	protected override void OnMouseWheel(MouseEventArgs e)
	{
		wheelDelta += e.Delta;
		// Each full WHEEL_DELTA of movement scrolls three rows. For example, twice WHEEL_DELTA
		// upward runs the loop twice and lowers TopIndex by 6, stopping at 0; any remainder stays
		// in wheelDelta for the next event.
		var scrolled = Math.Abs(wheelDelta) >= Win32Methods.WHEEL_DELTA;
		while (Math.Abs(wheelDelta) >= Win32Methods.WHEEL_DELTA)
		{
			if (wheelDelta > 0)
			{
				wheelDelta -= Win32Methods.WHEEL_DELTA;
				TopIndex = Math.Max(0, TopIndex - 3);
			}
			else
			{
				wheelDelta += Win32Methods.WHEEL_DELTA;
				TopIndex += 3;
			}
		}

		if (scrolled)
		{
			Scrolled?.Invoke(this, EventArgs.Empty);
		}

		// Marking the event handled keeps the parent control from also scrolling on the same wheel
		// event.
		if (e is HandledMouseEventArgs)
		{
			((HandledMouseEventArgs) e).Handled = true;
		}

		base.OnMouseWheel(e);
	}

	/// <inheritdoc />
	protected override CreateParams CreateParams
	{
		get
		{
			var createParams = base.CreateParams;
			// Clearing WS_HSCROLL from the window style at creation keeps the native horizontal
			// scrollbar off.
			createParams.Style &= ~Win32Methods.WS_HSCROLL;
			return createParams;
		}
	}

	public SelectionListBox()
	{
		appContext = AppContext.Instance;
		dialogRegistry = ControlDialogRegistry.Instance;
		selectionTracking = true;
		lastSelectedIndex = -1;
		InitializeComponent();
		if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
		{
			this.designMode = true;
		}

		DrawItem += UI_MetroListBox_DrawItem;
		SelectedIndexChanged += SelectionListBox_SelectedIndexChanged;

		// Owner drawing is required for the DrawItem handler to be called. trackedSelection is
		// created last and takes this control as its owner.
		base.DrawMode = DrawMode.OwnerDrawFixed;
		trackedSelection = new SelectedIndexList(this);
	}

	/// <inheritdoc />
	protected override void WndProc(ref Message m)
	{
		// The base class paints the non-client area first, then the border is drawn over it.
		base.WndProc(ref m);
		if (m.Msg != Win32Methods.WM_NCPAINT)
		{
			return;
		}

		// Repaint the Border.
		Color borderColor;
		if (this.designMode)
		{
			base.ForeColor = System.Drawing.Color.White;
			base.BackColor = System.Drawing.Color.Black;
		}
		else
		{
			var backColor = WindowButtonPainter.GetBorderColor(this.designMode);
			if (!base.BackColor.Equals(backColor))
			{
				base.BackColor = backColor;
			}
			var foreColor = WindowButtonPainter.GetButtonColor(this.designMode, Enabled);
			if (!base.ForeColor.Equals(foreColor))
			{
				base.ForeColor = foreColor;
			}
		}
		borderColor = Focused ? WindowButtonPainter.GetSuccessColor(DesignMode) : base.ForeColor;
		// GetWindowDC covers the whole window including the frame, so the 5-pixel outline can
		// overlap the standard border; the DC must be released after the Graphics is disposed.
		var hdc = Win32Methods.GetWindowDC(m.HWnd);
		using (var graphics = Graphics.FromHdc(hdc))
		{
			graphics.DrawRectangle(FontFactory.GetPen(borderColor, 5f, DashStyle.Solid),
				new Rectangle(0, 0, Width - 1, Height - 1));
		}
		Win32Methods.ReleaseDC(m.HWnd, hdc);
	}

	private void UI_MetroListBox_DrawItem(object sender, DrawItemEventArgs e)
	{
		// Index is -1 when the list has no items.
		if (designMode || e.Index == -1)
		{
			return;
		}

		Color backColor;
		Color foreColor;
		// Tracked items are always drawn with the normal background and the disabled text color,
		// whatever their selection state.
		if (TrackedSelection.IsSelected(e.Index))
		{
			backColor = base.BackColor;
			foreColor = WindowButtonPainter.GetDisabledColor(DesignMode);
		}
		else
		{
			// A selected item in the focused control gets Highlight; a selected item without focus
			// gets ContentPress, but only while enabled and tracking.
			if (e.State.HasFlag(DrawItemState.Selected) && e.State.HasFlag(DrawItemState.Focus))
			{
				backColor = appContext.Storage.ExportSettings.ColorPalette["Highlight"];
			}
			else if (e.State.HasFlag(DrawItemState.Selected) && this.Enabled && selectionTracking)
			{
				backColor = appContext.Storage.ExportSettings.ColorPalette["ContentPress"];
			}
			else
			{
				backColor = base.BackColor;
			}

			foreColor = base.ForeColor;
		}

		e.Graphics.FillRectangle(FontFactory.GetBrush(backColor), e.Bounds);
		e.Graphics.DrawString(Items[e.Index].ToString(), Font, FontFactory.GetBrush(foreColor), e.Bounds);
	}

	private void SelectionListBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		// Здесь обработка проверок выделения элементов ListBox
		if (!selectionTracking)
		{
			return;
		}

		// Turning tracking off makes the SelectedIndexChanged events raised by the removals below
		// return at once instead of running this handler again.
		selectionTracking = false;
		var skipped = new List<int>();
		for (var i = 0; i < SelectedIndices.Count; ++i)
		{
			if (TrackedSelection.IsSelected(SelectedIndices[i]))
			{
				skipped.Add(SelectedIndices[i]);
				SelectedIndices.Remove(SelectedIndices[i]);
				// Removing an entry shifts the later ones down, so i steps back to recheck the
				// same slot.
				i--;
			}
		}

		selectionTracking = true;

		// Вызываем обработчик для каждого пропущенного элемента
		foreach (var idx in skipped)
		{
			var args = new SelectedIndexEventArgs(idx);
			OnItemSelected(this, args);
		}

		// Example in single mode: with lastSelectedIndex 2, clicking tracked item 5 removes it,
		// raises ItemSelected(5) and sets SelectedIndex back to 2. The nested handler run and the
		// check below then see no change, so SelectionChanged is not raised.
		if (skipped.Count > 0 && lastSelectedIndex != this.SelectedIndex)
		{
			this.SelectedIndex = lastSelectedIndex;
		}

		if (lastSelectedIndex != this.SelectedIndex)
		{
			lastSelectedIndex = this.SelectedIndex;
			SelectionChanged?.Invoke(sender, e);
		}
	}

	private void UI_MetroListBox_MouseDown(object sender, MouseEventArgs e)
	{
		// The picker is used only when the ShowListPicker export setting is on and the list has
		// items; otherwise the normal mouse selection applies.
		if (!appContext.Storage.ExportSettings.ShowListPicker || Items.Count == 0)
		{
			return;
		}

		// A single-item single-select list is selected directly without opening the dialog.
		if (this.SelectionMode == SelectionMode.One && Items.Count == 1)
		{
			this.SelectedIndex = 0;
			return;
		}

		// Tracking stays off until the dialog's close callback, so clearing the selection here
		// reports no change.
		selectionTracking = false;
		this.SelectedIndex = -1;
		var picker = new ButtonGridPickerDialog
		{
			Filter = TrackedSelection,
			IsMultiSelect = SelectionMode != SelectionMode.One
		};
		foreach (var item in Items)
		{
			picker.Items.Add(item.ToString());
		}

		dialogRegistry.AttachDialog(this, picker, new DialogBase.ClosedHandler(M_TypeSelectingPopUpClosing));
		picker.ReloadItems();
	}

	private void UI_MetroListBox_KeyDown(object sender, KeyEventArgs e)
	{
		if (this.SelectionMode != SelectionMode.MultiSimple && this.SelectionMode != SelectionMode.MultiExtended)
		{
			return;
		}

		// Ctrl+A adds each unselected item; each addition raises SelectedIndexChanged, so tracked
		// items are removed again by the handler.
		if (e.Control && e.KeyCode == Keys.A)
		{
			for (int i = 0; i < Items.Count; i++)
			{
				if (!SelectedIndices.Contains(i))
					SelectedIndices.Add(i);
			}
			e.SuppressKeyPress = true;
		}
	}

	private void M_TypeSelectingPopUpClosing(DialogBase sender)
	{
		// Cancel turns tracking back on before clearing, so the clear runs through the normal
		// handler and may raise SelectionChanged.
		if (sender.DialogResult == System.Windows.Forms.DialogResult.Cancel)
		{
			selectionTracking = true;
			this.SelectedIndex = -1;
			return;
		}

		var popup = (ButtonGridPickerDialog)sender;
		if (popup.IsMultiSelect)
		{
			// Tracking is still off here, so the chosen ids are applied without being filtered
			// against TrackedSelection.
			SelectedIndices.Clear();
			foreach (int i in popup.SelectedIds)
			{
				SelectedIndices.Add(i);
			}
		}
		else
		{
			try
			{
				// Single-select takes the first chosen id; if this throws
				// ArgumentOutOfRangeException, tracking is restored and SelectionChanged is not
				// raised.
				this.SelectedIndex = popup.SelectedIds[0];
			}
			catch (ArgumentOutOfRangeException)
			{
				selectionTracking = true;
				return;
			}
		}

		selectionTracking = true;
		lastSelectedIndex = this.SelectedIndex;
		// The dialog, not this control, is passed as the sender.
		SelectionChanged?.Invoke(sender, EventArgs.Empty);
	}

	/// <summary>
	/// Shared by Enter, Leave, Resize and EnabledChanged; redrawing the frame runs WndProc's border
	/// painting again with the current focus color.
	/// </summary>
	private void UI_MetroListBox_Leave(object sender, EventArgs e)
	{
		Win32Methods.RedrawWindow(Handle, IntPtr.Zero, IntPtr.Zero,
			Win32Methods.RedrawFlags.Frame | Win32Methods.RedrawFlags.Invalidate | Win32Methods.RedrawFlags.UpdateNow);
	}

	public void SetItemSelected(int index, bool flag)
	{
		int itemCount = (Items == null) ? 0 : Items.Count;
		if (index < 0 || index >= itemCount)
		{
			throw new ArgumentOutOfRangeException("index");
		}

		if (SelectionMode == SelectionMode.None)
		{
			throw new InvalidOperationException("cant");
		}

		// An untracked index can be selected or deselected. A tracked index can only be
		// deselected, and a true flag for it is ignored.
		if (!TrackedSelection.IsSelected(index))
		{
			if (flag)
			{
				SetSelected(index, flag);
			}
			else
			{
				if (SelectedIndices.Contains(index))
				{
					SelectedIndices.Remove(index);
				}
			}
		}
		else if (!flag && SelectedIndices.Contains(index))
		{
			SelectedIndices.Remove(index);
		}

		// Only that item's rectangle is repainted, so its dimmed or normal look updates.
		this.Invalidate(GetItemRectangle(index));
	}

	public void ClearItems()
	{
		Items.Clear();
		this.lastSelectedIndex = -1;
		// SelectionChanged is raised even if the list was already empty.
		SelectionChanged?.Invoke(this, EventArgs.Empty);
	}

	/// <inheritdoc />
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
		this.BorderStyle = BorderStyle.FixedSingle;
		this.EnabledChanged += new EventHandler(UI_MetroListBox_Leave);
		this.Enter += new EventHandler(UI_MetroListBox_Leave);
		this.KeyDown += new KeyEventHandler(UI_MetroListBox_KeyDown);
		this.Leave += new EventHandler(UI_MetroListBox_Leave);
		this.MouseDown += new MouseEventHandler(UI_MetroListBox_MouseDown);
		this.Resize += new EventHandler(UI_MetroListBox_Leave);
		this.ResumeLayout(false);
	}

	/// <summary>
	/// Ordered list of tracked item indices tied to one owner list box. The IList add, insert,
	/// remove and set members throw NotSupportedException, so changes go through SelectIndex,
	/// DeselectIndex and ClearSelection.
	/// </summary>
	public class SelectedIndexList : IList, ICollection, IEnumerable
	{
		private SelectionListBox owner;
		private List<int> indices = new List<int>();

		public SelectedIndexList(SelectionListBox owner)
		{
			this.owner = owner;
		}

		public void SelectIndex(int index)
		{
			// -1 and indices that are already tracked are ignored. After adding, the index is also
			// removed from the list box's own selection.
			if (owner != null && owner.Items != null && index != -1 && !IsSelected(index))
			{
				indices.Add(index);
				owner.SetItemSelected(index, false);
			}
		}

		public void ClearSelection()
		{
			if (owner != null)
			{
				indices.Clear();
			}
		}

		public bool IsSelected(int index)
		{
			// An index outside 0 to Items.Count - 1 always counts as not tracked, even if it is
			// stored.
			return IndexOfSelected(index) != -1;
		}

		public void CopyTo(Array destination, int index)
		{
			for (int count = Count, i = 0; i < count; i++)
			{
				destination.SetValue(this[i], i + index);
			}
		}

		public IEnumerator GetEnumerator()
		{
			return new SelectedIndexEnumerator(this);
		}

		/// <summary>
		/// Returns the position in the tracked list, not the item index; for example, with tracked
		/// [4, 1], IndexOfSelected(1) returns 1.
		/// </summary>
		public int IndexOfSelected(int index)
		{
			if (index >= 0 && index < owner.Items.Count)
			{
				for (int i = 0; i < indices.Count; i++)
				{
					if (indices[i] == index)
					{
						return i;
					}
				}
			}
			return -1;
		}

		public void DeselectIndex(int index)
		{
			if (owner != null && owner.Items != null && index != -1 && IsSelected(index))
			{
				// List<int>.Remove removes by value, so this drops the stored item index and not a
				// position.
				indices.Remove(index);
				owner.SetItemSelected(index, false);
			}
		}

		int IList.Add(object value)
		{
			throw new NotSupportedException();
		}

		void IList.Clear()
		{
			throw new NotSupportedException();
		}

		bool IList.Contains(object selectedIndex)
		{
			if (selectedIndex is int)
			{
				return IsSelected((int)selectedIndex);
			}
			return false;
		}

		int IList.IndexOf(object selectedIndex)
		{
			if (selectedIndex is int)
			{
				return IndexOfSelected((int)selectedIndex);
			}
			return -1;
		}

		void IList.Insert(int index, object value)
		{
			throw new NotSupportedException();
		}

		void IList.Remove(object value)
		{
			throw new NotSupportedException();
		}

		void IList.RemoveAt(int index)
		{
			throw new NotSupportedException();
		}

		[Browsable(false)]
		public int Count
		{
			get { return indices.Count; }
		}

		public bool AllowsMutation
		{
			get { return true; }
		}

		bool IList.IsReadOnly
		{
			get { return AllowsMutation; }
		}

		public int this[int index]
		{
			get { return indices[index]; }
		}

		bool ICollection.IsSynchronized
		{
			get { return true; }
		}

		object ICollection.SyncRoot
		{
			get { return this; }
		}

		bool IList.IsFixedSize
		{
			get { return true; }
		}

		object IList.this[int index]
		{
			get { return this[index]; }
			set { throw new NotSupportedException(); }
		}

		private class SelectedIndexEnumerator : IEnumerator
		{
			private int position;
			private SelectedIndexList list;

			public SelectedIndexEnumerator(SelectedIndexList list)
			{
				this.list = list;
				position = -1;
			}

			bool IEnumerator.MoveNext()
			{
				// With Count 2 the positions go 0, 1 and then stop at 2; Current throws before the
				// first MoveNext and after the end.
				if (position < list.Count - 1)
				{
					position++;
					return true;
				}
				position = list.Count;
				return false;
			}

			void IEnumerator.Reset()
			{
				position = -1;
			}

			object IEnumerator.Current
			{
				get
				{
					if (position == -1 || position == list.Count)
					{
						throw new InvalidOperationException();
					}
					return list[position];
				}
			}
		}
	}

	/// <summary>
	/// Carries the tracked item index that the user tried to select.
	/// </summary>
	public class SelectedIndexEventArgs : EventArgs
	{
		private int index;

		public int Index
		{
			get { return index; }
			set { index = value; }
		}

		public SelectedIndexEventArgs(int index)
		{
			Index = index;
		}
	}
}
