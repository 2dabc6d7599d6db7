/// <summary>
/// Builds display text for navigation items, aircraft, flights and airport reports. Yw looks at a
/// DP item's runtime type and hands it to one formatter per type. Each formatter turns numbers into
/// text through HzC, turns codes into text through J4D, and fills a format string held in BID. The
/// navaid, beacon, airport, parking and area formatters add a procedures section from FormatRoute,
/// which joins legs through JoinRoute. Airport and region codes are looked up in a dictionary
/// reached through the static config field, and weather-style reports come from the static reports
/// field; both are read-only references set when the type is initialized.
/// </summary>
internal static class cTd {
    /// <summary>
    /// Tries eight casts in a fixed order, and the first one that succeeds picks the formatter.
    /// Casting through object lets each `as` compile whatever the static relation between DP and
    /// the target type. A DP of none of these types throws NotSupportedException.
    /// </summary>
    public static string Yw(DP item) {
        pGb airport = (object)item as pGb;
        if (airport != null) {
            return cTd.gkC(airport);
        }
        XU parking = (object)item as XU;
        if (parking != null) {
            return cTd.TJb(parking);
        }
        DpA navaid = (object)item as DpA;
        if (navaid != null) {
            return cTd.cfg(navaid);
        }
        jtA ndb = (object)item as jtA;
        if (ndb != null) {
            return cTd.Jab(ndb);
        }
        jUA area = (object)item as jUA;
        if (area != null) {
            return cTd.dDB(area);
        }
        CEe point = (object)item as CEe;
        if (point != null) {
            return cTd.RBA(point);
        }
        Dvc node = (object)item as Dvc;
        if (node != null) {
            return cTd.KD(node);
        }
        aQb fix = (object)item as aQb;
        if (fix != null) {
            return cTd.h2B(fix);
        }
        throw new System.NotSupportedException();
    }

    /// <summary>
    /// Each collection section gets its BID heading only when its pieces produced some text. A null
    /// collection, or one whose entries all format to empty, leaves that slot as an empty string.
    /// </summary>
    public static string gkC(pGb airport) {
        string frequencies = string.Empty;
        if (airport.CEC != null) {
            foreach (gHD frequency in airport.CEC) {
                frequencies += cTd.hud(frequency);
            }
            if (!string.IsNullOrEmpty(frequencies)) {
                frequencies = string.Format(BID.pcB, frequencies);
            }
        }
        string runways = string.Empty;
        if (airport.VWb != null) {
            foreach (YHA runway in airport.VWb) {
                runways += cTd.RkB(runway);
            }
            if (!string.IsNullOrEmpty(runways)) {
                runways = string.Format(BID.VjB, runways);
            }
        }
        string helipads = string.Empty;
        if (airport.j8 != null) {
            foreach (pp helipad in airport.j8) {
                helipads += cTd.A7D(helipad);
            }
            if (!string.IsNullOrEmpty(helipads)) {
                helipads = string.Format(BID.egg, helipads);
            }
        }
        // The elevation comes from the first runway's ZYA. An airport with a null or empty runway
        // list shows 0.
        float elevation = 0f;
        if (airport.VWb != null && airport.VWb.Count > 0) {
            elevation = airport.VWb[0].ZYA;
        }
        // The tower value is formatted only when Xu is positive. Zero or negative shows "CLOSED".
        string tower = "CLOSED";
        if (airport.Xu > 0) {
            tower = HzC.ixC(airport.Xu, 0, true, 1);
        }
        string procedures = cTd.FormatRoute(airport);
        // The airport object itself fills the first slot, so its own string conversion supplies
        // that text.
        return string.Format(BID.hs, new object[] {
            airport,
            HzC.iAc(hw.Obc.Latitude, airport.haA, 20),
            HzC.iAc(hw.Obc.Longitude, airport.zD, 20),
            HzC.O9B(elevation, 0, true, 1),
            tower,
            procedures,
            frequencies,
            runways,
            helipads
        });
    }

    public static string hud(gHD frequency) {
        return string.Format(BID.EMc, J4D.KxC(frequency.eJ), HzC.ccu(frequency.HN, 3, true));
    }

    public static string RkB(YHA runway) {
        float heading = runway.eva;
        // The stored heading goes through hw.JhC with the negated biB.U1b value at the runway's
        // coordinates. The opposite end then reuses that adjusted value combined with 180 by the
        // same helper, so both ends share one adjustment.
        heading = (float)hw.JhC((double)heading, (double)(-(double)biB.U1b(runway.haA, runway.zD)));
        // Both ends share the surface Uu and length kp. The ident, approach and frequency fields
        // differ per end (acB/wob/yQB, then sq/cvc/mVb).
        string result = cTd.FormatRunwayEnd(runway.acB, runway.Uu, heading, runway.kp, runway.wob, runway.yQB);
        heading = (float)hw.JhC((double)heading, 180.0);
        return result + cTd.FormatRunwayEnd(runway.sq, runway.Uu, heading, runway.kp, runway.cvc, runway.mVb);
    }

    /// <summary>
    /// Formats one runway end. A frequency of zero or less gives an empty frequency slot, and a
    /// null or empty approach is shown as "APT". Length and heading are formatted with no decimals.
    /// </summary>
    private static string FormatRunwayEnd(string ident, RKb surface, float heading, float length, string approach, float frequency) {
        string frequencyText = (frequency <= 0f) ? string.Empty : HzC.ccu(frequency, 3, true);
        if (string.IsNullOrEmpty(approach)) {
            approach = "APT";
        }
        return string.Format(BID.egj, new object[] {
            ident,
            HzC.ccl(length, 0, true),
            HzC.ccp(heading, 0, true),
            J4D.byj(surface),
            approach,
            frequencyText
        });
    }

    /// <summary>
    /// Applies the same heading adjustment as runways, but the heading is shown with one decimal.
    /// The two size values kp and euo are shown with none.
    /// </summary>
    public static string A7D(pp helipad) {
        float heading = helipad.eup;
        heading = (float)hw.JhC((double)heading, (double)(-(double)biB.U1b(helipad.haA, helipad.zD)));
        return string.Format(BID.jed, new object[] {
            J4D.JAc(helipad.eJ),
            HzC.ccl(helipad.kp, 0, true),
            HzC.ccl(helipad.euo, 0, true),
            HzC.ccp(heading, 1, true)
        });
    }

    /// <summary>
    /// Parking uses the same heading adjustment as runways. Unlike the airport formatter, it does
    /// not pass the item itself as a format argument.
    /// </summary>
    public static string TJb(XU parking) {
        float heading = parking.eut;
        heading = (float)hw.JhC((double)heading, (double)(-(double)biB.U1b(parking.haA, parking.zD)));
        string procedures = cTd.FormatRoute(parking);
        return string.Format(BID.HiD, new object[] {
            HzC.iAc(hw.Obc.Latitude, parking.haA, 20),
            HzC.iAc(hw.Obc.Longitude, parking.zD, 20),
            HzC.O9B(parking.ZYA, 0, true, 1),
            HzC.ccp(heading, 1, true),
            J4D.KqA(parking.eJ),
            procedures
        });
    }

    /// <summary>
    /// Backslashes in the looked-up name are doubled, so `A\B` becomes `A\\B`, presumably because
    /// the format output treats a single backslash specially.
    /// </summary>
    public static string cfg(DpA navaid) {
        string name = aRC.tcA(navaid.ot).Replace("\\", "\\\\");
        string procedures = cTd.FormatRoute(navaid);
        string result;
        // The DNB branch wins when both flags are set. In that case Tkb only adds ";STAR", and the
        // variation from biB.U1b at the navaid's position is shown with two decimals. tbA is
        // scaled by the metre-to-foot factor before formatting.
        if (navaid.DNB) {
            string star = navaid.Tkb ? ";STAR" : "";
            double variation = biB.U1b(navaid.haA, navaid.zD);
            result = string.Format(BID.B6C, new object[] {
                navaid,
                HzC.iAc(hw.Obc.Latitude, navaid.haA, 20),
                HzC.iAc(hw.Obc.Longitude, navaid.zD, 20),
                HzC.O9B(navaid.ZYA, 0, true, 1),
                J4D.M2b(navaid.eJ),
                star,
                HzC.dLA(navaid.tbA * 3.28083, 1, true),
                HzC.ccu(navaid.HN, 3, true),
                name,
                HzC.ccp(variation, 2, true),
                procedures
            });
        } else if (navaid.Tkb) {
            // This branch is reached only when DNB is false and Tkb is true. When evl is set,
            // "COM" is appended directly to the J4D type text.
            string suffix = string.Empty;
            if (navaid.evl) {
                suffix += "COM";
            }
            result = string.Format(BID.NzB, new object[] {
                navaid,
                HzC.iAc(hw.Obc.Latitude, navaid.haA, 20),
                HzC.iAc(hw.Obc.Longitude, navaid.zD, 20),
                HzC.O9B(navaid.ZYA, 0, true, 1),
                J4D.M2b(navaid.eJ) + suffix,
                HzC.dLA(navaid.tbA * 3.28084, 1, true),
                HzC.ccu(navaid.HN, 3, true),
                name,
                procedures
            });
        }
        else {
            // With neither flag set, the navaid yields empty text, including no procedures
            // section.
            result = string.Empty;
        }
        return result;
    }

    /// <summary>
    /// Formats a beacon much like the navaid's Tkb branch. The frequency goes through HzC.CEc
    /// instead of ccu, and there are no flag-dependent branches.
    /// </summary>
    public static string Jab(jtA ndb) {
        string procedures = cTd.FormatRoute(ndb);
        return string.Format(BID.sPA, new object[] {
            ndb,
            HzC.iAc(hw.Obc.Latitude, ndb.haA, 20),
            HzC.iAc(hw.Obc.Longitude, ndb.zD, 20),
            HzC.O9B(ndb.ZYA, 0, true, 1),
            J4D.o8(ndb.eJ),
            HzC.dLA(ndb.tbA * 3.28083, 1, true),
            HzC.CEc(ndb.HN, 3, true),
            aRC.tcA(ndb.ot).Replace("\\", "\\\\"),
            procedures
        });
    }

    /// <summary>
    /// Picks the text for a limit from its mode. gTC adds a degree sign and Gcb adds "t", both
    /// after a whole-number value. PTb, FQ and LrCA ignore the value and return fixed text. Any
    /// other mode throws NotSupportedException.
    /// </summary>
    private static string FormatLimit(float value, jUA.pm mode) {
        switch (mode)
        {
            case jUA.pm.gTC:
                {
                    return HzC.ixC(value, 0, true, 1) + "°";
                }
            case jUA.pm.Gcb:
                {
                    return HzC.ixC(value, 0, true, 1) + "t";
                }
            case jUA.pm.PTb:
                {
                    return "SID Default";
                }
            case jUA.pm.FQ:
            case jUA.pm.LrCA:
                {
                    return "ILS";
                }
        }
        throw new System.NotSupportedException();
    }

    /// <summary>
    /// Formats an area. A null rhA shows "NONE" as its frequency. The two limits pair yYB with mode
    /// HSC and scb with mode Dub, so each bound can use its own unit.
    /// </summary>
    public static string dDB(jUA area) {
        string frequency = "NONE";
        if (area.rhA != null) {
            frequency = HzC.ccu(area.rhA.HN, 3, true);
        }
        string procedures = cTd.FormatRoute(area);
        return string.Format(BID.azC, new object[] {
            area,
            J4D.b9d(area.eJ),
            cTd.FormatLimit(area.yYB, area.HSC),
            cTd.FormatLimit(area.scb, area.Dub),
            frequency,
            procedures
        });
    }

    /// <summary>
    /// A point shows only itself and its coordinates.
    /// </summary>
    public static string RBA(CEe point) {
        return string.Format(BID.PHA, point, HzC.iAc(hw.Obc.Latitude, point.haA, 20), HzC.iAc(hw.Obc.Longitude, point.zD, 20));
    }

    /// <summary>
    /// The region is "N/A" for an empty code. A code found in the config dictionary shows that
    /// entry's text, and an unknown code is shown raw.
    /// </summary>
    public static string KD(Dvc node) {
        string region = string.IsNullOrEmpty(node.eBA) ? "N/A" : ((!cTd.config.mgB.Ie.eum.ContainsKey(node.eBA)) ? node.eBA : cTd.config.mgB.Ie.eum[node.eBA].ToString());
        string links = string.Empty;
        if (node.FmA != null) {
            foreach (eLd link in node.FmA) {
                string target;
                // A link lists its far end. When this node is the link's jgc, it shows ">" and the
                // z7A name; otherwise it shows "<" and the jgc name.
                if (link.jgc == node) {
                    target = ">" + link.z7A.ot;
                } else {
                    target = "<" + link.jgc.ot;
                }
                string line = string.Format(BID.egf, new object[] {
                    link.jg,
                    J4D.CFe(link.eJ),
                    target,
                    cTd.Xb(link.yYB),
                    cTd.Xb(link.scb)
                });
                links += line;
            }
        }
        // The links heading wraps the list only when at least one link was formatted. A null or
        // empty FmA leaves that slot empty.
        if (links != string.Empty) {
            links = string.Format(BID.ege, links);
        }
        return string.Format(BID.s8B, new object[] {
            node.ot,
            region,
            HzC.iAc(hw.Obc.Latitude, node.haA, 20),
            HzC.iAc(hw.Obc.Longitude, node.zD, 20),
            links
        });
    }

    /// <summary>
    /// Formats a link on its own. Both end names appear in jgc then z7A order, with no direction
    /// arrow.
    /// </summary>
    public static string oX(eLd link) {
        return string.Format(BID.RxB, new object[] {
            link.jg,
            J4D.CFe(link.eJ),
            link.jgc.ot,
            link.z7A.ot,
            cTd.Xb(link.yYB),
            cTd.Xb(link.scb)
        });
    }

    /// <summary>
    /// Turns a limit into text. The nullFloat sentinel is checked first and shows "N/A", and 32767
    /// shows "ON". Any other value is formatted with no decimals, so 1500 shows as a whole number.
    /// </summary>
    public static string Xb(float value) {
        string result;
        if (value == BehaviorsDataFile.nullFloat) {
            result = "N/A";
        } else {
            if (value == 32767f) {
                result = "ON";
            } else {
                result = HzC.ixC(value, 0, true, 1);
            }
        }
        return result;
    }

    /// <summary>
    /// A fix shows its jg ident and coordinates.
    /// </summary>
    public static string h2B(aQb fix) {
        return string.Format(BID.y3A, fix.jg, HzC.iAc(hw.Obc.Latitude, fix.haA, 20), HzC.iAc(hw.Obc.Longitude, fix.zD, 20));
    }

    /// <summary>
    /// Formats a live position. When altitudeMissing is true, "---" replaces the altitude and the
    /// altitude argument is ignored. Ground, air and true speed share Znb, while vertical speed,
    /// heading and squawk each have their own formatter.
    /// </summary>
    public static string cfh(double latitude, double longitude, bool altitudeMissing, double altitude, double groundSpeed, double airSpeed, double verticalSpeed, double trueSpeed, double heading, double squawk) {
        string altitudeText = altitudeMissing ? "---" : HzC.ixC(altitude, 0, true, 1);
        return string.Format(BID.Gl, new object[] {
            HzC.iAc(hw.Obc.Latitude, latitude, 20),
            HzC.iAc(hw.Obc.Longitude, longitude, 20),
            altitudeText,
            HzC.Znb(groundSpeed, 0, true),
            HzC.Znb(airSpeed, 0, true),
            HzC.cch(verticalSpeed, 0, true),
            HzC.Znb(trueSpeed, 0, true),
            HzC.ccp(heading, 0, true),
            HzC.SNb(squawk, 0, true)
        });
    }

    /// <summary>
    /// Builds an aircraft summary. Registration and model fall back to "N/A". A missing or unknown
    /// departure code shows "N/A" and a missing or unknown destination shows "NONE", because both
    /// need the code to be a key in the config dictionary.
    /// </summary>
    public static string B1B(hob.yBB aircraft) {
        string name = aircraft.euC + " - " + aircraft.xQb;
        if (string.IsNullOrWhiteSpace(name)) {
            name = "N/A";
        }
        string registration = aircraft.CCe;
        if (string.IsNullOrEmpty(registration)) {
            registration = "N/A";
        }
        string model = aircraft.eIc;
        if (string.IsNullOrEmpty(model)) {
            model = "N/A";
        }
        string departure = "N/A";
        if (!string.IsNullOrEmpty(aircraft.ZX) && cTd.config.mgB.Ie.eum.ContainsKey(aircraft.ZX)) {
            departure = cTd.config.mgB.Ie.eum[aircraft.ZX].ToString();
        }
        string destination = "NONE";
        if (!string.IsNullOrEmpty(aircraft.CfB) && cTd.config.mgB.Ie.eum.ContainsKey(aircraft.CfB)) {
            destination = cTd.config.mgB.Ie.eum[aircraft.CfB].ToString();
        }
        // When Tqb is set, ";STAR" replaces the formatted cj altitude.
        string altitude = aircraft.Tqb ? ";STAR" : HzC.ixC(aircraft.cj, 0, true, 1);
        return string.Format(BID.V6, new object[] {
            name,
            aircraft.enB,
            registration,
            model,
            departure,
            destination,
            HzC.iAc(hw.Obc.Latitude, aircraft.haA, 20),
            HzC.iAc(hw.Obc.Longitude, aircraft.zD, 20),
            altitude,
            HzC.Znb(aircraft.Xtb, 0, true),
            HzC.ccp(aircraft.h4b, 0, true),
            HzC.SNb(aircraft.gwb, 0, true)
        });
    }

    /// <summary>
    /// A jtb value of 1 gives the detailed flight text from xqB. Every other value gives the short
    /// frequency text from cfi.
    /// </summary>
    public static string iPC(q7A flight) {
        string result;
        if ((int)flight.jtb == 1) {
            result = cTd.xqB(flight);
        } else {
            result = cTd.cfi(flight);
        }
        return result;
    }

    public static string xqB(q7A flight) {
        string callsign = "N/A";
        if (!string.IsNullOrEmpty(flight.Erc)) {
            callsign = flight.Erc;
        }
        string departure = "N/A";
        if (!string.IsNullOrEmpty(flight.ZX) && cTd.config.mgB.Ie.eum.ContainsKey(flight.ZX)) {
            departure = cTd.config.mgB.Ie.eum[flight.ZX].ToString();
        }
        string destination = "NONE";
        if (!string.IsNullOrEmpty(flight.CfB) && cTd.config.mgB.Ie.eum.ContainsKey(flight.CfB)) {
            destination = cTd.config.mgB.Ie.eum[flight.CfB].ToString();
        }
        string route = "N/A";
        if (!string.IsNullOrEmpty(flight.ekf)) {
            route = flight.ekf;
        }
        string altitude = flight.Tqb ? ";STAR" : HzC.ixC(flight.cj, 0, true, 1);
        string remarks = "N/A";
        if (!string.IsNullOrEmpty(flight.A1c)) {
            remarks = flight.A1c;
        }
        // When Qfb is 2, a shorter layout is returned early, without alternate, times or the j6
        // field. A frequency at or below 0.001 shows "CLOSED". A non-empty wXA is appended with a
        // degree sign, so HN 0 and wXA "270" give "CLOSED 270°".
        if ((int)flight.Qfb == 2) {
            string frequencyText = "CLOSED";
            if (flight.HN > 0.001) {
                frequencyText = HzC.ccu(flight.HN, 2, true);
            }
            if (!string.IsNullOrEmpty(flight.wXA)) {
                frequencyText = frequencyText + " " + flight.wXA + "°";
            }
            return string.Format(BID.egh, new object[] {
                flight.MhB,
                flight.lZA,
                callsign,
                frequencyText,
                departure,
                destination,
                route,
                HzC.iAc(hw.Obc.Latitude, flight.haA, 20),
                HzC.iAc(hw.Obc.Longitude, flight.zD, 20),
                altitude,
                HzC.Znb(flight.Xtb, 0, true),
                HzC.ccp(flight.ekk, 0, true),
                remarks
            });
        }
        string alternate = "N/A";
        if (!string.IsNullOrEmpty(flight.NFA) && cTd.config.mgB.Ie.eum.ContainsKey(flight.NFA)) {
            alternate = cTd.config.mgB.Ie.eum[flight.NFA].ToString();
        }
        // The duration is built from xsB hours and kYc minutes, so 1 and 30 give 1:30:00 in the
        // "g" format. Zero or negative totals show "N/A".
        System.TimeSpan duration = new System.TimeSpan(flight.xsB, flight.kYc, 0);
        string durationText = "N/A";
        if (duration.TotalSeconds > 0.1) {
            durationText = duration.ToString("g");
        }
        string startText = "N/A";
        string endText = "CURRENT";
        // A start left at DateTime.MinValue shows "N/A" with end "CURRENT". Otherwise the end is
        // the start plus the duration, so 12:00:00 plus 1:30 gives 13:30:00. "Z" is appended as
        // text, and no time-zone conversion happens here.
        if (flight.MDb > System.DateTime.MinValue) {
            startText = flight.MDb.ToString("yy-MM-dd HH:mm:ss") + "Z";
            System.DateTime end = flight.MDb;
            end = end.Add(duration);
            endText = end.ToString("yy-MM-dd HH:mm:ss") + "Z";
        }
        // The remaining time is built from KnD hours and dmc minutes. The 1E-09 threshold means
        // any positive span is shown and zero or negative shows "N/A".
        System.TimeSpan remaining = new System.TimeSpan(flight.KnD, flight.dmc, 0);
        string remainingText = "N/A";
        if (remaining.TotalSeconds > 1E-09) {
            remainingText = remaining.ToString("g");
        }
        return string.Format(BID.V8b, new object[] {
            J4D.ce(flight.Qfb, false),
            flight.MhB,
            flight.lZA,
            callsign,
            departure,
            startText,
            destination,
            endText,
            durationText,
            remainingText,
            alternate,
            J4D.uI(flight.eke),
            route,
            HzC.iAc(hw.Obc.Latitude, flight.haA, 20),
            HzC.iAc(hw.Obc.Longitude, flight.zD, 20),
            altitude,
            HzC.Znb(flight.Xtb, 0, true),
            HzC.ccp(flight.ekk, 0, true),
            HzC.DiC(flight.j6),
            remarks
        });
    }

    /// <summary>
    /// The short flight text shows a frequency only above 1.0, otherwise "CLOSED". It also uses
    /// flight.Wpb() for one slot and falls back to "N/A" when information is empty.
    /// </summary>
    public static string cfi(q7A flight) {
        string frequencyText = "CLOSED";
        if (flight.HN > 1.0) {
            frequencyText = HzC.ccu(flight.HN, 2, true);
        }
        string information = "N/A";
        if (!string.IsNullOrEmpty(flight.xnb)) {
            information = flight.xnb;
        }
        return string.Format(BID.egi, new object[] {
            J4D.ce(flight.Qfb, false),
            flight.MhB,
            flight.lZA,
            flight.Wpb(),
            frequencyText,
            information
        });
    }

    /// <summary>
    /// Returns null, not empty text, when the reports dictionary has no entry for the airport's eBA
    /// code, so callers must check for null. The report's g1B time is converted to UTC before
    /// formatting.
    /// </summary>
    public static string Vr(pGb airport) {
        if (!cTd.reports.ekq.ContainsKey(airport.eBA)) {
            return null;
        }
        JOb report = cTd.reports.ekq[airport.eBA];
        string text = "N/A";
        if (!string.IsNullOrEmpty(report.ejy)) {
            text = report.ejy;
        }
        return string.Format(BID.heD, new object[] {
            airport.eBA,
            HzC.Mm(report.g1B.ToUniversalTime(), false),
            report.J9D,
            report.zab,
            report.P9B,
            report.IMc,
            report.H0c,
            text,
            report.sE,
            HzC.JfB(report.kn, true)
        });
    }

    /// <summary>
    /// Builds the procedures section for an item. A leg list fH takes priority, then the eN text,
    /// then a per-type placeholder: "{noprocedure}" for airports, "N/A" for areas and "NONE"
    /// otherwise. hfB has no eN fallback, and any other type throws NotSupportedException.
    /// </summary>
    private static string FormatRoute(object item) {
        string text = string.Empty;
        // When this config setting is off, every caller gets an empty string, with no BID.R0B
        // wrapper and no type check, so unsupported types do not throw.
        if (!cTd.config.VJb.eP.GEA) {
            return text;
        }
        pGb airport = item as pGb;
        if (airport != null) {
            if (airport.fH != null) {
                text = cTd.JoinRoute(airport.fH);
            } else {
                if (!string.IsNullOrEmpty(airport.eN)) {
                    text = airport.eN;
                } else {
                    text = "{noprocedure}";
                }
            }
        } else {
            DpA navaid = item as DpA;
            if (navaid != null) {
                if (navaid.fH != null) {
                    text = cTd.JoinRoute(navaid.fH);
                } else {
                    if (!string.IsNullOrEmpty(navaid.eN)) {
                        text = navaid.eN;
                    } else {
                        text = "NONE";
                    }
                }
            } else {
                jtA ndb = item as jtA;
                if (ndb != null) {
                    if (ndb.fH != null) {
                        text = cTd.JoinRoute(ndb.fH);
                    } else {
                        if (!string.IsNullOrEmpty(ndb.eN)) {
                            text = ndb.eN;
                        } else {
                            text = "NONE";
                        }
                    }
                } else {
                    XU parking = item as XU;
                    if (parking != null) {
                        if (parking.fH != null) {
                            text = cTd.JoinRoute(parking.fH);
                        } else {
                            if (!string.IsNullOrEmpty(parking.eN)) {
                                text = parking.eN;
                            } else {
                                text = "NONE";
                            }
                        }
                    } else {
                        jUA area = item as jUA;
                        if (area != null) {
                            if (area.fH != null) {
                                text = cTd.JoinRoute(area.fH);
                            } else {
                                if (!string.IsNullOrEmpty(area.eN)) {
                                    text = area.eN;
                                } else {
                                    text = "N/A";
                                }
                            }
                        } else {
                            // hfB is checked last, after the five specific types. It goes straight
                            // from the leg list to "NONE".
                            hfB other = item as hfB;
                            if (other != null) {
                                if (other.fH != null) {
                                    text = cTd.JoinRoute(other.fH);
                                } else {
                                    text = "NONE";
                                }
                            } else {
                                throw new System.NotSupportedException();
                            }
                        }
                    }
                }
            }
        }
        return string.Format(BID.R0B, text);
    }

    /// <summary>
    /// Joins leg names with dashes, so legs A, B and C give "A-B-C". An empty list gives "N/A".
    /// Callers pass only non-null lists.
    /// </summary>
    private static string JoinRoute(System.Collections.Generic.List<ZmA> legs) {
        if (legs.Count == 0) {
            return "N/A";
        }
        string text = string.Empty;
        foreach (ZmA leg in legs) {
            text = text + leg.bmb + "-";
        }
        // The loop leaves a trailing "-" after every leg, and this cut removes the last
        // character of the joined text.
        return text.Substring(0, text.Length - 1);
    }

    /// <summary>
    /// Shared settings object captured once from cf.efs. Its mgB.Ie.eum dictionary maps codes to
    /// display entries, and VJb.eP.GEA turns the procedures section on or off.
    /// </summary>
    private static readonly cf config = cf.efs;

    /// <summary>
    /// Shared report source captured once from c8b.ekp. Vr reads its ekq dictionary, which is keyed
    /// by the airport eBA code.
    /// </summary>
    private static readonly c8b reports = c8b.ekp;
}
