using Xunit;
using Borland.Delphi.System;
using SysUtils = Borland.Vcl.SysUtils.Unit;
using DateUtils = ZALNETOR.Vcl.ZALNETORDateUtils.Unit;

namespace ZALNETOR.Tests
{
    public class Part006CoreDateTests
    {
        private static string Text(TDateTime d) { return SysUtils.FormatDateTime("yyyy-mm-dd hh:nn", d); }

        /// <summary>Job: a date shifted by months and minutes, and its Julian day and week.</summary>
        [Fact]
        public void DateIsShiftedAndNumbered()
        {
            TDateTime start = SysUtils.EncodeDate(2020, 3, 15) + SysUtils.EncodeTime(10, 0, 0, 0);
            Assert.Equal("2021-04-15 12:30", Text(DateUtils.ZALNETOROffsetDateTime(start, 0, 13, 0, 0, 150, 0, 0)));
            Assert.Equal(2451545, DateUtils.ZALNETORDateToJulianDays(1, 1, 2000));
            Assert.Equal(50, DateUtils.ZALNETORWeekNumber(2026, 12, 13));
        }

        /// <summary>Days are added before months and years: 15 March 2020 + 20 days is 4 April, then a year on.</summary>
        [Fact]
        public void OffsetAddsDaysBeforeYears()
        {
            TDateTime start = SysUtils.EncodeDate(2020, 3, 15);
            Assert.Equal("2021-04-04 00:00", Text(DateUtils.ZALNETOROffsetDateTime(start, 1, 0, 20, 0, 0, 0, 0)));
            Assert.Equal("2020-05-05 00:00", Text(DateUtils.ZALNETORIncDate(start, 20, 1, 0)));
        }

        /// <summary>The Gregorian correction starts on 15 October 1582; the day before it (4 October, Julian) follows on.</summary>
        [Fact]
        public void JulianDaysAcrossTheGregorianChangeover()
        {
            Assert.Equal(2299161, DateUtils.ZALNETORDateToJulianDays(15, 10, 1582));
            Assert.Equal(2299160, DateUtils.ZALNETORDateToJulianDays(4, 10, 1582));
            Assert.Equal("2020-03-15 00:00", Text(DateUtils.ZALNETORJulianToDate(DateUtils.ZALNETORDateToJulian(SysUtils.EncodeDate(2020, 3, 15)))));
        }

        /// <summary>Yearly daylight rules: the 2nd Sunday of March 2024 is the 10th, the last Sunday is the 31st.</summary>
        [Fact]
        public void YearlyDaylightRulesFallOnTheirWeekday()
        {
            var tz = new Borland.Vcl.Windows._TIME_ZONE_INFORMATION { Bias = 300, DaylightBias = -60 };
            tz.StandardDate = new Borland.Vcl.Windows._SYSTEMTIME { wMonth = 11, wDayOfWeek = 0, wDay = 1, wHour = 2 };
            tz.DaylightDate = new Borland.Vcl.Windows._SYSTEMTIME { wMonth = 3, wDayOfWeek = 0, wDay = 2, wHour = 2 };
            var utc = new Borland.Vcl.Windows._SYSTEMTIME { wYear = 2024, wMonth = 3, wDay = 9, wHour = 12 };
            var local = new Borland.Vcl.Windows._SYSTEMTIME();
            DateUtils.LMDUTCToZoneLocal(tz, utc, ref local);
            Assert.Equal("2024-03-09 07:00", Text(SysUtils.SystemTimeToDateTime(local)));
            tz = new Borland.Vcl.Windows._TIME_ZONE_INFORMATION { Bias = -60, DaylightBias = -60 };
            tz.StandardDate = new Borland.Vcl.Windows._SYSTEMTIME { wMonth = 10, wDayOfWeek = 0, wDay = 5, wHour = 3 };
            tz.DaylightDate = new Borland.Vcl.Windows._SYSTEMTIME { wMonth = 3, wDayOfWeek = 0, wDay = 5, wHour = 2 };
            utc.wDay = 30;
            DateUtils.LMDUTCToZoneLocal(tz, utc, ref local);
            Assert.Equal("2024-03-30 13:00", Text(SysUtils.SystemTimeToDateTime(local)));
            utc.wDay = 31;
            DateUtils.LMDUTCToZoneLocal(tz, utc, ref local);
            Assert.Equal("2024-03-31 14:00", Text(SysUtils.SystemTimeToDateTime(local)));
        }

        /// <summary>A zone's bias is UTC minus local in minutes, as the named zones' (EST 300): "-0500" is EST.</summary>
        [Fact]
        public void ZoneOffsetsGiveBiasInMinutes()
        {
            Assert.Equal(330, DateUtils.ZALNETORZoneIDtoBias("0530"));
            Assert.Equal(-330, DateUtils.ZALNETORZoneIDtoBias("+0530"));
            Assert.Equal(DateUtils.ZALNETORZoneIDtoBias("EST"), DateUtils.ZALNETORZoneIDtoBias("-0500"));
            Assert.Equal(DateUtils.ZALNETORZoneIDtoBias("EST"), DateUtils.ZALNETORZoneIDtoBias("R"));
            Assert.Equal(-600, DateUtils.ZALNETORZoneIDtoBias("K"));
        }

        /// <summary>Subtracting times gives the span itself: 90 minutes, and 4 years (1461 days) across a leap day.</summary>
        [Fact]
        public void SubtractingTimesGivesTheSpan()
        {
            TDateTime start = SysUtils.EncodeDate(2020, 3, 15) + SysUtils.EncodeTime(10, 30, 0, 0);
            Assert.Equal(90, DateUtils.ZALNETORSubtractTimes(start + SysUtils.EncodeTime(1, 30, 0, 0), start) * 1440, 6);
            Assert.Equal(1461, DateUtils.ZALNETORSubtractTimes(SysUtils.EncodeDate(2024, 3, 15), SysUtils.EncodeDate(2020, 3, 15)), 6);
        }

        /// <summary>Weeks start on Monday; the days around New Year belong to the week holding the year's first Thursday.</summary>
        [Fact]
        public void WeekNumbersAtYearEnds()
        {
            Assert.Equal(53, DateUtils.ZALNETORWeekNumber(2021, 1, 1));
            Assert.Equal(1, DateUtils.ZALNETORWeekNumber(2021, 1, 4));
            Assert.Equal(1, DateUtils.ZALNETORWeekNumber(2024, 12, 31));
            Assert.Equal(52, DateUtils.ZALNETORWeekNumber(2029, 12, 30));
            Assert.Equal(52, DateUtils.ZALNETORWeekNumber(2028, 12, 31));
            Assert.Equal(1, DateUtils.ZALNETORDayOfWeek(13, 12, 2026));
            Assert.Equal(29, DateUtils.ZALNETORDaysPerMonth(2024, 2));
            Assert.Equal(28, DateUtils.ZALNETORDaysPerMonth(2100, 2));
            Assert.Equal(61, DateUtils.ZALNETORDayNumber(2024, 3, 1));
        }
    }
}
