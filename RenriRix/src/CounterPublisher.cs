/*
 * Keeps named integer counters in the pX dictionary and, on a worker thread, passes values derived
 * from them to DB.brj about every 83 ms. Start and Stop own the thread. Increment and
 * ResetCounters change counters from any thread under a lock on pX. After a stop request, the loop
 * spends 100 more passes writing the saved starting throttle positions and zeros before the thread
 * exits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using NLog;

class CounterPublisher : gv
{
        internal Thread Worker;
        /// <summary>
        /// volatile, so the worker sees a request set on another thread at its next check.
        /// </summary>
        internal volatile bool StopRequested = false;

        private double initialPrimaryLevel;
        private double initialSecondaryLevel;

    public override void Start()
		{
				Wc.Debug("aGeneratorHid::Initialize");
				if (Worker == null)
				{
						StopRequested = false;
						Worker = new Thread(new ThreadStart(RunPublishLoop));
						Worker.Start();
				}
				DB.VcA("Generator", true);
		}

		public override void Stop()
		{
				Wc.Debug("aGeneratorHid::Dispose");
				if (Worker != null)
				{
						StopRequested = true;
						// The worker itself calls Stop when DB.ep turns false, and joining its own
						// thread would never return. From any other thread, Join waits through the
						// restore passes, about 8.3 s.
						if (Worker != Thread.CurrentThread)
						{
								Worker.Join();
						}
						Worker = null;
				}
				DB.VcA("Generator", false);
		}

		public override void ResetCounters()
		{
				Wc.Debug("aGeneratorHid::Fg");
				Dictionary<string, int> counters = this.pX;
				bool lockTaken = false;
				try
				{
						Monitor.Enter(counters, ref lockTaken);
						foreach (string key in Bic.Cx<Dictionary<string, int>.KeyCollection>(this.pX.Keys))
						{
								this.pX[key] = 0;
						}
				}
				finally
				{
						if (lockTaken)
						{
								Monitor.Exit(counters);
						}
				}
		}

		public override void LogStatus()
		{
				Wc.Debug("aGeneratorHid::Reset");
		}

		public override void Increment(string name, string state)
		{
				int step;
				// Any state other than the exact text "True" counts as a decrease.
				if (state == "True")
				{
						step = 1;
				}
				else
				{
						step = -1;
				}
				if (name == "XRotLvr")
				{
						step *= 5;
				}
				int total;
				// Locks pX, as ResetCounters does, so the two exclude each other.
				lock (this.pX)
				{
						if (this.pX.ContainsKey(name))
						{
								// Reversing direction drops the counter to zero first: XRotLvr at
								// 15 given a step of -5 becomes 0, then -5.
								if (this.pX[name] < 0 && step > 0 || (this.pX[name] > 0 && step < 0))
								{
										this.pX[name] = 0;
								}
						}
						this.pX[name] += step;
						total = this.pX[name];
				}
				Wc.Debug<string, int>("Setting Generator Position {0} to {1}", name, total);
				// The cast is unchecked, so a negative total wraps: -5 is passed as 4294967291.
				DB.MwB(name, (uint)total);
		}

		internal void RunPublishLoop()
		{
				// Captured once, so the restore passes after a stop can put both levers back.
				this.initialPrimaryLevel = (double)DB.DyD("GENERAL_ENG_THROTTLE_LEVER_POSITION:1");
				this.initialSecondaryLevel = (double)DB.DyD("GENERAL_ENG_THROTTLE_LEVER_POSITION:2");
				while (!this.StopRequested)
				{
						try
						{
								afC.YV flapsCurve = null;
								afC.YV spoilersCurve = null;
								if (this.pX["XRotLvr"] != 0)
								{
										double flaps = (double)DB.DyD("FLAPS_HANDLE_POSITION");
										if (this.pX["XRotLvr_4"] > 0)
										{
												flaps = afC.FaA(flaps, 26.0);
										}
										else
										{
												flaps = afC.FaA(flaps, -10.0);
										}
										flapsCurve = afC.bOC(flaps);
								}
								if (this.pX["Mixplace"] != 0)
								{
										double spoilers = (double)DB.DyD("SPOILERS_HANDLE_POSITION");
										if (this.pX["Mixplace_4"] > 0)
										{
												spoilers = afC.FaA(spoilers, 90.0);
										}
										spoilersCurve = afC.bOC(spoilers);
								}
								afC.YV activeCurve = null;
								double factor = 0.0;
								// A curve is used only when exactly one of the two is set. With
								// both or neither set, the throttle lines get zero, which the
								// counter values later in the same pass then overwrite.
								if (flapsCurve != null && spoilersCurve == null)
								{
										activeCurve = flapsCurve;
										factor = (double)this.pX["XRotLvr_value"];
								}
								else if (flapsCurve == null && spoilersCurve != null)
								{
										activeCurve = spoilersCurve;
										factor = (double)this.pX["Mixplace_value"];
								}
								if (activeCurve == null)
								{
										DB.brj("GENERAL_ENG_THROTTLE_LEVER_POSITION:1", 0);
										DB.brj("GENERAL_ENG_THROTTLE_LEVER_POSITION:2", 0);
								}
								else
								{
										// Only the magnitude of the _value counter scales the
										// curve, and the second output gets the opposite sign.
										factor = Math.Abs(factor);
										DB.brj("toppelevator", activeCurve.LhB * factor);
										DB.brj("tailfindef", activeCurve.c2C * -factor);
								}
								DB.brj("GENERAL_ENG_THROTTLE_LEVER_POSITION:1", this.pX["XRiteRot"]);
								DB.brj("GENERAL_ENG_THROTTLE_LEVER_POSITION:2", this.pX["YRiteRot"]);
								DB.brj("Generic_Cockpit_Helicopter_Tail_Rotor_Target", this.pX["ZRiteRot"]);
								DB.brj("Generic_Cockpit_Scene_Lighting_Target_1", this.pX["CognitScrnBrightness"]);
						}
						catch (Exception ex)
						{
								Wc.Error(ex, "error in Background_Loop");
						}
						if (!this.StopRequested)
						{
								Thread.Sleep(83);
						}
						// Returning right after Stop skips the restore passes below.
						if (!DB.ep)
						{
								this.Stop();
								return;
						}
				}
				// 100 passes at 83 ms repeat the reset values for about 8.3 seconds.
				for (int i = 0; i < 100; i++)
				{
						DB.brj("GENERAL_ENG_THROTTLE_LEVER_POSITION:1", this.initialPrimaryLevel);
						DB.brj("GENERAL_ENG_THROTTLE_LEVER_POSITION:2", this.initialSecondaryLevel);
						DB.brj("Generic_Cockpit_Helicopter_Tail_Rotor_Target", 0);
						DB.brj("Generic_Cockpit_Scene_Lighting_Target_1", 0);
						DB.brj("toppelevator", 0);
						DB.brj("tailfindef", 0);
						Thread.Sleep(83);
				}
		}
}
