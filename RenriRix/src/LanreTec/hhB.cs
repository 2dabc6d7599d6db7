/*
 * Holds one road data record, with start and end values, data, sizes and references, each behind a
 * property. The wx and Oo properties read and write through cj and Cj. The three-argument
 * constructor sets the owner Qv and position fC, marks the type as RoadData, and parses with qd
 * only when given more than one byte; the empty constructor only sets the type.
 */
namespace LanreTec
{
    sealed class hhB : enc
    {
        M3B startValue;
        CcC startData;
        M3B endValue;
        CcC endData;
        ASd startSize;
        ASd endSize;
        CaA startRef;
        CaA endRef;

        public M3B BDc
        {
            get { return startValue; }
            set { startValue = value; }
        }

        public CcC bld
        {
            get { return startData; }
            set { startData = value; }
        }

        public M3B s1A
        {
            get { return endValue; }
            set { endValue = value; }
        }

        public CcC eom
        {
            get { return endData; }
            set { endData = value; }
        }

        public ASd HFb
        {
            get { return startSize; }
            set { startSize = value; }
        }

        public ASd WIB
        {
            get { return endSize; }
            set { endSize = value; }
        }

        public double wx
        {
            get { return cj.emm; }
            set { cj.emm = value; }
        }

        public double Oo
        {
            get { return Cj.emn; }
            set { Cj.emn = value; }
        }

        public CaA O1
        {
            get { return startRef; }
            set { startRef = value; }
        }

        public CaA TrB
        {
            get { return endRef; }
            set { endRef = value; }
        }

        public hhB(byte[] b, int c, enc d)
        {
            Qv = d;
            fC = c;
            SetType();

            // A buffer of 0 or 1 bytes leaves every field at its default.
            if (b.Length > 1)
            {
                qd(b);
            }
        }

        public hhB()
        {
            SetType();
        }

        /// <summary>
        /// Shared by both constructors so that each object reports RoadData.
        /// </summary>
        void SetType()
        {
            vq = SceneryObjectType.RoadData;
        }
    }
}
