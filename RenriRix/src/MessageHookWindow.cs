/*
 * Subclasses an existing window handle so that MessageReceived handlers see each message first.
 * While IsFiltering is on, a non-zero return swallows the message and zero lets default processing
 * run. Handlers can call ForwardWndProc themselves, and the word helpers split and pack LParam
 * values.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

internal class MessageHookWindow : NativeWindow
{
	public delegate int MessageHandler(ref Message m);

	private bool isFiltering;

	public event MessageHandler MessageReceived;

	public bool IsFiltering
	{
		get
		{
			return isFiltering;
		}
		set
		{
			isFiltering = value;
		}
	}

	public MessageHookWindow(IntPtr handle, bool filtering)
	{
		AssignHandle(handle);
		IsFiltering = filtering;
	}

	protected override void WndProc(ref Message m)
	{
		if (!IsFiltering || RaiseMessageReceived(ref m) == 0)
		{
			base.WndProc(ref m);
		}
	}

	public void ForwardWndProc(ref Message m)
	{
		base.WndProc(ref m);
	}

	public int HiWord(int value)
	{
		// The result is in the range 0 to 65535: 0x00C80064 gives 200 here and 100 from LoWord.
		return (value >> 16) & 0xFFFF;
	}

	public int LoWord(int value)
	{
		return value & 0xFFFF;
	}

	public int MakeLParam(int low, int high)
	{
		return (high << 16) | (low & 0xFFFF);
	}

	public IntPtr MakeLParamHandle(int low, int high)
	{
		return new IntPtr((high << 16) | (low & 0xFFFF));
	}

	private int RaiseMessageReceived(ref Message m)
	{
		// With several subscribers only the last handler's return value counts, and with none the
		// result is 0.
		return this.MessageReceived?.Invoke(ref m) ?? 0;
	}
}
