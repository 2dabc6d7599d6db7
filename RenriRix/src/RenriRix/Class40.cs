/*
 * Adds to partial Class40, a Class8 subclass, one static integer fixed at type initialization.
 */
using System.Security.Cryptography;
using System.Windows.Forms;
using LanreTec;
using RenriRix.Properties;
using MotionControlClient;
using NLog;

namespace RenriRix
{
    internal partial class Class40 : Class8
	{
		/// <summary>
		/// Every instance shares this value, and it is never reassigned after initialization.
		/// </summary>
		private static readonly int int_2 = Module1.pm<int>(905077570u);
	}
}
