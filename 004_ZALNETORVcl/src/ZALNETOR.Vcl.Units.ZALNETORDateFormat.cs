namespace ZALNETOR.Vcl {
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Windows;

/// <summary>
/// Formats dates as text and parses text back into dates using the short or long system date format
/// or the custom FormatStr, and reports where each day, month or year field sits in the edited
/// text.
/// </summary>
public class TLMDDateFormat : TLMDObject {
  internal string FFormatStr;

  internal TLMDDateFormats FFormat;

  /// <summary>
  /// Minus one means the system two-digit year window is used, which the constructor sets.
  /// </summary>
  internal sbyte FYearDelta;

  [Browsable(false)]
  public  event TNotifyEvent OnFormatChanged
  {
    // Adding a handler replaces the one stored, so the event only ever holds a single handler.
    [MethodImpl(MethodImplOptions.Synchronized)]
    add { this.set_OnFormatChanged(value); }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove { if (this.FOnFormatChanged == value) this.set_OnFormatChanged(null); }
  }


  [MethodImpl(MethodImplOptions.Synchronized)]
  public TNotifyEvent get_OnFormatChanged() {
    TNotifyEvent  result = default(TNotifyEvent );
    result = this.FOnFormatChanged;
    return result;
  }

[MethodImpl(MethodImplOptions.Synchronized)]
  public void set_OnFormatChanged(TNotifyEvent  Value) {
    this.FOnFormatChanged = Value;
  }
  internal TNotifyEvent FOnFormatChanged;

  [Browsable(false)]
  public  event TNotifyEvent OnFormatChange
  {
    // Adding a handler replaces the one stored, so this event also only ever holds a single
    // handler.
    [MethodImpl(MethodImplOptions.Synchronized)]
    add { this.set_OnFormatChange(value); }
    [MethodImpl(MethodImplOptions.Synchronized)]
    remove { if (this.FOnFormatChange == value) this.set_OnFormatChange(null); }
  }


  [MethodImpl(MethodImplOptions.Synchronized)]
  public TNotifyEvent get_OnFormatChange() {
    TNotifyEvent  result = default(TNotifyEvent );
    result = this.FOnFormatChange;
    return result;
  }

[MethodImpl(MethodImplOptions.Synchronized)]
  public void set_OnFormatChange(TNotifyEvent  Value) {
    this.FOnFormatChange = Value;
  }
  internal TNotifyEvent FOnFormatChange;

  /// <summary>
  /// Null and empty count as equal, so switching between them fires no event.
  /// </summary>
  internal void SetFormatStr(string  aValue) {
    if ((aValue ?? "") != (this.FFormatStr ?? ""))
      {
      // OnFormatChange fires before the new string is stored, so handlers still see the old
      // format.
      this.DoFormatChange();
      this.FFormatStr = aValue;
      // OnFormatChanged fires only in custom mode, because only then does FormatStr change what
      // GetFormatStr returns.
      if (this.FFormat == TLMDDateFormats.dfCustom)
        this.DoFormatChanged();
      }
  }

  [Browsable(true)]
  public string  FormatStr {
    get {
      return this.FFormatStr;
    }

    set {
      this.SetFormatStr(value);
    }
  }

  [Browsable(true)]
  [DefaultValue(TLMDDateFormats.dfShortSystem)]
  public TLMDDateFormats  Format {
    get {
      return this.FFormat;
    }

    set {
      this.SetFormat(value);
    }
  }

  /// <summary>
  /// Setting the same value fires nothing.
  /// </summary>
  internal void SetFormat(TLMDDateFormats  aValue) {
    if (aValue != this.FFormat)
      {
      this.FFormat = aValue;
      this.DoFormatChanged();
      }
  }

  //==================================================================================================
  //  TLMDDateFormat Constructor
  //==================================================================================================
  public TLMDDateFormat([DefaultParameterValue(null)] MarshalByRefObject Owner) : base(null) {
    // Minus one makes GetYearDelta use the system two-digit year window.
    this.FYearDelta = -1;
    this.FFormat = TLMDDateFormats.dfShortSystem;
  }



  /// <summary>
  /// The fields are copied directly, so neither change event fires on Assign.
  /// </summary>
  public override void Assign(MarshalByRefObject Source) {
    if (Source is TLMDDateFormat)
      {
      TLMDDateFormat src = Source as TLMDDateFormat;

      this.FFormat = src.Format;
      this.FYearDelta = src.YearDelta;
      this.FFormatStr = src.FormatStr;
      }
    else
      base.Assign(Source);
  }

  //==================================================================================================
  //  TLMDDateFormat.DoFormatChanged
  //==================================================================================================
  //  - fires OnFormatChanged event
  //==================================================================================================
  public void DoFormatChanged() {
    if (this.FOnFormatChanged != null)
      this.FOnFormatChanged(this);
  }

  //==================================================================================================
  //  TLMDDateFormat.DoFormatChange
  //==================================================================================================
  //  - fires OnFormatChange event
  //==================================================================================================
  public void DoFormatChange() {
    if (this.FOnFormatChange != null)
      this.FOnFormatChange(this);
  }

  /// <summary>
  /// The short system format is the fallback for every mode other than long and custom.
  /// </summary>
  public string GetFormatStr() {
    string  result = default(string );//Get short date format
    result = Borland.Vcl.SysUtils.Unit.ShortDateFormat;
    switch (this.FFormat) {
    //Long date format
    case TLMDDateFormats.dfLongSystem:
      result = Borland.Vcl.SysUtils.Unit.LongDateFormat;
      break;
    //User defined format
    case TLMDDateFormats.dfCustom:
      result = CustomFormatStr(this);
      break;
    }
    return result;
  }

  //==================================================================================================
  //  TLMDDateFormat.DateToStr
  //==================================================================================================
  //  - Converts a DateTime value to a string using the settings of this format class
  //
  //  - Parameters:
  //      - DateTime: date to convert
  //==================================================================================================
  public string DateToStr(Borland.Delphi.System.TDateTime date) {
    // Letters other than D, M and Y are copied through unchanged, and runs of one letter pick the
    // field style, for example "DD.MM.YYYY" gives "05.03.2024".
    string  result = default(string );//Result string
    ushort  Y = default(ushort);//Year
    ushort  M = default(ushort);//Month
    ushort  D = default(ushort);//Day
    string fs = default(string);//Format string
    string s = default(string);//Pattern string
    //Extract year, month and day from the DateTime value
    fs = Borland.Vcl.SysUtils.Unit.UpperCase(this.GetFormatStr());
    //Set result to empty string
    result = "";
    Borland.Vcl.SysUtils.Unit.DecodeDate(date, ref Y, ref M, ref D);
    //Loop until the format string is empty
    while (!string.IsNullOrEmpty(fs)) {
      //If the first character in the format string is not D, Y or M then
      //add the character to the result string and delete the character from
      //the format string
      while (!string.IsNullOrEmpty(fs) && fs[0] != 'D' && fs[0] != 'M' && fs[0] != 'Y') {
        result = result + fs[0];
        fs = fs.Remove(0, 1);
      }
      if (string.IsNullOrEmpty(fs))
        break;
      //Read characters until a different character is found
      s = fs[0].ToString();
      fs = fs.Remove(0, 1);
      while (!string.IsNullOrEmpty(fs) && fs[0] == s[0]) {
        s = s + fs[0];
        fs = fs.Remove(0, 1);
      }
      //Depending on the first character of the pattern string, do the following
      switch (char.ToUpper(s[0])) {
      //Day format
      case 'D':
        //Depending on the length of the pattern string, do the following
        switch (s == null ? 0 : s.Length) {
        //Day format is only a number from 1 to 31
        case 1:
          result = result + Borland.Vcl.SysUtils.Unit.IntToStr(D);
          break;
        //Day format is a 2 digit number from 01 to 31
        case 2:
          if ((Borland.Vcl.SysUtils.Unit.IntToStr(D) == null ? 0 : Borland.Vcl.SysUtils.Unit.IntToStr(D).Length) == 1)
            result = result + "0" + Borland.Vcl.SysUtils.Unit.IntToStr(D);
          else
            result = result + Borland.Vcl.SysUtils.Unit.IntToStr(D);
          break;
        //Day format is a 3 character string with the weekday abbreviation Mon, Tue, Wed etc.
        case 3:
          // DayOfWeek counts from 1, so one is subtracted to index the day name table from 0.
          result = result + Borland.Vcl.SysUtils.Unit.ShortDayNames[Borland.Vcl.SysUtils.Unit.DayOfWeek(date) - 1];
          break;
        //Day format is a string with the full weekday name Monday, Tuesday, Wednesday etc.
        case 4:
          result = result + Borland.Vcl.SysUtils.Unit.LongDayNames[Borland.Vcl.SysUtils.Unit.DayOfWeek(date) - 1];
          break;
        }
        break;
      //Month format
      case 'M':
        //Depending on the length of the pattern string, do the following
        switch (s == null ? 0 : s.Length) {
        //Month format is only a number from 1 to 12
        case 1:
          result = result + Borland.Vcl.SysUtils.Unit.IntToStr(M);
          break;
        //Month format is a 2 digit number from 01 to 12
        case 2:
          if ((Borland.Vcl.SysUtils.Unit.IntToStr(M) == null ? 0 : Borland.Vcl.SysUtils.Unit.IntToStr(M).Length) == 1)
            result = result + "0" + Borland.Vcl.SysUtils.Unit.IntToStr(M);
          else
            result = result + Borland.Vcl.SysUtils.Unit.IntToStr(M);
          break;
        //Month format is a 3 character string with the month abbreviation Jan, Feb, Mar etc.
        case 3:
          // Months count from 1, so one is subtracted to index the name table.
          result = result + Borland.Vcl.SysUtils.Unit.ShortMonthNames[M - 1];
          break;
        //Month format is a string with the full month name January, February, March etc.
        case 4:
          result = result + Borland.Vcl.SysUtils.Unit.LongMonthNames[M - 1];
          break;
        }
        break;
      //Year format
      case 'Y':
        switch (s == null ? 0 : s.Length) {
        //Year format is the full year number
        case 1:
          result = result + Borland.Vcl.SysUtils.Unit.IntToStr(Y);
          break;

        //Year format is a 2 digit number. If Year is below 10 one additional 0 is added
        case 2:
          // For two-digit years only the last two digits are used, so 2005 gives "05".
          if ((Borland.Vcl.SysUtils.Unit.IntToStr(Y % 100) == null ? 0 : Borland.Vcl.SysUtils.Unit.IntToStr(Y % 100).Length) == 1)
            result = result + "0" + Borland.Vcl.SysUtils.Unit.IntToStr(Y % 100);
          else
            result = result + Borland.Vcl.SysUtils.Unit.IntToStr(Y % 100);
          break;
        //Year format is a 4 digits number from 0000 to 9999
        case 4:
          result = result + Borland.Vcl.SysUtils.Unit.IntToStr(Y);
          break;
        }
        break;
      }
    }
    return result;
  }

  //==================================================================================================
  //  TLMDDateFormat.StrToYMD
  //==================================================================================================
  public void StrToYMD(string str, ref ushort Y, ref ushort M, ref ushort D) {
    // Fields the text does not supply keep the defaults of 1900, 1 and 1.
    bool finished = default(bool);
    int i = default(int);//Position in the format string
    int len = default(int);
    int number = default(int);
    int delta = default(int);
    int fix = default(int);
    string fmt = default(string);//Format string
    string fs = default(string);//Current pattern
    string s = default(string);//Day name string

    //Initialize values
    Y = 1900;
    M = 1;
    D = 1;
    fmt = Borland.Vcl.SysUtils.Unit.UpperCase(this.GetFormatStr());
    i = 1;
    // The loop runs through the last format character, and fmt is indexed from 1 as i minus one.
    while (i <= (fmt == null ? 0 : fmt.Length))
      {
      //Skip characters of the format string that are no day, month or year pattern
      finished = false;
      // Each literal in the format consumes one input character, whatever that character is, and
      // parsing ends once the input runs out.
      while (i <= fmt.Length && fmt[i - 1] != 'D' && fmt[i - 1] != 'M' && fmt[i - 1] != 'Y') {
        ++i;
        if (!string.IsNullOrEmpty(str))
          str = str.Remove(0, 1);
        if (string.IsNullOrEmpty(str)) {
          finished = true;
          break;
        }
      }
      if (finished || i > fmt.Length)
        break;
      //Skip spaces in the input string
      SkipSpaces(ref str);
      //Copy pattern from the format string
      len = i;
      fs = "";
      // len ends one past the run of equal letters and becomes the next value of i.
      while ((len <= fmt.Length) && fmt[len - 1] == fmt[i - 1]) {
        fs = fs + fmt[len - 1];
        len = len + 1;
      }
      fs = Borland.Vcl.SysUtils.Unit.UpperCase(fs);
      // Day names are skipped and not stored, because the day is taken from the day number.
      if (fs != "DDDD" && fs != "DDD") {
        //Read a number or a month name
        if (fs != "MMMM" && fs != "MMM")
          number = ReadNumber(ref str, fs);
        else if (fs == "MMM")
          number = ReadMonthName(ref str, true);
        else
          number = ReadMonthName(ref str, false);
        switch (char.ToUpper(fmt[i - 1])) {
          //Month
          case 'M':
            M = (ushort)number;
            break;
          //Day
          case 'D':
            D = (ushort)number;
            break;
          //Year
          case 'Y':
            Y = (ushort)number;
            // Two-digit years are placed in a century window. With current year 2024 and delta 50,
            // "30" becomes 2030 and "75" becomes 1975, because values above delta move back one
            // century.
            delta = this.GetYearDelta();
            //Two digit years are placed into the century window
            if (Y < 100)
              {
              // The current century base, for example 2024 / 100 * 100 = 2000.
              fix = this.CurrentYear() / 100 * 100;
              if (Y > delta)
                fix = fix - 100;
              Y = (ushort)(Y + fix);
              }
            break;
        }
      }
      else
        {
        //Skip the day name in the input string
        s = "";
        switch (fs.Length) {
          case 3:
            // Characters are taken until the text read so far matches a day name, or until the
            // input runs out.
            while (!string.IsNullOrEmpty(str) && IsDayName(true, s) == false) {
              s = s + str[0];
              str = str.Remove(0, 1);
            }
            break;
          case 4:
            while (!string.IsNullOrEmpty(str) && IsDayName(false, s) == false) {
              s = s + str[0];
              str = str.Remove(0, 1);
            }
            break;
        }
        }

      i = len;
      //If the next character in the format string is not a space then skip spaces
      if ((i <= fmt.Length) && fmt[i - 1] != ' ')
        SkipSpaces(ref str);
      }
  }

  //==================================================================================================
  //  TLMDDateFormat.StrToDate
  //==================================================================================================
  public Borland.Delphi.System.TDateTime  StrToDate(string str) {
    // Returns 0 when the parsed parts do not form a valid date.
    Borland.Delphi.System.TDateTime  result = default(Borland.Delphi.System.TDateTime );//Result
    {
      ushort  Y = default(ushort);//Year
      ushort  M = default(ushort);//Month
      ushort  D = default(ushort);//Day

      ushort  maxD = default(ushort);//Maximum days of feburary
      this.StrToYMD(str, ref Y, ref M, ref D);
    try
    {//Calculate maximum days of feburary
      // A February day past the month end is clamped to 28, or to 29 in a leap year, before
      // encoding; other months are not clamped.
      maxD = 28;
      if (Borland.Vcl.SysUtils.Unit.IsLeapYear(Y))
        ++maxD;
    //Check the date
      if ((M == 2) && (D > maxD))
        D = maxD;
      result = Borland.Vcl.SysUtils.Unit.EncodeDate(Y, M, D);}
    catch (Exception) {
      //This happens if the date is invalid
      result = 0;
    }

    }
    return result;
  }

  //==================================================================================================
  //  TLMDDateFormat.GetEditString
  //==================================================================================================
  public string GetEditString(ushort Y, ushort M, ushort D) {
    // Builds text that follows the format and pads names to the longest name, so each field keeps
    // the same width whatever the date is.
    string  result = default(string );//Result
    int  pat_type = default(int);//Pattern type
    string  fs = default(string );//Format string

    int  longM = default(int);
    int  shortM = default(int);//Maximum length of month names
    int  longD = default(int);
    int  shortD = default(int);//Maximum length of day names
    //Return maximum length of month and day names
    longM = this.GetLongMonthExtend();
    shortM = this.GetShortMonthExtend();
    longD = this.GetLongDayExtend();
    shortD = this.GetShortDayExtend();
    //Copy format string
    fs = this.GetFormatStr();
    //Set result to empty string
    result = "";
    //Fill result with format in fs
    while (!string.IsNullOrEmpty(fs)) {
      switch (char.ToUpper(fs[0])) {
      case 'D':
      case 'M':
      case 'Y':
        pat_type = 1;
        // Repeated letters are folded into the first one while pat_type counts them, so "DDDD"
        // gives 4, and the final Remove after the switch drops the remaining letter.
        while ((fs == null ? 0 : fs.Length) > 1 && char.ToUpper(fs[1]) == char.ToUpper(fs[0]))
          {
          pat_type = pat_type + 1;
          fs = fs.Remove(1, 1);
          }

        switch (char.ToUpper(fs[0])) {
        case 'D':
          switch (pat_type) {
            case 2:
              //Add day (between 01 and 31)
              if (D < 10)
                result = result + PadToLength("0" + Borland.Vcl.SysUtils.Unit.IntToStr(D), 2);
              else
                result = result + PadToLength(Borland.Vcl.SysUtils.Unit.IntToStr(D), 2);
              break;
            //Add long day name (between Monday and Sunday)
            case 4:
              // EncodeDate throws if Y, M and D do not form a valid date.
              result = result + PadToLength(Borland.Vcl.SysUtils.Unit.LongDayNames[Borland.Vcl.SysUtils.Unit.DayOfWeek(Borland.Vcl.SysUtils.Unit.EncodeDate(Y, M, D)) - 1], longD);
              break;
            //Add short day name (between Mon and Sun)
            case 3:
              result = result + PadToLength(Borland.Vcl.SysUtils.Unit.ShortDayNames[Borland.Vcl.SysUtils.Unit.DayOfWeek(Borland.Vcl.SysUtils.Unit.EncodeDate(Y, M, D)) - 1], shortD);
              break;
            default:
              result = result + PadToLength(Borland.Vcl.SysUtils.Unit.IntToStr(D), 2);
              break;
          }
          break;
        case 'M':
          switch (pat_type) {
            case 2:
              //Add month (between 01 and 12)
              if (M < 10)
                result = result + PadToLength("0" + Borland.Vcl.SysUtils.Unit.IntToStr(M), 2);
              else
                result = result + PadToLength(Borland.Vcl.SysUtils.Unit.IntToStr(M), 2);
              break;
            //Add long month name (between January and December)
            case 4:
              result = result + PadToLength(Borland.Vcl.SysUtils.Unit.LongMonthNames[M - 1], longM);
              break;
            //Add short month name (between Jan and Dec)
            case 3:
              result = result + PadToLength(Borland.Vcl.SysUtils.Unit.ShortMonthNames[M - 1], shortM);
              break;
            default:
              result = result + PadToLength(Borland.Vcl.SysUtils.Unit.IntToStr(M), 2);
              break;
          }
          break;
        //Year
        case 'Y':
          //Check number of characters in fs
          if (pat_type == 2)
            {
            //Add two digits of the year
            if ((Borland.Vcl.SysUtils.Unit.IntToStr(Y % 100) == null ? 0 : Borland.Vcl.SysUtils.Unit.IntToStr(Y % 100).Length) < 2)
              result = result + "0" + Borland.Vcl.SysUtils.Unit.IntToStr(Y % 100);
            else
              result = result + Borland.Vcl.SysUtils.Unit.IntToStr(Y % 100);
            }
          else//Add 4 digits year
            result = result + Borland.Vcl.SysUtils.Unit.IntToStr(Y);
          break;
        }
        break;
      //Other characters are just added to the result string
      default:
        result = result + fs[0];
        break;
      }
      fs = fs.Remove(0, 1);
    }
    return result;
  }

  //==================================================================================================
  //  TLMDDateFormat.GetDTEditString
  //==================================================================================================
  public string GetDTEditString(Borland.Delphi.System.TDateTime  dt) {
    string  result = default(string );
    ushort  Y = default(ushort);
    ushort  M = default(ushort);
    ushort  D = default(ushort);
    // Splits the date and formats it with GetEditString.
    Borland.Vcl.SysUtils.Unit.DecodeDate(dt, ref Y, ref M, ref D);
    result = this.GetEditString(Y, M, D);
    return result;
  }

  //==================================================================================================
  //  TLMDDateFormat.GetLongMonthExtend
  //==================================================================================================
  public int  GetLongMonthExtend() {
    // Longest long month name, used as the field width when padding.
    int  result = default(int);
    int  i = default(int);
    result = Borland.Vcl.SysUtils.Unit.LongMonthNames[0] == null ? 0 : Borland.Vcl.SysUtils.Unit.LongMonthNames[0].Length;
    for (i = 2; i <= 12; ++i)
      if (result < (Borland.Vcl.SysUtils.Unit.LongMonthNames[(i) - 1] == null ? 0 : Borland.Vcl.SysUtils.Unit.LongMonthNames[(i) - 1].Length))
        result = Borland.Vcl.SysUtils.Unit.LongMonthNames[(i) - 1].Length;
    return result;
  }

  //==================================================================================================
  //  TLMDDateFormat.GetShortMonthExtend
  //==================================================================================================
  public int  GetShortMonthExtend() {
    int  result = default(int);
    int  i = default(int);
    result = Borland.Vcl.SysUtils.Unit.ShortMonthNames[0] == null ? 0 : Borland.Vcl.SysUtils.Unit.ShortMonthNames[0].Length;
    for (i = 2; i <= 12; ++i)
      if (result < (Borland.Vcl.SysUtils.Unit.ShortMonthNames[(i) - 1] == null ? 0 : Borland.Vcl.SysUtils.Unit.ShortMonthNames[(i) - 1].Length))
        result = Borland.Vcl.SysUtils.Unit.ShortMonthNames[(i) - 1].Length;
    return result;
  }

  //==================================================================================================
  //  TLMDDateFormat.GetLongDayExtend
  //==================================================================================================
  public int  GetLongDayExtend() {
    int  result = default(int);
    int  i = default(int);
    result = Borland.Vcl.SysUtils.Unit.LongDayNames[0] == null ? 0 : Borland.Vcl.SysUtils.Unit.LongDayNames[0].Length;
    for (i = 2; i <= 7; ++i)
      if (result < (Borland.Vcl.SysUtils.Unit.LongDayNames[(i) - 1] == null ? 0 : Borland.Vcl.SysUtils.Unit.LongDayNames[(i) - 1].Length))
        result = Borland.Vcl.SysUtils.Unit.LongDayNames[(i) - 1].Length;
    return result;
  }

  //==================================================================================================
  //  TLMDDateFormat.GetShortDayExtend
  //==================================================================================================
  public int  GetShortDayExtend() {
    int  result = default(int);
    int  i = default(int);
    result = Borland.Vcl.SysUtils.Unit.ShortDayNames[0] == null ? 0 : Borland.Vcl.SysUtils.Unit.ShortDayNames[0].Length;
    for (i = 2; i <= 7; ++i)
      if (result < (Borland.Vcl.SysUtils.Unit.ShortDayNames[(i) - 1] == null ? 0 : Borland.Vcl.SysUtils.Unit.ShortDayNames[(i) - 1].Length))
        result = Borland.Vcl.SysUtils.Unit.ShortDayNames[(i) - 1].Length;
    return result;
  }

  //==================================================================================================
  //  TLMDDateFormat.NextEditPos
  //==================================================================================================
  public int  NextEditPos(int current, string text) {
    // GetPatInfo's start output is written into pattern, so the result is the start position of
    // the next field, or of the current field when there is no next one.
    int  result = default(int);
    int  pattern = default(int);
    int  pat_start = default(int);
    int  pat_type = default(int);
    //Get new position
    pattern = this.GetPattern(current, text);
    this.GetPatInfo(pattern + 1, text, ref pattern, ref pat_start, ref pat_type);
    //If there is no next pattern then stay at the current one
    if (pat_type == 0)
      this.GetPatInfo(this.GetPattern(current, text), text, ref pattern, ref pat_start, ref pat_type);
    result = pattern;
    return result;
  }

  /// <summary>
  /// Returns the start of the previous field, or 1 when the cursor is in the first field.
  /// </summary>
  public int  PrevEditPos(int current, string text) {
    int  result = default(int);//Prev edit position
    int  pattern = default(int);//New pattern
    int  pat_start = default(int);int  pat_type = default(int);
    //Get new position
    pattern = this.GetPattern(current, text) - 1;
    if (pattern > 0)
      {
      // The outputs are passed in a different order, but pat_start still receives the start
      // position.
      this.GetPatInfo(pattern, text, ref pat_start, ref pat_type, ref pattern);
      result = pat_start;
      }
    else
      result = 1;
    return result;
  }

  //==================================================================================================
  //  TLMDDateFormat.CurrentLength
  //==================================================================================================
  //  - current: current cursor position
  //==================================================================================================
  public int  CurrentLength(int current, string text) {
    int  result = default(int);
    int  pattern = this.GetPattern(current, text);//Pattern
    int  pat_start = default(int);
    int  pat_end = default(int);
    int  pat_type = default(int);
    result = 0;
    //Get pattern info
    if (pattern > 0)
      {
      // Length is end minus start, and end is one past the last character of the field.
      this.GetPatInfo(pattern, text, ref pat_start, ref pat_end, ref pat_type);
      result = pat_end - pat_start;
      }
    return result;
  }

  //==================================================================================================
  //  TLMDDateFormat.CurrentStart
  //==================================================================================================
  public int  CurrentStart(int current, string text) {
    int  result = default(int);
    int  pat_end = default(int);
    int  pat_type = default(int);
    // The start position is written straight into result.
    this.GetPatInfo(this.GetPattern(current, text), text, ref result, ref pat_end, ref pat_type);
    return result;
  }

  //==================================================================================================
  //  TLMDDateFormat.CurrentType
  //==================================================================================================
  public int CurrentType(int current, string text) {
    int  result = default(int );//Result
    int  begin = default(int);//Pattern info
    int  end = default(int);//Pattern info
    // The output order is shifted, so result receives the type and end receives the start.
    this.GetPatInfo(this.GetPattern(current, text), text, ref end, ref begin, ref result);
    return result;
  }

  //==================================================================================================
  //  TLMDDateFormat.GetPattern
  //==================================================================================================
  public int  GetPattern(int current, string text) {
    // Returns the 1-based field number under the cursor, -1 when no field covers it, and 0 when
    // the cursor is beyond the text length plus one.
    int  result = default(int);
    int  i = default(int);
    int  _stop = default(int);
    int  begin = default(int);
    int  end = default(int);
    result = 0;
    if (current <= ((text == null ? 0 : text.Length)) + 1)
      {
      _stop = 1000;
      begin = 0;
      end = 0;
      i = 0;
      // Pattern types are reused as a stop flag; type 0 means the format ran out.
      while ((_stop != 0) && (current < begin || current > end))
        {
        i = i + 1;
        this.GetPatInfo(i, text, ref begin, ref end, ref _stop);
        // Stops after 24 attempts so a format with no fields cannot loop for a long time.
        if (i > 24)
          {
          _stop = 0;
          break;
          }
        // When the cursor lies before the found field, it is in a literal between fields.
        if (current < begin)
          _stop = 0;
        }
      result = i;
      if (_stop == 0)
        result = -1;
      }
    return result;
  }

  //==================================================================================================
  //  TLMDDateFormat.GetPatInfo
  //==================================================================================================
  //  - pattern    : Number of pattern (1 = first, 2 = second etc.)
  //  - text       : string
  //  - pat_start  : Pattern start position in the edit field. This is the return value. 
  //  - pat_end    : Pattern end position in the edit field. This is the return value. 
  //  - pat_type   : Type of pattern. This is the return value. Values:
  //                 0  -> Not a valid pattern position
  //                 1  -> First day number in pattern
  //                 2  -> Second day number in pattern
  //                 3  -> Day contains only the first three characters of the day name (Mon, Tu...)
  //                 4  -> Day contains the complete day name (Monday, Tuesday...)
  //                 11 -> First month number in pattern
  //                 12 -> Second month number in pattern
  //                 13 -> Month contains only the first three characters of the month name (Jan, Feb, Mar...)
  //                 14 -> Month contains the complete month name (January, February, March...)
  //                 22 -> Year contains 2 digits
  //                 24 -> Year contains 4 digits
  //==================================================================================================
  public void GetPatInfo(int pattern, string text, ref int pat_start, ref int pat_end, ref int pat_type) {
    // Walks the format and the text together and advances pat_end by each consumed character.
    // Positions start at 1, so for "dd/mm/yyyy" with "05/03/2024" field 3 gives start 7, end 11
    // and type 24.
    string fs = default(string);//Format string

    int  i = default(int);

    //Initialize values
    fs = this.GetFormatStr();
    pat_start = 0;
    pat_end = 1;
    pat_type = 0;
    i = 0;
    while ((pattern > i && !string.IsNullOrEmpty(fs)))
      {
      // Extra spaces in the text are skipped unless the format also has a space there.
      while ((!string.IsNullOrEmpty(text) && (text[0] == ' ' && (!string.IsNullOrEmpty(fs) && fs[0] != ' '))))
        Consume(ref pat_end, ref text, 1, 1);

      pat_start = pat_end;
      switch (char.ToUpper(fs[0])) {
      case 'D':
        i = i + 1;
        while ((!string.IsNullOrEmpty(fs) && char.ToUpper(fs[0]) == 'D'))
        {
          pat_type = pat_type + 1;
          fs = fs.Remove(0, 1);
        }

        switch (pat_type) {
          case 1:
          case 2:
            SkipNonDigits(ref pat_end, ref text);
            ConsumeDigits(ref pat_end, ref text);
            break;

          case 3:
            ConsumeName(ref pat_end, ref text, Borland.Vcl.SysUtils.Unit.ShortDayNames);
            break;

          case 4:
            ConsumeName(ref pat_end, ref text, Borland.Vcl.SysUtils.Unit.LongDayNames);
            break;
        }
        break;
      case 'M':
        i = i + 1;
        while ((!string.IsNullOrEmpty(fs) && char.ToUpper(fs[0]) == 'M'))
        {
          pat_type = pat_type + 1;
          fs = fs.Remove(0, 1);
        }

        switch (pat_type) {
          case 1:
          case 2:
            SkipNonDigits(ref pat_end, ref text);
            ConsumeDigits(ref pat_end, ref text);
            break;

          case 3:
            ConsumeName(ref pat_end, ref text, Borland.Vcl.SysUtils.Unit.ShortMonthNames);
            break;

          case 4:
            ConsumeName(ref pat_end, ref text, Borland.Vcl.SysUtils.Unit.LongMonthNames);
            break;
        }
        // Month types are offset by 10 and year types by 20, so the three field kinds never share
        // a type.
        pat_type = pat_type + 10;
        break;
      case 'Y':
        i = i + 1;
        SkipNonDigits(ref pat_end, ref text);
        while ((!string.IsNullOrEmpty(fs) && char.ToUpper(fs[0]) == 'Y'))
        {
          pat_type = pat_type + 1;
          fs = fs.Remove(0, 1);
        }

        ConsumeDigits(ref pat_end, ref text);
        pat_type = pat_type + 20;
        break;
      default:
        fs = fs.Remove(0, 1);
        Consume(ref pat_end, ref text, 1, 1);
        // A literal resets the type, so a run ending on a literal reports 0.
        pat_type = 0;
        break;
      }
      }

  }
  public ushort  CurrentYear() {
    ushort  result = default(ushort);
    _SYSTEMTIME st;
    Borland.Vcl.Units.Windows.GetLocalTime(out st);
    result = st.wYear;
    return result;
  }

  //==================================================================================================
  //  TLMDDateFormat.GetYearDelta
  //==================================================================================================
  public ushort GetYearDelta() {
    ushort result;
    // -1 selects the system TwoDigitYearCenturyWindow, and any other value is cast to ushort.
    if (this.YearDelta == -1)
      result = Borland.Vcl.SysUtils.Unit.TwoDigitYearCenturyWindow;
    else
      result = (ushort)this.FYearDelta;
    return result;
  }

  [Browsable(true)]
  [DefaultValue((short)255)]
  public sbyte  YearDelta {
    get {
      return this.FYearDelta;
    }
    set {
      this.FYearDelta = value;
    }
  }

  private static string CustomFormatStr([In] TLMDDateFormat  Self) {
    string  Result = default(string );
    // "/" in a custom format stands for the system date separator, so "dd/mm/yyyy" follows the
    // locale.
    Result = Borland.Vcl.SysUtils.Unit.StringReplace(Self.FFormatStr, "/", Borland.Vcl.SysUtils.Unit.DateSeparator, TReplaceFlags.rfReplaceAll);
    return Result;
  }
  private static int ReadNumber(ref string str, string pattern) {
    int  Result = default(int);
    int  cnt = default(int);
    int  max = default(int);
    Result = 0;
    cnt = 1;
    // Two digits are read, or four for a four-letter pattern, and reading stops at the first
    // non-digit.
    max = 2;
    switch (pattern == null ? 0 : pattern.Length) {
    case 4 :
      max = 4;
      break;

    }
    while (!string.IsNullOrEmpty(str))
      {
      if (str[0] < '0' || str[0] > '9')
        break;
      if (cnt > max)
        break;
      // 48 is the character code of '0', so this adds the digit's value.
      Result = Result * 10 + str[0] - 48;
      str = str.Remove(0, 1);
      cnt = cnt + 1;
      }

    return Result;
  }
  private static int ReadMonthName(ref string str, bool shortNames) {
    int  Result = default(int);
    string  s = "";
    // Characters are added until they spell a month name, case-insensitively; 0 is returned if
    // none matches before the input ends.
    while ((FindMonth(shortNames, s) == 0 && !string.IsNullOrEmpty(str)))
      {
      s = s + str[0];
      str = str.Remove(0, 1);
      }

    Result = FindMonth(shortNames, s);
    return Result;
  }
  /// <summary>
  /// Returns the month number 1 to 12, or 0 when no name matches.
  /// </summary>
  private static int FindMonth(bool shortNames, string s) {
    int  Result = default(int);
    Result = 0;
    do
    {
      ++Result;
      if (Result == 13 || (shortNames
        && Borland.Vcl.SysUtils.Unit.UpperCase(Borland.Vcl.SysUtils.Unit.ShortMonthNames[Result - 1]) == Borland.Vcl.SysUtils.Unit.UpperCase(s)))
        break;
    }
    while (
        shortNames
     || Borland.Vcl.SysUtils.Unit.UpperCase(Borland.Vcl.SysUtils.Unit.LongMonthNames[Result - 1]) != Borland.Vcl.SysUtils.Unit.UpperCase(s));
    if (Result == 13)
      Result = 0;
    return Result;
  }
  /// <summary>
  /// l selects the short day names; returns true when s equals one of the seven names, ignoring
  /// case.
  /// </summary>
  private static bool IsDayName(bool l, string s) {
    bool  Result = default(bool);
    int  i = default(int);
    i = 0;
    do
    {
      ++i;
      if (i == 8 || (l && Borland.Vcl.SysUtils.Unit.UpperCase(Borland.Vcl.SysUtils.Unit.ShortDayNames[i - 1]) == Borland.Vcl.SysUtils.Unit.UpperCase(s)))
        break;
    }
    while (
        l
     || Borland.Vcl.SysUtils.Unit.UpperCase(Borland.Vcl.SysUtils.Unit.LongDayNames[i - 1]) != Borland.Vcl.SysUtils.Unit.UpperCase(s));
    Result = true;
    if (i == 8)
      Result = false;
    return Result;
  }
  private static void SkipSpaces(ref string str) {
    while ((!string.IsNullOrEmpty(str) && str[0] == ' '))
      str = str.Remove(0, 1);
  }
  private static string PadToLength(string s, int upTo) {
    string  result = default(string );
    result = s;
    while ((result == null ? 0 : result.Length) < upTo)
      result = result + " ";
    return result;
  }
  /// <summary>
  /// pat_end advances by the full length even when the text is shorter, so positions keep the
  /// format's width.
  /// </summary>
  private static void Consume(ref int pat_end, ref string str, int start, int length) {
    if (!string.IsNullOrEmpty(str) && start >= 1 && start <= str.Length && length > 0)
      str = str.Remove(start - 1, Math.Min(length, str.Length - start + 1));
    pat_end = pat_end + length;
  }
  private static void ConsumeName(ref int pat_end, ref string text, params string[]  names) {
    if (names != null)
      names = (string[])names.Clone();
    int  n = 0;
    // The first name in table order that starts the text is consumed; if none matches, nothing
    // moves.
    while ((n <= ((names == null ? 0 : names.Length)) - 1 && Borland.Delphi.System.Unit.Pos(names[n], text) != 1))
      n = n + 1;
    if (n <= ((names == null ? 0 : names.Length)) - 1)
      Consume(ref pat_end, ref text, 1, names[n] == null ? 0 : names[n].Length);
  }
  private static void ConsumeDigits(ref int pat_end, ref string text) {
    while (!string.IsNullOrEmpty(text)) {
    if (text[0] < '0' || text[0] > '9')
      break;
    Consume(ref pat_end, ref text, 1, 1);
    }
  }
  /// <summary>
  /// Advances past non-digits so a numeric field starts at its first digit.
  /// </summary>
  private static void SkipNonDigits(ref int pat_end, ref string text) {
    while (!string.IsNullOrEmpty(text)) {
    if (text[0] >= '0' && text[0] <= '9')
      break;
    Consume(ref pat_end, ref text, 1, 1);
    }
  }
}


}// ZALNETOR.Vcl
