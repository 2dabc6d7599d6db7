/*
 * Keeps a two-level button view in step with a set of option entries: chartPanel holds one button
 * per group, which is the BaseCurrency of the entries, and detailLayout holds a paged grid of
 * entry buttons for the selected group. State lives in two dictionaries keyed by Symbol:
 * entriesByKey holds the candidates and activeRules holds their trades. Every addition to or
 * removal from either dictionary happens under a lock on that dictionary, and activeRules is taken
 * first when both are held. RefreshEntries rebuilds the candidates and reconciles the rules, then
 * calls BuildGroupButtons, which selects a group through SelectGroup and ShowGroup; both panels
 * take their colours from GetEntryState. Clicking an entry button opens an editor, OnEditorClosed
 * writes its result back into activeRules, and the last section reads non-zero values from the
 * active source and spreads a remainder across a set of values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;

internal partial class EntrySyncControl : ThemedControl
{
    #region Events

    /// <summary>
    /// Rebuilds entriesByKey from alarmToggle.Entries, reconciles activeRules against it, publishes
    /// the symbol list and redraws both panels. A rule that already exists for an enabled entry
    /// gets IsNew set to true, which GetEntryState shows as Closed. A newly enabled entry gets a
    /// fresh rule with IsNew false, shown as Active. Rules for disabled entries, and for entries
    /// that are no longer present, are removed.
    /// </summary>
    private void RefreshEntries()
    {
        if (InvokeRequired)
        {
            // Callers can be on other threads, and this method creates and disposes controls, so
            // the call is re-posted to the UI thread without waiting; the return stops the calling
            // thread from also doing the work.
            BeginInvoke((Action)RefreshEntries);
            return;
        }

        try
        {
            // Work goes on only when the source is a TelemetryBridge or the mode is DirectReplay;
            // in every other case both tables are left as they were.
            if (!(activeSource is TelemetryBridge) && activeMode != StageSelector.StageKind.DirectReplay)
            {
                return;
            }

            // staleKeys starts with every current Symbol. Each symbol found again in the new
            // entries is taken back out below, so whatever is left at the end names the rules to
            // drop.
            List<string> staleKeys = new List<string>(); //First, create a list of disconnected clients (we will purge them later)

            lock (entriesByKey)
            {
                foreach (Candidate client in entriesByKey.Values)
                {
                    staleKeys.Add(client.Symbol);
                }

                foreach (string key in staleKeys)
                {
                    // Removing every entry whose Symbol is in the collected list empties the
                    // table, so the loop below re-creates each candidate instead of updating it.
                    // The ToList copy lets Remove run during the enumeration.
                    foreach (KeyValuePair<string, Candidate> kvp in entriesByKey.Where(vP => vP.Value.Symbol == key).ToList())
                    {
                        entriesByKey.Remove(kvp.Key);
                    }
                }
            }

            //Then, iterate over the latest clients
            foreach (OptionsManager.OptionEntry entry in alarmToggle.Entries.Values)
            {
                //Add the client to the client table.
                Candidate client = new Candidate();
                // Each candidate is built from its option entry: the key text becomes the Symbol,
                // SortKey becomes QuoteCurrency (the entry button caption) and Label becomes
                // BaseCurrency (the group the button is listed under).
                client.Symbol = entry.Key.ToString();
                client.QuoteCurrency = entry.SortKey;
                client.BaseCurrency = entry.Label;
                // Candidates created here start with Mode IfrGPS, so OnEntryButtonClick's Remote
                // branch does not apply to them unless Mode is changed later.
                client.Mode = EntryKind.IfrGPS;
                client.IsActive = true;
                client.IsSelected = true;
                client.IsFlagged = true;

                lock (entriesByKey)
                {
                    // Symbol is the key. If two option entries give the same Symbol, Add throws;
                    // the catch below logs it, and the entries after it are not processed.
                    entriesByKey.Add(client.Symbol, client);
                }


                //If the client is transmitting, 
                if (entry.IsEnabled)
                {
                    // When a rule already exists, only its IsNew flag changes, and the limits it
                    // holds are kept.
                    if (activeRules.ContainsKey(client.Symbol))
                    {
                        activeRules[client.Symbol].IsNew = true;
                    }
                    else
                    {
                        // An entry enabled for the first time gets a zeroed rule linked back to
                        // its candidate; IsNew stays false, so GetEntryState reports it as Active.
                        ActiveTrade item = CreateTrade();
                        item.Candidate = client;
                        item.IsNew = false;
                        
                        lock (activeRules)
                        {
                            activeRules.Add(client.Symbol, item);
                        }
                    }
                }
                else
                {
                    //Otherwise, remove the client.
                    lock (activeRules)
                    {
                        // A disabled entry loses its rule, so it shows as Unset.
                        if (activeRules.ContainsKey(client.Symbol))
                        {
                            activeRules.Remove(client.Symbol);
                        }
                    }
                }

                // A symbol that appears again is no longer stale.
                if (staleKeys.Contains(client.Symbol))
                {
                    staleKeys.Remove(client.Symbol);
                }
            }

            //Finally, loop through all disconnected clients, and delete them.
            lock (activeRules)
            {
                // The symbols still in staleKeys had a rule before this refresh but no option
                // entry now, so their rules are removed.
                foreach (string key in staleKeys)
                {
                    foreach (KeyValuePair<string, ActiveTrade> kvp in activeRules.Where(vP => vP.Key == key).ToList())
                    {
                        activeRules.Remove(kvp.Key);
                    }
                }

                //Populate the shared client list
                lock (entriesByKey)
                {
                    // The entriesByKey lock is taken here while activeRules is still held, so any
                    // code that needs both locks must take them in this same order to avoid a
                    // deadlock. The fresh symbol list is handed to AppContext2.AppHub, and afh is
                    // called after it is set.
                    AppContext2.AppHub.KXA = (from conn in entriesByKey.Values select conn.Symbol).ToList();
                    AppContext2.AppHub.afh();
                }
            }

            //Update both buttons and the status of other clients
            BuildGroupButtons(currentKey);
            // BuildGroupButtons keeps currentKey selected if that group still exists, which runs
            // ShowGroup again; RefreshEntryButtons then recolours the entry buttons from the
            // updated activeRules.
            RefreshEntryButtons();
        }
        catch (Exception ex)
        {
            Log.Error(ex, "FSPosDataProvider.AlC");
        }
    }

    /// <summary>
    /// Recreates the group column in chartPanel. It adds one button for each distinct BaseCurrency
    /// among entries whose Symbol is not in currentSettings.Labels, sorted alphabetically, plus
    /// optional paging buttons and fixed Reset and Hide buttons. selectedKey is reselected if it is
    /// still present; otherwise the first group shown is selected, which runs ShowGroup for it.
    /// </summary>
    private void BuildGroupButtons(string selectedKey = null)
    {
        try
        {
            //Create a list of all connected client groups
            List<string> groups = new List<string>();
            lock (entriesByKey)
            {
                foreach (Candidate client in entriesByKey.Values)
                {
                    if (!currentSettings.Labels.Contains(client.Symbol) && !groups.Contains(client.BaseCurrency))
                    {
                        groups.Add(client.BaseCurrency);
                    }
                }
            }

            // A key that no longer matches any group falls back to null, so the first visible
            // button gets selected.
            if (!groups.Contains(selectedKey))
            {
                selectedKey = null;
            }
            // The old buttons are copied out before Clear and disposed afterwards, because
            // ControlCollection.Clear only detaches controls and does not dispose them.
            List<Control> oldGroupButtons = chartPanel.Controls.Cast<Control>().ToList();
            chartPanel.Controls.Clear();
            oldGroupButtons.ForEach(c => c.Dispose());

            // With no groups, the panel stays empty: no Reset or Hide button is created, and
            // bottomButton and leftHost are not hidden.
            if (groups.Count == 0)
            {
                return;
            }

            WindowButtonPainter.HideControl(bottomButton);
            WindowButtonPainter.HideControl(leftHost);

            // Sorting comes before paging, so firstGroupIndex always counts in alphabetical order.
            // Button height is the panel height minus a 55-pixel heading, divided by the group
            // count plus one, minus 2, and capped at 15 ((int)15.5F). For example, a 400-pixel
            // panel with 10 groups gives 345/11 - 2 = 29, which is capped to 15.
            groups.Sort();

            //First, determine the maximum button height
            int buttonHeight = Math.Min(((chartPanel.Height - 55/*heading*/) / (groups.Count + 1) - 2),
                             (int)15.5F);

            //If the button height is too small, switch to 2 pages of buttons
            if (buttonHeight < 9)
            {
                // In paged mode, groupPageCount becomes half the group count rounded up, and the
                // height is recomputed with a 25-pixel heading and a cap of 9. For example, a
                // 150-pixel panel with 20 groups first gives 95/21 - 2 = 2, so groupPageCount is
                // 10 and the height becomes min(125/11 - 1, 9) = 9. firstGroupIndex is kept, so
                // the current page survives the rebuild.
                groupPageCount = (int)Math.Ceiling(groups.Count / 2.0);
                buttonHeight = Math.Min(((chartPanel.Height - 25/*heading*/) / (groupPageCount + 1) - 1),
                                                 9);
            }
            else
            {
                // When every group fits, one page holds all of them and the offset returns to 0.
                groupPageCount = groups.Count;
                firstGroupIndex = 0;
            }


            //Decide what font size to use, based on the height of the buttons
            Font font;
            // The font steps down with button height: a height of 15 picks 12pt regular, and a
            // height of 9 picks 8.25pt bold.
            if (buttonHeight >= 20)
            {
                font = FontFactory.GetCachedFont(16f, FontStyle.Bold);
            }
            else if (buttonHeight >= 15)
            {
                font = FontFactory.GetCachedFont(12f, FontStyle.Regular);
            }
            else if (buttonHeight >= 12)
            {
                font = FontFactory.GetCachedFont(9, FontStyle.Regular);
            }
            else if (buttonHeight >= 7)
            {
                font = FontFactory.GetCachedFont(8.25f, FontStyle.Bold);
            }
            else
            {
                font = FontFactory.GetCachedFont(6F, FontStyle.Underline);
            }

            //Populate buttons starting from the top. 
            //First, add the scroll up button if needed
            int y = 35;     //Starting y coordinate for buttons
            // The page-up button appears only when the view does not start at the first group.
            if (firstGroupIndex > 0)
            {
                ThemedButton button = new ThemedButton
                {
                    Text = "More",
                    Font = font,
                    UseMnemonic = false,
                    Location = new Point(2, y),
                    Size = new Size(120, buttonHeight),
                    Margin = new Padding(0)
                };
                button.Click += OnGroupPageUp;
                chartPanel.Controls.Add(button);
                y += buttonHeight + 2;     //Add the button height and an offset
            }

            //Next add the group buttons
            int count = 1;
            for (int ii = firstGroupIndex; ii < groups.Count; ++ii)
            {
                // The Tag keeps the raw group name for OnGroupButtonClick and OnGroupPanelPaint,
                // while the caption breaks the name at each dash.
                string group = groups[ii];
                ThemedButton button = new ThemedButton
                {
                    Text = group.Replace("-", "\n"),
                    Tag = group,
                    Font = font,
                    UseMnemonic = false,
                    Location = new Point(121, y),
                    Size = new Size(251, buttonHeight),
                    Margin = new Padding(0)
                };
                button.Click += OnGroupButtonClick;

                chartPanel.Controls.Add(button);

                // A button is selected when it matches selectedKey or, when there is no key, when
                // it is the first one shown. SelectGroup runs while buttons are still being added,
                // so its state reset only reaches the buttons added so far.
                if (group == selectedKey || string.IsNullOrEmpty(selectedKey) && count == 1)
                {
                    // Resetting count to 0 makes the page limit below count again from the
                    // selected button.
                    count = 0;
                    SelectGroup(button);
                }

                y += buttonHeight + 2;
                ++count;

                // In paged mode the loop stops after groupPageCount buttons; on a single page it
                // simply runs to the end of the list.
                if (count == groupPageCount)
                {
                    break;
                }
            }
            

            //Last, add the scroll down button if needed
            y += 2;
            // The page-down button is offered only on the first page of a paged list, and later
            // pages offer only page-up.
            if (firstGroupIndex == 0 && groupPageCount != groups.Count)
            {
                ThemedButton button = new ThemedButton
                {
                    Text = "Less",
                    Font = font,
                    UseMnemonic = false,
                    Location = new Point(35, y),
                    Size = new Size(200, buttonHeight),
                    Margin = new Padding(0)
                };
                button.Click += OnGroupPageDown;
                chartPanel.Controls.Add(button);
                y += buttonHeight + 2;     //Add the button height and a margin
            }

            //Add export and hide buttons
            ThemedButton resetButton = new ThemedButton
            {
                Name = "exp",
                Text = "Reset",
                Font = font,
                Location = new Point(380, y),
                Size = new Size(200, buttonHeight),
                Margin = new Padding(230, 0, 230, 0)
            };
            // Reset and Hide have no Tag and are not named "Less", so OnGroupPanelPaint draws no
            // border around them.
            resetButton.Click += RequestSnapshot;
            chartPanel.Controls.Add(resetButton);

            y += buttonHeight + 2;

            ThemedButton hideButton = new ThemedButton
            {
                Name = "hid",
                Text = "Hide",
                Font = font,
                Location = new Point(35, y),
                Size = new Size(100, buttonHeight),
                Margin = new Padding(230, 0, 230, 0)
            };
            hideButton.Click += RunModeAndPrune;
            chartPanel.Controls.Add(hideButton);

            // Repaints the panel so the state borders line up with the new buttons.
            chartPanel.Invalidate();
        }
        catch (Win32Exception win32Ex)
        {
            // A Win32Exception is logged at Info level and anything else at Error level; in both
            // cases the panel may be left partly built.
            Log.Info(win32Ex, "FSPosDataProvider.oP");
        }
        catch (Exception ex)
        {
            Log.Error(ex, "FSPosDataProvider.oP");
        }
    }

    /// <summary>
    /// Moves back one page; firstGroupIndex is clamped to at least 0.
    /// </summary>
    private void OnGroupPageUp(object sender, EventArgs e) 
    {
        ThemedButton button = (ThemedButton)sender;

        //First, clear the current set of buttons
        firstGroupIndex = Math.Max(firstGroupIndex - groupPageCount, 0);
        // currentKey stays highlighted only if its button lands on the new page; otherwise no
        // group button is marked Selected, although detailLayout keeps showing that group.
        BuildGroupButtons(currentKey);

        eventRouter.SetItemState(button, true);
    }

    /// <summary>
    /// Moves firstGroupIndex forward by one page with no upper clamp. This button is created only
    /// while firstGroupIndex is 0, so each click moves from the first page to the second.
    /// </summary>
    private void OnGroupPageDown(object sender, EventArgs e)
    {
        ThemedButton button = (ThemedButton)sender;

        //First, clear the current set of buttons
        firstGroupIndex += groupPageCount;
        BuildGroupButtons(currentKey);

        eventRouter.SetItemState(button, true);
    }

    /// <summary>
    /// Draws a border around each tagged group button that summarises its entries. The border is
    /// Closed if any entry is Closed, otherwise Active if any entry is Active, otherwise Unset. The
    /// "Less" button's border instead shows whether refreshTimer is enabled.
    /// </summary>
    private void OnGroupPanelPaint(object sender, PaintEventArgs e)
    {
        try
        {
            foreach (ThemedButton button in chartPanel.Controls.OfType<ThemedButton>())
            {
                if (button.Tag != null)
                {
                    EntryState state = EntryState.Unset;

                    string group = (string)button.Tag;

                    lock (entriesByKey)
                    {
                        foreach (Candidate client in entriesByKey.Values)
                        {
                            //First, match up the button from the client name
                            if (client.BaseCurrency != group)
                                continue;

                            //Next, check the state of the client.
                            EntryState entryState = GetEntryState(client.Symbol);
                            // Closed outranks the other states, so the scan stops at the first
                            // Closed entry.
                            if (entryState == EntryState.Closed)
                            {
                                state = entryState;
                                break;
                            }
                            // Active only replaces a still-Unset result.
                            if (entryState == EntryState.Active && state == EntryState.Unset)
                            {
                                state = entryState;
                            }
                        }
                    }

                    DrawStateBorder(e.Graphics, button, state);
                }
                else if (button.Text == "Less")
                {
                    EntryState state = refreshTimer.Enabled ? EntryState.Active : EntryState.Unset;

                    DrawStateBorder(e.Graphics, button, state);
                }
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, "FSPosDataProvider.DG");
        }
    }

    /// <summary>
    /// Recolours every detailLayout button whose Tag is a string. This includes the More and Less
    /// paging buttons, whose Tag is the group name, so they are looked up in activeRules by that
    /// name. The group panel is then invalidated so its borders follow.
    /// </summary>
    private void RefreshEntryButtons()
    {
        foreach (ThemedButton button in detailLayout.Controls.OfType<ThemedButton>())
        {
            if (button.Tag is string)
            {
                ApplyEntryState(button);
            }
        }

        chartPanel.Invalidate();
    }

    private void OnGroupButtonClick(object sender, EventArgs e)
    {
        ThemedButton button = (ThemedButton)sender;
        SelectGroup(button);
    }

    /// <summary>
    /// Clears the visual state of every group button, resets the entry page offset, shows the group
    /// and only then marks the clicked button Selected.
    /// </summary>
    private void SelectGroup(ThemedButton button)
    {
        string group = (string)button.Tag;

        foreach (ThemedButton other in chartPanel.Controls.OfType<ThemedButton>())
        {
            other.State = ThemedButton.ButtonVisualState.Unknown;
        }

        // columnCount is the index of the first entry shown in detailLayout, so a newly selected
        // group always opens on its first page.
        columnCount = 0;
        ShowGroup(group);

        button.State = ThemedButton.ButtonVisualState.Selected;
    }

    /// <summary>
    /// Rebuilds detailLayout for one group: the header text, and a grid of buttons for the entries
    /// whose BaseCurrency matches and whose Symbol is not in currentSettings.Labels. The grid
    /// starts at entry index columnCount, and More and Less buttons are added when the group holds
    /// more than one page. A null or empty group name leaves everything unchanged.
    /// </summary>
    private void ShowGroup(string group)
    {
        if (string.IsNullOrEmpty(group))
        {
            return;
        }
        try
        {
            currentKey = group;
            headerPanel.Text = string.Concat(group.Replace("-", "\n"), "\n");
            headerPanel.LinkUrl = "Main";
            // A few group names add a fixed suffix to the header's link text; every other group
            // keeps just "Main".
            if (group == "Toronto")
            {
                headerPanel.LinkUrl += " - GW-250";
            }
            else if (group == "LosAngeles")
            {
                headerPanel.LinkUrl += " - PW-300";
            }
            else if (group == "Shanghai")
            {
                headerPanel.LinkUrl += " - PW-301";
            }
            else if (group == "Rome")
            {
                headerPanel.LinkUrl += " - PW-302";
            }

            List<Candidate> entries = new List<Candidate>();
            lock (entriesByKey)
            {
                foreach (var kvp in entriesByKey)
                {
                    if (!currentSettings.Labels.Contains(kvp.Key) && kvp.Value.BaseCurrency == group)
                    {
                        entries.Add(kvp.Value);
                    }
                }
            }

            List<Control> oldEntryButtons = detailLayout.Controls.Cast<Control>().ToList();
            detailLayout.Controls.Clear();
            // Tooltips are cleared before disposal so that ownerDrawList keeps no entry for a
            // disposed button.
            foreach (Control old in oldEntryButtons) { ownerDrawList.SetToolTip(old, null); old.Dispose(); }
            detailLayout.ColumnStyles.Clear();
            detailLayout.RowStyles.Clear();

            // A group with no entries shows one disabled placeholder in a one-cell grid.
            if (entries.Count == 0)
            {
                ThemedButton placeholder = new ThemedButton
                {
                    Text = "No Simulator",
                    Size = new Size(245, 34),
                    Margin = new Padding(0),
                    Enabled = false
                };
                detailLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100)); // One Row
                detailLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100)); // One column
                detailLayout.Controls.Add(placeholder, 1, 0);
            }
            else
            {
                // Entries are sorted by Candidate's own ordering unless the mode is Off and the
                // source is not a TelemetryBridge; in that case they keep the order in which they
                // were collected.
                if (activeMode != StageSelector.StageKind.Off || activeSource is TelemetryBridge)
                {
                    entries.Sort();
                }

                //Recalculate the button layout
                decimal total = entries.Count;
                // The column count is a third of the entries rounded up, capped by how many
                // 75-pixel columns fit after a 30-pixel margin, then raised to at least 5. For
                // example, 20 entries in a 600-pixel panel give min(7, 570/75 = 7) = 7 columns,
                // while 6 entries give min(2, 7) = 2, which is raised to 5.
                int columns = (int)Math.Ceiling(total / 3);
                columns = Math.Min(columns, (contentPanel.Width - 30) / 75);
                if (columns < 5)
                {
                    columns = 5;
                }
                detailLayout.ColumnCount = columns;
                // pagesPerView is the number of buttons on one page: columns times the number of
                // 34-pixel rows after a 50-pixel margin. A 300-pixel-high panel gives 250/34 = 7
                // rows, so 7 columns hold 49 buttons. A panel under 84 pixels high gives 0 rows,
                // so no entry buttons are placed.
                int rowsPerPage = (contentPanel.Height - 50) / 34;
                pagesPerView = Convert.ToInt16(columns * rowsPerPage);

                // The row count covers at most one page: in the example above, min(20, 49)/7
                // rounded up gives 3 rows. It is taken from the whole group, not from the entries
                // left after columnCount.
                int rows = (int)Math.Ceiling((decimal)(Math.Min(total, pagesPerView)) / columns);
                detailLayout.RowCount = rows;

                // index walks the entries from the page offset. After the loops it points one past
                // the last button placed, which decides whether Less is enabled.
                int index = columnCount;
                for (int ii = 0; ii < rows; ii++)
                {
                    //Create a new row for this layout
                    detailLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 34));

                    for (int jj = 0; jj < columns; jj++)
                    {
                        //if we're at the end of the list, break
                        if (index == entries.Count)
                        {
                            break;
                        }

                        //Create a button and populate its content
                        Candidate entry = entries[index];
                        // Name and caption come from QuoteCurrency, while the Tag holds the Symbol
                        // that OnEntryButtonClick and ApplyEntryState use as the dictionary key.
                        ThemedButton button = new ThemedButton
                        {
                            Name = entry.QuoteCurrency,
                            Text = entry.QuoteCurrency,
                            Tag = entry.Symbol,
                            Size = new Size(245, 28),
                            Margin = new Padding(2),
                            UseMnemonic = false
                        };
                        // Captions longer than 9 characters get the smaller 8.25pt bold font.
                        if (entry.QuoteCurrency.Length > 9)
                        {
                            button.Font = FontFactory.GetCachedFont(8.25f, FontStyle.Bold);
                        }

                        button.Click += OnEntryButtonClick;
                        // The state is applied before the button is stored as the candidate's
                        // ActiveSession; SetButtonState, SetEntryActive and OnEditorClosed later
                        // reach the button through that reference.
                        ApplyEntryState(button);

                        //Assign the client button to the client 
                        entry.ActiveSession = button;

                        //Attach the description, if defined
                        if (!string.IsNullOrEmpty(entry.Note))
                        {
                            ownerDrawList.SetToolTip(button, entry.Note);
                        }

                        // Column styles are added only while the first row is being filled, each
                        // taking an equal percentage of the width.
                        if (ii == 0)
                        {
                            detailLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, (float)100 / columns));
                        }

                        //Add the button to the table control
                        detailLayout.Controls.Add(button, jj, ii);
                        ++index;
                    } //Loop through the number of columns
                } //Loop through the number of rows

                // headerPanel is revealed only when the group has at least one entry.
                WindowButtonPainter.RevealControl(headerPanel);

                //Only add scroll buttons if needed
                if (entries.Count > pagesPerView)
                {
                    // The paging buttons go in an extra row below the grid. More is enabled only
                    // past the first page, and Less only while entries remain after the last
                    // button placed.
                    detailLayout.RowStyles.Add(new RowStyle(SizeType.AutoSize, 50));
                    ThemedButton upButton = new ThemedButton
                    {
                        Text = "More",
                        Tag = group,
                        Size = new Size(60, 30),
                        Margin = new Padding(0),
                        Enabled = columnCount > 0
                    };
                    upButton.Click += OnEntryPageUp;
                    detailLayout.Controls.Add(upButton, 1, rows);

                    detailLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 25));
                    ThemedButton downButton = new ThemedButton
                    {
                        Text = "Less",
                        Tag = group,
                        Size = new Size(120, 60),
                        Margin = new Padding(2),
                        Enabled = index < total
                    };
                    downButton.Click += OnEntryPageDown;
                    // Less sits in the second-to-last column; since there are at least 5 columns,
                    // it never shares column 1 with More.
                    detailLayout.Controls.Add(downButton, columns - 2, rows);
                }
            }
        }
        catch (Win32Exception win32Ex)
        {
            Log.Info(win32Ex, "FSPosDataProvider.oP");
        }
        catch (Exception ex)
        {
            Log.Error(ex, "FSPosDataProvider.Gu");
        }
    }

    private void OnEntryPageUp(object sender, EventArgs e)
    {
        ThemedButton button = (ThemedButton)sender;
        string group = (string)button.Tag;

        //First, clear the current set of buttons
        columnCount = Math.Max(columnCount - pagesPerView, 0);
        // The offset moved back by one page, clamped at 0, before this rebuild.
        ShowGroup(group);

        eventRouter.SetItemState(button, false);
    }

    private void OnEntryPageDown(object sender, EventArgs e)
    {
        ThemedButton button = (ThemedButton)sender;
        string group = (string)button.Tag;

        //First, clear the current set of buttons
        columnCount += pagesPerView;
        // The offset moved forward by one page with no clamp. Less is enabled only while entries
        // remain, so a click from an enabled button keeps the offset inside the list.
        ShowGroup(group);

        eventRouter.SetItemState(button, true);
    }

    /// <summary>
    /// Does nothing until initialized. BuildGroupButtons is called without a key, so the first
    /// group shown is selected again and sets currentKey; that group's grid is then rebuilt from
    /// its first page at the new size.
    /// </summary>
    private void OnPanelResize(object sender, EventArgs e)
    {
        if (!initialized)
        {
            return;
        }
        BuildGroupButtons();
        chartPanel.Invalidate();
        columnCount = 0;
        ShowGroup(currentKey);
    }

    /// <summary>
    /// Control buttons for individual clients
    /// </summary>
    private void OnEntryButtonClick(object sender, EventArgs e)
    {
        //Get the button and client name
        ThemedButton button = (ThemedButton)sender;
        // The Tag is the entry's Symbol, set in ShowGroup.
        string key = (string)button.Tag;

        // A button whose entry was removed by a later RefreshEntries is logged and ignored.
        if (!entriesByKey.ContainsKey(key)) { Log.Error("Client not found in dictionary", key); return; }

        //Get the client object
        Candidate entry = entriesByKey[key];

        //Create a state object for the new window
        ReminderEditorForm editor = new ReminderEditorForm();
        // The editor gets the candidate itself and, when one exists, its current rule as Draft;
        // OnEditorClosed reads both back through the same form.
        editor.Settings = entry;

        if ((entry.Mode == EntryKind.Remote))
        {
            // Remote entries also get an exchange rate read from the active source.
            editor.ExchangeRate = activeSource.GetDouble(bnP.QAt.o3);
        }

        if (activeRules.ContainsKey(key))
        {
            // Without a rule, Draft is left unset. The dialog is then attached with OnEditorClosed
            // as its callback.
            editor.Draft = activeRules[key];
        }

        //Display the window to control the client
        navigator.AttachDialog(this, editor, OnEditorClosed);
    }

    /// <summary>
    /// Applies the editor's outcome. Cancel changes nothing. An accepted edit replaces the symbol's
    /// rule with the editor's Draft and marks the entry button Modified. Any other close removes a
    /// rule whose IsNew is false, or flags a rule whose IsNew is true as IsClosing with IsExpired
    /// cleared, and resets the button. Finally the entry buttons are recoloured from activeRules.
    /// </summary>
    private void OnEditorClosed(DialogBase dialog)
    {
        ReminderEditorForm editor = (ReminderEditorForm)dialog;
        if (editor.DialogResult == System.Windows.Forms.DialogResult.Cancel)
        {
            return;
        }

        //Override the client's settings
        if (editor.Accepted)
        {
            //If the user made a change, replace the client in the dictionary
            lock (activeRules)
            {
                // Removing first keeps Add from throwing when the symbol already has a rule.
                if (activeRules.ContainsKey(editor.Settings.Symbol))
                {
                    activeRules.Remove(editor.Settings.Symbol);
                }
                activeRules.Add(editor.Settings.Symbol, editor.Draft);
            }

            // ActiveSession is the button ShowGroup stored for this candidate. RefreshEntryButtons
            // below then recomputes the state of every entry button in detailLayout from
            // activeRules.
            editor.Settings.ActiveSession.State = ThemedButton.ButtonVisualState.Modified;
        }
        else
        {
            lock (activeRules)
            {
                if (activeRules.ContainsKey(editor.Settings.Symbol))
                {
                    //(if we got disconnected while inside the form, remove the client here before processing)
                    if (!activeRules[editor.Settings.Symbol].IsNew)
                    {
                        activeRules.Remove(editor.Settings.Symbol);
                    }
                    else
                    {
                        // A rule whose IsNew is true is kept rather than removed, flagged
                        // IsClosing with IsExpired cleared.
                        activeRules[editor.Settings.Symbol].IsClosing = true;
                        activeRules[editor.Settings.Symbol].IsExpired = false;
                    }
                }

                //Restore the background colour
                editor.Settings.ActiveSession.State = ThemedButton.ButtonVisualState.Unknown;
            }

        }

        RefreshEntryButtons();
    }

    
    #endregion

    #region Properties

    /// <summary>
    /// Returns the current state of the client
    /// </summary>
    private EntryState GetEntryState(string key)
    {
        //If the client is not in the transmit list, return its default state
        if (!activeRules.ContainsKey(key))
        {
            return EntryState.Unset;
        }

        // The rule's IsNew flag alone decides the state: false gives Active and true gives Closed.
        // ApplyEntryState and OnGroupPanelPaint turn these three results into colours.
        ActiveTrade trade = activeRules[key];

        if (!trade.IsNew)
        {
            return EntryState.Active;
        }

        return EntryState.Closed;
    }

    #endregion

    #region Service interface

    /// <summary>
    /// General method to process the state of a client
    /// </summary>
    private bool ChangeEntryState(string key, bool active)
    {
        //Check that the client is actually defined
        if (!entriesByKey.ContainsKey(key))
        {
            // Returns true only when something actually changed; an unknown key fails straight
            // away.
            return false;
        }

        //Check if the client is already transmitting
        if (activeRules.ContainsKey(key))
        {
            // An existing rule that is IsMonitored can only be switched on: a request with active
            // false is refused, while active true clears IsMonitored and carries on.
            ActiveTrade trade = activeRules[key];

            //If the person is already sharing
            if (trade.IsMonitored)
            {
                //If the client was ours and we're trying to override it, deny the call
                if (!active)
                {
                    return false;
                }

                //Otherwise, we're changing the state of one of our clients. 
                trade.IsMonitored = false;
            }

            //If we're not changing state, quit here
            if (trade.IsNew == active)
            {
                // A request that matches the current IsNew value changes nothing and returns
                // false.
                return false;
            }

            //Otherwise, just retag the client
            SetButtonState(entriesByKey[key].ActiveSession, active);
            // When the state really changes, the button is restyled, IsNew takes the requested
            // value and IsExpired is set.
            trade.IsNew = active;
            trade.IsExpired = true;
            return true;
        }
        else
        {
            //If the client is not currently transmitting, only deal with setting up a new one 
            if (active)
            {
                // A new rule comes from CreateTrade with IsNew false, which GetEntryState reports
                // as Active, and is linked back to its candidate.
                ActiveTrade item = CreateTrade();
                item.Candidate = entriesByKey[key];           //Attach a reference to the client


                lock (activeRules)
                {
                    activeRules.Add(key, item);
                }

                SetButtonState(entriesByKey[key].ActiveSession, true);
                return true;
            }

            //If we're trying to stop an already inactive client, cancel the operation
            return false;
        }
    }

    #endregion

    #region Internal methods

    /// <summary>
    /// Sets a button's visual state from GetEntryState, using its Tag as the key: Unset becomes
    /// Unknown, Active becomes Colour3 and Closed becomes Colour1. Any other enum value throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    private void ApplyEntryState(ThemedButton button)
    {
        string key = (string)button.Tag;

        //Based on the status of the client, set the button state
        switch (GetEntryState(key))
        {
            case EntryState.Unset:
                button.State = ThemedButton.ButtonVisualState.Unknown;
                break;
            case EntryState.Active:
                button.State = ThemedButton.ButtonVisualState.Colour3;
                break;
            case EntryState.Closed:
                button.State = ThemedButton.ButtonVisualState.Colour1;
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Used to draw the borders for the button panels
    /// </summary>
    private void DrawStateBorder(Graphics graphics, ThemedButton button, EntryState state)
    {
        Color colour;
        switch (state)
        {
            case EntryState.Unset:
                // Each state has its own border colour, taken from the theme table in
                // AppContext2.GlobalFlags.MW.
                colour = AppContext2.GlobalFlags.MW.eJ[bnP.QAt.S4];
                break;
            case EntryState.Active:
                colour = AppContext2.GlobalFlags.MW.eJ[bnP.QAt.NI];
                break;
            case EntryState.Closed:
                colour = AppContext2.GlobalFlags.MW.eJ[bnP.QAt.FAD];
                break;
            default:
                throw new ArgumentOutOfRangeException("state");
        }

        // The pen comes from FontFactory and is not disposed here. The 3-pixel rectangle starts at
        // x = 5 whatever the button's own left edge, one pixel above the button's top, and is 10
        // pixels wider and 1 pixel taller than the button.
        Pen pen = FontFactory.GetSharedPen(colour, 3F, DashStyle.Solid);
        graphics.DrawRectangle(pen, 5, button.Top - 1, button.Width + 10, button.Height + 1);
    }


    /// <summary>
    /// Return a new trade object initialized to empty
    /// </summary>
    private ActiveTrade CreateTrade()
    {
        // All limits and spreads start at 0 and LastSeen at DateTime.MinValue. IsNew is false, so
        // a rule that has just been stored reports as Active.
        ActiveTrade trade = new ActiveTrade
                        {
                            LastSeen = DateTime.MinValue,
                            LowerLimit = 0,
                            UpperLimit = 0,
                            LowerSpread = 0,
                            UpperSpread = 0,
                            IsNew = false
                        };
        return trade;
    }

    #endregion

    #region Button state management

    /// <summary>
    /// Sets the button's state depending on whether it is enabled 
    /// </summary>
    private void SetButtonState(ThemedButton button, bool active)
    {
        // Candidates created by RefreshEntries have no ActiveSession until ShowGroup places their
        // button, so a null button is ignored.
        if (button == null) { return; }

        if (button.Enabled)
        {
            // An enabled button shows Colour4 when active and Colour3 otherwise; a disabled button
            // falls back to Unknown.
            button.State = active ? ThemedButton.ButtonVisualState.Colour4 : ThemedButton.ButtonVisualState.Colour3;
        }
        else
        {
            //For everyone else, return the default state
            button.State = ThemedButton.ButtonVisualState.Unknown;
        }
    }

    //This keeps track of which clients we are allowed to transmit on
    private void SetEntryActive(string key, bool active)
    {
        // Unknown keys are ignored. IsActive is stored on the candidate even when it has no button
        // yet.
        if (!entriesByKey.ContainsKey(key))
        {
            return;
        }

        entriesByKey[key].IsActive = active;

        if (entriesByKey[key].ActiveSession == null)
        {
            return;
        }

        if (active)
        {
            //Allow this client to start transmitting
            entriesByKey[key].ActiveSession.Enabled = true;
        }
        else
        {
            //Prevent this client from transmitting, returning to the idle state
            entriesByKey[key].ActiveSession.Enabled = false;
            // A disabled button also loses its colour, so it reads as idle.
            entriesByKey[key].ActiveSession.State = ThemedButton.ButtonVisualState.Unknown;
        }
    }

    #endregion

    #region fsuipc_writes

    /// <summary>
    /// Collects one value for each extra property of the active source whose ".Value" reading is
    /// non-zero. Each result is keyed by the full composed name rather than the bare property name,
    /// and zero readings are left out entirely.
    /// </summary>
    private Dictionary<string, double> ReadValues()
    {
        Dictionary<string, double> values = new Dictionary<string, double>();

        foreach (KeyValuePair<string, string> kvp in activeSource.ExtraProperties)
        {
            string name = kvp.Key;
            double value = activeSource.GetDouble(f12.KX8 + name + ".Value");
            if (value == 0)
            {
                continue;
            }
            string key = zo.UDx + name + zo.WMk;
            values.Add(key, activeSource.GetDouble(key));
        }

        return values;
    }

    /// <summary>
    /// Takes remainder out of the values, spread evenly over the positive ones, and recurses on
    /// whatever could not be taken because a value ran out. For example, {A: 5, B: 1} with
    /// remainder 4 gives a share of 2: A becomes 3, while B gives up only 1 and becomes 0, leaving
    /// 1. The next pass has one positive value, so A becomes 2 and the result is {A: 2, B: 0}.
    /// </summary>
    private Dictionary<string, double> Redistribute(Dictionary<string, double> values, double remainder)
    {
        //Count the number of actually positive values
        int positive = 0;
        foreach (string key in values.Keys.ToList())
        {
            if (values[key] <= 0) { continue; }
            ++positive;
        }

        // With no positive values there is nothing left to take from, so the values come back
        // unchanged with the rest of the remainder unspent; this also ends the recursion.
        if (positive == 0) { return values; }

        //Determine the share each positive value has to give up
        double share = remainder / positive;

        //Hit each value, and subtract the share
        foreach (string key in values.Keys.ToList())
        {
            // Every key goes through Subtract, not only the positive ones, and a value of 0 stays
            // 0 and takes nothing. Iterating a ToList copy of the keys lets values be written back
            // to the dictionary during the loop.
            values[key] = Subtract(values[key], share, ref remainder);
        }

        // Recursion stops once less than 1E-06 remains. With non-negative inputs, each pass either
        // takes the full share from every positive value, spending the remainder up to rounding,
        // or brings at least one of those values to 0.
        return (remainder < 1E-06F) ? values : Redistribute(values, remainder);
    }

    /// <summary>
    /// Takes amount from value and lowers remainder by what was actually taken. For example, 5
    /// minus a share of 2 gives 3 and takes 2, while 1 minus a share of 2 gives 0 and takes only 1.
    /// When value equals amount, the else branch gives the same result.
    /// </summary>
    private double Subtract(double value, double amount, ref double remainder)
    {
        //if the value is greater than the amount, just subtract it
        if (value > amount)
        {
            value = value - amount;
            remainder = remainder - amount;
        }
        else
        {
            //otherwise, subtract what we can
            remainder = remainder - value;
            value = 0;
        }
        return value;
    }

    #endregion
}
