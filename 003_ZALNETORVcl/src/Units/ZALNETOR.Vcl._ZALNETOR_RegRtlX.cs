/*
 * Registers the library's design-time pieces with the IDE: Register puts dialog, container, list,
 * system and form components on five palette pages, one of them conditional, and binds component
 * and property editors to some of them. The static constructor first runs the class constructors
 * of the framework and library units, so the metaclasses and editor references that Register reads
 * already exist. Because the class has an explicit static constructor, a call to Register or
 * Initialize triggers that setup first. The editor-controls page is added only when a flag bit in
 * pZALNETORCommon is set.
 */
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.ActnList;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;
using Borland.Vcl.Windows;
using Borland.Vcl.Types;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Forms;
using Borland.Vcl.Variants;
using ZALNETOR.Vcl;
using Borland.Vcl.Design.ColnEdit;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Design.VCLEditors;
using Borland.Vcl.Dialogs;
using __DLStub;
using ZALNETOR.Vcl.Design;


namespace ZALNETOR.Vcl.Units
{
	/// <summary>
	/// Has only static members, so nothing here needs an instance, and sealed keeps it from being
	/// extended.
	/// </summary>
	public sealed class _ZALNETOR_RegRtlX
	{
		/// <summary>
		/// Initializes every component, dialog, list and editor unit that Register refers to,
		/// including the editor units pZALNETORPeX and pZALNETORTaskDialogEditor. This way each
		/// metaclass and editor reference below already exists when the IDE calls Register.
		/// </summary>
		static _ZALNETOR_RegRtlX()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(_ZALNETOR_RegRtlX).TypeHandle);
			// Framework units come first: the runtime, VCL Classes, Windows, SysUtils, Controls,
			// action lists and the three design-time units. Classes and DesignIntf provide the
			// RegisterComponents and editor registration calls that Register uses.
			// RunClassConstructor runs a type initializer at most once, so a unit already
			// initialized elsewhere is not set up again.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ActnList.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.DesignIntf.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.DesignEditors.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.VCLEditors.Unit).TypeHandle);
			// The library's own component, dialog and list units follow. When none of them has run
			// yet, their order here decides which type initializer runs first.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORClass).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraph).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomComponent).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORVistaDialogs).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORExtDialogs).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTaskDlg).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBrowseDlg).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORUnicodeDialogs).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCont).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORWave).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORImageList).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORImageListConnector).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGenericList).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBitmapList).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraphicList).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LMDPNGImageList).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORStringList).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORWaveList).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORApplicationCtrl).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(LMDFMDrop).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORHookComponent).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORIniCtrl).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCabSupport).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORFormVista).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORForms).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORFormPersistent).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseMRUList).TypeHandle);
			// pZALNETORCommon supplies LMDTOOLSEDITOROPTIONS, which Register tests before it adds
			// the editor-controls page.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(pZALNETORCommon).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(pLMDCEX).TypeHandle);
			// pZALNETORPeX names TLMDHelpFileNameProperty and TLMDWaveProperty, which Register
			// binds to HelpFile and TLMDWave. pZALNETORTaskDialogEditor names
			// TLMDTaskDialogEditor, which Register uses for the task dialog.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(pZALNETORPeX).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(pZALNETORTaskDialogEditor).TypeHandle);
			// Runs last, after every dependency listed above has been initialized.
			Initialize();
		}
		/// <summary>
		/// Calls run in a fixed sequence: each palette page is registered with its components, then
		/// the editors for those components. Dependencies need no separate setup step, because the
		/// first call to this static method runs the static constructor above.
		/// </summary>
		public static void Register()
		{
			// Tests the bit with value 2 of LMDTOOLSEDITOROPTIONS. For example, a value of 3 gives
			// 3 & 2 = 2, so the 'ZALNETOR EditorCtrls' page is added with the TLMDBaseMRUList
			// metaclass. A value of 1 gives 1 & 2 = 0, and this method then registers no palette
			// entry for TLMDBaseMRUList.
			if ((pZALNETORCommon.LMDTOOLSEDITOROPTIONS & 2) != 0)
				Borland.Vcl.Classes.Unit.RegisterComponents("ZALNETOR EditorCtrls", new Borland.Delphi.System.TMetaClass[] { ZALNETOR.Vcl.TLMDBaseMRUList.__n9119eb24e24e5920cfe8b3e0.__nb235c1e93c71e7796b98d39c });
			// Eight dialog metaclasses go onto one page, passed to RegisterComponents in the order
			// of this array.
			Borland.Vcl.Classes.Unit.RegisterComponents("ZALNETOR Dlg Sys", new Borland.Delphi.System.TMetaClass[] { ZALNETOR.Vcl.TLMDTaskDialog.__n83bc6bbeb083a791b45e92ac.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.TLMDBrowseDlg.__n8782990a4121492a2a02c25e.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.TLMDFileOpenDialog.__nd2a6b55242e652bb759e789d.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.TLMDFileSaveDialog.__n621199781071fd882bca7cd8.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.TLMDOpenWaveDialog.__ne6de6106784348b13d64cbfd.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.TLMDSaveWaveDialog.__n34a9e021d1a7e6bd85054824.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.TLMDOpenDialog.__n6174033d0e74fdde3771f7e4.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.TLMDSaveDialog.__n1ca33e0389e636e09f216692.__nb235c1e93c71e7796b98d39c });
			// The same editor reference, TLMDDlgEditor.h.ax, is passed for TLMDBaseOpenDialog,
			// TLMDCustomFileDialog and TLMDBrowseDlg. TLMDBaseOpenDialog is on no palette page
			// here, yet it still gets an editor.
			Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(ZALNETOR.Vcl.TLMDBaseOpenDialog.__na1eeeb6126f778f85eff945e.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.TLMDDlgEditor.h.ax);
			Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(ZALNETOR.Vcl.TLMDCustomFileDialog.__nee358b6bceab4fd2562b2e15.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.TLMDDlgEditor.h.ax);
			Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(ZALNETOR.Vcl.TLMDBrowseDlg.__n8782990a4121492a2a02c25e.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.TLMDDlgEditor.h.ax);
			// The task dialog is bound to an editor reference from TLMDTaskDialogEditor instead of
			// TLMDDlgEditor.
			Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(ZALNETOR.Vcl.TLMDTaskDialog.__n83bc6bbeb083a791b45e92ac.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.TLMDTaskDialogEditor.t.bi);
			// Eight container and list metaclasses form the 'ZALNETOR Cont' page. The lines that
			// follow give each of them its own editor except TLMDImageListConnector.
			Borland.Vcl.Classes.Unit.RegisterComponents("ZALNETOR Cont", new Borland.Delphi.System.TMetaClass[] { ZALNETOR.Vcl.TLMDContainerCtrl.__n44399ef95e29b3704695b248.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.TLMDBitmapList.__nabd4ae90a6001304529dd8a4.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.TLMDImageList.__n0c1feb7047eee208740dd007.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.TLMDImageListConnector.__n54721486b1f44358e38d91eb.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.TLMDGenericList.__n9582ff65086c4be7d46374c3.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.TLMDGraphicList.__n5669e9c59e7e9cf81c6b1981.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.TLMDStringList.__n133094af68bb62c45a2823e3.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.TLMDWaveList.__ne8fc9ab252333fafd156d1f0.__nb235c1e93c71e7796b98d39c });
			Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(ZALNETOR.Vcl.TLMDGraphicList.__n5669e9c59e7e9cf81c6b1981.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.TLMDGraphicListEditor.k.ba);
			Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(ZALNETOR.Vcl.TLMDBitmapList.__nabd4ae90a6001304529dd8a4.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.TLMDBitmapListEditor.f.av);
			Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(ZALNETOR.Vcl.TLMDContainerCtrl.__n44399ef95e29b3704695b248.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.TLMDContainerComponentEditor.g.aw);
			Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(ZALNETOR.Vcl.TLMDImageList.__n0c1feb7047eee208740dd007.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.TLMDImageListEditor.m.bb);
			Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(ZALNETOR.Vcl.TLMDGenericList.__n9582ff65086c4be7d46374c3.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.TLMDGenericListEditor.j.az);
			Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(ZALNETOR.Vcl.TLMDStringList.__n133094af68bb62c45a2823e3.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.TLMDStringListEditor.n.bc);
			Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(ZALNETOR.Vcl.TLMDWaveList.__ne8fc9ab252333fafd156d1f0.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.TLMDWaveListEditor.o.bd);
			// With a null component class and an empty property name, this editor applies to every
			// property of type TLMDWave on any component, not just to one class or one property
			// name.
			Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETOR.Vcl.TLMDWave), null, "", ZALNETOR.Vcl.TLMDWaveProperty.s.bh);
			// Six system metaclasses, including the two cab classes, form the 'ZALNETOR Sys' page.
			Borland.Vcl.Classes.Unit.RegisterComponents("ZALNETOR Sys", new Borland.Delphi.System.TMetaClass[] { ZALNETOR.Vcl.TLMDApplicationCtrl.__nc5f2ad1096af889f31e640ec.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.TLMDIniCtrl.__n733cbeb8e50974f71192cde7.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.TLMDFMDrop.__n7aa7985e8b8bddb899cad70f.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.TLMDHookComponent.__nf8817f9d1cf915df8c30c853.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.TLMDCabCompress.__nf7079c827a4423878b218ce5.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.TLMDCabDeCompress.__n08f739e077c017d68d66187b.__nb235c1e93c71e7796b98d39c });
			// Narrower than the TLMDWave binding: the editor applies only to a string property
			// named HelpFile on TLMDApplicationCtrl, so other string properties are not affected
			// by this call.
			Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(string), ZALNETOR.Vcl.TLMDApplicationCtrl.__nc5f2ad1096af889f31e640ec.__nb235c1e93c71e7796b98d39c, "HelpFile", ZALNETOR.Vcl.TLMDHelpFileNameProperty.p.be);
			// The three form-related metaclasses are registered last and get no editor in this
			// method.
			Borland.Vcl.Classes.Unit.RegisterComponents("ZALNETOR Form", new Borland.Delphi.System.TMetaClass[] { ZALNETOR.Vcl.TLMDFormVistaExtension.__nc7d67a7b16654322d5c9bc57.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.TLMDFormGlass.__n6eab94a0fab0cc9a87d5913b.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.TLMDFormPersistent.__n4502bfe9dd26ceef224b4d76.__nb235c1e93c71e7796b98d39c });
		}
		/// <summary>
		/// The body is empty, so the only effect of calling it from outside is that the static
		/// constructor runs first.
		/// </summary>
		public static void Initialize() {}
	}
}
