/*
 * A ListBox that paints a themed one-pixel border over its window after every WM_PAINT. When the
 * theme enables it, a click opens a ListSelectionDialog through DialogManager instead of selecting
 * in place. The control exposes its own SelectedIndexChanged, which forwards the base event only
 * while _notifySelection is true. The flag is cleared while the dialog is open and set again when
 * it closes, so a dialog choice raises at most one event after all indices have been copied back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using TalleVio.Resources;

namespace TalleVio.UserControls
{
	public class FlatComboBox : System.Windows.Forms.ListBox
	{
		#region Constructor

		public FlatComboBox()
		{
			_manager = ColorManager.Instance;
			_dialogManager = DialogManager.Instance;
			_notifySelection = true;
			InitializeComponent();
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) this._isDesignMode = true;
			base.SelectedIndexChanged += new EventHandler(OnBaseSelectedIndexChanged);
		}

		#endregion

		#region Methods

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			// The border is drawn in the non-client window DC, so a resize must also redraw the
			// frame; otherwise the old border stays at the previous size.
			SafeNativeMethods.RedrawWindow(
				Handle,
				IntPtr.Zero,
				IntPtr.Zero,
				SafeNativeMethods.RedrawWindowFlags.Frame | SafeNativeMethods.RedrawWindowFlags.Invalidate | SafeNativeMethods.RedrawWindowFlags.UpdateNow);
		}

		protected override void WndProc(ref Message m)
		{
			// The base paints the list first, and the border is then drawn over it.
			base.WndProc(ref m);
			if (m.Msg == SafeNativeMethods.WM_PAINT)
			{
				if (!_isDesignMode)
				{
					Color backColor = _manager.Settings.Theme.Colors["ListControlFill"];

					if (!base.BackColor.Equals(backColor))
					{
						base.BackColor = backColor;
					}

					Color foreColor = PaintHelper.GetTextColor(_isDesignMode, this.Enabled);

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
				// GetWindowDC covers the whole window, so the rectangles start at 0,0. With Width
				// 100, the outer rectangle spans pixels 0–99 and the inner one, in the system
				// window color, spans 1–98. ReleaseDC must pair with GetWindowDC.
				IntPtr hDC = SafeNativeMethods.GetWindowDC(m.HWnd);
				Pen p = new Pen(base.ForeColor);
				using (Graphics g = Graphics.FromHdc(hDC))
				{
					g.DrawRectangle(
						p,
						new Rectangle(0, 0, Width - 1, Height - 1));
					g.DrawRectangle(
						SystemPens.Window,
						new Rectangle(1, 1, Width - 3, Height - 3));
				}
				SafeNativeMethods.ReleaseDC(m.HWnd, hDC);
				p.Dispose();
			}
		}

		private void OnBaseSelectedIndexChanged(object sender, EventArgs e)
		{
			// This is false while the dialog is open, so the base changes made while applying its
			// result are not forwarded one by one.
			if (!_notifySelection)
			{
				return;
			}
			if (SelectedIndexChanged != null)
			{
				SelectedIndexChanged(sender, e);
			}
		}

		private void OnListClick(object sender, EventArgs e)
		{
			if (!_manager.Settings.Theme.UseSelectionPopup)
			{
				return;
			}
			if (Items.Count == 0)
			{
				return;
			}
			// A single item in single-select mode is picked directly, without a dialog, and the
			// event fires normally.
			if (SelectionMode == SelectionMode.One && Items.Count == 1)
			{
				this.SelectedIndex = 0;
				return;
			}
			
			_notifySelection = false;

			ListSelectionDialog f = new ListSelectionDialog();
			f.IsMultiSelect = SelectionMode != SelectionMode.One;
			foreach (object obj in Items)
			{
				// Items are passed as strings, and the indices the dialog returns are matched back
				// by position.
				f.Items.Add(obj.ToString());
			}
			_dialogManager.Display(this, f, new MsgBx.ClosedHandler(OnSelectionDialogClosed));
			f.Show();
		}

		private void OnSelectionDialogClosed(MsgBx dyn)
		{
			// On Cancel, notifications are restored before the selection is cleared, so clearing
			// raises the event through the base handler.
			if (dyn.Response == MsgBx.DialogResult.Cancel)
			{
				_notifySelection = true;
				this.SelectedIndex = -1;
				return;
			}

			ListSelectionDialog fdyn = (ListSelectionDialog)dyn;
			if (fdyn.IsMultiSelect)
			{
				// Multi-select replaces the whole selection; single-select takes the first
				// returned index.
				SelectedIndices.Clear();
				foreach (int i in fdyn.SelectedIndices)
				{
					SelectedIndices.Add(i);
				}
			}
			else
			{
				this.SelectedIndex = fdyn.SelectedIndices[0];
			}

			// After the selection has been applied, exactly one event is raised, with the dialog
			// as sender.
			_notifySelection = true;
			if (SelectedIndexChanged != null)
			{
				SelectedIndexChanged(dyn, EventArgs.Empty);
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
			this.BorderStyle = BorderStyle.None;
			Click += new EventHandler(OnListClick);
			this.ResumeLayout(false);
		}

		#endregion

		#region Events

		/// <summary>
		/// This hides the base event. Subscribers that go through a plain ListBox reference get the
		/// unfiltered base event.
		/// </summary>
		public new event EventHandler SelectedIndexChanged;

		#endregion

		#region Properties
		[Obsolete]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public new Color ForeColor
		{
			get { return base.ForeColor; }
			set { }
		}

		[Obsolete]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public new Color BackColor
		{
			get { return base.BackColor; }
			set { }
		}

		#endregion

		#region Member Variables

		private readonly ColorManager _manager;
		private readonly DialogManager _dialogManager;
		private bool _isDesignMode;
		private bool _notifySelection;
		private IContainer components;

		#endregion
	}
}
