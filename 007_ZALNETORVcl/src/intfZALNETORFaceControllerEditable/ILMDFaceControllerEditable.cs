/*
 * Adds modified, read-only and invalid-data queries for editable controls.
 */
namespace ZALNETOR.Vcl.intfZALNETORFaceControllerEditable {
	public interface ILMDFaceControllerEditable {
		bool fcGetModified();
		bool fcGetReadOnly();
		bool fcGetInvalidData();
	}
}
