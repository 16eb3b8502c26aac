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
    /// Start-up unit for the bitmap part. The static constructor first runs the start-up of the
    /// RTL, Windows, Classes, Graphics, Forms and related units, then calls its own initialiser.
    /// </summary>
    public sealed class ZALNETORBitmap
    {
        static ZALNETORBitmap()
        {
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBitmap).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Graphics).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Consts).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Forms).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Types).TypeHandle);
            InitializeBitmap();
        }
        /// <summary>
        /// Has no body; it is still called last from the static constructor.
        /// </summary>
        public static void InitializeBitmap()
        {
        }
    }
}
