/*
 * Gives TLMDStdItemForm a class object linked to the TForm class object. Its single instance, made
 * on first use, builds new forms in two ways, and both return the form as object. Create takes
 * only an owner. CreateNew also takes Dummy and a create option.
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
	[TUnitName("ZALNETOR.Vcl.pZALNETORStdItemPropertiesEditorDlg")]
	public partial class TLMDStdItemForm : TForm
	{
		#region "TLMDStdItemForm call interface support"

    [ComVisible(false)] 
    [CLSCompliant(false)] 
    public partial class __TLMDStdItemFormClass : TForm.__TFormClass
    {
      public __TLMDStdItemFormClass()
      {
        FInstanceTypeHandle = typeof(TLMDStdItemForm).TypeHandle;
        FClassParent = TForm.__TFormClass.__ClassInstance;
      }

      static __TLMDStdItemFormClass()
      {
        _TLMDStdItemFormClass = new __TLMDStdItemFormClass();
        // Runs the form's static initializer only after the class object has been stored in its
        // field.
        RuntimeHelpers.RunClassConstructor(typeof(TLMDStdItemForm).TypeHandle);
      }

      public override object Create(Component AOwner)
      {
        object result = (object)new TLMDStdItemForm(AOwner);
          return result;
      }

      public override object CreateNew(Component AOwner, [DefaultParameterValue(0)] int Dummy, [In][DefaultParameterValue(default(TCustomForm.__TCreateOption))] TCustomForm.__TCreateOption createOption)
      {
        object result = (object)new TLMDStdItemForm(AOwner, Dummy, createOption);
          return result;
      }
    }

		#endregion
	}
}
