/*
 * Parses a W9b.aZB record into a colour, a width and a list of points. It then groups points from
 * a segment table into Js line objects, which are added to zN. Points come from lm.VLB using
 * 22-byte slices spaced 56 bytes apart. Each segment entry names a start and an end point index,
 * and segments that continue from the previous end are merged into one polyline. The defaults are
 * blue, width 1 and scale 10.
 */
using System;
using System.Collections;
using System.Drawing;
using NLog;

namespace Quaratix
{
    internal class YGB : FGB
    {
        public float vfA
        { get { return this.width; } set { this.width = value; } }
        public Color slb
        { get { return this.color; } set { this.color = value; } }
        public float ene
        { get { return this.scale; } set { this.scale = value; } }

        private float width = 1;
        private Color color = Color.Blue;
        private float scale = 10;

        public YGB(string psFileName, byte[] pbaBuffer, int piBufferPosition, FGB pFGBParent)
        {
            YjB = pFGBParent;
            OPb = piBufferPosition;
            Gn = W9b.aZB;
            if (pbaBuffer.Length > 1)
                this.__nafc0c584bdabb3cd34bcb1b9(pbaBuffer);
        }

        public override void __nafc0c584bdabb3cd34bcb1b9(byte[] pbaBuffer)
        {
            base.__nafc0c584bdabb3cd34bcb1b9(pbaBuffer);
            // A record with fewer than two points yields no children and keeps the default colour
            // and width.
            int nPoints = BitConverter.ToInt16(pbaBuffer, 22);

            if (nPoints >= 2)
            {
                int nColorLine = BitConverter.ToInt16(pbaBuffer, 10);
                // The colour bytes run in reverse at offsets 27 to 30: blue, green, red, then
                // alpha.
                int a = pbaBuffer[30]; int r = pbaBuffer[29]; int g = pbaBuffer[28]; int b = pbaBuffer[27];
                this.color = Color.FromArgb(a, r, g, b);

                this.width = BitConverter.ToSingle(pbaBuffer, 32);

                int nStart = 36;
                ArrayList FGBPoints = new ArrayList();
                for (int i = 0; i < nPoints; i++)
                {
                    FGB fgb4 = lm.VLB(W9b.anc, "_Node" + i.ToString("D"), hlB.niA(pbaBuffer, nStart, 22),
                        OPb + nStart, this);
                    FGBPoints.Add(fgb4);
                    // Only the first 22 bytes of each 56-byte point slot are passed on; with 3
                    // points, the slots start at 36, 92 and 148.
                    nStart += 56;
                }

                ArrayList FGBLinePoints = new ArrayList();

                int LineIndex = 1;
                // The first segment is taken as point 0 to point 1, so LineIndex starts at 1 and
                // the loop reads nColorLine - 2 further 8-byte entries.
                FGBLinePoints.Add(FGBPoints[0]);
                FGBLinePoints.Add(FGBPoints[1]);
                // The segment table starts after nPoints * 56 bytes plus 56 from offset 36.
                nStart = 36 + nPoints * 56;
                nStart += 56;

                int i1 = 0;

                while (i1 < nColorLine - 2)
                {
                    int start = BitConverter.ToInt16(pbaBuffer, nStart + 2);  // line start
                    int end = BitConverter.ToInt16(pbaBuffer, nStart + 6);  // line end

                    if (start == LineIndex)
                    {  // 같으면 읽음  
                        LineIndex = end;
                        // An end or start index outside the point list makes the ArrayList throw
                        // ArgumentOutOfRangeException.
                        FGBLinePoints.Add(FGBPoints[end]);  // End Node
                    }
                    else
                    {
                        // 다르면 읽었던 Lapoints로 라인객체
                        Js lc = new Js(string.Empty, hlB.aCb, 0, this);
                        lc.LrB(FGBLinePoints);
                        zN.Add(lc);
                        LineIndex = end;
                        FGBLinePoints.Clear();
                        FGBLinePoints.Add(FGBPoints[start]);  // Start Node
                        FGBLinePoints.Add(FGBPoints[end]);  // End Node
                    }

                    i1 += 1;
                    nStart += 8;
                }
                // Last line 
                Js lc1 = new Js(string.Empty, hlB.aCb, 0, this);
                lc1.LrB(FGBLinePoints);
                zN.Add(lc1);

            }

        }   // __nafc0c584bdabb3cd34bcb1b9()
    }
}
