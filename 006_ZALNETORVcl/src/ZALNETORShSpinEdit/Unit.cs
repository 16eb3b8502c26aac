/*
 * Declares an empty sealed Unit class in the spin-edit namespace.
 */
namespace ZALNETOR.Vcl.ZALNETORShSpinEdit
{
sealed class Unit
	{
	}
}
