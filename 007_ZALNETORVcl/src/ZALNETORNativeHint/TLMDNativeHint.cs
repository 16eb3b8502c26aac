/*
 * Sets TLMDNativeHintWindow as the hint class of the base component. While enabled, it registers
 * itself in the shared Unit.GNativeHintControl, from which that window reads the balloon style,
 * accelerator hiding and width. Enabling any instance makes it the registered one. Disabling or
 * disposing an instance clears the registration only if it still points at that instance. The
 * properties re-expose the base settings with designer defaults.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Types;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.WinUtils;
using Borland.Vcl.Windows;
using Borland.Vcl.Messages;
using Borland.Vcl.CommCtrl;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORClass;

namespace ZALNETOR.Vcl.ZALNETORNativeHint
{
	public partial class TLMDNativeHint : TLMDBaseHint	{
		internal bool FIsBalloon;
		protected internal override void SetEnabled(bool aValue)
		{
			base.SetEnabled(aValue);
		// The last instance enabled wins; the Equals check keeps one instance that is being
		// disabled from unregistering another.
		if (aValue) Unit.GNativeHintControl = this;  else 
		   if (object.Equals(Unit.GNativeHintControl,this))          
		     Unit.GNativeHintControl = null; 
		}
		
		public TLMDNativeHint(Component AOwner) : base(AOwner)
		{
			FIsBalloon = false;
	  // This must be set before the SetEnabled call below, because the base swap installs
	  // FHintClass.
	  FHintClass = TLMDNativeHintWindow.MetaClass.Instance;
	  // Made in code (no owner being loaded): Loaded will not run, so the enabled state applies now.
	  if (AOwner == null || !Borland.Vcl.Classes.TComponentHelper.InState(AOwner, Borland.Vcl.Classes.TComponentState.csLoading))
	    SetEnabled(FEnabled);
		}
		public override void Dispose()
		{
			if (!Disposed_)
			{
				// Clears the shared reference so that hint windows stop reading settings from a
				// disposed component.
				if (object.Equals(Unit.GNativeHintControl,this))
					Unit.GNativeHintControl = null;
				base.Dispose();
				Disposed_ = true;
			}
		}
		[return: TLMDAboutVar]
		public new string get_About() => base.About;
		public new void set_About([TLMDAboutVar] string Value) => base.About = Value;
		public new bool stored_About() => base.stored_About();
		[DefaultValue((short)(-1))]
		[Browsable(true)]
		public new bool Enabled {
			get => base.Enabled;
			set => base.Enabled = value;
		}
		[DefaultValue((short)(-1))]
		[Browsable(true)]
		public new bool HideAccelChar {
			get => base.HideAccelChar;
			set => base.HideAccelChar = value;
		}
		[Browsable(true)]
		[DefaultValue((short)0)]
		public bool IsBalloon {
			get => FIsBalloon;
			set => FIsBalloon = value;
		}
		/// <summary>
		/// Matches the -4 that the base constructor sets, which means a quarter of the work area.
		/// </summary>
		[DefaultValue(-4)]
		[Browsable(true)]
		public new int MaxWidth {
			get => base.MaxWidth;
			set => base.MaxWidth = value;
		}
		/// <summary>
		/// Runs the unit's class constructor before this type is first used.
		/// </summary>
		static TLMDNativeHint() => RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORNativeHint.Unit).TypeHandle);
	}
}
