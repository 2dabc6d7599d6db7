/// <summary>
/// Turns enum values into display text. The three switch methods, GetKindLabel, GetCodeLabel and
/// GetStatusLabel, return a string from a Module1 call for each listed value and a fallback string
/// for any other. The remaining methods use the member name from Enum.ToString, either as it is,
/// spaced into words by Words, or replaced by a short speed abbreviation. ParseChannel does the
/// reverse and turns a name back into an Appearance.
/// </summary>
internal static class EnumLabels
{
    /// <summary>
    /// Returns one fixed string for each listed QhA value. Any value not listed reaches the
    /// default, which uses the same Module1 call as the final fallback in GetCodeLabel.
    /// </summary>
    public static string GetKindLabel(QhA kind)
    {
        switch (kind)
        {
            case QhA.kL:
                return Module1.va<string>(1226364760u);

            case QhA.YwB:
                return Module1.uy<string>(249519454u);

            case QhA.XIB:
                return Module1.uz<string>(1851164742u);

            case QhA.CNC:
                return Module1.uz<string>(1056926658u);

            case QhA.MaB:
                return Module1.vc<string>(3674699374u);

            // Cases written as casts, such as (QhA)1, match that raw number. A C# switch matches
            // by value, so their position among the named cases makes no difference.
            case (QhA)1:
                return Module1.uy<string>(3164249476u);

            case QhA.CLA:
                return Module1.uy<string>(2701483054u);

            case QhA.eEe:
                return Module1.uy<string>(4081720328u);

            case QhA.cpc:
                return Module1.vb<string>(2276812031u);

            case QhA.cbd:
                return Module1.vc<string>(151311038u);

            case (QhA)6:
                return Module1.uy<string>(1475501254u);

            case QhA.EYD:
                return Module1.uy<string>(2855738528u);

            case QhA.M9A:
                return Module1.va<string>(1204559822u);

            case (QhA)9:
                return Module1.vb<string>(2608654617u);

            case QhA.AzD:
                return Module1.vc<string>(2105899946u);

            case QhA.pNb:
                return Module1.vb<string>(4255209999u);

            case (QhA)15:
                return Module1.uz<string>(1203610990u);

            case QhA.Jh:
                return Module1.vc<string>(2285973932u);

            case QhA.Q5:
                return Module1.vb<string>(1944969445u);

            case (QhA)18:
                return Module1.uy<string>(858479358u);

            case QhA.jZB:
                return Module1.vc<string>(922889998u);

            case QhA.c2d:
                return Module1.uz<string>(3115864034u);

            case QhA.p0A:
                return Module1.uz<string>(1365499428u);

            case QhA.YIb:
                return Module1.uz<string>(1350295322u);

            case QhA.bVA:
                return Module1.uz<string>(394168800u);

            case QhA.CZc:
                return Module1.uz<string>(2144533406u);

            case QhA.Pb:
                return Module1.va<string>(733645820u);

            case QhA.lOb:
                return Module1.vc<string>(1694468958u);

            case QhA.F7c:
                return Module1.uy<string>(395712936u);

            case (QhA)29:
                return Module1.uy<string>(3156187484u);

            case (QhA)30:
                return Module1.vc<string>(3649057866u);

            case QhA.fYb:
                return Module1.uz<string>(3262548366u);

            case QhA.S0B:
                return Module1.uz<string>(1512183760u);

            case QhA.Cyb:
                return Module1.va<string>(397898214u);

            case QhA.nYA:
                return Module1.vb<string>(1951298219u);

            case QhA.hzB:
                return Module1.vb<string>(2283140805u);

            case QhA.AWD:
                return Module1.va<string>(3999565360u);

            case QhA.dxD:
                return Module1.va<string>(2455993726u);

            case QhA.JDB:
                return Module1.uy<string>(3383539699u);

            case QhA.Bsb:
                return Module1.va<string>(1147879093u);

            case QhA.ubB:
                return Module1.va<string>(3899274755u);

            case QhA.xOb:
                return Module1.vb<string>(1303434982u);

            case QhA.YxA:
                return Module1.uy<string>(3765147388u);

            case QhA.G4b:
                return Module1.va<string>(1069393426u);

            case QhA.i7A:
                return Module1.va<string>(1583917304u);

            default:
                return Module1.vc<string>(2054616930u);
        }
    }

    public static string GetCodeLabel(BAd code)
    {
        // Shifts the code down by an offset so that ten consecutive codes land on cases 0 to 9. If
        // the offset were N, code N+3 would give case 3. A code below the offset gives a negative
        // number, and a code ten or more above it gives a number over 9. Both reach the check
        // after the switch.
        switch ((int)code - Module1.uy<int>(2990335762u))
        {
            case 0:
                {
                    return Module1.vb<string>(3281832950u);
                }

            case 1:
                {
                    return Module1.uy<string>(1232025055u);
                }

            case 2:
                {
                    return Module1.uz<string>(1188406884u);
                }

            case 3:
                {
                    return Module1.vc<string>(922598283u);
                }

            case 4:
                {
                    return Module1.va<string>(3533207562u);
                }

            case 5:
                {
                    return Module1.vc<string>(734822059u);
                }

            case 6:
                {
                    return Module1.uz<string>(1389862131u);
                }

            case 7:
                {
                    return Module1.uy<string>(1247886400u);
                }

            case 8:
                {
                    return Module1.uz<string>(2027520764u);
                }

            case 9:
                {
                    return Module1.vb<string>(3815848070u);
                }
        }
        // Handles codes outside the ten-code window. Every such code except one specific value
        // gets one string, and that one value gets the same fallback string that GetKindLabel
        // returns for unlisted kinds.
        if ((int)code != Module1.vc<int>(3360451194u))
        {
            return Module1.uz<string>(1881572954u);
        }
        return Module1.vc<string>(2054616930u);
    }

    public static string GetStatusLabel(KEB status)
    {
        // Returns one fixed string for each listed KEB value, including raw numbers such as (KEB)2
        // and (KEB)42. An unlisted value gets the default string, which comes from a different
        // Module1 call than the shared fallback of the two methods above.
        switch (status)
        {
            case KEB.foc:
                return Module1.va<string>(2883297852u);

            case KEB.ZHb:
                return Module1.va<string>(1675473824u);

            case (KEB)2:
                return Module1.va<string>(646426068u);

            case KEB.AFd:
                return Module1.uz<string>(2918643695u);

            case KEB.OtA:
                return Module1.vb<string>(4217237355u);

            case (KEB)4:
                return Module1.vb<string>(3394206540u);

            case (KEB)7:
                return Module1.vc<string>(1977108976u);

            case KEB.fee:
                return Module1.vb<string>(2235675000u);

            case KEB.dKc:
                return Module1.vb<string>(2577010747u);

            case KEB.MUB:
                return Module1.vb<string>(2902524559u);

            case KEB.NS:
                return Module1.va<string>(4069316942u);

            case KEB.bj:
                return Module1.va<string>(467649796u);

            case KEB.hu:
                return Module1.va<string>(982173674u);

            case KEB.Y0b:
                return Module1.vc<string>(691241281u);

            case KEB.c7C:
                return Module1.vb<string>(625187910u);

            case KEB.BgB:
                return Module1.vc<string>(2157182962u);

            case KEB.wOB:
                return Module1.va<string>(2390578912u);

            case KEB.zUb:
                return Module1.vc<string>(2260040709u);

            case KEB.hTb:
                return Module1.va<string>(1898079408u);

            case KEB.o2B:
                return Module1.vb<string>(3240695919u);

            case KEB.YsA:
                return Module1.vc<string>(3417409149u);

            case KEB.xAA:
                return Module1.uy<string>(3058904767u);

            case KEB.X9A:
                return Module1.vb<string>(939948526u);

            case KEB.Dk:
                return Module1.vc<string>(2723046428u);

            case KEB.QRA:
                return Module1.uy<string>(822857091u);

            case KEB.DTA:
                return Module1.vc<string>(871315267u);

            case KEB.Al:
                return Module1.uz<string>(2174941618u);

            case KEB.AKb:
                return Module1.vc<string>(1540036480u);

            case KEB.pw:
                return Module1.uz<string>(1664722637u);

            case KEB.tjB:
                return Module1.uz<string>(1461647753u);

            case KEB.Apc:
                return Module1.va<string>(2211802640u);

            case KEB.RAc:
                return Module1.vc<string>(4086130362u);

            case KEB.g4A:
                return Module1.uz<string>(1279631520u);

            case KEB.SY:
                return Module1.va<string>(3248229643u);

            case KEB.yk:
                return Module1.vb<string>(2662449196u);

            case KEB.rzA:
                return Module1.uz<string>(566337655u);

            case KEB.XYA:
                return Module1.uz<string>(885095360u);

            case KEB.H3A:
                return Module1.va<string>(642089300u);

            case KEB.HtB:
                return Module1.va<string>(3829523173u);

            case KEB.Mp:
                return Module1.va<string>(3057737356u);

            case KEB.CcC:
                return Module1.va<string>(1078127511u);

            case KEB.l8B:
                return Module1.vc<string>(1873959514u);

            case (KEB)42:
                return Module1.vc<string>(2081832256u);

            case KEB.W5:
                return Module1.uy<string>(2279026592u);

            case KEB.n6:
                return Module1.vb<string>(729194632u);

            case KEB.My:
                return Module1.uy<string>(744533844u);

            case KEB.e8c:
                return Module1.uy<string>(3505008392u);

            case KEB.frd:
                return Module1.va<string>(4064980174u);

            case KEB.sQB:
                return Module1.vc<string>(1359670779u);

            case KEB.fBA:
                return Module1.va<string>(1928398995u);

            case KEB.gkA:
                return Module1.uz<string>(2548998759u);

            case (KEB)50:
                return Module1.vc<string>(973881299u);

            case KEB.e8A:
                return Module1.vb<string>(2536657663u);

            case KEB.YZ:
                return Module1.va<string>(463313028u);

            case KEB.HQb:
                return Module1.vc<string>(3909088769u);

            case (KEB)55:
                return Module1.uz<string>(2852903582u);

            case KEB.GOA:
                return Module1.uz<string>(3014792020u);

            // (KEB)57 is listed before (KEB)56. Switch matching does not depend on case order, so
            // each still gets its own string.
            case (KEB)57:
                return Module1.uy<string>(1199238274u);

            case (KEB)56:
                return Module1.va<string>(3079542294u);

            case KEB.CED:
                return Module1.uy<string>(3115338711u);

            case KEB.e5:
                return Module1.vc<string>(1051097538u);

            case KEB.dBD:
                return Module1.vc<string>(3494333673u);

            case KEB.tLA:
                return Module1.uy<string>(2806827763u);

            case KEB.n0B:
                return Module1.uy<string>(1962453652u);

            case KEB.Uk:
                return Module1.uz<string>(4198547093u);

            case KEB.VJb:
                return Module1.va<string>(227856027u);

            case KEB.DPb:
                return Module1.va<string>(3672551839u);

            case KEB.nBc:
                return Module1.uy<string>(809568593u);

            case KEB.vt:
                return Module1.vb<string>(1692236534u);

            case KEB.Fpc:
                return Module1.vc<string>(1719818751u);

            case KEB.VzB:
                return Module1.va<string>(1706012847u);

            case KEB.oXB:
                return Module1.uz<string>(2589943130u);

            case KEB.atc:
                return Module1.vc<string>(99152877u);

            case (KEB)73:
                return Module1.uz<string>(920522743u);

            case KEB.nTB:
                return Module1.uy<string>(2262902608u);

            case (KEB)75:
                return Module1.uz<string>(3707958090u);

            case KEB.I0b:
                return Module1.vb<string>(769559492u);

            case KEB.er:
                return Module1.uz<string>(2870129660u);

            case (KEB)78:
                return Module1.vb<string>(3288161724u);

            case KEB.UN:
                return Module1.uz<string>(813132441u);

            case KEB.Kn:
                return Module1.uy<string>(2058517322u);

            case KEB.NgB:
                return Module1.uz<string>(2376942423u);

            case (KEB)82:
                return Module1.vb<string>(646078584u);

            case KEB.ihB:
                return Module1.uy<string>(3334628934u);

            case KEB.CJB:
                return Module1.uz<string>(2023333597u);

            case KEB.aA:
                return Module1.vb<string>(1319256917u);

            case KEB.HhA:
                return Module1.vc<string>(1256521317u);

            case KEB.QfA:
                return Module1.vb<string>(1644770729u);

            case KEB.sKA:
                return Module1.uz<string>(677690086u);

            case KEB.C7D:
                return Module1.vb<string>(1316092530u);

            case (KEB)90:
                return Module1.va<string>(3192903752u);

            case KEB.Vn:
                return Module1.uz<string>(2412850586u);

            case KEB.ME:
                return Module1.va<string>(608257871u);

            case KEB.DYD:
                return Module1.uz<string>(662485980u);

            case KEB.E5:
                return Module1.va<string>(3096624410u);

            case KEB.xp:
                return Module1.vc<string>(4162763171u);

            case KEB.Yn:
                return Module1.vc<string>(4012238231u);

            case KEB.Aad:
                return Module1.va<string>(3707427630u);

            case KEB.pAc:
                return Module1.vc<string>(2799679237u);

            case KEB.FOb:
                return Module1.va<string>(3371680024u);

            case KEB.MpA:
                return Module1.vc<string>(2979753223u);

            case KEB.hRA:
                return Module1.vc<string>(150727608u);

            case (KEB)102:
                return Module1.va<string>(3886203902u);

            case KEB.oaB:
                return Module1.vb<string>(3645319406u);

            case (KEB)104:
                return Module1.vc<string>(3751332183u);

            case KEB.O2A:
                return Module1.vb<string>(2656120422u);

            case KEB.lxb:
                return Module1.va<string>(3349875086u);

            case KEB.eQb:
                return Module1.uz<string>(2089073710u);

            case KEB.P2:
                return Module1.uy<string>(3245408209u);

            default:
                // Values beyond the listed range, including undefined numbers cast to KEB, all end
                // up here.
                return Module1.vc<string>(1681224135u);
        }
    }
    /// <summary>
    /// The page kind's name: the control name part when display is false, the button caption
    /// when true. The member names are the page names (A319, B747, ...), written as they are.
    /// </summary>
    public static string PageName(ColorEntry page, bool display)
    {
        // For a value with no named member, Enum.ToString returns the number as text, so an
        // unknown page kind shows as digits.
        return page.ToString();
    }

    /// <summary>
    /// A pressure setting for the log: the number with two decimals.
    /// </summary>
    public static string PressureForLog(double pressure)
    {
        // This call and PressureWithUnit differ only in the second argument true passed there.
        return pressure.FormatIdentityValue(2);
    }

    /// <summary>
    /// A pressure setting for a message: the number with two decimals and its unit.
    /// </summary>
    public static string PressureWithUnit(double pressure)
    {
        return pressure.FormatIdentityValue(2, true);
    }

    /// <summary>
    /// The caption of a widget window: the name of the widget kind it shows.
    /// </summary>
    public static string CycleLabel(AnchorPosition kind)
    {
        // Returns the member name exactly as declared, in the same case. A combined or undefined
        // value follows Enum.ToString's rules instead.
        return kind.ToString();
    }
    /// <summary>
    /// The short name of a speed kind, as gauges print it beside its value.
    /// </summary>
    public static string GradeLabel(GaugeMode speed)
    {
        // Only the three listed speed kinds get fixed abbreviations. Any other GaugeMode value,
        // including an undefined number, falls back to its member name or its digits.
        switch (speed)
        {
            case GaugeMode.IndicatedAirspeed:
                return "IAS";
            case GaugeMode.TrueAirspeed:
                return "TAS";
            case GaugeMode.GroundSpeed:
                return "GS";
            default:
                return speed.ToString();
        }
    }
    // The labels below name the value by its member name: their display texts are not in the tree.

    /// <summary>
    /// The name of a simulator kind (an entry's Header).
    /// </summary>
    public static string TierLabel(InstallPathFinder.SearchCategory category)
    {
        // TierLabel and TierHint return the same text for the same category, so an entry's Header
        // always matches the text of its list row.
        return category.ToString();
    }

    /// <summary>
    /// The text a list row shows for a simulator kind.
    /// </summary>
    public static string TierHint(InstallPathFinder.SearchCategory category)
    {
        return category.ToString();
    }

    /// <summary>
    /// The weather source (season kind) a METAR view names in its title and its failure message.
    /// </summary>
    public static string LayerLabel(EnvironmentSettings.SeasonKind source)
    {
        // The title text and the failure text for a given source are the same member name,
        // whatever the caller adds around it.
        return source.ToString();
    }

    public static string QualityLabel(PlacedShape.ShapeKind kind)
    {
        // QualityLabel, ShapeLabel, ConfigKeyLabel and OrientationLabel each take one specific
        // nested enum type, so passing an enum of another type fails at compile time.
        return kind.ToString();
    }

    public static string ShapeLabel(ProfileSettings2.DetailLevelKind source)
    {
        return source.ToString();
    }

    public static string ConfigKeyLabel(ChartItem.ElementType category)
    {
        return category.ToString();
    }

    public static string OrientationLabel(TaggedEntry.PriorityLevel level)
    {
        return level.ToString();
    }

    // The facility browser's category names (FacilityBrowser's ChartItem modes), by member name too.
    public static string ErrorCodeText(ChartItem.ItemKind kind)
    {
        // The member name from Enum.ToString, so renaming an ItemKind member changes the text the
        // browser shows.
        return kind.ToString();
    }

    // The map screen's map kind, for its log, by member name too.
    public static string MapTypeLabel(MapStyleConfig.MapType kind) => kind.ToString();

    // The object describer's labels (runway surface, appearance, helipad style, area anchor, text
    // alignment, shape kind, edge kind, feed network and rules), named by member name too.
    public static string StatusLabel(System.Enum value) => value.ToString();

    /// <summary>
    /// Takes any System.Enum, so a value-type enum is boxed on each call. For an enum marked
    /// [Flags], a combined value prints as comma-separated member names. ParseChannel reverses this
    /// for Appearance with Enum.Parse and ignoreCase true: names that differ only in letter case
    /// parse to the same member, and an unknown name or null text throws.
    /// </summary>
    public static string ChannelLabel(System.Enum value) => value.ToString();

    // The reverse of ChannelLabel: an appearance from its member name (a project file's type attribute).
    public static Appearance ParseChannel(string text) => (Appearance)System.Enum.Parse(typeof(Appearance), text, true);

    /// <summary>
    /// Like StatusLabel and ChannelLabel, these labels differ only in name. Each returns
    /// Enum.ToString of whatever enum value it receives.
    /// </summary>
    public static string HelipadLabel(System.Enum value) => value.ToString();

    public static string SeverityLabel(System.Enum value) => value.ToString();

    public static string RotationLabel(System.Enum value) => value.ToString();

    public static string PhaseLabel(System.Enum value) => value.ToString();

    public static string DirectionLabel(System.Enum value) => value.ToString();

    public static string ToneLabel(System.Enum value, bool brief = false) => value.ToString();

    public static string PolarityLabel(System.Enum value) => value.ToString();

    // The network page's region of the network system (NetworkClient.Region), by member name too.
    public static string CategoryLabel(System.Enum value) => value.ToString();

    /// <summary>
    /// The page editor's page states and page actions: the value's name with its words spaced out
    /// ("ItemSelected" shows as "Item selected").
    /// </summary>
    public static string Format(PageModel.PageChange change) => Words(change.ToString());

    /// <summary>
    /// Spaces out action kind names in the same way Format does for page changes.
    /// </summary>
    public static string FormatAction(ActionItem.ActionKind kind) => Words(kind.ToString());

    /// <summary>
    /// Puts a space before every uppercase letter after the first and lowercases that letter, so
    /// "PageAdded" becomes "Page added". Consecutive capitals each get their own space, so
    /// "OpenURL" becomes "Open u r l". An empty name returns an empty string, and digits and
    /// lowercase letters pass through unchanged.
    /// </summary>
    private static string Words(string name)
    {
        // The extra four characters are only the starting capacity; the builder grows if more
        // spaces are needed.
        System.Text.StringBuilder text = new System.Text.StringBuilder(name.Length + 4);
        for (int i = 0; i < name.Length; i++)
        {
            char c = name[i];
            // The i > 0 test leaves the first character untouched, so a leading capital stays
            // upper case.
            if (i > 0 && char.IsUpper(c))
            {
                text.Append(' ');
                // Lowercases with the invariant culture, so the output does not change with the
                // user's culture settings.
                c = char.ToLowerInvariant(c);
            }
            text.Append(c);
        }
        return text.ToString();
    }
}
