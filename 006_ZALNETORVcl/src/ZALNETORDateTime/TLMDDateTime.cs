/*
 * Wraps one TDateTime value and exposes its year, month, day, hour, minute and second as separate
 * read-write properties. Each getter decodes the stored value afresh, and each setter decodes it,
 * replaces one part and encodes a new value. Because no part is cached, every property always
 * agrees with DateTimeValue. Date setters rebuild the time from the Hour, Minute and Second
 * properties, while time setters keep the whole-day part of the stored value and rebuild only the
 * fraction. Every rebuilt number passes the IsFinite check before it is stored, and a failure
 * raises OverflowException instead.
 */
namespace ZALNETOR.Vcl.ZALNETORDateTime {
    public partial class TLMDDateTime : ZALNETOR.Vcl.ZALNETORObject.TLMDObject {
        /// <summary>
        /// True for a number that is neither infinite nor NaN.
        /// </summary>
        private static bool IsFinite(double d) => !double.IsNaN(d) && !double.IsInfinity(d);

        /// <summary>
        /// The single stored value: whole days in the integer part and the time of day in the
        /// fraction, as usual for TDateTime. Every property reads or writes through it.
        /// </summary>
        internal Borland.Delphi.System.TDateTime FDateTime;

        /// <summary>
        /// Setting the day the value already has does nothing, which also keeps any milliseconds. A
        /// different day replaces the date part and rebuilds the time from Hour, Minute and Second
        /// with 0 milliseconds, so milliseconds are dropped.
        /// </summary>
        internal void SetDay(byte aValue) {
            ushort year = default, month = default, day = default;
            Borland.Vcl.SysUtils.Unit.DecodeDate(FDateTime, ref year, ref month, ref day);
            double newValue = default;
            // Example: a value for 10 March at 18:00 with aValue 15 gives Int(EncodeDate(year, 3,
            // 15)) plus the fraction for 18:00, which is 0.75. EncodeDate rejects a day the month
            // does not have, such as 31 in April; the exception leaves FDateTime unchanged because
            // the assignment never happens.
            if (aValue != day)
                FDateTime = (Borland.Delphi.System.TDateTime) (IsFinite(newValue = Borland.Delphi.System.Unit.Int(
                                                                                      Borland.Vcl.SysUtils.Unit.
                                                                                          EncodeDate(year, month,
                                                                                              (ushort) aValue))
                                                                                  +
                                                                                  Borland.Delphi.System.Unit.Frac(
                                                                                      Borland.Vcl.SysUtils.Unit.
                                                                                          EncodeTime(
                                                                                              (ushort) Hour,
                                                                                              (ushort) Minute,
                                                                                              (ushort) Second,
                                                                                              (ushort) 0))) ? newValue : throw new System.OverflowException());
        }

        /// <summary>
        /// Follows the same pattern as SetDay, for the month. The current day is kept, so moving 31
        /// January to month 2 fails in EncodeDate rather than rolling over into March.
        /// </summary>
        internal void SetMonth(byte aValue) {
            ushort year = default, month = default, day = default;
            Borland.Vcl.SysUtils.Unit.DecodeDate(FDateTime, ref year, ref month, ref day);
            double newValue = default;
            if (aValue != month)
                FDateTime = (Borland.Delphi.System.TDateTime) (IsFinite(newValue = Borland.Delphi.System.Unit.Int(
                                                                                      Borland.Vcl.SysUtils.Unit.
                                                                                          EncodeDate(year,
                                                                                              (ushort) aValue,
                                                                                              day))
                                                                                  +
                                                                                  Borland.Delphi.System.Unit.Frac(
                                                                                      Borland.Vcl.SysUtils.Unit.
                                                                                          EncodeTime(
                                                                                              (ushort) Hour,
                                                                                              (ushort) Minute,
                                                                                              (ushort) Second,
                                                                                              (ushort) 0))) ? newValue : throw new System.OverflowException());
        }

        /// <summary>
        /// The int year is narrowed to ushort before encoding, which keeps only its low 16 bits:
        /// 70000 becomes 4464. Moving 29 February to a year that is not a leap year fails in
        /// EncodeDate, and the stored value stays as it was.
        /// </summary>
        internal void SetYear(int aValue) {
            ushort year = default, month = default, day = default;
            Borland.Vcl.SysUtils.Unit.DecodeDate(FDateTime, ref year, ref month, ref day);
            double newValue = default;
            if (aValue != year)
                FDateTime = (Borland.Delphi.System.TDateTime) (IsFinite(newValue = Borland.Delphi.System.Unit.Int(
                                                                                      Borland.Vcl.SysUtils.Unit.
                                                                                          EncodeDate(
                                                                                              (ushort) aValue, month,
                                                                                              day))
                                                                                  +
                                                                                  Borland.Delphi.System.Unit.Frac(
                                                                                      Borland.Vcl.SysUtils.Unit.
                                                                                          EncodeTime(
                                                                                              (ushort) Hour,
                                                                                              (ushort) Minute,
                                                                                              (ushort) Second,
                                                                                              (ushort) 0))) ? newValue : throw new System.OverflowException());
        }

        /// <summary>
        /// Time setters keep Int(FDateTime), the whole days, and replace only the fraction. The
        /// other three time parts come from the same decode, so here the milliseconds survive.
        /// Example: 2.5, which is noon of day 2, with minute 30 gives 2 + Frac(EncodeTime(12, 30,
        /// 0, 0)) = 2.520833.
        /// </summary>
        internal void SetMinute(byte aValue) {
            ushort hour = default, minute = default, second = default, msec = default;
            Borland.Vcl.SysUtils.Unit.DecodeTime(FDateTime, ref hour, ref minute, ref second, ref msec);
            double newValue = default;
            if (aValue != minute)
                FDateTime = (Borland.Delphi.System.TDateTime) (IsFinite(newValue =
                                                                                    Borland.Delphi.System.Unit.Int(
                                                                                        FDateTime) +
                                                                                    Borland.Delphi.System.Unit.Frac(
                                                                                        Borland.Vcl.SysUtils.Unit.
                                                                                            EncodeTime(hour,
                                                                                                (ushort) aValue, second,
                                                                                                msec))) ? newValue : throw new System.OverflowException());
        }

        /// <summary>
        /// Works like SetMinute, for the hour. EncodeTime rejects an out-of-range hour such as 30,
        /// and the value is not changed.
        /// </summary>
        internal void SetHour(byte aValue) {
            ushort hour = default, minute = default, second = default, msec = default;
            Borland.Vcl.SysUtils.Unit.DecodeTime(FDateTime, ref hour, ref minute, ref second, ref msec);
            double newValue = default;
            if (aValue != hour)
                FDateTime = (Borland.Delphi.System.TDateTime) (IsFinite(newValue =
                                                                                    Borland.Delphi.System.Unit.Int(
                                                                                        FDateTime) +
                                                                                    Borland.Delphi.System.Unit.Frac(
                                                                                        Borland.Vcl.SysUtils.Unit.
                                                                                            EncodeTime(
                                                                                                (ushort) aValue, minute,
                                                                                                second, msec))) ? newValue : throw new System.OverflowException());
        }

        /// <summary>
        /// Works like SetMinute, for the second; the hour, minute and millisecond parts come from
        /// the decode and are kept.
        /// </summary>
        internal void SetSecond(byte aValue) {
            ushort hour = default, minute = default, second = default, msec = default;
            Borland.Vcl.SysUtils.Unit.DecodeTime(FDateTime, ref hour, ref minute, ref second, ref msec);
            double newValue = default;
            if (aValue != second)
                FDateTime = (Borland.Delphi.System.TDateTime) (IsFinite(newValue =
                                                                                    Borland.Delphi.System.Unit.Int(
                                                                                        FDateTime) +
                                                                                    Borland.Delphi.System.Unit.Frac(
                                                                                        Borland.Vcl.SysUtils.Unit.
                                                                                            EncodeTime(hour, minute,
                                                                                                (ushort) aValue,
                                                                                                msec))) ? newValue : throw new System.OverflowException());
        }

        /// <summary>
        /// Stores aValue as given when it differs from the current value; every part read
        /// afterwards is decoded from it.
        /// </summary>
        internal void SetDateTime(Borland.Delphi.System.TDateTime aValue) {
            if (aValue != FDateTime)
                FDateTime = aValue;
        }

        /// <summary>
        /// Each getter decodes into locals and keeps only the part it needs. Day, month, hour,
        /// minute and second all fit in a byte after DecodeDate or DecodeTime.
        /// </summary>
        internal byte GetDay() {
            ushort a = default, b = default, c = default;
            Borland.Vcl.SysUtils.Unit.DecodeDate(FDateTime, ref a, ref b, ref c);
            return (byte) c;
        }

        internal byte GetMonth() {
            ushort a = default, b = default, c = default;
            Borland.Vcl.SysUtils.Unit.DecodeDate(FDateTime, ref a, ref b, ref c);
            return (byte) b;
        }

        /// <summary>
        /// The decoded ushort year widens to int with no loss.
        /// </summary>
        internal int GetYear() {
            ushort a = default, b = default, c = default;
            Borland.Vcl.SysUtils.Unit.DecodeDate(FDateTime, ref a, ref b, ref c);
            return a;
        }

        internal byte GetHour() {
            ushort a = default, b = default, c = default, d = default;
            Borland.Vcl.SysUtils.Unit.DecodeTime(FDateTime, ref a, ref b, ref c, ref d);
            return (byte) a;
        }

        internal byte GetMinute() {
            ushort a = default, b = default, c = default, d = default;
            Borland.Vcl.SysUtils.Unit.DecodeTime(FDateTime, ref a, ref b, ref c, ref d);
            return (byte) b;
        }

        internal byte GetSecond() {
            ushort a = default, b = default, c = default, d = default;
            Borland.Vcl.SysUtils.Unit.DecodeTime(FDateTime, ref a, ref b, ref c, ref d);
            return (byte) c;
        }

        /// <summary>
        /// Starts at 1 January 1990 at midnight, since EncodeDate gives no time part. This matches
        /// the DefaultValue attributes on the six part properties, so a fresh object holds exactly
        /// the declared defaults.
        /// </summary>
        public TLMDDateTime([System.Runtime.InteropServices.DefaultParameterValue(null)]
        System.MarshalByRefObject AOwner)
        : base(AOwner) => FDateTime = Borland.Vcl.SysUtils.Unit.EncodeDate((ushort) 1990, (ushort) 1, (ushort) 1);
        /// <summary>
        /// Another TLMDDateTime is copied by its whole value, milliseconds included. Any other
        /// source, including null, goes to the base Assign.
        /// </summary>
        public override void Assign(System.MarshalByRefObject Source) {
            if (Source is TLMDDateTime)
                FDateTime = (Source as TLMDDateTime).DateTimeValue;
            else
                base.Assign(Source);
        }

        [System.ComponentModel.BrowsableAttribute(false)]
        public Borland.Delphi.System.TDateTime DateTimeValue { get => FDateTime; set => SetDateTime(value); }
        [System.ComponentModel.DefaultValueAttribute((short) 1)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public byte Day { get => GetDay(); set => SetDay(value); }
        [System.ComponentModel.DefaultValueAttribute((short) 1)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public byte Month { get => GetMonth(); set => SetMonth(value); }
        /// <summary>
        /// 1990 must stay equal to the year set in the constructor, or a fresh object would no
        /// longer match its declared default.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(1990)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public int Year { get => GetYear(); set => SetYear(value); }
        [System.ComponentModel.DefaultValueAttribute((short) 0)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public byte Hour { get => GetHour(); set => SetHour(value); }
        [System.ComponentModel.DefaultValueAttribute((short) 0)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public byte Minute { get => GetMinute(); set => SetMinute(value); }
        [System.ComponentModel.DefaultValueAttribute((short) 0)]
        [System.ComponentModel.BrowsableAttribute(true)]
        public byte Second { get => GetSecond(); set => SetSecond(value); }

        static TLMDDateTime() => System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        [System.Runtime.InteropServices.ComVisibleAttribute(false)]
        [System.CLSCompliantAttribute(false)]
        public partial class TLMDDateTimeClass : ZALNETOR.Vcl.ZALNETORObject.TLMDObject.bk {
            public static TLMDDateTimeClass DateTimeClassInstance;

            public TLMDDateTimeClass() {
                FInstanceTypeHandle = typeof(TLMDDateTime).TypeHandle;
                FClassParent = ZALNETOR.Vcl.ZALNETORObject.TLMDObject.bk.it;
            }

            /// <summary>
            /// Creates the shared metaclass instance, then makes sure the static constructor of
            /// TLMDDateTime, and through it that of Unit, has run.
            /// </summary>
            static TLMDDateTimeClass() {
                DateTimeClassInstance = new TLMDDateTime.TLMDDateTimeClass();
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDDateTime).TypeHandle);
            }

            /// <summary>
            /// Creates a new TLMDDateTime for the given owner, which may be null, starting at the
            /// 1990 default.
            /// </summary>
            public override object __n44d8890f883820620ec58307(
                [System.Runtime.InteropServices.DefaultParameterValue(null)]
                System.MarshalByRefObject AOwner) => new TLMDDateTime(AOwner);
        }
    }
}
