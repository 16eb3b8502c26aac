/*
 * TLMDDateFormat keeps a date format choice (the system short pattern, the system long pattern, or
 * a custom pattern string) and uses it to turn dates into text and text back into dates. Every
 * conversion first resolves the active pattern with GetFormatStr, then walks it one character at a
 * time, treating each run of D, M or Y as one field and every other character as a literal.
 * GetEditString builds padded text for editing, and the position helpers (NextEditPos,
 * PrevEditPos, CurrentStart, CurrentLength, CurrentType) locate fields inside such text through
 * GetPattern and GetPatInfo, using 1-based positions. Two single-handler events report format
 * changes, and YearDelta controls how two-digit years are expanded when parsing.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Windows;
using Borland.Vcl.SysUtils;
using ZALNETOR.Vcl.ZALNETORObject;
using SysUtils = Borland.Vcl.SysUtils.Unit;
using Windows = Borland.Vcl.Windows.Unit;
using DelphiSystem = Borland.Delphi.System.Unit;
namespace ZALNETOR.Vcl.ZALNETORDateFormat
{
    
    /// <summary>
    /// Holds the format state and all the conversion routines; all parsing and formatting read the
    /// process-wide SysUtils locale settings (format strings, separator, month and day names) at
    /// call time, so a locale change takes effect on the next call.
    /// </summary>
    public class TLMDDateFormat : TLMDObject
    {
        /// <summary>
        /// Custom pattern text; it is used only while FFormat is dfCustom, and any '/' in it is
        /// replaced by the current date separator when read.
        /// </summary>
        internal string FFormatStr;
        
        /// <summary>
        /// Selects which pattern GetFormatStr returns: system short, system long, or the custom
        /// FFormatStr.
        /// </summary>
        internal TLMDDateFormats FFormat;
        
        /// <summary>
        /// Pivot for two-digit years; -1, set by the constructor, means "use
        /// SysUtils.TwoDigitYearCenturyWindow" (see GetYearDelta).
        /// </summary>
        internal sbyte FYearDelta;
        
        /// <summary>
        /// Raised after a change that alters the effective pattern.
        /// </summary>
        internal TNotifyEvent FOnFormatChanged;
        
        /// <summary>
        /// Raised before a new custom pattern string is stored, so a handler still sees the old
        /// FormatStr.
        /// </summary>
        internal TNotifyEvent FOnFormatChange;
        
        /// <summary>
        /// A null value and an empty string count as equal, so changing between them fires nothing.
        /// </summary>
        internal void SetFormatStr(string aValue)
        {
            if (((aValue ?? "") != (this.FFormatStr ?? "")))
            {
                // OnFormatChange fires before the assignment so handlers can read the previous
                // pattern; OnFormatChanged fires only in dfCustom mode, because in the system
                // modes the custom string does not affect output.
                this.DoFormatChange();
                this.FFormatStr = aValue;
                if ((this.FFormat == TLMDDateFormats.dfCustom))
                {
                    this.DoFormatChanged();
                }
            }
        }
        
        /// <summary>
        /// Changing the mode fires only OnFormatChanged, never OnFormatChange, and only when the
        /// value actually differs.
        /// </summary>
        internal void SetFormat(TLMDDateFormats aValue)
        {
            if ((aValue != this.FFormat))
            {
                this.FFormat = aValue;
                this.DoFormatChanged();
            }
        }
        
        /// <summary>
        /// The Owner argument is not used; the base constructor always receives null.
        /// </summary>
        public TLMDDateFormat([DefaultParameterValue(null)] MarshalByRefObject Owner
                    ) : 
                base(((MarshalByRefObject)(null)))
        {
            // -1 makes GetYearDelta fall back to the system century window until YearDelta is set
            // explicitly.
            this.FYearDelta = ((sbyte)(-1));
            this.FFormat = TLMDDateFormats.dfShortSystem;
        }
        
        /// <summary>
        /// Copies the three settings straight into the fields, bypassing the setters, so no change
        /// events fire on the target; any other source type is handed to the base Assign.
        /// </summary>
        public override void Assign(MarshalByRefObject Source)
        {
            if ((Source is TLMDDateFormat))
            {
                TLMDDateFormat Info = (Source as TLMDDateFormat);
                this.FFormat = Info.Format;
                this.FYearDelta = Info.YearDelta;
                this.FFormatStr = Info.FormatStr;
            }
            else
            {
                base.Assign(Source);
            }
        }
        
        /// <summary>
        /// Invokes the single OnFormatChanged handler with this object as sender; does nothing when
        /// none is assigned.
        /// </summary>
        public void DoFormatChanged()
        {
            if ((this.FOnFormatChanged != null))
            {
                this.FOnFormatChanged(this);
            }
        }
        
        /// <summary>
        /// Invokes the single OnFormatChange handler with this object as sender; does nothing when
        /// none is assigned.
        /// </summary>
        public void DoFormatChange()
        {
            if ((this.FOnFormatChange != null))
            {
                this.FOnFormatChange(this);
            }
        }
        
        /// <summary>
        /// Short system pattern is the default, so any format value other than dfLongSystem and
        /// dfCustom also yields ShortDateFormat.
        /// </summary>
        public string GetFormatStr()
        {
            
            string Result = SysUtils.ShortDateFormat;
            switch (this.FFormat)
            {
                case TLMDDateFormats.dfLongSystem:
                    Result = SysUtils.LongDateFormat;
                    break;
                case TLMDDateFormats.dfCustom:
                    Result = ReplaceDateSeparator(this);
                    break;
            }
            return Result;
        }
        
        /// <summary>
        /// Formats a date by consuming the uppercased pattern: literals are copied, and each D/M/Y
        /// run is replaced by the matching part of the decoded date. For example, "dd.mm.yyyy" and
        /// 5 March 2024 give "05.03.2024".
        /// </summary>
        public string DateToStr(TDateTime date)
        {
            unchecked
            {
                ushort Y = 0;
                ushort M = 0;
                ushort D = 0;
                // Uppercasing makes field letters case-insensitive, but it also means literal
                // letters in the pattern are emitted in upper case.
                string F = SysUtils.UpperCase(this.GetFormatStr());
                SysUtils.DecodeDate(date, ref Y, ref M, ref D);
                string Result = "";
                while ((F != ""))
                {
                    // Copies every character up to the next field letter unchanged.
                    while (((F != "") 
                                && ((F[0] != 'D') 
                                && ((F[0] != 'M') 
                                && (F[0] != 'Y')))))
                    {
                        Result = (Result + F[0]);
                        DelphiSystem.Delete(ref F, 1, 1);
                    }
                    if ((F != ""))
                    {
                        string s;
                        s = F[0].ToString();
                        DelphiSystem.Delete(ref F, 1, 1);
                        // Gathers the whole run of one letter into s, so its length selects the
                        // output form; runs longer than four of D or M, or three or five-plus of
                        // Y, add nothing.
                        for (; ((F != "") 
                                    && (F[0] == s[0])); DelphiSystem.Delete(ref F, 1, 1))
                        {
                            s = (s + F[0]);
                        }
                        switch (s[0])
                        {
                            case 'D':
                                switch (s.Length)
                                {
                                    case 1:
                                        Result = (Result + SysUtils.IntToStr(D));
                                        break;
                                    case 2:
                                        if (SysUtils.IntToStr(D).Length == 1)
                                        {
                                            Result = (Result + ("0" + SysUtils.IntToStr(D)));
                                        }
                                        else
                                        {
                                            Result = (Result + SysUtils.IntToStr(D));
                                        }
                                        break;
                                    case 3:
                                        // SysUtils.DayOfWeek returns 1 for Sunday through 7 for
                                        // Saturday, so subtracting 1 indexes the zero-based name
                                        // arrays.
                                        Result = (Result + SysUtils.ShortDayNames[(SysUtils.DayOfWeek(date) - 1)]);
                                        break;
                                    case 4:
                                        Result = (Result + SysUtils.LongDayNames[(SysUtils.DayOfWeek(date) - 1)]);
                                        break;
                                }
                                break;
                            case 'M':
                                switch (s.Length)
                                {
                                    case 1:
                                        Result = (Result + SysUtils.IntToStr(M));
                                        break;
                                    case 2:
                                        if (SysUtils.IntToStr(M).Length == 1)
                                        {
                                            Result = (Result + ("0" + SysUtils.IntToStr(M)));
                                        }
                                        else
                                        {
                                            Result = (Result + SysUtils.IntToStr(M));
                                        }
                                        break;
                                    case 3:
                                        Result = (Result + SysUtils.ShortMonthNames[(M - 1)]);
                                        break;
                                    case 4:
                                        Result = (Result + SysUtils.LongMonthNames[(M - 1)]);
                                        break;
                                }
                                break;
                            case 'Y':
                                switch (s.Length)
                                {
                                    // A single Y and YYYY both print the full year without
                                    // padding.
                                    case 1:
                                    case 4:
                                        Result = (Result + SysUtils.IntToStr(Y));
                                        break;
                                    case 2:
                                        // Keeps the last two digits and pads to two characters:
                                        // 2005 gives "05", 2024 gives "24".
                                        if (SysUtils.IntToStr((Y % 100)).Length == 1)
                                        {
                                            Result = (Result + ("0" + SysUtils.IntToStr((Y % 100))));
                                        }
                                        else
                                        {
                                            Result = (Result + SysUtils.IntToStr((Y % 100)));
                                        }
                                        break;
                                }
                                break;
                        }
                    }
                }
                return Result;
            }
        }
        
        /// <summary>
        /// Parses str against the active pattern into year, month and day. Fields the pattern
        /// lacks, or that the input ends before, keep the defaults 1900, 1, 1. Numeric fields with
        /// no digits yield 0.
        /// </summary>
        public void StrToYMD(string str, ref ushort Y, ref ushort M, ref ushort D)
        {
            unchecked
            {
                DateFormatStrings Parts;
                int pr;
                int i;
                int j;
                ushort l;
                Parts.str = str;
                Parts.FormatText = "";
                // Defaults are set before parsing, so an early return still leaves a usable date.
                Y = 1900;
                M = 1;
                D = 1;
                string F = SysUtils.UpperCase(this.GetFormatStr());
                pr = 1;
                while ((pr <= F.Length))
                {
                    // Each literal character of the pattern drops exactly one input character,
                    // whatever that character is; running out of input ends parsing with the
                    // values found so far.
                    while ((pr <= F.Length) && ((F[(pr - 1)] != 'D') 
                                && ((F[(pr - 1)] != 'M') 
                                && (F[(pr - 1)] != 'Y'))))
                    {
                        pr++;
                        DelphiSystem.Delete(ref Parts.str, 1, 1);
                        if (string.IsNullOrEmpty(Parts.str))
                        {
                            return;
                        }
                    }
                    if ((pr > F.Length))
                    {
                        return;
                    }
                    // Leading spaces in the input are ignored before every field.
                    SkipSpaces(ref Parts);
                    i = pr;
                    Parts.FormatText = "";
                    // i ends just past the run of identical letters starting at pr, and FormatText
                    // holds that run, such as "MMM".
                    for (; ((i <= F.Length) 
                                && (F[(i - 1)] == F[(pr - 1)])); i++)
                    {
                        Parts.FormatText = (Parts.FormatText + F[(i - 1)]);
                    }
                    Parts.FormatText = SysUtils.UpperCase(Parts.FormatText);
                    // Day-name fields are consumed but not stored, because the weekday follows
                    // from the date itself.
                    if (((Parts.FormatText != "DDDD") 
                                && (Parts.FormatText != "DDD")))
                    {
                        char Kind;
                        if (((Parts.FormatText != "MMMM") 
                                    && (Parts.FormatText != "MMM")))
                        {
                            // Numeric fields read up to two digits, or four when the run is four
                            // letters long; "YYYY" with "2024" gives 2024.
                            j = ParseDigits(ref Parts);
                        }
                        else
                        {
                            if ((Parts.FormatText == "MMM"))
                            {
                                j = ParseMonthName(ref Parts, true);
                            }
                            else
                            {
                                j = ParseMonthName(ref Parts, false);
                            }
                        }
                        Kind = DelphiSystem.UpCase(F[(pr - 1)]);
                        if ((Kind == 'M'))
                        {
                            M = ((ushort)(j));
                        }
                        else
                        {
                            if ((Kind == 'D'))
                            {
                                D = ((ushort)(j));
                            }
                            else
                            {
                                if ((Kind == 'Y'))
                                {
                                    Y = ((ushort)(j));
                                    l = this.GetYearDelta();
                                    // Two-digit years are placed in the current century unless
                                    // they exceed the pivot, which moves them back one century.
                                    // With the current year 2024 and a pivot of 50, "30" gives
                                    // 2030 and "75" gives 1975.
                                    if ((Y < 100))
                                    {
                                        j = (((int)((this.CurrentYear() / 100))) * 100);
                                        if ((Y > l))
                                        {
                                            j = (j - 100);
                                        }
                                        Y = ((ushort)((Y + ((ushort)(j)))));
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Input characters are gathered one at a time until they spell a day name;
                        // if no name ever matches, the rest of the input is consumed.
                        switch (Parts.FormatText)
                        {
                            case "DDD":
                                Parts.FormatText = "";
                                while (!string.IsNullOrEmpty(Parts.str) 
                                            && !(MatchDayName(true, Parts.FormatText)))
                                {
                                    Parts.FormatText = (Parts.FormatText + Parts.str[0]);
                                    DelphiSystem.Delete(ref Parts.str, 1, 1);
                                }
                                break;
                            case "DDDD":
                                Parts.FormatText = "";
                                while (!string.IsNullOrEmpty(Parts.str) 
                                            && !(MatchDayName(false, Parts.FormatText)))
                                {
                                    Parts.FormatText = (Parts.FormatText + Parts.str[0]);
                                    DelphiSystem.Delete(ref Parts.str, 1, 1);
                                }
                                break;
                        }
                    }
                    // Spaces are skipped unless the next pattern character is itself a space, in
                    // which case the literal step consumes one input character for it.
                    pr = i;
                    if (((pr <= F.Length) 
                                && !((F[(pr - 1)] == ' '))))
                    {
                        SkipSpaces(ref Parts);
                    }
                }
            }
        }
        
        /// <summary>
        /// Raises EConvertError (from EncodeDate) when the parsed parts cannot be encoded; the
        /// mask edit reports it as a validation error.
        /// </summary>
        public TDateTime StrToDate(string str)
        {
            unchecked
            {
                ushort Y = 0;
                ushort M = 0;
                ushort D = 0;
                int i;
                TDateTime Result;
                // Year, month and day come from StrToYMD, so parts the pattern omits arrive as
                // 1900, 1 and 1.
                this.StrToYMD(str, ref Y, ref M, ref D);
                {
                    // February days past the month's end are clamped before encoding, so "31" in
                    // February 2023 becomes the 28th and in 2024 the 29th. Other months are not
                    // clamped: EncodeDate raises for them.
                    i = 28;
                    if (SysUtils.IsLeapYear(Y))
                    {
                        i = (i + 1);
                    }
                    if (((M == 2) 
                                && (D > ((ushort)(i)))))
                    {
                        D = ((ushort)(i));
                    }
                    Result = SysUtils.EncodeDate(Y, M, D);
                }
                return Result;
            }
        }
        
        /// <summary>
        /// Builds edit text in which each field has a fixed width for any date: numbers take two
        /// characters, and names are padded to the widest name of their kind. Literals keep their
        /// original case, unlike DateToStr.
        /// </summary>
        public string GetEditString(ushort Y, ushort M, ushort D)
        {
            unchecked
            {
                string F;
                string LMI;
                int i;
                int SMI;
                int LNI;
                int SNI;
                int j;
                // i holds the widest long month name; it is used below as the pad width for MMMM.
                i = this.GetLongMonthExtend();
                SMI = this.GetShortMonthExtend();
                LNI = this.GetLongDayExtend();
                SNI = this.GetShortDayExtend();
                F = this.GetFormatStr();
                LMI = "";
                while (F != "")
                {
                    switch (DelphiSystem.UpCase(F[0]))
                    {
                        case 'D':
                        case 'M':
                        case 'Y':
                            j = 1;
                            // Deletes the rest of a run while counting it in j; the run's first
                            // character is removed by the Delete at the bottom of the loop.
                            for (; (F.Length > 1) 
                                        && (DelphiSystem.UpCase(F[1]) == DelphiSystem.UpCase(F[0])); DelphiSystem.Delete(ref F, 2, 1))
                            {
                                j++;
                            }
                            switch (DelphiSystem.UpCase(F[0]))
                            {
                                case 'D':
                                    {
                                        switch (j)
                                        {
                                            case 2:
                                                if ((D < 10))
                                                {
                                                    LMI = (LMI + PadToWidth(("0" + SysUtils.IntToStr(D)), 2));
                                                }
                                                else
                                                {
                                                    LMI = (LMI + PadToWidth(SysUtils.IntToStr(D), 2));
                                                }
                                                break;
                                            case 4:
                                                // Day names need the weekday, so EncodeDate runs
                                                // here and raises for an invalid Y/M/D combination.
                                                LMI = (LMI + PadToWidth(SysUtils.LongDayNames[(SysUtils.DayOfWeek(SysUtils.EncodeDate(Y, M, D)) - 1)], LNI));
                                                break;
                                            case 3:
                                                LMI = (LMI + PadToWidth(SysUtils.ShortDayNames[(SysUtils.DayOfWeek(SysUtils.EncodeDate(Y, M, D)) - 1)], SNI));
                                                break;
                                            default:
                                                // One D, or a run of five or more, prints the bare
                                                // number padded on the right with a space, so day 5
                                                // gives "5 ".
                                                LMI = (LMI + PadToWidth(SysUtils.IntToStr(D), 2));
                                                break;
                                        }
                                        break;
                                    }
                                case 'M':
                                    {
                                        switch (j)
                                        {
                                            case 2:
                                                if ((M < 10))
                                                {
                                                    LMI = (LMI + PadToWidth(("0" + SysUtils.IntToStr(M)), 2));
                                                }
                                                else
                                                {
                                                    LMI = (LMI + PadToWidth(SysUtils.IntToStr(M), 2));
                                                }
                                                break;
                                            case 4:
                                                LMI = (LMI + PadToWidth(SysUtils.LongMonthNames[(M - 1)], i));
                                                break;
                                            case 3:
                                                LMI = (LMI + PadToWidth(SysUtils.ShortMonthNames[(M - 1)], SMI));
                                                break;
                                            default:
                                                LMI = (LMI + PadToWidth(SysUtils.IntToStr(M), 2));
                                                break;
                                        }
                                        break;
                                    }
                                case 'Y':
                                    {
                                        // Only YY is shortened and zero-padded; every other run
                                        // length prints the full year with no padding.
                                        if ((j == 2))
                                        {
                                            if ((SysUtils.IntToStr((Y % 100)).Length < 2))
                                            {
                                                LMI = (LMI + ("0" + SysUtils.IntToStr((Y % 100))));
                                            }
                                            else
                                            {
                                                LMI = (LMI + SysUtils.IntToStr((Y % 100)));
                                            }
                                        }
                                        else
                                        {
                                            LMI = (LMI + SysUtils.IntToStr(Y));
                                        }
                                    }
                                    break;
                            }
                            break;
                        default:
                            // Non-field characters are copied unchanged.
                            LMI = (LMI + F[0]);
                            break;
                    }
                    DelphiSystem.Delete(ref F, 1, 1);
                }
                return LMI;
            }
        }
        
        /// <summary>
        /// Decodes the date and delegates to GetEditString.
        /// </summary>
        public string GetDTEditString(TDateTime dt)
        {
            ushort Y = 0;
            ushort M = 0;
            ushort D = 0;
            SysUtils.DecodeDate(dt, ref Y, ref M, ref D);
            return this.GetEditString(Y, M, D);
        }
        
        /// <summary>
        /// Returns the length of the longest of the twelve long month names; the loop reads indexes
        /// 1 to 11 after starting from index 0.
        /// </summary>
        public int GetLongMonthExtend()
        {
            unchecked
            {
                int Result;
                int i;
                Result = SysUtils.LongMonthNames[0].Length;
                i = 2;
                do 
                {
                    if ((Result < SysUtils.LongMonthNames[(i - 1)].Length))
                    {
                        Result = SysUtils.LongMonthNames[(i - 1)].Length;
                    }
                    i++;
                }
                while (!((i == 13)));
                return Result;
            }
        }
        
        /// <summary>
        /// Same as GetLongMonthExtend, for the twelve short month names.
        /// </summary>
        public int GetShortMonthExtend()
        {
            unchecked
            {
                int Result;
                int i;
                Result = SysUtils.ShortMonthNames[0].Length;
                i = 2;
                do 
                {
                    if ((Result < SysUtils.ShortMonthNames[(i - 1)].Length))
                    {
                        Result = SysUtils.ShortMonthNames[(i - 1)].Length;
                    }
                    i++;
                }
                while (!((i == 13)));
                return Result;
            }
        }
        
        /// <summary>
        /// Returns the length of the longest of the seven long day names.
        /// </summary>
        public int GetLongDayExtend()
        {
            unchecked
            {
                int Result;
                int i;
                Result = SysUtils.LongDayNames[0].Length;
                i = 2;
                do 
                {
                    if ((Result < SysUtils.LongDayNames[(i - 1)].Length))
                    {
                        Result = SysUtils.LongDayNames[(i - 1)].Length;
                    }
                    i++;
                }
                while (!((i == 8)));
                return Result;
            }
        }
        
        /// <summary>
        /// Returns the length of the longest of the seven short day names.
        /// </summary>
        public int GetShortDayExtend()
        {
            unchecked
            {
                int Result;
                int i;
                Result = SysUtils.ShortDayNames[0].Length;
                i = 2;
                do 
                {
                    if ((Result < SysUtils.ShortDayNames[(i - 1)].Length))
                    {
                        Result = SysUtils.ShortDayNames[(i - 1)].Length;
                    }
                    i++;
                }
                while (!((i == 8)));
                return Result;
            }
        }
        
        /// <summary>
        /// Finds the field under the cursor and returns the start position GetPatInfo reports for
        /// the next field number.
        /// </summary>
        public int NextEditPos(int current, string text)
        {
            unchecked
            {
                int Result;
                int N = 0;
                int O = 0;
                Result = this.GetPattern(current, text);
                this.GetPatInfo((Result + 1), text, ref Result, ref N, ref O);
                if ((O == 0))
                {
                    this.GetPatInfo(this.GetPattern(current, text), text, ref Result, ref N, ref O);
                }
                return Result;
            }
        }
        
        /// <summary>
        /// Returns the start of the field before the one under the cursor, or 1 when the cursor is
        /// in the first field or no field is found.
        /// </summary>
        public int PrevEditPos(int current, string text)
        {
            unchecked
            {
                int Result;
                int N = 0;
                int O = 0;
                int S = 0;
                // GetPattern may return 0 or -1; both drop to the else branch.
                Result = (this.GetPattern(current, text) - 1);
                if ((Result > 0))
                {
                    this.GetPatInfo(Result, text, ref N, ref O, ref S);
                    Result = N;
                }
                else
                {
                    Result = 1;
                }
                return Result;
            }
        }
        
        /// <summary>
        /// Number of text characters the field under the cursor covered (end minus start); 0 when
        /// no field is found. In "05.03.2024" with "DD.MM.YYYY", a cursor at 4 gives 2.
        /// </summary>
        public int CurrentLength(int current, string text)
        {
            unchecked
            {
                int Result;
                int p = 0;
                int PT = 0;
                int S = 0;
                Result = this.GetPattern(current, text);
                if ((Result > 0))
                {
                    this.GetPatInfo(Result, text, ref p, ref PT, ref S);
                    Result = (PT - p);
                }
                else
                {
                    Result = 0;
                }
                return Result;
            }
        }
        
        /// <summary>
        /// Start position of the field under the cursor, as computed by GetPatInfo.
        /// </summary>
        public int CurrentStart(int current, string text)
        {
            unchecked
            {
                int Result = 0;
                int PT = 0;
                int S = 0;
                this.GetPatInfo(this.GetPattern(current, text), text, ref Result, ref PT, ref S);
                return Result;
            }
        }
        
        /// <summary>
        /// Type code of the field under the cursor: day 1 to 4, month 11 to 14, year 21 to 24 (run
        /// length plus an offset), 0 for a literal.
        /// </summary>
        public int CurrentType(int current, string text)
        {
            unchecked
            {
                int PT = 0;
                int p = 0;
                int Result = 0;
                this.GetPatInfo(this.GetPattern(current, text), text, ref PT, ref p, ref Result);
                return Result;
            }
        }
        
        /// <summary>
        /// Returns the 1-based field number whose range [start, end] contains the cursor position,
        /// 0 when the cursor is past the end of the text plus one, and -1 when the cursor sits on a
        /// literal between fields or no field matches.
        /// </summary>
        public int GetPattern(int current, string text)
        {
            unchecked
            {
                int Result;
                int k;
                int N;
                int O;
                int L;
                Result = 0;
                if ((current <= ((text == null ? 0 : text.Length) + 1)))
                {
                    // k holds the type of the last field examined; 1000 just makes the loop start,
                    // and a type of 0 means the walk reached a literal or the end of the pattern.
                    k = 1000;
                    N = 0;
                    O = 0;
                    L = 0;
                    // The end is inclusive and lies just past the field's last character. With
                    // "05.03.2024" and "DD.MM.YYYY", cursor 3 is still field 1 ([1,3]), and cursor
                    // 4 is field 2 ([4,6]).
                    while (((k != 0) 
                                && ((current < N) 
                                || (current > O))))
                    {
                        L++;
                        this.GetPatInfo(L, text, ref N, ref O, ref k);
                        // Caps the walk at 24 fields so a pattern that never reaches the cursor
                        // cannot loop indefinitely.
                        if ((L > 24))
                        {
                            k = 0;
                            break;
                        }
                        // A cursor before the current field's start means it fell in the gap
                        // before this field, so the search fails.
                        if ((current < N))
                        {
                            k = 0;
                        }
                    }
                    Result = L;
                    if ((k == 0))
                    {
                        Result = -1;
                    }
                }
                return Result;
            }
        }
        
        /// <summary>
        /// Walks the pattern and the text together up to field number pattern (counting only D/M/Y
        /// runs) and returns that field's start, end and type code. For a pattern of 0 or less,
        /// start is 0, end is 1 and type is 0; past the last field, the values of the last element
        /// walked remain.
        /// </summary>
        public void GetPatInfo(int pattern, string text, ref int pat_start, ref int pat_end, ref int pat_type)
        {
            unchecked
            {
                DateFormatToken Token;
                Token.TokenIndex = 0;
                Token.text = text;
                string F = this.GetFormatStr();
                pat_start = 0;
                pat_end = 1;
                pat_type = 0;
                int nums = 0;
                // nums counts fields walked so far; literal characters advance the text but not
                // this count.
                while (((pattern > nums) 
                            && (F != "")))
                {
                    // Spaces in the text are skipped before an element unless the pattern itself
                    // has a space at that point; they move the end but fall before the next start.
                    while ((!string.IsNullOrEmpty(Token.text) 
                                && ((Token.text[0] == ' ') 
                                && ((F != "") 
                                && (F[0] != ' ')))))
                    {
                        AdvancePosition(ref pat_end, ref Token.text, 1, 1);
                    }
                    // Each element starts where the previous one ended, so the fields tile the
                    // text.
                    pat_start = pat_end;
                    pat_type = 0;
                    switch (DelphiSystem.UpCase(F[0]))
                    {
                        case 'D':
                            nums = (nums + 1);
                            while (((F != "") 
                                        && (DelphiSystem.UpCase(F[0]) == 'D')))
                            {
                                pat_type = (pat_type + 1);
                                DelphiSystem.Delete(ref F, 1, 1);
                            }
                            {
                                int DayCount = pat_type;
                                if (((DayCount == 1) 
                                            || (DayCount == 2)))
                                {
                                    // Numeric fields first swallow any non-digits, which become
                                    // part of the field's range, then the digits themselves.
                                    ConsumeNonDigits(ref pat_end, ref Token);
                                    ConsumeDigits(ref pat_end, ref Token);
                                }
                                else
                                {
                                    if ((DayCount == 3))
                                    {
                                        // Name fields advance only if some name is found at the
                                        // current text position; otherwise the field covers no
                                        // characters.
                                        MatchName(ref pat_end, ref Token, SysUtils.ShortDayNames);
                                    }
                                    else
                                    {
                                        if ((DayCount == 4))
                                        {
                                            MatchName(ref pat_end, ref Token, SysUtils.LongDayNames);
                                        }
                                    }
                                }
                            }
                            break;
                        case 'M':
                            nums = (nums + 1);
                            while (((F != "") 
                                        && (DelphiSystem.UpCase(F[0]) == 'M')))
                            {
                                pat_type = (pat_type + 1);
                                DelphiSystem.Delete(ref F, 1, 1);
                            }
                            {
                                int MonthCount = pat_type;
                                if (((MonthCount == 1) 
                                            || (MonthCount == 2)))
                                {
                                    ConsumeNonDigits(ref pat_end, ref Token);
                                    ConsumeDigits(ref pat_end, ref Token);
                                }
                                else
                                {
                                    if ((MonthCount == 3))
                                    {
                                        MatchName(ref pat_end, ref Token, SysUtils.ShortMonthNames);
                                    }
                                    else
                                    {
                                        if ((MonthCount == 4))
                                        {
                                            MatchName(ref pat_end, ref Token, SysUtils.LongMonthNames);
                                        }
                                    }
                                }
                            }
                            // Month types are offset by 10 so they never collide with day types 1
                            // to 4.
                            pat_type = (pat_type + 10);
                            break;
                        case 'Y':
                            nums = (nums + 1);
                            // For years the non-digits are consumed before the run is counted; the
                            // result is the same as for days and months.
                            ConsumeNonDigits(ref pat_end, ref Token);
                            while (((F != "") 
                                        && (DelphiSystem.UpCase(F[0]) == 'Y')))
                            {
                                pat_type = (pat_type + 1);
                                DelphiSystem.Delete(ref F, 1, 1);
                            }
                            ConsumeDigits(ref pat_end, ref Token);
                            // Year types are offset by 20, giving 22 for YY and 24 for YYYY.
                            pat_type = (pat_type + 20);
                            break;
                        // A literal consumes one pattern character and one text character and
                        // resets the type to 0.
                        default:
                            DelphiSystem.Delete(ref F, 1, 1);
                            AdvancePosition(ref pat_end, ref Token.text, 1, 1);
                            pat_type = 0;
                            break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Year of the machine's local clock, read through the Windows GetLocalTime call.
        /// </summary>
        public ushort CurrentYear()
        {
            _SYSTEMTIME ST;
            Windows.GetLocalTime(out ST);
            return ST.wYear;
        }
        
        /// <summary>
        /// Pivot for two-digit year expansion in StrToYMD: the SysUtils century window when
        /// YearDelta is -1, otherwise YearDelta itself.
        /// </summary>
        public ushort GetYearDelta()
        {
            ushort Result;
            if ((this.YearDelta == ((sbyte)(-1))))
            {
                Result = SysUtils.TwoDigitYearCenturyWindow;
            }
            else
            {
                Result = ((ushort)(this.FYearDelta));
            }
            return Result;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnFormatChanged()
        {
            return FOnFormatChanged;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnFormatChanged(TNotifyEvent Value)
        {
            FOnFormatChanged = Value;
        }
        
        /// <summary>
        /// Single-handler event: adding replaces any existing handler, and removing clears it only
        /// if the same delegate is passed.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public event TNotifyEvent OnFormatChanged {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                set_OnFormatChanged(value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                if (get_OnFormatChanged() == value)
                    set_OnFormatChanged(((TNotifyEvent)(null)));
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnFormatChange()
        {
            return FOnFormatChange;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnFormatChange(TNotifyEvent Value)
        {
            FOnFormatChange = Value;
        }
        
        /// <summary>
        /// Same single-handler behavior as OnFormatChanged, for the event raised before a custom
        /// pattern is stored.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public event TNotifyEvent OnFormatChange {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                set_OnFormatChange(value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                if (get_OnFormatChange() == value)
                    set_OnFormatChange(((TNotifyEvent)(null)));
            }
        }
        
        /// <summary>
        /// Setting goes through SetFormatStr, so change events fire only for an actual change.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public string FormatStr {
            get {
                return FFormatStr;
            }
            set {
                this.SetFormatStr(value);
            }
        }
        
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(((short)(0)))]
        public TLMDDateFormats Format {
            get {
                return FFormat;
            }
            set {
                this.SetFormat(value);
            }
        }
        
        /// <summary>
        /// Setting stores the value directly and raises no event; -1 selects the system century
        /// window.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(((short)(255)))]
        public sbyte YearDelta {
            get {
                return FYearDelta;
            }
            set {
                this.FYearDelta = value;
            }
        }
        
        /// <summary>
        /// Replaces every '/' with the current SysUtils.DateSeparator, so "DD/MM/YYYY" becomes
        /// "DD.MM.YYYY" when the separator is '.'.
        /// </summary>
        private static string ReplaceDateSeparator(TLMDDateFormat Self)
        {
            return SysUtils.StringReplace(Self.FFormatStr, "/", SysUtils.DateSeparator.ToString(), TReplaceFlags.rfReplaceAll);
        }
        
        /// <summary>
        /// Reads consecutive leading digits from the input, removing them as it goes, and stops at
        /// the first non-digit or at the length limit; it returns 0 when the input does not start
        /// with a digit.
        /// </summary>
        private static int ParseDigits(ref DateFormatStrings Parts)
        {
            unchecked
            {
                int Result;
                int i;
                int TL;
                Result = 0;
                i = 1;
                TL = 2;
                // A four-letter run allows four digits; otherwise at most two are read, so "YY"
                // against "2024" yields 20 and leaves "24" in the input.
                if ((Parts.FormatText.Length == 4))
                {
                    TL = 4;
                }
                while ((!string.IsNullOrEmpty(Parts.str) 
                            && ((Parts.str[0] >= '0') 
                            && ((Parts.str[0] <= '9') 
                            && (i <= TL)))))
                {
                    Result = ((Result * 10) 
                                + (Parts.str[0] - '0'));
                    DelphiSystem.Delete(ref Parts.str, 1, 1);
                    i = (i + 1);
                }
                return Result;
            }
        }
        
        /// <summary>
        /// Moves input characters into Flags.Separator one at a time until they spell a month name
        /// or the input runs out, then returns the month number from MatchMonthName, or 0 when none
        /// matched.
        /// </summary>
        private static int ParseMonthName(ref DateFormatStrings Parts, bool l)
        {
            DateFormatFlags Flags;
            Flags.IsLeadingZero = l;
            Flags.Separator = "";
            for (; ((MatchMonthName(ref Flags) == 0) 
                        && !string.IsNullOrEmpty(Parts.str)); DelphiSystem.Delete(ref Parts.str, 1, 1))
            {
                Flags.Separator = (Flags.Separator + Parts.str[0]);
            }
            return MatchMonthName(ref Flags);
        }
        
        /// <summary>
        /// Compares Flags.Separator case-insensitively with the short month names when
        /// Flags.IsLeadingZero is true, or else with the long names, and returns 1 to 12 for a
        /// match or 0 for none.
        /// </summary>
        private static int MatchMonthName(ref DateFormatFlags Flags)
        {
            unchecked
            {
                int Result;
                int N;
                N = 0;
                do 
                {
                    N = (N + 1);
                    // N reaching 13 ends the search before any array is indexed past its last
                    // month, and it marks "no match".
                    if (((N == 13) 
                                || (Flags.IsLeadingZero 
                                && (SysUtils.UpperCase(SysUtils.ShortMonthNames[(N - 1)]) == SysUtils.UpperCase(Flags.Separator)))))
                    {
                        break;
                    }
                }
                while (Flags.IsLeadingZero 
                            || (SysUtils.UpperCase(SysUtils.LongMonthNames[(N - 1)]) != SysUtils.UpperCase(Flags.Separator)));
                Result = N;
                if ((N == 13))
                {
                    Result = 0;
                }
                return Result;
            }
        }
        
        /// <summary>
        /// Same search as MatchMonthName over the seven day names, with 8 as the no-match sentinel;
        /// returns whether s names a day, short names when l is true.
        /// </summary>
        private static bool MatchDayName(bool l, string s)
        {
            unchecked
            {
                bool Result;
                int GN;
                GN = 0;
                do 
                {
                    GN = (GN + 1);
                    if (((GN == 8) 
                                || (l 
                                && (SysUtils.UpperCase(SysUtils.ShortDayNames[(GN - 1)]) == SysUtils.UpperCase(s)))))
                    {
                        break;
                    }
                }
                while (l 
                            || (SysUtils.UpperCase(SysUtils.LongDayNames[(GN - 1)]) != SysUtils.UpperCase(s)));
                Result = true;
                if ((GN == 8))
                {
                    Result = false;
                }
                return Result;
            }
        }
        
        /// <summary>
        /// Removes leading space characters only; other whitespace is left in the input.
        /// </summary>
        private static void SkipSpaces(ref DateFormatStrings Parts)
        {
            while ((!string.IsNullOrEmpty(Parts.str) 
                        && (Parts.str[0] == ' ')))
            {
                DelphiSystem.Delete(ref Parts.str, 1, 1);
            }
        }
        
        /// <summary>
        /// Pads on the right with spaces up to upTo characters; longer strings are returned
        /// unchanged.
        /// </summary>
        private static string PadToWidth(string s, int upTo)
        {
            string Result = s;
            while ((Result.Length < upTo))
            {
                Result = (Result + " ");
            }
            return Result;
        }
        
        /// <summary>
        /// Removes length characters from str at start and moves pat_end forward by the same
        /// amount, keeping the text position and the remaining text in step; every caller passes
        /// start 1.
        /// </summary>
        private static void AdvancePosition(ref int pat_end, ref string str, int start, int length)
        {
            DelphiSystem.Delete(ref str, start, length);
            pat_end = (pat_end + length);
        }
        
        /// <summary>
        /// Advances past the first name in the list that appears at the very start of the text (a
        /// case-sensitive Pos check); when none does, nothing is consumed. Earlier names win when
        /// one name is a prefix of another.
        /// </summary>
        private static void MatchName(ref int pat_end, ref DateFormatToken Token, params string[] names)
        {
            Token.TokenIndex = 0;
            while ((Token.TokenIndex <= (names.Length - 1)) 
                        && (DelphiSystem.Pos(names[Token.TokenIndex], Token.text) != 1))
            {
                Token.TokenIndex = (Token.TokenIndex + 1);
            }
            if ((Token.TokenIndex <= (names.Length - 1)))
            {
                AdvancePosition(ref pat_end, ref Token.text, 1, names[Token.TokenIndex].Length);
            }
        }
        
        /// <summary>
        /// Consumes a run of ASCII digits from the front of the token text, advancing pat_end for
        /// each.
        /// </summary>
        private static void ConsumeDigits(ref int pat_end, ref DateFormatToken Token)
        {
            unchecked
            {
                while ((!string.IsNullOrEmpty(Token.text) 
                            && ((Token.text[0] >= '0') 
                            && (Token.text[0] <= '9'))))
                {
                    AdvancePosition(ref pat_end, ref Token.text, 1, 1);
                }
            }
        }
        
        /// <summary>
        /// Consumes everything before the next ASCII digit, or the whole text if it has none.
        /// </summary>
        private static void ConsumeNonDigits(ref int pat_end, ref DateFormatToken Token)
        {
            unchecked
            {
                while ((!string.IsNullOrEmpty(Token.text) 
                            && ((Token.text[0] < '0') 
                            || (Token.text[0] > '9'))))
                {
                    AdvancePosition(ref pat_end, ref Token.text, 1, 1);
                }
            }
        }
    }
    
    /// <summary>
    /// Parsing state for StrToYMD: str is the input still to be read, and FormatText holds the
    /// current pattern run or the text gathered for a day name.
    /// </summary>
    internal struct DateFormatStrings
    {
        public string str;
        
        public string FormatText;
    }
    
    /// <summary>
    /// State for month-name matching: Separator holds the text gathered so far, and IsLeadingZero
    /// selects short rather than long names.
    /// </summary>
    internal struct DateFormatFlags
    {
        public string Separator;
        
        public bool IsLeadingZero;
    }
    
    /// <summary>
    /// State for GetPatInfo: text is the edit text still to be walked, and TokenIndex is the name
    /// index used by MatchName.
    /// </summary>
    internal struct DateFormatToken
    {
        public int TokenIndex;
        
        public string text;
    }
}
