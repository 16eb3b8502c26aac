/*
 * Forwards interface checks to the VCL SysUtils Supports function. Its static constructor starts
 * the Delphi System, SysUtils and ZALNETORTypes units before calling an empty InitializeInterfaces
 * hook.
 */
using System;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.Units
{
    #region intfZALNETORBase Unit
    public sealed class intfZALNETORBase
    {
        #region ZALNETORSupports
        /// <summary>
        /// Passes all three arguments to Supports unchanged and returns its result, with Intf set
        /// by that call. The first call to this method runs the static constructor first, so the
        /// dependency units start before Supports is reached.
        /// </summary>
        public static System.Boolean ZALNETORSupports([In] System.Object Instance, [In][Borland.Delphi.System.TAliasType(typeof(System.RuntimeTypeHandle))] System.RuntimeTypeHandle IID, [Out] out System.Object Intf)
        {
            System.Boolean result = Borland.Vcl.SysUtils.Unit.Supports(Instance, IID, out Intf);
            return result;
        }
        #endregion

        private static class ComponentReference
        {
            #region ILMDComponent
            private static ILMDComponent ILMDComponent;
            #endregion

        }

        #region intfZALNETORBase Constructor
        static intfZALNETORBase()
        {
            // As in ZALNETORTypes, requesting this type's own static constructor from inside it
            // returns at once.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.intfZALNETORBase).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
            // ZALNETORTypes is started here, so its package table and dependencies are ready before
            // InitializeInterfaces runs.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORTypes).TypeHandle);
            InitializeInterfaces();
        }
        #endregion

        public static void InitializeInterfaces()
        {
        }
    }
    #endregion
}
