/*
 * Provides the class object for TLMDStdListEditorDlg. One instance, made by the static constructor
 * and linked to the TForm class object, answers Create and CreateNew by constructing a new dialog
 * with the given owner.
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
	[TUnitName("ZALNETOR.Vcl.pZALNETORStdListEditorDlg")]
	public partial class TLMDStdListEditorDlg : TForm
	{

		#region "TLMDStdListEditorDlg call interface support"

		[ComVisible(false)] 
		[CLSCompliant(false)] 
		public partial class __TLMDStdListEditorDlgClass : TForm.__TFormClass
		{
		public __TLMDStdListEditorDlgClass()
		{
			// Records which concrete form type this class object stands for.
			FInstanceTypeHandle = typeof(TLMDStdListEditorDlg).TypeHandle;
			FClassParent = TForm.__TFormClass.__ClassInstance;
		}

		static __TLMDStdListEditorDlgClass()
		{
			_TLMDStdListEditorDlgClass = new __TLMDStdListEditorDlgClass();
			RuntimeHelpers.RunClassConstructor(typeof(TLMDStdListEditorDlg).TypeHandle);
		}

		public override object Create(Component AOwner)
		{
			object result = (object)new TLMDStdListEditorDlg(AOwner);
			return result;
		}

		/// <summary>
		/// Forwards all three arguments to the matching dialog constructor; Dummy defaults to 0 if
		/// the caller leaves it out.
		/// </summary>
		public override object CreateNew(Component AOwner, [DefaultParameterValue(0)] int Dummy, [In][DefaultParameterValue(default(TCustomForm.__TCreateOption))] TCustomForm.__TCreateOption createOption)
		{
			object result = (object)new TLMDStdListEditorDlg(AOwner, Dummy, createOption);
			return result;
		}
		}

		#endregion
	}
}
