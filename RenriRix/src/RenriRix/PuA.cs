/*
 * Mixes explicit and implicit values. An unassigned member counts up from the one before it, so
 * z5A is 18, PUA through WIB are 26 to 29, and ZZA through nkb are 56 to 59.
 */
using System.Windows.Forms;

namespace RenriRix
{
    public enum PuA
    {
        UAA = 0,
        n6 = 4,
        yAb = 17,
        z5A,
        Yo = 25,
        PUA,
        Uz,
        c3A,
        WIB,
        ABA = 34,
        sZb = 42,
        csp = 36,
        XC = 38,
        csq = 48,
        uRB = 49,
        rMA = 51,
        Qi = 55,
        ZZA,
        fZ,
        rW,
        nkb,
        eXB = 61,
        rbc = 102,
        csr = -464,
        H1B = 62,
        Chb = 64
    }
}
