using System.Drawing;
using AqlaSerializer;

/// <summary>
/// Lets a System.Drawing.Size be stored through member numbers 1 and 2; the implicit operators
/// below copy both fields each way.
/// </summary>
[SerializableType]
internal struct SerializableSize
{
	private int width;

	[SerializableMember(1)]
	public int Width
	{
		get
		{
			return width;
		}
		set
		{
			width = value;
		}
	}

	private int height;

	[SerializableMember(2)]
	public int Height
	{
		get
		{
			return height;
		}
		set
		{
			height = value;
		}
	}

	public static implicit operator SerializableSize(System.Drawing.Size value)
	{
		return new SerializableSize
		{
			Width = value.Width,
			Height = value.Height
		};
	}

	public static implicit operator System.Drawing.Size(SerializableSize value)
	{
		return new System.Drawing.Size(value.Width, value.Height);
	}
}
