using System;
using System.ComponentModel;
using System.IO;
using Borland.Delphi.System;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using ZALNETOR.Vcl.ZALNETORIniCtrl;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.ZALNETORVldBase;
using SysUtils = Borland.Vcl.SysUtils.Unit;
using DateUtils = ZALNETOR.Vcl.ZALNETORDateUtils.Unit;

namespace RuntimeExample
{
    public static partial class Jobs
    {
        /// <summary>Part 006 core: a date shifted by months and minutes, its Julian day, weekday and week.</summary>
        public static void CoreDates()
        {
            // EncodeDate gives the whole days and EncodeTime the fraction of a day, so their sum
            // is 15 March 2020 10:00.
            TDateTime start = SysUtils.EncodeDate(2020, 3, 15) + SysUtils.EncodeTime(10, 0, 0, 0);
            // As the printed label states, this adds 13 months and 150 minutes. One year and one
            // month later is 15 April 2021, and 2 h 30 min after 10:00 is 12:30, so the expected
            // output is 2021-04-15 12:30.
            TDateTime later = DateUtils.ZALNETOROffsetDateTime(start, 0, 13, 0, 0, 150, 0, 0);
            Console.WriteLine("15 March 2020 10:00 + 13 months 150 minutes = " + SysUtils.FormatDateTime("yyyy-mm-dd hh:nn", later));
            // Argument order here is day, month, year.
            Console.WriteLine("Julian day of 1 January 2000: " + DateUtils.ZALNETORDateToJulianDays(1, 1, 2000));
            // ZALNETORDayOfWeek takes day, month, year, but ZALNETORWeekNumber takes year, month,
            // day. Swapping them gives wrong results without any error.
            Console.WriteLine("13 December 2026: weekday " + DateUtils.ZALNETORDayOfWeek(13, 12, 2026) + " (1 = Sunday), week " + DateUtils.ZALNETORWeekNumber(2026, 12, 13));
        }

        /// <summary>Part 006 core: settings written through one TLMDIniCtrl and read back through another.</summary>
        public static void CoreIniSettings()
        {
            // The file sits at a fixed path in the temp folder. The finally block deletes it even
            // when a write or read throws.
            string file = Path.Combine(Path.GetTempPath(), "part006core-example.ini");
            try
            {
                // The writer and reader must get the same prefix, file and target, or the reader
                // looks in another place and gets only defaults.
                var writer = new TLMDIniCtrl(null) { IniPrefix = TLMDPathPrefix.ppFixed, IniFile = file, Target = TLMDIniTarget.itIniFile };
                writer.WriteString("Window", "Caption", "Report");
                writer.WriteInteger("Window", "Width", 640);
                writer.WriteBool("Window", "Maximized", true);

                // A second control does the reading, so every printed value has passed through the
                // file.
                var reader = new TLMDIniCtrl(null) { IniPrefix = TLMDPathPrefix.ppFixed, IniFile = file, Target = TLMDIniTarget.itIniFile };
                Console.WriteLine("Caption = " + reader.ReadString("Window", "Caption", "?"));
                Console.WriteLine("Width = " + reader.ReadInteger("Window", "Width", 0));
                Console.WriteLine("Maximized = " + reader.ReadBool("Window", "Maximized", false));
                // Height was never written, so the default of 480 is what comes back.
                Console.WriteLine("Height (not saved, default 480) = " + reader.ReadInteger("Window", "Height", 480));
            }
            finally { File.Delete(file); }
        }

        /// <summary>Part 006 core: a value checked by a validator, its error shown by an error provider.</summary>
        public static void CoreValidation()
        {
            var provider = new ConsoleErrorProvider(null);
            var validator = new RangeValidator(null) { Min = 1, Max = 10, ErrorProvider = provider, ErrorMessage = "%F must lie between 1 and 10" };
            var field = new TextValue { ValidationMsgString = "Quantity" };
            // "42" lies outside 1..10 and gives the error level. "5" lies inside and gives 0.
            foreach (string value in new[] { "42", "5" })
            {
                field.Value = value;
                Console.WriteLine("Quantity = " + value + ": error level " + validator.Validate(field));
            }
        }

        private class RangeValidator : TLMDCustomValidator
        {
            public int Min, Max;
            public RangeValidator(Component AOwner) : base(AOwner) { }
            protected override int PerformValidation(string ValueToValidate)
            {
                int v;
                // The rule is that 0 means valid and both bounds are inclusive. Any text
                // int.TryParse rejects returns ErrorLevel, including "", "abc" and values beyond
                // the int range.
                return int.TryParse(ValueToValidate, out v) && v >= Min && v <= Max ? 0 : ErrorLevel;
            }
        }

        private class ConsoleErrorProvider : TLMDCustomErrorProvider
        {
            public ConsoleErrorProvider(Component AOwner) : base(AOwner) { }
            protected override void DoDisplayError(ILMDValidatedControl control, string ErrorMsg, int ErrorLevel)
            {
                // An empty message prints nothing, so only messages with text reach the console.
                if (ErrorMsg != "") Console.WriteLine("  error provider shows: " + ErrorMsg);
            }
        }

        /// <summary>
        /// A validated value with no control behind it. Control, brush and font are null, and
        /// RespondToError does nothing, so only the error provider reports the outcome.
        /// </summary>
        private class TextValue : ILMDValidatedControl
        {
            public string Value = "";
            public string ValidationMsgString { get; set; }
            public TControl Control { get { return null; } }
            public TBrush ControlBackBrush { get { return null; } }
            public TFont ControlFont { get { return null; } }
            public TLMDValidationEntity Validator { get; set; }
            public string GetValueToValidate() { return Value; }
            public bool SupportsDefaultIndication() { return false; }
            public void RespondToError(int ErrorLevel) { }
        }
    }
}
