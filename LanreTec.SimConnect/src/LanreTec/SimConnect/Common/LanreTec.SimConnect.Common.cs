/*
 * Packs pitch, bank and heading as three doubles in order, 24 bytes with no padding.
 */
using System.Runtime.InteropServices;

namespace LanreTec.SimConnect.Common {
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct SIMCONNECT_DATA_PBH {
		public double Pitch;
		public double Bank;
		public double Heading;
	}

}
