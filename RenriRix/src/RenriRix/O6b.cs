/*
 * A plain pair of floats, set in argument order by the constructor.
 */
namespace RenriRix
{
    internal struct O6b
    {
        internal float g;

        internal float fw;

        public O6b(float first, float second)
        {
            this.g = first;
            this.fw = second;
        }
    }
}
