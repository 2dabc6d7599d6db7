using System;
using System.Collections.Generic;

/// <summary>
/// Spells text out by replacing each character with its entry in a fixed table.
/// </summary>
internal static class Transliterator
{
    // Fields
    private static readonly Dictionary<char, string> spellings;

    // Methods
    public static string Transliterate(string input)
    {
        // Input is upper-cased first, so the table keys only need the upper-case forms; null input
        // throws.
        input = input.ToUpper();
        string result = string.Empty;
        for (int i = Module.td<int>(1589754059u); i < input.Length; i += Module.sy<int>(801078795u))
        {
            // A separator is added before every character but the first.
            if (i > Module.sy<int>(3467359521u))
            {
                result += Module.td<string>(615784461u);
            }
            char key = input[i];
            // Characters missing from the table add nothing but their separator, so unknown
            // characters are skipped rather than causing an error.
            if (spellings.ContainsKey(key))
            {
                result = result + spellings[key] + Module.ta<string>(1530485866u);
            }
        }
        // TrimEnd with an array of default characters trims only NUL characters, not spaces.
        return result.TrimEnd(new char[Module.ta<int>(494978654u)]);
    }

    // Constructors
    static Transliterator()
    {
        // Duplicate keys in this initializer would throw when the type is first used.
        spellings = new Dictionary<char, string>
        {
            {
                (char)Module.ta<int>(3783470382u),
                Module.sv<string>(3658205121u)
            },
            {
                (char)Module.ta<int>(3031244684u),
                Module.sy<string>(1734414835u)
            },
            {
                (char)Module.sn<int>(1065059492u),
                Module.ta<string>(2876013977u)
            },
            {
                (char)Module.ta<int>(272391406u),
                Module.sy<string>(2897762385u)
            },
            {
                (char)Module.td<int>(2188533980u),
                Module.td<string>(2567504503u)
            },
            {
                (char)Module.ta<int>(3086552777u),
                Module.sv<string>(2337143928u)
            },
            {
                (char)Module.sv<int>(2848785571u),
                Module.ta<string>(575501596u)
            },
            {
                (char)Module.sv<int>(3255882858u),
                Module.sn<string>(773331171u)
            },
            {
                (char)Module.td<int>(1402465428u),
                Module.sy<string>(1143322421u)
            },
            {
                (char)Module.td<int>(2321157154u),
                Module.td<string>(373830373u)
            },
            {
                (char)Module.sy<int>(3977252582u),
                Module.td<string>(2993152716u)
            },
            {
                (char)Module.sn<int>(2068722837u),
                Module.sy<string>(2074000461u)
            },
            {
                (char)Module.td<int>(1692415206u),
                Module.sn<string>(3988382157u)
            },
            {
                (char)Module.td<int>(1674663777u),
                Module.sv<string>(351300566u)
            },
            {
                (char)Module.sy<int>(47073053u),
                Module.ta<string>(3237718255u)
            },
            {
                (char)Module.sv<int>(3958321812u),
                Module.ta<string>(1131969716u)
            },
            {
                (char)Module.sn<int>(2345034314u),
                Module.td<string>(2230940892u)
            },
            {
                (char)Module.sv<int>(2468412454u),
                Module.sy<string>(3935356541u)
            },
            {
                (char)Module.sy<int>(72532505u),
                Module.sv<string>(2004145476u)
            },
            {
                (char)Module.sv<int>(1413539288u),
                Module.sn<string>(3900070219u)
            },
            {
                (char)Module.sy<int>(1399308005u),
                Module.sv<string>(3983915163u)
            },
            {
                (char)Module.td<int>(791757143u),
                Module.sv<string>(2662853970u)
            },
            {
                (char)Module.ta<int>(2289339907u),
                Module.sv<string>(1341792777u)
            },
            {
                (char)Module.sv<int>(2639851151u),
                Module.ta<string>(2013488391u)
            },
            {
                (char)Module.sv<int>(3342290105u),
                Module.ta<string>(4202707148u)
            },
            {
                (char)Module.sn<int>(1400035043u),
                Module.sn<string>(1119102387u)
            },
            {
                (char)Module.sv<int>(318579867u),
                Module.sy<string>(3576933637u)
            },
            {
                (char)Module.sn<int>(3979416884u),
                Module.ta<string>(3952296494u)
            },
            {
                (char)Module.td<int>(4052596500u),
                Module.sv<string>(3653346181u)
            },
            {
                (char)Module.ta<int>(651756318u),
                Module.sn<string>(2578440216u)
            },
            {
                (char)Module.sv<int>(769407614u),
                Module.sn<string>(443305540u)
            },
            {
                (char)Module.td<int>(4008730471u),
                Module.td<string>(2599977323u)
            },
            {
                (char)Module.ta<int>(2825979351u),
                Module.ta<string>(380737754u)
            },
            {
                (char)Module.sn<int>(3622850003u),
                Module.sn<string>(2627836104u)
            },
            {
                (char)Module.sn<int>(4019860413u),
                Module.sv<string>(1336933837u)
            },
            {
                (char)Module.td<int>(2285372062u),
                Module.sn<string>(2603138160u)
            }
        };
    }
}
