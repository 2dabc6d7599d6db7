/*
 * Builds a generic typed record whose kind and category come from one of three constructors, then
 * parses a header and, for one kind, a single ChildRecord over the payload. The category decides
 * where the payload starts. The kind decides whether a child is made, nothing is made, or an
 * exception is thrown.
 */
using System;

class TypedRecord : RecordBase
{
    // Methods
    public TypedRecord(string sTitle, int nSubtype, byte[] data, int nOffset, RecordBase pParent)
    {
        this.kpB = pParent;
        this.cqw = nOffset;
        this.ApplySubtype(nSubtype);
        this.ParseIfAny(sTitle, data);
    }

    public TypedRecord(string sTitle, byte[] data, int nOffset, RecordBase pParent)
    {
        this.kpB = pParent;
        this.cqw = nOffset;
        // Without a subtype or kind argument, a fixed kind and the IdentifierConsole category are
        // used.
        this.eF = RecordKind.BehaviorControlsTractionCapsule;
        this.m_category = Category2.IdentifierConsole;
        this.ParseIfAny(sTitle, data);
    }

    public TypedRecord(string sTitle, RecordKind eTitle, byte[] data, int nOffset, RecordBase pParent)
    {
        this.kpB = pParent;
        this.cqw = nOffset;
        // The kind passed in by the caller replaces this first assignment, and the category is
        // always ValueAccessorHierarchyElement.
        this.eF = RecordKind.LocalAnimationParameteredStyleInstance;
        this.eF = eTitle;
        this.m_category = Category2.ValueAccessorHierarchyElement;
        this.ParseIfAny(sTitle, data);
    }

    // Fields
    private Category2 m_category;

    public string Prefix
    {
        get { return cqv.br; }
        set { cqv.br = value; }
    }

    public string Suffix
    {
        get { return cqu.br; }
        set { cqu.br = value; }
    }

    public double Ratio
    {
        get { return cqt.br; }
        set { cqt.br = value; }
    }

    public double Opacity
    {
        get { return QB; }
        set { QB = value; }
    }


    private void ParseIfAny(string name, byte[] data)
    {
        // Only an empty buffer is skipped; any non-empty buffer goes to Parse.
        if (data.Length != 0)
        {
            this.Parse(data);
        }
    }

    private void ApplySubtype(int value)
    {
        // The switch is on value minus 1, so case 0 is subtype 1. Subtypes 1 to 4, 7, 8, 10 to 13,
        // 16 and 17 each set their own pair. Subtypes 1 and 10 share a kind but differ in
        // category, while 2 and 3 share DynamicBind. Every other value, including 0 and negatives,
        // falls through to the defaults below.
        switch (value - 1)
        {
            case 0:
                this.eF = RecordKind.MouseFilterGetWindow;
                this.m_category = Category2.QuadrantGrab;
                return;

            case 1:
                this.eF = RecordKind.DistanceScale;
                this.m_category = Category2.DynamicBind;
                return;

            case 2:
                this.eF = RecordKind.LocalAnimationCameraStyleInstance;
                this.m_category = Category2.DynamicBind;
                return;

            case 3:
                this.eF = RecordKind.BehaviorControlsWindowIdentifier;
                this.m_category = Category2.TimerValueSpecifier;
                return;

            case 6:
                this.eF = RecordKind.ExpressionEditorKorea;
                this.m_category = Category2.ValueAccessorHierarchyElement;
                return;

            // Subtype 8 is the only mapping to TextAnimation, which makes Parse start the payload
            // at 0x14 and skip the GUID.
            case 7:
                this.eF = RecordKind.FireFireFire;
                this.m_category = Category2.TextAnimation;
                return;
            case 9:
                this.eF = RecordKind.MouseFilterGetWindow;
                this.m_category = Category2.MultiplexVisualState;
                return;

            case 10:
                this.eF = RecordKind.LocalAnimationParameteredStyleInstance;
                this.m_category = Category2.ValueAccessorHierarchyElement;
                return;

            case 11:
                this.eF = RecordKind.DistanceScaleBound;
                this.m_category = Category2.IdentifierConsole;
                return;

            case 12:
                this.eF = RecordKind.ExpressionEditorSouthAmerica;
                this.m_category = Category2.PercentageName;
                return;

            case 15:
                this.eF = RecordKind.FailedContractBinding;
                this.m_category = Category2.PercentageName;
                return;

            case 16:
                this.eF = RecordKind.InternationalAirlinesTravelAgency;
                this.m_category = Category2.ValueAccessorHierarchyElement;
                return;
        }
        this.eF = RecordKind.DifficultVirtualButton;
        this.m_category = Category2.ExpressionVisibility;
    }

    public override void Parse(byte[] data)
    {
        // Call Custom Data
        base.Parse(data);
        // OG here is the 16-bit value at byte 4, and bytes 8 and 12 fill the inherited cqv and cqu
        // raw values.
        this.OG = BitConverter.ToInt16(data, 4);
        // Now do your Task

        this.cqv.epl = BitConverter.ToInt32(data, 8);
        this.cqu.epk = BitConverter.ToInt32(data, 12);


        int start;
        // Other categories read a 16-byte GUID at byte 16 into P0A and start the payload after it,
        // at 0x24; the payload runs to the end of the buffer.
        if (this.m_category == Category2.TextAnimation)
        {
            start = 0x14;
        }
        else
        {
            this.P0A = new Guid(ByteSlicer.QpA(data, 16, 16));
            start = 0x24;
        }
        int length = data.Length - start;
        RecordKind eTitle = this.eF;
        RecordBase pChild = null;
        // The cases are offsets from LocalAnimationCameraStyleInstance in RecordKind order. Offset
        // 8 creates the child, offsets 0, 1 and 9 to 14 create none, and offsets 2 to 7 throw. Any
        // other kind throws unless it is DifficultVirtualButton, the default from ApplySubtype.
        switch (eTitle - RecordKind.LocalAnimationCameraStyleInstance)
        {
            case 8:
                // The child offset is absolute: the record offset plus the payload start.
                pChild = new ChildRecord("device_title", ByteSlicer.czm, this.cqw + start, this);
                break;

            case 0:
            case 1:
            case 9:
            case 10:
            case 11:
            case 12:
            case 13:
            case 14:
                break;

            case 2:
            case 3:
            case 4:
            case 5:
            case 6:
            case 7:
                throw new Exception("Missing eSection: " + eTitle);

            default:
                if (eTitle != RecordKind.DifficultVirtualButton)
                {
                    throw new Exception("Missing eSection: " + eTitle);
                }
                break;
        }
        // The payload slice is parsed only when a child exists and the kind is not
        // IneffectiveTravelAgency.
        if ((pChild != null) && (this.eF != RecordKind.IneffectiveTravelAgency))
        {
            pChild.Parse(ByteSlicer.QpA(data, start, length));
        }
        // RB receives pChild on every path that does not throw, including when pChild is null.
        this.RB.Add(pChild);
    }
}
