internal partial class YSB : amC
{
    /// <summary>
    /// Fills DQc with a fixed table of 43 A4 entries, one per block. Each block builds a new A4
    /// with an object initializer and adds it keyed by its own iN. Nothing is read or computed;
    /// every value is a literal. Calling Rtb a second time on the same DQc tries to add the same 43
    /// keys again, so what happens then depends on how DQc handles a key it already holds.
    /// </summary>
    private void Rtb()
    {
        // Properties left out of an initializer keep the value A4 gives them on construction, so
        // blocks that set fewer properties differ from fuller ones by those defaults. This first
        // entry is the only one that sets W7B to 0 explicitly; the others set 59 or 65, or omit
        // it.
        var dataModel = new A4
        {
            iN = "1003",
            jV = true,
            ij = "GEN",
            QB = "2",
            emh = "BUTTON_LIGHTS_POT_PCT",
            z = OGB.SET_SIMVAR_OFFSET,
            YWA = 2026,
            n2 = 346,
            gLA = 65,
            W7B = 0,
            emi = 8500,
            emj = true,
            MKB = false
        };
        // The key is always copied from the entry's own iN, so the key and the stored iN cannot
        // disagree. Any new block must use an iN not already present here; the iN values run
        // strictly upward through the method, which makes a clash easy to spot.
        DQc.Add(dataModel.iN, dataModel);

        // Reassigning dataModel does not disturb the entry already added, because each block
        // creates a new A4 with new. This entry sets only identity, emh, z, emj and MKB, and no
        // numeric fields; 1023, 1024 and 1090 follow the same minimal pattern.
        dataModel = new A4
        {
            iN = "1004",
            jV = true,
            ij = "ATC",
            QB = "2",
            emh = "GPS_IS_ACTIVE_FLIGHT_PLAN",
            z = OGB.SET_SIMVAR_with_UNIT,
            emj = true,
            MKB = true
        };
        DQc.Add(dataModel.iN, dataModel);

        // Sets emi and grD to 0 explicitly rather than leaving them out. Its ij matches entry 1016
        // below, which is allowed because DQc is keyed by iN, not by ij.
        dataModel = new A4
        {
            iN = "1005",
            jV = true,
            ij = "COM_STBY_RADIO_FREQUENCY",
            QB = "2",
            emh = "COM ACTIVE FREQUENCY:2",
            z = OGB.getPlanePosition,
            YWA = 2026,
            emi = 0,
            grD = 0,
            emj = false,
            MKB = true
        };
        DQc.Add(dataModel.iN, dataModel);

        // grD is 1180 here, while emi keeps the 8500 used by several other entries.
        dataModel = new A4
        {
            iN = "1006",
            jV = false,
            ij = "ALT",
            QB = "2",
            emh = "DISPLAY_PRESSURE",
            z = OGB.getPlaneOrientation,
            YWA = 2026,
            emi = 8500,
            grD = 1180,
            emj = false,
            MKB = false
        };
        DQc.Add(dataModel.iN, dataModel);

        // F9b is set explicitly on only five entries: false here and on 1103 and 1106, and true on
        // 1083 and 1123.
        dataModel = new A4
        {
            iN = "1007",
            jV = true,
            ij = "HSI",
            QB = "2",
            emh = "GPS_WP_INT_BEARING:2",
            z = OGB.SetCameraState,
            YWA = 2026,
            emi = 0,
            F9b = false,
            emj = true,
            MKB = false
        };
        DQc.Add(dataModel.iN, dataModel);

        // Shares both emh and z with entry 1016. The two differ in n2, gLA, emi, jV and MKB, so a
        // change meant for one must not be copied to the other blindly.
        dataModel = new A4
        {
            iN = "1009",
            jV = true,
            ij = "COM",
            QB = "2",
            emh = "COM STANDBY FREQUENCY ACTIVE:2",
            z = OGB.SET_SIMVAR_OFFSET,
            YWA = 2026,
            n2 = 1012,
            gLA = 3,
            W7B = 65,
            emi = 8500,
            emj = true,
            MKB = false
        };
        DQc.Add(dataModel.iN, dataModel);

        // One of five entries with YWA 161 (with 1047, 1102, 1103 and 1106); most entries use
        // 2026.
        dataModel = new A4
        {
            iN = "1010",
            jV = false,
            ij = "DIS",
            QB = "2",
            emh = "GPS_WP_DISTANCE:2",
            z = OGB.gziGsLhfu,
            YWA = 161,
            n2 = 646,
            gLA = 34,
            W7B = 65,
            emi = 8500,
            emj = false,
            MKB = false
        };
        DQc.Add(dataModel.iN, dataModel);

        // Same emh and z as 1009, and same ij as 1005, but a distinct iN keeps it a separate entry
        // in DQc.
        dataModel = new A4
        {
            iN = "1016",
            jV = false,
            ij = "COM_STBY_RADIO_FREQUENCY",
            QB = "2",
            emh = "COM STANDBY FREQUENCY ACTIVE:2",
            z = OGB.SET_SIMVAR_OFFSET,
            YWA = 2026,
            n2 = 1016,
            gLA = 39,
            W7B = 65,
            emi = 1500,
            emj = true,
            MKB = true
        };
        DQc.Add(dataModel.iN, dataModel);

        // Sets YWA and emi but leaves n2, gLA and W7B at their defaults.
        dataModel = new A4
        {
            iN = "1021",
            jV = true,
            ij = "LTGLDG",
            QB = "2",
            emh = "LIGHT LANDING ON",
            z = OGB.set_simvar_Rads,
            YWA = 2026,
            emi = 500,
            emj = false,
            MKB = true
        };
        DQc.Add(dataModel.iN, dataModel);

        // Minimal entry with no numeric fields, like 1004. Its emh ends in a ":2" suffix, which is
        // kept as part of the literal string.
        dataModel = new A4
        {
            iN = "1023",
            jV = false,
            ij = "COM1_TRANSMIT",
            QB = "2",
            emh = "COM TRANSMIT:2",
            z = OGB.UHXU1sA3v8ij7o3P4H,
            emj = false,
            MKB = true
        };
        DQc.Add(dataModel.iN, dataModel);

        dataModel = new A4
        {
            iN = "1024",
            jV = true,
            ij = "FLC",
            QB = "2",
            emh = "AUTOPILOT AIRSPEED HOLD VAR",
            z = OGB.SET_SIMVAR_with_UNIT,
            emj = true,
            MKB = true
        };
        DQc.Add(dataModel.iN, dataModel);

        // The only entry whose QB is "4"; every other block sets QB to "2". It also carries the
        // largest gLA in the table, 240, and sets both emi and grD.
        dataModel = new A4
        {
            iN = "1026",
            jV = true,
            ij = "TFC",
            QB = "4",
            emh = "TRANSPONDER CODE:1",
            z = OGB.SetHeading,
            YWA = 2026,
            n2 = 270,
            gLA = 240,
            W7B = 59,
            emi = 9500,
            grD = 3500,
            emj = true,
            MKB = true
        };
        DQc.Add(dataModel.iN, dataModel);

        // Paired with 1064 below: both use emh "ELEVATOR TRIM PCT", z = OGB.my, YWA 2026, n2 650,
        // gLA 20 and W7B 65. They differ in ij, jV, emj, emi (50 against 3000) and grD (280
        // against 500).
        dataModel = new A4
        {
            iN = "1033",
            jV = true,
            ij = "PITCH_TRIM",
            QB = "2",
            emh = "ELEVATOR TRIM PCT",
            z = OGB.my,
            YWA = 2026,
            n2 = 650,
            gLA = 20,
            W7B = 65,
            emi = 50,
            grD = 280,
            emj = true,
            MKB = true
        };
        DQc.Add(dataModel.iN, dataModel);

        // One of four entries with ij "AP" (with 1040, 1062 and 1103). Since the key is iN,
        // repeated ij values never collide.
        dataModel = new A4
        {
            iN = "1035",
            jV = true,
            ij = "AP",
            QB = "2",
            emh = "AUTOPILOT MASTER",
            z = OGB.gziGsLhfu,
            YWA = 2026,
            n2 = 1223,
            gLA = 159,
            W7B = 59,
            emi = 1000,
            emj = true,
            MKB = true
        };
        DQc.Add(dataModel.iN, dataModel);

        // One of eight entries with YWA 61; its emi of 1 is the smallest non-zero emi in the
        // table.
        dataModel = new A4
        {
            iN = "1038",
            jV = true,
            ij = "GENERAL",
            QB = "2",
            emh = "YOKE_INDICATOR_POSITION_X",
            z = OGB.UHXU1sA3v8ij7o3P4H,
            YWA = 61,
            n2 = 103,
            gLA = 68,
            W7B = 59,
            emi = 1,
            emj = true,
            MKB = false
        };
        DQc.Add(dataModel.iN, dataModel);

        // Shares emh "AUTOPILOT VERTICAL HOLD" with 1041 below but uses z = OGB.gziGsLhfu, while
        // 1041 uses OGB.none.
        dataModel = new A4
        {
            iN = "1040",
            jV = false,
            ij = "AP",
            QB = "2",
            emh = "AUTOPILOT VERTICAL HOLD",
            z = OGB.gziGsLhfu,
            YWA = 2026,
            n2 = 646,
            gLA = 159,
            W7B = 65,
            emi = 8500,
            emj = false,
            MKB = true
        };
        DQc.Add(dataModel.iN, dataModel);

        // z is OGB.none here, as it is for 1106; the other fields are still filled in as for the
        // rest.
        dataModel = new A4
        {
            iN = "1041",
            jV = false,
            ij = "DIRECTOR_ALT",
            QB = "2",
            emh = "AUTOPILOT VERTICAL HOLD",
            z = OGB.none,
            YWA = 2026,
            n2 = 554,
            gLA = 55,
            W7B = 65,
            emi = 9500,
            emj = false,
            MKB = false
        };
        DQc.Add(dataModel.iN, dataModel);

        // z uses OGB.show, also used by 1098. The two entries share YWA 161/61 differences but
        // both have n2 248 and gLA 65.
        dataModel = new A4
        {
            iN = "1047",
            jV = true,
            ij = "CLB",
            QB = "2",
            emh = "AUTOPILOT VS SLOT INDEX",
            z = OGB.show,
            YWA = 161,
            n2 = 248,
            gLA = 65,
            W7B = 65,
            emi = 8500,
            emj = true,
            MKB = true
        };
        DQc.Add(dataModel.iN, dataModel);

        // Sets both emi and grD (1000 and 1500), unlike most entries that set emi alone.
        dataModel = new A4
        {
            iN = "1049",
            jV = true,
            ij = "KNOB_BRIGHTNESS_BACKLIGHT",
            QB = "2",
            emh = "AVIONICS MASTER SWITCH",
            z = OGB.gziGsLhfu,
            YWA = 2026,
            n2 = 346,
            gLA = 65,
            W7B = 59,
            emi = 1000,
            grD = 1500,
            emj = true,
            MKB = true
        };
        DQc.Add(dataModel.iN, dataModel);

        // The only entry with YWA 2070; every other YWA is 2026, 161 or 61.
        dataModel = new A4
        {
            iN = "1062",
            jV = false,
            ij = "AP",
            QB = "2",
            emh = "AUTOPILOT VS VAR",
            z = OGB.SET_SIMVAR_with_UNIT,
            YWA = 2070,
            n2 = 390,
            gLA = 78,
            W7B = 59,
            emi = 1000,
            emj = false,
            MKB = false
        };
        DQc.Add(dataModel.iN, dataModel);

        // Shares ij "BATT1_KNOB" with 1074 and emh "ELECTRICAL MAIN BUS VOLTAGE" with 1071, each
        // under its own key.
        dataModel = new A4
        {
            iN = "1063",
            jV = false,
            ij = "BATT1_KNOB",
            QB = "2",
            emh = "ELECTRICAL MAIN BUS VOLTAGE",
            z = OGB.SetCameraState,
            YWA = 2026,
            n2 = 163,
            gLA = 34,
            W7B = 65,
            emi = 1000,
            emj = false,
            MKB = false
        };
        DQc.Add(dataModel.iN, dataModel);

        // The second half of the elevator trim pair with 1033; see that entry for how the two
        // differ.
        dataModel = new A4
        {
            iN = "1064",
            jV = false,
            ij = "TRIM_WHEEL",
            QB = "2",
            emh = "ELEVATOR TRIM PCT",
            z = OGB.my,
            YWA = 2026,
            n2 = 650,
            gLA = 20,
            W7B = 65,
            emi = 3000,
            grD = 500,
            emj = false,
            MKB = true
        };
        DQc.Add(dataModel.iN, dataModel);

        // One of five "AUX" entries (with 1070, 1081, 1084 and 1098), each pointing at a different
        // emh.
        dataModel = new A4
        {
            iN = "1065",
            jV = true,
            ij = "AUX",
            QB = "2",
            emh = "STROBES ON",
            z = OGB.SET_SIMVAR_with_UNIT,
            YWA = 61,
            n2 = 81,
            gLA = 34,
            W7B = 59,
            emi = 1500,
            emj = false,
            MKB = false
        };
        DQc.Add(dataModel.iN, dataModel);

        // emh "PARTIAL PANEL PITOT" reappears in entry 1117 with a different z and numeric fields.
        dataModel = new A4
        {
            iN = "1066",
            jV = true,
            ij = "ROT",
            QB = "2",
            emh = "PARTIAL PANEL PITOT",
            z = OGB.SET_SIMVAR_OFFSET,
            YWA = 2026,
            n2 = 452,
            gLA = 34,
            W7B = 59,
            emi = 8500,
            emj = true,
            MKB = true
        };
        DQc.Add(dataModel.iN, dataModel);

        // n2 and YWA are both 2026 here, as they are in 1083.
        dataModel = new A4
        {
            iN = "1067",
            jV = true,
            ij = "AGL",
            QB = "2",
            emh = "PLANE ALT ABOVE GROUND MINUS CG",
            z = OGB.SET_SIMVAR_with_UNIT,
            YWA = 2026,
            n2 = 2026,
            gLA = 65,
            W7B = 65,
            emi = 9500,
            emj = true,
            MKB = true
        };
        DQc.Add(dataModel.iN, dataModel);

        dataModel = new A4
        {
            iN = "1070",
            jV = false,
            ij = "AUX",
            QB = "2",
            emh = "BEACON LIGHTS SWITCH",
            z = OGB.SET_SIMVAR_with_UNIT,
            YWA = 61,
            n2 = 159,
            gLA = 65,
            W7B = 65,
            emi = 50,
            emj = true,
            MKB = false
        };
        DQc.Add(dataModel.iN, dataModel);

        // Sets grD to 3500, the same grD as 1026.
        dataModel = new A4
        {
            iN = "1071",
            jV = false,
            ij = "ENG_ANTI_ICE",
            QB = "2",
            emh = "ELECTRICAL MAIN BUS VOLTAGE",
            z = OGB.oxn,
            YWA = 61,
            n2 = 327,
            gLA = 78,
            W7B = 65,
            emi = 500,
            grD = 3500,
            emj = true,
            MKB = true
        };
        DQc.Add(dataModel.iN, dataModel);

        // emh carries a ":1" suffix as part of the literal, and grD is 2500.
        dataModel = new A4
        {
            iN = "1074",
            jV = false,
            ij = "BATT1_KNOB",
            QB = "2",
            emh = "ELECTRICAL BATTERY BUS VOLTAGE:1",
            z = OGB.UHXU1sA3v8ij7o3P4H,
            YWA = 2026,
            n2 = 164,
            gLA = 65,
            W7B = 65,
            emi = 9500,
            grD = 2500,
            emj = true,
            MKB = false
        };
        DQc.Add(dataModel.iN, dataModel);

        // One of three entries with emi 10000, the largest emi in the table (with 1092 and 1123).
        dataModel = new A4
        {
            iN = "1081",
            jV = true,
            ij = "AUX",
            QB = "2",
            emh = "RECOGNITION LIGHTS ON",
            z = OGB.State,
            YWA = 61,
            n2 = 248,
            gLA = 65,
            W7B = 59,
            emi = 10000,
            grD = 500,
            emj = true,
            MKB = true
        };
        DQc.Add(dataModel.iN, dataModel);

        // One of the two entries that set F9b to true; the other is 1123.
        dataModel = new A4
        {
            iN = "1083",
            jV = true,
            ij = "HDG",
            QB = "2",
            emh = "AUTOPILOT HEADING LOCK DIR",
            z = OGB.Bcv,
            YWA = 2026,
            n2 = 2026,
            gLA = 55,
            W7B = 59,
            emi = 50,
            F9b = true,
            emj = true,
            MKB = true
        };
        DQc.Add(dataModel.iN, dataModel);

        dataModel = new A4
        {
            iN = "1084",
            jV = false,
            ij = "AUX",
            QB = "2",
            emh = "CABIN LIGHTS ON",
            z = OGB.SET_SIMVAR_with_UNIT,
            YWA = 2026,
            n2 = 1176,
            gLA = 65,
            W7B = 59,
            emi = 9500,
            emj = false,
            MKB = false
        };
        DQc.Add(dataModel.iN, dataModel);

        // Minimal entry without numeric fields, like 1004, 1023 and 1024.
        dataModel = new A4
        {
            iN = "1090",
            jV = true,
            ij = "LIGHT_POT",
            QB = "2",
            emh = "LIGHT POTENTIOMETER:1",
            z = OGB.gziGsLhfu,
            emj = true,
            MKB = true
        };
        DQc.Add(dataModel.iN, dataModel);

        dataModel = new A4
        {
            iN = "1092",
            jV = true,
            ij = "PARK_BRAKE",
            QB = "2",
            emh = "BRAKE PARKING INDICATOR",
            z = OGB.my,
            YWA = 2026,
            n2 = 103,
            gLA = 55,
            W7B = 59,
            emi = 10000,
            emj = true,
            MKB = false
        };
        DQc.Add(dataModel.iN, dataModel);

        dataModel = new A4
        {
            iN = "1098",
            jV = false,
            ij = "AUX",
            QB = "2",
            emh = "GEAR HANDLE POSITION",
            z = OGB.show,
            YWA = 61,
            n2 = 248,
            gLA = 65,
            W7B = 65,
            emi = 1500,
            emj = false,
            MKB = false
        };
        DQc.Add(dataModel.iN, dataModel);

        // Shares emh "NAV OBS:2" with 1103 but uses z = OGB.SetHeading.
        dataModel = new A4
        {
            iN = "1102",
            jV = true,
            ij = "NAV",
            QB = "2",
            emh = "NAV OBS:2",
            z = OGB.SetHeading,
            YWA = 161,
            n2 = 105,
            gLA = 65,
            W7B = 65,
            emi = 3500,
            emj = true,
            MKB = true
        };
        DQc.Add(dataModel.iN, dataModel);

        // Same emh as 1102, with z = OGB.State and an explicit F9b of false.
        dataModel = new A4
        {
            iN = "1103",
            jV = false,
            ij = "AP",
            QB = "2",
            emh = "NAV OBS:2",
            z = OGB.State,
            YWA = 161,
            n2 = 248,
            gLA = 65,
            W7B = 65,
            emi = 550,
            F9b = false,
            emj = true,
            MKB = false
        };
        DQc.Add(dataModel.iN, dataModel);

        // Shares ij "PITCH_TRIM" with 1033 but reads a different emh and uses z = OGB.none.
        dataModel = new A4
        {
            iN = "1106",
            jV = true,
            ij = "PITCH_TRIM",
            QB = "2",
            emh = "ELEVATOR TRIM POSITION",
            z = OGB.none,
            YWA = 161,
            n2 = 503,
            gLA = 58,
            W7B = 59,
            emi = 1500,
            F9b = false,
            emj = true,
            MKB = true
        };
        DQc.Add(dataModel.iN, dataModel);

        // One of five "GEN" entries (with 1003, 1116, 1117 and 1124).
        dataModel = new A4
        {
            iN = "1107",
            jV = false,
            ij = "GEN",
            QB = "2",
            emh = "GENERAL ENG FUEL VALVE:1",
            z = OGB.setPlanePitch,
            YWA = 2026,
            n2 = 1177,
            gLA = 78,
            W7B = 65,
            emi = 3500,
            emj = true,
            MKB = true
        };
        DQc.Add(dataModel.iN, dataModel);

        dataModel = new A4
        {
            iN = "1109",
            jV = true,
            ij = "APPR",
            QB = "2",
            emh = "AUTOPILOT APPROACH HOLD",
            z = OGB.UHXU1sA3v8ij7o3P4H,
            YWA = 61,
            n2 = 102,
            gLA = 58,
            W7B = 65,
            emi = 3500,
            emj = true,
            MKB = true
        };
        DQc.Add(dataModel.iN, dataModel);

        dataModel = new A4
        {
            iN = "1116",
            jV = true,
            ij = "GEN",
            QB = "2",
            emh = "PART PANEL MAIN BUS 1 AMBER:2",
            z = OGB.setPlaneRoll,
            YWA = 2026,
            n2 = 280,
            gLA = 34,
            W7B = 65,
            emi = 500,
            emj = true,
            MKB = false
        };
        DQc.Add(dataModel.iN, dataModel);

        // Second entry for emh "PARTIAL PANEL PITOT", after 1066. It uses z = OGB.oxn and sets grD
        // to 185.
        dataModel = new A4
        {
            iN = "1117",
            jV = false,
            ij = "GEN",
            QB = "2",
            emh = "PARTIAL PANEL PITOT",
            z = OGB.oxn,
            YWA = 2026,
            n2 = 102,
            gLA = 58,
            W7B = 59,
            emi = 8500,
            grD = 185,
            emj = false,
            MKB = true
        };
        DQc.Add(dataModel.iN, dataModel);

        // The only entry whose gLA is 0. It also sets F9b to true, emi to 10000 and grD to 1530.
        dataModel = new A4
        {
            iN = "1123",
            jV = true,
            ij = "ALT",
            QB = "2",
            emh = "KOHLSMAN SETTING MB",
            z = OGB.SET_SIMVAR_with_UNIT,
            YWA = 2026,
            n2 = 1180,
            gLA = 0,
            W7B = 65,
            emi = 10000,
            grD = 1530,
            F9b = true,
            emj = false,
            MKB = false
        };
        DQc.Add(dataModel.iN, dataModel);

        dataModel = new A4
        {
            iN = "1124",
            jV = false,
            ij = "GEN",
            QB = "2",
            emh = "PARTIAL PANEL ATTITUDE PITCH",
            z = OGB.SetHeading,
            YWA = 61,
            n2 = 543,
            gLA = 34,
            W7B = 65,
            emi = 9500,
            emj = true,
            MKB = true
        };
        // Last of the 43 Add calls; after it the table is complete and Rtb returns without further
        // work.
        DQc.Add(dataModel.iN, dataModel);
    }
}
