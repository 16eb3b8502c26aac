using Borland.Delphi;
using Borland.Vcl;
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
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORObject).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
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
