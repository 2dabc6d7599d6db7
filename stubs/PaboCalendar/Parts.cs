// Stand-in for the appearance parts of the Pabo.Calendar MonthCalendar control: only the members
// CalendarDialog sets. MonthCalendar paints with them.
using System;
using System.Collections;
using System.Drawing;

namespace Pabo.Calendar
{
	public enum mcSelectionMode { None, One, MultiSimple, MultiExtended }

	public class DayClickEventArgs : EventArgs
	{
		public DayClickEventArgs(DateTime date) { Date = date; }
		public DateTime Date { get; }
	}

	public class DaySelectedEventArgs : EventArgs
	{
		public DaySelectedEventArgs(DateTime[] days) { Days = days; }
		public DateTime[] Days { get; }
	}

	public delegate void DayClickEventHandler(object sender, DayClickEventArgs e);

	public delegate void DaySelectedEventHandler(object sender, DaySelectedEventArgs e);

	public class SelectedDatesCollection : ReadOnlyCollectionBase
	{
		public DateTime this[int index] => (DateTime)InnerList[index];
		internal void Set(DateTime[] days) { InnerList.Clear(); InnerList.AddRange(days); }
	}

	public class DateItemColors
	{
		public Color BackColor { get; set; } = Color.LightSteelBlue;
		public Color BackColor1 { get; set; } = Color.White;
		public Color BackColor2 { get; set; } = Color.White;
		public Color Border { get; set; } = Color.Black;
		public Color Date { get; set; } = Color.Black;
		public Color Text { get; set; } = Color.Black;
	}

	public class MonthColors
	{
		public Color BackColor1 { get; set; } = Color.White;
		public Color BackColor2 { get; set; } = Color.White;
		public DateItemColors Selected { get; } = new DateItemColors();
		public DateItemColors Focus { get; } = new DateItemColors();
		public DateItemColors Days { get; } = new DateItemColors();
		public DateItemColors Weekend { get; } = new DateItemColors();
		public DateItemColors Disabled { get; } = new DateItemColors { Date = Color.Gray, Text = Color.Gray };
		public DateItemColors Trailing { get; } = new DateItemColors { Date = Color.Gray, Text = Color.Gray };
	}

	public class MonthTransparency
	{
		public bool Background { get; set; }
		public bool Text { get; set; }
	}

	public class MonthProperties
	{
		public Font DateFont { get; set; } = SystemFonts.DefaultFont;
		public Font TextFont { get; set; } = SystemFonts.DefaultFont;
		public Image BackgroundImage { get; set; }
		public MonthColors Colors { get; } = new MonthColors();
		public MonthTransparency Transparency { get; } = new MonthTransparency();
	}

	public class BandProperties
	{
		public Font Font { get; set; } = SystemFonts.DefaultFont;
		public Color BackColor1 { get; set; } = Color.White;
		public Color BackColor2 { get; set; } = Color.White;
		public Color TextColor { get; set; } = Color.Black;
	}

	public class HeaderProperties : BandProperties
	{
		public bool FlatButtonStyle { get; set; }
		public bool MonthContextMenu { get; set; }
		public bool YearSelectors { get; set; }
	}

	public class ActiveMonth
	{
		internal event EventHandler Changed;
		int month = DateTime.Today.Month, year = DateTime.Today.Year;
		public int Month { get => month; set { if (value >= 1 && value <= 12) { month = value; Changed?.Invoke(this, EventArgs.Empty); } } }
		public int Year { get => year; set { if (value >= 1 && value <= 9998) { year = value; Changed?.Invoke(this, EventArgs.Empty); } } }
	}
}
