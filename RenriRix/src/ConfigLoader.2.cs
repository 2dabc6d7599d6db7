#region

using System;
using System.IO;
using AqlaSerializer.Meta;
using NLog;

#endregion

internal sealed class ConfigLoader {
    private static Logger logger = LogManager.GetCurrentClassLogger();

    private ConfigLoader() {}

    public static AppConfig LoadConfig() {
        try {
            TypeModel b = SerializerFactory.CreateModel();
            // The path is built by plain concatenation, which relies on BaseDirectory ending with
            // a separator.
            using (var c = new FileStream(AppDomain.CurrentDomain.BaseDirectory + "aGxvOvhSpuYtlthwoYVwUfjNPxjMpOBf",
                FileMode.Open, FileAccess.Read, FileShare.Read)) {
                return b.Deserialize<AppConfig>(c);
            }
        }
        catch (Exception exception) {
            logger.Error(exception, "A0JTPUjH1HkgMzpPkobtHtIMir8DGaPi");
            // Any failure returns null, including a missing file or a failed deserialize, so
            // callers must handle null.
            return null;
        }
    }
}
