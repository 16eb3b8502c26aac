/*
 * Wraps the TLMDRegExp engine in one-call helpers. Each helper creates an engine, sets Expression
 * and then InputText, runs Exec, Split or Replace, and frees the engine in a finally block, so no
 * instance outlives the call. The unit also escapes regex metacharacters in plain text using META
 * plus closing brackets, and names compiled opcode characters for dumps. It keeps unit-wide
 * settings such as modifier flags and character lists, of which InitializeUnit sets the space
 * characters.
 */
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.ZALNETORTypes;
using System;
using System.Runtime.InteropServices;
using Borland.Vcl;
using ZALNETOR.Vcl.ZALNETORUnicode;

namespace ZALNETOR.Vcl.ZALNETORRegExpr
{
    public partial class Unit
    {
        internal static TLMDUnicodeCategories FullUnicodeCatSet;
        internal static byte[] FullAnsiCharSet;
        internal static bool RegExprModifierI;
        internal static bool RegExprModifierS;
        internal static bool RegExprModifierG;
        internal static bool RegExprModifierM;
        internal static bool RegExprModifierX;
        internal static string RegExprLineSeparators;
        internal static string RegExprLinePairedSeparator;
        internal static string RegExprWordChars;
        internal static string RegExprNumberChars;
        internal static string RegExprSpaceChars;
        /// <summary>
        /// Combined with "]}" in ZALNETORQuoteRegExprMetaChars to form the set of characters that
        /// get a backslash in front.
        /// </summary>
        internal static string META;
        internal static string QUANTIFIERS_BEG;

        /// <summary>
        /// Returns what Exec reports for ARegExpr against AInputStr. The finally block frees the
        /// engine even when setting the expression or executing throws, and the return value is
        /// taken before Free runs.
        /// </summary>
        public static bool ZALNETORExecRegExpr([ZALNETORTypes.TLMDString][In] string ARegExpr, [ZALNETORTypes.TLMDString][In] string AInputStr)
        {
            TLMDRegExp a;

            a = new TLMDRegExp();
            try
            {
                a.Expression = ARegExpr;
                a.InputText = AInputStr;
                return a.Exec();
            }
            finally
            {
                a.Free();
            }
        }

        // Ok, exec('RegularExpression', 'InputString') and fills match-array
        public static bool ZALNETORExecMatchesRegExpr([ZALNETORTypes.TLMDString][In] string ARegExpr, [ZALNETORTypes.TLMDString][In] string AInputStr, TStrings AMatches)
        {
            TLMDRegExp a;
            int i, last;
            // Held in a local so it can be returned after the finally block has freed the engine.
            bool Result;

            a = new TLMDRegExp();
            try
            {
                a.Expression = ARegExpr;
                a.InputText = AInputStr;
                Result = a.Exec();
                // AMatches is cleared only on success; when Exec returns false the list keeps
                // whatever it held before.
                if (Result)
                {
                    AMatches.Clear();
                    AMatches.Add(a.get_Match(0));
                    // Indexes 0 through MatchCount are copied, so the list gets MatchCount + 1
                    // lines. Example: MatchCount 2 adds matches 0, 1 and 2; MatchCount 0 skips the
                    // loop and adds only match 0.
                    last = a.MatchCount;
                    i = 1;
                    if (last >= i)
                    {
                        {
                            // The do-while tests after adding, so last is raised by one to stop
                            // right after index MatchCount. The guard above keeps the loop from
                            // running when MatchCount is below 1.
                            last++;
                            do
                            {
                                AMatches.Add(a.get_Match(i));
                                i++;
                            }
                            while (!(i == last));
                        }
                    }
                }
            }
            finally
            {
                a.Free();
            }
            return Result;
        }

        // Ok, split the inputstring into pieces
        public static void ZALNETORSplitRegExpr([ZALNETORTypes.TLMDString][In] string ARegExpr, [ZALNETORTypes.TLMDString][In] string AInputStr, TStrings APieces)
        {
            TLMDRegExp a;

            // APieces is emptied before the engine is created, so it is already empty if a later
            // step throws, and Split adds to an empty list.
            APieces.Clear();
            a = new TLMDRegExp();
            try
            {
                a.Expression = ARegExpr;
                a.InputText = AInputStr;
                a.Split(APieces);
            }
            finally
            {
                a.Free();
            }
        }
        /// <summary>
        /// Returns the engine's Replace result for ARegExpr over AInputStr with AReplaceStr;
        /// AUseSubstitution, false by default, is passed through unchanged.
        /// </summary>
        [return: ZALNETORTypes.TLMDString]
        public static string ZALNETORReplaceRegExpr([ZALNETORTypes.TLMDString][In] string ARegExpr, [ZALNETORTypes.TLMDString][In] string AInputStr, [ZALNETORTypes.TLMDString][In] string AReplaceStr, [DefaultParameterValue(false)] bool AUseSubstitution)
        {
            TLMDRegExp a;

            a = new TLMDRegExp();
            try
            {
                a.Expression = ARegExpr;
                a.InputText = AInputStr;
                return a.Replace(AReplaceStr, AUseSubstitution);
            }
            finally
            {
                a.Free();
            }
        }

        /// <summary>
        /// Puts a backslash before every character of AStr found in META or equal to ']' or '}'.
        /// Runs of other characters are copied in whole pieces rather than one at a time.
        /// </summary>
        [return: ZALNETORTypes.TLMDString]
        public static string ZALNETORQuoteRegExprMetaChars([ZALNETORTypes.TLMDString][In] string AStr)
        {
            int i, n, lastpos;
            string Result;
            string MM;

            MM = (META + "]}");
            Result = "";
            // lastpos is the 1-based start of text not yet copied into Result; positions are
            // 1-based to suit Copy, while string indexing uses i - 1.
            lastpos = 1;
            // A null AStr counts as length 0, so the loop is skipped.
            n = ((AStr != null) ? AStr.Length : 0);
            i = 1;
            while (i <= n)
            {
                AnsiString ch = AStr[i - 1].ToString();
                AnsiString metaChars = MM;
                if (Borland.Delphi.System.Unit.Pos(ch, metaChars) > 0)
                {
                    // Example: for "a]b", at i = 2 Copy(AStr, 1, 1) gives "a" and "\]" is
                    // appended, making lastpos 3; after the loop Copy from 3 adds "b", giving
                    // "a\]b".
                    Result += (Borland.Delphi.System.Unit.Copy(AStr, lastpos, (i - lastpos)) + ("\\" + AStr[i - 1]));
                    lastpos = (i + 1);
                }
                ++i;
            }
            // int.MaxValue as the count takes everything from lastpos to the end, which is nothing
            // when the last character was escaped.
            Result += Borland.Delphi.System.Unit.Copy(AStr, lastpos, int.MaxValue);
            return Result;
        }

        /// <summary>
        /// Turns one opcode character of a compiled expression into a readable name for dumps; any
        /// opcode not listed gives an empty string.
        /// </summary>
        [return: ZALNETORTypes.TLMDString]
        internal static string DumpOpCore(char AOp)
        {
            switch (AOp)
            {
                case '\u0001':
                    return "BOL";
                case '\u0002':
                    return "EOL";
                case '"':
                    return "BOLML";
                case '#':
                    return "EOLML";
                case '%':
                    return "BOUND";
                case '&':
                    return "NOTBOUND";
                case '\u0003':
                    return "ANY";
                case '$':
                    return "ANYML";
                case '\u000C':
                    return "ANYDIGIT";
                case '\r':
                    return "NOTDIGIT";
                // The four set opcodes call Assert and then return a marker text instead of a
                // name, so their appearance in a dump is treated as unexpected.
                case '\u0004':
                    {
                        Borland.Delphi.System.Unit.Assert("Assertion failure", "C:\\DOKUME~1\\JSMITH~1\\LOKALE~1\\Temp\\ZALNETORWkspcInstall\\ZALNETOR.Vcl.ZALNETORRegExpr.pas", 5969);
                        return "ANYOF SHOULD NOT BE HERE !!!";
                    }
                case '\u0005':
                    {
                        Borland.Delphi.System.Unit.Assert("Assertion failure", "C:\\DOKUME~1\\JSMITH~1\\LOKALE~1\\Temp\\ZALNETORWkspcInstall\\ZALNETOR.Vcl.ZALNETORRegExpr.pas", 5974);
                        return "ANYBUT SHOULD NOT BE HERE !!!";
                    }
                case '\u0015':
                    {
                        Borland.Delphi.System.Unit.Assert("Assertion failure", "C:\\DOKUME~1\\JSMITH~1\\LOKALE~1\\Temp\\ZALNETORWkspcInstall\\ZALNETOR.Vcl.ZALNETORRegExpr.pas", 5979);
                        return "ANYOFCI SHOULD NOT BE HERE !!!";
                    }
                case '\u0016':
                    {
                        Borland.Delphi.System.Unit.Assert("Assertion failure", "C:\\DOKUME~1\\JSMITH~1\\LOKALE~1\\Temp\\ZALNETORWkspcInstall\\ZALNETOR.Vcl.ZALNETORRegExpr.pas", 5984);
                        return "ANYBUTCI SHOULD NOT BE HERE !!!";
                    }
                case '\u0006':
                    return "BRANCH";
                case '\u0008':
                    return "EXACTLY";
                case '\u0014':
                    return "EXACTLY/CI";
                case '\t':
                    return "NOTHING";
                case '\u0013':
                    return "COMMENT";
                case '\u0007':
                    return "BACK";
                case '\0':
                    return "END";
                case '\u001C':
                    return "BSUBEXP";
                case '\u001D':
                    return "BSUBEXP/CI";
                case '(':
                case ')':
                case '*':
                case '+':
                case ',':
                case '-':
                case '.':
                case '/':
                case '0':
                case '1':
                case '2':
                case '3':
                case '4':
                case '5':
                case '6':
                case '7':
                    {
                        // '(' through '7' are 16 consecutive codes; subtracting 40, the code of
                        // '(', gives the group index, so '(' prints OPEN[0] and '7' prints
                        // OPEN[15].
                        string d = "OPEN[%d]";
                        object[] args = new object[1];
                        args[0] = AOp - 40;
                        return Borland.Vcl.SysUtils.Unit.Format(d, args);
                    }
                case '8':
                case '9':
                case ':':
                case ';':
                case '<':
                case '=':
                case '>':
                case '?':
                case '@':
                case 'A':
                case 'B':
                case 'C':
                case 'D':
                case 'E':
                case 'F':
                case 'G':
                    {
                        // In the same way, '8' through 'G' map to CLOSE[0] through CLOSE[15] by
                        // subtracting 56, the code of '8'.
                        string d = "CLOSE[%d]";
                        object[] args = new object[1];
                        args[0] = AOp - 56;
                        return Borland.Vcl.SysUtils.Unit.Format(d, args);
                    }
                case '\n':
                    return "STAR";
                case '\u000B':
                    return "PLUS";
                case '\u0012':
                    return "BRACES";
                case '\u0017':
                    return "LOOPENTRY";
                case '\u0018':
                    return "LOOP";
                case '!':
                    return "LOOPNG";
                case '\u0019':
                    return "ANYOFTINYSET";
                case '\u001A':
                    return "ANYBUTTINYSET";
                case '\u001B':
                    return "ANYOFFULLSET";
                case '\u001E':
                    return "STARNG";
                case '\u001F':
                    return "PLUSNG";
                case ' ':
                    return "BRACESNG";
                case '\'':
                    return "LOOKAHEAD";
            }
            return "";
        }

        /// <summary>
        /// Builds RegExprSpaceChars as a space followed by a tab, two characters in all.
        /// </summary>
        public static void InitializeUnit()
        {
            RegExprSpaceChars = " ";
            RegExprSpaceChars += "\t";
        }
    }
}
