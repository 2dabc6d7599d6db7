/*
 * Adds one static integer setting to the partial handler class.
 */
namespace FlightSimulator.Logic
{
	internal partial class WriteSimArtificialStates : SimStateHandlerBase
	{
		/// <summary>
		/// Set once during type initialization, then fixed.
		/// </summary>
		private static readonly int ConfigValue = Module1.rj<int>(1611869170u);
	}
}
