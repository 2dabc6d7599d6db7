/*
 * Drives a form's weight editors, a paged grid of saved entries, and the dialogs that add, rename,
 * overwrite and delete those entries. Weight handlers read a row index from the sender's name,
 * change currentWeights through SetWeight and then send it out with PushWeight. Entries live in
 * model.nJ, and RebuildItemGrid shows at most StartupCode of them starting at pageOffset, so every
 * change to the list or the offset ends with a rebuild. Dialogs answer through callbacks, so each
 * of add, rename and delete finishes in a separate handler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

internal partial class MainForm : ThemedControl
{
    private static readonly int StartupCode;

    /// <summary>
    /// The button's name ends with a row index, and the same index builds the input box's name. The
    /// two must be named to match, or int.Parse or the [0] lookup throws. The searchAllChildren
    /// flag also finds boxes nested inside editorGrid.gKc.
    /// </summary>
    void OnEditorCommitted(object b, EventArgs c)
    {
        var d = (ActionButton)b;
        int e = int.Parse(d.Name.Substring(Module1.ss<int>(1349196169u)));
        string f = string.Concat(Module1.sp<string>(4132644010u), e.ToString());
        InputBox g = (InputBox)editorGrid.gKc.Find(f, true)[0];
        double i = NumberHelper.q9B(g.Text);
        SetWeight(e, i);
        PushWeight(e);
        presenter.tMB(d, false);
    }

    void OnStepUpClicked(object b, EventArgs c)
    {
        var d = (ActionButton)b;
        int e = int.Parse(d.Name.Substring(Module1.sw<int>(1615224855u)));
        // Adds one step to the current weight. The step is the direction from GetStepDirection
        // (false here, true in the step-down handler) divided by a constant read through
        // NumberHelper.j9d.
        double f = currentWeights[e] + GetStepDirection(e, false) / NumberHelper.j9d(Module1.ss<double>(3654633879u));
        SetWeight(e, f);
        PushWeight(e);
        presenter.tMB(d, false);
    }

    void OnStepDownClicked(object b, EventArgs c)
    {
        var d = (ActionButton)b;
        int e = int.Parse(d.Name.Substring(Module1.sw<int>(286779335u)));
        double f = currentWeights[e] + GetStepDirection(e, true) / NumberHelper.j9d(Module1.sp<double>(2193610354u));
        SetWeight(e, f);
        PushWeight(e);
        presenter.tMB(d, false);
    }

    void OnPaintSeparator(object b, PaintEventArgs c)
    {
        Color d = ViewPresenter.DGc(DesignMode, Module1.sw<int>(691028011u) != 0);
        Pen e = HhB.lYd(d, Module1.sw<float>(3775122666u), DashStyle.Solid);
        c.Graphics.DrawLine(e, Module1.ss<int>(1717564293u), Module1.ss<int>(3070758206u), editorGrid.Width - Module1.sq<int>(2608460438u), Module1.sw<int>(188888916u));
    }

    /// <summary>
    /// Gives each control in editorGrid.gKc the passed width minus one of two margins, picked by c.
    /// </summary>
    void ApplyColumnWidths(Size b, bool c)
    {
        int d = c ? Module1.sw<int>(1279366701u) : Module1.sw<int>(1670501668u);

        foreach (FieldGrid f in editorGrid.gKc)
        {
            f.Width = b.Width - d;
        }
    }

    void RebuildItemGrid()
    {
        itemLayout.Controls.Clear();
        // Sorting before paging keeps each entry on the same page between rebuilds.
        model.nJ.Sort();

        // b counts entries from the page start to the end of the list.
        int b = model.nJ.Count - pageOffset;
        prevPageButton.Enabled = pageOffset > 0;
        // Next is enabled only when more entries remain than fit on one page. For example, with 25
        // entries and a StartupCode of 10, offset 10 gives b = 15 and enables it, while offset 20
        // gives b = 5 and disables it.
        nextPageButton.Enabled = b > StartupCode;

        // An empty list gets one disabled placeholder button that spans the columns, and no entry
        // buttons.
        if (model.nJ.Count == 0)
        {
            ActionButton f = new ActionButton
            {
                Text = Module1.sq<string>(3465114841u),
                Dock = (DockStyle)Module1.sw<int>(875118025u),
                Margin = new Padding(Module1.sv<int>(2079493809u)),
                Enabled = false
            };

            itemLayout.Controls.Add(f, 0, Module1.sv<int>(1103335548u));
            itemLayout.SetColumnSpan(f, Module1.sv<int>(2524256040u));
            return;
        }

        int c = Module1.ss<int>(1551301687u);
        // Rows needed for the visible entries. For example, 7 visible entries in 3 columns give
        // ceil(7/3) = 3 rows.
        int d = (int)Math.Ceiling(Math.Min(b, StartupCode) / (double)c);
        int e = pageOffset;

        for (int g = 0; g < d; g += 1)
        {
            for (int i = 0; i < c; i += 1)
            {
                // Stops filling the last, partly filled row when the list runs out.
                if (e == model.nJ.Count)
                {
                    break;
                }

                PresetEntry j = model.nJ[e];

                // Tag carries the entry itself, which the click and menu handlers read back.
                ActionButton k = new ActionButton
                {
                    Name = j.r,
                    Text = j.r,
                    Tag = j,
                    Dock = (DockStyle)Module1.ss<int>(881933945u),
                    Margin = new Padding(Module1.sw<int>(2490239342u))
                };

                k.Click += OnItemClicked;
                k.MouseDown += OnItemMouseDown;

                itemLayout.Controls.Add(k, i, g);

                e += 1;

                toolTips.SetToolTip(k, j.r);
            }
        }
    }

    void OnItemClicked(object b, EventArgs c)
    {
        var d = (ActionButton)b;
        var e = (PresetEntry)d.Tag;

        Log.Debug(Module1.sp<string>(3591497987u), e.r);

        // Only keys already present in amounts are updated. Any other stored keys are ignored.
        foreach (var f in e.jbb)
        {
            if (amounts.ContainsKey(f.Key))
            {
                amounts[f.Key] = f.Value;
            }
        }

        PushAmounts();

        // currentWeights is replaced with the array that ArrayCopier.Eqb returns for the entry's
        // cCd, and all weights are then pushed.
        currentWeights = ArrayCopier.Eqb<double[]>(e.cCd);

        PushAllWeights();

        presenter.tMB(d, false);
    }

    void OnItemMouseDown(object b, MouseEventArgs c)
    {
        // Any mouse button other than the one read here opens no menu.
        if ((int)c.Button != Module1.ss<int>(361403293u))
        {
            return;
        }

        var d = (ActionButton)b;

        var e = new List<MenuContext.MenuItem>();

        // Both menu items carry the entry in gPB, so the chosen-item callback knows which entry to
        // act on.
        var f = new MenuContext.MenuItem
        {
            cI = (MenuContext.MenuAction)Module1.sw<int>(488204127u),
            icA = Module1.sv<string>(3788994057u),
            gPB = d.Tag
        };

        e.Add(f);

        f = new MenuContext.MenuItem
        {
            cI = (MenuContext.MenuAction)Module1.sw<int>(2748340039u),
            icA = Module1.sp<string>(1718366368u),
            gPB = d.Tag
        };

        e.Add(f);

        dialogs.Egb(this, d.PointToScreen(c.Location), e, new DialogResult.ResultCallback(OnMenuItemChosen));
    }

    void OnMenuItemChosen(DialogResult b)
    {
        MenuContext c = (MenuContext)b;

        // A null eii means no item was chosen, so nothing happens.
        if (c.eii == null)
        {
            return;
        }

        int d = (int)c.eii.cI;

        // This compares against the same action code that the first (rename) menu item uses.
        if (d == Module1.sw<int>(488204127u))
        {
            ShowRenameDialog((PresetEntry)c.eii.gPB);
        }
        else if (d == Module1.sv<int>(2266609480u))
        {
            ShowDeleteConfirmation((PresetEntry)c.eii.gPB);
        }
    }

    void ShowRenameDialog(PresetEntry b)
    {
        var c = new InputDialogArgs
        {
            Text = Module1.sq<string>(996002388u),
            kl = Module1.sq<string>(2807325117u),
            kUB = b.r,
            vH = Module1.ss<string>(215383848u),
            kG = (InputBox.EdgeMode)0,
            SPA = (InputDialogArgs.DialogIcon)Module1.sw<int>(691028011u),
            Tag = b
        };

        dialogs.aif(this, c, new DialogResult.ResultCallback(OnRenameCompleted));
    }

    void OnRenameCompleted(DialogResult b)
    {
        var c = (InputDialogArgs)b;

        // On this result code the dialog is left without renaming.
        if ((int)c.b5D == Module1.sv<int>(2524256040u))
        {
            return;
        }

        var d = (PresetEntry)c.Tag;

        // The new name is applied in place. The rebuild then re-sorts the list and refreshes
        // button names, text and tooltips.
        d.r = c.tpB;

        RebuildItemGrid();
    }

    void ShowDeleteConfirmation(PresetEntry b)
    {
        dialogs.xk(
            this,
            Module1.sw<string>(530171330u),
            Module1.sq<string>(4151968793u),
            (MessageIcon)Module1.sw<int>(1975911335u),
            (MessageButtons)1,
            b,
            new DialogService.DialogCallback(OnDeleteConfirmed));
    }

    void OnDeleteConfirmed(ConfirmResultArgs b)
    {
        if ((int)b.b5D != Module1.sq<int>(3165861304u))
        {
            return;
        }

        var c = (PresetEntry)b.gPB;

        model.nJ.Remove(c);

        // When the deletion empties the current page, the view moves back one page. For example,
        // with 11 entries and a StartupCode of 10, deleting at offset 10 leaves 10 entries, so the
        // offset becomes 0.
        if (pageOffset >= model.nJ.Count)
        {
            pageOffset = Math.Max(pageOffset - StartupCode, 0);
        }

        RebuildItemGrid();
    }

    void OnPrevPageClicked(object b, EventArgs c)
    {
        // Clamped at zero, so Previous on the first page stays there.
        pageOffset = Math.Max(pageOffset - StartupCode, 0);

        RebuildItemGrid();

        presenter.tMB((ActionButton)b, false);
    }

    void OnAddClicked(object b, EventArgs c)
    {
        // Puts addButton into mode 1 while the name dialog is open. OnNewEntryEntered switches it
        // back.
        addButton.j5 = (ActionButton.ButtonMode)1;

        ShowAddDialog();
    }

    /// <summary>
    /// b fills in the name field. The overwrite flow uses this to reopen the dialog with the name
    /// already typed.
    /// </summary>
    void ShowAddDialog(string b = null)
    {
        var c = new InputDialogArgs
        {
            Text = Module1.sv<string>(3022173626u),
            kl = Module1.sv<string>(51509362u),
            kUB = b,
            vH = Module1.sv<string>(2973864896u),
            kG = (InputBox.EdgeMode)0,
            SPA = (InputDialogArgs.DialogIcon)Module1.sw<int>(691028011u)
        };

        dialogs.aif(this, c, new DialogResult.ResultCallback(OnNewEntryEntered));
    }

    void OnNewEntryEntered(DialogResult b)
    {
        // The mode is reset before the result is checked, so a cancelled dialog also restores the
        // button.
        addButton.j5 = (ActionButton.ButtonMode)0;

        var c = (InputDialogArgs)b;

        if ((int)c.b5D == Module1.sw<int>(1975911335u))
        {
            return;
        }

        // Names are trimmed and then compared with exact, case-sensitive string equality.
        var d = new PresetEntry
        {
            r = c.tpB.Trim()
        };

        PresetEntry e = null;

        foreach (PresetEntry f in model.nJ)
        {
            if (f.r == d.r)
            {
                e = f;
                break;
            }
        }

        if (e != null)
        {
            // Both the existing entry and the new one travel with the question. The answer handler
            // reads the new one from ehs and the existing one from gPB.
            dialogs.xk(
                this,
                Module1.sp<string>(595428361u) + Environment.NewLine + Environment.NewLine + Module1.sq<string>(863940515u),
                Module1.ss<string>(3892589111u),
                (MessageIcon)Module1.ss<int>(1551301687u),
                (MessageButtons)1,
                e,
                d,
                new DialogService.DialogCallback(OnOverwriteAnswered));

            return;
        }

        SaveEntry(true, d);
    }

    void OnOverwriteAnswered(ConfirmResultArgs b)
    {
        var c = (PresetEntry)b.ehs;

        if ((int)b.b5D != Module1.sq<int>(3165861304u))
        {
            // Any answer other than confirm reopens the add dialog with the typed name.
            ShowAddDialog(c.r);
            return;
        }

        var d = (PresetEntry)b.gPB;

        d.r = c.r;

        // Overwriting saves into the existing entry with b false, so it is not added to the list a
        // second time.
        SaveEntry(false, d);
    }

    void SaveEntry(bool b, PresetEntry c)
    {
        try
        {
            Log.Debug(Module1.ss<string>(3173774319u), c.r);

            // Stored amounts are rebuilt from baseAmounts keys whose base value differs from a
            // constant. A key missing from amounts throws, and the catch below handles it.
            c.jbb = new Dictionary<string, double>();

            foreach (var e in baseAmounts)
            {
                if (e.Value != Module1.sq<double>(4065290113u))
                {
                    c.jbb.Add(e.Key, amounts[e.Key]);
                }
            }

            c.cCd = ArrayCopier.Eqb<double[]>(currentWeights);

            // Only new entries are appended. Existing ones are already in model.nJ.
            if (b)
            {
                model.nJ.Add(c);
            }

            RebuildItemGrid();
        }
        catch (Exception f)
        {
            // Any failure is logged and shown. Fields assigned before the exception stay changed.
            Log.Error(f, Module1.sq<string>(3869468339u));

            dialogs.xk(
                this,
                Module1.sp<string>(2839814525u) + Environment.NewLine + Environment.NewLine + Module1.sw<string>(1522758696u),
                Module1.sq<string>(1419753069u),
                (MessageIcon)0,
                (MessageButtons)Module1.sq<int>(74287457u),
                (DialogService.DialogCallback)null);
        }
    }

    void OnNextPageClicked(object b, EventArgs c)
    {
        // Has no upper bound of its own, so it depends on nextPageButton being enabled only when
        // more entries remain.
        pageOffset += StartupCode;

        RebuildItemGrid();

        presenter.tMB((ActionButton)b, false);
    }

    void OnEditorClicked(object b, EventArgs c)
    {
        var d = (InputBox)b;

        presenter.gkb(d);
    }

    public override bool IsActive => true;

    public override string DisplayTitle => Module1.sq<string>(1745181895u);

    /// <summary>
    /// Brings the same twelve buttons to the front that ReleaseView sends to the back. The button
    /// brought forward last ends up frontmost.
    /// </summary>
    public override void PrepareView()
    {
        saveButton.BringToFront();
        redoButton.BringToFront();
        filterButton.BringToFront();
        moveUpButton.BringToFront();
        undoButton.BringToFront();
        moveDownButton.BringToFront();
        importButton.BringToFront();
        resetButton.BringToFront();
        duplicateButton.BringToFront();
        sortButton.BringToFront();
        renameButton.BringToFront();
        zoomButton.BringToFront();
    }

    public override void ReleaseView()
    {
        saveButton.SendToBack();
        redoButton.SendToBack();
        filterButton.SendToBack();
        moveUpButton.SendToBack();
        undoButton.SendToBack();
        moveDownButton.SendToBack();
        importButton.SendToBack();
        resetButton.SendToBack();
        duplicateButton.SendToBack();
        sortButton.SendToBack();
        renameButton.SendToBack();
        zoomButton.SendToBack();
    }

    public override void HandleKeyInput(KeyEventArgs b) { }

    /// <summary>
    /// Disposes the owned components only on an explicit dispose, then lets the base class clean
    /// up.
    /// </summary>
    protected override void Dispose(bool b)
    {
        if (b && components != null)
        {
            components.Dispose();
        }

        base.Dispose(b);
    }
}
