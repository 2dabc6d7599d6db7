using System;
using System.Drawing;
using System.Windows.Forms;

internal partial class ConfigForm : BaseForm
{
    private void OnTitleLinkClick(object sender, System.EventArgs e)
    {
        // Up runs first. The button state and the panel shown are set after it. The same order
        // holds in each handler below.
        Up();
        applyButton2.hbA = (ButtonControl.ButtonState)Module1.ql<int>(2968224020u);
        LayoutManager.pe(hostPanel);
    }

    private void OnBackClick(object sender, System.EventArgs e)
    {
        Up();
        backButton.hbA = (ButtonControl.ButtonState)Module1.ql<int>(2968224020u);
        LayoutManager.pe(leftPanel2);
    }

    private void OnRefreshClick(object sender, System.EventArgs e)
    {
        Up();
        // This handler sets pageOneButton rather than a refresh button's state, then shows
        // bottomPanel.
        pageOneButton.hbA = (ButtonControl.ButtonState)Module1.qb<int>(1471632742u);
        LayoutManager.pe(bottomPanel);
        // This runs refreshButton's click handling as if the button were pressed, after
        // bottomPanel is already shown.
        refreshButton.PerformClick();
    }

    private void OnZoneClick(object sender, System.EventArgs e)
    {
        Up();
        zoneButton.hbA = (ButtonControl.ButtonState)Module1.qa<int>(492896772u);
        LayoutManager.pe(rightPanel2);
    }

    private void OnVolumeClick(object sender, System.EventArgs e)
    {
        Up();
        collapseButton.hbA = (ButtonControl.ButtonState)Module1.qd<int>(2181075320u);
        LayoutManager.pe(topPanel);
    }

    private void OnRatingClick(object sender, System.EventArgs e)
    {
        Up();
        ratingButton.hbA = (ButtonControl.ButtonState)Module1.qd<int>(2181075320u);
        LayoutManager.pe(auxPanel);
    }

    private void OnTimerTick(object sender, System.EventArgs e)
    {
        Up();
        // The timer tick follows the same steps as a click: Up, then a state on stateLabel, then
        // backPanel is shown.
        stateLabel.hbA = (ButtonControl.ButtonState)Module1.qb<int>(1471632742u);
        LayoutManager.pe(backPanel);
    }

    private void OnPrimaryCheckChanged(object sender, System.EventArgs e)
    {
        // The layout kind follows the check box, and the panels are then laid out again for that
        // kind. Setting sY alone does not change what is shown.
        activeProfile.sY = (ActiveProfile.LayoutKind)(primaryCheckBox.Checked ? Module1.qd<int>(2391075690u) : Module1.qd<int>(2181075320u));
        LayoutRelatedPanels();
    }

    private void LayoutRelatedPanels()
    {
        Control control;
        int kind = (int)activeProfile.sY;
        if (kind == 0)
        {
            // This branch shows the first group only while primaryCheckBox is ticked. Otherwise it
            // ticks the box and returns without touching any panel, so the panels are laid out by
            // whatever runs when Checked changes.
            if (!primaryCheckBox.Checked)
            {
                primaryCheckBox.Checked = Module1.qd<int>(2181075320u) != 0;
                return;
            }

            // The first group shows the six section panels and hides ribbonPanel. dockPanel is the
            // anchor that sets the host size below.
            LayoutManager.pe(sidebarPanel);
            LayoutManager.pe(accordionPanel);
            LayoutManager.pe(toolbarPanel);
            LayoutManager.pe(menuPanel);
            LayoutManager.pe(statusPanel);
            LayoutManager.pe(dockPanel);
            LayoutManager.PEb(ribbonPanel);
            control = dockPanel;
        }
        else if (kind == Module1.qg<int>(919645957u))
        {
            // This is the same rule for the second kind, using altCheckBox. When the box is not
            // ticked, the call ends after ticking it and no panel is changed.
            if (!altCheckBox.Checked)
            {
                altCheckBox.Checked = Module1.ql<int>(2968224020u) != 0;
                return;
            }

            // This mirrors the first group: the six section panels are hidden and only ribbonPanel
            // is shown, so ribbonPanel sets the host size.
            LayoutManager.PEb(sidebarPanel);
            LayoutManager.PEb(accordionPanel);
            LayoutManager.PEb(toolbarPanel);
            LayoutManager.PEb(menuPanel);
            LayoutManager.PEb(statusPanel);
            LayoutManager.PEb(dockPanel);
            LayoutManager.pe(ribbonPanel);
            control = ribbonPanel;
        }
        else
        {
            // Any other kind returns here, which leaves panel visibility and the host size exactly
            // as they were.
            return;
        }

        // The host grows to the right and bottom edges of the anchor panel plus a fixed margin.
        // For example, Left 10 and Width 200 give 210 plus the margin. Both sizes come from the
        // same anchor, so both follow the group just shown.
        hostPanel.Width = control.Left + control.Width + Module1.qa<int>(1322607395u);
        hostPanel.Height = control.Top + control.Height + Module1.qg<int>(579599924u);
    }

    private void OnSidebarHelpClick(object sender, System.EventArgs e)
    {
        // Each help button passes its own side value and the location of its section, so every
        // popup opens beside the section it explains.
        ShowHelpPopup((PopupSide)Module1.qg<int>(1157280711u), sidebarPanel.Location);
    }

    private void OnAccordionHelpClick(object sender, System.EventArgs e)
    {
        ShowHelpPopup((PopupSide)Module1.qb<int>(1471632742u), accordionPanel.Location);
    }

    private void OnToolbarHelpClick(object sender, System.EventArgs e)
    {
        ShowHelpPopup((PopupSide)Module1.qg<int>(936619868u), toolbarPanel.Location);
    }

    private void OnMenuHelpClick(object sender, System.EventArgs e)
    {
        ShowHelpPopup((PopupSide)Module1.qd<int>(3228208516u), menuPanel.Location);
    }

    private void OnStatusHelpClick(object sender, System.EventArgs e)
    {
        ShowHelpPopup((PopupSide)Module1.qa<int>(4051524273u), statusPanel.Location);
    }

    private void OnDockHelpClick(object sender, System.EventArgs e)
    {
        ShowHelpPopup((PopupSide)Module1.qa<int>(3671683022u), dockPanel.Location);
    }

    private void OnRibbonHelpClick(object sender, System.EventArgs e)
    {
        ShowHelpPopup((PopupSide)Module1.qa<int>(4284951343u), ribbonPanel.Location);
    }

    private void ShowHelpPopup(PopupSide side, Point location)
    {
        // The panel location is turned into screen coordinates through hostPanel. The popup
        // therefore lands beside the section only while that panel sits directly in hostPanel.
        HelpPopupData data = new HelpPopupData
        {
            vd = hostPanel.PointToScreen(location),
            xE = side
        };
        // A new popup is made and shown modeless on every click. Earlier popups stay open and the
        // form is not blocked.
        HelpPopup popup = new HelpPopup(data);
        popup.Show();
    }

    /// <summary>
    /// This puts the three page buttons into one shared state and hides all six page panels.
    /// Callers change one button and show one panel afterwards, so the reset must come first or it
    /// would undo their changes.
    /// </summary>
    private void ResetPanelState()
    {
        refreshButton.hbA = (ButtonControl.ButtonState)Module1.qb<int>(732877272u);
        nextButton.hbA = (ButtonControl.ButtonState)Module1.qa<int>(2865315106u);
        startButton.hbA = (ButtonControl.ButtonState)Module1.qb<int>(732877272u);
        LayoutManager.PEb(cardsPanel);
        LayoutManager.PEb(mainPanel);
        LayoutManager.PEb(sidePanel);
        LayoutManager.PEb(detailPanel);
        LayoutManager.PEb(footerPanel2);
        LayoutManager.PEb(headerPanel);
        // isLoaded is set here together with the reset. Any caller that needs a page shown must
        // set isLoaded again afterwards.
        isLoaded = Module1.qg<int>(1157280711u) != 0;
    }

    private void OnReloadClick(object sender, System.EventArgs e)
    {
        // The reset runs first, then refreshButton gets its own state. isLoaded is set after the
        // reset because ShowPageForIndex does nothing unless isLoaded is true.
        ResetPanelState();
        refreshButton.hbA = (ButtonControl.ButtonState)Module1.qb<int>(1471632742u);
        isLoaded = Module1.qg<int>(919645957u) != 0;
        ShowPageForIndex();
    }

    private void OnNextClick(object sender, System.EventArgs e)
    {
        // The reset hides footerPanel2 along with the others, so it must run before footerPanel2
        // is shown again here.
        ResetPanelState();
        nextButton.hbA = (ButtonControl.ButtonState)Module1.qd<int>(2181075320u);
        LayoutManager.pe(footerPanel2);
    }

    private void OnUndockClick(object sender, System.EventArgs e)
    {
        // The same reset-then-show order applies here for headerPanel and startButton.
        ResetPanelState();
        startButton.hbA = (ButtonControl.ButtonState)Module1.qd<int>(2181075320u);
        LayoutManager.pe(headerPanel);
    }

    /// <summary>
    /// This restores every control on the page to its starting state. It hides four page panels but
    /// leaves footerPanel2 and headerPanel as they are.
    /// </summary>
    private void ApplyControlStates()
    {
        LayoutManager.PEb(cardsPanel);
        LayoutManager.PEb(sidePanel);
        LayoutManager.PEb(mainPanel);
        LayoutManager.PEb(detailPanel);
        // The prefixed text boxes under rightPanel are reset before the single assignments below.
        // If one of those assignments names the same box, the later assignment is the one that
        // stays.
        ResetPrefixedControls(rightPanel);
        phoneTextBox.Enabled = Module1.qd<int>(2391075690u) != 0;
        passwordTextBox.Enabled = Module1.qb<int>(732877272u) != 0;
        emailTextBox.Enabled = Module1.qa<int>(2865315106u) != 0;
        nameTextBox.Enabled = Module1.qd<int>(2391075690u) != 0;
        filterTextBox.Enabled = Module1.ql<int>(908323846u) != 0;
        searchTextBox.Enabled = Module1.ql<int>(908323846u) != 0;
        noteTextBox.Enabled = Module1.ql<int>(908323846u) != 0;
        titleTextBox.Enabled = Module1.qa<int>(2865315106u) != 0;
        countryTextBox.Enabled = Module1.qb<int>(732877272u) != 0;
        zipTextBox.Enabled = Module1.ql<int>(908323846u) != 0;
        cityTextBox.Enabled = Module1.ql<int>(908323846u) != 0;
        addressTextBox.Enabled = Module1.qb<int>(732877272u) != 0;
        // autoRefresh and the four margins are plain fields reset along with the controls. They
        // are not taken from any control.
        autoRefresh = Module1.qa<int>(2865315106u) != 0;
        marginLeft = Module1.qa<double>(2865315106u);
        marginTop = Module1.qb<double>(732877272u);
        marginRight = Module1.qa<double>(2865315106u);
        marginBottom = Module1.qb<double>(732877272u);
        valueTextBox.Enabled = Module1.qa<int>(2865315106u) != 0;
        gridControl.Enabled = Module1.ql<int>(908323846u) != 0;
        lockButton.Enabled = Module1.qb<int>(732877272u) != 0;
        codeTextBox.Enabled = Module1.qg<int>(1157280711u) != 0;
        fontCombo.Enabled = Module1.qd<int>(2391075690u) != 0;
        // For each list, the Enabled flag and LdB are set one after the other. LdB is given the
        // raw value without a cast.
        fontCombo.LdB = Module1.ql<int>(908323846u);
        cancelButton.Enabled = Module1.qg<int>(1157280711u) != 0;
        applyButton.Enabled = Module1.qa<int>(2865315106u) != 0;
        closeButton.Enabled = Module1.ql<int>(908323846u) != 0;
        openButton.Enabled = Module1.qd<int>(2391075690u) != 0;
        linkButton.Enabled = Module1.ql<int>(908323846u) != 0;
        exitButton.Enabled = Module1.qa<int>(2865315106u) != 0;
        // Buttons that carry a state get both Enabled and hbA reset, so neither one keeps its
        // value from before.
        exitButton.hbA = (ButtonControl.ButtonState)Module1.qb<int>(732877272u);
        keyTextBox.Enabled = Module1.qd<int>(2391075690u) != 0;
        colorCombo.Enabled = Module1.qg<int>(1157280711u) != 0;
        colorCombo.LdB = Module1.qb<int>(732877272u);
        gridCheckBox.Enabled = Module1.qg<int>(1157280711u) != 0;
        cutButton.Enabled = Module1.qb<int>(732877272u) != 0;
        redoButton.Enabled = Module1.qb<int>(732877272u) != 0;
        undoButton.Enabled = Module1.qg<int>(1157280711u) != 0;
        zoomOutButton.Enabled = Module1.ql<int>(908323846u) != 0;
        unpinButton.Enabled = Module1.qa<int>(2865315106u) != 0;
        unpinButton.hbA = (ButtonControl.ButtonState)Module1.qd<int>(2391075690u);
        urlTextBox.Enabled = Module1.qa<int>(2865315106u) != 0;
        sizeCombo.Enabled = Module1.qg<int>(1157280711u) != 0;
        sizeCombo.LdB = Module1.ql<int>(908323846u);
        zoomInButton.Enabled = Module1.qd<int>(2391075690u) != 0;
        searchButton.Enabled = Module1.qd<int>(2391075690u) != 0;
        filterButton.Enabled = Module1.qb<int>(732877272u) != 0;
        sortButton.Enabled = Module1.qg<int>(1157280711u) != 0;
        moveDownButton.Enabled = Module1.qb<int>(732877272u) != 0;
        pinButton.Enabled = Module1.ql<int>(908323846u) != 0;
        pinButton.hbA = (ButtonControl.ButtonState)Module1.qa<int>(2865315106u);
        pathTextBox.Enabled = Module1.qd<int>(2391075690u) != 0;
        styleCombo.Enabled = Module1.qb<int>(732877272u) != 0;
        styleCombo.LdB = Module1.qg<int>(1157280711u);
        moveUpButton.Enabled = Module1.qb<int>(732877272u) != 0;
        renameButton.Enabled = Module1.ql<int>(908323846u) != 0;
        deleteButton.Enabled = Module1.qb<int>(732877272u) != 0;
        pasteButton.Enabled = Module1.ql<int>(908323846u) != 0;
        copyButton.Enabled = Module1.qd<int>(2391075690u) != 0;
        showButton.Enabled = Module1.qb<int>(732877272u) != 0;
        showButton.hbA = (ButtonControl.ButtonState)Module1.ql<int>(908323846u);
        commentTextBox.Enabled = Module1.qg<int>(1157280711u) != 0;
        sortCombo.Enabled = Module1.qg<int>(1157280711u) != 0;
        sortCombo.LdB = Module1.ql<int>(908323846u);
        helpButton.Enabled = Module1.qa<int>(2865315106u) != 0;
        toolbarButton.Enabled = Module1.qg<int>(1157280711u) != 0;
        printButton.Enabled = Module1.qg<int>(1157280711u) != 0;
        importButton.Enabled = Module1.ql<int>(908323846u) != 0;
        exportButton.Enabled = Module1.qb<int>(732877272u) != 0;
        hideButton.Enabled = Module1.qg<int>(1157280711u) != 0;
        hideButton.hbA = (ButtonControl.ButtonState)Module1.qa<int>(2865315106u);
        hostTextBox.Enabled = Module1.qd<int>(2391075690u) != 0;
        thirdTextBox.Enabled = Module1.qg<int>(1157280711u) != 0;
        warnButton.Enabled = Module1.qd<int>(2391075690u) != 0;
        labelTextBox.Enabled = Module1.qg<int>(1157280711u) != 0;
        alignCombo.Enabled = Module1.qa<int>(2865315106u) != 0;
        alignCombo.LdB = Module1.qg<int>(1157280711u);
        infoButton.Enabled = Module1.qb<int>(732877272u) != 0;
        settingsButton.Enabled = Module1.ql<int>(908323846u) != 0;
        aboutButton.Enabled = Module1.qb<int>(732877272u) != 0;
        helpLinkButton.Enabled = Module1.qb<int>(732877272u) != 0;
        okButton.Enabled = Module1.qa<int>(2865315106u) != 0;
        databaseTextBox.Enabled = Module1.qa<int>(2865315106u) != 0;
        modeCombo.Enabled = Module1.ql<int>(908323846u) != 0;
        modeCombo.LdB = Module1.qg<int>(1157280711u);
        playButton.Enabled = Module1.ql<int>(908323846u) != 0;
        endButton.Enabled = Module1.ql<int>(908323846u) != 0;
        notifyButton.Enabled = Module1.qg<int>(1157280711u) != 0;
        chatButton.Enabled = Module1.qa<int>(2865315106u) != 0;
        mailButton.Enabled = Module1.ql<int>(908323846u) != 0;
        serverTextBox.Enabled = Module1.qd<int>(2391075690u) != 0;
        regionCombo.Enabled = Module1.qb<int>(732877272u) != 0;
        regionCombo.LdB = Module1.qa<int>(2865315106u);
        profileButton.Enabled = Module1.qg<int>(1157280711u) != 0;
        registerButton.Enabled = Module1.qa<int>(2865315106u) != 0;
        logoutButton.Enabled = Module1.qa<int>(2865315106u) != 0;
        loginButton.Enabled = Module1.ql<int>(908323846u) != 0;
        disconnectButton.Enabled = Module1.qg<int>(1157280711u) != 0;
        userTextBox.Enabled = Module1.qa<int>(2865315106u) != 0;
        themeCombo.Enabled = Module1.qb<int>(732877272u) != 0;
        themeCombo.LdB = Module1.qa<int>(2865315106u);
        connectButton.Enabled = Module1.qg<int>(1157280711u) != 0;
        syncButton.Enabled = Module1.ql<int>(908323846u) != 0;
        downloadButton.Enabled = Module1.qa<int>(2865315106u) != 0;
        uploadButton.Enabled = Module1.qg<int>(1157280711u) != 0;
        browseButton.Enabled = Module1.qg<int>(1157280711u) != 0;
        portTextBox.Enabled = Module1.qb<int>(732877272u) != 0;
        languageCombo.Enabled = Module1.qg<int>(1157280711u) != 0;
        languageCombo.LdB = Module1.ql<int>(908323846u);
        printPreviewButton.Enabled = Module1.ql<int>(908323846u) != 0;
        emailButton.Enabled = Module1.ql<int>(908323846u) != 0;
        progressButton.Enabled = Module1.qg<int>(1157280711u) != 0;
        statusButton.Enabled = Module1.qb<int>(732877272u) != 0;
        errorButton.Enabled = Module1.qg<int>(1157280711u) != 0;
        sizeTextBox.Enabled = Module1.qa<int>(2865315106u) != 0;
        fourthTextBox.Enabled = Module1.qg<int>(1157280711u) != 0;
        volumeButton.Enabled = Module1.qg<int>(1157280711u) != 0;
        formatCombo.Enabled = Module1.ql<int>(908323846u) != 0;
        formatCombo.LdB = Module1.qa<int>(2865315106u);
        forwardButton.Enabled = Module1.qg<int>(1157280711u) != 0;
        rewindButton.Enabled = Module1.qd<int>(2391075690u) != 0;
        recordButton.Enabled = Module1.qa<int>(2865315106u) != 0;
        stopButton.Enabled = Module1.qb<int>(732877272u) != 0;
        pauseButton.Enabled = Module1.qb<int>(732877272u) != 0;
        layoutCombo.Enabled = Module1.qg<int>(1157280711u) != 0;
        layoutCombo.LdB = Module1.ql<int>(908323846u);
        cancelPopupButton.Enabled = Module1.ql<int>(908323846u) != 0;
        confirmButton.Enabled = Module1.ql<int>(908323846u) != 0;
        dismissButton.Enabled = Module1.qb<int>(732877272u) != 0;
        receiveButton.Enabled = Module1.ql<int>(908323846u) != 0;
        sendButton.Enabled = Module1.qg<int>(1157280711u) != 0;
        scaleCombo.Enabled = Module1.qa<int>(2865315106u) != 0;
        scaleCombo.LdB = Module1.qg<int>(1157280711u);
        commentButton.Enabled = Module1.qa<int>(2865315106u) != 0;
        shareButton.Enabled = Module1.ql<int>(908323846u) != 0;
        likeButton.Enabled = Module1.ql<int>(908323846u) != 0;
        starButton.Enabled = Module1.qb<int>(732877272u) != 0;
        tagButton.Enabled = Module1.qb<int>(732877272u) != 0;
        unitCombo.Enabled = Module1.qd<int>(2391075690u) != 0;
        unitCombo.LdB = Module1.qb<int>(732877272u);
        tabButton.Enabled = Module1.qd<int>(2391075690u) != 0;
        pinTabButton.Enabled = Module1.qb<int>(732877272u) != 0;
        undockButton.Enabled = Module1.qa<int>(2865315106u) != 0;
        dockButton.Enabled = Module1.qb<int>(732877272u) != 0;
        restoreButton.Enabled = Module1.qd<int>(2391075690u) != 0;
        encodingCombo.Enabled = Module1.qb<int>(732877272u) != 0;
        encodingCombo.LdB = Module1.qd<int>(2391075690u);
        maximizeButton.Enabled = Module1.ql<int>(908323846u) != 0;
        minimizeButton.Enabled = Module1.qa<int>(2865315106u) != 0;
        fullscreenButton.Enabled = Module1.qa<int>(2865315106u) != 0;
        cameraButton.Enabled = Module1.qa<int>(2865315106u) != 0;
        micButton.Enabled = Module1.qd<int>(2391075690u) != 0;
        flagButton.Enabled = Module1.qd<int>(2391075690u) != 0;
        flagButton.hbA = (ButtonControl.ButtonState)Module1.ql<int>(908323846u);
        unmarkButton.Enabled = Module1.qg<int>(1157280711u) != 0;
        unmarkButton.hbA = (ButtonControl.ButtonState)Module1.qg<int>(1157280711u);
        markButton.Enabled = Module1.qb<int>(732877272u) != 0;
        markButton.hbA = (ButtonControl.ButtonState)Module1.ql<int>(908323846u);
        deselectButton.Enabled = Module1.qa<int>(2865315106u) != 0;
        deselectButton.hbA = (ButtonControl.ButtonState)Module1.qd<int>(2391075690u);
        selectButton.Enabled = Module1.ql<int>(908323846u) != 0;
        selectButton.hbA = (ButtonControl.ButtonState)Module1.qa<int>(2865315106u);
        dropButton.Enabled = Module1.ql<int>(908323846u) != 0;
        dropButton.hbA = (ButtonControl.ButtonState)Module1.qb<int>(732877272u);
        dragButton.Enabled = Module1.ql<int>(908323846u) != 0;
        dragButton.hbA = (ButtonControl.ButtonState)Module1.ql<int>(908323846u);
        scrollButton.Enabled = Module1.qa<int>(2865315106u) != 0;
        scrollButton.hbA = (ButtonControl.ButtonState)Module1.qg<int>(1157280711u);
        expandButton.Enabled = Module1.qb<int>(732877272u) != 0;
        expandButton.hbA = (ButtonControl.ButtonState)Module1.ql<int>(908323846u);
        lastPageButton.Enabled = Module1.qg<int>(1157280711u) != 0;
        lastPageButton.hbA = (ButtonControl.ButtonState)Module1.qg<int>(1157280711u);
        firstPageButton.Enabled = Module1.qa<int>(2865315106u) != 0;
        firstPageButton.hbA = (ButtonControl.ButtonState)Module1.qa<int>(2865315106u);
        prevPageButton.Enabled = Module1.ql<int>(908323846u) != 0;
        prevPageButton.hbA = (ButtonControl.ButtonState)Module1.qd<int>(2391075690u);
        tipButton.Enabled = Module1.qb<int>(732877272u) != 0;
        tipButton.hbA = (ButtonControl.ButtonState)Module1.qb<int>(732877272u);
        notesButton.Enabled = Module1.ql<int>(908323846u) != 0;
        notesButton.hbA = (ButtonControl.ButtonState)Module1.qg<int>(1157280711u);
        hintButton.Enabled = Module1.qb<int>(732877272u) != 0;
        hintButton.hbA = (ButtonControl.ButtonState)Module1.qd<int>(2391075690u);
        tooltipButton.Enabled = Module1.ql<int>(908323846u) != 0;
        tooltipButton.hbA = (ButtonControl.ButtonState)Module1.qa<int>(2865315106u);
        resetButton.Enabled = Module1.ql<int>(908323846u) != 0;
        resetButton.hbA = (ButtonControl.ButtonState)Module1.qa<int>(2865315106u);
        nextPageButton.Enabled = Module1.ql<int>(908323846u) != 0;
        nextPageButton.hbA = (ButtonControl.ButtonState)Module1.qd<int>(2391075690u);
        skipButton.Enabled = Module1.qd<int>(2391075690u) != 0;
        skipButton.hbA = (ButtonControl.ButtonState)Module1.ql<int>(908323846u);
        stepButton.Enabled = Module1.qa<int>(2865315106u) != 0;
        stepButton.hbA = (ButtonControl.ButtonState)Module1.qg<int>(1157280711u);
        saveButton.Enabled = Module1.qa<int>(2865315106u) != 0;
        saveButton.hbA = (ButtonControl.ButtonState)Module1.qg<int>(1157280711u);
        clearButton.Enabled = Module1.ql<int>(908323846u) != 0;
        clearButton.hbA = (ButtonControl.ButtonState)Module1.qg<int>(1157280711u);
        // The three panels at the end are set through Visible directly rather than through
        // LayoutManager, unlike the page panels above.
        previewPanel.Visible = Module1.qd<int>(2391075690u) != 0;
        detailsPanel.Visible = Module1.qb<int>(732877272u) != 0;
        footerInfoPanel.Visible = Module1.qa<int>(2865315106u) != 0;
    }

    /// <summary>
    /// This walks the tree depth first, going into every PanelControl, however deeply nested. Only
    /// TextBoxControl children whose Name starts with the given prefix are changed; all other
    /// controls are left alone.
    /// </summary>
    private void ResetPrefixedControls(Control parent)
    {
        foreach (object child in parent.Controls)
        {
            PanelControl panel = child as PanelControl;
            if (panel != null)
            {
                ResetPrefixedControls(panel);
            }

            TextBoxControl textBox = child as TextBoxControl;
            if (textBox != null && textBox.Name.StartsWith(Module1.qb<string>(793637513u)))
            {
                // Each matching text box gets the same enabled flag, alignment and text, so all
                // prefixed boxes end up the same.
                textBox.Enabled = Module1.qg<int>(1157280711u) != 0;
                textBox.hbA = (TextBoxControl.TextAlignment)Module1.qa<int>(2865315106u);
                textBox.Text = Module1.qg<string>(3863199983u);
            }
        }
    }

    /// <summary>
    /// With isLoaded false nothing is shown, and the panels stay as the reset left them.
    /// </summary>
    private void ShowPageForIndex()
    {
        if (!isLoaded)
        {
            return;
        }

        // pageIndex picks one panel. Any value other than the three checked ones, negatives
        // included, falls through to cardsPanel, so exactly one page panel is shown whenever
        // isLoaded is true.
        int index = pageIndex;
        if (index == 0)
        {
            LayoutManager.pe(mainPanel);
            return;
        }
        else if (index == Module1.qd<int>(2181075320u))
        {
            LayoutManager.pe(sidePanel);
            return;
        }
        else if (index == Module1.qb<int>(2954802332u))
        {
            LayoutManager.pe(detailPanel);
            return;
        }
        else
        {
            LayoutManager.pe(cardsPanel);
            return;
        }
    }
}
