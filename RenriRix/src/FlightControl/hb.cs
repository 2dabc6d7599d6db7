using System;
using NLog;
using System.Threading;

namespace FlightControl {
	/// <summary>
	///     Base Diversion class.
	/// </summary>
	internal abstract class hb {
		/// <summary>
		///     <see cref="Thread" /> used to compute diversion.
		/// </summary>
		internal Thread bvl;

		/// <summary>
		///     Toggle to cancel diversion.
		/// </summary>
		internal volatile bool YC;

		/// <summary>
		///     Heading deviation.
		/// </summary>
		internal double pNA;

		internal double a7B;

		/// <summary>
		///     Diversion distance.
		/// </summary>
		internal double bvm;

		internal double QVb;

		internal double WtA;

		internal double MKA;

		/// <summary>
		///     Diversion start point.
		/// </summary>
		internal hi bvn;

		internal lRB bvo;

		/// <summary>
		///     Start time of diversion calculation.
		/// </summary>
		internal DateTime HIB;

		internal double oob;

		internal double swA;

		internal double vYb;

		/// <summary>
		///     Diversions on-eof-generate callback method.
		/// </summary>
		public delegate void hc();

		internal abstract void gjA();

		/// <summary>
		///     Event to indicated diversion generation is complete.
		/// </summary>
		public event hc KB;

		/// <summary>
		/// Raises KB only when a handler is attached.
		/// </summary>
		internal void ow() {
			if (KB != null) {
				KB();
			}
		}

		/// <summary>
		///     Start diversion calculation.
		/// </summary>
		/// <param name="fix">Starting waypoint</param>
		/// <param name="distance">Diversion distance to generate</param>
		/// <param name="hdgDev">Heading deviation</param>
		/// <param name="landingCheckWeight">Landing check weight</param>
		/// <param name="minCabinAltChange">Lowest cabin altitude change</param>
		/// <param name="maxCabinAltChange">Highest cabin altitude change</param>
		public void bvp( hi fix,  double distance,  double hdgDev,  double landingCheckWeight = 0f,  double minCabinAltChange = 0f,  double maxCabinAltChange = 0f) {
			XJ.Debug(Module.aad<string>(365923369u));
			// A new calculation starts only when no thread is held; a call made while one runs is
			// ignored.
			if (bvl == null) {
				bvn = fix;
				bvm = distance;
				// hdgDev is scaled by a fixed factor before it is stored in pNA.
				pNA =  hdgDev * Module.aaa<double>(2293216188u);
				QVb =  landingCheckWeight;
				WtA =  minCabinAltChange;
				MKA =  maxCabinAltChange;
				// These three simulator values are read once on this thread, so gjA sees one fixed
				// set.
				oob = rC.V3A(Module.zy<string>(1935002403u));
				swA = rC.V3A(Module.aag<string>(2927943202u));
				vYb = rC.V3A(Module.aad<string>(790011742u));
				bvo = lRB.Unknown;
				HIB = DateTime.Now;
				// The cancel flag is cleared before the thread starts, so a cancel from an earlier
				// run does not stop this one.
				YC = false;
				bvl = new Thread(gjA);
				bvl.Start();
			}
		}

		/// <summary>
		///     Cancel diversion calculation.
		/// </summary>
		public void vEB() {
			XJ.Debug(Module.aaf<string>(147097536u));
			if (bvl != null) {
				// Setting YC asks gjA to stop; the thread is joined here, so it has finished before
				// bvp starts another.
				YC = true;
				if (bvl != Thread.CurrentThread) {
					bvl.Join();
				}
				bvl = null;
			}
        }
        internal QTb BB = QTb.UA;
        internal P4A rC = P4A.DS();
        internal NLog.Logger XJ = NLog.LogManager.GetLogger( Module.aag<string>(3434648698u));
    }
}
