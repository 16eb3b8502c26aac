/*
 * Its static constructor starts the Delphi System and VCL Classes units, in that order, and then
 * calls InitializeObject, so those units are ready before any static member here is used.
 */
namespace ZALNETOR.Vcl.Units
{
    public sealed class ZALNETORObject
    {
        #region ZALNETORObject Constructor
        static ZALNETORObject()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORObject).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
            InitializeObject();
        }
        #endregion

        public static void InitializeObject()
        {
        }
    }
}
