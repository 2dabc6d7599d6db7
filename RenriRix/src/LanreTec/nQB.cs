/*
 * Describes one section, with its kind, header fields and the subsections read into Uwb; gG adds
 * all subsection record counts to 4, so counts of 3 and 5 give 12.
 */
using System.Collections;

namespace LanreTec
{
    class nQB
    {
        public VZb POB { get; set; }
        public int eJC { get; set; }
        public int lTc;
        public int HNB;
        public int lFA;
        public int gG
        {
            get
            {
                int num = 4;
                foreach (DIB dIB in Uwb)
                {
                    num += dIB.dfb;
                }

                return num;
            }
        }
        public ArrayList Uwb = new ArrayList();
    }
}
