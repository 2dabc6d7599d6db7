using System;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The controls and dialogs read the program's simulation hub, which the start sets up before any
/// window opens; here the test does.
/// </summary>
[Collection("AppContext")]
public class ThemedControlTests
{
	public ThemedControlTests()
	{
		if (AppContext.Instance.Simulation == null)
		{
			AppContext.Instance.Simulation = new SimulationHub();
		}
	}

	static bool Rejected(FilteredTextBox box, char key)
	{
		var e = new KeyPressEventArgs(key);
		typeof(FilteredTextBox).GetMethod("OnTextBoxKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { box, e });
		return e.Handled;
	}

	[Fact]
	public void ButtonTextSizeFollowsWidthWithinBounds()
	{
		using (var button = new ActionButton { Width = 200, MinFontSize = 8, MaxFontSize = 30 })
		{
			float designed = button.Font.Size;
			button.Width = 100;
			Assert.Equal(designed, button.Font.Size);
			button.FontScale = 10;
			Assert.Equal(10f, button.Font.Size);
			button.Width = 50;
			Assert.Equal(8f, button.Font.Size);
			button.Width = 1000;
			Assert.Equal(30f, button.Font.Size);
		}
	}

	[Fact]
	public void TextBoxFilterDecidesWhichKeysGoIn()
	{
		string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
		using (var box = new InputBox { Filter = FilteredTextBox.InputFilter.Digits })
		{
			Assert.False(Rejected(box, '7'));
			Assert.True(Rejected(box, 'a'));
			Assert.True(Rejected(box, '-'));
			Assert.False(Rejected(box, '\b'));
			box.AllowNegative = true;
			Assert.False(Rejected(box, '-'));
			box.Filter = FilteredTextBox.InputFilter.Decimal;
			box.Text = "1";
			Assert.False(Rejected(box, separator[0]));
			box.Text = "1" + separator + "5";
			Assert.True(Rejected(box, separator[0]));
			box.Filter = FilteredTextBox.InputFilter.None;
			Assert.False(Rejected(box, 'x'));
		}
		using (var box = new NumericTextBox { Mode = NumericTextBox.InputMode.SignedInteger })
		{
			Assert.False(Rejected(box, '-'));
			Assert.True(Rejected(box, separator[0]));
			box.Mode = NumericTextBox.InputMode.Integer;
			Assert.True(Rejected(box, '-'));
		}
	}

	[Fact]
	public void EscapeRestoresTheTextTheBoxWasEnteredWith()
	{
		using (var box = new InputBox())
		{
			int changes = 0;
			box.InputTextChanged += delegate { changes++; };
			box.Text = "12";
			Assert.Equal(1, changes);
			typeof(FilteredTextBox).GetMethod("OnTextBoxEnter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { box, EventArgs.Empty });
			box.Text = "129";
			Rejected(box, (char)27);
			Assert.Equal("12", box.Text);
		}
	}

	class WheelBar : VerticalScrollBar
	{
		public void Wheel(int delta)
		{
			OnMouseWheel(new MouseEventArgs(MouseButtons.None, 0, 0, 0, delta));
		}
	}

	[Fact]
	public void ScrollBarKeepsItsValueInRangeAndScrollsByWholeWheelNotches()
	{
		using (var bar = new WheelBar { Minimum = 0, Maximum = 100 })
		{
			bar.Value = 150;
			Assert.Equal(100, bar.Value);
			bar.Value = -5;
			Assert.Equal(0, bar.Value);
			bar.Value = 50;
			bar.Wheel(-60);
			Assert.Equal(50, bar.Value);
			bar.Wheel(-60);
			Assert.Equal(50 + bar.WheelSmallChange, bar.Value);
			bar.Value = 50;
			bar.Wheel(240);
			Assert.Equal(50 - 2 * bar.WheelSmallChange, bar.Value);
			bar.Value = 1;
			bar.Wheel(120);
			Assert.Equal(0, bar.Value);
		}
	}

	// A new Minimum or Maximum moves the value only when it falls outside the new range.
	[Fact]
	public void ScrollBarRangeChangesMoveTheValueOnlyWhenItFallsOutside()
	{
		using (var bar = new WheelBar { Minimum = 0, Maximum = 100 })
		{
			bar.Value = 50;
			bar.Maximum = 200;
			Assert.Equal(50, bar.Value);
			bar.Maximum = 30;
			Assert.Equal(30, bar.Value);
			bar.Minimum = -10;
			Assert.Equal(30, bar.Value);
			bar.Minimum = 20;
			Assert.Equal(30, bar.Value);
			bar.Value = 20;
			bar.Minimum = 25;
			Assert.Equal(25, bar.Value);
		}
	}

	class CountingDialog : DialogBase
	{
		public int Activations;

		public override void OnActivated()
		{
			Activations++;
		}
	}

	[Fact]
	public void DialogsStackOverTheirFormAndTheOneBelowComesBackOnClose()
	{
		using (var form = new Form())
		{
			var owner = new Panel();
			form.Controls.Add(owner);
			var lower = new CountingDialog();
			var upper = new CountingDialog();
			DialogBase closed = null;
			ControlDialogRegistry.Instance.AttachDialog(owner, lower, null);
			ControlDialogRegistry.Instance.AttachDialog(owner, upper, delegate (DialogBase sender) { closed = sender; });
			Assert.Same(form, upper.Parent);
			Assert.Equal(2, ControlDialogRegistry.Instance.GetDialogCount(owner));
			upper.CloseWithResult(DialogResult.OK);
			Assert.Same(upper, closed);
			Assert.Equal(1, lower.Activations);
			Assert.Equal(1, ControlDialogRegistry.Instance.GetDialogCount(owner));
			lower.Cancel();
			Assert.Equal(0, ControlDialogRegistry.Instance.GetDialogCount(owner));
		}
	}
}
