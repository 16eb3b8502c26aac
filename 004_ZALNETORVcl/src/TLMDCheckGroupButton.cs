/*
 * A check box that lives inside a TLMDCustomCheckGroup and defers to that group. It forwards its
 * key-down and character messages to the group's window and takes its modify permission from the
 * group's CanModify. It registers itself with the group when constructed and unregisters when
 * destroyed. The group-taking constructor needs a real group, because it calls RegisterButton and
 * then makes the group the Parent.
 */
namespace ZALNETOR.Vcl;

using Windows = Borland.Vcl.Units.Windows;

using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Controls;
using Borland.Vcl.Messages;

using ZALNETOR.Vcl.Units;

public class TLMDCheckGroupButton : TLMDCheckBox
{
    [MessageMethod(256)]
    public virtual void WMKeyDown(ref TWMKey Msg)
    {
        base.WMKeyDown(ref Msg);
        Windows.SendMessage((Parent as TLMDCustomCheckGroup).Handle, Msg.Msg, (IntPtr)Msg.CharCode, Msg.KeyData);
    }

    [MessageMethod(258)]
    public virtual void WMKey(ref TWMKey Msg)
    {
        // The base handles the char message first, and then it is forwarded to the group. Only for
        // char codes 8 and 32 is the message then blanked, and only when the group's CanModify
        // returns false.
        base.WMChar(ref Msg);
        Windows.SendMessage((Parent as TLMDCustomCheckGroup).Handle, Msg.Msg, (IntPtr)Msg.CharCode, Msg.KeyData);
        if (Msg.CharCode == 8 || Msg.CharCode == 32)
        {
            if (!CanModify())
            {
                Msg.CharCode = 0;
                Msg.Result = IntPtr.Zero;
            }
        }
    }

    protected internal override bool CanModify()
    {
        bool Result = (Parent as TLMDCustomCheckGroup).CanModify();
        return Result;
    }

    /// <summary>
    /// The override is empty, so a scale change leaves the button's bounds as they are.
    /// </summary>
    protected internal override void ChangeScale(int M, int D)
    {
    }

    protected internal override void Toggle()
    {
        base.Toggle();
    }

    public TLMDCheckGroupButton(TLMDCustomCheckGroup Group, [In] [DefaultParameterValue(iu.zn)] iu Dummy) : base(Group)
    {
        ControlStyle |= TControlStyle.csReplicatable;
        Visible = false;
        ParentShowHint = false;
        Transparent = true;
        // The button registers with the group before Parent is set. Enabled is copied from the
        // group only at creation.
        Group.RegisterButton(this);
        Enabled = Group.Enabled;
        Parent = Group;
    }

    public override void Destroy()
    {
        // Disposed_ makes a second Destroy call a no-op. The button unregisters from its owner
        // before the base teardown runs.
        if (!this.Disposed_)
        {
            TLMDCustomCheckGroup Owner = GetOwner() as TLMDCustomCheckGroup;
            Owner.UnRegisterButton(this);
            base.Destroy();
            Disposed_ = true;
        }
    }

    [Browsable(false)]
    public new bool Transparent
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

    static TLMDCheckGroupButton()
    {
        // Forces ZALNETORCheckGroupButton's class constructor to run before this type is used.
        RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCheckGroupButton).TypeHandle);
    }

    public TLMDCheckGroupButton(Component aOwner) : base(aOwner)
    {
    }

    public enum iu : byte
    {
        zn = 0
    }
}
