/*
 * Declares printer combo box options as single values and as combinable bit flags.
 */
using System;
namespace ZALNETOR.Vcl
{
	public enum TLMDPrinterCBOption : byte
	{
		poDisplaySymbol,
		poActivatePrinter,
		poStartWithActive,
	}
	[Serializable]
	[Flags]
	public enum TLMDPrinterCBOptions : byte
	{
		poDisplaySymbol = 1,
		poActivatePrinter = 2,
		poStartWithActive = 4,
	}
}
