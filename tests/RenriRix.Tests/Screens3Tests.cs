using System;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The map's floating panels (ActionPanel; MapForm names it DraggablePanel): their close
/// action hides the panel before the map hears of it, and of the keys only Escape closes it.
/// </summary>
public class Screens3Tests
{
	const int WM_KEYDOWN = 0x100;

	static void Press(Control control, Keys key)
	{
		Message message = Message.Create(IntPtr.Zero, WM_KEYDOWN, (IntPtr)key, IntPtr.Zero);
		control.PreProcessMessage(ref message);
	}

	[Fact]
	public void FloatingPanelClosesOnItsCloseActionAndOnEscapeOnly()
	{
		using (var panel = new ActionPanel { Caption = "Ledger", ShowOverlay = true })
		{
			int closed = 0;
			bool visibleWhenTold = true;
			panel.Clicked += () => { closed++; visibleWhenTold = panel.Visible; };

			panel.Visible = true;
			panel.RaiseClick();
			Assert.Equal(1, closed);
			Assert.False(panel.Visible);
			Assert.False(visibleWhenTold);

			panel.Visible = true;
			Press(panel, Keys.Enter);
			Press(panel, Keys.A);
			Assert.Equal(1, closed);
			Assert.True(panel.Visible);

			Press(panel, Keys.Escape);
			Assert.Equal(2, closed);
			Assert.False(panel.Visible);
		}
	}
}
