/*
 * Holds a scenery record whose target, category and attribute-set properties are plain stored
 * fields. Load is overridden with an empty body and never calls the base loader, so construction
 * only sets parent, offset and type. The properties keep their defaults until a caller assigns
 * them.
 */
using System;
using System.IO.Compression;

internal sealed class TargetReference : SceneryObject2 {
    private CategoryKind target;

    private CodeKind category;

    private AttributeSet attributes;

    public CategoryKind Target {
        get {
            return target;
        }
        set {
            target = value;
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

    public AttributeSet Attributes {
        get {
            return attributes;
        }
        set {
            attributes = value;
        }
    }

    public TargetReference(byte[] dat, int offset, SceneryObject2 sceneryFile) {
        Parent = sceneryFile;
        Offset = offset;
        Type = (SceneryObjectType)Module1.sf<int>(1992923500u);
        if (dat.Length > Module1.sd<int>(3216437448u)) {
            Load(dat);
        }
    }

    /// <summary>
    /// Reads nothing, so a long enough slice passed to the constructor still leaves every property
    /// unset.
    /// </summary>
    public override void Load(byte[] dat) {
    }
}
