/*
 * Supplies the class object through which TLMDCustImgListSelectDlg forms are created. Its
 * constructor records the form's type handle and links to the TForm class object, and its static
 * constructor makes the single shared instance. Create and CreateNew return new dialogs typed as
 * object, so callers must cast them.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Forms;

namespace ZALNETOR.Vcl
{
	[TUnitName("ZALNETOR.Vcl.pZALNETORCustomImageListSelectDlg")]
	public partial class TLMDCustImgListSelectDlg : TForm
	{

		#region "TLMDCustImgListSelectDlg call interface support"

		[ComVisible(false)] 
		[CLSCompliant(false)] 
		public partial class __TLMDCustImgListSelectDlgClass : TForm.__TFormClass
		{
		public __TLMDCustImgListSelectDlgClass()
		{
			FInstanceTypeHandle = typeof(TLMDCustImgListSelectDlg).TypeHandle;
			FClassParent = TForm.__TFormClass.__ClassInstance;
		}

		static __TLMDCustImgListSelectDlgClass()
		{
			_TLMDCustImgListSelectDlgClass = new __TLMDCustImgListSelectDlgClass();
			RuntimeHelpers.RunClassConstructor(typeof(TLMDCustImgListSelectDlg).TypeHandle);
		}

		public override object Create(Component AOwner)
		{
			object result = (object)new TLMDCustImgListSelectDlg(AOwner);
			return result;
		}

		/// <summary>
		/// Dummy and createOption pass through unchanged; when omitted they default to 0 and to the
		/// enum's default value.
		/// </summary>
		public override object CreateNew(Component AOwner, [DefaultParameterValue(0)] int Dummy, [In][DefaultParameterValue(default(TCustomForm.__TCreateOption))] TCustomForm.__TCreateOption createOption)
		{
			object result = (object)new TLMDCustImgListSelectDlg(AOwner, Dummy, createOption);
			return result;
		}
		}

		#endregion
	}
}
