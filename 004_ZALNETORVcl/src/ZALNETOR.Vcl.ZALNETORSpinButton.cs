/*
 * Declares spin button types: single button identities, pressed or disabled states, and a
 * combinable button flag set.
 */
using System;
namespace ZALNETOR.Vcl
{
	public enum TLMDSingleSpinButton : byte
	{
		sbUp,
		sbDown,
		sbLeft,
		sbRight,
	}
	public enum TLMDSpinButtonState : byte
	{
		sbUpper,
		sbUpDown,
		sbDownDown,
		sbLeftDown,
		sbRightDown,
		sbDisabled,
	}
	/// <summary>
	/// Each member holds its own bit, so buttons combine with bitwise OR; sbUp | sbRight gives 9.
	/// </summary>
	[Serializable]
	[Flags]
	public enum TLMDSpinButtons : byte
	{
		sbUp = 1,
		sbDown = 2,
		sbLeft = 4,
		sbRight = 8,
	}
}
