/*
 * Holds the settings used to turn Currency amounts into text and back: a symbol, positive and
 * negative patterns, fraction and group delimiters, a fraction digit count and a group size. In
 * cmSystem mode LoadDefaults fills them from the current locale through ZALNETORGetLocalInfo, and
 * switching SystemDefaults back to cmSystem reloads them. cmUser keeps whatever was assigned, and
 * it is the only mode in which the stored_ methods return true. toStr passes all settings to
 * Unit.ZALNETORCurrToStr, and toCur parses text using the symbol and fraction delimiter.
 * firstDigitPos finds where the number begins in the pattern chosen by sign.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ZALNETOR.Vcl;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.SysUtils;
using ZALNETOR.Vcl.ZALNETORObject;
using ZALNETOR.Vcl.ZALNETORSysIn;
namespace ZALNETOR.Vcl.ZALNETORCurrencySettings
{
    public class TLMDCurrencySettings : TLMDObject
    {

        /// <summary>
        /// Decides whether values come from the locale (cmSystem) or from assignment (cmUser).
        /// Outside the constructor it changes only through SetSystemDefaults.
        /// </summary>
        internal TLMDCurrencyMode FSystem;
        internal String FPosFormatStr;
        internal String FNegFormatStr;
        internal String FSymbol;
        /// <summary>
        /// The number of digits per group, taken from the first figure of the locale grouping
        /// string. Assign does not copy it.
        /// </summary>
        internal byte FGroup;
        internal byte FDigits;
        /// <summary>
        /// Single-character separators. LoadDefaults keeps only the first character of each locale
        /// string.
        /// </summary>
        internal char FCurrencyGroup;
        internal char FFractionDelim;

        /// <summary>
        /// Acts only when the mode really changes. Moving to cmSystem reloads every locale value
        /// and overwrites user settings. Moving to cmUser keeps the current values as the starting
        /// point. No GetChange notification is raised here.
        /// </summary>
        internal void SetSystemDefaults(TLMDCurrencyMode aValue)
        {
            if (aValue != FSystem)
            {
                FSystem = aValue;
                if (FSystem == TLMDCurrencyMode.cmSystem) LoadDefaults();
            }
        }

        /// <summary>
        /// The shared test behind every stored_ method in this class.
        /// </summary>
        internal Boolean IsStored()
        {
            return FSystem == TLMDCurrencyMode.cmUser;
        }

        /// <summary>
        /// Treats null and empty as equal, so replacing null with an empty string neither changes
        /// the field nor notifies. A real change updates the field first and then calls
        /// GetChange(null). The mode is not switched to cmUser.
        /// </summary>
        internal void SetNegativeFormatStr([In] String Value)
        {
            if ((Value ?? "") != (FNegFormatStr ?? ""))
            {
                FNegFormatStr = Value;
                GetChange(null);
            }
        }

        /// <summary>
        /// Uses the same null-as-empty comparison and notification as SetNegativeFormatStr.
        /// </summary>
        internal void SetPositiveFormatStr([In] String Value)
        {
            if ((Value ?? "") != (FPosFormatStr ?? ""))
            {
                FPosFormatStr = Value;
                GetChange(null);
            }
        }

        /// <summary>
        /// Uses the same comparison and notification. toCur reads Symbol, so a change here also
        /// changes what parsing removes.
        /// </summary>
        internal void SetSymbol([In] String Value)
        {
            if ((Value ?? "") != (FSymbol ?? ""))
            {
                FSymbol = Value;
                GetChange(null);
            }
        }

        /// <summary>
        /// Owner is not passed on, and the base gets null. The object starts in cmSystem and loads
        /// locale values at once, so a new instance needs no further setup.
        /// </summary>
        public TLMDCurrencySettings([DefaultParameterValue(null)] MarshalByRefObject Owner)
            : base(null)
        {
            FSystem = TLMDCurrencyMode.cmSystem;
            FGroup = 3;
            LoadDefaults();
        }

        /// <summary>
        /// Writes the fields directly instead of through the setters, so no GetChange notification
        /// is raised and SystemDefaults is left as it is.
        /// </summary>
        public void LoadDefaults()
        {
            FSymbol = ZALNETOR.Vcl.ZALNETORSysIn.Unit.ZALNETORGetLocalInfo(TLMDLocaleInfo.LOCALE_SCURRENCY);
            String s = ZALNETOR.Vcl.ZALNETORSysIn.Unit.ZALNETORGetLocalInfo(TLMDLocaleInfo.LOCALE_INEGCURR);
            // Locale text that is not a number parses as 0 and selects the first pattern. A number
            // outside 0 to 15 matches no case and leaves FNegFormatStr as it was, which is null on
            // first construction.
            switch (Borland.Vcl.SysUtils.Unit.StrToIntDef(s, 0))
            {
                case 0:
                    {
                        FNegFormatStr = "(¤1,1)";
                        break;
                    }

                case 1:
                    {
                        FNegFormatStr = "-¤1,1";
                        break;
                    }

                case 2:
                    {
                        FNegFormatStr = "¤-1,1";
                        break;
                    }

                case 3:
                    {
                        FNegFormatStr = "¤1,1-";
                        break;
                    }

                case 4:
                    {
                        FNegFormatStr = "(1,1¤)";
                        break;
                    }

                case 5:
                    {
                        FNegFormatStr = "-1,1¤";
                        break;
                    }

                case 6:
                    {
                        FNegFormatStr = "1,1-¤";
                        break;
                    }

                case 7:
                    {
                        FNegFormatStr = "1,1¤-";
                        break;
                    }

                case 8:
                    {
                        FNegFormatStr = "-1,1 ¤";
                        break;
                    }

                case 9:
                    {
                        FNegFormatStr = "-¤ 1,1";
                        break;
                    }

                case 10:
                    {
                        FNegFormatStr = "1,1 ¤-";
                        break;
                    }

                case 11:
                    {
                        FNegFormatStr = "¤ 1,1-";
                        break;
                    }

                case 12:
                    {
                        FNegFormatStr = "¤ -1,1";
                        break;
                    }

                case 13:
                    {
                        FNegFormatStr = "1,1- ¤";
                        break;
                    }

                case 14:
                    {
                        FNegFormatStr = "(¤ 1,1)";
                        break;
                    }

                case 15:
                    {
                        FNegFormatStr = "(1,1 ¤)";
                        break;
                    }

            }

            // Handles the positive pattern the same way, but its codes run only from 0 to 3.
            s = ZALNETOR.Vcl.ZALNETORSysIn.Unit.ZALNETORGetLocalInfo(TLMDLocaleInfo.LOCALE_ICURRENCY);
            switch (Borland.Vcl.SysUtils.Unit.StrToIntDef(s, 0))
            {
                case 0:
                    {
                        FPosFormatStr = "¤1,1";
                        break;
                    }

                case 1:
                    {
                        FPosFormatStr = "1,1¤";
                        break;
                    }

                case 2:
                    {
                        FPosFormatStr = "¤ 1,1";
                        break;
                    }

                case 3:
                    {
                        FPosFormatStr = "1,1 ¤";
                        break;
                    }

            }

            s = ZALNETOR.Vcl.ZALNETORSysIn.Unit.ZALNETORGetLocalInfo(TLMDLocaleInfo.LOCALE_SMONGROUPING);
            // Keeps the text before the first ';'. For "3;0", Pos gives 2, one character is taken,
            // and FGroup becomes 3. With no ';', Pos gives 0, the length clamps to 0, the empty
            // text fails to parse, and the fallback 3 is used.
            FGroup = (byte) Borland.Vcl.SysUtils.Unit.StrToIntDef((s ?? "").Substring(0, Math.Max(0, Borland.Delphi.System.Unit.Pos(";", s) - 1)), 3);
            s = ZALNETOR.Vcl.ZALNETORSysIn.Unit.ZALNETORGetLocalInfo(TLMDLocaleInfo.LOCALE_ICURRDIGITS);
            // Falls back to 2 digits when the locale text is not a number.
            FDigits = (byte) Borland.Vcl.SysUtils.Unit.StrToIntDef(s, 2);
            s = ZALNETOR.Vcl.ZALNETORSysIn.Unit.ZALNETORGetLocalInfo(TLMDLocaleInfo.LOCALE_SMONDECIMALSEP);
            FFractionDelim = s[0];
            s = ZALNETOR.Vcl.ZALNETORSysIn.Unit.ZALNETORGetLocalInfo(TLMDLocaleInfo.LOCALE_SMONTHOUSANDSEP);
            FCurrencyGroup = s[0];
        }

        /// <summary>
        /// Copies the mode through the property, so a cmSystem source makes this object reload from
        /// the locale if it was in cmUser. Values are copied only when the resulting mode is
        /// cmUser, and they go straight into fields, so no GetChange is raised. FGroup is not
        /// copied, and any other source type goes to the base Assign.
        /// </summary>
        public override void Assign(MarshalByRefObject Source)
        {
            if (Source is TLMDCurrencySettings)
            {
                TLMDCurrencySettings S = (TLMDCurrencySettings) Source;
                SystemDefaults = S.SystemDefaults;
                if (SystemDefaults == TLMDCurrencyMode.cmUser)
                {
                    FSymbol = S.Symbol;
                    FDigits = S.Digits;
                    FFractionDelim = S.FractionDelim;
                    FCurrencyGroup = S.GroupDelim;
                    FPosFormatStr = S.PositiveFormatStr;
                    FNegFormatStr = S.NegativeFormatStr;
                }
            }
            else base.Assign(Source);
        }

        /// <summary>
        /// Passes every setting to Unit.ZALNETORCurrToStr with the minus flag set to false. The
        /// overload below lets the caller choose that flag.
        /// </summary>
        public String toStr(Currency cur)
        {
            return Unit.ZALNETORCurrToStr(cur, FSymbol, FPosFormatStr, FNegFormatStr, FFractionDelim, FCurrencyGroup, FDigits, FGroup, false);
        }

        public String toStr(Currency cur, Boolean minus)
        {
            return Unit.ZALNETORCurrToStr(cur, FSymbol, FPosFormatStr, FNegFormatStr, FFractionDelim, FCurrencyGroup, FDigits, FGroup, minus);
        }

        /// <summary>
        /// Parses a formatted amount. It removes the first copy of the symbol, keeps only digits
        /// and the fraction delimiter (turned into DecimalSeparator), and takes the sign from the
        /// number of '-' characters, or negative where an opening parenthesis stands.
        /// </summary>
        public Currency toCur(String s)
        {
            // i is a 1-based position, matching what Pos returns, so each index into s subtracts
            // 1. j counts minus signs.
            int i, j, sign;
            Currency result;
            if (String.IsNullOrEmpty(s))
            {
                return (Currency) 0;
            }

            i = 1;
            // Only the first occurrence of the symbol is removed. Pos is 1-based, hence symbolPos
            // - 1 for Remove.
            if (Borland.Delphi.System.Unit.Pos(Symbol, s) != 0)
            {
                int symbolPos = Borland.Delphi.System.Unit.Pos(Symbol, s);
                String symbol = Symbol;
                int symbolLength;
                if ((Object) symbol == null)
                {
                    symbolLength = 0;
                }
                else
                {
                    symbolLength = symbol.Length;
                }

                s = s.Remove(symbolPos - 1, symbolLength);
            }

            j = 0;
            // Tested before the loop, because the loop deletes the parenthesis.
            Boolean paren = Borland.Delphi.System.Unit.Pos("(", s) != 0;
            // Digits and the fraction delimiter advance i. Anything else, including the group
            // delimiter and a counted '-', is deleted in place, so i stays put and the next
            // character moves into that position. Example with Symbol "$" and FractionDelim '.':
            // "($1,234.50)" loses "$", then "(", "," and ")". That leaves 1234, DecimalSeparator
            // and 50, which parses to 1234.5 and becomes -1234.5 because of the parenthesis.
            while (i <= s.Length)
            {
                if (s[i - 1] == '-') j = j + 1;
                byte c = (byte) s[i - 1];
                if ((c >= '0') && (c <= '9'))
                {
                    i = i + 1;
                }
                else if (s[i - 1] == FractionDelim)
                {
                    // Swaps in DecimalSeparator so StrToFloat reads the fraction under the current
                    // number settings. If the delimiter appears twice, the text holds two
                    // separators, StrToFloat throws, and the catch below returns 0.
                    s = s.Substring(0, i - 1) + Borland.Vcl.SysUtils.Unit.DecimalSeparator + s.Substring(i);
                    i = i + 1;
                }
                else
                {
                    s = s.Remove(i - 1, 1);
                }
            }

            try
            {
                if (s != "")
                {
                    result = (Currency) Borland.Vcl.SysUtils.Unit.StrToFloat(s);
                    // An odd minus count gives -1 and an even one gives +1; for example "--5"
                    // gives 5. An opening parenthesis makes the amount negative.
                    sign = -2 * (j % 2) + 1;
                    if (paren) sign = -1;
                    // Abs ensures the result's sign comes only from sign.
                    result = (Currency) (Math.Abs((double) result) * sign);
                }
                else
                {
                    result = (Currency) 0;
                }
            }
            catch (Exception)
            {
                // Any parse failure yields 0 instead of propagating.
                result = (Currency) 0;
            }
            return result;
        }

        /// <summary>
        /// Returns the 1-based position of the first '1' in the pattern matching the sign of cur,
        /// or 0 when that pattern is null or has no '1'. For "-¤1,1" and a negative amount the
        /// result is 3. Zero counts as positive.
        /// </summary>
        public int firstDigitPos(Currency cur)
        {
            int j;
            int i = 0;
            String format;
            if (cur < (Currency) 0) format = FNegFormatStr; else format = FPosFormatStr;
            j = 1;
            while (j <= (format?.Length ?? 0) && format[j - 1] != '1') j++;
            if (j <= (format?.Length ?? 0) && format[j - 1] == '1') i = j;
            return i;
        }

        /// <summary>
        /// The setter writes the field with no change check and no GetChange call, unlike Symbol
        /// and the format strings. It also leaves SystemDefaults untouched.
        /// </summary>
        public byte Digits
        {
            get
            {
                return FDigits;
            }

            set
            {
                FDigits = value;
            }

        }

        public Boolean stored_Digits()
        {
            return IsStored();
        }

        /// <summary>
        /// The setter works like the Digits setter: a direct write, no notification, and no change
        /// of mode.
        /// </summary>
        public char GroupDelim
        {
            get
            {
                return FCurrencyGroup;
            }

            set
            {
                FCurrencyGroup = value;
            }

        }

        public Boolean stored_GroupDelim()
        {
            return IsStored();
        }

        /// <summary>
        /// toCur compares input characters against this value, so changing it changes which
        /// character parsing treats as the fraction point.
        /// </summary>
        public char FractionDelim
        {
            get
            {
                return FFractionDelim;
            }

            set
            {
                FFractionDelim = value;
            }

        }

        public Boolean stored_FractionDelim()
        {
            return IsStored();
        }

        /// <summary>
        /// The setter goes through SetSystemDefaults, so assigning cmSystem while in cmUser reloads
        /// every locale value.
        /// </summary>
        public TLMDCurrencyMode SystemDefaults
        {
            get
            {
                return FSystem;
            }

            set
            {
                SetSystemDefaults(value);
            }

        }

        /// <summary>
        /// True only in cmUser mode, like the other stored_ methods here.
        /// </summary>
        public Boolean stored_SystemDefaults()
        {
            return IsStored();
        }

        public String PositiveFormatStr
        {
            get
            {
                return FPosFormatStr;
            }

            set
            {
                SetPositiveFormatStr(value);
            }

        }

        public Boolean stored_PositiveFormatStr()
        {
            return IsStored();
        }

        public String NegativeFormatStr
        {
            get
            {
                return FNegFormatStr;
            }

            set
            {
                SetNegativeFormatStr(value);
            }

        }

        public Boolean stored_NegativeFormatStr()
        {
            return IsStored();
        }

        public String Symbol
        {
            get
            {
                return FSymbol;
            }

            set
            {
                SetSymbol(value);
            }

        }

        public Boolean stored_Symbol()
        {
            return IsStored();
        }

        /// <summary>
        /// Runs Unit's type initializer before this class is first used, so ZALNETORCurrToStr and
        /// ZALNETORGetLocalInfo find Unit's static state ready.
        /// </summary>
        static TLMDCurrencySettings()
        {
            {
                RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
            }
        }
    }
}
