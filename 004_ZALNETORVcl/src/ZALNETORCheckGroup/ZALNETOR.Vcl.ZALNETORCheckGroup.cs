/*
 * Makes sure the Delphi system unit, the custom check group unit and the custom button group unit
 * have run their static constructors, in that order, before this unit's initialization hook is
 * called.
 */
namespace ZALNETOR.Vcl.ZALNETORCheckGroup {
    
    
    public class Unit {
        static Unit() {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomCheckGroup.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomButtonGroup.Unit).TypeHandle);
            InitializeCheckGroup();
        }
        
        public static void InitializeCheckGroup() {
        }
    }
}
