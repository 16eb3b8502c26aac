/*
 * Copies every item from a source list into a target list, after clearing the target of its
 * previous contents.
 */
using Borland.Vcl;
using Borland.Vcl.Classes;

namespace ZALNETOR.Vcl.Units
{
    public sealed class ZALNETORGradient
    {
        internal static void ZALNETORCopyList(TList source,TList target)
        {
            // A null source does nothing, so the target keeps its old contents.
            if (source!=null)
             {
            if (target==null)
              {
              target=new TList();
             }

            target.Clear();
            int first = 0;
            int limit = source.Count-1;
            int index = first;

            if (limit>=index)
             {
            // Raising limit to Count makes the do-while stop after the last index: with 3 items it
            // adds indices 0, 1 and 2, and an empty source skips the loop entirely.
            limit++;

            do
              {
              target.Add(source[index]);
              index++;
             }
              while (index!=limit);
           }
         }

       }
    }
}
