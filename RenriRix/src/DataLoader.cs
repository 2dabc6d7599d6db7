/*
 * Reads data files from the application's base directory, mostly by deserializing them through the
 * model that SerializerFactory.CreateModel returns. LoadTerrain and LoadConfig store their results
 * on appState.Lzb and return a success flag. LoadProfile and LoadSnapshot return the object, and
 * ReadInt32Table returns raw integers. Every loader catches its own exceptions, logs them and
 * returns false or null, so callers branch on the result. SampleElevation indexes the grid that
 * LoadTerrain stored, so LoadTerrain must have succeeded first.
 */
using AqlaSerializer;
using AqlaSerializer.Meta;
using NLog;
using System;
using System.IO;
using System.Windows.Forms;

#region "Class DataLoader"

internal sealed class DataLoader
{
    private static DialogHelper dialogs = DialogHelper.Jg;
    private static Logger logger = LogManager.GetLogger("RenriRix.FxA");
    private static AppState appState = AppState.Jg;

    private DataLoader()
    {
    }

    /// <summary>
    /// The error dialog is modal, so the fatal log entry is written only after the user dismisses
    /// it.
    /// </summary>
    public static bool LoadTerrain()
    {
        try
        {
            TypeModel tm = SerializerFactory.CreateModel();
            using (var tfs = new FileStream((AppDomain.CurrentDomain.BaseDirectory + @"\YYA.res"), FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                appState.Lzb.KK = tm.Deserialize<ElevationData>(tfs);
            }
            return true;
        }
        catch (Exception ex)
        {
            var r = new ErrorDialog(
                @"Elevation file couldn't be loaded." + Environment.NewLine
                    + @"RenriRix will shutdown",
                    @"Heightmap File not Valid!",
                    MessageIcon.Ok, MessageButtons.Error);
            r.ShowDialog();
            logger.Fatal(ex, @"Can't load heightmap.");
            return false;
        }
    }

    /// <summary>
    /// Both inputs are snapped to multiples of 0.25 with Math.Round's default round-half-to-even.
    /// This gives row = 4·round(r/0.25) + 32768 and column = round(c/0.25)/2 + 1024, truncated
    /// toward zero. For r = 1.3, c = 2.0: 5·2 = 10, (10+16384)/0.5 = 32788; 8·4 = 32, (32+8192)/8 =
    /// 1028. The byte is centred on 0x80 and scaled by 20, so 0x80 gives 0, 0x81 gives 20 and 0x00
    /// gives -2560. Indices outside the grid throw, and this method does not catch that.
    /// </summary>
    public static double SampleElevation(double rowValue, double columnValue)
    {
        rowValue = Math.Round(rowValue / 0.25) * 2.0;
        columnValue = Math.Round(columnValue / 0.25) * 4.0;

        int row = (int)((rowValue + 16384.0) / 0.5);
        int column = (int)((columnValue + 8192.0) / 8.0);
        byte sample = appState.Lzb.KK.esd[row][column];

        return (sample - 0x80) * 0x14;
    }

    /// <summary>
    /// Unlike LoadTerrain, failure here shows a dialog parented to owner through dialogs.Fr and
    /// logs at Error level rather than Fatal.
    /// </summary>
    public static bool LoadConfig(Control owner)
    {
        try
        {
            TypeModel tm = SerializerFactory.CreateModel();
            // OpenOrCreate creates an empty file when none exists, so a missing file reaches
            // Deserialize instead of failing at open.
            using (var tfs = new FileStream((AppDomain.CurrentDomain.BaseDirectory + @"\YgA.dat"), FileMode.OpenOrCreate,
                    FileAccess.Read, FileShare.Read))
            {
                appState.Lzb.rbB = tm.Deserialize<ConfigData>(tfs);
            }
            return true;
        }
        catch (Exception ex)
        {
            dialogs.Fr(owner, @"Elevation data couldn't be loaded." + Environment.NewLine + Environment.NewLine + @"Application starts without terrain assessment!",
                    @"Elevation File not Valid!",
                    MessageIcon.Ok, MessageButtons.Error, null);
            logger.Error(ex, @"Can't load Lo file, for terrain assessment..");
            return false;
        }
    }

    /// <summary>
    /// Reads the file as little-endian 32-bit integers in file order. The count is the length
    /// divided by 4, so up to three trailing bytes are ignored.
    /// </summary>
    public static int[] ReadInt32Table()
    {
        try
        {
            // FileInfo.Length throws when the file is absent. The catch then returns null before
            // the OpenOrCreate stream is ever reached.
            var file = new FileInfo(AppDomain.CurrentDomain.BaseDirectory + @"\DDA.dat");
            long numInts = file.Length / sizeof(int);
            var arrInts = new int[numInts];

            using (var fs = new FileStream(AppDomain.CurrentDomain.BaseDirectory + @"\DDA.dat", FileMode.OpenOrCreate))
            {
                using (var reader = new BinaryReader(fs))
                {
                    for (int i = 0; i < numInts; i++)
                    {
                        arrInts[i] = reader.ReadInt32();
                    }
                }
            }
            return arrInts;
        }
        catch (Exception ex)
        {
            logger.Error(ex, @"Version retrieval");
            return null;
        }
    }

    /// <summary>
    /// Returns null on any failure, including a missing file, because FileMode.Open does not create
    /// one.
    /// </summary>
    public static ProfileData LoadProfile()
    {
        try
        {
            TypeModel tm = SerializerFactory.CreateModel();
            using (var ept = new FileStream((AppDomain.CurrentDomain.BaseDirectory + @"\Phm.hz"), FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                return tm.Deserialize<ProfileData>(ept);
            }
        }
        catch (Exception ex)
        {
            logger.Error(ex, @"Failed to retrieve obfuscated Kl");
            return null;
        }
    }

    public static SnapshotData LoadSnapshot()
    {
        try
        {
            TypeModel tm = SerializerFactory.CreateModel();
            using (var ftd = new FileStream((AppDomain.CurrentDomain.BaseDirectory + @"\ObA.tmp"), FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                return tm.Deserialize<SnapshotData>(ftd);
            }
        }
        catch (Exception ex)
        {
            logger.Error(ex, @"Failed to retrieve obfuscated Kl.");
            return null;
        }
    }
}

#endregion
