/*
 * Edits the session's page book: a column of page buttons, a detail group for the selected page
 * and its items, and a group of server settings. Control edits are written straight into the
 * shared AppContext session and storage objects, mostly from Validated events. The page buttons
 * and item groups are rebuilt from those objects, not patched in place. Page-state notices from
 * PageStore are moved onto the UI thread before they change a page or the state label. The
 * selectedPage field is the form state that most handlers read. Load wires the session events, the
 * store subscription and the elapsed timer, so none of them are live before it runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// Overrides the MainWindowPage members at the end: the toolbar flag, the title, and empty
/// activation and key hooks.
/// </summary>
internal class PageEditorForm : MainWindowPage
{
    /// <summary>
    /// Refreshed by UpdateDataSource. Whether it is a LiveMode picks which intro hints are shown
    /// and which first-page prompt btnAddPage_Click uses.
    /// </summary>
    private DataSource dataSource;
    private PageStore pageStore;
    private StatusReporter statusReporter;
    private DialogService dialogService;
    /// <summary>
    /// Created after InitializeComponent. Several toolbar click handlers call its
    /// SetItemState(button, false) once their work is done.
    /// </summary>
    private WindowButtonPainter colorScheme;
    /// <summary>
    /// The page shown in grpPage, or null when nothing is selected or the settings view is open.
    /// Controls inside grpPage use it without a null check, and every path that clears it also
    /// hides grpPage.
    /// </summary>
    private Page selectedPage;

    /// <summary>
    /// Designer container. elapsedTimer is created with it, so disposing it in Dispose also
    /// disposes the timer.
    /// </summary>
    private IContainer components;
    private ActionButton btnGlobalAction1;
    private ActionButton btnAddPage;
    private ActionButton btnGlobalAction2;
    private GroupPanel grpPage;
    private TextLabel lblTitle;
    private InputBox txtTitle;
    private InputBox txtOrder;
    private TextLabel lblOrder;
    private InputBox txtDescription;
    private TextLabel lblDescription;
    private ActionButton btnAddItem;
    private OptionCheckBox chkEnabled;
    private System.Windows.Forms.Panel pnlItems;
    private ActionButton btnGlobalAction3;
    private TextLabel lblElapsed;
    private TextLabel lblStateTitle;
    private TextLabel lblState;
    private TextLabel lblElapsedTitle;
    private RateLimitedToolTip hintProvider;
    private TextLabel lblItemType;
    private ComboBoxControl cmbItemType;
    private System.Windows.Forms.Panel pnlPageList;
    private ActionButton btnDeletePage;
    private ActionButton btnGlobalAction4;
    private ActionButton btnSettings;
    private GroupPanel grpServer;
    private ActionButton btnSync;
    private InputBox txtPassword;
    private OptionCheckBox chkPassword;
    private InputBox txtServerName;
    private TextLabel lblServerName;
    private OptionCheckBox chkServerEnabled;
    private GroupPanel grpServerOptions;
    private TextLabel lblTemplate;
    private InputBox txtTemplate;
    private ActionButton btnSaveReport;
    private System.Windows.Forms.Timer elapsedTimer;
    private System.Windows.Forms.Panel pnlPages;
    private TextLabel lblIntroTitle;
    private ContentPanel pnlIntro;
    private TextLabel lblIntroText2;
    private TextLabel lblIntroText1;
    private ColoredLinkLabel lnkHelp;
    private ActionButton btnSendPage;
    private ColoredLinkLabel lnkDataFolder;
    private TextLabel lblLiveModeHint;
    private TextLabel lblIntroText4;
    private TextLabel lblIntroText3;
    private ActionButton btnPageAction2;
    private ActionButton btnPageAction3;
    private ActionButton btnPageAction1;
    private ActionButton btnPageAction4;
    private OptionCheckBox chkHighlight;
    private ActionButton btnResetTemplate;

    /// <summary>
    /// The three singletons are captured before any control exists. The splash message is skipped
    /// in the designer, where DesignMode is true.
    /// </summary>
    public PageEditorForm() {
        pageStore = PageStore.Instance;
        statusReporter = StatusReporter.Instance;
        dialogService = DialogService.Instance;
        if (!DesignMode) {
            SplashForm.ShowMessage(Module.va<string>(3876405332u));
        }
        InitializeComponent();
        // Built after InitializeComponent and given PanelTitle and the design-mode flag.
        colorScheme = new WindowButtonPainter(DesignMode, PanelTitle, false);
        // Item groups in DisplayItems are sized to the panel's width, so only vertical scrolling
        // is wanted. The horizontal bar is disabled, hidden and zeroed before AutoScroll is
        // switched on.
        pnlItems.HorizontalScroll.Enabled = false;
        pnlItems.HorizontalScroll.Visible = false;
        pnlItems.HorizontalScroll.Maximum = 0;
        pnlItems.AutoScroll = true;
    }

    /// <summary>
    /// Does nothing in the designer. At run time the order matters: controls are filled from the
    /// session first, then events are attached, then the timer starts.
    /// </summary>
    private void PageEditorForm_Load(object sender, EventArgs e) {
        if (DesignMode) {
            return;
        }

        try {
            // Index 0 is the first cmbItemType entry, which btnAddItem_Click turns into a
            // ChoiceItem. With no selection the index would be -1 and adding an item would do
            // nothing.
            cmbItemType.SelectedIndex = 0;
            // Builds the page buttons before a page is picked, so HighlightSelectedPage below has
            // buttons to mark.
            UpdateDataSource();

            // Opens on the first page in list order. With no page book, or an empty one, grpPage
            // stays hidden and the intro panel is shown by DisplayPageList.
            if (AppContext.Instance.Session.PageBook != null && AppContext.Instance.Session.PageBook.Pages.Count > 0) {
                selectedPage = AppContext.Instance.Session.PageBook.Pages[0];
                DisplaySelectedPage();
                HighlightSelectedPage();
            }

            DisplayServerSettings();

            // Attached here, not in the designer. txtOrder_Validated parses the text with
            // int.Parse and relies on this check having passed, because Validated follows only an
            // uncancelled Validating.
            txtOrder.Validating += new CancelEventHandler(InputValidators.ValidateInt);

            // Changed rebuilds the list and clears the selection. SessionChanged only re-applies
            // the highlight.
            AppContext.Instance.Simulation.Changed += new Action(Session_Changed);
            AppContext.Instance.Simulation.SessionChanged += new Action(Session_SessionChanged);

            // The handler is attached before Publish, so this form is listening by the time the
            // store publishes the pages.
            pageStore.PageChanged += new PageStore.PageChangedHandler(PageStore_PageChanged);
            pageStore.Publish();

            // The timer is enabled only once the form has loaded, so elapsedTimer_Tick never runs
            // against an unloaded form.
            elapsedTimer.Enabled = true;
            UpdateStatusReporter();
        } catch (Exception ex) {
            Log.Error(ex, Module.ve<string>(491980438u));
        }
    }

    /// <summary>
    /// The data source may have changed with the session, so the intro hints and page buttons are
    /// rebuilt. The selection is dropped because the old page may no longer be in the book.
    /// DisplaySelectedPage with null hides grpPage.
    /// </summary>
    private void Session_Changed() {
        UpdateDataSource();
        selectedPage = null;
        DisplaySelectedPage();
    }

    private void Session_SessionChanged() {
        HighlightSelectedPage();
    }

    /// <summary>
    /// Re-reads the current data source, rebuilds the page list, then shows or hides the hint label
    /// and data-folder link. The intro panel is resized and moved for each case.
    /// </summary>
    private void UpdateDataSource() {
        dataSource = DataSource.GetCurrent();
        DisplayPageList();

        // In LiveMode the hint and link are hidden and the panel takes the other size. The early
        // return keeps the non-live branch below from running.
        if (dataSource is LiveMode) {
            WindowButtonPainter.HideControl(lblLiveModeHint);
            WindowButtonPainter.HideControl(lnkDataFolder);
            pnlIntro.Height = Module.va<int>(150973514u);
            pnlIntro.Top = Module.ut<int>(2784847526u);
            return;
        }

        WindowButtonPainter.RevealControl(lblLiveModeHint);
        WindowButtonPainter.RevealControl(lnkDataFolder);
        pnlIntro.Height = Module.va<int>(3329772053u);
        pnlIntro.Top = Module.um<int>(343207752u);
    }

    private void lnkHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
        SupportHelper.OpenLink(this, Module.ve<string>(2207578589u), null);
    }

    /// <summary>
    /// Opens a link and then the data folder, the same pair of calls as the No answer in
    /// FirstPagePrompt_Closed.
    /// </summary>
    private void lnkDataFolder_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
        SupportHelper.OpenLink(this, Module.uk<string>(2443897040u), null);
        AppFolderHelper.OpenDataFolder(this);
    }

    /// <summary>
    /// Records a change notice on a page. It updates State, LastChange and, for an item selection,
    /// ItemIndex and ItemDone. Then it refreshes the state label if that page is on screen.
    /// </summary>
    private void PageStore_PageChanged(Page page, PageModel.PageChange change, Guid itemId, bool itemDone) {
        // The notice can be raised off the UI thread. BeginInvoke queues the same method with the
        // same four arguments on the UI thread and returns without waiting, so the raising thread
        // is never blocked.
        if (InvokeRequired) {
            PageStore.PageChangedHandler handler = new PageStore.PageChangedHandler(PageStore_PageChanged);
            BeginInvoke(handler, new object[] { page, change, itemId, itemDone });
            return;
        }

        // The outline colour in pnlPages_Paint depends on State. The panel is repainted only when
        // the state actually differs.
        if (page.State != change) {
            page.State = change;
            pnlPages.Invalidate();
        }

        // Any notice other than None restamps LastChange, even when State was already equal.
        // elapsedTimer_Tick measures from this stamp.
        if (change != PageModel.PageChange.None) {
            page.LastChange = DateTime.Now;
        }

        if (page.State == PageModel.PageChange.ItemSelected) {
            // ItemIndex is first set to a fallback value and then searched by item id. If no item
            // matches, the fallback stays. If ids repeat, the first match's index wins.
            page.ItemIndex = Module.um<int>(4052221407u);
            foreach (PageItem item in page.Items) {
                if (item.Id == itemId) {
                    page.ItemIndex = page.Items.IndexOf(item);
                    break;
                }
            }
            // Stored even when no item matched, so DisplayPageState can choose the done text from
            // it.
            page.ItemDone = itemDone;
        }

        // Pages that are not selected still get their fields updated, but only the selected page's
        // label is redrawn. Their state is shown when they are next selected.
        if (selectedPage == page) {
            DisplayPageState();
        }
    }

    /// <summary>
    /// Replaces the page buttons with one per page, in list order. The buttons are stacked from a
    /// top offset of 4, so the first button sits at y = 4 and each later one one step lower.
    /// </summary>
    private void DisplayPageList() {
        pnlPages.Controls.Clear();

        if (AppContext.Instance.Session.PageBook != null && AppContext.Instance.Session.PageBook.Pages.Count > 0) {
            int top = 4;

            foreach (Page page in AppContext.Instance.Session.PageBook.Pages) {
                ActionButton button = new ActionButton();
                button.Text = page.Title;
                // The Tag carries the Page itself. pageButton_Click reads it, and
                // HighlightSelectedPage compares it by reference with selectedPage.
                button.Tag = page;
                button.Font = FontFactory.CreateFont(Module.um<float>(951376494u), FontStyle.Regular);
                button.Location = new Point(4, top);
                button.Size = new Size(Module.um<int>(940345837u), Module.uk<int>(3284043752u));
                button.Click += new EventHandler(pageButton_Click);
                pnlPages.Controls.Add(button);

                // The step per row is a Module.uk value. pnlPages_Paint walks the same list from
                // the same offset of 4 with its own step.
                top += Module.uk<int>(1465716349u);
            }

            // The four global action buttons start disabled in InitializeComponent and are usable
            // only while at least one page exists. The intro panel is hidden then.
            btnGlobalAction1.Enabled = true;
            btnGlobalAction2.Enabled = true;
            btnGlobalAction3.Enabled = true;
            btnGlobalAction4.Enabled = true;
            WindowButtonPainter.HideControl(pnlIntro);
            return;
        }

        // With no book or no pages the globals are disabled again and the intro panel explains how
        // to start.
        btnGlobalAction1.Enabled = false;
        btnGlobalAction2.Enabled = false;
        btnGlobalAction3.Enabled = false;
        btnGlobalAction4.Enabled = false;
        WindowButtonPainter.RevealControl(pnlIntro);
    }

    /// <summary>
    /// Draws an outline around each page row. The colour comes from ExportSettings.ColorPalette:
    /// one key when State is None and another for any other state.
    /// </summary>
    private void pnlPages_Paint(object sender, PaintEventArgs e) {
        if (AppContext.Instance.Session.PageBook == null || AppContext.Instance.Session.PageBook.Pages.Count == 0) {
            return;
        }

        // Starts at the same offset of 4 as DisplayPageList and draws each rectangle 2 pixels
        // above its row's top.
        int top = 4;
        foreach (Page page in AppContext.Instance.Session.PageBook.Pages) {
            Color color;
            if (page.State == PageModel.PageChange.None) {
                color = AppContext.Instance.Storage.ExportSettings.ColorPalette[Module.ut<string>(933147604u)];
            } else {
                color = AppContext.Instance.Storage.ExportSettings.ColorPalette[Module.ve<string>(617049680u)];
            }
            // A new Pen is created per page from the chosen colour and a width read from
            // Module.ve.
            e.Graphics.DrawRectangle(new Pen(color, Module.ve<float>(3032240652u)), 2, top - 2, Module.uk<int>(2889705845u), Module.ut<int>(3287612731u));
            top += Module.va<int>(3287398637u);
        }
    }

    /// <summary>
    /// The sender is one of the buttons from DisplayPageList, so the cast and the Tag cast to Page
    /// hold.
    /// </summary>
    private void pageButton_Click(object sender, EventArgs e) {
        ActionButton button = (ActionButton)sender;
        Page page = (Page)button.Tag;

        selectedPage = page;
        DisplaySelectedPage();
        HighlightSelectedPage();
    }

    /// <summary>
    /// Assumes every control in pnlPages is an ActionButton, which holds because DisplayPageList
    /// adds nothing else. With selectedPage null no button matches, so all are set to Normal.
    /// </summary>
    private void HighlightSelectedPage() {
        foreach (ActionButton button in pnlPages.Controls) {
            if (button.Tag == selectedPage) {
                button.State = ActionButton.ButtonVisualState.Selected;
            } else {
                button.State = ActionButton.ButtonVisualState.Normal;
            }
        }
    }

    /// <summary>
    /// Because selectedPage already points at the new page, the CheckedChanged handlers fired by
    /// setting chkEnabled and chkHighlight write back the page's own values. Showing grpPage hides
    /// grpServer and unselects btnSettings, leaving the settings view.
    /// </summary>
    private void DisplaySelectedPage() {
        if (selectedPage != null) {
            txtTitle.Text = selectedPage.Title;
            txtDescription.Text = selectedPage.Description;
            txtOrder.Text = selectedPage.Order.ToString();
            chkEnabled.Checked = selectedPage.Enabled;
            chkHighlight.Checked = selectedPage.Highlight;
            WindowButtonPainter.RevealControl(grpPage);
            WindowButtonPainter.HideControl(grpServer);
            btnSettings.State = ActionButton.ButtonVisualState.Normal;
            DisplayPageState();
            DisplayItems();
            return;
        }

        // With no page only grpPage is hidden. grpServer and the page list are left as they are.
        WindowButtonPainter.HideControl(grpPage);
    }

    /// <summary>
    /// Needs a non-null selectedPage. Callers either check it or pass the page that just changed. A
    /// LastChange of DateTime.MinValue means no notice has arrived yet, which gets its own text and
    /// Normal style.
    /// </summary>
    private void DisplayPageState() {
        if (selectedPage.LastChange == DateTime.MinValue) {
            lblState.Text = Module.um<string>(3936387193u);
            lblState.State = TextLabel.LabelVisualState.Normal;
            return;
        }

        // For an enabled page with a finished item selection, a fixed done text replaces the state
        // name. Otherwise EnumLabels.Format names the state.
        if (selectedPage.Enabled) {
            if (selectedPage.State == PageModel.PageChange.ItemSelected && selectedPage.ItemDone) {
                lblState.Text = Module.ut<string>(2733450360u);
            } else {
                lblState.Text = EnumLabels.Format(selectedPage.State);
            }

            // The item position is appended one-based. For example, ItemIndex 2 passes a threshold
            // below it and adds the separator and 3.
            if (selectedPage.State == PageModel.PageChange.ItemSelected && selectedPage.ItemIndex > Module.uk<int>(3382327539u)) {
                lblState.Text = string.Concat(lblState.Text, Module.uk<string>(2728106231u), selectedPage.ItemIndex + 1);
            }

            // An idle enabled page shows as Info and any other state as Active.
            if (selectedPage.State == PageModel.PageChange.None) {
                lblState.State = TextLabel.LabelVisualState.Info;
                return;
            }
            lblState.State = TextLabel.LabelVisualState.Active;
            return;
        }

        // A disabled page shows a fixed text in Normal style, whatever its State.
        lblState.Text = Module.um<string>(3632942601u);
        lblState.State = TextLabel.LabelVisualState.Normal;
    }

    /// <summary>
    /// Refreshes the elapsed label while the form is visible and a page is selected. The settings
    /// view clears selectedPage, so the label stops updating there.
    /// </summary>
    private void elapsedTimer_Tick(object sender, EventArgs e) {
        if (!Visible || selectedPage == null) {
            return;
        }

        // A page that has never changed shows a placeholder, not the time since DateTime.MinValue.
        if (selectedPage.LastChange == DateTime.MinValue) {
            lblElapsed.Text = Module.ve<string>(1616017611u);
            return;
        }

        // The label shows the time since the last non-None notice, formatted by
        // Formatter.FormatTimeSpan.
        lblElapsed.Text = Formatter.FormatTimeSpan(DateTime.Now - selectedPage.LastChange);
    }

    /// <summary>
    /// A first page triggers a guidance prompt unless hints are turned off in storage. In that case
    /// the prompt's callback adds the page, and this method returns without calling SetItemState.
    /// </summary>
    private void btnAddPage_Click(object sender, EventArgs e) {
        if (!AppContext.Instance.Storage.HideHints) {
            if (AppContext.Instance.Session.PageBook == null || AppContext.Instance.Session.PageBook.Pages.Count == 0) {
                if (dataSource is LiveMode) {
                    dialogService.ShowMessage(this, string.Concat(new string[] {
                        Module.ut<string>(3218698059u),
                        Environment.NewLine,
                        Environment.NewLine,
                        Module.va<string>(3157876359u),
                        Environment.NewLine,
                        Environment.NewLine,
                        Module.ut<string>(4215223119u)
                    }), Module.uk<string>(3580429410u), AlertKind.YesNo, AlertStyle.Question, new DialogService.MessageOptions(LiveModePrompt_Closed));
                    return;
                }

                dialogService.ShowMessage(this, string.Concat(new string[] {
                    Module.ut<string>(3683743087u),
                    Environment.NewLine,
                    Environment.NewLine,
                    Module.va<string>(3081244310u),
                    Environment.NewLine,
                    Module.ut<string>(1156491237u),
                    Environment.NewLine,
                    Environment.NewLine,
                    Module.ve<string>(1045378219u)
                }), Module.va<string>(3462298890u), AlertKind.YesNo, AlertStyle.Question, new DialogService.MessageOptions(FirstPagePrompt_Closed));
                return;
            }
        }

        // Reached when hints are off or pages already exist. The page is added at once and the
        // button state is reset.
        AddPage();
        colorScheme.SetItemState(btnAddPage, false);
    }

    /// <summary>
    /// Returns without adding when the answer's integer value equals the Module.va value. Any other
    /// answer adds the page.
    /// </summary>
    private void LiveModePrompt_Closed(PromptResult result) {
        if ((int)result.Answer == Module.va<int>(193276145u)) {
            return;
        }
        AddPage();
    }

    /// <summary>
    /// No opens the help link and the data folder instead of adding. Every other answer adds the
    /// page.
    /// </summary>
    private void FirstPagePrompt_Closed(PromptResult result) {
        if (result.Answer == DialogResult.No) {
            SupportHelper.OpenLink(this, Module.va<string>(3472827215u), null);
            AppFolderHelper.OpenDataFolder(this);
            return;
        }
        AddPage();
    }

    /// <summary>
    /// Creates an empty page, adds it to the book and selects it. The page starts with an empty
    /// title, the current theme decoration level as Order, and no items.
    /// </summary>
    private void AddPage() {
        Page page = new Page();
        page.Title = string.Empty;
        page.Order = AppContext.Instance.Storage.Theme.Decoration.Level;
        page.Items = new List<PageItem>();

        // The page book is created lazily on the first add, together with its Pages list.
        if (AppContext.Instance.Session.PageBook == null) {
            AppContext.Instance.Session.PageBook = new PageBook();
            AppContext.Instance.Session.PageBook.Pages = new List<Page>();
        }

        AppContext.Instance.Session.PageBook.Pages.Add(page);
        // Sort uses Page's own ordering, so the new page may not end up last. The rebuild after
        // Publish places its button accordingly.
        AppContext.Instance.Session.PageBook.Pages.Sort();
        pageStore.Publish();
        DisplayPageList();

        // Selected after the rebuild, so HighlightSelectedPage finds the new page's button. The
        // invalidate redraws the outlines for the new row count.
        selectedPage = page;
        DisplaySelectedPage();
        HighlightSelectedPage();
        pnlPages.Invalidate();
    }

    /// <summary>
    /// Resets the button state first, then saves the project through ProjectSaver with a null path
    /// argument.
    /// </summary>
    private void btnSync_Click(object sender, EventArgs e) {
        colorScheme.SetItemState(btnSync, false);
        ProjectSaver.SaveProjectToFile(this, null, false);
    }

    /// <summary>
    /// Stores the new title, re-sorts the book and rebuilds the buttons so their text and order
    /// follow. The highlight is reapplied because the rebuild removed the buttons it had marked.
    /// </summary>
    private void txtTitle_Validated(object sender, EventArgs e) {
        if (selectedPage == null) {
            return;
        }

        DisplayPageState();
        selectedPage.Title = txtTitle.Text;
        AppContext.Instance.Session.PageBook.Pages.Sort();
        DisplayPageList();
        HighlightSelectedPage();
    }

    private void txtDescription_Validated(object sender, EventArgs e) {
        if (selectedPage == null) {
            return;
        }
        selectedPage.Description = txtDescription.Text;
    }

    /// <summary>
    /// Called only after an uncancelled Validating, and Load attaches InputValidators.ValidateInt
    /// there. The designer also sets an Integer filter on txtOrder.
    /// </summary>
    private void txtOrder_Validated(object sender, EventArgs e) {
        if (selectedPage == null) {
            return;
        }
        selectedPage.Order = int.Parse(txtOrder.Text);
    }

    /// <summary>
    /// The state label depends on Enabled, so it is refreshed right away. A disabled page shows the
    /// fixed disabled text.
    /// </summary>
    private void chkEnabled_CheckedChanged(object sender, EventArgs e) {
        if (selectedPage == null) {
            return;
        }
        selectedPage.Enabled = chkEnabled.Checked;
        DisplayPageState();
    }

    private void chkHighlight_CheckedChanged(object sender, EventArgs e) {
        if (selectedPage == null) {
            return;
        }
        selectedPage.Highlight = chkHighlight.Checked;
    }

    /// <summary>
    /// Sends the whole selected page through the store. Its button lives in grpPage, which is shown
    /// only while a page is selected.
    /// </summary>
    private void btnSendPage_Click(object sender, EventArgs e) {
        pageStore.SendPage(selectedPage);
    }

    /// <summary>
    /// Nothing is removed here. The DialogService callback does the work once the prompt closes.
    /// </summary>
    private void btnDeletePage_Click(object sender, EventArgs e) {
        dialogService.ShowMessage(this, Module.uk<string>(3221488080u), Module.um<string>(3784818684u), AlertKind.YesNo, AlertStyle.Question, new DialogService.MessageOptions(DeletePrompt_Closed));
    }

    /// <summary>
    /// Any answer other than No deletes. The page is removed from the store before the book, then
    /// the buttons are rebuilt without it.
    /// </summary>
    private void DeletePrompt_Closed(PromptResult result) {
        if (result.Answer == DialogResult.No) {
            return;
        }

        pageStore.RemovePage(selectedPage);
        AppContext.Instance.Session.PageBook.Pages.Remove(selectedPage);
        DisplayPageList();

        // Selection falls to the first remaining page. When the book is now empty it becomes null,
        // and DisplaySelectedPage hides grpPage.
        if (AppContext.Instance.Session.PageBook.Pages.Count > 0) {
            selectedPage = AppContext.Instance.Session.PageBook.Pages[0];
        } else {
            selectedPage = null;
        }

        DisplaySelectedPage();
        HighlightSelectedPage();
        pnlPages.Invalidate();
    }

    /// <summary>
    /// The four page action buttons each send one ActionItem kind (Show, Hide, Next, Previous) for
    /// the selected page through SendPageAction.
    /// </summary>
    private void btnPageAction1_Click(object sender, EventArgs e) {
        SendPageAction(selectedPage, ActionItem.ActionKind.Show);
    }

    private void btnPageAction2_Click(object sender, EventArgs e) {
        SendPageAction(selectedPage, ActionItem.ActionKind.Hide);
    }

    private void btnPageAction3_Click(object sender, EventArgs e) {
        SendPageAction(selectedPage, ActionItem.ActionKind.Next);
    }

    private void btnPageAction4_Click(object sender, EventArgs e) {
        SendPageAction(selectedPage, ActionItem.ActionKind.Previous);
    }

    /// <summary>
    /// The combo index follows the item order in InitializeComponent: 0 ChoiceItem, 1 InputItem, 2
    /// SelectItem, 3 ActionItem. Any other index adds nothing.
    /// </summary>
    private void btnAddItem_Click(object sender, EventArgs e) {
        PageItem item;
        if (cmbItemType.SelectedIndex == 0) {
            item = new ChoiceItem();
        } else if (cmbItemType.SelectedIndex == 1) {
            item = new InputItem();
        } else if (cmbItemType.SelectedIndex == 2) {
            item = new SelectItem();
        } else if (cmbItemType.SelectedIndex == 3) {
            item = new ActionItem();
        } else {
            return;
        }

        // New items start enabled and are appended at the end. DisplayItems then rebuilds every
        // group so the move buttons reflect the new count.
        item.Enabled = true;
        selectedPage.Items.Add(item);
        DisplayItems();
    }

    /// <summary>
    /// Builds a one-off ActionItem of the given kind and sends it for the page. It is not added to
    /// page.Items.
    /// </summary>
    private void SendPageAction(Page page, ActionItem.ActionKind kind) {
        Log.Debug(Module.va<string>(2371137997u), page.Title, EnumLabels.FormatAction(kind));
        ActionItem action = new ActionItem();
        action.Kind = kind;
        pageStore.SendItem(page, action);
    }

    /// <summary>
    /// Like SendPageAction but tied to no page. It goes through PageStore.SendAction instead of
    /// SendItem.
    /// </summary>
    private void SendGlobalAction(ActionItem.ActionKind kind) {
        Log.Debug(Module.ve<string>(3537159226u), EnumLabels.FormatAction(kind));
        ActionItem action = new ActionItem();
        action.Kind = kind;
        pageStore.SendAction(action);
    }

    /// <summary>
    /// Each global button sends one kind (Show, Hide, Next, Previous) through SendGlobalAction and
    /// then resets its own visual state.
    /// </summary>
    private void btnGlobalAction1_Click(object sender, EventArgs e) {
        SendGlobalAction(ActionItem.ActionKind.Show);
        colorScheme.SetItemState(btnGlobalAction1, false);
    }

    private void btnGlobalAction2_Click(object sender, EventArgs e) {
        SendGlobalAction(ActionItem.ActionKind.Hide);
        colorScheme.SetItemState(btnGlobalAction2, false);
    }

    private void btnGlobalAction3_Click(object sender, EventArgs e) {
        SendGlobalAction(ActionItem.ActionKind.Next);
        colorScheme.SetItemState(btnGlobalAction3, false);
    }

    private void btnGlobalAction4_Click(object sender, EventArgs e) {
        SendGlobalAction(ActionItem.ActionKind.Previous);
        colorScheme.SetItemState(btnGlobalAction4, false);
    }

    /// <summary>
    /// Rebuilds one GroupPanel per item of the selected page, stacked top to bottom. The panel is
    /// hidden during the rebuild and shown at the end.
    /// </summary>
    private void DisplayItems() {
        pnlItems.Visible = false;
        pnlItems.Controls.Clear();

        // On this early return the panel is left hidden and empty, which is how a missing page or
        // item list shows nothing.
        if (selectedPage == null || selectedPage.Items == null) {
            return;
        }

        // The two fonts are created once per rebuild and shared by every control in every group.
        Font titleFont = FontFactory.CreateFont(Module.um<float>(951376494u), FontStyle.Bold);
        Font font = FontFactory.CreateFont(Module.ut<float>(3741003777u), FontStyle.Regular);
        // number is the one-based position shown in each group caption and used to enable the move
        // buttons. top is the running y offset.
        int number = 1;
        int top = 0;

        foreach (PageItem item in selectedPage.Items) {
            string typeName = string.Empty;
            string hint = string.Empty;
            // The type name, link hint and group height come from the item's subtype. An item of
            // none of the four types keeps an empty name and a height of 0.
            int height = 0;

            if (item is ChoiceItem) {
                typeName = Module.um<string>(2286076676u);
                hint = Module.ut<string>(1601333594u);
                height = Module.um<int>(764876571u);
            } else if (item is InputItem) {
                typeName = Module.um<string>(2155751284u);
                hint = Module.va<string>(588182998u);
                height = Module.va<int>(3381514784u);
            } else if (item is SelectItem) {
                typeName = Module.va<string>(2754298242u);
                hint = Module.ve<string>(1829523633u);
                height = Module.ut<int>(3556841635u);
            } else if (item is ActionItem) {
                typeName = Module.uk<string>(3759830970u);
                hint = Module.um<string>(3002866332u);
                height = Module.um<int>(3882165945u);
            }

            // Width follows pnlItems less a margin, which is why horizontal scrolling is turned
            // off in the constructor.
            GroupPanel group = new GroupPanel();
            group.Text = string.Format(Module.um<string>(2774796896u), number);
            group.Location = new Point(Module.ve<int>(3758316474u), top);
            group.Size = new Size(pnlItems.Width - Module.va<int>(3995399285u), height);
            group.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            group.LinkUrl = hint;
            // Every handler below finds its item through sender.Parent.Tag. Each editing control
            // must therefore be added directly to this group, not nested in another container.
            group.Tag = item;

            TextLabel label = new TextLabel();
            label.Text = typeName;
            label.Font = titleFont;
            // The type label moves right by one step per digit of the number. For example, item 10
            // has two digits and sits one step further right than item 9.
            label.Location = new Point(Module.ve<int>(3245231130u) + number.ToString().Length * Module.ve<int>(3758316474u), 0);
            label.AutoSize = true;
            group.Controls.Add(label);

            OptionCheckBox enabledBox = new OptionCheckBox();
            enabledBox.Text = Module.um<string>(2888831614u);
            enabledBox.Checked = item.Enabled;
            enabledBox.Font = font;
            // Anchored from the group's right edge, so the Enabled box sits the same distance from
            // the right at any panel width.
            enabledBox.Location = new Point(group.Width - Module.ve<int>(315342884u), 0);
            enabledBox.AutoSize = true;
            // Committed on Validated, not on click. The item changes when focus leaves the box.
            enabledBox.Validated += new EventHandler(itemEnabled_Validated);
            group.Controls.Add(enabledBox);

            InputBox input;
            CheckBoxControl option;
            ActionButton button;

            // A ChoiceItem gets a file-name box, a text box and three kind boxes. Exactly the one
            // matching the current kind starts checked.
            if (item is ChoiceItem) {
                ChoiceItem.ChoiceKind kind = ((ChoiceItem)item).Kind;

                label = new TextLabel();
                label.Text = Module.ve<string>(3565028179u);
                label.Font = font;
                label.Location = new Point(Module.ut<int>(3639990422u), Module.um<int>(598241683u));
                label.Size = new Size(Module.um<int>(1440607337u), Module.uk<int>(580346163u));
                group.Controls.Add(label);

                input = new InputBox();
                input.Text = ((ChoiceItem)item).FileName;
                input.Font = font;
                input.Location = new Point(Module.ut<int>(2282922577u), Module.um<int>(598241683u));
                input.Size = new Size(group.Width - Module.uk<int>(2518366746u), Module.uk<int>(580346163u));
                input.Anchor = (AnchorStyles)Module.um<int>(1103252577u);
                // fileName_Validating rejects invalid path characters. fileName_Validated then
                // stores the text.
                input.Validating += new CancelEventHandler(fileName_Validating);
                input.Validated += new EventHandler(fileName_Validated);
                group.Controls.Add(input);

                label = new TextLabel();
                label.Text = Module.ut<string>(2040348960u);
                label.Font = font;
                label.Location = new Point(Module.va<int>(156012953u), Module.va<int>(1564230367u));
                label.Size = new Size(Module.um<int>(1440607337u), Module.uk<int>(580346163u));
                group.Controls.Add(label);

                input = new InputBox();
                input.Text = ((ChoiceItem)item).Text;
                input.Font = font;
                input.Location = new Point(Module.uk<int>(2315413538u), Module.ut<int>(1990769304u));
                input.Size = new Size(group.Width - Module.ve<int>(2926395712u), Module.ut<int>(1554475636u));
                input.Anchor = (AnchorStyles)Module.uk<int>(3236180301u);
                input.Validated += new EventHandler(choiceText_Validated);
                group.Controls.Add(input);

                label = new TextLabel();
                label.Text = Module.va<string>(1499344926u);
                label.Font = font;
                label.Location = new Point(Module.ve<int>(3738410079u), Module.um<int>(3237330871u));
                label.Size = new Size(Module.um<int>(1440607337u), Module.ve<int>(4148648365u));
                group.Controls.Add(label);

                option = new CheckBoxControl();
                // The Name set here is what choiceKind_CheckedChanged compares to tell the three
                // boxes apart.
                option.Name = Module.va<string>(3779355411u);
                option.Text = Module.ut<string>(3582729732u);
                option.Checked = kind == ChoiceItem.ChoiceKind.Single;
                option.Font = font;
                option.Location = new Point(Module.va<int>(2725706314u), Module.ut<int>(1141489932u));
                option.Size = new Size(Module.ve<int>(3766279032u), Module.ve<int>(4148648365u));
                option.CheckedChanged += new EventHandler(choiceKind_CheckedChanged);
                group.Controls.Add(option);

                option = new CheckBoxControl();
                option.Name = Module.ut<string>(344895509u);
                option.Text = Module.uk<string>(1032097998u);
                option.Checked = kind == ChoiceItem.ChoiceKind.Multiple;
                option.Font = font;
                option.Location = new Point(Module.va<int>(1517976522u), Module.uk<int>(3224266267u));
                option.Size = new Size(Module.uk<int>(1047135744u), Module.ut<int>(1554475636u));
                option.CheckedChanged += new EventHandler(choiceKind_CheckedChanged);
                group.Controls.Add(option);

                option = new CheckBoxControl();
                option.Name = Module.ut<string>(763708204u);
                option.Text = Module.va<string>(1194922395u);
                option.Checked = kind == ChoiceItem.ChoiceKind.Ordered;
                option.Font = font;
                option.Location = new Point(Module.ut<int>(2105738211u), Module.ut<int>(1141489932u));
                option.Size = new Size(Module.ve<int>(3261156246u), Module.ut<int>(1554475636u));
                option.CheckedChanged += new EventHandler(choiceKind_CheckedChanged);
                group.Controls.Add(option);
            } else if (item is InputItem) {
                // An InputItem gets one value box per mode. Only the box for the current mode
                // shows the stored Value, and the other starts disabled.
                InputItem.InputMode mode = ((InputItem)item).Mode;

                label = new TextLabel();
                label.Text = Module.ve<string>(2733107417u);
                label.Font = font;
                label.Location = new Point(Module.ut<int>(3639990422u), Module.um<int>(598241683u));
                label.Size = new Size(Module.ut<int>(3556841635u), Module.uk<int>(580346163u));
                group.Controls.Add(label);

                input = new InputBox();
                if (mode == InputItem.InputMode.Text) {
                    input.Text = ((InputItem)item).Value;
                } else {
                    input.Enabled = false;
                }
                input.Font = font;
                input.Location = new Point(Module.ve<int>(2359904148u), Module.ut<int>(1459289272u));
                input.Size = new Size(group.Width - Module.um<int>(2439395419u), Module.ve<int>(4148648365u));
                input.Anchor = (AnchorStyles)Module.va<int>(2359391389u);
                input.Validated += new EventHandler(inputValue_Validated);
                group.Controls.Add(input);

                option = new CheckBoxControl();
                option.Name = Module.ut<string>(503795179u);
                option.Text = Module.uk<string>(3030034276u);
                // The check box's Tag points at the value box it controls, so
                // inputMode_CheckedChanged can enable or clear that box directly.
                option.Tag = input;
                option.Checked = mode == InputItem.InputMode.Text;
                option.Font = font;
                option.Location = new Point(Module.ve<int>(860778107u), Module.ve<int>(2018830649u));
                option.Size = new Size(Module.um<int>(2221538443u), Module.uk<int>(4109498243u));
                option.CheckedChanged += new EventHandler(inputMode_CheckedChanged);
                group.Controls.Add(option);

                // The number-mode box shares inputValue_Validated with the text-mode box. Both
                // write to the same Value field.
                input = new InputBox();
                if (mode == InputItem.InputMode.Number) {
                    input.Text = ((InputItem)item).Value;
                } else {
                    input.Enabled = false;
                }
                input.Font = font;
                input.Location = new Point(Module.uk<int>(1349132894u), Module.va<int>(1564230367u));
                input.Size = new Size(group.Width - Module.ve<int>(1500114433u), Module.uk<int>(580346163u));
                input.Anchor = (AnchorStyles)Module.va<int>(2359391389u);
                input.Validated += new EventHandler(inputValue_Validated);
                group.Controls.Add(input);

                option = new CheckBoxControl();
                option.Name = Module.va<string>(2176399377u);
                option.Text = Module.ve<string>(4277510571u);
                option.Tag = input;
                option.Checked = mode == InputItem.InputMode.Number;
                option.Font = font;
                option.Location = new Point(Module.va<int>(913272005u), Module.ve<int>(275363545u));
                option.Size = new Size(Module.va<int>(2698971447u), Module.va<int>(1145912595u));
                option.CheckedChanged += new EventHandler(inputMode_CheckedChanged);
                group.Controls.Add(option);
            } else if (item is SelectItem) {
                // A SelectItem follows the same two-box pattern for Single and Multiple mode, plus
                // an options box.
                SelectItem.SelectMode mode = ((SelectItem)item).Mode;

                label = new TextLabel();
                label.Text = Module.ve<string>(2733107417u);
                label.Font = font;
                label.Location = new Point(Module.ve<int>(3738410079u), Module.va<int>(2512655487u));
                label.Size = new Size(Module.ut<int>(3556841635u), Module.ve<int>(4148648365u));
                group.Controls.Add(label);

                input = new InputBox();
                if (mode == SelectItem.SelectMode.Single) {
                    input.Text = ((SelectItem)item).Value;
                } else {
                    input.Enabled = false;
                }
                input.Font = font;
                input.Location = new Point(Module.ut<int>(68373733u), Module.va<int>(2512655487u));
                input.Size = new Size(group.Width - Module.va<int>(1511659527u), Module.va<int>(1477708771u));
                input.Anchor = (AnchorStyles)Module.ut<int>(1831869634u);
                input.Validated += new EventHandler(selectValue_Validated);
                group.Controls.Add(input);

                option = new CheckBoxControl();
                option.Name = Module.ut<string>(503795179u);
                option.Text = Module.um<string>(1406380280u);
                // As with InputItem, the Tag links the mode box to its value box for
                // selectMode_CheckedChanged.
                option.Tag = input;
                option.Checked = mode == SelectItem.SelectMode.Single;
                option.Font = font;
                option.Location = new Point(Module.ve<int>(860778107u), Module.uk<int>(1202363711u));
                option.Size = new Size(Module.ve<int>(52411921u), Module.ve<int>(2002905533u));
                option.CheckedChanged += new EventHandler(selectMode_CheckedChanged);
                group.Controls.Add(option);

                input = new InputBox();
                if (mode == SelectItem.SelectMode.Multiple) {
                    input.Text = ((SelectItem)item).Value;
                } else {
                    input.Enabled = false;
                }
                input.Font = font;
                input.Location = new Point(Module.va<int>(3982197302u), Module.va<int>(1564230367u));
                input.Size = new Size(group.Width - Module.um<int>(2439395419u), Module.ve<int>(4148648365u));
                input.Anchor = (AnchorStyles)Module.ut<int>(1831869634u);
                input.Validated += new EventHandler(selectValue_Validated);
                group.Controls.Add(input);

                option = new CheckBoxControl();
                option.Name = Module.uk<string>(3580360305u);
                option.Text = Module.ut<string>(3741629402u);
                option.Tag = input;
                option.Checked = mode == SelectItem.SelectMode.Multiple;
                option.Font = font;
                option.Location = new Point(Module.uk<int>(4026100005u), Module.va<int>(1564230367u));
                option.Size = new Size(Module.ve<int>(52411921u), Module.va<int>(1145912595u));
                option.CheckedChanged += new EventHandler(selectMode_CheckedChanged);
                group.Controls.Add(option);

                label = new TextLabel();
                label.Text = Module.ve<string>(3417720856u);
                label.Font = font;
                label.Location = new Point(Module.ve<int>(3738410079u), Module.ut<int>(191964395u));
                label.Size = new Size(Module.uk<int>(3403944247u), Module.ve<int>(4148648365u));
                group.Controls.Add(label);

                // The options text is shown whatever the mode and is stored by
                // selectOptions_Validated.
                input = new InputBox();
                input.Text = ((SelectItem)item).Options;
                input.Font = font;
                input.Location = new Point(Module.va<int>(1756224544u), Module.uk<int>(1047135744u));
                input.Size = new Size(group.Width - Module.ve<int>(2122510452u), Module.um<int>(310780191u));
                input.Anchor = (AnchorStyles)Module.um<int>(1103252577u);
                input.Validated += new EventHandler(selectOptions_Validated);
                group.Controls.Add(input);
            } else if (item is ActionItem) {
                // An ActionItem gets four kind boxes with no text fields. The box matching the
                // current kind starts checked.
                ActionItem.ActionKind kind = ((ActionItem)item).Kind;

                option = new CheckBoxControl();
                option.Name = Module.ve<string>(1741935495u);
                option.Text = Module.um<string>(1080566800u);
                option.Checked = kind == ActionItem.ActionKind.Show;
                option.Font = font;
                option.Location = new Point(Module.uk<int>(3499394729u), Module.va<int>(2512655487u));
                option.Size = new Size(Module.ve<int>(635344145u), Module.va<int>(1220438979u));
                option.CheckedChanged += new EventHandler(actionKind_CheckedChanged);
                group.Controls.Add(option);

                option = new CheckBoxControl();
                option.Name = Module.va<string>(1265237449u);
                option.Text = Module.ve<string>(874183222u);
                option.Checked = kind == ActionItem.ActionKind.Hide;
                option.Font = font;
                option.Location = new Point(Module.uk<int>(1587344469u), Module.uk<int>(1202363711u));
                option.Size = new Size(Module.um<int>(1156209583u), Module.ve<int>(323138893u));
                option.CheckedChanged += new EventHandler(actionKind_CheckedChanged);
                group.Controls.Add(option);

                option = new CheckBoxControl();
                option.Name = Module.uk<string>(3831591594u);
                option.Text = Module.ve<string>(10412228u);
                option.Checked = kind == ActionItem.ActionKind.Next;
                option.Font = font;
                option.Location = new Point(Module.ut<int>(2178383801u), Module.ve<int>(2018830649u));
                option.Size = new Size(Module.um<int>(1156209583u), Module.ve<int>(323138893u));
                option.CheckedChanged += new EventHandler(actionKind_CheckedChanged);
                group.Controls.Add(option);

                option = new CheckBoxControl();
                option.Name = Module.va<string>(3317457452u);
                option.Text = Module.ut<string>(3236179032u);
                option.Checked = kind == ActionItem.ActionKind.Previous;
                option.Font = font;
                option.Location = new Point(Module.va<int>(3828933204u), Module.uk<int>(1202363711u));
                option.Size = new Size(Module.ut<int>(139521476u), Module.ve<int>(323138893u));
                option.CheckedChanged += new EventHandler(actionKind_CheckedChanged);
                group.Controls.Add(option);
            }

            // The duration row, suffix and buttons are placed from group.Height, so they sit at
            // the bottom of the group whatever height the type chose.
            label = new TextLabel();
            label.Text = Module.ve<string>(46243739u);
            label.Font = font;
            label.Location = new Point(Module.ut<int>(3639990422u), group.Height - Module.va<int>(804226872u));
            label.Size = new Size(Module.um<int>(2591474551u), Module.ve<int>(4148648365u));
            group.Controls.Add(label);

            // Duration is shown through Formatter.FormatForce and read back through ParseForce in
            // duration_Validated. ValidateDouble on Validating guards the parse.
            input = new InputBox();
            input.Text = Formatter.FormatForce(item.Duration, 0, false);
            input.Font = font;
            input.Location = new Point(Module.uk<int>(4183332017u), group.Height - Module.ve<int>(3726466242u));
            input.Size = new Size(Module.ve<int>(3571196361u), Module.ut<int>(1554475636u));
            input.Filter = (InputBox.InputFilter)Module.va<int>(1866547233u);
            input.Validating += new CancelEventHandler(InputValidators.ValidateDouble);
            input.Validated += new EventHandler(duration_Validated);
            group.Controls.Add(input);

            label = new TextLabel();
            label.Text = Formatter.ForceSuffix();
            label.Font = font;
            label.Location = new Point(Module.ut<int>(802684198u), group.Height - Module.uk<int>(1561235936u));
            label.Size = new Size(Module.ve<int>(3571196361u), Module.ut<int>(1554475636u));
            group.Controls.Add(label);

            button = new ActionButton();
            button.Text = Module.uk<string>(386045067u);
            button.Font = font;
            button.Location = new Point(group.Width - Module.va<int>(2584248097u), group.Height - Module.va<int>(948429532u));
            button.Size = new Size(Module.va<int>(584220272u), Module.um<int>(598241683u));
            button.Anchor = (AnchorStyles)Module.va<int>(2054968858u);
            // Move up is enabled from the second item on, and move down for every item before the
            // last. With three items, item 1 cannot move up and item 3 cannot move down.
            button.Enabled = number > 1;
            button.Click += new EventHandler(moveUp_Click);
            group.Controls.Add(button);

            button = new ActionButton();
            button.Text = Module.ut<string>(3695397069u);
            button.Font = font;
            button.Location = new Point(group.Width - Module.um<int>(3034540274u), group.Height - Module.ut<int>(2693186583u));
            button.Size = new Size(Module.uk<int>(2913464808u), Module.um<int>(598241683u));
            button.Anchor = (AnchorStyles)Module.va<int>(2054968858u);
            button.Enabled = number < selectedPage.Items.Count;
            button.Click += new EventHandler(moveDown_Click);
            group.Controls.Add(button);

            button = new ActionButton();
            button.Text = Module.va<string>(3201456546u);
            button.Font = font;
            button.Location = new Point(group.Width - Module.uk<int>(3321029744u), group.Height - Module.um<int>(1785929016u));
            button.Size = new Size(Module.uk<int>(2913464808u), Module.um<int>(598241683u));
            button.Anchor = (AnchorStyles)Module.ve<int>(896276520u);
            button.Click += new EventHandler(removeItem_Click);
            group.Controls.Add(button);

            button = new ActionButton();
            button.Text = Module.ut<string>(1228753232u);
            button.Font = font;
            button.Location = new Point(group.Width - Module.va<int>(118749761u), group.Height - Module.uk<int>(6330276u));
            button.Size = new Size(Module.ve<int>(3245231130u), Module.ut<int>(1459289272u));
            button.Anchor = (AnchorStyles)Module.ve<int>(896276520u);
            button.Click += new EventHandler(sendItem_Click);
            group.Controls.Add(button);

            // Groups are added in item order, so the controls match selectedPage.Items from top to
            // bottom.
            pnlItems.Controls.Add(group);

            number += 1;
            // The next group starts below this one plus a fixed gap, and that gap is also read
            // from Module.um.
            top += group.Height + Module.um<int>(614532357u);
        }

        pnlItems.Visible = true;
    }

    /// <summary>
    /// Copies the Enabled box into the item found through the group's Tag.
    /// </summary>
    private void itemEnabled_Validated(object sender, EventArgs e) {
        OptionCheckBox box = (OptionCheckBox)sender;
        PageItem item = (PageItem)box.Parent.Tag;
        item.Enabled = box.Checked;
    }

    /// <summary>
    /// Cancelling keeps focus in the box and skips fileName_Validated, so the item keeps its
    /// previous file name.
    /// </summary>
    private void fileName_Validating(object sender, CancelEventArgs e) {
        InputBox box = (InputBox)sender;
        e.Cancel = box.Text.IndexOfAny(Path.GetInvalidPathChars()) >= 0;
    }

    private void fileName_Validated(object sender, EventArgs e) {
        InputBox box = (InputBox)sender;
        ChoiceItem choice = (ChoiceItem)box.Parent.Tag;
        choice.FileName = box.Text;
    }

    private void choiceText_Validated(object sender, EventArgs e) {
        InputBox box = (InputBox)sender;
        ChoiceItem choice = (ChoiceItem)box.Parent.Tag;
        choice.Text = box.Text;
    }

    /// <summary>
    /// Only a box being ticked changes the kind. Unticking is ignored, so the item keeps its last
    /// kind.
    /// </summary>
    private void choiceKind_CheckedChanged(object sender, EventArgs e) {
        CheckBoxControl option = (CheckBoxControl)sender;
        if (!option.Checked) {
            return;
        }

        ChoiceItem choice = (ChoiceItem)option.Parent.Tag;
        // Two names are compared, and anything else falls through to Single.
        if (option.Name == Module.ut<string>(344895509u)) {
            choice.Kind = ChoiceItem.ChoiceKind.Multiple;
            return;
        }
        if (option.Name == Module.va<string>(1194922395u)) {
            choice.Kind = ChoiceItem.ChoiceKind.Ordered;
            return;
        }
        choice.Kind = ChoiceItem.ChoiceKind.Single;
    }

    /// <summary>
    /// Ticking a mode box sets the item's Mode from the box name and enables its value box.
    /// Unticking clears and disables that box.
    /// </summary>
    private void inputMode_CheckedChanged(object sender, EventArgs e) {
        CheckBoxControl option = (CheckBoxControl)sender;
        InputItem inputItem = (InputItem)option.Parent.Tag;
        InputBox box = (InputBox)option.Tag;

        if (option.Checked) {
            if (option.Name == Module.ut<string>(503795179u)) {
                inputItem.Mode = InputItem.InputMode.Text;
            } else {
                inputItem.Mode = InputItem.InputMode.Number;
            }
            box.Enabled = true;
            return;
        }

        // Only the box text is cleared. The item's Value keeps its text until one of the value
        // boxes is validated again.
        box.Text = string.Empty;
        box.Enabled = false;
    }

    private void inputValue_Validated(object sender, EventArgs e) {
        InputBox box = (InputBox)sender;
        InputItem inputItem = (InputItem)box.Parent.Tag;
        inputItem.Value = box.Text;
    }

    /// <summary>
    /// Same as inputMode_CheckedChanged, for SelectItem's Single and Multiple modes. The Tag holds
    /// the box to enable or clear.
    /// </summary>
    private void selectMode_CheckedChanged(object sender, EventArgs e) {
        CheckBoxControl option = (CheckBoxControl)sender;
        SelectItem selectItem = (SelectItem)option.Parent.Tag;
        InputBox box = (InputBox)option.Tag;

        if (option.Checked) {
            if (option.Name == Module.ve<string>(2569874978u)) {
                selectItem.Mode = SelectItem.SelectMode.Single;
            } else {
                selectItem.Mode = SelectItem.SelectMode.Multiple;
            }
            box.Enabled = true;
            return;
        }

        box.Text = string.Empty;
        box.Enabled = false;
    }

    /// <summary>
    /// Both mode boxes of a SelectItem write to this one Value field.
    /// </summary>
    private void selectValue_Validated(object sender, EventArgs e) {
        InputBox box = (InputBox)sender;
        SelectItem selectItem = (SelectItem)box.Parent.Tag;
        selectItem.Value = box.Text;
    }

    /// <summary>
    /// Stores the options text exactly as typed. Any splitting is left to SelectItem's consumers.
    /// </summary>
    private void selectOptions_Validated(object sender, EventArgs e) {
        InputBox box = (InputBox)sender;
        SelectItem selectItem = (SelectItem)box.Parent.Tag;
        selectItem.Options = box.Text;
    }

    /// <summary>
    /// Only a box being ticked counts; unticking is ignored. Any name other than the three compared
    /// ends as Previous.
    /// </summary>
    private void actionKind_CheckedChanged(object sender, EventArgs e) {
        CheckBoxControl option = (CheckBoxControl)sender;
        if (!option.Checked) {
            return;
        }

        ActionItem action = (ActionItem)option.Parent.Tag;

        if (option.Name == Module.um<string>(3268777133u)) {
            action.Kind = ActionItem.ActionKind.Show;
            return;
        }
        if (option.Name == Module.uk<string>(517652281u)) {
            action.Kind = ActionItem.ActionKind.Hide;
            return;
        }
        if (option.Name == Module.uk<string>(3831591594u)) {
            action.Kind = ActionItem.ActionKind.Next;
            return;
        }
        action.Kind = ActionItem.ActionKind.Previous;
    }

    /// <summary>
    /// The parsed value is cast to int, so any fractional part is dropped. For example, 2.7 is
    /// stored as 2.
    /// </summary>
    private void duration_Validated(object sender, EventArgs e) {
        InputBox box = (InputBox)sender;
        PageItem item = (PageItem)box.Parent.Tag;
        item.Duration = (int)Formatter.ParseForce(box.Text);
    }

    /// <summary>
    /// Removes the item and reinserts it one position earlier. An item at index 2 moves to index 1.
    /// The button is disabled for the first item, so index 0 is not reached.
    /// </summary>
    private void moveUp_Click(object sender, EventArgs e) {
        ActionButton button = (ActionButton)sender;
        PageItem item = (PageItem)button.Parent.Tag;
        int index = selectedPage.Items.IndexOf(item);
        selectedPage.Items.Remove(item);
        selectedPage.Items.Insert(index - 1, item);
        DisplayItems();
    }

    /// <summary>
    /// After Remove the list is one shorter, so inserting at index + 1 puts the item after its old
    /// follower. For example, moving A in [A,B,C] gives [B,A,C].
    /// </summary>
    private void moveDown_Click(object sender, EventArgs e) {
        ActionButton button = (ActionButton)sender;
        PageItem item = (PageItem)button.Parent.Tag;
        int index = selectedPage.Items.IndexOf(item);
        selectedPage.Items.Remove(item);
        selectedPage.Items.Insert(index + 1, item);
        DisplayItems();
    }

    /// <summary>
    /// Sends a single item from the selected page without changing the page's item list.
    /// </summary>
    private void sendItem_Click(object sender, EventArgs e) {
        ActionButton button = (ActionButton)sender;
        PageItem item = (PageItem)button.Parent.Tag;
        pageStore.SendItem(selectedPage, item);
    }

    /// <summary>
    /// Removes by reference and rebuilds, which renumbers the groups and re-evaluates the move
    /// buttons.
    /// </summary>
    private void removeItem_Click(object sender, EventArgs e) {
        ActionButton button = (ActionButton)sender;
        PageItem item = (PageItem)button.Parent.Tag;
        selectedPage.Items.Remove(item);
        DisplayItems();
    }

    /// <summary>
    /// Theme.IsLoaded decides whether the status reporter runs. Load and the server check box both
    /// call this after changing it.
    /// </summary>
    private void UpdateStatusReporter() {
        if (AppContext.Instance.Storage.Theme.IsLoaded) {
            statusReporter.Start();
            return;
        }
        statusReporter.Stop(false);
    }

    /// <summary>
    /// Fills the server group from Theme. Setting chkServerEnabled fires its CheckedChanged when
    /// the value differs, and that writes the same value back and calls this method again. The
    /// second pass changes nothing, so the chain stops there.
    /// </summary>
    private void DisplayServerSettings() {
        if (AppContext.Instance.Storage.Theme.IsLoaded) {
            chkServerEnabled.Checked = true;
            grpServerOptions.Enabled = true;
        } else {
            chkServerEnabled.Checked = false;
            grpServerOptions.Enabled = false;
        }

        txtServerName.Text = AppContext.Instance.Storage.Theme.Heading;
        // The password box is ticked when Summary holds text. Setting it false first and then
        // filling txtPassword from an empty Summary leaves both empty.
        chkPassword.Checked = !string.IsNullOrEmpty(AppContext.Instance.Storage.Theme.Summary);
        txtPassword.Text = AppContext.Instance.Storage.Theme.Summary;
        txtTemplate.Text = AppContext.Instance.Storage.Theme.Source;
    }

    /// <summary>
    /// Switches to the settings view. The selection is cleared after grpPage is hidden, and
    /// HighlightSelectedPage then sets every page button back to Normal.
    /// </summary>
    private void btnSettings_Click(object sender, EventArgs e) {
        WindowButtonPainter.HideControl(grpPage);
        WindowButtonPainter.RevealControl(grpServer);
        btnSettings.State = ActionButton.ButtonVisualState.Selected;
        selectedPage = null;
        HighlightSelectedPage();
        WindowButtonPainter.HideControl(pnlIntro);
    }

    /// <summary>
    /// Writes the flag to Theme first, so DisplayServerSettings and UpdateStatusReporter both read
    /// the new value.
    /// </summary>
    private void chkServerEnabled_CheckedChanged(object sender, EventArgs e) {
        AppContext.Instance.Storage.Theme.IsLoaded = chkServerEnabled.Checked;
        DisplayServerSettings();
        UpdateStatusReporter();
    }

    private void txtServerName_Validated(object sender, EventArgs e) {
        AppContext.Instance.Storage.Theme.Heading = txtServerName.Text;
    }

    /// <summary>
    /// Unticking clears both the box and Theme.Summary. Ticking stores nothing until txtPassword is
    /// validated.
    /// </summary>
    private void chkPassword_CheckedChanged(object sender, EventArgs e) {
        if (!chkPassword.Checked) {
            txtPassword.Text = string.Empty;
            AppContext.Instance.Storage.Theme.Summary = string.Empty;
        }
    }

    private void txtPassword_Validated(object sender, EventArgs e) {
        AppContext.Instance.Storage.Theme.Summary = txtPassword.Text;
    }

    /// <summary>
    /// Wired to InputTextChanged with validation turned off in the designer, so the template is
    /// stored as it is typed, not on leaving the box.
    /// </summary>
    private void txtTemplate_TextCommitted(object sender, EventArgs e) {
        AppContext.Instance.Storage.Theme.Source = txtTemplate.Text;
    }

    private void btnSaveReport_Click(object sender, EventArgs e) {
        // The path is the data folder string with a Module.uk suffix appended directly. The report
        // is saved there, then opened or its path copied.
        string path = AppFolderHelper.GetDataFolder() + Module.uk<string>(2850563611u);
        statusReporter.SaveToFile(path);
        SupportHelper.OpenLinkOrCopy(this, path);
    }

    /// <summary>
    /// Replaces the box text with the built-in template from AppResources.
    /// </summary>
    private void btnResetTemplate_Click(object sender, EventArgs e) {
        txtTemplate.Text = AppResources.DefaultTemplate;
    }

    /// <summary>
    /// Both overrides are constant. The panel title string comes from Module.um.
    /// </summary>
    public override bool ShowsToolbar {
        get { return true; }
    }

    public override string PanelTitle {
        get { return Module.um<string>(1813647130u); }
    }

    /// <summary>
    /// The activation and key hooks are empty; this page reacts only through its own control
    /// events.
    /// </summary>
    public override void OnActivated() { }

    public override void OnDeactivated() { }

    public override void OnKeyDown(KeyEventArgs e) { }

    /// <summary>
    /// Disposing the container disposes elapsedTimer, which was created with it, before the base
    /// disposes the controls.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds and places the controls with layout suspended and resumes it at the end. pnlIntro,
    /// grpPage and grpServer start hidden, and the four global action buttons start disabled until
    /// DisplayPageList enables them. The cmbItemType entries are added in the order
    /// btnAddItem_Click expects, and the Load handler is attached here.
    /// </summary>
    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        this.pnlPageList = new System.Windows.Forms.Panel();
        this.pnlPages = new System.Windows.Forms.Panel();
        this.elapsedTimer = new System.Windows.Forms.Timer(this.components);
        this.pnlIntro = new ContentPanel();
        this.lnkDataFolder = new ColoredLinkLabel();
        this.lblLiveModeHint = new TextLabel();
        this.lblIntroText4 = new TextLabel();
        this.lblIntroText3 = new TextLabel();
        this.lnkHelp = new ColoredLinkLabel();
        this.lblIntroText2 = new TextLabel();
        this.lblIntroText1 = new TextLabel();
        this.lblIntroTitle = new TextLabel();
        this.btnSync = new ActionButton();
        this.btnSettings = new ActionButton();
        this.btnGlobalAction4 = new ActionButton();
        this.btnGlobalAction3 = new ActionButton();
        this.btnGlobalAction2 = new ActionButton();
        this.btnAddPage = new ActionButton();
        this.btnGlobalAction1 = new ActionButton();
        this.grpPage = new GroupPanel();
        this.chkHighlight = new OptionCheckBox();
        this.btnPageAction3 = new ActionButton();
        this.btnPageAction1 = new ActionButton();
        this.btnPageAction4 = new ActionButton();
        this.btnPageAction2 = new ActionButton();
        this.lblItemType = new TextLabel();
        this.btnDeletePage = new ActionButton();
        this.cmbItemType = new ComboBoxControl();
        this.btnSendPage = new ActionButton();
        this.lblElapsed = new TextLabel();
        this.lblStateTitle = new TextLabel();
        this.lblState = new TextLabel();
        this.lblElapsedTitle = new TextLabel();
        this.btnAddItem = new ActionButton();
        this.chkEnabled = new OptionCheckBox();
        this.txtOrder = new InputBox();
        this.lblOrder = new TextLabel();
        this.txtDescription = new InputBox();
        this.lblDescription = new TextLabel();
        this.lblTitle = new TextLabel();
        this.txtTitle = new InputBox();
        this.pnlItems = new System.Windows.Forms.Panel();
        this.grpServer = new GroupPanel();
        this.chkServerEnabled = new OptionCheckBox();
        this.grpServerOptions = new GroupPanel();
        this.btnResetTemplate = new ActionButton();
        this.btnSaveReport = new ActionButton();
        this.txtTemplate = new InputBox();
        this.lblTemplate = new TextLabel();
        this.txtPassword = new InputBox();
        this.chkPassword = new OptionCheckBox();
        this.txtServerName = new InputBox();
        this.lblServerName = new TextLabel();
        this.hintProvider = new RateLimitedToolTip();
        this.pnlPageList.SuspendLayout();
        this.pnlIntro.SuspendLayout();
        this.grpPage.SuspendLayout();
        this.grpServer.SuspendLayout();
        this.grpServerOptions.SuspendLayout();
        this.SuspendLayout();
        // 
        // pnlPageList
        // 
        this.pnlPageList.AutoScroll = true;
        this.pnlPageList.Controls.Add(this.pnlPages);
        this.pnlPageList.Location = new System.Drawing.Point(8, 8);
        this.pnlPageList.Margin = new System.Windows.Forms.Padding(0);
        this.pnlPageList.Name = Module.um<string>(3806369375u);
        this.pnlPageList.Size = new System.Drawing.Size(Module.va<int>(3381514784u), Module.ve<int>(1664829916u));
        this.pnlPageList.TabIndex = Module.ut<int>(35402828u);
        // 
        // pnlPages
        // 
        this.pnlPages.AutoSize = true;
        this.pnlPages.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.pnlPages.Location = new System.Drawing.Point(4, Module.ut<int>(3507120414u));
        this.pnlPages.Margin = new System.Windows.Forms.Padding(0);
        this.pnlPages.MinimumSize = new System.Drawing.Size(Module.uk<int>(2889705845u), Module.va<int>(1989314581u));
        this.pnlPages.Name = Module.um<string>(3773788027u);
        this.pnlPages.Size = new System.Drawing.Size(Module.ve<int>(3941954955u), Module.ve<int>(3851218283u));
        this.pnlPages.TabIndex = Module.ve<int>(2018830649u);
        this.pnlPages.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPages_Paint);
        // 
        // elapsedTimer
        // 
        this.elapsedTimer.Interval = Module.ut<int>(1658594284u);
        this.elapsedTimer.Tick += new System.EventHandler(this.elapsedTimer_Tick);
        // 
        // pnlIntro
        // 
        this.pnlIntro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pnlIntro.Controls.Add(this.lnkDataFolder);
        this.pnlIntro.Controls.Add(this.lblLiveModeHint);
        this.pnlIntro.Controls.Add(this.lblIntroText4);
        this.pnlIntro.Controls.Add(this.lblIntroText3);
        this.pnlIntro.Controls.Add(this.lnkHelp);
        this.pnlIntro.Controls.Add(this.lblIntroText2);
        this.pnlIntro.Controls.Add(this.lblIntroText1);
        this.pnlIntro.Controls.Add(this.lblIntroTitle);
        this.pnlIntro.Location = new System.Drawing.Point(Module.uk<int>(2064182249u), Module.ut<int>(1579701575u));
        this.pnlIntro.Name = Module.ut<string>(656867858u);
        this.pnlIntro.Size = new System.Drawing.Size(Module.uk<int>(2973311398u), Module.uk<int>(3131856405u));
        this.pnlIntro.TabIndex = Module.um<int>(440594960u);
        this.pnlIntro.Visible = false;
        // 
        // lnkDataFolder
        // 
        this.lnkDataFolder.Font = new System.Drawing.Font(Module.ut<string>(4043555215u), Module.va<float>(2216016838u));
        this.lnkDataFolder.LinkArea = new System.Windows.Forms.LinkArea(0, Module.va<int>(1029911689u));
        this.lnkDataFolder.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
        this.lnkDataFolder.Location = new System.Drawing.Point(Module.uk<int>(845426426u), Module.uk<int>(797562975u));
        this.lnkDataFolder.Name = Module.ve<string>(62168855u);
        this.lnkDataFolder.Size = new System.Drawing.Size(Module.ut<int>(889321873u), Module.um<int>(598241683u));
        this.lnkDataFolder.TabIndex = Module.ve<int>(351007846u);
        this.lnkDataFolder.TabStop = true;
        this.lnkDataFolder.Text = Module.um<string>(3741206679u);
        this.lnkDataFolder.TextAlign = (System.Drawing.ContentAlignment)Module.ve<int>(3738410079u);
        this.lnkDataFolder.UseCompatibleTextRendering = true;
        this.lnkDataFolder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDataFolder_LinkClicked);
        // 
        // lblLiveModeHint
        // 
        this.lblLiveModeHint.Font = new System.Drawing.Font(Module.uk<string>(95754636u), Module.ut<float>(3221944917u));
        this.lblLiveModeHint.Location = new System.Drawing.Point(8, Module.uk<int>(3392444843u));
        this.lblLiveModeHint.Name = Module.ve<string>(3334113997u);
        this.lblLiveModeHint.Size = new System.Drawing.Size(Module.uk<int>(3178337756u), Module.ve<int>(2018830649u));
        this.lblLiveModeHint.TabIndex = Module.ut<int>(3177667092u);
        this.lblLiveModeHint.Text = Module.va<string>(2787350104u);
        this.lblLiveModeHint.TextAlign = (System.Drawing.ContentAlignment)Module.ve<int>(3738410079u);
        // 
        // lblIntroText4
        // 
        this.lblIntroText4.Font = new System.Drawing.Font(Module.uk<string>(95754636u), Module.uk<float>(2099855246u));
        this.lblIntroText4.Location = new System.Drawing.Point(Module.ut<int>(3154742723u), Module.ve<int>(3007020586u));
        this.lblIntroText4.Name = Module.va<string>(2673454863u);
        this.lblIntroText4.Size = new System.Drawing.Size(Module.um<int>(3546189267u), Module.ut<int>(1990769304u));
        this.lblIntroText4.TabIndex = Module.uk<int>(4157223484u);
        this.lblIntroText4.Text = Module.uk<string>(673156668u);
        this.lblIntroText4.TextAlign = (System.Drawing.ContentAlignment)Module.uk<int>(3499394729u);
        // 
        // lblIntroText3
        // 
        this.lblIntroText3.Font = new System.Drawing.Font(Module.uk<string>(95754636u), Module.uk<float>(2099855246u), System.Drawing.FontStyle.Bold);
        this.lblIntroText3.Location = new System.Drawing.Point(Module.ut<int>(3154742723u), Module.uk<int>(3403944247u));
        this.lblIntroText3.Name = Module.ve<string>(3350039113u);
        this.lblIntroText3.Size = new System.Drawing.Size(Module.um<int>(3546189267u), Module.va<int>(2512655487u));
        this.lblIntroText3.TabIndex = Module.um<int>(2097494314u);
        this.lblIntroText3.Text = Module.va<string>(3205667876u);
        this.lblIntroText3.TextAlign = (System.Drawing.ContentAlignment)Module.va<int>(156012953u);
        // 
        // lnkHelp
        // 
        this.lnkHelp.Font = new System.Drawing.Font(Module.ve<string>(3347540878u), Module.um<float>(4201698162u));
        this.lnkHelp.LinkArea = new System.Windows.Forms.LinkArea(0, Module.uk<int>(3236180301u));
        this.lnkHelp.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
        this.lnkHelp.Location = new System.Drawing.Point(Module.uk<int>(2889705845u), Module.va<int>(3970580752u));
        this.lnkHelp.Name = Module.um<string>(5382316u);
        this.lnkHelp.Size = new System.Drawing.Size(Module.uk<int>(2064182249u), Module.um<int>(598241683u));
        this.lnkHelp.TabIndex = Module.um<int>(4274673990u);
        this.lnkHelp.TabStop = true;
        this.lnkHelp.Text = Module.ve<string>(2478305561u);
        this.lnkHelp.TextAlign = (System.Drawing.ContentAlignment)Module.um<int>(614532357u);
        this.lnkHelp.UseCompatibleTextRendering = true;
        this.lnkHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkHelp_LinkClicked);
        // 
        // lblIntroText2
        // 
        this.lblIntroText2.Font = new System.Drawing.Font(Module.ut<string>(4043555215u), Module.um<float>(4201698162u));
        this.lblIntroText2.Location = new System.Drawing.Point(Module.ut<int>(3154742723u), Module.ve<int>(590217684u));
        this.lblIntroText2.Name = Module.ut<string>(3654991727u);
        this.lblIntroText2.Size = new System.Drawing.Size(Module.um<int>(3882165945u), Module.ve<int>(2018830649u));
        this.lblIntroText2.TabIndex = Module.va<int>(804226872u);
        this.lblIntroText2.Text = Module.uk<string>(3688001241u);
        this.lblIntroText2.TextAlign = (System.Drawing.ContentAlignment)Module.ve<int>(3738410079u);
        // 
        // lblIntroText1
        // 
        this.lblIntroText1.Font = new System.Drawing.Font(Module.ut<string>(4043555215u), Module.ut<float>(3221944917u));
        this.lblIntroText1.Location = new System.Drawing.Point(Module.ve<int>(3758316474u), Module.va<int>(804226872u));
        this.lblIntroText1.Name = Module.uk<string>(2156647229u);
        this.lblIntroText1.Size = new System.Drawing.Size(Module.ut<int>(2047851896u), Module.ut<int>(1141489932u));
        this.lblIntroText1.TabIndex = Module.um<int>(440594960u);
        this.lblIntroText1.Text = Module.va<string>(505233954u);
        this.lblIntroText1.TextAlign = (System.Drawing.ContentAlignment)Module.ve<int>(3738410079u);
        // 
        // lblIntroTitle
        // 
        this.lblIntroTitle.Font = new System.Drawing.Font(Module.um<string>(1911083600u), Module.va<float>(2216016838u), System.Drawing.FontStyle.Bold);
        this.lblIntroTitle.Location = new System.Drawing.Point(8, Module.ut<int>(3154742723u));
        this.lblIntroTitle.Name = Module.um<string>(510393210u);
        this.lblIntroTitle.Size = new System.Drawing.Size(Module.va<int>(3053740607u), Module.ve<int>(2018830649u));
        this.lblIntroTitle.TabIndex = Module.uk<int>(1824657679u);
        this.lblIntroTitle.Text = Module.ve<string>(611585357u);
        this.lblIntroTitle.TextAlign = (System.Drawing.ContentAlignment)Module.uk<int>(3499394729u);
        // 
        // btnSync
        // 
        this.btnSync.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnSync.Font = new System.Drawing.Font(Module.ut<string>(4043555215u), Module.uk<float>(4242211137u));
        this.btnSync.Location = new System.Drawing.Point(Module.ve<int>(1245479126u), Module.ut<int>(191964395u));
        this.btnSync.Margin = new System.Windows.Forms.Padding(Module.uk<int>(2649973960u));
        this.btnSync.MaxFontSize = 6;
        this.btnSync.Name = Module.ve<string>(1459431235u);
        this.btnSync.Size = new System.Drawing.Size(Module.ve<int>(3941954955u), Module.ve<int>(2166137972u));
        this.btnSync.FontScaleFactor = Module.va<float>(4187393462u);
        this.btnSync.TabIndex = 1;
        this.btnSync.Text = Module.um<string>(3967744246u);
        this.btnSync.UseVisualStyleBackColor = false;
        this.btnSync.Click += new System.EventHandler(this.btnSync_Click);
        // 
        // btnSettings
        // 
        this.btnSettings.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.btnSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnSettings.Font = new System.Drawing.Font(Module.uk<string>(95754636u), Module.um<float>(566681581u));
        this.btnSettings.Location = new System.Drawing.Point(Module.ve<int>(1245479126u), Module.ut<int>(3243261840u));
        this.btnSettings.Margin = new System.Windows.Forms.Padding(Module.uk<int>(2649973960u));
        this.btnSettings.MaxFontSize = Module.va<int>(120855426u);
        this.btnSettings.Name = Module.um<string>(4016616268u);
        this.btnSettings.Size = new System.Drawing.Size(Module.uk<int>(2889705845u), Module.ut<int>(468591203u));
        this.btnSettings.FontScaleFactor = Module.uk<float>(963461086u);
        this.btnSettings.TabIndex = Module.va<int>(120855426u);
        this.btnSettings.Text = Module.ve<string>(1447487398u);
        this.btnSettings.UseVisualStyleBackColor = false;
        this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
        // 
        // btnGlobalAction4
        // 
        this.btnGlobalAction4.Enabled = false;
        this.btnGlobalAction4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnGlobalAction4.Font = new System.Drawing.Font(Module.uk<string>(95754636u), Module.va<float>(1229500417u));
        this.btnGlobalAction4.Location = new System.Drawing.Point(Module.ve<int>(1245479126u), Module.um<int>(205733638u));
        this.btnGlobalAction4.Margin = new System.Windows.Forms.Padding(Module.ve<int>(3758316474u));
        this.btnGlobalAction4.MaxFontSize = Module.ve<int>(3670728336u);
        this.btnGlobalAction4.Name = Module.um<string>(1681789869u);
        this.btnGlobalAction4.Size = new System.Drawing.Size(Module.ut<int>(2941445626u), Module.uk<int>(3284043752u));
        this.btnGlobalAction4.FontScaleFactor = Module.uk<float>(963461086u);
        this.btnGlobalAction4.TabIndex = Module.ut<int>(269286191u);
        this.btnGlobalAction4.Text = Module.um<string>(1649208521u);
        this.btnGlobalAction4.UseVisualStyleBackColor = false;
        this.btnGlobalAction4.Click += new System.EventHandler(this.btnGlobalAction4_Click);
        // 
        // btnGlobalAction3
        // 
        this.btnGlobalAction3.Enabled = false;
        this.btnGlobalAction3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnGlobalAction3.Font = new System.Drawing.Font(Module.va<string>(1452760180u), Module.uk<float>(4242211137u));
        this.btnGlobalAction3.Location = new System.Drawing.Point(Module.uk<int>(4029347940u), Module.va<int>(1995820907u));
        this.btnGlobalAction3.Margin = new System.Windows.Forms.Padding(Module.ve<int>(3758316474u));
        this.btnGlobalAction3.MaxFontSize = 6;
        this.btnGlobalAction3.Name = Module.va<string>(2647548105u);
        this.btnGlobalAction3.Size = new System.Drawing.Size(Module.va<int>(3494132469u), Module.ve<int>(1206816282u));
        this.btnGlobalAction3.FontScaleFactor = Module.um<float>(2258358562u);
        this.btnGlobalAction3.TabIndex = 4;
        this.btnGlobalAction3.Text = Module.um<string>(3870000202u);
        this.btnGlobalAction3.UseVisualStyleBackColor = false;
        this.btnGlobalAction3.Click += new System.EventHandler(this.btnGlobalAction3_Click);
        // 
        // btnGlobalAction2
        // 
        this.btnGlobalAction2.Enabled = false;
        this.btnGlobalAction2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnGlobalAction2.Font = new System.Drawing.Font(Module.uk<string>(95754636u), Module.ut<float>(1984558718u));
        this.btnGlobalAction2.Location = new System.Drawing.Point(Module.ve<int>(1245479126u), Module.va<int>(2585714984u));
        this.btnGlobalAction2.Margin = new System.Windows.Forms.Padding(Module.um<int>(2819033364u));
        this.btnGlobalAction2.MaxFontSize = 6;
        this.btnGlobalAction2.Name = Module.va<string>(1164804307u);
        this.btnGlobalAction2.Size = new System.Drawing.Size(Module.ve<int>(3941954955u), Module.ut<int>(468591203u));
        this.btnGlobalAction2.FontScaleFactor = Module.um<float>(2258358562u);
        this.btnGlobalAction2.TabIndex = Module.ve<int>(343045288u);
        this.btnGlobalAction2.Text = Module.ut<string>(640154075u);
        this.btnGlobalAction2.UseVisualStyleBackColor = false;
        this.btnGlobalAction2.Click += new System.EventHandler(this.btnGlobalAction2_Click);
        // 
        // btnAddPage
        // 
        this.btnAddPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnAddPage.Font = new System.Drawing.Font(Module.ve<string>(3347540878u), Module.uk<float>(4242211137u));
        this.btnAddPage.Location = new System.Drawing.Point(Module.um<int>(3040618488u), Module.uk<int>(3499394729u));
        this.btnAddPage.Margin = new System.Windows.Forms.Padding(8);
        this.btnAddPage.MaxFontSize = Module.va<int>(120855426u);
        this.btnAddPage.Name = Module.va<string>(2229230333u);
        this.btnAddPage.Size = new System.Drawing.Size(Module.um<int>(3882165945u), Module.uk<int>(3284043752u));
        this.btnAddPage.FontScaleFactor = Module.ve<float>(3567548180u);
        this.btnAddPage.TabIndex = 0;
        this.btnAddPage.Text = Module.ut<string>(680559417u);
        this.btnAddPage.UseVisualStyleBackColor = false;
        this.btnAddPage.Click += new System.EventHandler(this.btnAddPage_Click);
        // 
        // btnGlobalAction1
        // 
        this.btnGlobalAction1.Enabled = false;
        this.btnGlobalAction1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnGlobalAction1.Font = new System.Drawing.Font(Module.va<string>(1452760180u), Module.uk<float>(4242211137u));
        this.btnGlobalAction1.Location = new System.Drawing.Point(Module.um<int>(3040618488u), Module.um<int>(450093748u));
        this.btnGlobalAction1.Margin = new System.Windows.Forms.Padding(Module.uk<int>(2649973960u));
        this.btnGlobalAction1.MaxFontSize = Module.ve<int>(3670728336u);
        this.btnGlobalAction1.Name = Module.ve<string>(655379426u);
        this.btnGlobalAction1.Size = new System.Drawing.Size(Module.va<int>(3494132469u), Module.va<int>(2589287536u));
        this.btnGlobalAction1.FontScaleFactor = Module.ut<float>(2999331941u);
        this.btnGlobalAction1.TabIndex = 2;
        this.btnGlobalAction1.Text = Module.va<string>(479327196u);
        this.btnGlobalAction1.UseVisualStyleBackColor = false;
        this.btnGlobalAction1.Click += new System.EventHandler(this.btnGlobalAction1_Click);
        // 
        // grpPage
        // 
        this.grpPage.Anchor = (System.Windows.Forms.AnchorStyles)Module.ve<int>(2962227223u);
        this.grpPage.Controls.Add(this.chkHighlight);
        this.grpPage.Controls.Add(this.btnPageAction3);
        this.grpPage.Controls.Add(this.btnPageAction1);
        this.grpPage.Controls.Add(this.btnPageAction4);
        this.grpPage.Controls.Add(this.btnPageAction2);
        this.grpPage.Controls.Add(this.lblItemType);
        this.grpPage.Controls.Add(this.btnDeletePage);
        this.grpPage.Controls.Add(this.cmbItemType);
        this.grpPage.Controls.Add(this.btnSendPage);
        this.grpPage.Controls.Add(this.lblElapsed);
        this.grpPage.Controls.Add(this.lblStateTitle);
        this.grpPage.Controls.Add(this.lblState);
        this.grpPage.Controls.Add(this.lblElapsedTitle);
        this.grpPage.Controls.Add(this.btnAddItem);
        this.grpPage.Controls.Add(this.chkEnabled);
        this.grpPage.Controls.Add(this.txtOrder);
        this.grpPage.Controls.Add(this.lblOrder);
        this.grpPage.Controls.Add(this.txtDescription);
        this.grpPage.Controls.Add(this.lblDescription);
        this.grpPage.Controls.Add(this.lblTitle);
        this.grpPage.Controls.Add(this.txtTitle);
        this.grpPage.Controls.Add(this.pnlItems);
        this.grpPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.grpPage.Location = new System.Drawing.Point(Module.ut<int>(3669125377u), Module.uk<int>(2649973960u));
        this.grpPage.LinkUrl = Module.um<string>(177787844u);
        this.grpPage.Name = Module.va<string>(3823763707u);
        this.grpPage.Size = new System.Drawing.Size(Module.um<int>(1308547027u), Module.uk<int>(915459425u));
        this.grpPage.TabIndex = Module.um<int>(1401744726u);
        this.grpPage.TabStop = false;
        this.grpPage.Text = Module.ut<string>(1584619811u);
        this.grpPage.Visible = false;
        // 
        // chkHighlight
        // 
        this.chkHighlight.Location = new System.Drawing.Point(Module.um<int>(936617689u), Module.ve<int>(64522307u));
        this.chkHighlight.Name = Module.ut<string>(4051263648u);
        this.chkHighlight.Size = new System.Drawing.Size(Module.um<int>(3882165945u), Module.uk<int>(580346163u));
        this.chkHighlight.TabIndex = Module.ve<int>(418856138u);
        this.chkHighlight.Text = Module.ut<string>(527486738u);
        this.hintProvider.SetToolTip(this.chkHighlight, Module.va<string>(1011540209u));
        this.chkHighlight.UseVisualStyleBackColor = false;
        this.chkHighlight.CheckedChanged += new System.EventHandler(this.chkHighlight_CheckedChanged);
        // 
        // btnPageAction3
        // 
        this.btnPageAction3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.btnPageAction3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnPageAction3.Location = new System.Drawing.Point(Module.ut<int>(232369737u), Module.ve<int>(3245231130u));
        this.btnPageAction3.MaxFontSize = Module.ve<int>(3670728336u);
        this.btnPageAction3.Name = Module.ut<string>(4184133656u);
        this.btnPageAction3.Size = new System.Drawing.Size(Module.um<int>(3506969820u), Module.ut<int>(1459289272u));
        this.btnPageAction3.FontScaleFactor = Module.uk<float>(1417714688u);
        this.btnPageAction3.TabIndex = Module.um<int>(2563642597u);
        this.btnPageAction3.Text = Module.um<string>(999113430u);
        this.btnPageAction3.UseVisualStyleBackColor = true;
        this.btnPageAction3.Click += new System.EventHandler(this.btnPageAction3_Click);
        // 
        // btnPageAction1
        // 
        this.btnPageAction1.Anchor = (System.Windows.Forms.AnchorStyles)Module.um<int>(3806993838u);
        this.btnPageAction1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnPageAction1.Location = new System.Drawing.Point(Module.va<int>(3156019298u), Module.um<int>(2672927921u));
        this.btnPageAction1.MaxFontSize = Module.um<int>(1401744726u);
        this.btnPageAction1.Name = Module.uk<string>(972596933u);
        this.btnPageAction1.Size = new System.Drawing.Size(Module.uk<int>(1047135744u), Module.um<int>(598241683u));
        this.btnPageAction1.FontScaleFactor = Module.va<float>(1752651992u);
        this.btnPageAction1.TabIndex = Module.ut<int>(3287612731u);
        this.btnPageAction1.Text = Module.ut<string>(989042878u);
        this.btnPageAction1.UseVisualStyleBackColor = true;
        this.btnPageAction1.Click += new System.EventHandler(this.btnPageAction1_Click);
        // 
        // btnPageAction4
        // 
        this.btnPageAction4.Anchor = (System.Windows.Forms.AnchorStyles)Module.ve<int>(896276520u);
        this.btnPageAction4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnPageAction4.Location = new System.Drawing.Point(Module.um<int>(1350165802u), Module.va<int>(584220272u));
        this.btnPageAction4.MaxFontSize = 6;
        this.btnPageAction4.Name = Module.uk<string>(506014667u);
        this.btnPageAction4.Size = new System.Drawing.Size(Module.va<int>(4042552024u), Module.uk<int>(1202363711u));
        this.btnPageAction4.FontScaleFactor = Module.um<float>(2884196060u);
        this.btnPageAction4.TabIndex = Module.va<int>(2150551892u);
        this.btnPageAction4.Text = Module.va<string>(3317457452u);
        this.btnPageAction4.UseVisualStyleBackColor = true;
        this.btnPageAction4.Click += new System.EventHandler(this.btnPageAction4_Click);
        // 
        // btnPageAction2
        // 
        this.btnPageAction2.Anchor = (System.Windows.Forms.AnchorStyles)Module.um<int>(3806993838u);
        this.btnPageAction2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnPageAction2.Location = new System.Drawing.Point(Module.ut<int>(1602662477u), Module.ve<int>(64522307u));
        this.btnPageAction2.MaxFontSize = Module.um<int>(1401744726u);
        this.btnPageAction2.Name = Module.uk<string>(1056340696u);
        this.btnPageAction2.Size = new System.Drawing.Size(Module.va<int>(4042552024u), Module.um<int>(598241683u));
        this.btnPageAction2.FontScaleFactor = Module.va<float>(1752651992u);
        this.btnPageAction2.TabIndex = Module.va<int>(517288439u);
        this.btnPageAction2.Text = Module.ut<string>(2464988646u);
        this.btnPageAction2.UseVisualStyleBackColor = true;
        this.btnPageAction2.Click += new System.EventHandler(this.btnPageAction2_Click);
        // 
        // lblItemType
        // 
        this.lblItemType.Location = new System.Drawing.Point(Module.va<int>(156012953u), Module.uk<int>(1047135744u));
        this.lblItemType.Name = Module.ut<string>(1809954485u);
        this.lblItemType.Size = new System.Drawing.Size(Module.uk<int>(450535679u), Module.va<int>(1477708771u));
        this.lblItemType.TabIndex = Module.ve<int>(1206816282u);
        this.lblItemType.Text = Module.um<string>(802093473u);
        this.lblItemType.TextAlign = (System.Drawing.ContentAlignment)Module.uk<int>(3499394729u);
        // 
        // btnDeletePage
        // 
        this.btnDeletePage.Anchor = (System.Windows.Forms.AnchorStyles)Module.um<int>(3806993838u);
        this.btnDeletePage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnDeletePage.Location = new System.Drawing.Point(Module.va<int>(3097510125u), Module.uk<int>(2913464808u));
        this.btnDeletePage.MaxFontSize = 6;
        this.btnDeletePage.Name = Module.va<string>(3714079796u);
        this.btnDeletePage.Size = new System.Drawing.Size(Module.ve<int>(3213380898u), Module.um<int>(598241683u));
        this.btnDeletePage.FontScaleFactor = Module.uk<float>(1417714688u);
        this.btnDeletePage.TabIndex = Module.ut<int>(269286191u);
        this.btnDeletePage.Text = Module.um<string>(1659420981u);
        this.btnDeletePage.UseVisualStyleBackColor = true;
        this.btnDeletePage.Click += new System.EventHandler(this.btnDeletePage_Click);
        // 
        // cmbItemType
        // 
        this.cmbItemType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbItemType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.cmbItemType.FormattingEnabled = true;
        this.cmbItemType.Items.AddRange(new object[] {
            Module.ve<string>(2665425674u),
            Module.um<string>(2155751284u),
            Module.va<string>(2754298242u),
            Module.ut<string>(2964612025u)});
        this.cmbItemType.Location = new System.Drawing.Point(Module.va<int>(156012953u), Module.va<int>(3494132469u));
        this.cmbItemType.Name = Module.va<string>(4246292809u);
        this.cmbItemType.Size = new System.Drawing.Size(Module.va<int>(2725706314u), Module.va<int>(1220438979u));
        this.cmbItemType.TabIndex = Module.ve<int>(3670728336u);
        // 
        // btnSendPage
        // 
        this.btnSendPage.Anchor = (System.Windows.Forms.AnchorStyles)Module.va<int>(2054968858u);
        this.btnSendPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnSendPage.Location = new System.Drawing.Point(Module.uk<int>(2518366746u), Module.ve<int>(3213380898u));
        this.btnSendPage.MaxFontSize = Module.um<int>(1401744726u);
        this.btnSendPage.Name = Module.ve<string>(2239595370u);
        this.btnSendPage.Size = new System.Drawing.Size(Module.ut<int>(191964395u), Module.uk<int>(6330276u));
        this.btnSendPage.FontScaleFactor = Module.ut<float>(335721195u);
        this.btnSendPage.TabIndex = 4;
        this.btnSendPage.Text = Module.ve<string>(3951212242u);
        this.btnSendPage.UseVisualStyleBackColor = true;
        this.btnSendPage.Click += new System.EventHandler(this.btnSendPage_Click);
        // 
        // lblElapsed
        // 
        this.lblElapsed.Location = new System.Drawing.Point(Module.ve<int>(3707059494u), Module.va<int>(948429532u));
        this.lblElapsed.Name = Module.um<string>(2697071674u);
        this.lblElapsed.Size = new System.Drawing.Size(Module.uk<int>(2518366746u), Module.uk<int>(580346163u));
        this.lblElapsed.TabIndex = Module.va<int>(2988654323u);
        this.lblElapsed.TextAlign = (System.Drawing.ContentAlignment)Module.ve<int>(3738410079u);
        // 
        // lblStateTitle
        // 
        this.lblStateTitle.Location = new System.Drawing.Point(Module.ve<int>(3130440235u), Module.ut<int>(2693186583u));
        this.lblStateTitle.Name = Module.ut<string>(3877988298u);
        this.lblStateTitle.Size = new System.Drawing.Size(Module.ut<int>(765804277u), Module.uk<int>(580346163u));
        this.lblStateTitle.TabIndex = Module.ve<int>(781319076u);
        this.lblStateTitle.Text = Module.um<string>(3593058744u);
        this.lblStateTitle.TextAlign = (System.Drawing.ContentAlignment)Module.um<int>(614532357u);
        // 
        // lblState
        // 
        this.lblState.Font = new System.Drawing.Font(Module.va<string>(1452760180u), Module.um<float>(951376494u), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.lblState.Location = new System.Drawing.Point(Module.va<int>(1930545292u), Module.um<int>(695985727u));
        this.lblState.Name = Module.um<string>(1290813693u);
        this.lblState.Size = new System.Drawing.Size(Module.uk<int>(2518366746u), Module.ut<int>(1554475636u));
        this.lblState.TabIndex = Module.um<int>(4128057924u);
        this.lblState.TextAlign = (System.Drawing.ContentAlignment)Module.uk<int>(3499394729u);
        // 
        // lblElapsedTitle
        // 
        this.lblElapsedTitle.Location = new System.Drawing.Point(Module.va<int>(3859619285u), Module.ut<int>(4211875796u));
        this.lblElapsedTitle.Name = Module.ut<string>(2248969851u);
        this.lblElapsedTitle.Size = new System.Drawing.Size(Module.ve<int>(315342884u), Module.ve<int>(4148648365u));
        this.lblElapsedTitle.TabIndex = Module.ut<int>(1352832521u);
        this.lblElapsedTitle.Text = Module.um<string>(1339685715u);
        this.lblElapsedTitle.TextAlign = (System.Drawing.ContentAlignment)Module.va<int>(156012953u);
        // 
        // btnAddItem
        // 
        this.btnAddItem.Anchor = (System.Windows.Forms.AnchorStyles)Module.ut<int>(480245185u);
        this.btnAddItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnAddItem.Image = AppResources.AddIcon;
        this.btnAddItem.Location = new System.Drawing.Point(Module.ve<int>(3722984610u), Module.um<int>(3506969820u));
        this.btnAddItem.MaxFontSize = Module.va<int>(120855426u);
        this.btnAddItem.Name = Module.va<string>(1090277923u);
        this.btnAddItem.Size = new System.Drawing.Size(Module.uk<int>(1082877846u), Module.ve<int>(323138893u));
        this.btnAddItem.FontScaleFactor = Module.ve<float>(1174966050u);
        this.btnAddItem.TabIndex = Module.uk<int>(2338896081u);
        this.btnAddItem.UseVisualStyleBackColor = true;
        this.btnAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
        // 
        // chkEnabled
        // 
        this.chkEnabled.Location = new System.Drawing.Point(Module.uk<int>(2518366746u), Module.ve<int>(72651414u));
        this.chkEnabled.Name = Module.ut<string>(1258271782u);
        this.chkEnabled.Size = new System.Drawing.Size(Module.um<int>(3506969820u), Module.ve<int>(4148648365u));
        this.chkEnabled.TabIndex = 3;
        this.chkEnabled.Text = Module.ut<string>(3097482033u);
        this.hintProvider.SetToolTip(this.chkEnabled, Module.um<string>(2072766045u));
        this.chkEnabled.UseVisualStyleBackColor = false;
        this.chkEnabled.CheckedChanged += new System.EventHandler(this.chkEnabled_CheckedChanged);
        // 
        // txtOrder
        // 
        this.txtOrder.Filter = InputBox.InputFilter.Integer;
        this.txtOrder.Location = new System.Drawing.Point(Module.ve<int>(3440147252u), Module.va<int>(1220438979u));
        this.txtOrder.MaxChars = Module.uk<int>(1118619948u);
        this.txtOrder.Name = Module.ut<string>(3372537928u);
        this.txtOrder.Padding = new System.Windows.Forms.Padding(1);
        this.txtOrder.MaskChar = '\0';
        this.txtOrder.Size = new System.Drawing.Size(Module.ve<int>(72651414u), Module.um<int>(310780191u));
        this.txtOrder.TabIndex = 2;
        this.txtOrder.Validated += new System.EventHandler(this.txtOrder_Validated);
        // 
        // lblOrder
        // 
        this.lblOrder.Location = new System.Drawing.Point(Module.ve<int>(2926395712u), Module.um<int>(695985727u));
        this.lblOrder.Name = Module.va<string>(3788606180u);
        this.lblOrder.Size = new System.Drawing.Size(Module.uk<int>(1561235936u), Module.um<int>(310780191u));
        this.lblOrder.TabIndex = Module.va<int>(1599387894u);
        this.lblOrder.Text = Module.um<string>(1095325605u);
        this.lblOrder.TextAlign = (System.Drawing.ContentAlignment)Module.uk<int>(3499394729u);
        // 
        // txtDescription
        // 
        this.txtDescription.Location = new System.Drawing.Point(Module.ve<int>(2584671914u), Module.ve<int>(72651414u));
        this.txtDescription.Name = Module.ve<string>(3998987590u);
        this.txtDescription.Padding = new System.Windows.Forms.Padding(1);
        this.txtDescription.MaskChar = '\0';
        this.txtDescription.Size = new System.Drawing.Size(Module.um<int>(3882165945u), Module.uk<int>(580346163u));
        this.txtDescription.TabIndex = 1;
        this.txtDescription.Validated += new System.EventHandler(this.txtDescription_Validated);
        // 
        // lblDescription
        // 
        this.lblDescription.Location = new System.Drawing.Point(Module.ut<int>(3639990422u), Module.uk<int>(6330276u));
        this.lblDescription.Name = Module.ve<string>(408540128u);
        this.lblDescription.Size = new System.Drawing.Size(Module.ve<int>(590217684u), Module.va<int>(1477708771u));
        this.lblDescription.TabIndex = Module.um<int>(2840584055u);
        this.lblDescription.Text = Module.va<string>(3668393944u);
        this.lblDescription.TextAlign = (System.Drawing.ContentAlignment)Module.uk<int>(3499394729u);
        // 
        // lblTitle
        // 
        this.lblTitle.Location = new System.Drawing.Point(Module.ve<int>(3738410079u), Module.uk<int>(580346163u));
        this.lblTitle.Name = Module.uk<string>(2659455332u);
        this.lblTitle.Size = new System.Drawing.Size(Module.uk<int>(3786782750u), Module.ut<int>(1554475636u));
        this.lblTitle.TabIndex = Module.ve<int>(988012486u);
        this.lblTitle.Text = Module.ve<string>(1252404727u);
        this.lblTitle.TextAlign = (System.Drawing.ContentAlignment)Module.va<int>(156012953u);
        // 
        // txtTitle
        // 
        this.txtTitle.Anchor = (System.Windows.Forms.AnchorStyles)Module.ut<int>(1831869634u);
        this.txtTitle.Location = new System.Drawing.Point(Module.um<int>(4162681764u), Module.va<int>(1220438979u));
        this.txtTitle.MaxChars = Module.ut<int>(245978227u);
        this.txtTitle.Name = Module.uk<string>(1295588846u);
        this.txtTitle.Padding = new System.Windows.Forms.Padding(1);
        this.txtTitle.MaskChar = '\0';
        this.txtTitle.Size = new System.Drawing.Size(Module.ut<int>(2941445626u), Module.ve<int>(4148648365u));
        this.txtTitle.TabIndex = 0;
        this.txtTitle.Validated += new System.EventHandler(this.txtTitle_Validated);
        // 
        // pnlItems
        // 
        this.pnlItems.Anchor = (System.Windows.Forms.AnchorStyles)Module.um<int>(207265507u);
        this.pnlItems.Location = new System.Drawing.Point(Module.ve<int>(2962227223u), Module.ut<int>(3669125377u));
        this.pnlItems.Name = Module.va<string>(1425646651u);
        this.pnlItems.Size = new System.Drawing.Size(Module.ve<int>(170700345u), Module.ve<int>(3653653274u));
        this.pnlItems.TabIndex = Module.ut<int>(2617435700u);
        // 
        // grpServer
        // 
        this.grpServer.Anchor = (System.Windows.Forms.AnchorStyles)Module.uk<int>(2338896081u);
        this.grpServer.Controls.Add(this.chkServerEnabled);
        this.grpServer.Controls.Add(this.grpServerOptions);
        this.grpServer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.grpServer.Location = new System.Drawing.Point(Module.um<int>(3410247022u), Module.um<int>(2819033364u));
        this.grpServer.LinkUrl = Module.um<string>(3891550893u);
        this.grpServer.Name = Module.uk<string>(2910686621u);
        this.grpServer.Size = new System.Drawing.Size(Module.ve<int>(425502201u), Module.ve<int>(1195205543u));
        this.grpServer.TabIndex = Module.uk<int>(2338896081u);
        this.grpServer.TabStop = false;
        this.grpServer.Text = Module.ut<string>(4149555305u);
        this.grpServer.Visible = false;
        // 
        // chkServerEnabled
        // 
        this.chkServerEnabled.AutoSize = true;
        this.chkServerEnabled.Location = new System.Drawing.Point(Module.va<int>(156012953u), Module.uk<int>(1501458451u));
        this.chkServerEnabled.Name = Module.ut<string>(1330533777u);
        this.chkServerEnabled.Size = new System.Drawing.Size(Module.ve<int>(2926395712u), Module.ve<int>(2002905533u));
        this.chkServerEnabled.TabIndex = 0;
        this.chkServerEnabled.Text = Module.va<string>(1158487312u);
        this.chkServerEnabled.UseVisualStyleBackColor = true;
        this.chkServerEnabled.CheckedChanged += new System.EventHandler(this.chkServerEnabled_CheckedChanged);
        // 
        // grpServerOptions
        // 
        this.grpServerOptions.Anchor = (System.Windows.Forms.AnchorStyles)Module.ve<int>(3698597289u);
        this.grpServerOptions.Controls.Add(this.btnResetTemplate);
        this.grpServerOptions.Controls.Add(this.btnSaveReport);
        this.grpServerOptions.Controls.Add(this.txtTemplate);
        this.grpServerOptions.Controls.Add(this.lblTemplate);
        this.grpServerOptions.Controls.Add(this.txtPassword);
        this.grpServerOptions.Controls.Add(this.chkPassword);
        this.grpServerOptions.Controls.Add(this.txtServerName);
        this.grpServerOptions.Controls.Add(this.lblServerName);
        this.grpServerOptions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.grpServerOptions.Location = new System.Drawing.Point(Module.ve<int>(3738410079u), Module.va<int>(1564230367u));
        this.grpServerOptions.LinkUrl = Module.uk<string>(398304626u);
        this.grpServerOptions.Name = Module.uk<string>(3712243939u);
        this.grpServerOptions.Size = new System.Drawing.Size(Module.um<int>(3534598725u), Module.ve<int>(3661615832u));
        this.grpServerOptions.TabIndex = 1;
        this.grpServerOptions.TabStop = false;
        this.grpServerOptions.Text = Module.va<string>(626274299u);
        // 
        // btnResetTemplate
        // 
        this.btnResetTemplate.Anchor = (System.Windows.Forms.AnchorStyles)Module.va<int>(2054968858u);
        this.btnResetTemplate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnResetTemplate.Location = new System.Drawing.Point(Module.ut<int>(1602662477u), Module.uk<int>(1345884959u));
        this.btnResetTemplate.MaxFontSize = 6;
        this.btnResetTemplate.Name = Module.um<string>(2322386172u);
        this.btnResetTemplate.Size = new System.Drawing.Size(Module.ut<int>(1990769304u), Module.va<int>(2512655487u));
        this.btnResetTemplate.FontScaleFactor = Module.uk<float>(1417714688u);
        this.btnResetTemplate.TabIndex = Module.va<int>(2150551892u);
        this.btnResetTemplate.Text = Module.ut<string>(4119306098u);
        this.btnResetTemplate.UseVisualStyleBackColor = true;
        this.btnResetTemplate.Click += new System.EventHandler(this.btnResetTemplate_Click);
        // 
        // btnSaveReport
        // 
        this.btnSaveReport.Anchor = (System.Windows.Forms.AnchorStyles)Module.ve<int>(896276520u);
        this.btnSaveReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnSaveReport.Location = new System.Drawing.Point(Module.uk<int>(2135528243u), Module.ve<int>(275363545u));
        this.btnSaveReport.MaxFontSize = Module.um<int>(1401744726u);
        this.btnSaveReport.Name = Module.um<string>(2143188758u);
        this.btnSaveReport.Size = new System.Drawing.Size(Module.ve<int>(3941954955u), Module.va<int>(2512655487u));
        this.btnSaveReport.FontScaleFactor = Module.ve<float>(1174966050u);
        this.btnSaveReport.TabIndex = Module.ve<int>(343045288u);
        this.btnSaveReport.Text = Module.va<string>(56798094u);
        this.btnSaveReport.UseVisualStyleBackColor = true;
        this.btnSaveReport.Click += new System.EventHandler(this.btnSaveReport_Click);
        // 
        // txtTemplate
        // 
        this.txtTemplate.Anchor = (System.Windows.Forms.AnchorStyles)Module.ut<int>(1725029288u);
        this.txtTemplate.Location = new System.Drawing.Point(Module.um<int>(614532357u), Module.ut<int>(191964395u));
        this.txtTemplate.Multiline = true;
        this.txtTemplate.Name = Module.va<string>(2910496114u);
        this.txtTemplate.Padding = new System.Windows.Forms.Padding(1);
        this.txtTemplate.MaskChar = '\0';
        this.txtTemplate.Size = new System.Drawing.Size(Module.um<int>(2305391141u), Module.um<int>(3649193328u));
        this.txtTemplate.TabIndex = 4;
        this.txtTemplate.ValidationEnabled = false;
        this.txtTemplate.InputTextChanged += new System.EventHandler(this.txtTemplate_TextCommitted);
        // 
        // lblTemplate
        // 
        this.lblTemplate.Anchor = (System.Windows.Forms.AnchorStyles)Module.uk<int>(3236180301u);
        this.lblTemplate.Location = new System.Drawing.Point(Module.uk<int>(3499394729u), Module.um<int>(2558382580u));
        this.lblTemplate.Name = Module.va<string>(2150492619u);
        this.lblTemplate.Size = new System.Drawing.Size(Module.ut<int>(2729299314u), Module.va<int>(1477708771u));
        this.lblTemplate.TabIndex = Module.ve<int>(1821137u);
        this.lblTemplate.Text = Module.ut<string>(1090823423u);
        this.lblTemplate.TextAlign = (System.Drawing.ContentAlignment)Module.uk<int>(3499394729u);
        // 
        // txtPassword
        // 
        this.txtPassword.Anchor = (System.Windows.Forms.AnchorStyles)Module.va<int>(2359391389u);
        this.txtPassword.Location = new System.Drawing.Point(Module.va<int>(3682554094u), Module.va<int>(1220438979u));
        this.txtPassword.Name = Module.ut<string>(1509636118u);
        this.txtPassword.Padding = new System.Windows.Forms.Padding(1);
        this.txtPassword.MaskChar = '\0';
        this.txtPassword.Size = new System.Drawing.Size(Module.um<int>(113249611u), Module.ve<int>(4148648365u));
        this.txtPassword.TabIndex = 2;
        this.txtPassword.Validated += new System.EventHandler(this.txtPassword_Validated);
        // 
        // chkPassword
        // 
        this.chkPassword.AutoSize = true;
        this.chkPassword.Location = new System.Drawing.Point(Module.uk<int>(1383147371u), Module.uk<int>(2937085561u));
        this.chkPassword.Name = Module.ut<string>(3690337268u);
        this.chkPassword.Size = new System.Drawing.Size(Module.um<int>(1797316509u), Module.ut<int>(3400280068u));
        this.chkPassword.TabIndex = 1;
        this.chkPassword.Text = Module.ve<string>(1180741705u);
        this.chkPassword.UseVisualStyleBackColor = true;
        this.chkPassword.CheckedChanged += new System.EventHandler(this.chkPassword_CheckedChanged);
        // 
        // txtServerName
        // 
        this.txtServerName.Anchor = (System.Windows.Forms.AnchorStyles)Module.ut<int>(1831869634u);
        this.txtServerName.Location = new System.Drawing.Point(Module.um<int>(3506969820u), Module.ve<int>(323138893u));
        this.txtServerName.Name = Module.ut<string>(3052016890u);
        this.txtServerName.Padding = new System.Windows.Forms.Padding(1);
        this.txtServerName.MaskChar = '\0';
        this.txtServerName.Size = new System.Drawing.Size(Module.um<int>(113249611u), Module.um<int>(310780191u));
        this.txtServerName.TabIndex = 0;
        this.txtServerName.Validated += new System.EventHandler(this.txtServerName_Validated);
        // 
        // lblServerName
        // 
        this.lblServerName.Location = new System.Drawing.Point(Module.um<int>(614532357u), Module.ve<int>(323138893u));
        this.lblServerName.Name = Module.va<string>(630485629u);
        this.lblServerName.Size = new System.Drawing.Size(Module.uk<int>(1465716349u), Module.uk<int>(580346163u));
        this.lblServerName.TabIndex = Module.ut<int>(777458259u);
        this.lblServerName.Text = Module.va<string>(3289445029u);
        this.lblServerName.TextAlign = (System.Drawing.ContentAlignment)Module.ve<int>(3738410079u);
        // 
        // hintProvider
        // 
        this.hintProvider.OwnerDraw = true;
        // 
        // PageEditorForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(Module.um<float>(2258358562u), Module.ut<float>(3221944917u));
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.Black;
        this.Controls.Add(this.pnlIntro);
        this.Controls.Add(this.pnlPageList);
        this.Controls.Add(this.btnSync);
        this.Controls.Add(this.btnSettings);
        this.Controls.Add(this.btnGlobalAction4);
        this.Controls.Add(this.btnGlobalAction3);
        this.Controls.Add(this.btnGlobalAction2);
        this.Controls.Add(this.btnAddPage);
        this.Controls.Add(this.btnGlobalAction1);
        this.Controls.Add(this.grpPage);
        this.Controls.Add(this.grpServer);
        this.Font = new System.Drawing.Font(Module.um<string>(1911083600u), Module.um<float>(951376494u), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.ForeColor = System.Drawing.Color.White;
        this.Name = Module.uk<string>(3317422297u);
        this.Size = new System.Drawing.Size(Module.ut<int>(17921855u), Module.ve<int>(1262720737u));
        this.Load += new System.EventHandler(this.PageEditorForm_Load);
        this.pnlPageList.ResumeLayout(false);
        this.pnlPageList.PerformLayout();
        this.pnlIntro.ResumeLayout(false);
        this.grpPage.ResumeLayout(false);
        this.grpServer.ResumeLayout(false);
        this.grpServer.PerformLayout();
        this.grpServerOptions.ResumeLayout(false);
        this.grpServerOptions.PerformLayout();
        this.ResumeLayout(false);
    }
}
