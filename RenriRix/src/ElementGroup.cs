/*
 * Serializable wrapper around an ordered list of ElementMeta entries; the list stays null until
 * something assigns it.
 */
using LanreTec;
using System.Collections.Generic;

using AqlaSerializer;
using System.Drawing.Imaging;

[SerializableType]
internal class ElementGroup
{
	#region props

	[SerializableMember(1)]
	public List<ElementMeta> Members {
		get { return _Members; }
		set { _Members = value; }
	} List<ElementMeta> _Members;

	#endregion
}
