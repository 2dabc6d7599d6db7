/*
 * Draws and drives a custom title bar and border for borderless WinForms windows, and gathers
 * static helpers that show, hide, reorder and locate controls. A form passes its non-client
 * hit-test messages to TryHandleNcHitTest or TryHandleCornerHitTest, so that its top band drags
 * the window and its bottom-right square resizes it. It passes its Paint and mouse events to
 * PaintBorders, PaintSizeGrip, PaintTitleBar, HandleMouseDown and HandleMouseMove. Painting, hover
 * redraws and click tests all place the buttons right to left from the same size, spacing and
 * border constants. Per-instance maps of 500 ms timers, keyed by control name, mark controls as
 * recently flashed or highlighted.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using static System.String;
using ImageResources = LocalizedResources;

internal class FormChrome
{
	/// <summary>
	/// Shared application state, read for the support check, the screen-size flag and the color
	/// palette.
	/// </summary>
	private static AppContext appContext = AppContext.Instance;

	private string title;

	private bool showPinButton;

	private bool hideCloseButton;

	/// <summary>
	/// Last known hover state of each title-bar button; HandleMouseMove redraws a button only when
	/// the pointer crosses its edge, so moves that stay inside or outside cause no redraw.
	/// </summary>
	private bool closeHovered;

	private bool helpHovered;

	private bool pinHovered;

	/// <summary>
	/// An entry exists only from a button's first flash until its timer ticks, which is exactly
	/// what IsFlashing reports.
	/// </summary>
	private Dictionary<string, Timer> flashTimers;

	/// <summary>
	/// Same scheme for focus highlights, read by IsFocusHighlighted.
	/// </summary>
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

	/// <summary>
	/// Leaves Title null, which turns off help clicks and help hover, and leaves the pin button
	/// off.
	/// </summary>
	public FormChrome() : this(null, false)
	{
	}

	private NLog.Logger logger = NLog.LogManager.GetLogger("IXLANIX_RenriRix.Forms.FormChrome");

	private static readonly int ExtraWindowStyle = 0x20000;

	private static readonly int ExtraClassStyle = 0x8;

	/// <summary>
	/// Height of the draggable band in client pixels; hit testing, mouse-down handling and the
	/// divider line in PaintTitleBar all use it.
	/// </summary>
	private readonly int titleBarHeight = 36;

	/// <summary>
	/// Hit-test codes handed back to Windows: caption makes the point drag the window, bottom-right
	/// makes it resize from that corner.
	/// </summary>
	private readonly int HitTestCaption = 2;

	private readonly int HitTestBottomRight = 17;

	/// <summary>
	/// Side of the resize square in the bottom-right client corner, shared by both hit tests and
	/// PaintSizeGrip.
	/// </summary>
	private readonly int sizeGripSize = 16;

	/// <summary>
	/// Slots from the right edge: on a 500-pixel-wide control close spans x 466 to 497, help 430 to
	/// 461 and pin 394 to 425, with 4-pixel gaps between them.
	/// </summary>
	private readonly int buttonSize = 32;

	public readonly int borderWidth = 2;

	private readonly int buttonSpacing = 4;

	private readonly int textMargin = 6;

	private readonly string subtitleSeparator = " - ";

	public FormChrome(string titleText, bool showPin = false)
	{
		Title = titleText;
		ShowPinButton = showPin;
		// The parameterless constructor chains here, so both timer maps exist on every instance.
		flashTimers = new Dictionary<string, Timer>();
		focusTimers = new Dictionary<string, Timer>();
	}

	public static void ShowSupportInfo()
	{
		// Only these three FCB values show the message; any other value, including null, does
		// nothing.
		if (appContext.Storage.G2B.FCB == "Support1" || appContext.Storage.G2B.FCB == "Support2" || appContext.Storage.G2B.FCB == "Support3")
		{
			// Twelve pieces joined by Concat: each of the first four lines is followed by a blank
			// line, while the last two lines are separated by a single newline.
			string[] messageParts = new string[12];
			messageParts[0] = "SupportLine1";
			messageParts[1] = Environment.NewLine;
			messageParts[2] = Environment.NewLine;
			messageParts[3] = "SupportLine2";
			messageParts[4] = Environment.NewLine;
			messageParts[5] = Environment.NewLine;
			messageParts[6] = "SupportLine3";
			messageParts[7] = Environment.NewLine;
			messageParts[8] = Environment.NewLine;
			messageParts[9] = "SupportLine4";
			messageParts[10] = Environment.NewLine;
			messageParts[11] = "SupportLine5";
			MessageBox.Show(string.Concat(messageParts));
		}
	}

	public static CreateParams ApplyCreateParams(CreateParams createParams)
	{
		// CreateParams is a class, so result is the caller's own instance; OR-ing means bits
		// already set stay set and a repeated call adds nothing.
		CreateParams result = createParams;
		result.Style |= ExtraWindowStyle;
		result.ClassStyle |= ExtraClassStyle;
		return result;
	}

	public static Rectangle GetScreenBounds(Form form)
	{
		Rectangle bounds;
		// The goB export setting selects the whole monitor; otherwise the work area is used, which
		// leaves out the taskbar.
		if (appContext.Storage.ExportSettings.goB)
		{
			bounds = Screen.FromHandle(form.Handle).Bounds;
		}
		else
		{
			bounds = Screen.FromHandle(form.Handle).WorkingArea;
		}
		// Only the size is kept and the rectangle is placed at (0,0), so a monitor that starts at
		// x 1920 still yields X 0.
		return new Rectangle(default(Point), bounds.Size);
	}

	public bool TryHandleNcHitTest(Control control, ref Message message, bool allowResize)
	{
		try
		{
			// Any other message, or a point outside both zones, returns false so the caller can
			// let default processing answer.
			if (message.Msg == Win32Methods.WmNcHitTest)
			{
				// LParam packs screen coordinates as 16-bit signed values; the low word is read as
				// a short, so on a monitor left of the primary X = -10 stays -10.
				Point location = new Point((short)(message.LParam.ToInt32() & 0xFFFF), message.LParam.ToInt32() >> 16);
				// Client coordinates make both zone tests independent of where the window sits on
				// screen.
				location = control.PointToClient(location);
				// The caption test runs first, so it wins where the two zones overlap. Example:
				// with a 400x300 client, point (390, 290) has Y past 36, X of at least 384 and Y
				// of at least 284, so it gets the corner code.
				if (location.Y < titleBarHeight)
				{
					message.Result = (IntPtr)HitTestCaption;
					return true;
				}
				// The grip counts only when resizing is allowed (allowResize). It is the 16x16 square in the
				// bottom-right client corner, the same square PaintSizeGrip draws.
				if (allowResize && location.X >= control.ClientSize.Width - sizeGripSize && location.Y >= control.ClientSize.Height - sizeGripSize)
				{
					message.Result = (IntPtr)HitTestBottomRight;
					return true;
				}
			}
		}
		catch (Exception ex)
		{
			// A failure is logged and reported as unhandled, so default processing still runs.
			logger.Error(ex, "Error in title bar hit test");
		}
		return false;
	}

	public bool TryHandleCornerHitTest(Control control, ref Message message)
	{
		try
		{
			if (message.Msg == Win32Methods.WmNcHitTest)
			{
				Point location = new Point((short)(message.LParam.ToInt32() & 0xFFFF), message.LParam.ToInt32() >> 16);
				location = control.PointToClient(location);
				// The same grip test as TryHandleNcHitTest, without the caption band or the resize
				// switch.
				if (location.X >= control.ClientSize.Width - sizeGripSize && location.Y >= control.ClientSize.Height - sizeGripSize)
				{
					message.Result = (IntPtr)HitTestBottomRight;
					return true;
				}
			}
		}
		catch (Exception ex)
		{
			logger.Error(ex, "Error in corner hit test");
		}
		return false;
	}

	public void PaintBorders(object sender, PaintEventArgs e)
	{
		// Uses Width and Height, the outer size, rather than ClientSize; the four 2-pixel strips
		// for the left, top, bottom and right edges overlap at the corners.
		Control control = (Control)sender;
		e.Graphics.FillRectangle(Brushes.White, 0, 0, borderWidth, control.Height);
		e.Graphics.FillRectangle(Brushes.White, 0, 0, control.Width, borderWidth);
		e.Graphics.FillRectangle(Brushes.White, 0, control.Height - borderWidth, control.Width, borderWidth);
		e.Graphics.FillRectangle(Brushes.White, control.Width - borderWidth, 0, borderWidth, control.Height);
	}

	public void PaintSizeGrip(object sender, PaintEventArgs e)
	{
		Control control = (Control)sender;
		// The same bottom-right square that the hit tests treat as the resize corner.
		Rectangle bounds = new Rectangle(control.ClientSize.Width - sizeGripSize, control.ClientSize.Height - sizeGripSize, sizeGripSize, sizeGripSize);
		ControlPaint.DrawSizeGrip(e.Graphics, control.ForeColor, bounds);
	}

	/// <summary>
	/// titleText is the title and subtitle an optional subtitle drawn after a separator, in red when highlightSubtitle is set. A
	/// non-empty helpTopic shows the help icon, and the pin icon appears only when ShowPinButton is set and
	/// sender is a Form.
	/// </summary>
	public void PaintTitleBar(object sender, PaintEventArgs e, string titleText, string helpTopic = null, string subtitle = null, bool highlightSubtitle = false)
	{
		Control control = (Control)sender;
		// The band is drawn inside the border, from (2,2) with width Width minus 4 and height 35,
		// so the white line drawn next at y 36 closes it off.
		e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(255, 51, 16, 235)), borderWidth, borderWidth, control.Width - borderWidth * 2, titleBarHeight - 1);
		e.Graphics.DrawLine(Pens.White, 0, titleBarHeight, control.Width, titleBarHeight);
		Font font = FontFactory.GetCachedFont(15f, FontStyle.Bold);
		e.Graphics.DrawString(titleText, font, Brushes.White, textMargin, textMargin);
		if (!IsNullOrEmpty(subtitle))
		{
			Font subtitleFont = FontFactory.GetCachedFont(12f, FontStyle.Regular);
			// The subtitle starts at the border plus the measured title width, not at the title's
			// own 6-pixel margin.
			float textX = borderWidth + e.Graphics.MeasureString(titleText, font).Width;
			e.Graphics.DrawString(subtitleSeparator, subtitleFont, Brushes.White, textX, textMargin);
			Brush brush;
			if (highlightSubtitle)
			{
				brush = Brushes.Red;
			}
			else
			{
				brush = Brushes.White;
			}
			textX += e.Graphics.MeasureString(subtitleSeparator, subtitleFont).Width;
			e.Graphics.DrawString(subtitle, subtitleFont, brush, textX, textMargin);
		}
		// The close icon keeps its bitmap size, right-aligned against the border; a hidden close
		// button is still painted, tinted gray.
		Bitmap bitmap = ImageResources.WZB;
		if (HideCloseButton)
		{
			bitmap = ImageTools.TintImage(bitmap, Color.Gray);
		}
		else
		{
			bitmap = ImageTools.TintImage(bitmap, Color.White);
		}
		e.Graphics.DrawImage(bitmap, control.Width - bitmap.Width - borderWidth, borderWidth, bitmap.Width, bitmap.Height);
		if (!IsNullOrEmpty(helpTopic))
		{
			Bitmap image = ImageTools.TintImage(ImageResources.qnb, Color.White);
			// The help icon is scaled to 32x32 in the second slot from the right.
			e.Graphics.DrawImage(image, control.Width - buttonSize * 2 - buttonSpacing - borderWidth, borderWidth, buttonSize, buttonSize);
		}
		if (ShowPinButton)
		{
			// The pin icon reflects TopMost, so painting it needs the Form: one image while the
			// window stays on top, the other while it does not.
			Form form = (Form)control;
			Bitmap pinImage;
			if (form.TopMost)
			{
				pinImage = ImageResources.H7B;
			}
			else
			{
				pinImage = ImageResources.cM;
			}
			pinImage = ImageTools.TintImage(pinImage, Color.White);
			e.Graphics.DrawImage(pinImage, control.Width - buttonSize * 3 - buttonSpacing * 2 - borderWidth, borderWidth, buttonSize, buttonSize);
		}
	}

	/// <summary>
	/// onCloseClick runs for a close click and onPinClick for a pin click. The help button reacts whenever Title is
	/// non-empty, while painting depends on the helpTopic argument of PaintTitleBar instead.
	/// </summary>
	public void HandleMouseDown(object sender, MouseEventArgs e, EventHandler onCloseClick, EventHandler onPinClick = null)
	{
		// Only left presses within the top 36 pixels are handled.
		if (e.Button == MouseButtons.Left && e.Y <= titleBarHeight)
		{
			Control control = (Control)sender;
			Win32Methods.ReleaseCapture();
			// Releasing capture and sending a caption button-down hands the press to Windows,
			// which moves the window; the button checks below run once SendMessage returns.
			Win32Methods.SendMessage(control.Handle, Win32Methods.WmNcLButtonDown, HitTestCaption, 0);
			if (!HideCloseButton)
			{
				// This is the same rectangle HandleMouseMove tests; clicks are ignored while
				// HideCloseButton is set or when no handler is given.
				Rectangle closeBounds = new Rectangle(control.Width - buttonSize - borderWidth, borderWidth, buttonSize, buttonSize);
				if (closeBounds.Contains(e.Location) && onCloseClick != null)
				{
					onCloseClick(sender, new EventArgs());
				}
			}
			if (!IsNullOrEmpty(Title))
			{
				Rectangle helpBounds = new Rectangle(control.Width - buttonSize * 2 - buttonSpacing - borderWidth, borderWidth, buttonSize, buttonSize);
				if (helpBounds.Contains(e.Location))
				{
					// Title is passed as the help topic.
					SupportHelper.OpenLink((Control)sender, "Help", Title);
				}
			}
			if (ShowPinButton)
			{
				Rectangle pinBounds = new Rectangle(control.Width - buttonSize * 3 - buttonSpacing * 2 - borderWidth, borderWidth, buttonSize, buttonSize);
				if (pinBounds.Contains(e.Location) && onPinClick != null)
				{
					onPinClick(sender, new EventArgs());
				}
			}
		}
	}

	public void HandleMouseMove(object sender, MouseEventArgs e)
	{
		Control control = (Control)sender;
		// Each hover change sets the hand cursor on entry and Default on exit, and redraws only
		// that button at once.
		if (!HideCloseButton)
		{
			Rectangle closeBounds = new Rectangle(control.Width - buttonSize - borderWidth, borderWidth, buttonSize, buttonSize);
			bool overClose = closeBounds.Contains(e.Location);
			if (overClose != closeHovered)
			{
				closeHovered = overClose;
				Color backColor;
				if (closeHovered)
				{
					backColor = Color.Gray;
					control.Cursor = Cursors.Hand;
				}
				else
				{
					backColor = Color.FromArgb(0, 152, 64, 51);
					control.Cursor = Cursors.Default;
				}
				// Draws straight onto the control through CreateGraphics, without waiting for a
				// Paint.
				DrawCloseButton(control, backColor);
			}
		}
		if (!IsNullOrEmpty(Title))
		{
			Rectangle helpBounds = new Rectangle(control.Width - buttonSize * 2 - buttonSpacing - borderWidth, borderWidth, buttonSize, buttonSize);
			bool overHelp = helpBounds.Contains(e.Location);
			if (overHelp != helpHovered)
			{
				helpHovered = overHelp;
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
			Rectangle pinBounds = new Rectangle(control.Width - buttonSize * 3 - buttonSpacing * 2 - borderWidth, borderWidth, buttonSize, buttonSize);
			bool overPin = pinBounds.Contains(e.Location);
			if (overPin != pinHovered)
			{
				pinHovered = overPin;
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
				// Pin redraws need the Form to read its TopMost state.
				DrawPinButton((Form)(object)control, backColor);
			}
		}
	}

	public void ClearButtonHover(object sender, EventArgs e)
	{
		Control control = (Control)sender;
		// Redraws the close button in one fixed color and leaves the hover flags unchanged.
		DrawCloseButton(control, Color.FromArgb(255, 27, 71, 51));
	}

	private void DrawCloseButton(Control control, Color backColor)
	{
		// Paints over the close slot left by PaintTitleBar; the control's next full Paint replaces
		// it.
		Rectangle rectangle = new Rectangle(control.Width - buttonSize - borderWidth, borderWidth, buttonSize, buttonSize);
		Bitmap bitmap = ImageResources.WZB;
		if (HideCloseButton)
		{
			bitmap = ImageTools.TintImage(bitmap, Color.Gray);
		}
		else
		{
			bitmap = ImageTools.TintImage(bitmap, Color.White);
		}
		Graphics graphics = control.CreateGraphics();
		graphics.FillRectangle(new SolidBrush(backColor), rectangle);
		graphics.DrawImage(bitmap, rectangle);
	}

	private void DrawHelpButton(Control control, Color backColor)
	{
		Rectangle rectangle = new Rectangle(control.Width - buttonSize * 2 - buttonSpacing - borderWidth, borderWidth, buttonSize, buttonSize);
		Bitmap image = ImageTools.TintImage(ImageResources.qnb, Color.White);
		Graphics graphics = control.CreateGraphics();
		graphics.FillRectangle(new SolidBrush(backColor), rectangle);
		graphics.DrawImage(image, rectangle);
	}

	private void DrawPinButton(Form form, Color backColor)
	{
		// Uses form.Width, which gives the same slot as the pin click rectangle.
		Rectangle rectangle = new Rectangle(form.Width - buttonSize * 3 - buttonSpacing * 2 - borderWidth, borderWidth, buttonSize, buttonSize);
		Bitmap bitmap;
		if (form.TopMost)
		{
			bitmap = ImageResources.H7B;
		}
		else
		{
			bitmap = ImageResources.cM;
		}
		bitmap = ImageTools.TintImage(bitmap, Color.White);
		Graphics graphics = form.CreateGraphics();
		graphics.FillRectangle(new SolidBrush(backColor), rectangle);
		graphics.DrawImage(bitmap, rectangle);
	}

	/// <summary>
	/// useMnemonic true leaves '&amp;' active as a mnemonic prefix; otherwise it is drawn literally.
	/// ContentAlignment values map one-to-one onto horizontal and vertical flags.
	/// </summary>
	public static TextFormatFlags GetTextFormatFlags(ContentAlignment alignment, bool useMnemonic, RightToLeft rightToLeft)
	{
		// WordBreak is always set. TextFormatFlags.Left and Top are zero, so those branches change
		// nothing and left/top is the default. Example: MiddleRight gives WordBreak,
		// VerticalCenter and Right.
		TextFormatFlags textFormatFlags = TextFormatFlags.WordBreak;
		if (alignment == ContentAlignment.TopCenter || alignment == ContentAlignment.MiddleCenter || alignment == ContentAlignment.BottomCenter)
		{
			textFormatFlags |= TextFormatFlags.HorizontalCenter;
		}
		if (alignment == ContentAlignment.MiddleLeft || alignment == ContentAlignment.MiddleCenter || alignment == ContentAlignment.MiddleRight)
		{
			textFormatFlags |= TextFormatFlags.VerticalCenter;
		}
		if (alignment == ContentAlignment.TopLeft || alignment == ContentAlignment.MiddleLeft || alignment == ContentAlignment.BottomLeft)
		{
			textFormatFlags |= TextFormatFlags.Left;
		}
		if (alignment == ContentAlignment.TopRight || alignment == ContentAlignment.MiddleRight || alignment == ContentAlignment.BottomRight)
		{
			textFormatFlags |= TextFormatFlags.Right;
		}
		if (alignment == ContentAlignment.TopCenter || alignment == ContentAlignment.TopLeft || alignment == ContentAlignment.TopRight)
		{
			textFormatFlags |= TextFormatFlags.Top;
		}
		if (alignment == ContentAlignment.BottomLeft || alignment == ContentAlignment.BottomCenter || alignment == ContentAlignment.BottomRight)
		{
			textFormatFlags |= TextFormatFlags.Bottom;
		}
		if (!useMnemonic)
		{
			textFormatFlags |= TextFormatFlags.NoPrefix;
		}
		if (rightToLeft == RightToLeft.Yes)
		{
			textFormatFlags |= TextFormatFlags.RightToLeft;
		}
		return textFormatFlags;
	}

	/// <summary>
	/// recolorText true recolors the text, otherwise the background. Flashing the same name again stops the
	/// running timer and starts it over, so the color is reset 500 ms after the last call.
	/// </summary>
	public void FlashControl(ActionButton button, bool recolorText = false)
	{
		// Highlight colors come from the palette by key.
		if (recolorText)
		{
			button.ForeColor = appContext.Storage.ExportSettings.ColorPalette["HighlightForeColor"];
		}
		else
		{
			button.BackColor = appContext.Storage.ExportSettings.ColorPalette["HighlightBackColor"];
		}
		// Pending messages are processed so the new color is painted right away.
		Application.DoEvents();
		Timer timer;
		// Lookup is by Name: a repeated name reuses its timer, whose Tag keeps the button stored
		// at the first flash.
		if (flashTimers.ContainsKey(button.Name))
		{
			timer = flashTimers[button.Name];
			// Stopping and then re-enabling the timer restarts the full 500 ms interval.
			timer.Enabled = false;
		}
		else
		{
			timer = new Timer();
			timer.Interval = 500;
			timer.Tag = button;
			timer.Tick += OnFlashTimerTick;
			flashTimers.Add(button.Name, timer);
		}
		timer.Enabled = true;
	}

	public bool IsFlashing(ActionButton button)
	{
		// True from the first FlashControl call until its timer ticks.
		return flashTimers.ContainsKey(button.Name);
	}

	public void OnFlashTimerTick(object sender, EventArgs e)
	{
		Timer timer = (Timer)sender;
		// Stopping at the first tick makes the timer fire only once.
		timer.Enabled = false;
		ActionButton button = (ActionButton)timer.Tag;
		// Both colors return to white on black, whichever one was changed.
		button.ForeColor = Color.White;
		button.BackColor = Color.Black;
		// Removing the entry makes the next flash create a new timer.
		flashTimers.Remove(button.Name);
	}

	public void StartFocusHighlight(Control control)
	{
		// Uses the same restart pattern as FlashControl but changes no colors; the timer only
		// marks the control for 500 ms, and any exception is swallowed.
		try
		{
			Timer timer;
			if (focusTimers.ContainsKey(control.Name))
			{
				timer = focusTimers[control.Name];
				timer.Enabled = false;
			}
			else
			{
				timer = new Timer();
				timer.Interval = 500;
				timer.Tag = control;
				timer.Tick += OnFocusTimerTick;
				focusTimers.Add(control.Name, timer);
			}
			timer.Enabled = true;
		}
		catch (Exception)
		{
		}
	}

	public bool IsFocusHighlighted(Control control)
	{
		// A focused control always counts; an unfocused one counts only within 500 ms of its last
		// StartFocusHighlight.
		if (!control.Focused)
		{
			return focusTimers.ContainsKey(control.Name);
		}
		return true;
	}

	public void OnFocusTimerTick(object sender, EventArgs e)
	{
		Timer timer = (Timer)sender;
		timer.Enabled = false;
		Control control = (Control)timer.Tag;
		focusTimers.Remove(control.Name);
	}

	public static void ShowControl(Control control)
	{
		try
		{
			control.Visible = true;
			// Hiding also moves the control 10000 pixels up. Example: Top 120 becomes -9880 on
			// hide and 120 again on show, and the -5000 checks stop a repeated call from shifting
			// it twice.
			if (control.Top < -5000)
			{
				control.Top += 10000;
			}
			control.BringToFront();
		}
		catch (Exception)
		{
		}
	}

	public static void HideControl(Control control)
	{
		try
		{
			control.Visible = false;
			if (control.Top > -5000)
			{
				control.Top -= 10000;
			}
			control.SendToBack();
		}
		catch (Exception)
		{
		}
	}

	public static void ResetBackColor(ActionButton button)
	{
		if (button != null)
		{
			button.BackColor = appContext.Storage.ExportSettings.ColorPalette["ButtonBackColor"];
		}
	}

	public static void ReverseChildOrder(Control parent)
	{
		// An invisible parent ends the walk, so neither it nor any of its descendants is
		// reordered.
		if (!parent.Visible)
		{
			return;
		}
		if (parent.Controls.Count == 0)
		{
			return;
		}
		// Flow and table panels keep their own children's order, but the walk still goes down into
		// them.
		if (!(parent is FlowLayoutPanel) && !(parent is TableLayoutPanel))
		{
			List<Control> remaining = new List<Control>();
			List<Control> ordered = new List<Control>();
			foreach (Control child in parent.Controls)
			{
				remaining.Add(child);
			}
			// Repeatedly taking the child with the lowest index lists the children in index order.
			while (remaining.Count > 0)
			{
				Control lowest = FindLowestChild(parent, remaining);
				ordered.Add(lowest);
				remaining.Remove(lowest);
			}
			// Swaps pairs from both ends, reading indices again on each pass because each
			// SetChildIndex shifts the others. Example: A, B, C, D become D, B, C, A after the
			// first pass and D, C, B, A after the second; with an odd count the middle child stays
			// put.
			for (int i = 0; i < ordered.Count / 2; i++)
			{
				Control front = ordered[i];
				Control back = ordered[ordered.Count - 1 - i];
				int frontIndex = parent.Controls.GetChildIndex(front);
				int backIndex = parent.Controls.GetChildIndex(back);
				parent.Controls.SetChildIndex(front, backIndex);
				parent.Controls.SetChildIndex(back, frontIndex);
			}
		}
		// Recurses into every child after the reorder; for an invisible child the call returns at
		// once.
		foreach (Control child in parent.Controls)
		{
			ReverseChildOrder(child);
		}
	}

	private static Control FindLowestChild(Control parent, List<Control> children)
	{
		// Null comes back only for an empty list, which the caller's loop never passes.
		if (children.Count == 0)
		{
			return null;
		}
		Control lowest = children[0];
		foreach (Control child in children)
		{
			// The strict comparison keeps the earliest of any equal indices.
			if (parent.Controls.GetChildIndex(child) < parent.Controls.GetChildIndex(lowest))
			{
				lowest = child;
			}
		}
		return lowest;
	}

	/// <summary>
	/// screenPoint is in screen coordinates. The search descends to the deepest child under that point and
	/// returns control itself when no child is there.
	/// </summary>
	public Control FindControlAtPoint(Control control, Point screenPoint)
	{
		// screenPoint is passed down unchanged, and each level converts it to its own client
		// coordinates.
		Point point = control.PointToClient(screenPoint);
		Control childAtPoint = control.GetChildAtPoint(point);
		if (childAtPoint == null)
		{
			return control;
		}
		return FindControlAtPoint(childAtPoint, screenPoint);
	}

	public static bool CheckSystemScaling()
	{
		// Any OS version newer than 6.1 returns true without checking DPI; for example, 6.2 passes
		// while 6.1 falls through.
		if (Environment.OSVersion.Version.Major > 6 || (Environment.OSVersion.Version.Major == 6 && Environment.OSVersion.Version.Minor > 1))
		{
			return true;
		}
		// Reads the desktop DPI; only exactly 96 on both axes returns true.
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
