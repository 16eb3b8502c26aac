/*
 * Implements a radio button that lives inside a TLMDCustomRadioGroup and mirrors its input to that
 * group. Each keyboard and mouse message is handled normally and also sent synchronously to the
 * group's window handle, so the group sees the same input as the button. Modify permission,
 * double-click notification and enable state come from the group. Registration with the group
 * happens in the extended constructor and is undone in Destroy. Parent must be a
 * TLMDCustomRadioGroup, or the as-casts yield null and the member accesses throw.
 */
using System;
using System.Runtime.InteropServices;
using ZALNETOR.Vcl.RtlConsts;
using Borland.Vcl;
using Borland.Delphi.System;
using ZALNETOR.Vcl.Units;
using Borland.Delphi;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Messages;
using System.Windows.Forms;
namespace ZALNETOR.Vcl
{
	[TUnitName("ZALNETOR.Vcl.ZALNETORRadioGroupButton")]
	public class TLMDRadioGroupButton : TLMDRadioButton
	{
	//TLMDRadioGroupButton
		[MessageMethod(Borland.Vcl.Messages.Unit.WM_KEYDOWN)]
		public virtual void WMKeyDown(ref TWMKey Msg)
		{
			base.WMKeyDown(ref Msg);
			// Base handling runs before forwarding, so the group receives the key after the button
			// has processed it.
			Borland.Vcl.Units.Windows.SendMessage((Parent as TLMDCustomRadioGroup).Handle, Msg.Msg, (IntPtr)Msg.CharCode, Msg.KeyData);
		} // WMKeyDown
		[MessageMethod(Borland.Vcl.Messages.Unit.WM_KEYUP)]
		public virtual void WMKeyUp(ref TWMKey Msg)
		{
			base.WMKeyUp(ref Msg);
			Borland.Vcl.Units.Windows.SendMessage((Parent as TLMDCustomRadioGroup).Handle, Msg.Msg, (IntPtr)Msg.CharCode, Msg.KeyData);
		} // WMKeyUp
		[MessageMethod(Borland.Vcl.Messages.Unit.WM_CHAR)]
		public virtual void WMKey(ref TWMKey Msg)
		{
			base.WMChar(ref Msg);
			Borland.Vcl.Units.Windows.SendMessage((Parent as TLMDCustomRadioGroup).Handle, Msg.Msg, (IntPtr)Msg.CharCode, Msg.KeyData);
			// Forwarding has already happened by this point, so the group still sees the
			// character. Only the button's own copy of the message is cleared when the group
			// refuses changes.
			if (Msg.CharCode == 8 || Msg.CharCode == 32)
			{//VK_BACK, VK_SPACE
				if (!(Parent as TLMDCustomRadioGroup).CanModify())
				{
					Msg.CharCode = 0;
					Msg.Result = IntPtr.Zero;
					return;
				}
			}
		} // WMKey
		[MessageMethod(Borland.Vcl.Messages.Unit.WM_LBUTTONDOWN)]
		public virtual void WMLMouseDown(ref TWMMouse Msg)
		{
			// Button messages are forwarded before base handling, so the group sees the press or
			// release before the button reacts to it.
			Borland.Vcl.Units.Windows.SendMessage((Parent as TLMDCustomRadioGroup).Handle, Msg.Msg, Msg.OriginalMessage.WParam, Msg.OriginalMessage.LParam);
			base.WMLButtonDown(ref Msg);
		} // WMLMouseDown
		[MessageMethod(Borland.Vcl.Messages.Unit.WM_LBUTTONUP)]
		public virtual void WMLMouseUp(ref TWMMouse Msg)
		{
			Borland.Vcl.Units.Windows.SendMessage((Parent as TLMDCustomRadioGroup).Handle, Msg.Msg, Msg.OriginalMessage.WParam, Msg.OriginalMessage.LParam);
			base.WMLButtonUp(ref Msg);
			// At design time no click is synthesized. At run time a checked button calls Click
			// only when the group does not already point at it. For example, ItemIndex -1, or
			// ItemIndex 2 holding another button, triggers Click; ItemIndex pointing to this
			// button does not.
			if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0) 
				if (Checked)
				{
					TLMDCustomRadioGroup group;
					group = Parent as TLMDCustomRadioGroup;
					if (group.ItemIndex == -1 || !object.Equals(group.Buttons[group.ItemIndex] as TLMDRadioGroupButton, this))
						Click();
				}
		} // WMLMouseUp
		[MessageMethod(Borland.Vcl.Messages.Unit.WM_RBUTTONDOWN)]
		public virtual void WMRMouseDown(ref TWMMouse Msg)
		{
			Borland.Vcl.Units.Windows.SendMessage((Parent as TLMDCustomRadioGroup).Handle, Msg.Msg, Msg.OriginalMessage.WParam, Msg.OriginalMessage.LParam);
			base.WMRButtonDown(ref Msg);
		} // WMRMouseDown
		[MessageMethod(Borland.Vcl.Messages.Unit.WM_RBUTTONUP)]
		public virtual void WMRMouseUp(ref TWMMouse Msg)
		{
			Borland.Vcl.Units.Windows.SendMessage((Parent as TLMDCustomRadioGroup).Handle, Msg.Msg, Msg.OriginalMessage.WParam, Msg.OriginalMessage.LParam);
			base.WMRButtonUp(ref Msg);
		} // WMRMouseUp
		[MessageMethod(Borland.Vcl.Messages.Unit.WM_MOUSEMOVE)]
		public virtual void WMMouseMove(ref TWMMouse Msg)
		{
			Borland.Vcl.Units.Windows.SendMessage((Parent as TLMDCustomRadioGroup).Handle, Msg.Msg, Msg.OriginalMessage.WParam, Msg.OriginalMessage.LParam);
			base.WMMOUSEMOVE(ref Msg);
		} // WMMouseMove
		protected internal override bool CanModify()
		{
			// Permission always comes from the group, so making the group read-only also locks
			// every one of its buttons.
			bool Result = (Parent as TLMDCustomRadioGroup).CanModify();
			return Result;
		} // CanModify
		
		protected internal override void SetChecked(bool aValue)
		{
			base.SetChecked(aValue);
		} // SetChecked
		/// <summary>
		/// The empty override skips base scaling, so the button does not rescale itself when
		/// ChangeScale is called.
		/// </summary>
		protected internal override void ChangeScale(int M, int D)
		{
		} // ChangeScale
		
		protected internal override void DblClick()
		{
			base.DblClick();
			// After the button's own double-click handling, the group's OnDblClick fires with the
			// group as sender, not the button.
			if ((Parent as TLMDCustomRadioGroup).OnDblClick != null)
				(Parent as TLMDCustomRadioGroup).OnDblClick(Parent as TLMDCustomRadioGroup);
		} // DblClick
		[TIdentifier("CreateExt")]
		public TLMDRadioGroupButton(TLMDCustomRadioGroup Group, [In, DefaultParameterValue(TCreateExtTag.Default)] TCreateExtTag aTag) : base((System.ComponentModel.Component)Group)
		{
			// The button starts hidden and transparent, registers with the group, copies the
			// group's current Enabled value once, and is then parented to it.
			ControlStyle = ControlStyle | TControlStyle.csReplicatable;
			Visible = false;
			ParentShowHint = false;
			Transparent = true;
			Group.RegisterButton(this);
			Enabled = Group.Enabled;
			Parent = Group;
		} // CreateExt
		public override void Destroy()
		{
			// Disposed_ makes repeated Destroy calls no-ops. The Owner is the group passed to the
			// base constructor, and the button is unregistered from it before base teardown.
			if (!Disposed_)
			{
				(TComponentHelper.get_Owner(this) as TLMDCustomRadioGroup).UnRegisterButton(this);
				base.Destroy();
				Disposed_ = true;
			}
		} // Destroy
		[System.ComponentModel.Browsable(false)]
		public bool Transparent
		{
			get
			{
				bool Result = base.Transparent;
				return Result;
			}
			set
			{
				base.Transparent = value;
			}
		}
		static TLMDRadioGroupButton()
		{
			// Forces the unit class's static initializer to run before this type is used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORRadioGroupButton).TypeHandle);
		}
		public TLMDRadioGroupButton(System.ComponentModel.Component aOwner) : base(aOwner)
		{}
		public enum TCreateExtTag : byte
		{
			Default = 0,
		}
	} // TLMDRadioGroupButton
} // ZALNETOR.Vcl
