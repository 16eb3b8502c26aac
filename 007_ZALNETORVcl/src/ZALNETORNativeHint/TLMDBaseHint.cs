/*
 * Holds the settings shared by the hint components: an enabled flag, accelerator hiding and a
 * maximum width. When enabled, it installs its hint window class as the application's
 * HintWindowClass, and when disabled it puts back the class it saved. SetEnabled performs that
 * swap and Loaded repeats it once the component has finished loading. RealMaxWidth turns the
 * stored width into pixels.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Types;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORClass;

namespace ZALNETOR.Vcl.ZALNETORNativeHint
{
    public partial class TLMDBaseHint : TLMDCustomComponent, IDisposable
	{
		internal bool FEnabled;
		internal bool FHideAccelChar;
		internal int FMaxWidth;
		protected internal bool Disposed_;
		protected internal virtual void SetEnabled(bool aValue)
		{
			FEnabled = aValue;
			// Disabling while state bit 1 is set skips everything; any other call goes on only if
			// no bit of mask 24 is set.
			if (FEnabled || (((int)TComponentHelper.get_ComponentState(this) & 1) == 0))
				if ((24 & (int)TComponentHelper.get_ComponentState(this)) == 0)
				{
					// Hides any hint already on screen before its window class changes.
					Borland.Vcl.Forms.Unit.Application.CancelHint();
					bool vShowHint = Borland.Vcl.Forms.Unit.Application.ShowHint;
					if (FEnabled)
					{
						// Enabled again while its class is in place: the class it replaced stays saved.
						if (Borland.Vcl.Forms.Unit.HintWindowClass != FHintClass)
							FPrevHintClass = Borland.Vcl.Forms.Unit.HintWindowClass;
						Borland.Vcl.Forms.Unit.HintWindowClass = FHintClass;
					}
					else
						if (!(FPrevHintClass == null))
						(Borland.Vcl.Forms.Unit.HintWindowClass) = FPrevHintClass;
					// In VCL, setting Application.ShowHint frees or recreates the application's
					// hint window, so flipping it and restoring the saved value rebuilds that
					// window from the new HintWindowClass without changing the user's setting.
					Borland.Vcl.Forms.Unit.Application.ShowHint = !Borland.Vcl.Forms.Unit.Application.ShowHint;
					Borland.Vcl.Forms.Unit.Application.ShowHint = vShowHint;
				}
		}
		protected internal override void Loaded()
		{
			base.Loaded();
			// Runs the class swap once loading is over; a component loaded as disabled is left
			// alone.
			if (FEnabled)
				SetEnabled(true);
		}
		protected internal bool Enabled {
			get => FEnabled;
			set => SetEnabled(value);
		}
		protected internal bool HideAccelChar {
			get => FHideAccelChar;
			set => FHideAccelChar = value;
		}
		protected internal int MaxWidth {
			get => FMaxWidth;
			set => FMaxWidth = value;
		}
		public TLMDBaseHint(Component AOwner) : base(AOwner)
		{
			 // A negative width is read as a fraction of the work area, so the default of -4 means
			 // a quarter (see RealMaxWidth).
			 FMaxWidth = -4;
			FEnabled = true;
			FHideAccelChar = true;
			// Raises ELMDOneInstError when state bit 16 is set, the owner is a form and
			// ZALNETORCheckForSameClass returns true for this class.
			if ((16 & (int)TComponentHelper.get_ComponentState(this)) != 0 && AOwner is TCustomForm && ZALNETORClass.Unit.ZALNETORCheckForSameClass(AOwner, base.ClassType(), true))
				throw new ELMDOneInstError(TLMDCustomComponent.ClassName(Borland.Delphi.System.Unit.GetMetaFromObject(this)), (byte)0);
		}
		public virtual void Dispose()
		{
			// The Disposed_ guard makes repeated Dispose calls do nothing.
			if (!Disposed_)
			{
				base.Dispose();
				Disposed_ = true;
			}
		}
		public int RealMaxWidth()
		{
			int vMaxWidth = MaxWidth;
			// Example: MaxWidth -4 on a 1920-pixel work area gives 1920 / 4 = 480; zero and
			// positive values are returned unchanged.
			if (vMaxWidth <= -1)
				vMaxWidth = Borland.Vcl.Forms.Unit.Screen.WorkAreaWidth / Math.Abs(vMaxWidth);
			return vMaxWidth;
		}
		/// <summary>
		/// Runs the unit's class constructor before this type is first used.
		/// </summary>
		static TLMDBaseHint() => RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORNativeHint.Unit).TypeHandle);
	}
}
