/*
 * Runs a settings page that edits an array of per-slot levels and manages named presets held in
 * store.Items. Slot buttons take their slot number from the end of their control name, work out a
 * new level (typed, stepped up or stepped down), then call SetValue and SaveValue in that order.
 * Presets are sorted and shown as a paged grid of buttons in detailTable, where pageIndex is the
 * sorted position of the first button and ControlKey is the page size. Loading a preset writes its
 * values into amounts and a deep copy of its samples into levels, while saving does the reverse.
 * Rename, delete and overwrite go through dialogs whose close handlers get the preset back from
 * Tag or a payload.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

    partial class SettingsForm : ThemedControl
    {
        /// <summary>
        /// The result is a lookup compared with zero, not any field of this form.
        /// </summary>
        public override bool IsActive
        {
            get
            {
                return Module1.wp<int>(2385525470u) != 0;
            }
        }

        public override string Caption
        {
            get
            {
                return Module1.xa<string>(3143389373u);
            }
        }

        /// <summary>
        /// The sender's name ends in a slot number, which also names that slot's text editor. For
        /// example, if the part left after the Substring cut is "3", slot is 3 and the editor
        /// searched for is the editor-name prefix plus "3". int.Parse throws if that part is not a
        /// number.
        /// </summary>
        private void ApplyTypedValue(object sender, EventArgs e)
        {
            ThemedButton themedButton;
            themedButton = (ThemedButton)sender;
            int slot;
            slot = int.Parse(themedButton.Name.Substring(Module1.ws<int>(1495471005u)));

            string editorName;
            editorName = Module1.ws<string>(3474419894u) + slot.ToString();

            FilteredTextBox textBox;
            // Find returns an array of matching controls, and one of them is taken by index. The
            // search can include nested children depending on the flag, and indexing throws if no
            // control has that name.
            textBox = (FilteredTextBox)this.rowListHost.HostedControls.Find(editorName, Module1.wp<int>(2385525470u) != 0)[Module1.ws<int>(458507554u)];

            double level;
            // The typed text is parsed in the display temperature unit before it is stored.
            level = Formatter.ParseTemperatureUnit(textBox.Text);
            SetValue(slot, level);

            // SaveValue runs after SetValue, so it persists the level just set.
            SaveValue(slot);
            host.SetItemState(themedButton, Module1.wp<int>(3761960705u) != 0);
        }

        /// <summary>
        /// The new level is the current level plus ComputeStep's result divided by a fixed amount
        /// converted to the display unit. For example, a step of 0.5 and a conversion result of 1
        /// raise the level by 0.5.
        /// </summary>
        private void StepUp(object sender, EventArgs e)
        {
            ThemedButton themedButton;
            themedButton = (ThemedButton)sender;
            int slot;
            slot = int.Parse(themedButton.Name.Substring(Module1.wr<int>(452237614u)));

            double level;
            level = this.levels[slot] + ComputeStep(slot, Module1.wr<int>(4136959822u) != 0) / Formatter.ToTemperatureUnit(Module1.wp<double>(575812356u));

            SetValue(slot, level);
            SaveValue(slot);
            host.SetItemState(themedButton, Module1.wp<int>(3761960705u) != 0);
        }

        /// <summary>
        /// This uses the same formula as StepUp with a different flag to ComputeStep. The formula
        /// still adds, so any fall in the level must come from the sign of ComputeStep's result.
        /// </summary>
        private void StepDown(object sender, EventArgs e)
        {
            ThemedButton themedButton;
            themedButton = (ThemedButton)sender;
            int slot;
            slot = int.Parse(themedButton.Name.Substring(Module1.ws<int>(948633608u)));

            double level;
            level = this.levels[slot] + ComputeStep(slot, Module1.wr<int>(3293658459u) != 0) / Formatter.ToTemperatureUnit(Module1.xa<double>(1412082273u));

            SetValue(slot, level);
            SaveValue(slot);
            host.SetItemState(themedButton, Module1.wr<int>(4136959822u) != 0);
        }

        /// <summary>
        /// A pen is built on each paint, and the line runs across rowListHost, stopping a fixed
        /// inset short of its right edge.
        /// </summary>
        private void PaintSeparator(object sender, PaintEventArgs e)
        {
            Color color;
            color = WindowButtonPainter.GetButtonColor(base.DesignMode, Module1.wp<int>(2385525470u) != 0);
            Pen pen;
            pen = FontFactory.CreatePen(color, Module1.xa<float>(4100752371u), (DashStyle)Module1.wr<int>(4136959822u));
            e.Graphics.DrawLine(pen, Module1.wr<int>(455725366u), Module1.wp<int>(3486959110u), this.rowListHost.Width - Module1.xf<int>(747578504u), Module1.wr<int>(3366901251u));
        }

        /// <summary>
        /// Every hosted panel gets the same width, the new width minus the margin. The foreach
        /// casts each hosted control to ContentPanel, so any other control type in HostedControls
        /// would throw.
        /// </summary>
        private void ResizeSliders(Size size, bool scrollBarVisible)
        {
            int margin;
            // Which margin is subtracted from the available width depends on scrollBarVisible.
            margin = (scrollBarVisible ? Module1.xf<int>(2974271713u) : Module1.xf<int>(3977002929u));

            foreach (ContentPanel panel in this.rowListHost.HostedControls)
            {
                panel.Width = size.Width - margin;
            }
        }

        /// <summary>
        /// Clears the grid and rebuilds it from scratch. Items.Sort uses the default comparer, so
        /// NamedSeries must be comparable, and pageIndex always refers to the sorted order.
        /// </summary>
        private void RebuildPresetButtons()
        {
            this.detailTable.Controls.Clear();
            this.store.Items.Sort();
            int remaining;
            // pageIndex is the index into the sorted list of the first preset on this page, and
            // remaining is how many presets remain from there. Next is enabled only while more than one
            // page's worth remain.
            remaining = this.store.Items.Count - this.pageIndex;
            this.previousPageButton.Enabled = (this.pageIndex > Module1.wr<int>(4136959822u));
            this.nextPageButton.Enabled = (remaining > ControlKey);
            // With no presets, a single placeholder button spans the columns and no preset buttons
            // are built.
            if (this.store.Items.Count == 0)
            {
                ThemedButton themedButton;
                themedButton = new ThemedButton
                {
                    Text = Module1.ws<string>(3794411919u),
                    Dock = (DockStyle)Module1.ws<int>(2756535324u),
                    Margin = new Padding(Module1.wp<int>(1841256002u)),
                    Enabled = (Module1.wp<int>(3761960705u) != 0)
                };
                this.detailTable.Controls.Add(themedButton, Module1.wr<int>(4136959822u), Module1.wp<int>(2385525470u));
                this.detailTable.SetColumnSpan(themedButton, Module1.ws<int>(420699992u));
                return;
            }
            int columnCount;
            columnCount = Module1.wr<int>(916024996u);
            int buttonRows;
            // Rows are taken from the presets left on this page, capped at ControlKey. If
            // columnCount were 3 and 7 presets remained under a larger page size, 7/3 rounds up to
            // 3 rows. If pageIndex has run past the end, remaining is zero or negative and no rows
            // are built.
            buttonRows = (int)Math.Ceiling(Math.Min(remaining, ControlKey) / (double)columnCount);
            int presetIndex;
            presetIndex = this.pageIndex;
            for (int i = Module1.ws<int>(458507554u); i < buttonRows; i += Module1.wp<int>(2385525470u))
            {
                for (int j = Module1.xf<int>(887652438u); j < columnCount; j += Module1.ws<int>(3943356771u))
                {
                    // The last row can be partly filled, so the inner loop stops once every preset
                    // has been placed.
                    if (presetIndex == this.store.Items.Count)
                    {
                        break;
                    }

                    NamedSeries series;
                    series = this.store.Items[presetIndex];

                    ThemedButton presetButton;
                    presetButton = new ThemedButton
                    {
                        Name = series.Name,
                        Text = series.Name,
                        Tag = series,
                        Dock = (DockStyle)Module1.xf<int>(1449049732u),
                        Margin = new Padding(Module1.wp<int>(1841256002u))
                    };
                    // A left click loads the preset, and ShowPresetMenu reacts only to a right
                    // button press.
                    presetButton.Click += LoadPreset;
                    presetButton.MouseDown += this.ShowPresetMenu;
                    this.detailTable.Controls.Add(presetButton, j, i);
                    presetIndex += Module1.wr<int>(3293658459u);
                    // The tooltip repeats the name, which may be cut off on a narrow button.
                    this.detailHost.SetToolTip(presetButton, series.Name);
                }
            }
        }

        /// <summary>
        /// Only keys already in amounts are overwritten. Preset keys missing from amounts are
        /// ignored, and amounts keys missing from the preset keep their current values. PushAmounts
        /// runs after the loop so it sees the full update.
        /// </summary>
        private void LoadPreset(object sender, EventArgs e)
        {
            ThemedButton themedButton;
            themedButton = (ThemedButton)sender;

            NamedSeries tag;
            tag = (NamedSeries)themedButton.Tag;
            this.Log.Debug(Module1.xa<string>(3866156801u), tag.Name);
            foreach (KeyValuePair<string, double> current in tag.Values)
            {
                bool containsKey;
                containsKey = this.amounts.ContainsKey(current.Key);
                if (containsKey)
                {
                    this.amounts[current.Key] = current.Value;
                }
            }
            this.PushAmounts();

            // A deep copy is assigned so later edits to levels do not change the preset's stored
            // samples. SaveAllValues then persists every slot.
            levels = ObjectCloner.DeepClone<double[]>(tag.Samples);
            this.SaveAllValues();
            this.host.SetItemState(themedButton, Module1.ws<int>(458507554u) != 0);
        }

        /// <summary>
        /// Builds a two-entry context menu. Each entry carries the clicked preset in Tag, so
        /// HandleMenuAction can act on it without knowing which button opened the menu.
        /// </summary>
        private void ShowPresetMenu(object sender, MouseEventArgs e)
        {

            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            ThemedButton themedButton;
            themedButton = (ThemedButton)sender;
            List<SelectionListControl.Entry> menuEntries;
            menuEntries = new List<SelectionListControl.Entry>();
            SelectionListControl.Entry item;
            item = new SelectionListControl.Entry
            {
                Category = (SelectionListControl.EntryKind)Module1.wr<int>(342387365u),
                Text = Module1.wr<string>(2267666213u),
                Tag = themedButton.Tag
            };
            menuEntries.Add(item);
            item = new SelectionListControl.Entry
            {
                Category = (SelectionListControl.EntryKind)Module1.ws<int>(3040092039u),
                Text = Module1.ws<string>(4124882511u),
                Tag = themedButton.Tag
            };
            menuEntries.Add(item);
            this.dialogs.ShowContextMenu(this, themedButton.PointToScreen(e.Location), menuEntries, new DialogBase.ClosedHandler(this.HandleMenuAction));
        }

        /// <summary>
        /// A null selection means the menu closed without a choice. One category leads to rename,
        /// another to delete, and any other category does nothing.
        /// </summary>
        private void HandleMenuAction(DialogBase dialog)
        {
            SelectionListControl selectionList;
            selectionList = (SelectionListControl)dialog;
            if (selectionList.SelectedEntry == null)
            {
                return;
            }
            SelectionListControl.EntryKind category;
            category = selectionList.SelectedEntry.Category;
            if ((int)category != Module1.xf<int>(3281091639u))
            {
                if ((int)category == Module1.xa<int>(48043719u))
                {
                    this.ConfirmDelete((NamedSeries)selectionList.SelectedEntry.Tag);
                }
                return;
            }
            this.RenamePreset((NamedSeries)selectionList.SelectedEntry.Tag);
        }

        /// <summary>
        /// The preset rides in the dialog's Tag because the dialog is not modal. CompleteRename
        /// gets it back from there when the dialog closes.
        /// </summary>
        private void RenamePreset(NamedSeries preset)
        {
            InputDialog inputDialog;
            inputDialog = new InputDialog
            {
                Text = Module1.xf<string>(98041852u),
                Message = Module1.xa<string>(3987286123u),
                InitialText = preset.Name,
                HeaderText = Module1.xf<string>(723916175u),
                InputKind = (FilteredTextBox.InputFilter)Module1.xa<int>(3702629010u),
                Result = (InputDialog.ButtonMode)Module1.xf<int>(2291145673u),
                Tag = preset
            };
            this.dialogs.AttachDialog(this, inputDialog, new DialogBase.ClosedHandler(this.CompleteRename));
        }

        /// <summary>
        /// One result value leaves the preset untouched. Otherwise the entered text becomes the
        /// name without trimming, and the rebuild re-sorts the list, so the button may move to
        /// another position or page.
        /// </summary>
        private void CompleteRename(DialogBase dialog)
        {
            InputDialog inputDialog;
            inputDialog = (InputDialog)dialog;
            if ((int)inputDialog.DialogResult == Module1.xf<int>(3254970360u))
            {
                return;
            }
            NamedSeries series;
            series = (NamedSeries)inputDialog.Tag;
            series.Name = inputDialog.EnteredText;
            this.RebuildPresetButtons();
        }

        private void ConfirmDelete(NamedSeries preset)
        {
            this.dialogs.ShowDialog(this, Module1.wr<string>(1965450129u), Module1.xf<string>(4214028685u), (MessageIcon)Module1.wp<int>(101974455u), (MessageButtons)Module1.ws<int>(3943356771u), preset, new ControlDialogRegistry.DialogClosedHandler(this.DeleteConfirmed));
        }

        /// <summary>
        /// Only a Yes answer deletes. The preset comes back from the payload passed to ShowDialog
        /// in ConfirmDelete.
        /// </summary>
        private void DeleteConfirmed(IDialogResultSource result)
        {
            if (result.DialogResult != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }
            NamedSeries preset;
            preset = (NamedSeries)result.Payload;
            // Removes the first preset the list considers equal to the payload.
            this.store.Items.Remove(preset);
            this.RebuildPresetButtons();
        }

        private void GoToPreviousPage(object sender, EventArgs e)
        {
            // Math.Max stops pageIndex from going below a fixed floor when fewer than ControlKey
            // presets come before the current page.
            this.pageIndex = Math.Max(this.pageIndex - ControlKey, Module1.xa<int>(3702629010u));
            this.RebuildPresetButtons();
            this.host.SetItemState((ThemedButton)sender, Module1.xf<int>(887652438u) != 0);
        }

        /// <summary>
        /// The button's visual state set here stays until OnNewPresetNamed resets it once the name
        /// dialog closes.
        /// </summary>
        private void AddPreset(object sender, EventArgs e)
        {
            this.addButton.State = (ThemedButton.ButtonVisualState)Module1.wr<int>(3293658459u);
            this.BeginNewPreset(null);
        }

        /// <summary>
        /// initialName fills in the text box. OnOverwriteAnswered passes the rejected name here so
        /// the user can edit it instead of retyping it.
        /// </summary>
        private void BeginNewPreset(string initialName = null)
        {
            InputDialog inputDialog;
            inputDialog = new InputDialog
            {
                Text = Module1.xf<string>(3811601292u),
                Message = Module1.xf<string>(1566012116u),
                InitialText = initialName,
                HeaderText = Module1.xa<string>(3926721462u),
                InputKind = (FilteredTextBox.InputFilter)Module1.wr<int>(4136959822u),
                Result = (InputDialog.ButtonMode)Module1.wr<int>(3293658459u)
            };
            this.dialogs.AttachDialog(this, inputDialog, new DialogBase.ClosedHandler(this.OnNewPresetNamed));
        }

        /// <summary>
        /// The visual state of the add button is reset first, so it is restored even when the
        /// dialog is cancelled.
        /// </summary>
        private void OnNewPresetNamed(DialogBase dialog)
        {
            this.addButton.State = (ThemedButton.ButtonVisualState)Module1.xf<int>(887652438u);
            InputDialog inputDialog;
            inputDialog = (InputDialog)dialog;
            if ((int)inputDialog.DialogResult == Module1.wp<int>(101974455u))
            {
                return;
            }
            NamedSeries newPreset;
            newPreset = new NamedSeries
            {
                Name = inputDialog.EnteredText.Trim()
            };
            NamedSeries existingPreset;
            existingPreset = null;
            // This is an exact, case-sensitive string comparison, and the first preset with the
            // same name is used.
            foreach (NamedSeries current in this.store.Items)
            {
                bool sameName;
                sameName = current.Name == newPreset.Name;
                if (sameName)
                {
                    existingPreset = current;
                    break;
                }
            }
            if (existingPreset != null)
            {
                // The existing preset goes in as the first payload and the new one as the second,
                // so OnOverwriteAnswered can tell them apart.
                this.dialogs.ShowDialog(this, Module1.wp<string>(2285487338u) + Environment.NewLine + Environment.NewLine + Module1.xa<string>(1745308373u), Module1.wp<string>(4024768885u), (MessageIcon)Module1.wr<int>(916024996u), (MessageButtons)Module1.ws<int>(3943356771u), existingPreset, newPreset, new ControlDialogRegistry.DialogClosedHandler(this.OnOverwriteAnswered));
                return;
            }
            this.SavePreset(Module1.ws<int>(3943356771u) != 0, newPreset);
        }

        /// <summary>
        /// Declining reopens the name dialog filled with the rejected name. Accepting saves the
        /// current state into the existing object, which is already in the store, so isNew is
        /// passed as false.
        /// </summary>
        private void OnOverwriteAnswered(IDialogResultSource result)
        {
            NamedSeries newPreset;
            newPreset = (NamedSeries)result.SecondPayload;
            if (result.DialogResult != System.Windows.Forms.DialogResult.Yes)
            {
                this.BeginNewPreset(newPreset.Name);
                return;
            }
            NamedSeries existingPreset;
            existingPreset = (NamedSeries)result.Payload;
            existingPreset.Name = newPreset.Name;
            this.SavePreset(Module1.xa<int>(3702629010u) != 0, existingPreset);
        }

        /// <summary>
        /// Values is replaced with a new dictionary holding the amounts only for keys whose share
        /// differs from a fixed value. amounts must contain each such key, or the indexer throws
        /// and control moves to the catch.
        /// </summary>
        private void SavePreset(bool isNew, NamedSeries preset)
        {
            try
            {
                this.Log.Debug(Module1.wp<string>(3661922573u), preset.Name);
                preset.Values = new Dictionary<string, double>();
                foreach (KeyValuePair<string, double> current in this.shares)
                {
                    bool shareDiffers;
                    shareDiffers = current.Value != Module1.ws<double>(363988649u);
                    if (shareDiffers)
                    {
                        preset.Values.Add(current.Key, this.amounts[current.Key]);
                    }
                }
                // A deep copy means later changes to levels do not reach the saved preset.
                preset.Samples = ObjectCloner.DeepClone<double[]>(this.levels);
                // isNew is true only for a new preset; an overwrite reuses an object already in the
                // store.
                if (isNew)
                {
                    this.store.Items.Add(preset);
                }
                this.RebuildPresetButtons();
            }
            catch (Exception ex)
            {
                // Any failure is logged and reported in a message box. No exception leaves this
                // method.
                this.Log.Error(ex, Module1.wp<string>(3827584164u));
                this.dialogs.ShowDialog(this, Module1.wr<string>(3957756691u) + Environment.NewLine + Environment.NewLine + Module1.xa<string>(3022260051u), Module1.ws<string>(1381589211u), (MessageIcon)Module1.ws<int>(458507554u), (MessageButtons)Module1.wp<int>(1931967580u), null);
            }
        }

        /// <summary>
        /// There is no upper bound here. The method relies on nextPageButton being enabled only
        /// while more presets remain after this page.
        /// </summary>
        private void GoToNextPage(object sender, EventArgs e)
        {
            this.pageIndex += ControlKey;
            this.RebuildPresetButtons();
            this.host.SetItemState((ThemedButton)sender, Module1.xa<int>(3702629010u) != 0);
        }

        /// <summary>
        /// Each edit to a slot editor starts the host's focus highlight on that editor.
        /// </summary>
        private void OnEditorChanged(object sender, EventArgs e)
        {
            FilteredTextBox textBox;
            textBox = (FilteredTextBox)sender;
            this.host.BeginFocusHighlight(textBox);
        }

        /// <summary>
        /// BringToFront puts each control on top in turn, so the last one called, amountCounter,
        /// ends up topmost.
        /// </summary>
        public override void Activate()
        {
            this.totalCounter.BringToFront();
            this.memoCounter.BringToFront();
            this.depositCounter.BringToFront();
            this.discountCounter.BringToFront();
            this.extraCounter.BringToFront();
            this.roundCounter.BringToFront();
            this.feeCounter.BringToFront();
            this.lockCounter.BringToFront();
            this.tipCounter.BringToFront();
            this.serviceCounter.BringToFront();
            this.taxCounter.BringToFront();
            this.amountCounter.BringToFront();
        }

        /// <summary>
        /// SendToBack is called in the same order as Activate, so amountCounter, the last one sent,
        /// ends up at the very bottom.
        /// </summary>
        public override void Deactivate()
        {
            this.totalCounter.SendToBack();
            this.memoCounter.SendToBack();
            this.depositCounter.SendToBack();
            this.discountCounter.SendToBack();
            this.extraCounter.SendToBack();
            this.roundCounter.SendToBack();
            this.feeCounter.SendToBack();
            this.lockCounter.SendToBack();
            this.tipCounter.SendToBack();
            this.serviceCounter.SendToBack();
            this.taxCounter.SendToBack();
            this.amountCounter.SendToBack();
        }

        /// <summary>
        /// This page ignores key presses.
        /// </summary>
        public override void HandleKeyDown(KeyEventArgs e)
        {
        }

        /// <summary>
        /// The component container is disposed only when disposing is true. The base class runs in
        /// both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
