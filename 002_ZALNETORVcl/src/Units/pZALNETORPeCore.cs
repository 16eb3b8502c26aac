/*
 * Design-time support unit. The first use of this class forces static initialization of the VCL,
 * designer and component types it depends on. It then offers two helpers: one edits a string list
 * in a modal editor form and reports whether the user accepted, the other opens the splitter
 * panel's bar item dialog wired to the form designer. Both helpers create their form and free it
 * in a finally block.
 */
using System;
using System.Runtime.CompilerServices;
using Borland.Vcl;
using Borland.Vcl.Design;
using Borland.Delphi;
using Borland.Vcl.Classes;
using Borland.Vcl.Design.DesignIntf;

namespace ZALNETOR.Vcl.Units
{
	#region pZALNETORPeCore


	public sealed class pZALNETORPeCore
	{

		#region PropertyEditorTypes
		private static class PropertyEditorTypes
		{
			private static ZALNETOR.Vcl.TLMD3DProperty TLMD3DProperty;
			private static ZALNETOR.Vcl.TLMDTextAndGlyphProperty TLMDTextAndGlyphProperty;
			private static ZALNETOR.Vcl.TLMDDateTimeFormatProperty TLMDDateTimeFormatProperty;
			private static ZALNETOR.Vcl.TLMDBevelProperty TLMDBevelProperty;
			private static ZALNETOR.Vcl.TLMDBitmapStyleProperty TLMDBitmapStyleProperty;
			private static ZALNETOR.Vcl.TLMDButtonLayoutProperty TLMDButtonLayoutProperty;
			private static ZALNETOR.Vcl.TLMDFillObjectProperty TLMDFillObjectProperty;
			private static ZALNETOR.Vcl.TLMDFxProperty TLMDFxProperty;
			private static ZALNETOR.Vcl.TLMDGradientProperty TLMDGradientProperty;
			private static ZALNETOR.Vcl.TLMDSmallBarProperty TLMDSmallBarProperty;
			private static ZALNETOR.Vcl.TLMDSplitterBarItemProperty TLMDSplitterBarItemProperty;
			private static ZALNETOR.Vcl.TLMDTransparentProperty TLMDTransparentProperty;
			private static ZALNETOR.Vcl.TLMDMemoLinesProperty TLMDMemoLinesProperty;
			private static ZALNETOR.Vcl.TLMDMaskProperty TLMDMaskProperty;
			private static ZALNETOR.Vcl.TLMDTabSheetProperty TLMDTabSheetProperty;
			private static ZALNETOR.Vcl.TLMDBitmapFXObjectProperty TLMDBitmapFXObjectProperty;
			private static ZALNETOR.Vcl.TLMDAlphaObjectProperty TLMDAlphaObjectProperty;
			private static ZALNETOR.Vcl.TLMDStringListProperty TLMDStringListProperty;
			private static ZALNETOR.Vcl.TLMDHTMLStringProperty TLMDHTMLStringProperty;
		}
		#endregion
		/// <summary>
		/// Runs each type's class constructor in array order, so every dependency's static state is
		/// set up before UnitInitialization runs. A type whose class constructor has already run is
		/// not run again. This class's own entry is harmless, since the runtime does not re-enter a
		/// class constructor already executing on the same thread.
		/// </summary>
		static pZALNETORPeCore()
		{
			Type[] units = new Type[] {
				typeof(pZALNETORPeCore),
				typeof(Borland.Delphi.System.Unit),
				typeof(Borland.Vcl.Design.DesignIntf.Unit),
				typeof(Borland.Vcl.Design.DesignEditors.Unit),
				typeof(Borland.Vcl.Design.VCLEditors.Unit),
				typeof(Borland.Vcl.Units.Windows),
				typeof(Borland.Vcl.Classes.Unit),
				typeof(Borland.Vcl.SysUtils.Unit),
				typeof(Borland.Vcl.Dialogs.Unit),
				typeof(Borland.Vcl.Graphics.Unit),
				typeof(Borland.Vcl.TypInfo.Unit),
				typeof(Borland.Vcl.Forms.Unit),
				typeof(ZALNETORBase),
				typeof(ZALNETORClass),
				typeof(ZALNETORGraph),
				typeof(ZALNETORWave),
				typeof(ZALNETORCont),
				typeof(ZALNETORSplt),
				typeof(ZALNETORStrings),
				typeof(ZALNETORShadow),
				typeof(pZALNETORCommon),
				typeof(Borland.Vcl.Design.DesignConst.Unit),
				typeof(Borland.Vcl.Types.Unit),
				typeof(Borland.Vcl.Consts.Unit),
				typeof(Borland.Vcl.StdCtrls.Unit),
				typeof(Borland.Vcl.ExtCtrls.Unit),
				typeof(Borland.Vcl.Buttons.Unit),
				typeof(Borland.Vcl.Controls.Unit),
				typeof(Borland.Vcl.Registry.Unit),
				typeof(Borland.Vcl.ExtDlgs.Unit),
				typeof(ZALNETORFillObject),
				typeof(ZALNETORGradient),
				typeof(ZALNETORShapeFill),
				typeof(ZALNETORBevel),
				typeof(ZALNETORGlyphTextLayout),
				typeof(ZALNETORButtonLayout),
				typeof(ZALNETORTransparent),
				typeof(ZALNETOR3DCaption),
				typeof(LMDFXCaption),
				typeof(ZALNETORCaption),
				typeof(ZALNETORSmallBar),
				typeof(ZALNETORBitmapEffectObject),
				typeof(ZALNETORAlphaObject),
				typeof(ZALNETORPageControl),
				typeof(ZALNETORProcs),
				typeof(ZALNETORUtils),
				typeof(ZALNETORGraphUtils),
				typeof(ZALNETORCustomMemo),
				typeof(pZALNETORMaskEditorDlg),
				typeof(pZALNETORStringsEditorDlg),
				typeof(pLMDCPGetCore),
				typeof(pZALNETORCst),
				typeof(pZALNETORPeCst),
				typeof(ZALNETORObject),
				typeof(ZALNETOREdit),
				typeof(ZALNETORCustomSheetControl)
			};
			foreach (Type unit in units)
				RuntimeHelpers.RunClassConstructor(unit.TypeHandle);
			UnitInitialization();
		}

		/// <summary>
		/// Lets the user edit aList in a modal string editor and returns true only when the form
		/// closes with modal result 1; aList is then overwritten with the edited lines. On any
		/// other result aList keeps its contents and false is returned.
		/// </summary>
		public static bool LMDCPGetStrings(TStrings aList, string Ident)
		{
			bool result = false;
			// The form is created without an owner, so the Free in the finally block is what
			// releases it, also when ShowModal throws.
			ZALNETOR.Vcl.TLMDFrmStringEditor editor = new ZALNETOR.Vcl.TLMDFrmStringEditor(null);
			try
			{
				// The editor works on a copy filled from aList, so edits reach the caller only
				// through the Assign back after the dialog closes.
				editor.StrList.Lines.Assign(aList);
				// The second button is hidden and the tools control is moved to left position 109
				// before the form is shown.
				editor.ZALNETORButton2.Visible = false;
				editor.tools.Left = 109;
				if (editor.ShowModal() == 1)
				{
					aList.Assign(editor.StrList.Lines);
					result = true;
				}
			}
			finally
			{
				editor.Free();
			}
			return result;
		}

		/// <summary>
		/// Shows the bar item dialog for aComponent. Component and Designer are assigned before
		/// ShowDialog so they are in place when it opens, and the dialog is freed in finally
		/// whatever ShowDialog does.
		/// </summary>
		public static void LMDCPShowBarItemDlg(ZALNETOR.Vcl.TLMDSplitterPanel aComponent, IDesigner aDesigner)
		{
			ZALNETOR.Vcl.TLMDSplitterBarItemDialog dialog = new ZALNETOR.Vcl.TLMDSplitterBarItemDialog();
			try
			{
				dialog.Component = aComponent;
				dialog.Designer = aDesigner;
				dialog.ShowDialog();
			}
			finally
			{
				dialog.Free();
			}
		}

		/// <summary>
		/// Left empty and called last by the class constructor, so loading this unit has no effect
		/// beyond initializing the listed types.
		/// </summary>
		public static void UnitInitialization()
		{
		}
	}
	#endregion
}
