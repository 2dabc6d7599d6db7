using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The in-window popups (PopupDialogBase) and the title-bar chrome they and the dialogs draw
/// (FormChrome): a popup lives in its host until it is closed, reports its closing once, forwards
/// key messages as key events, and the chrome turns a hit test into drag or resize.
/// </summary>
[Collection("AppContext")]
public class ScreensTests2
{
	private const int WmNcHitTest = 0x84;

	public ScreensTests2()
	{
		if (AppContext.Instance.Simulation == null)
		{
			AppContext.Instance.Simulation = new SimulationHub();
		}
	}

	[Fact]
	public void PopupStaysInItsHostUntilClosedAndReportsTheCloseOnce()
	{
		using (var host = new Form { ClientSize = new Size(800, 600) })
		using (var popup = new PopupDialogBase { Size = new Size(200, 100) })
		{
			int dismissed = 0;
			DialogResult reported = DialogResult.None;
			popup.Dismissed += sender => { dismissed++; reported = sender.Result; };

			popup.ShowIn(host);
			Assert.Same(host, popup.Host);
			Assert.Contains(popup, host.Controls.Cast<Control>());

			popup.CloseWith(DialogResult.Cancel);
			Assert.True(popup.IsClosed);
			Assert.DoesNotContain(popup, host.Controls.Cast<Control>());
			Assert.Equal(1, dismissed);
			Assert.Equal(DialogResult.Cancel, reported);

			// A second close request finds it closed: no second report, nothing to remove.
			popup.CloseWith(DialogResult.OK);
			Assert.Equal(1, dismissed);
		}
	}

	[Fact]
	public void PopupTurnsKeyMessagesIntoKeyEventsOnlyWhenAskedTo()
	{
		using (var popup = new PopupDialogBase())
		{
			Keys pressed = Keys.None, released = Keys.None;
			popup.KeyDown += (s, e) => { pressed = e.KeyCode; e.Handled = true; };
			popup.KeyUp += (s, e) => released = e.KeyCode;

			// Off by default: a key down goes on to the child control untouched.
			Assert.False(Preview(popup, 0x100, Keys.F5));
			Assert.Equal(Keys.None, pressed);

			popup.HandleKeys = true;
			Assert.True(Preview(popup, 0x100, Keys.F5));   // key down, handled by the popup
			Assert.Equal(Keys.F5, pressed);
			Assert.False(Preview(popup, 0x101, Keys.F6));  // key up, left unhandled
			Assert.Equal(Keys.F6, released);

			// Character messages are not key presses.
			pressed = Keys.None;
			Assert.False(Preview(popup, 0x102, Keys.A));
			Assert.Equal(Keys.None, pressed);
		}
	}

	[Fact]
	public void TitleBarDragsAndTheCornerGripResizes()
	{
		using (var form = new Form { ClientSize = new Size(400, 300), StartPosition = FormStartPosition.Manual, Location = new Point(50, 60) })
		{
			form.Show();
			var chrome = new FormChrome("Help", false);
			Point caption = new Point(100, 10), grip = new Point(395, 295), body = new Point(200, 150);

			Message m = HitTest(form, caption);
			Assert.True(chrome.TryHandleNcHitTest(form, ref m, true));
			Assert.Equal((IntPtr)2, m.Result);           // caption: the window drags

			m = HitTest(form, grip);
			Assert.True(chrome.TryHandleNcHitTest(form, ref m, true));
			Assert.Equal((IntPtr)17, m.Result);          // bottom-right corner: it resizes
			m = HitTest(form, grip);
			Assert.False(chrome.TryHandleNcHitTest(form, ref m, false));   // not resizable

			m = HitTest(form, body);
			Assert.False(chrome.TryHandleNcHitTest(form, ref m, true));
			m = Message.Create(form.Handle, 0x0F, IntPtr.Zero, HitTest(form, caption).LParam);
			Assert.False(chrome.TryHandleNcHitTest(form, ref m, true));    // not a hit test

			// The popups' own test knows only the corner.
			m = HitTest(form, caption);
			Assert.False(chrome.TryHandleCornerHitTest(form, ref m));
			m = HitTest(form, grip);
			Assert.True(chrome.TryHandleCornerHitTest(form, ref m));
			Assert.Equal((IntPtr)17, m.Result);
		}
	}

	private static bool Preview(PopupDialogBase popup, int msg, Keys key)
	{
		var m = Message.Create(IntPtr.Zero, msg, (IntPtr)(int)key, IntPtr.Zero);
		object[] args = { m };
		return (bool)typeof(PopupDialogBase).GetMethod("ProcessKeyPreview", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(popup, args);
	}

	private static Message HitTest(Control control, Point client)
	{
		Point screen = control.PointToScreen(client);
		return Message.Create(control.Handle, WmNcHitTest, IntPtr.Zero, (IntPtr)((screen.Y << 16) | (screen.X & 0xFFFF)));
	}
}
