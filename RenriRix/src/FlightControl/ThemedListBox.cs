/*
 * Turns a ListBox into an owner-drawn, themed list. Items are painted by DrawListItem. After the
 * base window procedure handles message 20, the control resyncs its colors and draws a 3-pixel
 * frame over its edge. Enter, Leave, enable and resize changes call RedrawFrame so that frame is
 * refreshed. A click can hand every item's text to a dialog built from ALB, depending on a flag
 * read through _dispatcher.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace FlightControl
{
	public partial class ThemedListBox : ListBox
	{
		private readonly dgB _dispatcher;

		private readonly ulA _messageBoxUtils;

		private readonly bool _isInDesigner;

		private bool _selectionDialogAvailable;

		private IContainer components;

		public event EventHandler commonAutocompleteListClickHandler;

		[Obsolete]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Color ForeColorProperty
		{
			get
			{
				return base.ForeColor;
			}
		}

		[Obsolete]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Color BackColorProperty
		{
			get
			{
				return base.BackColor;
			}
		}

		[Browsable(false)]
		[Obsolete]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DrawMode DrawModeProperty
		{
			get
			{
				return base.DrawMode;
			}
		}

		public ThemedListBox()
		{
			// The two helpers are fetched once here and used by the draw and click handlers for
			// the control's lifetime.
			_dispatcher = dgB.ehm;
			_messageBoxUtils = ulA.ejf;
			_selectionDialogAvailable = true;
			InitializeComponent();
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				_isInDesigner = true;
			}
			base.DrawItem += DrawListItem;
			base.SelectedIndexChanged += eea;
			// Owner drawing is switched on after the DrawItem handler is attached, so no item is
			// painted by default drawing while the handler is missing.
			base.DrawMode = DrawMode.OwnerDrawFixed;
		}

		protected override void WndProc(ref Message m)
		{
			base.WndProc(ref m);
			// Only message 20 gets the color sync and frame; every other message ends after base
			// handling.
			if (m.Msg != 20)
			{
				return;
			}
			Color color;
			if (!_isInDesigner)
			{
				Color backColor = Dmd.Zdc(_isInDesigner);
				// Assigning a color property makes a WinForms control repaint, so each color is
				// set only when it differs.
				if (!base.BackColor.Equals(backColor))
				{
					base.BackColor = backColor;
				}
				Color foreColor = Dmd.CTd(_isInDesigner, base.Enabled);
				if (!base.ForeColor.Equals(foreColor))
				{
					base.ForeColor = foreColor;
				}
			}
			else
			{
				base.ForeColor = Color.White;
				base.BackColor = Color.Black;
			}
			// The frame uses the focus color while focused and the current text color otherwise.
			color = (Focused ? Dmd.H7C(DesignMode) : base.ForeColor);
			IntPtr ptr = cwD.ayD(m.HWnd);
			Graphics graphics = Graphics.FromHdc(ptr);
			try
			{
				graphics.DrawRectangle(FJA.UcB(color, 3f, DashStyle.Solid), new Rectangle(0, 0, Width - 1, Height - 1));
			}
			finally
			{
				if (graphics != null)
				{
					graphics.Dispose();
				}
			}
			// The device handle obtained for this window is handed back once drawing is done; the
			// Graphics wrapper is disposed first.
			cwD.itb(m.HWnd, ptr);
		}

		private void DrawListItem(object sender, DrawItemEventArgs e)
		{
			// An index of -1 arrives when there is no item to draw, such as in an empty list.
			if (_isInDesigner || e.Index == -1)
			{
				return;
			}
			Color color = ((e.State & DrawItemState.Selected) == DrawItemState.Selected) ? _dispatcher.ku.EN.olb["HighlightBackColor"] : base.BackColor;
			e.Graphics.FillRectangle(FJA.NG(color), e.Bounds);
			e.Graphics.DrawString(Items[e.Index].ToString(), Font, FJA.NG(base.ForeColor), e.Bounds);
		}

		private void OnListClick(object sender, EventArgs e)
		{
			// Nothing happens when the flag is off or the list is empty. A single-selection list
			// with one item just selects it, with no dialog.
			if (!_dispatcher.ku.EN.EgD || Items.Count == 0)
			{
				return;
			}
			if (SelectionMode == SelectionMode.One && Items.Count == 1)
			{
				SelectedIndex = 0;
				return;
			}
			_selectionDialogAvailable = false;
			ALB selectionDialog = new ALB();
			// Multi-select modes let the dialog accept several choices.
			selectionDialog.DJc = (SelectionMode != SelectionMode.One);
			foreach (object item in Items)
			{
				selectionDialog.KIA.Add(item.ToString());
			}
			_messageBoxUtils.S7(this, selectionDialog, new TAb.ryB(EGA));
			selectionDialog.s1b();
		}

		/// <summary>
		/// Asks the window to recompute its frame and invalidate, so the border from WndProc is
		/// painted again.
		/// </summary>
		private void RedrawFrame(object sender, EventArgs e)
		{
			cwD.rrA(Handle, IntPtr.Zero, IntPtr.Zero, cwD.JI.Frame | cwD.JI.Invalidate);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Click wiring and the four frame-refresh events live here, so the constructor must call
		/// this before relying on them.
		/// </summary>
		private void InitializeComponent()
		{
			SuspendLayout();
			BorderStyle = BorderStyle.FixedSingle;
			Click += new EventHandler(OnListClick);
			EnabledChanged += new EventHandler(RedrawFrame);
			Enter += new EventHandler(RedrawFrame);
			Leave += new EventHandler(RedrawFrame);
			Resize += new EventHandler(RedrawFrame);
			ResumeLayout(false);
		}
	}
}
