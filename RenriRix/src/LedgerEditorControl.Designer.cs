internal class LedgerEditorControl : System.Windows.Forms.UserControl
{
    #region Fields

    private readonly AppState appState;
    private readonly NLog.Logger logger;
    private readonly ControlDialogRegistry dialogService;
    private readonly WindowButtonPainter themeHelper;
    private Archive ledger;
    private uint defaultCategoryId;
    private System.ComponentModel.IContainer components;
    private ActionButton addAccountButton;
    private EditBox filterBox;
    private GroupPanel transactionPanel;
    private ActionButton deleteTransactionButton;
    private ScrollableListBox categoryList;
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
    private ScrollableListBox accountList;
    private GroupPanel accountPanel;
    private ActionButton addTransactionButton;
    private ActionButton deleteAccountButton;
    private ScrollableListBox transactionList;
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
        dialogService = ControlDialogRegistry.Instance;
        InitializeComponent();
        themeHelper = new WindowButtonPainter(this.DesignMode, string.Empty, false);
    }

    #endregion Constructors

    #region Methods

    public void LoadLedger(uint categoryId, Archive source)
    {
        if (source.Folders.Count == 0)
        {
            source.Folders.Add(categoryId, new Folder(categoryId));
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
            appState.Simulation.ThemeChanged += new System.Action(ApplyTheme);
            ApplyTheme();
        }
        catch (System.Exception ex)
        {
            logger.Error(ex, "Error in loading of CsDoPriority");
        }
    }

    private void ApplyTheme()
    {
        this.ForeColor = WindowButtonPainter.GetButtonColor(this.DesignMode, this.Enabled);
        this.BackColor = WindowButtonPainter.GetBorderColor(this.DesignMode);
    }

    private void RefreshCategories()
    {
        try
        {
            System.Collections.Generic.List<Folder> categories = System.Linq.Enumerable.ToList(ledger.Folders.Values);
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
        Sheet transaction = ledger.Sheets[transactionId];
        Document account = ledger.Documents[transaction.Checksum];
        RefreshAccounts(null, account);
        RefreshTransactions(transaction);
    }

    private void RefreshAccounts(string filter = null, Document selected = null)
    {
        try
        {
            var accounts = new System.Collections.Generic.List<Document>();
            foreach (Document account in ledger.Documents.Values)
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
            Document account = (Document)accountList.SelectedItem;
            accountIdCaption.Text = account.Id.ToString("000");
            accountNameBox.Text = account.Name;
            accountNotesBox.Text = account.Alias;
            RefreshTransactions();
            deleteAccountButton.Enabled = account.ChildIds.Count == 0;
            accountPanel.Enabled = true;
        }
    }

    private void LookupButton_Click(object sender, System.EventArgs e)
    {
        themeHelper.SetItemState(lookupButton, false);
        CardRecord draft = RfidReader.ReadCard();
        if (!ValidateDraft(draft, false))
        {
            return;
        }
        bool exists = ledger.Sheets.ContainsKey(draft.Serial);
        if (exists)
        {
            SelectTransaction(draft.Serial);
            dialogService.ShowDialog(this, "Aeromobile già selezionato", "Selezione Aeromobile", MessageIcon.None, MessageButtons.OK, null);
            return;
        }
        dialogService.ShowDialog(this, "Aeromobile non presente nel database", "Errore", MessageIcon.None, MessageButtons.OK, null);
    }

    private void AddAccountButton_Click(object sender, System.EventArgs e)
    {
        Archive target = ledger;
        Document account;
        target.RootId += 1;
        account = new Document(ledger.RootId);
        ledger.Documents.Add(account.Id, account);
        StateFile.SaveState();
        RefreshAccounts(null, account);
        themeHelper.SetItemState(addAccountButton, false);
    }

    private void FilterBox_TextEdited(object sender, System.EventArgs e)
    {
        filterTimer.Enabled = false;
        filterTimer.Enabled = true;
    }

    private void FilterTimer_Tick(object sender, System.EventArgs e)
    {
        filterTimer.Enabled = false;
        RefreshAccounts(filterBox.Text);
    }

    private void AccountList_SelectionChanged(object sender, System.EventArgs e)
    {
        ShowSelectedAccount();
    }

    private void RefreshTransactions(Sheet selected = null)
    {
        try
        {
            Document account = (Document)accountList.SelectedItem;
            account.ChildIds.Sort();
            transactionList.ClearItems();
            foreach (uint transactionId in account.ChildIds)
            {
                transactionList.AddItem(ledger.Sheets[transactionId]);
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
            dateBox.Text = Formatter.FormatDate(System.DateTime.Today, false);
            todayCheckBox.Checked = false;
            durationBox.Text = string.Empty;
            excludeCheckBox.Checked = false;
            transactionPanel.Enabled = false;
        }
        else
        {
            Sheet transaction = (Sheet)transactionList.SelectedItem;
            Folder category = ledger.Folders[transaction.Length];
            transactionIdCaption.Text = transaction.Id.ToString("000");
            modelCaption.Text = transaction.Name;
            categoryList.SelectedItem = category;
            if (transaction.Timestamp == System.DateTime.MinValue)
            {
                todayCheckBox.Checked = true;
            }
            else
            {
                todayCheckBox.Checked = false;
                dateBox.Text = Formatter.FormatDate(transaction.Timestamp, false);
            }

            if (transaction.Level == 0)
            {
                excludeCheckBox.Checked = true;
            }
            else
            {
                excludeCheckBox.Checked = false;
                durationBox.Text = Formatter.FormatIntegerPlain(transaction.Level);
            }

            firstAmountBox.Text = Formatter.FormatIntegerPlain(transaction.Depth);
            secondAmountBox.Text = Formatter.FormatIntegerPlain(transaction.Priority);
            thirdAmountBox.Text = Formatter.FormatIntegerPlain(transaction.Weight);
            fourthAmountBox.Text = Formatter.FormatIntegerPlain(transaction.Rank);
            deleteTransactionButton.Enabled = transaction.ChildIds.Count == 0;
            transactionPanel.Enabled = true;
        }
        firstSuggestedCaption.Text = "NaN";
        secondSuggestedCaption.Text = "NaN";
        thirdSuggestedCaption.Text = "NaN";
        fourthSuggestedCaption.Text = "NaN";
    }

    private void AccountNameBox_Validated(object sender, System.EventArgs e)
    {
        Document account = (Document)accountList.SelectedItem;
        account.Name = accountNameBox.Text;
    }

    private void AccountNotesBox_Validated(object sender, System.EventArgs e)
    {
        Document account = (Document)accountList.SelectedItem;
        account.Alias = accountNotesBox.Text;
    }

    private void DeleteAccountButton_Click(object sender, System.EventArgs e)
    {
        dialogService.ShowDialog(this, "Sei sicuro di voler eliminare la pista selezionata? Questa operazione è irreversibile!", "Sei sicuro?", MessageIcon.Question, MessageButtons.YesNo, OnDeleteAccountConfirmed);
    }

    private void OnDeleteAccountConfirmed(DialogResultArgs args)
    {
        if (args.DialogResult == System.Windows.Forms.DialogResult.No)
        {
            return;
        }
        Document account = (Document)accountList.SelectedItem;
        foreach (uint transactionId in account.ChildIds)
        {
            ledger.Sheets.Remove(transactionId);
            RemoveAllocations(transactionId);
        }

        ledger.Documents.Remove(account.Id);
        StateFile.SaveState();
        RefreshAccounts(filterBox.Text);
        themeHelper.SetItemState(deleteAccountButton, false);
    }

    private void AddTransactionButton_Click(object sender, System.EventArgs e)
    {
        Document account = (Document)accountList.SelectedItem;
        Sheet transaction;
        ledger.NextId += 1;
        transaction = new Sheet(ledger.NextId)
        {
            Length = defaultCategoryId
        };
        account.ChildIds.Add(transaction.Id);
        ledger.Sheets.Add(transaction.Id, transaction);
        StateFile.SaveState();
        RefreshTransactions(transaction);
        themeHelper.SetItemState(addTransactionButton, false);
    }

    private void TransactionList_SelectionChanged(object sender, System.EventArgs e)
    {
        ShowSelectedTransaction();
    }

    private void PickDateButton_Click(object sender, System.EventArgs e)
    {
        System.DateTime date = Formatter.ParseDate(dateBox.Text, false);
        pickDateButton.State = ActionButton.ButtonVisualState.Busy;
        CalendarDialog request = new CalendarDialog();
        request.SelectedDate = date;
        dialogService.AttachDialog(this, request, OnDatePicked);
    }

    private void OnDatePicked(DialogBase request)
    {
        pickDateButton.State = ActionButton.ButtonVisualState.Normal;
        CalendarDialog picker = (CalendarDialog)request;
        if (picker.DialogResult == System.Windows.Forms.DialogResult.Cancel)
        {
            return;
        }

        dateBox.Text = Formatter.FormatDate(picker.SelectedDate, false);
    }

    private void TodayCheckBox_CheckedChanged(object sender, System.EventArgs e)
    {
        dateBox.Enabled = !todayCheckBox.Checked;
        pickDateButton.Enabled = dateBox.Enabled;
        if (todayCheckBox.Checked)
        {
            dateBox.Text = Formatter.FormatDate(System.DateTime.Today, false);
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
        dialogService.ShowDialog(this, "Sei sicuro di voler eliminare la prestazione selezionata? Questa operazione è irreversibile!", "Sei sicuro?", MessageIcon.Question, MessageButtons.YesNo, OnDeleteTransactionConfirmed);
    }

    private void OnDeleteTransactionConfirmed(DialogResultArgs args)
    {
        if (args.DialogResult == System.Windows.Forms.DialogResult.No)
        {
            return;
        }
        Document account = (Document)accountList.SelectedItem;
        Sheet transaction = (Sheet)transactionList.SelectedItem;
        account.ChildIds.Remove(transaction.Id);
        ledger.Sheets.Remove(transaction.Id);
        RemoveAllocations(transaction.Id);
        StateFile.SaveState();
        RefreshTransactions();
        themeHelper.SetItemState(deleteTransactionButton, false);
    }

    private void RemoveAllocations(uint transactionId)
    {
        System.Collections.Generic.List<ItemBase> allocations = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(ledger.Items.Values, allocation => allocation.Revision == transactionId));
        foreach (ItemBase allocation in allocations)
        {
            ledger.Items.Remove(allocation.Id);
        }
    }

    private void PickTransactionButton_Click(object sender, System.EventArgs e)
    {
        themeHelper.SetItemState(pickTransactionButton, false);
        CardRecord draft = RfidReader.ReadCard();
        if (!ValidateDraft(draft, false))
        {
            return;
        }
        Sheet transaction = (Sheet)transactionList.SelectedItem;
        Folder category;
        if (draft.Serial != transaction.Id)
        {
            bool exists = ledger.Sheets.ContainsKey(draft.Serial);
            logger.Debug("Aeromobile scelto: {0} - Aeromobile richiesto: {1}", draft.Serial, transaction.Id);
            if (exists)
            {
                dialogService.ShowDialog(this, "Aeromobile selezionato diverso da quello richiesto" + System.Environment.NewLine + "Aeromobile selezionato già presente nel database", "Attenzione", MessageIcon.Warning, MessageButtons.YesNo, draft.Serial, OnShowExistingConfirmed);
                return;
            }
            dialogService.ShowDialog(this, "Aeromobile diverso da quello richiesto", "Attenzione", MessageIcon.None, MessageButtons.OK, null);
            return;
        }
        if (ledger.Folders.ContainsKey(draft.Sequence))
        {
            category = ledger.Folders[draft.Sequence];
        }
        else
        {
            logger.Debug("Blocco tariffario non preso: {0}", draft.Sequence);
            category = System.Linq.Enumerable.First(ledger.Folders).Value;
        }
        modelCaption.Text = draft.Uid;
        categoryList.SelectedItem = category;
        if (draft.ExpiresOn == System.DateTime.MinValue)
        {
            todayCheckBox.Checked = true;
        }
        else
        {
            todayCheckBox.Checked = false;
            dateBox.Text = Formatter.FormatDate(draft.ExpiresOn, false);
        }
        if (draft.Level == 0)
        {
            excludeCheckBox.Checked = true;
        }
        else
        {
            excludeCheckBox.Checked = false;
            durationBox.Text = Formatter.FormatIntegerPlain(draft.Level);
        }
        firstAmountBox.Text = Formatter.FormatIntegerPlain(draft.Quota);
        secondAmountBox.Text = Formatter.FormatIntegerPlain(draft.Remaining);
        thirdAmountBox.Text = Formatter.FormatIntegerPlain(draft.Used);
        fourthAmountBox.Text = Formatter.FormatIntegerPlain(draft.Capacity);
        firstSuggestedCaption.Text = Formatter.FormatIntegerPlain(draft.Region);
        secondSuggestedCaption.Text = Formatter.FormatIntegerPlain(draft.Category);
        thirdSuggestedCaption.Text = Formatter.FormatIntegerPlain(draft.Reserved);
        fourthSuggestedCaption.Text = Formatter.FormatIntegerPlain(draft.Extra);
        resetSuggestedButton.Enabled = draft.Region + draft.Category + draft.Reserved + draft.Extra > 0;
        dialogService.ShowDialog(this, "Fare clic su \"Applica\" per salvare i dati inseriti", "Aeromobile Selezionato", MessageIcon.None, MessageButtons.OK, null);
    }

    private void OnShowExistingConfirmed(DialogResultArgs args)
    {
        if (args.DialogResult == System.Windows.Forms.DialogResult.No)
        {
            return;
        }
        uint transactionId = (uint)args.Payload;
        SelectTransaction(transactionId);
    }

    private void EditTransactionButton_Click(object sender, System.EventArgs e)
    {
        themeHelper.SetItemState(editTransactionButton, false);
        CardRecord draft = RfidReader.ReadCard();
        if (!ValidateDraft(draft, true))
        {
            return;
        }
        Sheet transaction = (Sheet)transactionList.SelectedItem;
        if (draft.IsValid && draft.Serial != transaction.Id)
        {
            logger.Debug("Aeromobile scelto: {0} - Aeromobile modificato: {1}", draft.Serial, transaction.Id);
            dialogService.ShowDialog(this, "Aeromobile selezionato diverso da quello da modificare" + System.Environment.NewLine + "Aeromobile selezionato già presente nel database", "Attenzione", MessageIcon.Warning, MessageButtons.YesNo, draft, OnEditConfirmed);
            return;
        }
        SaveTransaction();
    }

    private void OnEditConfirmed(DialogResultArgs args)
    {
        if (args.DialogResult == System.Windows.Forms.DialogResult.No)
        {
            return;
        }
        CardRecord draft = (CardRecord)args.Payload;
        Sheet transaction = (Sheet)transactionList.SelectedItem;
        string previousModel = transaction.Name;
        SaveTransaction();
        if (string.IsNullOrEmpty(previousModel))
        {
            return;
        }
        dialogService.ShowDialog(this, "Aeromobile modificato." + System.Environment.NewLine + "Da eliminare il vecchio modello?", "Modifica Aeromobile", MessageIcon.Question, MessageButtons.YesNo, previousModel, OnRemoveOldModelConfirmed);
    }

    private void OnRemoveOldModelConfirmed(DialogResultArgs args)
    {
        if (args.DialogResult == System.Windows.Forms.DialogResult.No)
        {
            return;
        }
        string model = (string)args.Payload;
        appState.Storage.BlockedUids.Add(model);
    }

    private void SaveTransaction()
    {
        Document account = (Document)accountList.SelectedItem;
        Sheet transaction = (Sheet)transactionList.SelectedItem;
        Folder category = (Folder)categoryList.SelectedItem;
        CardRecord draft = new CardRecord
        {
            Serial = transaction.Id,
            Sequence = category.Id,
            ExpiresOn = todayCheckBox.Checked ? System.DateTime.MinValue : Formatter.ParseDate(dateBox.Text, false),
            Level = (ushort)(excludeCheckBox.Checked ? 0 : Formatter.ParseUnsignedShort(durationBox.Text)),
            Quota = Formatter.ParseUnsignedShort(firstAmountBox.Text),
            Remaining = Formatter.ParseUnsignedShort(secondAmountBox.Text),
            Used = Formatter.ParseUnsignedShort(thirdAmountBox.Text),
            Capacity = Formatter.ParseUnsignedShort(fourthAmountBox.Text),
            Region = Formatter.ParseUnsignedShort(firstSuggestedCaption.Text),
            Category = Formatter.ParseUnsignedShort(secondSuggestedCaption.Text),
            Reserved = Formatter.ParseUnsignedShort(thirdSuggestedCaption.Text),
            Extra = Formatter.ParseUnsignedShort(fourthSuggestedCaption.Text),
            Holder = account.Name,
            Notes = account.Alias
        };
        if (draft.Region > draft.Quota)
        {
            draft.Region = draft.Quota;
        }
        if (draft.Category > draft.Remaining)
        {
            draft.Category = draft.Remaining;
        }
        if (draft.Reserved > draft.Used)
        {
            draft.Reserved = draft.Used;
        }
        if (draft.Extra > draft.Capacity)
        {
            draft.Extra = draft.Capacity;
        }
        bool submitted = RfidReader.WriteCard(draft);
        if (!submitted)
        {
            logger.Debug("Problema in aggiungiMezzoDevice: FUNZIONE RESTITUITA FALSE");
            dialogService.ShowDialog(this, "Problema durante il salvataggio" + System.Environment.NewLine + "Contattare il supporto", "AGGIUNTA PRESTAZIONE", MessageIcon.None, MessageButtons.OK, null);
            return;
        }
        transaction.Name = draft.Uid;
        transaction.Length = draft.Sequence;
        transaction.Timestamp = draft.ExpiresOn;
        transaction.Level = draft.Level;
        transaction.Depth = draft.Quota;
        transaction.Priority = draft.Remaining;
        transaction.Weight = draft.Used;
        transaction.Rank = draft.Capacity;
        Archive sharedLedger = appState.Config;
        TimedItem entry;
        sharedLedger.NextSheetId += 1;
        entry = new TimedItem()
        {
            Id = appState.Config.NextSheetId,
            Timestamp = System.DateTime.UtcNow,
            Revision = transaction.Id,
            Title = transaction.Name,
            Length = transaction.Length,
            Timestamp2 = draft.ExpiresOn,
            Level = draft.Level,
            Depth = draft.Quota,
            Priority = draft.Remaining,
            Weight = draft.Used,
            Rank = draft.Capacity,
            Code = draft.Region,
            Mode = draft.Category,
            Scale = draft.Reserved,
            Offset = draft.Extra
        };
        appState.Config.Items.Add(entry.Id, entry);
        category.ChildIds.Add(entry.Id);
        transaction.ChildIds.Add(entry.Id);
        StateFile.SaveState();
        modelCaption.Text = draft.Uid;
        dialogService.ShowDialog(this, "Prestazione salvata", "Aggiunta Prestazione", MessageIcon.None, MessageButtons.OK, null);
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

    private bool ValidateDraft(CardRecord draft, bool allowDatabase = false)
    {
        if (draft == null)
        {
            logger.Debug("Utente ha scelto di non cambiare aeromobile");
            dialogService.ShowDialog(this, "Scelta modello annullata" + System.Environment.NewLine + "Verrà tenuto il modello precedente", "Aeromobili", MessageIcon.None, MessageButtons.OK, null);
            return false;
        }
        if (allowDatabase || draft.IsValid)
        {
            return true;
        }
        logger.Debug("Utente ha scelto aeromobile da database");
        dialogService.ShowDialog(this, "Aeromobile selezionato dal database, non sarà possibile apportare modifiche", "Attenzione", MessageIcon.None, MessageButtons.OK, null);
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
        categoryList = new ScrollableListBox();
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
        transactionList = new ScrollableListBox();
        allTransactionsCaption = new CaptionLabel();
        accountIdCaption = new CaptionLabel();
        accountNotesBox = new EditBox();
        notesCaption = new CaptionLabel();
        accountNameBox = new EditBox();
        nameCaption = new CaptionLabel();
        transactionsCaption = new CaptionLabel();
        accountList = new ScrollableListBox();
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
        filterBox.InputTextChanged += new System.EventHandler(FilterBox_TextEdited);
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
        durationBox.Filter = EditBox.InputFilter.Integer;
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
        fourthAmountBox.Filter = EditBox.InputFilter.Decimal;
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
        thirdAmountBox.Filter = EditBox.InputFilter.Decimal;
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
        secondAmountBox.Filter = EditBox.InputFilter.Decimal;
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
        firstAmountBox.Filter = EditBox.InputFilter.Decimal;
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
        transactionList.SelectedIndexChanged += new System.EventHandler(TransactionList_SelectionChanged);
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
        accountList.SelectedIndexChanged += new System.EventHandler(this.AccountList_SelectionChanged);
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
