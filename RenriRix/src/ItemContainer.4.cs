/*
 * Adds a nested type to ItemContainer2 that pairs a GroupItem.VGb value with a display name, so
 * such pairs can be shown and sorted by name.
 */
using System;




using System.Timers;

using System.Windows.Forms;



internal partial class ItemContainer2 : FormBase

{

	private static readonly int BaseCode;

	private class LayerItem : IComparable

	{

		private readonly GroupItem.VGb itemValue;

		private readonly string itemName;

		public LayerItem(GroupItem.VGb value, string name)

		{

			itemValue = value;

			itemName = name;

		}

		public GroupItem.VGb Value

		{

			get

			{

				return itemValue;

			}

		}

		public string Name

		{

			get

			{

				return itemName;

			}

		}

		public string Describe()

		{

			return Name;

		}

		public int CompareTo(object obj)

		{

			LayerItem b = (LayerItem)obj;

			// string.CompareTo is culture-sensitive, so sort order can differ between cultures.
			return Name.CompareTo(b.Name);

		}

	}

}
