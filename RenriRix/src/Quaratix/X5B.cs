/*
 * Parses a W9b.aqC record by reading a node count at offset 10 and cutting the bytes from offset
 * 12 into that many fixed-size slices. Each slice is wrapped in an hLB child that is added to zN
 * with its offset. The slice size depends on the vertex type, so the constructor stores vertexType
 * before parsing.
 */
using System;
using NLog;

namespace Quaratix
{
    internal class X5B : FGB
    {
        private PuA vertexType;

        public X5B(string psFileName, byte[] pbaBuffer, int piBufferPosition, FGB pFGBParent, PuA peVertexType)
        {
            YjB = pFGBParent;
            OPb = piBufferPosition;
            vertexType = peVertexType;
            Gn = W9b.aqC;
            if (pbaBuffer.Length > 2)
                __nafc0c584bdabb3cd34bcb1b9(pbaBuffer);
        }

        public override void __nafc0c584bdabb3cd34bcb1b9(byte[] pbaBuffer)
        {
            base.__nafc0c584bdabb3cd34bcb1b9(pbaBuffer);
            int nNode = BitConverter.ToInt16(pbaBuffer, 10);

            // 수정: Node size는 텍스쳐 VertexType에 따라 다르다
            int nStart = 12;
            int nNodeLenth = 16;
            // Cir3_4v nodes take 20 bytes and every other type takes 16; for example, 3 nodes of
            // 20 bytes cover offsets 12 to 71.
            if (vertexType == PuA.Cir3_4v)
                nNodeLenth = 20;

            for (int i = 0; i < nNode; i++)
            {
                // Adding OPb gives each child an offset on the same basis as this record's own
                // OPb.
                hLB pFGBGeopolNode = new hLB("Node", hlB.niA(pbaBuffer, nStart, nNodeLenth), OPb + nStart, this);
                nStart += nNodeLenth;
                zN.Add(pFGBGeopolNode);
            }
        }   // __nafc0c584bdabb3cd34bcb1b9
    }
}
