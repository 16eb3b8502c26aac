/*
 * Runs the static set-up of the shell, hook-component, string and utility units that the drop unit
 * depends on, in listed order, then calls its empty InitializeUnit.
 */
namespace ZALNETOR.Vcl.Units {
	using Borland.Delphi;
	using Borland.Vcl;
	using Borland.Vcl.Design;
	using Borland.Vcl.Units;
	using ZALNETOR.Vcl.Units;

	/// <summary>
	/// Summary description for LMDFMDrop.
	/// </summary>
	public sealed class LMDFMDrop { 

		/// <summary>
		/// ZALNETORHookComponent and ZALNETORShUtils are set up before this unit, along with
		/// ShellAPI.
		/// </summary>
		static LMDFMDrop() { 
			// Borland.Delphi.System.Unit comes first in the list, so the runtime's base unit is
			// ready before any of the others run.
			UnitInitializer.Run(
				typeof(Borland.Delphi.System.Unit),
				typeof(Borland.Vcl.Classes.Unit),
				typeof(Borland.Vcl.Messages.Unit),
				typeof(Borland.Vcl.Controls.Unit),
				typeof(ZALNETORSysIn),
				typeof(ZALNETORClass),
				typeof(ZALNETORHookComponent),
				typeof(Borland.Vcl.Dialogs.Unit),
				typeof(ZALNETORTypes),
				typeof(ZALNETORCustomComponent),
				typeof(Borland.Vcl.Units.Windows),
				typeof(Borland.Vcl.Units.ShellAPI),
				typeof(Borland.Vcl.SysUtils.Unit),
				typeof(ZALNETORUtils),
				typeof(ZALNETORStrings),
				typeof(ZALNETORShUtils),
				typeof(Borland.Vcl.Types.Unit));
			InitializeUnit();
		} 

		private sealed class TypeReferences {
			private ZALNETOR.Vcl.TLMDFMDragDropEvent TLMDFMDragDropEvent;
			private ZALNETOR.Vcl.TLMDFMDrop TLMDFMDrop;
		}

		/// <summary>
		/// This method is empty, so all of this unit's set-up is the dependency list above.
		/// </summary>
		public static void InitializeUnit() { 
		}
	}
}
