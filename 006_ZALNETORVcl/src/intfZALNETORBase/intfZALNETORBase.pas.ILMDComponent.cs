/*
 * Single-method contract returning the package identifier a component reports.
 */
using ZALNETOR.Vcl.ZALNETORTypes;

namespace ZALNETOR.Vcl.intfZALNETORBase
{
	public interface ILMDComponent
	{
		TLMDPackageID getZALNETORPackage();
	}
}
