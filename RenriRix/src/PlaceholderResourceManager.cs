using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;

/// <summary>
/// Resource manager of the program's resource holders. The tree carries none of their embedded
/// images, icons and texts, so a resource the assembly does not hold reads as a blank placeholder
/// of the type the holder's property returns: a transparent bitmap, the application icon, an empty
/// text, and for byte arrays (the holders' metafiles) a blank metafile. The types are learnt once
/// by reading every property of the holder.
/// </summary>
internal class PlaceholderResourceManager : ResourceManager
{
	[ThreadStatic]
	static Type readType;

	readonly Type holder;

	readonly bool embedded;

	Dictionary<string, Type> types;

	public PlaceholderResourceManager(string baseName, Type holder) : base(baseName, holder.Assembly)
	{
		this.holder = holder;
		this.embedded = Array.IndexOf(holder.Assembly.GetManifestResourceNames(), baseName + ".resources") >= 0;
	}

	public override object GetObject(string name, CultureInfo culture)
	{
		if (Reading(name))
			return null;
		return (embedded ? base.GetObject(name, culture) : null) ?? Placeholder(name);
	}

	public override string GetString(string name, CultureInfo culture)
	{
		if (Reading(name))
			return null;
		return (embedded ? base.GetString(name, culture) : null) ?? string.Empty;
	}

	// While the holder's properties are read to learn their types, a lookup only notes its type.
	bool Reading(string name)
	{
		if (readType == null)
			return false;
		types[name] = readType;
		return true;
	}

	object Placeholder(string name)
	{
		Type type = TypeOf(name);
		if (type == typeof(Bitmap) || type == typeof(Image))
			return new Bitmap(16, 16);
		if (type == typeof(Icon))
			return (Icon)SystemIcons.Application.Clone();
		if (type == typeof(byte[]))
			return BlankMetafile();
		if (type == typeof(string))
			return string.Empty;
		return null;
	}

	// An enhanced metafile of a 16 x 16 frame holding nothing: its header record and its end record.
	static byte[] BlankMetafile()
	{
		MemoryStream stream = new MemoryStream();
		BinaryWriter writer = new BinaryWriter(stream);
		foreach (int value in new int[] { 1, 108, 0, 0, 15, 15, 0, 0, 423, 423, 0x464D4520, 0x10000, 128, 2, 1, 0, 0, 0, 1024, 768, 320, 240, 0, 0, 0, 320000, 240000, 14, 20, 0, 16, 20 })
			writer.Write(value);
		return stream.ToArray();
	}

	Type TypeOf(string name)
	{
		lock (this)
		{
			if (types == null)
			{
				types = new Dictionary<string, Type>();
				foreach (PropertyInfo property in holder.GetProperties(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				{
					if (property.PropertyType == typeof(ResourceManager) || property.PropertyType == typeof(CultureInfo))
						continue;
					readType = property.PropertyType;
					try
					{
						property.GetValue(null, null);
					}
					catch (Exception)
					{
					}
					finally
					{
						readType = null;
					}
				}
			}
			Type type;
			types.TryGetValue(name, out type);
			return type;
		}
	}
}
