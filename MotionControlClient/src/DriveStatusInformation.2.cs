/*
 * Gathers one drive's status readings and its error list into settable properties, so a whole
 * snapshot can be passed around as a single object.
 */
using System;

namespace MotionControlClient
{
    public class DriveStatusInformation
    {
      

        public Int16 NodeID { get; set; }

        
        
        /// <summary>
        /// StateRaw keeps the number as received, while State holds a DriveState value. Nothing in
        /// this class keeps the two in step.
        /// </summary>
        public Int16 StateRaw { get; set; }

        public DriveState State {get; set;}
        public Int16 Temperature { get; set; }
        public Int16 Torque { get; set; }
        public int CurrentPosition { get; set; }
        public int CurrentSpeed { get; set; }
        public int TargetPosition { get; set; }
        public int TargetSpeed { get; set; }
        public double TravelDist { get; set; }
        public int MaxLatency { get; set; }
        public int MinLatency { get; set; }

        public DriveError[] Errors { get; set; }

        public DriveStatusInformation()
        {
            NodeID = 0;
            TravelDist = 0.0d;
            // Starting with an empty array rather than null lets callers loop over Errors without
            // a null check.
            Errors=new DriveError[0];
        }
    }
}
