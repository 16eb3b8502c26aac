/*
 * Sets up static initialization for several Delphi .NET unit classes and registers design-time
 * components and editors. Each Unit class has a static constructor that forces the class
 * constructors of the units it depends on, in a fixed order, and then calls its own empty Init.
 * Calling Init, or any other static member, from outside is what sets off that chain. The
 * registration unit's constructor also forces the other units declared here, so everything it
 * needs is initialized before Register places components on palette pages and links component and
 * property editors to their classes. A helper in the HTML editor dialog unit turns a color into a
 * six-digit hex string.
 */
using Borland.Delphi.System;
namespace ZALNETOR.Vcl.pZALNETORPeX
{
	using ZALNETOR.Vcl;
	using ZALNETOR.Vcl.ZALNETORCont;
	using ZALNETOR.Vcl.ZALNETORCustomImageList;
	using ZALNETOR.Vcl.pZALNETORPeCst;
	using ZALNETOR.Vcl.ZALNETORWave;
	using ZALNETOR.Vcl.pZALNETORDsgnCPGetX;
	using ZALNETOR.Vcl.ZALNETORObject;
	using Borland.Delphi.System;
	// Synthesize unit dependencies for static initialization
	// of a Delphi .NET unit.
	public class Unit
	{
		/// <summary>
		/// Runs once per AppDomain, the first time anything touches this class, including a call to
		/// Init. Each RunClassConstructor call makes the runtime run that type's static constructor
		/// if it has not run yet, and returns at once if it has, so a unit already initialized
		/// elsewhere is not initialized twice. The calls run top to bottom, so the Borland units
		/// are ready before the package units listed after them.
		/// </summary>
		static Unit()
		{
			// Every constructor in this file starts with the system unit, so it is initialized
			// before any other unit forced below it.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.DesignIntf.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.DesignEditors.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.VCLEditors.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Dialogs.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.TypInfo.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.DesignConst.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Consts.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.StdCtrls.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ExtCtrls.Unit).TypeHandle);
			// The package's own units come after the Borland ones; reordering these lines changes
			// which unit's initialization runs first.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCont.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomImageList.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORPeCst.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORWave.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORObject.Unit).TypeHandle);
			// By the time this call runs, the type is already being initialized, so it cannot set
			// off the constructor a second time.
			Init();
		}
		/// <summary>
		/// Has no body; its use is as a trigger, since a class with an explicit static constructor
		/// is initialized before its first static method call, so calling Init from another unit
		/// runs the constructor above.
		/// </summary>
		public static void Init() { }
	}
}
namespace ZALNETOR.Vcl.pZALNETORTaskDialogEditor
{
	using ZALNETOR.Vcl;
	using ZALNETOR.Vcl.ZALNETORTaskDlg;
	using ZALNETOR.Vcl.ZALNETORTaskDialogDsgn;
	using ZALNETOR.Vcl.ZALNETORCustomComponent;
	using Borland.Delphi.System;
	// Synthesize unit dependencies for static initialization
	// of a Delphi .NET unit.
	public class Unit
	{
		/// <summary>
		/// Same pattern as the first unit, applied to the task dialog editor: system, window,
		/// message, class, graphics, control and form units first, then the task dialog units, then
		/// the design-time units, then the custom component unit.
		/// </summary>
		static Unit()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
			// The two task dialog units are forced before the design-time editor units here,
			// unlike the first unit in this file, which forces the design units right after the
			// system unit.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTaskDlg.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTaskDialogDsgn.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.DesignIntf.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.DesignEditors.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.VCLEditors.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomComponent.Unit).TypeHandle);
			Init();
		}
		/// <summary>
		/// Trigger for this unit's static constructor; it has no body.
		/// </summary>
		public static void Init() { }
	}
}
namespace ZALNETOR.Vcl._ZALNETOR_RegRtlX
{
	using ZALNETOR.Vcl.ZALNETORClass;
	using ZALNETOR.Vcl.ZALNETORGraph;
	using ZALNETOR.Vcl.ZALNETORCustomComponent;
	using ZALNETOR.Vcl.ZALNETORVistaDialogs;
	using ZALNETOR.Vcl.ZALNETORExtDialogs;
	using ZALNETOR.Vcl.ZALNETORTaskDlg;
	using ZALNETOR.Vcl.ZALNETORBrowseDlg;
	using ZALNETOR.Vcl.ZALNETORUnicodeDialogs;
	using ZALNETOR.Vcl.ZALNETORCont;
	using ZALNETOR.Vcl.ZALNETORWave;
	using ZALNETOR.Vcl.ZALNETORImageList;
	using ZALNETOR.Vcl.ZALNETORImageListConnector;
	using ZALNETOR.Vcl.ZALNETORGenericList;
	using ZALNETOR.Vcl.ZALNETORBitmapList;
	using ZALNETOR.Vcl.ZALNETORGraphicList;
	using ZALNETOR.Vcl.LMDPNGImageList;
	using ZALNETOR.Vcl.ZALNETORStringList;
	using ZALNETOR.Vcl.ZALNETORWaveList;
	using ZALNETOR.Vcl.ZALNETORApplicationCtrl;
	using ZALNETOR.Vcl.LMDFMDrop;
	using ZALNETOR.Vcl.ZALNETORHookComponent;
	using ZALNETOR.Vcl.ZALNETORIniCtrl;
	using ZALNETOR.Vcl.ZALNETORCabSupport;
	using ZALNETOR.Vcl.ZALNETORNativeHint;
	using ZALNETOR.Vcl.ZALNETORFormVista;
	using ZALNETOR.Vcl.ZALNETORForms;
	using ZALNETOR.Vcl.ZALNETORFormPersistent;
	using ZALNETOR.Vcl.ZALNETORBaseMRUList;
	using ZALNETOR.Vcl.pZALNETORCommon;
	using ZALNETOR.Vcl.pLMDCEX;
	using ZALNETOR.Vcl.pZALNETORPeX;
	using ZALNETOR.Vcl.pZALNETORTaskDialogEditor;
	using Borland.Delphi.System;

	// Synthesize unit dependencies for static initialization
	// of a Delphi .NET unit.
	public class Unit
	{
		/// <summary>
		/// Forces every unit whose classes Register refers to, including the two design units
		/// declared earlier in this file, so the component classes and editor classes are
		/// initialized before any registration runs. The package units listed match the using
		/// directives above, in the same order.
		/// </summary>
		static Unit()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ActnList.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.DesignIntf.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.DesignEditors.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.VCLEditors.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORClass.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraph.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomComponent.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORVistaDialogs.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORExtDialogs.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTaskDlg.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBrowseDlg.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORUnicodeDialogs.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCont.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORWave.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORImageList.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORImageListConnector.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGenericList.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBitmapList.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraphicList.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDPNGImageList.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORStringList.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORWaveList.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORApplicationCtrl.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDFMDrop.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORHookComponent.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORIniCtrl.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCabSupport.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORNativeHint.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORFormVista.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORForms.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORFormPersistent.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBaseMRUList.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORCommon.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pLMDCEX.Unit).TypeHandle);
			// These two lines reach into units declared earlier in this file, and their
			// constructors in turn force the units they list, so TLMDWaveProperty,
			// TLMDHelpFileNameProperty and TLMDTaskDialogEditor used in Register sit in
			// initialized units.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORPeX.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORTaskDialogEditor.Unit).TypeHandle);
			Init();
		}
		/// <summary>
		/// Registration entry point for the design environment; unlike Init it does real work, and
		/// as a static method its first call also guarantees the static constructor has run. It
		/// fills five named palette pages, four of them always and one only when an option bit is
		/// set, and links component and property editors to classes. Calling it twice repeats every
		/// registration call.
		/// </summary>
		public static void Register() 
		{
			// Tests the bit with value 2 in the editor options from pZALNETORCommon. With 3
			// (binary 11) the AND gives 2 and the single class in the array is registered; with 1
			// (binary 01) it gives 0 and this page gets nothing. Only this first registration
			// depends on the option; everything after it runs regardless.
			if (((int)pZALNETORCommon.Unit.LMDTOOLSEDITOROPTIONS & 2) != 0)
				Borland.Vcl.Classes.Unit.RegisterComponents("ZALNETOR EditorCtrls", new __na21253d601aa31a4612b438b[] {
					ZALNETORBaseMRUList.TLMDBaseMRUList.__n9119eb24e24e5920cfe8b3e0.__nb235c1e93c71e7796b98d39c, 
				});
			// The string names the palette page and the array holds one entry per component, each
			// reached through a nested member of its class.
			Borland.Vcl.Classes.Unit.RegisterComponents("ZALNETOR Dlg Sys", new __na21253d601aa31a4612b438b[] {
				ZALNETORTaskDlg.TLMDTaskDialog.__n83bc6bbeb083a791b45e92ac.__nb235c1e93c71e7796b98d39c, 
				ZALNETORBrowseDlg.TLMDBrowseDlg.__n8782990a4121492a2a02c25e.__nb235c1e93c71e7796b98d39c, 
				ZALNETORVistaDialogs.TLMDFileOpenDialog.__nd2a6b55242e652bb759e789d.__nb235c1e93c71e7796b98d39c, 
				ZALNETOR.Vcl.TLMDFileSaveDialog.__n621199781071fd882bca7cd8.__nb235c1e93c71e7796b98d39c, 
				ZALNETORExtDialogs.TLMDOpenWaveDialog.__ne6de6106784348b13d64cbfd.__nb235c1e93c71e7796b98d39c, 
				ZALNETORExtDialogs.TLMDSaveWaveDialog.__n34a9e021d1a7e6bd85054824.__nb235c1e93c71e7796b98d39c, 
				ZALNETORUnicodeDialogs.TLMDOpenDialog.__n6174033d0e74fdde3771f7e4.__nb235c1e93c71e7796b98d39c, 
				ZALNETORUnicodeDialogs.TLMDSaveDialog.__n1ca33e0389e636e09f216692.__nb235c1e93c71e7796b98d39c, 
			});
			// Three dialog classes share TLMDDlgEditor: the base open dialog, the custom file
			// dialog and the browse dialog. Because VCL looks up the closest registered ancestor,
			// descendants of these base classes pick up the same editor.
			Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(ZALNETORExtDialogs.TLMDBaseOpenDialog.__na1eeeb6126f778f85eff945e.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.pLMDCEX.TLMDDlgEditor.__ClassInfo.__ClassInst);
			Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(ZALNETORVistaDialogs.TLMDCustomFileDialog.__nee358b6bceab4fd2562b2e15.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.pLMDCEX.TLMDDlgEditor.__ClassInfo.__ClassInst);
			Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(ZALNETORBrowseDlg.TLMDBrowseDlg.__n8782990a4121492a2a02c25e.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.pLMDCEX.TLMDDlgEditor.__ClassInfo.__ClassInst);
			// The task dialog is paired with its own editor class from pZALNETORTaskDialogEditor
			// instead of the shared dialog editor.
			Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(ZALNETORTaskDlg.TLMDTaskDialog.__n83bc6bbeb083a791b45e92ac.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.pZALNETORTaskDialogEditor.TLMDTaskDialogEditor.__ClassInfo.__ClassInst);
			// Eight container and list components go on this page. Every one of them except
			// TLMDImageListConnector gets a dedicated component editor in the calls below.
			Borland.Vcl.Classes.Unit.RegisterComponents("ZALNETOR Cont", new __na21253d601aa31a4612b438b[] {
				ZALNETORCont.TLMDContainerCtrl.__n44399ef95e29b3704695b248.__nb235c1e93c71e7796b98d39c, 
				ZALNETORBitmapList.TLMDBitmapList.__nabd4ae90a6001304529dd8a4.__nb235c1e93c71e7796b98d39c, 
				ZALNETORImageList.TLMDImageList.__n0c1feb7047eee208740dd007.__nb235c1e93c71e7796b98d39c, 
				ZALNETORImageListConnector.TLMDImageListConnector.__n54721486b1f44358e38d91eb.__nb235c1e93c71e7796b98d39c, 
				ZALNETORGenericList.TLMDGenericList.__n9582ff65086c4be7d46374c3.__nb235c1e93c71e7796b98d39c, 
				ZALNETORGraphicList.TLMDGraphicList.__n5669e9c59e7e9cf81c6b1981.__nb235c1e93c71e7796b98d39c, 
				ZALNETORStringList.TLMDStringList.__n133094af68bb62c45a2823e3.__nb235c1e93c71e7796b98d39c, 
				ZALNETORWaveList.TLMDWaveList.__ne8fc9ab252333fafd156d1f0.__nb235c1e93c71e7796b98d39c, 
			});
			// Each line pairs one list or container class with its matching editor class from
			// pLMDCEX, one to one. A list class added to the page above has no editor of its own
			// unless a line is added here too.
			Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(ZALNETORGraphicList.TLMDGraphicList.__n5669e9c59e7e9cf81c6b1981.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.pLMDCEX.TLMDGraphicListEditor.__ClassInfo.__ClassInst);
			Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(ZALNETORBitmapList.TLMDBitmapList.__nabd4ae90a6001304529dd8a4.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.pLMDCEX.TLMDBitmapListEditor.__ClassInfo.__ClassInst);
			Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(ZALNETORCont.TLMDContainerCtrl.__n44399ef95e29b3704695b248.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.pLMDCEX.TLMDContainerComponentEditor.__ClassInfo.__ClassInst);
			Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(ZALNETORImageList.TLMDImageList.__n0c1feb7047eee208740dd007.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.pLMDCEX.TLMDImageListEditor.__ClassInfo.__ClassInst);
			Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(ZALNETORGenericList.TLMDGenericList.__n9582ff65086c4be7d46374c3.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.pLMDCEX.TLMDGenericListEditor.__ClassInfo.__ClassInst);
			Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(ZALNETORStringList.TLMDStringList.__n133094af68bb62c45a2823e3.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.pLMDCEX.TLMDStringListEditor.__ClassInfo.__ClassInst);
			Borland.Vcl.Design.DesignIntf.Unit.RegisterComponentEditor(ZALNETORWaveList.TLMDWaveList.__ne8fc9ab252333fafd156d1f0.__nb235c1e93c71e7796b98d39c, ZALNETOR.Vcl.pLMDCEX.TLMDWaveListEditor.__ClassInfo.__ClassInst);
			// A null component class and an empty property name make this editor apply to every
			// property of type TLMDWave on any component, not only on the wave list.
			Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(ZALNETORWave.TLMDWave), null, "", ZALNETOR.Vcl.pZALNETORPeX.TLMDWaveProperty.__ClassInfo.__ClassInst);
			// Of the seven classes on this page, only TLMDApplicationCtrl gets a property editor
			// in this method.
			Borland.Vcl.Classes.Unit.RegisterComponents("ZALNETOR Sys", new __na21253d601aa31a4612b438b[] {
				ZALNETORApplicationCtrl.TLMDApplicationCtrl.__nc5f2ad1096af889f31e640ec.__nb235c1e93c71e7796b98d39c, 
				ZALNETORIniCtrl.TLMDIniCtrl.__n733cbeb8e50974f71192cde7.__nb235c1e93c71e7796b98d39c, 
				LMDFMDrop.TLMDFMDrop.__n7aa7985e8b8bddb899cad70f.__nb235c1e93c71e7796b98d39c, 
				ZALNETORHookComponent.TLMDHookComponent.__nf8817f9d1cf915df8c30c853.__nb235c1e93c71e7796b98d39c, 
				ZALNETORCabSupport.TLMDCabCompress.__nf7079c827a4423878b218ce5.__nb235c1e93c71e7796b98d39c, 
				ZALNETORCabSupport.TLMDCabDeCompress.__n08f739e077c017d68d66187b.__nb235c1e93c71e7796b98d39c, 
				ZALNETORNativeHint.TLMDNativeHint.__nd8f9c20a67f5433fd8533ad7.__nb235c1e93c71e7796b98d39c, 
			});
			// Narrow registration: the editor applies only to string properties named exactly
			// HelpFile on TLMDApplicationCtrl and its descendants. Other string properties, and
			// HelpFile properties on other classes, are unaffected.
			Borland.Vcl.Design.DesignIntf.Unit.RegisterPropertyEditor(typeof(string), ZALNETORApplicationCtrl.TLMDApplicationCtrl.__nc5f2ad1096af889f31e640ec.__nb235c1e93c71e7796b98d39c, "HelpFile", ZALNETOR.Vcl.pZALNETORPeX.TLMDHelpFileNameProperty.__ClassInfo.__ClassInst);
			// The last page gets the two form extension classes from ZALNETORFormVista and the
			// persistence class; no editors are registered for them here.
			Borland.Vcl.Classes.Unit.RegisterComponents("ZALNETOR Form", new __na21253d601aa31a4612b438b[] {
				ZALNETORFormVista.TLMDFormVistaExtension.__nc7d67a7b16654322d5c9bc57.__nb235c1e93c71e7796b98d39c, 
				ZALNETORFormVista.TLMDFormGlass.__n6eab94a0fab0cc9a87d5913b.__nb235c1e93c71e7796b98d39c, 
				ZALNETORFormPersistent.TLMDFormPersistent.__n4502bfe9dd26ceef224b4d76.__nb235c1e93c71e7796b98d39c, 
			});
		}
		/// <summary>
		/// Has no body; the registration unit is initialized by this call or by the first call to
		/// Register, whichever comes first.
		/// </summary>
		public static void Init() { }
	}
}
namespace ZALNETOR.Vcl.pZALNETORWizardsX
{
	using ZALNETOR.Vcl.ZALNETORForms;
	using Borland.Delphi.System;
	// Synthesize unit dependencies for static initialization
	// of a Delphi .NET unit.
	public class Unit
	{
		/// <summary>
		/// Smallest dependency set in the file: besides the system, design and basic VCL units it
		/// forces only ZALNETORForms, and the class declares no members beyond Init.
		/// </summary>
		static Unit()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.DesignIntf.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.DesignEditors.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.VCLEditors.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORForms.Unit).TypeHandle);
			Init();
		}
		/// <summary>
		/// Trigger for the constructor above; it has no body.
		/// </summary>
		public static void Init() { }
	}
}
namespace ZALNETOR.Vcl.pLMDHTMLEditDlg
{
	using ZALNETOR.Vcl.ZALNETORProcs;
	using ZALNETOR.Vcl.ZALNETORUtils;
	using Borland.Delphi.System;
	// Synthesize unit dependencies for static initialization
	// of a Delphi .NET unit.
	public class Unit
	{
		/// <summary>
		/// Process-wide slot for the editor form. It starts as null and nothing in this class
		/// assigns it, so code that reads it must allow for null.
		/// </summary>
		public static ZALNETOR.Vcl.pLMDHTMLEditDlg.TfrmZALNETORMiniHTMLEditor frmZALNETORMiniHTMLEditor = null;
		/// <summary>
		/// Forces the widest set of VCL units in the file, including menus, actions, image lists,
		/// buttons, clipboard and variants. ZALNETORProcs is forced before Consts and Clipbrd, and
		/// ZALNETORUtils comes last.
		/// </summary>
		static Unit()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Dialogs.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Menus.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ImgList.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.StdActns.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ActnList.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ComCtrls.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Buttons.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.StdCtrls.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ExtCtrls.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.TypInfo.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Variants.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORProcs.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Consts.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Clipbrd.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORUtils.Unit).TypeHandle);
			Init();
		}
		/// <summary>
		/// Returns a six-character uppercase hex string in red, green, blue order, with no prefix.
		/// For clRed, whose value is 0x0000FF, the channels come out as R=255, G=0 and B=0, and the
		/// result is FF0000.
		/// </summary>
		internal static string ZALNETORColorToRGB(Borland.Vcl.Graphics.TColor aValue)
		{
			int i = 0;
			// ColorToRGB resolves system colors to a concrete RGB value first. TColor keeps red in
			// the low byte, so the integer reads as BGR and the channel extractors below undo
			// that: 0x00336699 gives R=0x99, G=0x66 and B=0x33, so the string is 996633.
			i = Borland.Vcl.Graphics.Unit.ColorToRGB(aValue);
			// IntToHex with two digits pads each channel, so 10 becomes 0A. Each channel is a
			// single byte, so every part is exactly two characters and the result is always six.
			return Borland.Vcl.SysUtils.Unit.IntToHex(Borland.Vcl.Windows.Unit.GetRValue((uint)i), 2) + Borland.Vcl.SysUtils.Unit.IntToHex(Borland.Vcl.Windows.Unit.GetGValue((uint)i), 2) + Borland.Vcl.SysUtils.Unit.IntToHex(Borland.Vcl.Windows.Unit.GetBValue((uint)i), 2);
		}
		/// <summary>
		/// Trigger only. Any call to ZALNETORColorToRGB sets off the same static constructor, so
		/// the graphics, Windows and SysUtils units it calls are initialized before it runs.
		/// </summary>
		public static void Init() { }
	}
}
