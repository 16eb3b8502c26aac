/*
 * Static date and time helpers over Delphi TDateTime values and Win32 SYSTEMTIME and
 * TIME_ZONE_INFORMATION structures. Julian day numbers come from LMDYMDToJulian and go back
 * through ZALNETORJulianToDate. The seconds-since-1900 pair and ZALNETORDateToJulianDays build on
 * that pair. UTC and zone-local conversions apply the zone bias and then ask
 * ZALNETORIsInDaylightTime which extra bias to add; it first resolves rule-style transition dates
 * through ZALNETORToAbsoluteDate. ZALNETOROffsetDateTime splits a value into date and time and
 * pushes it through a fixed chain of Add* steps that carry overflow upward.
 * ZALNETORGetFormattedTimeString renders tokens using the week, day-number and locale helpers. The
 * static constructor fills the three lookup tables before any method runs, and nothing writes them
 * afterwards.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using Borland.Delphi.System;
using Borland.Vcl.Windows;
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace ZALNETOR.Vcl.Units {
	public sealed class ZALNETORDateUtils {
		/// <summary>
		/// Runs once before the first member access, so every method that reads the tables sees
		/// them filled.
		/// </summary>
		static ZALNETORDateUtils() {
			// ZoneNames and ZoneBiasMinutes are parallel arrays, so an entry added to one must go
			// at the same index in the other. The search in ZALNETORZoneIDtoBias stops at 18
			// entries.
			ZALNETORDateUtils.ZoneNames = new string[]{"NST", "AST", "ADT", "EST", "EDT", "CST", "CDT", "MST", "MDT", "PST", "PDT", "YST", "YDT", "HST", "HDT", "BST", "BDT", "GMT"};
			// Each value is local time subtracted from UTC, in minutes, so EST's 300 is five hours
			// and NST's 210 is three and a half.
			ZALNETORDateUtils.ZoneBiasMinutes = new int[]{210, 240, 180, 300, 240, 360, 300, 420, 360, 480, 420, 540, 480, 600, 540, 660, 600, 0};
			// Indexed by month minus one. February holds 28 here and ZALNETORDaysPerMonth adds the
			// leap day.
			ZALNETORDateUtils.DaysInMonth = new int[]{31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31};
			ZALNETORDateUtils.Initialize();
		}

		public static TDateTime ZALNETORGetTime(TDateTime DateTime) {
			TDateTime time = DateTime.Time();
			return time;
		}

		/// <summary>
		/// Moves the calendar date by whole years and months, clamps the day to the target month,
		/// then adds Days and restores the original time of day.
		/// </summary>
		public static TDateTime ZALNETORIncDate(TDateTime ADate, int Days, int Months, int Years) {
			int num;
			int num1;
			int dayOfMonth;
			TDateTime tDateTime;
			ushort dayOfMonth1 = 0;
			ushort month = 0;
			ushort year = 0;
			Borland.Vcl.SysUtils.Unit.DecodeDate(ADate, ref year, ref month, ref dayOfMonth1);
			num1 = year;
			num = month;
			dayOfMonth = dayOfMonth1;
			num1 = num1 + Years;
			// Integer division and % truncate toward zero in C#, so Months = -5 adds 0 years and
			// -5 months. The branch below then wraps month 3 - 5 = -2 to 10 of the previous year.
			num1 = num1 + Months / 12;
			num = num + Months % 12;
			if (num < 1) {
				num = num + 12;
				num1 = num1 - 1;
			}
			else if (num > 12) {
				num = num - 12;
				num1 = num1 + 1;
			}
			// Clamps a day that the target month lacks, so 31 January plus one month gives 28
			// February, or 29 in a leap year.
			if (dayOfMonth > ZALNETORDateUtils.ZALNETORDaysPerMonth(num1, num)) {
				dayOfMonth = ZALNETORDateUtils.ZALNETORDaysPerMonth(num1, num);
			}
			// EncodeDate yields midnight, so Days is added as whole days and the fraction of ADate
			// puts the original time of day back.
			tDateTime = Borland.Vcl.SysUtils.Unit.EncodeDate((ushort)num1, (ushort)num, (ushort)dayOfMonth) + Days + Borland.Delphi.System.Unit.Frac((double)ADate);
			return tDateTime;
		}

		/// <summary>
		/// GetSystemTime reads the clock in UTC, not local time, and the result is converted to a
		/// TDateTime without any zone adjustment.
		/// </summary>
		public static TDateTime ZALNETORNowToUTC() {
			TDateTime tDateTime;
			_SYSTEMTIME systemTime;
			Windows.GetSystemTime(out systemTime);
			tDateTime = Borland.Vcl.SysUtils.Unit.SystemTimeToDateTime(systemTime);
			return tDateTime;
		}

		/// <summary>
		/// Turns a rule-style transition date into a real day of aYear. A wDay of 1 to 4 means the
		/// nth wDayOfWeek of wMonth, and 5 means the last one. Any other wDay leaves the day
		/// untouched, though wYear is still overwritten.
		/// </summary>
		internal static void ZALNETORToAbsoluteDate(int aYear, ref _SYSTEMTIME ATime) {
			int num;
			ATime.wYear = (ushort)aYear;
			if (ATime.wDay >= 1 && ATime.wDay <= 4) {
				// Borland.Vcl.SysUtils.Unit.DayOfWeek counts Sunday as 1, so subtracting 1 gives the 0-based Sunday
				// numbering that wDayOfWeek uses.
				num = Borland.Vcl.SysUtils.Unit.DayOfWeek(Borland.Vcl.SysUtils.Unit.EncodeDate(ATime.wYear, ATime.wMonth, 1)) - 1;
				// Finds the first day of the month that falls on the wanted weekday. If the 1st is
				// a Wednesday (3) and Sunday (0) is wanted, 0 - 3 + 1 = -2 becomes 5, and wDay 2
				// then gives 5 + 7 = 12.
				num = ATime.wDayOfWeek - num + 1;
				if (num <= 0) {
					num = num + 7;
				}
				num = num + ((ATime.wDay - 1) * 7);
				ATime.wDay = (ushort)num;
				return;
			}
			if (ATime.wDay != 5) {
				return;
			}
			// The last-occurrence case works back from the month's final day. A 31-day month
			// ending on Tuesday (2) gives Sunday as 31 + (0 - 2) = 29, and Friday as 31 + 3 = 34,
			// pulled back to 27.
			int num1 = ZALNETORDateUtils.ZALNETORDaysPerMonth(ATime.wYear, ATime.wMonth);
			num = Borland.Vcl.SysUtils.Unit.DayOfWeek(Borland.Vcl.SysUtils.Unit.EncodeDate(ATime.wYear, ATime.wMonth, (ushort)num1)) - 1;
			num = num1 + (ATime.wDayOfWeek - num);
			if (num > num1) {
				num = num - 7;
			}
			ATime.wDay = (ushort)num;
		}

		/// <summary>
		/// Reports whether lpLocalTime lies in the zone's daylight period. A zero
		/// StandardDate.wMonth means the zone has no transitions, and the result stays false.
		/// </summary>
		internal static bool ZALNETORIsInDaylightTime(_TIME_ZONE_INFORMATION lpTimeZoneInformation, _SYSTEMTIME lpLocalTime) {
			bool flag;
			bool flag1 = false;
			if (lpTimeZoneInformation.StandardDate.wMonth != 0) {
				if (lpTimeZoneInformation.StandardDate.wYear == 0) {
					// A zero wYear marks a rule-style date, which is resolved against the year of
					// lpLocalTime before the transitions can be compared with it.
					ZALNETORDateUtils.ZALNETORToAbsoluteDate(lpLocalTime.wYear, ref lpTimeZoneInformation.StandardDate);
				}
				TDateTime tDateTime = Borland.Vcl.SysUtils.Unit.SystemTimeToDateTime(lpTimeZoneInformation.StandardDate);
				if (lpTimeZoneInformation.DaylightDate.wYear == 0) {
					ZALNETORDateUtils.ZALNETORToAbsoluteDate(lpLocalTime.wYear, ref lpTimeZoneInformation.DaylightDate);
				}
				TDateTime tDateTime1 = Borland.Vcl.SysUtils.Unit.SystemTimeToDateTime(lpTimeZoneInformation.DaylightDate);
				TDateTime tDateTime2 = Borland.Vcl.SysUtils.Unit.SystemTimeToDateTime(lpLocalTime);
				// When daylight time starts earlier in the year than standard time, daylight is
				// the span from the daylight start up to, but not including, the standard start.
				if (tDateTime1 < tDateTime) {
					if (!(tDateTime2 >= tDateTime1) || !(tDateTime2 < tDateTime)) {
						flag = false;
					}
					else {
						flag = true;
					}
					flag1 = flag;
				}
				else {
					// Otherwise the daylight period wraps the year end, so the time counts as
					// daylight everywhere outside the span from the standard start to the daylight
					// start.
					if (tDateTime2 >= tDateTime && tDateTime2 < tDateTime1) {
						flag = false;
					}
					else {
						flag = true;
					}
					flag1 = flag;
				}
			}
			return flag1;
		}

		/// <summary>
		/// Local time is UTC minus Bias, then minus StandardBias or DaylightBias. With Bias 300 and
		/// DaylightBias -60, 12:00 UTC becomes 07:00 and then 08:00 inside daylight time.
		/// </summary>
		public static void LMDUTCToZoneLocal(_TIME_ZONE_INFORMATION lpTimeZoneInformation, _SYSTEMTIME lpUniversalTime, ref _SYSTEMTIME lpLocalTime) {
			TDateTime tDateTime;
			lpLocalTime = lpUniversalTime;
			tDateTime = ZALNETORDateUtils.ZALNETORIncTime(Borland.Vcl.SysUtils.Unit.SystemTimeToDateTime(lpLocalTime), 0, -lpTimeZoneInformation.Bias, 0, 0);
			// The daylight test takes a SYSTEMTIME, so the time shifted only by Bias is written
			// back before the test. The standard-time local moment therefore decides which bias
			// applies.
			Borland.Vcl.SysUtils.Unit.DateTimeToSystemTime(tDateTime, ref lpLocalTime);
			if (!ZALNETORDateUtils.ZALNETORIsInDaylightTime(lpTimeZoneInformation, lpLocalTime)) {
				tDateTime = ZALNETORDateUtils.ZALNETORIncTime(tDateTime, 0, -lpTimeZoneInformation.StandardBias, 0, 0);
			}
			else {
				tDateTime = ZALNETORDateUtils.ZALNETORIncTime(tDateTime, 0, -lpTimeZoneInformation.DaylightBias, 0, 0);
			}
			Borland.Vcl.SysUtils.Unit.DateTimeToSystemTime(tDateTime, ref lpLocalTime);
		}

		/// <summary>
		/// The inverse of LMDUTCToZoneLocal: it adds Bias and then StandardBias or DaylightBias.
		/// With Bias 300 and DaylightBias -60, 08:00 daylight local gives 13:00 and then 12:00 UTC.
		/// Here the daylight test uses the local time as given.
		/// </summary>
		public static void ZALNETORZoneLocalToUTC(_TIME_ZONE_INFORMATION lpTimeZoneInformation, ref _SYSTEMTIME lpUniversalTime, _SYSTEMTIME lpLocalTime) {
			TDateTime tDateTime;
			lpUniversalTime = lpLocalTime;
			tDateTime = ZALNETORDateUtils.ZALNETORIncTime(Borland.Vcl.SysUtils.Unit.SystemTimeToDateTime(lpUniversalTime), 0, lpTimeZoneInformation.Bias, 0, 0);
			if (!ZALNETORDateUtils.ZALNETORIsInDaylightTime(lpTimeZoneInformation, lpLocalTime)) {
				tDateTime = ZALNETORDateUtils.ZALNETORIncTime(tDateTime, 0, lpTimeZoneInformation.StandardBias, 0, 0);
			}
			else {
				tDateTime = ZALNETORDateUtils.ZALNETORIncTime(tDateTime, 0, lpTimeZoneInformation.DaylightBias, 0, 0);
			}
			Borland.Vcl.SysUtils.Unit.DateTimeToSystemTime(tDateTime, ref lpUniversalTime);
		}

		/// <summary>
		/// lpUniversalTime is passed by ref but only read, and the work is done by
		/// LMDUTCToZoneLocal.
		/// </summary>
		public static void ZALNETORSystemTimeToTzSpecificLocalTime(_TIME_ZONE_INFORMATION lpTimeZoneInformation, ref _SYSTEMTIME lpUniversalTime, ref _SYSTEMTIME lpLocalTime) {
			ZALNETORDateUtils.LMDUTCToZoneLocal(lpTimeZoneInformation, lpUniversalTime, ref lpLocalTime);
		}

		/// <summary>
		/// Converts a zone token to UTC-minus-local minutes. Single letters are military zones,
		/// whole hours. Names come from the table. Numeric forms return the hour digits times 60
		/// plus the minute digits, negative after a "+", so "+0530" gives -330 and "-0500" gives
		/// 300, as "EST". An empty or unknown ID gives 0.
		/// </summary>
		public static int ZALNETORZoneIDtoBias(string ZoneID) {
			int num;
			// Uppercasing first makes letter codes and table names match in any case.
			ZoneID = Borland.Vcl.SysUtils.Unit.UpperCase(ZoneID);
			int num1 = 0;
			if ((ZoneID != null ? ZoneID.Length : 0) == 0) {
				num1 = 0;
			}
			else if ((ZoneID != null ? ZoneID.Length : 0) == 1) {
				// Every one-character ID lands here, digits and signs included. A character that
				// matches no case leaves the result at 0.
				switch (ZoneID[0]) {
					case 'J':
					case 'Z': {
						num1 = 0;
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
					case 'M': {
						// The letters A to M map to -(letter - 'A' + 1) hours, one less from K on,
						// as J is skipped. A gives -60 and M gives -720.
						num1 = -(ZoneID[0] - (ZoneID[0] > 'J' ? 65 : 64)) * 60;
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
					case 'Y': {
						// The letters N to Y map to letter - 'M' hours. N gives 60 and Y gives 720.
						num1 = (ZoneID[0] - 77) * 60;
						break;
					}
				}
			}
			else if (ZoneID[0] >= '0' && ZoneID[0] <= '9') {
				num1 = Borland.Vcl.SysUtils.Unit.StrToIntDef(Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(ZoneID, 1, 2), 0) * 60 + Borland.Vcl.SysUtils.Unit.StrToIntDef(Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(ZoneID, 3, 2), 0);
			}
			else if (ZoneID[0] == '+' || ZoneID[0] == '-') {
				// With a sign character present, the digits start one position later. "+" is east
				// of UTC, so its bias (UTC minus local) is negative.
				num1 = Borland.Vcl.SysUtils.Unit.StrToIntDef(Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(ZoneID, 2, 2), 0) * 60 + Borland.Vcl.SysUtils.Unit.StrToIntDef(Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(ZoneID, 4, 2), 0);
				if (ZoneID[0] == '+') {
					num1 = -num1;
				}
			}
			else {
				// Compares the ID with each table name in order and takes the bias at the first
				// comparison that returns 0. With no match the result stays 0.
				num1 = 0;
				num = 0;
				do {
					if (Borland.Delphi.System.Unit.__n5c13c701d68c16d38d30a747(ZoneID, ZALNETORDateUtils.ZoneNames[num]) == 0) {
						num1 = ZALNETORDateUtils.ZoneBiasMinutes[num];
						break;
					}
					num++;
				}
				while (num != 18);
			}
			return num1;
		}

		public static TDateTime ZALNETORExtractTime(TDateTime ATime) {
			TDateTime tDateTime = (TDateTime)Borland.Delphi.System.Unit.Frac((double)ATime);
			return tDateTime;
		}

		public static TDateTime ZALNETORExtractDate(TDateTime ATime) {
			TDateTime tDateTime = (TDateTime)Borland.Delphi.System.Unit.Int((double)ATime);
			return tDateTime;
		}

		/// <summary>
		/// Whole days of Hours are added directly. The remaining hours, minutes, seconds and
		/// milliseconds are summed in milliseconds and divided by the 86,400,000 ms in a day. Hours
		/// 25 and Minutes 30 add 1 + 5,400,000 / 86,400,000 days.
		/// </summary>
		public static TDateTime ZALNETORIncTime(TDateTime ATime, int Hours, int Minutes, int Seconds, int MSecs) {
			TDateTime tDateTime = ATime + Hours / 24 + (double)(Hours % 24 * 3600000 + Minutes * 60000 + Seconds * 1000 + MSecs) / 86400000.0;
			return tDateTime;
		}

		public static uint ZALNETORDateTimeToSeconds(int ADay, int AMonth, int AYear, int AHours, int AMinute, int ASecond) {
			// Seconds are counted from 1 January 1900, Julian day 2415021, and the result wraps
			// through uint when the multiplication overflows. It is not range checked, so dates
			// before that day or about 136 years after it wrap around.
			uint num = unchecked((uint)((ZALNETORDateUtils.ZALNETORDateToJulianDays(ADay, AMonth, AYear) - 2415021) * 86400));
			// The time of day is added as plain seconds, so 1 January 1900 at 01:00:05 gives 3605.
			num = num + unchecked((uint)(AHours * 3600 + AMinute * 60 + ASecond));
			return num;
		}

		public static void ZALNETORSecondsToDateTime(uint Seconds, ref int ADay, ref int AMonth, ref int AYear, ref int AHours, ref int AMinute, ref int ASecond) {
			int num;
			// This is the inverse of ZALNETORDateTimeToSeconds and uses the same base of 2415021.
			int num1 = (int)(Seconds / 86400) + 2415021;
			num = (int)(Seconds % 86400);
			ZALNETORDateUtils.ZALNETORJulianDaysToDate(ref ADay, ref AMonth, ref AYear, num1);
			// Splits the remaining seconds of the day, so 3725 gives 1 hour, 2 minutes and 5
			// seconds.
			AHours = num / 3600;
			AMinute = (num - AHours * 3600) / 60;
			ASecond = num % 60;
		}

		public static int ZALNETORDateToJulianDays(int ADay, int AMonth, int AYear) {
			double num = ZALNETORDateUtils.LMDYMDToJulian(AYear, AMonth, ADay);
			// LMDYMDToJulian builds its value from whole-number terms, and rounding returns it as
			// an int day count.
			int num1 = unchecked((int)checked((long)System.Math.Round(num)));
			return num1;
		}

		/// <summary>
		/// Builds the date through ZALNETORJulianToDate, so it inherits that method's range and
		/// Gregorian cut-over, then splits it into its parts.
		/// </summary>
		public static void ZALNETORJulianDaysToDate(ref int ADay, ref int AMonth, ref int AYear, int JulianDate) {
			TDateTime tDateTime = ZALNETORDateUtils.ZALNETORJulianToDate(JulianDate);
			ushort year = 0;
			ushort month = 0;
			ushort day = 0;
			Borland.Vcl.SysUtils.Unit.DecodeDate(tDateTime, ref year, ref month, ref day);
			ADay = day;
			AMonth = month;
			AYear = year;
		}

		public static int ZALNETORDayOfWeek(int ADay, int AMonth, int AYear) {
			int num;
			// January and February count as months 13 and 14 of the previous year, which moves the
			// leap day to the end of the counted year.
			if (AMonth <= 2) {
				AMonth = AMonth + 13;
				AYear = AYear - 1;
			}
			else {
				AMonth = AMonth + 1;
			}
			num = (int)(Borland.Delphi.System.Unit.__nc995c433d07adee8dfab3c3e(365.25 * (double)AYear) + Borland.Delphi.System.Unit.__nc995c433d07adee8dfab3c3e(30.6 * (double)AMonth) + (long)ADay - (long)621050);
			// Reduces the day count modulo 7 and adds 1. The last two steps then turn a 7 into 1
			// and move every other value up by one.
			num = (int)(num - Borland.Delphi.System.Unit.__nc995c433d07adee8dfab3c3e((double)num / 7) * (long)7 + (long)1);
			if (num == 7) {
				num = 0;
			}
			num = num + 1;
			return num;
		}

		/// <summary>
		/// AMonth must be 1 to 12 because it indexes DaysInMonth directly. Any other value throws
		/// IndexOutOfRangeException.
		/// </summary>
		public static int ZALNETORDaysPerMonth(int AYear, int AMonth) {
			int num = ZALNETORDateUtils.DaysInMonth[AMonth - 1];
			if (AMonth == 2 && Borland.Vcl.SysUtils.Unit.IsLeapYear((ushort)AYear)) {
				num = num + 1;
			}
			return num;
		}

		/// <summary>
		/// Sums the lengths of the months before AMonth and adds ADay. For 5 March 2024 that is 31
		/// + 29 + 5 = 65, and January skips the loop.
		/// </summary>
		public static int ZALNETORDayNumber(int AYear, int AMonth, int ADay) {
			int aMonth;
			int num = 0;
			int num1 = 1;
			aMonth = AMonth - 1;
			if (aMonth >= num1) {
				aMonth = aMonth + 1;
				do {
					num = num + ZALNETORDateUtils.ZALNETORDaysPerMonth(AYear, num1);
					num1 = num1 + 1;
				}
				while (num1 != aMonth);
			}
			num = num + ADay;
			return num;
		}

		public static int ZALNETORWeekNumber(int AYear, int AMonth, int ADay) {
			int aYear;
			int num;
			int num1;
			// aYear is reused as the shifted weekday number of 1 January, with 0 moved to 7. num
			// is the shifted weekday of the next 1 January, and num1 is the January day on which
			// week counting starts.
			int num2 = ZALNETORDateUtils.ZALNETORDayNumber(AYear, AMonth, ADay);
			aYear = ZALNETORDateUtils.ZALNETORDayOfWeek(1, 1, AYear);
			num = ZALNETORDateUtils.ZALNETORDayOfWeek(1, 1, AYear + 1) - 1;
			aYear = aYear - 1;
			if (aYear == 0) {
				aYear = 7;
			}
			if (aYear != 1) {
				num1 = 9 - aYear;
			}
			else {
				num1 = 1;
			}
			// Days before num1 belong to week 1 if aYear is at most 4. Otherwise they belong to
			// the last week of the previous year, found by recursing on 31 December.
			if (AMonth == 1 && ADay < num1) {
				if (aYear <= 4) {
					num2 = 1;
				}
				else {
					num2 = ZALNETORDateUtils.ZALNETORWeekNumber(AYear - 1, 12, 31);
				}
			}
			else if (AMonth != 12 || 31 - (ADay - 1) >= num || num > 4) {
				// With aYear 3, num1 is 6, so 10 January gives (10 - 6) / 7 + 1 = 1, and the
				// correction below raises it to 2.
				num2 = (num2 - num1) / 7 + 1;
				if (aYear <= 4 && aYear > 1) {
					num2 = num2 + 1;
				}
			}
			else {
				num2 = 1;
			}
			return num2;
		}

		internal static string GetDateSeparator() {
			StringBuilder stringBuilder = new StringBuilder();
			// The first call has a zero buffer size and returns the length needed. The builder is
			// sized to that length, and the second call fills it.
			stringBuilder.Length = Windows.GetLocaleInfoW(Windows.GetThreadLocale(), 29, stringBuilder, 0);
			Windows.GetLocaleInfoW(Windows.GetThreadLocale(), 29, stringBuilder, stringBuilder.Length);
			string empty = stringBuilder.ToString();
			return empty;
		}

		internal static string GetTimeSeparator() {
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Length = Windows.GetLocaleInfoW(Windows.GetThreadLocale(), 30, stringBuilder, 0);
			Windows.GetLocaleInfoW(Windows.GetThreadLocale(), 30, stringBuilder, stringBuilder.Length);
			string empty = stringBuilder.ToString();
			return empty;
		}

		internal static string GetLongDateString(ref _SYSTEMTIME ST) {
			StringBuilder stringBuilder = new StringBuilder();
			// The same two-call sizing is used with GetDateFormatW. A null format lets the flags
			// passed choose the layout.
			stringBuilder.Length = Windows.GetDateFormatW(Windows.GetThreadLocale(), 2147483650u, ref ST, null, stringBuilder, 0);
			Windows.GetDateFormatW(Windows.GetThreadLocale(), 2147483650u, ref ST, null, stringBuilder, stringBuilder.Length);
			string empty = stringBuilder.ToString();
			return empty;
		}

		internal static string GetTimeFormatString(ref _SYSTEMTIME ST) {
			int num;
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Length = Windows.GetLocaleInfoW(Windows.GetThreadLocale(), 35, stringBuilder, 0);
			Windows.GetLocaleInfoW(Windows.GetThreadLocale(), 35, stringBuilder, stringBuilder.Length);
			string str;
			string empty = stringBuilder.ToString();
			string locale = ZALNETORDateUtils.GetTimeSeparator();
			num = 0;
			uint threadLocale = Windows.GetThreadLocale();
			string empty1 = string.Empty;
			// The locale value is read as an integer. Zero selects a 12-hour pattern ending in the
			// AM/PM marker, and any other number selects a 24-hour pattern with flag 8.
			if (Borland.Vcl.SysUtils.Unit.StrToIntDef(empty, 0) == 0) {
				// The pattern is built around the locale's own time separator, so the parts are
				// joined the way the locale joins them.
				str = string.Concat("hh", locale, "mm", locale, "ss tt");
			}
			else {
				str = string.Concat("HH", locale, "mm", locale, "ss");
				num = 8;
			}
			stringBuilder.Length = Windows.GetTimeFormatW(threadLocale, (uint)num, ref ST, str, stringBuilder, 0);
			Windows.GetTimeFormatW(threadLocale, (uint)num, ref ST, str, stringBuilder, stringBuilder.Length);
			empty1 = stringBuilder.ToString();
			return empty1;
		}

		/// <summary>
		/// Callers pass wHour / 12, so hours 0 to 11 read the first locale entry and hours 12 to 23
		/// read the second.
		/// </summary>
		internal static string GetAmPmDesignator(int Period) {
			StringBuilder stringBuilder = new StringBuilder();
			if (Period != 0) {
				stringBuilder.Length = Windows.GetLocaleInfoW(Windows.GetThreadLocale(), 41, stringBuilder, 0);
				Windows.GetLocaleInfoW(Windows.GetThreadLocale(), 41, stringBuilder, stringBuilder.Length);
			}
			else {
				stringBuilder.Length = Windows.GetLocaleInfoW(Windows.GetThreadLocale(), 40, stringBuilder, 0);
				Windows.GetLocaleInfoW(Windows.GetThreadLocale(), 40, stringBuilder, stringBuilder.Length);
			}
			string empty = stringBuilder.ToString();
			return empty;
		}

		/// <summary>
		/// Walks Format with a 1-based index and appends text for each token. Longer tokens are
		/// tested before their shorter forms, and each two-letter token moves the index one extra
		/// step. Case selects the field: m is month and M is minute, y is year and Y is week
		/// number.
		/// </summary>
		public static string ZALNETORGetFormattedTimeString(TDateTime ADate, [In] string Format) {
			int num;
			string format = Format;
			string empty = string.Empty;
			num = 1;
			string format1 = format;
			TDateTime dateTime = ADate;
			_SYSTEMTIME systemTime = new _SYSTEMTIME();
			Borland.Vcl.SysUtils.Unit.DateTimeToSystemTime(dateTime, ref systemTime);
			// wDayOfWeek is set from DayOfWeek minus 1, giving 0 for Sunday, and the W token
			// prints this value.
			systemTime.wDayOfWeek = (ushort)(Borland.Vcl.SysUtils.Unit.DayOfWeek(dateTime) - 1);
			while (num <= (format != null ? format.Length : 0)) {
				string str;
				if (format[num - 1] == '\'') {
					// A doubled quote outputs one literal quote. Otherwise text is copied up to
					// the closing quote, and the increment at the end of the loop skips that
					// quote.
					if (num < (format != null ? format.Length : 0) && format[num] == '\'') {
						empty = empty + "'";
						num = num + 1;
					}
					else {
						num = num + 1;
						while (num <= (format != null ? format.Length : 0) && format[num - 1] != '\'') {
							empty = empty + Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(format[num - 1]);
							num = num + 1;
						}
					}
				}
				else if (format[num - 1] == '~') {
					empty = empty + "\t";
				}
				else if (format[num - 1] == ':') {
					empty = empty + ZALNETORDateUtils.GetTimeSeparator();
				}
				else if (format[num - 1] == '.') {
					empty = empty + ZALNETORDateUtils.GetDateSeparator();
				}
				else if (format[num - 1] == '|') {
					empty = empty + "\r\n";
				}
				else if (Borland.Delphi.System.Unit.Pos("nn", format1) == 1) {
					str = Borland.Vcl.SysUtils.Unit.IntToStr(ZALNETORDateUtils.ZALNETORDayNumber(systemTime.wYear, systemTime.wMonth, systemTime.wDay));
					// The day of the year is padded to three digits, so 9 February prints as 040.
					empty = empty + str.PadLeft(3, '0');
					num = num + 1;
				}
				else if (format[num - 1] == 'n') {
					empty = empty + Borland.Vcl.SysUtils.Unit.IntToStr(ZALNETORDateUtils.ZALNETORDayNumber(systemTime.wYear, systemTime.wMonth, systemTime.wDay));
				}
				else if (Borland.Delphi.System.Unit.Pos("YY", format1) == 1) {
					str = Borland.Vcl.SysUtils.Unit.IntToStr(ZALNETORDateUtils.ZALNETORWeekNumber(systemTime.wYear, systemTime.wMonth, systemTime.wDay));
					empty = empty + str.PadLeft(2, '0');
					num = num + 1;
				}
				else if (format[num - 1] == 'Y') {
					empty = empty + Borland.Vcl.SysUtils.Unit.IntToStr(ZALNETORDateUtils.ZALNETORWeekNumber(systemTime.wYear, systemTime.wMonth, systemTime.wDay));
				}
				else if (Borland.Delphi.System.Unit.Pos("yy", format1) == 1) {
					empty = empty + Borland.Vcl.SysUtils.Unit.IntToStr((int)systemTime.wYear);
					num = num + 1;
				}
				else if (format[num - 1] == 'y') {
					// A single y prints the year modulo 100 without padding, so 2005 prints as 5,
					// while yy prints the full year.
					empty = empty + Borland.Vcl.SysUtils.Unit.IntToStr(systemTime.wYear % 100);
				}
				else if (Borland.Delphi.System.Unit.Pos("mmmm", format1) == 1) {
					empty = empty + Borland.Vcl.SysUtils.Unit.LongMonthNames[systemTime.wMonth - 1];
					// mmmm is tested before mmm and mm so that the longest run wins. Skipping 3
					// here plus the loop's 1 consumes all four letters.
					num = num + 3;
				}
				else if (Borland.Delphi.System.Unit.Pos("mmm", format1) == 1) {
					empty = empty + Borland.Vcl.SysUtils.Unit.ShortMonthNames[systemTime.wMonth - 1];
					num = num + 2;
				}
				else if (Borland.Delphi.System.Unit.Pos("mm", format1) == 1) {
					str = Borland.Vcl.SysUtils.Unit.IntToStr((int)systemTime.wMonth);
					empty = empty + str.PadLeft(2, '0');
					num = num + 1;
				}
				else if (format[num - 1] == 'm') {
					empty = empty + Borland.Vcl.SysUtils.Unit.IntToStr((int)systemTime.wMonth);
				}
				else if (Borland.Delphi.System.Unit.Pos("TT", format1) == 1) {
					empty = empty + Borland.Vcl.SysUtils.Unit.UpperCase(ZALNETORDateUtils.GetAmPmDesignator((int)(systemTime.wHour / 12)));
					num = num + 1;
				}
				else if (Borland.Delphi.System.Unit.Pos("tt", format1) == 1) {
					empty = empty + Borland.Vcl.SysUtils.Unit.LowerCase(ZALNETORDateUtils.GetAmPmDesignator((int)(systemTime.wHour / 12)));
					num = num + 1;
				}
				else if (Borland.Delphi.System.Unit.Pos("ww", format1) == 1) {
					empty = empty + Borland.Vcl.SysUtils.Unit.LongDayNames[systemTime.wDayOfWeek];
					num = num + 1;
				}
				else if (format[num - 1] == 'w') {
					empty = empty + Borland.Vcl.SysUtils.Unit.ShortDayNames[systemTime.wDayOfWeek];
				}
				else if (format[num - 1] == 'W') {
					empty = empty + Borland.Vcl.SysUtils.Unit.IntToStr((int)systemTime.wDayOfWeek);
				}
				else if (Borland.Delphi.System.Unit.Pos("hh", format1) == 1) {
					// 12-hour output shows both midnight and noon as 12. 13:00 prints as 01 under
					// hh and 1 under h.
					if (systemTime.wHour == 0 || systemTime.wHour == 12) {
						str = "12";
					}
					else {
						str = Borland.Vcl.SysUtils.Unit.IntToStr(systemTime.wHour % 12);
					}
					empty = empty + str.PadLeft(2, '0');
					num = num + 1;
				}
				else if (format[num - 1] == 'h') {
					if (systemTime.wHour == 0 || systemTime.wHour == 12) {
						empty = empty + "12";
					}
					else {
						empty = empty + Borland.Vcl.SysUtils.Unit.IntToStr(systemTime.wHour % 12);
					}
				}
				else if (Borland.Delphi.System.Unit.Pos("HH", format1) == 1) {
					str = Borland.Vcl.SysUtils.Unit.IntToStr((int)systemTime.wHour);
					empty = empty + str.PadLeft(2, '0');
					num = num + 1;
				}
				else if (format[num - 1] == 'H') {
					empty = empty + Borland.Vcl.SysUtils.Unit.IntToStr((int)systemTime.wHour);
				}
				else if (Borland.Delphi.System.Unit.Pos("MM", format1) == 1) {
					str = Borland.Vcl.SysUtils.Unit.IntToStr((int)systemTime.wMinute);
					empty = empty + str.PadLeft(2, '0');
					num = num + 1;
				}
				else if (format[num - 1] == 'M') {
					empty = empty + Borland.Vcl.SysUtils.Unit.IntToStr((int)systemTime.wMinute);
				}
				else if (Borland.Delphi.System.Unit.Pos("SS", format1) == 1) {
					str = Borland.Vcl.SysUtils.Unit.IntToStr((int)systemTime.wSecond);
					empty = empty + str.PadLeft(2, '0');
					num = num + 1;
				}
				else if (format[num - 1] == 'S') {
					empty = empty + Borland.Vcl.SysUtils.Unit.IntToStr((int)systemTime.wSecond);
				}
				else if (Borland.Delphi.System.Unit.Pos("dd", format1) == 1) {
					str = Borland.Vcl.SysUtils.Unit.IntToStr((int)systemTime.wDay);
					empty = empty + str.PadLeft(2, '0');
					num = num + 1;
				}
				else if (format[num - 1] == 'd') {
					empty = empty + Borland.Vcl.SysUtils.Unit.IntToStr((int)systemTime.wDay);
				}
				else if (Borland.Delphi.System.Unit.Pos("xx", format1) == 1) {
					// xx uses the locale-driven time string, while x below uses ShortTimeFormat
					// through FormatDateTime.
					empty = empty + ZALNETORDateUtils.GetTimeFormatString(ref systemTime);
					num = num + 1;
				}
				else if (format[num - 1] == 'x') {
					empty = empty + Borland.Vcl.SysUtils.Unit.FormatDateTime(Borland.Vcl.SysUtils.Unit.ShortTimeFormat, dateTime);
				}
				else if (Borland.Delphi.System.Unit.Pos("DD", format1) == 1) {
					empty = empty + ZALNETORDateUtils.GetLongDateString(ref systemTime);
					num = num + 1;
				}
				else if (format[num - 1] == 'D') {
					empty = empty + Borland.Vcl.SysUtils.Unit.DateToStr(dateTime);
				}
				else {
					// Any character that is not a token is copied through unchanged.
					empty = empty + Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(format[num - 1]);
				}
				num = num + 1;
				format1 = Borland.Delphi.System.Unit.__n96faef23f3f411bd0cf79c45(format, num, format != null ? format.Length : 0);
			}
			return empty;
		}

		internal static string GetLocaleStr(int Locale, int LocaleType, [In] string Default) {
			StringBuilder stringBuilder = new StringBuilder();
			// The same two-call sizing: a zero size returns the length needed, and the second call
			// fills the builder.
			stringBuilder.Length = Windows.GetLocaleInfo((uint)Locale, (uint)LocaleType, stringBuilder, 0);
			Windows.GetLocaleInfo((uint)Locale, (uint)LocaleType, stringBuilder, stringBuilder.Length);
			string empty = stringBuilder.ToString();
			return empty;
		}

		public static int ZALNETORGetSysStartDayOfWeek() {
			string localeStr = ZALNETORDateUtils.GetLocaleStr(1024, 4108, "0");
			// The locale value is parsed with 0 as the fallback and shifted up by one, with 7
			// wrapping to 0, so 0 becomes 1 and 6 becomes 0.
			int num = Borland.Vcl.SysUtils.Unit.StrToIntDef(localeStr, 0) + 1;
			if (num == 7) {
				num = 0;
			}
			return num;
		}

		/// <summary>
		/// byMonths / 12 goes to the year and the remainder to the month, and the date is
		/// re-encoded with the same day of month.
		/// </summary>
		internal static void AddMonths([In] ref DateOffset offset) {
			ushort dayOfMonth = 0;
			ushort month = 0;
			ushort year = 0;
			Borland.Vcl.SysUtils.Unit.DecodeDate(offset.dateval, ref year, ref month, ref dayOfMonth);
			year = (ushort)(year + offset.byMonths / 12);
			month = (ushort)(month + offset.byMonths % 12);
			offset.dateval = Borland.Vcl.SysUtils.Unit.EncodeDate(year, month, dayOfMonth);
		}

		internal static void AddYears([In] ref DateOffset offset) {
			ushort num = 0;
			ushort dayOfMonth = 0;
			ushort month = 0;
			Borland.Vcl.SysUtils.Unit.DecodeDate(offset.dateval, ref num, ref month, ref dayOfMonth);
			num = (ushort)(num + offset.byYears);
			offset.dateval = Borland.Vcl.SysUtils.Unit.EncodeDate(num, month, dayOfMonth);
		}

		internal static void AddDays([In] ref DateOffset offset) {
			offset.dateval = offset.dateval + offset.byDays;
		}

		internal static void AddHours([In] ref DateOffset offset) {
			ushort second = 0;
			ushort minute = 0;
			ushort millisecond = 0;
			ushort hour = 0;
			Borland.Vcl.SysUtils.Unit.DecodeTime(offset.timeval, ref hour, ref minute, ref second, ref millisecond);
			// Whole days of byHours are carried into byDays for AddDays to apply. Only the
			// remainder is added to the hour field.
			offset.byDays = offset.byDays + offset.byHours / 24;
			hour = (ushort)(hour + offset.byHours % 24);
			offset.timeval = Borland.Vcl.SysUtils.Unit.EncodeTime(hour, minute, second, millisecond);
		}

		internal static void AddMinutes([In] ref DateOffset offset) {
			ushort second = 0;
			ushort minute = 0;
			ushort millisecond = 0;
			ushort hour = 0;
			Borland.Vcl.SysUtils.Unit.DecodeTime(offset.timeval, ref hour, ref minute, ref second, ref millisecond);
			// Whole hours are carried into byHours so that AddHours, which runs next, applies
			// them.
			offset.byHours = offset.byHours + offset.byMinutes / 60;
			minute = (ushort)(minute + offset.byMinutes % 60);
			offset.timeval = Borland.Vcl.SysUtils.Unit.EncodeTime(hour, minute, second, millisecond);
		}

		internal static void AddSeconds([In] ref DateOffset offset) {
			ushort second = 0;
			ushort minute = 0;
			ushort millisecond = 0;
			ushort num = 0;
			Borland.Vcl.SysUtils.Unit.DecodeTime(offset.timeval, ref num, ref minute, ref second, ref millisecond);
			// Whole minutes are carried into byMinutes for AddMinutes to apply.
			offset.byMinutes = offset.byMinutes + offset.bySeconds / 60;
			second = (ushort)(second + offset.bySeconds % 60);
			offset.timeval = Borland.Vcl.SysUtils.Unit.EncodeTime(num, minute, second, millisecond);
		}

		internal static void AddMilliseconds([In] ref DateOffset offset) {
			ushort second = 0;
			ushort minute = 0;
			ushort millisecond = 0;
			ushort hour = 0;
			Borland.Vcl.SysUtils.Unit.DecodeTime(offset.timeval, ref hour, ref minute, ref second, ref millisecond);
			// byMSeconds 2500 carries 2 into bySeconds and adds 500 to the millisecond field.
			offset.bySeconds = offset.bySeconds + offset.byMSeconds / 1000;
			millisecond = (ushort)(millisecond + offset.byMSeconds % 1000);
			offset.timeval = Borland.Vcl.SysUtils.Unit.EncodeTime(hour, minute, second, millisecond);
		}

		public static TDateTime ZALNETOROffsetDateTime(TDateTime DT, int byYears, int byMonths, int byDays, int byHours, int byMinutes, int bySeconds, int byMSeconds) {
			DateOffset offset = new DateOffset();
			offset.byMSeconds = byMSeconds;
			offset.bySeconds = bySeconds;
			offset.byMinutes = byMinutes;
			offset.byHours = byHours;
			offset.byDays = byDays;
			offset.byMonths = byMonths;
			offset.byYears = byYears;
			// The date and time parts are kept apart because the day and calendar steps change
			// dateval while the clock steps change timeval.
			offset.dateval = (TDateTime)Borland.Delphi.System.Unit.Int((double)DT);
			offset.timeval = (TDateTime)Borland.Delphi.System.Unit.Frac((double)DT);
			// Each step carries whole units up into the next step's count, so the order must run
			// from milliseconds up to years. Moving a larger unit earlier would lose the carries
			// that reach it.
			ZALNETORDateUtils.AddMilliseconds(ref offset);
			ZALNETORDateUtils.AddSeconds(ref offset);
			ZALNETORDateUtils.AddMinutes(ref offset);
			ZALNETORDateUtils.AddHours(ref offset);
			ZALNETORDateUtils.AddDays(ref offset);
			ZALNETORDateUtils.AddMonths(ref offset);
			ZALNETORDateUtils.AddYears(ref offset);
			// The shifted date and time of day are added back into one TDateTime.
			TDateTime dateval = (TDateTime)(offset.dateval + offset.timeval);
			return dateval;
		}

		public static double LMDYMDToJulian(int y, int m, int d) {
			double num;
			// 588829 is 15 + 31 × (10 + 12 × 1582), the code value for 15 October 1582. That day
			// and later dates get the Gregorian correction.
			double num1 = 588829;
			// The code value for the check is taken from the original y and m, before they are
			// adjusted below.
			double num3 = d + 31 * (m + 12 * y);
			if (y < 0) {
				// The calendar has no year zero, so negative years move up by one before the day
				// count.
				y = y + 1;
			}
			if (m <= 2) {
				y = y - 1;
				m = m + 13;
			}
			else {
				m = m + 1;
			}
			// For 1 January 2000, y = 1999 and m = 14. 730134 + 428 + 1 + 1720995 gives 2451558,
			// and the correction below gives 2 - 19 + 4 = -13, for a result of 2451545.
			double num2 = Borland.Delphi.System.Unit.Int(1461 * y / 4.0) + Borland.Delphi.System.Unit.Int(153 * m / 5.0) + d + 1720995;
			if (num3 >= num1) {
				double num4 = Borland.Delphi.System.Unit.Int(y / 100.0);
				num2 = num2 + 2 - num4 + Borland.Delphi.System.Unit.Int(num4 / 4);
			}
			num = num2;
			return num;
		}

		public static double ZALNETORDateToJulian(TDateTime ADate) {
			double num;
			ushort dayOfMonth = 0;
			ushort month = 0;
			ushort year = 0;
			Borland.Vcl.SysUtils.Unit.DecodeDate(ADate, ref year, ref month, ref dayOfMonth);
			num = ZALNETORDateUtils.LMDYMDToJulian(year, month, dayOfMonth);
			return num;
		}

		/// <summary>
		/// The inverse of LMDYMDToJulian. Day numbers from 2299161 on first undo the Gregorian
		/// correction, and the rest splits the count into year, month and day.
		/// </summary>
		public static TDateTime ZALNETORJulianToDate(double jul) {
			double num;
			double num1;
			double num2 = 2299161;
			if (jul >= num2) {
				double num3 = Borland.Delphi.System.Unit.Int((jul - 1867216.25) / 36524.25);
				jul = jul + 1 + num3 - Borland.Delphi.System.Unit.Int(num3 / 4);
			}
			double num4 = jul + 1524;
			double num5 = Borland.Delphi.System.Unit.Int((num4 - 122.1) / 365.25);
			double num6 = Borland.Delphi.System.Unit.Int(1461 * num5 / 4);
			double num7 = Borland.Delphi.System.Unit.Int((num4 - num6) / 30.6001);
			double num8 = num4 - num6 - Borland.Delphi.System.Unit.Int(30.6001 * num7);
			// For 2451545, e is 14, giving month 1 and day 429 - 428 = 1. With the month at most 2
			// the year is 6715 - 4715 = 2000.
			if (num7 < 13.5) {
				num1 = num7 - 1;
			}
			else {
				num1 = num7 - 13;
			}
			if (num1 > 2.5) {
				num = num5 - 4716;
			}
			else {
				num = num5 - 4715;
			}
			TDateTime tDateTime = Borland.Vcl.SysUtils.Unit.EncodeDate((ushort)Borland.Delphi.System.Unit.__nc995c433d07adee8dfab3c3e(num), (ushort)Borland.Delphi.System.Unit.__nc995c433d07adee8dfab3c3e(num1), (ushort)Borland.Delphi.System.Unit.__nc995c433d07adee8dfab3c3e(num8));
			return tDateTime;
		}

		/// <summary>
		/// Both times become FILETIME tick counts. When Time1 is earlier than Time2 the result is
		/// 0, and otherwise it is the elapsed span as a TDateTime.
		/// </summary>
		public static TDateTime ZALNETORSubtractTimes(TDateTime Time1, TDateTime Time2) {
			uint dwHighDateTime;
			uint num;
			uint dwLowDateTime;
			uint num1;
			TDateTime tDateTime;
			_SYSTEMTIME systemTime = new _SYSTEMTIME();
			_FILETIME fileTime1;
			_FILETIME fileTime2;
			Borland.Vcl.SysUtils.Unit.DateTimeToSystemTime(Time1, ref systemTime);
			Windows.SystemTimeToFileTime(ref systemTime, out fileTime1);
			Borland.Vcl.SysUtils.Unit.DateTimeToSystemTime(Time2, ref systemTime);
			Windows.SystemTimeToFileTime(ref systemTime, out fileTime2);
			dwHighDateTime = fileTime1.dwHighDateTime;
			num = fileTime2.dwHighDateTime;
			dwLowDateTime = fileTime1.dwLowDateTime;
			num1 = fileTime2.dwLowDateTime;
			_FILETIME difference = new _FILETIME();
			// Compares the high halves first and uses the low halves only when the high halves are
			// equal.
			if (dwHighDateTime < num || dwHighDateTime == num && dwLowDateTime < num1) {
				tDateTime = (TDateTime)0;
			}
			else {
				// The 64-bit subtraction is done on two 32-bit halves. A smaller low half borrows
				// one from the high half, and the low half wraps through unchecked arithmetic.
				if (dwLowDateTime < num1) {
					difference.dwHighDateTime = unchecked(dwHighDateTime - num - 1);
				}
				else {
					difference.dwHighDateTime = unchecked(dwHighDateTime - num);
				}
				difference.dwLowDateTime = unchecked(dwLowDateTime - num1);
				Windows.FileTimeToSystemTime(ref difference, out systemTime);
				// The difference counts from the FILETIME epoch of 1601-01-01. Adding 400 moves
				// that year to 2001 with the leap years in step, and taking off 2001-01-01 leaves
				// the span, counted from the TDateTime zero.
				systemTime.wYear = (ushort)(400 + systemTime.wYear);
				tDateTime = Borland.Vcl.SysUtils.Unit.SystemTimeToDateTime(systemTime) - Borland.Vcl.SysUtils.Unit.EncodeDate(2001, 1, 1);
			}
			return tDateTime;
		}

		public static void Initialize() {
		}

		/// <summary>
		/// Read only by ZALNETORZoneIDtoBias, which compares the uppercased ID with these entries
		/// in order.
		/// </summary>
		internal static string[] ZoneNames;

		internal static int[] ZoneBiasMinutes;

		/// <summary>
		/// Read only through ZALNETORDaysPerMonth, which indexes it by month minus one.
		/// </summary>
		internal static int[] DaysInMonth;
	}
}
