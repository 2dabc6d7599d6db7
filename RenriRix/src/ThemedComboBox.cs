/*
 * Draws a flat ComboBox in ControlStyler colours and limits which items may be chosen. WndProc
 * lets the base control run first. It then repaints the closed box on message 15 (WM_PAINT) and
 * colours the drop-down list on message 308. It frames the open list on a self-sent message 32768,
 * which OnDropDown sets off through a 50 ms timer. EnabledItemFlags, when it has one flag per
 * item, makes HandleSelectedIndexChanged roll a pick of a disabled item back to lastValidIndex.
 * When the session setting asks for it, a click passes the item texts to a dialog, and
 * OnFilterCompleted applies the index it returns.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;

internal partial class ThemedComboBox : ComboBox
{
	/// <summary>
	/// Obsolete read-only views of the base colours and draw mode, hidden from the designer and its
	/// serializer.
	/// </summary>
	[Browsable(false)]
	[Obsolete]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public Color LegacyForeColor => base.ForeColor;

	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Obsolete]
	public Color LegacyBackColor => base.BackColor;

	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Obsolete]
	public DrawMode LegacyDrawMode => DrawMode;
	private readonly AppSession session;
	private readonly DialogService dialogService;
	private readonly Logger logger;
	private readonly bool isDesignTime;
	private readonly Timer dropDownTimer;
	/// <summary>
	/// Index that a rollback restores. It starts at -1, so a rollback before any valid pick clears
	/// the selection.
	/// </summary>
	private int lastValidIndex;
	/// <summary>
	/// Cleared while this code sets SelectedIndex itself or while the dialog is open, so
	/// HandleSelectedIndexChanged ignores those changes.
	/// </summary>
	private bool selectionHandlingEnabled;
	private bool hasFocus;
	/// <summary>
	/// One flag per item, in item order. It is ignored unless its count equals Items.Count.
	/// </summary>
	private List<bool> enabledItemFlags;
	private IContainer components;
	/// <summary>
	/// GDI brush handle returned for message 308, where 0 means none yet. backBrushColor records
	/// the colour it was made with, and Dispose deletes it.
	/// </summary>
	private nint backBrush;
	private Color backBrushColor;

	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public List<bool> EnabledItemFlags
	{
		get
		{
			return enabledItemFlags;
		}
		set
		{
			enabledItemFlags = value;
		}
	}

	public event EventHandler ValidSelectionChanged;

	public ThemedComboBox()
	{
		session = AppSession.Instance;
		dialogService = DialogService.Instance;
		logger = LogManager.GetLogger("CHMB.CHMComboBox");
		dropDownTimer = new Timer();
		lastValidIndex = -1;
		selectionHandlingEnabled = true;
		InitializeComponent();
		if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
		{
			isDesignTime = true;
		}
		dropDownTimer.Interval = 50;
		dropDownTimer.Tick += DropDownTimer_Tick;
		DrawItem += DrawListItem;
		SelectedIndexChanged += HandleSelectedIndexChanged;
		base.DoubleBuffered = true;
		// Owner-draw makes the list items go through the DrawItem handler instead of the default
		// drawing.
		DrawMode = DrawMode.OwnerDrawFixed;
	}

	protected override void OnDropDown(EventArgs b)
	{
		base.OnDropDown(b);
		dropDownTimer.Start();
	}

	/// <summary>
	/// The timer polls every 50 ms until the list is actually open, then sends itself message 32768
	/// with the list box handle in LParam. The timer is stopped only once DroppedDown is true.
	/// </summary>
	private void DropDownTimer_Tick(object b, EventArgs d)
	{
		if (!DroppedDown)
		{
			return;
		}
		dropDownTimer.Stop();
		Message e = CreateMessageFor(this.Handle);
		WndProc(ref e);
	}

	protected override void WndProc(ref Message b)
	{
		try
		{
			// The base handler runs first, so the drawing below paints over whatever it produced.
			base.WndProc(ref b);
			switch (b.Msg)
			{
				// 308 is WM_CTLCOLORLISTBOX. The list text colour and the returned brush both use
				// BackColor. The brush is made again only when BackColor changes.
				case 308:
					ApplyThemeColors();
					Win32Methods.SetTextColor(b.WParam, ColorTranslator.ToWin32(BackColor));
					if (backBrush == 0 || backBrushColor != BackColor)
					{
						if (backBrush != 0)
							Win32Methods.DeleteObject(backBrush);
						backBrush = Win32Methods.CreateSolidBrush(ColorTranslator.ToWin32(BackColor));
						backBrushColor = BackColor;
					}
					b.Result = backBrush;
					break;
				// 32768 is WM_APP, a private id whose LParam the base control does not read, which
				// DropDownTimer_Tick sends itself with the list box handle in LParam, so
				// PaintNonClientBorder frames the open list.
				case 32768:
					PaintNonClientBorder(b.LParam);
					break;
				// Refills the whole client area with BackColor and draws a 1-pixel border, in the
				// accent colour while focused and the fore colour otherwise. It then draws the
				// selected text centred vertically and a 16-pixel strip in the fore colour at the
				// right edge.
				case 15:
					{
						ApplyThemeColors();
						using Graphics e = CreateGraphics();
						Color f = ControlStyler.GetAccentColor(isDesignTime);
						Color g = hasFocus ? f : ControlStyler.GetForeColor(isDesignTime, base.Enabled);
						e.FillRectangle(BrushFactory.GetBrush(BackColor), ClientRectangle);
						e.DrawRectangle(BrushFactory.GetPen(g, 1f, DashStyle.Solid), new Rectangle(base.ClientRectangle.Left, base.ClientRectangle.Top, base.ClientRectangle.Width - 1, base.ClientRectangle.Height - 1));
						if (SelectedItem != null)
						{
							StringFormat r = new StringFormat
							{
								LineAlignment = StringAlignment.Center
							};
							Color t = ControlStyler.GetForeColor(isDesignTime, base.Enabled);
							SolidBrush u = BrushFactory.GetBrush(t);
							e.DrawString(SelectedItem.ToString(), Font, u, ClientRectangle, r);
						}
						Rectangle h = new Rectangle(Width - 16, 0, 16, Height);
						Color i = ControlStyler.GetForeColor(isDesignTime, base.Enabled);
						e.FillRectangle(BrushFactory.GetBrush(i), h);
						GraphicsPath j = new GraphicsPath();
						// The three points form the arrow. For Height 21 they are (Width-12, 9),
						// (Width-8, 9) and (Width-4, 11.5), and FillPath closes them into a thin
						// triangle.
						PointF k = new PointF(Width - 12, (Height - 3) / 2f);
						PointF n = new PointF(Width - 8, (Height - 3) / 2f);
						PointF o = new PointF(Width - 4, (Height + 2) / 2f);
						j.AddLine(k, n);
						j.AddLine(n, o);
						e.SmoothingMode = SmoothingMode.AntiAlias;
						Color p;
						// While dropped down the arrow takes the accent colour, unless that equals
						// the strip colour and would vanish. Otherwise it uses BackColor.
						if (DroppedDown && f != i)
						{
							p = f;
						}
						else
						{
							p = base.BackColor;
						}
						e.FillPath(BrushFactory.GetBrush(p), j);
						break;
					}
			}
		}
		catch (Exception v)
		{
			logger.Error(v, "Drawing error");
		}
	}

	public void PaintNonClientBorder(nint b)
	{
		Win32Methods.NativeRect rect;
		Win32Methods.GetWindowRect(b, out rect);
		// Turns the screen rectangle into window-relative size. For example, Left 100 and Right
		// 300 become Left 0 and Right 200.
		rect.Right -= rect.Left;
		rect.Bottom -= rect.Top;
		rect.Top = (rect.Left = 0);
		nint e = Win32Methods.GetWindowDC(b);
		Win32Methods.NativeRect f = rect;
		f.Left++;
		f.Top++;
		f.Right -= 1;
		f.Bottom -= 1;
		// Clipping out the inner rectangle leaves only the outer 1-pixel ring for Rectangle to
		// paint.
		Win32Methods.ExcludeClipRect(e, f.Left, f.Top, f.Right, f.Bottom);
		Color color = ControlStyler.GetAccentColor(DesignMode);
		nint hpen = Win32Methods.CreatePen(Win32Methods.PenStyle.Solid, 1, Win32Methods.RGB(color.R, color.G, color.B));
		nint hgdiobj = Win32Methods.SelectObject(e, hpen);
		Win32Methods.Rectangle(e, rect.Left, rect.Top, rect.Right, rect.Bottom);
		Win32Methods.SelectObject(e, hgdiobj);
		Win32Methods.DeleteObject(hpen);
		Win32Methods.ReleaseDC(b, e);
		Win32Methods.ValidateRect(b);
	}

	public Message CreateMessageFor(nint b)
	{
		return new Message
		{
			HWnd = b,
			LParam = GetListBoxHandle(b),
			WParam = IntPtr.Zero,
			Msg = 32768,
			Result = IntPtr.Zero
		};
	}

	public static nint GetListBoxHandle(nint b)
	{
		Win32Methods.ComboBoxInfo info = default(Win32Methods.ComboBoxInfo);
		// GetComboBoxInfo needs cbSize set to the struct size. On failure the method returns zero.
		info.cbSize = Marshal.SizeOf((object)info);
		if (!Win32Methods.GetComboBoxInfo(b, ref info))
		{
			return IntPtr.Zero;
		}
		return info.hwndList;
	}

	private void ApplyThemeColors()
	{
		// Called on every paint and list colouring, so the control follows the styler's current
		// colours. Each colour is assigned only when it differs.
		Color color = ControlStyler.GetBackColor(isDesignTime);
		if (!BackColor.Equals(color))
		{
			BackColor = color;
		}
		Color color2 = ControlStyler.GetForeColor(isDesignTime, Enabled);
		if (!ForeColor.Equals(color2))
		{
			ForeColor = color2;
		}
	}

	private void HandleSelectedIndexChanged(object b, EventArgs d)
	{
		if (!selectionHandlingEnabled)
		{
			return;
		}
		// Index 0 is never rolled back. With flags [true, false, true], picking 1 restores
		// lastValidIndex, and the cleared flag keeps that restore from re-entering this handler or
		// raising ValidSelectionChanged.
		if (SelectedIndex > 0 && EnabledItemFlags != null && EnabledItemFlags.Count == Items.Count && !EnabledItemFlags[SelectedIndex])
		{
			selectionHandlingEnabled = false;
			SelectedIndex = lastValidIndex;
			selectionHandlingEnabled = true;
		}
		else
		{
			lastValidIndex = SelectedIndex;
			this.ValidSelectionChanged?.Invoke(b, d);
		}
	}

	private void HandleClick(object b, EventArgs d)
	{
		// The dialog is used only when the setting is on and there are items. A single item is
		// selected directly.
		if (!session.Settings.Ui.UseSelectionDialog || Items.Count == 0)
		{
			return;
		}
		if (Items.Count == 1)
		{
			SelectedIndex = 0;
			return;
		}
		// The control stays disabled and ignores selection events until OnFilterCompleted runs.
		selectionHandlingEnabled = false;
		Enabled = false;
		FilterRequest request = new FilterRequest
		{
			EnabledItems = EnabledItemFlags
		};
		foreach (object item in Items)
		{
			request.Items.Add(item.ToString());
		}
		dialogService.Show(this, request, new CommandRequest.RequestCallback(OnFilterCompleted));
		request.Submit();
	}

	private void OnFilterCompleted(CommandRequest b)
	{
		// A Status of -1 only re-enables the control and leaves the selection unchanged.
		if ((int)b.Status == -1)
		{
			Enabled = true;
			selectionHandlingEnabled = true;
			return;
		}
		FilterRequest request = (FilterRequest)b;
		// Only the first returned index is used, and the event's sender is the request, not this
		// control.
		SelectedIndex = request.SelectedIndices[0];
		Enabled = true;
		selectionHandlingEnabled = true;
		this.ValidSelectionChanged?.Invoke(b, EventArgs.Empty);
	}

	protected override void OnLostFocus(EventArgs b)
	{
		// Invalidate makes the next paint switch the border between the accent and fore colours.
		hasFocus = false;
		base.OnLostFocus(b);
		Invalidate();
	}

	protected override void OnGotFocus(EventArgs b)
	{
		hasFocus = true;
		base.OnGotFocus(b);
		Invalidate();
	}

	protected override void OnResize(EventArgs b)
	{
		base.OnResize(b);
		Invalidate();
	}

	protected override void Dispose(bool b)
	{
		if (b && components != null)
		{
			components.Dispose();
		}
		// The brush is an unmanaged handle, so it is deleted whether or not disposing is true.
		if (backBrush != 0)
		{
			Win32Methods.DeleteObject(backBrush);
			backBrush = 0;
		}
		base.Dispose(b);
	}

	/// <summary>
	/// Sets the flat style and routes Click to HandleClick.
	/// </summary>
	private void InitializeComponent()
	{
		SuspendLayout();
		FlatStyle = FlatStyle.Flat;
		base.Click += HandleClick;
		ResumeLayout(performLayout: false);
	}
}
