/*
 * Initializes its dependency units on first use. It also supplies a helper that sets a control's
 * Caption through run-time type information, so the helper works on any control class that
 * publishes a string Caption property, without needing a compile-time type.
 */
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Borland.Delphi;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.SysUtils;
using Borland.Vcl.TypInfo;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORTypes;
using static System.Runtime.CompilerServices.RuntimeHelpers;
namespace ZALNETOR.Vcl.ZALNETORStopWatch
{
	public class Unit
	{
		static Unit()
		{
			RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomComponent.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
			RunClassConstructor(typeof(Borland.Vcl.TypInfo.Unit).TypeHandle);
			RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORClass.Unit).TypeHandle);
			Initialize();
		}

		/// <summary>
		/// The property is looked up by name at run time. If the control has no Caption property,
		/// the lookup returns null and the method returns without changing anything or throwing.
		/// </summary>
		internal static void SetCaption(TControl AControl, [In] [TCaption] string Caption)
		{
			MemberInfo _property = Borland.Vcl.TypInfo.Unit.GetPropInfo(AControl, "Caption", default(TTypeKinds));
			if (_property != null)
				Borland.Vcl.TypInfo.Unit.SetStrProp(AControl, _property, Caption);
		}

		public static void Initialize() { }
	}
}
