// Stand-in for Borland's unit Borland.Vcl.StrUtils (VCL for .NET), string routines: real, as it is RTL library code the project relies on for results.
namespace Borland.Vcl.StrUtils
{
    [global::System.Flags] public enum TStringSearchOptions { soDown = 0x1, soMatchCase = 0x2, soWholeWord = 0x4 }

    public static partial class Unit
    {
        /// <summary>The 1-based position of SubStr in S at or after Offset; 0 when it is not there.</summary>
        public static int PosEx(string SubStr, string S, int Offset = 1)
        {
            if (string.IsNullOrEmpty(SubStr) || S == null || Offset < 1 || Offset > S.Length) return 0;
            return S.IndexOf(SubStr, Offset - 1, global::System.StringComparison.Ordinal) + 1;
        }
        /// <summary>
        /// Searches Buf for SearchString from the selection (SelStart, 0-based): forward past the
        /// selection with soDown, else backwards from SelStart; case ignored unless soMatchCase. The
        /// 1-based position found, 0 when none.
        /// </summary>
        public static int SearchBuf(string Buf, int SelStart, int SelLength, string SearchString, TStringSearchOptions Options)
        {
            if (string.IsNullOrEmpty(Buf) || string.IsNullOrEmpty(SearchString)) return 0;
            global::System.StringComparison c = (Options & TStringSearchOptions.soMatchCase) != 0 ? global::System.StringComparison.Ordinal : global::System.StringComparison.OrdinalIgnoreCase;
            for (int i = 0; ; )
            {
                int p;
                if ((Options & TStringSearchOptions.soDown) != 0)
                {
                    int from = global::System.Math.Min(SelStart + SelLength + i, Buf.Length);
                    p = Buf.IndexOf(SearchString, from, c);
                }
                else
                {
                    int from = global::System.Math.Min(SelStart, Buf.Length) - 1 - i;
                    if (from < 0) return 0;
                    p = Buf.LastIndexOf(SearchString, from, c);
                }
                if (p < 0) return 0;
                bool whole = (Options & TStringSearchOptions.soWholeWord) == 0
                    || ((p == 0 || !char.IsLetterOrDigit(Buf[p - 1])) && (p + SearchString.Length >= Buf.Length || !char.IsLetterOrDigit(Buf[p + SearchString.Length])));
                if (whole) return p + 1;
                i = (Options & TStringSearchOptions.soDown) != 0 ? p + 1 - (SelStart + SelLength) : (global::System.Math.Min(SelStart, Buf.Length) - 1) - p + 1;
            }
        }

        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
