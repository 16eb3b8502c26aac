// Stand-in for Borland's unit Borland.Vcl.Design.ColnEdit (VCL for .NET): a plain stand-in for the IDE.
namespace Borland.Vcl.Design.ColnEdit
{
    public partial class TCollectionEditor : global::Borland.Vcl.Design.DesignWindows.TDesignWindow
    {
        public TCollectionEditor() : this(null) { }
        public TCollectionEditor(global::System.ComponentModel.Component AOwner) : base(AOwner)
        {
            // The editor form's own components that descendants reach: the item list, its popup menu,
            // the toolbar with its images and its fifth button.
            ImageList1 = new global::Borland.Vcl.Controls.TImageList(this);
            PopupMenu1 = new global::Borland.Vcl.Menus.TPopupMenu(this);
            ToolBar1 = new global::Borland.Vcl.ComCtrls.TToolBar(this);
            ToolBar1.Parent = this;
            ToolButton5 = new global::Borland.Vcl.ComCtrls.TToolButton(this);
            ToolButton5.Parent = ToolBar1;
            ListView1 = new global::Borland.Vcl.ComCtrls.TListView(this);
            ListView1.Parent = this;
        }
        public global::Borland.Vcl.Controls.TImageList ImageList1;
        public global::Borland.Vcl.Menus.TPopupMenu PopupMenu1;
        public global::Borland.Vcl.ComCtrls.TToolBar ToolBar1;
        public global::Borland.Vcl.ComCtrls.TToolButton ToolButton5;
        public global::Borland.Vcl.ComCtrls.TListView ListView1;
        public TCollectionEditor(global::System.ComponentModel.Component AOwner, int Dummy, global::Borland.Vcl.Forms.__n5282dcb73b7e25acd120ba7d Multiselect) : this(AOwner) { }
        /// <summary>The component owning the edited collection, the collection and the name of its property.</summary>
        public global::System.ComponentModel.Component Component;
        public global::Borland.Vcl.Classes.TCollection Collection;
        public string PropertyName;
    }

    /// <summary>A collection property: edited in the collection editor.</summary>
    public partial class TCollectionProperty : global::Borland.Vcl.Design.DesignEditors.TClassProperty
    {
        public TCollectionProperty(global::Borland.Vcl.Design.DesignIntf.IDesigner ADesigner, int APropCount) : base(ADesigner, APropCount) { }
        public override global::Borland.Vcl.Design.DesignIntf.TPropertyAttributes GetAttributes() { return base.GetAttributes() | global::Borland.Vcl.Design.DesignIntf.TPropertyAttributes.paDialog; }
        public override void Edit() { Unit.ShowCollectionEditor(Designer, (global::System.ComponentModel.Component)GetComponent(0), (global::Borland.Vcl.Classes.TCollection)GetObjValue(), GetName()); }
    }

    // Nested metaclasses and option types, under the names the callers give them.
    public partial class TCollectionEditor
    {
        /// <summary>The metaclass of TCollectionEditor.</summary>
        public partial class __ClassInfo__ : global::Borland.Delphi.System.TClass
        {
            public __ClassInfo__() { FInstanceTypeHandle = typeof(TCollectionEditor).TypeHandle; }
            public static __ClassInfo__ Instance = new __ClassInfo__();
        }
    }

    public static partial class Unit
    {
        /// <summary>Opens the collection editor on the collection property PropertyName of AComponent (shown, not modal) and returns it.</summary>
        public static TCollectionEditor ShowCollectionEditor(global::Borland.Vcl.Design.DesignIntf.IDesigner ADesigner, global::System.ComponentModel.Component AComponent, global::Borland.Vcl.Classes.TCollection ACollection, string PropertyName)
        {
            TCollectionEditor r = new TCollectionEditor(null);
            r.Designer = ADesigner; r.Component = AComponent; r.Collection = ACollection; r.PropertyName = PropertyName;
            r.Caption = "Editing " + global::Borland.Vcl.Classes.TComponentHelper.get_Name(AComponent) + "." + PropertyName;
            r.Show();
            return r;
        }
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
