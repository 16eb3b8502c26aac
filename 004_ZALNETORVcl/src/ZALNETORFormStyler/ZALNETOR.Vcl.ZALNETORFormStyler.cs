/*
 * Maps a TAlignment ordinal to the value ORed into PaintTitleBar's caption text flags.
 */
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.ZALNETORFormStyler
{
    [StructLayout(LayoutKind.Sequential, Pack = 1, Size = 1)]
    internal struct AlignmentTable
    {
        internal static ushort[] Alignments;

        static AlignmentTable()
        {
            Alignments = new ushort[] { 0, 2, 1 };
        }
    }

}
