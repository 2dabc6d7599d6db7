/*
 * Parses a scenery record made mostly of packed bit fields. After XbA.vc, vc reads four 32-bit
 * values into its adD and fxA helpers and one 16-bit value. It then extracts bit ranges with
 * JWb.oFA, both from single bytes and from two-byte arrays assembled from data, and reinterprets
 * one byte as signed.
 */
using RenriRix_Win.Helpers;
using RenriRix_Win.Helpers.Datablocks;
using RenriRix_Win.Scenery;

namespace RenriRix_Win.Scenery
{
    internal sealed class uSb : XbA
    {
        private short shortValue;
        private int flagBitsA;
        private sbyte signedByte;
        private int pairBitsA;
        private int flagBitsC;
        private int pairBitsB;
        private int flagBitsD;
        private int flagBitsB;
        private readonly adD secondAd = new adD();
        private readonly fxA firstFx = new fxA();
        private readonly adD firstAd = new adD();
        private readonly fxA secondFx = new fxA();
        public uSb(byte[] data, int offset, XbA parent)
        {
            afb = parent;
            kq = offset;
            cnj = (SceneryObjectType)Module1.tx<int>(116110245u);
            // Blocks at or below the threshold are not parsed, leaving every private value at
            // zero.
            if (data.Length > Module1.tv<int>(2117786489u))
            {
                vc(data);
            }
        }
        public override void vc(byte[] data)
        {
            base.vc(data);
            firstFx.mXA = System.BitConverter.ToInt32(data, Module1.tu<int>(1959715563u));
            firstAd.mXA = System.BitConverter.ToInt32(data, Module1.ts<int>(15249878u));
            secondFx.mXA = System.BitConverter.ToInt32(data, Module1.ua<int>(1663364149u));
            secondAd.mXA = System.BitConverter.ToInt32(data, Module1.ts<int>(359530304u));
            shortValue = System.BitConverter.ToInt16(data, Module1.tx<int>(3790135947u));
            flagBitsA = JWb.oFA(data[Module1.ts<int>(1030674222u)], Module1.tx<int>(2991782469u), Module1.tu<int>(1802016186u));
            // The cast reinterprets the byte: 0x00 to 0x7F keep their value and 0x80 to 0xFF
            // become negative, so 0xFF becomes -1.
            signedByte = (sbyte)data[Module1.tu<int>(3124086598u)];
            flagBitsB = JWb.oFA(data[Module1.ts<int>(3514070705u)], Module1.tv<int>(2329379924u), Module1.tu<int>(2500303275u));
            // Two bytes are copied out of data into a fresh array so that the byte-array overload
            // of JWb.oFA can work on them as one unit; the array size and slot indices come from
            // Module1.
            byte[] firstPair = new byte[Module1.ua<int>(541235885u)];
            firstPair[Module1.tx<int>(2991782469u)] = data[Module1.tv<int>(5542390u)];
            firstPair[Module1.tx<int>(941608740u)] = data[Module1.ua<int>(302656948u)];
            byte[] bytes = firstPair;
            pairBitsA = JWb.oFA(bytes, Module1.ts<int>(15249878u), Module1.ua<int>(2794070161u));
            byte[] secondPair = new byte[Module1.tx<int>(1074667653u)];
            secondPair[Module1.tv<int>(970732820u)] = data[Module1.tv<int>(4259708737u)];
            secondPair[Module1.ts<int>(490684752u)] = data[Module1.tu<int>(2230009419u)];
            bytes = secondPair;
            pairBitsB = JWb.oFA(bytes, Module1.ua<int>(306945822u), Module1.tv<int>(1534981980u));
            flagBitsC = JWb.oFA(data[Module1.tu<int>(1741876322u)], Module1.ts<int>(490684752u), Module1.ts<int>(1744849161u));
            flagBitsD = JWb.oFA(data[Module1.ts<int>(875950943u)], Module1.tu<int>(3671688495u), Module1.tv<int>(2804542590u));
        }
    }
}
