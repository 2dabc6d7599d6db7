/*
 * Root container for a stored archive. It holds four id-keyed dictionaries of Folder, Document,
 * Sheet and ItemBase objects, plus a root id, two id counters and a version stamp. Because
 * ImplicitFields is None, only members marked SerializableMember are stored, each under its given
 * number. Initialize is meant to run on a new or freshly read archive: it makes every dictionary
 * non-null and stamps Version, and keeps any contents already present.
 */
using System.Collections.Generic;
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class Archive
{
    /// <summary>
    /// Initialize writes this value into Version, so an archive loaded with a different Version is
    /// relabelled with this one on its next Initialize call.
    /// </summary>
    private static readonly int CurrentVersion = -703181849;

    private int version;

    private bool isInitialized;

    private Dictionary<uint, Folder> folders;

    private uint rootId;

    private Dictionary<uint, Document> documents;

    private uint nextId;

    private Dictionary<uint, Sheet> sheets;

    private uint nextSheetId;

    private Dictionary<uint, ItemBase> items;

    [SerializableMember(1, ValueFormat.NotSpecified)]
    public int Version
    {
        get
        {
            return version;
        }
        set
        {
            version = value;
        }
    }

    [SerializableMember(2, ValueFormat.NotSpecified)]
    public bool IsInitialized
    {
        get
        {
            return isInitialized;
        }
        set
        {
            isInitialized = value;
        }
    }

    [SerializableMember(11, ValueFormat.NotSpecified)]
    public Dictionary<uint, Folder> Folders
    {
        get
        {
            return folders;
        }
        set
        {
            folders = value;
        }
    }

    [SerializableMember(20, ValueFormat.NotSpecified)]
    public uint RootId
    {
        get
        {
            return rootId;
        }
        set
        {
            rootId = value;
        }
    }

    [SerializableMember(21, ValueFormat.NotSpecified)]
    public Dictionary<uint, Document> Documents
    {
        get
        {
            return documents;
        }
        set
        {
            documents = value;
        }
    }

    [SerializableMember(100, ValueFormat.NotSpecified)]
    public uint NextId
    {
        get
        {
            return nextId;
        }
        set
        {
            nextId = value;
        }
    }

    [SerializableMember(101, ValueFormat.NotSpecified)]
    public Dictionary<uint, Sheet> Sheets
    {
        get
        {
            return sheets;
        }
        set
        {
            sheets = value;
        }
    }

    [SerializableMember(200, ValueFormat.NotSpecified)]
    public uint NextSheetId
    {
        get
        {
            return nextSheetId;
        }
        set
        {
            nextSheetId = value;
        }
    }

    [SerializableMember(201, ValueFormat.NotSpecified)]
    public Dictionary<uint, ItemBase> Items
    {
        get
        {
            return items;
        }
        set
        {
            items = value;
        }
    }

    public void Initialize()
    {
        // Only the first initialization flips IsInitialized. Later calls skip this block but still
        // run the null checks below, so calling Initialize repeatedly does no harm.
        if (!IsInitialized)
        {
            Version = CurrentVersion;
            IsInitialized = true;
        }

        // Each collection that is still null gets an empty dictionary, while existing ones keep
        // their entries. RootId, NextId and NextSheetId are left alone, so they stay 0 on a new
        // archive.
        if (Folders == null)
            Folders = new Dictionary<uint, Folder>();
        if (Documents == null)
            Documents = new Dictionary<uint, Document>();
        if (Sheets == null)
            Sheets = new Dictionary<uint, Sheet>();
        if (Items == null)
            Items = new Dictionary<uint, ItemBase>();
        Version = CurrentVersion;
    }
}
