using AqlaSerializer.Meta;
using System.IO;

/// <summary>
/// Makes the serializer model the program saves and loads its data files, settings and computer
/// messages with. The model reads the serializable types' attributes when it first meets them.
/// </summary>
internal static class SerializerFactory
{
	public static TypeModel CreateModel()
	{
		return RuntimeTypeModel.Create();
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
