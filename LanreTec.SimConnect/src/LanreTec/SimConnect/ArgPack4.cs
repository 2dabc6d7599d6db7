namespace LanreTec.SimConnect
{
    /// <summary>
    /// 4 arguments of the given types, packed in order.
    /// </summary>
    internal class ArgPack4<T1, T2, T3, T4> : ParameterPack
    {
        public ArgPack4(T1 a1, T2 a2, T3 a3, T4 a4) : base(new object[] { a1, a2, a3, a4 })
        {
        }
    }
}
