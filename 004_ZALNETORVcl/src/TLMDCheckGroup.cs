/*
 * Publishes the group's Value and IgnoreValue properties to the property browser with designer
 * default values, passing every read and write straight to the inherited members. The static
 * constructor makes sure the ZALNETORCheckGroup type's class constructor has run before this class
 * is used.
 */
namespace ZALNETOR.Vcl;

using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using Borland.Delphi;
using Borland.Vcl;

using ZALNETOR.Vcl.Units;

public class TLMDCheckGroup : TLMDCustomCheckGroup
{
    [Browsable(true)]
    [DefaultValue(0)]
    public new int Value
    {
        get
        {
            int Result = base.Value;
            return Result;
        }

        set
        {
            base.Value = value;
        }
    }

    [Browsable(true)]
    [DefaultValue((short)0)]
    public new bool IgnoreValue
    {
        get
        {
            bool Result = base.IgnoreValue;
            return Result;
        }
        [param: In]
        set
        {
            base.IgnoreValue = value;
        }
    }

    static TLMDCheckGroup()
    {
        RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCheckGroup).TypeHandle);
    }

    public TLMDCheckGroup(Component aOwner) : base(aOwner)
    {
    }
}
