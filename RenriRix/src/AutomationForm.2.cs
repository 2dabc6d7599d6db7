using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

internal partial class AutomationForm : ThemedControl
{
    /// <summary>
    /// Opens the help topic for this panel, passing the form as the owner of the help window.
    /// </summary>
    private void OnHelpLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        HelpLauncher.nOA(this, Module1.pk<string>(1180483934u), null);
    }

    /// <summary>
    /// Disposing the container also disposes refreshTimer, which was created with it, and so stops
    /// further ticks. Components are released only on an explicit dispose, not during finalization.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Layout is suspended on each container before its children and properties are set, then
    /// resumed and laid out once at the end, which avoids repeated relayouts while the controls are
    /// being built. The resume calls must stay after every child has been added.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.mainLayout = new System.Windows.Forms.TableLayoutPanel();
        this.contentPanel = new ContainerPanel();
        this.footerButton = new ActionButton2();
        this.footerLayout = new System.Windows.Forms.TableLayoutPanel();
        this.nameLabel = new CaptionLabel();
        this.descriptionLabel = new CaptionLabel();
        this.previewPanel = new ContainerPanel();
        this.helpLink = new StatusLinkLabel();
        this.titleLabel = new CaptionLabel();
        this.itemBox = new OwnerDrawComboBox();
        this.refreshTimer = new System.Windows.Forms.Timer(this.components);
        this.mainLayout.SuspendLayout();
        this.contentPanel.SuspendLayout();
        this.footerButton.SuspendLayout();
        this.SuspendLayout();
        // 
        // mainLayout
        // 
        this.mainLayout.Anchor = (System.Windows.Forms.AnchorStyles)Module1.pk<int>(119631960u);
        this.mainLayout.ColumnCount = Module1.pn<int>(589656905u);
        this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module1.pe<int>(1969194367u), Module1.pk<float>(1692290576u)));
        this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module1.pn<int>(589656905u), Module1.pe<float>(2583727499u)));
        this.mainLayout.Controls.Add(this.contentPanel, Module1.pk<int>(2247724904u), Module1.pe<int>(3704882161u));
        this.mainLayout.Controls.Add(this.previewPanel, Module1.pf<int>(2178909139u), Module1.pn<int>(3417675651u));
        this.mainLayout.Location = new System.Drawing.Point(Module1.pe<int>(3704882161u), Module1.pj<int>(2365775144u));
        this.mainLayout.Margin = new System.Windows.Forms.Padding(Module1.pk<int>(3893097262u));
        this.mainLayout.Name = Module1.pn<string>(2869293048u);
        this.mainLayout.RowCount = Module1.pk<int>(2247724904u);
        this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module1.pn<int>(589656905u), Module1.pe<float>(2583727499u)));
        this.mainLayout.Size = new System.Drawing.Size(Module1.pe<int>(306280560u), Module1.pk<int>(2173465648u));
        this.mainLayout.TabIndex = Module1.pe<int>(2221184451u);
        // 
        // contentPanel
        // 
        this.contentPanel.Controls.Add(this.footerButton);
        this.contentPanel.Controls.Add(this.nameLabel);
        this.contentPanel.Controls.Add(this.descriptionLabel);
        this.contentPanel.Dock = (System.Windows.Forms.DockStyle)Module1.pk<int>(1404409186u);
        this.contentPanel.Location = new System.Drawing.Point(Module1.pn<int>(1809246219u), Module1.pk<int>(3210688406u));
        this.contentPanel.Margin = new System.Windows.Forms.Padding(Module1.pe<int>(3704882161u), Module1.pe<int>(533128057u), Module1.pn<int>(3417675651u), Module1.pe<int>(3704882161u));
        this.contentPanel.Name = Module1.pe<string>(4167039146u);
        this.contentPanel.Size = new System.Drawing.Size(Module1.pf<int>(1880407778u), Module1.pj<int>(900283112u));
        this.contentPanel.TabIndex = Module1.pe<int>(290990396u);
        this.contentPanel.SizeChanged += new System.EventHandler(this.aQd);
        // 
        // footerButton
        // 
        this.footerButton.AutoSize = Module1.pn<int>(2084069165u) != 0;
        this.footerButton.AutoSizeMode = (System.Windows.Forms.AutoSizeMode)Module1.pf<int>(2178909139u);
        this.footerButton.Controls.Add(this.footerLayout);
        this.footerButton.FlatStyle = (System.Windows.Forms.FlatStyle)Module1.pn<int>(3417675651u);
        this.footerButton.Location = new System.Drawing.Point(Module1.pe<int>(533128057u), Module1.pe<int>(3704882161u));
        this.footerButton.Title = Module1.pj<string>(2919755691u);
        this.footerButton.Name = Module1.pe<string>(2763022656u);
        this.footerButton.Padding = new System.Windows.Forms.Padding(Module1.pk<int>(3572935318u), Module1.pk<int>(3572935318u), Module1.pj<int>(2216833806u), Module1.pj<int>(2961540496u));
        this.footerButton.Size = new System.Drawing.Size(Module1.pn<int>(2044861843u), Module1.pk<int>(3899704382u));
        this.footerButton.TabIndex = Module1.pe<int>(3670773811u);
        this.footerButton.TabStop = Module1.pj<int>(2365775144u) != 0;
        this.footerButton.Visible = Module1.pk<int>(3893097262u) != 0;
        // 
        // footerLayout
        // 
        this.footerLayout.AutoSize = Module1.pe<int>(1969194367u) != 0;
        this.footerLayout.AutoSizeMode = (System.Windows.Forms.AutoSizeMode)Module1.pk<int>(3893097262u);
        this.footerLayout.ColumnCount = Module1.pj<int>(76488878u);
        this.footerLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module1.pf<int>(1277702121u), Module1.pk<float>(1088376692u)));
        this.footerLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle((System.Windows.Forms.SizeType)Module1.pe<int>(284374579u), Module1.pj<float>(376315118u)));
        this.footerLayout.Dock = (System.Windows.Forms.DockStyle)Module1.pk<int>(1404409186u);
        this.footerLayout.Font = new System.Drawing.Font(Module1.pn<string>(782850535u), Module1.pn<float>(3853118525u));
        this.footerLayout.Location = new System.Drawing.Point(Module1.pj<int>(2961540496u), Module1.pf<int>(3128944516u));
        this.footerLayout.Margin = new System.Windows.Forms.Padding(Module1.pe<int>(3704882161u));
        this.footerLayout.Name = Module1.pj<string>(3784848839u);
        this.footerLayout.Padding = new System.Windows.Forms.Padding(Module1.pk<int>(1645356534u), Module1.pj<int>(345816674u), Module1.pf<int>(1181887835u), Module1.pf<int>(1181887835u));
        this.footerLayout.RowCount = Module1.pe<int>(284374579u);
        this.footerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module1.pn<int>(589656905u), Module1.pk<float>(1088376692u)));
        this.footerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle((System.Windows.Forms.SizeType)Module1.pk<int>(441445684u), Module1.pe<float>(3509055219u)));
        this.footerLayout.Size = new System.Drawing.Size(Module1.pn<int>(552437826u), Module1.pf<int>(1575094894u));
        this.footerLayout.TabIndex = Module1.pj<int>(2365775144u);
        // 
        // nameLabel
        // 
        this.nameLabel.Location = new System.Drawing.Point(Module1.pf<int>(2178909139u), Module1.pk<int>(2211385744u));
        this.nameLabel.Name = Module1.pk<string>(458054835u);
        this.nameLabel.Size = new System.Drawing.Size(Module1.pn<int>(2224378908u), Module1.pk<int>(406793726u));
        this.nameLabel.TabIndex = Module1.pk<int>(2972218728u);
        this.nameLabel.Text = Module1.pn<string>(1159147594u);
        // 
        // descriptionLabel
        // 
        this.descriptionLabel.Font = new System.Drawing.Font(Module1.pn<string>(782850535u), Module1.pe<float>(2973911891u), (System.Drawing.FontStyle)Module1.pj<int>(345816674u), (System.Drawing.GraphicsUnit)Module1.pk<int>(3572935318u), (byte)Module1.pn<int>(3417675651u));
        this.descriptionLabel.Location = new System.Drawing.Point(Module1.pk<int>(3893097262u), Module1.pf<int>(1222425250u));
        this.descriptionLabel.Name = Module1.pf<string>(4238844068u);
        this.descriptionLabel.Size = new System.Drawing.Size(Module1.pf<int>(1447771892u), Module1.pk<int>(406793726u));
        this.descriptionLabel.TabIndex = Module1.pk<int>(3491655997u);
        this.descriptionLabel.Text = Module1.pk<string>(3187690259u);
        // 
        // previewPanel
        // 
        this.previewPanel.Dock = (System.Windows.Forms.DockStyle)Module1.pk<int>(1404409186u);
        this.previewPanel.Location = new System.Drawing.Point(Module1.pj<int>(2904430736u), Module1.pe<int>(533128057u));
        this.previewPanel.Margin = new System.Windows.Forms.Padding(Module1.pk<int>(3210688406u), Module1.pj<int>(2904430736u), Module1.pn<int>(3417675651u), Module1.pn<int>(3417675651u));
        this.previewPanel.Name = Module1.pe<string>(140666573u);
        this.previewPanel.Size = new System.Drawing.Size(Module1.pk<int>(35084501u), Module1.pj<int>(900283112u));
        this.previewPanel.TabIndex = Module1.pk<int>(3130234975u);
        this.previewPanel.V0A += new System.Windows.Forms.PaintEventHandler(this.LjA);
        // 
        // helpLink
        // 
        this.helpLink.Anchor = (System.Windows.Forms.AnchorStyles)Module1.pj<int>(196875336u);
        this.helpLink.Font = new System.Drawing.Font(Module1.pe<string>(3304186557u), Module1.pf<float>(3883205849u), (System.Drawing.FontStyle)Module1.pn<int>(589656905u));
        this.helpLink.LinkBehavior = (System.Windows.Forms.LinkBehavior)Module1.pe<int>(284374579u);
        this.helpLink.Location = new System.Drawing.Point(Module1.pf<int>(3209554827u), Module1.pk<int>(44924337u));
        this.helpLink.Name = Module1.pk<string>(3575504339u);
        this.helpLink.Size = new System.Drawing.Size(Module1.pn<int>(1839069864u), Module1.pj<int>(413148623u));
        this.helpLink.TabIndex = Module1.pf<int>(2080514666u);
        this.helpLink.TabStop = Module1.pn<int>(2084069165u) != 0;
        this.helpLink.Text = Module1.pj<string>(3282858629u);
        this.helpLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnHelpLinkClicked);
        // 
        // titleLabel
        // 
        this.titleLabel.Anchor = (System.Windows.Forms.AnchorStyles)Module1.pf<int>(1872027059u);
        this.titleLabel.Font = new System.Drawing.Font(Module1.pn<string>(782850535u), Module1.pf<float>(3883205849u));
        this.titleLabel.Location = new System.Drawing.Point(Module1.pf<int>(3942905339u), Module1.pj<int>(2113172721u));
        this.titleLabel.Name = Module1.pk<string>(2170666384u);
        this.titleLabel.Size = new System.Drawing.Size(Module1.pj<int>(1379717257u), Module1.pj<int>(413148623u));
        this.titleLabel.TabIndex = Module1.pn<int>(1193115141u);
        this.titleLabel.Text = Module1.pj<string>(238643484u);
        // 
        // itemBox
        // 
        this.itemBox.OwnerDraw = Module1.pf<int>(12216573u) != 0;
        // 
        // refreshTimer
        // 
        this.refreshTimer.Interval = Module1.pn<int>(821110197u);
        this.refreshTimer.Tick += new System.EventHandler(this.CQD);
        // 
        // AutomationForm
        // 
        this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)Module1.pj<int>(2365775144u);
        this.BackColor = System.Drawing.Color.Black;
        this.Controls.Add(this.helpLink);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.mainLayout);
        this.DoubleBuffered = Module1.pe<int>(1969194367u) != 0;
        this.Font = new System.Drawing.Font(Module1.pj<string>(1932574556u), Module1.pj<float>(2602324686u), (System.Drawing.FontStyle)Module1.pn<int>(3417675651u), (System.Drawing.GraphicsUnit)Module1.pe<int>(2116211833u), (byte)Module1.pf<int>(2178909139u));
        this.ForeColor = System.Drawing.Color.White;
        this.Name = Module1.pk<string>(3870099115u);
        this.Size = new System.Drawing.Size(Module1.pe<int>(306280560u), Module1.pn<int>(1264320197u));
        this.Load += new System.EventHandler(this.euc);
        this.mainLayout.ResumeLayout(Module1.pn<int>(3417675651u) != 0);
        this.contentPanel.ResumeLayout(Module1.pf<int>(2178909139u) != 0);
        this.contentPanel.PerformLayout();
        this.footerButton.ResumeLayout(Module1.pn<int>(3417675651u) != 0);
        this.footerButton.PerformLayout();
        this.ResumeLayout(Module1.pn<int>(3417675651u) != 0);
    }

    /// <summary>
    /// Settings for one helper program. Entries sort by their publisher and title text rather than
    /// by path, and ExecutablePath is the value the selector and matcher classes below compare on.
    /// </summary>
    public class CacheEntry : IComparable
    {
        private string executablePath;
        private bool isEnabled;
        private string title;
        private string publisher;
        private string notes;
        private EntryKind mode;
        private bool isPinned;
        private string label;
        private string comment;
        private bool isHidden;
        /// <summary>
        /// Priority, Timeout, Width and Height start from configured defaults rather than zero, so
        /// a new entry is not blank in these fields.
        /// </summary>
        private int priority = Module1.pn<int>(875164450u);
        private byte level;
        private int timeout = Module1.pj<int>(3171310599u);
        private byte mask;
        private byte attribute;
        private int width = Module1.pf<int>(1897731332u);
        private int height = Module1.pe<int>(2308950980u);
        private bool isLocked;
        private bool isReadOnly;
        private bool isDefault;
        /// <summary>
        /// Category stores a reference to a button control, not a copy, so it shares that control's
        /// lifetime with the owning form.
        /// </summary>
        private ActionButton category;

        public string ExecutablePath
        {
            get
            {
                return executablePath;
            }
            set
            {
                executablePath = value;
            }
        }

        public bool IsEnabled
        {
            get
            {
                return isEnabled;
            }
            set
            {
                isEnabled = value;
            }
        }

        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                title = value;
            }
        }

        public string Publisher
        {
            get
            {
                return publisher;
            }
            set
            {
                publisher = value;
            }
        }

        public string Notes
        {
            get
            {
                return notes;
            }
            set
            {
                notes = value;
            }
        }

        public EntryKind Mode
        {
            get
            {
                return mode;
            }
            set
            {
                mode = value;
            }
        }

        public bool IsPinned
        {
            get
            {
                return isPinned;
            }
            set
            {
                isPinned = value;
            }
        }

        public string Label
        {
            get
            {
                return label;
            }
            set
            {
                label = value;
            }
        }

        public string Comment
        {
            get
            {
                return comment;
            }
            set
            {
                comment = value;
            }
        }

        public bool IsHidden
        {
            get
            {
                return isHidden;
            }
            set
            {
                isHidden = value;
            }
        }

        public int Priority
        {
            get
            {
                return priority;
            }
            set
            {
                priority = value;
            }
        }

        public byte Level
        {
            get
            {
                return level;
            }
            set
            {
                level = value;
            }
        }

        public int Timeout
        {
            get
            {
                return timeout;
            }
            set
            {
                timeout = value;
            }
        }

        public byte Mask
        {
            get
            {
                return mask;
            }
            set
            {
                mask = value;
            }
        }

        public byte Attribute
        {
            get
            {
                return attribute;
            }
            set
            {
                attribute = value;
            }
        }

        public int Width
        {
            get
            {
                return width;
            }
            set
            {
                width = value;
            }
        }

        public int Height
        {
            get
            {
                return height;
            }
            set
            {
                height = value;
            }
        }

        public bool IsLocked
        {
            get
            {
                return isLocked;
            }
            set
            {
                isLocked = value;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return isReadOnly;
            }
            set
            {
                isReadOnly = value;
            }
        }

        public bool IsDefault
        {
            get
            {
                return isDefault;
            }
            set
            {
                isDefault = value;
            }
        }

        public ActionButton Category
        {
            get
            {
                return category;
            }
            set
            {
                category = value;
            }
        }

        public int CompareTo(object obj)
        {
            // Ordering uses the ToString form, so two entries with the same publisher and title
            // compare as equal even when their executable paths differ. Passing null for obj
            // throws NullReferenceException.
            return string.Compare(ToString(), obj.ToString(), (StringComparison)Module1.pj<int>(2365775144u));
        }

        public override string ToString()
        {
            // string.Concat treats a null Publisher or Title as empty, so an entry with neither
            // set still yields the separator alone rather than throwing.
            return string.Concat(Publisher, Module1.pk<string>(2385326940u), Title);
        }
    }

    /// <summary>
    /// Run status and timing statistics for one CacheEntry. Every statistic starts at zero and each
    /// flag at false until a caller sets it, and nothing here keeps Minimum, Average and Maximum in
    /// order.
    /// </summary>
    public class EntryHolder
    {
        private CacheEntry entry;
        private DateTime timestamp;
        private double minimum;
        private double maximum;
        private double average;
        private double total;
        private double spread;
        private bool isRunning;
        private bool isFailed;
        private bool isComplete;
        private bool isCancelled;
        private int retryCount;
        private bool isHidden;
        private bool isSkipped;

        public CacheEntry Entry
        {
            get
            {
                return entry;
            }
            set
            {
                entry = value;
            }
        }

        public DateTime Timestamp
        {
            get
            {
                return timestamp;
            }
            set
            {
                timestamp = value;
            }
        }

        public double Minimum
        {
            get
            {
                return minimum;
            }
            set
            {
                minimum = value;
            }
        }

        public double Maximum
        {
            get
            {
                return maximum;
            }
            set
            {
                maximum = value;
            }
        }

        public double Average
        {
            get
            {
                return average;
            }
            set
            {
                average = value;
            }
        }

        public double Total
        {
            get
            {
                return total;
            }
            set
            {
                total = value;
            }
        }

        public double Spread
        {
            get
            {
                return spread;
            }
            set
            {
                spread = value;
            }
        }

        public bool IsRunning
        {
            get
            {
                return isRunning;
            }
            set
            {
                isRunning = value;
            }
        }

        public bool IsFailed
        {
            get
            {
                return isFailed;
            }
            set
            {
                isFailed = value;
            }
        }

        public bool IsComplete
        {
            get
            {
                return isComplete;
            }
            set
            {
                isComplete = value;
            }
        }

        public bool IsCancelled
        {
            get
            {
                return isCancelled;
            }
            set
            {
                isCancelled = value;
            }
        }

        public int RetryCount
        {
            get
            {
                return retryCount;
            }
            set
            {
                retryCount = value;
            }
        }

        public bool IsHidden
        {
            get
            {
                return isHidden;
            }
            set
            {
                isHidden = value;
            }
        }

        public bool IsSkipped
        {
            get
            {
                return isSkipped;
            }
            set
            {
                isSkipped = value;
            }
        }
    }

    /// <summary>
    /// Each selector returns the entry's ExecutablePath unchanged, so any of them yields the same
    /// projection. The static Func fields are null until assigned.
    /// </summary>
    [Serializable]
    private sealed class ExecutablePathSelectors
    {
        public static readonly ExecutablePathSelectors Instance = new ExecutablePathSelectors();

        public static Func<CacheEntry, string> selectExePathOne;

        public static Func<CacheEntry, string> selectExePathTwo;

        public static Func<CacheEntry, string> selectExePathThree;

        public static Func<CacheEntry, string> selectExePathFour;

        public static Func<CacheEntry, string> selectExePathFive;

        public static Func<CacheEntry, string> selectExePathSix;

        public static Func<CacheEntry, string> selectExePathSeven;

        public static Func<CacheEntry, string> selectExePathEight;

        public static Func<CacheEntry, string> selectExePathNine;

        public static Func<CacheEntry, string> selectExePathTen;

        public static Func<CacheEntry, string> selectExePathEleven;

        public static Func<CacheEntry, string> selectExePathTwelve;

        public static Func<CacheEntry, string> selectExePathThirteen;

        public static Func<CacheEntry, string> selectExePathFourteen;

        public static Func<CacheEntry, string> selectExePathFifteen;

        public static Func<CacheEntry, string> selectExePathSixteen;

        public static Func<CacheEntry, string> selectExePathSeventeen;

        public static Func<CacheEntry, string> selectExePathEighteen;

        public static Func<CacheEntry, string> selectExePathNineteen;

        public static Func<CacheEntry, string> selectExePathTwenty;

        public static Func<CacheEntry, string> selectExePathTwentyOne;

        internal string SelectExePathOne(CacheEntry b)
        {
            return b.ExecutablePath;
        }

        internal string SelectExePathTwo(CacheEntry b)
        {
            return b.ExecutablePath;
        }

        internal string SelectExePathThree(CacheEntry b)
        {
            return b.ExecutablePath;
        }

        internal string SelectExePathFour(CacheEntry b)
        {
            return b.ExecutablePath;
        }

        internal string SelectExePathFive(CacheEntry b)
        {
            return b.ExecutablePath;
        }

        internal string SelectExePathSix(CacheEntry b)
        {
            return b.ExecutablePath;
        }

        internal string SelectExePathSeven(CacheEntry b)
        {
            return b.ExecutablePath;
        }

        internal string SelectExePathEight(CacheEntry b)
        {
            return b.ExecutablePath;
        }

        internal string SelectExePathNine(CacheEntry b)
        {
            return b.ExecutablePath;
        }

        internal string SelectExePathTen(CacheEntry b)
        {
            return b.ExecutablePath;
        }

        internal string SelectExePathEleven(CacheEntry b)
        {
            return b.ExecutablePath;
        }

        internal string SelectExePathTwelve(CacheEntry b)
        {
            return b.ExecutablePath;
        }

        internal string SelectExePathThirteen(CacheEntry b)
        {
            return b.ExecutablePath;
        }

        internal string SelectExePathFourteen(CacheEntry b)
        {
            return b.ExecutablePath;
        }

        internal string SelectExePathFifteen(CacheEntry b)
        {
            return b.ExecutablePath;
        }

        internal string SelectExePathSixteen(CacheEntry b)
        {
            return b.ExecutablePath;
        }

        internal string SelectExePathSeventeen(CacheEntry b)
        {
            return b.ExecutablePath;
        }

        internal string SelectExePathEighteen(CacheEntry b)
        {
            return b.ExecutablePath;
        }

        internal string SelectExePathNineteen(CacheEntry b)
        {
            return b.ExecutablePath;
        }

        internal string SelectExePathTwenty(CacheEntry b)
        {
            return b.ExecutablePath;
        }

        internal string SelectExePathTwentyOne(CacheEntry b)
        {
            return b.ExecutablePath;
        }
    }

    /// <summary>
    /// Carries the key to search for together with a predicate that tests it, so a removal can pick
    /// an entry out of a keyed CacheEntry collection.
    /// </summary>
    private sealed class HostRemovalContext
    {
        public Func<KeyValuePair<string, CacheEntry>, bool> keyPredicate;

        public string keyToFind;

        internal bool MatchesKey(KeyValuePair<string, CacheEntry> b)
        {
            // Keys are compared with ordinal string equality, so keys that differ only in case do
            // not match and a null keyToFind matches only a null key.
            return b.Key == keyToFind;
        }
    }

    /// <summary>
    /// Carries the path to search for together with a predicate that tests it, so a lookup over a
    /// keyed holder collection can find a holder by executable path instead of by key.
    /// </summary>
    private sealed class ExeMatchFirst
    {
        public Func<KeyValuePair<string, EntryHolder>, bool> exePredicate;

        public string exePathToFind;

        internal bool MatchesExePath(KeyValuePair<string, EntryHolder> b)
        {
            // Exact ordinal match on the entry's executable path; a holder whose Entry is null
            // throws NullReferenceException here rather than being skipped.
            return b.Value.Entry.ExecutablePath == exePathToFind;
        }
    }

    private sealed class KeyMatchSecond
    {
        public Func<KeyValuePair<string, CacheEntry>, bool> keyPredicate;

        public string keyToFind;

        internal bool MatchesKey(KeyValuePair<string, CacheEntry> b)
        {
            return b.Key == keyToFind;
        }
    }

    private sealed class ExeMatchSecond
    {
        public Func<KeyValuePair<string, EntryHolder>, bool> exePredicate;

        public string exePathToFind;

        internal bool MatchesExePath(KeyValuePair<string, EntryHolder> b)
        {
            return b.Value.Entry.ExecutablePath == exePathToFind;
        }
    }

    private sealed class KeyMatchThird
    {
        public Func<KeyValuePair<string, CacheEntry>, bool> keyPredicate;

        public string keyToFind;

        internal bool MatchesKey(KeyValuePair<string, CacheEntry> b)
        {
            return b.Key == keyToFind;
        }
    }

    private sealed class ExeMatchThird
    {
        public Func<KeyValuePair<string, EntryHolder>, bool> exePredicate;

        public string exePathToFind;

        internal bool MatchesExePath(KeyValuePair<string, EntryHolder> b)
        {
            return b.Value.Entry.ExecutablePath == exePathToFind;
        }
    }

    private sealed class DeviceRemovalContext
    {
        public Func<KeyValuePair<string, CacheEntry>, bool> keyPredicate;

        public string keyToFind;

        internal bool MatchesKey(KeyValuePair<string, CacheEntry> b)
        {
            return b.Key == keyToFind;
        }
    }

    private sealed class DeviceStateRemovalContext
    {
        public Func<KeyValuePair<string, EntryHolder>, bool> exePredicate;

        public string exePathToFind;

        internal bool MatchesExePath(KeyValuePair<string, EntryHolder> b)
        {
            return b.Value.Entry.ExecutablePath == exePathToFind;
        }
    }

    private sealed class KeyMatchFifth
    {
        public Func<KeyValuePair<string, CacheEntry>, bool> keyPredicate;

        public string keyToFind;

        internal bool MatchesKey(KeyValuePair<string, CacheEntry> b)
        {
            return b.Key == keyToFind;
        }
    }

    private sealed class ExeMatchFifth
    {
        public Func<KeyValuePair<string, EntryHolder>, bool> exePredicate;

        public string exePathToFind;

        internal bool MatchesExePath(KeyValuePair<string, EntryHolder> b)
        {
            return b.Value.Entry.ExecutablePath == exePathToFind;
        }
    }

    private sealed class KeyMatchSixth
    {
        public Func<KeyValuePair<string, CacheEntry>, bool> keyPredicate;

        public string keyToFind;

        internal bool MatchesKey(KeyValuePair<string, CacheEntry> b)
        {
            return b.Key == keyToFind;
        }
    }

    private sealed class ExeMatchSixth
    {
        public Func<KeyValuePair<string, EntryHolder>, bool> exePredicate;

        public string exePathToFind;

        internal bool MatchesExePath(KeyValuePair<string, EntryHolder> b)
        {
            return b.Value.Entry.ExecutablePath == exePathToFind;
        }
    }

    private sealed class KeyMatchSeventh
    {
        public Func<KeyValuePair<string, CacheEntry>, bool> keyPredicate;

        public string keyToFind;

        internal bool MatchesKey(KeyValuePair<string, CacheEntry> b)
        {
            return b.Key == keyToFind;
        }
    }

    private sealed class ExeMatchSeventh
    {
        public Func<KeyValuePair<string, EntryHolder>, bool> exePredicate;

        public string exePathToFind;

        internal bool MatchesExePath(KeyValuePair<string, EntryHolder> b)
        {
            return b.Value.Entry.ExecutablePath == exePathToFind;
        }
    }

    private sealed class DeviceEntryFilter
    {
        public Func<KeyValuePair<string, CacheEntry>, bool> keyPredicate;

        public string keyToFind;

        internal bool MatchesKey(KeyValuePair<string, CacheEntry> b)
        {
            return b.Key == keyToFind;
        }
    }

    private sealed class DeviceWatchFilter
    {
        public Func<KeyValuePair<string, EntryHolder>, bool> exePredicate;

        public string exePathToFind;

        internal bool MatchesExePath(KeyValuePair<string, EntryHolder> b)
        {
            return b.Value.Entry.ExecutablePath == exePathToFind;
        }
    }

    private sealed partial class GroupEntryFilter
    {
        public Func<KeyValuePair<string, CacheEntry>, bool> keyPredicate;

        public string TargetKey;
    }
}
