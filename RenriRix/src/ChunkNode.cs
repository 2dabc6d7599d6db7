/*
 * Represents one message node in a tree built from raw bytes. A constructor stores the parent and
 * absolute position and fixes the node kind and value kind; Initialize then names the node and,
 * when bytes are given, calls Deserialize. Deserialize reads a fixed header, picks where the
 * payload starts from the value kind, and for kinds that carry a payload adds one PayloadChunk
 * child built from the remaining bytes. Display text and equivalence checks work from that child
 * list. Title, Tag, Weight and IsSealed forward to TitleStore, TagStore and MetricStore, while the
 * other properties wrap fields of this class.
 */
using System;

internal class ChunkNode : TreeNode {
    private double offset;
    private ValueKind valueKind;
    private Layout layout;
    private bool isSigned;
    private bool isCompressed;
    private bool isVerified;
    private bool isDirty;
    private bool isVisible;
    private bool isLocked;
    private double ratio;
    private string label;
    private bool isLinked;
    private bool isHidden;
    private Owner origin;

    public Owner Origin
    {
        get { return origin; }
        set { origin = value; }
    }

    public bool IsLinked
    {
        get { return isLinked; }
        set { isLinked = value; }
    }

    public bool IsHidden
    {
        get { return isHidden; }
        set { isHidden = value; }
    }

    public string Label
    {
        get { return label; }
        set { label = value; }
    }


    /// <summary>
    /// Title, Tag, Weight and IsSealed keep no state in this class; they read and write TitleStore,
    /// TagStore and MetricStore, and Weight and IsSealed both go through MetricStore.
    /// </summary>
    public string Title
    {
        get { return TitleStore.Wx; }
        set { TitleStore.Wx = value; }
    }

    public string Tag
    {
        get { return TagStore.Wx; }
        set { TagStore.Wx = value; }
    }

    public double Weight
    {
        get { return MetricStore.Wx; }
        set { MetricStore.Wx = value; }
    }

    public bool IsSealed
    {
        get { return MetricStore.eop; }
        set { MetricStore.eop = value; }
    }

    public bool IsSigned
    {
        get { return isSigned; }
        set { isSigned = value; }
    }

    public bool IsCompressed
    {
        get { return isCompressed; }
        set { isCompressed = value; }
    }

    public bool IsVerified
    {
        get { return isVerified; }
        set { isVerified = value; }
    }

    public bool IsDirty
    {
        get { return isDirty; }
        set { isDirty = value; }
    }

    public bool IsLocked
    {
        get { return isLocked; }
        set { isLocked = value; }
    }

    public bool IsVisible
    {
        get { return isVisible; }
        set { isVisible = value; }
    }

    public double Ratio
    {
        get { return ratio; }
        set { ratio = value; }
    }


    public double Offset
    {
        get { return offset; }
        set { offset = value; }
    }

    /// <summary>
    /// Scale has no field of its own here and reads and writes qO directly.
    /// </summary>
    public double Scale
    {
        get { return qO; }
        set { qO = value; }
    }

    public Layout Layout
    {
        get { return layout; }
        set { layout = value; }
    }

    public string Summary
    {
        get { return summary; }
        set { summary = value; }
    }

    /// <summary>
    /// Starts empty, so GetSummary returns an empty string until Summary is assigned.
    /// </summary>
    private string summary = string.Empty;

    /// <summary>
    /// Parent and position are stored before any parsing because Deserialize places the child at DU
    /// plus the payload start; ApplyMessageType must run before Initialize so the generated name
    /// and the header layout see the final AS and valueKind.
    /// </summary>
    public ChunkNode(string name, int messageType, byte[] data, int position, TreeNode parent)
    {
        cpe = parent;
        DU = position;
        this.ApplyMessageType(messageType);
        this.Initialize(name, data);
    }

    /// <summary>
    /// Leaves the name, AS and valueKind at their defaults and does not call Initialize, so no
    /// bytes are parsed.
    /// </summary>
    public ChunkNode()
    {
        this.doB = StorageMode.fps;
    }

    public ChunkNode(string name, byte[] data, int position, TreeNode parent)
    {
        cpe = parent;
        DU = position;
        AS = NodeKind.FV;
        valueKind = ValueKind.flags4;
        this.Initialize(name, data);
    }

    /// <summary>
    /// The caller's kind decides what Deserialize builds, so with non-empty data only kinds listed
    /// in Deserialize's switch get through; any other kind throws.
    /// </summary>
    public ChunkNode(string name, NodeKind kind, byte[] data, int position, TreeNode parent)
    {
        cpe = parent;
        DU = position;
        AS = NodeKind.delta_key;
        AS = kind;
        valueKind = ValueKind.Temperature;
        this.Initialize(name, data);
    }

    /// <summary>
    /// AS must already be set, because an empty name is replaced by text derived from it. Empty
    /// data skips Deserialize, and doB is set to WAb in both cases, after any parsing.
    /// </summary>
    private void Initialize(string name, byte[] data)
    {
        if (name != string.Empty)
        {
            kq = name;
        }
        else
        {
            kq = NameFormatter2.cTD(AS);
        }
        if (data.Length != 0)
        {
            this.Deserialize(data);
        }
        this.doB = StorageMode.WAb;
    }

    /// <summary>
    /// Message types with no case, such as 4, 5, 8 or anything above 16, fall to the default Key1
    /// and fps; for example, type 10 gives LowerGearHydraulicPressure with Temperature.
    /// </summary>
    private void ApplyMessageType(int messageType)
    {
        switch (messageType)
        {
            case 0:
                AS = NodeKind.SelectedBankS;
                valueKind = ValueKind.flags5;
                break;
            case 1:
                AS = NodeKind.SimulationRate;
                valueKind = ValueKind.brake_lever_pos;
                break;
            case 2:
                AS = NodeKind.TcasTargetVs;
                valueKind = ValueKind.brake_lever_pos;
                break;
            case 3:
                AS = NodeKind.SelectedHeadingM;
                valueKind = ValueKind.flags5;
                break;
            case 6:
                AS = NodeKind.APWaypointMachV;
                valueKind = ValueKind.design_speed_min_glide;
                break;
            case 7:
                AS = NodeKind.APFligthLevelC;
                valueKind = ValueKind.brake_lever_pos;
                break;
            case 9:
                AS = NodeKind.APHorizontalHoldS;
                valueKind = ValueKind.event_filename;
                break;
            case 10:
                AS = NodeKind.LowerGearHydraulicPressure;
                valueKind = ValueKind.Temperature;
                break;
            case 11:
                AS = NodeKind.LowerGearHydraulicPressureS;
                valueKind = ValueKind.Temperature;
                break;
            case 12:
                AS = NodeKind.In_Any_Wheel_Of_C130Retracted;
                valueKind = ValueKind.event_filename;
                break;
            case 15:
                AS = NodeKind.AircraftTypenIndex;
                valueKind = ValueKind.time_of_day;
                break;
            case 16:
                AS = NodeKind.Overspeed_Warning;
                valueKind = ValueKind.Temperature;
                break;
            default:
                AS = NodeKind.Key1;
                valueKind = ValueKind.fps;
                break;
        }
    }

    /// <summary>
    /// Header fields sit at offsets 16, 20 and 24; the payload start depends on valueKind, so a
    /// constructor must set it before this runs.
    /// </summary>
    public override void Deserialize(byte[] b)
    {
        base.Deserialize(b);
        Q8A = (int)BitConverter.ToInt16(b, 16);
        TagStore.zA = BitConverter.ToInt32(b, 20);
        TitleStore.zA = BitConverter.ToInt32(b, 24);
        int dataStart;
        // flags5 messages carry no 16-byte GUID, so their payload starts at 28; the others read a
        // GUID from bytes 28 to 43 and start at 44. A 100-byte buffer therefore gives a payload of
        // 72 or 56 bytes.
        if (valueKind == ValueKind.flags5)
        {
            dataStart = 28;
        }
        else
        {
            AUB = new Guid(ByteSlicer.ooA(b, 28, 16));
            dataStart = 44;
        }
        int dataLength = b.Length - dataStart;
        NodeKind kind = AS;
        TreeNode childNode = null;
        // Only Key1 builds a child; the listed kinds yield none, and any other kind throws after
        // the header fields above are already stored.
        switch (kind)
        {
            case NodeKind.Key1:
                // The child's position is absolute, DU plus the payload start: DU 200 with start
                // 44 gives 244.
                childNode = new PayloadChunk("Data", ByteSlicer.zVA, DU + dataStart, this);
                break;
            case NodeKind.Key2:
            case NodeKind.Key6:
            case NodeKind.Key7:
            case NodeKind.Status:
            case NodeKind.Heartbeat:
            case NodeKind.Acknowledge:
                break;
            default:
                throw new Exception("Nachrichten Typ unbekannt");
        }

        // The child is filled from the payload slice only, so offsets inside it count from the
        // payload start rather than from the start of this message.
        if (childNode != null && AS != NodeKind.SelectedBankS)
        {
            childNode.Deserialize(ByteSlicer.ooA(b, dataStart, dataLength));
        }

        if (childNode != null)
        {
            bS.Add(childNode);
        }
    }

    /// <summary>
    /// When there are children, the text comes from the first child alone; otherwise the base text
    /// is used.
    /// </summary>
    public override string ToDisplayString()
    {
        if (bS.Count <= 0)
        {
            return base.ToDisplayString();
        }
        return bS[0].ToDisplayString();
    }


    /// <summary>
    /// Returns the stored summary set through Summary; nothing is computed here.
    /// </summary>
    public override string GetSummary()
    {
        return summary;
    }

    /// <summary>
    /// x5 must accept other before anything is compared; nodes with the same NB are then compared
    /// by kind-specific rules, and kinds without a rule are never equivalent.
    /// </summary>
    public override bool IsEquivalentTo(TreeNode other)
    {
        bool result;
        if (!x5(other))
        {
            result = false;
        }
        else if (NB != other.NB)
        {
            result = true;
        }
        else
        {
            switch (NB)
            {
                case NodeKind.APHorizontalHoldS:
                    result = bS[0].NB == other.eqh[0].NB;
                    break;
                // Uses the last LOS child on each side; if a side has none, the new PayloadChunk
                // created above is compared instead.
                case NodeKind.LOS:
                    {
                        PayloadChunk payload = new PayloadChunk();
                        PayloadChunk otherPayload = new PayloadChunk();
                        foreach (TreeNode current in this.bS)
                        {
                            if (current.NB == NodeKind.LOS)
                            {
                                payload = (PayloadChunk)current;
                            }
                        }

                        foreach (TreeNode current2 in other.eqh)
                        {
                            if (current2.NB == NodeKind.LOS)
                            {
                                otherPayload = (PayloadChunk)current2;
                            }
                        }

                        result = payload.MSb == otherPayload.MSb;
                        break;
                    }

                // Compares this node's first child with the other node's second child, so other
                // must have at least two children.
                case NodeKind.LoeschenSicherheitsyem1:
                    result = bS[0].NB == other.eqh[1].NB;
                    break;
                case NodeKind.SimulationTime:
                    result = true;
                    break;
                default:
                    result = false;
                    break;
            }
        }

        return result;
    }

    /// <summary>
    /// The label is derived from valueKind, not from the node kind AS.
    /// </summary>
    public string GetTypeLabel()
    {
        return NameFormatter2.VJB(this.valueKind);
    }
}
