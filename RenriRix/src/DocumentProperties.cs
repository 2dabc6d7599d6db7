using System;
using System.Collections.Generic;
using AqlaSerializer;

/// <summary>
/// Only members tagged with SerializableMember are stored. Their numbers are the keys in saved
/// documents, so keep them unchanged when renaming or reordering.
/// </summary>
[SerializableType(ImplicitFields = ImplicitFieldsMode.None)]
internal class DocumentProperties {
	/// <summary>
	/// Callback for QuadTreeNode.Visit, called once per node.
	/// </summary>
	public delegate void ItemVisitor(QuadTreeNode obj);

	/// <summary>
	/// Static, so it is not written with the document.
	/// </summary>
	public static readonly int DefaultLimit = 17;

#region info
	[SerializableMember(1, ValueFormat.Auto)]
	public Int32 Version { get; set; }

	[SerializableMember(2, ValueFormat.Auto)]
	public DateTime Timestamp { get; set; }

	[SerializableMember(11, ValueFormat.Auto)]
	public String Author { get; set; }

	[SerializableMember(12, ValueFormat.Auto)]
	public String Title { get; set; }

	[SerializableMember(13, ValueFormat.Auto)]
	public String Subject { get; set; }

	[SerializableMember(14, ValueFormat.Auto)]
	public String Keywords { get; set; }

	[SerializableMember(15, ValueFormat.Auto)]
	public String Producer { get; set; }

	[SerializableMember(21, ValueFormat.Auto)]
	public String Application 
	{ 
		get; 
		set; 
	}

	[SerializableMember(22, ValueFormat.Auto)]
	public Int32 PageCount { get; set; }

	[SerializableMember(23, ValueFormat.Auto)]
	public Int32 WordCount { get; set; }

	[SerializableMember(24, ValueFormat.Auto)]
	public Boolean IsLocked { get; set; }

	[SerializableMember(31, ValueFormat.Auto)]
	public Boolean IsHidden { get; set; }

	[SerializableMember(101, ValueFormat.Auto)]
	public SpatialIndex2 Metadata { get; set; }

	[SerializableMember(111, ValueFormat.Auto)]
	public Int32[] PageOrder { get; set; }

	/// <summary>
	/// Keeps its key so that documents containing it still load.
	/// </summary>
	[SerializableMember(121, ValueFormat.Auto)]
	[Obsolete]
	public List<String> LegacyTags { get; set; }

	[SerializableMember(122, ValueFormat.Auto)]
	public Dictionary<String, ChartSettings> ElementsByKey { get; set; }

	// EntryContainer's name for ElementsByKey (the chart catalog it lists).
	public Dictionary<String, ChartSettings> ChartsByName => ElementsByKey;

	[SerializableMember(131, ValueFormat.Auto)]
	public List<Thumbnail> Layers { get; set; }

	/// <summary>
	/// The session's custom pages (PageEditorForm); not serialized, no stored key holds them.
	/// </summary>
	public PageBook PageBook { get; set; }

	/// <summary>
	/// The simulator folder the database was built from, under the name the simulator links and
	/// the export screen use: it is Subject (StartupGuard classifies the product from Subject and
	/// Title, the path panels show Subject, and ExportForm appends to DxB the same sub-paths that
	/// ProfileImporter appends to Storage.SimulatorPath). Not stored twice.
	/// </summary>
	public String DxB
	{
		get { return Subject; }
		set { Subject = value; }
	}

	/// <summary>
	/// The database version under the name the exporter and the browser screen use (an integer they
	/// print, the browser as six hex digits). Not stored twice.
	/// </summary>
	public Int32 AwD
	{
		get { return Version; }
		set { Version = value; }
	}
#endregion
}
