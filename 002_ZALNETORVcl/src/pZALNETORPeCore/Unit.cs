/*
 * Opens two editing dialogs. LMDCPGetStrings copies a string list into a modal editor and writes
 * the edited lines back only when the dialog returns mrOk, reporting that through its bool result.
 * LMDCPShowBarItemDlg hands a splitter panel and a designer to a dialog and shows it. Both create
 * their form on each call, free it in a finally block, and keep no state between calls. The static
 * constructor forces this unit's dependencies before either helper can run.
 */
using ZALNETOR.Vcl.ZALNETORSimpleLabel;
using ZALNETOR.Vcl.ZALNETORCustomSimpleLabel;
using ZALNETOR.Vcl.ZALNETORWndProcComponent;
using ZALNETOR.Vcl.ZALNETORBaseGraphicControl;
using ZALNETOR.Vcl.ZALNETORBaseLabel;
using ZALNETOR.Vcl.pZALNETORPeCst;
using ZALNETOR.Vcl.pLMDCPGetCore;
using ZALNETOR.Vcl.pLMDCPGetBase;
using ZALNETOR.Vcl.ZALNETORPageControl;
using ZALNETOR.Vcl.ZALNETORCustomSheetControl;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Design.VCLEditors;
using Borland.Vcl.Windows;
using Borland.Vcl.Classes;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Graphics;
using Borland.Vcl.TypInfo;
using Borland.Vcl.Forms;
using ZALNETOR.Vcl.ZALNETORSysIn;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORWave;
using ZALNETOR.Vcl.ZALNETORCont;
using ZALNETOR.Vcl.ZALNETORSplt;
using ZALNETOR.Vcl.ZALNETORStrings;
using ZALNETOR.Vcl.ZALNETORBase;
using ZALNETOR.Vcl.ZALNETORShadow;
using ZALNETOR.Vcl.pZALNETORCommon;
using Borland.Vcl.Design.DesignConst;
using Borland.Vcl.Types;
using Borland.Vcl.Consts;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Buttons;
using Borland.Vcl.Controls;
using Borland.Vcl.Registry;
using Borland.Vcl.ExtDlgs;
using ZALNETOR.Vcl.ZALNETORFillObject;
using ZALNETOR.Vcl.ZALNETORGradient;
using ZALNETOR.Vcl.ZALNETORShapeFill;
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETORGlyphTextLayout;
using ZALNETOR.Vcl.ZALNETORButtonLayout;
using ZALNETOR.Vcl.ZALNETORTransparent;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.LMDFXCaption;
using ZALNETOR.Vcl.ZALNETORCaption;
using ZALNETOR.Vcl.ZALNETORSmallBar;
using ZALNETOR.Vcl.ZALNETORBitmapEffectObject;
using ZALNETOR.Vcl.ZALNETORAlphaObject;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.ZALNETORUtils;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using ZALNETOR.Vcl.ZALNETORCustomMemo;
using ZALNETOR.Vcl.pZALNETORMaskEditorDlg;
using ZALNETOR.Vcl.pZALNETORStringsEditorDlg;
using ZALNETOR.Vcl.pZALNETORCst;
using ZALNETOR.Vcl.ZALNETORObject;
using ZALNETOR.Vcl.ZALNETOREdit;

namespace ZALNETOR.Vcl.pZALNETORPeCore
{
	/// <summary>
	/// Has only static members; its static constructor runs before the first call to either helper.
	/// </summary>
	public class Unit
	{
		/// <summary>
		/// Forces each listed unit's static constructor in order, including
		/// pZALNETORStringsEditorDlg, pZALNETORMaskEditorDlg and ZALNETORSplt, then calls
		/// Initialization. RunClassConstructor skips any unit that has already been initialised.
		/// </summary>
		static Unit()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.DesignIntf.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.DesignEditors.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.VCLEditors.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Dialogs.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.TypInfo.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBase.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORClass.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORWave.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCont.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORSplt.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORStrings.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORShadow.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORCommon.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.DesignConst.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Consts.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.StdCtrls.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ExtCtrls.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Buttons.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Registry.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ExtDlgs.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORFillObject.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGradient.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORShapeFill.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBevel.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGlyphTextLayout.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORButtonLayout.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTransparent.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETOR3DCaption.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDFXCaption.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCaption.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORSmallBar.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBitmapEffectObject.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORAlphaObject.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORPageControl.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORProcs.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORUtils.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraphUtils.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomMemo.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORMaskEditorDlg.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORStringsEditorDlg.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pLMDCPGetCore.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORCst.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORPeCst.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORObject.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETOREdit.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomSheetControl.Unit).TypeHandle);
			// Runs after every forced unit above; its body is empty.
			Initialization();
		}
		/// <summary>
		/// Returns true and replaces aList's contents with the edited lines only when the editor
		/// closes with mrOk. On any other modal result, aList keeps its original lines and false is
		/// returned.
		/// </summary>
		public static bool LMDCPGetStrings(TStrings aList, string Ident)
		{
			TLMDFrmStringEditor frm;
			bool Result = false;
			// Created with a null owner, so no owning component frees it; the finally block below
			// is its only release.
			frm = new TLMDFrmStringEditor(null);
			try
			{
				// Assign copies the lines into the editor, so edits made in the form leave aList
				// untouched until the copy back below.
				frm.StrList.Lines.Assign(aList);
				// Hides one button and moves the tools control to a fixed left position of 109
				// before the form is shown. Both changes affect only this form instance.
				frm.ZALNETORButton2.Visible = false;
				frm.tools.Left = 109;
				// ShowModal blocks until the form closes, and only mrOk counts as acceptance.
				if (frm.ShowModal() == Borland.Vcl.Controls.Unit.mrOk)
				{
					aList.Assign(frm.StrList.Lines);
					Result = true;
				}
			}
			finally
			{
				// Freed even if Assign or ShowModal throws; in that case the exception propagates
				// and no result is returned.
				frm.Free();
			}
			return Result;
		}
		/// <summary>
		/// Shows the splitter bar dialog for aComponent with the given designer. It returns nothing
		/// and reads no result back from the dialog.
		/// </summary>
		public static void LMDCPShowBarItemDlg(TLMDSplitterPanel aComponent, IDesigner aDesigner)
		{
			TLMDSplitterBarDialog frm;
			frm = new TLMDSplitterBarDialog();
			try
			{
				// Both properties are set before ShowDialog, so the dialog already holds them
				// while it is shown.
				frm.Component = aComponent;
				frm.Designer = aDesigner;
				frm.ShowDialog();
			}
			finally
			{
				// Released on both the normal and the exception path.
				frm.Free();
			}
		}
		/// <summary>
		/// Empty hook called last by the static constructor.
		/// </summary>
		public static void Initialization()
		{
		}
	} /* Unit */
} /* pZALNETORPeCore */
