/*
 * Parses a zone record into base-class fields and its own status, name code and comment. Load
 * reads fixed offsets into RW, Status, fo, SC, gh, the NameCode raw value and the comment. Code
 * and Comment are then derived from those holders when read, and Summary formats Status together
 * with the base values UL and NB.
 */
using System;

internal sealed class ZoneState : SceneryObject2
{
    private readonly NameCode code;
    private CommentText comment;
    private Status status;

    public Status Status
    {
        get
        {
            return status;
        }

        set
        {
            status = value;
        }
    }

    public string Code
    {
        get
        {
            // Decoded by NameCode on first read and cached once the result is non-empty.
            return code.Code;
        }
    }

    public string Comment
    {
        get
        {
            string text;
            // The constructor always creates comment, so this branch runs only if the field was
            // later set to null. In that case it recreates the holder and returns an empty string.
            if (comment == null)
            {
                comment = new CommentText();
                text = string.Empty;
            }
            else
            {
                text = comment.Jm;
            }

            return text;
        }
    }

    public string Summary
    {
        get
        {
            return string.Format(Module1.sm<string>(935744923u), Status, UL, NB);
        }
    }

    public ZoneState(byte[] data, int position, SceneryObject2 parent)
    {
        code = new NameCode(Module1.sn<int>(454721559u) != 0);
        comment = new CommentText();
        Qc = parent;
        OS = position;
        Bm = (SceneryObjectType)Module1.sm<int>(101376244u);
        if (data.Length > Module1.se<int>(3204528554u))
        {
            Load(data);
        }
    }

    public override void Load(byte[] data)
    {
        base.Load(data);
        // The unsigned 16-bit value is multiplied and divided by fixed factors to give RW.
        RW = BitConverter.ToUInt16(data, Module1.sf<int>(4170911218u)) * Module1.sm<double>(3008749993u) / Module1.sn<double>(3770282770u);
        Status = (Status)data[Module1.sn<int>(3507334471u)];
        fo.RawReading = BitConverter.ToInt32(data, Module1.se<int>(3545596257u));
        SC.CT = BitConverter.ToInt32(data, Module1.sn<int>(40603431u));
        gh.CT = BitConverter.ToInt32(data, Module1.sd<int>(129735765u));
        // Setting RawValue after Code has already returned a non-empty value leaves the cached
        // code unchanged.
        code.RawValue = BitConverter.ToUInt32(data, Module1.sd<int>(3734658598u));
        comment.CT = BitConverter.ToInt16(data, Module1.sn<int>(2123004051u));
    }
}
