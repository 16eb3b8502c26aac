using System;
using Borland.Delphi.System;
using SysUtils = Borland.Vcl.SysUtils.Unit;
using DateUtils = ZALNETOR.Vcl.ZALNETORDateUtils.Unit;

namespace RuntimeExample
{
    public static partial class Jobs
    {
        /// <summary>Part 006 core: a date shifted by months and minutes, its Julian day, weekday and week.</summary>
        public static void CoreDates()
        {
            TDateTime start = SysUtils.EncodeDate(2020, 3, 15) + SysUtils.EncodeTime(10, 0, 0, 0);
            TDateTime later = DateUtils.ZALNETOROffsetDateTime(start, 0, 13, 0, 0, 150, 0, 0);
            Console.WriteLine("15 March 2020 10:00 + 13 months 150 minutes = " + SysUtils.FormatDateTime("yyyy-mm-dd hh:nn", later));
            Console.WriteLine("Julian day of 1 January 2000: " + DateUtils.ZALNETORDateToJulianDays(1, 1, 2000));
            Console.WriteLine("13 December 2026: weekday " + DateUtils.ZALNETORDayOfWeek(13, 12, 2026) + " (1 = Sunday), week " + DateUtils.ZALNETORWeekNumber(2026, 12, 13));
        }
    }
}
