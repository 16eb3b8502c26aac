using System.Runtime.CompilerServices;
using System.Resources;
using ZALNETOR.Vcl;
using Borland.Vcl;
using Borland.Delphi;

namespace ZALNETOR.Vcl.pZALNETORCustomImageListSelectDlg
{
	/// <summary>
	/// Delphi pZALNETORCustomImageListSelectDlg unit wrapper.
	/// </summary>
	public class Unit
	{
		#region " RTL library "
		/// <summary>
		/// Running these class constructors in this order makes sure every used unit is set up
		/// before InitUnit runs, as in the Delphi uses clause.
		/// </summary>
		static Unit()
		{
			// unit Borland.Delphi.System called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			// unit Borland.Vcl.Design.DesignIntf called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Design.DesignIntf.Unit).TypeHandle);
			// unit Borland.Vcl.Windows called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
			// unit Borland.Vcl.Consts called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Consts.Unit).TypeHandle);
			// unit Borland.Vcl.Classes called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			// unit Borland.Vcl.Graphics called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
			// unit Borland.Vcl.Forms called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
			// unit Borland.Vcl.Controls called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
			// unit Borland.Vcl.Messages called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
			// unit Borland.Vcl.Dialogs called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Dialogs.Unit).TypeHandle);
			// unit Borland.Vcl.Buttons called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Buttons.Unit).TypeHandle);
			// unit Borland.Vcl.TypInfo called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.TypInfo.Unit).TypeHandle);
			// unit Borland.Vcl.StdCtrls called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.StdCtrls.Unit).TypeHandle);
			// unit Borland.Vcl.ExtCtrls called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ExtCtrls.Unit).TypeHandle);
			// unit Borland.Vcl.ComCtrls called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ComCtrls.Unit).TypeHandle);
			// unit Borland.Vcl.ImgList called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ImgList.Unit).TypeHandle);
			// unit ZALNETOR.Vcl.ZALNETORCustomImageList called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomImageList.Unit).TypeHandle);
			// unit ZALNETOR.Vcl.ZALNETORCont called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCont.Unit).TypeHandle);
			// unit Borland.Vcl.SysUtils called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
			// unit ZALNETOR.Vcl.ZALNETORUtils called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORUtils.Unit).TypeHandle);
			// unit ZALNETOR.Vcl.ZALNETORGraphUtils called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraphUtils.Unit).TypeHandle);
			// unit ZALNETOR.Vcl.ZALNETORBitmapList called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBitmapList.Unit).TypeHandle);
			// unit ZALNETOR.Vcl.ZALNETORGraphicList called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORGraphicList.Unit).TypeHandle);
			// unit ZALNETOR.Vcl.ZALNETORCustomContainer called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomContainer.Unit).TypeHandle);
			// unit Borland.Vcl.Types called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
			// Called last, after all dependencies are ready; it does nothing here but keeps the
			// same pattern as the other units.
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
