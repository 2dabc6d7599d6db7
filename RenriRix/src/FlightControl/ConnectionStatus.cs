/*
 * Connection states, with None as zero and so the default value.
 */
#region Using Directives





#endregion

namespace FlightControl
{
	internal enum ConnectionStatus
	{
		None,
		Pending,
		Established,
		Failed
	}
}
