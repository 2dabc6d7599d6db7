/*
 * Drives simulator variables through rC.kk: four overrides write a fixed value, zero or null, and
 * the stepping method keeps a signed counter per variable in RIB, sending the clamped result.
 * Change notifications from rC, subscribed in the constructor, clear or overwrite those counters
 * under the same lock.
 */
using System;

namespace FlightControl {
	class uUB: Tc {
		public uUB() {
			// Without this subscription, counters in RIB would never be cleared or overwritten by
			// values reported from rC.
			rC.eu += new P4A.qWA(OnSimVariableChanged);
		}

		public override void rvb() {
			XJ.Debug(Module.aaf<string>(991971685u));
			rC.kk(Module.aaf<string>(2050889677u), Module.aad<int>(434858955u));
		}

		public override void JP() {
			XJ.Debug(Module.aag<string>(1667943805u));
			rC.kk(Module.aaf<string>(2050889677u), 0);
		}

		public override void KFA() {
			XJ.Debug(Module.aag<string>(1855254822u));
			rC.kk(Module.aaf<string>(3816550386u), null);
		}

		public override void O4b() {
			XJ.Debug(Module.aag<string>(20833225u));
			rC.kk(Module.zy<string>(2632256550u), null);
		}

		public override void __n1bac8a935dc74e47b1cda91e( String variable, String direction) {
			int step;
			if (direction == Module.aaf<string>(3504021959u)) {
				step = Module.aaa<int>(1936836879u);
			} else {
				step = Module.aag<int>(2212267582u);
			}
			int value;
			// Locks RIB, as OnSimVariableChanged does, so the two paths exclude each other.
			lock (RIB) {
				if ( RIB.ContainsKey(variable)) {
					// A step against the counter's sign restarts it at zero, so reversing
					// direction begins from one step instead of unwinding earlier ones; e.g. a
					// counter of -3 with a positive step becomes 0, then 0 plus the step.
					if ((RIB[variable] < 0 && step > 0) || (RIB[variable] > 0 && step < 0)) {
						RIB[variable] = 0;
					}
				} else {
					RIB[variable] = 0;
				}
				RIB[variable] += step;
				RIB[variable] = Math.Min( RIB[variable], Module.aaf<int>(1942984593u));
				RIB[variable] = Math.Max( RIB[variable], Module.aag<int>(440130728u));
				value =  RIB[variable];
			}
			XJ.Debug(Module.aad<string>(2233916875u), variable,  value);
			rC.kk(variable,  (uint) value);
		}

		private void OnSimVariableChanged( String name, uint value) {
			// One name clears every counter; six others overwrite their own counter with the
			// reported value, so the next step continues from it.
			if (name == Module.aag<string>(2437428215u)) {
				XJ.Debug(Module.zy<string>(2949394109u), name);
				lock (RIB) {
					RIB.Clear();
				}
			} else if (name == Module.aaf<string>(240754125u)
					|| name == Module.aaf<string>(1476003687u)
					|| name == Module.zy<string>(2010073138u)
					|| name == Module.aag<string>(306397166u)
					|| name == Module.aad<string>(388070073u)
					|| name == Module.zy<string>(3217585815u)) {
				XJ.Debug(Module.aad<string>(603925773u), name);
				lock (RIB) {
					if ( RIB.ContainsKey(name)) {
						RIB[name] = (int) value;
					} else {
						RIB.Add( name, (int) value);
					}
				}
			}
		}
	}
}
