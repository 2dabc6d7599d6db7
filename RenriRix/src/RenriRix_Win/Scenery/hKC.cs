/*
 * Parses a container record whose children are themselves scenery nodes. After XbA.vc, vc decodes
 * a 16-bit word into a child count and a selector for Chc, and loads four 32-bit values into its
 * adD and fxA helpers. It then walks fixed-size child slots, creating each child through KNA.cjm
 * and appending it to pd.
 */
using System;
using RenriRix_Win.Helpers;
using RenriRix_Win.Helpers.Datablocks;
using RenriRix_Win.Scenery;

namespace RenriRix_Win.Scenery
{
    internal sealed class hKC : XbA
    {
        private int childCount;
        private R2B chcValue;
        private readonly adD secondAd = new adD();
        private readonly adD fourthAd = new adD();
        private readonly fxA firstFx = new fxA();
        private readonly fxA thirdFx = new fxA();
        public R2B Chc
        {
            get
            {
                return chcValue;
            }
            set
            {
                chcValue = value;
            }
        }
        public hKC(byte[] data, int offset, XbA parent)
        {
            afb = parent;
            kq = offset;
            cnj = (SceneryObjectType)Module1.ts<int>(143677318u);
            if (data.Length > Module1.tu<int>(59973322u))
            {
                vc(data);
            }
        }
        public override void vc(byte[] data)
        {
            base.vc(data);
            ushort flags = BitConverter.ToUInt16(data, Module1.ts<int>(1146456992u));
            childCount = (int)JWb.lZ((int)flags, Module1.ua<int>(3924776173u), Module1.tv<int>(2964160229u));
            uint typeBits = JWb.lZ((int)flags, Module1.tu<int>(300197246u), Module1.ts<int>(1433357347u));
            // Chc takes one of two R2B values: the first when the extracted bits equal a Module1
            // value, the second for anything else.
            Chc = (R2B)((int)typeBits == Module1.ua<int>(315523570u) ? Module1.tu<int>(3356289741u) : Module1.tx<int>(1030314682u));
            firstFx.mXA = BitConverter.ToInt32(data, Module1.ts<int>(23447031u));
            secondAd.mXA = BitConverter.ToInt32(data, Module1.ts<int>(359530304u));
            thirdFx.mXA = BitConverter.ToInt32(data, Module1.ua<int>(992660515u));
            fourthAd.mXA = BitConverter.ToInt32(data, Module1.tv<int>(5542390u));
            int position = Module1.ua<int>(1889076464u);
            // Children are appended without clearing pd, so calling vc again adds duplicates; if
            // childCount does not exceed the start index, no children are created. Each child gets
            // kq + position as its offset (kq 200 and position 40 give 240) and this node as its
            // parent.
            for (int index = Module1.tv<int>(970732820u); index < childCount; index += Module1.ua<int>(3931209484u))
            {
                XbA child = KNA.cjm((SceneryObjectType)Module1.tx<int>(3114904319u), string.Empty, awD.cws(data, position, Module1.ts<int>(23447031u)), kq + position, this);
                pd.Add(child);
                position += Module1.ua<int>(1663364149u);
            }
        }
    }
}
