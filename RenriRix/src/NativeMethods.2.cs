/*
 * Declares Win32 user32 and gdi32 entry points for custom window painting, window and class
 * queries, message peeking and releasing mouse capture, plus the message constants, flag enum and
 * message structure those calls marshal. The private constructor stops instances, so callers reach
 * every member through the type itself. ToIndex turns a point into a row-major linear index, and
 * the file also declares a callback type that takes a FailureInfo.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

internal sealed class NativeMethods
{
    /// <summary>
    /// Win32 WM_PAINT message id, for matching against a window procedure's message.
    /// </summary>
    public const int PaintMessage = 15;

    /// <summary>
    /// Win32 WM_NCPAINT id, sent when the non-client frame needs repainting.
    /// </summary>
    public const int NcPaintMessage = 133;

    /// <summary>
    /// Win32 WM_CTLCOLORSTATIC id, where a parent can set a static control's colors.
    /// </summary>
    public const int CtlColorStaticMessage = 312;

    /// <summary>
    /// The DC returned here covers the whole window including its frame and must be handed back
    /// with ReleaseDC.
    /// </summary>
    [DllImport("User32.dll", CharSet = CharSet.Auto, EntryPoint = "GetWindowDC")]
    public static extern IntPtr GetWindowDC(IntPtr hWnd);

    [DllImport("User32.dll", CharSet = CharSet.Auto, EntryPoint = "ReleaseDC")]
    public static extern IntPtr ReleaseDC(IntPtr hWnd, IntPtr hDC);

    [DllImport("user32.dll", EntryPoint = "RedrawWindow")]
    public static extern bool RedrawWindow(IntPtr hWnd, IntPtr lprcUpdate, IntPtr hrgnUpdate, NativeMethods.RedrawFlags flags);

    /// <summary>
    /// The Flags attribute lets these bits be combined with | into one RedrawWindow argument,
    /// matching the Win32 RDW_ values.
    /// </summary>
    [Flags]
    public enum RedrawFlags : uint
    {
        Invalidate = 1u,
        InternalPaint = 2u,
        Erase = 4u,
        ValidRects = 8u,
        NoInternalPaint = 16u,
        NoErase = 32u,
        NoChildren = 64u,
        AllChildren = 128u,
        UpdateNow = 256u,
        EraseNow = 512u,
        Frame = 1024u,
        NoFrame = 2048u
    }

    [DllImport("gdi32.dll", EntryPoint = "SetBkColor")]
    public static extern uint SetBkColor(IntPtr hdc, int crColor);

    [DllImport("gdi32.dll", EntryPoint = "CreateSolidBrush")]
    public static extern IntPtr CreateSolidBrush(int crColor);

    [DllImport("User32.dll", CharSet = CharSet.Auto, EntryPoint = "GetClassName")]
    public static extern int GetClassName(IntPtr hWnd, char[] lpClassName, int nMaxCount);

    [DllImport("User32.dll", CharSet = CharSet.Auto, EntryPoint = "GetWindow")]
    public static extern IntPtr GetWindow(IntPtr hWnd, int uCmd);

    [DllImport("User32.dll", CharSet = CharSet.Auto, EntryPoint = "IsWindowVisible")]
    public static extern bool IsWindowVisible(IntPtr hWnd);

    /// <summary>
    /// Win32 fills a RECT laid out as left, top, right, bottom; the client origin is 0,0, so Width
    /// and Height end up holding the client size.
    /// </summary>
    [DllImport("user32.dll", CharSet = CharSet.Auto, EntryPoint = "GetClientRect")]
    public static extern int GetClientRect(IntPtr hWnd, [In][Out] ref Rectangle rect);

    [DllImport("user32.dll", CharSet = CharSet.Auto, EntryPoint = "InvalidateRect")]
    public static extern bool InvalidateRect(IntPtr hWnd, ref Rectangle rect, bool erase);

    [DllImport("user32.dll", CharSet = CharSet.Auto, EntryPoint = "ValidateRect")]
    public static extern bool ValidateRect(IntPtr hWnd, ref Rectangle rect);

    [DllImport("user32.dll", CharSet = CharSet.Auto, EntryPoint = "GetWindowRect")]
    internal static extern bool GetWindowRect(IntPtr hwnd, [In][Out] ref Rectangle rect);

    [DllImport("user32.dll", CharSet = CharSet.Auto, EntryPoint = "SendMessage")]
    public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

    [DllImport("user32.dll", CharSet = CharSet.Auto, EntryPoint = "PeekMessage")]
    public static extern bool PeekMessage([In][Out] ref NativeMethods.NativeMessage word, HandleRef hwnd, int msgMin, int msgMax, int remove);

    /// <summary>
    /// Sequential layout keeps the field order identical to the Win32 MSG structure, which
    /// PeekMessage writes into through the ref parameter.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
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

    [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
    public static extern bool ReleaseCapture();

    /// <summary>
    /// Private so the class is never instantiated.
    /// </summary>
    private NativeMethods()
    {
    }

    /// <summary>
    /// Row-major index: Y counts whole rows of a width taken from CC.rz, then X is added; with a
    /// row width w, point (3, 2) maps to 2*w + 3.
    /// </summary>
    public static int ToIndex(Point point)
    {
        return point.Y * CC.rz<int>(452424370u) + point.X;
    }
}

/// <summary>
/// Callback type that receives one FailureInfo and returns nothing.
/// </summary>
public delegate void ArmedFailureHandler(FailureInfo armedFailure);
