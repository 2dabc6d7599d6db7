using System.Drawing;
using AqlaSerializer;

/// <summary>
/// Serialized window layout; member numbers 1 to 4 identify fields in stored data, so they must not
/// be renumbered.
/// </summary>
[SerializableType]
internal class LayoutSettings
{
	private Placement placement;
	private System.Drawing.Point location;
	private System.Drawing.Size windowSize;
	private bool isVisible;

	[SerializableMember(1)]
	public Placement Placement
	{
		get
		{
			return placement;
		}
		set
		{
			placement = value;
		}
	}

	[SerializableMember(2)]
	public System.Drawing.Point Location
	{
		get
		{
			return location;
		}
		set
		{
			location = value;
		}
	}

	[SerializableMember(3)]
	public System.Drawing.Size WindowSize
	{
		get
		{
			return windowSize;
		}
		set
		{
			windowSize = value;
		}
	}

	[SerializableMember(4)]
	public bool IsVisible
	{
		get
		{
			return isVisible;
		}
		set
		{
			isVisible = value;
		}
	}

	/// <summary>
	/// Parameterless constructor leaves every field at its default, so a fresh instance has
	/// IsVisible false.
	/// </summary>
	public LayoutSettings()
	{
	}
}
