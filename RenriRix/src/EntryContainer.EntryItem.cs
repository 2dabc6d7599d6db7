using System;

internal partial class EntryContainer : ThemedControl
{ 
	static private readonly int MaxEntries = Module1.xf<int>(493538878u);
	static private readonly double  Threshold = Module1.wr<double>(2032049880u);
	
	/// <summary>
	/// Sorting goes through ToString, so any change to the display text also changes the sort
	/// order.
	/// </summary>
	public class EntryItem : System.IComparable
	{
		string key;
		string valueText;
		string description;
		ScenarioEntry.EntryVisibility category;
		ScenarioEntry.EntryCategory status;
		string title;
		ScenarioEntry.EntryStatus priority;
		string owner;
		string source;
		string path;
		ThemedButton options;
		bool enabled;
		
		public String Key { get { return key; } set { key = value; } }
		public String Value  { get { return valueText; } set { valueText = value; } }
		public String Description  { get { return description; } set { description = value; } }
		public ScenarioEntry.EntryVisibility Category { get { return category;     } set { category = value;     } }
		public ScenarioEntry.EntryCategory Status { get { return status;     } set { status = value;     } }
		public String Title { get { return title;  } set { title = value;  } }
		public ScenarioEntry.EntryStatus Priority { get { return priority;    } set { priority = value;    } }
		public String Owner { get { return owner; } set { owner = value; } }
		public String Source { get { return source; } set { source = value; } }
		public String Path { get { return path; } set { path = value; } }
		public ThemedButton Options       { get { return options;       } set { options = value;       } }
		public bool Enabled    { get { return enabled;    } set { enabled = value;    } }
		
		/// <summary>
		/// Compares ordinally, so the order is case-sensitive and doesn't depend on the current
		/// culture. The other object is compared by its ToString, and a null argument throws.
		/// </summary>
		public int CompareTo(object obj){return String.Compare(ToString(),obj.ToString(), StringComparison.Ordinal);	}
	    /// <summary>
	    /// A null Key or Value joins as an empty string, and entries with the same key and value
	    /// compare as equal.
	    /// </summary>
	    public string ToString7()		{	return (Key + Module1.u("u1hw8IcGZjeFC3Pu")+ Value);	}
		public override string ToString() { return ToString7(); }
	}
	
}
