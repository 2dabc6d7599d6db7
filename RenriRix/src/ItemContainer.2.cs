/*
 * Repositions the aircraft and manages the favorites grid behind a panel with four mode buttons,
 * where each mode shows one input box. The align, center, mirror, capture and value buttons turn
 * entries of document.Values or ChartGeometry readings into a position, altitude and heading for
 * MoveTo, mostly through ApplyShapeChange. Two drill-down lists work the same way: the first
 * selection fills a label, which switches the list to its second level, and a second selection
 * fills a text box, which switches to a single-action view. Favorites are kept in
 * document.Favorites and paged by pageOffset in steps of BaseCode. Edits reach them only through
 * dialog and menu callbacks, each of which ends by rebuilding the grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

internal partial class ItemContainer2 : FormBase {
    /// <summary>
    /// Resets all four mode buttons and hides all five mode panels, so a mode handler can then
    /// select exactly one button and show exactly one panel.
    /// </summary>
    private void ClearModeButtons() {
        angleModeButton.State = ActionButton.ButtonState.Normal;
        menuButton.State = ActionButton.ButtonState.Normal;
        lineModeButton.State = ActionButton.ButtonState.Normal;
        areaModeButton.State = ActionButton.ButtonState.Normal;
        Bindings.Hide(headerPanel);
        Bindings.Hide(pagePanel);
        Bindings.Hide(actionBox);
        Bindings.Hide(lineBox);
        Bindings.Hide(areaBox);
    }

    private void OnPanelLoad(object sender, EventArgs e) {
        RefreshSearchState();
    }

    /// <summary>
    /// Always opens in the angle mode. It shows headerPanel when the aircraft has a position and
    /// pagePanel when it does not.
    /// </summary>
    private void RefreshSearchState() {
        ClearModeButtons();
        angleModeButton.State = ActionButton.ButtonState.Selected;
        if (AppContext.Session.Aircraft.Position != null) {
            Bindings.Show(headerPanel);
            headerPanel.Focus();
        } else {
            Bindings.Show(pagePanel);
            pagePanel.Focus();
        }
    }

    private void RenderPreviewImage() {
        // Without a position there is nothing to draw, and closeButton keeps whatever image it
        // already had.
        if (AppContext.Session.Aircraft.Position == null) {
            return;
        }
        // Image height is the button height less 76 less twice the font size, capped at 350. For
        // example, height 500 and font size 12 give 500 - 76 - 24 = 400, which the cap cuts to
        // 350. A negative result skips drawing.
        int num = closeButton.Height - 76 - (int)closeButton.Font.Size * 2;
        if (num >= 0) {
            num = Math.Min(num, 350);
            Bitmap bitmap = ImageProcessor.Resize(AppResources.PreviewImage, 800, num);
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.SmoothingMode = SmoothingMode.HighQuality;
            graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
            string title = ChartGeometry.SourceName();
            StringFormat format = new StringFormat {
                Alignment = StringAlignment.Center
            };
            Font font = FontFactory.Create(closeButton.Font.Size + 6.75f, FontStyle.Bold);
            // Scales the title's fixed offset of 430 by the resize ratio. For example, num 350 and
            // a preview 700 high give 430 * 0.5 = 215 as the top of the text rectangle.
            int num2 = (int)(430.0 * ((double)num / (double)AppResources.PreviewImage.Height));
            RectangleF rect = new Rectangle(0, num2, bitmap.Width, bitmap.Height - num2);
            graphics.DrawString(title, font, Brushes.Black, rect, format);
            Bitmap image = ImageRenderer.Render(ImageRenderer.ImageKind.Default, cachedSystemName, cachedBodyCount, cachedStationCount, cachedFactionName);
            image = ImageProcessor.Resize(image, (int)((double)bitmap.Width * 0.95), 150);
            // num3 is the horizontal margin that centers the rendered image, and it is reused as
            // the bottom margin. For example, an 800-wide bitmap and a 760-wide image give 20 on
            // each side and 20 below.
            int num3 = (bitmap.Width - image.Width) / 2;
            graphics.DrawImage(image, num3, bitmap.Height - image.Height - num3);
            graphics.Flush();
            // The finished bitmap replaces the button image. Earlier images and the Graphics
            // object are not disposed here.
            closeButton.Image = bitmap;
        }
    }

    /// <summary>
    /// Each align or center handler first releases its button's pressed look. It then calls
    /// ApplyShapeChange in positional order: heading change, forward, sideways, keepPosition,
    /// altitude, altitude change. Distances taken from document.Values are multiplied by
    /// Formatter.UnitScale.
    /// </summary>
    private void OnAlignLeftClick(object sender, EventArgs e) {
        viewHelper.SetPressed(alignLeftButton, false);
        ApplyShapeChange(0.0, document.Values["lon"] * Formatter.UnitScale, document.Values["alt"], false, 0.0, document.Values["vs"]);
    }

    private void OnAlignRightClick(object sender, EventArgs e) {
        viewHelper.SetPressed(alignRightButton, false);
        ApplyShapeChange(0.0, document.Values["mach"] * Formatter.UnitScale, document.Values["hhdst"], false, 0.0, document.Values["vs"]);
    }

    private void OnAlignTopClick(object sender, EventArgs e) {
        viewHelper.SetPressed(alignTopButton, false);
        // Turns the heading by -1 and moves forward and sideways. Passing no altitude means
        // ApplyShapeChange derives the altitude from OffsetAlongAngle.
        ApplyShapeChange(-1.0, document.Values["mach"] * Formatter.UnitScale, document.Values["vso"] * Formatter.UnitScale, false, 0.0, 0.0);
    }

    private void OnAlignBottomClick(object sender, EventArgs e) {
        viewHelper.SetPressed(alignBottomButton, false);
        // Same as the top alignment, but the sideways distance is negated, so the offset goes to
        // the opposite side.
        ApplyShapeChange(-1.0, document.Values["mach"] * Formatter.UnitScale, -document.Values["vs"] * Formatter.UnitScale, false, 0.0, 0.0);
    }

    private void OnCenterHorizontalClick(object sender, EventArgs e) {
        viewHelper.SetPressed(centerHorizontalButton, false);
        ApplyShapeChange(document.Values["asi"], document.Values["mach"] * Formatter.UnitScale, document.Values["vsi"] * Formatter.UnitScale, false, 0.0, 0.0);
    }

    private void OnCenterVerticalClick(object sender, EventArgs e) {
        viewHelper.SetPressed(centerVerticalButton, false);
        // Negates both the heading change and the sideways offset, mirroring the horizontal
        // centering.
        ApplyShapeChange(0.0 - document.Values["asd"], document.Values["asdf"] * Formatter.UnitScale, 0.0 - document.Values["vsd"] * Formatter.UnitScale, false, 0.0, 0.0);
    }

    private void OnMirrorHorizontalClick(object sender, EventArgs e) {
        viewHelper.SetPressed(demandButton, false);
        // keepPosition is true, so ApplyShapeChange starts from SourcePoint instead of the offset
        // or boundary point. The "lat" value is passed as altitude, which is then added on top of
        // SourceMeasure.
        ApplyShapeChange(-2000.0, -document.Values["asi"] * Formatter.UnitScale, document.Values["vpi"] * Formatter.UnitScale, true, document.Values["lat"], 0.0);
    }

    private void OnMirrorVerticalClick(object sender, EventArgs e) {
        viewHelper.SetPressed(mirrorVerticalButton, false);
        // The vertical mirror keeps the source position like the horizontal one, but with a
        // heading change of +1500 and both offsets negated.
        ApplyShapeChange(1500.0, -document.Values["vpi"] * Formatter.UnitScale, -document.Values["vpd"] * Formatter.UnitScale, true, document.Values["lat"], 0.0);
    }

    private void OnCaptureClick(object sender, EventArgs e) {
        viewHelper.SetPressed(closeButton, false);
        // Moves to ChartGeometry.OffsetPoint at SourceMeasure altitude and the source heading. The
        // call passes true in the same slot where ApplyShapeChange passes onGround.
        GeoPoint point = ChartGeometry.OffsetPoint();
        double heading = ChartGeometry.SourceCoordinate();
        MoveTo(point.Y, point.X, ChartGeometry.SourceMeasure() * Formatter.AltitudeScale, heading, true, 0.0, 0.0, 0);
    }

    /// <summary>
    /// Switches to the menu mode, which shows actionBox.
    /// </summary>
    private void OnPointModeClick(object sender, EventArgs e) {
        ClearModeButtons();
        menuButton.State = ActionButton.ButtonState.Selected;
        Bindings.Show(actionBox);
        actionBox.Focus();
    }

    private void OnClearClick(object sender, EventArgs e) {
        ResetInputs();
    }

    /// <summary>
    /// Clearing both text fields sends UpdateResultsView back to its top-level category listing, or
    /// to one of its message states.
    /// </summary>
    private void ResetInputs() {
        Bindings.Show(mapPanel);
        Bindings.Hide(mapLabel);
        Bindings.Hide(mapInfoLabel);
        categoryBox.Text = string.Empty;
        fuelLabel.Text = string.Empty;
        UpdateResultsView();
    }

    /// <summary>
    /// The list has two levels. When fuelLabel is empty the selection is a CategoryItem, which is
    /// stored in detailsState. When fuelLabel has text the selection is a DetailItem, whose text
    /// goes into categoryBox. Any exception, including a failed cast, is only logged.
    /// </summary>
    private void OnCategorySelected(object sender, EventArgs e) {
        if (categoryList.SelectedItem == null) {
            return;
        }
        try {
            if (!string.IsNullOrEmpty(fuelLabel.Text)) {
                DetailItem item = (DetailItem)categoryList.SelectedItem;
                categoryBox.Text = item.ToString();
            } else {
                detailsState = (CategoryItem)categoryList.SelectedItem;
                fuelLabel.Text = detailsState.ToString();
            }
            UpdateResultsView();
        } catch (Exception ex) {
            Logger2.Error(ex, "Category selection failed");
        }
    }

    /// <summary>
    /// Clearing both fields goes back to the category level. OnClearCategoryClick below clears only
    /// the detail and stays on the detail list.
    /// </summary>
    private void OnClearSearchClick(object sender, EventArgs e) {
        fuelLabel.Text = string.Empty;
        categoryBox.Text = string.Empty;
        UpdateResultsView();
    }

    private void OnClearCategoryClick(object sender, EventArgs e) {
        categoryBox.Text = string.Empty;
        UpdateResultsView();
    }

    /// <summary>
    /// Branches in priority order: a chosen detail, then a chosen category, then the three
    /// missing-prerequisite messages, then the category list. Each branch sizes mapPanel to the
    /// bottom of its last visible control, and then sizes actionBox to mapPanel's bottom + 1.
    /// </summary>
    private void UpdateResultsView() {
        try {
            if (!string.IsNullOrEmpty(categoryBox.Text)) {
                Bindings.Hide(categoryList);
                Bindings.Show(filterLabel);
                Bindings.Show(categoryBox);
                Bindings.Show(detailsLabel);
                // With the label at top 120, mapPanel's height becomes 120 + label height + 40.
                detailsLabel.Top = 120;
                mapPanel.Height = detailsLabel.Top + detailsLabel.Height + 40;
                actionBox.Height = mapPanel.Top + mapPanel.Height + 1;
            } else if (!string.IsNullOrEmpty(fuelLabel.Text)) {
                // matchingItems is kept in a field because OnDetailsClick later passes it to
                // GetHeading.
                matchingItems = CategoryQuery.GetDetails(detailsState, AppContext.Session.Scenery, AppContext.Session.Aircraft);
                List<Landmark> list = new List<Landmark>();
                categoryList.Items.Clear();
                foreach (DetailItem item in matchingItems) {
                    // Only the first DetailItem for each Location is listed, using the
                    // List.Contains equality of Landmark. Later duplicates remain in matchingItems
                    // but not in the list.
                    if (!list.Contains(item.Location)) {
                        _ = categoryList.Items.Add(item);
                        list.Add(item.Location);
                    }
                }
                Bindings.Show(filterLabel);
                Bindings.Show(categoryBox);
                Bindings.Show(categoryList);
                categoryList.Top = 120;
                categoryList.Height = 125;
                // With the fixed top 120 and height 125, mapPanel's height is 120 + 125 + 20 =
                // 265.
                mapPanel.Height = categoryList.Top + categoryList.Height + 20;
                actionBox.Height = mapPanel.Top + mapPanel.Height + 1;
                Bindings.Hide(detailsLabel);
            } else if (string.IsNullOrEmpty(AppContext.Settings.DataFolder)) {
                mapLabel.Text = "No data folder is set.";
                Bindings.Show(mapLabel);
                Bindings.Hide(mapPanel);
                actionBox.Height = mapLabel.Top + mapLabel.Height + 5;
            } else if (AppContext.Session.Aircraft.Position == null) {
                mapLabel.Text = "No position is available.";
                Bindings.Show(mapLabel);
                Bindings.Hide(mapPanel);
                actionBox.Height = mapLabel.Top + mapLabel.Height + 5;
            } else if (AppContext.Session.Scenery.ActiveArea == null) {
                mapLabel.Text = "No area is loaded.";
                Bindings.Show(mapLabel);
                Bindings.Hide(mapPanel);
                actionBox.Height = mapLabel.Top + mapLabel.Height + 20;
            } else {
                categoryList.Items.Clear();
                // The checked option picks the mode: linear gives Land, maxValue gives TakeOff,
                // grid gives Alternate, and none of them gives Cruise.
                CategoryItem.LayoutMode mode = (linearLayoutOption.Checked ? CategoryItem.LayoutMode.Land : (maxValue.Checked ? CategoryItem.LayoutMode.TakeOff : (gridLayoutOption.Checked ? CategoryItem.LayoutMode.Alternate : CategoryItem.LayoutMode.Cruise)));
                Bindings.Hide(detailsLabel);
                Bindings.Hide(mapLabel);
                List<CategoryItem> list = CategoryQuery.GetCategories(mode, AppContext.Session.Scenery, AppContext.Session.Aircraft);
                if (list.Count > 0) {
                    // Sorting uses CategoryItem's own comparison, so its order sets the list
                    // order.
                    list.Sort();
                    foreach (CategoryItem item in list) {
                        _ = categoryList.Items.Add(item);
                    }
                    Bindings.Show(hintLabel);
                    Bindings.Show(fuelLabel);
                    Bindings.Hide(filterLabel);
                    Bindings.Hide(categoryBox);
                    Bindings.Show(categoryList);
                    categoryList.Top = 115;
                    categoryList.Height = 125;
                    Bindings.Hide(mapInfoLabel);
                    mapPanel.Height = categoryList.Top + categoryList.Height + 25;
                    actionBox.Height = mapPanel.Top + mapPanel.Height + 1;
                } else {
                    Bindings.Hide(categoryList);
                    Bindings.Hide(hintLabel);
                    Bindings.Hide(fuelLabel);
                    Bindings.Hide(filterLabel);
                    Bindings.Hide(categoryBox);
                    // With no categories, the list and its labels are hidden and mapInfoLabel
                    // names the mode instead.
                    mapInfoLabel.Text = string.Format("No entries found for {0}.", IdFormatter.Describe(mode));
                    Bindings.Show(mapInfoLabel);
                    mapPanel.Height = mapInfoLabel.Top + mapInfoLabel.Height + 20;
                    actionBox.Height = mapPanel.Top + mapPanel.Height + 1;
                }
            }
        } catch (Exception ex) {
            Logger2.Error(ex, "Result view update failed");
        }
    }

    /// <summary>
    /// Uses the detail selected in categoryList. Only two modes are possible here:
    /// linearLayoutOption gives Land and anything else gives TakeOff.
    /// </summary>
    private void OnDetailsClick(object sender, EventArgs e) {
        DetailItem item = (DetailItem)categoryList.SelectedItem;
        CategoryItem.LayoutMode mode = (linearLayoutOption.Checked ? CategoryItem.LayoutMode.Land : CategoryItem.LayoutMode.TakeOff);
        double altitude;
        double heading = CategoryQuery.GetHeading(mode, matchingItems, item, AppContext.Session.Aircraft.Position, out altitude);
        // An altitude of 0 from GetHeading is treated as no altitude. The fallback is the scaled
        // SourceMeasure plus 50.
        if (altitude == 0.0) {
            altitude = ChartGeometry.SourceMeasure() * Formatter.AltitudeScale + 50.0;
        }
        viewHelper.SetPressed(detailsLabel, false);
        MoveTo(item.Location.Y, item.Location.X, altitude, heading, false, -1.0, 0.0, -1);
    }

    /// <summary>
    /// Switches to the line mode, which shows lineBox.
    /// </summary>
    private void OnLineModeClick(object sender, EventArgs e) {
        ClearModeButtons();
        lineModeButton.State = ActionButton.ButtonState.Selected;
        Bindings.Show(lineBox);
        lineBox.Focus();
    }

    private void OnValueButtonClick(object sender, EventArgs e) {
        ActionButton button = (ActionButton)sender;
        viewHelper.SetPressed(button, false);
        // The document.Values key is the button's name with its first letter upper-cased. For
        // example, "alt1" becomes "Alt1".
        string key = char.ToUpper(button.Name[0]) + button.Name.Substring(1);
        // Adds the stored value times 60 to the scaled SourceMeasure. For example, a value of 2
        // raises the altitude by 120.
        double altitude = ChartGeometry.SourceMeasure() * Formatter.AltitudeScale + document.Values[key] * 60.0;
        double heading = ChartGeometry.SourceCoordinate();
        GeoPoint point = ChartGeometry.SourcePoint();
        MoveTo(point.Y, point.X, altitude, heading, false, -1.0, 0.0, -1);
    }

    /// <summary>
    /// Switches to the area mode, which shows areaBox.
    /// </summary>
    private void OnAreaModeClick(object sender, EventArgs e) {
        ClearModeButtons();
        areaModeButton.State = ActionButton.ButtonState.Selected;
        Bindings.Show(areaBox);
        areaBox.Focus();
    }

    /// <summary>
    /// The checkbox picks which input set is active: rectWidthBox when it is checked, footerPanel
    /// when it is not. OnCalculateClick reads the matching fields.
    /// </summary>
    private void OnPolarToggled(object sender, EventArgs e) {
        if (buyPriceValue.Checked) {
            rectWidthBox.Enabled = true;
            footerPanel.Enabled = false;
        } else {
            rectWidthBox.Enabled = false;
            footerPanel.Enabled = true;
        }
    }

    private void OnCalculateClick(object sender, EventArgs e) {
        // Altitude and heading come from the same two boxes in both branches. Only the way the
        // position is built differs.
        double altitude = Formatter.ParseAltitude(distanceBox.Text);
        double heading = Formatter.ParseNumber(angleBox.Text);
        if (buyPriceValue.Checked) {
            // Reverses the entered bearing by adding 180 through AddAngle. For example, 30 becomes
            // 210. The result is then added to the current heading to give the course that is
            // projected from ShiftedPoint.
            double bearing = Geometry.AddAngle(Formatter.ParseNumber(economyField.Text), 180.0);
            double distance = Formatter.ParseDistance(spacingBox.Text) * Formatter.DistanceScale;
            double currentHeading = ChartGeometry.SourceCoordinate();
            double course = Geometry.AddAngle(currentHeading, bearing);
            GeoPoint point = ChartGeometry.ShiftedPoint();
            point = ChartGeometry.MakeDirectPoint(point.Y, point.X, distance, course);
            MoveTo(point.Y, point.X, altitude, heading, false, -1.0, 0.0, -1);
            return;
        }
        // Each coordinate is built by Geometry.ToDegrees from two integer-parsed fields, a
        // selected string and a number field. The casts to int drop any fractional part.
        double latitude = Geometry.ToDegrees((int)Formatter.ParseNumber(countBoxA.Text), (string)firstShapeChoice.SelectedItem, (int)Formatter.ParseNumber(countBoxB.Text), Formatter.ParseNumber(lengthBoxA.Text));
        double longitude = Geometry.ToDegrees((int)Formatter.ParseNumber(originPriceField.Text), (string)secondShapeChoice.SelectedItem, (int)Formatter.ParseNumber(sizeBoxB.Text), Formatter.ParseNumber(lengthBoxB.Text));
        MoveTo(latitude, longitude, altitude, heading, false, -1.0, 0.0, -1);
    }

    /// <summary>
    /// Works the same way as OnCategorySelected. An empty commentsLabel means the selection is a
    /// LayerItem stored in selectedGroup. Otherwise it is a GroupItem whose text fills
    /// groupNameBox.
    /// </summary>
    private void OnGroupSelected(object sender, EventArgs e) {
        if (groupList.SelectedItem == null) {
            return;
        }
        try {
            if (!string.IsNullOrEmpty(commentsLabel.Text)) {
                GroupItem item = (GroupItem)groupList.SelectedItem;
                groupNameBox.Text = item.ToString();
            } else {
                selectedGroup = (LayerItem)groupList.SelectedItem;
                commentsLabel.Text = selectedGroup.ToString();
            }
            UpdateGroupView();
        } catch (Exception ex) {
            Logger2.Error(ex, "Group selection failed");
        }
    }

    private void OnClearGroupClick(object sender, EventArgs e) {
        commentsLabel.Text = string.Empty;
        groupNameBox.Text = string.Empty;
        UpdateGroupView();
    }

    private void OnClearGroupTextClick(object sender, EventArgs e) {
        groupNameBox.Text = string.Empty;
        UpdateGroupView();
    }

    /// <summary>
    /// Mirrors UpdateResultsView with three levels: a chosen group item, the items of a chosen
    /// group, and the list of distinct groups.
    /// </summary>
    private void UpdateGroupView() {
        try {
            if (!string.IsNullOrEmpty(groupNameBox.Text)) {
                Bindings.Show(commentLabel);
                Bindings.Show(groupNameBox);
                Bindings.Hide(groupList);
                Bindings.Show(backButton);
                backButton.Top = 120;
                groupContainer.Height = backButton.Top + backButton.Height + 40;
            } else if (!string.IsNullOrEmpty(commentsLabel.Text)) {
                // Without scenery this branch returns early and leaves the list and its layout
                // unchanged.
                if (AppContext.Session.Scenery == null) {
                    return;
                }
                List<GroupItem> list = new List<GroupItem>();
                foreach (GroupItem item in AppContext.Session.Scenery.Groups) {
                    // Keeps only the items whose GroupId equals the value of the selected layer.
                    if (item.GroupId == selectedGroup.Value) {
                        list.Add(item);
                    }
                }
                list.Sort();
                groupList.Items.Clear();
                foreach (GroupItem item in list) {
                    _ = groupList.Items.Add(item);
                }
                Bindings.Show(commentLabel);
                Bindings.Show(groupNameBox);
                Bindings.Show(groupList);
                Bindings.Hide(backButton);
                groupList.Top = 120;
                groupList.Height = 125;
                groupContainer.Height = groupList.Top + groupList.Height + 15;
            } else {
                groupList.Items.Clear();
                if (AppContext.Session.Scenery != null && AppContext.Session.Scenery.Groups != null) {
                    List<LayerItem> list2 = new List<LayerItem>();
                    foreach (GroupItem item in AppContext.Session.Scenery.Groups) {
                        bool flag = false;
                        // Deduplicates group ids with a linear scan, so each id produces exactly
                        // one LayerItem, named by IdFormatter.GroupName.
                        foreach (LayerItem layer in list2) {
                            if (layer.Value == item.GroupId) {
                                flag = true;
                                break;
                            }
                        }
                        if (!flag) {
                            list2.Add(new LayerItem(item.GroupId, IdFormatter.GroupName(item.GroupId)));
                        }
                    }
                    list2.Sort();
                    foreach (LayerItem item2 in list2) {
                        _ = groupList.Items.Add(item2);
                    }
                    // groupContainer is shown only when scenery with groups exists. The list
                    // controls below are still laid out in either case.
                    Bindings.Show(groupContainer);
                } else {
                    Bindings.Hide(groupContainer);
                }
                Bindings.Hide(commentLabel);
                Bindings.Hide(groupNameBox);
                Bindings.Show(groupList);
                Bindings.Hide(backButton);
                groupList.Top = 120;
                groupList.Height = 125;
                groupContainer.Height = groupList.Top + groupList.Height + 40;
            }
        } catch (Exception ex) {
            Logger2.Error(ex, "Group view update failed");
        }
    }

    /// <summary>
    /// Moves to the selected group item's coordinates and heading, at the scaled FirstValue
    /// altitude.
    /// </summary>
    private void OnGroupItemClick(object sender, EventArgs e) {
        GroupItem item = (GroupItem)groupList.SelectedItem;
        viewHelper.SetPressed(backButton, false);
        float value = ChartGeometry.FirstValue();
        MoveTo(item.Y, item.X, value * Formatter.AltitudeScale, item.Heading, true, 0.0, 0.0, 0);
    }

    private void RebuildLayoutGrid() {
        // Removes whatever sits in columns 0–9 of rows 0–2 before the current page is laid out
        // again. GetControlFromPosition takes the column first.
        for (int i = 0; i < 10; i++) {
            for (int j = 0; j < 3; j++) {
                Control controlFromPosition = layoutTable.GetControlFromPosition(i, j);
                if (controlFromPosition != null) {
                    layoutTable.Controls.Remove(controlFromPosition);
                }
            }
        }
        document.Favorites.Sort();
        // num is the count of favorites from pageOffset onward. The previous button is enabled
        // only past the first page, and the next button only when more than BaseCode favorites
        // remain.
        int num = document.Favorites.Count - pageOffset;
        historyButton.Enabled = pageOffset > 0;
        nextPageButton.Enabled = num > BaseCode;
        // With no favorites, one disabled placeholder fills cell (1,1) and no buttons are built.
        if (document.Favorites.Count == 0) {
            ActionButton emptyButton = new ActionButton {
                Text = "No favorites",
                Dock = DockStyle.Fill,
                Margin = new Padding(5),
                Enabled = false
            };
            layoutTable.Controls.Add(emptyButton, 1, 1);
            return;
        }
        int num2 = 3;
        // Rows are the remaining count, capped at BaseCode, divided by 3 columns and rounded up.
        // For example, 10 favorites at offset 0 with BaseCode 6 give 2 rows of 3.
        int num3 = (int)Math.Ceiling((double)Math.Min(num, BaseCode) / (double)num2);
        int num4 = pageOffset;
        for (int k = 0; k < num3; k++) {
            for (int l = 0; l < num2; l++) {
                // Stops at the end of the list. This break leaves only the column loop, but every
                // later row breaks at once as well.
                if (num4 == document.Favorites.Count) {
                    break;
                }
                FavoriteItem favorite = document.Favorites[num4];
                // The button's Tag carries the favorite, which the click, menu and dialog handlers
                // read back.
                ActionButton button = new ActionButton {
                    Name = favorite.Name,
                    Text = favorite.Name,
                    Tag = favorite,
                    Dock = DockStyle.Fill,
                    Margin = new Padding(2)
                };
                button.Click += OnFavoriteClick;
                button.MouseDown += OnFavoriteMouseDown;
                layoutTable.Controls.Add(button, l, k);
                num4++;
                contextMenu.SetToolTip(button, favorite.Name);
            }
        }
    }

    private void OnFavoriteClick(object sender, EventArgs e) {
        ActionButton button = (ActionButton)sender;
        FavoriteItem favorite = (FavoriteItem)button.Tag;
        Logger2.Debug("start route {0} {1}", favorite.Name, favorite.FileName);
        fileService.Load(favorite.FileName);
        // After the file is loaded, it is also sent, but only with a project connection, outside
        // offline mode, and with an export folder set. The send uses the file name without its
        // extension.
        if (AppContext.Session.Connection is ProjectState && !AppContext.Config.Options.Offline) {
            ProjectState project = (ProjectState)AppContext.Session.Connection;
            if (!string.IsNullOrEmpty(project.ExportFolder)) {
                fileService.Send(Path.GetFileNameWithoutExtension(favorite.FileName));
            }
        }
        viewHelper.SetPressed(button, false);
    }

    /// <summary>
    /// Only a right click opens the menu. Both entries carry the favorite as Data, and their Text
    /// values are resource keys.
    /// </summary>
    private void OnFavoriteMouseDown(object sender, MouseEventArgs e) {
        if (e.Button != MouseButtons.Right) {
            return;
        }
        ActionButton button = (ActionButton)sender;
        List<MenuModel.MenuEntry> list = new List<MenuModel.MenuEntry>();
        MenuModel.MenuEntry entry = new MenuModel.MenuEntry {
            Action = MenuModel.MenuAction.Edit,
            Text = "COM_STANDARD_EDIT",
            Data = button.Tag
        };
        list.Add(entry);
        entry = new MenuModel.MenuEntry {
            Action = MenuModel.MenuAction.Delete,
            Text = "COM_STANDARD_DELETE",
            Data = button.Tag
        };
        list.Add(entry);
        appState.ShowMenu(this, button.PointToScreen(e.Location), list, new BaseForm.NavigationCallback(HandleFavoriteMenu));
    }

    /// <summary>
    /// A null SelectedEntry means the menu closed without a choice, and nothing happens.
    /// </summary>
    private void HandleFavoriteMenu(BaseForm form) {
        MenuModel menu = (MenuModel)form;
        if (menu.SelectedEntry == null) {
            return;
        }
        switch (menu.SelectedEntry.Action) {
            case MenuModel.MenuAction.Edit:
                ShowEditFavoriteDialog((FavoriteItem)menu.SelectedEntry.Data);
                break;
            case MenuModel.MenuAction.Delete:
                ConfirmRemoveFavorite((FavoriteItem)menu.SelectedEntry.Data);
                break;
        }
    }

    private void ShowEditFavoriteDialog(FavoriteItem favorite) {
        DialogForm dialog = new DialogForm();
        dialog.Text = "Edit favorite";
        dialog.Title = "Favorite name";
        dialog.DefaultText = favorite.Name;
        dialog.Hint = "Enter a new name for the favorite.";
        dialog.InputKind = TextBoxControl.EntryAlignment.Normal;
        dialog.Phase = DialogForm.DialogState.Edit;
        // The favorite travels to OnFavoriteRenamed in the dialog's Tag.
        dialog.Tag = favorite;
        appState.ShowDialog(this, dialog, new BaseForm.NavigationCallback(OnFavoriteRenamed));
    }

    private void OnFavoriteRenamed(BaseForm form) {
        DialogForm dialog = (DialogForm)form;
        if (dialog.Result == DialogResult.Cancel) {
            return;
        }
        FavoriteItem favorite = (FavoriteItem)dialog.Tag;
        // Only Name changes, and FileName keeps its old value. The grid is rebuilt so the button
        // text updates.
        favorite.Name = dialog.InputText;
        RebuildLayoutGrid();
    }

    private void ConfirmRemoveFavorite(FavoriteItem favorite) {
        appState.ShowMessage(this, "Delete this favorite?", "Delete favorite", DialogIcon.Question, DialogButtons.YesNo, favorite, new AppState.DialogCallback(OnRemoveConfirmed));
    }

    /// <summary>
    /// Only an explicit No cancels, so any other result deletes. The file is deleted before the
    /// entry is removed from document.Favorites.
    /// </summary>
    private void OnRemoveConfirmed(DialogResult2 result) {
        if (result.Result == DialogResult.No) {
            return;
        }
        FavoriteItem favorite = (FavoriteItem)result.Tag;
        fileService.Delete(favorite.FileName);
        document.Favorites.Remove(favorite);
        RebuildLayoutGrid();
    }

    private void OnPageUp(object sender, EventArgs e) {
        // Steps back one page and clamps at 0. For example, offset 3 with BaseCode 6 becomes 0.
        pageOffset = Math.Max(pageOffset - BaseCode, 0);
        RebuildLayoutGrid();
        viewHelper.SetPressed((ActionButton)sender, false);
    }

    private void OnAddFavoriteClick(object sender, EventArgs e) {
        ShowAddFavoriteDialog(null);
    }

    private void ShowAddFavoriteDialog(string name = null) {
        DialogForm dialog = new DialogForm();
        dialog.Text = "Add favorite";
        dialog.Title = "Favorite name";
        dialog.DefaultText = name;
        dialog.Hint = "Enter a name for the new favorite.";
        dialog.InputKind = TextBoxControl.EntryAlignment.Normal;
        dialog.Phase = DialogForm.DialogState.Edit;
        appState.ShowDialog(this, dialog, new BaseForm.NavigationCallback(OnAddFavoriteResult));
    }

    private void OnAddFavoriteResult(BaseForm form) {
        DialogForm dialog = (DialogForm)form;
        if (dialog.Result == DialogResult.Cancel) {
            return;
        }
        // The name is trimmed before use, and the file name is derived from the trimmed name.
        FavoriteItem favorite = new FavoriteItem {
            Name = dialog.InputText.Trim()
        };
        favorite.FileName = NameSanitizer.ToFileName(favorite.Name);
        FavoriteItem existing = null;
        foreach (FavoriteItem item in document.Favorites) {
            // A favorite counts as a duplicate when either its name or its derived file name
            // matches. The first match wins.
            if (item.Name == favorite.Name || item.FileName == favorite.FileName) {
                existing = item;
                break;
            }
        }
        if (existing != null) {
            // The existing favorite goes as the tag and the new one as the data, and
            // OnDuplicateResolved reads them back.
            appState.ShowMessage(this, "A favorite with this name already exists." + Environment.NewLine + Environment.NewLine + "Overwrite it?", "Add favorite", DialogIcon.Question, DialogButtons.YesNo, existing, favorite, new AppState.DialogCallback(OnDuplicateResolved));
        } else {
            SaveFavorite(true, favorite);
        }
    }

    /// <summary>
    /// No reopens the add dialog prefilled with the rejected name. Yes overwrites the existing
    /// entry's fields in place and saves it with isNew false, so it is not added twice.
    /// </summary>
    private void OnDuplicateResolved(DialogResult2 result) {
        FavoriteItem favorite = (FavoriteItem)result.Data;
        if (result.Result == DialogResult.No) {
            ShowAddFavoriteDialog(favorite.Name);
            return;
        }
        FavoriteItem existing = (FavoriteItem)result.Tag;
        existing.Name = favorite.Name;
        existing.FileName = favorite.FileName;
        SaveFavorite(false, existing);
    }

    private void SaveFavorite(bool isNew, FavoriteItem favorite) {
        try {
            Logger2.Debug("add route {0} {1}", favorite.Name, favorite.FileName);
            // The file is written before the list changes. A thrown exception therefore skips Add
            // and the rebuild, and shows an error message instead.
            fileService.Save(favorite.FileName, favorite.Name);
            // Opens the exported .pln file only when there is a project connection, the app is
            // online and connected, and the current plan has waypoints.
            if (AppContext.Session.Connection is ProjectState && !AppContext.Config.Options.Offline && AppContext.Config.Link.Status == ConnectionStatus.Connected && SessionContext.Current.Plan.Waypoints != null && SessionContext.Current.Plan.Waypoints.Count > 0) {
                ProjectState project = (ProjectState)AppContext.Session.Connection;
                if (!string.IsNullOrEmpty(project.ExportFolder)) {
                    HistoryService.Open(project.ExportFolder + favorite.FileName + ".pln");
                }
            }
            if (isNew) {
                document.Favorites.Add(favorite);
            }
            RebuildLayoutGrid();
        } catch (Exception ex) {
            Logger2.Error(ex, "Saving the favorite failed");
            appState.ShowMessage(this, "The favorite could not be saved." + Environment.NewLine + Environment.NewLine + "Please try again.", "Add favorite", DialogIcon.Error, DialogButtons.Ok, (AppState.DialogCallback)null);
        }
    }

    private void OnPageDown(object sender, EventArgs e) {
        // No upper bound is applied here. RebuildLayoutGrid's next-button rule is what limits
        // paging forward.
        pageOffset += BaseCode;
        RebuildLayoutGrid();
        viewHelper.SetPressed((ActionButton)sender, false);
    }

    private void OnHelpClick(object sender, EventArgs e) {
        fileService.ShowHelp(string.Empty, null);
    }

    /// <summary>
    /// Starts from the source heading and point. Unless keepPosition is set, a call with no offsets
    /// uses OffsetPoint. Otherwise the boundary point is used when it exists: there the heading
    /// switches to SourceSpan and the point is projected by the shifted-to-boundary distance. When
    /// it does not exist, ShiftedPoint is used.
    /// </summary>
    private void ApplyShapeChange(double headingChange = 0.0, double forward = 0.0, double sideways = 0.0, bool keepPosition = false, double altitude = 0.0, double altitudeChange = 0.0) {
        double heading = ChartGeometry.SourceCoordinate();
        GeoPoint point = ChartGeometry.SourcePoint();
        if (!keepPosition) {
            if (forward == 0.0 && sideways == 0.0) {
                point = ChartGeometry.OffsetPoint();
            } else {
                GeoPoint shifted = ChartGeometry.ShiftedPoint();
                point = ChartGeometry.BoundaryPoint();
                if (point != null) {
                    heading = ChartGeometry.SourceSpan();
                    double distance = Geometry.Distance(shifted, point, Geometry.DistanceMode.Horizontal);
                    point = ChartGeometry.MakeGeoPoint(point.Y, point.X, distance, heading, true);
                } else {
                    point = shifted;
                }
            }
        }
        // Forward moves along the heading, possibly replaced by SourceSpan above. Sideways then
        // goes through MakeConvertedPoint from the already moved point.
        if (forward != 0.0) {
            point = ChartGeometry.MakeGeoPoint(point.Y, point.X, forward, heading, true);
        }
        if (sideways != 0.0) {
            point = ChartGeometry.MakeConvertedPoint(point.Y, point.X, sideways, heading);
        }
        bool onGround = false;
        double newAltitude;
        // An altitude of 0 means none was given. With no offsets the aircraft is placed at
        // SourceMeasure and marked on the ground. With offsets the altitude comes from
        // OffsetAlongAngle(forward). A given altitude is added to SourceMeasure.
        if (altitude == 0.0) {
            if (forward == 0.0 && sideways == 0.0) {
                newAltitude = ChartGeometry.SourceMeasure() * Formatter.AltitudeScale;
                onGround = true;
            } else {
                newAltitude = ChartGeometry.OffsetAlongAngle(forward) * Formatter.AltitudeScale;
            }
        } else {
            newAltitude = altitude + ChartGeometry.SourceMeasure() * Formatter.AltitudeScale;
        }
        newAltitude += altitudeChange;
        double newHeading = heading + headingChange;
        MoveTo(point.Y, point.X, newAltitude, newHeading, onGround, -1.0, 0.0, -1);
        // After the move the session applies the aircraft. Then, depending on the options, the map
        // is shown and refreshed, or the overview is shown.
        AppContext.Session.Apply(AppContext.Session.Aircraft);
        if (AppContext.Config.Options.ShowMapAfterMove) {
            AppContext.Session.ShowPage(ReportPage.Map);
            AppContext.Session.RefreshView();
        } else if (AppContext.Config.Options.ShowOverviewAfterMove) {
            AppContext.Session.ShowPage(ReportPage.Overview);
        }
        // Both the new and the starting heading have the variation at the new point subtracted
        // before they go to UpdateOffsets. For example, headings 89 and 90 with a variation of 5
        // become 84 and 85.
        double variation = DistanceCalculator.MagneticVariation(point.Y, point.X);
        newHeading -= variation;
        heading -= variation;
        double offset = ChartGeometry.SourceOffset();
        UpdateOffsets(newHeading, heading, offset);
    }
}
