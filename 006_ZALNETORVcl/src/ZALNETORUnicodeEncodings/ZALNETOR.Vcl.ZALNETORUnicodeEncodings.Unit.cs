/*
 * Builds a static table of code-page records when the type initializes and offers index-based
 * lookups into it. The static constructor fills NamedEncodingCodes, runs the dependency units'
 * class constructors, and then calls init. init parses InitS into EncodingDescrs, records the
 * count in EncDescrsCount and fills five fixed byte arrays. Parsing walks InitS with a shared
 * TInitSPos cursor: getS cuts out the next piece, InitDescrs takes pieces three at a time as code,
 * pipe-separated names and description, and ACount adds one slot per record. GetName, GetDescr and
 * GetCode check their index against EncDescrsCount, so they work only after init.
 */
namespace ZALNETOR.Vcl.ZALNETORUnicodeEncodings
{
    using System;
    using Borland.Delphi.System;
    using Borland.Vcl.Windows;
    using Borland.Vcl.Classes;
    using Borland.Vcl.SysUtils;
    using Borland.Vcl.Math;
    using ZALNETOR.Vcl.LMDRTLConst;
    using ZALNETOR.Vcl.ZALNETORStrings;
    using ZALNETOR.Vcl.ZALNETORTypes;

    /// <summary>
    /// Cursor into InitS, passed by ref so getS can advance it between calls; InitDescrs starts it
    /// at 1.
    /// </summary>
    internal struct TInitSPos
    {
        internal System.Int32 i;
    }

    public class Unit
    {
        /// <summary>
        /// Number of entries in EncodingDescrs, set once after parsing; the range checks in
        /// GetName, GetDescr and GetCode use it as the upper bound.
        /// </summary>
        internal static System.Int32 EncDescrsCount;

        /// <summary>
        /// One entry per record of InitS, in the order the records appear there.
        /// </summary>
        internal static ZALNETOR.Vcl.ZALNETORUnicodeEncodings.TLMDEncodingDescr[] EncodingDescrs;

        /// <summary>
        /// Filled in init with fixed bytes; the arrays hold 3, 2, 2, 4 and 4 bytes.
        /// </summary>
        internal static System.Byte[] Preamble_UTF8;

        internal static System.Byte[] Preamble_UTF16LE;

        internal static System.Byte[] Preamble_UTF16BE;

        internal static System.Byte[] Preamble_UTF32BE;

        internal static System.Byte[] Preamble_UTF32LE;

        /// <summary>
        /// Ten codes, the first and last 0; every value here also appears as a code in InitS, for
        /// example 65001 beside utf-8|utf8.
        /// </summary>
        internal static System.Int32[] NamedEncodingCodes;

        /// <summary>
        /// Flat record list in which each code, names and description piece is followed by the
        /// seven-character separator "  ###  ", including the last piece.
        /// </summary>
        internal static System.String InitS;

        static Unit()
        {
            // Assigned before the dependency units initialize; init runs last so the string
            // helpers it calls have their units ready.
            NamedEncodingCodes = new System.Int32[10] { 0, 1, 20127, 65000, 65001, 1200, 1201, 12000, 12001, 0 };
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Math.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORStrings.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.WinUtils.Unit).TypeHandle);
            init();
        }

        /// <summary>
        /// Uses SysUtils StrToInt, which raises on text that is not an integer, so a malformed code
        /// piece in InitS would stop type initialization.
        /// </summary>
        internal static System.Int32 StrToIntMy([System.Runtime.InteropServices.In] string AStr)
        {
            return Borland.Vcl.SysUtils.Unit.StrToInt(AStr);
        }

        /// <summary>
        /// Same conversion as StrToIntMy, but returns ADef instead of raising.
        /// </summary>
        internal static System.Int32 StrToIntMyDef([System.Runtime.InteropServices.In] string AStr, System.Int32 ADef)
        {
            return Borland.Vcl.SysUtils.Unit.StrToIntDef(AStr, ADef);
        }

        /// <summary>
        /// Returns the first alias of entry AIdx; for index 0 that is "System", since the first
        /// record's names are System|CP_ACP|ACP.
        /// </summary>
        internal static System.String GetName(System.Int32 AIdx)
        {
            // AIdx must lie in 0..EncDescrsCount-1; outside that range a routine is called with an
            // "Assertion failure" message, and if control comes back, indexing the array below
            // throws anyway.
            if (((((AIdx < 0)) || ((AIdx >= EncDescrsCount)))))
            {
                Borland.Delphi.System.Unit.__na9e2653a6652c9751c5e0669("Assertion failure", "C:\\DOKUME~1\\BUILDU~1\\LOKALE~1\\Temp\\ZALNETORWkspcInstall\\ZALNETOR.Vcl.ZALNETORUnicodeEncodings.pas", (System.Int32)(258));
            }

            // Each entry must hold at least one name; InitDescrs always stores at least one,
            // because a names piece without "|" still yields a single name.
            if (((((EncodingDescrs[AIdx].Names) == null) ? (0) : ((EncodingDescrs[AIdx].Names).Length)) <= 0))
            {
                Borland.Delphi.System.Unit.__na9e2653a6652c9751c5e0669("Assertion failure", "C:\\DOKUME~1\\BUILDU~1\\LOKALE~1\\Temp\\ZALNETORWkspcInstall\\ZALNETOR.Vcl.ZALNETORUnicodeEncodings.pas", (System.Int32)(259));
            }

            return EncodingDescrs[AIdx].Names[0];
        }

        internal static System.String GetDescr(System.Int32 AIdx)
        {
            // Same range rule as GetName; the description is the third piece of the entry's
            // record.
            if (((((AIdx < 0)) || ((AIdx >= EncDescrsCount)))))
            {
                Borland.Delphi.System.Unit.__na9e2653a6652c9751c5e0669("Assertion failure", "C:\\DOKUME~1\\BUILDU~1\\LOKALE~1\\Temp\\ZALNETORWkspcInstall\\ZALNETOR.Vcl.ZALNETORUnicodeEncodings.pas", (System.Int32)(266));
            }

            return EncodingDescrs[AIdx].Description;
        }

        internal static System.Int32 GetCode(System.Int32 AIdx)
        {
            if (((((AIdx < 0)) || ((AIdx >= EncDescrsCount)))))
            {
                Borland.Delphi.System.Unit.__na9e2653a6652c9751c5e0669("Assertion failure", "C:\\DOKUME~1\\BUILDU~1\\LOKALE~1\\Temp\\ZALNETORWkspcInstall\\ZALNETOR.Vcl.ZALNETORUnicodeEncodings.pas", (System.Int32)(273));
            }

            // Returns the number parsed from the record's first piece, e.g. 65001 for the utf-8
            // record.
            return EncodingDescrs[AIdx].CodePage;
        }

        /// <summary>
        /// Returns the text from APos.i up to the next separator and moves APos.i past it; once
        /// APos.i is no longer below the length of InitS, it returns an empty string, which
        /// InitDescrs treats as the end.
        /// </summary>
        internal static System.String getS(ref TInitSPos APos)
        {
            System.Int32 IPos;
            System.String Result;
            if ((((APos.i < ((((((System.Object)(InitS)) == ((System.Object)(null)))) ? (0) : (InitS.Length)))))))
            {
                IPos = ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORPosEx("  ###  ", InitS, APos.i);
                // If the separator is found at P, the piece starts at APos.i and is P - APos.i
                // characters long.
                Result = Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(InitS, APos.i, (IPos - APos.i));
                // 7 is the separator's length: with the cursor at 1 and the separator at 2, the
                // piece is "0" and the cursor moves to 9, the start of "System|CP_ACP|ACP".
                APos.i = ((IPos + 7));
                return Result;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Appends one empty slot to EncodingDescrs and returns its index, which is the old length;
        /// each call copies the whole array, so n records cost n resizes.
        /// </summary>
        internal static System.Int32 ACount()
        {
            System.Int32 Result;
            Result = ((((EncodingDescrs) == null) ? (0) : ((EncodingDescrs).Length)));
            System.Array.Resize<ZALNETOR.Vcl.ZALNETORUnicodeEncodings.TLMDEncodingDescr>(ref EncodingDescrs, (Result + 1));
            return Result;
        }

        /// <summary>
        /// Reads records until the code piece comes back empty, then stores the code and
        /// description in a new slot and splits the names on "|" into that slot's Names array, one
        /// alias per element.
        /// </summary>
        internal static void InitDescrs()
        {
            TInitSPos MyS;
            System.String Temp;
            System.String Names;
            System.String Descr;
            System.String AName;
            System.Int32 Code;
            System.Int32 CurCnt;
            System.Int32 IPos;
            System.Int32 NextPos;
            System.Int32 CIndex;
            // Positions start at 1, the first character of InitS.
            MyS.i = 1;
            while (true)
            {
                Temp = getS(ref MyS);
                // An empty code piece ends parsing; because InitS ends with a separator, the call
                // after the last record returns empty.
                if ((Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Temp, "") == 0))
                {
                    break;
                }

                // The code is converted before the other two pieces are read, so a non-numeric
                // code raises here.
                Code = StrToIntMy(Temp);
                Names = getS(ref MyS);
                if ((Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Names, "") == 0))
                {
                    // A missing names piece only triggers the assertion call; if control returns,
                    // parsing continues with an empty names string.
                    Borland.Delphi.System.Unit.__na9e2653a6652c9751c5e0669("Assertion failure", "C:\\DOKUME~1\\BUILDU~1\\LOKALE~1\\Temp\\ZALNETORWkspcInstall\\ZALNETOR.Vcl.ZALNETORUnicodeEncodings.pas", (System.Int32)(1207));
                }

                Descr = getS(ref MyS);
                if ((Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Descr, "") == 0))
                {
                    Borland.Delphi.System.Unit.__na9e2653a6652c9751c5e0669("Assertion failure", "C:\\DOKUME~1\\BUILDU~1\\LOKALE~1\\Temp\\ZALNETORWkspcInstall\\ZALNETOR.Vcl.ZALNETORUnicodeEncodings.pas", (System.Int32)(1210));
                }

                // Slot index for this record; CodePage and Description are filled before any names
                // are appended.
                CurCnt = ACount();
                EncodingDescrs[CurCnt].CodePage = Code;
                EncodingDescrs[CurCnt].Description = Descr;
                // IPos holds the position of the last "|" found, and 0 before the first name.
                IPos = 0;
                do
                {
                    NextPos = ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORPosEx("|", Names, (IPos + 1));
                    // With no further "|", NextPos is set just past the end, so the last name runs
                    // to the end of Names and the loop condition ends the loop.
                    if ((NextPos == 0))
                    {
                        NextPos = (((((System.Object)(Names)) == null) ? (0) : (Names.Length)) + 1);
                    }

                    // For "utf-8|utf8" (length 10): the first pass finds "|" at 6 and takes 5
                    // characters from 1, "utf-8"; the second finds none, sets NextPos to 11 and
                    // takes 4 characters from 7, "utf8"; then the loop stops.
                    AName = Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(Names, (IPos + 1), (NextPos - IPos - 1));
                    IPos = NextPos;
                    CIndex = ((((EncodingDescrs[CurCnt].Names) == null) ? (0) : ((EncodingDescrs[CurCnt].Names).Length)));
                    // Names grows by one element per alias; names are not checked for duplicates,
                    // and "iso-2022-jp" appears under both 50220 and 50222.
                    System.Array.Resize<string>(ref EncodingDescrs[CurCnt].Names, (CIndex + 1));
                    EncodingDescrs[CurCnt].Names[CIndex] = AName;
                }
                while ((NextPos != (((((System.Object)(Names)) == null) ? (0) : (Names.Length)) + 1)));
            }
        }

        /// <summary>
        /// Must finish before any lookup: it parses InitS first, then sets EncDescrsCount from the
        /// built array, so the range checks match the parsed records.
        /// </summary>
        public static void init()
        {
            InitS = "0  ###  System|CP_ACP|ACP  ###  System codepage  ###  1  ###  OEM|CP_OEMCP|OEMCP  ###  System OEM codepage  ###  65001  ###  utf-8|utf8  ###  Unicode (UTF-8)  ###  1200  ###  utf-16|utf16|utf16LE|UTF-16-LE|UTF-16LE  ###  Unicode  ###  1201  ###  unicodeFFFE|utf16BE|UTF-16-BE|UTF-16BE  ###  Unicode (Big-Endian)  ###  65000  ###  utf-7|utf7  ###  Unicode (UTF-7)  ###  12000  ###  utf-32|utf32|utf32LE|UTF-32-LE|UTF-32LE  ###  Unicode (UTF-32)  ###  12001  ###  utf32BE|UTF-32-BE|UTF-32BE  ###  Unicode (UTF-32 Big-Endian)  ###  20127  ###  ASCII|us-ascii  ###  US-ASCII  ###  437  ###  IBM437  ###  OEM United States  ###  500  ###  IBM500  ###  IBM EBCDIC (International)  ###  1250  ###  windows-1250  ###  Central European (Windows)  ###  852  ###  ibm852  ###  Central European (DOS)  ###  28592  ###  iso-8859-2  ###  Central European (ISO)  ###  1252  ###  Windows-1252  ###  Western European (Windows)  ###  850  ###  ibm850  ###  Western European (DOS)  ###  28591  ###  iso-8859-1  ###  Western European (ISO)  ###  20924  ###  IBM00924  ###  IBM Latin-1  ###  1047  ###  IBM01047  ###  IBM Latin-1  ###  870  ###  IBM870  ###  IBM EBCDIC (Multilingual Latin-2)  ###  28593  ###  iso-8859-3  ###  Latin 3 (ISO)  ###  28605  ###  iso-8859-15  ###  Latin 9 (ISO)  ###  1251  ###  windows-1251  ###  Cyrillic (Windows)  ###  866  ###  cp866  ###  Cyrillic (DOS)  ###  855  ###  IBM855  ###  OEM Cyrillic  ###  858  ###  IBM00858  ###  OEM Multilingual Latin I  ###  20866  ###  koi8-r  ###  Cyrillic (KOI8-R)  ###  21866  ###  koi8-u  ###  Cyrillic (KOI8-U)  ###  28595  ###  iso-8859-5  ###  Cyrillic (ISO)  ###  21025  ###  cp1025  ###  IBM EBCDIC (Cyrillic Serbian-Bulgarian)  ###  1253  ###  windows-1253  ###  Greek (Windows)  ###  869  ###  ibm869  ###  Greek, Modern (DOS)  ###  737  ###  ibm737  ###  Greek (DOS)  ###  28597  ###  iso-8859-7  ###  Greek (ISO)  ###  875  ###  cp875  ###  IBM EBCDIC (Greek Modern)  ###  37  ###  IBM037  ###  IBM EBCDIC (US-Canada)  ###  708  ###  ASMO-708  ###  Arabic (ASMO 708)  ###  720  ###  DOS-720  ###  Arabic (DOS)  ###  775  ###  ibm775  ###  Baltic (DOS)  ###  857  ###  ibm857  ###  Turkish (DOS)  ###  860  ###  IBM860  ###  Portuguese (DOS)  ###  861  ###  ibm861  ###  Icelandic (DOS)  ###  862  ###  DOS-862  ###  Hebrew (DOS)  ###  863  ###  IBM863  ###  French Canadian (DOS)  ###  864  ###  IBM864  ###  Arabic (864)  ###  865  ###  IBM865  ###  Nordic (DOS)  ###  874  ###  windows-874  ###  Thai (Windows)  ###  932  ###  shift_jis  ###  Japanese (Shift-JIS)  ###  936  ###  gb2312  ###  Chinese Simplified (GB2312)  ###  949  ###  ks_c_5601-1987  ###  Korean  ###  950  ###  big5  ###  Chinese Traditional (Big5)  ###  1026  ###  IBM1026  ###  IBM EBCDIC (Turkish Latin-5)  ###  1140  ###  IBM01140  ###  IBM EBCDIC (US-Canada-Euro)  ###  1141  ###  IBM01141  ###  IBM EBCDIC (Germany-Euro)  ###  1142  ###  IBM01142  ###  IBM EBCDIC (Denmark-Norway-Euro)  ###  1143  ###  IBM01143  ###  IBM EBCDIC (Finland-Sweden-Euro)  ###  1144  ###  IBM01144  ###  IBM EBCDIC (Italy-Euro)  ###  1145  ###  IBM01145  ###  IBM EBCDIC (Spain-Euro)  ###  1146  ###  IBM01146  ###  IBM EBCDIC (UK-Euro)  ###  1147  ###  IBM01147  ###  IBM EBCDIC (France-Euro)  ###  1148  ###  IBM01148  ###  IBM EBCDIC (International-Euro)  ###  1149  ###  IBM01149  ###  IBM EBCDIC (Icelandic-Euro)  ###  1254  ###  windows-1254  ###  Turkish (Windows)  ###  1255  ###  windows-1255  ###  Hebrew (Windows)  ###  1256  ###  windows-1256  ###  Arabic (Windows)  ###  1257  ###  windows-1257  ###  Baltic (Windows)  ###  1258  ###  windows-1258  ###  Vietnamese (Windows)  ###  1361  ###  Johab  ###  Korean (Johab)  ###  10000  ###  macintosh  ###  Western European (Mac)  ###  10001  ###  x-mac-japanese  ###  Japanese (Mac)  ###  10002  ###  x-mac-chinesetrad  ###  Chinese Traditional (Mac)  ###  10003  ###  x-mac-korean  ###  Korean (Mac)  ###  10004  ###  x-mac-arabic  ###  Arabic (Mac)  ###  10005  ###  x-mac-hebrew  ###  Hebrew (Mac)  ###  10006  ###  x-mac-greek  ###  Greek (Mac)  ###  10007  ###  x-mac-cyrillic  ###  Cyrillic (Mac)  ###  10008  ###  x-mac-chinesesimp  ###  Chinese Simplified (Mac)  ###  10010  ###  x-mac-romanian  ###  Romanian (Mac)  ###  10017  ###  x-mac-ukrainian  ###  Ukrainian (Mac)  ###  10021  ###  x-mac-thai  ###  Thai (Mac)  ###  10029  ###  x-mac-ce  ###  Central European (Mac)  ###  10079  ###  x-mac-icelandic  ###  Icelandic (Mac)  ###  10081  ###  x-mac-turkish  ###  Turkish (Mac)  ###  10082  ###  x-mac-croatian  ###  Croatian (Mac)  ###  20000  ###  x-Chinese-CNS  ###  Chinese Traditional (CNS)  ###  20001  ###  x-cp20001  ###  TCA Taiwan  ###  20002  ###  x-Chinese-Eten  ###  Chinese Traditional (Eten)  ###  20003  ###  x-cp20003  ###  IBM5550 Taiwan  ###  20004  ###  x-cp20004  ###  TeleText Taiwan  ###  20005  ###  x-cp20005  ###  Wang Taiwan  ###  20105  ###  x-IA5  ###  Western European (IA5)  ###  20106  ###  x-IA5-German  ###  German (IA5)  ###  20107  ###  x-IA5-Swedish  ###  Swedish (IA5)  ###  20108  ###  x-IA5-Norwegian  ###  Norwegian (IA5)  ###  20261  ###  x-cp20261  ###  T.61  ###  20269  ###  x-cp20269  ###  ISO-6937  ###  20273  ###  IBM273  ###  IBM EBCDIC (Germany)  ###  20277  ###  IBM277  ###  IBM EBCDIC (Denmark-Norway)  ###  20278  ###  IBM278  ###  IBM EBCDIC (Finland-Sweden)  ###  20280  ###  IBM280  ###  IBM EBCDIC (Italy)  ###  20284  ###  IBM284  ###  IBM EBCDIC (Spain)  ###  20285  ###  IBM285  ###  IBM EBCDIC (UK)  ###  20290  ###  IBM290  ###  IBM EBCDIC (Japanese katakana)  ###  20297  ###  IBM297  ###  IBM EBCDIC (France)  ###  20420  ###  IBM420  ###  IBM EBCDIC (Arabic)  ###  20423  ###  IBM423  ###  IBM EBCDIC (Greek)  ###  20424  ###  IBM424  ###  IBM EBCDIC (Hebrew)  ###  20833  ###  x-EBCDIC-KoreanExtended  ###  IBM EBCDIC (Korean Extended)  ###  20838  ###  IBM-Thai  ###  IBM EBCDIC (Thai)  ###  20871  ###  IBM871  ###  IBM EBCDIC (Icelandic)  ###  20880  ###  IBM880  ###  IBM EBCDIC (Cyrillic Russian)  ###  20905  ###  IBM905  ###  IBM EBCDIC (Turkish)  ###  20932  ###  EUC-JP  ###  Japanese (JIS 0208-1990 and 0212-1990)  ###  20936  ###  x-cp20936  ###  Chinese Simplified (GB2312-80)  ###  20949  ###  x-cp20949  ###  Korean Wansung  ###  28594  ###  iso-8859-4  ###  Baltic (ISO)  ###  28596  ###  iso-8859-6  ###  Arabic (ISO)  ###  28598  ###  iso-8859-8  ###  Hebrew (ISO-Visual)  ###  28599  ###  iso-8859-9  ###  Turkish (ISO)  ###  28603  ###  iso-8859-13  ###  Estonian (ISO)  ###  29001  ###  x-Europa  ###  Europa  ###  38598  ###  iso-8859-8-i  ###  Hebrew (ISO-Logical)  ###  50220  ###  iso-2022-jp  ###  Japanese (JIS)  ###  50221  ###  csISO2022JP  ###  Japanese (JIS-Allow 1 byte Kana)  ###  50222  ###  iso-2022-jp  ###  Japanese (JIS-Allow 1 byte Kana - SO/SI)  ###  50225  ###  iso-2022-kr  ###  Korean (ISO)  ###  50227  ###  x-cp50227  ###  Chinese Simplified (ISO-2022)  ###  51932  ###  euc-jp  ###  Japanese (EUC)  ###  51936  ###  EUC-CN  ###  Chinese Simplified (EUC)  ###  51949  ###  euc-kr  ###  Korean (EUC)  ###  52936  ###  hz-gb-2312  ###  Chinese Simplified (HZ)  ###  54936  ###  GB18030  ###  Chinese Simplified (GB18030)  ###  57002  ###  x-iscii-de  ###  ISCII Devanagari  ###  57003  ###  x-iscii-be  ###  ISCII Bengali  ###  57004  ###  x-iscii-ta  ###  ISCII Tamil  ###  57005  ###  x-iscii-te  ###  ISCII Telugu  ###  57006  ###  x-iscii-as  ###  ISCII Assamese  ###  57007  ###  x-iscii-or  ###  ISCII Oriya  ###  57008  ###  x-iscii-ka  ###  ISCII Kannada  ###  57009  ###  x-iscii-ma  ###  ISCII Malayalam  ###  57010  ###  x-iscii-gu  ###  ISCII Gujarati  ###  57011  ###  x-iscii-pa  ###  ISCII Punjabi  ###  ";
            InitDescrs();
            EncDescrsCount = ((((EncodingDescrs) == null) ? (0) : ((EncodingDescrs).Length)));
            // Each preamble array is created with Array.Resize from null and then filled byte by
            // byte.
            System.Array.Resize<System.Byte>(ref Preamble_UTF8, 3);
            Preamble_UTF8[0] = ((System.Byte)(239));
            Preamble_UTF8[1] = ((System.Byte)(187));
            Preamble_UTF8[2] = ((System.Byte)(191));
            System.Array.Resize<System.Byte>(ref Preamble_UTF16LE, 2);
            Preamble_UTF16LE[0] = ((System.Byte)(255));
            Preamble_UTF16LE[1] = ((System.Byte)(254));
            System.Array.Resize<System.Byte>(ref Preamble_UTF16BE, 2);
            // Holds the two bytes of Preamble_UTF16LE in reverse order.
            Preamble_UTF16BE[0] = ((System.Byte)(254));
            Preamble_UTF16BE[1] = ((System.Byte)(255));
            // The four-byte Preamble_UTF32LE starts with the same two bytes as Preamble_UTF16LE
            // (255, 254), so any match against both depends on which one is tested first.
            System.Array.Resize<System.Byte>(ref Preamble_UTF32LE, 4);
            Preamble_UTF32LE[0] = ((System.Byte)(255));
            Preamble_UTF32LE[1] = ((System.Byte)(254));
            Preamble_UTF32LE[2] = ((System.Byte)(0));
            Preamble_UTF32LE[3] = ((System.Byte)(0));
            System.Array.Resize<System.Byte>(ref Preamble_UTF32BE, 4);
            // Holds the four bytes of Preamble_UTF32LE in reverse order.
            Preamble_UTF32BE[0] = ((System.Byte)(0));
            Preamble_UTF32BE[1] = ((System.Byte)(0));
            Preamble_UTF32BE[2] = ((System.Byte)(254));
            Preamble_UTF32BE[3] = ((System.Byte)(255));
        }

    }

}
