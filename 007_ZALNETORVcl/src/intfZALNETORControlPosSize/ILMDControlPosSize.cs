/*
 * Declares what a movable, resizable control exposes: a move rectangle from GetMoveRect, switches
 * that allow moving and sizing, a lock flag, and an OnMove notification handler.
 */
namespace ZALNETOR.Vcl.intfZALNETORControlPosSize {
	public interface ILMDControlPosSize {
		Borland.Vcl.Types.TRect GetMoveRect();
		/// <summary>
		/// Each property here is marked non-browsable, so none of them shows in the design-time
		/// property grid.
		/// </summary>
		[System.ComponentModel.BrowsableAttribute(false)]
		bool AllowMoving {
			get; [param: System.Runtime.InteropServices.In]set;
		}
		[System.ComponentModel.BrowsableAttribute(false)]
		bool AllowSizing {
			get; [param: System.Runtime.InteropServices.In]set;
		}
		[System.ComponentModel.BrowsableAttribute(false)]
		bool ControlLocked {
			get; [param: System.Runtime.InteropServices.In]set;
		}
		[System.ComponentModel.BrowsableAttribute(false)]
		Borland.Vcl.Classes.TNotifyEvent OnMove {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)][param: System.Runtime.InteropServices.In]set;
		}
	}
}
