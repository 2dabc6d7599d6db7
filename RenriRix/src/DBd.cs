/*
 * Turns the plan held in flightPlans.cNC into several text outputs: a route string, a templated
 * plan file, extension-selected waypoint, leg-list and route-list files, an airway route file,
 * per-profile files, an entry in a shared plan file and a numbered route file, plus a hand-over to
 * planSender. Several public entry points first gate on ncb and, where items are needed, on Oab.
 * Overwrites are confirmed through dialogs.gCb, whose callback gets the path and flags back as
 * state objects. Every method reads the static singletons when it runs, so output reflects
 * whatever cNC holds at that moment. Errors are caught per operation and logged, and many entry
 * points also report them in a dialog.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using HSB = LocalizedResources;

/// <summary>
/// Writes the loaded flight plan to route and flight plan files
/// </summary>
internal sealed class DBd
{
    /// <summary>
    /// The five singletons are captured once, when the type is first initialised, and shared by
    /// every method. Plan data is read through flightPlans.cNC each time a method runs.
    /// </summary>
    private static CBb app = CBb.Ak;
    private static eFC flightPlans = eFC.Ak;
    private static clb planLoader = clb.Ak;
    private static eyA planSender = eyA.Ak;
    private static H1B dialogs = H1B.Ak;
    /// <summary>
    /// One logger, named from a Module string, serves every operation. IOExceptions are logged at
    /// Info and other exceptions at Error throughout.
    /// </summary>
    private static NLog.Logger logger = NLog.LogManager.GetLogger(Module.abk<string>(3140534479u));

    /// <summary>
    /// The private constructor leaves the type usable only through its static members.
    /// </summary>
    private DBd()
    {
    }

    /// <summary>
    /// Returns the route string built from the waypoints of the loaded route
    /// </summary>
    /// <param name="includeAirways">If set to true, the airway of each leg is written between the waypoints</param>
    /// <returns></returns>
    public static string CiA(bool includeAirways)
    {
        // Returns an empty string without entering the loop when gH is null or has no items.
        if (flightPlans.cNC.gH == null || flightPlans.cNC.gH.Count == 0)
        {
            return string.Empty;
        }

        // route accumulates point names, each followed by a Module separator. If an exception
        // interrupts the loop, the text built so far is still trimmed and returned.
        string route = string.Empty;

        try
        {
            // The loop's start and step come from Module values. Each step reads the item at index
            // and may also read an item a fixed offset ahead.
            for (int index = Module.abj<int>(3660039906u); index < flightPlans.cNC.gH.Count; index += Module.abi<int>(3981150965u))
            {
                diD leg = flightPlans.cNC.gH[index];
                // Only items whose uxA is an SdA contribute. Any other kind of point is left out
                // of the string entirely.
                if ((object)leg.uxA is SdA)
                {
                    // && binds tighter than ||, so a point is written when its own eov is null, or
                    // when index is not the end-relative position tested here and the item a fixed
                    // offset ahead has a null eov. An item carrying eov survives only through that
                    // look-ahead.
                    if (leg.eov == null || index != flightPlans.cNC.gH.Count - Module.abk<int>(3764852598u) && flightPlans.cNC.gH[index + Module.abl<int>(3065690826u)].eov == null)
                    {
                        // An airway name is inserted only when includeAirways is set, the item has
                        // a BJd and route already holds text, so nothing is placed before the
                        // first written point.
                        if (includeAirways && leg.BJd != null && !string.IsNullOrEmpty(route))
                        {
                            route = route + leg.BJd.uI + Module.abk<string>(3585646580u);
                        }
                        // The cast is safe to make because the enclosing is-check already matched
                        // SdA.
                        SdA waypoint = (SdA)(object)leg.uxA;
                        // The fcg of the SdA is the text emitted for the point, followed by the
                        // Module separator.
                        route = route + waypoint.fcg + Module.abi<string>(1865251899u);
                    }
                }
            }
        }
        catch (System.Exception ex)
        {
            // Failures are logged, not rethrown, and the partial route still reaches the return
            // below.
            logger.Error(ex, Module.abl<string>(1506765178u));
        }

        // TrimEnd gets a char array whose elements all hold the default char value, with its
        // length from Module. An empty array would make TrimEnd remove trailing white space
        // instead.
        return route.TrimEnd(new char[Module.abi<int>(281366319u)]);
    }

    /// <summary>
    /// Writes the flight plan to the given file using the plan templates
    /// </summary>
    /// <param name="path">Target file</param>
    /// <returns>True if the file was written</returns>
    public static bool Q3B(string path)
    {
        // The result comes from Module values on both paths. The method itself never throws,
        // because both catch blocks fall through to the final return.
        logger.Debug(Module.abk<string>(3053402778u), path);
        try
        {
            // Every template value starts empty, so a null xxB or qKB leaves its fields blank in
            // the output rather than failing.
            string departureIcao = string.Empty;
            string departureName = string.Empty;
            string departureProcedure = string.Empty;
            string departurePosition = string.Empty;
            if (flightPlans.cNC.xxB != null)
            {
                departureIcao = flightPlans.cNC.xxB.PE;
                departureName = flightPlans.cNC.xxB.uI;
                // departurePosition joins two q6B.@add results for bb and fcl, formatted with biA,
                // each followed by a Module separator. The branch below then appends one more
                // field after the last separator.
                departurePosition = string.Concat(q6B.@add((q6B.xsB)Module.abi<int>(281366319u), flightPlans.cNC.xxB.bb, app.q7B.biA, Module.abl<int>(1095697425u), Module.abj<int>(708741108u) != 0), Module.abl<string>(2801998959u), q6B.@add((q6B.xsB)Module.abj<int>(708741108u), flightPlans.cNC.xxB.fcl, app.q7B.biA, Module.abj<int>(1588530035u), Module.abi<int>(3981150965u) != 0), Module.abl<string>(2801998959u));
                // When eot.ms is present, its m value is appended and departureProcedure is filled
                // from Mh.yeA. Otherwise a fixed Module text fills the field and
                // departureProcedure stays empty.
                if (flightPlans.cNC.eot.ms != null)
                {
                    departurePosition += flightPlans.cNC.eot.ms.m.ToString(Module.abl<string>(3156979453u));
                    departureProcedure = Mh.yeA(flightPlans.cNC.eot);
                }
                else
                {
                    departurePosition += Module.abk<string>(1972621170u);
                }
            }
            string arrivalIcao = string.Empty;
            string arrivalName = string.Empty;
            string arrivalPosition = string.Empty;
            if (flightPlans.cNC.qKB != null)
            {
                arrivalIcao = flightPlans.cNC.qKB.PE;
                arrivalName = flightPlans.cNC.qKB.uI;
                // Built like departurePosition, from qKB's bb and fcl, with eou deciding the last
                // field. No procedure value is gathered for this side.
                arrivalPosition = string.Concat(q6B.@add((q6B.xsB)Module.abm<int>(2212859663u), flightPlans.cNC.qKB.bb, app.q7B.biA, Module.abi<int>(3325071162u), Module.abj<int>(708741108u) != 0), Module.abk<string>(1570847959u), q6B.@add((q6B.xsB)Module.abi<int>(3981150965u), flightPlans.cNC.qKB.fcl, app.q7B.biA, Module.abj<int>(1588530035u), Module.abk<int>(3764852598u) != 0), Module.abl<string>(2801998959u));
                if (flightPlans.cNC.eou.ms != null)
                {
                    arrivalPosition += flightPlans.cNC.eou.ms.m.ToString(Module.abk<string>(1456055613u));
                }
                else
                {
                    arrivalPosition += Module.abl<string>(3707050878u);
                }
            }
            // waypointBlock collects one formatted entry per point, in order: the xxB entry, every
            // gH item, then the qKB entry.
            string waypointBlock = string.Empty;
            int unnamedIndex;
            bool hasNamedWaypoint;
            string planType;
            string content;
            if (flightPlans.cNC.xxB != null)
            {
                // Each entry fills HSB.kKA with four positional values: a name, the AUc.bIC text,
                // the position, and a reference built from HSB.cjD and the name.
                string departureReference = string.Format(HSB.cjD, (object)departureIcao);
                string departureTemplate = HSB.kKA;
                object[] departureValues = new object[Module.abm<int>(7921018u)];
                departureValues[Module.abi<int>(281366319u)] = departureIcao;
                departureValues[Module.abi<int>(3981150965u)] = AUc.bIC(flightPlans.cNC.xxB);
                departureValues[Module.abj<int>(1588530035u)] = departurePosition;
                departureValues[Module.abj<int>(4283903940u)] = departureReference;
                string departureEntry = string.Format(departureTemplate, departureValues);
                waypointBlock += departureEntry;
            }
            // unnamedIndex counts names from AUc.y2B that start with a Module prefix and is passed
            // back into y2B. hasNamedWaypoint starts from a Module value and is set once any item
            // holds an SdA.
            unnamedIndex = Module.abi<int>(281366319u);
            hasNamedWaypoint = (byte)Module.abk<int>(503016416u) != 0;
            foreach (diD leg in flightPlans.cNC.gH)
            {
                if ((object)leg.uxA is SdA)
                {
                    hasNamedWaypoint = (byte)Module.abi<int>(3981150965u) != 0;
                }
                // Positions for gH items come from uxA.uJ (Y, then X) rather than from
                // type-specific fields, so every kind of point gets a position.
                string legPosition = string.Concat(q6B.@add((q6B.xsB)Module.abm<int>(2212859663u), leg.uxA.uJ.Y, app.q7B.biA, Module.abk<int>(3707456425u), Module.abi<int>(3981150965u) != 0), Module.abl<string>(2801998959u), q6B.@add((q6B.xsB)Module.abi<int>(3981150965u), leg.uxA.uJ.X, app.q7B.biA, Module.abk<int>(3707456425u), Module.abl<int>(3065690826u) != 0), Module.abi<string>(2542899005u));
                string legName = AUc.y2B(leg.uxA, unnamedIndex);
                string legReference = string.Empty;
                // A name starting with the Module prefix advances unnamedIndex and keeps an empty
                // reference. Every other name gets an HSB.cjD reference built from itself.
                if (legName.StartsWith(Module.abl<string>(3281667648u)))
                {
                    unnamedIndex += Module.abj<int>(708741108u);
                }
                else
                {
                    legReference = string.Format(HSB.cjD, (object)legName);
                }
                string legTemplate = HSB.kKA;
                object[] legValues = new object[Module.abj<int>(1796484713u)];
                legValues[Module.abj<int>(3660039906u)] = legName;
                legValues[Module.abj<int>(708741108u)] = AUc.bIC(leg.uxA);
                legValues[Module.abi<int>(3325071162u)] = legPosition;
                legValues[Module.abl<int>(225846874u)] = legReference;
                string legEntry = string.Format(legTemplate, legValues);
                waypointBlock += legEntry;
            }
            // The qKB entry mirrors the xxB one and closes the block.
            if (flightPlans.cNC.qKB != null)
            {
                string arrivalReference = string.Format(HSB.cjD, (object)arrivalIcao);
                string arrivalTemplate = HSB.kKA;
                object[] arrivalValues = new object[Module.abk<int>(4281418155u)];
                arrivalValues[Module.abm<int>(2212859663u)] = arrivalIcao;
                arrivalValues[Module.abi<int>(3981150965u)] = AUc.bIC(flightPlans.cNC.qKB);
                arrivalValues[Module.abk<int>(3707456425u)] = arrivalPosition;
                arrivalValues[Module.abk<int>(2224901606u)] = arrivalReference;
                string arrivalEntry = string.Format(arrivalTemplate, arrivalValues);
                waypointBlock += arrivalEntry;
            }
            // planType picks one of two Module strings depending on whether any gH item was an
            // SdA.
            planType = string.Empty;
            if (hasNamedWaypoint)
            {
                planType = Module.abm<string>(3636613745u);
            }
            else
            {
                planType = Module.abk<string>(1398659440u);
            }
            // HSB.eln receives TLA, planType, E2, both codes and positions, departureProcedure,
            // both names and waypointBlock as positional values. The template decides which of
            // them appear and where.
            string planTemplate = HSB.eln;
            object[] planValues = new object[Module.abl<int>(3117009471u)];
            planValues[Module.abk<int>(503016416u)] = flightPlans.cNC.TLA;
            planValues[Module.abi<int>(3981150965u)] = planType;
            planValues[Module.abk<int>(3707456425u)] = (object)flightPlans.cNC.E2;
            planValues[Module.abj<int>(4283903940u)] = departureIcao;
            planValues[Module.abm<int>(7921018u)] = departurePosition;
            planValues[Module.abi<int>(998343275u)] = arrivalIcao;
            planValues[Module.abl<int>(3826970459u)] = arrivalPosition;
            planValues[Module.abl<int>(2301444379u)] = departureProcedure;
            planValues[Module.abi<int>(3622662487u)] = departureName;
            planValues[Module.abl<int>(1124965165u)] = arrivalName;
            planValues[Module.abj<int>(2548436813u)] = waypointBlock;
            content = string.Format(planTemplate, planValues);
            // WriteAllText creates or overwrites the file in one step. No overwrite question is
            // asked here, so the caller decides whether replacing is acceptable.
            File.WriteAllText(path, content);
            return Module.abk<int>(3764852598u) != 0;
        }
        catch (IOException ioEx)
        {
            // IOException is logged at Info and any other exception at Error. Both skip the
            // success return, and no dialog is shown.
            logger.Info((System.Exception)ioEx, Module.abk<string>(1283867094u));
        }
        catch (System.Exception ex)
        {
            logger.Error(ex, Module.abk<string>(1283867094u));
        }
        return Module.abk<int>(503016416u) != 0;
    }

    /// <summary>
    /// Writes the route to a file whose format depends on the file extension
    /// </summary>
    /// <param name="owner">Owner of the dialogs</param>
    /// <param name="path">Target file</param>
    public static void dHB(System.Windows.Forms.Control owner, string path)
    {
        logger.Debug(Module.abl<string>(3742252246u), path);
        // The extension is lower-cased before comparison, so letter case in the file name does not
        // change the chosen format. path must not be null, since GetExtension would then return
        // null before ToLower.
        string extension = Path.GetExtension(path).ToLower();
        if (extension == Module.abj<string>(2139181182u))
        {
            // This extension leads to the airway writer, with a Module flag as userChosenPath.
            // WriteAirwayFile later uses that flag to pick its success dialog.
            ConfirmAndWriteAirwayFile(owner, Module.abi<int>(3981150965u) != 0, path);
            return;
        }
        if (extension == Module.abi<string>(3733264305u))
        {
            ConfirmAndWriteWaypointList(owner, path);
            return;
        }
        // An unmatched extension is only logged. No file is written and no dialog is shown.
        logger.Error(Module.abi<string>(1704127743u), path);
    }

    /// <summary>
    /// With an existing file, the path travels as the dialog's only state object and
    /// OnWaypointListOverwriteAnswered continues from there. Otherwise the list is written at once.
    /// Exceptions reaching this level are logged only.
    /// </summary>
    private static void ConfirmAndWriteWaypointList(System.Windows.Forms.Control owner, string path)
    {
        try
        {
            if (File.Exists(path))
            {
                dialogs.gCb(owner, Module.abl<string>(3617564051u) + Environment.NewLine + Environment.NewLine + Module.abi<string>(712772416u), Module.abj<string>(3642834143u), (YF)Module.abk<int>(3707456425u), (VDb)Module.abm<int>(393359749u), (object)path, new H1B.BRb(OnWaypointListOverwriteAnswered));
            }
            else
            {
                WriteWaypointList(owner, path);
            }
        }
        catch (IOException ioEx)
        {
            logger.Info((System.Exception)ioEx, Module.abl<string>(2392733006u));
        }
        catch (System.Exception ex)
        {
            logger.Error(ex, Module.abj<string>(1211422040u));
        }
    }

    /// <summary>
    /// A wn equal to the Module value ends without writing. ewv holds the path stored by
    /// ConfirmAndWriteWaypointList, and y3A is used as the dialog owner for the write.
    /// </summary>
    private static void OnWaypointListOverwriteAnswered(wl answer)
    {
        if ((int)answer.wn == Module.abk<int>(1526401851u))
        {
            return;
        }
        string path = (string)answer.ewv;
        try
        {
            // A failed delete is only logged. WriteWaypointList still runs, and File.CreateText
            // then overwrites the file or raises its own error.
            File.Delete(path);
        }
        catch (System.Exception ex)
        {
            logger.Info(ex, Module.abl<string>(2232843443u));
        }
        WriteWaypointList(answer.y3A, path);
    }

    /// <summary>
    /// Writes three header lines and a count line, then one line per point (xxB, each gH item,
    /// qKB), then filler lines. Either catch sets failed, which shows the error dialog after the
    /// writer is disposed.
    /// </summary>
    private static void WriteWaypointList(System.Windows.Forms.Control owner, string path)
    {
        bool failed = false;
        try
        {
            using (StreamWriter writer = File.CreateText(path))
            {
                writer.WriteLine(Module.abk<string>(4213049439u));
                writer.WriteLine(Module.abj<string>(283662898u));
                writer.WriteLine(Module.abm<string>(2040494672u));
                // The count line is gH.Count plus a Module offset. It does not depend on whether
                // xxB and qKB are present, although their lines are.
                writer.WriteLine(flightPlans.cNC.gH.Count + Module.abl<int>(3065690826u));
                if (flightPlans.cNC.xxB != null)
                {
                    // Numbers are formatted with app.q7B.biA rather than the thread culture, so
                    // decimal separators do not follow the machine's settings.
                    writer.WriteLine(Module.abi<string>(2414210259u), (object)flightPlans.cNC.xxB.PE, (object)flightPlans.cNC.xxB.bb.ToString(Module.abk<string>(442415857u), (IFormatProvider)app.q7B.biA), (object)flightPlans.cNC.xxB.fcl.ToString(Module.abm<string>(2446805056u), (IFormatProvider)app.q7B.biA));
                }
                foreach (diD leg in flightPlans.cNC.gH)
                {
                    // Each point type uses its own format string and fields: fcg/bb/fch for SdA,
                    // fcp/bb/fcq for aVb, fdg/bb/fdh for DUc. The checks run in that order, so an
                    // object matching several takes the first branch.
                    if ((object)leg.uxA is SdA)
                    {
                        SdA waypoint = (SdA)(object)leg.uxA;
                        writer.WriteLine(Module.abm<string>(2717333793u), (object)waypoint.fcg, (object)waypoint.bb.ToString(Module.abl<string>(2623025305u), (IFormatProvider)app.q7B.biA), (object)waypoint.fch.ToString(Module.abi<string>(1873030322u), (IFormatProvider)app.q7B.biA));
                    }
                    else if ((object)leg.uxA is aVb)
                    {
                        aVb navaid = (aVb)(object)leg.uxA;
                        writer.WriteLine(Module.abi<string>(3185189928u), (object)navaid.fcp, (object)navaid.bb.ToString(Module.abi<string>(1873030322u), (IFormatProvider)app.q7B.biA), (object)navaid.fcq.ToString(Module.abj<string>(235692683u), (IFormatProvider)app.q7B.biA));
                    }
                    else if ((object)leg.uxA is DUc)
                    {
                        DUc beacon = (DUc)(object)leg.uxA;
                        writer.WriteLine(Module.abl<string>(688233272u), (object)beacon.fdg, (object)beacon.bb.ToString(Module.abk<string>(442415857u), (IFormatProvider)app.q7B.biA), (object)beacon.fdh.ToString(Module.abi<string>(1873030322u), (IFormatProvider)app.q7B.biA));
                    }
                    else
                    {
                        // Points of any other type get a name built from their own uJ coordinates,
                        // and those same coordinates are then written as the values.
                        float latitude = leg.uxA.uJ.Y;
                        float longitude = leg.uxA.uJ.X;
                        string name = string.Format(Module.abl<string>(2658226673u), (object)latitude.ToString(Module.abj<string>(1683338520u), (IFormatProvider)app.q7B.biA), (object)longitude.ToString(Module.abi<string>(845825968u), (IFormatProvider)app.q7B.biA));
                        writer.WriteLine(Module.abk<string>(2058176479u), (object)name, (object)latitude.ToString(Module.abk<string>(442415857u), (IFormatProvider)app.q7B.biA), (object)longitude.ToString(Module.abl<string>(2623025305u), (IFormatProvider)app.q7B.biA));
                    }
                }
                if (flightPlans.cNC.qKB != null)
                {
                    writer.WriteLine(Module.abj<string>(1059474486u), (object)flightPlans.cNC.qKB.PE, (object)flightPlans.cNC.qKB.bb.ToString(Module.abl<string>(2623025305u), (IFormatProvider)app.q7B.biA), (object)flightPlans.cNC.qKB.fcl.ToString(Module.abk<string>(442415857u), (IFormatProvider)app.q7B.biA));
                }
                // Filler lines run from a Module start up to a Module bound. If the start is not
                // below the bound, none are written.
                for (int line = Module.abl<int>(1255586988u); line < Module.abm<int>(7921018u); line += Module.abk<int>(3764852598u))
                {
                    writer.WriteLine(Module.abk<string>(738064500u));
                }
            }
            // The success dialog is raised inside the try, after the writer is disposed. An
            // exception from the dialog itself therefore also sets failed.
            dialogs.gCb(owner, string.Concat(Module.abl<string>(2178557984u), Environment.NewLine, Environment.NewLine, Module.abk<string>(4181834880u)), Module.abm<string>(174881419u), (YF)Module.abj<int>(3660039906u), (VDb)Module.abm<int>(2212859663u), (H1B.BRb)null);
        }
        catch (IOException ioEx)
        {
            logger.Info((System.Exception)ioEx, Module.abk<string>(2976515247u));
            failed = true;
        }
        catch (System.Exception ex)
        {
            logger.Error(ex, Module.abi<string>(3706839352u));
            failed = true;
        }
        if (failed)
        {
            dialogs.gCb(owner, Module.abj<string>(659638948u), Module.abm<string>(1290488863u), (YF)Module.abl<int>(1255586988u), (VDb)Module.abl<int>(225846874u), (H1B.BRb)null);
        }
    }

    /// <summary>
    /// Exports the flight plan to a file whose format depends on the file extension
    /// </summary>
    /// <param name="owner">Owner of the dialogs</param>
    /// <param name="path">Target file</param>
    public static void vmA(System.Windows.Forms.Control owner, string path)
    {
        // Oab is not evaluated when ncb fails, because || short-circuits, and each check shows its
        // own dialog. Passing ncb ensures xxB and qKB are set, which both writers below
        // dereference without further checks.
        logger.Debug(Module.abk<string>(49310424u), path);
        if (!ncb(owner) || !Oab(owner))
        {
            logger.Debug(Module.abl<string>(1219220606u));
            return;
        }
        // written starts from a Module value and changes only when an extension matches. For an
        // unknown extension, that initial value alone decides which dialog follows the logged
        // error.
        bool written = (byte)Module.abl<int>(1255586988u) != 0;
        string extension = Path.GetExtension(path).ToLower();
        if (extension == Module.abi<string>(4058433390u))
        {
            written = WriteLegListFile(owner, path);
        }
        else if (extension == Module.abi<string>(1549014044u))
        {
            written = WriteRouteListFile(owner, path);
        }
        else
        {
            logger.Error(Module.abk<string>(470574993u), path);
        }
        if (written)
        {
            dialogs.gCb(owner, Module.abk<string>(1197233884u) + Environment.NewLine + Environment.NewLine + Module.abi<string>(1968399675u), Module.abl<string>(2213759352u), (YF)Module.abk<int>(503016416u), (VDb)Module.abi<int>(281366319u), (H1B.BRb)null);
            return;
        }
        dialogs.gCb(owner, Module.abm<string>(1175578869u), Module.abi<string>(2211988287u), (YF)Module.abi<int>(281366319u), (VDb)Module.abj<int>(4283903940u), (H1B.BRb)null);
    }

    /// <summary>
    /// Writes blocks separated by blank lines: a header, an xxB block, one block per exported item,
    /// then a qKB block. Items come from GetExportLegs with a Module collapse flag. A Module value
    /// is returned on success and another after a logged exception.
    /// </summary>
    private static bool WriteLegListFile(System.Windows.Forms.Control owner, string path)
    {
        try
        {
            using (StreamWriter writer = File.CreateText(path))
            {
                List<diD> legs = GetExportLegs(Module.abi<int>(281366319u) != 0);
                // ToShortTimeString uses the current culture, so the time text in the header
                // depends on the machine even though numbers elsewhere use biA.
                writer.WriteLine(string.Concat(Module.abm<string>(1616158855u), DateTime.UtcNow.ToShortTimeString()));
                writer.WriteLine(string.Empty);
                // The count line is the exported item count plus a Module offset, not gH.Count.
                // Filtering and collapsing therefore change it.
                writer.WriteLine(legs.Count + Module.abk<int>(3707456425u));
                writer.WriteLine(string.Empty);
                // Mh.VmA's result for xxB is multiplied by a Module factor and rounded with
                // Math.Round's default round-half-to-even rule before the int cast. For example, a
                // product of 2.5 becomes 2 and 3.5 becomes 4.
                int departureElevation = (int)Math.Round(Mh.VmA(flightPlans.cNC.xxB) * Module.abm<double>(2304178133u));
                writer.WriteLine(flightPlans.cNC.xxB.PE);
                writer.WriteLine(Module.abk<string>(4011222753u));
                // GetProcedureName returns the fbx of the first gH item whose eov kind matches, or
                // an empty string. For the empty case a Module placeholder line is written
                // instead.
                string departureProcedure = GetProcedureName((YgB.S6A)Module.abi<int>(281366319u));
                if (!string.IsNullOrEmpty(departureProcedure))
                {
                    writer.WriteLine(departureProcedure);
                }
                else
                {
                    writer.WriteLine(Module.abi<string>(2022402388u));
                }
                writer.WriteLine(Module.abk<string>(2709025740u), (object)FormatPosition(flightPlans.cNC.xxB.bb, flightPlans.cNC.xxB.fcl), (object)departureElevation);
                writer.WriteLine(Module.abi<string>(4112436103u));
                writer.WriteLine(Module.abj<string>(3376111451u));
                writer.WriteLine(Module.abm<string>(3426080799u));
                writer.WriteLine(string.Empty);
                writer.WriteLine(Module.abk<string>(4011222753u));
                writer.WriteLine(departureElevation);
                writer.WriteLine(Module.abl<string>(2126920946u));
                writer.WriteLine(Module.abj<string>(459721179u));
                writer.WriteLine(Module.abj<string>(459721179u));
                writer.WriteLine(string.Empty);
                int arrivalElevation;
                // nextLeg is read only while index is below Count minus a Module offset. Elsewhere
                // it stays null, and the arrival procedure is written in place of an airway.
                for (int index = Module.abk<int>(503016416u); index < legs.Count; index += Module.abj<int>(708741108u))
                {
                    diD leg = legs[index];
                    diD nextLeg = null;
                    if (index < legs.Count - Module.abl<int>(3065690826u))
                    {
                        nextLeg = legs[index + Module.abl<int>(3065690826u)];
                    }
                    // Each block starts with km.obb's result for uxA.
                    writer.WriteLine(km.obb(leg.uxA));
                    writer.WriteLine(Module.abm<string>(1086718066u));
                    if (nextLeg != null)
                    {
                        // The airway written in a block is the BJd of the looked-ahead item, or a
                        // Module placeholder when it has none. So an airway appears in the block
                        // of the point before the item that carries it.
                        if (nextLeg.BJd != null)
                        {
                            writer.WriteLine(nextLeg.BJd.uI);
                        }
                        else
                        {
                            writer.WriteLine(Module.abk<string>(2881214259u));
                        }
                    }
                    else
                    {
                        string arrivalProcedure = GetProcedureName((YgB.S6A)Module.abi<int>(3981150965u));
                        if (!string.IsNullOrEmpty(arrivalProcedure))
                        {
                            writer.WriteLine(arrivalProcedure);
                        }
                        else
                        {
                            writer.WriteLine(Module.abk<string>(2881214259u));
                        }
                    }
                    // The position line uses FormatPosition on uxA.uJ, which covers every point
                    // type.
                    writer.WriteLine(Module.abl<string>(1324824710u), (object)FormatPosition(leg.uxA.uJ.Y, leg.uxA.uJ.X));
                    writer.WriteLine(Module.abj<string>(601875890u));
                    writer.WriteLine(Module.abm<string>(3426080799u));
                    writer.WriteLine(Module.abl<string>(2323695484u));
                    writer.WriteLine(string.Empty);
                }
                // The qKB elevation uses the same scaling and round-half-to-even rule as xxB, with
                // its factor read through a different Module accessor.
                arrivalElevation = (int)Math.Round(Mh.VmA(flightPlans.cNC.qKB) * Module.abj<double>(821252356u));
                writer.WriteLine(flightPlans.cNC.qKB.PE);
                writer.WriteLine(Module.abi<string>(2964859074u));
                writer.WriteLine(Module.abj<string>(3616465004u));
                writer.WriteLine(Module.abl<string>(2389766192u), (object)FormatPosition(flightPlans.cNC.qKB.bb, flightPlans.cNC.qKB.fcl), (object)arrivalElevation);
                writer.WriteLine(Module.abj<string>(1339510106u));
                writer.WriteLine(Module.abl<string>(2323695484u));
                writer.WriteLine(Module.abm<string>(3426080799u));
                writer.WriteLine(string.Empty);
                writer.WriteLine(Module.abi<string>(2964859074u));
                writer.WriteLine(arrivalElevation);
                writer.WriteLine(Module.abk<string>(3715574110u));
                writer.WriteLine(Module.abj<string>(459721179u));
                writer.WriteLine(Module.abk<string>(1388913761u));
                writer.WriteLine(string.Empty);
            }
            return Module.abk<int>(3764852598u) != 0;
        }
        catch (IOException ioEx)
        {
            logger.Info((System.Exception)ioEx, Module.abm<string>(2001597586u));
        }
        catch (System.Exception ex)
        {
            logger.Error(ex, Module.abi<string>(115060132u));
        }
        return Module.abj<int>(3660039906u) != 0;
    }

    /// <summary>
    /// Writes the header, count, both codes each followed by Mh.yeA of eot or eou, a Module line,
    /// then the xxB code, departure procedure, airway and point lines, arrival procedure and qKB
    /// code. The last code uses Write, so no line break follows it.
    /// </summary>
    private static bool WriteRouteListFile(System.Windows.Forms.Control owner, string path)
    {
        try
        {
            using (StreamWriter writer = File.CreateText(path))
            {
                // Items come from GetExportLegs with a Module collapse flag, and the count line is
                // their number plus a Module offset.
                List<diD> legs = GetExportLegs(Module.abl<int>(3065690826u) != 0);
                writer.WriteLine(string.Concat(Module.abl<string>(2424967560u), DateTime.UtcNow.ToShortTimeString()));
                writer.WriteLine(string.Concat((object)Module.abk<string>(3585646580u), (object)(legs.Count + Module.abk<int>(3764852598u))));
                writer.WriteLine(flightPlans.cNC.xxB.PE);
                writer.WriteLine(Mh.yeA(flightPlans.cNC.eot));
                writer.WriteLine(flightPlans.cNC.qKB.PE);
                writer.WriteLine(Mh.yeA(flightPlans.cNC.eou));
                writer.WriteLine(Module.abi<string>(2055990605u));
                writer.WriteLine(flightPlans.cNC.xxB.PE);
                string departureProcedure = GetProcedureName((YgB.S6A)Module.abi<int>(281366319u));
                if (!string.IsNullOrEmpty(departureProcedure))
                {
                    writer.WriteLine(departureProcedure);
                }
                else
                {
                    writer.WriteLine(Module.abk<string>(3715574110u));
                }
                string arrivalProcedure;
                foreach (diD leg in legs)
                {
                    // First() is called only inside the loop, so an empty list never reaches it.
                    // The comparison is by reference, so only the object heading the list skips
                    // its airway line. Every other item writes its BJd name, or a Module
                    // placeholder, before its point name.
                    if ((object)leg != System.Linq.Enumerable.First<diD>((IEnumerable<diD>)legs))
                    {
                        if (leg.BJd != null)
                        {
                            writer.WriteLine(leg.BJd.uI);
                        }
                        else
                        {
                            writer.WriteLine(Module.abm<string>(8196045u));
                        }
                    }
                    writer.WriteLine(km.obb(leg.uxA));
                }
                arrivalProcedure = GetProcedureName((YgB.S6A)Module.abi<int>(3981150965u));
                if (!string.IsNullOrEmpty(arrivalProcedure))
                {
                    writer.WriteLine(arrivalProcedure);
                }
                else
                {
                    writer.WriteLine(Module.abm<string>(8196045u));
                }
                writer.Write(flightPlans.cNC.qKB.PE);
            }
            return Module.abm<int>(393359749u) != 0;
        }
        catch (IOException ioEx)
        {
            logger.Info((System.Exception)ioEx, Module.abm<string>(1338413865u));
        }
        catch (System.Exception ex)
        {
            logger.Error(ex, Module.abj<string>(2379283496u));
        }
        return Module.abm<int>(2212859663u) != 0;
    }

    /// <summary>
    /// Keeps items without eov. An item with eov is kept only when its kind is none of three
    /// Module-selected kinds and the following case does not hold: its kind is zero and the
    /// looked-ahead item exists and also has an eov of kind zero.
    /// </summary>
    private static List<diD> GetExportLegs(bool collapseAirways = false)
    {
        List<diD> legs = new List<diD>();
        for (int index = Module.abj<int>(3660039906u); index < flightPlans.cNC.gH.Count; index += Module.abk<int>(3764852598u))
        {
            diD leg = flightPlans.cNC.gH[index];
            diD nextLeg = null;
            // The look-ahead item is taken only while index is below Count minus a Module offset.
            // Otherwise it stays null, which ends a kind-zero run and so keeps the current item if
            // its kind is allowed.
            if (index < flightPlans.cNC.gH.Count - Module.abj<int>(708741108u))
            {
                nextLeg = flightPlans.cNC.gH[index + Module.abj<int>(708741108u)];
            }
            if (leg.eov == null || ((int)leg.eov.yR != 0 || nextLeg == null || nextLeg.eov == null || (int)nextLeg.eov.yR != 0) && ((int)leg.eov.yR != Module.abm<int>(393359749u) && (int)leg.eov.yR != Module.abm<int>(2950244629u) && (int)leg.eov.yR != Module.abi<int>(3325071162u)))
            {
                legs.Add(leg);
            }
        }
        // When collapsing, each kept item is compared with an earlier neighbour at a Module
        // offset. When both have a BJd with the same uI, the earlier item of the pair is marked
        // for removal.
        if (collapseAirways)
        {
            List<diD> redundantLegs = new List<diD>();
            for (int index = Module.abk<int>(3764852598u); index < legs.Count; index += Module.abi<int>(3981150965u))
            {
                diD leg = legs[index];
                diD previousLeg = legs[index - Module.abj<int>(708741108u)];
                if (leg.BJd != null && previousLeg.BJd != null && leg.BJd.uI == previousLeg.BJd.uI)
                {
                    redundantLegs.Add(previousLeg);
                }
            }
            // Marks are collected first and removed afterwards, so the index loop compares against
            // an unchanged list. List.Remove drops the first element equal to each marked item.
            foreach (diD redundantLeg in redundantLegs)
            {
                legs.Remove(redundantLeg);
            }
        }
        return legs;
    }

    /// <summary>
    /// Fills a Module format with four values: the q6B.ccz text and absolute value for latitude,
    /// then the same for longitude, with numbers formatted by biA. Math.Abs drops the sign, so any
    /// direction has to come from the q6B.ccz parts.
    /// </summary>
    private static string FormatPosition(double latitude, double longitude)
    {
        string format = Module.abm<string>(1182795122u);
        object[] values = new object[Module.abk<int>(4281418155u)];
        values[Module.abk<int>(503016416u)] = q6B.ccz((q6B.xsB)Module.abi<int>(281366319u), latitude);
        values[Module.abk<int>(3764852598u)] = Math.Abs(latitude).ToString(Module.abk<string>(460829314u), (IFormatProvider)app.q7B.biA);
        values[Module.abk<int>(3707456425u)] = q6B.ccz((q6B.xsB)Module.abm<int>(393359749u), longitude);
        values[Module.abm<int>(2950244629u)] = Math.Abs(longitude).ToString(Module.abm<string>(486118905u), (IFormatProvider)app.q7B.biA);
        return string.Format(format, values);
    }

    /// <summary>
    /// Exports the flight plan as a route of airways and waypoints
    /// </summary>
    /// <param name="owner">Owner of the dialogs</param>
    /// <param name="path">Target file</param>
    public static void XPA(System.Windows.Forms.Control owner, string path)
    {
        // Uses Write calls only: a Module header, the xxB code, one element per gH item, then the
        // qKB code. Passing ncb ensures both codes are available, and Oab ensures gH has items.
        logger.Debug(Module.abi<string>(108165692u), path);
        if (!ncb(owner) || !Oab(owner))
        {
            logger.Debug(Module.abl<string>(2300279365u));
            return;
        }
        bool failed = false;
        try
        {
            using (StreamWriter writer = File.CreateText(path))
            {
                writer.Write(Module.abl<string>(2690461227u));
                writer.Write(string.Concat(Module.abl<string>(3950493640u), flightPlans.cNC.xxB.PE));
                foreach (diD leg in flightPlans.cNC.gH)
                {
                    aA airway = null;
                    string pointName = string.Empty;
                    // Only SdA items carry an airway and use fcg as their name. Other items are
                    // named from their coordinates through FormatCompactPosition and never get an
                    // airway, so they take the plain separator.
                    if ((object)leg.uxA is SdA)
                    {
                        SdA waypoint = (SdA)(object)leg.uxA;
                        pointName = waypoint.fcg;
                        airway = leg.BJd;
                    }
                    else
                    {
                        pointName = FormatCompactPosition(leg.uxA.uJ.Y, leg.uxA.uJ.X);
                    }
                    if (airway != null)
                    {
                        writer.Write(string.Concat(Module.abi<string>(885155818u), airway.uI, Module.abl<string>(2023000449u), pointName));
                    }
                    else
                    {
                        writer.Write(string.Concat(Module.abi<string>(2860020843u), pointName));
                    }
                }
                writer.Write(string.Concat(Module.abm<string>(1362101339u), flightPlans.cNC.qKB.PE));
            }
            // The success dialog appears after the writer is disposed. Failures instead set failed
            // and show the error dialog after the catch.
            dialogs.gCb(owner, string.Concat(Module.abi<string>(548234643u), Environment.NewLine, Environment.NewLine, Module.abm<string>(394896385u)), Module.abj<string>(1171488734u), (YF)Module.abm<int>(2212859663u), (VDb)Module.abm<int>(2212859663u), (H1B.BRb)null);
        }
        catch (IOException ioEx)
        {
            logger.Info((System.Exception)ioEx, Module.abj<string>(2802727283u));
            failed = true;
        }
        catch (System.Exception ex)
        {
            logger.Error(ex, Module.abi<string>(891781434u));
            failed = true;
        }
        if (failed)
        {
            dialogs.gCb(owner, Module.abk<string>(2851977222u), Module.abi<string>(2211988287u), (YF)Module.abk<int>(503016416u), (VDb)Module.abm<int>(2950244629u), (H1B.BRb)null);
        }
    }

    /// <summary>
    /// Joins aX for latitude (Y) and longitude (X) with no separator, with the axis values cast
    /// from Module numbers.
    /// </summary>
    private static string FormatCompactPosition(double latitude, double longitude)
    {
        string latitudeText = aX((q6B.xsB)Module.abi<int>(281366319u), latitude);
        string longitudeText = aX((q6B.xsB)Module.abi<int>(3981150965u), longitude);
        return latitudeText + longitudeText;
    }

    /// <summary>
    /// Truncates the absolute value to whole degrees and scales the remainder by a Module factor;
    /// for -7.25, degrees are 7 and 0.25 is scaled. Axis 0 and the axis matching a Module value
    /// each get their own degree format; any other axis gets an empty, general format.
    /// </summary>
    public static string aX(q6B.xsB axis, double value)
    {
        int degrees = (int)Math.Abs(value);
        double minutes = (Math.Abs(value) - degrees) * Module.abk<double>(1793303727u);
        string degreesFormat = string.Empty;
        if ((int)axis == 0)
        {
            degreesFormat = Module.abj<string>(3153584911u);
        }
        else if ((int)axis == Module.abm<int>(393359749u))
        {
            degreesFormat = Module.abk<string>(3294799811u);
        }
        // The text starts with q6B.ccz's output for the axis and the signed value, followed by the
        // degrees and then the minutes.
        string result = q6B.ccz(axis, value);
        result += degrees.ToString(degreesFormat, (IFormatProvider)app.q7B.biA);
        // The minutes use a Module format, and every occurrence of biA's decimal separator is then
        // removed. With "." as separator, a minutes text of 15.5 becomes 155.
        return result + minutes.ToString(Module.abi<string>(3691897665u), (IFormatProvider)app.q7B.biA).Replace(app.q7B.biA.NumberDecimalSeparator, string.Empty);
    }

    /// <summary>
    /// Writes the flight plan into every profile folder found in the configured directory
    /// </summary>
    /// <param name="owner">Owner of the dialogs</param>
    public static void tJb(System.Windows.Forms.Control owner)
    {
        // Only ncb is required here. With no profile folders, a message dialog is shown and
        // nothing is written.
        logger.Debug(Module.abk<string>(2373316480u));
        if (!ncb(owner))
        {
            logger.Info(Module.abj<string>(4098425566u));
            return;
        }
        bool failed = false;
        try
        {
            DirectoryInfo[] profileFolders = null;
            // The root is jsB and a Module suffix concatenated directly, so any directory
            // separator between them must already be part of one of the two strings.
            DirectoryInfo rootFolder = new DirectoryInfo(string.Concat(app.q7B.yBB.eyo.jsB, Module.abk<string>(469497092u)));
            if (rootFolder.Exists)
            {
                // GetDirectories returns immediate subfolders only. A missing root leaves
                // profileFolders null, which is handled the same way as an empty folder.
                profileFolders = rootFolder.GetDirectories();
            }
            if (profileFolders == null || profileFolders.Length == 0)
            {
                H1B dialogHandler = dialogs;
                System.Windows.Forms.Control dialogOwner = owner;
                // The message is assembled from Module texts and blank lines in an array whose
                // size and slot positions come from Module values.
                string[] messageParts = new string[Module.abi<int>(3913359372u)];
                messageParts[Module.abm<int>(2212859663u)] = Module.abj<string>(3586575780u);
                messageParts[Module.abl<int>(3065690826u)] = Environment.NewLine;
                messageParts[Module.abj<int>(1588530035u)] = Environment.NewLine;
                messageParts[Module.abm<int>(2950244629u)] = Module.abm<string>(1395593835u);
                messageParts[Module.abi<int>(2966582684u)] = Environment.NewLine;
                messageParts[Module.abm<int>(278449755u)] = Environment.NewLine;
                messageParts[Module.abk<int>(3956532475u)] = Module.abk<string>(1617420552u);
                dialogHandler.gCb(dialogOwner, string.Concat(messageParts), Module.abm<string>(4000403717u), (YF)Module.abl<int>(1255586988u), (VDb)Module.abi<int>(3325071162u), (H1B.BRb)null);
            }
            else
            {
                // The route starts from CiA with a Module airway flag. The first gH item's fbx is
                // prepended when that item has an eov of kind zero; otherwise a Module default
                // text is prepended.
                string route = CiA(Module.abj<int>(708741108u) != 0);
                if (flightPlans.cNC.gH.Count > 0 && System.Linq.Enumerable.First<diD>((IEnumerable<diD>)flightPlans.cNC.gH).eov != null && (int)System.Linq.Enumerable.First<diD>((IEnumerable<diD>)flightPlans.cNC.gH).eov.yR == 0)
                {
                    route = string.Concat(System.Linq.Enumerable.First<diD>((IEnumerable<diD>)flightPlans.cNC.gH).eov.fbx, Module.abk<string>(3585646580u), route);
                }
                else
                {
                    route = string.Concat(Module.abm<string>(2688468781u), route);
                }
                bool hasArrivalProcedure = (byte)Module.abj<int>(3660039906u) != 0;
                string content;
                // Only ncb is checked on entry here, not Oab, so the first and last legs are
                // read only when the route has legs.
                if (flightPlans.cNC.gH.Count > 0 && flightPlans.cNC.gH[flightPlans.cNC.gH.Count - Module.abi<int>(3981150965u)].eov != null)
                {
                    // Walks backwards from Count minus a Module offset, stopping at the first item
                    // without eov. The first eov whose kind equals a Module value adds its fbx and
                    // sets hasArrivalProcedure. The lower bound is exclusive.
                    for (int index = flightPlans.cNC.gH.Count - Module.abj<int>(708741108u); index > Module.abm<int>(2212859663u); index -= Module.abi<int>(3981150965u))
                    {
                        if (flightPlans.cNC.gH[index].eov == null)
                        {
                            break;
                        }
                        if ((int)flightPlans.cNC.gH[index].eov.yR == Module.abl<int>(3065690826u))
                        {
                            route = string.Concat(route, Module.abj<string>(1513561214u), flightPlans.cNC.gH[index].eov.fbx);
                            hasArrivalProcedure = (byte)Module.abm<int>(393359749u) != 0;
                            break;
                        }
                    }
                }
                // When no arrival procedure was found, a Module default text is appended instead.
                if (!hasArrivalProcedure)
                {
                    route += Module.abk<string>(556130302u);
                }
                // HSB.Ace receives xxB.PE, qKB.PE and the route as its three positional arguments,
                // and the same content goes to every folder.
                content = string.Format(HSB.Ace, (object)flightPlans.cNC.xxB.PE, (object)flightPlans.cNC.qKB.PE, (object)route);
                DirectoryInfo[] folders = profileFolders;
                for (int index = Module.abk<int>(503016416u); index < folders.Length; index += Module.abk<int>(3764852598u))
                {
                    DirectoryInfo folder = folders[index];
                    // Each target is hfA.Cvc of the folder's full name plus a Module file name. An
                    // existing file is deleted before WriteAllText writes the new one.
                    string filePath = string.Concat(hfA.Cvc(folder.FullName), Module.abm<string>(1295116347u));
                    if (File.Exists(filePath))
                    {
                        File.Delete(filePath);
                    }
                    logger.Debug(Module.abm<string>(4196731209u), filePath);
                    // Folders are written one by one, so an exception part-way leaves earlier
                    // folders updated, leaves later ones untouched, and shows the error dialog.
                    File.WriteAllText(filePath, content);
                }
                dialogs.gCb(owner, Module.abi<string>(3914802957u), Module.abl<string>(1197169701u), (YF)Module.abm<int>(2212859663u), (VDb)Module.abm<int>(2212859663u), (H1B.BRb)null);
            }
        }
        catch (IOException ioEx)
        {
            logger.Info((System.Exception)ioEx, Module.abj<string>(2962711746u));
            failed = true;
        }
        catch (System.Exception ex)
        {
            logger.Error(ex, Module.abj<string>(2962711746u));
            failed = true;
        }
        if (failed)
        {
            dialogs.gCb(owner, Module.abm<string>(1287900094u), Module.abm<string>(1910375066u), (YF)Module.abm<int>(2212859663u), (VDb)Module.abj<int>(4283903940u), (H1B.BRb)null);
        }
    }

    /// <summary>
    /// Exports the airway route into the configured export folder under the given name
    /// </summary>
    /// <param name="owner">Owner of the dialogs</param>
    /// <param name="name">File name without extension</param>
    public static void uW(System.Windows.Forms.Control owner, string name)
    {
        // The target folder is zZb and a Module suffix, created when missing; CreateDirectory also
        // creates any missing parents. name and a Module extension are then appended by plain
        // concatenation.
        logger.Debug(Module.abi<string>(810200961u), name);
        bool failed = false;
        try
        {
            string folder = string.Concat(app.q7B.yBB.eyo.zZb, Module.abm<string>(2295813797u));
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }
            string path = string.Concat(folder, name, Module.abm<string>(241866411u));
            // The airway writer is entered with its own Module-derived userChosenPath value, which
            // steers the success dialog in WriteAirwayFile.
            ConfirmAndWriteAirwayFile(owner, Module.abi<int>(281366319u) != 0, path);
        }
        catch (IOException ioEx)
        {
            logger.Info((System.Exception)ioEx, Module.abm<string>(4230223705u));
            failed = true;
        }
        catch (System.Exception ex)
        {
            logger.Error(ex, Module.abm<string>(4230223705u));
            failed = true;
        }
        if (failed)
        {
            dialogs.gCb(owner, Module.abi<string>(1136522853u), Module.abl<string>(119077756u), (YF)Module.abj<int>(3660039906u), (VDb)Module.abi<int>(1113243141u), (H1B.BRb)null);
        }
    }

    /// <summary>
    /// Follows the same confirm-or-write pattern as ConfirmAndWriteWaypointList, but passes two
    /// state objects: userChosenPath, read back from ewv, and path, read from AzD. Their order must
    /// match those casts in OnAirwayFileOverwriteAnswered, or the casts throw InvalidCastException.
    /// </summary>
    private static void ConfirmAndWriteAirwayFile(System.Windows.Forms.Control owner, bool userChosenPath, string path)
    {
        try
        {
            if (File.Exists(path))
            {
                dialogs.gCb(owner, Module.abi<string>(2475107412u) + Environment.NewLine + Environment.NewLine + Module.abk<string>(2103403751u), Module.abm<string>(2643132548u), (YF)Module.abl<int>(1095697425u), (VDb)Module.abk<int>(3764852598u), (object)userChosenPath, (object)path, new H1B.BRb(OnAirwayFileOverwriteAnswered));
            }
            else
            {
                WriteAirwayFile(owner, userChosenPath, path);
            }
        }
        catch (IOException ioEx)
        {
            logger.Info((System.Exception)ioEx, Module.abl<string>(42741392u));
        }
        catch (System.Exception ex)
        {
            logger.Error(ex, Module.abi<string>(3360986947u));
        }
    }

    /// <summary>
    /// A wn equal to the Module value cancels. Otherwise the file is deleted and rewritten, with
    /// y3A as owner and the flag and path stored by ConfirmAndWriteAirwayFile.
    /// </summary>
    private static void OnAirwayFileOverwriteAnswered(wl answer)
    {
        if ((int)answer.wn == Module.abj<int>(3460122137u))
        {
            return;
        }
        bool userChosenPath = (bool)answer.ewv;
        string path = (string)answer.AzD;
        File.Delete(path);
        WriteAirwayFile(answer.y3A, userChosenPath, path);
    }

    /// <summary>
    /// Writes a labelled header, then one three-line group per airway segment. Two flags collect
    /// problems during the walk and choose a warning dialog once the file is closed. A success
    /// dialog follows in either case.
    /// </summary>
    private static void WriteAirwayFile(System.Windows.Forms.Control owner, bool userChosenPath, string path)
    {
        bool failed = false;
        try
        {
            bool hasNonWaypointLegs = (byte)Module.abl<int>(1255586988u) != 0;
            bool hasLegsWithoutAirway = (byte)Module.abk<int>(503016416u) != 0;
            using (StreamWriter writer = File.CreateText(path))
            {
                writer.WriteLine(Module.abi<string>(797564888u));
                writer.Write(Module.abm<string>(1884098823u));
                if (flightPlans.cNC.xxB != null)
                {
                    writer.WriteLine(flightPlans.cNC.xxB.PE);
                }
                else
                {
                    writer.WriteLine(string.Empty);
                }
                writer.Write(Module.abl<string>(3467858137u));
                if (flightPlans.cNC.qKB != null)
                {
                    writer.WriteLine(flightPlans.cNC.qKB.PE);
                }
                else
                {
                    writer.WriteLine(string.Empty);
                }
                writer.Write(Module.abi<string>(3239192641u));
                // The combined text needs both xxB and eot.ms. Without them, only the label and an
                // empty line end are written.
                if (flightPlans.cNC.xxB != null && flightPlans.cNC.eot.ms != null)
                {
                    writer.WriteLine(flightPlans.cNC.xxB.PE + Mh.yeA(flightPlans.cNC.eot));
                }
                else
                {
                    writer.WriteLine(string.Empty);
                }
                writer.Write(Module.abm<string>(3121832514u));
                if (flightPlans.cNC.qKB != null && flightPlans.cNC.eou.ms != null)
                {
                    writer.WriteLine(flightPlans.cNC.qKB.PE + Mh.yeA(flightPlans.cNC.eou));
                }
                else
                {
                    writer.WriteLine(string.Empty);
                }
                // Four procedure lines come from GetProcedureName for four kinds cast from Module
                // values. A kind with no match yields only the label.
                writer.WriteLine(Module.abm<string>(3392361251u) + GetProcedureName((YgB.S6A)Module.abi<int>(1113243141u)));
                writer.WriteLine(Module.abm<string>(1031803863u) + GetProcedureName((YgB.S6A)Module.abm<int>(2212859663u)));
                writer.WriteLine(Module.abk<string>(3367464878u) + GetProcedureName((YgB.S6A)Module.abk<int>(3764852598u)));
                writer.WriteLine(Module.abi<string>(3658578272u) + GetProcedureName((YgB.S6A)Module.abk<int>(3707456425u)));
                // segmentNumber starts at a Module value and advances only when a group is
                // written, so the numbering has no gaps when items are skipped.
                int segmentNumber = Module.abj<int>(708741108u);
                // Pairs each item with an earlier one at a Module offset. If either is not an SdA,
                // hasNonWaypointLegs is set. If either has eov, the pair is skipped silently.
                // Otherwise a group is written when the earlier item has a BJd, else
                // hasLegsWithoutAirway is set.
                for (int index = Module.abk<int>(3764852598u); index < flightPlans.cNC.gH.Count; index += Module.abm<int>(393359749u))
                {
                    diD leg = flightPlans.cNC.gH[index];
                    diD previousLeg = flightPlans.cNC.gH[index - Module.abi<int>(3981150965u)];
                    if (!((object)leg.uxA is SdA) || !((object)previousLeg.uxA is SdA))
                    {
                        hasNonWaypointLegs = (byte)Module.abj<int>(708741108u) != 0;
                    }
                    else if (previousLeg.eov == null && leg.eov == null)
                    {
                        if (previousLeg.BJd != null)
                        {
                            SdA toWaypoint = (SdA)(object)leg.uxA;
                            SdA fromWaypoint = (SdA)(object)previousLeg.uxA;
                            StreamWriter airwayWriter = writer;
                            // Each group writes three concatenated lines sharing segmentNumber:
                            // the earlier item's BJd.uI, the earlier item's fcg, and this item's
                            // fcg, each with its own Module label pieces.
                            object[] airwayParts = new object[Module.abm<int>(7921018u)];
                            airwayParts[Module.abj<int>(3660039906u)] = Module.abi<string>(765599920u);
                            airwayParts[Module.abj<int>(708741108u)] = segmentNumber;
                            airwayParts[Module.abk<int>(3707456425u)] = Module.abm<string>(2269537554u);
                            airwayParts[Module.abi<int>(1113243141u)] = previousLeg.BJd.uI;
                            airwayWriter.WriteLine(string.Concat(airwayParts));
                            StreamWriter fromWriter = writer;
                            object[] fromParts = new object[Module.abj<int>(1796484713u)];
                            fromParts[Module.abm<int>(2212859663u)] = Module.abj<string>(2397369965u);
                            fromParts[Module.abm<int>(393359749u)] = segmentNumber;
                            fromParts[Module.abl<int>(1095697425u)] = Module.abi<string>(4253760922u);
                            fromParts[Module.abk<int>(2224901606u)] = fromWaypoint.fcg;
                            fromWriter.WriteLine(string.Concat(fromParts));
                            StreamWriter toWriter = writer;
                            object[] toParts = new object[Module.abj<int>(1796484713u)];
                            toParts[Module.abl<int>(1255586988u)] = Module.abi<string>(765599920u);
                            toParts[Module.abm<int>(393359749u)] = segmentNumber;
                            toParts[Module.abl<int>(1095697425u)] = Module.abj<string>(2674890456u);
                            toParts[Module.abl<int>(225846874u)] = toWaypoint.fcg;
                            toWriter.WriteLine(string.Concat(toParts));
                            segmentNumber += Module.abk<int>(3764852598u);
                        }
                        else
                        {
                            hasLegsWithoutAirway = (byte)Module.abm<int>(393359749u) != 0;
                        }
                    }
                }
            }
            // The two warnings are exclusive, and hasNonWaypointLegs takes precedence when both
            // flags are set.
            if (hasNonWaypointLegs)
            {
                dialogs.gCb(owner, Module.abj<string>(195508138u), Module.abi<string>(310387664u), (YF)Module.abm<int>(2212859663u), (VDb)Module.abj<int>(1588530035u), (H1B.BRb)null);
            }
            else if (hasLegsWithoutAirway)
            {
                dialogs.gCb(owner, Module.abl<string>(2508520759u), Module.abk<string>(440260055u), (YF)Module.abi<int>(281366319u), (VDb)Module.abm<int>(2057240920u), (H1B.BRb)null);
            }
            // userChosenPath only selects which success message and which dialog settings are
            // used.
            if (userChosenPath)
            {
                dialogs.gCb(owner, Module.abi<string>(548234643u) + Environment.NewLine + Environment.NewLine + Module.abk<string>(4181834880u), Module.abi<string>(3409248027u), (YF)Module.abi<int>(281366319u), (VDb)Module.abl<int>(1255586988u), (H1B.BRb)null);
            }
            else
            {
                dialogs.gCb(owner, Module.abk<string>(1197233884u) + Environment.NewLine + Environment.NewLine + Module.abl<string>(3998845471u), Module.abi<string>(3409248027u), (YF)Module.abj<int>(3660039906u), (VDb)Module.abl<int>(1255586988u), (H1B.BRb)null);
            }
        }
        catch (IOException ioEx)
        {
            logger.Info((System.Exception)ioEx, Module.abl<string>(999111956u));
            failed = true;
        }
        catch (System.Exception ex)
        {
            logger.Error(ex, Module.abm<string>(3555196247u));
            failed = true;
        }
        if (failed)
        {
            dialogs.gCb(owner, Module.abm<string>(1175578869u), Module.abm<string>(1290488863u), (YF)Module.abi<int>(281366319u), (VDb)Module.abl<int>(225846874u), (H1B.BRb)null);
        }
    }

    /// <summary>
    /// Scans gH in order and returns the fbx of the first item whose eov kind equals kind. With no
    /// match, or an empty gH, it returns an empty string.
    /// </summary>
    private static string GetProcedureName(YgB.S6A kind)
    {
        foreach (diD leg in flightPlans.cNC.gH)
        {
            if (leg.eov != null && leg.eov.yR == kind)
            {
                return leg.eov.fbx;
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// Adds the flight plan under the given name to the shared plan file, optionally loading it afterwards
    /// </summary>
    /// <param name="owner">Owner of the dialogs</param>
    /// <param name="name">Name of the flight plan</param>
    /// <param name="loadAfterwards">If set to true, an existing entry is replaced without asking and the plan is loaded</param>
    public static void uZ(System.Windows.Forms.Control owner, string name, bool loadAfterwards = false)
    {
        // Requires ncb. Unless loadAfterwards is set, an ordinal Contains for a marker built
        // around name finds an existing entry, asks about overwriting and returns. Otherwise
        // WritePlanEntry runs at once with a Module overwrite flag.
        logger.Debug(Module.abm<string>(3588688743u), name);
        if (!ncb(owner))
        {
            logger.Info(Module.abm<string>(3433070000u));
            return;
        }
        try
        {
            // The plan file path is eyq plus a Module file name, concatenated directly. A missing
            // file counts as having no entries.
            string planFile = string.Concat(app.q7B.yBB.eyo.eyq, Module.abl<string>(2684527599u));
            string existingContent = string.Empty;
            if (File.Exists(planFile))
            {
                existingContent = File.ReadAllText(planFile);
            }
            if (!loadAfterwards && existingContent.Contains(string.Concat(Module.abi<string>(3279406474u), name, Module.abj<string>(2331062042u))))
            {
                // The state passed for AzD is a Module value rather than loadAfterwards. This
                // branch runs only when loadAfterwards is false.
                dialogs.gCb(owner, string.Concat(Module.abm<string>(3473778749u), Environment.NewLine, Environment.NewLine, Module.abm<string>(1040251326u)), Module.abk<string>(2918041173u), (YF)Module.abj<int>(1588530035u), (VDb)Module.abj<int>(708741108u), (object)name, (object)(Module.abm<int>(2212859663u) != 0), new H1B.BRb(OnPlanOverwriteAnswered));
                return;
            }
            WritePlanEntry(owner, Module.abk<int>(503016416u) != 0, name, loadAfterwards);
        }
        catch (IOException ioEx)
        {
            logger.Info((System.Exception)ioEx, Module.abj<string>(3883187696u));
        }
        catch (System.Exception ex)
        {
            logger.Error(ex, Module.abl<string>(2052586582u));
            dialogs.gCb(owner, Module.abj<string>(659638948u), Module.abl<string>(119077756u), (YF)Module.abm<int>(2212859663u), (VDb)Module.abk<int>(2224901606u), (H1B.BRb)null);
        }
    }

    /// <summary>
    /// A wn equal to the Module value declines. Otherwise WritePlanEntry runs with a Module
    /// overwrite flag, the name from ewv and loadAfterwards from AzD, all as stored by uZ.
    /// </summary>
    private static void OnPlanOverwriteAnswered(wl answer)
    {
        if ((int)answer.wn == Module.abk<int>(1526401851u))
        {
            return;
        }
        string name = (string)answer.ewv;
        bool loadAfterwards = (bool)answer.AzD;
        WritePlanEntry(answer.y3A, Module.abj<int>(708741108u) != 0, name, loadAfterwards);
    }

    /// <summary>
    /// Starts from the existing file or the HSB.vIb template. An existing entry for name is swapped
    /// for an insertion slot by regex; otherwise a literal Replace creates the slot. The new entry
    /// from HSB.cC is then placed with string.Format on the whole text.
    /// </summary>
    private static void WritePlanEntry(System.Windows.Forms.Control owner, bool overwrite, string name, bool loadAfterwards = false)
    {
        try
        {
            string planFile = string.Concat(app.q7B.yBB.eyo.eyq, Module.abi<string>(2684223824u));
            string content = string.Empty;
            if (File.Exists(planFile))
            {
                content = File.ReadAllText(planFile);
            }
            else
            {
                content = HSB.vIb;
            }
            string route;
            string entry;
            // When an entry exists and neither loadAfterwards nor overwrite is set, the method
            // returns silently, with no write and no dialog.
            if (content.Contains(string.Concat(Module.abk<string>(4065964633u), name, Module.abi<string>(4057280583u))))
            {
                if (!loadAfterwards && !overwrite)
                {
                    return;
                }
                // The name is inserted into the pattern escaped, so it matches literally. The matched entry is
                // replaced by the insertion slot, so the new entry takes the old one's place.
                System.Text.RegularExpressions.Regex entryPattern = new System.Text.RegularExpressions.Regex(string.Concat(Module.abk<string>(2376594753u), System.Text.RegularExpressions.Regex.Escape(name), Module.abj<string>(2123609842u)));
                content = entryPattern.Replace(content, Module.abj<string>(2430514340u));
            }
            else
            {
                // Without an existing entry, every occurrence of one Module marker is replaced by
                // another Module text. That text is what the string.Format below fills.
                content = content.Replace(Module.abk<string>(2720971791u), Module.abi<string>(2926659629u));
            }
            // The stored route is xxB.PE, CiA's text with a Module airway flag, and qKB.PE, joined
            // by Module separators. An empty CiA result still leaves both separators in place.
            route = flightPlans.cNC.xxB.PE;
            route = string.Concat(route, Module.abk<string>(3585646580u), CiA(Module.abl<int>(3065690826u) != 0));
            route = string.Concat(route, Module.abm<string>(2377458347u), flightPlans.cNC.qKB.PE);
            entry = string.Format(HSB.cC, (object)name, (object)route);
            // string.Format treats the whole file text as a composite format string, with entry as
            // argument 0. Any other braces in the stored text must be doubled, or Format throws
            // FormatException and the catch shows the error dialog.
            content = string.Format(content, (object)entry);
            File.WriteAllText(planFile, content);
            // With loadAfterwards the plan is loaded without asking. Otherwise a question dialog
            // carries name and a Module bool to OnLoadPlanAnswered.
            if (loadAfterwards)
            {
                LoadPlan(owner, name, Module.abk<int>(3764852598u) != 0);
            }
            else
            {
                dialogs.gCb(owner, string.Concat(Module.abk<string>(1197233884u), Environment.NewLine, Environment.NewLine, Module.abl<string>(1927898387u)), Module.abi<string>(660828895u), (YF)Module.abk<int>(3707456425u), (VDb)Module.abj<int>(708741108u), (object)name, (object)(Module.abm<int>(2212859663u) != 0), new H1B.BRb(OnLoadPlanAnswered));
            }
        }
        catch (IOException ioEx)
        {
            logger.Info((System.Exception)ioEx, Module.abi<string>(782623201u));
        }
        catch (System.Exception ex)
        {
            logger.Error(ex, Module.abl<string>(2052586582u));
            dialogs.gCb(owner, Module.abj<string>(659638948u), Module.abm<string>(1290488863u), (YF)Module.abk<int>(503016416u), (VDb)Module.abl<int>(225846874u), (H1B.BRb)null);
        }
    }

    /// <summary>
    /// A wn equal to the Module value skips loading. Otherwise ewv and AzD supply the name and the
    /// second-step flag for LoadPlan, with y3A as owner.
    /// </summary>
    private static void OnLoadPlanAnswered(wl answer)
    {
        if ((int)answer.wn == Module.abi<int>(3913359372u))
        {
            return;
        }
        string name = (string)answer.ewv;
        bool loadSecondStep = (bool)answer.AzD;
        LoadPlan(answer.y3A, name, loadSecondStep);
    }

    /// <summary>
    /// Runs on the calling thread. It shows the SYA wait dialog through dialogs.dSD, then pumps
    /// messages with Application.DoEvents and short sleeps until a Module number of milliseconds
    /// has passed. DoEvents processes queued input, so other handlers can run during the wait.
    /// </summary>
    private static void LoadPlan(System.Windows.Forms.Control owner, string name, bool loadSecondStep)
    {
        SYA waitDialog = new SYA(Module.abk<string>(4088734264u), Module.abl<int>(1255586988u) != 0, Module.abk<int>(3764852598u) != 0);
        dialogs.dSD(owner, waitDialog, null);
        int waitMilliseconds = Module.abj<int>(2092845390u);
        DateTime start = DateTime.Now;
        while ((DateTime.Now - start).TotalMilliseconds < (double)waitMilliseconds)
        {
            Application.DoEvents();
            Thread.Sleep(Module.abl<int>(3152210839u));
        }
        // planLoader.ajA runs only after the first wait. With loadSecondStep, a second wait
        // precedes bo.xAb(name).
        planLoader.ajA(name);
        if (loadSecondStep)
        {
            waitMilliseconds = Module.abm<int>(704597235u);
            start = DateTime.Now;
            while ((DateTime.Now - start).TotalMilliseconds < (double)waitMilliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(Module.abm<int>(630395990u));
            }
            bo.xAb(name);
        }
        // The wait dialog is closed through g1B with a DialogResult cast from a Module value.
        waitDialog.g1B((DialogResult)Module.abm<int>(393359749u));
    }

    /// <summary>
    /// Hands the flight plan over to the connected tool
    /// </summary>
    /// <param name="owner">Owner of the dialogs</param>
    public static void fAc(System.Windows.Forms.Control owner)
    {
        // Both gates must pass before planSender.VLB receives cNC. Any exception from it is logged
        // and answered with an error dialog in place of the success one.
        logger.Debug(Module.abk<string>(138144006u));
        if (!ncb(owner) || !Oab(owner))
        {
            logger.Debug(Module.abm<string>(2467353707u));
            return;
        }
        try
        {
            planSender.VLB(flightPlans.cNC);
            dialogs.gCb(owner, Module.abi<string>(1668502736u), Module.abi<string>(58751805u), (YF)Module.abm<int>(2212859663u), (VDb)Module.abj<int>(3660039906u), (H1B.BRb)null);
        }
        catch (System.Exception ex)
        {
            logger.Error(ex, Module.abi<string>(3400047973u));
            dialogs.gCb(owner, Module.abk<string>(2851977222u), Module.abk<string>(2048430800u), (YF)Module.abj<int>(3660039906u), (VDb)Module.abj<int>(4283903940u), (H1B.BRb)null);
        }
    }

    /// <summary>
    /// Exports the route under the given name into the configured route folder
    /// </summary>
    /// <param name="owner">Owner of the dialogs</param>
    /// <param name="name">File name without extension</param>
    public static void bwh(System.Windows.Forms.Control owner, string name)
    {
        logger.Debug(Module.abm<string>(844181285u), name);
        try
        {
            // The target is uyB, name and a Module extension, concatenated directly. An existing
            // file leads to an overwrite question carrying the path; otherwise PV writes at once.
            // No ncb or Oab gate applies, and PV handles a missing xxB or qKB itself.
            string path = app.q7B.yBB.eyo.uyB + name + Module.abk<string>(3483335125u);
            if (File.Exists(path))
            {
                dialogs.gCb(owner, Module.abj<string>(1619796965u) + Environment.NewLine + Environment.NewLine + Module.abm<string>(1040251326u), Module.abi<string>(3042712302u), (YF)Module.abl<int>(1095697425u), (VDb)Module.abk<int>(3764852598u), (object)path, new H1B.BRb(OnRouteFileOverwriteAnswered));
            }
            else
            {
                PV(owner, path);
            }
        }
        catch (IOException ioEx)
        {
            logger.Info((System.Exception)ioEx, Module.abj<string>(2187653875u));
        }
        catch (System.Exception ex)
        {
            logger.Error(ex, Module.abi<string>(4171027642u));
            dialogs.gCb(owner, Module.abj<string>(659638948u), Module.abj<string>(1227495858u), (YF)Module.abi<int>(281366319u), (VDb)Module.abk<int>(2224901606u), (H1B.BRb)null);
        }
    }

    /// <summary>
    /// A wn equal to the Module value cancels. Otherwise the file at ewv is deleted and PV rewrites
    /// it, with y3A as owner.
    /// </summary>
    private static void OnRouteFileOverwriteAnswered(wl answer)
    {
        if ((int)answer.wn == Module.abm<int>(1746003434u))
        {
            return;
        }
        string path = (string)answer.ewv;
        File.Delete(path);
        PV(answer.y3A, path);
    }

    /// <summary>
    /// Writes the route with numbered waypoint entries to the given file
    /// </summary>
    /// <param name="owner">Owner of the dialogs</param>
    /// <param name="path">Target file</param>
    public static void PV(System.Windows.Forms.Control owner, string path)
    {
        try
        {
            // Writes a header, both codes (an empty line when one is absent), a line with
            // app.KUA.fct, four-line numbered entries for xxB, each SdA item and qKB, then a
            // closing count. entryNumber starts from a Module value and grows by a Module step per
            // entry.
            int entryNumber = Module.abl<int>(1255586988u);
            bool hasNonWaypointLegs = (byte)Module.abl<int>(1255586988u) != 0;
            using (StreamWriter writer = File.CreateText(path))
            {
                writer.WriteLine(Module.abm<string>(6318831u));
                writer.Write(Module.abk<string>(52588697u));
                if (flightPlans.cNC.xxB != null)
                {
                    writer.WriteLine(flightPlans.cNC.xxB.PE);
                }
                else
                {
                    writer.WriteLine(string.Empty);
                }
                writer.Write(Module.abl<string>(329002757u));
                if (flightPlans.cNC.qKB != null)
                {
                    writer.WriteLine(flightPlans.cNC.qKB.PE);
                }
                else
                {
                    writer.WriteLine(string.Empty);
                }
                writer.WriteLine(string.Concat((object)Module.abk<string>(2970047841u), (object)app.KUA.fct));
                string entryPrefix = string.Empty;
                if (flightPlans.cNC.xxB != null)
                {
                    // The prefix pads entryNumber on the left to a Module width with a Module pad
                    // character. PadLeft never truncates, so PadLeft(3, '0') turns 7 into 007 but
                    // leaves 1234 unchanged.
                    entryPrefix = string.Concat(Module.abk<string>(2036217329u), entryNumber.ToString().PadLeft(Module.abj<int>(4283903940u), (char)Module.abl<int>(2501185731u)), Module.abi<string>(2055990605u));
                    writer.WriteLine(string.Concat(entryPrefix, Module.abm<string>(2211257476u), flightPlans.cNC.xxB.PE));
                    writer.WriteLine(string.Concat(entryPrefix, Module.abl<string>(169113194u), flightPlans.cNC.xxB.bb.ToString(Module.abk<string>(3257028706u), (IFormatProvider)app.q7B.biA)));
                    writer.WriteLine(string.Concat(entryPrefix, Module.abk<string>(2788113643u), flightPlans.cNC.xxB.fcl.ToString(Module.abj<string>(172151128u), (IFormatProvider)app.q7B.biA)));
                    writer.WriteLine(string.Concat(entryPrefix, Module.abi<string>(227654384u), Mh.VmA(flightPlans.cNC.xxB).ToString(Module.abj<string>(172151128u), (IFormatProvider)app.q7B.biA)));
                    entryNumber += Module.abl<int>(3065690826u);
                }
                foreach (diD leg in flightPlans.cNC.gH)
                {
                    // Non-SdA items are left out without taking a number. Instead they set the
                    // flag that replaces the success message with a warning.
                    if (!((object)leg.uxA is SdA))
                    {
                        hasNonWaypointLegs = (byte)Module.abi<int>(3981150965u) != 0;
                    }
                    else
                    {
                        SdA waypoint = (SdA)(object)leg.uxA;
                        entryPrefix = string.Concat(Module.abl<string>(1092694425u), entryNumber.ToString().PadLeft(Module.abi<int>(1113243141u), (char)Module.abm<int>(2942478322u)), Module.abl<string>(2126920946u));
                        writer.WriteLine(string.Concat(entryPrefix, Module.abk<string>(2740463149u), waypoint.fcg));
                        writer.WriteLine(string.Concat(entryPrefix, Module.abk<string>(3486613398u), waypoint.bb.ToString(Module.abl<string>(3754119502u), (IFormatProvider)app.q7B.biA)));
                        writer.WriteLine(string.Concat(entryPrefix, Module.abk<string>(2788113643u), waypoint.fch.ToString(Module.abl<string>(3754119502u), (IFormatProvider)app.q7B.biA)));
                        writer.WriteLine(string.Concat(entryPrefix, Module.abm<string>(851397538u)));
                        entryNumber += Module.abm<int>(393359749u);
                    }
                }
                // The qKB entry uses the same prefix style as the items and advances entryNumber
                // like them.
                if (flightPlans.cNC.qKB != null)
                {
                    entryPrefix = string.Concat(Module.abl<string>(1092694425u), entryNumber.ToString().PadLeft(Module.abj<int>(4283903940u), (char)Module.abm<int>(2942478322u)), Module.abm<string>(8196045u));
                    writer.WriteLine(string.Concat(entryPrefix, Module.abj<string>(2603563231u), flightPlans.cNC.qKB.PE));
                    writer.WriteLine(string.Concat(entryPrefix, Module.abl<string>(169113194u), flightPlans.cNC.qKB.bb.ToString(Module.abl<string>(3754119502u), (IFormatProvider)app.q7B.biA)));
                    writer.WriteLine(string.Concat(entryPrefix, Module.abi<string>(2851973596u), flightPlans.cNC.qKB.fcl.ToString(Module.abj<string>(172151128u), (IFormatProvider)app.q7B.biA)));
                    writer.WriteLine(string.Concat(entryPrefix, Module.abi<string>(227654384u), Mh.VmA(flightPlans.cNC.qKB).ToString(Module.abl<string>(3754119502u), (IFormatProvider)app.q7B.biA)));
                    entryNumber += Module.abj<int>(708741108u);
                }
                // The closing line holds entryNumber after the last increment, not the last
                // entry's own number.
                writer.WriteLine(string.Concat((object)Module.abl<string>(3239249445u), (object)entryNumber));
            }
            // Exactly one dialog follows a completed write: the warning when any item was skipped,
            // otherwise the success message.
            if (hasNonWaypointLegs)
            {
                dialogs.gCb(owner, Module.abj<string>(2451615677u), Module.abi<string>(310387664u), (YF)Module.abl<int>(1255586988u), (VDb)Module.abj<int>(1588530035u), (H1B.BRb)null);
            }
            else
            {
                dialogs.gCb(owner, string.Concat(Module.abj<string>(1531390966u), Environment.NewLine, Environment.NewLine, Module.abl<string>(2599691193u)), Module.abm<string>(174881419u), (YF)Module.abm<int>(2212859663u), (VDb)Module.abi<int>(281366319u), (H1B.BRb)null);
            }
        }
        catch (IOException ioEx)
        {
            logger.Info((System.Exception)ioEx, Module.abk<string>(1592539689u));
        }
        catch (System.Exception ex)
        {
            logger.Error(ex, Module.abi<string>(4171027642u));
            dialogs.gCb(owner, Module.abk<string>(2851977222u), Module.abj<string>(1227495858u), (YF)Module.abl<int>(1255586988u), (VDb)Module.abk<int>(2224901606u), (H1B.BRb)null);
        }
    }

    /// <summary>
    /// Checks whether departure and destination airports are loaded,
    /// if the route is valid it returns true otherwise false
    /// </summary>
    /// <param name="owner">Owner of the dialogs</param>
    /// <returns></returns>
    public static bool ncb(System.Windows.Forms.Control owner)
    {
        // When xxB or qKB is missing, shows a dialog and returns a Module value that callers treat
        // as failure. Passing this check lets vmA, XPA, tJb, uZ and fAc read both codes without
        // null checks.
        if (flightPlans.cNC.xxB == null || flightPlans.cNC.qKB == null)
        {
            dialogs.gCb(owner, Module.abk<string>(912453391u), Module.abi<string>(2771545930u), (YF)Module.abj<int>(3660039906u), (VDb)Module.abj<int>(1588530035u), (H1B.BRb)null);
            return Module.abl<int>(1255586988u) != 0;
        }
        return Module.abk<int>(3764852598u) != 0;
    }

    /// <summary>
    /// Checks whether there is at least one point in the route,
    /// if the route is valid it returns true otherwise false
    /// </summary>
    /// <param name="owner">Owner of the dialogs</param>
    /// <returns></returns>
    public static bool Oab(System.Windows.Forms.Control owner)
    {
        // Tests only gH.Count and does not examine items. A list whose items are all removed by
        // GetExportLegs therefore still passes.
        if (flightPlans.cNC.gH.Count == 0)
        {
            dialogs.gCb(owner, Module.abk<string>(2462150062u), Module.abi<string>(681512215u), (YF)Module.abk<int>(503016416u), (VDb)Module.abl<int>(1095697425u), (H1B.BRb)null);
            return Module.abm<int>(2212859663u) != 0;
        }
        return Module.abm<int>(393359749u) != 0;
    }
}
