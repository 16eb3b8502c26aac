/*
 * Supplies the VCL metaclass for the form TLMDCustImgListSelectDlg, so the framework can create
 * the form from its class reference. The constructor records the form's type and sets TForm's
 * metaclass as the parent. The two overrides each construct a new form, one with and one without
 * the position arguments.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Windows;
using Borland.Vcl.Messages;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using __DLStub;
using ZALNETOR.Vcl;


namespace ZALNETOR.Vcl
{
	[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.pZALNETORCustomImageListSelectDlg")]
	public partial class TLMDCustImgListSelectDlg : Borland.Vcl.Forms.TForm
	{
		[System.CLSCompliant(false)]
		[System.Runtime.InteropServices.ComVisible(false)]
		public class MetaClass : Borland.Vcl.Forms.TForm.__n5b1e0a34e8ae09a62a0eb5a3
		{
			public MetaClass()
			{
				// The instance type handle ties this metaclass to the form class it creates.
				FInstanceTypeHandle = typeof(TLMDCustImgListSelectDlg).TypeHandle;
				// Setting TForm's metaclass as parent mirrors the form's inheritance from TForm.
				FClassParent = Borland.Vcl.Forms.TForm.__n5b1e0a34e8ae09a62a0eb5a3.__nb235c1e93c71e7796b98d39c;
			}
			static MetaClass()
			{
				ap = new TLMDCustImgListSelectDlg.MetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDCustImgListSelectDlg).TypeHandle);
			}
			public override object __n44d8890f883820620ec58307(System.ComponentModel.Component AOwner)
			{
				object Result = default;
				Result = new TLMDCustImgListSelectDlg(AOwner);
				return Result;
			}
			/// <summary>
			/// Passes Dummy and APosition through unchanged; when a caller omits them they default
			/// to 0 and poDesigned.
			/// </summary>
			public override object __n031d950c2947446590b0e203(System.ComponentModel.Component AOwner, [DefaultParameterValue(0)] int Dummy, [In, DefaultParameterValue(Borland.Vcl.Forms.TCustomForm.__n0be0df517a220723ab663310.poDesigned)] Borland.Vcl.Forms.TCustomForm.__n0be0df517a220723ab663310 APosition)
			{
				object Result = default;
				Result = new TLMDCustImgListSelectDlg(AOwner, Dummy, APosition);
				return Result;
			}
		}
	}
}
