/*
 * Lays out and resets a settings panel, switches between its three tabs and opens preview windows
 * at the positions of sample controls. ApplyLayout picks between two control sets from ahu.Layout
 * and sizes Zjb to fit. Each tab handler first calls ResetTabs, which hides all six tab panels and
 * clears OfA, then marks its own button. The first tab also sets OfA, so ShowSectionPanel then
 * shows one of four panels chosen by fV. ResetControls disables and zeroes a large fixed set of
 * controls and clears several fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

internal partial class ConfigurationPanel : FormBase
{
    /// <summary>
    /// Shows either the six sample controls or ew alone, then sizes Zjb from the last shown
    /// control.
    /// </summary>
    private void ApplyLayout()
    {
        Control last;
        switch (ahu.Layout)
        {
            // Both cases return without changing any visibility or size if their check control is
            // not yet checked; the layout below runs only when it already is.
            case AppSettings.LayoutState.Full:
                {
                    if (!RMb.Checked)
                    {
                        RMb.Checked = true;
                        return;
                    }
                    Bindings.Show(NBA);
                    Bindings.Show(R1b);
                    Bindings.Show(TyB);
                    Bindings.Show(kaB);
                    Bindings.Show(pJB);
                    Bindings.Show(DQA);
                    Bindings.Hide(ew);
                    last = DQA;
                    break;
                }
            case AppSettings.LayoutState.ColorOnly:
                {
                    if (!alu.Checked)
                    {
                        alu.Checked = true;
                        return;
                    }
                    Bindings.Hide(NBA);
                    Bindings.Hide(R1b);
                    Bindings.Hide(TyB);
                    Bindings.Hide(kaB);
                    Bindings.Hide(pJB);
                    Bindings.Hide(DQA);
                    Bindings.Show(ew);
                    last = ew;
                    break;
                }
            // Any other layout value returns early, so Zjb keeps its current size and nothing is
            // shown or hidden.
            default:
                return;
        }
        // The size comes only from the control in last, plus a 10 pixel margin; for example, DQA
        // at Left 200 and Width 120 gives a width of 330. Other shown controls are not measured.
        Zjb.Width = last.Left + last.Width + 10;
        Zjb.Height = last.Top + last.Height + 10;
    }

    /// <summary>
    /// Each preview handler passes its own control's Location, so the preview opens at that sample.
    /// </summary>
    private void OnRecorderPreviewClick(object sender, EventArgs e)
    {
        ShowPreview(PaperKind.Recorder, NBA.Location);
    }

    private void OnPreviewHostPreviewClick(object sender, EventArgs e)
    {
        ShowPreview(PaperKind.PreviewHost, R1b.Location);
    }

    private void OnPumpControllerPreviewClick(object sender, EventArgs e)
    {
        ShowPreview(PaperKind.PumpController, TyB.Location);
    }

    private void OnFooterPickerPreviewClick(object sender, EventArgs e)
    {
        ShowPreview(PaperKind.FooterPicker, kaB.Location);
    }

    private void OnExporterPreviewClick(object sender, EventArgs e)
    {
        ShowPreview(PaperKind.Exporter, pJB.Location);
    }

    private void OnBottomRightPickerPreviewClick(object sender, EventArgs e)
    {
        ShowPreview(PaperKind.BottomRightPicker, DQA.Location);
    }

    private void OnColorPickerPreviewClick(object sender, EventArgs e)
    {
        ShowPreview(PaperKind.ColorPicker, ew.Location);
    }

    /// <summary>
    /// Location is treated as a point in Zjb's client coordinates and converted to screen
    /// coordinates for the window.
    /// </summary>
    private void ShowPreview(PaperKind kind, Point location)
    {
        var request = new PreviewRequest();
        request.ScreenLocation = Zjb.PointToScreen(location);
        request.Kind = kind;
        // A new window is created and shown modelessly on every call, so repeated clicks can open
        // several previews at once.
        var window = new PreviewWindow(request);
        window.Show();
    }

    /// <summary>
    /// Returns all three tab buttons to Normal and hides every tab panel. It also clears OfA, so
    /// ShowSectionPanel shows nothing until the first tab is chosen again.
    /// </summary>
    private void ResetTabs()
    {
        rtB.State = ActionButton.ButtonState.Normal;
        NnA.State = ActionButton.ButtonState.Normal;
        uGb.State = ActionButton.ButtonState.Normal;
        Bindings.Hide(HlB);
        Bindings.Hide(nUA);
        Bindings.Hide(Hyb);
        Bindings.Hide(ain);
        Bindings.Hide(pqB);
        Bindings.Hide(wX);
        OfA = false;
    }

    /// <summary>
    /// OfA must be set before ShowSectionPanel is called, because that method shows nothing while
    /// OfA is false.
    /// </summary>
    private void OnFirstTabClick(object sender, EventArgs e)
    {
        ResetTabs();
        rtB.State = ActionButton.ButtonState.Selected;
        Xb = rtB;
        OfA = true;
        ShowSectionPanel();
    }

    /// <summary>
    /// The second and third tabs leave OfA false after ResetTabs, so a later ShowSectionPanel call
    /// shows no panel while they are selected.
    /// </summary>
    private void OnSecondTabClick(object sender, EventArgs e)
    {
        ResetTabs();
        NnA.State = ActionButton.ButtonState.Selected;
        Xb = NnA;
        Bindings.Show(pqB);
    }

    private void OnThirdTabClick(object sender, EventArgs e)
    {
        ResetTabs();
        uGb.State = ActionButton.ButtonState.Selected;
        Xb = uGb;
        Bindings.Show(wX);
    }

    /// <summary>
    /// Hides the four section panels but not pqB or wX, so whichever of those is showing stays
    /// visible. Neither OfA nor fV is changed here.
    /// </summary>
    private void ResetControls()
    {
        Bindings.Hide(HlB);
        Bindings.Hide(Hyb);
        Bindings.Hide(nUA);
        Bindings.Hide(ain);
        // Clears the marked labels inside ckC, including those nested in group panels.
        ResetLabels(ckC);
        yPB.Enabled = false;
        wDA.Enabled = false;
        g4A.Enabled = false;
        NUb.Enabled = false;
        aip.Enabled = false;
        CNc.Enabled = false;
        BNc.Enabled = false;
        c6b.Enabled = false;
        N3b.Enabled = false;
        aim.Enabled = false;
        HSb.Enabled = false;
        wq.Enabled = false;
        // Clears st and sets four counters back to zero along with the controls.
        st = false;
        ahv = 0;
        ahw = 0;
        CBb = 0;
        YuB = 0;
        dNA.Enabled = false;
        iLB.Enabled = false;
        yiB.Enabled = false;
        JBb.Enabled = false;
        akg.Enabled = false;
        // For controls that have a Value, the value is zeroed as well as disabled. For action
        // buttons, the State also goes back to Normal.
        akg.Value = 0;
        eYA.Enabled = false;
        GLB.Enabled = false;
        Mx.Enabled = false;
        jwB.Enabled = false;
        hv.Enabled = false;
        qcA.Enabled = false;
        qcA.State = ActionButton.ButtonState.Normal;
        f7.Enabled = false;
        GjB.Enabled = false;
        GjB.Value = 0;
        aka.Enabled = false;
        pcB.Enabled = false;
        vHA.Enabled = false;
        eIC.Enabled = false;
        jjA.Enabled = false;
        akf.Enabled = false;
        akf.State = ActionButton.ButtonState.Normal;
        ajw.Enabled = false;
        ajz.Enabled = false;
        ajz.Value = 0;
        QEB.Enabled = false;
        BUD.Enabled = false;
        uwB.Enabled = false;
        bjb.Enabled = false;
        eDd.Enabled = false;
        afb.Enabled = false;
        afb.State = ActionButton.ButtonState.Normal;
        usB.Enabled = false;
        boD.Enabled = false;
        boD.Value = 0;
        Fh.Enabled = false;
        Erd.Enabled = false;
        CnC.Enabled = false;
        ZzA.Enabled = false;
        T2.Enabled = false;
        ake.Enabled = false;
        ake.State = ActionButton.ButtonState.Normal;
        c3A.Enabled = false;
        ajy.Enabled = false;
        ajy.Value = 0;
        k2A.Enabled = false;
        eJC.Enabled = false;
        ajx.Enabled = false;
        zCA.Enabled = false;
        dnd.Enabled = false;
        LGB.Enabled = false;
        LGB.State = ActionButton.ButtonState.Normal;
        Gbc.Enabled = false;
        akj.Enabled = false;
        wfB.Enabled = false;
        akh.Enabled = false;
        azB.Enabled = false;
        azB.Value = 0;
        KkA.Enabled = false;
        xVB.Enabled = false;
        aki.Enabled = false;
        Rdc.Enabled = false;
        kHB.Enabled = false;
        Myb.Enabled = false;
        akn.Enabled = false;
        akn.Value = 0;
        lsA.Enabled = false;
        axd.Enabled = false;
        CTd.Enabled = false;
        HD.Enabled = false;
        akm.Enabled = false;
        Q1B.Enabled = false;
        ahA.Enabled = false;
        ahA.Value = 0;
        apb.Enabled = false;
        tuA.Enabled = false;
        akl.Enabled = false;
        nMb.Enabled = false;
        C7B.Enabled = false;
        IVb.Enabled = false;
        axc.Enabled = false;
        axc.Value = 0;
        akk.Enabled = false;
        DGd.Enabled = false;
        aMB.Enabled = false;
        YWb.Enabled = false;
        RI.Enabled = false;
        CXc.Enabled = false;
        A6d.Enabled = false;
        A6d.Value = 0;
        iKA.Enabled = false;
        IdA.Enabled = false;
        yUB.Enabled = false;
        rrA.Enabled = false;
        f2A.Enabled = false;
        yI.Enabled = false;
        dqc.Enabled = false;
        o8.Enabled = false;
        CwD.Enabled = false;
        CwD.Value = 0;
        AsB.Enabled = false;
        ekb.Enabled = false;
        es.Enabled = false;
        CP.Enabled = false;
        ABB.Enabled = false;
        D3c.Enabled = false;
        D3c.Value = 0;
        efA.Enabled = false;
        auc.Enabled = false;
        bZb.Enabled = false;
        TQ.Enabled = false;
        N2b.Enabled = false;
        myA.Enabled = false;
        myA.Value = 0;
        EPd.Enabled = false;
        Eeb.Enabled = false;
        IWb.Enabled = false;
        aks.Enabled = false;
        akr.Enabled = false;
        GHB.Enabled = false;
        GHB.Value = 0;
        Owb.Enabled = false;
        q0b.Enabled = false;
        Aob.Enabled = false;
        zlB.Enabled = false;
        akq.Enabled = false;
        COD.Enabled = false;
        COD.Value = 0;
        LLb.Enabled = false;
        zOb.Enabled = false;
        EQb.Enabled = false;
        akp.Enabled = false;
        ako.Enabled = false;
        pPB.Enabled = false;
        pPB.State = ActionButton.ButtonState.Normal;
        EQ.Enabled = false;
        EQ.State = ActionButton.ButtonState.Normal;
        akv.Enabled = false;
        akv.State = ActionButton.ButtonState.Normal;
        DFb.Enabled = false;
        DFb.State = ActionButton.ButtonState.Normal;
        X1B.Enabled = false;
        X1B.State = ActionButton.ButtonState.Normal;
        iXb.Enabled = false;
        iXb.State = ActionButton.ButtonState.Normal;
        px.Enabled = false;
        px.State = ActionButton.ButtonState.Normal;
        jc.Enabled = false;
        jc.State = ActionButton.ButtonState.Normal;
        aQd.Enabled = false;
        aQd.State = ActionButton.ButtonState.Normal;
        dSA.Enabled = false;
        dSA.State = ActionButton.ButtonState.Normal;
        CX.Enabled = false;
        CX.State = ActionButton.ButtonState.Normal;
        fI.Enabled = false;
        fI.State = ActionButton.ButtonState.Normal;
        ACc.Enabled = false;
        ACc.State = ActionButton.ButtonState.Normal;
        RKb.Enabled = false;
        RKb.State = ActionButton.ButtonState.Normal;
        AEd.Enabled = false;
        AEd.State = ActionButton.ButtonState.Normal;
        hLb.Enabled = false;
        hLb.State = ActionButton.ButtonState.Normal;
        oA.Enabled = false;
        oA.State = ActionButton.ButtonState.Normal;
        akt.Enabled = false;
        akt.State = ActionButton.ButtonState.Normal;
        m5b.Enabled = false;
        m5b.State = ActionButton.ButtonState.Normal;
        r0.Enabled = false;
        r0.State = ActionButton.ButtonState.Normal;
        ail.Enabled = false;
        ail.State = ActionButton.ButtonState.Normal;
        I8.Enabled = false;
        I8.State = ActionButton.ButtonState.Normal;
        // These three are hidden rather than disabled.
        iIb.Visible = false;
        e9A.Visible = false;
        E9c.Visible = false;
    }

    /// <summary>
    /// Walks parent's children. Only GroupPanel children are searched recursively, so labels inside
    /// other kinds of container are not reached.
    /// </summary>
    private void ResetLabels(Control parent)
    {
        foreach (object child in parent.Controls)
        {
            if (child is GroupPanel)
            {
                ResetLabels((Control)child);
            }
            if (child is LabelControl)
            {
                var label = (LabelControl)child;
                // Only labels whose Name begins with this prefix are reset; every other label
                // keeps its text and state.
                if (label.Name.StartsWith("GuiAutoInit"))
                {
                    label.Enabled = false;
                    label.Kind = LabelControl.ActionKind.None;
                    // The dash stands in as the empty value, and Kind None removes the label's
                    // action.
                    label.Text = "-";
                }
            }
        }
    }

    /// <summary>
    /// Does nothing unless OfA is set. fV 0, 1 and 2 select nUA, Hyb and ain; any other value, such
    /// as 3 or -1, falls to HlB.
    /// </summary>
    private void ShowSectionPanel()
    {
        // This only shows a panel and hides none, so the caller must hide the others first, as
        // ResetTabs does for the first tab.
        if (OfA)
        {
            switch (fV)
            {
                case 0:
                    Bindings.Show(nUA);
                    break;
                case 1:
                    Bindings.Show(Hyb);
                    break;
                case 2:
                    Bindings.Show(ain);
                    break;
                default:
                    Bindings.Show(HlB);
                    break;
            }
        }
    }
}
