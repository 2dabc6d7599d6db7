/*
 * Keeps one lazily created registry of item descriptions parsed from a text table, plus a P4A
 * store that per-key values go to. The first Instance access runs the private constructor, which
 * fills ItemInfos from RNb.iAB and subscribes K0 to Notification01 on host.mhb. SetValue and
 * ResetStore forward to the current store, AttachStore swaps it, and the nested NamedItem and
 * ItemInfo classes sort by short name followed by variant.
 */
using System;
using System.Collections.Generic;


internal partial class RaB
{
    #region Fields

    private static RaB instance;
    private Dictionary<string, NamedItem> namedItems;
    private Dictionary<string, ItemInfo> itemInfos;
    #endregion

    public event UpdatedHandler Updated;

    public Dictionary<string, NamedItem> NamedItems
    {
        get { return namedItems; }
        set { namedItems = value; }
    }

    public Dictionary<string, ItemInfo> ItemInfos
    {
        get { return itemInfos; }
        set { itemInfos = value; }
    }

    P4A store = P4A.DS();
    QTb host = QTb.UA;
    NLog.Logger logger = NLog.LogManager.GetLogger(Module.zy<string>(1799864844u));
    int defaultValue = Module.aag<int>(1562840155u);

    private RaB()
    {
        NamedItems = new Dictionary<string, NamedItem>();
        ItemInfos = new Dictionary<string, ItemInfo>();

        // Each line is split on one separator character; a line with too few columns throws
        // IndexOutOfRangeException, a non-numeric column 3 FormatException, and a repeated column
        // 0 ArgumentException from Dictionary.Add, any of which leaves instance null so the next
        // Instance access parses again.
        string[] parts;
        string line;
        using (System.IO.StringReader reader = new System.IO.StringReader(RNb.iAB))
        {
            while ((line = reader.ReadLine()) != null)
            {
                char[] separators = new char[1];
                separators[0] = (char)Module.aaf<int>(166601345u);
                parts = line.Split(separators);
                string shortName = parts[Module.zy<int>(3273619227u)];
                // A non-empty column 2 is appended to the short name after a joining string; an
                // empty one leaves the short name as it is.
                if (!string.IsNullOrEmpty(parts[2]))
                {
                    shortName = shortName + Module.aaf<string>(1567924224u) + parts[Module.aad<int>(1562564704u)];
                }
                ItemInfos.Add(parts[0], new ItemInfo(shortName
                    , int.Parse(parts[3])
                    , parts[Module.aag<int>(1583774502u)]
                    , parts[5]));
            }
        }

        host.mhb.Notification01 += new EpA.Notification01Handler(K0);
    }

    /// <summary>
    /// Created on first read and reused afterwards, so the table is parsed and the Notification01
    /// handler attached once per successful construction.
    /// </summary>
    public static RaB Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new RaB();
            }
            return instance;
        }
    }

    /// <summary>
    /// Writes one of two fixed integers for the key, chosen by enabled.
    /// </summary>
    public void SetValue(string key, bool enabled)
    {
        if (enabled)
        {
            store.Ri(key, Module.aaf<int>(1336600489u));
            return;
        }
        store.Ri(key, Module.aad<int>(1610991953u));

    }

    /// <summary>
    /// The field is switched first, then every key from the parsed table is passed to tmA on the
    /// new store.
    /// </summary>
    public void AttachStore(P4A newStore)
    {
        store = newStore;
        foreach (string key in ItemInfos.Keys)
        {
            newStore.tmA(key);
        }
    }


    public void ResetStore()
    {
        store.kk(Module.aag<string>(3454077897u), null);
    }
    #region Nested Classes

    public class NamedItem : IComparable
    {
        private string name;
        private ItemInfo info;
        private bool isChecked;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public ItemInfo Info
        {
            get { return info; }
            set { info = value; }
        }
        public bool IsChecked
        {
            get { return isChecked; }
            set { isChecked = value; }
        }


        public NamedItem(string itemName, ItemInfo itemInfo)
        {
            Name = itemName;
            Info = itemInfo;
        }
        /// <summary>
        /// Ordering comes entirely from Info; an argument that is not a NamedItem throws
        /// InvalidCastException, and null throws NullReferenceException.
        /// </summary>
        public int CompareTo(object obj)
        {
            NamedItem other = (NamedItem)obj;
            return Info.CompareTo(other.Info);
        }

    }

    public class ItemInfo : IComparable
    {


        private string shortName;
        private int code;
        private string variant;
        private string details;

        public string ShortName
        {
            get { return shortName; }
            set { shortName = value; }
        }
        public int Code
        {
            get { return code; }
            set { code = value; }
        }
        public string Variant
        {
            get { return variant; }
            set { variant = value; }
        }


        public string Details
        {
            get { return details; }
            set { details = value; }
        }

        public ItemInfo(string itemShortName, int itemCode, string itemVariant, string itemDetails)
        {
            ShortName = itemShortName;
            Code = itemCode;
            Variant = itemVariant;
            Details = itemDetails;
        }

        public int CompareTo(object obj)
        {
            ItemInfo other = (ItemInfo)obj;
            // Parts are concatenated before comparing, so ShortName "AB" with Variant "C" ties
            // with "A" and "BC"; a null part counts as empty, and the comparison follows the
            // current culture.
            string thisKey = this.ShortName + this.Variant;
            string otherKey = other.ShortName + other.Variant;
            return thisKey.CompareTo(otherKey);
        }
    }
    #endregion
    private enum Column
    {
        model,
        matchResult,
        displayResult,
        runwayLength,
        runwayWidth,
        runwayElevation,
        airportElevation
    }

    public delegate void UpdatedHandler();
}
