/*
 * Holds option flags in public fields. The constructor sets every flag to false except
 * AutoConfigureDisplayServer, which starts as true.
 */
namespace MotionControlClient
{
    public class DataSettings
    {
        public bool IgnoreSequenceError;
        public bool AutoConfigureDisplayServer;
        public bool IgnoreDoorSensor;
        public bool IgnoreDoorLockSwitch;
        public bool RotatePlatform180Degrees;

        public DataSettings()
        {
            IgnoreSequenceError = false;
            AutoConfigureDisplayServer = true;
            IgnoreDoorSensor = false;
            IgnoreDoorLockSwitch = false;
            RotatePlatform180Degrees = false;
        }
    }
}
