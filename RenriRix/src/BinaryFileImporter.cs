/*
 * Reads a binary station file from a given folder and adds each record it decodes to the host's
 * station database. Each record is read in turn while more bytes remain than a fixed threshold. A
 * record holds a fixed-width ASCII ident, two single-precision coordinates, one float that is
 * skipped, and a name prefixed by its length. Idents already in the database are logged and
 * skipped. ImportFile returns the number of stations added and sends progress through the report
 * callback at a fixed interval.
 */
using System;
using System.IO;
using System.Text;

internal class BinaryFileImporter
{
    private ChartHost host;

    private System.Action<string> report;

    private NLog.Logger logger = NLog.LogManager.GetLogger(Module.va<string>(1652485651u));

    public BinaryFileImporter(ChartHost host, Action<string> report)
    {
        this.host = host;
        this.report = report;
    }

    public int ImportFile(string folder)
    {
        this.logger.Debug(Module.vk<string>(2618920277u));
        this.report(Module.va<string>(3654892183u));
        // The folder and a fixed file name are joined by plain concatenation rather than
        // Path.Combine, so any path separator must come from one of the two strings.
        string path = folder + Module.vi<string>(202719625u);
        if (!File.Exists(path))
        {
            this.logger.Info(Module.vc<string>(2572240549u));
            // A missing file is not treated as an error: it is logged at Info level and a fixed
            // value is returned in place of a count.
            return Module.vc<int>(655913400u);
        }
        int count = Module.vm<int>(3133624297u);
        FileStream input = File.OpenRead(path);
        // The BinaryReader wraps the stream, so disposing the reader when the using block ends
        // also closes the file.
        using (BinaryReader binaryReader = new BinaryReader(input))
        {
            while (input.Length - input.Position > (long)Module.vm<int>(158923522u))
            {
                StationEntry station = new StationEntry();
                // Trim strips surrounding whitespace from the fixed-width ident field before it is
                // used as a database key.
                station.Ident = Encoding.ASCII.GetString(binaryReader.ReadBytes(Module.vm<int>(2061226598u))).Trim();
                station.Lat = binaryReader.ReadSingle();
                station.Lon = binaryReader.ReadSingle();
                // Longitudes above a fixed bound are remapped: they are subtracted from a constant
                // and the result is scaled.
                if (station.Lon > Module.vm<double>(730207077u))
                {
                    station.Lon = (Module.va<double>(2907566105u) - station.Lon) * Module.vk<double>(3041818559u);
                }
                // This float is read only to move the reader forward; its value is discarded.
                binaryReader.ReadSingle();
                // The name length is a single byte, so a name can be at most 255 bytes long.
                byte nameLength = binaryReader.ReadByte();
                station.Name = Encoding.ASCII.GetString(binaryReader.ReadBytes((int)nameLength));
                if (this.host.Database.Stations.ContainsKey(station.Ident))
                {
                    this.logger.Info(Module.va<string>(3593774140u), station.Ident);
                }
                else
                {
                    count += Module.va<int>(1804681543u);
                    this.host.Database.AddStation(station);
                }
                // This check runs after every record, duplicates included, so a run of skipped
                // duplicates while count sits on a multiple reports the same progress line again.
                if (count % Module.vk<int>(3701482742u) == 0)
                {
                    this.report(string.Format(Module.vm<string>(1799734987u), count));
                }
            }
        }
        return count;
    }
}
