/*
 * Four public int fields, all zero in a default instance.
 */
namespace RenriRix
{
    internal struct QEb
    {
        public int cvy;

        public int iDc;

        public int Ox;

        public int clB;
    }
}
