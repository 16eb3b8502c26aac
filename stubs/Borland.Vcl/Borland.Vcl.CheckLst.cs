// Stand-in for Borland's unit Borland.Vcl.CheckLst (VCL for .NET): a plain stand-in for the host (windows, painting), joined so the project's code runs.
namespace Borland.Vcl.CheckLst
{
    public partial class TCheckListBox : global::Borland.Vcl.StdCtrls.TCustomListBox
    {
        public TCheckListBox() : this(null) { }
        public TCheckListBox(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }

    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}

// Members the design-time editors use (part 005).
namespace Borland.Vcl.CheckLst
{
    public partial class TCheckListBox
    {
        private readonly global::System.Collections.Generic.List<bool> FChecked = new global::System.Collections.Generic.List<bool>();
        /// <summary>Checked[Index]: whether the item at Index is checked.</summary>
        public bool get_Checked(int Index) { if (Index < 0 || Index >= Items.Count) throw new global::System.ArgumentOutOfRangeException("Index"); return Index < FChecked.Count && FChecked[Index]; }
        public void set_Checked(int Index, bool Value) { if (Index < 0 || Index >= Items.Count) throw new global::System.ArgumentOutOfRangeException("Index"); while (FChecked.Count <= Index) FChecked.Add(false); FChecked[Index] = Value; }
    }
}
