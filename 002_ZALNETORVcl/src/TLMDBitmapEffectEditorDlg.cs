/*
 * Edits the bitmap effect settings of the preview fill test. Spin edits set strength and
 * brightness, a check list toggles five flags by item position, and a button opens the fill object
 * editor for the alpha blend. After a change, the other handlers call SetLabels, which reads every
 * setting back into the controls; the check list handler only writes.
 */
using Borland.Delphi;
using Borland.Vcl;
using ZALNETOR.Vcl.Units;
namespace ZALNETOR.Vcl
{
	[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.pZALNETORBitmapEffectEditorDlg")]
	public class TLMDBitmapEffectEditorDlg : Borland.Vcl.Forms.TForm
	{
		public Borland.Vcl.ExtCtrls.TBevel Bevel1;
		public Borland.Vcl.ComCtrls.TPageControl nb;
		public Borland.Vcl.ComCtrls.TTabSheet TabSheet2;
		public Borland.Vcl.StdCtrls.TButton ok;
		public Borland.Vcl.StdCtrls.TButton Button1;
		public Borland.Vcl.StdCtrls.TButton reset;
		public TLMDCheckListBox clb;
		public Borland.Vcl.StdCtrls.TLabel Label1;
		public TLMDSpinEdit edBright;
		public Borland.Vcl.ComCtrls.TTabSheet TabSheet1;
		public Borland.Vcl.StdCtrls.TLabel Label10;
		public Borland.Vcl.StdCtrls.TButton btnFillObject;
		public TLMDPanelFill test;
		public Borland.Vcl.StdCtrls.TLabel Label2;
		public TLMDExtSpinEdit edStrength;
		public TLMDBitmapList ZALNETORBitmapList1;
		public Borland.Vcl.StdCtrls.TLabel lbldesc;
		/// <summary>
		/// Handles both spin edits; brightness passes through short, so only its low 16 bits reach
		/// the enum.
		/// </summary>
		public void edbiwChange(object Sender)
		{
			if (Equals(Sender, edStrength))
			{
				test.BackFX.AlphaBlend.Strength = (float)(edStrength).AsFloat();
			}
			if (Equals(Sender, edBright))
			{
				test.BackFX.Brightness = (TLMDBrightness)(int)(short)edBright.Value;
			}
			SetLabels();
		}
		/// <summary>
		/// Copies a default effect object into the preview, frees the temporary, then refreshes the
		/// controls.
		/// </summary>
		public void resetClick(object Sender)
		{
			TLMDBitmapEffectObject a = new TLMDBitmapEffectObject(null);
			test.BackFX.Assign(a);
			a.Free();
			SetLabels();
		}
		public void btnFillObjectClick(object Sender)
		{
			pLMDCPGetCore.LMDCPGetFillObject(test.BackFX.AlphaBlend.FillObject);
			SetLabels();
		}
		/// <summary>
		/// Items 0 to 4 map to Buffered, FlipHorizontal, FlipVertical, GrayScale and Invert;
		/// SetLabels uses the same order, so the list items must keep it.
		/// </summary>
		public void clbClickCheck(object Sender)
		{
			TLMDBitmapEffectObject a = test.BackFX;
			a.Buffered = (clb).get_Checked(0);
			a.FlipHorizontal = (clb).get_Checked(1);
			a.FlipVertical = (clb).get_Checked(2);
			a.GrayScale = (clb).get_Checked(3);
			a.Invert = (clb).get_Checked(4);
		}
		public void FormCreate(object Sender)
		{
			intfZALNETORThemes.ZALNETORSetCtlXP(this, true);
		}
		public void SetLabels()
		{
			TLMDBitmapEffectObject a = test.BackFX;
			edBright.Value = (int)a.Brightness;
			(clb).set_Checked(0, a.Buffered);
			(clb).set_Checked(1, a.FlipHorizontal);
			(clb).set_Checked(2, a.FlipVertical);
			(clb).set_Checked(3, a.GrayScale);
			(clb).set_Checked(4, a.Invert);
			edStrength.Value = (double)a.AlphaBlend.Strength;
			// Shows the text form of the alpha blend's fill object, which btnFillObjectClick can
			// change.
			lbldesc.Caption = a.AlphaBlend.FillObject.GetSetStr();
		}
		/// <summary>
		/// Runs the unit class's static initializer before this form type is used.
		/// </summary>
		static TLMDBitmapEffectEditorDlg()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.pZALNETORBitmapEffectEditorDlg).TypeHandle);
		}
		public TLMDBitmapEffectEditorDlg(System.ComponentModel.Component AOwner) : base(AOwner)
		{
		}
		[Borland.Delphi.System.TIdentifierAttribute("CreateNew")]
		public TLMDBitmapEffectEditorDlg(System.ComponentModel.Component AOwner, [System.Runtime.InteropServices.DefaultParameterValue(0)] int Dummy, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.DefaultParameterValue((Borland.Vcl.Forms.TCustomForm.__n0be0df517a220723ab663310)0)] Borland.Vcl.Forms.TCustomForm.__n0be0df517a220723ab663310 a) : base(AOwner, Dummy, a)
		{
		}
	}
	
}
