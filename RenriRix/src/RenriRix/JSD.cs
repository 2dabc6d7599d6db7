/*
 * Part of a class that holds three integers read from Module1 once, when the type initializes, and
 * a private enumeration of six states.
 */
using AqlaSerializer;
using MotionControl;
using NLog;
using NLog.Targets;

namespace RenriRix
{
    internal partial class JSD : n6B
    {
        static private readonly int FirstSetting = Module1.ro<int>(992341291u);
        static private readonly int SecondSetting = Module1.ra<int>(2616321900u);
        static private readonly int ThirdSetting = Module1.rj<int>(2502425431u);
        /// <summary>
        /// The int-backed members map one-to-one onto the integers 0 through 5.
        /// </summary>
        private enum State : int
        {
            State0 = 0,
            State1 = 1,
            State2 = 2,
            State3 = 3,
            State4 = 4,
            State5 = 5,
        }
    }
}
