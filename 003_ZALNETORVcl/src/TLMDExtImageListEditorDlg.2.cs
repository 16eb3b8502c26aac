/*
 * Holds the class object for TLMDExtImageListEditorDlg, a TDesignWindow. The nested class names
 * that dialog as its instance type and the TDesignWindow class object as its parent, and it keeps
 * one shared instance. It overrides Create and CreateNew so that code asking the class object for
 * a new window gets this dialog.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Design;
using Borland.Delphi.System;
using Borland.Vcl.Design.DesignWindows;
using Borland.Vcl.Forms;

namespace ZALNETOR.Vcl
{
	[TUnitName("ZALNETOR.Vcl.pZALNETORExtImageListEditorDlg")]
	public partial class TLMDExtImageListEditorDlg : TDesignWindow
	{

		#region "TLMDExtImageListEditorDlg call interface support"

		[ComVisible(false)] 
		[CLSCompliant(false)] 
		public partial class __TLMDExtImageListEditorDlgClass : TDesignWindow.__TDesignWindowClass
		{
		public __TLMDExtImageListEditorDlgClass()
		{
			FInstanceTypeHandle = typeof(TLMDExtImageListEditorDlg).TypeHandle;
			FClassParent = TDesignWindow.__TDesignWindowClass.__ClassInstance;
		}

		static __TLMDExtImageListEditorDlgClass()
		{
			// The shared instance is created once, on first use of this nested class, and only
			// then is the outer dialog type's static initializer made to run.
			_TLMDExtImageListEditorDlgClass = new __TLMDExtImageListEditorDlgClass();
			RuntimeHelpers.RunClassConstructor(typeof(TLMDExtImageListEditorDlg).TypeHandle);
		}

		public override object Create(Component AOwner)
		{
			object result = (object)new TLMDExtImageListEditorDlg(AOwner);
			return result;
		}

		public override object CreateNew(Component AOwner, [DefaultParameterValue(0)] int Dummy, [In][DefaultParameterValue(default(TCustomForm.__TCreateOption))] TCustomForm.__TCreateOption createOption)
		{
			object result = (object)new TLMDExtImageListEditorDlg(AOwner, Dummy, createOption);
			return result;
		}
		}

		#endregion
	}
}
