using AqlaSerializer.Meta;
using System.Drawing;
using System.IO;

/// <summary>
/// Makes the serializer model the program saves and loads its data files, settings and computer
/// messages with. The model reads the serializable types' attributes when it first meets them; the
/// drawing types the data holds are written through their serializable stand-ins, the map items
/// as the subtypes of MapItem.
/// </summary>
internal static class SerializerFactory
{
	public static TypeModel CreateModel()
	{
		RuntimeTypeModel model = RuntimeTypeModel.Create();
		model.Add(typeof(Bitmap), false).SetSurrogate(typeof(BitmapBytes));
		model.Add(typeof(Image), false).SetSurrogate(typeof(PngImage));
		model.Add(typeof(Color), false).SetSurrogate(typeof(ColorValue));
		model.Add(typeof(Point), false).SetSurrogate(typeof(PointValue));
		model.Add(typeof(Size), false).SetSurrogate(typeof(SizeValue));
		model.Add(typeof(RectangleF), false).SetSurrogate(typeof(RectangleValue));
		// The map items the nav-data tree holds (QuadTreeNode's List<MapItem>): MapItem carries no
		// attributes, so its serializable implementers are named here, each by its own tag.
		model.Add(typeof(MapItem), false)
			.AddSubType(1, typeof(Facility))
			.AddSubType(2, typeof(Node))
			.AddSubType(3, typeof(Edge))
			.AddSubType(4, typeof(Glyph))
			.AddSubType(5, typeof(Shape))
			.AddSubType(6, typeof(PlacedShape))
			.AddSubType(7, typeof(LabeledShape))
			.AddSubType(8, typeof(ChartArea2))
			.AddSubType(9, typeof(NamedLocation));
		return model;
	}

	public static byte[] Serialize(TypeModel model, object value)
	{
		using (MemoryStream stream = new MemoryStream())
		{
			model.Serialize(stream, value);
			return stream.ToArray();
		}
	}

	public static T Deserialize<T>(TypeModel model, byte[] data)
	{
		using (MemoryStream stream = new MemoryStream(data))
		{
			return model.Deserialize<T>(stream);
		}
	}
}
