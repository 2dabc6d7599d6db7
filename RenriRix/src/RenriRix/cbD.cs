/*
 * Thirty-eight members valued 0 to 37 with no gaps, and every explicit assignment matches what
 * implicit numbering would give. Inserting a member shifts the implicit values after it and can
 * make one collide with the next explicit value.
 */
using System.Windows.Forms;

namespace RenriRix
{
    internal enum cbD
    {
        K,
        MV,
        kI,
        adA,
        wV,
        hBA,
        Xh,
        dcl,
        jm,
        KPb=9,
        suA=10,
        Xzb,
        nt,
        iRb=13,
        dcm,
        LgB,
        SBb=16,
        vo=17,
        mmA,
        ioA=19,
        dcn=20,

        xG=21,
        xKb=22,
        ANA,
        GKA=24,
        Ejb=25,
        dco=26,
        Zq=27,
        dcp=28,
        dcq=29,
        r3=30,
        Asb=31,
        sFA=32,
        s2=33,
        Uab=34,
        G4=35,
        tvA=36,
        uM=37,
    }
}
