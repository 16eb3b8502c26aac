/*
 * Holds only the bitmap unit's start-up hook: the static constructor forces the RTL, Windows,
 * Classes, Graphics, Consts, Forms, SysUtils and Types initialisers to run in that order, then
 * calls the empty InitializeBitmap.
 */
using Borland.Delphi;
using Borland.Vcl;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.Units;
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.Units
{
    /// <summary>
    /// It has no other members, so touching it only triggers that start-up chain.
    /// </summary>
    public sealed class ZALNETORBitmap
    {
        static ZALNETORBitmap()
        {
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBitmap).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Consts.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
            InitializeBitmap();
        }
        /// <summary>
        /// Its body is empty, so calling it again does nothing.
        /// </summary>
        public static void InitializeBitmap()
        {
        }
    }
}
