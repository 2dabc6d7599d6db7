/*
 * Status codes: Ok is 0 and Pending 1, while Invalid -1 and Error -2 fall below zero.
 */
#region Using Directives


#endregion

namespace FlightControl
{
	internal enum StatusCode
	{
		Ok,

		Pending,

		Error = -2,

		Invalid = -1
	}
}
