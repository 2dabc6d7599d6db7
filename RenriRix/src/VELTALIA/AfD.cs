/*
 * Watches a flight plan file on a background thread and publishes its parsed contents through the
 * Rn event whenever they change. pD opens an ODBC connection to a database file found from a
 * configured path and then starts the worker. On each pass the worker rereads the plan, turns two
 * identifiers into names through LookupName on that shared connection, and compares the result
 * with the last published snapshot. eB stops and joins the worker before closing the connection,
 * Ob restarts a running watcher, and GU clears the snapshot so the next successful read is
 * published.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace VELTALIA;

internal class AfD
{
    private readonly CBb app = CBb.Ak;

    private readonly NLog.Logger logger = NLog.LogManager.GetLogger(Module.abj<string>(2448352309u));

    /// <summary>
    /// Created on the first read of Ak; the private constructor leaves that as the only way to get
    /// an instance.
    /// </summary>
    private static AfD instance;

    /// <summary>
    /// Set by GU and consumed by the worker at the top of its next pass.
    /// </summary>
    private bool resetRequested;

    private Thread workerThread;

    /// <summary>
    /// Polled by the worker and its wait loop; volatile so the worker sees the write made by eB.
    /// </summary>
    private volatile bool stopRequested;

    /// <summary>
    /// Stays null when the database file is missing or fails to open, and then LookupName returns
    /// null for every id.
    /// </summary>
    private System.Data.Odbc.OdbcConnection connection;

    private AfD()
    {
    }

    public static AfD Ak
    {
        get
        {
            if (instance == null) instance = new AfD();

            return instance;
        }
    }

    public event eFC.k7B Rn;

    /// <summary>
    /// The connection is opened before the thread starts, so the first pass can already resolve
    /// names; a second call while the worker runs starts no second thread.
    /// </summary>
    public void pD()
    {
        logger.Debug(Module.abm<string>(1925907680u));

        OpenDatabase();

        if (workerThread == null)
        {
            workerThread = new Thread(WorkerLoop);
            workerThread.Start();
        }
    }

    /// <summary>
    /// Does nothing unless a worker exists; otherwise it stops everything and then opens a fresh
    /// connection and starts a new worker.
    /// </summary>
    public void Ob()
    {
        if (workerThread == null) return;

        eB();

        pD();
    }

    public void eB()
    {
        logger.Debug(Module.abj<string>(3384648099u));

        if (workerThread != null)
        {
            stopRequested = true;

            workerThread.Join();

            workerThread = null;

            // Cleared only after the thread is gone, so a later pD starts a worker that does not
            // exit at once.
            stopRequested = false;
        }

        // A failure to close is only logged, and the field is not set to null here.
        if (connection != null)
            try
            {
                connection.Close();
            }
            catch (Exception exception)
            {
                logger.Debug(exception, Module.abl<string>(4184153153u));
            }
    }

    private void OpenDatabase()
    {
        try
        {
            // The file name is the configured path cut at the first occurrence of a marker plus a
            // fixed offset, with a suffix appended; any exception here, such as an out-of-range
            // Substring, is logged and leaves connection null.
            var fileName = app.q7B.yBB.eyo.uyB.Substring(0,
                app.q7B.yBB.eyo.uyB.IndexOf(Module.abm<string>(1073612720u)) + Module.abk<int>(4079992599u));

            fileName = fileName + Module.abk<string>(171648077u);

            // A missing file is only logged, and connection keeps whatever value it already had.
            if (!File.Exists(fileName))
            {
                logger.Info(Module.abl<string>(1344309201u), fileName);

                return;
            }

            var connectionString = Module.abl<string>(474458650u) + fileName + Module.abl<string>(669549581u);

            connection = new System.Data.Odbc.OdbcConnection();

            connection.ConnectionString = connectionString;

            connection.Open();
        }
        catch (Exception exception)
        {
            logger.Info(exception, Module.abl<string>(3189614407u));

            connection = null;
        }
    }

    /// <summary>
    /// Runs a one-parameter scalar query and returns the first column of the first row as a string;
    /// no connection, no row, or any failure (including a database null, whose cast throws) gives
    /// null.
    /// </summary>
    private string LookupName(string id)
    {
        if (connection == null) return null;

        try
        {
            var command = connection.CreateCommand();

            command.CommandText = Module.abl<string>(3029724844u);

            var parameter = command.CreateParameter();

            parameter.Value = id;

            command.Parameters.Add(parameter);

            var result = command.ExecuteScalar();

            if (result != null) return (string)result;
        }
        catch (Exception exception)
        {
            logger.Info(exception, Module.abl<string>(899841880u));
        }

        return null;
    }

    /// <summary>
    /// Only raises a flag, so the reset happens on the worker thread at the start of its next pass.
    /// </summary>
    public void GU()
    {
        logger.Debug(Module.abi<string>(3043842707u));

        resetRequested = true;
    }

    private void WorkerLoop()
    {
        // Last published snapshot; list stays null until the first publish and after a reset.
        string title = null;

        string atc = null;

        string userBackup = null;

        string atcBackup = null;

        List<eFC.ZEB> list = null;

        // Values read in the current pass, rebuilt from scratch each time and compared against the
        // snapshot.
        string title2 = null;

        string atc2 = null;

        string userBackup2 = null;

        string atcBackup2 = null;

        List<eFC.ZEB> list2 = null;

        while (!stopRequested)
        {
            try
            {
                // Setting list to null makes the change test below publish the next successful
                // read.
                if (resetRequested)
                {
                    title = null;

                    atc = null;

                    userBackup = null;

                    atcBackup = null;

                    list = null;

                    resetRequested = false;
                }

                var flightPlanPath = app.q7B.yBB.eyo.uyB + Module.abj<string>(1457054351u);

                if (!string.IsNullOrEmpty(flightPlanPath) && File.Exists(flightPlanPath))
                {
                    // A new list each pass means a list already handed to Rn subscribers is not
                    // changed by later passes.
                    list2 = new();

                    title2 = null;

                    atc2 = null;

                    userBackup2 = null;

                    atcBackup2 = null;

                    var planFile = new V0A(flightPlanPath);
                    var atcId = planFile.Pv(Module.abm<string>(3000160371u), Module.abk<string>(2600700800u), true);

                    if (!string.IsNullOrEmpty(atcId)) atc2 = LookupName(atcId);

                    var atcBackupId = planFile.Pv(Module.abi<string>(2825727859u), Module.abk<string>(2313719935u), true);

                    if (!string.IsNullOrEmpty(atcBackupId)) atcBackup2 = LookupName(atcBackupId);

                    // Entries are read by index with keys built from a padded index, up to a fixed
                    // maximum; the first entry with an empty identifier ends the list.
                    for (var i = 0; i < Module.abk<int>(1470440139u); i++)
                    {
                        var prefix = Module.abk<string>(1165796475u) +
                                     i.ToString().PadLeft(Module.abl<int>(225846874u), (char)Module.abj<int>(3629148465u)) +
                                     Module.abk<string>(3715574110u);

                        var ident = planFile.Pv(Module.abm<string>(3000160371u), prefix + Module.abl<string>(127741812u), true);

                        if (string.IsNullOrEmpty(ident)) break;

                        if (ident == Module.abl<string>(2905036649u)) continue;

                        // A malformed coordinate throws and abandons the whole pass, so the
                        // snapshot stays unchanged.
                        var latitude = double.Parse(
                            planFile.Pv(Module.abl<string>(531556544u), prefix + Module.abi<string>(2922048401u), true),
                            app.q7B.biA);

                        var longitude = double.Parse(
                            planFile.Pv(Module.abj<string>(1200124502u), prefix + Module.abi<string>(892911839u), true),
                            app.q7B.biA);

                        var waypointType = int.Parse(planFile.Pv(Module.abl<string>(531556544u), prefix + Module.abi<string>(2205071445u), true));

                        if (waypointType == Module.abl<int>(2675508964u))
                            continue;

                        if (waypointType >= Module.abk<int>(4079992599u) && waypointType <= Module.abl<int>(2365913487u)) continue;

                        if (waypointType == Module.abk<int>(2971051855u))
                            continue;

                        var waypointFlag = planFile.Pv(Module.abj<string>(1200124502u), prefix + Module.abi<string>(2563559923u), true);

                        if (waypointFlag == Module.abl<string>(3278382441u)) continue;

                        // Only the first entry can become the title, and it is then not added to
                        // the list.
                        if (i == 0 && waypointType == Module.abj<int>(4283903940u))
                        {
                            title2 = ident;

                            continue;
                        }

                        // If several entries have this type, the last one read wins.
                        if (waypointType == Module.abm<int>(2950244629u))
                        {
                            userBackup2 = ident;

                            continue;
                        }

                        var item = new eFC.ZEB();

                        // A navaid that matches the identifier and position is used when found;
                        // otherwise the item holds a plain point built from the raw identifier and
                        // coordinates.
                        var navaid = km.jbA(latitude, longitude, ident, 1, 1, Module.abi<int>(1113243141u));

                        if (navaid == null)
                        {
                            item.uxA = new D6b
                            {
                                uI = ident,

                                bb = latitude,

                                eox = longitude
                            };
                        }
                        else
                        {
                            item.uxA = navaid;
                        }

                        list2.Add(item);
                    }

                    // Publishes when any scalar differs, nothing has been published yet or the
                    // count changed; otherwise an element-by-element Equals check decides, so
                    // identical content raises no event.
                    if (title != title2 || atc != atc2 || userBackup != userBackup2 || atcBackup != atcBackup2 ||
                        list == null || list.Count != list2.Count)
                    {
                        title = title2;

                        atc = atc2;

                        userBackup = userBackup2;

                        atcBackup = atcBackup2;

                        list = list2;

                        if (Rn != null) Rn(list, title, atc, userBackup, atcBackup);
                    }
                    else
                        for (var j = 0; j < list.Count; j++)
                            if (!list[j].Equals(list2[j]))
                            {
                                // Only the list needs replacing because every scalar already
                                // matched.
                                list = list2;

                                if (Rn != null) Rn(list, title, atc, userBackup, atcBackup);

                                break;
                            }
                }
                else
                {
                    logger.Info(Module.abm<string>(2916800108u), flightPlanPath);
                }
            }
            catch (IOException exception)
            {
                // The loop keeps running and tries again after the wait.
                logger.Info(exception, Module.abm<string>(1556940170u));
            }
            catch (Exception exception)
            {
                logger.Error(exception, Module.abk<string>(4245698459u));
            }

            // Waits JQ milliseconds in slices so stopRequested is noticed quickly: above the
            // threshold it sleeps a fixed slice repeatedly, otherwise it sleeps JQ once, and zero
            // or negative JQ means no wait; JQ is reread on every check.
            var now = DateTime.Now;

            while (!stopRequested && (DateTime.Now - now).TotalMilliseconds < app.q7B.yBB.eyo.JQ)
                if (app.q7B.yBB.eyo.JQ > Module.abj<int>(2436422565u))
                    Thread.Sleep(Module.abk<int>(3889390623u));

                else
                    Thread.Sleep(app.q7B.yBB.eyo.JQ);
        }
    }
}
