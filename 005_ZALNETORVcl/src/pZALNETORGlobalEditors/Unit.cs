/*
 * Holds two lazily loaded, process-wide bitmaps used by the editors and frees them when the
 * process exits. The static constructor first forces the type initialisers of the runtime, VCL and
 * component units this code depends on, in a fixed order, so their static state exists before any
 * member here runs. It then hooks Finalization to ProcessExit. Each getter creates and loads its
 * bitmap on the first call and returns the same cached instance afterwards. Finalization frees
 * both bitmaps and resets the fields to null, after which a getter would load a fresh copy.
 */
using Borland.Delphi.System;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.Consts;
using Borland.Vcl.Controls;
using Borland.Vcl.Design.ColnEdit;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Design.DesignWindows;
using Borland.Vcl.Design.ToolWnds;
using Borland.Vcl.Design.VCLEditors;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Menus;
using Borland.Vcl.Registry;
using Borland.Vcl.SysUtils;
using Borland.Vcl.TypInfo;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using Borland.Vcl.WinUtils;
using ZALNETOR.Vcl.ZALNETORControl;
using ZALNETOR.Vcl.ZALNETORDateTime;
using ZALNETOR.Vcl.LMDRTLConst;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORUnicode;
using ZALNETOR.Vcl.ZALNETORUnicodeStrings;
using ZALNETOR.Vcl.pZALNETORCommon;
using ZALNETOR.Vcl.pZALNETORComBrushDlg;
using ZALNETOR.Vcl.pLMDCPGetBase;
using ZALNETOR.Vcl.pZALNETORCst;
using ZALNETOR.Vcl.pZALNETORWideStringsEditDlg;
using System;
using System.Reflection;

namespace ZALNETOR.Vcl.pZALNETORGlobalEditors
{
	public class Unit
	{
		/// <summary>
		/// Cached bitmap from the LMDCLNBUTTON resource; null until LMDCLGetBitmap first runs, and
		/// null again after Finalization.
		/// </summary>
		internal static TBitmap LMDCLBitmap = null;

		/// <summary>
		/// Cached bitmap from the LMDTOOLIMAGES resource; null until ZALNETORGetToolBitmap first
		/// runs, and null again after Finalization.
		/// </summary>
		internal static TBitmap ZALNETORToolBitmap = null;

		static Unit()
		{
			// RunClassConstructor runs a type's static constructor only if it has not run yet.
			// These calls therefore fix the order in which the dependent units initialise without
			// running any of them twice.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.DesignIntf.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.DesignEditors.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.VCLEditors.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.ColnEdit.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Menus.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Dialogs.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.TypInfo.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ComCtrls.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Registry.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Consts.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.WinUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORDateTime.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORUnicodeStrings.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORCst.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORComBrushDlg.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pLMDCPGetBase.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORWideStringsEditDlg.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ExtCtrls.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORObject.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.StdCtrls.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ImgList.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.ToolWnds.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.DesignWindows.Unit).TypeHandle);
			// Registered after all dependencies are initialised, so the bitmaps are freed at
			// process exit even if Finalization is never called directly.
			AppDomain.CurrentDomain.ProcessExit += delegate { Finalization(); };
		}

		internal static TBitmap LMDCLGetBitmap()
		{
			// Callers share this instance and should not free it themselves, because Finalization
			// frees it.
			if (LMDCLBitmap != null)
			{
				return LMDCLBitmap;
			}
			LMDCLBitmap = new TBitmap();
			// Set on the shared instance, so every caller draws the bitmap transparently.
			LMDCLBitmap.Transparent = true;
			LMDCLBitmap.LoadFromResourceName("LMDCLNBUTTON", "pZALNETOREditors", Assembly.GetExecutingAssembly());
			return LMDCLBitmap;
		}

		public static TBitmap ZALNETORGetToolBitmap()
		{
			if (ZALNETORToolBitmap != null)
			{
				return ZALNETORToolBitmap;
			}

			ZALNETORToolBitmap = new TBitmap();
			ZALNETORToolBitmap.Transparent = true;
			// Both bitmaps come from the same pZALNETOREditors resource set of this assembly and
			// differ only in resource name.
			ZALNETORToolBitmap.LoadFromResourceName("LMDTOOLIMAGES", "pZALNETOREditors", Assembly.GetExecutingAssembly());
			return ZALNETORToolBitmap;
		}

		public static void Finalization()
		{
			if (LMDCLBitmap != null)
			{
				// FreeAndNil takes an object by reference, and a TBitmap field cannot be passed to
				// that parameter directly. The field is copied into an object variable, freed, and
				// the resulting null is copied back.
				object bitmap = LMDCLBitmap;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref bitmap);
				LMDCLBitmap = (TBitmap)bitmap;
			}
			// Each field is checked on its own, so this works whichever of the two bitmaps has
			// been loaded.
			if (ZALNETORToolBitmap != null)
			{
				object bitmap = ZALNETORToolBitmap;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref bitmap);
				ZALNETORToolBitmap = (TBitmap)bitmap;
			}
		}
	}
}
