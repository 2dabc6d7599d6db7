/*
 * Serializable base that holds one AreaRecord and turns it into display text. The
 * SerializeDerivedType list lets the serializer restore the right subclass, from NumberValue to
 * TableValue, through numbered tags.
 */
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
[SerializeDerivedType(1, typeof(NumberValue))]
[SerializeDerivedType(2, typeof(StringValue))]
[SerializeDerivedType(3, typeof(ColorValue))]
[SerializeDerivedType(4, typeof(FontValue))]
[SerializeDerivedType(5, typeof(ImageValue))]
[SerializeDerivedType(6, typeof(ListValue))]
[SerializeDerivedType(7, typeof(DateValue))]
[SerializeDerivedType(8, typeof(BooleanValue))]
[SerializeDerivedType(9, typeof(RangeValue))]
[SerializeDerivedType(10, typeof(TextData))]
[SerializeDerivedType(11, typeof(ButtonValue))]
[SerializeDerivedType(12, typeof(LabelValue))]
[SerializeDerivedType(13, typeof(GaugeData))]
[SerializeDerivedType(14, typeof(GaugeValue))]
[SerializeDerivedType(15, typeof(ChartValue))]
[SerializeDerivedType(16, typeof(TableValue))]
internal class ValueHolder : SerializableBase
{
    private AreaRecord record;

    [SerializableMember(21)]
    public AreaRecord Value
    {
        get { return record; }
        set { record = value; }
    }

    /// <summary>
    /// Returns an empty string when no record is set; otherwise it returns the record's own
    /// ToString text.
    /// </summary>
    public override string GetDisplayText()
    {
        if (Value == null)
        {
            return string.Empty;
        }
        return Value.ToString();
    }
}
