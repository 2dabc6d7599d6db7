using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The page editor and the simulator import panel through their own handlers, with AppContext set
/// up as the start leaves it with a stored profile (the settings store as LoadState makes it; its
/// Upgrade cannot run under the stand-in hidden values, so only the groups these screens read are
/// made, as Upgrade makes them).
/// </summary>
[Collection("AppContext")]
public class ScreenTests
{
	private const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;
	private readonly AppContext context = AppContext.Instance;

	public ScreenTests()
	{
		context.Simulation = new SimulationHub();
		context.Storage = new UserStorage();
		// The groups these screens read, made as Upgrade makes them for a new store.
		context.Storage.Theme = new SessionConfig(Module1.ws<int>(3943356771u) != 0);
		// A stored profile, which the start makes the active one.
		context.Storage.RootItem = new ExtendedOptions();
		context.Simulation.Settings = context.Storage.RootItem;
		context.Session = new DocumentProperties();
	}

	private static object Get(object owner, string field)
	{
		return owner.GetType().GetField(field, Flags).GetValue(owner);
	}

	private static void Call(object owner, string handler)
	{
		MethodInfo method = owner.GetType().GetMethod(handler, Flags);
		method.Invoke(owner, method.GetParameters().Length == 0 ? null : new object[] { null, EventArgs.Empty });
	}

	private static void AnswerYes()
	{
		MessageDialog dialog = Application.OpenForms.OfType<MessageDialog>().Single();
		((Button)typeof(MessageDialog).GetField("rightButton", Flags).GetValue(dialog)).PerformClick();
	}

	private static PageEditorForm OpenPageEditor()
	{
		var form = new PageEditorForm();
		Call(form, "PageEditorForm_Load");
		return form;
	}

	private static void AddPage(PageEditorForm form, string title)
	{
		Call(form, "btnAddPage_Click");
		if (Application.OpenForms.OfType<MessageDialog>().Any())
		{
			AnswerYes();
		}
		((Control)Get(form, "txtTitle")).Text = title;
		Call(form, "txtTitle_Validated");
	}

	[Fact]
	public void PageEditorEditsAPageAndSendsItThroughTheStore()
	{
		using (PageEditorForm form = OpenPageEditor())
		{
			AddPage(form, "Briefing");
			Page page = Assert.Single(context.Session.PageBook.Pages);
			Assert.Equal("Briefing", page.Title);
			((Control)Get(form, "txtOrder")).Text = "7";
			Call(form, "txtOrder_Validated");
			((Control)Get(form, "txtDescription")).Text = "before departure";
			Call(form, "txtDescription_Validated");
			((OptionCheckBox)Get(form, "chkEnabled")).Checked = true;
			Call(form, "btnAddItem_Click");
			Call(form, "btnAddItem_Click");
			Assert.Equal(7, page.Order);
			Assert.Equal("before departure", page.Description);
			Assert.True(page.Enabled);
			Assert.Equal(2, page.Items.Count);
			Assert.IsType<ChoiceItem>(page.Items[0]);

			Call(form, "btnSendPage_Click");
			Assert.Equal(PageModel.PageChange.ItemSelected, page.State);
			Assert.Equal(0, page.ItemIndex);
			Assert.NotEqual(DateTime.MinValue, page.LastChange);

			// An action item: ticking another kind, then unticking the old box, keeps the new kind.
			((ComboBox)Get(form, "cmbItemType")).SelectedIndex = 3;
			Call(form, "btnAddItem_Click");
			var action = (ActionItem)page.Items[2];
			Control items = (Control)Get(form, "pnlItems");
			var previous = (CheckBox)items.Controls.Find(Module.va<string>(3317457452u), true).Single();
			var next = (CheckBox)items.Controls.Find(Module.uk<string>(3831591594u), true).Single();
			previous.Checked = true;
			next.Checked = true;
			previous.Checked = false;
			Assert.Equal(ActionItem.ActionKind.Next, action.Kind);
		}
	}

	[Fact]
	public void PageActionsStepThroughTheEnabledItemsAndDeleteDropsThePage()
	{
		using (PageEditorForm form = OpenPageEditor())
		{
			AddPage(form, "Checklist");
			for (int i = 0; i < 3; i++)
			{
				Call(form, "btnAddItem_Click");
			}
			Page page = context.Session.PageBook.Pages[0];
			page.Items[1].Enabled = false;
			Call(form, "btnPageAction1_Click");
			Assert.Equal(0, page.ItemIndex);
			Call(form, "btnPageAction3_Click");
			Assert.Equal(2, page.ItemIndex);
			Assert.False(page.ItemDone);
			// Past the last item the page stays on it, now done.
			Call(form, "btnPageAction3_Click");
			Assert.Equal(2, page.ItemIndex);
			Assert.True(page.ItemDone);
			Call(form, "btnPageAction4_Click");
			Assert.Equal(0, page.ItemIndex);
			Call(form, "btnPageAction2_Click");
			Assert.Equal(PageModel.PageChange.None, page.State);

			// Pages are kept in title order.
			AddPage(form, "Approach");
			Assert.Equal(new[] { "Approach", "Checklist" }, context.Session.PageBook.Pages.Select(p => p.Title));
			Call(form, "btnDeletePage_Click");
			AnswerYes();
			Assert.Equal("Checklist", Assert.Single(context.Session.PageBook.Pages).Title);
		}
	}

	[Fact]
	public void PageOrderBoxRejectsTextThatIsNotANumber()
	{
		using (PageEditorForm form = OpenPageEditor())
		{
			var box = (Control)Get(form, "txtOrder");
			MethodInfo onValidating = typeof(Control).GetMethod("OnValidating", Flags);
			foreach (string text in new[] { "x", "", "1.5", "12" })
			{
				box.Text = text;
				var check = new CancelEventArgs();
				onValidating.Invoke(box, new object[] { check });
				Assert.Equal(text != "12", check.Cancel);
			}
		}
	}

	private static string TakeReport()
	{
		MessageDialog report = Application.OpenForms.OfType<MessageDialog>().Single();
		string text = ((Control)Get(report, "messageLabel")).Text;
		report.Close();
		report.Dispose();
		return text;
	}

	[Fact]
	public void SimulatorImportRefusesMissingOrWrongFolders()
	{
		string folder = Path.Combine(Path.GetTempPath(), "renririx-screens-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(folder);
		try
		{
			using (var host = new Form())
			{
				var panel = new MigrationSettingsControl();
				host.Controls.Add(panel);
				panel.LoadTarget(new ExtendedEntry { Header = InstallPathFinder.SearchCategory.FS9 });
				bool finished = false;
				panel.Finished += (ok, database) => finished = true;
				var root = (FilteredTextBox)Get(panel, "textBoxPathFs9OrFsxRoot");
				var appData = (FilteredTextBox)Get(panel, "textBoxPathAppData");

				root.Text = "";
				Call(panel, "buttonFinish_Click");
				Assert.Contains("installation folder", TakeReport());
				root.Text = folder;
				Call(panel, "buttonFinish_Click");
				Assert.Contains("\"Config\" folder was not detected", TakeReport());
				Directory.CreateDirectory(Path.Combine(folder, "Config"));
				appData.Text = "";
				Call(panel, "buttonFinish_Click");
				Assert.Contains("application data folder", TakeReport());
				appData.Text = folder;
				Call(panel, "buttonFinish_Click");
				string report = TakeReport();
				Assert.Contains("does not contain \"\\MSFS.exe\", \"\\fsx.exe\", ", report);
				Assert.Contains("\" or \"", report);
				Assert.False(finished);
			}
		}
		finally
		{
			Directory.Delete(folder, true);
		}
	}
}
