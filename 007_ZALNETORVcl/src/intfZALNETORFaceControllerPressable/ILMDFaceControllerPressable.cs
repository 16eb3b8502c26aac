/*
 * Adds a single query that reports whether the control is pressed.
 */
namespace ZALNETOR.Vcl.intfZALNETORFaceControllerPressable {
	public interface ILMDFaceControllerPressable {
		bool fcGetPressed();
	}
}
