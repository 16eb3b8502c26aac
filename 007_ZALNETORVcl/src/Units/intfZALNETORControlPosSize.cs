/*
 * Provides helpers for controls that implement ILMDControlPosSize. Two overloads set ControlLocked
 * across a form's components or a windowed control's children, and a hit test places a point
 * against a rectangle's border strip. The overloads fetch the interface through
 * intfZALNETORBase.ZALNETORSupports and skip items that lack it.
 */
namespace ZALNETOR.Vcl.Units
{
	using System;
	using System.Runtime.CompilerServices;
	using Borland.Vcl;
	using Borland.Vcl.Classes;
	using Borland.Vcl.Controls;
	using Borland.Vcl.Forms;
	using Borland.Vcl.Types;
	using Borland.Vcl.Windows;
	using ZALNETOR.Vcl;

	public sealed class intfZALNETORControlPosSize
	{
		private static class ZALNETORControlPosSizeIntf
		{
			private static ILMDControlPosSize ILMDControlPosSize_;
		}

		static intfZALNETORControlPosSize()
		{
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.intfZALNETORControlPosSize).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.intfZALNETORBase).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
			RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
		}

		/// <summary>
		/// Walks the form's Components list (everything it owns) rather than its Controls list. A
		/// null form does nothing, and with no components last is -1, so the loop never runs.
		/// </summary>
		public static void ZALNETORSetCtlLocked(TCustomForm aParent, bool Value)
		{
			if (aParent != null)
			{
				int last = TComponentHelper.get_ComponentCount(aParent) - 1;
				for (int index = 0; index <= last; index++)
				{
					object intf;
					if (intfZALNETORBase.ZALNETORSupports(TComponentHelper.get_Components(aParent, index), typeof(ILMDControlPosSize).TypeHandle, out intf))
					{
						(intf as ILMDControlPosSize).ControlLocked = Value;
					}
				}
			}
		}

		/// <summary>
		/// Visits only the direct children in Controls; controls nested inside those children are
		/// not reached.
		/// </summary>
		public static void ZALNETORSetCtlLocked(TWinControl aParent, bool Value)
		{
			if (aParent != null)
			{
				int last = aParent.ControlCount - 1;
				for (int index = 0; index <= last; index++)
				{
					object intf;
					if (intfZALNETORBase.ZALNETORSupports(aParent.get_Controls(index), typeof(ILMDControlPosSize).TypeHandle, out intf))
					{
						(intf as ILMDControlPosSize).ControlLocked = Value;
					}
				}
			}
		}

		/// <summary>
		/// Shrinks CRect by bs on every side and returns 0 for a point inside or on the inner
		/// rectangle. Otherwise it returns 10 for left, 11 right, 12 top, 13 top-left, 14
		/// top-right, 15 bottom, 16 bottom-left and 17 bottom-right. For CRect (0,0,100,50) and bs
		/// 4, the inner rectangle is (4,4,96,46): (98,48) gives 17, (2,20) gives 10 and (50,46)
		/// gives 0.
		/// </summary>
		public static uint ZALNETORControlSizingHitTest([THandle] IntPtr Handle, TPoint cPos, TRect CRect, byte bs)
		{
			uint result;
			TRect rect = Borland.Vcl.Types.Unit.Rect(CRect.Left + bs, CRect.Top + bs, CRect.Right - bs, CRect.Bottom - bs);
			result = 0;
			if (cPos.Y > rect.Bottom)
			{
				result = 15;
				if (cPos.X > rect.Right)
				{
					return 0x11;
				}
				if (cPos.X < rect.Left)
				{
					result = 0x10;
				}
				return result;
			}
			if (cPos.Y < rect.Top)
			{
				result = 12;
				if (cPos.X > rect.Right)
				{
					return 14;
				}
				if (cPos.X < rect.Left)
				{
					result = 13;
				}
				return result;
			}
			if (cPos.X > rect.Right)
			{
				return 11;
			}
			if (cPos.X < rect.Left)
			{
				return 10;
			}
			return result;
		}
	}
}
