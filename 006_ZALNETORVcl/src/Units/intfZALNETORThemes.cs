/*
 * Sets the CtlXP flag on every element of a form's or windowed control's collection that supports
 * ILMDThemes. The TCustomForm overload walks the form's owned Components, and the TWinControl
 * overload walks its direct child Controls. Neither overload descends into nested children, and a
 * null parent does nothing. The static constructor runs the dependent units' class constructors,
 * then the empty InitializeThemes hook.
 */
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
namespace ZALNETOR.Vcl.Units
{
	public sealed class intfZALNETORThemes
	{
		public static void ZALNETORSetCtlXP(TCustomForm aParent, bool Value)
		{
			if (aParent != null)
			{
				int I;
				I = 0;
				{
					// The stop/do-while pair acts as a counted loop over 0 to count-1, and it is
					// skipped entirely when there are no components.
					int stop = TComponentHelper.get_ComponentCount(aParent) - 1;
					if (stop >= I)
					{
						do
						{
							object Tmp;
							if (intfZALNETORBase.ZALNETORSupports(TComponentHelper.get_Components(aParent, I), typeof(ILMDThemes).TypeHandle, out Tmp))
							{
								(Tmp as ILMDThemes).CtlXP = Value;
							}
							I++;
						}
						while (I != stop + 1);
					}
				}
			}
		}
		public static void ZALNETORSetCtlXP(TWinControl aParent, bool Value)
		{
			if (aParent != null)
			{
				int I;
				I = 0;
				{
					// Only direct children are visited, so controls inside a child container keep
					// their CtlXP value.
					int stop = aParent.ControlCount - 1;
					if (stop >= I)
					{
						do
						{
							object Tmp;
							if (intfZALNETORBase.ZALNETORSupports(aParent.get_Controls(I), typeof(ILMDThemes).TypeHandle, out Tmp))
							{
								(Tmp as ILMDThemes).CtlXP = Value;
							}
							I++;
						}
						while (I != stop + 1);
					}
				}
			}
		}
		public static void InitializeThemes()
		{
		}
		static intfZALNETORThemes()
		{
			RuntimeHelpers.RunClassConstructor(typeof(intfZALNETORThemes).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Forms).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Graphics).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Controls).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Classes).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(intfZALNETORBase).TypeHandle);
			InitializeThemes();
		}
	}
}
