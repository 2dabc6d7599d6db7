/// <summary>
/// Fourteen report formats, Format0 through Format13, numbered 0 to 13.
/// </summary>
internal enum ReportFormat
{
	Format0,
	Format1,
	Format2,
	Format3,
	Format4,
	Format5,
	Format6,
	Format7,
	Format8,
	Format9,
	Format10,
	Format11,
	Format12,
	Format13
}
