/*
 * Twelve members numbered implicitly from 0 to 11, in declaration order.
 */
namespace RenriRix
{
    internal enum deC
    {
        kw,
        cHB,
        hjb,
        Z6,
        u7B,
        dax,
        C8c,
        Ts,
        Apd,
        OC,
        EC,
        hVb
    }
}
