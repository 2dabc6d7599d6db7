using System;
using System.Drawing;
using System.Runtime.InteropServices;

/// <summary>
/// Written from its callers (declared nowhere in the first commit).
/// The window messages the main window sends to replay a remote click on a control, and the two it
/// answers by closing when Windows (or an installer through the Restart Manager) ends the session.
/// </summary>
internal static class WindowMessages
{
    public const int WM_QUERYENDSESSION = 0x0011; // WM_QUERYENDSESSION
    public const int WM_ENDSESSION = 0x0016; // WM_ENDSESSION
    public const int WM_MOUSEMOVE = 0x0200; // WM_MOUSEMOVE
    public const int WM_LBUTTONDOWN = 0x0201; // WM_LBUTTONDOWN
    public const int WM_LBUTTONUP = 0x0202; // WM_LBUTTONUP

    [DllImport("user32.dll", EntryPoint = "SendMessage")]
    private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

    /// <summary>
    /// Sends msg to the window and waits until it has been handled.
    /// </summary>
    public static IntPtr SendMessageAndWait(IntPtr hWnd, int msg, int wParam, IntPtr lParam)
    {
        return SendMessage(hWnd, msg, (IntPtr)wParam, lParam);
    }

    /// <summary>
    /// The lParam of a mouse message: x in the low word, y in the high word.
    /// </summary>
    public static IntPtr PointToLParam(Point point)
    {
        return (IntPtr)((point.Y << 16) | (point.X & 0xFFFF));
    }
}
