// Stand-in for Borland's unit Borland.Vcl.Design.DesignEditors (VCL for .NET): a plain stand-in for the IDE.
namespace Borland.Vcl.Design.DesignEditors
{
    public partial class TClassProperty : TPropertyEditor { }
    public partial class TComponentEditor { }
    public partial class TComponentProperty : TPropertyEditor { }
    public partial class TDefaultEditor : TComponentEditor { }
    public partial class TEnumProperty : TOrdinalProperty { }
    public partial class TIntegerProperty : TOrdinalProperty { }
    public partial class TOrdinalProperty : TPropertyEditor { }
    public partial class TPropertyEditor : global::Borland.Vcl.Design.DesignIntf.TBasePropertyEditor { }
    public partial class TSetElementProperty : TPropertyEditor { }
    public partial class TSetProperty : TOrdinalProperty { }
    public partial class TStringProperty : TPropertyEditor { }

    public static partial class Unit
    {
    }
}
