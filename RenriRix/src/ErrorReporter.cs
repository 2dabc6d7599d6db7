using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using NLog;

internal static class ErrorReporter
{
    private static readonly Logger Log = LogManager.GetLogger("SOLLERIX.BelroDor");

    private static readonly Logger CorruptionLog = LogManager.GetLogger("SOLLERIX.BelroDor.Corruption");

    private static readonly AppContext Context = AppContext.Instance;

    private static readonly string StateFileName = Module1.wp<string>(3775675031u);

    private static readonly TimeSpan ReportInterval = TimeSpan.FromHours(24.0);

    private static readonly object SyncRoot = new object();

    private static readonly ConcurrentDictionary<int, string> ReportedCodes = new ConcurrentDictionary<int, string>();

    private static readonly List<KeyValuePair<int, string>> PendingReports = new List<KeyValuePair<int, string>>();

    private static readonly bool Enabled = Module1.wp<int>(2385525470u) != 0;

    private static UsageSnapshot snapshot = new UsageSnapshot();

    private static bool loaded;

    private static bool flushEnabled;

    private static bool flushTriggered;

    private static int flushPending;

    private static string assemblyHash;

    public static bool IsCritical(ErrorCode code)
    {
        return (int)code < Module1.xf<int>(316249863u);
    }

    public static void Report(ErrorCode code, string detail = null)
    {
        try
        {
            int j = (int)code;
            if (!ReportedCodes.TryAdd(j, detail ?? string.Empty))
                return;

            if (!Enabled)
            {
                Log.Debug("Detection {eventCode}: {parameter}", code, detail);
                return;
            }

            lock (SyncRoot)
            {
                if (!loaded)
                {
                    PendingReports.Add(new KeyValuePair<int, string>(j, detail ?? string.Empty));
                    return;
                }
                Record(j, detail);
            }
        }
        catch (Exception) { }
    }

    public static void LoadState()
    {
        if (!Enabled) return;

        try
        {
            lock (SyncRoot)
            {
                if (loaded) return;

                UsageSnapshot stored = ParseSigned(ReadStateFile());
                UsageSnapshot fromStorage = ParseSigned(Context.Storage?.LicenseSettings?.IntegrityState);
                if (stored == null)
                    stored = fromStorage;
                else
                    stored.Merge(fromStorage);

                snapshot = stored ?? new UsageSnapshot();
                snapshot.Tick();
                loaded = Module1.wp<int>(2385525470u) != 0;

                foreach (var kvp in PendingReports)
                    Record(kvp.Key, kvp.Value);
                PendingReports.Clear();

                SaveState();
            }

            ThreadPool.QueueUserWorkItem(delegate { GetAssemblyHash(); });
        }
        catch (Exception) { }
    }

    public static void FlushPending()
    {
        if (!Enabled) return;

        try
        {
            lock (SyncRoot)
            {
                flushEnabled = Module1.wr<int>(3293658459u) != 0;
                foreach (var kv in ReportedCodes)
                    if (snapshot.Entries.ContainsKey(kv.Key))
                        LogCorruption(kv.Key, kv.Value);
            }
        }
        catch (Exception) { }
    }

    public static void FlushIfDue()
    {
        if (!Enabled) return;

        try
        {
            if (flushTriggered) return;

            lock (SyncRoot)
            {
                if (!loaded || !snapshot.IsDue(DateTime.UtcNow.Ticks, GetReferenceTicks()))
                    return;
            }

            LicenseManager2.LicenseInfo info = Context.Simulation?.CTA;
            if (info == null) return;

            flushTriggered = Module1.xf<int>(2291145673u) != 0;
            Report((ErrorCode)8, "BelroDorCoC");

            info.SetDeferred();

            Interlocked.Exchange(ref flushPending, Module1.xf<int>(2291145673u));
            Context.Simulation.afp();
        }
        catch (Exception) { }
    }

    public static bool TryClaimFlush()
    {
        return Interlocked.Exchange(ref flushPending, 0) == Module1.xf<int>(2291145673u);
    }

    private static void Record(int code, string detail)
    {
        snapshot.Record(code, code < Module1.wr<int>(1607055733u), DateTime.UtcNow.Ticks);
        SaveState();
        LogCorruption(code, detail);
    }

    private static void LogCorruption(int code, string detail)
    {
        if (!flushEnabled) return;

        UsageSnapshot.KeyUsage usage;
        if (!snapshot.Entries.TryGetValue(code, out usage))
            return;

        DateTime now = DateTime.UtcNow;
        if (usage.Score != 0L && now.Ticks - usage.Score < ReportInterval.Ticks && now.Ticks >= usage.Score)
            return;

        usage.Score = now.Ticks;
        SaveState();

        CorruptionLog.Error(string.Join(
            Module1.xa<string>(4028049193u),
            Module1.ws<string>(4138297284u),
            code.ToString(CultureInfo.InvariantCulture),
            usage.Hits.ToString(CultureInfo.InvariantCulture),
            new DateTime(usage.FirstSeen, DateTimeKind.Utc).ToString(Module1.wp<string>(1689308737u), CultureInfo.InvariantCulture),
            snapshot.ChangeCount.ToString(CultureInfo.InvariantCulture),
            GetAssemblyHash(),
            detail ?? string.Empty));
    }

    private static ulong GetReferenceTicks()
    {
        return (ulong)(Context.Storage?.LicenseSettings?.ReferenceDate ?? DateTime.MinValue).Ticks;
    }

    private static string GetStatePath()
    {
        return MapObjectRegistry.GetBaseDirectory() + StateFileName;
    }

    private static void SaveState()
    {
        string text = Sign(snapshot.Serialize());
        try { if (Context.Storage?.LicenseSettings != null) Context.Storage.LicenseSettings.IntegrityState = text; } catch (Exception) { }
        try
        {
            string path = GetStatePath();
            string tempPath = path + ".tmp";
            File.WriteAllText(tempPath, text, Encoding.ASCII);
            File.Copy(tempPath, path, true);
            File.Delete(tempPath);
        }
        catch (Exception) { }
    }

    private static string ReadStateFile()
    {
        try
        {
            string path = GetStatePath();
            return File.Exists(path) ? File.ReadAllText(path, Encoding.ASCII) : null;
        }
        catch (Exception) { return null; }
    }

    private static byte[] GetSigningKey()
    {
        using (SHA256 sha = SHA256.Create())
            return sha.ComputeHash(Encoding.UTF8.GetBytes("INTEGRITY-KEY-PLACEHOLDER"));
    }

    private static string Sign(string text)
    {
        byte[] bytes = Encoding.UTF8.GetBytes(text);
        using (HMACSHA256 hmac = new HMACSHA256(GetSigningKey()))
            return Convert.ToBase64String(bytes) + "|" + BitConverter.ToString(hmac.ComputeHash(bytes)).Replace("-", string.Empty);
    }

    private static UsageSnapshot ParseSigned(string text)
    {
        try
        {
            if (string.IsNullOrEmpty(text)) return null;
            int num = text.IndexOf('|');
            if (num <= 0) return null;
            byte[] array = Convert.FromBase64String(text.Substring(0, num));
            using (HMACSHA256 hmac = new HMACSHA256(GetSigningKey()))
            {
                string signature = BitConverter.ToString(hmac.ComputeHash(array)).Replace("-", string.Empty);
                if (!string.Equals(signature, text.Substring(num + 1).Trim(), StringComparison.OrdinalIgnoreCase))
                    return null;
            }
            return UsageSnapshot.Parse(Encoding.UTF8.GetString(array));
        }
        catch (Exception) { return null; }
    }

    private static string GetAssemblyHash()
    {
        return assemblyHash ?? (assemblyHash = ComputeAssemblyHash());
    }

    private static string ComputeAssemblyHash()
    {
        try
        {
            using (SHA256 sha = SHA256.Create())
            using (FileStream fs = File.OpenRead(Assembly.GetExecutingAssembly().Location))
                return BitConverter.ToString(sha.ComputeHash(fs)).Replace("-", string.Empty).Substring(0, Module1.wp<int>(208447598u));
        }
        catch (Exception) { return "-"; }
    }
}
