/*
 * Carries the status snapshot that GetState returns. An instance left unfilled reads as CommLost,
 * PrePark and EnforcedStopReason.None, because each of those enums names the value 0.
 */
using System;
using MotionControlClient.Enums;

namespace MotionControlClient {
    
    public class PlatformStatusInformation {
        public bool HardwareConnected;
        public PlatformState PlatformState;
        public PositionState PositionState;
        public EnforcedStopReason EnforcedStopReason;
        public bool IsDoorLockOpen;
        public UInt16 Weight;
        public bool Overweight;
        public DriveStatusInformation[] Drives;
    };

}
