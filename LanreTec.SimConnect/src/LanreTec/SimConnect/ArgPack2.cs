namespace LanreTec.SimConnect
{
    /// <summary>
    /// 2 arguments of the given types, packed in order.
    /// </summary>
    internal class ArgPack2<T1, T2> : ParameterPack
    {
        public ArgPack2(T1 a1, T2 a2) : base(new object[] { a1, a2 })
        {
        }
    }
}
