internal partial class PanelLayoutForm : BaseForm {
    private void RefreshControls(bool b) {
        if (b) {
            ReloadValues();
            ReloadLayout();
        }
    
        if (imageHeight == 0)
        {
            return;
        }
        ApplyLevelState(imageHeight);
        ApplyOptionModes(imageHeight);
        double referenceValue = activeState.GetValue(Module1.LookupValue<string>(401305826u));
        int mode = imageWidth;

        if (mode == 0) {
            ApplySecondaryLevelState(imageHeight);
            applyButton.Enabled = Module1.LookupItem<int>(602038700u) != 0;
            primaryGroup1Label1.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
            primaryGroup1Label2.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
            primaryGroup1Label3.Enabled = Module1.Lookup<int>(3699355088u) != 0;
            primaryGroup1Label4.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
            primaryGroup1Label5.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
            primaryGroup1Label6.Enabled = Module1.LookupItem<int>(602038700u) != 0;
            primaryGroup1Label7.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
            primaryGroup1Label8.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
            primaryGroup1Label9.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
            primaryGroup1Label10.Enabled = Module1.Lookup<int>(3699355088u) != 0;
            primaryGroup1Label11.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
            primaryGroup1Label12.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
            primaryGroup1Label13.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
            primaryGroup1Label14.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
            primaryGroup1Label15.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
            primaryGroup1Label16.Enabled = Module1.LookupItem<int>(602038700u) != 0;
            primaryGroup1Label17.Enabled = Module1.Lookup<int>(3699355088u) != 0;
            primaryGroup1Label18.Enabled = Module1.LookupItem<int>(602038700u) != 0;
            primaryGroup1Label19.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
            primaryGroup1Label20.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
            primaryGroup1Label1.Text = TextFormatter.FormatHeader(activeState.GetValue(Module1.LookupEntry<string>(4205159671u)), Module1.LookupDouble<int>(2581006291u), Module1.Lookup<int>(3699355088u) != 0);
            primaryGroup1Label2.Text = TextFormatter.FormatRate(activeState.GetValue(Module1.LookupItem<string>(341745125u)), Module1.Lookup<int>(867761467u), Module1.Lookup<int>(3699355088u) != 0);
            primaryGroup1Label3.Text = TextFormatter.FormatCompact(activeState.GetValue(Module1.Lookup<string>(4218463038u)), Module1.Lookup<int>(3699355088u), Module1.LookupItem<int>(602038700u) != 0);
            primaryGroup1Label4.Text = activeState.GetValue(Module1.LookupDouble<string>(1341805443u)).ToString(Module1.LookupEntry<string>(3562702300u));
            primaryGroup1Label4.Status = (TextLabel.LabelStatus)(activeState.GetValue(Module1.LookupDouble<string>(3160845177u)) > Module1.LookupEntry<double>(3034665492u) ? Module1.LookupDouble<int>(1026979074u) : Module1.LookupValue<int>(640204197u));
            primaryGroup1Label5.Text = TextFormatter.FormatUnits(activeState.GetValue(Module1.LookupValue<string>(2121778624u)), Module1.LookupEntry<int>(784560061u), Module1.LookupDouble<int>(2581006291u) != 0);
            primaryGroup1Label6.Text = TextFormatter.FormatWide(activeState.GetValue(Module1.LookupItem<string>(2459777425u)), Module1.LookupValue<int>(2588707456u), Module1.Lookup<int>(3699355088u) != 0);
            primaryGroup1Label7.Text = TextFormatter.FormatWide(activeState.GetValue(Module1.LookupDouble<string>(3109284589u)), Module1.LookupEntry<int>(784560061u),
                Module1.LookupEntry<int>(784560061u) != 0);
            primaryGroup1Label8.Text = activeState.GetValue(Module1.Lookup<string>(869118437u)).ToString(Module1.LookupEntry<string>(3398544730u));
            primaryGroup1Label9.Text = TextFormatter.FormatWide(activeState.GetValue(Module1.LookupItem<string>(4204834936u)), Module1.Lookup<int>(3699355088u), Module1.LookupEntry<int>(784560061u) != 0);
            primaryGroup1Label10.Text = TextFormatter.FormatRate(activeState.GetValue(Module1.LookupItem<string>(3518793575u)), Module1.Lookup<int>(867761467u), Module1.LookupDouble<int>(2581006291u) != 0);
            double primaryReading1 = activeState.GetValue(Module1.LookupItem<string>(1239589716u));
            if (primaryReading1 == Module1.LookupDouble<double>(4154623563u))
            {
                primaryGroup1Label11.Enabled = Module1.Lookup<int>(867761467u) != 0;
                primaryGroup1Label12.Enabled = Module1.Lookup<int>(867761467u) != 0;
                primaryGroup1Label11.Text = Module1.LookupDouble<string>(1809853876u);
                primaryGroup1Label12.Text = Module1.LookupEntry<string>(3161748996u);
            }
            else
            {
                primaryGroup1Label11.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                primaryGroup1Label12.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                primaryGroup1Label11.Text = TextFormatter.FormatLeading(primaryReading1, Module1.LookupValue<int>(2588707456u), Module1.LookupDouble<int>(2581006291u) != 0);
                primaryGroup1Label12.Text = TextFormatter.FormatTrailing(activeState.GetValue(Module1.LookupItem<string>(595909001u)), Module1.LookupEntry<int>(2193334644u), Module1.LookupItem<int>(602038700u) != 0);
            }
            primaryGroup1Label13.Text = TextFormatter.FormatShort(activeState.GetValue(Module1.Lookup<string>(573321699u)), Module1.LookupValue<int>(2588707456u), Module1.Lookup<int>(3699355088u) != 0);
            primaryGroup1Label14.Text = TextFormatter.FormatLong(activeState.GetValue(Module1.LookupItem<string>(1070147132u)), Module1.Lookup<int>(3699355088u), Module1.Lookup<int>(3699355088u) != 0);
            primaryGroup1Label15.Text = TextFormatter.FormatUnits(activeState.GetValue(Module1.LookupEntry<string>(948878747u)), Module1.LookupItem<int>(602038700u), Module1.LookupDouble<int>(2581006291u) != 0);
            primaryGroup1Label16.Text = TextFormatter.FormatLeading(activeState.GetValue(Module1.LookupValue<string>(3093250118u)), Module1.LookupValue<int>(2588707456u), Module1.LookupValue<int>(2588707456u) != 0);
            primaryGroup1Label17.Text = TextFormatter.FormatTrailing(activeState.GetValue(Module1.LookupDouble<string>(1303644671u)), Module1.LookupValue<int>(2925505253u), Module1.LookupValue<int>(2588707456u) != 0);
            if (activeState.IsActive(Module1.LookupEntry<string>(2441199472u)))
            {
                primaryGroup1Label18.Text = Module1.LookupDouble<string>(1331834696u);
                primaryGroup1Label18.Status = (TextLabel.LabelStatus)Module1.LookupEntry<int>(1235259700u);
            }
            else
            {
                primaryGroup1Label18.Text = Module1.LookupValue<string>(649020587u);
                primaryGroup1Label18.Status = (TextLabel.LabelStatus)Module1.LookupDouble<int>(1026979074u);
            }
            double primaryLevel1 = activeState.GetValue(Module1.Lookup<string>(2189868207u));
            primaryGroup1Label19.Text = TextFormatter.FormatRelative(primaryLevel1, referenceValue, primaryLevel1 >= Module1.LookupItem<double>(3381072429u) ? Module1.LookupDouble<int>(3722548804u) : Module1.LookupItem<int>(602038700u), Module1.LookupItem<int>(602038700u) != 0);
            primaryGroup1Label20.Text = TextFormatter.FormatTotal(activeState.GetValue(Module1.LookupValue<string>(482271807u)), Module1.LookupItem<int>(602038700u), Module1.LookupItem<int>(602038700u) != 0);
            if (imageHeight >= Module1.LookupItem<int>(2940145255u))
            {
                resetButton.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
                primaryGroup2Label1.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                primaryGroup2Label2.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                primaryGroup2Label3.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                primaryGroup2Label4.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                primaryGroup2Label5.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                primaryGroup2Label6.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                primaryGroup2Label7.Enabled = Module1.Lookup<int>(3699355088u) != 0;
                primaryGroup2Label8.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                primaryGroup2Label9.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
                primaryGroup2Label10.Enabled = Module1.Lookup<int>(3699355088u) != 0;
                primaryGroup2Label11.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
                primaryGroup2Label12.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                primaryGroup2Label13.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                primaryGroup2Label14.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                primaryGroup2Label15.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                primaryGroup2Label16.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                primaryGroup2Label17.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
                primaryGroup2Label18.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
                primaryGroup2Label19.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                primaryGroup2Label20.Enabled = Module1.Lookup<int>(3699355088u) != 0;
                primaryGroup2Label1.Text = TextFormatter.FormatHeader(activeState.GetValue(Module1.Lookup<string>(4293159042u)), Module1.LookupItem<int>(602038700u), Module1.Lookup<int>(3699355088u) != 0);
                primaryGroup2Label2.Text = TextFormatter.FormatRate(activeState.GetValue(Module1.LookupItem<string>(1468940517u)), Module1.LookupEntry<int>(1235259700u), Module1.LookupDouble<int>(2581006291u) != 0);
                primaryGroup2Label3.Text = TextFormatter.FormatCompact(activeState.GetValue(Module1.Lookup<string>(3754310206u)), Module1.Lookup<int>(3699355088u), Module1.LookupEntry<int>(784560061u) != 0);
                primaryGroup2Label4.Text = activeState.GetValue(Module1.LookupDouble<string>(220872323u)).ToString(Module1.Lookup<string>(196974323u));
                primaryGroup2Label4.Status = (TextLabel.LabelStatus)(activeState.GetValue(Module1.LookupValue<string>(3324402766u)) > Module1.Lookup<double>(567117019u) ? Module1.Lookup<int>(3313679085u) : Module1.LookupItem<int>(1584604583u));
                primaryGroup2Label5.Text = TextFormatter.FormatUnits(activeState.GetValue(Module1.LookupItem<string>(2536227692u)), Module1.LookupEntry<int>(784560061u), Module1.LookupValue<int>(2588707456u) != 0);
                primaryGroup2Label6.Text = TextFormatter.FormatWide(activeState.GetValue(Module1.Lookup<string>(1477388813u)), Module1.LookupItem<int>(602038700u), Module1.LookupEntry<int>(784560061u) != 0);
                primaryGroup2Label7.Text = TextFormatter.FormatWide(activeState.GetValue(Module1.LookupItem<string>(3764686426u)), Module1.LookupDouble<int>(2581006291u), Module1.LookupDouble<int>(2581006291u) != 0);
                primaryGroup2Label8.Text = activeState.GetValue(Module1.LookupDouble<string>(4006423978u)).ToString(Module1.LookupDouble<string>(3034353438u));
                primaryGroup2Label9.Text = TextFormatter.FormatWide(activeState.GetValue(Module1.Lookup<string>(267616164u)), Module1.LookupValue<int>(2588707456u), Module1.LookupDouble<int>(2581006291u) != 0);
                primaryGroup2Label10.Text = TextFormatter.FormatRate(activeState.GetValue(Module1.LookupDouble<string>(2510147588u)), Module1.Lookup<int>(867761467u), Module1.Lookup<int>(3699355088u) != 0);
                double primaryReading2 = activeState.GetValue(Module1.Lookup<string>(1286441224u));
                if (primaryReading2 == Module1.LookupEntry<double>(3464822133u))
                {
                    primaryGroup2Label11.Enabled = Module1.LookupValue<int>(640204197u) != 0;
                    primaryGroup2Label12.Enabled = Module1.Lookup<int>(867761467u) != 0;
                    primaryGroup2Label11.Text = Module1.Lookup<string>(232188555u);
                    primaryGroup2Label12.Text = Module1.LookupDouble<string>(1809853876u);
                }
                else
                {
                    primaryGroup2Label11.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                    primaryGroup2Label12.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                    primaryGroup2Label11.Text = TextFormatter.FormatLeading(primaryReading2, Module1.Lookup<int>(3699355088u), Module1.LookupItem<int>(602038700u) != 0);
                    primaryGroup2Label12.Text = TextFormatter.FormatTrailing(activeState.GetValue(Module1.Lookup<string>(3045611637u)), Module1.LookupDouble<int>(1310562308u), Module1.LookupEntry<int>(784560061u) != 0);
                }
                primaryGroup2Label13.Text = TextFormatter.FormatShort(activeState.GetValue(Module1.LookupDouble<string>(1438736380u)), Module1.LookupItem<int>(602038700u), Module1.LookupDouble<int>(2581006291u) != 0);
                primaryGroup2Label14.Text = TextFormatter.FormatLong(activeState.GetValue(Module1.LookupEntry<string>(2674000589u)), Module1.Lookup<int>(3699355088u), Module1.LookupDouble<int>(2581006291u) != 0);
                primaryGroup2Label15.Text = TextFormatter.FormatUnits(activeState.GetValue(Module1.Lookup<string>(2099988942u)), Module1.LookupEntry<int>(784560061u), Module1.LookupEntry<int>(784560061u) != 0);
                primaryGroup2Label16.Text = TextFormatter.FormatLeading(activeState.GetValue(Module1.LookupDouble<string>(3676451057u)), Module1.LookupDouble<int>(2581006291u), Module1.LookupItem<int>(602038700u) != 0);
                primaryGroup2Label17.Text = TextFormatter.FormatTrailing(activeState.GetValue(Module1.LookupItem<string>(189850112u)), Module1.LookupItem<int>(2940145255u), Module1.LookupDouble<int>(2581006291u) != 0);
                if (activeState.IsActive(Module1.LookupItem<string>(649557235u)))
                {
                    primaryGroup2Label18.Text = Module1.LookupDouble<string>(1331834696u);
                    primaryGroup2Label18.Status = (TextLabel.LabelStatus)Module1.LookupEntry<int>(1235259700u);
                }
                else
                {
                    primaryGroup2Label18.Text = Module1.Lookup<string>(466398741u);
                    primaryGroup2Label18.Status = (TextLabel.LabelStatus)Module1.LookupEntry<int>(333860422u);
                }
                double primaryLevel2 = activeState.GetValue(Module1.Lookup<string>(2232063919u));
                primaryGroup2Label19.Text = TextFormatter.FormatRelative(primaryLevel2, referenceValue, primaryLevel2 >= Module1.LookupDouble<double>(3960687478u) ? Module1.LookupDouble<int>(3722548804u) : Module1.Lookup<int>(3699355088u), Module1.LookupValue<int>(2588707456u) != 0);
                primaryGroup2Label20.Text = TextFormatter.FormatTotal(activeState.GetValue(Module1.LookupValue<string>(1033541439u)), Module1.LookupValue<int>(2588707456u), Module1.LookupEntry<int>(784560061u) != 0);
            }
            if (imageHeight >= Module1.LookupValue<int>(1567193523u))
            {
                saveButton.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                primaryGroup3Label1.Enabled = Module1.Lookup<int>(3699355088u) != 0;
                primaryGroup3Label2.Enabled = Module1.Lookup<int>(3699355088u) != 0;
                primaryGroup3Label3.Enabled = Module1.Lookup<int>(3699355088u) != 0;
                primaryGroup3Label4.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                primaryGroup3Label5.Enabled = Module1.Lookup<int>(3699355088u) != 0;
                primaryGroup3Label6.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                primaryGroup3Label7.Enabled = Module1.Lookup<int>(3699355088u) != 0;
                primaryGroup3Label8.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                primaryGroup3Label9.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                primaryGroup3Label10.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                primaryGroup3Label11.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
                primaryGroup3Label12.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                primaryGroup3Label13.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                primaryGroup3Label14.Enabled = Module1.Lookup<int>(3699355088u) != 0;
                primaryGroup3Label15.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                primaryGroup3Label16.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
                primaryGroup3Label17.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                primaryGroup3Label18.Enabled = Module1.Lookup<int>(3699355088u) != 0;
                primaryGroup3Label19.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                primaryGroup3Label20.Enabled = Module1.Lookup<int>(3699355088u) != 0;
                primaryGroup3Label1.Text = TextFormatter.FormatHeader(activeState.GetValue(Module1.LookupDouble<string>(865379673u)), Module1.LookupDouble<int>(2581006291u), Module1.LookupValue<int>(2588707456u) != 0);
                primaryGroup3Label2.Text = TextFormatter.FormatRate(activeState.GetValue(Module1.LookupItem<string>(2809950181u)), Module1.LookupItem<int>(1584604583u), Module1.LookupDouble<int>(2581006291u) != 0);
                primaryGroup3Label3.Text = TextFormatter.FormatCompact(activeState.GetValue(Module1.LookupEntry<string>(261985227u)), Module1.LookupEntry<int>(784560061u), Module1.LookupEntry<int>(784560061u) != 0);
                primaryGroup3Label4.Text = activeState.GetValue(Module1.LookupItem<string>(1954466236u)).ToString(Module1.LookupDouble<string>(3898502956u));
                primaryGroup3Label4.Status = (TextLabel.LabelStatus)(activeState.GetValue(Module1.LookupDouble<string>(981900665u)) > Module1.LookupValue<double>(2311496709u) ? Module1.LookupItem<int>(975013489u) : Module1.LookupItem<int>(1584604583u));
                primaryGroup3Label5.Text = TextFormatter.FormatUnits(activeState.GetValue(Module1.LookupItem<string>(3877237356u)), Module1.LookupDouble<int>(2581006291u), Module1.LookupValue<int>(2588707456u) != 0);
                primaryGroup3Label6.Text = TextFormatter.FormatWide(activeState.GetValue(Module1.LookupItem<string>(633015185u)), Module1.LookupDouble<int>(2581006291u), Module1.LookupEntry<int>(784560061u) != 0);
                primaryGroup3Label7.Text = TextFormatter.FormatWide(activeState.GetValue(Module1.LookupEntry<string>(2942247299u)), Module1.LookupEntry<int>(784560061u), Module1.Lookup<int>(3699355088u) != 0);
                primaryGroup3Label8.Text = activeState.GetValue(Module1.LookupItem<string>(463572601u)).ToString(Module1.LookupDouble<string>(3034353438u));
                primaryGroup3Label9.Text = TextFormatter.FormatWide(activeState.GetValue(Module1.LookupEntry<string>(4037609337u)), Module1.LookupItem<int>(602038700u), Module1.Lookup<int>(3699355088u) != 0);
                primaryGroup3Label10.Text = TextFormatter.FormatRate(activeState.GetValue(Module1.LookupEntry<string>(2437806708u)), Module1.LookupItem<int>(1584604583u), Module1.LookupValue<int>(2588707456u) != 0);
                double primaryReading3 = activeState.GetValue(Module1.LookupEntry<string>(2148329925u));
                if (primaryReading3 == Module1.LookupDouble<double>(4154623563u))
                {
                    primaryGroup3Label11.Enabled = Module1.Lookup<int>(867761467u) != 0;
                    primaryGroup3Label12.Enabled = Module1.LookupValue<int>(640204197u) != 0;
                    primaryGroup3Label11.Text = Module1.LookupItem<string>(2154430071u);
                    primaryGroup3Label12.Text = Module1.LookupValue<string>(3542085813u);
                }
                else
                {
                    primaryGroup3Label11.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                    primaryGroup3Label12.Enabled = Module1.Lookup<int>(3699355088u) != 0;
                    primaryGroup3Label11.Text = TextFormatter.FormatLeading(primaryReading3, Module1.LookupValue<int>(2588707456u), Module1.LookupDouble<int>(2581006291u) != 0);
                    primaryGroup3Label12.Text = TextFormatter.FormatTrailing(activeState.GetValue(Module1.LookupValue<string>(3527754059u)), Module1.LookupItem<int>(2940145255u), Module1.Lookup<int>(3699355088u) != 0);
                }
                primaryGroup3Label13.Text = TextFormatter.FormatShort(activeState.GetValue(Module1.LookupItem<string>(1412048863u)), Module1.LookupEntry<int>(784560061u), Module1.LookupEntry<int>(784560061u) != 0);
                primaryGroup3Label14.Text = TextFormatter.FormatLong(activeState.GetValue(Module1.LookupEntry<string>(2804960205u)), Module1.LookupDouble<int>(2581006291u), Module1.Lookup<int>(3699355088u) != 0);
                primaryGroup3Label15.Text = TextFormatter.FormatUnits(activeState.GetValue(Module1.LookupDouble<string>(91970853u)), Module1.LookupEntry<int>(784560061u), Module1.LookupEntry<int>(784560061u) != 0);
                primaryGroup3Label16.Text = TextFormatter.FormatLeading(activeState.GetValue(Module1.LookupValue<string>(4195789382u)), Module1.LookupValue<int>(2588707456u), Module1.LookupEntry<int>(784560061u) != 0);
                primaryGroup3Label17.Text = TextFormatter.FormatTrailing(activeState.GetValue(Module1.LookupEntry<string>(1109643553u)), Module1.LookupValue<int>(2925505253u), Module1.Lookup<int>(3699355088u) != 0);
                if (activeState.IsActive(Module1.LookupEntry<string>(2109491568u)))
                {
                    primaryGroup3Label18.Text = Module1.LookupDouble<string>(1331834696u);
                    primaryGroup3Label18.Status = (TextLabel.LabelStatus)Module1.LookupItem<int>(1584604583u);
                }
                else
                {
                    primaryGroup3Label18.Text = Module1.Lookup<string>(466398741u);
                    primaryGroup3Label18.Status = (TextLabel.LabelStatus)Module1.Lookup<int>(3313679085u);
                }
                double primaryLevel3 = activeState.GetValue(Module1.LookupValue<string>(4223590737u));
                primaryGroup3Label19.Text = TextFormatter.FormatRelative(primaryLevel3, referenceValue, primaryLevel3 >= Module1.LookupValue<double>(3190792655u) ? Module1.LookupItem<int>(1584604583u) : Module1.LookupValue<int>(2588707456u), Module1.Lookup<int>(3699355088u) != 0);
                primaryGroup3Label20.Text = TextFormatter.FormatTotal(activeState.GetValue(Module1.LookupEntry<string>(2381131042u)), Module1.Lookup<int>(3699355088u), Module1.LookupValue<int>(2588707456u) != 0);
            }
            if (imageHeight >= Module1.LookupEntry<int>(3957294843u))
            {
                cancelButton.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                primaryGroup4Label1.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
                primaryGroup4Label2.Enabled = Module1.Lookup<int>(3699355088u) != 0;
                primaryGroup4Label3.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                primaryGroup4Label4.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                primaryGroup4Label5.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                primaryGroup4Label6.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                primaryGroup4Label7.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                primaryGroup4Label8.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                primaryGroup4Label9.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                primaryGroup4Label10.Enabled = Module1.Lookup<int>(3699355088u) != 0;
                primaryGroup4Label11.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                primaryGroup4Label12.Enabled = Module1.Lookup<int>(3699355088u) != 0;
                primaryGroup4Label13.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                primaryGroup4Label14.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
                primaryGroup4Label15.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                primaryGroup4Label16.Enabled = Module1.Lookup<int>(3699355088u) != 0;
                primaryGroup4Label17.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                primaryGroup4Label18.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
                primaryGroup4Label19.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                primaryGroup4Label20.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                primaryGroup4Label1.Text = TextFormatter.FormatHeader(activeState.GetValue(Module1.LookupItem<string>(3333814462u)), Module1.LookupEntry<int>(784560061u), Module1.LookupItem<int>(602038700u) != 0);
                primaryGroup4Label2.Text = TextFormatter.FormatRate(activeState.GetValue(Module1.LookupEntry<string>(906647626u)), Module1.LookupValue<int>(640204197u), Module1.Lookup<int>(3699355088u) != 0);
                primaryGroup4Label3.Text = TextFormatter.FormatCompact(activeState.GetValue(Module1.LookupValue<string>(109733650u)), Module1.LookupDouble<int>(2581006291u), Module1.LookupDouble<int>(2581006291u) != 0);
                primaryGroup4Label4.Text = activeState.GetValue(Module1.LookupDouble<string>(2336895107u)).ToString(Module1.LookupValue<string>(1642733165u));
                primaryGroup4Label4.Status = (TextLabel.LabelStatus)(activeState.GetValue(Module1.LookupItem<string>(1514317726u)) > Module1.LookupEntry<double>(3034665492u) ? Module1.LookupItem<int>(975013489u) : Module1.LookupDouble<int>(3722548804u));
                primaryGroup4Label5.Text = TextFormatter.FormatUnits(activeState.GetValue(Module1.Lookup<string>(1942181776u)), Module1.LookupEntry<int>(784560061u), Module1.LookupEntry<int>(784560061u) != 0);
                primaryGroup4Label6.Text = TextFormatter.FormatWide(activeState.GetValue(Module1.LookupItem<string>(1546396305u)), Module1.LookupEntry<int>(784560061u), Module1.LookupEntry<int>(784560061u) != 0);
                primaryGroup4Label7.Text = TextFormatter.FormatWide(activeState.GetValue(Module1.LookupItem<string>(1937924186u)), Module1.Lookup<int>(3699355088u), Module1.LookupItem<int>(602038700u) != 0);
                primaryGroup4Label8.Text = activeState.GetValue(Module1.LookupItem<string>(1376953721u)).ToString(Module1.LookupEntry<string>(3398544730u));
                primaryGroup4Label9.Text = TextFormatter.FormatWide(activeState.GetValue(Module1.LookupDouble<string>(2285334519u)), Module1.Lookup<int>(3699355088u), Module1.LookupEntry<int>(784560061u) != 0);
                primaryGroup4Label10.Text = TextFormatter.FormatRate(activeState.GetValue(Module1.LookupDouble<string>(331203076u)), Module1.LookupValue<int>(640204197u), Module1.LookupEntry<int>(784560061u) != 0);
                double primaryReading4 = activeState.GetValue(Module1.LookupDouble<string>(3148464699u));
                if (primaryReading4 == Module1.LookupDouble<double>(4154623563u))
                {
                    primaryGroup4Label11.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
                    primaryGroup4Label12.Enabled = Module1.LookupItem<int>(1584604583u) != 0;
                    primaryGroup4Label11.Text = Module1.LookupEntry<string>(3161748996u);
                    primaryGroup4Label12.Text = Module1.LookupDouble<string>(1809853876u);
                }
                else
                {
                    primaryGroup4Label11.Enabled = Module1.Lookup<int>(3699355088u) != 0;
                    primaryGroup4Label12.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                    primaryGroup4Label11.Text = TextFormatter.FormatLeading(primaryReading4, Module1.Lookup<int>(3699355088u), Module1.Lookup<int>(3699355088u) != 0);
                    primaryGroup4Label12.Text = TextFormatter.FormatTrailing(activeState.GetValue(Module1.LookupDouble<string>(3683660634u)), Module1.LookupValue<int>(2925505253u), Module1.LookupDouble<int>(2581006291u) != 0);
                }
                primaryGroup4Label13.Text = TextFormatter.FormatShort(activeState.GetValue(Module1.LookupDouble<string>(3554759164u)), Module1.LookupValue<int>(2588707456u), Module1.Lookup<int>(3699355088u) != 0);
                primaryGroup4Label14.Text = TextFormatter.FormatLong(activeState.GetValue(Module1.LookupDouble<string>(3986833923u)), Module1.Lookup<int>(3699355088u), Module1.LookupItem<int>(602038700u) != 0);
                primaryGroup4Label15.Text = TextFormatter.FormatUnits(activeState.GetValue(Module1.LookupValue<string>(3764466978u)), Module1.LookupItem<int>(602038700u), Module1.LookupDouble<int>(2581006291u) != 0);
                primaryGroup4Label16.Text = TextFormatter.FormatLeading(activeState.GetValue(Module1.LookupItem<string>(2361530646u)), Module1.LookupDouble<int>(2581006291u), Module1.LookupValue<int>(2588707456u) != 0);
                primaryGroup4Label17.Text = TextFormatter.FormatTrailing(activeState.GetValue(Module1.LookupValue<string>(2108279348u)), Module1.LookupValue<int>(2925505253u), Module1.LookupValue<int>(2588707456u) != 0);
                if (activeState.IsActive(Module1.LookupValue<string>(3040828945u)))
                {
                    primaryGroup4Label18.Text = Module1.Lookup<string>(1808246367u);
                    primaryGroup4Label18.Status = (TextLabel.LabelStatus)Module1.LookupDouble<int>(3722548804u);
                }
                else
                {
                    primaryGroup4Label18.Text = Module1.Lookup<string>(466398741u);
                    primaryGroup4Label18.Status = (TextLabel.LabelStatus)Module1.LookupEntry<int>(333860422u);
                }
                double primaryLevel4 = activeState.GetValue(Module1.LookupDouble<string>(46600504u));
                primaryGroup4Label19.Text = TextFormatter.FormatRelative(primaryLevel4, referenceValue, primaryLevel4 >= Module1.LookupDouble<double>(3960687478u) ? Module1.LookupItem<int>(1584604583u) : Module1.LookupValue<int>(2588707456u), Module1.LookupDouble<int>(2581006291u) != 0);
                primaryGroup4Label20.Text = TextFormatter.FormatTotal(activeState.GetValue(Module1.LookupDouble<string>(910750022u)), Module1.LookupValue<int>(2588707456u), Module1.LookupValue<int>(2588707456u) != 0);
            }
        }
        else if (mode == Module1.LookupDouble<int>(2581006291u)) {
            fourthCheck.Enabled = Module1.LookupItem<int>(602038700u) != 0;
            secondaryGroup1Label1.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
            secondaryGroup1Label2.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
            secondaryGroup1Label3.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
            secondaryGroup1Label4.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
            secondaryGroup1Label5.Enabled = Module1.LookupItem<int>(602038700u) != 0;
            secondaryGroup1Label6.Enabled = Module1.Lookup<int>(3699355088u) != 0;
            secondaryGroup1Label7.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
            secondaryGroup1Label8.Enabled = Module1.LookupItem<int>(602038700u) != 0;
            secondaryGroup1Label9.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
            secondaryGroup1Label10.Enabled = Module1.LookupItem<int>(602038700u) != 0;
            secondaryGroup1Label11.Enabled = Module1.LookupItem<int>(602038700u) != 0;
            secondaryGroup1Label12.Enabled = Module1.LookupItem<int>(602038700u) != 0;
            secondaryGroup1Label13.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
            secondaryGroup1Label14.Enabled = Module1.Lookup<int>(3699355088u) != 0;
            secondaryGroup1Label15.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
            secondaryGroup1Label16.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
            secondaryGroup1Label17.Enabled = Module1.LookupItem<int>(602038700u) != 0;
            secondaryGroup1Label18.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
            secondaryGroup1Label19.Enabled = Module1.LookupItem<int>(602038700u) != 0;
            secondaryGroup1Label1.Text = TextFormatter.FormatTrailing(activeState.GetValue(Module1.LookupItem<string>(714719914u)), Module1.Lookup<int>(878310395u), Module1.LookupItem<int>(602038700u) != 0);
            secondaryGroup1Label2.Text = TextFormatter.FormatTrailing(activeState.GetValue(Module1.LookupValue<string>(735665539u)), Module1.Lookup<int>(878310395u), Module1.Lookup<int>(3699355088u) != 0);
            secondaryGroup1Label3.Text = TextFormatter.FormatCompact(activeState.GetValue(Module1.LookupDouble<string>(251823518u)), Module1.Lookup<int>(3699355088u), Module1.LookupDouble<int>(2581006291u) != 0);
            double secondaryMeasure1 = activeState.GetValue(Module1.LookupItem<string>(3781228476u));
            secondaryGroup1Label4.Text = secondaryMeasure1.ToString(Module1.LookupItem<string>(2740084847u));
            if (secondaryMeasure1 > Module1.LookupDouble<double>(4154623563u) && activeState.GetValue(Module1.LookupEntry<string>(620563607u)) > Module1.Lookup<double>(567117019u))
            {
                secondaryGroup1Label4.Status = (TextLabel.LabelStatus)Module1.Lookup<int>(3313679085u);
            }
            else
            {
                secondaryGroup1Label4.Status = (TextLabel.LabelStatus)Module1.LookupItem<int>(1584604583u);
            }
            secondaryGroup1Label5.Text = TextFormatter.FormatUnits(activeState.GetValue(Module1.LookupDouble<string>(310593683u)), Module1.LookupValue<int>(2588707456u), Module1.Lookup<int>(3699355088u) != 0);
            secondaryGroup1Label6.Text = TextFormatter.FormatUnits(activeState.GetValue(Module1.LookupValue<string>(2711970153u)), Module1.LookupEntry<int>(784560061u), Module1.LookupDouble<int>(2581006291u) != 0);
            secondaryGroup1Label7.Text = activeState.GetValue(Module1.LookupValue<string>(409988284u)).ToString(Module1.LookupEntry<string>(3398544730u));
            secondaryGroup1Label8.Text = TextFormatter.FormatTotal(activeState.GetValue(Module1.LookupDouble<string>(632337689u)), Module1.LookupValue<int>(2588707456u), Module1.LookupDouble<int>(2581006291u) != 0);
            secondaryGroup1Label9.Text = activeState.GetValue(Module1.LookupEntry<string>(730980225u)).ToString(Module1.LookupEntry<string>(3398544730u));
            double secondaryReading1 = activeState.GetValue(Module1.Lookup<string>(1244245512u));
            if (secondaryReading1 == Module1.Lookup<double>(466262072u))
            {
                secondaryGroup1Label10.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
                secondaryGroup1Label11.Enabled = Module1.LookupEntry<int>(1235259700u) != 0;
                secondaryGroup1Label10.Text = Module1.LookupItem<string>(2154430071u);
                secondaryGroup1Label11.Text = Module1.LookupEntry<string>(3161748996u);
            }
            else
            {
                secondaryGroup1Label10.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                secondaryGroup1Label11.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                secondaryGroup1Label10.Text = TextFormatter.FormatLeading(secondaryReading1, Module1.LookupValue<int>(2588707456u), Module1.LookupItem<int>(602038700u) != 0);
                secondaryGroup1Label11.Text = TextFormatter.FormatTrailing(activeState.GetValue(Module1.LookupValue<string>(2425214795u)), Module1.LookupValue<int>(2925505253u), Module1.LookupValue<int>(2588707456u) != 0);
            }
            secondaryGroup1Label12.Text = TextFormatter.FormatShort(activeState.GetValue(Module1.LookupValue<string>(493392349u)), Module1.LookupEntry<int>(784560061u), Module1.Lookup<int>(3699355088u) != 0);
            secondaryGroup1Label13.Text = TextFormatter.FormatLong(activeState.GetValue(Module1.Lookup<string>(171822304u)), Module1.LookupEntry<int>(784560061u), Module1.LookupDouble<int>(2581006291u) != 0);
            secondaryGroup1Label14.Text = TextFormatter.FormatUnits(activeState.GetValue(Module1.Lookup<string>(2057793230u)), Module1.LookupItem<int>(602038700u), Module1.LookupEntry<int>(784560061u) != 0);
            secondaryGroup1Label15.Text = TextFormatter.FormatLeading(activeState.GetValue(Module1.LookupDouble<string>(439495153u)), Module1.LookupDouble<int>(2581006291u), Module1.LookupItem<int>(602038700u) != 0);
            secondaryGroup1Label16.Text = TextFormatter.FormatTrailing(activeState.GetValue(Module1.Lookup<string>(3943764156u)), Module1.LookupItem<int>(2940145255u), Module1.LookupItem<int>(602038700u) != 0);
            if (activeState.IsActive(Module1.LookupDouble<string>(3579520120u)))
            {
                secondaryGroup1Label17.Text = Module1.Lookup<string>(1808246367u);
                secondaryGroup1Label17.Status = (TextLabel.LabelStatus)Module1.LookupValue<int>(640204197u);
            }
            else
            {
                secondaryGroup1Label17.Text = Module1.LookupEntry<string>(3726859870u);
                secondaryGroup1Label17.Status = (TextLabel.LabelStatus)Module1.LookupValue<int>(1567193523u);
            }
            double secondaryLevel1 = activeState.GetValue(Module1.LookupEntry<string>(3861941936u));
            secondaryGroup1Label18.Text = TextFormatter.FormatRelative(secondaryLevel1, referenceValue, secondaryLevel1 >= Module1.LookupDouble<double>(3960687478u) ? Module1.LookupEntry<int>(1235259700u) : Module1.Lookup<int>(3699355088u), Module1.LookupItem<int>(602038700u) != 0);
            secondaryGroup1Label19.Text = TextFormatter.FormatTotal(activeState.GetValue(Module1.LookupDouble<string>(4147705926u)), Module1.LookupItem<int>(602038700u), Module1.LookupDouble<int>(2581006291u) != 0);
            if (imageHeight >= Module1.LookupDouble<int>(1310562308u))
            {
                thirdCheck.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                secondaryGroup2Label1.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
                secondaryGroup2Label2.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
                secondaryGroup2Label3.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                secondaryGroup2Label4.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
                secondaryGroup2Label5.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                secondaryGroup2Label6.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                secondaryGroup2Label7.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                secondaryGroup2Label8.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                secondaryGroup2Label9.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                secondaryGroup2Label10.Enabled = Module1.Lookup<int>(3699355088u) != 0;
                secondaryGroup2Label11.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                secondaryGroup2Label12.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
                secondaryGroup2Label13.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                secondaryGroup2Label14.Enabled = Module1.Lookup<int>(3699355088u) != 0;
                secondaryGroup2Label15.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                secondaryGroup2Label16.Enabled = Module1.Lookup<int>(3699355088u) != 0;
                secondaryGroup2Label17.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                secondaryGroup2Label18.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                secondaryGroup2Label19.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                secondaryGroup2Label1.Text = TextFormatter.FormatTrailing(activeState.GetValue(Module1.LookupDouble<string>(3019563229u)), Module1.LookupValue<int>(2925505253u), Module1.LookupEntry<int>(784560061u) != 0);
                secondaryGroup2Label2.Text = TextFormatter.FormatTrailing(activeState.GetValue(Module1.LookupValue<string>(1286935171u)), Module1.LookupEntry<int>(2193334644u), Module1.LookupValue<int>(2588707456u) != 0);
                secondaryGroup2Label3.Text = TextFormatter.FormatCompact(activeState.GetValue(Module1.LookupItem<string>(4054950965u)), Module1.LookupValue<int>(2588707456u), Module1.LookupItem<int>(602038700u) != 0);
                double secondaryMeasure2 = activeState.GetValue(Module1.Lookup<string>(4023734624u));
                secondaryGroup2Label4.Text = secondaryMeasure2.ToString(Module1.Lookup<string>(196974323u));
                if (secondaryMeasure2 > Module1.LookupValue<double>(1628356504u) && activeState.GetValue(Module1.LookupItem<string>(3341079966u)) > Module1.LookupValue<double>(2311496709u))
                {
                    secondaryGroup2Label4.Status = (TextLabel.LabelStatus)Module1.LookupValue<int>(1567193523u);
                }
                else
                {
                    secondaryGroup2Label4.Status = (TextLabel.LabelStatus)Module1.LookupValue<int>(640204197u);
                }
                secondaryGroup2Label5.Text = TextFormatter.FormatUnits(activeState.GetValue(Module1.LookupItem<string>(2536227692u)), Module1.LookupDouble<int>(2581006291u), Module1.LookupDouble<int>(2581006291u) != 0);
                secondaryGroup2Label6.Text = TextFormatter.FormatUnits(activeState.GetValue(Module1.LookupValue<string>(3263239785u)), Module1.LookupValue<int>(2588707456u), Module1.LookupItem<int>(602038700u) != 0);
                secondaryGroup2Label7.Text = activeState.GetValue(Module1.LookupDouble<string>(375554087u)).ToString(Module1.LookupItem<string>(2782445493u));
                secondaryGroup2Label8.Text = TextFormatter.FormatTotal(activeState.GetValue(Module1.LookupDouble<string>(3806371865u)), Module1.LookupDouble<int>(2581006291u), Module1.LookupDouble<int>(2581006291u) != 0);
                secondaryGroup2Label9.Text = activeState.GetValue(Module1.Lookup<string>(3495434716u)).ToString(Module1.LookupEntry<string>(3398544730u));
                double secondaryReading2 = activeState.GetValue(Module1.Lookup<string>(1286441224u));
                if (secondaryReading2 == Module1.LookupDouble<double>(4154623563u))
                {
                    secondaryGroup2Label10.Enabled = Module1.LookupItem<int>(1584604583u) != 0;
                    secondaryGroup2Label11.Enabled = Module1.LookupItem<int>(1584604583u) != 0;
                    secondaryGroup2Label10.Text = Module1.Lookup<string>(232188555u);
                    secondaryGroup2Label11.Text = Module1.Lookup<string>(232188555u);
                }
                else
                {
                    secondaryGroup2Label10.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                    secondaryGroup2Label11.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
                    secondaryGroup2Label10.Text = TextFormatter.FormatLeading(secondaryReading2, Module1.LookupItem<int>(602038700u), Module1.LookupDouble<int>(2581006291u) != 0);
                    secondaryGroup2Label11.Text = TextFormatter.FormatTrailing(activeState.GetValue(Module1.LookupItem<string>(1723104393u)), Module1.LookupItem<int>(2940145255u), Module1.LookupValue<int>(2588707456u) != 0);
                }
                secondaryGroup2Label12.Text = TextFormatter.FormatShort(activeState.GetValue(Module1.LookupDouble<string>(1438736380u)), Module1.LookupValue<int>(2588707456u), Module1.Lookup<int>(3699355088u) != 0);
                secondaryGroup2Label13.Text = TextFormatter.FormatLong(activeState.GetValue(Module1.LookupDouble<string>(1870811139u)), Module1.LookupEntry<int>(784560061u), Module1.LookupItem<int>(602038700u) != 0);
                secondaryGroup2Label14.Text = TextFormatter.FormatUnits(activeState.GetValue(Module1.LookupEntry<string>(486211227u)), Module1.LookupItem<int>(602038700u), Module1.LookupEntry<int>(784560061u) != 0);
                secondaryGroup2Label15.Text = TextFormatter.FormatLeading(activeState.GetValue(Module1.LookupEntry<string>(2127786927u)), Module1.Lookup<int>(3699355088u), Module1.LookupEntry<int>(784560061u) != 0);
                secondaryGroup2Label16.Text = TextFormatter.FormatTrailing(activeState.GetValue(Module1.Lookup<string>(3985959868u)), Module1.LookupValue<int>(2925505253u), Module1.Lookup<int>(3699355088u) != 0);
                if (activeState.IsActive(Module1.LookupValue<string>(1938289681u)))
                {
                    secondaryGroup2Label17.Text = Module1.LookupDouble<string>(1331834696u);
                    secondaryGroup2Label17.Status = (TextLabel.LabelStatus)Module1.Lookup<int>(867761467u);
                }
                else
                {
                    secondaryGroup2Label17.Text = Module1.Lookup<string>(466398741u);
                    secondaryGroup2Label17.Status = (TextLabel.LabelStatus)Module1.Lookup<int>(3313679085u);
                }
                double secondaryLevel2 = activeState.GetValue(Module1.LookupValue<string>(3672321105u));
                secondaryGroup2Label18.Text = TextFormatter.FormatRelative(secondaryLevel2, referenceValue, secondaryLevel2 >= Module1.LookupValue<double>(3190792655u) ? Module1.LookupValue<int>(640204197u) : Module1.Lookup<int>(3699355088u), Module1.LookupDouble<int>(2581006291u) != 0);
                secondaryGroup2Label19.Text = TextFormatter.FormatTotal(activeState.GetValue(Module1.Lookup<string>(351367457u)), Module1.LookupEntry<int>(784560061u), Module1.LookupDouble<int>(2581006291u) != 0);
            }
            if (imageHeight >= Module1.LookupEntry<int>(333860422u))
            {
                secondCheck.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                secondaryGroup3Label1.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                secondaryGroup3Label2.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                secondaryGroup3Label3.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                secondaryGroup3Label4.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
                secondaryGroup3Label5.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                secondaryGroup3Label6.Enabled = Module1.Lookup<int>(3699355088u) != 0;
                secondaryGroup3Label7.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                secondaryGroup3Label8.Enabled = Module1.Lookup<int>(3699355088u) != 0;
                secondaryGroup3Label9.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                secondaryGroup3Label10.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                secondaryGroup3Label11.Enabled = Module1.Lookup<int>(3699355088u) != 0;
                secondaryGroup3Label12.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                secondaryGroup3Label13.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                secondaryGroup3Label14.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                secondaryGroup3Label15.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                secondaryGroup3Label16.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
                secondaryGroup3Label17.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                secondaryGroup3Label18.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
                secondaryGroup3Label19.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                secondaryGroup3Label1.Text = TextFormatter.FormatTrailing(activeState.GetValue(Module1.Lookup<string>(2729357174u)), Module1.LookupDouble<int>(1310562308u), Module1.LookupDouble<int>(2581006291u) != 0);
                secondaryGroup3Label2.Text = TextFormatter.FormatTrailing(activeState.GetValue(Module1.LookupItem<string>(971900353u)), Module1.Lookup<int>(878310395u), Module1.LookupItem<int>(602038700u) != 0);
                secondaryGroup3Label3.Text = TextFormatter.FormatCompact(activeState.GetValue(Module1.Lookup<string>(986010153u)), Module1.LookupDouble<int>(2581006291u), Module1.LookupItem<int>(602038700u) != 0);
                double secondaryMeasure3 = activeState.GetValue(Module1.LookupDouble<string>(3457828227u));
                secondaryGroup3Label4.Text = secondaryMeasure3.ToString(Module1.LookupItem<string>(2740084847u));
                if (secondaryMeasure3 > Module1.LookupItem<double>(3710907908u) && activeState.GetValue(Module1.LookupEntry<string>(288855703u)) > Module1.LookupValue<double>(2311496709u))
                {
                    secondaryGroup3Label4.Status = (TextLabel.LabelStatus)Module1.LookupItem<int>(975013489u);
                }
                else
                {
                    secondaryGroup3Label4.Status = (TextLabel.LabelStatus)Module1.LookupValue<int>(640204197u);
                }
                secondaryGroup3Label5.Text = TextFormatter.FormatUnits(activeState.GetValue(Module1.LookupEntry<string>(2449774589u)), Module1.LookupDouble<int>(2581006291u), Module1.LookupItem<int>(602038700u) != 0);
                secondaryGroup3Label6.Text = TextFormatter.FormatUnits(activeState.GetValue(Module1.LookupValue<string>(3814509417u)), Module1.LookupDouble<int>(2581006291u), Module1.LookupDouble<int>(2581006291u) != 0);
                secondaryGroup3Label7.Text = activeState.GetValue(Module1.LookupDouble<string>(3612509991u)).ToString(Module1.LookupDouble<string>(3034353438u));
                secondaryGroup3Label8.Text = TextFormatter.FormatTotal(activeState.GetValue(Module1.LookupDouble<string>(2748360473u)), Module1.LookupItem<int>(602038700u), Module1.LookupItem<int>(602038700u) != 0);
                secondaryGroup3Label9.Text = activeState.GetValue(Module1.LookupEntry<string>(399272321u)).ToString(Module1.LookupItem<string>(2782445493u));
                double secondaryReading3 = activeState.GetValue(Module1.LookupItem<string>(3707794772u));
                if (secondaryReading3 == Module1.LookupEntry<double>(3464822133u))
                {
                    secondaryGroup3Label10.Enabled = Module1.LookupItem<int>(1584604583u) != 0;
                    secondaryGroup3Label11.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
                    secondaryGroup3Label10.Text = Module1.LookupValue<string>(3542085813u);
                    secondaryGroup3Label11.Text = Module1.LookupDouble<string>(1809853876u);
                }
                else
                {
                    secondaryGroup3Label10.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                    secondaryGroup3Label11.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                    secondaryGroup3Label10.Text = TextFormatter.FormatLeading(secondaryReading3, Module1.LookupEntry<int>(784560061u), Module1.LookupItem<int>(602038700u) != 0);
                    secondaryGroup3Label11.Text = TextFormatter.FormatTrailing(activeState.GetValue(Module1.LookupEntry<string>(1342444670u)), Module1.LookupEntry<int>(2193334644u), Module1.LookupEntry<int>(784560061u) != 0);
                }
                secondaryGroup3Label12.Text = TextFormatter.FormatShort(activeState.GetValue(Module1.LookupItem<string>(1412048863u)), Module1.LookupDouble<int>(2581006291u), Module1.LookupItem<int>(602038700u) != 0);
                secondaryGroup3Label13.Text = TextFormatter.FormatLong(activeState.GetValue(Module1.LookupDouble<string>(749878019u)), Module1.Lookup<int>(3699355088u), Module1.LookupItem<int>(602038700u) != 0);
                secondaryGroup3Label14.Text = TextFormatter.FormatUnits(activeState.GetValue(Module1.LookupEntry<string>(617170843u)), Module1.LookupEntry<int>(784560061u), Module1.Lookup<int>(3699355088u) != 0);
                secondaryGroup3Label15.Text = TextFormatter.FormatLeading(activeState.GetValue(Module1.LookupEntry<string>(2258746543u)), Module1.LookupDouble<int>(2581006291u), Module1.LookupDouble<int>(2581006291u) != 0);
                secondaryGroup3Label16.Text = TextFormatter.FormatTrailing(activeState.GetValue(Module1.LookupValue<string>(1557009716u)), Module1.LookupItem<int>(2940145255u), Module1.LookupValue<int>(2588707456u) != 0);
                if (activeState.IsActive(Module1.LookupDouble<string>(1400575608u)))
                {
                    secondaryGroup3Label17.Text = Module1.LookupValue<string>(980258113u);
                    secondaryGroup3Label17.Status = (TextLabel.LabelStatus)Module1.Lookup<int>(867761467u);
                }
                else
                {
                    secondaryGroup3Label17.Text = Module1.LookupItem<string>(2697724201u);
                    secondaryGroup3Label17.Status = (TextLabel.LabelStatus)Module1.LookupItem<int>(975013489u);
                }
                double secondaryLevel3 = activeState.GetValue(Module1.LookupItem<string>(2005097907u));
                secondaryGroup3Label18.Text = TextFormatter.FormatRelative(secondaryLevel3, referenceValue, secondaryLevel3 >= Module1.LookupEntry<double>(644338253u) ? Module1.Lookup<int>(867761467u) : Module1.LookupDouble<int>(2581006291u), Module1.LookupEntry<int>(784560061u) != 0);
                secondaryGroup3Label19.Text = TextFormatter.FormatTotal(activeState.GetValue(Module1.LookupEntry<string>(2381131042u)), Module1.LookupDouble<int>(2581006291u), Module1.Lookup<int>(3699355088u) != 0);
            }
            if (imageHeight == Module1.LookupDouble<int>(4128843269u))
            {
                firstCheck.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
                secondaryGroup4Label1.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                secondaryGroup4Label2.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                secondaryGroup4Label3.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                secondaryGroup4Label4.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                secondaryGroup4Label5.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                secondaryGroup4Label6.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
                secondaryGroup4Label7.Enabled = Module1.Lookup<int>(3699355088u) != 0;
                secondaryGroup4Label8.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                secondaryGroup4Label9.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                secondaryGroup4Label10.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                secondaryGroup4Label11.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                secondaryGroup4Label12.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                secondaryGroup4Label13.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                secondaryGroup4Label14.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
                secondaryGroup4Label15.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                secondaryGroup4Label16.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                secondaryGroup4Label17.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                secondaryGroup4Label18.Enabled = Module1.Lookup<int>(3699355088u) != 0;
                secondaryGroup4Label19.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                secondaryGroup4Label1.Text = TextFormatter.FormatTrailing(activeState.GetValue(Module1.Lookup<string>(2602770038u)), Module1.LookupValue<int>(2925505253u), Module1.LookupEntry<int>(784560061u) != 0);
                secondaryGroup4Label2.Text = TextFormatter.FormatTrailing(activeState.GetValue(Module1.LookupValue<string>(2389474435u)), Module1.LookupDouble<int>(1310562308u), Module1.LookupValue<int>(2588707456u) != 0);
                secondaryGroup4Label3.Text = TextFormatter.FormatCompact(activeState.GetValue(Module1.LookupValue<string>(1726999383u)), Module1.LookupDouble<int>(2581006291u), Module1.LookupEntry<int>(784560061u) != 0);
                double secondaryMeasure4 = activeState.GetValue(Module1.LookupValue<string>(3410988368u));
                secondaryGroup4Label4.Text = secondaryMeasure4.ToString(Module1.LookupValue<string>(1642733165u));
                if (secondaryMeasure4 > Module1.LookupItem<double>(3710907908u) && activeState.GetValue(Module1.Lookup<string>(66759778u)) > Module1.Lookup<double>(567117019u))
                {
                    secondaryGroup4Label4.Status = (TextLabel.LabelStatus)Module1.LookupItem<int>(975013489u);
                }
                else
                {
                    secondaryGroup4Label4.Status = (TextLabel.LabelStatus)Module1.Lookup<int>(867761467u);
                }
                secondaryGroup4Label5.Text = TextFormatter.FormatUnits(activeState.GetValue(Module1.LookupItem<string>(709465452u)), Module1.LookupItem<int>(602038700u), Module1.LookupDouble<int>(2581006291u) != 0);
                secondaryGroup4Label6.Text = TextFormatter.FormatUnits(activeState.GetValue(Module1.LookupDouble<string>(3736240560u)), Module1.LookupItem<int>(602038700u), Module1.LookupValue<int>(2588707456u) != 0);
                secondaryGroup4Label7.Text = activeState.GetValue(Module1.LookupItem<string>(13142024u)).ToString(Module1.Lookup<string>(3150093993u));
                secondaryGroup4Label8.Text = TextFormatter.FormatTotal(activeState.GetValue(Module1.LookupValue<string>(3697743726u)), Module1.Lookup<int>(3699355088u), Module1.LookupDouble<int>(2581006291u) != 0);
                secondaryGroup4Label9.Text = activeState.GetValue(Module1.Lookup<string>(3411043292u)).ToString(Module1.Lookup<string>(3150093993u));
                double secondaryReading4 = activeState.GetValue(Module1.Lookup<string>(864484104u));
                if (secondaryReading4 == Module1.Lookup<double>(466262072u))
                {
                    secondaryGroup4Label10.Enabled = Module1.Lookup<int>(867761467u) != 0;
                    secondaryGroup4Label11.Enabled = Module1.LookupEntry<int>(1235259700u) != 0;
                    secondaryGroup4Label10.Text = Module1.LookupValue<string>(3542085813u);
                    secondaryGroup4Label11.Text = Module1.LookupEntry<string>(3161748996u);
                }
                else
                {
                    secondaryGroup4Label10.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                    secondaryGroup4Label11.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                    secondaryGroup4Label10.Text = TextFormatter.FormatLeading(secondaryReading4, Module1.LookupDouble<int>(2581006291u), Module1.LookupDouble<int>(2581006291u) != 0);
                    secondaryGroup4Label11.Text = TextFormatter.FormatTrailing(activeState.GetValue(Module1.Lookup<string>(2623654517u)), Module1.Lookup<int>(878310395u), Module1.LookupDouble<int>(2581006291u) != 0);
                }
                secondaryGroup4Label12.Text = TextFormatter.FormatShort(activeState.GetValue(Module1.LookupEntry<string>(112730252u)), Module1.LookupDouble<int>(2581006291u), Module1.LookupEntry<int>(784560061u) != 0);
                secondaryGroup4Label13.Text = TextFormatter.FormatLong(activeState.GetValue(Module1.LookupValue<string>(3135353552u)), Module1.LookupItem<int>(602038700u), Module1.LookupValue<int>(2588707456u) != 0);
                secondaryGroup4Label14.Text = TextFormatter.FormatUnits(activeState.GetValue(Module1.LookupEntry<string>(154503323u)), Module1.LookupDouble<int>(2581006291u), Module1.Lookup<int>(3699355088u) != 0);
                secondaryGroup4Label15.Text = TextFormatter.FormatLeading(activeState.GetValue(Module1.LookupEntry<string>(1796079023u)), Module1.LookupValue<int>(2588707456u), Module1.LookupDouble<int>(2581006291u) != 0);
                secondaryGroup4Label16.Text = TextFormatter.FormatTrailing(activeState.GetValue(Module1.LookupDouble<string>(2361656063u)), Module1.LookupValue<int>(2925505253u), Module1.LookupItem<int>(602038700u) != 0);
                if (activeState.IsActive(Module1.LookupEntry<string>(1646824048u)))
                {
                    secondaryGroup4Label17.Text = Module1.LookupDouble<string>(1331834696u);
                    secondaryGroup4Label17.Status = (TextLabel.LabelStatus)Module1.LookupItem<int>(1584604583u);
                }
                else
                {
                    secondaryGroup4Label17.Text = Module1.LookupValue<string>(649020587u);
                    secondaryGroup4Label17.Status = (TextLabel.LabelStatus)Module1.LookupEntry<int>(333860422u);
                }
                double secondaryLevel4 = activeState.GetValue(Module1.Lookup<string>(1810106799u));
                secondaryGroup4Label18.Text = TextFormatter.FormatRelative(secondaryLevel4, referenceValue, secondaryLevel4 >= Module1.LookupValue<double>(3190792655u) ? Module1.Lookup<int>(867761467u) : Module1.LookupItem<int>(602038700u), Module1.LookupValue<int>(2588707456u) != 0);
                secondaryGroup4Label19.Text = TextFormatter.FormatTotal(activeState.GetValue(Module1.Lookup<string>(4224377633u)), Module1.LookupValue<int>(2588707456u), Module1.LookupEntry<int>(784560061u) != 0);
            }
        }
        else if (mode == Module1.LookupEntry<int>(2220205120u)) {
            ApplySecondaryLevelState(imageHeight);
            exportButton.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
            tertiaryGroup1Label1.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
            tertiaryGroup1Label2.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
            tertiaryGroup1Label3.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
            tertiaryGroup1Label4.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
            tertiaryGroup1Label5.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
            tertiaryGroup1Label6.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
            tertiaryGroup1Label7.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
            tertiaryGroup1Label8.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
            tertiaryGroup1Label9.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
            tertiaryGroup1Label10.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
            tertiaryGroup1Label11.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
            tertiaryGroup1Label12.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
            tertiaryGroup1Label13.Enabled = Module1.LookupItem<int>(602038700u) != 0;
            tertiaryGroup1Label14.Enabled = Module1.Lookup<int>(3699355088u) != 0;
            tertiaryGroup1Label15.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
            tertiaryGroup1Label16.Enabled = Module1.Lookup<int>(3699355088u) != 0;
            tertiaryGroup1Label17.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
            tertiaryGroup1Label18.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
            tertiaryGroup1Label1.Text = TextFormatter.FormatTrailing(activeState.GetValue(Module1.LookupItem<string>(2909527431u)), Module1.LookupItem<int>(2940145255u), Module1.LookupEntry<int>(784560061u) != 0);
            tertiaryGroup1Label2.Text = TextFormatter.FormatTrailing(activeState.GetValue(Module1.LookupDouble<string>(493465472u)), Module1.LookupEntry<int>(2193334644u), Module1.Lookup<int>(3699355088u) != 0);
            tertiaryGroup1Label3.Text = TextFormatter.FormatCompact(activeState.GetValue(Module1.LookupItem<string>(3823589122u)), Module1.LookupEntry<int>(784560061u), Module1.LookupValue<int>(2588707456u) != 0);
            tertiaryGroup1Label4.Text = activeState.GetValue(Module1.LookupDouble<string>(1341805443u)).ToString(Module1.LookupDouble<string>(3898502956u));
            tertiaryGroup1Label4.Status = (TextLabel.LabelStatus)(activeState.GetValue(Module1.LookupDouble<string>(3160845177u)) > Module1.LookupValue<double>(2311496709u) ? Module1.LookupEntry<int>(333860422u) : Module1.LookupDouble<int>(3722548804u));
            tertiaryGroup1Label5.Text = TextFormatter.FormatUnits(activeState.GetValue(Module1.LookupItem<string>(1409032300u)), Module1.LookupValue<int>(2588707456u), Module1.LookupItem<int>(602038700u) != 0);
            tertiaryGroup1Label6.Text = activeState.GetValue(Module1.LookupItem<string>(3078970015u)).ToString(Module1.LookupDouble<string>(3034353438u));
            tertiaryGroup1Label7.Text = activeState.GetValue(Module1.LookupValue<string>(3298920795u)).ToString(Module1.LookupValue<string>(1311495639u));
            tertiaryGroup1Label8.Text = TextFormatter.FormatRate(activeState.GetValue(Module1.LookupDouble<string>(3631080708u)), Module1.Lookup<int>(867761467u), Module1.LookupItem<int>(602038700u) != 0);
            double tertiaryReading1 = activeState.GetValue(Module1.LookupValue<string>(2806494760u));
            if (tertiaryReading1 == Module1.Lookup<double>(466262072u))
            {
                tertiaryGroup1Label9.Enabled = Module1.LookupItem<int>(1584604583u) != 0;
                tertiaryGroup1Label10.Enabled = Module1.LookupValue<int>(640204197u) != 0;
                tertiaryGroup1Label9.Text = Module1.LookupDouble<string>(1809853876u);
                tertiaryGroup1Label10.Text = Module1.Lookup<string>(232188555u);
            }
            else
            {
                tertiaryGroup1Label9.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                tertiaryGroup1Label10.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                tertiaryGroup1Label9.Text = TextFormatter.FormatLeading(tertiaryReading1, Module1.LookupValue<int>(2588707456u), Module1.LookupValue<int>(2588707456u) != 0);
                tertiaryGroup1Label10.Text = TextFormatter.FormatTrailing(activeState.GetValue(Module1.LookupDouble<string>(2625649242u)), Module1.LookupItem<int>(2940145255u), Module1.LookupValue<int>(2588707456u) != 0);
            }
            tertiaryGroup1Label11.Text = TextFormatter.FormatShort(activeState.GetValue(Module1.Lookup<string>(573321699u)), Module1.LookupValue<int>(2588707456u), Module1.LookupValue<int>(2588707456u) != 0);
            tertiaryGroup1Label12.Text = TextFormatter.FormatLong(activeState.GetValue(Module1.Lookup<string>(171822304u)), Module1.LookupEntry<int>(784560061u), Module1.LookupValue<int>(2588707456u) != 0);
            tertiaryGroup1Label13.Text = TextFormatter.FormatUnits(activeState.GetValue(Module1.LookupEntry<string>(948878747u)), Module1.LookupEntry<int>(784560061u), Module1.LookupDouble<int>(2581006291u) != 0);
            tertiaryGroup1Label14.Text = TextFormatter.FormatLeading(activeState.GetValue(Module1.LookupValue<string>(3093250118u)), Module1.LookupValue<int>(2588707456u), Module1.Lookup<int>(3699355088u) != 0);
            tertiaryGroup1Label15.Text = TextFormatter.FormatTrailing(activeState.GetValue(Module1.LookupDouble<string>(1303644671u)), Module1.LookupDouble<int>(1310562308u), Module1.LookupDouble<int>(2581006291u) != 0);
            if (activeState.IsActive(Module1.Lookup<string>(2221514991u)))
            {
                tertiaryGroup1Label16.Text = Module1.LookupEntry<string>(3891017440u);
                tertiaryGroup1Label16.Status = (TextLabel.LabelStatus)Module1.Lookup<int>(867761467u);
            }
            else
            {
                tertiaryGroup1Label16.Text = Module1.LookupEntry<string>(3726859870u);
                tertiaryGroup1Label16.Status = (TextLabel.LabelStatus)Module1.LookupDouble<int>(1026979074u);
            }
            double tertiaryLevel1 = activeState.GetValue(Module1.LookupItem<string>(3831860147u));
            tertiaryGroup1Label17.Text = TextFormatter.FormatRelative(tertiaryLevel1, referenceValue, tertiaryLevel1 >= Module1.LookupValue<double>(3190792655u) ? Module1.LookupEntry<int>(1235259700u) : Module1.LookupDouble<int>(2581006291u), Module1.LookupDouble<int>(2581006291u) != 0);
            tertiaryGroup1Label18.Text = TextFormatter.FormatTotal(activeState.GetValue(Module1.LookupEntry<string>(2712838946u)), Module1.LookupValue<int>(2588707456u), Module1.Lookup<int>(3699355088u) != 0);
            if (imageHeight >= Module1.LookupValue<int>(2925505253u))
            {
                refreshButton.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
                tertiaryGroup2Label1.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                tertiaryGroup2Label2.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
                tertiaryGroup2Label3.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                tertiaryGroup2Label4.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                tertiaryGroup2Label5.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                tertiaryGroup2Label6.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                tertiaryGroup2Label7.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                tertiaryGroup2Label8.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
                tertiaryGroup2Label9.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                tertiaryGroup2Label10.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                tertiaryGroup2Label11.Enabled = Module1.Lookup<int>(3699355088u) != 0;
                tertiaryGroup2Label12.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                tertiaryGroup2Label13.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                tertiaryGroup2Label14.Enabled = Module1.Lookup<int>(3699355088u) != 0;
                tertiaryGroup2Label15.Enabled = Module1.Lookup<int>(3699355088u) != 0;
                tertiaryGroup2Label16.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
                tertiaryGroup2Label17.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                tertiaryGroup2Label18.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                tertiaryGroup2Label1.Text = TextFormatter.FormatTrailing(activeState.GetValue(Module1.LookupDouble<string>(3440647903u)), Module1.Lookup<int>(878310395u), Module1.LookupEntry<int>(784560061u) != 0);
                tertiaryGroup2Label2.Text = TextFormatter.FormatTrailing(activeState.GetValue(Module1.LookupEntry<string>(3822373893u)), Module1.LookupItem<int>(2940145255u), Module1.LookupDouble<int>(2581006291u) != 0);
                tertiaryGroup2Label3.Text = TextFormatter.FormatCompact(activeState.GetValue(Module1.LookupItem<string>(869631490u)), Module1.LookupDouble<int>(2581006291u), Module1.LookupEntry<int>(784560061u) != 0);
                tertiaryGroup2Label4.Text = activeState.GetValue(Module1.LookupItem<string>(827270844u)).ToString(Module1.LookupValue<string>(1642733165u));
                tertiaryGroup2Label4.Status = (TextLabel.LabelStatus)(activeState.GetValue(Module1.LookupEntry<string>(157896087u)) > Module1.LookupValue<double>(2311496709u) ? Module1.LookupItem<int>(975013489u) : Module1.LookupEntry<int>(1235259700u));
                tertiaryGroup2Label5.Text = TextFormatter.FormatUnits(activeState.GetValue(Module1.LookupDouble<string>(3547549587u)), Module1.LookupValue<int>(2588707456u), Module1.LookupDouble<int>(2581006291u) != 0);
                tertiaryGroup2Label6.Text = activeState.GetValue(Module1.LookupDouble<string>(2485757687u)).ToString(Module1.LookupValue<string>(1311495639u));
                tertiaryGroup2Label7.Text = activeState.GetValue(Module1.Lookup<string>(614297110u)).ToString(Module1.LookupDouble<string>(3034353438u));
                tertiaryGroup2Label8.Text = TextFormatter.FormatRate(activeState.GetValue(Module1.LookupEntry<string>(2900474228u)), Module1.Lookup<int>(867761467u), Module1.LookupItem<int>(602038700u) != 0);
                double tertiaryReading2 = activeState.GetValue(Module1.LookupItem<string>(2366785108u));
                if (tertiaryReading2 == Module1.LookupItem<double>(3710907908u))
                {
                    tertiaryGroup2Label9.Enabled = Module1.Lookup<int>(867761467u) != 0;
                    tertiaryGroup2Label10.Enabled = Module1.LookupItem<int>(1584604583u) != 0;
                    tertiaryGroup2Label9.Text = Module1.LookupValue<string>(3542085813u);
                    tertiaryGroup2Label10.Text = Module1.LookupEntry<string>(3161748996u);
                }
                else
                {
                    tertiaryGroup2Label9.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
                    tertiaryGroup2Label10.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                    tertiaryGroup2Label9.Text = TextFormatter.FormatLeading(tertiaryReading2, Module1.LookupDouble<int>(2581006291u), Module1.LookupValue<int>(2588707456u) != 0);
                    tertiaryGroup2Label10.Text = TextFormatter.FormatTrailing(activeState.GetValue(Module1.LookupValue<string>(2976484427u)), Module1.LookupEntry<int>(2193334644u), Module1.LookupItem<int>(602038700u) != 0);
                }
                tertiaryGroup2Label11.Text = TextFormatter.FormatShort(activeState.GetValue(Module1.LookupDouble<string>(1438736380u)), Module1.LookupValue<int>(2588707456u), Module1.LookupDouble<int>(2581006291u) != 0);
                tertiaryGroup2Label12.Text = TextFormatter.FormatLong(activeState.GetValue(Module1.LookupValue<string>(2032814288u)), Module1.LookupEntry<int>(784560061u), Module1.LookupItem<int>(602038700u) != 0);
                tertiaryGroup2Label13.Text = TextFormatter.FormatUnits(activeState.GetValue(Module1.LookupItem<string>(3256358674u)), Module1.LookupDouble<int>(2581006291u), Module1.Lookup<int>(3699355088u) != 0);
                tertiaryGroup2Label14.Text = TextFormatter.FormatLeading(activeState.GetValue(Module1.LookupEntry<string>(2127786927u)), Module1.Lookup<int>(3699355088u), Module1.Lookup<int>(3699355088u) != 0);
                tertiaryGroup2Label15.Text = TextFormatter.FormatTrailing(activeState.GetValue(Module1.LookupValue<string>(1005740084u)), Module1.Lookup<int>(878310395u), Module1.Lookup<int>(3699355088u) != 0);
                if (activeState.IsActive(Module1.LookupEntry<string>(2572159088u)))
                {
                    tertiaryGroup2Label16.Text = Module1.LookupDouble<string>(1331834696u);
                    tertiaryGroup2Label16.Status = (TextLabel.LabelStatus)Module1.LookupDouble<int>(3722548804u);
                }
                else
                {
                    tertiaryGroup2Label16.Text = Module1.LookupEntry<string>(3726859870u);
                    tertiaryGroup2Label16.Status = (TextLabel.LabelStatus)Module1.Lookup<int>(3313679085u);
                }
                double tertiaryLevel2 = activeState.GetValue(Module1.LookupDouble<string>(2225545016u));
                tertiaryGroup2Label17.Text = TextFormatter.FormatRelative(tertiaryLevel2, referenceValue, tertiaryLevel2 >= Module1.LookupDouble<double>(3960687478u) ? Module1.Lookup<int>(867761467u) : Module1.LookupEntry<int>(784560061u), Module1.LookupDouble<int>(2581006291u) != 0);
                tertiaryGroup2Label18.Text = TextFormatter.FormatTotal(activeState.GetValue(Module1.LookupItem<string>(960612765u)), Module1.LookupDouble<int>(2581006291u), Module1.LookupValue<int>(2588707456u) != 0);
            }
            if (imageHeight >= Module1.LookupValue<int>(1567193523u))
            {
                clearButton.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                tertiaryGroup3Label1.Enabled = Module1.Lookup<int>(3699355088u) != 0;
                tertiaryGroup3Label2.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                tertiaryGroup3Label3.Enabled = Module1.Lookup<int>(3699355088u) != 0;
                tertiaryGroup3Label4.Enabled = Module1.Lookup<int>(3699355088u) != 0;
                tertiaryGroup3Label5.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                tertiaryGroup3Label6.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                tertiaryGroup3Label7.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
                tertiaryGroup3Label8.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
                tertiaryGroup3Label9.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                tertiaryGroup3Label10.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                tertiaryGroup3Label11.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
                tertiaryGroup3Label12.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                tertiaryGroup3Label13.Enabled = Module1.Lookup<int>(3699355088u) != 0;
                tertiaryGroup3Label14.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
                tertiaryGroup3Label15.Enabled = Module1.Lookup<int>(3699355088u) != 0;
                tertiaryGroup3Label16.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                tertiaryGroup3Label17.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                tertiaryGroup3Label18.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                tertiaryGroup3Label1.Text = TextFormatter.FormatTrailing(activeState.GetValue(Module1.LookupValue<string>(3254438627u)), Module1.LookupItem<int>(2940145255u), Module1.LookupDouble<int>(2581006291u) != 0);
                tertiaryGroup3Label2.Text = TextFormatter.FormatTrailing(activeState.GetValue(Module1.LookupDouble<string>(299603598u)), Module1.LookupItem<int>(2940145255u), Module1.LookupItem<int>(602038700u) != 0);
                tertiaryGroup3Label3.Text = TextFormatter.FormatCompact(activeState.GetValue(Module1.LookupEntry<string>(261985227u)), Module1.LookupItem<int>(602038700u), Module1.LookupValue<int>(2588707456u) != 0);
                tertiaryGroup3Label4.Text = activeState.GetValue(Module1.LookupValue<string>(2859718736u)).ToString(Module1.LookupEntry<string>(3562702300u));
                tertiaryGroup3Label4.Status = (TextLabel.LabelStatus)(activeState.GetValue(Module1.LookupEntry<string>(288855703u)) > Module1.LookupDouble<double>(3480184356u) ? Module1.LookupDouble<int>(1026979074u) : Module1.LookupDouble<int>(3722548804u));
                tertiaryGroup3Label5.Text = TextFormatter.FormatUnits(activeState.GetValue(Module1.LookupValue<string>(3224317888u)), Module1.LookupItem<int>(602038700u), Module1.LookupDouble<int>(2581006291u) != 0);
                tertiaryGroup3Label6.Text = activeState.GetValue(Module1.LookupItem<string>(774953081u)).ToString(Module1.Lookup<string>(3150093993u));
                tertiaryGroup3Label7.Text = activeState.GetValue(Module1.LookupEntry<string>(1210755368u)).ToString(Module1.LookupItem<string>(2782445493u));
                tertiaryGroup3Label8.Text = TextFormatter.FormatRate(activeState.GetValue(Module1.LookupEntry<string>(2437806708u)), Module1.LookupEntry<int>(1235259700u), Module1.Lookup<int>(3699355088u) != 0);
                double tertiaryReading3 = activeState.GetValue(Module1.LookupDouble<string>(4206476091u));
                if (tertiaryReading3 == Module1.LookupItem<double>(3710907908u))
                {
                    tertiaryGroup3Label9.Enabled = Module1.Lookup<int>(867761467u) != 0;
                    tertiaryGroup3Label10.Enabled = Module1.LookupEntry<int>(1235259700u) != 0;
                    tertiaryGroup3Label9.Text = Module1.LookupDouble<string>(1809853876u);
                    tertiaryGroup3Label10.Text = Module1.Lookup<string>(232188555u);
                }
                else
                {
                    tertiaryGroup3Label9.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                    tertiaryGroup3Label10.Enabled = Module1.Lookup<int>(3699355088u) != 0;
                    tertiaryGroup3Label9.Text = TextFormatter.FormatLeading(tertiaryReading3, Module1.LookupEntry<int>(784560061u), Module1.Lookup<int>(3699355088u) != 0);
                    tertiaryGroup3Label10.Text = TextFormatter.FormatTrailing(activeState.GetValue(Module1.LookupEntry<string>(1342444670u)), Module1.LookupValue<int>(2925505253u), Module1.LookupEntry<int>(784560061u) != 0);
                }
                tertiaryGroup3Label11.Text = TextFormatter.FormatShort(activeState.GetValue(Module1.LookupValue<string>(1595931613u)), Module1.Lookup<int>(3699355088u), Module1.LookupValue<int>(2588707456u) != 0);
                tertiaryGroup3Label12.Text = TextFormatter.FormatLong(activeState.GetValue(Module1.LookupDouble<string>(749878019u)), Module1.LookupDouble<int>(2581006291u), Module1.Lookup<int>(3699355088u) != 0);
                tertiaryGroup3Label13.Text = TextFormatter.FormatUnits(activeState.GetValue(Module1.Lookup<string>(1635836110u)), Module1.LookupItem<int>(602038700u), Module1.Lookup<int>(3699355088u) != 0);
                tertiaryGroup3Label14.Text = TextFormatter.FormatLeading(activeState.GetValue(Module1.LookupItem<string>(1234335254u)), Module1.LookupEntry<int>(784560061u), Module1.LookupValue<int>(2588707456u) != 0);
                tertiaryGroup3Label15.Text = TextFormatter.FormatTrailing(activeState.GetValue(Module1.LookupDouble<string>(3419667455u)), Module1.LookupEntry<int>(2193334644u), Module1.Lookup<int>(3699355088u) != 0);
                if (activeState.IsActive(Module1.LookupDouble<string>(1400575608u)))
                {
                    tertiaryGroup3Label16.Text = Module1.LookupValue<string>(980258113u);
                    tertiaryGroup3Label16.Status = (TextLabel.LabelStatus)Module1.LookupValue<int>(640204197u);
                }
                else
                {
                    tertiaryGroup3Label16.Text = Module1.LookupDouble<string>(467685178u);
                    tertiaryGroup3Label16.Status = (TextLabel.LabelStatus)Module1.LookupValue<int>(1567193523u);
                }
                double tertiaryLevel3 = activeState.GetValue(Module1.LookupEntry<string>(3530234032u));
                tertiaryGroup3Label17.Text = TextFormatter.FormatRelative(tertiaryLevel3, referenceValue, tertiaryLevel3 >= Module1.LookupItem<double>(3381072429u) ? Module1.LookupDouble<int>(3722548804u) : Module1.LookupValue<int>(2588707456u), Module1.LookupItem<int>(602038700u) != 0);
                tertiaryGroup3Label18.Text = TextFormatter.FormatTotal(activeState.GetValue(Module1.LookupDouble<string>(1968761414u)), Module1.LookupValue<int>(2588707456u), Module1.LookupItem<int>(602038700u) != 0);
            }
            if (imageHeight >= Module1.LookupItem<int>(3583825970u))
            {
                browseButton.Enabled = Module1.Lookup<int>(3699355088u) != 0;
                tertiaryGroup4Label1.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
                tertiaryGroup4Label2.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
                tertiaryGroup4Label3.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                tertiaryGroup4Label4.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                tertiaryGroup4Label5.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
                tertiaryGroup4Label6.Enabled = Module1.Lookup<int>(3699355088u) != 0;
                tertiaryGroup4Label7.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                tertiaryGroup4Label8.Enabled = Module1.Lookup<int>(3699355088u) != 0;
                tertiaryGroup4Label9.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                tertiaryGroup4Label10.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                tertiaryGroup4Label11.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                tertiaryGroup4Label12.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                tertiaryGroup4Label13.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                tertiaryGroup4Label14.Enabled = Module1.LookupEntry<int>(784560061u) != 0;
                tertiaryGroup4Label15.Enabled = Module1.LookupDouble<int>(2581006291u) != 0;
                tertiaryGroup4Label16.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                tertiaryGroup4Label17.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                tertiaryGroup4Label18.Enabled = Module1.Lookup<int>(3699355088u) != 0;
                tertiaryGroup4Label1.Text = TextFormatter.FormatTrailing(activeState.GetValue(Module1.LookupItem<string>(1969322194u)), Module1.LookupEntry<int>(2193334644u), Module1.LookupEntry<int>(784560061u) != 0);
                tertiaryGroup4Label2.Text = TextFormatter.FormatTrailing(activeState.GetValue(Module1.LookupEntry<string>(2619529951u)), Module1.LookupValue<int>(2925505253u), Module1.Lookup<int>(3699355088u) != 0);
                tertiaryGroup4Label3.Text = TextFormatter.FormatCompact(activeState.GetValue(Module1.LookupItem<string>(2910208002u)), Module1.LookupItem<int>(602038700u), Module1.Lookup<int>(3699355088u) != 0);
                tertiaryGroup4Label4.Text = activeState.GetValue(Module1.LookupValue<string>(3410988368u)).ToString(Module1.LookupEntry<string>(3562702300u));
                tertiaryGroup4Label4.Status = (TextLabel.LabelStatus)(activeState.GetValue(Module1.LookupDouble<string>(4218856569u)) > Module1.LookupEntry<double>(3034665492u) ? Module1.LookupEntry<int>(333860422u) : Module1.LookupValue<int>(640204197u));
                tertiaryGroup4Label5.Text = TextFormatter.FormatUnits(activeState.GetValue(Module1.LookupEntry<string>(1987107069u)), Module1.LookupValue<int>(2588707456u), Module1.LookupItem<int>(602038700u) != 0);
                tertiaryGroup4Label6.Text = activeState.GetValue(Module1.LookupItem<string>(2138764778u)).ToString(Module1.LookupItem<string>(2782445493u));
                tertiaryGroup4Label7.Text = activeState.GetValue(Module1.LookupEntry<string>(1798742101u)).ToString(Module1.LookupDouble<string>(3034353438u));
                tertiaryGroup4Label8.Text = TextFormatter.FormatRate(activeState.GetValue(Module1.LookupDouble<string>(331203076u)), Module1.Lookup<int>(867761467u), Module1.LookupEntry<int>(784560061u) != 0);
                double tertiaryReading4 = activeState.GetValue(Module1.LookupValue<string>(165336360u));
                if (tertiaryReading4 == Module1.LookupValue<double>(1628356504u))
                {
                    tertiaryGroup4Label9.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
                    tertiaryGroup4Label10.Enabled = Module1.LookupDouble<int>(3722548804u) != 0;
                    tertiaryGroup4Label9.Text = Module1.LookupValue<string>(3542085813u);
                    tertiaryGroup4Label10.Text = Module1.LookupValue<string>(3542085813u);
                }
                else
                {
                    tertiaryGroup4Label9.Enabled = Module1.LookupValue<int>(2588707456u) != 0;
                    tertiaryGroup4Label10.Enabled = Module1.LookupItem<int>(602038700u) != 0;
                    tertiaryGroup4Label9.Text = TextFormatter.FormatLeading(tertiaryReading4, Module1.LookupDouble<int>(2581006291u), Module1.LookupValue<int>(2588707456u) != 0);
                    tertiaryGroup4Label10.Text = TextFormatter.FormatTrailing(activeState.GetValue(Module1.Lookup<string>(2623654517u)), Module1.LookupItem<int>(2940145255u), Module1.Lookup<int>(3699355088u) != 0);
                }
                tertiaryGroup4Label11.Text = TextFormatter.FormatShort(activeState.GetValue(Module1.LookupDouble<string>(3554759164u)), Module1.LookupEntry<int>(784560061u), Module1.LookupEntry<int>(784560061u) != 0);
                tertiaryGroup4Label12.Text = TextFormatter.FormatLong(activeState.GetValue(Module1.LookupValue<string>(3135353552u)), Module1.LookupDouble<int>(2581006291u), Module1.LookupValue<int>(2588707456u) != 0);
                tertiaryGroup4Label13.Text = TextFormatter.FormatUnits(activeState.GetValue(Module1.LookupEntry<string>(154503323u)), Module1.Lookup<int>(3699355088u), Module1.LookupEntry<int>(784560061u) != 0);
                tertiaryGroup4Label14.Text = TextFormatter.FormatLeading(activeState.GetValue(Module1.LookupDouble<string>(1497506545u)), Module1.LookupEntry<int>(784560061u), Module1.LookupValue<int>(2588707456u) != 0);
                tertiaryGroup4Label15.Text = TextFormatter.FormatTrailing(activeState.GetValue(Module1.LookupValue<string>(2108279348u)), Module1.LookupValue<int>(2925505253u), Module1.LookupEntry<int>(784560061u) != 0);
                if (activeState.IsActive(Module1.Lookup<string>(1672970735u)))
                {
                    tertiaryGroup4Label16.Text = Module1.LookupValue<string>(980258113u);
                    tertiaryGroup4Label16.Status = (TextLabel.LabelStatus)Module1.LookupValue<int>(640204197u);
                }
                else
                {
                    tertiaryGroup4Label16.Text = Module1.LookupDouble<string>(467685178u);
                    tertiaryGroup4Label16.Status = (TextLabel.LabelStatus)Module1.LookupValue<int>(1567193523u);
                }
                double tertiaryLevel4 = activeState.GetValue(Module1.LookupDouble<string>(46600504u));
                tertiaryGroup4Label17.Text = TextFormatter.FormatRelative(tertiaryLevel4, referenceValue, tertiaryLevel4 >= Module1.LookupDouble<double>(3960687478u) ? Module1.LookupDouble<int>(3722548804u) : Module1.LookupDouble<int>(2581006291u), Module1.LookupDouble<int>(2581006291u) != 0);
                tertiaryGroup4Label18.Text = TextFormatter.FormatTotal(activeState.GetValue(Module1.Lookup<string>(4224377633u)), Module1.LookupDouble<int>(2581006291u), Module1.LookupItem<int>(602038700u) != 0);
            }
        }
    }
}
