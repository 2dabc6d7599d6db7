/*
 * Holds a flat set of text fields, most of them paired with an integer weight, rank, code, level,
 * index or score, which AqlaSerializer reads and writes by explicit member number. Implicit fields
 * are off, so only properties marked with SerializableMember take part. A text field and its
 * paired number share a decade of member numbers, such as 41/42 or 71/72. The Has* checks pass
 * only when the text is non-empty and its paired number is positive. The Is*Missing checks treat
 * null and empty text alike.
 */
using AqlaSerializer;

[SerializableType(ImplicitFields = ImplicitFieldsMode.None, EnumPassthru = true)]
internal class ClientProfile
{
	private string title;

	private int titleWeight;

	private string subtitle;

	private string author;

	private string description;

	private string category;

	private int categoryRank;

	private string tag;

	private string label;

	private string note;

	private string version;

	private int versionCode;

	private string owner;

	private int ownerLevel;

	private string region;

	private int regionIndex;

	private int priority;

	private string comment;

	private int commentScore;

	/// <summary>
	/// The member number identifies this value in serialized data, so changing or reusing a number
	/// stops earlier data from reading back into the same property.
	/// </summary>
	[SerializableMember(11)]
	public string Title
	{
		get
		{
			return title;
		}
		set
		{
			title = value;
		}
	}

	[SerializableMember(12)]
	public int TitleWeight
	{
		get
		{
			return titleWeight;
		}
		set
		{
			titleWeight = value;
		}
	}

	[SerializableMember(13)]
	public string Subtitle
	{
		get
		{
			return subtitle;
		}
		set
		{
			subtitle = value;
		}
	}

	[SerializableMember(21)]
	public string Author
	{
		get
		{
			return author;
		}
		set
		{
			author = value;
		}
	}

	[SerializableMember(31)]
	public string Description
	{
		get
		{
			return description;
		}
		set
		{
			description = value;
		}
	}

	[SerializableMember(41)]
	public string Category
	{
		get
		{
			return category;
		}
		set
		{
			category = value;
		}
	}

	[SerializableMember(42)]
	public int CategoryRank
	{
		get
		{
			return categoryRank;
		}
		set
		{
			categoryRank = value;
		}
	}

	[SerializableMember(51)]
	public string Tag
	{
		get
		{
			return tag;
		}
		set
		{
			tag = value;
		}
	}

	[SerializableMember(61)]
	public string Label
	{
		get
		{
			return label;
		}
		set
		{
			label = value;
		}
	}

	[SerializableMember(62)]
	public string Note
	{
		get
		{
			return note;
		}
		set
		{
			note = value;
		}
	}

	[SerializableMember(71)]
	public string Version
	{
		get
		{
			return version;
		}
		set
		{
			version = value;
		}
	}

	[SerializableMember(72)]
	public int VersionCode
	{
		get
		{
			return versionCode;
		}
		set
		{
			versionCode = value;
		}
	}

	[SerializableMember(81)]
	public string Owner
	{
		get
		{
			return owner;
		}
		set
		{
			owner = value;
		}
	}

	[SerializableMember(82)]
	public int OwnerLevel
	{
		get
		{
			return ownerLevel;
		}
		set
		{
			ownerLevel = value;
		}
	}

	[SerializableMember(91)]
	public string Region
	{
		get
		{
			return region;
		}
		set
		{
			region = value;
		}
	}

	[SerializableMember(92)]
	public int RegionIndex
	{
		get
		{
			return regionIndex;
		}
		set
		{
			regionIndex = value;
		}
	}

	[SerializableMember(101)]
	public int Priority
	{
		get
		{
			return priority;
		}
		set
		{
			priority = value;
		}
	}

	[SerializableMember(111)]
	public string Comment
	{
		get
		{
			return comment;
		}
		set
		{
			comment = value;
		}
	}

	[SerializableMember(112)]
	public int CommentScore
	{
		get
		{
			return commentScore;
		}
		set
		{
			commentScore = value;
		}
	}

	/// <summary>
	/// With initialize false the fields keep their defaults, so every string is null and every
	/// number is 0. With true the same values are assigned through the properties, except Owner,
	/// which becomes an empty string.
	/// </summary>
	public ClientProfile(bool initialize = false)
	{
		if (initialize)
		{
			Title = null;
			TitleWeight = 0;
			Subtitle = null;
			Author = null;
			Description = null;
			Priority = 0;
			Category = null;
			CategoryRank = 0;
			Tag = null;
			Label = null;
			Note = null;
			Version = null;
			VersionCode = 0;
			// IsOwnerMissing still returns true for this empty value, because it checks for null
			// and empty alike.
			Owner = string.Empty;
			OwnerLevel = 0;
			Region = null;
			RegionIndex = 0;
			Comment = null;
			CommentScore = 0;
		}
	}

	/// <summary>
	/// Both conditions must hold: Title "A" with weight 0 gives false, and an empty Title with
	/// weight 5 also gives false.
	/// </summary>
	public bool HasRankedTitle()
	{
		if (!string.IsNullOrEmpty(Title))
		{
			return TitleWeight > 0;
		}
		return false;
	}

	public bool IsSubtitleMissing()
	{
		return string.IsNullOrEmpty(Subtitle);
	}

	/// <summary>
	/// This follows the same rule as HasRankedTitle, so a zero or negative rank counts as having no
	/// rank.
	/// </summary>
	public bool HasCategoryRank()
	{
		if (!string.IsNullOrEmpty(Category))
		{
			return CategoryRank > 0;
		}
		return false;
	}

	public bool IsAuthorMissing()
	{
		return string.IsNullOrEmpty(Author);
	}

	public bool IsDescriptionMissing()
	{
		return string.IsNullOrEmpty(Description);
	}

	public bool IsTagMissing()
	{
		return string.IsNullOrEmpty(Tag);
	}

	public bool IsLabelMissing()
	{
		return string.IsNullOrEmpty(Label);
	}

	public bool IsNoteMissing()
	{
		return string.IsNullOrEmpty(Note);
	}

	/// <summary>
	/// A Version with text but a VersionCode of 0 or less gives false.
	/// </summary>
	public bool HasVersionCode()
	{
		if (!string.IsNullOrEmpty(Version))
		{
			return VersionCode > 0;
		}
		return false;
	}

	public bool IsOwnerMissing()
	{
		return string.IsNullOrEmpty(Owner);
	}

	/// <summary>
	/// A RegionIndex of 0 counts as unset even when Region has text.
	/// </summary>
	public bool HasRegionIndex()
	{
		if (!string.IsNullOrEmpty(Region))
		{
			return RegionIndex > 0;
		}
		return false;
	}

	/// <summary>
	/// A CommentScore must be strictly positive; a score of 0 with a comment gives false.
	/// </summary>
	public bool HasCommentScore()
	{
		if (!string.IsNullOrEmpty(Comment))
		{
			return CommentScore > 0;
		}
		return false;
	}
}
