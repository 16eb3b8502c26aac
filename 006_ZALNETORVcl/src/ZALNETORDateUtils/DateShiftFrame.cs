/*
 * Groups a date, a time and an integer amount per unit, from years down to milliseconds;
 * LayoutKind.Auto lets the runtime choose the field order.
 */
using System.Runtime.InteropServices;
using ZALNETOR.Vcl;
using Borland.Delphi;
using Borland.Vcl;

namespace ZALNETOR.Vcl.ZALNETORDateUtils
{
  [StructLayout(LayoutKind.Auto)]
  internal struct DateShiftFrame
  {
    public Borland.Delphi.System.TDateTime dateval;
    public int byMonths;
    public int byYears;
    public int byDays;
    public int byHours;
    public Borland.Delphi.System.TDateTime timeval;
    public int byMinutes;
    public int bySeconds;
    public int byMSeconds;
  }
}
