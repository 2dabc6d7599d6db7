/*
 * Loads a snapshot of station entries and adds each one to the host's station database. For each
 * ident it prefers a position already stored in the database over the snapshot's own coordinates.
 * Sync returns a fixed value when no snapshot loads, and otherwise the number of entries added,
 * sending progress through the report callback at a fixed interval.
 */
using System;

internal class SnapshotSync
{
    private ChartHost host;

    private System.Action<string> report;

    /// <summary>
    /// Captured when the object is built, but not used by any method in this file.
    /// </summary>
    private AppContext context = AppContext.Current;

    private NLog.Logger logger = NLog.LogManager.GetLogger(Module.vm<string>(1577586079u));

    public SnapshotSync(ChartHost host, Action<string> report)
    {
        this.host = host;
        this.report = report;
    }

    public int Sync()
    {
        this.logger.Debug(Module.vc<string>(3064399013u));
        this.report(Module.vm<string>(3227806419u));
        Snapshot snapshot = SnapshotSource.Load();
        if (snapshot == null)
        {
            return Module.vi<int>(1016880653u);
        }
        int count = Module.vk<int>(2783894450u);
        foreach (SourceEntry source in snapshot.Entries)
        {
            StationEntry station = new StationEntry();
            station.Ident = source.Ident;
            station.Name = source.Name;
            // Only the coordinates can come from stored positions; the ident and name always come
            // from the snapshot entry.
            if (this.host.Database.StoredPositions.ContainsKey(station.Ident))
            {
                StoredPosition stored = this.host.Database.StoredPositions[station.Ident];
                station.Lat = stored.Lat;
                station.Lon = stored.Lon;
            }
            else
            {
                station.Lat = source.Lat;
                station.Lon = source.Lon;
            }
            // Unlike the binary importer, there is no duplicate check here: every entry is counted
            // and passed to AddStation.
            count += Module.vi<int>(3956393575u);
            this.host.Database.AddStation(station);
            if (count % Module.vm<int>(1231321221u) == 0)
            {
                this.report(string.Format(Module.vc<string>(1814228782u), count));
            }
        }
        return count;
    }
}
