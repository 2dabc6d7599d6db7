namespace LanreTec.SimConnect
{
    /// <summary>
    /// 5 arguments of the given types, packed in order.
    /// </summary>
    internal class ArgPack5<T1, T2, T3, T4, T5> : ParameterPack
    {
        public ArgPack5(T1 a1, T2 a2, T3 a3, T4 a4, T5 a5) : base(new object[] { a1, a2, a3, a4, a5 })
        {
        }
    }
}
