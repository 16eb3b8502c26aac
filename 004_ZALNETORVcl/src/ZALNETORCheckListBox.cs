/*
 * Two check-list box classes for direct use. TLMDCheckListBox only republishes the inherited About
 * property. TLMDLabeledCheckListBox sets HasBoundLabel in its constructor and republishes the
 * inherited label position, spacing, sync and EditLabel members, with designer defaults on all but
 * EditLabel. Every property here forwards to the inherited member, and both static constructors
 * make sure ZALNETORCheckListBox's class constructor has run first.
 */
namespace ZALNETOR.Vcl;

using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.ExtCtrls;

using ZALNETOR.Vcl.Units;

public class TLMDCheckListBox : TLMDCustomCheckListBox
{
    [TLMDAboutVar]
    [Browsable(true)]
    public new string About
    {
        [return: TLMDAboutVar]
        get
        {
            string Result = base.About;
            return Result;
        }
        [param: TLMDAboutVar]
        set
        {
            base.About = value;
        }
    }

    static TLMDCheckListBox()
    {
        RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCheckListBox).TypeHandle);
    }

    public TLMDCheckListBox(Component AOwner) : base(AOwner)
    {
    }
}

public class TLMDLabeledCheckListBox : TLMDCheckListBox
{
    public TLMDLabeledCheckListBox(Component AOwner) : base(AOwner)
    {
        // This is set in the constructor, so every instance starts with its bound label enabled.
        HasBoundLabel = true;
    }

    [Browsable(true)]
    [DefaultValue((short)0)]
    public new TLabelPosition LabelPosition
    {
        get
        {
            TLabelPosition Result = base.LabelPosition;
            return Result;
        }
        [param: In]
        set
        {
            base.LabelPosition = value;
        }
    }

    [Browsable(true)]
    [DefaultValue(3)]
    public new int LabelSpacing
    {
        get
        {
            int Result = base.LabelSpacing;
            return Result;
        }
        [param: In]
        set
        {
            base.LabelSpacing = value;
        }
    }

    [DefaultValue((short)0)]
    [Browsable(true)]
    public new bool LabelSync
    {
        get
        {
            bool Result = base.LabelSync;
            return Result;
        }
        [param: In]
        set
        {
            base.LabelSync = value;
        }
    }

    [Browsable(true)]
    public new TLMDBoundLabel EditLabel
    {
        get
        {
            TLMDBoundLabel Result = base.EditLabel;
            return Result;
        }
    }

    static TLMDLabeledCheckListBox()
    {
        RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCheckListBox).TypeHandle);
    }
}
