/*
 * Pairs a CAC.ZdB value with display text, so list items show that text and sort by it ordinally.
 */
using System;
using System.Windows.Forms;

internal partial class P7B : GUD
{
   private static readonly Int32 Fyc = Module1.sg<int>(3338667323u);

   private class GTD : IComparable
   {
      readonly String text;
      readonly CAC.ZdB value = null;

      public GTD(CAC.ZdB value, String text)
      {
         this.value = value;
         this.text = text;
      }
      public CAC.ZdB nm
      {
         get
         {
            return value;
         }
      }
      public override String ToString()
      {
         return text;
      }
      public Int32 CompareTo(Object obj)
      {
         // Any non-GTD argument throws InvalidCastException here, and null fails on the next line.
         GTD other = (GTD)obj;
         // Ordinal order is case-sensitive, so "B" sorts before "a".
         return String.Compare(text, other.text, StringComparison.Ordinal);
      }
   }
}
