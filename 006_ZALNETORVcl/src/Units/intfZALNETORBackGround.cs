/*
 * Finds the background provider for a control and forwards bitmap, palette, point-mapping and
 * update requests to it through ILMDBackground. When the control's parent is a form, the provider
 * is the first of the form's owned components that is not a TControl and supports the interface.
 * Otherwise the parent control must support the interface itself. Each lookup returns a neutral
 * value (null, false, the unchanged point or IntPtr.Zero) when no provider is found. BackUpdate
 * works in the other direction and tells a provider's background clients to refresh. The static
 * constructor runs the dependent units' class constructors before the empty InitializeBackground
 * hook.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.Types;
namespace ZALNETOR.Vcl.Units
{
	public sealed class intfZALNETORBackGround
	{
		/// <summary>
		/// Returns true, with the provider in itmp, for the first matching component. Components
		/// that are TControl are skipped, so only non-visual components count. A null form, or a
		/// form with no components, yields false.
		/// </summary>
		internal static bool ZALNETORCheckForFormBackgroundComponent(TCustomForm aParent, out object itmp)
		{
			bool Result;
			Result = false;
			itmp = null;
			if (aParent != null)
			{
				int I;
				I = 0;
				{
					// The stop/do-while pair acts as a counted loop over 0 to count-1, and it is
					// skipped entirely when the count is zero.
					int stop = TComponentHelper.get_ComponentCount(aParent) - 1;
					if (stop >= I)
					{
						do
						{
							if (!(TComponentHelper.get_Components(aParent, I) is TControl))
							{
								if (intfZALNETORBase.ZALNETORSupports(TComponentHelper.get_Components(aParent, I), typeof(ILMDBackground).TypeHandle, out itmp))
								{
									Result = true;
									// Stopping here means the first supporting component wins, and
									// any later ones are ignored.
									break;
								}
							}
							I++;
						}
						while (I != stop + 1);
					}
				}
			}
			return Result;
		}
		public static TBitmap ZALNETORBackBitmap(TControl aControl)
		{
			TBitmap Result;
			bool SelfOK;
			bool ParentOK;
			ILMDBackground aSelfControl;
			ILMDBackground aParentControl;
			Result = null;
			if (aControl.Parent is TCustomForm)
			{
				object TmpControl;
				SelfOK = ZALNETORCheckForFormBackgroundComponent(aControl.Parent as TCustomForm, out TmpControl);
				aSelfControl = TmpControl as ILMDBackground;
				if (SelfOK)
				{
					Result = aSelfControl.BackBitmap();
				}
			}
			else
			{
				object Tmp;
				ParentOK = intfZALNETORBase.ZALNETORSupports(aControl.Parent, typeof(ILMDBackground).TypeHandle, out Tmp);
				aParentControl = Tmp as ILMDBackground;
				if (ParentOK)
				{
					Result = aParentControl.BackBitmap();
				}
			}
			return Result;
		}
		/// <summary>
		/// The control must itself support ILMDBackground, or the result is false. Under a form,
		/// the answer comes from the form's provider alone. Under any other parent, it is true only
		/// when the control reports transparency set and the parent's BackBitmapCheck is true.
		/// </summary>
		public static bool ZALNETORBackBitmapCheck(TControl aControl)
		{
			bool Result;
			bool SelfOK;
			bool ParentOK;
			ILMDBackground aSelfControl;
			ILMDBackground aParentControl;
			Result = false;
			object Tmp;
			SelfOK = intfZALNETORBase.ZALNETORSupports(aControl, typeof(ILMDBackground).TypeHandle, out Tmp);
			aSelfControl = Tmp as ILMDBackground;
			if (SelfOK)
			{
				if (aControl.Parent is TCustomForm)
				{
					object TmpControl;
					SelfOK = ZALNETORCheckForFormBackgroundComponent(aControl.Parent as TCustomForm, out TmpControl);
					ILMDBackground aFormControl = TmpControl as ILMDBackground;
					if (SelfOK)
					{
						Result = aFormControl.BackBitmapCheck();
					}
				}
				else
				{
					object TmpParent;
					ParentOK = intfZALNETORBase.ZALNETORSupports(aControl.Parent, typeof(ILMDBackground).TypeHandle, out TmpParent);
					aParentControl = TmpParent as ILMDBackground;
					if (ParentOK)
					{
						Result = ((aSelfControl.isTransparentSet() && aParentControl.BackBitmapCheck()) ? true : false);
					}
				}
			}
			return Result;
		}
		/// <summary>
		/// Always returns false. None of its arguments are read.
		/// </summary>
		public static bool ZALNETORBackDrawArea(TControl aControl, TCanvas Canvas, [System.Runtime.InteropServices.InAttribute()] TRect dest, [System.Runtime.InteropServices.InAttribute()] TPoint src, ushort flags)
		{
			bool Result;
			Result = false;
			return Result;
		}
		public static TPoint ZALNETORBackMapPoint(TControl aControl, [System.Runtime.InteropServices.InAttribute()] TPoint aValue)
		{
			TPoint Result;
			bool SelfOK;
			bool ParentOK;
			ILMDBackground aSelfControl;
			ILMDBackground aParentControl;
			// aValue is returned unchanged when no provider is found.
			Result = aValue;
			if (aControl.Parent is TCustomForm)
			{
				object TmpControl;
				SelfOK = ZALNETORCheckForFormBackgroundComponent(aControl.Parent as TCustomForm, out TmpControl);
				aSelfControl = TmpControl as ILMDBackground;
				if (SelfOK)
				{
					// In the form case the point is shifted by the control's Left and Top: for
					// example, Left 10, Top 5 and aValue (3, 4) give (13, 9).
					Result = Borland.Vcl.Types.Unit.Point(aControl.Left + aValue.X, aControl.Top + aValue.Y);
				}
			}
			else
			{
				object Tmp;
				ParentOK = intfZALNETORBase.ZALNETORSupports(aControl.Parent, typeof(ILMDBackground).TypeHandle, out Tmp);
				aParentControl = Tmp as ILMDBackground;
				if (ParentOK)
				{
					// The parent maps the control's origin into its own background coordinates,
					// and aValue is then added to that origin as an offset.
					TPoint R = aParentControl.BackMapPoint(Borland.Vcl.Types.Unit.Point(aControl.Left, aControl.Top));
					Result = Borland.Vcl.Types.Unit.Point(R.X + aValue.X, R.Y + aValue.Y);
				}
			}
			return Result;
		}
		[return: Borland.Vcl.Windows.THandle()]
		public static IntPtr ZALNETORBackBitmapPalette(TControl aControl)
		{
			IntPtr Result;
			Result = IntPtr.Zero;
			// This check guards the bitmap fetch. ZALNETORBackBitmap alone does not require the
			// control itself to support ILMDBackground.
			if (ZALNETORBackBitmapCheck(aControl))
			{
				Result = ZALNETORBackBitmap(aControl).Palette;
			}
			return Result;
		}
		/// <summary>
		/// Uses aControl as the provider when it supports ILMDBackground, and falls back to
		/// notComponent otherwise. It then calls BackUpdate on every BackControl entry that
		/// supports the interface and is not notComponent.
		/// </summary>
		public static void ZALNETORBackUpdate(Component notComponent, TControl aControl)
		{
			int I;
			bool GCControlOK;
			ILMDBackground aSelfControl;
			ILMDBackground aGCControl;
			object Tmp;
			bool SelfOK = intfZALNETORBase.ZALNETORSupports(aControl, typeof(ILMDBackground).TypeHandle, out Tmp);
			aSelfControl = Tmp as ILMDBackground;
			// The || short-circuits, so when aControl succeeds, Tmp still holds aControl's
			// provider when it is read again below.
			if (SelfOK || intfZALNETORBase.ZALNETORSupports(notComponent, typeof(ILMDBackground).TypeHandle, out Tmp))
			{
				aSelfControl = Tmp as ILMDBackground;
				I = 0;
				{
					int stop = aSelfControl.BackControlCount() - 1;
					if (stop >= 0)
					{
						do
						{
							object TmpChild;
							GCControlOK = intfZALNETORBase.ZALNETORSupports(aSelfControl.BackControl(I), typeof(ILMDBackground).TypeHandle, out TmpChild);
							aGCControl = TmpChild as ILMDBackground;
							// object.Equals excludes notComponent, so that component is never told
							// to update from here.
							if (GCControlOK && !object.Equals(aSelfControl.BackControl(I), notComponent))
							{
								aGCControl.BackUpdate();
							}
							I++;
						}
						while (I != stop + 1);
					}
				}
			}
		}
		/// <summary>
		/// Passing aControl as both arguments makes it the provider and also excludes it from its
		/// own client list.
		/// </summary>
		public static void ZALNETORBackUpdate(TControl aControl)
		{
			ZALNETORBackUpdate(aControl, aControl);
		}
		public static void InitializeBackground()
		{
		}
		static intfZALNETORBackGround()
		{
			RuntimeHelpers.RunClassConstructor(typeof(intfZALNETORBackGround).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Graphics).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Controls).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Classes).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(intfZALNETORBase).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Types).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Forms).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
			InitializeBackground();
		}
	}
}
