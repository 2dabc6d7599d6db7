using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The controls and dialogs read the program's simulation hub, which the start sets up before any
/// window opens; here the test does.
/// </summary>
[Collection("AppContext")]
public class DialogServiceTests
{
	public DialogServiceTests()
	{
		if (AppContext.Instance.Simulation == null)
		{
			AppContext.Instance.Simulation = new SimulationHub();
		}
	}

	static MessageDialog OpenMessageDialog()
	{
		return Application.OpenForms.OfType<MessageDialog>().Single();
	}

	static void Click(MessageDialog dialog, string button)
	{
		((Button)typeof(MessageDialog).GetField(button, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).PerformClick();
	}

	[Fact]
	public void ConfirmAnswersYesOrNoAndNoticeAnswersOk()
	{
		using (var owner = new Form())
		{
			owner.Show();
			PromptResult answer = null;
			DialogService.Instance.ShowMessage(owner, "text", "title", AlertKind.Confirm, AlertStyle.Question, r => answer = r);
			Click(OpenMessageDialog(), "rightButton");
			Assert.Equal(DialogResult.Yes, answer.Answer);

			DialogService.Instance.ShowMessage(owner, "text", "title", AlertKind.Confirm, AlertStyle.Question, r => answer = r);
			Click(OpenMessageDialog(), "leftButton");
			Assert.Equal(DialogResult.No, answer.Answer);

			DialogService.Instance.ShowMessage(owner, "text", "title", AlertKind.Notice, AlertStyle.Warning, r => answer = r);
			Click(OpenMessageDialog(), "leftButton");
			Assert.Equal(DialogResult.OK, answer.Answer);

			// No callback: closing must not fail.
			DialogService.Instance.ShowMessage(owner, "text", "title", AlertKind.OK, AlertStyle.Error, null);
			Click(OpenMessageDialog(), "leftButton");
			Assert.Empty(Application.OpenForms.OfType<MessageDialog>());

			// No/OK (the missing-assets warning opens the data folder on OK): each button answers its own text.
			foreach (string button in new[] { "leftButton", "rightButton" })
			{
				var noOk = new MessageDialog("text", "title", MessageIcon.NoOk, MessageButtons.Warning);
				noOk.Show(owner);
				Click(noOk, button);
				Assert.Equal(button == "leftButton" ? DialogResult.No : DialogResult.OK, noOk.DialogResult);
			}
		}
	}

	[Fact]
	public void PanelsOverAFormAreTrackedUntilTheyClose()
	{
		using (var owner = new Form())
		{
			owner.Show();
			var service = DialogService.Instance;
			Assert.Null(service.GetTopDialog(owner));
			service.SetChanged(owner, false);

			var first = new DialogBase();
			var second = new DialogBase();
			DialogBase closed = null;
			ControlDialogRegistry.Instance.AttachDialog(owner, first, d => closed = d);
			ControlDialogRegistry.Instance.AttachDialog(owner, second, null);
			Assert.Same(second, service.GetTopDialog(owner));
			Assert.True(service.IsChanged(owner));

			service.SetChanged(owner, false);
			Assert.False(service.IsChanged(owner));
			second.Cancel();
			Assert.Same(first, service.GetTopDialog(owner));
			Assert.True(service.IsChanged(owner));

			first.CloseWithResult();
			Assert.Same(first, closed);
			Assert.Equal(DialogResult.OK, closed.DialogResult);
			Assert.Null(service.GetTopDialog(owner));
		}
	}
}
