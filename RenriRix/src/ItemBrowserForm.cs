/*
 * Builds a paged browser of selectable items and drives those items against the current data
 * source. The items appear as category buttons on the left and an item grid on the right.
 * ReloadItems fills entries with fixed item groups chosen by the operating mode, and the store
 * Changed handlers then mirror each store's records into entries and states of their own kind. The
 * item dialog and the random timer put ItemState objects into states, and every DataUpdated event
 * runs UpdateStates, which checks each state's arming bounds and then sends an event, sets a
 * value, writes a register, calls a store or drains fuel. entries and states are locked on
 * themselves where they are changed, and handlers that check InvokeRequired re-post themselves to
 * the UI thread. dataSource and session are first set by the AttachSource call in the Load
 * handler, so the rest of the page depends on Load having run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

/// <summary>
/// A page control built on PageControlBase. It overrides Title and IsEnabled and leaves Refresh,
/// Reset and HandleKeyDown empty, so its updates come from the subscribed events and its own
/// buttons.
/// </summary>
internal class ItemBrowserForm : PageControlBase
{
    /// <summary>
    /// Set by AttachSource from DataSource.GetCurrent and read by most methods without a null
    /// check, so they depend on AttachSource having run. Its Tanks list decides which tank items
    /// exist and which tanks can leak.
    /// </summary>
    private DataSource dataSource;
    /// <summary>
    /// Each store reference is taken from the store's Instance in the constructor and kept for the
    /// page's life. The Load handler subscribes to their Changed events, and ReloadItems calls Load
    /// on the store or bank chosen by the mode.
    /// </summary>
    private readonly PresetStore presetStore;
    private readonly ScriptStore scriptStore;
    private readonly TimerStore timerStore;
    private readonly FlagStore flagStore;
    private readonly ValueStore valueStore;
    private readonly IndexStore indexStore;
    /// <summary>
    /// Read and written by Gauge items in UpdateStates. Unlike the stores it has no Changed handler
    /// here, and ReloadItems loads it only in the two register modes.
    /// </summary>
    private readonly RegisterBank registerBank;
    private readonly ConfigStore configStore;
    /// <summary>
    /// Shows the About message and the modal item and random-settings dialogs, whose close
    /// callbacks apply the results.
    /// </summary>
    private readonly MessageService messageService;
    /// <summary>
    /// Receives Highlight calls for the paging and reset buttons after they are clicked.
    /// </summary>
    private readonly ControlHighlighter highlighter;

    /// <summary>
    /// Set by ShowCategory to columns times fitting rows. OnItemsUp and OnItemsDown move itemOffset
    /// by exactly this amount. A resize changes it, and OnItemPanelSizeChanged resets itemOffset to
    /// 0 at the same time.
    /// </summary>
    private int itemsPerPage;
    /// <summary>
    /// Index into the selected category's sorted items where the grid starts. SelectCategory and
    /// OnItemPanelSizeChanged reset it to 0, and the paging buttons step it by itemsPerPage.
    /// </summary>
    private int itemOffset;
    /// <summary>
    /// Number of category buttons per page. It equals the category count when every button fits,
    /// and otherwise a fixed fraction of that count rounded up.
    /// </summary>
    private int categoriesPerPage;
    /// <summary>
    /// First category index shown. The down button exists only at offset 0, so one step down gives
    /// categoriesPerPage and one step up returns to 0.
    /// </summary>
    private int categoryOffset;
    /// <summary>
    /// Category currently in the grid. ShowCategory sets it and ReloadItems clears it. Handlers
    /// pass it back to BuildCategories so a rebuild keeps the same category selected while it still
    /// has visible entries.
    /// </summary>
    private string selectedCategory;
    /// <summary>
    /// Set true in the Load handler just before AttachSource. Until then OnItemPanelSizeChanged
    /// ignores every resize.
    /// </summary>
    private bool isLoaded;
    /// <summary>
    /// True while AttachSource or OnSessionReset rebuilds entries. UpdateStates returns at once
    /// while it is set.
    /// </summary>
    private bool isUpdating;
    /// <summary>
    /// Replaced from the backend's current session at the start of every ReloadItems. It holds the
    /// hidden item ids and all random injection settings read by the category, grid and random
    /// code.
    /// </summary>
    private SessionState session;
    /// <summary>
    /// Cached operating mode, set only by ReadMode. OnConfigsChanged reads the backend mode
    /// directly for its showAll check, so that check can see a newer mode than this field.
    /// </summary>
    private ModeHost.OperatingMode mode;
    /// <summary>
    /// Created by StartRandom, which is also the only place that enables randomTimer, so
    /// OnRandomTimerTick never runs with it unset.
    /// </summary>
    private Random random;
    /// <summary>
    /// Time of the last random pick that passed the roll, the pause and the bounds. It is compared
    /// with RandomPause in minutes.
    /// </summary>
    private DateTime lastRandomTrigger;

    /// <summary>
    /// Items loaded for the current mode, keyed by Id and also used as the lock object for changing
    /// them. ReloadItems and OnIndexesChanged clear it, while the config, preset, script, timer and
    /// value handlers replace only entries of their own kind.
    /// </summary>
    private readonly Dictionary<string, ItemEntry> entries;
    /// <summary>
    /// Armed or active items, keyed by the same Id as entries and locked on itself for changes. An
    /// entry without a state is off. States of removed entries are dropped by RemoveStatesOf or by
    /// the full clear in ReloadItems.
    /// </summary>
    private readonly Dictionary<string, ItemState> states;

    private IContainer components;
    /// <summary>
    /// The help link and infoLabel are shown only by the last, default branch of ReloadItems, and
    /// every other branch hides them.
    /// </summary>
    private HelpLink helpLink;
    private InfoLabel infoLabel;
    private TableLayoutPanel mainLayout;
    /// <summary>
    /// Left column of mainLayout. It holds the category, paging, random and reset buttons, and its
    /// ContentPaint handler draws the status frames.
    /// </summary>
    private ContentPanel categoryPanel;
    /// <summary>
    /// Right column of mainLayout, docked to fill. Its size decides the grid's columns and rows,
    /// and its SizeChanged event rebuilds both panels.
    /// </summary>
    private ContentPanel itemPanel;
    private BorderPanel itemBorder;
    /// <summary>
    /// Item button grid inside itemBorder. ShowCategory clears its controls and styles each time
    /// and rebuilds them for the new shape.
    /// </summary>
    private TableLayoutPanel itemTable;
    /// <summary>
    /// Both hint labels start visible, and BuildCategories hides them once at least one category
    /// exists. Nothing in this page shows them again.
    /// </summary>
    private InfoLabel hintLabel;
    private InfoLabel emptyLabel;
    /// <summary>
    /// Tooltips are set on item buttons from each entry's ToolTip. ClearAndDispose clears them from
    /// controls before those controls are disposed.
    /// </summary>
    private HintProvider toolTip;
    /// <summary>
    /// Its Tick runs OnRandomTimerTick. Only StartRandom enables it, while StopRandom and
    /// ReloadItems disable it, and OnCategoryPanelPaint shows its state on the random button.
    /// </summary>
    private Timer randomTimer;

    /// <summary>
    /// Takes every store singleton before InitializeComponent but creates entries and states after
    /// it, so designer setup must not reach either dictionary.
    /// </summary>
    public ItemBrowserForm()
    {
        presetStore = PresetStore.Instance;
        scriptStore = ScriptStore.Instance;
        timerStore = TimerStore.Instance;
        flagStore = FlagStore.Instance;
        valueStore = ValueStore.Instance;
        indexStore = IndexStore.Instance;
        registerBank = RegisterBank.Instance;
        configStore = ConfigStore.Instance;
        messageService = MessageService.Instance;
        lastRandomTrigger = DateTime.MinValue;

        if (!DesignMode)
        {
            StartupLog.Write(Module1.va<string>(2470012935u));
        }

        InitializeComponent();
        highlighter = new ControlHighlighter(DesignMode, Title, false);
        entries = new Dictionary<string, ItemEntry>();
        states = new Dictionary<string, ItemState>();
    }

    /// <summary>
    /// Shown at most once, because the flag is saved after the first display.
    /// </summary>
    public void ShowAbout()
    {
        if (AppContext.SettingsRoot.AboutShown)
        {
            return;
        }

        // The message joins fixed text pieces with line breaks, leaving a blank line after the
        // first piece and another before the last.
        string text = string.Concat(new string[]
        {
            Module1.up<string>(2484950095u),
            Environment.NewLine,
            Environment.NewLine,
            Module1.va<string>(4194355255u),
            Environment.NewLine,
            Module1.vl<string>(2410473417u),
            Environment.NewLine,
            Module1.up<string>(674516498u),
            Environment.NewLine,
            Module1.va<string>(3498144324u),
            Environment.NewLine,
            Module1.up<string>(2732627326u),
            Environment.NewLine,
            Module1.ur<string>(2453876083u),
            Environment.NewLine,
            Module1.ur<string>(2264759605u),
            Environment.NewLine,
            Module1.up<string>(3649332723u),
            Environment.NewLine,
            Module1.vl<string>(2098161u),
            Environment.NewLine,
            Environment.NewLine,
            Module1.vl<string>(346151769u)
        });
        messageService.Show(this, text, Module1.ur<string>(3525536125u), MessageIcon.None, MessageButtons.Ok, null);
        // The flag is set only after Show returns without throwing, so a failed display leaves the
        // About message due on the next call.
        AppContext.SettingsRoot.AboutShown = true;
    }

    /// <summary>
    /// Subscriptions come before the first load so no change is missed. isLoaded is set before
    /// AttachSource so later panel resizes rebuild the view.
    /// </summary>
    private void ItemBrowserForm_Load(object sender, EventArgs e)
    {
        // In design mode nothing is subscribed or loaded, so a design-time instance attaches to no
        // backend or store event.
        if (DesignMode)
        {
            return;
        }

        try
        {
            // DataUpdated runs UpdateStates on every backend update. The other five backend events
            // rebuild entries, the mode or the layout.
            AppContext.BackendHub.DataUpdated += new Action(UpdateStates);
            AppContext.BackendHub.SourceChanged += new Action(OnSourceChanged);
            AppContext.BackendHub.ItemsChanged += new Action(OnItemsChanged);
            AppContext.BackendHub.ModeChanged += new Action(OnModeChanged);
            AppContext.BackendHub.LayoutChanged += new Action(OnLayoutChanged);
            AppContext.BackendHub.SessionReset += new Action(OnSessionReset);
            // The seven store handlers mirror store records into entries or states. Each one
            // returns early when the current source and mode do not call for its store.
            configStore.Changed += new Action(OnConfigsChanged);
            presetStore.Changed += new Action(OnPresetsChanged);
            scriptStore.Changed += new Action(OnScriptsChanged);
            timerStore.Changed += new Action(OnTimersChanged);
            flagStore.Changed += new Action(OnFlagsChanged);
            valueStore.Changed += new Action(OnValuesChanged);
            indexStore.Changed += new Action(OnIndexesChanged);
            isLoaded = true;
            // Called inside the same try as the subscriptions, so a failure in any of them skips
            // the first load and leaves dataSource unset.
            AttachSource();
        }
        catch (Exception exception)
        {
            // Errors are logged and not rethrown, so the page still shows with whatever was set up
            // before the failure.
            logger.Error(exception, Module1.va<string>(70644356u));
        }
    }

    private void OnSourceChanged()
    {
        // A new source needs a full re-attach: a ValueChanged subscription on it, a fresh mode
        // read and a reload that drops every state.
        AttachSource();
    }

    private void OnItemsChanged()
    {
        // A full reload that discards every state, not only those of the changed items.
        ReloadItems();
    }

    private void OnModeChanged()
    {
        // The mode is read before the reload, because ReloadItems picks both the item groups and
        // the store to load from it.
        ReadMode();
        ReloadItems();
    }

    private void OnLayoutChanged()
    {
        // Only the panels are rebuilt. entries and states stay, and the current category is kept
        // if it still has visible entries.
        BuildCategories(selectedCategory);
        RefreshButtons();
    }

    /// <summary>
    /// isUpdating blocks UpdateStates while the lists are rebuilt. RandomItems is cleared after the
    /// reload, so a random start inside ReloadItems sees the old list.
    /// </summary>
    private void OnSessionReset()
    {
        isUpdating = true;
        ReloadItems();
        session.RandomItems.Clear();
        isUpdating = false;
    }

    /// <summary>
    /// Fetches the current source and reloads items. isUpdating stays true throughout, so a
    /// DataUpdated event arriving meanwhile is ignored.
    /// </summary>
    private void AttachSource()
    {
        isUpdating = true;
        dataSource = DataSource.GetCurrent();
        // ValueChanged carries the switch reports that OnSourceValue mirrors into states. The
        // handler is attached to each source this method fetches.
        dataSource.ValueChanged += new DataSource.SourceValueHandler(OnSourceValue);
        // ReadMode must come before ReloadItems, which branches on mode.
        ReadMode();
        ReloadItems();
        isUpdating = false;
    }

    /// <summary>
    /// Callers hold the entries lock so the published id list matches a consistent snapshot.
    /// </summary>
    private void PublishItemIds()
    {
        // ToList copies the ids into a new list, so later changes to entries do not alter what was
        // published.
        AppContext.BackendHub.ItemIds = entries.Values.Select(x => x.Id).ToList();
        AppContext.BackendHub.PublishItemIds();
    }

    /// <summary>
    /// Rebuilds the whole item list for the current mode, discarding all states and random timing.
    /// The stores then reload and notify through their Changed handlers, which add their own items.
    /// </summary>
    private void ReloadItems()
    {
        try
        {
            // session is refreshed before any branch below, since BuildCategories and the random
            // restart read HiddenItems and the random flags from it.
            session = AppContext.BackendHub.Current.Session;
            lock (entries)
            {
                // States reference entries through Entry, so both dictionaries are cleared
                // together and never point at removed items.
                entries.Clear();
            }
            lock (states)
            {
                states.Clear();
            }
            // Clearing the selection lets the BuildCategories call at the end select the first
            // category.
            selectedCategory = null;
            // The random timer is stopped here and restarted at the end only when the settings ask
            // for random on start.
            randomTimer.Enabled = false;
            // ResetActive is called on these four stores only. The config, value and index stores
            // are not reset during a reload.
            presetStore.ResetActive();
            scriptStore.ResetActive();
            timerStore.ResetActive();
            flagStore.ResetActive();

            // A local source is checked before mode. It hides the info label and help link, then
            // loads the index store alone in Indexes mode, or the tank items alone in any other
            // mode.
            if (dataSource is LocalSource)
            {
                ControlHighlighter.Hide(infoLabel);
                ControlHighlighter.Hide(helpLink);
                if (mode == ModeHost.OperatingMode.Indexes)
                {
                    indexStore.Load();
                }
                else
                {
                    lock (entries)
                    {
                        // Each Add… method calls AddEntry, which uses Dictionary.Add. An id
                        // repeated across the added groups throws, and the catch below logs it,
                        // leaving the list partly built.
                        AddTankItems();
                        PublishItemIds();
                    }
                }
            }
            else if (mode == ModeHost.OperatingMode.Presets && AppContext.BackendHub.Addon.Connector.IsConnected())
            {
                // This branch runs in Presets mode only when the addon connector is connected.
                // Without a connection none of the later checks match Presets, so the default
                // branch runs and shows the common, system and tank items instead.
                ControlHighlighter.Hide(infoLabel);
                ControlHighlighter.Hide(helpLink);
                lock (entries)
                {
                    AddTankItems();
                    foreach (ItemEntry entry in entries.Values)
                    {
                        // Labels and categories are upper-cased in preset mode only, after the
                        // items are added, so the Ids stay unchanged.
                        entry.Label = entry.Label.ToUpper();
                        entry.Category = entry.Category.ToUpper();
                    }
                    PublishItemIds();
                }
                presetStore.Load();
            }
            else if (mode == ModeHost.OperatingMode.Registers)
            {
                ControlHighlighter.Hide(infoLabel);
                ControlHighlighter.Hide(helpLink);
                lock (entries)
                {
                    AddTankItems();
                    AddRegisterItems();
                    PublishItemIds();
                }
                // Register modes load the bank and build categories here, and
                // BuildCategories(null) runs once more after all the branches.
                registerBank.Load();
                BuildCategories(null);
            }
            else if (mode == ModeHost.OperatingMode.ExtendedRegisters)
            {
                ControlHighlighter.Hide(infoLabel);
                ControlHighlighter.Hide(helpLink);
                lock (entries)
                {
                    AddTankItems();
                    // Same as Registers mode but with the extended register group. Tank items come
                    // first in both modes.
                    AddExtendedRegisterItems();
                    PublishItemIds();
                }
                registerBank.Load();
                BuildCategories(null);
            }
            else if (mode == ModeHost.OperatingMode.Scripts)
            {
                ControlHighlighter.Hide(infoLabel);
                ControlHighlighter.Hide(helpLink);
                lock (entries)
                {
                    // Scripts, Timers and the default branch add the same three fixed groups in
                    // the same order. They differ only in the store loaded afterwards.
                    AddCommonItems();
                    AddSystemItems();
                    AddTankItems();
                    PublishItemIds();
                }
                scriptStore.Load();
            }
            else if (mode == ModeHost.OperatingMode.Timers)
            {
                ControlHighlighter.Hide(infoLabel);
                ControlHighlighter.Hide(helpLink);
                lock (entries)
                {
                    AddCommonItems();
                    AddSystemItems();
                    AddTankItems();
                    PublishItemIds();
                }
                timerStore.Load();
            }
            else if (mode == ModeHost.OperatingMode.Flags)
            {
                ControlHighlighter.Hide(infoLabel);
                ControlHighlighter.Hide(helpLink);
                lock (entries)
                {
                    AddCommonItems();
                    AddTankItems();
                    // Flag mode adds the fixed flag items itself. OnFlagsChanged later only syncs
                    // states onto them and never adds entries.
                    AddFlagItems();
                    PublishItemIds();
                }
                flagStore.Load();
            }
            else if (mode == ModeHost.OperatingMode.Values)
            {
                ControlHighlighter.Hide(infoLabel);
                ControlHighlighter.Hide(helpLink);
                lock (entries)
                {
                    AddTankItems();
                    PublishItemIds();
                }
                valueStore.Load();
            }
            else
            {
                // The default branch. It is also reached in Presets mode without a connection and
                // in Indexes mode with a non-local source, since neither has another branch that
                // matches.
                ControlHighlighter.Show(infoLabel);
                ControlHighlighter.Show(helpLink);
                lock (entries)
                {
                    AddCommonItems();
                    AddSystemItems();
                    AddTankItems();
                    PublishItemIds();
                }
            }

            // Runs once the fixed entries are in place. Store handlers that fire later rebuild the
            // categories again through FinishStoreUpdate.
            BuildCategories(null);

            // Random injection restarts after a reload only when both the setting and the session
            // flag are on.
            if (AppContext.SettingsRoot.Current.RandomOnStart && session.RandomEnabled)
            {
                StartRandom();
            }
        }
        catch (Exception exception)
        {
            // Any exception, such as a duplicate id, ends the reload here, so the final
            // BuildCategories call and the random restart are skipped.
            logger.Error(exception, Module1.va<string>(3883619469u));
        }
    }

    /// <summary>
    /// Caches the mode. Only AttachSource and OnModeChanged call this, so other handlers compare
    /// against the value read at that time.
    /// </summary>
    private void ReadMode()
    {
        mode = AppContext.BackendHub.Current.Aircraft.Mode;
    }

    /// <summary>
    /// Callers in ReloadItems hold the entries lock around each group of these calls.
    /// </summary>
    private void AddEntry(ItemEntry entry)
    {
        entries.Add(entry.Id, entry);
    }

    /// <summary>
    /// Adds the fixed common group. Several of its ids are also named in UpdateStates by SetShown
    /// and SyncState, or in the toggle list in OnSourceValue, so an id changed here must also
    /// change there.
    /// </summary>
    private void AddCommonItems()
    {
        AddEntry(new ItemEntry { Id = Module1.up<string>(719476705u), IsShown = true, Label = Module1.ur<string>(2489559060u), Category = Module1.us<string>(3737588930u), ToolTip = Module1.vl<string>(343300367u), Kind = ItemKind.Toggle, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.vl<string>(466783287u), IsShown = true, Label = Module1.vl<string>(1544636593u), Category = Module1.up<string>(1407404319u), ToolTip = Module1.up<string>(4070683658u), Kind = ItemKind.None, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.vl<string>(1071280511u), IsShown = true, Label = Module1.ur<string>(4191607362u), Category = Module1.ur<string>(688788955u), ToolTip = Module1.us<string>(1949272672u), Kind = ItemKind.Toggle, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.vl<string>(2686023327u), IsShown = true, Label = Module1.us<string>(1526853218u), Category = Module1.ur<string>(688788955u), ToolTip = Module1.vl<string>(4206774952u), Kind = ItemKind.None, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.us<string>(3217444000u), IsShown = true, Label = Module1.us<string>(2026457579u), Category = Module1.vl<string>(515327171u), ToolTip = Module1.us<string>(611241554u), Kind = ItemKind.Toggle, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.va<string>(2159686099u), IsShown = true, Label = Module1.ur<string>(3281707949u), Category = Module1.vl<string>(515327171u), ToolTip = Module1.ur<string>(472316628u), Kind = ItemKind.None, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.us<string>(2795024546u), IsShown = true, Label = Module1.ur<string>(787510758u), Category = Module1.ur<string>(688788955u), ToolTip = Module1.va<string>(4108430553u), Kind = ItemKind.Toggle, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.up<string>(4186957939u), IsShown = true, Label = Module1.vl<string>(853677975u), Category = Module1.up<string>(1407404319u), ToolTip = Module1.va<string>(2983782126u), Kind = ItemKind.None, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.vl<string>(2876136252u), IsShown = true, Label = Module1.up<string>(2550271323u), Category = Module1.up<string>(1407404319u), ToolTip = Module1.up<string>(3176955458u), Kind = ItemKind.Toggle, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.ur<string>(3351705165u), IsShown = true, Label = Module1.ur<string>(1386964971u), Category = Module1.ur<string>(688788955u), ToolTip = Module1.va<string>(2073352447u), Kind = ItemKind.Toggle, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.up<string>(3896015767u), IsShown = true, Label = Module1.vl<string>(3882669483u), Category = Module1.va<string>(2919635103u), ToolTip = Module1.up<string>(312260252u), Kind = ItemKind.Toggle, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.up<string>(3020499798u), IsShown = true, Label = Module1.ur<string>(3443468578u), Category = Module1.ur<string>(688788955u), ToolTip = Module1.up<string>(3287076477u), Kind = ItemKind.Toggle, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.va<string>(130292693u), IsShown = true, Label = Module1.ur<string>(3065235622u), Category = Module1.ur<string>(688788955u), ToolTip = Module1.up<string>(2773816754u), Kind = ItemKind.Toggle, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.ur<string>(1668685584u), IsShown = true, Label = Module1.us<string>(2069125554u), Category = Module1.us<string>(3737588930u), ToolTip = Module1.us<string>(182170854u), Kind = ItemKind.Toggle, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.up<string>(3043170025u), IsShown = true, Label = Module1.vl<string>(529572506u), Category = Module1.ur<string>(688788955u), ToolTip = Module1.us<string>(555271087u), Kind = ItemKind.Toggle, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.up<string>(1590227708u), IsShown = true, Label = Module1.us<string>(83532412u), Category = Module1.va<string>(2919635103u), ToolTip = Module1.va<string>(2958446405u), Kind = ItemKind.Toggle, IsEditable = true, IsPersistent = true });
        // The last six items of this group are inverted toggles. UpdateStates re-evaluates them on
        // every pass, even while dirty, and removes them at once when temporary.
        AddEntry(new ItemEntry { Id = Module1.us<string>(471565388u), IsShown = true, Label = Module1.ur<string>(1552303798u), Category = Module1.ur<string>(3605229207u), ToolTip = Module1.va<string>(1994462039u), Kind = ItemKind.Toggle, IsInverted = true, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.va<string>(15801388u), IsShown = true, Label = Module1.us<string>(3364249602u), Category = Module1.ur<string>(3605229207u), ToolTip = Module1.up<string>(738683123u), Kind = ItemKind.Toggle, IsInverted = true, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.us<string>(901657695u), IsShown = true, Label = Module1.vl<string>(526721104u), Category = Module1.vl<string>(1302267423u), ToolTip = Module1.us<string>(3139107032u), Kind = ItemKind.Toggle, IsInverted = true, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.us<string>(1851547196u), IsShown = true, Label = Module1.va<string>(387821429u), Category = Module1.va<string>(2637118283u), ToolTip = Module1.vl<string>(2588191350u), Kind = ItemKind.Toggle, IsInverted = true, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.va<string>(235623046u), IsShown = true, Label = Module1.up<string>(2053762258u), Category = Module1.vl<string>(1302267423u), ToolTip = Module1.us<string>(1618840414u), Kind = ItemKind.Toggle, IsInverted = true, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.va<string>(396287107u), IsShown = true, Label = Module1.vl<string>(2844805855u), Category = Module1.up<string>(381191843u), ToolTip = Module1.us<string>(2935417997u), Kind = ItemKind.Toggle, IsInverted = true, IsEditable = true, IsPersistent = true });
    }

    /// <summary>
    /// Adds six fixed None-kind items. UpdateStates reads some of these ids with GetInt or mirrors
    /// them with SyncState. Being None, they are switched by writing 1 or 0 to the value named by
    /// their id.
    /// </summary>
    private void AddSystemItems()
    {
        AddEntry(new ItemEntry { Id = Module1.vl<string>(589416923u), IsShown = true, Label = Module1.us<string>(3456475893u), Category = Module1.us<string>(3312191695u), ToolTip = Module1.up<string>(733611187u), Kind = ItemKind.None, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.ur<string>(2301448309u), IsShown = true, Label = Module1.va<string>(2219273123u), Category = Module1.ur<string>(2534706896u), ToolTip = Module1.us<string>(1816117298u), Kind = ItemKind.None, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.vl<string>(1706165448u), IsShown = true, Label = Module1.up<string>(832053484u), Category = Module1.vl<string>(1179645462u), ToolTip = Module1.vl<string>(608457403u), Kind = ItemKind.None, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.va<string>(1768117304u), IsShown = true, Label = Module1.ur<string>(2218375035u), Category = Module1.ur<string>(2534706896u), ToolTip = Module1.up<string>(2635953572u), Kind = ItemKind.None, IsEditable = true, IsPersistent = true });
        // The only label in this group built over two lines.
        AddEntry(new ItemEntry { Id = Module1.us<string>(899440613u), IsShown = true, Label = string.Concat(Module1.up<string>(2301439489u), Environment.NewLine, Module1.up<string>(3621590560u)), Category = Module1.up<string>(3845062714u), ToolTip = Module1.up<string>(1563479732u), Kind = ItemKind.None, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.vl<string>(2907501674u), IsShown = true, Label = Module1.ur<string>(1371514448u), Category = Module1.us<string>(3312191695u), ToolTip = Module1.up<string>(3598613363u), Kind = ItemKind.None, IsEditable = true, IsPersistent = true });
    }

    /// <summary>
    /// Adds one fixed Level item and then one Level item per tank in dataSource.Tanks, so the
    /// number of tank items depends on the source at reload time. Every reload branch except the
    /// local Indexes one calls it.
    /// </summary>
    private void AddTankItems()
    {
        AddEntry(new ItemEntry { Id = Module1.va<string>(3033185764u), IsShown = true, Label = Module1.up<string>(4025036234u), Category = Module1.vl<string>(1894381330u), ToolTip = Module1.up<string>(266305858u), Kind = ItemKind.Level, IsEditable = true, IsPersistent = true });

        // Each tank's id joins a fixed prefix, the tank key and a fixed suffix. UpdateStates
        // drains that tank only when the same string is a key returned by GetTankQuantities, and
        // otherwise logs a debug line.
        foreach (KeyValuePair<string, string> tank in dataSource.Tanks)
        {
            AddEntry(new ItemEntry
            {
                Id = string.Concat(Module1.ur<string>(275812747u), tank.Key, Module1.vl<string>(1613023541u)),
                IsShown = true,
                Label = tank.Value,
                Category = Module1.up<string>(1966925406u),
                ToolTip = string.Concat(Module1.vl<string>(4040439277u), tank.Value.ToLower(), Module1.up<string>(2324416686u)),
                Kind = ItemKind.Level,
                IsEditable = true,
                IsPersistent = true
            });
        }
    }

    /// <summary>
    /// Adds the extended register Gauge group. The five non-persistent items set neither
    /// ReadRegister nor OffValue, so both keep the ItemEntry defaults.
    /// </summary>
    private void AddExtendedRegisterItems()
    {
        // With a ReadRegister set, BitIndex picks the bit of the read byte that is compared with
        // ExpectedValue. The write goes to RegisterIndex with OnValue while due and OffValue once
        // no longer due.
        AddEntry(new ItemEntry { Id = Module1.up<string>(1765202569u), IsShown = true, Label = Module1.us<string>(3724525533u), Category = Module1.vl<string>(2122400090u), ToolTip = Module1.us<string>(1365832158u), Kind = ItemKind.Gauge, RegisterIndex = Module1.va<int>(1306788367u), ReadRegister = Module1.us<int>(2098099781u), BitIndex = (byte)Module1.va<int>(3920784644u), ExpectedValue = 1, OnValue = Module1.vl<int>(527346392u), OffValue = 0, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.vl<string>(3868412473u), IsShown = true, Label = Module1.ur<string>(1785430381u), Category = Module1.ur<string>(554120167u), ToolTip = Module1.us<string>(4146944987u), Kind = ItemKind.Gauge, RegisterIndex = Module1.up<int>(1370632783u), ReadRegister = Module1.up<int>(3987957728u), BitIndex = 1, ExpectedValue = 1, OnValue = Module1.vl<int>(2521349024u), OffValue = 0, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.ur<string>(1470236251u), IsShown = true, Label = Module1.vl<string>(946808207u), Category = Module1.ur<string>(554120167u), ToolTip = Module1.up<string>(230495336u), Kind = ItemKind.Gauge, RegisterIndex = Module1.up<int>(1370632783u), ReadRegister = Module1.us<int>(2098099781u), BitIndex = 2, ExpectedValue = 1, OnValue = Module1.ur<int>(1116069303u), OffValue = 0, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.us<string>(98573796u), IsShown = true, Label = Module1.ur<string>(741126188u), Category = Module1.va<string>(1944199547u), ToolTip = Module1.us<string>(471674029u), Kind = ItemKind.Gauge, RegisterIndex = Module1.vl<int>(3994581174u), OnValue = Module1.va<int>(2999762629u), IsEditable = true, IsPersistent = false });
        AddEntry(new ItemEntry { Id = Module1.up<string>(2086883327u), IsShown = true, Label = Module1.vl<string>(515315496u), Category = Module1.va<string>(1944199547u), ToolTip = Module1.vl<string>(1716651722u), Kind = ItemKind.Gauge, RegisterIndex = Module1.vl<int>(3994581174u), OnValue = Module1.ur<int>(3255811189u), IsEditable = true, IsPersistent = false });
        AddEntry(new ItemEntry { Id = Module1.up<string>(3631734432u), IsShown = true, Label = Module1.vl<string>(943956805u), Category = Module1.va<string>(1944199547u), ToolTip = Module1.us<string>(450220494u), Kind = ItemKind.Gauge, RegisterIndex = Module1.up<int>(453927386u), OnValue = Module1.up<int>(2834727021u), IsEditable = true, IsPersistent = false });
        AddEntry(new ItemEntry { Id = Module1.va<string>(2551786588u), IsShown = true, Label = Module1.vl<string>(1629212619u), Category = Module1.us<string>(377361110u), ToolTip = Module1.va<string>(2284013153u), Kind = ItemKind.Gauge, RegisterIndex = Module1.us<int>(2196738223u), OnValue = Module1.up<int>(1108747793u), IsEditable = true, IsPersistent = false });
        // BitPosition 0 makes UpdateStates write OnValue 1 or OffValue 0 as the whole register
        // byte, since only positions above 0 read the register and change a single bit.
        AddEntry(new ItemEntry { Id = Module1.va<string>(1802020970u), IsShown = true, Label = Module1.va<string>(1105810039u), Category = Module1.us<string>(377361110u), ToolTip = Module1.va<string>(1266474100u), Kind = ItemKind.Gauge, RegisterIndex = Module1.ur<int>(430095622u), BitPosition = 0, OnValue = 1, OffValue = 0, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.vl<string>(3346629257u), IsShown = true, Label = Module1.va<string>(945145978u), Category = Module1.up<string>(3684996691u), ToolTip = Module1.ur<string>(1982873987u), Kind = ItemKind.Gauge, RegisterIndex = Module1.us<int>(3266719701u), BitPosition = 1, OnValue = 1, OffValue = 0, IsEditable = true, IsPersistent = true });
        // OnValue 10 is written as the whole byte, because BitPosition is not set and stays 0.
        AddEntry(new ItemEntry { Id = Module1.va<string>(570263169u), IsShown = true, Label = Module1.us<string>(3992575173u), Category = Module1.vl<string>(1369746712u), ToolTip = Module1.up<string>(1545574471u), Kind = ItemKind.Gauge, RegisterIndex = Module1.vl<int>(3994581174u), OnValue = 10, IsEditable = true, IsPersistent = false });
        AddEntry(new ItemEntry { Id = Module1.va<string>(636679953u), IsShown = true, Label = Module1.ur<string>(2289476981u), Category = Module1.up<string>(1568551668u), ToolTip = Module1.up<string>(248400597u), Kind = ItemKind.Gauge, RegisterIndex = Module1.ur<int>(844011555u), BitPosition = 0, OnValue = 1, OffValue = 0, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.vl<string>(4116472772u), IsShown = true, Label = Module1.vl<string>(4116472772u), Category = Module1.up<string>(1568551668u), ToolTip = Module1.ur<string>(2865417551u), Kind = ItemKind.Gauge, RegisterIndex = Module1.up<int>(3694326103u), BitPosition = 1, OnValue = 1, OffValue = 0, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.up<string>(3470894053u), IsShown = true, Label = Module1.ur<string>(3180611681u), Category = Module1.vl<string>(1369746712u), ToolTip = Module1.us<string>(4189852057u), Kind = ItemKind.Gauge, RegisterIndex = Module1.va<int>(1756410535u), BitPosition = 2, OnValue = 1, OffValue = 0, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.va<string>(2133941428u), IsShown = true, Label = Module1.up<string>(2508234262u), Category = Module1.ur<string>(4224915874u), ToolTip = Module1.us<string>(4022549300u), Kind = ItemKind.Gauge, RegisterIndex = Module1.ur<int>(2770859312u), BitPosition = (byte)Module1.va<int>(246695913u), OnValue = 1, OffValue = 0, IsEditable = true, IsPersistent = true });
    }

    /// <summary>
    /// Adds the register group. Its first id repeats the first common id, which works only because
    /// register mode never adds the common group; loading both groups would make AddEntry throw.
    /// </summary>
    private void AddRegisterItems()
    {
        AddEntry(new ItemEntry { Id = Module1.up<string>(719476705u), IsShown = true, Label = Module1.ur<string>(2468122873u), Category = Module1.vl<string>(3583202223u), ToolTip = Module1.va<string>(3133853851u), Kind = ItemKind.Toggle, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.va<string>(1681599595u), IsShown = true, Label = Module1.up<string>(1200302576u), Category = Module1.vl<string>(3583202223u), ToolTip = Module1.us<string>(1949272672u), Kind = ItemKind.Toggle, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.up<string>(1325946373u), IsShown = true, Label = Module1.ur<string>(1785430381u), Category = Module1.va<string>(1944199547u), ToolTip = Module1.vl<string>(3780973370u), Kind = ItemKind.Gauge, RegisterIndex = Module1.up<int>(3873071743u), OnValue = Module1.us<int>(2351347132u), OffValue = Module1.ur<int>(2034592853u), IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.va<string>(1523655199u), IsShown = true, Label = Module1.up<string>(743755059u), Category = Module1.vl<string>(3583202223u), ToolTip = Module1.ur<string>(552009710u), Kind = ItemKind.Gauge, RegisterIndex = Module1.vl<int>(3901439267u), OnValue = Module1.va<int>(1001635014u), OffValue = Module1.va<int>(130957281u), IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.ur<string>(560336838u), IsShown = true, Label = Module1.va<string>(1759058619u), Category = Module1.va<string>(596437267u), ToolTip = Module1.us<string>(3126282730u), Kind = ItemKind.Gauge, RegisterIndex = Module1.ur<int>(591856251u), ReadRegister = Module1.vl<int>(2096583526u), BitIndex = (byte)Module1.vl<int>(1418857509u), ExpectedValue = 1, OnValue = Module1.ur<int>(844885278u), IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.vl<string>(2139590227u), IsShown = true, Label = Module1.up<string>(1257014782u), Category = Module1.va<string>(596437267u), ToolTip = Module1.vl<string>(4285648174u), Kind = ItemKind.Gauge, RegisterIndex = Module1.ur<int>(591856251u), ReadRegister = Module1.vl<int>(2096583526u), BitIndex = 5, ExpectedValue = 1, OnValue = Module1.ur<int>(2507705406u), IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.us<string>(1140689588u), IsShown = true, Label = Module1.us<string>(3548702184u), Category = Module1.vl<string>(1265175847u), ToolTip = Module1.us<string>(1661747484u), Kind = ItemKind.Gauge, RegisterIndex = Module1.up<int>(3873071743u), ReadRegister = Module1.up<int>(2823575100u), BitIndex = 1, ExpectedValue = 1, OnValue = Module1.up<int>(950289897u), IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.us<string>(4267036964u), IsShown = true, Label = Module1.vl<string>(2824846041u), Category = Module1.vl<string>(1265175847u), ToolTip = Module1.ur<string>(1037291597u), Kind = ItemKind.Gauge, RegisterIndex = Module1.us<int>(2415468642u), ReadRegister = Module1.va<int>(2891651298u), BitIndex = 3, ExpectedValue = 1, OnValue = Module1.va<int>(2334735699u), IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.va<string>(3108518130u), IsShown = true, Label = Module1.us<string>(2753182497u), Category = Module1.up<string>(2550271323u), ToolTip = Module1.us<string>(394489122u), Kind = ItemKind.Gauge, RegisterIndex = Module1.va<int>(471098047u), ReadRegister = Module1.up<int>(2241383786u), BitIndex = 2, ExpectedValue = 1, OnValue = Module1.ur<int>(430969345u), IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.va<string>(2733635321u), IsShown = true, Label = Module1.va<string>(440783109u), Category = Module1.va<string>(596437267u), ToolTip = Module1.va<string>(4146648848u), Kind = ItemKind.Gauge, RegisterIndex = Module1.up<int>(2850396353u), OnValue = Module1.up<int>(1187823256u), IsInverted = true, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.us<string>(1704654554u), IsShown = true, Label = Module1.us<string>(2225712450u), Category = Module1.up<string>(2510309775u), ToolTip = Module1.vl<string>(2906582340u), Kind = ItemKind.Gauge, RegisterIndex = Module1.us<int>(2415468642u), ReadRegister = Module1.va<int>(1680485162u), BitIndex = 5, ExpectedValue = 1, OnValue = Module1.vl<int>(3315889123u), IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.va<string>(2807781673u), IsShown = true, Label = Module1.va<string>(2379344177u), Category = Module1.up<string>(2510309775u), ToolTip = Module1.up<string>(3504015122u), Kind = ItemKind.Gauge, RegisterIndex = Module1.ur<int>(591856251u), ReadRegister = Module1.us<int>(1789360153u), BitIndex = 7, ExpectedValue = 1, OnValue = Module1.up<int>(1648595076u), IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.ur<string>(2531194700u), IsShown = true, Label = Module1.ur<string>(4016770675u), Category = Module1.up<string>(2510309775u), ToolTip = Module1.va<string>(665594193u), Kind = ItemKind.Gauge, RegisterIndex = Module1.ur<int>(591856251u), ReadRegister = Module1.ur<int>(1266254616u), BitIndex = 1, ExpectedValue = 1, OnValue = Module1.ur<int>(358432659u), IsEditable = true, IsPersistent = true });
        // ExpectedValue 0 with a BitIndex makes the item read as active when that bit is clear,
        // since Convert.ToBoolean(0) is false.
        AddEntry(new ItemEntry { Id = Module1.ur<string>(1234735203u), IsShown = true, Label = Module1.vl<string>(1098875197u), Category = Module1.vl<string>(3835161683u), ToolTip = Module1.up<string>(1111390211u), Kind = ItemKind.Gauge, RegisterIndex = Module1.va<int>(471098047u), ReadRegister = Module1.va<int>(2655061864u), BitIndex = 5, ExpectedValue = 0, OnValue = Module1.vl<int>(273583289u), IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.vl<string>(3588986752u), IsShown = true, Label = Module1.ur<string>(3161582960u), Category = Module1.up<string>(2510309775u), ToolTip = Module1.up<string>(1849349968u), Kind = ItemKind.Gauge, RegisterIndex = Module1.us<int>(2415468642u), ReadRegister = Module1.up<int>(1715290738u), BitIndex = 3, ExpectedValue = 1, OnValue = Module1.us<int>(3566960550u), IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.up<string>(350453257u), IsShown = true, Label = Module1.us<string>(3679531835u), Category = Module1.ur<string>(2480967924u), ToolTip = Module1.va<string>(2068608391u), Kind = ItemKind.Gauge, RegisterIndex = Module1.vl<int>(3901439267u), ReadRegister = Module1.vl<int>(3974621360u), BitIndex = 1, ExpectedValue = 0, OnValue = Module1.up<int>(2829655085u), IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.va<string>(2389936513u), IsShown = true, Label = Module1.up<string>(2760983429u), Category = Module1.vl<string>(2122400090u), ToolTip = Module1.vl<string>(323328878u), Kind = ItemKind.Gauge, RegisterIndex = Module1.ur<int>(591856251u), ReadRegister = Module1.up<int>(2823575100u), BitIndex = (byte)Module1.va<int>(3920784644u), ExpectedValue = 1, OnValue = Module1.us<int>(4043611579u), IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.vl<string>(667382486u), IsShown = true, Label = Module1.up<string>(3118474709u), Category = Module1.ur<string>(2480967924u), ToolTip = Module1.up<string>(1060363881u), Kind = ItemKind.Gauge, RegisterIndex = Module1.ur<int>(591856251u), ReadRegister = Module1.us<int>(1015294001u), BitIndex = 3, ExpectedValue = 0, OnValue = Module1.ur<int>(1594194794u), IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.vl<string>(89525589u), IsShown = true, Label = Module1.us<string>(3724525533u), Category = Module1.vl<string>(2122400090u), ToolTip = Module1.up<string>(565009419u), Kind = ItemKind.Gauge, RegisterIndex = Module1.up<int>(3873071743u), OnValue = Module1.up<int>(904175087u), OffValue = Module1.vl<int>(3318845600u), IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.va<string>(676186529u), IsShown = true, Label = Module1.us<string>(713966424u), Category = Module1.ur<string>(2329908888u), ToolTip = Module1.ur<string>(1585612310u), Kind = ItemKind.Gauge, RegisterIndex = Module1.ur<int>(591856251u), ReadRegister = Module1.vl<int>(20856270u), BitIndex = 1, ExpectedValue = 1, OnValue = Module1.va<int>(2299993656u), IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.us<string>(3535877882u), IsShown = true, Label = Module1.us<string>(2650240345u), Category = Module1.us<string>(3072659799u), ToolTip = Module1.us<string>(1177184507u), Kind = ItemKind.Gauge, RegisterIndex = Module1.up<int>(3873071743u), ReadRegister = Module1.va<int>(2665654200u), BitIndex = 3, ExpectedValue = 1, OnValue = Module1.us<int>(1395415029u), IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.up<string>(1844278032u), IsShown = true, Label = Module1.ur<string>(955224050u), Category = Module1.us<string>(3072659799u), ToolTip = Module1.ur<string>(423557593u), Kind = ItemKind.Gauge, RegisterIndex = Module1.us<int>(2415468642u), ReadRegister = Module1.vl<int>(20856270u), BitIndex = 5, ExpectedValue = 1, OnValue = Module1.up<int>(1134107473u), IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.us<string>(4084801464u), IsShown = true, Label = Module1.va<string>(2828966345u), Category = Module1.ur<string>(2329908888u), ToolTip = Module1.vl<string>(1693840506u), Kind = ItemKind.Gauge, RegisterIndex = Module1.up<int>(3873071743u), ReadRegister = Module1.up<int>(2067710082u), BitIndex = 7, ExpectedValue = 1, OnValue = Module1.ur<int>(3889777647u), IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.vl<string>(2037894114u), IsShown = true, Label = Module1.vl<string>(921145589u), Category = Module1.us<string>(881269181u), ToolTip = Module1.vl<string>(4183952061u), Kind = ItemKind.Gauge, RegisterIndex = Module1.va<int>(471098047u), ReadRegister = Module1.va<int>(4229332459u), BitIndex = 4, ExpectedValue = 1, OnValue = Module1.ur<int>(448794333u), IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.va<string>(1061661674u), IsShown = true, Label = Module1.us<string>(3662382010u), Category = Module1.us<string>(881269181u), ToolTip = Module1.vl<string>(317626074u), Kind = ItemKind.Gauge, RegisterIndex = Module1.us<int>(2415468642u), ReadRegister = Module1.va<int>(4229332459u), BitIndex = (byte)Module1.up<int>(1060103946u), ExpectedValue = 1, OnValue = Module1.va<int>(1984002597u), IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.vl<string>(2895176732u), IsShown = true, Label = Module1.ur<string>(3295987740u), Category = Module1.us<string>(881269181u), ToolTip = Module1.us<string>(3239962556u), Kind = ItemKind.Gauge, RegisterIndex = Module1.up<int>(3873071743u), ReadRegister = Module1.vl<int>(1820009207u), BitIndex = 0, ExpectedValue = 1, OnValue = Module1.us<int>(4241127558u), IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.vl<string>(1690989104u), IsShown = true, Label = Module1.us<string>(2290073055u), Category = Module1.ur<string>(3611181870u), ToolTip = Module1.vl<string>(3323818041u), Kind = ItemKind.Gauge, RegisterIndex = Module1.va<int>(471098047u), ReadRegister = Module1.va<int>(299248643u), BitIndex = 2, ExpectedValue = 1, OnValue = Module1.ur<int>(3871952659u), IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.up<string>(130825159u), IsShown = true, Label = Module1.ur<string>(2196971849u), Category = Module1.up<string>(235567272u), ToolTip = Module1.vl<string>(1002881888u), Kind = ItemKind.Gauge, RegisterIndex = Module1.va<int>(471098047u), ReadRegister = Module1.ur<int>(490759983u), BitIndex = 4, ExpectedValue = 1, OnValue = Module1.vl<int>(1069101097u), IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.ur<string>(270124092u), IsShown = true, Label = Module1.up<string>(1744461301u), Category = Module1.ur<string>(3611181870u), ToolTip = Module1.vl<string>(1346935496u), Kind = ItemKind.Gauge, RegisterIndex = Module1.ur<int>(591856251u), ReadRegister = Module1.ur<int>(490759983u), BitIndex = 6, ExpectedValue = 1, OnValue = Module1.vl<int>(3434705323u), IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.up<string>(735993670u), IsShown = true, Label = Module1.ur<string>(1888637106u), Category = Module1.up<string>(235567272u), ToolTip = Module1.va<string>(4007762466u), Kind = ItemKind.Gauge, RegisterIndex = Module1.us<int>(2415468642u), ReadRegister = Module1.us<int>(339866291u), BitIndex = 0, ExpectedValue = 1, OnValue = Module1.up<int>(2240009352u), IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.us<string>(2959088614u), IsShown = true, Label = Module1.va<string>(3632879657u), Category = Module1.up<string>(2653405309u), ToolTip = Module1.ur<string>(1089628830u), Kind = ItemKind.Gauge, RegisterIndex = Module1.us<int>(2415468642u), ReadRegister = Module1.vl<int>(3449986742u), BitIndex = 7, ExpectedValue = 1, OnValue = Module1.va<int>(72474481u), IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.up<string>(3532064255u), IsShown = true, Label = Module1.va<string>(2561785917u), Category = Module1.up<string>(2653405309u), ToolTip = Module1.va<string>(2722449978u), Kind = ItemKind.Gauge, RegisterIndex = Module1.up<int>(3873071743u), ReadRegister = Module1.up<int>(3242236582u), BitIndex = 1, ExpectedValue = 1, OnValue = Module1.up<int>(817498651u), IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.us<string>(480303262u), IsShown = true, Label = Module1.va<string>(2347567169u), Category = Module1.vl<string>(1011354369u), ToolTip = Module1.va<string>(1651356238u), Kind = ItemKind.Gauge, RegisterIndex = Module1.us<int>(2415468642u), ReadRegister = Module1.vl<int>(2245799114u), BitIndex = 3, ExpectedValue = 1, OnValue = Module1.up<int>(1234084620u), IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.up<string>(2436613218u), IsShown = true, Label = Module1.vl<string>(2717447124u), Category = Module1.vl<string>(1011354369u), ToolTip = Module1.up<string>(378502390u), Kind = ItemKind.Gauge, RegisterIndex = Module1.vl<int>(3901439267u), OnValue = Module1.ur<int>(3477032446u), IsInverted = true, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.vl<string>(2116779011u), IsShown = true, Label = Module1.up<string>(1698653461u), Category = Module1.ur<string>(1373624905u), ToolTip = Module1.va<string>(955145307u), Kind = ItemKind.Gauge, RegisterIndex = Module1.ur<int>(591856251u), OnValue = Module1.up<int>(2694174386u), IsInverted = true, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.va<string>(366043750u), IsShown = true, Label = Module1.up<string>(3600995846u), Category = Module1.us<string>(475999552u), ToolTip = Module1.vl<string>(1857313104u), Kind = ItemKind.Gauge, RegisterIndex = Module1.vl<int>(3901439267u), OnValue = Module1.us<int>(2302636555u), IsInverted = true, IsEditable = true, IsPersistent = true });
        // The two Toggle items at the end are inverted, so UpdateStates keeps re-evaluating them
        // even while dirty.
        AddEntry(new ItemEntry { Id = Module1.va<string>(176465449u), IsShown = true, Label = Module1.va<string>(2476454222u), Category = Module1.ur<string>(1944816545u), ToolTip = Module1.up<string>(2975539591u), Kind = ItemKind.Toggle, IsInverted = true, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.us<string>(3351316659u), IsShown = true, Label = Module1.us<string>(3364249602u), Category = Module1.up<string>(626179621u), ToolTip = Module1.va<string>(1780243291u), Kind = ItemKind.Toggle, IsInverted = true, IsEditable = true, IsPersistent = true });
    }

    /// <summary>
    /// Adds the fixed flag group. Kinds written as Flag go to flagStore.SetActive in UpdateStates,
    /// while kinds given by an integer cast take whichever branch their value selects. Several
    /// items use their id as their label.
    /// </summary>
    private void AddFlagItems()
    {
        AddEntry(new ItemEntry { Id = Module1.vl<string>(1256644991u), IsShown = true, Label = Module1.us<string>(4029070092u), Category = Module1.ur<string>(3367353694u), ToolTip = Module1.up<string>(222733947u), Kind = (ItemKind)Module1.up<int>(1060103946u), IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.up<string>(2633264119u), IsShown = true, Label = Module1.us<string>(2931222928u), Category = Module1.va<string>(3804136054u), ToolTip = Module1.vl<string>(481098672u), Kind = (ItemKind)Module1.up<int>(1060103946u), IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.ur<string>(341490046u), IsShown = true, Label = Module1.up<string>(373430454u), Category = Module1.ur<string>(3367353694u), ToolTip = Module1.up<string>(4109183633u), Kind = (ItemKind)Module1.up<int>(1060103946u), IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.va<string>(1179956391u), IsShown = true, Label = Module1.ur<string>(3970386105u), Category = Module1.vl<string>(1341232692u), ToolTip = Module1.va<string>(1447729826u), Kind = (ItemKind)Module1.up<int>(1060103946u), IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.vl<string>(822300878u), IsShown = true, Label = Module1.up<string>(1157344605u), Category = Module1.ur<string>(3367353694u), ToolTip = Module1.vl<string>(2711744320u), Kind = ItemKind.Flag, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.up<string>(845354195u), IsShown = true, Label = Module1.ur<string>(3025710439u), Category = Module1.us<string>(3881112429u), ToolTip = Module1.vl<string>(1229003605u), Kind = (ItemKind)Module1.va<int>(3299313072u), IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.us<string>(1663964566u), IsShown = true, Label = Module1.va<string>(108862651u), Category = Module1.vl<string>(1341232692u), ToolTip = Module1.va<string>(215972025u), Kind = ItemKind.Flag, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.vl<string>(4257134154u), IsShown = true, Label = Module1.vl<string>(4257134154u), Category = Module1.ur<string>(2534706896u), ToolTip = Module1.us<string>(699033681u), Kind = (ItemKind)Module1.va<int>(3299313072u), IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.vl<string>(3484439237u), IsShown = true, Label = Module1.vl<string>(3484439237u), Category = Module1.vl<string>(1179645462u), ToolTip = Module1.vl<string>(562834971u), Kind = ItemKind.Flag, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.ur<string>(755405979u), IsShown = true, Label = Module1.ur<string>(2808331388u), Category = Module1.ur<string>(2534706896u), ToolTip = Module1.va<string>(2100978406u), Kind = ItemKind.Flag, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.us<string>(1368049240u), IsShown = true, Label = Module1.vl<string>(71416118u), Category = Module1.us<string>(3312191695u), ToolTip = Module1.va<string>(3601000382u), Kind = ItemKind.Flag, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.vl<string>(991476280u), IsShown = true, Label = Module1.vl<string>(1727091296u), Category = Module1.va<string>(3751419744u), ToolTip = Module1.va<string>(1190548727u), Kind = ItemKind.Flag, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.ur<string>(3879991430u), IsShown = true, Label = Module1.vl<string>(3273447164u), Category = Module1.vl<string>(1179645462u), ToolTip = Module1.va<string>(976329979u), Kind = ItemKind.Flag, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.vl<string>(3566175536u), IsShown = true, Label = Module1.vl<string>(952511011u), Category = Module1.ur<string>(2534706896u), ToolTip = Module1.up<string>(3596230880u), Kind = ItemKind.Flag, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.up<string>(3192785206u), IsShown = true, Label = Module1.ur<string>(988268554u), Category = Module1.up<string>(3845062714u), ToolTip = Module1.up<string>(2633571089u), Kind = ItemKind.Flag, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.up<string>(4178422194u), IsShown = true, Label = Module1.va<string>(755997104u), Category = Module1.ur<string>(2534706896u), ToolTip = Module1.up<string>(2120311366u), Kind = ItemKind.Flag, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.va<string>(3356292907u), IsShown = true, Label = Module1.up<string>(800160295u), Category = Module1.va<string>(3751419744u), ToolTip = Module1.ur<string>(3663519103u), Kind = (ItemKind)Module1.va<int>(3299313072u), IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.ur<string>(3450327965u), IsShown = true, Label = Module1.ur<string>(3450327965u), Category = Module1.us<string>(1635859785u), ToolTip = Module1.va<string>(3218326692u), Kind = ItemKind.Flag, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.ur<string>(3927282724u), IsShown = true, Label = Module1.ur<string>(3927282724u), Category = Module1.us<string>(1635859785u), ToolTip = Module1.us<string>(1809835601u), Kind = ItemKind.Flag, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.up<string>(4022653751u), IsShown = true, Label = Module1.vl<string>(41051755u), Category = Module1.ur<string>(1205004889u), ToolTip = Module1.up<string>(286900572u), Kind = ItemKind.Flag, IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.vl<string>(2274548805u), IsShown = true, Label = Module1.us<string>(1191986796u), Category = Module1.up<string>(2904225517u), ToolTip = Module1.vl<string>(3647911835u), Kind = (ItemKind)Module1.up<int>(1060103946u), IsEditable = true, IsPersistent = true });
        AddEntry(new ItemEntry { Id = Module1.ur<string>(1015888411u), IsShown = true, Label = Module1.ur<string>(1015888411u), Category = Module1.vl<string>(2102522001u), ToolTip = Module1.us<string>(2036825704u), Kind = (ItemKind)Module1.up<int>(1060103946u), IsEditable = true, IsPersistent = true });
    }

    /// <summary>
    /// Raised by the backend, possibly off the UI thread, so the call is re-posted to the UI thread
    /// before it touches controls or states.
    /// </summary>
    private void UpdateStates()
    {
        // A disposed control cannot BeginInvoke, so this check comes before the thread test.
        if (IsDisposed)
        {
            return;
        }

        if (InvokeRequired)
        {
            // BeginInvoke queues the call and returns at once, so the raising thread is not held
            // up by UI work, and the re-posted call finds InvokeRequired false.
            BeginInvoke(new Action(UpdateStates));
            return;
        }

        try
        {
            // Skipped while ReloadItems or AttachSource is rebuilding the entries.
            if (isUpdating)
            {
                return;
            }

            // Enable or disable engine- and unit-dependent items only while the page is visible.
            // Example: an engine count of 2 enables the first two pairs of ids and disables the
            // rest.
            if (Visible)
            {
                int engines = dataSource.GetInt(Module1.up<string>(986520770u));
                SetShown(Module1.us<string>(2372605092u), engines >= 1);
                SetShown(Module1.vl<string>(466783287u), engines >= 1);
                SetShown(Module1.ur<string>(3154261559u), engines >= 2);
                SetShown(Module1.us<string>(2895880070u), engines >= 2);
                SetShown(Module1.up<string>(3135078813u), engines >= 3);
                SetShown(Module1.vl<string>(3529048935u), engines >= 3);
                SetShown(Module1.ur<string>(2776028603u), engines >= 4);
                SetShown(Module1.vl<string>(1453321679u), engines >= 4);

                // Units gate four ids the same way: a unit count of n enables the first n of them
                // and disables the rest.
                int units = dataSource.GetInt(Module1.up<string>(1994827985u));
                SetShown(Module1.vl<string>(3045311654u), units >= 1);
                SetShown(Module1.ur<string>(2586912125u), units >= 2);
                SetShown(Module1.va<string>(235623046u), units >= 3);
                SetShown(Module1.vl<string>(3645979767u), units >= 4);

                bool anyTank = false;
                foreach (KeyValuePair<string, string> tank in dataSource.Tanks)
                {
                    // A tank whose capacity reads 0 is not present, so its leak item is hidden.
                    // The aggregate leak item is shown when at least one tank is present.
                    bool hasCapacity = dataSource.GetDouble(string.Concat(Module1.up<string>(1019641839u), tank.Key, Module1.up<string>(2697284190u))) != 0.0;
                    // leakId is built with the same prefix and suffix as the keys returned by
                    // GetTankQuantities.
                    string leakId = string.Concat(Module1.us<string>(3818621170u), tank.Key, Module1.up<string>(162952041u));
                    SetShown(leakId, hasCapacity);
                    anyTank |= hasCapacity;
                }
                SetShown(Module1.us<string>(3357837451u), anyTank);
            }

            // Items with a simulator-readable state are mirrored first, so the loop below sees
            // their current IsActive.
            bool changed = false;
            // SyncState returns false for ids that are not loaded, so in modes without these items
            // these lines change nothing. changed gathers every change, so RefreshButtons runs
            // only once at the end.
            changed |= SyncState(Module1.ur<string>(2839067429u), dataSource.GetBool(Module1.us<string>(451372555u)));
            changed |= SyncState(Module1.up<string>(1659159299u), dataSource.GetBool(Module1.ur<string>(2207475436u)));
            changed |= SyncState(Module1.us<string>(3217444000u), dataSource.GetBool(Module1.ur<string>(1971974388u)));
            changed |= SyncState(Module1.us<string>(2795024546u), dataSource.GetBool(Module1.us<string>(2707232419u)));
            changed |= SyncState(Module1.ur<string>(2802180719u), dataSource.GetBool(Module1.va<string>(371789763u)));
            changed |= SyncState(Module1.vl<string>(2686023327u), dataSource.GetBool(Module1.up<string>(2384285731u)));
            changed |= SyncState(Module1.vl<string>(3529048935u), dataSource.GetBool(Module1.va<string>(2159686099u)));
            changed |= SyncState(Module1.us<string>(841731254u), dataSource.GetBool(Module1.ur<string>(4112920007u)));
            // For these six items, a nonzero integer reading counts as on.
            changed |= SyncState(Module1.us<string>(1075263962u), dataSource.GetInt(Module1.vl<string>(589416923u)) != 0);
            changed |= SyncState(Module1.us<string>(131786612u), dataSource.GetInt(Module1.ur<string>(2301448309u)) != 0);
            changed |= SyncState(Module1.us<string>(181105833u), dataSource.GetInt(Module1.vl<string>(1706165448u)) != 0);
            changed |= SyncState(Module1.va<string>(1768117304u), dataSource.GetInt(Module1.va<string>(1768117304u)) != 0);
            changed |= SyncState(Module1.us<string>(899440613u), dataSource.GetInt(Module1.va<string>(2303664174u)) != 0);
            changed |= SyncState(Module1.ur<string>(1761454724u), dataSource.GetInt(Module1.va<string>(2839211044u)) != 0);

            // value and time are read once per pass and compared with every state's bounds.
            double value = dataSource.GetDouble(Module1.us<string>(3467213567u));
            double time = dataSource.GetDouble(Module1.up<string>(1770127951u));
            List<string> removed = new List<string>();
            // quantities is also read once. The aggregate leak writes its reduced levels back into
            // this dictionary, so later Level items in the same pass see them, while a single-tank
            // leak writes only to the source.
            Dictionary<string, double> quantities = GetTankQuantities();
            // Iterates a copy because handlers called below can change states. Removals are
            // collected in removed and applied under the lock after the loop.
            Dictionary<string, ItemState> snapshot = new Dictionary<string, ItemState>(states);

            foreach (KeyValuePair<string, ItemState> pair in snapshot)
            {
                string id = pair.Key;
                ItemState state = pair.Value;
                bool due = false;

                // A dirty item is waiting for the simulator to confirm the last action, so
                // re-evaluating it would send the same action again. Inverted items are exempt and
                // are re-evaluated on every pass.
                if (state.IsDirty && !state.Entry.IsInverted)
                {
                    continue;
                }

                // A state being switched off is removed once it is no longer active. Inverted and
                // Level items are removed at once, because those kinds only stop acting when their
                // state disappears.
                if (state.IsTemporary)
                {
                    if (!state.IsActive || state.Entry.IsInverted || state.Entry.Kind == ItemKind.Level)
                    {
                        removed.Add(id);
                        changed = true;
                        continue;
                    }
                }

                // Arming conditions gate only the transition to active. Once IsActive is true, due
                // stays true on every pass whatever the conditions are now. A temporary state is
                // never due, which is what switches it off.
                if (!state.IsTemporary)
                {
                    due = true;
                    if (!state.IsActive)
                    {
                        // All five checks must hold together. Example: with MinValue 1000,
                        // MaxValue 5000 and value 800, due stays false even when time and
                        // NotBefore pass.
                        due &= DateTime.Now >= state.NotBefore;
                        due &= value >= state.MinValue;
                        due &= value <= state.MaxValue;
                        due &= time >= state.MinTime;
                        due &= time <= state.MaxTime;
                    }
                }

                // Level items (fuel leaks) act on every pass while due, not just on the change.
                // Each pass removes Amount divided by a fixed divisor from the tank.
                if (state.Entry.Kind == ItemKind.Level)
                {
                    if (due != state.IsActive)
                    {
                        // Example: an armed leak whose bounds are met has due true and IsActive
                        // false, so its button goes Active, IsActive is set and changed becomes
                        // true. Later passes skip this block while the two stay equal.
                        SetButtonActive(entries[id].Button, due);
                        state.IsActive = due;
                        changed = true;
                    }

                    // While either of these two source flags is true, no fuel is removed, but the
                    // button state above still follows due.
                    if (due && !dataSource.GetBool(Module1.up<string>(2835995005u)) && !dataSource.GetBool(Module1.up<string>(2299758085u)))
                    {
                        // This aggregate leak id spreads the loss across every tank that has
                        // capacity. Any other Level id drains only its own tank.
                        if (id == Module1.us<string>(3357837451u))
                        {
                            // DistributeLeak changes quantities in place and returns it, and all
                            // tank levels then go to the source in one SetValue call.
                            quantities = DistributeLeak(quantities, state.Amount / Module1.ur<double>(4023176700u));
                            dataSource.SetValue(quantities, false);
                        }
                        else if (quantities.ContainsKey(id))
                        {
                            // The tank level is clamped at zero, so a leak larger than the
                            // remaining fuel leaves 0 rather than a negative value.
                            double level = Math.Max(quantities[id] - state.Amount / Module1.va<double>(3908760924u), 0.0);
                            dataSource.SetValue(id, level, false);
                        }
                        else
                        {
                            // Reached when the leak id names a tank that has no capacity entry in
                            // quantities.
                            logger.Debug(Module1.vl<string>(2787777815u), quantities.Count, id);
                        }
                    }
                }
                else if (state.Entry.Kind == ItemKind.Pulse)
                {
                    // Pulse items fire only on the rising edge of due. IsDirty is set but IsActive
                    // is left unchanged, so the preset store's own change notification is what
                    // marks the item active.
                    if (due && due != state.IsActive)
                    {
                        // The preset is applied with the Channel and IsPersisted values held in
                        // the state.
                        presetStore.Apply(state.Entry.Id, state.Channel, state.IsPersisted);
                        state.IsDirty = true;
                    }
                }
                else if (state.Entry.Kind == ItemKind.Gauge)
                {
                    // When the entry has a read register, its actual state comes from reading the
                    // simulator back. That read sets IsActive before the output is decided.
                    if (state.Entry.ReadRegister > Module1.ur<int>(1070954468u))
                    {
                        bool matches;
                        // The read-back runs on every pass, due or not, so a register changed
                        // outside the page still updates IsActive and, through changed, the
                        // button.
                        byte current = registerBank.ReadByte(state.Entry.ReadRegister);
                        // BitIndex 0 means the whole byte is compared with ExpectedValue. Any
                        // other index compares a single bit with ExpectedValue read as a boolean.
                        if (state.Entry.BitIndex > 0)
                        {
                            // Example: BitIndex 3 with ExpectedValue 1 matches when GetBit reports
                            // true for index 3. Any nonzero ExpectedValue counts as true.
                            matches = RegisterBank.GetBit(current, state.Entry.BitIndex) == Convert.ToBoolean(state.Entry.ExpectedValue);
                        }
                        else
                        {
                            matches = current == state.Entry.ExpectedValue;
                        }

                        if (matches != state.IsActive)
                        {
                            state.IsActive = matches;
                            changed = true;
                        }
                    }

                    // This initial value means no write. A write happens only when the output is
                    // replaced below.
                    int output = Module1.va<int>(2078822404u);
                    if (due)
                    {
                        // Non-inverted gauges write OnValue once, on activation. Inverted gauges
                        // rewrite it on every pass while due, so the simulator cannot clear it.
                        if (due != state.IsActive || state.Entry.IsInverted)
                        {
                            output = state.Entry.OnValue;
                        }
                    }
                    else if (due != state.IsActive)
                    {
                        // Not due while still active writes OffValue. For read-back entries
                        // IsActive changes only through the read, so this write repeats on each
                        // pass until the read no longer matches.
                        output = state.Entry.OffValue;
                    }

                    if (output != Module1.us<int>(375774379u))
                    {
                        byte written;
                        // BitPosition above 0 does a read-modify-write, so the other bits of the
                        // register are kept. BitPosition 0 writes the output as the whole byte.
                        if (state.Entry.BitPosition > 0)
                        {
                            // The register is read just before writing, so bits changed since any
                            // earlier read are kept.
                            written = registerBank.ReadByte(state.Entry.RegisterIndex);
                            written = RegisterBank.SetBit(written, state.Entry.BitPosition, Convert.ToBoolean(output));
                        }
                        else
                        {
                            // In the default unchecked context the cast keeps only the low 8 bits,
                            // so an output of 300 would be written as 44.
                            written = (byte)output;
                        }

                        logger.Debug(Module1.up<string>(3486416831u), state.Entry.RegisterIndex, written);
                        // Each write on this path is logged at debug level with its register and
                        // byte.
                        registerBank.Write(state.Entry.RegisterIndex, written);

                        // Entries with this ReadRegister value take their active flag from the
                        // write itself. Entries with a read-back register had IsActive set by the
                        // read above.
                        if (due != state.IsActive && state.Entry.ReadRegister == Module1.va<int>(2078822404u))
                        {
                            state.IsActive = due;
                            changed = true;
                        }
                    }
                }
                else if (due != state.IsActive)
                {
                    // The remaining kinds act only when due differs from IsActive. IsActive itself
                    // is left unchanged here and is corrected later by SyncState, OnSourceValue or
                    // a store notification, with IsDirty blocking repeats until then.
                    switch (state.Entry.Kind)
                    {
                        case ItemKind.Toggle:
                            logger.Debug(Module1.va<string>(2617119625u), id);
                            // A toggle event flips the simulator switch. Its result comes back
                            // through OnSourceValue, which inverts IsActive.
                            dataSource.SendEvent(id, null);
                            break;
                        case ItemKind.Choice:
                            // Each store kind is switched through its own store with the new due
                            // value. These store calls do not update IsActive here.
                            configStore.SetActive(id, due);
                            break;
                        case ItemKind.Counter:
                            scriptStore.SetActive(id, due);
                            break;
                        case ItemKind.Custom:
                            timerStore.SetActive(id, due);
                            break;
                        case ItemKind.Flag:
                            flagStore.SetActive(id, due);
                            break;
                        case ItemKind.Numeric:
                            // OnValuesChanged copies UsesAlternate into the state from the value
                            // record.
                            valueStore.SetActive(id, due, state.UsesAlternate);
                            break;
                        case ItemKind.Text:
                            // Text item ids are the index record ids converted to strings, so
                            // int.Parse reverses the conversion done in OnIndexesChanged.
                            indexStore.SetActive(int.Parse(id), due);
                            break;
                        default:
                            // Kinds without a store of their own (including None) are written as 1
                            // or 0 straight to the simulator value named by the id.
                            int switchValue = due ? 1 : 0;
                            dataSource.SetValue(id, switchValue, false);
                            break;
                    }

                    state.IsUserLocked = false;
                    state.IsDirty = true;
                    changed = true;
                }
            }

            lock (states)
            {
                foreach (string id in removed)
                {
                    if (states.ContainsKey(id))
                    {
                        states.Remove(id);
                    }
                }
            }

            // RefreshButtons restyles the grid buttons and repaints the category frames, once per
            // pass.
            if (changed)
            {
                RefreshButtons();
            }
        }
        catch (Exception exception)
        {
            // A failure is logged and ends the current pass. Removals collected up to that point
            // are not applied.
            logger.Error(exception, Module1.vl<string>(207375755u));
        }
    }

    /// <summary>
    /// Handles switch changes pushed by the simulator. Only ids in toggleIds are mirrored here, and
    /// only if the current mode loaded them.
    /// </summary>
    private void OnSourceValue(string name, uint value)
    {
        if (InvokeRequired)
        {
            // The arguments are passed on, so the re-posted call handles the same report.
            BeginInvoke(new DataSource.SourceValueHandler(OnSourceValue), name, value);
            return;
        }

        try
        {
            // The list is built anew on every call. A report for an id outside it is ignored, even
            // if that id is loaded.
            string[] toggleIds =
            {
                Module1.ur<string>(2839067429u),
                Module1.ur<string>(3154261559u),
                Module1.up<string>(3135078813u),
                Module1.us<string>(2795024546u),
                Module1.ur<string>(3883371622u),
                Module1.up<string>(3400661305u),
                Module1.up<string>(3896015767u),
                Module1.va<string>(1030130036u),
                Module1.va<string>(130292693u),
                Module1.us<string>(112550159u),
                Module1.ur<string>(3595533341u),
                Module1.ur<string>(2740345626u)
            };

            if (Array.IndexOf(toggleIds, name) < 0)
            {
                return;
            }

            // A listed id that is not loaded in the current mode is also ignored.
            if (!entries.ContainsKey(name))
            {
                return;
            }

            logger.Debug(Module1.ur<string>(3860962709u), name);

            ItemState state;
            if (states.ContainsKey(name))
            {
                state = states[name];
                // A toggle event carries no direction, so the known state is inverted. This relies
                // on states matching the simulator before the event.
                state.IsActive = !state.IsActive;
                state.IsDirty = false;
            }
            else
            {
                // The first report for an item with no state means it has just been switched on,
                // so the state starts active.
                state = CreateState();
                state.Entry = entries[name];
                lock (states)
                {
                    states.Add(name, state);
                }
            }

            // A temporary state that is now off has finished switching off and is dropped instead
            // of being shown as armed.
            if (state.IsTemporary && !state.IsActive)
            {
                lock (states)
                {
                    states.Remove(name);
                }
            }
            else
            {
                SetButtonActive(state.Entry.Button, state.IsActive);
            }

            // RefreshButtons runs even when the state was removed, so the button takes its new
            // status at once.
            RefreshButtons();
        }
        catch (Exception exception)
        {
            logger.Error(exception, Module1.va<string>(3752360388u));
        }
    }

    /// <summary>
    /// For each id, removes every state whose entry has that Id, found by scanning states. The
    /// matches are copied with ToList first, because a Dictionary cannot be changed while it is
    /// being enumerated. An empty list removes nothing.
    /// </summary>
    private void RemoveStatesOf(List<string> ids)
    {
        lock (states)
        {
            foreach (string id in ids)
            {
                foreach (KeyValuePair<string, ItemState> pair in states.Where(p => p.Value.Entry.Id == id).ToList())
                {
                    states.Remove(pair.Key);
                }
            }
        }
    }

    /// <summary>
    /// Active records get or create an active state. Inactive records remove any state, which also
    /// discards arming conditions set for that item.
    /// </summary>
    private void ApplyRecordState(ItemEntry entry, bool isActive)
    {
        if (isActive)
        {
            if (states.ContainsKey(entry.Id))
            {
                // An existing state keeps its bounds and flags and only has IsActive raised, so a
                // state the user armed becomes active without losing its settings.
                states[entry.Id].IsActive = true;
            }
            else
            {
                ItemState state = CreateState();
                state.Entry = entry;
                state.IsActive = true;
                lock (states)
                {
                    states.Add(entry.Id, state);
                }
            }
        }
        else
        {
            lock (states)
            {
                if (states.ContainsKey(entry.Id))
                {
                    states.Remove(entry.Id);
                }
            }
        }
    }

    /// <summary>
    /// Removes every entry of one kind and returns their ids. Callers take off the ids they re-add,
    /// so what remains lists the items that disappeared and whose states must go.
    /// </summary>
    private List<string> RemoveEntriesOfKind(ItemKind kind)
    {
        // Ids are gathered first and removed in a second loop, since a Dictionary cannot be
        // changed while it is being enumerated.
        List<string> removed = new List<string>();
        lock (entries)
        {
            foreach (ItemEntry entry in entries.Values)
            {
                if (entry.Kind == kind)
                {
                    removed.Add(entry.Id);
                }
            }

            foreach (string id in removed)
            {
                entries.Remove(id);
            }
        }
        return removed;
    }

    /// <summary>
    /// Drops states of vanished items, then republishes ids and rebuilds both panels with the
    /// current category kept if it still exists.
    /// </summary>
    private void FinishStoreUpdate(List<string> removed)
    {
        RemoveStatesOf(removed);
        lock (entries)
        {
            PublishItemIds();
        }
        BuildCategories(selectedCategory);
        RefreshButtons();
    }

    /// <summary>
    /// Replaces every Choice entry with the config records and syncs their states. Unlike the other
    /// store handlers it is not limited to a local source or one mode, and it returns early only in
    /// one fixed mode.
    /// </summary>
    private void OnConfigsChanged()
    {
        if (InvokeRequired)
        {
            BeginInvoke(new Action(OnConfigsChanged));
            return;
        }

        try
        {
            // In this mode, config changes are ignored.
            if ((int)mode == Module1.va<int>(1992815912u))
            {
                return;
            }

            List<string> removed = RemoveEntriesOfKind(ItemKind.Choice);
            // showAll reads the backend's mode directly rather than the cached mode field.
            bool showAll = (int)AppContext.BackendHub.Current.Aircraft.Mode == Module1.ur<int>(3523417016u);

            // Records stays locked for the whole loop, so any code that also locks it cannot
            // change it midway.
            lock (configStore.Records)
            {
                foreach (ConfigStore.ConfigRecord record in configStore.Records.Values)
                {
                    // Records whose id starts with this prefix are listed only in the showAll
                    // mode.
                    if (showAll || !record.Id.StartsWith(Module1.up<string>(2968085172u)))
                    {
                        // Choice entries take their label, category and tooltip from the record's
                        // Details rather than from the record itself.
                        ItemEntry entry = new ItemEntry { Id = record.Id, IsShown = true, Label = record.Details.Label, Category = record.Details.Category, ToolTip = record.Details.ToolTip, Kind = ItemKind.Choice, IsEditable = true, IsPersistent = true };
                        lock (entries)
                        {
                            // Dictionary.Add throws if a record id matches an entry of another
                            // kind. The catch below then logs it and FinishStoreUpdate is skipped.
                            entries.Add(entry.Id, entry);
                        }
                        ApplyRecordState(entry, record.IsActive);
                        // Example: old Choice ids {a, b} and records {b, c}. b is taken off
                        // removed and c is added as new, which leaves a in removed, so
                        // FinishStoreUpdate drops its state.
                        if (removed.Contains(entry.Id))
                        {
                            removed.Remove(entry.Id);
                        }
                    }
                }
            }

            FinishStoreUpdate(removed);
        }
        catch (Exception exception)
        {
            logger.Error(exception, Module1.up<string>(1267465624u));
        }
    }

    /// <summary>
    /// Replaces the Pulse entries with preset records. Among store items these are the only
    /// non-persistent ones, and the only ones carrying the restart, lock, group and source tag
    /// fields.
    /// </summary>
    private void OnPresetsChanged()
    {
        if (InvokeRequired)
        {
            BeginInvoke(new Action(OnPresetsChanged));
            return;
        }

        try
        {
            // A store is mirrored only with a local source or in its own mode. The other store
            // handlers follow the same rule.
            if (!(dataSource is LocalSource) && mode != ModeHost.OperatingMode.Presets)
            {
                return;
            }

            List<string> removed = RemoveEntriesOfKind(ItemKind.Pulse);

            foreach (PresetStore.PresetRecord record in presetStore.Records.Values)
            {
                ItemEntry entry = new ItemEntry { Id = record.Id, IsShown = true, Label = record.Label, Category = record.Category, ToolTip = record.ToolTip, RequiresRestart = record.RequiresRestart, IsLocked = record.IsLocked, GroupName = record.GroupName, SourceTag = record.SourceTag, Kind = ItemKind.Pulse, IsEditable = true, IsPersistent = false };
                lock (entries)
                {
                    entries.Add(entry.Id, entry);
                }
                ApplyRecordState(entry, record.IsActive);
                if (removed.Contains(entry.Id))
                {
                    removed.Remove(entry.Id);
                }
            }

            FinishStoreUpdate(removed);
        }
        catch (Exception exception)
        {
            logger.Error(exception, Module1.vl<string>(376551157u));
        }
    }

    /// <summary>
    /// Same pattern as OnPresetsChanged, for Counter entries built from script records.
    /// </summary>
    private void OnScriptsChanged()
    {
        if (InvokeRequired)
        {
            BeginInvoke(new Action(OnScriptsChanged));
            return;
        }

        try
        {
            if (!(dataSource is LocalSource) && mode != ModeHost.OperatingMode.Scripts)
            {
                return;
            }

            List<string> removed = RemoveEntriesOfKind(ItemKind.Counter);

            foreach (ScriptStore.ScriptRecord record in scriptStore.Records.Values)
            {
                ItemEntry entry = new ItemEntry { Id = record.Id, IsShown = true, Label = record.Label, Category = record.Category, ToolTip = record.ToolTip, Kind = ItemKind.Counter, IsEditable = true, IsPersistent = true };
                lock (entries)
                {
                    entries.Add(entry.Id, entry);
                }
                ApplyRecordState(entry, record.IsActive);
                if (removed.Contains(entry.Id))
                {
                    removed.Remove(entry.Id);
                }
            }

            FinishStoreUpdate(removed);
        }
        catch (Exception exception)
        {
            logger.Error(exception, Module1.ur<string>(2789302667u));
        }
    }

    /// <summary>
    /// Same pattern as OnPresetsChanged, for Custom entries built from timer records.
    /// </summary>
    private void OnTimersChanged()
    {
        if (InvokeRequired)
        {
            BeginInvoke(new Action(OnTimersChanged));
            return;
        }

        try
        {
            if (!(dataSource is LocalSource) && mode != ModeHost.OperatingMode.Timers)
            {
                return;
            }

            List<string> removed = RemoveEntriesOfKind(ItemKind.Custom);

            foreach (TimerStore.TimerRecord record in timerStore.Records.Values)
            {
                ItemEntry entry = new ItemEntry { Id = record.Id, IsShown = true, Label = record.Label, Category = record.Category, ToolTip = record.ToolTip, Kind = ItemKind.Custom, IsEditable = true, IsPersistent = true };
                lock (entries)
                {
                    entries.Add(entry.Id, entry);
                }
                ApplyRecordState(entry, record.IsActive);
                if (removed.Contains(entry.Id))
                {
                    removed.Remove(entry.Id);
                }
            }

            FinishStoreUpdate(removed);
        }
        catch (Exception exception)
        {
            logger.Error(exception, Module1.us<string>(516559086u));
        }
    }

    /// <summary>
    /// Unlike the other store handlers, it neither adds nor removes entries and skips
    /// FinishStoreUpdate. Categories are therefore not rebuilt, and only RefreshButtons updates the
    /// view.
    /// </summary>
    private void OnFlagsChanged()
    {
        if (InvokeRequired)
        {
            BeginInvoke(new Action(OnFlagsChanged));
            return;
        }

        try
        {
            if (!(dataSource is LocalSource) && mode != ModeHost.OperatingMode.Flags)
            {
                return;
            }

            // Flag entries are fixed, so only their states are synced here. Flags with no matching
            // entry are logged and skipped. Flags that go off remove the state rather than leaving
            // it armed.
            lock (states)
            {
                // Only flags the store reports are visited. States of flags the store no longer
                // lists are left as they are.
                foreach (KeyValuePair<string, bool> flag in flagStore.States)
                {
                    if (!entries.ContainsKey(flag.Key))
                    {
                        logger.Info(Module1.vl<string>(3551918526u), flag.Key);
                    }
                    else if (states.ContainsKey(flag.Key))
                    {
                        // Example: an active state with the flag false is removed, and an armed
                        // state with the flag true becomes active. An armed state with the flag
                        // false stays armed, since its IsActive already equals the flag.
                        if (states[flag.Key].IsActive != flag.Value)
                        {
                            if (flag.Value)
                            {
                                states[flag.Key].IsActive = true;
                            }
                            else
                            {
                                states.Remove(flag.Key);
                            }
                        }
                    }
                    else if (flag.Value)
                    {
                        ItemState state = CreateState();
                        state.Entry = entries[flag.Key];
                        state.IsActive = true;
                        states.Add(flag.Key, state);
                    }
                }
            }

            RefreshButtons();
        }
        catch (Exception exception)
        {
            logger.Error(exception, Module1.ur<string>(3175862751u));
        }
    }

    /// <summary>
    /// Replaces the Numeric entries with value records, all placed under one fixed category.
    /// </summary>
    private void OnValuesChanged()
    {
        if (InvokeRequired)
        {
            BeginInvoke(new Action(OnValuesChanged));
            return;
        }

        try
        {
            if (!(dataSource is LocalSource) && mode != ModeHost.OperatingMode.Values)
            {
                return;
            }

            List<string> removed = RemoveEntriesOfKind(ItemKind.Numeric);

            foreach (ValueStore.ValueRecord record in valueStore.Records.Values)
            {
                ItemEntry entry = new ItemEntry { Id = record.Id, IsShown = true, Label = record.Label, Category = Module1.us<string>(2594378519u), ToolTip = record.ToolTip, Kind = ItemKind.Numeric, IsEditable = true, IsPersistent = true };
                lock (entries)
                {
                    entries.Add(entry.Id, entry);
                }

                // Same as ApplyRecordState, but also copies UsesAlternate, which UpdateStates
                // passes on to the value store.
                if (record.IsActive)
                {
                    if (states.ContainsKey(entry.Id))
                    {
                        states[entry.Id].IsActive = true;
                        states[entry.Id].UsesAlternate = record.UsesAlternate;
                    }
                    else
                    {
                        ItemState state = CreateState();
                        state.Entry = entry;
                        state.IsActive = true;
                        state.UsesAlternate = record.UsesAlternate;
                        lock (states)
                        {
                            states.Add(entry.Id, state);
                        }
                    }
                }
                else
                {
                    lock (states)
                    {
                        if (states.ContainsKey(entry.Id))
                        {
                            states.Remove(entry.Id);
                        }
                    }
                }

                if (removed.Contains(entry.Id))
                {
                    removed.Remove(entry.Id);
                }
            }

            FinishStoreUpdate(removed);
        }
        catch (Exception exception)
        {
            logger.Error(exception, Module1.up<string>(2194314893u));
        }
    }

    /// <summary>
    /// Replaces every entry, whatever its kind, with Text entries built from index records. Their
    /// numeric record ids become the string keys.
    /// </summary>
    private void OnIndexesChanged()
    {
        if (InvokeRequired)
        {
            BeginInvoke(new Action(OnIndexesChanged));
            return;
        }

        try
        {
            if (!(dataSource is LocalSource) && mode != ModeHost.OperatingMode.Indexes)
            {
                return;
            }

            // Index mode shows only index records, so every entry is removed, whatever its kind,
            // before the records are re-added.
            List<string> removed = new List<string>();
            lock (entries)
            {
                foreach (ItemEntry entry in entries.Values)
                {
                    removed.Add(entry.Id);
                }

                foreach (string id in removed)
                {
                    entries.Remove(id);
                }
            }

            foreach (IndexStore.IndexRecord record in indexStore.Records.Values)
            {
                // Index records give no tooltip, so ShowCategory sets none for these buttons.
                ItemEntry entry = new ItemEntry { Id = record.Id.ToString(), IsShown = true, Label = record.Label, Category = record.Category, Kind = ItemKind.Text, IsEditable = true, IsPersistent = true };
                lock (entries)
                {
                    entries.Add(entry.Id, entry);
                }
                ApplyRecordState(entry, record.IsActive);
                if (removed.Contains(entry.Id))
                {
                    removed.Remove(entry.Id);
                }
            }

            // removed still holds every old id that was not re-added, including fixed items of
            // other kinds, so their states are dropped too.
            FinishStoreUpdate(removed);
        }
        catch (Exception exception)
        {
            logger.Error(exception, Module1.vl<string>(114233848u));
        }
    }

    /// <summary>
    /// Rebuilds the category buttons from entries not hidden in the session. A selected category
    /// that no longer exists falls back to the first one. With no categories, the panel stays empty
    /// and the hint labels stay visible.
    /// </summary>
    private void BuildCategories(string selected = null)
    {
        try
        {
            List<string> categories = new List<string>();
            lock (entries)
            {
                // A category gets a button when at least one of its entries is not hidden. A
                // category whose entries are all hidden gets none.
                foreach (ItemEntry entry in entries.Values)
                {
                    if (!session.HiddenItems.Contains(entry.Id) && !categories.Contains(entry.Category))
                    {
                        categories.Add(entry.Category);
                    }
                }
            }

            if (!categories.Contains(selected))
            {
                selected = null;
            }

            ClearAndDispose(categoryPanel.Controls);
            if (categories.Count == 0)
            {
                return;
            }

            ControlHighlighter.Hide(emptyLabel);
            ControlHighlighter.Hide(hintLabel);
            // List.Sort uses the default culture-sensitive string comparison, the same kind
            // ItemEntry.CompareTo uses for items.
            categories.Sort();

            // If the computed height falls below the threshold, categories are split into pages
            // and the height is recomputed for one page plus the navigation buttons.
            int buttonHeight = Math.Min((categoryPanel.Height - Module1.ur<int>(209715087u)) / (categories.Count + 2) - Module1.ur<int>(3523417016u), Module1.ur<int>(3008404815u));
            if (buttonHeight < Module1.va<int>(3739528918u))
            {
                // The page size is the category count divided by a fixed factor, rounded up. The
                // new height leaves three extra slots, one more than the first estimate, for the
                // paging button.
                categoriesPerPage = (int)Math.Ceiling(categories.Count / Module1.us<double>(921698367u));
                buttonHeight = Math.Min((categoryPanel.Height - Module1.ur<int>(1281375129u)) / (categoriesPerPage + 3) - Module1.ur<int>(3523417016u), Module1.va<int>(525654691u));
            }
            else
            {
                // Everything fits, so the offset is reset and the up and down buttons are not
                // shown.
                categoriesPerPage = categories.Count;
                categoryOffset = 0;
            }

            Font font;
            // Smaller buttons get smaller fonts, picked by stepping down through fixed height
            // thresholds.
            if (buttonHeight >= Module1.us<int>(1888846334u))
            {
                font = DrawingFactory.GetFont(Module1.ur<float>(536814543u), FontStyle.Regular);
            }
            else if (buttonHeight >= Module1.vl<int>(3673268732u))
            {
                font = DrawingFactory.GetFont(Module1.va<float>(3246944399u), FontStyle.Regular);
            }
            else if (buttonHeight >= Module1.vl<int>(1925429356u))
            {
                font = DrawingFactory.GetFont(Module1.va<float>(3699020385u), FontStyle.Regular);
            }
            else if (buttonHeight >= Module1.ur<int>(1701243725u))
            {
                font = DrawingFactory.GetFont(Module1.va<float>(1957480862u), FontStyle.Regular);
            }
            else
            {
                font = DrawingFactory.GetFont(Module1.va<float>(2905454039u), FontStyle.Regular);
            }

            int top = 8;
            // The up button appears only past the first page.
            if (categoryOffset > 0)
            {
                ActionButton upButton = new ActionButton { Text = Module1.vl<string>(3803761236u), Font = font, UseMnemonic = false, Location = new Point(Module1.ur<int>(3523417016u), top), Size = new Size(Module1.vl<int>(3244627423u), buttonHeight), Margin = new Padding(4) };
                upButton.Click += new EventHandler(OnCategoriesUp);
                categoryPanel.Controls.Add(upButton);
                top += buttonHeight + Module1.ur<int>(209715087u);
            }

            bool first = true;
            int shown = 0;
            // Starts at categoryOffset and stops after categoriesPerPage buttons or at the end of
            // the list.
            for (int i = categoryOffset; i < categories.Count; i++)
            {
                string category = categories[i];
                // Tag keeps the raw category for clicks and painting, while Text shows it with one
                // fixed substring replaced.
                ActionButton categoryButton = new ActionButton { Text = category.Replace(Module1.us<string>(2564904395u), Module1.vl<string>(2170932299u)), Tag = category, Font = font, UseMnemonic = false, Location = new Point(Module1.us<int>(1978855543u), top), Size = new Size(Module1.up<int>(1660507491u), buttonHeight), Margin = new Padding(4) };
                categoryButton.Click += new EventHandler(OnCategoryClick);
                categoryPanel.Controls.Add(categoryButton);

                // With no category selected, the first button shown is selected. The
                // non-short-circuit & gives the same result as && here.
                if (category == selected || string.IsNullOrEmpty(selected) & first)
                {
                    first = false;
                    // SelectCategory refills the grid. When the kept category is on a page that is
                    // not shown, no button matches and the grid stays as it was.
                    SelectCategory(categoryButton);
                }

                top += buttonHeight + Module1.us<int>(1978855543u);
                shown++;
                if (shown == categoriesPerPage)
                {
                    break;
                }
            }

            top += 8;
            // The down button is offered only from the first page and the up button only past it,
            // so paging covers two pages at most.
            if (categoryOffset == 0 && categoriesPerPage != categories.Count)
            {
                ActionButton downButton = new ActionButton { Text = Module1.us<string>(898006043u), Font = font, UseMnemonic = false, Location = new Point(8, top), Size = new Size(Module1.us<int>(78837446u), buttonHeight), Margin = new Padding(4) };
                downButton.Click += new EventHandler(OnCategoriesDown);
                categoryPanel.Controls.Add(downButton);
                top += buttonHeight + Module1.ur<int>(209715087u);
            }

            // The random and reset buttons are added on every page. They have no Tag, so the paint
            // handler does not count items for them.
            ActionButton randomButton = new ActionButton { Name = Module1.va<string>(3163851838u), Text = Module1.up<string>(314949705u), Font = font, Location = new Point(8, top), Size = new Size(Module1.up<int>(1660507491u), buttonHeight), Margin = new Padding(4) };
            randomButton.Click += new EventHandler(OnRandomSettingsClick);
            categoryPanel.Controls.Add(randomButton);
            top += buttonHeight + 8;

            ActionButton resetButton = new ActionButton { Name = Module1.ur<string>(3841933988u), Text = Module1.vl<string>(1143543270u), Font = font, Location = new Point(Module1.ur<int>(3523417016u), top), Size = new Size(Module1.vl<int>(3244627423u), buttonHeight), Margin = new Padding(4) };
            resetButton.Click += new EventHandler(OnResetClick);
            categoryPanel.Controls.Add(resetButton);
            categoryPanel.Invalidate();
        }
        catch (Win32Exception exception)
        {
            // Win32Exception is logged at info level, while any other failure is logged as an
            // error.
            logger.Info(exception, Module1.vl<string>(971516466u));
        }
        catch (Exception exception)
        {
            logger.Error(exception, Module1.ur<string>(4094089292u));
        }
    }

    /// <summary>
    /// Steps back one page but never below offset 0.
    /// </summary>
    private void OnCategoriesUp(object sender, EventArgs e)
    {
        ActionButton button = (ActionButton)sender;
        categoryOffset = Math.Max(categoryOffset - categoriesPerPage, 0);
        BuildCategories(selectedCategory);
        // The sender is still usable here, because ClearAndDispose only queues its disposal with
        // BeginInvoke.
        highlighter.Highlight(button, false);
    }

    /// <summary>
    /// There is no upper clamp. The down button exists only at offset 0, so one step always lands
    /// on the second page.
    /// </summary>
    private void OnCategoriesDown(object sender, EventArgs e)
    {
        ActionButton button = (ActionButton)sender;
        categoryOffset += categoriesPerPage;
        BuildCategories(selectedCategory);
        highlighter.Highlight(button, false);
    }

    /// <summary>
    /// Draws a frame around each category in its strongest item status: one active item makes it
    /// On, otherwise any armed item makes it Partial. The random button's frame shows whether the
    /// random timer is running.
    /// </summary>
    private void OnCategoryPanelPaint(object sender, PaintEventArgs e)
    {
        try
        {
            foreach (ActionButton button in categoryPanel.Controls)
            {
                if (button.Tag != null)
                {
                    StatusLevel level = StatusLevel.Off;
                    string category = (string)button.Tag;
                    lock (entries)
                    {
                        foreach (ItemEntry entry in entries.Values)
                        {
                            if (entry.Category == category)
                            {
                                StatusLevel status = GetStatus(entry.Id);
                                // On is the highest level, so the scan for this category stops at
                                // the first active item.
                                if (status == StatusLevel.On)
                                {
                                    level = status;
                                    break;
                                }

                                if (status == StatusLevel.Partial && level == StatusLevel.Off)
                                {
                                    level = status;
                                }
                            }
                        }
                    }
                    DrawStatus(e.Graphics, button, level);
                }
                else if (button.Text == Module1.us<string>(1601581948u))
                {
                    // A running timer shows as Partial, never On.
                    StatusLevel level = randomTimer.Enabled ? StatusLevel.Partial : StatusLevel.Off;
                    DrawStatus(e.Graphics, button, level);
                }
            }
        }
        catch (Exception exception)
        {
            logger.Error(exception, Module1.up<string>(337926902u));
        }
    }

    /// <summary>
    /// Restyles every grid button whose Tag is a string and repaints the category frames. Paging
    /// buttons also hold a string Tag, the category, so they pass the check and take the status of
    /// that string looked up as an id.
    /// </summary>
    private void RefreshButtons()
    {
        foreach (ActionButton button in itemTable.Controls)
        {
            if (button.Tag is string)
            {
                UpdateButtonState(button);
            }
        }
        categoryPanel.Invalidate();
    }

    private void OnCategoryClick(object sender, EventArgs e)
    {
        ActionButton button = (ActionButton)sender;
        SelectCategory(button);
    }

    /// <summary>
    /// Sets every category button to Normal, starts the grid at its first page, fills it and then
    /// marks this button Selected. The reset loop also covers this button, so Selected must be set
    /// last.
    /// </summary>
    private void SelectCategory(ActionButton button)
    {
        string category = (string)button.Tag;
        foreach (ActionButton other in categoryPanel.Controls)
        {
            other.VisualState = ActionButton.ButtonVisualState.Normal;
        }
        itemOffset = 0;
        ShowCategory(category);
        button.VisualState = ActionButton.ButtonVisualState.Selected;
    }

    /// <summary>
    /// Fills the item grid for one category, starting at itemOffset. A null or empty category
    /// leaves the grid unchanged.
    /// </summary>
    private void ShowCategory(string category)
    {
        if (string.IsNullOrEmpty(category))
        {
            return;
        }

        try
        {
            selectedCategory = category;
            itemBorder.Text = string.Concat(category.Replace(Module1.us<string>(2564904395u), Module1.us<string>(2088079498u)), Module1.vl<string>(283409250u));
            // The caption starts from a fixed text, and four particular categories append a fixed
            // note to it.
            itemBorder.Caption = Module1.ur<string>(1347736797u);
            if (category == Module1.va<string>(2919635103u))
            {
                itemBorder.Caption += Module1.us<string>(1305666622u);
            }
            else if (category == Module1.ur<string>(2758368620u))
            {
                itemBorder.Caption += Module1.us<string>(362189272u);
            }
            else if (category == Module1.us<string>(2519410694u))
            {
                itemBorder.Caption += Module1.vl<string>(4146883835u);
            }
            else if (category == Module1.up<string>(3845062714u))
            {
                itemBorder.Caption += Module1.vl<string>(1741359981u);
            }

            List<ItemEntry> items = new List<ItemEntry>();
            lock (entries)
            {
                foreach (KeyValuePair<string, ItemEntry> pair in entries)
                {
                    // Hidden items are left out, as in BuildCategories, so page counts cover
                    // visible items only.
                    if (!session.HiddenItems.Contains(pair.Key) && pair.Value.Category == category)
                    {
                        items.Add(pair.Value);
                    }
                }
            }

            ClearAndDispose(itemTable.Controls);
            // Column and row styles are cleared along with the controls, since the grid shape is
            // rebuilt below.
            itemTable.ColumnStyles.Clear();
            itemTable.RowStyles.Clear();

            // An empty category shows one disabled placeholder button and no paging buttons.
            if (items.Count == 0)
            {
                ActionButton emptyButton = new ActionButton { Text = Module1.vl<string>(3202162114u), Size = new Size(Module1.va<int>(2432356961u), Module1.va<int>(2841981813u)), Margin = new Padding(4), Enabled = false };
                itemTable.RowStyles.Add(new RowStyle(SizeType.Percent, Module1.va<float>(1876893223u)));
                itemTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, Module1.va<float>(1876893223u)));
                itemTable.Controls.Add(emptyButton, 0, 0);
                return;
            }

            // Default mode keeps insertion order unless the source is local. Otherwise items sort
            // by ItemEntry.CompareTo, which orders by category and then label.
            if (mode != ModeHost.OperatingMode.Default || dataSource is LocalSource)
            {
                items.Sort();
            }

            int count = items.Count;
            // Columns come from the item count, limited by the panel width, with at least 2.
            // itemsPerPage is columns × rows that fit. Example: 3 columns with 4 fitting rows give
            // 12 items per page.
            int columns = (int)Math.Ceiling(count / Module1.ur<double>(4214733645u));
            columns = Math.Min(columns, (itemPanel.Width - 8) / Module1.us<int>(4148662172u));
            if (columns < 2)
            {
                columns = 2;
            }
            itemTable.ColumnCount = columns;

            // When rowsFitting is 0, itemsPerPage and rows are 0 too, so no item buttons are
            // placed and only the paging buttons appear.
            int rowsFitting = (itemPanel.Height - Module1.va<int>(2782578846u)) / Module1.va<int>(3661149727u);
            itemsPerPage = columns * rowsFitting;
            // Example: 30 items, 3 columns and itemsPerPage 12 give ceil(12 / 3) = 4 rows.
            int rows = (int)Math.Ceiling((double)Math.Min(count, itemsPerPage) / (double)columns);
            itemTable.RowCount = rows;

            // index ends one past the last item placed, which decides whether the next button is
            // enabled.
            int index = itemOffset;
            for (int row = 0; row < rows; row++)
            {
                // Each row gets an equal share of a fixed percentage.
                itemTable.RowStyles.Add(new RowStyle(SizeType.Percent, Module1.vl<float>(3933677323u) / rows));
                for (int column = 0; column < columns; column++)
                {
                    // Stops at the last item, so the final page may be part-filled.
                    if (index == items.Count)
                    {
                        break;
                    }

                    ItemEntry entry = items[index];
                    ActionButton itemButton = new ActionButton { Name = entry.Label, Text = entry.Label, Tag = entry.Id, Size = new Size(Module1.vl<int>(3441420861u), Module1.up<int>(2284502173u)), Margin = new Padding(4), UseMnemonic = false };
                    // Labels longer than a fixed length get a smaller font.
                    if (entry.Label.Length > Module1.us<int>(2049628299u))
                    {
                        itemButton.Font = DrawingFactory.GetFont(Module1.vl<float>(1101420878u), FontStyle.Regular);
                    }
                    itemButton.Click += new EventHandler(OnItemClick);
                    // The button takes its visual state from the item's current status before it
                    // is added.
                    UpdateButtonState(itemButton);
                    // The button is stored on the entry so state changes in UpdateStates can
                    // restyle it. Buttons on pages not shown keep their last reference.
                    entry.Button = itemButton;

                    if (!string.IsNullOrEmpty(entry.ToolTip))
                    {
                        toolTip.SetToolTip(itemButton, entry.ToolTip);
                    }

                    // Column styles are added only while the first row is filled, one per column
                    // that gets a button, so a first row with fewer items than columns adds fewer
                    // styles.
                    if (row == 0)
                    {
                        itemTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, Module1.up<float>(3212813015u) / columns));
                    }

                    itemTable.Controls.Add(itemButton, column, row);
                    index++;
                }
            }

            // itemBorder starts with Visible false from InitializeComponent and is shown once a
            // category with items is filled.
            ControlHighlighter.Show(itemBorder);

            // Previous and next buttons are added only when the category has more items than one
            // page holds.
            if (items.Count <= itemsPerPage)
            {
                return;
            }

            itemTable.RowStyles.Add(new RowStyle(SizeType.Absolute, Module1.va<float>(709711872u)));
            // previous is enabled past the first page, and next while items remain. Example: 30
            // items, 12 per page and offset 24 end with index 30, so next is disabled.
            ActionButton previousButton = new ActionButton { Text = Module1.up<string>(2956099480u), Tag = category, Size = new Size(Module1.us<int>(2273879716u), Module1.va<int>(3739528918u)), Margin = new Padding(4), Enabled = itemOffset > 0 };
            previousButton.Click += new EventHandler(OnItemsUp);
            itemTable.Controls.Add(previousButton, 0, rows);

            itemTable.RowStyles.Add(new RowStyle(SizeType.Absolute, Module1.us<float>(3242766575u)));
            ActionButton nextButton = new ActionButton { Text = Module1.us<string>(898006043u), Tag = category, Size = new Size(Module1.vl<int>(3441420861u), Module1.vl<int>(1059592532u)), Margin = new Padding(4), Enabled = index < count };
            nextButton.Click += new EventHandler(OnItemsDown);
            itemTable.Controls.Add(nextButton, columns - 1, rows);
        }
        catch (Win32Exception exception)
        {
            logger.Info(exception, Module1.va<string>(2414086220u));
        }
        catch (Exception exception)
        {
            logger.Error(exception, Module1.up<string>(4270330982u));
        }
    }

    /// <summary>
    /// Detaches all controls and disposes them once the current event has finished, since the
    /// clicked button may be among them.
    /// </summary>
    private void ClearAndDispose(Control.ControlCollection controls)
    {
        List<Control> old = controls.Cast<Control>().ToList();
        controls.Clear();
        foreach (Control control in old)
        {
            // Tooltips are detached from each control before it is disposed.
            toolTip.SetToolTip(control, null);
        }

        // BeginInvoke needs a window handle, so without one the controls are disposed at once.
        if (IsHandleCreated)
        {
            BeginInvoke(new Action(() => old.ForEach(c => c.Dispose())));
        }
        else
        {
            old.ForEach(c => c.Dispose());
        }
    }

    /// <summary>
    /// Steps back one page, not below 0. The previous button is disabled at offset 0 anyway.
    /// </summary>
    private void OnItemsUp(object sender, EventArgs e)
    {
        ActionButton button = (ActionButton)sender;
        string category = (string)button.Tag;
        itemOffset = Math.Max(itemOffset - itemsPerPage, 0);
        ShowCategory(category);
        highlighter.Highlight(button, false);
    }

    /// <summary>
    /// No upper clamp is needed, because the next button is disabled once the last item has been
    /// placed.
    /// </summary>
    private void OnItemsDown(object sender, EventArgs e)
    {
        ActionButton button = (ActionButton)sender;
        string category = (string)button.Tag;
        itemOffset += itemsPerPage;
        ShowCategory(category);
        highlighter.Highlight(button, false);
    }

    /// <summary>
    /// A resize changes how many categories and items fit, so both are rebuilt and item paging
    /// restarts at the first page.
    /// </summary>
    private void OnItemPanelSizeChanged(object sender, EventArgs e)
    {
        if (!isLoaded)
        {
            return;
        }

        // With null passed, BuildCategories selects the first button shown and ShowCategory sets
        // selectedCategory to it. The ShowCategory call below then redraws that first category.
        BuildCategories(null);
        categoryPanel.Invalidate();
        itemOffset = 0;
        ShowCategory(selectedCategory);
    }

    /// <summary>
    /// Opens the edit dialog for the clicked item, with its current state if it has one. Level
    /// items also get a current value read from the source.
    /// </summary>
    private void OnItemClick(object sender, EventArgs e)
    {
        ActionButton button = (ActionButton)sender;
        string id = (string)button.Tag;
        ItemEntry entry = entries[id];
        ItemEditModel model = new ItemEditModel { Entry = entry };

        if (entry.Kind == ItemKind.Level)
        {
            model.CurrentValue = dataSource.GetDouble(Module1.up<string>(3389289553u));
        }

        if (states.ContainsKey(id))
        {
            model.State = states[id];
        }

        // OnItemDialogClosed applies the result when the dialog closes.
        messageService.ShowDialog(this, model, new BaseForm.ModalCallback(OnItemDialogClosed));
    }

    /// <summary>
    /// A confirmed dialog replaces any existing state with the edited one. Otherwise the item is
    /// disarmed: an armed-only state is removed, and an active state is marked temporary so
    /// UpdateStates switches it off.
    /// </summary>
    private void OnItemDialogClosed(BaseForm form)
    {
        // The callback receives the dialog form itself, cast through object to the model type.
        ItemEditModel model = (ItemEditModel)(object)form;
        if (model.Result == DialogResult.Cancel)
        {
            return;
        }

        ActionButton.ButtonVisualState visualState;
        if (model.Confirmed)
        {
            lock (states)
            {
                if (states.ContainsKey(model.Entry.Id))
                {
                    states.Remove(model.Entry.Id);
                }
                states.Add(model.Entry.Id, model.State);
            }
            // Armed is set whatever IsActive the new state has. RefreshButtons below then restyles
            // a button still in the grid from the real state.
            visualState = ActionButton.ButtonVisualState.Armed;
        }
        else
        {
            // Reached when the dialog closes with a result other than Cancel but without
            // confirmation.
            lock (states)
            {
                if (states.ContainsKey(model.Entry.Id))
                {
                    if (!states[model.Entry.Id].IsActive)
                    {
                        states.Remove(model.Entry.Id);
                    }
                    else
                    {
                        states[model.Entry.Id].IsTemporary = true;
                        // IsDirty is cleared so UpdateStates no longer skips the item and can
                        // switch it off on the next pass.
                        states[model.Entry.Id].IsDirty = false;
                    }
                }
            }
            visualState = ActionButton.ButtonVisualState.Normal;
        }

        if (model.Entry.Button != null)
        {
            model.Entry.Button.VisualState = visualState;
        }

        RefreshButtons();
    }

    /// <summary>
    /// No state means Off. A state that is armed but not triggered means Partial. A triggered state
    /// means On.
    /// </summary>
    private StatusLevel GetStatus(string id)
    {
        if (!states.ContainsKey(id))
        {
            return StatusLevel.Off;
        }

        ItemState state = states[id];
        if (!state.IsActive)
        {
            return StatusLevel.Partial;
        }

        return StatusLevel.On;
    }

    /// <summary>
    /// Maps Off, Partial and On to Normal, Armed and Active. Selected and Random are never set
    /// here, so a refresh replaces them.
    /// </summary>
    private void UpdateButtonState(ActionButton button)
    {
        string id = (string)button.Tag;
        switch (GetStatus(id))
        {
            case StatusLevel.Off:
                button.VisualState = ActionButton.ButtonVisualState.Normal;
                break;
            case StatusLevel.Partial:
                button.VisualState = ActionButton.ButtonVisualState.Armed;
                break;
            case StatusLevel.On:
                button.VisualState = ActionButton.ButtonVisualState.Active;
                break;
        }
    }

    /// <summary>
    /// Picks the frame colour for the level from the current settings. It draws a rectangle at a
    /// fixed x of 6, running from 2 pixels above the button to 2 below it and 4 pixels wider than
    /// it.
    /// </summary>
    private void DrawStatus(Graphics graphics, ActionButton button, StatusLevel level)
    {
        Color color = Color.Empty;
        switch (level)
        {
            case StatusLevel.Off:
                color = AppContext.SettingsRoot.Current.Colors[Module1.va<string>(3281553548u)];
                break;
            case StatusLevel.Partial:
                color = AppContext.SettingsRoot.Current.Colors[Module1.us<string>(3509990183u)];
                break;
            case StatusLevel.On:
                color = AppContext.SettingsRoot.Current.Colors[Module1.us<string>(1623035483u)];
                break;
        }

        Pen pen = DrawingFactory.GetPen(color, Module1.ur<float>(567814592u), DashStyle.Solid);
        graphics.DrawRectangle(pen, 6, button.Top - 2, button.Width + 4, button.Height + 4);
    }

    /// <summary>
    /// Starts active with wide default bounds. Used when a state mirrors an item that is already
    /// on, not for arming.
    /// </summary>
    private ItemState CreateState()
    {
        // NotBefore at MinValue always passes the wait check, and the value and time bounds are
        // fixed defaults.
        return new ItemState
        {
            NotBefore = DateTime.MinValue,
            MinValue = Module1.up<double>(2008161869u),
            MaxValue = Module1.ur<double>(2205653336u),
            MinTime = Module1.va<double>(2704281445u),
            MaxTime = Module1.va<double>(150853672u),
            IsActive = true
        };
    }

    /// <summary>
    /// Disabled buttons (hidden by SetShown) are always drawn Normal, whatever their state.
    /// </summary>
    private void SetButtonActive(ActionButton button, bool active)
    {
        if (button == null)
        {
            return;
        }

        if (button.Enabled)
        {
            // Callers pass false only for items that still have a state, so false maps to Armed
            // rather than Normal.
            button.VisualState = active ? ActionButton.ButtonVisualState.Active : ActionButton.ButtonVisualState.Armed;
            return;
        }

        button.VisualState = ActionButton.ButtonVisualState.Normal;
    }

    /// <summary>
    /// Does nothing for ids not loaded in the current mode. Hiding also disables the button but
    /// leaves its state in place.
    /// </summary>
    private void SetShown(string id, bool shown)
    {
        if (!entries.ContainsKey(id))
        {
            return;
        }

        // IsShown also decides whether the item can be picked for random injection.
        entries[id].IsShown = shown;
        if (entries[id].Button == null)
        {
            return;
        }

        if (shown)
        {
            entries[id].Button.Enabled = true;
            return;
        }

        entries[id].Button.Enabled = false;
        // The button turns Normal at once, and SetButtonActive keeps it Normal for as long as it
        // stays disabled.
        entries[id].Button.VisualState = ActionButton.ButtonVisualState.Normal;
    }

    /// <summary>
    /// Mirrors a simulator-reported boolean into states and returns true when something changed. A
    /// user-locked state is left untouched. An off report for an item with no state creates
    /// nothing.
    /// </summary>
    private bool SyncState(string id, bool active)
    {
        if (!entries.ContainsKey(id))
        {
            return false;
        }

        if (states.ContainsKey(id))
        {
            ItemState state = states[id];
            if (state.IsUserLocked)
            {
                return false;
            }

            if (state.IsActive == active)
            {
                return false;
            }

            SetButtonActive(entries[id].Button, active);
            state.IsActive = active;
            // The simulator has reported the real value, so the pending action is confirmed and
            // the item is evaluated again on later passes.
            state.IsDirty = false;
            return true;
        }

        if (active)
        {
            // CreateState starts active with wide default bounds, so an item switched on in the
            // simulator shows as triggered at once.
            ItemState state = CreateState();
            state.Entry = entries[id];
            lock (states)
            {
                states.Add(id, state);
            }
            SetButtonActive(entries[id].Button, true);
            return true;
        }

        return false;
    }

    /// <summary>
    /// Returns current levels keyed by each tank's level name, only for tanks whose capacity reads
    /// nonzero, so a tank with zero capacity is never drained. The capacity name and the key share
    /// the same prefix and tank key.
    /// </summary>
    private Dictionary<string, double> GetTankQuantities()
    {
        Dictionary<string, double> quantities = new Dictionary<string, double>();
        foreach (KeyValuePair<string, string> tank in dataSource.Tanks)
        {
            double capacity = dataSource.GetDouble(Module1.us<string>(3818621170u) + tank.Key + Module1.vl<string>(496251666u));
            if (capacity != 0.0)
            {
                string key = Module1.us<string>(3818621170u) + tank.Key + Module1.up<string>(162952041u);
                quantities.Add(key, dataSource.GetDouble(key));
            }
        }
        return quantities;
    }

    /// <summary>
    /// Spreads a leak over the tanks that still hold fuel. Tanks at 0 receive no share. Any share a
    /// tank cannot cover stays in amount and is spread again over the tanks still holding fuel.
    /// Example: levels {A:10, B:2, C:0} and amount 6 give 2 filled tanks and a share of 3. A drops
    /// to 7 and B to 0, leaving 1. The next call has 1 filled tank, so A drops to 6 and 0 remains.
    /// </summary>
    private Dictionary<string, double> DistributeLeak(Dictionary<string, double> quantities, double amount)
    {
        int filled = 0;
        // Counts the tanks above 0, which is the number of equal shares the amount is split into.
        foreach (string key in quantities.Keys.ToList())
        {
            if (quantities[key] > 0.0)
            {
                filled++;
            }
        }

        // Stops the recursion when every tank is empty. Any leak amount not yet removed is then
        // discarded.
        if (filled == 0)
        {
            return quantities;
        }

        // Empty tanks are visited too, but Drain leaves them at 0 and takes nothing from amount.
        double share = amount / filled;
        // Keys are copied with ToList, so the loop can assign values without enumerating the
        // dictionary it changes.
        foreach (string key in quantities.Keys.ToList())
        {
            quantities[key] = Drain(quantities[key], share, ref amount);
        }

        // The recursion continues until the remainder falls below this threshold or no tank holds
        // fuel. Each round either empties a tank or uses up the amount, so it terminates.
        if (!(amount < Module1.us<double>(890767860u)))
        {
            return DistributeLeak(quantities, amount);
        }

        return quantities;
    }

    /// <summary>
    /// Removes up to share from level and subtracts what was actually taken from remaining.
    /// Example: level 2 and share 3 return 0 and take 2 off remaining.
    /// </summary>
    private double Drain(double level, double share, ref double remaining)
    {
        // Ties take the else branch: level 3 and share 3 return 0 and take 3 off remaining.
        if (level > share)
        {
            level -= share;
            remaining = remaining - share;
        }
        else
        {
            remaining = remaining - level;
            level = 0.0;
        }
        return level;
    }

    /// <summary>
    /// Only items that are not hidden, are currently shown and are editable can be chosen for
    /// random injection.
    /// </summary>
    private void OnRandomSettingsClick(object sender, EventArgs e)
    {
        ActionButton button = (ActionButton)sender;
        // The button stays Selected until OnRandomSettingsClosed resets it. It reaches that
        // callback through the model's Tag.
        button.VisualState = ActionButton.ButtonVisualState.Selected;

        Dictionary<string, ItemEntry> selectable = new Dictionary<string, ItemEntry>();
        lock (entries)
        {
            foreach (KeyValuePair<string, ItemEntry> pair in entries)
            {
                if (!session.HiddenItems.Contains(pair.Key) && pair.Value.IsShown && pair.Value.IsEditable)
                {
                    selectable.Add(pair.Key, pair.Value);
                }
            }
        }

        // The dialog gets the current source reading, the timer state, the selectable items and
        // every session random setting.
        SettingsDialogModel model = new SettingsDialogModel
        {
            CurrentValue = dataSource.GetDouble(Module1.ur<string>(2616576437u)),
            IsRunning = randomTimer.Enabled,
            Entries = selectable,
            RandomItems = session.RandomItems,
            MinValue = session.RandomMinValue,
            MaxValue = session.RandomMaxValue,
            MinTime = session.RandomMinTime,
            MaxTime = session.RandomMaxTime,
            MinAmount = session.RandomMinAmount,
            MaxAmount = session.RandomMaxAmount,
            Frequency = session.RandomFrequency,
            Pause = session.RandomPause,
            Tag = button
        };
        messageService.ShowDialog(this, model, new BaseForm.ModalCallback(OnRandomSettingsClosed));
    }

    /// <summary>
    /// Any result other than Cancel saves the settings. Confirmed then decides whether random
    /// injection runs or stops.
    /// </summary>
    private void OnRandomSettingsClosed(BaseForm form)
    {
        SettingsDialogModel model = (SettingsDialogModel)(object)form;
        ActionButton button = (ActionButton)model.Tag;
        // The button is reset to Normal before the Cancel check, so even a cancelled dialog clears
        // its Selected look.
        button.VisualState = ActionButton.ButtonVisualState.Normal;

        if (model.Result == DialogResult.Cancel)
        {
            return;
        }

        // RandomEnabled follows Confirmed, so an unconfirmed close also stops a later reload from
        // restarting the timer.
        session.RandomEnabled = model.Confirmed;
        session.RandomItems = model.RandomItems;
        session.RandomMinValue = model.MinValue;
        session.RandomMaxValue = model.MaxValue;
        session.RandomMinTime = model.MinTime;
        session.RandomMaxTime = model.MaxTime;
        session.RandomMinAmount = model.MinAmount;
        session.RandomMaxAmount = model.MaxAmount;
        session.RandomFrequency = model.Frequency;
        session.RandomPause = model.Pause;

        if (model.Confirmed)
        {
            StartRandom();
        }
        else
        {
            StopRandom();
        }

        RefreshButtons();
    }

    /// <summary>
    /// A new generator and a cleared last-trigger time mean the pause does not apply to the first
    /// trigger after a start.
    /// </summary>
    private void StartRandom()
    {
        random = new Random();
        lastRandomTrigger = DateTime.MinValue;
        randomTimer.Enabled = true;
    }

    /// <summary>
    /// Only disables the timer. States it has already armed stay armed.
    /// </summary>
    private void StopRandom()
    {
        randomTimer.Enabled = false;
    }

    /// <summary>
    /// Arms at most one item per tick. It returns early when either of two source flags is true or
    /// no items are chosen. It then needs a roll of 1, an elapsed pause, and a source value and
    /// time within the session ranges before it picks an item.
    /// </summary>
    private void OnRandomTimerTick(object sender, EventArgs e)
    {
        try
        {
            if (dataSource.GetBool(Module1.va<string>(614227477u)) || dataSource.GetBool(Module1.ur<string>(4201978945u)) || session.RandomItems.Count == 0)
            {
                return;
            }

            // Random.Next excludes its upper bound, so roll is 1 with a chance of 1 in (n − 1),
            // where n is the rounded quotient. If n falls below 1, Next throws, and the catch
            // below logs it.
            int roll = random.Next(1, (int)Math.Round(Module1.ur<double>(1667094491u) / session.RandomFrequency));
            // RandomPause is in minutes. StartRandom sets lastRandomTrigger to MinValue so the
            // first trigger is not held back.
            if (roll != 1 || (DateTime.Now - lastRandomTrigger).TotalMinutes < session.RandomPause)
            {
                return;
            }

            // These session bounds are checked before the pick, so failing them returns without
            // starting the pause.
            double value = dataSource.GetDouble(Module1.ur<string>(304339328u));
            if (value < session.RandomMinValue || value > session.RandomMaxValue)
            {
                return;
            }

            double time = dataSource.GetDouble(Module1.va<string>(1568887311u));
            if (time < session.RandomMinTime || time > session.RandomMaxTime)
            {
                return;
            }

            // The time is recorded before the item checks below, so a pick that is skipped still
            // starts the pause.
            lastRandomTrigger = DateTime.Now;
            // Next(0, Count) gives a valid index, because Count is above 0 here.
            int index = random.Next(0, session.RandomItems.Count);
            string id = session.RandomItems[index];

            // RandomItems can name ids that are not loaded in the current mode. Such a pick is
            // logged and lost.
            if (!entries.ContainsKey(id))
            {
                logger.Info(Module1.ur<string>(3751539313u));
                return;
            }

            // An item that already has a state (armed or active) is never re-triggered. The pick
            // is lost rather than retried.
            if (states.ContainsKey(id))
            {
                logger.Debug(Module1.us<string>(975473459u));
                return;
            }

            ItemEntry entry = entries[id];
            if (entries[id].Button != null)
            {
                // The Random look lasts only until the next RefreshButtons, which restyles the
                // button as Armed from its new state.
                entries[id].Button.VisualState = ActionButton.ButtonVisualState.Random;
            }

            // IsActive is left false, so the item is only armed here. The next UpdateStates pass
            // triggers it once its bounds are met. IsUserLocked stops SyncState from overwriting
            // it before then.
            ItemState state = new ItemState
            {
                Entry = entry,
                IsUserLocked = true,
                NotBefore = DateTime.MinValue,
                MinValue = Module1.vl<double>(2394932977u),
                MaxValue = Module1.vl<double>(823915550u),
                MinTime = Module1.up<double>(2008161869u),
                MaxTime = Module1.ur<double>(2205653336u)
            };

            if (state.Entry.Kind == ItemKind.Level)
            {
                // Random.Next requires min ≤ max, so an inverted range is collapsed onto max here
                // and stored back into the session. Because the upper bound is exclusive, equal
                // bounds give exactly that amount.
                if (session.RandomMinAmount > session.RandomMaxAmount)
                {
                    session.RandomMinAmount = session.RandomMaxAmount;
                }
                // Example: min 5 and max 10 give 5 to 9. Min 12 and max 10 become 10 and 10,
                // giving 10.
                state.Amount = random.Next(session.RandomMinAmount, session.RandomMaxAmount);
            }

            lock (states)
            {
                states.Add(id, state);
            }
        }
        catch (Exception exception)
        {
            logger.Error(exception, Module1.up<string>(3734094062u));
        }
    }

    /// <summary>
    /// Resets the store for the current mode, then disarms every state except the three kinds
    /// excluded below. Inactive states are removed. Active ones are made temporary, so UpdateStates
    /// switches them off and then removes them.
    /// </summary>
    private void OnResetClick(object sender, EventArgs e)
    {
        try
        {
            ActionButton button = (ActionButton)sender;
            highlighter.Highlight(button, false);

            // One store is reset, chosen by mode. The config store is reset only in default mode
            // with a local source. The register and flag modes, like default mode without a local
            // source, reset no store.
            if (mode == ModeHost.OperatingMode.Default && dataSource is LocalSource)
            {
                configStore.ResetAll();
            }
            else if (mode == ModeHost.OperatingMode.Presets)
            {
                presetStore.ResetAll();
            }
            else if (mode == ModeHost.OperatingMode.Scripts)
            {
                scriptStore.ResetAll();
            }
            else if (mode == ModeHost.OperatingMode.Timers)
            {
                timerStore.ResetAll();
            }
            else if (mode == ModeHost.OperatingMode.Values)
            {
                valueStore.ResetAll();
            }
            else if (mode == ModeHost.OperatingMode.Indexes)
            {
                indexStore.ResetAll();
            }

            lock (states)
            {
                List<string> removed = new List<string>();
                foreach (KeyValuePair<string, ItemState> pair in states)
                {
                    ItemKind kind = pair.Value.Entry.Kind;
                    // Pulse states, and those of two kinds given by integer casts, are left as
                    // they are, buttons included.
                    if (kind != ItemKind.Pulse && kind != (ItemKind)Module1.va<int>(246695913u) && kind != (ItemKind)Module1.us<int>(1642250229u))
                    {
                        if (!pair.Value.IsActive)
                        {
                            removed.Add(pair.Key);
                        }
                        else
                        {
                            pair.Value.IsTemporary = true;
                            pair.Value.IsDirty = false;
                        }

                        if (pair.Value.Entry.Button != null)
                        {
                            // RefreshButtons below restyles grid buttons from their remaining
                            // states, so an active state now marked temporary shows Active again
                            // until UpdateStates removes it.
                            pair.Value.Entry.Button.VisualState = ActionButton.ButtonVisualState.Normal;
                        }
                    }
                }

                foreach (string id in removed)
                {
                    states.Remove(id);
                }
            }

            RefreshButtons();
        }
        catch (Exception exception)
        {
            logger.Error(exception, Module1.vl<string>(1479042672u));
        }
    }

    /// <summary>
    /// The page reports itself enabled in every case.
    /// </summary>
    public override bool IsEnabled
    {
        get { return true; }
    }

    public override string Title
    {
        // Fixed title text, also passed to the highlighter in the constructor.
        get { return Module1.up<string>(3894934441u); }
    }

    /// <summary>
    /// Refresh, Reset and HandleKeyDown are empty overrides, since this page updates through its
    /// events and buttons.
    /// </summary>
    public override void Refresh()
    {
    }

    public override void Reset()
    {
    }

    public override void HandleKeyDown(KeyEventArgs e)
    {
    }

    private void OnHelpLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        // Opens a fixed link through LinkOpener, with this page as owner.
        LinkOpener.Open(this, Module1.up<string>(1543191988u), null);
    }

    /// <summary>
    /// Disposes the designer container, which owns randomTimer because the timer was created with
    /// components.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the two-column layout, with categoryPanel in a fixed-width left column and itemPanel
    /// filling the right. It wires SizeChanged, ContentPaint, LinkClicked, Tick and Load.
    /// itemBorder starts hidden, and the timer gets an interval but is left disabled.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        mainLayout = new TableLayoutPanel();
        itemPanel = new ContentPanel();
        itemBorder = new BorderPanel();
        itemTable = new TableLayoutPanel();
        hintLabel = new InfoLabel();
        emptyLabel = new InfoLabel();
        categoryPanel = new ContentPanel();
        helpLink = new HelpLink();
        infoLabel = new InfoLabel();
        toolTip = new HintProvider();
        randomTimer = new Timer(components);
        mainLayout.SuspendLayout();
        itemPanel.SuspendLayout();
        itemBorder.SuspendLayout();
        SuspendLayout();
        //
        // mainLayout
        //
        mainLayout.Anchor = (AnchorStyles)Module1.ur<int>(3756543599u);
        mainLayout.ColumnCount = 2;
        mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, Module1.up<float>(2124115318u)));
        mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, Module1.vl<float>(3933677323u)));
        mainLayout.Controls.Add(itemPanel, 1, 0);
        mainLayout.Controls.Add(categoryPanel, 0, 0);
        mainLayout.Location = new Point(0, 0);
        mainLayout.Margin = new Padding(0);
        mainLayout.Name = Module1.ur<string>(1419102751u);
        mainLayout.RowCount = 1;
        mainLayout.RowStyles.Add(new RowStyle(SizeType.Percent, Module1.ur<float>(662892195u)));
        mainLayout.Size = new Size(Module1.va<int>(4050264704u), Module1.us<int>(295589878u));
        mainLayout.TabIndex = Module1.up<int>(4223956237u);
        //
        // itemPanel
        //
        itemPanel.Controls.Add(itemBorder);
        itemPanel.Controls.Add(hintLabel);
        itemPanel.Controls.Add(emptyLabel);
        itemPanel.Dock = DockStyle.Fill;
        itemPanel.Location = new Point(Module1.us<int>(238728258u), Module1.vl<int>(3407145662u));
        itemPanel.Margin = new Padding(0, Module1.vl<int>(3407145662u), 0, 0);
        itemPanel.Name = Module1.va<string>(3131481823u);
        itemPanel.Size = new Size(Module1.vl<int>(1264009167u), Module1.up<int>(826941444u));
        itemPanel.TabIndex = Module1.vl<int>(2191552426u);
        itemPanel.SizeChanged += new EventHandler(OnItemPanelSizeChanged);
        //
        // itemBorder
        //
        itemBorder.AutoSize = true;
        itemBorder.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        itemBorder.Controls.Add(itemTable);
        itemBorder.FlatStyle = FlatStyle.Flat;
        itemBorder.Location = new Point(8, 0);
        itemBorder.Caption = Module1.ur<string>(1347736797u);
        itemBorder.Name = Module1.ur<string>(1608219229u);
        itemBorder.Padding = new Padding(Module1.va<int>(246695913u), 3, Module1.up<int>(661730208u), 3);
        itemBorder.Size = new Size(Module1.va<int>(3739528918u), Module1.vl<int>(1059592532u));
        itemBorder.TabIndex = Module1.vl<int>(1515805177u);
        itemBorder.TabStop = false;
        itemBorder.Visible = false;
        //
        // itemTable
        //
        itemTable.AutoSize = true;
        itemTable.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        itemTable.ColumnCount = 2;
        itemTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, Module1.ur<float>(3697082971u)));
        itemTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, Module1.ur<float>(3697082971u)));
        itemTable.Dock = DockStyle.Fill;
        itemTable.Font = new Font(Module1.us<string>(1499596176u), Module1.vl<float>(3761650519u));
        itemTable.Location = new Point(Module1.vl<int>(1418857509u), Module1.us<int>(3805644707u));
        itemTable.Margin = new Padding(0);
        itemTable.Name = Module1.vl<string>(1391603569u);
        itemTable.Padding = new Padding(9, 1, 9, Module1.va<int>(1992815912u));
        itemTable.RowCount = 2;
        itemTable.RowStyles.Add(new RowStyle(SizeType.Percent, Module1.vl<float>(670870851u)));
        itemTable.RowStyles.Add(new RowStyle(SizeType.Percent, Module1.ur<float>(3697082971u)));
        itemTable.Size = new Size(Module1.ur<int>(1534734166u), Module1.us<int>(1642250229u));
        itemTable.TabIndex = 0;
        //
        // hintLabel
        //
        hintLabel.Location = new Point(0, Module1.up<int>(2252068321u));
        hintLabel.Name = Module1.up<string>(1566169185u);
        hintLabel.Size = new Size(Module1.ur<int>(1338758301u), Module1.va<int>(472693011u));
        hintLabel.TabIndex = Module1.ur<int>(4033680287u);
        hintLabel.Text = Module1.ur<string>(3247228705u);
        //
        // emptyLabel
        //
        emptyLabel.Font = new Font(Module1.up<string>(3893253037u), Module1.ur<float>(1208838443u), FontStyle.Bold, GraphicsUnit.Point, (byte)0);
        emptyLabel.Location = new Point(0, Module1.up<int>(2284502173u));
        emptyLabel.Name = Module1.us<string>(1419346448u);
        emptyLabel.Size = new Size(Module1.vl<int>(283161904u), 23);
        emptyLabel.TabIndex = Module1.vl<int>(1774316725u);
        emptyLabel.Text = Module1.va<string>(3955393793u);
        //
        // categoryPanel
        //
        categoryPanel.Dock = DockStyle.Fill;
        categoryPanel.Location = new Point(Module1.us<int>(1978855543u), Module1.ur<int>(3523417016u));
        categoryPanel.Margin = new Padding(Module1.us<int>(1978855543u), Module1.ur<int>(3523417016u), 0, 0);
        categoryPanel.Name = Module1.vl<string>(2714584047u);
        categoryPanel.Size = new Size(Module1.ur<int>(1470557609u), Module1.us<int>(1066591209u));
        categoryPanel.TabIndex = Module1.va<int>(514469348u);
        categoryPanel.ContentPaint += new PaintEventHandler(OnCategoryPanelPaint);
        //
        // helpLink
        //
        helpLink.Anchor = (AnchorStyles)Module1.us<int>(36169471u);
        helpLink.Font = new Font(Module1.up<string>(3893253037u), Module1.vl<float>(1798082300u), FontStyle.Italic);
        helpLink.LinkBehavior = LinkBehavior.HoverUnderline;
        helpLink.Location = new Point(Module1.up<int>(3123740234u), Module1.up<int>(2096299878u));
        helpLink.Name = Module1.va<string>(1128426095u);
        helpLink.Size = new Size(Module1.us<int>(78837446u), Module1.va<int>(3128056675u));
        helpLink.TabIndex = Module1.us<int>(1561957087u);
        helpLink.TabStop = true;
        helpLink.Text = Module1.va<string>(1449754217u);
        helpLink.LinkClicked += new LinkLabelLinkClickedEventHandler(OnHelpLinkClicked);
        //
        // infoLabel
        //
        infoLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        infoLabel.Font = new Font(Module1.up<string>(3893253037u), Module1.us<float>(1901431541u));
        infoLabel.Location = new Point(Module1.vl<int>(3407145662u), Module1.us<int>(2183870507u));
        infoLabel.Name = Module1.vl<string>(3768601728u);
        infoLabel.Size = new Size(Module1.vl<int>(2180205193u), 16);
        infoLabel.TabIndex = Module1.va<int>(2453541633u);
        infoLabel.Text = Module1.us<string>(4015485091u);
        //
        // toolTip
        //
        toolTip.OwnerDraw = true;
        //
        // randomTimer
        //
        randomTimer.Interval = Module1.up<int>(2635693637u);
        randomTimer.Tick += new EventHandler(OnRandomTimerTick);
        //
        // ItemBrowserForm
        //
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.Black;
        Controls.Add(helpLink);
        Controls.Add(infoLabel);
        Controls.Add(mainLayout);
        DoubleBuffered = true;
        Font = new Font(Module1.va<string>(561265797u), Module1.vl<float>(3899460499u), FontStyle.Regular, (GraphicsUnit)Module1.us<int>(3985902220u), (byte)0);
        ForeColor = Color.White;
        Name = Module1.vl<string>(187415941u);
        Size = new Size(Module1.us<int>(4174549871u), Module1.us<int>(295589878u));
        Load += new EventHandler(ItemBrowserForm_Load);
        mainLayout.ResumeLayout(false);
        itemPanel.ResumeLayout(false);
        itemPanel.PerformLayout();
        itemBorder.ResumeLayout(false);
        itemBorder.PerformLayout();
        ResumeLayout(false);
    }

    /// <summary>
    /// One selectable failure. Id is the dictionary key in entries and states, so it must be unique
    /// within the page. Register-related members start at the values set in their initializers
    /// until an entry overrides them.
    /// </summary>
    public class ItemEntry : IComparable
    {
        /// <summary>
        /// readRegister starts at the same value that UpdateStates compares with &gt; before
        /// reading back, so an entry that never sets ReadRegister has no read-back.
        /// </summary>
        private int registerIndex = Module1.us<int>(375774379u);
        private int readRegister = Module1.ur<int>(1070954468u);
        private int onValue = Module1.up<int>(2471623142u);
        private int offValue = Module1.ur<int>(1070954468u);

        public string Id { get; set; }
        /// <summary>
        /// Cleared by SetShown, which also disables the button. It is checked when the random
        /// selection is built.
        /// </summary>
        public bool IsShown { get; set; }
        public string Label { get; set; }
        public string Category { get; set; }
        public string ToolTip { get; set; }
        public ItemKind Kind { get; set; }
        /// <summary>
        /// The lock, group, source tag and restart fields are set only for Pulse entries made from
        /// preset records.
        /// </summary>
        public bool IsLocked { get; set; }
        public string GroupName { get; set; }
        public string SourceTag { get; set; }
        public bool RequiresRestart { get; set; }

        public int RegisterIndex
        {
            get { return registerIndex; }
            set { registerIndex = value; }
        }

        /// <summary>
        /// Used only for the write. BitIndex is its counterpart for the read-back.
        /// </summary>
        public byte BitPosition { get; set; }

        public int ReadRegister
        {
            get { return readRegister; }
            set { readRegister = value; }
        }

        public byte BitIndex { get; set; }
        /// <summary>
        /// For a bit read, any nonzero value counts as set, since Convert.ToBoolean of a byte is
        /// true for nonzero.
        /// </summary>
        public byte ExpectedValue { get; set; }

        public int OnValue
        {
            get { return onValue; }
            set { onValue = value; }
        }

        public int OffValue
        {
            get { return offValue; }
            set { offValue = value; }
        }

        /// <summary>
        /// Checked in this page only when the random selection is built.
        /// </summary>
        public bool IsEditable { get; set; }
        public bool IsPersistent { get; set; }
        /// <summary>
        /// Makes UpdateStates re-evaluate the item while dirty and drop it at once when temporary.
        /// For Gauge items it also rewrites OnValue on each pass while due.
        /// </summary>
        public bool IsInverted { get; set; }
        /// <summary>
        /// Last grid button made for this entry. It stays null until the entry's category is first
        /// shown.
        /// </summary>
        public ActionButton Button { get; set; }

        /// <summary>
        /// Sorting uses current-culture comparison of ToString, so the order groups by category
        /// first and then by label.
        /// </summary>
        public int CompareTo(object obj)
        {
            return string.Compare(ToString(), obj.ToString(), StringComparison.CurrentCulture);
        }

        public override string ToString()
        {
            // A null Category or Label joins as empty, since string.Concat treats null as an empty
            // string.
            return string.Concat(Category, Module1.ur<string>(2389369516u), Label);
        }
    }

    /// <summary>
    /// Runtime state of one armed or active item, keyed by the same Id as its entry. No state means
    /// the item is off. A state with IsActive false means armed and waiting for its conditions.
    /// IsActive true means triggered.
    /// </summary>
    public class ItemState
    {
        public ItemEntry Entry { get; set; }
        /// <summary>
        /// DateTime.Now must reach this before the state can become active. MinValue means no wait.
        /// </summary>
        public DateTime NotBefore { get; set; }
        /// <summary>
        /// Value bounds, checked against the source value only while the state is not yet active.
        /// </summary>
        public double MinValue { get; set; }
        public double MaxValue { get; set; }
        /// <summary>
        /// Time bounds, checked the same way against the source time reading.
        /// </summary>
        public double MinTime { get; set; }
        public double MaxTime { get; set; }
        /// <summary>
        /// For Level items, the leak total that each pass divides by a fixed divisor before
        /// draining. Random Level picks draw it from the session amount range.
        /// </summary>
        public double Amount { get; set; }
        /// <summary>
        /// Unlike CreateState, a plain new ItemState starts with this false, so it is armed rather
        /// than active.
        /// </summary>
        public bool IsActive { get; set; }
        /// <summary>
        /// Set on random-triggered states so SyncState cannot overwrite them before UpdateStates
        /// has acted once. That first action clears it.
        /// </summary>
        public bool IsUserLocked { get; set; }
        /// <summary>
        /// Temporary states are being switched off. UpdateStates drops them as soon as they are
        /// inactive, inverted or of kind Level.
        /// </summary>
        public bool IsTemporary { get; set; }
        /// <summary>
        /// Set once the action has been sent to the simulator. UpdateStates then skips non-inverted
        /// items until SyncState or OnSourceValue reports the real value and clears it.
        /// </summary>
        public bool IsDirty { get; set; }
        /// <summary>
        /// Passed to presetStore.Apply, together with IsPersisted, when a Pulse item fires.
        /// </summary>
        public int Channel { get; set; }
        public bool IsPersisted { get; set; }
        /// <summary>
        /// Passed to valueStore.SetActive for Numeric items, and set from the value record.
        /// </summary>
        public bool UsesAlternate { get; set; }
    }

    /// <summary>
    /// Kind picks the UpdateStates branch. Level, Pulse and Gauge have their own blocks, and the
    /// store kinds go to their stores. None and any unmatched kind are written as 1 or 0.
    /// </summary>
    public enum ItemKind
    {
        None = 0,
        Toggle = 1,
        Pulse = 2,
        Counter = 3,
        Gauge = 4,
        Level = 5,
        Flag = 6,
        Choice = 7,
        Numeric = 8,
        Text = 9,
        Custom = 10
    }

    /// <summary>
    /// The category frame takes the highest level among its items, with On above Partial and
    /// Partial above Off.
    /// </summary>
    public enum StatusLevel
    {
        Off = 0,
        Partial = 1,
        On = 2
    }
}
