using System;
using System.IO;
using System.Linq;
using System.Text;

internal class FileEntry : IComparable
{
	private FileInfo file;

	private string label;

	private string group;

	private string prefix;

	private NameSlot header;

	private double rating;

	private double weight;

	private double priority;

	private string notes;

	private string alias;

	public string Label
	{
		get
		{
			return this.label;
		}
		set
		{
			this.label = value;
		}
	}

	public string Category
	{
		get
		{
			if (this.file.Name.Length >= 0x40 + "ENGINE".Length && this.file.Name.Substring(0x40, "ENGINE".Length).ToUpper() == "ENGINE")
			{
				return "2";
			}
			return "1";
		}
	}

	public string Group
	{
		get
		{
			return this.group;
		}
		set
		{
			this.group = value;
		}
	}

	public string Prefix
	{
		get
		{
			return this.prefix;
		}
		set
		{
			this.prefix = value;
		}
	}

	public string FileName
	{
		get
		{
			return this.file.Name;
		}
	}

	public FileInfo File
	{
		get
		{
			return this.file;
		}
		set
		{
			this.file = value;
		}
	}

	public string Folder
	{
		get
		{
			return this.file.DirectoryName;
		}
	}

	public NameSlot Header
	{
		get
		{
			return this.header;
		}
		set
		{
			this.header = value;
		}
	}

	public string Title
	{
		get
		{
			return this.Header.EdA;
		}
	}

	public double Rating
	{
		get
		{
			return this.rating;
		}
		set
		{
			this.rating = value;
		}
	}

	public double Weight
	{
		get
		{
			return this.weight;
		}
		set
		{
			this.weight = value;
		}
	}

	public double Priority
	{
		get
		{
			return this.priority;
		}
		set
		{
			this.priority = value;
		}
	}

	public string SortKey
	{
		get
		{
			string text = (this.Alias == string.Empty) ? this.Prefix : this.Alias;
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(this.Prefix);
			stringBuilder.Append("---");
			stringBuilder.Append(text);
			stringBuilder.Append("---");
			stringBuilder.Append(this.Group);
			stringBuilder.Append("---");
			stringBuilder.Append(this.Header.EdA);
			stringBuilder.Append("---");
			stringBuilder.Append(this.Label);
			return stringBuilder.ToString();
		}
	}

	public string Notes
	{
		get
		{
			return this.notes;
		}
		set
		{
			this.notes = value;
		}
	}

	public string Alias
	{
		get
		{
			return this.alias;
		}
		set
		{
			this.alias = value;
		}
	}

	int IComparable.CompareTo(object obj)
	{
		FileEntry other = (FileEntry)obj;
		return string.Compare(this.SortKey, other.SortKey);
	}

	public override string ToString()
	{
		return this.Header.EdA + "/" + this.Label;
	}

	public FileEntry()
	{
		this.Header = new NameSlot(false);
	}
}
