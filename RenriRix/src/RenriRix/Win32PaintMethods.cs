/*
 * Static wrappers for user32 and gdi32 calls used around window painting, given managed names
 * through EntryPoint. Alongside them are message-id constants, redraw flags, the native message
 * struct and a point-packing helper. The private constructor prevents instances, so everything is
 * reached through the class name. A brush from CreateFillBrush is a GDI object that must be freed
 * with DeleteObject once it is no longer needed.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace RenriRix
{
    internal sealed class Win32PaintMethods
    {
        public const int PaintMessageId = 15;

        public const int NonClientPaintMessageId = 133;

        public const int StaticColorMessageId = 312;

        private Win32PaintMethods()
        {
        }

        /// <summary>
        /// The handle this returns must be passed back to ReleaseDeviceContext with the same window, or the device
        /// context is never freed.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "GetWindowDC", CharSet = CharSet.Auto)]
        public static extern IntPtr GetWindowDeviceContext(IntPtr hWnd);

        [DllImport("User32.dll", EntryPoint = "ReleaseDC", CharSet = CharSet.Auto)]
        public static extern IntPtr ReleaseDeviceContext(IntPtr hWnd, IntPtr hDC);

        [DllImport("user32.dll", EntryPoint = "RedrawWindow")]
        public static extern bool RedrawWithOptions(IntPtr hWnd, IntPtr updateRect, IntPtr updateRegion, Win32PaintMethods.RedrawOptions flags);

        /// <summary>
        /// Packs a point as Y times 1024 plus X, so (10, 3) gives 3 * 1024 + 10 = 3082. Each point
        /// gets its own result only while X stays within 0 to 1023, since (1024, 0) and (0, 1) both
        /// give 1024.
        /// </summary>
        public static int PackPoint(Point point)
        {
            return point.Y * 1024 + point.X;
        }

        /// <summary>
        /// color is a COLORREF with red in the low byte, the form ColorTranslator.ToWin32 produces,
        /// not Color.ToArgb. The return value is the previous background color.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "SetBkColor")]
        public static extern uint SetDeviceBackColor(IntPtr hDC, int color);

        [DllImport("gdi32.dll", EntryPoint = "CreateSolidBrush")]
        public static extern IntPtr CreateFillBrush(int color);

        [DllImport("User32.dll", EntryPoint = "GetClassName", CharSet = CharSet.Auto)]
        public static extern int ReadWindowClassName(IntPtr hWnd, char[] className, int maxCount);

        [DllImport("User32.dll", EntryPoint = "GetWindow", CharSet = CharSet.Auto)]
        public static extern IntPtr GetRelatedWindow(IntPtr hWnd, int command);

        [DllImport("User32.dll", EntryPoint = "IsWindowVisible", CharSet = CharSet.Auto)]
        public static extern bool IsWindowShown(IntPtr hWnd);

        /// <summary>
        /// The native RECT is written as left, top, right, bottom into Rectangle's X, Y, Width and
        /// Height. Width and Height therefore receive edge coordinates, and they equal the size
        /// here only because a client area's left and top are 0.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetClientRect", CharSet = CharSet.Auto)]
        public static extern int ReadClientRect(IntPtr hWnd, [In] [Out] ref Rectangle rect);

        [DllImport("user32.dll", EntryPoint = "InvalidateRect", CharSet = CharSet.Auto)]
        public static extern bool InvalidateArea(IntPtr hWnd, ref Rectangle rect, bool erase);

        [DllImport("user32.dll", EntryPoint = "ValidateRect", CharSet = CharSet.Auto)]
        public static extern bool ValidateArea(IntPtr hWnd, ref Rectangle rect);

        /// <summary>
        /// X and Y receive the window's top-left corner in screen coordinates, and Width and Height
        /// its right and bottom edges. The real size is Width - X by Height - Y.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetWindowRect", CharSet = CharSet.Auto)]
        internal static extern bool ReadWindowRect(IntPtr hWnd, [In] [Out] ref Rectangle rect);

        [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
        public static extern IntPtr SendWindowMessage(IntPtr hWnd, int message, int wParam, int lParam);

        /// <summary>
        /// HandleRef keeps the handle's owner alive during the call. filterMin and filterMax of 0
        /// accept every message, and removeFlags of 1 takes the message off the queue while 0
        /// leaves it there.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "PeekMessage", CharSet = CharSet.Auto)]
        public static extern bool PeekWindowMessage([In] [Out] ref Win32PaintMethods.WindowMessage message, HandleRef hWnd, int filterMin, int filterMax, int removeFlags);

        [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        public static extern bool ReleaseMouseCapture();

        /// <summary>
        /// Each member is a separate bit, and they combine with |. For example, MarkInvalid |
        /// PaintNow | IncludeFrame is 1 + 256 + 1024 = 1281.
        /// </summary>
        [Flags]
        public enum RedrawOptions : uint
        {
            MarkInvalid = 1,
            ForceInternalPaint = 2,
            EraseBackground = 4,
            MarkValid = 8,
            SkipInternalPaint = 16,
            SkipErase = 32,
            SkipChildren = 64,
            IncludeChildren = 128,
            PaintNow = 256,
            EraseBackgroundNow = 512,
            IncludeFrame = 1024,
            SkipFrame = 2048
        }

        /// <summary>
        /// Field order and types follow the native MSG layout that PeekMessage fills in place, so
        /// reordering or retyping the fields corrupts the marshaled data.
        /// </summary>
        public struct WindowMessage
        {
            public IntPtr WindowHandle;

            public int MessageId;

            public IntPtr WordParam;

            public IntPtr LongParam;

            public int PostedTime;

            public int CursorX;

            public int CursorY;
        }

        /// <summary>
        /// These static readonly ints are read at run time, unlike the consts above, which are
        /// copied into callers at compile time. Except for the two copied from
        /// NonClientPaintMessageId and StaticColorMessageId, every one of them is 15.
        /// </summary>
        public static readonly int eei = 15;

        public static readonly int NonClientPaintMessage = NonClientPaintMessageId;

        public static readonly int Nz = 15;

        public static readonly int Q5 = 15;

        public static readonly int StaticColorMessage = StaticColorMessageId;

        public static readonly int QN = 15;

        public static readonly int oiB = 15;

        public static readonly int soA = 15;

        public static readonly int sq = 15;

        public static readonly int bPD = 15;

        public static readonly int ROb = 15;

        public static readonly int CCD = 15;

        public static readonly int KO = 15;

        public static readonly int w7B = 15;

        public static readonly int ouA = 15;

        public static readonly int aKC = 15;

        public static readonly int V4b = 15;

        public static readonly int yhA = 15;

        public static readonly int eek = 15;

        public static readonly int SLA = 15;

        public static readonly int E0b = 15;

        public static readonly int g2b = 15;

        public static readonly int BdD = 15;

        public static readonly int cvC = 15;

        public static readonly int SpA = 15;

        public static readonly int KiB = 15;

        public static readonly int BRB = 15;

        public static readonly int C8b = 15;

        public static readonly int Coc = 15;

        public static readonly int hdc = 15;

        public static readonly int p3B = 15;

        public static readonly int bQB = 15;

        public static readonly int RkA = 15;

        public static readonly int RmB = 15;
    }
}
