using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The built screens without tests of their own, through their own handlers, with AppContext set
/// up as the start leaves it with a stored profile as the active entry.
/// Skipped, because their path stops on a stand-in hidden value:
/// - OptionsForm: every redraw writes the range boxes through Formatter's unit bindings, whose keys
///   are hidden (the program registers them under one set of hidden names and reads them under
///   another), so no button or box handler finishes; the screen is not opened by built code either.
/// - LookupForm's search: it first sets the result list's SelectedIndex to a hidden value (1 under
///   the stand-in) on an empty list, which throws; only its filter rule is checked.
/// - BrowserForm: its job is scraping a page loaded from a web site into the embedded browser.
/// - ExportForm: its designer code makes label fonts in a hidden graphics unit (1, Display, under
///   the stand-in), which GDI+ refuses, so the form cannot be made (its exports: ExportTests).
/// - ActivationForm's OK (refused keys, the trial choice) is tested in StartTests, with the licence
///   server stand-in; here only its input rules.
/// - DatabasePathPanel and MapStatusForm: as ExportForm, their designer code makes label fonts in a
///   hidden graphics unit, which GDI+ refuses, so neither can be made.
/// - FlightPlanImportDialog's imports: the file names, patterns and separators each source reads are hidden,
///   and so are the checks on the remote and saved-entry sources; its source gates are checked.
/// </summary>
[Collection("AppContext")]
public class ScreensSettingsTests : IDisposable
{
	private const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;
	private readonly AppContext context = AppContext.Instance;
	private readonly string folder = Path.Combine(Path.GetTempPath(), "renririx-screens-settings-" + Guid.NewGuid().ToString("N"));

	public ScreensSettingsTests()
	{
		Directory.CreateDirectory(folder);
		context.Simulation = new SimulationHub();
		context.Storage = new UserStorage();
		// The groups these screens read, made as Upgrade makes them (Upgrade itself stops on a
		// hidden value: see RenriRix.Tests.csproj).
		context.Storage.ExportSettings = new ProfileSettings();
		context.Storage.ExportSettings.RegisterDefaultBindings();
		context.Storage.LicenseSettings = new LicenseSettings();
		// A stored profile with its settings groups, which the start makes the active one.
		context.Storage.RootItem = new ExtendedOptions(true);
		context.Simulation.Settings = context.Storage.RootItem;
		context.Session = new DocumentProperties();
		CloseDialogs();
	}

	public void Dispose()
	{
		CloseDialogs();
		Directory.Delete(folder, true);
	}

	private static object Get(object owner, string field)
	{
		for (Type type = owner.GetType(); type != null; type = type.BaseType)
		{
			FieldInfo info = type.GetField(field, Flags);
			if (info != null)
			{
				return info.GetValue(owner);
			}
		}
		throw new MissingFieldException(owner.GetType().Name, field);
	}

	private static void Call(object owner, string handler, object sender = null)
	{
		MethodInfo method = owner.GetType().GetMethod(handler, Flags);
		ParameterInfo[] parameters = method.GetParameters();
		object args = parameters.Length > 1 && parameters[1].ParameterType == typeof(MouseEventArgs) ? new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) : EventArgs.Empty;
		method.Invoke(owner, parameters.Length == 0 ? null : new object[] { sender, args });
	}

	private static List<MessageDialog> OpenDialogs() => Application.OpenForms.OfType<MessageDialog>().ToList();

	private static void CloseDialogs()
	{
		foreach (MessageDialog dialog in OpenDialogs())
		{
			dialog.Close();
			dialog.Dispose();
		}
	}

	private static ButtonGridPickerDialog OpenedPicker(Form host) => host.Controls.OfType<ButtonGridPickerDialog>().Single();

	private static void Pick(ButtonGridPickerDialog picker, string item)
	{
		Control button = ((Control)Get(picker, "buttonPanel")).Controls.Cast<Control>().Single(b => b.Text == item);
		Call(picker, "itemButton_Click", button);
	}

	[Fact]
	public void ListPickerHandsTheChosenItemsBackToItsList()
	{
		context.Storage.ExportSettings.ShowListPicker = true;
		using (var host = new Form())
		{
			var list = new ListBoxControl();
			host.Controls.Add(list);
			for (int i = 0; i < 30; i++)
			{
				list.AddItem("Item " + i);
			}
			Call(list, "control_Click");
			ButtonGridPickerDialog picker = OpenedPicker(host);
			var grid = (Control)Get(picker, "buttonPanel");
			// 30 items: 7 columns, 21 buttons a page.
			Assert.Equal(21, grid.Controls.Count);
			Assert.False(((Control)Get(picker, "backButton")).Enabled);
			Call(picker, "nextButton_Click");
			Assert.Equal(9, grid.Controls.Count);
			Assert.False(((Control)Get(picker, "nextButton")).Enabled);
			Assert.True(((Control)Get(picker, "backButton")).Enabled);
			// Back turns the page and leaves the window that hosts the picker open.
			typeof(Button).GetMethod("OnClick", Flags).Invoke(Get(picker, "backButton"), new object[] { EventArgs.Empty });
			Assert.Equal(21, grid.Controls.Count);
			Assert.Equal(DialogResult.None, host.DialogResult);
			Call(picker, "nextButton_Click");
			// One choice: the picker closes and the list selects it.
			Pick(picker, "Item 23");
			Assert.Equal(DialogResult.OK, picker.DialogResult);
			Assert.Equal(23, list.SelectedIndex);
			Assert.Empty(host.Controls.OfType<ButtonGridPickerDialog>());
		}

		using (var host = new Form())
		{
			var list = new SelectionListBox { SelectionMode = SelectionMode.MultiSimple };
			host.Controls.Add(list);
			list.Items.AddRange(new object[] { "A", "B", "C", "D" });
			list.TrackedSelection.SelectIndex(0);
			Call(list, "UI_MetroListBox_MouseDown");
			ButtonGridPickerDialog picker = OpenedPicker(host);
			var grid = (Control)Get(picker, "buttonPanel");
			// A tracked item is shown but cannot be picked.
			Assert.False(grid.Controls[0].Enabled);
			// A second click takes an item back out; the picker stays open until Done.
			Pick(picker, "B");
			Pick(picker, "D");
			Pick(picker, "B");
			Pick(picker, "C");
			Assert.Same(picker, OpenedPicker(host));
			Call(picker, "doneButton_Click");
			Assert.Equal(new[] { 2, 3 }, list.SelectedIndices.Cast<int>().OrderBy(i => i));
			// The tracked list hands back the indices it holds, in the order they were added.
			list.TrackedSelection.SelectIndex(3);
			Assert.Equal(new[] { 0, 3 }, list.TrackedSelection.Cast<int>());
		}
	}

	[Fact]
	public void ItemPickerListsTheSessionItemsNotHiddenByTheEntry()
	{
		context.Session.ElementsByKey = new Dictionary<string, ChartSettings>
		{
			{ "Zulu", new ChartSettings() },
			{ "Alpha", new ChartSettings() },
			{ "Hidden", new ChartSettings() },
		};
		context.Simulation.Settings.Track.Columns.Add("Hidden");
		using (var picker = new ItemPickerDialog())
		{
			Call(picker, "ItemPickerDialog_Load");
			var list = (ListBoxControl)Get(picker, "itemList");
			Assert.Equal(2, list.ItemCount);
			// Sorted, the first one chosen.
			Assert.Equal("Alpha", list.DataSource);
			Assert.True(((Control)Get(picker, "selectButton")).Enabled);
			// No thumbnail: the preview stays off.
			Assert.False(((Control)Get(picker, "previewBox")).Enabled);

			// A refill keeps the chosen item when it is still listed.
			list.DataSource = "Zulu";
			Call(picker, "ItemPickerDialog_Load");
			Assert.Equal("Zulu", list.DataSource);

			// Without a simulator linked the choice is only handed on; the dialog closes with OK.
			Call(picker, "selectButton_Click");
			Assert.Equal(DialogResult.OK, picker.DialogResult);
		}
	}

	private static bool KeyRejected(FilteredTextBox box, char key)
	{
		var e = new KeyPressEventArgs(key);
		typeof(FilteredTextBox).GetMethod("OnTextBoxKeyPress", Flags).Invoke(box, new object[] { box, e });
		return e.Handled;
	}

	[Fact]
	public void ActivationTakesANameAndAGroupedKeyOfTheKeyAlphabet()
	{
		using (var form = new ActivationForm { CurrentStatus = LicenseManager2.Instance.GetLicenseInfo(null, null) })
		{
			var keyOption = (RadioButton)Get(form, "keyRadioButton");
			var keyBox = (FilteredTextBox)Get(form, "keyTextBox");
			var nameBox = (FilteredTextBox)Get(form, "nameTextBox");
			var ok = (Control)Get(form, "okButton");
			// Opened on the trial option: only its group takes input.
			Assert.True(((Control)Get(form, "trialGroupBox")).Enabled);
			Assert.False(((Control)Get(form, "keyGroupBox")).Enabled);
			keyOption.Checked = true;
			Assert.True(((Control)Get(form, "keyGroupBox")).Enabled);
			Assert.False(((Control)Get(form, "trialGroupBox")).Enabled);

			// The key option needs both a name and a key.
			nameBox.Text = "Holder";
			keyBox.Text = " ";
			Assert.False(ok.Enabled);
			// Typed keys are grouped by five.
			keyBox.Text = "ABCDEFGHIJK";
			Assert.Equal("ABCDE-FGHIJ-K", keyBox.Text);
			Assert.True(ok.Enabled);
			nameBox.Text = "";
			Assert.False(ok.Enabled);
			nameBox.Text = "Holder";
			// Only the key alphabet goes in (lower case counts as upper); control keys pass.
			Assert.False(KeyRejected(keyBox, 'q'));
			Assert.False(KeyRejected(keyBox, '7'));
			Assert.True(KeyRejected(keyBox, '!'));
			Assert.True(KeyRejected(keyBox, '_'));
			Assert.False(KeyRejected(keyBox, '\b'));
		}
	}

	[Fact]
	public void LookupOffersTheEdgeKindsOnlyForEdgesAndTheSourcesOnlyForContracts()
	{
		using (var form = new LookupForm())
		{
			form.SelectDefaultFilter();
			Control[] kinds = { (Control)Get(form, "firstEdgeKindCheckBox"), (Control)Get(form, "secondEdgeKindCheckBox") };
			Control[] sources = { (Control)Get(form, "remoteSourceCheckBox"), (Control)Get(form, "jsonSourceCheckBox"), (Control)Get(form, "xmlSourceCheckBox") };
			Assert.All(kinds.Concat(sources), box => Assert.False(box.Enabled));
			((RadioButton)Get(form, "edgeRadio")).Checked = true;
			Assert.All(kinds, box => Assert.True(box.Enabled));
			Assert.All(sources, box => Assert.False(box.Enabled));
			((RadioButton)Get(form, "contractRadio")).Checked = true;
			Assert.All(kinds, box => Assert.False(box.Enabled));
			Assert.All(sources, box => Assert.True(box.Enabled));
			((RadioButton)Get(form, "locationRadio")).Checked = true;
			Assert.All(kinds.Concat(sources), box => Assert.False(box.Enabled));
		}
	}

	[Fact]
	public void ImportDialogOpensOnlyTheSourcesTheEntryHasFoldersFor()
	{
		context.Storage.LayoutSettings = new ProfileSettings2();
		string[] groups = { "groupBoxStored", "groupBoxLocalFiles", "groupBoxExports" };
		using (var form = new FlightPlanImportDialog())
		{
			Call(form, "FormLoad");
			Assert.All(groups, group => Assert.False(((Control)Get(form, group)).Enabled));
		}

		// Folders set but holding nothing: the sources open, their load buttons stay off.
		FlightPlanSettings plan = context.Simulation.Settings.Plan;
		plan.StorageFolder = folder;
		plan.PlanPath = folder;
		plan.ExportFolder = folder;
		using (var form = new FlightPlanImportDialog())
		{
			Call(form, "FormLoad");
			Assert.All(groups, group => Assert.True(((Control)Get(form, group)).Enabled));
			foreach (string button in new[] { "buttonLoadStored", "buttonDeleteStored", "buttonLoadLocalFile", "buttonLoadExport" })
			{
				Assert.False(((Control)Get(form, button)).Enabled);
			}

			// Escape leaves the dialog without an import; other keys pass.
			var other = new KeyEventArgs(Keys.A);
			typeof(FlightPlanImportDialog).GetMethod("HandleKeyDown", Flags).Invoke(form, new object[] { form, other });
			Assert.False(other.Handled);
			Assert.NotEqual(DialogResult.Cancel, form.DialogResult);
			var escape = new KeyEventArgs(Keys.Escape);
			typeof(FlightPlanImportDialog).GetMethod("HandleKeyDown", Flags).Invoke(form, new object[] { form, escape });
			Assert.True(escape.Handled);
			Assert.Equal(DialogResult.Cancel, form.DialogResult);
		}
	}
}
