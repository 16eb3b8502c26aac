/*
 * String-list editor dialog. The memo is built at run time on pnlMain, and FLines keeps a private
 * copy of the caller's lines. Execute copies FLines into the memo, shows the form modally and
 * copies the memo back into FLines. Captions and the line-count label are set from LMDRTLConst
 * keys each time Execute runs, and the count refreshes on every memo change.
 */
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Forms;
using Borland.Vcl.StdCtrls;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.pZALNETORWideStringsEditDlg
{
	public partial class TLMDFrmWideStringsEditor : TForm
	{
		public TLabel lbLineCount;

		public TBevel bvlMain;

		public TButton btnOk;

		public TButton btnCancel;

		public TPanel pnlMain;

		/// <summary>
		/// Typed as object and cast to TMemo at each use; it is created in FormCreate, so every
		/// member that touches it needs FormCreate to have run.
		/// </summary>
		internal object FMemo;

		internal TStrings FLines;

		public void FormCreate(object Sender)
		{
			FMemo = new TMemo(this);
			((TMemo)FMemo).OnChange = MemoChange;
			((TMemo)FMemo).ScrollBars = TScrollStyle.ssBoth;
			((TMemo)FMemo).Align = TAlign.alClient;
			((TMemo)FMemo).Parent = pnlMain;
			FLines = new TStringList();
		}

		public void FormDestroy(object Sender)
		{
			// Frees the runtime memo and the private list created in FormCreate.
			TObjectHelper.Free(FMemo);
			FLines.Free();
		}

		internal void MemoChange(object Sender)
		{
			// Formats the memo's current line count into the pattern returned for the line-count
			// key.
			lbLineCount.Caption = Borland.Vcl.SysUtils.Unit.Format(Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:SLMDWideStringsEditorLineCount"), new object[] { ((TMemo)FMemo).Lines.Count });
		}

		internal void SetLines([In] TStrings Value)
		{
			// Assign copies the entries, so later changes to the caller's list do not reach
			// FLines.
			FLines.Assign(Value);
		}

		internal void CopyToMemo()
		{
			((TMemo)FMemo).Lines = FLines;
		}

		internal void CopyFromMemo()
		{
			FLines.Assign(((TMemo)FMemo).Lines);
		}

		public bool Execute()
		{
			base.Caption = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:SLMDWideStringsEditorCaption");
			btnOk.Caption = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:SLMDWideStringsEditorOkBtnCaption");
			btnCancel.Caption = Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:SLMDWideStringsEditorCancelBtnCaption");
			lbLineCount.Caption = Borland.Vcl.SysUtils.Unit.Format(Borland.Delphi.System.Unit.__n1ed976cf218efd4876055e6d(typeof(ZALNETOR.Vcl.LMDRTLConst.Unit), "ZALNETOR.Vcl.LMDRTLConst:SLMDWideStringsEditorLineCount"), new object[] { ((TMemo)FMemo).Lines.Count });
			CopyToMemo();
			bool result = ((TForm)this).ShowModal() == Borland.Vcl.Controls.Unit.mrOk;
			// The memo is copied back into FLines whether or not the form closed with mrOk; only
			// the return value tells the caller which.
			CopyFromMemo();
			return result;
		}

		[Browsable(false)]
		public TStrings Lines
		{
			get
			{
				return FLines;
			}
			[param: In]
			set
			{
				SetLines(value);
			}
		}

		static TLMDFrmWideStringsEditor()
		{
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORWideStringsEditDlg.Unit).TypeHandle);
		}

		public TLMDFrmWideStringsEditor(Component AOwner)
			: base(AOwner)
		{
			CreateFormControls();
		}

		public TLMDFrmWideStringsEditor(Component AOwner, [Optional][DefaultParameterValue(0)] int Dummy, [Optional][In][DefaultParameterValue(__n5282dcb73b7e25acd120ba7d.Default)] __n5282dcb73b7e25acd120ba7d _param2)
			: base(AOwner, Dummy, _param2)
		{
			CreateFormControls();
		}
	}
}
