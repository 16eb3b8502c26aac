// Classes from namespace <ZALNETOR.Vcl.pZALNETORColorBox>Unit
namespace ZALNETOR.Vcl.pZALNETORColorBox {
    public class Unit
    {
        /// <summary>
        /// Forces the type initializers of the four listed units to run, in this order, before bb
        /// is called; one that has already run is not run again.
        /// </summary>
        static Unit()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ExtCtrls.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
            // bb runs last, once every listed dependency is initialized, and its body is empty.
            bb();
        }
        public static void bb() {
        }
    }
}
