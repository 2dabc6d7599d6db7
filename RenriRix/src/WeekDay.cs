/// <summary>
/// Days from Monday at 0 to Sunday at 6, unlike System.DayOfWeek.
/// </summary>
internal enum WeekDay
{
  Monday,
  Tuesday,
  Wednesday,
  Thursday,
  Friday,
  Saturday,
  Sunday,
}
