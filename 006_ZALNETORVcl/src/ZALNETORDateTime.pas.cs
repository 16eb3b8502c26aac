/*
 * Holds one TDateTime value, FDateTime, and exposes its day, month, year, hour, minute and second
 * as separate read-write properties. Each getter decodes FDateTime with DecodeDate or DecodeTime
 * and returns one component. Each setter decodes, replaces one component and re-encodes, so the
 * components are never stored on their own. Date setters rebuild the whole value from EncodeDate
 * plus the time read back through the Hour, Minute and Second properties. Time setters keep the
 * whole-day part and rebuild only the fraction. A nested class acts as a factory that creates
 * instances.
 */
#nullable enable
namespace ZALNETOR.Vcl
{
  using System;
  using System.ComponentModel;
  using System.Runtime.InteropServices;
  using System.Windows.Forms;
  using ZALNETOR.Vcl.Units;
  using Borland.Delphi;
  using Borland.Delphi.System;

  public class TLMDDateTime : TLMDObject
  {
    /// <summary>
    /// Rebuilds the date part with the new day, then re-encodes the time of day from the current
    /// Hour, Minute and Second with milliseconds 0, so any milliseconds in FDateTime are dropped.
    /// EncodeDate raises for a day the current month lacks instead of rolling over; for example,
    /// Day = 31 while Month is 4 raises. Nothing is written when the day is unchanged.
    /// </summary>
    internal void SetDay(byte aValue)
    {
      ushort MYear = 0, MonthV = 0, DayV = 0;
      TLMDDateTime DateTimer = this;
      Borland.Vcl.SysUtils.Unit.DecodeDate(FDateTime, ref MYear, ref MonthV, ref DayV);
      if (aValue != DayV)
      {
        // Int keeps only the whole-day count of the new date and Frac keeps only the time
        // fraction, so their sum holds both; for example, day 45000.0 plus 12:00:00 as 0.5 gives
        // 45000.5.
        FDateTime = (TDateTime)(System.Int((double)Borland.Vcl.SysUtils.Unit.EncodeDate(MYear, MonthV, aValue)) +
          System.Frac((double)Borland.Vcl.SysUtils.Unit.EncodeTime((ushort)DateTimer.Hour, (ushort)DateTimer.Minute, (ushort)DateTimer.Second, 0)));
      }
    }

    /// <summary>
    /// Does the same rebuild as SetDay with the month replaced. The current day must exist in the
    /// new month, so moving from 31 January to month 2 makes EncodeDate raise.
    /// </summary>
    internal void SetMonth(byte aValue)
    {
      ushort MYear = 0, MonthV = 0, DayV = 0;
      TLMDDateTime DateTimer = this;
      Borland.Vcl.SysUtils.Unit.DecodeDate(FDateTime, ref MYear, ref MonthV, ref DayV);
      if (aValue != MonthV)
      {
        FDateTime = (TDateTime)(System.Int((double)Borland.Vcl.SysUtils.Unit.EncodeDate(MYear, aValue, DayV)) +
          System.Frac((double)Borland.Vcl.SysUtils.Unit.EncodeTime((ushort)DateTimer.Hour, (ushort)DateTimer.Minute, (ushort)DateTimer.Second, 0)));
      }
    }

    /// <summary>
    /// Does the same rebuild with the year replaced. aValue is cast to ushort, so only its low 16
    /// bits reach EncodeDate, and a value on 29 February needs a leap target year.
    /// </summary>
    internal void SetYear(int aValue)
    {
      ushort MYear = 0, MonthV = 0, DayV = 0;
      TLMDDateTime DateTimer = this;
      Borland.Vcl.SysUtils.Unit.DecodeDate(FDateTime, ref MYear, ref MonthV, ref DayV);
      if (aValue != MYear)
      {
        FDateTime = (TDateTime)(System.Int((double)Borland.Vcl.SysUtils.Unit.EncodeDate((ushort)aValue, MonthV, DayV)) +
          System.Frac((double)Borland.Vcl.SysUtils.Unit.EncodeTime((ushort)DateTimer.Hour, (ushort)DateTimer.Minute, (ushort)DateTimer.Second, 0)));
      }
    }

    /// <summary>
    /// Time setters decode all four time fields, swap one, and add the new time fraction to
    /// Int(FDateTime), so the date and the milliseconds are kept.
    /// </summary>
    internal void SetMinute(byte aValue)
    {
      ushort Hourv = 0, MinuteV = 0, SecondV = 0, MSecond = 0;
      Borland.Vcl.SysUtils.Unit.DecodeTime(FDateTime, ref Hourv, ref MinuteV, ref SecondV, ref MSecond);
      if (aValue != MinuteV)
      {
        // EncodeTime checks the field ranges, so a minute above 59 raises before FDateTime
        // changes.
        FDateTime = (TDateTime)(System.Int((double)FDateTime) + System.Frac((double)Borland.Vcl.SysUtils.Unit.EncodeTime(Hourv, aValue, SecondV, MSecond)));
      }
    }

    internal void SetHour(byte aValue)
    {
      ushort Hourv = 0, MinuteV = 0, SecondV = 0, MSecond = 0;
      Borland.Vcl.SysUtils.Unit.DecodeTime(FDateTime, ref Hourv, ref MinuteV, ref SecondV, ref MSecond);
      if (aValue != Hourv)
      {
        FDateTime = (TDateTime)(System.Int((double)FDateTime) + System.Frac((double)Borland.Vcl.SysUtils.Unit.EncodeTime(aValue, MinuteV, SecondV, MSecond)));
      }
    }

    internal void SetSecond(byte aValue)
    {
      ushort Hourv = 0, MinuteV = 0, SecondV = 0, MSecond = 0;
      Borland.Vcl.SysUtils.Unit.DecodeTime(FDateTime, ref Hourv, ref MinuteV, ref SecondV, ref MSecond);
      if (aValue != SecondV)
      {
        FDateTime = (TDateTime)(System.Int((double)FDateTime) + System.Frac((double)Borland.Vcl.SysUtils.Unit.EncodeTime(Hourv, MinuteV, aValue, MSecond)));
      }
    }

    /// <summary>
    /// Replaces the whole value directly; the equality check only skips an identical write.
    /// </summary>
    internal void SetDateTime(TDateTime aValue)
    {
      if (aValue != FDateTime)
      {
        FDateTime = aValue;
      }
    }

    /// <summary>
    /// Getters decode the full date or time on every read and narrow the chosen component to byte;
    /// month, day, hour, minute and second all fit in that range.
    /// </summary>
    internal byte GetDay()
    {
      byte RESULT;
      ushort MYearv = 0, MonthV = 0, DayV = 0;
      Borland.Vcl.SysUtils.Unit.DecodeDate(FDateTime, ref MYearv, ref MonthV, ref DayV);
      RESULT = (byte)DayV;
      return RESULT;
    }

    internal byte GetMonth()
    {
      byte RESULT;
      ushort MYearv = 0, MonthV = 0, DayV = 0;
      Borland.Vcl.SysUtils.Unit.DecodeDate(FDateTime, ref MYearv, ref MonthV, ref DayV);
      RESULT = (byte)MonthV;
      return RESULT;
    }

    /// <summary>
    /// Year is returned as int because a year can exceed the byte range.
    /// </summary>
    internal int GetYear()
    {
      int RESULT;
      ushort MYearv = 0, MonthV = 0, DayV = 0;
      Borland.Vcl.SysUtils.Unit.DecodeDate(FDateTime, ref MYearv, ref MonthV, ref DayV);
      RESULT = MYearv;
      return RESULT;
    }

    internal byte GetHour()
    {
      byte RESULT;
      ushort Hourv = 0, MinuteV = 0, SecondV = 0, MSecond = 0;
      Borland.Vcl.SysUtils.Unit.DecodeTime(FDateTime, ref Hourv, ref MinuteV, ref SecondV, ref MSecond);
      RESULT = (byte)Hourv;
      return RESULT;
    }

    internal byte GetMinute()
    {
      byte RESULT;
      ushort Hourv = 0, MinuteV = 0, SecondV = 0, MSecond = 0;
      Borland.Vcl.SysUtils.Unit.DecodeTime(FDateTime, ref Hourv, ref MinuteV, ref SecondV, ref MSecond);
      RESULT = (byte)MinuteV;
      return RESULT;
    }

    internal byte GetSecond()
    {
      byte RESULT;
      ushort Hourv = 0, MinuteV = 0, SecondV = 0, MSecond = 0;
      Borland.Vcl.SysUtils.Unit.DecodeTime(FDateTime, ref Hourv, ref MinuteV, ref SecondV, ref MSecond);
      RESULT = (byte)SecondV;
      return RESULT;
    }

    /// <summary>
    /// New instances start at 1 January 1990, 00:00:00, which matches the DefaultValue attributes
    /// on the six component properties.
    /// </summary>
    public TLMDDateTime(MarshalByRefObject? AOwner = null) : base(AOwner)
    {
      FDateTime = Borland.Vcl.SysUtils.Unit.EncodeDate(1990, 1, 1);
    }

    /// <summary>
    /// Copies only the stored value from another TLMDDateTime; any other source goes to the base
    /// Assign.
    /// </summary>
    public override void Assign(MarshalByRefObject Source)
    {
      if (Source is TLMDDateTime)
      {
        FDateTime = (Source as TLMDDateTime)!.DateTimeValue;
      }
      else
      {
        base.Assign(Source);
      }
    }

    /// <summary>
    /// Browsable(false) hides the raw value from property grids, so the component properties below
    /// are what a user edits.
    /// </summary>
    [Browsable(false)]
    public TDateTime DateTimeValue
    {
      get
      {
        TDateTime RESULT = FDateTime;
        return RESULT;
      }

      set
      {
        SetDateTime(value);
      }
    }

    [DefaultValue((short)1)]
    [Browsable(true)]
    public byte Day
    {
      get
      {
        byte RESULT = GetDay();
        return RESULT;
      }

      set
      {
        SetDay(value);
      }
    }

    [DefaultValue((short)1)]
    [Browsable(true)]
    public byte Month
    {
      get
      {
        byte RESULT = GetMonth();
        return RESULT;
      }

      set
      {
        SetMonth(value);
      }
    }

    [Browsable(true)]
    [DefaultValue(1990)]
    public int Year
    {
      get
      {
        int RESULT = GetYear();
        return RESULT;
      }

      set
      {
        SetYear(value);
      }
    }

    [Browsable(true)]
    [DefaultValue((short)0)]
    public byte Hour
    {
      get
      {
        byte RESULT = GetHour();
        return RESULT;
      }

      set
      {
        SetHour(value);
      }
    }

    [Browsable(true)]
    [DefaultValue((short)0)]
    public byte Minute
    {
      get
      {
        byte RESULT = GetMinute();
        return RESULT;
      }

      set
      {
        SetMinute(value);
      }
    }

    [DefaultValue((short)0)]
    [Browsable(true)]
    public byte Second
    {
      get
      {
        byte RESULT = GetSecond();
        return RESULT;
      }

      set
      {
        SetSecond(value);
      }
    }

    /// <summary>
    /// Factory class for TLMDDateTime. Its constructor records the instance type handle and the
    /// parent class link, and CreateInstance builds a new TLMDDateTime for the given owner.
    /// </summary>
    [ComVisible(false)]
    [CLSCompliant(false)]
    public class DateTimeClass : TLMDObject.ObjectClass
    {
      public DateTimeClass()
      {
        FInstanceTypeHandle = typeof(TLMDDateTime).TypeHandle;
        FClassParent = TLMDObject.ObjectClass.mt;
      }

      /// <summary>
      /// Stores one instance of this class in a static field and forces TLMDDateTime's static
      /// constructor to run.
      /// </summary>
      static DateTimeClass()
      {
        nm = new TLMDDateTime.DateTimeClass();
        global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDDateTime).TypeHandle);
      }

      public override object CreateInstance(MarshalByRefObject? AOwner = null)
      {
        object RESULT = new TLMDDateTime(AOwner);
        return RESULT;
      }
    }
  }
}
