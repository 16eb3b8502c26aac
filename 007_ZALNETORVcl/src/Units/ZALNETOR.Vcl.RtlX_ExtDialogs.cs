namespace ZALNETOR.Vcl.Units {
	using System.Drawing;
	using Borland.Delphi;
	using Borland.Delphi.Units;
	using Borland.Vcl;
	using Borland.Vcl.Design;
	using Borland.Vcl.Units;
	using ZALNETOR.Vcl.Units;

	/// <summary>
	/// Summary description for ZALNETORExtDialogs.
	/// </summary>
	public sealed class ZALNETORExtDialogs { 

		public static string[] WaveFormats;
		public static string[] ChannelModes;

		/// <summary>
		/// Field initialisers in a class constructor run in textual order, so both arrays are
		/// filled before any dependency is set up.
		/// </summary>
		static ZALNETORExtDialogs() { 
			// Index 0 is "Unknown" in both arrays, so code that reads them by position gets a name
			// for a zero value.
			WaveFormats = new string[]{"Unknown", "PCM"};
			// Example: index 2 gives "Stereo". An index past the end of the array throws.
			ChannelModes = new string[]{"Unknown", "Mono", "Stereo"};
			UnitInitializer.Run(
				typeof(Borland.Delphi.Units.System),
				typeof(Borland.Vcl.Units.Messages),
				typeof(Borland.Vcl.Units.Windows),
				typeof(Borland.Vcl.Units.SysUtils),
				typeof(Borland.Vcl.Units.Classes),
				typeof(Borland.Vcl.Units.Controls),
				typeof(Borland.Vcl.Units.StdCtrls),
				typeof(Borland.Vcl.Units.Graphics),
				typeof(Borland.Vcl.Units.ExtCtrls),
				typeof(Borland.Vcl.Units.Buttons),
				typeof(Borland.Vcl.Units.Dialogs),
				typeof(ZALNETORWave),
				typeof(intfZALNETORBase),
				typeof(ZALNETORTypes),
				typeof(Borland.Vcl.Units.Consts),
				typeof(Borland.Vcl.Units.Forms),
				typeof(Borland.Vcl.Units.CommDlg),
				typeof(Borland.Vcl.Units.Dlgs),
				typeof(Borland.Vcl.Units.WinUtils),
				typeof(ZALNETORSysIn),
				typeof(LMDRTLXConst),
				typeof(ZALNETORBmp),
				typeof(Borland.Vcl.Units.Types),
				typeof(ZALNETORObject));
			InitializeUnit();
		} 

		/// <summary>
		/// Names the dialog types only; the fields are never read.
		/// </summary>
		private sealed class TypeReferences {
			private ZALNETOR.Vcl.TLMDBaseOpenDialog TLMDBaseOpenDialog;
			private ZALNETOR.Vcl.TLMDOpenWaveDialog TLMDOpenWaveDialog;
			private ZALNETOR.Vcl.TLMDSaveWaveDialog TLMDSaveWaveDialog;
		}

		public static void InitializeUnit() { 
		}
	}
}
