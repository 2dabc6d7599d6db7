/*
 * Declares the data contracts that AqlaSerializer reads and writes. They are plain records
 * (BitmapPalette and ItemDescriptor), three NodeBase records, and PayloadNode with the subclasses
 * it registers. Every type opts out of implicit fields, so only properties that carry a
 * SerializableMember number are stored. Each stored property is identified by that number rather
 * than by its name. PayloadNode pairs each subtype with its own number, so a stored node comes
 * back as the right concrete class. Apart from PayloadNode.Describe, the types hold no logic and
 * are property bags that the serializer fills.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using AqlaSerializer;

/// <summary>
/// Renaming these properties leaves stored data readable, but changing or reusing a member number
/// sends old values into the wrong property.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class BitmapPalette
{
    [SerializableMember(1)]
    public Bitmap Image { get; set; }
    [SerializableMember(2)]
    public Dictionary<byte, Color> Palette { get; set; }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class ItemDescriptor
{
    [SerializableMember(1)]
    public string Title { get; set; }
    [SerializableMember(2)]
    public string Subtitle { get; set; }
    [SerializableMember(3)]
    public double Weight { get; set; }
    [SerializableMember(4)]
    public double Scale { get; set; }
    [SerializableMember(5)]
    public int Order { get; set; }
}

/// <summary>
/// Each number here tags one subclass in the stream, and all sixteen numbers from 1 to 16 are used
/// exactly once. Only the pairing of number and type matters. A new subtype needs a number none of
/// these use.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
[SerializeDerivedType(16, typeof(HeaderNode))]
[SerializeDerivedType(15, typeof(WeightedNode))]
[SerializeDerivedType(8, typeof(DepthNode))]
[SerializeDerivedType(11, typeof(ListNode))]
[SerializeDerivedType(10, typeof(RadiusNode))]
[SerializeDerivedType(9, typeof(SpeedNode))]
[SerializeDerivedType(1, typeof(TextNode))]
[SerializeDerivedType(14, typeof(SizedNode))]
[SerializeDerivedType(12, typeof(SpannedNode))]
[SerializeDerivedType(13, typeof(FlaggedNode))]
[SerializeDerivedType(2, typeof(LineNode))]
[SerializeDerivedType(7, typeof(RingNode))]
[SerializeDerivedType(6, typeof(MassNode))]
[SerializeDerivedType(5, typeof(IndexNode))]
[SerializeDerivedType(3, typeof(ImageNode))]
[SerializeDerivedType(4, typeof(FrameNode))]
class PayloadNode : NodeBase
{
    /// <summary>
    /// Content takes number 21, which lies outside the 1 to 16 given to subtypes, so the base
    /// member and the subtype tags do not collide.
    /// </summary>
    [SerializableMember(21)]
    public Payload Content { get; set; }

    /// <summary>
    /// Returns the text of Content, or an empty string when Content is null, so a node without a
    /// payload describes itself without throwing.
    /// </summary>
    public override string Describe()
    {
        if (Content != null)
            return Content.ToString();
        return String.Empty;
    }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class LevelRecord : NodeBase
{
    [SerializableMember(1)]
    public int Id { get; set; }
    [SerializableMember(2)]
    public String Label { get; set; }
    [SerializableMember(3)]
    public double Rate { get; set; }
    [SerializableMember(4)]
    public int Level { get; set; }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class TaggedRecord : NodeBase
{
    [SerializableMember(1)]
    public int Id { get; set; }
    [SerializableMember(2)]
    public String Tag { get; set; }
    [SerializableMember(3)]
    public int Offset { get; set; }
    [SerializableMember(4)]
    public int Level { get; set; }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class CountedRecord : NodeBase
{
    [SerializableMember(1)]
    public int Id { get; set; }
    [SerializableMember(2)]
    public int Level { get; set; }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class WeightedNode : PayloadNode
{
    [SerializableMember(1)]
    public int Id { get; set; }
    [SerializableMember(2)]
    public String Code { get; set; }
    [SerializableMember(3)]
    public double Weight { get; set; }
    [SerializableMember(4)]
    public double Ratio { get; set; }
    [SerializableMember(5)]
    public int Index { get; set; }
    [SerializableMember(6)]
    public double Tolerance { get; set; }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class SizedNode : PayloadNode
{
    [SerializableMember(1)]
    public int Id { get; set; }
    [SerializableMember(2)]
    public String Kind { get; set; }
    [SerializableMember(3)]
    public double Width { get; set; }
    [SerializableMember(4)]
    public double Height { get; set; }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class FlaggedNode : PayloadNode
{
    [SerializableMember(1)]
    public int Id { get; set; }
    [SerializableMember(2)]
    public String Name { get; set; }
    [SerializableMember(3)]
    public double Alpha { get; set; }
    [SerializableMember(4)]
    public double Beta { get; set; }
    [SerializableMember(5)]
    public int Flags { get; set; }
    [SerializableMember(6)]
    public double Gamma { get; set; }
    [SerializableMember(7)]
    public int Phase { get; set; }
    [SerializableMember(8)]
    public double Delta { get; set; }
    [SerializableMember(9)]
    public bool Enabled { get; set; }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class SpannedNode : PayloadNode
{
    [SerializableMember(1)]
    public String Text { get; set; }
    [SerializableMember(2)]
    public double Span { get; set; }
    [SerializableMember(3)]
    public double Ratio { get; set; }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class RadiusNode : PayloadNode
{
    [SerializableMember(1)]
    public int Id { get; set; }
    [SerializableMember(2)]
    public String Summary { get; set; }
    [SerializableMember(3)]
    public double Radius { get; set; }
    [SerializableMember(4)]
    public double Ratio { get; set; }
    [SerializableMember(5)]
    public int Phase { get; set; }
    [SerializableMember(6)]
    public double Bias { get; set; }
    [SerializableMember(7)]
    public bool Enabled { get; set; }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class SpeedNode : PayloadNode
{
    [SerializableMember(1)]
    public int Id { get; set; }
    [SerializableMember(2)]
    public String Caption { get; set; }
    [SerializableMember(3)]
    public double Speed { get; set; }
    [SerializableMember(4)]
    public double Ratio { get; set; }
    [SerializableMember(5)]
    public int Phase { get; set; }
    [SerializableMember(6)]
    public double Wobble { get; set; }
    [SerializableMember(7)]
    public bool Enabled { get; set; }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class DepthNode : PayloadNode
{
    [SerializableMember(1)]
    public int Id { get; set; }
    [SerializableMember(2)]
    public String Title { get; set; }
    [SerializableMember(3)]
    public double Depth { get; set; }
    [SerializableMember(4)]
    public double Ratio { get; set; }
    [SerializableMember(5)]
    public int Index { get; set; }
}

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
class MassNode : PayloadNode
{
    [SerializableMember(1)]
    public int Id { get; set; }
    [SerializableMember(2)]
    public String Value { get; set; }
    [SerializableMember(3)]
    public double Mass { get; set; }
    [SerializableMember(4)]
    public double Ratio { get; set; }
    [SerializableMember(5)]
    public int Index { get; set; }
    [SerializableMember(6)]
    public double Ceiling { get; set; }
}
