/*
 * Adds only a public parameterless constructor over eoB; no members.
 */
namespace FlightControl {
	class K2B: eoB {
		public K2B() {
		}
	}
}
