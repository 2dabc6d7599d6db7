/*
 * Carries one drive's status as settable properties; the constructor only sets NodeID, TravelDist
 * and Errors, so other values keep their type defaults.
 */
namespace MotionControlClient {
    public class DriveStatusInformation {
        public short NodeID { get; set; }

        /// <summary>
        /// StateRaw and State are set independently, and nothing here keeps them in agreement.
        /// </summary>
        public short StateRaw { get; set; }
        public DriveState State { get; set; }

        public short Temperature { get; set; }
        public short Torque { get; set; }

        public int CurrentPosition { get; set; }
        public int CurrentSpeed { get; set; }

        public int TargetPosition { get; set; }
        public int TargetSpeed { get; set; }

        public double TravelDist { get; set; }

        public int MaxLatency { get; set; }
        public int MinLatency { get; set; }

        public DriveError[] Errors { get; set; }

        public DriveStatusInformation() {
            NodeID = 0;
            TravelDist = 0;
            // Errors starts as an empty array rather than null, though its public setter can still
            // assign any value.
            Errors = new DriveError[0];
        }
    }
}
