/*
 * Serializable document metadata: title, author, comment, source and creation and modification
 * times.
 */
using AqlaSerializer;

[SerializableType]
class DocumentInfo
{
	private string title;
	private string author;
	private string comment;
	private string source;
	private System.DateTime createdAt;
	private System.DateTime modifiedAt;
	/// <summary>
	/// With the default false every field keeps its default, so strings stay null and dates stay
	/// DateTime.MinValue. With true, Comment and Source are still left null.
	/// </summary>
	public DocumentInfo(bool initialize = false)
	{
		if(!initialize)
			return;
		Title = string.Empty;
		Author = string.Empty;
		// Now is read twice, so CreatedAt and ModifiedAt can differ by a tick.
		CreatedAt = System.DateTime.Now;
		ModifiedAt = System.DateTime.Now;
	}
	[SerializableMember(1)]
	public string Title
	{
		get { return title; }
		set { title = value; }
	}
	[SerializableMember(2)]
	public string Author
	{
		get { return author; }
		set { author = value; }
	}
	[SerializableMember(6)]
	public string Comment
	{
		get { return comment; }
		set { comment = value; }
	}
	[SerializableMember(7)]
	public string Source
	{
		get { return source; }
		set { source = value; }
	}
	[SerializableMember(11)]
	public System.DateTime CreatedAt
	{
		get { return createdAt; }
		set { createdAt = value; }
	}
	[SerializableMember(12)]
	public System.DateTime ModifiedAt
	{
		get { return modifiedAt; }
		set { modifiedAt = value; }
	}
}
