/*
 * Runs a one-second loop that steps named control variables through an accelerating or
 * decelerating leg, a cruise leg and an optional hold, writing through DeviceIO and reading
 * altitude back. Phase state lives in inherited fields: amC selects the phase, t1B and ebC hold
 * the leg origin, LTb the leg start time and AhA the leg length. Each leg change moves the origin
 * and resets LTb, and bui ends the worker.
 */
using System;
using System.Threading;

internal class RampWorker : WorkerBase
{
    private bool holding;

    private DateTime holdStart;

    internal override void Run()
    {
        DistanceCalculator.MotionStep step;
        double distance = 0.0;
        while (!bug)
        {
            try
            {
                // Holding keeps autopilot, autothrottle and vertical speed at zero for ten
                // seconds, then calls bui and ends the worker.
                if (holding)
                {
                    DeviceIO.ZN("autopilot_on", 0);
                    DeviceIO.ZN("autothrottle_on", 0);
                    DeviceIO.ZN("vs_var", 0);
                    if ((DateTime.Now - holdStart).TotalMilliseconds > 10000.0)
                    {
                        holding = false;
                        bui();
                        return;
                    }
                }
                else
                {
                // Elapsed time is measured from LTb, so each leg restarts its distance from zero.
                TimeSpan timeSpan = DateTime.Now - LTb;
                switch (amC)
                {
                    case RampPhase.Accelerating:
                    case RampPhase.Decelerating:
                    {
                        // Distance grows linearly with buh; for buh 2 after 30 seconds it is 60,
                        // projected from the origin along the bearing.
                        distance = buh * timeSpan.TotalSeconds;
                        double bearing = DistanceCalculator.pmB(CLd, 1054f);
                        step = DistanceCalculator.zYA(bearing);
                        DeviceIO.ZN("aileron_trim_left", step.pdc * buh);
                        DeviceIO.ZN("tail_ref_left", step.OWA * -buh);
                        DeviceIO.ZN("autopilot_on", 0);
                        DeviceIO.ZN("vs_on", 0);
                        DeviceIO.ZN("vs_var", 0);
                        DistanceCalculator.Coordinate position = DistanceCalculator.f6(t1B, ebC, bearing, distance, default(DistanceCalculator.MeasureKind));
                        double travelled = DistanceCalculator.PAb(t1B, ebC, position.zA, position.nH, default(DistanceCalculator.MeasureKind));
                        // Completing a Decelerating leg, or any leg when AiA is 0, finishes the
                        // worker; otherwise the projected point becomes the new origin and cruise
                        // begins.
                        if (travelled >= AhA)
                        {
                            if (amC == RampPhase.Decelerating || AiA == 0)
                            {
                                bui();
                                return;
                            }
                            // hqB is nAb divided by 60, so nAb 30 gives 0.5.
                            double rate = 1.0 * nAb;
                            hqB = rate / 60.0;
                            t1B = position.zA;
                            ebC = position.nH;
                            LTb = DateTime.Now;
                            amC = RampPhase.Cruising;
                        }
                        break;
                    }
                    case RampPhase.Cruising:
                    {
                        distance = buh * timeSpan.TotalSeconds;
                        // With buh 2 and hqB 0.5 this is 4, or 12 when AiA equals Wdb.cfb.
                        double verticalSpeed = buh / hqB;
                        if (AiA == Wdb.cfb)
                        {
                            verticalSpeed *= 3.0;
                        }
                        double targetAltitude = DeviceIO.PDA("autopilot_alt_var_set_ft");
                        double currentAltitude = DeviceIO.PDA("plane_altitude");
                        step = DistanceCalculator.zYA(DistanceCalculator.pmB(currentAltitude, 283.0));
                        DeviceIO.ZN("aileron_trim_left", step.pdc * buh);
                        DeviceIO.ZN("tail_ref_left", step.OWA * -buh);
                        DeviceIO.ZN("autopilot_on", 1);
                        DeviceIO.ZN("vs_on", 0);
                        DeviceIO.ZN("vs_var", verticalSpeed);
                        double altitudeDelta = DistanceCalculator.PNA(CLd, targetAltitude);
                        // Once PNA reports at least IDA, a yrb of zero starts the hold; any other
                        // yrb starts a Decelerating leg of length yrb from the long_ref position,
                        // with CLd now the target altitude.
                        if (altitudeDelta >= IDA)
                        {
                            if (yrb == 0.0)
                            {
                                holding = true;
                                holdStart = DateTime.Now;
                            }
                            else
                            {
                                t1B = DeviceIO.PDA("long_ref_x");
                                ebC = DeviceIO.PDA("long_ref_z");
                                CLd = targetAltitude;
                                AhA = yrb;
                                LTb = DateTime.Now;
                                amC = RampPhase.Decelerating;
                            }
                        }
                        break;
                    }
                }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and the loop carries on to the next tick.
                jf.Error(ex, "Calculation host Error");
            }
            if (!bug)
            {
                Thread.Sleep(1000);
            }
            // Losing hIA ends the worker through bui even mid-leg; the return paths above skip
            // this check and the sleep.
            if (!DeviceIO.hIA)
            {
                bui();
                break;
            }
        }
    }
}
