/*
 * Decodes a fixed-layout record into WzB and collects small static helpers. WzB reads three 32-bit
 * integers into the Xc fields of hj, Gj and ht and a 32-bit float into Se. EJC maps integer codes
 * and cuts ASCII text, zXb scales random doubles, u6B converts and reshapes strings, and hHb walks
 * every index of an array of any rank.
 */
using System;
using static System.BitConverter;

sealed class WzB : uMb {
    double storedValue;
    public double Se {
        get { return storedValue; }
        set { storedValue = value;
        }
    }
    public WzB(byte[] b, int c, uMb d) {
        vrb = d;
        PcA = c;
        cno = (kr)Module1.sv<int>(2577558899u);
        // Arrays not longer than a threshold are not parsed, and the fields keep their defaults.
        if ( b.Length > Module1.sn<int>(3390822194u) ) {
            CE(b);
        }
    }
    public override void CE(byte[] b) {
        base.CE(b);
        hj.Xc = ToInt32(b, Module1.sl<int>(1508523733u));
        Gj.Xc = ToInt32(b, Module1.sn<int>(1175576189u));
        ht.Xc = ToInt32(b, Module1.sn<int>(3351958229u));
        // ToSingle reads four bytes as a float, and widening it to the double in Se is exact.
        Se = ToSingle(b, Module1.sb<int>(3123334712u));
    }
}
static class EJC {
    /// <summary>
    /// Values up to a limit, except one excluded value, are shifted by that value and reduced
    /// modulo a constant. C# % keeps the sign of the dividend, so a negative sum yields a negative
    /// result. A separate value maps to the modulus constant, eight consecutive codes map through
    /// the switch table, and anything else returns the initial result.
    /// </summary>
    public static int aBb(int value) {
        int result = Module1.sv<int>(3905144609u);
        if ( (value <= Module1.sv<int>(984704605u)) && (value != Module1.sn<int>(2256778920u)) ) {
            result = (value + Module1.sn<int>(2256778920u)) % Module1.st<int>(1125600607u);
        }
        else if ( value != Module1.st<int>(4012271555u) ) {
            switch ( (value - Module1.sl<int>(4256062717u)) ) {
            case 0:
                result = Module1.sn<int>(3718670079u);
                break;
            case 1:
                result = Module1.sl<int>(2558914857u);
                break;
            case 2:
                result = Module1.sb<int>(3799450001u);
                break;
            case 3:
                result = Module1.sb<int>(202548127u);
                break;
            case 4:
                result = Module1.sl<int>(4256062717u);
                break;
            case 5:
                result = Module1.st<int>(2824592096u);
                break;
            case 6:
                result = Module1.sn<int>(1076918786u);
                break;
            case 7:
                result = Module1.sl<int>(81999256u);
                break;
            }
        }
        else {
            result = Module1.st<int>(1125600607u);
        }
        return result;
    }
    public static string Tk(byte[] bytes, int index, int count) {
        // ASCII decoding turns every byte above 127 into '?'.
        string text = System.Text.Encoding.ASCII.GetString(bytes, index, count);
        if ( text.EndsWith(Module1.sb<string>(564898718u)) ) {
            text.Remove(text.Length - Module1.st<int>(2548467473u));
        }
        if ( text.EndsWith(Module1.sb<string>(754966904u)) ) {
            // A char array created with new is filled with '\0', so unless its length is zero the
            // split cuts at the first NUL and returns the text before it.
            return text.Split(new char[Module1.st<int>(2548467473u)])[Module1.sv<int>(3905144609u)];
        }
        return text;
    }
    public static readonly string Lp = Module1.st<string>(1304272355u);
}
static class zXb {
    public static double RLb(this Random random, double min, double max) {
        // Scales NextDouble, which lies in [0, 1), into [min, max). For example, min 2, max 5 and
        // a draw of 0.5 give 3.5. If min exceeds max, the range runs backwards.
        return random.NextDouble() * (max - min) + min;
    }
}
static class u6B {
    public static byte[] rpB(this string text, bool separated = false) {
        if ( separated ) {
            // The separator is taken from a fixed position in the text itself. Convert.ToByte
            // throws for any piece outside 0 to 255 in the given base.
            char separator = text[Module1.sv<int>(1923453826u)];
            char[] separators = new char[Module1.sn<int>(3390822194u)];
            separators[Module1.sl<int>(3341969293u)] = separator;
            string[] bytes = text.Split(separators);
            byte[] array = new byte[bytes.Length];
            for ( int i = Module1.st<int>(3387008451u) ; i < bytes.Length ; i += Module1.sl<int>(3511684079u) ) {
                array[i] = System.Convert.ToByte(bytes[i], Module1.sl<int>(1593381126u));
            }
            return array;
        }
        int length = text.Length;
        byte[] result = new byte[length / Module1.sl<int>(1135019736u)];
        for ( int i = Module1.sn<int>(2691270824u) ; i < length ; i += Module1.sl<int>(1135019736u) ) {
            // Substring throws ArgumentOutOfRangeException when a trailing chunk is shorter than
            // the substring width.
            result[i / Module1.sl<int>(1135019736u)] = System.Convert.ToByte(text.Substring(i, Module1.st<int>(3715705202u)), Module1.sl<int>(1593381126u));
        }
        return result;
    }
    public static string I0A(this string text, int maxLength, bool addSuffix = false) {
        string result = (text.Length <= maxLength) ? text : text.Substring(Module1.st<int>(3387008451u), maxLength);
        // The suffix is only added when truncation happened, so a result can exceed maxLength by
        // the suffix length.
        if ( addSuffix && (text.Length > maxLength) ) {
            result += Module1.sv<string>(2019141375u);
        }
        return result;
    }
    public static string cxw(this string text) {
        // Reverses UTF-16 code units, so surrogate pairs are split apart.
        char[] array = text.ToCharArray();
        System.Array.Reverse((Array)array);
        return new string(array);
    }
    public static string cxx(this string text) {
        // Null, empty and whitespace-only input all return an empty string.
        if ( string.IsNullOrWhiteSpace(text) ) {
            return string.Empty;
        }
        System.Text.StringBuilder result = new System.Text.StringBuilder(text.Length * Module1.sl<int>(1135019736u));
        result.Append(text[Module1.sl<int>(3341969293u)]);
        for ( int i = Module1.sn<int>(3390822194u) ; i < text.Length ; i += Module1.sn<int>(3390822194u) ) {
            // A constant character is inserted before each uppercase letter unless the preceding
            // character equals a specific code.
            if ( char.IsUpper(text[i]) && text[i - Module1.sl<int>(3511684079u)] != Module1.sv<int>(447586630u) ) {
                result.Append((char)Module1.sn<int>(3585142019u));
            }
            result.Append(text[i]);
        }
        return result.ToString();
    }
}
static class hHb {
    public static void VxA(this Array array, Action<Array, int[]> action) {
        // An empty array never calls action. Otherwise the do-while passes iterator.qD for the
        // first index before Gk advances, and the walk ends when Gk returns false.
        if ( array.LongLength == 0L ) {
            return;
        }
        cfD iterator = new cfD(array);
        do {
            action(array, iterator.qD);
        }
        while ( iterator.Gk() );
    }
}
