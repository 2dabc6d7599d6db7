/*
 * Holds a platform's geometry and motion limits, with defaults set in the constructor: six lower
 * joints in the z = 0 plane, six upper joints at z = 52, rotation limits of 20 on each axis and
 * translation limits of 15, 15 and 32.
 */
namespace MotionControlClient
{
    public class PlatformGeometrySettings  {
        public Vector3 rotationLimit;
        public Vector3 translationLimit;
        public Vector3 rotationCenter;

        public int maxSpeed;

        public Vector3[] lowerJoints;
        public Vector3[] upperJoints;

        public float minActuatorLength;
        public float maxActuatorLength;
        public int actuatorRangeResolution;

        public PlatformGeometrySettings()
        {
            this.rotationLimit = new Vector3(20d);
            this.translationLimit = new Vector3(15d, 15d, 32d);
            this.rotationCenter = new Vector3(0d);
            this.maxSpeed = 3700;
            // Each upper joint repeats a lower joint's x and y with x negated, in a different
            // order. For example, the first upper point (30.07, 43.09) mirrors the third lower
            // point (-30.07, 43.09).
            this.lowerJoints = new Vector3[] { new Vector3(52.34627914428711d, 4.494500160217285d, 0d), new Vector3(52.34627914428711d, -4.494500160217285d, 0d), new Vector3(-30.06549072265625d, 43.08595657348633d, 0d), new Vector3(-22.28078842163086d, 47.5804557800293d, 0d), new Vector3(-22.28078842163086d, -47.5804557800293d, 0d), new Vector3(-30.06549072265625d, -43.08595657348633d, 0d) };
            this.upperJoints = new Vector3[] { new Vector3(30.06549072265625d, 43.08595657348633d, 52d), new Vector3(30.06549072265625d, -43.08595657348633d, 52d), new Vector3(-52.34627914428711d, 4.494500160217285d, 52d), new Vector3(22.28078842163086d, 47.5804557800293d, 52d), new Vector3(22.28078842163086d, -47.5804557800293d, 52d), new Vector3(-52.34627914428711d, -4.494500160217285d, 52d) };
            this.minActuatorLength = 58.5f;
            this.maxActuatorLength = 77.5f;
            this.actuatorRangeResolution = 280000;
        }

    }
}
