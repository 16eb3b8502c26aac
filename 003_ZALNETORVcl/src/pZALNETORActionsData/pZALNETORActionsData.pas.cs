using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.pZALNETORActionsData
{
	/// <summary>
	/// Delphi pZALNETORActionsData unit wrapper.
	/// </summary>
	public class Unit
	{
		/// <summary>
		/// Shared instance, created when the unit loads and freed when the unit finalises; it is
		/// null after finalization.
		/// </summary>
		public static TLMDActionsData ZALNETORActionsData;

		#region " RTL library "
		static Unit()
		{
			// unit Borland.Delphi.System called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			// unit Borland.Vcl.Windows called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
			// unit Borland.Vcl.Messages called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
			// unit Borland.Vcl.SysUtils called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
			// unit Borland.Vcl.Classes called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			// unit Borland.Vcl.Graphics called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
			// unit Borland.Vcl.Controls called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
			// unit Borland.Vcl.Forms called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
			// unit Borland.Vcl.Dialogs called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Dialogs.Unit).TypeHandle);
			// unit Borland.Vcl.ImgList called my be "uses":
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ImgList.Unit).TypeHandle);
			// register unit finalization:
			Borland.Delphi.System.Unit.__na72c6c8fc57917a5275fac75(new Borland.Delphi.System._FinalizeHandler(Finalization));
			InitUnit();
		}
		#endregion
		public static void Finalization()
		{
			try
			{
				// FreeAndNil needs an object reference, so the field is copied into a temporary
				// and then assigned back, leaving the field null.
				object actionsData = ZALNETORActionsData;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref actionsData);
				ZALNETORActionsData = actionsData as TLMDActionsData;
			}
			finally
			{
			}
		}

		#region " Private support methods "
		public static void InitUnit()
		{
			// Created without an owner, so nothing else frees it; the unit's Finalization is the
			// only place it is released.
			ZALNETORActionsData = new TLMDActionsData((System.ComponentModel.Component)null);
		}
		#endregion
	}


}
