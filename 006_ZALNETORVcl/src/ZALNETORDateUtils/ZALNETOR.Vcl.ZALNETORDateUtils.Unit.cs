/*
 * Date, time and time-zone helpers over Delphi TDateTime values, where the whole part counts days
 * and the fraction is the time of day, and over Win32 SYSTEMTIME, FILETIME and
 * TIME_ZONE_INFORMATION records. Calendar arithmetic either adds months and years and clamps the
 * day to the new month's length, or pushes a shared DateShiftFrame through carry steps from
 * milliseconds up to years. A Julian day pair backs the seconds-since-1900 helpers. Day-of-year
 * and week numbers feed a format-string renderer that also reads separators and period names from
 * the thread locale. Zone conversion resolves a year's relative transition dates before picking
 * the standard or daylight bias, and zone IDs are parsed from military letters, numeric offsets or
 * the abbreviation table that the static constructor fills.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using Borland.Delphi.System;

namespace ZALNETOR.Vcl.ZALNETORDateUtils
{
  
  /// <summary>
  /// All members are static. The three tables below are filled once in the static constructor and
  /// are only read afterwards.
  /// </summary>
  public class Unit
  {
    /// <summary>
    /// Parallel to zoneBiases: the same index gives an abbreviation and its bias.
    /// ZALNETORZoneIDtoBias scans all 18 entries in order.
    /// </summary>
    internal static string[] zoneNames;
    /// <summary>
    /// Minutes with local = UTC - bias, the same sign as a time-zone record's Bias, so "EST" at
    /// index 3 maps to 300, five hours behind UTC.
    /// </summary>
    internal static int[] zoneBiases;
    /// <summary>
    /// Day counts for a non-leap year, indexed by month - 1. ZALNETORDaysPerMonth adds February's
    /// leap day.
    /// </summary>
    internal static int[] monthDays;
    /// <summary>
    /// The tables must exist before any method runs, because day clamping, week numbers and zone
    /// lookup all index them.
    /// </summary>
    static Unit()
    {
      string[] names = new string[18];
      names[0] = "NST";
      names[1] = "AST";
      names[2] = "ADT";
      names[3] = "EST";
      names[4] = "EDT";
      names[5] = "CST";
      names[6] = "CDT";
      names[7] = "MST";
      names[8] = "MDT";
      names[9] = "PST";
      names[10] = "PDT";
      names[11] = "YST";
      names[12] = "YDT";
      names[13] = "HST";
      names[14] = "HDT";
      names[15] = "BST";
      names[16] = "BDT";
      names[17] = "GMT";
      zoneNames = names;
      int[] biases = new int[18];
      biases[0] = 210;
      biases[1] = 240;
      biases[2] = 180;
      biases[3] = 300;
      biases[4] = 240;
      biases[5] = 360;
      biases[6] = 300;
      biases[7] = 420;
      biases[8] = 360;
      biases[9] = 480;
      biases[10] = 420;
      biases[11] = 540;
      biases[12] = 480;
      biases[13] = 600;
      biases[14] = 540;
      biases[15] = 660;
      biases[16] = 600;
      biases[17] = 0;
      zoneBiases = biases;
      int[] days = new int[12];
      days[0] = 31;
      days[1] = 28;
      days[2] = 31;
      days[3] = 30;
      days[4] = 31;
      days[5] = 30;
      days[6] = 31;
      days[7] = 31;
      days[8] = 30;
      days[9] = 31;
      days[10] = 30;
      days[11] = 31;
      monthDays = days;
      // RunClassConstructor runs each listed unit's static initializer if it has not run yet; a
      // class constructor runs at most once, so repeating the call has no further effect.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.WinUtils.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
      ru();
    }
    public static TDateTime ZALNETORGetTime(TDateTime DateTime)
    {
      return DateTime.Time();
    }
    /// <summary>
    /// Shifts by whole years and months first and clamps the day, then adds Days as plain days. The
    /// time of day is kept by re-adding the fraction of ADate.
    /// </summary>
    public static TDateTime ZALNETORIncDate(TDateTime ADate, int Days, int Months, int Years)
    {
      int month, year, day;
      ushort wDay = default(ushort), wMonth = default(ushort), wYear = default(ushort);
      Borland.Vcl.SysUtils.Unit.DecodeDate(ADate, ref wYear, ref wMonth, ref wDay);
      year = wYear;
      month = wMonth;
      day = wDay;
      // Months is split into whole years and a remainder that can be negative. For 15 March with
      // Months = -5: year += 0 and month = 3 - 5 = -2, which the branch below turns into October
      // of the year before.
      year += Years;
      year += Months / 12;
      month += Months % 12;
      // Months % 12 lies in -11..11, so one wrap of 12 in either direction always brings month
      // back into 1..12.
      if (month < 1)
      {
        month += 12;
        year--;
      }
      else
        if (month > 12)
        {
          month -= 12;
          year++;
        }
      // Clamping comes before Days is added. For 31 January 10:30 in a non-leap year with Months =
      // 1 and Days = 1, the date becomes 28 February, then 1 March, then 10:30 is added back.
      if (day > ZALNETORDaysPerMonth(year, month))
        day = ZALNETORDaysPerMonth(year, month);
      return Borland.Vcl.SysUtils.Unit.EncodeDate((ushort)year, (ushort)month, (ushort)day) 
      + (double)Days + Borland.Delphi.System.Unit.Frac((double)ADate);
    }
    /// <summary>
    /// GetSystemTime fills the record with the current UTC time, which is then converted to a
    /// TDateTime.
    /// </summary>
    public static TDateTime ZALNETORNowToUTC()
    {
      Borland.Vcl.Windows._SYSTEMTIME systemTime;
      Borland.Vcl.Windows.Unit.GetSystemTime(out systemTime);
      return Borland.Vcl.SysUtils.Unit.SystemTimeToDateTime(systemTime);
    }
    /// <summary>
    /// Turns a relative transition rule into a concrete day of aYear and writes it back into ATime
    /// in place. A wDay outside 1..5 is left as it is.
    /// </summary>
    internal static void ZALNETORToAbsoluteDate(int aYear, ref Borland.Vcl.Windows._SYSTEMTIME ATime)
    {
      ATime.wYear = (ushort)aYear;
      // Values 1 to 4 in wDay mean the nth wDayOfWeek of the month. Example: the 2nd Sunday when
      // the 1st falls on a Wednesday (3) gives 0 - 3 + 1 = -2, +7 = 5 for the first Sunday, then
      // +7 = 12.
      if (ATime.wDay >= 1 && ATime.wDay <= 4)
      {
        int day = Borland.Vcl.SysUtils.Unit.DayOfWeek
        (Borland.Vcl.SysUtils.Unit.EncodeDate(ATime.wYear, ATime.wMonth, (ushort)1)) - 1;
        // The DayOfWeek result is 1-based with Sunday = 1, while wDayOfWeek is 0-based with Sunday
        // = 0, so the -1 above lines the two up.
        day = ATime.wDayOfWeek - day + 1;
        if (day <= 0)
          day += 7;
        day += (ATime.wDay - 1) * 7;
        ATime.wDay = (ushort)day;
      }
      else
        if (ATime.wDay == 5)
        {
          // The value 5 means the last such weekday. For a 31-day month whose last day falls on
          // weekday 2 and a wanted weekday of 0: 31 + (0 - 2) = 29. For a wanted weekday of 5: 31
          // + 3 = 34, and a week is taken off to give 27.
          int day, lastDay = ZALNETORDaysPerMonth(ATime.wYear, ATime.wMonth);
          day = Borland.Vcl.SysUtils.Unit.DayOfWeek
          (Borland.Vcl.SysUtils.Unit.EncodeDate(ATime.wYear, ATime.wMonth, (ushort)lastDay)) - 1;
          day = lastDay + (ATime.wDayOfWeek - day);
          if (day > lastDay)
            day -= 7;
          ATime.wDay = (ushort)day;
        }
    }
    /// <summary>
    /// Reports whether lpLocalTime falls in daylight time under the record's rules. The relative
    /// transition dates are resolved for the local time's year before the comparison.
    /// </summary>
    internal static bool ZALNETORIsInDaylightTime
    (Borland.Vcl.Windows._TIME_ZONE_INFORMATION lpTimeZoneInformation, Borland.Vcl.Windows._SYSTEMTIME lpLocalTime)
    {
      bool result = false;
      // A StandardDate month of 0 means the record has no transitions, so the result stays false.
      if (lpTimeZoneInformation.StandardDate.wMonth != 0)
      {
        // A wYear of 0 marks a relative rule. A record that already holds a concrete year is used
        // as given.
        if (lpTimeZoneInformation.StandardDate.wYear == 0)
          ZALNETORToAbsoluteDate(lpLocalTime.wYear, ref lpTimeZoneInformation.StandardDate);
        TDateTime standardStart = Borland.Vcl.SysUtils.Unit.SystemTimeToDateTime(lpTimeZoneInformation.StandardDate);
        if (lpTimeZoneInformation.DaylightDate.wYear == 0)
          ZALNETORToAbsoluteDate(lpLocalTime.wYear, ref lpTimeZoneInformation.DaylightDate);
        TDateTime daylightStart = Borland.Vcl.SysUtils.Unit.SystemTimeToDateTime(lpTimeZoneInformation.DaylightDate);
        TDateTime localTime = Borland.Vcl.SysUtils.Unit.SystemTimeToDateTime(lpLocalTime);
        // When daylight time starts earlier in the year than standard time, daylight is the span
        // between the two. Otherwise daylight wraps around the year end, so it is everything
        // outside the standard-to-daylight span.
        if (daylightStart < standardStart)
          result = (localTime >= daylightStart) && (localTime < standardStart);
        else
          result = !((localTime >= standardStart) && (localTime < daylightStart));
      }
      return result;
    }
    /// <summary>
    /// Converts UTC to zone-local time in two steps: the base Bias is subtracted first, then the
    /// standard or daylight bias is subtracted as well.
    /// </summary>
    public static void LMDUTCToZoneLocal
    (Borland.Vcl.Windows._TIME_ZONE_INFORMATION lpTimeZoneInformation, Borland.Vcl.Windows._SYSTEMTIME lpUniversalTime, 
      ref Borland.Vcl.Windows._SYSTEMTIME lpLocalTime)
    {
      lpLocalTime = lpUniversalTime;
      // IncTime with Minutes = -Bias: for a Bias of 300, 17:00 UTC becomes 12:00.
      TDateTime dateTime = ZALNETORIncTime(Borland.Vcl.SysUtils.Unit.SystemTimeToDateTime(lpLocalTime), 0, -lpTimeZoneInformation.Bias, 0, 0);
      Borland.Vcl.SysUtils.Unit.DateTimeToSystemTime(dateTime, ref lpLocalTime);
      // The daylight test runs on the time shifted by the base bias only, so it sees a provisional
      // local time rather than the final one.
      if (!ZALNETORIsInDaylightTime(lpTimeZoneInformation, lpLocalTime))
        dateTime = ZALNETORIncTime(dateTime, 0, -lpTimeZoneInformation.StandardBias, 0, 0);
      else
        dateTime = ZALNETORIncTime(dateTime, 0, -lpTimeZoneInformation.DaylightBias, 0, 0);
      // The second DateTimeToSystemTime overwrites the provisional value written before the
      // daylight test.
      Borland.Vcl.SysUtils.Unit.DateTimeToSystemTime(dateTime, ref lpLocalTime);
    }
    /// <summary>
    /// The reverse of LMDUTCToZoneLocal: the biases are added instead of subtracted.
    /// </summary>
    public static void ZALNETORZoneLocalToUTC
    (Borland.Vcl.Windows._TIME_ZONE_INFORMATION lpTimeZoneInformation, ref Borland.Vcl.Windows._SYSTEMTIME lpUniversalTime, 
      Borland.Vcl.Windows._SYSTEMTIME lpLocalTime)
    {
      lpUniversalTime = lpLocalTime;
      TDateTime dateTime = ZALNETORIncTime(Borland.Vcl.SysUtils.Unit.SystemTimeToDateTime(lpUniversalTime), 0, lpTimeZoneInformation.Bias, 0, 0);
      // The daylight test runs on the caller's local time, not on the partly shifted value.
      if (!ZALNETORIsInDaylightTime(lpTimeZoneInformation, lpLocalTime))
        dateTime = ZALNETORIncTime(dateTime, 0, lpTimeZoneInformation.StandardBias, 0, 0);
      else
        dateTime = ZALNETORIncTime(dateTime, 0, lpTimeZoneInformation.DaylightBias, 0, 0);
      Borland.Vcl.SysUtils.Unit.DateTimeToSystemTime(dateTime, ref lpUniversalTime);
    }
    /// <summary>
    /// Only reads lpUniversalTime, even though it is passed by ref, and forwards to
    /// LMDUTCToZoneLocal.
    /// </summary>
    public static void ZALNETORSystemTimeToTzSpecificLocalTime
    (Borland.Vcl.Windows._TIME_ZONE_INFORMATION lpTimeZoneInformation, 
      ref Borland.Vcl.Windows._SYSTEMTIME lpUniversalTime, ref Borland.Vcl.Windows._SYSTEMTIME lpLocalTime)
    {
      LMDUTCToZoneLocal(lpTimeZoneInformation, lpUniversalTime, ref lpLocalTime);
    }
    /// <summary>
    /// Returns a bias in minutes in the zoneBiases sign (local = UTC - bias). Input that matches no
    /// form yields 0.
    /// </summary>
    public static int ZALNETORZoneIDtoBias(string ZoneID)
    {
      // Upper-casing lets lowercase letters and abbreviations match the switch and the name table.
      ZoneID = Borland.Vcl.SysUtils.Unit.UpperCase(ZoneID);
      int bias = 0;
      if ((ZoneID != null? ZoneID.Length : 0) == 0)
        bias = 0;
      else
        if ((ZoneID != null? ZoneID.Length : 0) == 1)
        switch (ZoneID[0])
        {
          case 'Z':
          case 'J':
          {
            bias = 0;
            break;
          }
          case 'A':
          case 'B':
          case 'C':
          case 'D':
          case 'E':
          case 'F':
          case 'G':
          case 'H':
          case 'I':
          case 'K':
          case 'L':
          case 'M':
          {
            // Military zone letters A to M, skipping J, are east of UTC. 'A' (65) gives -1 hour and
            // 'M' -12 as bias in minutes; J is skipped, so K, L and M take one off.
            bias = -(ZoneID[0] - (ZoneID[0] > 'J' ? 65 : 64)) * 60;
            break;
          }
          case 'N':
          case 'O':
          case 'P':
          case 'Q':
          case 'R':
          case 'S':
          case 'T':
          case 'U':
          case 'V':
          case 'W':
          case 'X':
          case 'Y':
          {
            // N to Y are west of UTC: 'N' (78) gives 1 hour and 'Y' 12, in minutes as the named
            // zones below.
            bias = (ZoneID[0] - 77) * 60;
            break;
          }
        }
      else
      {
          // A leading digit means an unsigned "hhmm" form. "0530" gives 5 * 60 + 30 = 330, which
          // stays positive because there is no sign to flip. A non-numeric pair counts as 0
          // through StrToIntDef.
          AnsiChar first = (AnsiChar)(byte)ZoneID[0];
        if (((int)first >= '0') && ((int)first <= '9'))
            bias = Borland.Vcl.SysUtils.Unit.StrToIntDef(Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(ZoneID, 1, 2), 0) * 60 
            + Borland.Vcl.SysUtils.Unit.StrToIntDef(Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(ZoneID, 3, 2), 0);
        else
        {
          int index;
            AnsiChar sign = (AnsiChar)(byte)ZoneID[0];
          // A signed form "+hhmm" or "-hhmm" reads its digits from position 2; Copy is 1-based.
          // "+" is east of UTC, so its bias (UTC minus local) is negative, as A to M's below.
          if (((int)sign == '+') || ((int)sign == '-'))
          {
              // "+0130" reads 1 and 30 for 90, then flips to -90. "-0800" stays at 480.
              bias = Borland.Vcl.SysUtils.Unit.StrToIntDef(Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(ZoneID, 2, 2), 0) * 60 + Borland.Vcl.SysUtils.Unit.StrToIntDef(Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(ZoneID, 4, 2), 0);
            if (ZoneID[0] == '+')
              bias = -bias;
          }
          else {
              // Otherwise the string is looked up by name, and the first table entry for which the
              // comparison call returns 0 wins. For example, "PDT" gives 420. A string matching no
              // entry keeps 0.
              bias = 0;
            index = 0;
            do {
                if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(ZoneID, zoneNames[index]) == 0) {
                  bias = zoneBiases[index];
                  break;
                }
              index++;
            }while (index != 18);
            }
          }
      }
      return bias;
    }
    /// <summary>
    /// Delphi Frac keeps only the time of day: 45000.75 gives 0.75.
    /// </summary>
    public static TDateTime ZALNETORExtractTime(TDateTime ATime)
    {
      return (TDateTime)Borland.Delphi.System.Unit.Frac((double)ATime);
    }
    /// <summary>
    /// Delphi Int keeps only the day: 45000.75 gives 45000.
    /// </summary>
    public static TDateTime ZALNETORExtractDate(TDateTime ATime)
    {
      return (TDateTime)Borland.Delphi.System.Unit.Int((double)ATime);
    }
    /// <summary>
    /// Whole days from Hours are added directly, and the rest is converted to milliseconds and
    /// divided by the length of a day. Hours = 25 and Minutes = 30 give 1 + (3600000 + 1800000) /
    /// 86400000 = 1.0625. The (double) cast applies to the millisecond sum, so the division is done
    /// in floating point.
    /// </summary>
    public static TDateTime ZALNETORIncTime
    (TDateTime ATime, int Hours, int Minutes, int Seconds, int MSecs)
    {
      return ATime 
      + (double)(Hours / 24) 
      + (
      (double)
        (Hours % 24 * 3600000 + Minutes * 60000 + Seconds * 1000 + MSecs) / 86400000);
    }
    /// <summary>
    /// 2 January 1900 at 00:00:01 gives (2415022 - 2415021) * 86400 + 1 = 86401.
    /// </summary>
    public static uint ZALNETORDateTimeToSeconds
    (int ADay, int AMonth, int AYear, int AHours, int AMinute, int ASecond)
    {
      // Seconds are counted from 1 January 1900, Julian day 2415021. A date before that base, or one
      // more than about 136 years after it, wraps in the uint cast.
      uint seconds = (uint)(ZALNETORDateToJulianDays(ADay, AMonth, AYear) - 2415021) * 86400;
      seconds += (uint)(AHours * 3600 + AMinute * 60 + ASecond);
      return seconds;
    }
    /// <summary>
    /// 90061 seconds gives 1 whole day, which is 2 January 1900, and a remainder of 3661, which is
    /// 1:01:01.
    /// </summary>
    public static void ZALNETORSecondsToDateTime
    (uint Seconds, ref int ADay, ref int AMonth, ref int AYear, ref int AHours, ref int AMinute, ref int ASecond)
    {
      int remainder;
      // This is the inverse of ZALNETORDateTimeToSeconds and uses the same base day.
      int julianDays = (int)(Seconds / 86400) + 2415021;
      remainder = (int)(Seconds % 86400);
      ZALNETORJulianDaysToDate(ref ADay, ref AMonth, ref AYear, julianDays);
      AHours = remainder / 3600;
      AMinute = (remainder - AHours * 3600) / 60;
      ASecond = remainder % 60;
    }
    /// <summary>
    /// Rounds the LMDYMDToJulian value. Only the cast to long is checked and throws on overflow;
    /// the cast to int that follows is not checked.
    /// </summary>
    public static int ZALNETORDateToJulianDays(int ADay, int AMonth, int AYear)
    {
      double julian = LMDYMDToJulian(AYear, AMonth, ADay);
        return (int)checked((long)System.Math.Round(julian));
    }
    /// <summary>
    /// Goes through ZALNETORJulianToDate and DecodeDate, so the day number has to map to a date
    /// that EncodeDate accepts.
    /// </summary>
    public static void ZALNETORJulianDaysToDate
    (ref int ADay, ref int AMonth, ref int AYear, int JulianDate)
    {
      TDateTime date = ZALNETORJulianToDate(JulianDate);
      ushort year = default(ushort), month = default(ushort), day = default(ushort);
      Borland.Vcl.SysUtils.Unit.DecodeDate(date, ref year, ref month, ref day);
      ADay = day;
      AMonth = month;
      AYear = year;
    }
    /// <summary>
    /// A day-of-week formula over the calendar date alone. ZALNETORWeekNumber expects the value 1
    /// to be the day before its week start, and it shifts the result down by one.
    /// </summary>
    public static int ZALNETORDayOfWeek(int ADay, int AMonth, int AYear)
    {
      int day;
      // January and February are counted as months 14 and 15 of the previous year, which puts the
      // leap day at the end of the counted year.
      if (AMonth > 2)
        AMonth++;
      else
      {
        AMonth += 13;
        AYear--;
      }
      day = (int)(Borland.Delphi.System.Unit.__nc995c433d07adee8dfab3c3e(365.25 * AYear) + Borland.Delphi.System.Unit.__nc995c433d07adee8dfab3c3e(30.6 * AMonth) + ADay - 621050);
        day = (int)(day - Borland.Delphi.System.Unit.__nc995c433d07adee8dfab3c3e(day / 7D) * 7 + 1);
      // The value 7 becomes 0 before the increment, so after the increment 7 comes out as 1.
      if (day == 7)
        day = 0;
      day++;
      return day;
    }
    /// <summary>
    /// AMonth must be 1..12; any other value indexes outside monthDays and throws
    /// IndexOutOfRangeException.
    /// </summary>
    public static int ZALNETORDaysPerMonth(int AYear, int AMonth)
    {
      int days = monthDays[AMonth - 1];
      if ((AMonth == 2) && Borland.Vcl.SysUtils.Unit.IsLeapYear((ushort)AYear))
        days++;
      return days;
    }
    /// <summary>
    /// Day of the year: the lengths of the full months before AMonth are added, then ADay. For 1
    /// March 2024: 31 + 29 + 1 = 61.
    /// </summary>
    public static int ZALNETORDayNumber(int AYear, int AMonth, int ADay)
    {
      int lastMonth, month;
      int total = 0;
      int firstMonth = 1;
      lastMonth = AMonth - 1;
      month = firstMonth;
      // For January, lastMonth is 0 and the loop is skipped, so the result is ADay.
      if (lastMonth >= month)
      {
        lastMonth++;
        do
        {
          total += ZALNETORDaysPerMonth(AYear, month);
          month++;
        }
        while (month != lastMonth);
      }
      total += ADay;
      return total;
    }
    /// <summary>
    /// Week of the year, where a week begins on the day whose shifted weekday value is 1. The first
    /// week is the one that holds enough January days, judged by January 1's value being 4 or less.
    /// Early January days can belong to the previous year's last week, and late December days can
    /// belong to week 1 of the next year.
    /// </summary>
    public static int ZALNETORWeekNumber(int AYear, int AMonth, int ADay)
    {
      int firstDay, firstWeekStart, nextYearFirstDay;
      int dayNumber = ZALNETORDayNumber(AYear, AMonth, ADay);
      firstDay = ZALNETORDayOfWeek(1, 1, AYear);
      nextYearFirstDay = ZALNETORDayOfWeek(1, 1, AYear + 1) - 1;
      // After the decrement and the wrap of 0 to 7, the values run 1..7 and 1 is the first day of
      // a week.
      firstDay--;
      if (firstDay == 0)
        firstDay = 7;
      // firstWeekStart is the day of the year of the first day whose value is 1. If 1 January has
      // value 3, then 2 January has 4 and so on, and 6 January has 1, which is 9 - 3 = 6.
      if (firstDay == 1)
        firstWeekStart = 1;
      else
        firstWeekStart = 9 - firstDay;
      int week;
      // Days before the first week start belong to week 1 when 1 January's value is 1..4.
      // Otherwise they belong to the last week of the previous year, which is found by recursion
      // on 31 December.
      if ((AMonth == 1) && (ADay < firstWeekStart))
      {
        if ((firstDay <= 4) && (1 <= firstDay))
          week = 1;
        else
          week = ZALNETORWeekNumber(AYear - 1, 12, 31);
      }
      else
          if ((AMonth == 12) && 31 - (ADay - 1) < nextYearFirstDay && nextYearFirstDay <= 4)
          week = 1;
      else
      {
        // Full weeks since firstWeekStart, plus one when 1 January's value is 2..4, because that
        // partial week already counted as week 1. With firstWeekStart = 6 and firstDay = 3, day 20
        // gives (20 - 6) / 7 + 1 = 3, plus 1 = 4.
        week = (dayNumber - firstWeekStart) / 7 + 1;
        if ((firstDay <= 4) && (firstDay > 1))
          week++;
      }
      return week;
    }
    /// <summary>
    /// This and the helpers below make two calls. The first passes a size of 0 to learn the length
    /// the call needs, and the second fills the resized buffer. Locale item 29 is read for the
    /// calling thread's locale.
    /// </summary>
    internal static string GetDateSeparator()
    {
      StringBuilder buffer = new StringBuilder();
      buffer.Length = Borland.Vcl.Windows.Unit.GetLocaleInfoW
      (Borland.Vcl.Windows.Unit.GetThreadLocale(), 
        29, buffer, 0);
      Borland.Vcl.Windows.Unit.GetLocaleInfoW(Borland.Vcl.Windows.Unit.GetThreadLocale(), 29, buffer, buffer.Length);
      return buffer.ToString();
    }
    internal static string GetTimeSeparator()
    {
      StringBuilder buffer = new StringBuilder();
      buffer.Length = Borland.Vcl.Windows.Unit.GetLocaleInfoW(Borland.Vcl.Windows.Unit.GetThreadLocale(), 30, buffer, 0);
      Borland.Vcl.Windows.Unit.GetLocaleInfoW(Borland.Vcl.Windows.Unit.GetThreadLocale(), 30, buffer, buffer.Length);
      return buffer.ToString();
    }
    /// <summary>
    /// The same two-call pattern with GetDateFormatW, a null format and a fixed flags value, for
    /// the date in ST.
    /// </summary>
    internal static string GetLongDateString(ref Borland.Vcl.Windows._SYSTEMTIME ST)
    {
      StringBuilder buffer = new StringBuilder();
      buffer.Length = Borland.Vcl.Windows.Unit.GetDateFormatW(Borland.Vcl.Windows.Unit.GetThreadLocale(), 2147483650, ref ST, (string)null, buffer, 0);
      Borland.Vcl.Windows.Unit.GetDateFormatW(Borland.Vcl.Windows.Unit.GetThreadLocale(), 2147483650, ref ST, (string)null, buffer, buffer.Length);
      return buffer.ToString();
    }
    /// <summary>
    /// Reads locale item 35 to choose between a 12-hour and a 24-hour pattern, then formats ST with
    /// GetTimeFormatW using the locale's time separator.
    /// </summary>
    internal static string GetLongTimeString(ref Borland.Vcl.Windows._SYSTEMTIME ST)
    {
      StringBuilder buffer = new StringBuilder();
      buffer.Length = Borland.Vcl.Windows.Unit.GetLocaleInfoW(Borland.Vcl.Windows.Unit.GetThreadLocale(), 35, buffer, 0);
      Borland.Vcl.Windows.Unit.GetLocaleInfoW(Borland.Vcl.Windows.Unit.GetThreadLocale(), 35, buffer, buffer.Length);
      int flags;
      string timeFormat = buffer.ToString(), format, separator = GetTimeSeparator();
      flags = 0;
      // A value of 0, or text that is not a number, selects "hh:mm:ss tt" with the locale
      // separator. Any other number selects the "HH" pattern and flag value 8.
      if (Borland.Vcl.SysUtils.Unit.StrToIntDef(timeFormat, 0) == 0)
        format = "hh" + separator + "mm" + separator + "ss tt";
      else
      {
        format = "HH" + separator + "mm" + separator + "ss";
        flags = 8;
      }
      buffer.Length = Borland.Vcl.Windows.Unit.GetTimeFormatW(Borland.Vcl.Windows.Unit.GetThreadLocale(), (uint)flags, ref ST, format, buffer, 0);
      Borland.Vcl.Windows.Unit.GetTimeFormatW(Borland.Vcl.Windows.Unit.GetThreadLocale(), (uint)flags, ref ST, format, buffer, buffer.Length);
      return buffer.ToString();
    }
    /// <summary>
    /// Period 0 reads locale item 40, and any other value reads item 41. Callers pass wHour / 12,
    /// so hours 0..11 give 0 and hours 12..23 give 1.
    /// </summary>
    internal static string GetPeriodName(int Period)
    {
      StringBuilder buffer = new StringBuilder();
      if (Period == 0)
      {
        buffer.Length = Borland.Vcl.Windows.Unit.GetLocaleInfoW
        (Borland.Vcl.Windows.Unit.GetThreadLocale(), 
          40, buffer, 0);
        Borland.Vcl.Windows.Unit.GetLocaleInfoW(Borland.Vcl.Windows.Unit.GetThreadLocale(), 40, buffer, buffer.Length);
      }
      else
      {
        buffer.Length = Borland.Vcl.Windows.Unit.GetLocaleInfoW
        (Borland.Vcl.Windows.Unit.GetThreadLocale(), 
          41, buffer, 0);
        Borland.Vcl.Windows.Unit.GetLocaleInfoW(Borland.Vcl.Windows.Unit.GetThreadLocale(), 41, buffer, buffer.Length);
      }
      return buffer.ToString();
    }
    /// <summary>
    /// Renders ADate by scanning Format left to right with a 1-based index. Separator and control
    /// characters are tested first, then tokens, with longer tokens before their shorter forms.
    /// Letter case picks the meaning: "mm" is the month and "MM" the minute. Any character that is
    /// not a token is copied as it is.
    /// </summary>
    public static string ZALNETORGetFormattedTimeString(TDateTime ADate, [In] string Format)
    {
      int index;
      string format = Format;
      string result = "";
      index = 1;
      string part, rest = format;
      TDateTime date = ADate;
      Borland.Vcl.Windows._SYSTEMTIME st = default(Borland.Vcl.Windows._SYSTEMTIME);
      Borland.Vcl.SysUtils.Unit.DateTimeToSystemTime(date, ref st);
      // SysUtils.DayOfWeek counts Sunday as 1, so wDayOfWeek ends up 0..6, which the "ww", "w" and
      // "W" tokens use.
      st.wDayOfWeek = (ushort)(Borland.Vcl.SysUtils.Unit.DayOfWeek(date) - 1);
      // rest is recomputed in the loop increment from the new index. A token branch that has
      // already advanced index past its extra letters therefore makes rest start after the whole
      // token.
      for
      (;
        index 
      <= (format != null? format.Length : 0); index++, rest = Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45
        (format, index, format != null? format.Length : 0))
      {
        // "''" emits one quote. A lone quote starts a literal that is copied until the closing
        // quote or the end of the format. The closing quote itself is skipped by the outer
        // increment.
        if (format[index - 1] == '\'')
        {
          if ((index < (format != null? format.Length : 0)) && (format[index + 1 - 1] == '\''))
          {
            result += "'";
            index++;
          }
          else
          {
            index++;
            for (; index <= (format != null? format.Length : 0); result += Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(format[index - 1]), index++)
            {
              if (format[index - 1] == '\'')
              {
                break;
              }
            }
          }
        }
        else
          if (format[index - 1] == '~')
          result += "\t";
        else
          if (format[index - 1] == ':')
          result += GetTimeSeparator();
        else
          if (format[index - 1] == '.')
          result += GetDateSeparator();
        else
          if (format[index - 1] == '|')
          result += "\r\n";
        else
          if (Borland.Delphi.System.Unit.Pos("nn", rest) == 1)
        {
          part = Borland.Vcl.SysUtils.Unit.IntToStr(ZALNETORDayNumber(st.wYear, st.wMonth, st.wDay));
          for (; (part != null? part.Length : 0) < 3; part = "0" + part)
          {
          }
          result += part;
          index++;
        }
        else
          if (format[index - 1] == 'n')
          result += Borland.Vcl.SysUtils.Unit.IntToStr(ZALNETORDayNumber(st.wYear, st.wMonth, st.wDay));
        else
          if (Borland.Delphi.System.Unit.Pos("YY", rest) == 1)
        {
          part = Borland.Vcl.SysUtils.Unit.IntToStr(ZALNETORWeekNumber(st.wYear, st.wMonth, st.wDay));
          if ((part != null? part.Length : 0) == 1)
            part = "0" + part;
          result += part;
          index++;
        }
        else
          if (format[index - 1] == 'Y')
          result += Borland.Vcl.SysUtils.Unit.IntToStr(ZALNETORWeekNumber(st.wYear, st.wMonth, st.wDay));
        else
          if (Borland.Delphi.System.Unit.Pos("yy", rest) == 1)
        {
          result += Borland.Vcl.SysUtils.Unit.IntToStr((int)st.wYear);
          index++;
        }
        else
          if (format[index - 1] == 'y')
          result += Borland.Vcl.SysUtils.Unit.IntToStr((int)(st.wYear % 100));
        else
          if (Borland.Delphi.System.Unit.Pos("mmmm", rest) == 1)
        {
          result += Borland.Vcl.SysUtils.Unit.LongMonthNames[st.wMonth - 1];
          index += 3;
        }
        else
          if (Borland.Delphi.System.Unit.Pos("mmm", rest) == 1)
        {
          result += Borland.Vcl.SysUtils.Unit.ShortMonthNames[st.wMonth - 1];
          index += 2;
        }
        else
          if (Borland.Delphi.System.Unit.Pos("mm", rest) == 1)
        {
          part = Borland.Vcl.SysUtils.Unit.IntToStr((int)st.wMonth);
          if ((part != null? part.Length : 0) == 1)
            part = "0" + part;
          result += part;
          index++;
        }
        else
          if (format[index - 1] == 'm')
          result += Borland.Vcl.SysUtils.Unit.IntToStr((int)st.wMonth);
        else
          if (Borland.Delphi.System.Unit.Pos("TT", rest) == 1)
        {
          result += Borland.Vcl.SysUtils.Unit.UpperCase(GetPeriodName((int)(st.wHour / 12)));
          index++;
        }
        else
          if (Borland.Delphi.System.Unit.Pos("tt", rest) == 1)
        {
          result += Borland.Vcl.SysUtils.Unit.LowerCase(GetPeriodName((int)(st.wHour / 12)));
          index++;
        }
        else
          if (Borland.Delphi.System.Unit.Pos("ww", rest) == 1)
        {
          result += Borland.Vcl.SysUtils.Unit.LongDayNames[st.wDayOfWeek + 1 - 1];
          index++;
        }
        else
          if (format[index - 1] == 'w')
          result += Borland.Vcl.SysUtils.Unit.ShortDayNames[st.wDayOfWeek + 1 - 1];
        else
          if (format[index - 1] == 'W')
          result += Borland.Vcl.SysUtils.Unit.IntToStr((int)st.wDayOfWeek);
        else
          if (Borland.Delphi.System.Unit.Pos("hh", rest) == 1)
        {
          if ((st.wHour == 0) || (st.wHour == 12))
            part = "12";
          else
            part = Borland.Vcl.SysUtils.Unit.IntToStr((int)(st.wHour % 12));
          if ((part != null? part.Length : 0) == 1)
            part = "0" + part;
          result += part;
          index++;
        }
        else
          if (format[index - 1] == 'h')
        {
          if ((st.wHour == 0) || (st.wHour == 12))
            result += "12";
          else
            result += Borland.Vcl.SysUtils.Unit.IntToStr((int)(st.wHour % 12));
        }
        else
          if (Borland.Delphi.System.Unit.Pos("HH", rest) == 1)
        {
          part = Borland.Vcl.SysUtils.Unit.IntToStr((int)st.wHour);
          if ((part != null? part.Length : 0) == 1)
            part = "0" + part;
          result += part;
          index++;
        }
        else
          if (format[index - 1] == 'H')
          result += Borland.Vcl.SysUtils.Unit.IntToStr((int)st.wHour);
        else
          if (Borland.Delphi.System.Unit.Pos("MM", rest) == 1)
        {
          part = Borland.Vcl.SysUtils.Unit.IntToStr((int)st.wMinute);
          if ((part != null? part.Length : 0) == 1)
            part = "0" + part;
          result += part;
          index++;
        }
        else
          if (format[index - 1] == 'M')
          result += Borland.Vcl.SysUtils.Unit.IntToStr((int)st.wMinute);
        else
          if (Borland.Delphi.System.Unit.Pos("SS", rest) == 1)
        {
          part = Borland.Vcl.SysUtils.Unit.IntToStr((int)st.wSecond);
          if ((part != null? part.Length : 0) == 1)
            part = "0" + part;
          result += part;
          index++;
        }
        else
          if (format[index - 1] == 'S')
          result += Borland.Vcl.SysUtils.Unit.IntToStr((int)st.wSecond);
        else
          if (Borland.Delphi.System.Unit.Pos("dd", rest) == 1)
        {
          part = Borland.Vcl.SysUtils.Unit.IntToStr((int)st.wDay);
          if ((part != null? part.Length : 0) == 1)
            part = "0" + part;
          result += part;
          index++;
        }
        else
          if (format[index - 1] == 'd')
          result += Borland.Vcl.SysUtils.Unit.IntToStr((int)st.wDay);
        else
          if (Borland.Delphi.System.Unit.Pos("xx", rest) == 1)
        {
          result += GetLongTimeString(ref st);
          index++;
        }
        else
          if (format[index - 1] == 'x')
          result += Borland.Vcl.SysUtils.Unit.FormatDateTime(Borland.Vcl.SysUtils.Unit.ShortTimeFormat, date);
        else
          if (Borland.Delphi.System.Unit.Pos("DD", rest) == 1)
        {
          result += GetLongDateString(ref st);
          index++;
        }
        else
          if (format[index - 1] == 'D')
          result += Borland.Vcl.SysUtils.Unit.DateToStr(date);
        else
          result += Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(format[index - 1]);
      }
      return result;
    }
    /// <summary>
    /// The same two-call pattern as above, through GetLocaleInfo, for any locale and item.
    /// </summary>
    internal static string GetLocaleStr(int Locale, int LocaleType, [In] string Default)
    {
      StringBuilder buffer = new StringBuilder();
      buffer.Length = Borland.Vcl.Windows.Unit.GetLocaleInfo
      ((uint)Locale, 
        (uint)LocaleType, 
        buffer, 
        0);
      Borland.Vcl.Windows.Unit.GetLocaleInfo
      ((uint)Locale, 
        (uint)LocaleType, 
        buffer, buffer.Length);
      return buffer.ToString();
    }
    /// <summary>
    /// Adds one to the locale value and wraps 7 to 0: "6" gives 0 and "0" gives 1. A non-numeric
    /// value counts as 0 and gives 1.
    /// </summary>
    public static int ZALNETORGetSysStartDayOfWeek()
    {
      int day;
      string value = GetLocaleStr(1024, 4108, "0");
      day = Borland.Vcl.SysUtils.Unit.StrToIntDef(value, 0) + 1;
      if (day == 7)
        day = 0;
      return day;
    }
    /// <summary>
    /// Splits a unit's sum into the part within 0..Range-1 (Value) and the whole Ranges it passed,
    /// rounded down, so a negative sum borrows from the next unit.
    /// </summary>
    internal static int CarryOver(int Sum, int Range, out ushort Value)
    {
      // Sum = -5 and Range = 60 give Value = (-5 + 60) % 60 = 55 and a carry of (-5 - 55) / 60 =
      // -1. Sum = 130 gives 10 and a carry of 2.
      Value = (ushort)((Sum % Range + Range) % Range);
      return (Sum - Value) / Range;
    }
    /// <summary>
    /// November plus 3 months: 10 + 3 = 13 gives month 1 and a carry of 1, so the result is
    /// February of the next year. A day of 31 is then clamped to 28 or 29.
    /// </summary>
    internal static void OffsetMonths([In] ref DateShiftFrame offset)
    {
      ushort year = default(ushort), month = default(ushort), day = default(ushort);
      Borland.Vcl.SysUtils.Unit.DecodeDate(offset.dateval, ref year, ref month, ref day);
      // The month is carried into the year; a day past the new month's end becomes its last day.
      year = (ushort)(year + CarryOver(month - 1 + offset.byMonths, 12, out month));
      month++;
      day = (ushort)System.Math.Min(day, ZALNETORDaysPerMonth(year, month));
      offset.dateval = Borland.Vcl.SysUtils.Unit.EncodeDate(year, month, day);
    }
    /// <summary>
    /// A day past the month's end is clamped, so 29 February plus one year becomes 28 February.
    /// </summary>
    internal static void OffsetYears([In] ref DateShiftFrame offset)
    {
      ushort year = default(ushort), month = default(ushort), day = default(ushort);
      Borland.Vcl.SysUtils.Unit.DecodeDate(offset.dateval, ref year, ref month, ref day);
      year = (ushort)(year + offset.byYears);
      day = (ushort)System.Math.Min(day, ZALNETORDaysPerMonth(year, month));
      offset.dateval = Borland.Vcl.SysUtils.Unit.EncodeDate(year, month, day);
    }
    /// <summary>
    /// The byDays total already holds any carry from the hour step, so the date moves by whole days
    /// here.
    /// </summary>
    internal static void OffsetDays([In] ref DateShiftFrame offset)
    {
      offset.dateval = offset.dateval + (double)offset.byDays;
    }
    internal static void OffsetHours([In] ref DateShiftFrame offset)
    {
      ushort hour = default(ushort), minute = default(ushort), second = default(ushort), msec = default(ushort);
      Borland.Vcl.SysUtils.Unit.DecodeTime(offset.timeval, ref hour, ref minute, ref second, ref msec);
      // Each step folds its overflow into the next larger unit, which is why ZALNETOROffsetDateTime
      // runs the steps from milliseconds up to years.
      offset.byDays = offset.byDays + CarryOver(hour + offset.byHours, 24, out hour);
      offset.timeval = Borland.Vcl.SysUtils.Unit.EncodeTime(hour, minute, second, msec);
    }
    internal static void OffsetMinutes([In] ref DateShiftFrame offset)
    {
      ushort hour = default(ushort), minute = default(ushort), second = default(ushort), msec = default(ushort);
      Borland.Vcl.SysUtils.Unit.DecodeTime(offset.timeval, ref hour, ref minute, ref second, ref msec);
      offset.byHours = offset.byHours + CarryOver(minute + offset.byMinutes, 60, out minute);
      offset.timeval = Borland.Vcl.SysUtils.Unit.EncodeTime(hour, minute, second, msec);
    }
    internal static void OffsetSeconds([In] ref DateShiftFrame offset)
    {
      ushort hour = default(ushort), minute = default(ushort), second = default(ushort), msec = default(ushort);
      Borland.Vcl.SysUtils.Unit.DecodeTime(offset.timeval, ref hour, ref minute, ref second, ref msec);
      offset.byMinutes = offset.byMinutes + CarryOver(second + offset.bySeconds, 60, out second);
      offset.timeval = Borland.Vcl.SysUtils.Unit.EncodeTime(hour, minute, second, msec);
    }
    internal static void OffsetMSeconds([In] ref DateShiftFrame offset)
    {
      ushort hour = default(ushort), minute = default(ushort), second = default(ushort), msec = default(ushort);
      Borland.Vcl.SysUtils.Unit.DecodeTime(offset.timeval, ref hour, ref minute, ref second, ref msec);
      offset.bySeconds = offset.bySeconds + CarryOver(msec + offset.byMSeconds, 1000, out msec);
      offset.timeval = Borland.Vcl.SysUtils.Unit.EncodeTime(hour, minute, second, msec);
    }
    /// <summary>
    /// Moves each field of DT by the given amount, carrying overflow upward. 10:00 with byHours =
    /// 20 gives hour 30, which becomes 06:00 with one day carried into the date.
    /// </summary>
    public static TDateTime ZALNETOROffsetDateTime
    (TDateTime DT, int byYears, int byMonths, int byDays, int byHours, int byMinutes, int bySeconds, 
      int byMSeconds)
    {
      DateShiftFrame offset;
      offset.byMSeconds = byMSeconds;
      offset.bySeconds = bySeconds;
      offset.byMinutes = byMinutes;
      offset.byHours = byHours;
      offset.byDays = byDays;
      offset.byMonths = byMonths;
      offset.byYears = byYears;
      // Date and time are handled apart. Only the carry from the time steps, held in byDays, moves
      // the date.
      offset.dateval = (TDateTime)Borland.Delphi.System.Unit.Int((double)DT);
      offset.timeval = (TDateTime)Borland.Delphi.System.Unit.Frac((double)DT);
      // The order is required: each step adds its carry to the frame field of the next step, and
      // months run before years so the day is clamped again after the year changes.
      OffsetMSeconds(ref offset);
      OffsetSeconds(ref offset);
      OffsetMinutes(ref offset);
      OffsetHours(ref offset);
      OffsetDays(ref offset);
      OffsetMonths(ref offset);
      OffsetYears(ref offset);
      return (TDateTime)(offset.dateval + offset.timeval);
    }
    /// <summary>
    /// Maps a calendar date to a Julian day number. 1 January 2000 becomes y = 1999, m = 14, which
    /// gives 730134 + 428 + 1 + 1720995 = 2451558, then 19 centuries give 2451558 + 2 - 19 + 4 =
    /// 2451545.
    /// </summary>
    public static double LMDYMDToJulian(int y, int m, int d)
    {
      double julian;
      double gregorianStart = 588829;
      // 588829 is d + 31*(m + 12*y) for 15 October 1582, the first Gregorian day; that day and
      // later dates get the century leap-year correction.
      double dayIndex = d + 31 * (m + 12 * y);
      // A negative year is moved up by one, so year -1 is treated as year 0.
      if (y < 0)
      {
        y = y + 1;
      }
      if (m > 2)
      {
        m = m + 1;
      }
      else
      {
        y = y - 1;
        m = m + 13;
      }
      julian = Borland.Delphi.System.Unit.Int(1461 * y / 4D) 
      + Borland.Delphi.System.Unit.Int(153 * m / 5D) + d + 1720995D;
      if (dayIndex >= gregorianStart)
      {
        double century = Borland.Delphi.System.Unit.Int(y / 100D);
        julian = julian + 2 - century + Borland.Delphi.System.Unit.Int(century / 4D);
      }
      return julian;
    }
    public static double ZALNETORDateToJulian(TDateTime ADate)
    {
      ushort year = default(ushort), month = default(ushort), day = default(ushort);
      Borland.Vcl.SysUtils.Unit.DecodeDate(ADate, ref year, ref month, ref day);
      return LMDYMDToJulian(year, month, day);
    }
    /// <summary>
    /// The inverse of LMDYMDToJulian for whole day numbers. 2451545 gives cycle 15, adjusted
    /// 2451558 and shifted 2453082, then years 6715, yearDays 2452653 and term 14. That yields day
    /// 1, month 1 and year 6715 - 4715 = 2000.
    /// </summary>
    public static TDateTime ZALNETORJulianToDate(double jul)
    {
      double term = 2299161;
      double shifted, cycle, years, adjusted;
      // Day numbers at or above 2299161 take the Gregorian correction, which undoes the one
      // LMDYMDToJulian adds. Below that value the number is used as it is.
      if (jul >= term)
      {
        cycle = Borland.Delphi.System.Unit.Int( (jul - 1867216.25) / 36524.25);
        adjusted = jul + 1 + cycle - Borland.Delphi.System.Unit.Int(cycle / 4);
      }
      else
        adjusted = jul;
      shifted = adjusted + 1524;
      years = Borland.Delphi.System.Unit.Int( (shifted - 122.1) / 365.25);
      double yearDays;
      yearDays = Borland.Delphi.System.Unit.Int(1461 * years / 4);
      // term now holds a month count in which January and February appear as 14 and 15, matching
      // the shift in LMDYMDToJulian.
      term = Borland.Delphi.System.Unit.Int( (shifted - yearDays) / 30.6001);
      double month, day;
      day = shifted - yearDays - Borland.Delphi.System.Unit.Int(30.6001 * term);
      if (term < 13.5)
      {
        month = term - 1;
      }
      else
      {
        month = term - 13;
      }
      // Months after February belong to the counted year, and January and February belong to the
      // next one, hence the two offsets.
      if (month > 2.5)
      {
        cycle = years - 4716;
      }
      else
      {
        cycle = years - 4715;
      }
      return Borland.Vcl.SysUtils.Unit.EncodeDate
      ((ushort)Borland.Delphi.System.Unit.__nc995c433d07adee8dfab3c3e(cycle), 
        (ushort)Borland.Delphi.System.Unit.__nc995c433d07adee8dfab3c3e(month), 
        (ushort)Borland.Delphi.System.Unit.__nc995c433d07adee8dfab3c3e(day));
    }
    /// <summary>
    /// Returns Time1 - Time2 as a TDateTime span by subtracting the 64-bit FILETIME counts. A
    /// negative span gives 0.
    /// </summary>
    public static TDateTime ZALNETORSubtractTimes(TDateTime Time1, TDateTime Time2)
    {
      uint high1, high2, low1, low2;
      Borland.Vcl.Windows._SYSTEMTIME st = default(Borland.Vcl.Windows._SYSTEMTIME);
      Borland.Vcl.SysUtils.Unit.DateTimeToSystemTime(Time1, ref st);
      Borland.Vcl.Windows._FILETIME fileTime1;
      Borland.Vcl.Windows.Unit.SystemTimeToFileTime(ref st, out fileTime1);
      Borland.Vcl.SysUtils.Unit.DateTimeToSystemTime(Time2, ref st);
      Borland.Vcl.Windows._FILETIME fileTime2;
      Borland.Vcl.Windows.Unit.SystemTimeToFileTime(ref st, out fileTime2);
      high1 = fileTime1.dwHighDateTime;
      high2 = fileTime2.dwHighDateTime;
      low1 = fileTime1.dwLowDateTime;
      low2 = fileTime2.dwLowDateTime;
      Borland.Vcl.Windows._FILETIME difference = default(Borland.Vcl.Windows._FILETIME);
      // The high words are compared first, then the low words, so this is a full 64-bit
      // comparison.
      if ((high1 < high2) || ((high1 == high2) && (low1 < low2)))
        return (TDateTime)0;
      else
      {
        // The low word wraps in unchecked arithmetic, and a borrow of 1 is then taken from the
        // high word.
        difference.dwLowDateTime = unchecked(low1 - low2);
        if (low1 < low2)
          difference.dwHighDateTime = high1 - high2 - 1;
        else
          difference.dwHighDateTime = high1 - high2;
        Borland.Vcl.Windows.Unit.FileTimeToSystemTime(ref difference, out st);
        // FILETIME counts from year 1601, so the difference decodes as a date from 1 January 1601;
        // adding 400 moves it past the TDateTime epoch with the leap years in step, and taking
        // off 1 January 2001 leaves the span.
        st.wYear = (ushort)(400 + st.wYear);
        // Time1 = Time2 + 1.5 days decodes as 2 January 1601 12:00, becomes 2 January 2001 12:00,
        // and leaves 1.5.
        return Borland.Vcl.SysUtils.Unit.SystemTimeToDateTime(st) - Borland.Vcl.SysUtils.Unit.EncodeDate(2001, 1, 1);
      }
    }
    public 
      static void ru()
    {
    }
  }
}
