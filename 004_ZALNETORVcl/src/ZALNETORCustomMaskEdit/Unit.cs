/*
 * Converts numbers between text and values in bases up to 36, formats the results with the
 * locale's separators and currency string, and translates VCL edit masks into this library's mask
 * characters. Whole-number text goes through ZALNETORGetDecimalValue, which
 * ZALNETORGetDecimalFloatValue reuses for the part before DecimalSeparator. In the other
 * direction, ZALNETORGetBaseString builds the whole digits, ZALNETORGetFloatBaseString adds
 * fraction digits, and ZALNETORFloatToStrF shapes the text by TFloatFormat. Most floating-point
 * steps throw OverflowException on infinity or NaN. The separators are read at each call, so a
 * locale change affects the next call.
 */
namespace ZALNETOR.Vcl.ZALNETORCustomMaskEdit {
    using Borland.Delphi;

    public class Unit {

        /// <summary>Neither infinite nor NaN (the runtime here has no double.IsFinite).</summary>
        private static bool IsFinite(double d) {
            return !double.IsInfinity(d) && !double.IsNaN(d);
        }

        [return: Borland.Delphi.System.Extended]
        public static double ZALNETORIntPower([Borland.Delphi.System.Extended] double X, int I) {
            double Result = 1.0;
            double t;
            int count = I;
            while (count > 0) {
                Result = IsFinite(t = Result * X) ? t : throw new System.OverflowException();
                count = count - 1;
            }
            if (I < 0) {
                Result = IsFinite(t = 1.0 / Result) ? t : throw new System.OverflowException();
            }
            return Result;
        }

        /// <summary>
        /// Because this constructor is explicit, it runs before the first call to any static method
        /// here. Even a plain ZALNETORGetBaseString call therefore first forces SysUtils, whose
        /// separators the methods read, and ZALNETORStrings, which supplies ZALNETORAnsiFillString.
        /// </summary>
        static Unit() {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Dialogs.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBaseEdit.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomEdit.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORClass.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORProcs.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCurrencySettings.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORDateFormat.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORUtils.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORStrings.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORObject.Unit).TypeHandle);
            InitializeMaskEdit();
        }

        /// <summary>
        /// Base 10 goes straight to StrToInt64, which raises an exception for text it cannot parse.
        /// Other bases are summed digit by digit, so an unrecognised character counts as zero
        /// instead of raising.
        /// </summary>
        public static long ZALNETORGetDecimalValue(int @base, string s) {
            long Result = 0L;
            if (@base == 10) {
                Result = Borland.Vcl.SysUtils.Unit.StrToInt64(s);
                return Result;
            }
            int i = 0;
            while (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(s, "") != 0 && Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(s, "-") != 0) {
                // Each pass reads the current last character, with i as its power of the base. A
                // digit's value is its 1-based Pos in a table that starts at '1': 'A' is 10, 'Z'
                // is 35, and '0' or any character not in the table is 0. UpCase lets lower-case
                // letters match. The value ignores the base, so 'Z' adds 35 even in base 2. For
                // "1F" in base 16, the first pass adds 15 × 16^0.
                Result += Borland.Delphi.System.Unit.Pos(Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(Borland.Delphi.System.Unit.UpCase(s[(s?.Length ?? 0) - 1])), "123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ") * Borland.Delphi.System.Unit.__nc995c433d07adee8dfab3c3e(ZALNETORIntPower(@base, i));
                i += 1;
                Borland.Delphi.System.Unit.__n69a0037439630d3c9fbaef53(ref s, s?.Length ?? 0, 1);
            }
            if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(s, "-") == 0) Result = -Result;
            return Result;
        }

        /// <summary>
        /// Splits the text at the locale's DecimalSeparator, converts the whole part with
        /// ZALNETORGetDecimalValue and adds the fraction digits as powers of 1/base.
        /// </summary>
        public static double ZALNETORGetDecimalFloatValue(int @base, string source) {
            int i;
            double Result;
            double t;
            // neg keeps a minus sign that the whole part cannot carry, as in "-0.5", where the
            // whole part evaluates to 0.
            bool neg = false;
            Result = 0.0;
            string intsource = source;
            if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(intsource, "-") == 0 || Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(intsource, "") == 0) {
                intsource = "0";
            }
            if (intsource[0] == '-' && Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(intsource[1]), Borland.Vcl.SysUtils.Unit.DecimalSeparator.ToString()) == 0) {
                Borland.Delphi.System.Unit.__n82cadd7a30a501b551c24b94("0", ref intsource, 2);
            }
            // Pos is 1-based and returns 0 when DecimalSeparator is absent; in that case the whole
            // text is kept as the whole part.
            if (Borland.Delphi.System.Unit.Pos(Borland.Vcl.SysUtils.Unit.DecimalSeparator, intsource) != 0)
            {
                intsource = Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(intsource, 1, Borland.Delphi.System.Unit.Pos(Borland.Vcl.SysUtils.Unit.DecimalSeparator, intsource) - 1);
            }
            if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(intsource, "") != 0) {
                Result = IsFinite(t = ZALNETORGetDecimalValue(@base, intsource)) ? t : throw new System.OverflowException();
                if (Result == 0.0 && intsource[0] == '-') {
                    neg = true;
                }
                // The fraction is taken from the original source, because intsource now holds only
                // the whole part.
                intsource = source;
                if (Borland.Delphi.System.Unit.Pos(Borland.Vcl.SysUtils.Unit.DecimalSeparator, intsource) != 0) {
                    Borland.Delphi.System.Unit.__n69a0037439630d3c9fbaef53(ref intsource, 1, Borland.Delphi.System.Unit.Pos(Borland.Vcl.SysUtils.Unit.DecimalSeparator, intsource));
                } else {
                    intsource = "";
                }
                if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(intsource, "") != 0) {
                    // Folds the fraction digits from last to first. v starts as the last digit;
                    // each earlier digit is added to v / base; a final division places the first
                    // digit after the point. For base 2 and fraction "11": v = 1, then 1 × 0.5 + 1
                    // = 1.5, then 0.75.
                    double v = Borland.Delphi.System.Unit.Pos(Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(intsource[((intsource == null) ? 0 : intsource.Length) - 1]), "123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ");
                    int last = ((intsource == null) ? 0 : intsource.Length) - 1;
                    for (i = last; i >= 1; i--) v = IsFinite(t = v * (1.0 / @base) + Borland.Delphi.System.Unit.Pos(Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(intsource[i - 1]), "123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ")) ? t : throw new System.OverflowException();
                    v = IsFinite(t = v * (1.0 / @base)) ? t : throw new System.OverflowException();
                    // A negative whole part has the fraction subtracted, so "-3.5" in base 10
                    // gives −3 − 0.5 = −3.5. When neg is set, the whole part is 0, so the fraction
                    // is added and the sign is restored below.
                    if (Result < 0.0 && !neg)
                    {
                        Result = IsFinite(t = Result - v) ? t : throw new System.OverflowException();
                    } else {
                        Result = IsFinite(t = Result + v) ? t : throw new System.OverflowException();
                    }
                }
                if (neg) {
                    Result = IsFinite(t = -Result) ? t : throw new System.OverflowException();
                }
            }
            return Result;
        }

        /// <summary>
        /// Builds the digits by repeated division, prepending one digit per pass. In base 16, 255
        /// gives F and then F again, so "FF". A negative value such as −255 gives "-FF", because C#
        /// / and % truncate toward zero and Abs supplies the digit. Zero returns "0". Math.Abs
        /// throws OverflowException for int.MinValue.
        /// </summary>
        public static string ZALNETORGetBaseString(int @base, int value) {
            string Result = "";
            bool Neg = value < 0;
            if (value == 0) {
                Result = "0";
            }
            while (System.Math.Abs(value) > 0) {
                // Remainder 0 is written as '0' because the table starts at '1'. Any other
                // remainder r takes entry r − 1, so 10 gives 'A'.
                if (value % @base == 0) Result = "0".ToString() + Result; else Result = Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b("123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ"[System.Math.Abs(value) % @base - 1]).ToString() + Result;
                value = value / @base;
            }
            if (Neg) Result = "-".ToString() + Result;
            return Result;
        }

        /// <summary>
        /// Base 10 goes to FloatToStrF with ffFixed, precision 18 and acc decimals. Other bases
        /// produce the whole digits from ZALNETORGetBaseString, then DecimalSeparator, then acc
        /// fraction digits.
        /// </summary>
        internal static string ZALNETORGetFloatBaseString(int @base, int acc, double value) {
            string Result = "";
            double frac = default;
            double t;
            if (@base == 10) {
                Result = Borland.Vcl.SysUtils.Unit.FloatToStrF(value, Borland.Vcl.SysUtils.TFloatFormat.ffFixed, 18, acc);
                return Result;
            }
            bool negcorr = Borland.Delphi.System.Unit.Pos("-", Result) == 1;
            Result = ZALNETORGetBaseString(@base, (int)Borland.Delphi.System.Unit.__nc995c433d07adee8dfab3c3e(value)) + Borland.Vcl.SysUtils.Unit.DecimalSeparator;
            // When the remaining fraction is exactly 0.0, acc zeros are appended instead of
            // computed digits.
            if ((IsFinite(frac = value - (IsFinite(t = Borland.Delphi.System.Unit.__nc995c433d07adee8dfab3c3e(value)) ? t : throw new System.OverflowException())) ? frac : throw new System.OverflowException()) == 0.0) {
                Result = Result + ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiFillString(acc, '0');
                return Result;
            }
            double v = IsFinite(t = value - (IsFinite(t = Borland.Delphi.System.Unit.__nc995c433d07adee8dfab3c3e(value)) ? t : throw new System.OverflowException())) ? t : throw new System.OverflowException();
            if (acc > 0) {
                // Each pass scales the remaining fraction by the base and takes a digit from a
                // table that starts at '0', so the index equals the digit value. acc counts down,
                // giving exactly acc digits, or none when acc is 0 or less.
                do {
                    acc = acc - 1;
                    v = IsFinite(t = v * @base) ? t : throw new System.OverflowException();
                    Result = Result + Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b("0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ"[(int)(Borland.Delphi.System.Unit.__nc995c433d07adee8dfab3c3e(v) + 1L) - 1]).ToString();
                    v = IsFinite(t = v - (IsFinite(t = Borland.Delphi.System.Unit.__nc995c433d07adee8dfab3c3e(v)) ? t : throw new System.OverflowException())) ? t : throw new System.OverflowException();
                } while (acc > 0);
            }
            if (((Result == null) ? 0 : Result.Length) > 0 && Result[0] != '-' && negcorr) {
                Result = "-".ToString() + Result;
            }
            return Result;
        }

        /// <summary>
        /// Drops trailing '0' characters and then a separator left at the end, so "1.500" becomes
        /// "1.5" and "2.000" becomes "2". It would also turn "100" into "1", which is why
        /// ZALNETORFloatToStrF calls it only when a separator is present. s must be non-empty,
        /// because s[i − 1] is read before i &gt; 1 is tested.
        /// </summary>
        internal static void TrimFractionZeros(ref string s) {
            int i;
            i = (s == null) ? 0 : s.Length;
            while (s[i - 1] == '0' && i > 1) {
                Borland.Delphi.System.Unit.__n69a0037439630d3c9fbaef53(ref s, i, 1);
                i -= 1;
            }
            if (i > 0 && Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(s[i - 1]), Borland.Vcl.SysUtils.Unit.DecimalSeparator.ToString()) == 0) {
                Borland.Delphi.System.Unit.__n69a0037439630d3c9fbaef53(ref s, i, 1);
            }
        }

        /// <summary>
        /// p is the 1-based position of DecimalSeparator, or 0 if there is none. Only ffFixed reads
        /// Digits. Formats not handled below, such as ffExponent, return the base-converted text
        /// unchanged.
        /// </summary>
        public static string ZALNETORFloatToStrF([Borland.Delphi.System.Extended] double Value, Borland.Vcl.SysUtils.TFloatFormat Format, int Base, int Precision, int Digits) {
            int I;
            int p;
            string Result;
            Result = ZALNETORGetFloatBaseString(Base, Precision, Value);
            p = Borland.Delphi.System.Unit.Pos(Borland.Vcl.SysUtils.Unit.DecimalSeparator, Result);
            switch (Format) {
                case Borland.Vcl.SysUtils.TFloatFormat.ffGeneral:
                    if (p > 0) TrimFractionZeros(ref Result);
                    break;
                case Borland.Vcl.SysUtils.TFloatFormat.ffNumber:
                    // Thousand marks are placed counting back from the separator in steps of
                    // three, or from one past the end when there is no separator. With p = 8 in
                    // "1234567.5", they go at positions 5 and then 2.
                    if (p == 0) I = ((Result == null) ? 0 : Result.Length) + 1; else I = p;
                    I = I - 3;
                    if (I > 0) {
                        do {
                            Borland.Delphi.System.Unit.__n82cadd7a30a501b551c24b94(Borland.Vcl.SysUtils.Unit.ThousandSeparator, ref Result, I);
                            I = I - 3;
                            if (I == 4 && Result[0] == '-') I = I - 1;
                        } while (I > 0);
                    }
                    break;
                case Borland.Vcl.SysUtils.TFloatFormat.ffFixed:
                    // Pads with zeros up to Digits fraction digits. "3.5" with Digits 3 has p = 2
                    // and length 3, so I = 3 − 3 + 2 = 2 zeros, giving "3.500". Without a
                    // separator, one is added only when Digits > 0.
                    if (p == 0) {
                        if (Digits > 0) Result = Result + Borland.Vcl.SysUtils.Unit.DecimalSeparator;
                        I = Digits;
                    } else I = Digits - (Result == null ? 0 : Result.Length) + p;
                    Result = Result + ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiFillString(I, '0');
                    break;
                case Borland.Vcl.SysUtils.TFloatFormat.ffCurrency:
                    // Pads to two fraction digits in the same way, then appends a space and
                    // CurrencyString, so "3.5" becomes "3.50 " followed by it.
                    if (p == 0) {
                        Result = Result + Borland.Vcl.SysUtils.Unit.DecimalSeparator;
                        I = 2;
                    } else I = 2 - (Result == null ? 0 : Result.Length) + p;
                    Result = Result + ZALNETOR.Vcl.ZALNETORStrings.Unit.ZALNETORAnsiFillString(I, '0') + " " + Borland.Vcl.SysUtils.Unit.CurrencyString;
                    break;
            }
            return Result;
        }

        /// <summary>
        /// Returns only once Pos finds no ThousandSeparator, taking one occurrence per pass.
        /// </summary>
        public static string ZALNETORClearTS(string s) {
            string Result = s;
            while (Borland.Delphi.System.Unit.Pos(Borland.Vcl.SysUtils.Unit.ThousandSeparator, Result) != 0) Borland.Delphi.System.Unit.__n69a0037439630d3c9fbaef53(ref Result, Borland.Delphi.System.Unit.Pos(Borland.Vcl.SysUtils.Unit.ThousandSeparator, Result), 1);
            return Result;
        }

        /// <summary>
        /// Counts ThousandSeparator characters in positions 1 to upTo of s, with upTo clamped to
        /// the length. For "1,234,567" with ',' as the separator, upTo 6 gives 1. A null or empty
        /// s, or an upTo of 0 or less, gives 0.
        /// </summary>
        internal static int ZALNETORNumberOfTSUpTo(string s, int upTo) {
            int last;
            int i;
            int Result;
            Result = 0;
            if (upTo > (s == null ? 0 : s.Length)) upTo = (s == null ? 0 : s.Length);
            last = upTo;
            i = 1;
            if (last >= i) {
                last += 1;
                do {
                    if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(s[i - 1]), Borland.Vcl.SysUtils.Unit.ThousandSeparator.ToString()) == 0) Result += 1;
                    i += 1;
                } while (i != last);
            }
            return Result;
        }

        /// <summary>
        /// Translates one mask character per pass, taken from the front. L becomes A, a or b by the
        /// case mode; A becomes c; C becomes b; 9 becomes 8; # becomes v; 0 stays 0. ':', '/' and
        /// any other character are escaped with a backslash. "&gt;LL&lt;ll00" becomes "AAaa00".
        /// </summary>
        public static string convertVCLMask2ZALNETORMask(string aMask) {
            string Result;
            MaskCharCase currentCase;
            Result = "";
            currentCase = MaskCharCase.ccIgnore;
            while (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(aMask, "") != 0) {
                switch (aMask[0]) {
                    // An escaped character is copied with its backslash, and the extra removal
                    // skips it. A backslash at the very end adds nothing.
                    case '\\':
                        if (((aMask == null) ? 0 : aMask.Length) > 1) {
                            Result = Result + "\\" + Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(aMask[1]);
                            Borland.Delphi.System.Unit.__n69a0037439630d3c9fbaef53(ref aMask, 1, 1);
                        }
                        break;
                    case 'L':
                    case 'l':
                        switch (currentCase) {
                            case MaskCharCase.ccUpper:
                                Result += "A";
                                break;
                            case MaskCharCase.ccLower:
                                Result += "a";
                                break;
                            case MaskCharCase.ccIgnore:
                                Result += "b";
                                break;
                        }
                        break;
                    case 'A':
                    case 'a':
                        Result += "c";
                        break;
                    case 'C':
                    case 'c':
                        Result += "b";
                        break;
                    case '0':
                        Result += "0";
                        break;
                    case '9':
                        Result += "8";
                        break;
                    case '#':
                        Result += "v";
                        break;
                    case ':':
                        Result = Result + "\\" + ":";
                        break;
                    case '/':
                        Result = Result + "\\" + "/";
                        break;
                    case ';':
                        // Removing Length − 1 characters here, plus the single-character step at
                        // the end of the pass, consumes the rest of the mask, so nothing after ';'
                        // is translated.
                        Borland.Delphi.System.Unit.__n69a0037439630d3c9fbaef53(ref aMask, 1, (aMask == null ? 0 : aMask.Length) - 1);
                        break;
                    case '_':
                        Result += "\\ ";
                        break;
                    case '>':
                        currentCase = MaskCharCase.ccUpper;
                        break;
                    case '<':
                        // "<>" switches back to ignoring case and consumes both characters; a lone
                        // '<' selects lower case.
                        if (((aMask == null) ? 0 : aMask.Length) > 1 && aMask[1] == '>') {
                            currentCase = MaskCharCase.ccIgnore;
                            Borland.Delphi.System.Unit.__n69a0037439630d3c9fbaef53(ref aMask, 1, 1);
                        } else currentCase = MaskCharCase.ccLower;
                        break;
                    default:
                        Result = Result + "\\" + Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(aMask[0]);
                        break;
                }
                Borland.Delphi.System.Unit.__n69a0037439630d3c9fbaef53(ref aMask, 1, 1);
            }
            return Result;
        }

        /// <summary>
        /// Called last by the static constructor; the body is empty.
        /// </summary>
        public static void InitializeMaskEdit() { }
    }
}
