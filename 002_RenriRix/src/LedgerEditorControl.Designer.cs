internal class LedgerEditorControl : System.Windows.Forms.UserControl
{
    #region Fields

    private readonly AppState appState;
    private readonly NLog.Logger logger;
    private readonly DialogService dialogService;
    private readonly ThemeHelper themeHelper;
    private Ledger ledger;
    private uint defaultCategoryId;
    private System.ComponentModel.IContainer components;
    private ActionButton addAccountButton;
    private EditBox filterBox;
    private GroupPanel transactionPanel;
    private ActionButton deleteTransactionButton;
    private ItemListBox categoryList;
    private CheckBoxControl excludeCheckBox;
    private CheckBoxControl todayCheckBox;
    private CaptionLabel modelCaption;
    private CaptionLabel modelTitleCaption;
    private ActionButton editTransactionButton;
    private ActionButton pickTransactionButton;
    private EditBox durationBox;
    private CaptionLabel durationCaption;
    private GroupPanel amountsPanel;
    private ActionButton resetSuggestedButton;
    private CaptionLabel fourthSuggestedCaption;
    private CaptionLabel arrivalsCaption;
    private CaptionLabel thirdSuggestedCaption;
    private CaptionLabel nightCountCaption;
    private CaptionLabel secondSuggestedCaption;
    private CaptionLabel countCaption;
    private CaptionLabel firstSuggestedCaption;
    private CaptionLabel rateCaption;
    private EditBox fourthAmountBox;
    private CaptionLabel fuelCostCaption;
    private EditBox thirdAmountBox;
    private CaptionLabel nightCaption;
    private EditBox secondAmountBox;
    private CaptionLabel litresCaption;
    private EditBox firstAmountBox;
    private CaptionLabel currentFuelCaption;
    private CaptionLabel departuresCaption;
    private CaptionLabel transactionIdCaption;
    private CaptionLabel propellerCaption;
    private CaptionLabel transactionTitleCaption;
    private AccountListBox accountList;
    private GroupPanel accountPanel;
    private ActionButton addTransactionButton;
    private ActionButton deleteAccountButton;
    private ItemListBox transactionList;
    private CaptionLabel allTransactionsCaption;
    private CaptionLabel accountIdCaption;
    private EditBox accountNotesBox;
    private CaptionLabel notesCaption;
    private EditBox accountNameBox;
    private CaptionLabel nameCaption;
    private CaptionLabel transactionsCaption;
    private CaptionLabel selectedCaption;
    private System.Windows.Forms.Timer filterTimer;
    private ActionButton lookupButton;
    private ActionButton pickDateButton;
    private EditBox dateBox;

    #endregion Fields

    #region Constructors

    public LedgerEditorControl()
    {
        appState = AppState.Instance;
        logger = NLog.LogManager.GetLogger("DoPriorityModule");
        dialogService = DialogService.Instance;
        InitializeComponent();
        themeHelper = new ThemeHelper(this.DesignMode, string.Empty, false);
    }

    #endregion Constructors

    #region Methods

    public void LoadLedger(uint categoryId, Ledger source)
    {
        if (source.Categories.Count == 0)
        {
            source.Categories.Add(categoryId, new Category(categoryId));
        }
        ledger = source;
        defaultCategoryId = categoryId;
        RefreshCategories();
        RefreshAccounts();
    }
    private void LedgerEditorControl_Load(object sender, System.EventArgs e)
    {
        if (this.DesignMode)
        {
            return;
        }
        try
        {
            appState.Theme.Changed += new System.Action(ApplyTheme);
            ApplyTheme();
        }
        catch (System.Exception ex)
        {
            logger.Error(ex, "Error in loading of CsDoPriority");
        }
    }

    private void ApplyTheme()
    {
        this.ForeColor = ThemeHelper.GetForeColor(this.DesignMode, this.Enabled);
        this.BackColor = ThemeHelper.GetBackColor(this.DesignMode);
    }

    private void RefreshCategories()
    {
        try
        {
            System.Collections.Generic.List<Category> categories = System.Linq.Enumerable.ToList(ledger.Categories.Values);
            categories.Sort();
            categoryList.ClearItems();
            categoryList.AddItems(categories.ToArray());
            if (categoryList.ItemCount > 0)
            {
                categoryList.SelectedIndex = 0;
            }
        }
        catch(System.Exception ex)
        {
            logger.Error(ex, "Error in mdSrf_ContextChanged");
        }
    }
    
    private void SelectTransaction(uint transactionId)
    {
        Transaction transaction = ledger.Transactions[transactionId];
        Account account = ledger.Accounts[transaction.AccountId];
        RefreshAccounts(null, account);
        RefreshTransactions(transaction);
    }

    private void RefreshAccounts(string filter = null, Account selected = null)
    {
        try
        {
            var accounts = new System.Collections.Generic.List<Account>();
            foreach (Account account in ledger.Accounts.Values)
            {
                if (string.IsNullOrEmpty(filter) || account.Name.Contains(filter))
                {
                    accounts.Add(account);
                }
            }

            accounts.Sort();
            accountList.ClearItems();
            accountList.AddItems(accounts.ToArray());
            if (selected != null && accountList.ContainsItem(selected))
            {
                accountList.SelectedItem = selected;
            }
            else
            {
                ShowSelectedAccount();
            }
        }
        catch (System.Exception ex)
        {
            logger.Error(ex, "Error in msPag_ContextChanged");
        }
    }

    private void ShowSelectedAccount()
    {
        if (accountList.SelectedIndex == -1 && accountList.ItemCount > 0)
        {
            accountList.SelectedIndex = 0;
        }
        else if (accountList.SelectedIndex == -1)
        {
            accountIdCaption.Text = "Fare una navigazione non prioritaria";
            accountNameBox.Text = string.Empty;
            accountNotesBox.Text = string.Empty;
            transactionList.SelectedIndex = -1;
            accountPanel.Enabled = false;
        }
        else
        {
            Account account = (Account)accountList.SelectedItem;
            accountIdCaption.Text = account.Id.ToString("000");
            accountNameBox.Text = account.Name;
            accountNotesBox.Text = account.Notes;
            RefreshTransactions();
            deleteAccountButton.Enabled = account.TransactionIds.Count == 0;
            accountPanel.Enabled = true;
        }
    }

    private void LookupButton_Click(object sender, System.EventArgs e)
    {
        themeHelper.RestoreButton(lookupButton, false);
        TransactionDraft draft = SelectionService.PickDraft();
        if (!ValidateDraft(draft, false))
        {
            return;
        }
        bool exists = ledger.Transactions.ContainsKey(draft.Id);
        if (exists)
        {
            SelectTransaction(draft.Id);
            dialogService.Show(this, "Aeromobile già selezionato", "Selezione Aeromobile", DialogIcon.None, DialogButtons.Ok, null);
            return;
        }
        dialogService.Show(this, "Aeromobile non presente nel database", "Errore", DialogIcon.None, DialogButtons.Ok, null);
    }

    private void AddAccountButton_Click(object sender, System.EventArgs e)
    {
        Ledger target = ledger;
        Account account;
        target.LastAccountId += 1;
        account = new Account(ledger.LastAccountId);
        ledger.Accounts.Add(account.Id, account);
        Persistence.Save();
        RefreshAccounts(null, account);
        themeHelper.RestoreButton(addAccountButton, false);
    }

    private void FilterBox_TextEdited(object sender, System.EventArgs e)
    {
        filterTimer.Enabled = false;
        filterTimer.Enabled = true;
    }

    private void FilterTimer_Tick(object sender, System.EventArgs e)
    {
        RefreshAccounts(filterBox.Text);
    }

    private void AccountList_SelectionChanged(object sender, System.EventArgs e)
    {
        ShowSelectedAccount();
    }

    private void RefreshTransactions(Transaction selected = null)
    {
        try
        {
            Account account = (Account)accountList.SelectedItem;
            account.TransactionIds.Sort();
            transactionList.ClearItems();
            foreach (uint transactionId in account.TransactionIds)
            {
                transactionList.AddItem(ledger.Transactions[transactionId]);
            }

            if (selected != null && transactionList.ContainsItem(selected))
            {
                transactionList.SelectedItem = selected;
            }
            else
            {
                ShowSelectedTransaction();
            }
        }
        catch (System.Exception ex)
        {
            logger.Error(ex, "Error in msPEA_ContextChanged");
        }
    }

    private void ShowSelectedTransaction()
    {
        if (transactionList.SelectedIndex == -1 && transactionList.ItemCount > 0)
        {
            transactionList.SelectedIndex = 0;
        }
        else if (transactionList.SelectedIndex == -1)
        {
            transactionIdCaption.Text = "---";
            modelCaption.Text = "- ---";
            categoryList.SelectedIndex = -1;
            dateBox.Text = Formatting.FormatDate(System.DateTime.Today, false);
            todayCheckBox.Checked = false;
            durationBox.Text = string.Empty;
            excludeCheckBox.Checked = false;
            transactionPanel.Enabled = false;
        }
        else
        {
            Transaction transaction = (Transaction)transactionList.SelectedItem;
            Category category = ledger.Categories[transaction.CategoryId];
            transactionIdCaption.Text = transaction.Id.ToString("000");
            modelCaption.Text = transaction.Model;
            categoryList.SelectedItem = category;
            if (transaction.Date == System.DateTime.MinValue)
            {
                todayCheckBox.Checked = true;
            }
            else
            {
                todayCheckBox.Checked = false;
                dateBox.Text = Formatting.FormatDate(transaction.Date, false);
            }

            if (transaction.Duration == 0)
            {
                excludeCheckBox.Checked = true;
            }
            else
            {
                excludeCheckBox.Checked = false;
                durationBox.Text = Formatting.FormatNumber(transaction.Duration);
            }

            firstAmountBox.Text = Formatting.FormatNumber(transaction.FirstAmount);
            secondAmountBox.Text = Formatting.FormatNumber(transaction.SecondAmount);
            thirdAmountBox.Text = Formatting.FormatNumber(transaction.ThirdAmount);
            fourthAmountBox.Text = Formatting.FormatNumber(transaction.FourthAmount);
            deleteTransactionButton.Enabled = transaction.EntryIds.Count == 0;
            transactionPanel.Enabled = true;
        }
        firstSuggestedCaption.Text = "NaN";
        secondSuggestedCaption.Text = "NaN";
        thirdSuggestedCaption.Text = "NaN";
        fourthSuggestedCaption.Text = "NaN";
    }

    private void AccountNameBox_Validated(object sender, System.EventArgs e)
    {
        Account account = (Account)accountList.SelectedItem;
        account.Name = accountNameBox.Text;
    }

    private void AccountNotesBox_Validated(object sender, System.EventArgs e)
    {
        Account account = (Account)accountList.SelectedItem;
        account.Notes = accountNotesBox.Text;
    }

    private void DeleteAccountButton_Click(object sender, System.EventArgs e)
    {
        dialogService.Show(this, "Sei sicuro di voler eliminare la pista selezionata? Questa operazione è irreversibile!", "Sei sicuro?", DialogIcon.Question, DialogButtons.YesNo, OnDeleteAccountConfirmed);
    }

    private void OnDeleteAccountConfirmed(DialogResultArgs args)
    {
        if (args.Result == DialogService.Answer.No)
        {
            return;
        }
        Account account = (Account)accountList.SelectedItem;
        foreach (uint transactionId in account.TransactionIds)
        {
            ledger.Transactions.Remove(transactionId);
            RemoveAllocations(transactionId);
        }

        ledger.Accounts.Remove(account.Id);
        Persistence.Save();
        RefreshAccounts(filterBox.Text);
        themeHelper.RestoreButton(deleteAccountButton, false);
    }

    private void AddTransactionButton_Click(object sender, System.EventArgs e)
    {
        Account account = (Account)accountList.SelectedItem;
        Transaction transaction;
        ledger.LastTransactionId += 1;
        transaction = new Transaction(ledger.LastTransactionId)
        {
            CategoryId = defaultCategoryId
        };
        account.TransactionIds.Add(transaction.Id);
        ledger.Transactions.Add(transaction.Id, transaction);
        Persistence.Save();
        RefreshTransactions(transaction);
        themeHelper.RestoreButton(addTransactionButton, false);
    }

    private void TransactionList_SelectionChanged(object sender, System.EventArgs e)
    {
        ShowSelectedTransaction();
    }

    private void PickDateButton_Click(object sender, System.EventArgs e)
    {
        System.DateTime date = Formatting.ParseDate(dateBox.Text, false);
        pickDateButton.Mode = ActionButton.ButtonMode.Waiting;
        DatePickerRequest request = new DatePickerRequest();
        request.SelectedDate = date;
        dialogService.ShowRequest(this, request, OnDatePicked);
    }

    private void OnDatePicked(DialogRequest request)
    {
        pickDateButton.Mode = ActionButton.ButtonMode.Normal;
        DatePickerRequest picker = (DatePickerRequest)request;
        if (picker.Result == DialogService.Answer.Cancel)
        {
            return;
        }

        dateBox.Text = Formatting.FormatDate(picker.SelectedDate, false);
    }

    private void TodayCheckBox_CheckedChanged(object sender, System.EventArgs e)
    {
        dateBox.Enabled = !todayCheckBox.Checked;
        pickDateButton.Enabled = dateBox.Enabled;
        if (todayCheckBox.Checked)
        {
            dateBox.Text = Formatting.FormatDate(System.DateTime.Today, false);
        }
    }

    private void ExcludeCheckBox_CheckedChanged(object sender, System.EventArgs e)
    {
        durationBox.Enabled = !excludeCheckBox.Checked;
        amountsPanel.Enabled = !excludeCheckBox.Checked;
        if (!excludeCheckBox.Checked)
        {
            return;
        }
        durationBox.Text = "NaN";
        firstAmountBox.Text = "NaN";
        secondAmountBox.Text = "---";
        thirdAmountBox.Text = "NaN";
        fourthAmountBox.Text = "---";
        ResetSuggested();
    }

    private void DeleteTransactionButton_Click(object sender, System.EventArgs e)
    {
        dialogService.Show(this, "Sei sicuro di voler eliminare la prestazione selezionata? Questa operazione è irreversibile!", "Sei sicuro?", DialogIcon.Question, DialogButtons.YesNo, OnDeleteTransactionConfirmed);
    }

    private void OnDeleteTransactionConfirmed(DialogResultArgs args)
    {
        if (args.Result == DialogService.Answer.No)
        {
            return;
        }
        Account account = (Account)accountList.SelectedItem;
        Transaction transaction = (Transaction)transactionList.SelectedItem;
        account.TransactionIds.Remove(transaction.Id);
        ledger.Transactions.Remove(transaction.Id);
        RemoveAllocations(transaction.Id);
        Persistence.Save();
        RefreshTransactions();
        themeHelper.RestoreButton(deleteTransactionButton, false);
    }

    private void RemoveAllocations(uint transactionId)
    {
        System.Collections.Generic.List<Allocation> allocations = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(ledger.Allocations.Values, allocation => allocation.TransactionId == transactionId));
        foreach (Allocation allocation in allocations)
        {
            ledger.Allocations.Remove(allocation.Id);
        }
    }

    private void PickTransactionButton_Click(object sender, System.EventArgs e)
    {
        themeHelper.RestoreButton(pickTransactionButton, false);
        TransactionDraft draft = SelectionService.PickDraft();
        if (!ValidateDraft(draft, false))
        {
            return;
        }
        Transaction transaction = (Transaction)transactionList.SelectedItem;
        Category category;
        if (draft.Id != transaction.Id)
        {
            bool exists = ledger.Transactions.ContainsKey(draft.Id);
            logger.Debug("Aeromobile scelto: {0} - Aeromobile richiesto: {1}", draft.Id, transaction.Id);
            if (exists)
            {
                dialogService.Show(this, "Aeromobile selezionato diverso da quello richiesto" + System.Environment.NewLine + "Aeromobile selezionato già presente nel database", "Attenzione", DialogIcon.Warning, DialogButtons.YesNo, draft.Id, OnShowExistingConfirmed);
                return;
            }
            dialogService.Show(this, "Aeromobile diverso da quello richiesto", "Attenzione", DialogIcon.None, DialogButtons.Ok, null);
            return;
        }
        if (ledger.Categories.ContainsKey(draft.CategoryId))
        {
            category = ledger.Categories[draft.CategoryId];
        }
        else
        {
            logger.Debug("Blocco tariffario non preso: {0}", draft.CategoryId);
            category = System.Linq.Enumerable.First(ledger.Categories).Value;
        }
        modelCaption.Text = draft.Model;
        categoryList.SelectedItem = category;
        if (draft.Date == System.DateTime.MinValue)
        {
            todayCheckBox.Checked = true;
        }
        else
        {
            todayCheckBox.Checked = false;
            dateBox.Text = Formatting.FormatDate(draft.Date, false);
        }
        if (draft.Duration == 0)
        {
            excludeCheckBox.Checked = true;
        }
        else
        {
            excludeCheckBox.Checked = false;
            durationBox.Text = Formatting.FormatNumber(draft.Duration);
        }
        firstAmountBox.Text = Formatting.FormatNumber(draft.FirstAmount);
        secondAmountBox.Text = Formatting.FormatNumber(draft.SecondAmount);
        thirdAmountBox.Text = Formatting.FormatNumber(draft.ThirdAmount);
        fourthAmountBox.Text = Formatting.FormatNumber(draft.FourthAmount);
        firstSuggestedCaption.Text = Formatting.FormatNumber(draft.FirstSuggested);
        secondSuggestedCaption.Text = Formatting.FormatNumber(draft.SecondSuggested);
        thirdSuggestedCaption.Text = Formatting.FormatNumber(draft.ThirdSuggested);
        fourthSuggestedCaption.Text = Formatting.FormatNumber(draft.FourthSuggested);
        resetSuggestedButton.Enabled = draft.FirstSuggested + draft.SecondSuggested + draft.ThirdSuggested + draft.FourthSuggested > 0;
        dialogService.Show(this, "Fare clic su \"Applica\" per salvare i dati inseriti", "Aeromobile Selezionato", DialogIcon.None, DialogButtons.Ok, null);
    }

    private void OnShowExistingConfirmed(DialogResultArgs args)
    {
        if (args.Result == DialogService.Answer.No)
        {
            return;
        }
        uint transactionId = (uint)args.Tag;
        SelectTransaction(transactionId);
    }

    private void EditTransactionButton_Click(object sender, System.EventArgs e)
    {
        themeHelper.RestoreButton(editTransactionButton, false);
        TransactionDraft draft = SelectionService.PickDraft();
        if (!ValidateDraft(draft, true))
        {
            return;
        }
        Transaction transaction = (Transaction)transactionList.SelectedItem;
        if (draft.IsCustom && draft.Id != transaction.Id)
        {
            logger.Debug("Aeromobile scelto: {0} - Aeromobile modificato: {1}", draft.Id, transaction.Id);
            dialogService.Show(this, "Aeromobile selezionato diverso da quello da modificare" + System.Environment.NewLine + "Aeromobile selezionato già presente nel database", "Attenzione", DialogIcon.Warning, DialogButtons.YesNo, draft, OnEditConfirmed);
            return;
        }
        SaveTransaction();
    }

    private void OnEditConfirmed(DialogResultArgs args)
    {
        if (args.Result == DialogService.Answer.No)
        {
            return;
        }
        TransactionDraft draft = (TransactionDraft)args.Tag;
        Transaction transaction = (Transaction)transactionList.SelectedItem;
        string previousModel = transaction.Model;
        SaveTransaction();
        if (string.IsNullOrEmpty(previousModel))
        {
            return;
        }
        dialogService.Show(this, "Aeromobile modificato." + System.Environment.NewLine + "Da eliminare il vecchio modello?", "Modifica Aeromobile", DialogIcon.Question, DialogButtons.YesNo, previousModel, OnRemoveOldModelConfirmed);
    }

    private void OnRemoveOldModelConfirmed(DialogResultArgs args)
    {
        if (args.Result == DialogService.Answer.No)
        {
            return;
        }
        string model = (string)args.Tag;
        appState.Archive.Ledger.DiscardedModels.Add(model);
    }

    private void SaveTransaction()
    {
        Account account = (Account)accountList.SelectedItem;
        Transaction transaction = (Transaction)transactionList.SelectedItem;
        Category category = (Category)categoryList.SelectedItem;
        TransactionDraft draft = new TransactionDraft
        {
            Id = transaction.Id,
            CategoryId = category.Id,
            Date = todayCheckBox.Checked ? System.DateTime.MinValue : Formatting.ParseDate(dateBox.Text, false),
            Duration = (ushort)(excludeCheckBox.Checked ? 0 : Formatting.ParseNumber(durationBox.Text)),
            FirstAmount = Formatting.ParseNumber(firstAmountBox.Text),
            SecondAmount = Formatting.ParseNumber(secondAmountBox.Text),
            ThirdAmount = Formatting.ParseNumber(thirdAmountBox.Text),
            FourthAmount = Formatting.ParseNumber(fourthAmountBox.Text),
            FirstSuggested = Formatting.ParseNumber(firstSuggestedCaption.Text),
            SecondSuggested = Formatting.ParseNumber(secondSuggestedCaption.Text),
            ThirdSuggested = Formatting.ParseNumber(thirdSuggestedCaption.Text),
            FourthSuggested = Formatting.ParseNumber(fourthSuggestedCaption.Text),
            Name = account.Name,
            Notes = account.Notes
        };
        if (draft.FirstSuggested > draft.FirstAmount)
        {
            draft.FirstSuggested = draft.FirstAmount;
        }
        if (draft.SecondSuggested > draft.SecondAmount)
        {
            draft.SecondSuggested = draft.SecondAmount;
        }
        if (draft.ThirdSuggested > draft.ThirdAmount)
        {
            draft.ThirdSuggested = draft.ThirdAmount;
        }
        if (draft.FourthSuggested > draft.FourthAmount)
        {
            draft.FourthSuggested = draft.FourthAmount;
        }
        bool submitted = SelectionService.Submit(draft);
        if (!submitted)
        {
            logger.Debug("Problema in aggiungiMezzoDevice: FUNZIONE RESTITUITA FALSE");
            dialogService.Show(this, "Problema durante il salvataggio" + System.Environment.NewLine + "Contattare il supporto", "AGGIUNTA PRESTAZIONE", DialogIcon.None, DialogButtons.Ok, null);
            return;
        }
        transaction.Model = draft.Model;
        transaction.CategoryId = draft.CategoryId;
        transaction.Date = draft.Date;
        transaction.Duration = draft.Duration;
        transaction.FirstAmount = draft.FirstAmount;
        transaction.SecondAmount = draft.SecondAmount;
        transaction.ThirdAmount = draft.ThirdAmount;
        transaction.FourthAmount = draft.FourthAmount;
        Ledger sharedLedger = appState.Ledger;
        JournalEntry entry;
        sharedLedger.LastEntryId += 1;
        entry = new JournalEntry()
        {
            Id = appState.Ledger.LastEntryId,
            CreatedUtc = System.DateTime.UtcNow,
            TransactionId = transaction.Id,
            Model = transaction.Model,
            CategoryId = transaction.CategoryId,
            Date = draft.Date,
            Duration = draft.Duration,
            FirstAmount = draft.FirstAmount,
            SecondAmount = draft.SecondAmount,
            ThirdAmount = draft.ThirdAmount,
            FourthAmount = draft.FourthAmount,
            FirstSuggested = draft.FirstSuggested,
            SecondSuggested = draft.SecondSuggested,
            ThirdSuggested = draft.ThirdSuggested,
            FourthSuggested = draft.FourthSuggested
        };
        appState.Ledger.Allocations.Add(entry.Id, entry);
        category.EntryIds.Add(entry.Id);
        transaction.EntryIds.Add(entry.Id);
        Persistence.Save();
        modelCaption.Text = draft.Model;
        dialogService.Show(this, "Prestazione salvata", "Aggiunta Prestazione", DialogIcon.None, DialogButtons.Ok, null);
    }

    private void ResetSuggestedButton_Click(object sender, System.EventArgs e)
    {
        ResetSuggested();
    }

    private void ResetSuggested()
    {
        firstSuggestedCaption.Text = "NaN";
        secondSuggestedCaption.Text = "NaN";
        thirdSuggestedCaption.Text = "---";
        fourthSuggestedCaption.Text = "---";
    }

    private bool ValidateDraft(TransactionDraft draft, bool allowDatabase = false)
    {
        if (draft == null)
        {
            logger.Debug("Utente ha scelto di non cambiare aeromobile");
            dialogService.Show(this, "Scelta modello annullata" + System.Environment.NewLine + "Verrà tenuto il modello precedente", "Aeromobili", DialogIcon.None, DialogButtons.Ok, null);
            return false;
        }
        if (allowDatabase || draft.IsCustom)
        {
            return true;
        }
        logger.Debug("Utente ha scelto aeromobile da database");
        dialogService.Show(this, "Aeromobile selezionato dal database, non sarà possibile apportare modifiche", "Attenzione", DialogIcon.None, DialogButtons.Ok, null);
        return false;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        filterTimer = new System.Windows.Forms.Timer(components);
        lookupButton = new ActionButton();
        addAccountButton = new ActionButton();
        filterBox = new EditBox();
        selectedCaption = new CaptionLabel();
        transactionPanel = new GroupPanel();
        deleteTransactionButton = new ActionButton();
        categoryList = new ItemListBox();
        excludeCheckBox = new CheckBoxControl();
        todayCheckBox = new CheckBoxControl();
        modelCaption = new CaptionLabel();
        modelTitleCaption = new CaptionLabel();
        editTransactionButton = new ActionButton();
        pickTransactionButton = new ActionButton();
        durationBox = new EditBox();
        durationCaption = new CaptionLabel();
        amountsPanel = new GroupPanel();
        resetSuggestedButton = new ActionButton();
        fourthSuggestedCaption = new CaptionLabel();
        arrivalsCaption = new CaptionLabel();
        thirdSuggestedCaption = new CaptionLabel();
        nightCountCaption = new CaptionLabel();
        secondSuggestedCaption = new CaptionLabel();
        countCaption = new CaptionLabel();
        firstSuggestedCaption = new CaptionLabel();
        rateCaption = new CaptionLabel();
        fourthAmountBox = new EditBox();
        fuelCostCaption = new CaptionLabel();
        thirdAmountBox = new EditBox();
        nightCaption = new CaptionLabel();
        secondAmountBox = new EditBox();
        litresCaption = new CaptionLabel();
        firstAmountBox = new EditBox();
        currentFuelCaption = new CaptionLabel();
        departuresCaption = new CaptionLabel();
        transactionIdCaption = new CaptionLabel();
        propellerCaption = new CaptionLabel();
        transactionTitleCaption = new CaptionLabel();
        accountPanel = new GroupPanel();
        addTransactionButton = new ActionButton();
        deleteAccountButton = new ActionButton();
        transactionList = new ItemListBox();
        allTransactionsCaption = new CaptionLabel();
        accountIdCaption = new CaptionLabel();
        accountNotesBox = new EditBox();
        notesCaption = new CaptionLabel();
        accountNameBox = new EditBox();
        nameCaption = new CaptionLabel();
        transactionsCaption = new CaptionLabel();
        accountList = new AccountListBox();
        pickDateButton = new ActionButton();
        dateBox = new EditBox();
        transactionPanel.SuspendLayout();
        amountsPanel.SuspendLayout();
        accountPanel.SuspendLayout();
        SuspendLayout();
        //
        //filterTimer
        //
        filterTimer.Interval = 250;
        filterTimer.Tick += new System.EventHandler(this.FilterTimer_Tick);
        //
        //lookupButton
        //
        lookupButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        lookupButton.Location = new System.Drawing.Point(704, 82);
        lookupButton.Name = "lookupButton";
        lookupButton.Size = new System.Drawing.Size(534, 50);
        lookupButton.TabIndex = 0;
        lookupButton.Text = "APPLICA";
        lookupButton.UseVisualStyleBackColor = true;
        lookupButton.Click += new System.EventHandler(this.LookupButton_Click);
        //
        //addAccountButton
        //
        addAccountButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        addAccountButton.Location = new System.Drawing.Point(776, 656);
        addAccountButton.Name = "addAccountButton";
        addAccountButton.Size = new System.Drawing.Size(336, 50);
        addAccountButton.TabIndex = 387;
        addAccountButton.Text = "Aggiungi Blocco Tariffario";
        addAccountButton.UseVisualStyleBackColor = true;
        addAccountButton.Click += new System.EventHandler(this.AddAccountButton_Click);
        //
        //filterBox
        //
        filterBox.Location = new System.Drawing.Point(854, 16);
        filterBox.Name = "filterBox";
        filterBox.Padding = new System.Windows.Forms.Padding(1);
        filterBox.Size = new System.Drawing.Size(273, 50);
        filterBox.TabIndex = 443;
        filterBox.TextEdited += new System.EventHandler(FilterBox_TextEdited);
        //
        //selectedCaption
        //
        selectedCaption.Location = new System.Drawing.Point(0, 32);
        selectedCaption.Name = "selectedCaption";
        selectedCaption.Size = new System.Drawing.Size(1078, 39);
        selectedCaption.TabIndex = 0;
        selectedCaption.Text = "Pista Selezionata";
        selectedCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        //transactionPanel
        //
        transactionPanel.Controls.Add(pickDateButton);
        transactionPanel.Controls.Add(dateBox);
        transactionPanel.Controls.Add(deleteTransactionButton);
        transactionPanel.Controls.Add(categoryList);
        transactionPanel.Controls.Add(excludeCheckBox);
        transactionPanel.Controls.Add(todayCheckBox);
        transactionPanel.Controls.Add(modelCaption);
        transactionPanel.Controls.Add(modelTitleCaption);
        transactionPanel.Controls.Add(editTransactionButton);
        transactionPanel.Controls.Add(pickTransactionButton);
        transactionPanel.Controls.Add(durationBox);
        transactionPanel.Controls.Add(durationCaption);
        transactionPanel.Controls.Add(amountsPanel);
        transactionPanel.Controls.Add(departuresCaption);
        transactionPanel.Controls.Add(transactionIdCaption);
        transactionPanel.Controls.Add(propellerCaption);
        transactionPanel.Controls.Add(transactionTitleCaption);
        transactionPanel.Enabled = false;
        transactionPanel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        transactionPanel.Location = new System.Drawing.Point(0, 143);
        transactionPanel.Title = "Valori del Tariffario";
        transactionPanel.Name = "transactionPanel";
        transactionPanel.Size = new System.Drawing.Size(1078, 467);
        transactionPanel.TabIndex = 0;
        transactionPanel.TabStop = false;
        transactionPanel.Text = "Valori del Tariffario";
        //
        //deleteTransactionButton
        //
        deleteTransactionButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        deleteTransactionButton.Location = new System.Drawing.Point(1267, 320);
        deleteTransactionButton.Name = "deleteTransactionButton";
        deleteTransactionButton.Size = new System.Drawing.Size(210, 62);
        deleteTransactionButton.TabIndex = 0;
        deleteTransactionButton.Text = "Elimina prestazione selezionata";
        deleteTransactionButton.UseVisualStyleBackColor = true;
        deleteTransactionButton.Click += new System.EventHandler(this.DeleteTransactionButton_Click);
        //
        //categoryList
        //
        categoryList.ShowBorder = true;
        categoryList.Location = new System.Drawing.Point(18, 83);
        categoryList.Name = "categoryList";
        categoryList.Size = new System.Drawing.Size(1044, 383);
        categoryList.TabIndex = 396;
        //
        //excludeCheckBox
        //
        excludeCheckBox.Location = new System.Drawing.Point(614, 165);
        excludeCheckBox.Name = "excludeCheckBox";
        excludeCheckBox.Size = new System.Drawing.Size(446, 52);
        excludeCheckBox.TabIndex = 0;
        excludeCheckBox.Text = "Escludi";
        excludeCheckBox.UseVisualStyleBackColor = true;
        excludeCheckBox.CheckedChanged += new System.EventHandler(this.ExcludeCheckBox_CheckedChanged);
        //
        //todayCheckBox
        //
        todayCheckBox.Location = new System.Drawing.Point(320, 133);
        todayCheckBox.Name = "todayCheckBox";
        todayCheckBox.Size = new System.Drawing.Size(738, 84);
        todayCheckBox.TabIndex = 0;
        todayCheckBox.Text = "Imposta la data odierna";
        todayCheckBox.UseVisualStyleBackColor = true;
        todayCheckBox.CheckedChanged += new System.EventHandler(this.TodayCheckBox_CheckedChanged);
        //
        //modelCaption
        //
        modelCaption.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        modelCaption.Location = new System.Drawing.Point(466, 17);
        modelCaption.Name = "modelCaption";
        modelCaption.Size = new System.Drawing.Size(467, 50);
        modelCaption.TabIndex = 0;
        modelCaption.Text = "---";
        modelCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        //modelTitleCaption
        //
        modelTitleCaption.Location = new System.Drawing.Point(32, 17);
        modelTitleCaption.Name = "modelTitleCaption";
        modelTitleCaption.Size = new System.Drawing.Size(287, 50);
        modelTitleCaption.TabIndex = 0;
        modelTitleCaption.Text = "Blocco Tariffario Selezionato";
        modelTitleCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        //editTransactionButton
        //
        editTransactionButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        editTransactionButton.Location = new System.Drawing.Point(585, 410);
        editTransactionButton.Name = "editTransactionButton";
        editTransactionButton.Size = new System.Drawing.Size(1002, 50);
        editTransactionButton.TabIndex = 273;
        editTransactionButton.Text = "Modifica Aeromobile";
        editTransactionButton.UseVisualStyleBackColor = true;
        editTransactionButton.Click += new System.EventHandler(this.EditTransactionButton_Click);
        //
        //pickTransactionButton
        //
        pickTransactionButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        pickTransactionButton.Location = new System.Drawing.Point(32, 410);
        pickTransactionButton.Name = "pickTransactionButton";
        pickTransactionButton.Size = new System.Drawing.Size(47, 62);
        pickTransactionButton.TabIndex = 0;
        pickTransactionButton.Text = "...";
        pickTransactionButton.UseVisualStyleBackColor = true;
        pickTransactionButton.Click += new System.EventHandler(this.PickTransactionButton_Click);
        //
        //durationBox
        //
        durationBox.Kind = EditBox.InputKind.Integer;
        durationBox.Location = new System.Drawing.Point(320, 182);
        durationBox.MaxLength = 5;
        durationBox.Name = "durationBox";
        durationBox.Padding = new System.Windows.Forms.Padding(1);
        durationBox.Size = new System.Drawing.Size(288, 39);
        durationBox.TabIndex = 0;
        //
        //durationCaption
        //
        durationCaption.Location = new System.Drawing.Point(256, 182);
        durationCaption.Name = "durationCaption";
        durationCaption.Size = new System.Drawing.Size(292, 39);
        durationCaption.TabIndex = 0;
        durationCaption.Text = "Tempo Max Trasfer.:";
        durationCaption.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        //
        //amountsPanel
        //
        amountsPanel.Controls.Add(resetSuggestedButton);
        amountsPanel.Controls.Add(fourthSuggestedCaption);
        amountsPanel.Controls.Add(arrivalsCaption);
        amountsPanel.Controls.Add(thirdSuggestedCaption);
        amountsPanel.Controls.Add(nightCountCaption);
        amountsPanel.Controls.Add(secondSuggestedCaption);
        amountsPanel.Controls.Add(countCaption);
        amountsPanel.Controls.Add(firstSuggestedCaption);
        amountsPanel.Controls.Add(rateCaption);
        amountsPanel.Controls.Add(fourthAmountBox);
        amountsPanel.Controls.Add(fuelCostCaption);
        amountsPanel.Controls.Add(thirdAmountBox);
        amountsPanel.Controls.Add(nightCaption);
        amountsPanel.Controls.Add(secondAmountBox);
        amountsPanel.Controls.Add(litresCaption);
        amountsPanel.Controls.Add(firstAmountBox);
        amountsPanel.Controls.Add(currentFuelCaption);
        amountsPanel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        amountsPanel.Location = new System.Drawing.Point(270, 16);
        amountsPanel.Title = "Valori Costi Movimenti";
        amountsPanel.Name = "amountsPanel";
        amountsPanel.Size = new System.Drawing.Size(793, 444);
        amountsPanel.TabIndex = 0;
        amountsPanel.TabStop = false;
        amountsPanel.Text = "Valori Costi Movimenti";
        //
        //resetSuggestedButton
        //
        resetSuggestedButton.Enabled = false;
        resetSuggestedButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        resetSuggestedButton.Location = new System.Drawing.Point(405, 274);
        resetSuggestedButton.Name = "resetSuggestedButton";
        resetSuggestedButton.Size = new System.Drawing.Size(854, 17);
        resetSuggestedButton.TabIndex = 396;
        resetSuggestedButton.Text = "PREZZI SUGGERITI";
        resetSuggestedButton.UseVisualStyleBackColor = true;
        resetSuggestedButton.Click += new System.EventHandler(this.ResetSuggestedButton_Click);
        //
        //fourthSuggestedCaption
        //
        fourthSuggestedCaption.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        fourthSuggestedCaption.Location = new System.Drawing.Point(273, 167);
        fourthSuggestedCaption.Name = "fourthSuggestedCaption";
        fourthSuggestedCaption.Size = new System.Drawing.Size(1078, 50);
        fourthSuggestedCaption.TabIndex = 0;
        fourthSuggestedCaption.Text = "NaN";
        fourthSuggestedCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        //arrivalsCaption
        //
        arrivalsCaption.Location = new System.Drawing.Point(182, 217);
        arrivalsCaption.Name = "arrivalsCaption";
        arrivalsCaption.Size = new System.Drawing.Size(287, 50);
        arrivalsCaption.TabIndex = 0;
        arrivalsCaption.Text = "Arrivi";
        arrivalsCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        //thirdSuggestedCaption
        //
        thirdSuggestedCaption.Font = new System.Drawing.Font("Times New Roman", 25.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        thirdSuggestedCaption.Location = new System.Drawing.Point(16, 310);
        thirdSuggestedCaption.Name = "thirdSuggestedCaption";
        thirdSuggestedCaption.Size = new System.Drawing.Size(791, 50);
        thirdSuggestedCaption.TabIndex = 0;
        thirdSuggestedCaption.Text = "---";
        thirdSuggestedCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        //nightCountCaption
        //
        nightCountCaption.Location = new System.Drawing.Point(143, 370);
        nightCountCaption.Name = "nightCountCaption";
        nightCountCaption.Size = new System.Drawing.Size(17, 50);
        nightCountCaption.TabIndex = 0;
        nightCountCaption.Text = "Numero Sbarchi nella Notte:";
        nightCountCaption.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        //
        //secondSuggestedCaption
        //
        secondSuggestedCaption.Font = new System.Drawing.Font("Times New Roman", 25.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        secondSuggestedCaption.Location = new System.Drawing.Point(16, 17);
        secondSuggestedCaption.Name = "secondSuggestedCaption";
        secondSuggestedCaption.Size = new System.Drawing.Size(1078, 50);
        secondSuggestedCaption.TabIndex = 273;
        secondSuggestedCaption.Text = "---";
        secondSuggestedCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        //countCaption
        //
        countCaption.Location = new System.Drawing.Point(143, 287);
        countCaption.Name = "countCaption";
        countCaption.Size = new System.Drawing.Size(226, 50);
        countCaption.TabIndex = 0;
        countCaption.Text = "Numero Sbarchi nella Notte:";
        countCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        //firstSuggestedCaption
        //
        firstSuggestedCaption.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        firstSuggestedCaption.Location = new System.Drawing.Point(273, 72);
        firstSuggestedCaption.Name = "firstSuggestedCaption";
        firstSuggestedCaption.Size = new System.Drawing.Size(352, 39);
        firstSuggestedCaption.TabIndex = 0;
        firstSuggestedCaption.Text = "NaN";
        firstSuggestedCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        //rateCaption
        //
        rateCaption.Location = new System.Drawing.Point(704, 330);
        rateCaption.Name = "rateCaption";
        rateCaption.Size = new System.Drawing.Size(17, 50);
        rateCaption.TabIndex = 0;
        rateCaption.Text = "Tariffa";
        rateCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        //fourthAmountBox
        //
        fourthAmountBox.Kind = EditBox.InputKind.Decimal;
        fourthAmountBox.Location = new System.Drawing.Point(770, 330);
        fourthAmountBox.MaxLength = 10;
        fourthAmountBox.Name = "fourthAmountBox";
        fourthAmountBox.Padding = new System.Windows.Forms.Padding(1);
        fourthAmountBox.Size = new System.Drawing.Size(256, 39);
        fourthAmountBox.TabIndex = 0;
        //
        //fuelCostCaption
        //
        fuelCostCaption.Location = new System.Drawing.Point(32, 167);
        fuelCostCaption.Name = "fuelCostCaption";
        fuelCostCaption.Size = new System.Drawing.Size(599, 50);
        fuelCostCaption.TabIndex = 0;
        fuelCostCaption.Text = "Valori di Costo del Carburante";
        fuelCostCaption.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        //
        //thirdAmountBox
        //
        thirdAmountBox.Kind = EditBox.InputKind.Decimal;
        thirdAmountBox.Location = new System.Drawing.Point(866, 83);
        thirdAmountBox.MaxLength = 10;
        thirdAmountBox.Name = "thirdAmountBox";
        thirdAmountBox.Padding = new System.Windows.Forms.Padding(1);
        thirdAmountBox.Size = new System.Drawing.Size(255, 50);
        thirdAmountBox.TabIndex = 287;
        //
        //nightCaption
        //
        nightCaption.Location = new System.Drawing.Point(256, 370);
        nightCaption.Name = "nightCaption";
        nightCaption.Size = new System.Drawing.Size(316, 50);
        nightCaption.TabIndex = 36;
        nightCaption.Text = "Notte";
        nightCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        //secondAmountBox
        //
        secondAmountBox.Kind = EditBox.InputKind.Decimal;
        secondAmountBox.Location = new System.Drawing.Point(866, 287);
        secondAmountBox.MaxLength = 10;
        secondAmountBox.Name = "secondAmountBox";
        secondAmountBox.Padding = new System.Windows.Forms.Padding(1);
        secondAmountBox.Size = new System.Drawing.Size(160, 50);
        secondAmountBox.TabIndex = 310;
        //
        //litresCaption
        //
        litresCaption.Location = new System.Drawing.Point(32, 17);
        litresCaption.Name = "litresCaption";
        litresCaption.Size = new System.Drawing.Size(599, 50);
        litresCaption.TabIndex = 0;
        litresCaption.Text = "Litri";
        litresCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        //firstAmountBox
        //
        firstAmountBox.Kind = EditBox.InputKind.Decimal;
        firstAmountBox.Location = new System.Drawing.Point(866, 115);
        firstAmountBox.MaxLength = 10;
        firstAmountBox.Name = "firstAmountBox";
        firstAmountBox.Padding = new System.Windows.Forms.Padding(1);
        firstAmountBox.Size = new System.Drawing.Size(160, 50);
        firstAmountBox.TabIndex = 0;
        //
        //currentFuelCaption
        //
        currentFuelCaption.Location = new System.Drawing.Point(16, 383);
        currentFuelCaption.Name = "currentFuelCaption";
        currentFuelCaption.Size = new System.Drawing.Size(210, 50);
        currentFuelCaption.TabIndex = 0;
        currentFuelCaption.Text = "Carburante attuale di";
        currentFuelCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        //departuresCaption
        //
        departuresCaption.Location = new System.Drawing.Point(32, 274);
        departuresCaption.Name = "departuresCaption";
        departuresCaption.Size = new System.Drawing.Size(292, 50);
        departuresCaption.TabIndex = 0;
        departuresCaption.Text = "Decolli";
        departuresCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        //transactionIdCaption
        //
        transactionIdCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        transactionIdCaption.Location = new System.Drawing.Point(466, 330);
        transactionIdCaption.Name = "transactionIdCaption";
        transactionIdCaption.Size = new System.Drawing.Size(144, 50);
        transactionIdCaption.TabIndex = 0;
        transactionIdCaption.Text = "---";
        transactionIdCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        //propellerCaption
        //
        propellerCaption.Location = new System.Drawing.Point(32, 115);
        propellerCaption.Name = "propellerCaption";
        propellerCaption.Size = new System.Drawing.Size(287, 39);
        propellerCaption.TabIndex = 274;
        propellerCaption.Text = "Partenza Elica";
        propellerCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        //transactionTitleCaption
        //
        transactionTitleCaption.Location = new System.Drawing.Point(256, 50);
        transactionTitleCaption.Name = "transactionTitleCaption";
        transactionTitleCaption.Size = new System.Drawing.Size(287, 50);
        transactionTitleCaption.TabIndex = 0;
        transactionTitleCaption.Text = "Pista di Atterraggio/Decollo:";
        transactionTitleCaption.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        //
        //accountPanel
        //
        accountPanel.Controls.Add(addTransactionButton);
        accountPanel.Controls.Add(deleteAccountButton);
        accountPanel.Controls.Add(transactionList);
        accountPanel.Controls.Add(allTransactionsCaption);
        accountPanel.Controls.Add(accountIdCaption);
        accountPanel.Controls.Add(accountNotesBox);
        accountPanel.Controls.Add(notesCaption);
        accountPanel.Controls.Add(accountNameBox);
        accountPanel.Controls.Add(nameCaption);
        accountPanel.Controls.Add(transactionsCaption);
        accountPanel.Enabled = false;
        accountPanel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        accountPanel.Location = new System.Drawing.Point(954, 0);
        accountPanel.Title = "Pista Selezionata";
        accountPanel.Name = "accountPanel";
        accountPanel.Size = new System.Drawing.Size(671, 535);
        accountPanel.TabIndex = 0;
        accountPanel.TabStop = false;
        accountPanel.Text = "Pista Selezionata";
        //
        //addTransactionButton
        //
        addTransactionButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        addTransactionButton.Location = new System.Drawing.Point(360, 446);
        addTransactionButton.Name = "addTransactionButton";
        addTransactionButton.Size = new System.Drawing.Size(599, 226);
        addTransactionButton.TabIndex = 398;
        addTransactionButton.Text = "Aggiungi Prestazione";
        addTransactionButton.UseVisualStyleBackColor = true;
        addTransactionButton.Click += new System.EventHandler(this.AddTransactionButton_Click);
        //
        //deleteAccountButton
        //
        deleteAccountButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        deleteAccountButton.Location = new System.Drawing.Point(18, 17);
        deleteAccountButton.Name = "deleteAccountButton";
        deleteAccountButton.Size = new System.Drawing.Size(210, 388);
        deleteAccountButton.TabIndex = 0;
        deleteAccountButton.Text = "Elimina pista selezionata";
        deleteAccountButton.UseVisualStyleBackColor = true;
        deleteAccountButton.Click += new System.EventHandler(this.DeleteAccountButton_Click);
        //
        //transactionList
        //
        transactionList.ShowBorder = true;
        transactionList.Location = new System.Drawing.Point(210, 770);
        transactionList.Name = "transactionList";
        transactionList.Size = new System.Drawing.Size(436, 72);
        transactionList.TabIndex = 36;
        transactionList.SelectionChanged += new System.EventHandler(TransactionList_SelectionChanged);
        //
        //allTransactionsCaption
        //
        allTransactionsCaption.Location = new System.Drawing.Point(16, 330);
        allTransactionsCaption.Name = "allTransactionsCaption";
        allTransactionsCaption.Size = new System.Drawing.Size(536, 50);
        allTransactionsCaption.TabIndex = 370;
        allTransactionsCaption.Text = "Tutte le Prestazioni";
        allTransactionsCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        //accountIdCaption
        //
        accountIdCaption.Font = new System.Drawing.Font("Verdana", 25.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        accountIdCaption.Location = new System.Drawing.Point(273, 115);
        accountIdCaption.Name = "accountIdCaption";
        accountIdCaption.Size = new System.Drawing.Size(640, 52);
        accountIdCaption.TabIndex = 0;
        accountIdCaption.Text = "---";
        accountIdCaption.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
        //
        //accountNotesBox
        //
        accountNotesBox.Location = new System.Drawing.Point(210, 215);
        accountNotesBox.MaxLength = 255;
        accountNotesBox.Name = "accountNotesBox";
        accountNotesBox.Padding = new System.Windows.Forms.Padding(1);
        accountNotesBox.Size = new System.Drawing.Size(438, 50);
        accountNotesBox.TabIndex = 0;
        accountNotesBox.Validated += new System.EventHandler(this.AccountNotesBox_Validated);
        //
        //notesCaption
        //
        notesCaption.Location = new System.Drawing.Point(16, 83);
        notesCaption.Name = "notesCaption";
        notesCaption.Size = new System.Drawing.Size(567, 39);
        notesCaption.TabIndex = 0;
        notesCaption.Text = "Informazioni Aggiuntive";
        notesCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        //accountNameBox
        //
        accountNameBox.Location = new System.Drawing.Point(316, 265);
        accountNameBox.MaxLength = 50;
        accountNameBox.Name = "accountNameBox";
        accountNameBox.Padding = new System.Windows.Forms.Padding(1);
        accountNameBox.Size = new System.Drawing.Size(346, 50);
        accountNameBox.TabIndex = 0;
        accountNameBox.Validated += new System.EventHandler(this.AccountNameBox_Validated);
        //
        //nameCaption
        //
        nameCaption.Location = new System.Drawing.Point(32, 265);
        nameCaption.Name = "nameCaption";
        nameCaption.Size = new System.Drawing.Size(640, 50);
        nameCaption.TabIndex = 0;
        nameCaption.Text = "Descrizione:";
        nameCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        //transactionsCaption
        //
        transactionsCaption.Location = new System.Drawing.Point(16, 72);
        transactionsCaption.Name = "transactionsCaption";
        transactionsCaption.Size = new System.Drawing.Size(248, 52);
        transactionsCaption.TabIndex = 0;
        transactionsCaption.Text = "Prestazioni:";
        transactionsCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        //
        //accountList
        //
        accountList.ShowBorder = true;
        accountList.Location = new System.Drawing.Point(0, 143);
        accountList.Name = "accountList";
        accountList.Size = new System.Drawing.Size(1044, 329);
        accountList.TabIndex = 0;
        accountList.SelectionChanged += new System.EventHandler(this.AccountList_SelectionChanged);
        //
        //pickDateButton
        //
        pickDateButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        pickDateButton.Location = new System.Drawing.Point(18, 320);
        pickDateButton.Margin = new System.Windows.Forms.Padding(0, 82, 0, 82);
        pickDateButton.Name = "pickDateButton";
        pickDateButton.Size = new System.Drawing.Size(352, 60);
        pickDateButton.TabIndex = 0;
        pickDateButton.Text = "Seleziona data";
        pickDateButton.UseVisualStyleBackColor = false;
        pickDateButton.Click += new System.EventHandler(this.PickDateButton_Click);
        //
        //dateBox
        //
        dateBox.Location = new System.Drawing.Point(23, 162);
        dateBox.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
        dateBox.MaxLength = 10;
        dateBox.Name = "dateBox";
        dateBox.Padding = new System.Windows.Forms.Padding(1);
        dateBox.Size = new System.Drawing.Size(270, 50);
        dateBox.TabIndex = 0;
        dateBox.DisplayStyle = 1;
        //
        //LedgerEditorControl
        //
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        BackColor = System.Drawing.Color.Black;
        Controls.Add(lookupButton);
        Controls.Add(addAccountButton);
        Controls.Add(filterBox);
        Controls.Add(selectedCaption);
        Controls.Add(transactionPanel);
        Controls.Add(accountPanel);
        Controls.Add(accountList);
        Font = new System.Drawing.Font("Times New Roman", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        ForeColor = System.Drawing.Color.White;
        Margin = new System.Windows.Forms.Padding(1);
        MaximumSize = new System.Drawing.Size(6377, 12008);
        MinimumSize = new System.Drawing.Size(4372, 12817);
        Name = "LedgerEditorControl";
        Size = new System.Drawing.Size(6250, 12008);
        Load += new System.EventHandler(this.LedgerEditorControl_Load);
        transactionPanel.ResumeLayout(false);
        amountsPanel.ResumeLayout(false);
        accountPanel.ResumeLayout(false);
        ResumeLayout(false);
    }

    #endregion Methods
}
