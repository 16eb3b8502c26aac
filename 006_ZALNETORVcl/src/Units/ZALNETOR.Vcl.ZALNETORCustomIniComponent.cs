/*
 * Start-up hook for the settings component unit: the static constructor forces the initialisers of
 * the RTL, Classes, its base component, ZALNETORIniCtrl, ZALNETORClass, SysUtils and Forms to run
 * in that order, then calls the empty InitializeCustomIniComponent.
 */
using Borland.Delphi;
using Borland.Vcl;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.Units;
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.Units
{
    /// <summary>
    /// Start-up unit for the settings component. Its base component, ZALNETORIniCtrl and
    /// ZALNETORClass units start before its own initialiser runs.
    /// </summary>
    public sealed class ZALNETORCustomIniComponent
    {
        /// <summary>
        /// A static constructor runs at most once per type, so later references to this class do
        /// not repeat the sequence.
        /// </summary>
        static ZALNETORCustomIniComponent()
        {
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomIniComponent).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomComponent).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORIniCtrl).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORClass).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
            InitializeCustomIniComponent();
        }

        /// <summary>
        /// Its body is empty, so the ordered initialiser calls above are the unit's only start-up
        /// work.
        /// </summary>
        public static void InitializeCustomIniComponent()
        {
        }
    }
}
