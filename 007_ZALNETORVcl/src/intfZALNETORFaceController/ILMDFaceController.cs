/*
 * Lets a face controller query a control's focus, hover, transparency, XP, border, enabled and
 * color state, and be attached to it.
 */
namespace ZALNETOR.Vcl.intfZALNETORFaceController {
	public interface ILMDFaceController {
		bool fcGetFocused();
		bool fcGetMouseAbove();
		bool fcGetTransparent();
		bool fcGetCtlXP();
		bool fcGetBorderCtl3D();
		bool fcGetEnabled();
		Borland.Vcl.Graphics.TColor fcGetBackColor();
		void fcSetFaceController(System.ComponentModel.Component aComponent);
	}
}
