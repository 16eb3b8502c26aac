/*
 * Holds the rules for turning Currency values into text and back: symbol, positive and negative
 * patterns, fraction and group delimiters, decimal digits and group size. In cmSystem mode these
 * values come from LoadDefaults, which reads them through ZALNETORGetLocalInfo. Switching into
 * cmSystem reloads them, while cmUser keeps whatever was set. toStr hands every field to
 * ZALNETORCurrToStr, toCur parses text back using the symbol and fraction delimiter, and
 * firstDigitPos inspects the patterns. All stored_ methods report true only in cmUser mode.
 */
using System;
using Borland.Vcl;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Types;

namespace ZALNETOR.Vcl
{
    [TUnitName("ZALNETOR.Vcl.ZALNETORCurrencySettings")]
    public class TLMDCurrencySettings : TLMDObject
    {
        /// <summary>
        /// Source of the values: cmSystem means they mirror the locale, cmUser means they were set
        /// explicitly. Only the constructor and SetSystemDefaults change it.
        /// </summary>
        internal TLMDCurrencyMode FSystem;

        /// <summary>
        /// Pattern used for non-negative amounts, chosen by LoadDefaults from a numeric locale
        /// mode.
        /// </summary>
        internal string FPosFormatStr;

        /// <summary>
        /// Pattern used for negative amounts. firstDigitPos looks for the first '1' in it.
        /// </summary>
        internal string FNegFormatStr;

        internal string FSymbol;

        /// <summary>
        /// Digits per group. It starts at 3, and LoadDefaults falls back to 3 when the locale text
        /// cannot be parsed.
        /// </summary>
        internal byte FGroup;

        /// <summary>
        /// Decimal places passed to ZALNETORCurrToStr. Defaults to 2 when the locale value is not a
        /// number.
        /// </summary>
        internal byte FDigits;

        /// <summary>
        /// Group separator character. toCur drops it like any other non-digit.
        /// </summary>
        internal char FCurrencyGroup;

        /// <summary>
        /// Fraction delimiter. toCur swaps it for the runtime DecimalSeparator before calling
        /// StrToFloat.
        /// </summary>
        internal char FFractionDelim;

        /// <summary>
        /// Acts only on a real change. Moving to cmSystem reloads every locale value and discards
        /// user edits. Moving to cmUser keeps the current values as the starting point for edits.
        /// </summary>
        internal void SetSystemDefaults(TLMDCurrencyMode aValue)
        {
            if (aValue != FSystem)
            {
                FSystem = aValue;
                if (FSystem == TLMDCurrencyMode.cmSystem)
                {
                    LoadDefaults();
                }
            }
        }

        /// <summary>
        /// Backs every stored_ method, so all of them switch together with the mode.
        /// </summary>
        internal bool IsStored()
        {
            bool Result = FSystem == TLMDCurrencyMode.cmUser;
            return Result;
        }

        /// <summary>
        /// StrCompare means an identical value triggers no GetChange call. Only a differing string
        /// is stored and announced.
        /// </summary>
        internal void SetNegativeFormatStr([In] string Value)
        {
            if (Borland.Delphi.System.Unit.StrCompare(Value, FNegFormatStr) != 0)
            {
                FNegFormatStr = Value;
                GetChange(null);
            }
        }

        internal void SetPositiveFormatStr([In] string Value)
        {
            if (Borland.Delphi.System.Unit.StrCompare(Value, FPosFormatStr) != 0)
            {
                FPosFormatStr = Value;
                GetChange(null);
            }
        }

        internal void SetSymbol([In] string Value)
        {
            if (Borland.Delphi.System.Unit.StrCompare(Value, FSymbol) != 0)
            {
                FSymbol = Value;
                GetChange(null);
            }
        }

        /// <summary>
        /// FSystem is set before LoadDefaults, so a later set_SystemDefaults(cmSystem) counts as no
        /// change and does not reload. FGroup = 3 is then overwritten by LoadDefaults, which uses
        /// the same fallback.
        /// </summary>
        public TLMDCurrencySettings([DefaultParameterValue(null)] System.MarshalByRefObject Owner) : base((System.MarshalByRefObject)null)
        {
            FSystem = TLMDCurrencyMode.cmSystem;
            FGroup = 3;
            LoadDefaults();
        }

        public void LoadDefaults()
        {
            FSymbol = ZALNETOR.Vcl.Units.ZALNETORSysIn.ZALNETORGetLocalInfo(13);
            string s = ZALNETOR.Vcl.Units.ZALNETORSysIn.ZALNETORGetLocalInfo(8);
            // StrToIntDef turns non-numeric text into 0, so case 0, the parenthesised pattern, is
            // the fallback. Values outside 0–15 leave FNegFormatStr as it was, which is null on
            // the first load.
            int nMode = Borland.Vcl.SysUtils.Unit.StrToIntDef(s, 0);
            switch (nMode)
            {
                case 0:
                    FNegFormatStr = "(¤1,1)";
                    break;
                case 1:
                    FNegFormatStr = "-¤1,1";
                    break;
                case 2:
                    FNegFormatStr = "¤-1,1";
                    break;
                case 3:
                    FNegFormatStr = "¤1,1-";
                    break;
                case 4:
                    FNegFormatStr = "(1,1¤)";
                    break;
                case 5:
                    FNegFormatStr = "-1,1¤";
                    break;
                case 6:
                    FNegFormatStr = "1,1-¤";
                    break;
                case 7:
                    FNegFormatStr = "1,1¤-";
                    break;
                case 8:
                    FNegFormatStr = "-1,1 ¤";
                    break;
                case 9:
                    FNegFormatStr = "-¤ 1,1";
                    break;
                case 10:
                    FNegFormatStr = "1,1 ¤-";
                    break;
                case 11:
                    FNegFormatStr = "¤ 1,1-";
                    break;
                case 12:
                    FNegFormatStr = "¤ -1,1";
                    break;
                case 13:
                    FNegFormatStr = "1,1- ¤";
                    break;
                case 14:
                    FNegFormatStr = "(¤ 1,1)";
                    break;
                case 15:
                    FNegFormatStr = "(1,1 ¤)";
                    break;
            }
            s = ZALNETOR.Vcl.Units.ZALNETORSysIn.ZALNETORGetLocalInfo(2);
            // Same scheme for the positive pattern with modes 0–3, where non-numeric text selects
            // case 0.
            switch (Borland.Vcl.SysUtils.Unit.StrToIntDef(s, 0))
            {
                case 0:
                    FPosFormatStr = "¤1,1";
                    break;
                case 1:
                    FPosFormatStr = "1,1¤";
                    break;
                case 2:
                    FPosFormatStr = "¤ 1,1";
                    break;
                case 3:
                    FPosFormatStr = "1,1 ¤";
                    break;
            }
            s = ZALNETOR.Vcl.Units.ZALNETORSysIn.ZALNETORGetLocalInfo(20);
            // Only the text before the first ';' is parsed, so "3;0" gives 3. With no ';', Pos
            // returns 0, Copy gets a count of -1 and yields an empty string, and the fallback 3
            // applies.
            FGroup = (byte)Borland.Vcl.SysUtils.Unit.StrToIntDef(Borland.Delphi.System.Unit.Copy(s, 1, Borland.Delphi.System.Unit.Pos(";", s) - 1), 3);
            s = ZALNETOR.Vcl.Units.ZALNETORSysIn.ZALNETORGetLocalInfo(1);
            FDigits = (byte)Borland.Vcl.SysUtils.Unit.StrToIntDef(s, 2);
            s = ZALNETOR.Vcl.Units.ZALNETORSysIn.ZALNETORGetLocalInfo(15);
            // Takes the first character, so the locale lookup must return a non-empty string; an
            // empty one makes the indexing throw.
            FFractionDelim = s[0];
            s = ZALNETOR.Vcl.Units.ZALNETORSysIn.ZALNETORGetLocalInfo(21);
            FCurrencyGroup = s[0];
        }

        /// <summary>
        /// Copies the mode first, so a change to cmSystem already reloads the locale values. In
        /// cmUser mode the six values are written straight into the fields, which skips the
        /// GetChange calls the string setters would make.
        /// </summary>
        public override void Assign(System.MarshalByRefObject Source)
        {
            if (Source is TLMDCurrencySettings)
            {
                TLMDCurrencySettings AList = Source as TLMDCurrencySettings;
                set_SystemDefaults(AList.get_SystemDefaults());
                if (get_SystemDefaults() == TLMDCurrencyMode.cmUser)
                {
                    FSymbol = AList.get_Symbol();
                    FDigits = AList.get_Digits();
                    FFractionDelim = AList.get_FractionDelim();
                    FCurrencyGroup = AList.get_GroupDelim();
                    FPosFormatStr = AList.get_PositiveFormatStr();
                    FNegFormatStr = AList.get_NegativeFormatStr();
                }
            }
            else
            {
                base.Assign(Source);
            }
        }

        /// <summary>
        /// Passes false for the final flag. The overload below lets the caller choose it.
        /// </summary>
        public string toStr(Currency cur)
        {
            string Result = ZALNETOR.Vcl.Units.ZALNETORCurrencySettings.ZALNETORCurrToStr(cur, FSymbol, FPosFormatStr, FNegFormatStr, FFractionDelim, FCurrencyGroup, FDigits, FGroup, false);
            return Result;
        }

        public string toStr(Currency cur, [MarshalAs(UnmanagedType.U1)] bool minus)
        {
            string Result = ZALNETOR.Vcl.Units.ZALNETORCurrencySettings.ZALNETORCurrToStr(cur, FSymbol, FPosFormatStr, FNegFormatStr, FFractionDelim, FCurrencyGroup, FDigits, FGroup, minus);
            return Result;
        }

        /// <summary>
        /// Lenient parse. The first occurrence of the symbol is removed, and then every character
        /// except digits, '-' and the fraction delimiter is dropped. An odd count of '-' and '('
        /// gives a negative result. Empty or unparseable input returns 0 instead of throwing.
        /// </summary>
        public Currency toCur(string s)
        {
            int i, neg, sgn;
            Currency Result;
            if (Borland.Delphi.System.Unit.StrCompare(s, "") == 0)
            {
                Result = (Currency)0;
            }
            else
            {
                // i is a 1-based position in s, matching Pos and Delete. s[i - 1] is the same
                // character under 0-based .NET indexing.
                i = 1;
                // Only the first occurrence of the symbol is removed. A null symbol gives a length
                // of 0, so nothing is deleted.
                if (Borland.Delphi.System.Unit.Pos(get_Symbol(), s) != 0)
                {
                    int pStart = Borland.Delphi.System.Unit.Pos(get_Symbol(), s);
                    string sym = get_Symbol();
                    int symLen;
                    if (sym == null)
                    {
                        symLen = 0;
                    }
                    else
                    {
                        symLen = sym.Length;
                    }
                    Borland.Delphi.System.Unit.Delete(ref s, pStart, symLen);
                }
                neg = 0;
                // Deleting a character shortens s without advancing i, so the next character
                // slides into position i. i moves only past digits and the fraction delimiter.
                while (i - 1 <= ((s != null) ? s.Length : 0) - 1)
                {
                    // Minus signs and opening parentheses are counted before the character is
                    // deleted as a non-digit. For example "(1,50)" counts 1 and gives a negative
                    // result.
                    if (s[i - 1] == '-' || s[i - 1] == '(')
                    {
                        neg++;
                    }
                    // The cast keeps only the low byte of the character, so the digit test
                    // compares that byte with '0' through '9' (':' follows '9').
                    char ch = (char)(byte)s[i - 1];
                    if (ch < '0' || ch >= ':')
                    {
                        // The fraction delimiter is replaced in place by the first character of
                        // DecimalSeparator, so StrToFloat reads it under the current settings. '-'
                        // and '(' reach the else branch and are deleted like any other non-digit
                        // once they have been counted.
                        if (s[i - 1] == get_FractionDelim())
                        {
                            Borland.Delphi.System.Unit.PutElement(ref s, i - 1, Borland.Vcl.SysUtils.Unit.DecimalSeparator[0]);
                            i++;
                        }
                        else
                        {
                            Borland.Delphi.System.Unit.Delete(ref s, i, 1);
                        }
                    }
                    else
                    {
                        i++;
                    }
                }
                try
                {
                    if (Borland.Delphi.System.Unit.StrCompare(s, "") != 0)
                    {
                        // Example with symbol "$", fraction delimiter ',' and group '.':
                        // "-$1.234,50" becomes "1234" plus DecimalSeparator plus "50", neg is 1,
                        // and the result is -1234.50.
                        Result = (Currency)Borland.Vcl.SysUtils.Unit.StrToFloat(s);
                        // Maps an even neg count to +1 and an odd one to -1. Abs is applied first,
                        // so the sign comes only from that count.
                        sgn = -2 * (neg % 2) + 1;
                        Result = (Currency)(sgn * System.Math.Abs((double)Result));
                    }
                    else
                    {
                        Result = (Currency)0;
                    }
                }
                catch (System.Exception)
                {
                    // Text that StrToFloat rejects, such as a string that held two fraction
                    // delimiters, gives 0 here instead of an exception.
                    Result = (Currency)0;
                }
            }
            return Result;
        }

        /// <summary>
        /// Returns the 1-based position of the first '1' in the pattern that matches the sign of
        /// cur, with zero using the positive pattern. It returns 0 when there is no '1' or the
        /// pattern is null. For "(¤1,1)" it returns 3.
        /// </summary>
        public int firstDigitPos(Currency cur)
        {
            int i;
            int Result = 0;
            string s;
            if (cur < (Currency)0)
            {
                s = FNegFormatStr;
            }
            else
            {
                s = FPosFormatStr;
            }
            i = 1;
            while (i <= ((s != null) ? s.Length : 0) && s[i - 1] != '1')
            {
                i++;
            }
            if ((i <= ((s != null) ? s.Length : 0)) && (s[i - 1] == '1'))
            {
                Result = i;
            }
            return Result;
        }

        [SpecialName]
        public byte get_Digits()
        {
            byte Result = FDigits;
            return Result;
        }

        /// <summary>
        /// Assigns directly without GetChange, unlike the string setters. set_GroupDelim and
        /// set_FractionDelim behave the same way.
        /// </summary>
        [SpecialName]
        public void set_Digits(byte Value)
        {
            FDigits = Value;
        }

        public bool stored_Digits()
        {
            bool Result = IsStored();
            return Result;
        }

        [SpecialName]
        public char get_GroupDelim()
        {
            char Result = FCurrencyGroup;
            return Result;
        }

        [SpecialName]
        public void set_GroupDelim(char Value)
        {
            FCurrencyGroup = Value;
        }

        public bool stored_GroupDelim()
        {
            bool Result = IsStored();
            return Result;
        }

        [SpecialName]
        public char get_FractionDelim()
        {
            char Result = FFractionDelim;
            return Result;
        }

        [SpecialName]
        public void set_FractionDelim(char Value)
        {
            FFractionDelim = Value;
        }

        public bool stored_FractionDelim()
        {
            bool Result = IsStored();
            return Result;
        }

        [SpecialName]
        public TLMDCurrencyMode get_SystemDefaults()
        {
            TLMDCurrencyMode Result = FSystem;
            return Result;
        }

        /// <summary>
        /// Goes through SetSystemDefaults, so setting cmSystem reloads the locale values, and no
        /// GetChange call is made.
        /// </summary>
        [SpecialName]
        public void set_SystemDefaults(TLMDCurrencyMode aValue)
        {
            SetSystemDefaults(aValue);
        }

        /// <summary>
        /// True only in cmUser, so the mode is flagged for storing only when it differs from the
        /// cmSystem that the constructor sets.
        /// </summary>
        public bool stored_SystemDefaults()
        {
            bool Result = IsStored();
            return Result;
        }

        [SpecialName]
        public string get_PositiveFormatStr()
        {
            string Result = FPosFormatStr;
            return Result;
        }

        [SpecialName]
        public void set_PositiveFormatStr([In] string Value)
        {
            SetPositiveFormatStr(Value);
        }

        public bool stored_PositiveFormatStr()
        {
            bool Result = IsStored();
            return Result;
        }

        [SpecialName]
        public string get_NegativeFormatStr()
        {
            string Result = FNegFormatStr;
            return Result;
        }

        [SpecialName]
        public void set_NegativeFormatStr([In] string Value)
        {
            SetNegativeFormatStr(Value);
        }

        public bool stored_NegativeFormatStr()
        {
            bool Result = IsStored();
            return Result;
        }

        [SpecialName]
        public string get_Symbol()
        {
            string Result = FSymbol;
            return Result;
        }

        /// <summary>
        /// Changing the symbol also changes what toCur strips from its input.
        /// </summary>
        [SpecialName]
        public void set_Symbol([In] string Value)
        {
            SetSymbol(Value);
        }

        public bool stored_Symbol()
        {
            bool Result = IsStored();
            return Result;
        }
    }
}
