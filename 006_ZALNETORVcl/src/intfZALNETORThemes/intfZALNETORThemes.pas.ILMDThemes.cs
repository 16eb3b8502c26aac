/*
 * Contract for a CtlXP switch, hidden from the property browser, and a support query.
 */
using System.ComponentModel;

namespace ZALNETOR.Vcl.intfZALNETORThemes
{
	public interface ILMDThemes
	{
		[Browsable(false)]
		bool CtlXP
		{
			get;
			set;
		}

		bool ControlSupportsXP();
	}
}
