/*
 * Declares the TLMDInformationLabel unit and a helper that merges a digit string into a format
 * pattern, working right to left.
 */
using B = Borland.Delphi.System.Unit;
using ZALNETOR.Vcl;

namespace ZALNETOR.Vcl.Units
{
    sealed public class ZALNETORInformationLabel
    {
        private class UnitTypes { 
            public TLMDInformationLabel TLMDInformationLabel; 
        }
        internal static string ZALNETORFormatNumber(string s, string f)
        {
            string Result;
            int i;
            // i starts just past the end of s, and each '0' in f steps it left over one character
            // of s, stopping at 1.
            i = B.Length(s) + 1;
            while (B.Length(f) > 0)
            {
                // Other format characters are inserted at i, and leftover '0's pad the front, so
                // "5" with "0,000" gives "0,005".
                if ((f[B.Length(f) - 1] != '0') && (i > 0))
                {
                    B.Insert(f[B.Length(f) - 1].ToString(), ref s, i);
                }
                else if ((f[B.Length(f) - 1] == '0') && (i == 1))
                {
                    B.Insert("0", ref s, 1);
                }
                else if ((f[B.Length(f) - 1] != '0') && (i == 1))
                {
                    B.Insert(f[B.Length(f) - 1].ToString(), ref s, 1);
                }
                else if (i > 1)
                {
                    --i;
                }

                B.Delete(ref f, B.Length(f), 1);
            }

            Result = s;
            return Result;
        }
    }
}
