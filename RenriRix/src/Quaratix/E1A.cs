/*
 * Holds an ln item, a number, three public integers and an ArrayList of entries. YiB recomputes
 * the sum of the entries' iDc on every read.
 */
using System.Collections;

namespace Quaratix
{
    internal class E1A
    {
        private ln item;
        private int number;

        public int cZC;
        public int Ox;
        public int clB;

        public ln ivB
        {
            get { return item; }
            set { item = value; }
        }

        public int rQB
        {
            get { return number; }
            set { number = value; }
        }

        public int YiB
        {
            get
            {
                int total = 0;
                // Every element of cwo must be a QEb or the foreach cast throws
                // InvalidCastException. An empty list sums to 0.
                foreach (QEb entry in cwo)
                {
                    total += entry.iDc;
                }
                return total;
            }
        }

        public ArrayList cwo = new ArrayList();
    }
}
