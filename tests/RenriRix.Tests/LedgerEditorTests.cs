using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The card account editor (LedgerEditorControl, hosted by LedgerEditorDialog) through its own
/// handlers, on the stored archive as the start loads it (AppContext.Config) and with the state
/// file written to a temp folder. Nothing in the built program opens it: LedgerEditorDialog's only
/// opener is OptionsForm2.7 (out), so the editor is made here and fed as LedgerEditorDialog_Load
/// feeds it (LoadLedger with the default tariff block and the archive).
/// Skipped: the card jobs (look up, take over, write a card: LookupButton_Click,
/// PickTransactionButton_Click, EditTransactionButton_Click and SaveTransaction) read and write the
/// card through RfidReader, which needs the card reader's MasterRD.dll; the date picker opens
/// CalendarDialog, whose layout is hidden values.
/// </summary>
[Collection("AppContext")]
public class LedgerEditorTests : IDisposable
{
	private const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;
	private readonly AppContext context = AppContext.Instance;
	private readonly string folder = Path.Combine(Path.GetTempPath(), "renririx-ledger-" + Guid.NewGuid().ToString("N"));
	private readonly Archive archive = new Archive();
	private readonly LedgerEditorControl editor;

	public LedgerEditorTests()
	{
		Directory.CreateDirectory(folder);
		context.Simulation = new SimulationHub { BaseDirectory = folder + Path.DirectorySeparatorChar };
		context.Storage = new UserStorage();
		archive.Initialize();
		context.Config = archive;
		editor = new LedgerEditorControl();
		editor.LoadLedger(7u, archive);
	}

	public void Dispose()
	{
		foreach (Form dialog in Application.OpenForms.OfType<MessageDialog>().ToList())
		{
			dialog.Close();
			dialog.Dispose();
		}
		editor.Dispose();
		Directory.Delete(folder, true);
	}

	private sealed class Answer : IDialogResultSource
	{
		public DialogResult DialogResult { get; set; }
		public object Payload { get; set; }
		public Control Host { get; set; }
		public object SecondPayload { get; set; }
	}

	private T Get<T>(string field) => (T)typeof(LedgerEditorControl).GetField(field, Flags).GetValue(editor);

	private object Call(string handler, params object[] args)
	{
		MethodInfo method = typeof(LedgerEditorControl).GetMethod(handler, Flags);
		return method.Invoke(editor, method.GetParameters().Length == 0 ? null : args.Length > 0 ? args : new object[] { null, EventArgs.Empty });
	}

	private Document AddAccount(string name)
	{
		Call("AddAccountButton_Click");
		Document account = (Document)Get<ScrollableListBox>("accountList").SelectedItem;
		account.Name = name;
		return account;
	}

	[Fact]
	public void AddingAnAccountAndACardStoresThemInTheArchiveUnderTheDefaultTariffBlockAndSavesTheState()
	{
		// An empty archive gets the default tariff block it is opened with.
		Assert.Equal(new uint[] { 7u }, archive.Folders.Keys.ToArray());
		Assert.Equal(1, Get<ScrollableListBox>("categoryList").ItemCount);
		Assert.False(Get<GroupPanel>("accountPanel").Enabled);

		Call("AddAccountButton_Click");
		Document account = archive.Documents[1u];
		Assert.Equal(1u, archive.RootId);
		Assert.Same(account, Get<ScrollableListBox>("accountList").SelectedItem);
		Assert.Equal("001", Get<CaptionLabel>("accountIdCaption").Text);
		Assert.True(Get<GroupPanel>("accountPanel").Enabled);
		Assert.True(File.Exists(folder + Path.DirectorySeparatorChar + StateFile.StateFileName));

		Call("AddTransactionButton_Click");
		Sheet card = archive.Sheets[1u];
		Assert.Equal(1u, archive.NextId);
		Assert.Equal(7u, card.Length);
		Assert.Equal(new uint[] { 1u }, account.ChildIds.ToArray());
		Assert.Same(card, Get<ScrollableListBox>("transactionList").SelectedItem);
		Assert.Equal("001", Get<CaptionLabel>("transactionIdCaption").Text);
		// A card with no date has no expiry, and one with no balance is shown as excluded.
		Assert.True(Get<CheckBoxControl>("todayCheckBox").Checked);
		Assert.True(Get<CheckBoxControl>("excludeCheckBox").Checked);
		// An account holding cards cannot be deleted.
		Call("ShowSelectedAccount");
		Assert.False(Get<ActionButton>("deleteAccountButton").Enabled);

		// The name and notes boxes write back to the account when they are left.
		Get<EditBox>("accountNameBox").Text = "Rossi";
		Get<EditBox>("accountNotesBox").Text = "club";
		Call("AccountNameBox_Validated");
		Call("AccountNotesBox_Validated");
		Assert.Equal("Rossi", account.Name);
		Assert.Equal("club", account.Alias);
	}

	[Fact]
	public void TheFilterListsOnlyAccountsWhoseNameContainsIt()
	{
		AddAccount("Bianchi");
		AddAccount("Rossi");
		AddAccount("Rossini");

		Get<EditBox>("filterBox").Text = "Ross";
		Call("FilterTimer_Tick");
		ScrollableListBox accounts = Get<ScrollableListBox>("accountList");
		Assert.Equal(new[] { "Rossi", "Rossini" }, accounts.Items.Cast<Document>().Select(a => a.Name).OrderBy(n => n).ToArray());

		// The match is case sensitive, and nothing matching leaves the account panel off.
		Get<EditBox>("filterBox").Text = "ross";
		Call("FilterTimer_Tick");
		Assert.Equal(0, accounts.ItemCount);
		Assert.False(Get<GroupPanel>("accountPanel").Enabled);
	}

	// Typing starts the filter timer; its tick filters once and stops it, so the list is not rebuilt
	// (and the selection reset) every interval afterwards.
	[Fact]
	public void TheFilterTimerFiltersOnceAfterTyping()
	{
		AddAccount("Rossi");
		Timer timer = Get<Timer>("filterTimer");
		Get<EditBox>("filterBox").Text = "Ross";
		Call("FilterBox_TextEdited");
		Assert.True(timer.Enabled);
		Call("FilterTimer_Tick");
		Assert.False(timer.Enabled);
	}

	[Fact]
	public void DeletingRemovesCardsAndTheirEntriesOnlyWhenConfirmed()
	{
		Document account = AddAccount("Verdi");
		Call("AddTransactionButton_Click");
		Call("AddTransactionButton_Click");
		archive.Items.Add(5u, new TimedItem { Id = 5u, Revision = 2u });
		archive.Items.Add(6u, new TimedItem { Id = 6u, Revision = 1u });

		// Answering No to the question leaves everything.
		Call("OnDeleteTransactionConfirmed", new Answer { DialogResult = DialogResult.No });
		Assert.Equal(2, archive.Sheets.Count);

		// Yes removes the selected card and the entries booked on it, not those of the other card.
		Sheet selected = (Sheet)Get<ScrollableListBox>("transactionList").SelectedItem;
		Call("OnDeleteTransactionConfirmed", new Answer { DialogResult = DialogResult.Yes });
		Assert.False(archive.Sheets.ContainsKey(selected.Id));
		Assert.DoesNotContain(selected.Id, account.ChildIds);
		Assert.Single(archive.Items);
		Assert.NotEqual(selected.Id, archive.Items.Values.Single().Revision);

		// Deleting the account takes its remaining card and that card's entries with it.
		Call("OnDeleteAccountConfirmed", new Answer { DialogResult = DialogResult.No });
		Assert.True(archive.Documents.ContainsKey(account.Id));
		Call("OnDeleteAccountConfirmed", new Answer { DialogResult = DialogResult.Yes });
		Assert.Empty(archive.Documents);
		Assert.Empty(archive.Sheets);
		Assert.Empty(archive.Items);
	}

	[Fact]
	public void AReplacedCardUidIsBlockedOnlyWhenConfirmedAndACardNotReadOrNotValidIsRefused()
	{
		Call("OnRemoveOldModelConfirmed", new Answer { DialogResult = DialogResult.No, Payload = "04A1B2C3" });
		Assert.Empty(context.Storage.BlockedUids);
		Call("OnRemoveOldModelConfirmed", new Answer { DialogResult = DialogResult.Yes, Payload = "04A1B2C3" });
		Assert.Equal(new[] { "04A1B2C3" }, context.Storage.BlockedUids.ToArray());

		// No card read: refused with a notice.
		int shown = Application.OpenForms.OfType<MessageDialog>().Count();
		Assert.False((bool)Call("ValidateDraft", null, false));
		Assert.Equal(shown + 1, Application.OpenForms.OfType<MessageDialog>().Count());
		// A card whose checksum does not match cannot be taken over, but may be rewritten.
		CardRecord blank = new CardRecord();
		Assert.False((bool)Call("ValidateDraft", blank, false));
		Assert.True((bool)Call("ValidateDraft", blank, true));
	}
}
