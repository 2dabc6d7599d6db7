[System.Diagnostics.DebuggerNonUserCode]
[System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
internal class LocalizedResources {

    private static System.Resources.ResourceManager resourceMan;

    private static System.Globalization.CultureInfo resourceCulture;

    internal LocalizedResources() {
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static System.Resources.ResourceManager Manager {
        get {
            if ((resourceMan == null)) {
                System.Resources.ResourceManager temp = new System.Resources.ResourceManager("RenriRix.FSUIPC_Options.SetTakeOff.FormPlaneMove.Resources", typeof(LocalizedResources).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static System.Globalization.CultureInfo Culture {
        get {
            return resourceCulture;
        }
        set {
            resourceCulture = value;
        }
    }

    internal static System.Drawing.Bitmap Image01 {
        get {
            object obj = Manager.GetObject("_21", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image02 {
        get {
            object obj = Manager.GetObject("_22", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image03 {
        get {
            object obj = Manager.GetObject("_23", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image04 {
        get {
            object obj = Manager.GetObject("_24", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image05 {
        get {
            object obj = Manager.GetObject("_25", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image06 {
        get {
            object obj = Manager.GetObject("_26", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image07 {
        get {
            object obj = Manager.GetObject("_271", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image08 {
        get {
            object obj = Manager.GetObject("_27", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image09 {
        get {
            object obj = Manager.GetObject("_28", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image10 {
        get {
            object obj = Manager.GetObject("_281", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image11 {
        get {
            object obj = Manager.GetObject("_29", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image12 {
        get {
            object obj = Manager.GetObject("_30", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static string Text01 {
        get {
            return Manager.GetString("_311", resourceCulture);
        }
    }

    internal static string Text02 {
        get {
            return Manager.GetString("_312", resourceCulture);
        }
    }

    internal static string Text03 {
        get {
            return Manager.GetString("_32", resourceCulture);
        }
    }

    internal static string Text04 {
        get {
            return Manager.GetString("_32000", resourceCulture);
        }
    }

    internal static string Text05 {
        get {
            return Manager.GetString("_33000", resourceCulture);
        }
    }

    internal static string Text06 {
        get {
            return Manager.GetString("_34", resourceCulture);
        }
    }

    internal static string Text07 {
        get {
            return Manager.GetString("_35_5", resourceCulture);
        }
    }

    internal static string Text08 {
        get {
            return Manager.GetString("_48", resourceCulture);
        }
    }

    internal static string Text09 {
        get {
            return Manager.GetString("_56", resourceCulture);
        }
    }

    internal static string Text10 {
        get {
            return Manager.GetString("_57000", resourceCulture);
        }
    }

    internal static string Text11 {
        get {
            return Manager.GetString("_58000", resourceCulture);
        }
    }

    internal static string Text12 {
        get {
            return Manager.GetString("_58_5", resourceCulture);
        }
    }

    internal static string Text13 {
        get {
            return Manager.GetString("_58000_5", resourceCulture);
        }
    }

    internal static byte[] Bytes01 {
        get {
            object obj = Manager.GetObject("wind", resourceCulture);
            return ((byte[])(obj));
        }
    }

    internal static byte[] Bytes02 {
        get {
            object obj = Manager.GetObject("x11", resourceCulture);
            return ((byte[])(obj));
        }
    }

    internal static byte[] Bytes03 {
        get {
            object obj = Manager.GetObject("x180", resourceCulture);
            return ((byte[])(obj));
        }
    }

    internal static byte[] Bytes04 {
        get {
            object obj = Manager.GetObject("x3", resourceCulture);
            return ((byte[])(obj));
        }
    }

    internal static System.Drawing.Bitmap Image13 {
        get {
            object obj = Manager.GetObject("_53", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image14 {
        get {
            object obj = Manager.GetObject("_535", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image15 {
        get {
            object obj = Manager.GetObject("_54", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image16 {
        get {
            object obj = Manager.GetObject("_545", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Icon Icon01 {
        get {
            object obj = Manager.GetObject("_6", resourceCulture);
            return ((System.Drawing.Icon)(obj));
        }
    }

    internal static string Text14 {
        get {
            return Manager.GetString("_6", resourceCulture);
        }
    }

    internal static string Text15 {
        get {
            return Manager.GetString("plumbob_ResourceAlias", resourceCulture);
        }
    }

    internal static System.Drawing.Bitmap Image17 {
        get {
            object obj = Manager.GetObject("_7", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image18 {
        get {
            object obj = Manager.GetObject("_71", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static string Text16 {
        get {
            return Manager.GetString("_8", resourceCulture);
        }
    }

    internal static string Text17 {
        get {
            return Manager.GetString("_81", resourceCulture);
        }
    }

    internal static string Text18 {
        get {
            return Manager.GetString("_0", resourceCulture);
        }
    }

    internal static string Text19 {
        get {
            return Manager.GetString("_1", resourceCulture);
        }
    }

    internal static string Text20 {
        get {
            return Manager.GetString("_2", resourceCulture);
        }
    }

    internal static string Text21 {
        get {
            return Manager.GetString("_3", resourceCulture);
        }
    }

    internal static string Text22 {
        get {
            return Manager.GetString("_3_5", resourceCulture);
        }
    }

    internal static string Text23 {
        get {
            return Manager.GetString("_9", resourceCulture);
        }
    }

    internal static string Text24 {
        get {
            return Manager.GetString("_10", resourceCulture);
        }
    }

    internal static string Text25 {
        get {
            return Manager.GetString("_11", resourceCulture);
        }
    }

    internal static string Text26 {
        get {
            return Manager.GetString("_12", resourceCulture);
        }
    }

    internal static string Text27 {
        get {
            return Manager.GetString("_13", resourceCulture);
        }
    }

    internal static string Text28 {
        get {
            return Manager.GetString("_14", resourceCulture);
        }
    }

    internal static string Text29 {
        get {
            return Manager.GetString("_15", resourceCulture);
        }
    }

    internal static string Text30 {
        get {
            return Manager.GetString("_16", resourceCulture);
        }
    }

    internal static string Text32 {
        get {
            return Manager.GetString("_17", resourceCulture);
        }
    }

    internal static string Text33 {
        get {
            return Manager.GetString("_18", resourceCulture);
        }
    }

    internal static string Text34 {
        get {
            return Manager.GetString("_19", resourceCulture);
        }
    }

    internal static string Text35 {
        get {
            return Manager.GetString("_20", resourceCulture);
        }
    }

    internal static string Text36 {
        get {
            return Manager.GetString("_36", resourceCulture);
        }
    }

    internal static string Text37 {
        get {
            return Manager.GetString("_37", resourceCulture);
        }
    }

    internal static string Text38 {
        get {
            return Manager.GetString("_38", resourceCulture);
        }
    }

    internal static string Text39 {
        get {
            return Manager.GetString("_39", resourceCulture);
        }
    }

    internal static string Text31 {
        get {
            return Manager.GetString("_4", resourceCulture);
        }
    }

    internal static string Text40 {
        get {
            return Manager.GetString("_40", resourceCulture);
        }
    }

    internal static string Text41 {
        get {
            return Manager.GetString("_460", resourceCulture);
        }
    }

    internal static string Text42 {
        get {
            return Manager.GetString("_461", resourceCulture);
        }
    }

    internal static System.Drawing.Bitmap Image19 {
        get {
            object obj = Manager.GetObject("_440", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image20 {
        get {
            object obj = Manager.GetObject("_4400", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image21 {
        get {
            object obj = Manager.GetObject("_432", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image22 {
        get {
            object obj = Manager.GetObject("_431", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static string Text43 {
        get {
            return Manager.GetString("_1500", resourceCulture);
        }
    }

    internal static string Text44 {
        get {
            return Manager.GetString("_470", resourceCulture);
        }
    }

    internal static System.Drawing.Bitmap Image23 {
        get {
            object obj = Manager.GetObject("_417", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image24 {
        get {
            object obj = Manager.GetObject("_4170", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image25 {
        get {
            object obj = Manager.GetObject("_418", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static string Text45 {
        get {
            return Manager.GetString("_4280", resourceCulture);
        }
    }

    internal static string Text46 {
        get {
            return Manager.GetString("_1550", resourceCulture);
        }
    }

    internal static System.Drawing.Bitmap Image26 {
        get {
            object obj = Manager.GetObject("_4150", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image27 {
        get {
            object obj = Manager.GetObject("_415", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image28 {
        get {
            object obj = Manager.GetObject("_4140", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image29 {
        get {
            object obj = Manager.GetObject("_3001", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image30 {
        get {
            object obj = Manager.GetObject("_331", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image31 {
        get {
            object obj = Manager.GetObject("_33", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image32 {
        get {
            object obj = Manager.GetObject("_41", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image33 {
        get {
            object obj = Manager.GetObject("_42", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image34 {
        get {
            object obj = Manager.GetObject("_43", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image35 {
        get {
            object obj = Manager.GetObject("_44", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image36 {
        get {
            object obj = Manager.GetObject("_45", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image37 {
        get {
            object obj = Manager.GetObject("_46", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image38 {
        get {
            object obj = Manager.GetObject("_460_", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image39 {
        get {
            object obj = Manager.GetObject("_461_", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image40 {
        get {
            object obj = Manager.GetObject("group_9", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image41 {
        get {
            object obj = Manager.GetObject("_470", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image42 {
        get {
            object obj = Manager.GetObject("_48", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image43 {
        get {
            object obj = Manager.GetObject("_49", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image44 {
        get {
            object obj = Manager.GetObject("_491", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image45 {
        get {
            object obj = Manager.GetObject("_50", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image46 {
        get {
            object obj = Manager.GetObject("_51", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image47 {
        get {
            object obj = Manager.GetObject("_52", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image48 {
        get {
            object obj = Manager.GetObject("_540", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image49 {
        get {
            object obj = Manager.GetObject("_5400", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image50 {
        get {
            object obj = Manager.GetObject("_541", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image51 {
        get {
            object obj = Manager.GetObject("_5410", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image52 {
        get {
            object obj = Manager.GetObject("_542", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image53 {
        get {
            object obj = Manager.GetObject("_5420", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image54 {
        get {
            object obj = Manager.GetObject("_543", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image55 {
        get {
            object obj = Manager.GetObject("_55", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static string Text47 {
        get {
            return Manager.GetString("_560", resourceCulture);
        }
    }

    internal static string Text48 {
        get {
            return Manager.GetString("_6001", resourceCulture);
        }
    }

    internal static string Text49 {
        get {
            return Manager.GetString("_61_5", resourceCulture);
        }
    }

    internal static System.Drawing.Bitmap Image56 {
        get {
            object obj = Manager.GetObject("_572", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image57 {
        get {
            object obj = Manager.GetObject("_57", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image58 {
        get {
            object obj = Manager.GetObject("_580", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image59 {
        get {
            object obj = Manager.GetObject("_581", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image60 {
        get {
            object obj = Manager.GetObject("_582", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image61 {
        get {
            object obj = Manager.GetObject("_583", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image62 {
        get {
            object obj = Manager.GetObject("_584", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image63 {
        get {
            object obj = Manager.GetObject("_586", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image64 {
        get {
            object obj = Manager.GetObject("_587", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image65 {
        get {
            object obj = Manager.GetObject("_4281", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image66 {
        get {
            object obj = Manager.GetObject("_462_5", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image67 {
        get {
            object obj = Manager.GetObject("_55000", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image68 {
        get {
            object obj = Manager.GetObject("_463", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image69 {
        get {
            object obj = Manager.GetObject("_464", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image70 {
        get {
            object obj = Manager.GetObject("_5055", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image71 {
        get {
            object obj = Manager.GetObject("_508", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image72 {
        get {
            object obj = Manager.GetObject("_509", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image73 {
        get {
            object obj = Manager.GetObject("_510", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image74 {
        get {
            object obj = Manager.GetObject("_511", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image75 {
        get {
            object obj = Manager.GetObject("_512", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image76 {
        get {
            object obj = Manager.GetObject("_5281", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image77 {
        get {
            object obj = Manager.GetObject("_530", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image78 {
        get {
            object obj = Manager.GetObject("_5305", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image79 {
        get {
            object obj = Manager.GetObject("_531", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image80 {
        get {
            object obj = Manager.GetObject("_532", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image81 {
        get {
            object obj = Manager.GetObject("_533", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image82 {
        get {
            object obj = Manager.GetObject("_534", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image83 {
        get {
            object obj = Manager.GetObject("plume", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image84 {
        get {
            object obj = Manager.GetObject("plumbob", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image85 {
        get {
            object obj = Manager.GetObject("plumbob_BackgroundAlias", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image86 {
        get {
            object obj = Manager.GetObject("plumbob_ForegroundAlias", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static string Text50 {
        get {
            return Manager.GetString("_357", resourceCulture);
        }
    }

    internal static string Text51 {
        get {
            return Manager.GetString("_txtPitch_5", resourceCulture);
        }
    }

    internal static string Text52 {
        get {
            return Manager.GetString("_322", resourceCulture);
        }
    }

    internal static string Text53 {
        get {
            return Manager.GetString("_673", resourceCulture);
        }
    }

    internal static string Text54 {
        get {
            return Manager.GetString("_31", resourceCulture);
        }
    }

    internal static string Text55 {
        get {
            return Manager.GetString("_56", resourceCulture);
        }
    }

    internal static string Text56 {
        get {
            return Manager.GetString("_571", resourceCulture);
        }
    }

    internal static System.Drawing.Bitmap Image87 {
        get {
            object obj = Manager.GetObject("_351", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image88 {
        get {
            object obj = Manager.GetObject("_35", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image89 {
        get {
            object obj = Manager.GetObject("_353", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static string Text57 {
        get {
            return Manager.GetString("_356", resourceCulture);
        }
    }

    internal static string Text58 {
        get {
            return Manager.GetString("_358", resourceCulture);
        }
    }

    internal static string Text59 {
        get {
            return Manager.GetString("_359", resourceCulture);
        }
    }

    internal static System.Drawing.Bitmap Image90 {
        get {
            object obj = Manager.GetObject("_350", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image91 {
        get {
            object obj = Manager.GetObject("_3500", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image92 {
        get {
            object obj = Manager.GetObject("_361", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image93 {
        get {
            object obj = Manager.GetObject("_33_", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image94 {
        get {
            object obj = Manager.GetObject("_34_", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image95 {
        get {
            object obj = Manager.GetObject("_36_", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image96 {
        get {
            object obj = Manager.GetObject("_37_", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image97 {
        get {
            object obj = Manager.GetObject("_38_", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image98 {
        get {
            object obj = Manager.GetObject("_39_", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image99 {
        get {
            object obj = Manager.GetObject("_40_", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static string Text60 {
        get {
            return Manager.GetString("_300", resourceCulture);
        }
    }

    internal static string Text61 {
        get {
            return Manager.GetString("_1500_5", resourceCulture);
        }
    }

    internal static string Text62 {
        get {
            return Manager.GetString("_580_5", resourceCulture);
        }
    }

    internal static string Text63 {
        get {
            return Manager.GetString("_584_5", resourceCulture);
        }
    }

    internal static System.Drawing.Bitmap Image100 {
        get {
            object obj = Manager.GetObject("_70", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image101 {
        get {
            object obj = Manager.GetObject("_1", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image102 {
        get {
            object obj = Manager.GetObject("_2", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    internal static System.Drawing.Bitmap Image103 {
        get {
            object obj = Manager.GetObject("_3", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
}
