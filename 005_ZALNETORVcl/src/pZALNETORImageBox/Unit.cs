/*
 * Only initializes the image-box unit's dependencies, from the Delphi runtime through the VCL
 * graphics, control and image-list units, and then calls an empty initialization hook.
 */
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.pZALNETORImageBox {

	public class Unit {
		/// <summary>
		/// The registration unit forces this constructor from its own static constructor, so these
		/// units are ready before it registers the image combo and list boxes.
		/// </summary>
		static Unit() {
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ExtCtrls.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.StdCtrls.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ImgList.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Menus.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
            initialization_part();
		}    
    
		/// <summary>
		/// Empty; unit start-up code added here runs once, after the twelve units above.
		/// </summary>
		public static void initialization_part() {
    
		}
    
	}
}
