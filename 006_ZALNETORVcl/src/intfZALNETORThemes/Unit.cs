/*
 * Pushes one CtlXP value to every item under a parent that supports ILMDThemes and leaves the
 * other items alone, and a null parent does nothing. The static constructor runs the listed units'
 * class constructors before the empty Initialize.
 */
using Borland.Vcl.Forms;
using Borland.Vcl.Windows;
using Borland.Vcl.Classes;
using Borland.Delphi;
using Borland.Vcl.Controls;
using ZALNETOR.Vcl.intfZALNETORBase;
namespace ZALNETOR.Vcl.intfZALNETORThemes
{
	public class Unit
	{
		static Unit()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.intfZALNETORBase.Unit).TypeHandle);
			Initialize();
		}
		/// <summary>
		/// Walks the form's owned Components list, which includes non-visual components and any
		/// control the form owns, wherever that control sits in the control tree.
		/// </summary>
		public static void ZALNETORSetCtlXP(Borland.Vcl.Forms.TCustomForm aParent, bool Value)
		{
			int i = 0;
			bool supported;
			ILMDThemes themes;
			if ((aParent != null) && (aParent != null))
				for (i = 0; i <= TComponentHelper.get_ComponentCount(aParent)-1; i++)
				{
					object intf;
					supported = ZALNETOR.Vcl.intfZALNETORBase.Unit.ZALNETORSupports(TComponentHelper.get_Components(aParent, i), typeof(ILMDThemes).TypeHandle, out intf);
					themes = (intf as ILMDThemes);
					if (supported)
						themes.CtlXP = Value;
				}
		}
		/// <summary>
		/// Walks only the direct child Controls of aParent. Children of those children are not
		/// visited, and owned non-visual components are not reached.
		/// </summary>
		public static void ZALNETORSetCtlXP(Borland.Vcl.Controls.TWinControl aParent, bool Value)
		{
			int i = 0;
			bool supported;
			ILMDThemes themes;
			if (aParent != null)
				for (i = 0; i <= aParent.ControlCount-1; i++)
				{
					object intf;
					supported = ZALNETOR.Vcl.intfZALNETORBase.Unit.ZALNETORSupports(aParent.get_Controls(i), typeof(ILMDThemes).TypeHandle, out intf);
					themes = (intf as ILMDThemes);
					if (supported)
						themes.CtlXP = Value;
				}
		}
		public static void Initialize()
		{
		}
	}
}
