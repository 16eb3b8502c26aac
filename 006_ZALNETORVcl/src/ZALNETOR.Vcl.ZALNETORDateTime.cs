/*
 * Wraps a single TDateTime value and exposes its calendar and clock parts as separately settable
 * properties. Each getter decodes the stored value with DecodeDate or DecodeTime and returns one
 * field. Each setter decodes too, and only when the field differs does it rebuild the value from
 * the whole-day integer part and the time-of-day fraction. Date-part setters rebuild the time from
 * Hour, Minute and Second, so they drop milliseconds. Time-part setters keep both the day and the
 * milliseconds. A new instance starts at 1 January 1990, midnight, which matches the DefaultValue
 * attributes on the part properties.
 */
namespace ZALNETOR.Vcl
{
    using System;
    using System.Runtime.InteropServices;
    using Borland.Delphi;
    using Borland.Vcl;
    using Borland.Delphi.System;
    
    
    [TUnitName("ZALNETOR.Vcl.ZALNETORDateTime")]
    public partial class TLMDDateTime : ZALNETOR.Vcl.TLMDObject
    {
        
        /// <summary>
        /// Changing the day keeps the year and month and re-encodes the time. Example: 15 March
        /// 2000 10:30:45.500 with Day set to 20 becomes 20 March 2000 10:30:45.000, because
        /// EncodeTime is given 0 milliseconds.
        /// </summary>
        internal void SetDay(byte aValue)
        {
            ushort aY = default(ushort);
            ushort aM = default(ushort);
            ushort aD = default(ushort);
            Borland.Vcl.SysUtils.Unit.DecodeDate(FDateTime, ref aY, ref aM, ref aD);
            // EncodeDate raises an exception for a day the month lacks, such as 31 in April. That
            // happens before FDateTime is assigned, so the stored value stays as it was.
            if (aValue != aD)
                FDateTime = (TDateTime)(Borland.Delphi.System.Unit.Int((double)Borland.Vcl.SysUtils.Unit.EncodeDate(aY, aM, aValue)) + Borland.Delphi.System.Unit.Frac((double)Borland.Vcl.SysUtils.Unit.EncodeTime((ushort)Hour, (ushort)Minute, (ushort)Second, 0)));
        }
        
        /// <summary>
        /// Same scheme as SetDay with the month replaced. A day that does not exist in the new
        /// month, such as 31 when moving to February, makes EncodeDate fail and leaves the value
        /// unchanged.
        /// </summary>
        internal void SetMonth(byte aValue)
        {
            ushort aY = default(ushort);
            ushort aM = default(ushort);
            ushort aD = default(ushort);
            Borland.Vcl.SysUtils.Unit.DecodeDate(FDateTime, ref aY, ref aM, ref aD);
            if (aValue != aM)
                FDateTime = (TDateTime)(Borland.Delphi.System.Unit.Int((double)Borland.Vcl.SysUtils.Unit.EncodeDate(aY, (ushort)aValue, aD)) + Borland.Delphi.System.Unit.Frac((double)Borland.Vcl.SysUtils.Unit.EncodeTime((ushort)Hour, (ushort)Minute, (ushort)Second, 0)));
        }
        
        /// <summary>
        /// The year is narrowed to ushort before encoding. Month and day are kept, so 29 February
        /// only survives a change to another leap year.
        /// </summary>
        internal void SetYear(int aValue)
        {
            ushort aY = default(ushort);
            ushort aM = default(ushort);
            ushort aD = default(ushort);
            Borland.Vcl.SysUtils.Unit.DecodeDate(FDateTime, ref aY, ref aM, ref aD);
            if (aValue != aY)
                FDateTime = (TDateTime)(Borland.Delphi.System.Unit.Int((double)Borland.Vcl.SysUtils.Unit.EncodeDate((ushort)aValue, aM, aD)) + Borland.Delphi.System.Unit.Frac((double)Borland.Vcl.SysUtils.Unit.EncodeTime((ushort)Hour, (ushort)Minute, (ushort)Second, 0)));
        }
        
        /// <summary>
        /// Time setters keep the integer day part of FDateTime and replace only the fraction, so
        /// the date and the milliseconds survive. Example: 10:30:45.500 with Minute set to 5
        /// becomes 10:05:45.500 on the same day.
        /// </summary>
        internal void SetMinute(byte aValue)
        {
            ushort aH = default(ushort);
            ushort aM = default(ushort);
            ushort aS = default(ushort);
            ushort aMS = default(ushort);
            Borland.Vcl.SysUtils.Unit.DecodeTime(FDateTime, ref aH, ref aM, ref aS, ref aMS);
            if (aValue != aM)
                FDateTime = (TDateTime)(Borland.Delphi.System.Unit.Int((double)FDateTime) + Borland.Delphi.System.Unit.Frac((double)Borland.Vcl.SysUtils.Unit.EncodeTime(aH, (ushort)aValue, aS, aMS)));
        }
        
        /// <summary>
        /// The hour is re-encoded with the current minutes, seconds and milliseconds; EncodeTime
        /// rejects hours above 23.
        /// </summary>
        internal void SetHour(byte aValue)
        {
            ushort aH = default(ushort);
            ushort aM = default(ushort);
            ushort aS = default(ushort);
            ushort aMS = default(ushort);
            Borland.Vcl.SysUtils.Unit.DecodeTime(FDateTime, ref aH, ref aM, ref aS, ref aMS);
            if (aValue != aH)
                FDateTime = (TDateTime)(Borland.Delphi.System.Unit.Int((double)FDateTime) + Borland.Delphi.System.Unit.Frac((double)Borland.Vcl.SysUtils.Unit.EncodeTime((ushort)aValue, aM, aS, aMS)));
        }
        
        /// <summary>
        /// Works like SetMinute, with the seconds replaced; EncodeTime rejects values above 59.
        /// </summary>
        internal void SetSecond(byte aValue)
        {
            ushort aH = default(ushort);
            ushort aM = default(ushort);
            ushort aS = default(ushort);
            ushort aMS = default(ushort);
            Borland.Vcl.SysUtils.Unit.DecodeTime(FDateTime, ref aH, ref aM, ref aS, ref aMS);
            if (aValue != aS)
                FDateTime = (TDateTime)(Borland.Delphi.System.Unit.Int((double)FDateTime) + Borland.Delphi.System.Unit.Frac((double)Borland.Vcl.SysUtils.Unit.EncodeTime(aH, aM, (ushort)aValue, aMS)));
        }
        
        internal void SetDateTime(TDateTime aValue)
        {
            // Replaces the whole value at once, with no part-wise checks.
            if (aValue != FDateTime)
                FDateTime = aValue;
        }
        
        /// <summary>
        /// Getters decode on every call, so reading several parts costs one decode each. Day (1 to
        /// 31) and month (1 to 12) fit in a byte unchanged.
        /// </summary>
        internal byte GetDay()
        {
            byte _GetDay_result_ = default(byte);
            ushort aY = default(ushort);
            ushort aM = default(ushort);
            ushort aD = default(ushort);
            Borland.Vcl.SysUtils.Unit.DecodeDate(FDateTime, ref aY, ref aM, ref aD);
            _GetDay_result_ = (byte)aD;
            return _GetDay_result_;
        }
        
        internal byte GetMonth()
        {
            byte _GetMonth_result_ = default(byte);
            ushort aY = default(ushort);
            ushort aM = default(ushort);
            ushort aD = default(ushort);
            Borland.Vcl.SysUtils.Unit.DecodeDate(FDateTime, ref aY, ref aM, ref aD);
            _GetMonth_result_ = (byte)aM;
            return _GetMonth_result_;
        }
        
        internal int GetYear()
        {
            int _GetYear_result_ = default(int);
            ushort aY = default(ushort);
            ushort aM = default(ushort);
            ushort aD = default(ushort);
            Borland.Vcl.SysUtils.Unit.DecodeDate(FDateTime, ref aY, ref aM, ref aD);
            _GetYear_result_ = aY;
            return _GetYear_result_;
        }
        
        /// <summary>
        /// DecodeTime yields hours 0 to 23 and minutes and seconds 0 to 59, so the byte casts in
        /// these getters keep every value intact.
        /// </summary>
        internal byte GetHour()
        {
            byte _GetHour_result_ = default(byte);
            ushort aH = default(ushort);
            ushort aM = default(ushort);
            ushort aS = default(ushort);
            ushort aMS = default(ushort);
            Borland.Vcl.SysUtils.Unit.DecodeTime(FDateTime, ref aH, ref aM, ref aS, ref aMS);
            _GetHour_result_ = (byte)aH;
            return _GetHour_result_;
        }
        
        internal byte GetMinute()
        {
            byte _GetMinute_result_ = default(byte);
            ushort aH = default(ushort);
            ushort aM = default(ushort);
            ushort aS = default(ushort);
            ushort aMS = default(ushort);
            Borland.Vcl.SysUtils.Unit.DecodeTime(FDateTime, ref aH, ref aM, ref aS, ref aMS);
            _GetMinute_result_ = (byte)aM;
            return _GetMinute_result_;
        }
        
        internal byte GetSecond()
        {
            byte _GetSecond_result_ = default(byte);
            ushort aH = default(ushort);
            ushort aM = default(ushort);
            ushort aS = default(ushort);
            ushort aMS = default(ushort);
            Borland.Vcl.SysUtils.Unit.DecodeTime(FDateTime, ref aH, ref aM, ref aS, ref aMS);
            _GetSecond_result_ = (byte)aS;
            return _GetSecond_result_;
        }
        
        /// <summary>
        /// The owner is forwarded to the base. Starting at 1 January 1990 00:00 makes Day, Month,
        /// Year, Hour, Minute and Second equal their DefaultValue attributes from the outset.
        /// </summary>
        public TLMDDateTime([DefaultParameterValue(null)] System.MarshalByRefObject AOwner) : 
                base(AOwner)
        {
            FDateTime = Borland.Vcl.SysUtils.Unit.EncodeDate(1990, 1, 1);
        }
        
        public override void Assign(System.MarshalByRefObject Source)
        {
            // Copies only the date-time value from another instance; any other source is handed to
            // the base Assign.
            if (Source is TLMDDateTime)
            {
                FDateTime = ((TLMDDateTime)(Source)).DateTimeValue;
            }
            else
            {
                base.Assign(Source);
            }
        }
        
        /// <summary>
        /// The whole serial value: its integer part counts days and its fraction is the time of
        /// day.
        /// </summary>
        [System.ComponentModel.BrowsableAttribute(false)]
        public TDateTime DateTimeValue
        {
            get
            {
                TDateTime DateTimeValue_result_ = default(TDateTime);
                DateTimeValue_result_ = FDateTime;
                return DateTimeValue_result_;
            }
            set
            {
                SetDateTime(value);
            }
        }
        
        /// <summary>
        /// Each part property goes through the decode and encode helpers above. Setting one part
        /// never changes another, apart from the milliseconds that date-part setters drop.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute((short)1)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public byte Day
        {
            get
            {
                byte Day_result_ = default(byte);
                Day_result_ = GetDay();
                return Day_result_;
            }
            set
            {
                SetDay(value);
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute((short)1)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public byte Month
        {
            get
            {
                byte Month_result_ = default(byte);
                Month_result_ = GetMonth();
                return Month_result_;
            }
            set
            {
                SetMonth(value);
            }
        }
        
        /// <summary>
        /// Defaults to 1990, the year the constructor sets.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(1990)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public int Year
        {
            get
            {
                int Year_result_ = default(int);
                Year_result_ = GetYear();
                return Year_result_;
            }
            set
            {
                SetYear(value);
            }
        }
        
        /// <summary>
        /// Hour, Minute and Second all default to 0, matching the midnight time the constructor
        /// sets.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute((short)0)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public byte Hour
        {
            get
            {
                byte Hour_result_ = default(byte);
                Hour_result_ = GetHour();
                return Hour_result_;
            }
            set
            {
                SetHour(value);
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute((short)0)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public byte Minute
        {
            get
            {
                byte Minute_result_ = default(byte);
                Minute_result_ = GetMinute();
                return Minute_result_;
            }
            set
            {
                SetMinute(value);
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute((short)0)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public byte Second
        {
            get
            {
                byte Second_result_ = default(byte);
                Second_result_ = GetSecond();
                return Second_result_;
            }
            set
            {
                SetSecond(value);
            }
        }
        
        [System.CLSCompliantAttribute(false)]
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        public partial class DateTimeFactory : TLMDObject.cu
        {
            
            public DateTimeFactory()
            {
                FInstanceTypeHandle = typeof(ZALNETOR.Vcl.TLMDDateTime).TypeHandle;
                FClassParent = ZALNETOR.Vcl.TLMDObject.cu.mu;
            }
            
            static DateTimeFactory()
            {
                // Builds the shared Prototype, then forces TLMDDateTime's static constructor to
                // run.
                Prototype = new ZALNETOR.Vcl.TLMDDateTime.DateTimeFactory();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.TLMDDateTime).TypeHandle);
            }

            public override object CreateInstance([DefaultParameterValue(null)] System.MarshalByRefObject AOwner)
            {
                object _rc_result_ = default(object);
                // The owner given to the factory reaches the base through the constructor.
                _rc_result_ = new ZALNETOR.Vcl.TLMDDateTime(AOwner);
                return _rc_result_;
            }
        }
    }
}
