/*
 * Declares an interface of two parameterless void methods, GraspIt and ReleaseIt.
 */
namespace ZALNETOR.Vcl.ZALNETORThreads {
public interface ILMDSyncroObject {
  void GraspIt();
  void ReleaseIt();
}
} // namespace ZALNETOR.Vcl.ZALNETORThreads
