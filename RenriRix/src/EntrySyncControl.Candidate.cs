using System;

internal partial class EntrySyncControl
{
    /// <summary>
    /// One selectable event model. A new instance starts with Priority 750, Quantity 750, Weight
    /// 400 and Count 300.
    /// </summary>
    public class Candidate : IComparable
    {
        private string symbolValue;
        private bool isActive;
        private string quoteCurrency;
        private string baseCurrency;
        private string note;
        private EntrySyncControl.EntryKind mode;
        private bool isPaused;
        private string comment;
        private string reference;
        private bool isLocked;
        private int priority = 750;
        private int quantity = 750;
        private byte level;
        private int weight = 400;
        private byte rank;
        private byte grade;
        private bool isSelected;
        private bool isFlagged;
        private int count = 300;
        private bool isHidden;
        private ThemedButton activeSession;

        public string Symbol
        {
            get { return this.symbolValue; }
            set { this.symbolValue = value; }
        }

        public bool IsActive
        {
            get { return this.isActive; }
            set { this.isActive = value; }
        }

        public string QuoteCurrency
        {
            get { return this.quoteCurrency; }
            set { this.quoteCurrency = value; }
        }

        public string BaseCurrency
        {
            get { return this.baseCurrency; }
            set { this.baseCurrency = value; }
        }

        public string Note
        {
            get { return this.note; }
            set { this.note = value; }
        }

        public EntrySyncControl.EntryKind Mode
        {
            get { return this.mode; }
            set { this.mode = value; }
        }

        public bool IsPaused
        {
            get { return this.isPaused; }
            set { this.isPaused = value; }
        }

        public string Comment
        {
            get { return this.comment; }
            set { this.comment = value; }
        }

        public string Reference
        {
            get { return this.reference; }
            set { this.reference = value; }
        }

        public bool IsLocked
        {
            get { return this.isLocked; }
            set { this.isLocked = value; }
        }

        public int Priority
        {
            get { return this.priority; }
            set { this.priority = value; }
        }

        public byte Level
        {
            get { return this.level; }
            set { this.level = value; }
        }

        public int Quantity
        {
            get { return this.quantity; }
            set { this.quantity = value; }
        }

        public byte Rank
        {
            get { return this.rank; }
            set { this.rank = value; }
        }

        public byte Grade
        {
            get { return this.grade; }
            set { this.grade = value; }
        }

        public int Weight
        {
            get { return this.weight; }
            set { this.weight = value; }
        }

        public int Count
        {
            get { return this.count; }
            set { this.count = value; }
        }

        public bool IsSelected
        {
            get { return this.isSelected; }
            set { this.isSelected = value; }
        }

        public bool IsFlagged
        {
            get { return this.isFlagged; }
            set { this.isFlagged = value; }
        }

        public bool IsHidden
        {
            get { return this.isHidden; }
            set { this.isHidden = value; }
        }

        public ThemedButton ActiveSession
        {
            get { return this.activeSession; }
            set { this.activeSession = value; }
        }

        /// <summary>
        /// Ordering uses the culture-aware text of ToString. A null argument throws.
        /// </summary>
        public int CompareTo(object obj)
        {
            return string.Compare(this.ToString(), obj.ToString(), StringComparison.CurrentCulture);
        }

        /// <summary>
        /// BaseCurrency "EUR" and QuoteCurrency "USD" give "EUR:USD".
        /// </summary>
        public string ToPairText()
        {
            return this.BaseCurrency + ":" + this.QuoteCurrency;
        }
    }

    /// <summary>
    /// One queued entry, keyed in activeRules by its model key.
    /// </summary>
    public class ActiveTrade
    {
        private EntrySyncControl.Candidate candidate;
        private DateTime lastSeen;
        private double lowerLimit;
        private double upperLimit;
        private double lowerSpread;
        private double upperSpread;
        private double randomOffset;
        private bool isNew;
        private bool isMonitored;
        private bool isClosing;
        private bool isExpired;
        private bool isLocked;
        private int attempts;
        private bool isReady;

        public EntrySyncControl.Candidate Candidate
        {
            get { return this.candidate; }
            set { this.candidate = value; }
        }

        public DateTime LastSeen
        {
            get { return this.lastSeen; }
            set { this.lastSeen = value; }
        }

        public double LowerLimit
        {
            get { return this.lowerLimit; }
            set { this.lowerLimit = value; }
        }

        public double UpperLimit
        {
            get { return this.upperLimit; }
            set { this.upperLimit = value; }
        }

        public double LowerSpread
        {
            get { return this.lowerSpread; }
            set { this.lowerSpread = value; }
        }

        public double UpperSpread
        {
            get { return this.upperSpread; }
            set { this.upperSpread = value; }
        }

        public double RandomOffset
        {
            get { return this.randomOffset; }
            set { this.randomOffset = value; }
        }

        public bool IsNew
        {
            get { return this.isNew; }
            set { this.isNew = value; }
        }

        public bool IsMonitored
        {
            get { return this.isMonitored; }
            set { this.isMonitored = value; }
        }

        public bool IsClosing
        {
            get { return this.isClosing; }
            set { this.isClosing = value; }
        }

        public bool IsExpired
        {
            get { return this.isExpired; }
            set { this.isExpired = value; }
        }

        public int Attempts
        {
            get { return this.attempts; }
            set { this.attempts = value; }
        }

        public bool IsLocked
        {
            get { return this.isLocked; }
            set { this.isLocked = value; }
        }

        public bool IsReady
        {
            get { return this.isReady; }
            set { this.isReady = value; }
        }
    }
}
