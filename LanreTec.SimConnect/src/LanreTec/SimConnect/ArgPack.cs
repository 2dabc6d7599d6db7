namespace LanreTec.SimConnect
{
    /// <summary>
    /// Builds typed argument packs for the calls of the FSW subclass.
    /// </summary>
    internal static class ArgPack
    {
        public static ArgPack2<T1, T2> Create<T1, T2>(T1 a1, T2 a2)
        {
            return new ArgPack2<T1, T2>(a1, a2);
        }

        public static ArgPack3<T1, T2, T3> Create<T1, T2, T3>(T1 a1, T2 a2, T3 a3)
        {
            return new ArgPack3<T1, T2, T3>(a1, a2, a3);
        }

        public static ArgPack4<T1, T2, T3, T4> Create<T1, T2, T3, T4>(T1 a1, T2 a2, T3 a3, T4 a4)
        {
            return new ArgPack4<T1, T2, T3, T4>(a1, a2, a3, a4);
        }

        public static ArgPack5<T1, T2, T3, T4, T5> Create<T1, T2, T3, T4, T5>(T1 a1, T2 a2, T3 a3, T4 a4, T5 a5)
        {
            return new ArgPack5<T1, T2, T3, T4, T5>(a1, a2, a3, a4, a5);
        }
    }
}
