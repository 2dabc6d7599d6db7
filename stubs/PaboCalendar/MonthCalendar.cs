// Stand-in for the Pabo.Calendar MonthCalendar control (an outside control not served by NuGet):
// one month grid with a header (arrows change the month), weekday names, optional week numbers and
// footer. A click selects a day between MinDate and MaxDate (DayDeselected for the old one,
// DaySelected for the new one); a double click also raises DayDoubleClick.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Pabo.Calendar
{
	public class MonthCalendar : Control
	{
		public MonthCalendar()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
			ActiveMonth.Changed += (s, e) => Invalidate();
		}

		public event DayClickEventHandler DayDoubleClick;
		public event DaySelectedEventHandler DaySelected;
		public event DaySelectedEventHandler DayDeselected;

		public MonthProperties Month { get; } = new MonthProperties();
		public HeaderProperties Header { get; } = new HeaderProperties();
		public BandProperties Footer { get; } = new BandProperties();
		public BandProperties Weekdays { get; } = new BandProperties();
		public BandProperties Weeknumbers { get; } = new BandProperties();
		public ActiveMonth ActiveMonth { get; } = new ActiveMonth();
		public SelectedDatesCollection SelectedDates { get; } = new SelectedDatesCollection();
		public Color BorderColor { get; set; } = Color.Black;
		public Color TodayColor { get; set; } = Color.Red;
		public ImageList ImageList { get; set; }
		public DateTime MinDate { get; set; } = DateTime.MinValue;
		public DateTime MaxDate { get; set; } = DateTime.MaxValue;
		public int MonthMargin { get; set; }
		public int OverrideHeaderHeight { get; set; }
		public mcSelectionMode SelectionMode { get; set; } = mcSelectionMode.One;
		public bool ShowFooter { get; set; } = true;

		/// <summary>Selects the day of date (if within MinDate..MaxDate) and shows its month.</summary>
		public void SelectDate(DateTime date)
		{
			date = date.Date;
			if (date < MinDate.Date || date > MaxDate.Date) return;
			ActiveMonth.Year = date.Year;
			ActiveMonth.Month = date.Month;
			Select(date);
		}

		void Select(DateTime date)
		{
			if (SelectionMode == mcSelectionMode.None) return;
			if (SelectedDates.Count > 0)
			{
				DateTime[] old = new DateTime[SelectedDates.Count];
				for (int i = 0; i < old.Length; i++) old[i] = SelectedDates[i];
				SelectedDates.Set(new DateTime[0]);
				DayDeselected?.Invoke(this, new DaySelectedEventArgs(old));
			}
			SelectedDates.Set(new[] { date });
			DaySelected?.Invoke(this, new DaySelectedEventArgs(new[] { date }));
			Invalidate();
		}

		int HeaderHeight => OverrideHeaderHeight > 0 ? OverrideHeaderHeight : Header.Font.Height + 6;
		int FooterHeight => ShowFooter ? Footer.Font.Height + 4 : 0;
		int WeekColumn => Weeknumbers.Font.Height * 2;
		DateTime FirstCell
		{
			get
			{
				DateTime first = new DateTime(ActiveMonth.Year, ActiveMonth.Month, 1);
				int back = ((int)first.DayOfWeek - (int)CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek + 7) % 7;
				return first.AddDays(-back);
			}
		}
		Rectangle Grid
		{
			get
			{
				int top = HeaderHeight + Weekdays.Font.Height + 4;
				return new Rectangle(WeekColumn, top, Math.Max(7, Width - WeekColumn - 1), Math.Max(6, Height - top - FooterHeight - 1));
			}
		}

		/// <summary>The day under point p, or null outside the grid.</summary>
		DateTime? DayAt(Point p)
		{
			Rectangle g = Grid;
			if (!g.Contains(p)) return null;
			int col = (p.X - g.X) * 7 / g.Width, row = (p.Y - g.Y) * 6 / g.Height;
			return FirstCell.AddDays(row * 7 + col);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (e.Y < HeaderHeight)
			{
				// Left third goes one month back, right third one month forward.
				DateTime shown = new DateTime(ActiveMonth.Year, ActiveMonth.Month, 1).AddMonths(e.X < Width / 3 ? -1 : e.X > Width * 2 / 3 ? 1 : 0);
				ActiveMonth.Year = shown.Year;
				ActiveMonth.Month = shown.Month;
				return;
			}
			DateTime? day = DayAt(e.Location);
			if (day == null || day.Value < MinDate.Date || day.Value > MaxDate.Date) return;
			if (e.Clicks > 1)
			{
				DayDoubleClick?.Invoke(this, new DayClickEventArgs(day.Value));
				return;
			}
			Select(day.Value);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics gr = e.Graphics;
			gr.Clear(Month.Colors.BackColor1);
			Rectangle head = new Rectangle(0, 0, Width, HeaderHeight);
			using (Brush b = new SolidBrush(Header.BackColor1)) gr.FillRectangle(b, head);
			DateTime shown = new DateTime(ActiveMonth.Year, ActiveMonth.Month, 1);
			TextRenderer.DrawText(gr, "<   " + shown.ToString("MMMM yyyy") + "   >", Header.Font, head, Header.TextColor);
			Rectangle g = Grid;
			float cw = g.Width / 7f, ch = g.Height / 6f;
			string[] names = CultureInfo.CurrentCulture.DateTimeFormat.AbbreviatedDayNames;
			for (int c = 0; c < 7; c++)
			{
				string name = names[(c + (int)CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek) % 7];
				TextRenderer.DrawText(gr, name, Weekdays.Font, new Rectangle(g.X + (int)(c * cw), HeaderHeight, (int)cw, Weekdays.Font.Height + 4), Weekdays.TextColor);
			}
			for (int i = 0; i < 42; i++)
			{
				DateTime day = FirstCell.AddDays(i);
				Rectangle cell = new Rectangle(g.X + (int)(i % 7 * cw), g.Y + (int)(i / 7 * ch), (int)cw, (int)ch);
				DateItemColors colors = day < MinDate.Date || day > MaxDate.Date ? Month.Colors.Disabled
					: day.Month != ActiveMonth.Month ? Month.Colors.Trailing
					: day.DayOfWeek == DayOfWeek.Saturday || day.DayOfWeek == DayOfWeek.Sunday ? Month.Colors.Weekend : Month.Colors.Days;
				bool selected = SelectedDates.Count > 0 && SelectedDates[0] == day;
				using (Brush b = new SolidBrush(selected ? Month.Colors.Selected.BackColor : colors.BackColor1)) gr.FillRectangle(b, cell);
				TextRenderer.DrawText(gr, day.Day.ToString(), Month.DateFont, cell, selected ? Month.Colors.Selected.Date : colors.Date);
				if (day == DateTime.Today) using (Pen p = new Pen(TodayColor)) gr.DrawRectangle(p, cell);
				if (i % 7 == 0)
				{
					int week = CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(day, CalendarWeekRule.FirstFourDayWeek, CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek);
					TextRenderer.DrawText(gr, week.ToString(), Weeknumbers.Font, new Rectangle(0, cell.Y, WeekColumn, cell.Height), Weeknumbers.TextColor);
				}
			}
			if (ShowFooter)
				TextRenderer.DrawText(gr, DateTime.Today.ToShortDateString(), Footer.Font, new Rectangle(0, Height - FooterHeight, Width, FooterHeight), Footer.TextColor);
			using (Pen p = new Pen(BorderColor)) gr.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
		}
	}
}
