/*
 * Builds a Windows Forms toolbar panel whose buttons send commands through the loaded config
 * store, drive a scheduled task, and show tile images rendered from the current map fields. Load
 * tints the button arrows, applies the layout chosen by the config's runtime type, and then
 * subscribes to the shared context's Reloaded and Refreshed events. OnReload copies the task flag
 * and map fields from config, calls SetTaskActive to keep button states and tints in step, and
 * re-renders tiles only when the map changes. Clicks go through config.Execute or the held task,
 * and then FindButton locates the button to flash by its Tag.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NLog;
using ImageResources = LocalizedResources;

/// <summary>
/// Implements IDisplayable, so other code can show the panel through Display and ask for its title,
/// its legend flag and the stacking of its overlays.
/// </summary>
internal class ToolbarPanel : UserControl, IDisplayable
{
    /// <summary>
    /// Stays null until ApplyLayout runs in Load, so OnReload and the click handlers depend on Load
    /// having reached that step.
    /// </summary>
    ConfigStore config;
    /// <summary>
    /// Created once in the constructor and used only to flash buttons after a command or task
    /// action.
    /// </summary>
    FormChrome chrome;
    /// <summary>
    /// Null while no task is held. ToggleTaskButton_Click or OnReload sets it. Only the stop path
    /// of the toggle clears it, and CloseTaskButton_Click leaves it set.
    /// </summary>
    ScheduledTaskBase task;
    /// <summary>
    /// Starts false and changes only in SetTaskActive. UpdateTaskImages reads it to pick the arrow
    /// tint, and the toggle handler reads it to choose between stop and start.
    /// </summary>
    bool taskActive;
    IContainer components;

    /// <summary>
    /// Shared instance that supplies the events subscribed in Load and the theme palette used by
    /// SetTaskActive.
    /// </summary>
    AppContext context = AppContext.Instance;

    Logger log = LogManager.GetLogger(Module.aal<string>(94095279u));

    /// <summary>
    /// The map fields feed every TileRenderer.Render call. OnReload overwrites them from config.
    /// Setting them directly redraws nothing until UpdateTiles runs or the overview repaints.
    /// </summary>
    public int MapLevel = Module.aan<int>(3671283147u);

    public int MapIndex = Module.aao<int>(1510952713u);

    /// <summary>
    /// MapName and MapVariant start null, so the first reload that reads non-null strings counts as
    /// a change and re-renders.
    /// </summary>
    public string MapName;

    public string MapVariant;

    /// <summary>
    /// The order matters: logging is set up first, InitializeComponent then creates every child
    /// control and wires its handlers, and only after that is the FormChrome used for flashing
    /// created.
    /// </summary>
    public ToolbarPanel()
    {
        // Logging is set up only at run time, so the designer can build the control without it.
        if (!DesignMode)
        {
            LogSetup.Init(Module.aam<string>(1717923371u));
        }

        InitializeComponent();

        chrome = new FormChrome();
    }

    /// <summary>
    /// Wired to Load in InitializeComponent, so it runs when the control first loads and after
    /// every child control exists.
    /// </summary>
    void ToolbarPanel_Load(object sender, EventArgs e)
    {
        // The designer has no resources, config or context events, so loading stops here.
        if (DesignMode)
            return;

        try {

            // One white arrow is the base for the top buttons. commandButton2, commandButton11 and
            // commandButton16 get this same instance, and the other buttons get Adjust results
            // built from it.
            Bitmap arrow = CheckIconProvider.Tint(ImageResources.Arrow, Color.White);

            commandButton2.Image = arrow;
            commandButton3.Image = (Image)CheckIconProvider.Adjust(arrow, Module.aao<float>(1840395084u), Module.aam<int>(2420683130u), Module.aam<int>(2420683130u));
            commandButton4.Image = (Image)CheckIconProvider.Adjust(arrow, Module.aan<float>(1286717761u), Module.aan<int>(717051545u), Module.aap<int>(3446130816u));
            commandButton5.Image = (Image)CheckIconProvider.Adjust(arrow, Module.aao<float>(3626229729u), Module.aam<int>(2420683130u), Module.aam<int>(2420683130u));
            commandButton6.Image = (Image)CheckIconProvider.Adjust(arrow, Module.aal<float>(387999362u), Module.aan<int>(717051545u), Module.aam<int>(2420683130u));
            commandButton7.Image = (Image)CheckIconProvider.Adjust(arrow, Module.aao<float>(720085430u), Module.aam<int>(2420683130u), Module.aam<int>(2420683130u));
            commandButton8.Image = (Image)CheckIconProvider.Adjust(arrow, Module.aap<float>(3867990999u), Module.aal<int>(1965346585u), Module.aal<int>(1965346585u));
            commandButton1.Image = (Image)CheckIconProvider.Adjust(arrow, Module.aap<float>(3134026333u), Module.aal<int>(1965346585u), Module.aal<int>(1965346585u));
            commandButton11.Image = (Image)arrow;
            commandButton12.Image = (Image)CheckIconProvider.Adjust(arrow, Module.aap<float>(3563253871u), Module.aam<int>(2420683130u), Module.aan<int>(717051545u));
            commandButton17.Image = (Image)CheckIconProvider.Adjust(arrow, Module.aan<float>(3645217952u), Module.aap<int>(3446130816u), Module.aal<int>(1965346585u));
            commandButton15.Image = (Image)CheckIconProvider.Adjust(arrow, Module.aao<float>(2764328772u), Module.aan<int>(717051545u), Module.aap<int>(3446130816u));
            commandButton16.Image = (Image)arrow;
            commandButton13.Image = (Image)CheckIconProvider.Adjust(arrow, Module.aal<float>(387999362u), Module.aap<int>(3446130816u), Module.aan<int>(717051545u));

            // The shortcut icons are tinted white once here and never rebuilt, unlike the task
            // arrows.
            shortcutButton3.Image = CheckIconProvider.Tint(ImageResources.ShortcutIcon3, Color.White);
            shortcutButton4.Image = CheckIconProvider.Tint(ImageResources.ShortcutIcon4, Color.White);
            shortcutButton1.Image = CheckIconProvider.Tint(ImageResources.ShortcutIcon1, Color.White);
            shortcutButton2.Image = CheckIconProvider.Tint(ImageResources.ShortcutIcon2, Color.White);

            // ApplyLayout loads config before anything reads it. UpdateTaskImages then draws gray
            // arrows because taskActive is still false. UpdateTiles renders with the initial map
            // fields because no reload has set them yet.
            ApplyLayout();
            UpdateTaskImages();
            UpdateTiles();

            // Subscribed only after ApplyLayout has loaded config, because OnReload reads config.
            // If an earlier step throws, the catch below skips these lines, and the panel never
            // receives reload or refresh events.
            context.Events.Reloaded += OnReload;
            context.Events.Refreshed += OnRefresh;

        } catch (Exception ex) {
            // The error is logged and not rethrown, so the panel stays on screen even if it is
            // only partly set up.
            log.Error(ex, Module.aao<string>(2050823864u));
        }
    }

    /// <summary>
    /// Handles Refreshed by reloading config and reapplying the layout only. Unlike OnReload, it
    /// has no visibility check and leaves the task state and tiles untouched.
    /// </summary>
    void OnRefresh()
    {
        ApplyLayout();
    }

    /// <summary>
    /// The config is reloaded on every call and replaces the field, so later reloads and commands
    /// use the latest store. The connected layout hides the overview and the tile-side controls and
    /// moves the shortcut panel.
    /// </summary>
    void ApplyLayout()
    {
        config = ConfigStore.Load();

        // The runtime type of the loaded store picks the layout, so a different store type on the
        // next load switches which controls are shown.
        if (config is ConnectedState) {
            FormChrome.HideControl(overviewPicture);
            FormChrome.HideControl(commandButton17);
            FormChrome.HideControl(commandButton15);
            FormChrome.HideControl(commandButton16);
            FormChrome.HideControl(commandButton13);
            FormChrome.HideControl(closeTaskButton);
            // Both branches set the same six controls and the shortcut panel position, so either
            // call fully replaces the other layout.
            shortcutPanel.Left = Module.aal<int>(758686514u);
        } else {
            FormChrome.ShowControl(overviewPicture);
            FormChrome.ShowControl(commandButton17);
            FormChrome.ShowControl(commandButton15);
            FormChrome.ShowControl(commandButton16);
            FormChrome.ShowControl(commandButton13);
            FormChrome.ShowControl(closeTaskButton);
            shortcutPanel.Left = Module.aan<int>(1189928562u);
        }
    }

    /// <summary>
    /// Images are rebuilt on every state change so that the arrows are white while the task is
    /// active and gray otherwise. Every task button derives from the same two tinted bitmaps.
    /// </summary>
    void UpdateTaskImages()
    {
        // Every task arrow is rebuilt from these two tinted bases, so a single state flip
        // recolours all twelve task buttons.
        var color = taskActive ? Color.White : Color.Gray;

        Bitmap arrow = CheckIconProvider.Tint(ImageResources.Arrow, color);
        // taskButton4 uses this second base directly. The other turn-arrow buttons get RotateFlip
        // or Adjust results built from it.
        Bitmap turnArrow = CheckIconProvider.Tint(ImageResources.TurnArrow, color);

        taskButton12.Image = arrow;
        taskButton10.Image = (Image)CheckIconProvider.Adjust(arrow, Module.aap<float>(3563253871u), Module.aan<int>(717051545u), Module.aan<int>(717051545u));
        taskButton8.Image = (Image)CheckIconProvider.Adjust(arrow, Module.aap<float>(3867990999u), Module.aal<int>(1965346585u), Module.aao<int>(2642779100u));
        taskButton11.Image = (Image)CheckIconProvider.Adjust(arrow, Module.aap<float>(2992570024u), Module.aao<int>(2642779100u), Module.aao<int>(2642779100u));
        taskButton6.Image = (Image)CheckIconProvider.RotateFlip(turnArrow, (RotateFlipType)Module.aap<int>(2734984999u));
        taskButton4.Image = turnArrow;
        taskButton9.Image = arrow;
        taskButton7.Image = (Image)CheckIconProvider.Adjust(arrow, Module.aal<float>(387999362u), Module.aan<int>(717051545u), Module.aan<int>(717051545u));
        taskButton3.Image = (Image)CheckIconProvider.Adjust(turnArrow, Module.aap<float>(3867990999u), Module.aam<int>(2420683130u), Module.aap<int>(3446130816u));
        taskButton1.Image = (Image)CheckIconProvider.RotateFlip(turnArrow, (RotateFlipType)Module.aao<int>(3156772320u));
        taskButton2.Image = (Image)CheckIconProvider.Adjust(turnArrow, Module.aao<float>(4153151769u), Module.aam<int>(2420683130u), Module.aao<int>(2642779100u));
        taskButton5.Image = (Image)CheckIconProvider.RotateFlip(turnArrow, (RotateFlipType)Module.aao<int>(3156772320u));
    }

    /// <summary>
    /// tilePicture1 and tilePicture2 show the same bitmap instance, so anything that alters or
    /// disposes one affects both.
    /// </summary>
    void UpdateTiles()
    {
        // Only the first tile is resized. The second and third are assigned at the size the
        // renderer returns.
        Bitmap first = TileRenderer.Render((TileRenderer.TileKind)Module.aam<int>(2420683130u), MapName, MapLevel, MapIndex, MapVariant);
        first = CheckIconProvider.Tint(first, Color.White);
        first = CheckIconProvider.Resize(first, Module.aao<int>(18289769u), Module.aam<int>(3147406357u));

        Bitmap second = TileRenderer.Render((TileRenderer.TileKind)Module.aan<int>(1734816042u), MapName, MapLevel, MapIndex, MapVariant);
        second = CheckIconProvider.Tint(second, Color.White);

        Bitmap third = TileRenderer.Render((TileRenderer.TileKind)Module.aap<int>(2023839182u), MapName, MapLevel, MapIndex, MapVariant);
        third = CheckIconProvider.Tint(third, Color.White);

        // tilePicture1 sits in topPanel and tilePicture2 in taskPanel, so one bitmap appears in
        // both groups.
        tilePicture1.Image = first;
        tilePicture2.Image = first;
        tilePicture3.Image = second;
        tilePicture4.Image = third;
    }

    /// <summary>
    /// Handles Reloaded. When the event arrives off the UI thread, the call queued through
    /// BeginInvoke repeats the Visible check on the UI thread.
    /// </summary>
    void OnReload()
    {

        // Reloads are ignored while the panel is hidden. A change made then only takes effect on
        // the first reload that arrives after the panel is shown again.
        if (!Visible) {

            return;

        }

        // Reload events may arrive on another thread. BeginInvoke queues this same method on the
        // UI thread and returns at once, so the work below always runs on the UI thread.
        if (InvokeRequired) {

            BeginInvoke((MethodInvoker)OnReload);

            return;

        }

        // The task is only created when the flag turns on and no task exists yet, so a task
        // started from the toggle button is reused. SetTaskActive runs after that, so the button
        // states and images match the new flag.
        var active = config.GetBool(Module.aao<string>(1586147360u));
        // When the flag matches the current state nothing happens, so repeated reloads with the
        // same value neither recreate the task nor rebuild the images.
        if (taskActive != active) {

            if (active) {
                // A task created here is not started. Only ToggleTaskButton_Click calls Start.
                if (task == null) {
                    task = config.CreateTask();
                }
            }

            // Also runs when the flag turns off. That disables the task buttons but leaves the
            // task field as it is.
            SetTaskActive(active);

        }

        // All four map values are read from the store on every visible reload, even when nothing
        // has changed.
        var name = config.GetString(Module.aam<string>(2430517858u));
        var level = config.GetInt(Module.aao<string>(2424666789u));
        var index = config.GetInt(Module.aan<string>(3548391944u));
        var variant = config.GetString(Module.aap<string>(244439326u));

        // All four map fields are compared together. Tiles are re-rendered only when at least one
        // of them changed, which avoids rendering on every reload.
        if (MapName != name || MapLevel != level || MapIndex != index || MapVariant != variant) {

            // Example: if only the level changes from 2 to 3, all four fields are reassigned
            // (three of them to equal values), and UpdateTiles renders three new bitmaps.
            MapName = name;

            MapLevel = level;
            MapIndex = index;
            MapVariant = variant;

            UpdateTiles();

            // The overview is drawn in its Paint handler rather than held as an Image, so it must
            // be invalidated to pick up the new map.
            overviewPicture.Invalidate();

        }

    }

    /// <summary>
    /// A fresh tile is rendered on every paint, so the result always reflects the current map
    /// fields.
    /// </summary>
    void OverviewPicture_Paint(object sender, PaintEventArgs e)
    {
        // Each paint renders and tints a new tile, and the bitmaps made here are not kept after
        // the draw.
        Bitmap tile = TileRenderer.Render((TileRenderer.TileKind)Module.aap<int>(3446130816u), MapName, MapLevel, MapIndex, MapVariant);
        tile = CheckIconProvider.Tint(tile, Color.White);

        // One specific map name selects a different size and draw position. Every other name uses
        // the second pair.
        if (MapName == Module.aap<string>(2703338944u)) {
            e.Graphics.DrawImage(CheckIconProvider.Resize(tile, Module.aal<int>(3837439466u), Module.aam<int>(3147406357u)), Module.aan<int>(1163510084u), Module.aal<int>(3298489251u));
        } else {
            e.Graphics.DrawImage(CheckIconProvider.Resize(tile, Module.aan<int>(2926278864u), Module.aao<int>(1296007u)), Module.aam<int>(2420683130u), Module.aan<int>(1453951299u));
        }

        // The same font draws both strings. The second string is drawn after the transforms below
        // have been applied.
        var font = FontFactory.Create(Module.aao<float>(430901123u), (FontStyle)Module.aan<int>(717051545u));
        e.Graphics.DrawString(Module.aam<string>(2520228190u), font, Brushes.White, Module.aap<float>(1164864040u), Module.aan<float>(693259040u));

        // Translate is applied before rotate, so the second string turns around the translated
        // origin instead of the control's corner. Swapping these two calls moves the text.
        e.Graphics.TranslateTransform(overviewPicture.Width / Module.aao<int>(3260612267u),
                                      overviewPicture.Height / Module.aan<int>(1734816042u));
        // The rotation turns around the translated origin, and the draw offset on the next line is
        // measured in that rotated frame.
        e.Graphics.RotateTransform(Module.aal<float>(3202598970u));
        e.Graphics.DrawString(Module.aao<string>(2075482222u), font, Brushes.White, Module.aap<float>(2122422594u), Module.aap<float>(2997843569u));

    }

    /// <summary>
    /// This is the single place that keeps the toggle text, its colour, the enabled buttons and the
    /// arrow tint in step with taskActive.
    /// </summary>
    void SetTaskActive(bool active)
    {
        // The field is set before the branch, so UpdateTaskImages at the end reads the new value.
        taskActive = active;

        if (taskActive) {
            // The active colour is looked up by key in the theme palette, while the inactive
            // branch uses plain black.
            toggleTaskButton.Text = Module.aal<string>(1061301961u);
            toggleTaskButton.BackColor = context.Theme.Palette.Colors[Module.aam<string>(1792779829u)];

            // Each Enabled value is a constant compared against zero, so each branch sets a fixed
            // state for every button.
            refreshTaskButton.Enabled = Module.aal<int>(1984455131u) != 0;
            closeTaskButton.Enabled = Module.aal<int>(1984455131u) != 0;
            taskButton11.Enabled = Module.aao<int>(1871789270u) != 0;
            taskButton9.Enabled = Module.aam<int>(3204878840u) != 0;
            taskButton10.Enabled = Module.aan<int>(3671283147u) != 0;
            taskButton3.Enabled = Module.aan<int>(3671283147u) != 0;
            taskButton12.Enabled = Module.aal<int>(1984455131u) != 0;
            taskButton1.Enabled = Module.aan<int>(3671283147u) != 0;
            taskButton4.Enabled = Module.aao<int>(1871789270u) != 0;
            taskButton6.Enabled = Module.aao<int>(1871789270u) != 0;
            taskButton2.Enabled = Module.aan<int>(3671283147u) != 0;
            taskButton7.Enabled = Module.aan<int>(3671283147u) != 0;
            taskButton5.Enabled = Module.aap<int>(2023839182u) != 0;
            taskButton8.Enabled = Module.aan<int>(3671283147u) != 0;
        } else {
            toggleTaskButton.Text = Module.aal<string>(1669409133u);
            toggleTaskButton.BackColor = Color.Black;

            refreshTaskButton.Enabled = Module.aam<int>(2420683130u) != 0;
            closeTaskButton.Enabled = Module.aam<int>(2420683130u) != 0;
            taskButton11.Enabled = Module.aam<int>(2420683130u) != 0;
            taskButton9.Enabled = Module.aal<int>(1965346585u) != 0;
            taskButton10.Enabled = Module.aan<int>(717051545u) != 0;
            taskButton3.Enabled = Module.aap<int>(3446130816u) != 0;
            taskButton12.Enabled = Module.aap<int>(3446130816u) != 0;
            taskButton1.Enabled = Module.aal<int>(1965346585u) != 0;
            taskButton4.Enabled = Module.aap<int>(3446130816u) != 0;
            taskButton6.Enabled = Module.aan<int>(717051545u) != 0;
            taskButton2.Enabled = Module.aam<int>(2420683130u) != 0;
            taskButton7.Enabled = Module.aal<int>(1965346585u) != 0;
            taskButton5.Enabled = Module.aal<int>(1965346585u) != 0;
            taskButton8.Enabled = Module.aap<int>(3446130816u) != 0;
        }

        // Runs last so the arrow tint follows the state that was just set.
        UpdateTaskImages();
    }

    /// <summary>
    /// Flashes the button whose Tag equals the command, using a fixed flag. If no button matches,
    /// FindButton throws before any flash happens.
    /// </summary>
    void FlashButton(string command)
    {
        ActionButton button = FindButton(command);
        chrome.FlashControl(button, Module.aap<int>(3446130816u) != 0);
    }

    /// <summary>
    /// Panels are searched in a fixed order (top, shortcut, task), and the first Tag match wins. If
    /// two panels use the same tag, the top panel's button is the one flashed. When nothing
    /// matches, this throws ArgumentException, and the click handler lets it propagate.
    /// </summary>
    ActionButton FindButton(string command)
    {
        // topPanel holds shortcutPanel as a child, but this loop checks only direct children, so
        // shortcut buttons are found only by the second loop.
        foreach (var control in topPanel.Controls) {
            if (control is ActionButton) {
                ActionButton button = (ActionButton)control;
                // The cast throws InvalidCastException when a Tag holds a non-string object, and a
                // null Tag never matches a non-null command.
                if ((string)button.Tag == command) {
                    return button;
                }
            }
        }
        foreach (var control in shortcutPanel.Controls) {
            if (control is ActionButton) {
                ActionButton button = (ActionButton)control;
                if ((string)button.Tag == command) {
                    return button;
                }
            }
        }
        foreach (var control in taskPanel.Controls) {
            if (control is ActionButton) {
                ActionButton button = (ActionButton)control;
                if ((string)button.Tag == command) {
                    return button;
                }
            }
        }

        throw new ArgumentException();
    }

    /// <summary>
    /// Shared handler for the four shortcut buttons and all eighteen command buttons, wired in
    /// InitializeComponent. The Tag is the command that is sent.
    /// </summary>
    void CommandButton_Click(object sender, EventArgs e)
    {
        ActionButton button = (ActionButton)sender;

        var command = (string)button.Tag;

        // The command is passed as a log argument, so every click is recorded at Debug level
        // before it is executed.
        log.Debug(Module.aal<string>(4140054913u), command);

        // The command is sent before the flash, so a lookup failure in FlashButton cannot stop the
        // command from reaching the simulator.
        config.Execute(command, null);

        FlashButton(command);
    }

    void ToggleTaskButton_Click(object sender, EventArgs e)
    {
        // This handler never changes taskActive itself. The label, colours and enabled buttons
        // follow the config flag on the next OnReload. While active with no task held, a click
        // does nothing.
        if (taskActive) {
            if (task != null) {
                task.Stop();
                task = null;
                return;
            }
        } else {
            // The start path replaces whatever reference the field held before it starts the new
            // task.
            task = config.CreateTask();
            task.Start();
        }
    }

    /// <summary>
    /// The flash runs whether or not a task is held, so the button gives feedback even when Refresh
    /// is skipped.
    /// </summary>
    void RefreshTaskButton_Click(object sender, EventArgs e)
    {
        if (task != null) {
            task.Refresh();
        }

        chrome.FlashControl(refreshTaskButton, Module.aam<int>(2420683130u) != 0);
    }

    /// <summary>
    /// Close leaves the task field set. Only the stop path of the toggle clears it.
    /// </summary>
    void CloseTaskButton_Click(object sender, EventArgs e)
    {
        if (task != null) {
            task.Close();
        }

        chrome.FlashControl(closeTaskButton, Module.aan<int>(717051545u) != 0);
    }

    /// <summary>
    /// Shared by all twelve task buttons. Each Tag carries both the target and the suffix that are
    /// passed to Notify.
    /// </summary>
    void TaskButton_Click(object sender, EventArgs e)
    {
        ActionButton button = (ActionButton)sender;

        var command = (string)button.Tag;

        // The Tag is split into a target and a trailing suffix. The Tag must be at least as long
        // as the offsets used here, or Substring throws ArgumentOutOfRangeException.
        var target = command.Substring(Module.aao<int>(2642779100u), command.Length - Module.aal<int>(1984455131u));
        // The suffix is a fixed number of characters taken from a fixed distance before the end of
        // the Tag.
        var suffix = command.Substring(command.Length - Module.aam<int>(3204878840u), Module.aap<int>(2023839182u));

        // This needs a live task; the buttons are enabled in SetTaskActive only while the task is
        // active.
        task.Notify(target, suffix);

        // FlashButton searches all panels for this full Tag, so the first button in search order
        // that carries the same Tag is the one flashed.
        FlashButton(command);
    }

    /// <summary>
    /// Returns a constant, so the answer never depends on the panel's state.
    /// </summary>
    public bool ShowLegend()
    {
        return Module.aal<int>(1984455131u) != 0;
    }

    /// <summary>
    /// Returns a fixed title string and reads no state.
    /// </summary>
    public string DisplayTitle()
    {
        return Module.aam<string>(58200117u);
    }

    /// <summary>
    /// Each later call ends up on top, so tilePicture4 finishes frontmost. The order here sets the
    /// stacking order.
    /// </summary>
    public void BringOverlaysToFront()
    {

        tilePicture1.BringToFront();
        overviewPicture.BringToFront();
        tilePicture2.BringToFront();
        tilePicture3.BringToFront();
        tilePicture4.BringToFront();

    }

    /// <summary>
    /// Each later call ends up at the back, so tilePicture4 finishes backmost, which is the reverse
    /// of BringOverlaysToFront.
    /// </summary>
    public void SendOverlaysToBack()
    {

        tilePicture1.SendToBack();
        overviewPicture.SendToBack();
        tilePicture2.SendToBack();
        tilePicture3.SendToBack();
        tilePicture4.SendToBack();

    }

    public void HandleKeyDown(KeyEventArgs e)
    {
    }

    /// <summary>
    /// Explicit interface member. Show makes the control visible, so OnReload acts again from the
    /// next Reloaded event onward.
    /// </summary>
    void IDisplayable.Display()
    {
        Show();
    }

    /// <summary>
    /// Disposes the designer container along with this control. The bitmaps set on buttons and
    /// pictures are not disposed here.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the control tree: layoutTable holds topPanel and taskPanel, and topPanel nests
    /// shortcutPanel. Layout is suspended and the pictures put in BeginInit while properties are
    /// set, then resumed and ended together, so layout runs on the finished tree. It also wires
    /// every click handler, the overview Paint handler and Load.
    /// </summary>
    void InitializeComponent()
    {
        layoutTable = new TableLayoutPanel();
        topPanel = new ButtonGroupPanel();
        shortcutPanel = new ButtonGroupPanel();
        shortcutButton1 = new ActionButton();
        shortcutButton2 = new ActionButton();
        shortcutButton3 = new ActionButton();
        shortcutButton4 = new ActionButton();
        commandButton18 = new ActionButton();
        commandButton12 = new ActionButton();
        commandButton8 = new ActionButton();
        commandButton11 = new ActionButton();
        commandButton13 = new ActionButton();
        commandButton7 = new ActionButton();
        commandButton14 = new ActionButton();
        commandButton10 = new ActionButton();
        commandButton15 = new ActionButton();
        commandButton6 = new ActionButton();
        commandButton16 = new ActionButton();
        commandButton9 = new ActionButton();
        commandButton17 = new ActionButton();
        overviewPicture = new PictureHolder();
        commandButton5 = new ActionButton();
        commandButton4 = new ActionButton();
        commandButton3 = new ActionButton();
        commandButton2 = new ActionButton();
        commandButton1 = new ActionButton();
        tilePicture1 = new PictureHolder();
        taskPanel = new ButtonGroupPanel();
        label9 = new ColoredLabel();
        label10 = new ColoredLabel();
        label11 = new ColoredLabel();
        label12 = new ColoredLabel();
        label7 = new ColoredLabel();
        label8 = new ColoredLabel();
        label5 = new ColoredLabel();
        label6 = new ColoredLabel();
        label1 = new ColoredLabel();
        label2 = new ColoredLabel();
        label3 = new ColoredLabel();
        label4 = new ColoredLabel();
        taskButton5 = new ActionButton();
        taskButton2 = new ActionButton();
        tilePicture4 = new PictureHolder();
        closeTaskButton = new ActionButton();
        toggleTaskButton = new ActionButton();
        refreshTaskButton = new ActionButton();
        taskButton10 = new ActionButton();
        taskButton6 = new ActionButton();
        taskButton11 = new ActionButton();
        taskButton4 = new ActionButton();
        taskButton12 = new ActionButton();
        taskButton1 = new ActionButton();
        taskButton8 = new ActionButton();
        taskButton9 = new ActionButton();
        taskButton7 = new ActionButton();
        taskButton3 = new ActionButton();
        tilePicture3 = new PictureHolder();
        tilePicture2 = new PictureHolder();
        layoutTable.SuspendLayout();
        topPanel.SuspendLayout();
        shortcutPanel.SuspendLayout();
        ((ISupportInitialize)overviewPicture).BeginInit();
        ((ISupportInitialize)tilePicture1).BeginInit();
        taskPanel.SuspendLayout();
        ((ISupportInitialize)tilePicture4).BeginInit();
        ((ISupportInitialize)tilePicture3).BeginInit();
        ((ISupportInitialize)tilePicture2).BeginInit();
        SuspendLayout();
        // 
        // layoutTable
        // 
        layoutTable.Anchor = (AnchorStyles)Module.aan<int>(717051545u);
        layoutTable.ColumnCount = Module.aap<int>(2899260157u);
        layoutTable.ColumnStyles.Add(new ColumnStyle((SizeType)Module.aap<int>(2899260157u), Module.aap<float>(3042139285u)));
        layoutTable.ColumnStyles.Add(new ColumnStyle((SizeType)Module.aam<int>(806625793u), Module.aap<float>(3042139285u)));
        layoutTable.Controls.Add(topPanel, Module.aap<int>(3446130816u), Module.aap<int>(3446130816u));
        layoutTable.Controls.Add(taskPanel, Module.aao<int>(1871789270u), Module.aan<int>(717051545u));
        layoutTable.Location = new Point(Module.aan<int>(717051545u), Module.aao<int>(2642779100u));
        layoutTable.Margin = new Padding(Module.aam<int>(2420683130u));
        layoutTable.Name = Module.aam<string>(1845473423u);
        layoutTable.Padding = new Padding(Module.aan<int>(2156849128u), Module.aan<int>(2405183889u), Module.aao<int>(122129716u), Module.aam<int>(305086995u));
        layoutTable.RowCount = Module.aal<int>(1984455131u);
        layoutTable.RowStyles.Add(new RowStyle((SizeType)Module.aap<int>(2899260157u), Module.aap<float>(2084580731u)));
        layoutTable.Size = new Size(Module.aan<int>(3043021754u), Module.aam<int>(1057794452u));
        layoutTable.TabIndex = Module.aam<int>(1645148830u);
        // 
        // topPanel
        // 
        topPanel.Controls.Add(shortcutPanel);
        topPanel.Controls.Add(commandButton18);
        topPanel.Controls.Add(commandButton12);
        topPanel.Controls.Add(commandButton8);
        topPanel.Controls.Add(commandButton11);
        topPanel.Controls.Add(commandButton13);
        topPanel.Controls.Add(commandButton7);
        topPanel.Controls.Add(commandButton14);
        topPanel.Controls.Add(commandButton10);
        topPanel.Controls.Add(commandButton15);
        topPanel.Controls.Add(commandButton6);
        topPanel.Controls.Add(commandButton16);
        topPanel.Controls.Add(commandButton9);
        topPanel.Controls.Add(commandButton17);
        topPanel.Controls.Add(overviewPicture);
        topPanel.Controls.Add(commandButton5);
        topPanel.Controls.Add(commandButton4);
        topPanel.Controls.Add(commandButton3);
        topPanel.Controls.Add(commandButton2);
        topPanel.Controls.Add(commandButton1);
        topPanel.Controls.Add(tilePicture1);
        topPanel.Dock = (DockStyle)Module.aao<int>(3156772320u);
        topPanel.FlatStyle = (FlatStyle)Module.aam<int>(2420683130u);
        topPanel.Font = new Font(Module.aal<string>(3204332723u), Module.aao<float>(430901123u), (FontStyle)Module.aam<int>(2420683130u), (GraphicsUnit)Module.aan<int>(2752580539u), (byte)Module.aan<int>(717051545u));
        topPanel.ForeColor = Color.White;
        topPanel.Location = new Point(Module.aal<int>(758686514u), Module.aam<int>(131871026u));
        topPanel.Title = Module.aao<string>(1714645665u);
        topPanel.Margin = new Padding(Module.aal<int>(1965346585u), Module.aal<int>(1965346585u), Module.aam<int>(2356908104u), Module.aao<int>(2642779100u));
        topPanel.Name = Module.aam<string>(2866660128u);
        topPanel.Size = new Size(Module.aan<int>(2054339956u), Module.aan<int>(3878927464u));
        topPanel.TabIndex = Module.aal<int>(1965346585u);
        topPanel.TabStop = Module.aan<int>(717051545u) != 0;
        topPanel.Text = Module.aam<string>(1863582532u);
        // 
        // shortcutPanel
        // 
        shortcutPanel.Anchor = (AnchorStyles)Module.aap<int>(3251623661u);
        shortcutPanel.Controls.Add(shortcutButton1);
        shortcutPanel.Controls.Add(shortcutButton2);
        shortcutPanel.Controls.Add(shortcutButton3);
        shortcutPanel.Controls.Add(shortcutButton4);
        shortcutPanel.FlatStyle = (FlatStyle)Module.aap<int>(3446130816u);
        shortcutPanel.Font = new Font(Module.aap<string>(3592823638u), Module.aan<float>(3812451490u), (FontStyle)Module.aan<int>(717051545u), (GraphicsUnit)Module.aam<int>(2356908104u), (byte)Module.aal<int>(1965346585u));
        shortcutPanel.ForeColor = Color.White;
        shortcutPanel.Location = new Point(Module.aam<int>(1485263081u), Module.aal<int>(442503327u));
        shortcutPanel.Title = Module.aan<string>(577224155u);
        shortcutPanel.Name = Module.aan<string>(4127187168u);
        shortcutPanel.Size = new Size(Module.aan<int>(502662776u), Module.aao<int>(3201966385u));
        shortcutPanel.TabIndex = Module.aal<int>(4168472721u);
        shortcutPanel.TabStop = Module.aal<int>(1965346585u) != 0;
        shortcutPanel.Text = Module.aan<string>(3283120996u);
        // 
        // shortcutButton1
        // 
        shortcutButton1.FlatStyle = (FlatStyle)Module.aam<int>(2420683130u);
        shortcutButton1.ForeColor = Color.White;
        shortcutButton1.Location = new Point(Module.aao<int>(482966273u), Module.aan<int>(1896273674u));
        shortcutButton1.ImageSize = Module.aao<int>(3962833538u);
        shortcutButton1.Name = Module.aam<string>(2538337299u);
        shortcutButton1.Size = new Size(Module.aap<int>(4103231448u), Module.aan<int>(567778673u));
        shortcutButton1.ImageAngle = Module.aan<float>(717051545u);
        shortcutButton1.TabIndex = Module.aan<int>(1734816042u);
        shortcutButton1.Tag = Module.aan<string>(3109422671u);
        shortcutButton1.UseVisualStyleBackColor = Module.aam<int>(3204878840u) != 0;
        shortcutButton1.Click += CommandButton_Click;
        // 
        // shortcutButton2
        // 
        shortcutButton2.FlatStyle = (FlatStyle)Module.aap<int>(3446130816u);
        shortcutButton2.ForeColor = Color.White;
        shortcutButton2.Location = new Point(Module.aao<int>(1491210517u), Module.aal<int>(3168640356u));
        shortcutButton2.ImageSize = Module.aal<int>(2856715647u);
        shortcutButton2.Name = Module.aao<string>(3976924222u);
        shortcutButton2.Size = new Size(Module.aal<int>(2611670849u), Module.aao<int>(2924434068u));
        shortcutButton2.ImageAngle = Module.aap<float>(3446130816u);
        shortcutButton2.TabIndex = Module.aao<int>(3927762150u);
        shortcutButton2.Tag = Module.aap<string>(74936416u);
        shortcutButton2.UseVisualStyleBackColor = Module.aao<int>(1871789270u) != 0;
        shortcutButton2.Click += CommandButton_Click;
        // 
        // shortcutButton3
        // 
        shortcutButton3.FlatStyle = (FlatStyle)Module.aan<int>(717051545u);
        shortcutButton3.ForeColor = Color.White;
        shortcutButton3.Location = new Point(Module.aan<int>(2156849128u), Module.aan<int>(46683698u));
        shortcutButton3.ImageSize = Module.aam<int>(2429344540u);
        shortcutButton3.Name = Module.aao<string>(3591429307u);
        shortcutButton3.Size = new Size(Module.aan<int>(567778673u), Module.aan<int>(567778673u));
        shortcutButton3.ImageAngle = Module.aap<float>(3446130816u);
        shortcutButton3.TabIndex = Module.aap<int>(3446130816u);
        shortcutButton3.Tag = Module.aap<string>(3905170632u);
        shortcutButton3.UseVisualStyleBackColor = Module.aam<int>(3204878840u) != 0;
        shortcutButton3.Click += CommandButton_Click;
        // 
        // shortcutButton4
        // 
        shortcutButton4.FlatStyle = (FlatStyle)Module.aam<int>(2420683130u);
        shortcutButton4.ForeColor = Color.White;
        shortcutButton4.Location = new Point(Module.aal<int>(3320419470u), Module.aao<int>(4288598707u));
        shortcutButton4.ImageSize = Module.aal<int>(2856715647u);
        shortcutButton4.Name = Module.aan<string>(3382182885u);
        shortcutButton4.Size = new Size(Module.aao<int>(2924434068u), Module.aan<int>(567778673u));
        shortcutButton4.ImageAngle = Module.aao<float>(2642779100u);
        shortcutButton4.TabIndex = Module.aal<int>(1984455131u);
        shortcutButton4.Tag = Module.aap<string>(2947612078u);
        shortcutButton4.UseVisualStyleBackColor = Module.aan<int>(3671283147u) != 0;
        shortcutButton4.Click += CommandButton_Click;
        // 
        // commandButton18
        // 
        commandButton18.Anchor = (AnchorStyles)Module.aan<int>(2630453274u);
        commandButton18.FlatStyle = (FlatStyle)Module.aap<int>(3446130816u);
        commandButton18.ForeColor = Color.White;
        commandButton18.Location = new Point(Module.aap<int>(419045346u), Module.aam<int>(3117429527u));
        commandButton18.ImageSize = Module.aam<int>(2429344540u);
        commandButton18.Name = Module.aal<string>(1882969439u);
        commandButton18.Size = new Size(Module.aap<int>(683685127u), Module.aao<int>(2924434068u));
        commandButton18.ImageAngle = Module.aam<float>(2420683130u);
        commandButton18.TabIndex = Module.aal<int>(3315320751u);
        commandButton18.Tag = Module.aam<string>(2994210180u);
        commandButton18.Text = Module.aam<string>(3386308035u);
        commandButton18.UseVisualStyleBackColor = Module.aan<int>(3671283147u) != 0;
        commandButton18.Click += CommandButton_Click;
        // 
        // commandButton12
        // 
        commandButton12.Anchor = (AnchorStyles)Module.aap<int>(3446130816u);
        commandButton12.FlatStyle = (FlatStyle)Module.aam<int>(2420683130u);
        commandButton12.ForeColor = Color.White;
        commandButton12.Location = new Point(Module.aan<int>(3735038967u), Module.aan<int>(546930054u));
        commandButton12.ImageSize = Module.aao<int>(3962833538u);
        commandButton12.Name = Module.aan<string>(1966810755u);
        commandButton12.Size = new Size(Module.aan<int>(567778673u), Module.aap<int>(4103231448u));
        commandButton12.ImageAngle = Module.aal<float>(1965346585u);
        commandButton12.TabIndex = Module.aal<int>(3846993739u);
        commandButton12.Tag = Module.aao<string>(1970268058u);
        commandButton12.UseVisualStyleBackColor = Module.aao<int>(1871789270u) != 0;
        commandButton12.Click += CommandButton_Click;
        // 
        // commandButton8
        // 
        commandButton8.Anchor = (AnchorStyles)Module.aao<int>(2642779100u);
        commandButton8.FlatStyle = (FlatStyle)Module.aal<int>(1965346585u);
        commandButton8.ForeColor = Color.White;
        commandButton8.Location = new Point(Module.aao<int>(3463085646u), Module.aam<int>(2630141779u));
        commandButton8.ImageSize = Module.aal<int>(2856715647u);
        commandButton8.Name = Module.aao<string>(67451841u);
        commandButton8.Size = new Size(Module.aap<int>(4103231448u), Module.aam<int>(3861524498u));
        commandButton8.ImageAngle = Module.aap<float>(3446130816u);
        commandButton8.TabIndex = Module.aal<int>(1041948404u);
        commandButton8.Tag = Module.aap<string>(3522575131u);
        commandButton8.UseVisualStyleBackColor = Module.aao<int>(1871789270u) != 0;
        commandButton8.Click += CommandButton_Click;
        // 
        // commandButton11
        // 
        commandButton11.Anchor = (AnchorStyles)Module.aap<int>(3446130816u);
        commandButton11.FlatStyle = (FlatStyle)Module.aal<int>(1965346585u);
        commandButton11.ForeColor = Color.White;
        commandButton11.Location = new Point(Module.aan<int>(3735038967u), Module.aal<int>(763339144u));
        commandButton11.ImageSize = Module.aao<int>(3962833538u);
        commandButton11.Name = Module.aap<string>(2975704472u);
        commandButton11.Size = new Size(Module.aal<int>(2611670849u), Module.aal<int>(2611670849u));
        commandButton11.ImageAngle = Module.aal<float>(1965346585u);
        commandButton11.TabIndex = Module.aan<int>(1734816042u);
        commandButton11.Tag = Module.aam<string>(1033720905u);
        commandButton11.UseVisualStyleBackColor = Module.aap<int>(2023839182u) != 0;
        commandButton11.Click += CommandButton_Click;
        // 
        // commandButton13
        // 
        commandButton13.Anchor = (AnchorStyles)Module.aam<int>(2429344540u);
        commandButton13.FlatStyle = (FlatStyle)Module.aao<int>(2642779100u);
        commandButton13.ForeColor = Color.White;
        commandButton13.Location = new Point(Module.aap<int>(3461940702u), Module.aao<int>(1684567535u));
        commandButton13.ImageSize = Module.aam<int>(2429344540u);
        commandButton13.Name = Module.aal<string>(96865015u);
        commandButton13.Size = new Size(Module.aan<int>(567778673u), Module.aap<int>(4103231448u));
        commandButton13.ImageAngle = Module.aan<float>(717051545u);
        commandButton13.TabIndex = Module.aan<int>(1163510084u);
        commandButton13.Tag = Module.aap<string>(2893566893u);
        commandButton13.UseVisualStyleBackColor = Module.aal<int>(1984455131u) != 0;
        commandButton13.Click += CommandButton_Click;
        // 
        // commandButton7
        // 
        commandButton7.Anchor = (AnchorStyles)Module.aam<int>(2420683130u);
        commandButton7.FlatStyle = (FlatStyle)Module.aan<int>(717051545u);
        commandButton7.ForeColor = Color.White;
        commandButton7.Location = new Point(Module.aap<int>(94022408u), Module.aao<int>(1070063508u));
        commandButton7.ImageSize = Module.aal<int>(2856715647u);
        commandButton7.Name = Module.aap<string>(1224862522u);
        commandButton7.Size = new Size(Module.aam<int>(3861524498u), Module.aam<int>(3861524498u));
        commandButton7.ImageAngle = Module.aam<float>(2420683130u);
        commandButton7.TabIndex = Module.aao<int>(2574010541u);
        commandButton7.Tag = Module.aao<string>(3126752803u);
        commandButton7.UseVisualStyleBackColor = Module.aao<int>(1871789270u) != 0;
        commandButton7.Click += CommandButton_Click;
        // 
        // commandButton14
        // 
        commandButton14.Anchor = (AnchorStyles)Module.aan<int>(2630453274u);
        commandButton14.FlatStyle = (FlatStyle)Module.aap<int>(3446130816u);
        commandButton14.ForeColor = Color.White;
        commandButton14.Location = new Point(Module.aap<int>(1735386213u), Module.aal<int>(2308309697u));
        commandButton14.ImageSize = Module.aam<int>(2429344540u);
        commandButton14.Name = Module.aao<string>(1866428111u);
        commandButton14.Size = new Size(Module.aan<int>(567778673u), Module.aan<int>(567778673u));
        commandButton14.ImageAngle = Module.aao<float>(2642779100u);
        commandButton14.TabIndex = Module.aap<int>(4157276633u);
        commandButton14.Tag = Module.aal<string>(1360850724u);
        commandButton14.Text = Module.aao<string>(2998254498u);
        commandButton14.UseVisualStyleBackColor = Module.aam<int>(3204878840u) != 0;
        commandButton14.Click += CommandButton_Click;
        // 
        // commandButton10
        // 
        commandButton10.Anchor = (AnchorStyles)Module.aap<int>(3880631899u);
        commandButton10.FlatStyle = (FlatStyle)Module.aan<int>(717051545u);
        commandButton10.ForeColor = Color.White;
        commandButton10.Location = new Point(Module.aan<int>(2452506919u), Module.aam<int>(2530124073u));
        commandButton10.ImageSize = Module.aal<int>(2856715647u);
        commandButton10.Name = Module.aam<string>(832948128u);
        commandButton10.Size = new Size(Module.aam<int>(1463271451u), Module.aal<int>(2483554373u));
        commandButton10.ImageAngle = Module.aan<float>(717051545u);
        commandButton10.TabIndex = Module.aam<int>(3204878840u);
        commandButton10.Tag = Module.aap<string>(1987913921u);
        commandButton10.Text = Module.aap<string>(1823638763u);
        commandButton10.UseVisualStyleBackColor = Module.aal<int>(1984455131u) != 0;
        commandButton10.Click += CommandButton_Click;
        // 
        // commandButton15
        // 
        commandButton15.Anchor = (AnchorStyles)Module.aal<int>(2856715647u);
        commandButton15.FlatStyle = (FlatStyle)Module.aap<int>(3446130816u);
        commandButton15.ForeColor = Color.White;
        commandButton15.Location = new Point(Module.aap<int>(3541661123u), Module.aao<int>(4135945202u));
        commandButton15.ImageSize = Module.aam<int>(2429344540u);
        commandButton15.Name = Module.aan<string>(650500514u);
        commandButton15.Size = new Size(Module.aao<int>(2924434068u), Module.aal<int>(2611670849u));
        commandButton15.ImageAngle = Module.aam<float>(2420683130u);
        commandButton15.TabIndex = Module.aao<int>(438856072u);
        commandButton15.Tag = Module.aap<string>(2863334896u);
        commandButton15.UseVisualStyleBackColor = Module.aam<int>(3204878840u) != 0;
        commandButton15.Click += CommandButton_Click;
        // 
        // commandButton6
        // 
        commandButton6.Anchor = (AnchorStyles)Module.aal<int>(1965346585u);
        commandButton6.FlatStyle = (FlatStyle)Module.aan<int>(717051545u);
        commandButton6.ForeColor = Color.White;
        commandButton6.Location = new Point(Module.aal<int>(460870170u), Module.aao<int>(2478338348u));
        commandButton6.ImageSize = Module.aan<int>(346589519u);
        commandButton6.Name = Module.aal<string>(2016729261u);
        commandButton6.Size = new Size(Module.aap<int>(4103231448u), Module.aam<int>(3861524498u));
        commandButton6.ImageAngle = Module.aan<float>(717051545u);
        commandButton6.TabIndex = Module.aan<int>(2405183889u);
        commandButton6.Tag = Module.aam<string>(4061062802u);
        commandButton6.UseVisualStyleBackColor = Module.aan<int>(3671283147u) != 0;
        commandButton6.Click += CommandButton_Click;
        // 
        // commandButton16
        // 
        commandButton16.Anchor = (AnchorStyles)Module.aao<int>(3962833538u);
        commandButton16.FlatStyle = (FlatStyle)Module.aan<int>(717051545u);
        commandButton16.ForeColor = Color.White;
        commandButton16.Location = new Point(Module.aal<int>(4084216683u), Module.aao<int>(321777113u));
        commandButton16.ImageSize = Module.aan<int>(346589519u);
        commandButton16.Name = Module.aam<string>(2164348553u);
        commandButton16.Size = new Size(Module.aan<int>(567778673u), Module.aao<int>(2924434068u));
        commandButton16.ImageAngle = Module.aan<float>(717051545u);
        commandButton16.TabIndex = Module.aal<int>(758686514u);
        commandButton16.Tag = Module.aan<string>(3182699030u);
        commandButton16.UseVisualStyleBackColor = Module.aam<int>(3204878840u) != 0;
        commandButton16.Click += CommandButton_Click;
        // 
        // commandButton9
        // 
        commandButton9.FlatStyle = (FlatStyle)Module.aam<int>(2420683130u);
        commandButton9.ForeColor = Color.White;
        commandButton9.Location = new Point(Module.aao<int>(482966273u), Module.aan<int>(46683698u));
        commandButton9.ImageSize = Module.aal<int>(2856715647u);
        commandButton9.Name = Module.aam<string>(2556446408u);
        commandButton9.Size = new Size(Module.aan<int>(2926278864u), Module.aao<int>(805983008u));
        commandButton9.ImageAngle = Module.aao<float>(2642779100u);
        commandButton9.TabIndex = Module.aal<int>(1965346585u);
        commandButton9.Tag = Module.aao<string>(3621294180u);
        commandButton9.Text = Module.aam<string>(2337564522u);
        commandButton9.UseVisualStyleBackColor = Module.aao<int>(1871789270u) != 0;
        commandButton9.Click += CommandButton_Click;
        // 
        // commandButton17
        // 
        commandButton17.Anchor = (AnchorStyles)Module.aap<int>(461085578u);
        commandButton17.FlatStyle = (FlatStyle)Module.aal<int>(1965346585u);
        commandButton17.ForeColor = Color.White;
        commandButton17.Location = new Point(Module.aam<int>(305086995u), Module.aam<int>(2878939340u));
        commandButton17.ImageSize = Module.aan<int>(346589519u);
        commandButton17.Name = Module.aam<string>(3732739973u);
        commandButton17.Size = new Size(Module.aap<int>(4103231448u), Module.aap<int>(4103231448u));
        commandButton17.ImageAngle = Module.aal<float>(1965346585u);
        commandButton17.TabIndex = Module.aal<int>(1576987692u);
        commandButton17.Tag = Module.aan<string>(3703794005u);
        commandButton17.UseVisualStyleBackColor = Module.aap<int>(2023839182u) != 0;
        commandButton17.Click += CommandButton_Click;
        // 
        // overviewPicture
        // 
        overviewPicture.Anchor = (AnchorStyles)Module.aao<int>(3962833538u);
        overviewPicture.BackColor = Color.Black;
        overviewPicture.Selectable = Module.aao<int>(2642779100u) != 0;
        overviewPicture.Location = new Point(Module.aal<int>(227013526u), Module.aam<int>(4148837989u));
        overviewPicture.Name = Module.aam<string>(3750849082u);
        overviewPicture.Size = new Size(Module.aam<int>(1730190352u), Module.aap<int>(1678333716u));
        overviewPicture.SizeMode = (PictureBoxSizeMode)Module.aao<int>(1871789270u);
        overviewPicture.TabIndex = Module.aan<int>(717051545u);
        overviewPicture.TabStop = Module.aan<int>(717051545u) != 0;
        overviewPicture.Paint += OverviewPicture_Paint;
        // 
        // commandButton5
        // 
        commandButton5.Anchor = (AnchorStyles)Module.aal<int>(1965346585u);
        commandButton5.FlatStyle = (FlatStyle)Module.aam<int>(2420683130u);
        commandButton5.ForeColor = Color.White;
        commandButton5.Location = new Point(Module.aap<int>(4165002380u), Module.aap<int>(326209752u));
        commandButton5.ImageSize = Module.aao<int>(3962833538u);
        commandButton5.Name = Module.aap<string>(1140585340u);
        commandButton5.Size = new Size(Module.aal<int>(2611670849u), Module.aap<int>(4103231448u));
        commandButton5.ImageAngle = Module.aao<float>(2642779100u);
        commandButton5.TabIndex = Module.aan<int>(2205700034u);
        commandButton5.Tag = Module.aal<string>(2710824890u);
        commandButton5.UseVisualStyleBackColor = Module.aao<int>(1871789270u) != 0;
        commandButton5.Click += CommandButton_Click;
        // 
        // commandButton4
        // 
        commandButton4.Anchor = (AnchorStyles)Module.aan<int>(717051545u);
        commandButton4.FlatStyle = (FlatStyle)Module.aao<int>(2642779100u);
        commandButton4.ForeColor = Color.White;
        commandButton4.Location = new Point(Module.aao<int>(3704172358u), Module.aam<int>(2630141779u));
        commandButton4.ImageSize = Module.aao<int>(3962833538u);
        commandButton4.Name = Module.aao<string>(3645952538u);
        commandButton4.Size = new Size(Module.aao<int>(2924434068u), Module.aap<int>(4103231448u));
        commandButton4.ImageAngle = Module.aal<float>(1965346585u);
        commandButton4.TabIndex = Module.aal<int>(2856715647u);
        commandButton4.Tag = Module.aal<string>(2720379163u);
        commandButton4.UseVisualStyleBackColor = Module.aap<int>(2023839182u) != 0;
        commandButton4.Click += CommandButton_Click;
        // 
        // commandButton3
        // 
        commandButton3.Anchor = (AnchorStyles)Module.aao<int>(2642779100u);
        commandButton3.FlatStyle = (FlatStyle)Module.aal<int>(1965346585u);
        commandButton3.ForeColor = Color.White;
        commandButton3.Location = new Point(Module.aal<int>(1977821069u), Module.aap<int>(2951165739u));
        commandButton3.ImageSize = Module.aap<int>(461085578u);
        commandButton3.Name = Module.aao<string>(1871634626u);
        commandButton3.Size = new Size(Module.aal<int>(2611670849u), Module.aam<int>(3861524498u));
        commandButton3.ImageAngle = Module.aam<float>(2420683130u);
        commandButton3.TabIndex = Module.aam<int>(3423760726u);
        commandButton3.Tag = Module.aap<string>(1797685972u);
        commandButton3.UseVisualStyleBackColor = Module.aal<int>(1984455131u) != 0;
        commandButton3.Click += CommandButton_Click;
        // 
        // commandButton2
        // 
        commandButton2.Anchor = (AnchorStyles)Module.aam<int>(2420683130u);
        commandButton2.FlatStyle = (FlatStyle)Module.aap<int>(3446130816u);
        commandButton2.ForeColor = Color.White;
        commandButton2.Location = new Point(Module.aam<int>(3758373867u), Module.aap<int>(234206823u));
        commandButton2.ImageSize = Module.aal<int>(2856715647u);
        commandButton2.Name = Module.aan<string>(3380822808u);
        commandButton2.Size = new Size(Module.aam<int>(3861524498u), Module.aal<int>(2611670849u));
        commandButton2.ImageAngle = Module.aao<float>(2642779100u);
        commandButton2.TabIndex = Module.aal<int>(112362250u);
        commandButton2.Tag = Module.aao<string>(3927607506u);
        commandButton2.UseVisualStyleBackColor = Module.aao<int>(1871789270u) != 0;
        commandButton2.Click += CommandButton_Click;
        // 
        // commandButton1
        // 
        commandButton1.Anchor = (AnchorStyles)Module.aal<int>(1965346585u);
        commandButton1.FlatStyle = (FlatStyle)Module.aan<int>(717051545u);
        commandButton1.ForeColor = Color.White;
        commandButton1.Location = new Point(Module.aam<int>(1676649314u), Module.aap<int>(2951165739u));
        commandButton1.ImageSize = Module.aam<int>(2429344540u);
        commandButton1.Name = Module.aap<string>(1168677734u);
        commandButton1.Size = new Size(Module.aan<int>(567778673u), Module.aam<int>(3861524498u));
        commandButton1.ImageAngle = Module.aan<float>(717051545u);
        commandButton1.TabIndex = Module.aan<int>(693986169u);
        commandButton1.Tag = Module.aam<string>(3468192170u);
        commandButton1.UseVisualStyleBackColor = Module.aao<int>(1871789270u) != 0;
        commandButton1.Click += CommandButton_Click;
        // 
        // tilePicture1
        // 
        tilePicture1.Anchor = (AnchorStyles)Module.aam<int>(2420683130u);
        tilePicture1.BackColor = Color.Black;
        tilePicture1.Selectable = Module.aao<int>(2642779100u) != 0;
        tilePicture1.Location = new Point(Module.aap<int>(1975380141u), Module.aal<int>(763339144u));
        tilePicture1.Name = Module.aan<string>(1618054028u);
        tilePicture1.Size = new Size(Module.aap<int>(683685127u), Module.aao<int>(1296007u));
        tilePicture1.SizeMode = (PictureBoxSizeMode)Module.aap<int>(3145672894u);
        tilePicture1.TabIndex = Module.aao<int>(2642779100u);
        tilePicture1.TabStop = Module.aal<int>(1965346585u) != 0;
        // 
        // taskPanel
        // 
        taskPanel.Controls.Add(label9);
        taskPanel.Controls.Add(label10);
        taskPanel.Controls.Add(label11);
        taskPanel.Controls.Add(label12);
        taskPanel.Controls.Add(label7);
        taskPanel.Controls.Add(label8);
        taskPanel.Controls.Add(label5);
        taskPanel.Controls.Add(label6);
        taskPanel.Controls.Add(label1);
        taskPanel.Controls.Add(label2);
        taskPanel.Controls.Add(label3);
        taskPanel.Controls.Add(label4);
        taskPanel.Controls.Add(taskButton5);
        taskPanel.Controls.Add(taskButton2);
        taskPanel.Controls.Add(tilePicture4);
        taskPanel.Controls.Add(closeTaskButton);
        taskPanel.Controls.Add(toggleTaskButton);
        taskPanel.Controls.Add(refreshTaskButton);
        taskPanel.Controls.Add(taskButton10);
        taskPanel.Controls.Add(taskButton6);
        taskPanel.Controls.Add(taskButton11);
        taskPanel.Controls.Add(taskButton4);
        taskPanel.Controls.Add(taskButton12);
        taskPanel.Controls.Add(taskButton1);
        taskPanel.Controls.Add(taskButton8);
        taskPanel.Controls.Add(taskButton9);
        taskPanel.Controls.Add(taskButton7);
        taskPanel.Controls.Add(taskButton3);
        taskPanel.Controls.Add(tilePicture3);
        taskPanel.Controls.Add(tilePicture2);
        taskPanel.Dock = (DockStyle)Module.aao<int>(3156772320u);
        taskPanel.FlatStyle = (FlatStyle)Module.aap<int>(3446130816u);
        taskPanel.Font = new Font(Module.aan<string>(3648869843u), Module.aap<float>(2592660981u), (FontStyle)Module.aal<int>(1965346585u), (GraphicsUnit)Module.aao<int>(3927762150u), (byte)Module.aam<int>(2420683130u));
        taskPanel.ForeColor = Color.White;
        taskPanel.Location = new Point(Module.aal<int>(2816864674u), Module.aan<int>(2405183889u));
        taskPanel.Title = Module.aap<string>(4065166584u);
        taskPanel.Margin = new Padding(Module.aao<int>(1510952713u), Module.aan<int>(717051545u), Module.aap<int>(3446130816u), Module.aal<int>(1965346585u));
        taskPanel.Name = Module.aap<string>(1356766080u);
        taskPanel.Size = new Size(Module.aam<int>(2326980198u), Module.aam<int>(1229437843u));
        taskPanel.TabIndex = Module.aao<int>(1871789270u);
        taskPanel.TabStop = Module.aan<int>(717051545u) != 0;
        taskPanel.Text = Module.aal<string>(1472135700u);
        // 
        // label9
        // 
        label9.Anchor = (AnchorStyles)Module.aan<int>(717051545u);
        label9.BackColor = Color.Black;
        label9.Font = new Font(Module.aam<string>(78729248u), Module.aan<float>(3812451490u), (FontStyle)Module.aal<int>(1965346585u), (GraphicsUnit)Module.aan<int>(2752580539u), (byte)Module.aap<int>(3446130816u));
        label9.ForeColor = Color.White;
        label9.Location = new Point(Module.aao<int>(1831511367u), Module.aal<int>(1356248697u));
        label9.Name = Module.aao<string>(2880169223u);
        label9.Size = new Size(Module.aan<int>(2682024334u), Module.aam<int>(2530124073u));
        label9.TabIndex = Module.aam<int>(3095437897u);
        label9.Text = Module.aan<string>(1280737247u);
        label9.TextAlign = (ContentAlignment)Module.aal<int>(112362250u);
        // 
        // label10
        // 
        label10.Anchor = (AnchorStyles)Module.aan<int>(717051545u);
        label10.BackColor = Color.Black;
        label10.Font = new Font(Module.aan<string>(3648869843u), Module.aap<float>(2592660981u), (FontStyle)Module.aan<int>(717051545u), (GraphicsUnit)Module.aao<int>(3927762150u), (byte)Module.aam<int>(2420683130u));
        label10.ForeColor = Color.White;
        label10.Location = new Point(Module.aao<int>(2189599490u), Module.aao<int>(971430076u));
        label10.Name = Module.aan<string>(1224526626u);
        label10.Size = new Size(Module.aan<int>(2682024334u), Module.aap<int>(190859653u));
        label10.TabIndex = Module.aan<int>(3261434821u);
        label10.Text = Module.aao<string>(594161076u);
        // 
        // label11
        // 
        label11.Anchor = (AnchorStyles)Module.aao<int>(2642779100u);
        label11.BackColor = Color.Black;
        label11.Font = new Font(Module.aan<string>(3648869843u), Module.aap<float>(2592660981u), (FontStyle)Module.aan<int>(717051545u), (GraphicsUnit)Module.aao<int>(3927762150u), (byte)Module.aap<int>(3446130816u));
        label11.ForeColor = Color.White;
        label11.Location = new Point(Module.aap<int>(4058854895u), Module.aam<int>(486104699u));
        label11.Name = Module.aam<string>(4270496989u);
        label11.Size = new Size(Module.aal<int>(4034712899u), Module.aan<int>(46683698u));
        label11.TabIndex = Module.aao<int>(2550436047u);
        label11.Text = Module.aam<string>(4161056046u);
        // 
        // label12
        // 
        label12.Anchor = (AnchorStyles)Module.aan<int>(717051545u);
        label12.BackColor = Color.Black;
        label12.Font = new Font(Module.aao<string>(101574622u), Module.aan<float>(3812451490u), (FontStyle)Module.aap<int>(3446130816u), (GraphicsUnit)Module.aal<int>(3846993739u), (byte)Module.aan<int>(717051545u));
        label12.ForeColor = Color.White;
        label12.Location = new Point(Module.aan<int>(343813432u), Module.aao<int>(1504371981u));
        label12.Name = Module.aap<string>(16612025u);
        label12.Size = new Size(Module.aap<int>(4103231448u), Module.aal<int>(2563899484u));
        label12.TabIndex = Module.aan<int>(3298100967u);
        label12.Text = Module.aan<string>(1820258037u);
        // 
        // label7
        // 
        label7.Anchor = (AnchorStyles)Module.aal<int>(1965346585u);
        label7.BackColor = Color.Black;
        label7.Font = new Font(Module.aap<string>(3592823638u), Module.aap<float>(2592660981u), (FontStyle)Module.aap<int>(3446130816u), (GraphicsUnit)Module.aao<int>(3927762150u), (byte)Module.aao<int>(2642779100u));
        label7.ForeColor = Color.White;
        label7.Location = new Point(Module.aao<int>(3394026734u), Module.aap<int>(1067390848u));
        label7.Name = Module.aan<string>(3756725142u);
        label7.Size = new Size(Module.aao<int>(2924434068u), Module.aap<int>(592989136u));
        label7.TabIndex = Module.aap<int>(3173765288u);
        label7.Text = Module.aan<string>(2490625884u);
        // 
        // label8
        // 
        label8.Anchor = (AnchorStyles)Module.aam<int>(2420683130u);
        label8.BackColor = Color.Black;
        label8.Font = new Font(Module.aal<string>(3204332723u), Module.aap<float>(2592660981u), (FontStyle)Module.aam<int>(2420683130u), (GraphicsUnit)Module.aap<int>(3145672894u), (byte)Module.aam<int>(2420683130u));
        label8.ForeColor = Color.White;
        label8.Location = new Point(Module.aao<int>(2210425550u), Module.aao<int>(4237327068u));
        label8.Name = Module.aap<string>(4011121399u);
        label8.Size = new Size(Module.aao<int>(1831511367u), Module.aap<int>(592989136u));
        label8.TabIndex = Module.aao<int>(1313685849u);
        label8.Text = Module.aan<string>(2838022534u);
        label8.TextAlign = (ContentAlignment)Module.aal<int>(112362250u);
        // 
        // label5
        // 
        label5.Anchor = (AnchorStyles)Module.aao<int>(78019515u);
        label5.BackColor = Color.Black;
        label5.Font = new Font(Module.aap<string>(3592823638u), Module.aan<float>(3812451490u), (FontStyle)Module.aap<int>(3446130816u), (GraphicsUnit)Module.aal<int>(3846993739u), (byte)Module.aan<int>(717051545u));
        label5.ForeColor = Color.White;
        label5.Location = new Point(Module.aan<int>(4141440010u), Module.aap<int>(2855241996u));
        label5.Name = Module.aam<string>(1197489175u);
        label5.Size = new Size(Module.aal<int>(3298489251u), Module.aan<int>(46683698u));
        label5.TabIndex = Module.aao<int>(2949092426u);
        label5.Text = Module.aal<string>(322801267u);
        label5.TextAlign = (ContentAlignment)Module.aal<int>(768240787u);
        // 
        // label6
        // 
        label6.Anchor = (AnchorStyles)Module.aal<int>(1041948404u);
        label6.BackColor = Color.Black;
        label6.Font = new Font(Module.aam<string>(78729248u), Module.aal<float>(229290572u), (FontStyle)Module.aal<int>(1965346585u), (GraphicsUnit)Module.aam<int>(2356908104u), (byte)Module.aan<int>(717051545u));
        label6.ForeColor = Color.White;
        label6.Location = new Point(Module.aan<int>(4141440010u), Module.aan<int>(1672140634u));
        label6.Name = Module.aao<string>(280338250u);
        label6.Size = new Size(Module.aan<int>(1453951299u), Module.aap<int>(190859653u));
        label6.TabIndex = Module.aao<int>(2000287575u);
        label6.Text = Module.aao<string>(1155168027u);
        // 
        // label1
        // 
        label1.Anchor = (AnchorStyles)Module.aap<int>(461085578u);
        label1.BackColor = Color.Black;
        label1.Font = new Font(Module.aap<string>(3592823638u), Module.aan<float>(3812451490u), (FontStyle)Module.aap<int>(3446130816u), (GraphicsUnit)Module.aao<int>(3927762150u), (byte)Module.aao<int>(2642779100u));
        label1.ForeColor = Color.White;
        label1.Location = new Point(Module.aao<int>(1316937441u), Module.aal<int>(3368735462u));
        label1.Name = Module.aal<string>(4009661391u);
        label1.Size = new Size(Module.aap<int>(2166995865u), Module.aal<int>(2563899484u));
        label1.TabIndex = Module.aap<int>(3716356741u);
        label1.Text = Module.aan<string>(4100377159u);
        label1.TextAlign = (ContentAlignment)Module.aal<int>(768240787u);
        // 
        // label2
        // 
        label2.Anchor = (AnchorStyles)Module.aal<int>(2856715647u);
        label2.BackColor = Color.Black;
        label2.Font = new Font(Module.aal<string>(3204332723u), Module.aap<float>(2592660981u), (FontStyle)Module.aal<int>(1965346585u), (GraphicsUnit)Module.aal<int>(3846993739u), (byte)Module.aao<int>(2642779100u));
        label2.ForeColor = Color.White;
        label2.Location = new Point(Module.aam<int>(1090855283u), Module.aan<int>(1633666947u));
        label2.Name = Module.aao<string>(3675817411u);
        label2.Size = new Size(Module.aan<int>(2682024334u), Module.aap<int>(190859653u));
        label2.TabIndex = Module.aap<int>(3841841490u);
        label2.Text = Module.aao<string>(2415492719u);
        // 
        // label3
        // 
        label3.Anchor = (AnchorStyles)Module.aal<int>(2856715647u);
        label3.BackColor = Color.Black;
        label3.Font = new Font(Module.aam<string>(78729248u), Module.aao<float>(430901123u), (FontStyle)Module.aao<int>(2642779100u), (GraphicsUnit)Module.aal<int>(3846993739u), (byte)Module.aap<int>(3446130816u));
        label3.ForeColor = Color.White;
        label3.Location = new Point(Module.aap<int>(1859564024u), Module.aan<int>(370847173u));
        label3.Name = Module.aal<string>(4038324210u);
        label3.Size = new Size(Module.aal<int>(3298489251u), Module.aan<int>(46683698u));
        label3.TabIndex = Module.aap<int>(3582591135u);
        label3.Text = Module.aao<string>(3547319106u);
        label3.TextAlign = (ContentAlignment)Module.aao<int>(2795935763u);
        // 
        // label4
        // 
        label4.Anchor = (AnchorStyles)Module.aan<int>(346589519u);
        label4.BackColor = Color.Black;
        label4.Font = new Font(Module.aan<string>(3648869843u), Module.aan<float>(3812451490u), (FontStyle)Module.aao<int>(2642779100u), (GraphicsUnit)Module.aan<int>(2752580539u), (byte)Module.aap<int>(3446130816u));
        label4.ForeColor = Color.White;
        label4.Location = new Point(Module.aan<int>(2405183889u), Module.aao<int>(685594748u));
        label4.Name = Module.aap<string>(3957076214u);
        label4.Size = new Size(Module.aal<int>(3298489251u), Module.aao<int>(4288598707u));
        label4.TabIndex = Module.aam<int>(1788449124u);
        label4.Text = Module.aal<string>(1586786976u);
        label4.TextAlign = (ContentAlignment)Module.aao<int>(3260612267u);
        // 
        // taskButton5
        // 
        taskButton5.Anchor = (AnchorStyles)Module.aap<int>(3251623661u);
        taskButton5.Enabled = Module.aam<int>(2420683130u) != 0;
        taskButton5.FlatStyle = (FlatStyle)Module.aap<int>(3446130816u);
        taskButton5.ForeColor = Color.White;
        taskButton5.Location = new Point(Module.aap<int>(3581480915u), Module.aap<int>(1050354861u));
        taskButton5.ImageSize = Module.aap<int>(461085578u);
        taskButton5.Name = Module.aal<string>(988234077u);
        taskButton5.Size = new Size(Module.aao<int>(2924434068u), Module.aam<int>(3861524498u));
        taskButton5.ImageAngle = Module.aal<float>(1965346585u);
        taskButton5.TabIndex = Module.aam<int>(213755161u);
        taskButton5.Tag = Module.aan<string>(429311360u);
        taskButton5.UseVisualStyleBackColor = Module.aam<int>(3204878840u) != 0;
        taskButton5.Click += TaskButton_Click;
        // 
        // taskButton2
        // 
        taskButton2.Anchor = (AnchorStyles)Module.aam<int>(186198353u);
        taskButton2.Enabled = Module.aan<int>(717051545u) != 0;
        taskButton2.FlatStyle = (FlatStyle)Module.aao<int>(2642779100u);
        taskButton2.ForeColor = Color.White;
        taskButton2.Location = new Point(Module.aam<int>(2047505135u), Module.aam<int>(225586189u));
        taskButton2.ImageSize = Module.aan<int>(346589519u);
        taskButton2.Name = Module.aal<string>(3449325584u);
        taskButton2.Size = new Size(Module.aam<int>(3861524498u), Module.aal<int>(2611670849u));
        taskButton2.ImageAngle = Module.aao<float>(2642779100u);
        taskButton2.TabIndex = Module.aan<int>(2528671231u);
        taskButton2.Tag = Module.aap<string>(4121351372u);
        taskButton2.UseVisualStyleBackColor = Module.aam<int>(3204878840u) != 0;
        taskButton2.Click += TaskButton_Click;
        // 
        // tilePicture4
        // 
        tilePicture4.Anchor = (AnchorStyles)Module.aan<int>(2630453274u);
        tilePicture4.BackColor = Color.Black;
        tilePicture4.Selectable = Module.aao<int>(2642779100u) != 0;
        tilePicture4.Location = new Point(Module.aal<int>(1480454246u), Module.aap<int>(62564310u));
        tilePicture4.Name = Module.aam<string>(2957205673u);
        tilePicture4.Size = new Size(Module.aap<int>(3730778852u), Module.aam<int>(2280540223u));
        tilePicture4.SizeMode = (PictureBoxSizeMode)Module.aan<int>(2752580539u);
        tilePicture4.TabIndex = Module.aam<int>(3047413113u);
        tilePicture4.TabStop = Module.aao<int>(2642779100u) != 0;
        // 
        // closeTaskButton
        // 
        closeTaskButton.Anchor = (AnchorStyles)Module.aap<int>(3880631899u);
        closeTaskButton.Enabled = Module.aan<int>(717051545u) != 0;
        closeTaskButton.FlatStyle = (FlatStyle)Module.aao<int>(2642779100u);
        closeTaskButton.ForeColor = Color.White;
        closeTaskButton.Location = new Point(Module.aam<int>(556255654u), Module.aal<int>(2563899484u));
        closeTaskButton.ImageSize = Module.aao<int>(3962833538u);
        closeTaskButton.Name = Module.aan<string>(2539476790u);
        closeTaskButton.Size = new Size(Module.aan<int>(3454174224u), Module.aao<int>(805983008u));
        closeTaskButton.ImageAngle = Module.aam<float>(2420683130u);
        closeTaskButton.TabIndex = Module.aap<int>(2899260157u);
        closeTaskButton.Tag = Module.aao<string>(1622147516u);
        closeTaskButton.Text = Module.aal<string>(4095649848u);
        closeTaskButton.UseVisualStyleBackColor = Module.aao<int>(1871789270u) != 0;
        closeTaskButton.Click += CloseTaskButton_Click;
        // 
        // toggleTaskButton
        // 
        toggleTaskButton.FlatStyle = (FlatStyle)Module.aam<int>(2420683130u);
        toggleTaskButton.ForeColor = Color.White;
        toggleTaskButton.Location = new Point(Module.aap<int>(1148418207u), Module.aal<int>(2563899484u));
        toggleTaskButton.ImageSize = Module.aap<int>(461085578u);
        toggleTaskButton.Name = Module.aao<string>(2396040876u);
        toggleTaskButton.Size = new Size(Module.aam<int>(1463271451u), Module.aao<int>(805983008u));
        toggleTaskButton.ImageAngle = Module.aap<float>(3446130816u);
        toggleTaskButton.TabIndex = Module.aan<int>(717051545u);
        toggleTaskButton.Text = Module.aal<string>(2280882605u);
        toggleTaskButton.UseVisualStyleBackColor = Module.aan<int>(3671283147u) != 0;
        toggleTaskButton.Click += ToggleTaskButton_Click;
        // 
        // refreshTaskButton
        // 
        refreshTaskButton.Enabled = Module.aal<int>(1965346585u) != 0;
        refreshTaskButton.FlatStyle = (FlatStyle)Module.aam<int>(2420683130u);
        refreshTaskButton.ForeColor = Color.White;
        refreshTaskButton.Location = new Point(Module.aal<int>(3946001307u), Module.aao<int>(4288598707u));
        refreshTaskButton.ImageSize = Module.aap<int>(461085578u);
        refreshTaskButton.Name = Module.aam<string>(4288606098u);
        refreshTaskButton.Size = new Size(Module.aao<int>(18289769u), Module.aan<int>(756437845u));
        refreshTaskButton.ImageAngle = Module.aam<float>(2420683130u);
        refreshTaskButton.TabIndex = Module.aal<int>(1984455131u);
        refreshTaskButton.Tag = Module.aao<string>(1622147516u);
        refreshTaskButton.Text = Module.aan<string>(3060571765u);
        refreshTaskButton.UseVisualStyleBackColor = Module.aao<int>(1871789270u) != 0;
        refreshTaskButton.Click += RefreshTaskButton_Click;
        // 
        // taskButton10
        // 
        taskButton10.Anchor = (AnchorStyles)Module.aal<int>(1965346585u);
        taskButton10.Enabled = Module.aap<int>(3446130816u) != 0;
        taskButton10.FlatStyle = (FlatStyle)Module.aal<int>(1965346585u);
        taskButton10.ForeColor = Color.White;
        taskButton10.Location = new Point(Module.aap<int>(1801794743u), Module.aan<int>(2709970688u));
        taskButton10.ImageSize = Module.aan<int>(346589519u);
        taskButton10.Name = Module.aap<string>(3215698400u);
        taskButton10.Size = new Size(Module.aao<int>(2924434068u), Module.aam<int>(3861524498u));
        taskButton10.ImageAngle = Module.aap<float>(3446130816u);
        taskButton10.TabIndex = Module.aao<int>(3962833538u);
        taskButton10.Tag = Module.aao<string>(285544765u);
        taskButton10.UseVisualStyleBackColor = Module.aal<int>(1984455131u) != 0;
        taskButton10.Click += TaskButton_Click;
        // 
        // taskButton6
        // 
        taskButton6.Anchor = (AnchorStyles)Module.aao<int>(2642779100u);
        taskButton6.Enabled = Module.aan<int>(717051545u) != 0;
        taskButton6.FlatStyle = (FlatStyle)Module.aao<int>(2642779100u);
        taskButton6.ForeColor = Color.White;
        taskButton6.Location = new Point(Module.aan<int>(176971425u), Module.aam<int>(1097182288u));
        taskButton6.ImageSize = Module.aan<int>(346589519u);
        taskButton6.Name = Module.aam<string>(2674548761u);
        taskButton6.Size = new Size(Module.aal<int>(2611670849u), Module.aap<int>(4103231448u));
        taskButton6.ImageAngle = Module.aao<float>(2642779100u);
        taskButton6.TabIndex = Module.aap<int>(1859564024u);
        taskButton6.Tag = Module.aan<string>(3656303176u);
        taskButton6.UseVisualStyleBackColor = Module.aam<int>(3204878840u) != 0;
        taskButton6.Click += TaskButton_Click;
        // 
        // taskButton11
        // 
        taskButton11.Anchor = (AnchorStyles)Module.aap<int>(3446130816u);
        taskButton11.Enabled = Module.aap<int>(3446130816u) != 0;
        taskButton11.FlatStyle = (FlatStyle)Module.aal<int>(1965346585u);
        taskButton11.ForeColor = Color.White;
        taskButton11.Location = new Point(Module.aao<int>(3704172358u), Module.aam<int>(579106959u));
        taskButton11.ImageSize = Module.aao<int>(3962833538u);
        taskButton11.Name = Module.aam<string>(3960283269u);
        taskButton11.Size = new Size(Module.aan<int>(567778673u), Module.aao<int>(2924434068u));
        taskButton11.ImageAngle = Module.aam<float>(2420683130u);
        taskButton11.TabIndex = Module.aap<int>(1066280628u);
        taskButton11.Tag = Module.aal<string>(3563976860u);
        taskButton11.UseVisualStyleBackColor = Module.aal<int>(1984455131u) != 0;
        taskButton11.Click += TaskButton_Click;
        // 
        // taskButton4
        // 
        taskButton4.Anchor = (AnchorStyles)Module.aam<int>(2420683130u);
        taskButton4.Enabled = Module.aal<int>(1965346585u) != 0;
        taskButton4.FlatStyle = (FlatStyle)Module.aam<int>(2420683130u);
        taskButton4.ForeColor = Color.White;
        taskButton4.Location = new Point(Module.aao<int>(3808805816u), Module.aan<int>(3639945443u));
        taskButton4.ImageSize = Module.aap<int>(461085578u);
        taskButton4.Name = Module.aal<string>(4191192578u);
        taskButton4.Size = new Size(Module.aap<int>(4103231448u), Module.aao<int>(2924434068u));
        taskButton4.ImageAngle = Module.aan<float>(717051545u);
        taskButton4.TabIndex = Module.aao<int>(1510952713u);
        taskButton4.Tag = Module.aan<string>(1471501310u);
        taskButton4.UseVisualStyleBackColor = Module.aam<int>(3204878840u) != 0;
        taskButton4.Click += TaskButton_Click;
        // 
        // taskButton12
        // 
        taskButton12.Anchor = (AnchorStyles)Module.aap<int>(3446130816u);
        taskButton12.Enabled = Module.aao<int>(2642779100u) != 0;
        taskButton12.FlatStyle = (FlatStyle)Module.aal<int>(1965346585u);
        taskButton12.ForeColor = Color.White;
        taskButton12.Location = new Point(Module.aan<int>(1182439296u), Module.aap<int>(573455154u));
        taskButton12.ImageSize = Module.aan<int>(346589519u);
        taskButton12.Name = Module.aao<string>(1313531205u);
        taskButton12.Size = new Size(Module.aam<int>(3861524498u), Module.aal<int>(2611670849u));
        taskButton12.ImageAngle = Module.aan<float>(717051545u);
        taskButton12.TabIndex = Module.aap<int>(3145672894u);
        taskButton12.Tag = Module.aap<string>(4037074190u);
        taskButton12.UseVisualStyleBackColor = Module.aal<int>(1984455131u) != 0;
        taskButton12.Click += TaskButton_Click;
        // 
        // taskButton1
        // 
        taskButton1.Anchor = (AnchorStyles)Module.aan<int>(346589519u);
        taskButton1.Enabled = Module.aan<int>(717051545u) != 0;
        taskButton1.FlatStyle = (FlatStyle)Module.aam<int>(2420683130u);
        taskButton1.ForeColor = Color.White;
        taskButton1.Location = new Point(Module.aam<int>(305086995u), Module.aan<int>(2377311153u));
        taskButton1.ImageSize = Module.aan<int>(346589519u);
        taskButton1.Name = Module.aap<string>(2696920135u);
        taskButton1.Size = new Size(Module.aam<int>(3861524498u), Module.aap<int>(4103231448u));
        taskButton1.ImageAngle = Module.aap<float>(3446130816u);
        taskButton1.TabIndex = Module.aam<int>(186198353u);
        taskButton1.Tag = Module.aap<string>(2779057714u);
        taskButton1.UseVisualStyleBackColor = Module.aao<int>(1871789270u) != 0;
        taskButton1.Click += TaskButton_Click;
        // 
        // taskButton8
        // 
        taskButton8.Anchor = (AnchorStyles)Module.aao<int>(2642779100u);
        taskButton8.Enabled = Module.aal<int>(1965346585u) != 0;
        taskButton8.FlatStyle = (FlatStyle)Module.aal<int>(1965346585u);
        taskButton8.ForeColor = Color.White;
        taskButton8.Location = new Point(Module.aam<int>(1481380560u), Module.aao<int>(635251877u));
        taskButton8.ImageSize = Module.aao<int>(3962833538u);
        taskButton8.Name = Module.aao<string>(1338189563u);
        taskButton8.Size = new Size(Module.aap<int>(4103231448u), Module.aal<int>(2611670849u));
        taskButton8.ImageAngle = Module.aam<float>(2420683130u);
        taskButton8.TabIndex = Module.aao<int>(556941347u);
        taskButton8.Tag = Module.aal<string>(2385979608u);
        taskButton8.UseVisualStyleBackColor = Module.aao<int>(1871789270u) != 0;
        taskButton8.Click += TaskButton_Click;
        // 
        // taskButton9
        // 
        taskButton9.Anchor = (AnchorStyles)Module.aal<int>(2856715647u);
        taskButton9.Enabled = Module.aam<int>(2420683130u) != 0;
        taskButton9.FlatStyle = (FlatStyle)Module.aan<int>(717051545u);
        taskButton9.ForeColor = Color.White;
        taskButton9.Location = new Point(Module.aao<int>(298280167u), Module.aal<int>(1939453502u));
        taskButton9.ImageSize = Module.aao<int>(3962833538u);
        taskButton9.Name = Module.aam<string>(905384564u);
        taskButton9.Size = new Size(Module.aam<int>(3861524498u), Module.aap<int>(4103231448u));
        taskButton9.ImageAngle = Module.aap<float>(3446130816u);
        taskButton9.TabIndex = Module.aam<int>(2082912602u);
        taskButton9.Tag = Module.aan<string>(4276460040u);
        taskButton9.UseVisualStyleBackColor = Module.aao<int>(1871789270u) != 0;
        taskButton9.Click += TaskButton_Click;
        // 
        // taskButton7
        // 
        taskButton7.Anchor = (AnchorStyles)Module.aao<int>(3962833538u);
        taskButton7.Enabled = Module.aao<int>(2642779100u) != 0;
        taskButton7.FlatStyle = (FlatStyle)Module.aap<int>(3446130816u);
        taskButton7.ForeColor = Color.White;
        taskButton7.Location = new Point(Module.aao<int>(298280167u), Module.aao<int>(1684567535u));
        taskButton7.ImageSize = Module.aan<int>(346589519u);
        taskButton7.Name = Module.aap<string>(2067911897u);
        taskButton7.Size = new Size(Module.aan<int>(567778673u), Module.aal<int>(2611670849u));
        taskButton7.ImageAngle = Module.aao<float>(2642779100u);
        taskButton7.TabIndex = Module.aam<int>(2630117317u);
        taskButton7.Tag = Module.aan<string>(995177010u);
        taskButton7.UseVisualStyleBackColor = Module.aan<int>(3671283147u) != 0;
        taskButton7.Click += TaskButton_Click;
        // 
        // taskButton3
        // 
        taskButton3.Anchor = (AnchorStyles)Module.aam<int>(2429344540u);
        taskButton3.Enabled = Module.aam<int>(2420683130u) != 0;
        taskButton3.FlatStyle = (FlatStyle)Module.aal<int>(1965346585u);
        taskButton3.ForeColor = Color.White;
        taskButton3.Location = new Point(Module.aan<int>(2156849128u), Module.aao<int>(1328434335u));
        taskButton3.ImageSize = Module.aan<int>(346589519u);
        taskButton3.Name = Module.aal<string>(341365186u);
        taskButton3.Size = new Size(Module.aao<int>(2924434068u), Module.aap<int>(4103231448u));
        taskButton3.ImageAngle = Module.aao<float>(2642779100u);
        taskButton3.TabIndex = Module.aap<int>(3880631899u);
        taskButton3.Tag = Module.aam<string>(312513932u);
        taskButton3.UseVisualStyleBackColor = Module.aan<int>(3671283147u) != 0;
        taskButton3.Click += TaskButton_Click;
        // 
        // tilePicture3
        // 
        tilePicture3.Anchor = (AnchorStyles)Module.aao<int>(3962833538u);
        tilePicture3.BackColor = Color.Black;
        tilePicture3.Selectable = Module.aao<int>(2642779100u) != 0;
        tilePicture3.Location = new Point(Module.aap<int>(2166718310u), Module.aam<int>(1111274335u));
        tilePicture3.Name = Module.aam<string>(1206150585u);
        tilePicture3.Size = new Size(Module.aan<int>(760350277u), Module.aap<int>(3547802377u));
        tilePicture3.SizeMode = (PictureBoxSizeMode)Module.aal<int>(3846993739u);
        tilePicture3.TabIndex = Module.aap<int>(3310225607u);
        tilePicture3.TabStop = Module.aam<int>(2420683130u) != 0;
        // 
        // tilePicture2
        // 
        tilePicture2.Anchor = (AnchorStyles)Module.aam<int>(2420683130u);
        tilePicture2.BackColor = Color.Black;
        tilePicture2.Selectable = Module.aao<int>(2642779100u) != 0;
        tilePicture2.Location = new Point(Module.aao<int>(2884659323u), Module.aao<int>(674155563u));
        tilePicture2.Name = Module.aap<string>(1955542321u);
        tilePicture2.Size = new Size(Module.aam<int>(1463271451u), Module.aam<int>(3147406357u));
        tilePicture2.SizeMode = (PictureBoxSizeMode)Module.aao<int>(3927762150u);
        tilePicture2.TabIndex = Module.aam<int>(1645148830u);
        tilePicture2.TabStop = Module.aap<int>(3446130816u) != 0;
        // 
        // ToolbarPanel
        // 
        AutoScaleDimensions = new SizeF(Module.aam<float>(1615233155u), Module.aao<float>(4028853663u));
        AutoScaleMode = (AutoScaleMode)Module.aap<int>(2023839182u);
        BackColor = Color.Black;
        Controls.Add(layoutTable);
        ForeColor = Color.White;
        Name = Module.aao<string>(3422653099u);
        Size = new Size(Module.aal<int>(1445504916u), Module.aao<int>(3386362138u));
        Load += ToolbarPanel_Load;
        layoutTable.ResumeLayout(Module.aao<int>(2642779100u) != 0);
        topPanel.ResumeLayout(Module.aao<int>(2642779100u) != 0);
        shortcutPanel.ResumeLayout(Module.aao<int>(2642779100u) != 0);
        ((ISupportInitialize)overviewPicture).EndInit();
        ((ISupportInitialize)tilePicture1).EndInit();
        taskPanel.ResumeLayout(Module.aao<int>(2642779100u) != 0);
        ((ISupportInitialize)tilePicture4).EndInit();
        ((ISupportInitialize)tilePicture3).EndInit();
        ((ISupportInitialize)tilePicture2).EndInit();
        ResumeLayout(Module.aap<int>(3446130816u) != 0);

    }

    /// <summary>
    /// Every control field is assigned in InitializeComponent, which the constructor calls before
    /// any handler can run.
    /// </summary>
    TableLayoutPanel layoutTable;
    ButtonGroupPanel topPanel;
    ButtonGroupPanel shortcutPanel;
    ButtonGroupPanel taskPanel;
    ActionButton commandButton1;
    ActionButton commandButton2;
    ActionButton commandButton3;
    ActionButton commandButton4;
    ActionButton commandButton5;
    ActionButton commandButton6;
    ActionButton commandButton7;
    ActionButton commandButton8;
    ActionButton commandButton9;
    ActionButton commandButton10;
    ActionButton commandButton11;
    ActionButton commandButton12;
    ActionButton commandButton13;
    ActionButton commandButton14;
    ActionButton commandButton15;
    ActionButton commandButton16;
    ActionButton commandButton17;
    ActionButton commandButton18;
    ActionButton shortcutButton1;
    ActionButton shortcutButton2;
    ActionButton shortcutButton3;
    ActionButton shortcutButton4;
    /// <summary>
    /// These three task controls have their own click handlers instead of TaskButton_Click, and
    /// refreshTaskButton and closeTaskButton carry the same Tag.
    /// </summary>
    ActionButton closeTaskButton;
    ActionButton toggleTaskButton;
    ActionButton refreshTaskButton;
    ActionButton taskButton1;
    ActionButton taskButton2;
    ActionButton taskButton3;
    ActionButton taskButton4;
    ActionButton taskButton5;
    ActionButton taskButton6;
    ActionButton taskButton7;
    ActionButton taskButton8;
    ActionButton taskButton9;
    ActionButton taskButton10;
    ActionButton taskButton11;
    ActionButton taskButton12;
    /// <summary>
    /// overviewPicture is drawn by its Paint handler, while the four tile pictures get their
    /// bitmaps from UpdateTiles.
    /// </summary>
    PictureHolder overviewPicture;
    PictureHolder tilePicture1;
    PictureHolder tilePicture2;
    PictureHolder tilePicture3;
    PictureHolder tilePicture4;
    /// <summary>
    /// The labels carry only the static text set in InitializeComponent, and no method here changes
    /// them.
    /// </summary>
    ColoredLabel label1;
    ColoredLabel label2;
    ColoredLabel label3;
    ColoredLabel label4;
    ColoredLabel label5;
    ColoredLabel label6;
    ColoredLabel label7;
    ColoredLabel label8;
    ColoredLabel label9;
    ColoredLabel label10;
    ColoredLabel label11;
    ColoredLabel label12;
}
