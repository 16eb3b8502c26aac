/*
 * Holds a string helper and the usual static constructor, which forces twenty-two unit classes to
 * initialize in the written order. ZALNETORFormatNumber walks a format string from its end and
 * keeps a 1-based position counter into the value string. For each format character it chooses
 * whether to pass that character to a Borland.Delphi.System routine at the current position or
 * just move the position left. Touch is the empty member whose first call starts the
 * initialization chain.
 */
using Borland.Vcl;
using ZALNETOR.Vcl;

namespace ZALNETOR.Vcl.ZALNETORInformationLabel
{
	public class Unit
	{
		/// <summary>
		/// Returns s as left by the ref calls below. Every length read is guarded, so a null f
		/// skips the loop and returns s unchanged, and a null s counts as length 0.
		/// </summary>
		internal static string ZALNETORFormatNumber(string s, string f)
		{
			// i is a 1-based position one past the end of s. For s of length 3 it starts at 4. For
			// a null or empty s it starts at 1, which sends every '0' in f to the position-1
			// branch.
			int i = (s != null ? s.Length : 0) + 1;
			// Each pass reads only the last character of f, so f is consumed from the right. The
			// loop ends only once the call at the bottom has left f empty.
			while ((f != null ? f.Length : 0) > 0)
			{
				// i never drops below 1, because it starts at 1 or more and is lowered only while
				// it is greater than 1. Any character other than '0' therefore takes this branch
				// and is handed over at position i.
				if (f[(f != null ? f.Length : 0) - 1] != '0' && i > 0)
					Borland.Delphi.System.Unit.__n82cadd7a30a501b551c24b94(Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(f[(f != null ? f.Length : 0) - 1]), ref s, i);
				else
				{
					// A '0' seen at position 1 passes the literal "0" at position 1. At any higher
					// position it only moves i left by one: with s of length 3, a trailing '0'
					// seen while i is 4 lowers i to 3.
					if (f[(f != null ? f.Length : 0) - 1] == '0' && i == 1)
						Borland.Delphi.System.Unit.__n82cadd7a30a501b551c24b94("0", ref s, 1);
					else
					{
						if (f[(f != null ? f.Length : 0) - 1] != '0' && i == 1)
							Borland.Delphi.System.Unit.__n82cadd7a30a501b551c24b94(Borland.Delphi.System.Unit.__n52585a4b315c98648166f32b(f[(f != null ? f.Length : 0) - 1]), ref s, 1);
						else
							if (i > 1)
							--i;
					}
				}

				// Runs on every pass, whichever branch was taken, with f's current length and 1.
				// The loop depends on this call to shorten f; otherwise the same last character
				// would be read forever.
				Borland.Delphi.System.Unit.__n69a0037439630d3c9fbaef53(ref f, (f != null ? f.Length : 0), 1);
			}

			return s;
		}

		public static void Touch()
		{
		}

		/// <summary>
		/// Runs on the first touch of this class from elsewhere, including a first call to
		/// ZALNETORFormatNumber from another class in the assembly.
		/// </summary>
		static Unit()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORClass.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORSysIn.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomStatusBar.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETOR3DCaption.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBevel.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBaseLabel.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBaseControl.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Consts.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraphUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORProcs.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBaseGraphicControl.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORObject.Unit).TypeHandle);
			ZALNETOR.Vcl.ZALNETORInformationLabel.Unit.Touch();
		}
	}
}
