/*
 * Shows the entries of one group as a paged grid of selector buttons, and handles the clicks on
 * those buttons and on the view's other controls. ShowGroup filters the shared entries collection
 * under its lock, sorts the matches, sizes the grid from the host panel, fills one page starting
 * at pageOffset and adds previous and next buttons when the group does not fit. The page and
 * reload handlers change pageOffset and then call ShowGroup again with the group name stored in
 * the button Tag or in currentGroup. OnEntryClick sends the clicked entry's value to the settings
 * store, the value store, the register link or the toggles, depending on the entry's Scope. On
 * success it updates the entry's enabled state and its button's highlight; on failure it shows an
 * error dialog.
 */
using System.Drawing;
using System.Windows.Forms;

internal partial class EntryGridView : ThemedUserControl {
    private void ShowGroup(string group)
    {
      // A null or empty group leaves the grid and currentGroup unchanged.
      if (System.String.IsNullOrEmpty(group))
      {
        return;
      }
      try
      {
        // Stored so that OnReloadClick can redraw the same group after reloading the entries.
        this.currentGroup = group;
        // The title is the group name with one substring replaced, followed by a suffix.
        this.titleLabel.Text = $"{group.Replace(Module1.qy<string>(2460016711u), Module1.qy<string>(1599207497u))}{Module1.qy<string>(316058083u)}";
        System.Collections.Generic.List<GridEntry> list = new System.Collections.Generic.List<GridEntry>();
        object obj = this.entries;
        bool flag = Module1.qv<int>(3844079752u) != 0;
        try
        {
          // The filtering holds the entries collection's monitor, and Exit runs only if Enter set
          // the flag, the same pattern a C# lock statement produces; the copy in list lets the
          // rest of the layout run without the lock.
          System.Threading.Monitor.Enter(obj, ref flag);
          foreach (GridEntry entry in this.entries)
          {
            if (entry.Key == group)
            {
              list.Add(entry);
            }
          }
        }
        finally
        {
          if (flag)
          {
            System.Threading.Monitor.Exit(obj);
          }
        }
        // The old controls are copied before Clear so they can still be disposed. When the handle
        // exists, disposal is posted through BeginInvoke so it runs after the current message. The
        // page handlers call ShowFeedback on their own old button after ShowGroup returns, so
        // disposing it immediately would leave them working on a disposed control.
        Control[] oldControls = new Control[this.gridPanel.Controls.Count];
        this.gridPanel.Controls.CopyTo(oldControls, 0);
        this.gridPanel.Controls.Clear();
        if (this.IsHandleCreated)
        {
          this.BeginInvoke(new System.Action(() => this.DisposeGridControls(oldControls)));
        }
        else
        {
          this.DisposeGridControls(oldControls);
        }
        this.gridPanel.ColumnStyles.Clear();
        this.gridPanel.RowStyles.Clear();
        // An empty group shows a single placeholder selector in one absolute-height row, and
        // returns before any paging or title state is applied.
        if (list.Count == 0)
        {
          ListSelector emptySelector = new ListSelector
          {
            Text = Module1.qw<string>(1151273676u),
            Size = new System.Drawing.Size(Module1.qw<int>(1846252140u), Module1.ra<int>(3923050188u)),
            Margin = new Padding(Module1.qr<int>(2661517438u)),
            Enabled = Module1.qy<int>(508987764u) != 0
          };
          this.gridPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, Module1.ra<float>(848208047u)));
          this.gridPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, Module1.qy<float>(2998583625u)));
          this.gridPanel.Controls.Add((Control)emptySelector, Module1.qw<int>(733988275u), Module1.ra<int>(4032136850u));
          return;
        }
        // Sorting uses GridEntry's own comparison, so pageOffset counts positions in this sorted
        // order.
        list.Sort();
        int num = list.Count;
        // Columns grow with the entry count, are capped by how many fixed-width cells fit in the
        // host panel's width, and are then raised to a minimum when the cap is too small.
        int columns = (int)System.Math.Ceiling(num / Module1.qv<double>(3165812131u));
        columns = System.Math.Min(columns, (hostPanel.Width - Module1.qr<int>(911498351u)) / Module1.qy<int>(1487636535u));
        if (columns < Module1.ra<int>(2469455208u))
        {
          columns = Module1.qw<int>(3288228977u);
        }
        this.gridPanel.ColumnCount = columns;
        // Rows per page come from the host panel's height, so pageSize depends on the current
        // panel size. For example, 4 columns and 2 rows give a pageSize of 8.
        int rowsPerPage = (hostPanel.Height - Module1.qy<int>(2047736158u)) / Module1.qy<int>(2071563441u);
        this.pageSize = columns * rowsPerPage;
        // The number of rows actually filled. With 10 entries, pageSize 8 and 4 columns, this is
        // ceil(8 / 4) = 2; with 3 entries it is ceil(3 / 4) = 1.
        int a = (int)System.Math.Ceiling((double)System.Math.Min(num, this.pageSize) / (double)columns);
        this.gridPanel.RowCount = a;
        // num2 is the index in the sorted list of the next entry to place. It starts at the
        // current page offset and, after the loops, points just past the last entry shown.
        int num2 = this.pageOffset;
        for (int i = Module1.qy<int>(508987764u); i < a; i += Module1.qv<int>(2772169934u))
        {
          // Every entry row gets an equal percentage share of the height.
          this.gridPanel.RowStyles.Add(new RowStyle(SizeType.Percent, Module1.qr<float>(2185376670u) / a));
          for (int j = Module1.qy<int>(508987764u); j < columns; j += Module1.ra<int>(1532488148u))
          {
            // Stops filling once the last entry is placed, so the final row of the last page can
            // be partly empty.
            if (num2 == list.Count)
            {
              break;
            }
            GridEntry entry = list[num2];
            ListSelector selector = new ListSelector
            {
              Name = $"{Module1.qv<string>(3237517053u)}{num2}",
              Text = entry.Value,
              Tag = entry,
              Highlight = (entry.IsEnabled ? ListSelector.HighlightState.Active : ListSelector.HighlightState.None),
              Size = new System.Drawing.Size(Module1.qy<int>(3045706127u), Module1.qv<int>(1984991110u)),
              Margin = new Padding(Module1.ra<int>(244960847u)),
              UseMnemonic = Module1.qy<int>(508987764u) != 0
            };
            // Entries whose text exceeds a length threshold get a separately created font.
            if (entry.Value.Length > Module1.qw<int>(454061983u))
            {
              selector.Font = FontFactory.Create(Module1.qr<float>(3906278527u), FontStyle.Regular);
            }
            selector.Click += new System.EventHandler(this.OnEntryClick);
            // Origin lets OnEntryClick reach this button later to change its highlight or show
            // feedback on it.
            entry.Origin = selector;
            if (!string.IsNullOrEmpty(entry.Label))
            {
              this.toolTip.SetToolTip(selector, entry.Label);
            }
            // Column styles are added only while filling the first row, so each column gets
            // exactly one equal percentage style.
            if (i == 0)
            {
              this.gridPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, Module1.qv<float>(989494573u) / columns));
            }
            this.gridPanel.Controls.Add(selector, j, i);
            num2 += Module1.qv<int>(2772169934u);
          }
        }
        ControlStateHelper.ApplyState(this.titleLabel);
        // Navigation buttons appear only when the group has more entries than one page holds.
        if (list.Count <= this.pageSize)
        {
          return;
        }
        // The navigation row sits at row index a, just below the last entry row. Both buttons
        // carry the group name in Tag so the click handlers can redraw the same group.
        this.gridPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, Module1.ra<float>(4044812866u)));
        ListSelector previousSelector = new ListSelector
        {
          Text = Module1.ra<string>(3829422576u),
          Tag = group,
          Size = new System.Drawing.Size(Module1.qw<int>(1846252140u), Module1.ra<int>(2349114544u)),
          Margin = new Padding(Module1.qv<int>(371887053u)),
          Enabled = pageOffset > Module1.ra<int>(4032136850u)
        };
        previousSelector.Click += new System.EventHandler(this.OnPreviousPageClick);
        this.gridPanel.Controls.Add((Control)previousSelector, Module1.qr<int>(2026749159u), a);
        this.gridPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, Module1.qw<float>(100859043u)));
        ListSelector nextSelector = new ListSelector
        {
          Text = Module1.qv<string>(3418611364u),
          Tag = group,
          Size = new System.Drawing.Size(Module1.qw<int>(1846252140u), Module1.qy<int>(1547445894u)),
          Margin = new Padding(Module1.qw<int>(2904799114u)),
          Enabled = num2 < num
        };
        nextSelector.Click += new System.EventHandler(this.OnNextPageClick);
        // Next goes in the rightmost column of the navigation row.
        this.gridPanel.Controls.Add((Control)nextSelector, columns - Module1.ra<int>(1532488148u), a);
      }
      catch (System.Exception ex)
      {
        Log.Error(ex, Module1.qr<string>(4240283142u));
      }
    }
    private void DisposeGridControls(Control[] oldControls)
    {
      foreach (Control control in oldControls)
      {
        // The tooltip registration is cleared before disposal so the shared toolTip drops its
        // entry for the control.
        this.toolTip.SetToolTip(control, null);
        control.Dispose();
      }
    }
    private void OnPreviousPageClick(object sender, System.EventArgs e)
    {
      ListSelector selector = (ListSelector)sender;
      System.String text = (System.String)selector.Tag;
      // Moves back one page and clamps at the lower bound, so a short first page cannot give a
      // negative offset.
      pageOffset = System.Math.Max(pageOffset - pageSize, Module1.qr<int>(2026749159u));
      this.ShowGroup(text);
      this.navigator.ShowFeedback(selector, Module1.qy<int>(508987764u) != 0);
    }
    private void OnNextPageClick(object sender, System.EventArgs e)
    {
      ListSelector selector = (ListSelector)sender;
      System.String text = (System.String)selector.Tag;
      // There is no upper clamp here; the next button is enabled only when entries remain (see
      // ShowGroup).
      pageOffset += pageSize;
      this.ShowGroup(text);
      this.navigator.ShowFeedback(selector, Module1.qr<int>(2026749159u) != 0);
    }
    private void OnReloadClick(object sender, System.EventArgs e)
    {
      // Ignored until the view has loaded its entries.
      if (!isLoaded)
      {
        return;
      }
      // Entries are reloaded before the offset is reset and the group is redrawn, so ShowGroup
      // reads the new entries starting from the first page.
      this.ReloadEntries(null);
      pageOffset = Module1.qr<int>(2026749159u);
      string str = currentGroup;
      this.ShowGroup(str);
    }
    private void OnEntryClick(object sender, System.EventArgs e)
    {
      ListSelector selector = (ListSelector)sender;
      GridEntry entry = (GridEntry)selector.Tag;
      string text = null;
      try
      {
        // For Source 0 entries, the value sent alternates: Group while the entry is enabled, Path
        // otherwise. The success path below flips IsEnabled, so the next click sends the other
        // value.
        System.String p2b = ((int)entry.Source == 0 && entry.IsEnabled) ? entry.Group : entry.Path;
        switch (entry.Scope)
        {
          case EntryKind.Event:
          {
            // Events and variables need a NativeSession client. Otherwise an error text is set,
            // which skips the store call and the state change and shows the dialog.
            if (!(client is NativeSession))
            {
              text = Module1.qy<string>(1332168757u);
              break;
            }
            if (settingsStore == null)
            {
              settingsStore = SettingsStore.Instance;
            }
            Log.Debug(Module1.ra<string>(3007169179u), entry.Owner, p2b);
            uint p1 = (uint)Module1.qv<int>(3844079752u);
            // Empty text keeps the default p1. In the matching mode the text is parsed as a signed
            // Int32 and cast, so under default unchecked conversion "-1" becomes 4294967295.
            // Otherwise it is parsed with UInt32.Parse, where negative text throws and ends in the
            // catch below.
            if (!string.IsNullOrEmpty(p2b))
            {
              if ((int)entry.Mode == Module1.ra<int>(244960847u))
              {
                p1 = (uint)System.Int32.Parse(p2b);
              }
              else
              {
                p1 = System.UInt32.Parse(p2b);
              }
            }
            settingsStore.SendEvent(entry.Owner, p1);
            break;
          }
          case EntryKind.Variable:
          {
            if (!(client is NativeSession))
            {
              text = Module1.qv<string>(270922820u);
              break;
            }
            if (settingsStore == null)
            {
              settingsStore = SettingsStore.Instance;
            }
            NLog.Logger logger2 = Log;
            string messageFormat = Module1.qw<string>(3575746039u);
            object[] args = new System.Object[Module1.ra<int>(244960847u)];
            args[Module1.qw<int>(733988275u)] = entry.Owner;
            args[Module1.qy<int>(10060962u)] = p2b;
            args[Module1.qy<int>(2576359790u)] = ListItemFormatter.Describe(entry.Mode);
            args[Module1.ra<int>(1411355233u)] = entry.Comment;
            logger2.Debug(messageFormat, args);
            // The value is parsed according to Mode, and each store call gets its own type string.
            // A mode not listed throws NotSupportedException, which the catch turns into the error
            // dialog.
            switch (entry.Mode)
            {
              case ValueKind.Int32:
              {
                settingsStore.SetVariable(entry.Owner, entry.Comment, Module1.qw<string>(3145661794u), (object)System.Int32.Parse(p2b));
                break;
              }
              case ValueKind.Int64:
              {
                settingsStore.SetVariable(entry.Owner, entry.Comment, Module1.qv<string>(1690365212u), (object)System.Int64.Parse(p2b));
                break;
              }
              case ValueKind.Single:
              {
                settingsStore.SetVariable(entry.Owner, entry.Comment, Module1.qw<string>(1311626436u), (object)System.Single.Parse(p2b));
                break;
              }
              case ValueKind.Double:
              {
                settingsStore.SetVariable(entry.Owner, entry.Comment, Module1.qv<string>(4052963626u), (object)System.Double.Parse(p2b));
                break;
              }
              default:
              {
                throw new System.NotSupportedException();
              }
            }
            break;
          }
          case EntryKind.Command:
          {
            // Command and command-value entries need a ManagedView client; the value store is
            // fetched lazily on first use.
            if (!(client is ManagedView))
            {
              text = Module1.ra<string>(39036947u);
              break;
            }
            if (valueStore == null)
            {
              valueStore = ValueStore.Instance;
            }
            Log.Debug(Module1.ra<string>(1130025433u), entry.Owner);
            valueStore.Trigger(entry.Owner);
            break;
          }
          case EntryKind.CommandValue:
          {
            if (!(client is ManagedView))
            {
              text = Module1.ra<string>(1519893437u);
              break;
            }
            if (valueStore == null)
            {
              valueStore = ValueStore.Instance;
            }
            Log.Debug(Module1.qr<string>(87851410u), entry.Owner, p2b);
            float value = System.Single.Parse(p2b);
            valueStore.TriggerValue(entry.Owner, value);
            break;
          }
          case EntryKind.Register:
          {
            // The register link is opened on first use. Owner holds a hex address, so "1A" gives
            // 26.
            if (!registers.IsOpen)
            {
              registers.Open();
            }
            Log.Debug(Module1.qr<string>(687369131u), entry.Owner, p2b, ListItemFormatter.Describe(entry.Mode));
            int address = System.Int32.Parse(entry.Owner, System.Globalization.NumberStyles.HexNumber);
            // The value is parsed into the CLR type matching Mode before writing; a mode not
            // listed here writes nothing and sets no error text.
            switch (entry.Mode)
            {
              case ValueKind.SByte:
              {
                registers.Write(address, (object)System.SByte.Parse(p2b));
                break;
              }
              case ValueKind.Byte:
              {
                registers.Write(address, (object)System.Byte.Parse(p2b));
                break;
              }
              case ValueKind.Int16:
              {
                registers.Write(address, (object)System.Int16.Parse(p2b));
                break;
              }
              case ValueKind.UInt16:
              {
                registers.Write(address, (object)System.UInt16.Parse(p2b));
                break;
              }
              case ValueKind.Int32:
              {
                registers.Write(address, (object)System.Int32.Parse(p2b));
                break;
              }
              case ValueKind.UInt32:
              {
                registers.Write(address, (object)System.UInt32.Parse(p2b));
                break;
              }
              case ValueKind.Int64:
              {
                registers.Write(address, (object)System.Int64.Parse(p2b));
                break;
              }
              case ValueKind.UInt64:
              {
                registers.Write(address, (object)System.UInt64.Parse(p2b));
                break;
              }
              case ValueKind.Single:
              {
                registers.Write(address, (object)System.Single.Parse(p2b));
                break;
              }
              case ValueKind.Double:
              {
                registers.Write(address, (object)System.Double.Parse(p2b));
                break;
              }
            }
            break;
          }
          case EntryKind.Toggle:
          {
            // The boolean is computed from IsEnabled before the success path below can flip it.
            toggles.SetToggle(entry.Owner, (entry.IsEnabled ? 1 : 0) == Module1.qy<int>(508987764u));
            break;
          }
          default:
          {
            throw new System.NotSupportedException();
          }
        }
      }
      catch (System.Exception ex)
      {
        // Any failure, including parse errors and unsupported modes, is logged and replaced by one
        // generic error text for the dialog.
        Log.Error(ex, Module1.qv<string>(1041356902u));
        text = Module1.qw<string>(3198191330u);
      }
      if (System.String.IsNullOrEmpty(text))
      {
        // Only Source 0 entries whose Scope ordinal is below a threshold keep an on/off state.
        // That state is flipped and shown on the button through Origin.
        if ((int)entry.Scope < Module1.qv<int>(3700669908u) && (int)entry.Source == 0)
        {
          entry.IsEnabled = !entry.IsEnabled;
          entry.Origin.Highlight = entry.IsEnabled ? ListSelector.HighlightState.Active : ListSelector.HighlightState.None;
        }
        if ((int)entry.Source == Module1.ra<int>(1532488148u))
        {
          this.navigator.ShowFeedback(entry.Origin, Module1.qv<int>(3844079752u) != 0);
        }
      }
      else
      {
        this.dialogs.Show(this, text, Module1.qy<string>(1795944881u), DialogIcon.Error, DialogButtons.Ok, null);
      }
    }
    private void OnMenuItemClick(object sender, System.EventArgs e)
    {
      ListSelector selector = (ListSelector)sender;
      System.String str = (System.String)selector.Tag;
      // In one mode, two specific tags write a fixed byte to a fixed register address and return.
      // Every other tag is passed to the client as a command.
      if ((int)mode == Module1.ra<int>(1411355233u))
      {
        if (str == Module1.qr<string>(2750285401u))
        {
          this.registers.Write(Module1.qr<int>(3048272792u), (object)(byte)Module1.qr<int>(899748165u));
          this.navigator.ShowFeedback(selector, Module1.qy<int>(508987764u) != 0);
          return;
        }
        if (str == Module1.ra<string>(3603204876u))
        {
          this.registers.Write(Module1.qv<int>(1437565979u), (object)(byte)Module1.qy<int>(3156079945u));
          this.navigator.ShowFeedback(selector, Module1.qy<int>(508987764u) != 0);
          return;
        }
      }
      this.client.Execute(str, null);
    }
    private void OnAllItemsClick(object sender, System.EventArgs e)
    {
      ListSelector selector = (ListSelector)sender;
      System.String str = (System.String)selector.Tag;
      // One specific tag expands into two commands executed in this order; any other tag is
      // executed as it is.
      if (str == Module1.qw<string>(146822387u))
      {
        this.client.Execute(Module1.ra<string>(867709596u), null);
        this.client.Execute(Module1.ra<string>(3210127246u), null);
      }
      else
      {
        this.client.Execute(str, null);
      }
      this.navigator.ShowFeedback(selector, Module1.qr<int>(2026749159u) != 0);
    }
    private void OnLabelClick(object sender, System.EventArgs e)
    {
      FieldGroup fieldGroup = (FieldGroup)sender;
      // The sender is the FieldGroup itself, and the navigator toggles it.
      this.navigator.ToggleGroup(fieldGroup);
    }
    private void OnLinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      // Opens a fixed help target, with this view as the owner.
      HelpLauncher.Open(this, Module1.ra<string>(3678610776u), null);
    }
    public override bool IsActive
    {
      get
      {
        return Module1.ra<int>(1532488148u) != 0;
      }
    }
    public override string Caption
    {
      get
      {
        return Module1.qw<string>(680410203u);
      }
    }
    /// <summary>
    /// Empty override that does not call the base implementation, so Refresh on this view does
    /// nothing.
    /// </summary>
    public override void Refresh()
    {
    }
    public override void Reset()
    {
    }
    public override void HandleKeyDown(System.Windows.Forms.KeyEventArgs e)
    {
    }
    protected override void Dispose(bool disposing)
    {
      // The components container is disposed only on explicit disposal, not from a finalizer, and
      // base disposal always follows.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
}
