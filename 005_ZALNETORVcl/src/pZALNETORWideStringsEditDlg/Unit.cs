/*
 * Declares an empty Unit class whose type the global editors unit still initialises at startup.
 */
namespace ZALNETOR.Vcl.pZALNETORWideStringsEditDlg
{
	public class Unit
	{
	}
}
