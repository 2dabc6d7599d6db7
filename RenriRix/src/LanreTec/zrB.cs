/*
 * Holds one MSFS road data record with width, number, sizes and start and end references. The
 * constructor sets owner, position and type, and parses only buffers longer than one byte; the
 * parse runs the base parse first, then reads the width.
 */
using System;

namespace LanreTec
{
    sealed class zrB : enc
    {
        double width;
        ASd startSize;
        ASd endSize;
        int number;
        CaA startRef;
        CaA endRef;

        public double ph { get { return width; } set { width = value; } }
        public int cbb { get { return number; } set { number = value; } }

        public CaA O1 { get { return startRef; } set { startRef = value; } }
        public double HFb { get { return startSize.eml; } set { startSize.eml = value; } }
        public CaA TrB { get { return endRef; } set { endRef = value; } }
        public double WIB { get { return endSize.eml; } set { endSize.eml = value; } }

        public zrB(byte[] b, int c, enc d)
        {
            Qv = d;
            fC = c;
            vq = SceneryObjectType.MSFSRoadData;

            if (b.Length > 1)
            {
                qd(b);
            }
        }

        public override void qd(byte[] b)
        {
            base.qd(b);

            // The width is a 32-bit float at byte 8, widened to double.
            ph = BitConverter.ToSingle(b, 8);            
        }
    }
}
