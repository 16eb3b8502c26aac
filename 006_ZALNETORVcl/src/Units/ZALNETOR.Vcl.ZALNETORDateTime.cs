using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;
using Borland.Vcl.Units;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.Units;
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.Units
{
    /// <summary>
    /// Start-up unit for the date-time part. It runs the RTL, Classes, ZALNETORObject and SysUtils
    /// start-up first.
    /// </summary>
    public sealed class ZALNETORDateTime
    {
        static ZALNETORDateTime()
        {
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORDateTime).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORObject).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            InitializeDateTime();
        }
        /// <summary>
        /// Has no body; it is still called last from the static constructor.
        /// </summary>
        public static void InitializeDateTime()
        {
        }
    }
}
