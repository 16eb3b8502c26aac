/*
 * Provides a check box that works as one button of a check group: it forwards its key-down and
 * character messages to the parent group's window and takes its modify permission from that group.
 * The group-aware constructor hides the button, makes it transparent, registers it with the group,
 * copies the group's Enabled state and then sets the group as its parent. Destroy unregisters it
 * from the owning group before the inherited teardown runs. A TLMDCheckGroup subclass republishes
 * the inherited Value and IgnoreValue properties to the designer.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Controls;
using Borland.Vcl.Classes;
using Borland.Vcl.Windows;
using Borland.Vcl.Messages;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.Dialogs;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.ImgList;
using Borland.Vcl.Types;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Menus;
using ZALNETOR.Vcl.ZALNETORCheckBox;
using ZALNETOR.Vcl.ZALNETORCustomCheckGroup;

namespace ZALNETOR.Vcl.ZALNETORCheckGroupButton
{
	/// <summary>
	/// Expects its Parent to be a TLMDCustomCheckGroup; the message handlers and CanModify cast
	/// Parent to that type.
	/// </summary>
	public class TLMDCheckGroupButton : ZALNETOR.Vcl.ZALNETORCheckBox.TLMDCheckBox
	{
		[MessageMethod(Borland.Vcl.Messages.Unit.WM_KEYDOWN)]
		public virtual void WMKeyDown(ref TWMKey Msg)
		{
			base.WMKeyDown(ref Msg);
			// The inherited handler runs first, then the same message, key code and key data are
			// sent to the group's window so the group also sees the keystroke.
			Borland.Vcl.Windows.Unit.SendMessage(
				((TWinControl)(object)(Parent as TLMDCustomCheckGroup)).Handle, 
				Msg.Msg, 
				Msg.CharCode, 
				Msg.KeyData
			);
		}
		
		[MessageMethod(Borland.Vcl.Messages.Unit.WM_CHAR)]
		public virtual void WMKey(ref TWMKey Msg)
		{
			base.WMChar(ref Msg);
			Borland.Vcl.Windows.Unit.SendMessage(
				((TWinControl)(object)(Parent as TLMDCustomCheckGroup)).Handle,
				Msg.Msg,
				Msg.CharCode,
				Msg.KeyData
			);
			// Codes 8 and 32 are backspace and space; when the group forbids changes, the
			// message's key code and result are cleared after forwarding.
			if (Msg.CharCode == 8 || Msg.CharCode == 32)
			{
				if (!CanModify())
				{
					Msg.CharCode = unchecked((ushort)0);
					Msg.Result = System.IntPtr.Zero;
				}
			}
		}
		
		protected internal override bool CanModify()
		{
			return (Parent as TLMDCustomCheckGroup).CanModify();
		}
		
		/// <summary>
		/// Left empty, so the button does not rescale itself.
		/// </summary>
		protected internal override void ChangeScale(int M, int D)
		{
		}
		
		protected internal override void Toggle()
		{
			base.Toggle();
		}
		
		public TLMDCheckGroupButton(TLMDCustomCheckGroup Group, [In, DefaultParameterValue(default(CheckGroupFlags))] CheckGroupFlags b) : base(Group)
		{
			ControlStyle |= TControlStyle.csReplicatable;
			Visible = false;
			ParentShowHint = false;
			Transparent = true;
			// Registration happens before Parent is assigned, so the group already knows the
			// button when it becomes a child.
			Group.RegisterButton(this);
			this.Enabled = Group.Enabled;
			Parent = Group;
		}

		public TLMDCheckGroupButton(System.ComponentModel.Component aOwner) : base(aOwner)
		{
		}

		public override void Destroy()
		{
			// Disposed_ makes a second Destroy call do nothing, so the button is unregistered at
			// most once.
			if (!this.Disposed_)
			{
				((GetOwner() as TLMDCustomCheckGroup)).UnRegisterButton(this);
				base.Destroy();
				this.Disposed_ = true;
			}
		}

		[Browsable(false)]
		public new bool Transparent
		{
			get { return base.Transparent; }
			set { base.Transparent = value; }
		}
	}
}

namespace ZALNETOR.Vcl.ZALNETORCheckGroup
{
	public partial class TLMDCheckGroup : ZALNETOR.Vcl.ZALNETORCustomCheckGroup.TLMDCustomCheckGroup
	{
		public TLMDCheckGroup(System.ComponentModel.Component aOwner) : base(aOwner)
		{
		}

		[DefaultValue(0)]
		[Browsable(true)]
		public new int Value
		{
			get { return base.Value; }
			set { base.Value = value; }
		}
		
		[DefaultValue((short)0)]
		[Browsable(true)]
		public new bool IgnoreValue
		{
			get { return base.IgnoreValue; }
			[param: In]
			set { base.IgnoreValue = value; }
		}
	}
}
