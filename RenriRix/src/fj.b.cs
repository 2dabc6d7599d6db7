/*
 * Builds a keyed table of FileRecord values from the comma-separated Assets.ehx text when the
 * single instance is first requested. Once AttachPlatform is called, every record key is passed to
 * the platform object through piB. SetFlag and ResetNotify forward their calls to whichever
 * platform object is current, which starts as PlatformApi.c7b() and is replaced by AttachPlatform.
 * FileEntry and FileRecord sort by their group and path text joined together.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NLog;

internal partial class ConfigRegistry
{
    private static ConfigRegistry instance;

    private Dictionary<string, FileEntry> entries;
    private Dictionary<string, FileRecord> records;

    public event RefreshHandler Updated;

    public Dictionary<string, FileEntry> Entries { get {    return entries;    }        set { entries = value; } }
    public Dictionary<string, FileRecord> Records { get { return records; } set { records = value; } }
    
    private AppState appState = AppState.Jg;
    private PlatformApi platform = PlatformApi.c7b();
    private Logger log = LogManager.GetLogger("FSDATASOURCE");

    private ConfigRegistry()
    {
        Entries = new Dictionary<string, FileEntry>();
        Records = new Dictionary<string, FileRecord>();
        // Each line must have at least six comma fields: key, group, optional subgroup, integer
        // rank, path and hash. Example: "k,A,B,3,p,h" gives key k, group "A B" and rank 3, while
        // "k,A,,3,p,h" gives group "A". Fewer fields, a non-integer rank or a repeated key throws
        // here, so no instance is stored and the next Instance read tries again.
        using (StringReader reader = new StringReader(Assets.ehx))
        {
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                string[] fields; fields = line.Split(new char[] { ',' });
                string group = fields[1];
                if (!string.IsNullOrEmpty(fields[2]))
                {
                    group = group + " " + fields[2];
                }
                Records.Add(fields[0], new FileRecord(group, int.Parse(fields[3]), fields[4], fields[5]));
            }
        }
        // PdA is attached only after every line has parsed, and only once, because the constructor
        // runs only while no instance exists.
        appState.Lzb.OKB += PdA;
    }

    #region Инициализация
    /// <summary>
    /// Экземпляр класса. Синглтон же
    /// </summary>
    /// <returns></returns>
    public static ConfigRegistry Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new ConfigRegistry();
            }
            return instance;
        }
    }
    #endregion

    #region Функционал
    /// <summary>
    /// Установим значение 
    /// </summary>
    /// <param name="name"></param>
    /// <param name="value"></param>
    public void SetFlag(string name, bool value)
    {
        if (value)
        {
            // The flag is sent to vl as 1 for true and 0 for false.
            platform.vl(name, 1);
        } else
        {
            platform.vl(name, 0);
        }
    }
    /// <summary>
    /// подключение интерфейса платформы
    /// </summary>
    /// <param name="api">интерфейс платформы</param>
    public void AttachPlatform(PlatformApi api)
    {
        // The field is replaced before the loop, so later SetFlag and ResetNotify calls use the
        // new object, and the keys are passed in the order Records enumerates them.
        platform = api;
        // по всем записям
        foreach (string key in Records.Keys)
        {
            api.piB(key);
        }
    }
    /// <summary>
    /// Запрос к платформе
    /// </summary>
    public void ResetNotify()
    {
        platform.AHd("Waypoint", null);
    }
    #endregion

    public class FileEntry : IComparable
    {
        private string label;
        private FileRecord info;
        private bool isActive;

        public string Label
        {
            get { return label; }
            set { label = value; }
        }

        public FileRecord Info
        {
            get { return info; }
            set { info = value; }
        }

        public bool IsActive
        {
            get { return isActive; }
            set { isActive = value; }
        }

        public FileEntry(string label, FileRecord info)
        {
            Label = label;
            Info = info;
        }

        public int CompareTo(object obj)
        {
            // Ordering is entirely that of Info, so a null Info on this entry throws.
            FileEntry other = (FileEntry)obj;
            return Info.CompareTo(other.Info);
        }
    }

    public class FileRecord : IComparable
    {
        private string group;
        private int rank;
        private string path;
        private string hash;

        public string Group
        {
            get { return group; }
            set { group = value; }
        }

        public int Rank
        {
            get { return rank; }
            set { rank = value; }
        }

        public string Path
        {
            get { return path; }
            set { path = value; }
        }

        public string Hash
        {
            get { return hash; }
            set { hash = value; }
        }

        public FileRecord(string group, int rank, string path, string hash)
        {
            Group = group;
            Rank = rank;
            Path = path;
            Hash = hash;
        }

        public int CompareTo(object obj)
        {
            // Comparison is on Group and Path joined with no separator, using current-culture
            // string rules, so group "ab" with path "c" equals group "a" with path "bc". A null or
            // non-FileRecord argument throws.
            FileRecord other = (FileRecord)obj;
            string own = Group + Path;
            string others = other.Group + other.Path;
            return own.CompareTo(others);
        }
    }

    public delegate void RefreshHandler();

    private enum StepKind : int
    {
        None = 0,
        First = 1,
        Second = 2,
        Third = 3,
        Fourth = 4,
        Fifth = 5,
        Sixth = 6,
    }
}
