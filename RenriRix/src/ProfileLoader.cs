using System;
using System.Windows.Forms;
using NLog;
using Ionic.Zlib;
using Buffer = System.Buffer;
using AqlaSerializer.Meta;
using System.IO;

using System.Management;
using System.Reflection;

/// <summary>
/// Loads a bundled data file from the application directory.
/// </summary>
internal static class ProfileLoader
{

    // Fields
    private static readonly Logger Log = LogManager.GetLogger(Module.sv<string>(3754813434u));

    // Methods
    public static IconSet2 LoadProfile()
    {
        try
        {
            TypeModel typeModel = SerializerFactory.CreateModel();
            using (FileStream fileStream = new FileStream(AppDomain.CurrentDomain.BaseDirectory + Module.ta<string>(3344178927u), (FileMode)Module.sn<int>(2825406742u), (FileAccess)Module.ta<int>(244568000u), (FileShare)Module.ta<int>(244568000u)))
            {
                return typeModel.Deserialize<IconSet2>(fileStream);
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module.ta<string>(3260708709u));
        }
        // Any failure is logged and gives null, so callers must check for null.
        return null;
    }
}
