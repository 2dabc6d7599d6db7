/*
 * Checks case-insensitively whether a string contains YIB's current text.
 */
using System;
using System.Linq;
using System.Data.SqlClient;

using System.Windows.Forms;
using NLog;
internal partial class M7A : N2B
{
    /// <summary>
    /// Both sides are lowercased first; a null value throws.
    /// </summary>
    private bool brk(string value) { return value.ToLower().Contains(YIB.Text.ToLower()); }
}
