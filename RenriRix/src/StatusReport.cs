/*
 * Plain data holder for a status report: creation time, active flag, title and several text
 * fields.
 */
using System;

internal class StatusReport
{
    public DateTime Created { get; set; }
    public bool IsActive { get; set; }
    public string Title { get; set; }

    public string Summary { get; set; }
    public string Author { get; set; }
    public string Category { get; set; }
    public string Reference { get; set; }
    public string Note { get; set; }
    public string Details { get; set; }
}
