/*
 * Handlers and helpers for the main form: they pick which anchor controls appear on the canvas and
 * size the canvas around them, open a popup at a clicked anchor, switch between three tabs, and
 * clear a large set of editing controls back to a disabled default. State is shared through
 * fields: currentState.MKB picks the anchor layout, pagingEnabled and pageIndex decide which page
 * ShowActivePage reveals, and activeWidget records the selected tab. The tab handlers depend on a
 * fixed call order: ResetWidgets hides everything first, and then each handler reveals only what
 * its tab needs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

partial class MainForm : ThemedControl
{
    /// <summary>
    /// Chooses an anchor layout from currentState.MKB, shows its anchors and hides the others, then
    /// sizes canvasPanel to reach the anchor used as reference. Any MKB value other than Default or
    /// Single returns at once and changes nothing.
    /// </summary>
    private void ResizeCanvas()
    {
        Control reference;
        switch (currentState.MKB)
        {
            // If fallbackAnchor is not yet checked, this call only checks it and returns, with no
            // visibility change and no resize. The layout and sizing below run only on a call
            // where fallbackAnchor is already checked.
            case ExtraInfo.Standard.Default:
                if (!fallbackAnchor.Checked)
                {
                    fallbackAnchor.Checked = true;
                    return;
                }
                // Default shows the six edge and corner anchors, including any, and hides
                // secondaryAnchor. leftAnchor then becomes the reference for sizing.
                TitleBarButtons.ShowControl(topLeftAnchor);
                TitleBarButtons.ShowControl(topAnchor);
                TitleBarButtons.ShowControl(rightAnchor);
                TitleBarButtons.ShowControl(bottomAnchor);
                TitleBarButtons.ShowControl(any);
                TitleBarButtons.ShowControl(leftAnchor);
                TitleBarButtons.HideControl(secondaryAnchor);
                reference = leftAnchor;
                break;
            // Single mirrors Default: it makes sure primaryAnchor is checked, hides the six
            // anchors, and shows only secondaryAnchor, which then becomes the reference.
            case ExtraInfo.Standard.Single:
                if (!primaryAnchor.Checked)
                {
                    primaryAnchor.Checked = true;
                    return;
                }
                TitleBarButtons.HideControl(topLeftAnchor);
                TitleBarButtons.HideControl(topAnchor);
                TitleBarButtons.HideControl(rightAnchor);
                TitleBarButtons.HideControl(bottomAnchor);
                TitleBarButtons.HideControl(any);
                TitleBarButtons.HideControl(leftAnchor);
                TitleBarButtons.ShowControl(secondaryAnchor);
                reference = secondaryAnchor;
                break;
            default:
                return;
        }
        // The canvas is made to reach the reference control's right and bottom edges plus a
        // 10-pixel margin. For example, a reference at Left 20, Top 40 with size 80×30 gives a
        // width of 20+80+10 = 110 and a height of 40+30+10 = 80.
        canvasPanel.Width = reference.Left + reference.Width + 10;
        canvasPanel.Height = reference.Top + reference.Height + 10;
    }

    /// <summary>
    /// The seven Open*Popup click handlers differ only in the Placement value and in which anchor's
    /// Location they pass to ShowPopupAt.
    /// </summary>
    private void OpenTopLeftPopup(object sender, EventArgs e)
    {
        ShowPopupAt(Placement.TopLeft, topLeftAnchor.Location);
    }

    private void OpenTopPopup(object sender, EventArgs e)
    {
        ShowPopupAt(Placement.Top, topAnchor.Location);
    }

    private void OpenRightPopup(object sender, EventArgs e)
    {
        ShowPopupAt(Placement.Right, rightAnchor.Location);
    }

    private void OpenBottomPopup(object sender, EventArgs e)
    {
        ShowPopupAt(Placement.Bottom, bottomAnchor.Location);
    }

    private void OpenCenterPopup(object sender, EventArgs e)
    {
        ShowPopupAt(Placement.Center, any.Location);
    }

    private void OpenLeftPopup(object sender, EventArgs e)
    {
        ShowPopupAt(Placement.Left, leftAnchor.Location);
    }

    private void OpenSecondaryPopup(object sender, EventArgs e)
    {
        ShowPopupAt(Placement.Secondary, secondaryAnchor.Location);
    }

    /// <summary>
    /// Builds a PopupRequest carrying a screen point and a placement, then opens a new PopupWindow
    /// for it. Every call creates a new window, and this method neither keeps nor closes it.
    /// </summary>
    private void ShowPopupAt(Placement placement, Point location)
    {
        PopupRequest request = new PopupRequest();
        // The location is taken as a point in canvasPanel's client area and converted to screen
        // coordinates. If the panel's client origin is at screen (300,200), an anchor at (20,40)
        // maps to (320,240).
        request.Dr = canvasPanel.PointToScreen(location);
        request.Edb = placement;
        PopupWindow popup = new PopupWindow(request);
        popup.Show();
    }

    /// <summary>
    /// Brings the tab area back to a blank state: all three tabs are set back to Normal, every page
    /// and the options and settings panels are hidden, and paging is turned off. Each Select*Tab
    /// handler calls this first, so only one tab ends up Selected and only that tab's content is
    /// visible.
    /// </summary>
    private void ResetWidgets()
    {
        firstTab.sm = ButtonControl.ItemState.Normal;
        leftTab.sm = ButtonControl.ItemState.Normal;
        lastTab.sm = ButtonControl.ItemState.Normal;
        TitleBarButtons.HideControl(headerPanel2);
        TitleBarButtons.HideControl(pageOne);
        TitleBarButtons.HideControl(pageTwo);
        TitleBarButtons.HideControl(pageThree);
        TitleBarButtons.HideControl(optionsPanel);
        TitleBarButtons.HideControl(settingsPanel);
        // With pagingEnabled false, ShowActivePage does nothing until SelectFirstTab turns paging
        // back on.
        pagingEnabled = false;
    }

    /// <summary>
    /// The first tab is the only one that uses paging. It turns paging on before calling
    /// ShowActivePage, so exactly one page, chosen by pageIndex, becomes visible.
    /// </summary>
    private void SelectFirstTab(object sender, EventArgs e)
    {
        ResetWidgets();
        firstTab.sm = ButtonControl.ItemState.Selected;
        activeWidget = firstTab;
        pagingEnabled = true;
        ShowActivePage();
    }

    /// <summary>
    /// The left tab shows optionsPanel and leaves paging off, so no page is revealed.
    /// </summary>
    private void SelectLeftTab(object sender, EventArgs e)
    {
        ResetWidgets();
        leftTab.sm = ButtonControl.ItemState.Selected;
        activeWidget = leftTab;
        TitleBarButtons.ShowControl(optionsPanel);
    }

    /// <summary>
    /// The last tab shows settingsPanel and leaves paging off, just like the left tab.
    /// </summary>
    private void SelectLastTab(object sender, EventArgs e)
    {
        ResetWidgets();
        lastTab.sm = ButtonControl.ItemState.Selected;
        activeWidget = lastTab;
        TitleBarButtons.ShowControl(settingsPanel);
    }

    /// <summary>
    /// Puts the editing controls back into a fully disabled default. It hides the pages, resets the
    /// buttons inside footerPanel, disables each listed button and widget, sets each spinner's br
    /// to 0 and each listed widget's sm to Normal, zeroes the four margins, and hides three
    /// overlay-style widgets. It leaves pagingEnabled, pageIndex, optionsPanel and settingsPanel
    /// alone, so a later ShowActivePage can still reveal a page.
    /// </summary>
    private void ApplyEnabledStates()
    {
        TitleBarButtons.HideControl(headerPanel2);
        TitleBarButtons.HideControl(pageTwo);
        TitleBarButtons.HideControl(pageOne);
        TitleBarButtons.HideControl(pageThree);
        // footerPanel is cleared by walking its children with ResetNamedControls rather than
        // naming each control here, so nested PanelHost containers are covered as well.
        ResetNamedControls(footerPanel);

        applyButton.Enabled = false;
        cancelButton.Enabled = false;
        resetButton.Enabled = false;
        saveButton.Enabled = false;
        mirrorButton.Enabled = false;
        rotateButton.Enabled = false;
        zoomOutButton.Enabled = false;
        zoomInButton.Enabled = false;
        helpButton.Enabled = false;
        printButton.Enabled = false;
        exportButton.Enabled = false;
        refreshButton.Enabled = false;

        // compactMode and the four margins are reset together with the controls, so their values
        // start from zero the next time the controls are enabled.
        compactMode = false;
        marginLeft = 0.0;
        marginTop = 0.0;
        marginRight = 0.0;
        marginBottom = 0.0;

        @and.Enabled = false;
        layerToggle.Enabled = false;
        maskWidget.Enabled = false;
        undoButton.Enabled = false;
        zoomSpinner.Enabled = false;
        zoomSpinner.br = 0;
        guideWidget.Enabled = false;
        rulerWidget.Enabled = false;
        gridWidget.Enabled = false;
        snapWidget.Enabled = false;
        historyWidget.Enabled = false;
        modeWidget.Enabled = false;
        modeWidget.sm = ButtonControl.ItemState.Normal;

        pasteButton.Enabled = false;
        noiseSpinner.Enabled = false;
        noiseSpinner.br = 0;
        sharpnessWidget.Enabled = false;
        exposureWidget.Enabled = false;
        gammaWidget.Enabled = false;
        saturationWidget.Enabled = false;
        hueWidget.Enabled = false;
        blendWidget.Enabled = false;
        blendWidget.sm = ButtonControl.ItemState.Normal;

        copyButton.Enabled = false;
        brightnessSpinner.Enabled = false;
        brightnessSpinner.br = 0;
        contrastWidget.Enabled = false;
        tintWidget.Enabled = false;
        blurWidget.Enabled = false;
        glowWidget.Enabled = false;
        shadowWidget.Enabled = false;
        presetWidget.Enabled = false;
        presetWidget.sm = ButtonControl.ItemState.Normal;

        deleteButton.Enabled = false;
        opacitySpinner.Enabled = false;
        opacitySpinner.br = 0;
        borderWidget.Enabled = false;
        gapWidget.Enabled = false;
        offsetWidget.Enabled = false;
        heightWidget.Enabled = false;
        widthWidget.Enabled = false;
        filterWidget.Enabled = false;
        filterWidget.sm = ButtonControl.ItemState.Normal;

        editButton.Enabled = false;
        lineSpinner.Enabled = false;
        lineSpinner.br = 0;
        styleWidget.Enabled = false;
        weightWidget.Enabled = false;
        sizeWidget.Enabled = false;
        fontWidget.Enabled = false;
        colorWidget.Enabled = false;
        layerWidget.Enabled = false;
        layerWidget.sm = ButtonControl.ItemState.Normal;

        exitButton.Enabled = false;
        visibilityToggle.Enabled = false;
        anchorWidget.Enabled = false;
        fitButton.Enabled = false;
        scaleSpinner.Enabled = false;
        scaleSpinner.br = 0;
        skewWidget.Enabled = false;
        flipWidget.Enabled = false;
        rotationWidget.Enabled = false;
        cropWidget.Enabled = false;
        originWidget.Enabled = false;

        shareButton.Enabled = false;
        thresholdSpinner.Enabled = false;
        thresholdSpinner.br = 0;
        presenceWidget.Enabled = false;
        midWidget.Enabled = false;
        bassWidget.Enabled = false;
        trebleWidget.Enabled = false;
        balanceWidget.Enabled = false;

        sendButton.Enabled = false;
        panSpinner.Enabled = false;
        panSpinner.br = 0;
        chorusWidget.Enabled = false;
        echoWidget.Enabled = false;
        reverbWidget.Enabled = false;
        tempoWidget.Enabled = false;
        pitchWidget.Enabled = false;

        renameButton.Enabled = false;
        volumeSpinner.Enabled = false;
        volumeSpinner.br = 0;
        pauseWidget.Enabled = false;
        repeatWidget.Enabled = false;
        loopWidget.Enabled = false;
        delayWidget.Enabled = false;
        durationWidget.Enabled = false;

        duplicateButton.Enabled = false;
        speedSpinner.Enabled = false;
        speedSpinner.br = 0;
        timelineWidget.Enabled = false;
        commentWidget.Enabled = false;
        noteWidget.Enabled = false;
        labelWidget.Enabled = false;
        tagWidget.Enabled = false;

        resetAllButton.Enabled = false;
        lockToggle.Enabled = false;
        padWidget.Enabled = false;
        marginSpinner.Enabled = false;
        marginSpinner.br = 0;
        tooltipWidget.Enabled = false;
        hintWidget.Enabled = false;
        detailWidget.Enabled = false;
        summaryWidget.Enabled = false;
        infoWidget.Enabled = false;

        limitSpinner.Enabled = false;
        limitSpinner.br = 0;
        smoothWidget.Enabled = false;
        jitterWidget.Enabled = false;
        driftWidget.Enabled = false;
        phaseWidget.Enabled = false;
        amplitudeWidget.Enabled = false;

        frequencySpinner.Enabled = false;
        frequencySpinner.br = 0;
        waveWidget.Enabled = false;
        rippleWidget.Enabled = false;
        grainWidget.Enabled = false;
        textureWidget.Enabled = false;
        patternWidget.Enabled = false;

        dashSpinner.Enabled = false;
        dashSpinner.br = 0;
        hatchWidget.Enabled = false;
        outlineWidget.Enabled = false;
        insetWidget.Enabled = false;
        edgeWidget.Enabled = false;
        clipWidget.Enabled = false;

        radiusSpinner.Enabled = false;
        radiusSpinner.br = 0;
        warningWidget.Enabled = false;
        errorWidget.Enabled = false;
        progressWidget.Enabled = false;
        countWidget.Enabled = false;
        totalWidget.Enabled = false;

        searchWidget.Enabled = false;
        searchWidget.sm = ButtonControl.ItemState.Normal;
        dropdownWidget.Enabled = false;
        dropdownWidget.sm = ButtonControl.ItemState.Normal;
        menuWidget.Enabled = false;
        menuWidget.sm = ButtonControl.ItemState.Normal;
        toolbarWidget.Enabled = false;
        toolbarWidget.sm = ButtonControl.ItemState.Normal;
        sidebarWidget.Enabled = false;
        sidebarWidget.sm = ButtonControl.ItemState.Normal;
        footnoteWidget.Enabled = false;
        footnoteWidget.sm = ButtonControl.ItemState.Normal;
        subtitleWidget.Enabled = false;
        subtitleWidget.sm = ButtonControl.ItemState.Normal;
        captionWidget.Enabled = false;
        captionWidget.sm = ButtonControl.ItemState.Normal;
        badgeWidget.Enabled = false;
        badgeWidget.sm = ButtonControl.ItemState.Normal;
        iconWidget.Enabled = false;
        iconWidget.sm = ButtonControl.ItemState.Normal;
        thumbWidget.Enabled = false;
        thumbWidget.sm = ButtonControl.ItemState.Normal;
        previewWidget.Enabled = false;
        previewWidget.sm = ButtonControl.ItemState.Normal;
        titleWidget.Enabled = false;
        titleWidget.sm = ButtonControl.ItemState.Normal;
        gridViewWidget.Enabled = false;
        gridViewWidget.sm = ButtonControl.ItemState.Normal;
        listWidget.Enabled = false;
        listWidget.sm = ButtonControl.ItemState.Normal;
        hostWidget.Enabled = false;
        hostWidget.sm = ButtonControl.ItemState.Normal;
        statusWidget.Enabled = false;
        statusWidget.sm = ButtonControl.ItemState.Normal;
        footerWidget.Enabled = false;
        footerWidget.sm = ButtonControl.ItemState.Normal;

        // These three widgets are hidden instead of disabled, unlike everything above.
        bannerWidget.Visible = false;
        overlayWidget.Visible = false;
        watermarkWidget.Visible = false;
    }

    /// <summary>
    /// Walks parent.Controls and descends into every PanelHost it finds. Children held by other
    /// container types are not searched, so buttons inside them are left unchanged.
    /// </summary>
    private void ResetNamedControls(Control parent)
    {
        foreach (object child in parent.Controls)
        {
            // The PanelHost check and the ActionButton check are separate ifs, not else-if, so a
            // child that matches both is searched first and then reset itself.
            if (child is PanelHost)
            {
                ResetNamedControls((Control)child);
            }
            if (child is ActionButton)
            {
                // A matching ActionButton is disabled, its sm is set to ButtonStyle.Normal, and
                // its Text is cleared.
                ActionButton button = (ActionButton)child;
                if (button.Name.StartsWith(""))
                {
                    button.Enabled = false;
                    button.sm = ActionButton.ButtonStyle.Normal;
                    button.Text = "";
                }
            }
        }
    }

    /// <summary>
    /// Reveals one page for the current pageIndex, but only while paging is on. It never hides the
    /// other pages; it relies on ResetWidgets having hidden them first.
    /// </summary>
    private void ShowActivePage()
    {
        if (pagingEnabled)
        {
            switch (pageIndex)
            {
                case 0:
                    TitleBarButtons.ShowControl(pageOne);
                    return;
                case 1:
                    TitleBarButtons.ShowControl(pageTwo);
                    return;
                case 2:
                    TitleBarButtons.ShowControl(pageThree);
                    return;
                // Any pageIndex other than 0, 1 or 2, such as -1 or 3, falls through to showing
                // headerPanel2 instead of a page.
                default:
                    TitleBarButtons.ShowControl(headerPanel2);
                    return;
            }
        }
    }
}
