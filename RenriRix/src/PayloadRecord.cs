/*
 * Holds a scenery record whose link, category and attribute-set properties are plain stored
 * fields. Its Load override is empty and never calls the base loader. Construction therefore only
 * sets parent, offset and type, and the properties keep their defaults until a caller assigns
 * them.
 */
using System;
using System.IO.Compression;

internal sealed class PayloadRecord : SceneryObject2 {
    private LinkPayload link;

    private CodeKind category;

    private AttributeSet payload;

    public LinkPayload Link {
        get {
            return link;
        }
        set {
            link = value;
        }
    }

    public CodeKind Category {
        get {
            return category;
        }
        set {
            category = value;
        }
    }

    public AttributeSet Payload {
        get {
            return payload;
        }
        set {
            payload = value;
        }
    }

    public PayloadRecord(byte[] dat, int offset, SceneryObject2 sceneryFile) {
        Parent = sceneryFile;
        Offset = offset;
        Type = (SceneryObjectType)Module1.se<int>(1440964042u);
        if (dat.Length > Module1.sd<int>(3216437448u)) {
            Load(dat);
        }
    }

    /// <summary>
    /// Reads nothing, even when the constructor passes a long enough slice.
    /// </summary>
    public override void Load(byte[] dat) {
    }
}
