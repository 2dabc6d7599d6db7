/*
 * Loads the application's saved data from fixed file names: layout, template and two binary data
 * sets from the executable's base directory, and chart settings from the user's Documents folder.
 * Each loader runs its whole read inside a try/catch, so exceptions never escape. On failure it
 * logs, sometimes shows a dialog, and returns false or null. The bool loaders store their result
 * on appContext.Simulation, while the others return the object to the caller.
 */
using Newtonsoft.Json;
using NLog;
using System;
using System.Windows.Forms;

internal static class DataFiles
{
    /// <summary>
    /// Only LoadTemplate uses the dialog service, since it has an owner control; the other loaders
    /// build their own MessageDialog.
    /// </summary>
    private static readonly DialogService dialogs = DialogService.Instance;
    private static readonly Logger logger = LogManager.GetLogger("FlightPlan");
    private static readonly AppContext appContext = AppContext.Instance;

    public static bool LoadLayout()
    {
        try
        {
            var serializer = SerializerFactory.CreateModel();
            // FileMode.Open throws when the file is absent, so a missing layout also ends in the
            // catch path with its dialog and a false result.
            using (var stream = new System.IO.FileStream(AppDomain.CurrentDomain.BaseDirectory + "TelmerexCommClient.FlightControl.Json", System.IO.FileMode.Open,
                System.IO.FileAccess.Read, System.IO.FileShare.Read))
            {
                // The assignment runs only after deserialization succeeds, so a corrupt or missing
                // file leaves the previous Layout in place.
                appContext.Simulation.Layout = serializer.Deserialize<DocumentData>(stream);
            }
        }
        catch (Exception ex)
        {
            var dialog = new MessageDialog("Loading error! " + Environment.NewLine +
                            "Delete TelmerexCommClient.FlightControl.Json file in flight plan folder", "Error", MessageIcon.AbortOnly, MessageButtons.Warning);
            dialog.ShowDialog();
            logger.Error(ex, "Loading FlightPlanFile error");
            return false;
        }

        return true;
    }

    public static bool LoadSettings()
    {
        try
        {
            var path = string.Concat(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments),
                @"\RenriRix.json");
            // A missing settings file is not an error: it returns false with no dialog or log
            // entry, unlike a read or parse failure.
            if (!System.IO.File.Exists(path)) return false;

            var json = System.IO.File.ReadAllText(path);
            appContext.Simulation.Chart = JsonConvert.DeserializeObject<ChartDocument>(json);
            return true;
        }
        catch (Exception ex)
        {
            var dialog = new MessageDialog("Loading error! " + Environment.NewLine + ex, "Error",
                MessageIcon.AbortOnly, MessageButtons.Warning);
            dialog.ShowDialog();
            logger.Info(ex, "Load Settings error");
            return false;
        }
    }

    public static bool LoadTemplate(Control owner)
    {
        try
        {
            var serializer = SerializerFactory.CreateModel();
            using (var stream = new System.IO.FileStream(AppDomain.CurrentDomain.BaseDirectory + "TelmerexCommClient.FlightControl.Settings2",
                System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
            {
                appContext.Simulation.TemplateMap = serializer.Deserialize<ImageTheme>(stream);
            }

            return true;
        }
        catch (Exception ex)
        {
            // Shown through the dialog service with the caller's control as owner, pointing the
            // user to the Settings2 file to delete.
            dialogs.ShowMessage(owner, "Loading error! " + Environment.NewLine + Environment.NewLine +
                      "Delete TelmerexCommClient.FlightControl.Settings2 file in flight plan folder", "Error", AlertKind.OK, AlertStyle.Error, null);
            logger.Error(ex, "Loading Settings2 error");
            return false;
        }
    }

    public static int[] ReadIntegers()
    {
        try
        {
            var info = new System.IO.FileInfo(AppDomain.CurrentDomain.BaseDirectory + "WindFactors.ini");
            // The file holds raw 4-byte integers. The count is the byte length divided by 4, with
            // any remainder dropped: a 10-byte file yields 2 values and leaves its last 2 bytes
            // unread, and an empty file yields an empty array. A missing file makes info.Length
            // throw, so the result is null.
            var length = (int)(info.Length / 4);
            var values = new int[length];
            using (var stream = new System.IO.FileStream(AppDomain.CurrentDomain.BaseDirectory + "WindFactors.ini",
                System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
            {
                using (var reader = new System.IO.BinaryReader(stream))
                {
                    for (var index = 0; index < length; index++)
                    {
                        values[index] = reader.ReadInt32();
                    }
                }
            }

            return values;
        }
        catch (Exception ex)
        {
            logger.Error(ex, "loadWindFactors");
            return null;
        }
    }

    public static ElementGroup LoadConfiguration()
    {
        try
        {
            var serializer = SerializerFactory.CreateModel();
            using (var stream = new System.IO.FileStream(AppDomain.CurrentDomain.BaseDirectory + "TelmerexCommClient.CcrsData.binary",
                System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
            {
                // The stream is closed after returning from inside the using block; any failure, a
                // missing file included, yields null, which callers must check.
                return serializer.Deserialize<ElementGroup>(stream);
            }
        }
        catch (Exception ex)
        {
            logger.Error(ex, "loadCcrsData");
            return null;
        }
    }

    public static ProjectData LoadUserData()
    {
        try
        {
            var serializer = SerializerFactory.CreateModel();
            using (var stream = new System.IO.FileStream(AppDomain.CurrentDomain.BaseDirectory + "locGsData.TelmerexCommClient.binary",
                System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
            {
                return serializer.Deserialize<ProjectData>(stream);
            }
        }
        catch (Exception ex)
        {
            logger.Error(ex, "loadLocGs");
            return null;
        }
    }

    public static void FillMissingNames(ProjectData project, Facility facility)
    {
        // Only null or empty names are filled, from the layer keyed by facility.Key. Names already
        // set are kept, and a key absent from Layers leaves the facility as it is. Both arguments
        // must be non-null.
        if (string.IsNullOrEmpty(facility.Category) && project.Layers.ContainsKey(facility.Key)) facility.Category = project.Layers[facility.Key].Name;
        if (string.IsNullOrEmpty(facility.Subcategory) && project.Layers.ContainsKey(facility.Key)) facility.Subcategory = project.Layers[facility.Key].Label;
    }
}
