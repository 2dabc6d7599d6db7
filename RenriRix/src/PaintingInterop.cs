using System;
using System.Runtime.InteropServices;
using System.Drawing;

/// <summary>
/// Win32 message constants and user32/gdi32 imports used for custom painting.
/// </summary>
static class PaintingInterop {

    public const int WM_PAINT = 0x000F;
    public const int WM_NCPAINT = 0x0085;

    /// <summary>
    /// Sent by a control to ask its parent or itself for the colours of its static part.
    /// </summary>
    public const int WM_CTLCOLORSTATIC = 0x0138;

    [Flags]
    public enum RedrawWindowFlags : uint {
        /// <summary>
        /// Invalidates the rectangle or region that you specify in lprcUpdate or hrgnUpdate.
        /// You can set only one of these two parameters to a non-NULL value. If both are NULL,
        /// RDW_INVALIDATE invalidates the entire window.
        /// </summary>
        RDW_INVALIDATE = 0x0001,

        /// <summary>Causes the OS to post a WM_PAINT message to the window regardless of whether a portion of the window is invalid.</summary>
        RDW_INTERNALPAINT = 0x0002,

        /// <summary>
        /// Causes the window to receive a WM_ERASEBKGND message when the window is repainted.
        /// Specify this value in combination with the RDW_INVALIDATE value; otherwise, RDW_ERASE has no effect.
        /// </summary>
        RDW_ERASE = 0x0004,

        /// <summary>
        /// Validates the rectangle or region that you specify in lprcUpdate or hrgnUpdate.
        /// You can set only one of these two parameters to a non-NULL value. If both are NULL, RDW_VALIDATE validates the entire window.
        /// This value does not affect internal WM_PAINT messages.
        /// </summary>
        RDW_VALIDATE = 0x0008,

        /// <summary>
        /// Suppresses pending internal WM_PAINT messages.
        /// </summary>
        RDW_NOINTERNALPAINT = 0x0010,

        /// <summary>
        /// Suppresses pending WM_ERASEBKGND messages.
        /// </summary>
        RDW_NOERASE = 0x0020,

        /// <summary>Excludes child windows, if any, from the repainting operation.</summary>
        RDW_NOCHILDREN = 0x0040,

        /// <summary>Includes child windows, if any, in the repainting operation.</summary>
        RDW_ALLCHILDREN = 0x0080,

        /// <summary>Causes the affected windows (as specified by the RDW_ALLCHILDREN and RDW_NOCHILDREN values) to receive WM_ERASEBKGND and WM_PAINT messages before the RedrawWindow returns, if necessary.</summary>
        RDW_UPDATENOW = 0x0100,

        /// <summary>
        /// Causes the affected windows (as specified by the RDW_ALLCHILDREN and RDW_NOCHILDREN values) to receive WM_ERASEBKGND messages before RedrawWindow returns, if necessary.
        /// The affected windows receive WM_PAINT messages at the ordinary time.
        /// </summary>
        RDW_ERASENOW = 0x0200,

        /// <summary>
        /// Includes the nonclient area, producing WM_NCPAINT.
        /// </summary>
        RDW_FRAME = 0x0400,

        /// <summary>
        /// Leaves out the nonclient area.
        /// </summary>
        RDW_NOFRAME = 0x0800
    }

    [DllImport("User32.dll", CharSet = CharSet.Auto)]
    public static extern IntPtr GetWindowDC(IntPtr hWnd);

    [DllImport("User32.dll", CharSet = CharSet.Auto)]
    public static extern IntPtr ReleaseDC(IntPtr hWnd, IntPtr hDC);

    [DllImport("user32.dll")]
    public static extern bool RedrawWindow(IntPtr hwnd, IntPtr rectUpdate, IntPtr regionUpdate, RedrawWindowFlags flags);

    [DllImport("gdi32.dll")]
    public static extern uint SetBkColor(IntPtr hDC, int color);

    /// <summary>
    /// Returns a GDI brush handle; GDI does not free it by itself.
    /// </summary>
    [DllImport("gdi32.dll")]
    public static extern IntPtr CreateSolidBrush(int color);

    [DllImport("User32.dll", CharSet = CharSet.Auto)]
    public static extern int GetClassName(IntPtr hWnd, char[] lpClassName, int nMaxCount);

    [DllImport("User32.dll", CharSet = CharSet.Auto)]
    public static extern IntPtr GetWindow(IntPtr hWnd, int uCmd);

    [DllImport("User32.dll", CharSet = CharSet.Auto)]
    public static extern bool IsWindowVisible(IntPtr hWnd);

    [DllImport("user32.dll", CharSet = CharSet.Auto)]
    public static extern int GetClientRect(IntPtr hWnd, [In, Out] ref Rectangle rect);

    [DllImport("user32.dll", CharSet = CharSet.Auto)]
    public static extern bool InvalidateRect(IntPtr hWnd, ref Rectangle rect, bool erase);

    [DllImport("user32.dll", CharSet = CharSet.Auto)]
    public static extern bool ValidateRect(IntPtr hWnd, ref Rectangle rect);

    [DllImport("user32.dll", CharSet = CharSet.Auto)]
    internal static extern bool GetWindowRect(IntPtr hWnd, [In, Out] ref Rectangle Rect);

    [DllImport("user32.dll", CharSet = CharSet.Auto)]
    public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

    /// <summary>
    /// Sequential layout so the fields marshal in the same order as the native message record.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct MessageData {
        public IntPtr Handle;
        /// <summary>
        /// Marshalled as an unsigned 32-bit value to match the native field.
        /// </summary>
        [MarshalAs(UnmanagedType.U4)]
        public int Message;
        public IntPtr WParameter;
        public IntPtr LParameter;
        [MarshalAs(UnmanagedType.U4)]
        public int Time;
        public int X;
        public int Y;
    }

    [DllImport("user32.dll", CharSet = CharSet.Auto)]
    public static extern bool PeekMessage(
        [Out] [In] ref MessageData message,
        HandleRef window,
        int filterMin,
        int filterMax,
        int flags);

    [DllImport("user32.dll")]
    public static extern bool ReleaseCapture();

    /// <summary>
    /// Packs a point into one int key. Example: (X 5, Y 3) gives 30005. Keys are unique only while
    /// X stays between 0 and 9999, and large Y overflows int.
    /// </summary>
    public static int PointToKey(Point position) {
        return position.Y * 10000 + position.X;
    }
}
