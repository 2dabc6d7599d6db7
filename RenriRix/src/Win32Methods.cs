/*
 * Gathers the native calls and values the custom controls use. It holds P/Invoke declarations for
 * user32, gdi32 and shlwapi, and structs laid out like the native RECT, COMBOBOXINFO and MSG. It
 * also holds message, style and hit-test constants, plus small helpers that pack colours and
 * decode message coordinates. RedrawWindow and FindWindowA wrap their imports with a platform
 * check, so callers off Windows get false or IntPtr.Zero. Freeing is left to callers: each pen,
 * brush or DC the imports return must be given back through DeleteObject or ReleaseDC.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

internal static class Win32Methods
{
	[Serializable]
	public struct NativeRect
	{
		public int Left;

		public int Top;

		public int Right;

		public int Bottom;

		/// <summary>
		/// Height and Width count both edges: Left 10 and Right 19 give a Width of 10.
		/// </summary>
		public int Height => Bottom - Top + 1;

		public int Width => Right - Left + 1;

		public Size Size => new Size(Width, Height);

		public Point Location => new Point(Left, Top);

		public NativeRect(int left, int top, int right, int bottom)
		{
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}

		public override bool Equals(object obj)
		{
			if (!(obj is NativeRect other))
			{
				return false;
			}
			return IsSameAs(other);
		}

		public bool IsSameAs(NativeRect other)
		{
			if (Left == other.Left && Top == other.Top && Right == other.Right)
			{
				return Bottom == other.Bottom;
			}
			return false;
		}

		public System.Drawing.Rectangle ToRectangle()
		{
			return System.Drawing.Rectangle.FromLTRB(Left, Top, Right, Bottom);
		}

		/// <summary>
		/// Moves every edge outward, so Inflate(2, 3) on (10, 10, 20, 20) gives (8, 7, 22, 23);
		/// negative values shrink the rectangle.
		/// </summary>
		public void Inflate(int x, int y)
		{
			Left -= x;
			Top -= y;
			Right += x;
			Bottom += y;
		}

		public override int GetHashCode()
		{
			// Combines Left with bit-shifted copies of Top, Width and Height; rectangles equal
			// under IsSameAs therefore always hash alike.
			return Left ^ ((Top << 13) | (Top >> 19)) ^ ((Width << 26) | (Width >> 6)) ^ ((Height << 7) | (Height >> 25));
		}

		public static System.Drawing.Rectangle ConvertToRectangle(NativeRect rect)
		{
			return System.Drawing.Rectangle.FromLTRB(rect.Left, rect.Top, rect.Right, rect.Bottom);
		}

		public static NativeRect ConvertFromRectangle(System.Drawing.Rectangle rect)
		{
			// Rectangle.Right and Bottom lie one past the last pixel, so Rectangle(0, 0, 10, 10)
			// becomes Right 10, and Width here then reads 11.
			return new NativeRect(rect.Left, rect.Top, rect.Right, rect.Bottom);
		}
	}

	[Flags]
	public enum RedrawFlags : uint
	{
		Invalidate = 1u,
		InternalPaint = 2u,
		Erase = 4u,
		Validate = 8u,
		NoInternalPaint = 16u,
		NoErase = 32u,
		NoChildren = 64u,
		AllChildren = 128u,
		UpdateNow = 256u,
		EraseNow = 512u,
		Frame = 1024u,
		NoFrame = 2048u
	}

	public enum ComboBoxState
	{
		None = 0,
		Invisible = 32768,
		Pressed = 8
	}

	/// <summary>
	/// The order gives Solid 0 through DashDotDot 4, the values CreatePen expects, so the members
	/// must not be reordered.
	/// </summary>
	public enum PenStyle
	{
		Solid,
		Dash,
		Dot,
		DashDot,
		DashDotDot
	}

	public struct ComboBoxInfo
	{
		/// <summary>
		/// This must hold the struct's marshalled size before GetComboBoxInfo is called, or the
		/// call fails.
		/// </summary>
		public int CbSize;

		public NativeRect ItemRect;

		public NativeRect ButtonRect;

		public ComboBoxState ButtonState;

		public IntPtr ComboHandle;

		public IntPtr EditHandle;

		public IntPtr ListHandle;
	}

	public struct NativeMessage
	{
		public IntPtr Hwnd;

		public int Message;

		public IntPtr WParam;

		public IntPtr LParam;

		public int Time;

		public int PointX;

		public int PointY;
	}

	public const int WmPaint = 15;

	public const int WmNcPaint = 133;

	public const int WmCtlColorStatic = 312;

	public const int WmCtlColorListBox = 308;

	public static readonly int NativeValue01 = 16;

	public static readonly int NativeValue02 = 79;

	public static readonly int NativeValue03 = 131;

	public static readonly int NativeValue04 = 133;

	public static readonly int NativeValue05 = 20;

	public static readonly int NativeValue06 = 71;

	public static readonly int NativeValue07 = 61;

	public static readonly int NativeValue08 = 190;

	public static readonly int NativeValue09 = 78;

	public static readonly int NativeValue10 = 255;

	public static readonly int NativeValue11 = 205;

	public static readonly int NativeValue12 = 127;

	public static readonly int NativeValue13 = 169;

	public static readonly int NativeValue14 = 182;

	public static readonly int NativeValue15 = 241;

	public static readonly int NativeValue16 = 214;

	public static readonly int NativeValue17 = 224;

	public static readonly int NativeValue18 = 111;

	/// <summary>
	/// Compares strings while reading digit runs as numbers, so "file2" sorts before "file10"; the
	/// sign of the result gives the order.
	/// </summary>
	[DllImport("shlwapi.dll", CharSet = CharSet.Unicode)]
	public static extern int StrCmpLogicalW(string x, string y);

	/// <summary>
	/// Returns a DC for the whole window, including its frame; each one must be handed back through
	/// ReleaseDC with the same window.
	/// </summary>
	[DllImport("User32.dll", EntryPoint = "GetWindowDC", CharSet = CharSet.Auto)]
	public static extern IntPtr GetWindowDC(IntPtr hWnd);

	[DllImport("User32.dll", EntryPoint = "ReleaseDC", CharSet = CharSet.Auto)]
	public static extern IntPtr ReleaseDC(IntPtr hWnd, IntPtr hDC);

	[DllImport("user32.dll", EntryPoint = "RedrawWindow")]
	private static extern bool RedrawWindowNative(IntPtr hWnd, IntPtr updateRect, IntPtr updateRegion, RedrawFlags flags);

	/// <summary>
	/// Off Windows (Mono) there is no user32: the list boxes' frame repaint is skipped there and false
	/// returned, as user32 answers for a window it did not redraw.
	/// </summary>
	public static bool RedrawWindow(IntPtr hWnd, IntPtr updateRect, IntPtr updateRegion, RedrawFlags flags)
	{
		if (Environment.OSVersion.Platform != PlatformID.Win32NT)
		{
			return false;
		}
		return RedrawWindowNative(hWnd, updateRect, updateRegion, flags);
	}

	[DllImport("gdi32.dll", EntryPoint = "SetBkColor")]
	public static extern uint SetBkColor(IntPtr hdc, int color);

	[DllImport("gdi32.dll", EntryPoint = "CreateSolidBrush")]
	public static extern IntPtr CreateSolidBrush(int color);

	[DllImport("User32.dll", EntryPoint = "GetClassName", CharSet = CharSet.Auto)]
	public static extern int GetClassName(IntPtr hWnd, char[] className, int maxCount);

	[DllImport("User32.dll", EntryPoint = "GetWindow", CharSet = CharSet.Auto)]
	public static extern IntPtr GetWindow(IntPtr hWnd, int command);

	[DllImport("User32.dll", EntryPoint = "IsWindowVisible", CharSet = CharSet.Auto)]
	public static extern bool IsWindowVisible(IntPtr hWnd);

	/// <summary>
	/// The native RECT is written over the Rectangle's four int fields in order, so Width and
	/// Height receive right and bottom. For a client rectangle left and top are 0, so these equal
	/// the size.
	/// </summary>
	[DllImport("user32.dll", EntryPoint = "GetClientRect", CharSet = CharSet.Auto)]
	public static extern int GetClientRect(IntPtr hWnd, [In][Out] ref Rectangle rect);

	[DllImport("user32.dll", EntryPoint = "InvalidateRect", CharSet = CharSet.Auto)]
	public static extern bool InvalidateRect(IntPtr hWnd, ref Rectangle rect, bool erase);

	[DllImport("user32.dll", EntryPoint = "ValidateRect", CharSet = CharSet.Auto)]
	public static extern bool ValidateRect(IntPtr hWnd, ref Rectangle rect);

	/// <summary>
	/// The same field mapping applies here: the result's Width and Height hold the screen right and
	/// bottom coordinates.
	/// </summary>
	[DllImport("user32.dll", EntryPoint = "GetWindowRect", CharSet = CharSet.Auto)]
	internal static extern bool GetWindowRect(IntPtr hWnd, [In][Out] ref Rectangle rect);

	[DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
	public static extern IntPtr SendMessage(IntPtr hWnd, int message, int wParam, int lParam);

	/// <summary>
	/// Filter bounds of 0 and 0 accept any message, and remove chooses whether the message leaves
	/// the queue. HandleRef keeps its owner alive through the call.
	/// </summary>
	[DllImport("user32.dll", EntryPoint = "PeekMessage", CharSet = CharSet.Auto)]
	public static extern bool PeekMessage([In][Out] ref NativeMessage message, HandleRef hWnd, int filterMin, int filterMax, int remove);

	[DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
	public static extern bool ReleaseCapture();

	[DllImport("user32.dll", EntryPoint = "GetWindowRect")]
	public static extern bool GetWindowRect(IntPtr hWnd, out NativeRect rect);

	[DllImport("user32.dll", EntryPoint = "SetFocus")]
	public static extern IntPtr SetFocus(IntPtr hWnd);

	[DllImport("user32.dll", EntryPoint = "GetComboBoxInfo")]
	public static extern bool GetComboBoxInfo(IntPtr hWnd, ref ComboBoxInfo info);

	[DllImport("gdi32.dll", EntryPoint = "ExcludeClipRect")]
	public static extern int ExcludeClipRect(IntPtr hdc, int left, int top, int right, int bottom);

	/// <summary>
	/// The colour is a PackRgb value; the returned pen must be deselected and then freed with
	/// DeleteObject.
	/// </summary>
	[DllImport("gdi32.dll", EntryPoint = "CreatePen")]
	public static extern IntPtr CreatePen(PenStyle style, int width, int color);

	/// <summary>
	/// Returns the previously selected object, which the caller selects back before deleting its
	/// own object.
	/// </summary>
	[DllImport("gdi32.dll", EntryPoint = "SelectObject")]
	public static extern IntPtr SelectObject(IntPtr hdc, IntPtr gdiObject);

	[DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
	public static extern bool DeleteObject(IntPtr gdiObject);

	/// <summary>
	/// Outlines the shape with the selected pen and fills it with the selected brush; right and
	/// bottom are exclusive.
	/// </summary>
	[DllImport("gdi32.dll", EntryPoint = "Rectangle")]
	public static extern void Rectangle(IntPtr hdc, int left, int top, int right, int bottom);

	/// <summary>
	/// Scales Y by NativeValue11 and adds X: (3, 2) gives 2 * 205 + 3 = 413.
	/// </summary>
	public static int PointToIndex(Point point)
	{
		return point.Y * NativeValue11 + point.X;
	}

	/// <summary>
	/// Red lands in the low byte: (255, 128, 0) gives 33023. The inputs are not masked, so a value
	/// above 255 spills into the next channel.
	/// </summary>
	public static int PackRgb(int red, int green, int blue)
	{
		return red | (green << 8) | (blue << 16);
	}

	/// <summary>
	/// This is one notch of the mouse wheel; wheel deltas come in multiples of it.
	/// </summary>
	public const int WHEEL_DELTA = 120;

	public const int WheelDelta = WHEEL_DELTA;

	public const int WS_HSCROLL = 0x100000;

	public const int WsVScroll = 0x200000;

	public const int SuppressedWindowStyle = 0x2000000;

	public const int WsMinimizeBox = 0x20000;

	/// <summary>
	/// Same value as WsMinimizeBox, but it belongs in the class style, while WsMinimizeBox belongs
	/// in the window style.
	/// </summary>
	public const int CsDropShadow = 0x20000;

	public const int WM_NCPAINT = WmNcPaint;

	public const int WM_NCHITTEST = 0x84;

	public const int WmNcHitTest = WM_NCHITTEST;

	// The key messages DialogBase.ProcessKeyPreview reads: key down, key up and the character ones.
	public const int WmKeyDown = 0x100;

	public const int WmSysKeyDown = 0x104;

	public const int WmKeyUp = 0x101;

	public const int WmSysKeyUp = 0x105;

	public const int WmChar = 0x102;

	public const int WmSysChar = 0x106;

	public const int WmImeChar = 0x286;

	public const int WmNcMouseMove = 0xA0;

	public const int WmNcLButtonDown = 0xA1;

	public const int WmNcLButtonDblClk = 0xA3;

	public const int WmNcMouseLeave = 0x2A2;

	public const int PaintMessage = WmPaint;

	public const int WmMouseMove = 0x200;

	public const int WmMouseLeave = 0x2A3;

	public const int TCM_HITTEST = 0x130D;

	/// <summary>
	/// Answering WM_NCHITTEST with HtCaption lets the window be dragged at that point, and
	/// HtBottomRight makes the point a resize grip.
	/// </summary>
	public const int HtCaption = 2;

	public const int HtBottomRight = 17;

	/// <summary>
	/// Commands for GetWindow: GwChild gets the first child and GwHwndNext the next sibling, for
	/// walking child windows.
	/// </summary>
	public const int GwChild = 5;

	public const int GwHwndNext = 2;

	/// <summary>
	/// SetWindowPos flags: SwpNoSize | SwpNoZOrder | SwpNoActivate = 21 moves a window without
	/// resizing, reordering or activating it, and insertAfter is then ignored.
	/// </summary>
	public const int SwpNoSize = 1;

	public const int SwpNoZOrder = 4;

	public const int SwpNoActivate = 0x10;

	[DllImport("user32.dll")]
	public static extern bool SetWindowPos(IntPtr hWnd, int insertAfter, int x, int y, int width, int height, int flags);

	/// <summary>
	/// The non-client mouse messages carry the pointer in screen coordinates, packed as two signed
	/// 16-bit values in LParam: (x, y) = (-10, 300) on screen, with the control's client origin at
	/// (100, 50), gives (-110, 250).
	/// </summary>
	public static Point GetClientPointFromLParam(System.Windows.Forms.Control control, ref System.Windows.Forms.Message message)
	{
		int lParam = (int)message.LParam.ToInt64();
		// The short casts keep the sign, so a low word of 0xFFF6 reads -10 rather than 65526; this
		// matters on monitors left of or above the primary one.
		return control.PointToClient(new Point((short)(lParam & 0xFFFF), (short)((lParam >> 16) & 0xFFFF)));
	}

	[DllImport("user32.dll", EntryPoint = "FindWindowA", CharSet = CharSet.Ansi)]
	private static extern IntPtr FindWindowNative(string className, string windowName);

	/// <summary>
	/// The window with this class and name, or IntPtr.Zero. Off Windows (Mono) there is no user32 and
	/// no other program's window to find, so the answer there is IntPtr.Zero.
	/// </summary>
	public static IntPtr FindWindowA(string className, string windowName)
	{
		if (Environment.OSVersion.Platform != PlatformID.Win32NT)
		{
			return IntPtr.Zero;
		}
		return FindWindowNative(className, windowName);
	}

	/// <summary>
	/// Queues the message and returns at once, unlike SendMessage, which waits for the window to
	/// handle it.
	/// </summary>
	[DllImport("user32.dll", EntryPoint = "PostMessageA")]
	public static extern bool PostMessageA(IntPtr hWnd, int msg, int wParam, int lParam);
}
