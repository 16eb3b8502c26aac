/*
 * Forces eight dependency units to run static initialization before this unit's own initialization
 * hook runs. They range from the Delphi system unit through the VCL windowing and control units to
 * several ZALNETOR check box and group units. Nothing else is stored or computed here.
 */
namespace ZALNETOR.Vcl.ZALNETORCheckGroupButton {
    
    
    public class Unit {
        static Unit() {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
            // The custom check group unit requests this unit's constructor in turn. The runtime
            // does not restart a type initializer already running on the same thread, so the cycle
            // ends here instead of recursing.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomCheckGroup.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCheckBox.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomCheckBox.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomButtonGroup.Unit).TypeHandle);
            InitializeCheckGroupButton();
        }
        
        public static void InitializeCheckGroupButton() {
        }
    }
}
