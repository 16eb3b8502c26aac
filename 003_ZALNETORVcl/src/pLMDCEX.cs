/*
 * Defines class objects for nine component editors, all built the same way. Each nested class
 * records its editor's type handle and takes the TComponentEditor class object as its parent. Its
 * static constructor creates the single shared instance before running the editor's own static
 * initializer. Each overrides Create to build the editor from a component and a designer, so code
 * holding one of these class objects can make the matching editor without naming its type.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Design;
using Borland.Delphi.System;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Design.DesignIntf;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl
{
	[TUnitName("ZALNETOR.Vcl.pLMDCEX")]
	public partial class TLMDBitmapListEditor : TComponentEditor
	{

		#region "TLMDBitmapListEditor call interface support"

		[ComVisible(false)] 
		[CLSCompliant(false)] 
		public partial class __TLMDBitmapListEditorClass : TComponentEditor.__TComponentEditorClass
		{
		public __TLMDBitmapListEditorClass()
		{
			// Records the editor type this class object builds; the next line links to the base
			// component editor's class object as its parent.
			FInstanceTypeHandle = typeof(TLMDBitmapListEditor).TypeHandle;
			FClassParent = TComponentEditor.__TComponentEditorClass.__ClassInstance;
		}

		static __TLMDBitmapListEditorClass()
		{
			_TLMDBitmapListEditorClass = new __TLMDBitmapListEditorClass();
			RuntimeHelpers.RunClassConstructor(typeof(TLMDBitmapListEditor).TypeHandle);
		}

		public override object Create(System.ComponentModel.Component AComponent, IDesigner ADesigner)
		{
			// Passes the component being edited and its designer straight to the editor
			// constructor. The result comes back as object, so the caller must cast it to use it
			// as an editor.
			object result = (object)new TLMDBitmapListEditor(AComponent, ADesigner);
			return result;
		}
		}

		#endregion
	}

	[TUnitName("ZALNETOR.Vcl.pLMDCEX")]
	public partial class TLMDContainerComponentEditor : TComponentEditor
	{

		#region "TLMDContainerComponentEditor call interface support"

		[ComVisible(false)] 
		[CLSCompliant(false)] 
		public partial class __TLMDContainerComponentEditorClass : TComponentEditor.__TComponentEditorClass
		{
		public __TLMDContainerComponentEditorClass()
		{
			FInstanceTypeHandle = typeof(TLMDContainerComponentEditor).TypeHandle;
			FClassParent = TComponentEditor.__TComponentEditorClass.__ClassInstance;
		}

		static __TLMDContainerComponentEditorClass()
		{
			// Assigning the field first means the instance exists before RunClassConstructor
			// triggers TLMDContainerComponentEditor's static initializer, which runs at most once
			// per application domain.
			_TLMDContainerComponentEditorClass = new __TLMDContainerComponentEditorClass();
			RuntimeHelpers.RunClassConstructor(typeof(TLMDContainerComponentEditor).TypeHandle);
		}

		public override object Create(System.ComponentModel.Component AComponent, IDesigner ADesigner)
		{
			// A new editor is built on every call; only the class object itself is shared.
			object result = (object)new TLMDContainerComponentEditor(AComponent, ADesigner);
			return result;
		}
		}

		#endregion
	}

	[TUnitName("ZALNETOR.Vcl.pLMDCEX")]
	public partial class TLMDDlgEditor : TComponentEditor
	{

		#region "TLMDDlgEditor call interface support"

		[ComVisible(false)] 
		[CLSCompliant(false)] 
		public partial class __TLMDDlgEditorClass : TComponentEditor.__TComponentEditorClass
		{
		public __TLMDDlgEditorClass()
		{
			// The type handle names TLMDDlgEditor, and the parent is the TComponentEditor class
			// object.
			FInstanceTypeHandle = typeof(TLMDDlgEditor).TypeHandle;
			FClassParent = TComponentEditor.__TComponentEditorClass.__ClassInstance;
		}

		static __TLMDDlgEditorClass()
		{
			_TLMDDlgEditorClass = new __TLMDDlgEditorClass();
			RuntimeHelpers.RunClassConstructor(typeof(TLMDDlgEditor).TypeHandle);
		}

		public override object Create(System.ComponentModel.Component AComponent, IDesigner ADesigner)
		{
			// Neither argument is checked here; whatever the editor constructor does with a null
			// component or designer applies unchanged.
			object result = (object)new TLMDDlgEditor(AComponent, ADesigner);
			return result;
		}
		}

		#endregion
	}

	[TUnitName("ZALNETOR.Vcl.pLMDCEX")]
	public partial class TLMDFormComponentEditor : TComponentEditor
	{

		#region "TLMDFormComponentEditor call interface support"

		[ComVisible(false)] 
		[CLSCompliant(false)] 
		public partial class __TLMDFormComponentEditorClass : TComponentEditor.__TComponentEditorClass
		{
		public __TLMDFormComponentEditorClass()
		{
			FInstanceTypeHandle = typeof(TLMDFormComponentEditor).TypeHandle;
			FClassParent = TComponentEditor.__TComponentEditorClass.__ClassInstance;
		}

		static __TLMDFormComponentEditorClass()
		{
			// Runs once, the first time the nested class is used, and leaves the single class
			// object in _TLMDFormComponentEditorClass.
			_TLMDFormComponentEditorClass = new __TLMDFormComponentEditorClass();
			RuntimeHelpers.RunClassConstructor(typeof(TLMDFormComponentEditor).TypeHandle);
		}

		public override object Create(System.ComponentModel.Component AComponent, IDesigner ADesigner)
		{
			// Returns a fresh TLMDFormComponentEditor for the given component and designer.
			object result = (object)new TLMDFormComponentEditor(AComponent, ADesigner);
			return result;
		}
		}

		#endregion
	}

	[TUnitName("ZALNETOR.Vcl.pLMDCEX")]
	public partial class TLMDGenericListEditor : TComponentEditor
	{

		#region "TLMDGenericListEditor call interface support"

		[ComVisible(false)] 
		[CLSCompliant(false)] 
		public partial class __TLMDGenericListEditorClass : TComponentEditor.__TComponentEditorClass
		{
		public __TLMDGenericListEditorClass()
		{
			// The parent set here matches TLMDGenericListEditor's declared base type,
			// TComponentEditor.
			FInstanceTypeHandle = typeof(TLMDGenericListEditor).TypeHandle;
			FClassParent = TComponentEditor.__TComponentEditorClass.__ClassInstance;
		}

		static __TLMDGenericListEditorClass()
		{
			_TLMDGenericListEditorClass = new __TLMDGenericListEditorClass();
			RuntimeHelpers.RunClassConstructor(typeof(TLMDGenericListEditor).TypeHandle);
		}

		public override object Create(System.ComponentModel.Component AComponent, IDesigner ADesigner)
		{
			// Overrides the base factory, so a call through a TComponentEditor class object yields
			// this list editor.
			object result = (object)new TLMDGenericListEditor(AComponent, ADesigner);
			return result;
		}
		}

		#endregion
	}

	[TUnitName("ZALNETOR.Vcl.pLMDCEX")]
	public partial class TLMDGraphicListEditor : TComponentEditor
	{

		#region "TLMDGraphicListEditor call interface support"

		[ComVisible(false)] 
		[CLSCompliant(false)] 
		public partial class __TLMDGraphicListEditorClass : TComponentEditor.__TComponentEditorClass
		{
		public __TLMDGraphicListEditorClass()
		{
			// Type handle of TLMDGraphicListEditor, the only type this class object's Create
			// produces.
			FInstanceTypeHandle = typeof(TLMDGraphicListEditor).TypeHandle;
			FClassParent = TComponentEditor.__TComponentEditorClass.__ClassInstance;
		}

		static __TLMDGraphicListEditorClass()
		{
			// Created before the outer type is initialized, and reachable afterwards through the
			// static field.
			_TLMDGraphicListEditorClass = new __TLMDGraphicListEditorClass();
			RuntimeHelpers.RunClassConstructor(typeof(TLMDGraphicListEditor).TypeHandle);
		}

		public override object Create(System.ComponentModel.Component AComponent, IDesigner ADesigner)
		{
			object result = (object)new TLMDGraphicListEditor(AComponent, ADesigner);
			return result;
		}
		}

		#endregion
	}

	[TUnitName("ZALNETOR.Vcl.pLMDCEX")]
	public partial class TLMDImageListEditor : TComponentEditor
	{

		#region "TLMDImageListEditor call interface support"

		[ComVisible(false)] 
		[CLSCompliant(false)] 
		public partial class __TLMDImageListEditorClass : TComponentEditor.__TComponentEditorClass
		{
		public __TLMDImageListEditorClass()
		{
			FInstanceTypeHandle = typeof(TLMDImageListEditor).TypeHandle;
			FClassParent = TComponentEditor.__TComponentEditorClass.__ClassInstance;
		}

		static __TLMDImageListEditorClass()
		{
			_TLMDImageListEditorClass = new __TLMDImageListEditorClass();
			// Forces TLMDImageListEditor's static constructor now rather than on its first use,
			// after the class object is already stored.
			RuntimeHelpers.RunClassConstructor(typeof(TLMDImageListEditor).TypeHandle);
		}

		public override object Create(System.ComponentModel.Component AComponent, IDesigner ADesigner)
		{
			// Builds a new TLMDImageListEditor bound to the given component and designer.
			object result = (object)new TLMDImageListEditor(AComponent, ADesigner);
			return result;
		}
		}

		#endregion
	}

	[TUnitName("ZALNETOR.Vcl.pLMDCEX")]
	public partial class TLMDStringListEditor : TComponentEditor
	{

		#region "TLMDStringListEditor call interface support"

		[ComVisible(false)] 
		[CLSCompliant(false)] 
		public partial class __TLMDStringListEditorClass : TComponentEditor.__TComponentEditorClass
		{
		public __TLMDStringListEditorClass()
		{
			// Fixes TLMDStringListEditor as the type this class object instantiates.
			FInstanceTypeHandle = typeof(TLMDStringListEditor).TypeHandle;
			FClassParent = TComponentEditor.__TComponentEditorClass.__ClassInstance;
		}

		static __TLMDStringListEditorClass()
		{
			_TLMDStringListEditorClass = new __TLMDStringListEditorClass();
			RuntimeHelpers.RunClassConstructor(typeof(TLMDStringListEditor).TypeHandle);
		}

		public override object Create(System.ComponentModel.Component AComponent, IDesigner ADesigner)
		{
			// The result is typed as object to fit the overridden signature; the value is always a
			// TLMDStringListEditor.
			object result = (object)new TLMDStringListEditor(AComponent, ADesigner);
			return result;
		}
		}

		#endregion
	}

	[TUnitName("ZALNETOR.Vcl.pLMDCEX")]
	public partial class TLMDWaveListEditor : TComponentEditor
	{

		#region "TLMDWaveListEditor call interface support"

		[ComVisible(false)] 
		[CLSCompliant(false)] 
		public partial class __TLMDWaveListEditorClass : TComponentEditor.__TComponentEditorClass
		{
		public __TLMDWaveListEditorClass()
		{
			// The parent is the TComponentEditor class object, as for every editor in this file.
			FInstanceTypeHandle = typeof(TLMDWaveListEditor).TypeHandle;
			FClassParent = TComponentEditor.__TComponentEditorClass.__ClassInstance;
		}

		static __TLMDWaveListEditorClass()
		{
			_TLMDWaveListEditorClass = new __TLMDWaveListEditorClass();
			RuntimeHelpers.RunClassConstructor(typeof(TLMDWaveListEditor).TypeHandle);
		}

		public override object Create(System.ComponentModel.Component AComponent, IDesigner ADesigner)
		{
			// Constructs a new TLMDWaveListEditor for the component and designer given.
			object result = (object)new TLMDWaveListEditor(AComponent, ADesigner);
			return result;
		}
		}

		#endregion
	}
}
