/*
 * Hooks an existing window handle, and while filtering is on, hands each message to ProcessMessage
 * first. A nonzero result consumes the message; otherwise default handling runs. ForwardMessage
 * skips filtering.
 */
using System;
using System.Windows.Forms;

internal partial class MessageWindow : NativeWindow
{
    private bool _isFiltering;

    public event MessageHandler MessageReceived;

    public MessageWindow(IntPtr handle, bool isFiltering)
    {
        AssignHandle(handle);
        _isFiltering = isFiltering;
    }

    public bool IsFiltering
    {
        get { return _isFiltering; }
        set { _isFiltering = value; }
    }

    protected override void WndProc(ref Message m)
    {
        if (_isFiltering && ProcessMessage(ref m) != 0)
        {
            return;
        }
        base.WndProc(ref m);
    }

    public void ForwardMessage(ref Message m)
    {
        base.WndProc(ref m);
    }

    public int GetHighWord(int value)
    {
        return (value >> 16) & 0xFFFF;
    }

    public int GetLowWord(int value)
    {
        return value & 0xFFFF;
    }

    /// <summary>
    /// Packs two 16-bit words: low 0x10 with high 0x2 gives 0x20010, which GetHighWord and
    /// GetLowWord split back into 2 and 0x10.
    /// </summary>
    public int MakeLong(int low, int high)
    {
        return (high << 16) | (low & 0xFFFF);
    }

    public IntPtr MakeLParam(int low, int high)
    {
        return (IntPtr)((high << 16) | (low & 0xFFFF));
    }

    public delegate int MessageHandler(ref Message m);
}
