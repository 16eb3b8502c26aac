using System.Runtime.CompilerServices;
using ZALNETOR.Vcl;
using Borland.Vcl;
using Borland.Delphi;

namespace ZALNETOR.Vcl.pZALNETORStdItemPropertiesEditorDlg
{
	/// <summary>
	/// Delphi pZALNETORStdItemPropertiesEditorDlg unit wrapper.
	/// </summary>
	public class Unit
	{
		#region " RTL library "
		/// <summary>
		/// Dependencies are set up in declaration order, ending with the string keys and the other
		/// design-time units this dialog uses.
		/// </summary>
		static Unit()
		{
			// unit Borland.Delphi.System called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			// unit Borland.Vcl.Windows called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
			// unit Borland.Vcl.Messages called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
			// unit Borland.Vcl.Classes called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			// unit Borland.Vcl.Controls called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
			// unit Borland.Vcl.Forms called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
			// unit Borland.Vcl.Dialogs called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Dialogs.Unit).TypeHandle);
			// unit Borland.Vcl.StdCtrls called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.StdCtrls.Unit).TypeHandle);
			// unit Borland.Vcl.ExtCtrls called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ExtCtrls.Unit).TypeHandle);
			// unit ZALNETOR.Vcl.ZALNETORCustomComponent called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomComponent.Unit).TypeHandle);
			// unit ZALNETOR.Vcl.ZALNETORCustomContainer called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomContainer.Unit).TypeHandle);
			// unit ZALNETOR.Vcl.ZALNETORWave called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORWave.Unit).TypeHandle);
			// unit ZALNETOR.Vcl.ZALNETORShSpinEdit called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORShSpinEdit.Unit).TypeHandle);
			// unit Borland.Vcl.Menus called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Menus.Unit).TypeHandle);
			// unit Borland.Vcl.ComCtrls called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ComCtrls.Unit).TypeHandle);
			// unit Borland.Vcl.ToolWin called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ToolWin.Unit).TypeHandle);
			// unit ZALNETOR.Vcl.ZALNETORImageList called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORImageList.Unit).TypeHandle);
			// unit Borland.Vcl.Consts called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Consts.Unit).TypeHandle);
			// unit Borland.Vcl.ExtDlgs called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ExtDlgs.Unit).TypeHandle);
			// unit Borland.Vcl.Graphics called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
			// unit Borland.Vcl.SysUtils called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
			// unit Borland.Vcl.Clipbrd called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Clipbrd.Unit).TypeHandle);
			// unit Borland.Vcl.Types called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
			// unit ZALNETOR.Vcl.ZALNETORGraphUtils called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraphUtils.Unit).TypeHandle);
			// unit ZALNETOR.Vcl.ZALNETORExtDialogs called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORExtDialogs.Unit).TypeHandle);
			// unit ZALNETOR.Vcl.pZALNETORPeCst called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORPeCst.Unit).TypeHandle);
			// unit ZALNETOR.Vcl.pZALNETORDsgnCPGetX called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.pZALNETORDsgnCPGetX.Unit).TypeHandle);
			// Runs after all dependent units are set up; the body is empty.
			InitUnit();
		}
		#endregion
		#region " Private support methods "
		public static void InitUnit()
		{
		}
		#endregion
	}


}
