using System;
using System.Windows.Forms;
using System.IO;
using Ionic.Zlib;
using Buffer = System.Buffer;

using NLog;

using AqlaSerializer.Meta;

/// <summary>
/// Loaders for bundled data files in the application directory. Each catches every exception, logs
/// it, and reports failure instead of throwing.
/// </summary>
internal static class StateLoader
{

    // Fields
    private static readonly Logger Log = LogManager.GetLogger(Module.td<string>(685408320u));
    private static readonly AppContext Context = AppContext.Initial;
    private static readonly EventDispatcher dispatcher = EventDispatcher.Default2;

    // Methods
    public static bool TryLoadState()
    {
        try
        {
            TypeModel typeModel = SerializerFactory.CreateModel();
            using (FileStream fileStream = new FileStream(AppDomain.CurrentDomain.BaseDirectory + Module.sv<string>(3032616596u), (FileMode)Module.ta<int>(912329744u), (FileAccess)Module.sn<int>(2973594406u), (FileShare)Module.sy<int>(801078795u)))
            {
                Context.ft.eib = typeModel.Deserialize<AppStateData>(fileStream);
            }
        }
        catch (Exception ex)
        {
            MessageDialog message = new MessageDialog(Module.sn<string>(2880397118u) + Environment.NewLine + Module.sn<string>(720564498u), Module.sv<string>(3028972391u), (MessageIcon)Module.sn<int>(1844282208u), (MessageButtons)Module.sy<int>(3806945147u));
            message.ShowDialog();
            Log.Error(ex, Module.td<string>(2472330512u));
            return Module.sn<int>(1844282208u) != 0;
        }
        return Module.sn<int>(2973594406u) != 0;
    }

    /// <summary>
    /// Like TryLoadState, but the message is shown through the dispatcher with owner as the parent
    /// control.
    /// </summary>
    public static bool TryLoadLayout(Control owner)
    {
        try
        {
            TypeModel typeModel = SerializerFactory.CreateModel();
            using (FileStream fileStream = new FileStream(AppDomain.CurrentDomain.BaseDirectory + Module.sn<string>(2253996159u), (FileMode)Module.ta<int>(912329744u), (FileAccess)Module.sy<int>(801078795u), (FileShare)Module.sy<int>(801078795u)))
            {
                Context.ft.Ndc = typeModel.Deserialize<LayoutData>(fileStream);
            }
        }
        catch (Exception ex)
        {
            dispatcher.T6(owner, Module.sv<string>(1045558499u) + Environment.NewLine + Environment.NewLine + Module.ta<string>(523852149u), Module.ta<string>(1080320269u), (MessageIcon)Module.td<int>(1589754059u), (MessageButtons)Module.ta<int>(912329744u), null);
            Log.Error(ex, Module.sy<string>(2815791099u));
            return Module.sy<int>(3467359521u) != 0;
        }
        return Module.sy<int>(801078795u) != 0;
    }

    /// <summary>
    /// Reads a file of 32-bit integers into an array whose length is the file length divided by the
    /// element size; trailing bytes that do not fill a whole element are not read.
    /// </summary>
    public static int[] ReadInts()
    {
        try
        {
            FileInfo fileInfo = new FileInfo(AppDomain.CurrentDomain.BaseDirectory + Module.sn<string>(4059105204u));
            long length = fileInfo.Length;
            // Example: with 4-byte elements a 10-byte file gives 2 entries and the last 2 bytes
            // are ignored.
            long count = length / (long)Module.sy<int>(505532588u);
            int[] array = new int[count];
            using (FileStream fileStream = new FileStream(AppDomain.CurrentDomain.BaseDirectory + Module.sn<string>(4059105204u), (FileMode)Module.sn<int>(2825406742u)))
            {
                using (BinaryReader binaryReader = new BinaryReader(fileStream))
                {
                    long start = (long)Module.sn<int>(1844282208u);
                    long end = count;
                    long index = start;
                    while (index < end)
                    {
                        array[(int)index] = binaryReader.ReadInt32();
                        index += (long)Module.sv<int>(3842921987u);
                    }
                }
            }
            return array;
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module.ta<string>(746439397u));
        }
        // Returns null when the file is missing or unreadable.
        return null;
    }

    public static CatalogData LoadCatalog()
    {
        try
        {
            TypeModel typeModel = SerializerFactory.CreateModel();
            using (FileStream fileStream = new FileStream(AppDomain.CurrentDomain.BaseDirectory + Module.sv<string>(3043549211u), (FileMode)Module.ta<int>(912329744u), (FileAccess)Module.td<int>(2533431449u), (FileShare)Module.sv<int>(3842921987u)))
            {
                return typeModel.Deserialize<CatalogData>(fileStream);
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module.ta<string>(1906192132u));
        }
        return null;
    }

    public static InventoryData LoadInventory()
    {
        try
        {
            TypeModel typeModel = SerializerFactory.CreateModel();
            using (FileStream fileStream = new FileStream(AppDomain.CurrentDomain.BaseDirectory + Module.td<string>(851068782u), (FileMode)Module.sv<int>(1198370131u), (FileAccess)Module.sn<int>(2973594406u), (FileShare)Module.ta<int>(244568000u)))
            {
                return typeModel.Deserialize<InventoryData>(fileStream);
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, Module.sn<string>(60513236u));
        }
        return null;
    }
}
