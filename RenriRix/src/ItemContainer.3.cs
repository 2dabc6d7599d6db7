/*
 * Moves settings between the form's controls, a shared document object and fileService. Most event
 * handlers copy an edited control value into a document field and then call AppContext.Iyb.xUb().
 * The pinned and distance handlers only store the value, and so does the size handler when the
 * selection is cleared. ApplySpeedMarks and ApplyRanges later read those fields to decide what
 * goes to fileService. UpdateSpeedControls mirrors document.Btc and the fileService type back onto
 * the controls, and the remaining methods size and render the button preview images.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


internal partial class ItemContainer2 : FormBase
{

    void ApplySpeedMarks(double start, double end, double distance, double height, bool isInitial, double unitPrice = -1, double offset = 0, int price = -1)
    {
        // sourceName and sourceValue come from rdA.NHA when it is set, else from d9A; if both are
        // null they stay empty and zero and are still passed on.
        double sourceValue = 0;
        string sourceName = "";
        if (AppContext.Iyb.rdA.NHA != null)
        {
            sourceName = ChartGeometry.SourceName();
            sourceValue = AppContext.Iyb.rdA.NHA.wd;
        }
        else if (AppContext.Iyb.d9A != null)
        {
            sourceName = AppContext.Iyb.d9A.fbb.ToString();
            sourceValue = AppContext.Iyb.d9A.wd;
        }
        // -1 means "not given", so a caller cannot pass -1 as a real value; unitPrice then becomes
        // the negated document.AKd, e.g. AKd 2.5 gives -2.5.
        if (unitPrice == -1) unitPrice = -document.AKd;
        if (price == -1) price = document.ezn;
        // When document.dFc is on, every non-initial call replaces the caller's distance with
        // document.cRA; the debug line logs the swap before it happens.
        if (document.dFc && !isInitial)
        {
            Logger2.Debug("{0} <= limit {1} (first pt)", document.cRA, distance);
            distance = document.cRA;
        }
        Logger2.Debug( "[{0}] {1}@{2}; {3} {4:000} {5:000000.0} {6:000000.0} {7:000000.0} {8:000.0}",
                AppContext.Iyb.KtB, sourceName, start, end, distance, height, isInitial, unitPrice, price );

        // Initial calls force majorMark to true; otherwise document.Utb chooses between
        // document.vLb and the stored "pre.major.mark" setting.
        bool majorMark = false;
        if (isInitial) majorMark = true;
        else if (document.Utb) majorMark = document.vLb;
        else majorMark = fileService.HgA("pre.major.mark");

        // Btc selects the document's own aEC; otherwise the stored VFYE_SPEED_MIN value is used.
        int minSpeed = 0;
        if (document.Btc)
        {
            minSpeed = document.aEC;
        }
        else
        {
            minSpeed = fileService.bpq("VFYE_SPEED_MIN");
        }

        // distance is rounded to an int with Math.Round, which rounds halves to even, so 2.5
        // becomes 2; an initial call sends 10 in place of unitPrice.
        fileService.hm(
            start, end,
            (int)Math.Round(distance), height,
            isInitial, (isInitial ? 10 : unitPrice), offset, price,
            majorMark,
            minSpeed,
            sourceValue );

        // Each mark default is written only when its "pre." setting is off and the matching
        // AppContext.elq.nJ flag is on.
        if (!fileService.HgA("pre.minor") && AppContext.elq.nJ.VYb)
        {
            fileService.mO("RWB_MINOR_MARK", 20);
        }
        if (!fileService.HgA("pre.decade_divisions") && AppContext.elq.nJ.NcA)
        {
            fileService.mO("DECADE_MARK_DIVISIONS", 10);
        }
        AppContext.Iyb.qSA();
    }

    void ApplyRanges( double range, double bug, double mach)
    {
        // Each value is written only when its document flag is on; range and bug are rounded to
        // whole numbers first, e.g. 12.6 is stored as 13.
        if (document.eed)
        {
            range = (uint)Math.Round(range, 0);
            fileService.yS("V_RANGE", range);
        }

        if(document.lhB)
        {
            bug = (uint)Math.Round(bug, 0);
            // The same rounded bug value goes to V_BUG, V_BUG2, both or neither, depending on vaA
            // and NP.
            if (document.vaA)
            {
                fileService.yS("V_BUG", bug);
            }
            if (document.NP)
            {
                fileService.yS("V_BUG2", bug);
            }
        }

        // mach is skipped when zero or negative and, unlike range and bug, is passed unrounded.
        if (document.OBb && mach > 0)
        {
            if (document.E7b)
            {
                fileService.yS("MACH_RANGE", mach);
            }
            if (document.cYc)
            {
                fileService.yS("MACH_BUG", mach);
            }
        }
    }

    /// <summary>
    /// A LegacyDataSource gets the size combo passed to Bindings.pUB and the gravity pair to
    /// Bindings.Ym, with the pair enabled by Btc; other sources swap those roles and may rebuild
    /// the combo.
    /// </summary>
    void UpdateSpeedControls()
    {
        favoriteCheck.Checked = document.Btc;

        if(fileService is LegacyDataSource)
        {
            Bindings.pUB(sizeCombo);
            Bindings.Ym(gravityField);
            Bindings.Ym(gravityLabel);
            gravityField.Enabled = document.Btc;
            gravityLabel.Enabled = document.Btc;
        }
        else
        {
            int totalSpeed = fileService.bpq("total_mark_speed");
            // The combo is rebuilt only when total_mark_speed differs from the cached startupMode,
            // so repeated calls with the same total keep the current items and selection.
            if (startupMode != totalSpeed)
            {
                int selectedIndex = sizeCombo.SelectedIndex;
                Dictionary<int, float> labels = null;
                // Labels are used only when profileSession.Zy is set and ku has an entry for
                // cachedFactionName; indexes missing from that dictionary show as plain numbers.
                if (profileSession.Zy && AppContext.ysA.ku != null
                    && AppContext.ysA.ku.ContainsKey(cachedFactionName))
                {
                    labels = AppContext.ysA.ku[cachedFactionName].MWB;
                }
                sizeCombo.Items.Clear();
                startupMode = totalSpeed;

                // Entries run from 0 to startupMode inclusive, so a total of 20 gives 21 items.
                for (int k = 0; k <= startupMode; k++)
                {

                    if (labels != null && labels.ContainsKey(k) )
                    {
                        sizeCombo.Items.Add( Formatter.ceo( labels[k], 0, true ) );
                    }
                    else
                    {
                        sizeCombo.Items.Add(k.ToString());
                    }
                }
                // Index 0 is never restored; it falls back to 10, or to the last entry when the
                // list is shorter.
                if( selectedIndex > 0 && selectedIndex <= startupMode )
                {
                    sizeCombo.SelectedIndex = selectedIndex;
                }
                else
                {
                    sizeCombo.SelectedIndex = Math.Min(10, sizeCombo.Items.Count - 1);
                }
            }
            Bindings.Ym(sizeCombo);
            Bindings.pUB(gravityField);
            Bindings.pUB(gravityLabel);

            sizeCombo.Enabled = document.Btc;
        }
    }

    void OnPriceChanged(object sender, EventArgs e)
    {
        document.ezn = (int)Formatter.Ced(priceField.Text);
        AppContext.Iyb.xUb();
    }

    void OnPricePerUnitChanged(object sender, EventArgs e)
    {
        // Empty or non-numeric text, such as a partly typed value, leaves the stored value as it
        // is.
        double parsedValue;
        if (!double.TryParse(pricePerUnitField.Text, out parsedValue)) return;
        document.AKd = parsedValue;
        AppContext.Iyb.xUb();
    }

    void OnValidChanged(object sender, EventArgs e)
    {
        document.Utb = validCheck.Checked;
        AppContext.Iyb.xUb();
    }

    void OnRestrictedChanged(object sender, EventArgs e)
    {
        document.vLb = restrictedCheck.Checked;
        AppContext.Iyb.xUb();
    }


    void OnFavoriteChanged(object sender, EventArgs e)
    {
        document.Btc = favoriteCheck.Checked;
        AppContext.Iyb.xUb();
    }


    void OnSizeChanged(object sender, EventArgs e)
    {

        // A cleared selection stores 0 without calling xUb.
        if( sizeCombo.SelectedIndex == -1)
        {
            document.aEC = 0;
        }
        else
        {
            // The selected index is itself the stored value, matching the 0-based items built in
            // UpdateSpeedControls.
            document.aEC = sizeCombo.SelectedIndex;
            AppContext.Iyb.xUb();
        }
    }



    void OnGravityChanged(object sender, EventArgs e)
    {
        // Gravity and size both write document.aEC, so whichever control the current source
        // enables supplies minSpeed to ApplySpeedMarks.
        document.aEC = (int)Formatter.lfb(gravityField.Text);
        AppContext.Iyb.xUb();
    }

    void OnPinnedChanged(object sender, EventArgs e)
    {
        document.dFc = pinnedCheck.Checked;
        // The distance field and its label are editable only while pinned, since cRA replaces the
        // distance only when dFc is on.
        if (pinnedCheck.Checked )
        {
            distanceField.Enabled = true;
            dateLabel.Enabled = true;
        }
        else
        {
            distanceField.Enabled = false;
            dateLabel.Enabled = false;
        }
    }

    void OnDistanceChanged(object sender, EventArgs e)
    {
        // No xUb call here; the value takes effect at the next ApplySpeedMarks call.
        document.cRA = (int)Formatter.WkB(distanceField.Text);
    }



    void OnOwnedChanged(object sender, EventArgs e)
    {
        document.eed = ownedCheck.Checked;
        AppContext.Iyb.xUb();
    }

    void OnIllegalChanged(object sender, EventArgs e)
    {
        document.lhB = illegalCheck.Checked;
        AppContext.Iyb.xUb();
    }


    void OnBlackMarketChanged(object sender, EventArgs e)
    {
        document.OBb = blackMarketCheck.Checked;
        AppContext.Iyb.xUb();
    }

    void OnDetailsClick(object sender, EventArgs e)
    {
        DetailsEventArgs detailsArgs = new DetailsEventArgs();
        // The details arguments carry AppContext.Iyb.KtB.svA and are handed to appState.OvB with
        // this form as sender.
        detailsArgs.IoB(AppContext.Iyb.KtB.svA);
        appState.OvB(this, detailsArgs, null);
    }

    void OnResetClick(object sender, EventArgs e)
    {
        // brc receives KtB.kA, KtB.fbg and 0, and the view then switches to ReportPage.Summary.
        AppContext.Iyb.brc(AppContext.Iyb.KtB.kA, AppContext.Iyb.KtB.fbg, 0);
        AppContext.Iyb.afn(ReportPage.Summary);
    }

    void OnLayoutResize(object sender, EventArgs e)
    {
        UpdatePreviewImages();
    }

    void UpdatePreviewImages()
    {
        RenderPreviewImage();

        // Margins and text room are subtracted first: a 120x150 button with font size 9 gives 90
        // by 103, and the height is capped at 500.
        int width = alignLeftButton.Width - 30;
        int height = alignLeftButton.Height - 20 - (int)alignLeftButton.Font.Size * 3;

        if (width > 0 && height > 0)
        {
            height = Math.Min(height, 500);
            RenderButtonImage(alignLeftButton, width, height, 10.0f);
            RenderButtonImage(alignRightButton, width, height, 0);
            RenderButtonImage(demandButton, width, height, 30.0f);
            RenderButtonImage(mirrorVerticalButton, width, height, 0);
            RenderButtonImage(centerHorizontalButton, width, height, 0);
            RenderButtonImage(centerVerticalButton, width, height, 9);
            RenderButtonImage(alignTopButton, width, height, 6);
            RenderButtonImage(alignBottomButton, width, height, 13);
        }

        // The search group keeps larger margins and room for seven text lines.
        width = searchButton.Width - 50;
        height = searchButton.Height - 50 - (int)searchButton.Font.Size * 7;

        if (width > 0 && height > 0)
        {
            height = Math.Min(height, 500);
            RenderButtonImage(searchButton, width, height, 0);
            RenderButtonImage(clearButton, width, height, 0);
            RenderButtonImage(refreshButton, width, height, 0);
            RenderButtonImage(exportButton, width, height, 0);
        }

        // The foreach casts every pageTable control to ActionButton, so pageTable must hold only
        // ActionButton controls; each is sized from its own dimensions with room for eleven text
        // lines.
        foreach (ActionButton control in pageTable.Controls)
        {
            width = control.Width - 50;
            height = control.Height - 50 - (int)control.Font.Size * 11;

            if (width > 0 && height > 0)
            {
                RenderButtonImage(control, width, height, 0);
            }
        }
    }

    /// <summary>
    /// Each call renders a fresh bitmap from the cached system name, body count, station count and
    /// faction, then feeds it through DeA, gqB with the tint, cbk with the angle, and GMb with the
    /// size, each step taking the previous result.
    /// </summary>
    void RenderButtonImage(ActionButton button, int width, int height, float angle)
    {
        System.Drawing.Color tint = Bindings.cba( DesignMode, true );
        System.Drawing.Bitmap image = ImageRenderer.bxd(ImageRenderer.ImageKind.Default, cachedSystemName, cachedBodyCount, cachedStationCount, cachedFactionName);
        image = ImageTinter.DeA(image, System.Drawing.Color.Transparent, 0);
        image = ImageProcessor.gqB(image, tint);
        image = ImageProcessor.cbk(image, angle, 10, 0);
        image = ImageProcessor.GMb(image, width, height);
        button.Image = image;
    }

    public override bool zx
    {
        get
        {
            return true;
        }
    }

    public override string Zb
    {
        get
        {
            return "Airspeed";
        }
    }

    /// <summary>
    /// buyPriceValue and sellPriceValue are brought forward here and sent back again in nf.
    /// </summary>
    public override void Md()
    {
        buyPriceValue.BringToFront();
        sellPriceValue.BringToFront();
    }

    public override void nf()
    {
        buyPriceValue.SendToBack();
        sellPriceValue.SendToBack();
    }

    /// <summary>
    /// Key handling stops while appState.arB reports a count above zero; otherwise D1 focuses the
    /// first control in itemsTable, if there is one.
    /// </summary>
    public override void lO(KeyEventArgs b)
    {
        int openCount = appState.arB(this);
        if (openCount > 0) return;
        if (b.KeyCode == Keys.D1 && itemsTable.Controls.Count > 0)
        {
            itemsTable.Controls[0].Focus();
        }
    }

    /// <summary>
    /// The components container is disposed only on explicit disposal, and base.Dispose runs in
    /// both cases.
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
