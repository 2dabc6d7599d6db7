/*
 * Imports records from a binary file and adds each one whose key is new to `context.PE`. Each
 * record has a fixed-width ASCII key, two floats, a float that is skipped, and an ASCII name
 * prefixed by its length. The second float is remapped when it is above a threshold. Keys already
 * in QBc are logged and skipped. Every added record raises a counter, the progress callback gets a
 * message each time the counter hits a multiple of a constant, and the counter is returned.
 */
using System;
using System.IO;
using System.Text;
using NLog;

class RecordImporter
{
    /// <summary>
    /// The logger name and all message texts come from Module lookups.
    /// </summary>
    private NLog.Logger log = LogManager.GetLogger(Module.wb<string>(3943641697u));
    private LoadResult context;
    private Action<string> progress;


    public RecordImporter(LoadResult loadContext, Action<string> progressReporter)
    {
        context = loadContext;
        progress = progressReporter;
    }

    public int ImportRecordFile(string aircraftPath)
    {


        log.Debug(Module.wg<string>(842203520u));
        progress(Module.wg<string>(1957258661u));

        // The suffix is appended with no separator added, so aircraftPath must already end in
        // whatever the suffix expects.
        string sourceDbFile = aircraftPath + Module.wb<string>(1770623378u);

        if (!File.Exists(sourceDbFile))
        {
            log.Info(Module.wa<string>(1404095481u));
            // A missing file returns a constant rather than a record count.
            return (Module.vt<int>(2967032429u));
        }

        int lfdNr = Module.wa<int>(1169272296u);
        using (FileStream reader = File.OpenRead(sourceDbFile))
        {
            using (BinaryReader fileReader = new BinaryReader(reader))
            {
                // The loop stops once the remaining bytes are at or below a threshold. A record
                // that runs past the end throws EndOfStreamException from ReadSingle, whereas
                // ReadBytes simply returns fewer bytes.
                while (reader.Length - reader.Position > Module.wa<int>(1846835123u))
                {
                    var record = new ImportRecord();

                    // The key is fixed-width; Trim removes whitespace padding but not NUL
                    // characters.
                    record.kk = Encoding.ASCII.GetString(fileReader.ReadBytes(Module.wa<int>(3777869671u))).Trim();
                    record.bk = fileReader.ReadSingle();
                    record.mb = fileReader.ReadSingle();
                    if (record.mb > Module.wb<double>(4010021469u))
                    {
                        record.mb = (Module.wd<double>(1249930281u) - record.mb) * Module.wg<double>(3069703646u);
                    }

                    // This float is read only to move past it.
                    fileReader.ReadSingle();
                    // The length is one byte, so a name is at most 255 bytes.
                    byte locationNameLength = fileReader.ReadByte();
                    record.HE = Encoding.ASCII.GetString(fileReader.ReadBytes(locationNameLength));

                    if (context.PE.QBc.ContainsKey(record.kk))
                    {
                        log.Info(Module.wg<string>(3951996856u), record.kk);
                    }
                    else
                    {
                        // The counter rises only for added records; skipped duplicates are not
                        // counted.
                        lfdNr += Module.vt<int>(1752584327u);
                        context.PE.eZ(record);
                    }
                    // The check runs on every record, including skipped ones, so one count can be
                    // reported several times when duplicates follow it.
                    if (lfdNr % Module.vt<int>(3776664497u) == 0)
                    {
                        progress(string.Format(Module.wg<string>(596825181u), lfdNr));
                    }
                }
            }
        }
        
        return lfdNr;
    }

}
