/*
 * Builds and pages the grid of entry buttons for the selected filter and sends each button press
 * to the matching backend. UpdatePerPage clears itemsLayout and fills it again from the items
 * collection, using the shared firstEntryIndex and pageSize fields; the Prev, Next and refresh
 * handlers change those fields and then call it again. Each entry button carries its EntryItem in
 * Tag, and the item points back at its button through Options. OnControlButtonClicked uses both
 * links to pick a send path from Status and Priority and then update the button's look. Errors in
 * layout are only logged, while errors in a click are logged and also shown in a dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using static ScenarioEntry;

internal partial class EntryContainer : ThemedControl
{
    #region Private functions...

    /// <summary>
    ///     Updates controls per page
    /// </summary>
    private void UpdatePerPage(string apName)
    {
        // A null or empty filter leaves the current page untouched, so a refresh before any filter
        // is chosen does nothing.
        if (string.IsNullOrEmpty(apName))
            return;

        try
        {
            currentFilter = apName;
            // Ampersands are doubled so the label shows them literally instead of treating them as
            // mnemonic markers; the title always reads Page 1, whatever the value of
            // firstEntryIndex.
            titleLabel.Text = apName.Replace(@"&", @"&&") + @" - Page 1";

            var set = new List<EntryItem>();
            // Matching items are copied under the lock on items, so the rest of the method works
            // on a snapshot and does not hold the lock while building controls.
            lock (items)
                set.AddRange(items.Where(c => c.Key == apName));

            // The old controls are copied to a list before Clear, because Clear only removes them.
            // Each one then has its tooltip detached and is disposed, so buttons from earlier
            // pages are not left behind.
            var oldControls = itemsLayout.Controls.Cast<Control>().ToList();
            itemsLayout.Controls.Clear();
            foreach (var oldControl in oldControls)
            {
                toolTip.SetToolTip(oldControl, null);
                oldControl.Dispose();
            }
            itemsLayout.ColumnStyles.Clear();
            itemsLayout.RowStyles.Clear();

            // No controls, add blank label
            if (set.Count == 0)
            {
                // This disabled button is a placeholder, so an empty filter still shows a message
                // instead of a blank grid.
                var c = new ThemedButton
                {
                    Text = @"No entries available",
                    Size = new Size(110, 23),
                    Margin = new Padding(2),
                    Enabled = false
                };
                itemsLayout.RowStyles.Add(new RowStyle(SizeType.AutoSize, 25.2F));
                itemsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
                itemsLayout.Controls.Add(c, 0, 0);
                return;
            }

            // Sort the controls
            set.Sort();

            // Find columns.
            var count = set.Count;
            // Columns grow with the entry count, are capped by how many fit in the panel width,
            // and never drop below two. For example, 12 entries in a 500-wide panel give
            // Ceiling(12 / 4.95) = 3 and a cap of (500 - 8) / 144 = 3, so 3 columns.
            var numCols = (int)Math.Ceiling(count / 4.95);
            numCols = Math.Min(numCols, (contentPanel.Width - 8) / 144);
            if (numCols < 2)
                numCols = 2;

            itemsLayout.ColumnCount = numCols;

            // The page holds as many rows as fit in the panel height. For example, a height of 200
            // gives (200 - 28) / 23 = 7 rows, so 3 columns make a pageSize of 21.
            var numRows = (contentPanel.Height - 28) / 23;
            pageSize = numCols * numRows;

            // Find rows
            var numRow = (int)Math.Ceiling((double)Math.Min(count, pageSize) / numCols);
            // Only as many rows as the entries on this page need are used: with 12 entries, 3
            // columns and a pageSize of 21, Ceiling(Min(12, 21) / 3) = 4 rows.
            itemsLayout.RowCount = numRow;
            // firstEntryIndex is the index of the first entry on this page. After the loop, baseIndex
            // is one past the last placed entry.
            var baseIndex = firstEntryIndex;

            // Add the controls on the page.
            for (var y = 0; y < numRow; y++)
            {
                itemsLayout.RowStyles.Add(new RowStyle(SizeType.AutoSize, 39 / (float)numRow));

                for (var x = 0; x < numCols; x++)
                {
                    // This stops the grid at the last entry, so the final row of the last page can
                    // be partly filled.
                    if (baseIndex == set.Count)
                        break;

                    var ev = set[baseIndex];
                    var builder = new ThemedButton
                    {
                        Name = @"Event" + baseIndex,
                        Text = ev.Value,
                        Tag = ev,
                        State = (ThemedButton.ButtonVisualState)(ev.Enabled ? 1 : 0),
                        Size = new Size(120, 23),
                        Margin = new Padding(4),
                        UseMnemonic = false
                    };

                    // set label to a smaller font, so more text is visible.
                    if (ev.Value.Length > 22)
                        builder.Font = FontFactory.GetCachedFont(8F, FontStyle.Regular);

                    // What to do when button is pressed
                    builder.Click += OnControlButtonClicked;

                    // The link back to the button lets OnControlButtonClicked change this entry's
                    // visual state later.
                    ev.Options = builder;
                    if (!string.IsNullOrEmpty(ev.Description))
                        toolTip.SetToolTip(builder, ev.Description);

                    // Column styles are added only while filling the first row, so there is
                    // exactly one per column.
                    if (y == 0)
                        itemsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize,
                            100F / numCols));

                    itemsLayout.Controls.Add(builder, x, y);
                    baseIndex += 1;
                }
            }

            WindowButtonPainter.RevealControl(titleLabel);

            // No more controls, just return.
            if (set.Count <= pageSize)
                return;

            itemsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 35 / 6.0F));
            // The button carries the filter name in Tag, so the page handlers can redraw the same
            // filter without reading currentFilter.
            var button1 = new ThemedButton
            {
                Text = @"Prev",
                Tag = apName, // make sure we carry this to the function.
                Size = new Size(110, 24),
                Margin = new Padding(4),
                Enabled = firstEntryIndex > 0
            };

            button1.Click += OnPreviousButtonClick;
            itemsLayout.Controls.Add(button1, 0, numRow);

            itemsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 65 / 6F));
            var button2 = new ThemedButton
            {
                Text = @"Next",
                Tag = apName,
                Size = new Size(120, 15),
                Margin = new Padding(15),
                Enabled = baseIndex < count
            };

            button2.Click += OnNextButtonClick;
            itemsLayout.Controls.Add(button2, numCols - 1, numRow);
        }
        catch (Exception ex)
        {
            Log.Error(ex, @"Error in UpdatePerPage");
        }
    }

    /// <summary>
    ///     Move to previous page
    /// </summary>
    /// <param name="sender">Who sent this request.</param>
    /// <param name="ev">The event information.</param>
    private void OnPreviousButtonClick(object sender, EventArgs ev)
    {
        var button = (ThemedButton)sender;
        var navPoint = (string)button.Tag;

        // The start index is clamped at zero: from 15 with a pageSize of 21 it goes back to 0, not
        // to -6.
        firstEntryIndex = Math.Max(firstEntryIndex - pageSize, 0);
        controlHelper.SetItemState(button, false);
        UpdatePerPage(navPoint);
    }

    /// <summary>
    ///     Move to next page
    /// </summary>
    /// <param name="sender">Who sent this request.</param>
    /// <param name="ev">The event information.</param>
    private void OnNextButtonClick(object sender, EventArgs ev)
    {
        var button = (ThemedButton)sender;
        var navPoint = (string)button.Tag;

        // No upper clamp is needed here, because Next is disabled once the last entry is shown.
        firstEntryIndex += pageSize;
        controlHelper.SetItemState(button, false);
        UpdatePerPage(navPoint);
    }

    /// <summary>
    ///     Rebuilds the buttons and shows the first page again when auto refresh is on.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="ev">The event information.</param>
    private void OnRefreshTick(object sender, EventArgs ev)
    {
        if (!autoRefresh)
            return;

        // The buttons are rebuilt first and the start index is reset to zero, so the redraw shows
        // page one of the fresh data.
        RebuildButtons(null);
        firstEntryIndex = 0;
        UpdatePerPage(currentFilter);
    }

    /// <summary>
    ///     Sends the action of the pressed entry button to the simulator.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="ev">The <see cref="EventArgs" /> instance containing the event data.</param>
    private void OnControlButtonClicked(object sender, EventArgs ev)
    {
        var button = (ThemedButton)sender;
        var control = (EntryItem)button.Tag;
        string message = null;

        try
        {
            // Only entries of Category 0 that are currently Enabled send Path; all others send
            // Source. So a toggled-on entry sends Path, and the same entry toggled off sends
            // Source.
            var val = control.Category == 0 && control.Enabled ? control.Path : control.Source;
            switch (control.Status)
            {
                case EntryCategory.Unspecified:
                    uint tableNumber;
                    // Each branch checks the kind of backend before sending. A mismatch only sets
                    // a message, so nothing is sent and nothing is toggled.
                    if (!(backend is SimVariableBridge))
                        message = @"This control requires a SimConnect connection.";
                    else
                    {
                        // The client is looked up on first use and then kept in the field for
                        // later clicks.
                        if (paramStore == null)
                            paramStore = SimConnectClient.Instance;

                        Log.Debug("Sending {0} : {1}", control.Title, val);
                        tableNumber = 0;
                        if (!string.IsNullOrEmpty(val))
                        {
                            // For Completed priority the text is parsed as a signed int and then
                            // cast, so text such as -1 is accepted here, where uint.Parse would
                            // throw. An empty value sends 0.
                            if (control.Priority == EntryStatus.Completed)
                                tableNumber = (uint)int.Parse(val);
                            else
                                tableNumber = uint.Parse(val);
                        }

                        paramStore.SendClientEvent(control.Title, tableNumber);
                    }

                    break;
                case EntryCategory.Alpha:
                    if (!(backend is SimVariableBridge))
                        message = @"This control requires a SimConnect variable connection.";
                    else
                    {
                        if (paramStore == null)
                            paramStore = SimConnectClient.Instance;

                        Log.Debug("Setting {0} {1} : {2} {3}", control.Title, val,
                            EnumLabels.StatusLabel(control.Priority), control.Owner);
                        // The priority picks the wire type of the value. Any other priority
                        // throws, and the catch below turns that into the error dialog.
                        switch (control.Priority)
                        {
                            case EntryStatus.Completed:
                                paramStore.SetOneValue(control.Title, control.Owner, @"INT32", int.Parse(val));
                                break;
                            case EntryStatus.Cancelled:
                                paramStore.SetOneValue(control.Title, control.Owner, @"INT64", long.Parse(val));
                                break;
                            case EntryStatus.Draft:
                                paramStore.SetOneValue(control.Title, control.Owner, @"FLOAT32", float.Parse(val));
                                break;
                            case EntryStatus.Review:
                                paramStore.SetOneValue(control.Title, control.Owner, @"FLOAT64", double.Parse(val));
                                break;
                            default:
                                throw new NotSupportedException();
                        }
                    }

                    break;
                case EntryCategory.Beta:
                    if (!(backend is TelemetryBridge))
                        message = @"This control requires a UDP connection.";
                    else
                    {
                        if (signalStore == null)
                            signalStore = UdpSyncClient.Instance;

                        Log.Debug("Sending {0}", control.Title);
                        signalStore.SendNameQuery(control.Title);
                    }

                    break;
                case (EntryCategory)3:
                    float floatValue;
                    if (!(backend is TelemetryBridge))
                        message = @"This control requires a UDP value connection.";
                    else
                    {
                        if (signalStore == null)
                            signalStore = UdpSyncClient.Instance;

                        Log.Debug("Sending {0} : {1}", control.Title, val);
                        // float.Parse uses the current culture, and text it cannot read throws
                        // into the catch below.
                        floatValue = float.Parse(val);
                        signalStore.SendFloatValue(control.Title, floatValue);
                    }

                    break;
                case EntryCategory.Delta:
                    // Register access is started on the first click that needs it, not up front.
                    if (!registerAccess.IsStarted) registerAccess.Start();

                    Log.Debug("Sending {0} : {1} {2}", control.Title, val,
                        EnumLabels.StatusLabel(control.Priority));

                    // The title is read as hexadecimal, so a title of 1A gives offset 26.
                    var offset = int.Parse(control.Title, NumberStyles.HexNumber);
                    switch (control.Priority)
                    {
                        case EntryStatus.Unknown:
                            // The priority picks the integer or floating width that is written. A
                            // priority not listed here writes nothing, but still counts as success
                            // below.
                            registerAccess.WriteValue(offset, sbyte.Parse(val));
                            break;
                        case EntryStatus.Pending:
                            registerAccess.WriteValue(offset, byte.Parse(val));
                            break;
                        case (EntryStatus)2:
                            registerAccess.WriteValue(offset, short.Parse(val));
                            break;
                        case (EntryStatus)3:
                            registerAccess.WriteValue(offset, ushort.Parse(val));
                            break;
                        case EntryStatus.Completed:
                            registerAccess.WriteValue(offset, int.Parse(val));
                            break;
                        case EntryStatus.Failed:
                            registerAccess.WriteValue(offset, uint.Parse(val));
                            break;
                        case EntryStatus.Cancelled:
                            registerAccess.WriteValue(offset, long.Parse(val));
                            break;
                        case EntryStatus.Archived:
                            registerAccess.WriteValue(offset, ulong.Parse(val));
                            break;
                        case EntryStatus.Draft:
                            registerAccess.WriteValue(offset, float.Parse(val));
                            break;
                        case EntryStatus.Review:
                            registerAccess.WriteValue(offset, double.Parse(val));
                            break;
                    }

                    break;
                case (EntryCategory)5:
                    // The bool store gets the inverse of the entry's current Enabled flag, with no
                    // backend check.
                    boolStore.SetControlState(control.Title, !control.Enabled);
                    break;
                default:
                    throw new NotSupportedException();
            }
        }
        catch (Exception err)
        {
            Log.Error(err, @"OnControlButtonClicked");
            // Any failure, including bad number text or an unsupported status or priority, ends up
            // as this one generic message.
            message = @"The control could not be processed.";
        }

        if (string.IsNullOrEmpty(message))
        {
            // After a successful send, Category 0 entries with a Status below 5 flip Enabled and
            // repaint their button. That flip is what makes the next click choose between Path and
            // Source.
            if ((int)control.Status < 5 && control.Category == 0)
            {
                control.Enabled = !control.Enabled;
                control.Options.State = (ThemedButton.ButtonVisualState)(control.Enabled ? 1 : 0);
            }

            // Category 1 entries instead have their button state reset through the helper.
            if ((int)control.Category == 1)
            {
                controlHelper.SetItemState(control.Options, false);
                return;
            }
        }
        else
        {
            messageDisplay.ShowDialog(this, message, @"Control Error", 0, 0, null);
        }
    }

    /// <summary>
    ///     Handles the event for the fuel mix button.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="ev">The instance containing the event data.</param>
    private void OnFuelMixButtonEvent(object sender, EventArgs ev)
    {
        var button = (ThemedButton)sender;
        var control = (string)button.Tag;

        // In view mode 1 the two mixture tags write bytes directly to registers. Every other tag,
        // or any other mode, goes to the backend as a named event.
        if ((int)viewMode == 1)
        {
            if (control == @"MixtureLow")
            {
                registerAccess.WriteValue(0x0890, (byte)0x00);
                controlHelper.SetItemState(button, false);
                return;
            }

            if (control == @"MixtureHigh")
            {
                registerAccess.WriteValue(0x0928, (byte)0xFF);
                controlHelper.SetItemState(button, false);
                return;
            }
        }

        backend.TryInvokeEvent(control, null);
    }

    /// <summary>
    ///     Handles the event for the reset buttons
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="ev">The instance containing the event data.</param>
    private void OnResetButtonEvent(object sender, EventArgs ev)
    {
        var button = (ThemedButton)sender;
        var control = (string)button.Tag;

        // ResetAll fires the keyboard reset and then the control reset, in that order; any other
        // tag is passed through as the event name.
        if (control == @"ResetAll")
        {
            backend.TryInvokeEvent(@"ResetKeyboard", null);
            backend.TryInvokeEvent(@"ResetControls", null);
        }
        else
        {
            backend.TryInvokeEvent(control, null);
        }

        // The button state is reset after the events are sent, whatever the tag was.
        controlHelper.SetItemState(button, false);
    }

    /// <summary>
    ///     Highlights the filter box when it gets the focus.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="ev">The instance containing the event data.</param>
    private void OnFilterBoxEnter(object sender, EventArgs ev)
    {
        var box = (FilteredTextBox)sender;
        controlHelper.BeginFocusHighlight(box);
    }

    /// <summary>
    ///     Opens the help page.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="ev">The instance containing the event data.</param>
    private void OnHelpLinkClicked(object sender, LinkLabelLinkClickedEventArgs ev)
    {
        // The help page opens through the support helper, with this control passed as the owner.
        SupportHelper.OpenLink(this, @"https://help.example/flight-plan", null);
    }

    #endregion Private functions...

    #region Interface Functions...

    /// <summary>
    /// The view always reports itself as active and always has the same caption.
    /// </summary>
    public override bool IsActive => true;

    public override string Caption => "Flight Plan";

    /// <summary>
    /// Activation, deactivation and key presses do nothing in this view.
    /// </summary>
    public override void Activate()
    {
    }

    public override void Deactivate()
    {
    }

    public override void HandleKeyDown(KeyEventArgs key)
    {
    }

    #endregion

    #region IDisposable Support

    /// <summary>
    ///     Dispose of the controls we allocated
    /// </summary>
    /// <param name="disposing">Whether we are disposing of locally allocated resources.</param>
    protected override void Dispose(bool disposing)
    {
        // Only the designer components container is disposed here, and only when disposing;
        // base.Dispose then handles the child controls.
        if (disposing && (components != null)) components?.Dispose();
        base.Dispose(disposing);
    }

    #endregion IDisposable Support
}
