/*
 * Loads a table of 16-bit values from a file under a root folder into session.NfB. If the file is
 * missing, the path is logged and the method returns early. Otherwise it reads tableLength
 * fixed-size items from tableOffset and stores them as ints.
 */
using System;
using System.IO;
using NLog;

internal class TableLoader
{
    private ImportSession session;
    private Action<string> report;
    private static readonly int tableOffset = Module.aat<int>(4075744973u);
    private static readonly int tableLength = Module.aar<int>(769707991u);

    private Logger logger = LogManager.GetLogger(Module.aaq<string>(767495515u));

    public TableLoader(ImportSession session, Action<string> report)
    {
        this.session = session;
        this.report = report;
    }

    public bool TryLoadTable(string root)
    {
        string path = root + Module.aaq<string>(1268955338u);
        if (!File.Exists(path))
        {
            logger.Info(Module.aaq<string>(3559451559u), path);
            return Module.aaq<int>(44615010u) != 0;
        }
        logger.Debug(Module.aas<string>(242791474u), path);
        report.Invoke(Module.aar<string>(4260348565u));
        // Room for tableLength items, each a constant number of bytes.
        byte[] buffer = new byte[tableLength * Module.aaq<int>(967526621u)];
        FileStream stream = new FileStream(path, (FileMode)Module.aat<int>(2691842295u), (FileAccess)Module.aar<int>(3474010175u));
        stream.Seek(tableOffset, (SeekOrigin)Module.aar<int>(595034853u));
        // The whole buffer is requested in a single Read call.
        stream.Read(buffer, Module.aat<int>(2391753541u), buffer.Length);
        stream.Close();
        int[] values = new int[tableLength];
        for (int i = Module.aas<int>(645260377u); i < tableLength; i += Module.aau<int>(1527031327u))
        {
            // Each item is a signed 16-bit value in machine byte order, taken at index times a
            // constant stride and widened to int.
            values[i] = BitConverter.ToInt16(buffer, i * Module.aat<int>(1013788048u));
        }
        session.NfB = values;
        return Module.aat<int>(247026503u) != 0;
    }
}
