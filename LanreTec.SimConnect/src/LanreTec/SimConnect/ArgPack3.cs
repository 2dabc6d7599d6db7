namespace LanreTec.SimConnect
{
    /// <summary>
    /// 3 arguments of the given types, packed in order.
    /// </summary>
    internal class ArgPack3<T1, T2, T3> : ParameterPack
    {
        public ArgPack3(T1 a1, T2 a2, T3 a3) : base(new object[] { a1, a2, a3 })
        {
        }
    }
}
