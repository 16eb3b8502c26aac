/*
 * Finds the background provider, an ILMDBackground, behind a control and asks it for a bitmap, a
 * palette, a coordinate mapping or a refresh. When the control's parent is a form, the provider is
 * the first owned component that is not a control. For any other parent, the parent itself must
 * support the interface. Each public helper repeats this two-way search on its own, and the static
 * constructor runs the listed units' class constructors first.
 */
using System;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Controls;
using Borland.Delphi;
using Borland.Vcl.Types;
using ZALNETOR.Vcl.intfZALNETORBase;
using Borland.Vcl.SysUtils;
namespace ZALNETOR.Vcl.intfZALNETORBackGround
{
	public class Unit
	{
		static Unit()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.intfZALNETORBase.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
			Initialize();
		}
		/// <summary>
		/// Looks only at the form's owned components that are not controls, and returns the first
		/// one that supports ILMDBackground through intf. It returns false, with intf null, when
		/// the form is null or has none.
		/// </summary>
		internal static bool ZALNETORCheckForFormBackgroundComponent(Borland.Vcl.Forms.TCustomForm aParent, out object intf)
		{
			int i = 0;
			bool Result = false;
			intf = null;
			if ((aParent != null) && (aParent != null))
				for (i = 0; i <= TComponentHelper.get_ComponentCount(aParent)-1; i++)
					if (( !((TComponentHelper.get_Components(aParent, i)) is Borland.Vcl.Controls.TControl)) && (ZALNETOR.Vcl.intfZALNETORBase.Unit.ZALNETORSupports((TComponentHelper.get_Components(aParent, i)), typeof(ILMDBackground).TypeHandle, out intf)))
					{
						Result = true;
						break;
					}
			return Result;
		}
		/// <summary>
		/// Returns the provider's back bitmap, or null when no provider is found. aControl must not
		/// be null, because its Parent is read at once.
		/// </summary>
		public static Borland.Vcl.Graphics.TBitmap ZALNETORBackBitmap(Borland.Vcl.Controls.TControl aControl)
		{
			Borland.Vcl.Graphics.TBitmap Result = null;
			bool found;
			ILMDBackground provider;
			if (aControl.Parent is Borland.Vcl.Forms.TCustomForm)
			{
				object intf;
				found = ZALNETORCheckForFormBackgroundComponent((aControl.Parent as Borland.Vcl.Forms.TCustomForm), out intf);
				provider = (intf as ILMDBackground);
				if (found)
					Result = provider.BackBitmap();
			}
			else
			{
				object intf;
				found = ZALNETOR.Vcl.intfZALNETORBase.Unit.ZALNETORSupports(aControl.Parent, typeof(ILMDBackground).TypeHandle, out intf);
				provider = (intf as ILMDBackground);
				if (found)
					Result = provider.BackBitmap();
			}
			return Result;
		}
		/// <summary>
		/// Returns true only if aControl itself supports ILMDBackground, a provider is found, and
		/// that provider reports a usable bitmap. Under a form, the provider's BackBitmapCheck
		/// alone decides. Under any other parent, the control must also report isTransparentSet.
		/// </summary>
		public static bool ZALNETORBackBitmapCheck(Borland.Vcl.Controls.TControl aControl)
		{
			bool Result = false;
			bool found;
			ILMDBackground provider, controlBackground;
			object intf;
			found = ZALNETOR.Vcl.intfZALNETORBase.Unit.ZALNETORSupports(aControl, typeof(ILMDBackground).TypeHandle, out intf);
			controlBackground = (intf as ILMDBackground);
			if (found)
				if (aControl.Parent is Borland.Vcl.Forms.TCustomForm)
				{
					bool providerFound;
					object providerIntf;
					providerFound = ZALNETORCheckForFormBackgroundComponent((aControl.Parent as Borland.Vcl.Forms.TCustomForm), out providerIntf);
					provider = (providerIntf as ILMDBackground);
					if (providerFound)
						Result = provider.BackBitmapCheck();
				}
				else
				{
					bool providerFound;
					object providerIntf;
					providerFound = ZALNETOR.Vcl.intfZALNETORBase.Unit.ZALNETORSupports(aControl.Parent, typeof(ILMDBackground).TypeHandle, out providerIntf);
					provider = (providerIntf as ILMDBackground);
					if (providerFound)
						Result = controlBackground.isTransparentSet() && provider.BackBitmapCheck();
				}
			return Result;
		}
		public static bool ZALNETORBackDrawArea(Borland.Vcl.Controls.TControl aControl, Borland.Vcl.Graphics.TCanvas Canvas, [System.Runtime.InteropServices.In] Borland.Vcl.Types.TRect dest, [System.Runtime.InteropServices.In] Borland.Vcl.Types.TPoint src, ushort flags)
		{
			return false;
		}
		/// <summary>
		/// Maps aValue from aControl's client coordinates into the provider's bitmap space, and
		/// returns aValue unchanged when no provider is found.
		/// </summary>
		public static Borland.Vcl.Types.TPoint ZALNETORBackMapPoint(Borland.Vcl.Controls.TControl aControl, [System.Runtime.InteropServices.In] Borland.Vcl.Types.TPoint aValue)
		{
			Borland.Vcl.Types.TPoint Result;
			Result = aValue;
			bool found;
			ILMDBackground provider;
			if (aControl.Parent is Borland.Vcl.Forms.TCustomForm)
			{
				object intf;
				found = ZALNETORCheckForFormBackgroundComponent((aControl.Parent as Borland.Vcl.Forms.TCustomForm), out intf);
				provider = (intf as ILMDBackground);
				// A form's background uses the form's own coordinates, so only the control's
				// offset is added: Left=10, Top=5 and aValue (3,4) give (13,9).
				if (found)
					Result = Borland.Vcl.Types.Unit.Point((aControl.Left + aValue.X), (aControl.Top + aValue.Y));
			}
			else
			{
				object intf;
				found = ZALNETOR.Vcl.intfZALNETORBase.Unit.ZALNETORSupports(aControl.Parent, typeof(ILMDBackground).TypeHandle, out intf);
				provider = (intf as ILMDBackground);
				if (found)
				{
					// The parent provider maps the control's top-left corner, and aValue is then
					// added to that point. If the provider maps (10,5) to (30,25), aValue (3,4)
					// gives (33,29).
					Borland.Vcl.Types.TPoint src = provider.BackMapPoint(Borland.Vcl.Types.Unit.Point(aControl.Left, aControl.Top));
					Result = Borland.Vcl.Types.Unit.Point((src.X + aValue.X), (src.Y + aValue.Y));
				}
			}
			return Result;
		}
		/// <summary>
		/// Returns the HPALETTE of the back bitmap, or 0 when ZALNETORBackBitmapCheck fails. The
		/// provider search runs once inside the check and again to fetch the bitmap.
		/// </summary>
		[return: Borland.Vcl.Windows.HPALETTE]
		public static uint ZALNETORBackBitmapPalette(Borland.Vcl.Controls.TControl aControl)
		{
			uint Result = 0;
			if (ZALNETORBackBitmapCheck(aControl))
				Result = ZALNETORBackBitmap(aControl).Palette;
			return Result;
		}
		/// <summary>
		/// Tells each back control of a provider to refresh. The provider is aControl if it
		/// supports ILMDBackground, otherwise notComponent, and if neither supports it nothing
		/// happens.
		/// </summary>
		public static void ZALNETORBackUpdate(System.ComponentModel.Component notComponent, Borland.Vcl.Controls.TControl aControl)
		{
			int i = 0;
			bool found;
			ILMDBackground background, item;
			object intf;
			found = ZALNETOR.Vcl.intfZALNETORBase.Unit.ZALNETORSupports(aControl, typeof(ILMDBackground).TypeHandle, out intf);
			background = (intf as ILMDBackground);
			if ( !found)
			{
				found = ZALNETOR.Vcl.intfZALNETORBase.Unit.ZALNETORSupports(notComponent, typeof(ILMDBackground).TypeHandle, out intf);
				background = (intf as ILMDBackground);
				if ( !found)
					return;
			}
			for (i = 0; i <= background.BackControlCount()-1; i++)
			{
				found = ZALNETOR.Vcl.intfZALNETORBase.Unit.ZALNETORSupports(background.BackControl(i), typeof(ILMDBackground).TypeHandle, out intf);
				item = (intf as ILMDBackground);
				// Back controls without ILMDBackground are skipped, and so is notComponent, so the
				// control that asked for the update is not told to update itself.
				if (found && ( !object.Equals(background.BackControl(i), notComponent)))
					item.BackUpdate();
			}
		}
		/// <summary>
		/// Passes aControl as both arguments, so it acts as the provider and is also left out of
		/// the refresh.
		/// </summary>
		public static void ZALNETORBackUpdate(Borland.Vcl.Controls.TControl aControl)
		{
			ZALNETORBackUpdate(aControl, aControl);
		}
		public static void Initialize()
		{
		}
	}
}
