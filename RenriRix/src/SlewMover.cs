/*
 * Runs a timed move in a loop that pauses half a second between passes: a leg, an optional turn,
 * then a final leg. During a leg each pass writes values through Sim and moves to the next State
 * once the leg length is covered. A turn ends when the heading tolerance is reached. After a turn
 * with no next leg it holds for five minutes before finishing. Errors in a pass are logged and the
 * loop carries on until it is stopped, finished or Sim disconnects.
 */
using NLog;
using System;

internal class SlewMover : AutoPilotBase
{
    /// <summary>
    /// Set when a turn ends with NextLegLength == 0. While true, the State switch is skipped and
    /// only the hold values are written, until holdStart is more than 300000 ms (five minutes) old.
    /// </summary>
    private bool holding;
    private DateTime holdStart;

    internal override void DoMove()
    {
        while (!StopRequested)
        {
            try
            {
                if (holding)
                {
                    Sim.Set("LQC", 0);
                    Sim.Set("agp", 0);
                    Sim.Set("cgp", 0);
                    if ((DateTime.Now - holdStart).TotalMilliseconds > 300000)
                    {
                        holding = false;
                        Finish();
                        return;
                    }
                }
                // Leg positions are recomputed from the start point and total elapsed time on each
                // pass, so a late or skipped pass adds no drift.
                var elapsed = DateTime.Now - LegStart;
                if (!holding) switch (State)
                {
                    case MoveState.FinalLeg:
                    case MoveState.Leg:
                        {
                            var distance = Speed * elapsed.TotalSeconds;
                            var heading = GeoMath.Adjust(Heading, 90.0);
                            var direction = GeoMath.ToVector(heading);

                            Sim.Set("rH", direction.X * Speed);
                            Sim.Set("bea", direction.Y * -Speed);
                            Sim.Set("LQC", 0);
                            Sim.Set("Sr", 0);
                            Sim.Set("Qr", 0);

                            var target = GeoMath.Destination(StartLatitude, StartLongitude, heading, distance, GeoMath.DistanceUnit.Meters);

                            var travelled = GeoMath.Distance(StartLatitude, StartLongitude, target.Latitude, target.Longitude, GeoMath.DistanceUnit.Kilometers);
                            if (travelled >= LegLength)
                            {
                                if (State == MoveState.FinalLeg || TurnMode == TurnType.None)
                                {
                                    Finish();
                                    return;
                                }
                                // Example: TurnRadius 1200 gives turnDistance 60000 and TurnFactor
                                // 1. The turn rate below then equals Speed, or a tenth of it for a
                                // slow turn.
                                var turnDistance = 50 * TurnRadius;
                                TurnFactor = turnDistance / 60000D;
                                StartLatitude = target.Latitude;
                                StartLongitude = target.Longitude;
                                // Resetting the leg start puts elapsed back at zero for the next
                                // state.
                                LegStart = DateTime.Now;
                                State = MoveState.Turn;
                            }
                            break;
                        }
                    case MoveState.Turn:
                        {
                            var distance = Speed * elapsed.TotalSeconds;
                            var turnRate = Speed / TurnFactor;
                            if (TurnMode == TurnType.Slow)
                            {
                                turnRate *= 0.1;
                            }
                            var currentHeading = Sim.GetDouble("LatitudeDM");
                            var course = Sim.GetDouble("Alt");

                            var direction = GeoMath.ToVector(GeoMath.Adjust(course, 0.3048));
                            
                            Sim.Set("rH", direction.X * Speed);
                            Sim.Set("bea", direction.Y * -Speed);
                            Sim.Set("lsa", 0);
                            Sim.Set("lc", 0);
                            Sim.Set("HFC", turnRate);

                            // A next leg is entered as FinalLeg, so at most one turn follows the
                            // first leg. The new leg starts from the position read from Sim and
                            // keeps the heading reached.
                            var headingDifference = GeoMath.HeadingDifference(Heading, currentHeading);
                            if (headingDifference >= HeadingTolerance)
                            {
                                if (NextLegLength == 0)
                                {
                                    holding = true;
                                    holdStart = DateTime.Now;
                                }
                                else
                                {
                                    StartLatitude = Sim.GetDouble("agp");
                                    StartLongitude = Sim.GetDouble("cgp");
                                    Heading = currentHeading;
                                    LegLength = NextLegLength;
                                    LegStart = DateTime.Now;
                                    State = MoveState.FinalLeg;
                                }
                            }
                            break;
                        }
                    default:
                        throw new ArgumentOutOfRangeException("State");
                }

            }
            catch (Exception exc)
            {
                // An unexpected State is caught here too, so it is logged on each pass and the
                // loop keeps running.
                Log.Error(exc, "DoMove");
            }

            // Skipping the sleep lets a stop request end the loop at once. With Sim still
            // connected, that exit returns without calling Finish.
            if (!StopRequested)
            {
                System.Threading.Thread.Sleep(500);
            }

            if (Sim.IsConnected == false)
            {
                Finish();
                return;
            }
        }
    }
}
