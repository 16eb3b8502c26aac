/*
 * Sets up the wave open and save dialog unit. It fills two name tables, runs the static set-up of
 * the dialog, wave, bitmap and constants units it uses, and finally calls its empty
 * InitializeUnit.
 */
namespace ZALNETOR.Vcl.Units {
	using System.Drawing;
	using Borland.Delphi;
	using Borland.Vcl;
	using Borland.Vcl.Design;
	using ZALNETOR.Vcl.Units;

	/// <summary>
	/// Summary description for ZALNETORExtDialogs.
	/// </summary>
	public sealed class ZALNETORExtDialogs { 

		/// <summary>
		/// Index 0 of both tables is "Unknown". In ChannelModes, index 1 is "Mono" and index 2 is
		/// "Stereo", so for these two the position equals the channel count.
		/// </summary>
		public static string[] WaveFormats;
		public static string[] ChannelModes;

		static ZALNETORExtDialogs() { 
			// The tables are filled before UnitInitializer.Run, so they are already set if a
			// listed unit reads them during its own set-up.
			WaveFormats = new string[]{"Unknown", "PCM"};
			ChannelModes = new string[]{"Unknown", "Mono", "Stereo"};
			UnitInitializer.Run(
				typeof(Borland.Delphi.System.Unit),
				typeof(Borland.Vcl.Messages.Unit),
				typeof(Borland.Vcl.Units.Windows),
				typeof(Borland.Vcl.SysUtils.Unit),
				typeof(Borland.Vcl.Classes.Unit),
				typeof(Borland.Vcl.Controls.Unit),
				typeof(Borland.Vcl.StdCtrls.Unit),
				typeof(Borland.Vcl.Graphics.Unit),
				typeof(Borland.Vcl.ExtCtrls.Unit),
				typeof(Borland.Vcl.Buttons.Unit),
				typeof(Borland.Vcl.Dialogs.Unit),
				typeof(ZALNETORWave),
				typeof(intfZALNETORBase),
				typeof(ZALNETORTypes),
				typeof(Borland.Vcl.Consts.Unit),
				typeof(Borland.Vcl.Forms.Unit),
				typeof(Borland.Vcl.Units.CommDlg),
				typeof(Borland.Vcl.Dlgs.Unit),
				typeof(Borland.Vcl.WinUtils.Unit),
				typeof(ZALNETORSysIn),
				typeof(LMDRTLXConst),
				typeof(ZALNETORBmp),
				typeof(Borland.Vcl.Types.Unit),
				typeof(ZALNETORObject));
			InitializeUnit();
		} 

		private sealed class TypeReferences {
			private ZALNETOR.Vcl.TLMDBaseOpenDialog TLMDBaseOpenDialog;
			private ZALNETOR.Vcl.TLMDOpenWaveDialog TLMDOpenWaveDialog;
			private ZALNETOR.Vcl.TLMDSaveWaveDialog TLMDSaveWaveDialog;
		}

		public static void InitializeUnit() { 
		}
	}
}
