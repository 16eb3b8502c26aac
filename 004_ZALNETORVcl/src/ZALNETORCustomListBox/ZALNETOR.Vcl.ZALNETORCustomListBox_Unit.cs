/*
 * Holds the static byte array def_ListBoxEditOptions and an empty initializer.
 */
namespace ZALNETOR.Vcl.ZALNETORCustomListBox
{
	/// <summary>
	/// type Unit
	/// </summary>
	public class Unit
	{
		internal static byte[] def_ListBoxEditOptions;

		public static void InitializeCustomListBox()
		{
		}

	}

}
