/*
 * Supplies class objects for two design-time property editors, one derived from TStringProperty
 * and one from TComponentProperty. Each nested class records its editor's type handle, links to
 * its base editor's class object, and makes its one shared instance in a static constructor. Each
 * also overrides Create, so a new editor can be made from a designer and a property count.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Design;
using Borland.Delphi.System;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Design.DesignIntf;


namespace ZALNETOR.Vcl
{
	[TUnitName("ZALNETOR.Vcl.pZALNETORPeX")]
	public partial class TLMDHelpFileNameProperty : TStringProperty
	{

		#region "TLMDHelpFileNameProperty call interface support"

		[ComVisible(false)] 
		[CLSCompliant(false)] 
		public partial class __TLMDHelpFileNamePropertyClass : TStringProperty.__TStringPropertyClass
		{
		public __TLMDHelpFileNamePropertyClass()
		{
			FInstanceTypeHandle = typeof(TLMDHelpFileNameProperty).TypeHandle;
			FClassParent = TStringProperty.__TStringPropertyClass.__ClassInstance;
		}

		static __TLMDHelpFileNamePropertyClass()
		{
			_TLMDHelpFileNamePropertyClass = new __TLMDHelpFileNamePropertyClass();
			RuntimeHelpers.RunClassConstructor(typeof(TLMDHelpFileNameProperty).TypeHandle);
		}

		public override object Create([In] IDesigner ADesigner, int APropCount)
		{
			// The designer and property count go straight to the editor constructor, with no check
			// on either.
			object result = (object)new TLMDHelpFileNameProperty(ADesigner, APropCount);
			return result;
		}
		}

		#endregion
	}

	[TUnitName("ZALNETOR.Vcl.pZALNETORPeX")]
	public partial class TLMDCustomImageListProperty : TComponentProperty
	{

		#region "TLMDCustomImageListProperty call interface support"

		[ComVisible(false)] 
		[CLSCompliant(false)] 
		public partial class __TLMDCustomImageListPropertyClass : TComponentProperty.__TComponentPropertyClass
		{
		public __TLMDCustomImageListPropertyClass()
		{
			// The parent here is the TComponentProperty class object, unlike the string-based
			// editor above, matching each editor's own base type.
			FInstanceTypeHandle = typeof(TLMDCustomImageListProperty).TypeHandle;
			FClassParent = TComponentProperty.__TComponentPropertyClass.__ClassInstance;
		}

		static __TLMDCustomImageListPropertyClass()
		{
			_TLMDCustomImageListPropertyClass = new __TLMDCustomImageListPropertyClass();
			RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomImageListProperty).TypeHandle);
		}

		public override object Create([In] IDesigner ADesigner, int APropCount)
		{
			// Returns a new TLMDCustomImageListProperty on each call.
			object result = (object)new TLMDCustomImageListProperty(ADesigner, APropCount);
			return result;
		}
		}

		#endregion
	}
}
