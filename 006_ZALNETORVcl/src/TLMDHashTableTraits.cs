using Borland.Delphi;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl
{
	/// <summary>
	/// This class defines behavior of algorythmes used to calculate
	/// hash sums and compare keys.
	/// </summary>
	public class TLMDHashTableTraits
	{
	}

}
