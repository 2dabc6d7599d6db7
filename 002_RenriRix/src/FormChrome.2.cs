using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using static System.String;
using ImageResources = LocalizedResources;

/// <summary>
/// Draws and handles a borderless window frame: title bar, border, resize grip and up to three
/// title-bar buttons laid out from the right edge (close, then help, then pin). Also keeps per-name
/// timers that hold a flash or focus highlight for 500 ms.
/// </summary>
internal class FormChrome
{
	private static AppContext appContext = AppContext.Instance;

	private string title;

	private bool showPinButton;

	private bool hideCloseButton;

	private bool closeHovered;

	private bool helpHovered;

	private bool pinHovered;

	private Dictionary<string, Timer> flashTimers;

	private Dictionary<string, Timer> focusTimers;

	public string Title
	{
		get
		{
			return title;
		}
		set
		{
			title = value;
		}
	}

	public bool ShowPinButton
	{
		get
		{
			return showPinButton;
		}
		set
		{
			showPinButton = value;
		}
	}

	public bool HideCloseButton
	{
		get
		{
			return hideCloseButton;
		}
		set
		{
			hideCloseButton = value;
		}
	}

	public FormChrome() : this(null, false)
	{
	}

	private NLog.Logger logger = NLog.LogManager.GetLogger("IXLANIX_RenriRix.Forms.FormChrome");

	/// <summary>
	/// ORed into the window style by ApplyCreateParams; the same value is reused for every form
	/// that calls it.
	/// </summary>
	private static readonly int ExtraWindowStyle = 0x20000;

	private static readonly int ExtraClassStyle = 0x8;

	/// <summary>
	/// The title bar spans client rows 0 to 35; hit testing, mouse-down handling and painting all
	/// use this height, so changing it moves all three together.
	/// </summary>
	private readonly int titleBarHeight = 36;

	/// <summary>
	/// Returned from a hit test so that Windows treats the point as caption and drags the window.
	/// </summary>
	private readonly int HitTestCaption = 2;

	/// <summary>
	/// Returned from a hit test so that Windows treats the point as the bottom-right resize corner.
	/// </summary>
	private readonly int HitTestBottomRight = 17;

	private readonly int sizeGripSize = 16;

	private readonly int buttonSize = 32;

	public readonly int borderWidth = 2;

	private readonly int buttonSpacing = 4;

	private readonly int textMargin = 6;

	private readonly string subtitleSeparator = " - ";

	public FormChrome(string b, bool c = false)
	{
		Title = b;
		ShowPinButton = c;
		flashTimers = new Dictionary<string, Timer>();
		focusTimers = new Dictionary<string, Timer>();
	}

	public static void ShowSupportInfo()
	{
		if (appContext.Storage.G2B.FCB == "Support1" || appContext.Storage.G2B.FCB == "Support2" || appContext.Storage.G2B.FCB == "Support3")
		{
			string[] b = new string[12];
			b[0] = "SupportLine1";
			b[1] = Environment.NewLine;
			b[2] = Environment.NewLine;
			b[3] = "SupportLine2";
			b[4] = Environment.NewLine;
			b[5] = Environment.NewLine;
			b[6] = "SupportLine3";
			b[7] = Environment.NewLine;
			b[8] = Environment.NewLine;
			b[9] = "SupportLine4";
			b[10] = Environment.NewLine;
			b[11] = "SupportLine5";
			MessageBox.Show(string.Concat(b));
		}
	}

	/// <summary>
	/// CreateParams is a class, so the flags are added to the object passed in and that same object
	/// is returned.
	/// </summary>
	public static CreateParams ApplyCreateParams(CreateParams b)
	{
		CreateParams result = b;
		result.Style |= ExtraWindowStyle;
		result.ClassStyle |= ExtraClassStyle;
		return result;
	}

	/// <summary>
	/// The result always starts at (0,0); only the size of the screen or of its working area is
	/// kept.
	/// </summary>
	public static Rectangle GetScreenBounds(Form b)
	{
		Rectangle bounds;
		if (appContext.Storage.ExportSettings.goB)
		{
			bounds = Screen.FromHandle(b.Handle).Bounds;
		}
		else
		{
			bounds = Screen.FromHandle(b.Handle).WorkingArea;
		}
		return new Rectangle(default(Point), bounds.Size);
	}

	/// <summary>
	/// Returns true only when the message was answered here; on false the caller is expected to
	/// pass the message to default processing. Any exception is logged and reported as not handled.
	/// </summary>
	public bool TryHandleNcHitTest(Control b, ref Message c, bool d)
	{
		try
		{
			if (c.Msg == Win32Methods.WmNcHitTest)
			{
				// LParam packs screen coordinates as 16-bit signed values; the low word is read as
				// a short, so on a monitor left of the primary X = -10 stays -10.
				Point location = new Point((short)(c.LParam.ToInt32() & 0xFFFF), c.LParam.ToInt32() >> 16);
				location = b.PointToClient(location);
				// This check runs before the grip test, so on a window shorter than the title bar
				// the whole area drags instead of resizing.
				if (location.Y < titleBarHeight)
				{
					c.Result = (IntPtr)HitTestCaption;
					return true;
				}
				// The grip counts only when resizing is allowed (d). It is the 16x16 square in the
				// bottom-right client corner, the same square PaintSizeGrip draws.
				if (d && location.X >= b.ClientSize.Width - sizeGripSize && location.Y >= b.ClientSize.Height - sizeGripSize)
				{
					c.Result = (IntPtr)HitTestBottomRight;
					return true;
				}
			}
		}
		catch (Exception p)
		{
			logger.Error(p, "Error in title bar hit test");
		}
		return false;
	}

	/// <summary>
	/// Same decoding as TryHandleNcHitTest, but only the resize corner is reported; the title bar
	/// gives no caption hit here.
	/// </summary>
	public bool TryHandleCornerHitTest(Control b, ref Message c)
	{
		try
		{
			if (c.Msg == Win32Methods.WmNcHitTest)
			{
				Point location = new Point((short)(c.LParam.ToInt32() & 0xFFFF), c.LParam.ToInt32() >> 16);
				location = b.PointToClient(location);
				if (location.X >= b.ClientSize.Width - sizeGripSize && location.Y >= b.ClientSize.Height - sizeGripSize)
				{
					c.Result = (IntPtr)HitTestBottomRight;
					return true;
				}
			}
		}
		catch (Exception p)
		{
			logger.Error(p, "Error in corner hit test");
		}
		return false;
	}

	public void PaintBorders(object b, PaintEventArgs c)
	{
		Control control = (Control)b;
		c.Graphics.FillRectangle(Brushes.White, 0, 0, borderWidth, control.Height);
		c.Graphics.FillRectangle(Brushes.White, 0, 0, control.Width, borderWidth);
		c.Graphics.FillRectangle(Brushes.White, 0, control.Height - borderWidth, control.Width, borderWidth);
		c.Graphics.FillRectangle(Brushes.White, control.Width - borderWidth, 0, borderWidth, control.Height);
	}

	public void PaintSizeGrip(object b, PaintEventArgs c)
	{
		Control control = (Control)b;
		Rectangle bounds = new Rectangle(control.ClientSize.Width - sizeGripSize, control.ClientSize.Height - sizeGripSize, sizeGripSize, sizeGripSize);
		ControlPaint.DrawSizeGrip(c.Graphics, control.ForeColor, bounds);
	}

	/// <summary>
	/// d is the title and f an optional subtitle drawn after a separator, in red when g is set. A
	/// non-empty e shows the help icon, and the pin icon appears only when ShowPinButton is set and
	/// b is a Form.
	/// </summary>
	public void PaintTitleBar(object b, PaintEventArgs c, string d, string e = null, string f = null, bool g = false)
	{
		Control control = (Control)b;
		c.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(255, 51, 16, 235)), borderWidth, borderWidth, control.Width - borderWidth * 2, titleBarHeight - 1);
		c.Graphics.DrawLine(Pens.White, 0, titleBarHeight, control.Width, titleBarHeight);
		Font font = FontFactory.GetCachedFont(15f, FontStyle.Bold);
		c.Graphics.DrawString(d, font, Brushes.White, textMargin, textMargin);
		if (!IsNullOrEmpty(f))
		{
			Font font2 = FontFactory.GetCachedFont(12f, FontStyle.Regular);
			// The separator is placed after the title width measured from borderWidth, while the
			// title itself starts at textMargin. With a 100 px title the separator starts at x =
			// 102.
			float num = borderWidth + c.Graphics.MeasureString(d, font).Width;
			c.Graphics.DrawString(subtitleSeparator, font2, Brushes.White, num, textMargin);
			Brush brush;
			if (g)
			{
				brush = Brushes.Red;
			}
			else
			{
				brush = Brushes.White;
			}
			num += c.Graphics.MeasureString(subtitleSeparator, font2).Width;
			c.Graphics.DrawString(f, font2, brush, num, textMargin);
		}
		Bitmap bitmap = ImageResources.WZB;
		if (HideCloseButton)
		{
			bitmap = ImageTools.TintImage(bitmap, Color.Gray);
		}
		else
		{
			bitmap = ImageTools.TintImage(bitmap, Color.White);
		}
		// The close icon is drawn at its own bitmap size, but clicks and hover test a buttonSize
		// square. The two line up only when the bitmap is 32x32.
		c.Graphics.DrawImage(bitmap, control.Width - bitmap.Width - borderWidth, borderWidth, bitmap.Width, bitmap.Height);
		if (!IsNullOrEmpty(e))
		{
			Bitmap image = ImageTools.TintImage(ImageResources.qnb, Color.White);
			// Help sits one button plus one spacing left of close. With width 400 it starts at 400
			// - 64 - 4 - 2 = 330.
			c.Graphics.DrawImage(image, control.Width - buttonSize * 2 - buttonSpacing - borderWidth, borderWidth, buttonSize, buttonSize);
		}
		if (ShowPinButton)
		{
			Form form = (Form)control;
			Bitmap image2;
			if (form.TopMost)
			{
				image2 = ImageResources.H7B;
			}
			else
			{
				image2 = ImageResources.cM;
			}
			image2 = ImageTools.TintImage(image2, Color.White);
			// Pin sits left of help. With width 400 it starts at 400 - 96 - 8 - 2 = 294.
			c.Graphics.DrawImage(image2, control.Width - buttonSize * 3 - buttonSpacing * 2 - borderWidth, borderWidth, buttonSize, buttonSize);
		}
	}

	/// <summary>
	/// d runs for a close click and e for a pin click. The help button reacts whenever Title is
	/// non-empty, while painting depends on the e argument of PaintTitleBar instead.
	/// </summary>
	public void HandleMouseDown(object b, MouseEventArgs c, EventHandler d, EventHandler e = null)
	{
		if (c.Button == MouseButtons.Left && c.Y <= titleBarHeight)
		{
			Control control = (Control)b;
			// Mouse capture is released and a caption-click message is sent first, so a press
			// anywhere in the title bar starts a window drag. The button checks still run after
			// this.
			Win32Methods.ReleaseCapture();
			Win32Methods.SendMessage(control.Handle, Win32Methods.WmNcLButtonDown, HitTestCaption, 0);
			if (!HideCloseButton)
			{
				Rectangle rectangle = new Rectangle(control.Width - buttonSize - borderWidth, borderWidth, buttonSize, buttonSize);
				if (rectangle.Contains(c.Location) && d != null)
				{
					d(b, new EventArgs());
				}
			}
			if (!IsNullOrEmpty(Title))
			{
				Rectangle rectangle2 = new Rectangle(control.Width - buttonSize * 2 - buttonSpacing - borderWidth, borderWidth, buttonSize, buttonSize);
				if (rectangle2.Contains(c.Location))
				{
					SupportHelper.OpenLink((Control)b, "Help", Title);
				}
			}
			if (ShowPinButton)
			{
				Rectangle rectangle3 = new Rectangle(control.Width - buttonSize * 3 - buttonSpacing * 2 - borderWidth, borderWidth, buttonSize, buttonSize);
				if (rectangle3.Contains(c.Location) && e != null)
				{
					e(b, new EventArgs());
				}
			}
		}
	}

	/// <summary>
	/// Each button repaints only when its hover state flips, so moving inside or outside a button
	/// does not redraw on every mouse move.
	/// </summary>
	public void HandleMouseMove(object b, MouseEventArgs c)
	{
		Control control = (Control)b;
		if (!HideCloseButton)
		{
			Rectangle rectangle = new Rectangle(control.Width - buttonSize - borderWidth, borderWidth, buttonSize, buttonSize);
			bool flag = rectangle.Contains(c.Location);
			if (flag != closeHovered)
			{
				closeHovered = flag;
				Color backColor;
				if (closeHovered)
				{
					backColor = Color.Gray;
					control.Cursor = Cursors.Hand;
				}
				else
				{
					// Alpha is 0, so the fill is transparent and leaves the gray hover fill in
					// place; only the icon is redrawn over it.
					backColor = Color.FromArgb(0, 152, 64, 51);
					control.Cursor = Cursors.Default;
				}
				DrawCloseButton(control, backColor);
			}
		}
		if (!IsNullOrEmpty(Title))
		{
			Rectangle rectangle2 = new Rectangle(control.Width - buttonSize * 2 - buttonSpacing - borderWidth, borderWidth, buttonSize, buttonSize);
			bool flag2 = rectangle2.Contains(c.Location);
			if (flag2 != helpHovered)
			{
				helpHovered = flag2;
				Color backColor;
				if (helpHovered)
				{
					backColor = Color.Gray;
					control.Cursor = Cursors.Hand;
				}
				else
				{
					backColor = Color.FromArgb(0, 51, 16, 255);
					control.Cursor = Cursors.Default;
				}
				DrawHelpButton(control, backColor);
			}
		}
		if (ShowPinButton)
		{
			Rectangle rectangle3 = new Rectangle(control.Width - buttonSize * 3 - buttonSpacing * 2 - borderWidth, borderWidth, buttonSize, buttonSize);
			bool flag3 = rectangle3.Contains(c.Location);
			if (flag3 != pinHovered)
			{
				pinHovered = flag3;
				Color backColor;
				if (pinHovered)
				{
					backColor = Color.Gray;
					control.Cursor = Cursors.Hand;
				}
				else
				{
					backColor = Color.FromArgb(255, 152, 16, 255);
					control.Cursor = Cursors.Default;
				}
				// The cast throws for any control that is not a Form; this code runs only when
				// ShowPinButton is set.
				DrawPinButton((Form)(object)control, backColor);
			}
		}
	}

	public void ClearButtonHover(object b, EventArgs c)
	{
		Control control = (Control)b;
		DrawCloseButton(control, Color.FromArgb(255, 27, 71, 51));
	}

	private void DrawCloseButton(Control b, Color c)
	{
		Rectangle rectangle = new Rectangle(b.Width - buttonSize - borderWidth, borderWidth, buttonSize, buttonSize);
		Bitmap bitmap = ImageResources.WZB;
		if (HideCloseButton)
		{
			bitmap = ImageTools.TintImage(bitmap, Color.Gray);
		}
		else
		{
			bitmap = ImageTools.TintImage(bitmap, Color.White);
		}
		// These draw straight onto the window outside a paint cycle, so the next full repaint from
		// PaintTitleBar overwrites them.
		Graphics graphics = b.CreateGraphics();
		graphics.FillRectangle(new SolidBrush(c), rectangle);
		graphics.DrawImage(bitmap, rectangle);
	}

	private void DrawHelpButton(Control b, Color c)
	{
		Rectangle rectangle = new Rectangle(b.Width - buttonSize * 2 - buttonSpacing - borderWidth, borderWidth, buttonSize, buttonSize);
		Bitmap image = ImageTools.TintImage(ImageResources.qnb, Color.White);
		Graphics graphics = b.CreateGraphics();
		graphics.FillRectangle(new SolidBrush(c), rectangle);
		graphics.DrawImage(image, rectangle);
	}

	private void DrawPinButton(Form b, Color c)
	{
		Rectangle rectangle = new Rectangle(b.Width - buttonSize * 3 - buttonSpacing * 2 - borderWidth, borderWidth, buttonSize, buttonSize);
		Bitmap bitmap;
		if (b.TopMost)
		{
			bitmap = ImageResources.H7B;
		}
		else
		{
			bitmap = ImageResources.cM;
		}
		bitmap = ImageTools.TintImage(bitmap, Color.White);
		Graphics graphics = b.CreateGraphics();
		graphics.FillRectangle(new SolidBrush(c), rectangle);
		graphics.DrawImage(bitmap, rectangle);
	}

	/// <summary>
	/// c true leaves '&amp;' active as a mnemonic prefix; otherwise it is drawn literally.
	/// ContentAlignment values map one-to-one onto horizontal and vertical flags.
	/// </summary>
	public static TextFormatFlags GetTextFormatFlags(ContentAlignment b, bool c, RightToLeft d)
	{
		TextFormatFlags textFormatFlags = TextFormatFlags.WordBreak;
		if (b == ContentAlignment.TopCenter || b == ContentAlignment.MiddleCenter || b == ContentAlignment.BottomCenter)
		{
			textFormatFlags |= TextFormatFlags.HorizontalCenter;
		}
		if (b == ContentAlignment.MiddleLeft || b == ContentAlignment.MiddleCenter || b == ContentAlignment.MiddleRight)
		{
			textFormatFlags |= TextFormatFlags.VerticalCenter;
		}
		if (b == ContentAlignment.TopLeft || b == ContentAlignment.MiddleLeft || b == ContentAlignment.BottomLeft)
		{
			textFormatFlags |= TextFormatFlags.Left;
		}
		if (b == ContentAlignment.TopRight || b == ContentAlignment.MiddleRight || b == ContentAlignment.BottomRight)
		{
			textFormatFlags |= TextFormatFlags.Right;
		}
		if (b == ContentAlignment.TopCenter || b == ContentAlignment.TopLeft || b == ContentAlignment.TopRight)
		{
			textFormatFlags |= TextFormatFlags.Top;
		}
		if (b == ContentAlignment.BottomLeft || b == ContentAlignment.BottomCenter || b == ContentAlignment.BottomRight)
		{
			textFormatFlags |= TextFormatFlags.Bottom;
		}
		if (!c)
		{
			textFormatFlags |= TextFormatFlags.NoPrefix;
		}
		if (d == RightToLeft.Yes)
		{
			textFormatFlags |= TextFormatFlags.RightToLeft;
		}
		return textFormatFlags;
	}

	/// <summary>
	/// c true recolors the text, otherwise the background. Flashing the same name again stops the
	/// running timer and starts it over, so the color is reset 500 ms after the last call.
	/// </summary>
	public void FlashControl(ActionButton b, bool c = false)
	{
		if (c)
		{
			b.ForeColor = appContext.Storage.ExportSettings.ColorPalette["HighlightForeColor"];
		}
		else
		{
			b.BackColor = appContext.Storage.ExportSettings.ColorPalette["HighlightBackColor"];
		}
		// Lets the new color paint at once, even if the caller keeps the UI thread busy
		// afterwards.
		Application.DoEvents();
		Timer timer;
		// Timers are keyed by Name, so two buttons with the same name share one timer, and the Tag
		// keeps the first button.
		if (flashTimers.ContainsKey(b.Name))
		{
			timer = flashTimers[b.Name];
			timer.Enabled = false;
		}
		else
		{
			timer = new Timer();
			timer.Interval = 500;
			timer.Tag = b;
			timer.Tick += OnFlashTimerTick;
			flashTimers.Add(b.Name, timer);
		}
		timer.Enabled = true;
	}

	public bool IsFlashing(ActionButton b)
	{
		return flashTimers.ContainsKey(b.Name);
	}

	/// <summary>
	/// Always restores white on black, whatever the colors were before the flash, and drops the
	/// entry so IsFlashing turns false.
	/// </summary>
	public void OnFlashTimerTick(object b, EventArgs c)
	{
		Timer timer = (Timer)b;
		timer.Enabled = false;
		ActionButton button = (ActionButton)timer.Tag;
		button.ForeColor = Color.White;
		button.BackColor = Color.Black;
		flashTimers.Remove(button.Name);
	}

	public void StartFocusHighlight(Control b)
	{
		try
		{
			Timer timer;
			if (focusTimers.ContainsKey(b.Name))
			{
				timer = focusTimers[b.Name];
				timer.Enabled = false;
			}
			else
			{
				timer = new Timer();
				timer.Interval = 500;
				timer.Tag = b;
				timer.Tick += OnFocusTimerTick;
				focusTimers.Add(b.Name, timer);
			}
			timer.Enabled = true;
		}
		catch (Exception)
		{
		}
	}

	/// <summary>
	/// True while the control has focus, or for 500 ms after the last StartFocusHighlight call for
	/// that name.
	/// </summary>
	public bool IsFocusHighlighted(Control b)
	{
		if (!b.Focused)
		{
			return focusTimers.ContainsKey(b.Name);
		}
		return true;
	}

	public void OnFocusTimerTick(object b, EventArgs c)
	{
		Timer timer = (Timer)b;
		timer.Enabled = false;
		Control control = (Control)timer.Tag;
		focusTimers.Remove(control.Name);
	}

	/// <summary>
	/// Paired with HideControl. Controls are hidden by moving them 10000 px up, and this moves them
	/// back only if they are still above -5000, so repeated calls do not drift.
	/// </summary>
	public static void ShowControl(Control b)
	{
		try
		{
			b.Visible = true;
			if (b.Top < -5000)
			{
				b.Top += 10000;
			}
			b.BringToFront();
		}
		catch (Exception)
		{
		}
	}

	public static void HideControl(Control b)
	{
		try
		{
			b.Visible = false;
			if (b.Top > -5000)
			{
				b.Top -= 10000;
			}
			b.SendToBack();
		}
		catch (Exception)
		{
		}
	}

	public static void ResetBackColor(ActionButton b)
	{
		if (b != null)
		{
			b.BackColor = appContext.Storage.ExportSettings.ColorPalette["ButtonBackColor"];
		}
	}

	/// <summary>
	/// Reverses the z-order of children in every visible container so that docking and overlap
	/// mirror for right-to-left use. Flow and table panels keep their order, but their children are
	/// still visited.
	/// </summary>
	public static void ReverseChildOrder(Control b)
	{
		if (!b.Visible)
		{
			return;
		}
		if (b.Controls.Count == 0)
		{
			return;
		}
		if (!(b is FlowLayoutPanel) && !(b is TableLayoutPanel))
		{
			List<Control> list = new List<Control>();
			List<Control> list2 = new List<Control>();
			foreach (Control item in b.Controls)
			{
				list.Add(item);
			}
			// Sorts the children by their current child index, lowest first; this takes quadratic
			// time in the number of children.
			while (list.Count > 0)
			{
				Control control = FindLowestChild(b, list);
				list2.Add(control);
				list.Remove(control);
			}
			// Swaps the pairs from both ends toward the middle; with an odd count the middle
			// control stays where it is.
			for (int i = 0; i < list2.Count / 2; i++)
			{
				Control control2 = list2[i];
				Control control3 = list2[list2.Count - 1 - i];
				int childIndex = b.Controls.GetChildIndex(control2);
				int childIndex2 = b.Controls.GetChildIndex(control3);
				b.Controls.SetChildIndex(control2, childIndex2);
				b.Controls.SetChildIndex(control3, childIndex);
			}
		}
		foreach (Control control4 in b.Controls)
		{
			ReverseChildOrder(control4);
		}
	}

	private static Control FindLowestChild(Control b, List<Control> c)
	{
		if (c.Count == 0)
		{
			return null;
		}
		Control control = c[0];
		foreach (Control item in c)
		{
			if (b.Controls.GetChildIndex(item) < b.Controls.GetChildIndex(control))
			{
				control = item;
			}
		}
		return control;
	}

	/// <summary>
	/// c is in screen coordinates. The search descends to the deepest child under that point and
	/// returns b itself when no child is there.
	/// </summary>
	public Control FindControlAtPoint(Control b, Point c)
	{
		Point point = b.PointToClient(c);
		Control childAtPoint = b.GetChildAtPoint(point);
		if (childAtPoint == null)
		{
			return b;
		}
		return FindControlAtPoint(childAtPoint, c);
	}

	/// <summary>
	/// Returns true on versions newer than 6.1 without checking DPI. On older systems it is true
	/// only at 96 DPI on both axes.
	/// </summary>
	public static bool CheckSystemScaling()
	{
		if (Environment.OSVersion.Version.Major > 6 || (Environment.OSVersion.Version.Major == 6 && Environment.OSVersion.Version.Minor > 1))
		{
			return true;
		}
		Graphics graphics = Graphics.FromHwnd(IntPtr.Zero);
		float dpiX = graphics.DpiX;
		float dpiY = graphics.DpiY;
		if (dpiX == 96f && dpiY == 96f)
		{
			return true;
		}
		return false;
	}
}
