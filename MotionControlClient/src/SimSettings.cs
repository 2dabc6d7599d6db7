/*
 * Holds one complete sim profile: sign conventions and units for the motion axes, gain and scale
 * parameters, coefficient lists for a classic and an optimal filter set, and static attitude
 * factors. The constructor sets every field and creates a fresh list for each coefficient field
 * before appending its default values, so two new instances never share a list. Both the classic
 * and the optimal lists are filled whatever selectedFilter holds. Every field is public, so
 * callers can replace any list or value after construction.
 */
using System.Collections.Generic;
using MotionControlClient.Enums;

namespace MotionControlClient
{
    public class SimSettings
    {
        
        public AxisPositiveDirection XAxisDirection;
        public AxisPositiveDirection YAxisDirection;
        public AxisPositiveDirection ZAxisDirection;
        public AxisPositiveRotation XAxisRotationVelocity;
        public AxisPositiveRotation YAxisRotationVelocity;
        public AxisPositiveRotation ZAxisRotationVelocity;
        /// <summary>
        /// Angle settings exist only for X and Y, while rate settings cover all three axes; the
        /// constructor gives each angle setting the same value as the rate setting for its axis.
        /// </summary>
        public AxisPositiveRotation XAxisRotation;
        public AxisPositiveRotation YAxisRotation;
        public bool AccelerationContainsGravity;
        public TranslationUnit TranslationUnit;
        public RotationUnit RotationUnit;

        // gain parameters
        public SelectedFilter selectedFilter;
        /// <summary>
        /// Each of these Vector3 values has three per-axis keys in ProfileSettingType, so
        /// FScaleMax.Z corresponds to FScaleMaxZ and OmegaScaleK.X to OmegaScaleKX.
        /// </summary>
        public Vector3 FScaleMax;
        public Vector3 FScaleK;
        public Vector3 OmegaScaleMax;
        public Vector3 OmegaScaleK;
        public double XThetaR2RGain;
        public double XThetaT2RGain;
        public double XThetaR2TGain;
        public double XThetaT2TGain;
        public double YPhiR2RGain;
        public double YPhiT2RGain;
        public double YPhiR2TGain;
        public double YPhiT2TGain;
        public double PsiGain;
        public double ZGain;

        // classic parameters
        public List<double> CoefficientsClassicHPWashoutX;
        public List<double> CoefficientsClassicHPWashoutY;
        public List<double> CoefficientsClassicHPWashoutZ;
        public List<double> CoefficientsClassicHPFilterX;
        public List<double> CoefficientsClassicHPFilterY;
        public List<double> CoefficientsClassicHPFilterZ;
        public List<double> CoefficientsClassicLPFilterX;
        public List<double> CoefficientsClassicLPFilterY;
        public List<double> CoefficientsClassicLPFilterZ;
        public List<double> CoefficientsClassicBandpassFilterX;
        public List<double> CoefficientsClassicBandpassFilterY;
        public List<double> CoefficientsClassicBandpassFilterZ;
        /// <summary>
        /// The rate limit is a single Vector3, but its low-pass settings are three separate ints;
        /// ProfileSettingType still gives both of them X, Y and Z keys.
        /// </summary>
        public Vector3 ClassicRateLimit;
        public int ClassicRateLimitLPFilterX;
        public int ClassicRateLimitLPFilterY;
        public int ClassicRateLimitLPFilterZ;

        // optimal parameters
        public List<double> CoefficientsOptimalPsi;
        public List<double> CoefficientsOptimalZ;
        public List<double> CoefficientsOptimalW11xTheta;
        public List<double> CoefficientsOptimalW12xTheta;
        public List<double> CoefficientsOptimalW21xTheta;
        public List<double> CoefficientsOptimalW22xTheta;
        public List<double> CoefficientsOptimalW11yPhi;
        public List<double> CoefficientsOptimalW12yPhi;
        public List<double> CoefficientsOptimalW21yPhi;
        public List<double> CoefficientsOptimalW22yPhi;
        /// <summary>
        /// VibrationFactor, the static attitude fields and GravityFactor have no key in
        /// ProfileSettingType, unlike the coefficient lists around them.
        /// </summary>
        public double VibrationFactor;
        public List<double> CoefficientsOptimalVibrations;

        // static attitude parameters
        public double StaticAttitudeMinInfluence;
        public double StaticAttitudeMaxInfluence;
        public double StaticAttitudeK;
        public double StaticAttitudeInfluenceAccelerationThreshold;
        public double GravityFactor;

        /// <summary>
        /// Assignments run in a fixed order. Every list is created before the first Add, because an
        /// Add on a field still holding null would throw NullReferenceException. The scalar
        /// defaults come last and depend on nothing set earlier.
        /// </summary>
        public SimSettings()
        {
            XAxisDirection = AxisPositiveDirection.Backward;
            YAxisDirection = AxisPositiveDirection.Right;
            ZAxisDirection = AxisPositiveDirection.Down;
            XAxisRotationVelocity = AxisPositiveRotation.Clockwise;
            YAxisRotationVelocity = AxisPositiveRotation.Counterclockwise;
            ZAxisRotationVelocity = AxisPositiveRotation.Clockwise;
            XAxisRotation = AxisPositiveRotation.Clockwise;
            YAxisRotation = AxisPositiveRotation.Counterclockwise;
            AccelerationContainsGravity = true;
            TranslationUnit = TranslationUnit.GForce;
            RotationUnit = RotationUnit.RadPerSec;

            selectedFilter = SelectedFilter.Classic;
            // Integer arguments convert to double, so Vector3(16, 12, 120) stores 16.0, 12.0 and
            // 120.0. In FScaleK only Z differs from 1, at 0.1, while all three OmegaScaleK
            // components are 0.1.
            FScaleMax = new Vector3(16, 12, 120);
            FScaleK = new Vector3(1, 1, 0.1);
            OmegaScaleMax = new Vector3(3.2, 1.68, 1.06);
            OmegaScaleK = new Vector3(0.1, 0.1, 0.1);
            XThetaR2RGain = 0.4;
            XThetaT2RGain = 1;
            XThetaR2TGain = 3;
            XThetaT2TGain = 3;
            YPhiR2RGain = 0.6;
            YPhiT2RGain = 0.1;
            YPhiR2TGain = 1;
            YPhiT2TGain = 1;
            PsiGain = 20;
            // ZGain is the only negative gain default; the other nine are positive.
            ZGain = -30;

            // Each list starts empty. The Y and Z bandpass lists get no Add call in this
            // constructor, so they stay empty, while the X bandpass list ends with three values.
            CoefficientsClassicHPWashoutX = new List<double>();
            CoefficientsClassicHPWashoutY = new List<double>();
            CoefficientsClassicHPWashoutZ = new List<double>();
            CoefficientsClassicHPFilterX = new List<double>();
            CoefficientsClassicHPFilterY = new List<double>();
            CoefficientsClassicHPFilterZ = new List<double>();
            CoefficientsClassicLPFilterX = new List<double>();
            CoefficientsClassicLPFilterY = new List<double>();
            CoefficientsClassicLPFilterZ = new List<double>();
            CoefficientsClassicBandpassFilterX = new List<double>();
            CoefficientsClassicBandpassFilterY = new List<double>();
            CoefficientsClassicBandpassFilterZ = new List<double>();
            // X and Y share the same rate limit, and Z is 0.
            ClassicRateLimit = new Vector3(0.000523598776, 0.000523598776, 0);

            CoefficientsOptimalPsi = new List<double>();
            CoefficientsOptimalZ = new List<double>();
            CoefficientsOptimalW11xTheta = new List<double>();
            CoefficientsOptimalW12xTheta = new List<double>();
            CoefficientsOptimalW21xTheta = new List<double>();
            CoefficientsOptimalW22xTheta = new List<double>();
            CoefficientsOptimalW11yPhi = new List<double>();
            CoefficientsOptimalW12yPhi = new List<double>();
            CoefficientsOptimalW21yPhi = new List<double>();
            CoefficientsOptimalW22yPhi = new List<double>();
            CoefficientsOptimalVibrations = new List<double>();

            // Add appends, so a value's index is its position among the Add calls for that list,
            // and moving a line moves the value to another index. Each HP washout list ends with
            // seven values. The first four are small, with signs +, +, − and −, and sum to about
            // zero: for X, 6.11145830135959 + 6.11145830135958 − 6.11145830135960 −
            // 6.11145830135957 = 0 in units of 1e-6. The last three are of order one, about −2.96,
            // 2.91 and −0.96 for X.
            CoefficientsClassicHPWashoutX.Add(6.11145830135959E-06);
            CoefficientsClassicHPWashoutX.Add(6.11145830135958E-06);
            CoefficientsClassicHPWashoutX.Add(-6.11145830135960E-06);
            CoefficientsClassicHPWashoutX.Add(-6.11145830135957E-06);
            CoefficientsClassicHPWashoutX.Add(-2.95533498759305);
            CoefficientsClassicHPWashoutX.Add(2.91133496296387);
            CoefficientsClassicHPWashoutX.Add(-0.955996675183339);
            CoefficientsClassicHPWashoutY.Add(1.21323768490956E-05);
            CoefficientsClassicHPWashoutY.Add(1.21323768490956E-05);
            CoefficientsClassicHPWashoutY.Add(-1.21323768490956E-05);
            CoefficientsClassicHPWashoutY.Add(-1.21323768490955E-05);
            CoefficientsClassicHPWashoutY.Add(-2.94059405940594);
            CoefficientsClassicHPWashoutY.Add(2.88236447407117);
            CoefficientsClassicHPWashoutY.Add(-0.941762649944045);
            CoefficientsClassicHPWashoutZ.Add(4.5757082967658E-05);
            CoefficientsClassicHPWashoutZ.Add(4.57570829676579E-05);
            CoefficientsClassicHPWashoutZ.Add(-4.57570829676578E-05);
            CoefficientsClassicHPWashoutZ.Add(-4.57570829676581E-05);
            CoefficientsClassicHPWashoutZ.Add(-2.8252427184466);
            CoefficientsClassicHPWashoutZ.Add(2.66066547271185);
            CoefficientsClassicHPWashoutZ.Add(-0.835225083666827);
            // Each HP filter list holds five values. The first and third are equal and opposite,
            // 0.00747 and −0.00747 for X, around a middle value of zero or within 1e-17 of it. The
            // last two are near −1.99 and 0.99 for X and Y, and −1.976 and 0.976 for Z.
            CoefficientsClassicHPFilterX.Add(0.00747008976059856);
            CoefficientsClassicHPFilterX.Add(3.31738625929326E-18);
            CoefficientsClassicHPFilterX.Add(-0.00747008976059857);
            CoefficientsClassicHPFilterX.Add(-1.99201596806387);
            CoefficientsClassicHPFilterX.Add(0.992031904255362);
            CoefficientsClassicHPFilterY.Add(0.00846610172867837);
            CoefficientsClassicHPFilterY.Add(0);
            CoefficientsClassicHPFilterY.Add(-0.00846610172867837);
            CoefficientsClassicHPFilterY.Add(-1.99201596806387);
            CoefficientsClassicHPFilterY.Add(0.992031904255362);
            CoefficientsClassicHPFilterZ.Add(0.00741080356825251);
            CoefficientsClassicHPFilterZ.Add(-1.64552895048964E-18);
            CoefficientsClassicHPFilterZ.Add(-0.00741080356825251);
            CoefficientsClassicHPFilterZ.Add(-1.97614314115308);
            CoefficientsClassicHPFilterZ.Add(0.976285428581592);
            // The LP filter lists also hold five values. Their first three keep a 1:2:1 ratio, for
            // X 0.0023068, 0.0046136 and 0.0023068, and the Y and Z lists end with the same pair,
            // −1.90243902439024 and 0.904818560380726.
            CoefficientsClassicLPFilterX.Add(0.00230680507497117);
            CoefficientsClassicLPFilterX.Add(0.00461361014994233);
            CoefficientsClassicLPFilterX.Add(0.00230680507497117);
            CoefficientsClassicLPFilterX.Add(-1.92156862745098);
            CoefficientsClassicLPFilterX.Add(0.923106497500962);
            CoefficientsClassicLPFilterY.Add(0.00178465199286139);
            CoefficientsClassicLPFilterY.Add(0.00356930398572278);
            CoefficientsClassicLPFilterY.Add(0.00178465199286139);
            CoefficientsClassicLPFilterY.Add(-1.90243902439024);
            CoefficientsClassicLPFilterY.Add(0.904818560380726);
            CoefficientsClassicLPFilterZ.Add(0.00237953599048186);
            CoefficientsClassicLPFilterZ.Add(0.00475907198096371);
            CoefficientsClassicLPFilterZ.Add(0.00237953599048185);
            CoefficientsClassicLPFilterZ.Add(-1.90243902439024);
            CoefficientsClassicLPFilterZ.Add(0.904818560380726);
            // The X bandpass list holds three values; the first two are equal and opposite, at
            // ±0.952380952380952.
            CoefficientsClassicBandpassFilterX.Add(0.952380952380952);
            CoefficientsClassicBandpassFilterX.Add(-0.952380952380952);
            CoefficientsClassicBandpassFilterX.Add(-0.904761904761905);
            // The rate limit low-pass settings are whole numbers, 10 on every axis.
            ClassicRateLimitLPFilterX = 10;
            ClassicRateLimitLPFilterY = 10;
            ClassicRateLimitLPFilterZ = 10;

            // List lengths differ: Psi and W12xTheta get 7 values; Z, W11xTheta and W11yPhi get 9;
            // the other W lists get 11; and Vibrations gets 3. Every length is odd. In all but the
            // vibration list, a list of 2n + 1 values starts with n + 1 values below 0.005 in
            // magnitude and ends with n values of order one. Psi, for example, has four values
            // near 7.58e-6 and then −2.848, 2.698 and −0.851.
            CoefficientsOptimalPsi.Add(7.578668349E-06);
            CoefficientsOptimalPsi.Add(7.579427936E-06);
            CoefficientsOptimalPsi.Add(-7.577149175E-06);
            CoefficientsOptimalPsi.Add(-7.577908762E-06);
            CoefficientsOptimalPsi.Add(-2.847968060127067);
            CoefficientsOptimalPsi.Add(2.698470853904114);
            CoefficientsOptimalPsi.Add(-0.850500453210455);
            CoefficientsOptimalZ.Add(-9.15261256310066E-08);
            CoefficientsOptimalZ.Add(-4.55912522110496E-11);
            CoefficientsOptimalZ.Add(1.83006656459231E-07);
            CoefficientsOptimalZ.Add(4.55841510694952E-11);
            CoefficientsOptimalZ.Add(-9.14805379293663E-08);
            CoefficientsOptimalZ.Add(-3.974848275047866);
            CoefficientsOptimalZ.Add(5.924744645029418);
            CoefficientsOptimalZ.Add(-3.924943672943115);
            CoefficientsOptimalZ.Add(0.975047303897256);
            CoefficientsOptimalW11xTheta.Add(0.000656026946786418);
            CoefficientsOptimalW11xTheta.Add(-0.00109169597860328);
            CoefficientsOptimalW11xTheta.Add(-0.000204934268833964);
            CoefficientsOptimalW11xTheta.Add(0.00109199057855841);
            CoefficientsOptimalW11xTheta.Add(-0.000450798077997328);
            CoefficientsOptimalW11xTheta.Add(-3.850321407931673);
            CoefficientsOptimalW11xTheta.Add(5.556574405530257);
            CoefficientsOptimalW11xTheta.Add(-3.56209163007587);
            CoefficientsOptimalW11xTheta.Add(0.855839044405094);
            CoefficientsOptimalW12xTheta.Add(0.001129823027669);
            CoefficientsOptimalW12xTheta.Add(-0.000990109207741462);
            CoefficientsOptimalW12xTheta.Add(-0.00112676477749602);
            CoefficientsOptimalW12xTheta.Add(0.000993167457914434);
            CoefficientsOptimalW12xTheta.Add(-2.856965926204098);
            CoefficientsOptimalW12xTheta.Add(2.718591641626516);
            CoefficientsOptimalW12xTheta.Add(-0.861563720287402);
            // The six small values here roughly follow the pattern a, b, −2a, −2b, a, b: −4.08e-6
            // and 3.95e-6, then 8.17e-6 and −7.89e-6, then −4.08e-6 and 3.95e-6. The W22xTheta,
            // W21yPhi and W22yPhi lists show the same shape.
            CoefficientsOptimalW21xTheta.Add(-4.08354431165905E-06);
            CoefficientsOptimalW21xTheta.Add(3.94601141858425E-06);
            CoefficientsOptimalW21xTheta.Add(8.16706531874558E-06);
            CoefficientsOptimalW21xTheta.Add(-7.89204614174102E-06);
            CoefficientsOptimalW21xTheta.Add(-4.08352100708664E-06);
            CoefficientsOptimalW21xTheta.Add(3.94603472315672E-06);
            CoefficientsOptimalW21xTheta.Add(-4.949866477209005);
            CoefficientsOptimalW21xTheta.Add(9.800542894277704);
            CoefficientsOptimalW21xTheta.Add(-9.702421321698955);
            CoefficientsOptimalW21xTheta.Add(4.802679898582164);
            CoefficientsOptimalW21xTheta.Add(-0.950934993951909);
            CoefficientsOptimalW22xTheta.Add(2.08089108665067E-07);
            CoefficientsOptimalW22xTheta.Add(-1.55676788590223E-07);
            CoefficientsOptimalW22xTheta.Add(-4.12987572967013E-07);
            CoefficientsOptimalW22xTheta.Add(3.14545021980969E-07);
            CoefficientsOptimalW22xTheta.Add(2.04900065176751E-07);
            CoefficientsOptimalW22xTheta.Add(-1.58866632515942E-07);
            CoefficientsOptimalW22xTheta.Add(-4.845925060690355);
            CoefficientsOptimalW22xTheta.Add(9.389988177577074);
            CoefficientsOptimalW22xTheta.Add(-9.094293727316577);
            CoefficientsOptimalW22xTheta.Add(4.402324077126405);
            CoefficientsOptimalW22xTheta.Add(-0.852093463663394);
            CoefficientsOptimalW11yPhi.Add(0.00184543142072234);
            CoefficientsOptimalW11yPhi.Add(-0.00327342763983528);
            CoefficientsOptimalW11yPhi.Add(-0.00039225581055907);
            CoefficientsOptimalW11yPhi.Add(0.00327392755127813);
            CoefficientsOptimalW11yPhi.Add(-0.00145267569872041);
            CoefficientsOptimalW11yPhi.Add(-3.835536923167208);
            CoefficientsOptimalW11yPhi.Add(5.514045810069528);
            CoefficientsOptimalW11yPhi.Add(-3.521338712001302);
            CoefficientsOptimalW11yPhi.Add(0.842830487584053);
            CoefficientsOptimalW12yPhi.Add(0.00157993602651197);
            CoefficientsOptimalW12yPhi.Add(-0.00450673227654937);
            CoefficientsOptimalW12yPhi.Add(0.00270259308050958);
            CoefficientsOptimalW12yPhi.Add(0.0031511000530594);
            CoefficientsOptimalW12yPhi.Add(-0.0042825286423662);
            CoefficientsOptimalW12yPhi.Add(0.0013556326881453);
            CoefficientsOptimalW12yPhi.Add(-4.826282439245874);
            CoefficientsOptimalW12yPhi.Add(9.314119758762255);
            CoefficientsOptimalW12yPhi.Add(-8.984448496119656);
            CoefficientsOptimalW12yPhi.Add(4.331669661211241);
            CoefficientsOptimalW12yPhi.Add(-0.835058475192727);
            CoefficientsOptimalW21yPhi.Add(-1.05684056277323E-05);
            CoefficientsOptimalW21yPhi.Add(1.01556110048454E-05);
            CoefficientsOptimalW21yPhi.Add(2.11367436447143E-05);
            CoefficientsOptimalW21yPhi.Add(-2.03112896204723E-05);
            CoefficientsOptimalW21yPhi.Add(-1.05683380170442E-05);
            CoefficientsOptimalW21yPhi.Add(1.01556786155645E-05);
            CoefficientsOptimalW21yPhi.Add(-4.933019270708549);
            CoefficientsOptimalW21yPhi.Add(9.733917773799325);
            CoefficientsOptimalW21yPhi.Add(-9.60361802197614);
            CoefficientsOptimalW21yPhi.Add(4.737559893598332);
            CoefficientsOptimalW21yPhi.Add(-0.934840374712969);
            CoefficientsOptimalW22yPhi.Add(1.0732477042367E-06);
            CoefficientsOptimalW22yPhi.Add(-7.88538130570952E-07);
            CoefficientsOptimalW22yPhi.Add(-2.12847043175511E-06);
            CoefficientsOptimalW22yPhi.Add(1.59510574308715E-06);
            CoefficientsOptimalW22yPhi.Add(1.05523173797233E-06);
            CoefficientsOptimalW22yPhi.Add(-8.0655860206227E-07);
            // These last five values match the last five of CoefficientsOptimalW12yPhi to about
            // fourteen significant digits, for example −4.826282439245869 here against
            // −4.826282439245874 there. The six small leading values of the two lists differ.
            CoefficientsOptimalW22yPhi.Add(-4.826282439245869);
            CoefficientsOptimalW22yPhi.Add(9.314119758762237);
            CoefficientsOptimalW22yPhi.Add(-8.98444849611963);
            CoefficientsOptimalW22yPhi.Add(4.331669661211223);
            CoefficientsOptimalW22yPhi.Add(-0.835058475192723);
            // The vibration list is the only optimal list with no small leading values: all three,
            // 0.761, −0.761 and −0.522, are of order one.
            CoefficientsOptimalVibrations.Add(0.760942776389312);
            CoefficientsOptimalVibrations.Add(-0.760942776389312);
            CoefficientsOptimalVibrations.Add(-0.521885552778623);

            VibrationFactor = 0;
            // Both static attitude influence bounds start equal, at 0, and VibrationFactor is 0 as
            // well; the acceleration threshold and GravityFactor default to 1.
            StaticAttitudeMinInfluence = 0;
            StaticAttitudeMaxInfluence = 0;
            StaticAttitudeK = 0.1;
            StaticAttitudeInfluenceAccelerationThreshold = 1;
            GravityFactor = 1;
        }
    }
}
